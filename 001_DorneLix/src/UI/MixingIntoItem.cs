/*
 * Row in the exchange history showing one MoneyBuyInfo: diamonds spent, gold received, and a crit
 * label when the multiple is above one. BindData stores the data and hides the row, then shows and
 * fills it only when the inherited Valid check passes.
 */
using UnityEngine;
using proto;
using DorneLix;
using table;
using DorneLix.Table;
using DorneLix.Locale;

namespace DorneLix.UI
{
   internal sealed  class MixingIntoItem : SlotTypeBase
    {
       public UILabel diamond_num;
       public UILabel gold_num;
       public UILabel crit;
       /// <summary>
       /// The as cast gives null when the bound object is not a MoneyBuyInfo.
       /// </summary>
       public MoneyBuyInfo Data
       {
           get { return GridData as MoneyBuyInfo; }
       }
       public override bool BindData(object grid_data)
       {           
           GridData = grid_data;
           // Hiding the row first means a rejected binding leaves it hidden rather than showing
           // stale values.
           gameObject.SetActive(false);
           if (Valid == false)
           {
               return false;
           }
           gameObject.SetActive(true);          
           ShowData();
           return true;
       }

       private void ShowData()
       {
            diamond_num.text = Data.diamond.ToString();
            gold_num.text = Data.gold.ToString();
            // A multiple of 1 or less hides the crit label, so a reused row does not keep an older
            // crit text.
            if (Data.multiple>1)
            {
                crit.gameObject.SetActive(true);
                crit.text = string.Format(Text.mixing_info_multiple,Data.multiple);
            }
            else
            {
                crit.gameObject.SetActive(false);
            }
            
           
       }
    }
}
