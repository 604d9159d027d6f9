/*
 * Defines protobuf-net message contracts for prestige data: a large state snapshot
 * (MSG_SC_PrestigeInfo), a map-opening pair (MSG_CS_PrestigeOpenMap and MSG_SC_PrestigeOpenMap)
 * and a mission-info pair (MSG_CS_PrestigeMissionInfo and MSG_SC_PrestigeMissionInfo). Each
 * optional scalar is kept in a nullable backing field: its getter falls back to the type default,
 * its Specified property reports presence, and the ShouldSerialize/Reset pair lets the serializer
 * skip unset fields. Repeated fields are readonly lists with getter only, so deserialization
 * appends into the existing instance. The MSG_CS_ classes carry no fields, only the extension slot
 * that holds unrecognised wire data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace proto
{
	[Serializable, ProtoContract(Name=@"MSG_SC_PrestigeInfo")]
	public partial class MSG_SC_PrestigeInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// A new instance has every optional field null, meaning unspecified, and both lists empty;
		/// nothing is serialized for a field until it is assigned.
		/// </summary>
		public MSG_SC_PrestigeInfo() {}
		
		/// <summary>
		/// Nullable storage lets the class tell "absent on the wire" (null) apart from an explicit
		/// zero or false, which the plain getters below cannot show.
		/// </summary>
		private uint? _version;
		private int? _world_prestige;
		private int? _prestige;
		private int? _mission_finished_times;
		private int? _exchange_times;
		private bool? _is_mission_refresh;
		private bool? _is_exchange_refresh;
		private int? _mission_award_double_times;
		private bool? _have_mission_can_join;
		private uint? _force_war_join_times;
		private bool? _force_war_has_join;
		/// <summary>
		/// Holds unknown fields met while decoding; it stays null until GetExtensionObject is asked
		/// to create it.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// The lists are readonly and have no public setter, so callers fill or clear the same
		/// instance, and decoding adds to it rather than replacing it.
		/// </summary>
		private readonly List<PrestigeForceInfo> _force_list = new List<PrestigeForceInfo>();
		private readonly List<PrestigeAcceptedMissionInfo> _accepted_mission_list = new List<PrestigeAcceptedMissionInfo>();
		/// <summary>
		/// TwosComplement is plain varint encoding; for this uint, small values take fewer bytes,
		/// and the value is written only when versionSpecified is true.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint version
		{
			// An unset field reads as 0, the same as an explicit 0, so check versionSpecified when
			// the difference matters.
			get { return _version ?? default(uint); }
			set { _version = value; }
		}
		/// <summary>
		/// XmlIgnore and Browsable(false) keep this presence flag out of XML serialization and
		/// property grids, leaving it only as a control for the protobuf field.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public bool versionSpecified
		{
			get { return _version.HasValue; }
			// Acts only when the requested state differs from the current one: true on an unset
			// field stores the getter's fallback (0), making it present as zero; false clears it
			// to null; true on a set field keeps its value.
			set { if (value == !_version.HasValue) _version = value ? version : (uint?)null; }
		}
		/// <summary>
		/// protobuf-net calls ShouldSerializeversion to decide whether to emit field 1, and
		/// Resetversion to clear it; both go through versionSpecified, so the nullable field is the
		/// only state.
		/// </summary>
		private bool ShouldSerializeversion() { return versionSpecified; }
		private void Resetversion() { versionSpecified = false; }
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"world_prestige", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int world_prestige
		{
			// Under TwosComplement, a negative int is written as a ten-byte varint, while
			// non-negative values stay short.
			get { return _world_prestige ?? default(int); }
			set { _world_prestige = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public bool world_prestigeSpecified
		{
			get { return _world_prestige.HasValue; }
			set { if (value == !_world_prestige.HasValue) _world_prestige = value ? world_prestige : (int?)null; }
		}
		private bool ShouldSerializeworld_prestige() { return world_prestigeSpecified; }
		private void Resetworld_prestige() { world_prestigeSpecified = false; }
		
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"prestige", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int prestige
		{
			get { return _prestige ?? default(int); }
			set { _prestige = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public bool prestigeSpecified
		{
			get { return _prestige.HasValue; }
			set { if (value == !_prestige.HasValue) _prestige = value ? prestige : (int?)null; }
		}
		private bool ShouldSerializeprestige() { return prestigeSpecified; }
		private void Resetprestige() { prestigeSpecified = false; }
		
		/// <summary>
		/// A repeated field has no Specified flag: an empty list writes nothing, and a message
		/// without tag 4 decodes to an empty list.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"force_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<PrestigeForceInfo> force_list
		{
			get { return _force_list; }
		}
	  
		/// <summary>
		/// Entries are kept in wire order; duplicates are not filtered here.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, Name=@"accepted_mission_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<PrestigeAcceptedMissionInfo> accepted_mission_list
		{
			get { return _accepted_mission_list; }
		}
	  
		/// <summary>
		/// Tags go from 5 to 7; 6 is not declared in this contract, and data received under tag 6
		/// ends up in the extension object instead of a property.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"mission_finished_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int mission_finished_times
		{
			get { return _mission_finished_times ?? default(int); }
			set { _mission_finished_times = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public bool mission_finished_timesSpecified
		{
			get { return _mission_finished_times.HasValue; }
			set { if (value == !_mission_finished_times.HasValue) _mission_finished_times = value ? mission_finished_times : (int?)null; }
		}
		private bool ShouldSerializemission_finished_times() { return mission_finished_timesSpecified; }
		private void Resetmission_finished_times() { mission_finished_timesSpecified = false; }
		
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"exchange_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int exchange_times
		{
			get { return _exchange_times ?? default(int); }
			set { _exchange_times = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public bool exchange_timesSpecified
		{
			get { return _exchange_times.HasValue; }
			set { if (value == !_exchange_times.HasValue) _exchange_times = value ? exchange_times : (int?)null; }
		}
		private bool ShouldSerializeexchange_times() { return exchange_timesSpecified; }
		private void Resetexchange_times() { exchange_timesSpecified = false; }
		
		/// <summary>
		/// Bool fields use the Default format, sent as a varint 0 or 1; an unset flag reads as
		/// false, the same as an explicit false.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"is_mission_refresh", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool is_mission_refresh
		{
			get { return _is_mission_refresh ?? default(bool); }
			set { _is_mission_refresh = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public bool is_mission_refreshSpecified
		{
			get { return _is_mission_refresh.HasValue; }
			set { if (value == !_is_mission_refresh.HasValue) _is_mission_refresh = value ? is_mission_refresh : (bool?)null; }
		}
		private bool ShouldSerializeis_mission_refresh() { return is_mission_refreshSpecified; }
		private void Resetis_mission_refresh() { is_mission_refreshSpecified = false; }
		
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"is_exchange_refresh", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool is_exchange_refresh
		{
			// As with the other flags, is_exchange_refreshSpecified is the only way to tell an
			// explicit false from a missing field.
			get { return _is_exchange_refresh ?? default(bool); }
			set { _is_exchange_refresh = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public bool is_exchange_refreshSpecified
		{
			get { return _is_exchange_refresh.HasValue; }
			set { if (value == !_is_exchange_refresh.HasValue) _is_exchange_refresh = value ? is_exchange_refresh : (bool?)null; }
		}
		private bool ShouldSerializeis_exchange_refresh() { return is_exchange_refreshSpecified; }
		private void Resetis_exchange_refresh() { is_exchange_refreshSpecified = false; }
		
		/// <summary>
		/// Same nullable pattern as the other ints: it stays absent from the output until assigned,
		/// even if assigned 0 afterwards it is emitted as present.
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"mission_award_double_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int mission_award_double_times
		{
			get { return _mission_award_double_times ?? default(int); }
			set { _mission_award_double_times = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public bool mission_award_double_timesSpecified
		{
			get { return _mission_award_double_times.HasValue; }
			set { if (value == !_mission_award_double_times.HasValue) _mission_award_double_times = value ? mission_award_double_times : (int?)null; }
		}
		private bool ShouldSerializemission_award_double_times() { return mission_award_double_timesSpecified; }
		private void Resetmission_award_double_times() { mission_award_double_timesSpecified = false; }
		
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"have_mission_can_join", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool have_mission_can_join
		{
			get { return _have_mission_can_join ?? default(bool); }
			set { _have_mission_can_join = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public bool have_mission_can_joinSpecified
		{
			get { return _have_mission_can_join.HasValue; }
			set { if (value == !_have_mission_can_join.HasValue) _have_mission_can_join = value ? have_mission_can_join : (bool?)null; }
		}
		private bool ShouldSerializehave_mission_can_join() { return have_mission_can_joinSpecified; }
		private void Resethave_mission_can_join() { have_mission_can_joinSpecified = false; }
		
		/// <summary>
		/// A uint like version; the getter returns 0 when unset.
		/// </summary>
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"force_war_join_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint force_war_join_times
		{
			get { return _force_war_join_times ?? default(uint); }
			set { _force_war_join_times = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public bool force_war_join_timesSpecified
		{
			get { return _force_war_join_times.HasValue; }
			set { if (value == !_force_war_join_times.HasValue) _force_war_join_times = value ? force_war_join_times : (uint?)null; }
		}
		private bool ShouldSerializeforce_war_join_times() { return force_war_join_timesSpecified; }
		private void Resetforce_war_join_times() { force_war_join_timesSpecified = false; }
		
		/// <summary>
		/// Tag 14 is the highest tag in this message; a new field needs a tag number not already
		/// used here.
		/// </summary>
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"force_war_has_join", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool force_war_has_join
		{
			get { return _force_war_has_join ?? default(bool); }
			set { _force_war_has_join = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public bool force_war_has_joinSpecified
		{
			get { return _force_war_has_join.HasValue; }
			set { if (value == !_force_war_has_join.HasValue) _force_war_has_join = value ? force_war_has_join : (bool?)null; }
		}
		private bool ShouldSerializeforce_war_has_join() { return force_war_has_joinSpecified; }
		private void Resetforce_war_has_join() { force_war_has_joinSpecified = false; }
		
		/// <summary>
		/// Explicit interface implementation: the field is passed by ref so the library can create
		/// the extension and store it back on first use when createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
	[Serializable, ProtoContract(Name=@"MSG_CS_PrestigeOpenMap")]
	public partial class MSG_CS_PrestigeOpenMap : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Has no data fields, so encoding it yields an empty body unless extension data was
		/// captured while decoding.
		/// </summary>
		public MSG_CS_PrestigeOpenMap() {}
		
		/// <summary>
		/// The only state this class holds; it keeps unrecognised fields so they can be written
		/// back out.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
	[Serializable, ProtoContract(Name=@"MSG_SC_PrestigeOpenMap")]
	public partial class MSG_SC_PrestigeOpenMap : global::ProtoBuf.IExtensible
	{
		public MSG_SC_PrestigeOpenMap() {}
		
		/// <summary>
		/// Both scalars follow the nullable presence pattern, so a reader can tell a missing
		/// cooldown or index from a zero value.
		/// </summary>
		private int? _mission_refresh_cooldown;
		private int? _force_war_index_of_day;
		private global::ProtoBuf.IExtension extensionObject;
		private readonly List<PrestigeAcceptableMissionInfo> _acceptable_mission_list = new List<PrestigeAcceptableMissionInfo>();
		/// <summary>
		/// Uses tag 1 for the list of PrestigeAcceptableMissionInfo, the same element type and tag
		/// as MSG_SC_PrestigeMissionInfo, so code that reads the list can handle both messages
		/// alike.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"acceptable_mission_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<PrestigeAcceptableMissionInfo> acceptable_mission_list
		{
			get { return _acceptable_mission_list; }
		}
	  
		/// <summary>
		/// Units of the cooldown are not defined here; the value reads as 0 when unset, so check
		/// mission_refresh_cooldownSpecified.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mission_refresh_cooldown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int mission_refresh_cooldown
		{
			get { return _mission_refresh_cooldown ?? default(int); }
			set { _mission_refresh_cooldown = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public bool mission_refresh_cooldownSpecified
		{
			get { return _mission_refresh_cooldown.HasValue; }
			// Setting the flag true on an unset field makes it present with value 0.
			set { if (value == !_mission_refresh_cooldown.HasValue) _mission_refresh_cooldown = value ? mission_refresh_cooldown : (int?)null; }
		}
		private bool ShouldSerializemission_refresh_cooldown() { return mission_refresh_cooldownSpecified; }
		private void Resetmission_refresh_cooldown() { mission_refresh_cooldownSpecified = false; }
		
		/// <summary>
		/// Tag 3; like the other ints it is encoded as a varint and omitted while unset.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"force_war_index_of_day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int force_war_index_of_day
		{
			get { return _force_war_index_of_day ?? default(int); }
			set { _force_war_index_of_day = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public bool force_war_index_of_daySpecified
		{
			get { return _force_war_index_of_day.HasValue; }
			set { if (value == !_force_war_index_of_day.HasValue) _force_war_index_of_day = value ? force_war_index_of_day : (int?)null; }
		}
		private bool ShouldSerializeforce_war_index_of_day() { return force_war_index_of_daySpecified; }
		private void Resetforce_war_index_of_day() { force_war_index_of_daySpecified = false; }
		
		/// <summary>
		/// Same ref-based lazy creation as in the other messages; each instance has its own
		/// extension object.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
	[Serializable, ProtoContract(Name=@"MSG_CS_PrestigeMissionInfo")]
	public partial class MSG_CS_PrestigeMissionInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Has no data fields; only the extension slot is carried, so a sender creates it without
		/// setting anything.
		/// </summary>
		public MSG_CS_PrestigeMissionInfo() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
	[Serializable, ProtoContract(Name=@"MSG_SC_PrestigeMissionInfo")]
	public partial class MSG_SC_PrestigeMissionInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Carries only the acceptable mission list under tag 1 and has no scalar fields.
		/// </summary>
		public MSG_SC_PrestigeMissionInfo() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Readonly list created with the object, so the property never returns null and an empty
		/// list means no entries were received.
		/// </summary>
		private readonly List<PrestigeAcceptableMissionInfo> _acceptable_mission_list = new List<PrestigeAcceptableMissionInfo>();
		[global::ProtoBuf.ProtoMember(1, Name=@"acceptable_mission_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<PrestigeAcceptableMissionInfo> acceptable_mission_list
		{
			get { return _acceptable_mission_list; }
		}
		
		/// <summary>
		/// Returns this message's own extension object, creating it only when createIfMissing is
		/// true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
