#pragma warning disable CS1591, CS0612

namespace proto {
    /// <summary>
    /// Declares tags 1 to 13 in declaration order; the Name given to ProtoContract is the message
    /// name used in schemas, independent of the C# class name.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MSG_SC_StartBattle")]
    public class MSG_SC_StartBattle : global::ProtoBuf.IExtensible {
        /// <summary>
        /// An empty public parameterless constructor lets protobuf-net create instances before
        /// filling them; the list field initializer still runs, so player_data is never null.
        /// </summary>
        public MSG_SC_StartBattle() {}

        /// <summary>
        /// Null means the field was never set or received, which differs from an explicitly stored
        /// STAGE_TYPE_INVALID even though both read the same through the getter.
        /// </summary>
        private StageType? _stage_type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"stage_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public StageType stage_type {
            // An unset field reads as STAGE_TYPE_INVALID, so callers that must tell "absent" from
            // "sent as invalid" have to check stage_typeSpecified instead of the value.
            get { return _stage_type ?? StageType.STAGE_TYPE_INVALID; }
            set { _stage_type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool stage_typeSpecified {
            get { return _stage_type != null; }
            // Acts only when the requested state differs from the current one. Setting true on an
            // absent field stores the getter's fallback (STAGE_TYPE_INVALID), so the field becomes
            // present with that value. Setting false on a present field nulls it. Setting true on
            // an already present field leaves its value alone.
            set { if (value == (_stage_type == null)) _stage_type = value ? this.stage_type : (StageType?)null; }
        }
        /// <summary>
        /// Protobuf-net finds this private method by its name and writes tag 1 only when it returns
        /// true, so an unset field costs no bytes on the wire.
        /// </summary>
        private bool ShouldSerializestage_type() { return stage_typeSpecified; }
        /// <summary>
        /// Clearing goes through the Specified setter, which nulls the backing field only if it
        /// currently holds a value.
        /// </summary>
        private void Resetstage_type() { stage_typeSpecified = false; }

        /// <summary>
        /// Nested message field; a null reference is treated as absent and is not written, which
        /// the DefaultValue(null) attribute also states for tools that read it.
        /// </summary>
        private BattleInitData _init_dat;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"init_dat", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BattleInitData init_dat {
            get { return _init_dat; }
            set { _init_dat = value; }
        }

        /// <summary>
        /// Read-only with no setter: the deserializer and callers add items to this same list
        /// instead of replacing it. To clear it, call Clear rather than assigning. An empty list
        /// writes nothing for tag 3.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BattlePlayerData> _player_data = new global::System.Collections.Generic.List<BattlePlayerData>();
        [global::ProtoBuf.ProtoMember(3, Name = @"player_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BattlePlayerData> player_data {
            get { return _player_data; }
        }

        /// <summary>
        /// Absent reads as 0 through randseed, so a sent seed of 0 and a missing seed look the same
        /// unless randseedSpecified is checked.
        /// </summary>
        private int? _randseed;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"randseed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int randseed {
            get { return _randseed ?? default(int); }
            set { _randseed = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool randseedSpecified {
            get { return _randseed != null; }
            // Same toggle rule as the other Specified setters: turning presence on for an absent
            // seed stores 0.
            set { if (value == (_randseed == null)) _randseed = value ? this.randseed : (int?)null; }
        }
        private bool ShouldSerializerandseed() { return randseedSpecified; }
        private void Resetrandseed() { randseedSpecified = false; }

        private StageBattleParam _stage_battle_param;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"stage_battle_param", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public StageBattleParam stage_battle_param {
            get { return _stage_battle_param; }
            set { _stage_battle_param = value; }
        }

        private BattleType? _battle_type;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"battle_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public BattleType battle_type {
            // Unlike most fields here, the fallback is not zero-valued by name: an absent
            // battle_type reads as BattleType.PVE, and setting battle_typeSpecified true on an
            // absent field stores PVE.
            get { return _battle_type ?? BattleType.PVE; }
            set { _battle_type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool battle_typeSpecified {
            get { return _battle_type != null; }
            set { if (value == (_battle_type == null)) _battle_type = value ? this.battle_type : (BattleType?)null; }
        }
        private bool ShouldSerializebattle_type() { return battle_typeSpecified; }
        private void Resetbattle_type() { battle_typeSpecified = false; }

        private int? _top_damage;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"top_damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int top_damage {
            // Absent reads as 0; TwosComplement encodes the int as a plain varint, so a negative
            // damage value would take ten bytes on the wire.
            get { return _top_damage ?? default(int); }
            set { _top_damage = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool top_damageSpecified {
            get { return _top_damage != null; }
            set { if (value == (_top_damage == null)) _top_damage = value ? this.top_damage : (int?)null; }
        }
        private bool ShouldSerializetop_damage() { return top_damageSpecified; }
        private void Resettop_damage() { top_damageSpecified = false; }

        private int? _team_id;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"team_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int team_id {
            // Absent team_id reads as 0, the same as an explicit 0.
            get { return _team_id ?? default(int); }
            set { _team_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool team_idSpecified {
            get { return _team_id != null; }
            set { if (value == (_team_id == null)) _team_id = value ? this.team_id : (int?)null; }
        }
        private bool ShouldSerializeteam_id() { return team_idSpecified; }
        private void Resetteam_id() { team_idSpecified = false; }

        /// <summary>
        /// Optional nested message at tag 9; null is absent and skipped on write.
        /// </summary>
        private BattleConfig _config;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"config", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BattleConfig config {
            get { return _config; }
            set { _config = value; }
        }

        private bool? _demo_battle;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"demo_battle", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool demo_battle {
            // Absent reads as false. Once demo_battleSpecified is true, an explicit false is still
            // written at tag 10, because presence and value are tracked separately.
            get { return _demo_battle ?? default(bool); }
            set { _demo_battle = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool demo_battleSpecified {
            get { return _demo_battle != null; }
            set { if (value == (_demo_battle == null)) _demo_battle = value ? this.demo_battle : (bool?)null; }
        }
        private bool ShouldSerializedemo_battle() { return demo_battleSpecified; }
        private void Resetdemo_battle() { demo_battleSpecified = false; }

        private int? _sequence;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"sequence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sequence {
            // In this message an absent sequence reads as 0, while both end-of-battle messages
            // fall back to -1. Code that copies or compares sequences across messages should check
            // the Specified flags instead of the raw values.
            get { return _sequence ?? default(int); }
            set { _sequence = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool sequenceSpecified {
            get { return _sequence != null; }
            set { if (value == (_sequence == null)) _sequence = value ? this.sequence : (int?)null; }
        }
        private bool ShouldSerializesequence() { return sequenceSpecified; }
        private void Resetsequence() { sequenceSpecified = false; }

        private int? _battlefield_id;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"battlefield_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int battlefield_id {
            // Absent battlefield_id reads as -1, not 0. Turning battlefield_idSpecified on for an
            // absent field therefore stores -1, which, as a negative int32 varint, encodes in ten
            // bytes.
            get { return _battlefield_id ?? -1; }
            set { _battlefield_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool battlefield_idSpecified {
            get { return _battlefield_id != null; }
            set { if (value == (_battlefield_id == null)) _battlefield_id = value ? this.battlefield_id : (int?)null; }
        }
        private bool ShouldSerializebattlefield_id() { return battlefield_idSpecified; }
        private void Resetbattlefield_id() { battlefield_idSpecified = false; }

        private LineUpType? _lineup_type;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"lineup_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public LineUpType lineup_type {
            // An absent lineup_type reads as DEFAULTLINUPTYPE_MAIN, and that is also the value
            // stored if lineup_typeSpecified is set true while absent.
            get { return _lineup_type ?? LineUpType.DEFAULTLINUPTYPE_MAIN; }
            set { _lineup_type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool lineup_typeSpecified {
            get { return _lineup_type != null; }
            set { if (value == (_lineup_type == null)) _lineup_type = value ? this.lineup_type : (LineUpType?)null; }
        }
        private bool ShouldSerializelineup_type() { return lineup_typeSpecified; }
        private void Resetlineup_type() { lineup_typeSpecified = false; }

        /// <summary>
        /// Holds the extension storage for this instance and starts null.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation: protobuf-net calls it to store fields with tags this
        /// class does not declare, or to read them back. The helper allocates the storage in
        /// extensionObject only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Tags here start at 2. An incoming field with tag 1 is not mapped to any property and goes to
    /// the extension object, so it survives a read-then-write round trip.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MSG_CS_EndBattle")]
    public class MSG_CS_EndBattle : global::ProtoBuf.IExtensible {
        public MSG_CS_EndBattle() {}

        /// <summary>
        /// Optional nested message at tag 2; null means no statistics were attached and nothing is
        /// written.
        /// </summary>
        private BattleStatisticalData _statistical_data;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"statistical_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BattleStatisticalData statistical_data {
            get { return _statistical_data; }
            set { _statistical_data = value; }
        }

        private bool? _quit;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"quit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool quit {
            // Absent quit reads as false, so quitSpecified is the only way to tell "not sent" from
            // "sent as false".
            get { return _quit ?? default(bool); }
            set { _quit = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool quitSpecified {
            get { return _quit != null; }
            set { if (value == (_quit == null)) _quit = value ? this.quit : (bool?)null; }
        }
        private bool ShouldSerializequit() { return quitSpecified; }
        private void Resetquit() { quitSpecified = false; }

        private int? _failed_condition;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"failed_condition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int failed_condition {
            // Absent failed_condition reads as 0; the int is stored as given, with no range check.
            get { return _failed_condition ?? default(int); }
            set { _failed_condition = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool failed_conditionSpecified {
            get { return _failed_condition != null; }
            set { if (value == (_failed_condition == null)) _failed_condition = value ? this.failed_condition : (int?)null; }
        }
        private bool ShouldSerializefailed_condition() { return failed_conditionSpecified; }
        private void Resetfailed_condition() { failed_conditionSpecified = false; }

        private int? _team_id;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"team_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int team_id {
            // Absent team_id reads as 0, matching the fallback in the start message.
            get { return _team_id ?? default(int); }
            set { _team_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool team_idSpecified {
            get { return _team_id != null; }
            set { if (value == (_team_id == null)) _team_id = value ? this.team_id : (int?)null; }
        }
        private bool ShouldSerializeteam_id() { return team_idSpecified; }
        private void Resetteam_id() { team_idSpecified = false; }

        /// <summary>
        /// Optional nested message at tag 6; null is absent.
        /// </summary>
        private BattleFps _fps;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"fps", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BattleFps fps {
            get { return _fps; }
            set { _fps = value; }
        }

        /// <summary>
        /// Declared before suspected_memory_cheat but carries tag 8, whereas suspected_memory_cheat
        /// uses tag 7. Wire tags, not declaration order, decide the mapping, so reordering these
        /// members changes nothing, but renumbering a tag breaks compatibility with existing data.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PlayStatistic> _player_statistics = new global::System.Collections.Generic.List<PlayStatistic>();
        [global::ProtoBuf.ProtoMember(8, Name = @"player_statistics", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PlayStatistic> player_statistics {
            get { return _player_statistics; }
        }

        private bool? _suspected_memory_cheat;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"suspected_memory_cheat", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool suspected_memory_cheat {
            // Absent reads as false, the same as an explicit false, so
            // suspected_memory_cheatSpecified is needed to tell the two apart.
            get { return _suspected_memory_cheat ?? default(bool); }
            set { _suspected_memory_cheat = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool suspected_memory_cheatSpecified {
            get { return _suspected_memory_cheat != null; }
            set { if (value == (_suspected_memory_cheat == null)) _suspected_memory_cheat = value ? this.suspected_memory_cheat : (bool?)null; }
        }
        private bool ShouldSerializesuspected_memory_cheat() { return suspected_memory_cheatSpecified; }
        private void Resetsuspected_memory_cheat() { suspected_memory_cheatSpecified = false; }

        private int? _sequence;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"sequence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sequence {
            // Falls back to -1 here, unlike the 0 fallback in the start and acknowledgement
            // messages. Setting sequenceSpecified true on an absent field stores -1.
            get { return _sequence ?? -1; }
            set { _sequence = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool sequenceSpecified {
            get { return _sequence != null; }
            set { if (value == (_sequence == null)) _sequence = value ? this.sequence : (int?)null; }
        }
        private bool ShouldSerializesequence() { return sequenceSpecified; }
        private void Resetsequence() { sequenceSpecified = false; }

        private int? _battlefield_id;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"battlefield_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int battlefield_id {
            // Absent reads as -1, the same fallback as battlefield_id in the start message.
            get { return _battlefield_id ?? -1; }
            set { _battlefield_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool battlefield_idSpecified {
            get { return _battlefield_id != null; }
            set { if (value == (_battlefield_id == null)) _battlefield_id = value ? this.battlefield_id : (int?)null; }
        }
        private bool ShouldSerializebattlefield_id() { return battlefield_idSpecified; }
        private void Resetbattlefield_id() { battlefield_idSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Same lazy extension storage as in the other messages; each instance keeps its own.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Tags 1 to 8 in declaration order; carries a result enum, an optional nested result message,
    /// and several int fields plus a statistics list.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MSG_SC_EndBattle")]
    public class MSG_SC_EndBattle : global::ProtoBuf.IExtensible {
        public MSG_SC_EndBattle() {}

        private BattleResultType? _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public BattleResultType result {
            // Absent result reads as BATTLE_RESULT_INVALID, so an unset message and one that
            // explicitly sends the invalid value differ only in resultSpecified.
            get { return _result ?? BattleResultType.BATTLE_RESULT_INVALID; }
            set { _result = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool resultSpecified {
            get { return _result != null; }
            set { if (value == (_result == null)) _result = value ? this.result : (BattleResultType?)null; }
        }
        private bool ShouldSerializeresult() { return resultSpecified; }
        private void Resetresult() { resultSpecified = false; }

        /// <summary>
        /// Optional nested message at tag 2; null is absent.
        /// </summary>
        private StageResultData _stage_result_data;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"stage_result_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public StageResultData stage_result_data {
            get { return _stage_result_data; }
            set { _stage_result_data = value; }
        }

        private int? _finish_time;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"finish_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int finish_time {
            // Absent finish_time reads as 0, and the int is stored without unit conversion or
            // range checks.
            get { return _finish_time ?? default(int); }
            set { _finish_time = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool finish_timeSpecified {
            get { return _finish_time != null; }
            set { if (value == (_finish_time == null)) _finish_time = value ? this.finish_time : (int?)null; }
        }
        private bool ShouldSerializefinish_time() { return finish_timeSpecified; }
        private void Resetfinish_time() { finish_timeSpecified = false; }

        private int? _failed_condition;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"failed_condition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int failed_condition {
            // Absent reads as 0, the same fallback as failed_condition in the other end-of-battle
            // message.
            get { return _failed_condition ?? default(int); }
            set { _failed_condition = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool failed_conditionSpecified {
            get { return _failed_condition != null; }
            set { if (value == (_failed_condition == null)) _failed_condition = value ? this.failed_condition : (int?)null; }
        }
        private bool ShouldSerializefailed_condition() { return failed_conditionSpecified; }
        private void Resetfailed_condition() { failed_conditionSpecified = false; }

        private int? _team_id;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"team_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int team_id {
            get { return _team_id ?? default(int); }
            set { _team_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool team_idSpecified {
            get { return _team_id != null; }
            set { if (value == (_team_id == null)) _team_id = value ? this.team_id : (int?)null; }
        }
        private bool ShouldSerializeteam_id() { return team_idSpecified; }
        private void Resetteam_id() { team_idSpecified = false; }

        /// <summary>
        /// Read-only list with tag 6, not the tag 8 that the other end-of-battle message uses for a
        /// field of the same name. To copy statistics between the two classes, use AddRange on the
        /// target list, since neither list can be reassigned.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PlayStatistic> _player_statistics = new global::System.Collections.Generic.List<PlayStatistic>();
        [global::ProtoBuf.ProtoMember(6, Name = @"player_statistics", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PlayStatistic> player_statistics {
            get { return _player_statistics; }
        }

        private int? _sequence;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"sequence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sequence {
            // Falls back to -1, like the sequence in the other end-of-battle message.
            get { return _sequence ?? -1; }
            set { _sequence = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool sequenceSpecified {
            get { return _sequence != null; }
            set { if (value == (_sequence == null)) _sequence = value ? this.sequence : (int?)null; }
        }
        private bool ShouldSerializesequence() { return sequenceSpecified; }
        private void Resetsequence() { sequenceSpecified = false; }

        private int? _final_star_flag;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"final_star_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int final_star_flag {
            // Absent reads as 0; as with the other scalars, final_star_flagSpecified distinguishes
            // not sent from sent as 0.
            get { return _final_star_flag ?? default(int); }
            set { _final_star_flag = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool final_star_flagSpecified {
            get { return _final_star_flag != null; }
            set { if (value == (_final_star_flag == null)) _final_star_flag = value ? this.final_star_flag : (int?)null; }
        }
        private bool ShouldSerializefinal_star_flag() { return final_star_flagSpecified; }
        private void Resetfinal_star_flag() { final_star_flagSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Lazily creates extension storage on request; unknown tags land here during
        /// deserialization.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Carries only a sequence at tag 1; with nothing set, the message serializes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MSG_CS_AckStartBattle")]
    public class MSG_CS_AckStartBattle : global::ProtoBuf.IExtensible {
        public MSG_CS_AckStartBattle() {}

        private int? _sequence;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"sequence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sequence {
            // Absent sequence reads as 0, matching the start message's fallback rather than the -1
            // of the end-of-battle messages.
            get { return _sequence ?? default(int); }
            set { _sequence = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool sequenceSpecified {
            get { return _sequence != null; }
            // Turning presence on for an absent field stores 0; turning it off nulls the field so
            // tag 1 is omitted.
            set { if (value == (_sequence == null)) _sequence = value ? this.sequence : (int?)null; }
        }
        private bool ShouldSerializesequence() { return sequenceSpecified; }
        private void Resetsequence() { sequenceSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Same extension-storage pattern as the other three messages.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612
