/*
 * Formats an expiry time as short Chinese text measured against the current clock. A timestamp of
 * 0 yields an empty string, and a time already past yields the expired text. Type 0 shows the
 * clock time or date of expiry, and type 1 shows the time remaining in days, hours or minutes.
 */
using System;
using DorneLix.Util;

namespace DorneLix
{
    public class TimeoutConvert
    {
        public TimeoutConvert()
        {
        }

        //  time out string
        public static string TimeoutStr(DateTime now, int unix_timestamp, int timeout_type)
        {
            string timeout_str = string.Empty;

            // Zero means no expiry was set, so the result is empty, not an expired message.
            if (unix_timestamp == 0)
            {
                timeout_str = string.Empty;
            }
            else
            {
                long unix_now = (long)TimeHelper.ConvertDateTimeInt(DateTime.Now);
                // Remaining time in seconds; the seven zeros appended below convert it into
                // TimeSpan ticks of 100 ns.
                long timeout_temp = (long)unix_timestamp - unix_now;

                if (timeout_temp <= 0)
                {
                    timeout_str = "已过期";
                }
                else
                {
                    if (timeout_type == 0)
                    {
                        DateTime datetime = TimeHelper.ConvertIntDateTime(unix_timestamp);
                        // Expiry on today's calendar date shows hour and minute; any other date
                        // shows month and day, without the year.
                        if (datetime.Year == DateTime.Now.Year &&
                            datetime.Month == DateTime.Now.Month &&
                            datetime.Day == DateTime.Now.Day)
                        {
                            timeout_str = string.Format("{0}点{1}分到期", datetime.Hour, datetime.Minute);
                        }
                        else
                        {
                            timeout_str = string.Format("{0}月{1}日到期", datetime.Month, datetime.Day);
                        }
                    }
                    else if (timeout_type == 1)
                    {
                        // Appending "0000000" multiplies by 10^7: 125 seconds becomes 1250000000
                        // ticks, a TimeSpan of 2 minutes 5 seconds.
                        long valdate = long.Parse(timeout_temp + "0000000");

                        TimeSpan new_time = new TimeSpan(valdate);
                        // At 86400 seconds or more only whole days are shown: 90061 seconds gives
                        // Days 1, so "1天后到期".
                        if (timeout_temp >= (24 * 3600))
                        {
                            TimeSpan ts = new TimeSpan(valdate);
                            timeout_str = ts.Days + "天后到期";
                        }
                        else if (timeout_temp >= 3600)
                        {
                            // Below one day, Hours is the whole hour count: 5400 seconds gives 1.
                            timeout_str = string.Format("{0}小时后到期", new_time.Hours);
                        }
                        else
                        {
                            // Adding 1 rounds partial minutes up: 125 seconds gives Minutes 2 and
                            // shows 3, and 59 seconds gives 0 and shows 1.
                            timeout_str = string.Format("{0}分钟后到期", new_time.Minutes + 1);
                        }
                    }
                    else
                    {
                        // An unknown type logs an error and returns an empty string.
                        UnityEngine.Debug.LogError("unsupport timeout type " + timeout_type);
                    }
                }
            }

            return timeout_str;
        }
    };
};
