/*
 * Turns hyperlink strings clicked in chat and guide steps into game actions: opening UI panels,
 * moving the main-scene camera, or sending requests to the server. Publish splits the url at ':'
 * into a numeric key and a comma-separated payload, then hands the payload to one nested jump
 * class; an unknown key is sent to the server unchanged. The GuideOp and FuncJump paths first
 * check whether the main scene is active. If it is not, they store the target in the shared
 * singleton, register an on-enter callback with SceneBase and switch scenes, so the stored jump
 * runs once the main scene has loaded. Most panels are opened by starting UIManager.AsyncGetPanel
 * as a coroutine and configuring the panel in its callback.
 */
using UnityEngine;
using proto;
using table;
using System;
using System.Collections;
using System.Collections.Generic;

using System.Linq;

using DorneLix;
using DorneLix.UI;
using DorneLix.Util;
using DorneLix.Network;
using DorneLix.Scene;
using DorneLix.Locale;
using DorneLix.Table;

using Guid = DorneLix.Util.Guid;

/// <summary>
/// Holds the state for a jump that is deferred across a scene switch. The nested classes are static
/// parsers, each handling one kind of payload, and they reach this state only through Instance.
/// </summary>
public class HyperlinkSystem
{
    /// <summary>
    /// Target of a deferred jump. JumpFunctionByCoroutine writes a GuideOp.TypeDefine value here
    /// and DoJumpFunctionTable writes a FunctionID value; the scene-enter callbacks read whichever
    /// value was written last.
    /// </summary>
    public int JumpId;
    /// <summary>
    /// Callback that JumpUIBackToMain runs after a deferred guide jump finishes; only the GuideOp
    /// path sets it.
    /// </summary>
    public GuideOp.JumpFinished finishHandler;
    /// <summary>
    /// Integer parameters parsed from a guide link, kept for JumpToUI when the jump has to wait for
    /// the main scene.
    /// </summary>
    public List<int> paramList;
    //join: 通过聊天连接点击快速加入 例如: 不是组队状态 点开组队邀请-加入
    //invite_list: 列出当前所有的邀请
    //detail: 打开组队详情面板

    #region 规则解释

    public class TBayJump
    {
        /// <summary>
        /// Builds the invite text for a treasure bay from the current player's name, the box guid,
        /// the bay id and the localized name from the treasure_bay_level table. The name stays
        /// empty when no record exists for tbay_id.
        /// </summary>
        public static string FormatTBayUrl(ulong box_guid, int tbay_id)
        {
            var tb_name = UserManager.Instance.DynamicInfo.name;
            var guild_name = string.Empty;
            var rec = TableManager.Instance.treasure_bay_level_.GetRecord(tbay_id);
            if (rec != null)
            {
                guild_name = StringTable.getValue(rec.name);
            }
            return string.Format(Text.bay_invite_str, tb_name, box_guid, tbay_id, guild_name);
        }

        /// <summary>
        /// Handles a treasure bay invite payload of exactly three comma-separated fields: sender
        /// name, box guid and bay id. Any other field count, or a bay id that is not a number, ends
        /// the call without doing anything.
        /// </summary>
        public static void DoTBayJump(string str_data)
        {
            if (str_data == null)
                return;

            var s_array = str_data.Split(',');
            if (s_array.Length != 3)
                return;

            // A player who clicks their own invite gets a notice instead of the invite panel.
            if (s_array[0].Equals(UserManager.Instance.DynamicInfo.name))
            {
                UIManager.Instance.Notice(StringTable.getValue("D_BAY_TIPS02"));
                return;
            }
            // The second field is read with Guid.Parse into a ulong box guid.
            var box_guid = Guid.Parse(s_array[1]);
            int tbay_id = -1;
            if (!int.TryParse(s_array[2], out tbay_id))
                return;

            // Once the panel has loaded, it is opened with the box guid, the sender name from the
            // first field and the bay id.
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<BayInviteDetailPanel>(delegate(Panel p)
            {
                (p as BayInviteDetailPanel).Open(box_guid, s_array[0], tbay_id);
            }, false, false));
        }
    }

    //--------------------------------------------------

    public class GuideOp
    {
        /// <summary>
        /// Signature of the callback a guide jump runs once its UI step is done.
        /// </summary>
        public delegate void JumpFinished();

        /// <summary>
        /// Numeric guide operation codes, read from the last ':'-separated token of a guide link.
        /// G_MAIN_SCENE_MIDDLE has no explicit value, so it follows the previous member and is 34.
        /// </summary>
        public enum TypeDefine:int
        {
            // 打开武将培养
            G_MAIN_SCENE_LEFT = 1,                   //打开武将培养 "guideop:1"
            // 打开武将布阵
            G_MAIN_SCENE_RIGHT = 2,                  //打开武将布阵  "guideop:2"
            // 打开对应序列
            G_GO_TO_STEP = 3,                        //跳到指定的步骤--新手教程
            // 四号位置武将
            G_FOURTH_HERO_ON_LINE_UP = 4,
            // 探险-普通地图
            G_EXPLORE_NORMAL = 5,                    // 打开探险地图上的普通地图 ""guideop:5,1""
            // 探险-阵容
            G_MAP_AND_DETAIL = 6,

            G_JUDGE_WEAPON_IN_FIRST_HERO = 7,

            G_PLAY_DRAG_ANIM = 8,                    // 播放界面拖动引导动画

            G_DIJING_STORE = 10,                     // 打开地精商店面板

            G_SINGLE_PVE = 11,                       // 打开Single_PVE

            G_HERO_TALENT = 19,
            G_MAP_AND_LINEUP = 20,                   // 探险-阵容         
            G_SKILL_ADVANCE = 21,                    // 阵容上的武将进行技能进析
            G_LINE_UP_PANEL = 22,
            G_DAILY_MISSION = 23,                    // 打开日常任务
            G_USER_BAG = 24,                         // 打开背包
            G_PLAY_PRESTIGE_MISSION_TYPE = 26,       // 播放势力声望介绍动画
            G_PLAY_PRESTIGE_MISSION_STATE = 27,      // 播放接声望任务引导动画
            G_PLAY_GET_SEC_SKILL = 30,               // 播放继承副技能动画
            G_CALL_HERO_FUNC = 32,                   // 打开召唤武将界面
            G_CLOSE_CALL_HERO_PANEL = 33,            // 关闭召唤武将界面
            G_MAIN_SCENE_MIDDLE                      // 打开主城中间一级面板
        }

        /// <summary>
        /// Runs one guide operation from a payload such as "guideop:5,1". The text is split at ',';
        /// every field after the first is parsed as an int until the first non-number, and the code
        /// after the last ':' of the first field selects the case. "guideop:5,1" gives code 5 and
        /// param_list [1]. Cases handled here run in any scene; the rest go to JumpToUI, either
        /// directly in the main scene or after a scene switch.
        /// </summary>
        public static IEnumerator JumpFunctionByCoroutine(string str_data, JumpFinished del = null)
        {
            GuideColliderPanel guider_panel = null;
            // In the main scene a GuideColliderPanel is shown while the jump runs. It is loaded
            // asynchronously if it is not already available, and the end of this coroutine hides
            // it again.
            if (GlobalVars.Instance.sceneState == eSceneState.kMain)
            {
                guider_panel = UIManager.Instance.GetPanel<GuideColliderPanel>(default(UIManager.OnGetPanelFinish<GuideColliderPanel>));
                if (guider_panel == null)
                    yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<GuideColliderPanel>(delegate(Panel p) { guider_panel = p as GuideColliderPanel; }, false, false));
                if (guider_panel != null)
                    guider_panel.Show = true;
            }

            if (str_data == null)
                yield break;

            var s_array = str_data.Split(',');
            if (s_array.Length <= 0)
                yield break;

            var param_list = new List<int>();

            // Parsing stops at the first field that is not an integer, so "x:5,1,a,2" yields only
            // [1].
            for(var i = 1; i < s_array.Length; ++i)
            {
                int param = -1;
                if (!int.TryParse(s_array[i], out param))
                    break;

                param_list.Add(param);
            }
            
            // Only the last ':'-separated token is the code, so "guideop:2" and "2" both select
            // G_MAIN_SCENE_RIGHT.
            var func_array = s_array[0].Split(':');

            int fun_type = -1;
            if (!int.TryParse(func_array[func_array.Length - 1], out fun_type))
                yield break;

            var type = (TypeDefine)fun_type;

            switch (type)
            {
                // G_HERO_TALENT opens the normal explore map and waits for the load.
                case TypeDefine.G_HERO_TALENT:
                    yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ExploreMapPanel>(delegate(Panel p)
                    {
                        (p as ExploreMapPanel).Open(ExploreMapType.Normal);
                    }, false, false));
                    break;
                // The explore map is opened and awaited first, then the detail panel for the main
                // hero, so the hero panel loads after the map.
                case TypeDefine.G_SKILL_ADVANCE:
                    yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ExploreMapPanel>(delegate(Panel p)
                    {
                        (p as ExploreMapPanel).Open(ExploreMapType.Normal);
                    }, false, false));
                    yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewHeroDetailPanel>(delegate(Panel p)
                    {
                        (p as NewHeroDetailPanel).Open(UserManager.Instance.GetMainHeroID(), false);
                    }, false, false));
                    break;
                case TypeDefine.G_DAILY_MISSION:
                    {
                        // This panel load is started but not awaited, so del below can run before
                        // the activity panel is open.
                        UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ActivityNormalPanel>(delegate(Panel p)
                        {
                            (p as ActivityNormalPanel).Open(12);
                        }, false, false));
                    }
                    break;
                // Both prestige animation codes open GuideAnimePanel and pass the enum value
                // straight through to its Open call.
                case TypeDefine.G_PLAY_PRESTIGE_MISSION_TYPE:
                case TypeDefine.G_PLAY_PRESTIGE_MISSION_STATE:
                    {
                        yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<GuideAnimePanel>(delegate(Panel panel)
                        {
                            (panel as GuideAnimePanel).Open(type);
                        }, false, false));
                    }
                    break;
                // The secondary-skill animation uses the same GuideAnimePanel route, passing its
                // own enum value.
                case TypeDefine.G_PLAY_GET_SEC_SKILL:
                    {
                        yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<GuideAnimePanel>(delegate(Panel panel)
                        {
                            (panel as GuideAnimePanel).Open(type);
                        }, false, false));
                    }
                    break;
                // Opens the summon panel and waits for it to load before del runs.
                case TypeDefine.G_CALL_HERO_FUNC:
                    {
                        yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<DrawCallPanel>(delegate(Panel p)
                        {
                            (p as DrawCallPanel).Open();
                        }, false, false));
                    }
                    break;
                // Closes the summon result, summon and activity panels in that order, without
                // loading anything.
                case TypeDefine.G_CLOSE_CALL_HERO_PANEL:
                    UIManager.Instance.ClosePanel<CallSuccessPanel>();
                    UIManager.Instance.ClosePanel<CallHeroPanel>();
                    UIManager.Instance.ClosePanel<ActivityNormalPanel>();
                    break;
                // These two codes are accepted but do nothing here beyond running del and hiding
                // the collider panel.
                case TypeDefine.G_JUDGE_WEAPON_IN_FIRST_HERO:
                    break;
                case TypeDefine.G_FOURTH_HERO_ON_LINE_UP:
                    break;
                // Sets the guide step from the first parameter: "guideop:3,12" sets StepID to 12.
                case TypeDefine.G_GO_TO_STEP:
                    GuideManager.Instance.StepID = param_list[0];
                    break;
                // The drag animation also goes through GuideAnimePanel with its enum value.
                case TypeDefine.G_PLAY_DRAG_ANIM:
                    {
                        yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<GuideAnimePanel>(delegate(Panel panel)
                        {
                            (panel as GuideAnimePanel).Open(type);
                        }, false, false));
                    }
                    break;
                // Any other code is a main-scene UI jump handled by JumpToUI.
                default:
                    {
                        if (GlobalVars.Instance.sceneState == eSceneState.kMain)
                        {
                            yield return UIManager.Instance.StartCoroutine(JumpToUI(fun_type, param_list));
                        }
                        else
                        {
                            // Outside the main scene, the jump is saved on the singleton and
                            // JumpUIBackToMain is registered as the scene-enter logic. These
                            // fields and the callback must be in place before GoToScene is called.
                            Instance.JumpId = fun_type;
                            Instance.finishHandler = del;
                            Instance.paramList = param_list;

                            SceneBase.EnterSceneLogic OnEnterScene = null;
                            OnEnterScene += JumpUIBackToMain;

                            SceneBase.OnEnterScene = OnEnterScene;

                            MainRoot.Instance.GoToScene(eSceneState.kMain);
                            // Ending here skips del and the hide below. After the switch,
                            // JumpUIBackToMain runs finishHandler and closes the collider panel
                            // instead.
                            yield break;
                        }
                    }
                    break;
            }

            // del runs only after the chosen case's awaited steps have finished.
            if (del != null)
                del();

            if (guider_panel != null)
                guider_panel.Show = false;
        }

        /// <summary>
        /// Scene-enter callback for a deferred guide jump. It runs JumpToUI with the stored code
        /// and params and waits for it, then calls the stored finish callback, then closes the
        /// collider panel.
        /// </summary>
        public static IEnumerator JumpUIBackToMain(object param = null)
        {
            yield return UIManager.Instance.StartCoroutine(JumpToUI(Instance.JumpId, Instance.paramList));

            if (Instance.finishHandler != null)
                Instance.finishHandler();

            UIManager.Instance.ClosePanel<GuideColliderPanel>();
        }

        /// <summary>
        /// Performs the main-scene UI jumps for a guide code. A code with no case here ends without
        /// any action.
        /// </summary>
        static IEnumerator JumpToUI(int fun_type, List<int> param_list)
        {
            switch ((TypeDefine)fun_type)
            {
                case TypeDefine.G_MAIN_SCENE_LEFT:
                case TypeDefine.G_MAIN_SCENE_RIGHT:
                case TypeDefine.G_MAIN_SCENE_MIDDLE:
                    // Pop-up and level-up panels are closed, and a visible explore map is hidden,
                    // before the camera moves.
                    UIManager.Instance.ClosePopAndLevelupPanels();

                    if (UIManager.Instance.IsPanelVisible<ExploreMapPanel>())
                        UIManager.Instance.GetPanel<ExploreMapPanel>().Show = false;
                    // LEFT maps to CamPos.Left and MIDDLE to Mid; RIGHT, the remaining case, maps
                    // to Right.
                    MainSceneCameraController.CamPos cam_pos;
                    if (fun_type == (int)TypeDefine.G_MAIN_SCENE_LEFT)
                        cam_pos = MainSceneCameraController.CamPos.Left;
                    else if (fun_type == (int)TypeDefine.G_MAIN_SCENE_MIDDLE)
                        cam_pos = MainSceneCameraController.CamPos.Mid;
                    else 
                        cam_pos = MainSceneCameraController.CamPos.Right;

                    MainSceneCameraController.Instance.MoveTo(cam_pos);
                    yield break;
                // Opens the bag after closing the pop-up panels, and waits for the load.
                case TypeDefine.G_USER_BAG:
                    UIManager.Instance.ClosePopAndLevelupPanels();

                    yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<UserBagPanel>(delegate(Panel p)
                    {
                        (p as UserBagPanel).Open(true);
                    }, false, false));
                    yield break;
                case TypeDefine.G_EXPLORE_NORMAL:
                    UIManager.Instance.ClosePopAndLevelupPanels();

                    // The first parameter, or 0 when none was given, is passed after the map type,
                    // with -1 as the last argument. "guideop:5,1" therefore opens the normal map
                    // with 1.
                    yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ExploreMapPanel>(delegate(Panel p)
                    {
                        (p as ExploreMapPanel).Open(ExploreMapType.Normal, param_list.Count <= 0 ? 0 : param_list[0], -1);
                    }, false, false));
                    yield break;
                // G_LINE_UP_PANEL has a case but performs no action.
                case TypeDefine.G_LINE_UP_PANEL:
                    yield break;
                case TypeDefine.G_MAP_AND_LINEUP:
                    yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ExploreMapPanel>(delegate(Panel p)
                    {
                        (p as ExploreMapPanel).Open(ExploreMapType.Normal);
                    }, false, false));
                    yield break;
                case TypeDefine.G_MAP_AND_DETAIL:
                    {
                        // The fader is set to its Clear_Black state at once. The map then opens
                        // only when exactly three params are present: a map type followed by two
                        // further values passed through unchanged.
                        UIManager.Instance.screenFader.FadeImmediate(ScreenFader.Flag.Clear_Black);
                        yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ExploreMapPanel>(delegate(Panel p)
                        {
                            var panel = p as ExploreMapPanel;

                            if (panel != null && param_list.Count == 3)
                            {
                                Debug.Log("open explore map[G_MAP_AND_DETAIL]");
                                panel.Open((ExploreMapType)param_list[0], param_list[1], param_list[2]);
                            }
                        }, false, false));
                    }
                    yield break;
                case TypeDefine.G_DIJING_STORE:
                    {
                        // The goblin store and single PVE codes close pop-up panels before opening
                        // their panel; single PVE opens on the Team type.
                        UIManager.Instance.ClosePopAndLevelupPanels();

                        yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<GoblinMerchantPanel>(delegate(Panel p)
                        {
                            (p as GoblinMerchantPanel).Open();
                        }, false, false));
                    }
                    yield break;
                case TypeDefine.G_SINGLE_PVE:
                    {
                        UIManager.Instance.ClosePopAndLevelupPanels();

                        yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SinglePvePanel>(delegate(Panel p)
                        {
                            (p as SinglePvePanel).Open(PveActivityPanelType.Team);
                        }, false, false));
                    }
                    yield break;
            }
        }
    }

    /// <summary>
    /// Scene-enter logic for a deferred function jump. It carries the caller's extra param, while
    /// the function id is read from Instance.JumpId at the moment it runs.
    /// </summary>
    public class DelayFuncJump
    {
        public object param;
        public IEnumerator JumpFunction(object sceneParam)
        {
            var coroutine = FuncJump.DoJump((FunctionID)Instance.JumpId, param);

            // Waits for the panel load that DoJump started. When DoJump returns null, yielding
            // null just waits one frame.
            yield return coroutine;

            // One more frame is yielded after the jump before the callback completes.
            yield return null;
        }
    }

    public class FuncJump
    {
        /// <summary>
        /// Jump kinds for function links: 1 is function table, 2 activity, 3 explore stage. STAGE,
        /// which is 4, has no case in JumpFunction.
        /// </summary>
        private enum TypeDefine
        {
            FUNCTION_TABLE = 1,
            ACTIVITY,
            EXPLORE_STAGE,
            STAGE,
        }

        /// <summary>
        /// Produces "1:1,&lt;id&gt;", for example "1:1,7" for id 7. When passed to Publish, the
        /// part after ':' is "1,7", which JumpFunction reads as FUNCTION_TABLE with param 7.
        /// </summary>
        public static string FormatFunctionTableUrl(FunctionID id)
        {
            return string.Format("1:1,{0}", (int)id);
        }

        /// <summary>
        /// Produces "1:2,&lt;activity id&gt;", which JumpFunction reads as the ACTIVITY kind.
        /// </summary>
        public static string FormatActivityUrl(int id)
        {
            return string.Format("1:2,{0}", id);
        }

        /// <summary>
        /// Produces "1:3,&lt;map type&gt;,&lt;section&gt;,&lt;stage&gt;". JumpFunction opens the
        /// stage detail when the stage is non-negative, and the map section otherwise.
        /// </summary>
        public static string FormatExploreStageUrl(ExploreMapType mtype, int section_index, int stage_index)
        {
            return string.Format("1:3,{0},{1},{2}", (int)mtype, section_index, stage_index);
        }

        /// <summary>
        /// Parses a function payload: the first field picks the kind, and the following fields are
        /// read as ints up to the first non-number. Each kind checks its own parameter count and
        /// does nothing if too few were given.
        /// </summary>
        public static void JumpFunction(string str_data)
        {
            if (str_data == null)
                return;

            var s_array = str_data.Split(',');
            if (s_array.Length <= 0)
                return;

            int type = -1;
            if (!int.TryParse(s_array[0], out type))
                return;

            var param_list = new List<int>();

            for (var i = 1; i < s_array.Length; i++)
            {
                int param = -1;
                if (!int.TryParse(s_array[i], out param))
                    break;
                param_list.Add(param);
            }

            switch ((TypeDefine)type)
            {
                case TypeDefine.FUNCTION_TABLE:
                    {
	                    if (param_list.Count < 1)
		                    break;
	                    DoJumpFunctionTable((FunctionID) param_list[0]);
                    }
                    break;
                case TypeDefine.ACTIVITY:
                    {
                        if (param_list.Count < 1)
                            break;

                        var activity_id = param_list[0];
                        // An unknown activity id does nothing. A known one above the player's
                        // level shows a notice formatted with open_min_level and stops; otherwise
                        // the activity goes to its own panel.
                        var activity = ActivityManager.Instance.GetActivity((uint)activity_id);
	                    if (activity != null)
	                    {
		                    if (UserManager.Instance.DynamicInfo.level < activity.Record.open_min_level)
		                    {
			                    UIManager.Instance.Notice(string.Format(StringTable.getValue("D_ACTIVITY_SOLOTIPS03"), activity.Record.open_min_level));
								return;
		                    }
		                    activity.GotoPanel();
	                    }
                    }
                    break;
                case TypeDefine.EXPLORE_STAGE:
                    {
                        if (param_list.Count < 2)
                            break;
                        // Two params, or a negative third, mean a map section: the map opens at
                        // that section once CheckMapOpen passes. "3,1,4,-1" opens map type 1 at
                        // section 4.
                        if(param_list.Count == 2 || param_list[2] < 0) {
                            if(!ExploreManager.Instance.CheckMapOpen((ExploreMapType)param_list[0], param_list[1]))
                                return;
                            UIManager.Instance.ClosePopAndLevelupPanels();
                            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ExploreMapPanel>(delegate(Panel p) {
                                Debug.Log("open explore map[EXPLORE_STAGE]");
                                (p as ExploreMapPanel).Open((ExploreMapType)param_list[0], param_list[1], -1);
                            }, false, false));
                        }
                        else {
                            // With a stage index, CheckStageOpen must pass, and elite stages also
                            // need the Elite function open. Any existing StageDetailPanel is
                            // closed before a new one opens on the stage looked up from the three
                            // params, with the kSilverThree lineup.
                            if(!ExploreManager.Instance.CheckStageOpen((ExploreMapType)param_list[0], param_list[1], param_list[2]))
                                return;
                            if (param_list[0] == (int)ExploreMapType.Elite && !UserManager.Instance.IsFuncOpen(FunctionID.Elite))
                                return;
                            UIManager.Instance.ClosePanel<StageDetailPanel>();
                            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<StageDetailPanel>(delegate(Panel p) {
                                (p as StageDetailPanel).Open(ExploreManager.Instance.GetStage(
                                    (ExploreMapType)param_list[0], 
                                    param_list[1], 
                                    param_list[2]),
                                    LineUpType.kSilverThree);
                            }, false, false));
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Opens a function-table function if the player has it open. In the main scene DoJump runs
        /// at once. Otherwise a DelayFuncJump carrying p is registered as the scene-enter logic and
        /// the main scene is loaded, with Instance.JumpId holding the id for that later call.
        /// </summary>
        public static void DoJumpFunctionTable(FunctionID id, object p = null)
        {
            if (!UserManager.Instance.IsFuncOpen(id))
            {
                return;
            }

            // The deferred callback is built in both cases but is registered only when a scene
            // switch is needed.
            SceneBase.EnterSceneLogic action = null;
            Instance.JumpId = (int)id;
            var delay_jump = new DelayFuncJump();
            delay_jump.param = p;
            action += delay_jump.JumpFunction;

            if (GlobalVars.Instance.sceneState == eSceneState.kMain)
            {
                DoJump(id, p);
            }
            else
            {
                SceneBase.OnEnterScene = action;
                MainRoot.Instance.GoToScene(eSceneState.kMain);
            }
            // After the jump is started or deferred, IsNewFunctionHadOpen is called for the id
            // whenever IsNewFunctionOpen reports it.
            if (UserManager.Instance.IsNewFunctionOpen((uint)id))
            {
                UserManager.Instance.IsNewFunctionHadOpen((uint)id);
            }
        }

        /// <summary>
        /// Starts the UI action for a FunctionID and returns the coroutine that loads its panel. It
        /// returns null when the function is closed, when a case only sends a network message or
        /// calls a manager, and for ids with no case.
        /// </summary>
        public static Coroutine DoJump(FunctionID id, object param)
        {
            Coroutine jump_coroutine = null;

	        if (!UserManager.Instance.IsFuncOpen(id)) {
		        return null;
	        }

            switch (id) {
				#region begin 装备返回400之前函数
		        // kMyDetail opens SetExchangePanel on its EquipAttach page, as strengthen does
		        // further down.
		        case FunctionID.kMyDetail:	//装备大厅
			        jump_coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SetExchangePanel>(delegate(Panel p)
			        {
				        (p as SetExchangePanel).Open(SetExchangePanel.Page.EquipAttach);
			        }, false, false));
			        break;
		        // Both bag ids open the new bag panel with 0; kBag opens the older bag panel
		        // instead.
		        case FunctionID.kEquipBag://装备背包
		        case FunctionID.backpack://管理仓库
			        jump_coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewUserBagPanel>(delegate(Panel p)
			        {
				        (p as NewUserBagPanel).Open(0);
			        }, false, false));
			        break;
		        case FunctionID.kBag://道具背包
			        jump_coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<UserBagPanel>(delegate(Panel p)
			        {
				        (p as UserBagPanel).Open(true);
			        }, false, false));
			        break;
		        case FunctionID.back_card://武将卡牌
		        case FunctionID.back_card1://武将卡牌
			        // param, when given, must be a boxed int holding a LineUpType value; without
			        // it the kSilverThree lineup is used. back_card1 passes 2 as the panel's third
			        // argument and back_card passes 1.
			        var lineup_type = LineUpType.kSilverThree;
			        if (param != null)
			        {
				        lineup_type = (LineUpType)(int)param;
			        }
			        jump_coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewHeroStrengthenPanel>(delegate(Panel p)
			        {
					    (p as NewHeroStrengthenPanel).Open(LineUpManager.Instance.GetLineUpIndexByType(lineup_type), 0, id != FunctionID.back_card1 ? 1 : 2);
			        }, false, false));
			        break;
			    case FunctionID.back_hero:	//武将大厅
				    jump_coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewUserHeroPanel>(delegate(Panel p)
				    {
					    (p as NewUserHeroPanel).Open();
				    }, false, false));
				    break;
				// The lineup detail always opens on the kSilverThree lineup index.
				case FunctionID.back_line_up://布阵
					jump_coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewHeroOnLineDetailPanel>(delegate(Panel p)
					{
						(p as NewHeroOnLineDetailPanel).Open(LineUpManager.Instance.GetLineUpIndexByType(LineUpType.kSilverThree), 0);
					}, false, false));
					break;
				// All these lineup-related ids open the same small lineup panel with the default
				// LineUpType.
				case FunctionID.kStageTeamPredefined://预布阵
		        case FunctionID.kPvePredefinedTeam://预布阵1
		        case FunctionID.kPveChallenge://PVE挑战
		        case FunctionID.kPveHunt://封印之城
		        case FunctionID.kPveHuntLevel://封印幸运转盘
		        case FunctionID.kPveFriendLineup://征战好援
		        case FunctionID.kPveFriendInvite://好援招募
		        case FunctionID.kArenaPredefinedTeam://竞赛布阵
			        jump_coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewSmallLineUpPanel>(delegate(Panel p)
			        {
				        (p as NewSmallLineUpPanel).Open(default(LineUpType));
			        }, false, false));
			        break;
				// Both PVE ids return to the main panel before opening SinglePvePanel; kStage uses
				// the Single type and kPvePoint the Team type.
				case FunctionID.kStage://PVE关卡
					UIManager.Instance.BackToMainPanel();
					jump_coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SinglePvePanel>(delegate (Panel p)
					{
						(p as SinglePvePanel).Open(PveActivityPanelType.Single);
					}, false, false));
					break;
				case FunctionID.kPvePoint:	//综合PVE
					UIManager.Instance.BackToMainPanel();
					jump_coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SinglePvePanel>(delegate (Panel p)
					{
						(p as SinglePvePanel).Open(PveActivityPanelType.Team);
					}, false, false));
					break;
				case FunctionID.kDiJing://地精商店
			        jump_coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<GoblinMerchantPanel>(delegate(Panel p)
			        {
				        (p as GoblinMerchantPanel).Open();
			        }, false, false));
			        break;
				// Gated by the kDiJing function_config record. A missing record returns null, and
				// so does a player level under its open_level, the latter after a notice built
				// from the record's unopend_tips and that level.
				case FunctionID.kDiJing_dust:	//灵魂精华
					var rec = TableManager.Instance.function_config_.GetRecord((int)FunctionID.kDiJing);
					if (rec == null)
						return null;
					var min_level = rec.open_level;
					if (UserManager.Instance.DynamicInfo.level < min_level) {
						UIManager.Instance.Notice(string.Format(StringTable.getValue(rec.unopend_tips), min_level));
						return null;
					}
					// The essence panel load starts inside the merchant panel's callback, so it
					// opens after the merchant panel. The returned coroutine covers only the
					// merchant load.
					jump_coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<GoblinMerchantPanel>(delegate(Panel p)
					{
						(p as GoblinMerchantPanel).Open();
						UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ExtractSoulEssencePanel>(delegate(Panel panel)
						{
							(panel as ExtractSoulEssencePanel).Open(-1);
						}, false, false));
					}, false, false));
					break;
		        case FunctionID.kRank://排行榜
			        jump_coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<RankingPanel>(delegate(Panel p)
			        {
				        (p as RankingPanel).Open(0);
			        }, false, false));
			        break;
		        // The kShenShi, strengthen and kMeltEquip ids open SetExchangePanel on different
		        // pages, first checking the cast result with Unity's object-to-bool test.
		        case FunctionID.kShenShi://神饰
			        jump_coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SetExchangePanel>(delegate(Panel p)
			        {
				        var panel = p as SetExchangePanel;
				        if (panel)
				        {
					        panel.Open(SetExchangePanel.Page.ArtifactCast);
				        }
			        }, false, false));
			        break;
		        case FunctionID.kVIP://VIP
			        jump_coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<VipDetailPanel>(delegate(Panel p)
			        {
				        (p as VipDetailPanel).Open();
			        }, false, false));
			        break;
		        case FunctionID.kColiseum://斗技场
			        jump_coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ColosseumPanel>(delegate(Panel p)
			        {
				        (p as ColosseumPanel).Open();
			        }, false, false));
			        break;
		        case FunctionID.shengwang://声望
		        case FunctionID.prestige://声望1
			        jump_coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<PrestigeMapPanel>(delegate(Panel p)
			        {
				        (p as PrestigeMapPanel).Open();
			        }, false, false));
			        break;
		        case FunctionID.kShenJiSkills://生存技能
			        jump_coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SurvivalSkillsPanel>(delegate(Panel p)
			        {
				        (p as SurvivalSkillsPanel).Open();
			        }, false, false));
			        break;
		        case FunctionID.kCharacterPorp://角色
			        jump_coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewUserHeroPanel>(delegate(Panel p)
			        {
				        (p as NewUserHeroPanel).Open();
			        }, false, false));
			        break;
		        case FunctionID.strengthen://武将强化
			        jump_coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SetExchangePanel>(delegate(Panel p)
			        {
				        var panel = p as SetExchangePanel;
				        if (panel)
				        {
					        panel.Open(SetExchangePanel.Page.EquipAttach);
				        }
			        }, false, false));
			        break;
		        case FunctionID.kMeltEquip://装备熔炼
			        jump_coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SetExchangePanel>(delegate(Panel p)
			        {
				        var panel = p as SetExchangePanel;
				        if (panel)
				        {
					        panel.Open(SetExchangePanel.Page.EquipMelt);
				        }
			        }, false, false));
			        break;
		        // Both explore cases close pop-up panels first. kEliteExplore opens the Elite map,
		        // while Explore and magic_padocia open the Normal map.
		        case FunctionID.kEliteExplore://精英探索
			        UIManager.Instance.ClosePopAndLevelupPanels();
			        jump_coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ExploreMapPanel>(delegate(Panel p)
			        {
				        (p as ExploreMapPanel).Open(ExploreMapType.Elite);
			        }, false, false));
			        break;
				case FunctionID.Explore://普通探索
		        case FunctionID.magic_padocia://神器研究
			        UIManager.Instance.ClosePopAndLevelupPanels();
			        jump_coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ExploreMapPanel>(delegate(Panel p)
			        {
				        (p as ExploreMapPanel).Open(ExploreMapType.Normal);
			        }, false, false));
			        break;
		        // kTreasure, treasure, kMagicStore and kMyriadPetPhantomCall all open the same
		        // DrawCallPanel.
		        case FunctionID.kTreasure:
					jump_coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<DrawCallPanel>(delegate(Panel p)
					{
						(p as DrawCallPanel).Open();
					}, false, false));
					break;
		        // The guild ids open nothing directly; they send the guild main open message only
		        // when IsHaveGuild(true) passes.
		        case FunctionID.kGuild://公会
		        case FunctionID.guild://公会1
			        if (GuildManager.Instance.IsHaveGuild(true))
			        {
				        GuildManager.Instance.SendGuildMainOpenMsg();
			        }
			        break;
		        // With a guild, the main open message is sent; without one, the full guild list is
		        // requested from the server.
		        case FunctionID.guild_list://公会列表
			        if (GuildManager.Instance.IsHaveGuild(false))
			        {
				        GuildManager.Instance.SendGuildMainOpenMsg();
			        }
			        else
			        {
				        NetworkManager.Instance.SendMessage(new MSG_CS_ALLGuild(), true);
			        }
			        break;
		        // ActivityRank and kFirstPayGift both open ActivityNormalPanel with the
		        // kMainPanelRank display.
		        case FunctionID.ActivityRank://排行榜
			        jump_coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ActivityNormalPanel>(delegate(Panel p)
			        {
				        (p as ActivityNormalPanel).Open(ActivityDisplayType.kMainPanelRank);
			        }, false, false));
			        break;
		        case FunctionID.kPhalanx://阵型
			        jump_coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<MixingIntoPanel>(delegate(Panel p)
			        {
				        (p as MixingIntoPanel).Open();
			        }, false, false));
			        break;
		        // The bag id hands off to UserManager.OpenChangePanel and starts no coroutine.
		        case FunctionID.bag://背包
			        UserManager.Instance.OpenChangePanel();
			        break;
		        // The arena, transport and rob jumps only send an open request to the server, so
		        // DoJump returns null for them.
		        case FunctionID.arena://竞技场
			        MSG_CS_ArenaOpen arena_open_req = new MSG_CS_ArenaOpen();
			        arena_open_req.is_refresh_challenge_list = false;
			        NetworkManager.Instance.SendMessage(arena_open_req, true);
			        break;
		        case FunctionID.treasure://点金
			        jump_coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<DrawCallPanel>(delegate(Panel p)
			        {
				        (p as DrawCallPanel).Open();
			        }, false, false));
			        break;
		        case FunctionID.everyday_task://每日任务
			        // Opens ActivityNormalPanel with 12, the same argument the guide's
			        // G_DAILY_MISSION uses.
			        jump_coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ActivityNormalPanel>(delegate(Panel p)
			        {
				        (p as ActivityNormalPanel).Open(12);
			        }, false, false));
			        break;
		        case FunctionID.transport://押运
			        MSG_CS_TransportOpen transport_open_req = new MSG_CS_TransportOpen();
			        NetworkManager.Instance.SendMessage(transport_open_req, true);
			        break;
		        case FunctionID.transport_rob: //掠夺
			        MSG_CS_TransportOpenRob transport_rob_req = new MSG_CS_TransportOpenRob();
			        transport_rob_req.is_refresh = false;
			        transport_rob_req.goods_level = -1;
			        NetworkManager.Instance.SendMessage(transport_rob_req, true);
			        break;
		        case FunctionID.dijing_store: //地精神秘商店
			        if (UserManager.Instance.IsFuncOpen(FunctionID.dijing_store))
			        {
				        jump_coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<GoblinMerchantPanel>(delegate(Panel p)
				        {
					        (p as GoblinMerchantPanel).Open();
				        }, false, false));
			        }
			        break;
		        case FunctionID.kFirstPayGift:
			        jump_coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ActivityNormalPanel>(delegate(Panel p)
			        {
				        (p as ActivityNormalPanel).Open(ActivityDisplayType.kMainPanelRank);
			        }, false, false));
			        break;
				case FunctionID.kMagicStore: //觉醒召唤
			        jump_coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<DrawCallPanel>(delegate(Panel p)
			        {
				        (p as DrawCallPanel).Open();
			        }, false, false));
			        break;
		        case FunctionID.kMyriadPetPhantomCall: //万灵之召
			        jump_coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<DrawCallPanel>(delegate(Panel p)
			        {
				        (p as DrawCallPanel).Open();
			        }, false, false));
			        break;
		        case FunctionID.kShop://商店
			        jump_coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ShopPanel>(delegate(Panel p)
			        {
				        (p as ShopPanel).Open();
			        }, false, false));
			        break;
		        case FunctionID.kDesertIsland://伊丽亚游击录
			        jump_coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<DesertIslandPanel>(delegate(Panel p)
			        {
				        (p as DesertIslandPanel).Open();
			        }, false, false));
			        break;
		        case FunctionID.kDungeons://宝窟
					jump_coroutine = UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<BayPreviewPanel>(delegate(Panel p)
					{
						(p as BayPreviewPanel).Open();
					}, false, false));
					break;
				// Only sends the activity task open request through its manager, so no coroutine
				// is returned.
				case FunctionID.kActivityTaskOpen: //每日任务
					ActivityTaskManager.Instance.Send_MSG_CS_ActivityTaskOpen();
					break;
				#endregion end
			}
	        return jump_coroutine;
        }
    }

    public class GoodsJump
    {
        /// <summary>
        /// Goods kinds: 1 is prop item, 2 equipment, 3 hero, 4 hero soul, 5 output.
        /// </summary>
        private enum TypeDefine
        {
            PROP_ITEM = 1,
            EQUIP_ITEM,
            HERO,
            HERO_SOUL,
            OUTPUT
        }

        /// <summary>
        /// Parses "type,id[,user guid[,grid id[,lineup index[,sixth]]]]" with int.Parse and
        /// Guid.Parse; missing optional fields default to InvalidGuid or -1. The sixth field goes
        /// to DoJumpHero as show_my_hero and to DoJumpOutPut as the award type. "2,1001" shows
        /// equipment 1001 locally, since no guid is given.
        /// </summary>
        public static void JumpGoods(string str_data)
        {
            if (str_data == null)
                return;

            var s_array = str_data.Split(',');
            if (s_array.Length < 2)
                return;

            int type = int.Parse(s_array[0]);
            int id = int.Parse(s_array[1]);

            ulong user_guid = Guid.InvalidGuid;
            if (s_array.Length >= 3)
                user_guid = Guid.Parse(s_array[2]);

            int grid_id = -1;
            if (s_array.Length >= 4)
                grid_id = int.Parse(s_array[3]);

            int lineup_pos_index = -1;
            if (s_array.Length >= 5)
                lineup_pos_index = int.Parse(s_array[4]);

            int show_my_hero = -1;
            if (s_array.Length >= 6)
                show_my_hero = int.Parse(s_array[5]);

            switch ((TypeDefine)type)
            {
                case TypeDefine.PROP_ITEM:
                    DoJumpPropItem(id, user_guid, grid_id);
                    break;
                case TypeDefine.EQUIP_ITEM:
                    DoJumpEquipItem(id, user_guid, grid_id);
                    break;
                case TypeDefine.HERO:
                    DoJumpHero(id, user_guid, grid_id, lineup_pos_index, show_my_hero);
                    break;
                case TypeDefine.HERO_SOUL:
                    DoJumpHeroSoul(id, user_guid, grid_id);
                    break;
				case TypeDefine.OUTPUT:
					DoJumpOutPut(id, show_my_hero, grid_id);
					break;
            }
        }

        /// <summary>
        /// Opens the item detail panel in Drop mode from the item id.
        /// </summary>
        static void DoJumpPropItem(int prop_item_id, ulong user_guid, int grid_id)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ItemDetailPanel>(delegate(Panel p)
            {
                (p as ItemDetailPanel).Open((uint)prop_item_id, ItemDetailPanelType.Drop);
            }, false, false));
        }

        /// <summary>
        /// Without a user guid, the equipment is shown from its table id in Drop mode. With a guid,
        /// the server is asked for that user's equipment at the given grid.
        /// </summary>
        static void DoJumpEquipItem(int equip_item_id, ulong user_guid, int grid_id)
        {
            if (user_guid == Guid.InvalidGuid)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<EquipDetailPanel>(delegate(Panel p)
                {
                    (p as EquipDetailPanel).Open((uint)equip_item_id, EquipDetailPanelOpenType.Drop);
                }, false, false));
            }
            else
            {
                OtherUserManager.Instance.Send_MSG_CS_OtherUserViewEquipItemInfo(user_guid, equip_item_id, grid_id);
            }
        }

        /// <summary>
        /// Follows the same split as equipment: a local hero detail by id when there is no guid,
        /// otherwise a server request that carries the grid and lineup position.
        /// </summary>
        public static void DoJumpHero(int hero_id, ulong user_guid, int grid_id, int lineup_pos_index, int show_my_hero)
        {
            if (user_guid == Guid.InvalidGuid)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewHeroDetailPanel>(delegate(Panel p)
                {
                    (p as NewHeroDetailPanel).Open(hero_id);
                }, false, false));
            }
            else
            {
                OtherUserManager.Instance.Send_MSG_CS_OtherUserViewHeroInfo(user_guid, hero_id, grid_id, lineup_pos_index);
            }
        }

        /// <summary>
        /// Opens the hero detail from the hero table record with true as the second argument; an id
        /// with no record does nothing.
        /// </summary>
        public static void DoJumpHeroSoul(int hero_soul_id, ulong user_guid, int grid_id)
        {
            var hero_record = TableManager.Instance.hero_.GetRecord(hero_soul_id);
            if (hero_record != null)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewHeroDetailPanel>(delegate(Panel p)
                {
                    (p as NewHeroDetailPanel).Open(hero_record.id, true);
                }, false, false));
            }
        }

	    /// <summary>
	    /// Opens the not-enough panel for the id, casting the sixth link field to AwardType; that
	    /// value is -1 when the link left it out.
	    /// </summary>
	    public static void DoJumpOutPut(int id, int award_type, int grid_id) {
			UIManager.Instance.OpenNeedNotEnoughPanel(id, (AwardType)award_type);
		}
    }

    public class TeamJump
    {
        /// <summary>
        /// Team link kinds: 1 is join, 2 invite list, 3 detail.
        /// </summary>
        private enum TypeDefine
        {
            TEAM_JOIN = 1,
            TEAM_INVITE_LIST,
            TEAM_DETAIL,
        }

        /// <summary>
        /// Parses the kind from the first field. Join needs the team id, team guid and password as
        /// fields two to four. The invite list needs a flag, where any non-zero value means real
        /// time. Detail needs nothing more.
        /// </summary>
        public static void JumpTeam(string str_data)
        {
            if (str_data == null)
                return;

            var s_array = str_data.Split(',');
            if (s_array.Length < 1)
                return;
            int type = int.Parse(s_array[0]);
            switch((TypeDefine)type)
            {
                case TypeDefine.TEAM_JOIN:
                    {
                        if (s_array.Length < 4)
                            return;
                        uint team_id = uint.Parse(s_array[1]);
                        ulong team_guid = Guid.Parse(s_array[2]);
                        string team_password = s_array[3];
                        DoJumpTeamJoin(team_id, team_guid, team_password);
                    }
                    break;
                case TypeDefine.TEAM_INVITE_LIST:
                    {
                        if (s_array.Length < 2)
                            return;
                        bool real_time = int.Parse(s_array[1]) == 0 ? false : true;
                        DoJumpTeamInviteList(real_time);
                    }
                    break;
                case TypeDefine.TEAM_DETAIL:
                    {
                        // The detail panel opens only while the player is in a team; otherwise the
                        // link does nothing.
                        if(TeamManager.Instance.isInTeam())
				        {
					        UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<TeamTwoInvitePanel>(delegate(Panel p)
					        {
						        (p as TeamTwoInvitePanel).Open();
					        }, false, false));
				        }
                    }
                    break;
            }
        }

        /// <summary>
        /// During a battle, a notice replaces the join request. Otherwise the join is sent with
        /// TeamManager.StartMatching passed as the callback.
        /// </summary>
        static void DoJumpTeamJoin(uint team_id, ulong team_guid, string team_password)
        {
			if (BattlefieldManager.Instance.inBattle) {
				UIManager.Instance.Notice(Text.team_invite_in_battle_tips);
			}
			else {
				TeamManager.Instance.Send_MSG_CS_TeamJoin(team_id, team_guid, team_password, true, TeamManager.Instance.StartMatching);
			}
        }

        static void DoJumpTeamInviteList(bool real_time)
        {
            // ChangeOrOfflineInvited is cleared before the invite list request is sent.
            TeamManager.Instance.ChangeOrOfflineInvited = false;
            TeamManager.Instance.Send_MSG_CS_TeamGetInviteList(real_time, false);
        }
    }

    public class UserJump
    {
        /// <summary>
        /// Handles a user link "mode,guid,...". Mode 0 opens the user operation menu in chat and
        /// mode 1 requests the user's info from the server. Neither acts on the player's own guid
        /// or on InvalidGuid.
        /// </summary>
        public static void DoJumpUser(string str_data)
        {
            if (str_data == null)
                return;

            var s_array = str_data.Split(',');
            if (s_array.Length < 2)
                return;

            var user_guid = Guid.Parse(s_array[1]);
            if (int.Parse(s_array[0]) == 0)
            {
	            if (s_array.Length < 3)
		            return;
				// The name runs from the third field to the end, rejoined with commas so that
				// commas inside it survive the split: "0,<guid>,a,b" gives "a,b".
				var user_name = s_array[2];
				if (s_array.Length > 3) {
					user_name = string.Join(",", s_array, 2, s_array.Length - 2);
				}
                //转到私聊频道，然后发起私聊行为
                if (user_guid != NetworkManager.Instance.Guid && user_guid != Guid.InvalidGuid)
                {
                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ChatPanel>(delegate(Panel p)
                    {
                        (p as ChatPanel).ShowUserOperMenu(user_guid, user_name);
                    }, false, false));

                    // The small chat panel also shows the same menu when it is visible.
                    if (UIManager.Instance.IsPanelVisible<SmallChatPanel>())
                        UIManager.Instance.GetPanel<SmallChatPanel>().ShowUserOperMenu(user_guid, user_name);
                }
            }
            else if (int.Parse(s_array[0]) == 1)
            {
                // An optional third field equal to 1 sets the team-view flag on
                // OtherInformationPanel before the info request. The flag is set even when no
                // request follows.
                int para = 0;
                if (s_array.Length > 2)
                    para = int.Parse(s_array[2]);
                if (para == 1)
                    OtherInformationPanel.cache_is_team_other_view = true;

                if (user_guid != NetworkManager.Instance.Guid && user_guid != Guid.InvalidGuid)
                {
                    OtherUserManager.Instance.Send_MSG_CS_OtherUserViewInfo(user_guid);
                }
            }
        }
    }

    public class StoryJump
    {
        /// <summary>
        /// Loads the story panel and invokes its click handler with null.
        /// </summary>
        public static void DoJumpStory(string str_data)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewStoryPanel>(delegate(Panel p)
            {
                (p as NewStoryPanel).onPanelClick(null);
            }, false, false));
        }
    }

    public class GuildJump
    {
        /// <summary>
        /// Payload "accept,guild guid,inviter guid". A non-zero accept sends the join acceptance;
        /// zero does nothing.
        /// </summary>
        public static void DoJump(string str_data)
        {
            if (str_data == null)
                return;

            var s_array = str_data.Split(',');
            if (s_array.Length < 3)
                return;

            bool accept = int.Parse(s_array[0]) == 0 ? false : true;
            ulong guild_guid = Guid.Parse(s_array[1]);
            ulong inviter_guid = Guid.Parse(s_array[2]);

            if (accept)
            {
                var req = new MSG_CS_GuildAcceptInviteJoin();
                req.guild_guid = guild_guid;
                req.inviter_guid = inviter_guid;
                NetworkManager.Instance.SendMessage(req, false);
            }
        }
    }

    public class PraiseJump
    {
        /// <summary>
        /// Payload "type,sequence,user guid,receiver guid". The sequence is stored as the current
        /// praise id. For guild or user praise, the chat channel (guild or world) and the sequence
        /// are cached on ChatManager before the praise request is sent; other types leave that
        /// cache unchanged.
        /// </summary>
        public static void DoJumpPraise(string str_data)
        {
            if (str_data == null)
                return;

            var s_array = str_data.Split(',');
            if (s_array.Length < 4)
                return;

            PraiseType type = (PraiseType)int.Parse(s_array[0]);
            // The sequence is parsed as an int and then cast, so "-1" becomes uint.MaxValue.
            uint sequence = (uint)int.Parse(s_array[1]);
            ulong user_guid = Guid.Parse(s_array[2]);
            ulong receiver_guid = Guid.Parse(s_array[3]);
            AchievementManager.Instance.praise_guid_now = sequence;
            if (type == PraiseType.kGuildPraise)
            {
                ChatManager.Instance.cache_praise_type = ChatType.kGuild;
                ChatManager.Instance.cache_praise_sequence = (int)sequence;
            }
            else if (type == PraiseType.kUserPraise)
            {
                ChatManager.Instance.cache_praise_type = ChatType.kWorld;
                ChatManager.Instance.cache_praise_sequence = (int)sequence;
            }

            AchievementManager.Instance.Send_MSG_CS_Praise(type, sequence, user_guid, receiver_guid);
        }
    }

    public class RedPackageJump
    {
        /// <summary>
        /// Payload "type,guid,id,sender guid", with each field read by Guid.Parse into a ulong;
        /// type and id are then narrowed to int.
        /// </summary>
        public static void DoRedPackageJump(string str_data)
        {
            if (str_data == null)
                return;

            var s_array = str_data.Split(',');
            if (s_array.Length < 4)
                return;

            ulong type = Guid.Parse(s_array[0]);
            ulong red_package_guid = Guid.Parse(s_array[1]);
            ulong red_package_id = Guid.Parse(s_array[2]);
            ulong sender_guid = Guid.Parse(s_array[3]);

            var my_level = UserManager.Instance.DynamicInfo.level;
            // The red_package record for the id supplies level_require, and the player's level
            // must be at or above it.
            var need_level = TableManager.Instance.red_package
                .GetRecord((int)red_package_id).level_require;
            if (my_level >= need_level)
            {
                // Type, guid and id are stored on redPackageInfoStore before the info query is
                // sent.
                RedPackageManager.Instance.redPackageInfoStore.red_packet_type = (int)type;
                RedPackageManager.Instance.redPackageInfoStore.red_packet_guid = red_package_guid;
                RedPackageManager.Instance.redPackageInfoStore.red_packet_id = (int)red_package_id;
                RedPackageManager.Instance.Send_MSG_CS_RedPacketInfoQuery(red_package_guid, sender_guid);
            }
            else
            {
	            UIManager.Instance.Notice(Text.red_need_level);
            }
        }
    }

#endregion 

    /// <summary>
    /// Entry point for a clicked link "key:payload". The key must be an integer, and the payload is
    /// only the second ':'-separated part, so "3:a:b" passes "a". With no ':' the payload is null.
    /// </summary>
    public void Publish(string url)
    {
        var s_array = url.Split(':');
        if (s_array.Length <= 0)
            return;

        int type = -1;
        if (!int.TryParse(s_array[0], out type))
            return;

        string data = null;
        if (s_array.Length >= 2)
            data = s_array[1];

        switch((HyperLinkKey)type)
        {
            case HyperLinkKey.HL_FUNCTION:
                FuncJump.JumpFunction(data);
                break;
            case HyperLinkKey.HL_GOODS:
                GoodsJump.JumpGoods(data);
                break;
            case HyperLinkKey.HL_USER:
                UserJump.DoJumpUser(data);
                break;
            case HyperLinkKey.HL_TEAM:
                TeamJump.JumpTeam(data);
                break;
            case HyperLinkKey.HL_STORY:
                StoryJump.DoJumpStory(data);
                break;
            case HyperLinkKey.HL_GUILD_INVITE:
                GuildJump.DoJump(data);
                break;
            case HyperLinkKey.HL_TBAY_INVITE:
                TBayJump.DoTBayJump(data);
                break;
            case HyperLinkKey.HL_RED_PACKAGE:
                RedPackageJump.DoRedPackageJump(data);
                break;
            case HyperLinkKey.HL_PRIASE:
                PraiseJump.DoJumpPraise(data);
                break;
            default:
                // Unrecognised keys are sent to the server as a system dialogue button, with key 0
                // and the whole url as its string parameter.
                var msg = new MSG_CS_SystemDialogueRecycle();
                msg.btn_data = new proto.SystemDialogButtonData();
                msg.btn_data.key = 0;
                msg.btn_data.str_param = url;
                NetworkManager.Instance.SendMessage(msg, true);
                break;
        }
    }

    /// <summary>
    /// Created once; it holds the deferred-jump state shared by GuideOp, DelayFuncJump and
    /// FuncJump.
    /// </summary>
    private static HyperlinkSystem s_instance = new HyperlinkSystem();
    public static HyperlinkSystem Instance
    {
        get
        {
            return s_instance;
        }
    }
}
