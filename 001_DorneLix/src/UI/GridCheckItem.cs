/*
 * Renders one award cell of a reward grid. BindData takes a CheckAwardData, hands the award to a
 * child GridAwardSquare, and switches the tick, dimming, highlight and frame objects from the
 * claimed and claimable flags. SetupPrefabGameObject must run before BindData or IconClick, since
 * both use the grid_award_ it creates. Cells that are neither claimed nor claimable get a tip
 * button whose text is built from the award record, plus a table description for some award types.
 */
using UnityEngine;
using proto;
using DorneLix.Locale;
using DorneLix.Table;
using table;


namespace DorneLix.UI
{
    class GridCheckItem : SlotTypeBase
    {
        public GameObject obj_tick_;
        public EffectPoint obj_light_;
        public GameObject obj_doule_;
        public UILabel lb_vip_;
        public GameObject obj_tips_;

        public Transform tf_pos;
        public ButtonTips bt_check_des;
        public GameObject obj_frame;
        public GameObject obj_got_black;

        /// <summary>
        /// Null until SetupPrefabGameObject instantiates it under tf_pos; it is created at runtime,
        /// so it is hidden from the inspector.
        /// </summary>
        [HideInInspector]
        public GridAwardSquare grid_award_;
        [HideInInspector]
        public SignAwardRecord award_record_;


        /// <summary>
        /// Input for BindData; ifGot wins over canGet, so a claimed cell never shows the highlight
        /// or frame even when canGet is true.
        /// </summary>
        public class CheckAwardData
        {
            public SignAwardRecord award_record;
            public bool ifGot;		//是否已领取
            public bool canGet;     //是否可领取
            public int key;
        }

        /// <summary>
        /// Write-only; it forwards the handler to the child award square, so it throws a
        /// NullReferenceException if grid_award_ has not been created yet.
        /// </summary>
        public UIEventListener.VoidDelegate IconClick
        {
            set
            {
                grid_award_.IconClick = value;
            }
        }

        public void SetupPrefabGameObject(GameObject template_grid_award)
        {
            grid_award_ = UICommon.InstantiatePrefabGameObjectComponent<GridAwardSquare>(template_grid_award, tf_pos);
        }

        public override bool BindData(object data)
        {
            // Any other object type makes info null, and the next line then throws.
            CheckAwardData info = data as CheckAwardData;
            award_record_ = info.award_record;
            bool ifGot = info.ifGot;
            bool canGet = info.canGet;

            GridAward.AwardInfo awardInfo = new GridAward.AwardInfo(award_record_.award_type, award_record_.award_id, award_record_.award_cnt);
            grid_award_.BindData(awardInfo);
            lb_vip_.text = string.Format(Text.check_vip_double, award_record_.double_vip_level);//双倍vip
            obj_doule_.SetActive(award_record_.double_vip_level > 0);//设置是否显示双倍

            obj_tick_.SetActive(ifGot);
            obj_got_black.SetActive(ifGot);
            // The highlight effect and frame appear only for cells that are claimable and not yet
            // claimed.
            obj_light_.gameObject.SetActive(canGet && !ifGot);
            obj_frame.SetActive(canGet && !ifGot);
            // Only claimed, clickable awards get a handler here that opens the award detail; other
            // cells keep whatever handler grid_award_ already had.
            if (ifGot && grid_award_.award_can_click)
            {
                IconClick = (go) =>
                {
                    UICommon.AwardClickDetail(grid_award_.AwardData.type, grid_award_.AwardData.id);
                };
            }
            if (!ifGot && !canGet)
            {
                bt_check_des.gameObject.SetActive(true);
                // The pivot follows times modulo 4: times 5 gives 1 and Left, times 8 gives 0 and
                // Right, times 6 or 7 give Center.
                bt_check_des.tipsPivot = award_record_.times % 4 == 1 ? TipsPanel.ePivot.Left : award_record_.times % 4 == 0 ? TipsPanel.ePivot.Right : TipsPanel.ePivot.Center;
                string strRes = string.Format(Text.check_award_tips, award_record_.times, UICommon.GetAwardName(award_record_.award_type, award_record_.award_id), award_record_.award_cnt);
                // A missing prop or hero record, or no main hero, returns false before tipsText is
                // set and before the cell is activated.
                if (award_record_.award_type == (int)table.AwardType.ITEM)//道具额外加介绍
                {
                    PropItemRecord propRecord = TableManager.Instance.prop_item_.GetRecord(award_record_.award_id);
                    if (propRecord == null)
                    {
                        return false;
                    }
                    strRes += "\n" + StringTable.getValue(propRecord.desc);
                }
                else if (award_record_.award_type == (int)table.AwardType.CLONE_HERO_ITEM)
                {
                    HeroRecord heroRecord = TableManager.Instance.hero_.GetRecord(award_record_.award_id);
                    if (heroRecord == null)
                    {
                        return false;
                    }
                    strRes += "\n" + StringTable.getValue(heroRecord.desc);
                }
                else if (award_record_.award_type == (int)table.AwardType.RESOURCE_ZXSH)
                {
                    UserHero mainHero = UserManager.Instance.GetMainHero();
                    if (mainHero == null)
                    {
                        return false;
                    }
                    strRes += "\n" + StringTable.getValue(mainHero.heroRecord.desc);
                }
                bt_check_des.tipsText = strRes;
            }
            else
            {
                bt_check_des.gameObject.SetActive(false);
            }

            // Reached only on success; a false return leaves the cell's active state unchanged.
            gameObject.SetActive(true);
            return true;
        }
    }
}
