/*
 * Describes an npc-group table as protobuf-net contracts: a container with version, serialize_type
 * and max_index headers and a repeated record list. Each record carries record_key, id, a repeated
 * npc int list, ai_group, level and five float factors. Scalars sit in nullable fields, so
 * presence is tracked apart from value: getters return 0, 0f or "" for absent fields, while the
 * Specified, ShouldSerialize and Reset members test or clear that same field. Deserializing fills
 * the container's records list and each record's npc list in place, and unknown tags are kept in
 * extension storage for a lossless round trip.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattlesceneNpcgroup")]
  public partial class BattlesceneNpcgroup : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A new container has all headers absent and an empty record list, so serializing it produces
    /// an empty message.
    /// </summary>
    public BattlesceneNpcgroup() {}
  
    /// <summary>
    /// Backing store for tag 1; null is the absent state that versionSpecified and
    /// ShouldSerializeversion report.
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
      // Example: with _version null, setting true compares true with true and stores this.version,
      // which is "", so tag 1 will be written as an empty string; setting false then compares
      // false with false and puts null back.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    private uint? _serialize_type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serialize_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint serialize_type
    {
      // Falls back to 0 when absent, so a 0 read here may mean the value was never sent.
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
      // Setting false throws away any stored max_index, so the getter then returns 0 and tag 3 is
      // skipped on write.
      set { if (value == (_max_index== null)) _max_index= value ? this.max_index : (uint?)null; }
    }
    private bool ShouldSerializemax_index() { return max_indexSpecified; }
    private void Resetmax_index() { max_indexSpecified = false; }
    /// <summary>
    /// Readonly list: callers change its contents but cannot replace it. protobuf-net appends each
    /// decoded record, so reading the same data twice into one container yields every record twice.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BattlesceneNpcgroupRecord> _records = new global::System.Collections.Generic.List<BattlesceneNpcgroupRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BattlesceneNpcgroupRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Stores fields with unrecognized tags so they are written back unchanged; GetExtensionObject
    /// creates it lazily.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattlesceneNpcgroupRecord")]
  public partial class BattlesceneNpcgroupRecord : global::ProtoBuf.IExtensible
  {
    public BattlesceneNpcgroupRecord() {}
  
    /// <summary>
    /// Optional int at tag 1 written as a varint; like every scalar here it reads as 0 when absent.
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
    /// Repeated tag 3 with no packing requested, so each npc id is written with its own tag; an
    /// empty list writes nothing and reads back as empty, never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _npc = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"npc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> npc
    {
      // The same list instance is returned for the object's whole life, so entries are changed
      // through it rather than by assignment.
      get { return _npc; }
    }
    private int? _ai_group;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ai_group", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ai_group
    {
      // An absent ai_group and an explicit 0 both read as 0; only ai_groupSpecified tells them
      // apart.
      get { return _ai_group ?? default(int); }
      set { _ai_group = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ai_groupSpecified
    {
      get { return _ai_group != null; }
      set { if (value == (_ai_group== null)) _ai_group= value ? this.ai_group : (int?)null; }
    }
    private bool ShouldSerializeai_group() { return ai_groupSpecified; }
    private void Resetai_group() { ai_groupSpecified = false; }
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
    /// The five factors share one layout: a nullable float, written FixedSize as four bytes plus
    /// the tag whatever the value, so 1.5f and 0f cost the same.
    /// </summary>
    private float? _hp_factor;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"hp_factor", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float hp_factor
    {
      // Absent reads as 0f, so a value multiplied by an unset factor becomes 0 unless
      // hp_factorSpecified is checked first.
      get { return _hp_factor ?? default(float); }
      set { _hp_factor = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hp_factorSpecified
    {
      get { return _hp_factor != null; }
      // Setting true on an absent factor stores 0f and marks it present, so tag 6 is then written
      // with 0f.
      set { if (value == (_hp_factor== null)) _hp_factor= value ? this.hp_factor : (float?)null; }
    }
    private bool ShouldSerializehp_factor() { return hp_factorSpecified; }
    private void Resethp_factor() { hp_factorSpecified = false; }
    private float? _atk_factor;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"atk_factor", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float atk_factor
    {
      get { return _atk_factor ?? default(float); }
      set { _atk_factor = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool atk_factorSpecified
    {
      get { return _atk_factor != null; }
      set { if (value == (_atk_factor== null)) _atk_factor= value ? this.atk_factor : (float?)null; }
    }
    private bool ShouldSerializeatk_factor() { return atk_factorSpecified; }
    private void Resetatk_factor() { atk_factorSpecified = false; }
    private float? _def_factor;
    /// <summary>
    /// Tag 8 follows the same FixedSize float rule as tags 6 and 7.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"def_factor", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float def_factor
    {
      get { return _def_factor ?? default(float); }
      set { _def_factor = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool def_factorSpecified
    {
      get { return _def_factor != null; }
      set { if (value == (_def_factor== null)) _def_factor= value ? this.def_factor : (float?)null; }
    }
    private bool ShouldSerializedef_factor() { return def_factorSpecified; }
    private void Resetdef_factor() { def_factorSpecified = false; }
    private float? _crt_factor;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"crt_factor", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float crt_factor
    {
      get { return _crt_factor ?? default(float); }
      set { _crt_factor = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool crt_factorSpecified
    {
      get { return _crt_factor != null; }
      set { if (value == (_crt_factor== null)) _crt_factor= value ? this.crt_factor : (float?)null; }
    }
    private bool ShouldSerializecrt_factor() { return crt_factorSpecified; }
    private void Resetcrt_factor() { crt_factorSpecified = false; }
    private float? _tou_factor;
    /// <summary>
    /// Tag 10 is the highest member tag; any other tag read from the wire lands in the extension
    /// object.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"tou_factor", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float tou_factor
    {
      get { return _tou_factor ?? default(float); }
      set { _tou_factor = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool tou_factorSpecified
    {
      get { return _tou_factor != null; }
      set { if (value == (_tou_factor== null)) _tou_factor= value ? this.tou_factor : (float?)null; }
    }
    /// <summary>
    /// Returns false while _tou_factor is null, so an unset tou_factor is omitted rather than
    /// written as 0f.
    /// </summary>
    private bool ShouldSerializetou_factor() { return tou_factorSpecified; }
    private void Resettou_factor() { tou_factorSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Reachable only through an IExtensible reference because it is implemented explicitly.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattlesceneNpcgroupStruct")]
  public partial class BattlesceneNpcgroupStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Has no members of its own, so anything read into it is held entirely in extension storage.
    /// </summary>
    public BattlesceneNpcgroupStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
