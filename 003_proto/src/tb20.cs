/*
 * Declares protobuf-net message contracts, each a plain class whose members protobuf-net reads and
 * writes by the tag numbers in their ProtoMember attributes. Optional scalars sit in nullable
 * backing fields. The public getter falls back to the type's default, the Specified flag reports
 * presence, and the private ShouldSerialize and Reset methods, which protobuf-net finds by name,
 * let it skip unset fields and clear them. Repeated fields are read-only lists that the serializer
 * fills in place. TBayData travels inside MSG_SC_TBaySynInfo as a sub-message, several contracts
 * carry no fields at all, and every class keeps an extension store for undeclared fields read from
 * the wire.
 */
namespace proto
{

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_OtherUserViewAchieveInfo")]
  public class MSG_SC_OtherUserViewAchieveInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net creates instances through this parameterless constructor when deserializing, so
    /// it must stay available.
    /// </summary>
    public MSG_SC_OtherUserViewAchieveInfo() {}
    
    /// <summary>
    /// Null means guid was never set or was absent on the wire, which is what separates a missing
    /// guid from a guid of 0.
    /// </summary>
    private ulong? _guid;
    /// <summary>
    /// Tag 1 identifies the field on the wire, so changing the number breaks data encoded under the
    /// old one; TwosComplement writes the ulong as a plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong guid
    {
      // An absent value reads as 0, so a caller that must tell absence from zero has to check
      // guidSpecified instead.
      get { return _guid ?? default(ulong); }
      set { _guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guidSpecified
    {
      get { return _guid != null; }
      // Acts only when the requested state differs from the current one. Setting true on an unset
      // field stores the getter's fallback, so guid becomes 0 and is then written. Setting false
      // clears it to null, and setting true when already set leaves the value alone.
      set { if (value == (_guid==null)) _guid = value ? this.guid : (ulong?)null; }
    }
    /// <summary>
    /// protobuf-net calls this private method by its name pattern before writing, so an unset guid
    /// is left out of the output entirely.
    /// </summary>
    private bool ShouldSerializeguid() { return guidSpecified; }
    /// <summary>
    /// Clears through the Specified setter, so the backing field ends up null rather than 0.
    /// </summary>
    private void Resetguid() { guidSpecified = false; }
    
    /// <summary>
    /// Readonly and created up front so the list is never null; decoding appends to it instead of
    /// replacing it, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _achieve_points = new global::System.Collections.Generic.List<uint>();
    /// <summary>
    /// No Specified pair, since presence is just whether the list has items; not packed, so each
    /// uint goes out as its own tag-2 varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"achieve_points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> achieve_points
    {
      get { return _achieve_points; }
    }
  
    /// <summary>
    /// Holds fields read from the wire that this contract does not declare, so re-serializing keeps
    /// them; stays null until something asks for it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// With createIfMissing false this can hand back null; with true the ref lets the helper create
    /// the store in extensionObject on first use.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Three optional scalars and an optional nested TBayData; a reader should check the Specified
  /// flags before trusting a 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_TBaySynInfo")]
  public class MSG_SC_TBaySynInfo : global::ProtoBuf.IExtensible
  {
    public MSG_SC_TBaySynInfo() {}
    
    /// <summary>
    /// Null until set or decoded; version reads 0 while absent.
    /// </summary>
    private uint? _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint version
    {
      get { return _version ?? default(uint); }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      // Setting true on an unset version stores 0 so it gets written; setting false drops it back
      // to null.
      set { if (value == (_version==null)) _version = value ? this.version : (uint?)null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    
    /// <summary>
    /// Signed int encoded as a plain varint, so a negative value such as -1 costs ten bytes on the
    /// wire rather than one.
    /// </summary>
    private int? _open_times;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"open_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int open_times
    {
      get { return _open_times ?? default(int); }
      set { _open_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool open_timesSpecified
    {
      get { return _open_times != null; }
      set { if (value == (_open_times==null)) _open_times = value ? this.open_times : (int?)null; }
    }
    private bool ShouldSerializeopen_times() { return open_timesSpecified; }
    private void Resetopen_times() { open_timesSpecified = false; }
    
    private int? _assist_point;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"assist_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int assist_point
    {
      // Absent reads as 0; assist_pointSpecified tells that apart from a real 0.
      get { return _assist_point ?? default(int); }
      set { _assist_point = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool assist_pointSpecified
    {
      get { return _assist_point != null; }
      set { if (value == (_assist_point==null)) _assist_point = value ? this.assist_point : (int?)null; }
    }
    private bool ShouldSerializeassist_point() { return assist_pointSpecified; }
    private void Resetassist_point() { assist_pointSpecified = false; }
    
    /// <summary>
    /// A reference type, so null alone marks absence and no Specified pair is needed.
    /// </summary>
    private global::proto.MSG_SC_TBaySynInfo.TBayData _curr_tbay_data;
    /// <summary>
    /// DataFormat.Default writes the contract as a length-prefixed sub-message under tag 4;
    /// DefaultValue(null) marks null as the default, and a null value writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"curr_tbay_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::proto.MSG_SC_TBaySynInfo.TBayData curr_tbay_data
    {
      // Unlike the scalar getters this returns null when absent, so callers must null-check before
      // reading its fields.
      get { return _curr_tbay_data; }
      set { _curr_tbay_data = value; }
    }
    /// <summary>
    /// A nested contract, so its tags 1 to 8 are numbered within TBayData alone and do not clash
    /// with the outer tags 1 to 4.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TBayData")]
    public class TBayData : global::ProtoBuf.IExtensible
    {
      public TBayData() {}
      
      private uint? _close_time;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"close_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint close_time
      {
        get { return _close_time ?? default(uint); }
        set { _close_time = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool close_timeSpecified
      {
        get { return _close_time != null; }
        set { if (value == (_close_time==null)) _close_time = value ? this.close_time : (uint?)null; }
      }
      private bool ShouldSerializeclose_time() { return close_timeSpecified; }
      private void Resetclose_time() { close_timeSpecified = false; }
      
      private int? _level;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int level
      {
        get { return _level ?? default(int); }
        set { _level = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool levelSpecified
      {
        get { return _level != null; }
        set { if (value == (_level==null)) _level = value ? this.level : (int?)null; }
      }
      private bool ShouldSerializelevel() { return levelSpecified; }
      private void Resetlevel() { levelSpecified = false; }
      
      private int? _main_stage_id;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"main_stage_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int main_stage_id
      {
        get { return _main_stage_id ?? default(int); }
        set { _main_stage_id = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool main_stage_idSpecified
      {
        get { return _main_stage_id != null; }
        set { if (value == (_main_stage_id==null)) _main_stage_id = value ? this.main_stage_id : (int?)null; }
      }
      private bool ShouldSerializemain_stage_id() { return main_stage_idSpecified; }
      private void Resetmain_stage_id() { main_stage_idSpecified = false; }
      
      /// <summary>
      /// A nullable bool, so an explicit false still counts as present and gets written, while an
      /// unset one does not.
      /// </summary>
      private bool? _is_finish;
      /// <summary>
      /// DataFormat.Default writes the bool as a varint 0 or 1 under tag 4.
      /// </summary>
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"is_finish", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool is_finish
      {
        // Absent reads as false, the same as an explicit false; only is_finishSpecified separates
        // the two.
        get { return _is_finish ?? default(bool); }
        set { _is_finish = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool is_finishSpecified
      {
        get { return _is_finish != null; }
        set { if (value == (_is_finish==null)) _is_finish = value ? this.is_finish : (bool?)null; }
      }
      private bool ShouldSerializeis_finish() { return is_finishSpecified; }
      private void Resetis_finish() { is_finishSpecified = false; }
      
      private ulong? _box_guid;
      /// <summary>
      /// Written as a ulong varint under tag 5, and reads 0 while absent.
      /// </summary>
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"box_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong box_guid
      {
        get { return _box_guid ?? default(ulong); }
        set { _box_guid = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool box_guidSpecified
      {
        get { return _box_guid != null; }
        set { if (value == (_box_guid==null)) _box_guid = value ? this.box_guid : (ulong?)null; }
      }
      private bool ShouldSerializebox_guid() { return box_guidSpecified; }
      private void Resetbox_guid() { box_guidSpecified = false; }
      
      private bool? _is_assist_finish;
      /// <summary>
      /// Same presence rule as is_finish: an explicit false is written, an unset value is skipped.
      /// </summary>
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"is_assist_finish", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool is_assist_finish
      {
        get { return _is_assist_finish ?? default(bool); }
        set { _is_assist_finish = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool is_assist_finishSpecified
      {
        get { return _is_assist_finish != null; }
        set { if (value == (_is_assist_finish==null)) _is_assist_finish = value ? this.is_assist_finish : (bool?)null; }
      }
      private bool ShouldSerializeis_assist_finish() { return is_assist_finishSpecified; }
      private void Resetis_assist_finish() { is_assist_finishSpecified = false; }
      
      private ulong? _curr_assist_user;
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"curr_assist_user", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong curr_assist_user
      {
        get { return _curr_assist_user ?? default(ulong); }
        set { _curr_assist_user = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool curr_assist_userSpecified
      {
        get { return _curr_assist_user != null; }
        set { if (value == (_curr_assist_user==null)) _curr_assist_user = value ? this.curr_assist_user : (ulong?)null; }
      }
      private bool ShouldSerializecurr_assist_user() { return curr_assist_userSpecified; }
      private void Resetcurr_assist_user() { curr_assist_userSpecified = false; }
      
      /// <summary>
      /// Null when absent; the getter turns that into an empty string, so no name and an empty name
      /// look alike unless curr_assist_user_nameSpecified is checked.
      /// </summary>
      private string _curr_assist_user_name;
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"curr_assist_user_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string curr_assist_user_name
      {
        get { return _curr_assist_user_name ?? ""; }
        set { _curr_assist_user_name = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool curr_assist_user_nameSpecified
      {
        get { return _curr_assist_user_name != null; }
        // Setting true on an unset name stores the getter's fallback, the empty string, which is
        // then written as a zero-length field; setting false drops it back to null.
        set { if (value == (_curr_assist_user_name==null)) _curr_assist_user_name = value ?  this.curr_assist_user_name : (string)null;; }
      }
      private bool ShouldSerializecurr_assist_user_name() { return curr_assist_user_nameSpecified; }
      private void Resetcurr_assist_user_name() { curr_assist_user_nameSpecified = false; }
      
      /// <summary>
      /// Separate from the outer message's store; undeclared fields inside the sub-message are kept
      /// here.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// No fields, so an encoded instance carries no data beyond any stored extension fields, and its
  /// type is the whole payload.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TBayChallengeMainStage")]
  public class MSG_CS_TBayChallengeMainStage : global::ProtoBuf.IExtensible
  {
    public MSG_CS_TBayChallengeMainStage() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// One optional field; when box_guid is unset the encoded message is empty.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TBayChallengeBox")]
  public class MSG_CS_TBayChallengeBox : global::ProtoBuf.IExtensible
  {
    public MSG_CS_TBayChallengeBox() {}
    
    private ulong? _box_guid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"box_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong box_guid
    {
      // Reads 0 when absent; check box_guidSpecified before treating 0 as a sent value.
      get { return _box_guid ?? default(ulong); }
      set { _box_guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool box_guidSpecified
    {
      get { return _box_guid != null; }
      set { if (value == (_box_guid==null)) _box_guid = value ? this.box_guid : (ulong?)null; }
    }
    private bool ShouldSerializebox_guid() { return box_guidSpecified; }
    private void Resetbox_guid() { box_guidSpecified = false; }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Carries no fields of its own, like MSG_CS_TBayChallengeMainStage.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TBayGetBoxAward")]
  public class MSG_CS_TBayGetBoxAward : global::ProtoBuf.IExtensible
  {
    public MSG_CS_TBayGetBoxAward() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Also fieldless; only the message type is conveyed.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_TBayGetBoxAward")]
  public class MSG_SC_TBayGetBoxAward : global::ProtoBuf.IExtensible
  {
    public MSG_SC_TBayGetBoxAward() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Fieldless as well; decoding yields an instance with at most a filled extension store.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_Invalid")]
  public class MSG_SC_Invalid : global::ProtoBuf.IExtensible
  {
    public MSG_SC_Invalid() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
 
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_SetPushFlag")]
  public class MSG_CS_SetPushFlag : global::ProtoBuf.IExtensible
  {
    public MSG_CS_SetPushFlag() {}
    
    /// <summary>
    /// Each entry is written as its own tag-1 sub-message, and decoding into an instance that
    /// already holds entries appends to them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::proto.XgPushInfo> _infos = new global::System.Collections.Generic.List<global::proto.XgPushInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::proto.XgPushInfo> infos
    {
      get { return _infos; }
    }
  
    /// <summary>
    /// Optional bool; presence comes from the nullable field, so an explicit false is still
    /// written.
    /// </summary>
    private bool? _light_flag;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"light_flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool light_flag
    {
      get { return _light_flag ?? default(bool); }
      set { _light_flag = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool light_flagSpecified
    {
      get { return _light_flag != null; }
      set { if (value == (_light_flag==null)) _light_flag = value ? this.light_flag : (bool?)null; }
    }
    private bool ShouldSerializelight_flag() { return light_flagSpecified; }
    private void Resetlight_flag() { light_flagSpecified = false; }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
 
  /// <summary>
  /// Fieldless, so the type alone is the payload.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TBayGetInviteList")]
  public class MSG_CS_TBayGetInviteList : global::ProtoBuf.IExtensible
  {
    public MSG_CS_TBayGetInviteList() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
