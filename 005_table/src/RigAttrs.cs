/*
 * Declares protobuf-net contracts for an attribute table. RigAttrs holds the header fields
 * version, serialize_type and max_index together with a repeated list of RigAttrsRecord rows. Each
 * row is keyed by an int record_key and carries id, hp, atk, def, critical, toughness and level.
 * Every optional value lives in a nullable backing field, getters return the default when it is
 * absent, and only present fields are written. RigAttrsStruct declares nothing and serializes as
 * an empty message.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RigAttrs")]
  public partial class RigAttrs : global::ProtoBuf.IExtensible
  {
    public RigAttrs() {}
  
    /// <summary>
    /// Header fields 1 to 3 use the same numbers and wire types as the ResourceOutput header.
    /// </summary>
    private string _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      // Returns "" when absent; use versionSpecified to tell a missing version from an explicit
      // empty one.
      get { return _version ?? ""; }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      // Setting true while null stores "" through the getter, making the field present; setting
      // false while it holds a value stores null; repeating the current state is a no-op.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    /// <summary>
    /// When this returns false, the serializer writes no bytes for field 1.
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    private uint? _serialize_type;
    /// <summary>
    /// Written as a plain varint, so 5 takes one byte and 200 takes two.
    /// </summary>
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
      // Turning max_indexSpecified on from absent writes an explicit 0 on the next serialize.
      set { if (value == (_max_index== null)) _max_index= value ? this.max_index : (uint?)null; }
    }
    private bool ShouldSerializemax_index() { return max_indexSpecified; }
    private void Resetmax_index() { max_indexSpecified = false; }
    /// <summary>
    /// The serializer appends incoming rows here, so deserializing into a populated instance
    /// accumulates records.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RigAttrsRecord> _records = new global::System.Collections.Generic.List<RigAttrsRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RigAttrsRecord> records
    {
      // There is no setter; the list exists from construction and is never null.
      get { return _records; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RigAttrsRecord")]
  public partial class RigAttrsRecord : global::ProtoBuf.IExtensible
  {
    public RigAttrsRecord() {}
  
    /// <summary>
    /// record_key is an int on field 1. An absent key reads as 0, indistinguishable from a real key
    /// of 0 unless record_keySpecified is checked.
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
    /// hp, atk, def and level are TwosComplement varints: a value such as 100 takes one byte, and
    /// any negative value takes ten.
    /// </summary>
    private int? _hp;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// <summary>
    /// An hp that was never set is omitted from the output, not written as 0.
    /// </summary>
    private bool ShouldSerializehp() { return hpSpecified; }
    private void Resethp() { hpSpecified = false; }
    private int? _atk;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"atk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"def", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// FixedSize makes a float always take four bytes on the wire, so 0.5 and 1000.25 cost the
    /// same.
    /// </summary>
    private float? _critical;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"critical", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float critical
    {
      // An absent critical reads as 0f; criticalSpecified shows whether that zero was actually
      // stored.
      get { return _critical ?? default(float); }
      set { _critical = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool criticalSpecified
    {
      get { return _critical != null; }
      // Enabling criticalSpecified from absent stores 0f; disabling it drops the value to null.
      set { if (value == (_critical== null)) _critical= value ? this.critical : (float?)null; }
    }
    private bool ShouldSerializecritical() { return criticalSpecified; }
    private void Resetcritical() { criticalSpecified = false; }
    /// <summary>
    /// toughness uses the same four-byte float encoding and presence rules as critical.
    /// </summary>
    private float? _toughness;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"toughness", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float toughness
    {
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
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// Fields with numbers this row does not declare are kept here once the serializer requests
    /// creation, so they survive a round trip.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RigAttrsStruct")]
  public partial class RigAttrsStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// RigAttrsStruct has no members, so any field read into it can only land in its extension
    /// store.
    /// </summary>
    public RigAttrsStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
