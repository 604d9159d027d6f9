/*
 * Defines a protobuf-net table: BattleSceneGroup holds header values and an ordered list of
 * BattleSceneGroupRecord rows, and BattleSceneGroupStruct is an empty companion contract. Every
 * optional value sits in a nullable backing field where null means not set. Getters return 0 or ""
 * in its place, Specified properties read and toggle presence, ShouldSerialize methods let the
 * serializer skip unset fields, and Reset methods clear them. Each type also keeps an extension
 * store so undeclared fields survive being read and written back.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleSceneGroup")]
  public partial class BattleSceneGroup : global::ProtoBuf.IExtensible
  {
    public BattleSceneGroup() {}
  
    /// <summary>
    /// Null marks the version as absent, but assigning "" makes it present, so an empty string is
    /// still written while null is not.
    /// </summary>
    private string _version;
    /// <summary>
    /// Field number 1, not the property name, identifies this value in the encoded data.
    /// Renumbering it makes existing tables load the value into another member or drop it into the
    /// extension store.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      // Never returns null: an absent version reads as "", which looks the same as a stored empty
      // string unless versionSpecified is checked.
      get { return _version ?? ""; }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      // Acts only when the request changes presence. On an absent field, true stores this.version,
      // which is "", so the field becomes present and empty. On a present field, true leaves the
      // text alone and false resets it to null. Repeating either call changes nothing.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    /// <summary>
    /// protobuf-net finds this method by its name pattern and skips field 1 when it returns false,
    /// so an unset version costs no bytes.
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    private uint? _serialize_type;
    /// <summary>
    /// TwosComplement on a uint writes an ordinary varint: 5 takes one byte and 300 takes two.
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
      set { if (value == (_max_index== null)) _max_index= value ? this.max_index : (uint?)null; }
    }
    private bool ShouldSerializemax_index() { return max_indexSpecified; }
    private void Resetmax_index() { max_indexSpecified = false; }
    /// <summary>
    /// Readonly and created up front, so records is never null and has no presence flag. An empty
    /// list writes nothing for field 4, and reading appends rows in wire order, so deserializing
    /// into an instance that already has rows adds to them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BattleSceneGroupRecord> _records = new global::System.Collections.Generic.List<BattleSceneGroupRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BattleSceneGroupRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Stays null until an unknown field is read or an extension is requested. It holds field
    /// numbers this contract does not declare, so they are written back out on serialization.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleSceneGroupRecord")]
  public partial class BattleSceneGroupRecord : global::ProtoBuf.IExtensible
  {
    public BattleSceneGroupRecord() {}
  
    private int? _record_key;
    /// <summary>
    /// A signed int with TwosComplement uses no zigzag step: 7 takes one byte, but -1 is
    /// sign-extended and takes ten bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"record_key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int record_key
    {
      // An absent record_key reads as 0, so a row whose key really is 0 and a row with no key look
      // the same here; record_keySpecified tells them apart.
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
    private int? _spawn_index;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"spawn_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int spawn_index
    {
      get { return _spawn_index ?? default(int); }
      set { _spawn_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool spawn_indexSpecified
    {
      get { return _spawn_index != null; }
      set { if (value == (_spawn_index== null)) _spawn_index= value ? this.spawn_index : (int?)null; }
    }
    private bool ShouldSerializespawn_index() { return spawn_indexSpecified; }
    private void Resetspawn_index() { spawn_indexSpecified = false; }
    private int? _revive_enable;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"revive_enable", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int revive_enable
    {
      get { return _revive_enable ?? default(int); }
      set { _revive_enable = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool revive_enableSpecified
    {
      get { return _revive_enable != null; }
      set { if (value == (_revive_enable== null)) _revive_enable= value ? this.revive_enable : (int?)null; }
    }
    private bool ShouldSerializerevive_enable() { return revive_enableSpecified; }
    private void Resetrevive_enable() { revive_enableSpecified = false; }
    private int? _battle_events;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"battle_events", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      set { if (value == (_battle_events== null)) _battle_events= value ? this.battle_events : (int?)null; }
    }
    private bool ShouldSerializebattle_events() { return battle_eventsSpecified; }
    private void Resetbattle_events() { battle_eventsSpecified = false; }
    /// <summary>
    /// String field 6 is written as length-prefixed UTF-8. A present empty string still writes the
    /// tag and a zero length.
    /// </summary>
    private string _battle_gameplay;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"battle_gameplay", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string battle_gameplay
    {
      get { return _battle_gameplay ?? ""; }
      set { _battle_gameplay = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool battle_gameplaySpecified
    {
      get { return _battle_gameplay != null; }
      set { if (value == (_battle_gameplay== null)) _battle_gameplay= value ? this.battle_gameplay : (string)null; }
    }
    private bool ShouldSerializebattle_gameplay() { return battle_gameplaySpecified; }
    private void Resetbattle_gameplay() { battle_gameplaySpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleSceneGroupStruct")]
  public partial class BattleSceneGroupStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Declares no fields of its own, so an instance serializes to nothing beyond whatever its
    /// extension store picked up while reading.
    /// </summary>
    public BattleSceneGroupStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
