/*
 * Defines protobuf-net message contracts whose properties map to numbered wire fields through
 * ProtoMember attributes. Most optional scalar fields share one pattern: a nullable backing field
 * records presence, the public property returns a fallback when it is null, and a Specified
 * property with private ShouldSerialize and Reset methods decides whether the field is written.
 * Required fields are plain non-nullable values that are written on every serialization. Repeated
 * fields are read-only lists that deserialization fills in place. Each class keeps an extension
 * object so that wire fields matching none of its members can be carried along.
 */
namespace proto {
  /// <summary>
  /// Carries one optional integer; an instance with nothing set serializes to an empty message.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_AckEndBattle")]
  public class MSG_CS_AckEndBattle : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null means the field was absent on the wire or never assigned; any assigned value, including
    /// 0, makes sequenceSpecified true and is written.
    /// </summary>
    private int? _sequence;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sequence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sequence
    {
      // Reads as 0 when absent, so a caller that must tell an explicit 0 from a missing field has
      // to check sequenceSpecified instead.
      get { return _sequence ?? default(int); }
      set { _sequence = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sequenceSpecified
    {
      get { return _sequence != null; }
      // Acts only when the requested state differs from the current one. Setting true on a null
      // field stores the getter's fallback (0 here), and setting false on a set field clears it to
      // null. Repeating the current state does nothing, so a stored value is never overwritten by
      // turning Specified on again.
      set { if (value == (_sequence == null)) _sequence = value ? this.sequence : (int?)null; }
    }
    /// <summary>
    /// ShouldSerialize{name} and Reset{name} follow a naming pattern that serializers and
    /// System.ComponentModel look up by name, so renaming the property without renaming these
    /// detaches them.
    /// </summary>
    private bool ShouldSerializesequence() { return sequenceSpecified; }
    private void Resetsequence() { sequenceSpecified = false; }

    /// <summary>
    /// Holds fields read from the wire that match no ProtoMember in this class, letting them
    /// survive a decode and re-encode round trip.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Delegates to Extensible.GetExtensionObject, which creates the object through the ref field
    /// only when createIfMissing is true, so lookups that pass false allocate nothing.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Two independent optional fields; each has its own nullable store and Specified flag, so either
  /// can be sent without the other.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_StartStageChallenge")]
  public class MSG_SC_StartStageChallenge : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The enum travels as its numeric value encoded as a varint.
    /// </summary>
    private StageType? _stage_type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"stage_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public StageType stage_type
    {
      // Unset reads as STAGE_TYPE_INVALID rather than the enum's zero value, so an absent field
      // and one explicitly set to that member look the same here; stage_typeSpecified is what
      // tells them apart.
      get { return _stage_type ?? StageType.STAGE_TYPE_INVALID; }
      set { _stage_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool stage_typeSpecified
    {
      get { return _stage_type != null; }
      // Example: on a fresh message, stage_typeSpecified = true stores STAGE_TYPE_INVALID, and
      // that value is then written as field 1.
      set { if (value == (_stage_type == null)) _stage_type = value ? this.stage_type : (StageType?)null; }
    }
    private bool ShouldSerializestage_type() { return stage_typeSpecified; }
    private void Resetstage_type() { stage_typeSpecified = false; }

    private int? _stage_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stage_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int stage_id
    {
      // Unset reads as 0, unlike the battlefield fields below that fall back to -1.
      get { return _stage_id ?? default(int); }
      set { _stage_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool stage_idSpecified
    {
      get { return _stage_id != null; }
      set { if (value == (_stage_id == null)) _stage_id = value ? this.stage_id : (int?)null; }
    }
    private bool ShouldSerializestage_id() { return stage_idSpecified; }
    private void Resetstage_id() { stage_idSpecified = false; }

    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Holds a single optional result value.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_EndStageChallenge")]
  public class MSG_CS_EndStageChallenge : global::ProtoBuf.IExtensible
  {
    private BattleResultType? _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BattleResultType result
    {
      // Absent reads as BATTLE_RESULT_INVALID, so a message decoded without field 1 reports that
      // member instead of throwing.
      get { return _result ?? BattleResultType.BATTLE_RESULT_INVALID; }
      set { _result = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool resultSpecified
    {
      get { return _result != null; }
      // Setting false clears the stored result to null, which stops ShouldSerializeresult from
      // writing field 1.
      set { if (value == (_result == null)) _result = value ? this.result : (BattleResultType?)null; }
    }
    private bool ShouldSerializeresult() { return resultSpecified; }
    private void Resetresult() { resultSpecified = false; }

    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Pairs an optional result with an optional nested result record.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_EndStageChallenge")]
  public class MSG_SC_EndStageChallenge : global::ProtoBuf.IExtensible
  {
    private BattleResultType? _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BattleResultType result
    {
      get { return _result ?? BattleResultType.BATTLE_RESULT_INVALID; }
      set { _result = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool resultSpecified
    {
      get { return _result != null; }
      set { if (value == (_result == null)) _result = value ? this.result : (BattleResultType?)null; }
    }
    private bool ShouldSerializeresult() { return resultSpecified; }
    private void Resetresult() { resultSpecified = false; }

    /// <summary>
    /// A message-typed field keeps presence in the reference itself, so it has no Specified pair.
    /// Null skips field 2, and a non-null object is written as a nested message.
    /// </summary>
    private StageResultData _stage_result_data = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stage_result_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public StageResultData stage_result_data
    {
      // Returns the stored reference, so changes made through it show up in this message's next
      // serialization.
      get { return _stage_result_data; }
      set { _stage_result_data = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Carries only a repeated list of result records.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_EndStageSweep")]
  public class MSG_SC_EndStageSweep : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Readonly and getter-only, so the list instance lives as long as the message; deserialization
    /// adds to it, and callers fill it with Add rather than by assignment. An empty list writes
    /// nothing, so an empty list and a missing field decode alike.
    /// </summary>
    private readonly global::System.Collections.Generic.List<StageResultData> _stage_result_data = new global::System.Collections.Generic.List<StageResultData>();
    /// <summary>
    /// Each element is written as its own field 1 entry in list order, and decoding appends them in
    /// the order read.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"stage_result_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<StageResultData> stage_result_data
    {
      get { return _stage_result_data; }
    }
  
    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_FinishLoading")]
  public class MSG_CS_FinishLoading : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null marks the field absent; the getter below turns that into -1.
    /// </summary>
    private int? _battlefield_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"battlefield_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int battlefield_id
    {
      // Unset reads as -1, which leaves 0 free to be a real id. Example: battlefield_idSpecified =
      // true on a fresh message stores -1 and writes it; a negative int under TwosComplement
      // encodes as a ten-byte varint.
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

    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_FinishLoadingAck")]
  public class MSG_SC_FinishLoadingAck : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Required and non-nullable, so there is no Specified pair and the value is written on every
    /// serialization, including 0.
    /// </summary>
    private float _svr_time;
    /// <summary>
    /// FixedSize for a float means four bytes on the wire whatever the value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"svr_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float svr_time
    {
      get { return _svr_time; }
      set { _svr_time = value; }
    }
    /// <summary>
    /// Optional flag; an unset field and an explicit false read the same through kicked, and only
    /// kickedSpecified separates them.
    /// </summary>
    private bool? _kicked;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"kicked", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool kicked
    {
      get { return _kicked ?? default(bool); }
      set { _kicked = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool kickedSpecified
    {
      get { return _kicked != null; }
      // Example: kickedSpecified = true on a fresh message stores false and writes field 2 with
      // that value.
      set { if (value == (_kicked == null)) _kicked = value ? this.kicked : (bool?)null; }
    }
    private bool ShouldSerializekicked() { return kickedSpecified; }
    private void Resetkicked() { kickedSpecified = false; }

    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Three optional fields that can be sent in any combination, each gated by its own Specified
  /// flag.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CSC_BattleLoadingProgress")]
  public class MSG_CSC_BattleLoadingProgress : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The ulong is written as a varint, so small values take few bytes and the largest take ten.
    /// </summary>
    private ulong? _guid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong guid
    {
      // Reads as 0 when absent.
      get { return _guid ?? default(ulong); }
      set { _guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guidSpecified
    {
      get { return _guid != null; }
      set { if (value == (_guid == null)) _guid = value ? this.guid : (ulong?)null; }
    }
    private bool ShouldSerializeguid() { return guidSpecified; }
    private void Resetguid() { guidSpecified = false; }

    /// <summary>
    /// Written as four fixed bytes when present; absent reads as 0.0f.
    /// </summary>
    private float? _progress;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float progress
    {
      get { return _progress ?? default(float); }
      set { _progress = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool progressSpecified
    {
      get { return _progress != null; }
      // Clearing drops the stored progress to null so that field 2 is omitted.
      set { if (value == (_progress == null)) _progress = value ? this.progress : (float?)null; }
    }
    private bool ShouldSerializeprogress() { return progressSpecified; }
    private void Resetprogress() { progressSpecified = false; }

    private int? _battlefield_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"battlefield_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int battlefield_id
    {
      // Same -1 fallback as the other battlefield_id fields in this file, set at field number 3
      // here.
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

    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Combines an optional id with a repeated list of per-player entries.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_BattlePlayerConnectState")]
  public class MSG_SC_BattlePlayerConnectState : global::ProtoBuf.IExtensible
  {
    private int? _battlefield_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"battlefield_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int battlefield_id
    {
      // Unset reads as 0 here, not -1 as in the other battlefield_id properties in this file, so
      // code that handles these types together cannot assume one fallback.
      get { return _battlefield_id ?? default(int); }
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

    /// <summary>
    /// Same readonly-list contract as other repeated fields: append to it rather than replace it,
    /// and an empty list sends nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BattlePlayerConnectState> _conn_state = new global::System.Collections.Generic.List<BattlePlayerConnectState>();
    [global::ProtoBuf.ProtoMember(2, Name=@"conn_state", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BattlePlayerConnectState> conn_state
    {
      get { return _conn_state; }
    }
  
    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Two optional integers, numbered 1 and 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_BattleRevive")]
  public class MSG_CS_BattleRevive : global::ProtoBuf.IExtensible
  {
    private int? _hero_pos_index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hero_pos_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hero_pos_index
    {
      // Absent reads as 0, the same as an explicit 0; check hero_pos_indexSpecified when the
      // difference matters.
      get { return _hero_pos_index ?? default(int); }
      set { _hero_pos_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hero_pos_indexSpecified
    {
      get { return _hero_pos_index != null; }
      set { if (value == (_hero_pos_index == null)) _hero_pos_index = value ? this.hero_pos_index : (int?)null; }
    }
    private bool ShouldSerializehero_pos_index() { return hero_pos_indexSpecified; }
    private void Resethero_pos_index() { hero_pos_indexSpecified = false; }

    private int? _revive_times;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"revive_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int revive_times
    {
      // Unset reads as 0; an explicit 0 is still written because presence follows the nullable
      // store.
      get { return _revive_times ?? default(int); }
      set { _revive_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool revive_timesSpecified
    {
      get { return _revive_times != null; }
      set { if (value == (_revive_times == null)) _revive_times = value ? this.revive_times : (int?)null; }
    }
    private bool ShouldSerializerevive_times() { return revive_timesSpecified; }
    private void Resetrevive_times() { revive_timesSpecified = false; }

    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Uses the same field numbers, types and formats as MSG_CS_BattleRevive, so bytes written by
  /// either class decode into the other with the same values.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_BattleRevive")]
  public class MSG_SC_BattleRevive : global::ProtoBuf.IExtensible
  {
    private int? _hero_pos_index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hero_pos_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hero_pos_index
    {
      get { return _hero_pos_index ?? default(int); }
      set { _hero_pos_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hero_pos_indexSpecified
    {
      get { return _hero_pos_index != null; }
      // Example: hero_pos_indexSpecified = false on a set field clears it, and hero_pos_index then
      // reads 0 and is not written.
      set { if (value == (_hero_pos_index == null)) _hero_pos_index = value ? this.hero_pos_index : (int?)null; }
    }
    private bool ShouldSerializehero_pos_index() { return hero_pos_indexSpecified; }
    private void Resethero_pos_index() { hero_pos_indexSpecified = false; }

    private int? _revive_times;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"revive_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int revive_times
    {
      get { return _revive_times ?? default(int); }
      set { _revive_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool revive_timesSpecified
    {
      get { return _revive_times != null; }
      set { if (value == (_revive_times == null)) _revive_times = value ? this.revive_times : (int?)null; }
    }
    private bool ShouldSerializerevive_times() { return revive_timesSpecified; }
    private void Resetrevive_times() { revive_timesSpecified = false; }

    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// One required float followed by three optional fields.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CSC_SyncReviveState")]
  public class MSG_CSC_SyncReviveState : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Required and non-nullable; the four-byte float is written on every serialization even when
    /// left at 0.
    /// </summary>
    private float _svr_time;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"svr_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float svr_time
    {
      get { return _svr_time; }
      set { _svr_time = value; }
    }
    private ulong? _player_guid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"player_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong player_guid
    {
      // Reads as 0 when absent.
      get { return _player_guid ?? default(ulong); }
      set { _player_guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool player_guidSpecified
    {
      get { return _player_guid != null; }
      // Turning presence on without a prior set stores 0 and writes field 2 with it.
      set { if (value == (_player_guid == null)) _player_guid = value ? this.player_guid : (ulong?)null; }
    }
    private bool ShouldSerializeplayer_guid() { return player_guidSpecified; }
    private void Resetplayer_guid() { player_guidSpecified = false; }

    /// <summary>
    /// A plain int field; the meaning of each value is not defined here, and absent reads as 0.
    /// </summary>
    private int? _revive_state;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"revive_state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int revive_state
    {
      get { return _revive_state ?? default(int); }
      set { _revive_state = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool revive_stateSpecified
    {
      get { return _revive_state != null; }
      set { if (value == (_revive_state == null)) _revive_state = value ? this.revive_state : (int?)null; }
    }
    private bool ShouldSerializerevive_state() { return revive_stateSpecified; }
    private void Resetrevive_state() { revive_stateSpecified = false; }

    private int? _battlefield_id;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"battlefield_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int battlefield_id
    {
      // Unset reads as -1, as in the other battlefield_id properties that use this fallback.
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

    /// <summary>
    /// Per-instance store for unknown wire fields; it is created only when GetExtensionObject is
    /// called with createIfMissing set to true.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
