/*
 * Declares three protobuf-net message contracts: a request carrying an operation type, a list of
 * grid ids and optional flag and position values; a request carrying a single grid id; and a reply
 * carrying an error code. Each optional scalar lives in a nullable backing field, so an absent
 * field is told apart from one sent with its default value. The public property substitutes a
 * default when the field is null. The Specified property reports or clears presence. The private
 * ShouldSerialize and Reset methods let protobuf-net skip absent fields when writing and clear
 * them on reset. Fields the contract does not declare are kept in a per-instance extension object.
 */
namespace proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_EquipItemOper")]
  public partial class MSG_CS_EquipItemOper : global::ProtoBuf.IExtensible
  {
    public MSG_CS_EquipItemOper() {}
    
    /// <summary>
    /// Null means field 1 was not on the wire or was cleared; it is then omitted on write.
    /// </summary>
    private proto.EquipItemOperType? _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.EquipItemOperType type
    {
      // A message decoded without field 1 reads type as EIOT_INVALID while typeSpecified stays
      // false.
      get { return _type ?? proto.EquipItemOperType.EIOT_INVALID; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set 
      {
        // The setter acts only when the requested presence differs from the current one. Setting
        // true on an unset field stores the current getter default (EIOT_INVALID), so it is
        // written explicitly. Setting false nulls it. Setting true on a set field keeps its value.
        if (value == (_type == null))
          _type = value ? type : (proto.EquipItemOperType?)null;
      }
    }

    /// <summary>
    /// protobuf-net finds ShouldSerializeX and ResetX by name, so these stay private and need no
    /// callers here.
    /// </summary>
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }
    
    /// <summary>
    /// The readonly list is never null and has no Specified flag; an empty list writes nothing.
    /// Without IsPacked, each id is written under its own field 2 tag as a varint.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _grid_ids = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(2, Name=@"grid_ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> grid_ids
    {
      get { return _grid_ids; }
    }

    private bool? _auto_solid;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"auto_solid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool auto_solid
    {
      // An absent auto_solid reads as false; use auto_solidSpecified to tell it from an explicit
      // false.
      get { return _auto_solid ?? false; }
      set { _auto_solid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool auto_solidSpecified
    {
      get { return _auto_solid != null; }
      set 
      {
        if (value == (_auto_solid == null))
          _auto_solid = value ? auto_solid : (bool?)null;
      }
    }

    private bool ShouldSerializeauto_solid() { return auto_solidSpecified; }
    private void Resetauto_solid() { auto_solidSpecified = false; }
    
    private int? _hero_lineup_pos;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"hero_lineup_pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hero_lineup_pos
    {
      // Both position fields read 0 when absent, so 0 sent on purpose is only visible through the
      // Specified flag.
      get { return _hero_lineup_pos ?? default(int); }
      set { _hero_lineup_pos = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hero_lineup_posSpecified
    {
      get { return _hero_lineup_pos != null; }
      set 
      {
        if (value == (_hero_lineup_pos == null))
          _hero_lineup_pos = value ? hero_lineup_pos : (int?)null;
      }
    }

    private bool ShouldSerializehero_lineup_pos() { return hero_lineup_posSpecified; }
    private void Resethero_lineup_pos() { hero_lineup_posSpecified = false; }
    
    private int? _lineup_index;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"lineup_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int lineup_index
    {
      get { return _lineup_index ?? default(int); }
      set { _lineup_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool lineup_indexSpecified
    {
      get { return _lineup_index != null; }
      set 
      {
        if (value == (_lineup_index == null))
          _lineup_index = value ? lineup_index : (int?)null;
      }
    }
    
    private bool ShouldSerializelineup_index() { return lineup_indexSpecified; }
    private void Resetlineup_index() { lineup_indexSpecified = false; }
    
    /// <summary>
    /// This starts null; Extensible.GetExtensionObject creates it only when createIfMissing is
    /// true, and it holds fields that match no declared member.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_VipTreasureBoxGetItem")]
  public partial class MSG_CS_VipTreasureBoxGetItem : global::ProtoBuf.IExtensible
  {
    public MSG_CS_VipTreasureBoxGetItem() {}
    
    /// <summary>
    /// This is a single optional id with the same presence rules as the fields above; an absent id
    /// reads as 0.
    /// </summary>
    private uint? _grid_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"grid_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint grid_id
    {
      get { return _grid_id ?? default(uint); }
      set { _grid_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool grid_idSpecified
    {
      get { return _grid_id != null; }
      set 
      {
        if (value == (_grid_id == null))
          _grid_id = value ? grid_id : (uint?)null;
      }
    }
    
    private bool ShouldSerializegrid_id() { return grid_idSpecified; }
    private void Resetgrid_id() { grid_idSpecified = false; }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_VipTreasureBoxGetItem")]
  public partial class MSG_SC_VipTreasureBoxGetItem : global::ProtoBuf.IExtensible
  {
    public MSG_SC_VipTreasureBoxGetItem() {}
    
    private proto.ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      // A reply that omits ret reads as EC_ERROR_UNKNOWN, so check retSpecified to tell a missing
      // code from one the sender set.
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set 
      {
        if (value == (_ret == null))
          _ret = value ? ret : (proto.ErrorCode?)null;
      }
    }
    
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }
    
    /// <summary>
    /// Each message instance keeps its own extension store; it is not shared between messages.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
