/*
 * Defines how one table is read from and written to protobuf by protobuf-net. EquipRefineRuleNew
 * is the container: it holds a version string, two unsigned header values and a list of
 * EquipRefineRuleNewRecord rows. Each row in turn holds lists of EquipRefineRuleNewStruct.Attr_inc
 * and EquipRefineRuleNewStruct.Materials entries. Every scalar is kept in a nullable backing
 * field, so a value that was never set can be told apart from an explicit zero. The plain property
 * hides that difference by returning a default, and the Specified property and the ShouldSerialize
 * and Reset methods expose and control it.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipRefineRuleNew")]
  public partial class EquipRefineRuleNew : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Protobuf-net creates instances through this parameterless constructor and then fills them.
    /// The field initializers have already allocated the records list, so a fresh container has an
    /// empty list, never a null one.
    /// </summary>
    public EquipRefineRuleNew() {}
  
    /// <summary>
    /// Null means version was never assigned or read. The getter turns null into an empty string,
    /// so a missing version and an empty one look the same through version and differ only through
    /// versionSpecified.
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
      // This changes the field only when the requested state differs from the current one. Setting
      // true on an unset field stores the getter's fallback, and setting false on a set field
      // stores null. Setting true on a field that already holds a value leaves that value
      // untouched.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    /// <summary>
    /// Protobuf-net looks for a method named ShouldSerialize plus the member name. Returning false
    /// keeps an unset version off the wire, so a read followed by a write keeps the field absent
    /// instead of adding it.
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    /// <summary>
    /// Reset plus the member name is the matching convention for returning a member to unset. It
    /// goes through versionSpecified so that the null rule lives in one place.
    /// </summary>
    private void Resetversion() { versionSpecified = false; }
    /// <summary>
    /// Any assignment through serialize_type marks it present, even an assignment of 0. After
    /// serialize_type = 0, serialize_typeSpecified is true and 0 is written. A field that was never
    /// touched also reads as 0 but is skipped.
    /// </summary>
    private uint? _serialize_type;
    /// <summary>
    /// TwosComplement on an unsigned value is a plain varint, so 5 is written as one byte after the
    /// tag for field 2.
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
      // Example: if _serialize_type is null, setting serialize_typeSpecified to true stores 0. If
      // it already holds 7, setting it to true again keeps 7.
      set { if (value == (_serialize_type== null)) _serialize_type= value ? this.serialize_type : (uint?)null; }
    }
    private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
    private void Resetserialize_type() { serialize_typeSpecified = false; }
    /// <summary>
    /// Stored on its own. Nothing in this class keeps max_index in step with the number of rows or
    /// with their record_key values.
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
    /// Readonly and exposed only through a getter, so callers and the deserializer all add rows to
    /// this same list. Each field 4 entry read from the wire is appended in wire order, and nothing
    /// here rejects two rows with the same record_key.
    /// </summary>
    private readonly global::System.Collections.Generic.List<EquipRefineRuleNewRecord> _records = new global::System.Collections.Generic.List<EquipRefineRuleNewRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EquipRefineRuleNewRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Holds any wire fields whose numbers no ProtoMember in this class claims, so they survive a
    /// read-then-write round trip. It stays null until GetExtensionObject is called with
    /// createIfMissing set to true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipRefineRuleNewRecord")]
  public partial class EquipRefineRuleNewRecord : global::ProtoBuf.IExtensible
  {
    public EquipRefineRuleNewRecord() {}
  
    /// <summary>
    /// A row leaves record_key unset unless it is assigned or read. A missing key reads as 0, so
    /// record_keySpecified is the only way to tell it apart from a real key of 0.
    /// </summary>
    private int? _record_key;
    /// <summary>
    /// With TwosComplement an int is a plain varint: keys from 0 to 127 take one byte, but any
    /// negative key takes ten.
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
      // Example: if _record_key holds 12, setting record_keySpecified to false clears it, after
      // which record_key reads 0 and the key is no longer written.
      set { if (value == (_record_key== null)) _record_key= value ? this.record_key : (int?)null; }
    }
    private bool ShouldSerializerecord_key() { return record_keySpecified; }
    private void Resetrecord_key() { record_keySpecified = false; }
    private int? _rule_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rule_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rule_id
    {
      get { return _rule_id ?? default(int); }
      set { _rule_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rule_idSpecified
    {
      get { return _rule_id != null; }
      set { if (value == (_rule_id== null)) _rule_id= value ? this.rule_id : (int?)null; }
    }
    private bool ShouldSerializerule_id() { return rule_idSpecified; }
    private void Resetrule_id() { rule_idSpecified = false; }
    private int? _refine_level;
    /// <summary>
    /// refine_level follows the same rule as the other ints: assigning 0 still marks it present and
    /// writes it as field 3.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"refine_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int refine_level
    {
      get { return _refine_level ?? default(int); }
      set { _refine_level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool refine_levelSpecified
    {
      get { return _refine_level != null; }
      set { if (value == (_refine_level== null)) _refine_level= value ? this.refine_level : (int?)null; }
    }
    private bool ShouldSerializerefine_level() { return refine_levelSpecified; }
    private void Resetrefine_level() { refine_levelSpecified = false; }
    /// <summary>
    /// FixedSize writes the float as four bytes whatever its value. An absent hp_inc reads as 0f
    /// but, unlike an assigned 0f, is not written.
    /// </summary>
    private float? _hp_inc;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"hp_inc", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float hp_inc
    {
      get { return _hp_inc ?? default(float); }
      set { _hp_inc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hp_incSpecified
    {
      get { return _hp_inc != null; }
      // The cast (float?)null is needed because the two branches of the conditional must share a
      // type. Without it, a float and a null could not be combined.
      set { if (value == (_hp_inc== null)) _hp_inc= value ? this.hp_inc : (float?)null; }
    }
    private bool ShouldSerializehp_inc() { return hp_incSpecified; }
    private void Resethp_inc() { hp_incSpecified = false; }
    private float? _atk_inc;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"atk_inc", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float atk_inc
    {
      get { return _atk_inc ?? default(float); }
      set { _atk_inc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool atk_incSpecified
    {
      get { return _atk_inc != null; }
      set { if (value == (_atk_inc== null)) _atk_inc= value ? this.atk_inc : (float?)null; }
    }
    private bool ShouldSerializeatk_inc() { return atk_incSpecified; }
    private void Resetatk_inc() { atk_incSpecified = false; }
    private float? _def_inc;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"def_inc", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float def_inc
    {
      get { return _def_inc ?? default(float); }
      set { _def_inc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool def_incSpecified
    {
      get { return _def_inc != null; }
      set { if (value == (_def_inc== null)) _def_inc= value ? this.def_inc : (float?)null; }
    }
    private bool ShouldSerializedef_inc() { return def_incSpecified; }
    private void Resetdef_inc() { def_incSpecified = false; }
    /// <summary>
    /// Repeated field 7: each Attr_inc entry on the wire becomes one element, appended in order. An
    /// empty list writes nothing, and reading adds to whatever the list already holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<EquipRefineRuleNewStruct.Attr_inc> _attr_inc = new global::System.Collections.Generic.List<EquipRefineRuleNewStruct.Attr_inc>();
    [global::ProtoBuf.ProtoMember(7, Name=@"attr_inc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EquipRefineRuleNewStruct.Attr_inc> attr_inc
    {
      get { return _attr_inc; }
    }
    private int? _gold_consume;
    /// <summary>
    /// gold_consume is a signed int with TwosComplement, so a negative amount is accepted and costs
    /// ten bytes on the wire.
    /// </summary>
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
      set { if (value == (_gold_consume== null)) _gold_consume= value ? this.gold_consume : (int?)null; }
    }
    private bool ShouldSerializegold_consume() { return gold_consumeSpecified; }
    private void Resetgold_consume() { gold_consumeSpecified = false; }
    /// <summary>
    /// Repeated field 9 behaves like attr_inc: the list is allocated once, rows share no entries,
    /// and reading appends Materials entries in wire order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<EquipRefineRuleNewStruct.Materials> _materials = new global::System.Collections.Generic.List<EquipRefineRuleNewStruct.Materials>();
    [global::ProtoBuf.ProtoMember(9, Name=@"materials", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EquipRefineRuleNewStruct.Materials> materials
    {
      get { return _materials; }
    }
    private int? _level_required;
    /// <summary>
    /// Field 10 is the highest number this row maps. Any higher-numbered field found in a row goes
    /// into that row's extensionObject instead of causing an error.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"level_required", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// <summary>
    /// Each row keeps its own extension holder, separate from the container's, so unknown fields
    /// stay attached to the row they came with.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipRefineRuleNewStruct")]
  public partial class EquipRefineRuleNewStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// EquipRefineRuleNewStruct has no data members of its own. It only scopes the Materials and
    /// Attr_inc types, and an instance of it serializes as an empty message.
    /// </summary>
    public EquipRefineRuleNewStruct() {}
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Materials")]
    public partial class Materials : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// One material entry made of three optional ints: type, id and cnt. A missing cnt reads as
      /// 0, so cntSpecified tells an absent count from an explicit 0.
      /// </summary>
      public Materials() {}
    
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
        // Example: if _type is null, setting typeSpecified to true stores 0 and from then on
        // writes type as field 1.
        set { if (value == (_type== null)) _type= value ? this.type : (int?)null; }
      }
      private bool ShouldSerializetype() { return typeSpecified; }
      private void Resettype() { typeSpecified = false; }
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
      private int? _cnt;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Attr_inc")]
    public partial class Attr_inc : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// One attribute entry: an int type plus two optional floats, value and scale. Each float is
      /// written as four fixed bytes, in fields 2 and 3.
      /// </summary>
      public Attr_inc() {}
    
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
        get { return _value ?? default(float); }
        // In this setter, value is the float being assigned, so _value takes that number directly.
        set { _value = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool valueSpecified
      {
        get { return _value != null; }
        // In this setter the bare value is the bool argument, so the float property has to be
        // reached as this.value. Setting true on an unset field stores 0f.
        set { if (value == (_value== null)) _value= value ? this.value : (float?)null; }
      }
      private bool ShouldSerializevalue() { return valueSpecified; }
      private void Resetvalue() { valueSpecified = false; }
      private float? _scale;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"scale", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float scale
      {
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
    /// The outer Struct type carries its own extension holder, independent of those in Materials
    /// and Attr_inc.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
