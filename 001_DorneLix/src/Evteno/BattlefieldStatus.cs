/*
 * Builds a plain-text battle status report and pushes it to the Spy debug connection on demand.
 * The `info` getter rebuilds one shared `StringBuilder` each time. For normal battles it adds
 * network lag and every player's heroes, and for all battles it adds every monster spawnpoint with
 * its monsters. `OnEnable` registers two Spy commands: "status" starts or stops a coroutine that
 * sends `info` at a fixed interval, and "epf" sets how many network packages run per frame.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Text;

namespace DorneLix.Evteno
{
	public class BattlefieldStatus : MonoBehaviour
	{
		/// <summary>
		/// Handle of the running `UpdateInfo` coroutine; it is non-null only while the "status"
		/// command has a report loop running.
		/// </summary>
		private Coroutine updateRoutine = null;
		private StringBuilder mInfo = new StringBuilder();

		public string info
		{
			get
			{
				// Setting `Length` to 0 empties the shared builder, so each read starts a fresh
				// report instead of appending to the last one.
				mInfo.Length = 0;
				var battlefield = BattlefieldManager.Instance;
				if(battlefield != null && battlefield.battleType == proto.BattleType.BT_NORMAL)
				{
					NetworkStatus();
					var players = battlefield.player.battlePlayers;
					for(int i = 0; i < players.Count; ++i)
						PlayerStatus(players[i]);
				}
				
				var swm = SceneWidgets.SceneWidgetManager.Instance;
				if(swm != null && swm.root != null)
				{
					swm.root.ForEach<SceneWidgets.MonsterSpawnpoint>(MonsterStatus);
				}
				
				return mInfo.ToString();
			}
		}

		private void OnEnable()
		{
			// Clears the handle so a later "status <interval>" command can start a new report
			// loop.
			updateRoutine = null;
			Spy.Instance.theSpy.dispatcher.Subscribe("status", SpyQueryStatus);
			Spy.Instance.theSpy.dispatcher.Subscribe("epf", SetExecutePerFrame);
		}
		
		private void OnDisable()
		{
			Spy.Instance.theSpy.dispatcher.Unsubscribe("status");
			Spy.Instance.theSpy.dispatcher.Unsubscribe("epf");
			Spy.Instance.theSpy.dispatcher.Unsubscribe("reset_netstat");
		}
		
		private IEnumerator UpdateInfo(float interval)
		{
			// The loop ends on its own once Spy is no longer connected.
			while(Spy.Instance.connected)
			{
				Spy.Instance.UpdateInfo(info);
				yield return new WaitForSeconds(interval);
			}
		}

		[IFSpy.Dispatcher.CmdDesc("status [update_interval|off]")]
		private string SpyQueryStatus(string[] args)
		{
			// Any second argument other than "off" is read as the interval in seconds, for example
			// "status 0.5". "status" alone or "status off" stops the loop.
			if(args.Length > 1 && string.Compare(args[1], "off") != 0)
			{
				// While a loop is already running, a new interval is ignored.
				if(updateRoutine == null)
				{
					try
					{
						// If the text is not a number, `Convert.ToSingle` throws, the catch
						// ignores it, and no loop starts.
						float interval = Convert.ToSingle(args[1]);
						updateRoutine = StartCoroutine(UpdateInfo(interval));
					}
					catch(Exception)
					{
					}
				}
			}
			else
			{
				if(updateRoutine != null)
				{
					StopCoroutine(updateRoutine);
					updateRoutine = null;
				}
			}
			
			return null;
		}

		[IFSpy.Dispatcher.CmdDesc("epf [num_pkgs_execute_per_frame]")]
		private string SetExecutePerFrame(string[] args)
		{
			int num;
			if(args.Length > 1 && Int32.TryParse(args[1], out num))
			{
				// Zero or a negative value means no limit: "epf 0" stores `int.MaxValue` and "epf
				// 5" stores 5. An argument that is not an integer leaves the setting unchanged.
				Network.NetworkManager.Instance.execute_per_frame = num <= 0 ? int.MaxValue : num;
			}
			return null;
		}

		private void NetworkStatus()
		{
			BattlefieldManager battlefield = BattlefieldManager.Instance;
			mInfo.AppendFormat("svr_lag:{0}\n", battlefield.connectivity.svrLag)
				.AppendFormat("hst_lag:{0}\n", battlefield.connectivity.hostLag);
		}

		/// <summary>
		/// Writes a single line with no indentation or newline; the callers add both. '+' means
		/// alive and '-' dead, 'M' means master and 'S' otherwise. The send and receive counts are
		/// each divided by `activeTimer` to give a per-second rate.
		/// </summary>
		private void CharacterStatus(Character character)
		{
			SyncObject syncObject = character.syncObject;
			mInfo
				.AppendFormat("{0}[{1}][s:{2}({3:f1}/s),r:{4}({5:f1}/s),l:{6}]{7}", 
				              character.status.alive ? '+' : '-', 
				              syncObject.isMasterObject ? 'M' : 'S',
				              syncObject.syncSent, syncObject.syncSent / syncObject.activeTimer,
				              syncObject.syncRecv, syncObject.syncRecv / syncObject.activeTimer,
				              syncObject.maxLinger,
				              character.status.characterName.Length > 0 ? character.status.characterName : character.name)
				;
		}
		
		private void PlayerStatus(BattlePlayer player)
		{
			mInfo.AppendFormat("{0}{1}:{2}[{3}]\n", player.localPlayer ? '*' : ' ', 
			                   	player.playerName, player.guid, player.connectivity.connectionState);
			
			for (int j = 0; j < player.heros.Count; ++j) 
			{
				Character hero = player.heros[j];
				mInfo.Append(' ', 4);
				CharacterStatus(hero);
				mInfo.Append('\n');
			}
		}

		private void MonsterStatus(SceneWidgets.MonsterSpawnpoint sp)
		{
			// A spawnpoint whose `monsterCount` is `int.MaxValue` prints "endless" instead of the
			// number.
			mInfo.AppendFormat("{0}[k:{1},c:{2}][si:{3}][{4}/{5}]\n", sp.name, sp.killedCount, sp.monsterCount != int.MaxValue ? sp.monsterCount.ToString() : "endless", sp.spawnIndex, sp.triggerSeq, sp.syncTriggerSeq);
			for(int i = 0; i < sp.monsters.Count; ++i)
			{
				mInfo.Append(' ', 4);
				CharacterStatus(sp.monsters[i]);
				mInfo.Append('\n');
			}
		}
	}
}
