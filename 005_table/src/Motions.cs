/*
 * Defines protobuf-net contracts for a motion table. The root Motions message has version,
 * serialize_type and max_index header fields and a repeated list of MotionsRecord rows, and each
 * row holds optional scalars plus a repeated list of Component entries. Component is nested inside
 * MotionsStruct, which declares no fields of its own, so MotionsStruct acts only as the enclosing
 * scope for that type. Every optional scalar tracks presence through a nullable backing field.
 * Each message, including each Component, keeps unknown wire fields in its own lazily created
 * extension store.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Motions")]
  public partial class Motions : global::ProtoBuf.IExtensible
  {
    public Motions() {}
  
    /// <summary>
    /// Unset and empty stay distinct, and only a non-null value is written as field 1.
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
      // Setting true on a null version stores the empty default and makes it present. Setting
      // false nulls it, and a request matching the current state does nothing.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    /// <summary>
    /// Located by name through reflection by protobuf-net. They are private but still used, so
    /// renaming them changes serialization without any error.
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    private uint? _serialize_type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serialize_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint serialize_type
    {
      // An unset value reads as 0 but is skipped on write. An explicit 0 sets the flag and is
      // written as the tag byte 0x10 followed by one zero byte.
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
    /// Readonly and never null, and the serializer appends into it. Reading into a reused Motions
    /// instance therefore keeps the old rows in front of the new ones.
    /// </summary>
    private readonly global::System.Collections.Generic.List<MotionsRecord> _records = new global::System.Collections.Generic.List<MotionsRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MotionsRecord> records
    {
      get { return _records; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MotionsRecord")]
  public partial class MotionsRecord : global::ProtoBuf.IExtensible
  {
    public MotionsRecord() {}
  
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
    /// <summary>
    /// clip and wrap_mode are free-form strings. Nothing here checks them against a set of allowed
    /// values, and an absent one reads as empty.
    /// </summary>
    private string _clip;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"clip", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string clip
    {
      get { return _clip ?? ""; }
      set { _clip = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool clipSpecified
    {
      get { return _clip != null; }
      set { if (value == (_clip== null)) _clip= value ? this.clip : (string)null; }
    }
    private bool ShouldSerializeclip() { return clipSpecified; }
    private void Resetclip() { clipSpecified = false; }
    private string _wrap_mode;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"wrap_mode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string wrap_mode
    {
      get { return _wrap_mode ?? ""; }
      set { _wrap_mode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool wrap_modeSpecified
    {
      get { return _wrap_mode != null; }
      set { if (value == (_wrap_mode== null)) _wrap_mode= value ? this.wrap_mode : (string)null; }
    }
    private bool ShouldSerializewrap_mode() { return wrap_modeSpecified; }
    private void Resetwrap_mode() { wrap_modeSpecified = false; }
    /// <summary>
    /// A fixed-size float costs one tag byte plus four value bytes whenever it is present, whatever
    /// its magnitude. Both 0.5 and 1000.0 take five bytes.
    /// </summary>
    private float? _time;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float time
    {
      get { return _time ?? default(float); }
      set { _time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool timeSpecified
    {
      get { return _time != null; }
      set { if (value == (_time== null)) _time= value ? this.time : (float?)null; }
    }
    private bool ShouldSerializetime() { return timeSpecified; }
    private void Resettime() { timeSpecified = false; }
    private int? _phase;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"phase", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int phase
    {
      // An absent phase and a phase of 0 both read as 0. Only phaseSpecified separates them.
      get { return _phase ?? default(int); }
      set { _phase = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool phaseSpecified
    {
      get { return _phase != null; }
      set { if (value == (_phase== null)) _phase= value ? this.phase : (int?)null; }
    }
    private bool ShouldSerializephase() { return phaseSpecified; }
    private void Resetphase() { phaseSpecified = false; }
    /// <summary>
    /// Each entry is a MotionsStruct.Component, written as a length-delimited sub-message under
    /// field 7 in list order. An empty list writes nothing and reads back as empty, never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<MotionsStruct.Component> _component = new global::System.Collections.Generic.List<MotionsStruct.Component>();
    [global::ProtoBuf.ProtoMember(7, Name=@"component", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MotionsStruct.Component> component
    {
      get { return _component; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MotionsStruct")]
  public partial class MotionsStruct : global::ProtoBuf.IExtensible
  {
    public MotionsStruct() {}
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Component")]
    public partial class Component : global::ProtoBuf.IExtensible
    {
      public Component() {}
    
      /// <summary>
      /// Both of a component's fields are optional. A component with neither one set still takes a
      /// slot in the list and is written as a zero-length sub-message.
      /// </summary>
      private string _type;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string type
      {
        get { return _type ?? ""; }
        set { _type = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool typeSpecified
      {
        get { return _type != null; }
        // Setting typeSpecified true on a missing type stores the empty getter default, so an
        // empty type is written from then on. Setting it false drops the field.
        set { if (value == (_type== null)) _type= value ? this.type : (string)null; }
      }
      private bool ShouldSerializetype() { return typeSpecified; }
      private void Resettype() { typeSpecified = false; }
      /// <summary>
      /// res_id of 0 and an unset res_id both read as 0. res_idSpecified is the only way to tell
      /// them apart.
      /// </summary>
      private int? _res_id;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"res_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int res_id
      {
        get { return _res_id ?? default(int); }
        set { _res_id = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool res_idSpecified
      {
        get { return _res_id != null; }
        set { if (value == (_res_id== null)) _res_id= value ? this.res_id : (int?)null; }
      }
      private bool ShouldSerializeres_id() { return res_idSpecified; }
      private void Resetres_id() { res_idSpecified = false; }
      /// <summary>
      /// Component keeps its own extension store, separate from the enclosing MotionsStruct's,
      /// because it is a distinct message type.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// This store is used only when a MotionsStruct itself is serialized. The component lists on
    /// records carry Component messages, not MotionsStruct.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
