/*
 * Declares the HeroSkills table message and its row type for protobuf-net: the table carries
 * version, serialize_type and max_index headers and a repeated HeroSkillsRecord list, and each row
 * holds record_key plus the active_skill, asst_skill and other_skill ints. Each optional value
 * sits in a nullable field whose presence is reported by a Specified property and checked by a
 * ShouldSerialize method, so only values that were decoded or assigned are written. Undeclared
 * tags are retained in per-instance extension objects, and HeroSkillsStruct has no fields of its
 * own.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroSkills")]
  public partial class HeroSkills : global::ProtoBuf.IExtensible
  {
    public HeroSkills() {}
  
    private string _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      // Never returns null: an absent version reads as "".
      get { return _version ?? ""; }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      // Turning presence off discards whatever string was stored, and turning it back on restores
      // only the empty default, not the earlier text.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    private uint? _serialize_type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serialize_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint serialize_type
    {
      // Reads 0 when absent; serialize_typeSpecified is the only way to tell that apart from a
      // stored 0.
      get { return _serialize_type ?? default(uint); }
      set { _serialize_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool serialize_typeSpecified
    {
      get { return _serialize_type != null; }
      // Example: after serialize_type = 4, setting serialize_typeSpecified to true does nothing
      // because the field is already present; setting it to false nulls the field, and the getter
      // then yields 0.
      set { if (value == (_serialize_type== null)) _serialize_type= value ? this.serialize_type : (uint?)null; }
    }
    /// <summary>
    /// protobuf-net calls this before writing tag 2, which is why an unset serialize_type is left
    /// out of the output.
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
    /// Readonly reference with no setter: callers change rows in place or through Add and Remove,
    /// and a second deserialization into the same instance adds the new rows after the old ones.
    /// </summary>
    private readonly global::System.Collections.Generic.List<HeroSkillsRecord> _records = new global::System.Collections.Generic.List<HeroSkillsRecord>();
    /// <summary>
    /// No IsRequired flag and no presence method: a repeated field is written element by element,
    /// one tag 4 entry per row, and omitted entirely when the list is empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<HeroSkillsRecord> records
    {
      get { return _records; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Creates the extension store on first demand when createIfMissing is true; with false it
    /// returns whatever store exists, which may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroSkillsRecord")]
  public partial class HeroSkillsRecord : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// All four columns start absent and read as 0 until they are assigned or decoded.
    /// </summary>
    public HeroSkillsRecord() {}
  
    /// <summary>
    /// record_key is one int among the columns; the table does not index or deduplicate rows by it.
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
    /// Stored exactly as given with no range check; a negative skill value costs ten bytes as a
    /// varint.
    /// </summary>
    private int? _active_skill;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"active_skill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int active_skill
    {
      get { return _active_skill ?? default(int); }
      set { _active_skill = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool active_skillSpecified
    {
      get { return _active_skill != null; }
      set { if (value == (_active_skill== null)) _active_skill= value ? this.active_skill : (int?)null; }
    }
    private bool ShouldSerializeactive_skill() { return active_skillSpecified; }
    private void Resetactive_skill() { active_skillSpecified = false; }
    /// <summary>
    /// asst_skill uses the same varint encoding and presence rules as active_skill, under its own
    /// tag 3.
    /// </summary>
    private int? _asst_skill;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"asst_skill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int asst_skill
    {
      get { return _asst_skill ?? default(int); }
      set { _asst_skill = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool asst_skillSpecified
    {
      get { return _asst_skill != null; }
      set { if (value == (_asst_skill== null)) _asst_skill= value ? this.asst_skill : (int?)null; }
    }
    private bool ShouldSerializeasst_skill() { return asst_skillSpecified; }
    private void Resetasst_skill() { asst_skillSpecified = false; }
    /// <summary>
    /// other_skill at tag 4 completes the row; adding a column means picking tag 5 or later so
    /// older data still decodes.
    /// </summary>
    private int? _other_skill;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"other_skill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int other_skill
    {
      get { return _other_skill ?? default(int); }
      set { _other_skill = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool other_skillSpecified
    {
      get { return _other_skill != null; }
      set { if (value == (_other_skill== null)) _other_skill= value ? this.other_skill : (int?)null; }
    }
    private bool ShouldSerializeother_skill() { return other_skillSpecified; }
    private void Resetother_skill() { other_skillSpecified = false; }
    /// <summary>
    /// Extension store scoped to this row rather than to the whole table.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroSkillsStruct")]
  public partial class HeroSkillsStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// An empty message type: instances carry only what their extension object collects.
    /// </summary>
    public HeroSkillsStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
