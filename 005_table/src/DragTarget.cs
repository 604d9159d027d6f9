/*
 * Defines protobuf-net message contracts for a DragTarget table. The DragTarget header holds
 * version, serialize_type and max_index, plus a repeated list of DragTargetRecord rows;
 * DragTargetStruct is an empty message. Each optional scalar is kept in a nullable backing field,
 * so "never set" stays distinct from "set to the default". The plain property hides that
 * difference by returning the default, while the Specified property and the ShouldSerialize and
 * Reset methods expose presence to the serializer. Fields whose tags this class does not declare
 * are kept in the extension object, so they survive a read followed by a write.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DragTarget")]
  public partial class DragTarget : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A new table has no scalar set and an empty records list, so serializing it unchanged writes
    /// an empty message.
    /// </summary>
    public DragTarget() {}
  
    /// <summary>
    /// Null means the version was absent on the wire or never assigned. The getter turns that into
    /// an empty string, so callers never get null, but only versionSpecified can tell absence from
    /// an empty version.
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
      // Acts only when the requested presence differs from the current one. For example, with
      // _version null, setting true finds true == true and stores this.version, which is "" at
      // that moment, so an empty string is written from then on. Setting true again finds true ==
      // false and changes nothing. Setting false on a present value stores null.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    /// <summary>
    /// protobuf-net matches ShouldSerializeX and ResetX to member X by name. The first skips tag 1
    /// while the field is absent, and the second puts it back to absent, so both must keep the
    /// member's exact name.
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    /// <summary>
    /// Unsigned and written as a plain varint under TwosComplement, so values below 128 take one
    /// byte. Absent and 0 both read back as 0 through the property.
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
      set { if (value == (_serialize_type== null)) _serialize_type= value ? this.serialize_type : (uint?)null; }
    }
    private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
    private void Resetserialize_type() { serialize_typeSpecified = false; }
    /// <summary>
    /// Uses the same optional pattern under tag 3. A table that never received max_index reports 0,
    /// so code that must know whether the value was sent has to check max_indexSpecified.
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
    /// Readonly and created with the instance, so records is never null and has no setter.
    /// protobuf-net fills it by adding to this list, which means merging into an instance that
    /// already holds rows appends to them. An empty list writes nothing under tag 4.
    /// </summary>
    private readonly global::System.Collections.Generic.List<DragTargetRecord> _records = new global::System.Collections.Generic.List<DragTargetRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<DragTargetRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Starts null. Extensible.GetExtensionObject creates it only when createIfMissing is true,
    /// which happens when the reader meets an undeclared tag. Those stored fields are written back
    /// out on serialization.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DragTargetRecord")]
  public partial class DragTargetRecord : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One row of the DragTarget table. Each of its eight fields is present or absent on its own,
    /// and every getter returns 0 for a missing value.
    /// </summary>
    public DragTargetRecord() {}
  
    /// <summary>
    /// Signed and under TwosComplement, so a negative key is written as a ten-byte varint. Absent
    /// and 0 look the same through the property.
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
    private int? _selector;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"selector", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int selector
    {
      get { return _selector ?? default(int); }
      set { _selector = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool selectorSpecified
    {
      get { return _selector != null; }
      set { if (value == (_selector== null)) _selector= value ? this.selector : (int?)null; }
    }
    private bool ShouldSerializeselector() { return selectorSpecified; }
    private void Resetselector() { selectorSpecified = false; }
    /// <summary>
    /// FixedSize writes the float as four bytes whatever its value, unlike the varint ints around
    /// it. start, duration, speed and valid_weight read as 0.0f when absent.
    /// </summary>
    private float? _start;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"start", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float start
    {
      get { return _start ?? default(float); }
      set { _start = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool startSpecified
    {
      get { return _start != null; }
      // Turning startSpecified on for an absent start stores 0.0f, which is then written. Zero
      // floats are not skipped, because ShouldSerializestart checks presence rather than value.
      set { if (value == (_start== null)) _start= value ? this.start : (float?)null; }
    }
    private bool ShouldSerializestart() { return startSpecified; }
    private void Resetstart() { startSpecified = false; }
    private float? _duration;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"duration", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float duration
    {
      get { return _duration ?? default(float); }
      set { _duration = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool durationSpecified
    {
      get { return _duration != null; }
      set { if (value == (_duration== null)) _duration= value ? this.duration : (float?)null; }
    }
    private bool ShouldSerializeduration() { return durationSpecified; }
    private void Resetduration() { durationSpecified = false; }
    private int? _sound;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"sound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sound
    {
      get { return _sound ?? default(int); }
      set { _sound = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool soundSpecified
    {
      get { return _sound != null; }
      set { if (value == (_sound== null)) _sound= value ? this.sound : (int?)null; }
    }
    private bool ShouldSerializesound() { return soundSpecified; }
    private void Resetsound() { soundSpecified = false; }
    private float? _speed;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float speed
    {
      get { return _speed ?? default(float); }
      set { _speed = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool speedSpecified
    {
      get { return _speed != null; }
      set { if (value == (_speed== null)) _speed= value ? this.speed : (float?)null; }
    }
    private bool ShouldSerializespeed() { return speedSpecified; }
    private void Resetspeed() { speedSpecified = false; }
    private float? _valid_weight;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"valid_weight", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float valid_weight
    {
      get { return _valid_weight ?? default(float); }
      set { _valid_weight = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool valid_weightSpecified
    {
      get { return _valid_weight != null; }
      set { if (value == (_valid_weight== null)) _valid_weight= value ? this.valid_weight : (float?)null; }
    }
    private bool ShouldSerializevalid_weight() { return valid_weightSpecified; }
    private void Resetvalid_weight() { valid_weightSpecified = false; }
    /// <summary>
    /// Each row has its own extension object, so unknown tags inside a row stay with that row
    /// rather than moving to the table.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DragTargetStruct")]
  public partial class DragTargetStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Declares no fields, so it serializes to an empty message apart from any unknown fields kept
    /// in its extension object.
    /// </summary>
    public DragTargetStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
