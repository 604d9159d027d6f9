/*
 * Plays a UI sound by numeric id when the event chosen in trigger reaches this component: enable,
 * disable, press, release or click. Press, release and click go through canPlay, which needs this
 * component enabled and any UIButton on the same object enabled; enable and disable play without
 * that check. Play refuses ids below zero and logs an error naming the object.
 */
using System;
using UnityEngine;

namespace DorneLix.UI {
    public class UISoundEffect : MonoBehaviour {
        //------------------------------------------------------------------
        public enum Trigger {
            OnClick, //<si>See</si>UIButton.onClick==true
            OnPress,
            OnRelease,
            OnEnable,
            OnDisable,
        } // Trigger

        //-----------------------------------------------------------------
        public String clipPrefab;
        /// <summary>
        /// One trigger per component, so several sounds on one object need several components.
        /// </summary>
        public Trigger trigger;
        /// <summary>
        /// Defaults to -1, so Play logs an error until an id is set.
        /// </summary>
        public Int32 id = -1;

        //-----------------------------------------------------------------
        private Boolean canPlay {
            get 
            {
                if (!enabled) {
                    return false;
                }

                UIButton btn = GetComponent<UIButton>();
                // No UIButton means no button state to respect, so the sound is allowed.
                return null == btn ? true : btn.isEnabled;
            }
        } // canPlay
        //---------------------------------------------------------------------
        private void OnEnable() {
            if (Trigger.OnEnable == trigger) {
                Play();
            }
        }
        //---------------------------------------------------------------------
        private void OnDisable() {
            if (Trigger.OnDisable == trigger) {
                Play();
            }
        }
        //---------------------------------------------------------------------
        private void OnPress(Boolean isPressed) {
            // OnPress arrives for both down and up: isPressed true serves the OnPress trigger,
            // false the OnRelease trigger.
            if (canPlay && (Trigger.OnPress == trigger && isPressed || Trigger.OnRelease == trigger && !isPressed)) {
                Play();
            }
        }
        //---------------------------------------------------------------------
        private void OnClick() {
            if (canPlay && Trigger.OnClick == trigger) {
                Play();
            }
        }
        //---------------------------------------------------------------------
        private void Play() {
            if (id < 0) {
                Debug.LogError("UISoundEffect id < 0 => " + name);
                return;
            }
            UISound.Play(id);
        }//Play
    } // UISoundEffect
} // namespace DorneLix.UI
