/*
 * Debug switch panel that keeps one integer per SwitchOnoffKey in a fixed array and shows them as
 * rows in a scroll view. OnEventSetup fills the array once by calling Register with a default or a
 * value read from current settings, so later changes to those settings do not reach the array
 * until a setter writes the slot. Open shows the panel and rebuilds the rows from the array, and
 * clicking a row hands control to that row's item through NotifySubmit. setSwitchOnoffValue writes
 * the slot first and then applies a key-specific side effect to managers, quality settings or
 * static flags.
 */
namespace DorneLix.UI
{
    using proto;
    using System;
    using System.Collections.Generic;
    using table;
    using UnityEngine;

    public sealed class SwitchOnoffPanel : Panel
    {
        public ContainerScrollView script_scroll_view;
        public UIButton script_btn_close;
        public GameObject slot_item;

        /// <summary>
        /// One slot per key, indexed by casting the key to int; 0x26 gives 38 slots, matching the
        /// 38 keys registered in OnEventSetup and the loop bound in UpdateInfo. Slots never
        /// written, or whose Register call failed, stay 0.
        /// </summary>
        private int[] onoff_dict_ = new int[0x26];

        public SwitchOnoffPanel()
        {
        }

        protected override void OnLoadRes()
        {
        }

        public void Close()
        {
            base.Show = false;
        }

        /// <summary>
        /// Returns the enum member's name, e.g. SwitchOnoffKey.MAX_FPS gives "MAX_FPS".
        /// </summary>
        public string getSwitchOnoffName(SwitchOnoffKey key)
        {
            return key.ToString();
        }

        public int getSwitchOnoffValue(SwitchOnoffKey key)
        {
            // No bounds check here: a key whose int value is 38 or more throws
            // IndexOutOfRangeException.
            return this.onoff_dict_[(int) key];
        }

        public void Open()
        {
            // Show must be set before UpdateInfo, which does nothing while the panel is hidden.
            base.Show = true;
            this.UpdateInfo();
        }

        protected override void OnEventSetup()
        {
            // Rows are cloned from slot_item as the template.
            this.script_scroll_view.Init(this.slot_item, 1f, 0f, 0f);
            UIEventListener.Get(this.script_btn_close.gameObject).onClick = delegate (GameObject go) {
                this.Close();
            };
            // Each Register call runs its function once, at setup, and stores the result, so the
            // slot is a snapshot and not a live binding. Constant functions supply defaults, e.g.
            // DISPLAY_LOG_LEVEL starts at 5.
            this.Register(SwitchOnoffKey.DISPLAY_LOG_LEVEL, () => 5);
            this.Register(SwitchOnoffKey.LOG_BATTLE_FLAG, delegate {
                return 0;
            });
            this.Register(SwitchOnoffKey.DISPLAY_SCENE_PARTICLES, delegate {
                return 1;
            });
            this.Register(SwitchOnoffKey.DISPLAY_SCENE_STATIC, delegate {
                return 1;
            });
            this.Register(SwitchOnoffKey.DISPLAY_BATTLE_PARTICLES, delegate {
                return 1;
            });
            this.Register(SwitchOnoffKey.CLEAN_CACHE, delegate {
                return 0;
            });
            this.Register(SwitchOnoffKey.TEST_DESTROYOBJECT, delegate {
                return 0;
            });
            this.Register(SwitchOnoffKey.DISABLE_SCROLLVIEW_UPDATE, delegate {
                return 0;
            });
            this.Register(SwitchOnoffKey.SHOW_INFO, delegate {
                return 0;
            });
            this.Register(SwitchOnoffKey.SHOW_NO_MEM, delegate {
                return 1;
            });
            this.Register(SwitchOnoffKey.ENABLE_EFFECTS, delegate {
                return 1;
            });
            this.Register(SwitchOnoffKey.ENABLE_LINEUP_DEBUG, delegate {
                return 0;
            });
            this.Register(SwitchOnoffKey.LOG_TO_DISK, delegate {
                return 0;
            });
            this.Register(SwitchOnoffKey.GUIDE_FUNC, delegate {
                return 1;
            });
            this.Register(SwitchOnoffKey.SLOT_INIT_ADVANCE, delegate {
                return 1;
            });
            this.Register(SwitchOnoffKey.SLOT_TWEEN_PLAY, delegate {
                return 0;
            });
            this.Register(SwitchOnoffKey.STATISTIC_PANEL, delegate {
                return 0;
            });
            this.Register(SwitchOnoffKey.ENABLE_MAIN_CAMERA, delegate {
                return 1;
            });
            // Starts the row at Unity's current vSyncCount; the VSYNC_VALUE branch of
            // setSwitchOnoffValue writes changes back to it.
            this.Register(SwitchOnoffKey.VSYNC_VALUE, delegate {
                return UnityEngine.QualitySettings.vSyncCount;
            });
            this.Register(SwitchOnoffKey.ENABLE_UI_CACHE, delegate {
                return 1;
            });
            this.Register(SwitchOnoffKey.MAX_FPS, delegate {
                return GameSettings.Instance.maxFPS;
            });
            // Stores 1 when NeedDemoBattle is true and 0 when it is false.
            this.Register(SwitchOnoffKey.DEMO_BATTLE, () => !SDKManager.Instance.NeedDemoBattle() ? 0 : 1);
            this.Register(SwitchOnoffKey.TEST_BATTLE, delegate {
                return 0;
            });
            this.Register(SwitchOnoffKey.CHARACTER_OUTLINE, delegate {
                return 2;
            });
            this.Register(SwitchOnoffKey.ACTIVITY_RETURN_STATE, delegate {
                return 2;
            });
            this.Register(SwitchOnoffKey.AUTO_NEXT_STAGE, delegate {
                return 0;
            });
            this.Register(SwitchOnoffKey.GOTO_INTERACT_SCENE, delegate {
                return 0;
            });
            this.Register(SwitchOnoffKey.PROTO_ENCRYPT, delegate {
                return 0;
            });
            this.Register(SwitchOnoffKey.PROTO_COMPRESS, delegate {
                return 0;
            });
            this.Register(SwitchOnoffKey.BACK_DOWNLOAD, delegate {
                return 1;
            });
            this.Register(SwitchOnoffKey.BACK_DOWNLOAD_SPEED, delegate {
                return 0;
            });
            // Stored as an int; the PACKET_WAIT_TIME branch of setSwitchOnoffValue assigns the int
            // back to packetWaitTime.
            this.Register(SwitchOnoffKey.PACKET_WAIT_TIME, () => (int) GlobalVars.Instance.packetWaitTime);
            this.Register(SwitchOnoffKey.ELMERO_SDK_LOGIN, delegate {
                return LoginManager.Instance.rekoosdkDebugNum;
            });
            // The default of -1 is below the range that the LANGUAGE branch of setSwitchOnoffValue
            // accepts, so writing it back changes no locale.
            this.Register(SwitchOnoffKey.LANGUAGE, delegate {
                return -1;
            });
            this.Register(SwitchOnoffKey.LOCKED_STEP, () => !DorneLix.Evteno.LockedStepTester.active ? 0 : 1);
            this.Register(SwitchOnoffKey.T_PANEL_SWITCH, delegate {
                return 1;
            });
            this.Register(SwitchOnoffKey.T_AV_SWITCH, delegate {
                return 1;
            });
            this.Register(SwitchOnoffKey.DOWNLOAD_RES_TYPE, delegate {
                return 0;
            });
        }

        /// <summary>
        /// Click handler given to every row in UpdateInfo. It finds the SlotSwitchOnOffItem on the
        /// clicked object or one of its parents and lets that item handle the submit. A null
        /// object, or one with no such item, is ignored.
        /// </summary>
        public void OnSwitchClick(GameObject go)
        {
            if (go != null)
            {
                SlotSwitchOnOffItem item = go.transform.GetComponentInParent<SlotSwitchOnOffItem>();
                if (item != null)
                {
                    item.NotifySubmit();
                }
            }
        }

        /// <summary>
        /// Stores func's result in the key's slot. If func throws, the error is logged with the key
        /// and the slot keeps its previous value, so one failing default does not stop the
        /// registrations after it.
        /// </summary>
        private void Register(SwitchOnoffKey key, Func<int> func)
        {
            try
            {
                this.onoff_dict_[(int) key] = func();
            }
            catch (Exception exception)
            {
                Debug.LogError($"Register<{key}> Error");
                Debug.LogException(exception);
            }
        }

        /// <summary>
        /// Writes the slot before any side effect, then runs the action for that key. Keys listed
        /// with a bare return, and keys with no case, only change the stored value. Out-of-range
        /// keys throw here, unlike in Register.
        /// </summary>
        public void setSwitchOnoffValue(SwitchOnoffKey key, int value)
        {
            this.onoff_dict_[(int) key] = value;
            switch (key)
            {
                case SwitchOnoffKey.LOG_TO_DISK:
                    // Passes the on/off state that UIManager reports for this key, read after the
                    // slot was updated above.
                    MainRoot.Instance.Log2Disk(UIManager.Instance.IsSwitchOn(SwitchOnoffKey.LOG_TO_DISK));
                    return;

                case SwitchOnoffKey.DISABLE_SCROLLVIEW_UPDATE:
                case SwitchOnoffKey.SHOW_INFO:
                case SwitchOnoffKey.SHOW_NO_MEM:
                case SwitchOnoffKey.GUIDE_FUNC:
                case SwitchOnoffKey.SLOT_TWEEN_PLAY:
                case SwitchOnoffKey.PROTO_ENCRYPT:
                case SwitchOnoffKey.PROTO_COMPRESS:
                case SwitchOnoffKey.ENABLE_LINEUP_DEBUG:
                case SwitchOnoffKey.TEST_DESTROYOBJECT:
                    return;

                case SwitchOnoffKey.ENABLE_MAIN_CAMERA:
                    CameraManager.Instance.SetActive(UIManager.Instance.IsSwitchOn(key));
                    return;

                case SwitchOnoffKey.VSYNC_VALUE:
                    Debug.Log("QualitySettings.vSyncCount from :" + UnityEngine.QualitySettings.vSyncCount + "to: " + value);
                    // The value goes to Unity unchanged; the log line records the old and new
                    // values first.
                    UnityEngine.QualitySettings.vSyncCount = value;
                    return;

                case SwitchOnoffKey.ENABLE_UI_CACHE:
                    // Any value of 1 or more enables the cache. 0 or a negative value disables it
                    // and at once releases asset bundles and memory.
                    ResourceManager.enableUICache = value >= 1;
                    if (!ResourceManager.enableUICache)
                    {
                        ResourceManager.ReleaseAssetBundle();
                        MainRoot.Instance.ReleaseMem(true);
                    }
                    Debug.Log($"UI Cache Status={value}");
                    return;

                case SwitchOnoffKey.MAX_FPS:
                    Debug.Log("GameSettings.MaxFps from :" + GameSettings.Instance.maxFPS + "to: " + value);
                    // Stored in GameSettings and then applied to Application.targetFrameRate, e.g.
                    // 30 caps the frame rate at 30 per second.
                    GameSettings.Instance.maxFPS = value;
                    Application.targetFrameRate = GameSettings.Instance.maxFPS;
                    return;

                case SwitchOnoffKey.TEST_BATTLE:
                {
                    // 0 or a negative value turns the client test battle off. A positive value is
                    // used as a scene id, e.g. 1001 leaves scene_list holding exactly one entry
                    // with scene_id 1001, and any earlier entries are removed.
                    if (value <= 0)
                    {
                        DorneLix.Test.TestBattleScene.Instance.clientBattleScene = false;
                        return;
                    }
                    DorneLix.Test.TestBattleScene.Instance.clientBattleScene = true;
                    DorneLix.Test.TestBattleScene.Instance.scene_list.Clear();
                    DorneLix.Test.TestBattleScene.SceneInitData item = new DorneLix.Test.TestBattleScene.SceneInitData();
                    item.scene_id = value;
                    DorneLix.Test.TestBattleScene.Instance.scene_list.Add(item);
                    return;
                }
                case SwitchOnoffKey.DEMO_BATTLE:
                    // Passes true only when value is 0.
                    SDKManager.Instance.MarkDemoBattle(value == 0);
                    return;

                case SwitchOnoffKey.BACK_DOWNLOAD:
                    DownloadManager.Instance.EnableBackDownloading(UIManager.Instance.IsSwitchOn(key));
                    return;

                case SwitchOnoffKey.BACK_DOWNLOAD_SPEED:
                    DownloadManager.Instance.SetBackDownloadSpeed(value);
                    return;

                case SwitchOnoffKey.GOTO_INTERACT_SCENE:
                    // Works as a one-shot trigger. A nonzero value enters the interact scene with
                    // an empty player list, but only while the scene state is kMain, and the slot
                    // is reset to 0 in both cases, so the row never stays on.
                    if ((value != 0) && (GlobalVars.Instance.sceneState == eSceneState.kMain))
                    {
                        DorneLix.Interact.InterActSceneManager.Instance.GoToScene(new List<InteractPlayer>());
                    }
                    this.onoff_dict_[(int) key] = 0;
                    return;

                case SwitchOnoffKey.PACKET_WAIT_TIME:
                    GlobalVars.Instance.packetWaitTime = value;
                    return;

                case SwitchOnoffKey.LANGUAGE:
                    // Accepts 0 up to one less than the number of LangID members. For example,
                    // with 5 members, 0 to 4 force that locale and re-initialize localization,
                    // while -1 or 5 are stored but change nothing.
                    if ((value >= 0) && (value < Enum.GetValues(typeof(table.LangID)).Length))
                    {
                        DorneLix.Locale.Localization.Instance.forceLocale = value;
                        DorneLix.Locale.Localization.Instance.Initialize(true);
                    }
                    return;

                case SwitchOnoffKey.LOCKED_STEP:
                    DorneLix.Evteno.LockedStepTester.active = value != 0;
                    return;

                case SwitchOnoffKey.T_PANEL_SWITCH:
                {
                    // Each of the two panels is shown or hidden only if GetPanel returns it; a
                    // null result skips that panel.
                    Panel panel = UIManager.Instance.GetPanel<NewLineUpPanel>(null);
                    if (null != panel)
                    {
                        panel.gameObject.SetActive(value != 0);
                    }
                    panel = UIManager.Instance.GetPanel<NewHeroOnLineDetailPanel>(null);
                    if (null != panel)
                    {
                        panel.gameObject.SetActive(value != 0);
                    }
                    return;
                }
                case SwitchOnoffKey.T_AV_SWITCH:
                    AvatarRendererManager.Instance.gameObject.SetActive(value != 0);
                    return;

                case SwitchOnoffKey.DOWNLOAD_RES_TYPE:
                {
                    int sync;
                    // Any nonzero value selects synchronous download; 0 clears it.
                    if (value == 0)
                    {
                        sync = 0;
                    }
                    else
                    {
                        sync = 1;
                    }
                    DorneLix.Util.DownloadBase.useSyncDownload = sync != 0;
                    return;
                }
            }
        }

        /// <summary>
        /// Rebuilds the rows only while the panel is shown. All rows are hidden first. Each index
        /// from 0 to 37 then reuses the element keyed by its index string, or creates one and
        /// attaches the click handler only at creation, so the handler is not added twice. Each row
        /// gets a new data object holding its key and current slot value.
        /// </summary>
        public void UpdateInfo()
        {
            if (base.Show)
            {
                this.script_scroll_view.HideAll();
                for (int i = 0; i < 0x26; i++)
                {
                    // Per-row try/catch: a failing row is logged with its key and the loop goes on
                    // to the next index.
                    try
                    {
                        SwitchOnoffKey key = (SwitchOnoffKey) i;
                        string id = i.ToString();
                        int value = this.onoff_dict_[i];
                        SlotSwitchOnOffItem item = this.script_scroll_view.GetElement<SlotSwitchOnOffItem>(id);
                        if (item == null)
                        {
                            item = this.script_scroll_view.NewElement<SlotSwitchOnOffItem>(id);
                            item.Click = new UIEventListener.VoidDelegate(this.OnSwitchClick);
                        }
                        SlotSwitchOnOffItemData data = new SlotSwitchOnOffItemData();
                        data.key = key;
                        data.value = value;
                        item.BindData(data);
                    }
                    catch (Exception exception)
                    {
                        SwitchOnoffKey key = (SwitchOnoffKey) i;
                        Debug.LogError($"UpdateInfo<{key}> Error");
                        Debug.LogException(exception);
                    }
                }
                // Positions are recalculated once, after all rows are bound.
                this.script_scroll_view.Reposition(true, true);
            }
        }
    }
}
