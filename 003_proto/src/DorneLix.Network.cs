/*
 * Three protobuf-net message contracts: a client request carrying an unsigned index and a yes/no
 * flag, a client scene-change request carrying a signed table id and a 64-bit owner id, and a
 * server message carrying a list of EquipCastInfo entries. Each optional scalar lives in a
 * nullable backing field, where null means "not present". Its Specified property and the
 * ShouldSerialize/Reset pair expose that presence, so unset fields are left off the wire. Each
 * class also keeps an extension object for fields its contract does not declare.
 */
namespace proto
{
  /// <summary>
  /// 发动英雄强化技能请求
  ///</summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_HeroForget")]
  public class MSG_CS_HeroForget : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null until assigned, so a fresh message omits the index entirely rather than sending 0.
    /// </summary>
    private uint? _index;
    private bool? _is_gold = default(bool?);
    /// <summary>
    /// 索引
    ///</summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint index
    {
      // Reads 0 when unset, so a caller must check indexSpecified to tell a missing index from a
      // real 0.
      get { return _index ?? default(uint); }
      set { _index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool indexSpecified
    {
      get { return _index != null; }
      // Acts only when the requested presence differs from the current one. With _index null,
      // setting true stores this.index, which is 0. Setting false clears it to null. Repeating the
      // same value does nothing.
      set { if (value == (_index == null)) _index = value ? this.index : (uint?)null; }
    }
    /// <summary>
    /// The serializer finds these by name: ShouldSerialize decides whether the field is written,
    /// and Reset marks it unset.
    /// </summary>
    private bool ShouldSerializeindex() { return indexSpecified; }
    private void Resetindex() { indexSpecified = false; }

    /// <summary>
    /// 是否给钻石
    ///</summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"is_gold", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_gold
    {
      // Reads false when unset, so is_goldSpecified is the only way to tell "absent" from an
      // explicit false.
      get { return _is_gold ?? default(bool); }
      set { _is_gold = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_goldSpecified
    {
      get { return _is_gold != null; }
      // Clearing presence drops a stored true, after which the getter reads false again.
      set { if (value == (_is_gold == null)) _is_gold = value ? this.is_gold : (bool?)null; }
    }
    private bool ShouldSerializeis_gold() { return is_goldSpecified; }
    private void Resetis_gold() { is_goldSpecified = false; }

    /// <summary>
    /// Created lazily when createIfMissing is true, and holds unrecognised fields so they survive a
    /// read-then-write round trip.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  
  /// <summary>
  /// 进入河流图
  ///</summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_ChangeScene")]
  public class MSG_CS_ChangeScene : global::ProtoBuf.IExtensible
  {
    private int? _table_id;
    private ulong? _owner_guid = default(ulong?);
    /// <summary>
    /// 地图类型
    ///</summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"table_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int table_id
    {
      // Reads 0 when unset, so table_idSpecified separates a missing map id from an explicit 0.
      get { return _table_id ?? default(int); }
      set { _table_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool table_idSpecified
    {
      get { return _table_id != null; }
      set { if (value == (_table_id == null)) _table_id = value ? this.table_id : (int?)null; }
    }
    private bool ShouldSerializetable_id() { return table_idSpecified; }
    private void Resettable_id() { table_idSpecified = false; }

    /// <summary>
    /// 所有者id
    ///</summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"owner_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong owner_guid
    {
      get { return _owner_guid ?? default(ulong); }
      set { _owner_guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool owner_guidSpecified
    {
      get { return _owner_guid != null; }
      // If owner_guid was set to 42 and presence is then set to false, _owner_guid becomes null
      // and the getter returns 0.
      set { if (value == (_owner_guid == null)) _owner_guid = value ? this.owner_guid : (ulong?)null; }
    }
    private bool ShouldSerializeowner_guid() { return owner_guidSpecified; }
    private void Resetowner_guid() { owner_guidSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  
  /// <summary>
  /// 铸造配置
  ///</summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_EquipCastInfo")]
  public class MSG_SC_EquipCastInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Read-only and never null: the serializer appends decoded entries into this same list, and an
    /// empty list writes no entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<EquipCastInfo> _cast_infos = new global::System.Collections.Generic.List<EquipCastInfo>();
    [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"cast_infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EquipCastInfo> cast_infos
    {
      get { return _cast_infos; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
