/*
 * Defines a container, HeroWakeNew, with the same header fields as the other tables and a repeated
 * list of HeroWakeNewRecord rows. Each row holds optional integer amounts and one string
 * description. Reading a message fills the header, then appends one row per records entry. Writing
 * emits only members whose backing field is non-null, so absent values stay absent across a round
 * trip instead of turning into zeros. HeroWakeNewStruct has no fields and only carries extension
 * storage.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroWakeNew")]
  public partial class HeroWakeNew : global::ProtoBuf.IExtensible
  {
    public HeroWakeNew() {}
  
    /// <summary>
    /// Uses the same header names and tags 1 to 3 as HeroWake, so the header part of either message
    /// reads back the same in the other; the row contracts differ.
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
      // Setting true on an absent version stores ""; setting false on a present one nulls it;
      // otherwise nothing changes.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    private uint? _serialize_type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serialize_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint serialize_type
    {
      // serialize_type is a uint, so a negative int cannot be assigned without a cast; an absent
      // value reads as 0.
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
      // Reads 0 when absent, which is indistinguishable from a written 0 without
      // max_indexSpecified.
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
    /// Getter-only and created here, so a read appends to it; clear it before reusing an instance
    /// for another message.
    /// </summary>
    private readonly global::System.Collections.Generic.List<HeroWakeNewRecord> _records = new global::System.Collections.Generic.List<HeroWakeNewRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<HeroWakeNewRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// The container's extension storage is separate from each row's, so unknown header fields and
    /// unknown row fields are each kept at their own level.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroWakeNewRecord")]
  public partial class HeroWakeNewRecord : global::ProtoBuf.IExtensible
  {
    public HeroWakeNewRecord() {}
  
    private int? _record_key;
    /// <summary>
    /// Negative keys encode in ten bytes under TwosComplement.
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
    /// <summary>
    /// id and level use fields 2 and 3, as in HeroWakeRecord; reading either as 0 does not prove it
    /// was written.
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
    /// soul_need is field 4 here but field 5 in HeroWakeRecord. The numbers, not the names,
    /// identify fields on the wire, so the bytes of one row type do not read correctly as the
    /// other.
    /// </summary>
    private int? _soul_need;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"soul_need", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// <summary>
    /// hp_inc, atk_inc and def_inc are separate optional fields 5 to 7; an absent one reads as 0
    /// through its getter.
    /// </summary>
    private int? _hp_inc;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"hp_inc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    private int? _atk_inc;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"atk_inc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    private int? _def_inc;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"def_inc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// gold_need reads 0 when absent; only gold_needSpecified shows whether the row stated it.
    /// </summary>
    private int? _gold_need;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"gold_need", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gold_need
    {
      get { return _gold_need ?? default(int); }
      set { _gold_need = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool gold_needSpecified
    {
      get { return _gold_need != null; }
      set { if (value == (_gold_need== null)) _gold_need= value ? this.gold_need : (int?)null; }
    }
    private bool ShouldSerializegold_need() { return gold_needSpecified; }
    private void Resetgold_need() { gold_needSpecified = false; }
    /// <summary>
    /// A plain int with no range check, so any value, including a negative one, is stored and
    /// written as given.
    /// </summary>
    private int? _upgrade_skill_type;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"upgrade_skill_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int upgrade_skill_type
    {
      get { return _upgrade_skill_type ?? default(int); }
      set { _upgrade_skill_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool upgrade_skill_typeSpecified
    {
      get { return _upgrade_skill_type != null; }
      // Same toggle rule as the other Specified setters: true on an absent value stores 0, and
      // false on a present one clears it.
      set { if (value == (_upgrade_skill_type== null)) _upgrade_skill_type= value ? this.upgrade_skill_type : (int?)null; }
    }
    private bool ShouldSerializeupgrade_skill_type() { return upgrade_skill_typeSpecified; }
    private void Resetupgrade_skill_type() { upgrade_skill_typeSpecified = false; }
    /// <summary>
    /// Reads "" when absent; an explicit empty description is still written because the backing
    /// field is non-null.
    /// </summary>
    private string _upgrade_skill_desc;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"upgrade_skill_desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string upgrade_skill_desc
    {
      get { return _upgrade_skill_desc ?? ""; }
      set { _upgrade_skill_desc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool upgrade_skill_descSpecified
    {
      get { return _upgrade_skill_desc != null; }
      // Setting true on an absent description stores "" and marks it present for output.
      set { if (value == (_upgrade_skill_desc== null)) _upgrade_skill_desc= value ? this.upgrade_skill_desc : (string)null; }
    }
    private bool ShouldSerializeupgrade_skill_desc() { return upgrade_skill_descSpecified; }
    private void Resetupgrade_skill_desc() { upgrade_skill_descSpecified = false; }
    /// <summary>
    /// Holds this row's unknown fields and is created on the first request with createIfMissing
    /// true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroWakeNewStruct")]
  public partial class HeroWakeNewStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Has no fields, so everything read into it lands in the extension object below.
    /// </summary>
    public HeroWakeNewStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
