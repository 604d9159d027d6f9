/*
 * Flies a pooled pickup from a health chest to the local player's hero and, on arrival, applies a
 * character effect and a skill effect to that hero. Create spawns it and fills in its target.
 * OnSpawned and OnDespawned add and remove it from BattleUpdater, which drives CFixedUpdate on
 * battle ticks. Each tick moves the logical transform and passes the position to the interpolator,
 * which Update renders per frame for renderObject.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Evteno.SkillEffect;

namespace  DorneLix.Evteno
{
	public class HealthStar : MonoBehaviour, IUpdate
	{
		public 	Transform 				renderObject;
		private Transform 				xform;
		
		private int 					mVfx = -1;
		private int						mEffect = -1;
		private int						mCamp = -1;
		private Character 				mHero;
		private SyncObject				mHealthChest;
		private float 					mTimer = 0;
		private MovementInterpolator	mInterpolator;


		public float					time = 1.0f;

		#region public

		/// <summary>
		/// If there is no local hero, nothing spawns. Otherwise the target, camp and effect ids are
		/// written onto the instance after SpawnVfx returns.
		/// </summary>
		public static void Create(SyncObject healthChest, int characterEffect, int skillEffect)
		{
			Character target = FindTarget();
			if(null == target)
				return;
			Transform t = SpawnPoolManager.Instance.vfxPool.SpawnVfx(63, healthChest.cachedTransform.position, Quaternion.identity);
			HealthStar s = t.GetComponent<HealthStar>();
			s.mVfx = characterEffect;
			s.mEffect = skillEffect;
			s.mHero = target;
			s.mCamp = target.targetObject.camp;
			s.mHealthChest = healthChest;
		}
		
		#endregion
		

		#region private
		
		private static Character FindTarget()
		{
			return BattlefieldManager.Instance.player.mine.hero;
		}

		private void Awake ()
		{
			xform = transform;
			mInterpolator = new MovementInterpolator(renderObject);
		}

		void Update()
		{
			mInterpolator.RenderUpdate();
		}

		private void OnSpawned()
		{
			mTimer = 0;
			mInterpolator.Warp();
			BattleUpdater.Add(this);
		}
		
		private void OnDespawned()
		{
			mVfx = -1;
			mEffect = -1;
			mCamp = -1;
			mHero = null;
			mHealthChest = null;
			BattleUpdater.Remove(this);
		}
		

		bool IUpdate.enabled
		{
			get {return enabled;}
		}

		public bool activeSelf
		{
			get {return gameObject.activeSelf;}
		}

		public bool activeInHierarchy
		{
			get {return gameObject.activeInHierarchy;}
		}
		
		public void CFixedUpdate()
		{
			bool dispatch = true;
			if(null != mHero && mHero.status.alive && mHero.gameObject.activeInHierarchy)
			{
				mTimer += BattleUpdater.deltaTime;

				// The lerp starts from the already-moved position, so each tick covers a growing
				// share of the remaining gap. With time 1 and 0.1 s ticks, the first tick covers
				// 10% and the second 20% of what is left. By the tenth tick t is 1 and the star
				// lands on the hero.
				float t = Mathf.Clamp01(mTimer / time);
				Vector3 targetPos = mHero.position;
				Vector3 p = Vector3.Lerp(xform.position, targetPos, t);
				xform.position = p;
				mInterpolator.CFixedUpdate(p, xform.rotation);

				float d = Vector3.Distance(p, targetPos);
				// Arrival means being within the hero's body radius. A dead, inactive or missing
				// hero skips this block, so the star dispatches at once instead of flying on.
				if(d > mHero.targetObject.bodyRadius)
				{
					dispatch = false;
				}
			}

			if(dispatch)
			{
				Dispatch();
			}
		}

		private void Dispatch()
		{
			if(null != mHero && mHero.status.alive && mHero.gameObject.activeInHierarchy)
			{
				// The visual effect goes only to a live, active hero; the skill effect and the
				// despawn happen either way.
				mHero.effects.Add(mVfx, 1);
			}
			
			ApplyEffect.SendEffectsDirectly(mEffect, mHero, true);
			SpawnPoolManager.Instance.vfxPool.DespawnToPool(transform);
		}

		private void Dispatch(List<Character> list)
		{
			for (int i = 0; i < list.Count; i++)
			{
				Character character = list[i];
				if(!character.gameObject.activeInHierarchy || !character.status.alive)
				{
					continue;
				}
				
				EffectBase eb = EffectBase.CreateEffect(mEffect);
				if(null != eb)
				{
					eb.ctx.Capture(mHealthChest, mCamp, null);
					character.targetObject.Accept(eb);
				}
			}
		}

		#endregion


	}
}
