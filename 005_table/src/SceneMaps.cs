/*
 * Defines the wire contract for a third table: SceneMaps holds the same version and unsigned
 * header numbers as the other tables plus a repeated list of SceneMapsRecord rows, each with two
 * ints and two strings. Fields sit in nullable backing fields, and each one's Specified flag and
 * ShouldSerialize method share a null check so protobuf-net writes only what was set.
 * SceneMapsStruct has no fields and only keeps unknown tags.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SceneMaps")]
  public partial class SceneMaps : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net builds the message through this constructor before reading, so every header
    /// field starts absent.
    /// </summary>
    public SceneMaps() {}
  
    private string _version;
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
      // Example: with _version null, setting versionSpecified to true stores this.version, which
      // is the empty string, so the field is now written; setting it false when a version is
      // present stores null.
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
      set { if (value == (_serialize_type== null)) _serialize_type= value ? this.serialize_type : (uint?)null; }
    }
    private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
    private void Resetserialize_type() { serialize_typeSpecified = false; }
    /// <summary>
    /// No code here checks max_index against records or any record_key.
    /// </summary>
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
    /// Readonly and never null; decoding appends rows in stream order, and an empty list writes
    /// nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SceneMapsRecord> _records = new global::System.Collections.Generic.List<SceneMapsRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SceneMapsRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Holds tags this contract does not declare so they are written back unchanged.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SceneMapsRecord")]
  public partial class SceneMapsRecord : global::ProtoBuf.IExtensible
  {
    public SceneMapsRecord() {}
  
    /// <summary>
    /// Tag 1 is a varint; a negative key costs ten bytes, and an absent key reads as 0, the same as
    /// a real key of 0.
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
    /// <summary>
    /// id at tag 2 is independent of record_key; nothing keeps them equal or unique.
    /// </summary>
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
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }
    /// <summary>
    /// dir and prefix are stored as given, with no trimming, joining or path check here; an absent
    /// value reads as the empty string.
    /// </summary>
    private string _dir;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"dir", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string dir
    {
      get { return _dir ?? ""; }
      set { _dir = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool dirSpecified
    {
      get { return _dir != null; }
      // Turning dirSpecified on while absent sets the empty string, so an empty dir is then
      // written; turning it off drops the value.
      set { if (value == (_dir== null)) _dir= value ? this.dir : (string)null; }
    }
    private bool ShouldSerializedir() { return dirSpecified; }
    private void Resetdir() { dirSpecified = false; }
    private string _prefix;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"prefix", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string prefix
    {
      get { return _prefix ?? ""; }
      set { _prefix = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool prefixSpecified
    {
      get { return _prefix != null; }
      set { if (value == (_prefix== null)) _prefix= value ? this.prefix : (string)null; }
    }
    /// <summary>
    /// protobuf-net skips tag 4 when this returns false, so prefix is written only after it has
    /// been set, even to the empty string.
    /// </summary>
    private bool ShouldSerializeprefix() { return prefixSpecified; }
    private void Resetprefix() { prefixSpecified = false; }
    /// <summary>
    /// Each row keeps its own unknown-tag store, separate from the one on SceneMaps.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SceneMapsStruct")]
  public partial class SceneMapsStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// SceneMapsStruct declares no fields, so it encodes as an empty message apart from kept
    /// extension data.
    /// </summary>
    public SceneMapsStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
