/*
 * Declares protobuf-net message contracts for hero display changes, player sync, scene changes,
 * item info and prop item use, each plain data with no behaviour beyond field presence. Every
 * optional scalar pairs a nullable backing field with a Specified property and private
 * ShouldSerialize/Reset methods, which protobuf-net calls by naming convention to decide whether
 * to write the field and how to clear it. Repeated fields are readonly lists behind getter-only
 * properties, so the deserializer adds items to the existing list instead of assigning a new one.
 * Each class also keeps unrecognised wire fields in its own extension object through IExtensible.
 */
using System;
using System.Collections.Generic;

namespace proto
{
    [Serializable, ProtoBuf.ProtoContract(Name=@"MSG_CS_HeroChangeShowHero")]
    public class MSG_CS_HeroChangeShowHero : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null means field 1 was not present, yet the getter then returns 0, so only
        /// hero_indexSpecified tells an absent index apart from an explicit index 0.
        /// </summary>
        private int? _hero_index;
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hero_index", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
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
            // Acts only when the requested state differs from the current one: with _hero_index
            // null, setting true compares true == true and stores this.hero_index, which is 0;
            // with a value present, setting false compares false == false and stores null; setting
            // true while present changes nothing and keeps the value.
            set { if (value == (_hero_index == null)) _hero_index = value ? this.hero_index : (int?)null; }
        }
        /// <summary>
        /// Tied to Specified rather than to the value, so hero_index = 0 is still written because
        /// assigning it makes the field present.
        /// </summary>
        private bool ShouldSerializehero_index() { return hero_indexSpecified; }
        /// <summary>
        /// Clearing goes through the Specified setter, so the field becomes absent instead of being
        /// set to 0.
        /// </summary>
        private void Resethero_index() { hero_indexSpecified = false; }

        /// <summary>
        /// Starts null and is only filled through GetExtensionObject, which holds fields read from
        /// the wire that this contract does not declare.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoBuf.ProtoContract(Name=@"MSG_SC_HeroChangeShowHero")]
    public class MSG_SC_HeroChangeShowHero : ProtoBuf.IExtensible
    {
        private ErrorCode? _ret;
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode ret
        {
            // The fallback is EC_ERROR_UNKNOWN rather than a zero value, so a response with no ret
            // field reads as an unknown error to any caller that checks ret directly.
            get { return _ret ?? ErrorCode.EC_ERROR_UNKNOWN; }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            // Turning presence on while _ret is null stores the fallback EC_ERROR_UNKNOWN, because
            // this.ret returns it at that moment.
            set { if (value == (_ret == null)) _ret = value ? this.ret : (ErrorCode?)null; }
        }
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    // 同步所有玩家
    [Serializable, ProtoBuf.ProtoContract(Name = @"MSG_SC_UpdatePlayers")]
    public class MSG_SC_UpdatePlayers : ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is created once and never replaced, so received players are added to it;
        /// reading a message into an object that already holds players adds to the old entries.
        /// </summary>
        private readonly List<proto.InteractPlayer> _players = new List<proto.InteractPlayer>();
        /// <summary>
        /// A repeated field has no Specified pair: an empty list simply puts nothing for field 1 on
        /// the wire.
        /// </summary>
        [ProtoBuf.ProtoMember(1, Name = @"players", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<proto.InteractPlayer> players
        {
            get { return _players; }
        }

        private bool? _is_refresh;
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"is_refresh", DataFormat = ProtoBuf.DataFormat.Default)]
        public bool is_refresh
        {
            // An absent is_refresh reads as false, the same as an explicit false;
            // is_refreshSpecified tells them apart.
            get { return _is_refresh ?? false; }
            set { _is_refresh = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool is_refreshSpecified
        {
            get { return _is_refresh != null; }
            // Turning presence on while unset stores false, the getter's fallback.
            set { if (value == (_is_refresh == null)) _is_refresh = value ? this.is_refresh : (bool?)null; }
        }
        private bool ShouldSerializeis_refresh() { return is_refreshSpecified; }
        private void Resetis_refresh() { is_refreshSpecified = false; }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    // 切换场景
    [Serializable, ProtoBuf.ProtoContract(Name = @"MSG_SC_ChangeScene")]
    public class MSG_SC_ChangeScene : global::ProtoBuf.IExtensible
    {
        private proto.ErrorCode? _ret;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public proto.ErrorCode ret
        {
            // As in the hero response, an absent ret reads as EC_ERROR_UNKNOWN, so a scene change
            // reply must set ret to report anything else.
            get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
        }
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        /// <summary>
        /// Players sit in field 2 after ret in field 1; like the update message, the list is only
        /// ever added to, never reassigned.
        /// </summary>
        private readonly List<proto.InteractPlayer> _players = new List<proto.InteractPlayer>();
        [ProtoBuf.ProtoMember(2, Name = @"players", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<proto.InteractPlayer> players
        {
            get { return _players; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoBuf.ProtoContract(Name=@"MSG_CSC_SyncPlayer")]
    public class MSG_CSC_SyncPlayer : ProtoBuf.IExtensible
    {
        /// <summary>
        /// An absent guid reads as 0; for an unsigned type TwosComplement means a plain varint, so
        /// large values take up to ten bytes.
        /// </summary>
        private ulong? _guid;
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public ulong guid
        {
            get { return _guid ?? default(ulong); }
            set { _guid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool guidSpecified
        {
            get { return _guid != null; }
            set { if (value == (_guid == null)) _guid = value ? this.guid : (ulong?)null; }
        }
        private bool ShouldSerializeguid() { return guidSpecified; }
        private void Resetguid() { guidSpecified = false; }

        /// <summary>
        /// There is no Specified or ShouldSerialize pair here, so whether field 2 is written is
        /// left to protobuf-net's handling of the value itself, with DefaultValue(null) declaring
        /// null as the default.
        /// </summary>
        private Mechanism _mechanism = default(Mechanism);
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mechanism", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Mechanism mechanism
        {
            get { return _mechanism; }
            set { _mechanism = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    // 物品信息
    [Serializable, ProtoBuf.ProtoContract(Name=@"MSG_SC_ItemInfo")]
    public class MSG_SC_ItemInfo : ProtoBuf.IExtensible
    {
		// 道具栏相关
        private uint? _prop_version;
        /// <summary>
        /// Fields 1 to 3 describe the prop bar: a version, its items and a grid count; fields 4 to
        /// 6 repeat that layout for equipment.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"prop_version", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint prop_version
        {
            // An absent version and an explicit version 0 both read as 0 here;
            // prop_versionSpecified is the only way to tell them apart.
            get { return _prop_version ?? default(uint); }
            set { _prop_version = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool prop_versionSpecified
        {
            get { return _prop_version != null; }
            set { if (value == (_prop_version == null)) _prop_version = value ? this.prop_version : (uint?)null; }
        }
        private bool ShouldSerializeprop_version() { return prop_versionSpecified; }
        private void Resetprop_version() { prop_versionSpecified = false; }

        /// <summary>
        /// Prop entries are added to this one list on read, and an empty list writes nothing, so a
        /// receiver cannot tell an empty prop bar from one that was not sent except through
        /// prop_version or prop_grid_cnt being specified.
        /// </summary>
        private readonly List<proto.PropItemInfo> _prop_items = new List<proto.PropItemInfo>();
        [ProtoBuf.ProtoMember(2, Name = @"prop_items", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<proto.PropItemInfo> prop_items
        {
            get { return _prop_items; }
        }

        private uint? _prop_grid_cnt;
        [ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"prop_grid_cnt", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint prop_grid_cnt
        {
            // An absent grid count reads as 0, the same value a caller would get for a bar with no
            // grids.
            get { return _prop_grid_cnt ?? default(uint); }
            set { _prop_grid_cnt = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool prop_grid_cntSpecified
        {
            get { return _prop_grid_cnt != null; }
            set { if (value == (_prop_grid_cnt == null)) _prop_grid_cnt = value ? this.prop_grid_cnt : (uint?)null; }
        }
        private bool ShouldSerializeprop_grid_cnt() { return prop_grid_cntSpecified; }
        private void Resetprop_grid_cnt() { prop_grid_cntSpecified = false; }

		// 装备信息
        private uint? _equip_version;
		/// <summary>
		/// The equipment group numbers its fields 4 to 6, so the two groups never share a field
		/// number on the wire.
		/// </summary>
		[ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"equip_version", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint equip_version
        {
            get { return _equip_version ?? default(uint); }
            set { _equip_version = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool equip_versionSpecified
        {
            get { return _equip_version != null; }
            set { if (value == (_equip_version == null)) _equip_version = value ? this.equip_version : (uint?)null; }
        }
        private bool ShouldSerializeequip_version() { return equip_versionSpecified; }
        private void Resetequip_version() { equip_versionSpecified = false; }

        /// <summary>
        /// Equipment entries follow the same add-only list rule as prop_items.
        /// </summary>
        private readonly List<proto.EquipItemInfo> _equip_items = new List<proto.EquipItemInfo>();
        [ProtoBuf.ProtoMember(5, Name = @"equip_items", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<proto.EquipItemInfo> equip_items
        {
            get { return _equip_items; }
        }

        private uint? _equip_grid_cnt;
        [ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"equip_grid_cnt", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint equip_grid_cnt
        {
            // As with prop_grid_cnt, an absent equipment grid count reads as 0.
            get { return _equip_grid_cnt ?? default(uint); }
            set { _equip_grid_cnt = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool equip_grid_cntSpecified
        {
            get { return _equip_grid_cnt != null; }
            set { if (value == (_equip_grid_cnt == null)) _equip_grid_cnt = value ? this.equip_grid_cnt : (uint?)null; }
        }
        private bool ShouldSerializeequip_grid_cnt() { return equip_grid_cntSpecified; }
        private void Resetequip_grid_cnt() { equip_grid_cntSpecified = false; }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    // 使用道具
    [Serializable, ProtoBuf.ProtoContract(Name = @"MSG_CS_PropItemOper")]
    public class MSG_CS_PropItemOper : ProtoBuf.IExtensible
    {
        private PropItemOperType? _type;
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public PropItemOperType type
        {
            // An absent operation type reads as PIOT_INVALID, so a request built without setting
            // type carries no valid operation.
            get { return _type ?? PropItemOperType.PIOT_INVALID; }
            set { _type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool typeSpecified
        {
            get { return _type != null; }
            set { if (value == (_type == null)) _type = value ? this.type : (PropItemOperType?)null; }
        }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

        /// <summary>
        /// grid_ids and grid_cnts are separate repeated fields; nothing in this class checks that
        /// they have the same length or matching order.
        /// </summary>
        private readonly List<uint> _grid_ids = new List<uint>();
        /// <summary>
        /// IsPacked is not set, so each grid id is written with its own field tag rather than as
        /// one packed block.
        /// </summary>
        [ProtoBuf.ProtoMember(2, Name = @"grid_ids", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public List<uint> grid_ids
        {
            get { return _grid_ids; }
        }
		
		private uint? _use_times;
        [ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"use_times", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint use_times
        {
            // An absent use_times reads as 0, the same as an explicit 0; use_timesSpecified tells
            // them apart.
            get { return _use_times ?? default(uint); }
            set { _use_times = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool use_timesSpecified
        {
            get { return _use_times != null; }
            set { if (value == (_use_times == null)) _use_times = value ? this.use_times : (uint?)null; }
        }
        private bool ShouldSerializeuse_times() { return use_timesSpecified; }
        private void Resetuse_times() { use_timesSpecified = false; }

        private readonly List<uint> _grid_cnts = new List<uint>();
        [ProtoBuf.ProtoMember(4, Name = @"grid_cnts", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public List<uint> grid_cnts
        {
            get { return _grid_cnts; }
        }

        /// <summary>
        /// Signed values with TwosComplement: a negative parameter such as -1 is written as a
        /// ten-byte varint, while small positive ones take one byte.
        /// </summary>
        private readonly List<int> _use_params = new List<int>();
        [ProtoBuf.ProtoMember(5, Name = @"use_params", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public List<int> use_params
        {
            get { return _use_params; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    // 使用道具通过id
    [Serializable, ProtoBuf.ProtoContract(Name = @"MSG_CS_PropItemOperByID")]
    public class MSG_CS_PropItemOperByID : ProtoBuf.IExtensible
    {
        private PropItemOperType? _type;
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public PropItemOperType type
        {
            // Same fallback as the grid-based request: an unset type reads as PIOT_INVALID.
            get { return _type ?? PropItemOperType.PIOT_INVALID; }
            set { _type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool typeSpecified
        {
            get { return _type != null; }
            set { if (value == (_type == null)) _type = value ? this.type : (PropItemOperType?)null; }
        }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

        /// <summary>
        /// Items are named here by id instead of by grid slot, and there is no per-entry count list
        /// to go with them.
        /// </summary>
        private readonly List<uint> _ids = new List<uint>();
        [ProtoBuf.ProtoMember(2, Name = @"ids", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public List<uint> ids
        {
            get { return _ids; }
        }

        /// <summary>
        /// use_times keeps field number 3, the same as in the grid-based request.
        /// </summary>
        private uint? _use_times;
        [ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"use_times", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint use_times
        {
            get { return _use_times ?? default(uint); }
            set { _use_times = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool use_timesSpecified
        {
            get { return _use_times != null; }
            set { if (value == (_use_times == null)) _use_times = value ? this.use_times : (uint?)null; }
        }
        private bool ShouldSerializeuse_times() { return use_timesSpecified; }
        private void Resetuse_times() { use_timesSpecified = false; }

        /// <summary>
        /// use_params is field 4 here but field 5 in MSG_CS_PropItemOper, so the two requests are
        /// not wire-compatible with each other.
        /// </summary>
        private readonly List<int> _use_params = new List<int>();
        [ProtoBuf.ProtoMember(4, Name = @"use_params", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public List<int> use_params
        {
            get { return _use_params; }
        }

        /// <summary>
        /// Unrecognised fields received with this request are kept here, as in every other message
        /// in this set.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
