/*
 * Defines the protobuf-net contracts for a table of per-record battle numbers. HeroBattleAttr
 * carries version, serialize_type and max_index plus a records list. Each HeroBattleAttrRecord
 * carries record_key, id, star and six signed integer stats under tags 1 to 9. Every scalar
 * follows one presence rule: a nullable backing field, a getter that turns null into 0 or an empty
 * string, a Specified flag that reports or toggles presence, and a ShouldSerialize method that
 * keeps absent fields off the wire. The tag numbers, not the property names, identify fields in
 * stored data, so renumbering a ProtoMember breaks reading existing bytes.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroBattleAttr")]
  public partial class HeroBattleAttr : global::ProtoBuf.IExtensible
  {
    public HeroBattleAttr() {}
  
    /// <summary>
    /// An empty string read from version cannot tell "never set" from "set to empty".
    /// versionSpecified is the only way to know.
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
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    /// <summary>
    /// Tag 2, and like every optional field here it is omitted from output until it is assigned or
    /// its Specified flag is turned on.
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
    /// Resetmax_index and max_indexSpecified = false both return this field to null, after which
    /// max_index reads 0 and tag 3 is skipped.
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
    /// Getter-only and readonly, so deserialization appends to the list that exists at
    /// construction. Decoding into an object that already holds records adds to them rather than
    /// replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<HeroBattleAttrRecord> _records = new global::System.Collections.Generic.List<HeroBattleAttrRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<HeroBattleAttrRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Stores unrecognized tags lazily. Passing createIfMissing false to GetExtensionObject leaves
    /// it null when nothing extra was read.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroBattleAttrRecord")]
  public partial class HeroBattleAttrRecord : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A new record has all nine scalars absent, so serializing it untouched writes no fields.
    /// </summary>
    public HeroBattleAttrRecord() {}
  
    /// <summary>
    /// Read as 0 when absent. Two records that both lack a key therefore both report record_key 0,
    /// and only record_keySpecified separates them from one whose key really is 0.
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
    /// Separate tag 2 field from record_key. Both are optional, and either may be absent while the
    /// other is present.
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
    /// <summary>
    /// Worked case: a record decoded without tag 3 gives star == 0 and starSpecified == false.
    /// Assigning star = 0 flips starSpecified to true and tag 3 will then be written.
    /// </summary>
    private int? _star;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int star
    {
      get { return _star ?? default(int); }
      set { _star = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool starSpecified
    {
      get { return _star != null; }
      set { if (value == (_star== null)) _star= value ? this.star : (int?)null; }
    }
    private bool ShouldSerializestar() { return starSpecified; }
    private void Resetstar() { starSpecified = false; }
    /// <summary>
    /// Assigning health = 250 makes it present. Setting healthSpecified = true afterwards changes
    /// nothing, because presence already matches. Setting it false nulls the field, so health reads
    /// 0 again.
    /// </summary>
    private int? _health;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"health", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int health
    {
      get { return _health ?? default(int); }
      set { _health = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool healthSpecified
    {
      get { return _health != null; }
      set { if (value == (_health== null)) _health= value ? this.health : (int?)null; }
    }
    private bool ShouldSerializehealth() { return healthSpecified; }
    private void Resethealth() { healthSpecified = false; }
    /// <summary>
    /// Signed int under TwosComplement, so attack = -5 is written as a ten-byte varint, while small
    /// positive values take one or two bytes.
    /// </summary>
    private int? _attack;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int attack
    {
      get { return _attack ?? default(int); }
      set { _attack = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool attackSpecified
    {
      get { return _attack != null; }
      set { if (value == (_attack== null)) _attack= value ? this.attack : (int?)null; }
    }
    private bool ShouldSerializeattack() { return attackSpecified; }
    private void Resetattack() { attackSpecified = false; }
    /// <summary>
    /// Same presence and encoding rules as attack, under tag 6.
    /// </summary>
    private int? _defence;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"defence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int defence
    {
      get { return _defence ?? default(int); }
      set { _defence = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool defenceSpecified
    {
      get { return _defence != null; }
      set { if (value == (_defence== null)) _defence= value ? this.defence : (int?)null; }
    }
    private bool ShouldSerializedefence() { return defenceSpecified; }
    private void Resetdefence() { defenceSpecified = false; }
    /// <summary>
    /// Tag 7. Stored independently of health, and no code here combines the two values.
    /// </summary>
    private int? _hp_inc;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"hp_inc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hp_inc
    {
      get { return _hp_inc ?? default(int); }
      set { _hp_inc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hp_incSpecified
    {
      get { return _hp_inc != null; }
      set { if (value == (_hp_inc== null)) _hp_inc= value ? this.hp_inc : (int?)null; }
    }
    private bool ShouldSerializehp_inc() { return hp_incSpecified; }
    private void Resethp_inc() { hp_incSpecified = false; }
    /// <summary>
    /// Tag 8, with the same optional handling. Absent reads as 0 and is not written.
    /// </summary>
    private int? _atk_inc;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"atk_inc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int atk_inc
    {
      get { return _atk_inc ?? default(int); }
      set { _atk_inc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool atk_incSpecified
    {
      get { return _atk_inc != null; }
      set { if (value == (_atk_inc== null)) _atk_inc= value ? this.atk_inc : (int?)null; }
    }
    private bool ShouldSerializeatk_inc() { return atk_incSpecified; }
    private void Resetatk_inc() { atk_incSpecified = false; }
    /// <summary>
    /// Tag 9, the highest tag in the record. A new field added to this contract needs an unused
    /// number above it or another free one.
    /// </summary>
    private int? _def_inc;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"def_inc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int def_inc
    {
      get { return _def_inc ?? default(int); }
      set { _def_inc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool def_incSpecified
    {
      get { return _def_inc != null; }
      set { if (value == (_def_inc== null)) _def_inc= value ? this.def_inc : (int?)null; }
    }
    private bool ShouldSerializedef_inc() { return def_incSpecified; }
    private void Resetdef_inc() { def_incSpecified = false; }
    /// <summary>
    /// Keeps any record-level tags beyond 9 that arrive in input, so they are written back
    /// unchanged.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroBattleAttrStruct")]
  public partial class HeroBattleAttrStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Declares nothing but extension storage, so it carries no named data of its own.
    /// </summary>
    public HeroBattleAttrStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
