/*
 * Hand-written protobuf-net readers and writers for several messages and one enum, all inside the
 * Serializer type model. Each Read loops over field headers until ReadFieldHeader returns 0. It
 * creates its target lazily on the first field, or at the end if there were none, and registers it
 * with NoteObject. It then stores each known field and sets its Specified flag, and passes unknown
 * field numbers to AppendExtensionData so a later Write can emit them again. Each Write rejects
 * subclasses, emits only fields whose Specified flag is set, then appends stored extension data;
 * enums map member by member to fixed wire integers, and unmapped values throw both ways.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using proto;

namespace DorneLix
{
	public sealed partial class Serializer : TypeModel
	{
		/// <summary>
		/// Merges the wire data into obj, or into a new instance if obj is null. Fields present in
		/// the stream overwrite the old values (bytes fields extend them). Fields absent from the
		/// stream keep whatever obj already held. The result is always non-null.
		/// </summary>
		private static MSG_SC_UserInfo Read(MSG_SC_UserInfo obj, ProtoReader reader)
		{
			// Holds the current field number; ReadFieldHeader returns 0 at the end of this
			// message, which ends the loop.
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				// Scratch locals shared by all branches; each branch assigns its local before
				// reading it, so nothing carries over from one field to the next.
				bool flag;
				byte[] array;
				string str;
				int num2;
				if (num == 1)
				{
					// obj may still be null on whichever field comes first, so every branch
					// repeats this lazy creation and registers the new object with the reader
					// before storing into it.
					if (obj == null)
					{
						MSG_SC_UserInfo created = new MSG_SC_UserInfo();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// The local named version is reused by every uint32 branch below; only in this
					// branch does it carry field 1.
					uint version = reader.ReadUInt32();
					obj.version = version;
					// The flag is set even when the value read is 0, so an explicit zero on the
					// wire still counts as present and a later Write emits it again.
					obj.versionSpecified = true;
				}
				else if (num == 2)
				{
					if (obj == null)
					{
						MSG_SC_UserInfo created = new MSG_SC_UserInfo();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// AppendBytes receives the current syn_flag and appends the incoming bytes to
					// it rather than replacing it. For example, an existing 2-byte array plus a
					// 3-byte field yields a 5-byte array, and the same happens if field 2 occurs
					// twice.
					array = ProtoReader.AppendBytes(obj.syn_flag, reader);
					// A null result leaves the existing array in place; the field is still marked
					// as present below.
					if (array != null)
					{
						obj.syn_flag = array;
					}
					obj.syn_flagSpecified = true;
				}
				else if (num == 3)
				{
					if (obj == null)
					{
						MSG_SC_UserInfo created = new MSG_SC_UserInfo();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// A null string leaves the previous name untouched, but nameSpecified still
					// becomes true.
					str = reader.ReadString();
					if (str != null)
					{
						obj.name = str;
					}
					obj.nameSpecified = true;
				}
				else if (num == 4)
				{
					if (obj == null)
					{
						MSG_SC_UserInfo created = new MSG_SC_UserInfo();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// Signed int32 fields use ReadInt32, so negative values come back as
					// negatives; the uint32 branches use ReadUInt32 instead, and the two must
					// match the sender's types.
					num2 = reader.ReadInt32();
					obj.gender = num2;
					obj.genderSpecified = true;
				}
				else if (num == 5)
				{
					if (obj == null)
					{
						MSG_SC_UserInfo created = new MSG_SC_UserInfo();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					num2 = reader.ReadInt32();
					obj.main_hero_index = num2;
					obj.main_hero_indexSpecified = true;
				}
				else if (num == 6)
				{
					if (obj == null)
					{
						MSG_SC_UserInfo created = new MSG_SC_UserInfo();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					num2 = reader.ReadInt32();
					obj.level = num2;
					obj.levelSpecified = true;
				}
				else if (num == 7)
				{
					if (obj == null)
					{
						MSG_SC_UserInfo created = new MSG_SC_UserInfo();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					num2 = reader.ReadInt32();
					obj.exp = num2;
					obj.expSpecified = true;
				}
				else if (num == 8)
				{
					if (obj == null)
					{
						MSG_SC_UserInfo created = new MSG_SC_UserInfo();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					num2 = reader.ReadInt32();
					obj.energy = num2;
					obj.energySpecified = true;
				}
				else if (num == 9)
				{
					if (obj == null)
					{
						MSG_SC_UserInfo created = new MSG_SC_UserInfo();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					uint version = reader.ReadUInt32();
					// Same uint32 pattern as field 1, reusing the version local for field 9.
					obj.next_energy_recover_time = version;
					obj.next_energy_recover_timeSpecified = true;
				}
				else if (num == 10)
				{
					if (obj == null)
					{
						MSG_SC_UserInfo created = new MSG_SC_UserInfo();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					uint version = reader.ReadUInt32();
					obj.next_energy_all_recover_time = version;
					obj.next_energy_all_recover_timeSpecified = true;
				}
				else if (num == 11)
				{
					if (obj == null)
					{
						MSG_SC_UserInfo created = new MSG_SC_UserInfo();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					num2 = reader.ReadInt32();
					obj.vip_level = num2;
					obj.vip_levelSpecified = true;
				}
				else if (num == 12)
				{
					if (obj == null)
					{
						MSG_SC_UserInfo created = new MSG_SC_UserInfo();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					num2 = reader.ReadInt32();
					obj.gold = num2;
					obj.goldSpecified = true;
				}
				else if (num == 13)
				{
					if (obj == null)
					{
						MSG_SC_UserInfo created = new MSG_SC_UserInfo();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					num2 = reader.ReadInt32();
					obj.diamond = num2;
					obj.diamondSpecified = true;
				}
				else if (num == 14)
				{
					if (obj == null)
					{
						MSG_SC_UserInfo created = new MSG_SC_UserInfo();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					uint version = reader.ReadUInt32();
					obj.soul_money = version;
					obj.soul_moneySpecified = true;
				}
				else if (num == 15)
				{
					if (obj == null)
					{
						MSG_SC_UserInfo created = new MSG_SC_UserInfo();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					uint version = reader.ReadUInt32();
					obj.pve_money = version;
					obj.pve_moneySpecified = true;
				}
				else if (num == 16)
				{
					if (obj == null)
					{
						MSG_SC_UserInfo created = new MSG_SC_UserInfo();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					uint version = reader.ReadUInt32();
					obj.total_charge_diamond = version;
					obj.total_charge_diamondSpecified = true;
				}
				else if (num == 17)
				{
					if (obj == null)
					{
						MSG_SC_UserInfo created = new MSG_SC_UserInfo();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// Field 17 has the same append-not-replace behaviour as field 2, so repeated
					// occurrences concatenate.
					array = ProtoReader.AppendBytes(obj.hero_tree, reader);
					if (array != null)
					{
						obj.hero_tree = array;
					}
					obj.hero_treeSpecified = true;
				}
				else if (num == 18)
				{
					if (obj == null)
					{
						MSG_SC_UserInfo created = new MSG_SC_UserInfo();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// Field 18 also appends onto any equip_tree already on obj.
					array = ProtoReader.AppendBytes(obj.equip_tree, reader);
					if (array != null)
					{
						obj.equip_tree = array;
					}
					obj.equip_treeSpecified = true;
				}
				else if (num == 19)
				{
					if (obj == null)
					{
						MSG_SC_UserInfo created = new MSG_SC_UserInfo();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// Field 19 also appends onto any xg_push_flags already on obj.
					array = ProtoReader.AppendBytes(obj.xg_push_flags, reader);
					if (array != null)
					{
						obj.xg_push_flags = array;
					}
					obj.xg_push_flagsSpecified = true;
				}
				else if (num == 20)
				{
					if (obj == null)
					{
						MSG_SC_UserInfo created = new MSG_SC_UserInfo();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// Boolean fields are read with ReadBoolean and, like the rest, set their
					// Specified flag unconditionally.
					flag = reader.ReadBoolean();
					obj.xg_push_light = flag;
					obj.xg_push_lightSpecified = true;
				}
				else if (num == 21)
				{
					if (obj == null)
					{
						MSG_SC_UserInfo created = new MSG_SC_UserInfo();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					uint version = reader.ReadUInt32();
					obj.next_rename_time = version;
					obj.next_rename_timeSpecified = true;
				}
				else if (num == 22)
				{
					if (obj == null)
					{
						MSG_SC_UserInfo created = new MSG_SC_UserInfo();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					uint version = reader.ReadUInt32();
					obj.role_create_time = version;
					obj.role_create_timeSpecified = true;
				}
				else if (num == 23)
				{
					if (obj == null)
					{
						MSG_SC_UserInfo created = new MSG_SC_UserInfo();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					num2 = reader.ReadInt32();
					obj.show_hero_index = num2;
					obj.show_hero_indexSpecified = true;
				}
				else if (num == 24)
				{
					if (obj == null)
					{
						MSG_SC_UserInfo created = new MSG_SC_UserInfo();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// Field 24 follows the same boolean pattern as field 20.
					flag = reader.ReadBoolean();
					obj.is_first_login = flag;
					obj.is_first_loginSpecified = true;
				}
				else if (num == 25)
				{
					if (obj == null)
					{
						MSG_SC_UserInfo created = new MSG_SC_UserInfo();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					num2 = reader.ReadInt32();
					obj.max_level = num2;
					obj.max_levelSpecified = true;
				}
				else if (num == 26)
				{
					if (obj == null)
					{
						MSG_SC_UserInfo created = new MSG_SC_UserInfo();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					num2 = reader.ReadInt32();
					obj.activity_point = num2;
					obj.activity_pointSpecified = true;
				}
				else
				{
					// Any field number above 26 lands here and is kept as extension data, so
					// unknown fields are kept rather than dropped.
					if (obj == null)
					{
						MSG_SC_UserInfo created = new MSG_SC_UserInfo();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					reader.AppendExtensionData(obj);
				}
			}
			// A message with no fields at all still produces a registered, empty instance instead
			// of null.
			if (obj == null)
			{
				MSG_SC_UserInfo created = new MSG_SC_UserInfo();
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}

		/// <summary>
		/// Writes the single optional enum field ret as field 1. The three Write methods for
		/// MSG_SC_Vip* messages in this file hold identical ErrorCode tables, so a change to the
		/// mapping must be made in all of them and in the matching Reads.
		/// </summary>
		private static void Write(MSG_SC_VipGetDailyAward obj, ProtoWriter writer)
		{
			// Only the exact type is accepted, because this writer knows only this type's fields;
			// a derived instance throws instead of being written partially.
			if (obj.GetType() != typeof(MSG_SC_VipGetDailyAward))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MSG_SC_VipGetDailyAward), obj.GetType());
			}
			// When ret is not marked as specified and there is no extension data, the message
			// writes zero bytes.
			if (obj.retSpecified)
			{
				ErrorCode value = obj.ret;
				// The header is written before the value is mapped, so the field number and varint
				// wire type are fixed whatever ret holds.
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ErrorCode errorCode = value;
				// Each member has a fixed wire number. NOT_EXIST goes as -1, which as a negative
				// int32 varint takes ten bytes on the wire; NONE goes as 0, and the rest count up
				// to IN_RACE as 10.
				if (errorCode == ErrorCode.NOT_EXIST)
				{
					ProtoWriter.WriteInt32(-1, writer);
				}
				else if (errorCode == ErrorCode.NONE)
				{
					ProtoWriter.WriteInt32(0, writer);
				}
				else if (errorCode == ErrorCode.ITEM_EXIST)
				{
					ProtoWriter.WriteInt32(1, writer);
				}
				else if (errorCode == ErrorCode.GUID_ERROR)
				{
					ProtoWriter.WriteInt32(2, writer);
				}
				else if (errorCode == ErrorCode.RACE_INFO_NULL_ERROR)
				{
					ProtoWriter.WriteInt32(3, writer);
				}
				else if (errorCode == ErrorCode.RACE_NOT_MY_ERROR)
				{
					ProtoWriter.WriteInt32(4, writer);
				}
				else if (errorCode == ErrorCode.RACE_WAIT_OTHER_ERROR)
				{
					ProtoWriter.WriteInt32(5, writer);
				}
				else if (errorCode == ErrorCode.RACE_RESULT_ERROR)
				{
					ProtoWriter.WriteInt32(6, writer);
				}
				else if (errorCode == ErrorCode.RACE_OTHER_PREPARE_RACE)
				{
					ProtoWriter.WriteInt32(7, writer);
				}
				else if (errorCode == ErrorCode.RACE_BUFF_ERROR)
				{
					ProtoWriter.WriteInt32(8, writer);
				}
				else if (errorCode == ErrorCode.DICT_CSV_CODE_ERROR)
				{
					ProtoWriter.WriteInt32(9, writer);
				}
				else
				{
					// ThrowEnumException throws, so the write of 10 below is reached only for
					// IN_RACE; any other unlisted value stops serialization here.
					if (errorCode != ErrorCode.IN_RACE)
					{
						ProtoWriter.ThrowEnumException(writer, value);
					}
					ProtoWriter.WriteInt32(10, writer);
				}
			}
			// Unknown fields kept from an earlier Read are written after the known field.
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Reverse of the Write above: turns the wire integer for field 1 back into ErrorCode and
		/// keeps other fields as extension data.
		/// </summary>
		private static MSG_SC_VipGetDailyAward Read(MSG_SC_VipGetDailyAward obj, ProtoReader reader)
		{
			// Declared outside the loop, so if field 1 occurs more than once, the last occurrence
			// decides ret.
			ErrorCode value = default(ErrorCode);
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (obj == null)
					{
						MSG_SC_VipGetDailyAward created = new MSG_SC_VipGetDailyAward();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// Worked case: a wire value of 7 becomes RACE_OTHER_PREPARE_RACE, while 11 or
					// -2 match no branch and throw.
					int num2 = reader.ReadInt32();
					if (num2 == -1)
					{
						value = ErrorCode.NOT_EXIST;
					}
					else if (num2 == 0)
					{
						value = ErrorCode.NONE;
					}
					else if (num2 == 1)
					{
						value = ErrorCode.ITEM_EXIST;
					}
					else if (num2 == 2)
					{
						value = ErrorCode.GUID_ERROR;
					}
					else if (num2 == 3)
					{
						value = ErrorCode.RACE_INFO_NULL_ERROR;
					}
					else if (num2 == 4)
					{
						value = ErrorCode.RACE_NOT_MY_ERROR;
					}
					else if (num2 == 5)
					{
						value = ErrorCode.RACE_WAIT_OTHER_ERROR;
					}
					else if (num2 == 6)
					{
						value = ErrorCode.RACE_RESULT_ERROR;
					}
					else if (num2 == 7)
					{
						value = ErrorCode.RACE_OTHER_PREPARE_RACE;
					}
					else if (num2 == 8)
					{
						value = ErrorCode.RACE_BUFF_ERROR;
					}
					else if (num2 == 9)
					{
						value = ErrorCode.DICT_CSV_CODE_ERROR;
					}
					else if (num2 == 10)
					{
						value = ErrorCode.IN_RACE;
					}
					else
					{
						// This call throws, so the assignment below never stores an unmapped or
						// stale value.
						reader.ThrowEnumException(typeof(ErrorCode), num2);
					}
					// ret and its flag are set together, keeping retSpecified true exactly when
					// ret came from the wire.
					ErrorCode value2 = value;
					obj.ret = value2;
					obj.retSpecified = true;
				}
				else
				{
					if (obj == null)
					{
						MSG_SC_VipGetDailyAward created = new MSG_SC_VipGetDailyAward();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					reader.AppendExtensionData(obj);
				}
			}
			// As in every Read here, an empty message still yields a new instance.
			if (obj == null)
			{
				MSG_SC_VipGetDailyAward created = new MSG_SC_VipGetDailyAward();
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}

		/// <summary>
		/// Same ErrorCode table and layout as the daily award writer: ret goes as field 1 only when
		/// retSpecified is set.
		/// </summary>
		private static void Write(MSG_SC_VipStoreBuy obj, ProtoWriter writer)
		{
			// The exact-type guard again rejects derived instances.
			if (obj.GetType() != typeof(MSG_SC_VipStoreBuy))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MSG_SC_VipStoreBuy), obj.GetType());
			}
			if (obj.retSpecified)
			{
				ErrorCode value = obj.ret;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ErrorCode errorCode = value;
				if (errorCode == ErrorCode.NOT_EXIST)
				{
					ProtoWriter.WriteInt32(-1, writer);
				}
				else if (errorCode == ErrorCode.NONE)
				{
					ProtoWriter.WriteInt32(0, writer);
				}
				else if (errorCode == ErrorCode.ITEM_EXIST)
				{
					ProtoWriter.WriteInt32(1, writer);
				}
				else if (errorCode == ErrorCode.GUID_ERROR)
				{
					ProtoWriter.WriteInt32(2, writer);
				}
				else if (errorCode == ErrorCode.RACE_INFO_NULL_ERROR)
				{
					ProtoWriter.WriteInt32(3, writer);
				}
				else if (errorCode == ErrorCode.RACE_NOT_MY_ERROR)
				{
					ProtoWriter.WriteInt32(4, writer);
				}
				else if (errorCode == ErrorCode.RACE_WAIT_OTHER_ERROR)
				{
					ProtoWriter.WriteInt32(5, writer);
				}
				else if (errorCode == ErrorCode.RACE_RESULT_ERROR)
				{
					ProtoWriter.WriteInt32(6, writer);
				}
				else if (errorCode == ErrorCode.RACE_OTHER_PREPARE_RACE)
				{
					ProtoWriter.WriteInt32(7, writer);
				}
				else if (errorCode == ErrorCode.RACE_BUFF_ERROR)
				{
					ProtoWriter.WriteInt32(8, writer);
				}
				else if (errorCode == ErrorCode.DICT_CSV_CODE_ERROR)
				{
					ProtoWriter.WriteInt32(9, writer);
				}
				else
				{
					// Only IN_RACE gets past this check; all other unlisted values throw.
					if (errorCode != ErrorCode.IN_RACE)
					{
						ProtoWriter.ThrowEnumException(writer, value);
					}
					ProtoWriter.WriteInt32(10, writer);
				}
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Mirror of the Write above, using the same wire-number table for ErrorCode.
		/// </summary>
		private static MSG_SC_VipStoreBuy Read(MSG_SC_VipStoreBuy obj, ProtoReader reader)
		{
			ErrorCode value = default(ErrorCode);
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (obj == null)
					{
						MSG_SC_VipStoreBuy created = new MSG_SC_VipStoreBuy();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// The wire integer is mapped back through the same -1..10 table; anything else
					// throws before ret is touched.
					int num2 = reader.ReadInt32();
					if (num2 == -1)
					{
						value = ErrorCode.NOT_EXIST;
					}
					else if (num2 == 0)
					{
						value = ErrorCode.NONE;
					}
					else if (num2 == 1)
					{
						value = ErrorCode.ITEM_EXIST;
					}
					else if (num2 == 2)
					{
						value = ErrorCode.GUID_ERROR;
					}
					else if (num2 == 3)
					{
						value = ErrorCode.RACE_INFO_NULL_ERROR;
					}
					else if (num2 == 4)
					{
						value = ErrorCode.RACE_NOT_MY_ERROR;
					}
					else if (num2 == 5)
					{
						value = ErrorCode.RACE_WAIT_OTHER_ERROR;
					}
					else if (num2 == 6)
					{
						value = ErrorCode.RACE_RESULT_ERROR;
					}
					else if (num2 == 7)
					{
						value = ErrorCode.RACE_OTHER_PREPARE_RACE;
					}
					else if (num2 == 8)
					{
						value = ErrorCode.RACE_BUFF_ERROR;
					}
					else if (num2 == 9)
					{
						value = ErrorCode.DICT_CSV_CODE_ERROR;
					}
					else if (num2 == 10)
					{
						value = ErrorCode.IN_RACE;
					}
					else
					{
						reader.ThrowEnumException(typeof(ErrorCode), num2);
					}
					ErrorCode value2 = value;
					obj.ret = value2;
					obj.retSpecified = true;
				}
				else
				{
					if (obj == null)
					{
						MSG_SC_VipStoreBuy created = new MSG_SC_VipStoreBuy();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// Fields other than 1 are stored as extension data for round-tripping.
					reader.AppendExtensionData(obj);
				}
			}
			if (obj == null)
			{
				MSG_SC_VipStoreBuy created = new MSG_SC_VipStoreBuy();
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}

		/// <summary>
		/// Third copy of the ErrorCode field writer, for MSG_SC_VipTreasureBoxGetItem; its table
		/// must stay in step with the other two.
		/// </summary>
		private static void Write(MSG_SC_VipTreasureBoxGetItem obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(MSG_SC_VipTreasureBoxGetItem))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MSG_SC_VipTreasureBoxGetItem), obj.GetType());
			}
			if (obj.retSpecified)
			{
				ErrorCode value = obj.ret;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ErrorCode errorCode = value;
				if (errorCode == ErrorCode.NOT_EXIST)
				{
					ProtoWriter.WriteInt32(-1, writer);
				}
				else if (errorCode == ErrorCode.NONE)
				{
					ProtoWriter.WriteInt32(0, writer);
				}
				else if (errorCode == ErrorCode.ITEM_EXIST)
				{
					ProtoWriter.WriteInt32(1, writer);
				}
				else if (errorCode == ErrorCode.GUID_ERROR)
				{
					ProtoWriter.WriteInt32(2, writer);
				}
				else if (errorCode == ErrorCode.RACE_INFO_NULL_ERROR)
				{
					ProtoWriter.WriteInt32(3, writer);
				}
				else if (errorCode == ErrorCode.RACE_NOT_MY_ERROR)
				{
					ProtoWriter.WriteInt32(4, writer);
				}
				else if (errorCode == ErrorCode.RACE_WAIT_OTHER_ERROR)
				{
					ProtoWriter.WriteInt32(5, writer);
				}
				else if (errorCode == ErrorCode.RACE_RESULT_ERROR)
				{
					ProtoWriter.WriteInt32(6, writer);
				}
				else if (errorCode == ErrorCode.RACE_OTHER_PREPARE_RACE)
				{
					ProtoWriter.WriteInt32(7, writer);
				}
				else if (errorCode == ErrorCode.RACE_BUFF_ERROR)
				{
					ProtoWriter.WriteInt32(8, writer);
				}
				else if (errorCode == ErrorCode.DICT_CSV_CODE_ERROR)
				{
					ProtoWriter.WriteInt32(9, writer);
				}
				else
				{
					// Only IN_RACE falls through to write 10; other unlisted values throw.
					if (errorCode != ErrorCode.IN_RACE)
					{
						ProtoWriter.ThrowEnumException(writer, value);
					}
					ProtoWriter.WriteInt32(10, writer);
				}
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Reads field 1 through the same -1..10 mapping and keeps every other field as extension
		/// data.
		/// </summary>
		private static MSG_SC_VipTreasureBoxGetItem Read(MSG_SC_VipTreasureBoxGetItem obj, ProtoReader reader)
		{
			ErrorCode value = default(ErrorCode);
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (obj == null)
					{
						MSG_SC_VipTreasureBoxGetItem created = new MSG_SC_VipTreasureBoxGetItem();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					int num2 = reader.ReadInt32();
					if (num2 == -1)
					{
						value = ErrorCode.NOT_EXIST;
					}
					else if (num2 == 0)
					{
						value = ErrorCode.NONE;
					}
					else if (num2 == 1)
					{
						value = ErrorCode.ITEM_EXIST;
					}
					else if (num2 == 2)
					{
						value = ErrorCode.GUID_ERROR;
					}
					else if (num2 == 3)
					{
						value = ErrorCode.RACE_INFO_NULL_ERROR;
					}
					else if (num2 == 4)
					{
						value = ErrorCode.RACE_NOT_MY_ERROR;
					}
					else if (num2 == 5)
					{
						value = ErrorCode.RACE_WAIT_OTHER_ERROR;
					}
					else if (num2 == 6)
					{
						value = ErrorCode.RACE_RESULT_ERROR;
					}
					else if (num2 == 7)
					{
						value = ErrorCode.RACE_OTHER_PREPARE_RACE;
					}
					else if (num2 == 8)
					{
						value = ErrorCode.RACE_BUFF_ERROR;
					}
					else if (num2 == 9)
					{
						value = ErrorCode.DICT_CSV_CODE_ERROR;
					}
					else if (num2 == 10)
					{
						value = ErrorCode.IN_RACE;
					}
					else
					{
						// Unknown wire numbers throw, so obj.ret is assigned only for mapped
						// values.
						reader.ThrowEnumException(typeof(ErrorCode), num2);
					}
					ErrorCode value2 = value;
					obj.ret = value2;
					obj.retSpecified = true;
				}
				else
				{
					if (obj == null)
					{
						MSG_SC_VipTreasureBoxGetItem created = new MSG_SC_VipTreasureBoxGetItem();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					reader.AppendExtensionData(obj);
				}
			}
			// Returns a new empty instance when the stream held no fields.
			if (obj == null)
			{
				MSG_SC_VipTreasureBoxGetItem created = new MSG_SC_VipTreasureBoxGetItem();
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}

		/// <summary>
		/// This message has no known fields, so its wire form is only whatever extension data it
		/// carries.
		/// </summary>
		private static void Write(MSG_SS_EnterGameCheck obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(MSG_SS_EnterGameCheck))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MSG_SS_EnterGameCheck), obj.GetType());
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Every field header counts as unknown here, so each field read goes straight into
		/// extension data.
		/// </summary>
		private static MSG_SS_EnterGameCheck Read(MSG_SS_EnterGameCheck obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (obj == null)
				{
					MSG_SS_EnterGameCheck created = new MSG_SS_EnterGameCheck();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
			}
			// With no fields on the wire the result is a new, empty, registered instance.
			if (obj == null)
			{
				MSG_SS_EnterGameCheck created = new MSG_SS_EnterGameCheck();
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}

		/// <summary>
		/// Writes the enum wrapped as field 1. Invalid goes as -1, Android as 0, iOS as 1 and PC as
		/// 2; any other value throws.
		/// </summary>
		private static void Write(OsType obj, ProtoWriter writer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			OsType osType = obj;
			if (osType == OsType.Invalid)
			{
				ProtoWriter.WriteInt32(-1, writer);
			}
			else if (osType == OsType.Android)
			{
				ProtoWriter.WriteInt32(0, writer);
			}
			else if (osType == OsType.iOS)
			{
				ProtoWriter.WriteInt32(1, writer);
			}
			else
			{
				// ThrowEnumException throws, so 2 is written only for PC.
				if (osType != OsType.PC)
				{
					ProtoWriter.ThrowEnumException(writer, obj);
				}
				ProtoWriter.WriteInt32(2, writer);
			}
		}

		/// <summary>
		/// Reads only the integer value, without a field header of its own, so the caller must
		/// already have positioned the reader on it. Decoding: -1 gives Invalid, 0 Android, 1 iOS,
		/// 2 PC; anything else throws.
		/// </summary>
		private static OsType Read(OsType obj, ProtoReader reader)
		{
			// The default is never returned for bad input, because the else branch throws before
			// the return.
			OsType result = default(OsType);
			int num = reader.ReadInt32();
			if (num == -1)
			{
				result = OsType.Invalid;
			}
			else if (num == 0)
			{
				result = OsType.Android;
			}
			else if (num == 1)
			{
				result = OsType.iOS;
			}
			else if (num == 2)
			{
				result = OsType.PC;
			}
			else
			{
				reader.ThrowEnumException(typeof(OsType), num);
			}
			return result;
		}

		/// <summary>
		/// Writes guid as field 1 only when guidSpecified is set, then any extension data.
		/// </summary>
		private static void Write(OtherUserInfo obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(OtherUserInfo))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(OtherUserInfo), obj.GetType());
			}
			if (obj.guidSpecified)
			{
				ulong value = obj.guid;
				// guid is an unsigned 64-bit value, sent as a varint with WriteUInt64, so values
				// above the int64 range keep their full value on the wire.
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteUInt64(value, writer);
			}
			// Extension data goes out last, after the guid field if one was written.
			ProtoWriter.AppendExtensionData(obj, writer);
		}
	}
}
