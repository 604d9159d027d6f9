/*
 * Declares protobuf-net message contracts for the achievement exchange between client and server.
 * One message carries achievement lists, award lists, a list of guids and several counters and
 * flags; request messages carry ids, a guid, or nothing; reply messages hold only a result code.
 * Each optional scalar is backed by a nullable field, so a missing value can be told apart from a
 * zero value. A Specified property and private ShouldSerialize and Reset methods let protobuf-net
 * leave unset fields off the wire. Each class keeps its own extension object so unknown field
 * numbers survive a read and rewrite, and no state is shared between messages.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;

// 客户端和服务器之间的成就相关通讯协议
namespace proto
{
    /// <summary>
    /// 广播成就
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MSG_SC_AchieveInfo")]
    public class MSG_SC_AchieveInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null means field 1 was never set locally and was not present on the wire. The public
        /// getter hides this by returning 0, so presence can only be read through versionSpecified.
        /// </summary>
        private uint? _version;
        public MSG_SC_AchieveInfo() {}
        /// <summary>
        /// The field number, not the property name, identifies this member on the wire, so
        /// renumbering or reusing 1 through 13 breaks compatibility with the peer. TwosComplement
        /// writes the uint as a plain varint: 0 to 127 take one byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint version
        {
            // An absent version and an explicit 0 both read as 0 here; only the nullable backing
            // field keeps the two apart.
            get { return _version ?? default(uint); }
            set { _version = value; }
        }

        /// <summary>
        /// Setter trace: when _version is null, setting true stores this.version, which is 0, so
        /// field 1 becomes present with value 0. Setting false on a present value clears it to
        /// null. Setting the state it already has changes nothing. Browsable(false) and XmlIgnore
        /// keep this flag out of designers and XML output.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool versionSpecified { get { return _version != null; } set { if (value == (_version == null)) _version = value ? this.version : (uint?)null; } }
        /// <summary>
        /// protobuf-net finds methods named ShouldSerialize plus the member name by reflection and
        /// skips the field when they return false, so unset values add no bytes to the message.
        /// </summary>
        private bool ShouldSerializeversion() { return versionSpecified; }
        /// <summary>
        /// This follows the matching Reset naming convention: it returns the member to absent
        /// through the Specified setter, which nulls the backing field.
        /// </summary>
        private void Resetversion() { versionSpecified = false; }

        /// <summary>
        /// This uses the same nullable pattern as version. An unset flag reads as false, and
        /// is_fullSpecified tells an explicit false from a missing field 2.
        /// </summary>
        private bool? _is_full;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"is_full", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_full
        {
            get { return _is_full ?? default(bool); }
            set { _is_full = value; }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool is_fullSpecified { get { return _is_full != null; } set { if (value == (_is_full == null)) _is_full = value ? this.is_full : (bool?)null; } }
        private bool ShouldSerializeis_full() { return is_fullSpecified; }
        private void Resetis_full() { is_fullSpecified = false; }

        /// <summary>
        /// The list is readonly with a get-only property, so it is never null and never replaced,
        /// and callers add entries in place. When deserializing into an existing instance,
        /// protobuf-net appends to this list rather than clearing it. An empty list writes nothing
        /// for field 3.
        /// </summary>
        private readonly List<AchieveInfo> _achieves = new List<AchieveInfo>();
        [global::ProtoBuf.ProtoMember(3, Name = @"achieves", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<AchieveInfo> achieves
        {
            get { return _achieves; }
        }

        /// <summary>
        /// Field 4 is a repeated message like achieves, written as one length-delimited entry per
        /// element in list order; an empty list writes nothing.
        /// </summary>
        private readonly List<AchieveAwardInfo> _achieve_awards = new List<AchieveAwardInfo>();
        [global::ProtoBuf.ProtoMember(4, Name = @"achieve_awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<AchieveAwardInfo> achieve_awards
        {
            get { return _achieve_awards; }
        }

        /// <summary>
        /// Field 5 is kept separately from is_full at field 2. Setting one flag does not touch the
        /// other, and each has its own presence state.
        /// </summary>
        private bool? _is_respect_full;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"is_respect_full", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_respect_full
        {
            get { return _is_respect_full ?? default(bool); }
            set { _is_respect_full = value; }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool is_respect_fullSpecified { get { return _is_respect_full != null; } set { if (value == (_is_respect_full == null)) _is_respect_full = value ? this.is_respect_full : (bool?)null; } }
        private bool ShouldSerializeis_respect_full() { return is_respect_fullSpecified; }
        private void Resetis_respect_full() { is_respect_fullSpecified = false; }

        /// <summary>
        /// Repeated ulong values with no IsPacked set, so each element is written with its own tag
        /// and varint rather than in one packed block. Duplicates are kept as written; nothing here
        /// removes them.
        /// </summary>
        private readonly List<ulong> _respect_guids = new List<ulong>();
        [global::ProtoBuf.ProtoMember(6, Name = @"respect_guids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<ulong> respect_guids
        {
            get { return _respect_guids; }
        }

        /// <summary>
        /// respect_total_times, respected_times and respected_total_times are independent counters.
        /// Nothing in this class relates them to each other or to respect_guids.Count, so any
        /// consistency between them rests with the sender.
        /// </summary>
        private uint? _respect_total_times;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"respect_total_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint respect_total_times
        {
            get { return _respect_total_times ?? default(uint); }
            set { _respect_total_times = value; }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool respect_total_timesSpecified { get { return _respect_total_times != null; } set { if (value == (_respect_total_times == null)) _respect_total_times = value ? this.respect_total_times : (uint?)null; } }
        private bool ShouldSerializerespect_total_times() { return respect_total_timesSpecified; }
        private void Resetrespect_total_times() { respect_total_timesSpecified = false; }

        private uint? _respected_times;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"respected_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint respected_times
        {
            get { return _respected_times ?? default(uint); }
            set { _respected_times = value; }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool respected_timesSpecified { get { return _respected_times != null; } set { if (value == (_respected_times == null)) _respected_times = value ? this.respected_times : (uint?)null; } }
        private bool ShouldSerializerespected_times() { return respected_timesSpecified; }
        private void Resetrespected_times() { respected_timesSpecified = false; }

        private uint? _respected_total_times;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"respected_total_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint respected_total_times
        {
            get { return _respected_total_times ?? default(uint); }
            set { _respected_total_times = value; }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool respected_total_timesSpecified { get { return _respected_total_times != null; } set { if (value == (_respected_total_times == null)) _respected_total_times = value ? this.respected_total_times : (uint?)null; } }
        private bool ShouldSerializerespected_total_times() { return respected_total_timesSpecified; }
        private void Resetrespected_total_times() { respected_total_timesSpecified = false; }

        /// <summary>
        /// This flag at field 10 follows the same presence rules: reading false does not show
        /// whether the sender wrote false or left the field out.
        /// </summary>
        private bool? _respected_award_flag;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"respected_award_flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool respected_award_flag
        {
            get { return _respected_award_flag ?? default(bool); }
            set { _respected_award_flag = value; }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool respected_award_flagSpecified { get { return _respected_award_flag != null; } set { if (value == (_respected_award_flag == null)) _respected_award_flag = value ? this.respected_award_flag : (bool?)null; } }
        private bool ShouldSerializerespected_award_flag() { return respected_award_flagSpecified; }
        private void Resetrespected_award_flag() { respected_award_flagSpecified = false; }

        /// <summary>
        /// The praise counters at fields 11 to 13 mirror the respect counters. Each uint reads 0
        /// when absent and can hold up to 4294967295 on the wire as a varint of at most five bytes.
        /// </summary>
        private uint? _praise_times;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"praise_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint praise_times
        {
            get { return _praise_times ?? default(uint); }
            set { _praise_times = value; }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool praise_timesSpecified { get { return _praise_times != null; } set { if (value == (_praise_times == null)) _praise_times = value ? this.praise_times : (uint?)null; } }
        private bool ShouldSerializepraise_times() { return praise_timesSpecified; }
        private void Resetpraise_times() { praise_timesSpecified = false; }

        private uint? _praised_times;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"praised_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint praised_times
        {
            get { return _praised_times ?? default(uint); }
            set { _praised_times = value; }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool praised_timesSpecified { get { return _praised_times != null; } set { if (value == (_praised_times == null)) _praised_times = value ? this.praised_times : (uint?)null; } }
        private bool ShouldSerializepraised_times() { return praised_timesSpecified; }
        private void Resetpraised_times() { praised_timesSpecified = false; }

        private uint? _praised_total_times;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"praised_total_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint praised_total_times
        {
            get { return _praised_total_times ?? default(uint); }
            set { _praised_total_times = value; }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool praised_total_timesSpecified { get { return _praised_total_times != null; } set { if (value == (_praised_total_times == null)) _praised_total_times = value ? this.praised_total_times : (uint?)null; } }
        private bool ShouldSerializepraised_total_times() { return praised_total_timesSpecified; }
        private void Resetpraised_total_times() { praised_total_timesSpecified = false; }

        /// <summary>
        /// Holds fields whose numbers this class does not declare. A message from a peer with a
        /// newer contract can then be read and written back without losing those fields.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This is an explicit interface implementation, reachable only through an IExtensible
        /// reference. The library helper creates the extension store lazily, only when
        /// createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// 获取成就奖励
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MSG_CS_AchieveAward")]
    public class MSG_CS_AchieveAward : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// All three backing fields are declared before their properties, and each pairs with the
        /// property of the same name below; null again marks an unset field.
        /// </summary>
        private uint? _module_id;
        private uint? _award_level;
        private int? _red_packet_type;
        public MSG_CS_AchieveAward() { }
        /// <summary>
        /// Field 1 of this request, with the same presence rules as the other optional scalars. An
        /// unset module_id reads as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"module_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint module_id
        {
            get { return _module_id ?? default(uint); }
            set { _module_id = value; }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool module_idSpecified { get { return _module_id != null; } set { if (value == (_module_id == null)) _module_id = value ? this.module_id : (uint?)null; } }
        private bool ShouldSerializemodule_id() { return module_idSpecified; }
        private void Resetmodule_id() { module_idSpecified = false; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"award_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint award_level
        {
            get { return _award_level ?? default(uint); }
            set { _award_level = value; }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool award_levelSpecified { get { return _award_level != null; } set { if (value == (_award_level == null)) _award_level = value ? this.award_level : (uint?)null; } }
        private bool ShouldSerializeaward_level() { return award_levelSpecified; }
        private void Resetaward_level() { award_levelSpecified = false; }

        /// <summary>
        /// This is an int with TwosComplement: a negative red_packet_type such as -1 is
        /// sign-extended and takes ten bytes as a varint, while 0 to 127 take one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"red_packet_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int red_packet_type
        {
            get { return _red_packet_type ?? default(int); }
            set { _red_packet_type = value; }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool red_packet_typeSpecified { get { return _red_packet_type != null; } set { if (value == (_red_packet_type == null)) _red_packet_type = value ? this.red_packet_type : (int?)null; } }
        private bool ShouldSerializered_packet_type() { return red_packet_typeSpecified; }
        private void Resetred_packet_type() { red_packet_typeSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// This reply carries only a result code. The same shape is repeated for the respect and
    /// respected-award replies below, each under its own contract name.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MSG_SC_AchieveAward")]
    public class MSG_SC_AchieveAward : global::ProtoBuf.IExtensible
    {
        private ErrorCode? _ret;
        public MSG_SC_AchieveAward() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode ret
        {
            // When field 1 is missing, the getter reports EC_ERROR_UNKNOWN rather than the enum's
            // zero value. A sender must set ret explicitly for the reply to read as anything else.
            get { return _ret ?? ErrorCode.EC_ERROR_UNKNOWN; }
            set { _ret = value; }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool retSpecified { get { return _ret != null; } set { if (value == (_ret == null)) _ret = value ? this.ret : (ErrorCode?)null; } }
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MSG_CS_AchieveRespect")]
    public class MSG_CS_AchieveRespect : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The request holds a single optional guid. An unset guid reads as 0, so a handler that
        /// must tell "no guid" from guid 0 has to check guidSpecified.
        /// </summary>
        private ulong? _guid;
        public MSG_CS_AchieveRespect() {}
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong guid
        {
            get { return _guid ?? default(ulong); }
            set { _guid = value; }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool guidSpecified { get { return _guid != null; } set { if (value == (_guid == null)) _guid = value ? this.guid : (ulong?)null; } }
        private bool ShouldSerializeguid() { return guidSpecified; }
        private void Resetguid() { guidSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MSG_SC_AchieveRespect")]
    public class MSG_SC_AchieveRespect : global::ProtoBuf.IExtensible
    {
        private ErrorCode? _ret;
        /// <summary>
        /// The constructor does nothing, so a new reply starts with ret unset and reads
        /// EC_ERROR_UNKNOWN until assigned.
        /// </summary>
        public MSG_SC_AchieveRespect() {
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode ret
        {
            // As in the other replies, an absent code falls back to EC_ERROR_UNKNOWN instead of
            // the enum's zero value.
            get { return _ret ?? ErrorCode.EC_ERROR_UNKNOWN; }
            set { _ret = value; }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool retSpecified { get { return _ret != null; } set { if (value == (_ret == null)) _ret = value ? this.ret : (ErrorCode?)null; } }
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// 获取成就被尊敬奖励
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MSG_CS_AchieveRespectedAward")]
    public class MSG_CS_AchieveRespectedAward : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The request declares no fields. Serializing a new instance writes an empty body, so the
        /// message is identified only by how the transport routes this type. Any unknown fields
        /// received still land in the extension object.
        /// </summary>
        public MSG_CS_AchieveRespectedAward() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// This reply has the same ret-only shape as the award and respect replies, and the same
    /// fallback and Specified rules apply to its field 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MSG_SC_AchieveRespectedAward")]
    public class MSG_SC_AchieveRespectedAward : global::ProtoBuf.IExtensible
    {
        private ErrorCode? _ret;
        public MSG_SC_AchieveRespectedAward() {
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode ret
        {
            get { return _ret ?? ErrorCode.EC_ERROR_UNKNOWN; }
            set { _ret = value; }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool retSpecified { get { return _ret != null; } set { if (value == (_ret == null)) _ret = value ? this.ret : (ErrorCode?)null; } }
        /// <summary>
        /// Because this returns false until ret is assigned, a reply built without a code
        /// serializes to an empty body. The receiver then reads EC_ERROR_UNKNOWN.
        /// </summary>
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MSG_CS_Praise")]
    public class MSG_CS_Praise : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// All four request fields are optional and independent. Each reads as its type's default
        /// when unset, except type, which has its own fallback.
        /// </summary>
        private PraiseType? _type;
        private uint? _id;
        private ulong? _praise_target_guid;
        private ulong? _guild_guid;
        public MSG_CS_Praise() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PraiseType type
        {
            // An unset type returns PRAISE_INVALID rather than the enum's zero value;
            // typeSpecified tells a missing field 1 from an explicit PRAISE_INVALID.
            get { return _type ?? PraiseType.PRAISE_INVALID; }
            set { _type = value; }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool typeSpecified { get { return _type != null; } set { if (value == (_type == null)) _type = value ? this.type : (PraiseType?)null; } }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

        /// <summary>
        /// Nothing in this class ties id, praise_target_guid or guild_guid to particular type
        /// values. Any combination can be set and sent, so the receiver decides which ones it
        /// reads.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id ?? default(uint); }
            set { _id = value; }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (uint?)null; } }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        /// <summary>
        /// A ulong at field 3, written as a varint of up to ten bytes. It reads 0 when the sender
        /// left it out.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"praise_target_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong praise_target_guid
        {
            get { return _praise_target_guid ?? default(ulong); }
            set { _praise_target_guid = value; }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool praise_target_guidSpecified { get { return _praise_target_guid != null; } set { if (value == (_praise_target_guid == null)) _praise_target_guid = value ? this.praise_target_guid : (ulong?)null; } }
        private bool ShouldSerializepraise_target_guid() { return praise_target_guidSpecified; }
        private void Resetpraise_target_guid() { praise_target_guidSpecified = false; }

        /// <summary>
        /// Field 4 is independent of praise_target_guid. Both guids can be present, absent or mixed
        /// in the same message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"guild_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong guild_guid
        {
            get { return _guild_guid ?? default(ulong); }
            set { _guild_guid = value; }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool guild_guidSpecified { get { return _guild_guid != null; } set { if (value == (_guild_guid == null)) _guild_guid = value ? this.guild_guid : (ulong?)null; } }
        private bool ShouldSerializeguild_guid() { return guild_guidSpecified; }
        private void Resetguild_guid() { guild_guidSpecified = false; }

        /// <summary>
        /// Each message instance owns its own extension store. Unknown fields read into one
        /// instance are not shared with any other instance.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
