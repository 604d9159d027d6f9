using System;
using System.Collections.Generic;
using System.Reflection;

namespace DorneLix.UI
{
    /// <summary>
    /// Per-panel settings that UIManager reads when it loads, shows and drops panels. The shipped
    /// per-panel table is not in the repo: every Panel class of the assembly gets a PanelInfo
    /// whose prefab is named after the class, with the defaults below; only the levels of the
    /// global panels UIManager loads at start follow their eUILevel names, and a panel whose code
    /// can't be shown a second time is destroyed on close.
    /// </summary>
    public sealed class PanelCollection
    {
        public sealed class PanelInfo
        {
            public string Prefab;
            public eUILevel Level = eUILevel.BASE;
            public bool modal = false;
            public bool sceneDestroy = true;
            public bool closeDestroy = false;
            public Module module = Module.None;
            public BlockLevel bLevel = BlockLevel.kBlockNone;
            public FaderLevel FaderLevel = FaderLevel.KFaderNo;
            public bool hitClose = false;

            public PanelInfo(string prefab)
            {
                Prefab = prefab;
            }
        }

        private static PanelCollection s_instance;

        public static PanelCollection Instance
        {
            get
            {
                if (null == s_instance)
                    s_instance = new PanelCollection();
                return s_instance;
            }
        }

        private readonly Dictionary<Type, PanelInfo> m_infos = new Dictionary<Type, PanelInfo>();
        private readonly Dictionary<string, Type> m_types = new Dictionary<string, Type>();

        private static readonly Dictionary<string, eUILevel> s_globalLevels = new Dictionary<string, eUILevel>
        {
            // On no level: each level puts the mask under its own modal panel.
            {"ModalMaskPanel",          eUILevel.NUM_UI_LEVELS},
            {"SceneBlockPanel",         eUILevel.BASE},
            {"CirclePanel",             eUILevel.LOADING},
            {"LoadingPanel2",           eUILevel.LOADING},
            {"SwitchOnoffPanel",        eUILevel.DEBUG},
            {"ScreenFader",             eUILevel.SCREEN_FADER},
            {"PopupWindowPanel",        eUILevel.MESSAGE},
            {"ReconnectWindowPanel",    eUILevel.RECONNECT},
            {"NoticePanel",             eUILevel.MESSAGE},
            {"BroadcastMessagePanel",   eUILevel.MESSAGE},
            {"TeamBubblePanel",         eUILevel.EFFECT},
            {"MoneyPanel",              eUILevel.POP},
            {"GuidePanel",              eUILevel.GUIDE},
        };

        // DuelPreparePanel throws when shown again ("can't be initialized twice"); UpgradePowerPanel
        // adds its function rows and their jump listeners again on each Open.
        private static readonly HashSet<string> s_closeDestroy = new HashSet<string> { "DuelPreparePanel", "UpgradePowerPanel" };

        private PanelCollection()
        {
            foreach (Type t in typeof(Panel).Assembly.GetTypes())
            {
                if (t.IsAbstract || !t.IsSubclassOf(typeof(Panel)))
                    continue;
                PanelInfo info = new PanelInfo(t.Name);
                eUILevel level;
                if (s_globalLevels.TryGetValue(t.Name, out level))
                    info.Level = level;
                info.closeDestroy = s_closeDestroy.Contains(t.Name);
                m_infos[t] = info;
                m_types[t.Name] = t;
            }
        }

        /// <summary>
        /// One cache entry, not yet loaded, per known panel type.
        /// </summary>
        public void InitPanelInfo(Dictionary<Type, PanelCacheInfo> cache)
        {
            foreach (KeyValuePair<Type, PanelInfo> kv in m_infos)
            {
                if (!cache.ContainsKey(kv.Key))
                    cache.Add(kv.Key, new PanelCacheInfo(kv.Key, kv.Value));
            }
        }

        /// <summary>
        /// Null for a type that is no panel.
        /// </summary>
        public PanelInfo GetPanelInfo(Type type)
        {
            PanelInfo info;
            return null != type && m_infos.TryGetValue(type, out info) ? info : null;
        }

        /// <summary>
        /// The panel class of that name, null when there is none.
        /// </summary>
        public Type PanelType(string name)
        {
            Type t;
            return null != name && m_types.TryGetValue(name, out t) ? t : null;
        }

        /// <summary>
        /// Whether a tap outside the panel closes it.
        /// </summary>
        public bool IsPanelEnableHitClose(Type type)
        {
            PanelInfo info = GetPanelInfo(type);
            return null != info && info.hitClose;
        }
    }
}
