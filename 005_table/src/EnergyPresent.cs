/*
 * Defines the contracts for an energy schedule table. An EnergyPresent container holds version,
 * serialize_type, max_index and a list of EnergyPresentRecord rows, and each row holds a
 * record_key, a start hour and minute, an end hour and minute, a text time_desc and an energy
 * amount. Every scalar keeps a nullable backing field, so the Specified flags can tell whether a
 * value is present, and protobuf-net skips any field whose ShouldSerialize returns false. The code
 * does no range checks or cross-field checks, so all values are stored exactly as read or
 * assigned. EnergyPresentStruct declares no fields and only keeps unknown-field storage.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EnergyPresent")]
  public partial class EnergyPresent : global::ProtoBuf.IExtensible
  {
    public EnergyPresent() {}
  
    /// <summary>
    /// Null means the version was not present, and the getter returns "" in that case.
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
      // For example, versionSpecified = true with version unset stores "", so an empty string is
      // then written to field 1.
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
    /// <summary>
    /// Returning false here keeps field 2 out of the stream entirely instead of writing a zero.
    /// </summary>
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
      // Setting false on a set field clears it to null, so max_index reads 0 and is no longer
      // written.
      set { if (value == (_max_index== null)) _max_index= value ? this.max_index : (uint?)null; }
    }
    private bool ShouldSerializemax_index() { return max_indexSpecified; }
    private void Resetmax_index() { max_indexSpecified = false; }
    /// <summary>
    /// The same list instance is always returned, so protobuf-net appends rows to it in stream
    /// order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<EnergyPresentRecord> _records = new global::System.Collections.Generic.List<EnergyPresentRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EnergyPresentRecord> records
    {
      get { return _records; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EnergyPresentRecord")]
  public partial class EnergyPresentRecord : global::ProtoBuf.IExtensible
  {
    public EnergyPresentRecord() {}
  
    /// <summary>
    /// Every scalar in this row follows the same pattern: an unset value reads as the type's
    /// default and is not written.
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
    /// No range is enforced, so a value of 25 or -1 is stored unchanged, and -1 becomes a ten-byte
    /// varint.
    /// </summary>
    private int? _start_hour;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"start_hour", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int start_hour
    {
      get { return _start_hour ?? default(int); }
      set { _start_hour = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool start_hourSpecified
    {
      // Check this flag to tell an unset hour from hour 0, because the getter returns 0 for both.
      get { return _start_hour != null; }
      set { if (value == (_start_hour== null)) _start_hour= value ? this.start_hour : (int?)null; }
    }
    private bool ShouldSerializestart_hour() { return start_hourSpecified; }
    private void Resetstart_hour() { start_hourSpecified = false; }
    /// <summary>
    /// Each time part is a separate field, and nothing here checks that minutes stay below 60.
    /// </summary>
    private int? _start_min;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"start_min", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int start_min
    {
      get { return _start_min ?? default(int); }
      set { _start_min = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool start_minSpecified
    {
      get { return _start_min != null; }
      set { if (value == (_start_min== null)) _start_min= value ? this.start_min : (int?)null; }
    }
    private bool ShouldSerializestart_min() { return start_minSpecified; }
    private void Resetstart_min() { start_minSpecified = false; }
    /// <summary>
    /// The end fields are independent of the start fields, and no code here checks their order, so
    /// an end earlier than the start is kept as given.
    /// </summary>
    private int? _end_hour;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"end_hour", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int end_hour
    {
      get { return _end_hour ?? default(int); }
      set { _end_hour = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool end_hourSpecified
    {
      get { return _end_hour != null; }
      set { if (value == (_end_hour== null)) _end_hour= value ? this.end_hour : (int?)null; }
    }
    private bool ShouldSerializeend_hour() { return end_hourSpecified; }
    private void Resetend_hour() { end_hourSpecified = false; }
    private int? _end_min;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"end_min", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int end_min
    {
      get { return _end_min ?? default(int); }
      set { _end_min = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool end_minSpecified
    {
      get { return _end_min != null; }
      set { if (value == (_end_min== null)) _end_min= value ? this.end_min : (int?)null; }
    }
    private bool ShouldSerializeend_min() { return end_minSpecified; }
    private void Resetend_min() { end_minSpecified = false; }
    /// <summary>
    /// Null means no description, and the getter then returns "". Assigning "" marks the field as
    /// present and writes an empty string.
    /// </summary>
    private string _time_desc;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"time_desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string time_desc
    {
      get { return _time_desc ?? ""; }
      set { _time_desc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool time_descSpecified
    {
      get { return _time_desc != null; }
      // time_descSpecified = true on an unset value stores "", and false clears it back to null.
      set { if (value == (_time_desc== null)) _time_desc= value ? this.time_desc : (string)null; }
    }
    private bool ShouldSerializetime_desc() { return time_descSpecified; }
    private void Resettime_desc() { time_descSpecified = false; }
    /// <summary>
    /// A varint with no zigzag, so a positive energy of 100 takes one byte and any negative energy
    /// takes ten.
    /// </summary>
    private int? _energy;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"energy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int energy
    {
      get { return _energy ?? default(int); }
      set { _energy = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool energySpecified
    {
      get { return _energy != null; }
      set { if (value == (_energy== null)) _energy= value ? this.energy : (int?)null; }
    }
    /// <summary>
    /// protobuf-net calls this before writing field 7, so energy is sent only when it was read or
    /// assigned.
    /// </summary>
    private bool ShouldSerializeenergy() { return energySpecified; }
    private void Resetenergy() { energySpecified = false; }
    /// <summary>
    /// Keeps fields this row does not declare so they are written back out unchanged.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EnergyPresentStruct")]
  public partial class EnergyPresentStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// No fields are declared, so anything read into an instance is kept only in extensionObject.
    /// </summary>
    public EnergyPresentStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
