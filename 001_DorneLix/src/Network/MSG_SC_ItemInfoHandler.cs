/*
 * Applies an item info message to the item manager and then fires the item-info event. After that
 * it refreshes each visible item-related panel: the explore map's add-hero button, the main
 * panel's red points, and the call hero, draw call and call success panels. Parsing runs before
 * the event and the refreshes.
 */
using UnityEngine;
using DorneLix;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_ItemInfo))]
    public sealed class MSG_SC_ItemInfoHandler
    {
        public static int Execute(proto.MSG_SC_ItemInfo message)
        {
            ItemManager.Instance.parse(message, false);
            Evteno.GameEvent.Fire((int)ConstDefine.kInitItemInfo_Event);

            if (UI.UIManager.Instance.IsPanelVisible<UI.ExploreMapPanel>())
            {
                // Takes the panel's game object and reads the map component back from it before
                // refreshing the bag button.
                GameObject obj = UI.UIManager.Instance.GetPanel<UI.ExploreMapPanel>(null).gameObject;
                UI.ExploreMapPanel map = obj.GetComponent<UI.ExploreMapPanel>();
                map.RefreshBagAddHeroBtn();
            }

            if (UI.UIManager.Instance.IsPanelVisible<UI.MainPanel>())
            {
                UI.UIManager.Instance.GetPanel<UI.MainPanel>(null).RefreshAllRedPoints();
            }

            //召唤界面
            if (UI.UIManager.Instance.IsPanelVisible<UI.CallHeroPanel>())
            {
                UI.UIManager.Instance.GetPanel<UI.CallHeroPanel>(null).RefreshData();
            }
            //探宝
            if (UI.UIManager.Instance.IsPanelVisible<UI.DrawCallPanel>())
            {
                UI.UIManager.Instance.GetPanel<UI.DrawCallPanel>(null).RefreshData();
            }
            //召唤成功
            if (UI.UIManager.Instance.IsPanelVisible<UI.CallSuccessPanel>())
            {
                UI.UIManager.Instance.GetPanel<UI.CallSuccessPanel>(null).RefreshBtn();
            }
            return 0;
        }
    }
}
