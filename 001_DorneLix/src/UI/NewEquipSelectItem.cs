using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// A row of the equip selection list: the equip icon and name, a button to put it on and,
    /// when the hero already wears it, a button to take it off.
    /// </summary>
    public class NewEquipSelectItem : SlotTypeBase
    {
        public Transform equipHoder;
        public UILabel lb_name;
        public GameObject obj_select_btn;
        public GameObject obj_down_btn;
        [HideInInspector]
        public GridEquipSquare equipItem;

        public EquipSelectedAdapter equipSelectedAdapter
        {
            get { return GridData as EquipSelectedAdapter; }
        }

        public UIEventListener.VoidDelegate OnSelectClick
        {
            set { UIEventListener.Get(obj_select_btn).onClick = value; }
        }

        public UIEventListener.VoidDelegate OnDownClick
        {
            set { UIEventListener.Get(obj_down_btn).onClick = value; }
        }

        public void CloneItem(GameObject go)
        {
            // Created once; later bindings reuse the same icon.
            if (equipItem == null)
            {
                equipItem = UICommon.InstantiatePrefabToHolder(go, equipHoder, 1f, 0f, 0f).GetComponent<GridEquipSquare>();
                equipItem.gameObject.SetActive(true);
            }
        }

        public override bool BindData(object data)
        {
            GridData = data;
            gameObject.SetActive(false);
            if (!Valid || equipSelectedAdapter.equipAdapter == null) return false;
            gameObject.SetActive(true);

            EquipSelectedAdapter adapter = equipSelectedAdapter;
            if (equipItem != null)
            {
                equipItem.BindData(adapter.equipAdapter);
                equipItem.ShowEquip = adapter.onLine;
            }
            if (lb_name != null)
                lb_name.text = adapter.equipAdapter.Name;
            obj_select_btn.SetActive(!adapter.isSelfEquip);
            obj_down_btn.SetActive(adapter.isSelfEquip);
            return true;
        }
    }
}
