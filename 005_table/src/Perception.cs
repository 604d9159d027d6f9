/*
 * Declares the protobuf-net contracts for the Perception table. Perception holds the usual
 * version, serialize_type and max_index headers and a repeated list of PerceptionRecord rows. Each
 * row carries record_key, sight and target plus a repeated list of Selector entries; Selector is
 * declared inside PerceptionStruct, which has no fields and serves only as the enclosing type.
 * Scalars live in nullable backing fields, so the Specified properties and ShouldSerialize methods
 * decide which tags are written, and getters fall back to 0 or an empty string when a value is
 * absent. Each message keeps its unknown tags in its own extension object.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Perception")]
  public partial class Perception : global::ProtoBuf.IExtensible
  {
    public Perception() {}
  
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
    /// Never null and never replaced. Protobuf-net adds each tag-4 entry it reads to this list, so
    /// reading into an instance that already has rows keeps those rows.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PerceptionRecord> _records = new global::System.Collections.Generic.List<PerceptionRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PerceptionRecord> records
    {
      get { return _records; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PerceptionRecord")]
  public partial class PerceptionRecord : global::ProtoBuf.IExtensible
  {
    public PerceptionRecord() {}
  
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
    /// Selectors are nested messages in repeated tag 2. The list is created up front, so a row with
    /// no selectors has an empty list rather than null, and it writes no tag 2.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PerceptionStruct.Selector> _selector = new global::System.Collections.Generic.List<PerceptionStruct.Selector>();
    [global::ProtoBuf.ProtoMember(2, Name=@"selector", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PerceptionStruct.Selector> selector
    {
      get { return _selector; }
    }
    /// <summary>
    /// Row-level sight, tag 3. The code does not link it to the detect_sight of any Selector, and
    /// each of the two has its own presence flag.
    /// </summary>
    private int? _sight;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sight
    {
      get { return _sight ?? default(int); }
      set { _sight = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sightSpecified
    {
      get { return _sight != null; }
      set { if (value == (_sight== null)) _sight= value ? this.sight : (int?)null; }
    }
    private bool ShouldSerializesight() { return sightSpecified; }
    private void Resetsight() { sightSpecified = false; }
    /// <summary>
    /// Tag 4. An absent target reads as 0, so check targetSpecified wherever 0 could be a real
    /// value.
    /// </summary>
    private int? _target;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"target", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int target
    {
      get { return _target ?? default(int); }
      set { _target = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool targetSpecified
    {
      get { return _target != null; }
      set { if (value == (_target== null)) _target= value ? this.target : (int?)null; }
    }
    private bool ShouldSerializetarget() { return targetSpecified; }
    private void Resettarget() { targetSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PerceptionStruct")]
  public partial class PerceptionStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Declares no fields; it only encloses Selector, which PerceptionRecord.selector refers to as
    /// PerceptionStruct.Selector.
    /// </summary>
    public PerceptionStruct() {}
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Selector")]
    public partial class Selector : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Each Selector is written as a length-prefixed sub-message inside its row. Its own tags 1
      /// and 2 therefore do not clash with the row's tags.
      /// </summary>
      public Selector() {}
    
      /// <summary>
      /// Tag 1 within the Selector. A negative id takes ten bytes, because TwosComplement applies
      /// no ZigZag step.
      /// </summary>
      private int? _id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        // Setting idSpecified to true on an absent id stores 0 and causes it to be written;
        // setting it to false drops the value.
        set { if (value == (_id== null)) _id= value ? this.id : (int?)null; }
      }
      private bool ShouldSerializeid() { return idSpecified; }
      private void Resetid() { idSpecified = false; }
      /// <summary>
      /// Reads as 0 when absent, and is written only when detect_sightSpecified is true.
      /// </summary>
      private int? _detect_sight;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"detect_sight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int detect_sight
      {
        get { return _detect_sight ?? default(int); }
        set { _detect_sight = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool detect_sightSpecified
      {
        get { return _detect_sight != null; }
        set { if (value == (_detect_sight== null)) _detect_sight= value ? this.detect_sight : (int?)null; }
      }
      private bool ShouldSerializedetect_sight() { return detect_sightSpecified; }
      private void Resetdetect_sight() { detect_sightSpecified = false; }
      /// <summary>
      /// Each Selector keeps its own extension store, so unknown tags inside one selector stay with
      /// that selector.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// The extension store for PerceptionStruct; since the type declares no fields, it holds every
    /// field read into it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
