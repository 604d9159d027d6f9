/*
 * Gathers what a scene needs loaded before play: behaviour, AI and cv ids, skill and passive skill
 * records, per-stage character prefab configs, and one prefab set per spawn pool. Callers add
 * assets through the Add helpers, which pick the pool and the asset type. A prefab is identified
 * only by its path, so adding a path that is already present leaves the existing entry untouched.
 * Clear empties the id and record sets and each pool's prefab set so the same blackboard can be
 * filled again.
 */
using System;
using System.Collections.Generic;
using table;

namespace DorneLix.Evteno.Preload {

	public class Blackboard
	{
		/// <summary>
		/// Equality and hashing use only the path, so type and processor never take part. A second
		/// Add with the same path but a different processor is dropped by the HashSet, and the
		/// first processor stays.
		/// </summary>
		public class Prefab
		{
			public string					path;				// the full path to the prefab
			public ResourceManager.AssetType type;				// type of the prefab
			public SpawnPoolManager.ProcessPrefab processor;	// apply some processing after instantiation

			public Prefab(string path, ResourceManager.AssetType type, SpawnPoolManager.ProcessPrefab processor = null) {
				this.path = path;
				this.type = type;
				this.processor = processor;
			}

			public override bool Equals(object obj) {
				if (null == obj) return false;
				if (System.Object.ReferenceEquals(this, obj)) return true;
				// String.Compare returns 0 when the paths are equal, so two Prefab instances built
				// from the same path count as one entry.
				return obj is Prefab && 0 == String.Compare(path, ((Prefab)obj).path);
			}

			public override int GetHashCode() {
				return path.GetHashCode();
			}
		}

		public class PrefabSet
		{
			public HashSet<Prefab> current = new HashSet<Prefab>();
			public void Clear() {
				current.Clear();
			}
		}

		public class CharacterPrefabConfig
		{
			public string animPrefix;
			public List<int> motions = new List<int>();
		}

		public HashSet<int>						behaviours = new HashSet<int>();
		public HashSet<BattleSkillGrowthRecord> skills = new HashSet<BattleSkillGrowthRecord>();
		public HashSet<BattlePassiveSkillRecord> passiveSkills = new HashSet<BattlePassiveSkillRecord>();
		public HashSet<int>						ais = new HashSet<int>();
		public HashSet<int>						cvs = new HashSet<int>();

		// key: character stage
		public Dictionary<string, CharacterPrefabConfig> characterPrefabConfigs = new Dictionary<string, CharacterPrefabConfig>();

		/// <summary>
		/// Has one slot per spawn pool name, indexed by a PoolType value cast to int. The
		/// constructor fills every slot, so the getters below never return null.
		/// </summary>
		public PrefabSet[] prefabs = new PrefabSet[SpawnPoolManager.poolNames.Length];

		/// <summary>
		/// Each getter assumes its PoolType value, cast to int, is below poolNames.Length;
		/// otherwise the array access throws.
		/// </summary>
		public PrefabSet characterPrefabs {
			get {
				return prefabs[(int)SpawnPoolManager.PoolType.Character];
			}
		}

		public PrefabSet vfxPrefabs {
			get {
				return prefabs[(int)SpawnPoolManager.PoolType.VFX];
			}
		}

		public PrefabSet sfxPrefabs {
			get {
				return prefabs[(int)SpawnPoolManager.PoolType.SFX];
			}
		}

		public PrefabSet uiPrefabs {
			get {
				return prefabs[(int)SpawnPoolManager.PoolType.UI];
			}
		}

		public PrefabSet aiPrefabs {
			get {
				return prefabs[(int)SpawnPoolManager.PoolType.AI];
			}
		}

		public PrefabSet swPrefabs {
			get {
				return prefabs[(int)SpawnPoolManager.PoolType.SmartWidget];
			}
		}

		public PrefabSet weaponPrefabs {
			get {
				return prefabs[(int)SpawnPoolManager.PoolType.Weapon];
			}
		}

		public PrefabSet rangedWeaponPrefabs {
			get {
				return prefabs[(int)SpawnPoolManager.PoolType.RangedWeapon];
			}
		}

		public Blackboard() {
			for (int i = 0; i < prefabs.Length; ++i) {
				prefabs[i] = new PrefabSet();
			}
		}

		public void AddCharacterPrefab(string path) {
			// Character prefabs take their asset type from the path, while the other Add helpers
			// use a fixed type.
			characterPrefabs.current.Add(new Prefab(path, ResourceManager.GetTypeByPath(path)));
		}

		public void AddVfxPrefab(string path) {
			vfxPrefabs.current.Add(new Prefab(path, ResourceManager.AssetType.Effect));
		}

		public void AddSfxPrefab(string path) {
			sfxPrefabs.current.Add(new Prefab(path, ResourceManager.AssetType.Sound));
		}

		public void AddUiPrefab(string path) {
			uiPrefabs.current.Add(new Prefab(path, ResourceManager.AssetType.UI));
		}

		public void Clear() {
			behaviours.Clear();
			skills.Clear();
			passiveSkills.Clear();
			ais.Clear();
			cvs.Clear();
			for (int i = 0; i < prefabs.Length; ++i) {
				prefabs[i].Clear();
			}
		}
	}

}
