/*
 * Defines protobuf-net message contracts: plain data classes that the library turns into protobuf
 * bytes and back. Each optional scalar is kept in a nullable backing field, so a value that was
 * never set is told apart from one set to zero. The library checks the matching ShouldSerialize
 * method before writing a scalar, and a Specified property exposes the same presence flag to
 * callers. Repeated fields are read-only lists that are created empty and filled in place. Each
 * class keeps an extension object that the library creates only when asked.
 */
namespace proto
{
	/// <summary>
	/// The contract Name and the ProtoMember numbers form the wire format. Renumbering or renaming
	/// a member breaks decoding by any peer built from the old schema.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_InputData")]
  public class MSG_SC_InputData : global::ProtoBuf.IExtensible
  {
    public MSG_SC_InputData() {}
    
    /// <summary>
    /// Null means the field is absent. Only then is nothing written for it, even where the getter
    /// would report zero.
    /// </summary>
    private int? _input_frame = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"input_frame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int input_frame
    {
      // An absent field reads as 0, so a sent 0 and a missing value look the same here. Check
      // input_frameSpecified to tell them apart.
      get { return _input_frame ?? default(int); }
      set { _input_frame = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool input_frameSpecified
    {
      get { return _input_frame != null; }
      // The assignment runs only when the flag actually changes. Setting true on an empty field
      // stores the current getter value 0. Setting false on a stored 7 clears it to null. Setting
      // true on a stored 7 leaves 7 as it is.
      set { if (value == (_input_frame == null)) _input_frame = value ? this.input_frame : (int?)null; }
    }
    /// <summary>
    /// protobuf-net calls ShouldSerialize plus the member name before writing, so an unset field
    /// adds no bytes to the message.
    /// </summary>
    private bool ShouldSerializeinput_frame() { return input_frameSpecified; }
    /// <summary>
    /// Reset plus the member name is the matching ComponentModel convention. It returns the field
    /// to absent rather than to zero.
    /// </summary>
    private void Resetinput_frame() { input_frameSpecified = false; }
    
    /// <summary>
    /// The list is readonly and never null. The deserializer adds decoded elements to it, so
    /// callers change its contents with Add or Clear, since there is no setter.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ulong> _player_guids = new global::System.Collections.Generic.List<ulong>();
    /// <summary>
    /// TwosComplement on an unsigned field writes a plain varint. Each GUID takes one to ten bytes,
    /// depending on its size.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"player_guids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<ulong> player_guids
    {
      get { return _player_guids; }
    }
  
    /// <summary>
    /// Each InputData element is written as a nested, length-delimited message under tag 3.
    /// </summary>
    private readonly global::System.Collections.Generic.List<InputData> _input_data = new global::System.Collections.Generic.List<InputData>();
    [global::ProtoBuf.ProtoMember(3, Name=@"input_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<InputData> input_data
    {
      get { return _input_data; }
    }

    /// <summary>
    /// The field stays null until GetExtensionObject is called with createIfMissing true. It then
    /// holds fields that this contract does not declare, so they survive a decode and re-encode.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation keeps this hook off the public surface of the class. Only
    /// code holding an IExtensible reference reaches it.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"MSG_SC_EndBattleSyncSession")]
  public class MSG_SC_EndBattleSyncSession : global::ProtoBuf.IExtensible
  {
    public MSG_SC_EndBattleSyncSession() {}
    
    /// <summary>
    /// The presence pattern is the same as above: null backing means absent and nothing is written
    /// for tag 1.
    /// </summary>
    private int? _battlefield_id = null;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"battlefield_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int battlefield_id
    {
      get { return _battlefield_id ?? default(int); }
      set { _battlefield_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool battlefield_idSpecified
    {
      get { return _battlefield_id != null; }
      // Toggling works as in the first message. True on an empty field stores 0, and false clears
      // any stored id.
      set { if (value == (_battlefield_id == null)) _battlefield_id = value ? this.battlefield_id : (int?)null; }
    }
    private bool ShouldSerializebattlefield_id() { return battlefield_idSpecified; }
    private void Resetbattlefield_id() { battlefield_idSpecified = false; }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"MSG_SC_BTaskInfo")]
  public class MSG_SC_BTaskInfo : global::ProtoBuf.IExtensible
  {
    public MSG_SC_BTaskInfo() {}
    
    /// <summary>
    /// An unsigned varint. An absent version reads as 0u through the getter.
    /// </summary>
    private uint? _version = null;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint version
    {
      get { return _version ?? default(uint); }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      set { if (value == (_version == null)) _version = value ? this.version : (uint?)null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    
    /// <summary>
    /// Default format writes the bool as a varint 0 or 1. A stored false is still written, because
    /// presence depends on the nullable and not on the value.
    /// </summary>
    private bool? _is_full = null;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"is_full", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool is_full
    {
      // An absent flag reads as false, the same as an explicit false. is_fullSpecified separates
      // the two.
      get { return _is_full ?? default(bool); }
      set { _is_full = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_fullSpecified
    {
      get { return _is_full != null; }
      set { if (value == (_is_full == null)) _is_full = value ? this.is_full : (bool?)null; }
    }
    private bool ShouldSerializeis_full() { return is_fullSpecified; }
    private void Resetis_full() { is_fullSpecified = false; }
    
    /// <summary>
    /// A repeated nested message under tag 3. The list starts empty, and each decoded
    /// MissionAcceptedInfo is appended in wire order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<MissionAcceptedInfo> _mission = new global::System.Collections.Generic.List<MissionAcceptedInfo>();
    [global::ProtoBuf.ProtoMember(3, Name=@"mission", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MissionAcceptedInfo> mission
    {
      get { return _mission; }
    }
  
    /// <summary>
    /// A signed int with TwosComplement. A negative value is sign-extended and takes ten bytes on
    /// the wire.
    /// </summary>
    private int? _cur_day = null;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"cur_day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int cur_day
    {
      get { return _cur_day ?? default(int); }
      set { _cur_day = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cur_daySpecified
    {
      get { return _cur_day != null; }
      set { if (value == (_cur_day == null)) _cur_day = value ? this.cur_day : (int?)null; }
    }
    private bool ShouldSerializecur_day() { return cur_daySpecified; }
    private void Resetcur_day() { cur_daySpecified = false; }
    
    /// <summary>
    /// This count is a separate field. Nothing in this class ties it to the number of entries in
    /// mission.
    /// </summary>
    private int? _complete_mission_num = null;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"complete_mission_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int complete_mission_num
    {
      get { return _complete_mission_num ?? default(int); }
      set { _complete_mission_num = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool complete_mission_numSpecified
    {
      get { return _complete_mission_num != null; }
      set { if (value == (_complete_mission_num == null)) _complete_mission_num = value ? this.complete_mission_num : (int?)null; }
    }
    private bool ShouldSerializecomplete_mission_num() { return complete_mission_numSpecified; }
    private void Resetcomplete_mission_num() { complete_mission_numSpecified = false; }
    
    /// <summary>
    /// Same presence pattern. Setting final_awardSpecified to true on an empty field stores false.
    /// </summary>
    private bool? _final_award = null;
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"final_award", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool final_award
    {
      get { return _final_award ?? default(bool); }
      set { _final_award = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool final_awardSpecified
    {
      get { return _final_award != null; }
      set { if (value == (_final_award == null)) _final_award = value ? this.final_award : (bool?)null; }
    }
    private bool ShouldSerializefinal_award() { return final_awardSpecified; }
    private void Resetfinal_award() { final_awardSpecified = false; }
    
    /// <summary>
    /// Stored as a single int under tag 7. Any meaning of its individual bits is left to the code
    /// that reads it.
    /// </summary>
    private int? _buy_flags = null;
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"buy_flags", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int buy_flags
    {
      get { return _buy_flags ?? default(int); }
      set { _buy_flags = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool buy_flagsSpecified
    {
      get { return _buy_flags != null; }
      set { if (value == (_buy_flags == null)) _buy_flags = value ? this.buy_flags : (int?)null; }
    }
    private bool ShouldSerializebuy_flags() { return buy_flagsSpecified; }
    private void Resetbuy_flags() { buy_flagsSpecified = false; }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
	/// <summary>
	/// The contract declares no fields. Its encoded body is empty unless extension data has been
	/// attached.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GetFinalAward")]
  public class MSG_CS_GetFinalAward : global::ProtoBuf.IExtensible
  {
    public MSG_CS_GetFinalAward() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GetFinalAward")]
  public class MSG_SC_GetFinalAward : global::ProtoBuf.IExtensible
  {
    public MSG_SC_GetFinalAward() {}
    
    /// <summary>
    /// The default is EC_ERROR_UNKNOWN rather than the enum's zero. A reply that omits ret
    /// therefore reads as an unknown error.
    /// </summary>
    private ErrorCode? _ret = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(ErrorCode.EC_ERROR_UNKNOWN)]
    public ErrorCode ret
    {
      // Falls back to EC_ERROR_UNKNOWN when the field was not received or set. The DefaultValue
      // attribute above names the same value.
      get { return _ret ?? ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      // Setting retSpecified to true on an empty field stores EC_ERROR_UNKNOWN, the getter's
      // fallback, which is then written out explicitly.
      set { if (value == (_ret == null)) _ret = value ? this.ret : (ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"MSG_CS_BuyBeginnerItem")]
  public class MSG_CS_BuyBeginnerItem : global::ProtoBuf.IExtensible
  {
    public MSG_CS_BuyBeginnerItem() {}
    
    /// <summary>
    /// The single request field, tag 1. When it is unset, nothing is sent and the receiver sees it
    /// as absent.
    /// </summary>
    private int? _day = null;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int day
    {
      get { return _day ?? default(int); }
      set { _day = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool daySpecified
    {
      get { return _day != null; }
      // A true assignment on an empty field stores day 0. A false assignment drops any stored day.
      set { if (value == (_day == null)) _day = value ? this.day : (int?)null; }
    }
    private bool ShouldSerializeday() { return daySpecified; }
    private void Resetday() { daySpecified = false; }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"MSG_SC_BuyBeginnerItem")]
  public class MSG_SC_BuyBeginnerItem : global::ProtoBuf.IExtensible
  {
    public MSG_SC_BuyBeginnerItem() {}
    
    /// <summary>
    /// The reply mirrors MSG_SC_GetFinalAward: one optional ErrorCode whose absent value reads as
    /// EC_ERROR_UNKNOWN.
    /// </summary>
    private ErrorCode? _ret = null;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(ErrorCode.EC_ERROR_UNKNOWN)]
    public ErrorCode ret
    {
      get { return _ret ?? ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }
    
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Lazily created extension storage, the same as in the other contracts. It keeps undeclared
    /// fields for a later re-encode.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
