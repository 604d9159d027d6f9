using UnityEngine;
using DorneLix.Table;
using table;

namespace DorneLix.UI
{
    /// <summary>
    /// A difficulty row of SinglePveDetailPanel: its name and the energy its first stage costs
    /// (needPowerNum, which the start click checks), or the level it opens at while the player is
    /// below it. Endless activities (ACT_INFINITE) read the infinite diffs, which carry only stages.
    /// </summary>
    public class SlotActivityPveDiff : SlotTypeBase
    {
        public UILabel lb_name;
        public UILabel lb_energy;
        public UILabel lb_need_level;
        public GameObject openRoot;
        public GameObject closeRoot;
        public GameObject obj_start_btn;
        [HideInInspector]
        public int needPowerNum;

        public SlotActivityPveDiffData Data
        {
            get { return GridData as SlotActivityPveDiffData; }
        }

        public UIEventListener.VoidDelegate StartBtnClick
        {
            set { UIEventListener.Get(obj_start_btn).onClick = value; }
        }

        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            gameObject.SetActive(false);
            if (!Valid) return false;
            ActivityAdapter adapter = ActivityManager.Instance.GetActivity((uint)Data.activity_id);
            if (adapter == null || adapter.Record == null) return false;
            ActivityDiffAdapter diff = adapter.GetDiffAdapter(Data.diff_id);
            bool is_infinite = adapter.Record.config_type == (int)ActivityConfigType.ACT_INFINITE;
            gameObject.SetActive(true);

            System.Collections.Generic.List<int> stages = null;
            int level_require = 0;
            string name = string.Empty;
            if (is_infinite)
            {
                ActivityDiffAdapter infinite = adapter.GetInfiniteDiffAdapter(Data.diff_id);
                if (infinite != null && infinite.InfiniteRecord != null)
                    stages = infinite.InfiniteRecord.stages;
            }
            else if (diff != null && diff.Record != null)
            {
                stages = diff.Record.stages;
                level_require = diff.Record.level_require;
                name = StringTable.getValue(diff.Record.name);
            }
            lb_name.text = name;

            bool open = UserManager.Instance.DynamicInfo.level >= level_require;
            openRoot.SetActive(open);
            closeRoot.SetActive(!open);
            if (!open)
                lb_need_level.text = string.Format("冒险等级{0}级开启", level_require);

            // The cost is the energy of the first stage; a missing record or -1 costs nothing.
            needPowerNum = 0;
            if (stages != null && stages.Count > 0)
            {
                StageRecord stage = TableManager.Instance.stage_.GetRecord(stages[0]);
                StageConsumeRecord consume = stage != null ? TableManager.Instance.stage_consume_.GetRecord(stage.consume_id) : null;
                if (consume != null && consume.energy > 0)
                    needPowerNum = consume.energy;
            }
            lb_energy.text = needPowerNum.ToString();
            return true;
        }
    }
}
