/*
 * Defines protobuf-net message contracts for a table of skill effects. SkillEffect holds optional
 * version, serialize_type and max_index header fields and a list of SkillEffectRecord rows. Each
 * row carries a flat set of optional ints, floats and strings plus several repeated string and int
 * lists. Each optional scalar sits in a nullable backing field: the getter returns the type
 * default when it is null, the matching Specified property reports and toggles presence, and
 * protobuf-net calls the ShouldSerialize methods to omit absent fields when writing. Lists are
 * created once and filled by appending during reads, and every class keeps unknown tags in its own
 * extension object.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkillEffect")]
  public partial class SkillEffect : global::ProtoBuf.IExtensible
  {
    public SkillEffect() {}
  
    /// <summary>
    /// Null marks version as absent; an empty string assigned through the setter still counts as
    /// present and is written.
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
      // Toggles presence only when the request differs from the current state. True on a null
      // field stores "", so it becomes present; false on a present field clears it; any other call
      // changes nothing.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    /// <summary>
    /// protobuf-net finds this method by its name and skips tag 1 when it returns false.
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    private uint? _serialize_type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serialize_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint serialize_type
    {
      // Reads as 0 when absent, which equals an explicitly stored 0; serialize_typeSpecified is
      // the only way to tell them apart.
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
    /// Like serialize_type, max_index is an unsigned varint, and nothing in this class checks it
    /// against the number of records.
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
    /// Get-only list filled in place by the deserializer, which appends each decoded record, so
    /// reading into a non-empty instance adds rows instead of replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SkillEffectRecord> _records = new global::System.Collections.Generic.List<SkillEffectRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SkillEffectRecord> records
    {
      get { return _records; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit implementation reachable only through IExtensible; passing the field by ref lets
    /// Extensible create and store it on demand.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkillEffectRecord")]
  public partial class SkillEffectRecord : global::ProtoBuf.IExtensible
  {
    public SkillEffectRecord() {}
  
    /// <summary>
    /// Each record's key and id are optional and independent, and both read as 0 when absent.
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
    /// <summary>
    /// deactive_status and active_status are repeated strings under tags 3 and 4. An empty list
    /// writes nothing and reads back as an empty list rather than null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _deactive_status = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(3, Name=@"deactive_status", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> deactive_status
    {
      get { return _deactive_status; }
    }
    private readonly global::System.Collections.Generic.List<string> _active_status = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(4, Name=@"active_status", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> active_status
    {
      get { return _active_status; }
    }
    /// <summary>
    /// custom_data is kept as an opaque string; this class neither parses nor validates it.
    /// </summary>
    private string _custom_data;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"custom_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string custom_data
    {
      get { return _custom_data ?? ""; }
      set { _custom_data = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool custom_dataSpecified
    {
      get { return _custom_data != null; }
      set { if (value == (_custom_data== null)) _custom_data= value ? this.custom_data : (string)null; }
    }
    private bool ShouldSerializecustom_data() { return custom_dataSpecified; }
    private void Resetcustom_data() { custom_dataSpecified = false; }
    private string _type;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string type
    {
      // An absent type reads as an empty string, so code that branches on type treats absent and
      // empty the same unless it checks typeSpecified.
      get { return _type ?? ""; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set { if (value == (_type== null)) _type= value ? this.type : (string)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }
    /// <summary>
    /// target_relation, like the other int fields, uses TwosComplement varints, so a negative value
    /// takes ten bytes on the wire.
    /// </summary>
    private int? _target_relation;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"target_relation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int target_relation
    {
      get { return _target_relation ?? default(int); }
      set { _target_relation = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool target_relationSpecified
    {
      get { return _target_relation != null; }
      set { if (value == (_target_relation== null)) _target_relation= value ? this.target_relation : (int?)null; }
    }
    private bool ShouldSerializetarget_relation() { return target_relationSpecified; }
    private void Resettarget_relation() { target_relationSpecified = false; }
    /// <summary>
    /// intr_events is a repeated string list under tag 8, written one entry per tag in list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _intr_events = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(8, Name=@"intr_events", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> intr_events
    {
      get { return _intr_events; }
    }
    private int? _aspect;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"aspect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int aspect
    {
      get { return _aspect ?? default(int); }
      set { _aspect = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool aspectSpecified
    {
      get { return _aspect != null; }
      set { if (value == (_aspect== null)) _aspect= value ? this.aspect : (int?)null; }
    }
    private bool ShouldSerializeaspect() { return aspectSpecified; }
    private void Resetaspect() { aspectSpecified = false; }
    /// <summary>
    /// mutex is a repeated int without packing, so each element carries its own tag 10 on the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _mutex = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(10, Name=@"mutex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> mutex
    {
      get { return _mutex; }
    }
    private float? _linger_time;
    /// <summary>
    /// FixedSize makes linger_time a 4-byte float on the wire regardless of its value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"linger_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float linger_time
    {
      // An absent linger_time reads as 0.0f; check linger_timeSpecified to tell it from a stored
      // zero.
      get { return _linger_time ?? default(float); }
      set { _linger_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool linger_timeSpecified
    {
      get { return _linger_time != null; }
      // Setting linger_timeSpecified to true while unset stores 0.0f, so the field is then written
      // as an explicit zero.
      set { if (value == (_linger_time== null)) _linger_time= value ? this.linger_time : (float?)null; }
    }
    private bool ShouldSerializelinger_time() { return linger_timeSpecified; }
    private void Resetlinger_time() { linger_timeSpecified = false; }
    private int? _time_channel;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"time_channel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int time_channel
    {
      get { return _time_channel ?? default(int); }
      set { _time_channel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool time_channelSpecified
    {
      get { return _time_channel != null; }
      set { if (value == (_time_channel== null)) _time_channel= value ? this.time_channel : (int?)null; }
    }
    private bool ShouldSerializetime_channel() { return time_channelSpecified; }
    private void Resettime_channel() { time_channelSpecified = false; }
    /// <summary>
    /// is_key is stored as an int, not a bool, so any integer value round-trips unchanged, and
    /// nothing here limits it to 0 or 1.
    /// </summary>
    private int? _is_key;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"is_key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int is_key
    {
      get { return _is_key ?? default(int); }
      set { _is_key = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_keySpecified
    {
      get { return _is_key != null; }
      set { if (value == (_is_key== null)) _is_key= value ? this.is_key : (int?)null; }
    }
    private bool ShouldSerializeis_key() { return is_keySpecified; }
    private void Resetis_key() { is_keySpecified = false; }
    /// <summary>
    /// debuff, like mutex, is a get-only repeated int list that reads append to.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _debuff = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(14, Name=@"debuff", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> debuff
    {
      get { return _debuff; }
    }
    /// <summary>
    /// multiple_instance, intr_dec_stack and share_timer are independent optional ints, each with
    /// its own presence flag, so any subset may be present in a record.
    /// </summary>
    private int? _multiple_instance;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"multiple_instance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int multiple_instance
    {
      get { return _multiple_instance ?? default(int); }
      set { _multiple_instance = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool multiple_instanceSpecified
    {
      get { return _multiple_instance != null; }
      set { if (value == (_multiple_instance== null)) _multiple_instance= value ? this.multiple_instance : (int?)null; }
    }
    private bool ShouldSerializemultiple_instance() { return multiple_instanceSpecified; }
    private void Resetmultiple_instance() { multiple_instanceSpecified = false; }
    private int? _intr_dec_stack;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"intr_dec_stack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int intr_dec_stack
    {
      get { return _intr_dec_stack ?? default(int); }
      set { _intr_dec_stack = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool intr_dec_stackSpecified
    {
      get { return _intr_dec_stack != null; }
      set { if (value == (_intr_dec_stack== null)) _intr_dec_stack= value ? this.intr_dec_stack : (int?)null; }
    }
    private bool ShouldSerializeintr_dec_stack() { return intr_dec_stackSpecified; }
    private void Resetintr_dec_stack() { intr_dec_stackSpecified = false; }
    private int? _share_timer;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"share_timer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int share_timer
    {
      get { return _share_timer ?? default(int); }
      set { _share_timer = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool share_timerSpecified
    {
      get { return _share_timer != null; }
      set { if (value == (_share_timer== null)) _share_timer= value ? this.share_timer : (int?)null; }
    }
    private bool ShouldSerializeshare_timer() { return share_timerSpecified; }
    private void Resetshare_timer() { share_timerSpecified = false; }
    /// <summary>
    /// replace and vfx follow the same pattern: absent and 0 read the same through the plain
    /// getters.
    /// </summary>
    private int? _replace;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"replace", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int replace
    {
      get { return _replace ?? default(int); }
      set { _replace = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool replaceSpecified
    {
      get { return _replace != null; }
      set { if (value == (_replace== null)) _replace= value ? this.replace : (int?)null; }
    }
    private bool ShouldSerializereplace() { return replaceSpecified; }
    private void Resetreplace() { replaceSpecified = false; }
    private int? _vfx;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"vfx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int vfx
    {
      get { return _vfx ?? default(int); }
      set { _vfx = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool vfxSpecified
    {
      get { return _vfx != null; }
      set { if (value == (_vfx== null)) _vfx= value ? this.vfx : (int?)null; }
    }
    private bool ShouldSerializevfx() { return vfxSpecified; }
    private void Resetvfx() { vfxSpecified = false; }
    private float? _interval;
    /// <summary>
    /// interval is also a fixed 4-byte float, under tag 20, and an absent value reads as 0.0f.
    /// </summary>
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"interval", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float interval
    {
      get { return _interval ?? default(float); }
      set { _interval = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool intervalSpecified
    {
      get { return _interval != null; }
      set { if (value == (_interval== null)) _interval= value ? this.interval : (float?)null; }
    }
    private bool ShouldSerializeinterval() { return intervalSpecified; }
    private void Resetinterval() { intervalSpecified = false; }
    /// <summary>
    /// clear_when_switch_to_cdd is an optional int under tag 21; its Reset method clears presence,
    /// so the field is omitted on the next write.
    /// </summary>
    private int? _clear_when_switch_to_cdd;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"clear_when_switch_to_cdd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int clear_when_switch_to_cdd
    {
      get { return _clear_when_switch_to_cdd ?? default(int); }
      set { _clear_when_switch_to_cdd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool clear_when_switch_to_cddSpecified
    {
      get { return _clear_when_switch_to_cdd != null; }
      set { if (value == (_clear_when_switch_to_cdd== null)) _clear_when_switch_to_cdd= value ? this.clear_when_switch_to_cdd : (int?)null; }
    }
    private bool ShouldSerializeclear_when_switch_to_cdd() { return clear_when_switch_to_cddSpecified; }
    private void Resetclear_when_switch_to_cdd() { clear_when_switch_to_cddSpecified = false; }
    /// <summary>
    /// stack is the highest declared tag, 22, so any tag above it in incoming data goes to the
    /// extension object below.
    /// </summary>
    private int? _stack;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"stack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int stack
    {
      get { return _stack ?? default(int); }
      set { _stack = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool stackSpecified
    {
      get { return _stack != null; }
      set { if (value == (_stack== null)) _stack= value ? this.stack : (int?)null; }
    }
    private bool ShouldSerializestack() { return stackSpecified; }
    private void Resetstack() { stackSpecified = false; }
    /// <summary>
    /// Unknown tags for a record are kept here; the field stays null until protobuf-net requests it
    /// with createIfMissing set.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkillEffectStruct")]
  public partial class SkillEffectStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// SkillEffectStruct declares no fields, so it serializes to an empty message apart from any
    /// preserved extension data.
    /// </summary>
    public SkillEffectStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
