/*
 * Makes a rectangular patch of ground push heroes. Each frame it tests every battle player's
 * heroes against the patch's horizontal bounds and adds a velocity along the object's right axis
 * to their movement environment. One speed value drives both the push and the belt texture's UV
 * scroll along U or V.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using ProtoBuf;
using DorneLix;
using DorneLix.UI;

namespace DorneLix.Evteno.SceneWidgets {
	[AddComponentMenu("Scene Widgets/SW Conveyer")]
	public class Conveyer : Widget {
		public enum Dir { U, V }

		public UVAnimation uvAnimation;
		public Dir direction;
		public Vector2 size;
		[NonSerialized]
		public bool updateAreaWhenRunning;

		/// <summary>
		/// UV scroll rate at speed 1; speed is the UV rate divided by this.
		/// </summary>
		static float uvDefaultSpeed = 2;
		static float normalSpeed = 4;

		Vector3 mMin, mMax;

		float uvSpeed {
			get {
				return direction == Dir.U ? uvAnimation.speedU : uvAnimation.speedV;
			}
			set {
				if (direction == Dir.U) {
					uvAnimation.speedU = value;
				} else {
					uvAnimation.speedV = value;
				}
			}
		}
		public float speed {
			get { return uvSpeed / uvDefaultSpeed; }
			set {
				uvSpeed = value * uvDefaultSpeed;
			}
		}
		/// <summary>
		/// Example: speed 1.5 scrolls the UV at 3 and pushes at 6 units per second along
		/// transform.right.
		/// </summary>
		Vector3 velocity { get { return transform.right * normalSpeed * speed; } }
		/// <summary>
		/// Bounds are taken when enabled; later moves or rotations are picked up only while
		/// updateAreaWhenRunning is set.
		/// </summary>
		void OnEnable() {
			UpdateArea();
		}
		void Update() {
			if (updateAreaWhenRunning) {
				UpdateArea();
			}
			if (null != BattlefieldManager.Instance) {
				List<BattlePlayer> battlePlayers = BattlefieldManager.Instance.player.battlePlayers;
				for (int i = 0; i < battlePlayers.Count; i++)
					for (int j = 0; j < battlePlayers[i].heros.Count; j++) {
						UpdateGroundVelocity(battlePlayers[i].heros[j]);
					}
			}
		}
		void UpdateArea() {
			Vector3[] vert = {
				transform.TransformPoint(new Vector3(-size.x / 2,0,-size.y / 2)),
				transform.TransformPoint(new Vector3(size.x / 2,0,-size.y / 2)),
				transform.TransformPoint(new Vector3(size.x / 2,0,size.y / 2)),
				transform.TransformPoint(new Vector3(-size.x / 2,0,size.y / 2))
			};
			// Axis-aligned bounds of the four transformed corners, so a rotated belt covers a box
			// larger than its rectangle.
			mMin = new Vector3(float.MaxValue, float.MaxValue, float.MaxValue);
			mMax = new Vector3(float.MinValue, float.MinValue, float.MinValue);
			for (int i = 0; i < vert.Length; i++) {
				mMin = Vector3.Min(mMin, vert[i]);
				mMax = Vector3.Max(mMax, vert[i]);
			}
		}
		void UpdateGroundVelocity(Character character) {
			if (Character.IsActive(character) && InArea(character.position)) {
				// The contribution is keyed by this conveyer.
				character.movement.env.Add(this, velocity);
			}
		}
		bool InArea(Vector3 position) {
			// Strict bounds on X and Z only; height is ignored.
			return position.x > mMin.x && position.x < mMax.x &&
				position.z > mMin.z && position.z < mMax.z;
		}

		protected override IExtensible SerializeData() {
			swc.WidgetConveyer data = new swc.WidgetConveyer();
			data.speed = speed;
			return data;
		}
		protected override void DeserializeData(IExtensible src) {
			swc.WidgetConveyer data = (swc.WidgetConveyer)src;
			speed = data.speed;
		}
	}
}
