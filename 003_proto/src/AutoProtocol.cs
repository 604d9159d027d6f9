/*
 * Defines protobuf-net message contracts for a client and server exchange: setting a default
 * lineup, logging in, sending a public_y value, dispatching to a part, and logging in to a GS.
 * Each class maps its properties to numbered protobuf tags and shares no state with the others.
 * Each optional scalar, string or byte-array field uses the same pattern. A nullable backing field
 * records whether the value is present, and the public getter returns a fallback when it is
 * absent. A matching Specified flag and private ShouldSerialize/Reset pair let protobuf-net and
 * designer tools skip or clear unset fields. Repeated fields are read-only lists, and every class
 * keeps an extension object for fields it does not declare.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace proto {
  /// <summary>
  /// Request carrying two optional fields, tag 1 lineup_index and tag 2 type. If lineup_index is
  /// never assigned, it reads as 0, but ShouldSerializelineup_index returns false, so tag 1 is not
  /// written. If it is assigned 0 explicitly, tag 1 is written with value 0. Readers that must tell
  /// these cases apart check lineup_indexSpecified, not the value.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MSG_CS_SetDefaultLineUp")]
  public class MSG_CS_SetDefaultLineUp : global::ProtoBuf.IExtensible {
    /// <summary>
    /// A null value here means the field was absent on the wire or never set. This nullability is
    /// the only record of presence.
    /// </summary>
    private int? _lineup_index;
    /// <summary>
    /// TwosComplement is the plain protobuf varint. Small non-negative values take one byte, while
    /// a negative int is sign-extended and encoded in ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lineup_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int lineup_index {
      // Falls back to 0 when unset, so a read value of 0 alone does not prove the sender included
      // the field.
      get { return _lineup_index ?? default(int); }
      set { _lineup_index = value; }
    }
    /// <summary>
    /// XmlIgnore keeps the presence flag out of XmlSerializer output, and Browsable(false) hides it
    /// from property grids. Neither attribute affects protobuf encoding.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool lineup_indexSpecified {
      get { return _lineup_index != null; }
      // The setter acts only when the requested state differs from the current one. With the field
      // null, setting true stores the getter's fallback, so the field becomes 0 and is now
      // specified. With the field holding 5, setting false nulls it. Setting true again while it
      // holds 5 changes nothing.
      set { if (value == (_lineup_index == null))
        _lineup_index = value ? lineup_index : (int?) null; }
    }
    /// <summary>
    /// protobuf-net finds ShouldSerialize followed by the property name and calls it before
    /// writing. Because of that lookup, it works despite being private. Reset follows the same
    /// naming convention for component-model tools.
    /// </summary>
    private bool ShouldSerializelineup_index() { return lineup_indexSpecified; }
    private void Resetlineup_index() { lineup_indexSpecified = false; }

    private LineUpType? _type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public LineUpType type {
      // An unset type reads as DEFAULTLINUPTYPE_MAIN rather than the enum's zero value. Code that
      // needs to know whether the sender chose a type should use typeSpecified.
      get { return _type ?? LineUpType.DEFAULTLINUPTYPE_MAIN; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified {
      get { return _type != null; }
      // Setting true on an unset field stores DEFAULTLINUPTYPE_MAIN, because the getter supplies
      // that fallback.
      set { if (value == (_type == null))
        _type = value ? type : (LineUpType?) null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }
    /// <summary>
    /// Holds any fields read from the wire that this class does not declare, so they survive a read
    /// and re-write. It stays null until protobuf-net asks for it with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// An explicit interface implementation, so it is reachable only through IExtensible. It
    /// delegates the lazy creation to Extensible.GetExtensionObject, passing the field by ref.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }

  /// <summary>
  /// Reply with a single optional result code at tag 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MSG_SC_SetDefaultLineUp")]
  public class MSG_SC_SetDefaultLineUp : global::ProtoBuf.IExtensible {
    private ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ErrorCode ret {
      // A reply with no ret field reads as EC_ERROR_UNKNOWN. Callers should not read that as the
      // sender having reported an unknown error unless retSpecified is true.
      get { return _ret ?? ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified {
      get { return _ret != null; }
      set { if (value == (_ret == null))
        _ret = value ? ret : (ErrorCode?) null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }

  /// <summary>
  /// Request whose only field is a nested LoginInfo message at tag 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MSG_CS_Login")]
  public class MSG_CS_Login : global::ProtoBuf.IExtensible {
    /// <summary>
    /// A reference-typed message field needs no Specified flag, because null itself marks it
    /// absent. DefaultValue(null) says the same to component-model tools.
    /// </summary>
    private LoginInfo _login_info = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"login_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public LoginInfo login_info {
      get { return _login_info; }
      set { _login_info = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Reply with twelve tagged fields: result, session id, byte arrays, a repeated command list,
  /// several strings and a bool. Each optional field can be absent independently.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MSG_SC_Login")]
  public class MSG_SC_Login : global::ProtoBuf.IExtensible {
    private ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ErrorCode ret {
      get { return _ret ?? ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified {
      get { return _ret != null; }
      set { if (value == (_ret == null))
        _ret = value ? ret : (ErrorCode?) null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private uint? _session_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"session_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint session_id {
      // Falls back to 0 when unset. As a varint, a uint up to 4294967295 takes at most five bytes.
      get { return _session_id ?? default(uint); }
      set { _session_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool session_idSpecified {
      get { return _session_id != null; }
      set { if (value == (_session_id == null))
        _session_id = value ? session_id : (uint?) null; }
    }
    private bool ShouldSerializesession_id() { return session_idSpecified; }
    private void Resetsession_id() { session_idSpecified = false; }

    /// <summary>
    /// For byte-array fields, the null-coalescing to null in the getter changes nothing: the stored
    /// array is returned as is. The getter returns the stored array itself, not a copy, so writing
    /// into the returned array alters the message.
    /// </summary>
    private byte[] _public_x;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"public_x", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] public_x {
      get { return _public_x ?? null; }
      set { _public_x = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool public_xSpecified {
      get { return _public_x != null; }
      // For byte arrays, setting the flag true on an unset field assigns the getter's result,
      // which is null, so the field stays unspecified. To mark it present, assign an array, even
      // an empty one.
      set { if (value == (_public_x == null))
        _public_x = value ? public_x : null; }
    }
    private bool ShouldSerializepublic_x() { return public_xSpecified; }
    private void Resetpublic_x() { public_xSpecified = false; }

    private byte[] _p;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"p", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] p {
      get { return _p ?? null; }
      set { _p = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pSpecified {
      get { return _p != null; }
      // Follows the same rule as public_x: only assigning an array makes tag 4 present.
      set { if (value == (_p == null))
        _p = value ? p : null; }
    }
    private bool ShouldSerializep() { return pSpecified; }
    private void Resetp() { pSpecified = false; }

    private byte[] _g;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"g", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] g {
      get { return _g ?? null; }
      set { _g = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool gSpecified {
      get { return _g != null; }
      // Follows the same rule for tag 5: setting the flag true while the field is null leaves it
      // null.
      set { if (value == (_g == null))
        _g = value ? g : null; }
    }
    private bool ShouldSerializeg() { return gSpecified; }
    private void Resetg() { gSpecified = false; }

    /// <summary>
    /// Repeated field at tag 6. The list is created once and has no setter, so deserialization
    /// appends into it, and callers fill it with Add. An empty list writes nothing, and each
    /// element is written under tag 6.
    /// </summary>
    private readonly List<uint> _static_encrypt_cmds = new List<uint>();
    [global::ProtoBuf.ProtoMember(6, Name = @"static_encrypt_cmds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<uint> static_encrypt_cmds {
      get { return _static_encrypt_cmds; }
    }
    private string _msg;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string msg {
      // String fields fall back to the empty string when unset. As with the numeric fields,
      // msgSpecified is what separates absent from empty.
      get { return _msg ?? ""; }
      set { _msg = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool msgSpecified {
      get { return _msg != null; }
      // Unlike the byte-array flags, setting this true on a null string stores the getter's
      // fallback, the empty string. The field then counts as specified and is written as a
      // zero-length string.
      set { if (value == (_msg == null))
        _msg = value ? msg : null; }
    }
    private bool ShouldSerializemsg() { return msgSpecified; }
    private void Resetmsg() { msgSpecified = false; }

    private string _version;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version {
      get { return _version ?? ""; }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified {
      get { return _version != null; }
      // Behaves the same way: setting the flag true makes version an empty but present string.
      set { if (value == (_version == null))
        _version = value ? version : null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }

    private string _account;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"account", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string account {
      get { return _account ?? ""; }
      set { _account = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool accountSpecified {
      get { return _account != null; }
      set { if (value == (_account == null))
        _account = value ? account : null; }
    }
    private bool ShouldSerializeaccount() { return accountSpecified; }
    private void Resetaccount() { accountSpecified = false; }

    private string _charge_callback_url;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"charge_callback_url", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string charge_callback_url {
      // Falls back to the empty string when unset, like the other string fields.
      get { return _charge_callback_url ?? ""; }
      set { _charge_callback_url = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool charge_callback_urlSpecified {
      get { return _charge_callback_url != null; }
      set { if (value == (_charge_callback_url == null))
        _charge_callback_url = value ? charge_callback_url : null; }
    }
    private bool ShouldSerializecharge_callback_url() { return charge_callback_urlSpecified; }
    private void Resetcharge_callback_url() { charge_callback_urlSpecified = false; }

    private bool? _server_encrypt;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"server_encrypt", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool server_encrypt {
      // Falls back to false when unset, so a sender that omits tag 11 reads the same as one that
      // sends false unless server_encryptSpecified is checked.
      get { return _server_encrypt ?? (bool)false; }
      set { _server_encrypt = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool server_encryptSpecified {
      get { return _server_encrypt != null; }
      // Setting true on an unset field stores false and marks it present, so false is then written
      // on the wire.
      set { if (value == (_server_encrypt == null))
        _server_encrypt = value ? server_encrypt : (bool?) null; }
    }
    private bool ShouldSerializeserver_encrypt() { return server_encryptSpecified; }
    private void Resetserver_encrypt() { server_encryptSpecified = false; }

    private string _announce_env;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"announce_env", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string announce_env {
      // The last declared tag of this reply, 12. It falls back to the empty string like the other
      // strings.
      get { return _announce_env ?? ""; }
      set { _announce_env = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool announce_envSpecified {
      get { return _announce_env != null; }
      set { if (value == (_announce_env == null))
        _announce_env = value ? announce_env : null; }
    }
    private bool ShouldSerializeannounce_env() { return announce_envSpecified; }
    private void Resetannounce_env() { announce_envSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }

  /// <summary>
  /// Request carrying a single optional byte array at tag 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MSG_CS_PublicY")]
  public class MSG_CS_PublicY : global::ProtoBuf.IExtensible {
    private byte[] _public_y;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"public_y", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] public_y {
      get { return _public_y ?? null; }
      set { _public_y = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool public_ySpecified {
      get { return _public_y != null; }
      // As with the other byte arrays, setting this flag true while the field is null leaves it
      // null. Only assigning an array makes tag 1 present.
      set { if (value == (_public_y == null))
        _public_y = value ? public_y : null; }
    }
    private bool ShouldSerializepublic_y() { return public_ySpecified; }
    private void Resetpublic_y() { public_ySpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Reply with an optional string at tag 1, two repeated lists at tags 2 and 3, and an optional
  /// byte array at tag 4.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MSG_SC_PublicY")]
  public class MSG_SC_PublicY : global::ProtoBuf.IExtensible {
    private string _session_key;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"session_key", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string session_key {
      get { return _session_key ?? ""; }
      set { _session_key = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool session_keySpecified {
      get { return _session_key != null; }
      set { if (value == (_session_key == null))
        _session_key = value ? session_key : null; }
    }
    private bool ShouldSerializesession_key() { return session_keySpecified; }
    private void Resetsession_key() { session_keySpecified = false; }

    /// <summary>
    /// Each PartInfo is written as its own length-delimited nested message under tag 2. Decoding
    /// appends to this same list instance, so reusing an instance for a second decode accumulates
    /// entries.
    /// </summary>
    private readonly List<PartInfo> _part_list = new List<PartInfo>();
    [global::ProtoBuf.ProtoMember(2, Name = @"part_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<PartInfo> part_list {
      get { return _part_list; }
    }

    /// <summary>
    /// Repeated uint values at tag 3. Like part_list, it is read-only and only ever appended to by
    /// the serializer.
    /// </summary>
    private readonly List<uint> _history_part_id_list = new List<uint>();
    [global::ProtoBuf.ProtoMember(3, Name = @"history_part_id_list", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<uint> history_part_id_list {
      get { return _history_part_id_list; }
    }

    private byte[] _share_key;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"share_key", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] share_key {
      // Returns the stored array directly, so the caller shares it with the message.
      get { return _share_key ?? null; }
      set { _share_key = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool share_keySpecified {
      get { return _share_key != null; }
      set { if (value == (_share_key == null))
        _share_key = value ? share_key : null; }
    }
    private bool ShouldSerializeshare_key() { return share_keySpecified; }
    private void Resetshare_key() { share_keySpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Request with one optional uint, part_id, at tag 1. An unset part_id reads as 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MSG_CS_Dispatch")]
  public class MSG_CS_Dispatch : global::ProtoBuf.IExtensible {
    private uint? _part_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"part_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint part_id {
      get { return _part_id ?? default(uint); }
      set { _part_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool part_idSpecified {
      get { return _part_id != null; }
      // Setting true on an unset field stores 0, which is then written explicitly.
      set { if (value == (_part_id == null))
        _part_id = value ? part_id : (uint?) null; }
    }
    private bool ShouldSerializepart_id() { return part_idSpecified; }
    private void Resetpart_id() { part_idSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }

  /// <summary>
  /// Reply carrying a result code, a uint gid, repeated SockConnectInfo entries, a ulong guid and a
  /// message string, at tags 1 to 5.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MSG_SC_Dispatch")]
  public class MSG_SC_Dispatch : global::ProtoBuf.IExtensible {
    private ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ErrorCode ret {
      get { return _ret ?? ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified {
      get { return _ret != null; }
      set { if (value == (_ret == null))
        _ret = value ? ret : (ErrorCode?) null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    private uint? _gid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"gid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint gid {
      get { return _gid ?? default(uint); }
      set { _gid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool gidSpecified {
      get { return _gid != null; }
      set { if (value == (_gid == null))
        _gid = value ? gid : (uint?) null; }
    }
    private bool ShouldSerializegid() { return gidSpecified; }
    private void Resetgid() { gidSpecified = false; }

    /// <summary>
    /// Repeated nested messages at tag 3. The list has no setter, so entries are added to it in
    /// place.
    /// </summary>
    private readonly List<SockConnectInfo> _connect_infos = new List<SockConnectInfo>();
    [global::ProtoBuf.ProtoMember(3, Name = @"connect_infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<SockConnectInfo> connect_infos {
      get { return _connect_infos; }
    }

    private ulong? _guid;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong guid {
      // Falls back to 0 when unset. As an unsigned varint, a ulong takes up to ten bytes for
      // values at the top of its range.
      get { return _guid ?? default(ulong); }
      set { _guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guidSpecified {
      get { return _guid != null; }
      set { if (value == (_guid == null))
        _guid = value ? guid : (ulong?) null; }
    }
    private bool ShouldSerializeguid() { return guidSpecified; }
    private void Resetguid() { guidSpecified = false; }

    private string _msg;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string msg {
      // Falls back to the empty string. msgSpecified distinguishes an omitted message from an
      // empty one.
      get { return _msg ?? ""; }
      set { _msg = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool msgSpecified {
      get { return _msg != null; }
      set { if (value == (_msg == null))
        _msg = value ? msg : null; }
    }
    private bool ShouldSerializemsg() { return msgSpecified; }
    private void Resetmsg() { msgSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Request with two independent nested messages: LoginInfo at tag 1 and GSLoginInfo at tag 2.
  /// Either may be null, and a null one is simply left off the wire.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MSG_CS_GSLogin")]
  public class MSG_CS_GSLogin : global::ProtoBuf.IExtensible {
    private LoginInfo _login_info = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"login_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public LoginInfo login_info {
      get { return _login_info; }
      set { _login_info = value; }
    }

    /// <summary>
    /// Holds a separate message type from login_info, so the two fields carry different contents
    /// even though both are optional.
    /// </summary>
    private GSLoginInfo _gs_login_info = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"gs_login_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GSLoginInfo gs_login_info {
      get { return _gs_login_info; }
      set { _gs_login_info = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
