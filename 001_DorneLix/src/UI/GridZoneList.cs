/*
 * A zone list cell that only stores its data. Unlike `GridZone`, it stays active even when bound
 * to null, and `BindData` just reports whether data is present.
 */
using UnityEngine;

namespace DorneLix.UI
{
    public class GridZoneList : GridTypeBase
    {
        public UILabel script_zone_list;

        public UILabel script_zone_list_bg;

        public GameObject click_effect;

        public UIEventListener.VoidDelegate Click { set { UIEventListener.Get(gameObject).onClick = value; } }

        public override bool Valid
        {
            get
            {
                return (GridData != null);
            }
        }

        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            gameObject.SetActive(true);

            if (Valid)
            {
                return true;
            }

            return false;
        }
    }
}
