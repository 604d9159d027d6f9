/*
 * Defines a protobuf-net message holding an optional version string, two optional unsigned numbers
 * and a repeated list of StaticHerosRecord entries. Each optional field keeps a nullable backing
 * value, so a field that was never set can be told apart from one set to its default. The public
 * property hides that difference by returning the default, while the matching Specified,
 * ShouldSerialize and Reset members expose, test and clear the set state. Fields not named in the
 * contract are kept in an extension object that is created on demand.
 */
namespace table
{
  using System;
  using System.Collections.Generic;
  using ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="StaticHeros")]
  public class StaticHeros : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null means unset or cleared, while an empty string means the version was explicitly set to
    /// empty, and only the latter is written.
    /// </summary>
    private string _version;
    private uint? _serialize_type;
    private uint? _max_index;
    /// <summary>
    /// The list is readonly and never replaced, so callers and the deserializer add to this same
    /// instance; it starts empty and is never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<StaticHerosRecord> _records = new global::System.Collections.Generic.List<StaticHerosRecord>();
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
      get { return this._version != null; }
      // Acts only when the requested flag differs from the current state: true on an unset field
      // stores the getter's result, which is "", and false puts the field back to null. Setting
      // true again keeps any existing value.
      set { if (value == (this._version==null)) this._version = value ? this.version : (string)null; }
    }
    private bool ShouldSerializeversion() { return this.versionSpecified; }
    private void Resetversion() { this.versionSpecified = false; }
    /// <summary>
    /// TwosComplement writes the uint as a plain varint, so a value such as 5 takes one byte.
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
      set { if (value == (_serialize_type==null)) _serialize_type = value ? serialize_type : (uint?)null; }
    }
    private bool ShouldSerializeserialize_type() { return this.serialize_typeSpecified; }
    private void Resetserialize_type() { this.serialize_typeSpecified = false; }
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
      set { if (value == (_max_index==null)) _max_index = value ? max_index : (uint?)null; }
    }
    private bool ShouldSerializemax_index() { return this.max_indexSpecified; }
    private void Resetmax_index() { this.max_indexSpecified = false; }
    /// <summary>
    /// There is no setter, so a deserialized message appends its entries to the list already held
    /// here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<StaticHerosRecord> records
    {
      get { return _records; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
