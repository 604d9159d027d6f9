/*
 * Holds the protobuf-net contract for TreasureBayLevel tables. The root carries version,
 * serialize_type and max_index and a records list. Each TreasureBayLevelRecord carries record_key,
 * name, need_prop_id, id and need_prop_frag_id plus a main_stage list. Each
 * TreasureBayLevelStruct.Main_stage carries lmin, lmax and a repeated id of plain ints.
 * Deserialization walks this tree top down, constructing each object and appending every child
 * into the list its parent already holds. Scalars sit in nullable fields so presence is tracked,
 * and every type keeps an extension slot for undeclared tags.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TreasureBayLevel")]
  public partial class TreasureBayLevel : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net constructs this before any field is read, so all scalars begin absent and the
    /// records list begins empty.
    /// </summary>
    public TreasureBayLevel() {}
  
    private string _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      // Returns "" when version is absent; a caller that writes this value back through the setter
      // makes the field present, which adds tag 1 to the next serialized output.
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
      // serialize_type is unsigned, so a negative number can never be stored; it is written as an
      // ordinary varint, one byte for values 0 to 127.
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
    /// Records are appended in wire order, so after one read the list index matches the order
    /// records appeared in the input; a second read into the same object appends further records
    /// after them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TreasureBayLevelRecord> _records = new global::System.Collections.Generic.List<TreasureBayLevelRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TreasureBayLevelRecord> records
    {
      get { return _records; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TreasureBayLevelRecord")]
  public partial class TreasureBayLevelRecord : global::ProtoBuf.IExtensible
  {
    public TreasureBayLevelRecord() {}
  
    private int? _record_key;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"record_key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int record_key
    {
      // The getter's 0 for an absent record_key cannot be told from a stored 0 without
      // record_keySpecified.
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
    private string _name;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      // name falls back to "" when absent; assigning null through the setter is allowed and makes
      // the field absent again.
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
    /// <summary>
    /// need_prop_id, id and need_prop_frag_id are independent optional ints under tags 3, 4 and 5.
    /// The tag numbers, not the declaration order, define the wire layout, so changing a number
    /// breaks existing data.
    /// </summary>
    private int? _need_prop_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"need_prop_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int need_prop_id
    {
      get { return _need_prop_id ?? default(int); }
      set { _need_prop_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool need_prop_idSpecified
    {
      get { return _need_prop_id != null; }
      // Turning need_prop_idSpecified on while absent stores 0; turning it on again later leaves
      // whatever value was assigned in between untouched.
      set { if (value == (_need_prop_id== null)) _need_prop_id= value ? this.need_prop_id : (int?)null; }
    }
    private bool ShouldSerializeneed_prop_id() { return need_prop_idSpecified; }
    private void Resetneed_prop_id() { need_prop_idSpecified = false; }
    private int? _id;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    private int? _need_prop_frag_id;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"need_prop_frag_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int need_prop_frag_id
    {
      get { return _need_prop_frag_id ?? default(int); }
      set { _need_prop_frag_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool need_prop_frag_idSpecified
    {
      get { return _need_prop_frag_id != null; }
      // The same presence rule applies here: an explicit need_prop_frag_id of 0 is written, an
      // absent one is not.
      set { if (value == (_need_prop_frag_id== null)) _need_prop_frag_id= value ? this.need_prop_frag_id : (int?)null; }
    }
    private bool ShouldSerializeneed_prop_frag_id() { return need_prop_frag_idSpecified; }
    private void Resetneed_prop_frag_id() { need_prop_frag_idSpecified = false; }
    /// <summary>
    /// main_stage is a per-record list under tag 6; each entry is written as its own
    /// length-delimited nested message, repeated once per element.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TreasureBayLevelStruct.Main_stage> _main_stage = new global::System.Collections.Generic.List<TreasureBayLevelStruct.Main_stage>();
    [global::ProtoBuf.ProtoMember(6, Name=@"main_stage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TreasureBayLevelStruct.Main_stage> main_stage
    {
      get { return _main_stage; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TreasureBayLevelStruct")]
  public partial class TreasureBayLevelStruct : global::ProtoBuf.IExtensible
  {
    public TreasureBayLevelStruct() {}
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Main_stage")]
    public partial class Main_stage : global::ProtoBuf.IExtensible
    {
      public Main_stage() {}
    
      /// <summary>
      /// lmin and lmax are separate optional ints; nothing here relates them, so any ordering
      /// constraint between the two rests with the data and its users.
      /// </summary>
      private int? _lmin;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lmin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int lmin
      {
        get { return _lmin ?? default(int); }
        set { _lmin = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool lminSpecified
      {
        get { return _lmin != null; }
        // Setting lminSpecified true on an absent lmin stores 0, making the entry write tag 1 with
        // value 0.
        set { if (value == (_lmin== null)) _lmin= value ? this.lmin : (int?)null; }
      }
      private bool ShouldSerializelmin() { return lminSpecified; }
      private void Resetlmin() { lminSpecified = false; }
      private int? _lmax;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lmax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int lmax
      {
        get { return _lmax ?? default(int); }
        set { _lmax = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool lmaxSpecified
      {
        get { return _lmax != null; }
        set { if (value == (_lmax== null)) _lmax= value ? this.lmax : (int?)null; }
      }
      private bool ShouldSerializelmax() { return lmaxSpecified; }
      private void Resetlmax() { lmaxSpecified = false; }
      /// <summary>
      /// The id list is not marked packed, so each element is written with its own tag 3 key: a
      /// list of 3 and 5 produces two separate key and varint pairs. The list is never null and is
      /// appended to while reading.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _id = new global::System.Collections.Generic.List<int>();
      [global::ProtoBuf.ProtoMember(3, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> id
      {
        get { return _id; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      /// <summary>
      /// Each Main_stage keeps its own extension storage, so unknown tags inside a stage entry stay
      /// attached to that entry.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// TreasureBayLevelStruct declares no fields of its own; it encloses Main_stage, and anything
    /// read into it goes to this extension slot.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
