/*
 * Converts several message types and enums to and from the protobuf wire format, as one part of a
 * partial TypeModel. Each message Read loops over field headers until the reader reports the end
 * of the current message. It creates the target only when it first needs one, stores each value
 * together with its Specified flag, and keeps unknown fields as extension data. Each message Write
 * rejects subclasses, emits only the fields whose Specified flag is set, in ascending field-number
 * order, and then appends the stored extension data. Each enum overload pair maps members to fixed
 * integers in both directions and throws on anything else. Nested messages are read by bracketing
 * the matching Read overload with StartSubItem and EndSubItem.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using proto;
using swc;

namespace DorneLix
{
	using EventDelegate = swc.EventDelegate;
	public sealed partial class Serializer : TypeModel
	{
		/// <summary>
		/// Merges fields into obj when one is passed in; otherwise it builds a new instance. It
		/// returns a non-null instance even for a message with no fields. A field number that
		/// arrives twice keeps the last scalar value read.
		/// </summary>
		private static TransportRobInfo Read(TransportRobInfo obj, ProtoReader protoReader)
		{
			int fieldNumber;
			// ReadFieldHeader returns a value of 0 or less at the end of the current message or
			// sub-item, which is the only way out of this loop.
			while ((fieldNumber = protoReader.ReadFieldHeader()) > 0)
			{
				ulong guid;
				switch (fieldNumber)
				{
				case 1:
					// The instance is created lazily, on the first field actually seen. NoteObject
					// registers it with the reader before any member is assigned.
					if (obj == null)
					{
						TransportRobInfo created = new TransportRobInfo();
						ProtoReader.NoteObject(created, protoReader);
						obj = created;
					}
					guid = protoReader.ReadUInt64();
					obj.guid = guid;
					// The flag records presence apart from the value, so a guid of 0 that was sent
					// still counts as present.
					obj.guidSpecified = true;
					continue;
				case 2:
				{
					if (obj == null)
					{
						TransportRobInfo created = new TransportRobInfo();
						ProtoReader.NoteObject(created, protoReader);
						obj = created;
					}
					string text = protoReader.ReadString();
					// If ReadString yields null, the name already on obj is kept, but
					// nameSpecified is still set to true.
					if (text != null)
					{
						obj.name = text;
					}
					obj.nameSpecified = true;
					continue;
				}
				case 3:
				{
					if (obj == null)
					{
						TransportRobInfo created = new TransportRobInfo();
						ProtoReader.NoteObject(created, protoReader);
						obj = created;
					}
					// The current show_hero is passed down so that the nested fields merge into it
					// rather than replacing it.
					BasicUserShowHeroInfo show_hero = obj.show_hero;
					// StartSubItem confines the reader to the length-prefixed nested message, and
					// EndSubItem must follow to restore the outer position. Without this pair, the
					// nested Read would consume the fields of the outer message.
					SubItemToken token = ProtoReader.StartSubItem(protoReader);
					BasicUserShowHeroInfo readHero = Read(show_hero, protoReader);
					ProtoReader.EndSubItem(token, protoReader);
					// The member is only overwritten when the nested Read hands back an instance.
					if (readHero != null)
					{
						obj.show_hero = readHero;
					}
					continue;
				}
				case 4:
				{
					if (obj == null)
					{
						TransportRobInfo created = new TransportRobInfo();
						ProtoReader.NoteObject(created, protoReader);
						obj = created;
					}
					// Same merge pattern as field 3, applied to the nested lineup message.
					PVPLineUpMetaInfo lineup = obj.lineup;
					SubItemToken token = ProtoReader.StartSubItem(protoReader);
					PVPLineUpMetaInfo readLineup = Read(lineup, protoReader);
					ProtoReader.EndSubItem(token, protoReader);
					if (readLineup != null)
					{
						obj.lineup = readLineup;
					}
					continue;
				}
				case 5:
				{
					if (obj == null)
					{
						TransportRobInfo created = new TransportRobInfo();
						ProtoReader.NoteObject(created, protoReader);
						obj = created;
					}
					// The bool arrives as a varint. Unlike the string and nested-message fields,
					// it is stored with no null check.
					bool is_enemy = protoReader.ReadBoolean();
					obj.is_enemy = is_enemy;
					obj.is_enemySpecified = true;
					continue;
				}
				case 6:
				{
					if (obj == null)
					{
						TransportRobInfo created = new TransportRobInfo();
						ProtoReader.NoteObject(created, protoReader);
						obj = created;
					}
					int value = protoReader.ReadInt32();
					obj.goods_level = value;
					obj.goods_levelSpecified = true;
					continue;
				}
				case 7:
				{
					if (obj == null)
					{
						TransportRobInfo created = new TransportRobInfo();
						ProtoReader.NoteObject(created, protoReader);
						obj = created;
					}
					int value = protoReader.ReadInt32();
					obj.goods_id = value;
					obj.goods_idSpecified = true;
					continue;
				}
				case 8:
				{
					if (obj == null)
					{
						TransportRobInfo created = new TransportRobInfo();
						ProtoReader.NoteObject(created, protoReader);
						obj = created;
					}
					int value = protoReader.ReadInt32();
					obj.random_award_id = value;
					obj.random_award_idSpecified = true;
					continue;
				}
				case 9:
				{
					if (obj == null)
					{
						TransportRobInfo created = new TransportRobInfo();
						ProtoReader.NoteObject(created, protoReader);
						obj = created;
					}
					int value = protoReader.ReadInt32();
					obj.money_robbed_num = value;
					obj.money_robbed_numSpecified = true;
					continue;
				}
				case 10:
				{
					if (obj == null)
					{
						TransportRobInfo created = new TransportRobInfo();
						ProtoReader.NoteObject(created, protoReader);
						obj = created;
					}
					// Values are appended to the existing list, so repeated occurrences of field
					// 10 accumulate rather than replace.
					List<int> goods_item_robbed_num = obj.goods_item_robbed_num;
					if (goods_item_robbed_num == null)
					{
						goods_item_robbed_num = new List<int>();
					}
					// Handles both encodings of a repeated int. Unpacked data gives every value
					// its own header, and TryReadFieldHeader keeps consuming headers only while
					// the next one is still field 10. Packed data arrives as a single
					// length-delimited block. For example, the values 3 and 5 packed are one
					// header, a length of 2, then the bytes 3 and 5, which are read until
					// HasSubValue reports the block is used up.
					if (protoReader.WireType != WireType.String)
					{
						int field = protoReader.FieldNumber;
						do
						{
							goods_item_robbed_num.Add(protoReader.ReadInt32());
						}
						while (protoReader.TryReadFieldHeader(field));
					}
					else
					{
						SubItemToken token = ProtoReader.StartSubItem(protoReader);
						while (ProtoReader.HasSubValue(WireType.Variant, protoReader))
						{
							goods_item_robbed_num.Add(protoReader.ReadInt32());
						}
						ProtoReader.EndSubItem(token, protoReader);
					}
					continue;
				}
				case 11:
				{
					if (obj == null)
					{
						TransportRobInfo created = new TransportRobInfo();
						ProtoReader.NoteObject(created, protoReader);
						obj = created;
					}
					// Field 11 uses the same packed or unpacked handling as field 10.
					List<int> random_item_robbed_num = obj.random_item_robbed_num;
					if (random_item_robbed_num == null)
					{
						random_item_robbed_num = new List<int>();
					}
					if (protoReader.WireType != WireType.String)
					{
						int field = protoReader.FieldNumber;
						do
						{
							random_item_robbed_num.Add(protoReader.ReadInt32());
						}
						while (protoReader.TryReadFieldHeader(field));
					}
					else
					{
						SubItemToken token = ProtoReader.StartSubItem(protoReader);
						while (ProtoReader.HasSubValue(WireType.Variant, protoReader))
						{
							random_item_robbed_num.Add(protoReader.ReadInt32());
						}
						ProtoReader.EndSubItem(token, protoReader);
					}
					continue;
				}
				case 12:
				{
					if (obj == null)
					{
						TransportRobInfo created = new TransportRobInfo();
						ProtoReader.NoteObject(created, protoReader);
						obj = created;
					}
					int value = protoReader.ReadInt32();
					obj.carry_id = value;
					obj.carry_idSpecified = true;
					continue;
				}
				case 13:
				{
					if (obj == null)
					{
						TransportRobInfo created = new TransportRobInfo();
						ProtoReader.NoteObject(created, protoReader);
						obj = created;
					}
					int value = protoReader.ReadInt32();
					obj.main_hero_index = value;
					obj.main_hero_indexSpecified = true;
					continue;
				}
				}
				// Field numbers with no case fall out of the switch to this point.
				// AppendExtensionData keeps the raw field on obj, so
				// ProtoWriter.AppendExtensionData can emit it again when the object is written.
				if (obj == null)
				{
					TransportRobInfo created = new TransportRobInfo();
					ProtoReader.NoteObject(created, protoReader);
					obj = created;
				}
				protoReader.AppendExtensionData(obj);
			}
			// Reached when the message had no fields at all, so the caller still receives an
			// instance rather than null.
			if (obj == null)
			{
				TransportRobInfo created = new TransportRobInfo();
				ProtoReader.NoteObject(created, protoReader);
				obj = created;
			}
			return obj;
		}

		/// <summary>
		/// Writes the enum as field 1 with varint encoding. TBAC_NONE is the only member mapped, so
		/// any other value goes to ThrowEnumException.
		/// </summary>
		private static void Write(TreasureBayActivityCounter value, ProtoWriter writer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			switch (value)
			{
			case TreasureBayActivityCounter.TBAC_NONE:
				ProtoWriter.WriteInt32(0, writer);
				break;
			default:
				ProtoWriter.ThrowEnumException(writer, value);
				break;
			}
		}

		/// <summary>
		/// The incoming value is ignored; the result depends only on the integer read. The default
		/// return after ThrowEnumException is reached only if that call returns.
		/// </summary>
		private static TreasureBayActivityCounter Read(TreasureBayActivityCounter value, ProtoReader reader)
		{
			int number = reader.ReadInt32();
			switch (number)
			{
			case 0:
				return TreasureBayActivityCounter.TBAC_NONE;
			default:
				reader.ThrowEnumException(typeof(TreasureBayActivityCounter), number);
				return default(TreasureBayActivityCounter);
			}
		}

		/// <summary>
		/// The exact-type check rejects subclasses, whose extra members this method could not
		/// write. Unset fields are omitted entirely. For example, with only num = 3 set, the output
		/// is the tag (4 &lt;&lt; 3) | 0 = 0x20 followed by the byte 0x03.
		/// </summary>
		private static void Write(UserAwardInfo obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(UserAwardInfo))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(UserAwardInfo), obj.GetType());
			}
			if (obj.typeSpecified)
			{
				int type = obj.type;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				// WriteInt32 is a plain varint, so a negative type takes the full ten-byte varint
				// form.
				ProtoWriter.WriteInt32(type, writer);
			}
			if (obj.sourceSpecified)
			{
				int source = obj.source;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(source, writer);
			}
			if (obj.idSpecified)
			{
				int id = obj.id;
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt32(id, writer);
			}
			if (obj.numSpecified)
			{
				int num = obj.num;
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(num, writer);
			}
			if (obj.scoreSpecified)
			{
				int score = obj.score;
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				ProtoWriter.WriteInt32(score, writer);
			}
			// Extension data goes after all known fields, which preserves unknown fields picked up
			// by Read on a round trip.
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Same lazy-create and merge pattern as the TransportRobInfo reader. Fields 1 to 5 are
		/// plain ints, each paired with its Specified flag.
		/// </summary>
		private static UserAwardInfo Read(UserAwardInfo obj, ProtoReader protoReader)
		{
			int fieldNumber;
			while ((fieldNumber = protoReader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
				{
					if (obj == null)
					{
						UserAwardInfo created = new UserAwardInfo();
						ProtoReader.NoteObject(created, protoReader);
						obj = created;
					}
					int value = protoReader.ReadInt32();
					obj.type = value;
					obj.typeSpecified = true;
					continue;
				}
				case 2:
				{
					if (obj == null)
					{
						UserAwardInfo created = new UserAwardInfo();
						ProtoReader.NoteObject(created, protoReader);
						obj = created;
					}
					int value = protoReader.ReadInt32();
					obj.source = value;
					obj.sourceSpecified = true;
					continue;
				}
				case 3:
				{
					if (obj == null)
					{
						UserAwardInfo created = new UserAwardInfo();
						ProtoReader.NoteObject(created, protoReader);
						obj = created;
					}
					int value = protoReader.ReadInt32();
					obj.id = value;
					obj.idSpecified = true;
					continue;
				}
				case 4:
				{
					if (obj == null)
					{
						UserAwardInfo created = new UserAwardInfo();
						ProtoReader.NoteObject(created, protoReader);
						obj = created;
					}
					int value = protoReader.ReadInt32();
					obj.num = value;
					obj.numSpecified = true;
					continue;
				}
				case 5:
				{
					if (obj == null)
					{
						UserAwardInfo created = new UserAwardInfo();
						ProtoReader.NoteObject(created, protoReader);
						obj = created;
					}
					int value = protoReader.ReadInt32();
					obj.score = value;
					obj.scoreSpecified = true;
					continue;
				}
				}
				// Unknown field numbers are stored as extension data here.
				if (obj == null)
				{
					UserAwardInfo created = new UserAwardInfo();
					ProtoReader.NoteObject(created, protoReader);
					obj = created;
				}
				protoReader.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				UserAwardInfo created = new UserAwardInfo();
				ProtoReader.NoteObject(created, protoReader);
				obj = created;
			}
			return obj;
		}

		/// <summary>
		/// Fixed mapping from members to the integers 0 to 3, written as field 1. An unlisted value
		/// throws instead of writing a number.
		/// </summary>
		private static void Write(UserBarrelState value, ProtoWriter writer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			switch (value)
			{
			case UserBarrelState.UBS_NONE:
				ProtoWriter.WriteInt32(0, writer);
				break;
			case UserBarrelState.UBS_RECEIVED:
				ProtoWriter.WriteInt32(1, writer);
				break;
			case UserBarrelState.UBS_BIG_RECEIVED:
				ProtoWriter.WriteInt32(2, writer);
				break;
			case UserBarrelState.UBS_NOT_RECEIVED:
				ProtoWriter.WriteInt32(3, writer);
				break;
			default:
				ProtoWriter.ThrowEnumException(writer, value);
				break;
			}
		}

		/// <summary>
		/// The inverse of the UserBarrelState writer. For example, 2 maps to UBS_BIG_RECEIVED, and
		/// 4 or any negative number goes to ThrowEnumException.
		/// </summary>
		private static UserBarrelState Read(UserBarrelState value, ProtoReader reader)
		{
			int number = reader.ReadInt32();
			switch (number)
			{
			case 0:
				return UserBarrelState.UBS_NONE;
			case 1:
				return UserBarrelState.UBS_RECEIVED;
			case 2:
				return UserBarrelState.UBS_BIG_RECEIVED;
			case 3:
				return UserBarrelState.UBS_NOT_RECEIVED;
			default:
				reader.ThrowEnumException(typeof(UserBarrelState), number);
				return default(UserBarrelState);
			}
		}

		/// <summary>
		/// Maps the four UserInfoSynFlag members to 0 to 3 under field 1. The switch matches exact
		/// values, so a combination of members that equals none of them throws.
		/// </summary>
		private static void Write(UserInfoSynFlag value, ProtoWriter writer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			switch (value)
			{
			case UserInfoSynFlag.UISF_NONE:
				ProtoWriter.WriteInt32(0, writer);
				break;
			case UserInfoSynFlag.UISF_UPGRADE:
				ProtoWriter.WriteInt32(1, writer);
				break;
			case UserInfoSynFlag.UISF_TOWERGRADE:
				ProtoWriter.WriteInt32(2, writer);
				break;
			case UserInfoSynFlag.UISF_VIP:
				ProtoWriter.WriteInt32(3, writer);
				break;
			default:
				ProtoWriter.ThrowEnumException(writer, value);
				break;
			}
		}

		/// <summary>
		/// The inverse mapping; any number outside 0 to 3 goes to ThrowEnumException.
		/// </summary>
		private static UserInfoSynFlag Read(UserInfoSynFlag value, ProtoReader reader)
		{
			int number = reader.ReadInt32();
			switch (number)
			{
			case 0:
				return UserInfoSynFlag.UISF_NONE;
			case 1:
				return UserInfoSynFlag.UISF_UPGRADE;
			case 2:
				return UserInfoSynFlag.UISF_TOWERGRADE;
			case 3:
				return UserInfoSynFlag.UISF_VIP;
			default:
				reader.ThrowEnumException(typeof(UserInfoSynFlag), number);
				return default(UserInfoSynFlag);
			}
		}

		/// <summary>
		/// Floats use Fixed32, meaning four bytes with no varint. x gets the tag (1 &lt;&lt; 3) | 5
		/// = 0x0D, so a set x always takes five bytes in total.
		/// </summary>
		private static void Write(V2 obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(V2))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(V2), obj.GetType());
			}
			// An unset coordinate is skipped, so a reader of the data leaves xSpecified false
			// rather than seeing 0.
			if (obj.xSpecified)
			{
				float x = obj.x;
				ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(x, writer);
			}
			if (obj.ySpecified)
			{
				float y = obj.y;
				ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(y, writer);
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Reads up to two Fixed32 floats into x and y. Any other field number becomes extension
		/// data.
		/// </summary>
		private static V2 Read(V2 obj, ProtoReader protoReader)
		{
			int fieldNumber;
			while ((fieldNumber = protoReader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
				{
					if (obj == null)
					{
						V2 created = new V2();
						ProtoReader.NoteObject(created, protoReader);
						obj = created;
					}
					float value = protoReader.ReadSingle();
					obj.x = value;
					obj.xSpecified = true;
					continue;
				}
				case 2:
				{
					if (obj == null)
					{
						V2 created = new V2();
						ProtoReader.NoteObject(created, protoReader);
						obj = created;
					}
					float value = protoReader.ReadSingle();
					obj.y = value;
					obj.ySpecified = true;
					continue;
				}
				}
				if (obj == null)
				{
					V2 created = new V2();
					ProtoReader.NoteObject(created, protoReader);
					obj = created;
				}
				protoReader.AppendExtensionData(obj);
			}
			// An empty V2 message still produces an instance with both flags false.
			if (obj == null)
			{
				V2 created = new V2();
				ProtoReader.NoteObject(created, protoReader);
				obj = created;
			}
			return obj;
		}

		/// <summary>
		/// Same layout as V2 plus z on field 3, whose tag is (3 &lt;&lt; 3) | 5 = 0x1D.
		/// </summary>
		private static void Write(V3 obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(V3))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(V3), obj.GetType());
			}
			if (obj.xSpecified)
			{
				float x = obj.x;
				ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(x, writer);
			}
			if (obj.ySpecified)
			{
				float y = obj.y;
				ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(y, writer);
			}
			if (obj.zSpecified)
			{
				float z = obj.z;
				ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(z, writer);
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Reads x, y and z as Fixed32 floats, setting each flag only for the coordinates present.
		/// </summary>
		private static V3 Read(V3 obj, ProtoReader protoReader)
		{
			int fieldNumber;
			while ((fieldNumber = protoReader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
				{
					if (obj == null)
					{
						V3 created = new V3();
						ProtoReader.NoteObject(created, protoReader);
						obj = created;
					}
					float value = protoReader.ReadSingle();
					obj.x = value;
					obj.xSpecified = true;
					continue;
				}
				case 2:
				{
					if (obj == null)
					{
						V3 created = new V3();
						ProtoReader.NoteObject(created, protoReader);
						obj = created;
					}
					float value = protoReader.ReadSingle();
					obj.y = value;
					obj.ySpecified = true;
					continue;
				}
				case 3:
				{
					if (obj == null)
					{
						V3 created = new V3();
						ProtoReader.NoteObject(created, protoReader);
						obj = created;
					}
					float value = protoReader.ReadSingle();
					obj.z = value;
					obj.zSpecified = true;
					continue;
				}
				}
				if (obj == null)
				{
					V3 created = new V3();
					ProtoReader.NoteObject(created, protoReader);
					obj = created;
				}
				protoReader.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				V3 created = new V3();
				ProtoReader.NoteObject(created, protoReader);
				obj = created;
			}
			return obj;
		}

		/// <summary>
		/// Writes id on field 1 and buy_times on field 2 as varints, each only when its Specified
		/// flag is set.
		/// </summary>
		private static void Write(VipBuyTimesInfo obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(VipBuyTimesInfo))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(VipBuyTimesInfo), obj.GetType());
			}
			if (obj.idSpecified)
			{
				int id = obj.id;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(id, writer);
			}
			if (obj.buy_timesSpecified)
			{
				int buy_times = obj.buy_times;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(buy_times, writer);
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Same pattern as the other readers. A repeated field number leaves the last value read.
		/// </summary>
		private static VipBuyTimesInfo Read(VipBuyTimesInfo obj, ProtoReader protoReader)
		{
			int fieldNumber;
			while ((fieldNumber = protoReader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
				{
					if (obj == null)
					{
						VipBuyTimesInfo created = new VipBuyTimesInfo();
						ProtoReader.NoteObject(created, protoReader);
						obj = created;
					}
					int value = protoReader.ReadInt32();
					obj.id = value;
					obj.idSpecified = true;
					continue;
				}
				case 2:
				{
					if (obj == null)
					{
						VipBuyTimesInfo created = new VipBuyTimesInfo();
						ProtoReader.NoteObject(created, protoReader);
						obj = created;
					}
					int value = protoReader.ReadInt32();
					obj.buy_times = value;
					obj.buy_timesSpecified = true;
					continue;
				}
				}
				if (obj == null)
				{
					VipBuyTimesInfo created = new VipBuyTimesInfo();
					ProtoReader.NoteObject(created, protoReader);
					obj = created;
				}
				protoReader.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				VipBuyTimesInfo created = new VipBuyTimesInfo();
				ProtoReader.NoteObject(created, protoReader);
				obj = created;
			}
			return obj;
		}

		/// <summary>
		/// The bool is written as a varint on field 2, so either true or false costs two bytes once
		/// flagSpecified is set.
		/// </summary>
		private static void Write(XgPushInfo obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(XgPushInfo))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(XgPushInfo), obj.GetType());
			}
			if (obj.idSpecified)
			{
				int id = obj.id;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(id, writer);
			}
			if (obj.flagSpecified)
			{
				bool flag = obj.flag;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(flag, writer);
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Reads id as an int and flag as a bool. Unknown fields become extension data.
		/// </summary>
		private static XgPushInfo Read(XgPushInfo obj, ProtoReader protoReader)
		{
			int fieldNumber;
			while ((fieldNumber = protoReader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
				{
					if (obj == null)
					{
						XgPushInfo created = new XgPushInfo();
						ProtoReader.NoteObject(created, protoReader);
						obj = created;
					}
					int id = protoReader.ReadInt32();
					obj.id = id;
					obj.idSpecified = true;
					continue;
				}
				case 2:
				{
					if (obj == null)
					{
						XgPushInfo created = new XgPushInfo();
						ProtoReader.NoteObject(created, protoReader);
						obj = created;
					}
					bool flag = protoReader.ReadBoolean();
					obj.flag = flag;
					obj.flagSpecified = true;
					continue;
				}
				}
				if (obj == null)
				{
					XgPushInfo created = new XgPushInfo();
					ProtoReader.NoteObject(created, protoReader);
					obj = created;
				}
				protoReader.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				XgPushInfo created = new XgPushInfo();
				ProtoReader.NoteObject(created, protoReader);
				obj = created;
			}
			return obj;
		}

		/// <summary>
		/// method_name needs two conditions: its flag must be set and the string must be non-null.
		/// A set flag with a null string writes nothing, so a reader sees the field as absent.
		/// </summary>
		private static void Write(EventDelegate obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(EventDelegate))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(EventDelegate), obj.GetType());
			}
			if (obj.rig_idSpecified)
			{
				int rig_id = obj.rig_id;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(rig_id, writer);
			}
			if (obj.evSpecified)
			{
				int ev = obj.ev;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(ev, writer);
			}
			if (obj.method_nameSpecified)
			{
				string method_name = obj.method_name;
				if (method_name != null)
				{
					// The length-delimited tag for field 3 is (3 << 3) | 2 = 0x1A, followed by the
					// byte length of the string and then its bytes.
					ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
					ProtoWriter.WriteString(method_name, writer);
				}
			}
			if (obj.trigger_countSpecified)
			{
				int trigger_count = obj.trigger_count;
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(trigger_count, writer);
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Merges rig_id, ev, method_name and trigger_count into obj, creating it on the first
		/// field or at the end of an empty message.
		/// </summary>
		private static EventDelegate Read(EventDelegate obj, ProtoReader protoReader)
		{
			int fieldNumber;
			while ((fieldNumber = protoReader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
				{
					if (obj == null)
					{
						EventDelegate created = new EventDelegate();
						ProtoReader.NoteObject(created, protoReader);
						obj = created;
					}
					int value = protoReader.ReadInt32();
					obj.rig_id = value;
					obj.rig_idSpecified = true;
					continue;
				}
				case 2:
				{
					if (obj == null)
					{
						EventDelegate created = new EventDelegate();
						ProtoReader.NoteObject(created, protoReader);
						obj = created;
					}
					int value = protoReader.ReadInt32();
					obj.ev = value;
					obj.evSpecified = true;
					continue;
				}
				case 3:
				{
					if (obj == null)
					{
						EventDelegate created = new EventDelegate();
						ProtoReader.NoteObject(created, protoReader);
						obj = created;
					}
					// As with TransportRobInfo.name, a null string keeps the previous method_name
					// while the flag is still set to true.
					string text = protoReader.ReadString();
					if (text != null)
					{
						obj.method_name = text;
					}
					obj.method_nameSpecified = true;
					continue;
				}
				case 4:
				{
					if (obj == null)
					{
						EventDelegate created = new EventDelegate();
						ProtoReader.NoteObject(created, protoReader);
						obj = created;
					}
					int value = protoReader.ReadInt32();
					obj.trigger_count = value;
					obj.trigger_countSpecified = true;
					continue;
				}
				}
				if (obj == null)
				{
					EventDelegate created = new EventDelegate();
					ProtoReader.NoteObject(created, protoReader);
					obj = created;
				}
				// Unknown fields go to extension storage here, so Write above can append them
				// again.
				protoReader.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				EventDelegate created = new EventDelegate();
				ProtoReader.NoteObject(created, protoReader);
				obj = created;
			}
			return obj;
		}
	}
}
