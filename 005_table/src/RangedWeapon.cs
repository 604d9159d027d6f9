/*
 * Defines the protobuf-net contracts for one ranged-weapon table: a RangedWeapon header holds
 * version, serialize_type and max_index plus a list of RangedWeaponRecord rows, and each row holds
 * scalar settings, a float list and a list of RangedWeaponStruct.Trigger entries. Every optional
 * scalar is a nullable backing field, so an unset field stays distinguishable from one set to its
 * default. The public getter hides that null, the matching Specified flag exposes it, and
 * ShouldSerialize tells the serializer whether to write it. Lists are created once and only
 * filled, and each class keeps its own extension slot for unknown fields.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RangedWeapon")]
  public partial class RangedWeapon : global::ProtoBuf.IExtensible
  {
    public RangedWeapon() {}
  
    /// <summary>
    /// Null here means the field was never set or read, as opposed to set to an empty string;
    /// versionSpecified and ShouldSerializeversion both read this distinction, so code that needs
    /// to know about presence must check the flag rather than compare version with "".
    /// </summary>
    private string _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      // Callers therefore never see null: an absent version reads as "", which looks the same as a
      // version explicitly set to the empty string.
      get { return _version ?? ""; }
      set { _version = value; }
    }
    /// <summary>
    /// XmlIgnore and Browsable(false) keep this presence flag out of XML serialization and property
    /// grids, so only the value property appears there.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      // The assignment only runs when the requested state differs from the current one. Example:
      // with _version null, setting true gives true == true, so _version becomes this.version,
      // which is "", and the field now serializes as an empty string. Setting false while _version
      // is "abc" gives false == false, so it goes back to null. Setting true when already present
      // changes nothing, so an existing value is kept.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    /// <summary>
    /// protobuf-net and System.ComponentModel look up ShouldSerializeX and ResetX by name via
    /// reflection, so renaming them or the property would silently change what gets written; Reset
    /// just clears presence through the flag.
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    /// <summary>
    /// Stored as uint? for the same presence reason as _version; TwosComplement writes it as a
    /// plain varint, so small values take one byte.
    /// </summary>
    private uint? _serialize_type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serialize_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint serialize_type
    {
      // An unset value reads as 0, so only serialize_typeSpecified tells an absent field from an
      // explicit 0; assigning 0 here still marks it present and it will be written.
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
    /// The list is readonly and created with the object, so records is never null; it has no
    /// setter, so deserialization and callers add to this same instance rather than replacing it,
    /// and reading data into an object that already has rows appends to them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RangedWeaponRecord> _records = new global::System.Collections.Generic.List<RangedWeaponRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RangedWeaponRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Starts null and is filled lazily by the explicit IExtensible method below.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Passing the field by ref lets protobuf-net create the extension store on first use when
    /// createIfMissing is true, so fields not declared in this contract can be kept on read and
    /// written back out.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RangedWeaponRecord")]
  public partial class RangedWeaponRecord : global::ProtoBuf.IExtensible
  {
    public RangedWeaponRecord() {}
  
    /// <summary>
    /// Each row repeats the same nullable-field pattern; record_key and id are independent members
    /// and nothing here requires them to be equal or unique across records.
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
    private string _prefab;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"prefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string prefab
    {
      get { return _prefab ?? ""; }
      set { _prefab = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool prefabSpecified
    {
      get { return _prefab != null; }
      set { if (value == (_prefab== null)) _prefab= value ? this.prefab : (string)null; }
    }
    private bool ShouldSerializeprefab() { return prefabSpecified; }
    private void Resetprefab() { prefabSpecified = false; }
    private int? _sfx;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sfx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sfx
    {
      get { return _sfx ?? default(int); }
      set { _sfx = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sfxSpecified
    {
      get { return _sfx != null; }
      set { if (value == (_sfx== null)) _sfx= value ? this.sfx : (int?)null; }
    }
    private bool ShouldSerializesfx() { return sfxSpecified; }
    private void Resetsfx() { sfxSpecified = false; }
    private float? _sfx_interval;
    /// <summary>
    /// FixedSize stores the float as a 4-byte fixed32 value rather than a varint, so every present
    /// sfx_interval costs the same size whatever its value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"sfx_interval", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float sfx_interval
    {
      get { return _sfx_interval ?? default(float); }
      set { _sfx_interval = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sfx_intervalSpecified
    {
      get { return _sfx_interval != null; }
      set { if (value == (_sfx_interval== null)) _sfx_interval= value ? this.sfx_interval : (float?)null; }
    }
    private bool ShouldSerializesfx_interval() { return sfx_intervalSpecified; }
    private void Resetsfx_interval() { sfx_intervalSpecified = false; }
    private float? _life_time;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"life_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float life_time
    {
      get { return _life_time ?? default(float); }
      set { _life_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool life_timeSpecified
    {
      get { return _life_time != null; }
      set { if (value == (_life_time== null)) _life_time= value ? this.life_time : (float?)null; }
    }
    private bool ShouldSerializelife_time() { return life_timeSpecified; }
    private void Resetlife_time() { life_timeSpecified = false; }
    private int? _limit;
    /// <summary>
    /// TwosComplement writes an int as a varint, so a negative limit such as -1 is sign-extended to
    /// 64 bits and takes ten bytes, while 0 to 127 take one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int limit
    {
      get { return _limit ?? default(int); }
      set { _limit = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool limitSpecified
    {
      get { return _limit != null; }
      set { if (value == (_limit== null)) _limit= value ? this.limit : (int?)null; }
    }
    private bool ShouldSerializelimit() { return limitSpecified; }
    private void Resetlimit() { limitSpecified = false; }
    /// <summary>
    /// Reads as "" when absent; trajectory_typeSpecified is the only way to tell an unset type from
    /// an empty one.
    /// </summary>
    private string _trajectory_type;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"trajectory_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string trajectory_type
    {
      get { return _trajectory_type ?? ""; }
      set { _trajectory_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool trajectory_typeSpecified
    {
      get { return _trajectory_type != null; }
      set { if (value == (_trajectory_type== null)) _trajectory_type= value ? this.trajectory_type : (string)null; }
    }
    private bool ShouldSerializetrajectory_type() { return trajectory_typeSpecified; }
    private void Resettrajectory_type() { trajectory_typeSpecified = false; }
    private readonly global::System.Collections.Generic.List<float> _trajectory_params = new global::System.Collections.Generic.List<float>();
    /// <summary>
    /// FixedSize with no packing means each float goes out as its own tagged 4-byte entry; an empty
    /// list writes nothing, and an element order is kept as listed.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, Name=@"trajectory_params", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public global::System.Collections.Generic.List<float> trajectory_params
    {
      get { return _trajectory_params; }
    }
    /// <summary>
    /// Holds nested Trigger messages; like records it is readonly and never null, and each element
    /// carries its own presence flags and extension slot.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RangedWeaponStruct.Trigger> _trigger = new global::System.Collections.Generic.List<RangedWeaponStruct.Trigger>();
    [global::ProtoBuf.ProtoMember(10, Name=@"trigger", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RangedWeaponStruct.Trigger> trigger
    {
      get { return _trigger; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RangedWeaponStruct")]
  public partial class RangedWeaponStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// RangedWeaponStruct has no fields of its own and serves as the enclosing type for Trigger,
    /// which rows reference as RangedWeaponStruct.Trigger.
    /// </summary>
    public RangedWeaponStruct() {}
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Trigger")]
    public partial class Trigger : global::ProtoBuf.IExtensible
    {
      public Trigger() {}
    
      /// <summary>
      /// Absent trigger_type reads as ""; the Specified setter below follows the same rule as
      /// versionSpecified, giving "" when marked present from absent.
      /// </summary>
      private string _trigger_type;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"trigger_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string trigger_type
      {
        get { return _trigger_type ?? ""; }
        set { _trigger_type = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool trigger_typeSpecified
      {
        get { return _trigger_type != null; }
        set { if (value == (_trigger_type== null)) _trigger_type= value ? this.trigger_type : (string)null; }
      }
      private bool ShouldSerializetrigger_type() { return trigger_typeSpecified; }
      private void Resettrigger_type() { trigger_typeSpecified = false; }
      /// <summary>
      /// Float parameters for this trigger, written as unpacked 4-byte entries; the list is never
      /// null and an empty list writes no bytes.
      /// </summary>
      private readonly global::System.Collections.Generic.List<float> _trigger_params = new global::System.Collections.Generic.List<float>();
      [global::ProtoBuf.ProtoMember(2, Name=@"trigger_params", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public global::System.Collections.Generic.List<float> trigger_params
      {
        get { return _trigger_params; }
      }
      /// <summary>
      /// Reads 0 when absent; setting it to 0 still counts as present and is serialized.
      /// </summary>
      private int? _processor_id;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"processor_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int processor_id
      {
        get { return _processor_id ?? default(int); }
        set { _processor_id = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool processor_idSpecified
      {
        get { return _processor_id != null; }
        set { if (value == (_processor_id== null)) _processor_id= value ? this.processor_id : (int?)null; }
      }
      private bool ShouldSerializeprocessor_id() { return processor_idSpecified; }
      private void Resetprocessor_id() { processor_idSpecified = false; }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
