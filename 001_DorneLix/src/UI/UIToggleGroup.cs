/*
 * Makes a list of UIToggle act as one group by giving them all a group number from
 * Panel.GenTabGroupValue in Start, and lets callers read or set the chosen toggle by list index.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI {
    public class UIToggleGroup : MonoBehaviour {
        //--------------------------------------------------------------------------
        public List<UIToggle> toggles;
        private Int32 group_;
        //--------------------------------------------------------------------------
        private void Start() {
            // A fresh number per instance keeps separate groups from sharing one.
            group_ = Panel.GenTabGroupValue();


            for (Int32 i = 0; i < toggles.Count; ++i) {
                toggles[i].group = group_;
            }
        }
        //--------------------------------------------------------------------------
        public Int32 GetSelected(out UIToggle seled) {
            for (Int32 i = 0; i < toggles.Count; ++i) {
                if (toggles[i].value) {
                    seled = toggles[i];
                    return i;
                }
            }
            seled = null;
            // With no toggle on this gives 0 and a null toggle, the same index as the first
            // toggle, so callers must test seled.
            return 0;
        }
        //--------------------------------------------------------------------------
        public void Select(Int32 index) {
            // Out-of-range indexes are ignored.
            if (index >= 0 && index < toggles.Count) {
                toggles[index].value = true;
            }
        }
    } // UIToggleGroup
} // namespace DorneLix.UI
