/*
 * Lets any thread hand a log line to ThreadLog, which only enqueues it under a lock. Update, on
 * the main thread, drains the queue and passes each entry to Write, which prints it through Debug,
 * may keep it in shownLines and may append it to a file. The lock is held only around each enqueue
 * and dequeue, so Write runs unlocked, and a line queued during the drain is picked up by the same
 * loop. Instance creates a persistent object on first use, and Awake registers a component that
 * wakes while none is set.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace DorneLix
{
    /// <summary>
    /// Collects log lines from any thread and hands them to the engine log on the main thread.
    /// logLevel says which lines are also kept for the on-screen log view (None keeps none);
    /// with logToDisk every line is appended to a log file as well.
    /// </summary>
    public class WatchDog : MonoBehaviour
    {
        public enum LogLevel
        {
            None,
            Error,
            Warning,
            Log,
        }

        private static WatchDog s_instance;
        private static readonly object s_lock = new object();

        public static WatchDog Instance
        {
            get
            {
                // Double-checked creation. The outer test skips the lock once the instance exists,
                // and the inner test keeps two threads that both saw null from creating two
                // objects.
                if (s_instance == null)
                {
                    lock (s_lock)
                    {
                        if (s_instance == null)
                        {
                            GameObject go = new GameObject("watch_dog");
                            DontDestroyOnLoad(go);
                            s_instance = go.AddComponent<WatchDog>();
                        }
                    }
                }
                return s_instance;
            }
        }

        public LogLevel logLevel = LogLevel.None;
        public bool logToDisk = false;
        public int maxShownLines = 100;

        /// <summary>
        /// Lines kept for the on-screen log view, oldest first.
        /// </summary>
        public readonly List<string> shownLines = new List<string>();

        private struct Entry
        {
            public LogType type;
            public string message;
        }

        private readonly Queue<Entry> mQueue = new Queue<Entry>();

        public void ThreadLog(LogType type, string message)
        {
            lock (mQueue)
            {
                mQueue.Enqueue(new Entry { type = type, message = message });
            }
        }

        public void ThreadLog(Exception e)
        {
            ThreadLog(LogType.Error, e.ToString());
        }

        void Awake()
        {
            // AddComponent in Instance runs this Awake before its own assignment, which then
            // stores the same component. A second WatchDog placed later stays active, but Instance
            // keeps returning the first.
            if (s_instance == null)
            {
                s_instance = this;
            }
        }

        void Update()
        {
            while (true)
            {
                Entry entry;
                lock (mQueue)
                {
                    if (mQueue.Count == 0)
                    {
                        break;
                    }
                    entry = mQueue.Dequeue();
                }
                Write(entry);
            }
        }

        private void Write(Entry entry)
        {
            LogLevel level;
            switch (entry.type)
            {
                case LogType.Log:
                    Debug.Log(entry.message);
                    level = LogLevel.Log;
                    break;
                case LogType.Warning:
                    Debug.LogWarning(entry.message);
                    level = LogLevel.Warning;
                    break;
                // Every type other than Log and Warning, such as Error, Assert and Exception, is
                // printed and ranked as an error.
                default:
                    Debug.LogError(entry.message);
                    level = LogLevel.Error;
                    break;
            }

            // Levels rise from None (0) to Log (3), and a line is kept when its level is at or
            // below logLevel. With Warning, errors (1) and warnings (2) are kept and plain logs
            // (3) are not; with None, nothing is kept.
            if (level <= logLevel)
            {
                shownLines.Add(entry.message);
                // Each add drops at most the single oldest line, so once full the list stays at
                // maxShownLines entries.
                if (shownLines.Count > maxShownLines)
                {
                    shownLines.RemoveAt(0);
                }
            }

            if (logToDisk)
            {
                // An IOException while appending is swallowed, so the line has still reached the
                // engine log and, if its level allowed, shownLines.
                try
                {
                    File.AppendAllText(Application.persistentDataPath + "/watch_dog.log",
                        string.Format("[{0}] {1}: {2}\n", DateTime.Now.ToString("HH:mm:ss.fff"), entry.type, entry.message));
                }
                catch (IOException)
                {
                }
            }
        }
    }
}
