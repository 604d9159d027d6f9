/*
 * Defines the protobuf-net contracts for a bubble table. HeroBubbles holds version, serialize_type
 * and max_index plus a records list, and each HeroBubblesRecord holds record_key, bubble_type and
 * event_bubble. Decoding fills the container's optional scalars and appends each record to the
 * list it owns from construction. Each scalar tracks presence through a nullable field, so an
 * absent value reads as 0 or empty but is left out when serialized. HeroBubblesStruct has only
 * extension storage.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroBubbles")]
  public partial class HeroBubbles : global::ProtoBuf.IExtensible
  {
    public HeroBubbles() {}
  
    /// <summary>
    /// Getter substitutes an empty string for null, so callers never see null here, even on a
    /// freshly constructed table.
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
      // Turning the flag on stores the getter's current value, so the field becomes present
      // without changing what callers read.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    /// <summary>
    /// Tag 2, encoded as a plain varint. A value absent from input reads as 0 with
    /// serialize_typeSpecified false.
    /// </summary>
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
    /// <summary>
    /// Assigning any value, including 0, marks max_index present, and tag 3 is written from then
    /// on.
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
    /// No setter exists, so replacing the list is impossible. Records are added, removed or cleared
    /// on this instance, and decoding appends into it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<HeroBubblesRecord> _records = new global::System.Collections.Generic.List<HeroBubblesRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<HeroBubblesRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Lazily created holder for unrecognized container tags, kept so they are not lost on
    /// re-serialization.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroBubblesRecord")]
  public partial class HeroBubblesRecord : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Starts with record_key, bubble_type and event_bubble all absent.
    /// </summary>
    public HeroBubblesRecord() {}
  
    /// <summary>
    /// Absent and zero both read as 0. Check record_keySpecified when a missing key must be handled
    /// differently.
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
    /// <summary>
    /// Signed under TwosComplement, so a negative bubble_type is written as ten bytes.
    /// </summary>
    private int? _bubble_type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bubble_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bubble_type
    {
      get { return _bubble_type ?? default(int); }
      set { _bubble_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool bubble_typeSpecified
    {
      get { return _bubble_type != null; }
      // Example: with _bubble_type null, bubble_typeSpecified = true stores 0. A second true
      // leaves it as is, and false restores null.
      set { if (value == (_bubble_type== null)) _bubble_type= value ? this.bubble_type : (int?)null; }
    }
    private bool ShouldSerializebubble_type() { return bubble_typeSpecified; }
    private void Resetbubble_type() { bubble_typeSpecified = false; }
    /// <summary>
    /// Tag 3, optional and independent of bubble_type. Either field can be present without the
    /// other.
    /// </summary>
    private int? _event_bubble;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"event_bubble", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int event_bubble
    {
      get { return _event_bubble ?? default(int); }
      set { _event_bubble = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool event_bubbleSpecified
    {
      get { return _event_bubble != null; }
      set { if (value == (_event_bubble== null)) _event_bubble= value ? this.event_bubble : (int?)null; }
    }
    /// <summary>
    /// Returns false while the field is null, so protobuf-net omits tag 3 for records that never
    /// received a value.
    /// </summary>
    private bool ShouldSerializeevent_bubble() { return event_bubbleSpecified; }
    private void Resetevent_bubble() { event_bubbleSpecified = false; }
    /// <summary>
    /// Stores record tags other than 1 to 3 that appear in input, so they are written back out
    /// unchanged.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroBubblesStruct")]
  public partial class HeroBubblesStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Declares no fields, so any data read into it stays only in the extension storage.
    /// </summary>
    public HeroBubblesStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
