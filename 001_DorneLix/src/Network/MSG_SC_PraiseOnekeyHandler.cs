/*
 * For a successful one-key praise of friends (ret 0, type PT_FRIEND), reloads the news list on the
 * visible friends panel. Other praise types and failed replies are ignored, and 0 is returned.
 */
using UnityEngine;

using proto;
using DorneLix;
using DorneLix.UI;


namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_PraiseOnekey))]
    public sealed class MSG_SC_PraiseOnekeyHandler
    {
        public static int Execute(proto.MSG_SC_PraiseOnekey message)
        {
            if (message.ret == 0)
            {
                if (message.type == proto.PraiseType.PT_FRIEND)
                {
                    if (UIManager.Instance.IsPanelVisible<FriendsPanel>())
                    {
                        FriendsPanel obj = UIManager.Instance.GetPanel<FriendsPanel>(null);
                        // Unlike the single-praise reply, the whole news list is reloaded rather
                        // than one entry's praise being shown.
                        obj._friend_news.FreshData();
                    }                        
                }                    
            }

            return 0;

        }
    }
}
