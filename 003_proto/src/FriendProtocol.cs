/*
 * Declares protobuf-net message contracts for friend info, operations on lists of ulong ids,
 * search by user name, recommendations and applying to all recommended targets. Optional scalar
 * fields are kept in nullable or reference backing fields, so presence on the wire is tracked
 * apart from the value. Getters hand back a fallback when a field is absent, and the paired
 * Specified, ShouldSerialize and Reset members let protobuf-net skip unset fields when writing.
 * Repeated fields are get-only lists created once per instance, which the serializer fills in
 * place when reading. Each class also keeps an extension object so fields it does not declare
 * survive a read and write.
 */
namespace proto {

  /// <summary>
  /// The ret and type pair is carried as fields 1 and 2, both enums written as varints under the
  /// TwosComplement format.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_FriendInfoRet")]
  public class MSG_SC_FriendInfoRet : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null means ret was not received or never set; any assigned value, even EC_ERROR_UNKNOWN,
    /// counts as present and is written.
    /// </summary>
    private proto.ErrorCode? _ret;
    private proto.FriendInfoType? _type;
    /// <summary>
    /// Holds fields read from the wire that this contract does not declare, so they are kept and
    /// written back; it is created on demand through GetExtensionObject.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Field number 1 is the wire identity: renaming the property is harmless, but changing the
    /// number breaks exchange with peers that still use the old number.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      // When absent the getter returns EC_ERROR_UNKNOWN, so callers cannot tell absence from an
      // explicit EC_ERROR_UNKNOWN without checking retSpecified.
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    /// <summary>
    /// XmlIgnore and Browsable(false) keep this presence flag out of XML serialization and property
    /// grids; it only reflects and toggles whether _ret is null.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set
      {
        // The condition holds only when the requested state differs from the current one. If _ret
        // is null and value is true, (true == true) assigns this.ret, which is the fallback
        // EC_ERROR_UNKNOWN, making the field present. If _ret is set and value is false, (false ==
        // false) clears it. Any other combination leaves the field untouched, so an existing value
        // is kept.
        if (value == (_ret == null))
          _ret = value ? this.ret : (proto.ErrorCode?) null;
      }
    }
    /// <summary>
    /// Follows protobuf-net's ShouldSerialize pattern: ret is written only when present, so an
    /// unset field adds no bytes.
    /// </summary>
    private bool ShouldSerializeret() { return retSpecified; }
    /// <summary>
    /// Follows the Reset pattern: it clears presence through retSpecified, returning the getter to
    /// its fallback.
    /// </summary>
    private void Resetret() { retSpecified = false; }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.FriendInfoType type
    {
      get { return _type ?? proto.FriendInfoType.FRIEND_INFO_INVALID; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set
      {
        if (value == (_type == null))
          _type = value ? this.type : (proto.FriendInfoType?) null;
      }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    /// <summary>
    /// Passes the field by ref, so an extension store created when createIfMissing is true stays on
    /// this instance for later reads and writes.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Holds a single optional operation type at field 1 plus a repeated list of ulong targets at
  /// field 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_FriendOper")]
  public class MSG_CS_FriendOper : global::ProtoBuf.IExtensible
  {
    private proto.FriendOperType? _type;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Uses the same presence scheme as ret in the previous class; an absent value reads as
    /// FRIEND_OPER_INVALID.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.FriendOperType type
    {
      get { return _type ?? proto.FriendOperType.FRIEND_OPER_INVALID; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set
      {
        if (value == (_type == null))
          _type = value ? this.type : (proto.FriendOperType?) null;
      }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    /// <summary>
    /// The list is readonly and created at construction, so targets is never null; callers add to
    /// it rather than replace it, and the serializer appends decoded ids to it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ulong> _targets = new global::System.Collections.Generic.List<ulong>();
    /// <summary>
    /// This repeated field has no IsPacked, so each id is written as its own tag and varint. An
    /// empty list writes nothing, which is how absence shows for repeated fields, hence there is no
    /// Specified flag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"targets", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<ulong> targets
    {
      get { return _targets; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Carries ret, type and a list of ids; here the ids use field 3, unlike field 2 in
  /// MSG_CS_FriendOper, so the two lists do not share a wire position.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_FriendOper")]
  public class MSG_SC_FriendOper : global::ProtoBuf.IExtensible
  {
    private proto.ErrorCode? _ret;
    private proto.FriendOperType? _type;
    /// <summary>
    /// Uses the same get-only arrangement as targets, so target is never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ulong> _target = new global::System.Collections.Generic.List<ulong>();
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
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
          _ret = value ? this.ret : (proto.ErrorCode?) null;
      }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.FriendOperType type
    {
      get { return _type ?? proto.FriendOperType.FRIEND_OPER_INVALID; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set
      {
        if (value == (_type == null))
          _type = value ? this.type : (proto.FriendOperType?) null;
      }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    /// <summary>
    /// The list sits at field 3, after the two optional enums at fields 1 and 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"target", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<ulong> target
    {
      get { return _target; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Holds one optional string field, written with the Default format as a length-prefixed UTF-8
  /// value.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_FriendSearch")]
  public class MSG_CS_FriendSearch : global::ProtoBuf.IExtensible
  {
    private string _user_name;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"user_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string user_name
    {
      // An absent value reads as an empty string, so callers that must tell absence from an empty
      // name have to check user_nameSpecified.
      get { return _user_name ?? ""; }
      set { _user_name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool user_nameSpecified
    {
      get { return _user_name != null; }
      set
      {
        // Null marks absence here: assigning null to user_name also clears presence, while
        // assigning an empty string makes the field present.
        if (value == (_user_name == null))
          _user_name = value ? this.user_name : (string) null;
      }
    }
    private bool ShouldSerializeuser_name() { return user_nameSpecified; }
    private void Resetuser_name() { user_nameSpecified = false; }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Groups an optional nested user record, an optional result type and an optional online flag.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_FriendSearch")]
  public class MSG_SC_FriendSearch : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// This is a reference type, so presence is just non-null and there is no Specified pair for
    /// it.
    /// </summary>
    private proto.BasicUserInfo _info;
    private proto.FriendSearchRetType? _type;
    private bool? _is_online;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// DefaultValue(null) matches the unset state. When info is null, nothing is written for field
    /// 1; a non-null value is serialized as a nested message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.BasicUserInfo info
    {
      get { return _info; }
      set { _info = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.FriendSearchRetType type
    {
      // An absent value reads as FriendSearchRetType_INVALID.
      get { return _type ?? proto.FriendSearchRetType.FriendSearchRetType_INVALID; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set
      {
        if (value == (_type == null))
          _type = value ? this.type : (proto.FriendSearchRetType?) null;
      }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    /// <summary>
    /// The bool is written as a varint 0 or 1 under the Default format.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"is_online", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_online
    {
      // An absent value reads as false, the same as an explicit false; is_onlineSpecified tells
      // the two apart.
      get { return _is_online ?? default(bool); }
      set { _is_online = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_onlineSpecified
    {
      get { return _is_online != null; }
      set
      {
        if (value == (_is_online == null))
          _is_online = value ? this.is_online : (bool?) null;
      }
    }
    private bool ShouldSerializeis_online() { return is_onlineSpecified; }
    private void Resetis_online() { is_onlineSpecified = false; }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Holds only an optional refresh flag.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_FriendRecommend")]
  public class MSG_CS_FriendRecommend : global::ProtoBuf.IExtensible
  {
    private bool? _refresh;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"refresh", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool refresh
    {
      // An unset flag reads as false, but assigning false still marks it present, so it is
      // written, unlike an unset field.
      get { return _refresh ?? default(bool); }
      set { _refresh = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool refreshSpecified
    {
      get { return _refresh != null; }
      set
      {
        if (value == (_refresh == null))
          _refresh = value ? this.refresh : (bool?) null;
      }
    }
    private bool ShouldSerializerefresh() { return refreshSpecified; }
    private void Resetrefresh() { refreshSpecified = false; }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Holds one repeated field of nested RecommendFriendInfo messages, each written as its own
  /// length-prefixed entry under field 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_FriendRecommend")]
  public class MSG_SC_FriendRecommend : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The list is get-only and created per instance, so a reply with no entries still gives
    /// callers an empty list rather than null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<proto.RecommendFriendInfo> _recommends = new global::System.Collections.Generic.List<proto.RecommendFriendInfo>();
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, Name=@"recommends", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.RecommendFriendInfo> recommends
    {
      get { return _recommends; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Carries only a repeated list of ulong targets at field 1; an empty list writes no bytes for
  /// that field.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_FriendRecommendApplyAll")]
  public class MSG_CS_FriendRecommendApplyAll : global::ProtoBuf.IExtensible
  {
    private readonly global::System.Collections.Generic.List<ulong> _targets = new global::System.Collections.Generic.List<ulong>();
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, Name=@"targets", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<ulong> targets
    {
      get { return _targets; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Pairs a ret code at field 1 with a repeated list of ulong targets at field 2, following the
  /// same presence and list rules as the classes above.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_FriendRecommendApplyAll")]
  public class MSG_SC_FriendRecommendApplyAll : global::ProtoBuf.IExtensible
  {
    private proto.ErrorCode? _ret;
    private readonly global::System.Collections.Generic.List<ulong> _targets = new global::System.Collections.Generic.List<ulong>();
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// An absent value reads as EC_ERROR_UNKNOWN; check retSpecified to see whether a value
    /// actually arrived.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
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
          _ret = value ? this.ret : (proto.ErrorCode?) null;
      }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    /// <summary>
    /// Decoded ids are appended to the existing list, so merging into an instance that already
    /// holds ids keeps the old ones as well.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"targets", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<ulong> targets
    {
      get { return _targets; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
