/*
 * Describes the protobuf shape of a second table. EquipSolid is the container: it holds a version
 * string, two unsigned header values and a list of EquipSolidRecord rows, and each row carries
 * eight optional int fields. Protobuf-net matches every member by field number. Each scalar keeps
 * the same presence rule: a nullable backing field, a getter that falls back to a default, and
 * Specified, ShouldSerialize and Reset members that decide whether the value is written.
 * EquipSolidStruct declares no fields, so it only round-trips unknown data.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipSolid")]
  public partial class EquipSolid : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A new container starts with an empty records list and every header unset, so nothing is
    /// written until a member is assigned.
    /// </summary>
    public EquipSolid() {}
  
    private string _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      // Returns an empty string for a missing version, so code that needs to know whether a
      // version was supplied must check versionSpecified.
      get { return _version ?? ""; }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      // Setting false clears a stored version. Setting true on an unset one stores the getter's
      // fallback, which makes the field present on the next write.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    /// <summary>
    /// Written as field 2. Assigning any value, including 0, makes serialize_typeSpecified true.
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
    /// <summary>
    /// Nothing here derives max_index from records. It holds whatever was assigned or read.
    /// </summary>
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
    /// Rows are appended to this one list in the order they appear on the wire. Neither the list
    /// nor this class checks for gaps or repeats in record_key.
    /// </summary>
    private readonly global::System.Collections.Generic.List<EquipSolidRecord> _records = new global::System.Collections.Generic.List<EquipSolidRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EquipSolidRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Collects wire fields outside 1 to 4 so they are written back out unchanged. It is created
    /// only on demand.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipSolidRecord")]
  public partial class EquipSolidRecord : global::ProtoBuf.IExtensible
  {
    public EquipSolidRecord() {}
  
    /// <summary>
    /// A row without record_key reads as 0, so a real key of 0 and a missing key differ only in
    /// record_keySpecified.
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
    /// curve_id, solid_level and the cost fields all use TwosComplement varints: small non-negative
    /// values take one byte and negative values take ten.
    /// </summary>
    private int? _curve_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"curve_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int curve_id
    {
      get { return _curve_id ?? default(int); }
      set { _curve_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool curve_idSpecified
    {
      get { return _curve_id != null; }
      set { if (value == (_curve_id== null)) _curve_id= value ? this.curve_id : (int?)null; }
    }
    private bool ShouldSerializecurve_id() { return curve_idSpecified; }
    private void Resetcurve_id() { curve_idSpecified = false; }
    private int? _solid_level;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"solid_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int solid_level
    {
      get { return _solid_level ?? default(int); }
      set { _solid_level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool solid_levelSpecified
    {
      get { return _solid_level != null; }
      set { if (value == (_solid_level== null)) _solid_level= value ? this.solid_level : (int?)null; }
    }
    private bool ShouldSerializesolid_level() { return solid_levelSpecified; }
    private void Resetsolid_level() { solid_levelSpecified = false; }
    /// <summary>
    /// cost_id and cost_cnt are stored and written independently. Nothing here requires one to be
    /// set when the other is.
    /// </summary>
    private int? _cost_id;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"cost_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cost_id
    {
      get { return _cost_id ?? default(int); }
      set { _cost_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cost_idSpecified
    {
      get { return _cost_id != null; }
      set { if (value == (_cost_id== null)) _cost_id= value ? this.cost_id : (int?)null; }
    }
    private bool ShouldSerializecost_id() { return cost_idSpecified; }
    private void Resetcost_id() { cost_idSpecified = false; }
    /// <summary>
    /// Example: setting cost_cnt to 3 and then cost_cntSpecified to true leaves 3 unchanged,
    /// because the requested state already matches.
    /// </summary>
    private int? _cost_cnt;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"cost_cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cost_cnt
    {
      get { return _cost_cnt ?? default(int); }
      set { _cost_cnt = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cost_cntSpecified
    {
      get { return _cost_cnt != null; }
      set { if (value == (_cost_cnt== null)) _cost_cnt= value ? this.cost_cnt : (int?)null; }
    }
    private bool ShouldSerializecost_cnt() { return cost_cntSpecified; }
    private void Resetcost_cnt() { cost_cntSpecified = false; }
    /// <summary>
    /// cost_money is a signed int with no lower bound enforced here. An unset value reads as 0 and
    /// is not written.
    /// </summary>
    private int? _cost_money;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"cost_money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// <summary>
    /// cost_holy_id and cost_holy_cnt, fields 7 and 8, follow the same optional pattern as cost_id
    /// and cost_cnt.
    /// </summary>
    private int? _cost_holy_id;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"cost_holy_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cost_holy_id
    {
      get { return _cost_holy_id ?? default(int); }
      set { _cost_holy_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cost_holy_idSpecified
    {
      get { return _cost_holy_id != null; }
      set { if (value == (_cost_holy_id== null)) _cost_holy_id= value ? this.cost_holy_id : (int?)null; }
    }
    private bool ShouldSerializecost_holy_id() { return cost_holy_idSpecified; }
    private void Resetcost_holy_id() { cost_holy_idSpecified = false; }
    private int? _cost_holy_cnt;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"cost_holy_cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cost_holy_cnt
    {
      get { return _cost_holy_cnt ?? default(int); }
      set { _cost_holy_cnt = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cost_holy_cntSpecified
    {
      get { return _cost_holy_cnt != null; }
      set { if (value == (_cost_holy_cnt== null)) _cost_holy_cnt= value ? this.cost_holy_cnt : (int?)null; }
    }
    private bool ShouldSerializecost_holy_cnt() { return cost_holy_cntSpecified; }
    private void Resetcost_holy_cnt() { cost_holy_cntSpecified = false; }
    /// <summary>
    /// Holds the row's unrecognized fields, those numbered above 8 or otherwise unmapped, so they
    /// round-trip with the row.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipSolidStruct")]
  public partial class EquipSolidStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// EquipSolidStruct declares no data fields. An instance serializes as an empty message apart
    /// from any extension data it carries.
    /// </summary>
    public EquipSolidStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
