/*
 * Holds a protobuf-net table: the BattleSkill container carries header values and an ordered list
 * of BattleSkillRecord rows, whose optional fields mix integers, a float and strings. Each
 * optional field is present exactly when its backing field is non-null. Getters substitute 0, 0f
 * or "" when a field is absent, Specified properties expose and toggle presence, and
 * ShouldSerialize methods make the serializer write only present fields. Unknown fields read from
 * data are kept in each type's extension store and written again on output.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleSkill")]
  public partial class BattleSkill : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Instances start with every header field absent and no rows, and the serializer builds them
    /// through this constructor before filling fields.
    /// </summary>
    public BattleSkill() {}
  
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
      // Turning the flag on for an absent version makes it present with the value "", and turning
      // it off discards whatever text was stored.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    private uint? _serialize_type;
    /// <summary>
    /// Field 2 holds a uint. The getter returns 0 both when the field is absent and when it holds
    /// zero, so code that branches on serialize_type should check serialize_typeSpecified first
    /// where the difference matters.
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
      // Example: with max_index set to 12, assigning false nulls the field, so the getter drops to
      // 0 and field 3 is no longer written. Assigning true afterwards restores presence with 0,
      // not 12.
      set { if (value == (_max_index== null)) _max_index= value ? this.max_index : (uint?)null; }
    }
    private bool ShouldSerializemax_index() { return max_indexSpecified; }
    private void Resetmax_index() { max_indexSpecified = false; }
    /// <summary>
    /// Rows are kept in wire order, and the list is created once, never replaced and never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BattleSkillRecord> _records = new global::System.Collections.Generic.List<BattleSkillRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BattleSkillRecord> records
    {
      get { return _records; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleSkillRecord")]
  public partial class BattleSkillRecord : global::ProtoBuf.IExtensible
  {
    public BattleSkillRecord() {}
  
    private int? _record_key;
    /// <summary>
    /// record_key and id are independent optional ints, and nothing here checks that keys are
    /// unique or that rows are sorted.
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
    private int? _level;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level ?? default(int); }
      set { _level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool levelSpecified
    {
      get { return _level != null; }
      set { if (value == (_level== null)) _level= value ? this.level : (int?)null; }
    }
    private bool ShouldSerializelevel() { return levelSpecified; }
    private void Resetlevel() { levelSpecified = false; }
    /// <summary>
    /// Nullable float so 0f can be stored as a present value. A NaN or negative range is also
    /// stored unchanged.
    /// </summary>
    private float? _range;
    /// <summary>
    /// FixedSize writes the float as four bytes whatever its value, so 0.5f and 1000f cost the same
    /// space.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"range", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float range
    {
      get { return _range ?? default(float); }
      set { _range = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rangeSpecified
    {
      get { return _range != null; }
      // Setting true on an absent range stores 0f as present. The test value == (_range == null)
      // is true exactly when the request would flip presence.
      set { if (value == (_range== null)) _range= value ? this.range : (float?)null; }
    }
    private bool ShouldSerializerange() { return rangeSpecified; }
    private void Resetrange() { rangeSpecified = false; }
    /// <summary>
    /// icon is stored as given, and assigning null has the same effect as clearing iconSpecified.
    /// </summary>
    private string _icon;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string icon
    {
      // An absent icon reads as "", so callers can pass it on without a null check but cannot tell
      // it from an empty icon.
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
    private int? _target_relation;
    /// <summary>
    /// target_relation is encoded without zigzag, so a negative value such as -2 takes ten bytes
    /// while small non-negative values take one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"target_relation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int target_relation
    {
      get { return _target_relation ?? default(int); }
      set { _target_relation = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool target_relationSpecified
    {
      get { return _target_relation != null; }
      set { if (value == (_target_relation== null)) _target_relation= value ? this.target_relation : (int?)null; }
    }
    private bool ShouldSerializetarget_relation() { return target_relationSpecified; }
    private void Resettarget_relation() { target_relationSpecified = false; }
    private string _type;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string type
    {
      get { return _type ?? ""; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      // Toggling typeSpecified follows the same rule as the other strings: true makes an absent
      // value present as "", and false drops the value.
      set { if (value == (_type== null)) _type= value ? this.type : (string)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }
    /// <summary>
    /// Each record has its own extension store, so unknown fields are kept per row and written out
    /// again with that row.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleSkillStruct")]
  public partial class BattleSkillStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// BattleSkillStruct has no members and round-trips only data held in its extension store.
    /// </summary>
    public BattleSkillStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
