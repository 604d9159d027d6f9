using System;
using System.Globalization;

namespace DorneLix.Util
{
    /// <summary>
    /// Unix time stamps (seconds) to and from DateTime. As the connection sets the server time,
    /// the epoch is 1970-01-01 taken in local time.
    /// </summary>
    public static class TimeHelper
    {
        static DateTime StartTime
        {
            get { return TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1)); }
        }

        // 时戳 -> 时间
        public static DateTime ConvertIntDateTime(double d)
        {
            return StartTime.AddSeconds(d);
        }

        // 时间 -> 时戳
        public static double ConvertDateTimeInt(DateTime time)
        {
            return (time - StartTime).TotalSeconds;
        }

        public static long ConvertServerLocal2Unix(DateTime server_time)
        {
            return (long)ConvertDateTimeInt(server_time);
        }

        public static DateTime ConvertUnix2ServerLocal(long unix_time)
        {
            return ConvertIntDateTime(unix_time);
        }

        /// <summary>
        /// A date written in a table cell, e.g. "2016-01-01 10:00:00".
        /// </summary>
        public static DateTime ConvertTableDateTime(string table_time)
        {
            return DateTime.Parse(table_time.Trim(), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The url with the current time stamp appended, so that no cache answers the download.
        /// </summary>
        public static string toUrl(string url)
        {
            return url + (url.Contains("?") ? "&" : "?") + "t=" + (long)ConvertDateTimeInt(DateTime.Now);
        }
    }
}
