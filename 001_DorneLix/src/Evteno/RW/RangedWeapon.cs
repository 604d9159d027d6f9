/*
 * Pooled projectile or effect object that owns one trajectory component and a list of trigger
 * components, and drives them from a fixed update tick. ProcessPrefab builds the component set on
 * a prefab. RangedWeaponSystem.Create spawns it, assigns shooter, target and parameters, then
 * calls InitData with the table record and Init. Each CFixedUpdate checks the lifetime and
 * validity, plays looping sound, moves the trajectory and runs the triggers. Destroy notifies
 * onDestroy listeners and hands the object back to the system. OnDespawned clears all per-shot
 * state and returns the Parameters object to its pool.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace DorneLix.Evteno.RW
{
	[AddComponentMenu("Ranged Weapon/Ranged Weapon")]
	public class RangedWeapon : MonoBehaviour, IUpdate
	{
		/// <summary>
		/// Per-shot launch data, drawn from a shared pool of 10 via Alloc and returned with
		/// Reclaim.
		/// </summary>
		public class Parameters : System.IDisposable, IPooling
		{
			public Skill                    skill;
			public int                      testRelation = 4;
			public float                    forwardRotation;
			public int                      shooterCamp;
			public int                      effectIndex;
			public IList<int>               skillEffects;
			public float[]                  attr = new float[AOAttr.AttrCount];
			public Transform                aimXform;

			static ObjectPool<Parameters>   pool;

			static Parameters()
			{
				pool = ObjectPoolManager.Instance.AddPool<Parameters>(10);
			}

			public static Parameters Alloc()
			{
				return pool.AllocT();
			}

			public static void Reclaim(Parameters p)
			{
				pool.Dealloc(p);
			}

			/// <summary>
			/// The attr array is copied element by element, while skill, skillEffects and aimXform
			/// are shared references with the source.
			/// </summary>
			public void Copy(Parameters p)
			{
				skill              = p.skill;
				testRelation       = p.testRelation;
				forwardRotation    = p.forwardRotation;
				shooterCamp        = p.shooterCamp;
				effectIndex        = p.effectIndex;
				skillEffects       = p.skillEffects;
				System.Array.Copy(p.attr, this.attr, this.attr.Length);
				aimXform           = p.aimXform;
			}

			/// <summary>
			/// Resets every field so a reused instance carries nothing over from its previous shot.
			/// </summary>
			public void Dispose()
			{
				skill           = null;
				testRelation    = 4;
				forwardRotation = 0;
				shooterCamp     = -1;
				effectIndex     = -1;
				skillEffects    = null;
				System.Array.Clear(this.attr, 0, this.attr.Length);
				aimXform        = null;
			}
		}

		public delegate void OnDestroyD(bool destroyOnHit);

		public  Trajectory        trajectory;
		public  List<Trigger>     triggers;
		public  Transform         cachedTransform;

		[System.NonSerialized] public  int     id = -1;
		[System.NonSerialized] public  float   lifeTime;
		[System.NonSerialized] public  int     limit;
		[System.NonSerialized] public  int     sfx = -1;
		[System.NonSerialized] public  float   sfxInterval;
		[System.NonSerialized] public  bool    despawned = true;
		[System.NonSerialized] public  bool    initialized;

		public  OnDestroyD        onDestroy;

		public  int               spawnId                 { get; set; }
		public  table.RangedWeaponRecord record           { get; private set; }
		public  Parameters        parameters              { get; set; }

		/// <summary>
		/// The aim properties use aimXform when one is set and fall back to the shooter's transform
		/// otherwise.
		/// </summary>
		public Vector3     aimPosition
		{
			get	{	return parameters.aimXform != null ? parameters.aimXform.position : shooter.position;                  }
		}

		public Quaternion  aimRotation
		{
			get { return parameters.aimXform != null ? parameters.aimXform.rotation : shooter.rotation;                       }
		}

		public Vector3     aimForward
		{
			get	{    return aimRotation * Vector3.forward;                                        }
		}

		public Vector3     aimUp
		{
			get	{    return aimRotation * Vector3.up;                                             }
		}

		public Vector3     aimRight
		{
			get	{    return aimRotation * Vector3.right;                                          }
		}

		public SyncObject         shooter                 { get; set; }
		public TargetObject       shooterTargetObject     { get; set; }
		public int                shooterCamp
		{
			// Uses the shooter's TargetObject camp when present and the camp stored in parameters
			// otherwise.
			get { return shooterTargetObject != null ? shooterTargetObject.camp : parameters.shooterCamp; }
		}

		public TargetObject       target                  { get; set; }
		public float              timer                   { get; private set; }

		public  bool              valid
		{
			// The shot stays valid while the shooter's TargetObject is enabled, or, without one,
			// while the shooter's GameObject is active in the hierarchy.
			get
			{
				return shooterTargetObject != null ? shooterTargetObject.enabled
				                                   : shooter.gameObject.activeInHierarchy;
			}
		}

		private float             mNextSfxTime;

		public void Destroy(bool destroyOnHit)
		{
			// Listeners run before the system despawns the object, so they can still read shooter,
			// target, position and parameters.
			if(onDestroy != null)
				onDestroy(destroyOnHit);

			RangedWeaponSystem.Instance.Destroy(this);
		}

		public bool activeSelf
		{
			get { return gameObject.activeSelf; }
		}

		public bool activeInHierarchy
		{
			get { return gameObject.activeInHierarchy; }
		}

		public void InitData(table.RangedWeaponRecord record)
		{
			this.record = record;
			id             = record.id;
			lifeTime       = record.life_time;
			limit          = record.limit;
			sfx            = record.sfx;
			sfxInterval    = record.sfx_interval;

			trajectory.InitData();

			// Triggers pair with record.trigger by index, so the record must list at least as many
			// trigger entries as the prefab has trigger components.
			for(int i = 0; i < triggers.Count; ++i) {
				triggers[i].InitData(record.trigger[i]);
				triggers[i].InitProcessorData();
			}
		}

		public void Init()
		{
			// Trajectory Init runs before any trigger or processor Init, and activation happens
			// last, once everything is set up.
			timer    = 0.0f;

			if(null != trajectory)
				trajectory.Init();

			for(int i = 0; i < triggers.Count; ++i)
			{
				triggers[i].Init();

				for(int j = 0; j < triggers[i].processors.Count; ++j)
					triggers[i].processors[j].Init();
			}

			initialized = true;
			if(trajectory.activeAfterInit)
				gameObject.SetActive(true);
		}

		public void CFixedUpdate()
		{
			// When the shot is invalid, the timer does not advance because of short-circuit
			// evaluation. Example: lifeTime 2 with steps of 0.5 destroys on the fourth step.
			if(!valid || (timer += BattleUpdater.deltaTime) >= lifeTime)
			{
				Destroy(false);
				return;
			}

			if(timer >= mNextSfxTime)
			{
				if(sfx >= 0) {
					SfxManager.Instance.Add(sfx);
					// A positive interval repeats the sound every interval; zero or less plays it
					// once by pushing the next time to float.MaxValue.
					mNextSfxTime = sfxInterval > 0 ? timer + sfxInterval : float.MaxValue;
				}
			}

			// The first tick after Init only clears the flag, so the trajectory does not move in
			// the same tick it was placed.
			if(trajectory.firstUpdateSinceInit)
				trajectory.firstUpdateSinceInit = false;
			else
				trajectory.CFixedUpdate();

			for(int i = 0; i < triggers.Count; ++i)
				triggers[i].CFixedUpdate();
		}

		/// <summary>
		/// Registering with the updater on spawn and removing on despawn limits ticking to the time
		/// the object is out of the pool.
		/// </summary>
		private void OnSpawned()
		{
			despawned = false;
			BattleUpdater.Add(this);
		}

		private void OnDespawned()
		{
			id             = -1;
			lifeTime       = 0.0f;
			limit          = 0;
			sfx            = -1;
			sfxInterval    = 0.0f;
			record         = null;

			Parameters.Reclaim(parameters);
			parameters     = null;
			shooter        = null;
			shooterTargetObject = null;
			target         = null;
			timer          = 0;
			onDestroy      = null;
			mNextSfxTime   = 0f;
			despawned      = true;
			initialized    = false;

			cachedTransform.localScale = Vector3.one;
			VfxSelector.Select(cachedTransform, 1f);

			BattleUpdater.Remove(this);
		}

		public static RangedWeapon Create(int rwId, SyncObject shooter, TargetObject target, Vector3 position, Parameters parameters)
		{
			return RangedWeaponSystem.Instance.Create(rwId, shooter, target, position, parameters);
		}

		public static GameObject ProcessPrefab(GameObject go, string trajectoryType, List<table.RangedWeaponStruct.Trigger> triggers)
		{
			RangedWeapon rw = go.AddComponent<RangedWeapon>();
			rw.cachedTransform = go.transform;

			// Components are added by type name, so trajectoryType and each trigger_type must name
			// existing component types deriving from Trajectory and Trigger.
			Trajectory trajectory  = (Trajectory)go.AddComponent(trajectoryType);
			trajectory.rangedWeapon = rw;
			rw.trajectory = trajectory;

			rw.triggers = new List<Trigger>();
			for(int i = 0; i < triggers.Count; ++i)
			{
				Trigger trigger = (Trigger)go.AddComponent(triggers[i].trigger_type);
				trigger.rangedWeapon = rw;
				rw.triggers.Add(trigger);
			}

			return go;
		}

		bool IUpdate.enabled
		{
			get { return enabled; }
		}
	}
}
