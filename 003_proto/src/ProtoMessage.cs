/*
 * Declares protobuf-net message contracts, many of them in MSG_CS_/MSG_SC_ pairs that share a name
 * suffix, each carrying a few optional scalars or repeated sub-messages. Every optional scalar
 * sits in a nullable backing field, so "never set" stays distinct from a value equal to the type's
 * default. The public property hides this by returning the default when null, while the matching
 * Specified property, ShouldSerialize method and Reset method expose and control presence.
 * protobuf-net finds those members by naming convention, so an unset field is left off the wire
 * when writing. Each class also keeps a lazily created extension object for fields the contract
 * does not declare.
 */
namespace proto
{
  /// <summary>
  /// Carries two optional flags, tags 1 and 2, with no lists; a reader cannot tell an absent flag
  /// from false through the plain properties, only through the Specified properties.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GuildNotify")]
  public class MSG_SC_GuildNotify : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null means the flag was neither assigned nor read from the wire; any assignment, even of
    /// false, makes it non-null and therefore serialized.
    /// </summary>
    private bool? _new_red_packet;
    private bool? _new_applicant;
    /// <summary>
    /// Starts null and is only touched through GetExtensionObject, which creates the backing store
    /// on demand when asked to.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    public MSG_SC_GuildNotify() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"new_red_packet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool new_red_packet
    {
      // Null falls back to false, so an absent flag and an explicit false read the same here.
      get { return _new_red_packet ?? default(bool); }
      set { _new_red_packet = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool new_red_packetSpecified
    {
      get { return _new_red_packet != null; }
      // Acts only when the request changes presence: true on a null field stores the current
      // getter result, which is false, so the field becomes present with value false; false on a
      // set field nulls it. Requests that match the current state, such as true on an already set
      // field, leave the stored value untouched.
      set { if (value == (_new_red_packet == null)) _new_red_packet = value ? new_red_packet : (bool?)null; }
    }
    /// <summary>
    /// Called by protobuf-net by naming convention before writing tag 1; returning false skips the
    /// field entirely rather than writing false.
    /// </summary>
    private bool ShouldSerializenew_red_packet() { return new_red_packetSpecified; }
    /// <summary>
    /// Routes through the Specified setter, so resetting just nulls the field and a later read of
    /// new_red_packet yields false.
    /// </summary>
    private void Resetnew_red_packet() { new_red_packetSpecified = false; }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"new_applicant", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool new_applicant
    {
      get { return _new_applicant ?? default(bool); }
      set { _new_applicant = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool new_applicantSpecified
    {
      get { return _new_applicant != null; }
      set { if (value == (_new_applicant == null)) _new_applicant = value ? new_applicant : (bool?)null; }
    }
    private bool ShouldSerializenew_applicant() { return new_applicantSpecified; }
    private void Resetnew_applicant() { new_applicantSpecified = false; }

    /// <summary>
    /// Explicit interface implementation for IExtensible; with createIfMissing false it returns
    /// whatever is stored, which stays null until something asks for creation.
    /// </summary>
    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Single optional int mission_id at tag 1, with the same nullable presence tracking as the other
  /// scalar fields.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GuildMissionAwardList")]
  public class MSG_CS_GuildMissionAwardList : global::ProtoBuf.IExtensible
  {
    private int? _mission_id;
    private global::ProtoBuf.IExtension extensionObject;

    public MSG_CS_GuildMissionAwardList() {}

    /// <summary>
    /// TwosComplement writes a plain varint, so small non-negative ids take one or two bytes while
    /// any negative value takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mission_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mission_id
    {
      get { return _mission_id ?? default(int); }
      // Assigning 0 still marks the field present, so 0 is written on the wire, unlike a
      // never-assigned field, which is omitted.
      set { _mission_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool mission_idSpecified
    {
      get { return _mission_id != null; }
      set { if (value == (_mission_id == null)) _mission_id = value ? mission_id : (int?)null; }
    }
    private bool ShouldSerializemission_id() { return mission_idSpecified; }
    private void Resetmission_id() { mission_idSpecified = false; }

    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Pairs an optional mission_id with a repeated list of award records; the list has no presence
  /// flag because an empty list is simply not written.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GuildMissionAwardList")]
  public class MSG_SC_GuildMissionAwardList : global::ProtoBuf.IExtensible
  {
    private int? _mission_id;
    /// <summary>
    /// readonly keeps the same list instance for the object's lifetime, so the getter never returns
    /// null and callers fill it in place.
    /// </summary>
    private readonly global::System.Collections.Generic.List<UserAwardInfo> _awards = new global::System.Collections.Generic.List<UserAwardInfo>();
    private global::ProtoBuf.IExtension extensionObject;

    public MSG_SC_GuildMissionAwardList() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mission_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mission_id
    {
      get { return _mission_id ?? default(int); }
      set { _mission_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool mission_idSpecified
    {
      get { return _mission_id != null; }
      set { if (value == (_mission_id == null)) _mission_id = value ? mission_id : (int?)null; }
    }
    private bool ShouldSerializemission_id() { return mission_idSpecified; }
    private void Resetmission_id() { mission_idSpecified = false; }

    /// <summary>
    /// Repeated field at tag 2 with no IsRequired; each UserAwardInfo is written as its own
    /// embedded message in list order, and an empty list emits no bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<UserAwardInfo> awards
    {
      // No setter exists, so protobuf-net deserializes by adding items to this instance; reusing
      // an object for a second read appends to earlier items unless the list is cleared first.
      get { return _awards; }
    }

    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Request message holding a single optional guild_id at tag 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GuildWarBestMember")]
  public class MSG_CS_GuildWarBestMember : global::ProtoBuf.IExtensible
  {
    private int? _guild_id;
    private global::ProtoBuf.IExtension extensionObject;

    public MSG_CS_GuildWarBestMember() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int guild_id
    {
      // Returns 0 when guild_id was never set, which a caller must separate from a real id of 0
      // through guild_idSpecified.
      get { return _guild_id ?? default(int); }
      set { _guild_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guild_idSpecified
    {
      get { return _guild_id != null; }
      set { if (value == (_guild_id == null)) _guild_id = value ? guild_id : (int?)null; }
    }
    private bool ShouldSerializeguild_id() { return guild_idSpecified; }
    private void Resetguild_id() { guild_idSpecified = false; }

    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Holds only a repeated list of member records at tag 1, with no scalar fields and so no
  /// Specified members.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GuildWarBestMember")]
  public class MSG_SC_GuildWarBestMember : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Created once with the object and never replaced; an empty list on the wire and a missing
    /// field both leave it empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GuildMemberInfo> _member_info = new global::System.Collections.Generic.List<GuildMemberInfo>();
    private global::ProtoBuf.IExtension extensionObject;

    public MSG_SC_GuildWarBestMember() {}

    [global::ProtoBuf.ProtoMember(1, Name=@"member_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GuildMemberInfo> member_info
    {
      get { return _member_info; }
    }

    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Combines an optional version number and flag with two independent repeated lists, hero records
  /// at tag 3 and soul records at tag 4.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_HeroInfo")]
  public class MSG_SC_HeroInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Nullable uint so version 0 set explicitly is still written, while an unset version is
    /// skipped.
    /// </summary>
    private uint? _version;
    private bool? _is_full;
    /// <summary>
    /// Filled in place like the other repeated fields; the two lists are separate, so adding to one
    /// never affects the other.
    /// </summary>
    private readonly global::System.Collections.Generic.List<HeroInfo> _heros = new global::System.Collections.Generic.List<HeroInfo>();
    private readonly global::System.Collections.Generic.List<HeroSoulInfo> _hero_souls = new global::System.Collections.Generic.List<HeroSoulInfo>();
    private global::ProtoBuf.IExtension extensionObject;

    public MSG_SC_HeroInfo() {}

    /// <summary>
    /// For uint, TwosComplement is a plain unsigned varint, so the largest value, 4294967295, fits
    /// in five bytes.
    /// </summary>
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
      set { if (value == (_version == null)) _version = value ? version : (uint?)null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }

    /// <summary>
    /// Optional bool at tag 2 written as a varint; reading it as false does not show whether the
    /// sender wrote false or omitted it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"is_full", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_full
    {
      get { return _is_full ?? default(bool); }
      set { _is_full = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_fullSpecified
    {
      get { return _is_full != null; }
      // Same presence toggle as the other Specified setters: true on a null field stores false,
      // false on a set field clears it.
      set { if (value == (_is_full == null)) _is_full = value ? is_full : (bool?)null; }
    }
    private bool ShouldSerializeis_full() { return is_fullSpecified; }
    private void Resetis_full() { is_fullSpecified = false; }

    /// <summary>
    /// Tag 3 carries HeroInfo entries in the order they appear in the list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"heros", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<HeroInfo> heros
    {
      get { return _heros; }
    }

    /// <summary>
    /// Tag 4 is read independently of tag 3, so the two lists may differ in length.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"hero_souls", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<HeroSoulInfo> hero_souls
    {
      get { return _hero_souls; }
    }

    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Request carrying a single optional uint id at tag 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_HeroSummon")]
  public class MSG_CS_HeroSummon : global::ProtoBuf.IExtensible
  {
    private uint? _id;
    private global::ProtoBuf.IExtension extensionObject;

    public MSG_CS_HeroSummon() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      // An unset id reads as 0, so a caller checks idSpecified to tell whether any id was given.
      get { return _id ?? default(uint); }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      get { return _id != null; }
      set { if (value == (_id == null)) _id = value ? id : (uint?)null; }
    }
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }

    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Holds a single optional uint index at tag 1 and no lists.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_HeroSummon")]
  public class MSG_SC_HeroSummon : global::ProtoBuf.IExtensible
  {
    private uint? _index;
    private global::ProtoBuf.IExtension extensionObject;

    public MSG_SC_HeroSummon() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint index
    {
      get { return _index ?? default(uint); }
      set { _index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool indexSpecified
    {
      get { return _index != null; }
      set { if (value == (_index == null)) _index = value ? index : (uint?)null; }
    }
    private bool ShouldSerializeindex() { return indexSpecified; }
    private void Resetindex() { indexSpecified = false; }

    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Same layout as its MSG_SC_ counterpart below, with one optional uint index at tag 1, but
  /// registered under its own contract name.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_HeroWake")]
  public class MSG_CS_HeroWake : global::ProtoBuf.IExtensible
  {
    private uint? _index;
    private global::ProtoBuf.IExtension extensionObject;

    public MSG_CS_HeroWake() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint index
    {
      get { return _index ?? default(uint); }
      set { _index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool indexSpecified
    {
      get { return _index != null; }
      // Setting indexSpecified to true on a fresh message stores 0, so index 0 is then written
      // even though it was never assigned.
      set { if (value == (_index == null)) _index = value ? index : (uint?)null; }
    }
    private bool ShouldSerializeindex() { return indexSpecified; }
    private void Resetindex() { indexSpecified = false; }

    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Mirrors the request above: one optional uint index at tag 1 with presence tracking.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_HeroWake")]
  public class MSG_SC_HeroWake : global::ProtoBuf.IExtensible
  {
    private uint? _index;
    private global::ProtoBuf.IExtension extensionObject;

    public MSG_SC_HeroWake() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint index
    {
      get { return _index ?? default(uint); }
      set { _index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool indexSpecified
    {
      get { return _index != null; }
      set { if (value == (_index == null)) _index = value ? index : (uint?)null; }
    }
    private bool ShouldSerializeindex() { return indexSpecified; }
    private void Resetindex() { indexSpecified = false; }

    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Uses a signed int hero_index at tag 1, unlike the uint index fields in the other hero
  /// messages.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_HeroTalentLevelUp")]
  public class MSG_CS_HeroTalentLevelUp : global::ProtoBuf.IExtensible
  {
    private int? _hero_index;
    private global::ProtoBuf.IExtension extensionObject;

    public MSG_CS_HeroTalentLevelUp() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hero_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hero_index
    {
      // Null falls back to 0, so index 0 and an absent index read the same through this getter.
      get { return _hero_index ?? default(int); }
      set { _hero_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hero_indexSpecified
    {
      get { return _hero_index != null; }
      set { if (value == (_hero_index == null)) _hero_index = value ? hero_index : (int?)null; }
    }
    private bool ShouldSerializehero_index() { return hero_indexSpecified; }
    private void Resethero_index() { hero_indexSpecified = false; }

    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Registered under its own contract name, spelled with a capital UP, and carries the same single
  /// optional int hero_index at tag 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_HeroTalentLevelUP")]
  public class MSG_SC_HeroTalentLevelUP : global::ProtoBuf.IExtensible
  {
    private int? _hero_index;
    private global::ProtoBuf.IExtension extensionObject;

    public MSG_SC_HeroTalentLevelUP() {}

    /// <summary>
    /// A negative hero_index is still written as a ten-byte varint under TwosComplement, so the
    /// value range is the full int range.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hero_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hero_index
    {
      get { return _hero_index ?? default(int); }
      set { _hero_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hero_indexSpecified
    {
      get { return _hero_index != null; }
      set { if (value == (_hero_index == null)) _hero_index = value ? hero_index : (int?)null; }
    }
    private bool ShouldSerializehero_index() { return hero_indexSpecified; }
    private void Resethero_index() { hero_indexSpecified = false; }

    /// <summary>
    /// Same lazy extension storage as every other class here, kept separately per message instance.
    /// </summary>
    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
