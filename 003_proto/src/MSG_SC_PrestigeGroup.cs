/*
 * Declares protobuf-net message contracts, each a plain class that ProtoBuf serializes by the
 * numeric tags in its ProtoMember attributes. Each optional scalar or byte array is held in a
 * nullable backing field, and a nullable that is still null means the field is absent. For each of
 * these, a Specified property and a pair of ShouldSerialize/Reset methods report and clear that
 * state; protobuf-net finds the methods by name and writes the field only while it is present.
 * Every class implements IExtensible, so fields that a contract does not declare are kept in an
 * extension object instead of being dropped.
 */
#region Messages
namespace proto {
  /// <summary>
  /// Declares no members, so its encoded form holds nothing beyond any stored extension fields and
  /// can be zero bytes long.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_PrestigeExchangeInfo")]
  public class MSG_CS_PrestigeExchangeInfo : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    public MSG_CS_PrestigeExchangeInfo() {}
    
    /// <summary>
    /// Extensible.GetExtensionObject creates the store behind the ref field on first use only when
    /// createIfMissing is true, so instances with no unknown data never allocate one.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_PrestigeExchangeInfo")]
  public class MSG_SC_PrestigeExchangeInfo : global::ProtoBuf.IExtensible {
    public MSG_SC_PrestigeExchangeInfo() {}
    
    /// <summary>
    /// The list has no setter: protobuf-net adds each decoded repeated item to this instance, and
    /// deserializing into an object that already has items appends to them. An empty list writes no
    /// bytes for tag 1.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PrestigeExchangeGrid> _exchange_grid_list = new global::System.Collections.Generic.List<PrestigeExchangeGrid>();
    [global::ProtoBuf.ProtoMember(1, Name=@"exchange_grid_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PrestigeExchangeGrid> exchange_grid_list {
      get { return _exchange_grid_list; }
    }
    
    private byte[] _exchange_get_flag;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"exchange_get_flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] exchange_get_flag {
      // The getter returns null when the flag bytes are absent, so callers must check for null or
      // test exchange_get_flagSpecified before indexing.
      get { return _exchange_get_flag ?? null; }
      set { _exchange_get_flag = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool exchange_get_flagSpecified {
      get { return _exchange_get_flag != null; }
      // This only acts when the requested state differs from the current one. Setting true while
      // the array is null assigns the getter's result, which is null, so the field stays absent.
      // Only false changes anything, by dropping a present array.
      set { if (value == (_exchange_get_flag == null)) _exchange_get_flag = value ? exchange_get_flag : (byte[])null; }
    }
    /// <summary>
    /// Reset clears the field by setting its Specified property to false, which is the same as
    /// assigning null.
    /// </summary>
    private bool ShouldSerializeexchange_get_flag() { return exchange_get_flagSpecified; }
    private void Resetexchange_get_flag() { exchange_get_flagSpecified = false; }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_PrestigeExchangeGet")]
  public class MSG_CS_PrestigeExchangeGet : global::ProtoBuf.IExtensible {
    public MSG_CS_PrestigeExchangeGet() {}
    
    /// <summary>
    /// With TwosComplement, tag 1 is a plain varint: grid_index 3 encodes as 0x08 0x03, where 0x08
    /// is (1 &lt;&lt; 3) | 0. A negative index takes ten bytes.
    /// </summary>
    private int? _grid_index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"grid_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int grid_index {
      // Returns 0 both for an unset index and for an explicit 0, so only grid_indexSpecified tells
      // them apart.
      get { return _grid_index ?? default(int); }
      set { _grid_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool grid_indexSpecified {
      get { return _grid_index != null; }
      // Setting true on an unset field stores the getter's default, so the index becomes an
      // explicit 0 that will be serialized.
      set { if (value == (_grid_index == null)) _grid_index = value ? grid_index : (int?)null; }
    }
    private bool ShouldSerializegrid_index() { return grid_indexSpecified; }
    private void Resetgrid_index() { grid_indexSpecified = false; }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_PrestigeExchangeGet")]
  public class MSG_SC_PrestigeExchangeGet : global::ProtoBuf.IExtensible {
    public MSG_SC_PrestigeExchangeGet() {}
    
    /// <summary>
    /// Same tag, type and encoding as the request's grid_index, so either message's bytes decode
    /// into the other's field.
    /// </summary>
    private int? _grid_index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"grid_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int grid_index {
      get { return _grid_index ?? default(int); }
      set { _grid_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool grid_indexSpecified {
      get { return _grid_index != null; }
      set { if (value == (_grid_index == null)) _grid_index = value ? grid_index : (int?)null; }
    }
    private bool ShouldSerializegrid_index() { return grid_indexSpecified; }
    private void Resetgrid_index() { grid_indexSpecified = false; }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_PrestigeClearMissionRefreshTime")]
  public class MSG_CS_PrestigeClearMissionRefreshTime : global::ProtoBuf.IExtensible {
    public MSG_CS_PrestigeClearMissionRefreshTime() {}
    
    /// <summary>
    /// A bool is written as a varint 0 or 1 under tag 1, so an explicit true encodes as 0x08 0x01.
    /// An absent value reads back as false.
    /// </summary>
    private bool? _is_query;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"is_query", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_query {
      get { return _is_query ?? default(bool); }
      set { _is_query = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_querySpecified {
      get { return _is_query != null; }
      // Setting true on an unset field stores an explicit false, which protobuf-net will then
      // write as 0x08 0x00.
      set { if (value == (_is_query == null)) _is_query = value ? is_query : (bool?)null; }
    }
    private bool ShouldSerializeis_query() { return is_querySpecified; }
    private void Resetis_query() { is_querySpecified = false; }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_PrestigeClearMissionRefreshTime")]
  public class MSG_SC_PrestigeClearMissionRefreshTime : global::ProtoBuf.IExtensible {
    public MSG_SC_PrestigeClearMissionRefreshTime() {}
    
    private bool? _is_query;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"is_query", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_query {
      get { return _is_query ?? default(bool); }
      set { _is_query = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_querySpecified {
      get { return _is_query != null; }
      set { if (value == (_is_query == null)) _is_query = value ? is_query : (bool?)null; }
    }
    private bool ShouldSerializeis_query() { return is_querySpecified; }
    private void Resetis_query() { is_querySpecified = false; }
    
    /// <summary>
    /// Tag 2 gives the key byte 0x10. A value of 300 becomes the varint 0xAC 0x02: the low seven
    /// bits 0x2C with the continue bit set, then 300 &gt;&gt; 7 = 2.
    /// </summary>
    private int? _mission_refresh_cooldown;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mission_refresh_cooldown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mission_refresh_cooldown {
      // An unset cooldown reads as 0, so test mission_refresh_cooldownSpecified when an absent
      // value must not count as zero.
      get { return _mission_refresh_cooldown ?? default(int); }
      set { _mission_refresh_cooldown = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool mission_refresh_cooldownSpecified {
      get { return _mission_refresh_cooldown != null; }
      set { if (value == (_mission_refresh_cooldown == null)) _mission_refresh_cooldown = value ? mission_refresh_cooldown : (int?)null; }
    }
    private bool ShouldSerializemission_refresh_cooldown() { return mission_refresh_cooldownSpecified; }
    private void Resetmission_refresh_cooldown() { mission_refresh_cooldownSpecified = false; }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  /// <summary>
  /// Has no fields. Sending an instance carries only any extension data it holds.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_PrestigeForceWarOpen")]
  public class MSG_CS_PrestigeForceWarOpen : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    public MSG_CS_PrestigeForceWarOpen() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  /// <summary>
  /// Also has no fields, so its encoded body is empty unless extension data was added.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_PrestigeForceWarStart")]
  public class MSG_CS_PrestigeForceWarStart : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    public MSG_CS_PrestigeForceWarStart() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_PrestigeForceWarStart")]
  public class MSG_SC_PrestigeForceWarStart : global::ProtoBuf.IExtensible {
    public MSG_SC_PrestigeForceWarStart() {}
    
    /// <summary>
    /// The enum is written as its underlying integer in a varint under tag 1.
    /// </summary>
    private ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ErrorCode ret {
      // When ret is absent, the getter yields EC_ERROR_UNKNOWN rather than the enum's zero value,
      // so a reply with no ret field reads as that code.
      get { return _ret ?? ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified {
      get { return _ret != null; }
      // Setting true on an absent ret stores EC_ERROR_UNKNOWN explicitly, so that code is then
      // serialized.
      set { if (value == (_ret == null)) _ret = value ? ret : (ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
}
#endregion
