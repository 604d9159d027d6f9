/*
 * Maps the motion type requested by each input frame to one of three motion handlers, and
 * cross-fades the character's animation when the type changes. Init looks up the hero's animation
 * prefix in the tables, builds each handler's clip name from it, and starts in Idle. Until Init
 * succeeds, Update does nothing. While a handler is current, its Update turns the character toward
 * the input direction and adds velocity to the player's SyncMovement, which that component applies
 * in its own Update.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Evteno;
using DorneLix.Evteno.Motion;
using DorneLix.Interact.Mech;

namespace DorneLix.Interact
{
	/// <summary>
	/// MotionSet 对应于一个表现组
	/// 它被添加到 Player 便于角色移动控制
	/// </summary>
	public class MotionSet
	{
		Player mPlayer;

		InputFrame mInputFrame;
		public InputFrame inputFrame
		{
			get
			{
				return mInputFrame;
			}
		}

		Mechanism mechanism
		{
			get
			{
				return mPlayer.mechanism;
			}
		}

		/// <summary>
		/// Base class for the motion handlers. Its helper properties reach the player's mechanism
		/// through motionSet, so they work only after MotionSet.Init has set the player.
		/// </summary>
		abstract class IMotion
		{
			public abstract string name { get; }
			public abstract MotionType type { get; }
			public string clip;
			public MotionSet motionSet;

			protected Vector3 direction
			{
				get
				{
					return motionSet.inputFrame.direction;
				}
			}

			protected SyncAnimator animator
			{
				get
				{
					return motionSet.mechanism.animator;
				}
			}

			protected SyncMovement movement
			{
				get
				{
					return motionSet.mechanism.movement;
				}
			}

			protected Transform transform
			{
				get
				{
					return movement.transform;
				}
			}

			public void Init (string prefix)
			{
				// For example, prefix "hero01" gives the clip "hero01_walk".
				clip = string.Format ("{0}_{1}", prefix, name);
			}

			public abstract void Update ();
		}

		class Idle : IMotion
		{
			public override string name 
			{
				get
				{
					return "standby";
				}
			}

			public override MotionType type 
			{
				get
				{
					return MotionType.Idle;
				}
			}

			public override void Update ()
			{
			}
		}

		class Walk : IMotion
		{
			public override string name 
			{
				get
				{
					return "walk";
				}
			}

			public override MotionType type 
			{
				get
				{
					return MotionType.Walk;
				}
			}

			public override void Update ()
			{
				if (direction != Vector3.zero)
				{
					transform.rotation = CharacterUtil.Facing (transform.rotation, 
						direction, 10.0f * Time.deltaTime);
					var recog = TouchRecognizer.Instance;
					// Walk speed scales with how far the touch is dragged relative to the run
					// radius, clamped to 0..1. For example, displace 30 with runRadius 60 gives a
					// factor of 0.5, or 1.25 units/s; a full drag gives 2.5.
					float factor = Mathf.Clamp01 (recog.displace / recog.runRadius);
					movement.AddVelocity (direction * factor * 2.5f);
				}
			}
		}

		class Run : IMotion
		{
			public override string name 
			{
				get
				{
					return "run";
				}
			}

			public override MotionType type 
			{
				get
				{
					return MotionType.Run;
				}
			}

			public override void Update ()
			{
				if (direction != Vector3.zero)
				{
					transform.rotation = CharacterUtil.Facing (transform.rotation, 
						direction, 10.0f * Time.deltaTime);
					// Run always uses a fixed 4 units/s, whatever the drag distance.
					movement.AddVelocity (direction * 4.0f);
				}
			}
		}

		Dictionary<MotionType, IMotion> mMotions = new Dictionary<MotionType, IMotion> ();
		IMotion mCurrent;

		public MotionSet ()
		{
			mMotions.Add (MotionType.Idle, new Idle { motionSet = this });
			mMotions.Add (MotionType.Walk, new Walk { motionSet = this });
			mMotions.Add (MotionType.Run,  new Run  { motionSet = this });
		}

		public bool initialized
		{
			get;
			private set;
		}

		public void Init (Player player)
		{
			mPlayer = player;

			var hero = TableManager.Instance.hero_.GetRecord (mPlayer.hero);
			if (null != hero)
			{
				var anim = TableManager.Instance.motion_anim_.GetRecord (hero.id);
				if (null != anim)
				{
					foreach (var pair in mMotions)
					{
						pair.Value.Init (anim.anim_prefix);
					}

					SwitchTo (MotionType.Idle);

					// This is set only when both table records exist. Otherwise mCurrent stays
					// unset and Update skips all work.
					initialized = true;
				}
			}
		}

		public void Clear ()
		{
			initialized = false;
		}

		public void Update (InputFrame inputFrame)
		{
			if (initialized)
			{
				mInputFrame = inputFrame;

				var type = inputFrame.motion;
				// MotionType.Num is treated as no motion and mapped to Idle.
				if (type == MotionType.Num)
				{
					type = MotionType.Idle;
				}

				if (mCurrent.type != type)
				{
					SwitchTo (type);
				}

				mCurrent.Update ();
			}
		}

		/// <summary>
		/// A type without a handler leaves the current motion in place and starts no fade. A known
		/// type cross-fades with the animator's default fade length.
		/// </summary>
		void SwitchTo (MotionType type)
		{
			IMotion motion;
			if (mMotions.TryGetValue (type, out motion))
			{
				mCurrent = motion;
				mechanism.animator.CrossFade (mCurrent.clip);
			}
		}
	}
}
