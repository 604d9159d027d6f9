/*
 * Drives a pooled battle character as a hub over the CharacterComponent instances listed in
 * characterComponents. On spawn, every component is enabled and told about the spawn, and the
 * character registers with BattleUpdater. Init, given a Configuration, runs Initialize, which
 * attaches weapons, collects materials, and calls CAwake on every component before any CStart.
 * Update and CFixedUpdate forward ticks to enabled components only after that, while LateUpdate
 * forwards them at any time. On despawn these steps are undone, weapons go back to their pool and
 * per-spawn state is reset, with spawn and despawn counts compared to catch unbalanced pooling.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using proto;
using PathologicalGames;
using table;

namespace DorneLix.Evteno {
	public class Character : MonoBehaviour, IUpdate {
		public ControllerSystem controller;
		public Motion.MotionSystem motion;
		public CharacterStatus status;
		public CharacterAction action;
		public SkillSystem skill;
		public MovementSystem movement;
		public PerceptionSystem perception;
		public CharacterIndicator indicator;
		public CharacterAttr attr;
		public DamageSystem damage;
		public TargetObject targetObject;
		public CharacterEvents events;
		public SyncObject syncObject;
		public CharacterEffects effects;
		public CharacterAI ai;
		public AggroSystem aggro;

		/// <summary>
		/// List order decides the order in which components receive CAwake, CStart, spawn and
		/// despawn calls and every per-frame tick.
		/// </summary>
		public List<CharacterComponent> characterComponents;

		/// <summary>
		/// The character holds this only while Initialize runs and sets it to null at the end, so
		/// components have to read what they need from it during CAwake or CStart.
		/// </summary>
		public class Configuration {
			public int tableId;
			public string name = string.Empty;
			public bool boss;
			public string headIcon;
			public string headFrame;
			public string classIcon;
			public int[] baseAttr;
			public int cv;
			public int level;
			public ElementType elementType;
			public int comboLevel ;
			public int chargeLevel;
			public proto.Faction faction = unchecked((proto.Faction)(-1));
			public int initHP = -1;
			public int initSP = -1;
			public int perceptionId = -1;
			public table.HeroClass heroClass;
			public table.Sex sex;
			public List<table.BattleSkillRecord> skills = new List<table.BattleSkillRecord>();
			public List<table.BattleSkillGrowthRecord> skillGrowths = new List<table.BattleSkillGrowthRecord>();
			public List<table.BattlePassiveSkillRecord> passiveSkills = new List<table.BattlePassiveSkillRecord>();
			public int camp;
			public float strikeFactor;
			public bool isMasterObject = true;
			public string topName;
			public Dictionary<Attr, float> baseScale = new Dictionary<Attr, float>();
			public int behaviourId;
			/// <summary>
			/// SetWeapon acts only on values above zero, so both this -1 default and 0 attach
			/// nothing.
			/// </summary>
			public int weapon = -1;
			public ControllerBase controller;
			public float bodyScale;
			public float bodyHeight;
			public float bodyRadius;
			public float colliderYOffset;
			public LeaderSkill leaderSkill;
			public AsstSkill asstSkill;
			public MiniMap.Icon minimapIcon = MiniMap.Icon.Num;
			public int syncIdHint = -1;
			public List<int> ais;
			public Vector2 bubbleOffset;
			public int sightMask;
		}

		public static class Constants {
			public const float groundAlt = 0.01f;

			public const float heroBodyHeight = 1.0256f;
			public const float heroBodyRadius = 0.3846f;
		}

		/// <summary>
		/// Holds the body renderers plus one renderer per attached weapon. SetWeapon adds weapon
		/// renderers and ClearWeapon removes them, so the material list and the layer setter
		/// include weapons while they are attached.
		/// </summary>
		public List<Renderer> renderers = new List<Renderer>();

		private List<Transform> m_weaponObjects = new List<Transform>();

		public Transform cachedTransform;
		public Trailing trailing;
		public int tableId { get; private set; }
		public Configuration config { get; private set; }

		public bool initialized { get; private set; }
		public bool despawning { get; private set; }

		public string animPrefix;

		public Transform renderObject;
		private List<Material> mMats;
		private HiddenEffect mHe;
		private Attachpoints mAttachpoints;
		private FakeShadowInitializer mFakeshadowInitializer;
		private int mSpawnCount;
		private int mDespawnCount;
		private Blender mBlender;

		public int spawnCount { get { return mSpawnCount; } }

		public BattlefieldManager battlefield { get { return BattlefieldManager.Instance; } }
		public Blender blender { get { return mBlender; } }

		public Vector3 position {
			get { return cachedTransform.position; }
		}
		public Quaternion rotation {
			get { return cachedTransform.rotation; }
		}
		public Vector3 forward {
			get { return rotation * Vector3.forward; }
		}
		public Vector3 up {
			get { return rotation * Vector3.up; }
		}
		public Vector3 right {
			get { return rotation * Vector3.right; }
		}

		public Transform focus {
			get {
				return null != renderObject ? renderObject : cachedTransform;
			}
		}

		public int cv { get; private set; }

		/// <summary>
		/// Fetched or added lazily, and Init receives the material list current at first access.
		/// mMats stays null until the first Initialize has called CollectMats.
		/// </summary>
		public HiddenEffect HiddenEffect {
			get {
				if(null == mHe) {
					mHe = GetComponent<HiddenEffect>();
					if(null == mHe) {
						mHe = gameObject.AddComponent<HiddenEffect>();
					}
					mHe.Init(mats);
				}
				return mHe;
			}
		}

		public Attachpoints attachpoints { get { return mAttachpoints; } }

		/// <summary>
		/// Depends on the FakeShadowInitializer found in Awake.
		/// </summary>
		public FakeShadow fakeshadow { get { return mFakeshadowInitializer.fakeShadow; } }

		public bool enableShadow { set {
			if(null != fakeshadow) {
				fakeshadow.gameObject.SetActive(value);
			}
		} }

		/// <summary>
		/// This is a no-op until CollectMats has run. After that, it writes one shader colour to
		/// every collected material, including weapon materials.
		/// </summary>
		public Color overlayColor { set {
			if(mMats != null) {
				for(int i = 0; i < mMats.Count; ++i) {
					mMats[i].SetColor("_OverlayColor", value);
				}
			}
		} }

		public Color additiveColor { set {
			if(mMats != null) {
				for(int i = 0; i < mMats.Count; ++i) {
					mMats[i].SetColor("_AdditiveColor", value);
				}
			}
		} }

		public List<Material> mats { get { return mMats; } }

		/// <summary>
		/// A one-shot callback run at the end of the next CFixedUpdate, after the components, and
		/// then cleared. Plain assignment replaces any pending callback, so use += to queue
		/// several. Despawn also clears it.
		/// </summary>
		public System.Action endofUpdate;

		/// <summary>
		/// Weapon renderers are in renderers, so attached weapons switch layer along with the body.
		/// </summary>
		public int layer {
			get {
				return gameObject.layer;
			}
			set {
				gameObject.layer = value;
				for(var i = 0; i < renderers.Count; ++i) {
					renderers[i].gameObject.layer = value;
				}
			}
		}

		/// <summary>
		/// Expects a Character component already on the object. Initialize throws if weapons from
		/// an earlier spawn are still attached.
		/// </summary>
		public static Character Init(GameObject gameObject, Configuration config) {
			var character = gameObject.GetComponent<Character>();
			character.Initialize(config);
			return character;
		}

		/// <summary>
		/// The null test runs first, so the &amp;&amp; chain never dereferences a missing
		/// character.
		/// </summary>
		public static bool IsActive(Character character) {
			return null != character && character.gameObject.activeInHierarchy && character.status.alive;
		}

		public bool activeSelf { get { return gameObject.activeSelf; } }
		public bool activeInHierarchy { get { return gameObject.activeInHierarchy; } }

		/// <summary>
		/// IUpdate tick, registered on spawn and removed on despawn. The order is components in
		/// list order, then the one-shot endofUpdate, then the trailing position, so the callback
		/// sees this step's component results.
		/// </summary>
		public void CFixedUpdate() {
			if(initialized) {
				for(var i = 0; i < characterComponents.Count; ++i) {
					if(characterComponents[i].enabled) {
						characterComponents[i].CFixedUpdate();
					}
				}

				if(endofUpdate != null) {
					endofUpdate();
					endofUpdate = null;
				}

				if(null != trailing) {
					trailing.UpdatePosition();
				}
			}
		}

		#region MonoBehavior
		/// <summary>
		/// A missing Attachpoints or FakeShadowInitializer is only logged, and the object keeps
		/// going.
		/// </summary>
		void Awake() {
			tableId = -1;
			cachedTransform = transform;
			mBlender = new Blender(GetComponentInChildren<Animation>());

			mAttachpoints = GetComponent<Attachpoints>();
			if(null == mAttachpoints) {
				Debug.LogError(string.Format("corrupted character {0}: Attachpoints script missing", name));
			}
			mFakeshadowInitializer = GetComponent<FakeShadowInitializer>();
			if(null == mFakeshadowInitializer) {
				Debug.LogError(string.Format("corrupted character {0}: FakeshadowInitializer script missing", name));
			}
		}

		void OnEnable() {
			enableShadow = true;
		}

		/// <summary>
		/// The balance check runs before the increment, so the counts must be equal when a spawn
		/// starts. For example, the first spawn sees 0/0 and leaves 1/0, and the despawn makes it
		/// 1/1 and checks again.
		/// </summary>
		void OnSpawned() {
			SpawnBalanceCheck();
			mSpawnCount++;

			for(var i = 0; i < characterComponents.Count; ++i) {
				characterComponents[i].enabled = true;
				characterComponents[i].COnSpawned();
			}

			BattleUpdater.Add(this);
		}

		/// <summary>
		/// despawning stays true while the OnDespawned event and each component's COnDespawned run,
		/// so listeners can tell teardown from normal play. It is cleared again before the method
		/// returns.
		/// </summary>
		void OnDespawned() {
			despawning = true;

			events.Fire(CharacterEvents.Event.OnDespawned, this.targetObject);

			for(var i = 0; i < characterComponents.Count; ++i) {
				characterComponents[i].COnDespawned();
			}

			// Must happen on each despawn, because SetWeapon throws if weapons from the previous
			// spawn remain.
			ClearWeapon();

			if(null != mHe) {
				mHe.Clear();
			}
			initialized = false;
			tableId = -1;
			despawning = false;
			mDespawnCount++;
			SpawnBalanceCheck();

			endofUpdate = null;
			cv = -1;

			BattleUpdater.Remove(this);
		}

		void OnDestroy() {
			DestroyMats();
		}

		void Update() {
			if(initialized) {
				for(var i = 0; i < characterComponents.Count; ++i) {
					if(characterComponents[i].enabled) {
						characterComponents[i].CUpdate();
					}
				}
			}
		}

		/// <summary>
		/// Unlike Update, this ticks components before Initialize has run and after despawn too.
		/// </summary>
		void LateUpdate() {
			for(var i = 0; i < characterComponents.Count; ++i) {
				if(characterComponents[i].enabled) {
					characterComponents[i].CLateUpdate();
				}
			}
		}
		#endregion

		/// <summary>
		/// Acts only when the state really changes. On deactivation, the motion is switched first
		/// unless the current motion is Die.
		/// </summary>
		public void SetActive(bool active) {
			if(active != gameObject.activeSelf) {
				if(!active && motion.type != Motion.MotionType.Die) {
					motion.SwitchMotion(null, 1f);
				}
				gameObject.SetActive(active);
			}
		}

		private void CollectMats() {
			// Materials are gathered again on each call, into the same list. Reading Renderer.materials gives
			// this renderer its own material instances, so the colour setters affect this
			// character alone.
			if(mMats == null) {
				mMats = new List<Material>();
			}
			mMats.Clear();
			for(var i = 0; i < renderers.Count; ++i) {
				mMats.AddRange(renderers[i].materials);
			}
		}

		private void DestroyMats() {
			if(mMats != null) {
				mMats.Clear();
				mMats = null;
			}
		}

		private void SpawnBalanceCheck() {
			if(mSpawnCount != mDespawnCount) {
				Spy.Error(string.Format("{0}: spawn is not balanced, spawned:{1}, despawned:{2}", name, mSpawnCount, mDespawnCount));
			}
		}

		#region WeaponManagement
		/// <summary>
		/// Each weapon's renderer is removed from renderers before the weapon is returned to the
		/// pool.
		/// </summary>
		private void ClearWeapon() {
			for(var i = 0; i < m_weaponObjects.Count; ++i) {
				renderers.Remove(m_weaponObjects[i].GetComponentInChildren<Renderer>());
				SpawnPoolManager.Instance.weaponPool.DespawnToPool(m_weaponObjects[i]);
			}
			m_weaponObjects.Clear();
		}

		/// <summary>
		/// Each weapon entry of the item record is attached at its named attach point. An entry
		/// whose attach point is not found is skipped without error, and so is an item id with no
		/// record.
		/// </summary>
		private void SetWeapon(int weapon) {
			if(m_weaponObjects.Count > 0) {
				throw new Exception(name + " SetWeapon more than once");
			}

			if(weapon > 0) {
				var itemData = TableManager.Instance.equip_item_.GetRecord(weapon);
				if(null != itemData) {
					for(var i = 0; i < itemData.weapons.Count; ++i) {
						var wp = attachpoints.Find(itemData.weapons[i].ap);
						if(null != wp) {
							var weaponTrans = SpawnPoolManager.Instance.weaponPool.Spawn(itemData.weapons[i].prefab, wp);
							weaponTrans.Reset();
							renderers.Add(weaponTrans.GetComponentInChildren<Renderer>());
							m_weaponObjects.Add(weaponTrans);
						}
					}
				}
			}
		}
		#endregion

		/// <summary>
		/// The weapon is attached before CollectMats so that its materials are included. All CAwake
		/// calls finish before any CStart, so a CStart can rely on every other component having run
		/// CAwake. The shadow scale is set from targetObject after the components start.
		/// </summary>
		private void Initialize(Configuration cfg) {
			config = cfg;
			tableId = config.tableId;
			cv = cfg.cv;

			SetWeapon(config.weapon);

			CollectMats();

			for(int i = 0; i < characterComponents.Count; ++i) {
				characterComponents[i].CAwake();
			}
			for(int i = 0; i < characterComponents.Count; ++i) {
				characterComponents[i].CStart();
			}
			fakeshadow.InitScale(targetObject.followObjectScale);

			initialized = true;
			config = null;
		}

		public void FullSync(proto.SyncObject sync) {
			syncObject.RecvSyncMessage(sync);
		}

		public proto.SyncObject FullSync() {
			return syncObject.FullSync();
		}
		
		#region IUpdate implementation
		/// <summary>
		/// An explicit interface member that reports Behaviour.enabled.
		/// </summary>
		bool IUpdate.enabled {
			get {
				return base.enabled;
			}
		}
		#endregion
	}
}
