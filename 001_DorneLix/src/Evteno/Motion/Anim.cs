/*
 * Plays one motion node's animation clip through the character's blender. Init resolves the clip
 * state and wrap mode from a motions record, and Start cross-fades into that state. Update
 * advances a timer by frame time scaled by the node speed, and exposes the per-frame step and the
 * normalized time. It marks the node finished once a Once clip runs past its length.
 */
using table;
using UnityEngine;
using DorneLix.Util;

namespace DorneLix.Evteno.Motion
{
	public sealed class Anim : MotionNode.Component
	{
		public float nlzTime
		{ get; private set; }
		public float timeStep
		{ get; private set; }

		public float fadeInTime;

		public WrapMode wrapMode;

		public Blender.State state;

		private float mTimer;

		private string mClipName;

		private void CheckWrapMode(WrapMode wrapMode, bool throwException = false)
		{
			switch (wrapMode)
			{
				case WrapMode.Once:
				case WrapMode.Loop:
				case WrapMode.ClampForever:
					break;
				default:
					var msg = string.Format("clip({0}): wrapMode {1} is disallowed", mClipName, wrapMode);
					if (throwException)
						throw new System.Exception(msg);
					else
						Debug.LogError(msg, this.character.gameObject);
					break;
			}
		}

		public void Init(string prefix, MotionsRecord record)
		{
			mClipName = string.Format("{0}_{1}", prefix, record.clip);
			state = blender.GetState(mClipName);
			if (state == null)
				throw new System.Exception(string.Format("character({0}:{1}) animation missing: {2}", character.tableId, character.name, mClipName));

			wrapMode = EnumCvt<WrapMode>.Get(record.wrap_mode);
			// Passing true makes a disallowed mode throw here, so only Once, Loop or ClampForever
			// ever reach the blender state.
			CheckWrapMode(wrapMode, true);
			state.wrapMode = wrapMode;
			fadeInTime = record.time;
		}

		public override void Start()
		{
			nlzTime = 0.0f;
			timeStep = 0.0f;
			mTimer = 0.0f;

			blender.CrossFade(state, fadeInTime);
		}

		public override void Update()
		{
			// 时间前进
			timeStep = BattleUpdater.deltaTime * nodeSpeed;

			float clipLength = state.length;
			mTimer += timeStep;
			if (wrapMode == WrapMode.Once && mTimer > clipLength)
			{
				// This trims the step to the part that still fits in the clip: with length 2,
				// timer 1.9 and step 0.3, the timer reaches 2.2, so the step becomes 0.2 and the
				// timer is clamped to 2.
				timeStep -= mTimer - clipLength;
				mTimer = clipLength;
				node.finished = true;
			}
			nlzTime = mTimer / clipLength;

			blender.CFixedUpdate(BattleUpdater.deltaTime);
		}
	}
}
