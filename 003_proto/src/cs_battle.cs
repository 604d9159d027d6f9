/*
 * Defines protobuf-net message contracts for battle traffic: a tick with timing values, a
 * full-sync request, state and acknowledgement, a host change and its acknowledgement, a kick
 * vote, and per-frame input. Each optional scalar is kept in a nullable backing field. Its public
 * property returns a fallback when the field is unset, and a companion ...Specified property
 * reports or toggles whether the field is present. The private ShouldSerialize.../Reset... pair
 * lets protobuf-net write the field only when it is present. Repeated fields are read-only lists
 * created with the message, and every class keeps unknown wire fields through IExtensible.
 */
namespace proto
{
    
    /// <summary>
    /// Only cli_t is written on every send; the two lag values and the battlefield id are written
    /// only when their backing fields are non-null.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CSC_BattleTick")]
  public class MSG_CSC_BattleTick : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Plain float rather than float? because field 1 is marked required, so it is serialized even
    /// when its value is 0.
    /// </summary>
    private float _cli_t;
    /// <summary>
    /// Null means field 2 is absent, and the getter then returns 0f, so a read of 0 cannot separate
    /// absent from an explicit zero without checking est_svr_lagSpecified.
    /// </summary>
    private float? _est_svr_lag;
    private float? _host_lag;
    private int? _battlefield_id;
    private global::ProtoBuf.IExtension extensionObject;
  
    /// <summary>
    /// FixedSize writes the float as 4 raw little-endian bytes instead of a varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"cli_t", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float cli_t
    {
      get { return _cli_t; }
      set { _cli_t = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"est_svr_lag", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float est_svr_lag
    {
      get { return _est_svr_lag ?? default(float); }
      set { _est_svr_lag = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool est_svr_lagSpecified
    {
      get { return _est_svr_lag != null; }
      // Acts only when the requested state differs from the current one. Setting true on a null
      // field stores this.est_svr_lag, which is 0f at that moment, so the field becomes present
      // with value 0. Setting false on a present field clears it to null, and any other call
      // leaves it unchanged.
      set { if (value == (_est_svr_lag == null)) _est_svr_lag = value ? this.est_svr_lag : (float?)null; }
    }
    /// <summary>
    /// protobuf-net calls ShouldSerializeX to decide whether to write field X and ResetX to clear
    /// it, and both go through the Specified property so presence is decided in one place.
    /// </summary>
    private bool ShouldSerializeest_svr_lag() { return est_svr_lagSpecified; }
    private void Resetest_svr_lag() { est_svr_lagSpecified = false; }
  
    /// <summary>
    /// Same nullable presence pattern as est_svr_lag, on field 3.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"host_lag", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float host_lag
    {
      get { return _host_lag ?? default(float); }
      set { _host_lag = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool host_lagSpecified
    {
      get { return _host_lag != null; }
      // Turning presence on for an unset host_lag stores 0f, and turning it off discards any
      // stored value.
      set { if (value == (_host_lag == null)) _host_lag = value ? this.host_lag : (float?)null; }
    }
    private bool ShouldSerializehost_lag() { return host_lagSpecified; }
    private void Resethost_lag() { host_lagSpecified = false; }
  
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"battlefield_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int battlefield_id
    {
      // Unset reads -1, not 0, so a missing id shows as -1; an explicit -1 looks identical, and
      // only battlefield_idSpecified tells them apart.
      get { return _battlefield_id ?? -1; }
      set { _battlefield_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool battlefield_idSpecified
    {
      get { return _battlefield_id != null; }
      // Setting true on an unset id stores the getter's fallback -1, so -1 is then sent; as a
      // negative int under TwosComplement that varint takes 10 bytes.
      set { if (value == (_battlefield_id == null)) _battlefield_id = value ? this.battlefield_id : (int?)null; }
    }
    private bool ShouldSerializebattlefield_id() { return battlefield_idSpecified; }
    private void Resetbattlefield_id() { battlefield_idSpecified = false; }
  
    /// <summary>
    /// Hands protobuf-net the storage for fields not declared in this class, creating it lazily
    /// only when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Carries an optional sequence number and a list of per-player connection states.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_FullSyncRequest")]
  public class MSG_SC_FullSyncRequest : global::ProtoBuf.IExtensible
  {
    private int? _issue_seq;
    /// <summary>
    /// Created once with the message and never replaced; because protobuf-net appends decoded
    /// items, reusing an instance for a second deserialize adds entries after the old ones.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BattlePlayerConnectState> _conn_state = new global::System.Collections.Generic.List<BattlePlayerConnectState>();
    private global::ProtoBuf.IExtension extensionObject;
  
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"issue_seq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int issue_seq
    {
      // Unset reads 0, so sequence 0 and no sequence look alike unless issue_seqSpecified is
      // checked.
      get { return _issue_seq ?? default(int); }
      set { _issue_seq = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool issue_seqSpecified
    {
      get { return _issue_seq != null; }
      // Setting true on an unset field makes 0 present; setting false drops whatever value was
      // stored.
      set { if (value == (_issue_seq == null)) _issue_seq = value ? this.issue_seq : (int?)null; }
    }
    private bool ShouldSerializeissue_seq() { return issue_seqSpecified; }
    private void Resetissue_seq() { issue_seqSpecified = false; }

    /// <summary>
    /// Repeated field with getter only: callers fill it with Add, the property is never null, and
    /// an empty list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"conn_state", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BattlePlayerConnectState> conn_state
    {
      get { return _conn_state; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Snapshot message: sequence number as field 1, players, rigs, timers and connection states as
    /// repeated fields 2 to 5, then optional battlefield id and phase as fields 6 and 7.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CSC_FullSync")]
  public class MSG_CSC_FullSync : global::ProtoBuf.IExtensible
  {
    private int? _issue_seq;
    private int? _battlefield_id;
    private int? _battlefield_phase;
    /// <summary>
    /// Each list is allocated here so the getter-only properties below never return null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BattlePlayer> _battle_players = new global::System.Collections.Generic.List<BattlePlayer>();
    private readonly global::System.Collections.Generic.List<SyncObject> _rigs = new global::System.Collections.Generic.List<SyncObject>();

    /// <summary>
    /// Declared with the qualified name MSG_CSC_FullSync.BattleTimer while the property uses the
    /// short name BattleTimer; both resolve to the nested class further down.
    /// </summary>
    private readonly global::System.Collections.Generic.List<MSG_CSC_FullSync.BattleTimer> _sync_timers = new global::System.Collections.Generic.List<MSG_CSC_FullSync.BattleTimer>();
    private readonly global::System.Collections.Generic.List<BattlePlayerConnectState> _conn_state = new global::System.Collections.Generic.List<BattlePlayerConnectState>();
    private global::ProtoBuf.IExtension extensionObject;
  
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"issue_seq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int issue_seq
    {
      // Unset sequence reads 0, matching the other messages in this file that carry issue_seq as
      // field 1.
      get { return _issue_seq ?? default(int); }
      set { _issue_seq = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool issue_seqSpecified
    {
      get { return _issue_seq != null; }
      set { if (value == (_issue_seq == null)) _issue_seq = value ? this.issue_seq : (int?)null; }
    }
    private bool ShouldSerializeissue_seq() { return issue_seqSpecified; }
    private void Resetissue_seq() { issue_seqSpecified = false; }

    /// <summary>
    /// The players list is filled by Add; on decode each repeated entry is appended in wire order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"battle_players", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BattlePlayer> battle_players
    {
      get { return _battle_players; }
    }

    [global::ProtoBuf.ProtoMember(3, Name=@"rigs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SyncObject> rigs
    {
      get { return _rigs; }
    }


    /// <summary>
    /// Entries are BattleTimer instances; each entry decides its own presence of id and time_left.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"sync_timers", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BattleTimer> sync_timers
    {
      get { return _sync_timers; }
    }
  

    /// <summary>
    /// Same connection-state element type as in MSG_SC_FullSyncRequest and MSG_SC_ChangeHost, here
    /// on field 5.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"conn_state", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BattlePlayerConnectState> conn_state
    {
      get { return _conn_state; }
    }

    /// <summary>
    /// The number 6, not the member's place in the class, identifies this field on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"battlefield_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int battlefield_id
    {
      // Unset reads -1, the same fallback used by every battlefield_id in this file.
      get { return _battlefield_id ?? -1; }
      set { _battlefield_id = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool battlefield_idSpecified
    {
      get { return _battlefield_id != null; }
      // Setting true on an unset id stores -1 and makes it present, so -1 is then written as field
      // 6.
      set { if (value == (_battlefield_id == null)) _battlefield_id = value ? this.battlefield_id : (int?)null; }
    }
    private bool ShouldSerializebattlefield_id() { return battlefield_idSpecified; }
    private void Resetbattlefield_id() { battlefield_idSpecified = false; }
  
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"battlefield_phase", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int battlefield_phase
    {
      // Unset phase reads 0, so phase 0 and a missing phase look alike without
      // battlefield_phaseSpecified.
      get { return _battlefield_phase ?? default(int); }
      set { _battlefield_phase = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool battlefield_phaseSpecified
    {
      get { return _battlefield_phase != null; }
      // Presence toggle follows the same rule: true on null stores 0, false on a value clears it,
      // otherwise no change.
      set { if (value == (_battlefield_phase == null)) _battlefield_phase = value ? this.battlefield_phase : (int?)null; }
    }
    private bool ShouldSerializebattlefield_phase() { return battlefield_phaseSpecified; }
    private void Resetbattlefield_phase() { battlefield_phaseSpecified = false; }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      
      /// <summary>
      /// Nested contract for one timer entry in sync_timers, with an optional int id and an
      /// optional float time_left that both use the same presence pattern as the outer messages.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleTimer")]
      public class BattleTimer : global::ProtoBuf.IExtensible
      {
          private int? _id;
          private float? _time_left;
          private global::ProtoBuf.IExtension extensionObject;

          [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          public int id
          {
              // Unset id reads 0, so timer id 0 needs idSpecified to be told apart from a missing
              // id.
              get { return _id ?? default(int); }
              set { _id = value; }
          }
          [global::System.Xml.Serialization.XmlIgnore]
          [global::System.ComponentModel.Browsable(false)]
          public bool idSpecified
          {
              get { return _id != null; }
              // Turning presence on for an unset id stores 0; turning it off clears it.
              set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
          }
          private bool ShouldSerializeid() { return idSpecified; }
          private void Resetid() { idSpecified = false; }

          [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"time_left", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
          public float time_left
          {
              // Unset reads 0f, which is also a valid remaining time, so time_leftSpecified is the
              // only way to tell a finished timer from a missing value.
              get { return _time_left ?? default(float); }
              set { _time_left = value; }
          }
          [global::System.ComponentModel.Browsable(false)]
          [global::System.Xml.Serialization.XmlIgnore]
          public bool time_leftSpecified
          {
              get { return _time_left != null; }
              // True on an unset field makes 0f present and written; false clears the stored
              // value.
              set { if (value == (_time_left == null)) _time_left = value ? this.time_left : (float?)null; }
          }
          private bool ShouldSerializetime_left() { return time_leftSpecified; }
          private void Resettime_left() { time_leftSpecified = false; }

          /// <summary>
          /// Unknown fields inside a timer entry are kept per entry, separate from the outer
          /// message's extension storage.
          /// </summary>
          global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
  }
  
    /// <summary>
    /// Two optional fields: issue_seq, which reads 0 when unset, and battlefield_id, which reads -1
    /// when unset.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_FullSyncAck")]
  public class MSG_CS_FullSyncAck : global::ProtoBuf.IExtensible
  {
    private int? _issue_seq;
    private int? _battlefield_id;
    private global::ProtoBuf.IExtension extensionObject;
  
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"issue_seq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int issue_seq
    {
      get { return _issue_seq ?? default(int); }
      set { _issue_seq = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool issue_seqSpecified
    {
      get { return _issue_seq != null; }
      // Turning presence on for an unset sequence stores 0 and sends it.
      set { if (value == (_issue_seq == null)) _issue_seq = value ? this.issue_seq : (int?)null; }
    }
    private bool ShouldSerializeissue_seq() { return issue_seqSpecified; }
    private void Resetissue_seq() { issue_seqSpecified = false; }
  
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"battlefield_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int battlefield_id
    {
      // The fallback -1 applies here too, so callers reading an acknowledgement without an id see
      // -1.
      get { return _battlefield_id ?? -1; }
      set { _battlefield_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool battlefield_idSpecified
    {
      get { return _battlefield_id != null; }
      set { if (value == (_battlefield_id == null)) _battlefield_id = value ? this.battlefield_id : (int?)null; }
    }
    private bool ShouldSerializebattlefield_id() { return battlefield_idSpecified; }
    private void Resetbattlefield_id() { battlefield_idSpecified = false; }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Carries a sequence number, the ulong host_guid and the list of connection states.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_ChangeHost")]
  public class MSG_SC_ChangeHost : global::ProtoBuf.IExtensible
  {
    private int? _issue_seq;
    private ulong? _host_guid;
    private readonly global::System.Collections.Generic.List<BattlePlayerConnectState> _conn_state = new global::System.Collections.Generic.List<BattlePlayerConnectState>();
    private global::ProtoBuf.IExtension extensionObject;
  
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"issue_seq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int issue_seq
    {
      get { return _issue_seq ?? default(int); }
      set { _issue_seq = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool issue_seqSpecified
    {
      get { return _issue_seq != null; }
      set { if (value == (_issue_seq == null)) _issue_seq = value ? this.issue_seq : (int?)null; }
    }
    private bool ShouldSerializeissue_seq() { return issue_seqSpecified; }
    private void Resetissue_seq() { issue_seqSpecified = false; }
  
    /// <summary>
    /// ulong under TwosComplement is written as a plain unsigned varint; unset reads 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"host_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong host_guid
    {
      get { return _host_guid ?? default(ulong); }
      set { _host_guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool host_guidSpecified
    {
      get { return _host_guid != null; }
      // Setting true on an unset guid makes 0 present, so a guid of 0 is then sent on the wire.
      set { if (value == (_host_guid == null)) _host_guid = value ? this.host_guid : (ulong?)null; }
    }
    private bool ShouldSerializehost_guid() { return host_guidSpecified; }
    private void Resethost_guid() { host_guidSpecified = false; }

    /// <summary>
    /// Getter-only list, never null; Add entries before serializing, since it cannot be reassigned.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"conn_state", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BattlePlayerConnectState> conn_state
    {
      get { return _conn_state; }
    }
 
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Same shape and field numbers as MSG_CS_FullSyncAck: issue_seq as field 1 and battlefield_id
    /// as field 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_ChangeHostAck")]
  public class MSG_CS_ChangeHostAck : global::ProtoBuf.IExtensible
  {
    private int? _issue_seq;
    private int? _battlefield_id;
    private global::ProtoBuf.IExtension extensionObject;
  
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"issue_seq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int issue_seq
    {
      get { return _issue_seq ?? default(int); }
      set { _issue_seq = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool issue_seqSpecified
    {
      get { return _issue_seq != null; }
      set { if (value == (_issue_seq == null)) _issue_seq = value ? this.issue_seq : (int?)null; }
    }
    private bool ShouldSerializeissue_seq() { return issue_seqSpecified; }
    private void Resetissue_seq() { issue_seqSpecified = false; }
  
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"battlefield_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int battlefield_id
    {
      // Unset reads -1, so an acknowledgement without an id reports -1.
      get { return _battlefield_id ?? -1; }
      set { _battlefield_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool battlefield_idSpecified
    {
      get { return _battlefield_id != null; }
      set { if (value == (_battlefield_id == null)) _battlefield_id = value ? this.battlefield_id : (int?)null; }
    }
    private bool ShouldSerializebattlefield_id() { return battlefield_idSpecified; }
    private void Resetbattlefield_id() { battlefield_idSpecified = false; }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Carries the guids to vote against as repeated field 1 and an optional battlefield id as
    /// field 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_VoteKick")]
  public class MSG_CS_VoteKick : global::ProtoBuf.IExtensible
  {
    private readonly global::System.Collections.Generic.List<ulong> _kick_guids = new global::System.Collections.Generic.List<ulong>();
    private int? _battlefield_id;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// No packed option is set, so each ulong is written as its own tagged varint; an empty list
    /// writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"kick_guids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<ulong> kick_guids
    {
      // Getter only: add guids to the existing list; duplicates are kept and sent as separate
      // entries.
      get { return _kick_guids; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"battlefield_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int battlefield_id
    {
      // Unset reads -1, like the other battlefield_id properties in this file.
      get { return _battlefield_id ?? -1; }
      set { _battlefield_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool battlefield_idSpecified
    {
      get { return _battlefield_id != null; }
      set { if (value == (_battlefield_id == null)) _battlefield_id = value ? this.battlefield_id : (int?)null; }
    }
    private bool ShouldSerializebattlefield_id() { return battlefield_idSpecified; }
    private void Resetbattlefield_id() { battlefield_idSpecified = false; }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  

    /// <summary>
    /// Pairs an optional frame number with an optional nested InputData message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_InputData")]
  public class MSG_CS_InputData : global::ProtoBuf.IExtensible
  {

    private int? _input_frame;
    /// <summary>
    /// Reference-typed field with no nullable wrapper or Specified pair: null alone means absent.
    /// </summary>
    private InputData _input_data;
    private global::ProtoBuf.IExtension extensionObject;
  
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"input_frame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int input_frame
    {
      // Unset frame reads 0, the same as frame 0; input_frameSpecified tells them apart.
      get { return _input_frame ?? default(int); }
      set { _input_frame = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool input_frameSpecified
    {
      get { return _input_frame != null; }
      // True on an unset frame stores 0 and makes it present; false clears the frame.
      set { if (value == (_input_frame == null)) _input_frame = value ? this.input_frame : (int?)null; }
    }
    private bool ShouldSerializeinput_frame() { return input_frameSpecified; }
    private void Resetinput_frame() { input_frameSpecified = false; }
  
    /// <summary>
    /// DefaultValue(null) marks null as this member's default, so a null input_data is left out of
    /// the output.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"input_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public InputData input_data
    {
      get { return _input_data; }
      set { _input_data = value; }
    }
    /// <summary>
    /// Unknown fields received with an input message are kept here and can be read back through
    /// IExtensible.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  

}
