/*
 * Scene widgets are MonoBehaviour components on a Rig that react to rig events and store
 * themselves in protobuf messages. Each EventDelegate names a source rig, an event and a public
 * method of the widget. Initialize resolves that name by reflection and subscribes it to the
 * source rig. Serialize writes the id, the type's index in WidgetType.types, the enabled state,
 * the valid external delegates and the subclass's own data. Deserialize reverses this, taking type
 * data either from the embedded bytes or from a shared global file cached per prefab and type.
 * Subclasses such as ActiveSwitch and ChangeMaterial register sync stubs in Initialize so they can
 * send and apply their state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.IO;
using DorneLix.Evteno;
using DorneLix.Evteno.Sync;
using UnityEngine;

using ProtoBuf;
namespace DorneLix.Evteno.SceneWidgets
{
    /// <summary>
    /// Base component for scene widgets. It expects a Rig on the same GameObject, because
    /// EventDelegate lookups, globalDatName, sync registration and error messages all go through
    /// GetComponent&lt;Rig&gt;().
    /// </summary>
    [AddComponentMenu("Scene Widgets/SW Widget")]
    public class Widget : MonoBehaviour {
        /// <summary>
        /// Widget id within its rig. Serialize and Deserialize write and read it, and it forms the
        /// low 16 bits of uniqueId.
        /// </summary>
        public int id;
        /// <summary>
        /// One subscription: when rig raises ev, the widget's public method named methodName is
        /// called. triggerCount is passed through to Rig.Subscribe. The owning widget is given at
        /// construction so the method can be bound to that instance.
        /// </summary>
        [Serializable]
        public class EventDelegate
        {
            /// <summary>
            /// Thrown by Deserialize when the referenced rig cannot be found. Widget.Deserialize
            /// catches it for each delegate, logs it and drops only that delegate.
            /// </summary>
            public class SerializeException : System.ApplicationException
            {
                public SerializeException(string message) : base(message)
                {
                }
            }

            public Rig rig;
            public Rig.Event ev;
            public int triggerCount = 1;
            public string methodName;

            public Widget widget;

            public EventDelegate(Widget widget)
            {
                this.widget = widget;
            }

            private Rig.OnEventD m_callback;
            /// <summary>
            /// Resolves lazily, and resolves again whenever methodName no longer matches the cached
            /// delegate's method name, so a changed methodName takes effect on the next access. It
            /// yields null when the method is missing or cannot be bound.
            /// </summary>
            public Rig.OnEventD callback
            {
                get
                {
                    if (m_callback == null || String.Compare(m_callback.Method.Name, methodName) != 0)
                    {
                        m_callback = GetMethod(methodName);
                    }
                    return m_callback;
                }
            }

            public swc.EventDelegate Serialize()
            {
                // A delegate with no rig or with Event.None produces null, and Widget.Serialize
                // removes such delegates from externalListener.
                if (null != rig && Rig.Event.None != ev)
                {
                    var d = new swc.EventDelegate();
                    // The rig is stored by id only, so Deserialize has to look it up again under
                    // the same root.
                    d.rig_id = rig.id;
                    d.ev = (int)ev;
                    d.method_name = methodName;
                    d.trigger_count = triggerCount;
                    return d;
                }
                return null;
            }

            public void Deserialize(swc.EventDelegate d)
            {
                // Looks up the rig under the owning widget's root. All fields are assigned before
                // the null check, so the exception message can report the stored values of the
                // failed delegate.
                rig = widget.rig.root.FindRig(d.rig_id);
                ev = (Rig.Event)d.ev;
                triggerCount = d.trigger_count;
                methodName = d.method_name;
                if (null == rig)
                {
                    throw new SerializeException(String.Format("scene:{0} {1}.{2} EventDelegate.Deserialize Error: rig missig => {3}.{4} {5} {6}",
                        widget.rig.root.sceneId, widget.rig.id, widget.id,
                        d.rig_id, ev, methodName, triggerCount));
                }
            }

            public void Initialize()
            {
                // Reading callback performs the reflection lookup. A delegate whose method cannot
                // be bound is skipped here without a further message, because GetMethod has
                // already logged the reason.
                var cb = callback;
                if (null != cb)
                {
                    rig.Subscribe(ev, cb, triggerCount);
                }
            }

            private Rig.OnEventD GetMethod(string methodName)
            {
                try
                {
                    // Type.GetMethod with only a name finds public methods, including inherited
                    // ones. An overloaded name makes it throw, and the catch below turns that into
                    // a logged null.
                    var mi = widget.GetType().GetMethod(methodName);
                    if (null == mi)
                    {
                        Debug.LogError(String.Format(
                            "method:{0} is not found on {1}.{2}.{3}",
                            methodName, widget.rig.id, widget.id, widget.GetType().Name));
                        return null;
                    }
                    // CreateDelegate binds the method to this widget instance and throws if the
                    // signature does not match Rig.OnEventD. The catch logs that and returns null
                    // instead of letting Initialize fail.
                    var @delegate = Delegate.CreateDelegate(typeof(Rig.OnEventD), widget, mi);
                    return (Rig.OnEventD) @delegate;
                }
                catch (Exception e)
                {
                    Debug.LogError(e);
                    return null;
                }
            }
        }
            
        /// <summary>
        /// Marker for widget methods meant to act as event callbacks. It carries no data, may
        /// appear once per method and is not inherited.
        /// </summary>
        [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = false)]
        public class EventMethodAttribute : Attribute
        {
        }

        /// <summary>
        /// Initialize subscribes both lists, but only externalListener is written by Serialize and
        /// rebuilt by Deserialize.
        /// </summary>
        public List<EventDelegate> internalListener = new List<EventDelegate>();
        public List<EventDelegate> externalListener = new List<EventDelegate>();

        private Rig m_rig;
        public Rig rig
        {
            get
            {
                // Cached on first access. If no Rig is present, the lookup runs again on every
                // access.
                if (null == m_rig)
                {
                    m_rig = GetComponent<Rig>();
                }
                return m_rig;
            }
        }

        private Transform m_cachedTransform;
        public Transform cachedTransform
        {
            get
            {
                if (null == m_cachedTransform)
                {
                    m_cachedTransform = transform;
                }
                return m_cachedTransform;
            }
        }

        // internal listeners and external listeners
        public List<EventDelegate> eventDelegates
        {
            get
            {
                // Builds a new list on each call with internal entries first, so callers can
                // change it without touching either source list.
                var all = new List<EventDelegate>();
                all.AddRange(internalListener);
                all.AddRange(externalListener);
                return all;
            }
        }

        /// <summary>
        /// Shared data file name for each prefab and widget type. For example, a prefab path ending
        /// in Gate.prefab on a HealthStar widget gives Gate.prefab.HealthStar, and every widget of
        /// that type on that prefab reads the same file.
        /// </summary>
        public string globalDatName { get { return String.Format("{0}.{1}", Path.GetFileName(rig.prefab), GetType().Name); } }

        /// <summary>
        /// Static, so one serializer and one global-data cache serve every widget instance for the
        /// whole process. Nothing here removes cache entries.
        /// </summary>
        private static Serializer serializer = new Serializer();
        private static Dictionary<string, IExtensible> globalDatCache = new Dictionary<string, IExtensible>();

        /// <summary>
        /// Packs the rig id into the high bits and the widget id into the low 16 bits. Rig 3 and
        /// widget 5 give (3 &lt;&lt; 16) | 5 = 196613. A widget id of 65536 or more overlaps the
        /// rig bits, and without a rig only id is returned.
        /// </summary>
        public int uniqueId
        {
            get
            {
                if (null != rig)
                {
                    return (rig.id << 16) | id;
                }
                return id;
            }
        }

        public bool initialized { get; private set; }

        /// <summary>
        /// Maps each registered message type to its stub. Initialize clears this map, so subclasses
        /// must call base.Initialize before RegisterSync or the stubs they register are lost.
        /// </summary>
        private Dictionary<System.Type, Stub> mStubMap = new Dictionary<System.Type, Stub>();

        protected MonoBehaviour globalInvoker
        {
            get
            {
                return SceneWidgetManager.Instance;
            }
        }
        protected BattlefieldManager battlefield { get { return BattlefieldManager.Instance; } }
        protected BattleTimeManager battleTime { get { return BattleTimeManager.Instance; } }
        /// <summary>
        /// Multiplayer behavior is turned off while LockedStepTester is active, even in a
        /// multiplayer battle.
        /// </summary>
        protected bool multiplayer { get { return battlefield.Multiplayer && !LockedStepTester.active; } }
        protected bool isMasterObject
        {
            get { return rig.syncObject.isMasterObject; }
        }

        protected bool cachedSyncWhenInactive
        {
            set { rig.syncObject.cachedSyncWhenInactive = value; }
        }

        /// <summary>
        /// Events this widget type can raise; the base type declares none.
        /// </summary>
        public virtual Rig.Event[] emitEvents { get { return null; } }

        public virtual void ChangeHost(bool isHost)
        {
        }

        public virtual void CUpdate()
        {
        }

        public virtual void CFixedUpdate()
        {
        }

        /// <summary>
        /// Subscribes every internal and external delegate to its source rig, then empties the stub
        /// map and marks the widget initialized. Overrides call this first and register their sync
        /// messages afterwards.
        /// </summary>
        public virtual void Initialize()
        {
            var arr = eventDelegates;
            for (int i = 0; i < arr.Count; i++)
            {
                arr[i].Initialize();
            }
            mStubMap.Clear();
            initialized = true;
        }

        /// <summary>
        /// only valid in Initialize, after RegisterSync
        /// </summary>
        protected T SyncMsg<T>() where T : IExtensible
        {
            // The indexer throws KeyNotFoundException when no stub was registered for T.
            var st = mStubMap[typeof(T)];
            return st.Message<T>();
        }

        protected void RegisterSync<T>(Stub.ApplySync applySync, Stub.FullSyncOut fullSyncOut = null)
            where T : IExtensible
        {
            // Registration goes through the rig's sync object. Dictionary.Add throws if the same
            // message type is registered twice on one widget.
            var st = rig.syncObject.RegisterSync<T>(applySync, fullSyncOut);
            mStubMap.Add(typeof (T), st);
        }

        // widget data serialize, use ProtoContract
        protected virtual IExtensible SerializeData()
        {
            // A null result makes Serialize leave swc.Widget.data unset.
            return null;
        }
        protected virtual void DeserializeData(IExtensible d)
        {
        }

        /// <summary>
        /// Receives the shared file data for types flagged globalDat in WidgetType.types; those
        /// types do not get DeserializeData.
        /// </summary>
        protected virtual void DeserializeGlobal(IExtensible d)
        {
        }

        protected bool ExternalRigEvent(RigEvent re)
        {
            // Both overloads compare a rig-event key with each external listener's key. The result
            // is true only when some external listener has that rig and event.
            return ExternalRigEvent(RigEvent.ToKey(re));
        }

        protected bool ExternalRigEvent(int re)
        {
            for (int i = 0; i < externalListener.Count; i++)
            {
                var l = externalListener[i];
                if (re == RigEvent.ToKey(l.rig, l.ev))
                {
                    return true;
                }
            }
            return false;
        }

        #region class member serialize

        /// <summary>
        /// Position in WidgetType.types. FindIndex throws for a type missing from that list, so
        /// Serialize fails for an unregistered widget type.
        /// </summary>
        private int typeIndex { get { return WidgetType.FindIndex(GetType()); } }

        public swc.Widget Serialize()
        {
            var wd = new swc.Widget();
            wd.id = id;
            wd.type = typeIndex;
            wd.enabled = enabled;

            // The index advances only when a delegate is kept and invalid ones are removed in
            // place. After Serialize, externalListener holds exactly the delegates that were
            // written.
            int i = 0;
            while (i < externalListener.Count)
            {
                var d = externalListener[i].Serialize();
                if (null != d)
                {
                    wd.event_delegates.Add(d);
                    ++i;
                }
                else
                {
                    externalListener.RemoveAt(i);
                }
            }
            var p = SerializeData();
            if (null != p)
            {
                // The subclass message is stored as a nested byte array. 4096 is only the starting
                // capacity, and the stream grows as needed.
                using (var ms = new MemoryStream(4096))
                {
                    serializer.Serialize(ms, p);
                    wd.data = ms.ToArray();
                }
            }
            return wd;
        }

        public void Deserialize(swc.Widget d)
        {
            // Restores the enabled state first, then replaces all external listeners. A delegate
            // whose rig is missing is logged and skipped while the others still load.
            enabled = d.enabled;
            externalListener.Clear();
            for (int i = 0; i < d.event_delegates.Count; i++)
            {
                try
                {
                    var ed = new EventDelegate(this);
                    ed.Deserialize(d.event_delegates[i]);
                    externalListener.Add(ed);
                }
                catch (EventDelegate.SerializeException e)
                {
                    Debug.LogException(e);
                }
            }
            // d.type indexes WidgetType.types directly, which is why the order of that table must
            // stay fixed.
            var widgetType = WidgetType.types[d.type];
            var dt = widgetType.contractType;
            // Types registered without a contract type carry no data, so deserialization ends
            // after the listeners.
            if (null == dt)
            {
                return;
            }
            // Embedded bytes are used only for non-global types and only when the message has
            // data. Global types ignore any embedded bytes and load the shared file instead.
            if (!widgetType.globalDat && d.dataSpecified)
            {
                using (var ms = new MemoryStream(d.data))
                {
                    var length = ms.Length;
                    // Deserializes into the registered contract type. A null result is logged with
                    // the scene, rig and widget ids and the stream length, and DeserializeData
                    // receives that same result.
                    object e = serializer.Deserialize(ms, null, dt);
                    if (null == e)
                    {
                        Debug.LogError(String.Format("widget data failed to deserialize from stream, scene:{0}, rig:{1}, widget:{2}.{3}, stream length:{4}",
                            rig.root.sceneId, rig.id, id, widgetType.widgetType.Name, length));
                    }
                    DeserializeData((IExtensible)e);
                }
            }
            else if (widgetType.globalDat)
            {
                ReadGlobalDat(dt);
            }
        }

        /// <summary>
        /// Returns the cached data when present. Otherwise it reads the file through IO.sw.Read,
        /// passing !Application.isPlaying, and caches only non-null results, so a missing file is
        /// read again on each later deserialize.
        /// </summary>
        private void ReadGlobalDat(Type contractType)
        {
            IExtensible data;
            if (!globalDatCache.TryGetValue(globalDatName, out data))
            {
                data = IO.sw.Read(contractType, globalDatName, !Application.isPlaying);
                if (null != data)
                {
                    globalDatCache.Add(globalDatName, data);
                }
            }
            if (null != data)
            {
                DeserializeGlobal(data);
            }
        }
        #endregion

        #region widget types

        /// <summary>
        /// Widget subclass with no members of its own.
        /// </summary>
        public class PlaceHolder : Widget { }
        #endregion
    }

/// <summary>
/// Registry that pairs each widget class with its protobuf contract type and a flag for shared
/// global data.
/// </summary>
public class WidgetType {
    public Type widgetType;
    public Type contractType;
    public bool globalDat;

    public WidgetType(Type wt, Type ct = null, bool g = false)
    {
        widgetType = wt;
        contractType = ct;
        globalDat = g;
    }

    /// <summary>
    /// A widget's position in this array is its serialized type number, so appending is the only
    /// change that keeps saved scenes readable. Entries without a contract type store no data, and
    /// entries marked true load their data from the shared global file.
    /// </summary>
    public static WidgetType[] types = new WidgetType[]
    {
        // do NOT delete or alter order!!!!!
        new WidgetType(typeof(Trigger), typeof(swc.WidgetTrigger)),
        new WidgetType(typeof(Story), typeof(swc.WidgetStory)),
        new WidgetType(typeof(DynamicWall), typeof(swc.WidgetDynamicWall)),
        new WidgetType(typeof(MonsterSpawnpoint), typeof(swc.WidgetMonsterSpawnpoint)),
        new WidgetType(typeof(Bubble), typeof(swc.WidgetBubble)),
        new WidgetType(typeof(Transport), typeof(swc.WidgetTransport)),
        new WidgetType(typeof(TargetScanner)),
        new WidgetType(typeof(SWAnimation), typeof(swc.WidgetSWAnimation)),
        new WidgetType(typeof(Sfx), typeof(swc.WidgetSfx)),
        new WidgetType(typeof(DirectorGuide), typeof(swc.WidgetDirectorGuide)),
        new WidgetType(typeof(EventRebind), typeof(swc.WidgetEventRebind)),
        new WidgetType(typeof(MapIcon)),
        new WidgetType(typeof(Counter), typeof(swc.WidgetCounter)),
        new WidgetType(typeof(HealthStar), typeof(swc.WidgetHealthStar), true),
        new WidgetType(typeof(TreasureChestReward), typeof(swc.WidgetTreasureChestReward)),
        new WidgetType(typeof(LeavesCoveredHole)),
        new WidgetType(typeof(Destination), typeof(swc.WidgetDestination)),
        new WidgetType(typeof(Static), typeof(swc.WidgetStatic)),
        new WidgetType(typeof(PlayerSpawnpoint), typeof(swc.WidgetPlayerSpawnpoint)),
        new WidgetType(typeof(ActiveSwitch)),
        new WidgetType(typeof(TimeTrigger), typeof(swc.WidgetTimeTrigger)),
        new WidgetType(typeof(SWAnimator)),
        new WidgetType(typeof(LogicTrigger), typeof(swc.WidgetLogicTrigger)),
        new WidgetType(typeof(EventFlip), typeof(swc.WidgetEventFlip)),
        new WidgetType(typeof(ChangeMaterial)),
        new WidgetType(typeof(Notice), typeof(swc.WidgetNotice)),
        new WidgetType(typeof(Guide), typeof(swc.WidgetGuide)),
        new WidgetType(typeof(TopMark), typeof(swc.WidgetTopMark)),
        new WidgetType(typeof(MeleeHit), typeof(swc.WidgetMeleeHit), true),
        new WidgetType(typeof(Conveyer), typeof(swc.WidgetConveyer)),
        new WidgetType(typeof(DebugWidget)),

        new WidgetType(typeof(CombatBase), typeof(swc.WidgetCombatBase)),
        new WidgetType(typeof(CombatTarget)),

        new WidgetType(typeof(RangedWeaponController), typeof(swc.WidgetRangedWeaponController), true),
        new WidgetType(typeof(RoutePoint)),

        new WidgetType(typeof(StoryActor), typeof(swc.WidgetStoryActor)),
        new WidgetType(typeof(ReclaimMonster)),
        new WidgetType(typeof(PlayShowBoss), typeof(swc.WidgetPlayShowBoss)),
        new WidgetType(typeof(Vfx), typeof(swc.WidgetVfx)),
        new WidgetType(typeof(BubbleActor), typeof(swc.WidgetBubbleActor)),
        new WidgetType(typeof(InfiniteStageController), typeof(swc.WidgetInfiniteStage)),
        new WidgetType(typeof(Environment), typeof(swc.WidgetEnvironment)),

        new WidgetType(typeof(ConflictZone), typeof(swc.WidgetConflictZone)),
        new WidgetType(typeof(ConflictZoneScore), typeof(swc.WidgetConflictZoneScore)),

        new WidgetType(typeof(ScaleSwitch)),
        new WidgetType(typeof(DispatchEffects), typeof(swc.WidgetDispatchEffects)),
        new WidgetType(typeof(Random), typeof(swc.WidgetRandom)),
    };

    /// <summary>
    /// Linear search by exact type, so a subclass of a registered type does not match. A miss
    /// throws with the type's name.
    /// </summary>
    public static int FindIndex(System.Type widgetType)
    {
        var index = Array.FindIndex(types, t => t.widgetType == widgetType);
        if (-1 == index)
        {
            throw new Exception(String.Format("failed to find {0}, did you forget to register {0} to Widget.widgetTypes", widgetType.Name));
        }
        return index;
    }

    public static WidgetType Find(System.Type widgetType)
    {
        // Same lookup, but returns the entry instead of its index.
        return types[FindIndex(widgetType)];
    }
}

/// <summary>
/// ActiveSwitch
/// it control GameObject active state according to event, if switch is not valid, it will control itself
/// </summary>
[AddComponentMenu("Scene Widgets/SW ActiveSwitch")]
public class ActiveSwitch : Widget
{
    /// <summary>
    /// Each target pairs a rig event with a GameObject, and several targets may share one event.
    /// Sync messages use the order of this list.
    /// </summary>
    public List<Target> targets = new List<Target>();

    /// <summary>
    /// Static, so the fade speed is shared by all ActiveSwitch instances.
    /// </summary>
    public static float sFadeSpeed = 10f;

    [EventMethod]
    public void Active(Rig sourceRig, Rig.Event e, params object[] p)
    {
        // Activates every target bound to this source rig and event. When none is bound, it
        // activates this widget's own GameObject instead.
        SetActive(sourceRig, e, true);
    }

    [EventMethod]
    public void Deactive(Rig sourceRig, Rig.Event e, params object[] p)
    {
        SetActive(sourceRig, e, false);
    }

    [EventMethod]
    public void FadeIn(Rig sourceRig, Rig.Event e, params object[] p)
    {
        // Only targets bound to the event are faded in; unlike Active, there is no fallback to
        // this GameObject. The object is activated and its alpha set to 0 before the fade, so it
        // starts fully hidden.
        var key = RigEvent.ToKey(sourceRig, e);
        for (int i = 0; i < targets.Count; i++)
        {
            var t = targets[i];
            if (!t.re.Equals(key))
            {
                continue;
            }
            t.obj.SetActive(true);
            if (null != t.he)
            {
                t.he.alpha = 0f;
                t.he.FadeIn(sFadeSpeed);
            }
        }
    }

    [EventMethod]
    public void FadeOut(Rig sourceRig, Rig.Event e, params object[] p)
    {
        var key = RigEvent.ToKey(sourceRig, e);
        for (int i = 0; i < targets.Count; i++)
        {
            var t = targets[i];
            if (!t.re.Equals(key))
            {
                continue;
            }
            // Targets with a HiddenEffect fade first and are deactivated when the fade routine
            // ends. Targets without one are deactivated at once.
            if (null != t.he)
            {
                BattleUpdater.StartRoutine(rig, FadeOut(t));
            }
            else
            {
                t.obj.SetActive(false);
            }
        }
    }

    private IEnumerator FadeOut(Target t)
    {
        // Waits for the fade coroutine, run on the rig, to finish, so the object stays active and
        // visible while it fades.
        yield return BattleUpdater.StartRoutine(rig, t.he.FadingOut(sFadeSpeed));
        t.obj.SetActive(false);
    }

    // sync
    public override void Initialize()
    {
        // get targets according to event delegates
        base.Initialize();
        // Order matters. base.Initialize subscribes the delegates and clears the stub map,
        // AutoCompleteTargets adds missing targets, and CollectMats prepares fades. RegisterSync
        // comes last, so its stub survives the clear and the target list that sync messages depend
        // on is final.
        AutoCompleteTargets();
        CollectMats();
        RegisterSync<proto.MSG_CC_SyncActiveSwitch>(ApplySync, FullSync);
    }
    #region auto complete targets, collect mats

    /// <summary>
    /// For each delegate with no matching target, adds a target pointing at this GameObject.
    /// Contains prevents duplicates if Initialize runs again.
    /// </summary>
    public void AutoCompleteTargets()
    {
        var list = eventDelegates;
        for (int i = 0; i < list.Count; i++)
        {
            // if there is no delegate target corresponding to this delegate
            // we auto complete it
            if (!Contains(list[i].rig, list[i].ev))
            {
                var t = new Target {re = new RigEvent(list[i].rig, list[i].ev), obj = gameObject};
                targets.Add(t);
            }
        }
    }

    /// <summary>
    /// Only targets with renderers and no HiddenEffect yet get one. Their renderers' materials are
    /// gathered into one list for HiddenEffect.Init, so a target with an empty renderer list cannot
    /// fade.
    /// </summary>
    private void CollectMats()
    {
        for (int i = 0; i < targets.Count; i++)
        {
            var t = targets[i];
            if (t.renderers.Count > 0 && null == t.he)
            {
                t.he = t.obj.AddComponent<HiddenEffect>();
                t.mats = new List<Material>();
                for (int h = 0; h < t.renderers.Count; h++)
                {
                    t.mats.AddRange(t.renderers[h].materials);
                }
                t.he.Init(t.mats);
            }
        }
    }

    /// <summary>
    /// Drops the material lists when destroyed. The HiddenEffect components added by CollectMats
    /// stay on their objects.
    /// </summary>
    private void DestroyMats()
    {
        for (int i = 0; i < targets.Count; i++)
        {
            var t = targets[i];
            if (null != t.mats)
            {
                t.mats.Clear();
                t.mats = null;
            }
        }
    }

    void OnDestroy()
    {
        DestroyMats();
    }
    #endregion

    /// <summary>
    /// he and mats are NonSerialized, so they exist only after CollectMats runs during Initialize.
    /// </summary>
    [Serializable]
    public class Target
    {
        public RigEvent re = new RigEvent();
        public GameObject obj;
        public List<Renderer> renderers = new List<Renderer>();
        [NonSerialized]
        public HiddenEffect he;
        [NonSerialized]
        public List<Material> mats;
    }
    
    /// <summary>
    /// Yields every target bound to the key and falls back to this GameObject only when none
    /// matches. The iterator is lazy, so SetActive changes each object as it is yielded.
    /// </summary>
    private System.Collections.Generic.IEnumerable<GameObject> Targets(Rig sourceRig, Rig.Event e)
    {
        int key = RigEvent.ToKey(sourceRig, e);
        bool found = false;
        for (int i = 0; i < targets.Count; i++)
        {
            if (targets[i].re.Equals(key))
            {
                found = true;
                yield return targets[i].obj;
            }
        }
        if (!found)
        {
            yield return gameObject;
        }
    }

    /// <summary>
    /// has event target specified by sourceRig & e
    /// </summary>
    private bool Contains(Rig sourceRig, Rig.Event e)
    {
        var key = RigEvent.ToKey(sourceRig, e);
        for (int i = 0; i < targets.Count; i++)
        {
            if (targets[i].re.Equals(key))
            {
                return true;
            }
        }
        return false;
    }

    private void SetActive(Rig sourceRig, Rig.Event e, bool active)
    {
        foreach (var t in Targets(sourceRig, e))
        {
            t.SetActive(active);
        }
    }

    /// <summary>
    /// Full state is this GameObject's own activeSelf plus one flag per target in list order. The
    /// receiver matches flags to targets by position.
    /// </summary>
    IExtensible FullSync()
    {
        var sn = new proto.MSG_CC_SyncActiveSwitch();
        sn.active = gameObject.activeSelf;
        for (int i = 0; i < targets.Count; i++)
        {
            sn.active_flags.Add(targets[i].obj.activeSelf);
        }
        return sn;
    }

    void ApplySync(IExtensible d)
    {
        var c = (proto.MSG_CC_SyncActiveSwitch)d;
        // A count mismatch means the receiver's target list differs from the sender's, so nothing
        // is applied rather than setting the wrong objects.
        if (c.active_flags.Count != targets.Count)
        {
            Debug.LogError("mismatch target list, abandon sync", gameObject);
            return;
        }
        // This GameObject is set first. If a target points at this same GameObject, its flag is
        // applied afterwards and wins.
        gameObject.SetActive(c.active);
        for (int i = 0; i < targets.Count; i++)
        {
            targets[i].obj.SetActive(c.active_flags[i]);
        }
    }
}

/// <summary>
/// Shows a speech bubble with an id picked from ids, with probability prob, when triggered.
/// </summary>
[AddComponentMenu("Scene Widgets/SW Bubble")]
public class Bubble : Widget
{
    public Type type;
    public enum Type
    {
        Actor = 0,
        Portrait = 1,
        CandidatePortrait = 2,
        NonCharacterObject = 3,
    }

    public float prob;
    public List<int> ids = new List<int>();
    public Vector2 offset;
    public float stay = 2f;

    [EventMethod]
    public void OnBubbleTrigger(Rig sourceRig, Rig.Event e, params object[] p)
    {
        // Random.value lies in [0, 1], so prob 0.3 fires about 30% of the time and prob 1 or more
        // always fires. An empty id list never fires.
        if (ids.Count == 0 || UnityEngine.Random.value > prob)
        {
            return;
        }
        // The int overload of Range excludes the upper bound, so any index from 0 to Count-1 can
        // be picked.
        var id = ids[UnityEngine.Random.Range(0, ids.Count)];
        // Only NonCharacterObject and Actor are handled; the other types return without showing
        // anything.
        switch (type)
        {
            case Type.NonCharacterObject:
            {
                // A non-positive stay is stored as float.MaxValue, so the bubble effectively never
                // times out. This overwrites the field, so a later Serialize saves the large
                // value.
                if (stay <= 0)
                {
                    stay = float.MaxValue;
                }
                DorneLix.UI.BattleBubble.Create(id, stay,transform, offset);
                break;
            }
            case Type.Actor:
            {
                // Actor bubbles go to the local player's hero indicator, not to this widget's
                // transform, and offset and stay are not used.
                var character = BattlefieldManager.Instance.player.mine.hero;
                character.indicator.AddBubble(id);
                break;
            }
        }
    }

    void OnEnable()
    {
        // A bubble with no listeners of either kind fires each time it is enabled, with a null rig
        // and Event.None.
        if (externalListener.Count == 0 && internalListener.Count == 0)
        {
            OnBubbleTrigger(null, Rig.Event.None);
        }
    }

    protected override IExtensible SerializeData()
    {
        var d = new swc.WidgetBubble();
        d.type = (int)type;
        d.prob = prob;
        d.ids.AddRange(ids);
        // offset and stay are saved only for NonCharacterObject.
        if (type == Type.NonCharacterObject)
        {
            d.offset = new proto.V2 { x = offset.x, y = offset.y };
            d.stay = stay;
        }
        return d;
    }

    protected override void DeserializeData(IExtensible wb)
    {
        var wbd = (swc.WidgetBubble)wb;
        type = (Type)wbd.type;
        prob = wbd.prob;
        ids.Clear();
        ids.AddRange(wbd.ids);
        // Loading mirrors saving, so for other types the component keeps whatever offset and stay
        // it already had.
        if (type == Type.NonCharacterObject)
        {
            offset = new Vector2{ x = wbd.offset.x, y = wbd.offset.y };
            stay = wbd.stay;
        }
    }
}

/// <summary>
/// Extends Static with a scripted show. After triggerTime events it shows a bubble, plays clip and
/// then hides theWidget.
/// </summary>
[AddComponentMenu("Scene Widgets/SW BubbleActor")]
public class BubbleActor : Static {

    public string clip;
    private Animation actorAnimation;
    public int weapon = -1;
    public int bubbleId = -1;
    public float stay = 0.5f;
    public Vector2 bubbleOffset = new Vector2(50.0f, 95.0f);
    public int triggerTime = 1;
    private List<Transform> mWeaponObjects = new List<Transform>();

    /// <summary>
    /// Runs base setup first, then animation setup, weapons, the raycast layer and activation on
    /// theWidget. actorAnimation is taken from theWidget's children and is later used by ShowStart.
    /// </summary>
    public override void Initialize()
    {
        base.Initialize();
        HeroCommonAnimations.Instance.Setup(theWidget);
        HeroCommonAnimations.Instance.SetupClass(theWidget);
        InitializeWeapon();
        theWidget.layer = Layers.IgnoreRaycast;
        actorAnimation = theWidget.GetComponentInChildren<Animation>();

        theWidget.SetActive(true);
    }

    [EventMethod]
    public void ShowStart(Rig sourceRig, Rig.Event e, params object[] p)
    {
        // Counts down on each event and acts only when the count reaches exactly zero. With
        // triggerTime 3 the show runs on the third event; later events push the count below zero,
        // so it never runs again.
        --triggerTime;
        if (0 != triggerTime)
        {
            return;
        }
        DorneLix.UI.BattleBubble.Create(bubbleId, stay, theWidget.transform, bubbleOffset);
        actorAnimation.Play(clip);
        BattleUpdater.StartRoutine(WaitForDispear());
    }

    System.Collections.IEnumerator WaitForDispear()
    {
        yield return stay;
        theWidget.SetActive(false);
    }

    protected override void Clear()
    {
        // Base cleanup runs first, then the pooled weapons are despawned.
        base.Clear();
        ClearWeapon();
    }

    private void InitializeWeapon()
    {
        
        // Looks up the equip record for weapon, which defaults to -1. Each weapon entry whose
        // attach point exists on theWidget is spawned from the weapon pool at that point, reset
        // and kept for ClearWeapon.
        var at = theWidget.GetComponent<Attachpoints>();
        var equipTable = TableManager.Instance.equip_item_.GetRecord(weapon);
        if (null != equipTable)
        {
            for (int i = 0; i < equipTable.weapons.Count; ++i)
            {
                var ap = at.Find(equipTable.weapons[i].ap);
                if (null != ap)
                {
                    var o = SpawnPoolManager.Instance.weaponPool.Spawn(equipTable.weapons[i].prefab, ap);
                    o.Reset();
                    mWeaponObjects.Add(o);
                }
            }
        }
    }

    private void ClearWeapon()
    {
        // Returns every spawned weapon to the pool and empties the list, so a later
        // InitializeWeapon starts from nothing.
        for (int i = 0; i < mWeaponObjects.Count; ++i)
        {
            SpawnPoolManager.Instance.weaponPool.Despawn(mWeaponObjects[i]);
        }
        mWeaponObjects.Clear();
    }

    protected override IExtensible SerializeData()
    {
        var d = new swc.WidgetBubbleActor();
        // Static's own data is nested in widget_static and restored through base.DeserializeData,
        // so both layers round-trip in one message.
        d.widget_static = (swc.WidgetStatic)base.SerializeData();
        d.weapon = weapon;
        d.stay = stay;
        // triggerTime is saved with its current value, so a widget serialized after some events
        // resumes the countdown from there.
        d.trigger_time = triggerTime;
        d.bubble_id = bubbleId;
        d.offset = new proto.V2 { x = bubbleOffset.x, y = bubbleOffset.y };
        d.clip = clip;
        return d;
    }

    protected override void DeserializeData(IExtensible d)
    {
        var wb = (swc.WidgetBubbleActor)d;
        base.DeserializeData(wb.widget_static);
        weapon = wb.weapon;
        stay = wb.stay;
        triggerTime = wb.trigger_time;
        bubbleOffset = new Vector2(wb.offset.x, wb.offset.y);
        bubbleId = wb.bubble_id;
        clip = wb.clip;
    }
}

[AddComponentMenu("Scene Widgets/SW ChangeMaterial")]
public class ChangeMaterial : Widget
{
    public Renderer theRenderer;
    public List<EvMat> evMats = new List<EvMat>();
    /// <summary>
    /// Index of the last applied entry in evMats, -1 until an event matches. FullSync sends it.
    /// </summary>
    private int mIndex = -1;

    [Serializable]
    public class EvMat
    {
        public RigEvent re = new RigEvent();
        public Material mat;
    }

    [EventMethod]
    public void OnEvent(Rig sourceRig, Rig.Event e, params object[] p)
    {
        // Does nothing without a renderer. Otherwise the first entry bound to the event wins, and
        // its index is recorded for sync.
        if (null != theRenderer)
        {
            var key = RigEvent.ToKey(sourceRig, e);
            for (int i = 0; i < evMats.Count; i++)
            {
                if (evMats[i].re.Equals(key))
                {
                    theRenderer.material = evMats[i].mat;
                    mIndex = i;
                    break;
                }
            }
        }

    }

    public override void Initialize()
    {
        base.Initialize();
        RegisterSync<proto.MSG_CC_SyncChangeMaterial>(ApplySync, FullSync);
    }

    private IExtensible FullSync()
    {
        // At -1 nothing has been applied yet, so no state is sent.
        if (mIndex >= 0)
        {
            return new proto.MSG_CC_SyncChangeMaterial { index = mIndex };
        }
        return null;
    }

    private void ApplySync(IExtensible d)
    {
        var c = (proto.MSG_CC_SyncChangeMaterial)d;
        // The index is applied only when present and inside evMats. With three entries, index 2 is
        // accepted and index 3 is ignored.
        if (c.indexSpecified && c.index >= 0 && c.index < evMats.Count)
        {
            mIndex = c.index;
            theRenderer.material = evMats[c.index].mat;
        }
    }
}

/// <summary>
/// Gives a rig combat stats from the rig_attrs table row attrId. RequireComponent makes Unity add
/// AOStatus and AOAttr with it.
/// </summary>
[AddComponentMenu("Scene Widgets/SW CombatBase")]
[RequireComponent(typeof(AOStatus))]
[RequireComponent(typeof(AOAttr))]
public class CombatBase : Widget
{
    public int attrId;
    public AOAttr attr { get; private set; }
    public AOStatus status { get; private set; }

    /// <summary>
    /// Caches the required components; Initialize dereferences both, so it relies on Awake having
    /// run.
    /// </summary>
    void Awake()
    {
        attr = GetComponent<AOAttr>();
        status = GetComponent<AOStatus>();
    }

    public override void Initialize()
    {
        base.Initialize();

        var values = new int[AOAttr.AttrCount];
        var attrs = new Dictionary<Attr, float>();

        // A missing record is logged, and initialization continues with zeroed values and level 0.
        var t = TableManager.Instance.rig_attrs_.GetRecord(attrId);
        if (null == t)
        {
            Debug.LogError(String.Format("CombatBase attr record {0} is not found", attrId));
        }
        else
        {
            values[0] = t.hp; // MaxHp
            values[1] = 0; // RegenHp, fixed 0, dummy cannot heal
            values[5] = t.atk;
            values[6] = t.def;
            attrs.Add(Attr.BasicCrt, t.critical);
            attrs.Add(Attr.BasicTou, t.toughness);
            for (int i = 0; i < 4; i++)
            {
                values[(int)AOAttr.EleAtk(i)] = 0; // Elements
            }
        }
        attr.Init(values, null, null != t ? t.level : 0, table.HeroClass.Unknown, proto.ElementType.None);
        status.Init(-1, -1);
    }

    /// <summary>
    /// Only the table id is saved, and the stats are rebuilt from the table in Initialize.
    /// </summary>
    protected override IExtensible SerializeData()
    {
        var d = new swc.WidgetCombatBase();
        d.attr_id = attrId;
        return d;
    }

    protected override void DeserializeData(IExtensible d)
    {
        attrId = ((swc.WidgetCombatBase)d).attr_id;
    }
}
}
