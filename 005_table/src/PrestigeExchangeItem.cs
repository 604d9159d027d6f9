/*
 * Declares a PrestigeExchangeItem table: a container with version text, two unsigned header
 * numbers and a list of PrestigeExchangeItemRecord rows. Each row holds optional record_key,
 * item_type, item_id, item_num and prestige_cost integers. Decoding fills the container and
 * appends rows in wire order, and each value passes through a nullable field so an absent one
 * reads as 0. Encoding writes a value only if its ShouldSerialize member finds the field non-null.
 * Unknown fields at either level are kept in the extension objects for re-encoding.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PrestigeExchangeItem")]
  public partial class PrestigeExchangeItem : global::ProtoBuf.IExtensible
  {
    public PrestigeExchangeItem() {}
  
    /// <summary>
    /// An absent value reads as "", and only the nullable field shows whether it was sent.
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
    /// Unsigned and encoded as a varint. Like the other values, an unset max_index reads as 0 and
    /// is not written.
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
    /// The container's only collection. Decoded rows are added to this pre-created list, so a fresh
    /// instance with no rows has an empty list, never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PrestigeExchangeItemRecord> _records = new global::System.Collections.Generic.List<PrestigeExchangeItemRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PrestigeExchangeItemRecord> records
    {
      get { return _records; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PrestigeExchangeItemRecord")]
  public partial class PrestigeExchangeItemRecord : global::ProtoBuf.IExtensible
  {
    public PrestigeExchangeItemRecord() {}
  
    /// <summary>
    /// Keys are not checked for uniqueness here, and rows keep decode order even when keys repeat.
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
    /// item_type, item_id and item_num are independent optional integers. No code here checks that
    /// they are set together, so a row may carry any subset.
    /// </summary>
    private int? _item_type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"item_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int item_type
    {
      get { return _item_type ?? default(int); }
      set { _item_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool item_typeSpecified
    {
      get { return _item_type != null; }
      set { if (value == (_item_type== null)) _item_type= value ? this.item_type : (int?)null; }
    }
    private bool ShouldSerializeitem_type() { return item_typeSpecified; }
    private void Resetitem_type() { item_typeSpecified = false; }
    private int? _item_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// A signed count that reads as 0 when missing. Negative values are stored as given and take
    /// ten bytes each on the wire under TwosComplement.
    /// </summary>
    private int? _item_num;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"item_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      // Only a presence change does anything: false on a stored 5 clears it to null, and true
      // afterwards stores 0 rather than restoring 5.
      set { if (value == (_item_num== null)) _item_num= value ? this.item_num : (int?)null; }
    }
    private bool ShouldSerializeitem_num() { return item_numSpecified; }
    private void Resetitem_num() { item_numSpecified = false; }
    /// <summary>
    /// Field 5 is the highest number in the row. A new field needs an unused number so that data
    /// encoded earlier still decodes into the same properties.
    /// </summary>
    private int? _prestige_cost;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"prestige_cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int prestige_cost
    {
      get { return _prestige_cost ?? default(int); }
      set { _prestige_cost = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool prestige_costSpecified
    {
      get { return _prestige_cost != null; }
      set { if (value == (_prestige_cost== null)) _prestige_cost= value ? this.prestige_cost : (int?)null; }
    }
    /// <summary>
    /// Returns false for an unset cost, so the encoder leaves field 5 out entirely rather than
    /// writing 0.
    /// </summary>
    private bool ShouldSerializeprestige_cost() { return prestige_costSpecified; }
    private void Resetprestige_cost() { prestige_costSpecified = false; }
    /// <summary>
    /// Holds fields this row does not declare, created on demand by Extensible.GetExtensionObject.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PrestigeExchangeItemStruct")]
  public partial class PrestigeExchangeItemStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Declares no fields, so whatever is decoded for it is held only in its extension object.
    /// </summary>
    public PrestigeExchangeItemStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
