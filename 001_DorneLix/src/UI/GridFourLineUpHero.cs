/*
 * Shows one member slot of a four-person team lineup. Both Init overloads pass through inner_init,
 * which fills the element, name, VIP level, combat power, level, ring, icon and stars. If the hero
 * or its table record is missing, inner_init marks the slot Empty instead. The Empty, Ready,
 * OfflineMember and InviteType setters toggle flags and the invite or wait widgets, asking
 * TeamManager whether the local player leads and whether the team has a password. Click handlers
 * let the leader publish an invite link on an empty slot or kick an offline member.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Network;
using proto;
using DorneLix.Table;
using DorneLix.Shared;

namespace DorneLix.UI
{
	public class GridFourLineUpHero : MonoBehaviour 
	{
		public UISprite ring_;
		public TexturePoint icon_;
		public UILabel level_;
		public UIGrid stars_;
		public UISprite occupation_;
		public UILabel name_;
		public GameObject obj_offline_flag;
		public UILabel combat_power_;
		public UILabel offline_invite_;
		public UILabel wait_desc_;
		public GameObject wait_desc_unlock;
		public BoxCollider invite_;
		public UISprite ready_flag_;
		public UISprite leader_flag_;
		public UISprite empty_sprite_;
		public BoxCollider head_;
		public UISprite backgroud_;
		public UISprite invite_sprite_;
		public UILabel change_label_;
        public UICommon.UserVIPLevel user_vip_level;
        public UISprite sp_element;

		private List<Transform> star_array = new List<Transform>();

		private bool empty_ = false;
		private bool ready_ = false;
		private bool offline_ = false;		

		private void Awake() {
			// The handlers are added with +=, so they join any existing listeners on those
			// objects.
			UIEventListener.Get( invite_.gameObject ).onClick += OnClickInvite;
			UIEventListener.Get( change_label_.gameObject ).onClick += OnClickChange;

			offline_invite_.text = DorneLix.Locale.Text.team_offline_invite;
		}

		public bool Empty {
			get {
				return empty_;
			}
			set {
				// Setting Empty always hides the ready and leader flags, so set Leader and Ready
				// after Empty.
				backgroud_.spriteName = value ? "main054" : "main055";
				empty_sprite_.gameObject.SetActive( value );
				ring_.gameObject.SetActive( !value );
				icon_.gameObject.SetActive( !value );
				occupation_.gameObject.SetActive( !value );
				level_.transform.parent.gameObject.SetActive( !value );
				combat_power_.transform.parent.gameObject.SetActive( !value );
				name_.transform.parent.gameObject.SetActive( !value );
                stars_.gameObject.SetActive(!value);
                ready_flag_.gameObject.SetActive(false);
                leader_flag_.gameObject.SetActive(false);
				// On an empty slot, the leader sees the invite widgets, while other members see
				// one of two wait texts chosen by whether the team has a password.
				invite_sprite_.gameObject.SetActive( value && TeamManager.Instance.isLeader() );
				offline_invite_.gameObject.SetActive( value && TeamManager.Instance.isLeader() );
				wait_desc_.gameObject.SetActive( value && !TeamManager.Instance.isLeader() && HavePwd() );
                wait_desc_unlock.SetActive(value && !TeamManager.Instance.isLeader() && !HavePwd());
				change_label_.gameObject.SetActive( !value );
				empty_ = value;

                this.sp_element.gameObject.SetActive(!value);

                // The VIP badge is hidden here; inner_init shows it again through ShowVipLevel
                // after setting Empty to false.
                this.user_vip_level.obj_vip.SetActive(false);
			}
		}

		public int MemberPos {
			get;
			set;
		}

		public ulong MemberGuid {
			get;
			set;
		}

		public bool Leader {
			set {
				this.leader_flag_.gameObject.SetActive( value );
			}
		}

		public bool Ready {
			get {
				return ready_;
			}
			set {
				// The flag stays hidden for empty or offline slots but the value is still stored.
				// The check reads Empty and OfflineMember at this moment, so set those first.
				this.ready_flag_.gameObject.SetActive( this.Empty || this.OfflineMember ? false : value );
				ready_ = value;
			}
		}

		public bool OfflineMember {
			get {
				return offline_;
			}
			set {
				if( value ) {
					ready_flag_.gameObject.SetActive( false );
				}

				// Setting Empty to false shows the change label, and setting this to false hides
				// it again. Set this after Empty so only non-empty offline slots show it.
				change_label_.gameObject.SetActive( this.Empty ? false : value );
				offline_ = value;
			}
		}

		/// <summary>
		/// Only affects empty slots. For the leader, TIT_None still shows the offline invite text,
		/// and unknown values hide both invite widgets.
		/// </summary>
		public table.TeamInviteType InviteType {
			set {
				if( Empty ) {
					if( TeamManager.Instance.isLeader() ) {
						wait_desc_.gameObject.SetActive( false );
                        wait_desc_unlock.SetActive(false);
						switch( value ) {
						case table.TeamInviteType.TIT_None:
							offline_invite_.gameObject.SetActive( true );
							invite_sprite_.gameObject.SetActive( false );
							break;
						case table.TeamInviteType.TIT_Online:
							offline_invite_.gameObject.SetActive( false );
							invite_sprite_.gameObject.SetActive( true );
							break;
						case table.TeamInviteType.TIT_Both:
							offline_invite_.gameObject.SetActive( true );
							invite_sprite_.gameObject.SetActive( true );
							break;
						default:
							offline_invite_.gameObject.SetActive( false );
							invite_sprite_.gameObject.SetActive( false );
							break;
						}
					} else {
						invite_sprite_.gameObject.SetActive( false );
						offline_invite_.gameObject.SetActive( false );
						wait_desc_.gameObject.SetActive( HavePwd() );
                        wait_desc_unlock.gameObject.SetActive(!HavePwd());
					}
				} else {
					wait_desc_.gameObject.SetActive( false );
                    wait_desc_unlock.SetActive(false);
				}
			}
		}

		private void OnClickInvite( GameObject go ) {
			if( TeamManager.Instance.isLeader() && Empty ) {
				HyperlinkSystem.Instance.Publish( DorneLix.Locale.Text.team_realtime_invite_url );
			}
		}

		private void OnClickChange( GameObject go ) {
			if( TeamManager.Instance.isLeader() && !Empty && OfflineMember ) {
				// Kicks by MemberPos, which callers must assign; neither Init overload sets it.
				TeamManager.Instance.Send_MSG_CS_TeamKickMember( this.MemberPos );
			}
		}

		// 己方初始化
		public void Init( LineUpPosInfo info ) {
			// The local player's own slot uses the network Guid, looks up the hero by hero_index
			// and is never shown as offline.
			MemberGuid = NetworkManager.Instance.Guid;
			UserHero user_hero = HeroManager.Instance.GetUserHero( ( uint )info.hero_index );
			inner_init( user_hero, UserManager.Instance.DynamicInfo.name, UserManager.Instance.DynamicInfo.vip_level, null, false );

			obj_offline_flag.SetActive( false );
		}

		public bool HavePwd() {
			// A password counts only when it is neither null nor empty; TeamInfo and its info must
			// already exist.
			return TeamManager.Instance.TeamInfo.info.password != null && TeamManager.Instance.TeamInfo.info.password != string.Empty;
		}

		//队员加载
		private void inner_init( UserHero hero, string user_name, int vip_level, BasicUserInfo info = null, bool has_link = true ) {
			// The do/while(false) lets break leave early after the slot has been marked empty.
			do {
				if( hero == null ) {
					this.Empty = true;
					break;
				}
				table.HeroRecord record = TableManager.Instance.hero_.GetRecord( hero.RawInfo.id );

				if( record == null ) {
					this.Empty = true;
					break;
				}

				this.Empty = false;
				occupation_.spriteName = "s_jiangshi";

                // Element types outside the checked range fall back to the icon at index 0.
                if (record.element_type >= 0 && record.element_type < Atlas.Sprite.element_icons.Length)
                {
                    this.sp_element.spriteName = Atlas.Sprite.elemet_type_icon[record.element_type];
                }
                else
                {
                    this.sp_element.spriteName = Atlas.Sprite.elemet_type_icon[0];
                }
				name_.text = user_name;
				// For the unlinked own-name case, the name is coloured from the hero record and
				// talent level; linked names keep their formatted text.
				if( !has_link ) {
					UICommon.SetHeroNameAddColor( name_, record, hero.RawInfo.talent_level );
				}
			    user_vip_level.ShowVipLevel( vip_level,false );
				combat_power_.text = hero.GetLineUpCombatPower().ToString();
				level_.text = string.Format( DorneLix.Locale.Text.level_string, hero.RawInfo.level ); 
				ring_.spriteName = hero.IconRing;
				icon_.SetIcon( record.icon );
			
				// 设置星级
				stars_.gameObject.SetActive( true );
				// The star child list is read once, on the first fill, and reused afterwards.
				if( star_array.Count == 0 ) {
					star_array = stars_.GetChildList();
				}

				// For example, with star_max 5, Star 3 and six children: the first five show,
				// three of them use "star04" and two use "star04_bg", and the sixth is hidden.
				for( int i = 0; i < star_array.Count; ++i ) {
					star_array[i].gameObject.SetActive( i < record.star_max ); 
					UISprite sp = star_array[i].GetComponent< UISprite >();
					if( i < hero.Star ) {
						sp.spriteName = "star04";
						sp.MakePixelPerfect();
					} else {
						sp.spriteName = "star04_bg";
						sp.MakePixelPerfect();
					}
				}
			} while( false );
		}

		public void Init( BasicUserLineUpHeroInfo info, BasicUserInfo bu_info, bool offline ) 
		{
			// A null user info leaves the slot exactly as it was.
			if (null == bu_info)
				return;
			MemberGuid = bu_info.guid;
			UserHero user_hero = new UserHero( info, bu_info.name );
			// has_link keeps its default of true here, so the linked name text is not recoloured.
			inner_init( user_hero, string.Format( DorneLix.Locale.Text.team_four_user_link,
					HyperLink.FormatUserInfo_Other( bu_info.guid ), bu_info.name ), bu_info.vip_level, bu_info );
			obj_offline_flag.SetActive( offline );
		}
	}
}
