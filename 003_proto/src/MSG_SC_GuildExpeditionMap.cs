/*
 * Describes a protobuf-net message with five optional integers at tags 1 to 5, a repeated list of
 * nested stage entries at tag 6, and a store for unrecognized fields. Each integer uses one
 * scheme: a nullable field holds both value and presence, and the plain property reads it with a
 * fallback of 0. The Specified, ShouldSerialize and Reset members read or toggle that same
 * presence, so the serializer skips unset fields. StageInfo repeats the scheme for a single
 * optional bool.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace proto
{
	[Serializable, ProtoContract(Name="MSG_SC_GuildExpeditionMap")]
	public class MSG_SC_GuildExpeditionMap : IExtensible
	{
		/// <summary>
		/// Null means the field was absent on the wire or never assigned. Reading guild_level
		/// cannot tell an absent value from a sent 0, but guild_levelSpecified can.
		/// </summary>
		private int? _guild_level;

		private int? _supply;

		private int? _flourish;

		private int? _unit_value;

		private int? _award_unit_value;

		/// <summary>
		/// Readonly and created up front, so stages is never null and an empty list writes no tag-6
		/// entries. Callers fill it with Add because the property has no setter.
		/// </summary>
		private readonly List<MSG_SC_GuildExpeditionMap.StageInfo> _stages = new List<MSG_SC_GuildExpeditionMap.StageInfo>();

		private IExtension extensionObject;

		/// <summary>
		/// The number 1 is the wire tag, so renaming the property keeps messages compatible while
		/// renumbering does not. TwosComplement writes a plain varint, where a negative value costs
		/// ten bytes.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name="guild_level", DataFormat=DataFormat.TwosComplement)]
		public int guild_level
		{
			get
			{
				int? num = this._guild_level;
				if (!num.HasValue)
				{
					return 0;
				}
				return num.GetValueOrDefault();
			}
			// Any assignment, including 0, marks the field present so it is serialized afterwards.
			set
			{
				this._guild_level = new int?(value);
			}
		}

		[XmlIgnore, Browsable(false)]
		public bool guild_levelSpecified
		{
			get
			{
				return this._guild_level.HasValue;
			}
			set
			{
				// Runs only when the requested state differs from the current one. Example: with
				// _guild_level null, setting true stores the getter's 0 and makes the field
				// present. Setting true again leaves an existing 5 untouched, and setting false
				// drops it back to null.
				if (value == !this._guild_level.HasValue)
				{
					MSG_SC_GuildExpeditionMap target = this;
					int? guild_level;
					if (!value)
					{
						int? num = default(int?);
						guild_level = num;
					}
					else
					{
						guild_level = new int?(this.guild_level);
					}
					target._guild_level = guild_level;
				}
			}
		}

		/// <summary>
		/// protobuf-net and System.ComponentModel both recognize the ShouldSerialize and Reset name
		/// pattern, so these private methods are found by name through reflection; nothing here
		/// calls them directly.
		/// </summary>
		private bool ShouldSerializeguild_level()
		{
			return this.guild_levelSpecified;
		}

		/// <summary>
		/// Clears the value back to null rather than to 0, making the field absent again.
		/// </summary>
		private void Resetguild_level()
		{
			this.guild_levelSpecified = false;
		}

		[ProtoMember(2, IsRequired = false, Name="supply", DataFormat=DataFormat.TwosComplement)]
		public int supply
		{
			get
			{
				int? num = this._supply;
				if (!num.HasValue)
				{
					return 0;
				}
				return num.GetValueOrDefault();
			}
			set
			{
				this._supply = new int?(value);
			}
		}

		[XmlIgnore, Browsable(false)]
		public bool supplySpecified
		{
			get
			{
				return this._supply.HasValue;
			}
			set
			{
				if (value == !this._supply.HasValue)
				{
					MSG_SC_GuildExpeditionMap target = this;
					int? supply;
					if (!value)
					{
						int? num = default(int?);
						supply = num;
					}
					else
					{
						supply = new int?(this.supply);
					}
					target._supply = supply;
				}
			}
		}

		private bool ShouldSerializesupply()
		{
			return this.supplySpecified;
		}

		private void Resetsupply()
		{
			this.supplySpecified = false;
		}

		[ProtoMember(3, IsRequired = false, Name="flourish", DataFormat=DataFormat.TwosComplement)]
		public int flourish
		{
			get
			{
				int? num = this._flourish;
				if (!num.HasValue)
				{
					return 0;
				}
				return num.GetValueOrDefault();
			}
			set
			{
				this._flourish = new int?(value);
			}
		}

		[XmlIgnore, Browsable(false)]
		public bool flourishSpecified
		{
			get
			{
				return this._flourish.HasValue;
			}
			set
			{
				if (value == !this._flourish.HasValue)
				{
					MSG_SC_GuildExpeditionMap target = this;
					int? flourish;
					if (!value)
					{
						int? num = default(int?);
						flourish = num;
					}
					else
					{
						flourish = new int?(this.flourish);
					}
					target._flourish = flourish;
				}
			}
		}

		private bool ShouldSerializeflourish()
		{
			return this.flourishSpecified;
		}

		private void Resetflourish()
		{
			this.flourishSpecified = false;
		}

		[ProtoMember(4, IsRequired = false, Name="unit_value", DataFormat=DataFormat.TwosComplement)]
		public int unit_value
		{
			get
			{
				int? num = this._unit_value;
				if (!num.HasValue)
				{
					return 0;
				}
				return num.GetValueOrDefault();
			}
			set
			{
				this._unit_value = new int?(value);
			}
		}

		[XmlIgnore, Browsable(false)]
		public bool unit_valueSpecified
		{
			get
			{
				return this._unit_value.HasValue;
			}
			set
			{
				if (value == !this._unit_value.HasValue)
				{
					MSG_SC_GuildExpeditionMap target = this;
					int? unit_value;
					if (!value)
					{
						int? num = default(int?);
						unit_value = num;
					}
					else
					{
						unit_value = new int?(this.unit_value);
					}
					target._unit_value = unit_value;
				}
			}
		}

		private bool ShouldSerializeunit_value()
		{
			return this.unit_valueSpecified;
		}

		private void Resetunit_value()
		{
			this.unit_valueSpecified = false;
		}

		[ProtoMember(5, IsRequired = false, Name="award_unit_value", DataFormat=DataFormat.TwosComplement)]
		public int award_unit_value
		{
			get
			{
				int? num = this._award_unit_value;
				if (!num.HasValue)
				{
					return 0;
				}
				return num.GetValueOrDefault();
			}
			set
			{
				this._award_unit_value = new int?(value);
			}
		}

		[XmlIgnore, Browsable(false)]
		public bool award_unit_valueSpecified
		{
			get
			{
				return this._award_unit_value.HasValue;
			}
			set
			{
				if (value == !this._award_unit_value.HasValue)
				{
					MSG_SC_GuildExpeditionMap target = this;
					int? award_unit_value;
					if (!value)
					{
						int? num = default(int?);
						award_unit_value = num;
					}
					else
					{
						award_unit_value = new int?(this.award_unit_value);
					}
					target._award_unit_value = award_unit_value;
				}
			}
		}

		private bool ShouldSerializeaward_unit_value()
		{
			return this.award_unit_valueSpecified;
		}

		private void Resetaward_unit_value()
		{
			this.award_unit_valueSpecified = false;
		}

		/// <summary>
		/// Because the property has only a getter, deserializing into an existing instance appends
		/// the received stages after the items already in the list.
		/// </summary>
		[ProtoMember(6, Name="stages", DataFormat=DataFormat.Default)]
		public List<MSG_SC_GuildExpeditionMap.StageInfo> stages
		{
			get
			{
				return this._stages;
			}
		}

		/// <summary>
		/// protobuf-net keeps unknown tags here so they survive a read and rewrite. The helper
		/// creates the store lazily, and only when createIfMissing is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		[Serializable, ProtoContract(Name="StageInfo")]
		public class StageInfo : IExtensible
		{
			private bool? _is_finish;

			private IExtension extensionObject;

			[ProtoMember(1, IsRequired = false, Name="is_finish", DataFormat=DataFormat.Default)]
			public bool is_finish
			{
				get
				{
					bool? flag = this._is_finish;
					if (!flag.HasValue)
					{
						return false;
					}
					return flag.GetValueOrDefault();
				}
				set
				{
					this._is_finish = new bool?(value);
				}
			}

			[XmlIgnore, Browsable(false)]
			public bool is_finishSpecified
			{
				get
				{
					return this._is_finish.HasValue;
				}
				set
				{
					// Same transition rule as the outer integers: enabling stores false as an
					// explicit present value, and disabling clears it to null.
					if (value == !this._is_finish.HasValue)
					{
						MSG_SC_GuildExpeditionMap.StageInfo target = this;
						bool? is_finish;
						if (!value)
						{
							bool? flag = default(bool?);
							is_finish = flag;
						}
						else
						{
							is_finish = new bool?(this.is_finish);
						}
						target._is_finish = is_finish;
					}
				}
			}

			private bool ShouldSerializeis_finish()
			{
				return this.is_finishSpecified;
			}

			private void Resetis_finish()
			{
				this.is_finishSpecified = false;
			}

			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{
				return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
			}
		}
	}
}
