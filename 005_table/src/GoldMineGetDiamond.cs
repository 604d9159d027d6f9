/*
 * Declares protobuf-net contracts for a table. GoldMineGetDiamond carries optional version,
 * serialize_type and max_index header values in fields 1 to 3 and a repeated list of
 * GoldMineGetDiamondRecord rows in field 4; each row is made of four optional ints and one
 * optional string. Reading fills in the header values and then appends one row per field-4 entry.
 * Writing emits only the scalars whose backing field is non-null, followed by every row as an
 * embedded message. GoldMineGetDiamondStruct has no fields and only carries an extension object
 * for unknown data.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GoldMineGetDiamond")]
  public partial class GoldMineGetDiamond : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A new instance has all three header values absent and an empty row list, so it serialises to
    /// zero bytes.
    /// </summary>
    public GoldMineGetDiamond() {}
  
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
      // Setting true on an absent version yields an empty but present string that will be written,
      // and setting false drops it; the other two cases leave the field unchanged.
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
    /// <summary>
    /// Returning serialize_typeSpecified ties writing to the nullable field, so after
    /// serialize_type = 0 the field is still written as tag 0x10 and a single 0x00 byte.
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
    /// <summary>
    /// Resetting goes through the Specified setter, which nulls _max_index. The getter then falls
    /// back to 0, and field 3 is left out of the next write.
    /// </summary>
    private void Resetmax_index() { max_indexSpecified = false; }
    /// <summary>
    /// The list is never null and never replaced. Deserialising into an existing instance adds the
    /// incoming rows after any rows already in the list, so clear it first when a fresh table is
    /// wanted.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GoldMineGetDiamondRecord> _records = new global::System.Collections.Generic.List<GoldMineGetDiamondRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GoldMineGetDiamondRecord> records
    {
      get { return _records; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GoldMineGetDiamondRecord")]
  public partial class GoldMineGetDiamondRecord : global::ProtoBuf.IExtensible
  {
    public GoldMineGetDiamondRecord() {}
  
    /// <summary>
    /// Unlike GlobalRecord's string key, this key is an int. An absent key reads as 0, which cannot
    /// be told apart from a stored 0 unless record_keySpecified is checked.
    /// </summary>
    private int? _record_key;
    /// <summary>
    /// TwosComplement on an int is a sign-extended varint, so 5 takes one byte but -1 takes ten.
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
    /// <summary>
    /// A row without need_level reads as 0. Nothing in these classes enforces a range for it or
    /// checks it against other rows.
    /// </summary>
    private int? _need_level;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"need_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int need_level
    {
      get { return _need_level ?? default(int); }
      set { _need_level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool need_levelSpecified
    {
      get { return _need_level != null; }
      set { if (value == (_need_level== null)) _need_level= value ? this.need_level : (int?)null; }
    }
    private bool ShouldSerializeneed_level() { return need_levelSpecified; }
    private void Resetneed_level() { need_levelSpecified = false; }
    /// <summary>
    /// Field 3 is length-delimited, so an icon of "ab" is written as tag 0x1A, length 0x02 and then
    /// the two UTF-8 bytes.
    /// </summary>
    private string _icon;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
    private int? _can_get_diamond_num;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"can_get_diamond_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int can_get_diamond_num
    {
      get { return _can_get_diamond_num ?? default(int); }
      set { _can_get_diamond_num = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool can_get_diamond_numSpecified
    {
      get { return _can_get_diamond_num != null; }
      // Turning this flag on for an absent can_get_diamond_num stores 0, and turning it off nulls
      // the field; any other call changes nothing.
      set { if (value == (_can_get_diamond_num== null)) _can_get_diamond_num= value ? this.can_get_diamond_num : (int?)null; }
    }
    private bool ShouldSerializecan_get_diamond_num() { return can_get_diamond_numSpecified; }
    private void Resetcan_get_diamond_num() { can_get_diamond_numSpecified = false; }
    private int? _id;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// Holds any undeclared field numbers, such as one above 5, found while reading a row, so they
    /// are written back out on the next write.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GoldMineGetDiamondStruct")]
  public partial class GoldMineGetDiamondStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// This type has no declared fields, so every field it reads lands in its extension object.
    /// </summary>
    public GoldMineGetDiamondStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
