/*
 * Declares protobuf-net contracts for a table whose root Global message carries three optional
 * header scalars in fields 1 to 3 and a repeated list of GlobalRecord rows in field 4. Each row
 * holds two optional strings, a flat int list and a list of GlobalStruct.Rst_int messages, each
 * wrapping its own int list, so writing a Global embeds the rows, and each row embeds its Rst_int
 * entries. Every optional scalar keeps its presence in one nullable backing field, which the
 * property, its Specified flag and the ShouldSerialize and Reset methods all share. Fields with
 * numbers not declared here are kept in each message's extension object while reading.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Global")]
  public partial class Global : global::ProtoBuf.IExtensible
  {
    public Global() {}
  
    /// <summary>
    /// Null means field 1 is absent. The getter hides this by returning an empty string, so only
    /// versionSpecified tells an absent version from one set to empty.
    /// </summary>
    private string _version;
    /// <summary>
    /// The number 1, not the property name, identifies this field in the binary data, so renaming
    /// the property is harmless while renumbering it breaks existing data.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      get { return _version ?? ""; }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      // This acts only when the flag would change. Setting true on an absent field stores the
      // getter's empty string, making it present but empty; setting false stores null; repeating
      // the current state does nothing.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    /// <summary>
    /// protobuf-net checks this before writing field 1, so an absent version is skipped rather than
    /// written as an empty string.
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    /// <summary>
    /// This is nullable so that a zero set on purpose is still written, while a value that was
    /// never set is not.
    /// </summary>
    private uint? _serialize_type;
    /// <summary>
    /// TwosComplement on a uint writes a plain varint, so 300 goes out as tag 0x10 followed by 0xAC
    /// 0x02.
    /// </summary>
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
    /// The list is readonly and has no setter, so it is never null. Reading appends each incoming
    /// field-4 row to it, and an empty list writes nothing, so an empty list and an absent one look
    /// the same.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GlobalRecord> _records = new global::System.Collections.Generic.List<GlobalRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GlobalRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// This is created on demand through GetExtensionObject. It keeps unrecognised fields so that a
    /// read followed by a write does not drop them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GlobalRecord")]
  public partial class GlobalRecord : global::ProtoBuf.IExtensible
  {
    public GlobalRecord() {}
  
    private string _record_key;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"record_key", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string record_key
    {
      get { return _record_key ?? ""; }
      set { _record_key = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool record_keySpecified
    {
      get { return _record_key != null; }
      set { if (value == (_record_key== null)) _record_key= value ? this.record_key : (string)null; }
    }
    private bool ShouldSerializerecord_key() { return record_keySpecified; }
    private void Resetrecord_key() { record_keySpecified = false; }
    private string _id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id ?? ""; }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      get { return _id != null; }
      set { if (value == (_id== null)) _id= value ? this.id : (string)null; }
    }
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }
    /// <summary>
    /// The list is not packed, so every element carries its own tag byte 0x18 before its varint.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _r_int = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"r_int", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> r_int
    {
      get { return _r_int; }
    }
    /// <summary>
    /// Rst_int wraps each inner list because a repeated field cannot itself hold repeated fields;
    /// inner lists [1,2] and [3] become two embedded messages under field 4.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GlobalStruct.Rst_int> _rst_int = new global::System.Collections.Generic.List<GlobalStruct.Rst_int>();
    [global::ProtoBuf.ProtoMember(4, Name=@"rst_int", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GlobalStruct.Rst_int> rst_int
    {
      get { return _rst_int; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GlobalStruct")]
  public partial class GlobalStruct : global::ProtoBuf.IExtensible
  {
    public GlobalStruct() {}
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Rst_int")]
    public partial class Rst_int : global::ProtoBuf.IExtensible
    {
      public Rst_int() {}
    
      private readonly global::System.Collections.Generic.List<int> _value = new global::System.Collections.Generic.List<int>();
      [global::ProtoBuf.ProtoMember(1, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> value
      {
        get { return _value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
