/*
 * Defines the HeroTalent table for protobuf-net: a message with version, serialize_type and
 * max_index headers and a repeated list of HeroTalentRecord rows. Unlike flat rows, each row nests
 * two repeated lists whose element types, Need_material and Talent_point, are declared inside
 * HeroTalentStruct, so decoding a table builds each row and then fills its inner lists. All
 * optional scalars use nullable backing fields with Specified and ShouldSerialize members, so
 * unset values are skipped on write. Every message, nested or not, keeps unknown tags in its own
 * extension object.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroTalent")]
  public partial class HeroTalent : global::ProtoBuf.IExtensible
  {
    public HeroTalent() {}
  
    private string _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      // An absent version reads as ""; assigning null through the setter makes the field absent
      // again.
      get { return _version ?? ""; }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      // Only moves between absent and present: switching on an unset version yields an empty
      // string, and switching off discards the stored text.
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
    /// <summary>
    /// Uses the same presence test that max_indexSpecified exposes, letting protobuf-net skip tag 3
    /// when max_index was never set.
    /// </summary>
    private bool ShouldSerializemax_index() { return max_indexSpecified; }
    private void Resetmax_index() { max_indexSpecified = false; }
    /// <summary>
    /// The row list is owned by the table instance and cannot be replaced; decoding appends rows in
    /// the order they appear on the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<HeroTalentRecord> _records = new global::System.Collections.Generic.List<HeroTalentRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<HeroTalentRecord> records
    {
      get { return _records; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroTalentRecord")]
  public partial class HeroTalentRecord : global::ProtoBuf.IExtensible
  {
    public HeroTalentRecord() {}
  
    /// <summary>
    /// record_key and id are separate columns with separate tags; neither is checked against the
    /// other or for uniqueness.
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
    /// <summary>
    /// level reads 0 when absent, the same as an explicit level of 0; levelSpecified tells them
    /// apart.
    /// </summary>
    private int? _level;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level ?? default(int); }
      set { _level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool levelSpecified
    {
      get { return _level != null; }
      set { if (value == (_level== null)) _level= value ? this.level : (int?)null; }
    }
    private bool ShouldSerializelevel() { return levelSpecified; }
    private void Resetlevel() { levelSpecified = false; }
    /// <summary>
    /// Repeated nested message: each element is written as its own length-delimited tag 4 entry,
    /// and decoding adds new Need_material objects to this existing list, so a reused row
    /// accumulates entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<HeroTalentStruct.Need_material> _need_material = new global::System.Collections.Generic.List<HeroTalentStruct.Need_material>();
    [global::ProtoBuf.ProtoMember(4, Name=@"need_material", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<HeroTalentStruct.Need_material> need_material
    {
      get { return _need_material; }
    }
    /// <summary>
    /// need_gold sits at tag 5 between the two lists; tag numbers, not declaration position, decide
    /// wire identity.
    /// </summary>
    private int? _need_gold;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"need_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int need_gold
    {
      get { return _need_gold ?? default(int); }
      set { _need_gold = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool need_goldSpecified
    {
      get { return _need_gold != null; }
      set { if (value == (_need_gold== null)) _need_gold= value ? this.need_gold : (int?)null; }
    }
    private bool ShouldSerializeneed_gold() { return need_goldSpecified; }
    private void Resetneed_gold() { need_goldSpecified = false; }
    /// <summary>
    /// Each element carries only an id; an element whose id was never set still occupies a slot and
    /// is written as an empty nested message under tag 6.
    /// </summary>
    private readonly global::System.Collections.Generic.List<HeroTalentStruct.Talent_point> _talent_point = new global::System.Collections.Generic.List<HeroTalentStruct.Talent_point>();
    [global::ProtoBuf.ProtoMember(6, Name=@"talent_point", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<HeroTalentStruct.Talent_point> talent_point
    {
      get { return _talent_point; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroTalentStruct")]
  public partial class HeroTalentStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Serves as a container for the nested element types; the outer message itself declares no
    /// fields.
    /// </summary>
    public HeroTalentStruct() {}
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Battle_attr_fix_add")]
    public partial class Battle_attr_fix_add : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Declares no fields, so a decoded instance holds data only in its extension object.
      /// </summary>
      public Battle_attr_fix_add() {}
    
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Need_material")]
    public partial class Need_material : global::ProtoBuf.IExtensible
    {
      public Need_material() {}
    
      /// <summary>
      /// FixedSize writes a float as exactly four bytes regardless of value, so num keeps 32-bit
      /// float precision; 0.1, for example, is stored only approximately, and an absent num reads
      /// as 0f.
      /// </summary>
      private float? _num;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float num
      {
        get { return _num ?? default(float); }
        set { _num = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool numSpecified
      {
        get { return _num != null; }
        // Presence toggle with float's default: turning numSpecified on for an unset num stores 0f
        // and makes tag 1 serializable.
        set { if (value == (_num== null)) _num= value ? this.num : (float?)null; }
      }
      private bool ShouldSerializenum() { return numSpecified; }
      private void Resetnum() { numSpecified = false; }
      /// <summary>
      /// id takes tag 2 because num holds tag 1, and protobuf-net writes members in tag order, so
      /// num precedes id on the wire.
      /// </summary>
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
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Talent_point")]
    public partial class Talent_point : global::ProtoBuf.IExtensible
    {
      public Talent_point() {}
    
      /// <summary>
      /// The only column of Talent_point; when it is unset, an element reads id 0 but writes no id.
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
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Extension store for HeroTalentStruct itself, separate from the stores of its nested types.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
