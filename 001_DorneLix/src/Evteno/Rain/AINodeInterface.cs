/*
 * Hooks that a behavior-tree node exposes to AIDriver and to AIObject, which calls AIOnDespawned
 * on despawn.
 */
using UnityEngine;
using RAIN.Core;
using RAIN.Action;

namespace DorneLix.Evteno.Rain
{
    public interface AINodeInterface
    {
        void AIStart(AI ai);

        RAINAction.ActionResult AIExecute(AI ai);

        void AIStop(AI ai);

        void AIOnDespawned();
    }
}
