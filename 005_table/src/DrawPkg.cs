/*
 * Defines the protobuf-net message contracts for one table. A DrawPkg container holds version,
 * serialize_type, max_index and a repeated list of DrawPkgRecord rows, and each row holds
 * record_key, pkg_id, index_in_pkg, award_type and award_id. Every scalar lives in a nullable
 * backing field, so the class can tell "never set" apart from a zero value. The getter turns unset
 * into a default, the matching Specified flag and ShouldSerialize method report whether a value is
 * present, and protobuf-net writes a field only when its ShouldSerialize returns true.
 * DrawPkgStruct declares no fields and only keeps unknown-field storage.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DrawPkg")]
  public partial class DrawPkg : global::ProtoBuf.IExtensible
  {
    public DrawPkg() {}
  
    /// <summary>
    /// Null means the field was missing from the input or was never assigned, and the getter turns
    /// that into "" so callers never receive null.
    /// </summary>
    private string _version;
    /// <summary>
    /// The number 1 identifies the field on the wire, so renaming the property does not affect
    /// stored data, but changing the number stops existing data from being read into it.
    /// </summary>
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
      // The setter acts only when the requested state differs from the current one: true on an
      // unset field stores the current getter value, and false on a set field clears it to null.
      // For example, with version unset, versionSpecified = true stores "", so an empty string is
      // written from then on.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    /// <summary>
    /// protobuf-net calls ShouldSerialize plus the member name before it writes. Returning false
    /// leaves field 1 out of the output entirely, which is not the same as writing "".
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    private uint? _serialize_type;
    /// <summary>
    /// TwosComplement on a uint gives a plain varint, so 0 takes one byte and 300 takes two.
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
      // For example, with _serialize_type null, serialize_typeSpecified = true stores 0u, and a
      // zero is written on the next save.
      set { if (value == (_serialize_type== null)) _serialize_type= value ? this.serialize_type : (uint?)null; }
    }
    private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
    private void Resetserialize_type() { serialize_typeSpecified = false; }
    /// <summary>
    /// Nothing in this class ties max_index to records.Count, so it keeps whatever value was read
    /// or assigned.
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
    /// The list is readonly and has no setter, so protobuf-net fills it through the getter and adds
    /// rows in stream order. Merging data into an instance that already has rows appends to those
    /// rows rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<DrawPkgRecord> _records = new global::System.Collections.Generic.List<DrawPkgRecord>();
    /// <summary>
    /// The list has no Specified flag. An empty list writes nothing, and each DrawPkgRecord is
    /// written as a separate length-delimited entry under field 4.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<DrawPkgRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Holds fields read from the stream that this contract does not declare, so they are written
    /// back out when the object is saved again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// With createIfMissing false this returns the current store, which may be null. With true it
    /// creates the store through the ref field on first use.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DrawPkgRecord")]
  public partial class DrawPkgRecord : global::ProtoBuf.IExtensible
  {
    public DrawPkgRecord() {}
  
    private int? _record_key;
    /// <summary>
    /// TwosComplement on an int applies no zigzag, so -1 becomes a ten-byte varint and non-negative
    /// keys use the normal short form.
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
    /// <summary>
    /// Reset goes through the Specified setter, so record_key then reads 0 and is left out of the
    /// output.
    /// </summary>
    private void Resetrecord_key() { record_keySpecified = false; }
    private int? _pkg_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pkg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pkg_id
    {
      get { return _pkg_id ?? default(int); }
      set { _pkg_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pkg_idSpecified
    {
      get { return _pkg_id != null; }
      set { if (value == (_pkg_id== null)) _pkg_id= value ? this.pkg_id : (int?)null; }
    }
    private bool ShouldSerializepkg_id() { return pkg_idSpecified; }
    private void Resetpkg_id() { pkg_idSpecified = false; }
    private int? _index_in_pkg;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"index_in_pkg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int index_in_pkg
    {
      // An unset index_in_pkg reads 0, the same as an explicit 0, so check index_in_pkgSpecified
      // to tell the two apart.
      get { return _index_in_pkg ?? default(int); }
      set { _index_in_pkg = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool index_in_pkgSpecified
    {
      get { return _index_in_pkg != null; }
      set { if (value == (_index_in_pkg== null)) _index_in_pkg= value ? this.index_in_pkg : (int?)null; }
    }
    private bool ShouldSerializeindex_in_pkg() { return index_in_pkgSpecified; }
    private void Resetindex_in_pkg() { index_in_pkgSpecified = false; }
    private int? _award_type;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"award_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int award_type
    {
      get { return _award_type ?? default(int); }
      set { _award_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool award_typeSpecified
    {
      get { return _award_type != null; }
      set { if (value == (_award_type== null)) _award_type= value ? this.award_type : (int?)null; }
    }
    private bool ShouldSerializeaward_type() { return award_typeSpecified; }
    private void Resetaward_type() { award_typeSpecified = false; }
    private int? _award_id;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"award_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int award_id
    {
      get { return _award_id ?? default(int); }
      set { _award_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool award_idSpecified
    {
      get { return _award_id != null; }
      set { if (value == (_award_id== null)) _award_id= value ? this.award_id : (int?)null; }
    }
    private bool ShouldSerializeaward_id() { return award_idSpecified; }
    private void Resetaward_id() { award_idSpecified = false; }
    /// <summary>
    /// Each record keeps its own store, so unknown fields inside one row stay with that row.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DrawPkgStruct")]
  public partial class DrawPkgStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// No fields are declared here, so anything read into an instance ends up in extensionObject.
    /// </summary>
    public DrawPkgStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
