/*
 * Defines the protobuf-net contracts for the HolyRandom table. HolyRandom carries three header
 * fields (version, serialize_type, max_index) and a list of HolyRandomRecord rows. Each row holds
 * a record_key and a list of HolyRandomStruct.Factor entries, and each Factor holds quality, attr
 * and score. Every scalar sits in a nullable backing field, so an absent value can be told apart
 * from one set to zero or empty. The getter falls back to the type's default, the Specified
 * property reports presence, and protobuf-net calls the private ShouldSerialize and Reset methods
 * to skip or clear the value. Tags the contract does not declare are kept in each object's
 * extension store, so they survive a read followed by a write.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HolyRandom")]
  public partial class HolyRandom : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net creates instances through this parameterless constructor before it fills
    /// members from the stream. A new object has every field null and every list empty, so it
    /// serializes to an empty message.
    /// </summary>
    public HolyRandom() {}
  
    /// <summary>
    /// Null means absent. The getter turns null into "", so only versionSpecified can tell an
    /// absent version from an empty one.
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
      // State changes only when the requested presence differs from the current one. Setting true
      // on a null field stores the getter's default, so version becomes "" and is then written.
      // Setting false drops the value back to null. Setting true on a value that is already
      // present leaves it untouched.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    /// <summary>
    /// protobuf-net finds ShouldSerializeversion and Resetversion by their exact names, so they
    /// must be renamed together with the property. They tie writing to presence rather than to
    /// whether the value is empty.
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    /// <summary>
    /// TwosComplement on an unsigned value is a plain varint. For example, 300 is written as the
    /// two bytes 0xAC 0x02, and a present 0 takes one byte.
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
      // Example: while _max_index is null, max_indexSpecified = true compares true with true and
      // stores this.max_index, which is 0. From then on, 0 is written under tag 3. A later
      // max_indexSpecified = false sets it back to null.
      set { if (value == (_max_index== null)) _max_index= value ? this.max_index : (uint?)null; }
    }
    private bool ShouldSerializemax_index() { return max_indexSpecified; }
    private void Resetmax_index() { max_indexSpecified = false; }
    /// <summary>
    /// The list is created once and has no setter. protobuf-net appends each decoded record to it,
    /// so reading into an object that already holds rows adds to those rows instead of replacing
    /// them. An empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<HolyRandomRecord> _records = new global::System.Collections.Generic.List<HolyRandomRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<HolyRandomRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Holds wire fields whose tags this contract does not declare. GetExtensionObject creates the
    /// store through the ref parameter only when createIfMissing is true; otherwise an unused store
    /// stays null.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HolyRandomRecord")]
  public partial class HolyRandomRecord : global::ProtoBuf.IExtensible
  {
    public HolyRandomRecord() {}
  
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
    /// Each Factor is written under tag 2 as a length-delimited nested message, in list order, and
    /// it comes back in the same order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<HolyRandomStruct.Factor> _factor = new global::System.Collections.Generic.List<HolyRandomStruct.Factor>();
    [global::ProtoBuf.ProtoMember(2, Name=@"factor", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<HolyRandomStruct.Factor> factor
    {
      get { return _factor; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HolyRandomStruct")]
  public partial class HolyRandomStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// HolyRandomStruct declares no data fields of its own and serves as the enclosing scope for
    /// Factor. Anything read into an instance of it goes only to its extension store.
    /// </summary>
    public HolyRandomStruct() {}
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Factor")]
    public partial class Factor : global::ProtoBuf.IExtensible
    {
      public Factor() {}
    
      /// <summary>
      /// A TwosComplement int is sign-extended, so a negative quality takes ten bytes on the wire,
      /// while a value from 0 to 127 takes one.
      /// </summary>
      private int? _quality;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int quality
      {
        get { return _quality ?? default(int); }
        set { _quality = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool qualitySpecified
      {
        get { return _quality != null; }
        set { if (value == (_quality== null)) _quality= value ? this.quality : (int?)null; }
      }
      private bool ShouldSerializequality() { return qualitySpecified; }
      private void Resetquality() { qualitySpecified = false; }
      /// <summary>
      /// FixedSize writes attr as a 4-byte little-endian float whatever its value. An absent attr
      /// reads back as 0f through the getter.
      /// </summary>
      private float? _attr;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"attr", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float attr
      {
        get { return _attr ?? default(float); }
        set { _attr = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool attrSpecified
      {
        get { return _attr != null; }
        set { if (value == (_attr== null)) _attr= value ? this.attr : (float?)null; }
      }
      private bool ShouldSerializeattr() { return attrSpecified; }
      private void Resetattr() { attrSpecified = false; }
      private float? _score;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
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
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
