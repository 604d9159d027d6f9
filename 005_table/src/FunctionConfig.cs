/*
 * Describes a function configuration table for protobuf-net. FunctionConfig carries version,
 * serialize_type and max_index and owns an ordered list of FunctionConfigRecord rows. Each row
 * holds ints such as open_level, open_section and several panel values, strings such as icon, name
 * and award_detail, and a repeated int list. Every optional scalar pairs a nullable field with a
 * Specified property and a ShouldSerialize method, so the serializer writes only what was set and
 * a reader can tell absence from zero or "". FunctionConfigStruct declares nothing and only keeps
 * unknown fields.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FunctionConfig")]
  public partial class FunctionConfig : global::ProtoBuf.IExtensible
  {
    public FunctionConfig() {}
  
    private string _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      // Absent reads as "". A caller that needs to know whether a version was sent must check
      // versionSpecified.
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
      // Example: a fresh object reports false, and setting true stores the getter's 0, so tag 2 is
      // then written with value 0.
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
    /// Never null and populated by the serializer through Add. The tag 4 here belongs to this
    /// header and is separate from the record's own tag 4.
    /// </summary>
    private readonly global::System.Collections.Generic.List<FunctionConfigRecord> _records = new global::System.Collections.Generic.List<FunctionConfigRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<FunctionConfigRecord> records
    {
      get { return _records; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FunctionConfigRecord")]
  public partial class FunctionConfigRecord : global::ProtoBuf.IExtensible
  {
    public FunctionConfigRecord() {}
  
    /// <summary>
    /// Tags 1 to 13 are the wire identity of these fields. Renaming a property is harmless, but
    /// changing or reusing a number misreads stored data. A new member needs an unused tag, such as
    /// 14.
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
      // Only a change of state has an effect. Setting true on an existing key keeps its value, and
      // setting false on an absent key does nothing.
      set { if (value == (_record_key== null)) _record_key= value ? this.record_key : (int?)null; }
    }
    private bool ShouldSerializerecord_key() { return record_keySpecified; }
    private void Resetrecord_key() { record_keySpecified = false; }
    private int? _open_level;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"open_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int open_level
    {
      // An absent open_level reads 0. Code that treats 0 as meaningful must also check
      // open_levelSpecified.
      get { return _open_level ?? default(int); }
      set { _open_level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool open_levelSpecified
    {
      get { return _open_level != null; }
      // Turning presence on stores 0, because the getter's fallback is what gets copied into the
      // nullable field.
      set { if (value == (_open_level== null)) _open_level= value ? this.open_level : (int?)null; }
    }
    private bool ShouldSerializeopen_level() { return open_levelSpecified; }
    private void Resetopen_level() { open_levelSpecified = false; }
    private string _unopend_tips;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"unopend_tips", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string unopend_tips
    {
      // Returns "" for a missing unopend_tips, so display code gets an empty string rather than
      // null.
      get { return _unopend_tips ?? ""; }
      set { _unopend_tips = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool unopend_tipsSpecified
    {
      get { return _unopend_tips != null; }
      set { if (value == (_unopend_tips== null)) _unopend_tips= value ? this.unopend_tips : (string)null; }
    }
    private bool ShouldSerializeunopend_tips() { return unopend_tipsSpecified; }
    private void Resetunopend_tips() { unopend_tipsSpecified = false; }
    private int? _id;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      // id is a separate field from record_key. Nothing here keeps the two equal, and each can be
      // present without the other.
      get { return _id ?? default(int); }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      get { return _id != null; }
      // Clearing resets id to null, after which it reads 0 and tag 4 is omitted on write.
      set { if (value == (_id== null)) _id= value ? this.id : (int?)null; }
    }
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }
    private int? _open_section;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"open_section", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int open_section
    {
      // Stored as a plain varint. Negative values are accepted but take ten bytes on the wire.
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
    private int? _unopened_show;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"unopened_show", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int unopened_show
    {
      // Like the other ints, it reads 0 when absent and is written only once assigned or marked
      // present.
      get { return _unopened_show ?? default(int); }
      set { _unopened_show = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool unopened_showSpecified
    {
      get { return _unopened_show != null; }
      set { if (value == (_unopened_show== null)) _unopened_show= value ? this.unopened_show : (int?)null; }
    }
    private bool ShouldSerializeunopened_show() { return unopened_showSpecified; }
    private void Resetunopened_show() { unopened_showSpecified = false; }
    private int? _lock_fail_panel;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"lock_fail_panel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int lock_fail_panel
    {
      // An explicit 0 is kept distinct from absent: assigning 0 makes lock_fail_panelSpecified
      // true.
      get { return _lock_fail_panel ?? default(int); }
      set { _lock_fail_panel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool lock_fail_panelSpecified
    {
      get { return _lock_fail_panel != null; }
      set { if (value == (_lock_fail_panel== null)) _lock_fail_panel= value ? this.lock_fail_panel : (int?)null; }
    }
    private bool ShouldSerializelock_fail_panel() { return lock_fail_panelSpecified; }
    private void Resetlock_fail_panel() { lock_fail_panelSpecified = false; }
    /// <summary>
    /// Repeated ints under tag 8, written unpacked with one tag per element. It has no Specified
    /// flag, so an empty list is the only form of absence, and order is preserved.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _upgrade_power_type = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(8, Name=@"upgrade_power_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> upgrade_power_type
    {
      get { return _upgrade_power_type; }
    }
    private string _icon;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string icon
    {
      // A missing icon yields "". An icon stored as "" still reports iconSpecified as true and is
      // still serialized.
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
    private string _name;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      // Assigning null clears name, and nameSpecified then returns false.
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
    private string _award_detail;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"award_detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string award_detail
    {
      // Reading never fails for a missing award_detail, because the getter substitutes "".
      get { return _award_detail ?? ""; }
      set { _award_detail = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool award_detailSpecified
    {
      get { return _award_detail != null; }
      set { if (value == (_award_detail== null)) _award_detail= value ? this.award_detail : (string)null; }
    }
    private bool ShouldSerializeaward_detail() { return award_detailSpecified; }
    private void Resetaward_detail() { award_detailSpecified = false; }
    private int? _lock_levelupdis_panel;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"lock_levelupdis_panel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int lock_levelupdis_panel
    {
      // Reads 0 when unset, and is written under tag 12 only when present.
      get { return _lock_levelupdis_panel ?? default(int); }
      set { _lock_levelupdis_panel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool lock_levelupdis_panelSpecified
    {
      get { return _lock_levelupdis_panel != null; }
      set { if (value == (_lock_levelupdis_panel== null)) _lock_levelupdis_panel= value ? this.lock_levelupdis_panel : (int?)null; }
    }
    private bool ShouldSerializelock_levelupdis_panel() { return lock_levelupdis_panelSpecified; }
    private void Resetlock_levelupdis_panel() { lock_levelupdis_panelSpecified = false; }
    private int? _lock_levelup_panel;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"lock_levelup_panel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int lock_levelup_panel
    {
      // Example: after lock_levelup_panel = 3, setting lock_levelup_panelSpecified false makes it
      // read 0 and skips tag 13 on write.
      get { return _lock_levelup_panel ?? default(int); }
      set { _lock_levelup_panel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool lock_levelup_panelSpecified
    {
      get { return _lock_levelup_panel != null; }
      set { if (value == (_lock_levelup_panel== null)) _lock_levelup_panel= value ? this.lock_levelup_panel : (int?)null; }
    }
    private bool ShouldSerializelock_levelup_panel() { return lock_levelup_panelSpecified; }
    private void Resetlock_levelup_panel() { lock_levelup_panelSpecified = false; }
    /// <summary>
    /// Holds any tags this class does not map, for instance ones above 13, so a read-then-write
    /// round trip keeps them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FunctionConfigStruct")]
  public partial class FunctionConfigStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Declares no fields. Unknown members in its stream live only in the extension object.
    /// </summary>
    public FunctionConfigStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
