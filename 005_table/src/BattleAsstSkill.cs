/*
 * Defines protobuf-net contracts for BattleAsstSkill data: a container of version, serialize_type
 * and max_index fields plus a list of BattleAsstSkillRecord rows. Each row carries integer
 * record_key, id, level, add_bufs and consume_sp fields, float timeout and cd fields, and a
 * repeated remove_bufs list of ints. Optional scalars keep a null backing field for absence and
 * expose a default-valued property, and protobuf-net consults ShouldSerialize to skip the absent
 * ones. Lists are always present, though possibly empty. BattleAsstSkillStruct declares no fields.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleAsstSkill")]
  public partial class BattleAsstSkill : global::ProtoBuf.IExtensible
  {
    public BattleAsstSkill() {}
  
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
      // Setting versionSpecified true only fills a null version with ""; it never clears or
      // replaces a version that is already set.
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
      // max_index uses the same nullable pattern; as a uint it cannot be negative, and an absent
      // value reads as 0.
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
    /// The records list exists from construction and has no setter, so callers fill it with Add,
    /// and decoded rows are appended to it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BattleAsstSkillRecord> _records = new global::System.Collections.Generic.List<BattleAsstSkillRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BattleAsstSkillRecord> records
    {
      get { return _records; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleAsstSkillRecord")]
  public partial class BattleAsstSkillRecord : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A new record has every scalar null and an empty remove_bufs list.
    /// </summary>
    public BattleAsstSkillRecord() {}
  
    private int? _record_key;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"record_key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int record_key
    {
      // Returns 0 for an absent key, so code reading record_key alone cannot tell a missing key
      // from key 0 without record_keySpecified.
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
      // Reads 0 when the record has no level; levelSpecified distinguishes that from an explicit
      // level 0.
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
    private float? _timeout;
    /// <summary>
    /// timeout is written as a fixed four-byte float, and an absent timeout reads as 0f.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"timeout", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float timeout
    {
      get { return _timeout ?? default(float); }
      set { _timeout = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool timeoutSpecified
    {
      get { return _timeout != null; }
      // Setting true on an absent timeout stores 0f, so the record then writes a timeout of 0.
      // Setting false on a timeout of 1.5f clears it, so it is no longer written and reads back as
      // 0f.
      set { if (value == (_timeout== null)) _timeout= value ? this.timeout : (float?)null; }
    }
    private bool ShouldSerializetimeout() { return timeoutSpecified; }
    private void Resettimeout() { timeoutSpecified = false; }
    private int? _add_bufs;
    /// <summary>
    /// add_bufs is a single optional int, unlike remove_bufs below, which holds any number of ints.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"add_bufs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int add_bufs
    {
      get { return _add_bufs ?? default(int); }
      set { _add_bufs = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool add_bufsSpecified
    {
      get { return _add_bufs != null; }
      set { if (value == (_add_bufs== null)) _add_bufs= value ? this.add_bufs : (int?)null; }
    }
    private bool ShouldSerializeadd_bufs() { return add_bufsSpecified; }
    private void Resetadd_bufs() { add_bufsSpecified = false; }
    /// <summary>
    /// This repeated int field is not packed, so each element is written with its own tag 6. An
    /// empty list writes nothing, and because the list has no Specified flag, an empty list and an
    /// absent field are the same.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _remove_bufs = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(6, Name=@"remove_bufs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> remove_bufs
    {
      get { return _remove_bufs; }
    }
    private float? _cd;
    /// <summary>
    /// cd uses tag 7 and FixedSize like timeout, so when present it always takes four bytes plus
    /// its tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"cd", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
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
      set { if (value == (_cd== null)) _cd= value ? this.cd : (float?)null; }
    }
    private bool ShouldSerializecd() { return cdSpecified; }
    private void Resetcd() { cdSpecified = false; }
    private int? _consume_sp;
    /// <summary>
    /// TwosComplement writes a negative consume_sp as a ten-byte varint because the int is
    /// sign-extended to 64 bits; non-negative values below 128 take one byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"consume_sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int consume_sp
    {
      get { return _consume_sp ?? default(int); }
      set { _consume_sp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool consume_spSpecified
    {
      get { return _consume_sp != null; }
      set { if (value == (_consume_sp== null)) _consume_sp= value ? this.consume_sp : (int?)null; }
    }
    private bool ShouldSerializeconsume_sp() { return consume_spSpecified; }
    private void Resetconsume_sp() { consume_spSpecified = false; }
    /// <summary>
    /// Fields that the data carries under tags this record does not declare are kept here. The
    /// object is created on first request with createIfMissing true, so those fields are written
    /// back out with the record.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleAsstSkillStruct")]
  public partial class BattleAsstSkillStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Declares no fields of its own, so all it can hold is whatever lands in its extension object.
    /// </summary>
    public BattleAsstSkillStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
