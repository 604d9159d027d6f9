/*
 * Unity component holding project-wide switches for asset loading, feature toggles, debug options
 * and network timeouts, reached through a lazily cached static Instance. The Instance getter looks
 * the component up on MainRoot the first time and reuses it afterwards. The nested AssetLoadMode
 * maps each resource type to one of the IsLoad flags, reading them from that cached instance. The
 * remaining fields are plain settings read by other code.
 */
using DorneLix.Test;
using DorneLix.Util;

namespace DorneLix
{
    public class GlobalVars : UnityEngine.MonoBehaviour
    {
        private static GlobalVars instance;

        /// <summary>
        /// The first get caches the GlobalVars component found on MainRoot; the setter can replace
        /// the cached reference, e.g. when another object registers itself.
        /// </summary>
        public static GlobalVars Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = MainRoot.Instance.GetComponent<GlobalVars>();
                }
                return instance;
            }
            set
            {
                instance = value;
            }
        }

        /// <summary>
        /// One entry per asset type, six in total, each resolving its flag through
        /// AssetLoadMode.raw.
        /// </summary>
        public AssetLoadMode[] loadAssetMode = new AssetLoadMode[6] { new AssetLoadMode(ResourceManager.AssetType.UI), new AssetLoadMode(ResourceManager.AssetType.Effect), new AssetLoadMode(ResourceManager.AssetType.Sound), new AssetLoadMode(ResourceManager.AssetType.Player), new AssetLoadMode(ResourceManager.AssetType.Monster), new AssetLoadMode(ResourceManager.AssetType.Scene) };

        public eSceneState sceneState;
        public string loadingSceneName;

        public bool AutoSelectZone;

        public class AssetLoadMode
        {
            public AssetLoadMode(ResourceManager.AssetType type)
            {
                this.type = type;
            }

            public ResourceManager.AssetType type { get; private set; }

            /// <summary>
            /// Reads the static instance field directly, not the Instance property, so Instance
            /// must already have been read or assigned before raw is used. Asset types without a
            /// case give false.
            /// </summary>
            public bool raw
            {
                get
                {
                    switch (type)
                    {
                        case ResourceManager.AssetType.UI:
                            return instance.IsLoadUIPrefab;
                        case ResourceManager.AssetType.Effect:
                            return instance.IsLoadEffectPrefab;
                        case ResourceManager.AssetType.Sound:
                            return instance.IsLoadSoundPrefab;
                        case ResourceManager.AssetType.Player:
                            return instance.IsLoadPlayerPrefab;
                        case ResourceManager.AssetType.Monster:
                            return instance.IsLoadMonsterPrefab;
                        case ResourceManager.AssetType.Scene:
                            return instance.IsLoadScenePrefab;
                        default:
                            return false;
                    }
                }
            }
        }

        /* 资源加载相关 */
        public bool IsLoadUIPrefab;

        /// <summary>
        /// No AssetLoadMode entry refers to this flag, so it is only read directly.
        /// </summary>
        public bool IsLoadTableDat;
        public bool IsLoadSoundPrefab;
        public bool IsLoadEffectPrefab;
        public bool IsLoadPlayerPrefab;
        public bool IsLoadMonsterPrefab;
        public bool IsLoadScenePrefab;

        public bool LoadLocalSW;

        public bool tmpIsIceScene = true;

        public bool isRealUIReady;

        public bool ExtractResources = true;
        public bool EnableBattleParticles = true;
        public bool OpenCharge = true;
        public string AnnouceEnv = string.Empty;
        public bool DisableCheckVersion;

        public bool OpenSN = true;
        public bool OpenKefu = true;
        public bool OpenMonthCard = true;

        public bool HideDebugBtnFps;
        public bool AlwaysPlayDemoBattle;
        public bool AlwaysSkipDemoBattle;

        public bool DownloadUseSync;

        public float packetWaitTime = 10.0f;

        /// <summary>
        /// Kept as integers; the code does not state the unit.
        /// </summary>
        public int WebRequestTimeout = 100;

        public int WebRequestReadWriteTimeout = 300;

        /// <summary>
        /// Current initialisation stage of the client, stored here for other systems to read.
        /// </summary>
        public eInitState initState;
    }
}
