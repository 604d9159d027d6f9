/*
 * Holds the protobuf-net read and write routines for a group of server-to-client messages, as part
 * of the partial Serializer type model. Each Write checks that the object is exactly the expected
 * type. It then emits only optional fields whose matching Specified flag is set, writes each list
 * element under its own field header, and ends by appending preserved unknown fields. Each Read
 * loops over field headers until the reader reports the end of the message. It creates the message
 * object on the first field it meets, or after the loop if no field came, and sets the Specified
 * flag for every optional field it reads. Nested messages are framed with StartSubItem and
 * EndSubItem and delegated to the matching Serializer.Read or Write overload, and the ErrorCode
 * enum is translated to and from fixed wire integers.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using proto;

namespace DorneLix
{
	public sealed partial class Serializer : TypeModel
	{
		/// <summary>
		/// Fills a (or a new instance when a is null) from the reader: field 1 is the ErrorCode
		/// result and any other field number is kept as extension data.
		/// </summary>
		private static MSG_SC_AchieveSubAward Read(MSG_SC_AchieveSubAward a, ProtoReader b)
		{
			for (;;)
			{
				// ReadFieldHeader yields the next field number, and a value of zero or below means
				// the current message or sub-item has no more fields, which ends the loop.
				int num = b.ReadFieldHeader();
				if (num <= 0)
				{
					break;
				}
				int num2 = num;
				if (num2 != 1)
				{
					// The object is created lazily on the first field seen; NoteObject registers
					// it with the reader so that reference tracking in protobuf-net can find it.
					if (a == null)
					{
						MSG_SC_AchieveSubAward msg_SC_AchieveSubAward = new MSG_SC_AchieveSubAward();
						ProtoReader.NoteObject(msg_SC_AchieveSubAward, b);
						a = msg_SC_AchieveSubAward;
					}
					// Unrecognised field numbers are not dropped: their raw bytes are stored on
					// the object so a later Write can emit them again through AppendExtensionData.
					b.AppendExtensionData(a);
				}
				else
				{
					if (a == null)
					{
						MSG_SC_AchieveSubAward msg_SC_AchieveSubAward2 = new MSG_SC_AchieveSubAward();
						ProtoReader.NoteObject(msg_SC_AchieveSubAward2, b);
						a = msg_SC_AchieveSubAward2;
					}
					// The wire integer is translated to an ErrorCode by fixed table rather than by
					// cast; for example a wire value of 7 becomes ERR_PLAYER_LEVEL_LIMIT and -1
					// becomes ERR_UNKNOWN.
					int num3 = b.ReadInt32();
					ErrorCode error = default(ErrorCode);
					if (num3 == -1)
					{
						error = ErrorCode.ERR_UNKNOWN;
					}
					else if (num3 == 0)
					{
						error = ErrorCode.ERR_ACHIEVEAWARD_NONE_ACCOMPLISHED;
					}
					else if (num3 == 1)
					{
						error = ErrorCode.ERR_ACHIEVEAWARD_ID_NOT_EXIST;
					}
					else if (num3 == 2)
					{
						error = ErrorCode.ERR_ACHIEVEAWARD_SUBID_NOT_EXIST;
					}
					else if (num3 == 3)
					{
						error = ErrorCode.ERR_ACHIEVEAWARD_SUBID_ACCOMPLISHED;
					}
					else if (num3 == 4)
					{
						error = ErrorCode.ERR_ACHIEVEAWARD_SUBID_NOT_ACCOMPLISHED;
					}
					else if (num3 == 5)
					{
						error = ErrorCode.ERR_ACHIEVEAWARD_FULL_INVENT;
					}
					else if (num3 == 6)
					{
						error = ErrorCode.ERR_ACHIEVEAWARD_SUBID_NOT_FINISHED;
					}
					else if (num3 == 7)
					{
						error = ErrorCode.ERR_PLAYER_LEVEL_LIMIT;
					}
					else if (num3 == 8)
					{
						error = ErrorCode.ERR_ACHIEVEAWARD_SUBID_NO_CONFIG;
					}
					else if (num3 == 9)
					{
						error = ErrorCode.ERR_ACHIEVE_MONEY_NO_ENOUGH;
					}
					else if (num3 != 10)
					{
						// Any wire value outside -1 to 10 goes to ThrowEnumException instead of
						// being stored.
						b.ThrowEnumException(typeof(ErrorCode), num3);
					}
					else
					{
						error = ErrorCode.ERR_ACHIEVEAWARD_INVALID_ARGS;
					}
					a.ret = error;
					// Setting retSpecified records that field 1 was present, so writing this
					// object back would emit ret again.
					a.retSpecified = true;
				}
			}
			// An input with no fields at all still returns a fresh, registered instance rather
			// than null.
			if (a == null)
			{
				MSG_SC_AchieveSubAward msg_SC_AchieveSubAward3 = new MSG_SC_AchieveSubAward();
				ProtoReader.NoteObject(msg_SC_AchieveSubAward3, b);
				a = msg_SC_AchieveSubAward3;
			}
			return a;
		}

		/// <summary>
		/// Writes MSG_SC_AchieveTips as two repeated int32 fields, 1 for achieve_ids and 2 for
		/// achieve_subids, followed by any preserved unknown fields.
		/// </summary>
		private static void Write(MSG_SC_AchieveTips a, ProtoWriter b)
		{
			Type type = a.GetType();
			// Only the exact type is handled; a subclass instance is rejected by
			// ThrowUnexpectedSubtype, because this routine knows only the base type's fields.
			if (type != typeof(MSG_SC_AchieveTips))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MSG_SC_AchieveTips), type);
			}
			List<int> achieve_ids = a.achieve_ids;
			if (achieve_ids != null)
			{
				// Elements are written unpacked, each with its own header; for example,
				// achieve_ids of [5, 9] becomes header(1, varint), 5, header(1, varint), 9. A null
				// list writes nothing for the field.
				foreach (int fieldValue in achieve_ids)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
					ProtoWriter.WriteInt32(fieldValue, b);
				}
			}
			List<int> achieve_subids = a.achieve_subids;
			if (achieve_subids != null)
			{
				foreach (int fieldValue2 in achieve_subids)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
					ProtoWriter.WriteInt32(fieldValue2, b);
				}
			}
			// Re-emits unknown fields captured by an earlier Read, so a read-then-write round trip
			// keeps data this model does not describe.
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// Reads MSG_SC_AchieveTips, accepting each of fields 1 and 2 in both packed and unpacked
		/// protobuf encodings.
		/// </summary>
		private static MSG_SC_AchieveTips Read(MSG_SC_AchieveTips a, ProtoReader b)
		{
			for (;;)
			{
				int num = b.ReadFieldHeader();
				if (num <= 0)
				{
					break;
				}
				int num2 = num;
				if (num2 == 1)
				{
					if (a == null)
					{
						MSG_SC_AchieveTips msg_SC_AchieveTips = new MSG_SC_AchieveTips();
						ProtoReader.NoteObject(msg_SC_AchieveTips, b);
						a = msg_SC_AchieveTips;
					}
					List<int> achieve_ids = a.achieve_ids;
					if (achieve_ids == null)
					{
						achieve_ids = new List<int>();
					}
					// A length-delimited wire type means a packed block: the sub-item is opened
					// and varints are read until its length is used up, so [5, 9] arrive under a
					// single header.
					if (b.WireType == WireType.String)
					{
						SubItemToken token = ProtoReader.StartSubItem(b);
						while (ProtoReader.HasSubValue(WireType.Variant, b))
						{
							achieve_ids.Add(b.ReadInt32());
						}
						ProtoReader.EndSubItem(token, b);
					}
					else
					{
						// Otherwise the value is unpacked; TryReadFieldHeader consumes the next
						// header only if it carries the same field number, so a run of consecutive
						// entries is read in one pass and a different header is left for the outer
						// loop.
						int fieldNumber = b.FieldNumber;
						do
						{
							achieve_ids.Add(b.ReadInt32());
						}
						while (b.TryReadFieldHeader(fieldNumber));
					}
				}
				else if (num2 != 2)
				{
					if (a == null)
					{
						MSG_SC_AchieveTips msg_SC_AchieveTips2 = new MSG_SC_AchieveTips();
						ProtoReader.NoteObject(msg_SC_AchieveTips2, b);
						a = msg_SC_AchieveTips2;
					}
					// Any field number other than 1 or 2 is stored as extension data.
					b.AppendExtensionData(a);
				}
				else
				{
					if (a == null)
					{
						MSG_SC_AchieveTips msg_SC_AchieveTips3 = new MSG_SC_AchieveTips();
						ProtoReader.NoteObject(msg_SC_AchieveTips3, b);
						a = msg_SC_AchieveTips3;
					}
					List<int> achieve_subids = a.achieve_subids;
					if (achieve_subids == null)
					{
						achieve_subids = new List<int>();
					}
					// Same packed or unpacked choice as field 1, applied to achieve_subids.
					if (b.WireType == WireType.String)
					{
						SubItemToken token2 = ProtoReader.StartSubItem(b);
						while (ProtoReader.HasSubValue(WireType.Variant, b))
						{
							achieve_subids.Add(b.ReadInt32());
						}
						ProtoReader.EndSubItem(token2, b);
					}
					else
					{
						int fieldNumber2 = b.FieldNumber;
						do
						{
							achieve_subids.Add(b.ReadInt32());
						}
						while (b.TryReadFieldHeader(fieldNumber2));
					}
				}
			}
			if (a == null)
			{
				MSG_SC_AchieveTips msg_SC_AchieveTips4 = new MSG_SC_AchieveTips();
				ProtoReader.NoteObject(msg_SC_AchieveTips4, b);
				a = msg_SC_AchieveTips4;
			}
			return a;
		}

		/// <summary>
		/// Writes MSG_SC_ActivityCombatPowerRankOpen: close_time (1), rankers (2), my_rank (3),
		/// score (4), end_time (5) and had_end (6), each optional scalar only when its Specified
		/// flag is true.
		/// </summary>
		private static void Write(MSG_SC_ActivityCombatPowerRankOpen a, ProtoWriter b)
		{
			Type type = a.GetType();
			if (type != typeof(MSG_SC_ActivityCombatPowerRankOpen))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MSG_SC_ActivityCombatPowerRankOpen), type);
			}
			if (a.close_timeSpecified)
			{
				uint fieldValue = a.close_time;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteUInt32(fieldValue, b);
			}
			List<RankInfo> rankers = a.rankers;
			if (rankers != null)
			{
				foreach (RankInfo rankInfo in rankers)
				{
					// Each RankInfo is a length-delimited sub-message; StartSubItem returns a
					// token that must be handed to EndSubItem after the nested Write so the writer
					// can fill in the length prefix.
					ProtoWriter.WriteFieldHeader(2, WireType.String, b);
					SubItemToken token = ProtoWriter.StartSubItem(rankInfo, b);
					Serializer.Write(rankInfo, b);
					ProtoWriter.EndSubItem(token, b);
				}
			}
			if (a.my_rankSpecified)
			{
				int fieldValue2 = a.my_rank;
				// my_rank is a plain int32 varint, so under the protobuf encoding a negative rank
				// takes ten bytes on the wire.
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
				ProtoWriter.WriteInt32(fieldValue2, b);
			}
			if (a.scoreSpecified)
			{
				long fieldValue3 = a.score;
				// score is written as a 64-bit varint under field 4.
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
				ProtoWriter.WriteInt64(fieldValue3, b);
			}
			if (a.end_timeSpecified)
			{
				uint fieldValue4 = a.end_time;
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
				ProtoWriter.WriteUInt32(fieldValue4, b);
			}
			if (a.had_endSpecified)
			{
				bool fieldValue5 = a.had_end;
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
				ProtoWriter.WriteBoolean(fieldValue5, b);
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// Reads MSG_SC_ActivityCombatPowerRankOpen by testing the field number against 1 to 6 in
		/// nested branches; any other number becomes extension data.
		/// </summary>
		private static MSG_SC_ActivityCombatPowerRankOpen Read(MSG_SC_ActivityCombatPowerRankOpen a, ProtoReader b)
		{
			for (;;)
			{
				int num = b.ReadFieldHeader();
				if (num <= 0)
				{
					break;
				}
				int num2 = num;
				if (num2 != 1)
				{
					if (num2 != 2)
					{
						if (num2 != 3)
						{
							if (num2 != 4)
							{
								if (num2 != 5)
								{
									if (num2 != 6)
									{
										if (a == null)
										{
											MSG_SC_ActivityCombatPowerRankOpen msg_SC_ActivityCombatPowerRankOpen = new MSG_SC_ActivityCombatPowerRankOpen();
											ProtoReader.NoteObject(msg_SC_ActivityCombatPowerRankOpen, b);
											a = msg_SC_ActivityCombatPowerRankOpen;
										}
										b.AppendExtensionData(a);
									}
									else
									{
										if (a == null)
										{
											MSG_SC_ActivityCombatPowerRankOpen msg_SC_ActivityCombatPowerRankOpen2 = new MSG_SC_ActivityCombatPowerRankOpen();
											ProtoReader.NoteObject(msg_SC_ActivityCombatPowerRankOpen2, b);
											a = msg_SC_ActivityCombatPowerRankOpen2;
										}
										// had_end is read as a varint boolean and its Specified
										// flag set, matching the condition Write uses.
										bool had_end = b.ReadBoolean();
										a.had_end = had_end;
										a.had_endSpecified = true;
									}
								}
								else
								{
									if (a == null)
									{
										MSG_SC_ActivityCombatPowerRankOpen msg_SC_ActivityCombatPowerRankOpen3 = new MSG_SC_ActivityCombatPowerRankOpen();
										ProtoReader.NoteObject(msg_SC_ActivityCombatPowerRankOpen3, b);
										a = msg_SC_ActivityCombatPowerRankOpen3;
									}
									uint end_time = b.ReadUInt32();
									a.end_time = end_time;
									a.end_timeSpecified = true;
								}
							}
							else
							{
								if (a == null)
								{
									MSG_SC_ActivityCombatPowerRankOpen msg_SC_ActivityCombatPowerRankOpen4 = new MSG_SC_ActivityCombatPowerRankOpen();
									ProtoReader.NoteObject(msg_SC_ActivityCombatPowerRankOpen4, b);
									a = msg_SC_ActivityCombatPowerRankOpen4;
								}
								long score = b.ReadInt64();
								a.score = score;
								a.scoreSpecified = true;
							}
						}
						else
						{
							if (a == null)
							{
								MSG_SC_ActivityCombatPowerRankOpen msg_SC_ActivityCombatPowerRankOpen5 = new MSG_SC_ActivityCombatPowerRankOpen();
								ProtoReader.NoteObject(msg_SC_ActivityCombatPowerRankOpen5, b);
								a = msg_SC_ActivityCombatPowerRankOpen5;
							}
							int my_rank = b.ReadInt32();
							a.my_rank = my_rank;
							a.my_rankSpecified = true;
						}
					}
					else
					{
						if (a == null)
						{
							MSG_SC_ActivityCombatPowerRankOpen msg_SC_ActivityCombatPowerRankOpen6 = new MSG_SC_ActivityCombatPowerRankOpen();
							ProtoReader.NoteObject(msg_SC_ActivityCombatPowerRankOpen6, b);
							a = msg_SC_ActivityCombatPowerRankOpen6;
						}
						List<RankInfo> list = a.rankers;
						if (list == null)
						{
							list = new List<RankInfo>();
						}
						// rankers is accepted only as repeated length-delimited entries; each one
						// is opened as a sub-item and read into a new RankInfo, because null is
						// passed, before being added.
						int fieldNumber = b.FieldNumber;
						do
						{
							SubItemToken token = ProtoReader.StartSubItem(b);
							RankInfo item = Serializer.Read((RankInfo)null, b);
							ProtoReader.EndSubItem(token, b);
							list.Add(item);
						}
						while (b.TryReadFieldHeader(fieldNumber));
					}
				}
				else
				{
					if (a == null)
					{
						MSG_SC_ActivityCombatPowerRankOpen msg_SC_ActivityCombatPowerRankOpen7 = new MSG_SC_ActivityCombatPowerRankOpen();
						ProtoReader.NoteObject(msg_SC_ActivityCombatPowerRankOpen7, b);
						a = msg_SC_ActivityCombatPowerRankOpen7;
					}
					// close_time is read as an unsigned 32-bit varint into field 1.
					uint close_time = b.ReadUInt32();
					a.close_time = close_time;
					a.close_timeSpecified = true;
				}
			}
			if (a == null)
			{
				MSG_SC_ActivityCombatPowerRankOpen msg_SC_ActivityCombatPowerRankOpen8 = new MSG_SC_ActivityCombatPowerRankOpen();
				ProtoReader.NoteObject(msg_SC_ActivityCombatPowerRankOpen8, b);
				a = msg_SC_ActivityCombatPowerRankOpen8;
			}
			return a;
		}

		/// <summary>
		/// Writes MSG_SC_ActivityCommand: the ErrorCode result (1), id (2) and the nested
		/// ActivityCommand (3).
		/// </summary>
		private static void Write(MSG_SC_ActivityCommand a, ProtoWriter b)
		{
			Type type = a.GetType();
			if (type != typeof(MSG_SC_ActivityCommand))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MSG_SC_ActivityCommand), type);
			}
			if (a.retSpecified)
			{
				ErrorCode fieldValue = a.ret;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ErrorCode errorCode = fieldValue;
				// This table is the exact inverse of the one in Read, so
				// ERR_ACHIEVEAWARD_INVALID_ARGS goes out as 10 and ERR_UNKNOWN as -1; a value
				// added to ErrorCode needs an entry in both places.
				if (errorCode == ErrorCode.ERR_UNKNOWN)
				{
					ProtoWriter.WriteInt32(-1, b);
				}
				else if (errorCode == ErrorCode.ERR_ACHIEVEAWARD_NONE_ACCOMPLISHED)
				{
					ProtoWriter.WriteInt32(0, b);
				}
				else if (errorCode == ErrorCode.ERR_ACHIEVEAWARD_ID_NOT_EXIST)
				{
					ProtoWriter.WriteInt32(1, b);
				}
				else if (errorCode == ErrorCode.ERR_ACHIEVEAWARD_SUBID_NOT_EXIST)
				{
					ProtoWriter.WriteInt32(2, b);
				}
				else if (errorCode == ErrorCode.ERR_ACHIEVEAWARD_SUBID_ACCOMPLISHED)
				{
					ProtoWriter.WriteInt32(3, b);
				}
				else if (errorCode == ErrorCode.ERR_ACHIEVEAWARD_SUBID_NOT_ACCOMPLISHED)
				{
					ProtoWriter.WriteInt32(4, b);
				}
				else if (errorCode == ErrorCode.ERR_ACHIEVEAWARD_FULL_INVENT)
				{
					ProtoWriter.WriteInt32(5, b);
				}
				else if (errorCode == ErrorCode.ERR_ACHIEVEAWARD_SUBID_NOT_FINISHED)
				{
					ProtoWriter.WriteInt32(6, b);
				}
				else if (errorCode == ErrorCode.ERR_PLAYER_LEVEL_LIMIT)
				{
					ProtoWriter.WriteInt32(7, b);
				}
				else if (errorCode == ErrorCode.ERR_ACHIEVEAWARD_SUBID_NO_CONFIG)
				{
					ProtoWriter.WriteInt32(8, b);
				}
				else if (errorCode == ErrorCode.ERR_ACHIEVE_MONEY_NO_ENOUGH)
				{
					ProtoWriter.WriteInt32(9, b);
				}
				else if (errorCode == ErrorCode.ERR_ACHIEVEAWARD_INVALID_ARGS)
				{
					ProtoWriter.WriteInt32(10, b);
				}
				else
				{
					// An ErrorCode with no wire number in the table is passed to
					// ThrowEnumException.
					ProtoWriter.ThrowEnumException(b, fieldValue);
				}
			}
			if (a.idSpecified)
			{
				int fieldValue2 = a.id;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
				ProtoWriter.WriteInt32(fieldValue2, b);
			}
			// cmd has no Specified flag; its presence is decided by the reference being non-null.
			ActivityCommand cmd = a.cmd;
			if (cmd != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(cmd, b);
				Serializer.Write(cmd, b);
				ProtoWriter.EndSubItem(token, b);
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// Reads MSG_SC_ActivityCommand; fields 1 to 3 are decoded, and anything else is kept as
		/// extension data.
		/// </summary>
		private static MSG_SC_ActivityCommand Read(MSG_SC_ActivityCommand a, ProtoReader b)
		{
			for (;;)
			{
				int num = b.ReadFieldHeader();
				if (num <= 0)
				{
					break;
				}
				int num2 = num;
				if (num2 != 1)
				{
					if (num2 != 2)
					{
						if (num2 != 3)
						{
							if (a == null)
							{
								MSG_SC_ActivityCommand msg_SC_ActivityCommand = new MSG_SC_ActivityCommand();
								ProtoReader.NoteObject(msg_SC_ActivityCommand, b);
								a = msg_SC_ActivityCommand;
							}
							b.AppendExtensionData(a);
						}
						else
						{
							if (a == null)
							{
								MSG_SC_ActivityCommand msg_SC_ActivityCommand2 = new MSG_SC_ActivityCommand();
								ProtoReader.NoteObject(msg_SC_ActivityCommand2, b);
								a = msg_SC_ActivityCommand2;
							}
							// The existing cmd, if any, is passed in so the nested Read merges the
							// new bytes into it rather than replacing it.
							ActivityCommand activityCommand = a.cmd;
							SubItemToken token = ProtoReader.StartSubItem(b);
							ActivityCommand activityCommand2 = Serializer.Read(activityCommand, b);
							ProtoReader.EndSubItem(token, b);
							ActivityCommand activityCommand3 = activityCommand2;
							// The result is stored only when non-null, so a cmd already on the
							// object stays in place if the nested Read returns nothing.
							if (activityCommand3 != null)
							{
								a.cmd = activityCommand3;
							}
						}
					}
					else
					{
						if (a == null)
						{
							MSG_SC_ActivityCommand msg_SC_ActivityCommand3 = new MSG_SC_ActivityCommand();
							ProtoReader.NoteObject(msg_SC_ActivityCommand3, b);
							a = msg_SC_ActivityCommand3;
						}
						// id is read as an int32 varint and flagged as present.
						int id = b.ReadInt32();
						a.id = id;
						a.idSpecified = true;
					}
				}
				else
				{
					if (a == null)
					{
						MSG_SC_ActivityCommand msg_SC_ActivityCommand4 = new MSG_SC_ActivityCommand();
						ProtoReader.NoteObject(msg_SC_ActivityCommand4, b);
						a = msg_SC_ActivityCommand4;
					}
					// Field 1 uses the same wire-to-ErrorCode table as MSG_SC_AchieveSubAward; for
					// example, 0 becomes ERR_ACHIEVEAWARD_NONE_ACCOMPLISHED.
					int num3 = b.ReadInt32();
					ErrorCode error = default(ErrorCode);
					if (num3 == -1)
					{
						error = ErrorCode.ERR_UNKNOWN;
					}
					else if (num3 == 0)
					{
						error = ErrorCode.ERR_ACHIEVEAWARD_NONE_ACCOMPLISHED;
					}
					else if (num3 == 1)
					{
						error = ErrorCode.ERR_ACHIEVEAWARD_ID_NOT_EXIST;
					}
					else if (num3 == 2)
					{
						error = ErrorCode.ERR_ACHIEVEAWARD_SUBID_NOT_EXIST;
					}
					else if (num3 == 3)
					{
						error = ErrorCode.ERR_ACHIEVEAWARD_SUBID_ACCOMPLISHED;
					}
					else if (num3 == 4)
					{
						error = ErrorCode.ERR_ACHIEVEAWARD_SUBID_NOT_ACCOMPLISHED;
					}
					else if (num3 == 5)
					{
						error = ErrorCode.ERR_ACHIEVEAWARD_FULL_INVENT;
					}
					else if (num3 == 6)
					{
						error = ErrorCode.ERR_ACHIEVEAWARD_SUBID_NOT_FINISHED;
					}
					else if (num3 == 7)
					{
						error = ErrorCode.ERR_PLAYER_LEVEL_LIMIT;
					}
					else if (num3 == 8)
					{
						error = ErrorCode.ERR_ACHIEVEAWARD_SUBID_NO_CONFIG;
					}
					else if (num3 == 9)
					{
						error = ErrorCode.ERR_ACHIEVE_MONEY_NO_ENOUGH;
					}
					else if (num3 != 10)
					{
						b.ThrowEnumException(typeof(ErrorCode), num3);
					}
					else
					{
						error = ErrorCode.ERR_ACHIEVEAWARD_INVALID_ARGS;
					}
					a.ret = error;
					a.retSpecified = true;
				}
			}
			if (a == null)
			{
				MSG_SC_ActivityCommand msg_SC_ActivityCommand5 = new MSG_SC_ActivityCommand();
				ProtoReader.NoteObject(msg_SC_ActivityCommand5, b);
				a = msg_SC_ActivityCommand5;
			}
			return a;
		}

		/// <summary>
		/// Writes MSG_SC_ActivityGiftTimeLimitOpen, whose only declared field is the repeated
		/// uint32 gift_open_time under number 1, written unpacked.
		/// </summary>
		private static void Write(MSG_SC_ActivityGiftTimeLimitOpen a, ProtoWriter b)
		{
			Type type = a.GetType();
			if (type != typeof(MSG_SC_ActivityGiftTimeLimitOpen))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MSG_SC_ActivityGiftTimeLimitOpen), type);
			}
			List<uint> gift_open_time = a.gift_open_time;
			if (gift_open_time != null)
			{
				foreach (uint fieldValue in gift_open_time)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
					ProtoWriter.WriteUInt32(fieldValue, b);
				}
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// Reads MSG_SC_ActivityGiftTimeLimitOpen; field 1 may arrive packed or unpacked, and any
		/// other field is preserved as extension data.
		/// </summary>
		private static MSG_SC_ActivityGiftTimeLimitOpen Read(MSG_SC_ActivityGiftTimeLimitOpen a, ProtoReader b)
		{
			for (;;)
			{
				int num = b.ReadFieldHeader();
				if (num <= 0)
				{
					break;
				}
				int num2 = num;
				if (num2 != 1)
				{
					if (a == null)
					{
						MSG_SC_ActivityGiftTimeLimitOpen msg_SC_ActivityGiftTimeLimitOpen = new MSG_SC_ActivityGiftTimeLimitOpen();
						ProtoReader.NoteObject(msg_SC_ActivityGiftTimeLimitOpen, b);
						a = msg_SC_ActivityGiftTimeLimitOpen;
					}
					b.AppendExtensionData(a);
				}
				else
				{
					if (a == null)
					{
						MSG_SC_ActivityGiftTimeLimitOpen msg_SC_ActivityGiftTimeLimitOpen2 = new MSG_SC_ActivityGiftTimeLimitOpen();
						ProtoReader.NoteObject(msg_SC_ActivityGiftTimeLimitOpen2, b);
						a = msg_SC_ActivityGiftTimeLimitOpen2;
					}
					List<uint> gift_open_time = a.gift_open_time;
					if (gift_open_time == null)
					{
						gift_open_time = new List<uint>();
					}
					// A packed block of unsigned varints is read until the sub-item length is used
					// up.
					if (b.WireType == WireType.String)
					{
						SubItemToken token = ProtoReader.StartSubItem(b);
						while (ProtoReader.HasSubValue(WireType.Variant, b))
						{
							gift_open_time.Add(b.ReadUInt32());
						}
						ProtoReader.EndSubItem(token, b);
					}
					else
					{
						// In unpacked form, one value is read per header while the next header is
						// still field 1.
						int fieldNumber = b.FieldNumber;
						do
						{
							gift_open_time.Add(b.ReadUInt32());
						}
						while (b.TryReadFieldHeader(fieldNumber));
					}
				}
			}
			if (a == null)
			{
				MSG_SC_ActivityGiftTimeLimitOpen msg_SC_ActivityGiftTimeLimitOpen3 = new MSG_SC_ActivityGiftTimeLimitOpen();
				ProtoReader.NoteObject(msg_SC_ActivityGiftTimeLimitOpen3, b);
				a = msg_SC_ActivityGiftTimeLimitOpen3;
			}
			return a;
		}

		/// <summary>
		/// Writes MSG_SC_ActivityHeroRankOpen with the same shape as the combat power rank message
		/// minus my_rank and score, so end_time and had_end move to field numbers 3 and 4.
		/// </summary>
		private static void Write(MSG_SC_ActivityHeroRankOpen a, ProtoWriter b)
		{
			Type type = a.GetType();
			if (type != typeof(MSG_SC_ActivityHeroRankOpen))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MSG_SC_ActivityHeroRankOpen), type);
			}
			if (a.close_timeSpecified)
			{
				uint fieldValue = a.close_time;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteUInt32(fieldValue, b);
			}
			List<HeroRankInfo> rankers = a.rankers;
			if (rankers != null)
			{
				foreach (HeroRankInfo heroRankInfo in rankers)
				{
					// Each HeroRankInfo is framed as its own length-delimited sub-message under
					// field 2.
					ProtoWriter.WriteFieldHeader(2, WireType.String, b);
					SubItemToken token = ProtoWriter.StartSubItem(heroRankInfo, b);
					Serializer.Write(heroRankInfo, b);
					ProtoWriter.EndSubItem(token, b);
				}
			}
			if (a.end_timeSpecified)
			{
				uint fieldValue2 = a.end_time;
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
				ProtoWriter.WriteUInt32(fieldValue2, b);
			}
			if (a.had_endSpecified)
			{
				bool fieldValue3 = a.had_end;
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
				ProtoWriter.WriteBoolean(fieldValue3, b);
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// Reads MSG_SC_ActivityHeroRankOpen by dispatching fields 1 to 4; these numbers must stay
		/// in step with the Write above.
		/// </summary>
		private static MSG_SC_ActivityHeroRankOpen Read(MSG_SC_ActivityHeroRankOpen a, ProtoReader b)
		{
			for (;;)
			{
				int num = b.ReadFieldHeader();
				if (num <= 0)
				{
					break;
				}
				int num2 = num;
				if (num2 != 1)
				{
					if (num2 != 2)
					{
						if (num2 != 3)
						{
							if (num2 != 4)
							{
								if (a == null)
								{
									MSG_SC_ActivityHeroRankOpen msg_SC_ActivityHeroRankOpen = new MSG_SC_ActivityHeroRankOpen();
									ProtoReader.NoteObject(msg_SC_ActivityHeroRankOpen, b);
									a = msg_SC_ActivityHeroRankOpen;
								}
								b.AppendExtensionData(a);
							}
							else
							{
								if (a == null)
								{
									MSG_SC_ActivityHeroRankOpen msg_SC_ActivityHeroRankOpen2 = new MSG_SC_ActivityHeroRankOpen();
									ProtoReader.NoteObject(msg_SC_ActivityHeroRankOpen2, b);
									a = msg_SC_ActivityHeroRankOpen2;
								}
								bool had_end = b.ReadBoolean();
								a.had_end = had_end;
								a.had_endSpecified = true;
							}
						}
						else
						{
							if (a == null)
							{
								MSG_SC_ActivityHeroRankOpen msg_SC_ActivityHeroRankOpen3 = new MSG_SC_ActivityHeroRankOpen();
								ProtoReader.NoteObject(msg_SC_ActivityHeroRankOpen3, b);
								a = msg_SC_ActivityHeroRankOpen3;
							}
							uint end_time = b.ReadUInt32();
							a.end_time = end_time;
							a.end_timeSpecified = true;
						}
					}
					else
					{
						if (a == null)
						{
							MSG_SC_ActivityHeroRankOpen msg_SC_ActivityHeroRankOpen4 = new MSG_SC_ActivityHeroRankOpen();
							ProtoReader.NoteObject(msg_SC_ActivityHeroRankOpen4, b);
							a = msg_SC_ActivityHeroRankOpen4;
						}
						List<HeroRankInfo> list = a.rankers;
						if (list == null)
						{
							list = new List<HeroRankInfo>();
						}
						// HeroRankInfo entries are read one per field 2 header, each into a fresh
						// object, for as long as consecutive headers carry field 2.
						int fieldNumber = b.FieldNumber;
						do
						{
							SubItemToken token = ProtoReader.StartSubItem(b);
							HeroRankInfo item = Serializer.Read((HeroRankInfo)null, b);
							ProtoReader.EndSubItem(token, b);
							list.Add(item);
						}
						while (b.TryReadFieldHeader(fieldNumber));
					}
				}
				else
				{
					if (a == null)
					{
						MSG_SC_ActivityHeroRankOpen msg_SC_ActivityHeroRankOpen5 = new MSG_SC_ActivityHeroRankOpen();
						ProtoReader.NoteObject(msg_SC_ActivityHeroRankOpen5, b);
						a = msg_SC_ActivityHeroRankOpen5;
					}
					uint close_time = b.ReadUInt32();
					a.close_time = close_time;
					a.close_timeSpecified = true;
				}
			}
			if (a == null)
			{
				MSG_SC_ActivityHeroRankOpen msg_SC_ActivityHeroRankOpen6 = new MSG_SC_ActivityHeroRankOpen();
				ProtoReader.NoteObject(msg_SC_ActivityHeroRankOpen6, b);
				a = msg_SC_ActivityHeroRankOpen6;
			}
			return a;
		}

		/// <summary>
		/// Writes MSG_SC_ActivityInfo: version (1) and full (2) when flagged as present, then each
		/// ActivityInfo in infos as a length-delimited sub-message under field 3.
		/// </summary>
		private static void Write(MSG_SC_ActivityInfo a, ProtoWriter b)
		{
			Type type = a.GetType();
			if (type != typeof(MSG_SC_ActivityInfo))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MSG_SC_ActivityInfo), type);
			}
			if (a.versionSpecified)
			{
				uint fieldValue = a.version;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteUInt32(fieldValue, b);
			}
			if (a.fullSpecified)
			{
				bool fieldValue2 = a.full;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
				ProtoWriter.WriteBoolean(fieldValue2, b);
			}
			List<ActivityInfo> infos = a.infos;
			if (infos != null)
			{
				foreach (ActivityInfo activityInfo in infos)
				{
					// A null infos list writes nothing; an empty list also writes nothing, so the
					// two cannot be told apart on the wire.
					ProtoWriter.WriteFieldHeader(3, WireType.String, b);
					SubItemToken token = ProtoWriter.StartSubItem(activityInfo, b);
					Serializer.Write(activityInfo, b);
					ProtoWriter.EndSubItem(token, b);
				}
			}
			// Unknown fields kept from an earlier read are appended after the known fields.
			ProtoWriter.AppendExtensionData(a, b);
		}
	}
}
