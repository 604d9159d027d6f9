/*
 * Defines the protobuf-net contract for a guild-mission table: a GuildMission container with the
 * same three header scalars as the other tables and a list of GuildMissionRecord rows, each owning
 * a list of GuildMissionStruct.Events entries. Scalars use nullable backing fields where null
 * means absent, exposed through defaulting getters, Specified flags and ShouldSerialize/Reset
 * hooks, so unset members stay off the wire. A deserialized GuildMission is therefore a
 * three-level tree, container to records to events, built by appending into lists created with
 * each object. No cross-record rule such as unique keys or event order is enforced.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildMission")]
  public partial class GuildMission : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Constructs an empty table: version, serialize_type and max_index unset, records an empty
    /// list.
    /// </summary>
    public GuildMission() {}
  
    private string _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      // Returns "" when no version was read or set, so an empty string and an absent version look
      // the same here; versionSpecified tells them apart.
      get { return _version ?? ""; }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      // Trace from absent: versionSpecified = true stores this.version, which is "", so the field
      // becomes present and empty; versionSpecified = false then sets it back to null.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    /// <summary>
    /// Private but found by protobuf-net through its name, this decides per instance whether field
    /// 1 is written.
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    private uint? _serialize_type;
    /// <summary>
    /// TwosComplement on a uint is an ordinary varint: 0 through 127 take one byte, 128 takes two.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serialize_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint serialize_type
    {
      // serialize_type is unsigned, so its default is 0u and a negative value cannot be assigned.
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
    /// <summary>
    /// max_index is stored independently of records; nothing in this class keeps it in step with
    /// records.Count.
    /// </summary>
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
    /// Created once with the table and never reassigned, so it is never null and rows are added to
    /// this instance; an empty list writes no field-4 entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GuildMissionRecord> _records = new global::System.Collections.Generic.List<GuildMissionRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GuildMissionRecord> records
    {
      get { return _records; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildMissionRecord")]
  public partial class GuildMissionRecord : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A new mission row has all ten scalar members absent and an empty events list.
    /// </summary>
    public GuildMissionRecord() {}
  
    /// <summary>
    /// Each row carries both record_key (field 1) and id (field 2) as separate members; the code
    /// sets no relation between them.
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
      // Setting record_keySpecified = true on an absent key stores 0; setting it false clears the
      // key even if it was explicitly 0.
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
    /// Each mission row owns its own events list of GuildMissionStruct.Events messages, written as
    /// repeated field 3. Entries keep the order they were read or added, with no sorting by
    /// trigger_time.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GuildMissionStruct.Events> _events = new global::System.Collections.Generic.List<GuildMissionStruct.Events>();
    [global::ProtoBuf.ProtoMember(3, Name=@"events", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GuildMissionStruct.Events> events
    {
      get { return _events; }
    }
    private int? _duration;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"duration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int duration
    {
      // duration, level and the other int members read 0 when absent, so code that treats 0 as a
      // real value must check the Specified flag.
      get { return _duration ?? default(int); }
      set { _duration = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool durationSpecified
    {
      get { return _duration != null; }
      set { if (value == (_duration== null)) _duration= value ? this.duration : (int?)null; }
    }
    private bool ShouldSerializeduration() { return durationSpecified; }
    private void Resetduration() { durationSpecified = false; }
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
    /// desc, name and special_condition_desc follow one string pattern: null is absent, the getter
    /// substitutes "", and presence follows whatever the setter stores.
    /// </summary>
    private string _desc;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
    private string _name;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name ?? ""; }
      // Unlike the value-type members, a string member can be cleared by assigning null directly,
      // since the setter stores whatever reference it gets.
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
    private string _special_condition_desc;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"special_condition_desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string special_condition_desc
    {
      get { return _special_condition_desc ?? ""; }
      set { _special_condition_desc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool special_condition_descSpecified
    {
      get { return _special_condition_desc != null; }
      set { if (value == (_special_condition_desc== null)) _special_condition_desc= value ? this.special_condition_desc : (string)null; }
    }
    private bool ShouldSerializespecial_condition_desc() { return special_condition_descSpecified; }
    private void Resetspecial_condition_desc() { special_condition_descSpecified = false; }
    /// <summary>
    /// type is field 9 as a plain varint; a negative value takes ten bytes on the wire.
    /// </summary>
    private int? _type;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type ?? default(int); }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set { if (value == (_type== null)) _type= value ? this.type : (int?)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }
    /// <summary>
    /// special_condition_id (field 10) and special_condition_desc (field 8) are independent fields;
    /// either can be present without the other.
    /// </summary>
    private int? _special_condition_id;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"special_condition_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int special_condition_id
    {
      get { return _special_condition_id ?? default(int); }
      set { _special_condition_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool special_condition_idSpecified
    {
      get { return _special_condition_id != null; }
      set { if (value == (_special_condition_id== null)) _special_condition_id= value ? this.special_condition_id : (int?)null; }
    }
    private bool ShouldSerializespecial_condition_id() { return special_condition_idSpecified; }
    private void Resetspecial_condition_id() { special_condition_idSpecified = false; }
    /// <summary>
    /// hero_num_limit is field 11; field numbers up to 15 fit a one-byte tag, so every member of
    /// this row uses a one-byte tag.
    /// </summary>
    private int? _hero_num_limit;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"hero_num_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hero_num_limit
    {
      get { return _hero_num_limit ?? default(int); }
      set { _hero_num_limit = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hero_num_limitSpecified
    {
      get { return _hero_num_limit != null; }
      set { if (value == (_hero_num_limit== null)) _hero_num_limit= value ? this.hero_num_limit : (int?)null; }
    }
    private bool ShouldSerializehero_num_limit() { return hero_num_limitSpecified; }
    private void Resethero_num_limit() { hero_num_limitSpecified = false; }
    /// <summary>
    /// Holds wire fields this contract does not declare, so they are carried through when the row
    /// is read and written again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildMissionStruct")]
  public partial class GuildMissionStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// GuildMissionStruct itself has no data members; it encloses Events, which GuildMissionRecord
    /// refers to as GuildMissionStruct.Events.
    /// </summary>
    public GuildMissionStruct() {}
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Events")]
    public partial class Events : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Creates an event with trigger_time, desc, award_id and require all absent.
      /// </summary>
      public Events() {}
    
      /// <summary>
      /// trigger_time is a plain int; the contract places no bound on it and does not tie it to the
      /// row's duration.
      /// </summary>
      private int? _trigger_time;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"trigger_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int trigger_time
      {
        get { return _trigger_time ?? default(int); }
        set { _trigger_time = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool trigger_timeSpecified
      {
        get { return _trigger_time != null; }
        // Setting trigger_timeSpecified true on an unset event makes trigger_time present with
        // value 0, which is then written as field 1.
        set { if (value == (_trigger_time== null)) _trigger_time= value ? this.trigger_time : (int?)null; }
      }
      private bool ShouldSerializetrigger_time() { return trigger_timeSpecified; }
      private void Resettrigger_time() { trigger_timeSpecified = false; }
      private string _desc;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
      /// <summary>
      /// award_id is stored as a bare int; nothing here checks that it refers to an existing entry
      /// elsewhere.
      /// </summary>
      private int? _award_id;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"award_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int award_id
      {
        get { return _award_id ?? default(int); }
        set { _award_id = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool award_idSpecified
      {
        get { return _award_id != null; }
        set { if (value == (_award_id== null)) _award_id= value ? this.award_id : (int?)null; }
      }
      private bool ShouldSerializeaward_id() { return award_idSpecified; }
      private void Resetaward_id() { award_idSpecified = false; }
      /// <summary>
      /// require, like the other Events members, reads 0 when missing; requireSpecified tells an
      /// explicit 0 from absence.
      /// </summary>
      private int? _require;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"require", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int require
      {
        get { return _require ?? default(int); }
        set { _require = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool requireSpecified
      {
        get { return _require != null; }
        set { if (value == (_require== null)) _require= value ? this.require : (int?)null; }
      }
      private bool ShouldSerializerequire() { return requireSpecified; }
      private void Resetrequire() { requireSpecified = false; }
      /// <summary>
      /// Each nested Events instance keeps its own unknown-field store, separate from the enclosing
      /// row's.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Unknown fields read into a GuildMissionStruct message are kept here, though the type
    /// declares no fields of its own.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
