/*
 * Defines the protobuf-net contracts for a table message with the same header as the other tables:
 * a version string, serialize_type, max_index and a list of LineupSkillLevelRecord rows. Each row
 * holds several optional integers plus a list of LineupSkillLevelStruct.Cost_materials entries,
 * and each entry pairs an id with a cnt. LineupSkillLevelStruct has no fields and serves only as
 * the enclosing type for Cost_materials. For every scalar, a nullable backing field, the matching
 * Specified property and the ShouldSerialize method together decide whether the field is written.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LineupSkillLevel")]
  public partial class LineupSkillLevel : global::ProtoBuf.IExtensible
  {
    public LineupSkillLevel() {}
  
    private string _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      // Never returns null: an unset version reads back as an empty string, so versionSpecified is
      // the only way to tell unset from empty.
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
    /// <summary>
    /// TwosComplement on a uint is a plain varint. Values up to 127 take one byte, and values above
    /// int.MaxValue take five.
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
      // Example: with _serialize_type null, setting this to true compares true with true and
      // stores serialize_type, which is 0, so a zero is now written. Setting it to false
      // afterwards stores null and drops the field from output.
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
    /// The reader appends rows in stream order. Nothing here sorts them or checks record_key for
    /// duplicates.
    /// </summary>
    private readonly global::System.Collections.Generic.List<LineupSkillLevelRecord> _records = new global::System.Collections.Generic.List<LineupSkillLevelRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<LineupSkillLevelRecord> records
    {
      get { return _records; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LineupSkillLevelRecord")]
  public partial class LineupSkillLevelRecord : global::ProtoBuf.IExtensible
  {
    public LineupSkillLevelRecord() {}
  
    /// <summary>
    /// Each row keeps its integers in nullable fields. A row that omits a column serializes without
    /// it, yet reading that column returns 0.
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
    private int? _id;
    /// <summary>
    /// Under TwosComplement, negative values are sign-extended to 64 bits, so -1 takes ten bytes on
    /// the wire where 1 takes one.
    /// </summary>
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
      // As with the other Specified setters, only a change of state has an effect. Turning
      // presence on keeps whatever the getter currently returns, which is 0 when id was unset.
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
    private int? _level_require;
    /// <summary>
    /// Stored and written independently of level; nothing in this class compares the two.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level_require", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level_require
    {
      get { return _level_require ?? default(int); }
      set { _level_require = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool level_requireSpecified
    {
      get { return _level_require != null; }
      set { if (value == (_level_require== null)) _level_require= value ? this.level_require : (int?)null; }
    }
    private bool ShouldSerializelevel_require() { return level_requireSpecified; }
    private void Resetlevel_require() { level_requireSpecified = false; }
    /// <summary>
    /// Repeated nested messages under tag 5. The list is never null and starts empty, so a row with
    /// no cost materials serializes with no tag-5 entries at all.
    /// </summary>
    private readonly global::System.Collections.Generic.List<LineupSkillLevelStruct.Cost_materials> _cost_materials = new global::System.Collections.Generic.List<LineupSkillLevelStruct.Cost_materials>();
    [global::ProtoBuf.ProtoMember(5, Name=@"cost_materials", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<LineupSkillLevelStruct.Cost_materials> cost_materials
    {
      get { return _cost_materials; }
    }
    private int? _quality;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int quality
    {
      // A quality of 0 assigned through the setter counts as present and is written; the field is
      // omitted only when the backing field is null.
      get { return _quality ?? default(int); }
      set { _quality = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool qualitySpecified
    {
      get { return _quality != null; }
      set { if (value == (_quality== null)) _quality= value ? this.quality : (int?)null; }
    }
    private bool ShouldSerializequality() { return qualitySpecified; }
    private void Resetquality() { qualitySpecified = false; }
    private int? _prop_add_value;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"prop_add_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int prop_add_value
    {
      get { return _prop_add_value ?? default(int); }
      set { _prop_add_value = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool prop_add_valueSpecified
    {
      get { return _prop_add_value != null; }
      set { if (value == (_prop_add_value== null)) _prop_add_value= value ? this.prop_add_value : (int?)null; }
    }
    private bool ShouldSerializeprop_add_value() { return prop_add_valueSpecified; }
    private void Resetprop_add_value() { prop_add_valueSpecified = false; }
    private int? _cost_money;
    /// <summary>
    /// Like the other columns, cost_money is written only when present. An explicit 0 and an absent
    /// value therefore serialize differently, even though both read back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"cost_money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cost_money
    {
      get { return _cost_money ?? default(int); }
      set { _cost_money = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cost_moneySpecified
    {
      get { return _cost_money != null; }
      set { if (value == (_cost_money== null)) _cost_money= value ? this.cost_money : (int?)null; }
    }
    private bool ShouldSerializecost_money() { return cost_moneySpecified; }
    private void Resetcost_money() { cost_moneySpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Keeps unrecognized fields from a row so they are written back out when the row is serialized
    /// again.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LineupSkillLevelStruct")]
  public partial class LineupSkillLevelStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// LineupSkillLevelStruct itself declares no fields. The row's list refers to the nested type
    /// as LineupSkillLevelStruct.Cost_materials.
    /// </summary>
    public LineupSkillLevelStruct() {}
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Cost_materials")]
    public partial class Cost_materials : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Each entry is a separate message with its own presence tracking, so an entry carrying only
      /// id writes only tag 1.
      /// </summary>
      public Cost_materials() {}
    
      private int? _id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int cnt
      {
        // cnt falls back to 0 when absent, so code summing counts cannot tell a missing cnt from a
        // zero without checking cntSpecified.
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
      /// Each Cost_materials entry has its own extension store, separate from the row's store and
      /// the enclosing type's store.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Extension store of the otherwise empty enclosing type. It fills only when a
    /// LineupSkillLevelStruct message itself is read.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
