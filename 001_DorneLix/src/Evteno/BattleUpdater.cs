/*
 * Runs the battle's fixed-step loop. Init registers every battle player with the fixed updater and
 * passes their guids to the debugger, the tester and the input system. CFixedUpdate samples input
 * on every call but only advances the simulation when InputSystem.InputUpdate reports that a frame
 * is ready. An advanced frame updates global time, the registered updatables, target objects,
 * routines and battle time, runs any queued action, and then counts the frame. The static members
 * reach the single instance through BattlefieldManager.
 */
using UnityEngine;
using System.IO;
using System;
using System.Collections;
using System.Collections.Generic;
using DorneLix.Network;
using DorneLix;
using DorneLix.Evteno.XInput;

namespace DorneLix.Evteno
{
	public class BattleUpdater : MonoBehaviour
	{
		/// <summary>
		/// One-shot callback: it runs after all updates of the next advanced frame and is then
		/// cleared, so every handler added with += runs once.
		/// </summary>
		public delegate void QueueAction();
		public QueueAction queueAction;

		internal int mFrameCount;
		public SinkType sinkType = SinkType.DirectSink;
		public SourceType sourceType = SourceType.DirectSource;

		internal FixedUpdater mFixedUpdater = new FixedUpdater();
		internal SimpleRoutine mSimpleRoutine = new SimpleRoutine();
		internal LockedStepDebugger mDebugger = new LockedStepDebugger();

		public static BattlefieldManager battlefield {
			get {
				return BattlefieldManager.Instance;
			}
		}
		public static BattleUpdater Instance
		{
			get {
				return battlefield.battleUpdater;
			}
		}
		/// <summary>
		/// Battle time comes from advanced frames, not Unity's clock, so it stands still while
		/// input holds frames back; for example 100 frames at 0.02 gives 2.0 seconds.
		/// </summary>
		public static float time {
			get {
				return Instance.mFrameCount * deltaTime;
			}
		}
		public static float deltaTime {
			get {
				return Time.fixedDeltaTime;
			}
		}
		public static int frameCount {
			get {
				return Instance.mFrameCount;
			}
		}

		public static void Add(IUpdate update) {
			Instance.mFixedUpdater.Add(update);
		}

		/// <summary>
		/// Also stops routines owned by this update, so none keep running after it leaves the loop.
		/// </summary>
		public static void Remove(IUpdate update) {
			Instance.mFixedUpdater.Remove(update);
			Instance.mSimpleRoutine.Stop(update);
		}

		public static SRoutine StartRoutine(IUpdate obj, IEnumerator routine) {
			return Instance.mSimpleRoutine.Start(obj, routine);
		}

		/// <summary>
		/// With no owner, such a routine cannot be stopped by removing an updatable, only through
		/// its handle or Clear.
		/// </summary>
		public static SRoutine StartRoutine(IEnumerator routine) {
			return Instance.mSimpleRoutine.Start(null, routine);
		}

		/// <summary>
		/// Nulls the caller's handle, so calling this again is a no-op.
		/// </summary>
		public static void StopRoutine(ref SRoutine r) {
			if (r != null) {
				Instance.mSimpleRoutine.Stop(r);
				r = null;
			}
		}

		public static void StopRoutine(IUpdate obj) {
			Instance.mSimpleRoutine.Stop(obj);
		}

		public void Init()
		{
			mFrameCount = 0;

			List<UInt64> guids = new List<UInt64>();
			for (int i=0; i<battlefield.player.battlePlayers.Count; ++i)
			{
				BattlePlayer p = battlefield.player.battlePlayers[i];
				guids.Add(p.guid);
				mFixedUpdater.Add(p);
			}
		
			// The debugger and the tester may overwrite sinkType and sourceType through ref, so
			// both must run before InputSystem.Create reads them.
			mDebugger.Init(guids.Count, ref sinkType, ref sourceType);
			LockedStepTester.Instance.Init(ref sinkType, ref sourceType);
			InputSystem.Create(guids.ToArray(), transform, sinkType, sourceType);
		}

		public void Clear()
		{
			mFixedUpdater.Clear();
			mSimpleRoutine.Clear();
			InputSystem.Destroy();
			BattleTimeManager.Instance.Clear();
			LockedStepTester.Instance.Disconnect();
		}

		/// <summary>
		/// Sampling uses real seconds per step: with deltaTime 0.02 and timeScale 2 it passes 0.01.
		/// </summary>
		public void CFixedUpdate()
		{
			// 采样
			InputSystem.Instance.SampleUpdate(deltaTime / Time.timeScale);
			
			mDebugger.OnFrameStart();
	
			// 处理数据
			if (InputSystem.Instance.InputUpdate())
			{
				// LockedStepTester，用来调整时间误差
				if (LockedStepTester.active) {
					// The tester sets the simulation speed from the input provider to absorb
					// timing error.
					Time.timeScale = InputSystem.Instance.inputProvider.simulateSpeed;
				}

				// This runs before the updaters so they see this frame's time; mFrameCount has not
				// been incremented yet, so the first advanced frame has time 0.
				GlobalTime.UpdateTime(time, deltaTime);
				mFixedUpdater.CFixedUpdate();
				TargetObjectSystem.Instance.CFixedUpdate();
				mSimpleRoutine.CFixedUpdate();

				BattleTimeManager.Instance.CFixedUpdate();

				if (queueAction != null)
				{
					queueAction();
					queueAction = null;
				}


				// The count only rises on frames that actually advanced.
				++mFrameCount;

				mDebugger.OnFrameEnd(mFixedUpdater.list);
			}
			
			// Runs on every call, including calls where no frame advanced.
			InputSystem.Instance.OnEndOfFrame();
		}
	}
}
