/*
 * Converts five message types to and from the protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader, as part of the Serializer type model. Every Write method rejects
 * subclasses and then emits fields in ascending field-number order. A scalar or string field is
 * emitted only when its matching Specified flag is set, and every Write ends by appending
 * preserved unknown fields. Every Read method loops over field headers, creates the target on the
 * first field it sees, and sets a field's Specified flag when that field arrives. Nested messages
 * and enum values go through further Write and Read overloads on the same partial class, or
 * through explicit integer tables.
 */
namespace DorneLix
{
	public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Field layout: 1 guild_id, 2 guild_guid, 3 name, 4 level, 5 flourish, 6 bulletin, 7
		/// members, 8 join condition, 9 join level limit, 10 declaration, 11 sign, 12 member count,
		/// 13 combat power, 14 rank, 15 president name, 16 to 18 war counters; integers go out as
		/// varints, strings and members as length-delimited records.
		/// </summary>
		private static void Write(global::proto.MSG_SC_MyGuildInfo a, global::ProtoBuf.ProtoWriter b)
		{
			// Only the exact type is serialized here, because a derived instance could carry data
			// this field list would silently drop; ThrowUnexpectedSubtype raises an exception
			// instead.
			if (a.GetType() != typeof(global::proto.MSG_SC_MyGuildInfo))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_MyGuildInfo), a.GetType());
			}
			// A cleared Specified flag means the field is left off the wire entirely, so a zero
			// guild_id with the flag set is still written while an unset one is not.
			if (a.guild_idSpecified)
			{
				int guildId = a.guild_id;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteInt32(guildId, b);
			}
			if (a.guild_guidSpecified)
			{
				ulong guildGuid = a.guild_guid;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteUInt64(guildGuid, b);
			}
			if (a.nameSpecified)
			{
				string name = a.name;
				// A string needs both the Specified flag and a non-null value; with the flag set
				// but a null value, nothing is written, not even the header.
				if (name != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
					global::ProtoBuf.ProtoWriter.WriteString(name, b);
				}
			}
			if (a.levelSpecified)
			{
				int level = a.level;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteInt32(level, b);
			}
			if (a.flourishSpecified)
			{
				int flourish = a.flourish;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteInt32(flourish, b);
			}
			if (a.bulletinSpecified)
			{
				string bulletin = a.bulletin;
				if (bulletin != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, b);
					global::ProtoBuf.ProtoWriter.WriteString(bulletin, b);
				}
			}
			// Each member becomes its own field-7 record, which is the unpacked repeated layout; a
			// null list writes nothing, and an empty list also writes nothing.
			global::System.Collections.Generic.List<global::proto.GuildMemberInfo> member_list = a.member_list;
			if (member_list != null)
			{
				global::System.Collections.Generic.List<global::proto.GuildMemberInfo> list = member_list;
				foreach (global::proto.GuildMemberInfo item in list)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, b);
					// StartSubItem and EndSubItem bracket the nested Write so the member's bytes
					// are length-prefixed; the token must be passed back to EndSubItem, or the
					// prefix for this member is never completed.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, b);
					global::DorneLix.Serializer.Write(item, b);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
				}
			}
			if (a.join_conditionSpecified)
			{
				global::proto.GuildJoinCondition joinCondition = a.join_condition;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, b);
				global::proto.GuildJoinCondition condition = joinCondition;
				// The enum is written through a fixed table rather than its raw value: NO_CHECK
				// becomes 0, NEED_APPLY 1 and FORBID_JOIN 2, and the Read method below maps these
				// same three numbers back.
				if (condition != global::proto.GuildJoinCondition.NO_CHECK)
				{
					if (condition != global::proto.GuildJoinCondition.NEED_APPLY)
					{
						if (condition != global::proto.GuildJoinCondition.FORBID_JOIN)
						{
							// Any other enum value has no wire number, so the writer raises an
							// exception after the field-8 header has already been emitted.
							global::ProtoBuf.ProtoWriter.ThrowEnumException(b, joinCondition);
						}
						else
						{
							global::ProtoBuf.ProtoWriter.WriteInt32(2, b);
						}
					}
					else
					{
						global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
					}
				}
				else
				{
					global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
				}
			}
			if (a.join_level_limitSpecified)
			{
				int joinLevelLimit = a.join_level_limit;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteInt32(joinLevelLimit, b);
			}
			if (a.declarationSpecified)
			{
				string declaration = a.declaration;
				if (declaration != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, b);
					global::ProtoBuf.ProtoWriter.WriteString(declaration, b);
				}
			}
			if (a.signSpecified)
			{
				uint sign = a.sign;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteUInt32(sign, b);
			}
			if (a.member_countSpecified)
			{
				int memberCount = a.member_count;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteInt32(memberCount, b);
			}
			if (a.combat_powerSpecified)
			{
				int combatPower = a.combat_power;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteInt32(combatPower, b);
			}
			if (a.rankSpecified)
			{
				int rank = a.rank;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteInt32(rank, b);
			}
			if (a.president_nameSpecified)
			{
				string presidentName = a.president_name;
				if (presidentName != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, b);
					global::ProtoBuf.ProtoWriter.WriteString(presidentName, b);
				}
			}
			if (a.war_pointSpecified)
			{
				uint warPoint = a.war_point;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteUInt32(warPoint, b);
			}
			if (a.war_join_timesSpecified)
			{
				uint warJoinTimes = a.war_join_times;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteUInt32(warJoinTimes, b);
			}
			if (a.war_win_timesSpecified)
			{
				uint warWinTimes = a.war_win_times;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteUInt32(warWinTimes, b);
			}
			// Unknown fields kept from an earlier Read are written last, after every known field,
			// so a message read and written again keeps data this code does not model.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// Reads into the passed instance when it is non-null, so fields absent from the stream
		/// keep their current values; otherwise it builds a new instance. It returns whichever
		/// instance was filled.
		/// </summary>
		private static global::proto.MSG_SC_MyGuildInfo Read(global::proto.MSG_SC_MyGuildInfo a, global::ProtoBuf.ProtoReader b)
		{
			// ReadFieldHeader returns zero at the end of the current message or sub-item, which
			// ends the loop; each case must consume its whole value so the next header lines up.
			for (int num = b.ReadFieldHeader(); num > 0; num = b.ReadFieldHeader())
			{
				switch (num)
				{
				case 1:
				{
					// The instance is created lazily on the first field and registered with the
					// reader through NoteObject; the same guard appears in every case so that any
					// field, in any order, can come first.
					if (a == null)
					{
						a = new global::proto.MSG_SC_MyGuildInfo();
						global::ProtoBuf.ProtoReader.NoteObject(a, b);
					}
					a.guild_id = b.ReadInt32();
					a.guild_idSpecified = true;
					break;
				}
				case 2:
				{
					if (a == null)
					{
						a = new global::proto.MSG_SC_MyGuildInfo();
						global::ProtoBuf.ProtoReader.NoteObject(a, b);
					}
					a.guild_guid = b.ReadUInt64();
					a.guild_guidSpecified = true;
					break;
				}
				case 3:
				{
					if (a == null)
					{
						a = new global::proto.MSG_SC_MyGuildInfo();
						global::ProtoBuf.ProtoReader.NoteObject(a, b);
					}
					string name = b.ReadString();
					// A null string leaves the existing name in place, yet the Specified flag
					// below is still set.
					if (name != null)
					{
						a.name = name;
					}
					a.nameSpecified = true;
					break;
				}
				case 4:
				{
					if (a == null)
					{
						a = new global::proto.MSG_SC_MyGuildInfo();
						global::ProtoBuf.ProtoReader.NoteObject(a, b);
					}
					a.level = b.ReadInt32();
					a.levelSpecified = true;
					break;
				}
				case 5:
				{
					if (a == null)
					{
						a = new global::proto.MSG_SC_MyGuildInfo();
						global::ProtoBuf.ProtoReader.NoteObject(a, b);
					}
					a.flourish = b.ReadInt32();
					a.flourishSpecified = true;
					break;
				}
				case 6:
				{
					if (a == null)
					{
						a = new global::proto.MSG_SC_MyGuildInfo();
						global::ProtoBuf.ProtoReader.NoteObject(a, b);
					}
					string bulletin = b.ReadString();
					if (bulletin != null)
					{
						a.bulletin = bulletin;
					}
					a.bulletinSpecified = true;
					break;
				}
				case 7:
				{
					if (a == null)
					{
						a = new global::proto.MSG_SC_MyGuildInfo();
						global::ProtoBuf.ProtoReader.NoteObject(a, b);
					}
					global::System.Collections.Generic.List<global::proto.GuildMemberInfo> list = a.member_list;
					if (list == null)
					{
						list = new global::System.Collections.Generic.List<global::proto.GuildMemberInfo>();
					}
					// Consecutive records with the same field number are consumed in this loop:
					// TryReadFieldHeader reads ahead only when the next header matches, so three
					// member records in a row give three iterations and one return to the outer
					// switch.
					int fieldNumber = b.FieldNumber;
					do
					{
						global::System.Collections.Generic.List<global::proto.GuildMemberInfo> members = list;
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
						// Passing null makes the nested Read build a new GuildMemberInfo for every
						// record instead of merging records into one item.
						global::proto.GuildMemberInfo item = global::DorneLix.Serializer.Read((global::proto.GuildMemberInfo)null, b);
						global::ProtoBuf.ProtoReader.EndSubItem(token, b);
						members.Add(item);
					}
					while (b.TryReadFieldHeader(fieldNumber));
					break;
				}
				case 8:
				{
					if (a == null)
					{
						a = new global::proto.MSG_SC_MyGuildInfo();
						global::ProtoBuf.ProtoReader.NoteObject(a, b);
					}
					int joinCondition = b.ReadInt32();
					// Reverses the write table: 0 gives NO_CHECK, 1 NEED_APPLY and 2 FORBID_JOIN;
					// a value such as 3 reaches the default branch.
					switch (joinCondition)
					{
					case 0:
						a.join_condition = global::proto.GuildJoinCondition.NO_CHECK;
						break;
					case 1:
						a.join_condition = global::proto.GuildJoinCondition.NEED_APPLY;
						break;
					case 2:
						a.join_condition = global::proto.GuildJoinCondition.FORBID_JOIN;
						break;
					default:
						// The exception aborts the read, so join_conditionSpecified is set only
						// after a known value was stored.
						b.ThrowEnumException(typeof(global::proto.GuildJoinCondition), joinCondition);
						break;
					}
					a.join_conditionSpecified = true;
					break;
				}
				case 9:
				{
					if (a == null)
					{
						a = new global::proto.MSG_SC_MyGuildInfo();
						global::ProtoBuf.ProtoReader.NoteObject(a, b);
					}
					a.join_level_limit = b.ReadInt32();
					a.join_level_limitSpecified = true;
					break;
				}
				case 10:
				{
					if (a == null)
					{
						a = new global::proto.MSG_SC_MyGuildInfo();
						global::ProtoBuf.ProtoReader.NoteObject(a, b);
					}
					string declaration = b.ReadString();
					if (declaration != null)
					{
						a.declaration = declaration;
					}
					a.declarationSpecified = true;
					break;
				}
				case 11:
				{
					if (a == null)
					{
						a = new global::proto.MSG_SC_MyGuildInfo();
						global::ProtoBuf.ProtoReader.NoteObject(a, b);
					}
					a.sign = b.ReadUInt32();
					a.signSpecified = true;
					break;
				}
				case 12:
				{
					if (a == null)
					{
						a = new global::proto.MSG_SC_MyGuildInfo();
						global::ProtoBuf.ProtoReader.NoteObject(a, b);
					}
					a.member_count = b.ReadInt32();
					a.member_countSpecified = true;
					break;
				}
				case 13:
				{
					if (a == null)
					{
						a = new global::proto.MSG_SC_MyGuildInfo();
						global::ProtoBuf.ProtoReader.NoteObject(a, b);
					}
					a.combat_power = b.ReadInt32();
					a.combat_powerSpecified = true;
					break;
				}
				case 14:
				{
					if (a == null)
					{
						a = new global::proto.MSG_SC_MyGuildInfo();
						global::ProtoBuf.ProtoReader.NoteObject(a, b);
					}
					a.rank = b.ReadInt32();
					a.rankSpecified = true;
					break;
				}
				case 15:
				{
					if (a == null)
					{
						a = new global::proto.MSG_SC_MyGuildInfo();
						global::ProtoBuf.ProtoReader.NoteObject(a, b);
					}
					string presidentName = b.ReadString();
					if (presidentName != null)
					{
						a.president_name = presidentName;
					}
					a.president_nameSpecified = true;
					break;
				}
				case 16:
				{
					if (a == null)
					{
						a = new global::proto.MSG_SC_MyGuildInfo();
						global::ProtoBuf.ProtoReader.NoteObject(a, b);
					}
					a.war_point = b.ReadUInt32();
					a.war_pointSpecified = true;
					break;
				}
				case 17:
				{
					if (a == null)
					{
						a = new global::proto.MSG_SC_MyGuildInfo();
						global::ProtoBuf.ProtoReader.NoteObject(a, b);
					}
					a.war_join_times = b.ReadUInt32();
					a.war_join_timesSpecified = true;
					break;
				}
				case 18:
				{
					if (a == null)
					{
						a = new global::proto.MSG_SC_MyGuildInfo();
						global::ProtoBuf.ProtoReader.NoteObject(a, b);
					}
					a.war_win_times = b.ReadUInt32();
					a.war_win_timesSpecified = true;
					break;
				}
				// Field numbers outside 1 to 18 are kept as extension data on the instance, which
				// lets the Write method emit them again unchanged.
				default:
					if (a == null)
					{
						a = new global::proto.MSG_SC_MyGuildInfo();
						global::ProtoBuf.ProtoReader.NoteObject(a, b);
					}
					b.AppendExtensionData(a);
					break;
				}
			}
			// An empty message produces no headers, so the loop never runs; this still returns a
			// new, registered instance rather than null.
			if (a == null)
			{
				a = new global::proto.MSG_SC_MyGuildInfo();
				global::ProtoBuf.ProtoReader.NoteObject(a, b);
			}
			return a;
		}

		/// <summary>
		/// The single field, open_flags, is a byte array sent length-delimited as field 1; it needs
		/// both the Specified flag and a non-null array.
		/// </summary>
		private static void Write(global::proto.MSG_SC_NoticeSynInfo a, global::ProtoBuf.ProtoWriter b)
		{
			if (a.GetType() != typeof(global::proto.MSG_SC_NoticeSynInfo))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_NoticeSynInfo), a.GetType());
			}
			if (a.open_flagsSpecified)
			{
				byte[] openFlags = a.open_flags;
				if (openFlags != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
					global::ProtoBuf.ProtoWriter.WriteBytes(openFlags, b);
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
		}

		private static global::proto.MSG_SC_NoticeSynInfo Read(global::proto.MSG_SC_NoticeSynInfo a, global::ProtoBuf.ProtoReader b)
		{
			for (int num = b.ReadFieldHeader(); num > 0; num = b.ReadFieldHeader())
			{
				if (num == 1)
				{
					if (a == null)
					{
						a = new global::proto.MSG_SC_NoticeSynInfo();
						global::ProtoBuf.ProtoReader.NoteObject(a, b);
					}
					// The current array is passed to AppendBytes so the bytes just read are added
					// after it; when open_flags starts as null, the result is just the bytes from
					// this record.
					byte[] bytes = global::ProtoBuf.ProtoReader.AppendBytes(a.open_flags, b);
					if (bytes != null)
					{
						a.open_flags = bytes;
					}
					// The flag is set whenever field 1 arrives, including when AppendBytes returns
					// null and the old array is kept.
					a.open_flagsSpecified = true;
				}
				else
				{
					if (a == null)
					{
						a = new global::proto.MSG_SC_NoticeSynInfo();
						global::ProtoBuf.ProtoReader.NoteObject(a, b);
					}
					b.AppendExtensionData(a);
				}
			}
			if (a == null)
			{
				a = new global::proto.MSG_SC_NoticeSynInfo();
				global::ProtoBuf.ProtoReader.NoteObject(a, b);
			}
			return a;
		}

		private static void Write(global::proto.MSG_SC_OtherUserInfo a, global::ProtoBuf.ProtoWriter b)
		{
			if (a.GetType() != typeof(global::proto.MSG_SC_OtherUserInfo))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_OtherUserInfo), a.GetType());
			}
			// The nested info message has no Specified flag; presence is decided only by the
			// reference being non-null.
			global::proto.OtherUserInfo info = a.info;
			if (info != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
				// The nested OtherUserInfo is written between StartSubItem and EndSubItem so its
				// bytes are length-prefixed under field 1.
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(info, b);
				global::DorneLix.Serializer.Write(info, b);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
		}

		private static global::proto.MSG_SC_OtherUserInfo Read(global::proto.MSG_SC_OtherUserInfo a, global::ProtoBuf.ProtoReader b)
		{
			for (int num = b.ReadFieldHeader(); num > 0; num = b.ReadFieldHeader())
			{
				if (num == 1)
				{
					if (a == null)
					{
						a = new global::proto.MSG_SC_OtherUserInfo();
						global::ProtoBuf.ProtoReader.NoteObject(a, b);
					}
					// The existing info object is handed to the nested Read, so a repeated field-1
					// record merges into the same object instead of replacing it.
					global::proto.OtherUserInfo existing = a.info;
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
					global::proto.OtherUserInfo result = global::DorneLix.Serializer.Read(existing, b);
					global::ProtoBuf.ProtoReader.EndSubItem(token, b);
					global::proto.OtherUserInfo otherUserInfo = result;
					// The result is stored only when non-null, which keeps the earlier info if the
					// nested Read returns nothing.
					if (otherUserInfo != null)
					{
						a.info = otherUserInfo;
					}
				}
				else
				{
					if (a == null)
					{
						a = new global::proto.MSG_SC_OtherUserInfo();
						global::ProtoBuf.ProtoReader.NoteObject(a, b);
					}
					b.AppendExtensionData(a);
				}
			}
			if (a == null)
			{
				a = new global::proto.MSG_SC_OtherUserInfo();
				global::ProtoBuf.ProtoReader.NoteObject(a, b);
			}
			return a;
		}

		private static void Write(global::proto.MSG_SC_OtherUserViewAchieveInfo a, global::ProtoBuf.ProtoWriter b)
		{
			if (a.GetType() != typeof(global::proto.MSG_SC_OtherUserViewAchieveInfo))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_OtherUserViewAchieveInfo), a.GetType());
			}
			if (a.guidSpecified)
			{
				ulong guid = a.guid;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteUInt64(guid, b);
			}
			// Achievement points are written unpacked: a field-2 header and a varint for every
			// element, so a list of 4 values gives 4 headers.
			global::System.Collections.Generic.List<uint> achieve_points = a.achieve_points;
			if (achieve_points != null)
			{
				global::System.Collections.Generic.List<uint> list = achieve_points;
				foreach (uint item in list)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
					global::ProtoBuf.ProtoWriter.WriteUInt32(item, b);
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
		}

		private static global::proto.MSG_SC_OtherUserViewAchieveInfo Read(global::proto.MSG_SC_OtherUserViewAchieveInfo a, global::ProtoBuf.ProtoReader b)
		{
			for (int num = b.ReadFieldHeader(); num > 0; num = b.ReadFieldHeader())
			{
				switch (num)
				{
				case 1:
				{
					if (a == null)
					{
						a = new global::proto.MSG_SC_OtherUserViewAchieveInfo();
						global::ProtoBuf.ProtoReader.NoteObject(a, b);
					}
					a.guid = b.ReadUInt64();
					a.guidSpecified = true;
					break;
				}
				case 2:
				{
					if (a == null)
					{
						a = new global::proto.MSG_SC_OtherUserViewAchieveInfo();
						global::ProtoBuf.ProtoReader.NoteObject(a, b);
					}
					global::System.Collections.Generic.List<uint> list = a.achieve_points;
					if (list == null)
					{
						list = new global::System.Collections.Generic.List<uint>();
					}
					// Both encodings of the repeated field are accepted: separate varint records,
					// read in a run while the next header is also field 2, or one length-delimited
					// packed block.
					if (b.WireType != global::ProtoBuf.WireType.String)
					{
						int fieldNumber = b.FieldNumber;
						do
						{
							list.Add(b.ReadUInt32());
						}
						while (b.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						// In the packed form the varints share one length prefix, and HasSubValue
						// keeps returning true until the reader reaches the end of that block.
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
						while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, b))
						{
							list.Add(b.ReadUInt32());
						}
						global::ProtoBuf.ProtoReader.EndSubItem(token, b);
					}
					break;
				}
				default:
					if (a == null)
					{
						a = new global::proto.MSG_SC_OtherUserViewAchieveInfo();
						global::ProtoBuf.ProtoReader.NoteObject(a, b);
					}
					b.AppendExtensionData(a);
					break;
				}
			}
			if (a == null)
			{
				a = new global::proto.MSG_SC_OtherUserViewAchieveInfo();
				global::ProtoBuf.ProtoReader.NoteObject(a, b);
			}
			return a;
		}

		/// <summary>
		/// Emits ret as field 1, guid as 2, equip_item_id as 3, equip_item_index as 4 and the
		/// nested equip_info as 5.
		/// </summary>
		private static void Write(global::proto.MSG_SC_OtherUserViewEquipItemInfo a, global::ProtoBuf.ProtoWriter b)
		{
			if (a.GetType() != typeof(global::proto.MSG_SC_OtherUserViewEquipItemInfo))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_OtherUserViewEquipItemInfo), a.GetType());
			}
			if (a.retSpecified)
			{
				global::proto.ErrorCode ret = a.ret;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
				global::proto.ErrorCode code = ret;
				// ErrorCode values are sent through an explicit table, FAIL as -1 and SUCC as 0,
				// then FAIL_UNKNOW to FAIL_ITEM_NOT_EXIST as 1 through 10; any value outside the
				// table throws.
				switch (code)
				{
				case global::proto.ErrorCode.FAIL:
					// A negative int32 is sign-extended to 64 bits on the wire, so -1 takes ten
					// varint bytes, while 0 through 10 take one byte each.
					global::ProtoBuf.ProtoWriter.WriteInt32(-1, b);
					break;
				case global::proto.ErrorCode.SUCC:
					global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
					break;
				case global::proto.ErrorCode.FAIL_UNKNOW:
					global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
					break;
				case global::proto.ErrorCode.FAIL_ITEM_UID_NOT_EXIST:
					global::ProtoBuf.ProtoWriter.WriteInt32(2, b);
					break;
				case global::proto.ErrorCode.FAIL_ITEM_CAN_NOT_UESD:
					global::ProtoBuf.ProtoWriter.WriteInt32(3, b);
					break;
				case global::proto.ErrorCode.FAIL_ITEM_NOT_ENOUGH:
					global::ProtoBuf.ProtoWriter.WriteInt32(4, b);
					break;
				case global::proto.ErrorCode.FAIL_REMOVE_ITEM_FAIL:
					global::ProtoBuf.ProtoWriter.WriteInt32(5, b);
					break;
				case global::proto.ErrorCode.FAIL_ADD_ITEM_FAIL:
					global::ProtoBuf.ProtoWriter.WriteInt32(6, b);
					break;
				case global::proto.ErrorCode.FAIL_ITEM_TYPE_NO_EFFECT:
					global::ProtoBuf.ProtoWriter.WriteInt32(7, b);
					break;
				case global::proto.ErrorCode.FAIL_MAX_HEROPOS:
					global::ProtoBuf.ProtoWriter.WriteInt32(8, b);
					break;
				case global::proto.ErrorCode.FAIL_BAG_FULL:
					global::ProtoBuf.ProtoWriter.WriteInt32(9, b);
					break;
				case global::proto.ErrorCode.FAIL_ITEM_NOT_EXIST:
					global::ProtoBuf.ProtoWriter.WriteInt32(10, b);
					break;
				default:
					// Unlisted ErrorCode values raise an exception after the field-1 header was
					// written.
					global::ProtoBuf.ProtoWriter.ThrowEnumException(b, ret);
					break;
				}
			}
			if (a.guidSpecified)
			{
				ulong guid = a.guid;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteUInt64(guid, b);
			}
			if (a.equip_item_idSpecified)
			{
				int equipItemId = a.equip_item_id;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteInt32(equipItemId, b);
			}
			if (a.equip_item_indexSpecified)
			{
				int equipItemIndex = a.equip_item_index;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteInt32(equipItemIndex, b);
			}
			// equip_info has no Specified flag, so a null reference alone omits field 5.
			global::proto.EquipItemInfo equip_info = a.equip_info;
			if (equip_info != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, b);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(equip_info, b);
				global::DorneLix.Serializer.Write(equip_info, b);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
			}
			// Unknown fields kept from an earlier read are appended after field 5.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
		}
	}
}
