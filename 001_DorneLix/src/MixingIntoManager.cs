/*
 * Stores the most recent server buy-info message in one shared instance and sends the money-store
 * buy request. parse replaces the stored message wholesale, and CleanUp resets it to an empty
 * message. Until either is called, mixingInto is null.
 */
using DorneLix.Network;

namespace DorneLix
{
    public class MixingIntoManager
    {
        public MixingIntoManager()
        {
            
        }

        private static MixingIntoManager s_instance = new MixingIntoManager();

        public static MixingIntoManager Instance
        {
            get { return s_instance; }
        }

        public proto.MSG_SC_BuyInfo mixingInto { get; set; }

        public void CleanUp()
        {
            mixingInto = new proto.MSG_SC_BuyInfo();
        }

        public void parse(proto.MSG_SC_BuyInfo message)
        {
            mixingInto = message;
        }

        #region Send
        public void Send_MSG_CS_MoneyStoreBuy(bool multi_buy)
        {
            proto.MSG_CS_MoneyStoreBuy msg = new proto.MSG_CS_MoneyStoreBuy();
            // multi_buy is copied as given and nothing else is set on the request.
            msg.multi_buy = multi_buy;
           
            NetworkManager.Instance.SendMessage(msg, true);
        }
        #endregion
    }
}
