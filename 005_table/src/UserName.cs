/*
 * Holds a protobuf-net table with version, serialize_type and max_index headers and a repeated
 * list of name records, plus a third type with no fields. Each name record is keyed by an int and
 * carries three optional strings: last_name, male_first_name and female_last_name. Each optional
 * member stores null for absent, and its getter, Specified property, ShouldSerialize and Reset
 * methods all act on that one field. Getters never return null: strings read as "" and numbers as
 * 0 when unset.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserName")]
  public partial class UserName : global::ProtoBuf.IExtensible
  {
    public UserName() {}
  
    /// <summary>
    /// Null marks the version as absent; an empty string assigned here is still present and gets
    /// written.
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
      // Setting true on an unset version stores "" and makes it present. Setting false stores
      // null, and a request matching the current state is ignored.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    private uint? _serialize_type;
    /// <summary>
    /// TwosComplement on a uint gives a plain varint: 1 takes one byte, 300 takes two.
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
      // Flipping this to true on an unset field stores 0, so max_index then appears in the output
      // with value 0.
      set { if (value == (_max_index== null)) _max_index= value ? this.max_index : (uint?)null; }
    }
    private bool ShouldSerializemax_index() { return max_indexSpecified; }
    private void Resetmax_index() { max_indexSpecified = false; }
    /// <summary>
    /// The list object lives as long as the table: callers add or remove records but cannot swap
    /// it. Decoding into a non-empty instance appends.
    /// </summary>
    private readonly global::System.Collections.Generic.List<UserNameRecord> _records = new global::System.Collections.Generic.List<UserNameRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<UserNameRecord> records
    {
      get { return _records; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserNameRecord")]
  public partial class UserNameRecord : global::ProtoBuf.IExtensible
  {
    public UserNameRecord() {}
  
    /// <summary>
    /// Absent and 0 both read as 0 here; use record_keySpecified to tell them apart.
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
    private string _last_name;
    /// <summary>
    /// The default data format writes the string as length-prefixed UTF-8.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"last_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string last_name
    {
      get { return _last_name ?? ""; }
      // Assigning null makes last_name absent again, after which it reads as "" and is skipped on
      // output.
      set { _last_name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool last_nameSpecified
    {
      get { return _last_name != null; }
      set { if (value == (_last_name== null)) _last_name= value ? this.last_name : (string)null; }
    }
    /// <summary>
    /// last_name is written only while its backing field is non-null, so an explicitly assigned ""
    /// is written and null is not.
    /// </summary>
    private bool ShouldSerializelast_name() { return last_nameSpecified; }
    private void Resetlast_name() { last_nameSpecified = false; }
    private string _male_first_name;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"male_first_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string male_first_name
    {
      get { return _male_first_name ?? ""; }
      set { _male_first_name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool male_first_nameSpecified
    {
      get { return _male_first_name != null; }
      set { if (value == (_male_first_name== null)) _male_first_name= value ? this.male_first_name : (string)null; }
    }
    private bool ShouldSerializemale_first_name() { return male_first_nameSpecified; }
    private void Resetmale_first_name() { male_first_nameSpecified = false; }
    private string _female_last_name;
    /// <summary>
    /// Tag 4 is female_last_name's identity on the wire. Tags 2 to 4 must stay distinct from
    /// record_key's tag 1 and from each other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"female_last_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string female_last_name
    {
      get { return _female_last_name ?? ""; }
      set { _female_last_name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool female_last_nameSpecified
    {
      get { return _female_last_name != null; }
      set { if (value == (_female_last_name== null)) _female_last_name= value ? this.female_last_name : (string)null; }
    }
    private bool ShouldSerializefemale_last_name() { return female_last_nameSpecified; }
    /// <summary>
    /// Clears through the Specified setter, so it nulls the field rather than storing "".
    /// </summary>
    private void Resetfemale_last_name() { female_last_nameSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Keeps fields from the wire that have no matching member; the object is created on demand
    /// only when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserNameStruct")]
  public partial class UserNameStruct : global::ProtoBuf.IExtensible
  {
    public UserNameStruct() {}
  
    /// <summary>
    /// The only state here is the extension slot, so this type round-trips nothing but unknown
    /// fields.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
