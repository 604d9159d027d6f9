/*
 * Forwards the trigger messages Unity sends this object to the inherited callbacks, doing nothing
 * when a callback is unset.
 */
using UnityEngine;

namespace DorneLix.Evteno
{
    public class UnityTriggerProxy : TriggerMessageProxy
    {
        private void OnTriggerEnter(Collider other)
        {
            if (null != onTriggerEnter)
            {
                onTriggerEnter(other);
            }
        }

        private void OnTriggerStay(Collider other)
        {
            if(null != onTriggerStay)
            {
                onTriggerStay(other);
            }
        }

        private void OnTriggerExit(Collider other)
        {
            if (null != onTriggerExit)
            {
                onTriggerExit(other);
            }
        }
    }
}
