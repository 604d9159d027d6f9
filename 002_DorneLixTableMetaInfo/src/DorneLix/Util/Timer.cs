/*
 * Runs two separate countdowns. The first counts against Unity's Time.unscaledTime, so time
 * scaling does not slow it. SetTimer arms it, and IsExpired, GetLeftTime, AddExpireTime and
 * ExpireNow all use its stored expiry. The second counts against DateTime.Now: SetDateTimer arms
 * it and GetLeftRealTime reads it. Both share the interval field.
 */
using UnityEngine;
using System;

namespace DorneLix.Util
{
    public class Timer
    {       
        /// <summary>
        /// The duration in seconds. IsExpired resets, ResetTimer and GetLeftRealTime all read it.
        /// </summary>
        private float               m_fIntervalTime;        
        private bool                m_bStart = false;
        private float               m_fExpireTime = 0; 
                
        //Add for doing something when timer completed
        private TimerCallBack       m_timerCallBack = null;
        private object[]            m_args; 

		//Add for real time
		private DateTime			m_startTime;
		private DateTime			m_currentTime;

        public Timer()
        {            
            m_fIntervalTime = 0;
            m_bStart = false;
            m_fExpireTime = 0;
        }

        public bool IsStart()
        {
            return m_bStart;
        }

        /// <summary>
        /// At unscaledTime 12.0 with fTime 5, the expiry becomes 17.0.
        /// </summary>
        public void SetTimer(float fTime)
        {
            m_fIntervalTime = fTime;
            m_bStart = true;
            m_fExpireTime = Time.unscaledTime + m_fIntervalTime;
        }
		
		/// <summary>
		/// Sets only the interval and the wall-clock start. m_bStart is not touched, so IsExpired
		/// is unaffected.
		/// </summary>
		public void SetDateTimer(float time)
		{
			m_fIntervalTime = time ;
			m_startTime 	= DateTime.Now;
		}

        /// <summary>
        /// Only later resets use the new interval; the current expiry stays where it is.
        /// </summary>
        public void ChangeInterval(float fIntervalTime)
        {
            m_fIntervalTime = fIntervalTime;
        }

        public float GetIntervalTime()
        {
            return m_fIntervalTime;
        }

        public void AddExpireTime(float fTime)
        {
            m_fExpireTime += fTime;
        }

        public void ExpireNow()
        {
            m_fExpireTime = Time.unscaledTime;
        }

        //return true if timer expired, set to next interval time if bReset
        public bool IsExpired( bool bReset )
        {
            // A timer that was never started, or was released, never reports expiry.
            if (Time.unscaledTime>= m_fExpireTime && m_bStart)
            {
                if (bReset)
                {
                    // The next expiry counts from now, not from the old expiry, so late polling is
                    // not made up.
                    m_fExpireTime = Time.unscaledTime + m_fIntervalTime;
                }
                
                return true;
            }
            return false;
			
        }
        
        //uiSeconds: In second
        public void SetTimer(uint uiSeconds, TimerCallBack timerCallBack, params object[] args)
        {
            // Starts the countdown from now using the given number of seconds.
            SetTimer((float)uiSeconds);
            m_timerCallBack = timerCallBack;
            m_args = args;
        }

        public float GetLeftTime()
        {
            // A timer that was never set has an expiry of 0, so this clamps to 0.
            float fLeftTime = m_fExpireTime - Time.unscaledTime;
            if (fLeftTime < 0)
            {
                fLeftTime = 0;
            }
            return fLeftTime;
        }

		public float GetLeftRealTime()
		{
			m_currentTime = DateTime.Now;
			
			TimeSpan t1 = new TimeSpan(m_currentTime.Ticks);
			TimeSpan t2 = new TimeSpan(m_startTime.Ticks);
			// Duration makes the gap absolute. With an interval of 10 and 3.5 s passed, 6.5 is
			// left.
			TimeSpan t3 = t2.Subtract(t1).Duration();
			
			float fLeftTime = m_fIntervalTime - (float)t3.TotalSeconds;
			
			if( fLeftTime < 0 )
				fLeftTime = 0;
				
			return fLeftTime;
		}
		
        public void Update( bool bLoop )
        {
			// do nothing
        }

        public bool EnableCheckTime()
        {
            return m_bStart;
        }

        public void Release()
        {
            // Clears only the started flag; the interval stays, so ResetTimer can restart with it.
            m_bStart = false;
        }

        public void ResetTimer()
        {
            SetTimer(m_fIntervalTime);
        }
    }
}
