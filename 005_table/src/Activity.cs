/*
 * Declares protobuf-net contracts for Activity data: an Activity message holds a version,
 * serialize_type, max_index and a list of ActivityRecord rows, and each row carries nineteen
 * optional fields tagged 1 through 19, a mix of signed ints and strings. Every optional field has
 * the same shape: a nullable backing field, a property that reads it with a default, a Specified
 * flag for presence, and ShouldSerialize and Reset methods matched by name. On encode,
 * protobuf-net skips any field whose flag is false. ActivityStruct and its nested Crontab declare
 * no fields, so whatever they decode is kept in their extension objects.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Activity")]
  public partial class Activity : global::ProtoBuf.IExtensible
  {
    public Activity() {}
  
    /// <summary>
    /// Null means version was never assigned or was absent from the input. The getter then yields
    /// an empty string, so only versionSpecified tells an absent value from an explicitly empty
    /// one.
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
      // Assigning version = null through the property also clears presence, because that setter
      // writes the backing field directly. Setting this flag to false has the same effect.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    /// <summary>
    /// protobuf-net calls this by naming convention before it writes tag 1, so an unset version is
    /// left off the wire rather than sent as an empty string.
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    /// <summary>
    /// Clears the field through the Specified setter, which stores null, so version reads as empty
    /// and is no longer serialized.
    /// </summary>
    private void Resetversion() { versionSpecified = false; }
    private uint? _serialize_type;
    /// <summary>
    /// TwosComplement writes serialize_type as a plain varint, which for an unsigned value is the
    /// standard encoding. For example, 300 needs two bytes and 5 needs one.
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
      // Turning this flag on while the field is null stores the getter's 0. serialize_type then
      // becomes present with value zero and will be written, even though zero is also the default.
      set { if (value == (_serialize_type== null)) _serialize_type= value ? this.serialize_type : (uint?)null; }
    }
    private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
    private void Resetserialize_type() { serialize_typeSpecified = false; }
    private uint? _max_index;
    /// <summary>
    /// Tag 3 is the wire identity of max_index. Renumbering it, or reusing it for another field,
    /// would make data encoded earlier decode into the wrong member.
    /// </summary>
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
    /// The list is created once and exposed without a setter, so the deserializer appends decoded
    /// tag-4 rows to this same instance. Deserializing into an Activity that already has rows
    /// therefore adds to them instead of replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ActivityRecord> _records = new global::System.Collections.Generic.List<ActivityRecord>();
    /// <summary>
    /// Unlike the scalar members, records has no Specified pair. Its presence is simply whether the
    /// list has any items.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ActivityRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Stores fields with tags this contract doesn't declare so they are written back on
    /// re-encoding. It remains null until the library requests it with createIfMissing set to true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityRecord")]
  public partial class ActivityRecord : global::ProtoBuf.IExtensible
  {
    public ActivityRecord() {}
  
    /// <summary>
    /// record_key, like the other int fields of ActivityRecord, reads as 0 when absent. A row with
    /// key 0 and a row with no key therefore look the same unless record_keySpecified is checked.
    /// </summary>
    private int? _record_key;
    /// <summary>
    /// With TwosComplement, a negative int is sign-extended to 64 bits and encoded as a ten-byte
    /// varint. For example, -1 takes ten bytes, while 1 takes one.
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
      // The assignment runs only when the requested state differs from the current one. With
      // _record_key null, setting true sees true == true and stores 0, and setting true again is
      // skipped. With the field holding 7, setting false sees false == false and stores null.
      set { if (value == (_record_key== null)) _record_key= value ? this.record_key : (int?)null; }
    }
    private bool ShouldSerializerecord_key() { return record_keySpecified; }
    private void Resetrecord_key() { record_keySpecified = false; }
    private int? _open_min_level;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"open_min_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int open_min_level
    {
      get { return _open_min_level ?? default(int); }
      // Any assignment, including 0, makes open_min_level present, so it is written on the next
      // encode.
      set { _open_min_level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool open_min_levelSpecified
    {
      get { return _open_min_level != null; }
      set { if (value == (_open_min_level== null)) _open_min_level= value ? this.open_min_level : (int?)null; }
    }
    private bool ShouldSerializeopen_min_level() { return open_min_levelSpecified; }
    private void Resetopen_min_level() { open_min_levelSpecified = false; }
    private int? _display_type;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"display_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int display_type
    {
      get { return _display_type ?? default(int); }
      // As with the other int setters, writing 0 here is not the same as leaving display_type
      // unset: the first is serialized, the second is not.
      set { _display_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool display_typeSpecified
    {
      get { return _display_type != null; }
      set { if (value == (_display_type== null)) _display_type= value ? this.display_type : (int?)null; }
    }
    private bool ShouldSerializedisplay_type() { return display_typeSpecified; }
    private void Resetdisplay_type() { display_typeSpecified = false; }
    private int? _config_type;
    /// <summary>
    /// config_type and config_id, at tags 4 and 5, are independent optional fields. Nothing here
    /// requires that both be set together or checks one against the other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"config_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int config_type
    {
      get { return _config_type ?? default(int); }
      set { _config_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool config_typeSpecified
    {
      get { return _config_type != null; }
      set { if (value == (_config_type== null)) _config_type= value ? this.config_type : (int?)null; }
    }
    private bool ShouldSerializeconfig_type() { return config_typeSpecified; }
    private void Resetconfig_type() { config_typeSpecified = false; }
    private int? _config_id;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"config_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int config_id
    {
      get { return _config_id ?? default(int); }
      set { _config_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool config_idSpecified
    {
      get { return _config_id != null; }
      set { if (value == (_config_id== null)) _config_id= value ? this.config_id : (int?)null; }
    }
    private bool ShouldSerializeconfig_id() { return config_idSpecified; }
    private void Resetconfig_id() { config_idSpecified = false; }
    private int? _id;
    /// <summary>
    /// id sits at tag 6, separate from record_key at tag 1. The contract doesn't link them, so each
    /// must be set on its own.
    /// </summary>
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
    /// <summary>
    /// Returns the presence flag, so an id explicitly set to 0 is still written while an unset id
    /// is omitted.
    /// </summary>
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }
    private int? _open_section;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"open_section", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int open_section
    {
      get { return _open_section ?? default(int); }
      set { _open_section = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool open_sectionSpecified
    {
      get { return _open_section != null; }
      set { if (value == (_open_section== null)) _open_section= value ? this.open_section : (int?)null; }
    }
    private bool ShouldSerializeopen_section() { return open_sectionSpecified; }
    private void Resetopen_section() { open_sectionSpecified = false; }
    private int? _open_section_mode;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"open_section_mode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int open_section_mode
    {
      get { return _open_section_mode ?? default(int); }
      set { _open_section_mode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool open_section_modeSpecified
    {
      get { return _open_section_mode != null; }
      // The same toggle rule applies: enabling the flag on an absent open_section_mode stores 0,
      // and disabling it stores null whatever value was held.
      set { if (value == (_open_section_mode== null)) _open_section_mode= value ? this.open_section_mode : (int?)null; }
    }
    private bool ShouldSerializeopen_section_mode() { return open_section_modeSpecified; }
    private void Resetopen_section_mode() { open_section_modeSpecified = false; }
    private int? _max_times;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"max_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int max_times
    {
      get { return _max_times ?? default(int); }
      set { _max_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool max_timesSpecified
    {
      get { return _max_times != null; }
      set { if (value == (_max_times== null)) _max_times= value ? this.max_times : (int?)null; }
    }
    private bool ShouldSerializemax_times() { return max_timesSpecified; }
    private void Resetmax_times() { max_timesSpecified = false; }
    private string _name;
    /// <summary>
    /// Strings use DataFormat.Default, so protobuf-net writes them as length-prefixed UTF-8. An
    /// explicitly empty name is written as a zero-length value rather than skipped.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name ?? ""; }
      set { _name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nameSpecified
    {
      get { return _name != null; }
      // Turning nameSpecified on while _name is null stores the getter's empty string, so the
      // field becomes present and is written with zero length.
      set { if (value == (_name== null)) _name= value ? this.name : (string)null; }
    }
    private bool ShouldSerializename() { return nameSpecified; }
    private void Resetname() { nameSpecified = false; }
    private string _bg;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"bg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string bg
    {
      get { return _bg ?? ""; }
      // Setting bg to null removes it from the output, the same as setting bgSpecified to false,
      // since both leave the backing field null.
      set { _bg = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool bgSpecified
    {
      get { return _bg != null; }
      set { if (value == (_bg== null)) _bg= value ? this.bg : (string)null; }
    }
    private bool ShouldSerializebg() { return bgSpecified; }
    private void Resetbg() { bgSpecified = false; }
    private string _desc;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string desc
    {
      get { return _desc ?? ""; }
      set { _desc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool descSpecified
    {
      get { return _desc != null; }
      set { if (value == (_desc== null)) _desc= value ? this.desc : (string)null; }
    }
    private bool ShouldSerializedesc() { return descSpecified; }
    private void Resetdesc() { descSpecified = false; }
    private string _time_desc;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"time_desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string time_desc
    {
      // Each read of time_desc on an absent field returns an empty string without storing it, so
      // reading alone never changes time_descSpecified.
      get { return _time_desc ?? ""; }
      set { _time_desc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool time_descSpecified
    {
      get { return _time_desc != null; }
      set { if (value == (_time_desc== null)) _time_desc= value ? this.time_desc : (string)null; }
    }
    private bool ShouldSerializetime_desc() { return time_descSpecified; }
    private void Resettime_desc() { time_descSpecified = false; }
    private int? _sort_id;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"sort_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sort_id
    {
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
    private int? _rank_id;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"rank_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rank_id
    {
      get { return _rank_id ?? default(int); }
      set { _rank_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rank_idSpecified
    {
      get { return _rank_id != null; }
      set { if (value == (_rank_id== null)) _rank_id= value ? this.rank_id : (int?)null; }
    }
    private bool ShouldSerializerank_id() { return rank_idSpecified; }
    private void Resetrank_id() { rank_idSpecified = false; }
    private int? _last_time;
    /// <summary>
    /// last_time is a 32-bit signed field, so values above 2,147,483,647 cannot be held. A negative
    /// value costs ten bytes on the wire, like the other TwosComplement ints.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"last_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int last_time
    {
      get { return _last_time ?? default(int); }
      set { _last_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool last_timeSpecified
    {
      get { return _last_time != null; }
      set { if (value == (_last_time== null)) _last_time= value ? this.last_time : (int?)null; }
    }
    private bool ShouldSerializelast_time() { return last_timeSpecified; }
    private void Resetlast_time() { last_timeSpecified = false; }
    private string _tab_icon;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"tab_icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string tab_icon
    {
      get { return _tab_icon ?? ""; }
      set { _tab_icon = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool tab_iconSpecified
    {
      get { return _tab_icon != null; }
      set { if (value == (_tab_icon== null)) _tab_icon= value ? this.tab_icon : (string)null; }
    }
    private bool ShouldSerializetab_icon() { return tab_iconSpecified; }
    private void Resettab_icon() { tab_iconSpecified = false; }
    private string _prefab_id;
    /// <summary>
    /// prefab_id is typed as a string, so values that look numeric are stored and compared as text.
    /// For example, "07" and "7" are different values.
    /// </summary>
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"prefab_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string prefab_id
    {
      get { return _prefab_id ?? ""; }
      set { _prefab_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool prefab_idSpecified
    {
      get { return _prefab_id != null; }
      set { if (value == (_prefab_id== null)) _prefab_id= value ? this.prefab_id : (string)null; }
    }
    private bool ShouldSerializeprefab_id() { return prefab_idSpecified; }
    private void Resetprefab_id() { prefab_idSpecified = false; }
    private string _award_desc;
    /// <summary>
    /// award_desc is the highest tag, 19, in ActivityRecord. A new field needs a tag not used here
    /// to stay compatible with existing data.
    /// </summary>
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"award_desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string award_desc
    {
      get { return _award_desc ?? ""; }
      set { _award_desc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool award_descSpecified
    {
      get { return _award_desc != null; }
      set { if (value == (_award_desc== null)) _award_desc= value ? this.award_desc : (string)null; }
    }
    private bool ShouldSerializeaward_desc() { return award_descSpecified; }
    private void Resetaward_desc() { award_descSpecified = false; }
    /// <summary>
    /// Each ActivityRecord keeps its own extension object, so unknown fields are preserved per row
    /// rather than on the parent Activity.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityStruct")]
  public partial class ActivityStruct : global::ProtoBuf.IExtensible
  {
    public ActivityStruct() {}
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Crontab")]
    public partial class Crontab : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Crontab has its own contract name and declares no members, so every field it decodes is
      /// kept in its extension object.
      /// </summary>
      public Crontab() {}
    
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// The outer ActivityStruct's extension object is separate from Crontab's. Nesting the class
    /// does not make Crontab a field of ActivityStruct, because no member of that type is declared
    /// here.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
