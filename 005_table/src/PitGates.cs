/*
 * Describes a pit-gates table with protobuf-net contracts. A PitGates container holds optional
 * version, serialize_type and max_index fields and a records list of PitGatesRecord. Each record
 * carries eight optional fields on tags 1 to 8: seven ints and a name string. Each field has a
 * nullable backing field, so an absent value reads as 0 or "" while its Specified flag still shows
 * whether it was set. Only present fields are written. PitGatesStruct declares no data members.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PitGates")]
  public partial class PitGates : global::ProtoBuf.IExtensible
  {
    public PitGates() {}
  
    /// <summary>
    /// A null value means absent, and the getter returns "". Use versionSpecified to tell absent
    /// from empty.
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
    /// TwosComplement on a uint writes a plain varint. For example, 1 costs one byte after the tag.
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
      // Toggles presence only when the state changes. Turning it on for an absent field stores 0,
      // which is then written explicitly.
      set { if (value == (_max_index== null)) _max_index= value ? this.max_index : (uint?)null; }
    }
    private bool ShouldSerializemax_index() { return max_indexSpecified; }
    private void Resetmax_index() { max_indexSpecified = false; }
    /// <summary>
    /// Readonly and never null. Decoding appends to this instance, so reading into a reused object
    /// keeps the earlier records.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PitGatesRecord> _records = new global::System.Collections.Generic.List<PitGatesRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PitGatesRecord> records
    {
      get { return _records; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PitGatesRecord")]
  public partial class PitGatesRecord : global::ProtoBuf.IExtensible
  {
    public PitGatesRecord() {}
  
    /// <summary>
    /// record_key on tag 1 and id on tag 6 are separate fields. Nothing in this class ties the two
    /// together or checks that either is unique.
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
    /// A negative prev_id costs ten bytes on the wire because int varints are sign-extended. Absent
    /// reads as 0.
    /// </summary>
    private int? _prev_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"prev_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int prev_id
    {
      get { return _prev_id ?? default(int); }
      set { _prev_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool prev_idSpecified
    {
      get { return _prev_id != null; }
      set { if (value == (_prev_id== null)) _prev_id= value ? this.prev_id : (int?)null; }
    }
    private bool ShouldSerializeprev_id() { return prev_idSpecified; }
    private void Resetprev_id() { prev_idSpecified = false; }
    /// <summary>
    /// When absent, this reads as 0. Code that reads it without checking open_min_levelSpecified
    /// cannot tell a stored 0 from a missing value.
    /// </summary>
    private int? _open_min_level;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"open_min_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int open_min_level
    {
      get { return _open_min_level ?? default(int); }
      set { _open_min_level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool open_min_levelSpecified
    {
      get { return _open_min_level != null; }
      set { if (value == (_open_min_level== null)) _open_min_level= value ? this.open_min_level : (int?)null; }
    }
    private bool ShouldSerializeopen_min_level() { return open_min_levelSpecified; }
    private void Resetopen_min_level() { open_min_levelSpecified = false; }
    /// <summary>
    /// Uses the same presence rules: for example, vip reads 0 both when absent and when explicitly
    /// set to 0, and vipSpecified is true only in the second case.
    /// </summary>
    private int? _vip;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"vip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int vip
    {
      get { return _vip ?? default(int); }
      set { _vip = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool vipSpecified
    {
      get { return _vip != null; }
      set { if (value == (_vip== null)) _vip= value ? this.vip : (int?)null; }
    }
    private bool ShouldSerializevip() { return vipSpecified; }
    private void Resetvip() { vipSpecified = false; }
    /// <summary>
    /// The Specified setter only assigns when the requested state differs, so clearing an already
    /// absent open_section is a no-op.
    /// </summary>
    private int? _open_section;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"open_section", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int open_section
    {
      get { return _open_section ?? default(int); }
      set { _open_section = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool open_sectionSpecified
    {
      get { return _open_section != null; }
      set { if (value == (_open_section== null)) _open_section= value ? this.open_section : (int?)null; }
    }
    private bool ShouldSerializeopen_section() { return open_sectionSpecified; }
    private void Resetopen_section() { open_sectionSpecified = false; }
    /// <summary>
    /// Tag 6 sits after open_section in both declaration and wire order.
    /// </summary>
    private int? _id;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// Stored as a plain int, not an enum. Any value, negative included, round-trips unchanged.
    /// </summary>
    private int? _type;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// Assigning null clears presence. Assigning "" keeps it present, so tag 8 is then written as
    /// an empty string.
    /// </summary>
    private string _name;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
      // Turning this flag on for an absent name stores "", so the record then writes an empty name
      // under tag 8.
      set { if (value == (_name== null)) _name= value ? this.name : (string)null; }
    }
    private bool ShouldSerializename() { return nameSpecified; }
    private void Resetname() { nameSpecified = false; }
    /// <summary>
    /// Keeps fields with tags outside 1 to 8 so they are written back out on the next serialize.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PitGatesStruct")]
  public partial class PitGatesStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// PitGatesStruct has no fields, so an instance carries only whatever extension data it
    /// receives.
    /// </summary>
    public PitGatesStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
