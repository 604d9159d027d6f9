/*
 * Converts several server-to-client message types to and from protobuf wire format through paired
 * Write and Read methods. Each Write method writes only the scalar fields whose matching Specified
 * flag is set and only the nested objects that are not null. It writes each nested message inside
 * a length-delimited sub-item, and writes any preserved unknown fields last. Each Read method
 * loops over field headers and creates its message object the first time one is needed,
 * registering it with the reader. Fields it does not recognise are stored as extension data so
 * that a later Write can emit them again.
 */
using ProtoBuf.Meta;
using proto;
using System;

namespace DorneLix
{
	public sealed partial class Serializer : TypeModel
	{
		/// <summary>
		/// Writes the three optional fields of a draw result in field-number order, then any
		/// extension data. Nested awards go through the DrawAward overload of Write.
		/// </summary>
		private static void Write(MSG_SC_DrawResult message, ProtoBuf.ProtoWriter writer)
		{
			// The serializer handles only the exact runtime type. An instance of a derived type is
			// passed to ThrowUnexpectedSubtype instead of being written as if it were the base
			// type.
			if ((object)message.GetType() != typeof(MSG_SC_DrawResult))
			{
				ThrowUnexpectedSubtype(typeof(MSG_SC_DrawResult), message.GetType());
			}
			// When the Specified flag is false, nothing is written for field 1, even if draw_type
			// holds a non-default value. A reader will then leave its own draw_typeSpecified
			// false.
			if (message.draw_typeSpecified)
			{
				DrawType drawType = message.draw_type;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				DrawType value = drawType;
				// Enum members are mapped explicitly to wire numbers: Single becomes 0 and
				// Multiple becomes 1. Any other value, such as one cast from an int, is passed to
				// ThrowEnumException rather than written.
				switch (value)
				{
				case DrawType.Single:
					ProtoBuf.ProtoWriter.WriteInt32(0, writer);
					break;
				case DrawType.Multiple:
					ProtoBuf.ProtoWriter.WriteInt32(1, writer);
					break;
				default:
					ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
					break;
				}
			}
			// A null list writes nothing. An empty list also writes nothing, so a reader cannot
			// tell the two cases apart.
			System.Collections.Generic.List<DrawAward> awards = message.awards;
			if (awards != null)
			{
				System.Collections.Generic.List<DrawAward> list = awards;
				// Each award is written as its own length-delimited field 2, not as one packed
				// block. A list of three awards therefore produces three field-2 entries in a row.
				foreach (DrawAward item in list)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
					// StartSubItem and EndSubItem bracket the nested Write so that the writer can
					// place the length prefix the String wire type needs. The two calls must stay
					// paired around the nested Write.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			if (message.activity_idSpecified)
			{
				int activity_id = message.activity_id;
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(activity_id, writer);
			}
			// Unknown fields that an earlier Read kept on this message are written back here,
			// after all known fields.
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Fills message from the reader, or creates one if message is null. A field seen more than
		/// once overwrites earlier scalar values. The result is never null.
		/// </summary>
		private static MSG_SC_DrawResult Read(MSG_SC_DrawResult message, ProtoBuf.ProtoReader reader)
		{
			// Holds the decoded enum value for each field-1 entry. It is declared outside the loop
			// but reassigned on every valid occurrence before it is stored.
			DrawType drawType = default(DrawType);
			int field;
			// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
			// the loop. The nested if chain then dispatches on field numbers 1, 2 and 3.
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (field != 1)
				{
					if (field != 2)
					{
						if (field != 3)
						{
							// The message is created lazily in every branch. NoteObject registers
							// the new instance with the reader before any of its fields are set.
							if ((object)message == null)
							{
								MSG_SC_DrawResult created = new MSG_SC_DrawResult();
								ProtoBuf.ProtoReader.NoteObject(created, reader);
								message = created;
							}
							// A field number other than 1 to 3 is kept as extension data on the
							// message instead of being dropped, so Write can emit it again.
							reader.AppendExtensionData(message);
							continue;
						}
						if ((object)message == null)
						{
							MSG_SC_DrawResult created = new MSG_SC_DrawResult();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							message = created;
						}
						int activity_id = reader.ReadInt32();
						message.activity_id = activity_id;
						message.activity_idSpecified = true;
						continue;
					}
					if ((object)message == null)
					{
						MSG_SC_DrawResult created = new MSG_SC_DrawResult();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					// Decoded awards are added to this list. If message.awards is null, a new list
					// is created here to receive them.
					System.Collections.Generic.List<DrawAward> list = message.awards;
					if (list == null)
					{
						list = new System.Collections.Generic.List<DrawAward>();
					}
					// The current field number is captured so that the do-while can keep reading
					// consecutive field-2 entries without going back through the outer dispatch.
					// TryReadFieldHeader stops the loop when the next header has a different
					// number.
					int fieldNumber = reader.FieldNumber;
					do
					{
						System.Collections.Generic.List<DrawAward> items = list;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						// A null argument makes the DrawAward overload build a fresh item for each
						// entry rather than merging into an existing one.
						DrawAward item = Read((DrawAward)null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						items.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					continue;
				}
				if ((object)message == null)
				{
					MSG_SC_DrawResult created = new MSG_SC_DrawResult();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				// The wire value is mapped back to the enum, reversing the mapping in Write: 0
				// becomes Single and 1 becomes Multiple. Any other number goes to
				// ThrowEnumException.
				int rawValue = reader.ReadInt32();
				switch (rawValue)
				{
				case 0:
					drawType = DrawType.Single;
					break;
				case 1:
					drawType = DrawType.Multiple;
					break;
				default:
					reader.ThrowEnumException(typeof(DrawType), rawValue);
					break;
				}
				message.draw_type = drawType;
				message.draw_typeSpecified = true;
			}
			// With empty input the loop never runs. A fresh message is still created and
			// registered, with every Specified flag left false.
			if ((object)message == null)
			{
				MSG_SC_DrawResult created = new MSG_SC_DrawResult();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				message = created;
			}
			return message;
		}

		/// <summary>
		/// Writes the task info fields in order: version as an unsigned varint, is_full as a
		/// boolean varint, then each mission as a field-3 sub-message.
		/// </summary>
		private static void Write(MSG_SC_DTaskInfo message, ProtoBuf.ProtoWriter writer)
		{
			if ((object)message.GetType() != typeof(MSG_SC_DTaskInfo))
			{
				ThrowUnexpectedSubtype(typeof(MSG_SC_DTaskInfo), message.GetType());
			}
			if (message.versionSpecified)
			{
				uint version = message.version;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				// WriteUInt32 keeps the full unsigned range. For example, 4000000000 is written as
				// an unsigned varint without a sign change.
				ProtoBuf.ProtoWriter.WriteUInt32(version, writer);
			}
			if (message.is_fullSpecified)
			{
				bool isFull = message.is_full;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteBoolean(isFull, writer);
			}
			// Same repeated-field rule as the awards list. Each MissionAcceptedInfo becomes its
			// own length-delimited field 3, and a null list writes nothing.
			System.Collections.Generic.List<MissionAcceptedInfo> missions = message.mission;
			if (missions != null)
			{
				System.Collections.Generic.List<MissionAcceptedInfo> list = missions;
				foreach (MissionAcceptedInfo item in list)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Mirrors the Write above. Field 1 sets version, field 2 sets is_full, field 3 reads a run
		/// of missions, and any other number is kept as extension data.
		/// </summary>
		private static MSG_SC_DTaskInfo Read(MSG_SC_DTaskInfo message, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (field != 1)
				{
					if (field != 2)
					{
						if (field != 3)
						{
							if ((object)message == null)
							{
								MSG_SC_DTaskInfo created = new MSG_SC_DTaskInfo();
								ProtoBuf.ProtoReader.NoteObject(created, reader);
								message = created;
							}
							reader.AppendExtensionData(message);
							continue;
						}
						if ((object)message == null)
						{
							MSG_SC_DTaskInfo created = new MSG_SC_DTaskInfo();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							message = created;
						}
						// Missions decoded from the run are added to this list. A new list is
						// created if message.mission is null.
						System.Collections.Generic.List<MissionAcceptedInfo> list = message.mission;
						if (list == null)
						{
							list = new System.Collections.Generic.List<MissionAcceptedInfo>();
						}
						// Consecutive field-3 entries are read in one do-while. A field-3 entry
						// that comes after some other field starts a new run through the outer
						// loop.
						int fieldNumber = reader.FieldNumber;
						do
						{
							System.Collections.Generic.List<MissionAcceptedInfo> items = list;
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
							MissionAcceptedInfo item = Read((MissionAcceptedInfo)null, reader);
							ProtoBuf.ProtoReader.EndSubItem(token, reader);
							items.Add(item);
						}
						while (reader.TryReadFieldHeader(fieldNumber));
						continue;
					}
					if ((object)message == null)
					{
						MSG_SC_DTaskInfo created = new MSG_SC_DTaskInfo();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					// Setting is_fullSpecified marks the value as present even when it decodes to
					// false. This lets Write tell an explicit false apart from an absent field.
					bool is_full = reader.ReadBoolean();
					message.is_full = is_full;
					message.is_fullSpecified = true;
					continue;
				}
				if ((object)message == null)
				{
					MSG_SC_DTaskInfo created = new MSG_SC_DTaskInfo();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				// ReadUInt32 matches the WriteUInt32 used in Write, so values of 2^31 and above
				// come back unchanged.
				uint version = reader.ReadUInt32();
				message.version = version;
				message.versionSpecified = true;
			}
			if ((object)message == null)
			{
				MSG_SC_DTaskInfo created = new MSG_SC_DTaskInfo();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				message = created;
			}
			return message;
		}

		/// <summary>
		/// Writes up to eight fields of a battle end message. Scalars are gated by Specified flags,
		/// the single stage_result_data object by a null check, and player_statistics is written as
		/// repeated sub-messages.
		/// </summary>
		private static void Write(MSG_SC_EndBattle message, ProtoBuf.ProtoWriter writer)
		{
			if ((object)message.GetType() != typeof(MSG_SC_EndBattle))
			{
				ThrowUnexpectedSubtype(typeof(MSG_SC_EndBattle), message.GetType());
			}
			if (message.resultSpecified)
			{
				BattleResultType battleResultType = message.result;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				BattleResultType value = battleResultType;
				// BattleResultType uses its own wire numbers: Fail becomes -1, One_Star 0,
				// Two_Star 1, Three_Star 2 and WIN 3. Any unlisted value goes to
				// ThrowEnumException.
				switch (value)
				{
				case BattleResultType.Fail:
					// -1 is written as a plain Int32 varint, not a zigzag value. Under protobuf
					// varint rules a negative int32 is sign-extended and takes ten bytes on the
					// wire.
					ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
					break;
				case BattleResultType.One_Star:
					ProtoBuf.ProtoWriter.WriteInt32(0, writer);
					break;
				case BattleResultType.Two_Star:
					ProtoBuf.ProtoWriter.WriteInt32(1, writer);
					break;
				case BattleResultType.Three_Star:
					ProtoBuf.ProtoWriter.WriteInt32(2, writer);
					break;
				case BattleResultType.WIN:
					ProtoBuf.ProtoWriter.WriteInt32(3, writer);
					break;
				default:
					ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
					break;
				}
			}
			// stage_result_data has no Specified flag. Whether it is present depends only on the
			// reference being non-null.
			StageResultData stage_result_data = message.stage_result_data;
			if (stage_result_data != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(stage_result_data, writer);
				Write(stage_result_data, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			if (message.finish_timeSpecified)
			{
				int finish_time = message.finish_time;
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(finish_time, writer);
			}
			if (message.failed_conditionSpecified)
			{
				int failed_condition = message.failed_condition;
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(failed_condition, writer);
			}
			if (message.team_idSpecified)
			{
				int team_id = message.team_id;
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(team_id, writer);
			}
			// Each PlayStatistic is written as a separate field-6 sub-message in list order.
			System.Collections.Generic.List<PlayStatistic> player_statistics = message.player_statistics;
			if (player_statistics != null)
			{
				System.Collections.Generic.List<PlayStatistic> list = player_statistics;
				foreach (PlayStatistic item in list)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			// The sequence and final_star_flag fields follow the same rule as the other scalars: a
			// value is written only when its Specified flag is set.
			if (message.sequenceSpecified)
			{
				int sequence = message.sequence;
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(sequence, writer);
			}
			if (message.final_star_flagSpecified)
			{
				int final_star_flag = message.final_star_flag;
				ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(final_star_flag, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Decodes fields 1 to 8 into message. Field 2 is a nested message, field 6 is a run of
		/// statistics, and other numbers outside 1 to 8 are kept as extension data.
		/// </summary>
		private static MSG_SC_EndBattle Read(MSG_SC_EndBattle message, ProtoBuf.ProtoReader reader)
		{
			// This holds the enum decoded from field 1 and is stored in result after each valid
			// occurrence.
			BattleResultType battleResultType = default(BattleResultType);
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (field != 1)
				{
					// Declared ahead of the chain so the field-2 branch can test the value
					// returned by the nested Read and store it in the same expression.
					StageResultData stageResultData;
					if (field != 2)
					{
						if (field != 3)
						{
							if (field != 4)
							{
								if (field != 5)
								{
									if (field != 6)
									{
										if (field != 7)
										{
											if (field != 8)
											{
												if ((object)message == null)
												{
													MSG_SC_EndBattle created = new MSG_SC_EndBattle();
													ProtoBuf.ProtoReader.NoteObject(created, reader);
													message = created;
												}
												reader.AppendExtensionData(message);
												continue;
											}
											if ((object)message == null)
											{
												MSG_SC_EndBattle created = new MSG_SC_EndBattle();
												ProtoBuf.ProtoReader.NoteObject(created, reader);
												message = created;
											}
											int final_star_flag = reader.ReadInt32();
											message.final_star_flag = final_star_flag;
											message.final_star_flagSpecified = true;
											continue;
										}
										if ((object)message == null)
										{
											MSG_SC_EndBattle created = new MSG_SC_EndBattle();
											ProtoBuf.ProtoReader.NoteObject(created, reader);
											message = created;
										}
										int sequence = reader.ReadInt32();
										message.sequence = sequence;
										message.sequenceSpecified = true;
										continue;
									}
									if ((object)message == null)
									{
										MSG_SC_EndBattle created = new MSG_SC_EndBattle();
										ProtoBuf.ProtoReader.NoteObject(created, reader);
										message = created;
									}
									// Decoded statistics are added to this list. A new list is
									// created if message.player_statistics is null.
									System.Collections.Generic.List<PlayStatistic> list = message.player_statistics;
									if (list == null)
									{
										list = new System.Collections.Generic.List<PlayStatistic>();
									}
									// Consecutive field-6 entries are consumed here. Reading stops
									// at the first header with another number, which then goes
									// through the dispatch as usual.
									int fieldNumber = reader.FieldNumber;
									do
									{
										System.Collections.Generic.List<PlayStatistic> items = list;
										ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
										PlayStatistic item = Read((PlayStatistic)null, reader);
										ProtoBuf.ProtoReader.EndSubItem(token, reader);
										items.Add(item);
									}
									while (reader.TryReadFieldHeader(fieldNumber));
									continue;
								}
								if ((object)message == null)
								{
									MSG_SC_EndBattle created = new MSG_SC_EndBattle();
									ProtoBuf.ProtoReader.NoteObject(created, reader);
									message = created;
								}
								int team_id = reader.ReadInt32();
								message.team_id = team_id;
								message.team_idSpecified = true;
								continue;
							}
							if ((object)message == null)
							{
								MSG_SC_EndBattle created = new MSG_SC_EndBattle();
								ProtoBuf.ProtoReader.NoteObject(created, reader);
								message = created;
							}
							int failed_condition = reader.ReadInt32();
							message.failed_condition = failed_condition;
							message.failed_conditionSpecified = true;
							continue;
						}
						if ((object)message == null)
						{
							MSG_SC_EndBattle created = new MSG_SC_EndBattle();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							message = created;
						}
						int finish_time = reader.ReadInt32();
						message.finish_time = finish_time;
						message.finish_timeSpecified = true;
						continue;
					}
					if ((object)message == null)
					{
						MSG_SC_EndBattle created = new MSG_SC_EndBattle();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					// The existing stage_result_data, which may be null, is passed to the nested
					// Read so that it can fill that instance. The nested Read runs inside
					// StartSubItem and EndSubItem, which limit it to the length-prefixed bytes.
					StageResultData stage_result_data = message.stage_result_data;
					ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(reader);
					StageResultData readData = Read(stage_result_data, reader);
					ProtoBuf.ProtoReader.EndSubItem(token2, reader);
					// The field is assigned only when the nested Read returns a non-null object,
					// so a null result leaves any earlier value in place.
					if ((object)(stageResultData = readData) != null)
					{
						message.stage_result_data = stageResultData;
					}
				}
				else
				{
					if ((object)message == null)
					{
						MSG_SC_EndBattle created = new MSG_SC_EndBattle();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					// Reverses the mapping used in Write: -1 becomes Fail and 3 becomes WIN. A
					// number outside -1 to 3, such as 4, goes to ThrowEnumException.
					int rawValue = reader.ReadInt32();
					switch (rawValue)
					{
					case -1:
						battleResultType = BattleResultType.Fail;
						break;
					case 0:
						battleResultType = BattleResultType.One_Star;
						break;
					case 1:
						battleResultType = BattleResultType.Two_Star;
						break;
					case 2:
						battleResultType = BattleResultType.Three_Star;
						break;
					case 3:
						battleResultType = BattleResultType.WIN;
						break;
					default:
						reader.ThrowEnumException(typeof(BattleResultType), rawValue);
						break;
					}
					message.result = battleResultType;
					message.resultSpecified = true;
				}
			}
			if ((object)message == null)
			{
				MSG_SC_EndBattle created = new MSG_SC_EndBattle();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				message = created;
			}
			return message;
		}

		/// <summary>
		/// Writes a single optional battlefield_id as field 1, followed by any preserved unknown
		/// fields.
		/// </summary>
		private static void Write(MSG_SC_EndBattleSyncSession message, ProtoBuf.ProtoWriter writer)
		{
			if ((object)message.GetType() != typeof(MSG_SC_EndBattleSyncSession))
			{
				ThrowUnexpectedSubtype(typeof(MSG_SC_EndBattleSyncSession), message.GetType());
			}
			if (message.battlefield_idSpecified)
			{
				int battlefield_id = message.battlefield_id;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(battlefield_id, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Only field 1 is recognised. Every other field number is kept as extension data, and
		/// empty input yields a new message with battlefield_idSpecified false.
		/// </summary>
		private static MSG_SC_EndBattleSyncSession Read(MSG_SC_EndBattleSyncSession message, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (field != 1)
				{
					if ((object)message == null)
					{
						MSG_SC_EndBattleSyncSession created = new MSG_SC_EndBattleSyncSession();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					reader.AppendExtensionData(message);
					continue;
				}
				if ((object)message == null)
				{
					MSG_SC_EndBattleSyncSession created = new MSG_SC_EndBattleSyncSession();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				int battlefield_id = reader.ReadInt32();
				message.battlefield_id = battlefield_id;
				message.battlefield_idSpecified = true;
			}
			if ((object)message == null)
			{
				MSG_SC_EndBattleSyncSession created = new MSG_SC_EndBattleSyncSession();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				message = created;
			}
			return message;
		}

		/// <summary>
		/// Uses the same field-1 result encoding and field-2 stage_result_data handling as the
		/// battle end Write, without the other fields.
		/// </summary>
		private static void Write(MSG_SC_EndStageChallenge message, ProtoBuf.ProtoWriter writer)
		{
			if ((object)message.GetType() != typeof(MSG_SC_EndStageChallenge))
			{
				ThrowUnexpectedSubtype(typeof(MSG_SC_EndStageChallenge), message.GetType());
			}
			if (message.resultSpecified)
			{
				BattleResultType battleResultType = message.result;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				BattleResultType value = battleResultType;
				// The wire numbers here must match the ones in the MSG_SC_EndBattle Write and in
				// the Read below, or a round trip would change the result.
				switch (value)
				{
				case BattleResultType.Fail:
					ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
					break;
				case BattleResultType.One_Star:
					ProtoBuf.ProtoWriter.WriteInt32(0, writer);
					break;
				case BattleResultType.Two_Star:
					ProtoBuf.ProtoWriter.WriteInt32(1, writer);
					break;
				case BattleResultType.Three_Star:
					ProtoBuf.ProtoWriter.WriteInt32(2, writer);
					break;
				case BattleResultType.WIN:
					ProtoBuf.ProtoWriter.WriteInt32(3, writer);
					break;
				default:
					ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
					break;
				}
			}
			StageResultData stage_result_data = message.stage_result_data;
			if (stage_result_data != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(stage_result_data, writer);
				Write(stage_result_data, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Field 1 decodes the result enum and field 2 merges nested stage data. All other fields
		/// are kept as extension data.
		/// </summary>
		private static MSG_SC_EndStageChallenge Read(MSG_SC_EndStageChallenge message, ProtoBuf.ProtoReader reader)
		{
			BattleResultType battleResultType = default(BattleResultType);
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (field != 1)
				{
					if (field != 2)
					{
						if ((object)message == null)
						{
							MSG_SC_EndStageChallenge created = new MSG_SC_EndStageChallenge();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							message = created;
						}
						reader.AppendExtensionData(message);
						continue;
					}
					if ((object)message == null)
					{
						MSG_SC_EndStageChallenge created = new MSG_SC_EndStageChallenge();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					// As in the battle end Read, the current nested value is passed in and
					// replaced only by a non-null result.
					StageResultData stage_result_data = message.stage_result_data;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					StageResultData readData = Read(stage_result_data, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					StageResultData stageResultData;
					if ((object)(stageResultData = readData) != null)
					{
						message.stage_result_data = stageResultData;
					}
				}
				else
				{
					if ((object)message == null)
					{
						MSG_SC_EndStageChallenge created = new MSG_SC_EndStageChallenge();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					int rawValue = reader.ReadInt32();
					// Any raw value other than -1 to 3 is passed to ThrowEnumException.
					switch (rawValue)
					{
					case -1:
						battleResultType = BattleResultType.Fail;
						break;
					case 0:
						battleResultType = BattleResultType.One_Star;
						break;
					case 1:
						battleResultType = BattleResultType.Two_Star;
						break;
					case 2:
						battleResultType = BattleResultType.Three_Star;
						break;
					case 3:
						battleResultType = BattleResultType.WIN;
						break;
					default:
						reader.ThrowEnumException(typeof(BattleResultType), rawValue);
						break;
					}
					message.result = battleResultType;
					message.resultSpecified = true;
				}
			}
			if ((object)message == null)
			{
				MSG_SC_EndStageChallenge created = new MSG_SC_EndStageChallenge();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				message = created;
			}
			return message;
		}

		/// <summary>
		/// Writes a list of stage results, each as its own field-1 sub-message. A null or empty
		/// list writes only the extension data.
		/// </summary>
		private static void Write(MSG_SC_EndStageSweep message, ProtoBuf.ProtoWriter writer)
		{
			if ((object)message.GetType() != typeof(MSG_SC_EndStageSweep))
			{
				ThrowUnexpectedSubtype(typeof(MSG_SC_EndStageSweep), message.GetType());
			}
			System.Collections.Generic.List<StageResultData> stage_result_data = message.stage_result_data;
			if (stage_result_data != null)
			{
				System.Collections.Generic.List<StageResultData> list = stage_result_data;
				foreach (StageResultData item in list)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Field 1 is the only known field and is read as a run of StageResultData entries. Other
		/// field numbers are kept as extension data.
		/// </summary>
		private static MSG_SC_EndStageSweep Read(MSG_SC_EndStageSweep message, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (field != 1)
				{
					if ((object)message == null)
					{
						MSG_SC_EndStageSweep created = new MSG_SC_EndStageSweep();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					reader.AppendExtensionData(message);
					continue;
				}
				if ((object)message == null)
				{
					MSG_SC_EndStageSweep created = new MSG_SC_EndStageSweep();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				// Stage results decoded from the run are added to this list. A new list is created
				// if message.stage_result_data is null.
				System.Collections.Generic.List<StageResultData> list = message.stage_result_data;
				if (list == null)
				{
					list = new System.Collections.Generic.List<StageResultData>();
				}
				// Consecutive field-1 entries are read together. When the run ends, the loop goes
				// back to the outer ReadFieldHeader.
				int fieldNumber = reader.FieldNumber;
				do
				{
					System.Collections.Generic.List<StageResultData> items = list;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					// A null argument gives each entry a fresh StageResultData instead of merging
					// entries together.
					StageResultData item = Read((StageResultData)null, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					items.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
			}
			if ((object)message == null)
			{
				MSG_SC_EndStageSweep created = new MSG_SC_EndStageSweep();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				message = created;
			}
			return message;
		}

		/// <summary>
		/// Writes reconnect as field 1 and step_id as field 3. This Write emits no field 2.
		/// </summary>
		private static void Write(MSG_SC_EnterGameFinish message, ProtoBuf.ProtoWriter writer)
		{
			if ((object)message.GetType() != typeof(MSG_SC_EnterGameFinish))
			{
				ThrowUnexpectedSubtype(typeof(MSG_SC_EnterGameFinish), message.GetType());
			}
			if (message.reconnectSpecified)
			{
				bool reconnect = message.reconnect;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				// A bool is written as a varint, either 0 or 1, but only when reconnectSpecified
				// is set.
				ProtoBuf.ProtoWriter.WriteBoolean(reconnect, writer);
			}
			if (message.step_idSpecified)
			{
				int step_id = message.step_id;
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(step_id, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Reads field 1 into reconnect and field 3 into step_id. Every other number, including
		/// field 2, is stored as extension data.
		/// </summary>
		private static MSG_SC_EnterGameFinish Read(MSG_SC_EnterGameFinish message, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (field != 1)
				{
					// A field-2 entry in the input is not dropped. It reaches this branch and is
					// kept as extension data, then written again after field 3 by the Write above.
					if (field != 3)
					{
						if ((object)message == null)
						{
							MSG_SC_EnterGameFinish created = new MSG_SC_EnterGameFinish();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							message = created;
						}
						reader.AppendExtensionData(message);
						continue;
					}
					if ((object)message == null)
					{
						MSG_SC_EnterGameFinish created = new MSG_SC_EnterGameFinish();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					int step_id = reader.ReadInt32();
					message.step_id = step_id;
					message.step_idSpecified = true;
					continue;
				}
				if ((object)message == null)
				{
					MSG_SC_EnterGameFinish created = new MSG_SC_EnterGameFinish();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				// Setting reconnectSpecified to true lets a decoded false be written back later
				// instead of being skipped.
				bool reconnect = reader.ReadBoolean();
				message.reconnect = reconnect;
				message.reconnectSpecified = true;
			}
			if ((object)message == null)
			{
				MSG_SC_EnterGameFinish created = new MSG_SC_EnterGameFinish();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				message = created;
			}
			return message;
		}
	}
}
