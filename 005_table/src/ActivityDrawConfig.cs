/*
 * Describes the draw table as protobuf-net messages. ActivityDrawConfig holds a version string,
 * two unsigned numbers and a list of ActivityDrawConfigRecord rows. Each row has a key, a cost_cnt
 * list of ints and seven other optional ints, all flat, with no nested item type.
 * ActivityDrawConfigStruct is declared but holds nothing. Reading fills the header and appends one
 * row per tag 4 entry to the existing records list, and nullable backing fields let protobuf-net
 * skip any scalar that is absent.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityDrawConfig")]
  public partial class ActivityDrawConfig : global::ProtoBuf.IExtensible
  {
    public ActivityDrawConfig() {}
  
    private string _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      // Absent and explicitly empty versions both read as "", so versionSpecified is the only way
      // to tell them apart.
      get { return _version ?? ""; }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      // Toggling to true on an absent field stores the getter's "" fallback; toggling to false
      // discards the stored string.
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
      // Example: after serialize_type = 7, serialize_typeSpecified = true leaves 7 in place
      // because the state already matches; only false clears it.
      set { if (value == (_serialize_type== null)) _serialize_type= value ? this.serialize_type : (uint?)null; }
    }
    private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
    private void Resetserialize_type() { serialize_typeSpecified = false; }
    private uint? _max_index;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"max_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint max_index
    {
      // Like serialize_type, assigning any value, including 0, makes it present and written.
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
    /// The records list is fixed to this instance. Reading more data into the same object appends
    /// rows after the existing ones, so a fresh instance is needed to hold only the newly read
    /// rows.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ActivityDrawConfigRecord> _records = new global::System.Collections.Generic.List<ActivityDrawConfigRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ActivityDrawConfigRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Stays null until an unknown tag needs storing or a caller asks for it with createIfMissing
    /// true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityDrawConfigRecord")]
  public partial class ActivityDrawConfigRecord : global::ProtoBuf.IExtensible
  {
    public ActivityDrawConfigRecord() {}
  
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
      // Reports whether tag 1 was present or assigned; record_key itself returns 0 either way.
      get { return _record_key != null; }
      set { if (value == (_record_key== null)) _record_key= value ? this.record_key : (int?)null; }
    }
    private bool ShouldSerializerecord_key() { return record_keySpecified; }
    private void Resetrecord_key() { record_keySpecified = false; }
    /// <summary>
    /// cost_id, cost_type and the other single ints in this row are separate optional fields, and
    /// none is checked against another here.
    /// </summary>
    private int? _cost_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cost_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// Unlike the scalars, cost_cnt has no presence flag, so absent and empty are the same empty
    /// list. Without IsPacked each element is written as a separate tag 3 entry, so three elements
    /// cost three tag bytes plus their varints.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _cost_cnt = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"cost_cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> cost_cnt
    {
      get { return _cost_cnt; }
    }
    private int? _cost_type;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"cost_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cost_type
    {
      get { return _cost_type ?? default(int); }
      set { _cost_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cost_typeSpecified
    {
      get { return _cost_type != null; }
      // Changes state only when the requested flag differs, storing 0 when turned on and null when
      // turned off.
      set { if (value == (_cost_type== null)) _cost_type= value ? this.cost_type : (int?)null; }
    }
    private bool ShouldSerializecost_type() { return cost_typeSpecified; }
    private void Resetcost_type() { cost_typeSpecified = false; }
    private int? _normal_id;
    /// <summary>
    /// normal_id, medium_id and high_id use tags 5 to 7; each reads as 0 if its tag was absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"normal_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int normal_id
    {
      get { return _normal_id ?? default(int); }
      set { _normal_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool normal_idSpecified
    {
      get { return _normal_id != null; }
      set { if (value == (_normal_id== null)) _normal_id= value ? this.normal_id : (int?)null; }
    }
    private bool ShouldSerializenormal_id() { return normal_idSpecified; }
    private void Resetnormal_id() { normal_idSpecified = false; }
    private int? _medium_id;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"medium_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int medium_id
    {
      get { return _medium_id ?? default(int); }
      set { _medium_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool medium_idSpecified
    {
      get { return _medium_id != null; }
      set { if (value == (_medium_id== null)) _medium_id= value ? this.medium_id : (int?)null; }
    }
    private bool ShouldSerializemedium_id() { return medium_idSpecified; }
    private void Resetmedium_id() { medium_idSpecified = false; }
    private int? _high_id;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"high_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int high_id
    {
      get { return _high_id ?? default(int); }
      set { _high_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool high_idSpecified
    {
      get { return _high_id != null; }
      set { if (value == (_high_id== null)) _high_id= value ? this.high_id : (int?)null; }
    }
    private bool ShouldSerializehigh_id() { return high_idSpecified; }
    private void Resethigh_id() { high_idSpecified = false; }
    private int? _new_pkg;
    /// <summary>
    /// A stored 0 and an absent new_pkg read the same, so new_pkgSpecified is needed to tell them
    /// apart.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"new_pkg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int new_pkg
    {
      get { return _new_pkg ?? default(int); }
      set { _new_pkg = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool new_pkgSpecified
    {
      get { return _new_pkg != null; }
      set { if (value == (_new_pkg== null)) _new_pkg= value ? this.new_pkg : (int?)null; }
    }
    private bool ShouldSerializenew_pkg() { return new_pkgSpecified; }
    private void Resetnew_pkg() { new_pkgSpecified = false; }
    /// <summary>
    /// Negative free_interval values are stored as given and take ten bytes on the wire as
    /// sign-extended varints.
    /// </summary>
    private int? _free_interval;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"free_interval", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int free_interval
    {
      get { return _free_interval ?? default(int); }
      set { _free_interval = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool free_intervalSpecified
    {
      get { return _free_interval != null; }
      set { if (value == (_free_interval== null)) _free_interval= value ? this.free_interval : (int?)null; }
    }
    /// <summary>
    /// Returns free_intervalSpecified, so protobuf-net writes tag 9 only when a value was read or
    /// assigned.
    /// </summary>
    private bool ShouldSerializefree_interval() { return free_intervalSpecified; }
    private void Resetfree_interval() { free_intervalSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityDrawConfigStruct")]
  public partial class ActivityDrawConfigStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Declares no members and no nested types; an instance serializes to no bytes except any kept
    /// unknown fields.
    /// </summary>
    public ActivityDrawConfigStruct() {}
  
    /// <summary>
    /// Even this empty message keeps unknown tags, so data with fields it does not declare survives
    /// a round trip.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
