/*
 * Defines protobuf-net message classes for a table of activity rank settings: ActivityRankConfig
 * carries header values and a list of ActivityRankConfigRecord entries, and each record holds its
 * own list of ActivityRankConfigStruct.Award entries. Scalars are kept in nullable backing fields
 * so the serializer can leave out anything never assigned, with getters that report 0 or "" when
 * unset. The Specified properties and the ShouldSerialize and Reset methods, found by protobuf-net
 * by name, read and toggle that set state. Collections are created with each object and have no
 * setters, so decoding fills them in place and nesting runs container, record, award.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityRankConfig")]
  public partial class ActivityRankConfig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A new instance has every optional field unset and empty record lists, so encoding it yields
    /// no bytes.
    /// </summary>
    public ActivityRankConfig() {}
  
    /// <summary>
    /// Unset is null, and the getter maps it to "", so comparing version to "" cannot distinguish
    /// absent from empty.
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
      // Only changes the field when the flag actually flips; setting true on an already-set value
      // keeps that value rather than clearing it to "".
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    /// <summary>
    /// Nullable so that an explicit 0 is kept and written, while a never-assigned value stays off
    /// the wire.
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
      // Example: on a fresh object serialize_typeSpecified = true finds _serialize_type null,
      // stores this.serialize_type (0) and from then on tag 2 is written as 0.
      set { if (value == (_serialize_type== null)) _serialize_type= value ? this.serialize_type : (uint?)null; }
    }
    /// <summary>
    /// The serializer checks this before writing tag 2; false skips the field entirely.
    /// </summary>
    private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
    private void Resetserialize_type() { serialize_typeSpecified = false; }
    private uint? _max_index;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"max_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint max_index
    {
      // Gives 0 for an unset max_index; the stored value is not checked against the number of
      // records.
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
    /// No setter and readonly, so callers add records through this same list; decoding twice into
    /// one instance leaves the records of both decodes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ActivityRankConfigRecord> _records = new global::System.Collections.Generic.List<ActivityRankConfigRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ActivityRankConfigRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Keeps wire fields this class does not declare, letting them pass through a decode and
    /// re-encode unchanged.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityRankConfigRecord")]
  public partial class ActivityRankConfigRecord : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Starts with all fields unset and an empty award list.
    /// </summary>
    public ActivityRankConfigRecord() {}
  
    private int? _record_key;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"record_key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int record_key
    {
      // record_key reads as 0 when unset, so a real key of 0 looks the same unless
      // record_keySpecified is checked.
      get { return _record_key ?? default(int); }
      set { _record_key = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool record_keySpecified
    {
      get { return _record_key != null; }
      // Flips presence only on a real change: false drops a stored key back to null, true on a
      // missing key stores 0.
      set { if (value == (_record_key== null)) _record_key= value ? this.record_key : (int?)null; }
    }
    private bool ShouldSerializerecord_key() { return record_keySpecified; }
    private void Resetrecord_key() { record_keySpecified = false; }
    /// <summary>
    /// Written as a plain varint under TwosComplement, so negative ids take ten bytes on the wire.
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
    /// index is a separate tag 3 from id and record_key; the class stores each as given and
    /// enforces no relation among them.
    /// </summary>
    private int? _index;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// <summary>
    /// condition_min and condition_max are independent tags 4 and 7; nothing here checks that one
    /// is below the other, and either may be unset and read as 0.
    /// </summary>
    private int? _condition_min;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"condition_min", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int condition_min
    {
      get { return _condition_min ?? default(int); }
      set { _condition_min = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool condition_minSpecified
    {
      get { return _condition_min != null; }
      // Turning the flag on for an unset minimum stores 0 and sends it, which differs on the wire
      // from leaving it absent.
      set { if (value == (_condition_min== null)) _condition_min= value ? this.condition_min : (int?)null; }
    }
    private bool ShouldSerializecondition_min() { return condition_minSpecified; }
    private void Resetcondition_min() { condition_minSpecified = false; }
    /// <summary>
    /// Holds Award entries by reference; the list is never replaced, so clearing or adding goes
    /// through this instance.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ActivityRankConfigStruct.Award> _award = new global::System.Collections.Generic.List<ActivityRankConfigStruct.Award>();
    /// <summary>
    /// Tag 5 sits between scalar tags 4 and 6; tag numbers, not member order, decide how the field
    /// is matched on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"award", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ActivityRankConfigStruct.Award> award
    {
      get { return _award; }
    }
    /// <summary>
    /// sub_id is tag 6 and decodes into this member wherever it appears in the encoded bytes.
    /// </summary>
    private int? _sub_id;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"sub_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sub_id
    {
      get { return _sub_id ?? default(int); }
      set { _sub_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sub_idSpecified
    {
      get { return _sub_id != null; }
      set { if (value == (_sub_id== null)) _sub_id= value ? this.sub_id : (int?)null; }
    }
    private bool ShouldSerializesub_id() { return sub_idSpecified; }
    private void Resetsub_id() { sub_idSpecified = false; }
    /// <summary>
    /// An unset maximum reads as 0, so code treating 0 as a real bound will see a range ending at 0
    /// unless condition_maxSpecified is checked.
    /// </summary>
    private int? _condition_max;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"condition_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int condition_max
    {
      get { return _condition_max ?? default(int); }
      set { _condition_max = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool condition_maxSpecified
    {
      get { return _condition_max != null; }
      set { if (value == (_condition_max== null)) _condition_max= value ? this.condition_max : (int?)null; }
    }
    private bool ShouldSerializecondition_max() { return condition_maxSpecified; }
    private void Resetcondition_max() { condition_maxSpecified = false; }
    /// <summary>
    /// max_count has no bound check; any int, including negatives, is stored and sent as given.
    /// </summary>
    private int? _max_count;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"max_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int max_count
    {
      get { return _max_count ?? default(int); }
      set { _max_count = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool max_countSpecified
    {
      get { return _max_count != null; }
      // As with the other flags, setting false on a present value nulls it and the getter falls
      // back to 0.
      set { if (value == (_max_count== null)) _max_count= value ? this.max_count : (int?)null; }
    }
    private bool ShouldSerializemax_count() { return max_countSpecified; }
    private void Resetmax_count() { max_countSpecified = false; }
    /// <summary>
    /// Per-record unknown-field store, independent of the container's and of each award's.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityRankConfigStruct")]
  public partial class ActivityRankConfigStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The outer class declares no fields of its own and serves as the enclosing type for Award, so
    /// its tag numbering is separate from Award's.
    /// </summary>
    public ActivityRankConfigStruct() {}
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Award")]
    public partial class Award : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Each Award starts with type, id and num unset; all three read as 0 until assigned.
      /// </summary>
      public Award() {}
    
      /// <summary>
      /// type is an int tag 1 within Award, numbered independently of the record's tags.
      /// </summary>
      private int? _type;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        // Setting typeSpecified to true on an unset award type stores 0 and marks it for writing.
        set { if (value == (_type== null)) _type= value ? this.type : (int?)null; }
      }
      private bool ShouldSerializetype() { return typeSpecified; }
      private void Resettype() { typeSpecified = false; }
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
      /// num is stored as given with no lower or upper bound, so zero or negative counts pass
      /// through unchanged.
      /// </summary>
      private int? _num;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int num
      {
        get { return _num ?? default(int); }
        set { _num = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool numSpecified
      {
        get { return _num != null; }
        // Clearing numSpecified after num = 3 compares false with (_num == null) (false), so _num
        // becomes null and num reads 0.
        set { if (value == (_num== null)) _num= value ? this.num : (int?)null; }
      }
      private bool ShouldSerializenum() { return numSpecified; }
      private void Resetnum() { numSpecified = false; }
      /// <summary>
      /// Each Award keeps its own unknown-field store, so fields it does not declare survive inside
      /// the award list.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Extension store for the outer class, separate from any held by its Award instances.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
