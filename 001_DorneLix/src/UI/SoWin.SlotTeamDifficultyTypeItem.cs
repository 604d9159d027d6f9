/*
 * Draws one difficulty entry of an activity from an ActivityDiffAdapter. Refresh compares the
 * player's level with the record's level_require. An open entry shows openRoot with the name and,
 * if its first stage has a record, that stage's cost through StageConsume. A locked entry shows
 * closeRoot and the required level.
 */
using DorneLix.Table;
using DorneLix;
using UnityEngine;
using table;

namespace DorneLix.UI
{
    public class SlotTeamDifficultyTypeItem : SlotTypeBase
    {
        public UILabel difficultyType; // 难度类型
        public UILabel detail; // 详细说明
        public UILabel needLevel; // 需要等级提示
        public GameObject openRoot;
        public StageConsume stageConsume;
        public GameObject closeRoot;
        /// <summary>
        /// Filled by StageConsume.ShowIcon through ref; when no cost is shown it keeps its previous
        /// value.
        /// </summary>
        [HideInInspector]
        public int needPowerNum;

        public ActivityDiffAdapter Data
        {
            get
            {
                return GridData as ActivityDiffAdapter;
            }
        }

        // 点击监听
        public UIEventListener.VoidDelegate ActivityDiffClick
        {
            // Bound to openRoot, which Refresh hides for locked entries, so only open entries
            // react to clicks.
            set
            {
                UIEventListener.Get(openRoot).onClick = value;
            }
        }

        /// <summary>
        /// Stays hidden and returns false when the base Valid check fails; Refresh runs only for
        /// valid data.
        /// </summary>
        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            gameObject.SetActive(false);
            if (!Valid) return false;
            gameObject.SetActive(true);
            Refresh();

            return true;
        }

        void Refresh()
        {
            difficultyType.text = StringTable.getValue(Data.Record.name);
            int level = UserManager.Instance.DynamicInfo.level;
            // Example: at player level 25 with level_require 30, closeRoot shows a message
            // containing 30; at level 30 or above the entry is open.
            if (level >= Data.Record.level_require)
            {
                openRoot.gameObject.SetActive(true);
                closeRoot.gameObject.SetActive(false);
                detail.text = StringTable.getValue(Data.Record.name);
                stageConsume.gameObject.SetActive(false);
                // Only the first stage id is used for the cost. The cost widget stays hidden if
                // stages is empty or that stage has no record.
                if (Data.Record.stages.Count > 0)
                {
                    int id = Data.Record.stages[0];
                    StageRecord record = TableManager.Instance.stage_.GetRecord(id);

                    if (record != null)
                    {
                        stageConsume.gameObject.SetActive(true);
                        stageConsume.ShowIcon(record.consume_id,null,ref needPowerNum);
                    }
                }
            }
            else
            {
                openRoot.gameObject.SetActive(false);
                closeRoot.gameObject.SetActive(true);
                // The required level from the record is inserted into a fixed message format.
                needLevel.text = string.Format("冒险等级{0}级开启", Data.Record.level_require);
            }
            

            
        }
    }

}
