/*
 * Defines a protobuf-net table of expedition stage rows. GuildExpeditionStage holds optional
 * version, serialize_type and max_index header values and a records list of
 * GuildExpeditionStageRecord. Each record is six optional ints under field numbers 1 to 6. Each
 * int is backed by a nullable field with a Specified flag and with ShouldSerialize and Reset
 * methods, so only assigned values are written. Values are stored and serialized as given, and
 * nothing here checks them or ties one record to another.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildExpeditionStage")]
  public partial class GuildExpeditionStage : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Nothing is set at construction; the header fields stay null and records stays empty until
    /// they are assigned or read.
    /// </summary>
    public GuildExpeditionStage() {}
  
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
      // Setting true on an unset version makes it present with an empty string, the getter's
      // current value. Setting false drops it from the output.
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
      // Zero when unset, so check max_indexSpecified before treating 0 as a stored value.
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
    /// <summary>
    /// Reset clears the field through the Specified setter, which sets the nullable field to null
    /// when it holds a value.
    /// </summary>
    private void Resetmax_index() { max_indexSpecified = false; }
    /// <summary>
    /// The list is readonly with a getter only. Deserialization appends rows to this instance, and
    /// an empty list writes no field 4.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GuildExpeditionStageRecord> _records = new global::System.Collections.Generic.List<GuildExpeditionStageRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GuildExpeditionStageRecord> records
    {
      get { return _records; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildExpeditionStageRecord")]
  public partial class GuildExpeditionStageRecord : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A new record has all six optional ints null, so it serializes to an empty message until
    /// values are assigned.
    /// </summary>
    public GuildExpeditionStageRecord() {}
  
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
      // Worked example: if record_key was set to 7, record_keySpecified = true leaves 7 in place
      // because the field is already non-null. Only false clears it back to null.
      set { if (value == (_record_key== null)) _record_key= value ? this.record_key : (int?)null; }
    }
    private bool ShouldSerializerecord_key() { return record_keySpecified; }
    private void Resetrecord_key() { record_keySpecified = false; }
    /// <summary>
    /// This field and the four after it repeat the record_key pattern under field numbers 2 to 6.
    /// Each is written as a plain varint, so negative values take ten bytes apiece.
    /// </summary>
    private int? _guild_level_limit;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"guild_level_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int guild_level_limit
    {
      get { return _guild_level_limit ?? default(int); }
      set { _guild_level_limit = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guild_level_limitSpecified
    {
      get { return _guild_level_limit != null; }
      set { if (value == (_guild_level_limit== null)) _guild_level_limit= value ? this.guild_level_limit : (int?)null; }
    }
    private bool ShouldSerializeguild_level_limit() { return guild_level_limitSpecified; }
    private void Resetguild_level_limit() { guild_level_limitSpecified = false; }
    private int? _prev_stage_index;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"prev_stage_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int prev_stage_index
    {
      // Reads as 0 when unset; prev_stage_indexSpecified separates that from an explicit 0. No
      // code here checks that the value matches any other record.
      get { return _prev_stage_index ?? default(int); }
      set { _prev_stage_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool prev_stage_indexSpecified
    {
      get { return _prev_stage_index != null; }
      set { if (value == (_prev_stage_index== null)) _prev_stage_index= value ? this.prev_stage_index : (int?)null; }
    }
    private bool ShouldSerializeprev_stage_index() { return prev_stage_indexSpecified; }
    private void Resetprev_stage_index() { prev_stage_indexSpecified = false; }
    private int? _stage_id;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"stage_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int stage_id
    {
      get { return _stage_id ?? default(int); }
      set { _stage_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool stage_idSpecified
    {
      get { return _stage_id != null; }
      set { if (value == (_stage_id== null)) _stage_id= value ? this.stage_id : (int?)null; }
    }
    private bool ShouldSerializestage_id() { return stage_idSpecified; }
    private void Resetstage_id() { stage_idSpecified = false; }
    /// <summary>
    /// Assigning any value, 0 included, makes this field present and written on output.
    /// </summary>
    private int? _explore_section_limit;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"explore_section_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int explore_section_limit
    {
      get { return _explore_section_limit ?? default(int); }
      set { _explore_section_limit = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool explore_section_limitSpecified
    {
      get { return _explore_section_limit != null; }
      set { if (value == (_explore_section_limit== null)) _explore_section_limit= value ? this.explore_section_limit : (int?)null; }
    }
    private bool ShouldSerializeexplore_section_limit() { return explore_section_limitSpecified; }
    private void Resetexplore_section_limit() { explore_section_limitSpecified = false; }
    /// <summary>
    /// A separate field from record_key, under number 6; nothing in this class keeps the two equal.
    /// </summary>
    private int? _id;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The extension store is created lazily on request, and it keeps undeclared fields from input
    /// so they are written back out.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildExpeditionStageStruct")]
  public partial class GuildExpeditionStageStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// An empty contract whose only state is the extension store, so anything read into it is kept
    /// there as unknown fields.
    /// </summary>
    public GuildExpeditionStageStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
