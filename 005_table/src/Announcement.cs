/*
 * Defines the protobuf-net messages for the Announcement table. Announcement holds the version,
 * serialize_type and max_index header and a repeated list of AnnouncementRecord entries, each
 * keyed by an integer record_key with optional icon, title, short_desc and desc strings. All
 * optional values live in nullable backing fields whose null state means absent; getters replace
 * null with "" or 0, and the Specified properties expose presence. protobuf-net consults the
 * private ShouldSerialize methods so absent fields are not written, and AnnouncementStruct
 * declares nothing and only carries unknown fields.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Announcement")]
  public partial class Announcement : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net uses this constructor when decoding; no header field is present and records is
    /// empty until data is read.
    /// </summary>
    public Announcement() {}
  
    /// <summary>
    /// version reads "" when absent; check versionSpecified before treating "" as a real value.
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
    /// serialize_type and max_index are uint?, encoded as varints; an absent value and a stored 0
    /// both read as 0.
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
      // Setting serialize_typeSpecified true on an absent field stores 0, so the next write emits
      // field 2 with value 0.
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
    /// Never reassigned; decoded AnnouncementRecord items are appended here in wire order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<AnnouncementRecord> _records = new global::System.Collections.Generic.List<AnnouncementRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<AnnouncementRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Unknown fields read into an Announcement are kept here and written back on the next
    /// serialization.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AnnouncementRecord")]
  public partial class AnnouncementRecord : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The record's text fields are independent: any of icon, title, short_desc and desc may be
    /// absent and read as "" without affecting the others.
    /// </summary>
    public AnnouncementRecord() {}
  
    /// <summary>
    /// Key 0 and a missing key look identical through record_key; record_keySpecified tells them
    /// apart.
    /// </summary>
    private int? _record_key;
    /// <summary>
    /// Field 1 is a signed varint: 42 takes one byte, while a negative key is sign-extended and
    /// takes ten.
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
      set { if (value == (_record_key== null)) _record_key= value ? this.record_key : (int?)null; }
    }
    private bool ShouldSerializerecord_key() { return record_keySpecified; }
    private void Resetrecord_key() { record_keySpecified = false; }
    private string _icon;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string icon
    {
      get { return _icon ?? ""; }
      set { _icon = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool iconSpecified
    {
      get { return _icon != null; }
      // Example: after icon = "x", setting iconSpecified false resets _icon to null and icon reads
      // ""; setting it true afterwards stores "" rather than restoring "x".
      set { if (value == (_icon== null)) _icon= value ? this.icon : (string)null; }
    }
    private bool ShouldSerializeicon() { return iconSpecified; }
    private void Reseticon() { iconSpecified = false; }
    private string _title;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string title
    {
      get { return _title ?? ""; }
      set { _title = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool titleSpecified
    {
      get { return _title != null; }
      set { if (value == (_title== null)) _title= value ? this.title : (string)null; }
    }
    private bool ShouldSerializetitle() { return titleSpecified; }
    private void Resettitle() { titleSpecified = false; }
    private string _short_desc;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"short_desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string short_desc
    {
      get { return _short_desc ?? ""; }
      set { _short_desc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool short_descSpecified
    {
      get { return _short_desc != null; }
      set { if (value == (_short_desc== null)) _short_desc= value ? this.short_desc : (string)null; }
    }
    private bool ShouldSerializeshort_desc() { return short_descSpecified; }
    private void Resetshort_desc() { short_descSpecified = false; }
    /// <summary>
    /// desc is field 5; like the other strings, it is written length-prefixed in UTF-8 only when
    /// descSpecified is true.
    /// </summary>
    private string _desc;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AnnouncementStruct")]
  public partial class AnnouncementStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Declares no members, so every field it reads is held in its extension store and written back
    /// as is.
    /// </summary>
    public AnnouncementStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
