/*
 * Describes a second table in the same layout, a BattleEvents header with version, serialize_type,
 * max_index and a list of BattleEventsRecord rows. Each row adds to its key an id, three optional
 * strings and three repeated parameter lists of int, float and string. Optional members use the
 * nullable backing, Specified flag and ShouldSerialize pattern, so the serializer writes only
 * members that were set. Repeated lists are written whenever they hold elements. Wire fields this
 * code does not declare go to the per-object extension store.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleEvents")]
  public partial class BattleEvents : global::ProtoBuf.IExtensible
  {
    public BattleEvents() {}
  
    private string _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      // Returns "" when unset; versionSpecified is the only way to tell that case from an explicit
      // empty string.
      get { return _version ?? ""; }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    private uint? _serialize_type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serialize_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint serialize_type
    {
      get { return _serialize_type ?? default(uint); }
      set { _serialize_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool serialize_typeSpecified
    {
      get { return _serialize_type != null; }
      // On an unset value, serialize_typeSpecified = true stores this.serialize_type, which is 0,
      // so a zero is then written for field 2; false drops the value, so field 2 is left out.
      set { if (value == (_serialize_type== null)) _serialize_type= value ? this.serialize_type : (uint?)null; }
    }
    private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
    private void Resetserialize_type() { serialize_typeSpecified = false; }
    private uint? _max_index;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"max_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint max_index
    {
      get { return _max_index ?? default(uint); }
      set { _max_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool max_indexSpecified
    {
      get { return _max_index != null; }
      set { if (value == (_max_index== null)) _max_index= value ? this.max_index : (uint?)null; }
    }
    private bool ShouldSerializemax_index() { return max_indexSpecified; }
    private void Resetmax_index() { max_indexSpecified = false; }
    /// <summary>
    /// Rows are appended here on read; the list object itself never changes, so a held reference
    /// stays valid after deserializing into this instance.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BattleEventsRecord> _records = new global::System.Collections.Generic.List<BattleEventsRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BattleEventsRecord> records
    {
      get { return _records; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleEventsRecord")]
  public partial class BattleEventsRecord : global::ProtoBuf.IExtensible
  {
    public BattleEventsRecord() {}
  
    /// <summary>
    /// TwosComplement encodes the key as a plain varint: 1 takes one byte, but any negative key,
    /// such as -1, sign-extends to ten bytes.
    /// </summary>
    private int? _record_key;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"record_key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int record_key
    {
      get { return _record_key ?? default(int); }
      set { _record_key = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool record_keySpecified
    {
      get { return _record_key != null; }
      set { if (value == (_record_key== null)) _record_key= value ? this.record_key : (int?)null; }
    }
    private bool ShouldSerializerecord_key() { return record_keySpecified; }
    private void Resetrecord_key() { record_keySpecified = false; }
    private int? _id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      set { if (value == (_id== null)) _id= value ? this.id : (int?)null; }
    }
    /// <summary>
    /// protobuf-net finds this method by name and consults it before writing field 2; it returns
    /// false when no id was ever assigned or read, so the id is omitted rather than sent as 0.
    /// </summary>
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }
    private string _type;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string type
    {
      get { return _type ?? ""; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set { if (value == (_type== null)) _type= value ? this.type : (string)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    /// <summary>
    /// Clearing through typeSpecified nulls the backing field, so type then reads as "" and is
    /// omitted on write.
    /// </summary>
    private void Resettype() { typeSpecified = false; }
    private string _expected_result;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"expected_result", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string expected_result
    {
      get { return _expected_result ?? ""; }
      set { _expected_result = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool expected_resultSpecified
    {
      get { return _expected_result != null; }
      // Same guard as the other Specified setters: true on a null value pins expected_result to
      // "", and false discards any stored text.
      set { if (value == (_expected_result== null)) _expected_result= value ? this.expected_result : (string)null; }
    }
    private bool ShouldSerializeexpected_result() { return expected_resultSpecified; }
    private void Resetexpected_result() { expected_resultSpecified = false; }
    private string _failed_reason_dict;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"failed_reason_dict", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string failed_reason_dict
    {
      // Stored and written as one plain string; nothing here parses it, so any structure in its
      // contents is left to whoever reads it.
      get { return _failed_reason_dict ?? ""; }
      set { _failed_reason_dict = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool failed_reason_dictSpecified
    {
      get { return _failed_reason_dict != null; }
      set { if (value == (_failed_reason_dict== null)) _failed_reason_dict= value ? this.failed_reason_dict : (string)null; }
    }
    private bool ShouldSerializefailed_reason_dict() { return failed_reason_dictSpecified; }
    private void Resetfailed_reason_dict() { failed_reason_dictSpecified = false; }
    /// <summary>
    /// Not marked IsPacked, so each element is written as its own tagged varint: a list of three
    /// ints writes field 6 three times, and order is kept on read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _int_params = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(6, Name=@"int_params", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> int_params
    {
      get { return _int_params; }
    }
    private readonly global::System.Collections.Generic.List<float> _float_params = new global::System.Collections.Generic.List<float>();
    /// <summary>
    /// FixedSize writes each float as four bytes, so the encoded size grows by four bytes plus the
    /// tag per element, whatever the value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, Name=@"float_params", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public global::System.Collections.Generic.List<float> float_params
    {
      get { return _float_params; }
    }
    private readonly global::System.Collections.Generic.List<string> _string_params = new global::System.Collections.Generic.List<string>();
    /// <summary>
    /// Elements are written as length-prefixed strings in list order and read back by appending in
    /// that same order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, Name=@"string_params", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> string_params
    {
      get { return _string_params; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Made only on request; it holds any row fields numbered above 8 or otherwise undeclared, so
    /// they are written back unchanged.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleEventsStruct")]
  public partial class BattleEventsStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Declares no data members, so every field read for this contract is kept only in the
    /// extension store.
    /// </summary>
    public BattleEventsStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
