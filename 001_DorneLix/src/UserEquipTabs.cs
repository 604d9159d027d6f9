/*
 * Tab buttons for equip types. Init wires each toggle to the shared callback and stores the tab's
 * type as the listener parameter, which NewUserBagPanel reads back as the chosen type. Show checks
 * only the matching tab, and RefreshRed sets each red point from ItemManager.
 */
using UnityEngine;

namespace DorneLix {
    public class UserEquipTabs : MonoBehaviour {

        [System.Serializable]
        public class EquipTabType {
            public table.EquipItemType type;
            public UIToggle toggle;
            public GameObject redPoint;

        }

        public EquipTabType[] tabs;
      
        public void Init(UIEventListener.VoidDelegate callback) {
            for (int i = 0; i < tabs.Length; i++) {
                UIEventListener listener = UIEventListener.Get(tabs[i].toggle.gameObject);
                // The handler is added with +=, so each call to Init adds another one.
                listener.onClick += (GameObject go) => { callback(go); };
                listener.parameter = (int)tabs[i].type;
                tabs[i].toggle.value = false;
                tabs[i].redPoint.SetActive(false);
            }
        }

        public void Show(int type) {
            for (int i = 0; i < tabs.Length; i++) {
                tabs[i].toggle.value = type == (int)tabs[i].type;
            }
        }

        public void RefreshRed() {
            for (int i = 0; i < tabs.Length; i++) {
                tabs[i].redPoint.SetActive(ItemManager.Instance.IsUserFilterRedOn(0, (int)tabs[i].type));
            }
        }
    }
}
