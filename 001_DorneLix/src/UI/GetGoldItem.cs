/*
 * Fills one entry of the gold-sources list from the function config table and works out whether it
 * is unlocked and, for the desert island, finished. ShowFunctionData sets the icon and name, and
 * it shows the unlock-level label when the player is below the required level. It tints the icon
 * gray while locked. The finished flag it leaves behind is read by GetGoldPanel to decide whether
 * a click jumps to the function.
 */
using DorneLix.Locale;
using table;
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.UI
{
    public class GetGoldItem : MonoBehaviour
    {
        public TexturePoint icon;
        public UILabel function_name;
        public GameObject btn_function;
        public GameObject finish_sprite;
        public UILabel open_level;
        public FunctionID function_id;

        [HideInInspector]
        public bool finished = false;
        /// <summary>
        /// Set by ShowFunctionData and used only for the icon tint.
        /// </summary>
        bool has_open;

        public void ShowFunctionData()
        {
            FunctionConfigRecord record = TableManager.Instance.function_config_.GetRecord((int)function_id);
            // An unknown function id leaves the item untouched.
            if(record != null)
            {
                icon.SetIcon(record.icon);
                function_name.text = StringTable.getValue(record.name);

                if (UserManager.Instance.DynamicInfo.level >= record.open_level)
                {
                    open_level.gameObject.SetActive(false);
                    has_open = true;
                }
                else
                {
                    has_open = false;
                    open_level.gameObject.SetActive(true);
                    open_level.text = string.Format(DorneLix.Locale.Text.open_level, record.open_level);
                }

                if(function_id == FunctionID.FUNCTION_ID_EXTRACT_SOUL)
                {
                    // Under Simplified Chinese the name is split onto two lines after its third
                    // character; Insert needs the name to have at least three characters.
                    if (Localization.Instance.locale == LangID.ZHCN)
                    {
                        string str = function_name.text.Insert(3, "\n");
                        function_name.text = str;
                    }
					finish_sprite.gameObject.SetActive(false);
                }
				else if(function_id == FunctionID.FUNCTION_ID_DESERT_ISLAND)
                {
                    // Finished requires resets equal to the global maximum and a progress index of
                    // exactly 15. finished is recomputed on every call.
                    bool is_maxReset = DesertIslandManager.Instance.ResetTimes == TableManager.Instance.GetGlobalInt("G_DESERT_ISLAND_MAX_RESET_TIMES");
					bool is_fifthteenProgress = DesertIslandManager.Instance.NowProgressIndex == 15;
					finished = false;
					if(is_maxReset)
					{
						if(is_fifthteenProgress)
						{
                            finished = true;
						}
					}
		            // The finish marker mirrors the flag just computed, so it hides again once
		            // either condition stops holding.
		            finish_sprite.gameObject.SetActive(finished);
        				
				}
				else if(function_id == FunctionID.FUNCTION_ID_SOUL_SHOP)
				{
					// Same split, here after the fourth character.
					if(Localization.Instance.locale == LangID.ZHCN)
					{
						string str = function_name.text.Insert(4, "\n");
						function_name.text = str;
					}
					finish_sprite.gameObject.SetActive(false);
				}
                else
                {
                    finish_sprite.gameObject.SetActive(false);
                }
                UITexture bg_icon = icon.GetComponentInChildren<UITexture>();
                if (bg_icon != null)
                {
                    // Color follows has_open, which was set above from the level comparison.
                    bg_icon.color = has_open ? UICommon.ColorPicColor : UICommon.GrayPicColor;
                }
                
            }
        }
    }
}
