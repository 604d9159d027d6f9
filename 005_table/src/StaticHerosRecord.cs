/*
 * Describes a protobuf-net row with twenty-two fields: integer stats and identifiers, two floats,
 * three strings and four repeated lists, where ele_atk and ais hold ints and ele_def and
 * class_atk_resist hold floats. Every scalar keeps a nullable backing field; its getter returns 0,
 * 0.0f or "" when absent, its Specified property reports and toggles presence, and its
 * ShouldSerialize method lets protobuf-net skip it when absent. Lists are created once, filled in
 * place by decoding and written only when non-empty. StaticHerosStruct has no fields of its own.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StaticHerosRecord")]
  public partial class StaticHerosRecord : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A new row has no scalar present and all four lists empty, so it encodes to zero bytes.
    /// </summary>
    public StaticHerosRecord() {}
  
    private int? _record_key;
    /// <summary>
    /// record_key, id and hero_id are three separate fields; no code here keeps them equal or
    /// unique across rows.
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
    private int? _element_type;
    /// <summary>
    /// element_type is an unchecked int; nothing here ties it to the length or content of ele_atk
    /// or ele_def.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"element_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int element_type
    {
      get { return _element_type ?? default(int); }
      set { _element_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool element_typeSpecified
    {
      get { return _element_type != null; }
      set { if (value == (_element_type== null)) _element_type= value ? this.element_type : (int?)null; }
    }
    private bool ShouldSerializeelement_type() { return element_typeSpecified; }
    private void Resetelement_type() { element_typeSpecified = false; }
    /// <summary>
    /// ele_atk keeps order and duplicates and has no presence flag; an empty list writes nothing,
    /// and a row lacking field 4 decodes to an empty list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _ele_atk = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(4, Name=@"ele_atk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> ele_atk
    {
      get { return _ele_atk; }
    }
    private int? _hp;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hp
    {
      // Absent hp reads as 0, indistinguishable from a real hp of 0 without hpSpecified.
      get { return _hp ?? default(int); }
      set { _hp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hpSpecified
    {
      get { return _hp != null; }
      set { if (value == (_hp== null)) _hp= value ? this.hp : (int?)null; }
    }
    private bool ShouldSerializehp() { return hpSpecified; }
    private void Resethp() { hpSpecified = false; }
    private int? _atk;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"atk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int atk
    {
      // atk and def are independent optional ints; absent values read as 0, so sums over them
      // count missing stats as 0.
      get { return _atk ?? default(int); }
      set { _atk = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool atkSpecified
    {
      get { return _atk != null; }
      set { if (value == (_atk== null)) _atk= value ? this.atk : (int?)null; }
    }
    private bool ShouldSerializeatk() { return atkSpecified; }
    private void Resetatk() { atkSpecified = false; }
    private int? _def;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"def", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int def
    {
      get { return _def ?? default(int); }
      set { _def = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool defSpecified
    {
      get { return _def != null; }
      set { if (value == (_def== null)) _def= value ? this.def : (int?)null; }
    }
    private bool ShouldSerializedef() { return defSpecified; }
    private void Resetdef() { defSpecified = false; }
    private float? _critical;
    /// <summary>
    /// FixedSize stores the float as four raw bytes, so 0.5f and 1000000f both cost a one-byte tag
    /// plus four bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"critical", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float critical
    {
      // Absent reads as 0.0f; a NaN assigned here is stored and written like any other value.
      get { return _critical ?? default(float); }
      set { _critical = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool criticalSpecified
    {
      get { return _critical != null; }
      // With critical absent, turning criticalSpecified on stores 0.0f and writes it; with
      // critical 0.25f, turning it on again keeps 0.25f.
      set { if (value == (_critical== null)) _critical= value ? this.critical : (float?)null; }
    }
    private bool ShouldSerializecritical() { return criticalSpecified; }
    private void Resetcritical() { criticalSpecified = false; }
    private float? _toughness;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"toughness", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float toughness
    {
      // toughness uses the same four-byte FixedSize encoding as critical; absent reads as 0.0f and
      // only toughnessSpecified shows whether a value arrived.
      get { return _toughness ?? default(float); }
      set { _toughness = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool toughnessSpecified
    {
      get { return _toughness != null; }
      set { if (value == (_toughness== null)) _toughness= value ? this.toughness : (float?)null; }
    }
    private bool ShouldSerializetoughness() { return toughnessSpecified; }
    private void Resettoughness() { toughnessSpecified = false; }
    private int? _level;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      // level and combo_level are separate optional ints; neither limits the other.
      get { return _level ?? default(int); }
      set { _level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool levelSpecified
    {
      get { return _level != null; }
      // Turning levelSpecified off discards the stored level, which is then left out of the
      // output.
      set { if (value == (_level== null)) _level= value ? this.level : (int?)null; }
    }
    private bool ShouldSerializelevel() { return levelSpecified; }
    private void Resetlevel() { levelSpecified = false; }
    private int? _hero_id;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"hero_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    private string _class_icon;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"class_icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string class_icon
    {
      // The getter never returns null: absent class_icon reads as "", and assigning null makes it
      // absent again.
      get { return _class_icon ?? ""; }
      set { _class_icon = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool class_iconSpecified
    {
      get { return _class_icon != null; }
      set { if (value == (_class_icon== null)) _class_icon= value ? this.class_icon : (string)null; }
    }
    private bool ShouldSerializeclass_icon() { return class_iconSpecified; }
    private void Resetclass_icon() { class_iconSpecified = false; }
    private string _head_icon;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"head_icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string head_icon
    {
      get { return _head_icon ?? ""; }
      set { _head_icon = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool head_iconSpecified
    {
      get { return _head_icon != null; }
      // Setting head_iconSpecified false drops the text; setting it true again restores "", not
      // the old value.
      set { if (value == (_head_icon== null)) _head_icon= value ? this.head_icon : (string)null; }
    }
    private bool ShouldSerializehead_icon() { return head_iconSpecified; }
    private void Resethead_icon() { head_iconSpecified = false; }
    private int? _sp;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sp
    {
      get { return _sp ?? default(int); }
      set { _sp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool spSpecified
    {
      get { return _sp != null; }
      set { if (value == (_sp== null)) _sp= value ? this.sp : (int?)null; }
    }
    private bool ShouldSerializesp() { return spSpecified; }
    private void Resetsp() { spSpecified = false; }
    private int? _sp_regen;
    /// <summary>
    /// sp and sp_regen are optional ints with no range check; a negative sp_regen is stored and,
    /// under TwosComplement, costs ten bytes plus a one-byte tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"sp_regen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sp_regen
    {
      get { return _sp_regen ?? default(int); }
      set { _sp_regen = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sp_regenSpecified
    {
      get { return _sp_regen != null; }
      set { if (value == (_sp_regen== null)) _sp_regen= value ? this.sp_regen : (int?)null; }
    }
    private bool ShouldSerializesp_regen() { return sp_regenSpecified; }
    private void Resetsp_regen() { sp_regenSpecified = false; }
    private readonly global::System.Collections.Generic.List<float> _ele_def = new global::System.Collections.Generic.List<float>();
    /// <summary>
    /// From field 16 on, the tag needs two bytes (16 &lt;&lt; 3 | 5 is 133, above 127), and without
    /// IsPacked each float repeats its tag, so each element costs six bytes: three values take
    /// eighteen.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, Name=@"ele_def", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public global::System.Collections.Generic.List<float> ele_def
    {
      // Callers fill ele_def through this getter; the list cannot be replaced, only cleared and
      // refilled.
      get { return _ele_def; }
    }
    private readonly global::System.Collections.Generic.List<float> _class_atk_resist = new global::System.Collections.Generic.List<float>();
    /// <summary>
    /// class_atk_resist is a separate float list; nothing here requires its length to match ele_def
    /// or any other member.
    /// </summary>
    [global::ProtoBuf.ProtoMember(17, Name=@"class_atk_resist", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public global::System.Collections.Generic.List<float> class_atk_resist
    {
      get { return _class_atk_resist; }
    }
    private int? _klass;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"klass", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int klass
    {
      get { return _klass ?? default(int); }
      set { _klass = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool klassSpecified
    {
      get { return _klass != null; }
      set { if (value == (_klass== null)) _klass= value ? this.klass : (int?)null; }
    }
    private bool ShouldSerializeklass() { return klassSpecified; }
    private void Resetklass() { klassSpecified = false; }
    private int? _combo_level;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"combo_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int combo_level
    {
      get { return _combo_level ?? default(int); }
      set { _combo_level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool combo_levelSpecified
    {
      get { return _combo_level != null; }
      set { if (value == (_combo_level== null)) _combo_level= value ? this.combo_level : (int?)null; }
    }
    private bool ShouldSerializecombo_level() { return combo_levelSpecified; }
    private void Resetcombo_level() { combo_levelSpecified = false; }
    private int? _camp;
    /// <summary>
    /// camp has a two-byte tag: setting camp to 1 writes three bytes, the tag 160 as two varint
    /// bytes plus one value byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"camp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int camp
    {
      get { return _camp ?? default(int); }
      set { _camp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool campSpecified
    {
      get { return _camp != null; }
      set { if (value == (_camp== null)) _camp= value ? this.camp : (int?)null; }
    }
    private bool ShouldSerializecamp() { return campSpecified; }
    private void Resetcamp() { campSpecified = false; }
    private string _name;
    /// <summary>
    /// name is written as length-prefixed UTF-8 under field 21, so an assigned empty name costs
    /// three bytes: two tag bytes and a zero length.
    /// </summary>
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name ?? ""; }
      set { _name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nameSpecified
    {
      get { return _name != null; }
      set { if (value == (_name== null)) _name= value ? this.name : (string)null; }
    }
    private bool ShouldSerializename() { return nameSpecified; }
    private void Resetname() { nameSpecified = false; }
    /// <summary>
    /// ais keeps its entries in order with duplicates allowed; each int is written under its own
    /// two-byte field-22 tag.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _ais = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(22, Name=@"ais", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> ais
    {
      // The getter hands out the live list, so adding to it changes what this row encodes.
      get { return _ais; }
    }
    /// <summary>
    /// Fields of a row that match none of the 22 members are kept here, so re-encoding the row does
    /// not drop them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StaticHerosStruct")]
  public partial class StaticHerosStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// With no members, every field decoded into this type is treated as unknown and kept in
    /// extensionObject.
    /// </summary>
    public StaticHerosStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
