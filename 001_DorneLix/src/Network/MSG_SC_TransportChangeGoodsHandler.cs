/*
 * Forwards a goods-change reply to the black iron car panel while that panel is visible. If ret is
 * NOT_FIND_EQUAL_INFO, it instead shows a string-table notice and returns before the panel sees
 * the message.
 */
using proto;


namespace DorneLix.Network
{
    [MessageHandler(typeof(MSG_SC_TransportChangeGoods))]
    public sealed class MSG_SC_TransportChangeGoodsHandler
    {
        public static int Execute(MSG_SC_TransportChangeGoods message)
        {
            if (message.ret == ErrorCode.NOT_FIND_EQUAL_INFO)
            {
                DorneLix.UI.UIManager.Instance.Notice(Table.StringTable.getValue("D_ACTIVITY_YHTIPS016"));

                return 0;
            }

            if (UI.UIManager.Instance.IsPanelVisible<UI.BlackIronCarPanel>())
            {
                UI.UIManager.Instance.GetPanel<UI.BlackIronCarPanel>().Handler_MSG_SC_TransportChangeGood_Message(message);
            }

            return 0;
        }
    }
}
