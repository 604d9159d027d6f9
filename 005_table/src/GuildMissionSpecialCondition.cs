/*
 * Defines the protobuf-net contract for a mission special condition table. A root object holds a
 * version string, serialize_type, max_index and an ordered list of records; each record holds a
 * key, an id, two int lists, a condition_type and a list of nested Conditions entries.
 * Deserialization calls the scalar setters and appends into the get-only lists, and serialization
 * asks each ShouldSerialize method whether to write a scalar. Every optional scalar lives in a
 * nullable backing field, so an absent value stays distinct from zero or empty.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildMissionSpecialCondition")]
  public partial class GuildMissionSpecialCondition : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Starts with every optional field null and every list empty, so a new instance written out
    /// emits no scalar fields and no records.
    /// </summary>
    public GuildMissionSpecialCondition() {}
  
    /// <summary>
    /// Null means the field was absent on the wire or never assigned. The getter turns that into an
    /// empty string, so only versionSpecified tells absent from empty.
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
      // Acts only when the requested flag differs from the current state. With _version null,
      // setting true stores this.version, which is "", so the field becomes present and is written
      // as an empty string. With _version "a", setting false nulls it and the getter falls back to
      // "".
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    /// <summary>
    /// protobuf-net finds this method by its name and skips field 1 when it returns false, so an
    /// unset version is omitted instead of being sent as an empty string.
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    /// <summary>
    /// A uint with TwosComplement is written as a plain varint. The getter returns 0 when absent,
    /// so check serialize_typeSpecified before treating 0 as a value that was sent.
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
    /// Nothing here ties max_index to records.Count or to any record_key; it is read and written as
    /// an independent value.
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
    /// Readonly and get-only, so records is never null and can't be swapped out. protobuf-net
    /// appends decoded records in wire order, so reading into an instance that already has records
    /// adds to them rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GuildMissionSpecialConditionRecord> _records = new global::System.Collections.Generic.List<GuildMissionSpecialConditionRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GuildMissionSpecialConditionRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Created on demand by GetExtensionObject when createIfMissing is true, and left null
    /// otherwise. It holds fields whose numbers this contract doesn't declare, so they survive a
    /// read-then-write round trip.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildMissionSpecialConditionRecord")]
  public partial class GuildMissionSpecialConditionRecord : global::ProtoBuf.IExtensible
  {
    public GuildMissionSpecialConditionRecord() {}
  
    /// <summary>
    /// record_key is not checked for uniqueness; two records with the same key both stay in the
    /// parent's records list.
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
    /// Written one tag per element because IsPacked is not set. Nothing here keeps condition_id and
    /// condition_power the same length or pairs their entries by index.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _condition_id = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"condition_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> condition_id
    {
      get { return _condition_id; }
    }
    private int? _condition_type;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"condition_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int condition_type
    {
      get { return _condition_type ?? default(int); }
      set { _condition_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool condition_typeSpecified
    {
      get { return _condition_type != null; }
      set { if (value == (_condition_type== null)) _condition_type= value ? this.condition_type : (int?)null; }
    }
    private bool ShouldSerializecondition_type() { return condition_typeSpecified; }
    private void Resetcondition_type() { condition_typeSpecified = false; }
    private readonly global::System.Collections.Generic.List<int> _condition_power = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(4, Name=@"condition_power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> condition_power
    {
      get { return _condition_power; }
    }
    /// <summary>
    /// Entries use the Conditions class nested in GuildMissionSpecialConditionStruct, whose outer
    /// class declares no data fields of its own.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GuildMissionSpecialConditionStruct.Conditions> _conditions = new global::System.Collections.Generic.List<GuildMissionSpecialConditionStruct.Conditions>();
    [global::ProtoBuf.ProtoMember(5, Name=@"conditions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GuildMissionSpecialConditionStruct.Conditions> conditions
    {
      get { return _conditions; }
    }
    /// <summary>
    /// id is field 6 while record_key is field 1, and they are separate values. An absent id reads
    /// as 0, just like an id set to 0, so only idSpecified separates the two.
    /// </summary>
    private int? _id;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildMissionSpecialConditionStruct")]
  public partial class GuildMissionSpecialConditionStruct : global::ProtoBuf.IExtensible
  {
    public GuildMissionSpecialConditionStruct() {}
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Conditions")]
    public partial class Conditions : global::ProtoBuf.IExtensible
    {
      public Conditions() {}
    
      private readonly global::System.Collections.Generic.List<int> _need = new global::System.Collections.Generic.List<int>();
      [global::ProtoBuf.ProtoMember(1, Name=@"need", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> need
      {
        get { return _need; }
      }
      /// <summary>
      /// rate reads 0 when absent. rateSpecified separates a rate explicitly set to 0, which is
      /// written, from one missing on the wire, which is not.
      /// </summary>
      private int? _rate;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int rate
      {
        get { return _rate ?? default(int); }
        set { _rate = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool rateSpecified
      {
        get { return _rate != null; }
        set { if (value == (_rate== null)) _rate= value ? this.rate : (int?)null; }
      }
      private bool ShouldSerializerate() { return rateSpecified; }
      private void Resetrate() { rateSpecified = false; }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
