/*
 * Converts several server-to-client message types between objects and the protobuf wire format, as
 * part of a Serializer partial class built on protobuf-net's TypeModel. Each Write method checks
 * the exact runtime type, emits only fields whose Specified flag is set, and recurses into nested
 * messages through length-prefixed sub-items. Each Write ends by appending stored unknown fields.
 * Each Read method loops over field headers until the reader reports none left, creating the
 * target object on demand and routing unrecognised field numbers into extension data so a later
 * Write can emit them again. Nested types are handled by overloads of Read and Write chosen by
 * parameter type, such as the RankInfo entries inside MSG_SC_RankSynRankInfo.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace DorneLix
{
	public sealed partial class Serializer : TypeModel
	{
		/// <summary>
		/// Decodes MSG_SC_RankList: field 1 is rank_id, 2 is the query_type enum, 3 holds repeated
		/// RankInfo entries, 4 is my_rank and 5 is score as a 64-bit integer. A null instance means
		/// no object exists yet. One is created at the first field, or at the end if the stream
		/// held no fields, so the result is never null.
		/// </summary>
		private static global::proto.MSG_SC_RankList Read(global::proto.MSG_SC_RankList instance, ProtoReader source)
		{
			// Holds the decoded enum across loop passes. An unknown wire number reaches
			// ThrowEnumException, which raises an error in protobuf-net, so no leftover value from
			// an earlier pass is stored for a bad field.
			global::proto.RankQueryType value = default;
			int fieldNumber;
			// ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the
			// loop. Each positive value is a field number whose payload the matching branch below
			// must consume.
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber == 1)
				{
					if (instance == null)
					{
						global::proto.MSG_SC_RankList prot = new global::proto.MSG_SC_RankList();
						// NoteObject registers the new object with the reader before any payload
						// is read, so protobuf-net's reference tracking can resolve later
						// references to it.
						ProtoReader.NoteObject(prot, source);
						instance = prot;
					}
					int raw = source.ReadInt32();
					instance.rank_id = raw;
					instance.rank_idSpecified = true;
				}
				else if (fieldNumber == 2)
				{
					if (instance == null)
					{
						global::proto.MSG_SC_RankList prot2 = new global::proto.MSG_SC_RankList();
						ProtoReader.NoteObject(prot2, source);
						instance = prot2;
					}
					int num5 = source.ReadInt32();
					// Wire value 0 maps to Type_World and 1 maps to Type_Friend. Any other number,
					// such as 2, is rejected rather than stored.
					switch (num5)
					{
						case 0:
							value = global::proto.RankQueryType.Type_World;
							break;
						case 1:
							value = global::proto.RankQueryType.Type_Friend;
							break;
						default:
							source.ThrowEnumException(typeof(global::proto.RankQueryType), num5);
							break;
					}
					instance.query_type = value;
					instance.query_typeSpecified = true;
				}
				else if (fieldNumber == 3)
				{
					if (instance == null)
					{
						global::proto.MSG_SC_RankList prot3 = new global::proto.MSG_SC_RankList();
						ProtoReader.NoteObject(prot3, source);
						instance = prot3;
					}
					List<global::proto.RankInfo> obj = instance.rank_list;
					if (obj == null)
					{
						obj = new List<global::proto.RankInfo>();
					}
					// Remembers field 3 so the loop keeps consuming consecutive entries with that
					// number. TryReadFieldHeader only advances when the next header matches;
					// otherwise it leaves the header for the outer loop.
					int fieldNumber2 = source.FieldNumber;
					do
					{
						List<global::proto.RankInfo> obj2 = obj;
						// Each entry is a length-prefixed sub-message. StartSubItem limits reading
						// to that length, and EndSubItem checks the length was fully consumed
						// before the next entry.
						SubItemToken token = ProtoReader.StartSubItem(source);
						global::proto.RankInfo value2 = Read((global::proto.RankInfo)null, source);
						ProtoReader.EndSubItem(token, source);
						obj2.Add(value2);
					}
					while (source.TryReadFieldHeader(fieldNumber2));
				}
				else if (fieldNumber == 4)
				{
					if (instance == null)
					{
						global::proto.MSG_SC_RankList prot4 = new global::proto.MSG_SC_RankList();
						ProtoReader.NoteObject(prot4, source);
						instance = prot4;
					}
					int num6 = source.ReadInt32();
					instance.my_rank = num6;
					instance.my_rankSpecified = true;
				}
				else
				{
					// Field 5 is handled after this check. Every other unmatched number, for
					// example 6, is kept as extension data instead of being dropped.
					if (fieldNumber != 5)
					{
						if (instance == null)
						{
							global::proto.MSG_SC_RankList prot5 = new global::proto.MSG_SC_RankList();
							ProtoReader.NoteObject(prot5, source);
							instance = prot5;
						}
						// AppendExtensionData consumes the unknown field's payload and stores its
						// raw bytes on the instance, leaving the reader at the next header.
						source.AppendExtensionData(instance);
						continue;
					}
					if (instance == null)
					{
						global::proto.MSG_SC_RankList prot6 = new global::proto.MSG_SC_RankList();
						ProtoReader.NoteObject(prot6, source);
						instance = prot6;
					}
					// score is read as a signed 64-bit varint, unlike the 32-bit rank fields.
					long value3 = source.ReadInt64();
					instance.score = value3;
					instance.scoreSpecified = true;
				}
			}
			// An empty payload yields a default object rather than null, so callers get a non-null
			// result.
			if (instance == null)
			{
				global::proto.MSG_SC_RankList prot7 = new global::proto.MSG_SC_RankList();
				ProtoReader.NoteObject(prot7, source);
				instance = prot7;
			}
			return instance;
		}

		/// <summary>
		/// Encodes MSG_SC_RankSynRankInfo as repeated field 1, with one length-prefixed RankInfo
		/// entry per list element in list order. A null list writes nothing for the field.
		/// </summary>
		private static void Write(global::proto.MSG_SC_RankSynRankInfo instance, ProtoWriter dest)
		{
			// Only the exact type is accepted. A subclass instance is rejected by
			// ThrowUnexpectedSubtype rather than written as its base type.
			if (instance.GetType() != typeof(global::proto.MSG_SC_RankSynRankInfo))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_RankSynRankInfo), instance.GetType());
			}
			List<global::proto.MSG_SC_RankSynRankInfo.RankInfo> info_list = instance.info_list;
			if (info_list != null)
			{
				List<global::proto.MSG_SC_RankSynRankInfo.RankInfo>.Enumerator enumerator = info_list.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						global::proto.MSG_SC_RankSynRankInfo.RankInfo current = enumerator.Current;
						// WireType.String marks a length-delimited payload. For field 1 the tag
						// byte is (1 << 3) | 2 = 0x0A.
						ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
						// StartSubItem reserves room for the length prefix and EndSubItem fills it
						// in once the nested Write has finished, so these three calls must stay in
						// this order.
						SubItemToken token = ProtoWriter.StartSubItem(current, dest);
						Write(current, dest);
						ProtoWriter.EndSubItem(token, dest);
					}
				}
				finally
				{
					enumerator.Dispose();
				}
			}
			// Extension data captured by Read is written last, after all known fields, so unknown
			// fields survive a read-then-write round trip.
			ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Decodes MSG_SC_RankSynRankInfo, whose only known field is the repeated RankInfo list.
		/// Every other field number becomes extension data.
		/// </summary>
		private static global::proto.MSG_SC_RankSynRankInfo Read(global::proto.MSG_SC_RankSynRankInfo instance, ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber == 1)
				{
					if (instance == null)
					{
						global::proto.MSG_SC_RankSynRankInfo prot = new global::proto.MSG_SC_RankSynRankInfo();
						ProtoReader.NoteObject(prot, source);
						instance = prot;
					}
					List<global::proto.MSG_SC_RankSynRankInfo.RankInfo> obj = instance.info_list;
					if (obj == null)
					{
						obj = new List<global::proto.MSG_SC_RankSynRankInfo.RankInfo>();
					}
					int fieldNumber2 = source.FieldNumber;
					do
					{
						List<global::proto.MSG_SC_RankSynRankInfo.RankInfo> obj2 = obj;
						SubItemToken token = ProtoReader.StartSubItem(source);
						global::proto.MSG_SC_RankSynRankInfo.RankInfo value = Read((global::proto.MSG_SC_RankSynRankInfo.RankInfo)null, source);
						ProtoReader.EndSubItem(token, source);
						obj2.Add(value);
					}
					while (source.TryReadFieldHeader(fieldNumber2));
					// continue skips the unknown-field handling below, since field 1 has been
					// fully consumed.
					continue;
				}
				if (instance == null)
				{
					global::proto.MSG_SC_RankSynRankInfo prot2 = new global::proto.MSG_SC_RankSynRankInfo();
					ProtoReader.NoteObject(prot2, source);
					instance = prot2;
				}
				// Any field number other than 1 ends here, and its payload is stored as extension
				// data.
				source.AppendExtensionData(instance);
			}
			if (instance == null)
			{
				global::proto.MSG_SC_RankSynRankInfo prot3 = new global::proto.MSG_SC_RankSynRankInfo();
				ProtoReader.NoteObject(prot3, source);
				instance = prot3;
			}
			return instance;
		}

		/// <summary>
		/// Writes the nested RankInfo with rank_id as field 1 and rank as field 2, both as int32
		/// varints. Each is written only when its Specified flag is set, so an unset value and an
		/// explicit 0 stay distinguishable.
		/// </summary>
		private static void Write(global::proto.MSG_SC_RankSynRankInfo.RankInfo instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(global::proto.MSG_SC_RankSynRankInfo.RankInfo))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_RankSynRankInfo.RankInfo), instance.GetType());
			}
			if (instance.rank_idSpecified)
			{
				int rank_id = instance.rank_id;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(rank_id, dest);
			}
			if (instance.rankSpecified)
			{
				int rank = instance.rank;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(rank, dest);
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Mirrors the writer above: fields 1 and 2 set the value and mark it Specified. If the
		/// same field appears twice, the later value overwrites the earlier one.
		/// </summary>
		private static global::proto.MSG_SC_RankSynRankInfo.RankInfo Read(global::proto.MSG_SC_RankSynRankInfo.RankInfo instance, ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber == 1)
				{
					if (instance == null)
					{
						global::proto.MSG_SC_RankSynRankInfo.RankInfo prot = new global::proto.MSG_SC_RankSynRankInfo.RankInfo();
						ProtoReader.NoteObject(prot, source);
						instance = prot;
					}
					int num = source.ReadInt32();
					instance.rank_id = num;
					instance.rank_idSpecified = true;
				}
				else if (fieldNumber == 2)
				{
					if (instance == null)
					{
						global::proto.MSG_SC_RankSynRankInfo.RankInfo prot2 = new global::proto.MSG_SC_RankSynRankInfo.RankInfo();
						ProtoReader.NoteObject(prot2, source);
						instance = prot2;
					}
					int num2 = source.ReadInt32();
					instance.rank = num2;
					instance.rankSpecified = true;
				}
				else
				{
					if (instance == null)
					{
						global::proto.MSG_SC_RankSynRankInfo.RankInfo prot3 = new global::proto.MSG_SC_RankSynRankInfo.RankInfo();
						ProtoReader.NoteObject(prot3, source);
						instance = prot3;
					}
					source.AppendExtensionData(instance);
				}
			}
			if (instance == null)
			{
				global::proto.MSG_SC_RankSynRankInfo.RankInfo prot4 = new global::proto.MSG_SC_RankSynRankInfo.RankInfo();
				ProtoReader.NoteObject(prot4, source);
				instance = prot4;
			}
			return instance;
		}

		/// <summary>
		/// Encodes MSG_SC_RedPacketGet: ret goes out as field 1, mapped through an explicit
		/// enum-to-number table, followed by each recv_users entry as field 2.
		/// </summary>
		private static void Write(global::proto.MSG_SC_RedPacketGet instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(global::proto.MSG_SC_RedPacketGet))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_RedPacketGet), instance.GetType());
			}
			if (instance.retSpecified)
			{
				global::proto.ErrorCode ret = instance.ret;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				// The table fixes the wire numbers independently of the C# enum values:
				// ERROR_CODE_NONE goes out as -1 and the rest as 0 through 10. Keep it in step
				// with the table in Read.
				switch (ret)
				{
					case global::proto.ErrorCode.ERROR_CODE_NONE:
						// A negative int32 is sign-extended on the wire, so -1 takes ten varint
						// bytes rather than one.
						ProtoWriter.WriteInt32(-1, dest);
						break;
					case global::proto.ErrorCode.ERROR_CODE_SUCCESS:
						ProtoWriter.WriteInt32(0, dest);
						break;
					case global::proto.ErrorCode.ERROR_NOT_ONLINE:
						ProtoWriter.WriteInt32(1, dest);
						break;
					case global::proto.ErrorCode.ERROR_RED_PACKET_NO_ITEM:
						ProtoWriter.WriteInt32(2, dest);
						break;
					case global::proto.ErrorCode.ERROR_RED_PACKET_NOT_EXIST:
						ProtoWriter.WriteInt32(3, dest);
						break;
					case global::proto.ErrorCode.ERROR_RED_PACKET_NO_GET_TIME:
						ProtoWriter.WriteInt32(4, dest);
						break;
					case global::proto.ErrorCode.ERROR_RED_PACKET_FULL:
						ProtoWriter.WriteInt32(5, dest);
						break;
					case global::proto.ErrorCode.ERROR_RED_PACKET_NOT_PERMIT:
						ProtoWriter.WriteInt32(6, dest);
						break;
					case global::proto.ErrorCode.ERROR_RED_PACKET_ONLY_FRIEND:
						ProtoWriter.WriteInt32(7, dest);
						break;
					case global::proto.ErrorCode.ERROR_RED_PACKET_REPEAT_REQUEST:
						ProtoWriter.WriteInt32(8, dest);
						break;
					case global::proto.ErrorCode.ERROR_RED_PACKET_INFO_NO_INIT:
						ProtoWriter.WriteInt32(9, dest);
						break;
					case global::proto.ErrorCode.ERROR_RED_PACKET_IS_REDEEM:
						ProtoWriter.WriteInt32(10, dest);
						break;
					// An enum value outside the table, such as one cast from an arbitrary integer,
					// is rejected instead of being written with an unmapped number.
					default:
						ProtoWriter.ThrowEnumException(dest, ret);
						break;
				}
			}
			List<global::proto.RandomRedPacketRecvInfo> recv_users = instance.recv_users;
			if (recv_users != null)
			{
				List<global::proto.RandomRedPacketRecvInfo>.Enumerator enumerator = recv_users.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						global::proto.RandomRedPacketRecvInfo current = enumerator.Current;
						ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
						SubItemToken token = ProtoWriter.StartSubItem(current, dest);
						Write(current, dest);
						ProtoWriter.EndSubItem(token, dest);
					}
				}
				finally
				{
					enumerator.Dispose();
				}
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Decodes MSG_SC_RedPacketGet. Field 1 is converted back through the reverse of the
		/// writer's table, and field 2 reads RandomRedPacketRecvInfo entries.
		/// </summary>
		private static global::proto.MSG_SC_RedPacketGet Read(global::proto.MSG_SC_RedPacketGet instance, ProtoReader source)
		{
			global::proto.ErrorCode value = default;
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber == 1)
				{
					if (instance == null)
					{
						global::proto.MSG_SC_RedPacketGet prot = new global::proto.MSG_SC_RedPacketGet();
						ProtoReader.NoteObject(prot, source);
						instance = prot;
					}
					int num5 = source.ReadInt32();
					// Reverse of the writer's table: for example, wire value 10 becomes
					// ERROR_RED_PACKET_IS_REDEEM and -1 becomes ERROR_CODE_NONE. Values such as 11
					// or -2 reach ThrowEnumException.
					switch (num5)
					{
						case -1:
							value = global::proto.ErrorCode.ERROR_CODE_NONE;
							break;
						case 0:
							value = global::proto.ErrorCode.ERROR_CODE_SUCCESS;
							break;
						case 1:
							value = global::proto.ErrorCode.ERROR_NOT_ONLINE;
							break;
						case 2:
							value = global::proto.ErrorCode.ERROR_RED_PACKET_NO_ITEM;
							break;
						case 3:
							value = global::proto.ErrorCode.ERROR_RED_PACKET_NOT_EXIST;
							break;
						case 4:
							value = global::proto.ErrorCode.ERROR_RED_PACKET_NO_GET_TIME;
							break;
						case 5:
							value = global::proto.ErrorCode.ERROR_RED_PACKET_FULL;
							break;
						case 6:
							value = global::proto.ErrorCode.ERROR_RED_PACKET_NOT_PERMIT;
							break;
						case 7:
							value = global::proto.ErrorCode.ERROR_RED_PACKET_ONLY_FRIEND;
							break;
						case 8:
							value = global::proto.ErrorCode.ERROR_RED_PACKET_REPEAT_REQUEST;
							break;
						case 9:
							value = global::proto.ErrorCode.ERROR_RED_PACKET_INFO_NO_INIT;
							break;
						case 10:
							value = global::proto.ErrorCode.ERROR_RED_PACKET_IS_REDEEM;
							break;
						default:
							source.ThrowEnumException(typeof(global::proto.ErrorCode), num5);
							break;
					}
					instance.ret = value;
					instance.retSpecified = true;
					// continue bypasses the field-2 and unknown-field branches once ret is stored.
					continue;
				}
				if (fieldNumber == 2)
				{
					if (instance == null)
					{
						global::proto.MSG_SC_RedPacketGet prot2 = new global::proto.MSG_SC_RedPacketGet();
						ProtoReader.NoteObject(prot2, source);
						instance = prot2;
					}
					List<global::proto.RandomRedPacketRecvInfo> obj = instance.recv_users;
					if (obj == null)
					{
						obj = new List<global::proto.RandomRedPacketRecvInfo>();
					}
					// Consecutive field-2 headers are read in one pass. A field-2 entry that comes
					// after an unrelated field enters this branch again later.
					int fieldNumber2 = source.FieldNumber;
					do
					{
						List<global::proto.RandomRedPacketRecvInfo> obj2 = obj;
						SubItemToken token = ProtoReader.StartSubItem(source);
						global::proto.RandomRedPacketRecvInfo value2 = Read((global::proto.RandomRedPacketRecvInfo)null, source);
						ProtoReader.EndSubItem(token, source);
						obj2.Add(value2);
					}
					while (source.TryReadFieldHeader(fieldNumber2));
				}
				else
				{
					if (instance == null)
					{
						global::proto.MSG_SC_RedPacketGet prot3 = new global::proto.MSG_SC_RedPacketGet();
						ProtoReader.NoteObject(prot3, source);
						instance = prot3;
					}
					source.AppendExtensionData(instance);
				}
			}
			if (instance == null)
			{
				global::proto.MSG_SC_RedPacketGet prot4 = new global::proto.MSG_SC_RedPacketGet();
				ProtoReader.NoteObject(prot4, source);
				instance = prot4;
			}
			return instance;
		}

		/// <summary>
		/// Encodes MSG_SC_RedPacketInfo in field order 1 to 10. version and max_redpackets are
		/// uint32, is_full and the two finish flags are booleans, the four pit and pvp ids are
		/// uint64, and guids is repeated field 3.
		/// </summary>
		private static void Write(global::proto.MSG_SC_RedPacketInfo instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(global::proto.MSG_SC_RedPacketInfo))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_RedPacketInfo), instance.GetType());
			}
			if (instance.versionSpecified)
			{
				uint version = instance.version;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(version, dest);
			}
			if (instance.is_fullSpecified)
			{
				bool is_full = instance.is_full;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(is_full, dest);
			}
			List<ulong> guids = instance.guids;
			if (guids != null)
			{
				List<ulong>.Enumerator enumerator = guids.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						ulong current = enumerator.Current;
						// guids are written unpacked, one header per element, so three ids produce
						// three field-3 headers. Read also accepts the packed form.
						ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
						ProtoWriter.WriteUInt64(current, dest);
					}
				}
				finally
				{
					enumerator.Dispose();
				}
			}
			if (instance.max_redpacketsSpecified)
			{
				uint max_redpackets = instance.max_redpackets;
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(max_redpackets, dest);
			}
			if (instance.pit_guidSpecified)
			{
				ulong pit_guid = instance.pit_guid;
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoWriter.WriteUInt64(pit_guid, dest);
			}
			if (instance.pit_sender_guidSpecified)
			{
				ulong pit_sender_guid = instance.pit_sender_guid;
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
				ProtoWriter.WriteUInt64(pit_sender_guid, dest);
			}
			if (instance.pvp_guidSpecified)
			{
				ulong pvp_guid = instance.pvp_guid;
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
				ProtoWriter.WriteUInt64(pvp_guid, dest);
			}
			if (instance.pvp_sender_guidSpecified)
			{
				ulong pvp_sender_guid = instance.pvp_sender_guid;
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
				ProtoWriter.WriteUInt64(pvp_sender_guid, dest);
			}
			if (instance.pit_is_finishSpecified)
			{
				bool pit_is_finish = instance.pit_is_finish;
				ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(pit_is_finish, dest);
			}
			if (instance.pvp_is_finishSpecified)
			{
				bool pvp_is_finish = instance.pvp_is_finish;
				ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(pvp_is_finish, dest);
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Decodes MSG_SC_RedPacketInfo. Fields 1 through 10 mirror the writer, and field 3 is
		/// accepted in both packed and unpacked encodings.
		/// </summary>
		private static global::proto.MSG_SC_RedPacketInfo Read(global::proto.MSG_SC_RedPacketInfo instance, ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber == 1)
				{
					if (instance == null)
					{
						global::proto.MSG_SC_RedPacketInfo prot = new global::proto.MSG_SC_RedPacketInfo();
						ProtoReader.NoteObject(prot, source);
						instance = prot;
					}
					uint raw = source.ReadUInt32();
					instance.version = raw;
					instance.versionSpecified = true;
				}
				else if (fieldNumber == 2)
				{
					if (instance == null)
					{
						global::proto.MSG_SC_RedPacketInfo prot2 = new global::proto.MSG_SC_RedPacketInfo();
						ProtoReader.NoteObject(prot2, source);
						instance = prot2;
					}
					bool raw2 = source.ReadBoolean();
					instance.is_full = raw2;
					instance.is_fullSpecified = true;
				}
				else if (fieldNumber == 3)
				{
					if (instance == null)
					{
						global::proto.MSG_SC_RedPacketInfo prot3 = new global::proto.MSG_SC_RedPacketInfo();
						ProtoReader.NoteObject(prot3, source);
						instance = prot3;
					}
					List<ulong> obj = instance.guids;
					if (obj == null)
					{
						obj = new List<ulong>();
					}
					// The wire type decides the layout. A varint header carries one id, and
					// repeated headers are gathered by the do/while loop, while WireType.String
					// means a packed block of varints.
					if (source.WireType != WireType.String)
					{
						int fieldNumber2 = source.FieldNumber;
						do
						{
							// The header for each unpacked element has already been read, so
							// ReadUInt64 reads just the varint.
							obj.Add(source.ReadUInt64());
						}
						while (source.TryReadFieldHeader(fieldNumber2));
					}
					else
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						// HasSubValue keeps returning true until the packed block's length is used
						// up. For example, a block of bytes 05 AC 02 gives two ids, 5 and 300.
						while (ProtoReader.HasSubValue(WireType.Variant, source))
						{
							ulong item = source.ReadUInt64();
							obj.Add(item);
						}
						ProtoReader.EndSubItem(token, source);
					}
				}
				else if (fieldNumber == 4)
				{
					if (instance == null)
					{
						global::proto.MSG_SC_RedPacketInfo prot4 = new global::proto.MSG_SC_RedPacketInfo();
						ProtoReader.NoteObject(prot4, source);
						instance = prot4;
					}
					uint raw3 = source.ReadUInt32();
					instance.max_redpackets = raw3;
					instance.max_redpacketsSpecified = true;
				}
				else if (fieldNumber == 5)
				{
					if (instance == null)
					{
						global::proto.MSG_SC_RedPacketInfo prot5 = new global::proto.MSG_SC_RedPacketInfo();
						ProtoReader.NoteObject(prot5, source);
						instance = prot5;
					}
					ulong raw4 = source.ReadUInt64();
					instance.pit_guid = raw4;
					instance.pit_guidSpecified = true;
				}
				else if (fieldNumber == 6)
				{
					if (instance == null)
					{
						global::proto.MSG_SC_RedPacketInfo prot6 = new global::proto.MSG_SC_RedPacketInfo();
						ProtoReader.NoteObject(prot6, source);
						instance = prot6;
					}
					ulong raw5 = source.ReadUInt64();
					instance.pit_sender_guid = raw5;
					instance.pit_sender_guidSpecified = true;
				}
				else if (fieldNumber == 7)
				{
					if (instance == null)
					{
						global::proto.MSG_SC_RedPacketInfo prot7 = new global::proto.MSG_SC_RedPacketInfo();
						ProtoReader.NoteObject(prot7, source);
						instance = prot7;
					}
					ulong raw6 = source.ReadUInt64();
					instance.pvp_guid = raw6;
					instance.pvp_guidSpecified = true;
				}
				else if (fieldNumber == 8)
				{
					if (instance == null)
					{
						global::proto.MSG_SC_RedPacketInfo prot8 = new global::proto.MSG_SC_RedPacketInfo();
						ProtoReader.NoteObject(prot8, source);
						instance = prot8;
					}
					ulong raw7 = source.ReadUInt64();
					instance.pvp_sender_guid = raw7;
					instance.pvp_sender_guidSpecified = true;
				}
				else if (fieldNumber == 9)
				{
					if (instance == null)
					{
						global::proto.MSG_SC_RedPacketInfo prot9 = new global::proto.MSG_SC_RedPacketInfo();
						ProtoReader.NoteObject(prot9, source);
						instance = prot9;
					}
					bool raw8 = source.ReadBoolean();
					instance.pit_is_finish = raw8;
					instance.pit_is_finishSpecified = true;
				}
				else
				{
					// Field 10 is checked inside the final else. Any other number goes to
					// extension data, and continue skips the pvp_is_finish assignment.
					if (fieldNumber != 10)
					{
						if (instance == null)
						{
							global::proto.MSG_SC_RedPacketInfo prot10 = new global::proto.MSG_SC_RedPacketInfo();
							ProtoReader.NoteObject(prot10, source);
							instance = prot10;
						}
						source.AppendExtensionData(instance);
						continue;
					}
					if (instance == null)
					{
						global::proto.MSG_SC_RedPacketInfo prot11 = new global::proto.MSG_SC_RedPacketInfo();
						ProtoReader.NoteObject(prot11, source);
						instance = prot11;
					}
					bool raw9 = source.ReadBoolean();
					instance.pvp_is_finish = raw9;
					instance.pvp_is_finishSpecified = true;
				}
			}
			if (instance == null)
			{
				global::proto.MSG_SC_RedPacketInfo prot12 = new global::proto.MSG_SC_RedPacketInfo();
				ProtoReader.NoteObject(prot12, source);
				instance = prot12;
			}
			return instance;
		}

		/// <summary>
		/// Encodes MSG_SC_RedPacketInfoQuery: status as field 1 through a three-entry table,
		/// send_user_info as nested field 2 when it is not null, and each recv_users entry as field
		/// 3.
		/// </summary>
		private static void Write(global::proto.MSG_SC_RedPacketInfoQuery instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(global::proto.MSG_SC_RedPacketInfoQuery))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_RedPacketInfoQuery), instance.GetType());
			}
			if (instance.statusSpecified)
			{
				global::proto.RedPacketStatus status = instance.status;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				// Red_Packet_Status_Grab, Reward and Taked go out as 0, 1 and 2. Read uses the
				// reverse table and rejects any other number.
				switch (status)
				{
					case global::proto.RedPacketStatus.Red_Packet_Status_Grab:
						ProtoWriter.WriteInt32(0, dest);
						break;
					case global::proto.RedPacketStatus.Red_Packet_Status_Reward:
						ProtoWriter.WriteInt32(1, dest);
						break;
					case global::proto.RedPacketStatus.Red_Packet_Status_Taked:
						ProtoWriter.WriteInt32(2, dest);
						break;
					default:
						ProtoWriter.ThrowEnumException(dest, status);
						break;
				}
			}
			global::proto.BasicUserInfo send_user_info = instance.send_user_info;
			if (send_user_info != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				// The nested BasicUserInfo gets its own length prefix, which EndSubItem writes
				// once the nested Write has returned.
				SubItemToken token = ProtoWriter.StartSubItem(send_user_info, dest);
				Write(send_user_info, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			List<global::proto.RandomRedPacketRecvInfo> recv_users = instance.recv_users;
			if (recv_users != null)
			{
				List<global::proto.RandomRedPacketRecvInfo>.Enumerator enumerator = recv_users.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						global::proto.RandomRedPacketRecvInfo current = enumerator.Current;
						ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
						SubItemToken token2 = ProtoWriter.StartSubItem(current, dest);
						Write(current, dest);
						ProtoWriter.EndSubItem(token2, dest);
					}
				}
				finally
				{
					enumerator.Dispose();
				}
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Decodes MSG_SC_RedPacketInfoQuery. Unlike the list fields, field 2 hands the existing
		/// send_user_info to the nested Read instead of null.
		/// </summary>
		private static global::proto.MSG_SC_RedPacketInfoQuery Read(global::proto.MSG_SC_RedPacketInfoQuery instance, ProtoReader source)
		{
			global::proto.RedPacketStatus value = default;
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber == 1)
				{
					if (instance == null)
					{
						global::proto.MSG_SC_RedPacketInfoQuery prot = new global::proto.MSG_SC_RedPacketInfoQuery();
						ProtoReader.NoteObject(prot, source);
						instance = prot;
					}
					int num = source.ReadInt32();
					switch (num)
					{
						case 0:
							value = global::proto.RedPacketStatus.Red_Packet_Status_Grab;
							break;
						case 1:
							value = global::proto.RedPacketStatus.Red_Packet_Status_Reward;
							break;
						case 2:
							value = global::proto.RedPacketStatus.Red_Packet_Status_Taked;
							break;
						default:
							source.ThrowEnumException(typeof(global::proto.RedPacketStatus), num);
							break;
					}
					instance.status = value;
					instance.statusSpecified = true;
					continue;
				}
				if (fieldNumber == 2)
				{
					if (instance == null)
					{
						global::proto.MSG_SC_RedPacketInfoQuery prot2 = new global::proto.MSG_SC_RedPacketInfoQuery();
						ProtoReader.NoteObject(prot2, source);
						instance = prot2;
					}
					global::proto.BasicUserInfo send_user_info = instance.send_user_info;
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Passes the current send_user_info to the nested Read, so an object already
					// present is handed over for decoding rather than starting from null as the
					// list entries do.
					global::proto.BasicUserInfo value2 = Read(send_user_info, source);
					ProtoReader.EndSubItem(token, source);
					global::proto.BasicUserInfo basicUserInfo = value2;
					// The result is stored only when it is non-null, so a null return leaves the
					// earlier value in place.
					if (basicUserInfo != null)
					{
						instance.send_user_info = basicUserInfo;
					}
				}
				else if (fieldNumber == 3)
				{
					if (instance == null)
					{
						global::proto.MSG_SC_RedPacketInfoQuery prot3 = new global::proto.MSG_SC_RedPacketInfoQuery();
						ProtoReader.NoteObject(prot3, source);
						instance = prot3;
					}
					List<global::proto.RandomRedPacketRecvInfo> obj = instance.recv_users;
					if (obj == null)
					{
						obj = new List<global::proto.RandomRedPacketRecvInfo>();
					}
					int fieldNumber2 = source.FieldNumber;
					do
					{
						List<global::proto.RandomRedPacketRecvInfo> obj2 = obj;
						SubItemToken token2 = ProtoReader.StartSubItem(source);
						global::proto.RandomRedPacketRecvInfo value3 = Read((global::proto.RandomRedPacketRecvInfo)null, source);
						ProtoReader.EndSubItem(token2, source);
						obj2.Add(value3);
					}
					while (source.TryReadFieldHeader(fieldNumber2));
				}
				else
				{
					if (instance == null)
					{
						global::proto.MSG_SC_RedPacketInfoQuery prot4 = new global::proto.MSG_SC_RedPacketInfoQuery();
						ProtoReader.NoteObject(prot4, source);
						instance = prot4;
					}
					source.AppendExtensionData(instance);
				}
			}
			if (instance == null)
			{
				global::proto.MSG_SC_RedPacketInfoQuery prot5 = new global::proto.MSG_SC_RedPacketInfoQuery();
				ProtoReader.NoteObject(prot5, source);
				instance = prot5;
			}
			return instance;
		}

		/// <summary>
		/// Encodes MSG_SC_RefreshToken, whose single known field is type, an int32 varint in field
		/// 1 written only when typeSpecified is set. Unknown fields kept from an earlier read
		/// follow it.
		/// </summary>
		private static void Write(global::proto.MSG_SC_RefreshToken instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(global::proto.MSG_SC_RefreshToken))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_RefreshToken), instance.GetType());
			}
			if (instance.typeSpecified)
			{
				int type = instance.type;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(type, dest);
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}
	}
}
