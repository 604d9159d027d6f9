/*
 * Ties the Widget components on one GameObject into a scene unit. It collects them in Awake and
 * ticks them from Update and CFixedUpdate once Initialize has run. It also acts as an event hub,
 * where handlers subscribed to an Event are called by Fire or FireTo. Two callback tables are
 * kept, public and internal, and only the public one is sent and rebuilt through the SyncRig pair.
 * Serialize and Deserialize turn the transform, id, prefab name, active flag and widget data into
 * an swc.Rig and back.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Evteno.Sync;
using DorneLix.Util;
using System;
using ProtoBuf;

namespace DorneLix.Evteno.SceneWidgets {
	[ RequireComponent( typeof( SyncObject ) ) ]
	[ AddComponentMenu( "Scene Widgets/SW Rig" ) ]
	public class Rig : MonoBehaviour, IUpdate {
		public enum Event {
			None		 						= 0,
			OnHit 								= 1,
			OnDestroy 							= 2,
			OnTrigger 							= 3,
			OnStoryFinish 						= 4,
			OnTransportFinish 					= 5,
			OnLeavesCoveredHoleFinish 			= 6,
			OnVictimDisappear 					= 7,
			OnTreasureChestOpen 				= 8,
			OnMonsterDead                       = 9,
			OnGroupMonstersAllDead              = 10,
			OnAnimationEnd                      = 11,
			OnHealthChestOpen                   = 12,
			OnSwitchOn							= 13,
			OnSwitchOff							= 14,
			OnGateOpen							= 15,
			OnGateClose							= 16,
			OnDeactivate						= 17,
			OnTargetInSight						= 18,
			OnRangedWeaponFired					= 19,
			OnCounterTrigger					= 20,
			OnAllMonsterSpawed		            = 21,
			OnSceneActive		            	= 22,
			OnSceneDeactive		                = 23,
			OnShowBossEnd						= 24,
			OnCounterInc						= 25,
			OnScoreChange						= 26,
			OnCZCaptured						= 27,
			OnCZTargetScoreReached				= 28,
			OnRandomSelected					= 29,
			OnEffectsDispatched					= 30,
		}

		/// <summary>
		/// Handler signature for every subscription; p carries the event-specific arguments, passed
		/// through from Fire unchanged.
		/// </summary>
		public delegate void OnEventD( Rig sourceRig, Event e, params object[] p );

		/// <summary>
		/// Stays -1 until Root.Deserialize or Deserialize sets it; it feeds the sync id in
		/// Initialize, Root.FindRig and the packed uid in Root.FindWidget.
		/// </summary>
		public int id = -1;
		public string prefab;
		public List< Widget > widgets = new List<Widget>();
		public Root root;

		private int m_fireSeq = 0;
		/// <summary>
		/// Public subscriptions: cleared by Initialize and by an incoming SyncRig message, and the
		/// only table written into the sync message.
		/// </summary>
		private CallbackDict m_events = new CallbackDict();
		/// <summary>
		/// Internal subscriptions: cleared only by Initialize and never synced.
		/// </summary>
		private CallbackDict m_internalEvents = new CallbackDict();

		/// <summary>
		/// Parses an event name into the Event enum through EnumCvt.
		/// </summary>
		public static Event ToEvent( string e) {
			return EnumCvt< Event >.Get( e, false );
		}

		/// <summary>
		/// Builds a new list on each read: first the two scene events every rig fires from OnActive
		/// and OnDeactive, then each widget's emitted events in widget order. Duplicates are kept,
		/// and null widgets or null lists are skipped.
		/// </summary>
		public List< Event > emitEvents {
			get {
				List< Event > evs = new List< Event >();
				evs.Add( Event.OnSceneActive );
				evs.Add( Event.OnSceneDeactive );
				widgets.ForEach( ( w ) => {
					if ( null != w && null != w.emitEvents ) {
						evs.AddRange( w.emitEvents );
					}
				});
				return evs;
			}
		}

		/// <summary>
		/// Walks the callbacks registered for e in list order, skipping disposed or expired ones;
		/// BeginList is paired with EndList after the loop.
		/// </summary>
		private void Fire( Event e, CallbackDict dict, params object[] p ) {
			var callbackList = dict.BeginList( ( int )e );
			if ( null != callbackList ) {
				for ( int i = 0; i < callbackList.Count; i++ ) {
					Callback callback = callbackList[ i ];
					if ( callback.disposed || callback.expired ) {
						continue;
					}
					// 需要通过 Invoke 才能检测到目标对象是否已经被销毁
					OnEventD onEvent = ( OnEventD )callback.Invoke();
					LogFire( e, callback );
					onEvent( this, e, p );
				}
				dict.EndList( ref callbackList );
			}
		}

		private void FireTo( Event e, CallbackDict dict, object target, params object[] p ) {
			var callbackList = dict.BeginList( ( int )e );
			if ( null != callbackList ) {
				for ( int i = 0; i < callbackList.Count; i++ ) {
					Callback callback = callbackList[ i ];
					// Same walk as Fire, but only callbacks whose delegate target is exactly
					// target run, so one object can be signalled without calling the other
					// listeners of that event.
					if ( callback.disposed || callback.expired || callback.func.Target != target ) {
						continue;
					}
					// 需要通过 Invoke 才能检测到目标对象是否已经被销毁
					OnEventD onEvent = ( OnEventD )callback.Invoke();
					LogFire( e,  callback );
					onEvent( this, e, p );
				}
				dict.EndList( ref callbackList );
			}
		}

		/// <summary>
		/// Because of the Conditional attribute, calls to this method are compiled out unless
		/// SPY_DEBUG is defined.
		/// </summary>
		[ System.Diagnostics.Conditional( "SPY_DEBUG" ) ]
		private void LogFire( Event e, Callback callback ) {
			if ( callback.func.Target is Widget ) {
				Widget target = ( Widget )callback.func.Target;
				if ( target.rig != this ) {
				}
			}
		}

		public void Fire( Event e, params object[] p ) {
			// Public subscribers run before internal ones for the same event.
			Fire( e, m_events, p );
			Fire( e, m_internalEvents, p );
		}

		public void FireTo( Event e, object target, params object[] p ) {
			FireTo( e, m_events, target, p );
			FireTo( e, m_internalEvents, target, p );
		}

		public void Subscribe( Event e, OnEventD onEvent, int triggerCount = -1 ) {
			// Event.None and null handlers are ignored; triggerCount defaults to -1 and is handed
			// to CallbackDict as is.
			if ( Event.None != e && null != onEvent ) {
				m_events.Add( ( int )e, onEvent, triggerCount );
			}
		}

		public void Unsubscribe( Event e, OnEventD onEvent ) {
			if ( Event.None != e && null != onEvent ) {
				m_events.Remove( ( int )e, onEvent );
			}
		}

		public void InternalSubscribe( Event e, OnEventD onEvent, int triggerCount = -1 ) {
			// A count of 0 is turned into 1 before it is stored; unlike Subscribe, only Event.None
			// is filtered here.
			if ( triggerCount == 0 ) {
				triggerCount = 1;
			}
			if ( Event.None != e ) {
				m_internalEvents.Add( ( int )e, onEvent, triggerCount );
			}
		}

		public void InternalUnsubscribe( Event e, OnEventD onEvent ) {
			if ( Event.None != e ) {
				m_internalEvents.Remove( ( int )e, onEvent );
			}
		}

		/// <summary>
		/// Exposes only the public table; internal subscriptions cannot be reached through it.
		/// </summary>
		public CallbackDict callbackDict {
			get {
				return m_events;
			}
		}

		public SyncObject syncObject {
			get;
			private set;
		}

		public bool initialized {
			get;
			private set;
		}

		public Widget FindWidget( int id ) {
			return widgets.Find( ( v ) => {
				return v.id == id;
			} );
		}
		/// <summary>
		/// Returns the first widget assignable to T in list order, so subclasses match too; returns
		/// null when there is none.
		/// </summary>
		public T FindWidget< T >() where T : Widget {
			for ( int i = 0; i < widgets.Count; i++ ) {
				if ( widgets[ i ] is T ) {
					return ( T )widgets[ i ];
				}
			}
			return null;
		}

		/// <summary>
		/// Refills the list with the Widget components on this GameObject, in GetComponents order.
		/// </summary>
		public void CollectWidgets() {
			GetComponents< Widget >( widgets );
		}

		/// <summary>
		/// Clears both subscription tables, then gives the SyncObject the id 100 + startIndex + id;
		/// for example, startIndex 1000 and rig id 7 give 1107. Both SyncRig overloads are
		/// registered, one building the message and one applying it. initialized is set last, which
		/// lets Update and CFixedUpdate start ticking widgets.
		/// </summary>
		public void Initialize( int startIndex ) {
			m_fireSeq = 0;
			m_events.Clear();
			m_internalEvents.Clear();
			syncObject.Init( BattlefieldManager.Instance.isHost, 100 + startIndex + id );
			syncObject.RegisterSync< proto.MSG_CC_SyncRig >( SyncRig, SyncRig );
			initialized = true;
		}

		public void OnActive() {
			Fire( Event.OnSceneActive );
		}

		public void OnDeactive() {
			Fire( Event.OnSceneDeactive );
		}

		public bool activeSelf {
			get {
				return gameObject.activeSelf;
			}
		}

		public bool activeInHierarchy {
			get {
				return gameObject.activeInHierarchy;
			}
		}

		/// <summary>
		/// Same filter as Update: a widget ticks only when the rig is initialized and the widget is
		/// both enabled and initialized.
		/// </summary>
		public void CFixedUpdate() {
			if ( initialized ) {
				for ( int i = 0; i < widgets.Count; i++ ) {
					if ( widgets[ i ].enabled && widgets[ i ].initialized ) {
						widgets[ i ].CFixedUpdate();
					}
				}
			}
		}

		/// <summary>
		/// A missing SyncObject is added and logged, so later code can rely on syncObject being
		/// set. Widgets are collected here, before Initialize.
		/// </summary>
		private void Awake() {
			syncObject = GetComponent< SyncObject >();
			if ( null == syncObject ) {
				syncObject = gameObject.AddComponent< SyncObject >();
				Debug.LogError( "SyncObject is missing:" + name );
			}
			syncObject.cachedTransform = transform;
			CollectWidgets();
		}

		private void Update() {
			if ( initialized ) {
				for ( int i = 0; i < widgets.Count; i++ ) {
					if ( widgets[ i ].enabled && widgets[ i ].initialized ) {
						widgets[ i ].CUpdate();
					}
				}
			}
		}

		private void OnSpawned() {
			BattleUpdater.Add( this );
		}

		private void OnDespawned() {
			BattleUpdater.Remove( this );
		}

		/// <summary>
		/// Sets the local height to 0 on the live transform, not just in the saved copy.
		/// </summary>
		private void ZeroHeight() {
			Vector3 tmp = transform.localPosition;
			tmp.y = 0;
			transform.localPosition = tmp;
		}

		public swc.Rig Serialize() {
			// Because of ZeroHeight, the stored position always has y equal to 0, and the rig is
			// moved to that height in the scene as well.
			ZeroHeight();
			swc.Rig d = new swc.Rig {
				transform = new proto.T {
					position = new proto.V3 {
						x = transform.localPosition.x,
						y = transform.localPosition.y,
						z = transform.localPosition.z
					},
					rotation = new proto.V3 {
						x = transform.localRotation.eulerAngles.x,
						y = transform.localRotation.eulerAngles.y,
						z = transform.localRotation.eulerAngles.z
					},
					scale = new proto.V3 {
						x = transform.localScale.x,
						y = transform.localScale.y,
						z = transform.localScale.z
					}
				},
				id = id,
			};
			// A null or empty prefab is left out of the message, and Deserialize detects this
			// through prefabSpecified.
			if ( null != prefab && prefab.Length > 0 ) {
				d.prefab = prefab;
			}
			for ( int i = 0; i < widgets.Count; i++ ) {
				d.widgets.Add( widgets[ i ].Serialize() );
			}
			d.name = name;
			d.active = gameObject.activeSelf;
			return d;
		}

		public void Deserialize( swc.Rig d ) {
			transform.localPosition = new Vector3( d.transform.position.x, d.transform.position.y, d.transform.position.z );
			transform.localRotation = Quaternion.Euler( d.transform.rotation.x, d.transform.rotation.y, d.transform.rotation.z );
			transform.localScale = new Vector3( d.transform.scale.x, d.transform.scale.y, d.transform.scale.z );
			id = d.id;
			if ( d.prefabSpecified ) {
				prefab = d.prefab;
			}
			// Widgets already on the object are matched by saved id. A match is reused only if its
			// runtime type equals the registered type for the saved type index.
			CollectWidgets();
			for ( int i = 0; i < d.widgets.Count; i++ ) {
				swc.Widget widgetData = d.widgets[ i ];
				Widget widget = FindWidget( widgetData.id );
				if ( null != widget && widget.GetType() == WidgetType.types[ widgetData.type ].widgetType ) {
					widget.id = widgetData.id;
				} else {
					// Otherwise a new component of that type is added and given the list size as
					// its id before its Deserialize runs. For example, with 3 widgets already
					// present, the new one gets 4, whatever id was saved.
					widget = ( Widget )gameObject.AddComponent( WidgetType.types[ widgetData.type ].widgetType );
					widgets.Add( widget );
					widget.id = widgets.Count;
				}
				widget.Deserialize( widgetData );
			}

			name = d.name;
			// Activation is applied last, after every widget has its data.
			gameObject.SetActive( d.active );
		}

		public void ChangeHost( bool isHost ) {
			// The master flag follows isHost on the SyncObject and is passed on to each widget.
			syncObject.isMasterObject = isHost;
			for ( int i = 0; i < widgets.Count; i++ ) {
				widgets[ i ].ChangeHost( isHost );
			}
		}

		/// <summary>
		/// Builds the sync message from the active flag, every public subscription and each
		/// widget's enabled flag. Each callback target is cast to Widget, and the subscription is
		/// described by name: its rig id, widget id, method name and remaining trigger count, so
		/// the receiver can rebuild it.
		/// </summary>
		public IExtensible SyncRig() {
			proto.MSG_CC_SyncRig message = new proto.MSG_CC_SyncRig {
				active = gameObject.activeSelf
			};
			foreach ( var kv in m_events.events ) {
				foreach ( var cb in kv.Value ) {
					Widget w = ( Widget )cb.func.Target;
					proto.MSG_CC_SyncRig.SyncCallback func = new proto.MSG_CC_SyncRig.SyncCallback {
						ev = kv.Key,
						target_rig_id = w.rig.id,
						target_widget_id = w.id,
						method_name = cb.func.Method.Name,
						trigger_count = cb.timesLeft
					};
					message.sync_callback.Add( func );
				}
			}
			for ( int i = 0; i < widgets.Count; i++ ) {
				proto.MSG_CC_SyncRig.WidgetActive wa = new proto.MSG_CC_SyncRig.WidgetActive {
					id = widgets[ i ].id,
					active = widgets[ i ].enabled
				};
				message.widget_active_flags.Add( wa );
			}
			return message;
		}

		/// <summary>
		/// Replaces local state with the message: it sets the active flag, clears the public table,
		/// resubscribes each described callback, then applies the widget enabled flags.
		/// </summary>
		public void SyncRig( IExtensible syncMessage ) {
			proto.MSG_CC_SyncRig message = ( proto.MSG_CC_SyncRig )syncMessage;
			gameObject.SetActive( message.active );
			m_events.Clear();
			for ( int i = 0; i < message.sync_callback.Count; i++ ) {
				proto.MSG_CC_SyncRig.SyncCallback scb = message.sync_callback[ i ];
				// Entries whose rig or widget cannot be found are dropped without a log.
				Rig targetRig = root.FindRig( scb.target_rig_id );
				if ( null != targetRig ) {
					Widget target = targetRig.FindWidget( scb.target_widget_id );
					if ( null != target ) {
						// Type.GetMethod(string) finds only public methods and throws
						// AmbiguousMatchException if the name is overloaded; a name that is not
						// found is logged and skipped.
						var method = target.GetType().GetMethod( scb.method_name );
						if ( null == method ) {
							Debug.LogError( "can't find method: " + scb.method_name );
							continue;
						}
						Rig.OnEventD func = ( Rig.OnEventD )Delegate.CreateDelegate( typeof( Rig.OnEventD ), target, method );
						Subscribe( ( Rig.Event )scb.ev, func, scb.trigger_count );
					}
				}
			}
			for ( int i = 0; i < message.widget_active_flags.Count; i++ ) {
				Widget widget = FindWidget( message.widget_active_flags[ i ].id );
				if ( null != widget ) {
					widget.enabled = message.widget_active_flags[ i ].active;
				}
			}
		}

		/// <summary>
		/// Explicit IUpdate member, backed by the MonoBehaviour enabled flag.
		/// </summary>
		bool IUpdate.enabled {
			get {
				return base.enabled;
			}
		}
	}
}
