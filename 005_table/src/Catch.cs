/*
 * Defines protobuf-net contracts for the Catch table: a Catch container with version,
 * serialize_type and max_index headers and a list of CatchRecord rows. Each row holds optional
 * scalars (record_key, id, attach_point, selector, attach_start and attach_end), a repeated
 * drop_position list of ints and a list of CatchStruct.Data entries. Each Data entry carries a
 * hit_sound, a time and its own repeated effect list. Deserialization fills the container, then
 * each record, then each record's Data entries, reusing the lists the objects create for
 * themselves. Every scalar keeps the nullable-field scheme, so each one can be absent
 * independently of the others.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Catch")]
  public partial class Catch : global::ProtoBuf.IExtensible
  {
    public Catch() {}
  
    private string _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      // Read-side code gets a non-null string even for an absent version; only versionSpecified
      // shows whether tag 1 was in the input.
      get { return _version ?? ""; }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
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
      // Toggling the flag never changes a value that is already present: a true request on a set
      // field and a false request on an unset one both skip the assignment.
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
    private readonly global::System.Collections.Generic.List<CatchRecord> _records = new global::System.Collections.Generic.List<CatchRecord>();
    /// <summary>
    /// Rows are written in list order under tag 4. Reading appends to the existing list, so merging
    /// into a Catch that already has rows adds to them instead of replacing them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CatchRecord> records
    {
      get { return _records; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CatchRecord")]
  public partial class CatchRecord : global::ProtoBuf.IExtensible
  {
    public CatchRecord() {}
  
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
    /// attach_point is an optional string. Switching attach_pointSpecified on while the field is
    /// absent stores the getter's fallback.
    /// </summary>
    private string _attach_point;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"attach_point", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string attach_point
    {
      get { return _attach_point ?? ""; }
      set { _attach_point = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool attach_pointSpecified
    {
      get { return _attach_point != null; }
      set { if (value == (_attach_point== null)) _attach_point= value ? this.attach_point : (string)null; }
    }
    private bool ShouldSerializeattach_point() { return attach_pointSpecified; }
    private void Resetattach_point() { attach_pointSpecified = false; }
    /// <summary>
    /// selector is a bare int with no allowed set enforced here, and an absent selector reads as 0.
    /// </summary>
    private int? _selector;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"selector", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// attach_start and attach_end are independent optional floats: either may be present without
    /// the other, and nothing checks their order.
    /// </summary>
    private float? _attach_start;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"attach_start", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float attach_start
    {
      get { return _attach_start ?? default(float); }
      set { _attach_start = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool attach_startSpecified
    {
      get { return _attach_start != null; }
      set { if (value == (_attach_start== null)) _attach_start= value ? this.attach_start : (float?)null; }
    }
    private bool ShouldSerializeattach_start() { return attach_startSpecified; }
    private void Resetattach_start() { attach_startSpecified = false; }
    private float? _attach_end;
    /// <summary>
    /// Tag 6 uses FixedSize like tag 5, so each float that is present costs four bytes plus a
    /// one-byte key.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"attach_end", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float attach_end
    {
      get { return _attach_end ?? default(float); }
      set { _attach_end = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool attach_endSpecified
    {
      get { return _attach_end != null; }
      set { if (value == (_attach_end== null)) _attach_end= value ? this.attach_end : (float?)null; }
    }
    private bool ShouldSerializeattach_end() { return attach_endSpecified; }
    private void Resetattach_end() { attach_endSpecified = false; }
    /// <summary>
    /// Repeated ints without IsPacked are written one key per element, so three positions give
    /// three separate tag-7 entries. An empty list writes nothing and cannot be told apart from an
    /// absent field.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _drop_position = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(7, Name=@"drop_position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> drop_position
    {
      get { return _drop_position; }
    }
    /// <summary>
    /// One record can hold several Data entries. The list is never null, but each entry inside it
    /// may omit any of its own fields.
    /// </summary>
    private readonly global::System.Collections.Generic.List<CatchStruct.Data> _data = new global::System.Collections.Generic.List<CatchStruct.Data>();
    [global::ProtoBuf.ProtoMember(8, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CatchStruct.Data> data
    {
      get { return _data; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CatchStruct")]
  public partial class CatchStruct : global::ProtoBuf.IExtensible
  {
    public CatchStruct() {}
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Data")]
    public partial class Data : global::ProtoBuf.IExtensible
    {
      public Data() {}
    
      private int? _hit_sound;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hit_sound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int hit_sound
      {
        // A missing hit_sound reads as 0, so a 0 here does not by itself mean the value was sent.
        get { return _hit_sound ?? default(int); }
        set { _hit_sound = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool hit_soundSpecified
      {
        get { return _hit_sound != null; }
        set { if (value == (_hit_sound== null)) _hit_sound= value ? this.hit_sound : (int?)null; }
      }
      private bool ShouldSerializehit_sound() { return hit_soundSpecified; }
      private void Resethit_sound() { hit_soundSpecified = false; }
      /// <summary>
      /// time is a four-byte float; an absent time reads as 0, which only timeSpecified can tell
      /// apart from an explicit 0.
      /// </summary>
      private float? _time;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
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
      /// <summary>
      /// effect belongs to each Data entry separately and uses the same unpacked encoding as
      /// drop_position, so order is kept and duplicates are allowed.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _effect = new global::System.Collections.Generic.List<int>();
      [global::ProtoBuf.ProtoMember(3, Name=@"effect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> effect
      {
        get { return _effect; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// CatchStruct itself declares no fields; it only scopes Data and keeps its own unknown-field
    /// store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
