/*
 * Converts several server-to-client team and bay-sync messages to and from the protobuf wire
 * format, with one static Write and one Read per message type added to the partial Serializer type
 * model. Each Write rejects subclasses, emits only the fields whose Specified flag is true under
 * fixed field numbers, and then copies back any unknown fields the object kept. Each Read loops
 * over field headers until the reader reports none, creates the target object the first time it is
 * needed and registers it with the reader, sets each known value together with its Specified flag,
 * and stores any other field as extension data. The ErrorCode result field is translated by
 * explicit switches on both sides, so the wire numbers -1 to 10 are fixed by those tables, and any
 * other value goes to ThrowEnumException.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;

namespace DorneLix
{
	public sealed partial class Serializer : TypeModel
	{
		/// <summary>
		/// Writes a TBayData using field numbers 1 to 8. The flags alone decide presence, so a
		/// field holding zero or false is still sent when its flag is set and is skipped when it is
		/// not.
		/// </summary>
		private static void Write(proto.MSG_SC_TBaySynInfo.TBayData tBayData, ProtoWriter writer)
		{
			// Only the exact type is accepted. A derived instance goes to ThrowUnexpectedSubtype
			// before anything reaches the writer, since only the fields listed here would be
			// written.
			if (tBayData.GetType() != typeof(proto.MSG_SC_TBaySynInfo.TBayData))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_TBaySynInfo.TBayData), tBayData.GetType());
			}
			if (tBayData.close_timeSpecified)
			{
				uint num = tBayData.close_time;
				// Variant is the protobuf varint encoding, so a small number such as a close_time
				// of 300 takes two bytes rather than four.
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(num, writer);
			}
			if (tBayData.levelSpecified)
			{
				int level = tBayData.level;
				// level is signed and written with WriteInt32 rather than zigzag, so a negative
				// level would take ten bytes on the wire.
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(level, writer);
			}
			if (tBayData.main_stage_idSpecified)
			{
				int main_stage_id = tBayData.main_stage_id;
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt32(main_stage_id, writer);
			}
			if (tBayData.is_finishSpecified)
			{
				bool is_finish = tBayData.is_finish;
				// Booleans also travel as varints, written as a single byte of 0 or 1.
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(is_finish, writer);
			}
			if (tBayData.box_guidSpecified)
			{
				ulong box_guid = tBayData.box_guid;
				// The 64-bit values in fields 5 and 7 go through WriteUInt64, so the full unsigned
				// range is kept in both directions.
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				ProtoWriter.WriteUInt64(box_guid, writer);
			}
			if (tBayData.is_assist_finishSpecified)
			{
				bool is_assist_finish = tBayData.is_assist_finish;
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(is_assist_finish, writer);
			}
			if (tBayData.curr_assist_userSpecified)
			{
				ulong curr_assist_user = tBayData.curr_assist_user;
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
				ProtoWriter.WriteUInt64(curr_assist_user, writer);
			}
			if (tBayData.curr_assist_user_nameSpecified)
			{
				string text = tBayData.curr_assist_user_name;
				// Even with its flag set, a null name writes no header and no value, so field 8 is
				// simply absent from the output.
				if (text != null)
				{
					ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
					ProtoWriter.WriteString(text, writer);
				}
			}
			// Unknown fields that Read stored on this object through IExtensible are written back
			// last, so fields this method does not list still survive a read-then-write round
			// trip.
			ProtoWriter.AppendExtensionData((IExtensible)tBayData, writer);
		}

		/// <summary>
		/// Reads a TBayData onto the object passed in, or onto a new one when that is null. Fields
		/// present in the stream overwrite earlier values and set their flags, while absent fields
		/// keep whatever the object already held.
		/// </summary>
		private static proto.MSG_SC_TBaySynInfo.TBayData Read(proto.MSG_SC_TBaySynInfo.TBayData tBayData, ProtoReader reader)
		{
			int field;
			// ReadFieldHeader returns zero at the end of the message, which ends the loop. The
			// field number it returns picks the case below.
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				// The object is created lazily at the first field and passed to NoteObject
				// straight away, so the reader has it registered as soon as it exists.
				if (tBayData == null)
				{
					tBayData = new proto.MSG_SC_TBaySynInfo.TBayData();
					ProtoReader.NoteObject(tBayData, reader);
				}
				// A repeated field number is read again and the last value wins. For example, two
				// field 2 entries of 3 and then 5 leave level at 5.
				switch (field)
				{
				case 1:
					tBayData.close_time = reader.ReadUInt32();
					tBayData.close_timeSpecified = true;
					break;
				case 2:
					tBayData.level = reader.ReadInt32();
					tBayData.levelSpecified = true;
					break;
				case 3:
					tBayData.main_stage_id = reader.ReadInt32();
					tBayData.main_stage_idSpecified = true;
					break;
				case 4:
					tBayData.is_finish = reader.ReadBoolean();
					tBayData.is_finishSpecified = true;
					break;
				case 5:
					tBayData.box_guid = reader.ReadUInt64();
					tBayData.box_guidSpecified = true;
					break;
				case 6:
					tBayData.is_assist_finish = reader.ReadBoolean();
					tBayData.is_assist_finishSpecified = true;
					break;
				case 7:
					tBayData.curr_assist_user = reader.ReadUInt64();
					tBayData.curr_assist_userSpecified = true;
					break;
				case 8:
				{
					string text = reader.ReadString();
					// A null from ReadString leaves the existing name in place, but the flag is
					// still set below, so the flag alone does not show that the name is non-null.
					if (text != null)
					{
						tBayData.curr_assist_user_name = text;
					}
					tBayData.curr_assist_user_nameSpecified = true;
					break;
				}
				// Any field number other than 1 to 8 is kept as extension data instead of being
				// dropped, which lets Write append it again later.
				default:
					reader.AppendExtensionData((IExtensible)tBayData);
					break;
				}
			}
			// An empty message never enters the loop, so the object is made here instead, and Read
			// therefore never returns null.
			if (tBayData == null)
			{
				tBayData = new proto.MSG_SC_TBaySynInfo.TBayData();
				ProtoReader.NoteObject(tBayData, reader);
			}
			return tBayData;
		}

		/// <summary>
		/// Writes a TeamApply reply, with an ErrorCode result in field 1 and a hyper_link flag in
		/// field 2.
		/// </summary>
		private static void Write(proto.MSG_SC_TeamApply mSG_SC_TeamApply, ProtoWriter writer)
		{
			if (mSG_SC_TeamApply.GetType() != typeof(proto.MSG_SC_TeamApply))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_TeamApply), mSG_SC_TeamApply.GetType());
			}
			if (mSG_SC_TeamApply.retSpecified)
			{
				proto.ErrorCode errorCode = mSG_SC_TeamApply.ret;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				// The enum is mapped to a fixed wire number name by name instead of being cast, so
				// the numbers on the wire are set by this switch. Read holds the same table in
				// reverse.
				switch (errorCode)
				{
				case proto.ErrorCode.TPT_ERROR_TEAM_NUM_NOT_ENOUGH:
					// This is the only negative code. As a plain int32 varint it takes ten bytes,
					// while 0 to 10 each fit in one.
					ProtoWriter.WriteInt32(-1, writer);
					break;
				case proto.ErrorCode.Succeed:
					ProtoWriter.WriteInt32(0, writer);
					break;
				case proto.ErrorCode.TPT_ERROR_TEAM_HYPER_LINK:
					ProtoWriter.WriteInt32(1, writer);
					break;
				case proto.ErrorCode.TPT_ERROR_TEAM_CARD_GROUP:
					ProtoWriter.WriteInt32(2, writer);
					break;
				case proto.ErrorCode.TPT_ERROR_TEAM_CHAT_TEAM_NO:
					ProtoWriter.WriteInt32(3, writer);
					break;
				case proto.ErrorCode.TPT_ERROR_TEAM_CIRCLE_NO:
					ProtoWriter.WriteInt32(4, writer);
					break;
				case proto.ErrorCode.TPT_ERROR_TEAM_LESS_FIGHT_NUM:
					ProtoWriter.WriteInt32(5, writer);
					break;
				case proto.ErrorCode.TPT_ERROR_TEAM_INVITE_USER_NOT_EXIST:
					ProtoWriter.WriteInt32(6, writer);
					break;
				case proto.ErrorCode.TBE_TEAM_TIME_LIMITE:
					ProtoWriter.WriteInt32(7, writer);
					break;
				case proto.ErrorCode.RET_TEAM_ACT_PROGRESS:
					ProtoWriter.WriteInt32(8, writer);
					break;
				case proto.ErrorCode.Err_Team_MemberClose:
					ProtoWriter.WriteInt32(9, writer);
					break;
				case proto.ErrorCode.RET_TEAM_ACT_LIMIT:
					ProtoWriter.WriteInt32(10, writer);
					break;
				// An ErrorCode with no entry in the table is handed to ThrowEnumException, after
				// the header for field 1 has already gone to the writer.
				default:
					ProtoWriter.ThrowEnumException(writer, (object)errorCode);
					break;
				}
			}
			if (mSG_SC_TeamApply.hyper_linkSpecified)
			{
				bool hyper_link = mSG_SC_TeamApply.hyper_link;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(hyper_link, writer);
			}
			ProtoWriter.AppendExtensionData((IExtensible)mSG_SC_TeamApply, writer);
		}

		/// <summary>
		/// Reads a TeamApply with the same rules as the TBayData reader above: create on demand,
		/// keep unknown fields as extension data, and never return null.
		/// </summary>
		private static proto.MSG_SC_TeamApply Read(proto.MSG_SC_TeamApply mSG_SC_TeamApply, ProtoReader reader)
		{
			// result lives outside the loop and is only assigned when a case matches. An unmatched
			// number goes to ThrowEnumException instead of to any assignment.
			proto.ErrorCode result = default(proto.ErrorCode);
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (mSG_SC_TeamApply == null)
				{
					mSG_SC_TeamApply = new proto.MSG_SC_TeamApply();
					ProtoReader.NoteObject(mSG_SC_TeamApply, reader);
				}
				switch (field)
				{
				case 1:
				{
					// As a trace, a wire value of 9 gives Err_Team_MemberClose, the same name that
					// Write turns into 9, so the pair round-trips.
					int value = reader.ReadInt32();
					switch (value)
					{
					case -1:
						result = proto.ErrorCode.TPT_ERROR_TEAM_NUM_NOT_ENOUGH;
						break;
					case 0:
						result = proto.ErrorCode.Succeed;
						break;
					case 1:
						result = proto.ErrorCode.TPT_ERROR_TEAM_HYPER_LINK;
						break;
					case 2:
						result = proto.ErrorCode.TPT_ERROR_TEAM_CARD_GROUP;
						break;
					case 3:
						result = proto.ErrorCode.TPT_ERROR_TEAM_CHAT_TEAM_NO;
						break;
					case 4:
						result = proto.ErrorCode.TPT_ERROR_TEAM_CIRCLE_NO;
						break;
					case 5:
						result = proto.ErrorCode.TPT_ERROR_TEAM_LESS_FIGHT_NUM;
						break;
					case 6:
						result = proto.ErrorCode.TPT_ERROR_TEAM_INVITE_USER_NOT_EXIST;
						break;
					case 7:
						result = proto.ErrorCode.TBE_TEAM_TIME_LIMITE;
						break;
					case 8:
						result = proto.ErrorCode.RET_TEAM_ACT_PROGRESS;
						break;
					case 9:
						result = proto.ErrorCode.Err_Team_MemberClose;
						break;
					case 10:
						result = proto.ErrorCode.RET_TEAM_ACT_LIMIT;
						break;
					default:
						reader.ThrowEnumException(typeof(proto.ErrorCode), value);
						break;
					}
					// The flag is set together with the value, so a message carrying Succeed (wire
					// 0) still counts as having a result.
					mSG_SC_TeamApply.ret = result;
					mSG_SC_TeamApply.retSpecified = true;
					break;
				}
				case 2:
					mSG_SC_TeamApply.hyper_link = reader.ReadBoolean();
					mSG_SC_TeamApply.hyper_linkSpecified = true;
					break;
				default:
					reader.AppendExtensionData((IExtensible)mSG_SC_TeamApply);
					break;
				}
			}
			if (mSG_SC_TeamApply == null)
			{
				mSG_SC_TeamApply = new proto.MSG_SC_TeamApply();
				ProtoReader.NoteObject(mSG_SC_TeamApply, reader);
			}
			return mSG_SC_TeamApply;
		}

		/// <summary>
		/// Writes a TeamAutoMatch reply, which has only the ErrorCode result in field 1 and uses
		/// the same number table as TeamApply.
		/// </summary>
		private static void Write(proto.MSG_SC_TeamAutoMatch mSG_SC_TeamAutoMatch, ProtoWriter writer)
		{
			if (mSG_SC_TeamAutoMatch.GetType() != typeof(proto.MSG_SC_TeamAutoMatch))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_TeamAutoMatch), mSG_SC_TeamAutoMatch.GetType());
			}
			// When the result is not flagged, nothing is written apart from any stored extension
			// data.
			if (mSG_SC_TeamAutoMatch.retSpecified)
			{
				proto.ErrorCode errorCode = mSG_SC_TeamAutoMatch.ret;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				switch (errorCode)
				{
				case proto.ErrorCode.TPT_ERROR_TEAM_NUM_NOT_ENOUGH:
					ProtoWriter.WriteInt32(-1, writer);
					break;
				case proto.ErrorCode.Succeed:
					ProtoWriter.WriteInt32(0, writer);
					break;
				case proto.ErrorCode.TPT_ERROR_TEAM_HYPER_LINK:
					ProtoWriter.WriteInt32(1, writer);
					break;
				case proto.ErrorCode.TPT_ERROR_TEAM_CARD_GROUP:
					ProtoWriter.WriteInt32(2, writer);
					break;
				case proto.ErrorCode.TPT_ERROR_TEAM_CHAT_TEAM_NO:
					ProtoWriter.WriteInt32(3, writer);
					break;
				case proto.ErrorCode.TPT_ERROR_TEAM_CIRCLE_NO:
					ProtoWriter.WriteInt32(4, writer);
					break;
				case proto.ErrorCode.TPT_ERROR_TEAM_LESS_FIGHT_NUM:
					ProtoWriter.WriteInt32(5, writer);
					break;
				case proto.ErrorCode.TPT_ERROR_TEAM_INVITE_USER_NOT_EXIST:
					ProtoWriter.WriteInt32(6, writer);
					break;
				case proto.ErrorCode.TBE_TEAM_TIME_LIMITE:
					ProtoWriter.WriteInt32(7, writer);
					break;
				case proto.ErrorCode.RET_TEAM_ACT_PROGRESS:
					ProtoWriter.WriteInt32(8, writer);
					break;
				case proto.ErrorCode.Err_Team_MemberClose:
					ProtoWriter.WriteInt32(9, writer);
					break;
				case proto.ErrorCode.RET_TEAM_ACT_LIMIT:
					ProtoWriter.WriteInt32(10, writer);
					break;
				default:
					ProtoWriter.ThrowEnumException(writer, (object)errorCode);
					break;
				}
			}
			ProtoWriter.AppendExtensionData((IExtensible)mSG_SC_TeamAutoMatch, writer);
		}

		/// <summary>
		/// Reads a TeamAutoMatch. With a single known field, the switch on field numbers is reduced
		/// to a test for 1.
		/// </summary>
		private static proto.MSG_SC_TeamAutoMatch Read(proto.MSG_SC_TeamAutoMatch mSG_SC_TeamAutoMatch, ProtoReader reader)
		{
			proto.ErrorCode result = default(proto.ErrorCode);
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (mSG_SC_TeamAutoMatch == null)
				{
					mSG_SC_TeamAutoMatch = new proto.MSG_SC_TeamAutoMatch();
					ProtoReader.NoteObject(mSG_SC_TeamAutoMatch, reader);
				}
				// Every field other than 1 is stored as extension data, and the loop moves on to
				// the next header.
				if (field != 1)
				{
					reader.AppendExtensionData((IExtensible)mSG_SC_TeamAutoMatch);
					continue;
				}
				// Field 1 is decoded through the same -1 to 10 table as the other replies. For
				// example, wire 8 yields RET_TEAM_ACT_PROGRESS.
				int value = reader.ReadInt32();
				switch (value)
				{
				case -1:
					result = proto.ErrorCode.TPT_ERROR_TEAM_NUM_NOT_ENOUGH;
					break;
				case 0:
					result = proto.ErrorCode.Succeed;
					break;
				case 1:
					result = proto.ErrorCode.TPT_ERROR_TEAM_HYPER_LINK;
					break;
				case 2:
					result = proto.ErrorCode.TPT_ERROR_TEAM_CARD_GROUP;
					break;
				case 3:
					result = proto.ErrorCode.TPT_ERROR_TEAM_CHAT_TEAM_NO;
					break;
				case 4:
					result = proto.ErrorCode.TPT_ERROR_TEAM_CIRCLE_NO;
					break;
				case 5:
					result = proto.ErrorCode.TPT_ERROR_TEAM_LESS_FIGHT_NUM;
					break;
				case 6:
					result = proto.ErrorCode.TPT_ERROR_TEAM_INVITE_USER_NOT_EXIST;
					break;
				case 7:
					result = proto.ErrorCode.TBE_TEAM_TIME_LIMITE;
					break;
				case 8:
					result = proto.ErrorCode.RET_TEAM_ACT_PROGRESS;
					break;
				case 9:
					result = proto.ErrorCode.Err_Team_MemberClose;
					break;
				case 10:
					result = proto.ErrorCode.RET_TEAM_ACT_LIMIT;
					break;
				default:
					reader.ThrowEnumException(typeof(proto.ErrorCode), value);
					break;
				}
				mSG_SC_TeamAutoMatch.ret = result;
				mSG_SC_TeamAutoMatch.retSpecified = true;
			}
			if (mSG_SC_TeamAutoMatch == null)
			{
				mSG_SC_TeamAutoMatch = new proto.MSG_SC_TeamAutoMatch();
				ProtoReader.NoteObject(mSG_SC_TeamAutoMatch, reader);
			}
			return mSG_SC_TeamAutoMatch;
		}

		/// <summary>
		/// Writes a TeamCancelMatch reply, whose layout is the same single ErrorCode field 1 as
		/// TeamAutoMatch and TeamCreate.
		/// </summary>
		private static void Write(proto.MSG_SC_TeamCancelMatch mSG_SC_TeamCancelMatch, ProtoWriter writer)
		{
			if (mSG_SC_TeamCancelMatch.GetType() != typeof(proto.MSG_SC_TeamCancelMatch))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_TeamCancelMatch), mSG_SC_TeamCancelMatch.GetType());
			}
			if (mSG_SC_TeamCancelMatch.retSpecified)
			{
				proto.ErrorCode errorCode = mSG_SC_TeamCancelMatch.ret;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				switch (errorCode)
				{
				case proto.ErrorCode.TPT_ERROR_TEAM_NUM_NOT_ENOUGH:
					ProtoWriter.WriteInt32(-1, writer);
					break;
				case proto.ErrorCode.Succeed:
					ProtoWriter.WriteInt32(0, writer);
					break;
				case proto.ErrorCode.TPT_ERROR_TEAM_HYPER_LINK:
					ProtoWriter.WriteInt32(1, writer);
					break;
				case proto.ErrorCode.TPT_ERROR_TEAM_CARD_GROUP:
					ProtoWriter.WriteInt32(2, writer);
					break;
				case proto.ErrorCode.TPT_ERROR_TEAM_CHAT_TEAM_NO:
					ProtoWriter.WriteInt32(3, writer);
					break;
				case proto.ErrorCode.TPT_ERROR_TEAM_CIRCLE_NO:
					ProtoWriter.WriteInt32(4, writer);
					break;
				case proto.ErrorCode.TPT_ERROR_TEAM_LESS_FIGHT_NUM:
					ProtoWriter.WriteInt32(5, writer);
					break;
				case proto.ErrorCode.TPT_ERROR_TEAM_INVITE_USER_NOT_EXIST:
					ProtoWriter.WriteInt32(6, writer);
					break;
				case proto.ErrorCode.TBE_TEAM_TIME_LIMITE:
					ProtoWriter.WriteInt32(7, writer);
					break;
				case proto.ErrorCode.RET_TEAM_ACT_PROGRESS:
					ProtoWriter.WriteInt32(8, writer);
					break;
				case proto.ErrorCode.Err_Team_MemberClose:
					ProtoWriter.WriteInt32(9, writer);
					break;
				case proto.ErrorCode.RET_TEAM_ACT_LIMIT:
					ProtoWriter.WriteInt32(10, writer);
					break;
				default:
					ProtoWriter.ThrowEnumException(writer, (object)errorCode);
					break;
				}
			}
			ProtoWriter.AppendExtensionData((IExtensible)mSG_SC_TeamCancelMatch, writer);
		}

		/// <summary>
		/// Reads a TeamCancelMatch in the same way as TeamAutoMatch, so any change to the ErrorCode
		/// table has to be made in each of these switches.
		/// </summary>
		private static proto.MSG_SC_TeamCancelMatch Read(proto.MSG_SC_TeamCancelMatch mSG_SC_TeamCancelMatch, ProtoReader reader)
		{
			proto.ErrorCode result = default(proto.ErrorCode);
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (mSG_SC_TeamCancelMatch == null)
				{
					mSG_SC_TeamCancelMatch = new proto.MSG_SC_TeamCancelMatch();
					ProtoReader.NoteObject(mSG_SC_TeamCancelMatch, reader);
				}
				if (field != 1)
				{
					reader.AppendExtensionData((IExtensible)mSG_SC_TeamCancelMatch);
					continue;
				}
				int value = reader.ReadInt32();
				switch (value)
				{
				case -1:
					result = proto.ErrorCode.TPT_ERROR_TEAM_NUM_NOT_ENOUGH;
					break;
				case 0:
					result = proto.ErrorCode.Succeed;
					break;
				case 1:
					result = proto.ErrorCode.TPT_ERROR_TEAM_HYPER_LINK;
					break;
				case 2:
					result = proto.ErrorCode.TPT_ERROR_TEAM_CARD_GROUP;
					break;
				case 3:
					result = proto.ErrorCode.TPT_ERROR_TEAM_CHAT_TEAM_NO;
					break;
				case 4:
					result = proto.ErrorCode.TPT_ERROR_TEAM_CIRCLE_NO;
					break;
				case 5:
					result = proto.ErrorCode.TPT_ERROR_TEAM_LESS_FIGHT_NUM;
					break;
				case 6:
					result = proto.ErrorCode.TPT_ERROR_TEAM_INVITE_USER_NOT_EXIST;
					break;
				case 7:
					result = proto.ErrorCode.TBE_TEAM_TIME_LIMITE;
					break;
				case 8:
					result = proto.ErrorCode.RET_TEAM_ACT_PROGRESS;
					break;
				case 9:
					result = proto.ErrorCode.Err_Team_MemberClose;
					break;
				case 10:
					result = proto.ErrorCode.RET_TEAM_ACT_LIMIT;
					break;
				default:
					reader.ThrowEnumException(typeof(proto.ErrorCode), value);
					break;
				}
				mSG_SC_TeamCancelMatch.ret = result;
				mSG_SC_TeamCancelMatch.retSpecified = true;
			}
			if (mSG_SC_TeamCancelMatch == null)
			{
				mSG_SC_TeamCancelMatch = new proto.MSG_SC_TeamCancelMatch();
				ProtoReader.NoteObject(mSG_SC_TeamCancelMatch, reader);
			}
			return mSG_SC_TeamCancelMatch;
		}

		/// <summary>
		/// Writes a TeamClear message that holds only a team_id, sent in field 1 as a signed
		/// varint.
		/// </summary>
		private static void Write(proto.MSG_SC_TeamClear mSG_SC_TeamClear, ProtoWriter writer)
		{
			if (mSG_SC_TeamClear.GetType() != typeof(proto.MSG_SC_TeamClear))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_TeamClear), mSG_SC_TeamClear.GetType());
			}
			if (mSG_SC_TeamClear.team_idSpecified)
			{
				int team_id = mSG_SC_TeamClear.team_id;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(team_id, writer);
			}
			ProtoWriter.AppendExtensionData((IExtensible)mSG_SC_TeamClear, writer);
		}

		/// <summary>
		/// Reads a TeamClear. Field 1 sets team_id and its flag, anything else is kept as extension
		/// data, and an empty message yields a fresh object with the flag still false.
		/// </summary>
		private static proto.MSG_SC_TeamClear Read(proto.MSG_SC_TeamClear mSG_SC_TeamClear, ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (mSG_SC_TeamClear == null)
				{
					mSG_SC_TeamClear = new proto.MSG_SC_TeamClear();
					ProtoReader.NoteObject(mSG_SC_TeamClear, reader);
				}
				if (field == 1)
				{
					int team_id = reader.ReadInt32();
					mSG_SC_TeamClear.team_id = team_id;
					mSG_SC_TeamClear.team_idSpecified = true;
				}
				else
				{
					reader.AppendExtensionData((IExtensible)mSG_SC_TeamClear);
				}
			}
			if (mSG_SC_TeamClear == null)
			{
				mSG_SC_TeamClear = new proto.MSG_SC_TeamClear();
				ProtoReader.NoteObject(mSG_SC_TeamClear, reader);
			}
			return mSG_SC_TeamClear;
		}

		/// <summary>
		/// Writes a TeamCreate reply. Its ErrorCode table has to match the one in the Read below
		/// and the ones in the other replies, or values will not come back unchanged.
		/// </summary>
		private static void Write(proto.MSG_SC_TeamCreate mSG_SC_TeamCreate, ProtoWriter writer)
		{
			if (mSG_SC_TeamCreate.GetType() != typeof(proto.MSG_SC_TeamCreate))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_TeamCreate), mSG_SC_TeamCreate.GetType());
			}
			if (mSG_SC_TeamCreate.retSpecified)
			{
				proto.ErrorCode errorCode = mSG_SC_TeamCreate.ret;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				switch (errorCode)
				{
				case proto.ErrorCode.TPT_ERROR_TEAM_NUM_NOT_ENOUGH:
					ProtoWriter.WriteInt32(-1, writer);
					break;
				case proto.ErrorCode.Succeed:
					ProtoWriter.WriteInt32(0, writer);
					break;
				case proto.ErrorCode.TPT_ERROR_TEAM_HYPER_LINK:
					ProtoWriter.WriteInt32(1, writer);
					break;
				case proto.ErrorCode.TPT_ERROR_TEAM_CARD_GROUP:
					ProtoWriter.WriteInt32(2, writer);
					break;
				case proto.ErrorCode.TPT_ERROR_TEAM_CHAT_TEAM_NO:
					ProtoWriter.WriteInt32(3, writer);
					break;
				case proto.ErrorCode.TPT_ERROR_TEAM_CIRCLE_NO:
					ProtoWriter.WriteInt32(4, writer);
					break;
				case proto.ErrorCode.TPT_ERROR_TEAM_LESS_FIGHT_NUM:
					ProtoWriter.WriteInt32(5, writer);
					break;
				case proto.ErrorCode.TPT_ERROR_TEAM_INVITE_USER_NOT_EXIST:
					ProtoWriter.WriteInt32(6, writer);
					break;
				case proto.ErrorCode.TBE_TEAM_TIME_LIMITE:
					ProtoWriter.WriteInt32(7, writer);
					break;
				case proto.ErrorCode.RET_TEAM_ACT_PROGRESS:
					ProtoWriter.WriteInt32(8, writer);
					break;
				case proto.ErrorCode.Err_Team_MemberClose:
					ProtoWriter.WriteInt32(9, writer);
					break;
				case proto.ErrorCode.RET_TEAM_ACT_LIMIT:
					ProtoWriter.WriteInt32(10, writer);
					break;
				default:
					ProtoWriter.ThrowEnumException(writer, (object)errorCode);
					break;
				}
			}
			ProtoWriter.AppendExtensionData((IExtensible)mSG_SC_TeamCreate, writer);
		}

		/// <summary>
		/// Reads a TeamCreate. For example, wire -1 becomes TPT_ERROR_TEAM_NUM_NOT_ENOUGH, the only
		/// negative entry in the table.
		/// </summary>
		private static proto.MSG_SC_TeamCreate Read(proto.MSG_SC_TeamCreate mSG_SC_TeamCreate, ProtoReader reader)
		{
			proto.ErrorCode result = default(proto.ErrorCode);
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (mSG_SC_TeamCreate == null)
				{
					mSG_SC_TeamCreate = new proto.MSG_SC_TeamCreate();
					ProtoReader.NoteObject(mSG_SC_TeamCreate, reader);
				}
				if (field != 1)
				{
					reader.AppendExtensionData((IExtensible)mSG_SC_TeamCreate);
					continue;
				}
				int value = reader.ReadInt32();
				switch (value)
				{
				case -1:
					result = proto.ErrorCode.TPT_ERROR_TEAM_NUM_NOT_ENOUGH;
					break;
				case 0:
					result = proto.ErrorCode.Succeed;
					break;
				case 1:
					result = proto.ErrorCode.TPT_ERROR_TEAM_HYPER_LINK;
					break;
				case 2:
					result = proto.ErrorCode.TPT_ERROR_TEAM_CARD_GROUP;
					break;
				case 3:
					result = proto.ErrorCode.TPT_ERROR_TEAM_CHAT_TEAM_NO;
					break;
				case 4:
					result = proto.ErrorCode.TPT_ERROR_TEAM_CIRCLE_NO;
					break;
				case 5:
					result = proto.ErrorCode.TPT_ERROR_TEAM_LESS_FIGHT_NUM;
					break;
				case 6:
					result = proto.ErrorCode.TPT_ERROR_TEAM_INVITE_USER_NOT_EXIST;
					break;
				case 7:
					result = proto.ErrorCode.TBE_TEAM_TIME_LIMITE;
					break;
				case 8:
					result = proto.ErrorCode.RET_TEAM_ACT_PROGRESS;
					break;
				case 9:
					result = proto.ErrorCode.Err_Team_MemberClose;
					break;
				case 10:
					result = proto.ErrorCode.RET_TEAM_ACT_LIMIT;
					break;
				default:
					reader.ThrowEnumException(typeof(proto.ErrorCode), value);
					break;
				}
				mSG_SC_TeamCreate.ret = result;
				mSG_SC_TeamCreate.retSpecified = true;
			}
			if (mSG_SC_TeamCreate == null)
			{
				mSG_SC_TeamCreate = new proto.MSG_SC_TeamCreate();
				ProtoReader.NoteObject(mSG_SC_TeamCreate, reader);
			}
			return mSG_SC_TeamCreate;
		}

		/// <summary>
		/// Writes a TeamDismiss, for which no fields of its own are written here. After the subtype
		/// check only stored extension data goes out, and a message with none produces zero bytes.
		/// </summary>
		private static void Write(proto.MSG_SC_TeamDismiss mSG_SC_TeamDismiss, ProtoWriter writer)
		{
			if (mSG_SC_TeamDismiss.GetType() != typeof(proto.MSG_SC_TeamDismiss))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_TeamDismiss), mSG_SC_TeamDismiss.GetType());
			}
			ProtoWriter.AppendExtensionData((IExtensible)mSG_SC_TeamDismiss, writer);
		}
	}
}
