/*
 * Defines protobuf-net contracts for BattleAiDefaultParams: a container with version,
 * serialize_type and max_index fields and a list of records. Each record has an optional
 * record_key and id, plus a param list of name and float value pairs. The pair type is nested
 * inside BattleAiDefaultParamsStruct, which itself declares no fields, so records use that type
 * only for its nested Param. As in the other table types, null backing fields mark absent scalars,
 * Specified properties report them, and ShouldSerialize methods keep them out of the output.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleAiDefaultParams")]
  public partial class BattleAiDefaultParams : global::ProtoBuf.IExtensible
  {
    public BattleAiDefaultParams() {}
  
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
      // Reads 0 when the header field was not in the data; max_indexSpecified reports whether it
      // was.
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
    /// Created once and never replaced, so records is never null; decoding appends records to it in
    /// the order they appear in the data.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BattleAiDefaultParamsRecord> _records = new global::System.Collections.Generic.List<BattleAiDefaultParamsRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BattleAiDefaultParamsRecord> records
    {
      get { return _records; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleAiDefaultParamsRecord")]
  public partial class BattleAiDefaultParamsRecord : global::ProtoBuf.IExtensible
  {
    public BattleAiDefaultParamsRecord() {}
  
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
    /// Tag 3 is repeated, so each Param is written as its own sub-message under that tag. The list
    /// is never null, and reading data adds the decoded pairs to whatever it already holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BattleAiDefaultParamsStruct.Param> _param = new global::System.Collections.Generic.List<BattleAiDefaultParamsStruct.Param>();
    [global::ProtoBuf.ProtoMember(3, Name=@"param", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BattleAiDefaultParamsStruct.Param> param
    {
      get { return _param; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleAiDefaultParamsStruct")]
  public partial class BattleAiDefaultParamsStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Serves as the enclosing type of Param and declares no fields; record types refer to the pair
    /// type as BattleAiDefaultParamsStruct.Param.
    /// </summary>
    public BattleAiDefaultParamsStruct() {}
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Param")]
    public partial class Param : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Both name and value start null, so a new Param writes nothing until one of them is set.
      /// </summary>
      public Param() {}
    
      private string _name;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string name
      {
        // An absent name reads as "", so a param without a name and one named "" look the same
        // unless nameSpecified is checked.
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
      private float? _value;
      /// <summary>
      /// FixedSize stores the float as four raw bytes, so every value costs the same space whatever
      /// its magnitude.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float value
      {
        get { return _value ?? default(float); }
        // Inside this setter, value is the incoming float parameter, not the property of the same
        // name, so the assignment stores the new number in _value.
        set { _value = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool valueSpecified
      {
        get { return _value != null; }
        // Here value is the bool parameter and this.value is the float property. Setting true on
        // an absent value stores 0f and makes it present, while setting false on a present 2.5f
        // drops it to null; the other two cases leave _value unchanged.
        set { if (value == (_value== null)) _value= value ? this.value : (float?)null; }
      }
      private bool ShouldSerializevalue() { return valueSpecified; }
      private void Resetvalue() { valueSpecified = false; }
      /// <summary>
      /// Keeps any tags a Param does not declare, so reading a pair with extra fields and writing
      /// it back keeps those fields.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// The enclosing type has its own extension object, separate from each Param's.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
