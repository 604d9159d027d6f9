/*
 * Five protobuf-net message contracts carry section, map, stage, award and friend-info values as
 * optional fields. Every field is kept in a nullable backing field, so null means "absent" and a
 * set value, even one equal to the default, means "present". Each public property reads a fallback
 * value when the field is absent. The matching Specified property reports presence or switches it.
 * ShouldSerialize and Reset let protobuf-net write only the present fields. Unknown fields read
 * from the wire are kept in a per-instance extension object, and no state is shared between
 * instances.
 */
namespace proto {
	/// <summary>
	/// Challenge request with four optional int fields on tags 1 to 4, all written as plain varints
	/// (TwosComplement), so a negative value such as -1 takes ten bytes on the wire.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_ExploreChallenge")]
	public class MSG_CS_ExploreChallenge : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Null means the field was never set or was cleared, and it will not be serialized; the
		/// public property hides this by returning a fallback.
		/// </summary>
		private int? _section_index;
		private int? _map_type;
		private int? _stage_index;
		private int? _bat_times;
		/// <summary>
		/// Lazily filled by protobuf-net with any fields whose tags this class does not declare, so
		/// they can be carried along when the message is written again.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;

		public MSG_CS_ExploreChallenge() {}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"section_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int section_index
		{
			// An absent section_index reads as -1, not 0, so callers cannot tell "unset" from an
			// explicit -1 without checking section_indexSpecified.
			get { return _section_index ?? -1; }
			set { _section_index = value; }
		}
		/// <summary>
		/// Presence flag for section_index, hidden from XML serialization and property grids
		/// because it describes the field rather than holding data.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool section_indexSpecified
		{
			get { return _section_index != null; }
			set 
			{
				// The setter acts only when the requested state differs from the current one.
				// Setting true on an absent field stores the current fallback (-1 here), and
				// setting false on a present field clears it. Setting true on an already present
				// field is a no-op and keeps its value, for example 3 stays 3.
				if (value == (_section_index == null))
					_section_index = value ? this.section_index : (int?)null;
			}
		}
		/// <summary>
		/// protobuf-net calls ShouldSerialize&lt;Member&gt; by naming convention to decide whether
		/// to write tag 1, so only a present field is written. Assigning -1 explicitly still writes
		/// it.
		/// </summary>
		private bool ShouldSerializesection_index() { return section_indexSpecified; }
		/// <summary>
		/// Reset&lt;Member&gt; is the matching convention for returning the field to absent; it
		/// goes through the Specified setter, so it clears the field only if it was present.
		/// </summary>
		private void Resetsection_index() { section_indexSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"map_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int map_type
		{
			// Unlike section_index, an absent map_type falls back to 0, so 0 read back is
			// ambiguous without map_typeSpecified.
			get { return _map_type ?? default(int); }
			set { _map_type = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool map_typeSpecified
		{
			get { return _map_type != null; }
			set 
			{
				if (value == (_map_type == null))
					_map_type = value ? this.map_type : (int?)null;
			}
		}
		private bool ShouldSerializemap_type() { return map_typeSpecified; }
		private void Resetmap_type() { map_typeSpecified = false; }

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stage_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int stage_index
		{
			// stage_index shares the -1 fallback of section_index, so both index fields read -1
			// when they are missing from the message.
			get { return _stage_index ?? -1; }
			set { _stage_index = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool stage_indexSpecified
		{
			get { return _stage_index != null; }
			set 
			{
				if (value == (_stage_index == null))
					_stage_index = value ? this.stage_index : (int?)null;
			}
		}
		private bool ShouldSerializestage_index() { return stage_indexSpecified; }
		private void Resetstage_index() { stage_indexSpecified = false; }

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"bat_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int bat_times
		{
			// bat_times reads 0 when absent, and assigning any value, 0 included, marks it present
			// and gets it written.
			get { return _bat_times ?? default(int); }
			set { _bat_times = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool bat_timesSpecified
		{
			get { return _bat_times != null; }
			set 
			{
				if (value == (_bat_times == null))
					_bat_times = value ? this.bat_times : (int?)null;
			}
		}
		private bool ShouldSerializebat_times() { return bat_timesSpecified; }
		private void Resetbat_times() { bat_timesSpecified = false; }

		/// <summary>
		/// Explicit IExtensible member used by protobuf-net. With createIfMissing false it can
		/// return null when no unknown fields were read, and with true it creates and stores the
		/// object in extensionObject through the ref argument.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Award request with the same section_index and map_type on tags 1 and 2 as the challenge
	/// request, plus an enum award_type on tag 3 and award_index on tag 4.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_ExploreMapAward")]
	public class MSG_CS_ExploreMapAward : global::ProtoBuf.IExtensible
	{
		private int? _section_index;
		private int? _map_type;
		/// <summary>
		/// Stored as a nullable enum, so presence is tracked the same way as for the int fields.
		/// </summary>
		private ExploreMapAwardType? _award_type;
		private int? _award_index;
		private global::ProtoBuf.IExtension extensionObject;

		public MSG_CS_ExploreMapAward() {}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"section_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int section_index
		{
			get { return _section_index ?? -1; }
			set { _section_index = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool section_indexSpecified
		{
			get { return _section_index != null; }
			set 
			{
				if (value == (_section_index == null))
					_section_index = value ? this.section_index : (int?)null;
			}
		}
		private bool ShouldSerializesection_index() { return section_indexSpecified; }
		private void Resetsection_index() { section_indexSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"map_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
			set 
			{
				if (value == (_map_type == null))
					_map_type = value ? this.map_type : (int?)null;
			}
		}
		private bool ShouldSerializemap_type() { return map_typeSpecified; }
		private void Resetmap_type() { map_typeSpecified = false; }

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"award_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ExploreMapAwardType award_type
		{
			// An absent award_type reads as EXPLORE_MAP_AWARD_2. Turning award_typeSpecified on
			// while it is absent therefore stores and writes that member.
			get { return _award_type ?? ExploreMapAwardType.EXPLORE_MAP_AWARD_2; }
			set { _award_type = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool award_typeSpecified
		{
			get { return _award_type != null; }
			set 
			{
				if (value == (_award_type == null))
					_award_type = value ? this.award_type : (ExploreMapAwardType?)null;
			}
		}
		private bool ShouldSerializeaward_type() { return award_typeSpecified; }
		private void Resetaward_type() { award_typeSpecified = false; }

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"award_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
			set 
			{
				if (value == (_award_index == null))
					_award_index = value ? this.award_index : (int?)null;
			}
		}
		private bool ShouldSerializeaward_index() { return award_indexSpecified; }
		private void Resetaward_index() { award_indexSpecified = false; }

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Award reply mirroring the request fields, plus a result code. award_index sits on tag 5 here
	/// but on tag 4 in the request, and tag 4 here is ret_type, so one message's bytes must not be
	/// parsed as the other.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_ExploreMapAward")]
	public class MSG_SC_ExploreMapAward : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Nested result enum; its numeric values, not its names, are what go on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"RetType")]
		public enum RetType
		{
			
			[global::ProtoBuf.ProtoEnum(Name=@"RET_TYPE_SUCCESS", Value=0)]
			RET_TYPE_SUCCESS = 0,
			[global::ProtoBuf.ProtoEnum(Name=@"RET_TYPE_ERROR", Value=1)]
			RET_TYPE_ERROR = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"RET_TYPE_ALREADY_GET", Value=2)]
			RET_TYPE_ALREADY_GET = 2,

			/// <summary>
			/// Success, Full and InvalidNoSweep reuse 0, 1 and 2. In C#, RET_TYPE_ERROR == Full and
			/// RET_TYPE_ALREADY_GET == InvalidNoSweep are both true, and ToString on a shared value
			/// may return any of its names, so compare values rather than names.
			/// </summary>
			[global::ProtoBuf.ProtoEnum(Name=@"Success", Value=0)]
			Success = 0,

			[global::ProtoBuf.ProtoEnum(Name=@"Full", Value=1)]
			Full = 1,

			[global::ProtoBuf.ProtoEnum(Name=@"InvalidNoSweep", Value=2)]
			InvalidNoSweep = 2,

			// Named only by the game: its names of RET_TYPE_SUCCESS and RET_TYPE_ALREADY_GET.
			[global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
			OK = 0,

			[global::ProtoBuf.ProtoEnum(Name=@"ALREADY_GET", Value=2)]
			ALREADY_GET = 2
		}
	
		/// <summary>
		/// Same nullable-backing scheme as the request classes, with one extra slot for the result
		/// code.
		/// </summary>
		private int? _section_index;
		private int? _map_type;
		private ExploreMapAwardType? _award_type;
		private MSG_SC_ExploreMapAward.RetType? _ret_type;
		private int? _award_index;
		private global::ProtoBuf.IExtension extensionObject;

		public MSG_SC_ExploreMapAward() {}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"section_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int section_index
		{
			get { return _section_index ?? -1; }
			set { _section_index = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool section_indexSpecified
		{
			get { return _section_index != null; }
			set 
			{
				if (value == (_section_index == null))
					_section_index = value ? this.section_index : (int?)null;
			}
		}
		private bool ShouldSerializesection_index() { return section_indexSpecified; }
		private void Resetsection_index() { section_indexSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"map_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
			set 
			{
				if (value == (_map_type == null))
					_map_type = value ? this.map_type : (int?)null;
			}
		}
		private bool ShouldSerializemap_type() { return map_typeSpecified; }
		private void Resetmap_type() { map_typeSpecified = false; }

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"award_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ExploreMapAwardType award_type
		{
			get { return _award_type ?? ExploreMapAwardType.EXPLORE_MAP_AWARD_2; }
			set { _award_type = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool award_typeSpecified
		{
			get { return _award_type != null; }
			set 
			{
				if (value == (_award_type == null))
					_award_type = value ? this.award_type : (ExploreMapAwardType?)null;
			}
		}
		private bool ShouldSerializeaward_type() { return award_typeSpecified; }
		private void Resetaward_type() { award_typeSpecified = false; }

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ret_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public MSG_SC_ExploreMapAward.RetType ret_type
		{
			// An absent ret_type reads as 0, which is the success value under every alias, so a
			// reply lacking tag 4 looks successful unless ret_typeSpecified is checked.
			get { return _ret_type ?? MSG_SC_ExploreMapAward.RetType.RET_TYPE_SUCCESS; }
			set { _ret_type = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ret_typeSpecified
		{
			get { return _ret_type != null; }
			set 
			{
				if (value == (_ret_type == null))
					_ret_type = value ? this.ret_type : (MSG_SC_ExploreMapAward.RetType?)null;
			}
		}
		private bool ShouldSerializeret_type() { return ret_typeSpecified; }
		private void Resetret_type() { ret_typeSpecified = false; }

		/// <summary>
		/// Tag 5, unlike the request's tag 4, and it reads 0 when absent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"award_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
			set 
			{
				if (value == (_award_index == null))
					_award_index = value ? this.award_index : (int?)null;
			}
		}
		private bool ShouldSerializeaward_index() { return award_indexSpecified; }
		private void Resetaward_index() { award_indexSpecified = false; }

		/// <summary>
		/// Same lazy extension store as in the request classes, kept separately for each reply
		/// instance.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Carries the same first three fields and fallbacks (-1, 0, -1) as the challenge request, but
	/// has no bat_times field. A tag 4 arriving here would end up in the extension object.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_ExploreSynStage")]
	public class MSG_CS_ExploreSynStage : global::ProtoBuf.IExtensible
	{
		private int? _section_index;
		private int? _map_type;
		private int? _stage_index;
		private global::ProtoBuf.IExtension extensionObject;

		public MSG_CS_ExploreSynStage() {}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"section_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int section_index
		{
			get { return _section_index ?? -1; }
			set { _section_index = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool section_indexSpecified
		{
			get { return _section_index != null; }
			set 
			{
				if (value == (_section_index == null))
					_section_index = value ? this.section_index : (int?)null;
			}
		}
		private bool ShouldSerializesection_index() { return section_indexSpecified; }
		private void Resetsection_index() { section_indexSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"map_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
			set 
			{
				if (value == (_map_type == null))
					_map_type = value ? this.map_type : (int?)null;
			}
		}
		private bool ShouldSerializemap_type() { return map_typeSpecified; }
		private void Resetmap_type() { map_typeSpecified = false; }

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stage_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int stage_index
		{
			get { return _stage_index ?? -1; }
			set { _stage_index = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool stage_indexSpecified
		{
			get { return _stage_index != null; }
			set 
			{
				if (value == (_stage_index == null))
					_stage_index = value ? this.stage_index : (int?)null;
			}
		}
		private bool ShouldSerializestage_index() { return stage_indexSpecified; }
		private void Resetstage_index() { stage_indexSpecified = false; }

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Message with a single optional enum field on tag 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_FriendInfo")]
	public class MSG_CS_FriendInfo : global::ProtoBuf.IExtensible
	{
		private FriendInfoType? _type;
		private global::ProtoBuf.IExtension extensionObject;

		public MSG_CS_FriendInfo() {}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public FriendInfoType type
		{
			// An absent type reads as FRIEND_INFO_INVALID. Turning typeSpecified on without
			// assigning a value stores and sends that member.
			get { return _type ?? FriendInfoType.FRIEND_INFO_INVALID; }
			set { _type = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool typeSpecified
		{
			get { return _type != null; }
			set 
			{
				if (value == (_type == null))
					_type = value ? this.type : (FriendInfoType?)null;
			}
		}
		private bool ShouldSerializetype() { return typeSpecified; }
		private void Resettype() { typeSpecified = false; }

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
