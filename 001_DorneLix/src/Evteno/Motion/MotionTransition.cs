/*
 * A lazily built singleton table deciding which motion may follow which. Each row is one pair of
 * current motion and phase, at row = motion * NumPhases + phase, filled from the motion_transition
 * record with that id. Each column is a target motion type, and a missing record fills its row
 * with Invalid. Transit returns true only for True cells, and logs Invalid cells and out-of-range
 * indices.
 */
using UnityEngine;
using System;

namespace DorneLix.Evteno.Motion
{
	public class MotionTransition
	{
		public enum State : int
		{
			False = 0,
			True = 1,
			Invalid = 2,
		}
		public State[,] matrix;

		static MotionTransition sInstance;
		private MotionTransition()
		{
			matrix = new State[NumMotions * NumPhases, NumMotions];
			for (int j = 0; j < NumMotions * NumPhases; j++)
			{
				var transitionRecord = TableManager.Instance.motion_transition_.GetRecord(j);
				for (int i = 0; i < NumMotions; i++)
				{
					if (null == transitionRecord)
					{
						matrix[j, i] = State.Invalid;
					}
					else
					{
						if (transitionRecord.motion_type.Count <= i)
						{
							Debug.Break();
						}
						matrix[j, i] = (State)transitionRecord.motion_type[i];
					}
				}
			}
		}

		int NumMotions
		{
			get { return (int)MotionType.Num; }
		}

		int NumPhases
		{
			get { return (int)MotionPhase.Num; }
		}

		public static MotionTransition Instance
		{
			get
			{
				if (null == sInstance)
					sInstance = new MotionTransition();
				return sInstance;
			}
		}

		public bool Transit(MotionType motion, MotionPhase phase, MotionType targetMotion, Character context)
		{
			try
			{
				// For example, with 5 phases, motion 2 in phase 3 reads row 13.
				int x = (int)motion * NumPhases + (int)phase;
				int y = (int)targetMotion;
				State state = matrix[x, y];
				if (state == State.Invalid)
				{
					Debug.LogError(string.Format("Invalid Transit: {0}, {1},{2} -> {3}"
						, null != context ? context.name : "Null"
						, motion
						, phase
						, targetMotion));
				}
				// Invalid is logged and then treated like False.
				return state == State.True;
			}
			catch (IndexOutOfRangeException)
			{
				Debug.LogError(string.Format("indexOutOfRange: {0}, {1}.{2} -> {3}"
					, null != context ? context.name : "Null"
					, motion
					, phase
					, targetMotion));
				return false;
			}
		}

		public State this[int x, int y]
		{
			get
			{
				return matrix[x, y];
			}
			set
			{
				matrix[x, y] = value;
			}
		}

		public State Query(int x, int y)
		{
			return matrix[x, y];
		}
	}
}
