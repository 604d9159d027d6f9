/*
 * Fills a fixed row of push-setting items from a list of notice records, binding each item to the
 * record at the same position.
 */
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Util;

namespace DorneLix.UI
{
    public class NewSystemSettingItem : SlotTypeBase
    {
        public List<SystemSettingItem> itemlist;

        public override bool BindData(object data)
        {
            List<table.XgNoticeRecvRecord> recordlist = data as List<table.XgNoticeRecvRecord>;
            // The record list must hold at least itemlist.Count entries, since item i always reads
            // record i.
            for (int i = 0; i < itemlist.Count; i++)
            {
                itemlist[i].BindData(recordlist[i]);
            }
            gameObject.SetActive(true);
            return true;
        }
    }
}
