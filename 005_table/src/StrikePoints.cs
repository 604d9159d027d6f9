/*
 * Describes the StrikePoints table for protobuf-net: optional header fields version,
 * serialize_type and max_index, and a repeated records list. Each StrikePointsRecord has an
 * optional record_key, an optional id and a repeated data list. The data entries are
 * StrikePointsStruct.Data messages, each holding a float time plus bullet_id and selector_id
 * integers. Data is nested inside StrikePointsStruct, which otherwise holds no fields, and each
 * entry is written as an embedded message under field 3 of its record. All optional values use
 * nullable fields and ShouldSerialize checks, so unset members are left out.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StrikePoints")]
  public partial class StrikePoints : global::ProtoBuf.IExtensible
  {
    public StrikePoints() {}
  
    private string _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      // Gives an empty string while no version is stored, so callers never see null from this
      // property.
      get { return _version ?? ""; }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      // Setting the flag true on an unset version stores an empty string; setting it false on a
      // set version nulls it; other calls do nothing.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    private uint? _serialize_type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serialize_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint serialize_type
    {
      // Defaults to 0 when missing; an explicit 0 still sets serialize_typeSpecified and is
      // written out.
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
      // Example: a new table reads max_index as 0 with max_indexSpecified false; after max_index =
      // 0, the flag is true and field 3 is written.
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
    /// Never null and not replaceable; deserialization appends each parsed StrikePointsRecord here
    /// in input order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<StrikePointsRecord> _records = new global::System.Collections.Generic.List<StrikePointsRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<StrikePointsRecord> records
    {
      get { return _records; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StrikePointsRecord")]
  public partial class StrikePointsRecord : global::ProtoBuf.IExtensible
  {
    public StrikePointsRecord() {}
  
    private int? _record_key;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"record_key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int record_key
    {
      // Unset and 0 look the same here; record_keySpecified is what tells them apart.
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
    /// Uses the same nullable pattern as record_key, and a negative id costs ten bytes under
    /// TwosComplement.
    /// </summary>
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
      // Example: idSpecified = true on a record without an id stores 0, so id = 0 is then
      // serialized.
      set { if (value == (_id== null)) _id= value ? this.id : (int?)null; }
    }
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }
    /// <summary>
    /// The list is created with the record and cannot be reassigned. Each incoming field 3 message
    /// is parsed into a new Data object and added here, so order matches the input. An empty list
    /// writes nothing for field 3.
    /// </summary>
    private readonly global::System.Collections.Generic.List<StrikePointsStruct.Data> _data = new global::System.Collections.Generic.List<StrikePointsStruct.Data>();
    [global::ProtoBuf.ProtoMember(3, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<StrikePointsStruct.Data> data
    {
      get { return _data; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StrikePointsStruct")]
  public partial class StrikePointsStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// This class has no data members of its own; it mainly scopes the nested Data type, and an
    /// instance serializes only stored unknown fields.
    /// </summary>
    public StrikePointsStruct() {}
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Data")]
    public partial class Data : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Data is one entry in a record's data list. Each of its three fields is optional and
      /// written only when set.
      /// </summary>
      public Data() {}
    
      private float? _time;
      /// <summary>
      /// FixedSize stores the float as four bytes regardless of value, so 0.25 and 1e6 cost the
      /// same on the wire.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float time
      {
        // An unset time reads as 0f; timeSpecified separates that from an explicit 0.
        get { return _time ?? default(float); }
        set { _time = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool timeSpecified
      {
        get { return _time != null; }
        // Setting timeSpecified true on an unset time stores 0f; setting it false discards any
        // stored time.
        set { if (value == (_time== null)) _time= value ? this.time : (float?)null; }
      }
      /// <summary>
      /// protobuf-net calls this by name before writing field 1 of a Data entry and skips the time
      /// when unset.
      /// </summary>
      private bool ShouldSerializetime() { return timeSpecified; }
      private void Resettime() { timeSpecified = false; }
      private int? _bullet_id;
      /// <summary>
      /// A varint field; a bullet_id of 127 fits in one byte, 128 needs two, and any negative value
      /// takes ten.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bullet_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int bullet_id
      {
        get { return _bullet_id ?? default(int); }
        set { _bullet_id = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool bullet_idSpecified
      {
        get { return _bullet_id != null; }
        // Flag changes only toggle between null and 0; a cleared bullet_id cannot be recovered by
        // setting the flag true again.
        set { if (value == (_bullet_id== null)) _bullet_id= value ? this.bullet_id : (int?)null; }
      }
      private bool ShouldSerializebullet_id() { return bullet_idSpecified; }
      private void Resetbullet_id() { bullet_idSpecified = false; }
      private int? _selector_id;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"selector_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int selector_id
      {
        // Like bullet_id, a missing selector_id reads as 0, so check selector_idSpecified before
        // treating 0 as meaningful.
        get { return _selector_id ?? default(int); }
        set { _selector_id = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool selector_idSpecified
      {
        get { return _selector_id != null; }
        set { if (value == (_selector_id== null)) _selector_id= value ? this.selector_id : (int?)null; }
      }
      private bool ShouldSerializeselector_id() { return selector_idSpecified; }
      private void Resetselector_id() { selector_idSpecified = false; }
      /// <summary>
      /// Each Data entry keeps its own unknown fields, separate from those of the enclosing
      /// StrikePointsStruct.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Holds unknown fields read for a StrikePointsStruct message itself, not for any nested Data
    /// entry.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
