/*
 * Turns a trigger description string into a subscription on a character's event, motion or status
 * system, and can remove it again. Parse picks a Trigger subclass from the text's prefix. Each
 * subclass wraps the callback in the delegate type its system expects and keeps that delegate, so
 * Unsubscribe can pass the same instance back. Subscribe always unsubscribes first, so subscribing
 * twice to one character leaves a single registration.
 */
using System;
using UnityEngine;

namespace DorneLix.Evteno {
    public class TriggerParser {
        public delegate void GeneralizeEventD( TargetObject targetObject );

        private abstract class Trigger {
            public abstract void                Subscribe(Character character, GeneralizeEventD callback, int triggerCount);
            public abstract void                Unsubscribe(Character character);
        }
        private class EventTrigger: Trigger {
            public  CharacterEvents.Event       ev;
            public  CharacterEvents.OnEventD    onEvent;
            public EventTrigger(CharacterEvents.Event ev) {
                this.ev = ev;
            }
            public override void Subscribe(Character character, GeneralizeEventD callback, int triggerCount) {
                // The wrapper ignores the event's int parameters and forwards only the target.
                character.events.Subscribe(ev, this.onEvent = delegate(TargetObject targetObject, int[] intParam) {
                    callback(targetObject);
                }, triggerCount);
            }
            public override void Unsubscribe(Character character) {
                character.events.Unsubscribe(ev, onEvent);
            }
        }
        private class MotionTrigger: Trigger {
            public  DorneLix.Evteno.Motion.MotionType   motionType;
            public  DorneLix.Evteno.Motion.MotionStage  motionStage;
            public  DorneLix.Evteno.Motion.MotionSystem.OnEventD onMotion;
            public MotionTrigger(DorneLix.Evteno.Motion.MotionType motionType, DorneLix.Evteno.Motion.MotionStage motionStage) {
                this.motionType = motionType;
                this.motionStage = motionStage;
            }
            public override void Subscribe(Character character, GeneralizeEventD callback, int triggerCount) {
                // Motion callbacks carry no target, so the character's own targetObject is passed.
                character.motion.Subscribe(motionType, motionStage, this.onMotion = delegate(Motion.MotionNode node) {
                    callback(character.targetObject);
                }, triggerCount);
            }
            public override void Unsubscribe(Character character) {
                character.motion.Unsubscribe(motionType, motionStage, onMotion);
            }
        }
        private class StatusTrigger: Trigger {
            public  Status                      status;
            public  StatusEvent                 ev;
            public  int                         percentage;
            public  AOStatus.OnStatusEventD     onStatus;
            public  StatusTrigger(Status status, StatusEvent ev, int percentage) {
                this.status = status;
                this.ev = ev;
                this.percentage = percentage;
            }
            public override void Subscribe(Character character, GeneralizeEventD callback, int triggerCount) {
                // Status callbacks carry no arguments, so the character's own targetObject is
                // passed.
                character.status.Subscribe(status, ev, percentage, this.onStatus = delegate() {
                    callback(character.targetObject);
                }, triggerCount);
            }
            public override void Unsubscribe(Character character) {
                character.status.Unsubscribe(status, ev, percentage, onStatus);
            }
        }
        private Trigger                         m_trigger;
        private string                          m_text;

        public TriggerParser() {
        }
        /// <summary>
        /// Throws rather than leaving a parser without a trigger.
        /// </summary>
        public TriggerParser(string text) {
            if(!Parse(text)) {
                throw new Exception("parse trigger failed: " + text);
            }
        }
        /// <summary>
        /// The prefix test compares the first five characters, ignoring case, and the colon may be
        /// anywhere. A missing separator or an unknown prefix returns false. m_text is stored even
        /// then, and m_trigger keeps its earlier value.
        /// </summary>
        public bool Parse(string text) {
            m_text = text;
            int colon = text.IndexOf(':');
            if(-1 == colon) {
                return false;
            }
            if(0 == string.Compare(text, 0, "Event", 0, 5, true)) {
                // For Event:X, everything after the colon, here X, goes to
                // CharacterEvents.ToEvent.
                CharacterEvents.Event ev = CharacterEvents.ToEvent(text.Substring(colon + 1));
                m_trigger = new EventTrigger(ev);
                return true;
            }
            else if(0 == string.Compare(text, 0, "Motion", 0, 5, true)) {
                // Example Motion:X,Y: colon is at 6 and the comma at 8, so the type is
                // Substring(7, 1) = X and the stage is Substring(9) = Y.
                int comma = text.IndexOf(',');
                if(-1 == comma) {
                    return false;
                }
                DorneLix.Evteno.Motion.MotionType  motionType  = (DorneLix.Evteno.Motion.MotionType) DorneLix.Util.EnumCvt<DorneLix.Evteno.Motion.MotionType >.Get(text.Substring(colon + 1, comma - colon - 1), true);
                DorneLix.Evteno.Motion.MotionStage motionStage = (DorneLix.Evteno.Motion.MotionStage)DorneLix.Util.EnumCvt<DorneLix.Evteno.Motion.MotionStage>.Get(text.Substring(comma + 1), true);
                m_trigger = new MotionTrigger(motionType, motionStage);
                return true;
            }
            else if(0 == string.Compare(text, 0, "Status", 0, 5, true)) {
                // Example Status:A,B,50: colon at 6 and first comma at 8 give status A. The search
                // restarts at 9 and finds the comma at 10, giving event B. The rest, 50, is the
                // percentage.
                int init = colon + 1;
                int comma = text.IndexOf(',', init);
                if (-1 == comma) {
                    return false;
                }
                Status      status          = (Status   )DorneLix.Util.EnumCvt<Status   >.Get(text.Substring(init, comma - init), true);
                
                init = comma + 1;
                comma = text.IndexOf(',', init);
                if (-1 == comma) {
                    return false;
                }
                StatusEvent statusEvent     = (StatusEvent)DorneLix.Util.EnumCvt<StatusEvent>.Get(text.Substring(init, comma - init), true);
                // Convert.ToInt32 throws a FormatException, rather than returning false, when the
                // tail is not an integer.
                int         percentage      = Convert.ToInt32(text.Substring(comma + 1));

                m_trigger = new StatusTrigger(status, statusEvent, percentage);
                return true;
            }
            return false;
        }
        /// <summary>
        /// triggerCount goes unchanged to the underlying system. With no parsed trigger, the call
        /// only unsubscribes.
        /// </summary>
        public void Subscribe(Character character, GeneralizeEventD callback, int triggerCount = -1) {
            Unsubscribe(character);
            if(null != m_trigger) {
                m_trigger.Subscribe(character, callback, triggerCount);
            }
        }
        public void Unsubscribe(Character character) {
            if (null != m_trigger) {
                m_trigger.Unsubscribe(character);
            }
        }
    };
}
