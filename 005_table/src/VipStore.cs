/*
 * Maps the VipStore table to protobuf-net: a header of version, serialize_type and max_index over
 * a repeated list of VipStoreRecord rows. Each row has eight ints under tags 1 to 8, from
 * record_key through vip_level, one_time, addition_id, show, price and display_price. Every scalar
 * keeps a nullable backing field so presence survives a round trip. Getters return "" or 0 when a
 * value is absent, and each Specified property, with its ShouldSerialize and Reset methods found
 * by name, reads and changes presence. VipStoreStruct declares no fields.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VipStore")]
  public partial class VipStore : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Starts with all scalars absent and an empty records list.
    /// </summary>
    public VipStore() {}
  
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
      // Acts only when the flag would change: with _version null, setting true stores "" and makes
      // it present; with a value set, setting false clears it.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    private uint? _serialize_type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serialize_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint serialize_type
    {
      // Absent reads as 0, so serialize_typeSpecified is needed to tell it from an explicit 0.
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
      set { if (value == (_max_index== null)) _max_index= value ? this.max_index : (uint?)null; }
    }
    /// <summary>
    /// Tag 3 is written only when this returns true, so an unset max_index costs no bytes on the
    /// wire.
    /// </summary>
    private bool ShouldSerializemax_index() { return max_indexSpecified; }
    private void Resetmax_index() { max_indexSpecified = false; }
    /// <summary>
    /// No setter: the serializer appends tag-4 rows here in stream order, so reading into an
    /// instance that already has rows adds to them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<VipStoreRecord> _records = new global::System.Collections.Generic.List<VipStoreRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<VipStoreRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Created on first need to keep tags this class doesn't declare, so they survive a
    /// read-then-write round trip.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VipStoreRecord")]
  public partial class VipStoreRecord : global::ProtoBuf.IExtensible
  {
    public VipStoreRecord() {}
  
    /// <summary>
    /// Tags 1 to 8 all fit in a one-byte field key, since the key is tag &lt;&lt; 3 | wire type;
    /// tag 8 as a varint gives 64, or 0x40.
    /// </summary>
    private int? _record_key;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"record_key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int record_key
    {
      // Absent reads as 0; record_keySpecified separates a missing key from a key of 0.
      get { return _record_key ?? default(int); }
      set { _record_key = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool record_keySpecified
    {
      get { return _record_key != null; }
      // Example: with _record_key null, setting true stores 0. With 9, setting false clears it,
      // and tag 1 is then skipped on write.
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
    private int? _vip_level;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"vip_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int vip_level
    {
      // Absent reads as 0, which a caller can't tell from a vip_level of 0 without
      // vip_levelSpecified.
      get { return _vip_level ?? default(int); }
      set { _vip_level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool vip_levelSpecified
    {
      get { return _vip_level != null; }
      set { if (value == (_vip_level== null)) _vip_level= value ? this.vip_level : (int?)null; }
    }
    private bool ShouldSerializevip_level() { return vip_levelSpecified; }
    private void Resetvip_level() { vip_levelSpecified = false; }
    private int? _one_time;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"one_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int one_time
    {
      // Kept as an int, so any value round-trips as given; absent reads as 0.
      get { return _one_time ?? default(int); }
      set { _one_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool one_timeSpecified
    {
      get { return _one_time != null; }
      set { if (value == (_one_time== null)) _one_time= value ? this.one_time : (int?)null; }
    }
    private bool ShouldSerializeone_time() { return one_timeSpecified; }
    /// <summary>
    /// Resetone_time goes through the Specified setter, so it nulls a present value and leaves an
    /// absent one alone.
    /// </summary>
    private void Resetone_time() { one_timeSpecified = false; }
    private int? _addition_id;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"addition_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int addition_id
    {
      // Absent reads as 0; addition_idSpecified separates a missing value from an explicit 0.
      get { return _addition_id ?? default(int); }
      set { _addition_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool addition_idSpecified
    {
      get { return _addition_id != null; }
      set { if (value == (_addition_id== null)) _addition_id= value ? this.addition_id : (int?)null; }
    }
    private bool ShouldSerializeaddition_id() { return addition_idSpecified; }
    private void Resetaddition_id() { addition_idSpecified = false; }
    private int? _show;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"show", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int show
    {
      // Same presence rule: an absent value reads as 0 and is left off the wire, while an explicit
      // 0 is written under tag 6.
      get { return _show ?? default(int); }
      set { _show = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool showSpecified
    {
      get { return _show != null; }
      set { if (value == (_show== null)) _show= value ? this.show : (int?)null; }
    }
    private bool ShouldSerializeshow() { return showSpecified; }
    private void Resetshow() { showSpecified = false; }
    private int? _price;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int price
    {
      // Signed TwosComplement varint: 100 takes one byte and 1000 takes two, while a negative
      // price is widened to 64 bits and takes ten.
      get { return _price ?? default(int); }
      set { _price = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool priceSpecified
    {
      get { return _price != null; }
      set { if (value == (_price== null)) _price= value ? this.price : (int?)null; }
    }
    private bool ShouldSerializeprice() { return priceSpecified; }
    private void Resetprice() { priceSpecified = false; }
    private int? _display_price;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"display_price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int display_price
    {
      // Stored separately from price under tag 8; nothing here ties the two values together.
      get { return _display_price ?? default(int); }
      set { _display_price = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool display_priceSpecified
    {
      get { return _display_price != null; }
      // Example: with _display_price null, setting true stores 0. With 80, setting true keeps 80
      // and setting false clears it.
      set { if (value == (_display_price== null)) _display_price= value ? this.display_price : (int?)null; }
    }
    private bool ShouldSerializedisplay_price() { return display_priceSpecified; }
    private void Resetdisplay_price() { display_priceSpecified = false; }
    /// <summary>
    /// Each row keeps its own unknown fields, separate from the table's.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VipStoreStruct")]
  public partial class VipStoreStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// No fields are declared, so anything read into this type lands in its extension object.
    /// </summary>
    public VipStoreStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
