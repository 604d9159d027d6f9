/*
 * Converts several guild-related protobuf messages and their nested records to and from the
 * protobuf wire format, with one static Write and one static Read overload per message type. Each
 * Write emits a scalar only when its Specified flag is set, emits repeated and nested messages as
 * length-delimited sub-items by calling the matching Write overload between StartSubItem and
 * EndSubItem, and then appends any unknown fields kept from an earlier read. Each Read loops over
 * field headers until the reader reports 0, creates the target object on first use and registers
 * it with NoteObject, and sets the Specified flag for each field it sees. Unrecognised field
 * numbers are stored as extension data, so a read followed by a write keeps fields this code does
 * not know about.
 */
using System;

namespace DorneLix
{
	public sealed partial class Serializer : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Writes up to three fields in field-number order; a field whose Specified flag is false
		/// is left off the wire, so a reader sees it as absent rather than as zero.
		/// </summary>
		private static void Write(global::proto.MSG_SC_GuildExpeditionRankList.RankInfo obj, ProtoBuf.ProtoWriter writer)
		{
			// Only the exact declared type is accepted, because this method writes only the fields
			// it knows, and a derived instance would silently lose its extra members.
			if (obj.GetType() != typeof(global::proto.MSG_SC_GuildExpeditionRankList.RankInfo)) ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_GuildExpeditionRankList.RankInfo), obj.GetType());
			// Field 1 as a varint gives the tag byte (1 << 3) | 0 = 0x08, so a guid of 300 is
			// written as 08 AC 02.
			if (obj.guild_guidSpecified)
			{
				var val = obj.guild_guid;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt64((ulong)val, writer);
			}
			if (obj.guild_nameSpecified)
			{
				string val = obj.guild_name;
				// A name that is flagged as specified but is null is skipped entirely instead of
				// being written as an empty string, so the Specified flag alone does not guarantee
				// the field is present.
				if (val != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(val, writer);
				}
			}
			if (obj.timeSpecified)
			{
				var val = obj.time;
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32((uint)val, writer);
			}
			// Unknown fields captured by Read come after the known ones, which keeps them on the
			// wire when a message is read and then written again.
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Fills obj when the caller supplies one, otherwise creates it lazily on the first header;
		/// fields that are not present keep their current values and Specified flags.
		/// </summary>
		private static global::proto.MSG_SC_GuildExpeditionRankList.RankInfo Read(global::proto.MSG_SC_GuildExpeditionRankList.RankInfo obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			// ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item,
			// which ends the loop; a field that repeats overwrites the earlier value, so the last
			// occurrence wins.
			while ((num = reader.ReadFieldHeader()) > 0)
				switch (num)
				{
					case 1:
						// The same null check appears in every case, so the instance is created
						// and registered once, whichever field comes first.
						if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::proto.MSG_SC_GuildExpeditionRankList.RankInfo()), reader);
						ulong newVal_guild_guid = reader.ReadUInt64();
						obj.guild_guid = newVal_guild_guid;
						obj.guild_guidSpecified = true;
						break;
					case 2:
						if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::proto.MSG_SC_GuildExpeditionRankList.RankInfo()), reader);
						string newVal_guild_name = reader.ReadString();
						// If the string read is null, the previous name is kept, yet the field is
						// still marked as specified.
						if (newVal_guild_name != null)
						{
							obj.guild_name = newVal_guild_name;
						}
						obj.guild_nameSpecified = true;
						break;
					case 3:
						if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::proto.MSG_SC_GuildExpeditionRankList.RankInfo()), reader);
						uint newVal_time = reader.ReadUInt32();
						obj.time = newVal_time;
						obj.timeSpecified = true;
						break;
					// Any field number other than 1 to 3 is kept on obj as extension data instead
					// of being discarded.
					default:
						if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::proto.MSG_SC_GuildExpeditionRankList.RankInfo()), reader);
						reader.AppendExtensionData(obj);
						break;
				}
			// An empty message never enters the loop, so this line makes the caller get a new
			// instance with every Specified flag false instead of null.
			if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::proto.MSG_SC_GuildExpeditionRankList.RankInfo()), reader);
			return obj;
		}
		/// <summary>
		/// All four fields are written with WriteInt32 as varints; a negative value such as -1 is
		/// sign-extended and takes ten bytes, while 5 takes one byte after the 0x08 tag.
		/// </summary>
		private static void Write(global::proto.MSG_SC_GuildFreeMessage obj, ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(global::proto.MSG_SC_GuildFreeMessage)) ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_GuildFreeMessage), obj.GetType());
			if (obj.mail_remain_timeSpecified)
			{
				var val = obj.mail_remain_time;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32((int)val, writer);
			}
			if (obj.push_remain_timeSpecified)
			{
				var val = obj.push_remain_time;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32((int)val, writer);
			}
			if (obj.left_diamond_numSpecified)
			{
				var val = obj.left_diamond_num;
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32((int)val, writer);
			}
			if (obj.left_money_numSpecified)
			{
				var val = obj.left_money_num;
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32((int)val, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Reads fields 1 to 4 as int32 values and sets each Specified flag; for field numbers,
		/// missing fields and empty input it follows the same rules as the RankInfo reader above.
		/// </summary>
		private static global::proto.MSG_SC_GuildFreeMessage Read(global::proto.MSG_SC_GuildFreeMessage obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
				switch (num)
				{
					case 1:
						if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::proto.MSG_SC_GuildFreeMessage()), reader);
						int newVal_mail_remain_time = reader.ReadInt32();
						obj.mail_remain_time = newVal_mail_remain_time;
						obj.mail_remain_timeSpecified = true;
						break;
					case 2:
						if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::proto.MSG_SC_GuildFreeMessage()), reader);
						int newVal_push_remain_time = reader.ReadInt32();
						obj.push_remain_time = newVal_push_remain_time;
						obj.push_remain_timeSpecified = true;
						break;
					case 3:
						if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::proto.MSG_SC_GuildFreeMessage()), reader);
						int newVal_left_diamond_num = reader.ReadInt32();
						obj.left_diamond_num = newVal_left_diamond_num;
						obj.left_diamond_numSpecified = true;
						break;
					case 4:
						if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::proto.MSG_SC_GuildFreeMessage()), reader);
						int newVal_left_money_num = reader.ReadInt32();
						obj.left_money_num = newVal_left_money_num;
						obj.left_money_numSpecified = true;
						break;
					default:
						if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::proto.MSG_SC_GuildFreeMessage()), reader);
						reader.AppendExtensionData(obj);
						break;
				}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::proto.MSG_SC_GuildFreeMessage()), reader);
			return obj;
		}
		/// <summary>
		/// This message has no known fields, so only previously captured extension data is written,
		/// and an object that was never read produces zero bytes.
		/// </summary>
		private static void Write(global::proto.MSG_SC_GuildGetUnitAward obj, ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(global::proto.MSG_SC_GuildGetUnitAward)) ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_GuildGetUnitAward), obj.GetType());
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// The switch has only a default case, so every field that arrives goes into extension
		/// data; input with no fields still yields a new instance.
		/// </summary>
		private static global::proto.MSG_SC_GuildGetUnitAward Read(global::proto.MSG_SC_GuildGetUnitAward obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
				switch (num)
				{
					default:
						if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::proto.MSG_SC_GuildGetUnitAward()), reader);
						reader.AppendExtensionData(obj);
						break;
				}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::proto.MSG_SC_GuildGetUnitAward()), reader);
			return obj;
		}
		/// <summary>
		/// A single optional uint64 field; with the flag unset only extension data is written.
		/// </summary>
		private static void Write(global::proto.MSG_SC_GuildKick obj, ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(global::proto.MSG_SC_GuildKick)) ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_GuildKick), obj.GetType());
			if (obj.kicked_member_guidSpecified)
			{
				var val = obj.kicked_member_guid;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt64((ulong)val, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		private static global::proto.MSG_SC_GuildKick Read(global::proto.MSG_SC_GuildKick obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
				switch (num)
				{
					case 1:
						if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::proto.MSG_SC_GuildKick()), reader);
						ulong newVal_kicked_member_guid = reader.ReadUInt64();
						obj.kicked_member_guid = newVal_kicked_member_guid;
						obj.kicked_member_guidSpecified = true;
						break;
					default:
						if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::proto.MSG_SC_GuildKick()), reader);
						reader.AppendExtensionData(obj);
						break;
				}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::proto.MSG_SC_GuildKick()), reader);
			return obj;
		}
		/// <summary>
		/// Each element of log_list is written as its own field-1 entry with tag byte (1 &lt;&lt;
		/// 3) | 2 = 0x12, followed by a length prefix that EndSubItem completes. A null list writes
		/// nothing, and so does an empty one.
		/// </summary>
		private static void Write(global::proto.MSG_SC_GuildLog obj, ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(global::proto.MSG_SC_GuildLog)) ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_GuildLog), obj.GetType());
			var list_log_list = obj.log_list;
			if (list_log_list != null)
			{
				foreach (var item_info in list_log_list)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
					// StartSubItem has to come before the nested Write and EndSubItem after it, so
					// that the length of the nested bytes can be filled in; if the calls are
					// unbalanced the framing of everything that follows is broken.
					var messageToken__info = ProtoBuf.ProtoWriter.StartSubItem(item_info, writer);
					// Overload resolution picks the GuildLogInfo writer from the static type of
					// item_info.
					Write(item_info, writer);
					ProtoBuf.ProtoWriter.EndSubItem(messageToken__info, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		private static global::proto.MSG_SC_GuildLog Read(global::proto.MSG_SC_GuildLog obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
				switch (num)
				{
					// Elements of a repeated message field arrive as consecutive headers carrying
					// the same field number, and they are consumed here in one pass.
					case 1:
						if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::proto.MSG_SC_GuildLog()), reader);
						var newVal_info = obj.log_list;
						if (newVal_info == null)
						{
							newVal_info = new global::System.Collections.Generic.List<global::proto.MSG_SC_GuildLog.GuildLogInfo>();
						}
						// The field number is saved before the loop because TryReadFieldHeader
						// needs it to test whether the next header belongs to the same repeated
						// field.
						var fieldNumber = reader.FieldNumber;
						do
						{
							// StartSubItem limits the nested Read to this element's length prefix,
							// so the inner loop gets 0 at the element's end rather than running
							// into the parent's fields.
							var subItemToken_info = ProtoBuf.ProtoReader.StartSubItem(reader);
							// Passing default, which is null for this class, makes the nested
							// reader create a fresh element for each entry rather than reusing
							// one.
							var newItem_info = Read(default(global::proto.MSG_SC_GuildLog.GuildLogInfo), reader);
							ProtoBuf.ProtoReader.EndSubItem(subItemToken_info, reader);
							newVal_info.Add(newItem_info);
						} while (reader.TryReadFieldHeader(fieldNumber));
						break;
					default:
						if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::proto.MSG_SC_GuildLog()), reader);
						reader.AppendExtensionData(obj);
						break;
				}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::proto.MSG_SC_GuildLog()), reader);
			return obj;
		}
		/// <summary>
		/// Writes create_time as an unsigned varint and data as a length-delimited string, leaving
		/// out unspecified fields and a null data value.
		/// </summary>
		private static void Write(global::proto.MSG_SC_GuildLog.GuildLogInfo obj, ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(global::proto.MSG_SC_GuildLog.GuildLogInfo)) ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_GuildLog.GuildLogInfo), obj.GetType());
			if (obj.create_timeSpecified)
			{
				var val = obj.create_time;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32((uint)val, writer);
			}
			if (obj.dataSpecified)
			{
				string val = obj.data;
				if (val != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(val, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Same lazy-creation pattern as the other readers; a null string from the reader leaves
		/// data unchanged but still marks it as specified.
		/// </summary>
		private static global::proto.MSG_SC_GuildLog.GuildLogInfo Read(global::proto.MSG_SC_GuildLog.GuildLogInfo obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
				switch (num)
				{
					case 1:
						if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::proto.MSG_SC_GuildLog.GuildLogInfo()), reader);
						uint newVal_create_time = reader.ReadUInt32();
						obj.create_time = newVal_create_time;
						obj.create_timeSpecified = true;
						break;
					case 2:
						if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::proto.MSG_SC_GuildLog.GuildLogInfo()), reader);
						string newVal_data = reader.ReadString();
						if (newVal_data != null)
						{
							obj.data = newVal_data;
						}
						obj.dataSpecified = true;
						break;
					default:
						if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::proto.MSG_SC_GuildLog.GuildLogInfo()), reader);
						reader.AppendExtensionData(obj);
						break;
				}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::proto.MSG_SC_GuildLog.GuildLogInfo()), reader);
			return obj;
		}
		/// <summary>
		/// Writes every element of member_list as a field-1 sub-message through the GuildMemberInfo
		/// writer; a null list writes nothing.
		/// </summary>
		private static void Write(global::proto.MSG_SC_GuildMemberInfoSyn obj, ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(global::proto.MSG_SC_GuildMemberInfoSyn)) ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_GuildMemberInfoSyn), obj.GetType());
			var list_member_list = obj.member_list;
			if (list_member_list != null)
			{
				foreach (var item_info in list_member_list)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
					var messageToken__info = ProtoBuf.ProtoWriter.StartSubItem(item_info, writer);
					Write(item_info, writer);
					ProtoBuf.ProtoWriter.EndSubItem(messageToken__info, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Reads repeated field 1 with the same consecutive-header loop as the log reader, with
		/// each element parsed by the GuildMemberInfo reader.
		/// </summary>
		private static global::proto.MSG_SC_GuildMemberInfoSyn Read(global::proto.MSG_SC_GuildMemberInfoSyn obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
				switch (num)
				{
					case 1:
						if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::proto.MSG_SC_GuildMemberInfoSyn()), reader);
						var newVal_info = obj.member_list;
						if (newVal_info == null)
						{
							newVal_info = new global::System.Collections.Generic.List<global::proto.GuildMemberInfo>();
						}
						var fieldNumber = reader.FieldNumber;
						do
						{
							var subItemToken_info = ProtoBuf.ProtoReader.StartSubItem(reader);
							var newItem_info = Read(default(global::proto.GuildMemberInfo), reader);
							ProtoBuf.ProtoReader.EndSubItem(subItemToken_info, reader);
							newVal_info.Add(newItem_info);
						} while (reader.TryReadFieldHeader(fieldNumber));
						break;
					default:
						if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::proto.MSG_SC_GuildMemberInfoSyn()), reader);
						reader.AppendExtensionData(obj);
						break;
				}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::proto.MSG_SC_GuildMemberInfoSyn()), reader);
			return obj;
		}
		/// <summary>
		/// Mixes a scalar with a repeated message: mission_id is written first as field 1, then
		/// each award as field 2 with tag byte (2 &lt;&lt; 3) | 2 = 0x12.
		/// </summary>
		private static void Write(global::proto.MSG_SC_GuildMissionAwardList obj, ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(global::proto.MSG_SC_GuildMissionAwardList)) ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_GuildMissionAwardList), obj.GetType());
			if (obj.mission_idSpecified)
			{
				var val = obj.mission_id;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32((int)val, writer);
			}
			// The awards list is written whatever mission_idSpecified says; only a null reference
			// suppresses it.
			var list_awards = obj.awards;
			if (list_awards != null)
			{
				foreach (var item_info in list_awards)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
					var messageToken__info = ProtoBuf.ProtoWriter.StartSubItem(item_info, writer);
					Write(item_info, writer);
					ProtoBuf.ProtoWriter.EndSubItem(messageToken__info, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		private static global::proto.MSG_SC_GuildMissionAwardList Read(global::proto.MSG_SC_GuildMissionAwardList obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
				switch (num)
				{
					case 1:
						if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::proto.MSG_SC_GuildMissionAwardList()), reader);
						int newVal_mission_id = reader.ReadInt32();
						obj.mission_id = newVal_mission_id;
						obj.mission_idSpecified = true;
						break;
					// Award entries are read with the UserAwardInfo reader, each bounded by its
					// own sub-item token.
					case 2:
						if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::proto.MSG_SC_GuildMissionAwardList()), reader);
						var newVal_info = obj.awards;
						if (newVal_info == null)
						{
							newVal_info = new global::System.Collections.Generic.List<global::proto.UserAwardInfo>();
						}
						var fieldNumber = reader.FieldNumber;
						do
						{
							var subItemToken_info = ProtoBuf.ProtoReader.StartSubItem(reader);
							var newItem_info = Read(default(global::proto.UserAwardInfo), reader);
							ProtoBuf.ProtoReader.EndSubItem(subItemToken_info, reader);
							newVal_info.Add(newItem_info);
						} while (reader.TryReadFieldHeader(fieldNumber));
						break;
					default:
						if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::proto.MSG_SC_GuildMissionAwardList()), reader);
						reader.AppendExtensionData(obj);
						break;
				}
			if (obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new global::proto.MSG_SC_GuildMissionAwardList()), reader);
			return obj;
		}
		/// <summary>
		/// Writes nine fields in order: int32, bool and int32 scalars, a repeated event
		/// sub-message, an optional nested message, then int32 scalars again, with a repeated hero
		/// sub-message between them.
		/// </summary>
		private static void Write(global::proto.MSG_SC_GuildMissionInfo obj, ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(global::proto.MSG_SC_GuildMissionInfo)) ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_GuildMissionInfo), obj.GetType());
			if (obj.mission_idSpecified)
			{
				var val = obj.mission_id;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32((int)val, writer);
			}
			if (obj.is_finishedSpecified)
			{
				var val = obj.is_finished;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				// WriteBoolean writes a one-byte varint, 0 or 1, after the 0x10 tag for field 2.
				ProtoBuf.ProtoWriter.WriteBoolean((bool)val, writer);
			}
			if (obj.part_numSpecified)
			{
				var val = obj.part_num;
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32((int)val, writer);
			}
			// Events go out as repeated field 4 through the overload chosen by the element type,
			// one length-delimited entry per item.
			var list_event_list = obj.event_list;
			if (list_event_list != null)
			{
				foreach (var item_info in list_event_list)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
					var messageToken__info = ProtoBuf.ProtoWriter.StartSubItem(item_info, writer);
					Write(item_info, writer);
					ProtoBuf.ProtoWriter.EndSubItem(messageToken__info, writer);
				}
			}
			// The nested message has no Specified flag; whether it is written depends only on
			// whether the reference is null, and it uses tag byte (5 << 3) | 2 = 0x2A.
			var val_special_condition_info = obj.special_condition_info;
			if (val_special_condition_info != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
				var messageToken__special_condition_info = ProtoBuf.ProtoWriter.StartSubItem(val_special_condition_info, writer);
				Write(val_special_condition_info, writer);
				ProtoBuf.ProtoWriter.EndSubItem(messageToken__special_condition_info, writer);
			}
			if (obj.success_rateSpecified)
			{
				var val = obj.success_rate;
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32((int)val, writer);
			}
			// Each hero entry is framed as field 7 just as events are, and the list sits between
			// success_rate (field 6) and the two combat power fields, which keeps the output in
			// ascending field-number order.
			var list_self_send_hero_list = obj.self_send_hero_list;
			if (list_self_send_hero_list != null)
			{
				foreach (var item_info in list_self_send_hero_list)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
					var messageToken__info = ProtoBuf.ProtoWriter.StartSubItem(item_info, writer);
					Write(item_info, writer);
					ProtoBuf.ProtoWriter.EndSubItem(messageToken__info, writer);
				}
			}
			if (obj.self_send_combat_powerSpecified)
			{
				var val = obj.self_send_combat_power;
				ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32((int)val, writer);
			}
			if (obj.total_send_combat_powerSpecified)
			{
				var val = obj.total_send_combat_power;
				ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32((int)val, writer);
			}
			// Extension data comes last here as it does in every other writer, after the ninth
			// field with tag byte (9 << 3) | 0 = 0x48.
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
	}
}
