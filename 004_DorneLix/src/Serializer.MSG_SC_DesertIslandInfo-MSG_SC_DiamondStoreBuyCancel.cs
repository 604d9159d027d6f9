/*
 * Serializes and deserializes four message types with the protobuf-net wire format:
 * DesertIslandInfo, DesertIslandReset, DiamondStoreBuy and DiamondStoreBuyCancel. Each Write
 * checks that it has exactly the expected type. It then emits each field in ascending field-number
 * order, but only when its Specified flag is set or its reference is non-null, and ends by
 * replaying any captured unknown fields. Each Read loops over field headers until the reader
 * reports the end of the message, creating the target instance the first time it is needed. It
 * sets the value and Specified flag for every known field and keeps unknown fields as extension
 * data. Nested messages are handled by calling the Write/Read overloads for their types inside
 * StartSubItem/EndSubItem brackets.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using proto;

namespace DorneLix
{
    public sealed partial class Serializer : ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Writes fields 1, 2, 3, 5, 6, 7, 8, 9 and 10 in that order; there is no field 4 in this
		/// layout, so a field-4 value arriving on the wire only survives as extension data.
		/// </summary>
		private static void Write(MSG_SC_DesertIslandInfo a, ProtoWriter b) {
			// The field layout below describes only this exact class, so a derived instance is
			// rejected before anything is written.
			if (((object)a).GetType() != typeof(MSG_SC_DesertIslandInfo)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(MSG_SC_DesertIslandInfo), ((object)a).GetType());
			}
			// The Specified flag, not the value, decides whether a scalar is written: version 0
			// with the flag set is still emitted, while version 7 with the flag clear produces
			// nothing.
			if (a.versionSpecified) {
				uint fieldValue = a.version;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteUInt32(fieldValue, b);
			}
			if (a.cur_progressSpecified) {
				int fieldValue = a.cur_progress;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
				ProtoWriter.WriteInt32(fieldValue, b);
			}
			if (a.reset_timesSpecified) {
				int fieldValue = a.reset_times;
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
				ProtoWriter.WriteInt32(fieldValue, b);
			}
			if (a.coinSpecified) {
				int fieldValue = a.coin;
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
				ProtoWriter.WriteInt32(fieldValue, b);
			}
			// A nested message is length-delimited (WireType.String). StartSubItem and EndSubItem
			// bracket the nested Write so the writer can fill in the length prefix, and the token
			// returned by Start must be handed back to the matching End.
			LineUpInfo fieldValue2 = a.lineup_info;
			if (fieldValue2 != null) {
				ProtoWriter.WriteFieldHeader(6, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(fieldValue2, b);
				Write(fieldValue2, b);
				ProtoWriter.EndSubItem(token, b);
			}
			DesertIslandHeroBag fieldValue3 = a.hero_bag;
			if (fieldValue3 != null) {
				ProtoWriter.WriteFieldHeader(7, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(fieldValue3, b);
				Write(fieldValue3, b);
				ProtoWriter.EndSubItem(token, b);
			}
			// A repeated field is written unpacked: every element gets its own field-8 header and
			// sub-item bracket. A null list and an empty list both emit nothing.
			List<DesertIslandEnemyInfo> fieldValues = a.enemys;
			if (fieldValues != null) {
				foreach (DesertIslandEnemyInfo fieldValue in fieldValues) {
					ProtoWriter.WriteFieldHeader(8, WireType.String, b);
					SubItemToken token = ProtoWriter.StartSubItem(fieldValue, b);
					Write(fieldValue, b);
					ProtoWriter.EndSubItem(token, b);
				}
			}
			// The byte array needs both the flag and a non-null reference. A flagged but null
			// array is silently omitted rather than written as zero bytes.
			if (a.award_flagSpecified) {
				byte[] fieldValue = a.award_flag;
				if (fieldValue != null) {
					ProtoWriter.WriteFieldHeader(9, WireType.String, b);
					ProtoWriter.WriteBytes(fieldValue, b);
				}
			}
			if (a.table_level_idSpecified) {
				int fieldValue = a.table_level_id;
				ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
				ProtoWriter.WriteInt32(fieldValue, b);
			}
			// Replays unknown fields that Read stored on the object, so a read-then-write round
			// trip keeps fields this code does not model; they come after all known fields.
			ProtoWriter.AppendExtensionData((IExtensible)a, b);
		}
		
		/// <summary>
		/// Either merges into the passed instance or, when a is null, builds a new one.
		/// ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
		/// </summary>
		private static MSG_SC_DesertIslandInfo Read(MSG_SC_DesertIslandInfo a, ProtoReader b) {
			int num;
			SubItemToken token;
			while ((num = b.ReadFieldHeader()) > 0) {
				switch (num) {
				case 1:
					// The instance is created lazily in every case and registered with the reader
					// through NoteObject before any value is stored on it.
					if (a == null) {
						MSG_SC_DesertIslandInfo val = new MSG_SC_DesertIslandInfo();
						ProtoReader.NoteObject((object)val, b);
						a = val;
					}
					uint num1 = b.ReadUInt32();
						a.version = num1;
						a.versionSpecified = true;
					break;
				case 2:
					if (a == null) {
						MSG_SC_DesertIslandInfo val = new MSG_SC_DesertIslandInfo();
						ProtoReader.NoteObject((object)val, b);
						a = val;
					}
					int num2 = b.ReadInt32();
						a.cur_progress = num2;
						a.cur_progressSpecified = true;
					break;
				case 3:
					if (a == null) {
						MSG_SC_DesertIslandInfo val = new MSG_SC_DesertIslandInfo();
						ProtoReader.NoteObject((object)val, b);
						a = val;
					}
					int num3 = b.ReadInt32();
						a.reset_times = num3;
						a.reset_timesSpecified = true;
					break;
				case 5:
					if (a == null) {
						MSG_SC_DesertIslandInfo val = new MSG_SC_DesertIslandInfo();
						ProtoReader.NoteObject((object)val, b);
						a = val;
					}
					int num4 = b.ReadInt32();
						a.coin = num4;
						a.coinSpecified = true;
					break;
				case 6:
					if (a == null) {
						MSG_SC_DesertIslandInfo val = new MSG_SC_DesertIslandInfo();
						ProtoReader.NoteObject((object)val, b);
						a = val;
					}
					// The existing lineup_info is passed to the nested Read so a repeated field 6
					// merges into it rather than replacing it. The property is only assigned when
					// the nested Read returns a non-null result.
					LineUpInfo val2 = a.lineup_info;
					token = ProtoReader.StartSubItem(b);
					LineUpInfo num5 = Read(val2, b);
					ProtoReader.EndSubItem(token, b);
					LineUpInfo val3 = num5;
					if (val3 != null) {
						a.lineup_info = val3;
					}
					break;
				case 7:
					if (a == null) {
						MSG_SC_DesertIslandInfo val = new MSG_SC_DesertIslandInfo();
						ProtoReader.NoteObject((object)val, b);
						a = val;
					}
					DesertIslandHeroBag val4 = a.hero_bag;
					token = ProtoReader.StartSubItem(b);
					DesertIslandHeroBag num6 = Read(val4, b);
					ProtoReader.EndSubItem(token, b);
					DesertIslandHeroBag val5 = num6;
					if (val5 != null) {
						a.hero_bag = val5;
					}
					break;
				case 8:
					if (a == null) {
						MSG_SC_DesertIslandInfo val = new MSG_SC_DesertIslandInfo();
						ProtoReader.NoteObject((object)val, b);
						a = val;
					}
					List<DesertIslandEnemyInfo> val6 = a.enemys;
					if (val6 == null) {
						val6 = new List<DesertIslandEnemyInfo>();
					}
					// The current field number is kept so the do-while can use TryReadFieldHeader
					// to consume a run of consecutive field-8 headers in one pass. For example,
					// three back-to-back enemies are read without returning to the outer switch.
					int fieldNumber = b.FieldNumber;
					do {
						List<DesertIslandEnemyInfo> val7 = val6;
						token = ProtoReader.StartSubItem(b);
						// Each element is read with a null target, so every list entry is a fresh
						// DesertIslandEnemyInfo instead of a merge into an earlier one.
						DesertIslandEnemyInfo num7 = Read((DesertIslandEnemyInfo)null, b);
						ProtoReader.EndSubItem(token, b);
						val7.Add(num7);
					}
					while (b.TryReadFieldHeader(fieldNumber));
					break;
				case 9:
					if (a == null) {
						MSG_SC_DesertIslandInfo val = new MSG_SC_DesertIslandInfo();
						ProtoReader.NoteObject((object)val, b);
						a = val;
					}
					// AppendBytes concatenates onto the current award_flag array. Two field-9
					// occurrences of 3 and 2 bytes therefore leave a 5-byte array rather than only
					// the last chunk.
					byte[] bytes = ProtoReader.AppendBytes(a.award_flag, b);
						if (bytes != null) {
							a.award_flag = bytes;
						}
						a.award_flagSpecified = true;
					break;
				case 10:
					if (a == null) {
						MSG_SC_DesertIslandInfo val = new MSG_SC_DesertIslandInfo();
						ProtoReader.NoteObject((object)val, b);
						a = val;
					}
					int num8 = b.ReadInt32();
						a.table_level_id = num8;
						a.table_level_idSpecified = true;
					break;
				default:
					if (a == null) {
						MSG_SC_DesertIslandInfo val = new MSG_SC_DesertIslandInfo();
						ProtoReader.NoteObject((object)val, b);
						a = val;
					}
					// Any field number not listed above, including 4 and anything above 10, is
					// kept as extension data on the object instead of being discarded.
					b.AppendExtensionData((IExtensible)a);
					break;
				}
			}
			// An empty input has no field headers, so the loop never creates the object; this
			// still returns a new default instance, so Read never returns null.
			if (a == null) {
				MSG_SC_DesertIslandInfo val = new MSG_SC_DesertIslandInfo();
				ProtoReader.NoteObject((object)val, b);
				a = val;
			}
			return a;
		}
		/// <summary>
		/// Writes ret as field 1 and is_reset as field 2. ret is checked against an explicit list
		/// of ErrorCode values, so any new enum member must be added here and in the matching Read,
		/// or it is rejected.
		/// </summary>
		private static void Write(MSG_SC_DesertIslandReset a, ProtoWriter b) {
			if (((object)a).GetType() != typeof(MSG_SC_DesertIslandReset)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(MSG_SC_DesertIslandReset), ((object)a).GetType());
			}
			if (a.retSpecified) {
				ErrorCode fieldValue = a.ret;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				switch (fieldValue) {
				// Each accepted member is written as its int32 value, e.g. (ErrorCode)3 becomes
				// varint 3. A negative int32 such as -1 is sign-extended on the wire and takes ten
				// bytes.
				case (ErrorCode)(-1):
					ProtoWriter.WriteInt32(-1, b);
					break;
				case (ErrorCode)0:
					ProtoWriter.WriteInt32(0, b);
					break;
				case (ErrorCode)1:
					ProtoWriter.WriteInt32(1, b);
					break;
				case (ErrorCode)2:
					ProtoWriter.WriteInt32(2, b);
					break;
				case (ErrorCode)3:
					ProtoWriter.WriteInt32(3, b);
					break;
				case (ErrorCode)4:
					ProtoWriter.WriteInt32(4, b);
					break;
				case (ErrorCode)5:
					ProtoWriter.WriteInt32(5, b);
					break;
				case (ErrorCode)6:
					ProtoWriter.WriteInt32(6, b);
					break;
				case (ErrorCode)7:
					ProtoWriter.WriteInt32(7, b);
					break;
				case (ErrorCode)8:
					ProtoWriter.WriteInt32(8, b);
					break;
				case (ErrorCode)9:
					ProtoWriter.WriteInt32(9, b);
					break;
				case (ErrorCode)10:
					ProtoWriter.WriteInt32(10, b);
					break;
				default:
					// Values outside -1..10, for example (ErrorCode)11, go to the writer's
					// ThrowEnumException instead of being written as a raw number.
					ProtoWriter.ThrowEnumException(b, (object)fieldValue);
					break;
				}
			}
			// A bool is written as a varint 0 or 1 under field 2 whenever its flag is set,
			// including when the value is false.
			if (a.is_resetSpecified) {
				bool fieldValue = a.is_reset;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
				ProtoWriter.WriteBoolean(fieldValue, b);
			}
			ProtoWriter.AppendExtensionData((IExtensible)a, b);
		}
		
		/// <summary>
		/// val is declared outside the loop and keeps the most recent mapped ErrorCode; each
		/// field-1 occurrence overwrites both ret and its flag.
		/// </summary>
		private static MSG_SC_DesertIslandReset Read(MSG_SC_DesertIslandReset a, ProtoReader b) {
			ErrorCode val = default(ErrorCode);
			int num;
			while ((num = b.ReadFieldHeader()) > 0) {
				switch (num) {
				case 1:
					if (a == null) {
						MSG_SC_DesertIslandReset val2 = new MSG_SC_DesertIslandReset();
						ProtoReader.NoteObject((object)val2, b);
						a = val2;
					}
					int num1 = b.ReadInt32();
					// Maps the raw int32 back to ErrorCode only for the same -1..10 range the
					// Write side accepts. Any other number is passed to the reader's
					// ThrowEnumException.
					switch (num1) {
					case -1:
						val = (ErrorCode)(-1);
						break;
					case 0:
						val = (ErrorCode)0;
						break;
					case 1:
						val = (ErrorCode)1;
						break;
					case 2:
						val = (ErrorCode)2;
						break;
					case 3:
						val = (ErrorCode)3;
						break;
					case 4:
						val = (ErrorCode)4;
						break;
					case 5:
						val = (ErrorCode)5;
						break;
					case 6:
						val = (ErrorCode)6;
						break;
					case 7:
						val = (ErrorCode)7;
						break;
					case 8:
						val = (ErrorCode)8;
						break;
					case 9:
						val = (ErrorCode)9;
						break;
					case 10:
						val = (ErrorCode)10;
						break;
					default:
						b.ThrowEnumException(typeof(ErrorCode), num1);
						break;
					}
					ErrorCode num2 = val;
						a.ret = num2;
						a.retSpecified = true;
					break;
				case 2:
					if (a == null) {
						MSG_SC_DesertIslandReset val3 = new MSG_SC_DesertIslandReset();
						ProtoReader.NoteObject((object)val3, b);
						a = val3;
					}
					bool flag = b.ReadBoolean();
						a.is_reset = flag;
						a.is_resetSpecified = true;
					break;
				default:
					if (a == null) {
						MSG_SC_DesertIslandReset val4 = new MSG_SC_DesertIslandReset();
						ProtoReader.NoteObject((object)val4, b);
						a = val4;
					}
					b.AppendExtensionData((IExtensible)a);
					break;
				}
			}
			// With no fields in the input, a default instance is still created and returned, with
			// ret and is_reset unflagged.
			if (a == null) {
				MSG_SC_DesertIslandReset val5 = new MSG_SC_DesertIslandReset();
				ProtoReader.NoteObject((object)val5, b);
				a = val5;
			}
			return a;
		}
		/// <summary>
		/// Same ret handling as the reset message, followed by cp_order_id as field 2 and
		/// diamond_id as field 3.
		/// </summary>
		private static void Write(MSG_SC_DiamondStoreBuy a, ProtoWriter b) {
			if (((object)a).GetType() != typeof(MSG_SC_DiamondStoreBuy)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(MSG_SC_DiamondStoreBuy), ((object)a).GetType());
			}
			if (a.retSpecified) {
				ErrorCode fieldValue = a.ret;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				switch (fieldValue) {
				case (ErrorCode)(-1):
					ProtoWriter.WriteInt32(-1, b);
					break;
				case (ErrorCode)0:
					ProtoWriter.WriteInt32(0, b);
					break;
				case (ErrorCode)1:
					ProtoWriter.WriteInt32(1, b);
					break;
				case (ErrorCode)2:
					ProtoWriter.WriteInt32(2, b);
					break;
				case (ErrorCode)3:
					ProtoWriter.WriteInt32(3, b);
					break;
				case (ErrorCode)4:
					ProtoWriter.WriteInt32(4, b);
					break;
				case (ErrorCode)5:
					ProtoWriter.WriteInt32(5, b);
					break;
				case (ErrorCode)6:
					ProtoWriter.WriteInt32(6, b);
					break;
				case (ErrorCode)7:
					ProtoWriter.WriteInt32(7, b);
					break;
				case (ErrorCode)8:
					ProtoWriter.WriteInt32(8, b);
					break;
				case (ErrorCode)9:
					ProtoWriter.WriteInt32(9, b);
					break;
				case (ErrorCode)10:
					ProtoWriter.WriteInt32(10, b);
					break;
				default:
					ProtoWriter.ThrowEnumException(b, (object)fieldValue);
					break;
				}
			}
			// The string needs both the flag and a non-null value. An empty string is still
			// written, as a zero-length field 2.
			if (a.cp_order_idSpecified) {
				string fieldValue = a.cp_order_id;
				if (fieldValue != null) {
					ProtoWriter.WriteFieldHeader(2, WireType.String, b);
					ProtoWriter.WriteString(fieldValue, b);
				}
			}
			if (a.diamond_idSpecified) {
				int fieldValue = a.diamond_id;
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
				ProtoWriter.WriteInt32(fieldValue, b);
			}
			ProtoWriter.AppendExtensionData((IExtensible)a, b);
		}
		
		/// <summary>
		/// Mirrors the Write above. Field 1 goes through the same -1..10 ErrorCode mapping, and
		/// fields 2 and 3 set their values and flags.
		/// </summary>
		private static MSG_SC_DiamondStoreBuy Read(MSG_SC_DiamondStoreBuy a, ProtoReader b) {
			ErrorCode val = default(ErrorCode);
			int num;
			while ((num = b.ReadFieldHeader()) > 0) {
				switch (num) {
				case 1:
					if (a == null) {
						MSG_SC_DiamondStoreBuy val2 = new MSG_SC_DiamondStoreBuy();
						ProtoReader.NoteObject((object)val2, b);
						a = val2;
					}
					int num1 = b.ReadInt32();
					switch (num1) {
					case -1:
						val = (ErrorCode)(-1);
						break;
					case 0:
						val = (ErrorCode)0;
						break;
					case 1:
						val = (ErrorCode)1;
						break;
					case 2:
						val = (ErrorCode)2;
						break;
					case 3:
						val = (ErrorCode)3;
						break;
					case 4:
						val = (ErrorCode)4;
						break;
					case 5:
						val = (ErrorCode)5;
						break;
					case 6:
						val = (ErrorCode)6;
						break;
					case 7:
						val = (ErrorCode)7;
						break;
					case 8:
						val = (ErrorCode)8;
						break;
					case 9:
						val = (ErrorCode)9;
						break;
					case 10:
						val = (ErrorCode)10;
						break;
					default:
						b.ThrowEnumException(typeof(ErrorCode), num1);
						break;
					}
					ErrorCode num2 = val;
						a.ret = num2;
						a.retSpecified = true;
					break;
				case 2:
					if (a == null) {
						MSG_SC_DiamondStoreBuy val3 = new MSG_SC_DiamondStoreBuy();
						ProtoReader.NoteObject((object)val3, b);
						a = val3;
					}
					// cp_order_id is replaced only by a non-null result, but its flag is set after
					// every field-2 occurrence.
					string str = b.ReadString();
						if (str != null) {
							a.cp_order_id = str;
						}
						a.cp_order_idSpecified = true;
					break;
				case 3:
					if (a == null) {
						MSG_SC_DiamondStoreBuy val4 = new MSG_SC_DiamondStoreBuy();
						ProtoReader.NoteObject((object)val4, b);
						a = val4;
					}
					int num3 = b.ReadInt32();
						a.diamond_id = num3;
						a.diamond_idSpecified = true;
					break;
				default:
					if (a == null) {
						MSG_SC_DiamondStoreBuy val5 = new MSG_SC_DiamondStoreBuy();
						ProtoReader.NoteObject((object)val5, b);
						a = val5;
					}
					b.AppendExtensionData((IExtensible)a);
					break;
				}
			}
			// Ensures a non-null result even for an empty message, so callers always get an
			// instance back.
			if (a == null) {
				MSG_SC_DiamondStoreBuy val6 = new MSG_SC_DiamondStoreBuy();
				ProtoReader.NoteObject((object)val6, b);
				a = val6;
			}
			return a;
		}
		/// <summary>
		/// Same layout as the buy message, except that field 3 carries state, a plain int32 that is
		/// not checked against any enum range.
		/// </summary>
		private static void Write(MSG_SC_DiamondStoreBuyCancel a, ProtoWriter b) {
			if (((object)a).GetType() != typeof(MSG_SC_DiamondStoreBuyCancel)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(MSG_SC_DiamondStoreBuyCancel), ((object)a).GetType());
			}
			if (a.retSpecified) {
				ErrorCode fieldValue = a.ret;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				switch (fieldValue) {
				case (ErrorCode)(-1):
					ProtoWriter.WriteInt32(-1, b);
					break;
				case (ErrorCode)0:
					ProtoWriter.WriteInt32(0, b);
					break;
				case (ErrorCode)1:
					ProtoWriter.WriteInt32(1, b);
					break;
				case (ErrorCode)2:
					ProtoWriter.WriteInt32(2, b);
					break;
				case (ErrorCode)3:
					ProtoWriter.WriteInt32(3, b);
					break;
				case (ErrorCode)4:
					ProtoWriter.WriteInt32(4, b);
					break;
				case (ErrorCode)5:
					ProtoWriter.WriteInt32(5, b);
					break;
				case (ErrorCode)6:
					ProtoWriter.WriteInt32(6, b);
					break;
				case (ErrorCode)7:
					ProtoWriter.WriteInt32(7, b);
					break;
				case (ErrorCode)8:
					ProtoWriter.WriteInt32(8, b);
					break;
				case (ErrorCode)9:
					ProtoWriter.WriteInt32(9, b);
					break;
				case (ErrorCode)10:
					ProtoWriter.WriteInt32(10, b);
					break;
				default:
					ProtoWriter.ThrowEnumException(b, (object)fieldValue);
					break;
				}
			}
			if (a.cp_order_idSpecified) {
				string fieldValue = a.cp_order_id;
				if (fieldValue != null) {
					ProtoWriter.WriteFieldHeader(2, WireType.String, b);
					ProtoWriter.WriteString(fieldValue, b);
				}
			}
			if (a.stateSpecified) {
				int fieldValue = a.state;
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
				ProtoWriter.WriteInt32(fieldValue, b);
			}
			ProtoWriter.AppendExtensionData((IExtensible)a, b);
		}
		
		/// <summary>
		/// Field 1 uses the ErrorCode range check, field 2 the string, field 3 the int state.
		/// Unknown fields are kept as extension data for the next Write.
		/// </summary>
		private static MSG_SC_DiamondStoreBuyCancel Read(MSG_SC_DiamondStoreBuyCancel a, ProtoReader b) {
			ErrorCode val = default(ErrorCode);
			int num;
			while ((num = b.ReadFieldHeader()) > 0) {
				switch (num) {
				case 1:
					if (a == null) {
						MSG_SC_DiamondStoreBuyCancel val2 = new MSG_SC_DiamondStoreBuyCancel();
						ProtoReader.NoteObject((object)val2, b);
						a = val2;
					}
					int num1 = b.ReadInt32();
					switch (num1) {
					case -1:
						val = (ErrorCode)(-1);
						break;
					case 0:
						val = (ErrorCode)0;
						break;
					case 1:
						val = (ErrorCode)1;
						break;
					case 2:
						val = (ErrorCode)2;
						break;
					case 3:
						val = (ErrorCode)3;
						break;
					case 4:
						val = (ErrorCode)4;
						break;
					case 5:
						val = (ErrorCode)5;
						break;
					case 6:
						val = (ErrorCode)6;
						break;
					case 7:
						val = (ErrorCode)7;
						break;
					case 8:
						val = (ErrorCode)8;
						break;
					case 9:
						val = (ErrorCode)9;
						break;
					case 10:
						val = (ErrorCode)10;
						break;
					default:
						b.ThrowEnumException(typeof(ErrorCode), num1);
						break;
					}
					ErrorCode num2 = val;
						a.ret = num2;
						a.retSpecified = true;
					break;
				case 2:
					if (a == null) {
						MSG_SC_DiamondStoreBuyCancel val3 = new MSG_SC_DiamondStoreBuyCancel();
						ProtoReader.NoteObject((object)val3, b);
						a = val3;
					}
					// As in the buy message, a second field-2 occurrence replaces the first string
					// instead of appending to it.
					string str = b.ReadString();
						if (str != null) {
							a.cp_order_id = str;
						}
						a.cp_order_idSpecified = true;
					break;
				case 3:
					if (a == null) {
						MSG_SC_DiamondStoreBuyCancel val4 = new MSG_SC_DiamondStoreBuyCancel();
						ProtoReader.NoteObject((object)val4, b);
						a = val4;
					}
					int num3 = b.ReadInt32();
						a.state = num3;
						a.stateSpecified = true;
					break;
				default:
					if (a == null) {
						MSG_SC_DiamondStoreBuyCancel val5 = new MSG_SC_DiamondStoreBuyCancel();
						ProtoReader.NoteObject((object)val5, b);
						a = val5;
					}
					b.AppendExtensionData((IExtensible)a);
					break;
				}
			}
			// With an empty input the loop body never runs; a fresh instance with all flags clear
			// is created and returned here.
			if (a == null) {
				MSG_SC_DiamondStoreBuyCancel val6 = new MSG_SC_DiamondStoreBuyCancel();
				ProtoReader.NoteObject((object)val6, b);
				a = val6;
			}
			return a;
		}

        
    }
}
