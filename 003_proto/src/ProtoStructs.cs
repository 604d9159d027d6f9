/*
 * Defines protobuf-net message contracts: an empty message, and a message carrying two optional
 * unsigned numbers and a repeated list of nested mission records, each of which may hold its own
 * repeated list of event records. Every scalar is kept in a nullable backing field so the
 * serializer can tell "absent" from "zero". The public property hides that by returning the type's
 * default, and the paired Specified, ShouldSerialize and Reset members expose and control
 * presence. Lists are created once and never replaced, so deserialization appends into them. Each
 * type keeps an extension object that protobuf-net uses to hold fields it does not recognise.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace proto
{
    /// <summary>
    /// Has no members, so a fresh instance serializes to zero bytes unless unknown fields were
    /// captured into its extension object during an earlier read.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MSG_CS_GuildMissionList")]
    public class MSG_CS_GuildMissionList : IExtensible
    {
        public MSG_CS_GuildMissionList() { }

        /// <summary>
        /// Created lazily by Extensible.GetExtensionObject when createIfMissing is true; it stays
        /// null for instances that never carried unrecognised field numbers.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    [Serializable, ProtoContract(Name = @"MSG_SC_GuildMissionList")]
    public class MSG_SC_GuildMissionList : IExtensible
    {
        public MSG_SC_GuildMissionList() { }

        /// <summary>
        /// Null means field 1 was never set or read. The getter below maps that to 0, so reading
        /// start_time alone cannot tell an absent value from a sent zero.
        /// </summary>
        private uint? _start_time = default(uint?);
        /// <summary>
        /// For a uint, TwosComplement writes a plain base-128 varint, so for example 300 takes two
        /// bytes after the tag for field 1.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"start_time", DataFormat = DataFormat.TwosComplement)]
        public uint start_time
        {
            get { return _start_time ?? default(uint); }
            set { _start_time = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool start_timeSpecified
        {
            get { return _start_time != null; }
            // Acts only when the request changes presence. Setting true on a null field stores the
            // getter's default of 0, and setting false on a set field clears it back to null.
            // Setting true when a value already exists keeps that value rather than zeroing it,
            // and setting false on an absent field does nothing.
            set { if (value == (_start_time == null)) _start_time = value ? this.start_time : (uint?)null; }
        }
        /// <summary>
        /// protobuf-net finds ShouldSerializeX and ResetX by name, so renaming the property without
        /// renaming these loses the omit-when-absent behaviour; a value explicitly set to 0 is
        /// still written.
        /// </summary>
        private bool ShouldSerializestart_time() { return start_timeSpecified; }
        private void Resetstart_time() { start_timeSpecified = false; }

        /// <summary>
        /// Readonly behind a get-only property, so the list is never null. The serializer adds
        /// decoded entries to this same list, which means reading into an existing instance appends
        /// rather than replaces.
        /// </summary>
        private readonly List<MissionMetaInfo> _missions = new List<MissionMetaInfo>();
        /// <summary>
        /// Not packed: each MissionMetaInfo is written as its own length-delimited entry under tag
        /// 2, so an empty list adds nothing to the output.
        /// </summary>
        [ProtoMember(2, Name = @"missions", DataFormat = DataFormat.Default)]
        public List<MissionMetaInfo> missions
        {
            get { return _missions; }
        }

        private uint? _next_refresh_time = default(uint?);
        [ProtoMember(3, IsRequired = false, Name = @"next_refresh_time", DataFormat = DataFormat.TwosComplement)]
        public uint next_refresh_time
        {
            get { return _next_refresh_time ?? default(uint); }
            set { _next_refresh_time = value; }
        }
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool next_refresh_timeSpecified
        {
            get { return _next_refresh_time != null; }
            // Same presence rule as start_timeSpecified, applied to field 3.
            set { if (value == (_next_refresh_time == null)) _next_refresh_time = value ? this.next_refresh_time : (uint?)null; }
        }
        private bool ShouldSerializenext_refresh_time() { return next_refresh_timeSpecified; }
        private void Resetnext_refresh_time() { next_refresh_timeSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Record carried in MissionMetaInfo.event_list. An unset flag reads as false and reports
        /// false from its Specified property, while a flag explicitly set to false is written and
        /// reports true.
        /// </summary>
        [Serializable, ProtoContract(Name = @"MissionEventInfo")]
        public class MissionEventInfo : IExtensible
        {
            public MissionEventInfo() { }

            private bool? _is_finished = default(bool?);
            [ProtoMember(1, IsRequired = false, Name = @"is_finished", DataFormat = DataFormat.Default)]
            public bool is_finished
            {
                get { return _is_finished ?? default(bool); }
                set { _is_finished = value; }
            }
            [System.Xml.Serialization.XmlIgnore]
            [System.ComponentModel.Browsable(false)]
            public bool is_finishedSpecified
            {
                get { return _is_finished != null; }
                set { if (value == (_is_finished == null)) _is_finished = value ? this.is_finished : (bool?)null; }
            }
            private bool ShouldSerializeis_finished() { return is_finishedSpecified; }
            private void Resetis_finished() { is_finishedSpecified = false; }

            private bool? _is_success = default(bool?);
            [ProtoMember(2, IsRequired = false, Name = @"is_success", DataFormat = DataFormat.Default)]
            public bool is_success
            {
                get { return _is_success ?? default(bool); }
                set { _is_success = value; }
            }
            [System.ComponentModel.Browsable(false)]
            [System.Xml.Serialization.XmlIgnore]
            public bool is_successSpecified
            {
                get { return _is_success != null; }
                set { if (value == (_is_success == null)) _is_success = value ? this.is_success : (bool?)null; }
            }
            private bool ShouldSerializeis_success() { return is_successSpecified; }
            private void Resetis_success() { is_successSpecified = false; }

            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }


        /// <summary>
        /// Element type of the outer missions list: an optional int id, three optional bools, a
        /// repeated event_list and two more optional ints. The wire format depends on field numbers
        /// 1 to 7, so they must not be reused or renumbered.
        /// </summary>
        [Serializable, ProtoContract(Name = @"MissionMetaInfo")]
        public class MissionMetaInfo : IExtensible
        {
            public MissionMetaInfo() { }

            private int? _mission_id = default(int?);
            /// <summary>
            /// For a signed int, TwosComplement sign-extends a negative value such as -1 to 64
            /// bits, which costs ten bytes on the wire; non-negative values use the short varint
            /// form.
            /// </summary>
            [ProtoMember(1, IsRequired = false, Name = @"mission_id", DataFormat = DataFormat.TwosComplement)]
            public int mission_id
            {
                get { return _mission_id ?? default(int); }
                set { _mission_id = value; }
            }
            [System.ComponentModel.Browsable(false)]
            [System.Xml.Serialization.XmlIgnore]
            public bool mission_idSpecified
            {
                get { return _mission_id != null; }
                set { if (value == (_mission_id == null)) _mission_id = value ? this.mission_id : (int?)null; }
            }
            private bool ShouldSerializemission_id() { return mission_idSpecified; }
            private void Resetmission_id() { mission_idSpecified = false; }

            private bool? _is_awarded = default(bool?);
            [ProtoMember(2, IsRequired = false, Name = @"is_awarded", DataFormat = DataFormat.Default)]
            public bool is_awarded
            {
                get { return _is_awarded ?? default(bool); }
                set { _is_awarded = value; }
            }
            [System.Xml.Serialization.XmlIgnore]
            [System.ComponentModel.Browsable(false)]
            public bool is_awardedSpecified
            {
                get { return _is_awarded != null; }
                set { if (value == (_is_awarded == null)) _is_awarded = value ? this.is_awarded : (bool?)null; }
            }
            private bool ShouldSerializeis_awarded() { return is_awardedSpecified; }
            private void Resetis_awarded() { is_awardedSpecified = false; }

            /// <summary>
            /// This is field 3 of MissionMetaInfo and is independent of the field 1 with the same
            /// name in MissionEventInfo.
            /// </summary>
            private bool? _is_finished = default(bool?);
            [ProtoMember(3, IsRequired = false, Name = @"is_finished", DataFormat = DataFormat.Default)]
            public bool is_finished
            {
                get { return _is_finished ?? default(bool); }
                set { _is_finished = value; }
            }
            [System.ComponentModel.Browsable(false)]
            [System.Xml.Serialization.XmlIgnore]
            public bool is_finishedSpecified
            {
                get { return _is_finished != null; }
                set { if (value == (_is_finished == null)) _is_finished = value ? this.is_finished : (bool?)null; }
            }
            private bool ShouldSerializeis_finished() { return is_finishedSpecified; }
            private void Resetis_finished() { is_finishedSpecified = false; }

            private bool? _can_get_award = default(bool?);
            [ProtoMember(4, IsRequired = false, Name = @"can_get_award", DataFormat = DataFormat.Default)]
            public bool can_get_award
            {
                get { return _can_get_award ?? default(bool); }
                set { _can_get_award = value; }
            }
            [System.Xml.Serialization.XmlIgnore]
            [System.ComponentModel.Browsable(false)]
            public bool can_get_awardSpecified
            {
                get { return _can_get_award != null; }
                set { if (value == (_can_get_award == null)) _can_get_award = value ? this.can_get_award : (bool?)null; }
            }
            private bool ShouldSerializecan_get_award() { return can_get_awardSpecified; }
            private void Resetcan_get_award() { can_get_awardSpecified = false; }

            /// <summary>
            /// Follows the same append-on-read rule as the outer missions list; each event is
            /// serialized as a length-prefixed message under tag 5.
            /// </summary>
            private readonly List<MissionEventInfo> _event_list = new List<MissionEventInfo>();
            [ProtoMember(5, Name = @"event_list", DataFormat = DataFormat.Default)]
            public List<MissionEventInfo> event_list
            {
                get { return _event_list; }
            }

            /// <summary>
            /// Nothing here checks the range, so any int, including a negative one, round-trips
            /// unchanged.
            /// </summary>
            private int? _success_rate = default(int?);
            [ProtoMember(6, IsRequired = false, Name = @"success_rate", DataFormat = DataFormat.TwosComplement)]
            public int success_rate
            {
                get { return _success_rate ?? default(int); }
                set { _success_rate = value; }
            }
            [System.ComponentModel.Browsable(false)]
            [System.Xml.Serialization.XmlIgnore]
            public bool success_rateSpecified
            {
                get { return _success_rate != null; }
                set { if (value == (_success_rate == null)) _success_rate = value ? this.success_rate : (int?)null; }
            }
            private bool ShouldSerializesuccess_rate() { return success_rateSpecified; }
            private void Resetsuccess_rate() { success_rateSpecified = false; }

            /// <summary>
            /// A 0 from the getter may mean either a sent zero or absence, so callers that need the
            /// difference must read self_send_combat_powerSpecified.
            /// </summary>
            private int? _self_send_combat_power = default(int?);
            [ProtoMember(7, IsRequired = false, Name = @"self_send_combat_power", DataFormat = DataFormat.TwosComplement)]
            public int self_send_combat_power
            {
                get { return _self_send_combat_power ?? default(int); }
                set { _self_send_combat_power = value; }
            }
            [System.Xml.Serialization.XmlIgnore]
            [System.ComponentModel.Browsable(false)]
            public bool self_send_combat_powerSpecified
            {
                get { return _self_send_combat_power != null; }
                set { if (value == (_self_send_combat_power == null)) _self_send_combat_power = value ? this.self_send_combat_power : (int?)null; }
            }
            private bool ShouldSerializeself_send_combat_power() { return self_send_combat_powerSpecified; }
            private void Resetself_send_combat_power() { self_send_combat_powerSpecified = false; }

            /// <summary>
            /// Separate from the outer message's extension object, so unknown fields found inside
            /// each mission record are kept with that record.
            /// </summary>
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

    }
}
