/*
 * Dying fires OnDying when it starts, with parameter 4 as the source. It then requests OnDead
 * once: either when node.anim.timeStep accumulates past length plus 0.1, or when the node ends
 * with the character not alive. The OnDead fire is deferred to character.endofUpdate. End logs an
 * error when a dead character leaves for a motion other than SwitchOut or Die.
 */
using UnityEngine;

namespace DorneLix.Evteno.Motion {
public sealed class Dying : MotionNode.Component {
    float mTimer;
    bool mEventFired;

    public Dying() { }

    public override void Start() {
        mTimer = 0f;
        mEventFired = false;

        var src = Parameter<TargetObject>(4);
        character.events.Fire(CharacterEvents.Event.OnDying, src);
    }

    public override void Update() {
        if (!mEventFired) {
            mTimer += node.anim.timeStep;
            // For example, with length 1.2 the request happens once the timer reaches 1.3.
            if (mTimer >= length + 0.1f) {
                RequestFire();
            }
        }
    }

    public override void End(MotionNode next) {
        if (null != next &&
            next.motionType != MotionType.SwitchOut &&
            next.motionType != MotionType.Die &&
            !character.status.alive) {
            UnityEngine.Debug.LogError(string.Format(
                "Dead State Breached, {0} Die -> {1}",
                character.name, next.motionType));
        }
        // Covers a node that ends before the timer elapses, but only while the character is still
        // dead.
        if (!mEventFired && !character.status.alive) {
            RequestFire();
        }
    }

    private void RequestFire() {
        // Set before subscribing so that neither the timer nor End can add the handler a second
        // time.
        mEventFired = true;
        character.endofUpdate += FireOnDeadEvent;
    }

    private void FireOnDeadEvent() {
        character.events.Fire(CharacterEvents.Event.OnDead, character.targetObject);
    }
}
}
