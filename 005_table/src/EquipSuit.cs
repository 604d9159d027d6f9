/*
 * Describes EquipSuit rows for protobuf-net. EquipSuit holds optional header fields plus a
 * repeated list of EquipSuitRecord. Each record carries optional int columns, a desc string, a
 * repeated int list and a repeated list of EquipSuitStruct.Fix_attr entries. EquipSuitStruct only
 * encloses the nested Fix_attr message, which reads type as an int and value and scale as floats.
 * Decoding walks the container, then each record, then each Fix_attr in wire order, appending to
 * the get-only lists. Each scalar has a nullable backing field, which its Specified property and
 * ShouldSerialize method use to skip absent values when writing.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipSuit")]
  public partial class EquipSuit : global::ProtoBuf.IExtensible
  {
    public EquipSuit() {}
  
    private string _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      // An unset version reads as an empty string. The header fields here repeat those of the
      // other table containers and obey the same Specified rules.
      get { return _version ?? ""; }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      // For example, with _version holding a string, setting versionSpecified to false matches the
      // false result of the null test, so _version becomes null and field 1 is left out of the
      // next write.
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
    /// The list is get-only and created with the object, so it is never null. Decoding appends each
    /// EquipSuitRecord in the order it appears in the data.
    /// </summary>
    private readonly global::System.Collections.Generic.List<EquipSuitRecord> _records = new global::System.Collections.Generic.List<EquipSuitRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EquipSuitRecord> records
    {
      get { return _records; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipSuitRecord")]
  public partial class EquipSuitRecord : global::ProtoBuf.IExtensible
  {
    public EquipSuitRecord() {}
  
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
    private int? _condition;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"condition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int condition
    {
      // An unset condition reads as 0. Code that gives 0 a meaning must check conditionSpecified
      // to learn whether the row supplied the value.
      get { return _condition ?? default(int); }
      set { _condition = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool conditionSpecified
    {
      get { return _condition != null; }
      set { if (value == (_condition== null)) _condition= value ? this.condition : (int?)null; }
    }
    private bool ShouldSerializecondition() { return conditionSpecified; }
    private void Resetcondition() { conditionSpecified = false; }
    /// <summary>
    /// This repeated int field is not packed, so each entry is written as its own varint under
    /// field 4, and three ids cost three tags. Encoded order is list order, and duplicates are
    /// kept.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _suit_ids = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(4, Name=@"suit_ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> suit_ids
    {
      get { return _suit_ids; }
    }
    /// <summary>
    /// The element type is the nested EquipSuitStruct.Fix_attr, so each entry is encoded as an
    /// embedded message under field 5. An empty list leaves field 5 out entirely.
    /// </summary>
    private readonly global::System.Collections.Generic.List<EquipSuitStruct.Fix_attr> _fix_attr = new global::System.Collections.Generic.List<EquipSuitStruct.Fix_attr>();
    [global::ProtoBuf.ProtoMember(5, Name=@"fix_attr", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EquipSuitStruct.Fix_attr> fix_attr
    {
      get { return _fix_attr; }
    }
    private int? _passive_skill_id;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"passive_skill_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int passive_skill_id
    {
      // An unset passive_skill_id reads as 0 and is skipped on write, whereas an assigned 0 is
      // written.
      get { return _passive_skill_id ?? default(int); }
      set { _passive_skill_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool passive_skill_idSpecified
    {
      get { return _passive_skill_id != null; }
      set { if (value == (_passive_skill_id== null)) _passive_skill_id= value ? this.passive_skill_id : (int?)null; }
    }
    private bool ShouldSerializepassive_skill_id() { return passive_skill_idSpecified; }
    private void Resetpassive_skill_id() { passive_skill_idSpecified = false; }
    private string _desc;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string desc
    {
      // Same empty-string fallback as version. An unset desc and an explicitly empty desc read
      // alike, but only the empty one that was assigned is written, because it is non-null.
      get { return _desc ?? ""; }
      set { _desc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool descSpecified
    {
      get { return _desc != null; }
      set { if (value == (_desc== null)) _desc= value ? this.desc : (string)null; }
    }
    private bool ShouldSerializedesc() { return descSpecified; }
    private void Resetdesc() { descSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipSuitStruct")]
  public partial class EquipSuitStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The outer type declares no fields of its own. It serves as the enclosing scope for Fix_attr,
    /// which is the type the fix_attr list of EquipSuitRecord holds.
    /// </summary>
    public EquipSuitStruct() {}
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Fix_attr")]
    public partial class Fix_attr : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// A new Fix_attr has all three fields null. Serializing it untouched produces an empty
      /// embedded message, and reading it gives type 0, value 0f and scale 0f.
      /// </summary>
      public Fix_attr() {}
    
      private int? _type;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      private float? _value;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float value
      {
        // Inside this setter, value is the incoming float. In valueSpecified below, value is the
        // incoming bool and this.value reaches this float property, so the two must not be
        // swapped.
        get { return _value ?? default(float); }
        set { _value = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool valueSpecified
      {
        get { return _value != null; }
        // Setting true on an unset entry stores 0f from this.value, so the field is then written
        // as an explicit zero.
        set { if (value == (_value== null)) _value= value ? this.value : (float?)null; }
      }
      private bool ShouldSerializevalue() { return valueSpecified; }
      private void Resetvalue() { valueSpecified = false; }
      private float? _scale;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"scale", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float scale
      {
        // scale uses the same fixed four-byte float encoding as value. An absent scale and a
        // stored 0f both read as 0f.
        get { return _scale ?? default(float); }
        set { _scale = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool scaleSpecified
      {
        get { return _scale != null; }
        set { if (value == (_scale== null)) _scale= value ? this.scale : (float?)null; }
      }
      private bool ShouldSerializescale() { return scaleSpecified; }
      private void Resetscale() { scaleSpecified = false; }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// The outer type keeps its own extension store, separate from the one in each Fix_attr, so
    /// unknown fields are held at the level where they were read.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
