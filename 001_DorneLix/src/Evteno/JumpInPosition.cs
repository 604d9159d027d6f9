/*
 * Picks a spot next to a hero where an assist character can appear. It tries four diagonals around
 * the hero, relative to the hero's facing, at the two body radii plus 0.1. A spot is accepted if
 * the nav mesh can be sampled within the assist's radius and its capsule hits no collider. `Init`
 * resets which directions have been tried. Each `NextPosition` call uses each untried direction
 * only once, and falls back to the hero's own position when all fail.
 */
using UnityEngine;

using System;

namespace DorneLix.Evteno
{
	public class JumpInPosition
	{
		/// <summary>
		/// 0.707 is about 1/√2, so each diagonal below is roughly one unit long.
		/// </summary>
		private const float triVal = 0.707f;
		
		private static Vector3[] directions = { new Vector3(-triVal, 0, triVal), new Vector3(triVal, 0, triVal), new Vector3(triVal, 0, -triVal), new Vector3(-triVal, 0, -triVal) };
		private static int allowLayers = 1089540;

		private Character mHero;
		private bool[] mProbed = new bool[4];
		public void Init(Character hero)
		{
			this.mHero = hero;
			Array.Clear(mProbed, 0, mProbed.Length);
		}
		
		public void Finish()
		{
			this.mHero = null;
			Array.Clear(mProbed, 0, mProbed.Length);
		}

		public Vector3 NextPosition(Character asst)
		{
			for(int i = 0; i < 4; ++i)
			{
				if(!mProbed[i])
				{
					mProbed[i] = true;

					float distance = mHero.movement.bodyRadius + asst.movement.bodyRadius + .1f;
					// The diagonal is turned by the hero's rotation, so the first candidate is
					// always front-left of the hero.
					Vector3 position = mHero.position + mHero.rotation * directions[i] * distance;
					if(NavTest(asst, position) && CapsuleTest(asst, position))
						return position;
				}
			}

			return mHero.position;
		}
		
		private bool NavTest(Character asst, Vector3 pos)
		{
			NavMeshHit hit;
			return NavMesh.SamplePosition(pos, out hit, asst.movement.bodyRadius, NavMesh.AllAreas);
		}
		
		private bool CapsuleTest(Character asst, Vector3 pos)
		{
			float r = asst.movement.bodyRadius;
			float h = asst.movement.bodyHeight;

			// The capsule ends at r and h − r, so its end spheres run from the ground up to the
			// body height h.
			Vector3 head = pos + new Vector3(0f, r, 0f);
			Vector3 tail = pos + new Vector3(0f, h - r, 0f);
			// The `~` inverts the mask, so the check counts every layer except those in
			// `allowLayers`.
			return !Physics.CheckCapsule(head, tail, r, ~allowLayers);
		}
	}
}
