/*
 * A Unity component that tracks connectivity in a multiplayer battle. It holds each player's
 * connection state and disconnect countdown, running averages of server lag and host lag, and
 * which client is the host. Update only does work while in battle and in multiplayer. It ticks the
 * player timers, sends a heartbeat every battletickInterval, and freezes Time.timeScale while the
 * server is silent or any player is neither connected nor dropped. It fires event 1200 when either
 * condition changes. Incoming sync and host-change messages apply player states through
 * UpdateConnectionState. Some messages are processed only once per issue sequence, then answered
 * with a sync or an ack.
 */
using UnityEngine;
using System;
using System.Collections.Generic;


using DorneLix.Network;
using DorneLix.Evteno.SceneWidgets;

namespace DorneLix.Evteno
{
	public class BattleConnectivity : MonoBehaviour
	{
		public class Player
		{
			public BattlePlayer battlePlayer;
			public proto.BattlePlayerConnectState.State connectionState;
			public bool isLocal;
			/// <summary>
			/// Counts down in seconds while the player is disconnected and back up otherwise,
			/// clamped between 0 and disconnectTimeout.
			/// </summary>
			public float disconnectTimer;

			public Player(BattlePlayer battlePlayer, proto.BattlePlayerConnectState.State connectionState, bool isLocal)
			{
				this.battlePlayer = battlePlayer;
				this.connectionState = connectionState;
				this.isLocal = isLocal;
				// Reads the timeout through BattlefieldManager's connectivity, so that instance
				// must exist before a Player is built.
				disconnectTimer = battlefield.connectivity.disconnectTimeout;
			}
			
			public bool droped { get { return connectionState == proto.BattlePlayerConnectState.State.DROPED; } }
			public bool connected { get { return connectionState == proto.BattlePlayerConnectState.State.CONNECTED; } }
			public bool disconnected { get { return connectionState == proto.BattlePlayerConnectState.State.DISCONNECTED; } }
			public bool fullsync { get { return connectionState == proto.BattlePlayerConnectState.State.FULLSYNC; } }

			public void Update()
			{
				if( disconnected ) {
					// Unscaled time keeps the countdown running while Update has set timeScale to
					// 0.
					disconnectTimer = Mathf.Max(0f, disconnectTimer - Time.unscaledDeltaTime);
				} else {
					disconnectTimer = Mathf.Min(battlefield.connectivity.disconnectTimeout, disconnectTimer + Time.unscaledDeltaTime);
				}
			}
		}

		/// <summary>
		/// A reference type, so CircularBuffer slots can be reused by writing val into the slot
		/// Produce returns.
		/// </summary>
		private class Lag
		{
			public float val;
		}

		private float mSvrTimeBase;
		private float mCliTimeBase;
		private float mLastHeartbeatTimestamp;
		/// <summary>
		/// Zero means no response yet; connectedToServer and Update treat that as connected or not
		/// yet measured.
		/// </summary>
		private float mLastResponseTimestamp;

		internal List<Player> mPlayers;

		private bool mPaused;

		private bool mConnectedToServer;

		private bool mAnyoneLostConnection;

		[System.NonSerialized]
		public float battletickInterval;

		[System.NonSerialized]
		public float responseThreashold;

		[System.NonSerialized]
		public float disconnectTimeout;

		/// <summary>
		/// Starts at MaxValue so the first measured response becomes the minimum.
		/// </summary>
		[System.NonSerialized]
		public float minSvrResponse;

		[System.NonSerialized]
		public float maxSvrResponse;

		private CircularBuffer<Lag> mSvrLagHistory;
		private CircularBuffer<Lag> mHostLagHistory;

		public BattleConnectivity()
		{
			// Each lag history is created with 10 and averaged by Avg.
			mSvrLagHistory = new CircularBuffer<Lag>(10);
			mHostLagHistory = new CircularBuffer<Lag>(10);
			mConnectedToServer = true;
			
			mPlayers = new List<Player>();
			
			// Same defaults as BattleConfig's timing fields.
			battletickInterval = 0.25f;
			responseThreashold = 1f;
			disconnectTimeout = 40f;
			minSvrResponse = float.MaxValue;
		}

		private static BattlefieldManager battlefield { get { return BattlefieldManager.Instance; } }
		
		/// <summary>
		/// Outside multiplayer this client is always host; LockedStepTester.active also forces
		/// host.
		/// </summary>
		public bool isHost { get { return !multiplayer || hostGuid == NetworkManager.Instance.Guid || LockedStepTester.active; } }
		
		public ulong hostGuid { get; set; }
		
		public bool multiplayer { get; set; }

		public float cliTime { get { return Time.unscaledTime - mCliTimeBase; } }
		
		public float svrResponse { get { return Time.unscaledTime - mLastResponseTimestamp; } }

		/// <summary>
		/// Example: with a threshold of 1, a last response 1.5 s ago gives false and one 0.8 s ago
		/// gives true.
		/// </summary>
		public bool connectedToServer { get { return Mathf.Approximately(mLastResponseTimestamp, 0f) || svrResponse <= responseThreashold; } }
		
		public int issueSequence { get; private set; }

		public List<Player> players { get { return mPlayers; } }

		public float svrTime
		{
			// Example: setting 100 when unscaledTime is 20 makes the getter return 103 when
			// unscaledTime is 23.
			get { return mSvrTimeBase + cliTime; }
			set {
				mSvrTimeBase = value;
				mCliTimeBase = Time.unscaledTime;
			}
		}

		public bool anyoneLostConnection
		{
			get {
				for( int i=0; i<mPlayers.Count; ++i ) {
					// Dropped players are excluded, so anyone in any state other than connected or
					// dropped (disconnected, full sync, etc.) counts as lost.
					if( !mPlayers[i].droped && !mPlayers[i].connected ) {
						return true;
					}
				}
				return false;
			}
		}
		
		public static BattleConnectivity Create(Transform parent)
		{
			GameObject obj = new GameObject("battle_connectivity");
			obj.transform.parent = parent;
			obj.transform.Reset();
			return obj.AddComponent<BattleConnectivity>();
		}
		
		/// <summary>
		/// Takes ref so the caller's field is nulled together with destroying the object.
		/// </summary>
		public static void DestroyInstance(ref BattleConnectivity instance)
		{
			if( null != instance ) {
				UnityEngine.Object.Destroy(instance.gameObject);				
				instance = null;
			}
		}


        public void AddPlayer(Player player)
		{
			mPlayers.Add(player);
		}

		public Player GetPlayer(ulong guid)
		{
			for( int i=0; i<mPlayers.Count; ++i ) {
				if( mPlayers[i].battlePlayer.guid == guid ) {
					return mPlayers[i];
				}
			}
			return null;
		}
		
		public void UpdateConnectionState(List<proto.BattlePlayerConnectState> states)
		{
			// A count mismatch is only logged; states are still matched one by one by guid.
			if( states.Count != mPlayers.Count ) {
				Spy.Error("states.Count({0}) != mPlayers.Count({1})", states.Count, mPlayers.Count);
			}
			for( int j=0; j<states.Count; ++j ) {
				Player player = GetPlayer(states[j].guid);
				if( null == player ) {
					Spy.Error("player({0}) is not found!", states[j].guid);
				} else {
					if( player.connectionState != states[j].state ) {
						player.connectionState  = states[j].state;
						// Only the host notifies the battle player of a state change, but
						// non-hosts still record the new state.
						if( isHost ) {
							player.battlePlayer.OnNetworkStateChanged();
						}
						// A drop notice is shown for other players only, never for the local one.
						if( player.connectionState == proto.BattlePlayerConnectState.State.DROPED && player.battlePlayer != battlefield.player.mine ) {
							string msg = Table.StringTable.getValue("D_ACTIVITY_TEAMTIPS31");
							UI.UIManager.Instance.Notice(string.Format(msg, player.battlePlayer.playerName));
						}
					}
				}
			}
			Spy.Info("UpdateConnectionState");
		}

		public void UpdateSvrResponse()
		{
			mLastResponseTimestamp = Time.unscaledTime;
		}
		
		public void ReceiveBattleTick(proto.MSG_CSC_BattleTick message)
		{
			if( battlefield.inBattle ) {
                // Takes half of the difference between realtimeSinceStartup and the echoed cli_t
                // as one lag sample.
                svrLag = (Time.realtimeSinceStartup - message.cli_t) * 0.5f;
				hostLag = message.host_lag;
				UpdateSvrResponse();
			}
		}

		private void SendBattleTick()
		{
			// Sends the current averaged svrLag estimate along with the send time.
			proto.MSG_CSC_BattleTick response = new proto.MSG_CSC_BattleTick {
				cli_t = Time.unscaledTime,
				est_svr_lag = svrLag,
				battlefield_id = battlefield.battlefieldId,
			};
			NetworkManager.Instance.SendMessage( response );
		}

		public void ReceiveFullSyncRequest(proto.MSG_SC_FullSyncRequest message)
		{
			// A request repeating the last issue_seq is ignored, so a resent request yields a
			// single sync reply.
			if( issueSequence != message.issue_seq ) {
				issueSequence = message.issue_seq;
				UpdateConnectionState(message.conn_state);

				proto.MSG_CSC_FullSync response = battlefield.Sync();
				response.issue_seq = message.issue_seq;
				NetworkManager.Instance.SendMessage( response );
			}
		}

		public void ReceiveFullSync(proto.MSG_CSC_FullSync message)
		{
			// Full syncs have no sequence check; each one is applied and acknowledged.
			UpdateConnectionState(message.conn_state);

			battlefield.Sync(message);

			proto.MSG_CS_FullSyncAck response = new proto.MSG_CS_FullSyncAck {
				issue_seq = message.issue_seq,
				battlefield_id = battlefield.battlefieldId,
			};
			NetworkManager.Instance.SendMessage( response );
		}

		public void ReceiveChangeHost(proto.MSG_SC_ChangeHost message)
		{
			if( issueSequence != message.issue_seq ) {	
				issueSequence = message.issue_seq;
				UpdateConnectionState(message.conn_state);
					
				// Players and scene widgets are re-notified only when the host really changes, but
				// the ack is sent for every new sequence.
				if( hostGuid != message.host_guid ) {
					hostGuid = message.host_guid;

					for( int i=0; i<mPlayers.Count; ++i ) {
						mPlayers[i].battlePlayer.OnNetworkStateChanged();
					}

                    SceneWidgetManager.Instance.HostChanged(isHost);
				}
					
				proto.MSG_CS_ChangeHostAck response = new proto.MSG_CS_ChangeHostAck {
					issue_seq = message.issue_seq,
					battlefield_id = battlefield.battlefieldId,
				};
				NetworkManager.Instance.SendMessage( response );
			}
		}

		private void Awake()
		{
			// -1 so that the first request, with any sequence other than -1, is accepted.
			issueSequence = -1;

			// Event 2014 carries loading progress; OnDestroy removes the same handler.
			GameEvent.Subscribe(2014, SyncSetProgress);
		}
		
		private void OnDestroy()
		{
			GameEvent.Unsubscribe(2014, SyncSetProgress);
		}
		
		private void Update()
		{
			if( battlefield.inBattle && multiplayer ) {
				for( int i=0; i<mPlayers.Count; ++i ) {
					mPlayers[i].Update();
				}

				float now = Time.unscaledTime;
				// Example: with a 0.25 s interval, a tick goes out once more than 0.25 s has
				// passed since the last one.
				if( now - mLastHeartbeatTimestamp > battletickInterval ) {
					mLastHeartbeatTimestamp = now;
					SendBattleTick();
				}
				
				if( !Mathf.Approximately(mLastResponseTimestamp, 0f) ) {
					minSvrResponse = Mathf.Min(minSvrResponse, svrResponse);
					maxSvrResponse = Mathf.Max(maxSvrResponse, svrResponse);
				}
				
				// Stops all scaled game time while the server is unresponsive or someone is lost,
				// and timeScale is written only when the paused state flips.
				bool paused = !connectedToServer || anyoneLostConnection;
				if( mPaused != paused ) {
					mPaused = paused;
					Time.timeScale = mPaused ? 0f : 1f;
				}

				// Fires 1200 with (connected, anyoneLost) only on a change; the connected flag
				// starts true, so no event fires while the first state is unchanged.
				if( mConnectedToServer != connectedToServer || mAnyoneLostConnection != anyoneLostConnection ) {
					mConnectedToServer = connectedToServer;
					mAnyoneLostConnection = anyoneLostConnection;
					GameEvent.Fire(1200, mConnectedToServer, mAnyoneLostConnection);
				}
			}
		}

		private float Avg(CircularBuffer<Lag> cb)
		{
			// An empty history averages to 0 instead of dividing by zero.
			if( cb.length == 0 ) { return 0f; }
			float avg = 0f;
			for( int i=0; i<cb.length; ++i ) {
				avg += cb[i].val;
			}
			return avg / cb.length;
		}

		public float svrLag
		{
			get { return Avg(mSvrLagHistory); }
			// Each assignment adds a sample rather than replacing the average.
			set { mSvrLagHistory.Produce().val = value; }
		}
		
		public float hostLag
		{
			get { return Avg(mHostLagHistory); }
			set { mHostLagHistory.Produce().val = value; }
		}
		
		private void SyncSetProgress(int e, params object[] p)
		{
			if( multiplayer ) {
				float progress = (float)p[0];
				// Only fires with a single argument are sent to the server; extra arguments
				// suppress the network message.
				bool needSync = (p.Length == 1);
				if( needSync )
				{
					proto.MSG_CSC_BattleLoadingProgress request = new proto.MSG_CSC_BattleLoadingProgress {
						progress = progress,
						battlefield_id = BattlefieldManager.Instance.battlefieldId,
					};
					NetworkManager.Instance.SendMessage(request);
				}
			}
		}

	}
}
