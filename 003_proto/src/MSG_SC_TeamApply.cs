/*
 * Defines protobuf-net message contracts for team actions: applying, quitting, creating, inviting,
 * readiness, member info and invite-list queries. Each optional scalar lives in a nullable backing
 * field: the public property reads a fallback while it is null, a companion Specified property
 * reports and changes presence, and ShouldSerialize and Reset methods let protobuf-net write the
 * field only when present. Nested message members are plain references where null means absent.
 * Each class keeps an extension object, created on demand through Extensible.GetExtensionObject,
 * where protobuf-net keeps fields it does not recognize so they are written back out. The classes
 * share no state and need no call order beyond setting fields before serializing.
 */
namespace proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_TeamApply")]
  public partial class MSG_SC_TeamApply : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Leaves every backing field null, so a new message has ret and hyper_link unset and
    /// serializes to no fields until one is assigned.
    /// </summary>
    public MSG_SC_TeamApply() {}
    
    /// <summary>
    /// Null means field 1 is absent; this is what lets the class tell "not sent" apart from any
    /// ErrorCode value, including the fallback the getter returns.
    /// </summary>
    private ErrorCode? _ret;
    /// <summary>
    /// The tag number 1 and the TwosComplement format (a plain varint for the enum value) must
    /// match what the other side of the connection expects; changing either breaks reading of
    /// existing messages.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ErrorCode ret
    {
      // An absent ret reads as EC_ERROR_UNKNOWN, so code that checks only ret cannot tell a
      // missing field from an explicit EC_ERROR_UNKNOWN; check retSpecified for that.
      get { return _ret ?? ErrorCode.EC_ERROR_UNKNOWN; }
      // Any assignment, even of EC_ERROR_UNKNOWN, makes the field present and it will be written.
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      // Acts only when the requested state differs from the current one. Example: with _ret null,
      // setting true stores this.ret, which is EC_ERROR_UNKNOWN, so that value is then written.
      // With _ret set, setting false nulls it. Setting true on a present field or false on an
      // absent one changes nothing.
      set { if (value == (_ret== null)) _ret = value ? this.ret : (ErrorCode?)null; }
    }
    /// <summary>
    /// protobuf-net calls this by name to decide whether to write field 1, so an unset ret is left
    /// out of the output.
    /// </summary>
    private bool ShouldSerializeret() { return retSpecified; }
    /// <summary>
    /// Clears the field by going through the Specified setter, which sets _ret back to null.
    /// </summary>
    private void Resetret() { retSpecified = false; }
    private bool? _hyper_link;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "hyper_link", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hyper_link
    {
      // Unset reads as false, the same as an explicit false; only hyper_linkSpecified shows the
      // difference.
      get { return _hyper_link ?? false; }
      set { _hyper_link = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hyper_linkSpecified
    {
      get { return _hyper_link != null; }
      // Setting true on an unset field stores false, so field 2 is then written with the value
      // false.
      set { if (value == (_hyper_link== null)) _hyper_link = value ? this.hyper_link : (bool?)null; }
    }
    private bool ShouldSerializehyper_link() { return hyper_linkSpecified; }
    private void Resethyper_link() { hyper_linkSpecified = false; }
    /// <summary>
    /// Stays null until GetExtensionObject is called with createIfMissing true, so messages with no
    /// unknown fields carry no extension storage.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, so it is reachable only through IExtensible. The field is
    /// passed by ref so the helper can store the instance it creates.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TeamQuit")]
  public partial class MSG_CS_TeamQuit : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Has no fields of its own, so it serializes to an empty body unless unknown fields were kept
    /// in its extension object.
    /// </summary>
    public MSG_CS_TeamQuit() {}
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_TeamQuit")]
  public partial class MSG_SC_TeamQuit : global::ProtoBuf.IExtensible
  {
    public MSG_SC_TeamQuit() {}
    
    /// <summary>
    /// Same presence rule as in MSG_SC_TeamApply: null means field 1 was not sent.
    /// </summary>
    private ErrorCode? _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ErrorCode ret
    {
      // An absent ret reads as EC_ERROR_UNKNOWN. Use retSpecified to tell an absent field from one
      // sent with that value.
      get { return _ret ?? ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      // Turning presence on while unset stores EC_ERROR_UNKNOWN. Turning it off while set drops
      // the value.
      set { if (value == (_ret== null)) _ret = value ? this.ret : (ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TeamCreate")]
  public partial class MSG_CS_TeamCreate : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// All five fields start unset, so a request built without assignments carries no custom info,
    /// name or flags.
    /// </summary>
    public MSG_CS_TeamCreate() {}
    
    /// <summary>
    /// Has no Specified pair. A null reference is skipped when writing, and a received message
    /// without field 1 leaves it null, so readers must null-check before use.
    /// </summary>
    private TeamCustomInfo _custom = null;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"custom", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TeamCustomInfo custom
    {
      get { return _custom; }
      set { _custom = value; }
    }
    private string _team_name;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"team_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string team_name
    {
      // Unset reads as an empty string, so "" here may mean absent or sent empty;
      // team_nameSpecified tells them apart.
      get { return _team_name ?? ""; }
      // Assigning null makes the field absent again, the same as setting team_nameSpecified to
      // false.
      set { _team_name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool team_nameSpecified
    {
      get { return _team_name != null; }
      // Setting true on an unset name stores "" (the getter's fallback), so an empty string is
      // then written as field 2.
      set { if (value == (_team_name == null)) _team_name = value ? this.team_name : (string)null; }
    }
    private bool ShouldSerializeteam_name() { return team_nameSpecified; }
    private void Resetteam_name() { team_nameSpecified = false; }
    private bool? _need_password;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "need_password", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool need_password
    {
      // Unset reads as false. An explicit false is still written as field 3, because presence
      // follows the backing field and not the value.
      get { return _need_password ?? false; }
      set { _need_password = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool need_passwordSpecified
    {
      get { return _need_password != null; }
      set { if (value == (_need_password== null)) _need_password = value ? this.need_password : (bool?)null; }
    }
    private bool ShouldSerializeneed_password() { return need_passwordSpecified; }
    private void Resetneed_password() { need_passwordSpecified = false; }
    /// <summary>
    /// Same pattern as need_password: null means field 4 is left out, and any assigned bool, false
    /// included, is written.
    /// </summary>
    private bool? _ready;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"ready", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool ready
    {
      get { return _ready ?? false; }
      set { _ready = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool readySpecified
    {
      get { return _ready != null; }
      set { if (value == (_ready== null)) _ready = value ? this.ready : (bool?)null; }
    }
    private bool ShouldSerializeready() { return readySpecified; }
    private void Resetready() { readySpecified = false; }
    private bool? _auto_start;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"auto_start", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool auto_start
    {
      // Unset reads as false. Assigning false still marks field 5 as present.
      get { return _auto_start ?? false; }
      set { _auto_start = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool auto_startSpecified
    {
      get { return _auto_start != null; }
      set { if (value == (_auto_start== null)) _auto_start = value ? this.auto_start : (bool?)null; }
    }
    private bool ShouldSerializeauto_start() { return auto_startSpecified; }
    private void Resetauto_start() { auto_startSpecified = false; }
    /// <summary>
    /// Extension storage for unknown fields, created on demand like the other classes' storage and
    /// used only through IExtensible.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_TeamCreate")]
  public partial class MSG_SC_TeamCreate : global::ProtoBuf.IExtensible
  {
    public MSG_SC_TeamCreate() {}
    
    /// <summary>
    /// Null means the result code was not sent. Presence is tracked apart from the value the getter
    /// returns.
    /// </summary>
    private ErrorCode? _ret;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ErrorCode ret
    {
      // Falls back to EC_ERROR_UNKNOWN, so an empty reply body reads as that code, not as any
      // success value.
      get { return _ret ?? ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret== null)) _ret = value ? this.ret : (ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TeamInviteAll")]
  public partial class MSG_CS_TeamInviteAll : global::ProtoBuf.IExtensible
  {
    public MSG_CS_TeamInviteAll() {}
    
    /// <summary>
    /// Null means field 1 is absent. The enum is written as a varint when present.
    /// </summary>
    private ChatType? _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ChatType type
    {
      // Unset reads as CHAT_INVALID. Check typeSpecified to tell it from an explicit CHAT_INVALID.
      get { return _type ?? ChatType.CHAT_INVALID; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      // Setting true on an unset field stores CHAT_INVALID, which is then written.
      set { if (value == (_type== null)) _type = value ? this.type : (ChatType?)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TeamInviteRealTime")]
  public partial class MSG_CS_TeamInviteRealTime : global::ProtoBuf.IExtensible
  {
    public MSG_CS_TeamInviteRealTime() {}
    
    /// <summary>
    /// Null means no guid was sent. The getter alone cannot show this, because it returns 0 for
    /// both.
    /// </summary>
    private ulong? _guid;
    /// <summary>
    /// TwosComplement writes the ulong as a plain varint, so large values take up to 10 bytes on
    /// the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong guid
    {
      // Unset reads as 0, the same as an explicit 0. Use guidSpecified to tell them apart.
      get { return _guid ?? default(ulong); }
      set { _guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guidSpecified
    {
      get { return _guid != null; }
      // Setting true on an unset guid stores 0, so a zero guid is then written as field 1.
      set { if (value == (_guid== null)) _guid = value ? this.guid : (ulong?)null; }
    }
    private bool ShouldSerializeguid() { return guidSpecified; }
    private void Resetguid() { guidSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TeamInviteOffline")]
  public partial class MSG_CS_TeamInviteOffline : global::ProtoBuf.IExtensible
  {
    public MSG_CS_TeamInviteOffline() {}
    
    /// <summary>
    /// Nested message with no Specified pair. Null means absent, and readers must null-check it.
    /// </summary>
    private BasicUserInfo _offline_info = null;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"offline_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public BasicUserInfo offline_info
    {
      get { return _offline_info; }
      set { _offline_info = value; }
    }
    private int? _member_pos;
    /// <summary>
    /// A plain varint for an int means any negative member_pos takes 10 bytes on the wire.
    /// Non-negative values stay short.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"member_pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int member_pos
    {
      // Unset reads as 0, the same as an explicit 0. member_posSpecified is the only way to tell
      // them apart.
      get { return _member_pos ?? default(int); }
      set { _member_pos = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool member_posSpecified
    {
      get { return _member_pos != null; }
      // Setting true on an unset field stores 0, which is then written as field 2.
      set { if (value == (_member_pos== null)) _member_pos = value ? this.member_pos : (int?)null; }
    }
    private bool ShouldSerializemember_pos() { return member_posSpecified; }
    private void Resetmember_pos() { member_posSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_TeamInvite")]
  public partial class MSG_SC_TeamInvite : global::ProtoBuf.IExtensible
  {
    public MSG_SC_TeamInvite() {}
    
    /// <summary>
    /// Holds the result code. The other five fields are optional and independent, and any mix of
    /// them may be present.
    /// </summary>
    private ErrorCode? _ret;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ErrorCode ret
    {
      get { return _ret ?? ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret== null)) _ret = value ? this.ret : (ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }
    /// <summary>
    /// Unset reads as "". user_nameSpecified tells an absent name from an empty one.
    /// </summary>
    private string _user_name;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"user_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string user_name
    {
      get { return _user_name ?? ""; }
      set { _user_name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool user_nameSpecified
    {
      get { return _user_name != null; }
      set { if (value == (_user_name == null)) _user_name = value ? this.user_name : (string)null; }
    }
    private bool ShouldSerializeuser_name() { return user_nameSpecified; }
    private void Resetuser_name() { user_nameSpecified = false; }
    /// <summary>
    /// Unset reads as 0. A negative team_id, if sent, is written as a 10-byte varint.
    /// </summary>
    private int? _team_id;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"team_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int team_id
    {
      get { return _team_id ?? default(int); }
      set { _team_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool team_idSpecified
    {
      get { return _team_id != null; }
      set { if (value == (_team_id== null)) _team_id = value ? this.team_id : (int?)null; }
    }
    private bool ShouldSerializeteam_id() { return team_idSpecified; }
    private void Resetteam_id() { team_idSpecified = false; }
    private string _team_password;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"team_password", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string team_password
    {
      // Unset reads as "", so an empty password and an absent one look the same unless
      // team_passwordSpecified is checked.
      get { return _team_password ?? ""; }
      set { _team_password = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool team_passwordSpecified
    {
      get { return _team_password != null; }
      // Setting true on an unset field stores "", so an empty string is then written as field 4.
      set { if (value == (_team_password == null)) _team_password = value ? this.team_password : (string)null; }
    }
    private bool ShouldSerializeteam_password() { return team_passwordSpecified; }
    private void Resetteam_password() { team_passwordSpecified = false; }
    private ulong? _team_guid;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = "team_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong team_guid
    {
      // Unset reads as 0, the same as an explicit 0. Use team_guidSpecified to tell them apart.
      get { return _team_guid ?? default(ulong); }
      set { _team_guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool team_guidSpecified
    {
      get { return _team_guid != null; }
      set { if (value == (_team_guid== null)) _team_guid = value ? this.team_guid : (ulong?)null; }
    }
    private bool ShouldSerializeteam_guid() { return team_guidSpecified; }
    private void Resetteam_guid() { team_guidSpecified = false; }
    /// <summary>
    /// Nested message with no presence flag. It stays null when field 6 is missing, so callers must
    /// null-check it.
    /// </summary>
    private TeamCustomInfo _team_custom = null;
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name="team_custom", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TeamCustomInfo team_custom
    {
      get { return _team_custom; }
      set { _team_custom = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TeamMemberReady")]
  public partial class MSG_CS_TeamMemberReady : global::ProtoBuf.IExtensible
  {
    public MSG_CS_TeamMemberReady() {}
    
    /// <summary>
    /// Null means field 1 was not sent. Any assigned value, false included, is written.
    /// </summary>
    private bool? _ready;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"ready", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool ready
    {
      // Unset reads as false, so reading ready alone cannot tell "not ready" from "not sent".
      get { return _ready ?? false; }
      set { _ready = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool readySpecified
    {
      get { return _ready != null; }
      // Setting true on an unset field stores false, which is then written.
      set { if (value == (_ready== null)) _ready = value ? this.ready : (bool?)null; }
    }
    private bool ShouldSerializeready() { return readySpecified; }
    private void Resetready() { readySpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_TeamMemberReady")]
  public partial class MSG_SC_TeamMemberReady : global::ProtoBuf.IExtensible
  {
    public MSG_SC_TeamMemberReady() {}
    
    /// <summary>
    /// Null means no result code. Same rules as the other ret fields.
    /// </summary>
    private ErrorCode? _ret;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ErrorCode ret
    {
      // Falls back to EC_ERROR_UNKNOWN when absent.
      get { return _ret ?? ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret== null)) _ret = value ? this.ret : (ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_TeamMemberInfo")]
  public partial class MSG_SC_TeamMemberInfo : global::ProtoBuf.IExtensible
  {
    public MSG_SC_TeamMemberInfo() {}
    
    /// <summary>
    /// The only field in this message. While it is null the message serializes to an empty body,
    /// and a received empty body leaves it null.
    /// </summary>
    private TeamMemberInfo _info = null;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TeamMemberInfo info
    {
      get { return _info; }
      set { _info = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TeamGetInviteList")]
  public partial class MSG_CS_TeamGetInviteList : global::ProtoBuf.IExtensible
  {
    public MSG_CS_TeamGetInviteList() {}
    
    /// <summary>
    /// Null means field 1 is absent. The getter turns absent into false.
    /// </summary>
    private bool? _real_time;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"real_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool real_time
    {
      // Unset reads as false. real_timeSpecified shows whether false was actually sent.
      get { return _real_time ?? false; }
      set { _real_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool real_timeSpecified
    {
      get { return _real_time != null; }
      set { if (value == (_real_time== null)) _real_time = value ? this.real_time : (bool?)null; }
    }
    private bool ShouldSerializereal_time() { return real_timeSpecified; }
    private void Resetreal_time() { real_timeSpecified = false; }
    /// <summary>
    /// Second independent flag. Its presence does not depend on real_time.
    /// </summary>
    private bool? _refresh;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"refresh", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool refresh
    {
      // Unset reads as false, the same as an explicit false.
      get { return _refresh ?? false; }
      set { _refresh = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool refreshSpecified
    {
      get { return _refresh != null; }
      // Setting true on an unset field stores false, so field 2 is then written as false.
      set { if (value == (_refresh== null)) _refresh = value ? this.refresh : (bool?)null; }
    }
    private bool ShouldSerializerefresh() { return refreshSpecified; }
    private void Resetrefresh() { refreshSpecified = false; }
    /// <summary>
    /// Extension storage, created on demand when GetExtensionObject is asked to create it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
