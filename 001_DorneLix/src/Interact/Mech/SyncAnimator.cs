/*
 * Drives a legacy Animation component by hand so that cross-fades made on the controlling side can
 * be recorded and replayed in step on remote copies. Each AnimationState is wrapped in a State
 * that holds its own weight fade in a Blending. The wrapper keeps the Unity state disabled and
 * switches it on only around the explicit animation.Sample() in InternalUpdate. Locally, CrossFade
 * queues a BlendPoint stamped with Time.time, and Sample moves the queued points into the outgoing
 * message. Remotely, Sync queues received points against the message timestamp, and Simulate
 * replays each one at its offset while advancing the pose.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

namespace DorneLix.Interact.Mech
{
	public class SyncAnimator : IMech
	{
		/// <summary>
		/// Linear fade from weight to targetWeight over length seconds. A length of zero means no
		/// fade is running.
		/// </summary>
		public class Blending
		{
			public float timer;
			public float length;
			public float weight;
			public float targetWeight;

			public Blending ()
			{
			}

			public bool enabled
			{
				get
				{
					// A zero length, as left by Set() with its defaults, counts as finished.
					// Callers check this before Update, which keeps Update from dividing by zero.
					return length > 0.0f && timer < length;
				}
			}

			public void Set (float length = 0, float weight = 0, float targetWeight = 0)
			{
				timer = 0.0f;

				this.length = length;
				this.weight = weight;
				this.targetWeight = targetWeight;
			}

			public float Update (float deltaTime)
			{
				timer += deltaTime;

				// Clamping makes timer / length end at exactly 1, so the last step lands on
				// targetWeight. For example, with length 0.3, weight 0 and target 1, the result is
				// about 0.67 after 0.2 s and 1 after 0.4 s.
				if (timer > length)
				{
					timer = length;
				}

				return Mathf.Lerp (weight, targetWeight, timer / length);
			}
		}

		public class State : System.IComparable<State>
		{
			public string name;
			public Blending blending;
			public AnimationState state;
			/// <summary>
			/// This flag belongs to the wrapper. It is separate from state.enabled, which
			/// InternalUpdate toggles only around sampling.
			/// </summary>
			bool mEnabled;

			public State (AnimationState state)
			{
				name = state.name;
				blending = new Blending ();

				this.state = state;
				// Keeping the Unity state off stops the Animation component from advancing it on
				// its own. InternalUpdate turns it on only for the length of one sample.
				this.state.enabled = false;

				enabled = false;
			}

			public bool enabled
			{
				get
				{
					return mEnabled;
				}

				set
				{
					mEnabled = value;

					// Enabling and disabling both rewind the clip, so a cross-fade into a state
					// that is already enabled restarts it from time 0.
					state.time = 0.0f;

					if (!value)
					{
						state.weight = 0.0f;
					}
				}
			}

			/// <summary>
			/// Fades this state's weight toward targetWeight. A weight that already matches is left
			/// alone. A non-positive fadeLength applies the weight at once and disables the state
			/// when that weight is zero. Any other fadeLength starts a Blending from the current
			/// weight, which Update applies frame by frame.
			/// </summary>
			public void Blend (float targetWeight = 1.0f, float fadeLength = 0.3f)
			{
				if (Mathf.Approximately (state.weight, targetWeight))
				{
					return;
				}

				if (fadeLength <= 0.0f)
				{
					blending.Set ();
					state.weight = targetWeight;

					if (Mathf.Approximately (targetWeight, 0.0f))
					{
						enabled = false;
					}
				}
				else
				{
					blending.Set (fadeLength, state.weight, targetWeight);
				}
			}

			public int CompareTo (State other)
			{
				return string.Compare (name, other.name);
			}

			/// <summary>
			/// Advances the fade first and the clip time second. A state whose weight reaches zero
			/// is disabled, which rewinds it and zeroes its weight. A clip that runs past its
			/// length is also disabled, unless its wrap mode is Loop or ClampForever.
			/// </summary>
			public void Update (float deltaTime)
			{
				if (blending.enabled)
				{
					state.weight = blending.Update (deltaTime);
				}

				if (Mathf.Approximately (state.weight, 0.0f))
				{
					enabled = false;
				}
				else
				{
					state.time += deltaTime;

					if (state.time >= state.length)
					{
						switch (state.wrapMode)
						{
						case UnityEngine.WrapMode.Loop:
						case UnityEngine.WrapMode.ClampForever:
							break;
						default:
							enabled = false;
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Sorted by name. BlendPoints carry indices into this list across the network, so an index
		/// names the same clip on both ends only when both Animation components hold the same clip
		/// names.
		/// </summary>
		List<State> mStates = new List<State> ();
		/// <summary>
		/// One recorded cross-fade: the state index, the fade length, and when it happened. The
		/// time is Time.time when recorded locally and the sender's value when received.
		/// </summary>
		struct BlendPoint
		{
			public int index;
			public float fadeLength;
			public float timestamp;

			public BlendPoint (int i, float f, float t)
			{
				index = i;
				fadeLength = f;
				timestamp = t;
			}
		}
		List<BlendPoint> mBlendPoints = new List<BlendPoint> (5);
		/// <summary>
		/// Time already simulated since the last Sync. mSyncTimestamp is the base that turns
		/// BlendPoint timestamps into offsets.
		/// </summary>
		float mSimulateTimer;
		float mSyncTimestamp;
        Animation animation;
		
		public SyncAnimator (Animation animation)
		{
            this.animation = animation;
			CollectStates ();
		}

		public bool playing
		{
			get
			{
				for (int idx = 0; idx < mStates.Count; ++idx)
				{
					if (mStates [idx].enabled)
					{
						return true;
					}
				}

				return false;
			}
		}

		public int count
		{
			get
			{
				return mStates.Count;
			}
		}

		public State this [int index]
		{
			get
			{
				return mStates [index];
			}
		}

		public State this [string clip]
		{
			get
			{
				return FindState (clip);
			}
		}

		/// <summary>
		/// Unknown clip names are ignored and nothing is queued. A recorded point waits in
		/// mBlendPoints until Sample sends it.
		/// </summary>
		public void CrossFade (string clip, float fadeLength = 0.3f)
		{
			State state = FindState (clip);
			if (null != state)
			{
				CrossFade (state, fadeLength);

				mBlendPoints.Add (new BlendPoint (mStates.IndexOf (state), 
					fadeLength, Time.time));
			}
        }

        public void MasterFlagChanged(bool master)
		{
			// Dropping the queued points and the timers on a role change keeps points recorded
			// under one role from being sent or replayed under the other.
			mBlendPoints.Clear ();
			mSimulateTimer = 0.0f;
			mSyncTimestamp = 0.0f;
        }

        public void Sample(proto.Mechanism sync)
		{
			if (mBlendPoints.Count > 0)
			{
				sync.animator = new proto.Mechanism.Animator ();

				for (int i = 0; i < mBlendPoints.Count; ++i)
				{
					BlendPoint blend = mBlendPoints [i];

					var block = new proto.Mechanism.Animator.Blending ();
					block.index = blend.index;
					if (blend.fadeLength > 0.0f)
					{
						block.fade_length = blend.fadeLength;
					}
					block.timestamp = blend.timestamp;

					sync.animator.blendings.Add (block);
				}

				// Clearing after copying means each cross-fade goes out in exactly one sample.
				mBlendPoints.Clear ();
			}
        }

        public void Update (float deltaTime)
		{
			InternalUpdate (deltaTime);
        }

        public void Sync(proto.Mechanism sync)
		{
			if (null != sync.animator)
			{
				for (int i = 0; i < sync.animator.blendings.Count; ++i)
				{
					var block = sync.animator.blendings [i];
					mBlendPoints.Add (new BlendPoint (block.index, 
						block.fade_length, block.timestamp));
				}

				// Each received message restarts simulation time at zero against its own
				// timestamp. Points left from an earlier message stay queued ahead of the new
				// ones.
				mSimulateTimer = 0.0f;
				mSyncTimestamp = sync.timestamp;
			}
        }

        /// <summary>
        /// Example: sync base 10.0, a point at 10.25, mSimulateTimer 0.2 and deltaTime 0.1. Elapsed
        /// time 0.3 reaches offset 0.25, so the code runs InternalUpdate(0.05), applies the
        /// cross-fade, then runs InternalUpdate(0.05) for the rest, leaving mSimulateTimer at 0.3.
        /// </summary>
        public void Simulate(proto.Mechanism next, float deltaTime)
		{
			float elapsedTime = mSimulateTimer + deltaTime;

			if (mBlendPoints.Count > 0)
			{
				while (mBlendPoints.Count > 0)
				{
					BlendPoint blend = mBlendPoints [0];
					// A point whose index lies outside mStates is removed without effect. A point
					// that is not yet due stops the loop and stays at the head of the queue.
					if (blend.index >= 0 && blend.index < mStates.Count)
					{
						float offset = blend.timestamp - mSyncTimestamp;
						if (elapsedTime >= offset)
						{
							float delta = offset - mSimulateTimer;
							// When the offset is already behind the simulated time, delta is
							// negative. The cross-fade is then applied late, without rewinding.
							if (delta > 0.0f)
							{
								InternalUpdate (delta);
							}

							mSimulateTimer = offset;
							CrossFade (mStates [blend.index], blend.fadeLength);
						}
						else
						{
							break;
						}
					}

					mBlendPoints.RemoveAt (0);
				}
			}

			float remaining = elapsedTime - mSimulateTimer;
			InternalUpdate (remaining);
			mSimulateTimer = elapsedTime;
        }

		void CollectStates ()
		{
			mStates.Clear ();

			foreach (AnimationState state in animation)
			{
				mStates.Add (new State (state));
			}

			// Sorting gives an order that does not depend on how the Animation component
			// enumerates its states, so indices agree between clients.
			mStates.Sort ();
		}

		State FindState (string clip)
		{
			for (int idx = 0; idx < mStates.Count; ++idx)
			{
				if (string.Compare (mStates [idx].name, clip) == 0)
				{
					return mStates [idx];
				}
			}

			return null;
		}

		/// <summary>
		/// Enables and fades in the target, rewinding it, and fades out every other enabled state
		/// over the same length.
		/// </summary>
		void CrossFade (State s, float fadeLength)
		{
			s.enabled = true;
			s.Blend (1.0f, fadeLength);

			for (int idx = 0; idx < mStates.Count; ++idx)
			{
				State state = mStates [idx];
				if (state != s)
				{
					if (state.enabled)
					{
						state.Blend (0.0f, fadeLength);
					}
				}
			}
		}

		void InternalUpdate (float deltaTime)
		{
			for (int idx = 0; idx < mStates.Count; ++idx)
			{
				State state = mStates [idx];
				if (state.enabled)
				{
					state.Update (deltaTime);
					// This runs even when the state disabled itself during its Update; it is then
					// sampled with weight 0.
					state.state.enabled = true;
				}
			}

			animation.Sample ();

			for (int idx = 0; idx < mStates.Count; ++idx)
			{
				// Switching every state off again stops the component from playing between
				// explicit samples.
				mStates [idx].state.enabled = false;
			}
		}
	}
}
