/*
 * Defines a table container, StoreMonthCard, and its row type, StoreMonthCardRecord, for
 * protobuf-net. The container carries an optional version string, two optional unsigned header
 * numbers and a repeated list of rows under field 4. Reading fills the header fields and appends
 * one StoreMonthCardRecord per occurrence of field 4, each decoded as a nested message. Every
 * scalar in both types uses a nullable backing member whose null value marks it absent so it is
 * skipped on write. Unknown field numbers are kept in each object's extension store.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StoreMonthCard")]
  public partial class StoreMonthCard : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net creates the container through this constructor; the records list already exists
    /// at that point, so rows can be appended straight away.
    /// </summary>
    public StoreMonthCard() {}
  
    /// <summary>
    /// Null means version was not supplied; the getter reports an empty string for that case, and
    /// versionSpecified distinguishes it from a version explicitly stored as empty. No comparison
    /// or format check is applied to the text here.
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
    /// Unsigned values here are written as plain varints, so 0 through 127 take one byte and the
    /// largest uint takes five; negative values cannot occur.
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
    /// max_index is stored independently of records; nothing here keeps it in step with
    /// records.Count or with the record_key values, so callers that rely on it must set it
    /// themselves.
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
    /// Created once with the object and readonly, so records is never null and cannot be swapped;
    /// protobuf-net adds decoded rows to this same list, which means reading into an instance that
    /// already has rows appends rather than replaces.
    /// </summary>
    private readonly global::System.Collections.Generic.List<StoreMonthCardRecord> _records = new global::System.Collections.Generic.List<StoreMonthCardRecord>();
    /// <summary>
    /// A repeated field has no Specified flag: an empty list writes nothing and reads back as
    /// empty, and each row is written as its own length-delimited field 4 entry in list order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<StoreMonthCardRecord> records
    {
      // Returns the live list, so adding, removing or reordering rows through it directly changes
      // what the next serialization writes.
      get { return _records; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StoreMonthCardRecord")]
  public partial class StoreMonthCardRecord : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Rows start with all nine fields absent; a row added to records without any assignment
    /// serializes as an empty nested message.
    /// </summary>
    public StoreMonthCardRecord() {}
  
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
    /// is_on is stored as an int; an explicit 0 is present and written, whereas an unset value
    /// reads as 0 but is omitted.
    /// </summary>
    private int? _is_on;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"is_on", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int is_on
    {
      get { return _is_on ?? default(int); }
      set { _is_on = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_onSpecified
    {
      get { return _is_on != null; }
      set { if (value == (_is_on== null)) _is_on= value ? this.is_on : (int?)null; }
    }
    private bool ShouldSerializeis_on() { return is_onSpecified; }
    private void Resetis_on() { is_onSpecified = false; }
    private int? _vip_level_limit;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"vip_level_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int vip_level_limit
    {
      get { return _vip_level_limit ?? default(int); }
      set { _vip_level_limit = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool vip_level_limitSpecified
    {
      get { return _vip_level_limit != null; }
      set { if (value == (_vip_level_limit== null)) _vip_level_limit= value ? this.vip_level_limit : (int?)null; }
    }
    private bool ShouldSerializevip_level_limit() { return vip_level_limitSpecified; }
    private void Resetvip_level_limit() { vip_level_limitSpecified = false; }
    private int? _id;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    private int? _recommend;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"recommend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int recommend
    {
      get { return _recommend ?? default(int); }
      set { _recommend = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool recommendSpecified
    {
      get { return _recommend != null; }
      set { if (value == (_recommend== null)) _recommend= value ? this.recommend : (int?)null; }
    }
    private bool ShouldSerializerecommend() { return recommendSpecified; }
    private void Resetrecommend() { recommendSpecified = false; }
    /// <summary>
    /// name follows the string presence rule: null is absent, an empty string is present, and the
    /// getter maps both to an empty string.
    /// </summary>
    private string _name;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
      // Setting true on an absent name stores an empty string and makes it present; setting false
      // from any name drops it to null so it is left out of the output.
      set { if (value == (_name== null)) _name= value ? this.name : (string)null; }
    }
    private bool ShouldSerializename() { return nameSpecified; }
    private void Resetname() { nameSpecified = false; }
    private int? _every_day_cnt;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"every_day_cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int every_day_cnt
    {
      get { return _every_day_cnt ?? default(int); }
      set { _every_day_cnt = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool every_day_cntSpecified
    {
      get { return _every_day_cnt != null; }
      set { if (value == (_every_day_cnt== null)) _every_day_cnt= value ? this.every_day_cnt : (int?)null; }
    }
    private bool ShouldSerializeevery_day_cnt() { return every_day_cntSpecified; }
    private void Resetevery_day_cnt() { every_day_cntSpecified = false; }
    /// <summary>
    /// valid_period, like every_day_cnt, is a bare int with no unit or range enforced here;
    /// negative values are accepted and cost ten bytes on the wire.
    /// </summary>
    private int? _valid_period;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"valid_period", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int valid_period
    {
      get { return _valid_period ?? default(int); }
      set { _valid_period = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool valid_periodSpecified
    {
      get { return _valid_period != null; }
      set { if (value == (_valid_period== null)) _valid_period= value ? this.valid_period : (int?)null; }
    }
    private bool ShouldSerializevalid_period() { return valid_periodSpecified; }
    private void Resetvalid_period() { valid_periodSpecified = false; }
    private int? _type;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      set { if (value == (_type== null)) _type= value ? this.type : (int?)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }
    /// <summary>
    /// Keeps undeclared fields of this row so that a row read and written back retains them; the
    /// container has its own separate store for its own unknown fields.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
