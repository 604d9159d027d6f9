/*
 * Panel that shows one function-config record: its name, its unlock level in a localized format
 * and its award text. Open makes the panel visible first and then fills the labels. Close hides it
 * again.
 */
using UnityEngine;
using DorneLix.Locale;
using table;

namespace DorneLix.UI
{
	public class MainTipsPanel : Panel
	{
		public Transform hoder;
	    public UILabel function_name;
	    public UILabel Function_open_level;
	    public UILabel Award_details;
		protected override void OnEventSetup()
		{
      
		}
	

  
	
		
		public void Open(int function_id)
		{
			Show = true;
            ShowFunctionData(function_id);
		}

		public void Close()
		{
			Show = false;
		}

        void ShowFunctionData(  int function_id)
        {
            // An id with no record returns early, so the labels keep the previous function's text.
            table.FunctionConfigRecord record = TableManager.Instance.function_config_.GetRecord(function_id);
            if (record == null)
            {
                return;
            }
            function_name.text = Table.StringTable.getValue(record.name);
            // The record's open_level is placed into the localized guild_far_open_tips format
            // string.
            Function_open_level.text =string.Format( Text.guild_far_open_tips, record.open_level);
            Award_details.text = Table.StringTable.getValue(record.award_detail);
            // The label's size is read after its text was set; above 40 units of height the text
            // is left aligned, otherwise centred.
            if (Award_details.localSize.y > 40f)
            {
                Award_details.alignment = NGUIText.Alignment.Left;
            }
            else
            {
            Award_details.alignment = NGUIText.Alignment.Center;
            }
            
        }
	
	}
}
