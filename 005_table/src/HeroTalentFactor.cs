/*
 * Defines the protobuf-net contract for one table: a HeroTalentFactor root with a version string,
 * two unsigned header numbers and a list of HeroTalentFactorRecord rows, each row an int key plus
 * a list of floats. Every scalar sits in a nullable field, so the object remembers whether a value
 * was set or read. The getter hides absence behind a default, the matching Specified flag reveals
 * it, and ShouldSerialize lets the serializer skip absent fields. Each class also keeps a holder
 * for fields it does not declare.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroTalentFactor")]
  public partial class HeroTalentFactor : global::ProtoBuf.IExtensible
  {
    public HeroTalentFactor() {}
  
    /// <summary>
    /// Null means absent. The getter substitutes an empty string, so reading version cannot tell
    /// absent from empty; only versionSpecified can.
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
      // Acts only when the requested state differs from the current one. On a fresh object, true
      // stores the getter's fallback, which makes the field present so it is written. False on a
      // present value resets it to null. Repeating the current state does nothing.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    /// <summary>
    /// protobuf-net finds ShouldSerializeversion by name and skips field 1 when it returns false;
    /// Resetversion is the matching reset hook of that naming convention. Renaming the property
    /// without renaming both breaks the link.
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    private uint? _serialize_type;
    /// <summary>
    /// TwosComplement on an unsigned type is a plain varint, so values below 128 take one byte. As
    /// with every scalar here, a read of 0 may mean absent.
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
    /// Created once and never replaced, so records is never null. Reading input adds rows to this
    /// list, so reading into an instance that already holds rows appends to them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<HeroTalentFactorRecord> _records = new global::System.Collections.Generic.List<HeroTalentFactorRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<HeroTalentFactorRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Keeps fields with numbers the contract does not declare, so they survive a read-then-write.
    /// GetExtensionObject builds the holder only when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroTalentFactorRecord")]
  public partial class HeroTalentFactorRecord : global::ProtoBuf.IExtensible
  {
    public HeroTalentFactorRecord() {}
  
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
    /// Each float takes four fixed bytes. IsPacked is not set, so every element is written under
    /// its own field-2 tag, in list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<float> _factor = new global::System.Collections.Generic.List<float>();
    [global::ProtoBuf.ProtoMember(2, Name=@"factor", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public global::System.Collections.Generic.List<float> factor
    {
      get { return _factor; }
    }
    /// <summary>
    /// Members as the game code names them. No Read/Write code gives their numbers, so they run
    /// from 0 in the order the code first uses them (a none-like member first, a count last).
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"FactorType")]
    public enum FactorType
    {
      /// <summary>
      /// The wire value is the explicit Value, not the member's position. Reordering members keeps
      /// the meaning of data, while changing a Value does not.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"kTF_TALENT", Value=0)]
      kTF_TALENT = 0,
      [global::ProtoBuf.ProtoEnum(Name=@"kTF_CLASS", Value=1)]
      kTF_CLASS = 1,
      [global::ProtoBuf.ProtoEnum(Name=@"kTF_ELEMENT", Value=2)]
      kTF_ELEMENT = 2,
      [global::ProtoBuf.ProtoEnum(Name=@"kTF_COST_RMB", Value=3)]
      kTF_COST_RMB = 3,
      [global::ProtoBuf.ProtoEnum(Name=@"kTF_COST_CURRENCY", Value=4)]
      kTF_COST_CURRENCY = 4
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroTalentFactorStruct")]
  public partial class HeroTalentFactorStruct : global::ProtoBuf.IExtensible
  {
    public HeroTalentFactorStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
