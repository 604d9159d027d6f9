/*
 * Defines the EventBubbles table for protobuf-net: a container with optional header fields and a
 * repeated list of EventBubblesRecord rows. Each record holds optional int columns, an ev string
 * and a repeated int list, rnd_bubble_list. Absent scalars read back as 0 or the empty string.
 * Decoding fills the container, then appends each record to records and each int to that record's
 * rnd_bubble_list in wire order. A nullable backing field tracks presence for every scalar, and
 * both the Specified property and the ShouldSerialize method read it when writing.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventBubbles")]
  public partial class EventBubbles : global::ProtoBuf.IExtensible
  {
    public EventBubbles() {}
  
    private string _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      // An unset version reads as the empty string. versionSpecified is what shows whether the
      // header carried it.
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
    /// The list is never null and has no setter. Decoding appends each EventBubblesRecord in the
    /// order it appears in the data.
    /// </summary>
    private readonly global::System.Collections.Generic.List<EventBubblesRecord> _records = new global::System.Collections.Generic.List<EventBubblesRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EventBubblesRecord> records
    {
      get { return _records; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventBubblesRecord")]
  public partial class EventBubblesRecord : global::ProtoBuf.IExtensible
  {
    public EventBubblesRecord() {}
  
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
    /// This repeated int32 is not packed, so each element is its own varint entry under field 3.
    /// Order and duplicates survive a round trip, and an empty list writes nothing and reads back
    /// empty rather than null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _rnd_bubble_list = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"rnd_bubble_list", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> rnd_bubble_list
    {
      get { return _rnd_bubble_list; }
    }
    private int? _prob;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"prob", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int prob
    {
      // No range is enforced on prob here. An unset prob reads as 0 and is skipped on write,
      // whereas an assigned 0 is written.
      get { return _prob ?? default(int); }
      set { _prob = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool probSpecified
    {
      get { return _prob != null; }
      set { if (value == (_prob== null)) _prob= value ? this.prob : (int?)null; }
    }
    private bool ShouldSerializeprob() { return probSpecified; }
    private void Resetprob() { probSpecified = false; }
    private string _ev;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ev", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ev
    {
      // An unset ev reads as the empty string. Check evSpecified to learn whether the row carried
      // the field at all.
      get { return _ev ?? ""; }
      set { _ev = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool evSpecified
    {
      get { return _ev != null; }
      set { if (value == (_ev== null)) _ev= value ? this.ev : (string)null; }
    }
    private bool ShouldSerializeev() { return evSpecified; }
    private void Resetev() { evSpecified = false; }
    private int? _trigger_count;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"trigger_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int trigger_count
    {
      // An unset trigger_count reads as 0. A negative value would be written as a ten-byte varint
      // under the TwosComplement format.
      get { return _trigger_count ?? default(int); }
      set { _trigger_count = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool trigger_countSpecified
    {
      get { return _trigger_count != null; }
      // Setting true on an unset count stores 0, so it is then written. Setting false on a set
      // count stores null, so field 6 is omitted.
      set { if (value == (_trigger_count== null)) _trigger_count= value ? this.trigger_count : (int?)null; }
    }
    private bool ShouldSerializetrigger_count() { return trigger_countSpecified; }
    private void Resettrigger_count() { trigger_countSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Unknown fields found inside a record are kept here, per record, and are written back when
    /// that record is encoded again.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventBubblesStruct")]
  public partial class EventBubblesStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Declares no fields, so its extension store receives every field decoded into this type.
    /// </summary>
    public EventBubblesStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
