#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_ALLGuild")]
    public partial class MSG_SC_ALLGuild : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Carries one repeated field of GuildInfo records and nothing else. Field initializers run
        /// as part of this parameterless constructor, which is how the list already exists when
        /// protobuf-net creates the object and starts appending to it.
        /// </summary>
        public MSG_SC_ALLGuild() {}

        /// <summary>
        /// Readonly and built up front, so guild_list is never null and can never be swapped for
        /// another list. Callers add to it rather than assign it. On decoding, protobuf-net appends
        /// each incoming GuildInfo in wire order. Merging new bytes into an instance that already
        /// holds entries adds to them instead of replacing them, so clear the list before reusing
        /// an object.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::proto.GuildInfo> _guild_list = new global::System.Collections.Generic.List<global::proto.GuildInfo>();
        /// <summary>
        /// Tag 1 identifies this field on the wire. The C# name can change without affecting peers,
        /// but the tag cannot. No packing option is set, so each GuildInfo is written as its own
        /// length-prefixed record under the key (1&lt;&lt;3)|2 = 10. An empty list writes nothing,
        /// so a receiver cannot tell an empty list from one that was never filled.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"guild_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.GuildInfo> guild_list
        {
            // There is no setter. The same list object stays attached to the message for its whole
            // life, and any reference a caller keeps sees every later change.
            get { return _guild_list; }
        }

        /// <summary>
        /// Holds the tags that this contract does not declare. It stays null until protobuf-net
        /// meets an unknown field, or until it asks with createIfMissing set to true, so a message
        /// with no unknown data allocates nothing extra.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit IExtensible implementation. protobuf-net calls it while reading, to stash
        /// unknown fields, and while writing, to emit them again. Data from a peer that knows more
        /// fields therefore passes through this object unchanged. The field is passed by ref so the
        /// helper can create the buffer on first use and store it back here.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_AchieveRespectOnekey")]
    public partial class MSG_SC_AchieveRespectOnekey : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A reply whose only field is an optional ErrorCode named ret. While ret is unset nothing
        /// is written, so a fresh instance encodes to zero bytes.
        /// </summary>
        public MSG_SC_AchieveRespectOnekey() {}

        /// <summary>
        /// Nullable so that presence is tracked apart from the value, with null meaning ret was
        /// never set. This lets the enum's zero value be sent on purpose. The getter hides the
        /// difference, so code that must tell a sent zero from no value reads retSpecified instead.
        /// </summary>
        private global::proto.ErrorCode? _ret;
        /// <summary>
        /// IsRequired = false makes the field optional. TwosComplement writes the enum's underlying
        /// integer as a plain varint, so codes 0 to 127 cost one byte and any negative code costs
        /// ten. For example, a code of 5 is written as key 0x08 followed by 0x05.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.ErrorCode ret
        {
            // Returns the enum's zero value when the field is absent, so an unset ret and a ret
            // explicitly set to zero read the same here.
            get { return _ret ?? default(global::proto.ErrorCode); }
            // Any assignment, the zero value included, makes the field present, and it will be
            // written on the next serialization.
            set { _ret = value; }
        }
        /// <summary>
        /// XmlIgnore keeps this flag out of XML output while its name still follows the
        /// Specified-companion convention that XmlSerializer honours for ret. Browsable(false)
        /// hides it from property grids.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            // True exactly when the backing field holds a value, whatever that value is.
            get { return _ret != null; }
            // Acts only when the requested state differs from the current one: value == (_ret ==
            // null) is true for "set true while absent" and for "set false while present". Traced:
            // when absent, setting true stores this.ret, which is the zero value, so ret becomes
            // present with zero. When present, setting false nulls it. When already present,
            // setting true changes nothing and keeps the stored code.
            set { if (value == (_ret == null)) _ret = value ? this.ret : (global::proto.ErrorCode?)null; }
        }
        /// <summary>
        /// protobuf-net finds this private method through the ShouldSerialize+member naming pattern
        /// and skips ret when it returns false. Presence, not the value, therefore decides whether
        /// the field is written.
        /// </summary>
        private bool ShouldSerializeret() { return retSpecified; }
        /// <summary>
        /// The matching Reset+member method, found by the same naming convention, returns ret to
        /// the absent state by going through the Specified setter.
        /// </summary>
        private void Resetret() { retSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_AchieveSubAward")]
    public partial class MSG_SC_AchieveSubAward : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same single-field layout as MSG_SC_AchieveRespectOnekey, with its own contract name.
        /// protobuf-net bytes carry no type name, so the reader must already know which of the two
        /// classes to decode into, even though their encodings are identical.
        /// </summary>
        public MSG_SC_AchieveSubAward() {}

        private global::proto.ErrorCode? _ret;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.ErrorCode ret
        {
            get { return _ret ?? default(global::proto.ErrorCode); }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            set { if (value == (_ret == null)) _ret = value ? this.ret : (global::proto.ErrorCode?)null; }
        }
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_AchieveTips")]
    public partial class MSG_SC_AchieveTips : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Two independent repeated int lists at tags 1 and 2. The class does not tie their lengths
        /// or order together; any pairing between entries is up to the code that fills and reads
        /// them.
        /// </summary>
        public MSG_SC_AchieveTips() {}

        /// <summary>
        /// The list is unpacked, so each element is written as its own key plus varint. For
        /// example, [3, 200] under tag 1 encodes as 08 03 08 C8 01, which is five bytes. A single
        /// negative id costs eleven bytes: one for the key and ten for the varint.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _achieve_ids = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(1, Name=@"achieve_ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> achieve_ids
        {
            get { return _achieve_ids; }
        }

        /// <summary>
        /// Written under key 0x10, (2&lt;&lt;3)|0. Because the two lists are separate fields, a
        /// reader collects all tag-1 values in order and all tag-2 values in order, however they
        /// were interleaved on the wire.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _achieve_subids = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name=@"achieve_subids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> achieve_subids
        {
            get { return _achieve_subids; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_ActivityCombatPowerRankOpen")]
    public partial class MSG_SC_ActivityCombatPowerRankOpen : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Mixes optional scalars (close_time, my_rank, score, end_time, had_end) with a repeated
        /// RankInfo list. Each scalar keeps its own presence, so a sender may fill any subset, and
        /// the receiver must check each Specified flag rather than assume that all or none arrived.
        /// </summary>
        public MSG_SC_ActivityCombatPowerRankOpen() {}

        /// <summary>
        /// A uint with TwosComplement is encoded as an unsigned varint. Values up to 127 take one
        /// byte and the full 32-bit range takes at most five. An absent value reads as 0.
        /// </summary>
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
            // Same toggle rule as the other Specified setters. Setting true on an absent
            // close_time stores 0 and makes it present, so a later write sends key 0x08 followed
            // by 0x00.
            set { if (value == (_close_time == null)) _close_time = value ? this.close_time : (uint?)null; }
        }
        private bool ShouldSerializeclose_time() { return close_timeSpecified; }
        private void Resetclose_time() { close_timeSpecified = false; }

        /// <summary>
        /// Repeated RankInfo, written as one length-delimited record per entry under key 0x12. Wire
        /// order is list order, so the receiver gets the entries in the order the sender built
        /// them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::proto.RankInfo> _rankers = new global::System.Collections.Generic.List<global::proto.RankInfo>();
        [global::ProtoBuf.ProtoMember(2, Name=@"rankers", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.RankInfo> rankers
        {
            get { return _rankers; }
        }

        /// <summary>
        /// A signed int, so negative values are allowed by the type and are the most expensive to
        /// send, ten varint bytes each. An absent my_rank reads 0, which the getter cannot tell
        /// from a sent 0.
        /// </summary>
        private int? _my_rank;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"my_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int my_rank
        {
            get { return _my_rank ?? default(int); }
            set { _my_rank = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool my_rankSpecified
        {
            get { return _my_rank != null; }
            set { if (value == (_my_rank == null)) _my_rank = value ? this.my_rank : (int?)null; }
        }
        private bool ShouldSerializemy_rank() { return my_rankSpecified; }
        private void Resetmy_rank() { my_rankSpecified = false; }

        /// <summary>
        /// A 64-bit signed value whose varint length grows with magnitude. For example, 1,000,000
        /// takes three bytes after the key, and any negative value takes ten.
        /// </summary>
        private long? _score;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long score
        {
            get { return _score ?? default(long); }
            set { _score = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool scoreSpecified
        {
            get { return _score != null; }
            set { if (value == (_score == null)) _score = value ? this.score : (long?)null; }
        }
        private bool ShouldSerializescore() { return scoreSpecified; }
        private void Resetscore() { scoreSpecified = false; }

        /// <summary>
        /// Has its own tag 5, separate from close_time at tag 1. The class enforces no ordering or
        /// relation between the two times.
        /// </summary>
        private uint? _end_time;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint end_time
        {
            get { return _end_time ?? default(uint); }
            set { _end_time = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool end_timeSpecified
        {
            get { return _end_time != null; }
            set { if (value == (_end_time == null)) _end_time = value ? this.end_time : (uint?)null; }
        }
        private bool ShouldSerializeend_time() { return end_timeSpecified; }
        private void Resetend_time() { end_timeSpecified = false; }

        /// <summary>
        /// A bool is written as varint 0 or 1. Setting had_end = false still marks it present, so
        /// an explicit false goes on the wire. To send nothing, set had_endSpecified = false.
        /// </summary>
        private bool? _had_end;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"had_end", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool had_end
        {
            get { return _had_end ?? default(bool); }
            set { _had_end = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool had_endSpecified
        {
            get { return _had_end != null; }
            // Example: after decoding a message that omitted had_end, setting had_endSpecified =
            // true stores false, and the field will now be written as 0x30 0x00.
            set { if (value == (_had_end == null)) _had_end = value ? this.had_end : (bool?)null; }
        }
        private bool ShouldSerializehad_end() { return had_endSpecified; }
        private void Resethad_end() { had_endSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_ActivityCommand")]
    public partial class MSG_SC_ActivityCommand : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Combines an ErrorCode, an int id and a nested ActivityCommand message. The scalars use
        /// nullable presence, while the nested message uses a null reference for absence.
        /// </summary>
        public MSG_SC_ActivityCommand() {}

        private global::proto.ErrorCode? _ret;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.ErrorCode ret
        {
            get { return _ret ?? default(global::proto.ErrorCode); }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            set { if (value == (_ret == null)) _ret = value ? this.ret : (global::proto.ErrorCode?)null; }
        }
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        private int? _id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            // An absent id reads 0, so a real id of 0 can only be recognised through idSpecified.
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
        /// A reference-typed member where null means absent, which is why there is no Specified
        /// companion. The getter returns null when the field is unset, so callers must null-check
        /// cmd before reading from it.
        /// </summary>
        private global::proto.ActivityCommand _cmd = null;
        /// <summary>
        /// The DefaultValue(null) attribute marks null as the default, so an unset cmd is skipped.
        /// When set, it is written as a length-prefixed sub-message under key 0x1A, (3&lt;&lt;3)|2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.ActivityCommand cmd
        {
            get { return _cmd; }
            // Stores the given reference as is. Later changes to that ActivityCommand object show
            // through this message until it is serialized.
            set { _cmd = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_ActivityGiftTimeLimitOpen")]
    public partial class MSG_SC_ActivityGiftTimeLimitOpen : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Its only field is a repeated uint list, so an instance with an empty list serializes to
        /// nothing.
        /// </summary>
        public MSG_SC_ActivityGiftTimeLimitOpen() {}

        /// <summary>
        /// Unpacked, so each value carries its own 0x08 key. Three entries of 1, 2 and 3 cost six
        /// bytes. Large 32-bit values cost up to five varint bytes each, plus the key.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _gift_open_time = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(1, Name=@"gift_open_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> gift_open_time
        {
            get { return _gift_open_time; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_ActivityHeroRankOpen")]
    public partial class MSG_SC_ActivityHeroRankOpen : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Resembles MSG_SC_ActivityCombatPowerRankOpen but has no my_rank or score, holds
        /// HeroRankInfo rankers, and puts end_time and had_end at tags 3 and 4 instead of 5 and 6.
        /// Only tags matter on the wire, so the two classes decode each other's bytes differently
        /// even where the names match.
        /// </summary>
        public MSG_SC_ActivityHeroRankOpen() {}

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
            set { if (value == (_close_time == null)) _close_time = value ? this.close_time : (uint?)null; }
        }
        private bool ShouldSerializeclose_time() { return close_timeSpecified; }
        private void Resetclose_time() { close_timeSpecified = false; }

        private readonly global::System.Collections.Generic.List<global::proto.HeroRankInfo> _rankers = new global::System.Collections.Generic.List<global::proto.HeroRankInfo>();
        [global::ProtoBuf.ProtoMember(2, Name=@"rankers", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.HeroRankInfo> rankers
        {
            get { return _rankers; }
        }

        /// <summary>
        /// end_time lives at tag 3 here (key 0x18), whereas the combat-power variant places
        /// end_time at tag 5.
        /// </summary>
        private uint? _end_time;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint end_time
        {
            get { return _end_time ?? default(uint); }
            set { _end_time = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool end_timeSpecified
        {
            get { return _end_time != null; }
            set { if (value == (_end_time == null)) _end_time = value ? this.end_time : (uint?)null; }
        }
        private bool ShouldSerializeend_time() { return end_timeSpecified; }
        private void Resetend_time() { end_timeSpecified = false; }

        private bool? _had_end;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"had_end", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool had_end
        {
            get { return _had_end ?? default(bool); }
            set { _had_end = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool had_endSpecified
        {
            get { return _had_end != null; }
            set { if (value == (_had_end == null)) _had_end = value ? this.had_end : (bool?)null; }
        }
        private bool ShouldSerializehad_end() { return had_endSpecified; }
        private void Resethad_end() { had_endSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_ActivityInfo")]
    public partial class MSG_SC_ActivityInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Carries a uint version, a bool full and a repeated ActivityInfo list. The class sets no
        /// rule between full and the contents of the list; the three fields are read and written
        /// independently.
        /// </summary>
        public MSG_SC_ActivityInfo() {}

        /// <summary>
        /// An absent version and a sent 0 both read 0, so code that compares versions should check
        /// versionSpecified whenever 0 could be a real version.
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
            set { if (value == (_version == null)) _version = value ? this.version : (uint?)null; }
        }
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        /// <summary>
        /// Declared as bool? rather than bool so that an explicit false can be told apart from an
        /// absent flag through fullSpecified.
        /// </summary>
        private bool? _full;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"full", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool full
        {
            get { return _full ?? default(bool); }
            set { _full = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool fullSpecified
        {
            get { return _full != null; }
            set { if (value == (_full == null)) _full = value ? this.full : (bool?)null; }
        }
        private bool ShouldSerializefull() { return fullSpecified; }
        private void Resetfull() { fullSpecified = false; }

        /// <summary>
        /// Each decoded ActivityInfo is appended as a new element; the list itself is never
        /// replaced.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::proto.ActivityInfo> _infos = new global::System.Collections.Generic.List<global::proto.ActivityInfo>();
        [global::ProtoBuf.ProtoMember(3, Name=@"infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.ActivityInfo> infos
        {
            get { return _infos; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_ActivityKinglyOrderAutoAward")]
    public partial class MSG_SC_ActivityKinglyOrderAutoAward : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A single optional ErrorCode. Decoding a message that never sent ret leaves retSpecified
        /// false and ret at the enum's zero value.
        /// </summary>
        public MSG_SC_ActivityKinglyOrderAutoAward() {}

        private global::proto.ErrorCode? _ret;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.ErrorCode ret
        {
            get { return _ret ?? default(global::proto.ErrorCode); }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            set { if (value == (_ret == null)) _ret = value ? this.ret : (global::proto.ErrorCode?)null; }
        }
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_ActivityKinglyOrderUpgradeAward")]
    public partial class MSG_SC_ActivityKinglyOrderUpgradeAward : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Shares the one-field layout of MSG_SC_ActivityKinglyOrderAutoAward under a different
        /// contract name. A default-constructed instance stays an empty message until ret is
        /// assigned.
        /// </summary>
        public MSG_SC_ActivityKinglyOrderUpgradeAward() {}

        private global::proto.ErrorCode? _ret;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.ErrorCode ret
        {
            get { return _ret ?? default(global::proto.ErrorCode); }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            set { if (value == (_ret == null)) _ret = value ? this.ret : (global::proto.ErrorCode?)null; }
        }
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_ActivityLevelRankOpen")]
    public partial class MSG_SC_ActivityLevelRankOpen : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Like the other rank-open messages it has close_time, end_time and had_end, but its tag 2
        /// is a repeated uint award_count instead of a list of rankers.
        /// </summary>
        public MSG_SC_ActivityLevelRankOpen() {}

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
            set { if (value == (_close_time == null)) _close_time = value ? this.close_time : (uint?)null; }
        }
        private bool ShouldSerializeclose_time() { return close_timeSpecified; }
        private void Resetclose_time() { close_timeSpecified = false; }

        /// <summary>
        /// An unpacked uint list under key 0x10 that keeps element order from writer to reader. A
        /// count of 0 is still sent as an entry costing two bytes, unlike an unset scalar, which
        /// sends nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _award_count = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(2, Name=@"award_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> award_count
        {
            get { return _award_count; }
        }

        private uint? _end_time;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint end_time
        {
            get { return _end_time ?? default(uint); }
            set { _end_time = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool end_timeSpecified
        {
            get { return _end_time != null; }
            set { if (value == (_end_time == null)) _end_time = value ? this.end_time : (uint?)null; }
        }
        private bool ShouldSerializeend_time() { return end_timeSpecified; }
        private void Resetend_time() { end_timeSpecified = false; }

        private bool? _had_end;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"had_end", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool had_end
        {
            get { return _had_end ?? default(bool); }
            set { _had_end = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool had_endSpecified
        {
            get { return _had_end != null; }
            set { if (value == (_had_end == null)) _had_end = value ? this.had_end : (bool?)null; }
        }
        private bool ShouldSerializehad_end() { return had_endSpecified; }
        private void Resethad_end() { had_endSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_ActivityResetRuntimes")]
    public partial class MSG_SC_ActivityResetRuntimes : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// An ErrorCode plus an int id, both optional and independent, so a reply may carry id
        /// without ret or ret without id.
        /// </summary>
        public MSG_SC_ActivityResetRuntimes() {}

        private global::proto.ErrorCode? _ret;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.ErrorCode ret
        {
            get { return _ret ?? default(global::proto.ErrorCode); }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            set { if (value == (_ret == null)) _ret = value ? this.ret : (global::proto.ErrorCode?)null; }
        }
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        private int? _id;
        /// <summary>
        /// Written as key 0x10 followed by the varint. For example, an id of 300 is written as 10
        /// AC 02, three bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_ActivityTaskAward")]
    public partial class MSG_SC_ActivityTaskAward : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A reply with only ret. Once retSpecified is false it writes no bytes, and Resetret
        /// returns it to that state.
        /// </summary>
        public MSG_SC_ActivityTaskAward() {}

        private global::proto.ErrorCode? _ret;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.ErrorCode ret
        {
            get { return _ret ?? default(global::proto.ErrorCode); }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            set { if (value == (_ret == null)) _ret = value ? this.ret : (global::proto.ErrorCode?)null; }
        }
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_ActivityTaskInfo")]
    public partial class MSG_SC_ActivityTaskInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds version, is_full, a MissionAcceptedInfo list, award_value, a byte[] award_flag,
        /// reach_award_count and level_id. The scalars and the byte array each track presence on
        /// their own, while mission only grows by appending.
        /// </summary>
        public MSG_SC_ActivityTaskInfo() {}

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
            set { if (value == (_version == null)) _version = value ? this.version : (uint?)null; }
        }
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        private bool? _is_full;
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
            set { if (value == (_is_full == null)) _is_full = value ? this.is_full : (bool?)null; }
        }
        private bool ShouldSerializeis_full() { return is_fullSpecified; }
        private void Resetis_full() { is_fullSpecified = false; }

        private readonly global::System.Collections.Generic.List<global::proto.MissionAcceptedInfo> _mission = new global::System.Collections.Generic.List<global::proto.MissionAcceptedInfo>();
        [global::ProtoBuf.ProtoMember(3, Name=@"mission", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.MissionAcceptedInfo> mission
        {
            get { return _mission; }
        }

        private int? _award_value;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"award_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int award_value
        {
            get { return _award_value ?? default(int); }
            set { _award_value = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool award_valueSpecified
        {
            get { return _award_value != null; }
            set { if (value == (_award_value == null)) _award_value = value ? this.award_value : (int?)null; }
        }
        private bool ShouldSerializeaward_value() { return award_valueSpecified; }
        private void Resetaward_value() { award_valueSpecified = false; }

        /// <summary>
        /// A byte[] has no nullable wrapper, so null itself is the absent state. The setter keeps
        /// the caller's array reference, so changing that array afterwards changes what this
        /// message will send.
        /// </summary>
        private byte[] _award_flag;
        /// <summary>
        /// Written as length-delimited bytes under key 0x2A. An assigned empty array is still
        /// present and is sent as 2A 00.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"award_flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] award_flag
        {
            // default(byte[]) is null, so unlike the numeric getters this one can return null, and
            // callers must check for it.
            get { return _award_flag ?? default(byte[]); }
            set { _award_flag = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool award_flagSpecified
        {
            get { return _award_flag != null; }
            // Because the getter yields null when the field is absent, setting award_flagSpecified
            // = true on an absent field stores null again and leaves it absent. To mark it
            // present, assign an array, an empty one included. Setting false on a present field
            // drops the array reference.
            set { if (value == (_award_flag == null)) _award_flag = value ? this.award_flag : (byte[])null; }
        }
        private bool ShouldSerializeaward_flag() { return award_flagSpecified; }
        private void Resetaward_flag() { award_flagSpecified = false; }

        /// <summary>
        /// Independent of award_value; the class makes no cross-check between the two numbers.
        /// </summary>
        private int? _reach_award_count;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"reach_award_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int reach_award_count
        {
            get { return _reach_award_count ?? default(int); }
            set { _reach_award_count = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reach_award_countSpecified
        {
            get { return _reach_award_count != null; }
            set { if (value == (_reach_award_count == null)) _reach_award_count = value ? this.reach_award_count : (int?)null; }
        }
        private bool ShouldSerializereach_award_count() { return reach_award_countSpecified; }
        private void Resetreach_award_count() { reach_award_countSpecified = false; }

        private int? _level_id;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"level_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level_id
        {
            get { return _level_id ?? default(int); }
            set { _level_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool level_idSpecified
        {
            get { return _level_id != null; }
            set { if (value == (_level_id == null)) _level_id = value ? this.level_id : (int?)null; }
        }
        private bool ShouldSerializelevel_id() { return level_idSpecified; }
        private void Resetlevel_id() { level_idSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_ActivityTaskOpen")]
    public partial class MSG_SC_ActivityTaskOpen : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Two optional int indexes and nothing else. Both read 0 when absent, and each has its own
        /// Specified flag.
        /// </summary>
        public MSG_SC_ActivityTaskOpen() {}

        private int? _force_war_index_of_day;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"force_war_index_of_day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int force_war_index_of_day
        {
            get { return _force_war_index_of_day ?? default(int); }
            set { _force_war_index_of_day = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool force_war_index_of_daySpecified
        {
            get { return _force_war_index_of_day != null; }
            set { if (value == (_force_war_index_of_day == null)) _force_war_index_of_day = value ? this.force_war_index_of_day : (int?)null; }
        }
        private bool ShouldSerializeforce_war_index_of_day() { return force_war_index_of_daySpecified; }
        private void Resetforce_war_index_of_day() { force_war_index_of_daySpecified = false; }

        private int? _guild_mission_index_of_day;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"guild_mission_index_of_day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int guild_mission_index_of_day
        {
            get { return _guild_mission_index_of_day ?? default(int); }
            set { _guild_mission_index_of_day = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool guild_mission_index_of_daySpecified
        {
            get { return _guild_mission_index_of_day != null; }
            set { if (value == (_guild_mission_index_of_day == null)) _guild_mission_index_of_day = value ? this.guild_mission_index_of_day : (int?)null; }
        }
        private bool ShouldSerializeguild_mission_index_of_day() { return guild_mission_index_of_daySpecified; }
        private void Resetguild_mission_index_of_day() { guild_mission_index_of_daySpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_ArenaClearChallengeCoolDown")]
    public partial class MSG_SC_ArenaClearChallengeCoolDown : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// An optional bool is_query and an optional int time. A sender that sets only is_query
        /// leaves time absent, so the reader sees time as 0 with timeSpecified false.
        /// </summary>
        public MSG_SC_ArenaClearChallengeCoolDown() {}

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

        private int? _time;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int time
        {
            get { return _time ?? default(int); }
            set { _time = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool timeSpecified
        {
            get { return _time != null; }
            set { if (value == (_time == null)) _time = value ? this.time : (int?)null; }
        }
        private bool ShouldSerializetime() { return timeSpecified; }
        private void Resettime() { timeSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_ArenaOpen")]
    public partial class MSG_SC_ArenaOpen : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Two optional ints followed by a repeated ArenaChallengeInfo list at tag 3.
        /// </summary>
        public MSG_SC_ArenaOpen() {}

        private int? _rank;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            set { if (value == (_rank == null)) _rank = value ? this.rank : (int?)null; }
        }
        private bool ShouldSerializerank() { return rankSpecified; }
        private void Resetrank() { rankSpecified = false; }

        private int? _challenge_cooldown;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"challenge_cooldown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int challenge_cooldown
        {
            get { return _challenge_cooldown ?? default(int); }
            set { _challenge_cooldown = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool challenge_cooldownSpecified
        {
            get { return _challenge_cooldown != null; }
            set { if (value == (_challenge_cooldown == null)) _challenge_cooldown = value ? this.challenge_cooldown : (int?)null; }
        }
        private bool ShouldSerializechallenge_cooldown() { return challenge_cooldownSpecified; }
        private void Resetchallenge_cooldown() { challenge_cooldownSpecified = false; }

        /// <summary>
        /// Entries keep their list order on the wire and a reader appends them, so index 0 here is
        /// the first record the sender wrote.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::proto.ArenaChallengeInfo> _challenge_list = new global::System.Collections.Generic.List<global::proto.ArenaChallengeInfo>();
        [global::ProtoBuf.ProtoMember(3, Name=@"challenge_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.ArenaChallengeInfo> challenge_list
        {
            get { return _challenge_list; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_ArenaSynInfo")]
    public partial class MSG_SC_ArenaSynInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Ten fields: version, several int counters, two byte arrays, coin,
        /// next_refresh_challenge_time, highest_rank and a nested LineUpInfo. Each byte[] follows
        /// the null-means-absent rule, and lineup_info uses a null reference for absence with no
        /// Specified flag.
        /// </summary>
        public MSG_SC_ArenaSynInfo() {}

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
            set { if (value == (_version == null)) _version = value ? this.version : (uint?)null; }
        }
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        private int? _challenge_times;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"challenge_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int challenge_times
        {
            get { return _challenge_times ?? default(int); }
            set { _challenge_times = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool challenge_timesSpecified
        {
            get { return _challenge_times != null; }
            set { if (value == (_challenge_times == null)) _challenge_times = value ? this.challenge_times : (int?)null; }
        }
        private bool ShouldSerializechallenge_times() { return challenge_timesSpecified; }
        private void Resetchallenge_times() { challenge_timesSpecified = false; }

        private int? _buy_reset_times;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"buy_reset_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int buy_reset_times
        {
            get { return _buy_reset_times ?? default(int); }
            set { _buy_reset_times = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool buy_reset_timesSpecified
        {
            get { return _buy_reset_times != null; }
            set { if (value == (_buy_reset_times == null)) _buy_reset_times = value ? this.buy_reset_times : (int?)null; }
        }
        private bool ShouldSerializebuy_reset_times() { return buy_reset_timesSpecified; }
        private void Resetbuy_reset_times() { buy_reset_timesSpecified = false; }

        private int? _store_refresh_times;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"store_refresh_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int store_refresh_times
        {
            get { return _store_refresh_times ?? default(int); }
            set { _store_refresh_times = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool store_refresh_timesSpecified
        {
            get { return _store_refresh_times != null; }
            set { if (value == (_store_refresh_times == null)) _store_refresh_times = value ? this.store_refresh_times : (int?)null; }
        }
        private bool ShouldSerializestore_refresh_times() { return store_refresh_timesSpecified; }
        private void Resetstore_refresh_times() { store_refresh_timesSpecified = false; }

        /// <summary>
        /// Two separate byte arrays sit at tags 5 and 6. The class does not tie their lengths to
        /// each other or to any other field.
        /// </summary>
        private byte[] _store_goods_buy_flag;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"store_goods_buy_flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] store_goods_buy_flag
        {
            get { return _store_goods_buy_flag ?? default(byte[]); }
            set { _store_goods_buy_flag = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool store_goods_buy_flagSpecified
        {
            get { return _store_goods_buy_flag != null; }
            set { if (value == (_store_goods_buy_flag == null)) _store_goods_buy_flag = value ? this.store_goods_buy_flag : (byte[])null; }
        }
        private bool ShouldSerializestore_goods_buy_flag() { return store_goods_buy_flagSpecified; }
        private void Resetstore_goods_buy_flag() { store_goods_buy_flagSpecified = false; }

        /// <summary>
        /// Key 0x32, tag 6 length-delimited. Assigning a zero-length array still makes the field
        /// present; only assigning null, or setting the Specified flag to false, removes it.
        /// </summary>
        private byte[] _store_goods_buy_times;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"store_goods_buy_times", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] store_goods_buy_times
        {
            get { return _store_goods_buy_times ?? default(byte[]); }
            set { _store_goods_buy_times = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool store_goods_buy_timesSpecified
        {
            get { return _store_goods_buy_times != null; }
            set { if (value == (_store_goods_buy_times == null)) _store_goods_buy_times = value ? this.store_goods_buy_times : (byte[])null; }
        }
        private bool ShouldSerializestore_goods_buy_times() { return store_goods_buy_timesSpecified; }
        private void Resetstore_goods_buy_times() { store_goods_buy_timesSpecified = false; }

        private int? _coin;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"coin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int coin
        {
            get { return _coin ?? default(int); }
            set { _coin = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool coinSpecified
        {
            get { return _coin != null; }
            set { if (value == (_coin == null)) _coin = value ? this.coin : (int?)null; }
        }
        private bool ShouldSerializecoin() { return coinSpecified; }
        private void Resetcoin() { coinSpecified = false; }

        /// <summary>
        /// An int, not a uint like the time fields elsewhere in this file, so negative values fit
        /// the type. An absent value reads 0.
        /// </summary>
        private int? _next_refresh_challenge_time;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"next_refresh_challenge_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int next_refresh_challenge_time
        {
            get { return _next_refresh_challenge_time ?? default(int); }
            set { _next_refresh_challenge_time = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool next_refresh_challenge_timeSpecified
        {
            get { return _next_refresh_challenge_time != null; }
            set { if (value == (_next_refresh_challenge_time == null)) _next_refresh_challenge_time = value ? this.next_refresh_challenge_time : (int?)null; }
        }
        private bool ShouldSerializenext_refresh_challenge_time() { return next_refresh_challenge_timeSpecified; }
        private void Resetnext_refresh_challenge_time() { next_refresh_challenge_timeSpecified = false; }

        private int? _highest_rank;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"highest_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int highest_rank
        {
            get { return _highest_rank ?? default(int); }
            set { _highest_rank = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool highest_rankSpecified
        {
            get { return _highest_rank != null; }
            set { if (value == (_highest_rank == null)) _highest_rank = value ? this.highest_rank : (int?)null; }
        }
        private bool ShouldSerializehighest_rank() { return highest_rankSpecified; }
        private void Resethighest_rank() { highest_rankSpecified = false; }

        /// <summary>
        /// Tag 10 uses key 0x52, still a single byte; keys stay one byte for every tag up to 15.
        /// </summary>
        private global::proto.LineUpInfo _lineup_info = null;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"lineup_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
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

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_BarrelInfo")]
    public partial class MSG_SC_BarrelInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds version, full, a repeated BarrelInfo list, an int draw_count and a UserBarrelState
        /// enum.
        /// </summary>
        public MSG_SC_BarrelInfo() {}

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
            set { if (value == (_version == null)) _version = value ? this.version : (uint?)null; }
        }
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        private bool? _full;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"full", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool full
        {
            get { return _full ?? default(bool); }
            set { _full = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool fullSpecified
        {
            get { return _full != null; }
            set { if (value == (_full == null)) _full = value ? this.full : (bool?)null; }
        }
        private bool ShouldSerializefull() { return fullSpecified; }
        private void Resetfull() { fullSpecified = false; }

        private readonly global::System.Collections.Generic.List<global::proto.BarrelInfo> _infos = new global::System.Collections.Generic.List<global::proto.BarrelInfo>();
        [global::ProtoBuf.ProtoMember(3, Name=@"infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.BarrelInfo> infos
        {
            get { return _infos; }
        }

        private int? _draw_count;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"draw_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int draw_count
        {
            get { return _draw_count ?? default(int); }
            set { _draw_count = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool draw_countSpecified
        {
            get { return _draw_count != null; }
            set { if (value == (_draw_count == null)) _draw_count = value ? this.draw_count : (int?)null; }
        }
        private bool ShouldSerializedraw_count() { return draw_countSpecified; }
        private void Resetdraw_count() { draw_countSpecified = false; }

        /// <summary>
        /// An enum stored as a nullable, like ErrorCode. An absent state reads as the enum's zero
        /// value, and so does an explicitly sent zero, so stateSpecified is the only way to tell
        /// them apart.
        /// </summary>
        private global::proto.UserBarrelState? _state;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.UserBarrelState state
        {
            get { return _state ?? default(global::proto.UserBarrelState); }
            set { _state = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool stateSpecified
        {
            get { return _state != null; }
            // Example: if state is absent and stateSpecified is set to true, state becomes present
            // with the enum's zero value and will be written as 0x28 0x00.
            set { if (value == (_state == null)) _state = value ? this.state : (global::proto.UserBarrelState?)null; }
        }
        private bool ShouldSerializestate() { return stateSpecified; }
        private void Resetstate() { stateSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_BasicUserInfo")]
    public partial class MSG_SC_BasicUserInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Two repeated fields only, info records and a list of BasicUserInfoType values. Nothing
        /// in the class pairs entries of one list with entries of the other.
        /// </summary>
        public MSG_SC_BasicUserInfo() {}

        private readonly global::System.Collections.Generic.List<global::proto.BasicUserInfo> _info = new global::System.Collections.Generic.List<global::proto.BasicUserInfo>();
        [global::ProtoBuf.ProtoMember(1, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.BasicUserInfo> info
        {
            get { return _info; }
        }

        /// <summary>
        /// An enum list with TwosComplement: each element is written unpacked as the enum's integer
        /// varint under key 0x10. Duplicate values stay as separate entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::proto.BasicUserInfoType> _full_replace_type = new global::System.Collections.Generic.List<global::proto.BasicUserInfoType>();
        [global::ProtoBuf.ProtoMember(2, Name=@"full_replace_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<global::proto.BasicUserInfoType> full_replace_type
        {
            get { return _full_replace_type; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_BuyInfo")]
    public partial class MSG_SC_BuyInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The widest message in this file, with tags 1 to 39 spread over groups whose names share
        /// prefixes (suit_exchange, goblin, pit, vip, money, melt, store, draw_card, soul_clone,
        /// month_card, island). Each group mixes bool flags, repeated lists and counters. Every
        /// scalar tracks presence separately and every list only appends, so a single message may
        /// fill one group and leave the others absent.
        /// </summary>
        public MSG_SC_BuyInfo() {}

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
            set { if (value == (_version == null)) _version = value ? this.version : (uint?)null; }
        }
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        /// <summary>
        /// One of several is_..._full bools in this class. Each is independent of the list beside
        /// it, and the class never checks the flag against that list's contents.
        /// </summary>
        private bool? _is_suit_exchange_full;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"is_suit_exchange_full", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_suit_exchange_full
        {
            get { return _is_suit_exchange_full ?? default(bool); }
            set { _is_suit_exchange_full = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool is_suit_exchange_fullSpecified
        {
            get { return _is_suit_exchange_full != null; }
            set { if (value == (_is_suit_exchange_full == null)) _is_suit_exchange_full = value ? this.is_suit_exchange_full : (bool?)null; }
        }
        private bool ShouldSerializeis_suit_exchange_full() { return is_suit_exchange_fullSpecified; }
        private void Resetis_suit_exchange_full() { is_suit_exchange_fullSpecified = false; }

        /// <summary>
        /// SuitExchangeTimesInfo records under key 0x1A, appended in wire order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::proto.SuitExchangeTimesInfo> _suit_exchange_times = new global::System.Collections.Generic.List<global::proto.SuitExchangeTimesInfo>();
        [global::ProtoBuf.ProtoMember(3, Name=@"suit_exchange_times", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.SuitExchangeTimesInfo> suit_exchange_times
        {
            get { return _suit_exchange_times; }
        }

        private bool? _is_goblin_buy_full;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"is_goblin_buy_full", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_goblin_buy_full
        {
            get { return _is_goblin_buy_full ?? default(bool); }
            set { _is_goblin_buy_full = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool is_goblin_buy_fullSpecified
        {
            get { return _is_goblin_buy_full != null; }
            set { if (value == (_is_goblin_buy_full == null)) _is_goblin_buy_full = value ? this.is_goblin_buy_full : (bool?)null; }
        }
        private bool ShouldSerializeis_goblin_buy_full() { return is_goblin_buy_fullSpecified; }
        private void Resetis_goblin_buy_full() { is_goblin_buy_fullSpecified = false; }

        /// <summary>
        /// goblin_store_items here and vip_box_items at tag 16 share the GoblinStoreItemInfo
        /// element type but are distinct fields, so their entries never mix on the wire.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::proto.GoblinStoreItemInfo> _goblin_store_items = new global::System.Collections.Generic.List<global::proto.GoblinStoreItemInfo>();
        [global::ProtoBuf.ProtoMember(5, Name=@"goblin_store_items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.GoblinStoreItemInfo> goblin_store_items
        {
            get { return _goblin_store_items; }
        }

        /// <summary>
        /// A uint time at tag 6. An absent value reads 0, the same as a sent 0.
        /// </summary>
        private uint? _next_auto_refresh_time;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"next_auto_refresh_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint next_auto_refresh_time
        {
            get { return _next_auto_refresh_time ?? default(uint); }
            set { _next_auto_refresh_time = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool next_auto_refresh_timeSpecified
        {
            get { return _next_auto_refresh_time != null; }
            set { if (value == (_next_auto_refresh_time == null)) _next_auto_refresh_time = value ? this.next_auto_refresh_time : (uint?)null; }
        }
        private bool ShouldSerializenext_auto_refresh_time() { return next_auto_refresh_timeSpecified; }
        private void Resetnext_auto_refresh_time() { next_auto_refresh_timeSpecified = false; }

        private bool? _is_pit_buy_full;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"is_pit_buy_full", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_pit_buy_full
        {
            get { return _is_pit_buy_full ?? default(bool); }
            set { _is_pit_buy_full = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool is_pit_buy_fullSpecified
        {
            get { return _is_pit_buy_full != null; }
            set { if (value == (_is_pit_buy_full == null)) _is_pit_buy_full = value ? this.is_pit_buy_full : (bool?)null; }
        }
        private bool ShouldSerializeis_pit_buy_full() { return is_pit_buy_fullSpecified; }
        private void Resetis_pit_buy_full() { is_pit_buy_fullSpecified = false; }

        /// <summary>
        /// pit_store_items here and island_store_items at tag 38 both hold PitStoreItemInfo. Their
        /// tags keep them apart, so decoding fills each list only from its own key.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::proto.PitStoreItemInfo> _pit_store_items = new global::System.Collections.Generic.List<global::proto.PitStoreItemInfo>();
        [global::ProtoBuf.ProtoMember(8, Name=@"pit_store_items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.PitStoreItemInfo> pit_store_items
        {
            get { return _pit_store_items; }
        }

        private bool? _is_vip_buy_full;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"is_vip_buy_full", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_vip_buy_full
        {
            get { return _is_vip_buy_full ?? default(bool); }
            set { _is_vip_buy_full = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool is_vip_buy_fullSpecified
        {
            get { return _is_vip_buy_full != null; }
            set { if (value == (_is_vip_buy_full == null)) _is_vip_buy_full = value ? this.is_vip_buy_full : (bool?)null; }
        }
        private bool ShouldSerializeis_vip_buy_full() { return is_vip_buy_fullSpecified; }
        private void Resetis_vip_buy_full() { is_vip_buy_fullSpecified = false; }

        private readonly global::System.Collections.Generic.List<global::proto.VipBuyTimesInfo> _vip_buy_times = new global::System.Collections.Generic.List<global::proto.VipBuyTimesInfo>();
        [global::ProtoBuf.ProtoMember(10, Name=@"vip_buy_times", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.VipBuyTimesInfo> vip_buy_times
        {
            get { return _vip_buy_times; }
        }

        private bool? _is_vip_daily_award;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"is_vip_daily_award", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_vip_daily_award
        {
            get { return _is_vip_daily_award ?? default(bool); }
            set { _is_vip_daily_award = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool is_vip_daily_awardSpecified
        {
            get { return _is_vip_daily_award != null; }
            set { if (value == (_is_vip_daily_award == null)) _is_vip_daily_award = value ? this.is_vip_daily_award : (bool?)null; }
        }
        private bool ShouldSerializeis_vip_daily_award() { return is_vip_daily_awardSpecified; }
        private void Resetis_vip_daily_award() { is_vip_daily_awardSpecified = false; }

        private bool? _is_money_buy_full;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"is_money_buy_full", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_money_buy_full
        {
            get { return _is_money_buy_full ?? default(bool); }
            set { _is_money_buy_full = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool is_money_buy_fullSpecified
        {
            get { return _is_money_buy_full != null; }
            set { if (value == (_is_money_buy_full == null)) _is_money_buy_full = value ? this.is_money_buy_full : (bool?)null; }
        }
        private bool ShouldSerializeis_money_buy_full() { return is_money_buy_fullSpecified; }
        private void Resetis_money_buy_full() { is_money_buy_fullSpecified = false; }

        private readonly global::System.Collections.Generic.List<global::proto.MoneyBuyInfo> _money_buy_info = new global::System.Collections.Generic.List<global::proto.MoneyBuyInfo>();
        [global::ProtoBuf.ProtoMember(13, Name=@"money_buy_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.MoneyBuyInfo> money_buy_info
        {
            get { return _money_buy_info; }
        }

        /// <summary>
        /// An unsigned count under tag 14. money_buy_info and money_buy_times are separate fields
        /// with no enforced relation between them.
        /// </summary>
        private uint? _money_buy_times;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"money_buy_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint money_buy_times
        {
            get { return _money_buy_times ?? default(uint); }
            set { _money_buy_times = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool money_buy_timesSpecified
        {
            get { return _money_buy_times != null; }
            set { if (value == (_money_buy_times == null)) _money_buy_times = value ? this.money_buy_times : (uint?)null; }
        }
        private bool ShouldSerializemoney_buy_times() { return money_buy_timesSpecified; }
        private void Resetmoney_buy_times() { money_buy_timesSpecified = false; }

        private bool? _is_vip_box_items_full;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"is_vip_box_items_full", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_vip_box_items_full
        {
            get { return _is_vip_box_items_full ?? default(bool); }
            set { _is_vip_box_items_full = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool is_vip_box_items_fullSpecified
        {
            get { return _is_vip_box_items_full != null; }
            set { if (value == (_is_vip_box_items_full == null)) _is_vip_box_items_full = value ? this.is_vip_box_items_full : (bool?)null; }
        }
        private bool ShouldSerializeis_vip_box_items_full() { return is_vip_box_items_fullSpecified; }
        private void Resetis_vip_box_items_full() { is_vip_box_items_fullSpecified = false; }

        /// <summary>
        /// Tag 16 is the first in this class whose key needs two bytes: (16&lt;&lt;3)|2 = 130,
        /// written 82 01. Every entry pays that key, so each record costs at least three bytes
        /// before any content.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::proto.GoblinStoreItemInfo> _vip_box_items = new global::System.Collections.Generic.List<global::proto.GoblinStoreItemInfo>();
        [global::ProtoBuf.ProtoMember(16, Name=@"vip_box_items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.GoblinStoreItemInfo> vip_box_items
        {
            get { return _vip_box_items; }
        }

        /// <summary>
        /// A signed int under tag 17, whose key (17&lt;&lt;3)|0 = 136 is written 88 01.
        /// </summary>
        private int? _melt_type;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"melt_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int melt_type
        {
            get { return _melt_type ?? default(int); }
            set { _melt_type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool melt_typeSpecified
        {
            get { return _melt_type != null; }
            set { if (value == (_melt_type == null)) _melt_type = value ? this.melt_type : (int?)null; }
        }
        private bool ShouldSerializemelt_type() { return melt_typeSpecified; }
        private void Resetmelt_type() { melt_typeSpecified = false; }

        private uint? _melt_next_refresh_time;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"melt_next_refresh_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint melt_next_refresh_time
        {
            get { return _melt_next_refresh_time ?? default(uint); }
            set { _melt_next_refresh_time = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool melt_next_refresh_timeSpecified
        {
            get { return _melt_next_refresh_time != null; }
            set { if (value == (_melt_next_refresh_time == null)) _melt_next_refresh_time = value ? this.melt_next_refresh_time : (uint?)null; }
        }
        private bool ShouldSerializemelt_next_refresh_time() { return melt_next_refresh_timeSpecified; }
        private void Resetmelt_next_refresh_time() { melt_next_refresh_timeSpecified = false; }

        private bool? _is_store_buy_full;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"is_store_buy_full", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_store_buy_full
        {
            get { return _is_store_buy_full ?? default(bool); }
            set { _is_store_buy_full = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool is_store_buy_fullSpecified
        {
            get { return _is_store_buy_full != null; }
            set { if (value == (_is_store_buy_full == null)) _is_store_buy_full = value ? this.is_store_buy_full : (bool?)null; }
        }
        private bool ShouldSerializeis_store_buy_full() { return is_store_buy_fullSpecified; }
        private void Resetis_store_buy_full() { is_store_buy_fullSpecified = false; }

        private readonly global::System.Collections.Generic.List<global::proto.StoreBuyTimesInfo> _store_buy_times = new global::System.Collections.Generic.List<global::proto.StoreBuyTimesInfo>();
        [global::ProtoBuf.ProtoMember(20, Name=@"store_buy_times", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.StoreBuyTimesInfo> store_buy_times
        {
            get { return _store_buy_times; }
        }

        private bool? _draw_card_info_exist;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"draw_card_info_exist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool draw_card_info_exist
        {
            get { return _draw_card_info_exist ?? default(bool); }
            set { _draw_card_info_exist = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool draw_card_info_existSpecified
        {
            get { return _draw_card_info_exist != null; }
            set { if (value == (_draw_card_info_exist == null)) _draw_card_info_exist = value ? this.draw_card_info_exist : (bool?)null; }
        }
        private bool ShouldSerializedraw_card_info_exist() { return draw_card_info_existSpecified; }
        private void Resetdraw_card_info_exist() { draw_card_info_existSpecified = false; }

        /// <summary>
        /// From tag 16 upward every key is two bytes, so a present value of 0 in this field still
        /// costs three bytes.
        /// </summary>
        private uint? _draw_card_next_free_draw_time;
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"draw_card_next_free_draw_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint draw_card_next_free_draw_time
        {
            get { return _draw_card_next_free_draw_time ?? default(uint); }
            set { _draw_card_next_free_draw_time = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool draw_card_next_free_draw_timeSpecified
        {
            get { return _draw_card_next_free_draw_time != null; }
            set { if (value == (_draw_card_next_free_draw_time == null)) _draw_card_next_free_draw_time = value ? this.draw_card_next_free_draw_time : (uint?)null; }
        }
        private bool ShouldSerializedraw_card_next_free_draw_time() { return draw_card_next_free_draw_timeSpecified; }
        private void Resetdraw_card_next_free_draw_time() { draw_card_next_free_draw_timeSpecified = false; }

        private uint? _draw_card_equip_draw_times;
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"draw_card_equip_draw_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint draw_card_equip_draw_times
        {
            get { return _draw_card_equip_draw_times ?? default(uint); }
            set { _draw_card_equip_draw_times = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool draw_card_equip_draw_timesSpecified
        {
            get { return _draw_card_equip_draw_times != null; }
            set { if (value == (_draw_card_equip_draw_times == null)) _draw_card_equip_draw_times = value ? this.draw_card_equip_draw_times : (uint?)null; }
        }
        private bool ShouldSerializedraw_card_equip_draw_times() { return draw_card_equip_draw_timesSpecified; }
        private void Resetdraw_card_equip_draw_times() { draw_card_equip_draw_timesSpecified = false; }

        private uint? _draw_card_equip_lucky_points;
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"draw_card_equip_lucky_points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint draw_card_equip_lucky_points
        {
            get { return _draw_card_equip_lucky_points ?? default(uint); }
            set { _draw_card_equip_lucky_points = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool draw_card_equip_lucky_pointsSpecified
        {
            get { return _draw_card_equip_lucky_points != null; }
            set { if (value == (_draw_card_equip_lucky_points == null)) _draw_card_equip_lucky_points = value ? this.draw_card_equip_lucky_points : (uint?)null; }
        }
        private bool ShouldSerializedraw_card_equip_lucky_points() { return draw_card_equip_lucky_pointsSpecified; }
        private void Resetdraw_card_equip_lucky_points() { draw_card_equip_lucky_pointsSpecified = false; }

        private uint? _draw_card_equip_box_lucky_points;
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"draw_card_equip_box_lucky_points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint draw_card_equip_box_lucky_points
        {
            get { return _draw_card_equip_box_lucky_points ?? default(uint); }
            set { _draw_card_equip_box_lucky_points = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool draw_card_equip_box_lucky_pointsSpecified
        {
            get { return _draw_card_equip_box_lucky_points != null; }
            set { if (value == (_draw_card_equip_box_lucky_points == null)) _draw_card_equip_box_lucky_points = value ? this.draw_card_equip_box_lucky_points : (uint?)null; }
        }
        private bool ShouldSerializedraw_card_equip_box_lucky_points() { return draw_card_equip_box_lucky_pointsSpecified; }
        private void Resetdraw_card_equip_box_lucky_points() { draw_card_equip_box_lucky_pointsSpecified = false; }

        private uint? _draw_card_equip_can_draw_times;
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"draw_card_equip_can_draw_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint draw_card_equip_can_draw_times
        {
            get { return _draw_card_equip_can_draw_times ?? default(uint); }
            set { _draw_card_equip_can_draw_times = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool draw_card_equip_can_draw_timesSpecified
        {
            get { return _draw_card_equip_can_draw_times != null; }
            set { if (value == (_draw_card_equip_can_draw_times == null)) _draw_card_equip_can_draw_times = value ? this.draw_card_equip_can_draw_times : (uint?)null; }
        }
        private bool ShouldSerializedraw_card_equip_can_draw_times() { return draw_card_equip_can_draw_timesSpecified; }
        private void Resetdraw_card_equip_can_draw_times() { draw_card_equip_can_draw_timesSpecified = false; }

        /// <summary>
        /// vip_box_id stands apart from vip_box_items (tag 16) and is_vip_box_items_full (tag 15);
        /// the class keeps the three independent.
        /// </summary>
        private int? _vip_box_id;
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"vip_box_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int vip_box_id
        {
            get { return _vip_box_id ?? default(int); }
            set { _vip_box_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool vip_box_idSpecified
        {
            get { return _vip_box_id != null; }
            set { if (value == (_vip_box_id == null)) _vip_box_id = value ? this.vip_box_id : (int?)null; }
        }
        private bool ShouldSerializevip_box_id() { return vip_box_idSpecified; }
        private void Resetvip_box_id() { vip_box_idSpecified = false; }

        /// <summary>
        /// soul_clone_times and max_base_soul_clone_times are plain signed ints, and no bound check
        /// links one to the other.
        /// </summary>
        private int? _soul_clone_times;
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"soul_clone_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int soul_clone_times
        {
            get { return _soul_clone_times ?? default(int); }
            set { _soul_clone_times = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool soul_clone_timesSpecified
        {
            get { return _soul_clone_times != null; }
            set { if (value == (_soul_clone_times == null)) _soul_clone_times = value ? this.soul_clone_times : (int?)null; }
        }
        private bool ShouldSerializesoul_clone_times() { return soul_clone_timesSpecified; }
        private void Resetsoul_clone_times() { soul_clone_timesSpecified = false; }

        private int? _max_base_soul_clone_times;
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"max_base_soul_clone_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int max_base_soul_clone_times
        {
            get { return _max_base_soul_clone_times ?? default(int); }
            set { _max_base_soul_clone_times = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool max_base_soul_clone_timesSpecified
        {
            get { return _max_base_soul_clone_times != null; }
            set { if (value == (_max_base_soul_clone_times == null)) _max_base_soul_clone_times = value ? this.max_base_soul_clone_times : (int?)null; }
        }
        private bool ShouldSerializemax_base_soul_clone_times() { return max_base_soul_clone_timesSpecified; }
        private void Resetmax_base_soul_clone_times() { max_base_soul_clone_timesSpecified = false; }

        /// <summary>
        /// An unpacked list of bools at tag 30. Each element writes the two-byte key F0 01 plus a
        /// one-byte value, so three flags cost nine bytes. A false entry is still written, so
        /// positions in the list are preserved.
        /// </summary>
        private readonly global::System.Collections.Generic.List<bool> _vip_redpacket_award_flags = new global::System.Collections.Generic.List<bool>();
        [global::ProtoBuf.ProtoMember(30, Name=@"vip_redpacket_award_flags", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<bool> vip_redpacket_award_flags
        {
            get { return _vip_redpacket_award_flags; }
        }

        /// <summary>
        /// MonthCardInfo entries at tag 31, whose key (31&lt;&lt;3)|2 = 250 is written FA 01.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::proto.MonthCardInfo> _month_card_infos = new global::System.Collections.Generic.List<global::proto.MonthCardInfo>();
        [global::ProtoBuf.ProtoMember(31, Name=@"month_card_infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.MonthCardInfo> month_card_infos
        {
            get { return _month_card_infos; }
        }

        /// <summary>
        /// The same unpacked encoding at tag 32, with key 256 written 80 02. A reader gets no
        /// position information other than the order of the entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<bool> _first_charge_double_flags = new global::System.Collections.Generic.List<bool>();
        [global::ProtoBuf.ProtoMember(32, Name=@"first_charge_double_flags", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<bool> first_charge_double_flags
        {
            get { return _first_charge_double_flags; }
        }

        private bool? _is_month_card_info_full;
        [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"is_month_card_info_full", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_month_card_info_full
        {
            get { return _is_month_card_info_full ?? default(bool); }
            set { _is_month_card_info_full = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool is_month_card_info_fullSpecified
        {
            get { return _is_month_card_info_full != null; }
            set { if (value == (_is_month_card_info_full == null)) _is_month_card_info_full = value ? this.is_month_card_info_full : (bool?)null; }
        }
        private bool ShouldSerializeis_month_card_info_full() { return is_month_card_info_fullSpecified; }
        private void Resetis_month_card_info_full() { is_month_card_info_fullSpecified = false; }

        private int? _vip_daily_award_lvl;
        [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"vip_daily_award_lvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int vip_daily_award_lvl
        {
            get { return _vip_daily_award_lvl ?? default(int); }
            set { _vip_daily_award_lvl = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool vip_daily_award_lvlSpecified
        {
            get { return _vip_daily_award_lvl != null; }
            set { if (value == (_vip_daily_award_lvl == null)) _vip_daily_award_lvl = value ? this.vip_daily_award_lvl : (int?)null; }
        }
        private bool ShouldSerializevip_daily_award_lvl() { return vip_daily_award_lvlSpecified; }
        private void Resetvip_daily_award_lvl() { vip_daily_award_lvlSpecified = false; }

        private int? _pit_refresh_times;
        [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"pit_refresh_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pit_refresh_times
        {
            get { return _pit_refresh_times ?? default(int); }
            set { _pit_refresh_times = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool pit_refresh_timesSpecified
        {
            get { return _pit_refresh_times != null; }
            set { if (value == (_pit_refresh_times == null)) _pit_refresh_times = value ? this.pit_refresh_times : (int?)null; }
        }
        private bool ShouldSerializepit_refresh_times() { return pit_refresh_timesSpecified; }
        private void Resetpit_refresh_times() { pit_refresh_timesSpecified = false; }

        private uint? _draw_card_bingo_left_times;
        [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"draw_card_bingo_left_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint draw_card_bingo_left_times
        {
            get { return _draw_card_bingo_left_times ?? default(uint); }
            set { _draw_card_bingo_left_times = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool draw_card_bingo_left_timesSpecified
        {
            get { return _draw_card_bingo_left_times != null; }
            set { if (value == (_draw_card_bingo_left_times == null)) _draw_card_bingo_left_times = value ? this.draw_card_bingo_left_times : (uint?)null; }
        }
        private bool ShouldSerializedraw_card_bingo_left_times() { return draw_card_bingo_left_timesSpecified; }
        private void Resetdraw_card_bingo_left_times() { draw_card_bingo_left_timesSpecified = false; }

        private bool? _is_island_buy_full;
        [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"is_island_buy_full", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_island_buy_full
        {
            get { return _is_island_buy_full ?? default(bool); }
            set { _is_island_buy_full = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool is_island_buy_fullSpecified
        {
            get { return _is_island_buy_full != null; }
            set { if (value == (_is_island_buy_full == null)) _is_island_buy_full = value ? this.is_island_buy_full : (bool?)null; }
        }
        private bool ShouldSerializeis_island_buy_full() { return is_island_buy_fullSpecified; }
        private void Resetis_island_buy_full() { is_island_buy_fullSpecified = false; }

        private readonly global::System.Collections.Generic.List<global::proto.PitStoreItemInfo> _island_store_items = new global::System.Collections.Generic.List<global::proto.PitStoreItemInfo>();
        [global::ProtoBuf.ProtoMember(38, Name=@"island_store_items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.PitStoreItemInfo> island_store_items
        {
            get { return _island_store_items; }
        }

        /// <summary>
        /// The highest tag in this class is 39. Since tags decide field identity, any field added
        /// later must take a number that none of these properties uses.
        /// </summary>
        private int? _island_refresh_times;
        [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"island_refresh_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int island_refresh_times
        {
            get { return _island_refresh_times ?? default(int); }
            set { _island_refresh_times = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool island_refresh_timesSpecified
        {
            get { return _island_refresh_times != null; }
            set { if (value == (_island_refresh_times == null)) _island_refresh_times = value ? this.island_refresh_times : (int?)null; }
        }
        private bool ShouldSerializeisland_refresh_times() { return island_refresh_timesSpecified; }
        private void Resetisland_refresh_times() { island_refresh_timesSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_Chat")]
    public partial class MSG_SC_Chat : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Wraps a single ChatMsg sub-message, so with msg null the message encodes to nothing.
        /// </summary>
        public MSG_SC_Chat() {}

        /// <summary>
        /// There is no Specified flag; null is the absent state. Assigning a ChatMsg shares that
        /// instance rather than copying it.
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

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_ChatCacheList")]
    public partial class MSG_SC_ChatCacheList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Only a repeated ChatMsg list, kept in wire order.
        /// </summary>
        public MSG_SC_ChatCacheList() {}

        /// <summary>
        /// Entries decode in the order they were written. The class puts no cap on the list, so its
        /// size is whatever the sender wrote.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::proto.ChatMsg> _msglist = new global::System.Collections.Generic.List<global::proto.ChatMsg>();
        [global::ProtoBuf.ProtoMember(1, Name=@"msglist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.ChatMsg> msglist
        {
            get { return _msglist; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_ChatInfo")]
    public partial class MSG_SC_ChatInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// An optional int count and a repeated int list.
        /// </summary>
        public MSG_SC_ChatInfo() {}

        private int? _free_chat_times;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"free_chat_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int free_chat_times
        {
            get { return _free_chat_times ?? default(int); }
            set { _free_chat_times = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool free_chat_timesSpecified
        {
            get { return _free_chat_times != null; }
            set { if (value == (_free_chat_times == null)) _free_chat_times = value ? this.free_chat_times : (int?)null; }
        }
        private bool ShouldSerializefree_chat_times() { return free_chat_timesSpecified; }
        private void Resetfree_chat_times() { free_chat_timesSpecified = false; }

        /// <summary>
        /// Unpacked ints under key 0x10 each. A duplicate value is kept as a separate entry, since
        /// the list allows repeats and nothing here filters them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _sequence_chat_channels = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name=@"sequence_chat_channels", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> sequence_chat_channels
        {
            get { return _sequence_chat_channels; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_ClientQuickBuy")]
    public partial class MSG_SC_ClientQuickBuy : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds one SystemDialogButtonData sub-message at tag 1, which is absent while the
        /// property is null.
        /// </summary>
        public MSG_SC_ClientQuickBuy() {}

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

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_CreateChar")]
    public partial class MSG_SC_CreateChar : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds ret at tag 1 and an int create_time at tag 4.
        /// </summary>
        public MSG_SC_CreateChar() {}

        private global::proto.ErrorCode? _ret;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.ErrorCode ret
        {
            get { return _ret ?? default(global::proto.ErrorCode); }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            set { if (value == (_ret == null)) _ret = value ? this.ret : (global::proto.ErrorCode?)null; }
        }
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        /// <summary>
        /// An int create_time with key (4&lt;&lt;3)|0 = 0x20. An absent value reads 0.
        /// </summary>
        private int? _create_time;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"create_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int create_time
        {
            get { return _create_time ?? default(int); }
            set { _create_time = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool create_timeSpecified
        {
            get { return _create_time != null; }
            set { if (value == (_create_time == null)) _create_time = value ? this.create_time : (int?)null; }
        }
        private bool ShouldSerializecreate_time() { return create_timeSpecified; }
        private void Resetcreate_time() { create_timeSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_DTaskInfo")]
    public partial class MSG_SC_DTaskInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Declares version, is_full and a MissionAcceptedInfo list at the same tags and types as
        /// the first three fields of MSG_SC_ActivityTaskInfo. Those three fields decode identically
        /// from either class's bytes, and the other tags of that class would land in this class's
        /// extension object.
        /// </summary>
        public MSG_SC_DTaskInfo() {}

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
            set { if (value == (_version == null)) _version = value ? this.version : (uint?)null; }
        }
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        private bool? _is_full;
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
            set { if (value == (_is_full == null)) _is_full = value ? this.is_full : (bool?)null; }
        }
        private bool ShouldSerializeis_full() { return is_fullSpecified; }
        private void Resetis_full() { is_fullSpecified = false; }

        private readonly global::System.Collections.Generic.List<global::proto.MissionAcceptedInfo> _mission = new global::System.Collections.Generic.List<global::proto.MissionAcceptedInfo>();
        [global::ProtoBuf.ProtoMember(3, Name=@"mission", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.MissionAcceptedInfo> mission
        {
            get { return _mission; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_DesertIslandAward")]
    public partial class MSG_SC_DesertIslandAward : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A reply with only ret. Create it, set ret, and it writes exactly key 0x08 plus the
        /// code's varint.
        /// </summary>
        public MSG_SC_DesertIslandAward() {}

        private global::proto.ErrorCode? _ret;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.ErrorCode ret
        {
            get { return _ret ?? default(global::proto.ErrorCode); }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            set { if (value == (_ret == null)) _ret = value ? this.ret : (global::proto.ErrorCode?)null; }
        }
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_DesertIslandChallenge")]
    public partial class MSG_SC_DesertIslandChallenge : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same layout as MSG_SC_DesertIslandAward. ret is its only declared field, so any other
        /// tag received goes into the extension object.
        /// </summary>
        public MSG_SC_DesertIslandChallenge() {}

        private global::proto.ErrorCode? _ret;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.ErrorCode ret
        {
            get { return _ret ?? default(global::proto.ErrorCode); }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            set { if (value == (_ret == null)) _ret = value ? this.ret : (global::proto.ErrorCode?)null; }
        }
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_DesertIslandInfo")]
    public partial class MSG_SC_DesertIslandInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds version, cur_progress, reset_times, coin, a LineUpInfo, a DesertIslandHeroBag, a
        /// repeated DesertIslandEnemyInfo list, a byte[] award_flag and table_level_id. Both
        /// sub-messages and the byte array use null for absence.
        /// </summary>
        public MSG_SC_DesertIslandInfo() {}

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
            set { if (value == (_version == null)) _version = value ? this.version : (uint?)null; }
        }
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        private int? _cur_progress;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cur_progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cur_progress
        {
            get { return _cur_progress ?? default(int); }
            set { _cur_progress = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool cur_progressSpecified
        {
            get { return _cur_progress != null; }
            set { if (value == (_cur_progress == null)) _cur_progress = value ? this.cur_progress : (int?)null; }
        }
        private bool ShouldSerializecur_progress() { return cur_progressSpecified; }
        private void Resetcur_progress() { cur_progressSpecified = false; }

        private int? _reset_times;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reset_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int reset_times
        {
            get { return _reset_times ?? default(int); }
            set { _reset_times = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reset_timesSpecified
        {
            get { return _reset_times != null; }
            set { if (value == (_reset_times == null)) _reset_times = value ? this.reset_times : (int?)null; }
        }
        private bool ShouldSerializereset_times() { return reset_timesSpecified; }
        private void Resetreset_times() { reset_timesSpecified = false; }

        /// <summary>
        /// coin sits at tag 5, key 0x28.
        /// </summary>
        private int? _coin;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"coin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int coin
        {
            get { return _coin ?? default(int); }
            set { _coin = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool coinSpecified
        {
            get { return _coin != null; }
            set { if (value == (_coin == null)) _coin = value ? this.coin : (int?)null; }
        }
        private bool ShouldSerializecoin() { return coinSpecified; }
        private void Resetcoin() { coinSpecified = false; }

        private global::proto.LineUpInfo _lineup_info = null;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"lineup_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.LineUpInfo lineup_info
        {
            get { return _lineup_info; }
            set { _lineup_info = value; }
        }

        /// <summary>
        /// The second nested message. Its absence is independent of lineup_info's, so either, both
        /// or neither may arrive.
        /// </summary>
        private global::proto.DesertIslandHeroBag _hero_bag = null;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"hero_bag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.DesertIslandHeroBag hero_bag
        {
            get { return _hero_bag; }
            set { _hero_bag = value; }
        }

        private readonly global::System.Collections.Generic.List<global::proto.DesertIslandEnemyInfo> _enemys = new global::System.Collections.Generic.List<global::proto.DesertIslandEnemyInfo>();
        [global::ProtoBuf.ProtoMember(8, Name=@"enemys", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.DesertIslandEnemyInfo> enemys
        {
            get { return _enemys; }
        }

        /// <summary>
        /// Tag 9 length-delimited, key 0x4A. The decoder stores whatever array it builds, while a
        /// writer's array is held by reference until it is sent.
        /// </summary>
        private byte[] _award_flag;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"award_flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] award_flag
        {
            get { return _award_flag ?? default(byte[]); }
            set { _award_flag = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool award_flagSpecified
        {
            get { return _award_flag != null; }
            set { if (value == (_award_flag == null)) _award_flag = value ? this.award_flag : (byte[])null; }
        }
        private bool ShouldSerializeaward_flag() { return award_flagSpecified; }
        private void Resetaward_flag() { award_flagSpecified = false; }

        private int? _table_level_id;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"table_level_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int table_level_id
        {
            get { return _table_level_id ?? default(int); }
            set { _table_level_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool table_level_idSpecified
        {
            get { return _table_level_id != null; }
            set { if (value == (_table_level_id == null)) _table_level_id = value ? this.table_level_id : (int?)null; }
        }
        private bool ShouldSerializetable_level_id() { return table_level_idSpecified; }
        private void Resettable_level_id() { table_level_idSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_DesertIslandReset")]
    public partial class MSG_SC_DesertIslandReset : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// An ErrorCode plus a bool is_reset. A reply that sent is_reset as false has
        /// is_resetSpecified true, and one that omitted it has is_resetSpecified false, though both
        /// read false.
        /// </summary>
        public MSG_SC_DesertIslandReset() {}

        private global::proto.ErrorCode? _ret;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.ErrorCode ret
        {
            get { return _ret ?? default(global::proto.ErrorCode); }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            set { if (value == (_ret == null)) _ret = value ? this.ret : (global::proto.ErrorCode?)null; }
        }
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        private bool? _is_reset;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"is_reset", DataFormat = global::ProtoBuf.DataFormat.Default)]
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

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_DiamondStoreBuy")]
    public partial class MSG_SC_DiamondStoreBuy : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds ret, a string cp_order_id and an int diamond_id.
        /// </summary>
        public MSG_SC_DiamondStoreBuy() {}

        private global::proto.ErrorCode? _ret;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.ErrorCode ret
        {
            get { return _ret ?? default(global::proto.ErrorCode); }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            set { if (value == (_ret == null)) _ret = value ? this.ret : (global::proto.ErrorCode?)null; }
        }
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        /// <summary>
        /// null is the absent state, and the getter substitutes an empty string. Callers therefore
        /// never get null from cp_order_id, but must use cp_order_idSpecified to know whether a
        /// value arrived.
        /// </summary>
        private string _cp_order_id;
        /// <summary>
        /// Strings are written as UTF-8 bytes with a length prefix under key 0x12.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cp_order_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
            // Unlike the byte[] fields, setting true while absent does take effect. The getter
            // supplies an empty string, which is then stored, so the field becomes present and is
            // sent as 12 00.
            set { if (value == (_cp_order_id == null)) _cp_order_id = value ? this.cp_order_id : (string)null; }
        }
        private bool ShouldSerializecp_order_id() { return cp_order_idSpecified; }
        private void Resetcp_order_id() { cp_order_idSpecified = false; }

        private int? _diamond_id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"diamond_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int diamond_id
        {
            get { return _diamond_id ?? default(int); }
            set { _diamond_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool diamond_idSpecified
        {
            get { return _diamond_id != null; }
            set { if (value == (_diamond_id == null)) _diamond_id = value ? this.diamond_id : (int?)null; }
        }
        private bool ShouldSerializediamond_id() { return diamond_idSpecified; }
        private void Resetdiamond_id() { diamond_idSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_DiamondStoreBuyCancel")]
    public partial class MSG_SC_DiamondStoreBuyCancel : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds ret, cp_order_id and an int state at tag 3. cp_order_id is at tag 2 here, while
        /// MSG_SC_DiamondStoreBuyOrder carries it at tag 3.
        /// </summary>
        public MSG_SC_DiamondStoreBuyCancel() {}

        private global::proto.ErrorCode? _ret;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.ErrorCode ret
        {
            get { return _ret ?? default(global::proto.ErrorCode); }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            set { if (value == (_ret == null)) _ret = value ? this.ret : (global::proto.ErrorCode?)null; }
        }
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        private string _cp_order_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cp_order_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
        /// A plain int rather than an enum, so any integer is accepted and nothing limits it to a
        /// named set.
        /// </summary>
        private int? _state;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            set { if (value == (_state == null)) _state = value ? this.state : (int?)null; }
        }
        private bool ShouldSerializestate() { return stateSpecified; }
        private void Resetstate() { stateSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_DiamondStoreBuyOrder")]
    public partial class MSG_SC_DiamondStoreBuyOrder : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds ret, id, cp_order_id and a repeated string sdk_params.
        /// </summary>
        public MSG_SC_DiamondStoreBuyOrder() {}

        private global::proto.ErrorCode? _ret;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.ErrorCode ret
        {
            get { return _ret ?? default(global::proto.ErrorCode); }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            set { if (value == (_ret == null)) _ret = value ? this.ret : (global::proto.ErrorCode?)null; }
        }
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        private int? _id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

        /// <summary>
        /// Each string entry is its own length-delimited record under key 0x22. An empty string
        /// entry is still written as 22 00 and kept as an element, and element order is preserved.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _sdk_params = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(4, Name=@"sdk_params", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> sdk_params
        {
            get { return _sdk_params; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_DrawCardBuy")]
    public partial class MSG_SC_DrawCardBuy : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds ret, two optional bools, a DrawType enum and a repeated DrawCardResult list.
        /// </summary>
        public MSG_SC_DrawCardBuy() {}

        private global::proto.ErrorCode? _ret;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.ErrorCode ret
        {
            get { return _ret ?? default(global::proto.ErrorCode); }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            set { if (value == (_ret == null)) _ret = value ? this.ret : (global::proto.ErrorCode?)null; }
        }
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        private bool? _diamond_draw;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"diamond_draw", DataFormat = global::ProtoBuf.DataFormat.Default)]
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

        private bool? _hero_draw;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hero_draw", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
        /// draw_type is tag 4 here but tag 1 in MSG_SC_DrawResult, so the same name maps to
        /// different keys in the two messages.
        /// </summary>
        private global::proto.DrawType? _draw_type;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"draw_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

        /// <summary>
        /// Results are appended in wire order, one length-prefixed record each, under key 0x2A.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::proto.DrawCardResult> _results = new global::System.Collections.Generic.List<global::proto.DrawCardResult>();
        [global::ProtoBuf.ProtoMember(5, Name=@"results", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.DrawCardResult> results
        {
            get { return _results; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_DrawCardLuckyBoxGet")]
    public partial class MSG_SC_DrawCardLuckyBoxGet : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Only ret. Merging new bytes into a reused instance overwrites ret only if those bytes
        /// carry tag 1; otherwise the old value stays.
        /// </summary>
        public MSG_SC_DrawCardLuckyBoxGet() {}

        private global::proto.ErrorCode? _ret;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.ErrorCode ret
        {
            get { return _ret ?? default(global::proto.ErrorCode); }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            set { if (value == (_ret == null)) _ret = value ? this.ret : (global::proto.ErrorCode?)null; }
        }
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_DrawResult")]
    public partial class MSG_SC_DrawResult : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds draw_type, a repeated DrawAward list and an int activity_id.
        /// </summary>
        public MSG_SC_DrawResult() {}

        private global::proto.DrawType? _draw_type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"draw_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

        private readonly global::System.Collections.Generic.List<global::proto.DrawAward> _awards = new global::System.Collections.Generic.List<global::proto.DrawAward>();
        [global::ProtoBuf.ProtoMember(2, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.DrawAward> awards
        {
            get { return _awards; }
        }

        private int? _activity_id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"activity_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        private bool ShouldSerializeactivity_id() { return activity_idSpecified; }
        private void Resetactivity_id() { activity_idSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_EnterGameFinish")]
    public partial class MSG_SC_EnterGameFinish : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A bool reconnect at tag 1 and an int step_id at tag 3. A reconnect that reads false
        /// cannot be told from an omitted flag without reconnectSpecified.
        /// </summary>
        public MSG_SC_EnterGameFinish() {}

        private bool? _reconnect;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reconnect", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool reconnect
        {
            get { return _reconnect ?? default(bool); }
            set { _reconnect = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reconnectSpecified
        {
            get { return _reconnect != null; }
            set { if (value == (_reconnect == null)) _reconnect = value ? this.reconnect : (bool?)null; }
        }
        private bool ShouldSerializereconnect() { return reconnectSpecified; }
        private void Resetreconnect() { reconnectSpecified = false; }

        /// <summary>
        /// Key (3&lt;&lt;3)|0 = 0x18.
        /// </summary>
        private int? _step_id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"step_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int step_id
        {
            get { return _step_id ?? default(int); }
            set { _step_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool step_idSpecified
        {
            get { return _step_id != null; }
            set { if (value == (_step_id == null)) _step_id = value ? this.step_id : (int?)null; }
        }
        private bool ShouldSerializestep_id() { return step_idSpecified; }
        private void Resetstep_id() { step_idSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_EquipCast")]
    public partial class MSG_SC_EquipCast : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Carries ret only. Its Specified, ShouldSerialize and Reset trio behaves exactly as in
        /// MSG_SC_AchieveRespectOnekey.
        /// </summary>
        public MSG_SC_EquipCast() {}

        private global::proto.ErrorCode? _ret;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.ErrorCode ret
        {
            get { return _ret ?? default(global::proto.ErrorCode); }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            set { if (value == (_ret == null)) _ret = value ? this.ret : (global::proto.ErrorCode?)null; }
        }
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_EquipItemOper")]
    public partial class MSG_SC_EquipItemOper : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds ret, an EquipItemOperType type and a repeated uint list of indexes.
        /// </summary>
        public MSG_SC_EquipItemOper() {}

        private global::proto.ErrorCode? _ret;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.ErrorCode ret
        {
            get { return _ret ?? default(global::proto.ErrorCode); }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            set { if (value == (_ret == null)) _ret = value ? this.ret : (global::proto.ErrorCode?)null; }
        }
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        private global::proto.EquipItemOperType? _type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.EquipItemOperType type
        {
            get { return _type ?? default(global::proto.EquipItemOperType); }
            set { _type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool typeSpecified
        {
            get { return _type != null; }
            set { if (value == (_type == null)) _type = value ? this.type : (global::proto.EquipItemOperType?)null; }
        }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

        /// <summary>
        /// Unpacked uint entries. Duplicates and any order are kept exactly as written, since
        /// nothing here sorts or removes entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _success_item_indexs = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(3, Name=@"success_item_indexs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> success_item_indexs
        {
            get { return _success_item_indexs; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_EquipMelt")]
    public partial class MSG_SC_EquipMelt : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Another ret-only reply, distinct from the others only by its contract name.
        /// </summary>
        public MSG_SC_EquipMelt() {}

        private global::proto.ErrorCode? _ret;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.ErrorCode ret
        {
            get { return _ret ?? default(global::proto.ErrorCode); }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            set { if (value == (_ret == null)) _ret = value ? this.ret : (global::proto.ErrorCode?)null; }
        }
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_ExpUse")]
    public partial class MSG_SC_ExpUse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A ret-only reply. An absent ret reads as the enum's zero value, just as an explicitly
        /// sent zero does.
        /// </summary>
        public MSG_SC_ExpUse() {}

        private global::proto.ErrorCode? _ret;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.ErrorCode ret
        {
            get { return _ret ?? default(global::proto.ErrorCode); }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            set { if (value == (_ret == null)) _ret = value ? this.ret : (global::proto.ErrorCode?)null; }
        }
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_ExploreInfo")]
    public partial class MSG_SC_ExploreInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds version, three lists of byte arrays, two lists of stage records, an int
        /// sweep_times and an int next_sweep_reset_time.
        /// </summary>
        public MSG_SC_ExploreInfo() {}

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
            set { if (value == (_version == null)) _version = value ? this.version : (uint?)null; }
        }
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        /// <summary>
        /// A list of byte[]: each element is a separate length-delimited record under key 0x12. The
        /// list's length is the number of arrays, and each array carries its own length. An empty
        /// array entry is still a present element.
        /// </summary>
        private readonly global::System.Collections.Generic.List<byte[]> _stage_status = new global::System.Collections.Generic.List<byte[]>();
        [global::ProtoBuf.ProtoMember(2, Name=@"stage_status", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<byte[]> stage_status
        {
            get { return _stage_status; }
        }

        private readonly global::System.Collections.Generic.List<global::proto.ExploreDayTimesLimitedStageInfo> _day_times_limited_stages = new global::System.Collections.Generic.List<global::proto.ExploreDayTimesLimitedStageInfo>();
        [global::ProtoBuf.ProtoMember(3, Name=@"day_times_limited_stages", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.ExploreDayTimesLimitedStageInfo> day_times_limited_stages
        {
            get { return _day_times_limited_stages; }
        }

        private readonly global::System.Collections.Generic.List<global::proto.ExploreTimeLimitStageInfo> _time_limit_stages = new global::System.Collections.Generic.List<global::proto.ExploreTimeLimitStageInfo>();
        [global::ProtoBuf.ProtoMember(4, Name=@"time_limit_stages", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.ExploreTimeLimitStageInfo> time_limit_stages
        {
            get { return _time_limit_stages; }
        }

        /// <summary>
        /// Same list-of-arrays shape at tag 5. Index i here and index i in stage_status are not
        /// tied together by this class.
        /// </summary>
        private readonly global::System.Collections.Generic.List<byte[]> _map_award_flag = new global::System.Collections.Generic.List<byte[]>();
        [global::ProtoBuf.ProtoMember(5, Name=@"map_award_flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<byte[]> map_award_flag
        {
            get { return _map_award_flag; }
        }

        private int? _sweep_times;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"sweep_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sweep_times
        {
            get { return _sweep_times ?? default(int); }
            set { _sweep_times = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool sweep_timesSpecified
        {
            get { return _sweep_times != null; }
            set { if (value == (_sweep_times == null)) _sweep_times = value ? this.sweep_times : (int?)null; }
        }
        private bool ShouldSerializesweep_times() { return sweep_timesSpecified; }
        private void Resetsweep_times() { sweep_timesSpecified = false; }

        private readonly global::System.Collections.Generic.List<byte[]> _map_enter_flag = new global::System.Collections.Generic.List<byte[]>();
        [global::ProtoBuf.ProtoMember(7, Name=@"map_enter_flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<byte[]> map_enter_flag
        {
            get { return _map_enter_flag; }
        }

        private int? _next_sweep_reset_time;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"next_sweep_reset_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int next_sweep_reset_time
        {
            get { return _next_sweep_reset_time ?? default(int); }
            set { _next_sweep_reset_time = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool next_sweep_reset_timeSpecified
        {
            get { return _next_sweep_reset_time != null; }
            set { if (value == (_next_sweep_reset_time == null)) _next_sweep_reset_time = value ? this.next_sweep_reset_time : (int?)null; }
        }
        private bool ShouldSerializenext_sweep_reset_time() { return next_sweep_reset_timeSpecified; }
        private void Resetnext_sweep_reset_time() { next_sweep_reset_timeSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_ExploreSyn")]
    public partial class MSG_SC_ExploreSyn : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds version, a byte[] syn_flag, a repeated ExploreStageSynInfo list, sweep_times and
        /// next_sweep_reset_time. The last two sit at tags 4 and 5 here, but at 6 and 8 in
        /// MSG_SC_ExploreInfo.
        /// </summary>
        public MSG_SC_ExploreSyn() {}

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
            set { if (value == (_version == null)) _version = value ? this.version : (uint?)null; }
        }
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        /// <summary>
        /// A single byte[] rather than a list, null when absent. Its getter may hand back null, so
        /// callers must check before indexing into it.
        /// </summary>
        private byte[] _syn_flag;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"syn_flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] syn_flag
        {
            get { return _syn_flag ?? default(byte[]); }
            set { _syn_flag = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool syn_flagSpecified
        {
            get { return _syn_flag != null; }
            set { if (value == (_syn_flag == null)) _syn_flag = value ? this.syn_flag : (byte[])null; }
        }
        private bool ShouldSerializesyn_flag() { return syn_flagSpecified; }
        private void Resetsyn_flag() { syn_flagSpecified = false; }

        private readonly global::System.Collections.Generic.List<global::proto.ExploreStageSynInfo> _stages = new global::System.Collections.Generic.List<global::proto.ExploreStageSynInfo>();
        [global::ProtoBuf.ProtoMember(3, Name=@"stages", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.ExploreStageSynInfo> stages
        {
            get { return _stages; }
        }

        private int? _sweep_times;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sweep_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sweep_times
        {
            get { return _sweep_times ?? default(int); }
            set { _sweep_times = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool sweep_timesSpecified
        {
            get { return _sweep_times != null; }
            set { if (value == (_sweep_times == null)) _sweep_times = value ? this.sweep_times : (int?)null; }
        }
        private bool ShouldSerializesweep_times() { return sweep_timesSpecified; }
        private void Resetsweep_times() { sweep_timesSpecified = false; }

        private int? _next_sweep_reset_time;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"next_sweep_reset_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int next_sweep_reset_time
        {
            get { return _next_sweep_reset_time ?? default(int); }
            set { _next_sweep_reset_time = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool next_sweep_reset_timeSpecified
        {
            get { return _next_sweep_reset_time != null; }
            set { if (value == (_next_sweep_reset_time == null)) _next_sweep_reset_time = value ? this.next_sweep_reset_time : (int?)null; }
        }
        private bool ShouldSerializenext_sweep_reset_time() { return next_sweep_reset_timeSpecified; }
        private void Resetnext_sweep_reset_time() { next_sweep_reset_timeSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GSLogin")]
    public partial class MSG_SC_GSLogin : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds ret, session_id, has_char, a string msg, enable_charge, a string announce_env,
        /// enable_sn, enable_month_card, enable_kefu and kick_timeout, each optional and
        /// independent.
        /// </summary>
        public MSG_SC_GSLogin() {}

        private global::proto.ErrorCode? _ret;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.ErrorCode ret
        {
            get { return _ret ?? default(global::proto.ErrorCode); }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            set { if (value == (_ret == null)) _ret = value ? this.ret : (global::proto.ErrorCode?)null; }
        }
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        /// <summary>
        /// A uint session_id, which reads 0 both when absent and when a 0 was sent.
        /// </summary>
        private uint? _session_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"session_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint session_id
        {
            get { return _session_id ?? default(uint); }
            set { _session_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool session_idSpecified
        {
            get { return _session_id != null; }
            set { if (value == (_session_id == null)) _session_id = value ? this.session_id : (uint?)null; }
        }
        private bool ShouldSerializesession_id() { return session_idSpecified; }
        private void Resetsession_id() { session_idSpecified = false; }

        private bool? _has_char;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"has_char", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool has_char
        {
            get { return _has_char ?? default(bool); }
            set { _has_char = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool has_charSpecified
        {
            get { return _has_char != null; }
            set { if (value == (_has_char == null)) _has_char = value ? this.has_char : (bool?)null; }
        }
        private bool ShouldSerializehas_char() { return has_charSpecified; }
        private void Resethas_char() { has_charSpecified = false; }

        private string _msg;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string msg
        {
            get { return _msg ?? ""; }
            set { _msg = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool msgSpecified
        {
            get { return _msg != null; }
            set { if (value == (_msg == null)) _msg = value ? this.msg : (string)null; }
        }
        private bool ShouldSerializemsg() { return msgSpecified; }
        private void Resetmsg() { msgSpecified = false; }

        /// <summary>
        /// The four enable_ bools are independent optional flags. An omitted flag reads false,
        /// exactly like a sent false.
        /// </summary>
        private bool? _enable_charge;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"enable_charge", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool enable_charge
        {
            get { return _enable_charge ?? default(bool); }
            set { _enable_charge = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool enable_chargeSpecified
        {
            get { return _enable_charge != null; }
            set { if (value == (_enable_charge == null)) _enable_charge = value ? this.enable_charge : (bool?)null; }
        }
        private bool ShouldSerializeenable_charge() { return enable_chargeSpecified; }
        private void Resetenable_charge() { enable_chargeSpecified = false; }

        /// <summary>
        /// A second string field using the same null-backed storage. Its getter never returns null,
        /// and announce_envSpecified reports whether it arrived.
        /// </summary>
        private string _announce_env;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"announce_env", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string announce_env
        {
            get { return _announce_env ?? ""; }
            set { _announce_env = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool announce_envSpecified
        {
            get { return _announce_env != null; }
            set { if (value == (_announce_env == null)) _announce_env = value ? this.announce_env : (string)null; }
        }
        private bool ShouldSerializeannounce_env() { return announce_envSpecified; }
        private void Resetannounce_env() { announce_envSpecified = false; }

        private bool? _enable_sn;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"enable_sn", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool enable_sn
        {
            get { return _enable_sn ?? default(bool); }
            set { _enable_sn = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool enable_snSpecified
        {
            get { return _enable_sn != null; }
            set { if (value == (_enable_sn == null)) _enable_sn = value ? this.enable_sn : (bool?)null; }
        }
        private bool ShouldSerializeenable_sn() { return enable_snSpecified; }
        private void Resetenable_sn() { enable_snSpecified = false; }

        private bool? _enable_month_card;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"enable_month_card", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool enable_month_card
        {
            get { return _enable_month_card ?? default(bool); }
            set { _enable_month_card = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool enable_month_cardSpecified
        {
            get { return _enable_month_card != null; }
            set { if (value == (_enable_month_card == null)) _enable_month_card = value ? this.enable_month_card : (bool?)null; }
        }
        private bool ShouldSerializeenable_month_card() { return enable_month_cardSpecified; }
        private void Resetenable_month_card() { enable_month_cardSpecified = false; }

        private bool? _enable_kefu;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"enable_kefu", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool enable_kefu
        {
            get { return _enable_kefu ?? default(bool); }
            set { _enable_kefu = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool enable_kefuSpecified
        {
            get { return _enable_kefu != null; }
            set { if (value == (_enable_kefu == null)) _enable_kefu = value ? this.enable_kefu : (bool?)null; }
        }
        private bool ShouldSerializeenable_kefu() { return enable_kefuSpecified; }
        private void Resetenable_kefu() { enable_kefuSpecified = false; }

        /// <summary>
        /// An int at tag 10, key 0x50. Negative values fit the type and cost ten varint bytes.
        /// </summary>
        private int? _kick_timeout;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"kick_timeout", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int kick_timeout
        {
            get { return _kick_timeout ?? default(int); }
            set { _kick_timeout = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool kick_timeoutSpecified
        {
            get { return _kick_timeout != null; }
            set { if (value == (_kick_timeout == null)) _kick_timeout = value ? this.kick_timeout : (int?)null; }
        }
        private bool ShouldSerializekick_timeout() { return kick_timeoutSpecified; }
        private void Resetkick_timeout() { kick_timeoutSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GSReset")]
    public partial class MSG_SC_GSReset : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Declares no fields. An instance writes nothing unless its extension object holds unknown
        /// fields, so the message type itself is the whole payload.
        /// </summary>
        public MSG_SC_GSReset() {}

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GetVipRedPacket")]
    public partial class MSG_SC_GetVipRedPacket : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A ret-only reply whose Specified flag starts false on a new instance.
        /// </summary>
        public MSG_SC_GetVipRedPacket() {}

        private global::proto.ErrorCode? _ret;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.ErrorCode ret
        {
            get { return _ret ?? default(global::proto.ErrorCode); }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            set { if (value == (_ret == null)) _ret = value ? this.ret : (global::proto.ErrorCode?)null; }
        }
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GoblinStoreBuy")]
    public partial class MSG_SC_GoblinStoreBuy : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A ret-only reply. Assigning ret any value, the enum's zero included, makes it present.
        /// </summary>
        public MSG_SC_GoblinStoreBuy() {}

        private global::proto.ErrorCode? _ret;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.ErrorCode ret
        {
            get { return _ret ?? default(global::proto.ErrorCode); }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            set { if (value == (_ret == null)) _ret = value ? this.ret : (global::proto.ErrorCode?)null; }
        }
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GoblinStoreRefresh")]
    public partial class MSG_SC_GoblinStoreRefresh : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A ret-only reply; Resetret clears it back to an empty message.
        /// </summary>
        public MSG_SC_GoblinStoreRefresh() {}

        private global::proto.ErrorCode? _ret;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.ErrorCode ret
        {
            get { return _ret ?? default(global::proto.ErrorCode); }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            set { if (value == (_ret == null)) _ret = value ? this.ret : (global::proto.ErrorCode?)null; }
        }
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GuildApplicantAccept")]
    public partial class MSG_SC_GuildApplicantAccept : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A repeated ulong list and a repeated GuildMemberInfo list. The class does not check that
        /// the two have equal lengths.
        /// </summary>
        public MSG_SC_GuildApplicantAccept() {}

        /// <summary>
        /// A ulong with TwosComplement is an unsigned varint. Values at or above 2^63 take ten
        /// bytes, and small ones take as little as one.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ulong> _applicant_guid = new global::System.Collections.Generic.List<ulong>();
        [global::ProtoBuf.ProtoMember(1, Name=@"applicant_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<ulong> applicant_guid
        {
            get { return _applicant_guid; }
        }

        private readonly global::System.Collections.Generic.List<global::proto.GuildMemberInfo> _member_info = new global::System.Collections.Generic.List<global::proto.GuildMemberInfo>();
        [global::ProtoBuf.ProtoMember(2, Name=@"member_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.GuildMemberInfo> member_info
        {
            get { return _member_info; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GuildApplicantClear")]
    public partial class MSG_SC_GuildApplicantClear : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// No fields, so like MSG_SC_GSReset its body is empty on the wire.
        /// </summary>
        public MSG_SC_GuildApplicantClear() {}

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GuildApplyJoin")]
    public partial class MSG_SC_GuildApplyJoin : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// An optional int guild_id and a repeated GuildInfo list at tag 2.
        /// </summary>
        public MSG_SC_GuildApplyJoin() {}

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

        private readonly global::System.Collections.Generic.List<global::proto.GuildInfo> _guild_list = new global::System.Collections.Generic.List<global::proto.GuildInfo>();
        [global::ProtoBuf.ProtoMember(2, Name=@"guild_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.GuildInfo> guild_list
        {
            get { return _guild_list; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GuildApplyList")]
    public partial class MSG_SC_GuildApplyList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A repeated GuildApplyInfo list at tag 1 and an int member_count at tag 2. member_count
        /// is sent separately and is not derived from the list.
        /// </summary>
        public MSG_SC_GuildApplyList() {}

        private readonly global::System.Collections.Generic.List<global::proto.GuildApplyInfo> _apply_list = new global::System.Collections.Generic.List<global::proto.GuildApplyInfo>();
        [global::ProtoBuf.ProtoMember(1, Name=@"apply_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.GuildApplyInfo> apply_list
        {
            get { return _apply_list; }
        }

        private int? _member_count;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"member_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int member_count
        {
            get { return _member_count ?? default(int); }
            set { _member_count = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool member_countSpecified
        {
            get { return _member_count != null; }
            set { if (value == (_member_count == null)) _member_count = value ? this.member_count : (int?)null; }
        }
        private bool ShouldSerializemember_count() { return member_countSpecified; }
        private void Resetmember_count() { member_countSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GuildCreate")]
    public partial class MSG_SC_GuildCreate : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds an int id and a string name. The string getter returns an empty string when the
        /// name is absent, and nameSpecified tells the cases apart.
        /// </summary>
        public MSG_SC_GuildCreate() {}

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

        private string _name;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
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

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GuildMemberInfoSyn")]
    public partial class MSG_SC_GuildMemberInfoSyn : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// One repeated GuildMemberInfo list at tag 1.
        /// </summary>
        public MSG_SC_GuildMemberInfoSyn() {}

        private readonly global::System.Collections.Generic.List<global::proto.GuildMemberInfo> _member_list = new global::System.Collections.Generic.List<global::proto.GuildMemberInfo>();
        [global::ProtoBuf.ProtoMember(1, Name=@"member_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.GuildMemberInfo> member_list
        {
            get { return _member_list; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GuildSetting")]
    public partial class MSG_SC_GuildSetting : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A GuildJoinCondition enum and an int join_level_limit, each optional with its own
        /// presence flag.
        /// </summary>
        public MSG_SC_GuildSetting() {}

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

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_GuildSynInfo")]
    public partial class MSG_SC_GuildSynInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds version, a ulong guild_guid, coin, store_refresh_times, a byte[] at tag 5, and two
        /// messages nested inside this class, BaseInfo and MissionInfo, at tags 6 and 7.
        /// </summary>
        public MSG_SC_GuildSynInfo() {}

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
            set { if (value == (_version == null)) _version = value ? this.version : (uint?)null; }
        }
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        /// <summary>
        /// A ulong sent as a varint. guild_guid reads 0 when absent, and guild_guidSpecified is the
        /// way to know whether one was sent.
        /// </summary>
        private ulong? _guild_guid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"guild_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong guild_guid
        {
            get { return _guild_guid ?? default(ulong); }
            set { _guild_guid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool guild_guidSpecified
        {
            get { return _guild_guid != null; }
            set { if (value == (_guild_guid == null)) _guild_guid = value ? this.guild_guid : (ulong?)null; }
        }
        private bool ShouldSerializeguild_guid() { return guild_guidSpecified; }
        private void Resetguild_guid() { guild_guidSpecified = false; }

        private int? _coin;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"coin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int coin
        {
            get { return _coin ?? default(int); }
            set { _coin = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool coinSpecified
        {
            get { return _coin != null; }
            set { if (value == (_coin == null)) _coin = value ? this.coin : (int?)null; }
        }
        private bool ShouldSerializecoin() { return coinSpecified; }
        private void Resetcoin() { coinSpecified = false; }

        private int? _store_refresh_times;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"store_refresh_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int store_refresh_times
        {
            get { return _store_refresh_times ?? default(int); }
            set { _store_refresh_times = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool store_refresh_timesSpecified
        {
            get { return _store_refresh_times != null; }
            set { if (value == (_store_refresh_times == null)) _store_refresh_times = value ? this.store_refresh_times : (int?)null; }
        }
        private bool ShouldSerializestore_refresh_times() { return store_refresh_timesSpecified; }
        private void Resetstore_refresh_times() { store_refresh_timesSpecified = false; }

        private byte[] _store_goods_bug_flag;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"store_goods_bug_flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] store_goods_bug_flag
        {
            get { return _store_goods_bug_flag ?? default(byte[]); }
            set { _store_goods_bug_flag = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool store_goods_bug_flagSpecified
        {
            get { return _store_goods_bug_flag != null; }
            set { if (value == (_store_goods_bug_flag == null)) _store_goods_bug_flag = value ? this.store_goods_bug_flag : (byte[])null; }
        }
        private bool ShouldSerializestore_goods_bug_flag() { return store_goods_bug_flagSpecified; }
        private void Resetstore_goods_bug_flag() { store_goods_bug_flagSpecified = false; }

        /// <summary>
        /// Its type is nested in this class. null means the sender did not include it, so callers
        /// check for null before reading guild_level.
        /// </summary>
        private global::proto.MSG_SC_GuildSynInfo.BaseInfo _base_info = null;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"base_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.MSG_SC_GuildSynInfo.BaseInfo base_info
        {
            get { return _base_info; }
            set { _base_info = value; }
        }

        /// <summary>
        /// The second nested sub-message, absent independently of base_info.
        /// </summary>
        private global::proto.MSG_SC_GuildSynInfo.MissionInfo _mission_info = null;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"mission_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.MSG_SC_GuildSynInfo.MissionInfo mission_info
        {
            get { return _mission_info; }
            set { _mission_info = value; }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BaseInfo")]
        public partial class BaseInfo : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// A nested contract with its own tag space, so its tag 1 is unrelated to the outer
            /// message's tag 1. It is written inside the outer key 0x32 as a length-prefixed body.
            /// </summary>
            public BaseInfo() {}

            private int? _guild_level;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guild_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int guild_level
            {
                get { return _guild_level ?? default(int); }
                set { _guild_level = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool guild_levelSpecified
            {
                get { return _guild_level != null; }
                set { if (value == (_guild_level == null)) _guild_level = value ? this.guild_level : (int?)null; }
            }
            private bool ShouldSerializeguild_level() { return guild_levelSpecified; }
            private void Resetguild_level() { guild_levelSpecified = false; }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MissionInfo")]
        public partial class MissionInfo : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// MissionInfo declares only have_mission_hint at tag 2. Bytes under any other tag go
            /// into this nested class's own extension object.
            /// </summary>
            public MissionInfo() {}

            private bool? _have_mission_hint;
            /// <summary>
            /// Key (2&lt;&lt;3)|0 = 0x10 inside the nested body.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"have_mission_hint", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public bool have_mission_hint
            {
                get { return _have_mission_hint ?? default(bool); }
                set { _have_mission_hint = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool have_mission_hintSpecified
            {
                get { return _have_mission_hint != null; }
                set { if (value == (_have_mission_hint == null)) _have_mission_hint = value ? this.have_mission_hint : (bool?)null; }
            }
            private bool ShouldSerializehave_mission_hint() { return have_mission_hintSpecified; }
            private void Resethave_mission_hint() { have_mission_hintSpecified = false; }

            /// <summary>
            /// Each nested class carries its own extension field, separate from the outer
            /// message's.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// The outer message's extension store. Unknown tags inside base_info or mission_info go to
        /// the nested objects, not here.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_IslandStoreBuy")]
    public partial class MSG_SC_IslandStoreBuy : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A ret-only reply under its own contract name.
        /// </summary>
        public MSG_SC_IslandStoreBuy() {}

        private global::proto.ErrorCode? _ret;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.ErrorCode ret
        {
            get { return _ret ?? default(global::proto.ErrorCode); }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            set { if (value == (_ret == null)) _ret = value ? this.ret : (global::proto.ErrorCode?)null; }
        }
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_IslandStoreRefresh")]
    public partial class MSG_SC_IslandStoreRefresh : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A ret-only reply with the same field set as MSG_SC_IslandStoreBuy.
        /// </summary>
        public MSG_SC_IslandStoreRefresh() {}

        private global::proto.ErrorCode? _ret;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.ErrorCode ret
        {
            get { return _ret ?? default(global::proto.ErrorCode); }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            set { if (value == (_ret == null)) _ret = value ? this.ret : (global::proto.ErrorCode?)null; }
        }
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_Kick")]
    public partial class MSG_SC_Kick : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds a KickType enum, a string msg and a bool enable_change_account.
        /// </summary>
        public MSG_SC_Kick() {}

        private global::proto.KickType? _type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.KickType type
        {
            get { return _type ?? default(global::proto.KickType); }
            set { _type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool typeSpecified
        {
            get { return _type != null; }
            set { if (value == (_type == null)) _type = value ? this.type : (global::proto.KickType?)null; }
        }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

        private string _msg;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string msg
        {
            get { return _msg ?? ""; }
            set { _msg = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool msgSpecified
        {
            get { return _msg != null; }
            set { if (value == (_msg == null)) _msg = value ? this.msg : (string)null; }
        }
        private bool ShouldSerializemsg() { return msgSpecified; }
        private void Resetmsg() { msgSpecified = false; }

        /// <summary>
        /// An omitted enable_change_account reads false, so enable_change_accountSpecified is the
        /// only sign of whether a value was actually sent.
        /// </summary>
        private bool? _enable_change_account;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"enable_change_account", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool enable_change_account
        {
            get { return _enable_change_account ?? default(bool); }
            set { _enable_change_account = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool enable_change_accountSpecified
        {
            get { return _enable_change_account != null; }
            set { if (value == (_enable_change_account == null)) _enable_change_account = value ? this.enable_change_account : (bool?)null; }
        }
        private bool ShouldSerializeenable_change_account() { return enable_change_accountSpecified; }
        private void Resetenable_change_account() { enable_change_accountSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_KinglyOrderOpen")]
    public partial class MSG_SC_KinglyOrderOpen : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// One optional int event_id at tag 1, which reads 0 when omitted.
        /// </summary>
        public MSG_SC_KinglyOrderOpen() {}

        private int? _event_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"event_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int event_id
        {
            get { return _event_id ?? default(int); }
            set { _event_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool event_idSpecified
        {
            get { return _event_id != null; }
            set { if (value == (_event_id == null)) _event_id = value ? this.event_id : (int?)null; }
        }
        private bool ShouldSerializeevent_id() { return event_idSpecified; }
        private void Resetevent_id() { event_idSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
