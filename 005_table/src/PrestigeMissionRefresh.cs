/*
 * Defines the protobuf-net message types for a prestige mission refresh table: a
 * PrestigeMissionRefresh container with header values and a list of PrestigeMissionRefreshRecord
 * rows, plus an empty PrestigeMissionRefreshStruct. Every scalar is kept in a nullable backing
 * field so the serializer can tell an absent value from a zero. The public getter hides that by
 * returning 0 or an empty string, while the matching Specified flag and the ShouldSerialize and
 * Reset methods expose and control presence. Deserializing a container fills its records list in
 * place, one record object per field 4 entry. Each type keeps fields it does not declare in a
 * lazily created extension object.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PrestigeMissionRefresh")]
  public partial class PrestigeMissionRefresh : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The serializer creates instances through this parameterless constructor; every scalar starts
    /// unset (null) and the records list starts empty, never null.
    /// </summary>
    public PrestigeMissionRefresh() {}
  
    /// <summary>
    /// Null means the version field was absent or cleared; an empty string stored here still counts
    /// as present and is written on serialization.
    /// </summary>
    private string _version;
    /// <summary>
    /// Field number 1 identifies this value on the wire; changing it stops data already written
    /// from being read into this property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      // Reading never returns null: an unset value comes back as "", so callers must check
      // versionSpecified to tell absent from empty.
      get { return _version ?? ""; }
      // Assigning null clears presence, exactly as versionSpecified = false does; any other
      // string, including "", marks it present.
      set { _version = value; }
    }
    /// <summary>
    /// XmlIgnore keeps this flag out of XML output and Browsable(false) hides it from property
    /// grids; it reports whether _version is non-null and stores nothing of its own.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      // Acts only when the requested state differs from the current one. Example: with _version
      // null, setting true assigns this.version, which is "", so the field becomes present but
      // empty; with _version "a", setting true leaves "a" untouched, and setting false nulls it.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    /// <summary>
    /// protobuf-net finds this method through the ShouldSerialize plus member name pattern, so
    /// version is written only when present.
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    /// <summary>
    /// Reset plus member name is the matching pattern for restoring the default, which here means
    /// returning to the absent state.
    /// </summary>
    private void Resetversion() { versionSpecified = false; }
    /// <summary>
    /// Same presence scheme as version, but for an unsigned number: the getter yields 0 when unset,
    /// and an explicit 0 still counts as present.
    /// </summary>
    private uint? _serialize_type;
    /// <summary>
    /// TwosComplement on a uint writes a plain varint, so the size grows with the value: 100 takes
    /// one byte, 300 takes two.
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
      // Setting true on an unset field stores 0; setting false discards any stored value, which
      // the getter then reports as 0.
      set { if (value == (_serialize_type== null)) _serialize_type= value ? this.serialize_type : (uint?)null; }
    }
    private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
    private void Resetserialize_type() { serialize_typeSpecified = false; }
    /// <summary>
    /// Stored independently of records: adding or removing records does not change it.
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
    /// The list is created once with the object and has no setter, so it is never null;
    /// deserialization and callers fill it by adding to this same instance.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PrestigeMissionRefreshRecord> _records = new global::System.Collections.Generic.List<PrestigeMissionRefreshRecord>();
    /// <summary>
    /// A repeated field with no presence flag: an empty list writes nothing, and reading appends
    /// one PrestigeMissionRefreshRecord per field 4 entry, in wire order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PrestigeMissionRefreshRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Holds fields whose numbers this class does not declare, so they survive a read followed by a
    /// write; null until first needed.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Delegates to protobuf-net's Extensible helper, which returns the existing store or, when
    /// createIfMissing is true and none exists, creates one and saves it through the ref parameter.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PrestigeMissionRefreshRecord")]
  public partial class PrestigeMissionRefreshRecord : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// All of a record's scalars are optional and read as 0 when absent, so a mission_id of 0 may
    /// mean the field was missing rather than set.
    /// </summary>
    public PrestigeMissionRefreshRecord() {}
  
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
    private int? _mission_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mission_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mission_id
    {
      get { return _mission_id ?? default(int); }
      set { _mission_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool mission_idSpecified
    {
      get { return _mission_id != null; }
      set { if (value == (_mission_id== null)) _mission_id= value ? this.mission_id : (int?)null; }
    }
    private bool ShouldSerializemission_id() { return mission_idSpecified; }
    private void Resetmission_id() { mission_idSpecified = false; }
    private int? _world_prestige;
    /// <summary>
    /// Signed ints with TwosComplement are written as plain varints, so a negative value such as -1
    /// takes ten bytes on the wire, while small positives take one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"world_prestige", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int world_prestige
    {
      get { return _world_prestige ?? default(int); }
      set { _world_prestige = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool world_prestigeSpecified
    {
      get { return _world_prestige != null; }
      set { if (value == (_world_prestige== null)) _world_prestige= value ? this.world_prestige : (int?)null; }
    }
    private bool ShouldSerializeworld_prestige() { return world_prestigeSpecified; }
    private void Resetworld_prestige() { world_prestigeSpecified = false; }
    /// <summary>
    /// model_name is the only text member of a record; unlike the int members it reports "" when
    /// absent.
    /// </summary>
    private string _model_name;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"model_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string model_name
    {
      get { return _model_name ?? ""; }
      set { _model_name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool model_nameSpecified
    {
      get { return _model_name != null; }
      set { if (value == (_model_name== null)) _model_name= value ? this.model_name : (string)null; }
    }
    private bool ShouldSerializemodel_name() { return model_nameSpecified; }
    private void Resetmodel_name() { model_nameSpecified = false; }
    private int? _model;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"model", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int model
    {
      get { return _model ?? default(int); }
      set { _model = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool modelSpecified
    {
      get { return _model != null; }
      set { if (value == (_model== null)) _model= value ? this.model : (int?)null; }
    }
    private bool ShouldSerializemodel() { return modelSpecified; }
    private void Resetmodel() { modelSpecified = false; }
    private int? _knowledge;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"knowledge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int knowledge
    {
      get { return _knowledge ?? default(int); }
      set { _knowledge = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool knowledgeSpecified
    {
      get { return _knowledge != null; }
      set { if (value == (_knowledge== null)) _knowledge= value ? this.knowledge : (int?)null; }
    }
    private bool ShouldSerializeknowledge() { return knowledgeSpecified; }
    private void Resetknowledge() { knowledgeSpecified = false; }
    private int? _force_id;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"force_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int force_id
    {
      get { return _force_id ?? default(int); }
      set { _force_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool force_idSpecified
    {
      get { return _force_id != null; }
      set { if (value == (_force_id== null)) _force_id= value ? this.force_id : (int?)null; }
    }
    private bool ShouldSerializeforce_id() { return force_idSpecified; }
    private void Resetforce_id() { force_idSpecified = false; }
    private int? _force_prestige;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"force_prestige", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int force_prestige
    {
      get { return _force_prestige ?? default(int); }
      set { _force_prestige = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool force_prestigeSpecified
    {
      get { return _force_prestige != null; }
      set { if (value == (_force_prestige== null)) _force_prestige= value ? this.force_prestige : (int?)null; }
    }
    private bool ShouldSerializeforce_prestige() { return force_prestigeSpecified; }
    private void Resetforce_prestige() { force_prestigeSpecified = false; }
    private int? _anti_force_id;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"anti_force_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int anti_force_id
    {
      get { return _anti_force_id ?? default(int); }
      set { _anti_force_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool anti_force_idSpecified
    {
      get { return _anti_force_id != null; }
      set { if (value == (_anti_force_id== null)) _anti_force_id= value ? this.anti_force_id : (int?)null; }
    }
    private bool ShouldSerializeanti_force_id() { return anti_force_idSpecified; }
    private void Resetanti_force_id() { anti_force_idSpecified = false; }
    private int? _anti_force_prestige;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"anti_force_prestige", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int anti_force_prestige
    {
      get { return _anti_force_prestige ?? default(int); }
      set { _anti_force_prestige = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool anti_force_prestigeSpecified
    {
      get { return _anti_force_prestige != null; }
      set { if (value == (_anti_force_prestige== null)) _anti_force_prestige= value ? this.anti_force_prestige : (int?)null; }
    }
    private bool ShouldSerializeanti_force_prestige() { return anti_force_prestigeSpecified; }
    private void Resetanti_force_prestige() { anti_force_prestigeSpecified = false; }
    /// <summary>
    /// Each record keeps its own extension store, separate from the container's, so unknown fields
    /// inside a row stay with that row.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PrestigeMissionRefreshStruct")]
  public partial class PrestigeMissionRefreshStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Declares no fields at all, so when it is deserialized every field it meets goes into its
    /// extension object.
    /// </summary>
    public PrestigeMissionRefreshStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
