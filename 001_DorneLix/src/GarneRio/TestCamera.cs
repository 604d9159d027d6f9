/*
 * Models camera parameters without moving a transform. Axis holds distance, yaw and pitch and lets
 * three Method objects drive distance: Update polls them from the last registered to the first,
 * and the first that returns true owns that frame. Orbit eases a yaw radian toward a manually set
 * target, pulled for a frame at a time toward an alert direction. Axis.Init must run before
 * Axis.Update, because Init registers the methods and gives each its axis reference.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
namespace GarneRio {
	public class TestCamera : MonoBehaviour {
		/// <summary>
		/// Update returns true when the method claimed the axis distance for this frame, which
		/// stops lower entries from running.
		/// </summary>
		public abstract class Method {
			public Axis axis { get; set; }

			public abstract  bool Update();
		}

		//Generic axis data
		[Serializable]
		public class Axis { 
			//Distance isn't really continuous
			//It's changing by using Manual, Scout, Strike,
			// - manual: distance determined by pich finger gesture
			[HideInInspector] public float distance;
			/// <summary>
			/// This is half the upper bound, not the midpoint: with the default range of 12 to 40,
			/// it gives 20, not 26.
			/// </summary>
			public float defaultDistance { get {
				return range.y / 2f;
			} }
			//Y axis angle, integrated motion data
			public float angle = 45f;
			//X axis angle, camera ground normal
			public float pitch = 50f;
			//Range of distance value
			public Vector2 range = new Vector2(12f, 40f);
			//3 camera motion methods 
			public Manual manual;
			public Scout scout;
			public Strike strike;
			
			private List<Method> m_methods = new List<Method>();
			public void Init() {
				distance = defaultDistance;
				manual.distance = distance;

				m_methods.Add(manual);
				m_methods.Add(scout);
				m_methods.Add(strike);

				for(var i = 0; i < m_methods.Count; i++) {
					m_methods[i].axis = this;
				}
			}
			/// <summary>
			/// The loop walks backwards, so strike is asked first, then scout, then manual. Manual
			/// always returns true, so a frame never ends without a driver.
			/// </summary>
			public void Update() {
				var i = m_methods.Count;
				while((--i) >= 0) {
					if(m_methods[i].Update()) {
						break;
					}
				}
			}

			//1st priority motion method
			[Serializable]
			public class Manual : Method {
				public float distance { get; set; }
				public float speed = 5f;
				public float fingerScale = 600f;

				/// <summary>
				/// The pinch delta is scaled against the full range. With range 12 to 40 and
				/// fingerScale 600, a delta of 60 gives weight 0.1 and adds 2.8 before the clamp.
				/// </summary>
				public void Set(float deltaFingerDistance) {
					var weight = deltaFingerDistance / fingerScale;
					distance += (axis.range.y - axis.range.x) * weight;
					distance = Mathf.Clamp(distance, axis.range.x, axis.range.y);
				}
				/// <summary>
				/// Eases the shared distance toward the pinch target, with a 0.01 dead zone.
				/// </summary>
				public override bool Update() {
					if(Mathf.Abs(axis.distance - distance) > 0.01f) {
						axis.distance = 
							Mathf.Lerp(axis.distance, distance, speed * Time.deltaTime);
					}
					return true;
				}
			}

			//2nd priority motion method
			[Serializable]
			public class Scout : Method {
				public float extendSpeed = 2.0f;
				public float shrinkSpeed = 1.0f;
				public Vector3 magic = new Vector3(0.6f, 0.233f, 0.45f);
				public Vector2 spell = new Vector2(135f, 45f);

				public override bool Update() {
					return false;
				}

				/// <summary>
				/// Returns degrees in the range -180 to 180, measured on the XZ plane from atan2(z,
				/// x).
				/// </summary>
				private float XZAngle(Transform from, Transform to) {
					var v = to.position - from.position;
					var datan = Mathf.Atan2(v.z, v.x);
					return datan * Mathf.Rad2Deg;
				}

				/// <summary>
				/// Picks the divisor from the absolute angle. For example, -150 gives dx 150, which
				/// is at least 135, so it uses 0.6 and a target of 12 becomes 20. A dx of 90 uses
				/// 0.233 and a dx of 30 uses 0.45.
				/// </summary>
				private float TargetDistance(float deltaAngle, float targetDistance) {
					var dx = Mathf.Abs(deltaAngle);
					var m = magic.y;
					if(dx >= spell.x) {
						m = magic.x;
					}
					else if(dx <= spell.y) {
						m = magic.z;
					}
					return targetDistance / m;
				}
			}
			//3rd priority motion method
			[Serializable]
			public class Strike : Method {
				public float diveSpeed = 15f;
				public float diveDistance = 3f;
				public float recoverSpeed = 1f;
				
				private struct Dive {
					public Dive(float target, float speed) {
						this.target = target; this.speed = speed;
					}
					
					public float target;
					public float speed;
				}

				/// <summary>
				/// There are two steps, dive then recover. An index equal to the array length,
				/// which is 2, means idle.
				/// </summary>
				private Dive[] m_diveData = new Dive[2];
				private int m_index = 2;

				/// <summary>
				/// Example: with distance 20 and scale 1, the dive target is 17 at speed 15,
				/// floored at range.x. The character then recovers to the manual distance at speed
				/// 1.
				/// </summary>
				public void Set(float scale = 1f) {
					m_diveData[0] = new Dive(
						Mathf.Max(axis.range.x, axis.distance - diveDistance * scale),
						diveSpeed * scale);

					m_diveData[1] = new Dive(axis.manual.distance, recoverSpeed);
					m_index = 0;
				}
				/// <summary>
				/// Returns true while a step is in progress, including the frame it reaches its
				/// target and advances. A step whose speed is zero or less stays current and
				/// returns false, which yields to the next method.
				/// </summary>
				public override bool Update() {
					if(m_index < m_diveData.Length) {
						var data = m_diveData[m_index];
						if(data.speed > 0f) {
							if(Mathf.Abs(axis.distance - data.target) < 0.01f) {
								m_index++;
							}
							else {
								axis.distance = 
									Mathf.Lerp(axis.distance, data.target, data.speed * Time.deltaTime);
							}
							return true;
						}
					}
					return false;
				}
			}
		}
		
		[Serializable]
		public class Orbit {
			[HideInInspector] public float radian;
		
			public Manual manual;
			public Alert alert;

			private float NormalizeRadian(float r) {
				var perimeter = 2f * Mathf.PI;
				var n = Mathf.FloorToInt(r / perimeter);
				r = r + perimeter * -n;
				return r;
			}


			public void Init() {
			}

			/// <summary>
			/// The alert offset is clamped to offsetAngle degrees. For example, a manual radian of
			/// 0 with an alert at 1 rad, about 57.3°, is clamped to 25°, so the target is about
			/// 0.436 rad. An active alert adds its rotateSpeed to the lerp speed.
			/// </summary>
			public void Update() {
				var speed = manual.speed + alert.speed;
				var target = manual.radian;
				// An alert radian of exactly zero means no alert this frame.
				if(alert.radian != 0f) {
					var delta = Mathf.DeltaAngle(target * Mathf.Rad2Deg, alert.radian * Mathf.Rad2Deg);
					if(Mathf.Abs(delta) > alert.offsetAngle) {
						delta = Mathf.Sign(delta) * alert.offsetAngle;
					}
					target = target + delta * Mathf.Deg2Rad;
				}

				if(Mathf.Abs(radian - target) > 0.01f) {
					radian = Mathf.LerpAngle(radian * Mathf.Rad2Deg, target * Mathf.Rad2Deg, speed * Time.deltaTime) * Mathf.Deg2Rad;
				}

				// The alert pulls for this frame only: it is cleared after use and set again each
				// frame that it goes on.
				alert.Update();
			}



			//Manual method, rotate speed depending on sliding finger speed
			[Serializable]
			public class Manual {
				public float speed { 
					get {
						return rotateSpeed;
					}
				}
				public float rotateSpeed = 1f;
				
				[HideInInspector] public float radian;

				/// <summary>
				/// Adds the finger delta without wrapping or limit.
				/// </summary>
				public void Set(float delta) {
					radian += delta;
				}
			}

			[Serializable]
			public class Alert {
				public float offsetAngle = 25f;
				public float rotateSpeed = 5f;
				[HideInInspector] public float radian;
				/// <summary>
				/// Zero while no alert is set, so it adds nothing to the orbit speed.
				/// </summary>
				public float speed { get {
					return radian == 0f ? 0f : rotateSpeed;
				} }
				public void Update() {
					radian = 0f;
				}
			}
		}
	}
}
