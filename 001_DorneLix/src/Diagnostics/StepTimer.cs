/*
 * Static helper holding one current step shared by all callers: Start stores a title and the real
 * time since startup, first calling Stop if a title is still set; Sentry refreshes only the time;
 * Stop clears both.
 */
using System;
using UnityEngine;

namespace DorneLix.Diagnostics {
    public class StepTimer {
        //-----------------------------------------------------------------------
        public static void Start(String t) {
            if (title != null) {
                Stop();
            }

            title = t;

            time = Time.realtimeSinceStartup;
        } // Start
        //-----------------------------------------------------------------------
        public static void Sentry(String sentry) {
            time = Time.realtimeSinceStartup;
        } // Sentry
        //-----------------------------------------------------------------------
        public static void Stop() {
            title = null;
            time = 0;
        } // Stop
        //-----------------------------------------------------------------------
        static String title;
        static Single time;
    } // StepTimer
} // namespace DorneLix.Diagnostics
