/*
 * Converts a set of client-to-server message types to and from the protocol buffers wire format,
 * with one Write and one Read overload per type in a partial TypeModel subclass. Each Write
 * rejects any runtime type other than the exact message type. It then emits each field, as a
 * header plus a value, only when the field's Specified flag is set (or, for nested messages and
 * lists, when it is non-null), and finishes by appending any retained unknown fields. Each Read
 * loops over field headers until the reader reports none, creates the message on the first field,
 * stores each known field and sets its flag, and keeps unknown fields as extension data. The
 * EndBattle pair calls the BattleStatisticalData, BattleFps and PlayStatistic overloads for nested
 * messages, bracketing each call with a sub-item start and end.
 */
using System;
namespace DorneLix
{
	public sealed partial class Serializer : ProtoBuf.Meta.TypeModel
	{
		// Serializer method declarations
		private static void Write(proto.MSG_CS_DiamondStoreBuyCancel obj, ProtoBuf.ProtoWriter writer)
		{
			// The exact-type check rejects subclasses, because this method writes only the fields
			// of this one message type. Any other runtime type goes to ThrowUnexpectedSubtype
			// before a single byte is written.
			if(obj.GetType() != typeof(proto.MSG_CS_DiamondStoreBuyCancel)) ThrowUnexpectedSubtype(typeof(proto.MSG_CS_DiamondStoreBuyCancel), obj.GetType());
			// Optional fields are emitted only when their Specified flag is set, so an unset field
			// and a field explicitly set to its default value stay distinguishable on the wire.
			if(obj.cp_order_idSpecified)
			{
				System.String __value = (System.String)obj.cp_order_id;
				// A null string is skipped even when it is flagged as specified, so a header is
				// never written without a value after it.
				if (__value != null)
				{
					// Field 1 with wire type String, which is length-delimited, gives the tag byte
					// 0x0A, that is (1 << 3) | 2. The string's length and bytes follow it.
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(__value, writer);
				}
			}
			if(obj.stateSpecified)
			{
				// A signed int32 is written as a plain varint, not zigzag-encoded, so a negative
				// state such as -1 takes ten bytes on the wire.
				System.Int32 __value = (System.Int32)obj.state;
				// The tag (2 << 3) | 0 gives the single byte 0x10.
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(__value, writer);
			}
			// Unknown fields kept by an earlier Read are written after the known ones, so the
			// message round-trips fields that this code does not map.
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		private static proto.MSG_CS_DiamondStoreBuyCancel Read(proto.MSG_CS_DiamondStoreBuyCancel obj, ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
			// ReadFieldHeader returns zero at the end of the message or sub-message, which ends
			// the loop. Each pass handles one field record.
			while((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch(fieldNumber)
			{
				// Unrecognised field numbers are not dropped: the reader stores the raw record in
				// the object's extension data, so a later Write can emit it again.
				default:
				// The message is created only when the first field arrives and is registered with
				// the reader through NoteObject right after construction. Every case repeats this
				// step because any field may come first.
				if(obj == null) { obj = new proto.MSG_CS_DiamondStoreBuyCancel(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
				break;
				case 1: 
				if(obj == null) { obj = new proto.MSG_CS_DiamondStoreBuyCancel(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				// If field 1 appears more than once, each later value overwrites the earlier one,
				// so the last occurrence wins.
				System.String __value = reader.ReadString();
				if (__value != null) obj.cp_order_id = __value;
				obj.cp_order_idSpecified = true;
				break;
				case 2: 
				if(obj == null) { obj = new proto.MSG_CS_DiamondStoreBuyCancel(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				System.Int32 __val0 = reader.ReadInt32();
				obj.state = __val0;
				obj.stateSpecified = true;
				break;
			}
			// When there are no fields, including an empty payload, the loop never runs and this
			// line still returns a new empty message rather than null. A non-null obj passed in is
			// filled in place and returned.
			if(obj == null) { obj = new proto.MSG_CS_DiamondStoreBuyCancel(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			return obj;
		}

		private static void Write(proto.MSG_CS_DiamondStoreBuyOrder obj, ProtoBuf.ProtoWriter writer)
		{
			if(obj.GetType() != typeof(proto.MSG_CS_DiamondStoreBuyOrder)) ThrowUnexpectedSubtype(typeof(proto.MSG_CS_DiamondStoreBuyOrder), obj.GetType());
			if(obj.idSpecified)
			{
				// The same encoding applies here: id goes out as field 1, a varint with tag byte
				// 0x08, only when idSpecified is set.
				System.Int32 __value = (System.Int32)obj.id;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(__value, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		private static proto.MSG_CS_DiamondStoreBuyOrder Read(proto.MSG_CS_DiamondStoreBuyOrder obj, ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
			while((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch(fieldNumber)
			{
				default:
				if(obj == null) { obj = new proto.MSG_CS_DiamondStoreBuyOrder(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
				break;
				case 1: 
				if(obj == null) { obj = new proto.MSG_CS_DiamondStoreBuyOrder(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				System.Int32 __val0 = reader.ReadInt32();
				obj.id = __val0;
				obj.idSpecified = true;
				break;
			}
			if(obj == null) { obj = new proto.MSG_CS_DiamondStoreBuyOrder(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			return obj;
		}

		private static void Write(proto.MSG_CS_Dispatch obj, ProtoBuf.ProtoWriter writer)
		{
			if(obj.GetType() != typeof(proto.MSG_CS_Dispatch)) ThrowUnexpectedSubtype(typeof(proto.MSG_CS_Dispatch), obj.GetType());
			if(obj.part_idSpecified)
			{
				// part_id is unsigned, so WriteUInt32 emits a plain varint with no sign extension.
				// For example, 300 encodes as the two bytes 0xAC 0x02.
				System.UInt32 __value = (System.UInt32)obj.part_id;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(__value, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		private static proto.MSG_CS_Dispatch Read(proto.MSG_CS_Dispatch obj, ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
			while((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch(fieldNumber)
			{
				default:
				if(obj == null) { obj = new proto.MSG_CS_Dispatch(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
				break;
				case 1: 
				if(obj == null) { obj = new proto.MSG_CS_Dispatch(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				System.UInt32 __val0 = reader.ReadUInt32();
				obj.part_id = __val0;
				obj.part_idSpecified = true;
				break;
			}
			if(obj == null) { obj = new proto.MSG_CS_Dispatch(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			return obj;
		}

		private static void Write(proto.MSG_CS_DrawCardBuy obj, ProtoBuf.ProtoWriter writer)
		{
			if(obj.GetType() != typeof(proto.MSG_CS_DrawCardBuy)) ThrowUnexpectedSubtype(typeof(proto.MSG_CS_DrawCardBuy), obj.GetType());
			if(obj.diamond_drawSpecified)
			{
				// Booleans travel as a varint of 0 or 1 under wire type Variant.
				System.Boolean __value = (System.Boolean)obj.diamond_draw;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteBoolean(__value, writer);
			}
			if(obj.hero_drawSpecified)
			{
				System.Boolean __value = (System.Boolean)obj.hero_draw;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteBoolean(__value, writer);
			}
			if(obj.draw_typeSpecified)
			{
				// The enum is mapped case by case to fixed wire numbers rather than cast directly.
				// CLASSIC goes out as 0 and SENIOR as 1, and any other value reaches
				// ThrowEnumException.
				proto.DrawType __enumValue = (proto.DrawType)obj.draw_type;
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				switch(__enumValue)
				{
					default:
					ProtoBuf.ProtoWriter.ThrowEnumException(writer, __enumValue);
					break;
					case proto.DrawType.CLASSIC:
					ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
					break;
					case proto.DrawType.SENIOR:
					ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
					break;
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		private static proto.MSG_CS_DrawCardBuy Read(proto.MSG_CS_DrawCardBuy obj, ProtoBuf.ProtoReader reader)
		{
			// This variable is declared once, outside the loop, so a later record of field 3
			// replaces the value set by an earlier one.
			proto.DrawType __enumValue = default(proto.DrawType);
			int fieldNumber;
			while((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch(fieldNumber)
			{
				default:
				if(obj == null) { obj = new proto.MSG_CS_DrawCardBuy(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
				break;
				case 1: 
				if(obj == null) { obj = new proto.MSG_CS_DrawCardBuy(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				System.Boolean __val0 = reader.ReadBoolean();
				obj.diamond_draw = __val0;
				obj.diamond_drawSpecified = true;
				break;
				case 2: 
				if(obj == null) { obj = new proto.MSG_CS_DrawCardBuy(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				System.Boolean __val1 = reader.ReadBoolean();
				obj.hero_draw = __val1;
				obj.hero_drawSpecified = true;
				break;
				case 3: 
				if(obj == null) { obj = new proto.MSG_CS_DrawCardBuy(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				// The writer emits the literal numbers 0 and 1, while this side matches the enum's
				// own numeric values. The pair therefore round-trips only while CLASSIC is 0 and
				// SENIOR is 1, and any other number goes to ThrowEnumException.
				System.Int32 __val2 = reader.ReadInt32();
				switch(__val2)
				{
					default:
					reader.ThrowEnumException(typeof(proto.DrawType), __val2);
					break;
					case (int)proto.DrawType.CLASSIC:
					__enumValue = proto.DrawType.CLASSIC;
					break;
					case (int)proto.DrawType.SENIOR:
					__enumValue = proto.DrawType.SENIOR;
					break;
				}
				obj.draw_type = __enumValue;
				obj.draw_typeSpecified = true;
				break;
			}
			if(obj == null) { obj = new proto.MSG_CS_DrawCardBuy(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			return obj;
		}

		private static void Write(proto.MSG_CS_DrawCardLuckyBoxGet obj, ProtoBuf.ProtoWriter writer)
		{
			if(obj.GetType() != typeof(proto.MSG_CS_DrawCardLuckyBoxGet)) ThrowUnexpectedSubtype(typeof(proto.MSG_CS_DrawCardLuckyBoxGet), obj.GetType());
			// This message has no mapped fields, so only the retained extension data is written.
			// An instance that holds none produces an empty body.
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		private static proto.MSG_CS_DrawCardLuckyBoxGet Read(proto.MSG_CS_DrawCardLuckyBoxGet obj, ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
			while((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch(fieldNumber)
			{
				// Every field record of this type lands in the default branch and is kept as
				// extension data.
				default:
				if(obj == null) { obj = new proto.MSG_CS_DrawCardLuckyBoxGet(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
				break;
			}
			if(obj == null) { obj = new proto.MSG_CS_DrawCardLuckyBoxGet(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			return obj;
		}

		private static void Write(proto.MSG_CS_EndBattle obj, ProtoBuf.ProtoWriter writer)
		{
			if(obj.GetType() != typeof(proto.MSG_CS_EndBattle)) ThrowUnexpectedSubtype(typeof(proto.MSG_CS_EndBattle), obj.GetType());
			{
				// Nested messages have no Specified flag; a non-null reference alone decides
				// whether field 2 is written.
				proto.BattleStatisticalData __value = obj.statistical_data;
				if(__value != default(proto.BattleStatisticalData))
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
					// StartSubItem and EndSubItem bracket the nested Write so that its bytes are
					// emitted as one length-prefixed record. Each token must be closed by its own
					// EndSubItem, in nesting order.
					ProtoBuf.SubItemToken __token = ProtoBuf.ProtoWriter.StartSubItem(__value, writer);
					Write(__value, writer);
					ProtoBuf.ProtoWriter.EndSubItem(__token, writer);
				}
			}
			if(obj.quitSpecified)
			{
				System.Boolean __value = (System.Boolean)obj.quit;
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteBoolean(__value, writer);
			}
			if(obj.failed_conditionSpecified)
			{
				System.Int32 __value = (System.Int32)obj.failed_condition;
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(__value, writer);
			}
			if(obj.team_idSpecified)
			{
				System.Int32 __value = (System.Int32)obj.team_id;
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(__value, writer);
			}
			{
				// Field 6 follows the same null check and sub-item pattern as field 2, with the
				// BattleFps overload writing the body.
				proto.BattleFps __value = obj.fps;
				if(__value != default(proto.BattleFps))
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken __token = ProtoBuf.ProtoWriter.StartSubItem(__value, writer);
					Write(__value, writer);
					ProtoBuf.ProtoWriter.EndSubItem(__token, writer);
				}
			}
			if(obj.suspected_memory_cheatSpecified)
			{
				System.Boolean __value = (System.Boolean)obj.suspected_memory_cheat;
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteBoolean(__value, writer);
			}
			{
				// A null list writes nothing, and an empty list also writes nothing because the
				// enumerator yields no items.
				System.Collections.Generic.List<proto.PlayStatistic> __value = obj.player_statistics;
				if(__value != default(System.Collections.Generic.List<proto.PlayStatistic>))
				{
					System.Collections.Generic.List<proto.PlayStatistic>.Enumerator enumerator = __value.GetEnumerator();
					for (int i = 0; enumerator.MoveNext(); i++)
					{
						proto.PlayStatistic listItem = enumerator.Current;
						{
							proto.PlayStatistic __item = listItem;
							// Each element becomes its own field 8 record, with tag byte 0x42,
							// rather than one packed block. Three statistics therefore produce
							// three consecutive length-prefixed records.
							ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
							ProtoBuf.SubItemToken __token = ProtoBuf.ProtoWriter.StartSubItem(__item, writer);
							Write(__item, writer);
							ProtoBuf.ProtoWriter.EndSubItem(__token, writer);
						}
					}
				}
			}
			if(obj.sequenceSpecified)
			{
				System.Int32 __value = (System.Int32)obj.sequence;
				ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(__value, writer);
			}
			if(obj.battlefield_idSpecified)
			{
				System.Int32 __value = (System.Int32)obj.battlefield_id;
				// Field 10 is the last mapped field. Its tag byte is 0x50, still a single byte
				// because (10 << 3) stays below 0x80.
				ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(__value, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		private static proto.MSG_CS_EndBattle Read(proto.MSG_CS_EndBattle obj, ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
			while((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch(fieldNumber)
			{
				default:
				if(obj == null) { obj = new proto.MSG_CS_EndBattle(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
				break;
				case 2: 
				if(obj == null) { obj = new proto.MSG_CS_EndBattle(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				// The current statistical_data, which may be null, is handed to the nested Read. A
				// repeated field 2 therefore passes the instance read so far back in rather than
				// starting from nothing.
				proto.BattleStatisticalData __val0 = 
obj.statistical_data;
				proto.BattleStatisticalData __fieldValue0 = default(proto.BattleStatisticalData);
				// StartSubItem limits the reader to the nested record's length. EndSubItem must
				// follow the nested Read so that the outer loop resumes exactly after that record.
				ProtoBuf.SubItemToken __token0 = ProtoBuf.ProtoReader.StartSubItem(reader);
				__fieldValue0 = Read(__val0, reader);
				ProtoBuf.ProtoReader.EndSubItem(__token0, reader);
				__val0 = __fieldValue0;
				if (__val0 != null) obj.statistical_data = __val0;
				break;
				case 3: 
				if(obj == null) { obj = new proto.MSG_CS_EndBattle(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				System.Boolean __val1 = reader.ReadBoolean();
				obj.quit = __val1;
				obj.quitSpecified = true;
				break;
				case 4: 
				if(obj == null) { obj = new proto.MSG_CS_EndBattle(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				System.Int32 __val2 = reader.ReadInt32();
				obj.failed_condition = __val2;
				obj.failed_conditionSpecified = true;
				break;
				case 5: 
				if(obj == null) { obj = new proto.MSG_CS_EndBattle(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				System.Int32 __val3 = reader.ReadInt32();
				obj.team_id = __val3;
				obj.team_idSpecified = true;
				break;
				case 6: 
				if(obj == null) { obj = new proto.MSG_CS_EndBattle(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				// fps is read the same way as statistical_data: the existing reference is passed
				// down to the nested Read.
				proto.BattleFps __val4 = 
obj.fps;
				proto.BattleFps __fieldValue1 = default(proto.BattleFps);
				ProtoBuf.SubItemToken __token1 = ProtoBuf.ProtoReader.StartSubItem(reader);
				__fieldValue1 = Read(__val4, reader);
				ProtoBuf.ProtoReader.EndSubItem(__token1, reader);
				__val4 = __fieldValue1;
				if (__val4 != null) obj.fps = __val4;
				break;
				case 7: 
				if(obj == null) { obj = new proto.MSG_CS_EndBattle(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				System.Boolean __val5 = reader.ReadBoolean();
				obj.suspected_memory_cheat = __val5;
				obj.suspected_memory_cheatSpecified = true;
				break;
				case 8: 
				if(obj == null) { obj = new proto.MSG_CS_EndBattle(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				// The existing list is reused when present, so that further runs of field 8 add to
				// it; otherwise a new list is started here.
				System.Collections.Generic.List<proto.PlayStatistic> __val6 = obj.player_statistics;
				if (__val6 == null) __val6 = new System.Collections.Generic.List<proto.PlayStatistic>();
				// The field number is captured before the loop so that TryReadFieldHeader consumes
				// further headers only while they carry that same number.
				int _fieldNumber = reader.FieldNumber;
				// A do-while is used because the outer loop has already read the first element's
				// header; each pass reads one element body.
				do
				{
					{
						// A null value is passed in for every element, so nothing from the
						// previous record is handed to the nested Read.
						proto.PlayStatistic __listItem = default(proto.PlayStatistic);
						proto.PlayStatistic __fieldValue2 = default(proto.PlayStatistic);
						ProtoBuf.SubItemToken __token2 = ProtoBuf.ProtoReader.StartSubItem(reader);
						__fieldValue2 = Read(__listItem, reader);
						ProtoBuf.ProtoReader.EndSubItem(__token2, reader);
						__listItem = __fieldValue2;
						__val6.Add(__listItem);
					}
				}
				while (reader.TryReadFieldHeader(_fieldNumber));
				break;
				case 9: 
				if(obj == null) { obj = new proto.MSG_CS_EndBattle(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				System.Int32 __val7 = reader.ReadInt32();
				obj.sequence = __val7;
				obj.sequenceSpecified = true;
				break;
				case 10: 
				if(obj == null) { obj = new proto.MSG_CS_EndBattle(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				System.Int32 __val8 = reader.ReadInt32();
				obj.battlefield_id = __val8;
				obj.battlefield_idSpecified = true;
				break;
			}
			if(obj == null) { obj = new proto.MSG_CS_EndBattle(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			return obj;
		}

		private static void Write(proto.MSG_CS_EndStageChallenge obj, ProtoBuf.ProtoWriter writer)
		{
			if(obj.GetType() != typeof(proto.MSG_CS_EndStageChallenge)) ThrowUnexpectedSubtype(typeof(proto.MSG_CS_EndStageChallenge), obj.GetType());
			if(obj.resultSpecified)
			{
				// Unlike DrawType, each BattleResultType case writes the enum's own numeric value,
				// so the wire number follows the enum definition. Any value outside the five
				// listed cases throws.
				proto.BattleResultType __enumValue = (proto.BattleResultType)obj.result;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				switch(__enumValue)
				{
					default:
					ProtoBuf.ProtoWriter.ThrowEnumException(writer, __enumValue);
					break;
					case proto.BattleResultType.BATTLERESULTTYPE_INVALID:
					ProtoBuf.ProtoWriter.WriteInt32((int) 
proto.BattleResultType.BATTLERESULTTYPE_INVALID, writer);
					break;
					case proto.BattleResultType.BATTLERESULTTYPE_SUCCESS:
					ProtoBuf.ProtoWriter.WriteInt32((int) 
proto.BattleResultType.BATTLERESULTTYPE_SUCCESS, writer);
					break;
					case proto.BattleResultType.BATTLERESULTTYPE_FAILED:
					ProtoBuf.ProtoWriter.WriteInt32((int) 
proto.BattleResultType.BATTLERESULTTYPE_FAILED, writer);
					break;
					case proto.BattleResultType.BATTLERESULTTYPE_GIVEUP:
					ProtoBuf.ProtoWriter.WriteInt32((int) 
proto.BattleResultType.BATTLERESULTTYPE_GIVEUP, writer);
					break;
					case proto.BattleResultType.BATTLERESULTTYPE_ONGOING:
					ProtoBuf.ProtoWriter.WriteInt32((int) 
proto.BattleResultType.BATTLERESULTTYPE_ONGOING, writer);
					break;
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		private static proto.MSG_CS_EndStageChallenge Read(proto.MSG_CS_EndStageChallenge obj, ProtoBuf.ProtoReader reader)
		{
			proto.BattleResultType __enumValue = default(proto.BattleResultType);
			int fieldNumber;
			while((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch(fieldNumber)
			{
				default:
				if(obj == null) { obj = new proto.MSG_CS_EndStageChallenge(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
				break;
				case 1: 
				if(obj == null) { obj = new proto.MSG_CS_EndStageChallenge(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				System.Int32 __val0 = 
reader.ReadInt32();
				// A number on the wire is accepted only if it equals one of the five enum values,
				// and INVALID is accepted like any other listed value. Any other number goes to
				// ThrowEnumException.
				switch(__val0)
				{
					default:
					reader.ThrowEnumException(typeof(proto.BattleResultType), __val0);
					break;
					case (int)proto.BattleResultType.BATTLERESULTTYPE_INVALID:
					__enumValue = 
proto.BattleResultType.BATTLERESULTTYPE_INVALID;
					break;
					case (int)proto.BattleResultType.BATTLERESULTTYPE_SUCCESS:
					__enumValue = 
proto.BattleResultType.BATTLERESULTTYPE_SUCCESS;
					break;
					case (int)proto.BattleResultType.BATTLERESULTTYPE_FAILED:
					__enumValue = 
proto.BattleResultType.BATTLERESULTTYPE_FAILED;
					break;
					case (int)proto.BattleResultType.BATTLERESULTTYPE_GIVEUP:
					__enumValue = 
proto.BattleResultType.BATTLERESULTTYPE_GIVEUP;
					break;
					case (int)proto.BattleResultType.BATTLERESULTTYPE_ONGOING:
					__enumValue = 
proto.BattleResultType.BATTLERESULTTYPE_ONGOING;
					break;
				}
				obj.result = __enumValue;
				obj.resultSpecified = true;
				break;
			}
			if(obj == null) { obj = new proto.MSG_CS_EndStageChallenge(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			return obj;
		}

		private static void Write(proto.MSG_CS_EnterGameStart obj, ProtoBuf.ProtoWriter writer)
		{
			if(obj.GetType() != typeof(proto.MSG_CS_EnterGameStart)) ThrowUnexpectedSubtype(typeof(proto.MSG_CS_EnterGameStart), obj.GetType());
			// Like the lucky-box message, this type maps no fields, so its body is only the
			// extension data the instance holds.
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		private static proto.MSG_CS_EnterGameStart Read(proto.MSG_CS_EnterGameStart obj, ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
			while((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch(fieldNumber)
			{
				default:
				if(obj == null) { obj = new proto.MSG_CS_EnterGameStart(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
				break;
			}
			if(obj == null) { obj = new proto.MSG_CS_EnterGameStart(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			return obj;
		}

		private static void Write(proto.MSG_CS_EquipAttach obj, ProtoBuf.ProtoWriter writer)
		{
			if(obj.GetType() != typeof(proto.MSG_CS_EquipAttach)) ThrowUnexpectedSubtype(typeof(proto.MSG_CS_EquipAttach), obj.GetType());
			if(obj.grid_idSpecified)
			{
				// grid_id and sub_id are written as unsigned varints under fields 1 and 2, each
				// only when its flag is set. A specified 0 still goes out as the single byte 0x00.
				System.UInt32 __value = (System.UInt32)obj.grid_id;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(__value, writer);
			}
			if(obj.sub_idSpecified)
			{
				System.UInt32 __value = (System.UInt32)obj.sub_id;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(__value, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		private static proto.MSG_CS_EquipAttach Read(proto.MSG_CS_EquipAttach obj, ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
			while((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch(fieldNumber)
			{
				default:
				if(obj == null) { obj = new proto.MSG_CS_EquipAttach(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
				break;
				case 1: 
				if(obj == null) { obj = new proto.MSG_CS_EquipAttach(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				// Each case sets only its own value and flag. A field absent from the input leaves
				// that flag as the object already had it.
				System.UInt32 __val0 = reader.ReadUInt32();
				obj.grid_id = __val0;
				obj.grid_idSpecified = true;
				break;
				case 2: 
				if(obj == null) { obj = new proto.MSG_CS_EquipAttach(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				System.UInt32 __val1 = reader.ReadUInt32();
				obj.sub_id = __val1;
				obj.sub_idSpecified = true;
				break;
			}
			if(obj == null) { obj = new proto.MSG_CS_EquipAttach(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			return obj;
		}

		private static void Write(proto.MSG_CS_EquipCast obj, ProtoBuf.ProtoWriter writer)
		{
			if(obj.GetType() != typeof(proto.MSG_CS_EquipCast)) ThrowUnexpectedSubtype(typeof(proto.MSG_CS_EquipCast), obj.GetType());
			if(obj.idSpecified)
			{
				// id and equip_grid are unsigned varints and active is a 0-or-1 varint. They are
				// written in field-number order 1, 2, 3.
				System.UInt32 __value = (System.UInt32)obj.id;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(__value, writer);
			}
			if(obj.activeSpecified)
			{
				System.Boolean __value = (System.Boolean)obj.active;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteBoolean(__value, writer);
			}
			if(obj.equip_gridSpecified)
			{
				System.UInt32 __value = (System.UInt32)obj.equip_grid;
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(__value, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		private static proto.MSG_CS_EquipCast Read(proto.MSG_CS_EquipCast obj, ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
			while((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch(fieldNumber)
			{
				default:
				if(obj == null) { obj = new proto.MSG_CS_EquipCast(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
				break;
				case 1: 
				if(obj == null) { obj = new proto.MSG_CS_EquipCast(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				// The order of records on the wire does not matter here, because each record is
				// dispatched by its number. An equip_grid record before an id record reads the
				// same.
				System.UInt32 __val0 = reader.ReadUInt32();
				obj.id = __val0;
				obj.idSpecified = true;
				break;
				case 2: 
				if(obj == null) { obj = new proto.MSG_CS_EquipCast(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				System.Boolean __val1 = reader.ReadBoolean();
				obj.active = __val1;
				obj.activeSpecified = true;
				break;
				case 3: 
				if(obj == null) { obj = new proto.MSG_CS_EquipCast(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				System.UInt32 __val2 = reader.ReadUInt32();
				obj.equip_grid = __val2;
				obj.equip_gridSpecified = true;
				break;
			}
			// A message with none of the three fields still comes back as a new instance, with no
			// flag set by this method.
			if(obj == null) { obj = new proto.MSG_CS_EquipCast(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			return obj;
		}

	}

}
