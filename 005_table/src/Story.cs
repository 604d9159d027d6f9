/*
 * Describes the Story table for protobuf-net: optional header fields version, serialize_type and
 * max_index, plus a repeated records list of StoryRecord entries. Each record holds three optional
 * integers: record_key, story_id and step_id. Each optional value lives in a nullable field whose
 * getter returns the type default when empty. A paired Specified property and a ShouldSerialize
 * method both read that null state, which decides what goes on the wire. StoryStruct carries no
 * fields, only the unknown-field store.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Story")]
  public partial class Story : global::ProtoBuf.IExtensible
  {
    public Story() {}
  
    private string _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      // Returns an empty string while unset, so a blank result does not mean a version was sent.
      get { return _version ?? ""; }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      // Flipping the flag only toggles between null and the getter's default; it never brings back
      // a previously assigned value once cleared.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    private uint? _serialize_type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serialize_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint serialize_type
    {
      // Reads as 0 when absent; compare serialize_typeSpecified to tell a missing value from a
      // real 0.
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
    /// Readonly and non-null from construction. Rows parsed from input are appended in wire order,
    /// and callers edit this one list instead of assigning a new one.
    /// </summary>
    private readonly global::System.Collections.Generic.List<StoryRecord> _records = new global::System.Collections.Generic.List<StoryRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<StoryRecord> records
    {
      get { return _records; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StoryRecord")]
  public partial class StoryRecord : global::ProtoBuf.IExtensible
  {
    public StoryRecord() {}
  
    private int? _record_key;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"record_key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int record_key
    {
      // Reads 0 when unset, so 0 cannot serve as a "missing" marker; check record_keySpecified
      // instead.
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
    /// Under TwosComplement a negative int is sign-extended to 64 bits, so a story_id of -1
    /// occupies ten bytes on the wire, while 1 occupies one.
    /// </summary>
    private int? _story_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"story_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int story_id
    {
      get { return _story_id ?? default(int); }
      set { _story_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool story_idSpecified
    {
      get { return _story_id != null; }
      // Example: on a fresh record, story_idSpecified = true stores 0, and serialization then
      // emits story_id = 0 rather than omitting it.
      set { if (value == (_story_id== null)) _story_id= value ? this.story_id : (int?)null; }
    }
    private bool ShouldSerializestory_id() { return story_idSpecified; }
    private void Resetstory_id() { story_idSpecified = false; }
    private int? _step_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"step_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int step_id
    {
      // An unset step_id reads as 0, the same as an explicit 0; only step_idSpecified tells them
      // apart.
      get { return _step_id ?? default(int); }
      set { _step_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool step_idSpecified
    {
      get { return _step_id != null; }
      set { if (value == (_step_id== null)) _step_id= value ? this.step_id : (int?)null; }
    }
    /// <summary>
    /// protobuf-net checks this before writing field 3, so an unset step_id is omitted entirely.
    /// </summary>
    private bool ShouldSerializestep_id() { return step_idSpecified; }
    /// <summary>
    /// Clears step_id back to unset through its Specified property, which nulls the backing field.
    /// </summary>
    private void Resetstep_id() { step_idSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StoryStruct")]
  public partial class StoryStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// StoryStruct declares no data members; serializing one writes only whatever unknown fields
    /// its extension object holds.
    /// </summary>
    public StoryStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
