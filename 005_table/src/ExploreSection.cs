/*
 * Defines the protobuf-net messages for a second table with the same layout as the others: an
 * ExploreSection message with version, serialize_type and max_index, plus a repeated list of
 * ExploreSectionRecord rows. Each row holds only scalars: a key, a name and two integer
 * configuration ids. Optional scalars keep unset and explicit-zero values apart through nullable
 * backing fields, their Specified flags and the ShouldSerialize methods protobuf-net calls by
 * name. ExploreSectionStruct declares no fields and only carries an extension store.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExploreSection")]
  public partial class ExploreSection : global::ProtoBuf.IExtensible
  {
    public ExploreSection() {}
  
    /// <summary>
    /// Null here means version was absent; the getter turns that into "", so use versionSpecified
    /// to detect absence.
    /// </summary>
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
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    /// <summary>
    /// uint written as a varint; it reads 0 when absent, and only serialize_typeSpecified shows
    /// whether 0 was actually sent.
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
    /// <summary>
    /// Setting max_indexSpecified true while unset pins the value at 0 so that field 3 is written.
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
    /// Never null and append-only during deserialization; records are written in list order as tag
    /// 4.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ExploreSectionRecord> _records = new global::System.Collections.Generic.List<ExploreSectionRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ExploreSectionRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Keeps fields with undeclared tags found in the table message, so they are written back out
    /// unchanged.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExploreSectionRecord")]
  public partial class ExploreSectionRecord : global::ProtoBuf.IExtensible
  {
    public ExploreSectionRecord() {}
  
    /// <summary>
    /// record_key behaves like the other keys: 0 from the getter when missing.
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
    /// Tag 2 is read as a signed varint, so a negative id stored here costs ten bytes.
    /// </summary>
    private int? _normal_map_conf_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"normal_map_conf_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int normal_map_conf_id
    {
      get { return _normal_map_conf_id ?? default(int); }
      set { _normal_map_conf_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool normal_map_conf_idSpecified
    {
      get { return _normal_map_conf_id != null; }
      set { if (value == (_normal_map_conf_id== null)) _normal_map_conf_id= value ? this.normal_map_conf_id : (int?)null; }
    }
    private bool ShouldSerializenormal_map_conf_id() { return normal_map_conf_idSpecified; }
    private void Resetnormal_map_conf_id() { normal_map_conf_idSpecified = false; }
    /// <summary>
    /// An explicit empty name is written with length 0, while a null name is skipped entirely.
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
      set { if (value == (_name== null)) _name= value ? this.name : (string)null; }
    }
    private bool ShouldSerializename() { return nameSpecified; }
    private void Resetname() { nameSpecified = false; }
    /// <summary>
    /// The field declared fourth is tag 4; unset and 0 look the same unless
    /// hard_map_conf_idSpecified is checked.
    /// </summary>
    private int? _hard_map_conf_id;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"hard_map_conf_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hard_map_conf_id
    {
      get { return _hard_map_conf_id ?? default(int); }
      set { _hard_map_conf_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hard_map_conf_idSpecified
    {
      get { return _hard_map_conf_id != null; }
      set { if (value == (_hard_map_conf_id== null)) _hard_map_conf_id= value ? this.hard_map_conf_id : (int?)null; }
    }
    private bool ShouldSerializehard_map_conf_id() { return hard_map_conf_idSpecified; }
    private void Resethard_map_conf_id() { hard_map_conf_idSpecified = false; }
    /// <summary>
    /// The extension store is per record, so unknown row fields survive alongside that row.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExploreSectionStruct")]
  public partial class ExploreSectionStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// ExploreSectionStruct has no declared fields, so every field read into it goes to the
    /// extension store.
    /// </summary>
    public ExploreSectionStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
