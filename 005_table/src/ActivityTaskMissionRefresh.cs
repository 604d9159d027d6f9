/*
 * Declares the protobuf-net contract for a mission refresh table: a root
 * ActivityTaskMissionRefresh holds a version string, serialize_type and max_index headers and a
 * list of flat ActivityTaskMissionRefreshRecord rows. Unlike the award tables, a row has no nested
 * list; it carries nine optional scalars numbered 1 to 9, mixing varint integers with
 * length-prefixed strings. Every scalar is stored nullable and read through a getter that
 * substitutes 0 or "". Each is paired with a Specified flag that its ShouldSerialize method
 * returns. ActivityTaskMissionRefreshStruct declares no fields and only keeps unknown data.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityTaskMissionRefresh")]
  public partial class ActivityTaskMissionRefresh : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Parameterless so protobuf-net can create the root before filling it; the records list exists
    /// from construction.
    /// </summary>
    public ActivityTaskMissionRefresh() {}
  
    private string _version;
    /// <summary>
    /// DataFormat.Default on a string means UTF-8 bytes with a length prefix on the wire.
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
      // Setting the flag true on a null version assigns "", so an empty string gets written;
      // setting it false on any present value, empty or not, removes that value.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    /// <summary>
    /// Held as uint? so presence survives a round trip: input that explicitly carried 0 still has
    /// serialize_typeSpecified true afterwards and writes the 0 back out.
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
    /// The getter hands out the live list, so clearing it or adding rows edits this root; merging a
    /// second input into the same root appends after the existing rows.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ActivityTaskMissionRefreshRecord> _records = new global::System.Collections.Generic.List<ActivityTaskMissionRefreshRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ActivityTaskMissionRefreshRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Keeps any field numbers beyond 1 to 4 found in the input so they are written back out; it
    /// stays null until the library first asks with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityTaskMissionRefreshRecord")]
  public partial class ActivityTaskMissionRefreshRecord : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A single flat row whose nine members are each optional and independent; a row might carry
    /// only id and time_desc, with every other getter returning 0 or "".
    /// </summary>
    public ActivityTaskMissionRefreshRecord() {}
  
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
    /// <summary>
    /// TwosComplement writes a negative id as a ten-byte varint, while a small positive id takes
    /// one or two bytes.
    /// </summary>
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
    /// type is stored exactly as given, including negative values; nothing checks its range.
    /// </summary>
    private int? _type;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type ?? default(int); }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set { if (value == (_type== null)) _type= value ? this.type : (int?)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }
    /// <summary>
    /// A string field numbered 4, between integer fields; an absent time_desc and an explicit empty
    /// one both read as "" and differ only in time_descSpecified.
    /// </summary>
    private string _time_desc;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"time_desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string time_desc
    {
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
    /// <summary>
    /// award_value and award_detail are separate optional fields; nothing ties one to the other, so
    /// either can be present alone.
    /// </summary>
    private int? _award_value;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"award_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int award_value
    {
      get { return _award_value ?? default(int); }
      set { _award_value = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool award_valueSpecified
    {
      get { return _award_value != null; }
      set { if (value == (_award_value== null)) _award_value= value ? this.award_value : (int?)null; }
    }
    private bool ShouldSerializeaward_value() { return award_valueSpecified; }
    private void Resetaward_value() { award_valueSpecified = false; }
    /// <summary>
    /// Same string handling as time_desc: null means absent, and the getter returns "" in that
    /// case.
    /// </summary>
    private string _award_detail;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"award_detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string award_detail
    {
      get { return _award_detail ?? ""; }
      set { _award_detail = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool award_detailSpecified
    {
      get { return _award_detail != null; }
      set { if (value == (_award_detail== null)) _award_detail= value ? this.award_detail : (string)null; }
    }
    private bool ShouldSerializeaward_detail() { return award_detailSpecified; }
    private void Resetaward_detail() { award_detailSpecified = false; }
    /// <summary>
    /// activity_id and function_id are plain ints kept as given; this class does no lookup or
    /// validation against other tables.
    /// </summary>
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
    private int? _function_id;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"function_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int function_id
    {
      get { return _function_id ?? default(int); }
      set { _function_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool function_idSpecified
    {
      get { return _function_id != null; }
      // If function_id already holds 12, setting the flag true changes nothing; setting it false
      // nulls the field, and a later read returns 0.
      set { if (value == (_function_id== null)) _function_id= value ? this.function_id : (int?)null; }
    }
    private bool ShouldSerializefunction_id() { return function_idSpecified; }
    private void Resetfunction_id() { function_idSpecified = false; }
    /// <summary>
    /// show_level is the last declared field, number 9; any new member needs an unused number so
    /// that existing data still maps correctly.
    /// </summary>
    private int? _show_level;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"show_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int show_level
    {
      get { return _show_level ?? default(int); }
      set { _show_level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool show_levelSpecified
    {
      get { return _show_level != null; }
      set { if (value == (_show_level== null)) _show_level= value ? this.show_level : (int?)null; }
    }
    private bool ShouldSerializeshow_level() { return show_levelSpecified; }
    private void Resetshow_level() { show_levelSpecified = false; }
    /// <summary>
    /// Each record keeps its own unknown fields, so each row round-trips its own extra data.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityTaskMissionRefreshStruct")]
  public partial class ActivityTaskMissionRefreshStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Declares no members, so serializing it writes only whatever extension data it holds; nothing
    /// in these classes refers to it.
    /// </summary>
    public ActivityTaskMissionRefreshStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
