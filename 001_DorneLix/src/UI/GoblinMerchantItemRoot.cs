/*
 * One row of the goblin shop grid; propItems holds its item slots, and binding only activates the
 * row.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    public class GoblinMerchantItemRoot : SlotTypeBase
    {
        public List<GoblinMerchantItem> propItems = new List<GoblinMerchantItem>();

        public override bool BindData(object data)
        {
            gameObject.SetActive(true);
            return true;
        }
    }
}
