/*
 * A MonoBehaviour that drives a battle's scene flow. GoToBattle takes a BattleConfig, sets up the
 * battlefield and loads scene 0; GoToBattleScene loads any scene by index through MainRoot.
 * StartBattle initialises gameplay, finishes preloading and starts the scene widgets and
 * battlefield in peace mode. FinishLoading then waits for the locked-step connection and, in
 * multiplayer, a server ack before hooking OnSceneCurtainUp to scene completion.
 * EndBattle(message) shows the result, defers until loading finishes, or returns to the main
 * scene. EndBattle() resets every battle subsystem and this object's fields.
 */
using DorneLix.Evteno;
using DorneLix.Evteno.BattleEvents;
using DorneLix.Evteno.BattleGameplayNS;
using DorneLix.Evteno.Preload;
using DorneLix.Evteno.SceneDirectors;
using DorneLix.Evteno.SceneWidgets;
using DorneLix.Evteno.XInput;
using proto;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DorneLix;
using DorneLix.Scene;
using DorneLix.Test;
using static DorneLix.StopWatch;
using UnityEngine;

namespace DorneLix
{
/// <summary>
/// 战场管理，场景切换
/// 所有逻辑都应该放在BattlefieldManager，而不是BattleSceneManager
/// </summary>
public class BattleSceneManager : MonoBehaviour
{
    /// <summary>
    /// Assigned in Awake, so Instance is null until the component has awoken.
    /// </summary>
    private static BattleSceneManager s_instance = null;
    public static BattleSceneManager Instance
    {
        get { return s_instance; }
    }

    public StageUnit BattleStage()
    {
        return battleConfig.stage;
    }

    /// <summary>
    /// Set by GoToBattle and cleared by EndBattle; most scene queries dereference it and need a
    /// battle to be in progress.
    /// </summary>
    public BattleConfig battleConfig { get; private set; }

    private int mSceneNum;
    /// <summary>
    /// One bit per entry in battleConfig.sceneData, all false when GoToBattle allocates it.
    /// </summary>
    private BitArray mSceneVistedFlag;
    private int mCurStartPointID = -1;
    private int mCurSceneIndex = -1;
    /// <summary>
    /// Set by FinishLoadingAck; SyncLoading keeps resending until it turns true, and EndBattle
    /// resets it.
    /// </summary>
    bool mFinishLoadingAck = false;
    public DateTime battleStartTime { get; set; }

    /// <summary>
    /// 用于在h5中打点，调试从开始加载战斗到可以操作的时间
    /// </summary>
    public StopWatch.Clock loadBattleClock { get; set; }

    /// <summary>
    /// 小地图的名字
    /// </summary>
    public string miniMapName { get; set; }
    /// <summary>
    /// 战斗目标文本
    /// </summary>
    public string aimDes { get; set; }

    public MSG_SC_EndBattle cachedEndBattleMessage { get; private set; }

    public bool InDemoBattle
    {
        get { return battleConfig != null && battleConfig.demoBattle; }
    }

    // Use this for initialization
    void Awake()
    {
        s_instance = this;
        miniMapName = null;
        aimDes = string.Empty;
    }

    public void FinishLoadingAck()
    {
        mFinishLoadingAck = true;
    }

    IEnumerator FinishLoading()
    {
        if (LockedStepTester.active)
        {
            yield return LockedStepTester.Instance.ConnectToLockedStepServer();
        }

        if (BattlefieldManager.Instance.Multiplayer)
        {
            yield return StartCoroutine(SyncLoading());
        }

        // Subscribed only after the multiplayer sync finishes, so curtain-up cannot run before
        // every client has reported loading.
        SceneBase.OnFinishedScene += OnSceneCurtainUp;
    }

    private IEnumerator SyncLoading()
    {
        // The timer starts at 0, so the first request goes out at once and then repeats every 5
        // seconds. Unscaled time keeps the resends going even when Time.timeScale is 0.
        float timer = 0f;
        while (!mFinishLoadingAck)
        {
            timer -= Time.unscaledDeltaTime;
            if (timer <= 0f)
            {
                timer = 5f;
                MSG_CS_FinishLoading msg = new MSG_CS_FinishLoading();
                msg.battlefield_id = BattlefieldManager.Instance.battlefieldId;
                DorneLix.Network.NetworkManager.Instance.SendMessage(msg, false);
            }
            yield return null;
        }
    }


    #region 准备战场

    IEnumerator OnSceneCurtainUp(object p)
    {
        BGM.Clear();
        SceneDirector director = SceneDirector.Instance;
        BattlefieldManager bfm = BattlefieldManager.Instance;

        // 如果场景加载完成前收到战斗器结束通知，那么直接进行胜利/失败动画
        if (cachedEndBattleMessage != null)
        {
            // The scene is not marked visited and no battle start is queued; only the result is
            // shown.
            director.Push<Opening>().Push<ShowVictory>(cachedEndBattleMessage);
            yield break;
        }
        MarkSceneVisited();
        director = SceneDirector.Instance;
        // Runs when the director finishes its queued sequences. It picks a common BGM track unless
        // this is a demo; Random.Range with ints excludes the upper bound, so rr is a valid index.
        // It then lifts the peace set in StartBattle and fires the battle-start event.
        director.callbackOnEnd += () =>
        {
            if(!battleConfig.demoBattle) {
                int rr = UnityEngine.Random.Range(0, Prefabs.BGM.battleCommon.Length);
                BGM.Play(Prefabs.BGM.battleCommon[rr]);
            }
            bfm.Peace(false);
            GameEvent.Fire(BattleEventDef.BATTLE_STRAT);

            ShowFPS.StartRecordFPS();
        };

        // Main-city battles queue DemoBattleStart only in demo mode; any other type queues
        // ShowPvpPlayers. Every non-demo battle then queues Opening.
        if (bfm.battleType == BattleType.BT_MAIN_CITY)
        {
            if (battleConfig.demoBattle)
                director.Push<DemoBattleStart>();
        }
        else
        {
            director.Push<ShowPvpPlayers>();
        }
        if (!battleConfig.demoBattle)
        {
            director.Push<Opening>();
        }

        // 设置渲染标记
        SceneWidgetManager.Instance.ActivateRigs();

        // 开始战斗
        bfm.battleHasStarted = true;
    }


    #endregion
    public IEnumerator StartBattle()
    {
        // The steps run in order: gameplay init, preloading, widgets, battlefield, then
        // FinishLoading. Each using Clock times its own step.
        yield return BattleGameplay.Instance.Init();

        if (!Preloader.Instance.completed)
        {
            using (new Clock("[wc] 1. [BattleSceneManager.StartBattle]preload", false))
            {
                CoroutineEx completeLoading = this.StartCoroutineEx(Preloader.Instance.CompleteLoading());
                yield return completeLoading.coroutine;
                completeLoading.CheckError();
            }
        }

        using (new Clock("[wc] 2. [BattleSceneManager.StartBattle]start scene widget", false))
        {
            EventNode.OnResultChanged callback;
            // A config-supplied onBattleEnd replaces the battlefield's default result handler.
            if (battleConfig.onBattleEnd != null)
            {
                callback = battleConfig.onBattleEnd;
            }
            else
            {
                callback = BattlefieldManager.Instance.OnBattleResultChanged;
            }
            SceneWidgetManager.Instance.StartBattle(callback);
        }

        using (new Clock("[wc] 3. [BattleSceneManager.StartBattle]start battle field", false))
        {
            BattlefieldManager.Instance.StartBattle();
        }

        // Peace(true) keeps the battle inactive during loading; the curtain-up callback calls
        // Peace(false).
        BattlefieldManager.Instance.Peace(true);

        SetupSceneFader();

        CoroutineEx finishRoutine = this.StartCoroutineEx(FinishLoading());
        yield return finishRoutine.coroutine;
        finishRoutine.CheckError();
    }


    #region 场景过渡相关

    public void SetupSceneFader()
    {
        GameObject scene = MainRoot.Instance.GetScenePrefab();
        if (scene == null)
        {
            return;
        }

        // Adds the fader to the current scene prefab; if no scene prefab exists, nothing happens.
        scene.AddComponent<DorneLix.BattleLogic.BattleSceneFader>();
    }

    #endregion

    #region 战斗结束

    /// <summary>
    /// The message is always cached. If the battle is past Loading, it switches to End and pushes
    /// ShowVictory unless one is already queued, clearing the director first in multiplayer. If a
    /// scene is still loading, it sets the ack so SyncLoading stops and defers to the coroutine
    /// overload. Otherwise it resets the battle and returns to the main scene.
    /// </summary>
    public void EndBattle(MSG_SC_EndBattle message)
    {
        cachedEndBattleMessage = message;
        if (BattlefieldManager.Instance.battlePhase > BattlefieldManager.BattlePhase.Loading)
        {
            BattlefieldManager.Instance.battlePhase = BattlefieldManager.BattlePhase.End;
            if (!SceneDirector.Instance.Contains<ShowVictory>())
            {
                if (BattlefieldManager.Instance.Multiplayer)
                {
                    SceneDirector.Instance.Clear();
                }
                SceneDirector.Instance.Push<ShowVictory>(message);
            }
        }
        else if (MainRoot.Instance.isLoadingScene)
        {
            FinishLoadingAck();
            SceneBase.OnFinishedScene += EndBattle;
        }
        else
        {
            //战斗失败的回到主城
            BattleSceneManager.Instance.EndBattle();
            MainRoot.Instance.GoToScene(eSceneState.kMain, null);
        }
    }

    /// <summary>
    /// Runs when the pending scene finishes loading: resets the battle and returns to the main
    /// scene.
    /// </summary>
    IEnumerator EndBattle(object p)
    {
        Instance.EndBattle();
        MainRoot.Instance.GoToScene(eSceneState.kMain, null);
        yield break;
    }

    /// <summary>
    /// Does nothing while the phase is None.
    /// </summary>
    public void EndBattle()
    {
        if (BattlefieldManager.Instance.battlePhase != BattlefieldManager.BattlePhase.None)
        {
            Time.timeScale = 1.0f;      // 防止下一次进战斗时 动作慢了下来

            // 重置整个战斗系统
            SceneDirector.Instance.Clear();
            BattleGameplay.Instance.Clear();
            BattlefieldManager.Instance.EndBattle();
            BattleTimeManager.Instance.pause = false;
            SpawnPoolManager.Instance.ReclaimAll();
            SyncObjectSystem.Instance.Clear();
            Preloader.Instance.Clear();
            ObjectPoolManager.Instance.Clear();

            // Stops this component's coroutines, including a SyncLoading that may still be
            // resending.
            StopAllCoroutines();

            ShowFPS.StopRecordFPS();

            battleConfig = null;
            miniMapName = null;
            aimDes = string.Empty;
            cachedEndBattleMessage = null;
            mCurStartPointID = -1;
            mSceneNum = 0;
            mCurSceneIndex = -1;
            mSceneVistedFlag = null;
            mFinishLoadingAck = false;
            battleStartTime = System.DateTime.MaxValue;
        }
    }

    public void CleanUp()
    {
        EndBattle();
        BattlefieldManager.Instance.sequence = -1;
    }

    #endregion


    #region 场景入参, 逻辑设置

    public void GoToBattle(BattleConfig config)
    {
        battleConfig = config;
        // The scene count and visited bits are sized from this config's sceneData.
        mSceneNum = battleConfig.sceneData.Count;
        mSceneVistedFlag = new BitArray(mSceneNum);

        BattlefieldManager.Instance.SetupBattle(battleConfig);
        InputSystem.enabled = false;
        GoToBattleScene(0, battleConfig.firstSpawnpointID);
    }

    public void GoToBattleScene(int sceneIndex, int spawn_index)
    {
        // An out-of-range index only logs and returns; the current scene, phase and clock are left
        // unchanged.
        if (sceneIndex < 0 || sceneIndex >= battleConfig.sceneData.Count)
        {
            Debug.LogError(string.Format("GoToBattleScene: sceneIndex out of range => index:{0}, count:{1}, test_mode:{2}, scene:{3}, stage:{4}",
                sceneIndex,
                battleConfig.sceneData.Count,
                TestBattleScene.Instance.clientBattleScene,
                GetSceneID(),
                battleConfig.stage == null ? -1 : battleConfig.stage.TBStage.id
                ));
            return;
        }

        table.BattlesceneResRecord battleSceneRes = TableManager.Instance.battlescene_res_.GetRecord(battleConfig.sceneData[sceneIndex].id);
        if (battleSceneRes != null)
        {
            loadBattleClock = new StopWatch.Clock("[wc] load battle");

            mCurSceneIndex = sceneIndex;
            mCurStartPointID = spawn_index;
            // When leaving a running scene, the battlefield and render rigs are shut down before
            // the phase becomes Loading. OnSceneCurtainUp activates the rigs again.
            if (BattlefieldManager.Instance.battlePhase == BattlefieldManager.BattlePhase.Battle)
            {
                BattlefieldManager.Instance.OnLeaveScene();
                SceneWidgetManager.Instance.DeactivateRigs();
            }
            BattlefieldManager.Instance.battlePhase = BattlefieldManager.BattlePhase.Loading;

            MainRoot.Instance.GoToScene(eSceneState.kBattle, battleSceneRes.res_name);
        }
        else
        {
            Debug.LogError("GoToBattleScene Index:" + sceneIndex.ToString() + " error! can't find it!");
            return;
        }

        // Reached only when the record was found; the else branch returns.
        miniMapName = battleSceneRes.minimap_name;
        aimDes = DorneLix.Table.StringTable.getValue(battleSceneRes.aim);
    }

    public int GetSceneNum()
    {
        return mSceneNum;
    }

    /// <summary>
    /// A negative argument means the current scene; out-of-range indices give -1. Example:
    /// sceneData ids 101 and 102 with current index 1 give 102.
    /// </summary>
    public int GetSceneID(int sceneindex = -1)
    {
        if (sceneindex < 0)
        {
            sceneindex = mCurSceneIndex;
        }

        if (sceneindex >= 0 && sceneindex < battleConfig.sceneData.Count)
        {
            return battleConfig.sceneData[sceneindex].id;
        }

        return -1;
    }

    /// <summary>
    /// FindIndex returns -1 when no scene has that id.
    /// </summary>
    public int GetSceneIndex(int sceneId = -1)
    {
        //默认返回当前场景的index
        if (sceneId < 0)
        {
            return mCurSceneIndex;
        }
        else
        {
            //遍历查找对应id的index
            return battleConfig.sceneData.FindIndex(v => v.id == sceneId);
        }
    }

    public int GetStartPointID()
    {
        return mCurStartPointID;
    }

    /// <summary>
    /// Indexes with mCurSceneIndex and reads mSceneVistedFlag, so it is valid only between
    /// GoToBattle and EndBattle.
    /// </summary>
    public bool IsCurSceneVisted()
    {
        return mSceneVistedFlag[mCurSceneIndex];
    }

    public void MarkSceneVisited()
    {
        mSceneVistedFlag[mCurSceneIndex] = true;
    }

    #endregion
}
}
