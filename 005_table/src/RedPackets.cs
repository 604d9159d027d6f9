/*
 * Defines, for protobuf-net, the wire shape of a red packets table: a RedPackets header with
 * version, serialize_type, max_index and a repeated list of RedPacketsRecord rows. Each row
 * carries keys, text and integer settings plus a nested list of RedPacketsStruct.Award entries.
 * Scalar columns use nullable backing fields with Specified flags and name-matched ShouldSerialize
 * and Reset hooks, so absent values stay absent across a read and write. Lists are readonly and
 * filled by appending during reading. Every class keeps an extension holder so undeclared fields
 * survive a round trip.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RedPackets")]
  public partial class RedPackets : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net needs this parameterless constructor to build the header before decoding into
    /// it.
    /// </summary>
    public RedPackets() {}
  
    /// <summary>
    /// Null marks version as absent, and the getter converts that to an empty string.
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
      // Presence flips only when the request differs from the current state. True on an unset
      // field keeps the empty string as an explicit value, and false on a set field drops it back
      // to null.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    /// <summary>
    /// protobuf-net checks this before writing field 1 and skips the field when it returns false.
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    /// <summary>
    /// As an unsigned value, the varint size grows only with magnitude. For example, values under
    /// 128 take one byte.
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
      // Turning this flag on while unset records 0 explicitly, so field 2 is then written with the
      // value 0.
      set { if (value == (_serialize_type== null)) _serialize_type= value ? this.serialize_type : (uint?)null; }
    }
    private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
    private void Resetserialize_type() { serialize_typeSpecified = false; }
    /// <summary>
    /// An absent max_index reads as 0. Nothing in this class ties it to records.Count, so the two
    /// can disagree.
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
    /// This list is never null and never replaced. Decoding appends rows in the order they appear,
    /// and an absent field 4 leaves it empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RedPacketsRecord> _records = new global::System.Collections.Generic.List<RedPacketsRecord>();
    /// <summary>
    /// An empty list writes nothing. A non-empty list writes each record as its own
    /// length-delimited field 4 entry.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RedPacketsRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// This store for the header's undeclared fields is created lazily.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// protobuf-net reaches this only through IExtensible. With createIfMissing false, it returns
    /// null when nothing has been stored.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RedPacketsRecord")]
  public partial class RedPacketsRecord : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Every column starts unset, and award starts as an empty list.
    /// </summary>
    public RedPacketsRecord() {}
  
    /// <summary>
    /// record_key at field 1 and id at field 2 are plain ints. The code ties neither to the other
    /// nor to the row's list position.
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
    /// source_send and source_recv are independent text columns. Each reads as an empty string when
    /// absent.
    /// </summary>
    private string _source_send;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"source_send", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string source_send
    {
      get { return _source_send ?? ""; }
      set { _source_send = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool source_sendSpecified
    {
      get { return _source_send != null; }
      // Setting source_sendSpecified true while unset stores an empty string, so an empty field 3
      // is then written.
      set { if (value == (_source_send== null)) _source_send= value ? this.source_send : (string)null; }
    }
    private bool ShouldSerializesource_send() { return source_sendSpecified; }
    private void Resetsource_send() { source_sendSpecified = false; }
    private string _source_recv;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"source_recv", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string source_recv
    {
      get { return _source_recv ?? ""; }
      set { _source_recv = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool source_recvSpecified
    {
      get { return _source_recv != null; }
      set { if (value == (_source_recv== null)) _source_recv= value ? this.source_recv : (string)null; }
    }
    private bool ShouldSerializesource_recv() { return source_recvSpecified; }
    private void Resetsource_recv() { source_recvSpecified = false; }
    private string _name;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
      set { if (value == (_name== null)) _name= value ? this.name : (string)null; }
    }
    private bool ShouldSerializename() { return nameSpecified; }
    private void Resetname() { nameSpecified = false; }
    /// <summary>
    /// send_type is stored as-is; nothing here checks or maps its value.
    /// </summary>
    private int? _send_type;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"send_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int send_type
    {
      get { return _send_type ?? default(int); }
      set { _send_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool send_typeSpecified
    {
      get { return _send_type != null; }
      set { if (value == (_send_type== null)) _send_type= value ? this.send_type : (int?)null; }
    }
    private bool ShouldSerializesend_type() { return send_typeSpecified; }
    private void Resetsend_type() { send_typeSpecified = false; }
    /// <summary>
    /// random and max_random are stored independently. Nothing here requires random to be at most
    /// max_random, or either to be non-negative.
    /// </summary>
    private int? _random;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"random", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int random
    {
      get { return _random ?? default(int); }
      set { _random = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool randomSpecified
    {
      get { return _random != null; }
      set { if (value == (_random== null)) _random= value ? this.random : (int?)null; }
    }
    private bool ShouldSerializerandom() { return randomSpecified; }
    private void Resetrandom() { randomSpecified = false; }
    private int? _max_random;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"max_random", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int max_random
    {
      get { return _max_random ?? default(int); }
      set { _max_random = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool max_randomSpecified
    {
      get { return _max_random != null; }
      set { if (value == (_max_random== null)) _max_random= value ? this.max_random : (int?)null; }
    }
    private bool ShouldSerializemax_random() { return max_randomSpecified; }
    private void Resetmax_random() { max_randomSpecified = false; }
    /// <summary>
    /// An absent times reads as 0, which the getter cannot tell apart from an explicit 0. Use
    /// timesSpecified for that.
    /// </summary>
    private int? _times;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int times
    {
      get { return _times ?? default(int); }
      set { _times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool timesSpecified
    {
      get { return _times != null; }
      set { if (value == (_times== null)) _times= value ? this.times : (int?)null; }
    }
    private bool ShouldSerializetimes() { return timesSpecified; }
    private void Resettimes() { timesSpecified = false; }
    /// <summary>
    /// Negative level_require values still round trip, but each costs ten bytes under
    /// TwosComplement.
    /// </summary>
    private int? _level_require;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"level_require", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level_require
    {
      get { return _level_require ?? default(int); }
      set { _level_require = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool level_requireSpecified
    {
      get { return _level_require != null; }
      set { if (value == (_level_require== null)) _level_require= value ? this.level_require : (int?)null; }
    }
    private bool ShouldSerializelevel_require() { return level_requireSpecified; }
    private void Resetlevel_require() { level_requireSpecified = false; }
    /// <summary>
    /// timeout is a raw int; this class applies no unit or range to it.
    /// </summary>
    private int? _timeout;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"timeout", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int timeout
    {
      get { return _timeout ?? default(int); }
      set { _timeout = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool timeoutSpecified
    {
      get { return _timeout != null; }
      // As with the other flags, only a change of state writes to _timeout.
      set { if (value == (_timeout== null)) _timeout= value ? this.timeout : (int?)null; }
    }
    private bool ShouldSerializetimeout() { return timeoutSpecified; }
    private void Resettimeout() { timeoutSpecified = false; }
    /// <summary>
    /// Awards are RedPacketsStruct.Award messages nested in the row. The list is readonly, filled
    /// by appending during decoding, and may be empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RedPacketsStruct.Award> _award = new global::System.Collections.Generic.List<RedPacketsStruct.Award>();
    /// <summary>
    /// Field 12 repeats: each award is written as its own embedded message, in list order, and
    /// duplicates are kept.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, Name=@"award", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RedPacketsStruct.Award> award
    {
      get { return _award; }
    }
    /// <summary>
    /// This holder keeps each row's undeclared fields.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RedPacketsStruct")]
  public partial class RedPacketsStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// RedPacketsStruct has no columns of its own and only encloses Award.
    /// </summary>
    public RedPacketsStruct() {}
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Award")]
    public partial class Award : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// An Award starts with type, id and cnt all unset.
      /// </summary>
      public Award() {}
    
      /// <summary>
      /// type, id and cnt each read as 0 when absent. A reader that must skip partly filled awards
      /// needs the Specified flags.
      /// </summary>
      private int? _type;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        // Turning typeSpecified on while unset stores 0 explicitly, so type 0 is then written to
        // the wire.
        set { if (value == (_type== null)) _type= value ? this.type : (int?)null; }
      }
      private bool ShouldSerializetype() { return typeSpecified; }
      private void Resettype() { typeSpecified = false; }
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
      /// cnt is a signed int, and a negative count is stored and written without any check here.
      /// </summary>
      private int? _cnt;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int cnt
      {
        get { return _cnt ?? default(int); }
        set { _cnt = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool cntSpecified
      {
        get { return _cnt != null; }
        set { if (value == (_cnt== null)) _cnt= value ? this.cnt : (int?)null; }
      }
      private bool ShouldSerializecnt() { return cntSpecified; }
      private void Resetcnt() { cntSpecified = false; }
      /// <summary>
      /// Each award keeps its own unknown fields, separate from those of the row that holds it.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// This holder keeps undeclared fields of RedPacketsStruct itself, apart from those of its
    /// nested Award.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
