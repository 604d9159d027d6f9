using DorneLix.Table;
using table;
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// One feature slot of the level-up panel: the icon and name of a function_config row.
    /// </summary>
    public class UserUpgradeNewFunctionItem : MonoBehaviour
    {
        public UISprite sp_icon;
        public UILabel lb_name;

        /// <summary>
        /// id is a function_config id; an unknown id leaves the slot as it was.
        /// </summary>
        public void ShowData(int id)
        {
            FunctionConfigRecord record = TableManager.Instance.function_config_.GetRecord(id);
            if (record == null)
            {
                return;
            }
            if (sp_icon != null)
            {
                sp_icon.spriteName = record.icon;
            }
            if (lb_name != null)
            {
                lb_name.text = StringTable.getValue(record.name);
            }
        }
    }
}
