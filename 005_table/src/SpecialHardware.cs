/*
 * Declares the protobuf-net contracts for a table. SpecialHardware holds a string at field 1,
 * unsigned integers at fields 2 and 3, and a repeated SpecialHardwareRecord list at field 4. Each
 * record carries an optional key, two optional strings (deviceModel and graphicsDeviceVendor) and
 * two optional signed integers (processorCount and highLevel) at fields 1 to 5. Every optional
 * value sits in a nullable backing field that the getter turns into "" or 0 when absent. The
 * Specified property and the private ShouldSerialize method decide whether protobuf-net writes it.
 * SpecialHardwareStruct declares no data of its own.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SpecialHardware")]
  public partial class SpecialHardware : global::ProtoBuf.IExtensible
  {
    public SpecialHardware() {}
  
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
    /// Records are appended here while reading and written back in list order. Nothing in these
    /// classes looks a record up by record_key or deviceModel.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SpecialHardwareRecord> _records = new global::System.Collections.Generic.List<SpecialHardwareRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SpecialHardwareRecord> records
    {
      get { return _records; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SpecialHardwareRecord")]
  public partial class SpecialHardwareRecord : global::ProtoBuf.IExtensible
  {
    public SpecialHardwareRecord() {}
  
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
    /// Null marks deviceModel as absent; an explicit "" is still present and is written under field
    /// 2.
    /// </summary>
    private string _deviceModel;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"deviceModel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string deviceModel
    {
      // Returns "" when absent, so a caller comparing against this value treats an absent model
      // and an empty one alike.
      get { return _deviceModel ?? ""; }
      set { _deviceModel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool deviceModelSpecified
    {
      get { return _deviceModel != null; }
      // True on an absent model stores "" and false clears it. A request that matches the current
      // state leaves the text untouched.
      set { if (value == (_deviceModel== null)) _deviceModel= value ? this.deviceModel : (string)null; }
    }
    private bool ShouldSerializedeviceModel() { return deviceModelSpecified; }
    private void ResetdeviceModel() { deviceModelSpecified = false; }
    /// <summary>
    /// Second optional string, encoded under field 3 as UTF-8 with a length prefix.
    /// </summary>
    private string _graphicsDeviceVendor;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"graphicsDeviceVendor", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string graphicsDeviceVendor
    {
      get { return _graphicsDeviceVendor ?? ""; }
      set { _graphicsDeviceVendor = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool graphicsDeviceVendorSpecified
    {
      get { return _graphicsDeviceVendor != null; }
      // Turning presence on stores "", and turning it off stores null.
      set { if (value == (_graphicsDeviceVendor== null)) _graphicsDeviceVendor= value ? this.graphicsDeviceVendor : (string)null; }
    }
    private bool ShouldSerializegraphicsDeviceVendor() { return graphicsDeviceVendorSpecified; }
    private void ResetgraphicsDeviceVendor() { graphicsDeviceVendorSpecified = false; }
    /// <summary>
    /// Optional int under field 4. Absent reads 0, and a negative value is sign-extended and
    /// written as a ten-byte varint.
    /// </summary>
    private int? _processorCount;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"processorCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int processorCount
    {
      get { return _processorCount ?? default(int); }
      set { _processorCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool processorCountSpecified
    {
      get { return _processorCount != null; }
      // For example, with processorCount absent, processorCountSpecified = true stores 0, which is
      // then written; setting it false afterwards removes it again.
      set { if (value == (_processorCount== null)) _processorCount= value ? this.processorCount : (int?)null; }
    }
    /// <summary>
    /// protobuf-net checks this before writing field 4, so an absent count is left out rather than
    /// written as 0.
    /// </summary>
    private bool ShouldSerializeprocessorCount() { return processorCountSpecified; }
    private void ResetprocessorCount() { processorCountSpecified = false; }
    /// <summary>
    /// Optional int under field 5, stored and encoded like processorCount; absent reads 0.
    /// </summary>
    private int? _highLevel;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"highLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int highLevel
    {
      get { return _highLevel ?? default(int); }
      set { _highLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool highLevelSpecified
    {
      get { return _highLevel != null; }
      // Toggles presence of highLevel: true while absent stores 0, false while present stores
      // null, and any other request does nothing.
      set { if (value == (_highLevel== null)) _highLevel= value ? this.highLevel : (int?)null; }
    }
    private bool ShouldSerializehighLevel() { return highLevelSpecified; }
    /// <summary>
    /// Makes highLevel absent again, after which it reads 0 and is skipped when writing.
    /// </summary>
    private void ResethighLevel() { highLevelSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Keeps fields with undeclared numbers found in a record so they are written back out. With
    /// createIfMissing false it returns null if none were stored.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SpecialHardwareStruct")]
  public partial class SpecialHardwareStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Declares no members; an instance carries only unknown fields through its extension store.
    /// </summary>
    public SpecialHardwareStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
