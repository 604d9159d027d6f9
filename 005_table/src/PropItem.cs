/*
 * Holds a protobuf-net message with three optional scalar fields and a repeated list of
 * PropItemRecord entries. Each optional field keeps a nullable backing value, so "absent" is
 * distinct from the type's default. The paired Specified, ShouldSerialize and Reset members let
 * serializers skip unset fields. Unrecognised wire fields go to the extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace table{
  [Serializable, ProtoContract(Name=@"PropItem")]
  public class PropItem : IExtensible
  {
    public PropItem() {}
    
    private string _version;
    [ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = DataFormat.Default)]
    public string version
    {
      // A null backing field means absent, but reading still returns "" so callers never receive
      // null; use versionSpecified to tell the cases apart.
      get { return _version ?? ""; }
      set { _version = value; }
    }
    [System.Xml.Serialization.XmlIgnore]
    [System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      // The condition holds only when the requested state differs from the current one: true on an
      // unset field stores the getter's default (""), false clears it, and repeats do nothing.
      set { if (value == (_version == null)) _version = value ? this.version : null; }
    }
    /// <summary>
    /// protobuf-net finds these by naming convention, so an unset field is omitted from output.
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }

    private uint? _serialize_type;
    [ProtoMember(2, IsRequired = false, Name=@"serialize_type", DataFormat = DataFormat.TwosComplement)]
    public uint serialize_type
    {
      // An unset field reads as 0, the same as an explicit 0; only serialize_typeSpecified
      // distinguishes them.
      get { return _serialize_type ?? default(uint); }
      set { _serialize_type = value; }
    }
    [System.Xml.Serialization.XmlIgnore]
    [System.ComponentModel.Browsable(false)]
    public bool serialize_typeSpecified
    {
      get { return _serialize_type != null; }
      set { if (value == (_serialize_type == null)) _serialize_type = value ? this.serialize_type : (uint?)null; }
    }
    private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
    private void Resetserialize_type() { serialize_typeSpecified = false; }

    private uint? _max_index;
    [ProtoMember(3, IsRequired = false, Name=@"max_index", DataFormat = DataFormat.TwosComplement)]
    public uint max_index
    {
      get { return _max_index ?? default(uint); }
      set { _max_index = value; }
    }
    [System.Xml.Serialization.XmlIgnore]
    [System.ComponentModel.Browsable(false)]
    public bool max_indexSpecified
    {
      get { return _max_index != null; }
      set { if (value == (_max_index == null)) _max_index = value ? this.max_index : (uint?)null; }
    }
    private bool ShouldSerializemax_index() { return max_indexSpecified; }
    private void Resetmax_index() { max_indexSpecified = false; }

    /// <summary>
    /// The list is created once and has no setter, so deserialization appends into it; an empty
    /// list writes nothing.
    /// </summary>
    private readonly List<PropItemRecord> _records = new List<PropItemRecord>();
    [ProtoMember(4, Name=@"records", DataFormat = DataFormat.Default)]
    public List<PropItemRecord> records
    {
      get { return _records; }
    }
    private IExtension extensionObject;
    /// <summary>
    /// The extension store is created lazily, only when createIfMissing is true.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
