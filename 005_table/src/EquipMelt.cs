/*
 * Describes the melt table as protobuf-net messages. EquipMelt is the container: it holds three
 * header values and a records list of EquipMeltRecord rows. Each row carries a key, a list of
 * EquipMeltStruct.Base_item id/cnt pairs, several ints and a repeated extra_prob list. A read
 * fills each nullable backing field whose tag it meets and appends every repeated element to a
 * list allocated with its owner. The matching Specified and ShouldSerialize members read that
 * nullable presence to decide whether a field is written. Undeclared tags go to a lazily created
 * extension object.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipMelt")]
  public partial class EquipMelt : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field initializers have already allocated records, so a new table starts with an empty,
    /// non-null list and every header unset.
    /// </summary>
    public EquipMelt() {}
  
    /// <summary>
    /// Null marks version as never set or cleared. The getter's empty-string fallback doesn't
    /// change that, so an unset version reads as "" yet is still skipped on write.
    /// </summary>
    private string _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      get { return _version ?? ""; }
      set { _version = value; }
    }
    /// <summary>
    /// The setter acts only when asked to change state. True on an unset version stores the
    /// getter's fallback, leaving version equal to the empty string. False on a set version nulls
    /// it. A request matching the current state does nothing.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    /// <summary>
    /// protobuf-net consults ShouldSerialize* before writing a member, so an unset version is left
    /// out of the output rather than written as an empty string. Resetversion clears it through the
    /// same flag.
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    /// <summary>
    /// Assigning serialize_type, even 0, marks it present. An unset one also reads as 0, so only
    /// serialize_typeSpecified separates an explicit 0 from a missing value.
    /// </summary>
    private uint? _serialize_type;
    /// <summary>
    /// TwosComplement writes the uint as a plain varint: values below 128 take one byte, and 300
    /// takes two.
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
    /// <summary>
    /// max_index is kept exactly as read, independent of records.Count.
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
    /// Readonly with only a getter, this list is never replaced. Deserialization adds to it, and
    /// merging a second stream into the same object appends that stream's records after the
    /// existing ones.
    /// </summary>
    private readonly global::System.Collections.Generic.List<EquipMeltRecord> _records = new global::System.Collections.Generic.List<EquipMeltRecord>();
    /// <summary>
    /// A repeated field has no presence flag. An empty list writes nothing, and each record goes
    /// out as its own length-prefixed entry under tag 4, in list order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EquipMeltRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Stores wire fields whose tags no member claims, so they survive a read and rewrite.
    /// GetExtensionObject creates it only when createIfMissing is true, leaving it null on objects
    /// that never meet unknown data.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipMeltRecord")]
  public partial class EquipMeltRecord : global::ProtoBuf.IExtensible
  {
    public EquipMeltRecord() {}
  
    /// <summary>
    /// An unset key reads as 0, so an unkeyed row and a row keyed 0 both report record_key 0. Only
    /// record_keySpecified tells them apart.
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
    private readonly global::System.Collections.Generic.List<EquipMeltStruct.Base_item> _base_item = new global::System.Collections.Generic.List<EquipMeltStruct.Base_item>();
    [global::ProtoBuf.ProtoMember(2, Name=@"base_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EquipMeltStruct.Base_item> base_item
    {
      get { return _base_item; }
    }
    private int? _melt_value;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"melt_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int melt_value
    {
      get { return _melt_value ?? default(int); }
      set { _melt_value = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool melt_valueSpecified
    {
      get { return _melt_value != null; }
      set { if (value == (_melt_value== null)) _melt_value= value ? this.melt_value : (int?)null; }
    }
    private bool ShouldSerializemelt_value() { return melt_valueSpecified; }
    private void Resetmelt_value() { melt_valueSpecified = false; }
    /// <summary>
    /// Negative values are allowed. Under TwosComplement an int such as -1 is sign-extended and
    /// costs a ten-byte varint, whereas 5 costs one byte.
    /// </summary>
    private int? _extra_cost_cnt;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"extra_cost_cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int extra_cost_cnt
    {
      get { return _extra_cost_cnt ?? default(int); }
      set { _extra_cost_cnt = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool extra_cost_cntSpecified
    {
      get { return _extra_cost_cnt != null; }
      set { if (value == (_extra_cost_cnt== null)) _extra_cost_cnt= value ? this.extra_cost_cnt : (int?)null; }
    }
    private bool ShouldSerializeextra_cost_cnt() { return extra_cost_cntSpecified; }
    private void Resetextra_cost_cnt() { extra_cost_cntSpecified = false; }
    private int? _base_prob;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"base_prob", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int base_prob
    {
      get { return _base_prob ?? default(int); }
      set { _base_prob = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool base_probSpecified
    {
      get { return _base_prob != null; }
      set { if (value == (_base_prob== null)) _base_prob= value ? this.base_prob : (int?)null; }
    }
    private bool ShouldSerializebase_prob() { return base_probSpecified; }
    private void Resetbase_prob() { base_probSpecified = false; }
    /// <summary>
    /// Not marked packed, so each int is written with its own tag 6 key. For example, [10, 20]
    /// becomes two key/value pairs of two bytes each.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _extra_prob = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(6, Name=@"extra_prob", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> extra_prob
    {
      get { return _extra_prob; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipMeltStruct")]
  public partial class EquipMeltStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Declares no fields of its own and serves as the enclosing type of Base_item. An instance can
    /// carry data only as unknown fields in its extension object.
    /// </summary>
    public EquipMeltStruct() {}
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Base_item")]
    public partial class Base_item : global::ProtoBuf.IExtensible
    {
      public Base_item() {}
    
      /// <summary>
      /// id and cnt follow the same nullable pattern. An entry read without either tag reports 0
      /// for it, with the matching Specified flag false.
      /// </summary>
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
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
