/*
 * Records and checks lockstep determinism one frame at a time, depending on the state GetState
 * reports. In Sample, OnFrameEnd stores each player's current input together with the position and
 * rotation of every MonoBehaviour updatable. In Verify, Init switches the input source to
 * RecordSource with no sink. OnFrameStart then feeds stored inputs back in order, and OnFrameEnd
 * compares transforms against the stored frames by list index and logs each mismatch. Calls must
 * run as Init first, then one OnFrameStart and OnFrameEnd pair per frame.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Evteno;
using DorneLix.Evteno.XInput;

namespace DorneLix.Evteno
{
	public class LockedStepDebugger
	{
		/// <summary>
		/// Copies world position and rotation at capture time; both are structs, so later movement
		/// does not change the snapshot.
		/// </summary>
		internal class TransformData
		{
			public Vector3 pos;
			public Quaternion rot;

			public TransformData(Transform t)
			{
				pos = t.position;
				rot = t.rotation;
			}
		}

		/// <summary>
		/// One per recorded frame: inputData has one slot per player, and transformData has one
		/// entry per updatable, with null for any that is not a MonoBehaviour, so indices match the
		/// updater list.
		/// </summary>
		internal class FrameData
		{
			public InputData[] inputData;
			public List<TransformData> transformData;

			public FrameData(int playerCount)
			{
				inputData = new InputData[playerCount];
				transformData = new List<TransformData>();
			}
		}

		public enum State
		{
			None,
			Sample,
			Verify,
		}

		internal State mState;
		internal List<FrameData> mSampledData = new List<FrameData>();

		internal int mPlayerCount;

		/// <summary>
		/// Feed and verify are separate cursors into mSampledData: feed advances at frame start,
		/// verify at frame end, and both stop at Count.
		/// </summary>
		internal int mFeedIndex;
		internal int mVerifyIndex;

		public State GetState()
		{
			return State.None;
		}

		/// <summary>
		/// In Verify, stored frames are kept for replay and the caller's sink and source are
		/// replaced through ref; in any other state, old frames are cleared.
		/// </summary>
		public void Init(int playerCount, ref SinkType sinkType, ref SourceType sourceType)
		{
			mPlayerCount = playerCount;
			mFeedIndex = 0;
			mVerifyIndex = 0;
			if (GetState() == State.Verify)
			{
				sinkType = SinkType.None;
				sourceType = SourceType.RecordSource;
			}
			else
			{
				mSampledData.Clear();
			}
		}

		public void OnFrameStart()
		{
			if (GetState() == State.Verify)
			{
				if (mFeedIndex < mSampledData.Count)
				{
					ISource src = InputSystem.Instance.inputProvider.source;
					// Only a RecordSource receives the stored input, but the feed cursor advances
					// either way.
					if (src is RecordSource)
					{
						RecordSource rsrc = (RecordSource)src;
						rsrc.Add(mSampledData[mFeedIndex].inputData);
					}
					++mFeedIndex;
				}
			}
		}

		public void OnFrameEnd(List<IUpdate> list)
		{
			if (GetState() == State.Sample)
			{
				FrameData fd = new FrameData(mPlayerCount);

				// input data
				InputSystem.Instance.inputProvider.Current(fd.inputData);

				// Transform
				for (int i=0; i<list.Count; ++i)
				{
					IUpdate up = list[i];
					// A null placeholder keeps later entries at the same index as in the updater
					// list.
					if (up is MonoBehaviour)
					{
						Transform xform = ((MonoBehaviour)up).transform;
						fd.transformData.Add(new TransformData(xform));
					}
					else
					{
						fd.transformData.Add(null);
					}
				}

				mSampledData.Add(fd);
			}
			else if (GetState() == State.Verify)
			{
				if (mVerifyIndex < mSampledData.Count)
				{
					FrameData fd = mSampledData[mVerifyIndex];
					// A count mismatch logs once and skips the per-item comparison for that frame.
					if (fd.transformData.Count != list.Count) {
						Debug.LogError(string.Format("frame:{0}, frameData.transformData.Count({1}) != list.Count({2})", mVerifyIndex,
						                             fd.transformData.Count, list.Count));
					}
					else {
						for (int i=0; i<list.Count; ++i)
						{
							TransformData td = fd.transformData[i];
							IUpdate up = list[i];
							if (up is MonoBehaviour && td == null) {
								Debug.LogError(string.Format("frame:{0}, up({1}) is MonoBehaviour && null == td", mVerifyIndex, i));
							}
							else if (!(up is MonoBehaviour) && td != null) {
								Debug.LogError(string.Format("frame:{0}, !(up({1}) is MonoBehaviour) && null != td", mVerifyIndex, i));
							}
							else if (up is MonoBehaviour)
							{
								Transform xform = ((MonoBehaviour)up).transform;		

								if (xform.position != td.pos) {
									// The log includes the distance between the two positions as
									// the size of the error.
									Debug.LogError(string.Format("frame:{0}, {1}, xform.position({2}) != td.pos({3}), error:{4}", mVerifyIndex, 
									                             xform.name, xform.position.ToString("G4"), td.pos.ToString("G4"), Vector3.Distance(xform.position, td.pos)));
								}
								if (xform.rotation != td.rot) {
									Debug.LogError(string.Format("frame:{0}, {1}, xform.rotation({2}) != td.rot({3})", mVerifyIndex, 
									                             xform.name, xform.rotation.eulerAngles, td.rot.eulerAngles));
								}
							}
						}
					}

					// The verify cursor advances even after a mismatch, so later frames are still
					// checked.
					++mVerifyIndex;
				}
			}
		}
	}
}
