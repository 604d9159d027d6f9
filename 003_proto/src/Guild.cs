/*
 * Declares protobuf-net message contracts for guild operations. Each is a plain class whose
 * ProtoMember field numbers, not member names, fix the wire layout. Every scalar and string field
 * sits in a nullable backing field, so an instance can tell a field that was never set or received
 * from one holding its default value. The public getter hides the null behind a default, the
 * Specified property exposes presence, and the ShouldSerialize method lets protobuf-net write only
 * present fields. Every class also keeps an extension object through IExtensible, so fields with
 * numbers not declared here survive a read-then-write round trip.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace proto
{

    /// <summary>
    /// The contract name equals the class name. Peers match on field numbers, so renumbering a
    /// member breaks compatibility even if its name stays the same.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GuildAcceptInviteJoin")]
    public class MSG_CS_GuildAcceptInviteJoin : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null means absent. A received or assigned 0 is stored as 0, not null, so presence
        /// survives even when the value equals the default.
        /// </summary>
        private ulong? _guild_guid;
        /// <summary>
        /// Field 1 is a varint. For an unsigned type, TwosComplement writes the plain value without
        /// zigzag, so values at or above 2^63 take the full ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guild_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong guild_guid
        {
            // Reads 0 when the field is absent. Check guild_guidSpecified to tell an absent field
            // from an explicit 0.
            get { return _guild_guid ?? default(ulong); }
            // Any assignment, including 0, marks the field present and causes it to be written.
            set { _guild_guid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool guild_guidSpecified
        {
            get { return _guild_guid != null; }
            // Acts only when the requested presence differs from the current one. Setting true on
            // an absent field stores the getter's default 0, making it present. Setting false on a
            // present field clears it to null. A matching request changes nothing, so setting true
            // on a stored 42 keeps 42.
            set { if (value == (_guild_guid == null)) _guild_guid = value ? this.guild_guid : (ulong?)null; }
        }
        /// <summary>
        /// Found by protobuf-net through the ShouldSerialize naming pattern. When it returns false,
        /// field 1 is left out of the output entirely.
        /// </summary>
        private bool ShouldSerializeguild_guid() { return guild_guidSpecified; }
        /// <summary>
        /// Routes through the Specified setter, so a present value goes back to null and stops
        /// being serialized.
        /// </summary>
        private void Resetguild_guid() { guild_guidSpecified = false; }
      
        /// <summary>
        /// Field 2 tracks its own presence. A message can carry the inviter without the guild, or
        /// the reverse, and the getter reports 0 for whichever is missing.
        /// </summary>
        private ulong? _inviter_guid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"inviter_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong inviter_guid
        {
            get { return _inviter_guid ?? default(ulong); }
            set { _inviter_guid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool inviter_guidSpecified
        {
            get { return _inviter_guid != null; }
            set { if (value == (_inviter_guid == null)) _inviter_guid = value ? this.inviter_guid : (ulong?)null; }
        }
        private bool ShouldSerializeinviter_guid() { return inviter_guidSpecified; }
        private void Resetinviter_guid() { inviter_guidSpecified = false; }
      
        /// <summary>
        /// Starts as null. protobuf-net creates it lazily through GetExtensionObject when it reads
        /// an unknown field or a caller passes createIfMissing true. It then holds those fields so
        /// they are written back out.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Has no declared fields, so the message means something only through its type. It serializes
    /// to an empty payload unless extension data was captured.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"MSG_CS_GuildQuit")]
    public class MSG_CS_GuildQuit : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"MSG_CS_GuildKick")]
    public class MSG_CS_GuildKick : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same nullable presence pattern as the guild fields above. Null means no member was
        /// named, while 0 is a present value.
        /// </summary>
        private ulong? _member_guid;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"member_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong member_guid
        {
            get { return _member_guid ?? default(ulong); }
            set { _member_guid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool member_guidSpecified
        {
            get { return _member_guid != null; }
            set { if (value == (_member_guid == null)) _member_guid = value ? this.member_guid : (ulong?)null; }
        }
        private bool ShouldSerializemember_guid() { return member_guidSpecified; }
        private void Resetmember_guid() { member_guidSpecified = false; }
      
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GuildModifyBulletin")]
    public class MSG_CS_GuildModifyBulletin : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null marks absence. An empty string is a present field of length zero and is still
        /// written to the wire.
        /// </summary>
        private string _bulletin;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"bulletin", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string bulletin
        {
            // Returns "" when absent. Callers that must tell "not sent" from "sent empty" have to
            // check bulletinSpecified instead.
            get { return _bulletin ?? ""; }
            // Assigning null makes the field absent again. Assigning "" makes it present and
            // empty.
            set { _bulletin = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool bulletinSpecified
        {
            get { return _bulletin != null; }
            // Setting true on an absent field stores "", which is then serialized as a zero-length
            // field. Setting false discards the current text.
            set { if (value == (_bulletin == null)) _bulletin = value ? this.bulletin : null; }
        }
        private bool ShouldSerializebulletin() { return bulletinSpecified; }
        private void Resetbulletin() { bulletinSpecified = false; }
      
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Uses the same field number and type as the request class of the same name pattern, so bytes
    /// written by one parse cleanly as the other.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GuildModifyBulletin")]
    public class MSG_SC_GuildModifyBulletin : global::ProtoBuf.IExtensible
    {
        private string _bulletin;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"bulletin", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string bulletin
        {
            get { return _bulletin ?? ""; }
            set { _bulletin = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool bulletinSpecified
        {
            get { return _bulletin != null; }
            set { if (value == (_bulletin == null)) _bulletin = value ? this.bulletin : null; }
        }
        private bool ShouldSerializebulletin() { return bulletinSpecified; }
        private void Resetbulletin() { bulletinSpecified = false; }
      
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GuildModifyDeclaration")]
    public class MSG_CS_GuildModifyDeclaration : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null means absent and "" means present but empty. The Specified property and the
        /// ShouldSerialize method follow the same rules as bulletin.
        /// </summary>
        private string _declaration;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"declaration", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string declaration
        {
            get { return _declaration ?? ""; }
            set { _declaration = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool declarationSpecified
        {
            get { return _declaration != null; }
            set { if (value == (_declaration == null)) _declaration = value ? this.declaration : null; }
        }
        private bool ShouldSerializedeclaration() { return declarationSpecified; }
        private void Resetdeclaration() { declarationSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GuildModifyDeclaration")]
    public class MSG_SC_GuildModifyDeclaration : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same single-field layout as the matching request class. The getter reports "" for both
        /// absent and empty, so check declarationSpecified to tell them apart.
        /// </summary>
        private string _declaration;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"declaration", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string declaration
        {
            get { return _declaration ?? ""; }
            set { _declaration = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool declarationSpecified
        {
            get { return _declaration != null; }
            set { if (value == (_declaration == null)) _declaration = value ? this.declaration : null; }
        }
        private bool ShouldSerializedeclaration() { return declarationSpecified; }
        private void Resetdeclaration() { declarationSpecified = false; }
      
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GuildModifyTitle")]
    public class MSG_CS_GuildModifyTitle : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Field 1, independent of title. Either field can be present without the other.
        /// </summary>
        private ulong? _member_guid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"member_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong member_guid
        {
            get { return _member_guid ?? default(ulong); }
            set { _member_guid = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool member_guidSpecified
        {
            get { return _member_guid != null; }
            set { if (value == (_member_guid == null)) _member_guid = value ? this.member_guid : (ulong?)null; }
        }
        private bool ShouldSerializemember_guid() { return member_guidSpecified; }
        private void Resetmember_guid() { member_guidSpecified = false; }
      
        /// <summary>
        /// A signed int written as TwosComplement. A negative title is encoded as a ten-byte
        /// varint, while small non-negative values take one or two bytes.
        /// </summary>
        private int? _title;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int title
        {
            get { return _title ?? default(int); }
            set { _title = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool titleSpecified
        {
            get { return _title != null; }
            // Setting true on an absent title stores 0, so a 0 then goes onto the wire as an
            // explicit value.
            set { if (value == (_title == null)) _title = value ? this.title : (int?)null; }
        }
        private bool ShouldSerializetitle() { return titleSpecified; }
        private void Resettitle() { titleSpecified = false; }
      
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"MSG_CS_GuildDetail")]
    public class MSG_CS_GuildDetail : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Unlike the other numeric fields, this one defaults to -1 rather than 0.
        /// </summary>
        private int? _guild_id;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int guild_id
        {
            // Absent reads as -1, so 0 is a real value distinct from unset. An explicit -1,
            // however, looks the same as absent unless guild_idSpecified is checked.
            get { return _guild_id ?? -1; }
            set { _guild_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool guild_idSpecified
        {
            get { return _guild_id != null; }
            // Setting true on an absent field stores the getter's default, -1. That value is then
            // written as a ten-byte varint because negative ints use TwosComplement.
            set { if (value == (_guild_id == null)) _guild_id = value ? this.guild_id : (int?)null; }
        }
        private bool ShouldSerializeguild_id() { return guild_idSpecified; }
        private void Resetguild_id() { guild_idSpecified = false; }

        private long? _guild_guid;
        /// <summary>
        /// Field 2 is a signed long that reads 0 when absent. Presence is tracked separately from
        /// guild_id, so a message may carry either field, both, or neither.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"guild_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long guild_guid
        {
            get { return _guild_guid ?? default(long); }
            set { _guild_guid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool guild_guidSpecified
        {
            get { return _guild_guid != null; }
            set { if (value == (_guild_guid == null)) _guild_guid = value ? this.guild_guid : (long?)null; }
        }
        private bool ShouldSerializeguild_guid() { return guild_guidSpecified; }
        private void Resetguild_guid() { guild_guidSpecified = false; }
      
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GuildDetail")]
    public class MSG_SC_GuildDetail : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A nested message held by reference. Null already marks absence, so no Specified or
        /// ShouldSerialize pair is needed, and protobuf-net skips a null member when writing.
        /// </summary>
        private GuildDetail _detail;
        /// <summary>
        /// Declares null as the default, so serializers that honour DefaultValue treat an unset
        /// detail as nothing to emit.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GuildDetail detail
        {
            // Returns null when no detail was received. Callers must check for null before reading
            // its members.
            get { return _detail; }
            set { _detail = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Carries no fields of its own. The type alone identifies the request, and only extension data
    /// can add bytes to its payload.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"MSG_CS_MyGuildInfo")]
    public class MSG_CS_MyGuildInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same lazily created holder for unknown fields as in the other contracts. It stays null
        /// for an empty message read from an empty payload.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
