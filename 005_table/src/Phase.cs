/*
 * Defines the protobuf-net message contracts for a phase table. A Phase holds header values and a
 * list of PhaseRecord entries, and each record holds an ordered list of PhaseStruct.Timepoint
 * values. Every scalar member keeps a nullable backing field, so a field that was never set can be
 * told apart from one set to its default. The getter substitutes the default, the matching
 * Specified flag reports and toggles presence, and ShouldSerialize lets the serializer skip absent
 * members. Lists are created once and filled in place. Wire fields the contract does not know are
 * kept in a per-instance extension object.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Phase")]
  public partial class Phase : global::ProtoBuf.IExtensible
  {
    public Phase() {}
  
    /// <summary>
    /// A null value here means the field is absent. The getter still returns "" in that case, so
    /// reading version alone cannot tell "never set" from "set to empty"; versionSpecified can.
    /// </summary>
    private string _version;
    /// <summary>
    /// The number 1 is the wire tag. Payloads already written only read back correctly while the
    /// tag numbers stay unchanged; renaming the property does not affect the binary form.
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
      // The assignment runs only when the requested state differs from the current one. Example:
      // with _version null, setting true stores this.version, which is "", so the field becomes
      // present and empty. Setting false clears it to null. Setting true while a value is present
      // leaves that value untouched.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    /// <summary>
    /// Private methods named ShouldSerialize and Reset are found by reflection. When the field is
    /// absent no bytes are written for tag 1, but an explicit "" is still written as an empty
    /// string.
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    /// <summary>
    /// Clears presence by way of the flag, which nulls the backing field.
    /// </summary>
    private void Resetversion() { versionSpecified = false; }
    private uint? _serialize_type;
    /// <summary>
    /// TwosComplement on a uint is a plain varint. For example, 300 takes two bytes after the tag,
    /// and 0 takes one byte when present.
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
    /// <summary>
    /// Follows the same presence rules as _serialize_type: max_index reads 0 when absent, and only
    /// max_indexSpecified shows whether a 0 was actually stored.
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
    /// The list is readonly and exposed through a getter only, so it is never null and cannot be
    /// replaced. Deserialization adds each incoming record to this existing instance. Merging a
    /// second payload into the same object therefore appends to the records rather than replacing
    /// them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PhaseRecord> _records = new global::System.Collections.Generic.List<PhaseRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PhaseRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Stays null until extension storage is requested with createIfMissing set to true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Gives protobuf-net a place to keep fields whose tags this class does not declare, so they
    /// survive a read followed by a write.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PhaseRecord")]
  public partial class PhaseRecord : global::ProtoBuf.IExtensible
  {
    public PhaseRecord() {}
  
    private int? _record_key;
    /// <summary>
    /// An int with TwosComplement encoding is sign-extended. For example, -1 takes ten bytes on the
    /// wire, while 5 takes one.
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
    /// Entries keep their wire order. Reading appends to this one list, as it does for
    /// Phase.records.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PhaseStruct.Timepoint> _timepoint = new global::System.Collections.Generic.List<PhaseStruct.Timepoint>();
    [global::ProtoBuf.ProtoMember(3, Name=@"timepoint", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PhaseStruct.Timepoint> timepoint
    {
      get { return _timepoint; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PhaseStruct")]
  public partial class PhaseStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// PhaseStruct declares no data members of its own; Timepoint is nested inside it.
    /// </summary>
    public PhaseStruct() {}
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Timepoint")]
    public partial class Timepoint : global::ProtoBuf.IExtensible
    {
      public Timepoint() {}
    
      private float? _length;
      /// <summary>
      /// FixedSize writes the float as exactly four bytes whatever its value. For example, 0.5f and
      /// 1e30f cost the same.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"length", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float length
      {
        get { return _length ?? default(float); }
        set { _length = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool lengthSpecified
      {
        get { return _length != null; }
        // When the field is absent, setting this flag to true stores 0f, so a zero length is then
        // written explicitly.
        set { if (value == (_length== null)) _length= value ? this.length : (float?)null; }
      }
      private bool ShouldSerializelength() { return lengthSpecified; }
      private void Resetlength() { lengthSpecified = false; }
      /// <summary>
      /// A null value means the field is absent, and the getter then returns "". Assigning null
      /// through the phase setter also clears presence.
      /// </summary>
      private string _phase;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"phase", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string phase
      {
        get { return _phase ?? ""; }
        set { _phase = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool phaseSpecified
      {
        get { return _phase != null; }
        set { if (value == (_phase== null)) _phase= value ? this.phase : (string)null; }
      }
      private bool ShouldSerializephase() { return phaseSpecified; }
      private void Resetphase() { phaseSpecified = false; }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Because PhaseStruct has no fields of its own, every field read into an instance of it ends
    /// up in this extension storage.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
