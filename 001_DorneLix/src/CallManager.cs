/*
 * Empty class with no members, state or behaviour.
 */
using UnityEngine;

namespace DorneLix {
    public class CallManager 
    {
    }
}
