/*
 * Holds the protobuf-net contracts for a scene-resource table: a container with version,
 * serialize_type and max_index headers and a repeated list of records. Each record carries
 * record_key, id, the strings res_name, minimap_name and aim, and an int battle_events. String
 * fields return "" and numeric fields 0 when absent. A per-field Specified flag, ShouldSerialize
 * method and Reset method all read the same nullable backing field, which decides whether the
 * field is written. Records are appended in place during deserialization, and unrecognized tags
 * are kept in each object's extension storage.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattlesceneRes")]
  public partial class BattlesceneRes : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// All fields start absent and the records list empty, so a new object round-trips as an empty
    /// message.
    /// </summary>
    public BattlesceneRes() {}
  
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
      // Turning the flag on for an absent version stores "" and makes it present, and turning it
      // off stores null. A request that matches the current state is ignored.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    /// <summary>
    /// protobuf-net consults this by name before writing tag 1.
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    /// <summary>
    /// Clears version back to absent through the flag setter.
    /// </summary>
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
      // Example: with _serialize_type holding 5, setting false compares false with false and
      // stores null, so the getter returns 0 and tag 2 is no longer written.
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
      // Setting true on an absent max_index stores 0 and marks it present.
      set { if (value == (_max_index== null)) _max_index= value ? this.max_index : (uint?)null; }
    }
    private bool ShouldSerializemax_index() { return max_indexSpecified; }
    private void Resetmax_index() { max_indexSpecified = false; }
    /// <summary>
    /// Never null and never replaced; deserialization adds each BattlesceneResRecord to this list
    /// in the order read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BattlesceneResRecord> _records = new global::System.Collections.Generic.List<BattlesceneResRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BattlesceneResRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Collects unknown-tag fields for round-tripping; null until first needed.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattlesceneResRecord")]
  public partial class BattlesceneResRecord : global::ProtoBuf.IExtensible
  {
    public BattlesceneResRecord() {}
  
    /// <summary>
    /// Tag 1, a varint int read as 0 when absent; record_keySpecified shows whether it was sent.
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
    /// Strings default to "" rather than null when absent, so callers never get null from res_name,
    /// minimap_name or aim.
    /// </summary>
    private string _res_name;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"res_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string res_name
    {
      get { return _res_name ?? ""; }
      set { _res_name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool res_nameSpecified
    {
      get { return _res_name != null; }
      // Setting true on an absent res_name stores "", which is then written as an empty string
      // under tag 3.
      set { if (value == (_res_name== null)) _res_name= value ? this.res_name : (string)null; }
    }
    private bool ShouldSerializeres_name() { return res_nameSpecified; }
    private void Resetres_name() { res_nameSpecified = false; }
    /// <summary>
    /// Tag 4 follows the same optional-string rules as res_name.
    /// </summary>
    private string _minimap_name;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"minimap_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string minimap_name
    {
      get { return _minimap_name ?? ""; }
      set { _minimap_name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool minimap_nameSpecified
    {
      get { return _minimap_name != null; }
      set { if (value == (_minimap_name== null)) _minimap_name= value ? this.minimap_name : (string)null; }
    }
    private bool ShouldSerializeminimap_name() { return minimap_nameSpecified; }
    private void Resetminimap_name() { minimap_nameSpecified = false; }
    /// <summary>
    /// Tag 5; aimSpecified separates an absent aim from one sent as an empty string.
    /// </summary>
    private string _aim;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"aim", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string aim
    {
      get { return _aim ?? ""; }
      set { _aim = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool aimSpecified
    {
      get { return _aim != null; }
      set { if (value == (_aim== null)) _aim= value ? this.aim : (string)null; }
    }
    private bool ShouldSerializeaim() { return aimSpecified; }
    private void Resetaim() { aimSpecified = false; }
    /// <summary>
    /// battle_events is the only numeric field after the strings, at tag 6 with TwosComplement
    /// encoding, so negative values take ten bytes.
    /// </summary>
    private int? _battle_events;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"battle_events", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int battle_events
    {
      get { return _battle_events ?? default(int); }
      set { _battle_events = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool battle_eventsSpecified
    {
      get { return _battle_events != null; }
      // Setting true when the field is already present does nothing, so the stored number is kept.
      set { if (value == (_battle_events== null)) _battle_events= value ? this.battle_events : (int?)null; }
    }
    /// <summary>
    /// Skips tag 6 on write while battle_events is absent, so absent and 0 stay distinct after a
    /// round trip.
    /// </summary>
    private bool ShouldSerializebattle_events() { return battle_eventsSpecified; }
    private void Resetbattle_events() { battle_eventsSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit IExtensible member; protobuf-net calls it to fetch or create the storage for
    /// unknown fields.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattlesceneResStruct")]
  public partial class BattlesceneResStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds no members, so any field read into it lives only in its extension object.
    /// </summary>
    public BattlesceneResStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
