/*
 * Base type and factory for trigger processors, plus SpawnNew, which creates a follow-up ranged
 * weapon when its own weapon is destroyed. Create maps a case-insensitive type name to a new
 * instance. A caller then fills rangedWeapon and trigger, passes table integers to InitData and
 * calls Init. SpawnNew subscribes to the weapon's onDestroy in Init.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace DorneLix.Evteno.RW
{
	public abstract class Processor
	{
		public RangedWeapon rangedWeapon;
		public Trigger trigger;

		public static Processor Create(string type)
		{
			// Matching ignores case, so "explode" and "EXPLODE" both work; an unrecognised name
			// returns null.
			if(0 == string.Compare(type, "Explode", true))
				return new Explode();
			if(0 == string.Compare(type, "SpawnNew", true))
				return new SpawnNew();
			if (0 == string.Compare(type, "ProcessTarget", true))
				return new ProcessTarget();

			return null;
		}

		protected Skill skill
		{
			get { return rangedWeapon.parameters.skill; }
		}

		protected IList<int> skillEffects
		{
			get { return rangedWeapon.parameters.skillEffects; }
		}

		protected bool valid
		{
			get { return rangedWeapon.valid; }
		}

		public abstract void InitData(List<int> processorParams);
		public abstract void Init();
		public abstract void Export(StringBuilder sb);
	}

	public class SpawnNew : Processor
	{
		public  int  id;
		public  bool spawnWhenDestroyOnHit;

		public override void InitData(List<int> processorParams)
		{
			id = processorParams[0];
			spawnWhenDestroyOnHit = processorParams[1] != 0;
		}

		public override void Init()
		{
			rangedWeapon.onDestroy += OnWeaponDestroy;
		}

		public override void Export(StringBuilder sb)
		{
			sb.AppendFormat("{0}|{1}", id, spawnWhenDestroyOnHit ? 1 : 0);
		}

		private void OnWeaponDestroy(bool destroyOnHit)
		{
			// Spawns only while the shooter is still valid. A weapon destroyed by hitting
			// something spawns only if spawnWhenDestroyOnHit is set, while timeouts and ground
			// contact always spawn.
			if(valid && (!destroyOnHit || spawnWhenDestroyOnHit))
			{
				var rw = New();
				if(null == rw)
					Debug.LogError("spawn new ranged weapon trap failed, id:" + id);
			}
		}

		private RangedWeapon New()
		{
			// Copies parameters into a newly allocated instance, because the dying weapon's
			// parameters are returned to the pool when it is despawned.
			RangedWeapon.Parameters p = RangedWeapon.Parameters.Alloc();
			p.Copy(rangedWeapon.parameters);
			return RangedWeapon.Create(id, rangedWeapon.shooter, rangedWeapon.target, rangedWeapon.cachedTransform.position, p);
		}
	}
}
