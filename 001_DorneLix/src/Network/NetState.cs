/*
 * Abstract base for network states. The constructor binds NetworkManager's current connection_ and
 * dispatcher_, and net_status reads and writes the manager's NetStatus. Update returns a NetState.
 * When FilterMessage returns true for a command, Connection.NextReceivedMessage drops that packet,
 * except command 128.
 */
namespace DorneLix.Network
{
    public abstract class NetState
    {
        public NetState()
        {
            // Copied once at construction, so NetworkManager must already hold its connection_ and
            // dispatcher_ when a state is created.
            connection = NetworkManager.Instance.connection_;
            dispatcher = NetworkManager.Instance.dispatcher_;
        }

        protected Connection connection
        {
            get;
            set;
        }

        protected Dispatcher dispatcher
        {
            get;
            set;
        }

        protected NetworkManager.Status net_status
        {
            get
            {
                return NetworkManager.Instance.NetStatus;
            }
            set
            {
                NetworkManager.Instance.NetStatus = value;
            }
        }

        public abstract NetState Update(float delta_time);

        public abstract void Destroy();

        /// <summary>
        /// Returns false unless a subclass overrides it.
        /// </summary>
        public virtual bool HandleConnectionLost()
        {
            return false; // do nothing
        }

        public abstract bool IsGameServerState();
        public abstract bool FilterMessage(int msg_id);
    }
}
