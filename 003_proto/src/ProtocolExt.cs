/*
 * Defines protobuf-net message contracts for several sync messages: rig state, an active switch,
 * an animation, a dynamic wall, a monster spawnpoint and a spawn trigger. Each optional scalar is
 * kept in a nullable backing field, so "never set" is different from "set to the default". The
 * getter returns the default when the value is absent, and a paired Specified property and
 * ShouldSerialize method tell the serializer whether to write it. Repeated fields are get-only
 * lists created with the object and filled in place. Nested types form trees: a rig holds
 * callbacks and widget entries, and a spawnpoint holds sessions that hold monsters. Each type
 * keeps an extension object where protobuf-net can store fields whose tag numbers the contract
 * does not map.
 */
using System.Collections.Generic;

namespace proto
{

  /// <summary>
  /// Peers identify the members on the wire only by the tag numbers 1 to 3, not by property names.
  /// Changing a number, or reusing one for another type, breaks compatibility with data already
  /// encoded.
  /// </summary>
  [System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MSG_CC_SyncRig")]
  public class MSG_CC_SyncRig : global::ProtoBuf.IExtensible
  {
      /// <summary>
      /// Null means the field was neither set nor received. It is not stored as false, so presence
      /// survives a round trip.
      /// </summary>
      private bool? _active;
      /// <summary>
      /// The list is created here and is never replaced, so sync_callback is never null.
      /// Deserializing into an existing instance adds to whatever the list already holds.
      /// </summary>
      private readonly List<SyncCallback> _sync_callback = new List<SyncCallback>();
      private readonly List<WidgetActive> _widget_active_flags = new List<WidgetActive>();
      /// <summary>
      /// Stays null until Extensible.GetExtensionObject is asked to create it. From then on it
      /// holds the same store instance.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;

      public MSG_CC_SyncRig() {}
      
      /// <summary>
      /// IsRequired=false lets the field be missing from the encoded message. DataFormat.Default
      /// for a bool is a varint of 0 or 1.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"active", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool active
      {
          // Returns false both when the field is absent and when it was sent as false. Read
          // activeSpecified to tell these two cases apart.
          get { return _active ?? default(bool); }
          // Any assignment marks the field present, even assigning false, so that false is still
          // written as tag 1.
          set { _active = value; }
      }
      /// <summary>
      /// XmlIgnore and Browsable(false) keep this bookkeeping flag out of XML output and property
      /// grids; only the value property shows there.
      /// </summary>
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool activeSpecified
      {
          get { return _active != null; }
          // The setter acts only when the request changes presence. If _active is null, setting
          // true stores this.active, which is false, so the field becomes present with false. If
          // _active holds true, setting false clears it to null. Setting true when the field is
          // already present keeps the stored value.
          set { if (value == (_active== null)) _active = value ? this.active : (bool?)null; }
      }
      /// <summary>
      /// protobuf-net calls ShouldSerialize methods named after a member to skip fields that are
      /// absent. The matching Reset method follows the System.ComponentModel naming convention and
      /// clears the field through the Specified setter.
      /// </summary>
      private bool ShouldSerializeactive() { return activeSpecified; }
      private void Resetactive() { activeSpecified = false; }
      
      [global::ProtoBuf.ProtoMember(2, Name=@"sync_callback", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public List<SyncCallback> sync_callback
      {
          // The property has no setter, so callers add or clear items instead of assigning a list.
          // An empty list writes nothing, and reading a message that has no entries leaves the
          // list empty rather than null.
          get { return _sync_callback; }
      }

      /// <summary>
      /// Tag 3 is a repeated field of nested WidgetActive messages, each encoded as a
      /// length-delimited block.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, Name=@"widget_active_flags", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public List<WidgetActive> widget_active_flags
      {
          get { return _widget_active_flags; }
      }

      /// <summary>
      /// The explicit interface implementation is reachable only through an IExtensible reference.
      /// Passing createIfMissing as true allocates the store into extensionObject on first use.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

      /// <summary>
      /// Each entry carries an id and a flag whose presence is tracked separately, so an entry may
      /// hold only one of them.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name=@"WidgetActive")]
      [global::System.Serializable]
      public class WidgetActive : global::ProtoBuf.IExtensible
      {
          /// <summary>
          /// Null means no id was set. A present id of 0 is still written, because the getter's 0
          /// cannot show whether the value was absent.
          /// </summary>
          private int? _id;
          private bool? _active;
          private global::ProtoBuf.IExtension extensionObject;

          public WidgetActive() {}
          
          /// <summary>
          /// TwosComplement encodes the value as a plain varint. A negative id therefore takes ten
          /// bytes, and switching the format to ZigZag would change the bytes that peers expect.
          /// </summary>
          [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          public int id
          {
              get { return _id ?? default(int); }
              set { _id = value; }
          }
          [global::System.Xml.Serialization.XmlIgnore]
          [global::System.ComponentModel.Browsable(false)]
          public bool idSpecified
          {
              get { return _id != null; }
              // For example, setting idSpecified to true while _id is null stores 0. Setting it to
              // false while _id is 7 drops the 7.
              set { if (value == (_id== null)) _id = value ? this.id : (int?)null; }
          }
          private bool ShouldSerializeid() { return idSpecified; }
          /// <summary>
          /// Resetting goes through the Specified setter, so it clears only a present value and
          /// leaves an absent one alone.
          /// </summary>
          private void Resetid() { idSpecified = false; }
          
          [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"active", DataFormat = global::ProtoBuf.DataFormat.Default)]
          public bool active
          {
              get { return _active ?? default(bool); }
              set { _active = value; }
          }
          [global::System.Xml.Serialization.XmlIgnore]
          [global::System.ComponentModel.Browsable(false)]
          public bool activeSpecified
          {
              get { return _active != null; }
              // Works the same way as the outer activeSpecified. Turning it on for an absent flag
              // stores false, and turning it off discards the stored value.
              set { if (value == (_active== null)) _active = value ? this.active : (bool?)null; }
          }
          private bool ShouldSerializeactive() { return activeSpecified; }
          private void Resetactive() { activeSpecified = false; }
          
          /// <summary>
          /// Each WidgetActive entry has its own extension store, separate from the enclosing
          /// message's store.
          /// </summary>
          global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
  
      /// <summary>
      /// Holds five optional fields, tags 1 to 5, each with its own presence. A callback that sets
      /// only method_name writes one field.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name=@"SyncCallback")]
      [global::System.Serializable]
      public class SyncCallback : global::ProtoBuf.IExtensible
      {
          /// <summary>
          /// Every backing field in this class starts as null, so a new SyncCallback serializes to
          /// an empty message.
          /// </summary>
          private int? _ev;
          private int? _target_rig_id;
          private int? _target_widget_id;
          private string _method_name;
          private int? _trigger_count;
          private global::ProtoBuf.IExtension extensionObject;

          public SyncCallback() {}
          
          /// <summary>
          /// Tag 1 is encoded as a varint with no ZigZag step, so negative values take ten bytes on
          /// the wire.
          /// </summary>
          [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ev", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          public int ev
          {
              get { return _ev ?? default(int); }
              set { _ev = value; }
          }
          [global::System.Xml.Serialization.XmlIgnore]
          [global::System.ComponentModel.Browsable(false)]
          public bool evSpecified
          {
              get { return _ev != null; }
              // For example, evSpecified = true with _ev null stores 0. A later evSpecified =
              // false sets _ev back to null and drops the value.
              set { if (value == (_ev== null)) _ev = value ? this.ev : (int?)null; }
          }
          private bool ShouldSerializeev() { return evSpecified; }
          private void Resetev() { evSpecified = false; }
          
          /// <summary>
          /// Tag 2 uses the same two's-complement varint encoding as ev.
          /// </summary>
          [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"target_rig_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          public int target_rig_id
          {
              get { return _target_rig_id ?? default(int); }
              set { _target_rig_id = value; }
          }
          [global::System.Xml.Serialization.XmlIgnore]
          [global::System.ComponentModel.Browsable(false)]
          public bool target_rig_idSpecified
          {
              get { return _target_rig_id != null; }
              // This setter changes presence only. It never changes a value that is already
              // present.
              set { if (value == (_target_rig_id== null)) _target_rig_id = value ? this.target_rig_id : (int?)null; }
          }
          private bool ShouldSerializetarget_rig_id() { return target_rig_idSpecified; }
          private void Resettarget_rig_id() { target_rig_idSpecified = false; }
          
          /// <summary>
          /// Tag 3 is read and written independently of target_rig_id, so either may be present
          /// without the other.
          /// </summary>
          [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"target_widget_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          public int target_widget_id
          {
              get { return _target_widget_id ?? default(int); }
              set { _target_widget_id = value; }
          }
          [global::System.Xml.Serialization.XmlIgnore]
          [global::System.ComponentModel.Browsable(false)]
          public bool target_widget_idSpecified
          {
              get { return _target_widget_id != null; }
              // Turning the flag on for an absent field stores 0. Turning it off stores null.
              set { if (value == (_target_widget_id== null)) _target_widget_id = value ? this.target_widget_id : (int?)null; }
          }
          private bool ShouldSerializetarget_widget_id() { return target_widget_idSpecified; }
          private void Resettarget_widget_id() { target_widget_idSpecified = false; }
          
          /// <summary>
          /// A string with DataFormat.Default is written as UTF-8 bytes behind a length prefix
          /// under tag 4.
          /// </summary>
          [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"method_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
          public string method_name
          {
              // Absence is a null reference. The getter turns it into an empty string, so callers
              // never receive null, but an empty string read here may mean either "absent" or
              // "sent empty".
              get { return _method_name ?? ""; }
              set { _method_name = value; }
          }
          [global::System.Xml.Serialization.XmlIgnore]
          [global::System.ComponentModel.Browsable(false)]
          public bool method_nameSpecified
          {
              get { return _method_name != null; }
              // Setting method_nameSpecified to true on a null field stores "" from the getter, so
              // an empty string is then written. Setting it to false replaces any text with null.
              set { if (value == (_method_name== null)) _method_name = value ? this.method_name : (string)null; }
          }
          private bool ShouldSerializemethod_name() { return method_nameSpecified; }
          private void Resetmethod_name() { method_nameSpecified = false; }
          
          /// <summary>
          /// Tag 5 is an optional varint. A counter that is never assigned is left out of the
          /// output rather than sent as 0.
          /// </summary>
          [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"trigger_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          public int trigger_count
          {
              get { return _trigger_count ?? default(int); }
              set { _trigger_count = value; }
          }
          [global::System.Xml.Serialization.XmlIgnore]
          [global::System.ComponentModel.Browsable(false)]
          public bool trigger_countSpecified
          {
              get { return _trigger_count != null; }
              // Follows the same presence rules as the other int fields: true on an absent field
              // stores 0, and false clears the field.
              set { if (value == (_trigger_count== null)) _trigger_count = value ? this.trigger_count : (int?)null; }
          }
          private bool ShouldSerializetrigger_count() { return trigger_countSpecified; }
          private void Resettrigger_count() { trigger_countSpecified = false; }
          
          /// <summary>
          /// This is the callback entry's own unknown-field store.
          /// </summary>
          global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
  }

  /// <summary>
  /// Carries one optional flag under tag 1 and a repeated list of flags under tag 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncActiveSwitch")]
  public class MSG_CC_SyncActiveSwitch : global::ProtoBuf.IExtensible
  {
      private bool? _active;
      /// <summary>
      /// The list of bools is created once and kept. IsPacked is not set on the member, so
      /// protobuf-net writes each element with its own tag.
      /// </summary>
      private readonly List<bool> _active_flags = new List<bool>();
      private global::ProtoBuf.IExtension extensionObject;

      public MSG_CC_SyncActiveSwitch() {}
      
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"active", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool active
      {
          get { return _active ?? default(bool); }
          set { _active = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool activeSpecified
      {
          get { return _active != null; }
          // Setting true on an absent flag stores false. Setting false on a present flag clears
          // it.
          set { if (value == (_active== null)) _active = value ? this.active : (bool?)null; }
      }
      private bool ShouldSerializeactive() { return activeSpecified; }
      private void Resetactive() { activeSpecified = false; }
      
      /// <summary>
      /// The order of elements is kept, because repeated fields are written and read in list order.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, Name=@"active_flags", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public List<bool> active_flags
      {
          get { return _active_flags; }
      }

      /// <summary>
      /// The extension store is created lazily when createIfMissing is true.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Has three optional fields: a string under tag 1, a float under tag 2 and a bool under tag 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncSWAnimation")]
  public class MSG_CC_SyncSWAnimation : global::ProtoBuf.IExtensible
  {
      /// <summary>
      /// Null marks the clip as absent. The getter reports an absent clip as an empty string.
      /// </summary>
      private string _clip;
      /// <summary>
      /// Null means no start time was set, which differs from a start time of 0.
      /// </summary>
      private float? _start_time;
      private bool? _event_fired;
      private global::ProtoBuf.IExtension extensionObject;

      public MSG_CC_SyncSWAnimation() {}
      
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"clip", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string clip
      {
          get { return _clip ?? ""; }
          set { _clip = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool clipSpecified
      {
          get { return _clip != null; }
          set { if (value == (_clip== null)) _clip = value ? this.clip : (string)null; }
      }
      private bool ShouldSerializeclip() { return clipSpecified; }
      private void Resetclip() { clipSpecified = false; }
      
      /// <summary>
      /// FixedSize writes the float as four bytes under a 32-bit wire type, whatever its value.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float start_time
      {
          // Returns 0f when the field is absent. Check start_timeSpecified to tell absent from an
          // actual 0.
          get { return _start_time ?? default(float); }
          set { _start_time = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool start_timeSpecified
      {
          get { return _start_time != null; }
          // Setting this to true on an absent field stores 0f. Setting it to false discards the
          // stored time.
          set { if (value == (_start_time== null)) _start_time = value ? this.start_time : (float?)null; }
      }
      private bool ShouldSerializestart_time() { return start_timeSpecified; }
      private void Resetstart_time() { start_timeSpecified = false; }
      
      /// <summary>
      /// A present false is still written, because presence comes from _event_fired and not from
      /// the value.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"event_fired", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool event_fired
      {
          get { return _event_fired ?? default(bool); }
          set { _event_fired = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool event_firedSpecified
      {
          get { return _event_fired != null; }
          // The setter acts only when presence changes, so it never overwrites a stored true or
          // false.
          set { if (value == (_event_fired== null)) _event_fired = value ? this.event_fired : (bool?)null; }
      }
      private bool ShouldSerializeevent_fired() { return event_firedSpecified; }
      private void Resetevent_fired() { event_firedSpecified = false; }
      
      /// <summary>
      /// Unknown tags read into this message are stored here and not on any property.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Holds a single optional bool under tag 1. With visible unset, the message serializes to zero
  /// bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncDynamicWall")]
  public class MSG_CC_SyncDynamicWall : global::ProtoBuf.IExtensible
  {
      private bool? _visible;
      private global::ProtoBuf.IExtension extensionObject;

      public MSG_CC_SyncDynamicWall() {}
      
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"visible", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool visible
      {
          get { return _visible ?? default(bool); }
          set { _visible = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool visibleSpecified
      {
          get { return _visible != null; }
          // Setting true on an absent field stores false. Setting false clears the field.
          set { if (value == (_visible== null)) _visible = value ? this.visible : (bool?)null; }
      }
      private bool ShouldSerializevisible() { return visibleSpecified; }
      private void Resetvisible() { visibleSpecified = false; }
      
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// The contract maps only tags 2, 4, 5 and 6. Data that arrives under tag 1 or 3 goes to the
  /// extension object, not to a property.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncMonsterSpawnpoint")]
  public class MSG_CC_SyncMonsterSpawnpoint : global::ProtoBuf.IExtensible
  {
      /// <summary>
      /// Null means no index was sent. A stored 0 is a real value and is written.
      /// </summary>
      private int? _spawn_index;
      private int? _killed_count;
      /// <summary>
      /// Repeated field 5 holds nested SpawnSession messages, each of which holds its own list of
      /// Monster messages.
      /// </summary>
      private readonly List<SpawnSession> _spawn_sessions = new List<SpawnSession>();
      private int? _trigger_seq;
      private global::ProtoBuf.IExtension extensionObject;

      public MSG_CC_SyncMonsterSpawnpoint() {}
      
      /// <summary>
      /// Tag 2 is encoded as a varint with no ZigZag step.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"spawn_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int spawn_index
      {
          get { return _spawn_index ?? default(int); }
          set { _spawn_index = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool spawn_indexSpecified
      {
          get { return _spawn_index != null; }
          set { if (value == (_spawn_index== null)) _spawn_index = value ? this.spawn_index : (int?)null; }
      }
      private bool ShouldSerializespawn_index() { return spawn_indexSpecified; }
      private void Resetspawn_index() { spawn_indexSpecified = false; }
      
      /// <summary>
      /// Tag 4 is encoded the same way. An unset count is left out, not sent as 0.
      /// </summary>
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"killed_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int killed_count
      {
          get { return _killed_count ?? default(int); }
          set { _killed_count = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool killed_countSpecified
      {
          get { return _killed_count != null; }
          // Setting true on an absent count stores 0. Setting false drops the value.
          set { if (value == (_killed_count== null)) _killed_count = value ? this.killed_count : (int?)null; }
      }
      private bool ShouldSerializekilled_count() { return killed_countSpecified; }
      private void Resetkilled_count() { killed_countSpecified = false; }
      
      /// <summary>
      /// The list has no setter and is created with the object, so callers fill it by calling Add.
      /// </summary>
      [global::ProtoBuf.ProtoMember(5, Name=@"spawn_sessions", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public List<SpawnSession> spawn_sessions
      {
          get { return _spawn_sessions; }
      }

      /// <summary>
      /// Tag 6 is optional. Its presence is tracked apart from spawn_index and killed_count.
      /// </summary>
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"trigger_seq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int trigger_seq
      {
          get { return _trigger_seq ?? default(int); }
          set { _trigger_seq = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool trigger_seqSpecified
      {
          get { return _trigger_seq != null; }
          // This setter changes only whether the field is present, never a value that is already
          // present.
          set { if (value == (_trigger_seq== null)) _trigger_seq = value ? this.trigger_seq : (int?)null; }
      }
      private bool ShouldSerializetrigger_seq() { return trigger_seqSpecified; }
      private void Resettrigger_seq() { trigger_seqSpecified = false; }
      
      /// <summary>
      /// This store also receives any data sent under tags 1 and 3 of this message.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

      /// <summary>
      /// Each Monster has an int id, a nested character message and a sync id, all optional.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name=@"Monster")]
      [global::System.Serializable]
      public class Monster : global::ProtoBuf.IExtensible
      {
          private int? _id;
          /// <summary>
          /// For a message-typed field, absence is a null reference, so no nullable wrapper or
          /// Specified pair is needed.
          /// </summary>
          private SyncObject _character;
          private int? _sync_id;
          private global::ProtoBuf.IExtension extensionObject;

          public Monster() {}
          
          [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          public int id
          {
              get { return _id ?? default(int); }
              set { _id = value; }
          }
          [global::System.Xml.Serialization.XmlIgnore]
          [global::System.ComponentModel.Browsable(false)]
          public bool idSpecified
          {
              get { return _id != null; }
              set { if (value == (_id== null)) _id = value ? this.id : (int?)null; }
          }
          private bool ShouldSerializeid() { return idSpecified; }
          private void Resetid() { idSpecified = false; }
          
          /// <summary>
          /// DefaultValue(null) ties the default to a null reference. Assigning null removes the
          /// nested message from the output, and a non-null object is written as a length-delimited
          /// block under tag 2.
          /// </summary>
          [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"character", DataFormat = global::ProtoBuf.DataFormat.Default)]
          [global::System.ComponentModel.DefaultValue(null)]
          public SyncObject character
          {
              get { return _character; }
              set { _character = value; }
          }

          /// <summary>
          /// Tag 3 is optional and is set apart from id. A monster may carry either one without the
          /// other.
          /// </summary>
          [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sync_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          public int sync_id
          {
              get { return _sync_id ?? default(int); }
              set { _sync_id = value; }
          }
          [global::System.Xml.Serialization.XmlIgnore]
          [global::System.ComponentModel.Browsable(false)]
          public bool sync_idSpecified
          {
              get { return _sync_id != null; }
              // Setting true on an absent sync_id stores 0. Setting false clears it.
              set { if (value == (_sync_id== null)) _sync_id = value ? this.sync_id : (int?)null; }
          }
          private bool ShouldSerializesync_id() { return sync_idSpecified; }
          private void Resetsync_id() { sync_idSpecified = false; }
          
          /// <summary>
          /// Each monster entry keeps its own unknown-field store.
          /// </summary>
          global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
  
      /// <summary>
      /// Groups monsters under an optional index. Several sessions can sit in one spawnpoint
      /// message.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name=@"SpawnSession")]
      [global::System.Serializable]
      public class SpawnSession : global::ProtoBuf.IExtensible
      {
          private int? _index;
          /// <summary>
          /// The list is created once. Deserializing adds the incoming monsters to it in the order
          /// they were encoded.
          /// </summary>
          private readonly List<Monster> _monsters = new List<Monster>();
          private global::ProtoBuf.IExtension extensionObject;

          public SpawnSession() {}
          
          [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          public int index
          {
              get { return _index ?? default(int); }
              set { _index = value; }
          }
          [global::System.Xml.Serialization.XmlIgnore]
          [global::System.ComponentModel.Browsable(false)]
          public bool indexSpecified
          {
              get { return _index != null; }
              set { if (value == (_index== null)) _index = value ? this.index : (int?)null; }
          }
          private bool ShouldSerializeindex() { return indexSpecified; }
          private void Resetindex() { indexSpecified = false; }
          
          /// <summary>
          /// Tag 2 repeats once for each monster. An empty list writes no tag 2 at all.
          /// </summary>
          [global::ProtoBuf.ProtoMember(2, Name=@"monsters", DataFormat = global::ProtoBuf.DataFormat.Default)]
          public List<Monster> monsters
          {
              get { return _monsters; }
          }
          
          /// <summary>
          /// The session's extension store is created only when createIfMissing is true.
          /// </summary>
          global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
  }

  /// <summary>
  /// Holds only an optional trigger_count under tag 1. When that count is unset, the message is
  /// empty on the wire.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncMonsterSpawn")]
  public class MSG_CC_SyncMonsterSpawn : global::ProtoBuf.IExtensible
  {
      /// <summary>
      /// Null means the count is absent. The getter reports an absent count as 0.
      /// </summary>
      private int? _trigger_count;
      private global::ProtoBuf.IExtension extensionObject;

      public MSG_CC_SyncMonsterSpawn() {}
      
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"trigger_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int trigger_count
      {
          get { return _trigger_count ?? default(int); }
          set { _trigger_count = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool trigger_countSpecified
      {
          get { return _trigger_count != null; }
          // For example, trigger_countSpecified = true on a fresh instance stores 0, so a tag 1
          // with value 0 is then written.
          set { if (value == (_trigger_count== null)) _trigger_count = value ? this.trigger_count : (int?)null; }
      }
      private bool ShouldSerializetrigger_count() { return trigger_countSpecified; }
      private void Resettrigger_count() { trigger_countSpecified = false; }
      
      /// <summary>
      /// Unknown fields read into this message are stored here for the lifetime of the instance.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
