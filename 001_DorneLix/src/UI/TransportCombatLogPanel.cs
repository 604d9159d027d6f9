/*
 * Lists the robbery log for a transport ship. Open stores the server message and rebuilds every
 * row. Each row gets text for a failed raid, money-only losses, or money plus summed item losses.
 * Items are matched by position against the ship's goods and random-award tables. An age label is
 * chosen by bucketing seconds since the entry was created. Rows are reused by index name.
 */
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace DorneLix.UI
{
	sealed class TransportCombatLogPanel : Panel {

    public GameObject obj_transort_log;
    public GameObject btn_close;
    public ContainerScrollView scrol_infomation;
    /// <summary>
    /// Rebuilt for each log entry. It maps each prop record to the total robbed amount of that
    /// item.
    /// </summary>
    private Dictionary<table.PropItemRecord, int> transport_log;
    private proto.MSG_SC_TransportLog log_message;

    protected override void OnEventSetup()
    {
      scrol_infomation.Init(obj_transort_log);
      UIEventListener.Get(btn_close).onClick = (UnityEngine.GameObject a) => { this.Show = false; };
    }
    public void Open(proto.MSG_SC_TransportLog message)
    {
      log_message = message;
      Show = true;
      FreshLogData();
    }
    private void FreshLogData()
    {
      // Rows of a longer earlier log stay hidden; BindData shows each row used.
      scrol_infomation.HideAll();
      for (int i = 0; i < log_message.log_list.Count; i++)
      {
        proto.MSG_SC_TransportLog.LogInfo loginfo = log_message.log_list[i];
        if (loginfo == null)
        {
          // A null entry ends the loop here, so the rows after it are not filled and Reposition
          // does not run.
          return;
        }
        transport_log = new Dictionary<table.PropItemRecord, int>();
        // Wraps the robber's name in a link tag that carries their guid.
        string rob_name = string.Format("[url=3:1,{0},0]{1}[/url]", loginfo.guid,loginfo.name);
        TransportCombatLogItem log_slot = scrol_infomation.GetElement<TransportCombatLogItem>(i.ToString());
        if (log_slot == null)
        {
          log_slot = scrol_infomation.NewElement<TransportCombatLogItem>(i.ToString());
        }
        // A result of 0 uses the rob-win text with the robber and ship name. No items are listed.
        if (loginfo.result==0)
        {
         log_slot.lb_innertext.text= string.Format(DorneLix.Locale.Text.transport_log_rob_win, rob_name,DorneLix.Locale.Text.transport_ship_name[log_message.id]);
        }
        else
        {
          for (int j = 0; j < loginfo.goods_item_robbed_num.Count;j++)
          {
            // Robbed counts line up by position with the award items of the ship's goods record.
            // Counts beyond the award list stop the loop.
            table.TransportGoodsRecord TransportGoodsData = TableManager.Instance.transport_goods_.GetRecord(TransportManager.Instance.TransportShip(log_message.id).goods_id);
            if (TransportGoodsData == null)
            {
              continue;
            }
            if (j>TransportGoodsData.award_item.Count-1)
            {
              break;
            }
            table.PropItemRecord PropItemData = TableManager.Instance.prop_item_.GetRecord(TransportGoodsData.award_item[j].id);
            if (PropItemData== null)
            {
              continue;
            }
            if (loginfo.goods_item_robbed_num[j]==0)
            {
              continue;
            }
            // Entries that resolve to the same record key are summed. Zero counts are skipped so
            // that they do not create an item line.
            if (transport_log.ContainsKey(PropItemData))
            {
              transport_log[PropItemData] += loginfo.goods_item_robbed_num[j];
            }
            else
            {
              transport_log[PropItemData] = loginfo.goods_item_robbed_num[j];
            }
          }
          for (int j = 0; j < loginfo.random_item_robbed_num.Count; j++)
          {
            // Same positional matching as above, against the random award record of the ship's
            // random_award_id.
            table.TransportRandomAwardRecord RandomTransportGoodsData = TableManager.Instance.random_transport_goods_.GetRecord(TransportManager.Instance.TransportShip(log_message.id).random_award_id);
            if (RandomTransportGoodsData == null)
            {
              continue;
            }
            if (j > RandomTransportGoodsData.item.Count - 1)
            {
              break;
            }
            table.PropItemRecord PropItemData = TableManager.Instance.prop_item_.GetRecord(RandomTransportGoodsData.item[j].id);
            if (PropItemData == null)
            {
              continue;
            }
            if (loginfo.random_item_robbed_num[j] == 0)
            {
              continue;
            }
            if (transport_log.ContainsKey(PropItemData))
            {
              transport_log[PropItemData] += loginfo.random_item_robbed_num[j];
            }
            else
            {
              transport_log[PropItemData] = loginfo.random_item_robbed_num[j];
            }
          }
          // With no item losses, only the robbed money is reported. Otherwise the item lines are
          // appended after the header text.
          if(transport_log.Count==0)
          {
            log_slot.lb_innertext.text = string.Format(DorneLix.Locale.Text.transport_log_rob_lose_money, rob_name, DorneLix.Locale.Text.transport_ship_name[log_message.id],loginfo.money_robbed_num);
          }
          else
          {
            log_slot.lb_innertext.text = string.Format(DorneLix.Locale.Text.transport_log_rob_lose_much, DorneLix.Locale.Text.transport_ship_name[log_message.id], rob_name, loginfo.money_robbed_num,string.Empty);
            StringBuilder message = new StringBuilder();
            foreach (KeyValuePair<table.PropItemRecord, int> node in transport_log)
            {
                int count = node.Value;
                table.PropItemRecord propdata = node.Key;
                message.Append(string.Format(DorneLix.Locale.Text.transport_log_rob_items, count, DorneLix.Table.StringTable.getValue(propdata.name)));
            }
          log_slot.lb_innertext.text +=message.ToString();
          }
        }
        // Age in seconds. The value is computed from a conversion of the current time and the
        // entry's create_time.
        long now = (int)DorneLix.Util.TimeHelper.ConvertDateTimeInt(System.DateTime.Now);
        long offset = now - loginfo.create_time;
        if (offset < 60)
        {
          log_slot.lb_time.text = string.Format(DorneLix.Locale.Text.just_now);
        }
        else if (offset / 60 <= 50)
        {
          log_slot.lb_time.text = string.Format(DorneLix.Locale.Text.just_minute_later, offset / 60);
        }
        else if (offset / 60 > 50 && offset / 3600 <= 1)
        {
          log_slot.lb_time.text = "1" + DorneLix.Locale.Text.hours_later;
        }
        else if (offset / 3600 > 0 && offset / 3600 <= 24)
        {
          log_slot.lb_time.text = (offset / 3600) + DorneLix.Locale.Text.hours_later;
        }
        else if (offset / 3600 > 24)
        {
          log_slot.lb_time.text = (DorneLix.Locale.Text.one_day_later);
        }
        log_slot.BindData(i);
        // The row's name encodes its age, zero-padded to 12 digits. An age of 75 gives
        // "slot000000000075".
        log_slot.gameObject.name = string.Format("slot{0:D12}", offset);
      }
      scrol_infomation.Reposition(true);
    }
}
}
