/*
 * Lists the local player's blacklist. Open shows the panel and requests the list from the server.
 * ShowBlackList then rebuilds the rows from FriendManager.Friendblacks, reusing scroll-view
 * elements keyed by index, and shows the count against the limit.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using proto;
using DorneLix.Locale;
using DorneLix.UI;
using DorneLix.Table;

namespace DorneLix.UI
{
	public class FriendBlackListPanel : Panel
	{
		public UILabel black_num;

		public ContainerScrollView container_scroll_view;
		public GameObject item;
		public Transform tf_pos;

		private GameObject grid_hero_temp;

		protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_main_hero_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            // Same path as queued in OnLoadRes; each row builds its icon from this template.
            grid_hero_temp = GetLoadRes("Prefabs_UI/Common/new_grid_main_hero_square") as GameObject;
            item.SetActive(false);
            InitComponent();
        }

		public void InitComponent()
		{
			container_scroll_view.Init(item.gameObject, 1f, 0f, 0f);
			container_scroll_view.SetCanScrollFlag (tf_pos);
		}
		
		void OnCloseClick(GameObject go)
		{
			Show = false;
		}

        public void Open()
        {
            Show = true;
            FriendManager.Instance.Send_MSG_CS_FriendInfo(FriendInfoType.FRIEND_INFO_BLACKLIST);
        }
		
		public void ShowBlackList()
		{
            // 把container中所有格子hide
			container_scroll_view.HideAll();

            // Every element was hidden first, so rows beyond the current count stay hidden when
            // the list shrinks.
            List<FriendBlackInfo> fri_blacks = FriendManager.Instance.Friendblacks.ToList();

            // 遍历所有msg中的item，找到已经创建并且拉取到数据的item，刷新它；没有则创建。
            for (int i = 0; i < fri_blacks.Count; i++)
			{
                // Elements are keyed by list index, e.g. the third entry always reuses element
                // "2"; one is created only when that index has none yet.
                FriendBlackListItem tmpem = container_scroll_view.GetElement<FriendBlackListItem>(i.ToString());   // 这个名字唯一了
				if(tmpem == null)
				{
					tmpem = container_scroll_view.NewElement<FriendBlackListItem>(i.ToString());     // 这个名字唯一了
				}

                FriendBlackInfo data = new FriendBlackInfo();
                data = fri_blacks[i];

                tmpem.SetupPrefabGameObject(grid_hero_temp);
				tmpem.BindData(data);
            }

			// Shown as count/limit, e.g. 3 entries with a limit of 50 read 3/50.
			black_num.text = fri_blacks.Count + "/" + FriendManager.Instance.frinend_black_max_num;
            container_scroll_view.Reposition(true);
		}
	}
}
