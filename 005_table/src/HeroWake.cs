/*
 * Describes a table of the same shape. HeroWake carries version, serialize_type, max_index and a
 * repeated list of HeroWakeRecord rows. Each row mixes optional signed integers and two strings
 * with a repeated list of Battle_attr_fix_add pairs, an id and a value, declared inside
 * HeroWakeStruct. Reading fills the container, then each row, then each row's pair list. On
 * writing, only members with a non-null backing field are emitted, and unknown field numbers at
 * every level stay in that level's own extension object.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroWake")]
  public partial class HeroWake : global::ProtoBuf.IExtensible
  {
    public HeroWake() {}
  
    /// <summary>
    /// Same presence rule as every scalar here: null means absent, and the Specified property
    /// reports exactly this null check.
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
      // With _version null, setting true stores "" and marks it present. Setting false on a
      // present string nulls it, and repeating the current state does nothing.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    private uint? _serialize_type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serialize_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint serialize_type
    {
      // Returns 0 when absent; check serialize_typeSpecified when 0 is itself a meaningful value.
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
    /// Never null and has no setter, so deserializing appends rows. Reusing an instance for a
    /// second read keeps the old rows unless the list is cleared first.
    /// </summary>
    private readonly global::System.Collections.Generic.List<HeroWakeRecord> _records = new global::System.Collections.Generic.List<HeroWakeRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<HeroWakeRecord> records
    {
      get { return _records; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroWakeRecord")]
  public partial class HeroWakeRecord : global::ProtoBuf.IExtensible
  {
    public HeroWakeRecord() {}
  
    /// <summary>
    /// record_key reads 0 when absent, so a row with no key and a row keyed 0 look identical unless
    /// record_keySpecified is checked.
    /// </summary>
    private int? _record_key;
    /// <summary>
    /// TwosComplement makes negative keys take ten bytes on the wire, while non-negative ones take
    /// one to five.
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
    /// Unlike the int fields, this string can be made absent again by assigning null through the
    /// public setter, because the setter stores whatever it receives.
    /// </summary>
    private string _hero_bg_sprite_name;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"hero_bg_sprite_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string hero_bg_sprite_name
    {
      get { return _hero_bg_sprite_name ?? ""; }
      set { _hero_bg_sprite_name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hero_bg_sprite_nameSpecified
    {
      get { return _hero_bg_sprite_name != null; }
      // Setting true on an absent name stores "", so an empty name is then written; setting false
      // on a present name drops it from output.
      set { if (value == (_hero_bg_sprite_name== null)) _hero_bg_sprite_name= value ? this.hero_bg_sprite_name : (string)null; }
    }
    private bool ShouldSerializehero_bg_sprite_name() { return hero_bg_sprite_nameSpecified; }
    private void Resethero_bg_sprite_name() { hero_bg_sprite_nameSpecified = false; }
    /// <summary>
    /// soul_need, item_need_id and item_need_num each read 0 when absent. To tell a zero amount
    /// from a missing one, read the matching Specified flag.
    /// </summary>
    private int? _soul_need;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"soul_need", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int soul_need
    {
      get { return _soul_need ?? default(int); }
      set { _soul_need = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool soul_needSpecified
    {
      get { return _soul_need != null; }
      set { if (value == (_soul_need== null)) _soul_need= value ? this.soul_need : (int?)null; }
    }
    private bool ShouldSerializesoul_need() { return soul_needSpecified; }
    private void Resetsoul_need() { soul_needSpecified = false; }
    private int? _item_need_id;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"item_need_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int item_need_id
    {
      get { return _item_need_id ?? default(int); }
      set { _item_need_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool item_need_idSpecified
    {
      get { return _item_need_id != null; }
      set { if (value == (_item_need_id== null)) _item_need_id= value ? this.item_need_id : (int?)null; }
    }
    private bool ShouldSerializeitem_need_id() { return item_need_idSpecified; }
    private void Resetitem_need_id() { item_need_idSpecified = false; }
    private int? _item_need_num;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"item_need_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int item_need_num
    {
      get { return _item_need_num ?? default(int); }
      set { _item_need_num = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool item_need_numSpecified
    {
      get { return _item_need_num != null; }
      set { if (value == (_item_need_num== null)) _item_need_num= value ? this.item_need_num : (int?)null; }
    }
    private bool ShouldSerializeitem_need_num() { return item_need_numSpecified; }
    private void Resetitem_need_num() { item_need_numSpecified = false; }
    /// <summary>
    /// passive_skill_id and passive_skill_level are independent optional fields. Either may be
    /// present without the other, and nothing here checks that they are set together.
    /// </summary>
    private int? _passive_skill_id;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"passive_skill_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int passive_skill_id
    {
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
    private int? _passive_skill_level;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"passive_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int passive_skill_level
    {
      get { return _passive_skill_level ?? default(int); }
      set { _passive_skill_level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool passive_skill_levelSpecified
    {
      get { return _passive_skill_level != null; }
      set { if (value == (_passive_skill_level== null)) _passive_skill_level= value ? this.passive_skill_level : (int?)null; }
    }
    private bool ShouldSerializepassive_skill_level() { return passive_skill_levelSpecified; }
    private void Resetpassive_skill_level() { passive_skill_levelSpecified = false; }
    /// <summary>
    /// A repeated message field. Each Battle_attr_fix_add element is written as its own entry with
    /// key (10 &lt;&lt; 3) | 2 = 82, so a row with three pairs produces three such entries. The
    /// list is never null and is appended to on read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<HeroWakeStruct.Battle_attr_fix_add> _battle_attr_fix_add = new global::System.Collections.Generic.List<HeroWakeStruct.Battle_attr_fix_add>();
    [global::ProtoBuf.ProtoMember(10, Name=@"battle_attr_fix_add", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<HeroWakeStruct.Battle_attr_fix_add> battle_attr_fix_add
    {
      get { return _battle_attr_fix_add; }
    }
    private string _attr_name;
    /// <summary>
    /// Fields are matched by number, not by position, so reordering declarations changes nothing on
    /// the wire as long as 11 stays 11.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"attr_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string attr_name
    {
      get { return _attr_name ?? ""; }
      set { _attr_name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool attr_nameSpecified
    {
      get { return _attr_name != null; }
      set { if (value == (_attr_name== null)) _attr_name= value ? this.attr_name : (string)null; }
    }
    private bool ShouldSerializeattr_name() { return attr_nameSpecified; }
    private void Resetattr_name() { attr_nameSpecified = false; }
    /// <summary>
    /// Created only when requested with createIfMissing true, so a row without unknown fields
    /// allocates none.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroWakeStruct")]
  public partial class HeroWakeStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Has no fields of its own and only encloses the pair type; anything read into an instance
    /// goes to its extension object.
    /// </summary>
    public HeroWakeStruct() {}
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Battle_attr_fix_add")]
    public partial class Battle_attr_fix_add : global::ProtoBuf.IExtensible
    {
      public Battle_attr_fix_add() {}
    
      /// <summary>
      /// id and value are each optional, so a pair with only one of them set writes only that one.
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
      private int? _value;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int value
      {
        // Inside this setter, value is the implicit setter parameter rather than the property, so
        // this stores the incoming int.
        get { return _value ?? default(int); }
        set { _value = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool valueSpecified
      {
        get { return _value != null; }
        // Here bare value is the bool parameter, and this.value is the int property being copied.
        // The this. prefix is what selects the int, so it must stay.
        set { if (value == (_value== null)) _value= value ? this.value : (int?)null; }
      }
      private bool ShouldSerializevalue() { return valueSpecified; }
      private void Resetvalue() { valueSpecified = false; }
      /// <summary>
      /// Extension storage for this one pair; unknown fields inside a pair stay with that pair.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Extension storage for HeroWakeStruct itself, separate from the storage in each nested pair.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
