/*
 * Declares protobuf-net message types for achievement modules: AchievementModules carries the same
 * version and unsigned header fields as Achievement plus a repeated list of
 * AchievementModulesRecord entries. Each record holds integer ids, a name, points, a package id,
 * an icon string and a repeated list of Award items. Award is nested inside
 * AchievementModulesStruct, which has no fields of its own. As in Achievement, every scalar uses a
 * nullable backing field with Specified, ShouldSerialize and Reset members to track presence, and
 * every type keeps unrecognized wire fields in an extension object.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AchievementModules")]
  public partial class AchievementModules : global::ProtoBuf.IExtensible
  {
    public AchievementModules() {}
  
    /// <summary>
    /// Same contract as the Achievement header, tags 1 to 3 with records at 4, so both messages
    /// share one header layout on the wire.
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
      // Changes state only on a mismatch. With _serialize_type null, setting true stores 0 and
      // field 2 is then written as 0. With it holding 7, setting false nulls it, and setting true
      // keeps 7.
      set { if (value == (_serialize_type== null)) _serialize_type= value ? this.serialize_type : (uint?)null; }
    }
    /// <summary>
    /// Called by protobuf-net by name; returning false leaves field 2 out of the output entirely.
    /// </summary>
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
    /// Created with the object and never replaced, so decoding adds entries to this instance.
    /// Merging into an object that already has records appends after them, and an empty list writes
    /// no field 4.
    /// </summary>
    private readonly global::System.Collections.Generic.List<AchievementModulesRecord> _records = new global::System.Collections.Generic.List<AchievementModulesRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<AchievementModulesRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Null until GetExtensionObject is asked to create it; it carries fields with tags other than
    /// 1 to 4 through a read and write.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AchievementModulesRecord")]
  public partial class AchievementModulesRecord : global::ProtoBuf.IExtensible
  {
    public AchievementModulesRecord() {}
  
    private int? _record_key;
    /// <summary>
    /// Plain varint, so a negative record_key costs ten bytes; the same holds for id, sub_id, point
    /// and package_id.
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
      // Setting true on an absent record_key stores 0, after which record_key 0 is written under
      // tag 1.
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
    private string _name;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      // Absent name reads as an empty string; assigning null through the setter makes it absent
      // again, the same as nameSpecified = false.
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
    /// Absent point reads as 0; a point set explicitly to 0 is still written because presence, not
    /// value, decides.
    /// </summary>
    private int? _point;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// <summary>
    /// Repeated nested message under tag 6: each Award is written as its own length-delimited
    /// entry, so order is kept and duplicates are allowed. Like records, the list is readonly and
    /// filled in place, so merging appends awards rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<AchievementModulesStruct.Award> _award = new global::System.Collections.Generic.List<AchievementModulesStruct.Award>();
    [global::ProtoBuf.ProtoMember(6, Name=@"award", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<AchievementModulesStruct.Award> award
    {
      get { return _award; }
    }
    /// <summary>
    /// Optional and independent of award; a record can carry a package_id, an award list, both or
    /// neither.
    /// </summary>
    private int? _package_id;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"package_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int package_id
    {
      get { return _package_id ?? default(int); }
      set { _package_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool package_idSpecified
    {
      get { return _package_id != null; }
      set { if (value == (_package_id== null)) _package_id= value ? this.package_id : (int?)null; }
    }
    private bool ShouldSerializepackage_id() { return package_idSpecified; }
    private void Resetpackage_id() { package_idSpecified = false; }
    private string _icon;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string icon
    {
      // Absent icon reads as an empty string, so callers cannot tell a missing icon from an empty
      // one without iconSpecified.
      get { return _icon ?? ""; }
      set { _icon = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool iconSpecified
    {
      get { return _icon != null; }
      set { if (value == (_icon== null)) _icon= value ? this.icon : (string)null; }
    }
    private bool ShouldSerializeicon() { return iconSpecified; }
    private void Reseticon() { iconSpecified = false; }
    /// <summary>
    /// Holds fields with tags outside 1 to 8 so they survive a read and write of a record.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AchievementModulesStruct")]
  public partial class AchievementModulesStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Declares no fields; its only member besides the extension store is the nested Award type
    /// that AchievementModulesRecord.award lists.
    /// </summary>
    public AchievementModulesStruct() {}
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Award")]
    public partial class Award : global::ProtoBuf.IExtensible
    {
      public Award() {}
    
      /// <summary>
      /// Tags 1 to 3 are local to Award, so they do not clash with the record's own tags; absent
      /// type, id and cnt all read as 0.
      /// </summary>
      private int? _type;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        // Toggles presence only on a mismatch. With _type null, setting true stores 0, so type 0
        // is written. With _type 3, setting false nulls it and the field is omitted.
        set { if (value == (_type== null)) _type= value ? this.type : (int?)null; }
      }
      private bool ShouldSerializetype() { return typeSpecified; }
      private void Resettype() { typeSpecified = false; }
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
      private int? _cnt;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int cnt
      {
        // cnt is stored as given; negative values are accepted and cost ten bytes each as varints.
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
      /// <summary>
      /// Per-Award store for unknown wire fields, created only when requested with createIfMissing.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Extension store for AchievementModulesStruct itself; since it declares no fields, anything
    /// read into it is kept here.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
