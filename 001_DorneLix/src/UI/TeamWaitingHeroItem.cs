/*
 * Shows one team member slot while a team waits to start. An empty slot shows the lock label; a
 * filled one shows the member's show hero, name, level and one state marker. For the local player,
 * the data comes from UserManager instead of the member record.
 */
using UnityEngine;
using System;
using DorneLix.Table;
using DorneLix.Network;
using proto;

namespace DorneLix.UI
{
	public class TeamWaitingHeroItem : MonoBehaviour
	{
		public GameObject has_hero;
		public GameObject obj_lock_label;
		public Transform hero_hoder;
		public GameObject[] obj_states;
		public UILabel lb_name;
		public UILabel lb_level;

		[HideInInspector]
		public GridMainHeroSquare gridMainHero;		

		private void Init(bool hasInfo)
		{
			obj_lock_label.gameObject.SetActive(!hasInfo);
			has_hero.gameObject.SetActive(hasInfo);
		}

		public void ShowHeroDetail(TeamMemberInfo memberInfo)
		{
			Init(memberInfo != null);

			if(memberInfo == null)
			{
				// gridMainHero is assigned from outside and may be unset, so it is checked before
				// every use.
				if(null != gridMainHero)
				{
					gridMainHero.BindData(null);
				}
				return;
			}

			BasicUserInfo user_info;

			// The local player is matched by network Guid, so their slot reflects their current
			// show hero, name and level rather than the copy held in the member record.
			if(NetworkManager.Instance.Guid == memberInfo.guid)
			{
                user_info = new BasicUserInfo();
                BasicUserShowHeroInfo show_hero = new BasicUserShowHeroInfo();
                show_hero.id = UserManager.Instance.DynamicInfo.show_hero_index;
                user_info.show_hero = show_hero;
                user_info.name = UserManager.Instance.DynamicInfo.name;
                user_info.level = UserManager.Instance.DynamicInfo.level;		
			}
			else
			{
                user_info = new BasicUserInfo();
                BasicUserShowHeroInfo show_hero = new BasicUserShowHeroInfo();
                show_hero.id = memberInfo.showheroid;
                user_info.show_hero = show_hero;
                user_info.name = memberInfo.name;
                user_info.level = memberInfo.level;				
			}

			if(null == user_info)return;

			if(null != gridMainHero)
			{
				gridMainHero.BindData(user_info);
			}
			
			lb_name.text = user_info.name;
			lb_level.text = "Lv:"+user_info.level;
			
		
			for(int i = 0; i < obj_states.Length; i ++)
			{
				obj_states[i].SetActive(false);
			}  			
		
			// The marker index is the confirm state's numeric value, or 1 when the member is
			// offline. obj_states must have an entry for every index used here.
			int state = (int)memberInfo.confirm;
			int index_state = memberInfo.offline?1:state;
			
			obj_states[index_state].SetActive(true);			
			
		}		
	}
}
