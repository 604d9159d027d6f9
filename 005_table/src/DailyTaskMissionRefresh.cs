/*
 * Defines the protobuf-net contracts for a DailyTaskMissionRefresh table. A
 * DailyTaskMissionRefresh container has the headers version, serialize_type and max_index and a
 * repeated list of DailyTaskMissionRefreshRecord rows. Each row carries seven optional fields: the
 * ints record_key, id, need_tips, accept_level and show_tips_level, a long tips_index and a string
 * tips. All of them sit in nullable backing fields, so an unset value is distinguishable from zero
 * or the empty string and is left out when written. The Specified properties and the
 * ShouldSerialize and Reset methods, found by protobuf-net through naming convention, work from
 * that null state, and unknown tags go into lazily created extension objects.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DailyTaskMissionRefresh")]
  public partial class DailyTaskMissionRefresh : global::ProtoBuf.IExtensible
  {
    public DailyTaskMissionRefresh() {}
  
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
      // Switching to true on an unset field stores the empty string, and switching to false stores
      // null; asking for the state already held leaves the field alone.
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
      set { if (value == (_serialize_type== null)) _serialize_type= value ? this.serialize_type : (uint?)null; }
    }
    private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
    private void Resetserialize_type() { serialize_typeSpecified = false; }
    /// <summary>
    /// max_index is stored as given; no code here compares it with records or keeps it in step when
    /// records change.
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
    /// Deserialization appends to this readonly list, so reading into a reused container without
    /// clearing it first mixes old and new rows.
    /// </summary>
    private readonly global::System.Collections.Generic.List<DailyTaskMissionRefreshRecord> _records = new global::System.Collections.Generic.List<DailyTaskMissionRefreshRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<DailyTaskMissionRefreshRecord> records
    {
      get { return _records; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DailyTaskMissionRefreshRecord")]
  public partial class DailyTaskMissionRefreshRecord : global::ProtoBuf.IExtensible
  {
    public DailyTaskMissionRefreshRecord() {}
  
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
    /// id is independent of record_key. Both default to 0 when absent, and nothing here requires
    /// them to match or be unique.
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
    /// need_tips is an int, not a bool; any assigned value, 0 included, is written, and only an
    /// unset field is omitted.
    /// </summary>
    private int? _need_tips;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"need_tips", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int need_tips
    {
      get { return _need_tips ?? default(int); }
      set { _need_tips = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool need_tipsSpecified
    {
      get { return _need_tips != null; }
      set { if (value == (_need_tips== null)) _need_tips= value ? this.need_tips : (int?)null; }
    }
    private bool ShouldSerializeneed_tips() { return need_tipsSpecified; }
    private void Resetneed_tips() { need_tipsSpecified = false; }
    /// <summary>
    /// accept_level and show_tips_level are separate optional ints; no ordering between them and no
    /// range check is applied here.
    /// </summary>
    private int? _accept_level;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"accept_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int accept_level
    {
      get { return _accept_level ?? default(int); }
      set { _accept_level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool accept_levelSpecified
    {
      get { return _accept_level != null; }
      set { if (value == (_accept_level== null)) _accept_level= value ? this.accept_level : (int?)null; }
    }
    private bool ShouldSerializeaccept_level() { return accept_levelSpecified; }
    private void Resetaccept_level() { accept_levelSpecified = false; }
    private int? _show_tips_level;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"show_tips_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int show_tips_level
    {
      get { return _show_tips_level ?? default(int); }
      set { _show_tips_level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool show_tips_levelSpecified
    {
      get { return _show_tips_level != null; }
      set { if (value == (_show_tips_level== null)) _show_tips_level= value ? this.show_tips_level : (int?)null; }
    }
    private bool ShouldSerializeshow_tips_level() { return show_tips_levelSpecified; }
    private void Resetshow_tips_level() { show_tips_levelSpecified = false; }
    /// <summary>
    /// tips_index is the only 64-bit field in these records. As a TwosComplement varint, values
    /// below 128 take one byte, non-negative values up to nine bytes, and negative values always
    /// ten.
    /// </summary>
    private long? _tips_index;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"tips_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long tips_index
    {
      // An absent tips_index reads as 0; check tips_indexSpecified wherever 0 is a meaningful
      // index.
      get { return _tips_index ?? default(long); }
      set { _tips_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool tips_indexSpecified
    {
      get { return _tips_index != null; }
      set { if (value == (_tips_index== null)) _tips_index= value ? this.tips_index : (long?)null; }
    }
    private bool ShouldSerializetips_index() { return tips_indexSpecified; }
    private void Resettips_index() { tips_indexSpecified = false; }
    /// <summary>
    /// tips is written under tag 7 as a length-delimited UTF-8 string.
    /// </summary>
    private string _tips;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"tips", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string tips
    {
      get { return _tips ?? ""; }
      set { _tips = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool tipsSpecified
    {
      get { return _tips != null; }
      set { if (value == (_tips== null)) _tips= value ? this.tips : (string)null; }
    }
    /// <summary>
    /// A record with tips unset writes no tag 7 at all, while tips set to the empty string writes a
    /// zero-length value.
    /// </summary>
    private bool ShouldSerializetips() { return tipsSpecified; }
    private void Resettips() { tipsSpecified = false; }
    /// <summary>
    /// Each record has its own extension slot, so unknown fields read with one row stay attached to
    /// that row when it is written back.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DailyTaskMissionRefreshStruct")]
  public partial class DailyTaskMissionRefreshStruct : global::ProtoBuf.IExtensible
  {
    public DailyTaskMissionRefreshStruct() {}
  
    /// <summary>
    /// DailyTaskMissionRefreshStruct declares no members, so its messages are carried entirely in
    /// this extension object.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
