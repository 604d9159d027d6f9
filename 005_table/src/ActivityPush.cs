/*
 * Defines protobuf-net message classes for a table of activity push records: an ActivityPush
 * container holds header values and a list of ActivityPushRecord entries, and ActivityPushStruct
 * carries no fields of its own. Every scalar field is stored as a nullable or null-able backing
 * value, so the class can tell an unset field from one set to its default. The public getter hides
 * that by returning "" or 0, while the matching Specified property, ShouldSerialize method and
 * Reset method expose and control the set/unset state the serializer reads. The records list is
 * created once with the object and filled in place during deserialization.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityPush")]
  public partial class ActivityPush : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// All backing fields start null, so a new instance serializes to nothing but the records it is
    /// given.
    /// </summary>
    public ActivityPush() {}
  
    /// <summary>
    /// Null here means the field was never set or was reset; the getter turns that into "", so
    /// callers cannot tell "absent" from "empty" without versionSpecified.
    /// </summary>
    private string _version;
    /// <summary>
    /// Tag 1 is the field's identity on the wire; renumbering it would make existing encoded data
    /// decode into the wrong member.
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
      // Acts only when the requested state differs from the current one: on a fresh object,
      // versionSpecified = true sees _version null, so value (true) equals (true) and _version
      // becomes this.version, which is "", and an empty string is then written; setting it to
      // false on a set field stores null.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    /// <summary>
    /// protobuf-net calls this by naming convention before writing tag 1, so an unset version is
    /// skipped rather than written as "".
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    /// <summary>
    /// Clearing through the Specified setter nulls the backing field, returning the field to the
    /// unset state.
    /// </summary>
    private void Resetversion() { versionSpecified = false; }
    /// <summary>
    /// The value is held as uint? so that assigning 0 still counts as set and is written, while
    /// leaving it untouched writes nothing.
    /// </summary>
    private uint? _serialize_type;
    /// <summary>
    /// TwosComplement on a uint gives a plain varint, so small values take one byte and the largest
    /// take five.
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
      // Example: after serialize_type = 5, setting serialize_typeSpecified = false finds value
      // (false) equal to (_serialize_type == null) (false), so the field becomes null and the
      // getter then returns 0.
      set { if (value == (_serialize_type== null)) _serialize_type= value ? this.serialize_type : (uint?)null; }
    }
    private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
    private void Resetserialize_type() { serialize_typeSpecified = false; }
    private uint? _max_index;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"max_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint max_index
    {
      // Reads 0 both when max_index was never set and when it was set to 0; use max_indexSpecified
      // to tell them apart.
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
    /// Readonly with no setter: deserialization adds entries to this existing list, so decoding
    /// into an instance that already holds records appends rather than replaces.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ActivityPushRecord> _records = new global::System.Collections.Generic.List<ActivityPushRecord>();
    /// <summary>
    /// Tag 4 has no IsRequired flag because a repeated field is simply absent from the wire when
    /// the list is empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ActivityPushRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Holds fields read from the wire whose tags this class does not declare, so they survive a
    /// decode and re-encode.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Delegates to protobuf-net, which creates the extension store on first demand when
    /// createIfMissing is true and otherwise may hand back null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityPushRecord")]
  public partial class ActivityPushRecord : global::ProtoBuf.IExtensible
  {
    public ActivityPushRecord() {}
  
    /// <summary>
    /// An int with TwosComplement encoding is written as a plain varint, so a negative record_key
    /// costs ten bytes while small positive values take one.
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
      // Same one-way switch as the container's flags: true on an unset key stores 0 and marks it
      // present, false on a set key drops it.
      set { if (value == (_record_key== null)) _record_key= value ? this.record_key : (int?)null; }
    }
    private bool ShouldSerializerecord_key() { return record_keySpecified; }
    private void Resetrecord_key() { record_keySpecified = false; }
    private string _texture_path;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"texture_path", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string texture_path
    {
      // Returns "" for an unset path, so code that checks only for null on this property never
      // sees the unset case.
      get { return _texture_path ?? ""; }
      set { _texture_path = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool texture_pathSpecified
    {
      get { return _texture_path != null; }
      set { if (value == (_texture_path== null)) _texture_path= value ? this.texture_path : (string)null; }
    }
    private bool ShouldSerializetexture_path() { return texture_pathSpecified; }
    private void Resettexture_path() { texture_pathSpecified = false; }
    private int? _sort_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sort_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sort_id
    {
      // The sort order value defaults to 0 when absent, which sorts the same as an explicit 0.
      get { return _sort_id ?? default(int); }
      set { _sort_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sort_idSpecified
    {
      get { return _sort_id != null; }
      set { if (value == (_sort_id== null)) _sort_id= value ? this.sort_id : (int?)null; }
    }
    private bool ShouldSerializesort_id() { return sort_idSpecified; }
    private void Resetsort_id() { sort_idSpecified = false; }
    private int? _open_level;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"open_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int open_level
    {
      get { return _open_level ?? default(int); }
      set { _open_level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool open_levelSpecified
    {
      get { return _open_level != null; }
      set { if (value == (_open_level== null)) _open_level= value ? this.open_level : (int?)null; }
    }
    private bool ShouldSerializeopen_level() { return open_levelSpecified; }
    private void Resetopen_level() { open_levelSpecified = false; }
    /// <summary>
    /// is_open is an int, not a bool, so any value can be stored and sent; only the stored number
    /// is kept, with no range check.
    /// </summary>
    private int? _is_open;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"is_open", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int is_open
    {
      get { return _is_open ?? default(int); }
      set { _is_open = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_openSpecified
    {
      get { return _is_open != null; }
      // Turning is_openSpecified on for an unset field writes 0 explicitly rather than leaving it
      // off the wire.
      set { if (value == (_is_open== null)) _is_open= value ? this.is_open : (int?)null; }
    }
    private bool ShouldSerializeis_open() { return is_openSpecified; }
    private void Resetis_open() { is_openSpecified = false; }
    /// <summary>
    /// id and activity_id are separate tags 6 and 7 and are stored independently; nothing here
    /// links or checks one against the other.
    /// </summary>
    private int? _id;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    private int? _activity_id;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"activity_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int activity_id
    {
      get { return _activity_id ?? default(int); }
      set { _activity_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool activity_idSpecified
    {
      get { return _activity_id != null; }
      set { if (value == (_activity_id== null)) _activity_id= value ? this.activity_id : (int?)null; }
    }
    private bool ShouldSerializeactivity_id() { return activity_idSpecified; }
    private void Resetactivity_id() { activity_idSpecified = false; }
    /// <summary>
    /// Each record keeps its own unknown-field store, separate from the container's.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityPushStruct")]
  public partial class ActivityPushStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The class declares no fields, so every field found on the wire for it ends up in the
    /// extension store below.
    /// </summary>
    public ActivityPushStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
