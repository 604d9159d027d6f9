/*
 * Shows a scrollable preview of the reward tiers for one ranking list, along with the player's own
 * rank fetched from the server. Open looks up the ranking list record and takes its award id.
 * FreshData then collects the award records keyed by that id with indexes from 0 upward and hands
 * them to the scroll view. Each row is a RankAwardPreviewItem whose four award cells are built
 * when the scroll view creates a new element, before BindData fills it. OnVisible sends a rank
 * query, and HandlerRankMsg writes the first reply to the rank label.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using DorneLix.Table;
using proto;
using DorneLix.Network;



namespace DorneLix.UI
{
    /// <summary>
    /// Row for one rank award record: a rank-range label, one of four title markers, and up to four
    /// award cells with coloured names.
    /// </summary>
    public class RankAwardPreviewItem : SlotTypeBase
    {
        public UIGrid tf_grid;
        //奖励
        public UILabel[] lb_award_names;
        //没有奖励
        public GameObject[] obj_none;
        //名次
        public GameObject[] obj_tiltes ;


        public UILabel lb_except_;
        public UIWidget bg;

        /// <summary>
        /// Built by InstanciatePrefab; FreshData indexes it, so that must run before any successful
        /// BindData.
        /// </summary>
        private GridAward[] awards;

        public override UIWidget ElementBG
        {
            get
            {
                return bg;
            }
        }

        public table.RankAwardRecord RankAwardRecord
        {
            get
            {
                return GridData as table.RankAwardRecord;
            }
        }


        /// <summary>
        /// Stores the data and hides the row, then shows and fills it only when Valid is true. It
        /// returns that same result.
        /// </summary>
        public override bool BindData(object data)
        {
            GridData = data;
            base.gameObject.SetActive(false);
            
            if(Valid)
            {
                base.gameObject.SetActive(true);
                FreshData();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Builds exactly four cells at the given scale. FreshData indexes lb_award_names and
        /// obj_none in step with them, so those arrays need at least four entries.
        /// </summary>
        public void InstanciatePrefab(GameObject gridAwardTemplate, float scale)
        {
            awards = new  GridAward[4];

            for (int i = 0; i < 4; i++ )
            {
                awards[i] = UICommon.InstantiatePrefabToHolder(gridAwardTemplate, tf_grid.transform, scale, 0, 0).GetComponent<GridAward>();
                awards[i].SetDetailClick();
            }
            tf_grid.Reposition();
        }

        void FreshData()
        {
            SetTitle();

            // A single rank uses the "only" format with one number. A range uses the "many"
            // format, for example min 4 and max 10 fill its two placeholders with 4 and 10.
            if(RankAwardRecord.max_rank == RankAwardRecord.min_rank)
            {
                lb_except_.text = System.String.Format(DorneLix.Locale.Text.rank_award_only, RankAwardRecord.min_rank);
            }
            else
            {
                lb_except_.text = System.String.Format(DorneLix.Locale.Text.rank_award_many, RankAwardRecord.min_rank, RankAwardRecord.max_rank);
            }

            // Cells below the award count show the award and its name, coloured for the award; the
            // rest show the "none" placeholder. For example, 2 awards fill cells 0 and 1 and put
            // placeholders in 2 and 3. Awards past the fourth are not shown.
            for (int i = 0; i < awards.Length; i++)
            {

                awards[i].gameObject.SetActive(i < RankAwardRecord.award.Count);
                lb_award_names[i].gameObject.SetActive(i < RankAwardRecord.award.Count);
                obj_none[i].SetActive(i >= RankAwardRecord.award.Count);
                if(i < RankAwardRecord.award.Count)
                {
                    GridAward.AwardInfo info = new GridAward.AwardInfo(RankAwardRecord.award[i].type  , RankAwardRecord.award[i].id, RankAwardRecord.award[i].num);
                    awards[i].BindData(info);
                    lb_award_names[i].text = awards[i].GetGridAwardName();
                    UICommon.SetAwardColor(info, lb_award_names[i]);
                }
            }
        }

        void SetTitle()
        {
            for (int i = 0; i < obj_tiltes.Length; i++ )
            {
                obj_tiltes[i].SetActive(false);
            }
            // Single-rank records for ranks 1, 2 and 3 get their own marker; any other range uses
            // marker 3.
            if(RankAwardRecord.min_rank == 1 && RankAwardRecord.max_rank == 1)
            {
                obj_tiltes[0].SetActive(true);
            }
            else if (RankAwardRecord.min_rank == 2 && RankAwardRecord.max_rank == 2)
            {
                obj_tiltes[1].SetActive(true);
            }
            else if (RankAwardRecord.min_rank == 3 && RankAwardRecord.max_rank == 3)
            {
                obj_tiltes[2].SetActive(true);
            }
            else
            {
                obj_tiltes[3].SetActive(true);
            }
        }
    }





    /// <summary>
    /// Panel owning the award scroll view, the own-rank label and the list name.
    /// </summary>
    sealed class RankAwardPreviewPanel : Panel
    {
        public ContainerScrollView scroll_view_preview;
        public GameObject obj_close;
        public Transform tf_pos;

        public GameObject previrew_item_slot;
        public UILabel lb_my_rank;
        public UILabel lb_func_name;

        private GameObject grid_slot_item;

        /// <summary>
        /// Award group id from the ranking record; it stays -1 until Open finds a record.
        /// </summary>
        int rank_award_id_ = -1;
        /// <summary>
        /// Set by the first rank reply so later replies do not overwrite the label; each send
        /// clears it.
        /// </summary>
        bool send_only_once = false;
        int record_id_ = -1;


        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/grid_award", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            grid_slot_item = GetLoadRes("Prefabs_UI/Common/grid_award") as GameObject;

            // In infinite mode rows are recycled, so each row's award cells are built once, in the
            // new-element callback.
            scroll_view_preview.Init(previrew_item_slot, 1f, 0, 0);
            scroll_view_preview.SetCanScrollFlag(tf_pos);
            scroll_view_preview.InfiniteElementNewCallbackEvent = InfinitElementAward;
            scroll_view_preview.SortNameFunc = SortName;
 
            UIEventListener.Get(obj_close).onClick = (go) => { Show = false; };
            UIEventListener.Get(lb_my_rank.gameObject).onClick = ShowRankClick;

            scroll_view_preview.SetInfiniteMode();
        }

        protected override void OnVisible()
        {
            // A fresh rank query goes out every time the panel becomes visible.
            SendMSG2GetRankNUm();
        }

        public void Open(int table_record_id)
        {
            record_id_ = table_record_id;
            // Show is set before the record check, so an unknown id still shows the panel without
            // refreshing the rows.
            Show = true;
            table.RankListRecord record = TableManager.Instance.rank_list_.GetRecord(record_id_);
            if(record == null)
            {
                return;
            }
            rank_award_id_ = record.award_id;
            lb_func_name.text = DorneLix.Table.StringTable.getValue(record.name);
            FreshData();
        }

        public void InfinitElementAward(ContainerElementTypeBase element)
        {
            RankAwardPreviewItem item = (RankAwardPreviewItem)element;
            item.InstanciatePrefab(grid_slot_item , 0.9f);
        }

        /// <summary>
        /// The sort key is the record index zero-padded to two digits, so 2 becomes "02" and sorts
        /// before "10".
        /// </summary>
        public void SortName(object data, System.Text.StringBuilder sb)
        {
            table.RankAwardRecord record = data as table.RankAwardRecord;
            sb.Append(record.index.ToString("D2"));
        }

        void FreshData()
        {
            int index = 0;

            List<object> award_record = new List<object>();
            
            // Reads indexes 0 through 100 and stops at the first missing record, so a gap ends the
            // list. At most 101 rows are added.
            for ( ; index <= 100; index ++ )
            {
                table.RankAwardRecord record = TableManager.Instance.rank_award_.GetRecord(DorneLix.TableMetaInfo.RankAwardMeta.get_map_key(rank_award_id_, index));
                if(record == null)
                {
                    break;
                }
                award_record.Add(record);  
            }
            scroll_view_preview.SetDataList(award_record);
        }

        /// <summary>
        /// 发消息获取名次
        /// </summary>
        void SendMSG2GetRankNUm()
        {
            // The label shows the underlined not-ranked text until a reply arrives.
            lb_my_rank.text = "[u]"+DorneLix.Locale.Text.arena_not_on_ranking_list + "[-]";
            send_only_once = false;

            MSG_CS_RankList msg_rank = new MSG_CS_RankList();
            msg_rank.rank_id = record_id_;
            msg_rank.query_type = RankQueryType.Rank_Query_Type_Num;
            NetworkManager.Instance.SendMessage(msg_rank, true);
        }

        public void HandlerRankMsg(MSG_SC_RankList message)
        {
            if (!send_only_once)
            {

                // A rank of 0 shows the not-ranked text inside the same rank format.
                lb_my_rank.text = message.my_rank != 0 ?(System.String.Format(DorneLix.Locale.Text.rank_of_mine, message.my_rank)):(System.String.Format(DorneLix.Locale.Text.rank_of_mine, DorneLix.Locale.Text.arena_not_on_ranking_list));
                send_only_once = true;
            }
        }

        /// <summary>
        /// 排行榜
        /// </summary>
        public void ShowRankClick(GameObject go)
        {
            // Opens the full ranking panel for this list's record id.
            table.RankListRecord record = TableManager.Instance.rank_list_.GetRecord(record_id_);

            if (record != null)
            {
                StartCoroutine(UIManager.Instance.AsyncGetPanel<RankingPanel>((p) =>
                {
                    ((RankingPanel)p).Open(record.id);
                }));
            }
        }
    }
}
