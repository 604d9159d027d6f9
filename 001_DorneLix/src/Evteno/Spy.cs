/*
 * Wraps a network debug client as a scene singleton. Awake publishes the instance and creates the
 * client. InternalUpdate is called only in builds defining SPY_DEBUG: while in game state it sets
 * the client's identity and ticks it, and otherwise it shuts down a live session. Static helpers
 * format messages and send them to the Unity console.
 */
namespace DorneLix.Evteno
{
    using System.Diagnostics;
    using System.Text;
    using UnityEngine;
    using DorneLix.Network;
    using proto;

    public class Spy : MonoBehaviour
    {
        public static Spy Instance { get; private set; }

        public IFSpy.Spy theSpy;

        public bool connected { get { return theSpy.session.connected; } }

        private string mPlayerName = null;

        private void Awake()
        {
            Instance = this;
            theSpy = new IFSpy.Spy();
        }

        private void Update()
        {
        }

        [Conditional( "SPY_DEBUG" )]
        private void InternalUpdate()
        {
            var netMgr = NetworkManager.Instance;
            if ( null != netMgr ) {
                if ( netMgr.net_state_ is GameState ) {
                    UpdateIdentity();
                    theSpy.Update( Time.deltaTime );
                } else {
                    if ( theSpy.session.connected ) {
                        theSpy.session.Shutdown();
                    }
                }
            }
        }

        /// <summary>
        /// Runs only until a player name is found; after that, mPlayerName is set and the identity,
        /// in the form "name:guid", is left alone.
        /// </summary>
        public void UpdateIdentity()
        {
            if ( mPlayerName == null ) {
                var self = UserManager.Instance.DynamicInfo;
                if ( null != self && self.nameSpecified ) {
                    mPlayerName = self.name;
                    var sb = new StringBuilder();
                    sb.Append( mPlayerName ).Append( ':' ).Append( DorneLix.Network.NetworkManager.Instance.Guid.ToString() );
                    theSpy.identity = sb.ToString();
                }
            }
        }

        /// <summary>
        /// Sends the text to the session with an "update:" prefix.
        /// </summary>
        public void UpdateInfo( string info )
        {
            theSpy.session.Send( "update:" + info );
        }

        /// <summary>
        /// The compiler removes calls to Log unless SPY_DEBUG_LOG is defined.
        /// </summary>
        [Conditional( "SPY_DEBUG_LOG" )]
        public static void Log( string format, params object[] args )
        {
        }

        public static void Info( string format, params object[] args )
        {
            UnityEngine.Debug.Log( string.Format( format, args ) );
        }

        public static void Error( string format, params object[] args )
        {
            UnityEngine.Debug.LogError( string.Format( format, args ) );
        }

    }

}
