/*
 * Converts a set of message and enum types to and from the protobuf wire format by hand, as static
 * Read and Write overloads on a partial TypeModel subclass. Message readers loop over field
 * headers until ReadFieldHeader returns zero, create the target object lazily on the first field
 * and register it with NoteObject, set each value together with its matching Specified flag, and
 * keep unknown field numbers as extension data; the message writers emit only flagged fields and
 * then re-emit that extension data. Enum writers emit a field-1 varint key followed by a fixed
 * number per member, and enum readers map those numbers back, so each Read must accept exactly the
 * numbers its Write can produce. DynamicDataType and ElementType also carry -1 outside their named
 * members.
 */
namespace DorneLix
{
	using ProtoBuf;
	using ProtoBuf.Meta;

	public sealed partial class Serializer : TypeModel
	{
		/// <summary>
		/// Builds or fills a DrawAward from fields 1 to 3 (type, id, cnt), each a varint Int32.
		/// When instance is null the object is created on the first field, or after the loop if
		/// there were none, so an empty message yields a fresh DrawAward with every Specified flag
		/// false. A non-null instance is merged into: a field present in the stream overwrites the
		/// old value and an absent one keeps it. Example: bytes 08 02 10 05 18 03 give type 2, id
		/// 5, cnt 3, since each key is the field number shifted left three bits with wire type 0.
		/// </summary>
		private static proto.DrawAward Read(proto.DrawAward instance, ProtoReader source)
		{
			int num;
			// ReadFieldHeader returns zero once the current message or stream ends, which stops
			// the loop; a repeated field number runs its case again, so the last value wins.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
					if (instance == null)
					{
						proto.DrawAward _instance = new proto.DrawAward();
						// NoteObject registers the new object with the reader before any field is
						// set; the same lazy-create block appears in every branch because any of
						// them may see the first field.
						ProtoBuf.ProtoReader.NoteObject(_instance, source);
						instance = _instance;
					}
					instance.type = source.ReadInt32();
					// The Specified flag records presence apart from the value, so a type of 0
					// read from the wire is still marked as present and will be written again.
					instance.typeSpecified = true;
					continue;
				case 2:
					if (instance == null)
					{
						proto.DrawAward _instance = new proto.DrawAward();
						ProtoBuf.ProtoReader.NoteObject(_instance, source);
						instance = _instance;
					}
					instance.id = source.ReadInt32();
					instance.idSpecified = true;
					continue;
				case 3:
					if (instance == null)
					{
						proto.DrawAward _instance = new proto.DrawAward();
						ProtoBuf.ProtoReader.NoteObject(_instance, source);
						instance = _instance;
					}
					// cnt is read as a signed Int32 with no range check, so zero or negative
					// counts pass through unchanged.
					instance.cnt = source.ReadInt32();
					instance.cntSpecified = true;
					continue;
				}
				// Reached only for field numbers without a case, since every known case ends in
				// continue; a field 4, for example, lands here.
				if (instance == null)
				{
					proto.DrawAward _instance = new proto.DrawAward();
					ProtoBuf.ProtoReader.NoteObject(_instance, source);
					instance = _instance;
				}
				// AppendExtensionData keeps the unknown field's raw bytes on the instance, so a
				// writer that calls ProtoWriter.AppendExtensionData can emit it again rather than
				// dropping it.
				source.AppendExtensionData(instance);
			}
			// With no fields at all the loop body never runs, so this is where an empty message
			// gets its object.
			if (instance == null)
			{
				proto.DrawAward _instance = new proto.DrawAward();
				ProtoBuf.ProtoReader.NoteObject(_instance, source);
				instance = _instance;
			}
			return instance;
		}
		/// <summary>
		/// Writes hero_or_equip_id as field 1 and soul_or_frag_cnts as field 2, each only when its
		/// Specified flag is set, so a zero value with the flag clear produces no bytes. instance
		/// must not be null, because GetType is called on it first. Example: id 1001 specified and
		/// counts not specified gives key 08 followed by the two-byte varint E9 07.
		/// </summary>
		private static void Write(proto.DrawCardResult instance, ProtoWriter dest)
		{
			// Rejects any object whose runtime type is a subclass, since this method writes only
			// the two fields it knows about.
			if (instance.GetType() != typeof(proto.DrawCardResult))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.DrawCardResult), instance.GetType());
			}
			if (instance.hero_or_equip_idSpecified)
			{
				int value = instance.hero_or_equip_id;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value, dest);
			}
			if (instance.soul_or_frag_cntsSpecified)
			{
				int value = instance.soul_or_frag_cnts;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value, dest);
			}
			// Unknown fields kept by Read(DrawCardResult) are appended after the known ones, so a
			// read-then-write round trip keeps them, though their position relative to fields 1
			// and 2 may change.
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Inverse of Write(DrawCardResult): field 1 sets hero_or_equip_id and field 2 sets
		/// soul_or_frag_cnts, each with its Specified flag, following the same lazy creation, merge
		/// and unknown-field rules as Read(DrawAward).
		/// </summary>
		private static proto.DrawCardResult Read(proto.DrawCardResult instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
					if (instance == null)
					{
						proto.DrawCardResult _instance = new proto.DrawCardResult();
						ProtoBuf.ProtoReader.NoteObject(_instance, source);
						instance = _instance;
					}
					instance.hero_or_equip_id = source.ReadInt32();
					instance.hero_or_equip_idSpecified = true;
					continue;
				case 2:
					if (instance == null)
					{
						proto.DrawCardResult _instance = new proto.DrawCardResult();
						ProtoBuf.ProtoReader.NoteObject(_instance, source);
						instance = _instance;
					}
					instance.soul_or_frag_cnts = source.ReadInt32();
					instance.soul_or_frag_cntsSpecified = true;
					continue;
				}
				if (instance == null)
				{
					proto.DrawCardResult _instance = new proto.DrawCardResult();
					ProtoBuf.ProtoReader.NoteObject(_instance, source);
					instance = _instance;
				}
				source.AppendExtensionData(instance);
			}
			if (instance == null)
			{
				proto.DrawCardResult _instance = new proto.DrawCardResult();
				ProtoBuf.ProtoReader.NoteObject(_instance, source);
				instance = _instance;
			}
			return instance;
		}
		/// <summary>
		/// Writes the field-1 varint key, then 0 for HeroDraw or 1 for EquipDraw; any other
		/// underlying value, such as (DrawType)5, goes to ThrowEnumException. There is no -1 case
		/// here, so -1 is rejected like any other unnamed value.
		/// </summary>
		private static void Write(proto.DrawType instance, ProtoWriter dest)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			switch (instance)
			{
			case proto.DrawType.HeroDraw:
				ProtoWriter.WriteInt32(0, dest);
				return;
			case proto.DrawType.EquipDraw:
				ProtoWriter.WriteInt32(1, dest);
				return;
			default:
				ProtoWriter.ThrowEnumException(dest, instance);
				return;
			}
		}
		/// <summary>
		/// Reads one Int32 and maps 0 to HeroDraw and 1 to EquipDraw; every other number, -1
		/// included, is passed to ThrowEnumException, which raises an exception instead of
		/// returning the default member.
		/// </summary>
		private static proto.DrawType Read(proto.DrawType instance, ProtoReader source)
		{
			proto.DrawType result = default(proto.DrawType);
			int value = source.ReadInt32();
			switch (value)
			{
			case 0:
				result = proto.DrawType.HeroDraw;
				break;
			case 1:
				result = proto.DrawType.EquipDraw;
				break;
			default:
				source.ThrowEnumException(typeof(proto.DrawType), value);
				break;
			}
			return result;
		}
		/// <summary>
		/// Unlike DrawType, this enum lets -1 pass through even though no member is named for it.
		/// The wire numbers run from 0 to 30.
		/// </summary>
		private static void Write(proto.DynamicDataType instance, ProtoWriter dest)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			// The -1 test comes before the switch because -1 has no named member and would
			// otherwise fall to the default case and throw.
			if ((int)instance != -1)
			{
				switch (instance)
				{
				case proto.DynamicDataType.TASK:
					ProtoWriter.WriteInt32(0, dest);
					break;
				case proto.DynamicDataType.PLAYER_BAG:
					ProtoWriter.WriteInt32(1, dest);
					break;
				case proto.DynamicDataType.CARD:
					ProtoWriter.WriteInt32(2, dest);
					break;
				case proto.DynamicDataType.PLAYER:
					ProtoWriter.WriteInt32(3, dest);
					break;
				case proto.DynamicDataType.DUNGEON:
					ProtoWriter.WriteInt32(4, dest);
					break;
				case proto.DynamicDataType.ACHIEVEMENT:
					ProtoWriter.WriteInt32(5, dest);
					break;
				case proto.DynamicDataType.DUNGEON_SWEEP:
					ProtoWriter.WriteInt32(6, dest);
					break;
				case proto.DynamicDataType.ENERGY:
					ProtoWriter.WriteInt32(7, dest);
					break;
				case proto.DynamicDataType.PAYMENT:
					ProtoWriter.WriteInt32(8, dest);
					break;
				case proto.DynamicDataType.MAIL:
					ProtoWriter.WriteInt32(9, dest);
					break;
				case proto.DynamicDataType.PVP_CHALLENGE:
					ProtoWriter.WriteInt32(10, dest);
					break;
				case proto.DynamicDataType.ARENAPVP_CHALLENGE:
					ProtoWriter.WriteInt32(11, dest);
					break;
				case proto.DynamicDataType.DUNGEON_TOWER:
					ProtoWriter.WriteInt32(12, dest);
					break;
				case proto.DynamicDataType.VALUE_CHANGED_BEGIN:
					ProtoWriter.WriteInt32(13, dest);
					break;
				case proto.DynamicDataType.ENERGY_STOP:
					ProtoWriter.WriteInt32(14, dest);
					break;
				case proto.DynamicDataType.HERO_ENERGY_RECOVER:
					ProtoWriter.WriteInt32(15, dest);
					break;
				case proto.DynamicDataType.DUNGEON_PVP:
					ProtoWriter.WriteInt32(16, dest);
					break;
				case proto.DynamicDataType.MONTHLY_TIME_CARD:
					ProtoWriter.WriteInt32(17, dest);
					break;
				case proto.DynamicDataType.MULTI_VALUE_CHANGE_BEGIN:
					ProtoWriter.WriteInt32(18, dest);
					break;
				case proto.DynamicDataType.LADDER_CHALLENGE:
					ProtoWriter.WriteInt32(19, dest);
					break;
				case proto.DynamicDataType.ITEM_HOLE:
					ProtoWriter.WriteInt32(20, dest);
					break;
				case proto.DynamicDataType.KING_CHALLENGE:
					ProtoWriter.WriteInt32(21, dest);
					break;
				case proto.DynamicDataType.DUNGEON_LADDER:
					ProtoWriter.WriteInt32(22, dest);
					break;
				case proto.DynamicDataType.WEEKLY_TIME_CARD:
					ProtoWriter.WriteInt32(23, dest);
					break;
				case proto.DynamicDataType.ARENAMIXPVP_CHALLENGE:
					ProtoWriter.WriteInt32(24, dest);
					break;
				case proto.DynamicDataType.DONATION_BUDGET:
					ProtoWriter.WriteInt32(25, dest);
					break;
				case proto.DynamicDataType.OBTAIN_VIP_SCORE:
					ProtoWriter.WriteInt32(26, dest);
					break;
				case proto.DynamicDataType.EQUIPMENT_BAG:
					ProtoWriter.WriteInt32(27, dest);
					break;
				case proto.DynamicDataType.WYD_CHALLENGE:
					ProtoWriter.WriteInt32(28, dest);
					break;
				case proto.DynamicDataType.DDT_RACE_INFO:
					ProtoWriter.WriteInt32(29, dest);
					break;
				case proto.DynamicDataType.DDT_CIRCUS_INFO:
					ProtoWriter.WriteInt32(30, dest);
					break;
				default:
					// Any value other than -1 and the 31 listed members, for example
					// (DynamicDataType)31, ends here.
					ProtoWriter.ThrowEnumException(dest, instance);
					break;
				}
			}
			else
			{
				// A negative Int32 is written as a 10-byte varint, so -1 takes 10 bytes after the
				// header, against 1 byte for values 0 to 30.
				ProtoWriter.WriteInt32(-1, dest);
			}
		}
		/// <summary>
		/// Must accept exactly the numbers that Write(DynamicDataType) produces: -1 and 0 to 30. A
		/// new member needs a case in both methods and in both copies inside DynamicDataVersion.
		/// </summary>
		private static proto.DynamicDataType Read(proto.DynamicDataType instance, ProtoReader source)
		{
			proto.DynamicDataType result = default(proto.DynamicDataType);
			int value = source.ReadInt32();
			switch (value)
			{
			case -1:
				// -1 is cast back directly because no named member carries it, so a value written
				// as -1 reads back equal to (DynamicDataType)(-1).
				result = (proto.DynamicDataType)(-1);
				break;
			case 0:
				result = proto.DynamicDataType.TASK;
				break;
			case 1:
				result = proto.DynamicDataType.PLAYER_BAG;
				break;
			case 2:
				result = proto.DynamicDataType.CARD;
				break;
			case 3:
				result = proto.DynamicDataType.PLAYER;
				break;
			case 4:
				result = proto.DynamicDataType.DUNGEON;
				break;
			case 5:
				result = proto.DynamicDataType.ACHIEVEMENT;
				break;
			case 6:
				result = proto.DynamicDataType.DUNGEON_SWEEP;
				break;
			case 7:
				result = proto.DynamicDataType.ENERGY;
				break;
			case 8:
				result = proto.DynamicDataType.PAYMENT;
				break;
			case 9:
				result = proto.DynamicDataType.MAIL;
				break;
			case 10:
				result = proto.DynamicDataType.PVP_CHALLENGE;
				break;
			case 11:
				result = proto.DynamicDataType.ARENAPVP_CHALLENGE;
				break;
			case 12:
				result = proto.DynamicDataType.DUNGEON_TOWER;
				break;
			case 13:
				result = proto.DynamicDataType.VALUE_CHANGED_BEGIN;
				break;
			case 14:
				result = proto.DynamicDataType.ENERGY_STOP;
				break;
			case 15:
				result = proto.DynamicDataType.HERO_ENERGY_RECOVER;
				break;
			case 16:
				result = proto.DynamicDataType.DUNGEON_PVP;
				break;
			case 17:
				result = proto.DynamicDataType.MONTHLY_TIME_CARD;
				break;
			case 18:
				result = proto.DynamicDataType.MULTI_VALUE_CHANGE_BEGIN;
				break;
			case 19:
				result = proto.DynamicDataType.LADDER_CHALLENGE;
				break;
			case 20:
				result = proto.DynamicDataType.ITEM_HOLE;
				break;
			case 21:
				result = proto.DynamicDataType.KING_CHALLENGE;
				break;
			case 22:
				result = proto.DynamicDataType.DUNGEON_LADDER;
				break;
			case 23:
				result = proto.DynamicDataType.WEEKLY_TIME_CARD;
				break;
			case 24:
				result = proto.DynamicDataType.ARENAMIXPVP_CHALLENGE;
				break;
			case 25:
				result = proto.DynamicDataType.DONATION_BUDGET;
				break;
			case 26:
				result = proto.DynamicDataType.OBTAIN_VIP_SCORE;
				break;
			case 27:
				result = proto.DynamicDataType.EQUIPMENT_BAG;
				break;
			case 28:
				result = proto.DynamicDataType.WYD_CHALLENGE;
				break;
			case 29:
				result = proto.DynamicDataType.DDT_RACE_INFO;
				break;
			case 30:
				result = proto.DynamicDataType.DDT_CIRCUS_INFO;
				break;
			default:
				// Numbers above 30 or below -1, such as 31 or -2, end here.
				source.ThrowEnumException(typeof(proto.DynamicDataType), value);
				break;
			}
			return result;
		}
		/// <summary>
		/// Writes type as field 1, using the same member-to-number table and -1 rule as
		/// Write(DynamicDataType) inlined here, then version as field 2 as an unsigned varint, each
		/// only when its Specified flag is set. Example: type DUNGEON and version 300, both
		/// specified, give 08 04 10 AC 02.
		/// </summary>
		private static void Write(proto.DynamicDataVersion instance, ProtoWriter dest)
		{
			// Same exact-type rule as for DrawCardResult; instance must be non-null because
			// GetType is called on it.
			if (instance.GetType() != typeof(proto.DynamicDataVersion))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.DynamicDataVersion), instance.GetType());
			}
			if (instance.typeSpecified)
			{
				proto.DynamicDataType value = instance.type;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				// -1 is tested first for the same reason as in Write(DynamicDataType); the table
				// below has to stay identical to that method's.
				if ((int)value != -1)
				{
					switch (value)
					{
					case proto.DynamicDataType.TASK:
						ProtoWriter.WriteInt32(0, dest);
						break;
					case proto.DynamicDataType.PLAYER_BAG:
						ProtoWriter.WriteInt32(1, dest);
						break;
					case proto.DynamicDataType.CARD:
						ProtoWriter.WriteInt32(2, dest);
						break;
					case proto.DynamicDataType.PLAYER:
						ProtoWriter.WriteInt32(3, dest);
						break;
					case proto.DynamicDataType.DUNGEON:
						ProtoWriter.WriteInt32(4, dest);
						break;
					case proto.DynamicDataType.ACHIEVEMENT:
						ProtoWriter.WriteInt32(5, dest);
						break;
					case proto.DynamicDataType.DUNGEON_SWEEP:
						ProtoWriter.WriteInt32(6, dest);
						break;
					case proto.DynamicDataType.ENERGY:
						ProtoWriter.WriteInt32(7, dest);
						break;
					case proto.DynamicDataType.PAYMENT:
						ProtoWriter.WriteInt32(8, dest);
						break;
					case proto.DynamicDataType.MAIL:
						ProtoWriter.WriteInt32(9, dest);
						break;
					case proto.DynamicDataType.PVP_CHALLENGE:
						ProtoWriter.WriteInt32(10, dest);
						break;
					case proto.DynamicDataType.ARENAPVP_CHALLENGE:
						ProtoWriter.WriteInt32(11, dest);
						break;
					case proto.DynamicDataType.DUNGEON_TOWER:
						ProtoWriter.WriteInt32(12, dest);
						break;
					case proto.DynamicDataType.VALUE_CHANGED_BEGIN:
						ProtoWriter.WriteInt32(13, dest);
						break;
					case proto.DynamicDataType.ENERGY_STOP:
						ProtoWriter.WriteInt32(14, dest);
						break;
					case proto.DynamicDataType.HERO_ENERGY_RECOVER:
						ProtoWriter.WriteInt32(15, dest);
						break;
					case proto.DynamicDataType.DUNGEON_PVP:
						ProtoWriter.WriteInt32(16, dest);
						break;
					case proto.DynamicDataType.MONTHLY_TIME_CARD:
						ProtoWriter.WriteInt32(17, dest);
						break;
					case proto.DynamicDataType.MULTI_VALUE_CHANGE_BEGIN:
						ProtoWriter.WriteInt32(18, dest);
						break;
					case proto.DynamicDataType.LADDER_CHALLENGE:
						ProtoWriter.WriteInt32(19, dest);
						break;
					case proto.DynamicDataType.ITEM_HOLE:
						ProtoWriter.WriteInt32(20, dest);
						break;
					case proto.DynamicDataType.KING_CHALLENGE:
						ProtoWriter.WriteInt32(21, dest);
						break;
					case proto.DynamicDataType.DUNGEON_LADDER:
						ProtoWriter.WriteInt32(22, dest);
						break;
					case proto.DynamicDataType.WEEKLY_TIME_CARD:
						ProtoWriter.WriteInt32(23, dest);
						break;
					case proto.DynamicDataType.ARENAMIXPVP_CHALLENGE:
						ProtoWriter.WriteInt32(24, dest);
						break;
					case proto.DynamicDataType.DONATION_BUDGET:
						ProtoWriter.WriteInt32(25, dest);
						break;
					case proto.DynamicDataType.OBTAIN_VIP_SCORE:
						ProtoWriter.WriteInt32(26, dest);
						break;
					case proto.DynamicDataType.EQUIPMENT_BAG:
						ProtoWriter.WriteInt32(27, dest);
						break;
					case proto.DynamicDataType.WYD_CHALLENGE:
						ProtoWriter.WriteInt32(28, dest);
						break;
					case proto.DynamicDataType.DDT_RACE_INFO:
						ProtoWriter.WriteInt32(29, dest);
						break;
					case proto.DynamicDataType.DDT_CIRCUS_INFO:
						ProtoWriter.WriteInt32(30, dest);
						break;
					default:
						ProtoWriter.ThrowEnumException(dest, value);
						break;
					}
				}
				else
				{
					ProtoWriter.WriteInt32(-1, dest);
				}
			}
			// version is a uint, so WriteUInt32 is used; a value such as 4294967295 takes five
			// varint bytes and stays positive on the wire, unlike the signed type field.
			if (instance.versionSpecified)
			{
				uint value = instance.version;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(value, dest);
			}
			// Extension data kept by an earlier Read(DynamicDataVersion) is emitted after fields 1
			// and 2.
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Decodes field 1 with the same table as Read(DynamicDataType), inlined, and field 2 with
		/// ReadUInt32; creation, merging and unknown-field handling follow the pattern of
		/// Read(DrawAward). A type number outside -1 to 30 raises an exception from inside the
		/// loop, so no message is returned.
		/// </summary>
		private static proto.DynamicDataVersion Read(proto.DynamicDataVersion instance, ProtoReader source)
		{
			proto.DynamicDataType type = default(proto.DynamicDataType);
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (instance == null)
					{
						proto.DynamicDataVersion _instance = new proto.DynamicDataVersion();
						ProtoBuf.ProtoReader.NoteObject(_instance, source);
						instance = _instance;
					}
					proto.DynamicDataType result = default(proto.DynamicDataType);
					int value = source.ReadInt32();
					switch (value)
					{
					case -1:
						result = (proto.DynamicDataType)(-1);
						break;
					case 0:
						result = proto.DynamicDataType.TASK;
						break;
					case 1:
						result = proto.DynamicDataType.PLAYER_BAG;
						break;
					case 2:
						result = proto.DynamicDataType.CARD;
						break;
					case 3:
						result = proto.DynamicDataType.PLAYER;
						break;
					case 4:
						result = proto.DynamicDataType.DUNGEON;
						break;
					case 5:
						result = proto.DynamicDataType.ACHIEVEMENT;
						break;
					case 6:
						result = proto.DynamicDataType.DUNGEON_SWEEP;
						break;
					case 7:
						result = proto.DynamicDataType.ENERGY;
						break;
					case 8:
						result = proto.DynamicDataType.PAYMENT;
						break;
					case 9:
						result = proto.DynamicDataType.MAIL;
						break;
					case 10:
						result = proto.DynamicDataType.PVP_CHALLENGE;
						break;
					case 11:
						result = proto.DynamicDataType.ARENAPVP_CHALLENGE;
						break;
					case 12:
						result = proto.DynamicDataType.DUNGEON_TOWER;
						break;
					case 13:
						result = proto.DynamicDataType.VALUE_CHANGED_BEGIN;
						break;
					case 14:
						result = proto.DynamicDataType.ENERGY_STOP;
						break;
					case 15:
						result = proto.DynamicDataType.HERO_ENERGY_RECOVER;
						break;
					case 16:
						result = proto.DynamicDataType.DUNGEON_PVP;
						break;
					case 17:
						result = proto.DynamicDataType.MONTHLY_TIME_CARD;
						break;
					case 18:
						result = proto.DynamicDataType.MULTI_VALUE_CHANGE_BEGIN;
						break;
					case 19:
						result = proto.DynamicDataType.LADDER_CHALLENGE;
						break;
					case 20:
						result = proto.DynamicDataType.ITEM_HOLE;
						break;
					case 21:
						result = proto.DynamicDataType.KING_CHALLENGE;
						break;
					case 22:
						result = proto.DynamicDataType.DUNGEON_LADDER;
						break;
					case 23:
						result = proto.DynamicDataType.WEEKLY_TIME_CARD;
						break;
					case 24:
						result = proto.DynamicDataType.ARENAMIXPVP_CHALLENGE;
						break;
					case 25:
						result = proto.DynamicDataType.DONATION_BUDGET;
						break;
					case 26:
						result = proto.DynamicDataType.OBTAIN_VIP_SCORE;
						break;
					case 27:
						result = proto.DynamicDataType.EQUIPMENT_BAG;
						break;
					case 28:
						result = proto.DynamicDataType.WYD_CHALLENGE;
						break;
					case 29:
						result = proto.DynamicDataType.DDT_RACE_INFO;
						break;
					case 30:
						result = proto.DynamicDataType.DDT_CIRCUS_INFO;
						break;
					default:
						source.ThrowEnumException(typeof(proto.DynamicDataType), value);
						break;
					}
					// The decoded value passes through the local type before being stored; if
					// field 1 appears twice, the second value replaces the first.
					type = result;
					instance.type = type;
					instance.typeSpecified = true;
					continue;
				}
				case 2:
					if (instance == null)
					{					 
						proto.DynamicDataVersion _instance = new proto.DynamicDataVersion();
						ProtoBuf.ProtoReader.NoteObject(_instance, source);
						instance = _instance;
					}
					// ReadUInt32 pairs with the WriteUInt32 used for field 2; reading it as Int32
					// would turn values above 2147483647 negative.
					instance.version = source.ReadUInt32();
					instance.versionSpecified = true;
					continue;
				}
				if (instance == null)
				{					
					proto.DynamicDataVersion _instance = new proto.DynamicDataVersion();
					ProtoBuf.ProtoReader.NoteObject(_instance, source);
					instance = _instance;
				}
				source.AppendExtensionData(instance);
			}
			if (instance == null)
			{				
				proto.DynamicDataVersion _instance = new proto.DynamicDataVersion();
				ProtoBuf.ProtoReader.NoteObject(_instance, source);
				instance = _instance;
			}
			return instance;
		}
		/// <summary>
		/// Maps EL_LOW, EL_MID and EL_HIGH to 0, 1 and 2 after the field-1 key; with no -1 branch,
		/// (EffectLevel)(-1) throws like any other unnamed value.
		/// </summary>
		private static void Write(proto.EffectLevel instance, ProtoWriter dest)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			switch (instance)
			{
			case proto.EffectLevel.EL_LOW:
				ProtoWriter.WriteInt32(0, dest);
				return;
			case proto.EffectLevel.EL_MID:
				ProtoWriter.WriteInt32(1, dest);
				return;
			case proto.EffectLevel.EL_HIGH:
				ProtoWriter.WriteInt32(2, dest);
				return;
			default:
				ProtoWriter.ThrowEnumException(dest, instance);
				return;
			}
		}
		/// <summary>
		/// Inverse of Write(EffectLevel): 0 to 2 map back to the three members and any other number
		/// raises an exception.
		/// </summary>
		private static proto.EffectLevel Read(proto.EffectLevel instance, ProtoReader source)
		{
			proto.EffectLevel result = default(proto.EffectLevel);
			int value = source.ReadInt32();
			switch (value)
			{
			case 0:
				result = proto.EffectLevel.EL_LOW;
				break;
			case 1:
				result = proto.EffectLevel.EL_MID;
				break;
			case 2:
				result = proto.EffectLevel.EL_HIGH;
				break;
			default:
				source.ThrowEnumException(typeof(proto.EffectLevel), value);
				break;
			}
			return result;
		}
		/// <summary>
		/// Follows the DynamicDataType pattern: -1 is checked before the switch and written as-is,
		/// while ELEMENT_NONE through ELEMENT_LIGHT map to 0 through 5. ELEMENT_NONE and -1
		/// therefore stay distinct on the wire, as 08 00 against 08 followed by the varint for -1.
		/// </summary>
		private static void Write(proto.ElementType instance, ProtoWriter dest)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			if ((int)instance != -1)
			{
				switch (instance)
				{
				case proto.ElementType.ELEMENT_NONE:
					ProtoWriter.WriteInt32(0, dest);
					break;
				case proto.ElementType.ELEMENT_FIRE:
					ProtoWriter.WriteInt32(1, dest);
					break;
				case proto.ElementType.ELEMENT_WATER:
					ProtoWriter.WriteInt32(2, dest);
					break;
				case proto.ElementType.ELEMENT_THUNDER:
					ProtoWriter.WriteInt32(3, dest);
					break;
				case proto.ElementType.ELEMENT_DARK:
					ProtoWriter.WriteInt32(4, dest);
					break;
				case proto.ElementType.ELEMENT_LIGHT:
					ProtoWriter.WriteInt32(5, dest);
					break;
				default:
					ProtoWriter.ThrowEnumException(dest, instance);
					break;
				}
			}
			else
			{
				ProtoWriter.WriteInt32(-1, dest);
			}
		}
		/// <summary>
		/// Accepts exactly -1 and 0 to 5, the numbers Write(ElementType) can produce; a member
		/// added to one method needs a matching case in the other.
		/// </summary>
		private static proto.ElementType Read(proto.ElementType instance, ProtoReader source)
		{
			proto.ElementType result = default(proto.ElementType);
			int value = source.ReadInt32();
			switch (value)
			{
			case -1:
				// Cast directly because -1 has no named member.
				result = (proto.ElementType)(-1);
				break;
			case 0:
				result = proto.ElementType.ELEMENT_NONE;
				break;
			case 1:
				result = proto.ElementType.ELEMENT_FIRE;
				break;
			case 2:
				result = proto.ElementType.ELEMENT_WATER;
				break;
			case 3:
				result = proto.ElementType.ELEMENT_THUNDER;
				break;
			case 4:
				result = proto.ElementType.ELEMENT_DARK;
				break;
			case 5:
				result = proto.ElementType.ELEMENT_LIGHT;
				break;
			default:
				source.ThrowEnumException(typeof(proto.ElementType), value);
				break;
			}
			return result;
		}
		/// <summary>
		/// Only QBILT_COIN has a case, written as 0; every other underlying value reaches
		/// ThrowEnumException, so 0 is the single value this writer emits.
		/// </summary>
		private static void Write(proto.eQBuyItemLogicType instance, ProtoWriter dest)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			switch (instance)
			{
			case proto.eQBuyItemLogicType.QBILT_COIN:
				ProtoWriter.WriteInt32(0, dest);
				return;
			default:
				ProtoWriter.ThrowEnumException(dest, instance);
				return;
			}
		}
		/// <summary>
		/// Accepts only 0, returning QBILT_COIN; 1 or any other number raises an exception.
		/// </summary>
		private static proto.eQBuyItemLogicType Read(proto.eQBuyItemLogicType instance, ProtoReader source)
		{
			proto.eQBuyItemLogicType result = default(proto.eQBuyItemLogicType);
			int value = source.ReadInt32();
			switch (value)
			{
			case 0:
				result = proto.eQBuyItemLogicType.QBILT_COIN;
				break;
			default:
				source.ThrowEnumException(typeof(proto.eQBuyItemLogicType), value);
				break;
			}
			return result;
		}
		/// <summary>
		/// Maps QBVLT_GOLD, QBVLT_ADD, QBVLT_MULTI and QBVLT_DIV to 0 through 3 in that order after
		/// the field-1 key; the switch works by member name, so changing the enum's declared values
		/// would not change what is written.
		/// </summary>
		private static void Write(proto.eQBuyValueLogicType instance, ProtoWriter dest)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			switch (instance)
			{
			case proto.eQBuyValueLogicType.QBVLT_GOLD:
				ProtoWriter.WriteInt32(0, dest);
				return;
			case proto.eQBuyValueLogicType.QBVLT_ADD:
				ProtoWriter.WriteInt32(1, dest);
				return;
			case proto.eQBuyValueLogicType.QBVLT_MULTI:
				ProtoWriter.WriteInt32(2, dest);
				return;
			case proto.eQBuyValueLogicType.QBVLT_DIV:
				ProtoWriter.WriteInt32(3, dest);
				return;
			default:
				ProtoWriter.ThrowEnumException(dest, instance);
				return;
			}
		}
		/// <summary>
		/// Inverse of the table in Write(eQBuyValueLogicType): 2 gives QBVLT_MULTI, for example,
		/// while 4 or -1 raises an exception.
		/// </summary>
		private static proto.eQBuyValueLogicType Read(proto.eQBuyValueLogicType instance, ProtoReader source)
		{
			proto.eQBuyValueLogicType result = default(proto.eQBuyValueLogicType);
			int value = source.ReadInt32();
			switch (value)
			{
			case 0:
				result = proto.eQBuyValueLogicType.QBVLT_GOLD;
				break;
			case 1:
				result = proto.eQBuyValueLogicType.QBVLT_ADD;
				break;
			case 2:
				result = proto.eQBuyValueLogicType.QBVLT_MULTI;
				break;
			case 3:
				result = proto.eQBuyValueLogicType.QBVLT_DIV;
				break;
			default:
				source.ThrowEnumException(typeof(proto.eQBuyValueLogicType), value);
				break;
			}
			return result;
		}
	}
}
