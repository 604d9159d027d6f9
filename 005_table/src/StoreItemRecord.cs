/*
 * Describes StoreItemRecord, a protobuf-net message with twelve optional 32-bit integers and two
 * optional strings at field numbers 1 through 14. Each field sits in a nullable backing member
 * whose null value means absent, and the public getter substitutes 0 or an empty string for it.
 * The matching Specified property reports and switches presence, and the private ShouldSerialize
 * method lets protobuf-net skip absent fields when writing. Unrecognised field numbers met while
 * reading are kept in the extension object so they survive a round trip.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StoreItemRecord")]
  public partial class StoreItemRecord : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Required by protobuf-net to construct the record before populating it; nothing is preset, so
    /// all fourteen fields begin absent.
    /// </summary>
    public StoreItemRecord() {}
  
    /// <summary>
    /// Absent until assigned or read from input; record_key then reads 0, the same as a stored 0,
    /// so only record_keySpecified separates the two cases.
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
    /// Field numbers follow declaration order here, but only the number in each ProtoMember decides
    /// wire identity; moving a property in the source changes nothing, while changing its number
    /// breaks compatibility with existing data.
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
      // Changes state only on a mismatch: true on an absent id stores 0 (the getter's value) and
      // makes it present, true on a present id keeps its value, and false on a present id drops it
      // to null.
      set { if (value == (_id== null)) _id= value ? this.id : (int?)null; }
    }
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }
    private int? _buy_unique;
    /// <summary>
    /// buy_unique is an int, not a bool, so any value, negatives included, is stored and written as
    /// given; a negative value costs ten bytes as a TwosComplement varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"buy_unique", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buy_unique
    {
      get { return _buy_unique ?? default(int); }
      set { _buy_unique = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool buy_uniqueSpecified
    {
      get { return _buy_unique != null; }
      set { if (value == (_buy_unique== null)) _buy_unique= value ? this.buy_unique : (int?)null; }
    }
    private bool ShouldSerializebuy_unique() { return buy_uniqueSpecified; }
    private void Resetbuy_unique() { buy_uniqueSpecified = false; }
    private int? _buy_times_addtion_id;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"buy_times_addtion_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buy_times_addtion_id
    {
      get { return _buy_times_addtion_id ?? default(int); }
      set { _buy_times_addtion_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool buy_times_addtion_idSpecified
    {
      get { return _buy_times_addtion_id != null; }
      set { if (value == (_buy_times_addtion_id== null)) _buy_times_addtion_id= value ? this.buy_times_addtion_id : (int?)null; }
    }
    private bool ShouldSerializebuy_times_addtion_id() { return buy_times_addtion_idSpecified; }
    /// <summary>
    /// Clearing through the Specified setter returns the field to null, so it is omitted on the
    /// next write instead of being sent as 0.
    /// </summary>
    private void Resetbuy_times_addtion_id() { buy_times_addtion_idSpecified = false; }
    private int? _buy_times;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"buy_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buy_times
    {
      get { return _buy_times ?? default(int); }
      set { _buy_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool buy_timesSpecified
    {
      get { return _buy_times != null; }
      set { if (value == (_buy_times== null)) _buy_times= value ? this.buy_times : (int?)null; }
    }
    private bool ShouldSerializebuy_times() { return buy_timesSpecified; }
    private void Resetbuy_times() { buy_timesSpecified = false; }
    private int? _once_buy_max_num;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"once_buy_max_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int once_buy_max_num
    {
      get { return _once_buy_max_num ?? default(int); }
      set { _once_buy_max_num = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool once_buy_max_numSpecified
    {
      get { return _once_buy_max_num != null; }
      set { if (value == (_once_buy_max_num== null)) _once_buy_max_num= value ? this.once_buy_max_num : (int?)null; }
    }
    private bool ShouldSerializeonce_buy_max_num() { return once_buy_max_numSpecified; }
    private void Resetonce_buy_max_num() { once_buy_max_numSpecified = false; }
    private int? _sort_id;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"sort_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sort_id
    {
      get { return _sort_id ?? default(int); }
      set { _sort_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sort_idSpecified
    {
      get { return _sort_id != null; }
      set { if (value == (_sort_id== null)) _sort_id= value ? this.sort_id : (int?)null; }
    }
    private bool ShouldSerializesort_id() { return sort_idSpecified; }
    private void Resetsort_id() { sort_idSpecified = false; }
    private int? _level_require;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"level_require", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// For strings, null is the absent marker and an empty string is a present value; both read
    /// back as an empty string through the getter.
    /// </summary>
    private string _buy_time_start;
    /// <summary>
    /// DataFormat.Default for a string writes it as a length-prefixed UTF-8 field; the class treats
    /// the content as opaque and does no parsing, trimming or check against buy_time_end.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"buy_time_start", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string buy_time_start
    {
      get { return _buy_time_start ?? ""; }
      // Assigning null clears presence, which the int setters cannot do because they take a
      // non-nullable int; assigning an empty string keeps the field present and writes a
      // zero-length string.
      set { _buy_time_start = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool buy_time_startSpecified
    {
      get { return _buy_time_start != null; }
      // Setting true on an absent value stores this.buy_time_start, which reads as an empty
      // string, so the field becomes present and empty; setting false from any value, the empty
      // string included, returns it to null.
      set { if (value == (_buy_time_start== null)) _buy_time_start= value ? this.buy_time_start : (string)null; }
    }
    /// <summary>
    /// protobuf-net consults this before writing field 9, so an empty but present string is still
    /// emitted while a null one is not.
    /// </summary>
    private bool ShouldSerializebuy_time_start() { return buy_time_startSpecified; }
    private void Resetbuy_time_start() { buy_time_startSpecified = false; }
    private string _buy_time_end;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"buy_time_end", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string buy_time_end
    {
      get { return _buy_time_end ?? ""; }
      set { _buy_time_end = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool buy_time_endSpecified
    {
      get { return _buy_time_end != null; }
      // Same presence rules as buy_time_start; nothing here compares the two strings, so an end
      // before a start, or a missing end, is accepted as is.
      set { if (value == (_buy_time_end== null)) _buy_time_end= value ? this.buy_time_end : (string)null; }
    }
    private bool ShouldSerializebuy_time_end() { return buy_time_endSpecified; }
    private void Resetbuy_time_end() { buy_time_endSpecified = false; }
    private int? _buy_condition_type;
    /// <summary>
    /// buy_condition_type and buy_condition are independent fields 11 and 12; this class keeps no
    /// link between them, so either can be present without the other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"buy_condition_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buy_condition_type
    {
      get { return _buy_condition_type ?? default(int); }
      set { _buy_condition_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool buy_condition_typeSpecified
    {
      get { return _buy_condition_type != null; }
      set { if (value == (_buy_condition_type== null)) _buy_condition_type= value ? this.buy_condition_type : (int?)null; }
    }
    private bool ShouldSerializebuy_condition_type() { return buy_condition_typeSpecified; }
    private void Resetbuy_condition_type() { buy_condition_typeSpecified = false; }
    private int? _buy_condition;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"buy_condition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buy_condition
    {
      get { return _buy_condition ?? default(int); }
      set { _buy_condition = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool buy_conditionSpecified
    {
      get { return _buy_condition != null; }
      set { if (value == (_buy_condition== null)) _buy_condition= value ? this.buy_condition : (int?)null; }
    }
    private bool ShouldSerializebuy_condition() { return buy_conditionSpecified; }
    private void Resetbuy_condition() { buy_conditionSpecified = false; }
    private int? _new_flag;
    /// <summary>
    /// new_flag is also stored as an int; setting it to 0 still makes it present and written, which
    /// differs from leaving it unset even though both read as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"new_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int new_flag
    {
      get { return _new_flag ?? default(int); }
      set { _new_flag = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool new_flagSpecified
    {
      get { return _new_flag != null; }
      set { if (value == (_new_flag== null)) _new_flag= value ? this.new_flag : (int?)null; }
    }
    private bool ShouldSerializenew_flag() { return new_flagSpecified; }
    private void Resetnew_flag() { new_flagSpecified = false; }
    private int? _buy_price;
    /// <summary>
    /// Field 14 is the highest number in this message; a new field needs an unused number so older
    /// data keeps decoding into the same members.
    /// </summary>
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"buy_price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buy_price
    {
      get { return _buy_price ?? default(int); }
      set { _buy_price = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool buy_priceSpecified
    {
      get { return _buy_price != null; }
      set { if (value == (_buy_price== null)) _buy_price= value ? this.buy_price : (int?)null; }
    }
    private bool ShouldSerializebuy_price() { return buy_priceSpecified; }
    private void Resetbuy_price() { buy_priceSpecified = false; }
    /// <summary>
    /// Holds any input field whose number this class does not declare, so such fields are written
    /// back when the record is serialized again; it is created lazily by GetExtensionObject.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
