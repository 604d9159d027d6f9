/*
 * Shows a numeric time, converted by Util.TimeHelper, as month and day, each followed by a
 * localized unit string, then activates the row.
 */
using UnityEngine;

namespace DorneLix.UI
{
    internal class SlotDate : MonoBehaviour
    {
        #region FIELDS

        public UILabel lb_time;

        #endregion

        #region METHODS
		
        public void BindData(uint time)
        {

            System.DateTime dt = Util.TimeHelper.ConvertIntDateTime(time);
            lb_time.text = dt.Month + Table.StringTable.getValue("D_TIME_MONTH") + dt.Day + Table.StringTable.getValue("D_TIME_DAY");

            gameObject.SetActive(true);
        }

        #endregion
    }
}
