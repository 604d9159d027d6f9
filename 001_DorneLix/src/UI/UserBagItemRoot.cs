/*
 * One scroll row holding two bag slots. BindData stores a UserBagItemInfo and fills the slots: the
 * right slot is hidden when the row has only one equip. A click opens NewEquipDetailPanel in SOLID
 * mode, and in change mode it also calls ChangeEquip on that panel.
 */
using UnityEngine;
using System.Collections.Generic;

namespace DorneLix.UI {
    public class UserBagItemRoot : SlotTypeBase  {

        public NewUserBagItem itemLeft;
        public NewUserBagItem itemRight;

        public UIWidget widget;

        public float starHeight;

        public override UIWidget ElementBG {
            get {
                return widget;
            }
        }

        public class UserBagItemInfo {
            public bool needChange;
            public List<EquipItemAdapter> equips;
        }

        public UserBagItemInfo Data {
            get { return GridData as UserBagItemInfo; }
        }

        public List<EquipItemAdapter> Equips {
            get { return Data.equips; }
        }

        public bool NeedChange {
            get { return Data.needChange; }
        }

        /// <summary>
        /// Valid comes from the base class; the slots are filled only when it is true.
        /// </summary>
        public override bool BindData(object data) {
            GridData = data;
            if (Valid) {
                Fresh();
            }
            return Valid;
        }

        /// <summary>
        /// Called for each new row before data is bound, so both slots create their icon once.
        /// </summary>
        public void SetGridComonent(Object prefab) {
            itemLeft.AddComponent(prefab as GameObject,starHeight);
            itemRight.AddComponent(prefab as GameObject,starHeight);
        }

        private void Fresh() {
            gameObject.SetActive(true);
            if (Equips.Count > 0) {
                itemLeft.BindData(Equips[0]);
                // The handler reads Equips when clicked, so it uses the row's current data.
                itemLeft.OnClick = (GameObject go) => { EquipClick(Equips[0]); };
            }
            if (Equips.Count > 1) {
                itemRight.gameObject.SetActive(true);
                itemRight.BindData(Equips[1]);
                itemRight.OnClick = (GameObject go) => { EquipClick(Equips[1]); };
            }else {
                itemRight.gameObject.SetActive(false);
            }
        }

        private void EquipClick(EquipItemAdapter adapter) {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewEquipDetailPanel>((p) => {
                NewEquipDetailPanel panel = p as NewEquipDetailPanel;
                panel.Open(adapter,NeedChange, NewEquipDetailPanel.EquipFuncType.SOLID);
                if (NeedChange) {
                    panel.ChangeEquip(adapter);
                }
            }));
        }
    }
}
