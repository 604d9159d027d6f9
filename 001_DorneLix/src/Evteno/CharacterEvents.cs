/*
 * Acts as a per-character event hub: other parts subscribe callbacks to an Event, and Fire invokes
 * them with an optional target and integer arguments. Callbacks are stored in a CallbackDict keyed
 * by the event's integer value and can be limited to a number of triggers. All callbacks are
 * dropped on despawn, so subscribers must subscribe again after a pooled character respawns.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.Evteno
{
    public class CharacterEvents : CharacterComponent
    {
        /// <summary>
        /// Values are used as integer keys, so reordering members changes which stored callbacks an
        /// event reaches. None is 0 and cannot be subscribed.
        /// </summary>
        public enum Event
        {
            None = 0,
            OnHitWhenShieldBashing,
            OnDodging,
            OnAttackHit,
            OnComboHit,
            OnChargeAttackHit,
            OnInstantSkillHit,
            OnShieldAttackHit,
            OnQteHit,
            OnComboCast,
            OnChargeAttackCast,
            OnInstantSkillCast,
            OnShieldAttackCast,
            OnQteCast,
            OnCriticalHit,
            OnHealHit,
            OnMeleeContact,
            OnMeleeContactPass,
            OnRangedFire,
            OnProcessTargetPass,
            OnKeyEffect,
            OnAttackEnd,
            OnComboEnd,
            OnChargeAttackEnd,
            OnInstantSkillEnd,
            OnShieldAttackEnd,
            OnQteEnd,
            OnBeHit,
            OnBeHitByTrap,
            OnBeCriticalHit,
            OnSpawned,
            OnDespawned,
            OnTransported,
            OnKill,
            OnComboInterrupted,
            OnDying,
            OnDead,
            OnTargetInSight,
            OnRevive,
            OnQtePrompt,
            OnAsstJumpIn,
            OnSwitchIn,
        }

        public delegate void OnEventD(TargetObject targetObject, int[] p);

        private CallbackDict mEvents                = new CallbackDict();
        
        #region UNITY_MESSAGES
        public override void COnDespawned()
        {
            mEvents.Clear();
        }
        #endregion

        #region Event Operations
        public const Event NoEvent = Event.None;

        public static Event ToEvent(string e)
        {
            return Util.EnumCvt<Event>.Get(e, false);
        }

        public void Fire(Event e, TargetObject targetObject = null, params int[] p)
        {
            // BeginList and EndList bracket the walk over the callbacks. Items already disposed or
            // expired are skipped.
            var list                                = mEvents.BeginList((int)e);
            if (null != list)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    var item                        = list[i];
                    if (!item.disposed && !item.expired)
                    {
                        var callback                = (OnEventD)item.Invoke();
                        callback(targetObject, p);

                        // A callback that has just used up its trigger count is removed right
                        // after it runs.
                        if (item.expired)
                        {
                            this.mEvents.Remove((int)e, callback);
                        }
                    }
                }
                mEvents.EndList(ref list);
            }
        }

        public void Subscribe(Event e, OnEventD onEvent, int triggerCount = -1)
        {
            // A trigger count of 0 is treated as 1; the default of -1 is passed to CallbackDict
            // unchanged.
            if (0 == triggerCount)
            {
                triggerCount                        = 1;
            }
            if (Event.None != e)
            {
                this.mEvents.Add((int)e, onEvent, triggerCount);
            }
        }

        /// <summary>
        /// Unsubscribing from None does nothing, just as subscribing to it does nothing.
        /// </summary>
        public void Unsubscribe(Event e, OnEventD onEvent)
        {
            if (Event.None != e)
            {
                this.mEvents.Remove((int)e, onEvent);
            }
        }
        #endregion
    }
}
