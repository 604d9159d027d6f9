/*
 * Holds a protobuf-net table whose rows are richer than the others. BattleSkillGrowth carries
 * header values and an ordered list of BattleSkillGrowthRecord rows, and each row combines
 * optional scalars with a string list and a list of BattleSkillGrowthStruct.Effects entries.
 * BattleSkillGrowthStruct holds that nested Effects contract, whose optional integers follow the
 * same presence scheme. A null backing field means absent, getters return 0, 0f or "" instead,
 * Specified properties toggle presence, and ShouldSerialize methods keep absent values out of the
 * output. Every type keeps an extension store.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleSkillGrowth")]
  public partial class BattleSkillGrowth : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Starts with the header fields absent and an empty records list.
    /// </summary>
    public BattleSkillGrowth() {}
  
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
      // Turning versionSpecified on for a missing version stores "" as present, and turning it off
      // drops the stored text.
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
      // Example: an absent max_index and a stored 0 both read 0, but only the stored 0 makes
      // ShouldSerializemax_index return true and writes field 3.
      set { if (value == (_max_index== null)) _max_index= value ? this.max_index : (uint?)null; }
    }
    private bool ShouldSerializemax_index() { return max_indexSpecified; }
    private void Resetmax_index() { max_indexSpecified = false; }
    /// <summary>
    /// Rows read from data are appended in wire order to this single list, which is never null and
    /// never replaced.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BattleSkillGrowthRecord> _records = new global::System.Collections.Generic.List<BattleSkillGrowthRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BattleSkillGrowthRecord> records
    {
      get { return _records; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleSkillGrowthRecord")]
  public partial class BattleSkillGrowthRecord : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// New rows start with every scalar absent and both lists empty.
    /// </summary>
    public BattleSkillGrowthRecord() {}
  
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
    private int? _level;
    /// <summary>
    /// level is independent of id, and nothing in this type links rows together or checks that an
    /// id and level pair is unique.
    /// </summary>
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
    private int? _element_damage_switch;
    /// <summary>
    /// element_damage_switch is stored as an int, not a bool, so any integer is kept as given. It
    /// reads 0 when absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"element_damage_switch", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int element_damage_switch
    {
      get { return _element_damage_switch ?? default(int); }
      set { _element_damage_switch = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool element_damage_switchSpecified
    {
      get { return _element_damage_switch != null; }
      set { if (value == (_element_damage_switch== null)) _element_damage_switch= value ? this.element_damage_switch : (int?)null; }
    }
    private bool ShouldSerializeelement_damage_switch() { return element_damage_switchSpecified; }
    private void Resetelement_damage_switch() { element_damage_switchSpecified = false; }
    /// <summary>
    /// motion_id follows the same int presence scheme. A negative motion_id is written as a
    /// ten-byte varint because TwosComplement skips zigzag.
    /// </summary>
    private int? _motion_id;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"motion_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int motion_id
    {
      get { return _motion_id ?? default(int); }
      set { _motion_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool motion_idSpecified
    {
      get { return _motion_id != null; }
      set { if (value == (_motion_id== null)) _motion_id= value ? this.motion_id : (int?)null; }
    }
    private bool ShouldSerializemotion_id() { return motion_idSpecified; }
    private void Resetmotion_id() { motion_idSpecified = false; }
    /// <summary>
    /// Repeated string field 6 has no presence flag. Each element is written as its own
    /// length-prefixed entry in list order, and an empty list writes nothing. Strings read from
    /// data are appended after any already in the list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _parameters = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(6, Name=@"parameters", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> parameters
    {
      // Get-only: callers edit the list in place, and the serializer does the same when reading.
      get { return _parameters; }
    }
    /// <summary>
    /// Field 7 holds repeated embedded messages. Each Effects entry is written as a length-prefixed
    /// nested message carrying only its present fields, and order is kept across a round trip.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BattleSkillGrowthStruct.Effects> _effects = new global::System.Collections.Generic.List<BattleSkillGrowthStruct.Effects>();
    [global::ProtoBuf.ProtoMember(7, Name=@"effects", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BattleSkillGrowthStruct.Effects> effects
    {
      // The same list instance lasts for the object's lifetime, so references held by callers stay
      // in step with what gets serialized.
      get { return _effects; }
    }
    /// <summary>
    /// sp_cost reads 0 when absent, but assigning 0 still marks it present and writes field 8.
    /// </summary>
    private int? _sp_cost;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"sp_cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sp_cost
    {
      get { return _sp_cost ?? default(int); }
      set { _sp_cost = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sp_costSpecified
    {
      get { return _sp_cost != null; }
      set { if (value == (_sp_cost== null)) _sp_cost= value ? this.sp_cost : (int?)null; }
    }
    private bool ShouldSerializesp_cost() { return sp_costSpecified; }
    private void Resetsp_cost() { sp_costSpecified = false; }
    /// <summary>
    /// A nullable float stored with FixedSize, so once present, field 9 takes four bytes of payload
    /// whether cd is 0f or 3.5f.
    /// </summary>
    private float? _cd;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"cd", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float cd
    {
      get { return _cd ?? default(float); }
      set { _cd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cdSpecified
    {
      get { return _cd != null; }
      // On an absent cd, setting cdSpecified to true stores 0f. On a present cd, setting it to
      // false nulls the value, and the getter falls back to 0f.
      set { if (value == (_cd== null)) _cd= value ? this.cd : (float?)null; }
    }
    private bool ShouldSerializecd() { return cdSpecified; }
    private void Resetcd() { cdSpecified = false; }
    /// <summary>
    /// Per-row store for fields this record does not declare.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleSkillGrowthStruct")]
  public partial class BattleSkillGrowthStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Declares no data of its own and only scopes the nested Effects contract used by
    /// BattleSkillGrowthRecord.effects.
    /// </summary>
    public BattleSkillGrowthStruct() {}
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Effects")]
    public partial class Effects : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Each entry starts with index, elock, eid and count all absent.
      /// </summary>
      public Effects() {}
    
      private int? _index;
      /// <summary>
      /// index is an optional field 1 inside each entry, separate from the entry's position in the
      /// effects list, and nothing here keeps the two in step.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int index
      {
        get { return _index ?? default(int); }
        set { _index = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool indexSpecified
      {
        get { return _index != null; }
        set { if (value == (_index== null)) _index= value ? this.index : (int?)null; }
      }
      private bool ShouldSerializeindex() { return indexSpecified; }
      private void Resetindex() { indexSpecified = false; }
      /// <summary>
      /// elock uses the same nullable scheme: absent reads as 0, and elockSpecified tells absent
      /// from a real 0.
      /// </summary>
      private int? _elock;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"elock", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int elock
      {
        get { return _elock ?? default(int); }
        set { _elock = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool elockSpecified
      {
        get { return _elock != null; }
        set { if (value == (_elock== null)) _elock= value ? this.elock : (int?)null; }
      }
      private bool ShouldSerializeelock() { return elockSpecified; }
      private void Resetelock() { elockSpecified = false; }
      /// <summary>
      /// eid is field 3 of the nested message. Field numbers are scoped to Effects, so they do not
      /// clash with the record's own field 3.
      /// </summary>
      private int? _eid;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"eid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int eid
      {
        get { return _eid ?? default(int); }
        set { _eid = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool eidSpecified
      {
        get { return _eid != null; }
        set { if (value == (_eid== null)) _eid= value ? this.eid : (int?)null; }
      }
      private bool ShouldSerializeeid() { return eidSpecified; }
      private void Reseteid() { eidSpecified = false; }
      /// <summary>
      /// count may be set to any int, including 0 or a negative value, and a negative count such as
      /// -1 costs ten bytes on the wire.
      /// </summary>
      private int? _count;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int count
      {
        get { return _count ?? default(int); }
        set { _count = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool countSpecified
      {
        get { return _count != null; }
        // Example: with count absent, countSpecified = true makes count present with 0, and
        // countSpecified = false then returns it to absent.
        set { if (value == (_count== null)) _count= value ? this.count : (int?)null; }
      }
      private bool ShouldSerializecount() { return countSpecified; }
      private void Resetcount() { countSpecified = false; }
      /// <summary>
      /// Each Effects entry keeps its own extension store, so unknown fields inside one entry are
      /// written out again with that entry.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Extension store for BattleSkillGrowthStruct itself, separate from the stores of its Effects
    /// entries.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
