/*
 * A list slot that shows the display name of one selected team option, carried as an id and name
 * pair in a TeamCreatSelectedAdapter.
 */
using UnityEngine;
using table;

namespace DorneLix.UI
{
    public class TeamCreatSelectedAdapter
    {
        public int selectedID;
        public string selectedName;
    }
    public class SlotTeamCreatSelectedItem : SlotTypeBase
    {
        public UILabel itemName;
        public TeamCreatSelectedAdapter Data
        {
            get
            {
                return GridData as TeamCreatSelectedAdapter;
            }
        }

        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            gameObject.SetActive(true);
            Refresh();
         
            return true;
        }

        void Refresh()
        {
            // Data that is not a TeamCreatSelectedAdapter shows the literal text "null"; BindData
            // still returns true and keeps the slot active.
            if(Data == null)
            {
                itemName.text = "null";
                return;
            }
            itemName.text = Data.selectedName;
        }
    }

}
