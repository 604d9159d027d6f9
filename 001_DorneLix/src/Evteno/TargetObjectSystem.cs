/*
 * Keeps the registry of target objects and, in each CFixedUpdate, updates each enabled object's
 * effects on the Always channel, then advances queued contact detections. Select is an immediate
 * query filtering registered objects by validity, visibility, camp relation, selector collision
 * and predicate. Contact instead queues a pooled DetectPhase that sweeps the selector over its
 * duration, reporting each object at most once per phase and also testing the object's trailing
 * copy. Awake sets Instance and creates the shared detect pool once.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using DorneLix.Evteno.SkillEffect;

namespace DorneLix.Evteno
{
	public class TargetObjectSystem : MonoBehaviour
	{
		/// <summary>
		/// Default interval between sweeps, used for selectors whose detectRelex is negative. At 0
		/// a phase sweeps on every update.
		/// </summary>
		public float 	continousDetectRelax 		= 0.0f;
		private static ObjectPool<DetectPhase> 		detectPool;

		public static TargetObjectSystem Instance { get; private set; }
		public List<TargetObject>	objects	{ get { return mObjects; }}

		private List<TargetObject> 	mObjects 	= new List<TargetObject>();
		private List<DetectPhase>   mDetects 	= new List<DetectPhase>(10);
		private List<DetectPhase>   mNewDetects = new List<DetectPhase>(10); // add to mDetects very late to avoid wrong iteration order

		public void Add(TargetObject node)		{ mObjects.Add(node); }
		public void Remove(TargetObject node)	{ mObjects.Remove(node); }
		/// <summary>
		/// Returns active phases to the pool and empties the registry.
		/// </summary>
		public void Clear()
		{
			for(int i = 0; i < mDetects.Count; ++i)	{
				DetectPhase d = mDetects[i];
				detectPool.Dealloc(d);
			}
			mDetects.Clear();
			mObjects.Clear();
		}

		/// <summary>
		/// camp and targetRelation feed Relation.Is with the candidate's camp first, and IsTarget
		/// is a final per-object check.
		/// </summary>
		public interface ITargetPredicate
		{
			int  camp { get; }
			int  targetRelation { get; }
			bool IsTarget(TargetObject t);
		}

		/// <summary>
		/// objectValid ends sweeps and phases when false. OnContact is called once per newly hit
		/// object. OnContactFinish is called after each sweep that ends with the detect still
		/// valid.
		/// </summary>
		public interface IDetect : ITargetPredicate
		{
			bool objectValid	{ get; }
			void OnContact(TargetObject t, object context);
			void OnContactFinish();
		}

		private void Awake()
		{
			Instance = this;
			if(null == detectPool) {
				detectPool = ObjectPoolManager.Instance.AddPool<DetectPhase>(10);
			}
		}

		public void CFixedUpdate()
		{
			TargetObjectSystem Instance = TargetObjectSystem.Instance;
			List<TargetObject> tobjs = Instance.objects;
			for(int i = 0; i < tobjs.Count; ++i)	{
				TargetObject tobj = tobjs[i];
				if(null == tobj || !tobj.enabled) { continue; }
				tobj.ers.Update(TimeChannel.Always);
			}

			//update detect phase.
			if(mNewDetects.Count > 0)
			{
				// Phases queued before this point run in this frame. Phases queued while the loop
				// below runs wait in mNewDetects until the next frame.
				for(int i = 0; i < mNewDetects.Count; ++i)
				{
					mDetects.Add(mNewDetects[i]);
				}
				mNewDetects.Clear();
			}

			// The index advances only when a phase is kept, so removing one does not skip the
			// next.
			for(int i = 0; i < mDetects.Count; )
			{
				var detectPhase = mDetects[i];
				if(detectPhase.Update()){
					++i;
				}
				else {
					mDetects.RemoveAt(i);
					detectPool.Dealloc(detectPhase);
				}
			}
		}

		/// <summary>
		/// Returns -1 without touching list when the selector has no shape, otherwise the number of
		/// matches. list is optional and is cleared before filling.
		/// </summary>
		public int Select(Selector selector, ITargetPredicate pred, Transform reference, List<TargetObject> list = null, float scale = 1.0f)
		{
			if(null == selector.shape) {
				return -1;
			}

			int count = 0;
			if(null != list) {
				list.Clear();
			}
			for(int i = 0; i < mObjects.Count; ++i) {
				TargetObject t = mObjects[i];
				if(!ValidTarget(t)) { continue; }
				if(!t.visible) { continue; }
				if(!Relation.Is(t.camp, pred.camp, pred.targetRelation)) { continue; }
				if(!selector.Collide(0.0f, t.position, t.bodyRadius, reference, scale)) { continue; }
				if(!pred.IsTarget(t)) { continue; }

				if(null != list) {
					list.Add(t);
				}
				++ count;
			}
			return count;
		}

		/// <summary>
		/// Nothing is swept immediately; the phase first runs in the next CFixedUpdate.
		/// </summary>
		public void Contact(Selector selector, IDetect detect, Transform reference, object context = null,
		                    float scale = -1.0f)
		{
			if(null == selector.shape) {
				return;
			}
			DetectPhase phase = detectPool.AllocT();
			phase.Setup(selector, detect, reference, scale, context);
			
			mNewDetects.Add(phase);
		}

		public static bool ValidTarget(TargetObject target)
		{
			return 	(null != target) &&
					target.gameObject.activeInHierarchy &&
					target.enabled;
		}

		/// <summary>
		/// Only NullReferenceException is caught and logged. It ends the current sweep but not the
		/// frame's loop over phases.
		/// </summary>
		private static void Contact(Selector selector, IDetect detect,  Transform reference, float time,
		                           float scale, List<TargetObject> exists, object context)
		{
			try
			{
				ContactExceptional(selector, detect, reference, time, scale, exists, context);
			}
			catch(System.NullReferenceException e){
				Debug.LogException(e);
			}
		}

		private static void ContactExceptional(Selector selector, IDetect detect,  Transform reference, float time,
		                                       float scale, List<TargetObject> exists, object context)
		{
			TargetObjectSystem Instance 	= TargetObjectSystem.Instance;
			List<TargetObject> tobjs 		= Instance.objects;
			// objectValid is rechecked for each object, so a detect invalidated inside OnContact
			// stops the sweep at once.
			for(int i = 0; detect.objectValid && i < tobjs.Count; ++i)
			{
				TargetObject tobj = tobjs[i];
				if(!ValidTarget(tobj)) { continue; }
				// exists holds objects already hit in this phase, keeping each object to one
				// report.
				if(null != exists && exists.Contains(tobj)) { continue; }
				if(!Relation.Is(tobj.camp, detect.camp, detect.targetRelation)) { continue; }
				if(!detect.IsTarget(tobj)) { continue; }

				bool contacted = false;
				if(selector.Collide(time, tobj.position, tobj.bodyRadius, reference, scale)) {
					detect.OnContact(tobj, context);
					contacted = true;
				}

				// The trailing copy is tested with the owner's bodyRadius. A hit there notifies
				// the trailing instead of the detect, but still records the object in exists, so
				// later body hits are skipped.
				if(null != tobj.trailing) {
					if(selector.Collide(time, tobj.trailing.cachedTransform.position, tobj.bodyRadius, reference, scale))	{
						tobj.trailing.Contact(reference.GetComponent<TargetObject>());
						contacted = true;
					}
				}

				if(contacted && null != exists) {
					exists.Add(tobj);
				}
			}

			if(detect.objectValid) {
				detect.OnContactFinish();
			}
		}

		private class DetectPhase : IDisposable, IPooling
		{
			private Selector 				selector;
			private Transform 				reference;
			private IDetect					detect;
			private float					scale;
			private float 					timer;
			private float 					nextDetectTime = 0.0f;
			private List<TargetObject>  	exists = new List<TargetObject>(10);
			private object 					context;

			private float speed {
				get{ return selector.speed; }
			}

			private float duration {
				get{ return selector.duration; }
			}

			/// <summary>
			/// A non-negative detectRelex on the selector overrides the system-wide default.
			/// </summary>
			private float continousDetectRelax {
				get { return (selector.detectRelex >= 0.0f) ? selector.detectRelex : TargetObjectSystem.Instance.continousDetectRelax; }
			}

			public void Setup(Selector selector, IDetect detect, Transform reference, float scale, object context)
			{
				this.selector		= selector;
				this.detect			= detect;
				this.reference		= reference;
				this.scale			= scale;

				timer				= 0.0f;
				nextDetectTime		= 0.0f;
				exists.Clear();
				this.context 		= context;
			}

			/// <summary>
			/// Clears every reference so a pooled phase holds nothing, and resets the simulateTimer
			/// that Detect sets on the selector.
			/// </summary>
			public void Dispose()
			{
				if(null != selector) {
					selector.simulateTimer = 0.0f;
					selector 		= null;
				}
				reference 			= null;
				detect      		= null;
				scale 				= timer = nextDetectTime = 0.0f;
				exists.Clear();
				context 			=  null;
			}

			/// <summary>
			/// Update the detect state.
			/// </summary>
			/// <returns>whether need to be updated next frame</returns>
			public bool Update()
			{
				if(!detect.objectValid ){ return false; }

				if(timer >= nextDetectTime)
				{
					Detect();
				}

				// next is decided before timer advances, so a phase sweeps once more at timer
				// equal to duration before it is dropped.
				bool next = detect.objectValid && (timer < duration);
				// Time runs at selector speed: speed 2 advances timer twice as fast as the battle
				// clock.
				timer 	 += BattleUpdater.deltaTime * speed;
				return next;
			}

			void Detect()
			{
				selector.simulateTimer = timer;

				TargetObjectSystem.Contact(selector, detect, reference, timer, scale, exists, context);

				// The sweep runs at the current timer, then timer snaps back to the scheduled
				// time. With relax 0.3 and a due time of 0.3 reached at 0.5, timer becomes 0.3 and
				// the next sweep is due at 0.6. nextDetectTime is capped at duration.
				if(continousDetectRelax > 0.0f)
				{
					timer = nextDetectTime;
					nextDetectTime += continousDetectRelax;
					if(nextDetectTime > duration) {
						nextDetectTime = duration;
					}
				}
			}
		}
	}
}
