/*
 * Describes the refine rule table as protobuf-net messages. EquipRefineRule holds the version,
 * serialize_type and max_index headers and a records list. Each EquipRefineRuleRecord row holds
 * five optional ints (record_key, rule_id, refine_level, cost_refine_value, solid_level_limit) and
 * six optional floats (health, energy, attack, defence, crack, tough). A read appends rows in
 * stream order and fills only fields whose tags appear. The rest stay null, so they read as zero
 * and are skipped again on write. The floats use fixed four-byte encoding and the ints use
 * varints. EquipRefineRuleStruct declares no fields and only keeps unknown tags.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipRefineRule")]
  public partial class EquipRefineRule : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Only field initializers run, so records is an empty list and every header starts unset.
    /// </summary>
    public EquipRefineRule() {}
  
    /// <summary>
    /// Null means absent. The empty-string fallback is for readers only and never sets
    /// versionSpecified.
    /// </summary>
    private string _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      get { return _version ?? ""; }
      set { _version = value; }
    }
    /// <summary>
    /// Setting this true when version is unset stores "", making an empty version present and
    /// written as tag 1 with zero length. Setting it false nulls the field.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    /// <summary>
    /// Header fields use the same presence pattern as row fields: an assignment makes the value
    /// present even when it equals the default 0.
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
    /// <summary>
    /// max_index is a header value only; it is neither derived from records nor checked against
    /// records.Count.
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
    /// Serialization writes records in list order, so sorting or inserting into this list changes
    /// the order a later reader gets.
    /// </summary>
    private readonly global::System.Collections.Generic.List<EquipRefineRuleRecord> _records = new global::System.Collections.Generic.List<EquipRefineRuleRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EquipRefineRuleRecord> records
    {
      get { return _records; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipRefineRuleRecord")]
  public partial class EquipRefineRuleRecord : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A new row has all eleven scalar fields null, so every property reads 0 and nothing is
    /// written until a value is assigned.
    /// </summary>
    public EquipRefineRuleRecord() {}
  
    /// <summary>
    /// record_key is stored as given and isn't tied to rule_id or checked against other rows.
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
    /// rule_id and refine_level are separate ints. Rows aren't grouped by rule_id or ordered by
    /// refine_level here.
    /// </summary>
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
    /// cost_refine_value and solid_level_limit accept negative values, which TwosComplement writes
    /// as ten-byte varints. A missing one reads 0 with its Specified flag false.
    /// </summary>
    private int? _cost_refine_value;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"cost_refine_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cost_refine_value
    {
      get { return _cost_refine_value ?? default(int); }
      set { _cost_refine_value = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cost_refine_valueSpecified
    {
      get { return _cost_refine_value != null; }
      set { if (value == (_cost_refine_value== null)) _cost_refine_value= value ? this.cost_refine_value : (int?)null; }
    }
    private bool ShouldSerializecost_refine_value() { return cost_refine_valueSpecified; }
    private void Resetcost_refine_value() { cost_refine_valueSpecified = false; }
    private int? _solid_level_limit;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"solid_level_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int solid_level_limit
    {
      get { return _solid_level_limit ?? default(int); }
      set { _solid_level_limit = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool solid_level_limitSpecified
    {
      get { return _solid_level_limit != null; }
      set { if (value == (_solid_level_limit== null)) _solid_level_limit= value ? this.solid_level_limit : (int?)null; }
    }
    private bool ShouldSerializesolid_level_limit() { return solid_level_limitSpecified; }
    private void Resetsolid_level_limit() { solid_level_limitSpecified = false; }
    /// <summary>
    /// FixedSize stores the float's raw four bytes. For example, 1.5f costs five bytes on the wire:
    /// one key byte (53, for tag 6 with wire type 5) and four data bytes.
    /// </summary>
    private float? _health;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"health", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float health
    {
      get { return _health ?? default(float); }
      set { _health = value; }
    }
    /// <summary>
    /// For floats the presence flag matters because 0f is a legal value. A health of 0f assigned
    /// explicitly is present and serialized, while an unset health also reads 0f but is skipped.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool healthSpecified
    {
      get { return _health != null; }
      set { if (value == (_health== null)) _health= value ? this.health : (float?)null; }
    }
    private bool ShouldSerializehealth() { return healthSpecified; }
    private void Resethealth() { healthSpecified = false; }
    /// <summary>
    /// energy follows health exactly. A value such as 0.1f is held as the nearest float,
    /// 0.100000001..., and reads back bit for bit because the four bytes are copied unchanged.
    /// </summary>
    private float? _energy;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"energy", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float energy
    {
      get { return _energy ?? default(float); }
      set { _energy = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool energySpecified
    {
      get { return _energy != null; }
      set { if (value == (_energy== null)) _energy= value ? this.energy : (float?)null; }
    }
    private bool ShouldSerializeenergy() { return energySpecified; }
    private void Resetenergy() { energySpecified = false; }
    /// <summary>
    /// attack takes any float, including NaN and infinities, since the four bytes are written as
    /// they are, with no clamping or checks applied.
    /// </summary>
    private float? _attack;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"attack", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float attack
    {
      get { return _attack ?? default(float); }
      set { _attack = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool attackSpecified
    {
      get { return _attack != null; }
      set { if (value == (_attack== null)) _attack= value ? this.attack : (float?)null; }
    }
    private bool ShouldSerializeattack() { return attackSpecified; }
    private void Resetattack() { attackSpecified = false; }
    /// <summary>
    /// defence, crack and tough each take a one-byte key because tags up to 15 fit in a single key
    /// byte. tough's key is 93: tag 11 with wire type 5.
    /// </summary>
    private float? _defence;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"defence", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float defence
    {
      get { return _defence ?? default(float); }
      set { _defence = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool defenceSpecified
    {
      get { return _defence != null; }
      set { if (value == (_defence== null)) _defence= value ? this.defence : (float?)null; }
    }
    private bool ShouldSerializedefence() { return defenceSpecified; }
    private void Resetdefence() { defenceSpecified = false; }
    private float? _crack;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"crack", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float crack
    {
      get { return _crack ?? default(float); }
      set { _crack = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool crackSpecified
    {
      get { return _crack != null; }
      set { if (value == (_crack== null)) _crack= value ? this.crack : (float?)null; }
    }
    private bool ShouldSerializecrack() { return crackSpecified; }
    private void Resetcrack() { crackSpecified = false; }
    private float? _tough;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"tough", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float tough
    {
      get { return _tough ?? default(float); }
      set { _tough = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool toughSpecified
    {
      get { return _tough != null; }
      set { if (value == (_tough== null)) _tough= value ? this.tough : (float?)null; }
    }
    private bool ShouldSerializetough() { return toughSpecified; }
    private void Resettough() { toughSpecified = false; }
    /// <summary>
    /// Collects any tags beyond 11 found in a row, letting them pass through a read and rewrite. It
    /// is created only when GetExtensionObject is asked to create it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipRefineRuleStruct")]
  public partial class EquipRefineRuleStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Declares nothing beyond the extension hook, so instances carry data only if unknown fields
    /// were read into them.
    /// </summary>
    public EquipRefineRuleStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
