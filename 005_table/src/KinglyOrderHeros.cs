/*
 * Holds one table as protobuf-net contracts: KinglyOrderHeros carries header values and a list of
 * KinglyOrderHerosRecord rows, and each row can hold a list of KinglyOrderHerosStruct.Item
 * entries. Every scalar is kept in a nullable backing field, where null means the field was absent
 * in the encoded data. The public getter turns null into 0 or an empty string, and the matching
 * Specified property, ShouldSerialize method and Reset method all read or clear that same field.
 * Lists are created once and filled in place by the serializer, and each class keeps an extension
 * object so unknown fields survive a decode and re-encode.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"KinglyOrderHeros")]
  public partial class KinglyOrderHeros : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net needs a public parameterless constructor to create the object before it sets
    /// members; every optional field starts absent and the records list starts empty.
    /// </summary>
    public KinglyOrderHeros() {}
  
    /// <summary>
    /// Null here means version was not present; the getter and versionSpecified both read this one
    /// field, so it alone decides presence.
    /// </summary>
    private string _version;
    /// <summary>
    /// Member numbers are the wire tags: changing 1 here, or reusing a number for another member,
    /// makes already-encoded tables decode into the wrong field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      // An absent version reads as an empty string, so a caller cannot tell absent from explicitly
      // empty without checking versionSpecified.
      get { return _version ?? ""; }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      // Acts only when the request differs from the current state: setting true while _version is
      // null stores the getter's value, so the field becomes present as an empty string; setting
      // false while it holds a value clears it to null; setting true on "abc" leaves "abc"
      // unchanged.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    /// <summary>
    /// protobuf-net looks up ShouldSerialize and Reset methods by name even though they are
    /// private, so returning false here keeps tag 1 out of the output.
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    /// <summary>
    /// Clearing goes through versionSpecified, which sets _version back to null.
    /// </summary>
    private void Resetversion() { versionSpecified = false; }
    private uint? _serialize_type;
    /// <summary>
    /// TwosComplement on an unsigned field means a plain varint: values 0 to 127 take one byte, and
    /// 300 takes two.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serialize_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint serialize_type
    {
      // Absent reads as 0, the same as a stored 0; serialize_typeSpecified separates the two
      // cases.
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
    /// max_index uses the same nullable pattern; ShouldSerializemax_index and Resetmax_index both
    /// go through max_indexSpecified, so all three stay consistent with this one field.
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
    /// Readonly and without a setter: the serializer adds decoded rows to this same list, so
    /// callers clear it rather than replace it, and rows keep their encoded order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<KinglyOrderHerosRecord> _records = new global::System.Collections.Generic.List<KinglyOrderHerosRecord>();
    /// <summary>
    /// Repeated member with no presence flag: an empty list writes nothing, and decoding data
    /// without tag 4 leaves the list empty rather than null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<KinglyOrderHerosRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Lazily created store for fields whose tags this class does not declare, so data with extra
    /// fields keeps them when written back out.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Implemented explicitly, so it is reached only through IExtensible; the ref lets the
    /// Extensible helper assign a new store into extensionObject when createIfMissing is true, and
    /// with false it returns whatever is already there.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"KinglyOrderHerosRecord")]
  public partial class KinglyOrderHerosRecord : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One row of the table; every column is optional, and a new row has no column present and
    /// empty lists.
    /// </summary>
    public KinglyOrderHerosRecord() {}
  
    private int? _record_key;
    /// <summary>
    /// Signed ints with TwosComplement are plain varints, so a negative record_key such as -1 costs
    /// ten bytes on the wire while 1 costs one.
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
      // Same presence toggle as versionSpecified: setting true on an absent key stores 0 and marks
      // it present.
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
    private int? _hero_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hero_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hero_id
    {
      get { return _hero_id ?? default(int); }
      set { _hero_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hero_idSpecified
    {
      get { return _hero_id != null; }
      set { if (value == (_hero_id== null)) _hero_id= value ? this.hero_id : (int?)null; }
    }
    private bool ShouldSerializehero_id() { return hero_idSpecified; }
    private void Resethero_id() { hero_idSpecified = false; }
    /// <summary>
    /// need_item_cnt reads as 0 both when absent and when stored as 0; need_item_cntSpecified is
    /// the only way to tell them apart.
    /// </summary>
    private int? _need_item_cnt;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"need_item_cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int need_item_cnt
    {
      get { return _need_item_cnt ?? default(int); }
      set { _need_item_cnt = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool need_item_cntSpecified
    {
      get { return _need_item_cnt != null; }
      set { if (value == (_need_item_cnt== null)) _need_item_cnt= value ? this.need_item_cnt : (int?)null; }
    }
    private bool ShouldSerializeneed_item_cnt() { return need_item_cntSpecified; }
    private void Resetneed_item_cnt() { need_item_cntSpecified = false; }
    /// <summary>
    /// Repeated ints under tag 5; like records, the list is never replaced, so decoding appends to
    /// whatever the list already holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _max_refresh_cnt = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(5, Name=@"max_refresh_cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> max_refresh_cnt
    {
      get { return _max_refresh_cnt; }
    }
    /// <summary>
    /// The four word strings and item_package_name below share one pattern: absent reads as an
    /// empty string, and setting a Specified flag to true on an absent one stores an empty string.
    /// </summary>
    private string _begin_word;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"begin_word", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string begin_word
    {
      get { return _begin_word ?? ""; }
      set { _begin_word = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool begin_wordSpecified
    {
      get { return _begin_word != null; }
      set { if (value == (_begin_word== null)) _begin_word= value ? this.begin_word : (string)null; }
    }
    private bool ShouldSerializebegin_word() { return begin_wordSpecified; }
    private void Resetbegin_word() { begin_wordSpecified = false; }
    private string _right_word;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"right_word", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string right_word
    {
      get { return _right_word ?? ""; }
      set { _right_word = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool right_wordSpecified
    {
      get { return _right_word != null; }
      set { if (value == (_right_word== null)) _right_word= value ? this.right_word : (string)null; }
    }
    private bool ShouldSerializeright_word() { return right_wordSpecified; }
    private void Resetright_word() { right_wordSpecified = false; }
    private string _wrong_word;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"wrong_word", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string wrong_word
    {
      get { return _wrong_word ?? ""; }
      set { _wrong_word = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool wrong_wordSpecified
    {
      get { return _wrong_word != null; }
      set { if (value == (_wrong_word== null)) _wrong_word= value ? this.wrong_word : (string)null; }
    }
    private bool ShouldSerializewrong_word() { return wrong_wordSpecified; }
    private void Resetwrong_word() { wrong_wordSpecified = false; }
    private string _complete_word;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"complete_word", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string complete_word
    {
      get { return _complete_word ?? ""; }
      set { _complete_word = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool complete_wordSpecified
    {
      get { return _complete_word != null; }
      set { if (value == (_complete_word== null)) _complete_word= value ? this.complete_word : (string)null; }
    }
    private bool ShouldSerializecomplete_word() { return complete_wordSpecified; }
    private void Resetcomplete_word() { complete_wordSpecified = false; }
    private string _item_package_name;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"item_package_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string item_package_name
    {
      get { return _item_package_name ?? ""; }
      set { _item_package_name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool item_package_nameSpecified
    {
      get { return _item_package_name != null; }
      set { if (value == (_item_package_name== null)) _item_package_name= value ? this.item_package_name : (string)null; }
    }
    private bool ShouldSerializeitem_package_name() { return item_package_nameSpecified; }
    private void Resetitem_package_name() { item_package_nameSpecified = false; }
    /// <summary>
    /// Nested Item entries in encoded order; each Item is its own message with id and type, written
    /// under tag 11.
    /// </summary>
    private readonly global::System.Collections.Generic.List<KinglyOrderHerosStruct.Item> _item = new global::System.Collections.Generic.List<KinglyOrderHerosStruct.Item>();
    [global::ProtoBuf.ProtoMember(11, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<KinglyOrderHerosStruct.Item> item
    {
      get { return _item; }
    }
    /// <summary>
    /// Separate from the extension store of the outer table, so unknown fields are kept per row.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"KinglyOrderHerosStruct")]
  public partial class KinglyOrderHerosStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// KinglyOrderHerosStruct declares no fields of its own; it scopes the nested Item contract,
    /// and its extension store would hold any fields written at its level.
    /// </summary>
    public KinglyOrderHerosStruct() {}
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Item")]
    public partial class Item : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Item is the element type of KinglyOrderHerosRecord.item; both of its members are optional
      /// ints that read as 0 when absent.
      /// </summary>
      public Item() {}
    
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
        // Setting idSpecified to true on an absent id stores 0 and marks it present, so it is
        // written on the next encode.
        set { if (value == (_id== null)) _id= value ? this.id : (int?)null; }
      }
      private bool ShouldSerializeid() { return idSpecified; }
      private void Resetid() { idSpecified = false; }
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
      /// <summary>
      /// Each nested Item keeps its own unknown fields.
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
