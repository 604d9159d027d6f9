/*
 * Defines a protobuf-net reply carrying three optional integers at tags 1 to 3 and two repeated
 * lists of nested rank entries at tags 4 and 5, both of element type RankInfo. Every scalar keeps
 * presence in a nullable backing field that its property, Specified property, ShouldSerialize
 * method and Reset method share. As a result, unset values are left off the wire and read back as
 * zero. RankInfo applies the same scheme to an unsigned 64-bit id, a string and an unsigned 32-bit
 * value, with the string using null instead of a nullable wrapper.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace proto
{
	[Serializable, ProtoContract(Name="MSG_SC_GuildExpeditionRankList")]
	public class MSG_SC_GuildExpeditionRankList : IExtensible
	{
		private int? _stage_index;

		/// <summary>
		/// As with the other scalars, absent and zero read identically through the property; only
		/// first_finish_timeSpecified distinguishes them.
		/// </summary>
		private int? _first_finish_time;

		private int? _fastest_finish_time;

		/// <summary>
		/// The two lists are separate instances of the same element type and are never null; an
		/// empty list writes nothing for its tag.
		/// </summary>
		private readonly List<MSG_SC_GuildExpeditionRankList.RankInfo> _first_finish_rank_list = new List<MSG_SC_GuildExpeditionRankList.RankInfo>();

		private readonly List<MSG_SC_GuildExpeditionRankList.RankInfo> _fastest_finish_rank_list = new List<MSG_SC_GuildExpeditionRankList.RankInfo>();

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired = false, Name="stage_index", DataFormat=DataFormat.TwosComplement)]
		public int stage_index
		{
			get
			{
				int? num = this._stage_index;
				if (!num.HasValue)
				{
					return 0;
				}
				return num.GetValueOrDefault();
			}
			set
			{
				this._stage_index = new int?(value);
			}
		}

		[XmlIgnore, Browsable(false)]
		public bool stage_indexSpecified
		{
			get
			{
				return this._stage_index.HasValue;
			}
			set
			{
				if (value == !this._stage_index.HasValue)
				{
					MSG_SC_GuildExpeditionRankList target = this;
					int? stage_index;
					if (!value)
					{
						int? num = default(int?);
						stage_index = num;
					}
					else
					{
						stage_index = new int?(this.stage_index);
					}
					target._stage_index = stage_index;
				}
			}
		}

		private bool ShouldSerializestage_index()
		{
			return this.stage_indexSpecified;
		}

		private void Resetstage_index()
		{
			this.stage_indexSpecified = false;
		}

		/// <summary>
		/// Assigning through this setter always marks the field present, so even 0 is then written.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name="first_finish_time", DataFormat=DataFormat.TwosComplement)]
		public int first_finish_time
		{
			get
			{
				int? num = this._first_finish_time;
				if (!num.HasValue)
				{
					return 0;
				}
				return num.GetValueOrDefault();
			}
			set
			{
				this._first_finish_time = new int?(value);
			}
		}

		[XmlIgnore, Browsable(false)]
		public bool first_finish_timeSpecified
		{
			get
			{
				return this._first_finish_time.HasValue;
			}
			set
			{
				// Example: with _first_finish_time holding 30, setting the flag true does nothing,
				// and setting it false discards 30 to null. Setting it true afterwards yields a
				// present 0, not 30.
				if (value == !this._first_finish_time.HasValue)
				{
					MSG_SC_GuildExpeditionRankList target = this;
					int? first_finish_time;
					if (!value)
					{
						int? num = default(int?);
						first_finish_time = num;
					}
					else
					{
						first_finish_time = new int?(this.first_finish_time);
					}
					target._first_finish_time = first_finish_time;
				}
			}
		}

		private bool ShouldSerializefirst_finish_time()
		{
			return this.first_finish_timeSpecified;
		}

		private void Resetfirst_finish_time()
		{
			this.first_finish_timeSpecified = false;
		}

		[ProtoMember(3, IsRequired = false, Name="fastest_finish_time", DataFormat=DataFormat.TwosComplement)]
		public int fastest_finish_time
		{
			get
			{
				int? num = this._fastest_finish_time;
				if (!num.HasValue)
				{
					return 0;
				}
				return num.GetValueOrDefault();
			}
			set
			{
				this._fastest_finish_time = new int?(value);
			}
		}

		[XmlIgnore, Browsable(false)]
		public bool fastest_finish_timeSpecified
		{
			get
			{
				return this._fastest_finish_time.HasValue;
			}
			set
			{
				if (value == !this._fastest_finish_time.HasValue)
				{
					MSG_SC_GuildExpeditionRankList target = this;
					int? fastest_finish_time;
					if (!value)
					{
						int? num = default(int?);
						fastest_finish_time = num;
					}
					else
					{
						fastest_finish_time = new int?(this.fastest_finish_time);
					}
					target._fastest_finish_time = fastest_finish_time;
				}
			}
		}

		private bool ShouldSerializefastest_finish_time()
		{
			return this.fastest_finish_timeSpecified;
		}

		private void Resetfastest_finish_time()
		{
			this.fastest_finish_timeSpecified = false;
		}

		/// <summary>
		/// Get-only, so a merge from the wire adds entries after existing ones instead of replacing
		/// the list; clear it first when reusing an instance.
		/// </summary>
		[ProtoMember(4, Name="first_finish_rank_list", DataFormat=DataFormat.Default)]
		public List<MSG_SC_GuildExpeditionRankList.RankInfo> first_finish_rank_list
		{
			get
			{
				return this._first_finish_rank_list;
			}
		}

		[ProtoMember(5, Name="fastest_finish_rank_list", DataFormat=DataFormat.Default)]
		public List<MSG_SC_GuildExpeditionRankList.RankInfo> fastest_finish_rank_list
		{
			get
			{
				return this._fastest_finish_rank_list;
			}
		}

		/// <summary>
		/// Holds fields whose tags this contract does not declare, so they can be written back
		/// unchanged.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		[Serializable, ProtoContract(Name="RankInfo")]
		public class RankInfo : IExtensible
		{
			private ulong? _guild_guid;

			private string _guild_name;

			private uint? _time;

			private IExtension extensionObject;

			/// <summary>
			/// TwosComplement on a ulong writes the plain varint, so the full 64-bit range
			/// round-trips without any sign handling.
			/// </summary>
			[ProtoMember(1, IsRequired = false, Name="guild_guid", DataFormat=DataFormat.TwosComplement)]
			public ulong guild_guid
			{
				get
				{
					ulong? num = this._guild_guid;
					if (!num.HasValue)
					{
						return 0UL;
					}
					return num.GetValueOrDefault();
				}
				set
				{
					this._guild_guid = new ulong?(value);
				}
			}

			[XmlIgnore, Browsable(false)]
			public bool guild_guidSpecified
			{
				get
				{
					return this._guild_guid.HasValue;
				}
				set
				{
					if (value == !this._guild_guid.HasValue)
					{
						MSG_SC_GuildExpeditionRankList.RankInfo target = this;
						ulong? guild_guid;
						if (!value)
						{
							ulong? num = default(ulong?);
							guild_guid = num;
						}
						else
						{
							guild_guid = new ulong?(this.guild_guid);
						}
						target._guild_guid = guild_guid;
					}
				}
			}

			private bool ShouldSerializeguild_guid()
			{
				return this.guild_guidSpecified;
			}

			private void Resetguild_guid()
			{
				this.guild_guidSpecified = false;
			}

			[ProtoMember(2, IsRequired = false, Name="guild_name", DataFormat=DataFormat.Default)]
			public string guild_name
			{
				get
				{
					// Null in the backing field means absent. The getter hides that by
					// substituting its literal fallback, so callers never receive null from it.
					return this._guild_name ?? "";
				}
				set
				{
					// Unlike the numeric setters, assigning null here makes the field absent
					// again, since presence is simply a non-null reference.
					this._guild_name = value;
				}
			}

			[XmlIgnore, Browsable(false)]
			public bool guild_nameSpecified
			{
				get
				{
					return this._guild_name != null;
				}
				set
				{
					// Compares the request with the current null state. Turning it on stores the
					// getter's fallback so the name becomes present, and turning it off sets null.
					if (value == (this._guild_name == null))
					{
						this._guild_name = value ? this.guild_name : null;
					}
				}
			}

			private bool ShouldSerializeguild_name()
			{
				return this.guild_nameSpecified;
			}

			private void Resetguild_name()
			{
				this.guild_nameSpecified = false;
			}

			[ProtoMember(3, IsRequired = false, Name="time", DataFormat=DataFormat.TwosComplement)]
			public uint time
			{
				get
				{
					uint? num = this._time;
					if (!num.HasValue)
					{
						return 0u;
					}
					return num.GetValueOrDefault();
				}
				set
				{
					this._time = new uint?(value);
				}
			}

			[XmlIgnore, Browsable(false)]
			public bool timeSpecified
			{
				get
				{
					return this._time.HasValue;
				}
				set
				{
					// Example: with _time null, setting timeSpecified true stores 0u, and
					// ShouldSerializetime then returns true. Setting it false resets it to null.
					if (value == !this._time.HasValue)
					{
						MSG_SC_GuildExpeditionRankList.RankInfo target = this;
						uint? time;
						if (!value)
						{
							uint? num = default(uint?);
							time = num;
						}
						else
						{
							time = new uint?(this.time);
						}
						target._time = time;
					}
				}
			}

			private bool ShouldSerializetime()
			{
				return this.timeSpecified;
			}

			private void Resettime()
			{
				this.timeSpecified = false;
			}

			/// <summary>
			/// Each RankInfo entry carries its own extension store, separate from that of the
			/// enclosing message.
			/// </summary>
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{
				return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
			}
		}
	}
}
