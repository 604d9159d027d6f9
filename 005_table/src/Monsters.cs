/*
 * Defines the protobuf-net message contracts for a monster table. The root Monsters message
 * carries header fields and a repeated list of MonstersRecord rows, and MonstersStruct is an empty
 * contract. Each optional scalar sits in a nullable backing field, so whether it is present is
 * tracked apart from its value. Getters turn an unset field into its default, and the paired
 * Specified, ShouldSerialize and Reset members report and control presence. Unknown fields read
 * from the wire are kept in a per-instance extension object, so they survive a read followed by a
 * write.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Monsters")]
  public partial class Monsters : global::ProtoBuf.IExtensible
  {
    public Monsters() {}
  
    /// <summary>
    /// Null means the field was absent on the wire or never assigned. That is different from an
    /// explicit empty string, which is still written.
    /// </summary>
    private string _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      // Reading never yields null, because an unset version reads as empty. Only versionSpecified
      // tells absence apart from an empty value.
      get { return _version ?? ""; }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      // The assignment runs only when the requested state differs from the current one. On a fresh
      // instance, setting true stores the getter's empty default, so the field becomes present and
      // is written. Setting false on a set field nulls it, and setting true on a field that is
      // already set keeps its value.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    /// <summary>
    /// protobuf-net finds ShouldSerialize and Reset methods by name through reflection, so these
    /// private methods are used even with no direct callers. Renaming either one changes what gets
    /// written without any error.
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    /// <summary>
    /// Held as uint? rather than uint so that an explicit 0 can be told apart from an absent value.
    /// A 0 assigned through the property is still serialized.
    /// </summary>
    private uint? _serialize_type;
    /// <summary>
    /// TwosComplement on an unsigned value is a plain varint. For example, 300 takes two bytes
    /// after the one-byte tag.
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
    /// <summary>
    /// Same presence pattern as serialize_type. max_index is only stored and carried, and nothing
    /// in these classes checks it against the number of records.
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
    /// The list is readonly and has no setter, so it is never null and the serializer fills it in
    /// place. Deserializing into an instance that already holds rows appends to them rather than
    /// replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<MonstersRecord> _records = new global::System.Collections.Generic.List<MonstersRecord>();
    /// <summary>
    /// Each record is written as its own length-delimited entry tagged 4, in list order. An empty
    /// list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MonstersRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Created lazily by Extensible.GetExtensionObject. It stays null until the serializer meets a
    /// field number this contract does not declare, and its bytes are written back out on the next
    /// serialize.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface implementation, reachable only through an IExtensible
    /// reference. With createIfMissing false it returns the existing store or null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MonstersRecord")]
  public partial class MonstersRecord : global::ProtoBuf.IExtensible
  {
    public MonstersRecord() {}
  
    /// <summary>
    /// record_key and id are separate optional fields, and nothing here enforces that either is
    /// unique or that they relate to each other.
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
    private int? _reference;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reference", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int reference
    {
      get { return _reference ?? default(int); }
      set { _reference = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool referenceSpecified
    {
      get { return _reference != null; }
      set { if (value == (_reference== null)) _reference= value ? this.reference : (int?)null; }
    }
    private bool ShouldSerializereference() { return referenceSpecified; }
    private void Resetreference() { referenceSpecified = false; }
    /// <summary>
    /// Stored as a varint int, not a bool, so whatever integer the table holds is kept as is. An
    /// unset value reads as 0.
    /// </summary>
    private int? _is_boss;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"is_boss", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int is_boss
    {
      get { return _is_boss ?? default(int); }
      set { _is_boss = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_bossSpecified
    {
      get { return _is_boss != null; }
      set { if (value == (_is_boss== null)) _is_boss= value ? this.is_boss : (int?)null; }
    }
    private bool ShouldSerializeis_boss() { return is_bossSpecified; }
    private void Resetis_boss() { is_bossSpecified = false; }
    private string _name;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
    private int? _event_bubble;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"event_bubble", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    private bool ShouldSerializeevent_bubble() { return event_bubbleSpecified; }
    private void Resetevent_bubble() { event_bubbleSpecified = false; }
    /// <summary>
    /// Each record keeps its own extension store, so unknown fields are preserved per row rather
    /// than on the root.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MonstersStruct")]
  public partial class MonstersStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// With no declared members, an instance serializes to zero bytes apart from any unknown fields
    /// held in its extension store.
    /// </summary>
    public MonstersStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
