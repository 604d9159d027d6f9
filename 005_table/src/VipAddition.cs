/*
 * Maps the VipAddition table to protobuf-net: a header of version, serialize_type and max_index
 * over a repeated list of VipAdditionRecord rows. Each row has an int key, an int sort_id and a
 * list of VipAdditionStruct.Vip entries, a message nested inside VipAdditionStruct with two ints,
 * cnt and show. Scalars use nullable fields so set and absent values differ. Getters return "" or
 * 0 when a value is absent, and each Specified property, with its ShouldSerialize and Reset
 * methods found by name, reads and changes presence.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VipAddition")]
  public partial class VipAddition : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Starts with every scalar absent and an empty records list.
    /// </summary>
    public VipAddition() {}
  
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
      // Acts only when the flag would change: with _version null, setting true stores "" and makes
      // it present; with a value set, setting false clears it to null.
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
    /// Uint as a plain varint: 127 fits in one byte, while 128 needs two.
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
    /// No setter: the serializer appends tag-4 rows to this list in order, so reading into a filled
    /// instance adds rows rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<VipAdditionRecord> _records = new global::System.Collections.Generic.List<VipAdditionRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<VipAdditionRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Lazily created store for undeclared tags, so they survive a read-then-write round trip.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VipAdditionRecord")]
  public partial class VipAdditionRecord : global::ProtoBuf.IExtensible
  {
    public VipAdditionRecord() {}
  
    private int? _record_key;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"record_key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int record_key
    {
      // Absent reads as 0; record_keySpecified tells a missing key from a key of 0.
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
    /// Each Vip is its own length-prefixed tag-2 sub-message, appended in stream order. The list is
    /// shared, so callers that add to it change what gets written.
    /// </summary>
    private readonly global::System.Collections.Generic.List<VipAdditionStruct.Vip> _vip = new global::System.Collections.Generic.List<VipAdditionStruct.Vip>();
    [global::ProtoBuf.ProtoMember(2, Name=@"vip", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<VipAdditionStruct.Vip> vip
    {
      get { return _vip; }
    }
    /// <summary>
    /// Absent reads as 0, so ordering rows by this value puts rows without sort_id among those with
    /// 0 unless sort_idSpecified is checked.
    /// </summary>
    private int? _sort_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sort_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      // Example: with _sort_id null, setting true stores 0. With 4, setting true keeps 4 and
      // setting false clears it.
      set { if (value == (_sort_id== null)) _sort_id= value ? this.sort_id : (int?)null; }
    }
    private bool ShouldSerializesort_id() { return sort_idSpecified; }
    private void Resetsort_id() { sort_idSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VipAdditionStruct")]
  public partial class VipAdditionStruct : global::ProtoBuf.IExtensible
  {
    public VipAdditionStruct() {}
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Vip")]
    public partial class Vip : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Created by the serializer for every tag-2 entry of a record, with cnt and show absent.
      /// </summary>
      public Vip() {}
    
      private int? _cnt;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int cnt
      {
        // Signed TwosComplement varint: a negative cnt is widened to 64 bits and costs ten bytes.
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
      /// <summary>
      /// Tag 1 of a Vip is written only when _cnt is non-null, so a Vip with nothing set becomes a
      /// zero-length sub-message.
      /// </summary>
      private bool ShouldSerializecnt() { return cntSpecified; }
      private void Resetcnt() { cntSpecified = false; }
      private int? _show;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"show", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int show
      {
        // Absent reads as 0, and showSpecified tells that apart from an explicit 0.
        get { return _show ?? default(int); }
        set { _show = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool showSpecified
      {
        get { return _show != null; }
        set { if (value == (_show== null)) _show= value ? this.show : (int?)null; }
      }
      private bool ShouldSerializeshow() { return showSpecified; }
      private void Resetshow() { showSpecified = false; }
      /// <summary>
      /// Each Vip keeps its own unknown fields, separate from those of the record and table around
      /// it.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// The outer struct declares no fields of its own, so anything read into it lands here.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
