/*
 * Declares the MSG_CS_ message contracts of the proto namespace as protobuf-net types, each bound
 * to its wire name through ProtoContract. Many carry no fields, so they serialize to an empty body
 * and only their type tells them apart. The rest hold a few optional scalars or enums, nested
 * messages such as LineUpInfo, ChatMsg or SystemDialogButtonData, or repeated uint lists. All
 * optional scalars share one presence scheme: a nullable backing field, a defaulting getter, a
 * Specified flag, and ShouldSerialize and Reset hooks the serializer reads. Every class keeps an
 * extension object, so fields it does not declare are kept when read and written back.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_ALLGuild")]
    public partial class MSG_CS_ALLGuild : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Declares no data members, so a serialized instance is zero bytes long and the
        /// constructor has nothing to set up.
        /// </summary>
        public MSG_CS_ALLGuild() {}

        /// <summary>
        /// Even a contract with no fields keeps this slot. Fields that arrive under any tag are
        /// stored here on read and emitted again on write, so reading and then writing can produce
        /// a non-empty body. Extensible.GetExtensionObject allocates it only when asked with
        /// createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_AchieveRespectOnekey")]
    public partial class MSG_CS_AchieveRespectOnekey : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Another empty contract: serializing any instance yields an empty payload, since no
        /// member takes part in serialization.
        /// </summary>
        public MSG_CS_AchieveRespectOnekey() {}

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_AchieveSubAward")]
    public partial class MSG_CS_AchieveSubAward : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Carries two optional uint fields, achieve_id as field 1 and achieve_sub_id as field 2.
        /// Each is absent, present with 0, or present with another value, and the first two states
        /// differ only in the Specified flags.
        /// </summary>
        public MSG_CS_AchieveSubAward() {}

        /// <summary>
        /// A uint with TwosComplement is a plain varint: 1 encodes as tag 0x08 then 0x01, and the
        /// largest value, 4294967295, takes five bytes after the tag. An absent id reads back as 0.
        /// </summary>
        private uint? _achieve_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"achieve_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint achieve_id
        {
            get { return _achieve_id ?? default(uint); }
            set { _achieve_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool achieve_idSpecified
        {
            get { return _achieve_id != null; }
            // The guard value == (_achieve_id == null) lets the setter act only on a change of
            // state. Example: the field is absent and the flag is set to true, so this.achieve_id,
            // which is 0, is stored and field 1 is written as 08 00. Setting it to false clears it
            // to null. Setting it to true again while present changes nothing, and the existing
            // value stays.
            set { if (value == (_achieve_id == null)) _achieve_id = value ? this.achieve_id : (uint?)null; }
        }
        /// <summary>
        /// protobuf-net checks this before writing field 1, so an unset id is omitted rather than
        /// written as zero; Resetachieve_id clears it through the flag.
        /// </summary>
        private bool ShouldSerializeachieve_id() { return achieve_idSpecified; }
        private void Resetachieve_id() { achieve_idSpecified = false; }

        /// <summary>
        /// Field 2 follows the same rules on its own: setting achieve_sub_id does not touch
        /// achieve_id, so a message can carry either, both or neither.
        /// </summary>
        private uint? _achieve_sub_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"achieve_sub_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint achieve_sub_id
        {
            get { return _achieve_sub_id ?? default(uint); }
            set { _achieve_sub_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool achieve_sub_idSpecified
        {
            get { return _achieve_sub_id != null; }
            set { if (value == (_achieve_sub_id == null)) _achieve_sub_id = value ? this.achieve_sub_id : (uint?)null; }
        }
        private bool ShouldSerializeachieve_sub_id() { return achieve_sub_idSpecified; }
        private void Resetachieve_sub_id() { achieve_sub_idSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_ActivityCombatPowerRankOpen")]
    public partial class MSG_CS_ActivityCombatPowerRankOpen : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Field-less, so every instance encodes to the same empty body.
        /// </summary>
        public MSG_CS_ActivityCombatPowerRankOpen() {}

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_ActivityCommand")]
    public partial class MSG_CS_ActivityCommand : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Pairs an optional int id with an optional nested ActivityCommand message; the two are
        /// independent, so either can be sent alone.
        /// </summary>
        public MSG_CS_ActivityCommand() {}

        /// <summary>
        /// id is a TwosComplement int: positive values are compact varints, but -1 expands to ten
        /// bytes because negatives are sign-extended to 64 bits.
        /// </summary>
        private int? _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            // Setting idSpecified to true on an absent id stores 0, not a prior value, because the
            // getter supplies the default when the backing field is null.
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        /// <summary>
        /// A nested message uses a plain reference instead of a nullable wrapper: null means
        /// absent, and DefaultValue(null) marks null as the default, so nothing is written. When
        /// set, the sub-message is length-prefixed under tag 0x12. If field 2 appears twice on the
        /// wire, protobuf rules merge the second copy into the first rather than replacing it.
        /// </summary>
        private global::proto.ActivityCommand _cmd = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.ActivityCommand cmd
        {
            get { return _cmd; }
            set { _cmd = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_ActivityGiftTimeLimitOpen")]
    public partial class MSG_CS_ActivityGiftTimeLimitOpen : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds a single optional int, activity_id.
        /// </summary>
        public MSG_CS_ActivityGiftTimeLimitOpen() {}

        /// <summary>
        /// Reading activity_id from a message that lacks it returns 0; check activity_idSpecified
        /// when 0 could also be a real id.
        /// </summary>
        private int? _activity_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"activity_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int activity_id
        {
            get { return _activity_id ?? default(int); }
            set { _activity_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool activity_idSpecified
        {
            get { return _activity_id != null; }
            set { if (value == (_activity_id == null)) _activity_id = value ? this.activity_id : (int?)null; }
        }
        /// <summary>
        /// Returning false here keeps tag 0x08 out of the output entirely; a receiver then sees the
        /// field as absent, not as 0.
        /// </summary>
        private bool ShouldSerializeactivity_id() { return activity_idSpecified; }
        private void Resetactivity_id() { activity_idSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_ActivityHeroRankOpen")]
    public partial class MSG_CS_ActivityHeroRankOpen : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Has no members; its only possible content on the wire is whatever unknown fields were
        /// captured in extensionObject.
        /// </summary>
        public MSG_CS_ActivityHeroRankOpen() {}

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_ActivityKinglyOrderAutoAward")]
    public partial class MSG_CS_ActivityKinglyOrderAutoAward : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Field-less. protobuf-net creates instances through this parameterless constructor before
        /// reading, and here there is nothing for it to set.
        /// </summary>
        public MSG_CS_ActivityKinglyOrderAutoAward() {}

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_ActivityKinglyOrderUpgradeAward")]
    public partial class MSG_CS_ActivityKinglyOrderUpgradeAward : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Empty body: two instances serialize identically, so content alone cannot distinguish one
        /// send from another.
        /// </summary>
        public MSG_CS_ActivityKinglyOrderUpgradeAward() {}

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_ActivityLevelRankOpen")]
    public partial class MSG_CS_ActivityLevelRankOpen : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// No declared fields; the extension slot below is its only state.
        /// </summary>
        public MSG_CS_ActivityLevelRankOpen() {}

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_ActivityResetRuntimes")]
    public partial class MSG_CS_ActivityResetRuntimes : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds a single optional int, id, on field 1.
        /// </summary>
        public MSG_CS_ActivityResetRuntimes() {}

        /// <summary>
        /// Same shape as the id of MSG_CS_ActivityCommand (field 1, TwosComplement int), but this
        /// is a separate contract and the two share no code.
        /// </summary>
        private int? _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            // Clearing the flag discards the stored id. Turning it back on restores 0, not the old
            // number.
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_ActivityTaskAward")]
    public partial class MSG_CS_ActivityTaskAward : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds a single optional int award index on field 1.
        /// </summary>
        public MSG_CS_ActivityTaskAward() {}

        /// <summary>
        /// award_index reads as 0 when absent, so index 0 and a missing index look the same unless
        /// award_indexSpecified is checked. A negative index would take ten bytes on the wire.
        /// </summary>
        private int? _award_index;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"award_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int award_index
        {
            get { return _award_index ?? default(int); }
            set { _award_index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool award_indexSpecified
        {
            get { return _award_index != null; }
            set { if (value == (_award_index == null)) _award_index = value ? this.award_index : (int?)null; }
        }
        private bool ShouldSerializeaward_index() { return award_indexSpecified; }
        private void Resetaward_index() { award_indexSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_ActivityTaskOpen")]
    public partial class MSG_CS_ActivityTaskOpen : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Empty contract; its serialized form is zero bytes unless unknown fields were picked up
        /// on an earlier read.
        /// </summary>
        public MSG_CS_ActivityTaskOpen() {}

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_ArenaChallenge")]
    public partial class MSG_CS_ArenaChallenge : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Two optional ints, self_rank and rank, plus an optional LineUpInfo message, each tracked
        /// on its own, so a sender can set the ranks without a lineup or the reverse.
        /// </summary>
        public MSG_CS_ArenaChallenge() {}

        /// <summary>
        /// Field 1 uses tag 0x08. A self_rank of 150 encodes as 08 96 01, three bytes in all, since
        /// values from 128 to 16383 need two varint bytes.
        /// </summary>
        private int? _self_rank;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"self_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int self_rank
        {
            get { return _self_rank ?? default(int); }
            set { _self_rank = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool self_rankSpecified
        {
            get { return _self_rank != null; }
            set { if (value == (_self_rank == null)) _self_rank = value ? this.self_rank : (int?)null; }
        }
        private bool ShouldSerializeself_rank() { return self_rankSpecified; }
        private void Resetself_rank() { self_rankSpecified = false; }

        /// <summary>
        /// rank is field 2 with tag 0x10. Like self_rank, it reads as 0 when unset.
        /// </summary>
        private int? _rank;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rank
        {
            get { return _rank ?? default(int); }
            set { _rank = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool rankSpecified
        {
            get { return _rank != null; }
            // Example: with rank already set to 7, setting rankSpecified to true does nothing,
            // because value equals (_rank == null) only when the state would change; 7 is kept.
            set { if (value == (_rank == null)) _rank = value ? this.rank : (int?)null; }
        }
        private bool ShouldSerializerank() { return rankSpecified; }
        private void Resetrank() { rankSpecified = false; }

        /// <summary>
        /// Null when not sent. Assigning a LineUpInfo stores the reference, so changes made to that
        /// object before serialization are what get written.
        /// </summary>
        private global::proto.LineUpInfo _lineup_info = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lineup_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.LineUpInfo lineup_info
        {
            get { return _lineup_info; }
            set { _lineup_info = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_ArenaClearChallengeCoolDown")]
    public partial class MSG_CS_ArenaClearChallengeCoolDown : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds a single optional bool, is_query.
        /// </summary>
        public MSG_CS_ArenaClearChallengeCoolDown() {}

        /// <summary>
        /// A bool is a one-byte varint: true encodes as 08 01 and an explicit false as 08 00.
        /// Because false is also the unset default, only is_querySpecified tells an explicit false
        /// from an omitted field.
        /// </summary>
        private bool? _is_query;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"is_query", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_query
        {
            get { return _is_query ?? default(bool); }
            set { _is_query = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool is_querySpecified
        {
            get { return _is_query != null; }
            set { if (value == (_is_query == null)) _is_query = value ? this.is_query : (bool?)null; }
        }
        private bool ShouldSerializeis_query() { return is_querySpecified; }
        private void Resetis_query() { is_querySpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_ArenaOpen")]
    public partial class MSG_CS_ArenaOpen : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds a single optional bool on field 1.
        /// </summary>
        public MSG_CS_ArenaOpen() {}

        /// <summary>
        /// Setting is_refresh_challenge_list to false still marks the field present and writes it,
        /// because presence follows the nullable field, not the value. Only clearing
        /// is_refresh_challenge_listSpecified, or using a fresh instance, omits it.
        /// </summary>
        private bool? _is_refresh_challenge_list;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"is_refresh_challenge_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_refresh_challenge_list
        {
            get { return _is_refresh_challenge_list ?? default(bool); }
            set { _is_refresh_challenge_list = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool is_refresh_challenge_listSpecified
        {
            get { return _is_refresh_challenge_list != null; }
            set { if (value == (_is_refresh_challenge_list == null)) _is_refresh_challenge_list = value ? this.is_refresh_challenge_list : (bool?)null; }
        }
        private bool ShouldSerializeis_refresh_challenge_list() { return is_refresh_challenge_listSpecified; }
        private void Resetis_refresh_challenge_list() { is_refresh_challenge_listSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_ArenaStoreBuy")]
    public partial class MSG_CS_ArenaStoreBuy : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds a single optional int id.
        /// </summary>
        public MSG_CS_ArenaStoreBuy() {}

        /// <summary>
        /// Field 1, TwosComplement int; an absent id reads as 0 and is left off the wire by
        /// ShouldSerializeid.
        /// </summary>
        private int? _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_ArenaStoreRefresh")]
    public partial class MSG_CS_ArenaStoreRefresh : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Empty contract that encodes to zero bytes.
        /// </summary>
        public MSG_CS_ArenaStoreRefresh() {}

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_Chat")]
    public partial class MSG_CS_Chat : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Its whole content is one optional ChatMsg. With msg left null the instance serializes to
        /// zero bytes, the same as the field-less messages in this namespace.
        /// </summary>
        public MSG_CS_Chat() {}

        /// <summary>
        /// When present, the ChatMsg is written under tag 0x0A with a length prefix covering its
        /// own encoded fields.
        /// </summary>
        private global::proto.ChatMsg _msg = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.ChatMsg msg
        {
            get { return _msg; }
            set { _msg = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_ChatCacheList")]
    public partial class MSG_CS_ChatCacheList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Carries only a repeated list of ChatSeq entries.
        /// </summary>
        public MSG_CS_ChatCacheList() {}

        /// <summary>
        /// Each ChatSeq is written under tag 0x0A with its own length prefix, and an empty list
        /// writes nothing. The list is created once and never replaced, so emptying it means
        /// calling Clear, and decoding into a reused instance appends to any entries still present.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::proto.ChatSeq> _seqlist = new global::System.Collections.Generic.List<global::proto.ChatSeq>();
        [global::ProtoBuf.ProtoMember(1, Name=@"seqlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.ChatSeq> seqlist
        {
            get { return _seqlist; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_ClientQuickBuy")]
    public partial class MSG_CS_ClientQuickBuy : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Its only field is a nested SystemDialogButtonData named data; leaving it null yields an
        /// empty body.
        /// </summary>
        public MSG_CS_ClientQuickBuy() {}

        /// <summary>
        /// A null reference here is the absent state; DefaultValue(null) keeps the serializer from
        /// writing anything for it.
        /// </summary>
        private global::proto.SystemDialogButtonData _data = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.SystemDialogButtonData data
        {
            get { return _data; }
            set { _data = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_CreateChar")]
    public partial class MSG_CS_CreateChar : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Bundles an optional name string with two optional enum fields, gender and vocation, each
        /// with its own presence flag.
        /// </summary>
        public MSG_CS_CreateChar() {}

        /// <summary>
        /// name is written as UTF-8 behind a length prefix under tag 0x0A, so a three-character
        /// ASCII name takes five bytes. An absent name reads as "", so an unset name and an empty
        /// one look alike until nameSpecified is checked.
        /// </summary>
        private string _name;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name ?? ""; }
            set { _name = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nameSpecified
        {
            get { return _name != null; }
            set { if (value == (_name == null)) _name = value ? this.name : (string)null; }
        }
        private bool ShouldSerializename() { return nameSpecified; }
        private void Resetname() { nameSpecified = false; }

        /// <summary>
        /// Enums are written as the varint of their underlying value under tag 0x10. When unset,
        /// gender returns default(RoleGender), which is the value 0 whether or not RoleGender names
        /// a member for it.
        /// </summary>
        private global::proto.RoleGender? _gender;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.RoleGender gender
        {
            get { return _gender ?? default(global::proto.RoleGender); }
            set { _gender = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool genderSpecified
        {
            get { return _gender != null; }
            set { if (value == (_gender == null)) _gender = value ? this.gender : (global::proto.RoleGender?)null; }
        }
        private bool ShouldSerializegender() { return genderSpecified; }
        private void Resetgender() { genderSpecified = false; }

        /// <summary>
        /// vocation uses field 3, tag 0x18. The setter stores any RoleVocation value, including one
        /// cast from an integer the enum does not name.
        /// </summary>
        private global::proto.RoleVocation? _vocation;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"vocation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.RoleVocation vocation
        {
            get { return _vocation ?? default(global::proto.RoleVocation); }
            set { _vocation = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool vocationSpecified
        {
            get { return _vocation != null; }
            // Example: vocation is absent and vocationSpecified is set to true, so
            // default(RoleVocation) is stored and written, and the field is then present with
            // underlying value 0.
            set { if (value == (_vocation == null)) _vocation = value ? this.vocation : (global::proto.RoleVocation?)null; }
        }
        private bool ShouldSerializevocation() { return vocationSpecified; }
        private void Resetvocation() { vocationSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_DesertIslandAward")]
    public partial class MSG_CS_DesertIslandAward : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds a single optional int, award_index, like MSG_CS_ActivityTaskAward but as its own
        /// contract.
        /// </summary>
        public MSG_CS_DesertIslandAward() {}

        /// <summary>
        /// Field 1 with tag 0x08; an award_index of 3 encodes as 08 03, and reading it back from a
        /// message without the field gives 0.
        /// </summary>
        private int? _award_index;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"award_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int award_index
        {
            get { return _award_index ?? default(int); }
            set { _award_index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool award_indexSpecified
        {
            get { return _award_index != null; }
            set { if (value == (_award_index == null)) _award_index = value ? this.award_index : (int?)null; }
        }
        private bool ShouldSerializeaward_index() { return award_indexSpecified; }
        private void Resetaward_index() { award_indexSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_DesertIslandChallenge")]
    public partial class MSG_CS_DesertIslandChallenge : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Carries only an optional LineUpInfo on field 1.
        /// </summary>
        public MSG_CS_DesertIslandChallenge() {}

        /// <summary>
        /// Null means absent and the body is empty; here the lineup is field 1, whereas in
        /// MSG_CS_ArenaChallenge it is field 3, because tags are set per contract.
        /// </summary>
        private global::proto.LineUpInfo _lineup_info = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lineup_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.LineUpInfo lineup_info
        {
            get { return _lineup_info; }
            set { _lineup_info = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_DesertIslandReset")]
    public partial class MSG_CS_DesertIslandReset : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds a single optional bool, is_reset.
        /// </summary>
        public MSG_CS_DesertIslandReset() {}

        /// <summary>
        /// When set, is_reset writes 08 01 for true or 08 00 for false. When unset nothing is
        /// written and the getter yields false.
        /// </summary>
        private bool? _is_reset;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"is_reset", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_reset
        {
            get { return _is_reset ?? default(bool); }
            set { _is_reset = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool is_resetSpecified
        {
            get { return _is_reset != null; }
            set { if (value == (_is_reset == null)) _is_reset = value ? this.is_reset : (bool?)null; }
        }
        private bool ShouldSerializeis_reset() { return is_resetSpecified; }
        private void Resetis_reset() { is_resetSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_DiamondRefresh")]
    public partial class MSG_CS_DiamondRefresh : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Field-less contract; its encoding is empty.
        /// </summary>
        public MSG_CS_DiamondRefresh() {}

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_DiamondStoreBuy")]
    public partial class MSG_CS_DiamondStoreBuy : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Combines an optional int id with two optional strings, recepit and cp_order_id, on
        /// fields 1 to 3.
        /// </summary>
        public MSG_CS_DiamondStoreBuy() {}

        /// <summary>
        /// id on field 1 (tag 0x08) reads as 0 when absent and is omitted from output then.
        /// </summary>
        private int? _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        /// <summary>
        /// Field 2, length-delimited under tag 0x12. The string is stored by reference and not
        /// checked here; longer values only grow the prefix, for example 200 UTF-8 bytes need a
        /// two-byte length.
        /// </summary>
        private string _recepit;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"recepit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string recepit
        {
            get { return _recepit ?? ""; }
            set { _recepit = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool recepitSpecified
        {
            get { return _recepit != null; }
            set { if (value == (_recepit == null)) _recepit = value ? this.recepit : (string)null; }
        }
        private bool ShouldSerializerecepit() { return recepitSpecified; }
        private void Resetrecepit() { recepitSpecified = false; }

        /// <summary>
        /// cp_order_id is field 3 here (tag 0x1A); it defaults to "" when absent and is written
        /// only when cp_order_idSpecified is true.
        /// </summary>
        private string _cp_order_id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cp_order_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string cp_order_id
        {
            get { return _cp_order_id ?? ""; }
            set { _cp_order_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool cp_order_idSpecified
        {
            get { return _cp_order_id != null; }
            set { if (value == (_cp_order_id == null)) _cp_order_id = value ? this.cp_order_id : (string)null; }
        }
        private bool ShouldSerializecp_order_id() { return cp_order_idSpecified; }
        private void Resetcp_order_id() { cp_order_idSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_DiamondStoreBuyCancel")]
    public partial class MSG_CS_DiamondStoreBuyCancel : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Carries an optional cp_order_id string and an optional int state.
        /// </summary>
        public MSG_CS_DiamondStoreBuyCancel() {}

        /// <summary>
        /// cp_order_id is field 1 in this contract but field 3 in MSG_CS_DiamondStoreBuy. Tags are
        /// per contract, so values must move between the two through the properties, never as raw
        /// bytes.
        /// </summary>
        private string _cp_order_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cp_order_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string cp_order_id
        {
            get { return _cp_order_id ?? ""; }
            set { _cp_order_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool cp_order_idSpecified
        {
            get { return _cp_order_id != null; }
            set { if (value == (_cp_order_id == null)) _cp_order_id = value ? this.cp_order_id : (string)null; }
        }
        private bool ShouldSerializecp_order_id() { return cp_order_idSpecified; }
        private void Resetcp_order_id() { cp_order_idSpecified = false; }

        /// <summary>
        /// state is field 2 with tag 0x10 and reads as 0 when unset; a negative state would take
        /// ten bytes on the wire.
        /// </summary>
        private int? _state;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int state
        {
            get { return _state ?? default(int); }
            set { _state = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool stateSpecified
        {
            get { return _state != null; }
            // Turning stateSpecified off and back on leaves state at 0, since the old value is
            // dropped once the backing field is nulled.
            set { if (value == (_state == null)) _state = value ? this.state : (int?)null; }
        }
        private bool ShouldSerializestate() { return stateSpecified; }
        private void Resetstate() { stateSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_DiamondStoreBuyOrder")]
    public partial class MSG_CS_DiamondStoreBuyOrder : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds a single optional int id.
        /// </summary>
        public MSG_CS_DiamondStoreBuyOrder() {}

        /// <summary>
        /// Field 1 TwosComplement int; an id of 0 is still written when explicitly set, since
        /// presence, not value, decides output.
        /// </summary>
        private int? _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_DrawCardBuy")]
    public partial class MSG_CS_DrawCardBuy : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Two optional bools, diamond_draw and hero_draw, plus an optional DrawType enum, each
        /// present or absent independently.
        /// </summary>
        public MSG_CS_DrawCardBuy() {}

        /// <summary>
        /// diamond_draw is field 1. As with every optional bool here, false when unset and false
        /// when sent look the same through the getter.
        /// </summary>
        private bool? _diamond_draw;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"diamond_draw", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool diamond_draw
        {
            get { return _diamond_draw ?? default(bool); }
            set { _diamond_draw = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool diamond_drawSpecified
        {
            get { return _diamond_draw != null; }
            set { if (value == (_diamond_draw == null)) _diamond_draw = value ? this.diamond_draw : (bool?)null; }
        }
        private bool ShouldSerializediamond_draw() { return diamond_drawSpecified; }
        private void Resetdiamond_draw() { diamond_drawSpecified = false; }

        /// <summary>
        /// hero_draw is field 2, tag 0x10; setting it never affects diamond_draw, so both can be
        /// true at once as far as this contract goes.
        /// </summary>
        private bool? _hero_draw;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hero_draw", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool hero_draw
        {
            get { return _hero_draw ?? default(bool); }
            set { _hero_draw = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool hero_drawSpecified
        {
            get { return _hero_draw != null; }
            set { if (value == (_hero_draw == null)) _hero_draw = value ? this.hero_draw : (bool?)null; }
        }
        private bool ShouldSerializehero_draw() { return hero_drawSpecified; }
        private void Resethero_draw() { hero_drawSpecified = false; }

        /// <summary>
        /// draw_type is field 3, written as the varint of its underlying value under tag 0x18, and
        /// it falls back to default(DrawType), the value 0, when absent.
        /// </summary>
        private global::proto.DrawType? _draw_type;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"draw_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.DrawType draw_type
        {
            get { return _draw_type ?? default(global::proto.DrawType); }
            set { _draw_type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool draw_typeSpecified
        {
            get { return _draw_type != null; }
            set { if (value == (_draw_type == null)) _draw_type = value ? this.draw_type : (global::proto.DrawType?)null; }
        }
        private bool ShouldSerializedraw_type() { return draw_typeSpecified; }
        private void Resetdraw_type() { draw_typeSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_DrawCardLuckyBoxGet")]
    public partial class MSG_CS_DrawCardLuckyBoxGet : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Empty contract; nothing here varies between instances.
        /// </summary>
        public MSG_CS_DrawCardLuckyBoxGet() {}

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_EnterGameStart")]
    public partial class MSG_CS_EnterGameStart : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// No members; an instance encodes as an empty message body.
        /// </summary>
        public MSG_CS_EnterGameStart() {}

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_EquipCast")]
    public partial class MSG_CS_EquipCast : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// An optional uint id, an optional bool active and an optional uint equip_grid on fields 1
        /// to 3.
        /// </summary>
        public MSG_CS_EquipCast() {}

        /// <summary>
        /// id is a varint uint; 300 encodes as 08 AC 02.
        /// </summary>
        private uint? _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id ?? default(uint); }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            set { if (value == (_id == null)) _id = value ? this.id : (uint?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        /// <summary>
        /// active is field 2, written as 10 01 or 10 00 only when activeSpecified is true.
        /// </summary>
        private bool? _active;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"active", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool active
        {
            get { return _active ?? default(bool); }
            set { _active = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool activeSpecified
        {
            get { return _active != null; }
            set { if (value == (_active == null)) _active = value ? this.active : (bool?)null; }
        }
        private bool ShouldSerializeactive() { return activeSpecified; }
        private void Resetactive() { activeSpecified = false; }

        /// <summary>
        /// equip_grid is field 3 (tag 0x18) and reads as 0 when absent; only equip_gridSpecified
        /// tells grid 0 from no grid.
        /// </summary>
        private uint? _equip_grid;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"equip_grid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint equip_grid
        {
            get { return _equip_grid ?? default(uint); }
            set { _equip_grid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool equip_gridSpecified
        {
            get { return _equip_grid != null; }
            set { if (value == (_equip_grid == null)) _equip_grid = value ? this.equip_grid : (uint?)null; }
        }
        private bool ShouldSerializeequip_grid() { return equip_gridSpecified; }
        private void Resetequip_grid() { equip_gridSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_EquipCastChallange")]
    public partial class MSG_CS_EquipCastChallange : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Carries two optional uints, id and stage_index.
        /// </summary>
        public MSG_CS_EquipCastChallange() {}

        /// <summary>
        /// Field 1 uint id; absent reads as 0 and is omitted on write.
        /// </summary>
        private uint? _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id ?? default(uint); }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            set { if (value == (_id == null)) _id = value ? this.id : (uint?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        /// <summary>
        /// stage_index is field 2 with tag 0x10; being unsigned it cannot hold a negative index,
        /// and its largest value takes five varint bytes.
        /// </summary>
        private uint? _stage_index;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stage_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint stage_index
        {
            get { return _stage_index ?? default(uint); }
            set { _stage_index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool stage_indexSpecified
        {
            get { return _stage_index != null; }
            set { if (value == (_stage_index == null)) _stage_index = value ? this.stage_index : (uint?)null; }
        }
        private bool ShouldSerializestage_index() { return stage_indexSpecified; }
        private void Resetstage_index() { stage_indexSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_EquipMelt")]
    public partial class MSG_CS_EquipMelt : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// An optional uint grid_id and an optional bool change, followed by two repeated uint
        /// lists on fields 3 and 4.
        /// </summary>
        public MSG_CS_EquipMelt() {}

        /// <summary>
        /// grid_id is a uint varint on field 1 and defaults to 0 when not sent.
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
            set { if (value == (_grid_id == null)) _grid_id = value ? this.grid_id : (uint?)null; }
        }
        private bool ShouldSerializegrid_id() { return grid_idSpecified; }
        private void Resetgrid_id() { grid_idSpecified = false; }

        /// <summary>
        /// change is field 2. As with the other optional bools, change = false marks it present and
        /// writes 10 00.
        /// </summary>
        private bool? _change;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"change", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool change
        {
            get { return _change ?? default(bool); }
            set { _change = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool changeSpecified
        {
            get { return _change != null; }
            set { if (value == (_change == null)) _change = value ? this.change : (bool?)null; }
        }
        private bool ShouldSerializechange() { return changeSpecified; }
        private void Resetchange() { changeSpecified = false; }

        /// <summary>
        /// Repeated uint on field 3 without IsPacked, so each element carries its own tag: the list
        /// {7, 300} writes 18 07 18 AC 02. The list is never null and is appended to on decode.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _melt_prop_material_grids = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(3, Name=@"melt_prop_material_grids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> melt_prop_material_grids
        {
            get { return _melt_prop_material_grids; }
        }

        /// <summary>
        /// Field 4 is a separate list with tag 0x20 per element. Nothing here ties its length to
        /// melt_prop_material_grids, so the two can arrive with different counts.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _melt_prop_material_cnts = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(4, Name=@"melt_prop_material_cnts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> melt_prop_material_cnts
        {
            get { return _melt_prop_material_cnts; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_EquipMeltRefresh")]
    public partial class MSG_CS_EquipMeltRefresh : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Empty contract with nothing to serialize.
        /// </summary>
        public MSG_CS_EquipMeltRefresh() {}

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_ExpUse")]
    public partial class MSG_CS_ExpUse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Two repeated uint lists, ids and use_times, plus an optional uint target_hero_id.
        /// </summary>
        public MSG_CS_ExpUse() {}

        /// <summary>
        /// ids is field 1, one tag 0x08 per element; an empty list writes nothing, and decoding
        /// into a reused instance appends to existing entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _ids = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(1, Name=@"ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> ids
        {
            get { return _ids; }
        }

        /// <summary>
        /// use_times is field 2 with tag 0x10 per element. It is filled independently of ids, and
        /// no length check links them here.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _use_times = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(2, Name=@"use_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> use_times
        {
            get { return _use_times; }
        }

        /// <summary>
        /// target_hero_id is field 3 and reads as 0 when absent, so a receiver must use
        /// target_hero_idSpecified to tell hero 0 from none.
        /// </summary>
        private uint? _target_hero_id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"target_hero_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint target_hero_id
        {
            get { return _target_hero_id ?? default(uint); }
            set { _target_hero_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool target_hero_idSpecified
        {
            get { return _target_hero_id != null; }
            set { if (value == (_target_hero_id == null)) _target_hero_id = value ? this.target_hero_id : (uint?)null; }
        }
        private bool ShouldSerializetarget_hero_id() { return target_hero_idSpecified; }
        private void Resettarget_hero_id() { target_hero_idSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GetVipRedPacket")]
    public partial class MSG_CS_GetVipRedPacket : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Two optional ints, vip_level and red_packet_type, each with its own presence flag.
        /// </summary>
        public MSG_CS_GetVipRedPacket() {}

        /// <summary>
        /// vip_level on field 1 encodes as 08 followed by its varint; a level of 10 is 08 0A.
        /// </summary>
        private int? _vip_level;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"vip_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int vip_level
        {
            get { return _vip_level ?? default(int); }
            set { _vip_level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool vip_levelSpecified
        {
            get { return _vip_level != null; }
            set { if (value == (_vip_level == null)) _vip_level = value ? this.vip_level : (int?)null; }
        }
        private bool ShouldSerializevip_level() { return vip_levelSpecified; }
        private void Resetvip_level() { vip_levelSpecified = false; }

        /// <summary>
        /// red_packet_type is field 2 (tag 0x10) and falls back to 0 when unset.
        /// </summary>
        private int? _red_packet_type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"red_packet_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int red_packet_type
        {
            get { return _red_packet_type ?? default(int); }
            set { _red_packet_type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool red_packet_typeSpecified
        {
            get { return _red_packet_type != null; }
            set { if (value == (_red_packet_type == null)) _red_packet_type = value ? this.red_packet_type : (int?)null; }
        }
        private bool ShouldSerializered_packet_type() { return red_packet_typeSpecified; }
        private void Resetred_packet_type() { red_packet_typeSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GoblinStoreBuy")]
    public partial class MSG_CS_GoblinStoreBuy : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Three optional ints, id, sub_id and grid_id, on fields 1 to 3.
        /// </summary>
        public MSG_CS_GoblinStoreBuy() {}

        /// <summary>
        /// id on field 1 reads as 0 when not sent and is then left out of the output.
        /// </summary>
        private int? _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        /// <summary>
        /// sub_id is field 2 with tag 0x10; it is independent of id, so either may be sent alone.
        /// </summary>
        private int? _sub_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sub_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sub_id
        {
            get { return _sub_id ?? default(int); }
            set { _sub_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool sub_idSpecified
        {
            get { return _sub_id != null; }
            set { if (value == (_sub_id == null)) _sub_id = value ? this.sub_id : (int?)null; }
        }
        private bool ShouldSerializesub_id() { return sub_idSpecified; }
        private void Resetsub_id() { sub_idSpecified = false; }

        /// <summary>
        /// grid_id here is a signed int, unlike the uint grid_id of MSG_CS_EquipMelt. Values copied
        /// between the two need a cast, and a negative value here has no uint counterpart.
        /// </summary>
        private int? _grid_id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"grid_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int grid_id
        {
            get { return _grid_id ?? default(int); }
            set { _grid_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool grid_idSpecified
        {
            get { return _grid_id != null; }
            set { if (value == (_grid_id == null)) _grid_id = value ? this.grid_id : (int?)null; }
        }
        private bool ShouldSerializegrid_id() { return grid_idSpecified; }
        private void Resetgrid_id() { grid_idSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GoblinStoreRefresh")]
    public partial class MSG_CS_GoblinStoreRefresh : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Field-less contract, encoded as an empty body.
        /// </summary>
        public MSG_CS_GoblinStoreRefresh() {}

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GuildApplicantAccept")]
    public partial class MSG_CS_GuildApplicantAccept : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Carries a single optional ulong, user_guid.
        /// </summary>
        public MSG_CS_GuildApplicantAccept() {}

        /// <summary>
        /// A ulong varint uses seven bits per byte, so small values take one byte and any value
        /// with the top bit set takes ten. Absent reads back as 0.
        /// </summary>
        private ulong? _user_guid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"user_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong user_guid
        {
            get { return _user_guid ?? default(ulong); }
            set { _user_guid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool user_guidSpecified
        {
            get { return _user_guid != null; }
            // Example: setting user_guidSpecified to true on an absent field stores 0UL, so field
            // 1 is sent as 08 00 rather than omitted.
            set { if (value == (_user_guid == null)) _user_guid = value ? this.user_guid : (ulong?)null; }
        }
        private bool ShouldSerializeuser_guid() { return user_guidSpecified; }
        private void Resetuser_guid() { user_guidSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GuildApplicantClear")]
    public partial class MSG_CS_GuildApplicantClear : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Empty contract; the extension slot is its only state.
        /// </summary>
        public MSG_CS_GuildApplicantClear() {}

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GuildApplyJoin")]
    public partial class MSG_CS_GuildApplyJoin : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds a single optional int, guild_id.
        /// </summary>
        public MSG_CS_GuildApplyJoin() {}

        /// <summary>
        /// guild_id on field 1 reads as 0 when absent; a negative id would take ten bytes because
        /// int varints are sign-extended.
        /// </summary>
        private int? _guild_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int guild_id
        {
            get { return _guild_id ?? default(int); }
            set { _guild_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool guild_idSpecified
        {
            get { return _guild_id != null; }
            set { if (value == (_guild_id == null)) _guild_id = value ? this.guild_id : (int?)null; }
        }
        private bool ShouldSerializeguild_id() { return guild_idSpecified; }
        private void Resetguild_id() { guild_idSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GuildApplyList")]
    public partial class MSG_CS_GuildApplyList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// No fields; its body is always empty unless unknown fields were read earlier.
        /// </summary>
        public MSG_CS_GuildApplyList() {}

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GuildCreate")]
    public partial class MSG_CS_GuildCreate : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The widest contract in this set: three optional strings, an optional uint sign, an
        /// optional GuildJoinCondition enum and an optional int level limit on fields 1 to 6.
        /// </summary>
        public MSG_CS_GuildCreate() {}

        /// <summary>
        /// guild_name is field 1, length-delimited under tag 0x0A, and reads as "" when absent.
        /// </summary>
        private string _guild_name;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guild_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string guild_name
        {
            get { return _guild_name ?? ""; }
            set { _guild_name = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool guild_nameSpecified
        {
            get { return _guild_name != null; }
            set { if (value == (_guild_name == null)) _guild_name = value ? this.guild_name : (string)null; }
        }
        private bool ShouldSerializeguild_name() { return guild_nameSpecified; }
        private void Resetguild_name() { guild_nameSpecified = false; }

        /// <summary>
        /// bulletin is field 2 (tag 0x12); it is optional on its own, so a message may carry a name
        /// with no bulletin.
        /// </summary>
        private string _bulletin;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bulletin", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
            set { if (value == (_bulletin == null)) _bulletin = value ? this.bulletin : (string)null; }
        }
        private bool ShouldSerializebulletin() { return bulletinSpecified; }
        private void Resetbulletin() { bulletinSpecified = false; }

        /// <summary>
        /// declaration is field 3 (tag 0x1A); like the other strings, it is written only when
        /// declarationSpecified is true, even if its value is "".
        /// </summary>
        private string _declaration;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"declaration", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
            set { if (value == (_declaration == null)) _declaration = value ? this.declaration : (string)null; }
        }
        private bool ShouldSerializedeclaration() { return declarationSpecified; }
        private void Resetdeclaration() { declarationSpecified = false; }

        /// <summary>
        /// sign is a uint on field 4 (tag 0x20) and reads as 0 when absent.
        /// </summary>
        private uint? _sign;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint sign
        {
            get { return _sign ?? default(uint); }
            set { _sign = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool signSpecified
        {
            get { return _sign != null; }
            set { if (value == (_sign == null)) _sign = value ? this.sign : (uint?)null; }
        }
        private bool ShouldSerializesign() { return signSpecified; }
        private void Resetsign() { signSpecified = false; }

        /// <summary>
        /// join_condition is field 5 (tag 0x28), written as its underlying value; when unset it
        /// yields default(GuildJoinCondition), the value 0.
        /// </summary>
        private global::proto.GuildJoinCondition? _join_condition;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"join_condition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.GuildJoinCondition join_condition
        {
            get { return _join_condition ?? default(global::proto.GuildJoinCondition); }
            set { _join_condition = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool join_conditionSpecified
        {
            get { return _join_condition != null; }
            set { if (value == (_join_condition == null)) _join_condition = value ? this.join_condition : (global::proto.GuildJoinCondition?)null; }
        }
        private bool ShouldSerializejoin_condition() { return join_conditionSpecified; }
        private void Resetjoin_condition() { join_conditionSpecified = false; }

        /// <summary>
        /// join_level_limit is field 6 (tag 0x30), a signed int that reads as 0 when unset, so a
        /// limit of 0 needs join_level_limitSpecified to be told from none.
        /// </summary>
        private int? _join_level_limit;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"join_level_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int join_level_limit
        {
            get { return _join_level_limit ?? default(int); }
            set { _join_level_limit = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool join_level_limitSpecified
        {
            get { return _join_level_limit != null; }
            set { if (value == (_join_level_limit == null)) _join_level_limit = value ? this.join_level_limit : (int?)null; }
        }
        private bool ShouldSerializejoin_level_limit() { return join_level_limitSpecified; }
        private void Resetjoin_level_limit() { join_level_limitSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GuildInviteJoin")]
    public partial class MSG_CS_GuildInviteJoin : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Carries a single optional ulong, invitee_guid.
        /// </summary>
        public MSG_CS_GuildInviteJoin() {}

        /// <summary>
        /// Same encoding as user_guid in MSG_CS_GuildApplicantAccept: a ulong varint on field 1,
        /// one to ten bytes, defaulting to 0.
        /// </summary>
        private ulong? _invitee_guid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"invitee_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong invitee_guid
        {
            get { return _invitee_guid ?? default(ulong); }
            set { _invitee_guid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool invitee_guidSpecified
        {
            get { return _invitee_guid != null; }
            set { if (value == (_invitee_guid == null)) _invitee_guid = value ? this.invitee_guid : (ulong?)null; }
        }
        private bool ShouldSerializeinvitee_guid() { return invitee_guidSpecified; }
        private void Resetinvitee_guid() { invitee_guidSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GuildLog")]
    public partial class MSG_CS_GuildLog : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Empty contract.
        /// </summary>
        public MSG_CS_GuildLog() {}

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GuildSetting")]
    public partial class MSG_CS_GuildSetting : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds two optional fields, join_condition and join_level_limit, the same types as in
        /// MSG_CS_GuildCreate.
        /// </summary>
        public MSG_CS_GuildSetting() {}

        /// <summary>
        /// join_condition is field 1 here but field 5 in MSG_CS_GuildCreate; tags belong to each
        /// contract, so the two messages are not byte-compatible even for these shared fields.
        /// </summary>
        private global::proto.GuildJoinCondition? _join_condition;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"join_condition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.GuildJoinCondition join_condition
        {
            get { return _join_condition ?? default(global::proto.GuildJoinCondition); }
            set { _join_condition = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool join_conditionSpecified
        {
            get { return _join_condition != null; }
            set { if (value == (_join_condition == null)) _join_condition = value ? this.join_condition : (global::proto.GuildJoinCondition?)null; }
        }
        private bool ShouldSerializejoin_condition() { return join_conditionSpecified; }
        private void Resetjoin_condition() { join_conditionSpecified = false; }

        /// <summary>
        /// join_level_limit is field 2 here (tag 0x10), compared with field 6 in
        /// MSG_CS_GuildCreate.
        /// </summary>
        private int? _join_level_limit;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"join_level_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int join_level_limit
        {
            get { return _join_level_limit ?? default(int); }
            set { _join_level_limit = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool join_level_limitSpecified
        {
            get { return _join_level_limit != null; }
            set { if (value == (_join_level_limit == null)) _join_level_limit = value ? this.join_level_limit : (int?)null; }
        }
        private bool ShouldSerializejoin_level_limit() { return join_level_limitSpecified; }
        private void Resetjoin_level_limit() { join_level_limitSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_InitRoleState")]
    public partial class MSG_CS_InitRoleState : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds a single optional uint, part_id.
        /// </summary>
        public MSG_CS_InitRoleState() {}

        /// <summary>
        /// part_id on field 1 reads as 0 when unset; part_idSpecified tells part 0 from an absent
        /// value.
        /// </summary>
        private uint? _part_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"part_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint part_id
        {
            get { return _part_id ?? default(uint); }
            set { _part_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool part_idSpecified
        {
            get { return _part_id != null; }
            set { if (value == (_part_id == null)) _part_id = value ? this.part_id : (uint?)null; }
        }
        private bool ShouldSerializepart_id() { return part_idSpecified; }
        private void Resetpart_id() { part_idSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_IslandStoreBuy")]
    public partial class MSG_CS_IslandStoreBuy : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds a single optional int id on field 1.
        /// </summary>
        public MSG_CS_IslandStoreBuy() {}

        /// <summary>
        /// When set, id is written as 08 then its varint; ShouldSerializeid leaves it out when
        /// unset.
        /// </summary>
        private int? _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_IslandStoreRefresh")]
    public partial class MSG_CS_IslandStoreRefresh : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Field-less contract; every instance encodes identically.
        /// </summary>
        public MSG_CS_IslandStoreRefresh() {}

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_KinglyOrderOpen")]
    public partial class MSG_CS_KinglyOrderOpen : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// No fields; this message carries no data of its own.
        /// </summary>
        public MSG_CS_KinglyOrderOpen() {}

        /// <summary>
        /// Unknown fields read into this message are kept here and re-emitted, the only way an
        /// instance of it can carry content.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
