/*
 * Defines a protobuf-net message with one optional integer at tag 1. A nullable backing field
 * records whether it was set, and the stage_indexSpecified, ShouldSerialize and Reset members all
 * read or clear that one presence state, so the value is written only when present.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace proto
{
	[Serializable, ProtoContract(Name="MSG_CS_GuildExpeditionRankList")]
	public class MSG_CS_GuildExpeditionRankList : IExtensible
	{
		private int? _stage_index;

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
				// Acts only when the request changes presence. Turning it on stores the getter's
				// fallback of 0, so the field then serializes as an explicit zero.
				if (value == !this._stage_index.HasValue)
				{
					MSG_CS_GuildExpeditionRankList target = this;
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

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
