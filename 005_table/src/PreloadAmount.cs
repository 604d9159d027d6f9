/*
 * Declares a PreloadAmount table: a container with version text, two unsigned header numbers and a
 * list of PreloadAmountRecord rows. Each row holds an optional key, an index, a prefab_regex
 * string and a preload_amount count. Decoding builds the container and then appends each row in
 * wire order. Encoding walks the same path, writing only the values whose ShouldSerialize member
 * reports them present. Strings read as "" and numbers as 0 when absent, and the Specified members
 * show whether a value was really there.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PreloadAmount")]
  public partial class PreloadAmount : global::ProtoBuf.IExtensible
  {
    public PreloadAmount() {}
  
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
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    /// <summary>
    /// Declared as uint, so it never holds a negative. As a varint, values under 128 take one byte.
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
    /// Rows are appended as decoded, not sorted or de-duplicated, so two rows with the same
    /// record_key can both be present. Any lookup built on them has to pick which one wins.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PreloadAmountRecord> _records = new global::System.Collections.Generic.List<PreloadAmountRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PreloadAmountRecord> records
    {
      get { return _records; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PreloadAmountRecord")]
  public partial class PreloadAmountRecord : global::ProtoBuf.IExtensible
  {
    public PreloadAmountRecord() {}
  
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
    /// Kept separate from record_key on the wire (field 2 versus field 1). Nothing in this class
    /// relates the two, so each may be set or absent on its own.
    /// </summary>
    private int? _index;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int index
    {
      get { return _index ?? default(int); }
      set { _index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool indexSpecified
    {
      get { return _index != null; }
      set { if (value == (_index== null)) _index= value ? this.index : (int?)null; }
    }
    private bool ShouldSerializeindex() { return indexSpecified; }
    private void Resetindex() { indexSpecified = false; }
    /// <summary>
    /// Stored as text and only carried here. Nothing in this class compiles or validates it, so a
    /// malformed pattern decodes without error and surfaces only where the string is used.
    /// </summary>
    private string _prefab_regex;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"prefab_regex", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string prefab_regex
    {
      // An unset pattern reads as "", so code that consumes it gets an empty string rather than
      // null.
      get { return _prefab_regex ?? ""; }
      set { _prefab_regex = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool prefab_regexSpecified
    {
      get { return _prefab_regex != null; }
      // Setting true on an unset field stores "", which is then written as a zero-length string at
      // field 3. Setting false clears the field so nothing is written.
      set { if (value == (_prefab_regex== null)) _prefab_regex= value ? this.prefab_regex : (string)null; }
    }
    private bool ShouldSerializeprefab_regex() { return prefab_regexSpecified; }
    private void Resetprefab_regex() { prefab_regexSpecified = false; }
    /// <summary>
    /// Signed, so a negative count is accepted and stored. With TwosComplement encoding, -1
    /// occupies ten bytes on the wire.
    /// </summary>
    private int? _preload_amount;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"preload_amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int preload_amount
    {
      get { return _preload_amount ?? default(int); }
      set { _preload_amount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool preload_amountSpecified
    {
      get { return _preload_amount != null; }
      set { if (value == (_preload_amount== null)) _preload_amount= value ? this.preload_amount : (int?)null; }
    }
    /// <summary>
    /// Decides whether field 4 is written. An explicit 0 is written, because presence decides and
    /// the value does not.
    /// </summary>
    private bool ShouldSerializepreload_amount() { return preload_amountSpecified; }
    private void Resetpreload_amount() { preload_amountSpecified = false; }
    /// <summary>
    /// Collects undeclared fields from a row so they are written back when the row is re-encoded.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PreloadAmountStruct")]
  public partial class PreloadAmountStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Carries no fields; only its extension object holds anything decoded for it.
    /// </summary>
    public PreloadAmountStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
