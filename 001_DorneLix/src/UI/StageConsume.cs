using table;
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// The cost line of a stage: the icon of what the stage costs and the amount.
    /// </summary>
    public class StageConsume : MonoBehaviour
    {
        public GameObject obj_energy;
        public GameObject obj_gold;
        public GameObject obj_diamond;
        public UILabel lb_num;

        /// <summary>
        /// Shows the cost of a stage_consume row: the first of energy, gold and diamond that is set,
        /// with its amount in label (lb_num when label is null). needPower gets the energy the stage
        /// costs, 0 when none. An unknown row shows nothing.
        /// </summary>
        public void ShowIcon(int consume_id, UILabel label, ref int needPower)
        {
            obj_energy.SetActive(false);
            obj_gold.SetActive(false);
            obj_diamond.SetActive(false);
            needPower = 0;
            StageConsumeRecord record = TableManager.Instance.stage_consume_.GetRecord(consume_id);
            if (record == null)
            {
                return;
            }
            if (label == null)
            {
                label = lb_num;
            }
            if (record.energy > 0)
            {
                needPower = record.energy;
                obj_energy.SetActive(true);
                label.text = record.energy.ToString();
            }
            else if (record.gold > 0)
            {
                obj_gold.SetActive(true);
                label.text = record.gold.ToString();
            }
            else if (record.diamond > 0)
            {
                obj_diamond.SetActive(true);
                label.text = record.diamond.ToString();
            }
        }
    }
}
