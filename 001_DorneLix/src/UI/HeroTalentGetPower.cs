/*
 * A list row that shows one line of text in either an active or an inactive label, chosen by the
 * bound adapter's is_active.
 */
using UnityEngine;
using table;
using proto;

namespace DorneLix.UI
{
    public class HeroTalentGetPowerAdapter
    {
        public bool is_active;
        public string text_;
        public bool is_show_effect;
    }

    public class HeroTalentGetPower : SlotTypeBase
    {
        public UILabel detail;
        public UILabel inactve_detail;

        #region interface
        public HeroTalentGetPowerAdapter Data { get { return GridData as HeroTalentGetPowerAdapter; } }


        /// <summary>
        /// The row is hidden first and stays hidden when Valid is false; otherwise Refresh shows
        /// it.
        /// </summary>
        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            this.gameObject.SetActive(false);

            if(!Valid)
            {
                return false;
                
            }
            Refresh();
            return true;
        }

        private void Refresh()
        {
            this.gameObject.SetActive(true);
            detail.gameObject.SetActive(Data.is_active);
            inactve_detail.gameObject.SetActive(!Data.is_active);
            // Only the visible label's text is updated; the hidden label keeps its earlier text.
            if(Data.is_active)
            {
                detail.text = Data.text_;
            }
            else
            {
                inactve_detail.text = Data.text_;
            }
                
        }
        #endregion
    }
}
