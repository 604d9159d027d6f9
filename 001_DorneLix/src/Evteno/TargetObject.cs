/*
 * Turns an object into a receiver of skill effects. Accept checks that the effect's context was
 * captured, then AcceptInternal runs the accept filter and the runner's LowerMutex check and
 * passes the effect, with the handler registered for its exact type, to the EffectRunnerSystem.
 * Handlers are created on first request and set up in Awake. Several of them build new effects
 * from id lists and send them to selected targets through Dispatch. Init registers the object with
 * TargetObjectSystem and Dispose removes it, while dying and reviving toggle enabled, which gates
 * acceptance.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using DorneLix.Evteno.SkillEffect;

namespace DorneLix.Evteno
{
	[CharacterComponent.Name("targetObject")]
	[RequireComponent (typeof(AOAttr))]
	public class TargetObject : CharacterComponent
	{
		public SyncObject syncObject;

		private float   mBodyHeight;
		private float   mBodyRadius;

		public Trailing trailing
		{
			get		{ return (null != character) ? character.trailing : null; }
		}
		/// <summary>
		/// Stored sizes are unscaled and only the x component of the world scale is applied:
		/// mBodyRadius 0.5 with lossyScale.x 2 gives bodyRadius 1.
		/// </summary>
		public float 	bodyHeight 		{ get { return mBodyHeight * cachedTransform.lossyScale.x; } }
		public float  bodyRadius		{ get { return mBodyRadius * cachedTransform.lossyScale.x; } }
		/// <summary>
		/// The body diameter in local units: bodyRadius 1 with localScale.x 2 gives 2 / 2 = 1.
		/// </summary>
		public float 	followObjectScale { get { return bodyRadius * 2 / cachedTransform.localScale.x; } }

		public AOAttr aoAttr		{ get; private set; }		

		public int camp				{ get; private set; }
		/// <summary>
		/// An object with no character is always visible. A character is hidden while stealthed or
		/// blinking, and TargetObjectSystem.Select skips hidden objects.
		/// </summary>
		public bool visible			{ get { return (null == character) || !(character.status.GetFlag(CharacterStatus.Flag.Stealth) || character.status.GetFlag(CharacterStatus.Flag.Blink)); } }
		public bool valid			{ get { return enabled && gameObject.activeInHierarchy; } }

		private EffectRunnerSystem  	mEffectRunnerSystem;
		public EffectRunnerSystem		ers 			{ get { return mEffectRunnerSystem; } }
		private AcceptFilter			mAcceptFilter = new AcceptFilter();
		public AcceptFilter				acceptFilter 	{ get { return mAcceptFilter; } }

		/// <summary>
		/// Chooses which despawn path calls Dispose: the private OnDespawned message when true,
		/// COnDespawned when false. Only one of the two calls it for a given setting.
		/// </summary>
		public bool useUnityMessage = true;

		/// <summary>
		/// Lookup is by exact type, so AcceptInternal finds this handler only for effects whose
		/// runtime type is T itself. Repeated calls return the same stored instance, so setups on
		/// it accumulate on one object.
		/// </summary>
		public EffectHandler<T> Handler<T>() where T : EffectBase
		{
			System.Type t = typeof(T);
			HandlerBase handler;
			if(!handlers.TryGetValue(t, out handler)) {
				handler = new EffectHandler<T>();
				handlers.Add(t, handler);
			}
			return (EffectHandler<T>)handler;
		}

		public bool RelationWith(Character other, int r)
		{
			return RelationWith(other.targetObject.camp, r);
		}

		public bool RelationWith(TargetObject other, int r)
		{
			return RelationWith(other.camp, r);
		}

		/// <summary>
		/// r is a relation mask (flags such as Relation.FRIEND, possibly OR-ed). The candidate's
		/// camp goes first, matching the order TargetObjectSystem uses.
		/// </summary>
		public bool RelationWith(int otherCamp, int r)
		{
			return Relation.Is(camp, otherCamp, r);
		}

		/// <summary>
		/// Throws unless ctx.Capture was called first. The effect passes to this object: if it is
		/// refused, or accepted without being kept as an instance, it is reclaimed here, so the
		/// caller must not touch it afterwards.
		/// </summary>
		public bool Accept(EffectBase e)
		{
			if(!e.ctx.captured){
				throw new System.Exception(string.Format("Effect {0} doesn't have a valid context, did you forget to capture the context before sending it",
					e.GetType().Name));
			}
			bool accepted, addInst;
			AcceptInternal(e, out accepted, out addInst); 
			if(!accepted || !addInst) {
				EffectBase.Reclaim(e);
			}
			return accepted;
		}

		public void AcceptInternal(EffectBase e, out bool accepted, out bool addInst)
		{
			accepted = false;
			addInst = false;

			// Refuses a null effect, a disabled object (for example while dying), an effect the
			// filter chain rejects, or one for which LowerMutex returns true; both outs then stay
			// false.
			if(null == e || !enabled || !mAcceptFilter.Test(e) || mEffectRunnerSystem.LowerMutex(e)) {
				return;
			}		
			HandlerBase handler;
			// handler stays null when no handler was registered for this exact type, and is passed
			// on as null.
			handlers.TryGetValue(e.GetType(), out handler);

			mEffectRunnerSystem.Add(e, handler, out accepted, out addInst);	
			if(accepted) {
				// A negative effect from a source that has a target object adds 1.0 aggro toward
				// that source.
				if(null != e.ctx.targetObject && e.aspect == EffectBase.Aspect.Negative && null != character) {
					character.aggro.Add(e.ctx.targetObject, 1.0f, true);
				}
				if(CompareTag("Player") || CompareTag("Asst")) {
					GameEvent.Fire(GameEvent.ACCEPT_EFFECT, this, e);
				}
			}			
		}

		/// <summary>
		/// Components are looked up only while unset, so a repeated Init keeps the ones already
		/// found. Each call appends this object to the system registry.
		/// </summary>
		public void Init(int camp, float bodyHeight, float bodyRadius)
		{
			if(null == syncObject) {
				syncObject = GetComponent<SyncObject>();
			}
			if(null == aoAttr) {
				aoAttr = GetComponent<AOAttr>();
			}
				
			this.camp = camp;
			mBodyHeight = bodyHeight;
			mBodyRadius = bodyRadius;
			enabled = true;
			TargetObjectSystem.Instance.Add(this);
		}

		/// <summary>
		/// Start, per-update and end callbacks for one effect type, handed to the runner together
		/// with each accepted effect.
		/// </summary>
		public interface HandlerBase {
			void Start(EffectBase e);
			bool Update(EffectBase e);
			void End(EffectBase e);
		}

		private Dictionary<System.Type, HandlerBase> handlers = new Dictionary<System.Type, HandlerBase>();

		/// <summary>
		/// Clears running effects and unregisters this object. Called from one of the two despawn
		/// paths chosen by useUnityMessage.
		/// </summary>
		void Dispose()
		{
			mEffectRunnerSystem.Clear();
			mBodyHeight = mBodyRadius = 0.0f;

			TargetObjectSystem.Instance.Remove(this);
			enabled = false;
		}

		/// <summary>
		/// Disabling stops AcceptInternal and the system's Always-channel update until OnRevive
		/// enables the object again.
		/// </summary>
		private void OnDying(TargetObject targetObject, int[] p)
		{
			enabled = false;
		}

		private void OnDead(TargetObject targetObject, int[] p)
		{
			mEffectRunnerSystem.ClearWhenDead();
		}

		private void OnRevive(TargetObject targetObject, int[] p)
		{
			enabled = true;
		}

		public override void CAwake()
		{
			Init(ccfg.camp, ccfg.bodyHeight, ccfg.bodyRadius);
		}

		public override void CStart()
		{
			if(null != character) {
				character.events.Subscribe(CharacterEvents.Event.OnDying, OnDying);
				character.events.Subscribe(CharacterEvents.Event.OnDead, OnDead);
				character.events.Subscribe(CharacterEvents.Event.OnRevive, OnRevive);
			}
		}

		/// <summary>
		/// Only the WhenActive channel runs here. TargetObjectSystem runs the Always channel for
		/// each enabled object.
		/// </summary>
		public override void CFixedUpdate()
		{
			mEffectRunnerSystem.Update(TimeChannel.WhenActive);
		}

		public override void COnDespawned()
		{
			if(!useUnityMessage) { Dispose(); }
		}

		/// <summary>
		/// The runner must exist before any Accept call, because AcceptInternal and the handlers
		/// below use it.
		/// </summary>
		public override void Awake()
		{
			mEffectRunnerSystem = new EffectRunnerSystem(this);
			// The effects it activates carry its own context, as if their caster had sent them.
			Handler<ActivateEffect>().Setup(e => {
				for(int i = 0; i < e.effects.Count; i++) {
					var fx = EffectBase.CreateEffect(e.effects[i]);
					if(null != fx) { fx.ctx.Capture(e.ctx); Accept(fx); }
				}
			});
			// The dispatching effects send theirs with their own context, each to the targets of
			// that effect's relation: the selector's picks around this object (an explosion when
			// it ends, a selection when it starts), this object when it raises the event, the
			// members of its camp with the tag.
			Handler<DispatchOnSelection>().Setup(e => DispatchAround(e, e.data.selector, e.data.effects));
			Handler<Explode>().Setup(null, null, e => DispatchAround(e, e.data.selector, e.data.effects));
			Handler<DispatchByTeamTag>().Setup(e => {
				// Iterates a copy of the registry, so objects added or removed while effects are
				// accepted do not disturb the loop.
				foreach(TargetObject t in TargetObjectSystem.Instance.objects.ToArray()) {
					if(t.camp == camp && t.CompareTag(e.data.tag)) { Dispatch(e, e.data.effects, t); }
				}
			});
			if(null != character) {
				// Subscribes when the effect starts and unsubscribes when it ends, so the event
				// listener lives only as long as the effect.
				Handler<DispatchOnEvent>().Setup(
					e => character.events.Subscribe(CharacterEvents.ToEvent(e.data.ev), e.OnEvent), null,
					e => character.events.Unsubscribe(CharacterEvents.ToEvent(e.data.ev), e.OnEvent));
			}
			if(null != character) {
				// Every incoming effect must pass each of these filters in turn. Running Immune
				// effects join the chain and leave it when they end.
				mAcceptFilter
					.Add(new StatusCheck(character))
					.Add(new DebuffResistance(character))
					.Add(new BlockingDamage(character));
				Handler<Immune>().Setup(e => mAcceptFilter.Add(e), null, e => mAcceptFilter.Remove(e));
			}
		}

		// Each effect of ids, with the context of e, to target if it is of that effect's relation.
		public static void Dispatch(EffectBase e, List<int> ids, TargetObject target)
		{
			for(int i = 0; i < ids.Count; i++) {
				var fx = EffectBase.CreateEffect(ids[i]);
				if(null == fx) { continue; }
				fx.ctx.Capture(e.ctx);
				// The target's camp is compared with the sender's camp in the context, using each
				// new effect's own relation. Effects that do not match are reclaimed here.
				if(target.RelationWith(e.ctx.camp, fx.targetRelation)) { target.Accept(fx); }
				else { EffectBase.Reclaim(fx); }
			}
		}

		private void DispatchAround(EffectBase e, int selector, List<int> ids)
		{
			var targets = new List<TargetObject>();
			// A new list is filled on each call, with the selection centred on this object's
			// transform. AnyTarget lets every relation through, so the relation check happens per
			// effect in Dispatch.
			TargetObjectSystem.Instance.Select(Selector.Create(selector), new AnyTarget(camp), cachedTransform, targets);
			for(int i = 0; i < targets.Count; i++) { Dispatch(e, ids, targets[i]); }
		}

		// Every valid target around, whatever its relation (each effect keeps to its own).
		private class AnyTarget : TargetObjectSystem.ITargetPredicate
		{
			public AnyTarget(int camp) { this.camp = camp; }
			public int camp { get; private set; }
			/// <summary>
			/// SELF, FRIEND and ENEMY OR-ed together so Select's relation test passes for any camp.
			/// </summary>
			public int targetRelation { get { return Relation.SELF | Relation.FRIEND | Relation.ENEMY; } }
			public bool IsTarget(TargetObject t) { return true; }
		}

		//if useUnityMessage is set, OnDespawned will be called by Unity
		private void OnDespawned()
		{
			if(useUnityMessage) { Dispose(); }
        }
	}
}
