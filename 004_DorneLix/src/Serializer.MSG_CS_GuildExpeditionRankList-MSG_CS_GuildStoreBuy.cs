/*
 * Serialization routines for a set of client-to-server guild request messages, written as part of
 * a protobuf-net TypeModel. Each Write method first rejects any object whose runtime type is not
 * exactly the expected message type. It then emits each field only when its Specified flag is set,
 * and finishes by appending any extension data stored on the message. Each Read method loops over
 * field headers, creating the message on the first field if none was passed in, and stores
 * recognised fields with their Specified flags set. Unrecognised fields are kept as extension
 * data, and every Read returns a non-null message even when the input has no fields.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;

namespace DorneLix
{
	public sealed partial class Serializer : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Reads field 1 as an Int32 into stage_index. Passing an existing message merges the
		/// incoming fields into it, while passing null makes the method create one.
		/// </summary>
		private static proto.MSG_CS_GuildExpeditionRankList Read(proto.MSG_CS_GuildExpeditionRankList message, ProtoBuf.ProtoReader reader)
		{
			int field;
			// ReadFieldHeader returns 0 at the end of the message, which ends the loop; any
			// positive value is the field number of the next field.
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				// The instance is created only when the first field arrives and is registered with
				// the reader through NoteObject, so a caller-supplied message is reused instead of
				// replaced.
				if (message == null)
				{
					message = new proto.MSG_CS_GuildExpeditionRankList();
					ProtoBuf.ProtoReader.NoteObject(message, reader);
				}
				if (field == 1)
				{
					// If field 1 appears more than once, each assignment overwrites the last, so
					// the final occurrence wins.
					message.stage_index = reader.ReadInt32();
					// Setting the flag marks the field as present even when the value read is 0,
					// so a later Write emits it again.
					message.stage_indexSpecified = true;
				}
				else
				{
					// Field numbers this method does not know are stored on the message instead of
					// being dropped, and Write re-emits them through AppendExtensionData, so they
					// survive a read-write round trip.
					reader.AppendExtensionData(message);
				}
			}
			// A zero-length payload never enters the loop, so this branch still yields a default
			// instance with no Specified flags set.
			if (message == null)
			{
				message = new proto.MSG_CS_GuildExpeditionRankList();
				ProtoBuf.ProtoReader.NoteObject(message, reader);
			}
			return message;
		}
		/// <summary>
		/// This message has no declared fields, so the only output is whatever extension data the
		/// message carries.
		/// </summary>
		private static void Write(proto.MSG_CS_GuildFreeMessage message, ProtoBuf.ProtoWriter writer)
		{
			// Only an exact type match passes; an instance of a derived class throws rather than
			// being written as the base message.
			if (message.GetType() != typeof(proto.MSG_CS_GuildFreeMessage))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_GuildFreeMessage), message.GetType());
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}
		/// <summary>
		/// With no declared fields, every field read here goes into extension data, so the message
		/// only carries unknown fields through.
		/// </summary>
		private static proto.MSG_CS_GuildFreeMessage Read(proto.MSG_CS_GuildFreeMessage message, ProtoBuf.ProtoReader reader)
		{
			while (reader.ReadFieldHeader() > 0)
			{
				if (message == null)
				{
					message = new proto.MSG_CS_GuildFreeMessage();
					ProtoBuf.ProtoReader.NoteObject(message, reader);
				}
				reader.AppendExtensionData(message);
			}
			if (message == null)
			{
				message = new proto.MSG_CS_GuildFreeMessage();
				ProtoBuf.ProtoReader.NoteObject(message, reader);
			}
			return message;
		}
		/// <summary>
		/// Like the other field-less messages in this class, this writes nothing but the stored
		/// extension data.
		/// </summary>
		private static void Write(proto.MSG_CS_GuildGetUnitAward message, ProtoBuf.ProtoWriter writer)
		{
			if (message.GetType() != typeof(proto.MSG_CS_GuildGetUnitAward))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_GuildGetUnitAward), message.GetType());
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}
		private static proto.MSG_CS_GuildGetUnitAward Read(proto.MSG_CS_GuildGetUnitAward message, ProtoBuf.ProtoReader reader)
		{
			while (reader.ReadFieldHeader() > 0)
			{
				if (message == null)
				{
					message = new proto.MSG_CS_GuildGetUnitAward();
					ProtoBuf.ProtoReader.NoteObject(message, reader);
				}
				reader.AppendExtensionData(message);
			}
			if (message == null)
			{
				message = new proto.MSG_CS_GuildGetUnitAward();
				ProtoBuf.ProtoReader.NoteObject(message, reader);
			}
			return message;
		}
		private static void Write(proto.MSG_CS_GuildInviteJoin message, ProtoBuf.ProtoWriter writer)
		{
			if (message.GetType() != typeof(proto.MSG_CS_GuildInviteJoin))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_GuildInviteJoin), message.GetType());
			}
			// The guid is written as a varint with header byte (1 << 3) | 0 = 8, and a guid of 0
			// is still written whenever the flag is set.
			if (message.invitee_guidSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt64(message.invitee_guid, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}
		private static proto.MSG_CS_GuildInviteJoin Read(proto.MSG_CS_GuildInviteJoin message, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (message == null)
				{
					message = new proto.MSG_CS_GuildInviteJoin();
					ProtoBuf.ProtoReader.NoteObject(message, reader);
				}
				if (field == 1)
				{
					// Read as an unsigned 64-bit varint to match the WriteUInt64 call in the Write
					// method above.
					message.invitee_guid = reader.ReadUInt64();
					message.invitee_guidSpecified = true;
				}
				else
				{
					reader.AppendExtensionData(message);
				}
			}
			if (message == null)
			{
				message = new proto.MSG_CS_GuildInviteJoin();
				ProtoBuf.ProtoReader.NoteObject(message, reader);
			}
			return message;
		}
		private static void Write(proto.MSG_CS_GuildKick message, ProtoBuf.ProtoWriter writer)
		{
			if (message.GetType() != typeof(proto.MSG_CS_GuildKick))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_GuildKick), message.GetType());
			}
			// Same layout as the invite message: field 1 is an unsigned 64-bit varint, written
			// only while the flag is set.
			if (message.member_guidSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt64(message.member_guid, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}
		private static proto.MSG_CS_GuildKick Read(proto.MSG_CS_GuildKick message, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (message == null)
				{
					message = new proto.MSG_CS_GuildKick();
					ProtoBuf.ProtoReader.NoteObject(message, reader);
				}
				if (field == 1)
				{
					// The last occurrence of field 1 in the stream wins, and the flag records that
					// a value arrived.
					message.member_guid = reader.ReadUInt64();
					message.member_guidSpecified = true;
				}
				else
				{
					reader.AppendExtensionData(message);
				}
			}
			if (message == null)
			{
				message = new proto.MSG_CS_GuildKick();
				ProtoBuf.ProtoReader.NoteObject(message, reader);
			}
			return message;
		}
		/// <summary>
		/// Field-less message; only extension data is written.
		/// </summary>
		private static void Write(proto.MSG_CS_GuildLog message, ProtoBuf.ProtoWriter writer)
		{
			if (message.GetType() != typeof(proto.MSG_CS_GuildLog))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_GuildLog), message.GetType());
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}
		/// <summary>
		/// Every field in the input is kept as extension data, and an empty input still returns a
		/// new default instance.
		/// </summary>
		private static proto.MSG_CS_GuildLog Read(proto.MSG_CS_GuildLog message, ProtoBuf.ProtoReader reader)
		{
			while (reader.ReadFieldHeader() > 0)
			{
				if (message == null)
				{
					message = new proto.MSG_CS_GuildLog();
					ProtoBuf.ProtoReader.NoteObject(message, reader);
				}
				reader.AppendExtensionData(message);
			}
			if (message == null)
			{
				message = new proto.MSG_CS_GuildLog();
				ProtoBuf.ProtoReader.NoteObject(message, reader);
			}
			return message;
		}
		private static void Write(proto.MSG_CS_GuildMissionAward message, ProtoBuf.ProtoWriter writer)
		{
			if (message.GetType() != typeof(proto.MSG_CS_GuildMissionAward))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_GuildMissionAward), message.GetType());
			}
			if (message.mission_idSpecified)
			{
				// WriteInt32 encodes negative values as ten-byte varints under the protobuf wire
				// format, so a mission_id of -1 costs ten bytes where 1 costs one.
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(message.mission_id, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}
		private static proto.MSG_CS_GuildMissionAward Read(proto.MSG_CS_GuildMissionAward message, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (message == null)
				{
					message = new proto.MSG_CS_GuildMissionAward();
					ProtoBuf.ProtoReader.NoteObject(message, reader);
				}
				if (field == 1)
				{
					// Read side of the single Int32 field 1; field numbers other than 1 fall
					// through to extension data.
					message.mission_id = reader.ReadInt32();
					message.mission_idSpecified = true;
				}
				else
				{
					reader.AppendExtensionData(message);
				}
			}
			if (message == null)
			{
				message = new proto.MSG_CS_GuildMissionAward();
				ProtoBuf.ProtoReader.NoteObject(message, reader);
			}
			return message;
		}
		private static void Write(proto.MSG_CS_GuildMissionAwardList message, ProtoBuf.ProtoWriter writer)
		{
			if (message.GetType() != typeof(proto.MSG_CS_GuildMissionAwardList))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_GuildMissionAwardList), message.GetType());
			}
			// Same single-field layout as the mission award message; Read and Write must both keep
			// mission_id at field number 1.
			if (message.mission_idSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(message.mission_id, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}
		private static proto.MSG_CS_GuildMissionAwardList Read(proto.MSG_CS_GuildMissionAwardList message, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (message == null)
				{
					message = new proto.MSG_CS_GuildMissionAwardList();
					ProtoBuf.ProtoReader.NoteObject(message, reader);
				}
				if (field == 1)
				{
					// The flag is set on every read of field 1, so a received value of 0 is still
					// distinguishable from an absent field.
					message.mission_id = reader.ReadInt32();
					message.mission_idSpecified = true;
				}
				else
				{
					reader.AppendExtensionData(message);
				}
			}
			if (message == null)
			{
				message = new proto.MSG_CS_GuildMissionAwardList();
				ProtoBuf.ProtoReader.NoteObject(message, reader);
			}
			return message;
		}
		private static void Write(proto.MSG_CS_GuildMissionInfo message, ProtoBuf.ProtoWriter writer)
		{
			if (message.GetType() != typeof(proto.MSG_CS_GuildMissionInfo))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_GuildMissionInfo), message.GetType());
			}
			// Same single Int32 field 1 layout as the other mission messages.
			if (message.mission_idSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(message.mission_id, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}
		private static proto.MSG_CS_GuildMissionInfo Read(proto.MSG_CS_GuildMissionInfo message, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (message == null)
				{
					message = new proto.MSG_CS_GuildMissionInfo();
					ProtoBuf.ProtoReader.NoteObject(message, reader);
				}
				if (field == 1)
				{
					// A second occurrence of field 1 replaces the first value.
					message.mission_id = reader.ReadInt32();
					message.mission_idSpecified = true;
				}
				else
				{
					reader.AppendExtensionData(message);
				}
			}
			if (message == null)
			{
				message = new proto.MSG_CS_GuildMissionInfo();
				ProtoBuf.ProtoReader.NoteObject(message, reader);
			}
			return message;
		}
		/// <summary>
		/// Field-less request; only extension data is emitted.
		/// </summary>
		private static void Write(proto.MSG_CS_GuildMissionList message, ProtoBuf.ProtoWriter writer)
		{
			if (message.GetType() != typeof(proto.MSG_CS_GuildMissionList))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_GuildMissionList), message.GetType());
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}
		/// <summary>
		/// All fields go to extension data; the result is never null.
		/// </summary>
		private static proto.MSG_CS_GuildMissionList Read(proto.MSG_CS_GuildMissionList message, ProtoBuf.ProtoReader reader)
		{
			while (reader.ReadFieldHeader() > 0)
			{
				if (message == null)
				{
					message = new proto.MSG_CS_GuildMissionList();
					ProtoBuf.ProtoReader.NoteObject(message, reader);
				}
				reader.AppendExtensionData(message);
			}
			if (message == null)
			{
				message = new proto.MSG_CS_GuildMissionList();
				ProtoBuf.ProtoReader.NoteObject(message, reader);
			}
			return message;
		}
		private static void Write(proto.MSG_CS_GuildMissionRankList message, ProtoBuf.ProtoWriter writer)
		{
			if (message.GetType() != typeof(proto.MSG_CS_GuildMissionRankList))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_GuildMissionRankList), message.GetType());
			}
			// Again only mission_id as field 1, written when its flag is set.
			if (message.mission_idSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(message.mission_id, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}
		private static proto.MSG_CS_GuildMissionRankList Read(proto.MSG_CS_GuildMissionRankList message, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (message == null)
				{
					message = new proto.MSG_CS_GuildMissionRankList();
					ProtoBuf.ProtoReader.NoteObject(message, reader);
				}
				if (field == 1)
				{
					// Stores the value and marks it present so a later Write emits it.
					message.mission_id = reader.ReadInt32();
					message.mission_idSpecified = true;
				}
				else
				{
					reader.AppendExtensionData(message);
				}
			}
			if (message == null)
			{
				message = new proto.MSG_CS_GuildMissionRankList();
				ProtoBuf.ProtoReader.NoteObject(message, reader);
			}
			return message;
		}
		private static void Write(proto.MSG_CS_GuildModifyBulletin message, ProtoBuf.ProtoWriter writer)
		{
			if (message.GetType() != typeof(proto.MSG_CS_GuildModifyBulletin))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_GuildModifyBulletin), message.GetType());
			}
			// Both conditions are needed to write: a bulletin that is flagged but null writes
			// nothing, so reading that output back leaves bulletinSpecified false.
			if (message.bulletinSpecified)
			{
				string bulletin = message.bulletin;
				if (bulletin != null)
				{
					// WireType.String is length-delimited, giving header byte (1 << 3) | 2 = 10
					// followed by the byte length and the text.
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(bulletin, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}
		private static proto.MSG_CS_GuildModifyBulletin Read(proto.MSG_CS_GuildModifyBulletin message, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (message == null)
				{
					message = new proto.MSG_CS_GuildModifyBulletin();
					ProtoBuf.ProtoReader.NoteObject(message, reader);
				}
				if (field == 1)
				{
					// A null result leaves the existing bulletin untouched, but the flag below is
					// still set, so a merged message can be flagged while holding an older value.
					string bulletin = reader.ReadString();
					if (bulletin != null)
					{
						message.bulletin = bulletin;
					}
					message.bulletinSpecified = true;
				}
				else
				{
					reader.AppendExtensionData(message);
				}
			}
			if (message == null)
			{
				message = new proto.MSG_CS_GuildModifyBulletin();
				ProtoBuf.ProtoReader.NoteObject(message, reader);
			}
			return message;
		}
		private static void Write(proto.MSG_CS_GuildModifyDeclaration message, ProtoBuf.ProtoWriter writer)
		{
			if (message.GetType() != typeof(proto.MSG_CS_GuildModifyDeclaration))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_GuildModifyDeclaration), message.GetType());
			}
			// As with the bulletin, the string is written only when it is flagged and non-null.
			if (message.declarationSpecified)
			{
				string declaration = message.declaration;
				if (declaration != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					// Written as a length-delimited field 1.
					ProtoBuf.ProtoWriter.WriteString(declaration, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}
		private static proto.MSG_CS_GuildModifyDeclaration Read(proto.MSG_CS_GuildModifyDeclaration message, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (message == null)
				{
					message = new proto.MSG_CS_GuildModifyDeclaration();
					ProtoBuf.ProtoReader.NoteObject(message, reader);
				}
				if (field == 1)
				{
					// The null check guards the assignment, but the flag is still raised for any
					// field 1 that arrives.
					string declaration = reader.ReadString();
					if (declaration != null)
					{
						message.declaration = declaration;
					}
					message.declarationSpecified = true;
				}
				else
				{
					reader.AppendExtensionData(message);
				}
			}
			if (message == null)
			{
				message = new proto.MSG_CS_GuildModifyDeclaration();
				ProtoBuf.ProtoReader.NoteObject(message, reader);
			}
			return message;
		}
		private static void Write(proto.MSG_CS_GuildModifyTitle message, ProtoBuf.ProtoWriter writer)
		{
			if (message.GetType() != typeof(proto.MSG_CS_GuildModifyTitle))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_GuildModifyTitle), message.GetType());
			}
			// Fields are written in number order, member_guid first, but Read accepts them in any
			// order.
			if (message.member_guidSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt64(message.member_guid, writer);
			}
			if (message.titleSpecified)
			{
				// Field 2 varint header byte is (2 << 3) | 0 = 16.
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(message.title, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}
		private static proto.MSG_CS_GuildModifyTitle Read(proto.MSG_CS_GuildModifyTitle message, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (message == null)
				{
					message = new proto.MSG_CS_GuildModifyTitle();
					ProtoBuf.ProtoReader.NoteObject(message, reader);
				}
				// Field 1 is an unsigned 64-bit guid and field 2 an Int32; each sets its own flag,
				// so either field can be present without the other.
				if (field == 1)
				{
					message.member_guid = reader.ReadUInt64();
					message.member_guidSpecified = true;
				}
				else if (field == 2)
				{
					message.title = reader.ReadInt32();
					message.titleSpecified = true;
				}
				else
				{
					reader.AppendExtensionData(message);
				}
			}
			if (message == null)
			{
				message = new proto.MSG_CS_GuildModifyTitle();
				ProtoBuf.ProtoReader.NoteObject(message, reader);
			}
			return message;
		}
		private static void Write(proto.MSG_CS_GuildQuit message, ProtoBuf.ProtoWriter writer)
		{
			if (message.GetType() != typeof(proto.MSG_CS_GuildQuit))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_GuildQuit), message.GetType());
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}
		private static proto.MSG_CS_GuildQuit Read(proto.MSG_CS_GuildQuit message, ProtoBuf.ProtoReader reader)
		{
			while (reader.ReadFieldHeader() > 0)
			{
				if (message == null)
				{
					message = new proto.MSG_CS_GuildQuit();
					ProtoBuf.ProtoReader.NoteObject(message, reader);
				}
				reader.AppendExtensionData(message);
			}
			if (message == null)
			{
				message = new proto.MSG_CS_GuildQuit();
				ProtoBuf.ProtoReader.NoteObject(message, reader);
			}
			return message;
		}
		private static void Write(proto.MSG_CS_GuildSetting message, ProtoBuf.ProtoWriter writer)
		{
			if (message.GetType() != typeof(proto.MSG_CS_GuildSetting))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_GuildSetting), message.GetType());
			}
			if (message.join_conditionSpecified)
			{
				// The enum is written as its underlying int, and only values 0 to 2 are accepted.
				proto.GuildJoinCondition joinCondition = message.join_condition;
				// The header is written before the range check, so on a throw the header bytes are
				// already in the writer.
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				int conditionValue = (int)joinCondition;
				// Example: a join_condition cast from 3 fails this check and reaches
				// ThrowEnumException instead of being written.
				if (conditionValue >= 0 && conditionValue <= 2)
				{
					ProtoBuf.ProtoWriter.WriteInt32(conditionValue, writer);
				}
				else
				{
					ProtoBuf.ProtoWriter.ThrowEnumException(writer, joinCondition);
				}
			}
			if (message.join_level_limitSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				// join_level_limit has no range check; any Int32, including negatives, is written.
				ProtoBuf.ProtoWriter.WriteInt32(message.join_level_limit, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}
		private static proto.MSG_CS_GuildSetting Read(proto.MSG_CS_GuildSetting message, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (message == null)
				{
					message = new proto.MSG_CS_GuildSetting();
					ProtoBuf.ProtoReader.NoteObject(message, reader);
				}
				if (field == 1)
				{
					// Applies the same 0 to 2 range as Write. For example, -1 or 3 throws before
					// the assignment, so an out-of-range value is never stored in join_condition.
					int conditionValue = reader.ReadInt32();
					if (conditionValue < 0 || conditionValue > 2)
					{
						reader.ThrowEnumException(typeof(proto.GuildJoinCondition), conditionValue);
					}
					message.join_condition = (proto.GuildJoinCondition)conditionValue;
					message.join_conditionSpecified = true;
				}
				else if (field == 2)
				{
					// No bounds are applied to the level limit on read.
					message.join_level_limit = reader.ReadInt32();
					message.join_level_limitSpecified = true;
				}
				else
				{
					reader.AppendExtensionData(message);
				}
			}
			if (message == null)
			{
				message = new proto.MSG_CS_GuildSetting();
				ProtoBuf.ProtoReader.NoteObject(message, reader);
			}
			return message;
		}
		private static void Write(proto.MSG_CS_GuildStoreBuy message, ProtoBuf.ProtoWriter writer)
		{
			if (message.GetType() != typeof(proto.MSG_CS_GuildStoreBuy))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_GuildStoreBuy), message.GetType());
			}
			// goods_index is field 1 as an Int32 varint, sent only while its flag is set.
			if (message.goods_indexSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(message.goods_index, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}
		private static proto.MSG_CS_GuildStoreBuy Read(proto.MSG_CS_GuildStoreBuy message, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (message == null)
				{
					message = new proto.MSG_CS_GuildStoreBuy();
					ProtoBuf.ProtoReader.NoteObject(message, reader);
				}
				if (field == 1)
				{
					// Stores the index and marks it present; other field numbers go to extension
					// data.
					message.goods_index = reader.ReadInt32();
					message.goods_indexSpecified = true;
				}
				else
				{
					reader.AppendExtensionData(message);
				}
			}
			// An empty purchase payload still produces a default message with goods_indexSpecified
			// false.
			if (message == null)
			{
				message = new proto.MSG_CS_GuildStoreBuy();
				ProtoBuf.ProtoReader.NoteObject(message, reader);
			}
			return message;
		}
	}
}
