/*
 * Runs one battle as a singleton that survives scene loads. Init creates it from a prefab.
 * SetupBattle applies a BattleConfig and seeds randomness, StartBattle enters the scene, and
 * EndBattle resets everything. The battlePhase setter drives the rest: FixedUpdate ticks the
 * battle updater only from Battle onward, full-sync messages carry a payload only in Battle, and
 * entering End freezes heroes and spawnpoints. Results come from OnBattleResultChanged or Quit. A
 * coroutine records each result once, switches to End and sends the end-battle message with
 * per-player statistics.
 */
using System.Collections;
using proto;
using UnityEngine;

namespace DorneLix
{
	public class BattlefieldManager : MonoBehaviour
	{
		public int rivalCount = 1;

		/// <summary>
		/// Assigning the current phase does nothing, so event 1201 fires only on a real change.
		/// Entering End pacifies every monster spawnpoint, clears each hero's targetObject.ers and
		/// makes every hero invincible.
		/// </summary>
		public BattlePhase battlePhase
		{
			get
			{
				return mBattlePhase;
			}
			set
			{
				if (mBattlePhase == value)
				{
					return;
				}
				mBattlePhase = value;
				switch (mBattlePhase)
				{
				case BattlePhase.End:
					Evteno.SceneWidgets.SceneWidgetManager.Instance.ForEach(delegate(Evteno.SceneWidgets.MonsterSpawnpoint sp)
					{
						sp.Peace(true);
					}, -1);
					for (int i = 0; i < player.battlePlayers.Count; i++)
					{
						for (int j = 0; j < player.battlePlayers[i].heros.Count; j++)
						{
							Evteno.Character character = player.battlePlayers[i].heros[j];
							character.targetObject.ers.Clear();
							character.status.SetFlag(Evteno.CharacterStatus.Flag.Invincible, true);
						}
					}
					break;
				}
				Evteno.GameEvent.Fire(1201, value);
			}
		}

		public Evteno.PlayerPoint player;

		[System.NonSerialized]
		public Evteno.BattleUpdater battleUpdater;

		[System.NonSerialized]
		public int sequence = -1;

		public bool deliberatelyDisposeSvrResponse;

		public bool pauseInEditor;

		private Material mSkyBox;

		private Evteno.KilledReward mKilledReward;

		private Evteno.BattleEvents.BattleResult mBattleResult;

		private BattlePhase mBattlePhase;

		private Evteno.BattleConnectivity mConnectivity;

		/// <summary>
		/// Both outputs are null when there is no hero. Otherwise hero gets the hero's focus, and
		/// the target comes from the controller's nextTarget or, failing that, the first target
		/// seen by sight perception. Needs Init to have set Instance.
		/// </summary>
		public static void UpdateHeroForCameraSystem(ref Transform hero, ref Transform heroTarget)
		{
			hero = null;
			heroTarget = null;
			Evteno.Character character = Instance.player.hero;
			if (null == character)
			{
				return;
			}
			hero = character.focus;
			if (null != character.controller.nextTarget)
			{
				heroTarget = character.controller.nextTarget.cachedTransform;
				return;
			}
			System.Collections.Generic.List<Evteno.TargetObject> list = character.perception.Targets(Evteno.PerceptionSystem.Type.Sight);
			if (list != null && list.Count > 0)
			{
				heroTarget = list[0].cachedTransform;
			}
		}

		public static BattlefieldManager Instance { get; private set; }

		/// <summary>
		/// Instantiates the manager prefab, keeps it across scene loads, parents it under parent
		/// and publishes its component as Instance, so it must run before anything reads Instance.
		/// </summary>
		public static void Init(GameObject parent)
		{
			GameObject gameObject = (GameObject)ResourceManager.InstantiateResource("Prefabs_System/Managers/battlefield_manager");
			DontDestroyOnLoad(gameObject);
			gameObject.transform.parent = parent.transform;
			Instance = gameObject.GetComponent<BattlefieldManager>();
		}

		/// <summary>
		/// args[1] selects attr or status, and the optional args[2] is a player index clamped into
		/// range (an unparsable index leaves 0). The chosen player's hero then dumps that array.
		/// Returns null for too few args or any other mode.
		/// </summary>
		[IFSpy.Dispatcher.CmdDesc("dump_oa [attr|status] [player_index]")]
		private string DumpObscuredArray(string[] args)
		{
			if (args.Length > 1)
			{
				string text = args[1];
				int num = 0;
				if (args.Length > 2)
				{
					int.TryParse(args[2], out num);
					num = Mathf.Clamp(num, 0, player.battlePlayers.Count - 1);
				}
				Evteno.BattlePlayer battlePlayer = player.battlePlayers[num];
				Evteno.Character hero = battlePlayer.hero;
				if (string.Compare(text, "attr") == 0)
				{
					return hero.attr.aoAttr.raw.Dump(string.Format("attr -> {0},{1},{2}", battlePlayer.playerName, hero.tableId, hero.name));
				}
				if (string.Compare(text, "status") == 0)
				{
					return hero.status.aoStatus.raw.Dump(string.Format("status -> {0},{1},{2}", battlePlayer.playerName, hero.tableId, hero.name));
				}
			}
			return null;
		}

		private void Awake()
		{
			waypoints = new Evteno.Waypoints();
			battleUpdater = GetComponent<Evteno.BattleUpdater>();
		}

		/// <summary>
		/// The battle updater ticks only in Battle and End, because of the enum order. The sync
		/// object system ticks on every physics step, even with no battle.
		/// </summary>
		private void FixedUpdate()
		{
			if (mBattlePhase >= BattlePhase.Battle)
			{
				battleUpdater.CFixedUpdate();
			}
			Evteno.SyncObjectSystem.Instance.CFixedUpdate();
		}

		private void OnEnable()
		{
			Evteno.Spy.Instance.theSpy.dispatcher.Subscribe("dump_oa", DumpObscuredArray);
		}

		private void OnDisable()
		{
			Evteno.Spy.Instance.theSpy.dispatcher.Unsubscribe("dump_oa");
		}

		public void SaveSkyBox(Material skybox)
		{
			mSkyBox = skybox;
		}

		/// <summary>
		/// Scene entry for the mini-map, waypoints and player runs on every call. Once
		/// battleHasStarted is true, the reward, updater and evaluation init and event 1203 are
		/// skipped. miniMap is created by SetupBattle, so that must run first.
		/// </summary>
		public void StartBattle()
		{
			lastEndingEvent = null;
			miniMap.EnterScene();
			waypoints.EnterScene();
			player.EnterScene();
			if (battleHasStarted)
			{
				return;
			}
			if (mKilledReward != null)
			{
				mKilledReward.StartBattle();
			}
			battleUpdater.Init();
			mBattleEvaluation.Init();
			Evteno.GameEvent.Fire(1203);
		}

		/// <summary>
		/// Connectivity is created before its fields are set, and the phase moves to Prepare,
		/// firing 1201. Both random sources are seeded before players, mini-map and rewards are
		/// built. The response threshold is stored at twice the configured value.
		/// </summary>
		public void SetupBattle(BattleConfig config)
		{
			mConnectivity = Evteno.BattleConnectivity.Create(base.transform);
			mConnectivity.battletickInterval = config.battletickInterval;
			mConnectivity.responseThreashold = config.responseThreashold * 2f;
			mConnectivity.disconnectTimeout = config.disconnectTimeout;
			Evteno.SyncObjectSystem.Instance.syncInterval = config.syncInterval;
			stageType = config.stageType;
			firstChallenge = config.isFirstFinish;
			battleHasStarted = false;
			battlePhase = BattlePhase.Prepare;
			Evteno.SRand.Init(config.randSeed);
			RAIN.Utility.Random.Set(new Evteno.RAINRand());
			// The is_host entry sets hostGuid, with a later one overriding an earlier one. Any
			// other player whose conn_state is not NotExist marks the battle as multiplayer.
			for (int i = 0; i < config.players.Count; i++)
			{
				if (config.players[i].is_host)
				{
					mConnectivity.hostGuid = config.players[i].guid;
				}
				bool flag = config.players[i].guid == DorneLix.Network.NetworkManager.Instance.Guid;
				if (!flag && config.players[i].conn_state != BattlePlayerConnectState.State.NotExist)
				{
					mConnectivity.multiplayer = true;
				}
			}
			battleType = config.battleType;
			player.SetupPlayers(config.players);
			if (null != miniMap)
			{
				ResourceManager.DestroyResource(miniMap.gameObject, false);
			}
			miniMap = Evteno.MiniMap.Create();
			teamId = config.teamId;
			battlefieldId = config.battlefieldId;
			mBattleDelegate.Init();
			mKilledReward = Evteno.KilledReward.Create(config.message);
		}

		/// <summary>
		/// If the battle never started, the server still gets a quit message without statistics.
		/// Afterwards ids and stageType return to -1 and the phase to None, which fires 1201.
		/// Players, scene widgets and the per-battle systems are cleared.
		/// </summary>
		public void EndBattle()
		{
			if (!battleHasStarted)
			{
				MSG_CS_EndBattle mSG_CS_EndBattle = new MSG_CS_EndBattle();
				mSG_CS_EndBattle.quit = true;
				mSG_CS_EndBattle.sequence = sequence;
				mSG_CS_EndBattle.team_id = teamId;
				mSG_CS_EndBattle.battlefield_id = battlefieldId;
				MSG_CS_EndBattle message = mSG_CS_EndBattle;
				DorneLix.Network.NetworkManager.Instance.SendMessage(message, true);
			}
			EvtenoProfiler.Instance.LogSpawnPoolUsage();
			mSkyBox = null;
			mKilledReward = null;
			mBattleResult = Evteno.BattleEvents.BattleResult.None;
			showStageAim = false;
			battlePhase = BattlePhase.None;
			if (null != miniMap)
			{
				ResourceManager.DestroyResource(miniMap.gameObject, false);
			}
			miniMap = null;
			battleType = BattleType.BTN;
			expectedPlayerCount = BattlePlayerCntType.OnePlayer;
			waypoints.Clear();
			battleHasStarted = false;
			stageType = (StageType)(-1);
			firstChallenge = false;
			lastEndingEvent = null;
			teamId = -1;
			battlefieldId = -1;
			suspectedMemoryCheat = false;
			player.DestroyPlayers();
			Evteno.SceneWidgets.SceneWidgetManager.Instance.Clear();
			Evteno.RW.RangedWeaponSystem.Instance.Clear();
			SfxManager.Instance.Clear();
			Evteno.InputStatistical.Instance.Clear();
			Evteno.SkillEffectQueryer.Clear();
			Evteno.SkillEffect.EffectCustomDataQueryer.Instance.Clear();
			Evteno.TargetObjectSystem.Instance.Clear();
			Evteno.PlayerController.ClearFxs();
			Evteno.BattleConnectivity.DestroyInstance(ref mConnectivity);
			battleUpdater.Clear();
			mBattleEvaluation.Clear();
			mBattleDelegate.Clear();
		}

		public void OnLeaveScene()
		{
			player.OnLeaveScene();
		}

		/// <summary>
		/// The cached message is cleared before the handler runs, so it executes at most once.
		/// </summary>
		public void CheckCachedStartBattle()
		{
			if (cachedStartBattleMessage != null)
			{
				MSG_SC_StartBattle message = cachedStartBattleMessage;
				cachedStartBattleMessage = null;
				DorneLix.Network.MSG_SC_StartBattleHandler.Execute(message);
			}
		}

		public void Peace(bool val)
		{
			player.Peace(val);
			Evteno.SceneWidgets.SceneWidgetManager.Instance.ForEach(delegate(Evteno.SceneWidgets.MonsterSpawnpoint sp)
			{
				sp.Peace(val);
			}, -1);
		}

		/// <summary>
		/// 3 is (int)BattlePhase.Battle, the value Sync() writes, so snapshots from any other phase
		/// are ignored. Rigs are activated before their state is applied.
		/// </summary>
		public void Sync(MSG_CSC_FullSync sync)
		{
			if (sync.battlefield_phase == 3)
			{
				player.Sync(sync.battle_players);
				Evteno.SceneWidgets.SceneWidgetManager.Instance.ActivateRigs();
				Evteno.SceneWidgets.SceneWidgetManager.Instance.Sync(sync.rigs);
				BattleTimeManager.Instance.SyncTimers(sync.sync_timers);
			}
		}

		/// <summary>
		/// Battlefield id and phase are always filled. Players, rigs and timers are added only in
		/// Battle, which matches what the receiving overload applies.
		/// </summary>
		public MSG_CSC_FullSync Sync()
		{
			MSG_CSC_FullSync mSG_CSC_FullSync = new MSG_CSC_FullSync();
			mSG_CSC_FullSync.battlefield_id = battlefieldId;
			mSG_CSC_FullSync.battlefield_phase = (int)mBattlePhase;
			if (mBattlePhase == BattlePhase.Battle)
			{
				mSG_CSC_FullSync.battle_players.AddRange(player.Sync());
				mSG_CSC_FullSync.rigs.AddRange(Evteno.SceneWidgets.SceneWidgetManager.Instance.Sync());
				mSG_CSC_FullSync.sync_timers.AddRange(BattleTimeManager.Instance.SyncTimers());
			}
			return mSG_CSC_FullSync;
		}

		/// <summary>
		/// Only the host acts, and only on the first non-None result. ProcessBattleResult stores
		/// the result at once, so later calls are ignored until EndBattle resets it to None.
		/// </summary>
		public void OnBattleResultChanged(Evteno.BattleEvents.BattleResult battleResult, Evteno.BattleEvents.EventNode keyNode)
		{
			if (mConnectivity.isHost && mBattleResult == Evteno.BattleEvents.BattleResult.None && mBattleResult != battleResult)
			{
				StartCoroutine(ProcessBattleResult(battleResult, keyNode));
			}
		}

		/// <summary>
		/// Leaving counts as Failure, except in ActivityBattle stages where it counts as Victory.
		/// Unlike OnBattleResultChanged, this skips the host and first-result checks and sends
		/// quit=true.
		/// </summary>
		public void Quit()
		{
			Evteno.BattleEvents.BattleResult arg = Evteno.BattleEvents.BattleResult.Failure;
			if (BattleSceneManager.Instance.battleConfig.stageType == StageType.ActivityBattle)
			{
				arg = Evteno.BattleEvents.BattleResult.Victory;
			}
			StartCoroutine(ProcessBattleResult(arg, null, true));
		}

		/// <summary>
		/// The result is stored before yielding, so repeat reports in the same frame are filtered
		/// out. Evaluated leaves each player's own result untouched. End is not part of inBattle,
		/// so once a run has switched to End, later runs send nothing.
		/// </summary>
		private IEnumerator ProcessBattleResult(Evteno.BattleEvents.BattleResult battleResult, Evteno.BattleEvents.EventNode keyNode, bool quit = false)
		{
			mBattleResult = battleResult;
			yield return new WaitForEndOfFrame();
			lastEndingEvent = keyNode;
			if (battleResult != Evteno.BattleEvents.BattleResult.Evaluated)
			{
				for (int i = 0; i < player.battlePlayers.Count; i++)
				{
					player.battlePlayers[i].battleResult = battleResult;
				}
			}
			if (inBattle)
			{
				battlePhase = BattlePhase.End;
				SendEndBattleMessage(quit);
			}
		}

		/// <summary>
		/// Victory becomes Win and Failure becomes Lose. Every other result, Evaluated and None
		/// included, maps to BattleResultType.None.
		/// </summary>
		private BattleResultType CvtResult(Evteno.BattleEvents.BattleResult result)
		{
			if (result == Evteno.BattleEvents.BattleResult.Victory)
			{
				return BattleResultType.Win;
			}
			if (result == Evteno.BattleEvents.BattleResult.Failure)
			{
				return BattleResultType.Lose;
			}
			return BattleResultType.None;
		}

		/// <summary>
		/// Stops FPS recording and reports average, min and max FPS, the memory-cheat flag and the
		/// evaluation data. For each battle player it adds guid, damage, heal, the converted result
		/// and each hero's hp and sp in hero-list order.
		/// </summary>
		private void SendEndBattleMessage(bool quit)
		{
			int avg;
			int min;
			int max;
			ShowFPS.StopRecordFPS(out avg, out min, out max);
			MSG_CS_EndBattle mSG_CS_EndBattle = new MSG_CS_EndBattle();
			mSG_CS_EndBattle.sequence = sequence;
			mSG_CS_EndBattle.quit = quit;
			mSG_CS_EndBattle.team_id = teamId;
			mSG_CS_EndBattle.battlefield_id = battlefieldId;
			MSG_CS_EndBattle mSG_CS_EndBattle2 = mSG_CS_EndBattle;
			BattleFps battleFps = new BattleFps();
			battleFps.avg_fps = avg;
			battleFps.min_fps = min;
			battleFps.max_fps = max;
			mSG_CS_EndBattle2.fps = battleFps;
			mSG_CS_EndBattle.suspected_memory_cheat = suspectedMemoryCheat;
			for (int i = 0; i < player.battlePlayers.Count; i++)
			{
				Evteno.BattlePlayer battlePlayer = player.battlePlayers[i];
				PlayStatistic playStatistic = new PlayStatistic();
				playStatistic.guid = battlePlayer.guid;
				playStatistic.total_damage = battlePlayer.totalDamage;
				playStatistic.total_heal = battlePlayer.totalHeal;
				playStatistic.result = CvtResult(battlePlayer.battleResult);
				PlayStatistic playStatistic2 = playStatistic;
				for (int j = 0; j < battlePlayer.heros.Count; j++)
				{
					Evteno.Character character = battlePlayer.heros[j];
					PlayStatistic.Hero hero = new PlayStatistic.Hero();
					hero.hp = character.status.hp;
					hero.sp = character.status.sp;
					playStatistic2.heros.Add(hero);
				}
				mSG_CS_EndBattle.player_statistics.Add(playStatistic2);
			}
			mSG_CS_EndBattle.statistical_data = mBattleEvaluation.StatisticalData();
			MSG_CS_EndBattle message = mSG_CS_EndBattle;
			DorneLix.Network.NetworkManager.Instance.SendMessage(message, true);
		}

		private Evteno.BattleDelegate mBattleDelegate = new Evteno.BattleDelegate();
		private Evteno.BattleEvaluation mBattleEvaluation = new Evteno.BattleEvaluation();

		public bool showStageAim { get; set; }

		public Evteno.MiniMap miniMap { get; private set; }

		public BattleType battleType { get; private set; }

		public BattlePlayerCntType expectedPlayerCount { get; private set; }

		public Evteno.Waypoints waypoints { get; private set; }

		/// <summary>
		/// False while mConnectivity is null, as before the first SetupBattle. isHost and hostGuid
		/// guard the same way, with hostGuid returning 0.
		/// </summary>
		public bool Multiplayer
		{
			get
			{
				return null != mConnectivity && mConnectivity.multiplayer;
			}
		}

		public Evteno.BattleConnectivity connectivity
		{
			get
			{
				return mConnectivity;
			}
		}

		public bool isHost
		{
			get
			{
				return null != mConnectivity && mConnectivity.isHost;
			}
		}

		public ulong hostGuid
		{
			get
			{
				return null != mConnectivity ? mConnectivity.hostGuid : 0ul;
			}
		}

		/// <summary>
		/// True only for Prepare, Loading and Battle; None and End count as out of battle.
		/// </summary>
		public bool inBattle
		{
			get
			{
				return battlePhase == BattlePhase.Prepare || battlePhase == BattlePhase.Loading || battlePhase == BattlePhase.Battle;
			}
		}

		public bool battleHasStarted { get; set; }

		public StageType stageType { get; private set; }

		public bool firstChallenge { get; private set; }

		public Evteno.BattleEvents.EventNode lastEndingEvent { get; private set; }

		public int teamId { get; private set; }

		public int battlefieldId { get; private set; }

		/// <summary>
		/// true restores the material given to SaveSkyBox, which is null after EndBattle; false
		/// removes the skybox.
		/// </summary>
		public bool enableSkyBox
		{
			set
			{
				RenderSettings.skybox = (value ? mSkyBox : null);
			}
		}

		public bool suspectedMemoryCheat { get; set; }

		public MSG_SC_StartBattle cachedStartBattleMessage { get; set; }

		public bool multiPvp
		{
			get
			{
				return battleType == BattleType.PVP && Multiplayer;
			}
		}

		public Evteno.BattleEvaluation battleEvaluation
		{
			get
			{
				return mBattleEvaluation;
			}
		}

		public Evteno.BattleDelegate battleDelegate
		{
			get
			{
				return mBattleDelegate;
			}
		}

		/// <summary>
		/// Declaration order matters: FixedUpdate compares with &gt;= Battle, and full-sync
		/// messages send the phase as its integer value.
		/// </summary>
		public enum BattlePhase
		{
			None,
			Prepare,
			Loading,
			Battle,
			End
		}
	}
}
