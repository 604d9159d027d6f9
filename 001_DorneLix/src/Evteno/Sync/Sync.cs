/*
 * Keeps character state in step over the network. Each SyncObject owns stubs, one per protobuf
 * message type, which gameplay code writes through Message<T> while in multiplayer. On each fixed
 * update, SyncObjectSystem has every registered object apply at most one queued incoming frame and
 * then pack its modified stubs into an outgoing frame. During the battle phase, and only while the
 * locked-step tester is not active, it gathers the master objects' frames into one
 * MSG_CSC_SyncBattleObjects and sends it. Incoming SyncObject messages are routed by sync_id,
 * decoded by message id and handed to the matching stub's applySync.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using ProtoBuf;
using DorneLix.Network;
namespace DorneLix.Evteno.Sync {
    /// <summary>
    /// One registered message type. message is the pending outgoing instance and modifed marks it
    /// for the next sample. applySync receives decoded incoming messages, and fullSyncOut, when
    /// set, builds a snapshot for FullSync.
    /// </summary>
    public class Stub {
        // Instance Section
        public ConstructorInfo ctor;
        public IExtensible message;
        public bool modifed;
        public FullSyncOut fullSyncOut;
        public ApplySync applySync;
        private Stub() { }
        // Factory Section
        public delegate void ApplySync(IExtensible message);
        public delegate IExtensible FullSyncOut();
        /// <summary>
        /// The message type needs a public parameterless constructor, or Create throws
        /// NotImplementedException. Clear then builds the first empty instance, so message is set
        /// as soon as Create returns.
        /// </summary>
        public static Stub Create(Type messageType, ApplySync applySync, FullSyncOut fullSyncOut) {
            Stub stub = new Stub {
                ctor       = messageType.GetConstructor(Type.EmptyTypes),
                fullSyncOut= fullSyncOut,
                applySync  = applySync,
            };
            if(null == stub.ctor) {
                throw new NotImplementedException(string.Format("no ctor could be found: {0}", messageType.Name));
            }
            stub.Clear();
            return stub;
        }
        /// <summary>
        /// Returns the pending message and marks it modified, but only on a multiplayer
        /// battlefield. Otherwise it returns default(T), which is null for reference types, and
        /// leaves the stub unmarked, so nothing gets sampled.
        /// </summary>
        public T Message<T>() where T: IExtensible {
            if(null != BattlefieldManager.Instance && BattlefieldManager.Instance.Multiplayer) {
                modifed = true;
                return (T)message;
            }
            return default(T);
        }
        /// <summary>
        /// Swaps in a fresh instance rather than resetting fields, so values written before the
        /// last sample do not carry into the next frame.
        /// </summary>
        public void Clear() {
            modifed = false;
            message = (IExtensible)ctor.Invoke(null);
        }
    }
}
namespace DorneLix.Evteno {
    [CharacterComponent.Name("syncObject")]
    public class SyncObject: CharacterComponent {
        /// <summary>
        /// Holds at most one stub per message type, as RegisterSync enforces, and the list order is
        /// the order entries go into a frame.
        /// </summary>
        private List<Sync.Stub>             mStubs      = new List<Sync.Stub>();
        private proto.SyncObject            mSyncOut;
        private Serializer                  mSerializer = new Serializer();
        private Queue<proto.SyncFrame>      mApplyFrames= new Queue<proto.SyncFrame>();
        /// <summary>
        /// Static, so every SyncObject shares one buffer. Each encode truncates it first and copies
        /// the bytes out with ToArray, so its contents never outlive a single encode.
        /// </summary>
        private static System.IO.MemoryStream encodeStream = new System.IO.MemoryStream(4096); 
        public bool                         useUnityMessage = true;
        private TargetObject                mTargetObject;
        public bool                         cachedSyncWhenInactive = false;

        public int                          id              { get; private set; }
        public bool                         isMasterObject  { get; set; }
        public int                          syncSent        { get; private set; }
        public int                          syncRecv        { get; private set; }
        public float                        activeTimer     { get; private set; }
        public int                          maxLinger       { get; private set; }

        public TargetObject                 targetObject    { get { return mTargetObject; } }
        public Queue<proto.SyncFrame>       applyFrames     { get { return mApplyFrames; } }
        #region CharacterComponent
        public override void CAwake() {
            Init(ccfg.isMasterObject, ccfg.syncIdHint);
        }
        #endregion
        /// <summary>
        /// Registers with SyncObjectSystem under syncId. Add skips negative ids and throws when a
        /// live object already holds the id. The TargetObject lookup runs once and is kept across
        /// re-initialization.
        /// </summary>
        public void Init(bool isMasterObject, int syncId) {
            if(null == mTargetObject) {
                mTargetObject = GetComponent<TargetObject>();
            }
            this.isMasterObject = isMasterObject;
            this.id = syncId;
            SyncObjectSystem.Instance.Add(this);
        }
        /// <summary>
        /// Unregisters by the current id and resets counters and pending frames. The stubs stay, so
        /// an object reused through Init keeps them unless OnDespawned clears them.
        /// </summary>
        public void Dispose() {
            SyncObjectSystem.Instance.Remove(id);
            mApplyFrames.Clear();
            mSyncOut      = null;
            id            = -1;
            isMasterObject= false;
            syncRecv      = syncSent = 0;
            activeTimer   = 0.0f;
            maxLinger     = 0;
        }
        /// <summary>
        /// Called for each registered object by SyncObjectSystem.CFixedUpdate. It applies at most
        /// one queued frame first, then samples modified stubs.
        /// </summary>
        public void SyncUpdate( ) {
            ApplySync();
            SampleSyncFrame();
        }
        /// <summary>
        /// The two despawn paths are exclusive on useUnityMessage: this one only disposes and
        /// leaves the stubs, while OnDespawned also clears them.
        /// </summary>
        public override void COnDespawned() {
            if(!useUnityMessage) {
                Dispose();
            }
        }
        private void OnDespawned() {
            // A pooled rig registers its stubs again each time it is initialized (a character's
            // components register theirs once, when they wake), so they go with the despawn.
            if(useUnityMessage) {
                Dispose();
                mStubs.Clear();
            }
        }
        public Sync.Stub RegisterSync<T>(Sync.Stub.ApplySync applySync, Sync.Stub.FullSyncOut fullSyncOut = null) where T : IExtensible {
            return RegisterSync(typeof(T), applySync, fullSyncOut);
        }
        /// <summary>
        /// A second registration of the same type throws, because Find and ApplySync look stubs up
        /// by type and could only ever reach the first.
        /// </summary>
        public Sync.Stub RegisterSync(Type type, Sync.Stub.ApplySync applySync, Sync.Stub.FullSyncOut fullSyncOut = null) {
            if(null != Find(type)) {
                throw new Exception("sync type has already been registered:" + type.Name);
            }
            Sync.Stub stub = Sync.Stub.Create(type, applySync, fullSyncOut);
            mStubs.Add(stub);
            return stub;
        }
        /// <summary>
        /// A linear scan on the exact runtime type of each stub's message, so a subclass of the
        /// requested type does not match.
        /// </summary>
        public Sync.Stub Find(Type type) {
            for(int i = 0; i < mStubs.Count; ++i) {
                if(mStubs[i].message.GetType() == type) {
                    return mStubs[i];
                }
            }
            return null;
        }
        /// <summary>
        /// syncRecv counts once per message, not per frame. While the object is active in the
        /// hierarchy, or cachedSyncWhenInactive is set, frames are queued and applied one per
        /// SyncUpdate. Otherwise each frame is applied at once, in order.
        /// </summary>
        public void RecvSyncMessage(proto.SyncObject message) {
            ++syncRecv;
            for(int i = 0; i < message.sync_frames.Count; ++i) {
                if(gameObject.activeInHierarchy || cachedSyncWhenInactive) {
                    mApplyFrames.Enqueue(message.sync_frames[i]);
                }
                else {
                    ApplySync(message.sync_frames[i]);
                }
            }
        }
        /// <summary>
        /// Decodes each entry on its own. An unmapped message id or a failed decode is logged and
        /// skips only that entry. A decoded message with no stub of its type, or a stub without
        /// applySync, is dropped without a log.
        /// </summary>
        public void ApplySync(proto.SyncFrame message) {
            for(int i = 0; i < message.data.Count; ++i) {
                uint messageId  = message.data[i].message_id;
                Type type       = MessageMapping.Query(messageId);
                if(null == type) {
                    Debug.LogError("unknown sync message: " + messageId);
                    continue;
                }
                IExtensible data;
                using(MemoryStream stream = new MemoryStream(message.data[i].data)) {
                    data = mSerializer.Deserialize(stream, null, type) as IExtensible;
                }
                if(null == data) { 
                    Debug.LogError(string.Format("failed to decode message: ({0}){1}", messageId, type.Name));
                    continue;
                }
                Sync.Stub stub = Find(type);
                if(null != stub && null != stub.applySync) {
                    stub.applySync(data);
                }
            }
        }
        /// <summary>
        /// Applies one frame per call, so a burst builds a backlog, and maxLinger keeps the largest
        /// backlog left after a dequeue. Example: with three frames queued, one is applied and
        /// maxLinger becomes at least 2.
        /// </summary>
        private void ApplySync() {
            if(mApplyFrames.Count > 0) {
                ApplySync(mApplyFrames.Dequeue());
            }
            maxLinger = Mathf.Max(maxLinger, mApplyFrames.Count);
        }
        /// <summary>
        /// Only master objects with stubs sample. Every stub marked modified goes into one new
        /// SyncFrame as its mapped message id plus serialized bytes, and is cleared once encoded.
        /// Frames from successive ticks pile up in mSyncOut until SendSyncFrames takes them.
        /// </summary>
        private void SampleSyncFrame() {
            if(null == NetworkManager.Instance || !multiplayer || !isMasterObject || mStubs.Count == 0) {
                return;
            }
            proto.SyncFrame sync = null;
            for(int i = 0; i < mStubs.Count; ++i) {
                Sync.Stub stub = mStubs[i];
                if(stub.modifed) {
                    encodeStream.SetLength(0);
                    mSerializer.Serialize(encodeStream, stub.message);
                    proto.SyncFrame.Data   data = new proto.SyncFrame.Data {
                        message_id = MessageMapping.Query(stub.message.GetType()),
                        data       = encodeStream.ToArray()
                    };
                    if(null == sync) {
                        sync = new proto.SyncFrame();
                    }
                    sync.data.Add(data);
                    stub.Clear();
                }
            }
            if(null != sync) {
                if(null == mSyncOut) {
                    mSyncOut = new proto.SyncObject();
                }
                mSyncOut.sync_frames.Add(sync);
            }
        }
        /// <summary>
        /// Attaches the pending frames, stamped with this object's id and the server time, only in
        /// the battle phase and only for master objects. mSyncOut is reset every time, so frames
        /// sampled while those conditions fail are thrown away and never sent later.
        /// </summary>
        public void SendSyncFrames(proto.MSG_CSC_SyncBattleObjects sync_msg) {
            if(BattlefieldManager.Instance.battlePhase == BattlefieldManager.BattlePhase.Battle && multiplayer && isMasterObject && null != mSyncOut) {
                mSyncOut.sync_id = id;
                mSyncOut.svr_time= BattlefieldManager.Instance.connectivity.svrTime;
                sync_msg.objects.Add(mSyncOut);
            }
            mSyncOut = null;
        }
        /// <summary>
        /// Builds a snapshot from every stub whose fullSyncOut returns a message, whether or not it
        /// is modified, with one frame per such stub. Example: three stubs, two with fullSyncOut,
        /// one of which returns null, give one frame. When no frame is built it returns null and
        /// syncSent stays unchanged.
        /// </summary>
        public proto.SyncObject FullSync() {
            proto.SyncObject sync = null;
            if(mStubs.Count > 0) {
                for(int i = 0; i < mStubs.Count; ++i) {
                    if(null != mStubs[i].fullSyncOut) {
                        IExtensible message = mStubs[i].fullSyncOut();
                        if(null != message) {
                            encodeStream.SetLength(0);
                            mSerializer.Serialize(encodeStream, message);
                            proto.SyncFrame data = new proto.SyncFrame {
                                data = {
                                    new proto.SyncFrame.Data {
                                        message_id = MessageMapping.Query(message.GetType()),
                                        data = encodeStream.ToArray()
                                    }
                                }
                            };
                            if(null == sync) {
                                sync = new proto.SyncObject();
                            }
                            sync.sync_frames.Add(data);
                        }
                    }
                }
                if(null != sync) {
                    sync.sync_id = id;
                    sync.svr_time = BattlefieldManager.Instance.connectivity.svrTime;
                    ++syncSent;
                }
            }
            return sync;
        }
    }
}
namespace DorneLix.Evteno {
    public class SyncObjectSystem: MonoBehaviour {
        public delegate void OnSync(int sequence);
        public static SyncObjectSystem Instance {get; private set;}

        public const int               heroStart= 0;
        public const int               rigStart = 100;

        public  float                           syncInterval = 0.05f;
        private float                           m_timer;
        private List<SyncObject>                m_objects = new List<SyncObject>();

        public int                              syncSequence;

        #region Utility
        private int FindIndex(int id) {
            for(int i = 0; i < m_objects.Count; ++i) {
                if(m_objects[i].id == id) {
                    return i;
                }
            }
            return -1;
        }
        private bool Exists(int id) {
            return (-1 != FindIndex(id));
        }
        #endregion
        private void Awake( ) {
            Instance = this;
        }
        /// <summary>
        /// All objects apply and sample before any frames are collected, so frames sampled this
        /// tick go out in the same tick. Nothing is sent when no object added frames.
        /// </summary>
        public void CFixedUpdate( ) {
            for(int i = 0; i < m_objects.Count; ++i) {
                m_objects[i].SyncUpdate();
            }
            if(BattlefieldManager.Instance.battlePhase == BattlefieldManager.BattlePhase.Battle && BattlefieldManager.Instance.Multiplayer && !LockedStepTester.active) {
                proto.MSG_CSC_SyncBattleObjects sync_msg = new proto.MSG_CSC_SyncBattleObjects();
                sync_msg.battlefield_id = BattlefieldManager.Instance.battlefieldId;
                for(int i = 0; i < m_objects.Count; ++i) {
                    m_objects[i].SendSyncFrames(sync_msg);
                }
                if(sync_msg.objects.Count > 0) {
                    NetworkManager.Instance.SendMessage(sync_msg, false);
                }
            }
            m_timer = 0.0f;
        }
        /// <summary>
        /// Drops all registrations without calling Dispose on the objects, so their id fields stay
        /// as they were.
        /// </summary>
        public void Clear() {
            m_objects.Clear();
            syncSequence= 0;
        }
        /// <summary>
        /// An id held by a null entry is freed and reused, while an id held by a live entry throws
        /// with that entry's name. Negative ids, including the -1 that Dispose sets, are never
        /// registered.
        /// </summary>
        public void Add(SyncObject syncObject) {
            if(syncObject.id < 0) { // sync-id hint has't been set
                return;
            }
            int index = FindIndex(syncObject.id);
            if(-1 != index) {
                var entry = m_objects[index];
                if(null == entry) {
                    m_objects.RemoveAt(index);
                }
                else {
                    throw new Exception(string.Format("sync id {0} is now occupied by {1}", syncObject.id, entry.name));
                }
            }
            m_objects.Add(syncObject);
        }
        public void Remove(int id) {
            int index = FindIndex(id);
            if(-1 != index) {
                m_objects.RemoveAt(index);
            }
        }
        public SyncObject Find(int id) {
            int index = FindIndex(id);
            return (-1 == index) ? null : m_objects[index];
        }

        public void SyncIn(List<proto.SyncObject> message) {
            for(int i = 0; i < message.Count; ++i) {
                SyncIn(message[i]);
            }
        }
        /// <summary>
        /// A message whose sync_id has no registered object is ignored.
        /// </summary>
        public void SyncIn(proto.SyncObject message) {
            var sync = Find(message.sync_id);
            if(null == sync) {
                return;
            }
            sync.RecvSyncMessage(message);
        }
    }
}
