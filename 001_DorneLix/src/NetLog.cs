/*
 * Gives network code static logging calls that pass each message with its Unity LogType, or an
 * exception, to WatchDog.Instance.ThreadLog instead of calling Debug directly.
 */
using System;
using UnityEngine;

namespace DorneLix
{
    namespace Network
    {
        internal sealed class NetLog
        {
            public static void Log(string message)
            {
                WatchDog.Instance.ThreadLog(LogType.Log, message);
            }

            public static void LogWarning(string message)
            {
                WatchDog.Instance.ThreadLog(LogType.Warning, message);
            }

            public static void LogException(Exception e)
            {
                WatchDog.Instance.ThreadLog(e);
            }

            public static void LogError(string message)
            {
                WatchDog.Instance.ThreadLog(LogType.Error, message);
            }

            /// <summary>
            /// Logs at warning level in every build: it only calls LogWarning and checks no build
            /// setting.
            /// </summary>
            public static void LogErrorOnlyRelease(string message)
            {
                LogWarning(message);
            }
        }
    }

}
