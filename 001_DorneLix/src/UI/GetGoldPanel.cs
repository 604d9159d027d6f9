/*
 * Shows four gold-source items, refreshes them on Open and, on click, jumps to the chosen function
 * when it is unlocked and not finished.
 */
using UnityEngine;
using table;
using static HyperlinkSystem;
using DorneLix.Locale;

namespace DorneLix.UI
{
    public class GetGoldPanel : Panel
    {
        public GetGoldItem[] function_items; 
        protected override void OnEventSetup ()
        {
            // The ids are assigned by slot, so function_items needs at least four entries in this
            // order.
            function_items[0].function_id = FunctionID.FUNCTION_ID_DESERT_TSLAND;
            function_items[1].function_id = FunctionID.FUNCTION_ID_GOLD_SHOP;
            function_items[2].function_id = FunctionID.FUNCTION_ID_EXTRACT_SOUL;
            function_items[3].function_id = FunctionID.FUNCTION_ID_SOUL_SHOP;
            for (int i = 0; i < function_items.Length ; i++)
            {
                UIEventListener.Get(function_items[i].btn_function).onClick += OnFunctionClick;
            }
		}

        void OnFunctionClick(GameObject go)
        {
            // The handler is attached to each item's btn_function, so the item is looked up on the
            // clicked object; when none is there the click does nothing.
            GetGoldItem item = go.GetComponent<GetGoldItem>();
            if (item != null)
            {
                // Locked functions ignore the click; finished ones only raise a notice for the
                // soul extraction entry.
                if (UserManager.Instance.IsFuncOpen(item.function_id))
                {
                    if (!item.finished)
                    {
                        // The panel closes after the jump.
                        FuncJump.DoJumpFunctionTable(item.function_id);
                        Close();
                    }

                    else
                    {
                        if(item.function_id == FunctionID.FUNCTION_ID_EXTRACT_SOUL)
                        {
                            UIManager.Instance.Notice(Text.times_is_run_out);
                        }
                    }
                }
            }

        }

        void OnCloseBtnClick(GameObject go)
        {
            Close();
        }


        public void Open()
        {
            Show = true;
            // Refreshing here updates each item's finished flag before any click reads it.
            ShowFunction();
        }

        void ShowFunction()
        {
            for (int i = 0; i < function_items.Length; i++)
            {
               function_items[i].ShowFunctionData();
            }
        }


        void Close()
        {
            Show = false;
        }
    }
}
