/*
 * Declares protobuf-net message contracts for a table of resource output rows. A ResourceOutput
 * header carries version, serialize_type and max_index plus a repeated list of
 * ResourceOutputRecord rows. Each row holds three repeated sub-message lists whose element types
 * are nested inside ResourceOutputStruct. Every optional scalar sits in a nullable or reference
 * backing field, so an absent value can be told apart from an explicit zero or empty one; the
 * public getter hides this by returning the default, while the Specified, ShouldSerialize and
 * Reset members expose and control presence. Repeated members are get-only lists created with the
 * object, so deserialization appends into them and they are never null.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ResourceOutput")]
  public partial class ResourceOutput : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Deserialization creates instances through this parameterless constructor and then fills in
    /// the fields it reads.
    /// </summary>
    public ResourceOutput() {}
  
    /// <summary>
    /// Null is the only absent state; an empty string assigned here counts as present and is
    /// written to the wire.
    /// </summary>
    private string _version;
    /// <summary>
    /// Field number 1 is the identity on the wire, so changing it breaks reading of data that is
    /// already encoded; strings are written length-prefixed.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      // Returns "" when absent, so callers must use versionSpecified to tell a missing version
      // from an explicit empty one.
      get { return _version ?? ""; }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      // The assignment runs only when the requested state differs from the current one. For
      // example, setting true while _version is null stores this.version, which is "", so the
      // field becomes present and empty; setting false while it holds "abc" stores null; repeating
      // the current state changes nothing.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    /// <summary>
    /// protobuf-net finds ShouldSerialize&lt;member&gt; by name and skips field 1 when it returns
    /// false, so an unset version produces no bytes at all.
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    /// <summary>
    /// Reset&lt;member&gt; is the matching naming convention for clearing a member; here it only
    /// drops the backing field back to null.
    /// </summary>
    private void Resetversion() { versionSpecified = false; }
    /// <summary>
    /// Null means field 2 was never set; an explicit 0 is still present and is written.
    /// </summary>
    private uint? _serialize_type;
    /// <summary>
    /// TwosComplement on a uint gives a plain varint: values below 128 take one byte, and 300 takes
    /// two.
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
      // This is the same presence toggle as versionSpecified. Switching it on from absent stores 0
      // through the getter, switching it off stores null, and a request that matches the current
      // state leaves the value untouched.
      set { if (value == (_serialize_type== null)) _serialize_type= value ? this.serialize_type : (uint?)null; }
    }
    private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
    private void Resetserialize_type() { serialize_typeSpecified = false; }
    /// <summary>
    /// Nothing in this class ties max_index to records.Count; the two are set and read
    /// independently.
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
    /// The list is created once with the object, and the serializer appends each incoming record to
    /// it. Reading into an instance that already has rows therefore adds to them rather than
    /// replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ResourceOutputRecord> _records = new global::System.Collections.Generic.List<ResourceOutputRecord>();
    /// <summary>
    /// Repeated field 4 has no Specified or ShouldSerialize pair; an empty list simply writes
    /// nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ResourceOutputRecord> records
    {
      // There is no setter, so callers change the rows by adding, removing or clearing items, and
      // the property can never return null.
      get { return _records; }
    }
    /// <summary>
    /// Holds fields whose numbers this contract does not declare, so data from a wider schema
    /// survives a read and a re-write.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// protobuf-net calls this explicit interface member. With createIfMissing false it returns the
    /// current store, which may be null; with true it allocates the store on first use and keeps it
    /// in extensionObject.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ResourceOutputRecord")]
  public partial class ResourceOutputRecord : global::ProtoBuf.IExtensible
  {
    public ResourceOutputRecord() {}
  
    /// <summary>
    /// This record_key is a string, whereas RigAttrsRecord declares its record_key as an int on the
    /// same field number.
    /// </summary>
    private string _record_key;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"record_key", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string record_key
    {
      // An absent key reads as "", the same as a key explicitly set to empty; record_keySpecified
      // is the only way to tell them apart.
      get { return _record_key ?? ""; }
      set { _record_key = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool record_keySpecified
    {
      get { return _record_key != null; }
      set { if (value == (_record_key== null)) _record_key= value ? this.record_key : (string)null; }
    }
    private bool ShouldSerializerecord_key() { return record_keySpecified; }
    private void Resetrecord_key() { record_keySpecified = false; }
    /// <summary>
    /// int fields with TwosComplement are varints: a small positive value takes one byte, while a
    /// negative one such as -1 takes ten bytes.
    /// </summary>
    private int? _type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      // Turning typeSpecified on from absent stores 0, so the row then writes an explicit zero
      // type.
      set { if (value == (_type== null)) _type= value ? this.type : (int?)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }
    private int? _id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      // An absent id reads as 0, so code that treats 0 as a real id must check idSpecified first.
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
    /// Each of the three output lists is its own repeated field (4, 5 and 6), so one row can carry
    /// any mix of the three kinds, including none.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ResourceOutputStruct.Explore_output> _explore_output = new global::System.Collections.Generic.List<ResourceOutputStruct.Explore_output>();
    [global::ProtoBuf.ProtoMember(4, Name=@"explore_output", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ResourceOutputStruct.Explore_output> explore_output
    {
      get { return _explore_output; }
    }
    /// <summary>
    /// Activity entries keep their list order on the wire and are appended on read, just like
    /// explore_output.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ResourceOutputStruct.Activity_output> _activity_output = new global::System.Collections.Generic.List<ResourceOutputStruct.Activity_output>();
    [global::ProtoBuf.ProtoMember(5, Name=@"activity_output", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ResourceOutputStruct.Activity_output> activity_output
    {
      get { return _activity_output; }
    }
    /// <summary>
    /// normal_des elements are full sub-messages, each written length-prefixed under field 6.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ResourceOutputStruct.Normal_des> _normal_des = new global::System.Collections.Generic.List<ResourceOutputStruct.Normal_des>();
    [global::ProtoBuf.ProtoMember(6, Name=@"normal_des", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ResourceOutputStruct.Normal_des> normal_des
    {
      get { return _normal_des; }
    }
    /// <summary>
    /// This store is per row, so unknown fields read inside one record stay attached to that
    /// record.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ResourceOutputStruct")]
  public partial class ResourceOutputStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// ResourceOutputStruct declares no fields of its own and serializes as an empty message; it
    /// only encloses the three element types below.
    /// </summary>
    public ResourceOutputStruct() {}
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Normal_des")]
    public partial class Normal_des : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// A Normal_des holds just a description and an index, numbered 1 and 2 within this message.
      /// </summary>
      public Normal_des() {}
    
      private string _desc;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string desc
      {
        get { return _desc ?? ""; }
        set { _desc = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool descSpecified
      {
        get { return _desc != null; }
        set { if (value == (_desc== null)) _desc= value ? this.desc : (string)null; }
      }
      private bool ShouldSerializedesc() { return descSpecified; }
      private void Resetdesc() { descSpecified = false; }
      /// <summary>
      /// An absent index reads as 0, the same as an explicit 0, unless indexSpecified is checked.
      /// </summary>
      private int? _index;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int index
      {
        get { return _index ?? default(int); }
        set { _index = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool indexSpecified
      {
        get { return _index != null; }
        set { if (value == (_index== null)) _index= value ? this.index : (int?)null; }
      }
      private bool ShouldSerializeindex() { return indexSpecified; }
      private void Resetindex() { indexSpecified = false; }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Activity_output")]
    public partial class Activity_output : global::ProtoBuf.IExtensible
    {
      public Activity_output() {}
    
      /// <summary>
      /// Field numbers are scoped to each message: here desc is 2 and index is 4, while
      /// Explore_output uses 4 and 5 for the same names.
      /// </summary>
      private int? _function_id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"function_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int function_id
      {
        get { return _function_id ?? default(int); }
        set { _function_id = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool function_idSpecified
      {
        get { return _function_id != null; }
        // Enabling function_idSpecified from absent stores 0 through the getter; disabling it
        // clears the value to null.
        set { if (value == (_function_id== null)) _function_id= value ? this.function_id : (int?)null; }
      }
      private bool ShouldSerializefunction_id() { return function_idSpecified; }
      private void Resetfunction_id() { function_idSpecified = false; }
      private string _desc;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string desc
      {
        get { return _desc ?? ""; }
        set { _desc = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool descSpecified
      {
        get { return _desc != null; }
        set { if (value == (_desc== null)) _desc= value ? this.desc : (string)null; }
      }
      private bool ShouldSerializedesc() { return descSpecified; }
      private void Resetdesc() { descSpecified = false; }
      /// <summary>
      /// activity_id is an independent optional field; nothing here requires it to be set along
      /// with function_id.
      /// </summary>
      private int? _activity_id;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"activity_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int activity_id
      {
        get { return _activity_id ?? default(int); }
        set { _activity_id = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool activity_idSpecified
      {
        get { return _activity_id != null; }
        set { if (value == (_activity_id== null)) _activity_id= value ? this.activity_id : (int?)null; }
      }
      private bool ShouldSerializeactivity_id() { return activity_idSpecified; }
      private void Resetactivity_id() { activity_idSpecified = false; }
      private int? _index;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int index
      {
        get { return _index ?? default(int); }
        set { _index = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool indexSpecified
      {
        get { return _index != null; }
        set { if (value == (_index== null)) _index= value ? this.index : (int?)null; }
      }
      private bool ShouldSerializeindex() { return indexSpecified; }
      private void Resetindex() { indexSpecified = false; }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Explore_output")]
    public partial class Explore_output : global::ProtoBuf.IExtensible
    {
      public Explore_output() {}
    
      /// <summary>
      /// This is a repeated int without IsPacked, so each element is written with its own tag and
      /// varint, in list order.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _section = new global::System.Collections.Generic.List<int>();
      [global::ProtoBuf.ProtoMember(1, Name=@"section", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> section
      {
        get { return _section; }
      }
      /// <summary>
      /// map, stage and index each default to 0 when absent, so map 0 and a missing map read the
      /// same through the getter.
      /// </summary>
      private int? _map;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"map", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int map
      {
        get { return _map ?? default(int); }
        set { _map = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool mapSpecified
      {
        get { return _map != null; }
        set { if (value == (_map== null)) _map= value ? this.map : (int?)null; }
      }
      private bool ShouldSerializemap() { return mapSpecified; }
      private void Resetmap() { mapSpecified = false; }
      private int? _stage;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int stage
      {
        get { return _stage ?? default(int); }
        set { _stage = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool stageSpecified
      {
        get { return _stage != null; }
        set { if (value == (_stage== null)) _stage= value ? this.stage : (int?)null; }
      }
      private bool ShouldSerializestage() { return stageSpecified; }
      private void Resetstage() { stageSpecified = false; }
      /// <summary>
      /// desc is field 4 here; any writer of this message must use the same number for the text to
      /// be read back as desc.
      /// </summary>
      private string _desc;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string desc
      {
        get { return _desc ?? ""; }
        set { _desc = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool descSpecified
      {
        get { return _desc != null; }
        set { if (value == (_desc== null)) _desc= value ? this.desc : (string)null; }
      }
      private bool ShouldSerializedesc() { return descSpecified; }
      private void Resetdesc() { descSpecified = false; }
      private int? _index;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int index
      {
        get { return _index ?? default(int); }
        set { _index = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool indexSpecified
      {
        get { return _index != null; }
        set { if (value == (_index== null)) _index= value ? this.index : (int?)null; }
      }
      private bool ShouldSerializeindex() { return indexSpecified; }
      private void Resetindex() { indexSpecified = false; }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// This extension store belongs to the enclosing ResourceOutputStruct and is separate from the
    /// ones in its nested classes.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
