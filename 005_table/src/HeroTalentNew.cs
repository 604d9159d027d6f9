/*
 * Defines the protobuf-net contract for a second table: HeroTalentNew holds a version, two
 * unsigned header numbers and a list of HeroTalentNewRecord rows. Each row carries an int key,
 * eight optional int fields and two repeated sub-messages. Their types, Attr_inc and Materials,
 * are nested in HeroTalentNewStruct, which has no fields of its own and acts only as their
 * container. On a read the deserializer fills the root's list, then each record's scalars and
 * lists, then each nested item, and parks any undeclared field in that object's extension holder.
 * Presence of each scalar is tracked apart from its value, and only present scalars are written
 * back.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroTalentNew")]
  public partial class HeroTalentNew : global::ProtoBuf.IExtensible
  {
    public HeroTalentNew() {}
  
    /// <summary>
    /// Absent is null here. The getter returns an empty string instead, so code reading version
    /// never meets null.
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
      // Worked through: on a fresh table, versionSpecified = true tests true == (null == null),
      // stores this.version's fallback and makes field 1 present. Calling it again tests true ==
      // false and does nothing. A later false stores null.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    /// <summary>
    /// Both helpers are found by name. protobuf-net writes field 1 only when ShouldSerializeversion
    /// returns true, and Resetversion clears the value through the flag.
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    private uint? _serialize_type;
    /// <summary>
    /// Unsigned varint. Reading serialize_type gives 0 both for an explicit 0 in the input and for
    /// no value at all; only serialize_typeSpecified separates the two.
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
    /// Field numbers, not member names or declaration order, identify data on the wire. Renumbering
    /// max_index or reusing 3 would load old data into the wrong member.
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
    /// A read-only reference built at construction, so records is never null and may be empty.
    /// Deserialization appends rows in input order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<HeroTalentNewRecord> _records = new global::System.Collections.Generic.List<HeroTalentNewRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<HeroTalentNewRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Undeclared fields met while reading are stored here and written back on save. The holder is
    /// made lazily, on the first request with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroTalentNewRecord")]
  public partial class HeroTalentNewRecord : global::ProtoBuf.IExtensible
  {
    public HeroTalentNewRecord() {}
  
    /// <summary>
    /// Signed ints use TwosComplement, a plain varint: 5 takes one byte, but -1 is sign-extended to
    /// 64 bits and takes ten.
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
    /// id and record_key are independent fields, and nothing in this class checks that either is
    /// unique or that they agree.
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
      // To write an explicit 0, set idSpecified = true on a record where id was never set. 0 is
      // stored, and field 2 is emitted even though it equals the default.
      set { if (value == (_id== null)) _id= value ? this.id : (int?)null; }
    }
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }
    private int? _talent_level;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"talent_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int talent_level
    {
      // Like every int getter here, an absent value reads as 0, so a missing talent_level and a
      // level of 0 look the same to callers.
      get { return _talent_level ?? default(int); }
      set { _talent_level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool talent_levelSpecified
    {
      get { return _talent_level != null; }
      set { if (value == (_talent_level== null)) _talent_level= value ? this.talent_level : (int?)null; }
    }
    private bool ShouldSerializetalent_level() { return talent_levelSpecified; }
    private void Resettalent_level() { talent_levelSpecified = false; }
    /// <summary>
    /// Each Materials item is written as its own length-delimited field-4 entry, in list order.
    /// Fields an item never set stay unset after a round trip.
    /// </summary>
    private readonly global::System.Collections.Generic.List<HeroTalentNewStruct.Materials> _materials = new global::System.Collections.Generic.List<HeroTalentNewStruct.Materials>();
    [global::ProtoBuf.ProtoMember(4, Name=@"materials", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<HeroTalentNewStruct.Materials> materials
    {
      get { return _materials; }
    }
    private int? _level_required;
    /// <summary>
    /// Fields 5 to 10 follow the same nullable pattern. Each has its own Specified flag and a
    /// ShouldSerialize hook keyed to the exact property name.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"level_required", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level_required
    {
      get { return _level_required ?? default(int); }
      set { _level_required = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool level_requiredSpecified
    {
      get { return _level_required != null; }
      set { if (value == (_level_required== null)) _level_required= value ? this.level_required : (int?)null; }
    }
    private bool ShouldSerializelevel_required() { return level_requiredSpecified; }
    private void Resetlevel_required() { level_requiredSpecified = false; }
    private int? _quality;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int quality
    {
      get { return _quality ?? default(int); }
      set { _quality = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool qualitySpecified
    {
      get { return _quality != null; }
      set { if (value == (_quality== null)) _quality= value ? this.quality : (int?)null; }
    }
    private bool ShouldSerializequality() { return qualitySpecified; }
    private void Resetquality() { qualitySpecified = false; }
    private int? _quality_level;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"quality_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int quality_level
    {
      get { return _quality_level ?? default(int); }
      set { _quality_level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool quality_levelSpecified
    {
      get { return _quality_level != null; }
      set { if (value == (_quality_level== null)) _quality_level= value ? this.quality_level : (int?)null; }
    }
    private bool ShouldSerializequality_level() { return quality_levelSpecified; }
    private void Resetquality_level() { quality_levelSpecified = false; }
    private int? _gold_consume;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"gold_consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gold_consume
    {
      get { return _gold_consume ?? default(int); }
      set { _gold_consume = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool gold_consumeSpecified
    {
      get { return _gold_consume != null; }
      // Clearing gold_consumeSpecified on a present value sets it to null. The next save then
      // omits field 8, and a reader sees 0 with the flag false.
      set { if (value == (_gold_consume== null)) _gold_consume= value ? this.gold_consume : (int?)null; }
    }
    private bool ShouldSerializegold_consume() { return gold_consumeSpecified; }
    private void Resetgold_consume() { gold_consumeSpecified = false; }
    private int? _skill_unlocked;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"skill_unlocked", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skill_unlocked
    {
      get { return _skill_unlocked ?? default(int); }
      set { _skill_unlocked = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool skill_unlockedSpecified
    {
      get { return _skill_unlocked != null; }
      set { if (value == (_skill_unlocked== null)) _skill_unlocked= value ? this.skill_unlocked : (int?)null; }
    }
    private bool ShouldSerializeskill_unlocked() { return skill_unlockedSpecified; }
    private void Resetskill_unlocked() { skill_unlockedSpecified = false; }
    private int? _passive_skill_unlocked;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"passive_skill_unlocked", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int passive_skill_unlocked
    {
      get { return _passive_skill_unlocked ?? default(int); }
      set { _passive_skill_unlocked = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool passive_skill_unlockedSpecified
    {
      get { return _passive_skill_unlocked != null; }
      set { if (value == (_passive_skill_unlocked== null)) _passive_skill_unlocked= value ? this.passive_skill_unlocked : (int?)null; }
    }
    private bool ShouldSerializepassive_skill_unlocked() { return passive_skill_unlockedSpecified; }
    private void Resetpassive_skill_unlocked() { passive_skill_unlockedSpecified = false; }
    /// <summary>
    /// Declared after the scalars but numbered 11. protobuf-net accepts fields in any order on
    /// input, so only the number ties wire data to this list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<HeroTalentNewStruct.Attr_inc> _attr_inc = new global::System.Collections.Generic.List<HeroTalentNewStruct.Attr_inc>();
    [global::ProtoBuf.ProtoMember(11, Name=@"attr_inc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<HeroTalentNewStruct.Attr_inc> attr_inc
    {
      get { return _attr_inc; }
    }
    /// <summary>
    /// Each record has its own holder, so unknown fields are kept per row.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroTalentNewStruct")]
  public partial class HeroTalentNewStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Has no fields, so a message of this type keeps whatever it reads in its extension holder. In
    /// the code its role is to scope Attr_inc and Materials, which HeroTalentNewRecord uses by
    /// qualified name.
    /// </summary>
    public HeroTalentNewStruct() {}
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Attr_inc")]
    public partial class Attr_inc : global::ProtoBuf.IExtensible
    {
      public Attr_inc() {}
    
      /// <summary>
      /// Attr_inc's three ints, type, value and scale, are numbered 1 to 3, and each can be absent
      /// independently. A read of any one returns 0 when it is absent.
      /// </summary>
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
      private int? _value;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int value
      {
        get { return _value ?? default(int); }
        // Inside this setter the contextual keyword value is the int argument, not the property of
        // the same name, so the line stores the argument.
        set { _value = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool valueSpecified
      {
        get { return _value != null; }
        // Here value is the bool argument and this.value is the int property. On an absent field,
        // true reads this.value, which falls back to 0, and stores it, so 0 becomes present.
        set { if (value == (_value== null)) _value= value ? this.value : (int?)null; }
      }
      private bool ShouldSerializevalue() { return valueSpecified; }
      private void Resetvalue() { valueSpecified = false; }
      private int? _scale;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"scale", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int scale
      {
        get { return _scale ?? default(int); }
        set { _scale = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool scaleSpecified
      {
        get { return _scale != null; }
        set { if (value == (_scale== null)) _scale= value ? this.scale : (int?)null; }
      }
      private bool ShouldSerializescale() { return scaleSpecified; }
      private void Resetscale() { scaleSpecified = false; }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Materials")]
    public partial class Materials : global::ProtoBuf.IExtensible
    {
      public Materials() {}
    
      /// <summary>
      /// Materials numbers id as field 1 and cnt as field 2. HeroTalentPointStruct.Need_material
      /// numbers its id as field 2, so the two item types are not interchangeable on the wire.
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
        // cnt accepts the full int range, negative values included; a negative count would be
        // written as a ten-byte varint.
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
    /// <summary>
    /// Extension holder for the container's own message, separate from those of its nested types.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
