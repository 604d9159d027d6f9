/*
 * Defines the protobuf-net message contracts StoreDiamond, StoreDiamondRecord and
 * StoreDiamondStruct in the table namespace. StoreDiamond carries a version string, two unsigned
 * header numbers and a list of StoreDiamondRecord rows, and each row holds optional integer, float
 * and string fields. Every scalar sits in a nullable backing field, so null means the field was
 * absent on the wire. The public getter hides that absence by returning 0, 0f or the empty string,
 * and the matching Specified property reports presence. When writing, protobuf-net checks the
 * ShouldSerialize methods, so only present fields are emitted; field numbers it does not recognise
 * go into the extension object.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StoreDiamond")]
  public partial class StoreDiamond : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Every backing field starts null and the records list starts empty, so a new instance writes
    /// no scalar fields until a value is assigned.
    /// </summary>
    public StoreDiamond() {}
  
    /// <summary>
    /// Null here is the only sign that field 1 was absent; the getter alone cannot show it, because
    /// an absent value and an explicit empty string both read as "".
    /// </summary>
    private string _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      // Returning "" instead of null means callers never need a null check, but only
      // versionSpecified tells absent and empty apart.
      get { return _version ?? ""; }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      // Changes state only when the requested presence differs from the current one, which is
      // exactly when value == (_version == null) holds. Setting true on an absent field stores
      // this.version, which is then "", so an empty string will be written. Setting false on "abc"
      // clears it to null. Setting true on "abc", or false on null, does nothing, so an existing
      // value is never overwritten.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    /// <summary>
    /// protobuf-net finds this method by its ShouldSerialize-plus-member-name pattern and skips
    /// field 1 when it returns false, so a never-assigned version is not written.
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    /// <summary>
    /// Found by name through the System.ComponentModel Reset pattern; it clears the field back to
    /// absent through the Specified setter, not to an empty string.
    /// </summary>
    private void Resetversion() { versionSpecified = false; }
    private uint? _serialize_type;
    /// <summary>
    /// TwosComplement on a uint gives a plain varint: 1 encodes as one byte and 300 as two. A value
    /// of 0 that was explicitly set is still written, because presence, not the value, drives
    /// ShouldSerialize.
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
    /// <summary>
    /// Same presence scheme as serialize_type. Reading 0 from max_index cannot show whether the
    /// field was sent as 0 or not sent at all; check max_indexSpecified for that.
    /// </summary>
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
    /// The list is created once and has no setter, so protobuf-net fills field 4 by adding to this
    /// same list. Each record is written as its own length-prefixed entry. Deserialising or merging
    /// into an instance that already holds rows appends after them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<StoreDiamondRecord> _records = new global::System.Collections.Generic.List<StoreDiamondRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<StoreDiamondRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Stays null until protobuf-net needs it; it then keeps fields with unknown numbers so they
    /// are written back out on the next serialisation.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit implementation, so it is reachable only through IExtensible.
    /// Extensible.GetExtensionObject creates the store on demand only when createIfMissing is true,
    /// and otherwise may return null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StoreDiamondRecord")]
  public partial class StoreDiamondRecord : global::ProtoBuf.IExtensible
  {
    public StoreDiamondRecord() {}
  
    private int? _record_key;
    /// <summary>
    /// TwosComplement on an int writes a negative number sign-extended to 64 bits, so -1 takes ten
    /// bytes on the wire while 1 takes one.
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
      // Same presence toggle as versionSpecified: setting true on an absent key stores 0, and
      // setting false clears it to null.
      set { if (value == (_record_key== null)) _record_key= value ? this.record_key : (int?)null; }
    }
    private bool ShouldSerializerecord_key() { return record_keySpecified; }
    private void Resetrecord_key() { record_keySpecified = false; }
    private int? _month_card_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"month_card_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int month_card_id
    {
      get { return _month_card_id ?? default(int); }
      set { _month_card_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool month_card_idSpecified
    {
      get { return _month_card_id != null; }
      set { if (value == (_month_card_id== null)) _month_card_id= value ? this.month_card_id : (int?)null; }
    }
    private bool ShouldSerializemonth_card_id() { return month_card_idSpecified; }
    private void Resetmonth_card_id() { month_card_idSpecified = false; }
    private float? _price;
    /// <summary>
    /// FixedSize on a float always writes exactly four bytes, whatever the value; 0.5f and 1000000f
    /// cost the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float price
    {
      get { return _price ?? default(float); }
      set { _price = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool priceSpecified
    {
      get { return _price != null; }
      // Setting true on an absent price stores 0f through the getter; setting false drops it so it
      // is not written.
      set { if (value == (_price== null)) _price= value ? this.price : (float?)null; }
    }
    private bool ShouldSerializeprice() { return priceSpecified; }
    private void Resetprice() { priceSpecified = false; }
    private int? _display;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"display", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int display
    {
      get { return _display ?? default(int); }
      set { _display = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool displaySpecified
    {
      get { return _display != null; }
      set { if (value == (_display== null)) _display= value ? this.display : (int?)null; }
    }
    private bool ShouldSerializedisplay() { return displaySpecified; }
    private void Resetdisplay() { displaySpecified = false; }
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
    private int? _cnt;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cnt
    {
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
    private string _icon;
    /// <summary>
    /// Strings use the Default format, a length prefix followed by UTF-8 bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
    private int? _super_value;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"super_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int super_value
    {
      get { return _super_value ?? default(int); }
      set { _super_value = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool super_valueSpecified
    {
      get { return _super_value != null; }
      set { if (value == (_super_value== null)) _super_value= value ? this.super_value : (int?)null; }
    }
    private bool ShouldSerializesuper_value() { return super_valueSpecified; }
    private void Resetsuper_value() { super_valueSpecified = false; }
    private int? _hot;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"hot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hot
    {
      get { return _hot ?? default(int); }
      set { _hot = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hotSpecified
    {
      get { return _hot != null; }
      set { if (value == (_hot== null)) _hot= value ? this.hot : (int?)null; }
    }
    private bool ShouldSerializehot() { return hotSpecified; }
    private void Resethot() { hotSpecified = false; }
    private int? _multi;
    /// <summary>
    /// An unset multi reads as 0, the same as an explicit 0; multiSpecified is the only way to tell
    /// them apart.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"multi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int multi
    {
      get { return _multi ?? default(int); }
      set { _multi = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool multiSpecified
    {
      get { return _multi != null; }
      set { if (value == (_multi== null)) _multi= value ? this.multi : (int?)null; }
    }
    private bool ShouldSerializemulti() { return multiSpecified; }
    private void Resetmulti() { multiSpecified = false; }
    private int? _add_cnt;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"add_cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int add_cnt
    {
      get { return _add_cnt ?? default(int); }
      set { _add_cnt = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool add_cntSpecified
    {
      get { return _add_cnt != null; }
      set { if (value == (_add_cnt== null)) _add_cnt= value ? this.add_cnt : (int?)null; }
    }
    private bool ShouldSerializeadd_cnt() { return add_cntSpecified; }
    private void Resetadd_cnt() { add_cntSpecified = false; }
    /// <summary>
    /// Each record has its own extension store, so unknown fields survive per row rather than per
    /// table.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StoreDiamondStruct")]
  public partial class StoreDiamondStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Declares no members of its own, so on deserialisation every incoming field lands in the
    /// extension object and is written back unchanged.
    /// </summary>
    public StoreDiamondStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
