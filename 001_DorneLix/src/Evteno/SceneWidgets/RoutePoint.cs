/*
 * Draws a trail of pooled arrow effects from the local hero toward this point while guiding is on.
 * Active and ActiveWithoutEffect turn guiding on, and Active also shows the animator's object.
 * DeActive triggers the end animation and particle and returns every arrow to the pool. CUpdate
 * keeps one arrow per whole unit of distance.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

namespace DorneLix.Evteno.SceneWidgets
{
	[AddComponentMenu("Scene Widgets/SW RoutePoint")]
	public class RoutePoint : Widget
	{
		bool guide = false;

		public Animator animator;
		public ParticleSystem endParticle;
		List<Transform> arrowList = new List<Transform>();

		[EventMethod]
		public void Active(Rig sourceRig, Rig.Event e, params object[] p)
		{
			this.guide = true;
			this.animator.gameObject.SetActive(true);
		}

		[EventMethod]
		public void ActiveWithoutEffect(Rig sourceRig, Rig.Event e, params object[] p)
		{
			this.guide = true;
		}

		[EventMethod]
		public void DeActive(Rig sourceRig, Rig.Event e, params object[] p)
		{
			this.guide = false;
			this.animator.SetBool("End Trigger", true);
			this.endParticle.Play();
			this.OnDespawned();
		}

		public override void CUpdate()
		{
			if (!this.guide)
			{
				return;
			}

			var player = BattlefieldManager.Instance.player.mine;
			var hero = player.hero;

			var direction = this.transform.position - hero.position;
			int i = 1;
			// Arrows exist for i from 1 while i is below the distance; a distance of 3.4 gives 3
			// arrows.
			for (; i < direction.magnitude; i++)
			{
				if (this.arrowList.Count < i)
				{
					var trans = SpawnPoolManager.Instance.vfxPool.SpawnVfx(70, this.cachedTransform);
					trans.Reset();
					this.arrowList.Add(trans);
				}
				// The offset is i minus the fractional part of real time, so each arrow slides
				// toward the point and jumps back every second.
				this.arrowList[i - 1].position = this.transform.position - direction.normalized * (i - Time.realtimeSinceStartup + (int)Time.realtimeSinceStartup);
				this.arrowList[i - 1].rotation = Quaternion.LookRotation(direction);
			}

			// Arrows left over from when the hero was farther away go back to the pool.
			for (int j = i - 1; j < this.arrowList.Count; j++)
			{
				SpawnPoolManager.Instance.vfxPool.DespawnToPool(this.arrowList[j]);
			}

			if (i - 1 < this.arrowList.Count)
			{
				this.arrowList.RemoveRange(i - 1, this.arrowList.Count - i + 1);
			}
		}

		void OnDespawned()
		{
			for (int i = 0; i < this.arrowList.Count; ++i)
			{
				SpawnPoolManager.Instance.vfxPool.DespawnToPool(this.arrowList[i]);
			}

			this.arrowList.Clear();
		}
	}
}
