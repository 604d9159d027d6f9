/*
 * Describes the EquipCast table for protobuf-net: EquipCast carries the header fields and the
 * records list. Each EquipCastRecord row lists an equip_id, three kinds of cost given as
 * id-or-type plus count pairs, an id, and a stages list of ints. Every scalar uses a nullable
 * backing field behind a defaulting property, a Specified flag and a ShouldSerialize method, so a
 * field explicitly set to 0 is written while an unset one is left out. The pairs are not tied
 * together in code, so a count may be present with no matching id or type.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipCast")]
  public partial class EquipCast : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Starts with all header fields absent and no records, so a fresh instance serializes to an
    /// empty message.
    /// </summary>
    public EquipCast() {}
  
    /// <summary>
    /// Null means absent and the getter returns "" instead; setting version to null removes tag 1
    /// from the output.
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
    /// <summary>
    /// Tag 2 is written as a uint varint. Changing the number would leave previously encoded tables
    /// decoding this value into nothing.
    /// </summary>
    private uint? _serialize_type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serialize_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint serialize_type
    {
      // Absent reads as 0 through this getter, so only serialize_typeSpecified shows whether the
      // value was actually present.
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
      // Nothing here relates max_index to records.Count or to the record_key values; both are
      // stored as given.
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
    /// Readonly and filled in place. Rows keep wire order, and duplicate record_key rows are
    /// neither merged nor rejected.
    /// </summary>
    private readonly global::System.Collections.Generic.List<EquipCastRecord> _records = new global::System.Collections.Generic.List<EquipCastRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EquipCastRecord> records
    {
      get { return _records; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipCastRecord")]
  public partial class EquipCastRecord : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One row; record_key, id and equip_id are three separate optional ints, and nothing here
    /// keeps any two of them equal.
    /// </summary>
    public EquipCastRecord() {}
  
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
      // On a new row, record_keySpecified = true stores 0 and makes tag 1 written.
      // record_keySpecified = false later clears it to null, whatever value it held.
      set { if (value == (_record_key== null)) _record_key= value ? this.record_key : (int?)null; }
    }
    private bool ShouldSerializerecord_key() { return record_keySpecified; }
    private void Resetrecord_key() { record_keySpecified = false; }
    /// <summary>
    /// equip_id at tag 2 is separate from cost_equip_id at tag 4, and both read 0 when absent.
    /// </summary>
    private int? _equip_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"equip_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int equip_id
    {
      get { return _equip_id ?? default(int); }
      set { _equip_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool equip_idSpecified
    {
      get { return _equip_id != null; }
      set { if (value == (_equip_id== null)) _equip_id= value ? this.equip_id : (int?)null; }
    }
    private bool ShouldSerializeequip_id() { return equip_idSpecified; }
    private void Resetequip_id() { equip_idSpecified = false; }
    /// <summary>
    /// cost_prop_id and cost_prop_cnt sit at tags 3 and 9 and are read independently, so one may be
    /// present without the other.
    /// </summary>
    private int? _cost_prop_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cost_prop_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cost_prop_id
    {
      get { return _cost_prop_id ?? default(int); }
      set { _cost_prop_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cost_prop_idSpecified
    {
      get { return _cost_prop_id != null; }
      set { if (value == (_cost_prop_id== null)) _cost_prop_id= value ? this.cost_prop_id : (int?)null; }
    }
    private bool ShouldSerializecost_prop_id() { return cost_prop_idSpecified; }
    private void Resetcost_prop_id() { cost_prop_idSpecified = false; }
    /// <summary>
    /// Pairs with cost_equip_cnt at tag 8 the same way. An absent id and an id of 0 both read as 0
    /// here.
    /// </summary>
    private int? _cost_equip_id;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"cost_equip_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cost_equip_id
    {
      get { return _cost_equip_id ?? default(int); }
      set { _cost_equip_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cost_equip_idSpecified
    {
      get { return _cost_equip_id != null; }
      set { if (value == (_cost_equip_id== null)) _cost_equip_id= value ? this.cost_equip_id : (int?)null; }
    }
    private bool ShouldSerializecost_equip_id() { return cost_equip_idSpecified; }
    private void Resetcost_equip_id() { cost_equip_idSpecified = false; }
    /// <summary>
    /// id at tag 5 has no link in code to record_key at tag 1; a row may carry either, both or
    /// neither.
    /// </summary>
    private int? _id;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// cost_money_type and cost_money_cnt (tags 6 and 7) are plain ints, and no value range for the
    /// type is enforced here.
    /// </summary>
    private int? _cost_money_type;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"cost_money_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cost_money_type
    {
      get { return _cost_money_type ?? default(int); }
      set { _cost_money_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cost_money_typeSpecified
    {
      get { return _cost_money_type != null; }
      set { if (value == (_cost_money_type== null)) _cost_money_type= value ? this.cost_money_type : (int?)null; }
    }
    private bool ShouldSerializecost_money_type() { return cost_money_typeSpecified; }
    private void Resetcost_money_type() { cost_money_typeSpecified = false; }
    /// <summary>
    /// Signed and encoded as TwosComplement, so a negative count is kept and costs ten bytes on the
    /// wire, while 100 takes one.
    /// </summary>
    private int? _cost_money_cnt;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"cost_money_cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cost_money_cnt
    {
      get { return _cost_money_cnt ?? default(int); }
      set { _cost_money_cnt = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cost_money_cntSpecified
    {
      get { return _cost_money_cnt != null; }
      set { if (value == (_cost_money_cnt== null)) _cost_money_cnt= value ? this.cost_money_cnt : (int?)null; }
    }
    private bool ShouldSerializecost_money_cnt() { return cost_money_cntSpecified; }
    private void Resetcost_money_cnt() { cost_money_cntSpecified = false; }
    private int? _cost_equip_cnt;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"cost_equip_cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cost_equip_cnt
    {
      get { return _cost_equip_cnt ?? default(int); }
      set { _cost_equip_cnt = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cost_equip_cntSpecified
    {
      get { return _cost_equip_cnt != null; }
      set { if (value == (_cost_equip_cnt== null)) _cost_equip_cnt= value ? this.cost_equip_cnt : (int?)null; }
    }
    private bool ShouldSerializecost_equip_cnt() { return cost_equip_cntSpecified; }
    private void Resetcost_equip_cnt() { cost_equip_cntSpecified = false; }
    /// <summary>
    /// As with the other counts, absent reads as 0, so cost_prop_cntSpecified is the only way to
    /// tell a missing count from a zero one.
    /// </summary>
    private int? _cost_prop_cnt;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"cost_prop_cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cost_prop_cnt
    {
      get { return _cost_prop_cnt ?? default(int); }
      set { _cost_prop_cnt = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cost_prop_cntSpecified
    {
      get { return _cost_prop_cnt != null; }
      set { if (value == (_cost_prop_cnt== null)) _cost_prop_cnt= value ? this.cost_prop_cnt : (int?)null; }
    }
    private bool ShouldSerializecost_prop_cnt() { return cost_prop_cntSpecified; }
    private void Resetcost_prop_cnt() { cost_prop_cntSpecified = false; }
    /// <summary>
    /// Repeated ints under tag 10 without IsPacked, so each stage value is written with its own
    /// tag. Order and duplicates are preserved, and a negative stage takes ten bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _stages = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(10, Name=@"stages", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> stages
    {
      get { return _stages; }
    }
    /// <summary>
    /// Keeps unknown tags from the wire, so a row that is read and written again loses none of
    /// them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipCastStruct")]
  public partial class EquipCastStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Has no fields or nested types; its only state is the extension store.
    /// </summary>
    public EquipCastStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
