/*
 * Shows one sender's red packet and lets the player claim it. Open stores the sender's user info
 * and copies the packet type, guid and id from RedPackageManager's stored packet info. It then
 * calls ShowData, which fills the avatar, sender name, reason text and daily count, and shows one
 * of three buttons by status. The claim button sends the claim request only while today's claim
 * count is below the configured maximum. Hiding the panel refreshes a visible friends or guild
 * list and clears the stored user, so ShowData only draws data after Open.
 */
using UnityEngine;
using DorneLix.Table;
using proto;

namespace DorneLix.UI
{
    internal sealed class GetRedPackagePanel : Panel
    {
        public GameObject close;
        public UILabel name;
        public UILabel give_reason;
        public GameObject get_btn;
        public GameObject already_get_btn;
        public GameObject none_btn;
        public UILabel get_num_today;

        /// <summary>
        /// Copied from the stored packet info in Open and sent back unchanged with the claim
        /// request.
        /// </summary>
        public ulong red_package_guid = 0;
        public ulong sender_guid_ = 0;
        public int red_package_type;
        public int red_package_id;

        public Transform script_grid_main_hero;
        [HideInInspector]
        public GridMainHeroSquare script_grid_item_hero;
        GameObject template_grid_item_hero;
        proto.BasicUserInfo basic_user_ = null;

        /// <summary>
        /// Instantiates the avatar square only on the first call; later calls reuse the same
        /// component and only rebind its data.
        /// </summary>
        void SetupPrefabGameObject(GameObject template_grid_item)
        {
            if (script_grid_item_hero == null)
                script_grid_item_hero = UICommon.InstantiatePrefabToHolder(template_grid_item, script_grid_main_hero, 1, 0, 0).GetComponent<GridMainHeroSquare>();
        }

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_main_hero_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            // The path must match the one registered in OnLoadRes.
            template_grid_item_hero = GetLoadRes("Prefabs_UI/Common/new_grid_main_hero_square") as GameObject;
            UIEventListener.Get(get_btn).onClick += OngetRedPackage;
            UIEventListener.Get(close).onClick = delegate (GameObject go)
            {
                Show = false;
            };
        }


        void OngetRedPackage(GameObject go)
        {
            // The maximum is cast to long for the comparison; with 5 of 5 already claimed, no
            // request is sent and a notice appears instead.
            if (RedPackageManager.Instance.valid_get_guid_cnt < (long)RedPackageManager.Instance.redPackageInfo.max_redpackets)
            {
                RedPackageManager.Instance.Send_MSG_CS_RedPacketGet(red_package_type, red_package_guid, red_package_id, sender_guid_);
            }
            else
            {
                UIManager.Instance.Notice(Locale.Text.red_so_much);
            }
        }

        public void ShowData(RedPacketStatus statu)
        {
            table.HeroRecord record = null;
            proto.BasicUserInfo user = basic_user_;
            // Without a user set by Open, the panel hides itself instead of drawing empty data.
            if (user == null) { Show = false; return; }
            if (user.show_hero != null)
            {
                record = TableManager.Instance.hero_.GetRecord(user.show_hero.id);
            }
            //头像
            SetupPrefabGameObject(template_grid_item_hero);
            if (script_grid_item_hero != null)
            {
                script_grid_item_hero.BindData(user);
            }

            // Name, reason, count and buttons are only filled when the sender's show hero has a
            // hero table record; the avatar above is bound either way.
            if (record == null) return;
            name.text = user.name;
            UICommon.NewSetLabelColorHasEffect(UICommon.GetHeroSoulNameColor(record, user.show_hero.star), name);
            table.RedPacketsRecord rec = TableManager.Instance.red_package.GetRecord(red_package_id);
            if (rec != null)
            {
                give_reason.text = DorneLix.Table.StringTable.getValue(rec.source_recv);
            }
            // Reads as the locale prefix followed by claimed/maximum, e.g. 3/10.
            get_num_today.text = Locale.Text.red_get_num + RedPackageManager.Instance.valid_get_guid_cnt + "/" + RedPackageManager.Instance.redPackageInfo.max_redpackets;

            // A status other than these three leaves the buttons as they were.
            if (statu == RedPacketStatus.RPS_RECVED)
            {
                ShowBtn(already_get_btn);
            }
            else if (statu == RedPacketStatus.RPS_RECVABLE)
            {
                ShowBtn(get_btn);
            }
            else if (statu == RedPacketStatus.RPS_OVER)
            {
                ShowBtn(none_btn);
            }
        }

        /// <summary>
        /// Hides all three state buttons before activating the given one, so only the chosen state
        /// is visible.
        /// </summary>
        void ShowBtn(GameObject go)
        {
            get_btn.gameObject.SetActive(false);
            already_get_btn.gameObject.SetActive(false);
            none_btn.gameObject.SetActive(false);
            go.gameObject.SetActive(true);
        }

        public void Open(RedPacketStatus statu, proto.BasicUserInfo bu)
        {
            this.basic_user_ = bu;
            Show = true;
            this.red_package_type = RedPackageManager.Instance.redPackageInfoStore.red_packet_type;
            this.red_package_guid = RedPackageManager.Instance.redPackageInfoStore.red_packet_guid;
            this.sender_guid_ = bu.guid;
            this.red_package_id = RedPackageManager.Instance.redPackageInfoStore.red_packet_id;
            ShowData(statu);
        }

        protected override void OnInvisible()
        {
            base.OnInvisible();
            if (UIManager.Instance.IsPanelVisible<FriendsPanel>())
            {
                UIManager.Instance.GetPanel<FriendsPanel>().ShowFriendListPage();
            }
            if (UIManager.Instance.IsPanelVisible<MyGuildPanel>())
            {
                UIManager.Instance.GetPanel<MyGuildPanel>().FreshList();
            }
            // Cleared last so that a later ShowData without a new Open hides the panel.
            this.basic_user_ = null;
        }
    }
}
