/*
 * Animates one dropped pickup through phases that Update checks each frame. In the Spurt phase it
 * spins, slides along the ground plane with a fading push and bounces. On its second ground
 * contact StartConverge moves it into the UI camera's space, and ConvergeToPoint flies it along a
 * quadratic Bézier curve over convergeTime seconds. At End it returns to the vfx pool, and
 * OnDespawned undoes the UI changes and zeroes the motion state so a reused instance starts idle.
 */
using UnityEngine;

namespace DorneLix.Evteno
{
	public class DroppedCoin : MonoBehaviour
	{
		public static int[] 	prefabs = new int[]{68,69};
		public static Vector2	spawnCoinCountRange = new Vector2(2, 5f);
		public static Vector2	spawnBoxCountRange = new Vector2(1, 3f);

		public TrailRenderer	trail;
		public MeshRenderer		meshRenderer;
		public Layers			layers;
		// 自身旋转
		public float			angularSpeed;
		// 垂直弹跳
		public Vector2			jumpRange;
		/// <summary>
		/// Speed lost per second while airborne. bounceDamping scales the rebound at each landing:
		/// landing at -6 with 0.5 rebounds at 3.
		/// </summary>
		public float			gravityDrag;
		public float			bounceDamping;
		// 平面推动
		public Vector2			pushRange;
		public float			pushDrag;
		// 飞入
		public float			uiScale;
		public float			convergeTime;
		public float			bezierLength;
		
		Transform				xform;
		Horizontal				mHorizontal;
		Vertical				mVertical;
		Phase					mPhase;
		float					mTrailTime;
		int						mTrophyCount;
		float					mConvergeTimer;
		/// <summary>
		/// Control points read by QuadraticBezier. StartConverge fills entry 0 with the start and
		/// entry 1 with a point bezierLength below it.
		/// </summary>
		Vector3[]				mBezierPoints = new Vector3[3];

		struct Horizontal
		{
			public Vector2		v;
		}

		struct Vertical
		{
			public float		v;
			public float		ground;
			public int			bounce;
		}

		#region public
		
		public static void SpawnCoins(Vector3 position, int total)
		{
		}
		
		public static void SpawnBox(Vector3 position, int total)
		{
		}
		
		#endregion

		void Play()
		{
			float r = Random.Range(0, 2 * Mathf.PI);
			Vector2 v = new Vector2(Mathf.Cos(r), Mathf.Sin(r));
			mHorizontal.v = v * Random.Range(pushRange.x, pushRange.y);
			mVertical.v = Random.Range(jumpRange.x, jumpRange.y);
			mVertical.ground = xform.position.y;
			AddSfx(SoundType.Spawn);
			mPhase = Phase.Spurt;
		}

		void UpdateHorizontal()
		{
			Horizontal h = mHorizontal;
			// Displacement uses the velocity from before this frame's damping. The 2D velocity's y
			// drives world z, so the push stays on the ground plane.
			Vector2 dp = h.v * Time.deltaTime;
			// Lerp clamps its factor to 1, so pushDrag*dt acts as a per-frame fraction. pushDrag 3
			// at 60 fps removes 5% of the speed each frame, and a product of 1 or more stops the
			// push at once.
			h.v = Vector2.Lerp(h.v, Vector2.zero, pushDrag * Time.deltaTime);
			xform.position += new Vector3(dp.x, 0, dp.y);
			mHorizontal = h;
		}

		void UpdateVertical()
		{
			Vertical v = mVertical;
			float dt = Time.deltaTime;
			Vector3 p = xform.position;
			p.y = p.y + v.v * dt;
			// Landing is tested after the move: a frame that would sink below the stored ground
			// height snaps back to it and reverses the speed.
			if(p.y <= v.ground)
			{
				p.y = v.ground;
				v.v = -v.v * bounceDamping;
				AddSfx(SoundType.Bounce);
				++v.bounce;
			}
			else
			{
				// Gravity applies only on airborne frames; a landing frame just flips and damps
				// the speed.
				v.v = v.v - gravityDrag * dt;
			}
			xform.position = p;
			mVertical = v;

			// The second landing ends bouncing. StartConverge changes mPhase, so Update stops
			// calling this method.
			if(v.bounce >= 2)
			{
				StartConverge();
			}
		}

		void StartConverge()
		{
			Camera c = UICamera.mainCamera;
			// Projects through the main camera into viewport coordinates and back out through the
			// UI camera, keeping the same spot on screen. World z is then pinned to 1.
			Vector3 vp = Camera.main.WorldToViewportPoint(xform.position);
			Vector3 p = c.ViewportToWorldPoint(vp);
			p.z = 1;
			layers.SetLayer(Layers.NGUI);
			xform.position = p;
			// Position is set before reparenting, and assigning Transform.parent keeps the world
			// position, so the pickup does not jump.
			xform.parent = c.transform.parent;
			xform.localRotation = Quaternion.identity;
			xform.localScale = new Vector3(uiScale, uiScale, uiScale);
			trail.enabled = true;
			mTrailTime = trail.time;
			// With trail time 0, the teleport frame draws no streak. ConvergeToPoint restores the
			// saved time on the next frame, which is why StartConverge is a separate phase.
			trail.time = 0;
			
			mBezierPoints[0] = xform.position;
			mBezierPoints[1] = xform.position - new Vector3(0, bezierLength, 0);
			mPhase = Phase.StartConverge;
		}

		void ConvergeToPoint()
		{
			if(mPhase == Phase.StartConverge)
			{
				trail.time = mTrailTime;
				mTrailTime = 0;
				mPhase = Phase.Converge;
			}
			
			// t runs from 0 toward 1 as the timer grows. A convergeTime of 0 skips the flight and
			// collects immediately.
			if(mConvergeTimer < convergeTime)
			{
				Vector3 p = QuadraticBezier(mConvergeTimer / convergeTime, mBezierPoints);
				xform.position = p;
				mConvergeTimer += Time.deltaTime;
			}
			else
			{
				AddSfx(SoundType.Collect);
				mPhase = Phase.End;
			}
		}

		/// <summary>
		/// Weights are (1-t)^2, 2(1-t)t and t^2. At t=0.5 they are 0.25, 0.5 and 0.25, and at t=0
		/// the result is p[0].
		/// </summary>
		Vector3 QuadraticBezier(float t, Vector3[] p)
		{
			Vector3 P0 = Mathf.Pow(1f-t, 2f) * p[0];
			Vector3 P1 = 2 * (1f - t) * t * p[1];
			Vector3 P2 = Mathf.Pow(t, 2f) * p[2];
			return P0 + P1 + P2;
		}

		public void AddSfx(SoundType soundType)
		{
		}

		void Awake()
		{
			xform = transform;
		}
		
		void Update ()
		{
			if(mPhase == Phase.Spurt)
			{
				xform.Rotate(UnityEngine.Vector3.up, angularSpeed * Time.deltaTime);
				UpdateHorizontal();
				UpdateVertical();
			}
			else if(mPhase == Phase.StartConverge || mPhase == Phase.Converge)
			{
				ConvergeToPoint();
			}
			else if(mPhase == Phase.End)
			{
				SpawnPoolManager.Instance.vfxPool.DespawnToPool(xform);
			}
		}
		
		/// <summary>
		/// Restores layer, scale and trail, and zeroes velocities, counters and the flight timer. A
		/// reused instance then sits in None, where Update does nothing.
		/// </summary>
		private void OnDespawned()
		{
			mHorizontal = new Horizontal();
			mVertical = new Vertical();
			mPhase = Phase.None;
			layers.SetLayer(Layers.Default);
			xform.localScale = Vector3.one;
			trail.enabled = false;
			mTrailTime = 0;
			mTrophyCount = 0;
			mConvergeTimer = 0;
		}

		public enum SoundType
		{
			Spawn,
			Bounce,
			Collect
		}
		
		enum Phase
		{
			None,
			Spurt,
			StartConverge,
			Converge,
			End
		}
	}
}
