/*
 * Defines the wire contract for a second table with the same header layout: SceneConfig carries a
 * version string, two unsigned header numbers and a repeated list of SceneConfigRecord rows. Each
 * row is flat, mixing ints, a string and two floats, each in a nullable backing field whose
 * Specified flag, ShouldSerialize method and Reset method share one null check. protobuf-net
 * writes only fields that are present, so a field set to 0, 0f or the empty string is still sent,
 * while an untouched one is omitted and reads back as its default. SceneConfigStruct has no fields
 * and only keeps unknown tags.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SceneConfig")]
  public partial class SceneConfig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Parameterless so protobuf-net can create the message before reading; every header field
    /// starts absent and records starts empty.
    /// </summary>
    public SceneConfig() {}
  
    private string _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      // An absent version reads as the empty string, the same as one that was set to it; check
      // versionSpecified when the difference matters.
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
    /// <summary>
    /// The header numbers are unsigned and written as varints; as uint they cannot hold a negative
    /// value, and an absent one reads as 0.
    /// </summary>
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
    /// Readonly and never null: decoding appends each SceneConfigRecord in stream order, and an
    /// empty list writes nothing because a repeated field has no presence flag.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SceneConfigRecord> _records = new global::System.Collections.Generic.List<SceneConfigRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SceneConfigRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Keeps fields from tags this contract does not declare so they are written back on the next
    /// serialize; created lazily by the protobuf-net helper.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SceneConfigRecord")]
  public partial class SceneConfigRecord : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Rows start with all ten fields absent; protobuf-net fills only those found in the stream.
    /// </summary>
    public SceneConfigRecord() {}
  
    /// <summary>
    /// record_key and id, at tags 1 and 2, are separate fields; nothing here keeps them in step or
    /// checks for duplicates across records.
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
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }
    /// <summary>
    /// name is a length-prefixed UTF-8 string; null means absent, and the getter turns that into
    /// the empty string.
    /// </summary>
    private string _name;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name ?? ""; }
      set { _name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nameSpecified
    {
      get { return _name != null; }
      // Example: with _name null, setting nameSpecified to true compares true with true and stores
      // this.name, the empty string, so an empty name is now written; setting false on a set name
      // stores null.
      set { if (value == (_name== null)) _name= value ? this.name : (string)null; }
    }
    private bool ShouldSerializename() { return nameSpecified; }
    private void Resetname() { nameSpecified = false; }
    private int? _type;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type ?? default(int); }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set { if (value == (_type== null)) _type= value ? this.type : (int?)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }
    /// <summary>
    /// FixedSize makes tag 5 a 4-byte float on the wire whatever its value, unlike the varint ints
    /// around it; an absent coordinate reads as 0f.
    /// </summary>
    private float? _init_point_x;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"init_point_x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float init_point_x
    {
      get { return _init_point_x ?? default(float); }
      set { _init_point_x = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool init_point_xSpecified
    {
      get { return _init_point_x != null; }
      set { if (value == (_init_point_x== null)) _init_point_x= value ? this.init_point_x : (float?)null; }
    }
    private bool ShouldSerializeinit_point_x() { return init_point_xSpecified; }
    private void Resetinit_point_x() { init_point_xSpecified = false; }
    /// <summary>
    /// Only the x and z coordinates are declared, at tags 5 and 6; each has its own presence flag,
    /// so one can be set without the other.
    /// </summary>
    private float? _init_point_z;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"init_point_z", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float init_point_z
    {
      get { return _init_point_z ?? default(float); }
      set { _init_point_z = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool init_point_zSpecified
    {
      get { return _init_point_z != null; }
      set { if (value == (_init_point_z== null)) _init_point_z= value ? this.init_point_z : (float?)null; }
    }
    private bool ShouldSerializeinit_point_z() { return init_point_zSpecified; }
    private void Resetinit_point_z() { init_point_zSpecified = false; }
    /// <summary>
    /// level_limit reads 0 when absent, so a caller that compares a level against it gets the same
    /// result for no value and an explicit 0 unless it checks level_limitSpecified.
    /// </summary>
    private int? _level_limit;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"level_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level_limit
    {
      get { return _level_limit ?? default(int); }
      set { _level_limit = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool level_limitSpecified
    {
      get { return _level_limit != null; }
      set { if (value == (_level_limit== null)) _level_limit= value ? this.level_limit : (int?)null; }
    }
    private bool ShouldSerializelevel_limit() { return level_limitSpecified; }
    private void Resetlevel_limit() { level_limitSpecified = false; }
    /// <summary>
    /// explore_limit, like the other limits, is a signed int with no range check here; a negative
    /// value costs ten bytes as a varint.
    /// </summary>
    private int? _explore_limit;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"explore_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int explore_limit
    {
      get { return _explore_limit ?? default(int); }
      set { _explore_limit = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool explore_limitSpecified
    {
      get { return _explore_limit != null; }
      set { if (value == (_explore_limit== null)) _explore_limit= value ? this.explore_limit : (int?)null; }
    }
    private bool ShouldSerializeexplore_limit() { return explore_limitSpecified; }
    private void Resetexplore_limit() { explore_limitSpecified = false; }
    /// <summary>
    /// max_watch_count and min_player_count are independent; nothing here checks that either is
    /// non-negative or relates them to each other.
    /// </summary>
    private int? _max_watch_count;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"max_watch_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int max_watch_count
    {
      get { return _max_watch_count ?? default(int); }
      set { _max_watch_count = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool max_watch_countSpecified
    {
      get { return _max_watch_count != null; }
      set { if (value == (_max_watch_count== null)) _max_watch_count= value ? this.max_watch_count : (int?)null; }
    }
    private bool ShouldSerializemax_watch_count() { return max_watch_countSpecified; }
    private void Resetmax_watch_count() { max_watch_countSpecified = false; }
    private int? _min_player_count;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"min_player_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int min_player_count
    {
      get { return _min_player_count ?? default(int); }
      set { _min_player_count = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool min_player_countSpecified
    {
      get { return _min_player_count != null; }
      set { if (value == (_min_player_count== null)) _min_player_count= value ? this.min_player_count : (int?)null; }
    }
    /// <summary>
    /// protobuf-net calls this before writing tag 10 and skips the field when it is absent, so a
    /// minimum of 0 set on purpose is still sent.
    /// </summary>
    private bool ShouldSerializemin_player_count() { return min_player_countSpecified; }
    private void Resetmin_player_count() { min_player_countSpecified = false; }
    /// <summary>
    /// Each row keeps its own unknown-tag store, separate from the header's.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SceneConfigStruct")]
  public partial class SceneConfigStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// SceneConfigStruct declares no fields, so it encodes as an empty message apart from any
    /// extension data it has kept.
    /// </summary>
    public SceneConfigStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Returns the store through the protobuf-net helper, creating it only when createIfMissing is
    /// true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
