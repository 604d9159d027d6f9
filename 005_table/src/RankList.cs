/*
 * Defines, for protobuf-net, the wire shape of a rank list table: a RankList header with version,
 * serialize_type, max_index and a repeated list of RankListRecord rows of integer and text
 * columns. Each scalar column keeps a nullable backing field so an unset value differs from 0 or
 * an empty string. The getter hides that difference by returning the default, and a paired
 * Specified flag exposes presence. protobuf-net finds the ShouldSerialize and Reset hooks by name
 * to skip or clear absent fields. The extension holder on each class keeps undeclared fields
 * across a read and write.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RankList")]
  public partial class RankList : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net creates the instance with this constructor and then fills it. Every backing
    /// field starts null, so all Specified flags read false and records is empty.
    /// </summary>
    public RankList() {}
  
    /// <summary>
    /// Null means version was absent. The getter turns that into an empty string, so use
    /// versionSpecified, not the text, to tell missing from empty.
    /// </summary>
    private string _version;
    /// <summary>
    /// Field number 1 is the wire identity. The property can be renamed, but changing the number
    /// breaks reading data written earlier.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      get { return _version ?? ""; }
      set { _version = value; }
    }
    /// <summary>
    /// XmlIgnore and Browsable(false) keep this presence flag out of XML members and designer
    /// property lists. It only mirrors whether _version is null.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      // The setter acts only when the requested state differs from the current one. Example: with
      // _version null, setting true evaluates true == true, so _version takes this.version, an
      // empty string, and the field becomes present and will be written. Setting false while
      // present stores null. Setting true while present changes nothing.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    /// <summary>
    /// protobuf-net calls this by name and writes field 1 only when it returns true. An unset
    /// version is therefore left out of the output rather than written as an empty string.
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    /// <summary>
    /// Clearing goes through the Specified setter, so the field returns to null, not to an empty
    /// string.
    /// </summary>
    private void Resetversion() { versionSpecified = false; }
    /// <summary>
    /// The field is nullable so that a 0 read from the data counts as present and is written back,
    /// while a never-set value is skipped.
    /// </summary>
    private uint? _serialize_type;
    /// <summary>
    /// TwosComplement on a uint writes a plain varint. For example, 0 takes one byte and 300 takes
    /// two.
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
      // This follows the same rule as versionSpecified: turning the flag on while unset stores 0
      // as an explicit value.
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
    /// The list is readonly and has no setter, so protobuf-net appends each decoded record to this
    /// existing list. Callers must Add, Clear or index into it rather than assign a new one. It is
    /// never null, an absent field 4 leaves it empty, and rows keep their order in the data.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RankListRecord> _records = new global::System.Collections.Generic.List<RankListRecord>();
    /// <summary>
    /// Lists have no Specified flag or ShouldSerialize hook, so an empty list writes nothing. Rows
    /// with repeated record_key values are kept as separate entries without any check.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RankListRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// This holds fields whose numbers the contract does not declare. It stays null until something
    /// asks with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface member, reachable only through IExtensible. protobuf-net calls
    /// it while reading to store unknown fields and while writing to emit them again, so data with
    /// extra fields is not lost on a round trip.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RankListRecord")]
  public partial class RankListRecord : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A record starts with every column unset. Reading fills only the fields present in the data.
    /// </summary>
    public RankListRecord() {}
  
    /// <summary>
    /// An absent record_key reads as 0, so a row keyed 0 and a row with no key look the same
    /// through the getter. Check record_keySpecified to tell them apart.
    /// </summary>
    private int? _record_key;
    /// <summary>
    /// TwosComplement stores ints as varints. Small positive keys take one or two bytes, but any
    /// negative value takes ten.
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
    private string _class_name;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"class_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string class_name
    {
      // An absent class_name comes back as an empty string, so the getter never hands callers
      // null.
      get { return _class_name ?? ""; }
      set { _class_name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool class_nameSpecified
    {
      get { return _class_name != null; }
      // Setting true on an unset class_name stores an empty string. The column then counts as
      // present and is written as a zero-length field.
      set { if (value == (_class_name== null)) _class_name= value ? this.class_name : (string)null; }
    }
    private bool ShouldSerializeclass_name() { return class_nameSpecified; }
    private void Resetclass_name() { class_nameSpecified = false; }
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
    /// Any int, including a negative one, passes through if_icon unchanged; nothing here maps or
    /// checks its values.
    /// </summary>
    private int? _if_icon;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"if_icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int if_icon
    {
      get { return _if_icon ?? default(int); }
      set { _if_icon = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool if_iconSpecified
    {
      get { return _if_icon != null; }
      set { if (value == (_if_icon== null)) _if_icon= value ? this.if_icon : (int?)null; }
    }
    private bool ShouldSerializeif_icon() { return if_iconSpecified; }
    private void Resetif_icon() { if_iconSpecified = false; }
    private string _icon;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
      set { if (value == (_icon== null)) _icon= value ? this.icon : (string)null; }
    }
    private bool ShouldSerializeicon() { return iconSpecified; }
    private void Reseticon() { iconSpecified = false; }
    private string _content;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string content
    {
      get { return _content ?? ""; }
      set { _content = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool contentSpecified
    {
      get { return _content != null; }
      set { if (value == (_content== null)) _content= value ? this.content : (string)null; }
    }
    private bool ShouldSerializecontent() { return contentSpecified; }
    private void Resetcontent() { contentSpecified = false; }
    private int? _award_id;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"award_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// <summary>
    /// id at field 8 is separate from record_key at field 1, and nothing here keeps the two in
    /// step.
    /// </summary>
    private int? _id;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    private int? _show_in_client;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"show_in_client", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int show_in_client
    {
      get { return _show_in_client ?? default(int); }
      set { _show_in_client = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool show_in_clientSpecified
    {
      get { return _show_in_client != null; }
      set { if (value == (_show_in_client== null)) _show_in_client= value ? this.show_in_client : (int?)null; }
    }
    private bool ShouldSerializeshow_in_client() { return show_in_clientSpecified; }
    private void Resetshow_in_client() { show_in_clientSpecified = false; }
    private int? _class_type;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"class_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int class_type
    {
      get { return _class_type ?? default(int); }
      set { _class_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool class_typeSpecified
    {
      get { return _class_type != null; }
      set { if (value == (_class_type== null)) _class_type= value ? this.class_type : (int?)null; }
    }
    private bool ShouldSerializeclass_type() { return class_typeSpecified; }
    private void Resetclass_type() { class_typeSpecified = false; }
    private int? _show_param;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"show_param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int show_param
    {
      get { return _show_param ?? default(int); }
      set { _show_param = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool show_paramSpecified
    {
      get { return _show_param != null; }
      set { if (value == (_show_param== null)) _show_param= value ? this.show_param : (int?)null; }
    }
    private bool ShouldSerializeshow_param() { return show_paramSpecified; }
    private void Resetshow_param() { show_paramSpecified = false; }
    /// <summary>
    /// desc uses the same null-to-empty-string handling as the other text columns, with presence
    /// read from descSpecified.
    /// </summary>
    private string _desc;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
    /// <summary>
    /// Each record has its own extension holder, so unknown fields are preserved per row rather
    /// than per table.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RankListStruct")]
  public partial class RankListStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// RankListStruct declares no columns. Any data read into it is kept only in the extension
    /// holder below.
    /// </summary>
    public RankListStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
