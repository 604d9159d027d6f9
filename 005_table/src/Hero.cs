/*
 * Defines protobuf-net contracts for a second table with the same container shape: Hero holds a
 * version string, two unsigned header numbers and a list of HeroRecord rows. HeroRecord carries
 * thirty-five tagged columns, mostly optional ints, with some optional strings and three repeated
 * int lists. Each optional scalar keeps a nullable backing field to mark presence, and its getter
 * substitutes 0 or an empty string. The Specified property reads or toggles presence, and
 * ShouldSerialize and Reset methods named after the member tell protobuf-net whether to write or
 * clear it. Unknown tags land in each instance's extension object, and HeroStruct has nothing
 * else.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Hero")]
  public partial class Hero : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Construction sets nothing beyond the empty records list, so a new Hero encodes to zero bytes
    /// until a header field is set or a row is added.
    /// </summary>
    public Hero() {}
  
    /// <summary>
    /// The header repeats GuildWarRank member for member, with the same tags 1 to 4 and the same
    /// presence handling.
    /// </summary>
    private string _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      // Never returns null: an absent version and an assigned empty string both read as "" here,
      // and only versionSpecified tells them apart.
      get { return _version ?? ""; }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      // Assigning null through the version setter has the same effect as setting versionSpecified
      // to false: the backing field is null and tag 1 is skipped on write.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    private uint? _serialize_type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serialize_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint serialize_type
    {
      get { return _serialize_type ?? default(uint); }
      // Any assignment, 0 included, makes serialize_type present, so a deliberate 0 is written
      // while an untouched field is not.
      set { _serialize_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool serialize_typeSpecified
    {
      get { return _serialize_type != null; }
      set { if (value == (_serialize_type== null)) _serialize_type= value ? this.serialize_type : (uint?)null; }
    }
    /// <summary>
    /// protobuf-net looks up ShouldSerialize plus the member name and calls it before writing, so
    /// an absent serialize_type is left out instead of being written as 0.
    /// </summary>
    private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
    /// <summary>
    /// Reset goes through the Specified setter: with a value present, false equals (field == null),
    /// so the field becomes null; with none present nothing changes.
    /// </summary>
    private void Resetserialize_type() { serialize_typeSpecified = false; }
    private uint? _max_index;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"max_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint max_index
    {
      // An absent max_index and a stored 0 read the same here, and only max_indexSpecified
      // separates them; as a uint varint, 127 fits in one byte and 128 needs two.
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
    /// Readonly with only a getter, so the list object is never replaced: decoding appends
    /// HeroRecord rows in wire order, and merging more data into an existing instance adds to the
    /// rows already there.
    /// </summary>
    private readonly global::System.Collections.Generic.List<HeroRecord> _records = new global::System.Collections.Generic.List<HeroRecord>();
    /// <summary>
    /// Repeated members have no Specified pair: an empty list writes nothing, and each element is
    /// written as its own length-delimited message under tag 4.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<HeroRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Holds values under tags this contract doesn't declare, created lazily when such data is
    /// read, so they are written back out if the Hero is serialized again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroRecord")]
  public partial class HeroRecord : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A row can carry any subset of its columns; absent ints read as 0 and absent strings as
    /// empty, so consumers that must tell missing from zero have to check the Specified properties.
    /// </summary>
    public HeroRecord() {}
  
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
      // Traced: on a fresh row record_keySpecified is false; record_key = 12 makes it true;
      // record_keySpecified = false stores null and record_key reads 0; setting it true again
      // stores 0, not 12.
      set { if (value == (_record_key== null)) _record_key= value ? this.record_key : (int?)null; }
    }
    private bool ShouldSerializerecord_key() { return record_keySpecified; }
    private void Resetrecord_key() { record_keySpecified = false; }
    private int? _summon_soul_num;
    /// <summary>
    /// The tag number, not the property name, identifies the field on the wire: renaming
    /// summon_soul_num leaves the encoding unchanged, while changing the 2 would send existing data
    /// to another member.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"summon_soul_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int summon_soul_num
    {
      get { return _summon_soul_num ?? default(int); }
      set { _summon_soul_num = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool summon_soul_numSpecified
    {
      get { return _summon_soul_num != null; }
      set { if (value == (_summon_soul_num== null)) _summon_soul_num= value ? this.summon_soul_num : (int?)null; }
    }
    private bool ShouldSerializesummon_soul_num() { return summon_soul_numSpecified; }
    private void Resetsummon_soul_num() { summon_soul_numSpecified = false; }
    /// <summary>
    /// Repeated int column with no presence tracking; duplicates and order are kept exactly as
    /// decoded or added.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _fate_id = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// No packing option is set, so each element is written as its own tag 3 and varint: three ids
    /// give three entries, and a negative id takes ten bytes because int values are sign-extended.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"fate_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> fate_id
    {
      get { return _fate_id; }
    }
    private int? _slogan_cv_id;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"slogan_cv_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int slogan_cv_id
    {
      get { return _slogan_cv_id ?? default(int); }
      set { _slogan_cv_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool slogan_cv_idSpecified
    {
      get { return _slogan_cv_id != null; }
      set { if (value == (_slogan_cv_id== null)) _slogan_cv_id= value ? this.slogan_cv_id : (int?)null; }
    }
    private bool ShouldSerializeslogan_cv_id() { return slogan_cv_idSpecified; }
    private void Resetslogan_cv_id() { slogan_cv_idSpecified = false; }
    /// <summary>
    /// A separate list from fate_id, under tag 5; the two are filled and encoded independently, and
    /// nothing here ties their lengths or contents together.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _fate_equip_id = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(5, Name=@"fate_equip_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> fate_equip_id
    {
      get { return _fate_equip_id; }
    }
    /// <summary>
    /// id at tag 6 is a column of its own, distinct from record_key at tag 1; nothing in this class
    /// keeps the two equal or sets one from the other.
    /// </summary>
    private int? _id;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      // Setting idSpecified on an absent id stores 0 and marks it present, so a later write sends
      // id 0 explicitly.
      set { if (value == (_id== null)) _id= value ? this.id : (int?)null; }
    }
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }
    private int? _aptitude;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"aptitude", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int aptitude
    {
      get { return _aptitude ?? default(int); }
      set { _aptitude = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool aptitudeSpecified
    {
      get { return _aptitude != null; }
      // As with every Specified setter here, setting aptitudeSpecified = true when a value is
      // already present does nothing, so the stored aptitude is not reset to 0.
      set { if (value == (_aptitude== null)) _aptitude= value ? this.aptitude : (int?)null; }
    }
    private bool ShouldSerializeaptitude() { return aptitudeSpecified; }
    private void Resetaptitude() { aptitudeSpecified = false; }
    /// <summary>
    /// combo_skill_level and charge_skill_level (tags 8 and 9) accept any int, negatives included;
    /// no range is checked when setting or decoding.
    /// </summary>
    private int? _combo_skill_level;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"combo_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int combo_skill_level
    {
      get { return _combo_skill_level ?? default(int); }
      set { _combo_skill_level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool combo_skill_levelSpecified
    {
      get { return _combo_skill_level != null; }
      set { if (value == (_combo_skill_level== null)) _combo_skill_level= value ? this.combo_skill_level : (int?)null; }
    }
    private bool ShouldSerializecombo_skill_level() { return combo_skill_levelSpecified; }
    private void Resetcombo_skill_level() { combo_skill_levelSpecified = false; }
    private int? _charge_skill_level;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"charge_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int charge_skill_level
    {
      get { return _charge_skill_level ?? default(int); }
      set { _charge_skill_level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool charge_skill_levelSpecified
    {
      get { return _charge_skill_level != null; }
      set { if (value == (_charge_skill_level== null)) _charge_skill_level= value ? this.charge_skill_level : (int?)null; }
    }
    private bool ShouldSerializecharge_skill_level() { return charge_skill_levelSpecified; }
    private void Resetcharge_skill_level() { charge_skill_levelSpecified = false; }
    /// <summary>
    /// Stored as a bare int, not an enum, so whatever number arrives under tag 10 is kept without
    /// validation.
    /// </summary>
    private int? _element_type;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"element_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    private int? _exclusive_weapon;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"exclusive_weapon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int exclusive_weapon
    {
      get { return _exclusive_weapon ?? default(int); }
      set { _exclusive_weapon = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool exclusive_weaponSpecified
    {
      get { return _exclusive_weapon != null; }
      set { if (value == (_exclusive_weapon== null)) _exclusive_weapon= value ? this.exclusive_weapon : (int?)null; }
    }
    private bool ShouldSerializeexclusive_weapon() { return exclusive_weaponSpecified; }
    private void Resetexclusive_weapon() { exclusive_weaponSpecified = false; }
    private int? _talent_id;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"talent_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int talent_id
    {
      get { return _talent_id ?? default(int); }
      set { _talent_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool talent_idSpecified
    {
      get { return _talent_id != null; }
      set { if (value == (_talent_id== null)) _talent_id= value ? this.talent_id : (int?)null; }
    }
    private bool ShouldSerializetalent_id() { return talent_idSpecified; }
    private void Resettalent_id() { talent_idSpecified = false; }
    private int? _levelup_conf_id;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"levelup_conf_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int levelup_conf_id
    {
      get { return _levelup_conf_id ?? default(int); }
      // levelup_conf_id, wake_conf_id and base_skill_conf_id are plain ints; this class does not
      // check them against any other data.
      set { _levelup_conf_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool levelup_conf_idSpecified
    {
      get { return _levelup_conf_id != null; }
      set { if (value == (_levelup_conf_id== null)) _levelup_conf_id= value ? this.levelup_conf_id : (int?)null; }
    }
    private bool ShouldSerializelevelup_conf_id() { return levelup_conf_idSpecified; }
    private void Resetlevelup_conf_id() { levelup_conf_idSpecified = false; }
    /// <summary>
    /// star_max (tag 14) and star_initial (tag 18) are independent optional ints; nothing here
    /// checks one against the other.
    /// </summary>
    private int? _star_max;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"star_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int star_max
    {
      get { return _star_max ?? default(int); }
      set { _star_max = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool star_maxSpecified
    {
      get { return _star_max != null; }
      set { if (value == (_star_max== null)) _star_max= value ? this.star_max : (int?)null; }
    }
    private bool ShouldSerializestar_max() { return star_maxSpecified; }
    private void Resetstar_max() { star_maxSpecified = false; }
    private int? _wake_conf_id;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"wake_conf_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int wake_conf_id
    {
      get { return _wake_conf_id ?? default(int); }
      set { _wake_conf_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool wake_conf_idSpecified
    {
      get { return _wake_conf_id != null; }
      set { if (value == (_wake_conf_id== null)) _wake_conf_id= value ? this.wake_conf_id : (int?)null; }
    }
    private bool ShouldSerializewake_conf_id() { return wake_conf_idSpecified; }
    private void Resetwake_conf_id() { wake_conf_idSpecified = false; }
    /// <summary>
    /// String columns use the Default format, written as length-prefixed UTF-8; for tag 16 the key
    /// (16 &lt;&lt; 3 | 2 = 130) needs two varint bytes, so "abc" costs two key bytes, one length
    /// byte and three data bytes.
    /// </summary>
    private string _name;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name ?? ""; }
      // An assigned empty string still counts as present and goes out as tag 16 with length 0,
      // unlike an absent name, which writes nothing.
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
    private int? _base_skill_conf_id;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"base_skill_conf_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int base_skill_conf_id
    {
      get { return _base_skill_conf_id ?? default(int); }
      set { _base_skill_conf_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool base_skill_conf_idSpecified
    {
      get { return _base_skill_conf_id != null; }
      set { if (value == (_base_skill_conf_id== null)) _base_skill_conf_id= value ? this.base_skill_conf_id : (int?)null; }
    }
    private bool ShouldSerializebase_skill_conf_id() { return base_skill_conf_idSpecified; }
    private void Resetbase_skill_conf_id() { base_skill_conf_idSpecified = false; }
    private int? _star_initial;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"star_initial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int star_initial
    {
      get { return _star_initial ?? default(int); }
      set { _star_initial = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool star_initialSpecified
    {
      get { return _star_initial != null; }
      set { if (value == (_star_initial== null)) _star_initial= value ? this.star_initial : (int?)null; }
    }
    private bool ShouldSerializestar_initial() { return star_initialSpecified; }
    private void Resetstar_initial() { star_initialSpecified = false; }
    private int? _occupation;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"occupation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int occupation
    {
      get { return _occupation ?? default(int); }
      set { _occupation = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool occupationSpecified
    {
      get { return _occupation != null; }
      set { if (value == (_occupation== null)) _occupation= value ? this.occupation : (int?)null; }
    }
    private bool ShouldSerializeoccupation() { return occupationSpecified; }
    private void Resetoccupation() { occupationSpecified = false; }
    private string _icon;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string icon
    {
      get { return _icon ?? ""; }
      set { _icon = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool iconSpecified
    {
      get { return _icon != null; }
      // icon and occupation_icon are stored exactly as assigned; the getters replace only null, so
      // an empty or whitespace value comes back unchanged and is still written.
      set { if (value == (_icon== null)) _icon= value ? this.icon : (string)null; }
    }
    private bool ShouldSerializeicon() { return iconSpecified; }
    private void Reseticon() { iconSpecified = false; }
    private string _occupation_icon;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"occupation_icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string occupation_icon
    {
      get { return _occupation_icon ?? ""; }
      set { _occupation_icon = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool occupation_iconSpecified
    {
      get { return _occupation_icon != null; }
      set { if (value == (_occupation_icon== null)) _occupation_icon= value ? this.occupation_icon : (string)null; }
    }
    private bool ShouldSerializeoccupation_icon() { return occupation_iconSpecified; }
    private void Resetoccupation_icon() { occupation_iconSpecified = false; }
    private int? _clone_soul_num;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"clone_soul_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int clone_soul_num
    {
      // clone_soul_num (tag 22) and summon_soul_num (tag 2) are independent ints; either may be
      // absent, and an absent one reads as 0.
      get { return _clone_soul_num ?? default(int); }
      set { _clone_soul_num = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool clone_soul_numSpecified
    {
      get { return _clone_soul_num != null; }
      set { if (value == (_clone_soul_num== null)) _clone_soul_num= value ? this.clone_soul_num : (int?)null; }
    }
    private bool ShouldSerializeclone_soul_num() { return clone_soul_numSpecified; }
    private void Resetclone_soul_num() { clone_soul_numSpecified = false; }
    private int? _hero_finish;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"hero_finish", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hero_finish
    {
      get { return _hero_finish ?? default(int); }
      // Assigning hero_finish = 0 differs from leaving it unset: the first writes a two-byte key
      // (23 << 3 = 184) and a one-byte 0, while the second writes nothing.
      set { _hero_finish = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hero_finishSpecified
    {
      get { return _hero_finish != null; }
      set { if (value == (_hero_finish== null)) _hero_finish= value ? this.hero_finish : (int?)null; }
    }
    private bool ShouldSerializehero_finish() { return hero_finishSpecified; }
    private void Resethero_finish() { hero_finishSpecified = false; }
    private string _leader_desc;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"leader_desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string leader_desc
    {
      // leader_desc, asst_desc and desc (tags 24 to 26) follow the same string pattern; a row
      // lacking one yields "" rather than null from its getter.
      get { return _leader_desc ?? ""; }
      set { _leader_desc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool leader_descSpecified
    {
      get { return _leader_desc != null; }
      set { if (value == (_leader_desc== null)) _leader_desc= value ? this.leader_desc : (string)null; }
    }
    private bool ShouldSerializeleader_desc() { return leader_descSpecified; }
    private void Resetleader_desc() { leader_descSpecified = false; }
    private string _asst_desc;
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"asst_desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string asst_desc
    {
      get { return _asst_desc ?? ""; }
      set { _asst_desc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool asst_descSpecified
    {
      get { return _asst_desc != null; }
      set { if (value == (_asst_desc== null)) _asst_desc= value ? this.asst_desc : (string)null; }
    }
    private bool ShouldSerializeasst_desc() { return asst_descSpecified; }
    private void Resetasst_desc() { asst_descSpecified = false; }
    private string _desc;
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string desc
    {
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
    private int? _can_output;
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"can_output", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int can_output
    {
      // can_output is an int, not a bool, so any number assigned or decoded, negative or greater
      // than 1, is kept as is.
      get { return _can_output ?? default(int); }
      set { _can_output = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool can_outputSpecified
    {
      get { return _can_output != null; }
      set { if (value == (_can_output== null)) _can_output= value ? this.can_output : (int?)null; }
    }
    private bool ShouldSerializecan_output() { return can_outputSpecified; }
    private void Resetcan_output() { can_outputSpecified = false; }
    private int? _race;
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"race", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int race
    {
      get { return _race ?? default(int); }
      set { _race = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool raceSpecified
    {
      get { return _race != null; }
      set { if (value == (_race== null)) _race= value ? this.race : (int?)null; }
    }
    private bool ShouldSerializerace() { return raceSpecified; }
    private void Resetrace() { raceSpecified = false; }
    /// <summary>
    /// Tags in HeroRecord run from 1 to 35 without gaps; a new column needs an unused number, since
    /// reusing one would make previously encoded values decode into the new member.
    /// </summary>
    private int? _tree_index;
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"tree_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int tree_index
    {
      get { return _tree_index ?? default(int); }
      set { _tree_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool tree_indexSpecified
    {
      get { return _tree_index != null; }
      set { if (value == (_tree_index== null)) _tree_index= value ? this.tree_index : (int?)null; }
    }
    private bool ShouldSerializetree_index() { return tree_indexSpecified; }
    private void Resettree_index() { tree_indexSpecified = false; }
    private int? _debuff_resist;
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"debuff_resist", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// cv_id here and the cv string at tag 35 are separate fields with separate presence; setting
    /// one leaves the other absent.
    /// </summary>
    private int? _cv_id;
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"cv_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cv_id
    {
      get { return _cv_id ?? default(int); }
      set { _cv_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cv_idSpecified
    {
      get { return _cv_id != null; }
      set { if (value == (_cv_id== null)) _cv_id= value ? this.cv_id : (int?)null; }
    }
    private bool ShouldSerializecv_id() { return cv_idSpecified; }
    private void Resetcv_id() { cv_idSpecified = false; }
    private int? _sex;
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sex
    {
      // sex and faction (tags 32 and 33) use the same varint encoding; from tag 16 up every key
      // takes two bytes, since tag << 3 is at least 128.
      get { return _sex ?? default(int); }
      set { _sex = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sexSpecified
    {
      get { return _sex != null; }
      set { if (value == (_sex== null)) _sex= value ? this.sex : (int?)null; }
    }
    private bool ShouldSerializesex() { return sexSpecified; }
    private void Resetsex() { sexSpecified = false; }
    private int? _faction;
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"faction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int faction
    {
      get { return _faction ?? default(int); }
      set { _faction = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool factionSpecified
    {
      get { return _faction != null; }
      set { if (value == (_faction== null)) _faction= value ? this.faction : (int?)null; }
    }
    private bool ShouldSerializefaction() { return factionSpecified; }
    private void Resetfaction() { factionSpecified = false; }
    /// <summary>
    /// The third repeated int list, at tag 34; like fate_id it has no Specified property, and only
    /// emptying it makes it write nothing again.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _ais = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(34, Name=@"ais", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> ais
    {
      get { return _ais; }
    }
    private string _cv;
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"cv", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string cv
    {
      // Like the other strings, cv is null-backed, so assigning null rather than "" marks it
      // absent again.
      get { return _cv ?? ""; }
      set { _cv = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cvSpecified
    {
      get { return _cv != null; }
      set { if (value == (_cv== null)) _cv= value ? this.cv : (string)null; }
    }
    private bool ShouldSerializecv() { return cvSpecified; }
    private void Resetcv() { cvSpecified = false; }
    /// <summary>
    /// Unknown fields are kept here per instance, so tags beyond the 35 declared survive when a
    /// HeroRecord is read and serialized again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// createIfMissing false returns the stored object or null; true has
    /// Extensible.GetExtensionObject allocate it on the first call.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroStruct")]
  public partial class HeroStruct : global::ProtoBuf.IExtensible
  {
    public HeroStruct() {}
  
    /// <summary>
    /// HeroStruct declares no members, so any field decoded into it ends up in this extension slot.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
