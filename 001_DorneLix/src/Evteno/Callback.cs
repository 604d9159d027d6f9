/*
 * Pairs a delegate with a remaining-use count. Invoke hands the delegate back for the caller to
 * run and counts a positive count down, so a count of 3 expires after three calls. A negative
 * count never reaches 0 and so never expires, and Dispose only sets the disposed flag.
 */
using UnityEngine;
using System;

namespace DorneLix.Evteno
{
    public class Callback : IDisposable
    {
        public Delegate func;
        public int timesLeft;

        public Callback(Delegate func, int timesLeft)
        {
            this.func = func;
            this.timesLeft = timesLeft;
            disposed = false;
        }

        public bool Equals(Delegate other)
        {
            return func == other;
        }

        public bool expired
        {
            get { return timesLeft == 0; }
        }

        public bool disposed { get; private set; }

        public Delegate Invoke()
        {
            if (timesLeft > 0)
            {
                --timesLeft;
            }            
            
            return func;
        }

        public void Dispose()
        {
            disposed = true;
        }
    }
}
