/*
 * Handles a hero summon reply by loading the summon success panel through a coroutine on the UI
 * manager and opening it at the message's index.
 */
using UnityEngine;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_HeroSummon))]
    public sealed class MSG_SC_HeroSummonHandler
    {
        public static int Execute(proto.MSG_SC_HeroSummon message)
        {
            UI.UIManager.Instance.StartCoroutine(UI.UIManager.Instance.AsyncGetPanel<UI.HeroSummonSuccessPanel>(delegate(UI.Panel p)
            {
                ((UI.HeroSummonSuccessPanel)p).Open((int)message.index);
            }, false, false));

            // Returns 0 at once, so the panel may open only after this method has returned.
            return 0;
        }
    }
}
