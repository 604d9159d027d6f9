/*
 * Describes the battle table as protobuf-net messages. An ActivityBattleConfig header carries a
 * version string, two unsigned numbers and a list of ActivityBattleConfigRecord rows. Each row
 * holds a key, two integers and a list of ActivityBattleConfigStruct.Diffs entries, and each entry
 * has a stage list, a level requirement and a name. On reading, protobuf-net fills the header,
 * appends one record per tag 4 entry, and appends Diffs objects inside each record. Every scalar
 * sits in a nullable field, so a present zero or empty string can be told apart from a value that
 * was never sent.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityBattleConfig")]
  public partial class ActivityBattleConfig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net creates instances through this parameterless constructor, so the inline list
    /// fields already exist when repeated entries arrive.
    /// </summary>
    public ActivityBattleConfig() {}
  
    private string _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      // Returns an empty string when absent, so only versionSpecified tells an absent version from
      // an explicit empty one.
      get { return _version ?? ""; }
      // Assigning null clears presence; any non-null string, even an empty one, makes the field
      // present and written.
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      // Acts only when the requested state differs from the current one. True on a null field
      // stores this.version, which is "", so an empty string becomes present. False on a set field
      // drops it to null, and a request matching the current state changes nothing.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    /// <summary>
    /// protobuf-net calls this ShouldSerialize member to decide whether tag 1 is written, so an
    /// absent version costs no bytes.
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    private uint? _serialize_type;
    /// <summary>
    /// TwosComplement on a uint writes a plain varint: once present, 0 takes one byte and 300 takes
    /// two.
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
      // Example: with _serialize_type null, setting serialize_typeSpecified to true stores 0u, and
      // tag 2 is then written with value 0.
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
    /// Readonly and allocated inline, so records is never null and has no setter. protobuf-net
    /// appends each decoded record to this list, so reading into an instance that already holds
    /// records adds to them instead of replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ActivityBattleConfigRecord> _records = new global::System.Collections.Generic.List<ActivityBattleConfigRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ActivityBattleConfigRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Holds tags this class does not declare that are met while reading, so they are written back
    /// on the next serialize. It stays null until GetExtensionObject is called with createIfMissing
    /// true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityBattleConfigRecord")]
  public partial class ActivityBattleConfigRecord : global::ProtoBuf.IExtensible
  {
    public ActivityBattleConfigRecord() {}
  
    private int? _record_key;
    /// <summary>
    /// The numbers in ProtoMember are the wire identity of each member; renumbering one makes
    /// earlier data decode into the wrong member or be kept as unknown.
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
    /// Each Diffs element travels as its own length-prefixed message under tag 2; an empty list
    /// writes nothing and reads back empty, not null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ActivityBattleConfigStruct.Diffs> _diffs = new global::System.Collections.Generic.List<ActivityBattleConfigStruct.Diffs>();
    [global::ProtoBuf.ProtoMember(2, Name=@"diffs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ActivityBattleConfigStruct.Diffs> diffs
    {
      get { return _diffs; }
    }
    private int? _player_cnt;
    /// <summary>
    /// As a signed varint, a negative player_cnt is sign-extended to 64 bits and takes ten bytes,
    /// while small non-negative values take one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"player_cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int player_cnt
    {
      get { return _player_cnt ?? default(int); }
      set { _player_cnt = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool player_cntSpecified
    {
      get { return _player_cnt != null; }
      set { if (value == (_player_cnt== null)) _player_cnt= value ? this.player_cnt : (int?)null; }
    }
    private bool ShouldSerializeplayer_cnt() { return player_cntSpecified; }
    private void Resetplayer_cnt() { player_cntSpecified = false; }
    private int? _team_type;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"team_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int team_type
    {
      get { return _team_type ?? default(int); }
      set { _team_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool team_typeSpecified
    {
      get { return _team_type != null; }
      set { if (value == (_team_type== null)) _team_type= value ? this.team_type : (int?)null; }
    }
    private bool ShouldSerializeteam_type() { return team_typeSpecified; }
    private void Resetteam_type() { team_typeSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityBattleConfigStruct")]
  public partial class ActivityBattleConfigStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Has no data members and only scopes the nested Diffs type; an instance serializes to nothing
    /// beyond any kept unknown fields.
    /// </summary>
    public ActivityBattleConfigStruct() {}
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Diffs")]
    public partial class Diffs : global::ProtoBuf.IExtensible
    {
      public Diffs() {}
    
      /// <summary>
      /// IsPacked is not set, so each stage goes out as its own tag 1 entry, and list order is kept
      /// on a round trip.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _stages = new global::System.Collections.Generic.List<int>();
      [global::ProtoBuf.ProtoMember(1, Name=@"stages", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> stages
      {
        get { return _stages; }
      }
      private int? _level_require;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level_require", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int level_require
      {
        // Gives 0 when absent, so a 0 alone does not show whether a requirement was stored; check
        // level_requireSpecified.
        get { return _level_require ?? default(int); }
        set { _level_require = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool level_requireSpecified
      {
        get { return _level_require != null; }
        set { if (value == (_level_require== null)) _level_require= value ? this.level_require : (int?)null; }
      }
      private bool ShouldSerializelevel_require() { return level_requireSpecified; }
      private void Resetlevel_require() { level_requireSpecified = false; }
      private string _name;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string name
      {
        get { return _name ?? ""; }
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
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
