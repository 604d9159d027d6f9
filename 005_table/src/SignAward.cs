/*
 * Defines the protocol-buffer message classes for a sign award table, read and written with
 * protobuf-net. A SignAward carries header values and a list of SignAwardRecord rows. Each row is
 * a set of independently optional integers. Each scalar is kept in a nullable backing field, and
 * its Specified flag and ShouldSerialize method test that field for null, so only fields that were
 * set or read are written out. SignAwardStruct declares no fields, so it carries only
 * unknown-field data.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SignAward")]
  public partial class SignAward : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net calls this constructor before reading. All backing fields start null and the
    /// records list starts empty.
    /// </summary>
    public SignAward() {}
  
    private string _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      // An absent version reads as "", so versionSpecified is the only way to tell it was never
      // set.
      get { return _version ?? ""; }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      // The flag changes the field only when the requested state differs from the current one.
      // Setting true on an unset field stores "", and setting false discards any stored string.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    /// <summary>
    /// protobuf-net looks up this method by name and skips tag 1 when it returns false.
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    /// <summary>
    /// A uint under TwosComplement is a plain varint: values below 128 take one byte after the tag.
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
      // An absent max_index reads as 0. Only max_indexSpecified separates that from an explicit 0.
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
    /// The list is readonly and getter-only, so it is never null. Reading a stream into an existing
    /// SignAward appends to it rather than replacing it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SignAwardRecord> _records = new global::System.Collections.Generic.List<SignAwardRecord>();
    /// <summary>
    /// Without IsPacked, each SignAwardRecord is written as its own tag-4 entry, and their order is
    /// kept.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SignAwardRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Holds tags this class does not declare, so a read-then-write pass keeps them. It is created
    /// only when the library asks with createIfMissing set.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SignAwardRecord")]
  public partial class SignAwardRecord : global::ProtoBuf.IExtensible
  {
    public SignAwardRecord() {}
  
    /// <summary>
    /// A negative record_key is sign-extended on the wire. For example, -1 costs ten bytes after
    /// the tag.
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
    /// No range check is made, so any int is stored and sent as given. An absent month reads as 0.
    /// </summary>
    private int? _month;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"month", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int month
    {
      get { return _month ?? default(int); }
      set { _month = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool monthSpecified
    {
      get { return _month != null; }
      set { if (value == (_month== null)) _month= value ? this.month : (int?)null; }
    }
    private bool ShouldSerializemonth() { return monthSpecified; }
    private void Resetmonth() { monthSpecified = false; }
    /// <summary>
    /// times reads 0 when absent. timesSpecified tells an explicit 0 from no value.
    /// </summary>
    private int? _times;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int times
    {
      get { return _times ?? default(int); }
      set { _times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool timesSpecified
    {
      get { return _times != null; }
      set { if (value == (_times== null)) _times= value ? this.times : (int?)null; }
    }
    private bool ShouldSerializetimes() { return timesSpecified; }
    private void Resettimes() { timesSpecified = false; }
    /// <summary>
    /// award_type, award_id and award_cnt are each optional independently. A row may carry any
    /// subset, and the missing ones read as 0.
    /// </summary>
    private int? _award_type;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"award_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int award_type
    {
      get { return _award_type ?? default(int); }
      set { _award_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool award_typeSpecified
    {
      get { return _award_type != null; }
      set { if (value == (_award_type== null)) _award_type= value ? this.award_type : (int?)null; }
    }
    private bool ShouldSerializeaward_type() { return award_typeSpecified; }
    private void Resetaward_type() { award_typeSpecified = false; }
    private int? _award_id;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"award_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int award_id
    {
      get { return _award_id ?? default(int); }
      set { _award_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool award_idSpecified
    {
      get { return _award_id != null; }
      set { if (value == (_award_id== null)) _award_id= value ? this.award_id : (int?)null; }
    }
    private bool ShouldSerializeaward_id() { return award_idSpecified; }
    private void Resetaward_id() { award_idSpecified = false; }
    private int? _award_cnt;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"award_cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int award_cnt
    {
      get { return _award_cnt ?? default(int); }
      set { _award_cnt = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool award_cntSpecified
    {
      get { return _award_cnt != null; }
      // As with every flag here, setting award_cntSpecified to true on an unset field makes it
      // present with the value 0.
      set { if (value == (_award_cnt== null)) _award_cnt= value ? this.award_cnt : (int?)null; }
    }
    private bool ShouldSerializeaward_cnt() { return award_cntSpecified; }
    private void Resetaward_cnt() { award_cntSpecified = false; }
    /// <summary>
    /// double_vip_level follows the same nullable pattern and is written only when
    /// double_vip_levelSpecified is true.
    /// </summary>
    private int? _double_vip_level;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"double_vip_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int double_vip_level
    {
      get { return _double_vip_level ?? default(int); }
      set { _double_vip_level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool double_vip_levelSpecified
    {
      get { return _double_vip_level != null; }
      set { if (value == (_double_vip_level== null)) _double_vip_level= value ? this.double_vip_level : (int?)null; }
    }
    private bool ShouldSerializedouble_vip_level() { return double_vip_levelSpecified; }
    private void Resetdouble_vip_level() { double_vip_levelSpecified = false; }
    /// <summary>
    /// Each record keeps its own unknown-field store, separate from the table's store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SignAwardStruct")]
  public partial class SignAwardStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// SignAwardStruct declares no members beyond the extension hook. Any fields read into it end
    /// up in extensionObject and are written back out unchanged.
    /// </summary>
    public SignAwardStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
