/*
 * Defines protobuf-net contracts for one table: GuildWarRank is the container, with a version
 * string, two unsigned header numbers and a list of GuildWarRankRecord rows, and each row has four
 * optional int columns. Every optional scalar keeps a nullable backing field so that "never set"
 * stays distinct from "set to the default". The getter hides the null behind 0 or an empty string,
 * and the Specified property reads or toggles presence. The ShouldSerialize and Reset methods,
 * found by name, let protobuf-net skip or clear the field. Tags the contract doesn't declare are
 * kept in a per-instance extension object instead of being dropped, and GuildWarRankStruct has
 * nothing else.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildWarRank")]
  public partial class GuildWarRank : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A fresh instance has all three header fields unset and an empty records list, so serializing
    /// it untouched writes no fields at all.
    /// </summary>
    public GuildWarRank() {}
  
    /// <summary>
    /// Null means absent on the wire; the public getter maps it to an empty string, so absent and
    /// empty look the same without versionSpecified.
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
      // Acts only when the request changes presence: true with a null field stores the getter's
      // current result (an empty string), and false with a set field stores null; a request that
      // already matches is ignored. On a fresh object, setting true makes version "" and present,
      // so it will now be written.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    /// <summary>
    /// protobuf-net finds ShouldSerializeX and ResetX by name; this makes tag 1 written only when
    /// present, including when it holds an empty string.
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    /// <summary>
    /// Assigning serialize_type = 0 still makes it present, so a deliberate zero is written, while
    /// reading a message without tag 2 gives 0 from the getter and false from
    /// serialize_typeSpecified.
    /// </summary>
    private uint? _serialize_type;
    /// <summary>
    /// TwosComplement on a uint gives a plain varint: values under 128 take one byte, and 300 takes
    /// two.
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
    /// Readonly with only a getter, so callers change this list in place rather than replace it;
    /// the deserializer appends decoded rows to it in wire order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GuildWarRankRecord> _records = new global::System.Collections.Generic.List<GuildWarRankRecord>();
    /// <summary>
    /// Each element is written as its own length-delimited nested message under tag 4; an empty
    /// list writes nothing, which is why no Specified pair exists here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GuildWarRankRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Lazily holds fields whose tags this contract doesn't declare, so they survive a read
    /// followed by a write.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// With createIfMissing false this returns the stored object, which stays null until unknown
    /// data arrives; with true it allocates one on first use.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildWarRankRecord")]
  public partial class GuildWarRankRecord : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A row read without a column reports 0 from that column's getter and false from its Specified
    /// property.
    /// </summary>
    public GuildWarRankRecord() {}
  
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
      // Traced: with record_key holding 7, setting record_keySpecified = false stores null and the
      // getter then returns 0; setting it back to true stores 0, not 7.
      set { if (value == (_record_key== null)) _record_key= value ? this.record_key : (int?)null; }
    }
    private bool ShouldSerializerecord_key() { return record_keySpecified; }
    private void Resetrecord_key() { record_keySpecified = false; }
    private int? _rank_min;
    /// <summary>
    /// Int columns with TwosComplement are varints: 0 to 127 take one byte, while a negative value
    /// such as -1 is sign-extended and takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rank_min", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rank_min
    {
      get { return _rank_min ?? default(int); }
      set { _rank_min = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rank_minSpecified
    {
      get { return _rank_min != null; }
      set { if (value == (_rank_min== null)) _rank_min= value ? this.rank_min : (int?)null; }
    }
    private bool ShouldSerializerank_min() { return rank_minSpecified; }
    private void Resetrank_min() { rank_minSpecified = false; }
    /// <summary>
    /// No relation between rank_min and rank_max is checked here; each is stored and encoded on its
    /// own.
    /// </summary>
    private int? _rank_max;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rank_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rank_max
    {
      get { return _rank_max ?? default(int); }
      set { _rank_max = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rank_maxSpecified
    {
      get { return _rank_max != null; }
      set { if (value == (_rank_max== null)) _rank_max= value ? this.rank_max : (int?)null; }
    }
    private bool ShouldSerializerank_max() { return rank_maxSpecified; }
    private void Resetrank_max() { rank_maxSpecified = false; }
    private int? _military_rank;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"military_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int military_rank
    {
      get { return _military_rank ?? default(int); }
      set { _military_rank = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool military_rankSpecified
    {
      get { return _military_rank != null; }
      set { if (value == (_military_rank== null)) _military_rank= value ? this.military_rank : (int?)null; }
    }
    private bool ShouldSerializemilitary_rank() { return military_rankSpecified; }
    private void Resetmilitary_rank() { military_rankSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildWarRankStruct")]
  public partial class GuildWarRankStruct : global::ProtoBuf.IExtensible
  {
    public GuildWarRankStruct() {}
  
    /// <summary>
    /// GuildWarRankStruct declares no fields, so everything decoded into it lands in this extension
    /// slot.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
