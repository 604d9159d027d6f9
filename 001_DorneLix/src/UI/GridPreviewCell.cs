/*
 * Shows one prestige exchange item as an award icon with its name and colour. Binding null hides
 * the cell; otherwise FreshData builds an award from the record's type, id and count.
 */
using UnityEngine;
using table;

namespace DorneLix.UI
{
public class GridPreviewCell : MonoBehaviour {
    public GridAward award_;
    public UILabel lb_name;

    private PrestigeExchangeItemRecord record_;
    public PrestigeExchangeItemRecord ExchangeItemRecord {
        get { return record_; }
    }
    public void BindData(PrestigeExchangeItemRecord record) {
        record_ = record;
        if (record_ != null) {
            gameObject.SetActive(true);
            FreshData();
        }
        else
            gameObject.SetActive(false);

    }

    void FreshData() {

        var award_info = new GridAward.AwardInfo(ExchangeItemRecord.item_type, ExchangeItemRecord.item_id, ExchangeItemRecord.item_num);

        // Name and colour are both derived from the award after it is bound.
        award_.BindData(award_info); // 处理icon
        lb_name.text = award_.GetGridAwardName();  // 处理名字
        UICommon.SetAwardColor(award_info, lb_name); // 处理颜色
    }
}
}
