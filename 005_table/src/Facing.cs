/*
 * Defines protobuf-net messages for a table whose Facing message holds version, serialize_type and
 * max_index plus a repeated list of FacingRecord rows. Each row has a key, an id and a list of
 * FacingStruct.Data entries. Each entry mixes three floats, written as fixed 32-bit values, with
 * one varint int. Unset scalars are kept apart from explicit zeros through nullable backing
 * fields, their Specified flags and the ShouldSerialize methods protobuf-net calls by name.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Facing")]
  public partial class Facing : global::ProtoBuf.IExtensible
  {
    public Facing() {}
  
    /// <summary>
    /// The getter returns "" when unset; versionSpecified shows whether field 1 will be written.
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
    /// <summary>
    /// A uint read as 0 when absent, written as a varint only when set.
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
    /// Never null. Rows are appended in input order and written back as repeated tag 4, and an
    /// empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<FacingRecord> _records = new global::System.Collections.Generic.List<FacingRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<FacingRecord> records
    {
      get { return _records; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FacingRecord")]
  public partial class FacingRecord : global::ProtoBuf.IExtensible
  {
    public FacingRecord() {}
  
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
    /// Reads as 0 when absent; idSpecified separates that from an explicit id of 0.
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
      set { if (value == (_id== null)) _id= value ? this.id : (int?)null; }
    }
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }
    /// <summary>
    /// Repeated field 3. Each Data element is written as its own nested message, keeping list
    /// order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<FacingStruct.Data> _data = new global::System.Collections.Generic.List<FacingStruct.Data>();
    [global::ProtoBuf.ProtoMember(3, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<FacingStruct.Data> data
    {
      get { return _data; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FacingStruct")]
  public partial class FacingStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Declares no serialized members; it scopes the Data type and holds an extension store.
    /// </summary>
    public FacingStruct() {}
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Data")]
    public partial class Data : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// A new Data reports 0 for every member and writes no fields until one is assigned.
      /// </summary>
      public Data() {}
    
      /// <summary>
      /// FixedSize on a float writes exactly four bytes per value whatever its size, unlike the
      /// varint ints elsewhere.
      /// </summary>
      private float? _start;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"start", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float start
      {
        // Returns 0f when unset, so a start of 0 and a missing start read the same here.
        get { return _start ?? default(float); }
        set { _start = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool startSpecified
      {
        get { return _start != null; }
        // Setting startSpecified true while unset stores 0f, so field 1 is then written as four
        // zero bytes.
        set { if (value == (_start== null)) _start= value ? this.start : (float?)null; }
      }
      private bool ShouldSerializestart() { return startSpecified; }
      private void Resetstart() { startSpecified = false; }
      /// <summary>
      /// length is stored and written the same way as start; nothing here relates the two values.
      /// </summary>
      private float? _length;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"length", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float length
      {
        get { return _length ?? default(float); }
        set { _length = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool lengthSpecified
      {
        get { return _length != null; }
        set { if (value == (_length== null)) _length= value ? this.length : (float?)null; }
      }
      private bool ShouldSerializelength() { return lengthSpecified; }
      private void Resetlength() { lengthSpecified = false; }
      /// <summary>
      /// The only integer in Data, written as a signed varint; negative values cost ten bytes.
      /// </summary>
      private int? _type;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      /// Tag 4, fixed four-byte float; it reads 0f unless angular_speedSpecified is true.
      /// </summary>
      private float? _angular_speed;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"angular_speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float angular_speed
      {
        get { return _angular_speed ?? default(float); }
        set { _angular_speed = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool angular_speedSpecified
      {
        get { return _angular_speed != null; }
        set { if (value == (_angular_speed== null)) _angular_speed= value ? this.angular_speed : (float?)null; }
      }
      private bool ShouldSerializeangular_speed() { return angular_speedSpecified; }
      private void Resetangular_speed() { angular_speedSpecified = false; }
      /// <summary>
      /// Each Data element keeps its own unknown fields across a round trip.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// The container's store is separate from each Data element's store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
