#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace proto
{

    /// <summary>
    /// Serializable allows binary-formatter style serialization, and ProtoContract fixes the
    /// message name used in schemas. The wire format depends only on the numeric tags given in each
    /// ProtoMember, not on the C# member names, so renaming a property is harmless but renumbering
    /// a tag breaks compatibility with existing peers and stored data.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuildMemberInfo")]
    public class GuildMemberInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A null here means the field was never assigned or was reset, and protobuf-net skips it
        /// when writing.
        /// </summary>
        private ulong? _player_guid;
        /// <summary>
        /// With TwosComplement, this unsigned 64-bit value is written as a plain varint, taking one
        /// to ten bytes depending on magnitude.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"player_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong player_guid
        {
            // Returns 0 while unset, so callers cannot tell "absent" from "zero" through this
            // getter alone; check player_guidSpecified for that.
            get { return _player_guid ?? default(ulong); }
            // Any assignment, including 0, marks the field present, so an explicit zero is still
            // serialized.
            set { _player_guid = value; }
        }
        /// <summary>
        /// XmlIgnore and Browsable(false) keep this presence flag out of XmlSerializer output and
        /// property-grid editors; only protobuf-net and code use it.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool player_guidSpecified
        {
            // Presence is derived from the backing field alone, so it cannot drift out of sync
            // with the stored value.
            get => _player_guid != null;
            set
            {
                // The assignment runs only when the requested state differs from the current one:
                // value is true while the field is null, or false while it is set. For example,
                // setting true on an unset field stores this.player_guid, which is 0, making the
                // field present with value 0. Setting false on a field holding 42 clears it back
                // to null. Setting true when it already holds 42 leaves 42 unchanged.
                if (value == (_player_guid == null)) _player_guid = value ? this.player_guid : default(ulong?);
            }
        }
        /// <summary>
        /// protobuf-net looks up a private ShouldSerialize method by member name and calls it
        /// before writing; returning false omits tag 1 from the output.
        /// </summary>
        private bool ShouldSerializeplayer_guid() => player_guidSpecified;
        /// <summary>
        /// protobuf-net calls this Reset hook to restore the member's default, which here means
        /// clearing presence rather than storing 0.
        /// </summary>
        private void Resetplayer_guid() => player_guidSpecified = false;

        private string _name;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            // The getter never returns null; an unset name reads as an empty string. Use
            // nameSpecified to distinguish unset from an explicitly empty value.
            get { return _name ?? ""; }
            // Assigning null clears presence, the same as setting nameSpecified to false;
            // assigning an empty string keeps it present, so it is still written as a zero-length
            // field.
            set { _name = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool nameSpecified
        {
            get => _name != null;
            set
            {
                // Same toggle rule as the other flags. Turning presence on for an unset name
                // stores the getter's empty-string result, and turning it off stores null.
                if (value == (_name == null)) _name = value ? this.name : null;
            }
        }
        private bool ShouldSerializename() => nameSpecified;
        private void Resetname() => nameSpecified = false;

        /// <summary>
        /// uint fields such as this one are encoded as varints under TwosComplement: values below
        /// 128 take one byte, and the maximum takes five.
        /// </summary>
        private uint? _level;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint level
        {
            get { return _level ?? default(uint); }
            set { _level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool levelSpecified
        {
            get => _level != null;
            set
            {
                if (value == (_level == null)) _level = value ? this.level : default(uint?);
            }
        }
        private bool ShouldSerializelevel() => levelSpecified;
        private void Resetlevel() => levelSpecified = false;

        /// <summary>
        /// title, combat_power, vip_level and cur_flourish are signed int fields written with
        /// TwosComplement, so any negative value is sign-extended to a ten-byte varint rather than
        /// zigzag-encoded.
        /// </summary>
        private int? _title;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"title", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int title
        {
            get { return _title ?? default(int); }
            set { _title = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool titleSpecified
        {
            get => _title != null;
            set
            {
                if (value == (_title == null)) _title = value ? this.title : default(int?);
            }
        }
        private bool ShouldSerializetitle() => titleSpecified;
        private void Resettitle() => titleSpecified = false;

        /// <summary>
        /// Follows the same nullable-backing pattern as the fields above, with tag 5; its Specified
        /// flag and hooks behave identically.
        /// </summary>
        private uint? _flourish_contribute;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"flourish_contribute", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint flourish_contribute
        {
            get { return _flourish_contribute ?? default(uint); }
            set { _flourish_contribute = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool flourish_contributeSpecified
        {
            get => _flourish_contribute != null;
            set
            {
                if (value == (_flourish_contribute == null)) _flourish_contribute = value ? this.flourish_contribute : default(uint?);
            }
        }
        private bool ShouldSerializeflourish_contribute() => flourish_contributeSpecified;
        private void Resetflourish_contribute() => flourish_contributeSpecified = false;

        private uint? _join_activity_times;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"join_activity_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint join_activity_times
        {
            get { return _join_activity_times ?? default(uint); }
            set { _join_activity_times = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool join_activity_timesSpecified
        {
            get => _join_activity_times != null;
            set
            {
                if (value == (_join_activity_times == null)) _join_activity_times = value ? this.join_activity_times : default(uint?);
            }
        }
        private bool ShouldSerializejoin_activity_times() => join_activity_timesSpecified;
        private void Resetjoin_activity_times() => join_activity_timesSpecified = false;

        /// <summary>
        /// Stored as a raw uint with no conversion in this class; any unit or epoch meaning is
        /// applied by callers.
        /// </summary>
        private uint? _last_login_time;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"last_login_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint last_login_time
        {
            get { return _last_login_time ?? default(uint); }
            set { _last_login_time = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool last_login_timeSpecified
        {
            get => _last_login_time != null;
            set
            {
                if (value == (_last_login_time == null)) _last_login_time = value ? this.last_login_time : default(uint?);
            }
        }
        private bool ShouldSerializelast_login_time() => last_login_timeSpecified;
        private void Resetlast_login_time() => last_login_timeSpecified = false;

        /// <summary>
        /// A nullable bool lets false be sent explicitly: setting is_online = false makes the field
        /// present and written as a one-byte varint 0, while an unset field is omitted.
        /// </summary>
        private bool? _is_online;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"is_online", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_online
        {
            get { return _is_online ?? default(bool); }
            set { _is_online = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool is_onlineSpecified
        {
            get => _is_online != null;
            set
            {
                // Turning presence on for an unset flag stores false, the getter's default;
                // turning it off clears it to null.
                if (value == (_is_online == null)) _is_online = value ? this.is_online : default(bool?);
            }
        }
        private bool ShouldSerializeis_online() => is_onlineSpecified;
        private void Resetis_online() => is_onlineSpecified = false;

        /// <summary>
        /// Nested message references use null itself as "absent", so there is no Specified flag or
        /// Reset hook here; protobuf-net writes tag 9 only when this is non-null.
        /// </summary>
        private BasicUserShowHeroInfo _show_hero;
        /// <summary>
        /// DefaultValue(null) tells protobuf-net and component-model tools that null is the
        /// default, so a null reference is neither written nor flagged as changed.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"show_hero", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BasicUserShowHeroInfo show_hero
        {
            get { return _show_hero; }
            // The reference is stored as given, so later changes to that object are visible
            // through this message until it is serialized.
            set { _show_hero = value; }
        }

        /// <summary>
        /// Tag 10 follows the same null-means-absent rule as show_hero; the getter returns null
        /// while unset and callers must check for it.
        /// </summary>
        private RedPacketInfo _first_red_packet;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"first_red_packet", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RedPacketInfo first_red_packet
        {
            get { return _first_red_packet; }
            set { _first_red_packet = value; }
        }

        private int? _combat_power;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"combat_power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int combat_power
        {
            get { return _combat_power ?? default(int); }
            set { _combat_power = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool combat_powerSpecified
        {
            get => _combat_power != null;
            set
            {
                // Same presence toggle as the other int fields: true on an unset field stores 0,
                // and false clears a stored value to null.
                if (value == (_combat_power == null)) _combat_power = value ? this.combat_power : default(int?);
            }
        }
        private bool ShouldSerializecombat_power() => combat_powerSpecified;
        private void Resetcombat_power() => combat_powerSpecified = false;

        /// <summary>
        /// Signed tag 12 and tag 13 below repeat the nullable-int pattern; a stored -1 is encoded
        /// as ten bytes on the wire.
        /// </summary>
        private int? _vip_level;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"vip_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int vip_level
        {
            get { return _vip_level ?? default(int); }
            set { _vip_level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool vip_levelSpecified
        {
            get => _vip_level != null;
            set
            {
                if (value == (_vip_level == null)) _vip_level = value ? this.vip_level : default(int?);
            }
        }
        private bool ShouldSerializevip_level() => vip_levelSpecified;
        private void Resetvip_level() => vip_levelSpecified = false;

        private int? _cur_flourish;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"cur_flourish", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cur_flourish
        {
            get { return _cur_flourish ?? default(int); }
            set { _cur_flourish = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool cur_flourishSpecified
        {
            get => _cur_flourish != null;
            set
            {
                if (value == (_cur_flourish == null)) _cur_flourish = value ? this.cur_flourish : default(int?);
            }
        }
        private bool ShouldSerializecur_flourish() => cur_flourishSpecified;
        private void Resetcur_flourish() => cur_flourishSpecified = false;

        /// <summary>
        /// Tags 14 to 17 are unsigned and repeat the same pattern; each getter returns 0 while
        /// unset.
        /// </summary>
        private uint? _military_rank;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"military_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint military_rank
        {
            get { return _military_rank ?? default(uint); }
            set { _military_rank = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool military_rankSpecified
        {
            get => _military_rank != null;
            set
            {
                if (value == (_military_rank == null)) _military_rank = value ? this.military_rank : default(uint?);
            }
        }
        private bool ShouldSerializemilitary_rank() => military_rankSpecified;
        private void Resetmilitary_rank() => military_rankSpecified = false;

        private uint? _war_point;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"war_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint war_point
        {
            get { return _war_point ?? default(uint); }
            set { _war_point = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool war_pointSpecified
        {
            get => _war_point != null;
            set
            {
                if (value == (_war_point == null)) _war_point = value ? this.war_point : default(uint?);
            }
        }
        private bool ShouldSerializewar_point() => war_pointSpecified;
        private void Resetwar_point() => war_pointSpecified = false;

        /// <summary>
        /// Tags 16 and 17 are independent fields; nothing in this class checks one value against
        /// the other.
        /// </summary>
        private uint? _war_join_times;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"war_join_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint war_join_times
        {
            get { return _war_join_times ?? default(uint); }
            set { _war_join_times = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool war_join_timesSpecified
        {
            get => _war_join_times != null;
            set
            {
                if (value == (_war_join_times == null)) _war_join_times = value ? this.war_join_times : default(uint?);
            }
        }
        private bool ShouldSerializewar_join_times() => war_join_timesSpecified;
        private void Resetwar_join_times() => war_join_timesSpecified = false;

        private uint? _war_win_times;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"war_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint war_win_times
        {
            get { return _war_win_times ?? default(uint); }
            set { _war_win_times = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool war_win_timesSpecified
        {
            get => _war_win_times != null;
            set
            {
                if (value == (_war_win_times == null)) _war_win_times = value ? this.war_win_times : default(uint?);
            }
        }
        private bool ShouldSerializewar_win_times() => war_win_timesSpecified;
        private void Resetwar_win_times() => war_win_timesSpecified = false;

        /// <summary>
        /// Holds any fields with tags this contract does not declare. It stays null until
        /// protobuf-net first needs it, either while reading unknown data or when code asks for
        /// extensions.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The explicit interface implementation forwards to Extensible.GetExtensionObject, which
        /// creates the store lazily only when createIfMissing is true; otherwise it returns the
        /// current value, which may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
