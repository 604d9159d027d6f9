/*
 * Runs game startup as an ordered list of coroutine steps that the private constructor registers,
 * and only once per process: later Awake calls just reopen the login panel. Initializing walks the
 * list in order. Before each step it posts a status line and cumulative progress, then waits for
 * the step and rethrows its error through CheckError. Any exception stops every later step. The
 * steps share state only through singletons: InitBaseConfig records the screen size that
 * AdjustResolution reads, and InitMainRoot creates the managers object that InitManagers fills.
 * The last step either starts a demo battle, whose end handler opens the login panel, or opens the
 * login panel directly.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System;
using System.Linq;
using ICSharpCode.SharpZipLib.Zip;
using proto;
using DorneLix.Network;
using DorneLix.Locale;
using DorneLix.Util;
using DorneLix.Evteno;
using DorneLix.Evteno.XInput;
using DorneLix.UI;
using DorneLix.Interact;
using table;
using DorneLix.Scene;
using DorneLix.Scene.Refactor;
using DorneLix.Evteno.SceneDirectors;

namespace DorneLix.Init
{
	/// <summary>
	/// Carries a message meant for the player. Initializing shows Message itself as the status
	/// line, while other exceptions get the generic error text instead.
	/// </summary>
	public class InitException:System.Exception
	{
		private string mError;
		/// <summary>
		/// With no argument, the message is the generic init error text.
		/// </summary>
		public InitException():this(Text.init_game_status_error)
		{
		}
		public InitException(string error)
		{
			mError = error;
		}

		public override string Message {
			get {
				return mError;
			}
		}
	}

	/// <summary>
	/// 游戏初始化流程:
	/// 1. 调整分辨率
	/// 2. 实例化MainRoot 配置环境参数
	/// 3. 玩家初次进入游戏解压资源
	/// 4. 判断新的资源文件并更新
	/// 5. 初始化游戏管理器(network, UI, battlefield, etc.)
	/// </summary>
	public class InitGame: MonoBehaviour
	{
		public Camera tmpCam;

		public Localization localization;
		/// <summary>
		/// Static, so it outlives scene loads: a second InitGame created later skips the startup
		/// sequence.
		/// </summary>
		private static bool initialized = false;
		public static InitGame Instance;
		private ExtractRes mExtractRes;
		private UpdateRes mUpdateRes;

		public ResOper.BuildConfig build_config;
		/// <summary>
		/// Sum of all registered weights. Progress is reported as a fraction of it.
		/// </summary>
		private float mTotalWeight = 0;
		private List<Sequence> mSequences = new List<Sequence>();
		/// <summary>
		/// The index passed in is the step's position in mSequences. None of the routines here read
		/// it.
		/// </summary>
		private delegate System.Collections.IEnumerator Routine(int index);

		private class Sequence
		{
			public Routine routine;
			public string status;
			public int weight;
		}

		/// <summary>
		/// Registration order is execution order. The first three steps pass no status key, so
		/// StatusText returns null for them. With the weights below, the total is 10: ten steps of
		/// weight 1 plus the demo step of weight 0.
		/// </summary>
		private InitGame()
		{
			// init critical
			Register(InitConfigManager);
			Register(InitOBB);
			Register(InitUI);

			// init
			Register(InitBaseConfig, "init_game_status_base");
			Register(AdjustResolution, "init_game_adjust_res");
			Register(InitMainRoot, "init_game_main");
			Register(ExtractResources, "init_game_extract_res");
			Register(UpdateResources, "init_game_update_res");
			Register(InitManagers, "init_game_managers");
			Register(InitStartScene, "init_game_startscene");

			// Weight 0 adds nothing to progress, so the bar reaches 1.0 when InitStartScene
			// starts, before this step runs.
			Register(InitDemoBattle, weight:0); 

			// Keeps the divisor at least 1, so progress/mTotalWeight cannot divide by zero if
			// every weight were 0.
			mTotalWeight = Mathf.Max(1, mTotalWeight);
		}

		//定义缓存权宜之计
		public static int demoBattleScene = 16;//1, 5, 9, 11, 13 id不合法
		/// <summary>
		/// Monster ids used for the demo battle heroes. DemoBattle adds one hero per entry.
		/// </summary>
		public static int[] demoBattleHeros = new int[]{55,56,57,58};

		private void Awake()
		{
			// Overwritten by every new instance, so it always refers to the latest InitGame.
			Instance = this;
			if(!initialized) 
			{
				Initialize();
				initialized = true;
			}
			else if(MainRoot.Instance.isLoadingScene)
			{
				// Open login panel when drama is finished
				SceneBase.OnFinishedScene += OpenLoginPanelWhenFinishedScene;
			}
			else
			{
				// Runs when the game was already initialized and no scene is loading, for example
				// after returning to this scene.
				StartCoroutine(OpenLoginPanel());
			}
		}


		/// <summary>
		/// Adapts OpenLoginPanel to the SceneBase.OnFinishedScene handler signature. The argument
		/// is ignored.
		/// </summary>
		private IEnumerator OpenLoginPanelWhenFinishedScene(object p)
		{
			return OpenLoginPanel();
		}

		public static void Info(string log)
		{
			// A null status means only the detail text goes into the log feed.
			GameEvent.Fire(GameEvent.LogFeedEvent, null, log);
			Debug.Log(log);
		}

		public static void Warn(string log)
		{
			// Wraps the text in [ffff00]...[-] color tags for the status display. The raw text is
			// passed as the detail.
			GameEvent.Fire(GameEvent.LogFeedEvent, string.Format("[ffff00]{0}[-]", log), log);
			Debug.LogWarning(log);
		}

		public static void Error(string log)
		{
			GameEvent.Fire(GameEvent.LogFeedEvent, string.Format("[ff0000]{0}[-]", log), log);
			Debug.LogError(log);
		}

		public static void Exception(System.Exception e)
		{
			GameEvent.Fire(GameEvent.LogFeedEvent, Text.init_game_status_error, e.Message);
			Debug.LogException(e);
		}

		/// <summary>
		/// A button is added only when both its label and its callback are non-null, so the popup
		/// gets zero, one or two buttons.
		/// </summary>
		public static void Popup(string title, string text0, string text1, string text2, 
			string btn0=null, UIEventListener.VoidDelegate btn0cb=null, string btn1=null, UIEventListener.VoidDelegate btn1cb=null)
		{
			List<InitGamePopup.BtnSetup> setups = new List<InitGamePopup.BtnSetup>();
			if(btn0 != null && btn0cb != null)
			{
				setups.Add(new InitGamePopup.BtnSetup(btn0, btn0cb));
			}
			if(btn1 != null && btn1cb != null)
			{
				setups.Add(new InitGamePopup.BtnSetup(btn1, btn1cb));
			}
			GameEvent.Fire(GameEvent.PopupEvent, title, text0, text1, text2, setups);
		}

		public static void Popup(string text, string btn0=null, UIEventListener.VoidDelegate btn0cb=null, string btn1=null, UIEventListener.VoidDelegate btn1cb=null)
		{
			List<InitGamePopup.BtnSetup> setups = new List<InitGamePopup.BtnSetup>();
			if(btn0 != null && btn0cb != null)
			{
				setups.Add(new InitGamePopup.BtnSetup(btn0, btn0cb));
			}
			if(btn1 != null && btn1cb != null)
			{
				setups.Add(new InitGamePopup.BtnSetup(btn1, btn1cb));
			}
			// Uses the text as the first body line, with no title and no other lines.
			GameEvent.Fire(GameEvent.PopupEvent, null, text, null, null, setups);
		}
			
		/// <summary>
		/// iOS only. On devices with less than 1500 MB of memory and a recorded width over 1000,
		/// the resolution is reduced to 70% on iPad or 80% on iPhone. For example, a 2048x1536 iPad
		/// becomes 1433x1075. It scales the size stored by InitBaseConfig, not the current Screen
		/// size, so it depends on that step running first.
		/// </summary>
		private IEnumerator AdjustResolution(int index)
		{
			if(Application.platform == RuntimePlatform.IPhonePlayer)
			{
				if(SystemInfo.deviceModel.Contains("iPad") && 
					SystemInfo.systemMemorySize < 1500 && 
					QualityManager.Instance.deviceScreenWidth > 1000)
				{
					Screen.SetResolution((int)(QualityManager.Instance.deviceScreenWidth*0.7f), 
						(int)(QualityManager.Instance.deviceScreenHeight*0.7f), true);
				}
				if(SystemInfo.deviceModel.Contains("iPhone") && 
					SystemInfo.systemMemorySize < 1500 && 
					QualityManager.Instance.deviceScreenWidth > 1000)
				{
					Screen.SetResolution((int)(QualityManager.Instance.deviceScreenWidth*0.8f), 
						(int)(QualityManager.Instance.deviceScreenHeight*0.8f), true);
				}
			}
			yield break;
		}

		private IEnumerator InitUI(int index)
		{
			// Detaching makes the localization object a scene root before it is initialized.
			this.localization.transform.parent = null;
			localization.Initialize(false);

			UnityEngine.Object prefab = Resources.Load("Prefabs_System/UIRoot");
			GameObject uiRoot = (GameObject)UnityEngine.Object.Instantiate(prefab);
			// Children follow their root across scene loads, so the init_game_panel parented under
			// it below stays too.
			UnityEngine.Object.DontDestroyOnLoad(uiRoot);
			UIManager.UIRootGo = uiRoot;
			Debug.Log("Init UIRoot");

			prefab = Resources.Load("Prefabs_System/init_game_panel");
			GameObject go = (GameObject)UnityEngine.Object.Instantiate(prefab);
			go.transform.parent = uiRoot.transform;

			go.transform.Reset();
			Debug.Log("Init <InitGamePanel>");

			InitGamePanel panel = go.GetComponent<InitGamePanel>();
			panel.animation.Play();
			// The next step starts only after the panel's intro animation has finished playing.
			yield return new WaitForSeconds(panel.animation.clip.length);
		}

		private IEnumerator InitConfigManager(int index)
		{
			ConfigManager.Instance.Init();
			yield break;
		}

		private IEnumerator InitBaseConfig(int index)
		{
			// 与高帧率无关的通用Fixed逻辑, 目前设置为25帧
			Time.fixedDeltaTime = 0.04f;

			Screen.sleepTimeout = SleepTimeout.NeverSleep;
			QualityManager.Instance.deviceScreenWidth = Screen.width;
			QualityManager.Instance.deviceScreenHeight = Screen.height;


			// Devices under 600 MB are only flagged here. The failure is raised at the end of this
			// step, after the SDK config and reports have run.
			if(SystemInfo.systemMemorySize < 600)
			{
				QualityManager.Instance.hardwareNotSupported = true;
			}

			// 读取本地系统设置
			DiskDataManager.Instance.Init();
			DiskDataRetCode disk_ret = DiskDataManager.Instance.Read(DiskDataManager.DiskDataType.SystemSetting);
			Info(StringUtils.Format("Read dist system settings {0}", disk_ret));

			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				InitiateConfig();
			}
			else
			{
				// Off-mobile, the SDK fetches its config first and calls InitiateConfig back when
				// done. On mobile, InitiateConfig runs at once and fetches the config itself.
				yield return StartCoroutine(SDKManager.Instance.GetConfig(InitiateConfig));
			}
			Info("InitiateConfig finished");

			SDKManager.Instance.StartCoroutine(SDKManager.Instance.LantavexReportOpenGame());

			Info(StringUtils.Format("HardwareNotSupported:{0}", QualityManager.Instance.hardwareNotSupported));
			if(QualityManager.Instance.hardwareNotSupported)
			{
				SDKManager.Instance.StartCoroutine(SDKManager.Instance.LantavexPlayerPoint(2));
				// Thrown after sending report point 2. Initializing then shows the
				// insufficient-memory text and stops the remaining steps.
				throw new InitException(Text.init_game_insufficient_mem);
			}

			Info("InitiateConfig done");
		}

		private void InitiateConfig()
		{
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				SDKManager.Instance.GetConfig();
			}

			SDKManager.Instance.Init();
		}

		private IEnumerator InitDemoBattle(int index)
		{
			table.GlobalRecord global_channel_disable_game_battle = TableManager.Instance.global_.GetRecord("G_SWITCH_OFF_DEMO_BATTLE_IN_CHANNELS");
			// The global record lists sub-channel numbers in r_int that turn the demo off. If the
			// record is missing, the demo is allowed in every channel.
			bool needDemoBattleInChannel = global_channel_disable_game_battle == null ? true : !global_channel_disable_game_battle.r_int.Contains(SDKManager.Instance.GetSubChannelNo());
			// AlwaysSkipDemoBattle overrides everything. Otherwise the demo plays if
			// AlwaysPlayDemoBattle is set, or if the channel allows it, the SDK needs it and the
			// server login info enables it (&& binds before ||).
			if (!GlobalVars.Instance.AlwaysSkipDemoBattle &&
			    (needDemoBattleInChannel && SDKManager.Instance.NeedDemoBattle() && (UpdateRes.server_login_info.enable_demo_battle) || GlobalVars.Instance.AlwaysPlayDemoBattle))
			{
				Info("Goto DemoBattle");
				DemoBattle();
			}
			else
			{
				if (GlobalVars.Instance.AlwaysSkipDemoBattle || !needDemoBattleInChannel)
				{
					// Marks the demo as done when it was skipped on purpose, by setting or by
					// channel. The demo path marks it in OnDemoBattleEnd instead.
					SDKManager.Instance.MarkDemoBattle(true);
				}
				Info("Open LoginPanel");
				var coroutine = this.StartCoroutineEx(OpenLoginPanel());
				yield return coroutine.coroutine;
				// Rethrows any exception from OpenLoginPanel so Initializing reports it.
				coroutine.CheckError();
			}
		}

		/// <summary>
		/// Builds a one-player PvE battle on demoBattleScene with the heroes from demoBattleHeros,
		/// revival disabled and topDamage set to int.MaxValue.
		/// </summary>
		public static void DemoBattle()
		{
			BattleConfig battleConfig = new BattleConfig();
			battleConfig.firstSpawnpointID = 0;
			battleConfig.canRevive = false;

			battleConfig.sceneData.Add(new BattleSceneData { id = demoBattleScene });

			BattlePlayerData playerData = new BattlePlayerData
			{
				guid = NetworkManager.Instance.Guid,
				is_host = true,
				conn_state = BattlePlayerConnectState.State.CONNECTED
			};

			for (int i = 0; i < demoBattleHeros.Length; i++)
			{
				BattleHeroInfo heroData = new BattleHeroInfo
				{
					monster_id = demoBattleHeros[i]
				};
				playerData.heros.Add(heroData);
			}
			playerData.player_level = 1;
			playerData.camp = BattleCamp.BATTLECAMP_ONE;
				
			battleConfig.players = new List<BattlePlayerData>();
			battleConfig.players.Add(playerData);
			battleConfig.topDamage = int.MaxValue;
			battleConfig.demoBattle = true;

			battleConfig.battleGameplay = "pve";

			// Subscribes before entering the battle, so the end event is handled.
			GameEvent.Subscribe(GameEvent.OnBattleEnd, OnDemoBattleEnd);
			BattleSceneManager.Instance.GoToBattle(battleConfig);
		}

		private static void OnDemoBattleEnd(int e, object[] p)
		{
			SDKManager.Instance.MarkDemoBattle(true);
			// Unsubscribes itself, so later battle ends do not reopen the login panel.
			GameEvent.Unsubscribe(GameEvent.OnBattleEnd, OnDemoBattleEnd);
			CameraManager.Instance.Use("none");

			using (StopWatch.Calculate("OnDemoBattleEnd:destroy resources"))
			{
				// Silently release these non-memerged things
				GameObject go = GameObject.Find("opening");
				if (go != null)
				{
					ResourceManager.DestroyResource(go, true);
				}

				// Each named object is destroyed only if found. Absent objects are skipped.
				go = GameObject.Find("battle_jiazhandouchangjing_jiazhandou(Clone)");
				if (go != null)
				{
					ResourceManager.DestroyResource(go, true);
				}

				MainRoot.Instance.ReleaseMem();
			}

			InputSystem.enabled = false; // To enable material memery effect
			// This method is static, so UIManager hosts the coroutine.
			UIManager.Instance.StartCoroutine(OpenLoginPanel());
		}

		public static IEnumerator OpenLoginPanel()
		{
			CameraManager.Instance.Use("default");

			// The clock is disposed inside the callback after the panel opens, so it measures the
			// panel load time.
			StopWatch.Clock sc = StopWatch.Calculate("OnOpenLoginPanel:load panel");

			yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<LoginPanel>(delegate(Panel p)
			{
				LoginPanel loginPanel = p as LoginPanel;
				if(loginPanel != null)
				{
					NetworkManager.Instance.SetOnlogin(loginPanel);
					loginPanel.Open();

					// 忽略加载耗时
					if(DemoBattleCommon.bossKilledBlackoutTime != null)
					{
						DemoBattleCommon.bossKilledBlackoutTime.Dispose();
					}

					if(sc != null)
					{
						sc.Dispose();
					}
					UIManager.Instance.screenFader.Fade(ScreenFader.Flag.Black_Clear, 2);

					// The terms panel appears only on the first login-panel open in this run, and
					// only when ShareGlobal has no record. The announcement panel is shown only
					// when the terms are not and it is the first game entry. Its flag is then
					// cleared, so it shows once.
					bool showTerms = LoginManager.Instance.openLoginTimes == 0 && !ShareGlobal.HaveRecord;
					if(showTerms)
					{
						UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<TermOfUsePanel>(delegate(Panel login_p) {
							(login_p as TermOfUsePanel).Open(TermOfUsePanel.ModeType.Term);
						}));
					}
					if(!showTerms && LoginManager.Instance.isFirstEnterGame)
					{
						UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<AnnouncementPanel>(delegate(Panel ap) {
							(ap as AnnouncementPanel).Open();
						}));
						LoginManager.Instance.isFirstEnterGame = false;
					}
					// Counts every successful open. Any value above 0 suppresses the terms panel.
					LoginManager.Instance.openLoginTimes++;
				}
				else
				{
					Error("Failed to open LoginPanel");
				}

				// Runs whether or not the panel loaded.
				BGM.PlaySystem("Prefabs_System/main_01");
			}));
		}

		private IEnumerator InitMainRoot(int index)
		{
			UnityEngine.Object prefab = Resources.Load("Prefabs_System/MainRoot");
			GameObject mainRoot = (ResourceManager.InstantiateResource(prefab) as GameObject);
			// Removes Unity's "(Clone)" suffix so the object's name matches the prefab's.
			mainRoot.name = mainRoot.name.Replace("(Clone)", string.Empty);
			mainRoot.transform.Reset();
			mainRoot.SetActive(true);
			WatchDog.Instance.transform.parent = mainRoot.transform;

			SfxManager.Init(MainRoot.Instance.managers);
			WebViewManager.Init(MainRoot.Instance.managers);
			com.adjust.sdk.Adjust.Init(MainRoot.Instance.managers);
			Info("Init SfxManager, WebViewManager, Adjsut");

			SDKManager.Instance.StartCoroutine(SDKManager.Instance.LantavexPlayerPoint(3));
			SDKManager.Instance.SendBiEvent(ElmeroBiConfig.GetMotionID(ElmeroBiConfig.MotionID.LAUNCH), ElmeroBiConfig.channelPoint); // BI : enter game

			BGM.PlaySystem("Prefabs_System/main_01");

			mainRoot.AddComponent<GameSettings>();
			mainRoot.AddComponent<ShowFPS>();

			if (!SDKManager.Instance.channel_info.inited)
			{
				// Only logged: initialization continues even when channel info is not ready.
				Error("SDKManager.Instance.channel_info Not Inited!");
			}
			yield break;
		}

		/// <summary>
		/// Resolved through MainRoot.Instance on each access, so it is valid only after
		/// InitMainRoot.
		/// </summary>
		GameObject managers
		{
			get{ return MainRoot.Instance.managers;}
		}

		private IEnumerator InitManagers(int index)
		{
			SDKManager.Instance.SendBiEvent(ElmeroBiConfig.GetMotionID(ElmeroBiConfig.MotionID.LOADSTART), ElmeroBiConfig.channelPoint); // BI : log start

			// Tables are loaded before any manager below is created.
			TableManager.Instance.LoadAllTableInThread(); // Load all tables, and block then

			CameraManager.Init(managers);
			// The temporary camera is removed only after CameraManager is set up.
			DestroyTempMainCamera();
			QualityManager.Instance.Init();

			// UIRoot, MainRoot and NetworkManager do not destroy on load
			AddManager<StatisticManager>();
			AddManager<ObjectPoolManager>();
			// Assigned directly, so UIManager.Instance is usable by the steps that follow within
			// this method.
			UIManager.s_instance = AddManager<UIManager>();
			AddManager<NetworkManager>();
			AddManager<BattleSceneManager>();
			InterActSceneManager.Init(managers);
			BattlefieldManager.Init(managers);
			AvatarRendererManager.Init(managers);
			SpawnPoolManager.Init(managers);
			yield return StartCoroutine(HeroCommonAnimations.Init(managers));
			MainRoot.Instance.InitScene();

			yield return StartCoroutine(UIManager.Instance.AwakeCoroutine());

			// Init Joystick2
			yield return StartCoroutine(Joystick2.Init());

			AddManager<DorneLix.Scene.Refactor.SceneManager>();

			MainRoot.Instance.Init();

			SDKManager.Instance.StartCoroutine(SDKManager.Instance.LantavexPlayerPoint(6));
			SDKManager.Instance.SendBiEvent(ElmeroBiConfig.GetMotionID(ElmeroBiConfig.MotionID.LOADFINISH), ElmeroBiConfig.channelPoint);
		}

		/// <summary>
		/// Creates a dedicated persistent GameObject named after T, adds T to it and parents it
		/// under managers.
		/// </summary>
		private T AddManager<T>() where T : UnityEngine.Component
		{
			GameObject go = new GameObject(typeof(T).Name);
			UnityEngine.Object.DontDestroyOnLoad(go);
			go.AddComponent<T>();
			go.transform.parent = managers.transform;
			return go.GetComponent<T>();
		}

		private void DestroyTempMainCamera()
		{
			if(null != tmpCam) 
			{
				Destroy(tmpCam.gameObject);
			}
		}

		/// <summary>
		/// Only on Android. Errors from CheckOBB are rethrown into Initializing.
		/// </summary>
		private IEnumerator InitOBB(int index)
		{
			if(Application.platform == RuntimePlatform.Android)
			{
				var coroutine = this.StartCoroutineEx(CheckOBB());
				yield return coroutine.coroutine;
				coroutine.CheckError();
			}
		}

		const string javaMethod = "checkOBB";
		private IEnumerator CheckOBB()
		{
			Info("Checking if OBB download is required");

			// Probes for config.info in StreamingAssets. A load error is taken to mean the
			// expansion file is missing.
			string file = Application.streamingAssetsPath + "/config.info";
			WWW www = new WWW(file);
			yield return www;

			if(string.IsNullOrEmpty(www.error))
			{
				Info("Asset exists, entering game");
			}
			else
			{
				Info(www.error);
				string bundleName = ConfigManager.Instance.GetParam("bundle");
				string className = string.Format("{0}.U3DActivity", bundleName);

				Info(string.Format("Asset missing, call {0}.{1}", className, javaMethod));
				var javaClass = new AndroidJavaClass(className);
				// Calls the static Java method checkOBB on the <bundle>.U3DActivity class.
				javaClass.CallStatic(javaMethod);

				Info(string.Format("Wait for obb file to be copied into Android/obb/{0}, this activity will restart when obb file is found.", bundleName));
				// Yields every frame forever, so the startup sequence never advances past this
				// step on this path.
				while(true)
				{
					yield return null;
				}
			}
		}

		private IEnumerator ExtractResources(int index)
		{
			mExtractRes = new ExtractRes();
			var coroutine = this.StartCoroutineEx(mExtractRes.ExtractResources(MainRoot.Instance.PlatFormName));
			yield return coroutine.coroutine;
			// Exceptions are rethrown first. A run that completes but sets extract_error becomes
			// an InitException with the extract-failed text.
			coroutine.CheckError();
			if(mExtractRes.extract_error){ throw new InitException(Text.init_game_extract_failed); }

			SDKManager.Instance.StartCoroutine(SDKManager.Instance.LantavexPlayerPoint(4));
		}

		private IEnumerator UpdateResources(int index)
		{
			mUpdateRes = new UpdateRes();

			// update config and platform config.
			var coroutine = this.StartCoroutineEx(mUpdateRes.WWWResourceLoad());
			// Update runs alongside the resource load and is stopped as soon as the load finishes,
			// before any error is rethrown.
			Coroutine updateRoutine = StartCoroutine(mUpdateRes.Update());

			yield return coroutine.coroutine;
			StopCoroutine(updateRoutine);
			coroutine.CheckError();

			SDKManager.Instance.StartCoroutine(SDKManager.Instance.LantavexPlayerPoint(5));
			SDKManager.Instance.SendBiEvent(ElmeroBiConfig.GetMotionID(ElmeroBiConfig.MotionID.INSTALLFINISH), ElmeroBiConfig.channelPoint); // BI : resource load finish

			yield break;
		}

		private IEnumerator InitStartScene(int index)
		{			
			// Sets the state before the start-scene load finishes.
			GlobalVars.Instance.initState = eInitState.kGotoLogin;
			yield return StartCoroutine(MainRoot.Instance.OnSceneLoadFinish(eSceneState.kStart, string.Empty));
			yield return UIManager.Instance.screenFader.Fade(ScreenFader.Flag.Clear_Black, 0);
			// Uses the default, non-full release.
			ReleaseMem();
			GameEvent.Fire(GameEvent.OnWorldInitialized);
		}

		/// <summary>
		/// The default does one unload and one collection. Full adds forced collections of
		/// generations 0, 1 and 2.
		/// </summary>
		private void ReleaseMem(bool full=false)
		{
			Debug.Log(string.Format("<color=yellow>Release mem full={0}</color>", full));
			Resources.UnloadUnusedAssets();
			GC.Collect();

			if(full)
			{
				GC.Collect(0, GCCollectionMode.Forced);
				GC.Collect(1, GCCollectionMode.Forced);
				GC.Collect(2, GCCollectionMode.Forced);
			}
		}

		private void Register(Routine routine, string status=null, int weight=1)
		{
			Sequence seq = new Sequence
			{
				routine = routine,
				status = status,
				weight = weight
			};
			mSequences.Add(seq);
			// The total grows with each registration, so every Register call must finish before
			// Initializing divides by it.
			mTotalWeight += (float)weight;

			Debug.Log(string.Format("Register:{0}, Status:{1}, Weight:{2}", routine.Method.Name, status, weight));
		}

		private void Initialize()
		{
			StartCoroutine(Initializing());
		}

		private IEnumerator Initializing()
		{
			float progress = 0;
			bool hasError = false;
			for(int i = 0; i < mSequences.Count; i++)
			{
				Sequence seq = mSequences[i];
				// The status text is looked up from the key, and the method name is sent as the
				// detail.
				GameEvent.Fire(GameEvent.LogFeedEvent, StatusText(seq.status), seq.routine.Method.Name);

				// Progress counts the step before it runs. With a total of 10, the first step
				// reports 0.1 and InitStartScene reports 1.0.
				progress += seq.weight;
				GameEvent.Fire(GameEvent.LoadProgressEvent, progress/mTotalWeight);

				var coroutine = this.StartCoroutineEx(seq.routine(i));
				yield return coroutine.coroutine;
				Debug.Log(StringUtils.Format("Coroutine finished: {0}, {1}/{2}", seq.routine.Method.Name, i+1, mSequences.Count));

				try
				{
					coroutine.CheckError();
				}
				catch (InitException e)
				{
					GameEvent.Fire(GameEvent.LogFeedEvent, e.Message, null);
					Debug.LogException(e);
					hasError = true;
					// There is no retry: the remaining steps are abandoned.
					break;
				}
				catch (Exception e)
				{
					GameEvent.Fire(GameEvent.LogFeedEvent, Text.init_game_status_error, e.Message);
					Debug.LogException(e);
					hasError = true;
					break;
				}

				// Waits one frame between steps.
				yield return null;
			}

			Debug.Log("Finished, Has Error:" + hasError);
		}

		/// <summary>
		/// Reads the public static Text field whose name is the key, so "init_game_managers"
		/// returns Text.init_game_managers. A null or empty key, or no such field, returns null.
		/// </summary>
		private string StatusText(string status)
		{
			FieldInfo fi = null;
			if(!string.IsNullOrEmpty(status))
			{
				fi = typeof(Text).GetField(status, BindingFlags.Static | BindingFlags.Public);
			}
			return fi == null ? null : (string)fi.GetValue(null);
		}
	}
}
