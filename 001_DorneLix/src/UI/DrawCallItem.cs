/*
 * One activity entry in a draw list: it shows the draw cost item, the single-draw price and the
 * activity background. CloneItem must run before BindData, because Refresh binds the cloned award
 * grid.
 */
using UnityEngine;
using DorneLix.Locale;

namespace DorneLix.UI
{
    public class DrawCallItem : SlotTypeBase
    {
        public TexturePoint icon = null;

        public Transform hoder;
      
		public UILabel needNum;

        GridAwardSquare award;

        public UIEventListener.VoidDelegate OnGoToClick
        {
            set
            {
                UIEventListener.Get(gameObject).onClick = value;

            }
        }

        public ActivityAdapter Data
        {
            get { return GridData as ActivityAdapter; }
        }


        public void CloneItem(GameObject go)
        {
            if (award == null)
            {
                award = UICommon.InstantiatePrefabToHolder(go, hoder).GetComponent<GridAwardSquare>();
            }
        }

        public override bool BindData(object grid_data)
        {
            GridData = grid_data;

            // The entry is hidden first and shown again only when Refresh finds a config record
            // with at least one cost.
            gameObject.SetActive(false);
            if (!Valid)
                return false;

            Refresh();
			return true;
        }


		private void Refresh()
		{
            table.ActivityDrawConfigRecord record = Data.DrawConfigRecord;
			if (record == null)
				return;

            if (record.cost_cnt.Count <= 0)
            {
                return;
            }

			award.BindData(new GridAward.AwardInfo(record.cost_type, record.cost_id, 1));
            award.SetDetailClick();
            
            needNum.text = record.cost_cnt[0].ToString();


            gameObject.SetActive(true);
            icon.SetIcon(Data.Record.bg, true, true);
		}

		private void CountDown()
		{

		}
    }
}
