/*
 * Declares protobuf-net message types: Achievement carries a version string, two unsigned header
 * numbers and a repeated list of AchievementRecord entries, each holding integer ids, counts,
 * points, three strings and award fields. Each scalar sits in a nullable backing field, so an
 * absent field stays distinct from one set to zero or an empty string. Getters hide this by
 * returning the default, while the Specified property, ShouldSerialize method and Reset method let
 * the serializer and callers test, force or clear presence. AchievementStruct has no fields, and
 * all three types keep unknown wire fields in an extension object.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Achievement")]
  public partial class Achievement : global::ProtoBuf.IExtensible
  {
    public Achievement() {}
  
    /// <summary>
    /// Null means field 1 was never set or read; any non-null value, even an empty string, counts
    /// as present and will be written.
    /// </summary>
    private string _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      // Reading an absent version yields an empty string, so this getter alone cannot tell absent
      // from empty; check versionSpecified for that.
      get { return _version ?? ""; }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      // Acts only when the request differs from the current state. With _version null, setting
      // true stores this.version, which is the empty string, so field 1 becomes present and is
      // written as an empty string. With _version holding "v1", setting false nulls it, and
      // setting true leaves "v1" untouched.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    /// <summary>
    /// protobuf-net looks up this method by name and skips field 1 when it returns false, so only
    /// present values reach the output; Resetversion below clears presence the same way.
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    private uint? _serialize_type;
    /// <summary>
    /// TwosComplement on an unsigned field means a plain varint; an explicitly assigned 0 is still
    /// written, since presence, not the value, decides through ShouldSerializeserialize_type.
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
      // Forcing presence here stores 0, the getter's default, so serialize_type is then written as
      // 0 rather than omitted.
      set { if (value == (_serialize_type== null)) _serialize_type= value ? this.serialize_type : (uint?)null; }
    }
    private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
    private void Resetserialize_type() { serialize_typeSpecified = false; }
    private uint? _max_index;
    /// <summary>
    /// Same presence rules as serialize_type; max_index is stored and written as given, and nothing
    /// here ties it to the number of entries in records.
    /// </summary>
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
    /// The list is created with the object and has no setter, so deserialization fills this same
    /// instance. Merging a second message into an existing Achievement appends its records after
    /// the current ones instead of replacing them, and an empty list writes nothing for field 4.
    /// </summary>
    private readonly global::System.Collections.Generic.List<AchievementRecord> _records = new global::System.Collections.Generic.List<AchievementRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<AchievementRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Starts null; GetExtensionObject allocates it only when createIfMissing is true, and it holds
    /// any wire fields that match no ProtoMember here so they are written back out unchanged.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AchievementRecord")]
  public partial class AchievementRecord : global::ProtoBuf.IExtensible
  {
    public AchievementRecord() {}
  
    private int? _record_key;
    /// <summary>
    /// Encoded as a plain varint, so a negative record_key takes ten bytes on the wire instead of
    /// the one to five a non-negative value needs.
    /// </summary>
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
      // Same presence toggle as versionSpecified: setting true on an unset key stores 0 and makes
      // field 1 written as 0.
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
    private int? _sub_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sub_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sub_id
    {
      get { return _sub_id ?? default(int); }
      set { _sub_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sub_idSpecified
    {
      get { return _sub_id != null; }
      set { if (value == (_sub_id== null)) _sub_id= value ? this.sub_id : (int?)null; }
    }
    private bool ShouldSerializesub_id() { return sub_idSpecified; }
    private void Resetsub_id() { sub_idSpecified = false; }
    private int? _module_id;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"module_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int module_id
    {
      get { return _module_id ?? default(int); }
      set { _module_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool module_idSpecified
    {
      get { return _module_id != null; }
      set { if (value == (_module_id== null)) _module_id= value ? this.module_id : (int?)null; }
    }
    private bool ShouldSerializemodule_id() { return module_idSpecified; }
    private void Resetmodule_id() { module_idSpecified = false; }
    private int? _order;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int order
    {
      get { return _order ?? default(int); }
      set { _order = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool orderSpecified
    {
      get { return _order != null; }
      set { if (value == (_order== null)) _order= value ? this.order : (int?)null; }
    }
    private bool ShouldSerializeorder() { return orderSpecified; }
    private void Resetorder() { orderSpecified = false; }
    private int? _cnt;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cnt
    {
      // Absent cnt reads as 0, indistinguishable from an explicit 0 except through cntSpecified.
      get { return _cnt ?? default(int); }
      set { _cnt = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cntSpecified
    {
      get { return _cnt != null; }
      set { if (value == (_cnt== null)) _cnt= value ? this.cnt : (int?)null; }
    }
    private bool ShouldSerializecnt() { return cntSpecified; }
    private void Resetcnt() { cntSpecified = false; }
    private int? _point;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int point
    {
      get { return _point ?? default(int); }
      set { _point = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pointSpecified
    {
      get { return _point != null; }
      set { if (value == (_point== null)) _point= value ? this.point : (int?)null; }
    }
    private bool ShouldSerializepoint() { return pointSpecified; }
    private void Resetpoint() { pointSpecified = false; }
    private string _link;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"link", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string link
    {
      // link, name and desc follow the string pattern: absent reads as an empty string, and
      // assigning null through the setter clears presence just as linkSpecified = false does.
      get { return _link ?? ""; }
      set { _link = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool linkSpecified
    {
      get { return _link != null; }
      set { if (value == (_link== null)) _link= value ? this.link : (string)null; }
    }
    private bool ShouldSerializelink() { return linkSpecified; }
    private void Resetlink() { linkSpecified = false; }
    private string _name;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
    private string _desc;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string desc
    {
      get { return _desc ?? ""; }
      set { _desc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool descSpecified
    {
      get { return _desc != null; }
      set { if (value == (_desc== null)) _desc= value ? this.desc : (string)null; }
    }
    private bool ShouldSerializedesc() { return descSpecified; }
    private void Resetdesc() { descSpecified = false; }
    private int? _award_type;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"award_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int award_type
    {
      // award_type, award_id and award_cnt are independent optional fields; nothing here requires
      // them to be set together, so a record may carry any subset of them.
      get { return _award_type ?? default(int); }
      set { _award_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool award_typeSpecified
    {
      get { return _award_type != null; }
      set { if (value == (_award_type== null)) _award_type= value ? this.award_type : (int?)null; }
    }
    private bool ShouldSerializeaward_type() { return award_typeSpecified; }
    private void Resetaward_type() { award_typeSpecified = false; }
    private int? _award_id;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"award_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int award_id
    {
      get { return _award_id ?? default(int); }
      set { _award_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool award_idSpecified
    {
      get { return _award_id != null; }
      set { if (value == (_award_id== null)) _award_id= value ? this.award_id : (int?)null; }
    }
    private bool ShouldSerializeaward_id() { return award_idSpecified; }
    private void Resetaward_id() { award_idSpecified = false; }
    private int? _award_cnt;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"award_cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int award_cnt
    {
      get { return _award_cnt ?? default(int); }
      set { _award_cnt = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool award_cntSpecified
    {
      get { return _award_cnt != null; }
      set { if (value == (_award_cnt== null)) _award_cnt= value ? this.award_cnt : (int?)null; }
    }
    private bool ShouldSerializeaward_cnt() { return award_cntSpecified; }
    private void Resetaward_cnt() { award_cntSpecified = false; }
    /// <summary>
    /// Keeps wire fields whose tags fall outside 1 to 13 so a read followed by a write preserves
    /// them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AchievementStruct")]
  public partial class AchievementStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// AchievementStruct declares no members, so every field read into it lands in its extension
    /// object, and an instance with no extension data serializes to zero bytes.
    /// </summary>
    public AchievementStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
