/*
 * Converts client-to-server request messages to and from the protocol buffer wire format through
 * Write and Read overloads keyed by message type, all in the partial Serializer class. Every Write
 * rejects subclasses, emits each field whose Specified flag is true, nests child messages as
 * length-delimited sub-items through the overload for the child type, and ends by re-emitting
 * stored unknown fields. Every Read loops over field headers until the reader reports zero,
 * creates the message on the first field if none was passed in, and sets known fields together
 * with their Specified flags. Any other field goes into the message's extension data, so a Read
 * followed by a Write keeps fields this code does not model.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace DorneLix
{
	public sealed partial class Serializer : TypeModel
	{
		/// <summary>
		/// Writes the optional id as field 1 and the nested command as field 2, then any stored
		/// unknown fields.
		/// </summary>
		private static void Write(proto.MSG_CS_ActivityCommand message, ProtoWriter writer)
		{
			// The comparison is exact, so an instance of a class derived from this message type is
			// rejected by ThrowUnexpectedSubtype instead of being written with only the base
			// fields.
			if (message.GetType() != typeof(proto.MSG_CS_ActivityCommand))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_ActivityCommand), message.GetType());
			}
			// A field goes out only when its Specified flag is true, so an id that was never set
			// takes no bytes, while an id explicitly set to 0 is written as 0x08 0x00.
			if (message.idSpecified)
			{
				int tempProtoValue = message.id;
				// Field 1 with wire type Variant gives the header byte (1 << 3) | 0 = 0x08; under
				// protobuf varint rules a negative Int32 is sign-extended and takes ten bytes.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(tempProtoValue, writer);
			}
			proto.ActivityCommand cmd = message.cmd;
			// A null command is left out entirely, and a reader then keeps whatever cmd its target
			// object already held.
			if (cmd != null)
			{
				// Wire type String marks the field as length-delimited, giving header (2 << 3) | 2
				// = 0x12. StartSubItem and EndSubItem with the same token frame the nested Write
				// so its length is recorded, and the three calls must stay paired and in this
				// order.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(cmd, writer);
				Write(cmd, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			// Unknown fields kept by an earlier Read are appended after the known ones, so they
			// survive a round trip.
			ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Merges incoming fields into the passed message, or into a new one when message is null,
		/// and returns it; callers must use the returned reference, because a fresh object may
		/// replace null.
		/// </summary>
		private static proto.MSG_CS_ActivityCommand Read(proto.MSG_CS_ActivityCommand message, ProtoReader reader)
		{
			int num;
			// ReadFieldHeader returns the next field number and 0 at the end of the current
			// message or sub-item, which ends the loop. Fields may arrive in any order, and a
			// repeated scalar field overwrites the earlier value.
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
					// The message is created only when a field arrives, so an instance passed in
					// is reused; NoteObject hands the new object to the reader before any field is
					// set on it.
					if (message == null)
					{
						proto.MSG_CS_ActivityCommand created = new proto.MSG_CS_ActivityCommand();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					message.id = reader.ReadInt32();
					// Setting the Specified flag together with the value is what lets Write emit
					// the field again, even when the value read is 0.
					message.idSpecified = true;
					break;
				case 2:
					if (message == null)
					{
						proto.MSG_CS_ActivityCommand created = new proto.MSG_CS_ActivityCommand();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					// The current cmd is passed into the nested Read, so a second occurrence of
					// field 2 merges into the existing command rather than starting from scratch.
					proto.ActivityCommand activityCommand = message.cmd;
					SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					activityCommand = Read(activityCommand, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					// When the nested Read yields null, the assignment is skipped and the existing
					// cmd stays as it was.
					if (activityCommand == null)
					{
						break;
					}
					message.cmd = activityCommand;
					break;
				// Any other field number, such as 5, is read into the message's extension store
				// instead of being discarded, and the AppendExtensionData call in Write re-emits
				// it from there.
				default:
					if (message == null)
					{
						proto.MSG_CS_ActivityCommand created = new proto.MSG_CS_ActivityCommand();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					reader.AppendExtensionData(message);
					break;
				}
			}
			// An empty payload never enters the loop, so a null input still comes back as a new,
			// empty message with every field unspecified.
			if (message == null)
			{
				proto.MSG_CS_ActivityCommand created = new proto.MSG_CS_ActivityCommand();
				global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				message = created;
			}
			return message;
		}

		/// <summary>
		/// Writes only activity_id as field 1; a set value of 7 produces 0x08 0x07, followed by any
		/// stored unknown fields.
		/// </summary>
		private static void Write(proto.MSG_CS_ActivityGiftTimeLimitOpen message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(proto.MSG_CS_ActivityGiftTimeLimitOpen))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_ActivityGiftTimeLimitOpen), message.GetType());
			}
			if (message.activity_idSpecified)
			{
				int tempProtoValue = message.activity_id;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(tempProtoValue, writer);
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// An if/else on field 1 replaces the switch used for messages with more fields. Field 1
		/// sets activity_id, and every other field number goes to extension data.
		/// </summary>
		private static proto.MSG_CS_ActivityGiftTimeLimitOpen Read(proto.MSG_CS_ActivityGiftTimeLimitOpen message, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (message == null)
					{
						proto.MSG_CS_ActivityGiftTimeLimitOpen created = new proto.MSG_CS_ActivityGiftTimeLimitOpen();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					reader.AppendExtensionData(message);
				}
				else
				{
					if (message == null)
					{
						proto.MSG_CS_ActivityGiftTimeLimitOpen created = new proto.MSG_CS_ActivityGiftTimeLimitOpen();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					message.activity_id = reader.ReadInt32();
					// Marks activity_id as set so a later Write sends it, including when the value
					// read is 0.
					message.activity_idSpecified = true;
				}
			}
			// Guarantees a non-null result when the payload had no fields.
			if (message == null)
			{
				proto.MSG_CS_ActivityGiftTimeLimitOpen created = new proto.MSG_CS_ActivityGiftTimeLimitOpen();
				global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				message = created;
			}
			return message;
		}

		/// <summary>
		/// The message has no known fields, so its output is only stored extension data, and a
		/// newly created instance writes zero bytes.
		/// </summary>
		private static void Write(proto.MSG_CS_ActivityHeroRankOpen message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(proto.MSG_CS_ActivityHeroRankOpen))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_ActivityHeroRankOpen), message.GetType());
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// With no known fields, each incoming field is routed to extension data. Whatever the
		/// payload held is therefore kept and written back by the matching Write.
		/// </summary>
		private static proto.MSG_CS_ActivityHeroRankOpen Read(proto.MSG_CS_ActivityHeroRankOpen message, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (message == null)
				{
					proto.MSG_CS_ActivityHeroRankOpen created = new proto.MSG_CS_ActivityHeroRankOpen();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				reader.AppendExtensionData(message);
			}
			// A zero-length payload still yields a new empty message rather than null.
			if (message == null)
			{
				proto.MSG_CS_ActivityHeroRankOpen created = new proto.MSG_CS_ActivityHeroRankOpen();
				global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				message = created;
			}
			return message;
		}

		/// <summary>
		/// No known fields: only extension data stored by a previous Read is written.
		/// </summary>
		private static void Write(proto.MSG_CS_ActivityKinglyOrderAutoAward message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(proto.MSG_CS_ActivityKinglyOrderAutoAward))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_ActivityKinglyOrderAutoAward), message.GetType());
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Every field that arrives is stored as extension data; an empty payload returns a new
		/// empty message.
		/// </summary>
		private static proto.MSG_CS_ActivityKinglyOrderAutoAward Read(proto.MSG_CS_ActivityKinglyOrderAutoAward message, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (message == null)
				{
					proto.MSG_CS_ActivityKinglyOrderAutoAward created = new proto.MSG_CS_ActivityKinglyOrderAutoAward();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				reader.AppendExtensionData(message);
			}
			if (message == null)
			{
				proto.MSG_CS_ActivityKinglyOrderAutoAward created = new proto.MSG_CS_ActivityKinglyOrderAutoAward();
				global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				message = created;
			}
			return message;
		}

		/// <summary>
		/// Emits nothing but stored extension data, since this message defines no fields of its
		/// own.
		/// </summary>
		private static void Write(proto.MSG_CS_ActivityKinglyOrderUpgradeAward message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(proto.MSG_CS_ActivityKinglyOrderUpgradeAward))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_ActivityKinglyOrderUpgradeAward), message.GetType());
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Creates the message on the first field if needed and keeps each field as extension data.
		/// </summary>
		private static proto.MSG_CS_ActivityKinglyOrderUpgradeAward Read(proto.MSG_CS_ActivityKinglyOrderUpgradeAward message, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (message == null)
				{
					proto.MSG_CS_ActivityKinglyOrderUpgradeAward created = new proto.MSG_CS_ActivityKinglyOrderUpgradeAward();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				reader.AppendExtensionData(message);
			}
			if (message == null)
			{
				proto.MSG_CS_ActivityKinglyOrderUpgradeAward created = new proto.MSG_CS_ActivityKinglyOrderUpgradeAward();
				global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				message = created;
			}
			return message;
		}

		/// <summary>
		/// The output is empty unless a previous Read stored unknown fields on this instance.
		/// </summary>
		private static void Write(proto.MSG_CS_ActivityLevelRankOpen message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(proto.MSG_CS_ActivityLevelRankOpen))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_ActivityLevelRankOpen), message.GetType());
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// All fields are routed to extension data; the trailing null check covers the zero-field
		/// case.
		/// </summary>
		private static proto.MSG_CS_ActivityLevelRankOpen Read(proto.MSG_CS_ActivityLevelRankOpen message, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (message == null)
				{
					proto.MSG_CS_ActivityLevelRankOpen created = new proto.MSG_CS_ActivityLevelRankOpen();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				reader.AppendExtensionData(message);
			}
			if (message == null)
			{
				proto.MSG_CS_ActivityLevelRankOpen created = new proto.MSG_CS_ActivityLevelRankOpen();
				global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				message = created;
			}
			return message;
		}

		/// <summary>
		/// Writes id as field 1 when idSpecified is true; an id of 300 needs two varint bytes,
		/// giving 0x08 0xAC 0x02.
		/// </summary>
		private static void Write(proto.MSG_CS_ActivityResetRuntimes message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(proto.MSG_CS_ActivityResetRuntimes))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_ActivityResetRuntimes), message.GetType());
			}
			if (message.idSpecified)
			{
				int tempProtoValue = message.id;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(tempProtoValue, writer);
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Field 1 fills id and sets idSpecified; any other field number goes to extension data.
		/// </summary>
		private static proto.MSG_CS_ActivityResetRuntimes Read(proto.MSG_CS_ActivityResetRuntimes message, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (message == null)
					{
						proto.MSG_CS_ActivityResetRuntimes created = new proto.MSG_CS_ActivityResetRuntimes();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					reader.AppendExtensionData(message);
				}
				else
				{
					if (message == null)
					{
						proto.MSG_CS_ActivityResetRuntimes created = new proto.MSG_CS_ActivityResetRuntimes();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					message.id = reader.ReadInt32();
					// Without this flag the id just read would be skipped by the next Write.
					message.idSpecified = true;
				}
			}
			if (message == null)
			{
				proto.MSG_CS_ActivityResetRuntimes created = new proto.MSG_CS_ActivityResetRuntimes();
				global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				message = created;
			}
			return message;
		}

		/// <summary>
		/// Writes award_index as field 1 when set; an index of 3 produces 0x08 0x03.
		/// </summary>
		private static void Write(proto.MSG_CS_ActivityTaskAward message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(proto.MSG_CS_ActivityTaskAward))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_ActivityTaskAward), message.GetType());
			}
			if (message.award_indexSpecified)
			{
				int tempProtoValue = message.award_index;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(tempProtoValue, writer);
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Field 1 becomes award_index with its Specified flag, and other field numbers are kept as
		/// extension data.
		/// </summary>
		private static proto.MSG_CS_ActivityTaskAward Read(proto.MSG_CS_ActivityTaskAward message, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (message == null)
					{
						proto.MSG_CS_ActivityTaskAward created = new proto.MSG_CS_ActivityTaskAward();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					reader.AppendExtensionData(message);
				}
				else
				{
					if (message == null)
					{
						proto.MSG_CS_ActivityTaskAward created = new proto.MSG_CS_ActivityTaskAward();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					message.award_index = reader.ReadInt32();
					message.award_indexSpecified = true;
				}
			}
			if (message == null)
			{
				proto.MSG_CS_ActivityTaskAward created = new proto.MSG_CS_ActivityTaskAward();
				global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				message = created;
			}
			return message;
		}

		/// <summary>
		/// Carries no known fields, so only stored extension data is written.
		/// </summary>
		private static void Write(proto.MSG_CS_ActivityTaskOpen message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(proto.MSG_CS_ActivityTaskOpen))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_ActivityTaskOpen), message.GetType());
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Each field read is stored as extension data on a lazily created message.
		/// </summary>
		private static proto.MSG_CS_ActivityTaskOpen Read(proto.MSG_CS_ActivityTaskOpen message, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (message == null)
				{
					proto.MSG_CS_ActivityTaskOpen created = new proto.MSG_CS_ActivityTaskOpen();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				reader.AppendExtensionData(message);
			}
			if (message == null)
			{
				proto.MSG_CS_ActivityTaskOpen created = new proto.MSG_CS_ActivityTaskOpen();
				global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				message = created;
			}
			return message;
		}

		/// <summary>
		/// Writes only stored extension data; the message defines no fields.
		/// </summary>
		private static void Write(proto.MSG_CS_ALLGuild message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(proto.MSG_CS_ALLGuild))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_ALLGuild), message.GetType());
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Keeps every incoming field as extension data and never returns null.
		/// </summary>
		private static proto.MSG_CS_ALLGuild Read(proto.MSG_CS_ALLGuild message, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (message == null)
				{
					proto.MSG_CS_ALLGuild created = new proto.MSG_CS_ALLGuild();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				reader.AppendExtensionData(message);
			}
			if (message == null)
			{
				proto.MSG_CS_ALLGuild created = new proto.MSG_CS_ALLGuild();
				global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				message = created;
			}
			return message;
		}

		/// <summary>
		/// Writes fields in number order 1, 2, 3. With self_rank 10, rank 4 and no lineup, the
		/// bytes are 0x08 0x0A 0x10 0x04, where 0x10 is (2 &lt;&lt; 3) | 0.
		/// </summary>
		private static void Write(proto.MSG_CS_ArenaChallenge message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(proto.MSG_CS_ArenaChallenge))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_ArenaChallenge), message.GetType());
			}
			if (message.self_rankSpecified)
			{
				int tempProtoValue = message.self_rank;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(tempProtoValue, writer);
			}
			if (message.rankSpecified)
			{
				int tempProtoValue = message.rank;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(tempProtoValue, writer);
			}
			proto.LineUpInfo lineup_info = message.lineup_info;
			if (lineup_info != null)
			{
				// The lineup goes out as a length-delimited sub-message with header (3 << 3) | 2 =
				// 0x1A, written by the overload for its own type between the paired sub-item
				// calls.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(lineup_info, writer);
				Write(lineup_info, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Handles fields 1 and 2 as plain Int32 values and field 3 as a nested lineup; other field
		/// numbers go to extension data.
		/// </summary>
		private static proto.MSG_CS_ArenaChallenge Read(proto.MSG_CS_ArenaChallenge message, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
					if (message == null)
					{
						proto.MSG_CS_ArenaChallenge created = new proto.MSG_CS_ArenaChallenge();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					message.self_rank = reader.ReadInt32();
					message.self_rankSpecified = true;
					break;
				case 2:
					if (message == null)
					{
						proto.MSG_CS_ArenaChallenge created = new proto.MSG_CS_ArenaChallenge();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					message.rank = reader.ReadInt32();
					message.rankSpecified = true;
					break;
				case 3:
					if (message == null)
					{
						proto.MSG_CS_ArenaChallenge created = new proto.MSG_CS_ArenaChallenge();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					// Passing the existing lineup_info lets a repeated field 3 merge into it
					// instead of replacing it.
					proto.LineUpInfo lineUpInfo = message.lineup_info;
					SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					lineUpInfo = Read(lineUpInfo, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					// When the nested Read yields null, lineup_info keeps its previous value.
					if (lineUpInfo == null)
					{
						break;
					}
					message.lineup_info = lineUpInfo;
					break;
				// Unknown field numbers are preserved for the later Write instead of being
				// skipped.
				default:
					if (message == null)
					{
						proto.MSG_CS_ArenaChallenge created = new proto.MSG_CS_ArenaChallenge();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					reader.AppendExtensionData(message);
					break;
				}
			}
			if (message == null)
			{
				proto.MSG_CS_ArenaChallenge created = new proto.MSG_CS_ArenaChallenge();
				global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				message = created;
			}
			return message;
		}

		/// <summary>
		/// Writes is_query as field 1 when set; true gives 0x08 0x01, and an explicitly set false
		/// still gives 0x08 0x00.
		/// </summary>
		private static void Write(proto.MSG_CS_ArenaClearChallengeCoolDown message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(proto.MSG_CS_ArenaClearChallengeCoolDown))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_ArenaClearChallengeCoolDown), message.GetType());
			}
			if (message.is_querySpecified)
			{
				bool tempProtoValue = message.is_query;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteBoolean(tempProtoValue, writer);
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Field 1 is read as a Boolean and marked specified; every other field goes to extension
		/// data.
		/// </summary>
		private static proto.MSG_CS_ArenaClearChallengeCoolDown Read(proto.MSG_CS_ArenaClearChallengeCoolDown message, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (message == null)
					{
						proto.MSG_CS_ArenaClearChallengeCoolDown created = new proto.MSG_CS_ArenaClearChallengeCoolDown();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					reader.AppendExtensionData(message);
				}
				else
				{
					if (message == null)
					{
						proto.MSG_CS_ArenaClearChallengeCoolDown created = new proto.MSG_CS_ArenaClearChallengeCoolDown();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					// Any nonzero varint reads as true here.
					message.is_query = reader.ReadBoolean();
					message.is_querySpecified = true;
				}
			}
			if (message == null)
			{
				proto.MSG_CS_ArenaClearChallengeCoolDown created = new proto.MSG_CS_ArenaClearChallengeCoolDown();
				global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				message = created;
			}
			return message;
		}

		/// <summary>
		/// Writes is_refresh_challenge_list as field 1 only when its Specified flag is true, so an
		/// unset flag sends no bytes for the field.
		/// </summary>
		private static void Write(proto.MSG_CS_ArenaOpen message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(proto.MSG_CS_ArenaOpen))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_ArenaOpen), message.GetType());
			}
			if (message.is_refresh_challenge_listSpecified)
			{
				bool tempProtoValue = message.is_refresh_challenge_list;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteBoolean(tempProtoValue, writer);
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Reads field 1 as a Boolean with its Specified flag; any other field is kept as extension
		/// data.
		/// </summary>
		private static proto.MSG_CS_ArenaOpen Read(proto.MSG_CS_ArenaOpen message, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (message == null)
					{
						proto.MSG_CS_ArenaOpen created = new proto.MSG_CS_ArenaOpen();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					reader.AppendExtensionData(message);
				}
				else
				{
					if (message == null)
					{
						proto.MSG_CS_ArenaOpen created = new proto.MSG_CS_ArenaOpen();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					message.is_refresh_challenge_list = reader.ReadBoolean();
					message.is_refresh_challenge_listSpecified = true;
				}
			}
			if (message == null)
			{
				proto.MSG_CS_ArenaOpen created = new proto.MSG_CS_ArenaOpen();
				global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				message = created;
			}
			return message;
		}

		/// <summary>
		/// Writes id as field 1 when idSpecified is true, then any stored unknown fields.
		/// </summary>
		private static void Write(proto.MSG_CS_ArenaStoreBuy message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(proto.MSG_CS_ArenaStoreBuy))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_ArenaStoreBuy), message.GetType());
			}
			if (message.idSpecified)
			{
				int tempProtoValue = message.id;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(tempProtoValue, writer);
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Field 1 sets id and idSpecified; other fields are appended to extension data.
		/// </summary>
		private static proto.MSG_CS_ArenaStoreBuy Read(proto.MSG_CS_ArenaStoreBuy message, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (message == null)
					{
						proto.MSG_CS_ArenaStoreBuy created = new proto.MSG_CS_ArenaStoreBuy();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					reader.AppendExtensionData(message);
				}
				else
				{
					if (message == null)
					{
						proto.MSG_CS_ArenaStoreBuy created = new proto.MSG_CS_ArenaStoreBuy();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					message.id = reader.ReadInt32();
					message.idSpecified = true;
				}
			}
			if (message == null)
			{
				proto.MSG_CS_ArenaStoreBuy created = new proto.MSG_CS_ArenaStoreBuy();
				global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				message = created;
			}
			return message;
		}

		/// <summary>
		/// No known fields: the output is only stored extension data.
		/// </summary>
		private static void Write(proto.MSG_CS_ArenaStoreRefresh message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(proto.MSG_CS_ArenaStoreRefresh))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_ArenaStoreRefresh), message.GetType());
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Every incoming field becomes extension data, and an empty payload yields a new empty
		/// message.
		/// </summary>
		private static proto.MSG_CS_ArenaStoreRefresh Read(proto.MSG_CS_ArenaStoreRefresh message, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (message == null)
				{
					proto.MSG_CS_ArenaStoreRefresh created = new proto.MSG_CS_ArenaStoreRefresh();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					message = created;
				}
				reader.AppendExtensionData(message);
			}
			if (message == null)
			{
				proto.MSG_CS_ArenaStoreRefresh created = new proto.MSG_CS_ArenaStoreRefresh();
				global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				message = created;
			}
			return message;
		}

		/// <summary>
		/// Writes hero_pos_index as field 1 and revive_times as field 2, each only when set. With
		/// values 2 and 1 the bytes are 0x08 0x02 0x10 0x01.
		/// </summary>
		private static void Write(proto.MSG_CS_BattleRevive message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(proto.MSG_CS_BattleRevive))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_BattleRevive), message.GetType());
			}
			if (message.hero_pos_indexSpecified)
			{
				int tempProtoValue = message.hero_pos_index;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(tempProtoValue, writer);
			}
			if (message.revive_timesSpecified)
			{
				int tempProtoValue = message.revive_times;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(tempProtoValue, writer);
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// A switch on the field number fills the two Int32 fields with their Specified flags; the
		/// default branch keeps other fields as extension data.
		/// </summary>
		private static proto.MSG_CS_BattleRevive Read(proto.MSG_CS_BattleRevive message, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
					if (message == null)
					{
						proto.MSG_CS_BattleRevive created = new proto.MSG_CS_BattleRevive();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					message.hero_pos_index = reader.ReadInt32();
					message.hero_pos_indexSpecified = true;
					break;
				case 2:
					if (message == null)
					{
						proto.MSG_CS_BattleRevive created = new proto.MSG_CS_BattleRevive();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					message.revive_times = reader.ReadInt32();
					message.revive_timesSpecified = true;
					break;
				default:
					if (message == null)
					{
						proto.MSG_CS_BattleRevive created = new proto.MSG_CS_BattleRevive();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					reader.AppendExtensionData(message);
					break;
				}
			}
			// Returns a new empty message when the payload contained no fields.
			if (message == null)
			{
				proto.MSG_CS_BattleRevive created = new proto.MSG_CS_BattleRevive();
				global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				message = created;
			}
			return message;
		}

		/// <summary>
		/// Writes day as field 1 when it is set, then any stored unknown fields.
		/// </summary>
		private static void Write(proto.MSG_CS_BuyBeginnerItem message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(proto.MSG_CS_BuyBeginnerItem))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_BuyBeginnerItem), message.GetType());
			}
			// A day that was never set is left out of the output, so a reader sees it as
			// unspecified rather than as 0.
			if (message.daySpecified)
			{
				int tempProtoValue = message.day;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(tempProtoValue, writer);
			}
			// Re-emits unknown fields kept from an earlier Read after the known field.
			ProtoWriter.AppendExtensionData(message, writer);
		}
	}
}
