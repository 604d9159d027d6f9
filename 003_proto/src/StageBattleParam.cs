/*
 * Defines the protobuf-net message StageBattleParam: four scalar fields plus seven optional nested
 * messages (explore, activity, arena, mission, tbay, force_war, infinite), each a nested contract
 * class. Every scalar keeps its value in a nullable backing field, so "never assigned" differs
 * from "assigned the default". The getter hides the null behind a default value, while the
 * ...Specified property and the ShouldSerialize.../Reset... pair expose and clear that presence.
 * protobuf-net consults ShouldSerialize... when writing, so only assigned scalars and non-null
 * nested messages reach the wire. Each class also keeps an extension object so unknown fields
 * survive a read-then-write round trip.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace proto
{

    /// <summary>
    /// Implementing IExtensible lets protobuf-net hand fields it does not recognise to
    /// GetExtensionObject instead of discarding them; the contract Name is the message name
    /// protobuf-net reports for this type, for example when generating a .proto schema.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageBattleParam")]
    public class StageBattleParam : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null means stage_type was never assigned, or was read from a message that lacked field
        /// 1; stage_typeSpecified reports exactly this null check.
        /// </summary>
        private StageType? _stage_type;

        /// <summary>
        /// Field 1, encoded as a plain varint of the enum's integer value (TwosComplement, not
        /// ZigZag).
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"stage_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public StageType stage_type
       {
            // An unset field reads as STAGE_TYPE_INVALID, so a missing field and an explicitly
            // stored STAGE_TYPE_INVALID look identical through this getter; only
            // stage_typeSpecified tells them apart.
            get { return _stage_type ?? StageType.STAGE_TYPE_INVALID; }
            // Any assignment, even of STAGE_TYPE_INVALID, marks the field present, so it will be
            // serialized.
            set { _stage_type = value; }
        }
        /// <summary>
        /// XmlIgnore keeps XmlSerializer from emitting this flag as data, and Browsable(false)
        /// hides it from property grids; it is presence bookkeeping, not message content.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool stage_typeSpecified
        {
            get { return _stage_type != null; }
            // Acts only when the request changes presence. With _stage_type null, setting true
            // stores this.stage_type, which is STAGE_TYPE_INVALID, making the default explicit;
            // with a value present, setting false nulls it. Setting true on a present field, or
            // false on an absent one, does nothing, so an existing value is never overwritten.
            set { if (value == (_stage_type == null)) _stage_type = value ? this.stage_type : (StageType?)null; }
        }
        /// <summary>
        /// protobuf-net finds this private method through the ShouldSerialize-plus-member-name
        /// pattern and skips field 1 when it returns false, so the method name must track the
        /// property name exactly.
        /// </summary>
        private bool ShouldSerializestage_type() { return stage_typeSpecified; }
        /// <summary>
        /// Follows the System.ComponentModel Reset convention: clearing presence makes the getter
        /// fall back to STAGE_TYPE_INVALID and stops the field from being written.
        /// </summary>
        private void Resetstage_type() { stage_typeSpecified = false; }

        /// <summary>
        /// Field 2 uses the same presence pattern; absent reads as 0, so a stage_id of 0 is
        /// distinguishable from a missing one only via stage_idSpecified.
        /// </summary>
        private int? _stage_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"stage_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int stage_id
        {
            get { return _stage_id ?? default(int); }
            // Assigning 0 still marks stage_id present; field 2 is then written as its tag byte
            // followed by a single zero byte.
            set { _stage_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool stage_idSpecified
        {
            get { return _stage_id != null; }
            set { if (value == (_stage_id == null)) _stage_id = value ? this.stage_id : (int?)null; }
        }
        private bool ShouldSerializestage_id() { return stage_idSpecified; }
        private void Resetstage_id() { stage_idSpecified = false; }

        /// <summary>
        /// Field 3 is unsigned; TwosComplement encodes it as a plain varint, so values up to 127
        /// take one byte and uint.MaxValue takes five.
        /// </summary>
        private uint? _star_flag;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"star_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint star_flag
        {
            get { return _star_flag ?? default(uint); }
            set { _star_flag = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool star_flagSpecified
        {
            get { return _star_flag != null; }
            // As with stage_typeSpecified, turning this on for an absent field stores 0
            // explicitly, so field 3 is then written with value zero.
            set { if (value == (_star_flag == null)) _star_flag = value ? this.star_flag : (uint?)null; }
        }
        private bool ShouldSerializestar_flag() { return star_flagSpecified; }
        private void Resetstar_flag() { star_flagSpecified = false; }

        private bool? _is_first_finish;
        /// <summary>
        /// Field 4 uses the default bool format, a one-byte varint of 0 or 1; an explicitly
        /// assigned false is still written, because presence rather than value drives
        /// ShouldSerializeis_first_finish.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"is_first_finish", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_first_finish
        {
            get { return _is_first_finish ?? default(bool); }
            set { _is_first_finish = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool is_first_finishSpecified
        {
            get { return _is_first_finish != null; }
            // Same transition rule as the other Specified setters: on an absent field, true stores
            // false explicitly rather than leaving it unset.
            set { if (value == (_is_first_finish == null)) _is_first_finish = value ? this.is_first_finish : (bool?)null; }
        }
        private bool ShouldSerializeis_first_finish() { return is_first_finishSpecified; }
        private void Resetis_first_finish() { is_first_finishSpecified = false; }

        /// <summary>
        /// Nested messages use plain reference fields instead of the nullable pattern: null means
        /// absent, and there is no Specified flag or ShouldSerialize method for them.
        /// </summary>
        private ExploreCache _explore = null;
        /// <summary>
        /// The nested messages occupy field numbers 10 through 16; these numbers, not the
        /// declaration order, define the wire layout, so they must stay stable to keep reading data
        /// written earlier.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired=false, Name=@"explore", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ExploreCache explore
        {
            // The getter never creates an instance, so callers must check for null before reading
            // the section or stage indices.
            get { return _explore; }
            // Assigning null removes the whole explore message from the output. Nothing in this
            // class links which nested cache is set to the value of stage_type, and several may be
            // set at once.
            set { _explore = value; }
        }

        /// <summary>
        /// Field 11; a null activity is omitted when writing, and reading a message without field
        /// 11 leaves it null.
        /// </summary>
        private ActivityCache _activity = null;
        [global::ProtoBuf.ProtoMember(11, IsRequired=false, Name=@"activity", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ActivityCache activity
        {
            get { return _activity; }
            set { _activity = value; }
        }

        /// <summary>
        /// Field 12, with the same null-means-absent rule; ArenaCache holds the rank values.
        /// </summary>
        private ArenaCache _arena = null;
        [global::ProtoBuf.ProtoMember(12, IsRequired=false, Name=@"arena", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ArenaCache arena
        {
            get { return _arena; }
            set { _arena = value; }
        }

        /// <summary>
        /// Field 13, null whenever no MissionCache was assigned or received.
        /// </summary>
        private MissionCache _mission = null;
        [global::ProtoBuf.ProtoMember(13, IsRequired=false, Name=@"mission", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public MissionCache mission
        {
            get { return _mission; }
            set { _mission = value; }
        }

        /// <summary>
        /// Field 14, holding a TBayCache when present.
        /// </summary>
        private TBayCache _tbay = null;
        [global::ProtoBuf.ProtoMember(14, IsRequired=false, Name=@"tbay", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public TBayCache tbay
        {
            get { return _tbay; }
            set { _tbay = value; }
        }

        /// <summary>
        /// Field 15, holding a ForceWarCache when present.
        /// </summary>
        private ForceWarCache _force_war = null;
        [global::ProtoBuf.ProtoMember(15, IsRequired=false, Name=@"force_war", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ForceWarCache force_war
        {
            get { return _force_war; }
            set { _force_war = value; }
        }

        /// <summary>
        /// Field 16, holding an InfiniteCache, the nested message with the most members.
        /// </summary>
        private InfiniteCache _infinite = null;
        [global::ProtoBuf.ProtoMember(16, IsRequired=false, Name=@"infinite", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public InfiniteCache infinite
        {
            get { return _infinite; }
            set { _infinite = value; }
        }

        /// <summary>
        /// Lazily holds data for any field number this contract does not declare, such as 5 through
        /// 9, so those fields can be written back out unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// protobuf-net passes createIfMissing true when it must store an unknown field during a
        /// read, and false when it only checks for stored extras during a write;
        /// Extensible.GetExtensionObject allocates into the ref field only in the first case.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        /// <summary>
        /// Nested contract for field 10. Unlike the other integer members in this file, which read
        /// as 0 when absent, its two index fields read as -1.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ExploreCache")]
        public class ExploreCache : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Null means section_index was neither assigned nor received.
            /// </summary>
            private int? _section_index;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"section_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int section_index
            {
                // Absent reads as -1, so 0 is a real index here; an explicit -1 and a missing
                // field are told apart only by section_indexSpecified.
                get { return _section_index ?? -1; }
                set { _section_index = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool section_indexSpecified
            {
                get { return _section_index != null; }
                // Turning the flag on when absent stores -1 explicitly, and because the format is
                // TwosComplement rather than ZigZag, that negative int32 becomes a ten-byte varint
                // on the wire.
                set { if (value == (_section_index == null)) _section_index = value ? this.section_index : (int?)null; }
            }
            private bool ShouldSerializesection_index() { return section_indexSpecified; }
            private void Resetsection_index() { section_indexSpecified = false; }

            /// <summary>
            /// Field 2 of ExploreCache; unlike the two indices, it reads as 0 when absent.
            /// </summary>
            private int? _map_type;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"map_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int map_type
            {
                get { return _map_type ?? default(int); }
                set { _map_type = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool map_typeSpecified
            {
                get { return _map_type != null; }
                set { if (value == (_map_type == null)) _map_type = value ? this.map_type : (int?)null; }
            }
            private bool ShouldSerializemap_type() { return map_typeSpecified; }
            private void Resetmap_type() { map_typeSpecified = false; }

            private int? _stage_index;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"stage_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int stage_index
            {
                // Absent reads as -1, matching section_index rather than the 0 default used by
                // map_type.
                get { return _stage_index ?? -1; }
                set { _stage_index = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool stage_indexSpecified
            {
                get { return _stage_index != null; }
                set { if (value == (_stage_index == null)) _stage_index = value ? this.stage_index : (int?)null; }
            }
            private bool ShouldSerializestage_index() { return stage_indexSpecified; }
            private void Resetstage_index() { stage_indexSpecified = false; }

            /// <summary>
            /// Each nested class keeps its own extension store, so unknown fields inside a nested
            /// message are preserved independently of those in the outer message.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Contract for field 11 with a single activity_id. An ActivityCache with nothing set has
        /// an empty body, yet it is still written as a present field 11 of two bytes: the tag and a
        /// zero length.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ActivityCache")]
        public class ActivityCache : global::ProtoBuf.IExtensible
        {
            private int? _activity_id;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"activity_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Contract for field 12; the three values are independent, and nothing here derives
        /// new_rank from old_rank or checks their order.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ArenaCache")]
        public class ArenaCache : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Absent reads as 0, so a missing old_rank and a stored 0 differ only via
            /// old_rankSpecified.
            /// </summary>
            private int? _old_rank;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"old_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int old_rank
            {
                get { return _old_rank ?? default(int); }
                set { _old_rank = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool old_rankSpecified
            {
                get { return _old_rank != null; }
                set { if (value == (_old_rank == null)) _old_rank = value ? this.old_rank : (int?)null; }
            }
            private bool ShouldSerializeold_rank() { return old_rankSpecified; }
            private void Resetold_rank() { old_rankSpecified = false; }

            private int? _new_rank;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"new_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int new_rank
            {
                get { return _new_rank ?? default(int); }
                set { _new_rank = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool new_rankSpecified
            {
                get { return _new_rank != null; }
                set { if (value == (_new_rank == null)) _new_rank = value ? this.new_rank : (int?)null; }
            }
            private bool ShouldSerializenew_rank() { return new_rankSpecified; }
            private void Resetnew_rank() { new_rankSpecified = false; }

            /// <summary>
            /// Field 3, stored and written as given with no range check, so a negative count is
            /// accepted and costs ten bytes on the wire.
            /// </summary>
            private int? _rank_award_num;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"rank_award_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int rank_award_num
            {
                get { return _rank_award_num ?? default(int); }
                set { _rank_award_num = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool rank_award_numSpecified
            {
                get { return _rank_award_num != null; }
                set { if (value == (_rank_award_num == null)) _rank_award_num = value ? this.rank_award_num : (int?)null; }
            }
            private bool ShouldSerializerank_award_num() { return rank_award_numSpecified; }
            private void Resetrank_award_num() { rank_award_numSpecified = false; }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Contract for field 13, carrying mission_type as a plain int rather than an enum, so any
        /// integer round-trips unchecked.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MissionCache")]
        public class MissionCache : global::ProtoBuf.IExtensible
        {
            private int? _mission_type;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"mission_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int mission_type
            {
                get { return _mission_type ?? default(int); }
                set { _mission_type = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool mission_typeSpecified
            {
                get { return _mission_type != null; }
                set { if (value == (_mission_type == null)) _mission_type = value ? this.mission_type : (int?)null; }
            }
            private bool ShouldSerializemission_type() { return mission_typeSpecified; }
            private void Resetmission_type() { mission_typeSpecified = false; }

            private int? _mission_id;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"mission_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
                set { if (value == (_mission_id == null)) _mission_id = value ? this.mission_id : (int?)null; }
            }
            private bool ShouldSerializemission_id() { return mission_idSpecified; }
            private void Resetmission_id() { mission_idSpecified = false; }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Contract for field 14, pairing an is_assist flag with assist_stage_id; the two are
        /// independent, so an id can be present while is_assist is absent or false.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TBayCache")]
        public class TBayCache : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// A one-byte varint bool: an explicitly assigned false is written, while an unassigned
            /// flag is omitted.
            /// </summary>
            private bool? _is_assist;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"is_assist", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public bool is_assist
            {
                get { return _is_assist ?? default(bool); }
                set { _is_assist = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool is_assistSpecified
            {
                get { return _is_assist != null; }
                set { if (value == (_is_assist == null)) _is_assist = value ? this.is_assist : (bool?)null; }
            }
            private bool ShouldSerializeis_assist() { return is_assistSpecified; }
            private void Resetis_assist() { is_assistSpecified = false; }

            private int? _assist_stage_id;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"assist_stage_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int assist_stage_id
            {
                get { return _assist_stage_id ?? default(int); }
                set { _assist_stage_id = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool assist_stage_idSpecified
            {
                get { return _assist_stage_id != null; }
                set { if (value == (_assist_stage_id == null)) _assist_stage_id = value ? this.assist_stage_id : (int?)null; }
            }
            private bool ShouldSerializeassist_stage_id() { return assist_stage_idSpecified; }
            private void Resetassist_stage_id() { assist_stage_idSpecified = false; }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Contract for field 15; both members are plain ints that read as 0 when absent.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ForceWarCache")]
        public class ForceWarCache : global::ProtoBuf.IExtensible
        {
            private int? _force_war_id;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"force_war_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int force_war_id
            {
                get { return _force_war_id ?? default(int); }
                set { _force_war_id = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool force_war_idSpecified
            {
                get { return _force_war_id != null; }
                set { if (value == (_force_war_id == null)) _force_war_id = value ? this.force_war_id : (int?)null; }
            }
            private bool ShouldSerializeforce_war_id() { return force_war_idSpecified; }
            private void Resetforce_war_id() { force_war_idSpecified = false; }

            private int? _force_index;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"force_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int force_index
            {
                get { return _force_index ?? default(int); }
                set { _force_index = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool force_indexSpecified
            {
                get { return _force_index != null; }
                set { if (value == (_force_index == null)) _force_index = value ? this.force_index : (int?)null; }
            }
            private bool ShouldSerializeforce_index() { return force_indexSpecified; }
            private void Resetforce_index() { force_indexSpecified = false; }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Contract for field 16. Its activity_id is a separate member from
        /// ActivityCache.activity_id, so setting one does not affect the other.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"InfiniteCache")]
        public class InfiniteCache : global::ProtoBuf.IExtensible
        {
            private int? _activity_id;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"activity_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

            /// <summary>
            /// Field 2. The class does not derive total_score from common_score, boss_score,
            /// building_score or score_factor; every score is stored exactly as assigned.
            /// </summary>
            private int? _common_score;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"common_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int common_score
            {
                get { return _common_score ?? default(int); }
                set { _common_score = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool common_scoreSpecified
            {
                get { return _common_score != null; }
                set { if (value == (_common_score == null)) _common_score = value ? this.common_score : (int?)null; }
            }
            private bool ShouldSerializecommon_score() { return common_scoreSpecified; }
            private void Resetcommon_score() { common_scoreSpecified = false; }

            private int? _boss_score;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"boss_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int boss_score
            {
                get { return _boss_score ?? default(int); }
                set { _boss_score = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool boss_scoreSpecified
            {
                get { return _boss_score != null; }
                set { if (value == (_boss_score == null)) _boss_score = value ? this.boss_score : (int?)null; }
            }
            private bool ShouldSerializeboss_score() { return boss_scoreSpecified; }
            private void Resetboss_score() { boss_scoreSpecified = false; }

            private int? _building_score;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"building_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int building_score
            {
                get { return _building_score ?? default(int); }
                set { _building_score = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool building_scoreSpecified
            {
                get { return _building_score != null; }
                set { if (value == (_building_score == null)) _building_score = value ? this.building_score : (int?)null; }
            }
            private bool ShouldSerializebuilding_score() { return building_scoreSpecified; }
            private void Resetbuilding_score() { building_scoreSpecified = false; }

            /// <summary>
            /// The only floating-point member. A float keeps about seven significant digits, so a
            /// factor of 1.1 is stored as the nearest float, 1.10000002.
            /// </summary>
            private float? _score_factor;
            /// <summary>
            /// FixedSize writes the float as a 32-bit little-endian value, so field 5 always costs
            /// five bytes: one tag byte plus four data bytes.
            /// </summary>
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"score_factor", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float score_factor
            {
                // Absent reads as 0.0f, not 1.0f; check score_factorSpecified when a missing
                // factor must be told apart from a zero one.
                get { return _score_factor ?? default(float); }
                set { _score_factor = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool score_factorSpecified
            {
                get { return _score_factor != null; }
                // On an absent field, true stores 0.0f explicitly, which is then written as four
                // zero data bytes.
                set { if (value == (_score_factor == null)) _score_factor = value ? this.score_factor : (float?)null; }
            }
            private bool ShouldSerializescore_factor() { return score_factorSpecified; }
            private void Resetscore_factor() { score_factorSpecified = false; }

            /// <summary>
            /// Field 6, stored as given like the other scores.
            /// </summary>
            private int? _total_score;
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"total_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int total_score
            {
                get { return _total_score ?? default(int); }
                set { _total_score = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool total_scoreSpecified
            {
                get { return _total_score != null; }
                set { if (value == (_total_score == null)) _total_score = value ? this.total_score : (int?)null; }
            }
            private bool ShouldSerializetotal_score() { return total_scoreSpecified; }
            private void Resettotal_score() { total_scoreSpecified = false; }

            /// <summary>
            /// Field 7, independent of total_score; nothing here requires it to be at least as
            /// large as total_score.
            /// </summary>
            private int? _top_history_score;
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"top_history_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int top_history_score
            {
                get { return _top_history_score ?? default(int); }
                set { _top_history_score = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool top_history_scoreSpecified
            {
                get { return _top_history_score != null; }
                set { if (value == (_top_history_score == null)) _top_history_score = value ? this.top_history_score : (int?)null; }
            }
            private bool ShouldSerializetop_history_score() { return top_history_scoreSpecified; }
            private void Resettop_history_score() { top_history_scoreSpecified = false; }

            /// <summary>
            /// Field 8. Absent reads as 0, which the type also allows as an ordinary value, so use
            /// score_rankSpecified to detect a missing rank.
            /// </summary>
            private int? _score_rank;
            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"score_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int score_rank
            {
                get { return _score_rank ?? default(int); }
                set { _score_rank = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool score_rankSpecified
            {
                get { return _score_rank != null; }
                set { if (value == (_score_rank == null)) _score_rank = value ? this.score_rank : (int?)null; }
            }
            private bool ShouldSerializescore_rank() { return score_rankSpecified; }
            private void Resetscore_rank() { score_rankSpecified = false; }

            /// <summary>
            /// Field 9, named diff; TwosComplement like the other ints, so negative values take ten
            /// bytes.
            /// </summary>
            private int? _diff;
            [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"diff", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int diff
            {
                get { return _diff ?? default(int); }
                set { _diff = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool diffSpecified
            {
                get { return _diff != null; }
                set { if (value == (_diff == null)) _diff = value ? this.diff : (int?)null; }
            }
            private bool ShouldSerializediff() { return diffSpecified; }
            private void Resetdiff() { diffSpecified = false; }

            /// <summary>
            /// Extension store for InfiniteCache: any field number inside field 16 other than 1
            /// through 9 is kept here.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
