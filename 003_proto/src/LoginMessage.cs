/*
 * Defines protobuf-net message contracts that are exchanged between client and server for team
 * invites, kicks, matchmaking, start confirmation and transport state. Each optional scalar field
 * is stored in a nullable backing field. Its getter substitutes a default when the field is unset,
 * and its paired Specified, ShouldSerialize and Reset members let protobuf-net write only the
 * fields that were actually assigned. Repeated fields are read-only lists that the deserializer
 * fills in place. Every contract, including the nested ones, keeps an extension object so that
 * fields it does not declare can be carried through.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace proto
{
#region CS/SC
    /// <summary>
    /// Server reply carrying a flag plus the ids of users in the invite list.
    /// </summary>
    [ProtoContract(Name = "MSG_SC_TeamGetInviteList")]
    [Serializable]
    public class MSG_SC_TeamGetInviteList : IExtensible
    {
        public MSG_SC_TeamGetInviteList() {}
        
        /// <summary>
        /// The list has no setter, so deserialization and callers both add to this same instance;
        /// an empty list encodes as no field-2 entries at all.
        /// </summary>
        private readonly List<ulong> _invite_users = new List<ulong>();

        /// <summary>
        /// Nullable so that "never set" can be told apart from an explicit false; only a non-null
        /// value is written.
        /// </summary>
        private bool? _real_time;

        [ProtoMember(1, IsRequired = false, Name = "real_time", DataFormat = DataFormat.Default)]
        public bool real_time
        {
            // An absent field reads as false, so callers that must know whether the sender
            // supplied it should check real_timeSpecified instead.
            get { return _real_time ?? default(bool); }
            set { _real_time = value; }
        }
		
		[XmlIgnore]
		[Browsable(false)]
		public bool real_timeSpecified
        {
			get { return _real_time != null; }
			// Acts only when the requested state differs from the current one. Setting true while
			// unset stores the current getter value, false, making the field present. Setting
			// false while set clears it to null. Setting true while already set leaves the stored
			// value unchanged.
			set { if (value == (_real_time==null)) _real_time = value ? this.real_time : (bool?)null; }
		}
		
		/// <summary>
		/// protobuf-net calls this by naming convention to decide whether to emit field 1, and
		/// calls Reset to return the field to the absent state.
		/// </summary>
		private bool ShouldSerializereal_time() { return real_timeSpecified; }
		private void Resetreal_time() { real_timeSpecified = false; }
        
        /// <summary>
        /// TwosComplement gives plain varint encoding for each ulong; no packing option is set, so
        /// every element is written with its own tag.
        /// </summary>
        [ProtoMember(2, Name = "invite_users", DataFormat = DataFormat.TwosComplement)]
        public List<ulong> invite_users
        {
            get { return _invite_users; }
        }

        private IExtension extensionObject;
        /// <summary>
        /// The extension store is created lazily, only when protobuf-net asks with createIfMissing
        /// true, for example when it meets unknown fields while reading.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Client request to remove the team member at a given position.
    /// </summary>
    [ProtoContract(Name = "MSG_CS_TeamKickMember")]
    [Serializable]
    public class MSG_CS_TeamKickMember : IExtensible
    {
        public MSG_CS_TeamKickMember() {}
        
        /// <summary>
        /// Encoded as a signed varint, so a negative position costs ten bytes on the wire; an unset
        /// value reads as 0.
        /// </summary>
        private int? _member_pos;

        [ProtoMember(1, IsRequired = false, Name = "member_pos", DataFormat = DataFormat.TwosComplement)]
        public int member_pos
        {
            get { return _member_pos ?? default(int); }
            set { _member_pos = value; }
        }
		
		[XmlIgnore]
		[Browsable(false)]
		public bool member_posSpecified
        {
			get { return _member_pos != null; }
			// Setting true while unset stores 0, making position 0 explicit on the wire.
			set { if (value == (_member_pos==null)) _member_pos = value ? this.member_pos : (int?)null; }
		}
		
		private bool ShouldSerializemember_pos() { return member_posSpecified; }
		private void Resetmember_pos() { member_posSpecified = false; }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Server result for a kick request.
    /// </summary>
    [ProtoContract(Name = "MSG_SC_TeamKickMember")]
    [Serializable]
    public class MSG_SC_TeamKickMember : IExtensible
    {
        public MSG_SC_TeamKickMember() {}
        
        private ErrorCode? _ret;

        [ProtoMember(1, IsRequired = false, Name = "ret", DataFormat = DataFormat.TwosComplement)]
        public ErrorCode ret
        {
            // When ret is absent the getter reports EC_ERROR_UNKNOWN rather than the enum's zero
            // value, so a reply without a code never reads as that zero member.
            get { return _ret ?? ErrorCode.EC_ERROR_UNKNOWN; }
            set { _ret = value; }
        }
		
		[XmlIgnore]
		[Browsable(false)]
		public bool retSpecified
        {
			get { return _ret != null; }
			// Setting retSpecified true on an empty reply stores EC_ERROR_UNKNOWN, because that is
			// what the getter returns at that moment.
			set { if (value == (_ret==null)) _ret = value ? this.ret : (ErrorCode?)null; }
		}
		
		private bool ShouldSerializeret() { return retSpecified; }
		private void Resetret() { retSpecified = false; }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Client request to start matchmaking, with optional custom settings and a ready flag.
    /// </summary>
    [ProtoContract(Name = "MSG_CS_TeamAutoMatch")]
    [Serializable]
    public class MSG_CS_TeamAutoMatch : IExtensible
    {
        public MSG_CS_TeamAutoMatch() {}
        
        /// <summary>
        /// Reference-typed field: null itself means absent, so it needs no Specified or
        /// ShouldSerialize pair; DefaultValue(null) lets null be treated as the default and left
        /// unwritten.
        /// </summary>
        private TeamCustomInfo _custom = null;

        [ProtoMember(1, IsRequired = false, Name = "custom", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public TeamCustomInfo custom
        {
            get { return _custom; }
            set { _custom = value; }
        }
        
        /// <summary>
        /// Same nullable pattern as the other bool fields; unset reads as false.
        /// </summary>
        private bool? _ready;

        [ProtoMember(2, IsRequired = false, Name = "ready", DataFormat = DataFormat.Default)]
        public bool ready
        {
            get { return _ready ?? default(bool); }
            set { _ready = value; }
        }
		
		[XmlIgnore]
		[Browsable(false)]
		public bool readySpecified
        {
			get { return _ready != null; }
			set { if (value == (_ready==null)) _ready = value ? this.ready : (bool?)null; }
		}
		
		private bool ShouldSerializeready() { return readySpecified; }
		private void Resetready() { readySpecified = false; }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Carries no fields; sending the message is the whole request.
    /// </summary>
    [ProtoContract(Name = "MSG_CS_TeamCancelMatch")]
    [Serializable]
    public class MSG_CS_TeamCancelMatch : IExtensible
    {
        public MSG_CS_TeamCancelMatch() {}
        
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Client answer to a start confirmation, where confirm defaults to false when absent.
    /// </summary>
    [ProtoContract(Name = "MSG_CS_TeamStartConfirm")]
    [Serializable]
    public class MSG_CS_TeamStartConfirm : IExtensible
    {
        public MSG_CS_TeamStartConfirm() {}
        
        private bool? _confirm;

        [ProtoMember(1, IsRequired = false, Name = "confirm", DataFormat = DataFormat.Default)]
        public bool confirm
        {
            get { return _confirm ?? default(bool); }
            set { _confirm = value; }
        }
		
		[XmlIgnore]
		[Browsable(false)]
		public bool confirmSpecified
        {
			get { return _confirm != null; }
			// Turning confirmSpecified on while unset stores false, so it sends an explicit
			// refusal rather than nothing.
			set { if (value == (_confirm==null)) _confirm = value ? this.confirm : (bool?)null; }
		}
		
		private bool ShouldSerializeconfirm() { return confirmSpecified; }
		private void Resetconfirm() { confirmSpecified = false; }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Empty request message; only its arrival matters.
    /// </summary>
    [ProtoContract(Name = "MSG_CS_TeamStartBattle")]
    [Serializable]
    public class MSG_CS_TeamStartBattle : IExtensible
    {
        public MSG_CS_TeamStartBattle() {}
        
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Client request to change a team setting; auto_start is optional and reads false when absent.
    /// </summary>
    [ProtoContract(Name = "MSG_CS_TeamSetParam")]
    [Serializable]
    public class MSG_CS_TeamSetParam : IExtensible
    {
        public MSG_CS_TeamSetParam() {}
        
        private bool? _auto_start;

        [ProtoMember(1, IsRequired = false, Name = "auto_start", DataFormat = DataFormat.Default)]
        public bool auto_start
        {
            get { return _auto_start ?? default(bool); }
            set { _auto_start = value; }
        }
		
		[XmlIgnore]
		[Browsable(false)]
		public bool auto_startSpecified
        {
			get { return _auto_start != null; }
			// Clearing auto_startSpecified drops the value entirely, so the field is then omitted
			// rather than sent as false.
			set { if (value == (_auto_start==null)) _auto_start = value ? this.auto_start : (bool?)null; }
		}
		
		private bool ShouldSerializeauto_start() { return auto_startSpecified; }
		private void Resetauto_start() { auto_startSpecified = false; }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Server snapshot of teams, where each entry lists its members.
    /// </summary>
    [ProtoContract(Name = "MSG_SC_TeamGroupSync")]
    [Serializable]
    public class MSG_SC_TeamGroupSync : IExtensible
    {
        public MSG_SC_TeamGroupSync() {}
        
        /// <summary>
        /// A list of nested TeamInfo messages, each holding its own member list, giving a two-level
        /// structure decoded into these existing lists.
        /// </summary>
        private readonly List<MSG_SC_TeamGroupSync.TeamInfo> _teams = new List<MSG_SC_TeamGroupSync.TeamInfo>();

        [ProtoMember(1, Name = "teams", DataFormat = DataFormat.Default)]
        public List<MSG_SC_TeamGroupSync.TeamInfo> teams
        {
            get { return _teams; }
        }
    
        /// <summary>
        /// Nested contract, scoped inside the sync message, grouping the members of one team.
        /// </summary>
        [ProtoContract(Name = "TeamInfo")]
        [Serializable]
        public class TeamInfo : IExtensible
        {
            public TeamInfo() {}
            
            /// <summary>
            /// Filled in place during deserialization like the outer list; a team with no members
            /// encodes as an empty sub-message.
            /// </summary>
            private readonly List<TeamMemberInfo> _members = new List<TeamMemberInfo>();

            [ProtoMember(1, Name = "members", DataFormat = DataFormat.Default)]
            public List<TeamMemberInfo> members
            {
                get { return _members; }
            }
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Server sync of transport state: counters, a version and a list of carry entries.
    /// </summary>
    [ProtoContract(Name = "MSG_SC_TransportSynInfo")]
    [Serializable]
    public class MSG_SC_TransportSynInfo : IExtensible
    {
        public MSG_SC_TransportSynInfo() {}
        
        /// <summary>
        /// Declared first but tagged as field 4; wire layout follows the tag numbers, so version,
        /// carry_times and rob_times occupy tags 1 to 3.
        /// </summary>
        private readonly List<MSG_SC_TransportSynInfo.CarryInfo> _carry_info_list = new List<MSG_SC_TransportSynInfo.CarryInfo>();

        [ProtoMember(4, Name = "carry_info_list", DataFormat = DataFormat.Default)]
        public List<MSG_SC_TransportSynInfo.CarryInfo> carry_info_list
        {
            get { return _carry_info_list; }
        }
    
        /// <summary>
        /// Nested contract holding one carry entry's optional finish time.
        /// </summary>
        [ProtoContract(Name = "CarryInfo")]
        [Serializable]
        public class CarryInfo : IExtensible
        {
            public CarryInfo() {}
            
            /// <summary>
            /// An unset finish time reads as 0 through the getter, so finish_timeSpecified is the
            /// only way to tell "no time" from a literal 0.
            /// </summary>
            private int? _finish_time;

            [ProtoMember(1, IsRequired = false, Name = "finish_time", DataFormat = DataFormat.TwosComplement)]
            public int finish_time
            {
                get { return _finish_time ?? default(int); }
                set { _finish_time = value; }
            }
			
			[XmlIgnore]
			[Browsable(false)]
			public bool finish_timeSpecified
            {
				get { return _finish_time != null; }
				set { if (value == (_finish_time==null)) _finish_time = value ? this.finish_time : (int?)null; }
			}
			
			private bool ShouldSerializefinish_time() { return finish_timeSpecified; }
			private void Resetfinish_time() { finish_timeSpecified = false; }
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    
        /// <summary>
        /// Unsigned, varint-encoded version number; unset reads as 0.
        /// </summary>
        private uint? _version;

        [ProtoMember(1, IsRequired = false, Name = "version", DataFormat = DataFormat.TwosComplement)]
        public uint version
        {
            get { return _version ?? default(uint); }
            set { _version = value; }
        }
		
		[XmlIgnore]
		[Browsable(false)]
		public bool versionSpecified
        {
			get { return _version != null; }
			set { if (value == (_version==null)) _version = value ? this.version : (uint?)null; }
		}
		
		private bool ShouldSerializeversion() { return versionSpecified; }
		private void Resetversion() { versionSpecified = false; }
        
        /// <summary>
        /// Optional count that reads 0 when absent; the Specified pair below tracks whether it was
        /// sent.
        /// </summary>
        private int? _carry_times;

        [ProtoMember(2, IsRequired = false, Name = "carry_times", DataFormat = DataFormat.TwosComplement)]
        public int carry_times
        {
            get { return _carry_times ?? default(int); }
            set { _carry_times = value; }
        }
		
		[XmlIgnore]
		[Browsable(false)]
		public bool carry_timesSpecified
        {
			get { return _carry_times != null; }
			set { if (value == (_carry_times==null)) _carry_times = value ? this.carry_times : (int?)null; }
		}
		
		private bool ShouldSerializecarry_times() { return carry_timesSpecified; }
		private void Resetcarry_times() { carry_timesSpecified = false; }
        
        /// <summary>
        /// Optional count that reads 0 when absent, handled with the same nullable pattern as
        /// carry_times.
        /// </summary>
        private int? _rob_times;

        [ProtoMember(3, IsRequired = false, Name = "rob_times", DataFormat = DataFormat.TwosComplement)]
        public int rob_times
        {
            get { return _rob_times ?? default(int); }
            set { _rob_times = value; }
        }
		
		[XmlIgnore]
		[Browsable(false)]
		public bool rob_timesSpecified
        {
			get { return _rob_times != null; }
			set { if (value == (_rob_times==null)) _rob_times = value ? this.rob_times : (int?)null; }
		}
		
		private bool ShouldSerializerob_times() { return rob_timesSpecified; }
		private void Resetrob_times() { rob_timesSpecified = false; }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Empty client request; it has no fields of its own.
    /// </summary>
    [ProtoContract(Name = "MSG_CS_TransportOpen")]
    [Serializable]
    public class MSG_CS_TransportOpen : IExtensible
    {
        public MSG_CS_TransportOpen() {}
        
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Server reply with carry entries plus two optional ids.
    /// </summary>
    [ProtoContract(Name = "MSG_SC_TransportOpen")]
    [Serializable]
    public class MSG_SC_TransportOpen : IExtensible
    {
        public MSG_SC_TransportOpen() {}
        
        /// <summary>
        /// Element type TransportCarryInfo is a separate contract; entries are appended here during
        /// decode and the list is never replaced.
        /// </summary>
        private readonly List<TransportCarryInfo> _carry_info_list = new List<TransportCarryInfo>();

        [ProtoMember(1, Name = "carry_info_list", DataFormat = DataFormat.Default)]
        public List<TransportCarryInfo> carry_info_list
        {
            get { return _carry_info_list; }
        }
    
        /// <summary>
        /// Absent ids read as 0 through the getter, so check goods_idSpecified when 0 could be a
        /// real id.
        /// </summary>
        private int? _goods_id;

        [ProtoMember(2, IsRequired = false, Name = "goods_id", DataFormat = DataFormat.TwosComplement)]
        public int goods_id
        {
            get { return _goods_id ?? default(int); }
            set { _goods_id = value; }
        }
		
		[XmlIgnore]
		[Browsable(false)]
		public bool goods_idSpecified
        {
			get { return _goods_id != null; }
			set { if (value == (_goods_id==null)) _goods_id = value ? this.goods_id : (int?)null; }
		}
		
		private bool ShouldSerializegoods_id() { return goods_idSpecified; }
		private void Resetgoods_id() { goods_idSpecified = false; }
        
        /// <summary>
        /// Optional id using the same nullable, Specified and ShouldSerialize arrangement as
        /// goods_id, at tag 3.
        /// </summary>
        private int? _random_award_id;

        [ProtoMember(3, IsRequired = false, Name = "random_award_id", DataFormat = DataFormat.TwosComplement)]
        public int random_award_id
        {
            get { return _random_award_id ?? default(int); }
            set { _random_award_id = value; }
        }
		
		[XmlIgnore]
		[Browsable(false)]
		public bool random_award_idSpecified
        {
			get { return _random_award_id != null; }
			set { if (value == (_random_award_id==null)) _random_award_id = value ? this.random_award_id : (int?)null; }
		}
		
		private bool ShouldSerializerandom_award_id() { return random_award_idSpecified; }
		private void Resetrandom_award_id() { random_award_idSpecified = false; }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
}
