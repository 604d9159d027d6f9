/*
 * Converts a group of reply messages to and from the protobuf wire format through paired Write and
 * Read methods on a partial TypeModel. Each Write checks the exact runtime type, emits only fields
 * whose Specified flag is set, maps enum members to fixed integers, and finishes by re-emitting
 * any retained unknown fields. Each Read loops over field headers until none remain, creates the
 * message when it first needs it, maps integers back to enum members, and keeps unrecognised
 * fields as extension data for a later Write. Messages with a MissionType carry it in field 1 and
 * an integer id in field 2, while the others carry only an ErrorCode in field 1.
 */
using ProtoBuf;
using System.Collections.Generic;
using ProtoBuf.Meta;
namespace DorneLix {
	public sealed partial class Serializer : TypeModel {

		#region Read MSG_SC_MissionAccept
		/// <summary>
		/// Decodes into instance, or into a new message when instance is null. With an existing
		/// instance, fields present in the stream overwrite its values and absent ones keep what it
		/// already held, so the method also merges. It returns a non-null message even for an empty
		/// stream.
		/// </summary>
		private static proto.MSG_SC_MissionAccept Read(proto.MSG_SC_MissionAccept instance, ProtoBuf.ProtoReader source) {
			int fieldNumber;
			// Holds the last decoded mission type and stays null until field 1 arrives; a repeated
			// field 1 replaces the earlier value.
			proto.MissionType? typeOrNull = default(proto.MissionType?);
			// ReadFieldHeader returns 0 at the end of the current message, which ends the loop;
			// any positive result is the field number of the next field.
			while((fieldNumber = source.ReadFieldHeader()) > 0) {
				switch (fieldNumber) {
					case 1:
						// The message is created only when a field actually arrives. NoteObject
						// registers it with the reader so that reference-tracked data can refer
						// back to this object.
						if(instance == null) { instance = new proto.MSG_SC_MissionAccept(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// Read as a signed varint; only the wire integers 0 to 4 have a member
						// below.
						var typeRaw = source.ReadInt32();
						switch(typeRaw) {
							case 0:
								typeOrNull = global::proto.MissionType.TT_MAIN;
								break;
							case 1:
								typeOrNull = global::proto.MissionType.TT_BRANCH;
								break;
							case 2:
								typeOrNull = global::proto.MissionType.TT_EVERYDAY;
								break;
							case 3:
								typeOrNull = global::proto.MissionType.TT_ACTIVITY;
								break;
							case 4:
								typeOrNull = global::proto.MissionType.TT_GUILD;
								break;
							default:
								// Any other integer, such as 7, has no member and is reported
								// through the reader as an enum error instead of being stored as
								// an out-of-range value.
								source.ThrowEnumException(typeof(proto.MissionType), typeRaw);
								break;
						}
						// After a mapped value typeOrNull is non-null, so the flag set below
						// becomes true; every Write uses that flag to decide whether field 1 is
						// emitted.
						var typeValue = typeOrNull.GetValueOrDefault();
						instance.type = typeValue;
						var typeOrNullValue = typeOrNull;
						instance.typeSpecified = (null != typeOrNullValue);
						break;
					case 2:
						if(instance == null) { instance = new proto.MSG_SC_MissionAccept(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// Field 2 is a plain int32 varint with no enum table. For example, the
						// bytes 10 AC 02 are decoded as field 2 with id 300.
						var __typeConvert2 = source.ReadInt32();
						instance.id = __typeConvert2;
						// Marking the field as present is what makes a later Write emit it again,
						// even when the value is 0.
						instance.idSpecified = true;
						break;
					default:
						// Unrecognised field numbers are not dropped: AppendExtensionData stores
						// their raw bytes on the instance so that a Write can reproduce them.
						if(instance == null) { instance = new proto.MSG_SC_MissionAccept(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						source.AppendExtensionData(instance);
						break;
				}
			}
			// Reached when the stream held no fields at all; a default message is returned instead
			// of null.
			if(instance == null) { instance = new proto.MSG_SC_MissionAccept(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
			return instance;
		}
		#endregion
		#region Write MSG_SC_MissionComplete
		/// <summary>
		/// Writes field 1, then field 2, then the retained unknown fields. A field whose Specified
		/// flag is false produces no bytes, so a message with neither flag set and no extension
		/// data writes nothing.
		/// </summary>
		private static void Write(proto.MSG_SC_MissionComplete instance, ProtoBuf.ProtoWriter dest) {
			// Only the exact type is accepted. A derived class could hold members this method
			// cannot encode, so it is rejected through ThrowUnexpectedSubtype.
			if(!object.ReferenceEquals(instance.GetType(), typeof(proto.MSG_SC_MissionComplete))) TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_MissionComplete), instance.GetType());
			if(instance.typeSpecified) {
				var __typeVal = instance.type;
				// The field 1 varint header is the single byte 08 (field 1 shifted left by 3,
				// combined with wire type 0). TT_GUILD, for example, then follows as 04, giving 08
				// 04.
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				switch(__typeVal) {
					case global::proto.MissionType.TT_MAIN:
						ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
						break;
					case global::proto.MissionType.TT_BRANCH:
						ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
						break;
					case global::proto.MissionType.TT_EVERYDAY:
						ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
						break;
					case global::proto.MissionType.TT_ACTIVITY:
						ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
						break;
					case global::proto.MissionType.TT_GUILD:
						ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
						break;
					default:
						// A value outside the five members, for instance an arbitrary int cast to
						// MissionType, has no wire integer and raises an enum error through the
						// writer.
						ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)__typeVal);
						break;
				}
			}
			if(instance.idSpecified) {
				var __typeVal = instance.id;
				// The field 2 header byte is 10 (2 shifted left by 3). An id of 300 then follows
				// as AC 02.
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(__typeVal, dest);
			}
			// Written last, so that unknown fields kept by the matching Read come out after the
			// known ones.
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		#endregion
		#region Read MSG_SC_MissionComplete
		/// <summary>
		/// Uses the same scheme as the other mission-type readers: field 1 goes through the enum
		/// table, field 2 is read as an int, unknown fields are kept, and the result is never null.
		/// </summary>
		private static proto.MSG_SC_MissionComplete Read(proto.MSG_SC_MissionComplete instance, ProtoBuf.ProtoReader source) {
			int fieldNumber;
			proto.MissionType? typeOrNull = default(proto.MissionType?);
			// A zero header ends the message. Fields may arrive in any order, because each case
			// handles one field by itself.
			while((fieldNumber = source.ReadFieldHeader()) > 0) {
				switch (fieldNumber) {
					case 1:
						if(instance == null) { instance = new proto.MSG_SC_MissionComplete(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// Raw enum integer; the switch below must keep the same integer-to-member
						// pairs as the writers, or a round trip would change the mission type.
						var typeRaw = source.ReadInt32();
						switch(typeRaw) {
							case 0:
								typeOrNull = global::proto.MissionType.TT_MAIN;
								break;
							case 1:
								typeOrNull = global::proto.MissionType.TT_BRANCH;
								break;
							case 2:
								typeOrNull = global::proto.MissionType.TT_EVERYDAY;
								break;
							case 3:
								typeOrNull = global::proto.MissionType.TT_ACTIVITY;
								break;
							case 4:
								typeOrNull = global::proto.MissionType.TT_GUILD;
								break;
							default:
								// Unknown mission type integers are raised as an enum error here,
								// so the instance never holds an unmapped type.
								source.ThrowEnumException(typeof(proto.MissionType), typeRaw);
								break;
						}
						var typeValue = typeOrNull.GetValueOrDefault();
						instance.type = typeValue;
						var typeOrNullValue = typeOrNull;
						// Becomes true once a mapped value has been read; if field 1 never
						// appears, the instance keeps its earlier flag and value.
						instance.typeSpecified = (null != typeOrNullValue);
						break;
					case 2:
						if(instance == null) { instance = new proto.MSG_SC_MissionComplete(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						var __typeConvert2 = source.ReadInt32();
						instance.id = __typeConvert2;
						// Any int32 is accepted for id, negatives included, with no range check.
						instance.idSpecified = true;
						break;
					default:
						if(instance == null) { instance = new proto.MSG_SC_MissionComplete(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// Field numbers other than 1 and 2 are preserved as extension data rather
						// than skipped.
						source.AppendExtensionData(instance);
						break;
				}
			}
			// An empty stream still yields a fresh message, so callers never receive null.
			if(instance == null) { instance = new proto.MSG_SC_MissionComplete(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
			return instance;
		}
		#endregion
		#region Write MSG_SC_MissionGiveUp
		/// <summary>
		/// Same layout as the other mission-type writers: an optional enum field 1, an optional int
		/// field 2, then the extension data.
		/// </summary>
		private static void Write(proto.MSG_SC_MissionGiveUp instance, ProtoBuf.ProtoWriter dest) {
			// Rejects any runtime type other than the exact message class before anything is
			// written.
			if(!object.ReferenceEquals(instance.GetType(), typeof(proto.MSG_SC_MissionGiveUp))) TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_MissionGiveUp), instance.GetType());
			if(instance.typeSpecified) {
				var __typeVal = instance.type;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				// Maps each member to its fixed wire integer: TT_MAIN 0, TT_BRANCH 1, TT_EVERYDAY
				// 2, TT_ACTIVITY 3, TT_GUILD 4.
				switch(__typeVal) {
					case global::proto.MissionType.TT_MAIN:
						ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
						break;
					case global::proto.MissionType.TT_BRANCH:
						ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
						break;
					case global::proto.MissionType.TT_EVERYDAY:
						ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
						break;
					case global::proto.MissionType.TT_ACTIVITY:
						ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
						break;
					case global::proto.MissionType.TT_GUILD:
						ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
						break;
					default:
						// An unmapped member raises an error through the writer. Because the
						// header was already written, dest holds a partial field at that point.
						ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)__typeVal);
						break;
				}
			}
			if(instance.idSpecified) {
				var __typeVal = instance.id;
				// Ids are written as varints, so small ids take one byte after the header: id 5
				// gives 10 05.
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(__typeVal, dest);
			}
			// Copies any unknown fields that Read kept on this instance back into the output.
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		#endregion
		#region Read MSG_SC_MissionGiveUp
		/// <summary>
		/// Reads the same two fields as the other mission-type readers; given an existing instance,
		/// it updates only the fields found in the stream.
		/// </summary>
		private static proto.MSG_SC_MissionGiveUp Read(proto.MSG_SC_MissionGiveUp instance, ProtoBuf.ProtoReader source) {
			int fieldNumber;
			proto.MissionType? typeOrNull = default(proto.MissionType?);
			while((fieldNumber = source.ReadFieldHeader()) > 0) {
				switch (fieldNumber) {
					case 1:
						if(instance == null) { instance = new proto.MSG_SC_MissionGiveUp(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// Only the integers 0 to 4 are valid; anything else goes to the error
						// branch below.
						var typeRaw = source.ReadInt32();
						switch(typeRaw) {
							case 0:
								typeOrNull = global::proto.MissionType.TT_MAIN;
								break;
							case 1:
								typeOrNull = global::proto.MissionType.TT_BRANCH;
								break;
							case 2:
								typeOrNull = global::proto.MissionType.TT_EVERYDAY;
								break;
							case 3:
								typeOrNull = global::proto.MissionType.TT_ACTIVITY;
								break;
							case 4:
								typeOrNull = global::proto.MissionType.TT_GUILD;
								break;
							default:
								source.ThrowEnumException(typeof(proto.MissionType), typeRaw);
								break;
						}
						var typeValue = typeOrNull.GetValueOrDefault();
						instance.type = typeValue;
						var typeOrNullValue = typeOrNull;
						// The flag comes from whether a member was mapped, not from the value
						// itself, so TT_MAIN (wire 0) still counts as present.
						instance.typeSpecified = (null != typeOrNullValue);
						break;
					case 2:
						if(instance == null) { instance = new proto.MSG_SC_MissionGiveUp(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						var __typeConvert2 = source.ReadInt32();
						instance.id = __typeConvert2;
						// id is set even when it is 0, and the flag records that the field was on
						// the wire.
						instance.idSpecified = true;
						break;
					default:
						if(instance == null) { instance = new proto.MSG_SC_MissionGiveUp(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// Unknown fields are kept on the instance so that the matching Write can
						// re-emit them.
						source.AppendExtensionData(instance);
						break;
				}
			}
			// Covers the case where no field arrived at all.
			if(instance == null) { instance = new proto.MSG_SC_MissionGiveUp(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
			return instance;
		}
		#endregion
		#region Write MSG_SC_MissionSubmit
		/// <summary>
		/// Emits field 1 (mission type) and field 2 (id) only when flagged, followed by the
		/// extension data.
		/// </summary>
		private static void Write(proto.MSG_SC_MissionSubmit instance, ProtoBuf.ProtoWriter dest) {
			if(!object.ReferenceEquals(instance.GetType(), typeof(proto.MSG_SC_MissionSubmit))) TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_MissionSubmit), instance.GetType());
			if(instance.typeSpecified) {
				var __typeVal = instance.type;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				// A member with no case here cannot be encoded and falls to the error branch.
				switch(__typeVal) {
					case global::proto.MissionType.TT_MAIN:
						ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
						break;
					case global::proto.MissionType.TT_BRANCH:
						ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
						break;
					case global::proto.MissionType.TT_EVERYDAY:
						ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
						break;
					case global::proto.MissionType.TT_ACTIVITY:
						ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
						break;
					case global::proto.MissionType.TT_GUILD:
						ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
						break;
					default:
						// Errors out rather than writing an integer that Read would reject.
						ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)__typeVal);
						break;
				}
			}
			if(instance.idSpecified) {
				var __typeVal = instance.id;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
				// For example, id 1 with TT_MAIN set encodes as 08 00 10 01.
				ProtoBuf.ProtoWriter.WriteInt32(__typeVal, dest);
			}
			// Re-emits retained unknown fields after the known ones.
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		#endregion
		#region Read MSG_SC_MissionSubmit
		/// <summary>
		/// Decoding mirrors the Write above, so a message written and read back keeps its type, id,
		/// flags and unknown fields.
		/// </summary>
		private static proto.MSG_SC_MissionSubmit Read(proto.MSG_SC_MissionSubmit instance, ProtoBuf.ProtoReader source) {
			int fieldNumber;
			proto.MissionType? typeOrNull = default(proto.MissionType?);
			while((fieldNumber = source.ReadFieldHeader()) > 0) {
				switch (fieldNumber) {
					case 1:
						if(instance == null) { instance = new proto.MSG_SC_MissionSubmit(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						var typeRaw = source.ReadInt32();
						switch(typeRaw) {
							case 0:
								typeOrNull = global::proto.MissionType.TT_MAIN;
								break;
							case 1:
								typeOrNull = global::proto.MissionType.TT_BRANCH;
								break;
							case 2:
								typeOrNull = global::proto.MissionType.TT_EVERYDAY;
								break;
							case 3:
								typeOrNull = global::proto.MissionType.TT_ACTIVITY;
								break;
							case 4:
								typeOrNull = global::proto.MissionType.TT_GUILD;
								break;
							default:
								source.ThrowEnumException(typeof(proto.MissionType), typeRaw);
								break;
						}
						var typeValue = typeOrNull.GetValueOrDefault();
						instance.type = typeValue;
						var typeOrNullValue = typeOrNull;
						// True once a mapped type has been read, which tells Write to emit field 1
						// again.
						instance.typeSpecified = (null != typeOrNullValue);
						break;
					case 2:
						if(instance == null) { instance = new proto.MSG_SC_MissionSubmit(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						var __typeConvert2 = source.ReadInt32();
						instance.id = __typeConvert2;
						instance.idSpecified = true;
						break;
					default:
						if(instance == null) { instance = new proto.MSG_SC_MissionSubmit(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// Raw bytes of unrecognised fields are stored on the instance.
						source.AppendExtensionData(instance);
						break;
				}
			}
			// Guarantees a non-null result for an empty message.
			if(instance == null) { instance = new proto.MSG_SC_MissionSubmit(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
			return instance;
		}
		#endregion
		#region Write MSG_SC_MoneyStoreBuy
		/// <summary>
		/// This message carries only field 1, a result code, so the whole payload is either nothing
		/// or one field plus the extension data.
		/// </summary>
		private static void Write(proto.MSG_SC_MoneyStoreBuy instance, ProtoBuf.ProtoWriter dest) {
			if(!object.ReferenceEquals(instance.GetType(), typeof(proto.MSG_SC_MoneyStoreBuy))) TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_MoneyStoreBuy), instance.GetType());
			if(instance.retSpecified) {
				var __typeVal = instance.ret;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				switch(__typeVal) {
					case global::proto.ErrorCode.OPERATE_INIT:
						// OPERATE_INIT goes on the wire as -1. A negative int32 varint is
						// sign-extended to 64 bits, so field 1 becomes 08 followed by FF nine
						// times and then 01, eleven bytes in all, whereas OPERATE_SUCCEED is just
						// 08 00.
						ProtoBuf.ProtoWriter.WriteInt32((int)-1, dest);
						break;
					case global::proto.ErrorCode.OPERATE_SUCCEED:
						ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
						break;
					case global::proto.ErrorCode.BUY_PAST_DUE:
						ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
						break;
					case global::proto.ErrorCode.BUY_NONEED:
						ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
						break;
					case global::proto.ErrorCode.BUY_NORESET:
						ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
						break;
					case global::proto.ErrorCode.BUY_GOLD_LACK:
						ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
						break;
					case global::proto.ErrorCode.BUY_GOLD_LIMIT:
						ProtoBuf.ProtoWriter.WriteInt32((int)5, dest);
						break;
					case global::proto.ErrorCode.BUY_TIME_LIMIT:
						ProtoBuf.ProtoWriter.WriteInt32((int)6, dest);
						break;
					case global::proto.ErrorCode.BUY_ITEM_NOT_FOUND:
						ProtoBuf.ProtoWriter.WriteInt32((int)7, dest);
						break;
					case global::proto.ErrorCode.BUY_MONTH_NONE:
						ProtoBuf.ProtoWriter.WriteInt32((int)8, dest);
						break;
					case global::proto.ErrorCode.BUY_MONTH_GET:
						ProtoBuf.ProtoWriter.WriteInt32((int)9, dest);
						break;
					case global::proto.ErrorCode.SYSTEM_EXCEPTION:
						ProtoBuf.ProtoWriter.WriteInt32((int)10, dest);
						break;
					default:
						// A result code outside the twelve members from -1 to 10 raises an error
						// through the writer.
						ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)__typeVal);
						break;
				}
			}
			// Unknown fields retained by Read are written after the result code.
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		#endregion
		#region Read MSG_SC_MoneyStoreBuy
		/// <summary>
		/// Recognises only field 1. Any other field number, including 2, is kept as extension data
		/// instead of being interpreted.
		/// </summary>
		private static proto.MSG_SC_MoneyStoreBuy Read(proto.MSG_SC_MoneyStoreBuy instance, ProtoBuf.ProtoReader source) {
			int fieldNumber;
			// Stays null until a result code has been decoded.
			proto.ErrorCode? retOrNull = default(proto.ErrorCode?);
			while((fieldNumber = source.ReadFieldHeader()) > 0) {
				switch (fieldNumber) {
					case 1:
						if(instance == null) { instance = new proto.MSG_SC_MoneyStoreBuy(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// A ten-byte sign-extended varint reads back as -1, which maps to
						// OPERATE_INIT below.
						var retRaw = source.ReadInt32();
						switch(retRaw) {
							case -1:
								retOrNull = global::proto.ErrorCode.OPERATE_INIT;
								break;
							case 0:
								retOrNull = global::proto.ErrorCode.OPERATE_SUCCEED;
								break;
							case 1:
								retOrNull = global::proto.ErrorCode.BUY_PAST_DUE;
								break;
							case 2:
								retOrNull = global::proto.ErrorCode.BUY_NONEED;
								break;
							case 3:
								retOrNull = global::proto.ErrorCode.BUY_NORESET;
								break;
							case 4:
								retOrNull = global::proto.ErrorCode.BUY_GOLD_LACK;
								break;
							case 5:
								retOrNull = global::proto.ErrorCode.BUY_GOLD_LIMIT;
								break;
							case 6:
								retOrNull = global::proto.ErrorCode.BUY_TIME_LIMIT;
								break;
							case 7:
								retOrNull = global::proto.ErrorCode.BUY_ITEM_NOT_FOUND;
								break;
							case 8:
								retOrNull = global::proto.ErrorCode.BUY_MONTH_NONE;
								break;
							case 9:
								retOrNull = global::proto.ErrorCode.BUY_MONTH_GET;
								break;
							case 10:
								retOrNull = global::proto.ErrorCode.SYSTEM_EXCEPTION;
								break;
							default:
								// Integers below -1 or above 10 are raised as an enum error.
								source.ThrowEnumException(typeof(proto.ErrorCode), retRaw);
								break;
						}
						var retValue = retOrNull.GetValueOrDefault();
						instance.ret = retValue;
						var retOrNullValue = retOrNull;
						// The flag is true only after a mapped code was read, so OPERATE_SUCCEED
						// (wire 0) is still recorded as present.
						instance.retSpecified = (null != retOrNullValue);
						break;
					default:
						if(instance == null) { instance = new proto.MSG_SC_MoneyStoreBuy(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// Any field number other than 1 goes here.
						source.AppendExtensionData(instance);
						break;
				}
			}
			// An empty stream gives a default message with the result flag left unset.
			if(instance == null) { instance = new proto.MSG_SC_MoneyStoreBuy(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
			return instance;
		}
		#endregion
		#region Write MSG_SC_MonthCardBuyCheck
		/// <summary>
		/// Writes the result code as field 1 when flagged, then any retained unknown fields.
		/// </summary>
		private static void Write(proto.MSG_SC_MonthCardBuyCheck instance, ProtoBuf.ProtoWriter dest) {
			if(!object.ReferenceEquals(instance.GetType(), typeof(proto.MSG_SC_MonthCardBuyCheck))) TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_MonthCardBuyCheck), instance.GetType());
			if(instance.retSpecified) {
				var __typeVal = instance.ret;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				switch(__typeVal) {
					case global::proto.ErrorCode.OPERATE_INIT:
						// The -1 member costs eleven bytes on the wire; the codes 0 to 10 fit in
						// two bytes with the header, for example BUY_MONTH_GET as 08 09.
						ProtoBuf.ProtoWriter.WriteInt32((int)-1, dest);
						break;
					case global::proto.ErrorCode.OPERATE_SUCCEED:
						ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
						break;
					case global::proto.ErrorCode.BUY_PAST_DUE:
						ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
						break;
					case global::proto.ErrorCode.BUY_NONEED:
						ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
						break;
					case global::proto.ErrorCode.BUY_NORESET:
						ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
						break;
					case global::proto.ErrorCode.BUY_GOLD_LACK:
						ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
						break;
					case global::proto.ErrorCode.BUY_GOLD_LIMIT:
						ProtoBuf.ProtoWriter.WriteInt32((int)5, dest);
						break;
					case global::proto.ErrorCode.BUY_TIME_LIMIT:
						ProtoBuf.ProtoWriter.WriteInt32((int)6, dest);
						break;
					case global::proto.ErrorCode.BUY_ITEM_NOT_FOUND:
						ProtoBuf.ProtoWriter.WriteInt32((int)7, dest);
						break;
					case global::proto.ErrorCode.BUY_MONTH_NONE:
						ProtoBuf.ProtoWriter.WriteInt32((int)8, dest);
						break;
					case global::proto.ErrorCode.BUY_MONTH_GET:
						ProtoBuf.ProtoWriter.WriteInt32((int)9, dest);
						break;
					case global::proto.ErrorCode.SYSTEM_EXCEPTION:
						ProtoBuf.ProtoWriter.WriteInt32((int)10, dest);
						break;
					default:
						// An unmapped code raises an error after the field header has already been
						// written.
						ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)__typeVal);
						break;
				}
			}
			// Preserves unknown fields received earlier.
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		#endregion
		#region Read MSG_SC_MonthCardBuyCheck
		/// <summary>
		/// Same result-code decoding as the other single-field readers, with identical
		/// integer-to-member pairs.
		/// </summary>
		private static proto.MSG_SC_MonthCardBuyCheck Read(proto.MSG_SC_MonthCardBuyCheck instance, ProtoBuf.ProtoReader source) {
			int fieldNumber;
			proto.ErrorCode? retOrNull = default(proto.ErrorCode?);
			while((fieldNumber = source.ReadFieldHeader()) > 0) {
				switch (fieldNumber) {
					case 1:
						if(instance == null) { instance = new proto.MSG_SC_MonthCardBuyCheck(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// Signed varint; -1 and 0 to 10 are the only accepted values.
						var retRaw = source.ReadInt32();
						switch(retRaw) {
							case -1:
								retOrNull = global::proto.ErrorCode.OPERATE_INIT;
								break;
							case 0:
								retOrNull = global::proto.ErrorCode.OPERATE_SUCCEED;
								break;
							case 1:
								retOrNull = global::proto.ErrorCode.BUY_PAST_DUE;
								break;
							case 2:
								retOrNull = global::proto.ErrorCode.BUY_NONEED;
								break;
							case 3:
								retOrNull = global::proto.ErrorCode.BUY_NORESET;
								break;
							case 4:
								retOrNull = global::proto.ErrorCode.BUY_GOLD_LACK;
								break;
							case 5:
								retOrNull = global::proto.ErrorCode.BUY_GOLD_LIMIT;
								break;
							case 6:
								retOrNull = global::proto.ErrorCode.BUY_TIME_LIMIT;
								break;
							case 7:
								retOrNull = global::proto.ErrorCode.BUY_ITEM_NOT_FOUND;
								break;
							case 8:
								retOrNull = global::proto.ErrorCode.BUY_MONTH_NONE;
								break;
							case 9:
								retOrNull = global::proto.ErrorCode.BUY_MONTH_GET;
								break;
							case 10:
								retOrNull = global::proto.ErrorCode.SYSTEM_EXCEPTION;
								break;
							default:
								// Anything outside that range is raised as an enum error.
								source.ThrowEnumException(typeof(proto.ErrorCode), retRaw);
								break;
						}
						var retValue = retOrNull.GetValueOrDefault();
						instance.ret = retValue;
						var retOrNullValue = retOrNull;
						// Records presence, so that a later Write emits field 1.
						instance.retSpecified = (null != retOrNullValue);
						break;
					default:
						if(instance == null) { instance = new proto.MSG_SC_MonthCardBuyCheck(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// Unrecognised fields are kept rather than dropped.
						source.AppendExtensionData(instance);
						break;
				}
			}
			// Non-null result even when the stream is empty.
			if(instance == null) { instance = new proto.MSG_SC_MonthCardBuyCheck(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
			return instance;
		}
		#endregion
		#region Write MSG_SC_MonthCardGetAward
		/// <summary>
		/// Carries only the result code in field 1, encoded with the same table as the other
		/// result-code writers.
		/// </summary>
		private static void Write(proto.MSG_SC_MonthCardGetAward instance, ProtoBuf.ProtoWriter dest) {
			// Exact type match is required before anything is written.
			if(!object.ReferenceEquals(instance.GetType(), typeof(proto.MSG_SC_MonthCardGetAward))) TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_MonthCardGetAward), instance.GetType());
			if(instance.retSpecified) {
				var __typeVal = instance.ret;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				// The integer pairs here must match the readers, or a round trip would change the
				// result code.
				switch(__typeVal) {
					case global::proto.ErrorCode.OPERATE_INIT:
						ProtoBuf.ProtoWriter.WriteInt32((int)-1, dest);
						break;
					case global::proto.ErrorCode.OPERATE_SUCCEED:
						ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
						break;
					case global::proto.ErrorCode.BUY_PAST_DUE:
						ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
						break;
					case global::proto.ErrorCode.BUY_NONEED:
						ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
						break;
					case global::proto.ErrorCode.BUY_NORESET:
						ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
						break;
					case global::proto.ErrorCode.BUY_GOLD_LACK:
						ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
						break;
					case global::proto.ErrorCode.BUY_GOLD_LIMIT:
						ProtoBuf.ProtoWriter.WriteInt32((int)5, dest);
						break;
					case global::proto.ErrorCode.BUY_TIME_LIMIT:
						ProtoBuf.ProtoWriter.WriteInt32((int)6, dest);
						break;
					case global::proto.ErrorCode.BUY_ITEM_NOT_FOUND:
						ProtoBuf.ProtoWriter.WriteInt32((int)7, dest);
						break;
					case global::proto.ErrorCode.BUY_MONTH_NONE:
						ProtoBuf.ProtoWriter.WriteInt32((int)8, dest);
						break;
					case global::proto.ErrorCode.BUY_MONTH_GET:
						ProtoBuf.ProtoWriter.WriteInt32((int)9, dest);
						break;
					case global::proto.ErrorCode.SYSTEM_EXCEPTION:
						ProtoBuf.ProtoWriter.WriteInt32((int)10, dest);
						break;
					default:
						// Unmapped code raises an error through the writer.
						ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)__typeVal);
						break;
				}
			}
			// Retained unknown fields go out last.
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		#endregion
		#region Read MSG_SC_MonthCardGetAward
		/// <summary>
		/// Decodes field 1 into ret and keeps all other fields as extension data; an existing
		/// instance is updated in place.
		/// </summary>
		private static proto.MSG_SC_MonthCardGetAward Read(proto.MSG_SC_MonthCardGetAward instance, ProtoBuf.ProtoReader source) {
			int fieldNumber;
			proto.ErrorCode? retOrNull = default(proto.ErrorCode?);
			while((fieldNumber = source.ReadFieldHeader()) > 0) {
				switch (fieldNumber) {
					case 1:
						if(instance == null) { instance = new proto.MSG_SC_MonthCardGetAward(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// For example, the bytes 08 04 decode to BUY_GOLD_LACK.
						var retRaw = source.ReadInt32();
						switch(retRaw) {
							case -1:
								retOrNull = global::proto.ErrorCode.OPERATE_INIT;
								break;
							case 0:
								retOrNull = global::proto.ErrorCode.OPERATE_SUCCEED;
								break;
							case 1:
								retOrNull = global::proto.ErrorCode.BUY_PAST_DUE;
								break;
							case 2:
								retOrNull = global::proto.ErrorCode.BUY_NONEED;
								break;
							case 3:
								retOrNull = global::proto.ErrorCode.BUY_NORESET;
								break;
							case 4:
								retOrNull = global::proto.ErrorCode.BUY_GOLD_LACK;
								break;
							case 5:
								retOrNull = global::proto.ErrorCode.BUY_GOLD_LIMIT;
								break;
							case 6:
								retOrNull = global::proto.ErrorCode.BUY_TIME_LIMIT;
								break;
							case 7:
								retOrNull = global::proto.ErrorCode.BUY_ITEM_NOT_FOUND;
								break;
							case 8:
								retOrNull = global::proto.ErrorCode.BUY_MONTH_NONE;
								break;
							case 9:
								retOrNull = global::proto.ErrorCode.BUY_MONTH_GET;
								break;
							case 10:
								retOrNull = global::proto.ErrorCode.SYSTEM_EXCEPTION;
								break;
							default:
								// Out-of-range codes raise an enum error.
								source.ThrowEnumException(typeof(proto.ErrorCode), retRaw);
								break;
						}
						var retValue = retOrNull.GetValueOrDefault();
						instance.ret = retValue;
						var retOrNullValue = retOrNull;
						// Presence is set from the mapped value, not from whether the code is
						// nonzero.
						instance.retSpecified = (null != retOrNullValue);
						break;
					default:
						if(instance == null) { instance = new proto.MSG_SC_MonthCardGetAward(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// Extension data keeps the unknown fields for a later Write.
						source.AppendExtensionData(instance);
						break;
				}
			}
			// Ensures the caller always gets an instance back.
			if(instance == null) { instance = new proto.MSG_SC_MonthCardGetAward(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
			return instance;
		}
		#endregion
	}
}
