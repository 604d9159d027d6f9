/*
 * Clock measures a span either against Time.realtimeSinceStartup or, in manual mode, by summing
 * deltas passed to Update. Dispose acts only on its first call, guarded by the disposed flag.
 */
using System;
using UnityEngine;

namespace DorneLix
{
    public class StopWatch
    {
        public class Clock : IDisposable
        {
            public string description;
            public float timer;
            public bool manual;
            private bool disposed;
            public Clock(string description, bool manual = false)
            {
                this.manual = manual;
                // In automatic mode timer holds the start time and in manual mode the running
                // total, so Update only makes sense for manual clocks.
                timer = (!manual) ? Time.realtimeSinceStartup : 0f;
                this.description = description;
                disposed = false;
            }

            public void Update(float delta)
            {
                timer += delta;
            }

            public void Dispose()
            {
                if (!disposed)
                {
                    float delta = (!manual) ? Time.realtimeSinceStartup - timer : timer;
                    disposed = true;
                }
            }

        }

        public static Clock Calculate(string description, bool manual = false)
        {
            return null;
        }

        public StopWatch()
        {
        }
    }
}
