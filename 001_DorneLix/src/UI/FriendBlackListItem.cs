/*
 * Shows one blacklisted player as a row: its FriendBlackInfo supplies the guid, cached basic user
 * info supplies the name, level, combat power and hero icon, and a button sends the
 * clear-from-blacklist request. SetupPrefabGameObject must run before BindData, because Refresh
 * binds the icon that it creates.
 */
using UnityEngine;
using proto;
using DorneLix.Locale;
using DorneLix.Table;

namespace DorneLix.UI
{
	//黑名单
	public class FriendBlackListItem : SlotTypeBase
	{
		public UILabel black_player_name;
		
		public UILabel risk_level;
		
		public UILabel force;
        
		public GameObject clear_black;

        public Transform icon_position;
        /// <summary>
        /// 主角
        /// </summary>
        GridMainHeroSquare grid_main_hero = null;
		
		public FriendBlackInfo Data { get { return GridData as FriendBlackInfo; } }
		
		void OnClearBlackClick(GameObject go)
		{
			FriendManager.Instance.Send_MSG_CS_FriendOper(FriendOperType.FRIEND_OPER_BLACKCLEAR, Data.guid);
		}

        public void SetupPrefabGameObject(GameObject obj_grid_hero)
        {
            if (grid_main_hero == null)
            {
                // The icon is created only once per row and reused on later rebinds.
                grid_main_hero = UICommon.InstantiatePrefabToHolder(obj_grid_hero, icon_position, 0.8f, 0f, 0f) .
                    GetComponent<GridMainHeroSquare>();
            }

            // NGUI's UIDragScrollView is added if missing so drags on the icon still scroll the
            // list.
            if (grid_main_hero.GetComponent<UIDragScrollView>() == null)
            {
                grid_main_hero.gameObject.AddComponent<UIDragScrollView>();
            }
        }

        public override bool BindData(object grid_data)
		{
			GridData = grid_data;
			
			// Hidden first; only Refresh makes the row visible, and only when the player's basic
			// info is cached.
			gameObject.SetActive(false);
			
			if(!Valid)
			{
				return false;
			}
			
            Refresh();
			return true;
		}

        private void Refresh()
        {
            BasicUserInfo info = BasicUserManager.Instance.GetBasicUser(BasicUserInfoType.BUIT_BASIC, Data.guid);
            if (info == null)
            {
                gameObject.SetActive(false);
                return;
            }

            grid_main_hero.BindData(info);
            gameObject.SetActive(true);
            
            // Subscribing only while onClick is null keeps repeated refreshes from stacking
            // handlers.
            if(UIEventListener.Get(clear_black).onClick == null)
            {
                UIEventListener.Get(clear_black).onClick += OnClearBlackClick;
            }

            black_player_name.text = info.name;

            // A later create_time gives a smaller suffix, e.g. create_time 1000 gives
            // FriendBlackListItem99999999000.
            gameObject.name = "FriendBlackListItem" + (100000000000 - Data.create_time).ToString();
            risk_level.text = info.level.ToString();
            force.text = info.combat_power.ToString();
        }
	}
}
