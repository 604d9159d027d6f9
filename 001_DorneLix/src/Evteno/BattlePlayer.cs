/*
 * Manages one battle participant and the up to four heroes they bring into a fight. `Setup` reads
 * the player's data and builds one `CacheConfig` per hero, either from the player's own heroes or
 * from static hero tables. `SpawnHeros` then creates the characters, and only one of them,
 * `mHeroIndex`, is in combat at a time. `SwitchHeroTo` swaps the active hero, with `SwitchUpdate`
 * finishing the swap-out animation on each `CFixedUpdate`. In multiplayer, switches travel through
 * a registered `MSG_CC_SyncSwitch` stub, and `Sync` reads or writes a full snapshot of heroes,
 * states and callouts. `mHeros`, `mHeroData` and `mGroup` are filled together, so index i refers
 * to the same hero in each list.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoBuf;
using DorneLix.Evteno.Motion;

namespace DorneLix.Evteno {
    [RequireComponent (typeof (SyncObject))]
    [RequireComponent (typeof (CallPartner))]
    public class BattlePlayer : MonoBehaviour, IUpdate {
        /// <summary>
        /// Per-hero battle statistics and switch state. The counters are changed only by the event
        /// handlers added in `SubscribeStatisticHandlers`, and they are summed by `totalKilled`,
        /// `totalDamage` and `totalHeal`.
        /// </summary>
        public class HeroData {
            public int totalKilled = 0;
            public int totalDamage = 0;
            public int totalHeal = 0;
            public HeroState state = HeroState.Waiting;
        }

        /// <summary>
        /// Holds a hero's table records with the `Character.Configuration` built for it. `heroData`
        /// is set only when the hero comes from a user hero, and it stays null for static heroes.
        /// </summary>
        public class CacheConfig {
            public UserHero heroData;
            public table.AnimRecord animRecord;
            public table.HeroRecord heroRecord;
            public Character.Configuration config;
            public CacheConfig(UserHero hero, Character.Configuration config) {
                heroData = hero;
                animRecord = hero.AnimRecord;
                heroRecord = hero.heroRecord;
                this.config = config;
            }
            /// <summary>
            /// Takes the records as given and leaves `heroData` null.
            /// </summary>
            public CacheConfig(table.AnimRecord animRecord, table.HeroRecord heroRecord, Character.Configuration config) {
                heroData = null;
                this.animRecord = animRecord;
                this.heroRecord = heroRecord;
                this.config = config;
            }
            /// <summary>
            /// Looks the records up again from the static hero table, reading the hero id through
            /// the static entry. An unknown `staticId` leaves `staticRecord` null, and the next
            /// line then throws.
            /// </summary>
            public CacheConfig(int staticId, Character.Configuration config) {
                heroData = null;
                table.StaticHerosRecord staticRecord = TableManager.Instance.static_heros.GetRecord(staticId);
                animRecord = TableManager.Instance.motion_anim_.GetRecord(staticRecord.hero_id);
                heroRecord = TableManager.Instance.hero_.GetRecord(staticRecord.hero_id);
                this.config = config;
            }
            /// <summary>
            /// The prefab name that `CreateHero` spawns from the character pool.
            /// </summary>
            public string prefab {
                get { return animRecord.prefab; }
            }
        }
        /// <summary>
        /// Spawned characters in lineup order. They are added only by `SpawnOne`, and they stay
        /// parallel to `mHeroData` and `mGroup`.
        /// </summary>
        private List<Character> mHeros = new List<Character>();
        /// <summary>
        /// Parallel to `mHeros`, so `mHeroData[i]` always belongs to `mHeros[i]`.
        /// </summary>
        private List<HeroData> mHeroData = new List<HeroData>();
        /// <summary>
        /// One entry per hero from `Setup`, in lineup order. Index 0 is the leader whose
        /// `leaderSkill` `DispatchLeaderSkill` applies.
        /// </summary>
        private List<CacheConfig> mHeroCfgs = new List<CacheConfig>();
        /// <summary>
        /// Index of the hero currently in combat. It is changed by `SwitchHeroTo` and by the full
        /// `Sync`, and it is reset to 0 by `Setup` and `Destroy`.
        /// </summary>
        private int mHeroIndex;
        /// <summary>
        /// -1 until an area is assigned through `sceneArea` or `Sync`.
        /// </summary>
        private int mSceneArea = -1;
        private ReviveState mReviveState;
        /// <summary>
        /// Every spawned hero of this player, handed to each hero's AI by `CreateHero` as its
        /// group.
        /// </summary>
        private List<Character> mGroup = new List<Character>();
        private BattleEvents.BattleResult mBattleResult;
        private IControllerInitializer mConInit;
        /// <summary>
        /// Tracks the swap-out animation of the last switch. `CFixedUpdate` polls it so the
        /// outgoing hero is hidden once its animation ends.
        /// </summary>
        private SwitchUpdate mSwitchUpdate = new SwitchUpdate();
        /// <summary>
        /// Stub for the switch message. It is created only in multiplayer by `RegisterSync`, so
        /// `syncSwitch` is read only when `multiplayer` is true.
        /// </summary>
        private Sync.Stub mSyncSwitch;

        #region Property

        public bool activeSelf { get { return gameObject.activeSelf; } }
        public bool activeInHierarchy { get { return gameObject.activeInHierarchy; } }
        /// <summary>
        /// Null while no hero exists at `mHeroIndex`, for example before `SpawnHeros` or after
        /// `Destroy` clears the list.
        /// </summary>
        public Character hero { get { return (mHeroIndex < 0 || mHeroIndex >= mHeros.Count) ? null : mHeros[mHeroIndex]; } }
        public int heroIndex { get { return mHeroIndex; } }
        protected SyncObject syncObject { get; private set; }
        public CallPartner callPartner { get; private set; }
        public List<Character> heros { get { return mHeros; } }
        public List<HeroData> heroData { get { return mHeroData; } }
        public List<Character> group { get { return mGroup; } }
        public ulong guid { get; protected set; }
        public float delay { get; set; }
        public bool heroReady { get; protected set; }
        public bool localPlayer { get { return connectivity.isLocal; } }
        public string playerName { get; protected set; }
        public int playerLevel { get; protected set; }
        public int camp { get; protected set; }
        public List<CacheConfig> heroConfigs { get { return mHeroCfgs; } }
        public float cameraAngle { get; set; }
        public bool disableSwitch { get; set; }       // this is just a temporary variable for client only, it isn't synchronized, it can't be used for logic!!!
        public proto.BasicUserShowHeroInfo portrait { get; private set; }
        public int vip { get; private set; }
        public bool offline { get { return connectivity.connectionState == proto.BattlePlayerConnectState.State.OFFLINE; } }
        public bool connected { get { return connectivity.connectionState == proto.BattlePlayerConnectState.State.CONNECTED; } }
        public int syncSequence { get; set; }
        /// <summary>
        /// True when this client drives the player: the local player, the locked-step tester, or
        /// the host acting for a player that is not connected.
        /// </summary>
        public bool hasControl { get { return localPlayer || LockedStepTester.active || (BattlefieldManager.Instance.isHost && !connected); } }
        public bool allowRevive { get { return BattleSceneManager.Instance.battleConfig.canRevive; } }
        /// <summary>
        /// Revives are counted over all heroes by `reviveCount`. That total must stay below the
        /// value `GetVipAdditionTimes` gives for the revive VIP type.
        /// </summary>
        public bool canRevive {
            get {
                return allowRevive && reviveCount < UserManager.Instance.GetVipAdditionTimes(table.VIPIDType.VT_PH_REVIVE_NUM);
            }
        }
        public bool multiplayer { get { return BattlefieldManager.Instance.Multiplayer && !LockedStepTester.active; } }
        public float switchTimestamp { get; set; }
        public proto.BattleType battleType { get { return BattlefieldManager.Instance.battleType; } }
        public BattleConnectivity.Player connectivity { get; private set; }
        public BattleEvents.BattleResult battleResult { get { return mBattleResult; } set { mBattleResult = value; } }
        /// <summary>
        /// Remaining switch cooldown in seconds. The cooldown is read from a global record, indexed
        /// by the numeric battle type. Example: a cooldown of 10 with 3 seconds since
        /// `switchTimestamp` gives 7, and 12 seconds since gives a negative value, which is clamped
        /// to 0.
        /// </summary>
        public float switchTimeout {
            get {
                table.GlobalRecord record = TableManager.Instance.global_.GetRecord("G_SWITCH_HERO_COOLDOWN");
                float duration = (float)record.r_int[(int)BattlefieldManager.Instance.battleType];
                float timeout = duration - (BattleUpdater.time - this.switchTimestamp);
                return (timeout > 0) ? timeout : 0;
            }
        }
        public int reviveCount {
            get {
                int reviveCount = 0;
                for (int i = 0; i < heros.Count; i++) {
                    reviveCount += heros[i].status.reviveCount;
                }
                return reviveCount;
            }
        }
        /// <summary>
        /// Setting the area also pushes it to every hero's AI. `Sync` writes `mSceneArea` directly
        /// and does not do this.
        /// </summary>
        public int sceneArea {
            get { return mSceneArea; }
            set {
                mSceneArea = value;
                for (int i = 0; i < mHeros.Count; i++) {
                    mHeros[i].ai.sceneArea = value;
                }
            }
        }
        /// <summary>
        /// Returns the first battlefield player whose camp differs from this one, or null when
        /// every player shares this camp.
        /// </summary>
        public BattlePlayer rival {
            get {
                List<BattlePlayer> players = BattlefieldManager.Instance.player.battlePlayers;
                for(int i=0; i<players.Count; ++i) {
                    if(camp != players[i].camp) {
                        return players[i];
                    }
                }
                return null;
            }
        }
        public int aliveCount {
            get {
                int count = 0;
                for (int i = 0; i < heros.Count; i++) {
                    if (heros[i].status.alive) {
                        count++;
                    }
                }
                return count;
            }
        }
        /// <summary>
        /// True when no hero is alive, and also when the hero list is empty.
        /// </summary>
        public bool allHeroDead {
            get {
                for (int i = 0; i < heros.Count; i++) {
                    if (heros[i].status.alive) {
                        return false;
                    }
                }
                return true;
            }
        }
        /// <summary>
        /// The setter sends a sync message only when the value changes. `UpdateReviveState` sets
        /// the field without sending anything.
        /// </summary>
        public ReviveState reviveState {
            get { return mReviveState; }
            set {
                if (mReviveState != value) {
                    mReviveState = value;
                    proto.MSG_CSC_SyncReviveState msg = new proto.MSG_CSC_SyncReviveState();
                    msg.svr_time = BattlefieldManager.Instance.connectivity.svrTime;
                    msg.player_guid = guid;
                    msg.revive_state = (int)mReviveState;
                    msg.battlefield_id = BattlefieldManager.Instance.battlefieldId;
                    Network.NetworkManager.Instance.SendMessage(msg, false);
                }
            }
        }
        public int totalKilled {
            get {
                int totalKilled = 0;
                for(int i = 0; i < mHeroData.Count; i++) {
                    totalKilled += mHeroData[i].totalKilled;
                }
                return totalKilled;
            }
        }
        public int totalDamage {
            get {
                int totalDamage = 0;
                for(int i = 0; i < mHeroData.Count; i++) {
                    totalDamage += mHeroData[i].totalDamage;
                }
                return totalDamage;
            }
        }
        public int totalHeal {
            get {
                int totalHeal = 0;
                for(int i = 0; i < mHeroData.Count; i++) {
                    totalHeal += mHeroData[i].totalHeal;
                }
                return totalHeal;
            }
        }

        #endregion

        #region Method

        /// <summary>
        /// Gets the required components first, because `RegisterSync` needs both `syncObject` and
        /// `callPartner`. In single player no switch stub is registered.
        /// </summary>
        void Awake() {
            syncObject = GetComponent<SyncObject>();
            callPartner = GetComponent<CallPartner>();

            if (multiplayer) {
                RegisterSync();
            }

            mConInit = ControllerInitializer.New();
        }

        /// <summary>
        /// Called each fixed step, and only advances a pending switch animation.
        /// </summary>
        public void CFixedUpdate() {
            mSwitchUpdate.Update();
        }

        /// <summary>
        /// Runs once, because `Spawn` sets `heroReady`. The leader skill is applied after spawning
        /// because it targets `hero`, which needs the spawned list. Statistic handlers are attached
        /// per spawned index.
        /// </summary>
        public void SpawnHeros() {
            if (!heroReady) {
                Spawn();
                DispatchLeaderSkill();
                for (int i = 0; i < mHeros.Count; i++) {
                    SubscribeStatisticHandlers(i);
                }
            }
        }

        /// <summary>
        /// Acts only if the camera follows the casting character. When the disk setting is off or
        /// the battle is multiplayer, the camera axis is tuned to the skill's prepare phase length.
        /// Otherwise a casting-skill scene director is pushed.
        /// </summary>
        public static void CameraAnimationWhenCastingSkill(MotionNode motionNode) {
            if (CameraSystem.Instance.IsLookingAt(motionNode.character)) {
                if (!ShareGlobal.disk_share_global_.cast_skill_camera || BattlefieldManager.Instance.Multiplayer) {
                    float prepareLength = motionNode.phase.Length(MotionPhase.Prepare);
                    CameraSystem.Instance.axis.castSkill.Set(prepareLength, 1f);
                } else {
                    SceneDirectors.SceneDirector.Instance.Push<SceneDirectors.ShowMotion>(SceneDirectors.ShowMotion.Cat.CastingSkill);
                }
            }
        }

        /// <summary>
        /// Does nothing until heroes exist, so calling it before spawning is harmless. `Spawn`
        /// calls it again once `heroReady` is set.
        /// </summary>
        public void SetupController() {
            if (heroReady) {
                mConInit.Init(this);
            }
        }

        /// <summary>
        /// Refreshes controllers and master ownership of the sync object whenever `hasControl` may
        /// have changed, for example when a player disconnects and the host takes over.
        /// </summary>
        public void OnNetworkStateChanged() {
            SetupController();
            syncObject.isMasterObject = hasControl;
        }

        /// <summary>
        /// Reactivates each hero before returning it to the character pool. Then it empties all
        /// parallel lists and disposes the sync object, leaving `hero` null.
        /// </summary>
        public void Destroy() {
            for (int i = 0; i < mHeros.Count; i++) {
                mHeros[i].SetActive(true);
                mHeros[i].transform.DespawnToPool(SpawnPoolManager.Instance.characterPool);
            }
            mHeros.Clear();
            mHeroCfgs.Clear();
            mHeroData.Clear();
            mGroup.Clear();
            syncObject.Dispose();
            mHeroIndex = 0;
        }

        /// <summary>
        /// Sends the current total revive count together with the lineup slot of the hero to
        /// revive.
        /// </summary>
        public void Revive(int index) {
            proto.MSG_CS_BattleRevive msg = new proto.MSG_CS_BattleRevive();
            msg.revive_times = reviveCount;
            msg.hero_pos_index = index;
            Network.NetworkManager.Instance.SendMessage(msg, true);
        }

        /// <summary>
        /// Applies a received revive state directly, without the message that the `reviveState`
        /// setter sends.
        /// </summary>
        public void UpdateReviveState(int rs) {
            mReviveState = (ReviveState)rs;
        }

        /// <summary>
        /// Linear search over `mHeros`. It returns `Unknown` when the character does not belong to
        /// this player.
        /// </summary>
        public HeroState State(Character hero) {
            for (int i = 0; i < mHeros.Count; i++) {
                if (mHeros[i] == hero) {
                    return mHeroData[i].state;
                }
            }
            return HeroState.Unknown;
        }

        /// <summary>
        /// Sets the state for every matching entry. A character that belongs to no entry is
        /// ignored.
        /// </summary>
        public void State(Character hero, HeroState state) {
            for (int i = 0; i < mHeros.Count; i++) {
                if (mHeros[i] == hero) {
                    mHeroData[i].state = state;
                }
            }
        }

        /// <summary>
        /// No bounds check: `i` must be a valid index into `mHeroData`.
        /// </summary>
        public HeroState State(int i) {
            return mHeroData[i].state;
        }

        public void State(int i, HeroState state) {
            mHeroData[i].state = state;
        }

        #region Sync

        /// <summary>
        /// The switch stub's handler is `ApplySwitch`, which replays a remote player's hero switch
        /// on this client.
        /// </summary>
        private void RegisterSync() {
            callPartner.RegisterSync(syncObject);
            mSyncSwitch = syncObject.RegisterSync<proto.MSG_CC_SyncSwitch>(ApplySwitch, null);
        }

        /// <summary>
        /// Applies a full snapshot. `sync.hero_states` and `sync.heros` need at least
        /// `mHeros.Count` entries, and `hero_index` must be a valid index. The controller is
        /// swapped before the index changes, so input moves to the new hero.
        /// </summary>
        public void Sync(proto.BattlePlayer sync) {
            mSceneArea = sync.area_id;
            if (mHeroIndex != sync.hero_index) {
                ControllerSystem.SwapController(mHeros[mHeroIndex], mHeros[sync.hero_index]);
                mHeroIndex = sync.hero_index;
            }
            for (int i = 0; i < mHeros.Count; i++) {
                HeroState state = (HeroState)sync.hero_states[i];
                mHeroData[i].state = state;
                // A hero stays visible when it is the current hero, or when its state is `Combat`
                // or `Callout`. `Waiting` and `Disabled` heroes are hidden.
                mHeros[i].SetActive(i == mHeroIndex || state == HeroState.Combat || state == HeroState.Callout);
                mHeros[i].FullSync(sync.heros[i]);
            }
            callPartner.ApplyFullSync(sync.callouts);
        }

        /// <summary>
        /// Builds a snapshot that `Sync(proto.BattlePlayer)` can read back. `heros` and
        /// `hero_states` are appended in the same order as `mHeros`.
        /// </summary>
        public proto.BattlePlayer Sync() {
            proto.BattlePlayer sync = new proto.BattlePlayer();
            sync.guid = guid;
            sync.hero_index = mHeroIndex;
            sync.area_id = mSceneArea;

            for (int i = 0; i < mHeros.Count; i++) {
                sync.heros.Add(mHeros[i].FullSync());
                sync.hero_states.Add((int)mHeroData[i].state);
            }
            callPartner.FullSync(sync.callouts);
            return sync;
        }

        #endregion

        #region Setup

        int LineupPower(int id, int line_up_index = 0) {
            List<LineUpPos> line_ups = LineUpManager.Instance.GetLineUpProxyByIndex(line_up_index).ListUpHeroList();
            for (int n = 0; n < line_ups.Count; n++) {
                if (line_ups[n].IsValid() && line_ups[n].Hero.heroRecord.id == id)
                    return line_ups[n].GetCombatPower();
            }
            Debug.LogError(string.Format("hero({0}) doesn't exist on lineup", id));
            return 0;
        }

        void InitStageDamageRate(int id, out float inflictDamageRate, out float acceptDamageRate) {
            inflictDamageRate = 1.0f;
            acceptDamageRate = 1.0f;
            StageUnit stage = BattleSceneManager.Instance.battleConfig.stage;
            if (stage == null || stage.TBStage.use_fight_value == 0) {
                return;
            }
            int power = LineUpManager.Instance.GetCombatPower();
            List<int> coordinate = stage.TBStage.recommend_fight_value;
            if (coordinate.Count < 3) {
                return;
            }
            int x0 = coordinate[0];
            int x1 = coordinate[1];
            int x2 = coordinate[2];
            if (stage.TBStage.use_fight_value == 1) {
                if (power < x0) {
                    inflictDamageRate = 1.0f;
                    acceptDamageRate = 1.0f;
                }
                else if (power < x1) {
                    inflictDamageRate = 1.0f;
                    acceptDamageRate = 1.0f;
                }
                else if (power < x2) {
                    inflictDamageRate = 1.0f;
                    acceptDamageRate = 1.0f;
                }
                else {
                    inflictDamageRate = 1.0f;
                    acceptDamageRate = 1.0f;
                }
            }
            else {
                if (power < x0) {
                    inflictDamageRate = 1.0f;
                    acceptDamageRate = 1.0f;
                }
                else if (power < x2) {
                    inflictDamageRate = 1.0f;
                    acceptDamageRate = 1.0f;
                }
                else {
                    inflictDamageRate = 1.0f;
                    acceptDamageRate = 1.0f;
                }
            }
        }

        /// <summary>
        /// Runs before `SpawnHeros`. It registers connectivity, sets identity and display data,
        /// then builds one config per hero. The sync object is initialised with base `index * 10`,
        /// and each hero's `syncIdHint` is the sync object's id plus its position plus 1. With at
        /// most four heroes, the hints stay within id+1 to id+4.
        /// </summary>
        public void Setup(proto.BattlePlayerData playerData, int index) {
            connectivity = new BattleConnectivity.Player(this, playerData.conn_state, playerData.guid == Network.NetworkManager.Instance.Guid);
            BattlefieldManager.Instance.connectivity.AddPlayer(connectivity);

            guid = playerData.guid;
            syncSequence = 0;
            heroReady = false;

            playerName = playerData.player_name;
            // The local player's level comes from the client's own user data when it is available,
            // and from the server's player data otherwise.
            if (localPlayer && (UserManager.Instance.DynamicInfo != null)) {
                playerLevel = UserManager.Instance.DynamicInfo.level;
            }
            else {
                playerLevel = playerData.player_level;
            }
            camp = (int)playerData.camp;
            portrait = playerData.show_hero_info;
            vip = playerData.vip_level;

            syncObject.Init(this.localPlayer, index * 10);

            // Extra heroes are removed from the incoming data itself. For example, 6 heroes become
            // the first 4.
            if (playerData.heros.Count > 4) {
                Debug.LogWarning(string.Format("invalid number of heros({0}), you can't bring more than 4 heros into battle",
                    playerData.heros.Count));
                playerData.heros.RemoveRange(4, playerData.heros.Count - 4);
            }

            mHeroIndex = 0;
            for (int i = 0; i < playerData.heros.Count; i++) {
                // Only the first hero (`i == 0`) is treated as the leader, so only it can carry a
                // leader skill.
                CacheConfig heroConfig = CreateConfiguration(playerData.heros[i], 0 == i, syncObject.id + i + 1);
                mHeroCfgs.Add(heroConfig);
            }
            callPartner.Init(this);
        }

        /// <summary>
        /// A user hero takes priority. A monster id is used only when no hero is sent. If neither
        /// is present, or a table lookup fails, the result is null and the shared settings below
        /// are skipped.
        /// </summary>
        private CacheConfig CreateConfiguration(proto.BattleHeroInfo heroInfo, bool isLeader, int syncIdHint) {
            CacheConfig heroConfig = null;
            if (heroInfo.hero != null) {
                UserHero hero = new UserHero(heroInfo.hero, !localPlayer);
                heroConfig = CreateConfiguration(hero);
                if (isLeader) {
                    //try parse leader skill
                    var leaderSkill = hero.skills.GetSkill<LeaderSkill>(SkillDataType.Leader);
                    if (leaderSkill != null && leaderSkill.unlocked) {
                        heroConfig.config.leaderSkill = leaderSkill;
                    }
                }
            }
            else if (heroInfo.monster_idSpecified) {
                heroConfig = CreateConfiguration(heroInfo.monster_id);
            }
            if (heroConfig != null) {
                heroConfig.config.syncIdHint = syncIdHint;
                heroConfig.config.sightMask = 0x1400;
                // Remaining HP and SP are carried over only for user heroes. Monster heroes keep
                // the values their configuration gives them.
                if (!heroInfo.monster_idSpecified) {
                    heroConfig.config.initHP = heroInfo.left_hp;
                    heroConfig.config.initSP = heroInfo.left_sp;
                }
                // The player's camp overrides any camp the static configuration set.
                heroConfig.config.camp = camp;
            }
            return heroConfig;
        }

        /// <summary>
        /// Builds a configuration entirely from static tables. Each lookup that fails logs an error
        /// and returns null before any configuration is created.
        /// </summary>
        private CacheConfig CreateConfiguration(int static_id) {
            table.StaticHerosRecord heroSetting = TableManager.Instance.static_heros.GetRecord(static_id);
            if (heroSetting == null) {
                Debug.LogError(string.Format("static_hero({0}) doesn't exist", static_id));
                return null;
            }
            table.AnimRecord anim = TableManager.Instance.motion_anim_.GetRecord(heroSetting.hero_id);
            if (anim == null) {
                Debug.LogError(string.Format("static_hero({0}): anim({1}) doesn't exist",
                    static_id, heroSetting.hero_id));
                return null;
            }
            table.HeroRecord hero = TableManager.Instance.hero_.GetRecord(heroSetting.hero_id);
            if (hero == null) {
                Debug.LogError(string.Format("static_hero({0}): hero({1}) doesn't exist",
                    static_id, heroSetting.hero_id));
                return null;
            }
            table.HeroBaseSkillRecord baseSkillSetting = TableManager.Instance.hero_base_skill_.GetRecord(hero.base_skill_conf_id);
            if (baseSkillSetting == null) {
                Debug.LogError(string.Format("static_hero({0}.{1}): hero_base_skill({2}) doesn't exist",
                    static_id, heroSetting.hero_id, hero.base_skill_conf_id));
                return null;
            }
            table.HeroSkillsRecord skillSetting = TableManager.Instance.hero_skills_.GetRecord(heroSetting.hero_id);
            if (skillSetting == null) {
                Debug.LogError(string.Format("static_hero({0}): hero_skills({1}) doesn't exist",
                    static_id, heroSetting.hero_id));
                return null;
            }

            table.DebuffResistRecord debuffResist = TableManager.Instance.debuff_resist_.GetRecord(
                TableMetaInfo.DebuffResistMeta.get_map_key(hero.debuff_resist, heroSetting.level));
            if (debuffResist == null) {
                Debug.LogError(string.Format("static_hero({0}.{1}): debuff_resist({2}.{3}) doesn't exist",
                    static_id, heroSetting.hero_id, hero.debuff_resist, heroSetting.level));
                return null;
            }

            //============================= Character.Configuration
            Character.Configuration config = new Character.Configuration();

            //初始化ID
            config.tableId = static_id;

            //初始化头像
            config.headIcon = heroSetting.head_icon;
            // Uses the wake-level-0 background sprite of the underlying hero as its head frame.
            config.headFrame = StaticHeroHeadFrame(heroSetting.hero_id);

            //职业
            config.classIcon = heroSetting.class_icon;

            //人物属性
            int[] attr = new int[AOAttr.AttrCount];
            attr[(int)Attr.Health] = heroSetting.hp;
            attr[(int)Attr.Mana] = heroSetting.sp;
            attr[(int)Attr.ManaRegen] = heroSetting.sp_regen;
            attr[(int)Attr.Attack] = heroSetting.atk;
            attr[(int)Attr.Defence] = heroSetting.def;
            // Debuff resistances are written in table order, one per debuff type index.
            for (int i = 0; i < debuffResist.resist_level.Count; i++) {
                attr[(int)AOAttr.DebuffType(i)] = debuffResist.resist_level[i];
            }
            // Exactly four element attack values and, below, four element defence scales and seven
            // class bonus scales are read. The table lists need at least that many entries.
            for (int i = 0; i < 4; i++) {
                attr[(int)AOAttr.EleAtk(i)] = heroSetting.ele_atk[i];
            }
            config.baseAttr = attr;

            config.baseScale.Add(Attr.BasicCrt, heroSetting.critical);
            config.baseScale.Add(Attr.BasicTou, heroSetting.toughness);
            for (int i = 0; i < 4; i++) {
                config.baseScale.Add(AOAttr.EleDef(i), heroSetting.ele_def[i]);
            }
            for (int i = 0; i < 7; i++) {
                config.baseScale.Add(AOAttr.ClassBonus(i), heroSetting.class_atk_resist[i]);
            }

            //initial flags
            config.cv = hero.cv_id;
            config.elementType = (proto.ElementType)heroSetting.element_type;
            config.heroClass = (table.HeroClass)heroSetting.klass;
            config.sex = (table.Sex)hero.sex;
            config.faction = (proto.Faction)hero.faction;
            config.level = heroSetting.level;
            config.comboLevel = heroSetting.combo_level;
            config.camp = heroSetting.camp;
            config.strikeFactor = anim.strike_factor;

            config.name = Table.StringTable.getValue(heroSetting.name);
            config.perceptionId = anim.perception;
            config.bodyScale = anim.body_scale;
            config.bodyHeight = anim.body_height;
            config.bodyRadius = anim.body_radius;
            config.colliderYOffset = anim.collider_y_offset;
            config.minimapIcon = MiniMap.Icon.Monster;
            config.bubbleOffset = new Vector2(anim.bubble_offset.x, anim.bubble_offset.y);
            config.weapon = hero.exclusive_weapon;

            // Copied, so later changes to the configuration's AI list do not touch the table
            // record.
            config.ais = new List<int>(heroSetting.ais);
            config.behaviourId = baseSkillSetting.behaviour;
            CharacterUtil.AddSkills(config.skills, config.skillGrowths, baseSkillSetting.base_skills);
            // A negative id means the hero has no active skill or cast skill, and then nothing is
            // added.
            if (skillSetting.active_skill >= 0) {
                CharacterUtil.AddSkill(config.skills, config.skillGrowths, skillSetting.active_skill, 1);
            }
            // The support skill is built from the table at construction and initialised here,
            // rather than taken from a user hero's skill set.
            AsstSkill asstSkill = new AsstSkill(skillSetting.asst_skill, true, hero);
            asstSkill.Init();
            config.asstSkill = asstSkill;
            if (asstSkill.castSkillId >= 0) {
                CharacterUtil.AddSkill(config.skills, config.skillGrowths, asstSkill.castSkillId, asstSkill.level);
            }

            //============================= CacheConfig
            return new CacheConfig(static_id, config);
        }

        /// <summary>
        /// Builds a configuration from a user hero's computed battle attributes. The hero record,
        /// debuff resistance, base skill and skill records must all exist, or it logs and returns
        /// null.
        /// </summary>
        private CacheConfig CreateConfiguration(UserHero userHero) {
            if (userHero.heroRecord == null) {
                Debug.LogError(string.Format("user_hero({0}): hero record doesn't exist", userHero.RawInfo.id));
                return null;
            }

            table.DebuffResistRecord debuffResist = TableManager.Instance.debuff_resist_.GetRecord(
                TableMetaInfo.DebuffResistMeta.get_map_key(userHero.heroRecord.debuff_resist, userHero.RawInfo.level));
            if (debuffResist == null) {
                Debug.LogError(string.Format("user_hero({0}): debuff_resist({1}.{2}) doesn't exist",
                    userHero.heroRecord.id,
                    userHero.heroRecord.debuff_resist,
                    userHero.RawInfo.level));
                return null;
            }
            int bsSkillId = userHero.heroRecord.base_skill_conf_id;
            table.HeroBaseSkillRecord baseSkillSetting = TableManager.Instance.hero_base_skill_.GetRecord(bsSkillId);
            if (baseSkillSetting == null) {
                Debug.LogError(string.Format("user_hero({0}): hero_base_skill({1}) doesn't exist",
                    userHero.heroRecord.id,
                    bsSkillId));
                return null;
            }
            table.HeroSkillsRecord heroSkills = TableManager.Instance.hero_skills_.GetRecord(userHero.heroRecord.id);
            if (heroSkills == null) {
                Debug.LogError(string.Format("user_hero({0}): hero_skills doesn't exist", userHero.heroRecord.id));
                return null;
            }

            //============================= Character.Configuration
            Character.Configuration config = new Character.Configuration();

            //初始化ID
            config.tableId = userHero.heroRecord.id;

            //初始化头像
            config.headIcon = userHero.heroRecord.icon;
            config.headFrame = userHero.IconRing;


            //职业
            config.classIcon = userHero.heroRecord.occupation_icon;

            config.ais = new List<int>(userHero.heroRecord.ais);

            //人物属性
            config.baseAttr = AOAttr.Build(
                Attr.Health, userHero.BattleAttr(proto.HeroBattleAttrType.HBAT_MAX_HP),
                Attr.Mana, userHero.BattleAttr(proto.HeroBattleAttrType.HBAT_MAX_SP),
                Attr.Attack, userHero.BattleAttr(proto.HeroBattleAttrType.HBAT_PHY_ATK),
                Attr.Defence, userHero.BattleAttr(proto.HeroBattleAttrType.HBAT_PHY_DEF),
                Attr.Critical, userHero.BattleAttr(proto.HeroBattleAttrType.HBAT_CRT),
                Attr.Toughness, userHero.BattleAttr(proto.HeroBattleAttrType.HBAT_TOU),
                Attr.ManaRegen, userHero.BattleAttr(proto.HeroBattleAttrType.HBAT_SP_REGEN),
                Attr.WaterAtk, userHero.IsElementActive ? userHero.BattleAttr(proto.HeroBattleAttrType.HBAT_ELE_ATK) : 0,
                Attr.FireAtk, userHero.IsElementActive ? userHero.BattleAttr(proto.HeroBattleAttrType.HBAT_ELE_ATK) : 0,
                Attr.WindAtk, userHero.IsElementActive ? userHero.BattleAttr(proto.HeroBattleAttrType.HBAT_ELE_ATK) : 0,
                Attr.EarthAtk, userHero.IsElementActive ? userHero.BattleAttr(proto.HeroBattleAttrType.HBAT_ELE_ATK) : 0
            );
            float inflictDamageRate = 1.0f;
            float acceptDamageRate = 1.0f;
            InitStageDamageRate(userHero.heroRecord.id, out inflictDamageRate, out acceptDamageRate);
            config.baseScale.Add(Attr.StageInflictDamageRate, inflictDamageRate);
            config.baseScale.Add(Attr.StageAcceptDamageRate, acceptDamageRate);
            // Server rates arrive as percentages and are stored as factors. For example, 150
            // becomes 1.5 and 5 becomes 0.05.
            config.baseScale.Add(Attr.BasicCrt, userHero.BattleAttr(proto.HeroBattleAttrType.HBAT_CRT_RATE) / 100.0f);
            config.baseScale.Add(Attr.BasicTou, userHero.BattleAttr(proto.HeroBattleAttrType.HBAT_TOU_RATE) / 100.0f);
            config.baseScale.Add(Attr.CriticalFactor, userHero.BattleAttr(proto.HeroBattleAttrType.HBAT_CRT_RATING) / 100.0f);
            config.baseScale.Add(Attr.BackstabFactor, userHero.BattleAttr(proto.HeroBattleAttrType.HBAT_BACK_STAB) / 100.0f);
            config.baseScale.Add(Attr.ComboAttackSpeedFactor, userHero.BattleAttr(proto.HeroBattleAttrType.HBAT_C_SPEED) / 100.0f);	//combo speed
            config.baseScale.Add(Attr.MoveSpeedRate, userHero.BattleAttr(proto.HeroBattleAttrType.HBAT_MOV_SPD) / 100.0f);          //move speed
            config.baseScale.Add(Attr.ComboAttackDamageFactor, userHero.BattleAttr(proto.HeroBattleAttrType.HBAT_C_ATK) / 100.0f);
            config.baseScale.Add(Attr.ChargeAttackDamageFactor, userHero.BattleAttr(proto.HeroBattleAttrType.HBAT_E_ATK) / 100.0f);
            config.baseScale.Add(Attr.InstantSkillDamageFactor, userHero.BattleAttr(proto.HeroBattleAttrType.HBAT_S_ATK) / 100.0f);
            config.baseScale.Add(Attr.QTEDamageFactor, userHero.BattleAttr(proto.HeroBattleAttrType.HBAT_Q_ATK) / 100.0f);
            config.baseScale.Add(Attr.HealReviseRate, userHero.BattleAttr(proto.HeroBattleAttrType.HBAT_HEAL_RATE) / 100.0f);


            // `baseAttr` from `AOAttr.Build` is changed in place, adding debuff resistances to the
            // same array.
            int[] attr = config.baseAttr;
            for (int i = 0; i < debuffResist.resist_level.Count; i++) {
                attr[(int)AOAttr.DebuffType(i)] = debuffResist.resist_level[i];
            }

            //initial flags
            config.cv = userHero.heroRecord.cv_id;
            config.elementType = (proto.ElementType)userHero.HeroElementType;
            config.heroClass = (table.HeroClass)userHero.heroRecord.occupation;
            config.sex = (table.Sex)userHero.heroRecord.sex;
            config.faction = (proto.Faction)userHero.heroRecord.faction;
            config.level = userHero.RawInfo.level;
            config.comboLevel = userHero.ComboLevel;
            config.chargeLevel = userHero.ChargeLevel;
            config.strikeFactor = userHero.AnimRecord.strike_factor;

            config.name = userHero.Name;
            // Other players' heroes show the owner's name above them, and local heroes show none.
            config.topName = localPlayer ? null : playerName;
            config.perceptionId = userHero.AnimRecord.perception;
            config.behaviourId = userHero.Behaviour;
            config.bodyScale = userHero.AnimRecord.body_scale;
            config.bodyHeight = userHero.AnimRecord.body_height;
            config.bodyRadius = userHero.AnimRecord.body_radius;
            config.colliderYOffset = userHero.AnimRecord.collider_y_offset;
            config.weapon = userHero.heroRecord.exclusive_weapon;

            // Skills are added in a fixed order: base skills, the extra skill from the table, the
            // unlocked active skill, the unlocked support skill's cast skill, then the hero's
            // battle passives.
            CharacterUtil.AddSkills(config.skills, config.skillGrowths, baseSkillSetting.base_skills);
            CharacterUtil.AddPassiveSkills(config.passiveSkills, baseSkillSetting.base_passive_skills);

            if (heroSkills.other_skill >= 0) {
                CharacterUtil.AddSkill(config.skills, config.skillGrowths, heroSkills.other_skill, 1);
            }
            ISkillData activeSkill = userHero.skills.GetSkill(SkillDataType.Active);
            if ((activeSkill != null) && activeSkill.unlocked) {
                CharacterUtil.AddSkill(config.skills, config.skillGrowths, activeSkill.id, activeSkill.level);
            }
            AsstSkill asstSkill = userHero.skills.GetSkill<AsstSkill>(SkillDataType.Asst);
            if ((asstSkill != null) && asstSkill.unlocked) {
                config.asstSkill = asstSkill;
                if (asstSkill.castSkillId >= 0) {
                    CharacterUtil.AddSkill(config.skills, config.skillGrowths, asstSkill.castSkillId, asstSkill.level);
                }
            }

            CharacterUtil.AddPassiveSkills(config.passiveSkills, userHero.RawInfo.battle_info.passive_skills);

            config.bubbleOffset = new Vector2(userHero.AnimRecord.bubble_offset.x, userHero.AnimRecord.bubble_offset.y);

            //============================= CacheConfig
            return new CacheConfig(userHero, config);
        }

        /// <summary>
        /// Returns null when the hero record or its wake-level-0 record is missing.
        /// </summary>
        private string StaticHeroHeadFrame(int heroId) {
            table.HeroRecord hero = TableManager.Instance.hero_.GetRecord(heroId);
            if (hero == null) {
                return null;
            }
            int wakeLevel = 0;
            int key = TableMetaInfo.HeroWakeMeta.get_map_key(hero.wake_conf_id, wakeLevel);
            table.HeroWakeRecord heroWake = TableManager.Instance.hero_wake_.GetRecord(key);
            if (heroWake == null) {
                return null;
            }
            return heroWake.hero_bg_sprite_name;
        }

        #endregion

        #region Spawn

        /// <summary>
        /// `heroReady` must be set before `SetupController`, which ignores calls until then. The
        /// first current hero, index 0 after `Setup`, is marked as in combat.
        /// </summary>
        private void Spawn() {
            for (int i = 0; i < mHeroCfgs.Count; i++) {
                SpawnOne(i);
            }
            heroReady = true;

            SetupController();
            State(mHeroIndex, HeroState.Combat);

            for (int i = 0; i < mHeros.Count; ++i) {
                // The hero is copied into a per-iteration local, because the loop variable `i` is
                // shared by every lambda and would point past the list by the time the event
                // fires.
                Character characterCopy = mHeros[i];
                mHeros[i].events.Subscribe(CharacterEvents.Event.OnAttackHit, (t, p) => { GameEvent.Fire(GameEvent.Event.HeroAttackHit, characterCopy, p[1]); });
            }
        }

        private void SpawnOne(int i) {
            // The death handler captures the parameter `i`, so each hero reports its own lineup
            // slot to `HeroDead`.
            Character hero = CreateHero(mHeroCfgs[i], this.transform, (t, p) => { HeroDead(i); });

            // Only the local player's heroes fade the scene for the length of a skill motion.
            if (localPlayer) {
                hero.motion.Subscribe(MotionType.Skill, MotionStage.Start, (m) => { BattleLogic.BattleSceneFader.FadeToDark();  }, -1);
                hero.motion.Subscribe(MotionType.Skill, MotionStage.End, (m) => { BattleLogic.BattleSceneFader.FadeToNormal(); }, -1);
            }

            // Bar and minimap colours: green for the local player, red for a camp hostile to the
            // local player's camp, blue for anyone else.
            if (localPlayer) {
                hero.indicator.barColor = UI.StatusBarPanel.BarColor.Green;
                hero.indicator.SetMiniMapIcon(MiniMap.Icon.Hero);
            }
            else if (Relation.Is(BattlefieldManager.Instance.player.mine.camp, this.camp, Relation.Flags.Enemy)) {
                hero.indicator.barColor = UI.StatusBarPanel.BarColor.Red;
                hero.indicator.SetMiniMapIcon(MiniMap.Icon.HostileHero);
            }
            else {
                hero.indicator.barColor = UI.StatusBarPanel.BarColor.Blue;
                hero.indicator.SetMiniMapIcon(MiniMap.Icon.OtherHero);
            }

            mHeros.Add(hero);
            mHeroData.Add(new HeroData());
            mGroup.Add(hero);
        }

        /// <summary>
        /// When the current hero dies on the controlling client, the other slots are scanned in
        /// order starting after it. The first living `Waiting` hero is chosen, or else the first
        /// living hero of any state. Example with four heroes and slot 1 dead: it checks 2, 3, 0.
        /// If 2 is alive in `Callout` and 3 is alive and `Waiting`, 3 is chosen. The death event
        /// fires in every case.
        /// </summary>
        private void HeroDead(int index) {
            if (hasControl && mHeroIndex == index) {
                int deadIdx = -1;
                for (int i = 1; i < mHeros.Count; i++) {
                    int j = (i + index) % mHeros.Count;
                    if (mHeros[j].status.alive) {
                        HeroState state = mHeroData[j].state;
                        if (deadIdx == -1 || state == HeroState.Waiting) {
                            deadIdx = j;
                        }
                        if (state == HeroState.Waiting) {
                            break;
                        }
                    }
                }
                if (deadIdx != -1) {
                    // Not forced, so `SwitchCheck` still applies. Because the current hero is
                    // dead, the `Waiting` and transition checks are skipped.
                    SwitchHeroTo(deadIdx);
                }
            }
            GameEvent.Fire(GameEvent.Event.HeroDead, this, index);
        }

        /// <summary>
        /// Spawns the hero from the pool under the player's transform and applies the
        /// configuration. It attaches the bubble and voice triggers and the optional death handler,
        /// then returns the hero inactive. `Spawn` and the switch logic decide which hero becomes
        /// visible.
        /// </summary>
        private Character CreateHero(CacheConfig config, Transform transform, CharacterEvents.OnEventD onDead) {
            Transform trans = SpawnPoolManager.Instance.characterPool.Spawn(config.prefab, transform);
            trans.position = Vector3.zero;
            trans.rotation = Quaternion.identity;
            trans.tag = localPlayer ? "Player" : "OtherPlayer";

            Character hero = Character.Init(trans.gameObject, config.config);
            // Any battle type other than the default uses the PvP player layer.
            hero.layer = battleType != default(proto.BattleType) ? Layers.PvpPlayer : Layers.Player;
            SubscribeBubbleEvents(hero);
            SubscribeCvEvents(hero);

            if (onDead != null) {
                hero.events.Subscribe(CharacterEvents.Event.OnDead, onDead);
            }

            hero.ai.SetAIGroup(mGroup);

            hero.transform.position = Vector3.zero;
            hero.events.Fire(CharacterEvents.Event.OnSpawned, hero.targetObject);
            hero.SetActive(false);
            return hero;
        }

        /// <summary>
        /// Each handler captures its own `HeroData`, so totals build up per hero. Damage is read
        /// from `p[1]` and healing from `p[0]` of the event arguments.
        /// </summary>
        private void SubscribeStatisticHandlers(int index) {
            HeroData hd = mHeroData[index];
            mHeros[index].events.Subscribe(CharacterEvents.Event.OnKill, (t, p) => {
                hd.totalKilled++;
            });
            mHeros[index].events.Subscribe(CharacterEvents.Event.OnAttackHit, (t, p) => {
                hd.totalDamage += p[1];
            });
            mHeros[index].events.Subscribe(CharacterEvents.Event.OnHealHit, (t, p) => {
                hd.totalHeal += p[0];
            });
        }

        /// <summary>
        /// For every bubble record, subscribes a trigger that shows a random text from the record's
        /// list with probability `prob`. Only records of bubble type 0 show text. `ebRecord` and
        /// `bubbleType` are declared inside the loop, so each callback keeps its own record.
        /// </summary>
        private void SubscribeBubbleEvents(Character character) {
            int count = TableManager.Instance.hero_bubbles_.Size();
            for (int i = 0; i < count; ++i) {
                table.HeroBubblesRecord record = TableManager.Instance.hero_bubbles_.RecordList[i];
                if (record == null)
                    continue;

                int bubbleType = record.bubble_type;
                table.EventBubblesRecord ebRecord = TableManager.Instance.event_bubbles_.GetRecord(record.event_bubble);
                if (ebRecord == null || ebRecord.rnd_bubble_list.Count <= 0)
                    continue;

                TriggerParser.GeneralizeEventD callback = (TargetObject t) => {
                    if (UnityEngine.Random.value <= ebRecord.prob) {
                        int r = UnityEngine.Random.Range(0, ebRecord.rnd_bubble_list.Count);
                        int textId = ebRecord.rnd_bubble_list[r];
                        if (bubbleType == 0) {
                            character.indicator.AddBubble(textId);
                        }
                    }
                };
                TriggerParser ev = new TriggerParser(ebRecord.ev);
                ev.Subscribe(character, callback, ebRecord.trigger_count);
            }
        }

        /// <summary>
        /// Reads the hero's voice records for key 0, 1, 2 and so on, and stops at the first missing
        /// key. Records without an event string are skipped, while later keys are still read.
        /// </summary>
        private void SubscribeCvEvents(Character character) {
            for (int i = 0; ; i++) {
                int key = TableMetaInfo.HeroCvMeta.get_map_key((int)character.cv, i);
                table.HeroCvRecord record = TableManager.Instance.hero_cv_.GetRecord(key);
                if (record == null) {
                    break;
                }
                if (string.IsNullOrEmpty(record.ev)) {
                    continue;
                }
                TriggerParser ev = new TriggerParser(record.ev);
                ev.Subscribe(character, (t) => {
                    int cvId = HeroCvRecordExt.RandomCv(record);
                    if (cvId >= 0) {
                        ExclCv.Play(cvId);
                    }
                }, -1);
            }
        }

        /// <summary>
        /// Applies the leader's skill effects from the first configuration to the current hero. It
        /// does nothing without heroes or without an unlocked leader skill.
        /// </summary>
        private void DispatchLeaderSkill() {
            if (mHeroCfgs.Count == 0) {
                return;
            }
            LeaderSkill leaderSkill = mHeroCfgs[0].config.leaderSkill;
            if (leaderSkill != null) {
                ApplyEffect.SendEffectsDirectly(leaderSkill.skillEffects, this.hero, false);
            }
        }

        #endregion

        #region Switch

        /// <summary>
        /// `force` skips `SwitchCheck`, and remote replays use it. Any pending swap-out is
        /// completed first, and the outgoing hero becomes `Waiting` before the incoming one becomes
        /// `Combat`. A hero that is out as a callout is recalled from `callPartner` before it takes
        /// over.
        /// </summary>
        public void SwitchHeroTo(int index, bool force = false) {
            if (!force && !SwitchCheck(index)) {
                return;
            }

            mSwitchUpdate.FinishNow();

            State(mHeroIndex, HeroState.Waiting);
            if (State(index) == HeroState.Callout) {
                callPartner.Cancel(mHeros[index]);
            }
            State(index, HeroState.Combat);

            Character heroOut = hero;
            Character heroIn = mHeros[index];
            mHeroIndex = index;
            ControllerSystem.SwapController(heroOut, heroIn);
            mSwitchUpdate.Start(heroOut, heroIn);

            if (hasControl) {
                if (multiplayer) {
                    // The outgoing hero's pose is broadcast. The remote `ApplySwitch` warps its
                    // copy of the outgoing hero there, so the incoming hero appears at the same
                    // spot.
                    this.syncSwitch.index = index;
                    this.syncSwitch.transform = new proto.TR { position = CharacterUtil.ConvertVector(heroOut.position), rotation = heroOut.rotation.eulerAngles.y };
                }
                if (localPlayer) {
                    GameEvent.Fire(GameEvent.Event.SwitchHero, this, index);
                }
            }
        }

        /// <summary>
        /// A switch is refused for an index out of range or already current, while a swap-out is
        /// still running, or when the target is dead. While the current hero lives, the target must
        /// also be `Waiting`, and the current hero must be able to enter its switch-out motion.
        /// </summary>
        bool SwitchCheck(int index) {
            if (index < 0 || index >= mHeros.Count || mHeroIndex == index) {
                return false;
            }
            if (!mSwitchUpdate.finished) {
                return false;
            }
            if (!mHeros[index].status.alive) {
                return false;
            }
            if (hero.status.alive) {
                if (State(index) != HeroState.Waiting || !hero.motion.TransitionTest(MotionType.SwitchOut)) {
                    return false;
                }
            }
            return true;
        }

        proto.MSG_CC_SyncSwitch syncSwitch { get { return this.mSyncSwitch.Message<proto.MSG_CC_SyncSwitch>(); } }

        /// <summary>
        /// Puts the current hero at the sender's recorded position first. The forced switch then
        /// places the incoming hero on that pose.
        /// </summary>
        void ApplySwitch(IExtensible message) {
            proto.MSG_CC_SyncSwitch syncSwitch = (proto.MSG_CC_SyncSwitch)message;
            var heroPos = CharacterUtil.ConvertVector(syncSwitch.transform.position);
            var heroRot = UnityEngine.Quaternion.Euler(0.0f, syncSwitch.transform.rotation, 0.0f);
            hero.movement.Warp(heroPos, heroRot);

            this.SwitchHeroTo(syncSwitch.index, true);
        }

        #endregion

        #region IUpdate
        bool IUpdate.enabled {
            get { return enabled; }
        }
        #endregion

        /// <summary>
        /// Runs at most one swap-out at a time. `finished` is false only while a living outgoing
        /// hero plays its switch-out motion, and `FinishNow` then hides it and gives back its
        /// controller.
        /// </summary>
        private sealed class SwitchUpdate {
            private Character mHeroOut;

            private MotionNode mSwitchNode;

            public SwitchUpdate() {
                finished = true;
            }

            public bool finished { get; private set; }

            /// <summary>
            /// A living outgoing hero plays the switch-out, loses control, shadow and status bar,
            /// and is hidden later. A dead one is hidden at once. An incoming hero that is already
            /// active, such as a callout, keeps its place. An inactive one is warped to the
            /// outgoing hero's pose and shown.
            /// </summary>
            public void Start(Character heroOut, Character heroIn) {
                FinishNow();

                if (heroOut.status.alive) {
                    mHeroOut = heroOut;

                    //disable
                    int index = heroOut.action.ReactionRTIndex(MotionType.SwitchOut, 0);
                    heroOut.motion.DirectTransit(index, 1.0f, false);
                    heroOut.controller.enabled = false;

                    //leave battle scene
                    heroOut.enableShadow = false;
                    heroOut.indicator.HideStatusBar();

                    //reinit ers in-battle tag lists
                    heroOut.targetObject.ers.ClearWhenSwitchToCdd();

                    mSwitchNode = heroOut.motion.GetMotionNode(MotionType.SwitchOut);
                    finished = false;
                }
                else {
                    heroOut.SetActive(false);
                }

                if (!heroIn.activeSelf) {
                    heroIn.movement.Warp(heroOut.position, heroOut.rotation);
                    heroIn.SetActive(true);
                    heroIn.indicator.ShowStatusBar();
                    heroIn.action.React(MotionType.SwitchIn);
                    heroIn.effects.Add(7, 1.0f);

                    heroIn.events.Fire(CharacterEvents.Event.OnSwitchIn, heroIn.targetObject);
                }
            }

            /// <summary>
            /// Safe to call repeatedly: it acts only while a swap-out is pending.
            /// </summary>
            public void FinishNow() {
                if (!finished) {
                    finished = true;

                    mHeroOut.SetActive(false);
                    mHeroOut.controller.enabled = true;
                    mHeroOut = null;

                    mSwitchNode = null;
                }
            }

            /// <summary>
            /// The swap-out ends when its motion node stops running, or when the animation reaches
            /// normalized time 1.
            /// </summary>
            public void Update() {
                if (!finished) {
                    if (mSwitchNode.watcher.state != MotionWatcher.State.Running
                        || mSwitchNode.anim.nlzTime >= 1.0f) {
                        FinishNow();
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// `Combat` is the current hero, `Waiting` is available to switch in, and `Callout` is a
        /// hero out as a callout, which `Sync` keeps visible. `Unknown` is returned for characters
        /// that do not belong to this player.
        /// </summary>
        public enum HeroState {
            Unknown = 0,
            Combat,
            Waiting,
            Callout,
            Disabled
        }

        /// <summary>
        /// `Abandon` and `Disable` share the value of `Refused`, so all three compare equal, and
        /// casting 2 yields that one value.
        /// </summary>
        public enum ReviveState {
            None = 0,                       //do nothing
            Processing = 1,                 //processing
            Refused = 2,                    //player refuse revive
            // Giving up in ReviveChoosePanel (Disable when every hero is dead): both refuse the
            // revive, so others stop waiting for this player.
            Abandon = Refused,
            Disable = Refused,
        }
    }
}
