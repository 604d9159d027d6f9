/*
 * Chooses a rendering quality tier for the device and applies it to Unity's QualitySettings and to
 * in-game battle effect flags. Init runs at startup: when no effect setting is stored yet, it
 * detects one from the platform and CPU and saves it, then calls SetQuality and marks the game as
 * started. SetQuality reads camera limits from the quality table, lowers the tier one step on
 * Android, and dispatches to the high, medium or low handler. Each handler sets vSync through
 * GetVSync and pushes its flags to MainRoot. SpecialHardWare can then force a lower tier for
 * devices listed in a table, and engine-wide QualitySettings are written only until isGameStarted
 * is set.
 */
using System.Collections.Generic;
using UnityEngine;
using table;
using QualitySettings = UnityEngine.QualitySettings;

namespace DorneLix
{
    public class QualityManager : MonoBehaviour
    {
        public enum GameQuality
        {
            eLow = 0,
            eMedium,
            eHigh
        }

        public QualityManager()
        {
        }

        private static QualityManager _instance;
        /// <summary>
        /// Initialised from the stored effect setting when the component is created, so UserManager
        /// is read at that point; every tier handler overwrites it.
        /// </summary>
        private GameQuality m_quality = (GameQuality)UserManager.Instance.EffectSetting;

		public int deviceScreenWidth;
		public int deviceScreenHeight;
		public bool hardwareNotSupported;
		public bool  isGameStarted;

        public bool lowMemoryMachine;
        /// <summary>
        /// -1 means no special hardware row has matched. Once a row matches, the value stays on the
        /// field and every later SpecialHardWare call reuses it.
        /// </summary>
        public int specialHighLevel = -1;
        /// <summary>
        /// Means no camera limit until SetQuality loads a table record.
        /// </summary>
        public float restrictCameraDistance = float.MaxValue;
        public bool cameraShakeInBattle = true;
        /// <summary>
        /// Effect switches that battle code reads through GetQualitySetup; each tier handler
        /// rewrites all three fields.
        /// </summary>
        public class GameQualitySetup
        {
            public bool enableBattlePartilcle = true;
            public bool enableBattleSceneParticle = true;
            public bool enableBattleSceneLowQualityModel = true;
        }

        GameQualitySetup m_inGameQuality = new GameQualitySetup();

        /// <summary>
        /// Reuses a QualityManager already in the scene or creates a GameObject to hold one, and
        /// keeps it alive across scene loads; the lookup runs only while the cached reference is
        /// null.
        /// </summary>
        public static QualityManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = (QualityManager)FindObjectOfType(typeof(QualityManager)); 
                    if (_instance == null)
                    {
                        GameObject go = new GameObject("QualityManager");
                        _instance = go.AddComponent<QualityManager>();
                    }
                    DontDestroyOnLoad(_instance.gameObject);
                }
                return _instance;
            }
        }

        public GameQualitySetup GetQualitySetup()
        {
            return m_inGameQuality;
        }

		public void Init()
		{
            // On iOS the Unity quality level at index 6 is applied with expensive changes allowed,
            // before the game's own settings below.
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                QualitySettings.SetQualityLevel(6, true);
            }
            // -1 means no setting has been detected yet; the detected value is saved through
            // DiskDataManager so later launches can skip this block.
            if (UserManager.Instance.EffectSetting == -1)
            {
                Debug.Log("Detect Device");
                if (Application.platform == RuntimePlatform.Android)
                {
                    UserManager.Instance.EffectSetting = 2;
                    string cpu_MHZ_STR = DeviceInfoManager.Instance.GetMaxCPUFreq();
                    int cpu_MHZ = 0;
                    // A value that fails to parse becomes int.MaxValue, which divides to 2097151
                    // and never triggers the downgrade below.
                    if (false == int.TryParse(cpu_MHZ_STR, out cpu_MHZ))
                    {
                        cpu_MHZ = int.MaxValue; //not fail to let user run game
                        Debug.LogError("Can't Get CPU Freq in device :" + SystemInfo.deviceModel + "cpu_MHZ_STR = " + cpu_MHZ_STR);
                    }
                    // KHZ -> MHZ
                    cpu_MHZ = cpu_MHZ / 1024;

                    // Example: a 4-core device reporting 1459200 kHz gives 1425 after division, so
                    // it is set to 1 (medium); with 8 cores it stays at 2.
                    if (SystemInfo.processorCount <= 4 && cpu_MHZ <= 1500)
                    {
                        UserManager.Instance.EffectSetting = 1;
                    }
                }
                if (Application.platform == RuntimePlatform.IPhonePlayer)
                {
                    UserManager.Instance.EffectSetting = 2;     //set as high quality
                }
                DiskDataManager.Instance.Save(DiskDataManager.DiskDataType.SystemSetting);
            }
            // isGameStarted is set only after this call, so this first SetQuality still writes the
            // engine-wide QualitySettings blocks.
            Instance.SetQuality((GameQuality)UserManager.Instance.EffectSetting);
            Instance.isGameStarted = true;
		}

        void OnHighQuality()
        {
            m_quality = GameQuality.eHigh;
            
            // Engine-wide settings are applied only before Init marks the game as started; later
            // tier changes leave them as they were and change only vSync and the effect flags.
            if (!isGameStarted)
            {
                QualitySettings.maxQueuedFrames = -1;
                QualitySettings.pixelLightCount = 1;
                QualitySettings.masterTextureLimit = 0;
                QualitySettings.anisotropicFiltering = AnisotropicFiltering.ForceEnable;
                QualitySettings.antiAliasing = 0;
                QualitySettings.softVegetation = false;
                QualitySettings.blendWeights = BlendWeights.FourBones;
                QualitySettings.lodBias = 0.0f;
                QualitySettings.maximumLODLevel = 0;
                QualitySettings.particleRaycastBudget = 4;
            }

			QualitySettings.vSyncCount = GetVSync(m_quality);

            m_inGameQuality.enableBattlePartilcle = true;
            m_inGameQuality.enableBattleSceneParticle = true;
            m_inGameQuality.enableBattleSceneLowQualityModel = true;

			// MainRoot may not exist yet during startup, so the scene switches are pushed only
			// when it does.
			if (MainRoot.Instance != null)
			{
				MainRoot.Instance.EnableBattleSceneParticle(m_inGameQuality.enableBattleSceneParticle);
				MainRoot.Instance.EnableBattleSceneLowQualityModel(m_inGameQuality.enableBattleSceneLowQualityModel);
			}
        }
        void OnMediumQuality()
        {
            m_quality = GameQuality.eMedium;

            if (!isGameStarted)
            {
                QualitySettings.maxQueuedFrames = -1;
                QualitySettings.pixelLightCount = 1;
                QualitySettings.masterTextureLimit = 0;
                QualitySettings.anisotropicFiltering = AnisotropicFiltering.Enable;
                QualitySettings.antiAliasing = 0;
                QualitySettings.softVegetation = false;
                QualitySettings.blendWeights = BlendWeights.TwoBones;
                QualitySettings.lodBias = 0.0f;
                QualitySettings.maximumLODLevel = 0;
                QualitySettings.particleRaycastBudget = 4;
            }
            QualitySettings.vSyncCount = GetVSync(m_quality);

            m_inGameQuality.enableBattlePartilcle = true;
            m_inGameQuality.enableBattleSceneParticle = false;
            m_inGameQuality.enableBattleSceneLowQualityModel = true;
            // Medium and low run the hardware override here as well, and SetQuality runs it again
            // after the handler returns.
            SpecialHardWare();


			if (MainRoot.Instance != null)
			{
				MainRoot.Instance.EnableBattleSceneParticle(m_inGameQuality.enableBattleSceneParticle);
				MainRoot.Instance.EnableBattleSceneLowQualityModel(m_inGameQuality.enableBattleSceneLowQualityModel);
			}
        }
        void OnLowQuality()
        {
            m_quality = GameQuality.eLow;

            if (!isGameStarted)
            {
                QualitySettings.maxQueuedFrames = -1;
                QualitySettings.pixelLightCount = 0;
                QualitySettings.masterTextureLimit = 1;
                QualitySettings.anisotropicFiltering = AnisotropicFiltering.Disable;
                QualitySettings.antiAliasing = 0;
                QualitySettings.softVegetation = false;
                QualitySettings.blendWeights = BlendWeights.TwoBones;
                QualitySettings.lodBias = 0.0f;
                QualitySettings.maximumLODLevel = 0;
                QualitySettings.particleRaycastBudget = 4;
            }
            QualitySettings.vSyncCount = GetVSync(m_quality);

            // Low is the only tier that turns off battle particles and the low-quality model
            // switch.
            m_inGameQuality.enableBattlePartilcle = false;
            m_inGameQuality.enableBattleSceneParticle = false;
            m_inGameQuality.enableBattleSceneLowQualityModel = false;

            SpecialHardWare();

			if (MainRoot.Instance != null)
			{
				MainRoot.Instance.EnableBattleSceneParticle(m_inGameQuality.enableBattleSceneParticle);
				MainRoot.Instance.EnableBattleSceneLowQualityModel(m_inGameQuality.enableBattleSceneLowQualityModel);
			}
        }

        /// <summary>
        /// The default argument is eHigh. The table record is looked up with the requested tier
        /// plus one (low 1, medium 2, high 3), while the handler follows the possibly lowered tier:
        /// on Android a requested eHigh reads record 3 but applies medium settings, and eLow stays
        /// eLow.
        /// </summary>
        public void SetQuality(GameQuality gq = GameQuality.eHigh)
        {
            GameQuality newGq = gq;
            if (Application.platform == RuntimePlatform.Android)
            {
                if (gq == GameQuality.eHigh)
                {
                    newGq = GameQuality.eMedium;
                }
                else if (gq == GameQuality.eMedium)
                {
                    newGq = GameQuality.eLow;
                }
            }
            #region set restriction and camera behaviour 
            QualitySettingsRecord qualityDefinitionRecord = TableManager.Instance.quality_settings_.GetRecord((int)gq + 1);
            // A missing record returns early and leaves the tier, camera values and vSync
            // untouched.
            if (qualityDefinitionRecord == null)
            {
                return;
            }
            restrictCameraDistance = qualityDefinitionRecord.restrict_camera_distance;
            // Any non-zero table value turns camera shake on.
            cameraShakeInBattle = qualityDefinitionRecord.camera_shake_in_battle == 0 ? false : true;
#endregion
            switch (newGq)
            {
                case GameQuality.eHigh:
                    OnHighQuality();
                    break;
                case GameQuality.eMedium:
                    OnMediumQuality();
                    break;
                case GameQuality.eLow:
                    OnLowQuality();
                    break;
            }
            SpecialHardWare();
            Debug.Log("SetQuality = " + newGq);
        }
        /// <summary>
        /// The first record that matches the device model, GPU vendor and core count exactly sets
        /// specialHighLevel. The tier is re-applied only when that level is below the current one,
        /// so the table can lower quality but never raise it: a medium (1) device listed with 0
        /// drops to low, while one listed with 2 stays medium. The nested call from the low handler
        /// stops, because the new tier then equals specialHighLevel.
        /// </summary>
        void SpecialHardWare()
        {
            List<SpecialHardwareRecord> records = TableManager.Instance.special_hardware_.RecordList;
            if (records != null)
            {
                for (int i = 0; i < records.Count; ++i)
                {
                    if (SystemInfo.deviceModel != records[i].deviceModel)
                    {
                        continue;
                    }
                    if (SystemInfo.graphicsDeviceVendor != records[i].graphicsDeviceVendor)
                    {
                        continue;
                    }
                    if (SystemInfo.processorCount != records[i].processorCount)
                    {
                        continue;
                    }
                    specialHighLevel = records[i].highLevel;
                    Debug.Log("detect special hardware: deviceModel = " + SystemInfo.deviceModel + "   graphicsDeviceVendor = " + SystemInfo.graphicsDeviceVendor + "  processorCount = " + SystemInfo.processorCount);
                    break;
                }
            }
            if (specialHighLevel >= 0 && specialHighLevel < (int)m_quality)
            {
                Debug.Log("special hardware detected,set quality level =" + specialHighLevel);
                switch (specialHighLevel)
                {
                    case (int)GameQuality.eHigh:
                        OnHighQuality();
                        break;
                    case (int)GameQuality.eMedium:
                        OnMediumQuality();
                        break;
                    case (int)GameQuality.eLow:
                        OnLowQuality();
                        break;
                }
            }
        }
        public GameQuality GetQuality()
        {
            return m_quality;
        }

		/// <summary>
		/// Starts at 0, becomes 1 for high, and for medium only on the vendors named below. A vsync
		/// device row whose model and vendor both match then overrides the result with its own
		/// value, and the first match wins, so low gets 0 unless the table says otherwise.
		/// </summary>
		private int GetVSync(GameQuality gq)
		{          
			int _vSync = 0;

			if (gq == GameQuality.eHigh)
			{
				_vSync = 1;
			}

            // force vSync for mediuming device from ARM or Qualcomm
			if (gq == GameQuality.eMedium)
			{
				//setup the vSyncToggle
				if (SystemInfo.graphicsDeviceVendor == "ARM" || SystemInfo.graphicsDeviceVendor == "Qualcomm")
				{
					_vSync = 1;
				}
			}

			List<VsyncDeviceRecord> vsyncDeviceRecords = TableManager.Instance.vsync_device_.RecordList;

			for(int i = 0; i < vsyncDeviceRecords.Count ; ++i)
			{
				if(SystemInfo.deviceModel != vsyncDeviceRecords[i].deviceModel)
				{
					continue;
				}		
				if(SystemInfo.graphicsDeviceVendor != vsyncDeviceRecords[i].graphicsDeviceVendor)
				{
					continue;
				}
				_vSync = vsyncDeviceRecords[i].value;
                Debug.Log("detect vsync hardware: deviceModel = " + SystemInfo.deviceModel + "   graphicsDeviceVendor = " + SystemInfo.graphicsDeviceVendor);
                break;
			}
            Debug.Log("VSYNC =" + _vSync);
			return _vSync;
		}
    }
}
