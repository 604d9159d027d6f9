/*
 * Defines the wire contract for one table: RoyalStore is the top-level message holding a version
 * string, two unsigned header numbers and a repeated list of RoyalStoreRecord rows, each of which
 * carries a repeated list of RoyalStoreStruct.Items entries. Every scalar sits in a nullable
 * backing field, so a field missing from the data stays null and reads back as zero or empty. The
 * Specified flag, ShouldSerialize method and Reset method of each field all work off that null
 * check, so protobuf-net writes a field only when it was set, even to zero. Unknown tags land in a
 * per-object extension store and survive a round trip.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoyalStore")]
  public partial class RoyalStore : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net needs a public parameterless constructor to create the object before it fills
    /// fields from the stream; every scalar starts absent and records starts empty.
    /// </summary>
    public RoyalStore() {}
  
    /// <summary>
    /// Null means the version field was not present or was cleared; the empty string is a real,
    /// written value that stays distinct from absent.
    /// </summary>
    private string _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      // Reading never yields null: an absent version reads as the empty string, so callers must
      // use versionSpecified, not the value, to tell unset from empty.
      get { return _version ?? ""; }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      // The setter only changes state when the request differs from the current one. Example: with
      // _version null, setting true gives true == true, so the field becomes this.version, which
      // is the empty string, and will now be written; setting true again gives true == false and
      // keeps the value. Setting false on a present value stores null.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    /// <summary>
    /// protobuf-net looks up ShouldSerialize plus the member name and skips the field when it
    /// returns false, so an explicit empty string is still written while a null one is not.
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    /// <summary>
    /// Tag 2 uses TwosComplement, which for an unsigned value is a plain varint: 300 takes two
    /// bytes on the wire, and values under 128 take one.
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
    /// The list is created once and the field is readonly with no setter, so callers fill it with
    /// Add or Clear rather than replacing it; it is never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RoyalStoreRecord> _records = new global::System.Collections.Generic.List<RoyalStoreRecord>();
    /// <summary>
    /// A repeated field has no Specified flag: an empty list writes nothing, and decoding appends
    /// each RoyalStoreRecord it reads, in stream order, to this same list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RoyalStoreRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Holds data for tags this contract does not declare, so a stream written with extra fields
    /// can be read and written back without losing them; it stays null until something needs it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoyalStoreRecord")]
  public partial class RoyalStoreRecord : global::ProtoBuf.IExtensible
  {
    public RoyalStoreRecord() {}
  
    /// <summary>
    /// Tag 1 encodes as a varint; a negative int, for example -1, is sign-extended to 64 bits and
    /// costs ten bytes, while small positive keys take one or two.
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
      // Same toggle rule as the other flags: with _record_key null, setting true stores
      // this.record_key, which is 0, so a zero key is now written; setting false on a set key
      // returns it to null and it is no longer written.
      set { if (value == (_record_key== null)) _record_key= value ? this.record_key : (int?)null; }
    }
    private bool ShouldSerializerecord_key() { return record_keySpecified; }
    private void Resetrecord_key() { record_keySpecified = false; }
    /// <summary>
    /// Items is nested inside RoyalStoreStruct, so the element type is named through that class;
    /// like records, the list is readonly, never null and only grows through Add or decoding.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RoyalStoreStruct.Items> _items = new global::System.Collections.Generic.List<RoyalStoreStruct.Items>();
    [global::ProtoBuf.ProtoMember(2, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RoyalStoreStruct.Items> items
    {
      get { return _items; }
    }
    private int? _level_min;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level_min", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level_min
    {
      get { return _level_min ?? default(int); }
      set { _level_min = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool level_minSpecified
    {
      get { return _level_min != null; }
      set { if (value == (_level_min== null)) _level_min= value ? this.level_min : (int?)null; }
    }
    private bool ShouldSerializelevel_min() { return level_minSpecified; }
    private void Resetlevel_min() { level_minSpecified = false; }
    /// <summary>
    /// The row's id at tag 4 is a separate field from record_key at tag 1; nothing here keeps the
    /// two equal.
    /// </summary>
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
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoyalStoreStruct")]
  public partial class RoyalStoreStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// RoyalStoreStruct declares no fields of its own; it serves as the enclosing type for Items
    /// and encodes as an empty message apart from any extension data.
    /// </summary>
    public RoyalStoreStruct() {}
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Items")]
    public partial class Items : global::ProtoBuf.IExtensible
    {
      public Items() {}
    
      /// <summary>
      /// Count at tag 1 and cnt at tag 4 are separate fields with separate null checks; setting one
      /// does not touch the other.
      /// </summary>
      private int? _Count;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int Count
      {
        get { return _Count ?? default(int); }
        set { _Count = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool CountSpecified
      {
        get { return _Count != null; }
        set { if (value == (_Count== null)) _Count= value ? this.Count : (int?)null; }
      }
      private bool ShouldSerializeCount() { return CountSpecified; }
      private void ResetCount() { CountSpecified = false; }
      private int? _type;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      private int? _id;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      /// <summary>
      /// money, price and display_price are independent ints at tags 5, 6 and 7; no code here
      /// derives one from another or checks their sign.
      /// </summary>
      private int? _money;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int money
      {
        get { return _money ?? default(int); }
        set { _money = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool moneySpecified
      {
        get { return _money != null; }
        set { if (value == (_money== null)) _money= value ? this.money : (int?)null; }
      }
      private bool ShouldSerializemoney() { return moneySpecified; }
      private void Resetmoney() { moneySpecified = false; }
      private int? _price;
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int price
      {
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
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"display_price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int display_price
      {
        get { return _display_price ?? default(int); }
        set { _display_price = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool display_priceSpecified
      {
        get { return _display_price != null; }
        set { if (value == (_display_price== null)) _display_price= value ? this.display_price : (int?)null; }
      }
      private bool ShouldSerializedisplay_price() { return display_priceSpecified; }
      private void Resetdisplay_price() { display_priceSpecified = false; }
      /// <summary>
      /// flag is held as a plain int and written as a varint; nothing in this class reads
      /// individual bits of it.
      /// </summary>
      private int? _flag;
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int flag
      {
        get { return _flag ?? default(int); }
        set { _flag = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool flagSpecified
      {
        get { return _flag != null; }
        set { if (value == (_flag== null)) _flag= value ? this.flag : (int?)null; }
      }
      private bool ShouldSerializeflag() { return flagSpecified; }
      private void Resetflag() { flagSpecified = false; }
      /// <summary>
      /// Unknown tags inside one entry are kept here, so a row's items keep their extra data when
      /// the row is written back.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
