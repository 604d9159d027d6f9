/*
 * Defines the protobuf-net contract for the HolySlot table. The header layout matches the other
 * tables here: version, serialize_type and max_index under tags 1–3, plus a records list of
 * HolySlotRecord rows under tag 4. Each row stores five optional varint ints (record_key, id, fix,
 * stype, sid), three optional fixed-size floats (base_value, growth, score) and a repeated int
 * list, solid_level_add. Presence of each scalar is kept in a nullable field, exposed by its
 * Specified property and honoured through the ShouldSerialize/Reset pair, which protobuf-net looks
 * up by name. HolySlotStruct has no members beyond its extension store.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HolySlot")]
  public partial class HolySlot : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net runs this constructor before it copies decoded values in, so anything
    /// initialised here is overwritten by values present in the stream and kept only for absent
    /// ones.
    /// </summary>
    public HolySlot() {}
  
    /// <summary>
    /// ProtoMember tag numbers must stay fixed. A payload written with version under tag 1 is read
    /// back only through tag 1; after a renumbering it would decode into the extension store
    /// instead.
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
      // Setting false on a present version clears it even when it holds "". Assigning version =
      // null through the setter has the same effect.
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
    /// Rows keep their wire order. Nothing here checks that record_key values are unique, so
    /// duplicates are all kept side by side.
    /// </summary>
    private readonly global::System.Collections.Generic.List<HolySlotRecord> _records = new global::System.Collections.Generic.List<HolySlotRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<HolySlotRecord> records
    {
      get { return _records; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HolySlotRecord")]
  public partial class HolySlotRecord : global::ProtoBuf.IExtensible
  {
    public HolySlotRecord() {}
  
    /// <summary>
    /// An absent record_key reads as 0. A row keyed 0 and a row with no key therefore look the same
    /// unless record_keySpecified is checked.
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
    /// <summary>
    /// id is stored independently of record_key under its own tag. Nothing in this class links the
    /// two values.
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
    /// Read-only list written under tag 3 with one tagged varint per element, because IsPacked is
    /// not set. An empty list writes nothing, and each negative entry takes ten bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _solid_level_add = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"solid_level_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> solid_level_add
    {
      get { return _solid_level_add; }
    }
    /// <summary>
    /// Assigning fix = 0 still marks the field present and writes tag 4 with value 0. Leaving fix
    /// unset writes nothing.
    /// </summary>
    private int? _fix;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"fix", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fix
    {
      get { return _fix ?? default(int); }
      set { _fix = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool fixSpecified
    {
      get { return _fix != null; }
      // Example: with _fix = 7, fixSpecified = true compares true with false and does nothing, so
      // 7 is kept. fixSpecified = false compares false with false, so _fix becomes null and tag 4
      // is no longer written.
      set { if (value == (_fix== null)) _fix= value ? this.fix : (int?)null; }
    }
    private bool ShouldSerializefix() { return fixSpecified; }
    private void Resetfix() { fixSpecified = false; }
    private int? _stype;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"stype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int stype
    {
      get { return _stype ?? default(int); }
      set { _stype = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool stypeSpecified
    {
      get { return _stype != null; }
      set { if (value == (_stype== null)) _stype= value ? this.stype : (int?)null; }
    }
    private bool ShouldSerializestype() { return stypeSpecified; }
    private void Resetstype() { stypeSpecified = false; }
    /// <summary>
    /// Stored as a single-precision fixed32, so every present base_value costs a tag plus 4 bytes.
    /// A value such as 0.1 is kept as the nearest float, about 0.100000001.
    /// </summary>
    private float? _base_value;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"base_value", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float base_value
    {
      get { return _base_value ?? default(float); }
      set { _base_value = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool base_valueSpecified
    {
      get { return _base_value != null; }
      set { if (value == (_base_value== null)) _base_value= value ? this.base_value : (float?)null; }
    }
    private bool ShouldSerializebase_value() { return base_valueSpecified; }
    private void Resetbase_value() { base_valueSpecified = false; }
    private float? _growth;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"growth", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float growth
    {
      get { return _growth ?? default(float); }
      set { _growth = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool growthSpecified
    {
      get { return _growth != null; }
      set { if (value == (_growth== null)) _growth= value ? this.growth : (float?)null; }
    }
    private bool ShouldSerializegrowth() { return growthSpecified; }
    private void Resetgrowth() { growthSpecified = false; }
    private int? _sid;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sid
    {
      get { return _sid ?? default(int); }
      set { _sid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sidSpecified
    {
      get { return _sid != null; }
      set { if (value == (_sid== null)) _sid= value ? this.sid : (int?)null; }
    }
    private bool ShouldSerializesid() { return sidSpecified; }
    private void Resetsid() { sidSpecified = false; }
    /// <summary>
    /// This score under tag 9 is separate from the score in HolyRandomStruct.Factor. The two
    /// contracts share only the name.
    /// </summary>
    private float? _score;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float score
    {
      get { return _score ?? default(float); }
      set { _score = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool scoreSpecified
    {
      get { return _score != null; }
      set { if (value == (_score== null)) _score= value ? this.score : (float?)null; }
    }
    private bool ShouldSerializescore() { return scoreSpecified; }
    private void Resetscore() { scoreSpecified = false; }
    /// <summary>
    /// Unknown tags read into a row are kept here and written back out when the row is serialized
    /// again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HolySlotStruct")]
  public partial class HolySlotStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// HolySlotStruct declares no data members. Every field in a payload read into it lands in the
    /// extension store and is re-emitted unchanged on write.
    /// </summary>
    public HolySlotStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
