/*
 * A zone list cell. `BindData` stores a `PartInfo`, hides the cell, and shows and fills it only
 * when data is present. `Refresh` picks the status icon by using `ZoneStatus` values as indexes
 * into `Atlas.Sprite.select_zone_status`.
 */
using UnityEngine;

namespace DorneLix.UI
{
    public class GridZone : GridTypeBase
    {
        public UISprite script_status_icon;
        public UILabel script_zone_name;
        public UILabel script_user_level;

        /// <summary>
        /// The declaration order gives the sprite indexes: Hot 0, New 1, Full 2, Maintain 3.
        /// </summary>
        enum ZoneStatus
        {
            Hot,
            New,
            Full,
            Maintain,
        };

        /// <summary>
        /// Assigning replaces any earlier click handler rather than adding one.
        /// </summary>
        public UIEventListener.VoidDelegate Click { set { UIEventListener.Get(gameObject).onClick = value; } }

        public proto.PartInfo ZoneInfo { get { return GridData as proto.PartInfo; } }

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
            // Hiding first means a null binding leaves the cell hidden.
            gameObject.SetActive(false);

            if( Valid )
            {
                Refresh();
                return true;
            }

            return false;
        }

        void Refresh()
        {
            gameObject.SetActive(true);

            // The icon is turned on before the switch, so a status not listed below keeps the
            // earlier sprite name visible.
            script_status_icon.gameObject.SetActive(true);
            switch( ZoneInfo.status)
            {
                // Custom and maintenance zones share the maintenance icon.
                case proto.PartStatus.kCustom:
                case proto.PartStatus.kMaintain:
                    script_status_icon.spriteName = Atlas.Sprite.select_zone_status[(int)ZoneStatus.Maintain];
                    break;
                case proto.PartStatus.kNormal:
                    // A normal zone shows the New icon only when flagged new; otherwise its icon
                    // is hidden.
                    if (ZoneInfo.@new)
                    {
                        script_status_icon.spriteName = Atlas.Sprite.select_zone_status[(int)ZoneStatus.New];
                    }
                    else
                    {
                        script_status_icon.gameObject.SetActive(false);
                    }

                    break;
                case proto.PartStatus.kHot:
                    script_status_icon.spriteName = Atlas.Sprite.select_zone_status[(int)ZoneStatus.Hot];
                    break;
                case proto.PartStatus.kFull:
                    script_status_icon.spriteName = Atlas.Sprite.select_zone_status[(int)ZoneStatus.Full];
                    break;
            }

            script_zone_name.text = ZoneInfo.name;
        }

    }
}
