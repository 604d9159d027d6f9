/*
 * Acts as the persistent root object that owns the scene state machine: a table of SceneBase
 * objects indexed by eSceneState, their default level names, and the state that is currently
 * active. GoToScene checks a request, records the source and target in loading_param, lets the
 * current scene veto the switch, and then starts GotoLoadingLevel. That coroutine fades the
 * screen, shows the loading panel, releases the previous scene prefab and memory, and then runs
 * LoadScene. LoadScene loads the Unity level either from the build or from a downloaded asset
 * bundle and instantiates the dynamic scene prefab into sceneDynamic. The coroutine
 * OnSceneLoadFinish then starts the new scene, and its one-argument overload clears isLoadingScene
 * and runs the post-load hooks. The isLoadingScene flag gates new transitions and deferred logout,
 * and Update drives downloads, chat and the current scene each frame.
 */
using DorneLix.Evteno;
using DorneLix.Scene;
using UnityEngine;
using System.Collections;
using DorneLix.UI;
using DorneLix.Network;
using DorneLix.Locale;
using System.IO;
using DorneLix.Util;
using System.Text;
using System;
using proto;
using DorneLix.Init;
using System.Collections.Generic;
using DorneLix.Evteno.Preload;

namespace DorneLix
{
	/// <summary>
	/// Unity adds a GlobalVars component whenever this one is added, and Awake writes several
	/// settings through GlobalVars.Instance.
	/// </summary>
	[RequireComponent(typeof(GlobalVars))]
	public class MainRoot : MonoBehaviour
	{
		/// <summary>
		/// These name the flags held in update_stat_ through updateStateFlag; kNum counts the real
		/// entries, so it is 2 here.
		/// </summary>
		public enum UpdateStat
		{
			kUI = 0,
			kTouch,

			kNum,
		}

		/// <summary>
		/// This is the storage handed to the BitFlagSetProxy that Awake creates.
		/// </summary>
		private byte[] update_stat_ = new byte[1];

		/// <summary>
		/// Update clears every flag at the end of each MainRoot.Update, after the current scene has
		/// updated, so a flag raised earlier in a frame is seen by scene.Update and then reset.
		/// </summary>
		public BitFlagSetProxy updateStateFlag { get; private set; }


		/// <summary>
		/// Awake assigns this field, so the last MainRoot to wake is the one that Instance returns.
		/// </summary>
		private static MainRoot instance;

		/// <summary>
		/// Describes the transition in progress: GoToScene fills the scene fields, LoadScene and
		/// OnSceneLoadFinish read them, and the download retry loop in LoadScene is driven by
		/// target_res_state.
		/// </summary>
		public class LoadingParam
		{
			public eSceneState src_scene_state;
			public string src_scene_name;
			public eSceneState target_scene_state;
			public string target_scene_name;
			public eOptionalResState target_res_state;

			public delegate IEnumerator OnloadFinish(eSceneState scene_state, string scene_name);
		}
		/// <summary>
		/// There is one shared instance, and each accepted GoToScene call overwrites it.
		/// </summary>
		public LoadingParam loading_param = new LoadingParam();

		/// <summary>
		/// Indexed by eSceneState and filled by InitScene for kStart, kMain, kInterAct and kBattle;
		/// GoToScene returns silently for any slot that is still null.
		/// </summary>
		private SceneBase[] scene_array_ = new SceneBase[(int)eSceneState.Num];
		/// <summary>
		/// The kBattle entry is null, so a battle must be entered with an explicit scene_name or
		/// GoToScene logs an error and refuses.
		/// </summary>
		private string[] scene_default_name_ = new string[(int)eSceneState.Num];
		private ParticleSystem m_clickEffectObject;

		/// <summary>
		/// Must be assigned in the inspector, because AddManager parents every holder under it.
		/// </summary>
		public GameObject managers;
		public GameObject clickEffectPrefab;
		/// <summary>
		/// When false, GetLoadSceneTime returns at once and writes no log or timing.
		/// </summary>
		public bool calculateLoadResTime;
		public GameObject lineUPScene;	//进入战斗加载带阵容的战场

		private float _time;
		/// <summary>
		/// Holds the instantiated dynamic prefab of the current level; OnSceneInstantFinish sets
		/// it, and ReleaseScenePrefab and LoadScene destroy it before a new one arrives.
		/// </summary>
		private GameObject sceneDynamic;
		/// <summary>
		/// Keeps the enum's default value until OnSceneLoadFinish first assigns it, and
		/// CurrentScene indexes scene_array_ with it.
		/// </summary>
		private eSceneState current_scene_state_;

		/// <summary>
		/// Returns true on the login scene and also while a demo battle is running, whatever scene
		/// state that battle uses.
		/// </summary>
		public bool InStartSceneState
		{
			get { return (CurrentSceneState == eSceneState.kStart)
				|| (BattleSceneManager.Instance != null && BattleSceneManager.Instance.InDemoBattle); }
		}

		public SceneBase CurrentScene { get { return scene_array_[(int)current_scene_state_]; } }
		public eSceneState CurrentSceneState { get { return current_scene_state_; } }

		/// <summary>
		/// Returns null for states outside Begin..Num and for empty slots; a slot holding a scene
		/// of another type makes the explicit cast throw InvalidCastException.
		/// </summary>
		public T GetScene<T>(eSceneState scene_state) where T : SceneBase
		{
			if ( scene_state < eSceneState.Begin || scene_state >= eSceneState.Num)
			{
				return null;
			}

			return (T)scene_array_[(int)scene_state];
		}

		/// <summary>
		/// Stays null until a MainRoot has run Awake.
		/// </summary>
		public static MainRoot Instance
		{
			get { return instance; }
		}

		/// <summary>
		///  临时相机删除时机？
		/// </summary>
		public void DestroyTempMainCamera()
		{
			// Destroys the temporary camera that InitGame created, if it still exists;
			// OnSceneLoadFinish calls this when the login scene finishes loading.
			if( null != InitGame.Instance.tmpCam)
			{
				Destroy(InitGame.Instance.tmpCam.gameObject);
			}
		}

        /// <summary>
        /// Any platform other than iPhone, including the editor and desktop players, reports
        /// "Android".
        /// </summary>
        public string PlatFormName
        {
            get
            {
                string ret = "Android";
                switch (Application.platform)
                {
                    // 会从服务器下载更新包的平台
                    case RuntimePlatform.Android:
                        ret = "Android";
                        break;
                    case RuntimePlatform.IPhonePlayer:
                        ret = "Ios";
                        break;
                }

                return ret;
            }
        }

        /// <summary>
        /// Follows the same split as PlatFormName: "ipa" on iPhone and "apk" everywhere else.
        /// </summary>
        public string PkgSuffix
        {
            get
            {
                string ret = "apk";
                switch (Application.platform)
                {
                    // 会从服务器下载更新包的平台
                    case RuntimePlatform.Android:
                        ret = "apk";
                        break;
                    case RuntimePlatform.IPhonePlayer:
                        ret = "ipa";
                        break;
                }

                return ret;
            }
        }

		/// <summary>
		/// GoToScene and LoadScene set this flag. It is cleared by OnSceneLoadFinish(eSceneState),
		/// by BackToMain's button, by BackToStartScene and by Revert2Login, and LoadScene's
		/// download loop stops once it becomes false.
		/// </summary>
		public bool isLoadingScene { get; private set;}
		/// <summary>
		/// An iterator that ends at once, for callers that need an IEnumerator but have no work to
		/// do.
		/// </summary>
		public static IEnumerator NullCoroutine()
		{
			yield break;
		}

		void Awake()
		{
			// The root survives level loads, which matters because LoadScene replaces the active
			// level on every transition.
			instance = this;
			GameObject.DontDestroyOnLoad(gameObject);

			updateStateFlag = new BitFlagSetProxy(update_stat_);

			if (Application.platform == RuntimePlatform.IPhonePlayer)
			{
				GlobalVars.Instance.OpenCharge = true;
			}

			// On device builds, resources come from extracted bundles and every IsLoad*Prefab and
			// table flag is switched off; other platforms keep the GlobalVars defaults.
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				GlobalVars.Instance.ExtractResources = true;
				GlobalVars.Instance.IsLoadUIPrefab = false;
				GlobalVars.Instance.IsLoadEffectPrefab = false;
				GlobalVars.Instance.IsLoadMonsterPrefab = false;
				GlobalVars.Instance.IsLoadPlayerPrefab = false;
				GlobalVars.Instance.IsLoadScenePrefab = false;
				GlobalVars.Instance.IsLoadSoundPrefab = false;
				GlobalVars.Instance.IsLoadTableDat = false;
			}
		}

		[System.Diagnostics.Conditional("DORNELIX_DEBUG")]
		void PrintMemLog(string func)
		{
		}
		/// <summary>
		/// Calls to this method, and the evaluation of their arguments, are removed unless
		/// DORNELIX_DEBUG is defined.
		/// </summary>
		[System.Diagnostics.Conditional("DORNELIX_DEBUG")]
		public void PrintInitTime(string msg, ref long lasttime, ref string lastmsg)
		{
			// Chains timing checkpoints: if lasttime is 1000 and now is 1250, time is 250 and
			// lasttime becomes 1250, ready for the next call.
			long current = DorneLix.ShowFPS.TickToMilliSec(DateTime.Now.Ticks);
			long time = current - lasttime;
			lasttime = current;

			StringBuilder sb = new StringBuilder(msg, 64);
			sb.Append(" Init Time = ");
			sb.Append(time);
			sb.Append("ms");
			lastmsg = msg;
		}

		/// <summary>
		/// Inits the game. It's always called after login;;start scene has it's own init method
		/// </summary>
		public void Init()
		{
			// Passes false so GuideManager keeps its state, then hooks the SDK callbacks for
			// logout, token refresh and deferred logout.
			InitDataManagers(false);
			SDKManager.Instance.SetLogOutDelegate(OnLogoutDelegate);
			SDKManager.Instance.SetRefreshTokenCallBack(OnRefreshTokenDelegate);
			SDKManager.Instance.m_logoutCorotine = OnLogOutCorotine;
		}

		private void OnLogoutDelegate()
		{
			// Marks the session as logged out before asking UIManager to return to the login
			// screen.
			LoginManager.Instance.IsLogOut = true;
			UIManager.Instance.OnClickReturn2Login(null);
		}

		/// <summary>
		/// Set while OnLogOutCorotine waits for a load to finish, so overlapping logout requests
		/// collapse into one.
		/// </summary>
		bool is_wait_to_logout = false;
		/// <summary>
		/// A second call made while the first is still waiting returns at once, so the autoLogin
		/// value from the first call stands; the actual logout waits frame by frame until
		/// isLoadingScene is false.
		/// </summary>
		IEnumerator OnLogOutCorotine(bool login_auto)
		{
			if (is_wait_to_logout)
			{
				yield break;
			}

			is_wait_to_logout = true;
			LoginManager.Instance.autoLogin = login_auto;
			while (isLoadingScene)
			{
				yield return null;
			}
			is_wait_to_logout = false;
			OnLogoutDelegate();
		}

		private void OnRefreshTokenDelegate()
		{
			// Shows the invalid-charge text in the login popup when the SDK reports a token
			// refresh.
			UIManager.Instance.PopupOnLoginNoneWindow(Text.D_CHARGE_INVALID);
		}

		private void test()
		{
			Font font = new Font();
			CharacterInfo info = new CharacterInfo();
			if (font.GetCharacterInfo('灞', out info))
			{
				Debug.LogWarning(info.index.ToString());
			}
		}

		private void Update()
		{
			// Each frame this drives the download manager if one exists, then chat, then the
			// current scene, wrapping each in its own profiler section.
			if (DownloadManager.Instance != null)
			{
				DorneLix.Util.AutoProfiler.Begin("MainRoot.Update.DownloadManager");
				DownloadManager.Instance.Update();
				DorneLix.Util.AutoProfiler.End();
			}
			DorneLix.Util.AutoProfiler.Begin("MainRoot.Update.ChatManager");
			ChatManager.Instance.Update();
			DorneLix.Util.AutoProfiler.End();

			// CurrentScene is null for a state whose slot was never filled, and then the scene
			// update is skipped.
			var scene = CurrentScene;
			if (scene != null)
			{
				DorneLix.Util.AutoProfiler.Begin("MainRoot.Update.MainLogic");
				scene.Update();
				DorneLix.Util.AutoProfiler.End();
			}
			updateStateFlag.ClearAllFlags();
		}

		/// <summary>
		/// Instantiates the prefab under parent and resets its local transform to (x, y, 0),
		/// identity rotation and unit scale, so the prefab's saved transform does not carry over.
		/// </summary>
		public static GameObject InitPrefab2Holder(string prefab, Transform parent, float x = 0, float y = 0)
		{
			GameObject item = (GameObject)ResourceManager.InstantiateResource(prefab);
			item.transform.parent = parent;
			item.transform.localPosition = new Vector3(x, y);
			item.transform.localRotation = Quaternion.identity;
			item.transform.localScale = Vector3.one;
			return item;
		}

		/// <summary>
		/// Resets the data managers one by one; revert2login decides whether GuideManager is reset
		/// as well.
		/// </summary>
		void InitDataManagers(bool revert2login)
		{
			AchievementManager.Instance.CleanUp();
            ActivityTaskManager.Instance.CleanUp();
            ActivityManager.Instance.CleanUp();
			ArenaManager.Instance.CleanUp();
			BasicUserManager.Instance.CleanUp();
			BuyManager.Instance.CleanUp();
			ChatManager.Instance.CleanUp();
			UIManager.Instance.CleanUp();
			ColosseumManager.Instance.CleanUp();
			LuckyBarrierManager.Instance.CleanUp();
			EquipCastManager.Instance.CleanUp();
			EquipMeltManager.Instance.CleanUp();
			ExploreManager.Instance.CleanUp();
			FriendManager.Instance.CleanUp();
			GoblinStoreBuyManager.Instance.CleanUp();
			GuildManager.Instance.CleanUp();
			HeroManager.Instance.CleanUp();
			HeroSoulSoldManager.Instance.CleanUp();
			ItemManager.Instance.CleanUp();
			LineUpManager.Instance.CleanUp();
			LineUpSkillsManager.Instance.CleanUp();
			MailManger.Instance.CleanUp();
			MissionManager.Instance.CleanUp();
            BeginnerMissionManager.Instance.CleanUp();
			MixingIntoManager.Instance.CleanUp();
			NoticeManager.Instance.CleanUp();
			OtherUserManager.Instance.CleanUp();
			PrestigeManager.Instance.CleanUp();
			RedPackageManager.Instance.CleanUp();
			StageManager.Instance.CleanUp();
			TeamManager.Instance.CleanUp();
			TransportManager.Instance.CleanUp();
			DesertIslandManager.Instance.CleanUp();
			UserManager.Instance.CleanUp();
			VipManager.Instance.CleanUp();
			BattleSceneManager.Instance.CleanUp();
			LoginManager.Instance.CleanUp();
			// Only a full return to login resets GuideManager; Init, which runs after login,
			// leaves it alone.
			if (revert2login)
				GuideManager.Instance.CleanUp();
			CameraManager.Instance.CleanUp();
			NetworkManager.Instance.CleanUp();
			DiskDataManager.Instance.CleanUp();
            SystemAwardManager.Instance.CleanUp();
		}

		//初始化脚本工具
        void InitDebugObjects(bool showFPS = true, bool showFingerLog = false)
        {
            // Attaches the FPS display component to this root object when showFPS is true.
            if(showFPS)
            {
                gameObject.AddComponent<ShowFPS>();
            }
        }

		/// <summary>
		/// Must run before GoToScene, because GoToScene returns without loading for any slot that
		/// is still empty.
		/// </summary>
		public void InitScene()
		{
			scene_array_[(int)eSceneState.kStart] = new LoginScene();
			scene_default_name_[(int)eSceneState.kStart] = "start";

			scene_array_[(int)eSceneState.kMain] = new MainScene();
			scene_default_name_[(int)eSceneState.kMain] = "main_zhujiemian";

			scene_array_[(int)eSceneState.kInterAct] = new InterActScene();
			scene_default_name_[(int)eSceneState.kInterAct] = "battle_jiazhandouchangjing_jiazhandou";

			// Battles have no default level, so callers pass the battle scene name to GoToScene.
			scene_array_[(int)eSceneState.kBattle] = new BattleScene();
			scene_default_name_[(int)eSceneState.kBattle] = null;
		}

		/// <summary>
		/// Creates a holder object named after T, keeps it across loads, adds T and parents it
		/// under managers, which must be assigned first.
		/// </summary>
		public T AddManager<T>() where T : Component
		{
			GameObject holder = new GameObject(typeof(T).Name);
			DontDestroyOnLoad(holder);
			holder.AddComponent<T>();
			holder.transform.parent = managers.transform;
			return holder.GetComponent<T>();
		}

		/// <summary>
		/// Logs an error when managers is unset, but still returns the null value.
		/// </summary>
		public GameObject GetManagersObject()
		{
			if(null == managers)
			{
				Debug.LogError("m_ManagersObject in root haven't initiate in MainRoot!");
			}

			return managers;
		}

        /// <summary>
        /// Compares only scene states, so reloading kMain from kMain counts as the same scene even
        /// under another level name; GotoLoadingLevel then keeps asset bundles loaded.
        /// </summary>
        public bool IsGotoSameScene { get { return loading_param.target_scene_state == loading_param.src_scene_state; } }
		/// <summary>
		/// The checks run in order: busy, state range, name (falling back to the default), then
		/// whether a scene object exists. Only after all of them pass is loading_param written and
		/// the current scene asked to end.
		/// </summary>
		public void GoToScene(eSceneState scene_state, string scene_name = null)
		{
			// A transition already in progress rejects the request and shows a notice.
			if (isLoadingScene)
			{
                UIManager.Instance.Notice("scene is loading, wait!!");
				Debug.LogError("scene is loading");
				return;
			}

			if ( scene_state < eSceneState.Begin || scene_state >= eSceneState.Num)
			{
				Debug.LogError(string.Format("scene load invalid|state={0}", scene_state));
				return;
			}

			// Example: GoToScene(kMain) with no name uses the default level name for kMain, while
			// GoToScene(kBattle) with no name finds null and refuses.
			if (scene_name == null)
			{
				scene_name = scene_default_name_[(int)scene_state];
				if ( scene_name == null)
				{
					Debug.LogError(string.Format("scene load invalid|name={0}", scene_name));
					return;
				}
			}

			SceneBase scene = scene_array_[(int)scene_state];
			if ( scene == null)
			{
				return;
			}

			// The source is recorded before current_scene_state_ changes, so IsGotoSameScene
			// compares the old state with the new one.
			loading_param.src_scene_name = Application.loadedLevelName;
			loading_param.src_scene_state = current_scene_state_;
			loading_param.target_scene_state = scene_state;
			loading_param.target_scene_name = scene_name;

			SceneBase current = this.GetScene<SceneBase>(current_scene_state_);
			// A scene whose EndScene returns false cancels the switch, and isLoadingScene stays
			// false.
			if(current != null && false == current.EndScene())
			{
				return;
			}

			// The flag is set before the coroutine starts, so a second GoToScene in the same frame
			// is already rejected.
			isLoadingScene = true;
			StartCoroutine(GotoLoadingLevel());
		}

		/// <summary>
		/// 计算读取时间
		/// </summary>
		public void GetLoadSceneTime(string msg, ref long lasttime, ref string lastmsg)
		{
			// When enabled, this logs the milliseconds between the lastmsg and msg checkpoints for
			// the target scene, then updates both refs so consecutive calls chain.
			if (!calculateLoadResTime) return;

			long current = DorneLix.ShowFPS.TickToMilliSec(DateTime.Now.Ticks);
			long time = current - lasttime;
			lasttime = current;

			StringBuilder sb = new StringBuilder("LoadingScene: ", 50);
			sb.Append(loading_param.target_scene_name);
			sb.Append(" from ");
			sb.Append(lastmsg);
			sb.Append(" to ");
			sb.Append(msg);
			sb.Append("  Time = ");
			sb.Append(time);
			sb.Append("ms");
			Debug.Log(sb);
			lastmsg = msg;
		}

		void OnSceneLoadFinish(eSceneState scene_state)
		{
			// Clearing the flag here is what allows the next GoToScene and lets a waiting
			// OnLogOutCorotine proceed.
			isLoadingScene = false;
			Debug.Log("Loading scene finish:" + loading_param.target_scene_name);

			//释放临时相机
			if(eSceneState.kStart == loading_param.target_scene_state)
			{
				// The temporary camera is destroyed only when the login scene finishes loading.
				DestroyTempMainCamera();
			}

            //由于一些场景切换（比如战斗中的回访，以及战斗胜利领取奖励后自动返回主场景，
            //这些页面切换都是在动画播放过程中进行的，这时切换场景会导致战斗后的场景切换不成功。所以将场景切换操作
            //委派给了动画播放结束。这时会引起MainRoot协程的问题。由于场景切换已经完成，现在想执行一些操作对场景中的
            //特效的播放，这要求必须等场景基本完成加载，否则将无已启动场景特效播放操作。
            //场景切换过程开始就绑定了场景切换结束的回调。每次战斗后，都会绑定一次回调。在对场景的一系列操作
            //中呢，没有检测是否绑定过多次回访，导致回访事件重复执行。所以每次使用完回调给它置空。并且这个问题
            //只出现在开启了SequenceAnimation类型的战斗加载。
            if (SceneBase.OnFinishedScene != null)
            {
                Instance.StartCoroutine(SceneBase.OnFinishedScene(SceneBase.paramFinishScene));
                SceneBase.OnFinishedScene = null;
            }

            // Runs the light release: unused assets and a single GC, without the forced
            // per-generation passes.
            ReleaseMem();
			// Reports a point to the SDK after every load that is neither the login scene nor a
			// demo battle.
			if(Instance.loading_param.target_scene_state != eSceneState.kStart && !BattleSceneManager.Instance.InDemoBattle)
			{
				SDKManager.Instance.StartCoroutine(SDKManager.Instance.LantavexPlayerPoint(14)); 
			}

			if (scene_state == eSceneState.kBattle)
			{
				// The battle load clock is disposed and nulled once a battle scene has finished
				// loading.
				BattleSceneManager.Instance.loadBattleClock.Dispose();
				BattleSceneManager.Instance.loadBattleClock = null;
			}

			if (scene_state == eSceneState.kMain)
			{
				// On the main scene this shows any pending level-up panel, then starts the screen
				// fade and runs the guide callback when the fade finishes.
				UserManager.Instance.ShowUserLevelUpPanel();
				UIManager.Instance.screenFader.Fade(ScreenFader.Flag.Clear_Black, 0f, new ScreenFader.FadeFinishCallBack (() => {
                                                    GuideManager.Instance.GuideCallBack();
												}));
			}

			MSG_SC_KickHandler.ClearCache(true);
		}

		void Retry2Download(GameObject go)
		{
			// Returning to Checking makes the waiting loop in LoadScene run CheckOptionalResFiles
			// again on its next pass.
			loading_param.target_res_state = eOptionalResState.Checking;
		}

        /// <summary>
        /// 读取场景，通过优化后不需要再将场景打包了
        /// </summary>
        /// <returns></returns>
		public IEnumerator LoadScene()
		{
			// Set again here because LoadScene is public and may be started without going through
			// GoToScene.
			isLoadingScene = true;

			// Battle preloading runs only until Preloader reports completed. A Scan exception or
			// an animation preload error shows the BackToMain popup and stops, so isLoadingScene
			// stays set until the user presses its button.
			if (loading_param.target_scene_state == eSceneState.kBattle && !Preloader.Instance.completed)
			{
				try
				{
					Preloader.Instance.Scan();
				}
				catch(Exception e)
				{
					Debug.LogException(e);
					BackToMain();
					yield break;
				}
				yield return HeroCommonAnimations.Instance.PreloadClassAnimations(false);
				if (HeroCommonAnimations.Instance.preloadError)
				{
					BackToMain();
					yield break;
				}
				
				// Load runs only after Scan succeeds and the class animations have loaded without
				// error.
				Preloader.Instance.Load();
			}

            // Any name containing "start" takes the synchronous LoadLevel branch further down;
            // every other name goes through a build load or an asset bundle.
            if (!loading_param.target_scene_name.Contains("start"))	//没打包的场景在这里
            {
                bool need_extract_load = true;
                // Without extracted resources, the level is first tried from the build; if
                // LoadLevelAsync throws or returns null, need_extract_load stays true and the
                // bundle path is used.
                if (!GlobalVars.Instance.ExtractResources)
                {
                    AsyncOperation async = null;
                    try
                    {
                        async = Application.LoadLevelAsync(loading_param.target_scene_name);
                    }
                    catch
                    {
                        async = null;
                    }

                    if (async != null)
                    {
                        yield return async;
                        need_extract_load = false;
                    }
                }

                if (need_extract_load)
                {
                    AssetBundle ab = null;

                    // Battle levels need three optional files before their bundle loads. Example:
                    // for "battle_x" with relativePath "r" and PathScenePrefab "/P", the files are
                    // "Scenes/battle_x.data", "P/r.data" and "P/r/battle_x_prefab.data", because
                    // Remove(0, 1) drops the first character.
                    if (loading_param.target_scene_name.StartsWith("battle_"))
                    {
                        loading_param.target_res_state = eOptionalResState.Checking;
                        List<string> optiona_res_files = new List<string>();
                        string optional_res_path = string.Format("Scenes/{0}.data", loading_param.target_scene_name);
                        optiona_res_files.Add(optional_res_path);

                        string relativePath = BundleManager.GetSceneCommonPath(loading_param.target_scene_name);

						optional_res_path = string.Format(BundleManager.PathScenePrefab.Remove(0, 1) + "/{0}.data", relativePath);
                        optiona_res_files.Add(optional_res_path);
						optional_res_path = string.Format(BundleManager.PathScenePrefab.Remove(0, 1) + "/" + relativePath + "/{0}.data", loading_param.target_scene_name + "_prefab");
                        optiona_res_files.Add(optional_res_path);

                        // Empties Unity's asset bundle cache before the files are checked.
                        Caching.CleanCache();

                        // In Checking the files are checked, and the callback sets OK or Failed.
                        // In Failed the loop yields each frame until Retry sets Checking again or
                        // BackToStartScene clears isLoadingScene, which ends the coroutine.
                        while (loading_param.target_res_state != eOptionalResState.OK)
                        {
                            if (!isLoadingScene)
                            {
                                yield break;
                            }
                            if (loading_param.target_res_state == eOptionalResState.Checking)
                            {
                                yield return StartCoroutine(ManifestManager.Instance.CheckOptionalResFiles(optiona_res_files,
                                    (dfg) =>
                                    {
                                        // Any status other than Finish shows a popup with
                                        // back-to-login and retry buttons; the Failed status and
                                        // any unlisted status share the generic resource error
                                        // text.
                                        if (dfg.downloadingStatus != DownloadManager.DownloadFileState.Finish)
                                        {
                                            loading_param.target_res_state = eOptionalResState.Failed;
                                            List<PopupWindowPanel.BtnSetup> btns = new List<PopupWindowPanel.BtnSetup>();
                                            btns.Add(new PopupWindowPanel.BtnSetup(
                                                Text.s_BackToLogin, BackToStartScene));
                                            btns.Add(new PopupWindowPanel.BtnSetup(
                                                Text.s_TryAgain, Retry2Download));

                                            switch (dfg.downloadingStatus)
                                            {
                                                case DownloadManager.DownloadFileState.NoMemory:
                                                    UIManager.Instance.ReconnectPopupWindow(null,
                                                        Text.load_error_no_memory, btns);
                                                    break;
                                                case DownloadManager.DownloadFileState.Timeout:
                                                    UIManager.Instance.ReconnectPopupWindow(null,
                                                        Text.load_error_no_network, btns);
                                                    break;
                                                case DownloadManager.DownloadFileState.Failed:
                                                default:
                                                    UIManager.Instance.ReconnectPopupWindow(null,
                                                        Text.load_error_if_update_res, btns);
                                                    break;
                                            }
                                        }
                                        else
                                        {
                                            loading_param.target_res_state = eOptionalResState.OK;
                                        }
                                    }, false, true));
                            }
                            else
                            {
                                yield return null;
                            }
                        }
                        GameEvent.Fire(EventId.ShowLoaddingProgress, 0.3f);
                    }
                    Debug.Log("Loading scenebundle start:" + loading_param.target_scene_name);
                    // The scene bundle URL is built from PathSceneBundle and the level name plus
                    // ".data".
                    string path = BundleManager.GetBundleLoadUrl(BundleManager.PathSceneBundle, loading_param.target_scene_name + ".data");


					WWW www = new WWW(path);
                    yield return www;
                    // On a download error the loading panel is hidden and the exit popup is shown,
                    // and the coroutine then yields every frame without end, so none of the later
                    // loading steps run.
                    if (null == www.bytes
                        || null != www.error)
                    {
                        Debug.LogError("Loading Scene" + path + "fail!");
                        yield return LoadingPanel2.ShowLoading(false);
                        OnLoadSceneError();
                        while (true)
                        {
                            yield return null;
                        }
                    }
                    ab = www.assetBundle;
                    if (Application.platform == RuntimePlatform.IPhonePlayer)
                    {
                        Debug.Log("Load Unity Scene AssetBundle Before Mem = " + DialogManager.Instance.UsedMemory());
                    }

                    if (Application.platform == RuntimePlatform.IPhonePlayer)
                    {
                        Debug.Log("Load Unity Scene AssetBundle After Mem = " + DialogManager.Instance.UsedMemory());
                    }
                    www.Dispose();
					GameEvent.Fire(EventId.AddLoaddingProgress, 0.02f, 0.4f);
					// The bundle stays loaded until the level has loaded from it; afterwards
					// Unload(false) frees the bundle while keeping the objects it has already
					// loaded.
					yield return Application.LoadLevelAsync(loading_param.target_scene_name);
					GameEvent.Fire(EventId.AddLoaddingProgress, 0.02f, 0.4f);
                    if (ab != null)
                    {
                        ab.Unload(false);
                        ab = null;
                    }
                    else
                    {
                        Debug.LogError("Scene AB is null!  " + loading_param.target_scene_name);
                        OnLoadSceneError();
                        while (true)
                        {
                            yield return null;
                        }
                    }
                }
            }
            else
            {
                // The login level loads synchronously and needs no bundle.
                Application.LoadLevel(loading_param.target_scene_name);
            }

            // Every scene starts with grey ambient light; main switches to white with fog off,
            // battle turns fog on, and other states keep their current fog setting.
            RenderSettings.ambientLight = new Color(0.5f, 0.5f, 0.5f);

			if (loading_param.target_scene_state == eSceneState.kMain)
			{
				RenderSettings.ambientLight = Color.white;
				RenderSettings.fog = false;
			}
			else if (loading_param.target_scene_state == eSceneState.kBattle)
			{
				RenderSettings.fog = true;
			}

			GameEvent.Fire(EventId.AddLoaddingProgress, 0.01f,0.4f);


			//修正shader错误
			Material sm = RenderSettings.skybox;
			// Looks the skybox shader up again by name and assigns it to the material; if the
			// lookup fails, the old shader is kept and a warning is logged.
			if (sm != null)
			{
				string shaderName = sm.shader.name;
				if (!string.IsNullOrEmpty(shaderName))
				{
					Shader newShader = Shader.Find(shaderName);
					if (newShader != null)
					{
						sm.shader = newShader;
					}
					else
					{
						Debug.Log(string.Format("<color=yellow>unable to refresh shader: {0}  in material {1}</color>", shaderName, sm.name));
					}
				}
			}

			GameEvent.Fire(EventId.AddLoaddingProgress, 0.01f,0.4f);
			GameEvent.Fire(EventId.ShowLoaddingProgress, 0.4f);
			// Only battle_ and main_ levels have a separate dynamic prefab, and any existing one
			// is destroyed before the new one loads.
			if (loading_param.target_scene_name.Contains("battle_")
				|| loading_param.target_scene_name.Contains("main_"))
			{
				ResourceManager.DestroyResource(sceneDynamic, true);
				sceneDynamic = null;

				// With extracted resources the prefab comes from BundleManager, and if no callback
				// set sceneDynamic the error popup appears and the coroutine waits without end.
				if (GlobalVars.Instance.ExtractResources)
				{
					if (Application.platform == RuntimePlatform.IPhonePlayer)
					{
						Debug.Log("LoadScenePrefab Before Mem = " + DialogManager.Instance.UsedMemory());
					}

					//场景加载
					yield return StartCoroutine(BundleManager.LoadScene(loading_param.target_scene_name, delegate(string modelName, GameObject resObj)
					{
						
						OnSceneInstantFinish(modelName, ResourceManager.InstantiateResource(resObj));
					}));

					if (Application.platform == RuntimePlatform.IPhonePlayer)
					{
						Debug.Log("LoadScenePrefab After Mem = " + DialogManager.Instance.UsedMemory());
					}
					
					if (sceneDynamic == null)
					{
						OnLoadSceneError();
						while (true)
						{
							yield return null;
						}
					}
				}
				else
				{
					// Otherwise the single-scene asset is tried first through ResourceManager, and
					// BundleManager is used only when that callback got a null object.
					bool is_load_ok = false;
					string resPath = BundleManager.GetSceneSinglePath(loading_param.target_scene_name);
					yield return StartCoroutine(
						ResourceManager.LoadAsset(resPath, ResourceManager.AssetType.Scene,
							delegate(string modelName, UnityEngine.Object resObj)
						{
							if (resObj != null)
							{
								is_load_ok = true;
								OnSceneInstantFinish(modelName, ResourceManager.InstantiateResource(resObj));
							}
					},null,null,true));

					if (!is_load_ok)
					{
						yield return StartCoroutine(BundleManager.LoadScene(loading_param.target_scene_name, delegate(string modelName, GameObject resObj)
						{
							OnSceneInstantFinish(modelName, ResourceManager.InstantiateResource(resObj));
						}));
					}
				}
			}
			else
			{
				// Levels without a dynamic prefab pass the current sceneDynamic, which is null
				// after GotoLoadingLevel's ReleaseScenePrefab, so the call does nothing in that
				// path.
				OnSceneInstantFinish(loading_param.target_scene_name, sceneDynamic);
			}
			
			GameEvent.Fire(EventId.ShowLoaddingProgress, 0.5f);
			// Hands off to the coroutine overload, which starts the scene and then calls the
			// one-argument OnSceneLoadFinish.
			yield return Instance.StartCoroutine(OnSceneLoadFinish(loading_param.target_scene_state, loading_param.target_scene_name));
		}

		public void OnLoadSceneError()
		{
            // The single button quits the application, and each failure also adds one to the
            // network manager's reconnect count.
            List<PopupWindowPanel.BtnSetup> btns = new List<PopupWindowPanel.BtnSetup>();
            btns.Add(new PopupWindowPanel.BtnSetup(Text.s_ExitGame, LoadingFailCancel));
			UIManager.Instance.ReconnectPopupWindow(null, Text.loading_scene_error, btns);
			NetworkManager.Instance.AddReconnectTimes();
		}

		public void BackToMain()
		{
			// The button clears isLoadingScene first, because GoToScene rejects every call while
			// that flag is set; it then ends the battle and loads the main scene.
			List<PopupWindowPanel.BtnSetup> btns = new List<PopupWindowPanel.BtnSetup>();
			btns.Add(new PopupWindowPanel.BtnSetup(Text.s_BackToMain, delegate(GameObject go) {
				isLoadingScene = false;
				BattleSceneManager.Instance.EndBattle();
				Instance.GoToScene(eSceneState.kMain);
			}));
			UIManager.Instance.ReconnectPopupWindow(null, Text.s_LoadAssetFailedBack, btns);
		}

		private void BackToStartScene(GameObject go)
		{
			// Clearing the flag also ends LoadScene's download loop on its next pass; the kick
			// cache is cleared with false here, whereas a successful load passes true.
			isLoadingScene = false;
			MSG_SC_KickHandler.ClearCache(false);
			UIManager.Instance.OnClickReturn2Login(null);
		}

		IEnumerator GotoLoadingLevel()
		{
			// The order is fade, loading panel, progress 0.1, default camera, prefab release,
			// bundle release (only when the state changes), light memory release, and then the
			// load itself.
			yield return UIManager.Instance.screenFader.Fade(ScreenFader.Flag.Clear_Black, 0f);
			yield return LoadingPanel2.ShowLoading(true);  //显示快三的露头加载...
			GameEvent.Fire(EventId.ShowLoaddingProgress,0.1f); //老样子的加载进度条

			CameraManager.Instance.Use("default");
			ReleaseScenePrefab();

			if (!IsGotoSameScene)
			{
				//当目标场景和源场景不相同时
                ResourceManager.ReleaseAssetBundle(); //释放某些AssetBundle
			}

			//监控内存
			ReleaseMem(false);
			yield return StartCoroutine(LoadScene());
		}
        
        //场景加载完后的回调函数
		void OnSceneInstantFinish(string modelName, UnityEngine.Object resObj)
		{
			// Makes the new prefab a root object at the world origin, then applies the current
			// quality settings, which act only when the prefab's name contains "battle_".
			if (resObj != null)
			{
				sceneDynamic = resObj as GameObject;
				sceneDynamic.transform.parent = null;
				sceneDynamic.transform.localPosition = Vector3.zero;

				//设置场景中离场景加载比较远的果树特效
				EnableBattleSceneParticle(QualityManager.Instance.GetQualitySetup().enableBattleSceneParticle);
                EnableBattleSceneLowQualityModel(QualityManager.Instance.GetQualitySetup().enableBattleSceneLowQualityModel);
			}
		}

		public void LoadingFailCancel(GameObject go)
		{
			// Quits the application; this is the action of the exit button in OnLoadSceneError.
			Application.Quit(); 
		}

		public void LoadingFailRetry(GameObject go)
		{
		}

		public IEnumerator OnSceneLoadFinish(eSceneState scene_state, string scene_name)
		{
			// Setting the state before StartScene means CurrentScene, and so Update, already refer
			// to the new scene while it starts.
			SceneBase scene = scene_array_[(int)scene_state];

			GlobalVars.Instance.sceneState = scene_state;
			current_scene_state_ = scene_state;
			
			yield return Instance.StartCoroutine(scene.StartScene());
			// A start error shows the BackToMain popup and stops, and isLoadingScene remains set
			// until that popup's button is pressed.
			if (scene.startSceneError)
			{
				BackToMain();
				yield break;
			}

			GameSettings.Instance.ApplyGameSettings();
			GameEvent.Fire(EventId.ShowLoaddingProgress, 1.0f);

			// Waits one frame after reporting full progress, then hides the loading panel before
			// the final hooks in the other overload run.
			yield return null;
			yield return LoadingPanel2.ShowLoading(false);
			OnSceneLoadFinish(scene_state);
		}

		public bool Revert2Login(bool reconnect_gameserver, bool revert_login = false)
		{
			// Panels are closed and the network is reset before every manager is cleared,
			// including GuideManager, since revert2login is true.
			UIManager.Instance.CloseAllPanels();
			NetworkManager.Instance.ResetState();
			InitDataManagers(true);

			// With revert_login the login panel opens over the current level without any scene
			// load. Otherwise isLoadingScene is forced off so the switch to "start" is accepted
			// even during a load. Both paths return true.
			if (revert_login)
			{
				UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<LoginPanel>(
					(panel) => {
						LoginPanel loginPanel = panel as LoginPanel;
						if (loginPanel)
						{
							NetworkManager.Instance.SetOnlogin(loginPanel);
							loginPanel.Open();
						}
						else
						{
							Debug.LogError("Cannot get LoginPanel when Revert2Login()");
						}
					}, false, false));
			}
			else
			{
				isLoadingScene = false;
				GoToScene(eSceneState.kStart, "start");
			}

			SceneBase.IsFirstEnterGame = true;
			return true;
		}

		public void CleanExtractedPath()
		{
			// Deletes the version data folder and each extracted resource folder under
			// BundleManager.LocalPathRoot; DeleteExtractDir skips any folder that does not exist.
			DeleteExtractDir(ResOper.VersionDataPath);

			DeleteExtractDir("/Prefabs_UI");
			DeleteExtractDir("/Prefabs_Player");
			DeleteExtractDir("/Prefabs_Monster");
			DeleteExtractDir("/Prefabs_Effect");
			DeleteExtractDir("/Prefabs_Sound");
			DeleteExtractDir("/Prefabs_Scene");
			DeleteExtractDir("/Scenes");
			DeleteExtractDir("/Tables");
		}

		void DeleteExtractDir(string dir)
		{
			// The path is built by plain concatenation, so each folder name passed in begins with
			// "/".
			if (Directory.Exists(BundleManager.LocalPathRoot + dir))
			{
				FileSystem.DeleteFolder(BundleManager.LocalPathRoot + dir, true);
			}
		}

		public void DisableLight()
		{
			// GameObject.Find returns only active objects, so this deactivates the first active
			// object named "Light".
			GameObject o2 = GameObject.Find("Light");
			if (o2 != null)
			{
				o2.SetActive(false);
			}
		}

		public void EnableSceneModel(bool act)
		{
			// Finds the instantiated copy of the level prefab through Unity's "(Clone)" suffix and
			// toggles its direct children only.
			GameObject o = GameObject.Find(Application.loadedLevelName + "(Clone)");
			if (o != null)
				for (int i = 0; i < o.transform.childCount; i++)
				{
					Transform child = o.transform.GetChild(i);
					child.gameObject.SetActive(act);
				}	
		}

        public void EnableBattleSceneParticle(bool enable)
        {
            // Acts only on battle_ prefabs. On low-memory machines, disabling also destroys the
            // effects node, so enabling it later finds nothing to show.
            if (null != sceneDynamic && sceneDynamic.gameObject.name.Contains("battle_"))
            {
                Transform battleSceneEffect = sceneDynamic.transform.FindChild("Scenes_effects");
                if (battleSceneEffect != null)
                {
                    battleSceneEffect.gameObject.SetActive(enable);

					if (!enable && QualityManager.Instance.lowMemoryMachine)
					{
						ResourceManager.DestroyResource(battleSceneEffect.gameObject, true);
					}
                }
            }
        }

        /// <summary>
        /// 打开或关闭远景的低模
        /// </summary>
        /// <param name="enable"></param>
        public void EnableBattleSceneLowQualityModel(bool enable)
        {
            // Applies the same rule to the SceneStatic_low and SceneStatic_jiguan children,
            // reusing one variable for both lookups.
            if (null != sceneDynamic && sceneDynamic.gameObject.name.Contains("battle_"))
            {
				Transform battleSceneLowModel = sceneDynamic.transform.FindChild("SceneStatic_low");
                if (battleSceneLowModel != null)
                {
                    battleSceneLowModel.gameObject.SetActive(enable);
					if (!enable && QualityManager.Instance.lowMemoryMachine)
					{
						ResourceManager.DestroyResource(battleSceneLowModel.gameObject, true);
					}
                }

				battleSceneLowModel = sceneDynamic.transform.FindChild("SceneStatic_jiguan");
				if (battleSceneLowModel != null)
				{
					battleSceneLowModel.gameObject.SetActive(enable);
					if (!enable && QualityManager.Instance.lowMemoryMachine)
					{
						ResourceManager.DestroyResource(battleSceneLowModel.gameObject, true);
					}
				}
            }
        }

		public void EnableSceneParticles(bool act)
		{
			// Applies EnableParticles to the level clone when one exists, and always to this
			// root's own hierarchy.
			GameObject o = GameObject.Find(Application.loadedLevelName + "(Clone)");
			if (o != null)
			{
				MainRoot.EnableParticles(o, act);
			}

			MainRoot.EnableParticles(gameObject, act);
		}

		/// <summary>
		/// By default each node whose name contains "effect_" is toggled and its subtree is
		/// skipped. In recursive mode the nodes below an effect_ node are toggled instead. Example
		/// with root→A→effect_B→C: by default effect_B is set and C is untouched, while in
		/// recursive mode C is set and effect_B is not.
		/// </summary>
		public static void EnableParticles(GameObject go, bool act, bool recursiveEnable = false, bool inRoot = true)
		{
			bool isEffectNode = false;
			if (go.name.Contains("effect_"))
			{
				isEffectNode = true;
				if (!recursiveEnable)
				{
					go.SetActive(act);
					return;
				}
			}

			if (!inRoot)
			{
				if (recursiveEnable)
				{
					go.SetActive(act);
				}
			}

			if (isEffectNode)
			{
				if (recursiveEnable)
				{
					inRoot = false;
				}
			}

			for (int i = 0; i < go.transform.childCount; i++)
			{
				Transform child = go.transform.GetChild(i);
				EnableParticles(child.gameObject, act, recursiveEnable, inRoot);
			}	
		}

		public void ReleaseScenePrefab()
		{
			// Uses DestroyResource with false here, whereas LoadScene passes true when it discards
			// the prefab.
			if (sceneDynamic != null)
			{
				ResourceManager.DestroyResource(sceneDynamic, false);
				sceneDynamic = null;
			}
		}

		public void ReleaseMem(bool full = false)
		{
			Debug.Log(string.Format("<color=yellow>Release mem full={0}</color>", full));
			// UnloadUnusedAssets returns an AsyncOperation that is not awaited here, so unloading
			// may finish after this method returns; full adds forced collections of generations 0,
			// 1 and 2.
			Resources.UnloadUnusedAssets(); 

			System.GC.Collect();
			if (full)
			{
				System.GC.Collect(0, GCCollectionMode.Forced);
				System.GC.Collect(1, GCCollectionMode.Forced);
				System.GC.Collect(2, GCCollectionMode.Forced);
			}
		}

		public GameObject GetScenePrefab()
		{
			return sceneDynamic;
		}

		public void ShowLog()
		{
			// Switches between None and Log, and any other level also goes to None.
			if (WatchDog.Instance.logLevel == WatchDog.LogLevel.None)
			{
				WatchDog.Instance.logLevel = WatchDog.LogLevel.Log;
			}
			else
			{
				WatchDog.Instance.logLevel = WatchDog.LogLevel.None;
			}
		}
		public void Log2Disk(bool enable)
		{
			WatchDog.Instance.logToDisk = enable;
		}

        /// <summary>
        /// 将token传到平台(deviceToken和useID)
        /// </summary>
		public void OnRefreshToken()
		{
            // Stopping by name before starting by name keeps a single __RefreshToken running,
            // because the string form of StopCoroutine stops coroutines started with the string
            // form.
            StopCoroutine("__RefreshToken");
            StartCoroutine("__RefreshToken");
        }

        private IEnumerator __RefreshToken()
        {
            // Registers for push with the network guid before waiting, since the device token may
            // only appear later.
            SDKManager.Instance.RegisterPush(NetworkManager.Instance.guid_.ToString(), 
                DorneLix.Network.LoginState.OnPushRegisterResult);

            int wait_times = 0;
            // A token of "0", empty or null counts as missing; the check runs every 0.5 s and
            // gives up after 11 waits, about 5.5 s, when wait_times passes 10.
            while (DeviceInfoManager.Instance.GetDeviceToken() == "0" || 
			       DeviceInfoManager.Instance.GetDeviceToken() == string.Empty ||
			       DeviceInfoManager.Instance.GetDeviceToken() == null)
            {
                if (wait_times++ > 10) yield break;
                yield return new WaitForSeconds(0.5f);
            }
            // Once a token exists it is sent to the server in a refresh-token message.
            MSG_CS_RefreshToken msg = new MSG_CS_RefreshToken();
            msg.device_token = DeviceInfoManager.Instance.GetDeviceToken();
            NetworkManager.Instance.SendMessage(msg);
        }
	}
}
