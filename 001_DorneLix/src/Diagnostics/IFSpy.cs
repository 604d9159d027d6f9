using System;
using System.Collections.Generic;

/// <summary>
/// The in-game debug console: a Spy holds the session to the console and the dispatcher that
/// runs the commands the game subscribes ("dump_oa", "fps", "status" ...).
/// </summary>
namespace IFSpy
{
    public class Spy
    {
        public Session session = new Session();
        public Dispatcher dispatcher = new Dispatcher();

        /// <summary>
        /// "name:guid" of the player, set once the player's name is known.
        /// </summary>
        public string identity;

        /// <summary>
        /// Runs every command line the console has sent and sends each reply back.
        /// </summary>
        public void Update(float deltaTime)
        {
            string line;
            while (session.TryReceive(out line))
            {
                string reply = dispatcher.Dispatch(line);
                if (reply != null)
                {
                    session.Send(reply);
                }
            }
        }

        public static void Error(string format, params object[] args)
        {
            UnityEngine.Debug.LogError(string.Format(format, args));
        }
    }

    public class Session
    {
        private readonly Queue<string> mIncoming = new Queue<string>();
        private readonly Queue<string> mOutgoing = new Queue<string>();

        public bool connected { get; private set; }

        /// <summary>
        /// Messages are kept only while the session is connected.
        /// </summary>
        public void Send(string message)
        {
            if (connected)
            {
                lock (mOutgoing) mOutgoing.Enqueue(message);
            }
        }

        public bool TryReceive(out string line)
        {
            lock (mIncoming)
            {
                if (mIncoming.Count > 0)
                {
                    line = mIncoming.Dequeue();
                    return true;
                }
            }
            line = null;
            return false;
        }

        public void Shutdown()
        {
            connected = false;
            lock (mIncoming) mIncoming.Clear();
            lock (mOutgoing) mOutgoing.Clear();
        }
    }

    public class Dispatcher
    {
        /// <summary>
        /// A command handler gets the words of the command line (args[0] is the command name)
        /// and returns the reply, or null for none.
        /// </summary>
        public delegate string Handler(string[] args);

        /// <summary>
        /// Usage line of a console command, shown by "help".
        /// </summary>
        [AttributeUsage(AttributeTargets.Method)]
        public class CmdDescAttribute : Attribute
        {
            public string desc;

            public CmdDescAttribute(string desc)
            {
                this.desc = desc;
            }
        }

        private readonly Dictionary<string, Handler> mHandlers = new Dictionary<string, Handler>();

        /// <summary>
        /// A second subscription under the same name replaces the first.
        /// </summary>
        public void Subscribe(string cmd, Handler handler)
        {
            mHandlers[cmd] = handler;
        }

        public void Unsubscribe(string cmd)
        {
            mHandlers.Remove(cmd);
        }

        public string Dispatch(string line)
        {
            string[] args = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (args.Length == 0)
            {
                return null;
            }
            if (args[0] == "help")
            {
                var sb = new System.Text.StringBuilder();
                foreach (var pair in mHandlers)
                {
                    var descs = (CmdDescAttribute[])pair.Value.Method.GetCustomAttributes(typeof(CmdDescAttribute), false);
                    sb.Append(descs.Length > 0 ? descs[0].desc : pair.Key).Append('\n');
                }
                return sb.ToString();
            }
            Handler handler;
            if (!mHandlers.TryGetValue(args[0], out handler))
            {
                return "unknown command: " + args[0];
            }
            return handler(args);
        }
    }
}
