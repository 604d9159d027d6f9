/*
 * Converts several server-to-client achievement messages to and from the protocol-buffer wire
 * format by calling protobuf-net's ProtoWriter and ProtoReader directly. Each Write method rejects
 * any object that is not exactly the expected type, writes every present field in ascending
 * field-number order, and then writes any unknown fields kept from an earlier read. Each Read
 * method loops over field headers until the current message or sub-item ends, creates its target
 * object only when it first needs one, and keeps fields it does not recognize as extension data.
 * Nested message lists are handed to other Write and Read overloads of this partial class, and the
 * result-code enum goes through an explicit value table. The field numbers and wire types in a
 * Write must match those in the paired Read, or one side cannot decode what the other produced.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace DorneLix
{
	public sealed partial class Serializer : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Writes only the body of one MSG_SC_AchieveInfo; nothing here writes an outer header or
		/// length, so the caller must already have opened the enclosing message or sub-item. A
		/// scalar is written only when its Specified flag is set, so an unset field takes no bytes
		/// and reads back as unset rather than as zero.
		/// </summary>
		private static void Write(proto.MSG_SC_AchieveInfo obj, ProtoWriter writer)
		{
			// The exact type comparison refuses a subclass instance instead of writing only its
			// base fields, which would lose data without any error.
			if (obj.GetType() != typeof (proto.MSG_SC_AchieveInfo))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (proto.MSG_SC_AchieveInfo), obj.GetType());
			}
			if (obj.versionSpecified)
			{
				uint version = obj.version;
				// Unsigned and boolean fields both use the varint wire type; a bool is written as
				// the varint 0 or 1.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt32(version, writer);
			}
			if (obj.is_fullSpecified)
			{
				bool isFull = obj.is_full;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteBoolean(isFull, writer);
			}
			// A null list writes nothing, and so does an empty list, so the reader cannot tell the
			// two apart: either way no field-3 entries reach it.
			List<proto.AchieveInfo> achieves = obj.achieves;
			if (achieves != null)
			{
				List<proto.AchieveInfo> achieveList = achieves;
				for (int i = 0, achieveCount = achieveList.Count; i < achieveCount; i++)
				{
					proto.AchieveInfo achieve = achieveList[i];
					// Each element gets its own field-3 header with the length-delimited wire
					// type; for example, two achievements produce two separate field-3 entries,
					// each wrapping one nested message.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
					// StartSubItem opens a length-prefixed region and returns a token, and
					// EndSubItem with that same token fills in the length after the nested Write
					// finishes, so the two calls must stay paired around exactly one nested write.
					SubItemToken achieveToken = global::ProtoBuf.ProtoWriter.StartSubItem(achieve, writer);
					Serializer.Write(achieve, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(achieveToken, writer);
				}
			}
			List<proto.AchieveAwardInfo> achieveAwards = obj.achieve_awards;
			if (achieveAwards != null)
			{
				List<proto.AchieveAwardInfo> awardList = achieveAwards;
				for (int i = 0, awardCount = awardList.Count; i < awardCount; i++)
				{
					proto.AchieveAwardInfo award = awardList[i];
					// Award entries follow the same pattern under field 4: one header and one
					// length-prefixed nested message per list item.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
					SubItemToken awardToken = global::ProtoBuf.ProtoWriter.StartSubItem(award, writer);
					Serializer.Write(award, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(awardToken, writer);
				}
			}
			if (obj.is_respect_fullSpecified)
			{
				bool isRespectFull = obj.is_respect_full;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteBoolean(isRespectFull, writer);
			}
			// Guids are written unpacked, with one field-6 varint header per value, so three guids
			// give three header and value pairs. The Read side accepts this form and also the
			// packed form.
			List<ulong> respectGuids = obj.respect_guids;
			if (respectGuids != null)
			{
				List<ulong> guidList = respectGuids;
				for (int i = 0, guidCount = guidList.Count; i < guidCount; i++)
				{
					ulong guid = guidList[i];
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
					global::ProtoBuf.ProtoWriter.WriteUInt64(guid, writer);
				}
			}
			if (obj.respect_total_timesSpecified)
			{
				uint respectTotalTimes = obj.respect_total_times;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt32(respectTotalTimes, writer);
			}
			if (obj.respected_timesSpecified)
			{
				uint respectedTimes = obj.respected_times;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt32(respectedTimes, writer);
			}
			if (obj.respected_total_timesSpecified)
			{
				uint respectedTotalTimes = obj.respected_total_times;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt32(respectedTotalTimes, writer);
			}
			if (obj.respected_award_flagSpecified)
			{
				bool respectedAwardFlag = obj.respected_award_flag;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteBoolean(respectedAwardFlag, writer);
			}
			if (obj.praise_timesSpecified)
			{
				uint praiseTimes = obj.praise_times;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt32(praiseTimes, writer);
			}
			if (obj.praised_timesSpecified)
			{
				uint praisedTimes = obj.praised_times;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt32(praisedTimes, writer);
			}
			if (obj.praised_total_timesSpecified)
			{
				uint praisedTotalTimes = obj.praised_total_times;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt32(praisedTotalTimes, writer);
			}
			// Writes fields this code does not know, kept from an earlier Read, after all known
			// fields so that a message that is read and written again keeps them.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Fills obj, or a new instance when obj is null, from the reader until ReadFieldHeader
		/// returns zero at the end of the current message or sub-item. Scalar fields overwrite any
		/// earlier value, so when a field number appears twice the later value wins, while repeated
		/// fields are collected item by item.
		/// </summary>
		private static proto.MSG_SC_AchieveInfo Read(proto.MSG_SC_AchieveInfo obj, ProtoReader reader)
		{
			// ReadFieldHeader returns the next field number, or zero when no fields remain, which
			// ends the loop.
			for (int field; (field = reader.ReadFieldHeader()) > 0; )
			{
				if (field == 1)
				{
					// The instance is created only when the first field arrives, and NoteObject
					// registers it so that the reader's reference tracking sees the same object
					// that is filled and returned.
					if (obj == null)
					{
						proto.MSG_SC_AchieveInfo created = new proto.MSG_SC_AchieveInfo();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					uint value = reader.ReadUInt32();
					obj.version = value;
					// Setting the Specified flag together with the value keeps presence, so a
					// field read here, even with the value zero, is written back out by Write.
					obj.versionSpecified = true;
				}
				else if (field == 2)
				{
					if (obj == null)
					{
						proto.MSG_SC_AchieveInfo created = new proto.MSG_SC_AchieveInfo();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					bool value = reader.ReadBoolean();
					obj.is_full = value;
					obj.is_fullSpecified = true;
				}
				else if (field == 3)
				{
					if (obj == null)
					{
						proto.MSG_SC_AchieveInfo created = new proto.MSG_SC_AchieveInfo();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					List<proto.AchieveInfo> achieves = obj.achieves;
					if (achieves == null)
					{
						achieves = new List<proto.AchieveInfo>();
					}
					// The field number is saved so that TryReadFieldHeader can keep taking
					// consecutive entries with that same number in one pass. It stops as soon as a
					// different field follows and leaves that header for the outer loop.
					int fieldNumber = reader.FieldNumber;
					do
					{
						List<proto.AchieveInfo> list = achieves;
						// Each entry is read inside its own StartSubItem and EndSubItem pair,
						// which holds the nested Read to that entry's length.
						SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						proto.AchieveInfo item = Serializer.Read((proto.AchieveInfo) null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						list.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else if (field == 4)
				{
					if (obj == null)
					{
						proto.MSG_SC_AchieveInfo created = new proto.MSG_SC_AchieveInfo();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					List<proto.AchieveAwardInfo> achieveAwards = obj.achieve_awards;
					if (achieveAwards == null)
					{
						achieveAwards = new List<proto.AchieveAwardInfo>();
					}
					int fieldNumber = reader.FieldNumber;
					do
					{
						List<proto.AchieveAwardInfo> list = achieveAwards;
						// Award entries are read the same way as field 3, one length-limited
						// nested message at a time, appended in wire order.
						SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						proto.AchieveAwardInfo item = Serializer.Read((proto.AchieveAwardInfo) null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						list.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else if (field == 5)
				{
					if (obj == null)
					{
						proto.MSG_SC_AchieveInfo created = new proto.MSG_SC_AchieveInfo();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					bool value = reader.ReadBoolean();
					obj.is_respect_full = value;
					obj.is_respect_fullSpecified = true;
				}
				else if (field == 6)
				{
					if (obj == null)
					{
						proto.MSG_SC_AchieveInfo created = new proto.MSG_SC_AchieveInfo();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					List<ulong> respectGuids = obj.respect_guids;
					if (respectGuids == null)
					{
						respectGuids = new List<ulong>();
					}
					// Guids can arrive in two encodings: unpacked, where each value has its own
					// varint header, or packed, where one length-delimited header wraps a run of
					// varints. The wire type of the header just read decides which branch runs.
					if (reader.WireType != WireType.String)
					{
						// In the unpacked form, the first value belongs to the header already
						// read, and TryReadFieldHeader takes in further field-6 entries that
						// follow directly.
						int fieldNumber = reader.FieldNumber;
						do
						{
							respectGuids.Add(reader.ReadUInt64());
						}
						while (reader.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						// In the packed form, one field-6 header whose payload holds three varints
						// yields three guids, because HasSubValue stays true until the sub-item's
						// length is used up.
						SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						while (global::ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, reader))
						{
							respectGuids.Add(reader.ReadUInt64());
						}
						// Closes the packed run and returns the reader to the outer message's
						// remaining fields.
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					}
				}
				else if (field == 7)
				{
					if (obj == null)
					{
						proto.MSG_SC_AchieveInfo created = new proto.MSG_SC_AchieveInfo();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					uint value = reader.ReadUInt32();
					obj.respect_total_times = value;
					obj.respect_total_timesSpecified = true;
				}
				else if (field == 8)
				{
					if (obj == null)
					{
						proto.MSG_SC_AchieveInfo created = new proto.MSG_SC_AchieveInfo();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					uint value = reader.ReadUInt32();
					obj.respected_times = value;
					obj.respected_timesSpecified = true;
				}
				else if (field == 9)
				{
					if (obj == null)
					{
						proto.MSG_SC_AchieveInfo created = new proto.MSG_SC_AchieveInfo();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					uint value = reader.ReadUInt32();
					obj.respected_total_times = value;
					obj.respected_total_timesSpecified = true;
				}
				else if (field == 10)
				{
					if (obj == null)
					{
						proto.MSG_SC_AchieveInfo created = new proto.MSG_SC_AchieveInfo();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					bool value = reader.ReadBoolean();
					obj.respected_award_flag = value;
					obj.respected_award_flagSpecified = true;
				}
				else if (field == 11)
				{
					if (obj == null)
					{
						proto.MSG_SC_AchieveInfo created = new proto.MSG_SC_AchieveInfo();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					uint value = reader.ReadUInt32();
					obj.praise_times = value;
					obj.praise_timesSpecified = true;
				}
				else if (field == 12)
				{
					if (obj == null)
					{
						proto.MSG_SC_AchieveInfo created = new proto.MSG_SC_AchieveInfo();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					uint value = reader.ReadUInt32();
					obj.praised_times = value;
					obj.praised_timesSpecified = true;
				}
				else if (field == 13)
				{
					if (obj == null)
					{
						proto.MSG_SC_AchieveInfo created = new proto.MSG_SC_AchieveInfo();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					uint value = reader.ReadUInt32();
					obj.praised_total_times = value;
					obj.praised_total_timesSpecified = true;
				}
				else
				{
					// Any field number not handled above is kept as extension data rather than
					// dropped, so a later Write can send it on.
					if (obj == null)
					{
						proto.MSG_SC_AchieveInfo created = new proto.MSG_SC_AchieveInfo();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					reader.AppendExtensionData(obj);
				}
			}
			// A body with no fields at all still returns a new registered instance, so callers
			// never receive null from this method.
			if (obj == null)
			{
				proto.MSG_SC_AchieveInfo created = new proto.MSG_SC_AchieveInfo();
				global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}

		/// <summary>
		/// Writes the single result field of MSG_SC_AchieveRespect. The enum is not cast straight
		/// to an integer: each known member is mapped to its wire number by the table below, and
		/// only that number goes on the wire.
		/// </summary>
		private static void Write(proto.MSG_SC_AchieveRespect obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof (proto.MSG_SC_AchieveRespect))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (proto.MSG_SC_AchieveRespect), obj.GetType());
			}
			if (obj.retSpecified)
			{
				proto.ErrorCode ret = obj.ret;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				switch (ret)
				{
					// The value -1 has no named member but is still accepted and written as a
					// negative int32 varint, which protobuf encoding stores in ten bytes.
					case unchecked((proto.ErrorCode)(-1)):
						global::ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
						break;
					case proto.ErrorCode.SUCC:
						global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
						break;
					case proto.ErrorCode.NO_CONFIG:
						global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
						break;
					case proto.ErrorCode.INVALID_PARAM:
						global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
						break;
					case proto.ErrorCode.NOT_ACTIVATION:
						global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
						break;
					case proto.ErrorCode.NO_AWARD:
						global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
						break;
					case proto.ErrorCode.FINISH:
						global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
						break;
					case proto.ErrorCode.AWARDED:
						global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
						break;
					case proto.ErrorCode.TIMEOUT:
						global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
						break;
					case proto.ErrorCode.FULL:
						global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
						break;
					case proto.ErrorCode.CLOSED:
						global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
						break;
					case proto.ErrorCode.NOT_ONLINE:
						global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
						break;
					// Any enum value not matched by a case above makes the writer raise an enum
					// exception instead of writing an unknown number.
					default:
						global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, ret);
						break;
				}
			}
			// Unknown fields kept from a previous read follow the result field.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Reads MSG_SC_AchieveRespect. The local ret is declared outside the loop, but every
		/// field-1 pass either assigns it or throws before it is stored, so its default value never
		/// reaches obj, and a repeated field 1 replaces the earlier result.
		/// </summary>
		private static proto.MSG_SC_AchieveRespect Read(proto.MSG_SC_AchieveRespect obj, ProtoReader reader)
		{
			proto.ErrorCode ret = default (proto.ErrorCode);
			for (int field; (field = reader.ReadFieldHeader()) > 0; )
			{
				if (field == 1)
				{
					if (obj == null)
					{
						proto.MSG_SC_AchieveRespect created = new proto.MSG_SC_AchieveRespect();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// The result arrives as a plain int32 varint and is mapped back through the
					// reverse of the Write table; for example, raw 4 becomes NO_AWARD and raw -1
					// becomes the unnamed -1 code.
					int rawValue = reader.ReadInt32();
					switch (rawValue)
					{
						case -1:
							ret = unchecked((proto.ErrorCode)(-1));
							break;
						case 0:
							ret = proto.ErrorCode.SUCC;
							break;
						case 1:
							ret = proto.ErrorCode.NO_CONFIG;
							break;
						case 2:
							ret = proto.ErrorCode.INVALID_PARAM;
							break;
						case 3:
							ret = proto.ErrorCode.NOT_ACTIVATION;
							break;
						case 4:
							ret = proto.ErrorCode.NO_AWARD;
							break;
						case 5:
							ret = proto.ErrorCode.FINISH;
							break;
						case 6:
							ret = proto.ErrorCode.AWARDED;
							break;
						case 7:
							ret = proto.ErrorCode.TIMEOUT;
							break;
						case 8:
							ret = proto.ErrorCode.FULL;
							break;
						case 9:
							ret = proto.ErrorCode.CLOSED;
							break;
						case 10:
							ret = proto.ErrorCode.NOT_ONLINE;
							break;
						default:
							// A raw number outside -1 to 10, such as 11 or -2, is not turned into
							// an undefined enum value; instead the reader raises an enum exception
							// and decoding ends.
							reader.ThrowEnumException(typeof (proto.ErrorCode), rawValue);
							break;
					}
					proto.ErrorCode result = ret;
					// Stores the mapped code and marks it present, so that a later Write emits it
					// again.
					obj.ret = result;
					obj.retSpecified = true;
				}
				else
				{
					if (obj == null)
					{
						proto.MSG_SC_AchieveRespect created = new proto.MSG_SC_AchieveRespect();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					reader.AppendExtensionData(obj);
				}
			}
			if (obj == null)
			{
				proto.MSG_SC_AchieveRespect created = new proto.MSG_SC_AchieveRespect();
				global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}

		/// <summary>
		/// Has the same shape as the MSG_SC_AchieveRespect writer: one result field 1 with the same
		/// code table. A change to the code list has to be made in each of these copies and in the
		/// matching Read methods.
		/// </summary>
		private static void Write(proto.MSG_SC_AchieveRespectedAward obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof (proto.MSG_SC_AchieveRespectedAward))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (proto.MSG_SC_AchieveRespectedAward), obj.GetType());
			}
			if (obj.retSpecified)
			{
				proto.ErrorCode ret = obj.ret;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				switch (ret)
				{
					case unchecked((proto.ErrorCode)(-1)):
						global::ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
						break;
					case proto.ErrorCode.SUCC:
						global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
						break;
					case proto.ErrorCode.NO_CONFIG:
						global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
						break;
					case proto.ErrorCode.INVALID_PARAM:
						global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
						break;
					case proto.ErrorCode.NOT_ACTIVATION:
						global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
						break;
					case proto.ErrorCode.NO_AWARD:
						global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
						break;
					case proto.ErrorCode.FINISH:
						global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
						break;
					case proto.ErrorCode.AWARDED:
						global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
						break;
					case proto.ErrorCode.TIMEOUT:
						global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
						break;
					case proto.ErrorCode.FULL:
						global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
						break;
					case proto.ErrorCode.CLOSED:
						global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
						break;
					case proto.ErrorCode.NOT_ONLINE:
						global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
						break;
					default:
						global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, ret);
						break;
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Mirrors the Read for MSG_SC_AchieveRespect field for field, including lazy creation,
		/// extension data for unknown fields and the enum exception for raw values outside -1 to
		/// 10.
		/// </summary>
		private static proto.MSG_SC_AchieveRespectedAward Read(proto.MSG_SC_AchieveRespectedAward obj, ProtoReader reader)
		{
			proto.ErrorCode ret = default (proto.ErrorCode);
			for (int field; (field = reader.ReadFieldHeader()) > 0; )
			{
				if (field == 1)
				{
					if (obj == null)
					{
						proto.MSG_SC_AchieveRespectedAward created = new proto.MSG_SC_AchieveRespectedAward();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					int rawValue = reader.ReadInt32();
					switch (rawValue)
					{
						case -1:
							ret = unchecked((proto.ErrorCode)(-1));
							break;
						case 0:
							ret = proto.ErrorCode.SUCC;
							break;
						case 1:
							ret = proto.ErrorCode.NO_CONFIG;
							break;
						case 2:
							ret = proto.ErrorCode.INVALID_PARAM;
							break;
						case 3:
							ret = proto.ErrorCode.NOT_ACTIVATION;
							break;
						case 4:
							ret = proto.ErrorCode.NO_AWARD;
							break;
						case 5:
							ret = proto.ErrorCode.FINISH;
							break;
						case 6:
							ret = proto.ErrorCode.AWARDED;
							break;
						case 7:
							ret = proto.ErrorCode.TIMEOUT;
							break;
						case 8:
							ret = proto.ErrorCode.FULL;
							break;
						case 9:
							ret = proto.ErrorCode.CLOSED;
							break;
						case 10:
							ret = proto.ErrorCode.NOT_ONLINE;
							break;
						default:
							reader.ThrowEnumException(typeof (proto.ErrorCode), rawValue);
							break;
					}
					proto.ErrorCode result = ret;
					obj.ret = result;
					obj.retSpecified = true;
				}
				else
				{
					if (obj == null)
					{
						proto.MSG_SC_AchieveRespectedAward created = new proto.MSG_SC_AchieveRespectedAward();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					reader.AppendExtensionData(obj);
				}
			}
			if (obj == null)
			{
				proto.MSG_SC_AchieveRespectedAward created = new proto.MSG_SC_AchieveRespectedAward();
				global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}

		/// <summary>
		/// Writes the result code of MSG_SC_AchieveRespectOnekey with the same field number, wire
		/// type and value table as the other result messages here.
		/// </summary>
		private static void Write(proto.MSG_SC_AchieveRespectOnekey obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof (proto.MSG_SC_AchieveRespectOnekey))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (proto.MSG_SC_AchieveRespectOnekey), obj.GetType());
			}
			if (obj.retSpecified)
			{
				proto.ErrorCode ret = obj.ret;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				switch (ret)
				{
					case unchecked((proto.ErrorCode)(-1)):
						global::ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
						break;
					case proto.ErrorCode.SUCC:
						global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
						break;
					case proto.ErrorCode.NO_CONFIG:
						global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
						break;
					case proto.ErrorCode.INVALID_PARAM:
						global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
						break;
					case proto.ErrorCode.NOT_ACTIVATION:
						global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
						break;
					case proto.ErrorCode.NO_AWARD:
						global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
						break;
					case proto.ErrorCode.FINISH:
						global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
						break;
					case proto.ErrorCode.AWARDED:
						global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
						break;
					case proto.ErrorCode.TIMEOUT:
						global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
						break;
					case proto.ErrorCode.FULL:
						global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
						break;
					case proto.ErrorCode.CLOSED:
						global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
						break;
					case proto.ErrorCode.NOT_ONLINE:
						global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
						break;
					default:
						global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, ret);
						break;
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Decodes MSG_SC_AchieveRespectOnekey with the same field-1 mapping, so bytes written by
		/// the matching Write round-trip to the same code and Specified flag.
		/// </summary>
		private static proto.MSG_SC_AchieveRespectOnekey Read(proto.MSG_SC_AchieveRespectOnekey obj, ProtoReader reader)
		{
			proto.ErrorCode ret = default (proto.ErrorCode);
			for (int field; (field = reader.ReadFieldHeader()) > 0; )
			{
				if (field == 1)
				{
					if (obj == null)
					{
						proto.MSG_SC_AchieveRespectOnekey created = new proto.MSG_SC_AchieveRespectOnekey();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					int rawValue = reader.ReadInt32();
					switch (rawValue)
					{
						case -1:
							ret = unchecked((proto.ErrorCode)(-1));
							break;
						case 0:
							ret = proto.ErrorCode.SUCC;
							break;
						case 1:
							ret = proto.ErrorCode.NO_CONFIG;
							break;
						case 2:
							ret = proto.ErrorCode.INVALID_PARAM;
							break;
						case 3:
							ret = proto.ErrorCode.NOT_ACTIVATION;
							break;
						case 4:
							ret = proto.ErrorCode.NO_AWARD;
							break;
						case 5:
							ret = proto.ErrorCode.FINISH;
							break;
						case 6:
							ret = proto.ErrorCode.AWARDED;
							break;
						case 7:
							ret = proto.ErrorCode.TIMEOUT;
							break;
						case 8:
							ret = proto.ErrorCode.FULL;
							break;
						case 9:
							ret = proto.ErrorCode.CLOSED;
							break;
						case 10:
							ret = proto.ErrorCode.NOT_ONLINE;
							break;
						default:
							reader.ThrowEnumException(typeof (proto.ErrorCode), rawValue);
							break;
					}
					proto.ErrorCode result = ret;
					obj.ret = result;
					obj.retSpecified = true;
				}
				else
				{
					if (obj == null)
					{
						proto.MSG_SC_AchieveRespectOnekey created = new proto.MSG_SC_AchieveRespectOnekey();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					reader.AppendExtensionData(obj);
				}
			}
			if (obj == null)
			{
				proto.MSG_SC_AchieveRespectOnekey created = new proto.MSG_SC_AchieveRespectOnekey();
				global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}

		/// <summary>
		/// Writes MSG_SC_AchieveSubAward with the same result-field layout and code table as the
		/// messages above; only the type check differs.
		/// </summary>
		private static void Write(proto.MSG_SC_AchieveSubAward obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof (proto.MSG_SC_AchieveSubAward))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (proto.MSG_SC_AchieveSubAward), obj.GetType());
			}
			if (obj.retSpecified)
			{
				proto.ErrorCode ret = obj.ret;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				switch (ret)
				{
					case unchecked((proto.ErrorCode)(-1)):
						global::ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
						break;
					case proto.ErrorCode.SUCC:
						global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
						break;
					case proto.ErrorCode.NO_CONFIG:
						global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
						break;
					case proto.ErrorCode.INVALID_PARAM:
						global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
						break;
					case proto.ErrorCode.NOT_ACTIVATION:
						global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
						break;
					case proto.ErrorCode.NO_AWARD:
						global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
						break;
					case proto.ErrorCode.FINISH:
						global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
						break;
					case proto.ErrorCode.AWARDED:
						global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
						break;
					case proto.ErrorCode.TIMEOUT:
						global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
						break;
					case proto.ErrorCode.FULL:
						global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
						break;
					case proto.ErrorCode.CLOSED:
						global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
						break;
					case proto.ErrorCode.NOT_ONLINE:
						global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
						break;
					default:
						global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, ret);
						break;
				}
			}
			// As in the other writers, unknown fields kept from an earlier read go out after the
			// known field.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
	}
}
