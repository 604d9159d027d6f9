/*
 * Defines protobuf-net message contracts for one table: BarrelShowAward is a container holding a
 * version string, two unsigned header numbers and a repeated list of BarrelShowAwardRecord rows,
 * and each row carries five optional integers. Every optional scalar is stored in a nullable
 * field, where null means absent. The public property reads an absent field as "" or 0, the
 * matching Specified property reports presence, and the ShouldSerialize methods make protobuf-net
 * write only present fields. Unknown tags read from the wire are kept in a per-instance extension
 * object, so reading and then writing an instance keeps them. BarrelShowAwardStruct declares no
 * fields of its own.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BarrelShowAward")]
  public partial class BarrelShowAward : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A fresh instance has every scalar field null and an empty records list, so serializing it
    /// unchanged writes no scalar fields and no records.
    /// </summary>
    public BarrelShowAward() {}
  
    private string _version;
    /// <summary>
    /// Tag 1 is what identifies this field in the encoded bytes, and the property name is not
    /// written, so changing the tag number stops data written with the old number from reaching
    /// this property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      // Returns "" when the field is absent, so an empty result cannot tell an absent version from
      // one set to ""; check versionSpecified for that.
      get { return _version ?? ""; }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      // Changes the field only when the request differs from the current state. Setting true on a
      // null field stores this.version, which reads as "", so the field becomes present but empty.
      // Setting false on a present field clears it to null. Setting true on a present field or
      // false on a null one does nothing, so an existing value is never overwritten here.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    /// <summary>
    /// Serializers find ShouldSerializeversion by name and skip the field when it returns false,
    /// that is, when _version is null; Resetversion clears the field through versionSpecified.
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    private uint? _serialize_type;
    /// <summary>
    /// TwosComplement writes the uint as a plain varint, so 5 takes one byte and values of 128 and
    /// above take two or more.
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
    /// Readonly and created with the instance, so records is never null. Deserializing adds each
    /// decoded record to this list, and merging into an instance that already holds records appends
    /// rather than replaces.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BarrelShowAwardRecord> _records = new global::System.Collections.Generic.List<BarrelShowAwardRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BarrelShowAwardRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Holds fields whose tags this class does not declare. It stays null until GetExtensionObject
    /// is called with createIfMissing true, which creates it through the ref parameter so that
    /// later calls reuse the same object.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BarrelShowAwardRecord")]
  public partial class BarrelShowAwardRecord : global::ProtoBuf.IExtensible
  {
    public BarrelShowAwardRecord() {}
  
    /// <summary>
    /// Record fields follow the same nullable pattern as the container: each int reads as 0 when
    /// absent, and the Specified property is the only way to see whether a zero came from the data.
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
    private int? _type;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      set { if (value == (_type== null)) _type= value ? this.type : (int?)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }
    private int? _item_id;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int item_id
    {
      get { return _item_id ?? default(int); }
      set { _item_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool item_idSpecified
    {
      get { return _item_id != null; }
      set { if (value == (_item_id== null)) _item_id= value ? this.item_id : (int?)null; }
    }
    private bool ShouldSerializeitem_id() { return item_idSpecified; }
    private void Resetitem_id() { item_idSpecified = false; }
    private int? _count;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int count
    {
      get { return _count ?? default(int); }
      set { _count = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool countSpecified
    {
      get { return _count != null; }
      set { if (value == (_count== null)) _count= value ? this.count : (int?)null; }
    }
    private bool ShouldSerializecount() { return countSpecified; }
    private void Resetcount() { countSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BarrelShowAwardStruct")]
  public partial class BarrelShowAwardStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Has no declared fields, so every field read into an instance lands in the extension object
    /// and is written back from there.
    /// </summary>
    public BarrelShowAwardStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
