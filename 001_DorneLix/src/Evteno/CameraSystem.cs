using System;
using UnityEngine;

namespace DorneLix.Evteno
{
	/// <summary>
	/// The battle camera. It sits on the "battle" camera set; CameraManager activates it with
	/// ActiveParams through OnCameraActive. Every LateUpdate it asks updateHero for the transform
	/// to follow and moves toward a point on an orbit around it: axis gives the elevation, the
	/// pitch offset and the distance, orbit the yaw, shake a short positional jitter.
	/// </summary>
	public class CameraSystem : MonoBehaviour
	{
		public delegate void UpdateHeroD(ref Transform hero, ref Transform heroTarget);

		public class ActiveParams
		{
			public UpdateHeroD updateHero;
			public float cameraAngle;
			public bool forceFollow;

			public ActiveParams(UpdateHeroD updateHero, float cameraAngle, bool forceFollow)
			{
				this.updateHero = updateHero;
				this.cameraAngle = cameraAngle;
				this.forceFollow = forceFollow;
			}
		}

		/// <summary>
		/// A short change of the camera distance: Set(duration, weight) pulls the camera in by
		/// weight * zoom and lets it go back over duration seconds (at once for 0).
		/// </summary>
		[Serializable]
		public class Impulse
		{
			public float zoom = 0.15f;
			private float mDuration;
			private float mWeight;
			private float mTimer;

			public void Set(float duration, float weight)
			{
				mDuration = Mathf.Max(duration, 0.2f);
				mWeight = weight;
				mTimer = 0f;
			}

			public float Update(float deltaTime)
			{
				if (mWeight <= 0f)
				{
					return 0f;
				}
				mTimer += deltaTime;
				float t = Mathf.Clamp01(mTimer / mDuration);
				float v = mWeight * zoom * (1f - t);
				if (t >= 1f)
				{
					mWeight = 0f;
				}
				return v;
			}
		}

		[Serializable]
		public class ManualDistance
		{
			public float distance = 9f;
			public float minDistance = 6f;
			public float maxDistance = 12f;
			/// <summary>While set (the followed hero is blind) the camera keeps to minDistance.</summary>
			public bool restrictDistance;

			public float current
			{
				get { return restrictDistance ? minDistance : Mathf.Clamp(distance, minDistance, maxDistance); }
			}
		}

		[Serializable]
		public class Axis
		{
			/// <summary>Elevation of the camera above the hero, in degrees.</summary>
			public float angle = 40f;
			/// <summary>Degrees added to the pitch of the look direction.</summary>
			public float pitchOffset = 0f;
			public float pinchSpeed = 5f;
			public ManualDistance manual = new ManualDistance();
			public Impulse strike = new Impulse();
			public Impulse castSkill = new Impulse();

			/// <summary>
			/// A pinch gesture: positive deltas move the camera closer.
			/// </summary>
			public void Set(float pinchDelta)
			{
				manual.distance = Mathf.Clamp(manual.distance - pinchDelta * pinchSpeed, manual.minDistance, manual.maxDistance);
			}

			public float Distance(float deltaTime)
			{
				float d = manual.current;
				return d * (1f - strike.Update(deltaTime) - castSkill.Update(deltaTime));
			}
		}

		[Serializable]
		public class Yaw
		{
			public float radian;
		}

		[Serializable]
		public class Orbit
		{
			/// <summary>The yaw in use, moving toward manual + alert.</summary>
			public float radian;
			public Yaw manual = new Yaw();
			public Yaw alert = new Yaw();
			public float twistSpeed = 1f;
			public float followSpeed = 4f;

			public float target
			{
				get { return manual.radian + alert.radian; }
			}

			/// <summary>
			/// A twist gesture turns the camera around the hero.
			/// </summary>
			public void Set(float twistDelta)
			{
				manual.radian += twistDelta * twistSpeed;
			}

			public void Update(float deltaTime)
			{
				float diff = Mathf.DeltaAngle(radian * Mathf.Rad2Deg, target * Mathf.Rad2Deg) * Mathf.Deg2Rad;
				radian += diff * Mathf.Clamp01(followSpeed * deltaTime);
			}
		}

		[Serializable]
		public class Shaker
		{
			public float amplitude = 0.15f;
			public float duration = 0.3f;
			private float mTimer;
			private bool mForced;
			private Vector3 mOffset;

			public Vector3 offset
			{
				get { return mOffset; }
			}

			public void Shake()
			{
				mTimer = duration;
			}

			public void StopShake()
			{
				mTimer = 0f;
				mForced = false;
				mOffset = Vector3.zero;
			}

			/// <summary>
			/// Keeps the camera shaking (true) until released (false), whatever the timer says.
			/// </summary>
			public void UpdateCamera(bool shaking)
			{
				mForced = shaking;
				if (!shaking && mTimer <= 0f)
				{
					mOffset = Vector3.zero;
				}
			}

			public void Update(float deltaTime)
			{
				if (mForced || mTimer > 0f)
				{
					mTimer = Mathf.Max(0f, mTimer - deltaTime);
					float a = mForced ? amplitude : amplitude * (mTimer / duration);
					mOffset = new Vector3(UnityEngine.Random.Range(-a, a), UnityEngine.Random.Range(-a, a), UnityEngine.Random.Range(-a, a));
				}
				else
				{
					mOffset = Vector3.zero;
				}
			}
		}

		public static CameraSystem Instance { get; private set; }

		public Axis axis = new Axis();
		public Orbit orbit = new Orbit();
		public Shaker shake = new Shaker();
		public float followSpeed = 6f;
		public float heightOffset = 1f;

		public UpdateHeroD updateHero;
		public bool forceFollow;
		/// <summary>
		/// Scene fog start and end distances at the nearest (x) and farthest (y) manual camera
		/// distance; LateUpdate sets the fog between them. Zero ranges leave the fog alone.
		/// </summary>
		public Vector2 fogStartDistanceRange;
		public Vector2 fogEndDistanceRange;

		private Transform mHero;
		private Transform mHeroTarget;
		private Vector3 mDesired;

		public Transform hero
		{
			get { return mHero; }
		}

		/// <summary>
		/// How far the camera still is from where it is heading.
		/// </summary>
		public float positionDeviation
		{
			get { return Vector3.Distance(transform.position, mDesired); }
		}

		public new Camera camera
		{
			get { return GetComponentInChildren<Camera>(); }
		}

		public new Animation animation
		{
			get { return GetComponent<Animation>(); }
		}

		void Awake()
		{
			Instance = this;
		}

		void OnDestroy()
		{
			if (Instance == this)
			{
				Instance = null;
			}
		}

		/// <summary>
		/// Sent by CameraManager.Use when the camera set becomes current.
		/// </summary>
		void OnCameraActive(object p)
		{
			ActiveParams ap = p as ActiveParams;
			if (null != ap)
			{
				updateHero = ap.updateHero;
				forceFollow = ap.forceFollow;
				orbit.manual.radian = ap.cameraAngle * Mathf.Deg2Rad;
				orbit.alert.radian = 0f;
				orbit.radian = orbit.target;
				UpdateHero();
				Warp();
			}
		}

		public bool IsLookingAt(Character character)
		{
			return null != character && null != mHero && (mHero == character.focus || mHero == character.cachedTransform);
		}

		public bool IsLookingAt(TargetObject targetObject)
		{
			if (null == targetObject || null == mHero)
			{
				return false;
			}
			return null != targetObject.character ? IsLookingAt(targetObject.character) : mHero.IsChildOf(targetObject.transform);
		}

		/// <summary>
		/// Puts the camera at once where it is heading.
		/// </summary>
		public void Warp()
		{
			orbit.radian = orbit.target;
			UpdateHero();
			if (null != mHero)
			{
				mDesired = DesiredPosition(0f);
				transform.position = mDesired;
				transform.rotation = DesiredRotation();
			}
		}

		/// <summary>
		/// Asks updateHero again for what to follow, and aims the camera there.
		/// </summary>
		public void UpdateTarget()
		{
			UpdateHero();
			if (null != mHero)
			{
				mDesired = DesiredPosition(0f);
			}
		}

		private void UpdateFog()
		{
			if (fogStartDistanceRange == Vector2.zero && fogEndDistanceRange == Vector2.zero)
			{
				return;
			}
			float t = Mathf.InverseLerp(axis.manual.minDistance, axis.manual.maxDistance, axis.manual.current);
			RenderSettings.fogStartDistance = Mathf.Lerp(fogStartDistanceRange.x, fogStartDistanceRange.y, t);
			RenderSettings.fogEndDistance = Mathf.Lerp(fogEndDistanceRange.x, fogEndDistanceRange.y, t);
		}

		private void UpdateHero()
		{
			Transform h = mHero;
			Transform t = mHeroTarget;
			if (null != updateHero)
			{
				updateHero(ref h, ref t);
			}
			mHero = h;
			mHeroTarget = t;
		}

		private Vector3 focusPoint
		{
			get { return mHero.position + Vector3.up * heightOffset; }
		}

		private Vector3 DesiredPosition(float deltaTime)
		{
			float distance = axis.Distance(deltaTime);
			float elevation = axis.angle * Mathf.Deg2Rad;
			float flat = Mathf.Cos(elevation) * distance;
			Vector3 offset = new Vector3(Mathf.Sin(orbit.radian) * flat, Mathf.Sin(elevation) * distance, -Mathf.Cos(orbit.radian) * flat);
			return focusPoint + offset;
		}

		private Quaternion DesiredRotation()
		{
			Vector3 look = focusPoint - transform.position;
			if (look.sqrMagnitude < 1e-6f)
			{
				return transform.rotation;
			}
			return Quaternion.LookRotation(look) * Quaternion.Euler(axis.pitchOffset, 0f, 0f);
		}

		void LateUpdate()
		{
			UpdateHero();
			if (null == mHero)
			{
				return;
			}

			float dt = Time.deltaTime;
			orbit.Update(dt);
			shake.Update(dt);

			mDesired = DesiredPosition(dt);
			float k = forceFollow ? 1f : Mathf.Clamp01(followSpeed * dt);
			transform.position = Vector3.Lerp(transform.position, mDesired, k) + shake.offset;
			transform.rotation = DesiredRotation();
			UpdateFog();
		}
	}
}
