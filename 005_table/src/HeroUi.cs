/*
 * Defines the protobuf-net contracts for one table. HeroUi is a container with a version string,
 * two unsigned header numbers and a repeated list of HeroUiRecord rows; each HeroUiRecord holds a
 * key, a type and three signed rot values. Every scalar keeps a nullable backing field, so whether
 * a value is present is tracked apart from the value itself. The public getter hides the null, the
 * Specified property exposes it, and ShouldSerialize makes the serializer skip absent members.
 * Fields on the wire whose numbers the contract does not declare are kept in each instance's
 * extension object and written back out.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroUi")]
  public partial class HeroUi : global::ProtoBuf.IExtensible
  {
    public HeroUi() {}
  
    /// <summary>
    /// Null means the field was never set or was absent from the input. Every presence check below
    /// reads this field, not the public getter.
    /// </summary>
    private string _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      // Returns "" when absent, so an unset version and an explicit empty string look the same
      // without versionSpecified. Assigning null through this setter clears presence again.
      get { return _version ?? ""; }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      // Acts only when the request differs from the current state. With _version null, setting
      // true stores this.version, which is "" at that moment, so an empty string becomes present
      // and is written. Setting false on a present value nulls it, and any other call leaves the
      // field alone.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    /// <summary>
    /// protobuf-net calls this by name before writing field 1, so an unset version produces no
    /// bytes at all rather than an empty-string entry.
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    private uint? _serialize_type;
    /// <summary>
    /// For a uint, TwosComplement is plain varint: values below 128 take one byte, and 300 takes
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
      set { if (value == (_serialize_type== null)) _serialize_type= value ? this.serialize_type : (uint?)null; }
    }
    private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
    private void Resetserialize_type() { serialize_typeSpecified = false; }
    private uint? _max_index;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"max_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint max_index
    {
      // An absent max_index reads as 0, the same as an explicit 0; only max_indexSpecified tells
      // them apart.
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
    /// Readonly and created here, so records is never null. There is no setter, so reading a
    /// message adds rows to this existing list, and merging into an instance that already has rows
    /// appends rather than replaces.
    /// </summary>
    private readonly global::System.Collections.Generic.List<HeroUiRecord> _records = new global::System.Collections.Generic.List<HeroUiRecord>();
    /// <summary>
    /// Each row is written as its own length-delimited entry with key (4 &lt;&lt; 3) | 2 = 34, in
    /// list order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<HeroUiRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Starts null and is filled by GetExtensionObject only when createIfMissing is true. It holds
    /// undeclared field numbers so they survive a read and re-write.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroUiRecord")]
  public partial class HeroUiRecord : global::ProtoBuf.IExtensible
  {
    public HeroUiRecord() {}
  
    private int? _record_key;
    /// <summary>
    /// Under TwosComplement a negative int is sign-extended to 64 bits before varint encoding, so
    /// record_key = -1 costs ten bytes while 1 costs one.
    /// </summary>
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
    private int? _hero_type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hero_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hero_type
    {
      get { return _hero_type ?? default(int); }
      set { _hero_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hero_typeSpecified
    {
      get { return _hero_type != null; }
      set { if (value == (_hero_type== null)) _hero_type= value ? this.hero_type : (int?)null; }
    }
    private bool ShouldSerializehero_type() { return hero_typeSpecified; }
    private void Resethero_type() { hero_typeSpecified = false; }
    /// <summary>
    /// rot_x, rot_y and rot_z follow the same nullable pattern on fields 3 to 5; an absent one
    /// reads as 0 through its getter.
    /// </summary>
    private int? _rot_x;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rot_x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rot_x
    {
      get { return _rot_x ?? default(int); }
      set { _rot_x = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rot_xSpecified
    {
      get { return _rot_x != null; }
      set { if (value == (_rot_x== null)) _rot_x= value ? this.rot_x : (int?)null; }
    }
    private bool ShouldSerializerot_x() { return rot_xSpecified; }
    private void Resetrot_x() { rot_xSpecified = false; }
    private int? _rot_y;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rot_y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rot_y
    {
      get { return _rot_y ?? default(int); }
      set { _rot_y = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rot_ySpecified
    {
      get { return _rot_y != null; }
      set { if (value == (_rot_y== null)) _rot_y= value ? this.rot_y : (int?)null; }
    }
    private bool ShouldSerializerot_y() { return rot_ySpecified; }
    private void Resetrot_y() { rot_ySpecified = false; }
    private int? _rot_z;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rot_z", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rot_z
    {
      get { return _rot_z ?? default(int); }
      set { _rot_z = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rot_zSpecified
    {
      get { return _rot_z != null; }
      set { if (value == (_rot_z== null)) _rot_z= value ? this.rot_z : (int?)null; }
    }
    private bool ShouldSerializerot_z() { return rot_zSpecified; }
    private void Resetrot_z() { rot_zSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroUiStruct")]
  public partial class HeroUiStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Declares no fields of its own, so any field read into an instance lands in its extension
    /// object.
    /// </summary>
    public HeroUiStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
