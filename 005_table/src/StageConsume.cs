/*
 * Describes a protobuf-net message holding a header (a version string and two unsigned counters)
 * and an ordered list of StageConsumeRecord rows, each a key plus five optional integers. Decoding
 * appends every row into the container's existing records list, and encoding writes members by
 * field number and skips any optional field that is absent. Absence is kept as a null backing
 * field, so the plain getters give 0 or an empty string for missing data and only the matching
 * Specified property tells absent from a stored zero. StageConsumeStruct declares no fields.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageConsume")]
  public partial class StageConsume : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A new instance has every optional field absent and an empty records list, so encoding it
    /// unchanged writes zero bytes.
    /// </summary>
    public StageConsume() {}
  
    /// <summary>
    /// Null marks the field absent; assigning null through the setter makes it absent again.
    /// </summary>
    private string _version;
    /// <summary>
    /// The field numbers in these attributes are the wire contract: renumbering a member makes data
    /// written earlier decode into the wrong member or into the extension object.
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
      // Acts only when the requested state differs from the current one. With _version null,
      // setting true compares true == true and stores this.version, which is the empty string, so
      // an empty version is then written. With _version "a", setting true compares true == false
      // and keeps "a", while setting false nulls it.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    /// <summary>
    /// protobuf-net finds this method by its name and writes version only when it returns true, so
    /// an absent version never reaches the wire.
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    private uint? _serialize_type;
    /// <summary>
    /// TwosComplement on an unsigned field is a plain varint: 1 takes one byte and 300 takes two.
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
    /// <summary>
    /// No code here keeps max_index in step with records.Count; the two are stored and written
    /// independently.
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
    /// Created once and never replaced, so records is never null; decoding appends rows to this
    /// instance and callers change it in place. Rows stay in wire order, and duplicate record_key
    /// values are kept as separate rows.
    /// </summary>
    private readonly global::System.Collections.Generic.List<StageConsumeRecord> _records = new global::System.Collections.Generic.List<StageConsumeRecord>();
    /// <summary>
    /// Repeated fields have no presence flag: an empty list writes nothing, and a message without
    /// field 4 leaves the list empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<StageConsumeRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Stores fields whose numbers match no member, so data with extra fields survives a read and
    /// rewrite; it stays null until protobuf-net asks with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageConsumeRecord")]
  public partial class StageConsumeRecord : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A fresh row has no field present and encodes as an empty message.
    /// </summary>
    public StageConsumeRecord() {}
  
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
    private int? _gold;
    /// <summary>
    /// Negative amounts are stored as given, but TwosComplement sign-extends them on the wire: -1
    /// costs ten bytes while 1 costs one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gold
    {
      get { return _gold ?? default(int); }
      set { _gold = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool goldSpecified
    {
      get { return _gold != null; }
      // Switching goldSpecified on while gold is absent stores 0, so the row then writes an
      // explicit gold of 0.
      set { if (value == (_gold== null)) _gold= value ? this.gold : (int?)null; }
    }
    private bool ShouldSerializegold() { return goldSpecified; }
    private void Resetgold() { goldSpecified = false; }
    private int? _diamond;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int diamond
    {
      get { return _diamond ?? default(int); }
      set { _diamond = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool diamondSpecified
    {
      get { return _diamond != null; }
      set { if (value == (_diamond== null)) _diamond= value ? this.diamond : (int?)null; }
    }
    private bool ShouldSerializediamond() { return diamondSpecified; }
    private void Resetdiamond() { diamondSpecified = false; }
    private int? _energy;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"energy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int energy
    {
      get { return _energy ?? default(int); }
      set { _energy = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool energySpecified
    {
      get { return _energy != null; }
      set { if (value == (_energy== null)) _energy= value ? this.energy : (int?)null; }
    }
    private bool ShouldSerializeenergy() { return energySpecified; }
    private void Resetenergy() { energySpecified = false; }
    private int? _item_id;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int item_id
    {
      get { return _item_id ?? default(int); }
      set { _item_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool item_idSpecified
    {
      get { return _item_id != null; }
      set { if (value == (_item_id== null)) _item_id= value ? this.item_id : (int?)null; }
    }
    private bool ShouldSerializeitem_id() { return item_idSpecified; }
    private void Resetitem_id() { item_idSpecified = false; }
    /// <summary>
    /// item_id and item_num have separate presence: one can be present without the other, and the
    /// missing one reads as 0.
    /// </summary>
    private int? _item_num;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"item_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int item_num
    {
      get { return _item_num ?? default(int); }
      set { _item_num = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool item_numSpecified
    {
      get { return _item_num != null; }
      set { if (value == (_item_num== null)) _item_num= value ? this.item_num : (int?)null; }
    }
    private bool ShouldSerializeitem_num() { return item_numSpecified; }
    private void Resetitem_num() { item_numSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageConsumeStruct")]
  public partial class StageConsumeStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Declares no fields, so anything decoded into it lands in its extension object and is written
    /// back from there.
    /// </summary>
    public StageConsumeStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
