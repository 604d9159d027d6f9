/*
 * Defines the protobuf-net contracts for a monster reference table. The root MonstersReference
 * message has version, serialize_type and max_index header fields plus a repeated list of
 * MonstersReferenceRecord rows, and MonstersReferenceStruct is an empty contract. A row mixes
 * optional scalars, tracked through nullable backing fields, with repeated int and float lists
 * that are never null and are filled in place by the serializer. Ints use varint encoding and
 * floats use fixed four-byte encoding. The field numbers, not the property names, define the
 * binary layout, so existing data only loads correctly while those numbers stay the same.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MonstersReference")]
  public partial class MonstersReference : global::ProtoBuf.IExtensible
  {
    public MonstersReference() {}
  
    /// <summary>
    /// Absent and empty are distinct. Null skips the field, while any non-null string, even an
    /// empty one, is written as length-delimited UTF-8 under field 1.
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
      // Setting true on a missing version fills it with the empty getter default, so it becomes
      // present. Setting false clears it, and a request that matches the current state is ignored.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    /// <summary>
    /// protobuf-net finds these private methods by name through reflection. They must keep the
    /// exact ShouldSerialize and Reset prefixes followed by the property name.
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    private uint? _serialize_type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serialize_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint serialize_type
    {
      // An unset value reads as 0 yet is not written, while an explicit 0 is written. Code that
      // looks only at the value cannot see that difference.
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
    /// Only stored. Nothing in these classes compares it with records.Count or with any record_key.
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
    /// Never null and never replaced. Merging a second payload into the same instance appends its
    /// rows after the existing ones.
    /// </summary>
    private readonly global::System.Collections.Generic.List<MonstersReferenceRecord> _records = new global::System.Collections.Generic.List<MonstersReferenceRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MonstersReferenceRecord> records
    {
      get { return _records; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MonstersReferenceRecord")]
  public partial class MonstersReferenceRecord : global::ProtoBuf.IExtensible
  {
    public MonstersReferenceRecord() {}
  
    /// <summary>
    /// record_key and id are independent optional fields that each read as 0 when absent. A row
    /// missing either still loads, and code reading it sees 0 rather than an error.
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
    /// anim_id, camp, level, klass and behaviour all use the same nullable varint pattern. Negative
    /// values are accepted: level = 5 takes one byte after the tag, while level = -1 is
    /// sign-extended and takes ten.
    /// </summary>
    private int? _anim_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"anim_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int anim_id
    {
      get { return _anim_id ?? default(int); }
      set { _anim_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool anim_idSpecified
    {
      get { return _anim_id != null; }
      set { if (value == (_anim_id== null)) _anim_id= value ? this.anim_id : (int?)null; }
    }
    private bool ShouldSerializeanim_id() { return anim_idSpecified; }
    private void Resetanim_id() { anim_idSpecified = false; }
    private int? _camp;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"camp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    private int? _level;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// Binary data identifies this value by field number 6 alone. The property name klass and its
    /// Name attribute play no part in reading or writing the binary form.
    /// </summary>
    private int? _klass;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"klass", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    private int? _behaviour;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"behaviour", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int behaviour
    {
      get { return _behaviour ?? default(int); }
      set { _behaviour = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool behaviourSpecified
    {
      get { return _behaviour != null; }
      set { if (value == (_behaviour== null)) _behaviour= value ? this.behaviour : (int?)null; }
    }
    private bool ShouldSerializebehaviour() { return behaviourSpecified; }
    private void Resetbehaviour() { behaviourSpecified = false; }
    /// <summary>
    /// Repeated and not packed, so each id is written as its own tag plus varint. The three values
    /// 10, 20 and 30 take six bytes in total.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _base_skills = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(8, Name=@"base_skills", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> base_skills
    {
      get { return _base_skills; }
    }
    /// <summary>
    /// Kept apart from base_skills under its own field number 9. Element order follows the wire
    /// order, and duplicates are kept exactly as written.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _base_passive_skills = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(9, Name=@"base_passive_skills", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> base_passive_skills
    {
      get { return _base_passive_skills; }
    }
    private int? _combo_level;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"combo_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// <summary>
    /// active_skills and passive_skills, at fields 11 and 12, are separate lists from the base_
    /// lists at 8 and 9. Nothing here copies or merges values between them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _active_skills = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(11, Name=@"active_skills", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> active_skills
    {
      get { return _active_skills; }
    }
    private readonly global::System.Collections.Generic.List<int> _passive_skills = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(12, Name=@"passive_skills", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> passive_skills
    {
      get { return _passive_skills; }
    }
    private int? _weapon;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"weapon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int weapon
    {
      get { return _weapon ?? default(int); }
      set { _weapon = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool weaponSpecified
    {
      get { return _weapon != null; }
      set { if (value == (_weapon== null)) _weapon= value ? this.weapon : (int?)null; }
    }
    private bool ShouldSerializeweapon() { return weaponSpecified; }
    private void Resetweapon() { weaponSpecified = false; }
    /// <summary>
    /// FixedSize floats write each element as a one-byte tag plus four raw bytes, so a list of 5
    /// values takes 25 bytes. Values round-trip exactly, with no varint rounding.
    /// </summary>
    private readonly global::System.Collections.Generic.List<float> _class_atk_resist = new global::System.Collections.Generic.List<float>();
    [global::ProtoBuf.ProtoMember(14, Name=@"class_atk_resist", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public global::System.Collections.Generic.List<float> class_atk_resist
    {
      get { return _class_atk_resist; }
    }
    /// <summary>
    /// hp, atk and def are 32-bit ints. An unset value reads as 0, which looks the same as a
    /// recorded 0 unless the Specified flag is checked.
    /// </summary>
    private int? _hp;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hp
    {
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
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"atk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int atk
    {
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
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"def", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// <summary>
    /// Field numbers from 16 up need a two-byte tag. base_crt at 18 therefore costs six bytes
    /// whenever it is present, including an explicit 0.
    /// </summary>
    private float? _base_crt;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"base_crt", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float base_crt
    {
      get { return _base_crt ?? default(float); }
      set { _base_crt = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool base_crtSpecified
    {
      get { return _base_crt != null; }
      set { if (value == (_base_crt== null)) _base_crt= value ? this.base_crt : (float?)null; }
    }
    private bool ShouldSerializebase_crt() { return base_crtSpecified; }
    private void Resetbase_crt() { base_crtSpecified = false; }
    private float? _base_tou;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"base_tou", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float base_tou
    {
      get { return _base_tou ?? default(float); }
      set { _base_tou = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool base_touSpecified
    {
      get { return _base_tou != null; }
      set { if (value == (_base_tou== null)) _base_tou= value ? this.base_tou : (float?)null; }
    }
    private bool ShouldSerializebase_tou() { return base_touSpecified; }
    private void Resetbase_tou() { base_touSpecified = false; }
    /// <summary>
    /// Same nullable varint pattern. A row that omits debuff_resist reads it as 0, with
    /// debuff_resistSpecified false.
    /// </summary>
    private int? _debuff_resist;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"debuff_resist", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int debuff_resist
    {
      get { return _debuff_resist ?? default(int); }
      set { _debuff_resist = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool debuff_resistSpecified
    {
      get { return _debuff_resist != null; }
      set { if (value == (_debuff_resist== null)) _debuff_resist= value ? this.debuff_resist : (int?)null; }
    }
    private bool ShouldSerializedebuff_resist() { return debuff_resistSpecified; }
    private void Resetdebuff_resist() { debuff_resistSpecified = false; }
    /// <summary>
    /// element_type is a single int, while ele_atk and ele_def are lists. Nothing in this class
    /// indexes the lists by element_type or checks it against their lengths.
    /// </summary>
    private int? _element_type;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"element_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// ele_atk holds ints and ele_def holds floats, each read independently. Nothing keeps the two
    /// lists the same length, so a row may carry, say, 3 entries in one and 0 in the other.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _ele_atk = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(22, Name=@"ele_atk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> ele_atk
    {
      get { return _ele_atk; }
    }
    private readonly global::System.Collections.Generic.List<float> _ele_def = new global::System.Collections.Generic.List<float>();
    [global::ProtoBuf.ProtoMember(23, Name=@"ele_def", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public global::System.Collections.Generic.List<float> ele_def
    {
      get { return _ele_def; }
    }
    /// <summary>
    /// Float at field 24 with a two-byte tag. An unset value reads as 0, so arithmetic that uses it
    /// without checking gain_sp_scaleSpecified gets 0 for rows that omit it.
    /// </summary>
    private float? _gain_sp_scale;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"gain_sp_scale", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float gain_sp_scale
    {
      get { return _gain_sp_scale ?? default(float); }
      set { _gain_sp_scale = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool gain_sp_scaleSpecified
    {
      get { return _gain_sp_scale != null; }
      set { if (value == (_gain_sp_scale== null)) _gain_sp_scale= value ? this.gain_sp_scale : (float?)null; }
    }
    private bool ShouldSerializegain_sp_scale() { return gain_sp_scaleSpecified; }
    private void Resetgain_sp_scale() { gain_sp_scaleSpecified = false; }
    /// <summary>
    /// Holds any undeclared field numbers read for this row, so re-serializing the row writes them
    /// back unchanged.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MonstersReferenceStruct")]
  public partial class MonstersReferenceStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// No declared fields. An instance writes nothing except the unknown fields its extension store
    /// picked up while reading.
    /// </summary>
    public MonstersReferenceStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
