/*
 * Converts several table record types to and from the protobuf wire format with protobuf-net's
 * low-level ProtoWriter and ProtoReader, as one part of a partial TypeModel. Each type has a
 * Write/Read pair. Write emits only the fields whose matching Specified flag is set, then any
 * retained unknown fields. Read loops over field headers and creates the target object lazily, so
 * a caller may pass null or an existing instance to merge into. Container types write each element
 * of their record list as a length-prefixed sub-message by calling the element type's own Write or
 * Read overload in this class. That nesting goes down to award entries.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace DorneLix
{
	public sealed partial class TableSerializer0 : TypeModel
	{
		/// <summary>
		/// Writes one attribute-factor row: four int32 fields as varints (fields 1–4), then five
		/// float factors as fixed 32-bit values (fields 5–9), in ascending field order.
		/// </summary>
		private static void Write(table.InfiniteAttrFactorsRecord obj, ProtoWriter dest)
		{
			// The check is an exact type match, so an instance of a derived class is rejected
			// through ThrowUnexpectedSubtype rather than written with the wrong layout; obj must
			// be non-null, because GetType is called on it.
			if (obj.GetType() != typeof(table.InfiniteAttrFactorsRecord))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(table.InfiniteAttrFactorsRecord), obj.GetType());
			}
			// A field is emitted only when its Specified flag is true, so an unset field and a
			// field set to its default are told apart on the wire; a value of 0 with the flag set
			// is still written.
			if (obj.record_keySpecified)
			{
				int value = obj.record_key;
				// Field 1 with wire type Variant gives the tag byte (1 << 3) | 0 = 8; by the
				// protobuf standard a negative int32 written as a varint occupies ten bytes.
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value, dest);
			}
			if (obj.idSpecified)
			{
				int value2 = obj.id;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value2, dest);
			}
			if (obj.sub_idSpecified)
			{
				int value3 = obj.sub_id;
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value3, dest);
			}
			if (obj.levelSpecified)
			{
				int value4 = obj.level;
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value4, dest);
			}
			if (obj.hp_factorSpecified)
			{
				float value5 = obj.hp_factor;
				// Floats use the Fixed32 wire type, which is always four bytes; for field 5 the
				// tag is (5 << 3) | 5 = 45, and the header's wire type must match the following
				// WriteSingle call or readers will misparse the stream.
				ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(value5, dest);
			}
			if (obj.atk_factorSpecified)
			{
				float value6 = obj.atk_factor;
				ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(value6, dest);
			}
			if (obj.def_factorSpecified)
			{
				float value7 = obj.def_factor;
				ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(value7, dest);
			}
			if (obj.crt_factorSpecified)
			{
				float value8 = obj.crt_factor;
				ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(value8, dest);
			}
			if (obj.tou_factorSpecified)
			{
				float value9 = obj.tou_factor;
				ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(value9, dest);
			}
			// Unknown fields kept from an earlier Read are written back after the known ones, so
			// data with field numbers this code does not handle survives a read-write round trip.
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Reads fields until ReadFieldHeader returns 0, the end of the current message or
		/// sub-item. Fields may arrive in any order. A repeated field number overwrites the earlier
		/// value, since each case simply assigns.
		/// </summary>
		private static global::table.InfiniteAttrFactorsRecord Read(global::table.InfiniteAttrFactorsRecord obj, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					// The object is built only when the first field arrives, and a caller-supplied
					// obj is reused, so reading into an existing instance merges the new fields
					// over it.
					if (obj == null)
					{
						global::table.InfiniteAttrFactorsRecord infiniteAttrFactorsRecord = new global::table.InfiniteAttrFactorsRecord();
						// The new instance is registered with the reader as soon as it is created,
						// before any of its fields are read.
						ProtoReader.NoteObject(infiniteAttrFactorsRecord, source);
						obj = infiniteAttrFactorsRecord;
					}
					int num2 = source.ReadInt32();
					obj.record_key = num2;
					// Setting the flag together with the value keeps Write symmetric: a field that
					// was read will be written again, even when its value is zero.
					obj.record_keySpecified = true;
					break;
				}
				case 2:
				{
					if (obj == null)
					{
						global::table.InfiniteAttrFactorsRecord infiniteAttrFactorsRecord2 = new global::table.InfiniteAttrFactorsRecord();
						ProtoReader.NoteObject(infiniteAttrFactorsRecord2, source);
						obj = infiniteAttrFactorsRecord2;
					}
					int num2 = source.ReadInt32();
					obj.id = num2;
					obj.idSpecified = true;
					break;
				}
				case 3:
				{
					if (obj == null)
					{
						global::table.InfiniteAttrFactorsRecord infiniteAttrFactorsRecord3 = new global::table.InfiniteAttrFactorsRecord();
						ProtoReader.NoteObject(infiniteAttrFactorsRecord3, source);
						obj = infiniteAttrFactorsRecord3;
					}
					int num2 = source.ReadInt32();
					obj.sub_id = num2;
					obj.sub_idSpecified = true;
					break;
				}
				case 4:
				{
					if (obj == null)
					{
						global::table.InfiniteAttrFactorsRecord infiniteAttrFactorsRecord4 = new global::table.InfiniteAttrFactorsRecord();
						ProtoReader.NoteObject(infiniteAttrFactorsRecord4, source);
						obj = infiniteAttrFactorsRecord4;
					}
					int num2 = source.ReadInt32();
					obj.level = num2;
					obj.levelSpecified = true;
					break;
				}
				case 5:
				{
					if (obj == null)
					{
						global::table.InfiniteAttrFactorsRecord infiniteAttrFactorsRecord5 = new global::table.InfiniteAttrFactorsRecord();
						ProtoReader.NoteObject(infiniteAttrFactorsRecord5, source);
						obj = infiniteAttrFactorsRecord5;
					}
					// ReadSingle expects the Fixed32 payload written by WriteSingle; fields 5–9
					// all follow this pattern.
					float num3 = source.ReadSingle();
					obj.hp_factor = num3;
					obj.hp_factorSpecified = true;
					break;
				}
				case 6:
				{
					if (obj == null)
					{
						global::table.InfiniteAttrFactorsRecord infiniteAttrFactorsRecord6 = new global::table.InfiniteAttrFactorsRecord();
						ProtoReader.NoteObject(infiniteAttrFactorsRecord6, source);
						obj = infiniteAttrFactorsRecord6;
					}
					float num3 = source.ReadSingle();
					obj.atk_factor = num3;
					obj.atk_factorSpecified = true;
					break;
				}
				case 7:
				{
					if (obj == null)
					{
						global::table.InfiniteAttrFactorsRecord infiniteAttrFactorsRecord7 = new global::table.InfiniteAttrFactorsRecord();
						ProtoReader.NoteObject(infiniteAttrFactorsRecord7, source);
						obj = infiniteAttrFactorsRecord7;
					}
					float num3 = source.ReadSingle();
					obj.def_factor = num3;
					obj.def_factorSpecified = true;
					break;
				}
				case 8:
				{
					if (obj == null)
					{
						global::table.InfiniteAttrFactorsRecord infiniteAttrFactorsRecord8 = new global::table.InfiniteAttrFactorsRecord();
						ProtoReader.NoteObject(infiniteAttrFactorsRecord8, source);
						obj = infiniteAttrFactorsRecord8;
					}
					float num3 = source.ReadSingle();
					obj.crt_factor = num3;
					obj.crt_factorSpecified = true;
					break;
				}
				case 9:
				{
					if (obj == null)
					{
						global::table.InfiniteAttrFactorsRecord infiniteAttrFactorsRecord9 = new global::table.InfiniteAttrFactorsRecord();
						ProtoReader.NoteObject(infiniteAttrFactorsRecord9, source);
						obj = infiniteAttrFactorsRecord9;
					}
					float num3 = source.ReadSingle();
					obj.tou_factor = num3;
					obj.tou_factorSpecified = true;
					break;
				}
				default:
				{
					// Any field number outside 1–9 still forces the object into existence, then
					// the raw field is stored as extension data rather than skipped, which is what
					// Write's AppendExtensionData later replays.
					if (obj == null)
					{
						global::table.InfiniteAttrFactorsRecord infiniteAttrFactorsRecord10 = new global::table.InfiniteAttrFactorsRecord();
						ProtoReader.NoteObject(infiniteAttrFactorsRecord10, source);
						obj = infiniteAttrFactorsRecord10;
					}
					source.AppendExtensionData(obj);
					break;
				}
				}
			}
			// An empty message, with no fields at all, leaves obj null after the loop; this
			// fallback makes sure a non-null instance with all flags unset is returned.
			if (obj == null)
			{
				global::table.InfiniteAttrFactorsRecord infiniteAttrFactorsRecord11 = new global::table.InfiniteAttrFactorsRecord();
				ProtoReader.NoteObject(infiniteAttrFactorsRecord11, source);
				obj = infiniteAttrFactorsRecord11;
			}
			return obj;
		}
		/// <summary>
		/// This type has no known fields in this model, so writing consists of the type check plus
		/// any extension data it carries.
		/// </summary>
		private static void Write(global::table.InfiniteAttrFactorsStruct obj, ProtoWriter dest)
		{
			if (obj.GetType() != typeof(global::table.InfiniteAttrFactorsStruct))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::table.InfiniteAttrFactorsStruct), obj.GetType());
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Every field of this type goes through extension data; with no switch, each header read
		/// is stored raw, and an empty message yields a fresh instance.
		/// </summary>
		private static global::table.InfiniteAttrFactorsStruct Read(global::table.InfiniteAttrFactorsStruct obj, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (obj == null)
				{
					global::table.InfiniteAttrFactorsStruct infiniteAttrFactorsStruct = new global::table.InfiniteAttrFactorsStruct();
					ProtoReader.NoteObject(infiniteAttrFactorsStruct, source);
					obj = infiniteAttrFactorsStruct;
				}
				source.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				global::table.InfiniteAttrFactorsStruct infiniteAttrFactorsStruct2 = new global::table.InfiniteAttrFactorsStruct();
				ProtoReader.NoteObject(infiniteAttrFactorsStruct2, source);
				obj = infiniteAttrFactorsStruct2;
			}
			return obj;
		}
		/// <summary>
		/// Writes a table container: an optional version string (field 1), two uint32 varints
		/// (fields 2 and 3), then each record as its own field-4 sub-message.
		/// </summary>
		private static void Write(global::table.InfiniteScoreAward obj, ProtoWriter dest)
		{
			if (obj.GetType() != typeof(global::table.InfiniteScoreAward))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::table.InfiniteScoreAward), obj.GetType());
			}
			if (obj.versionSpecified)
			{
				string value = obj.version;
				// The version is written only when its flag is set and the string is non-null; a
				// set flag with a null value produces no bytes.
				if (value != null)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					ProtoWriter.WriteString(value, dest);
				}
			}
			if (obj.serialize_typeSpecified)
			{
				uint value2 = obj.serialize_type;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(value2, dest);
			}
			if (obj.max_indexSpecified)
			{
				uint value3 = obj.max_index;
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(value3, dest);
			}
			// The list is written unpacked: every element gets its own header, and a null list
			// writes nothing, so on the wire it looks the same as an empty one.
			global::System.Collections.Generic.List<global::table.InfiniteScoreAwardRecord> records = obj.records;
			if (records != null)
			{
				global::System.Collections.Generic.List<global::table.InfiniteScoreAwardRecord> list = records;
				foreach (global::table.InfiniteScoreAwardRecord current in list)
				{
					// The tag for field 4 with the length-delimited wire type is (4 << 3) | 2 =
					// 34.
					ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
					// StartSubItem and EndSubItem bracket the nested record so its length prefix
					// covers exactly the bytes written by the recursive Write call between them;
					// the token must be passed back unchanged.
					SubItemToken token = ProtoWriter.StartSubItem(current, dest);
					global::DorneLix.TableSerializer0.Write(current, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Mirrors the container's Write: scalars are assigned directly, and field 4 drains a run
		/// of consecutive record sub-messages in a single case.
		/// </summary>
		private static global::table.InfiniteScoreAward Read(global::table.InfiniteScoreAward obj, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (obj == null)
					{
						global::table.InfiniteScoreAward infiniteScoreAward = new global::table.InfiniteScoreAward();
						ProtoReader.NoteObject(infiniteScoreAward, source);
						obj = infiniteScoreAward;
					}
					string text = source.ReadString();
					// A null result leaves any existing version untouched, yet the flag is still
					// set to true.
					if (text != null)
					{
						obj.version = text;
					}
					obj.versionSpecified = true;
					break;
				}
				case 2:
				{
					if (obj == null)
					{
						global::table.InfiniteScoreAward infiniteScoreAward2 = new global::table.InfiniteScoreAward();
						ProtoReader.NoteObject(infiniteScoreAward2, source);
						obj = infiniteScoreAward2;
					}
					uint num2 = source.ReadUInt32();
					obj.serialize_type = num2;
					obj.serialize_typeSpecified = true;
					break;
				}
				case 3:
				{
					if (obj == null)
					{
						global::table.InfiniteScoreAward infiniteScoreAward3 = new global::table.InfiniteScoreAward();
						ProtoReader.NoteObject(infiniteScoreAward3, source);
						obj = infiniteScoreAward3;
					}
					uint num2 = source.ReadUInt32();
					obj.max_index = num2;
					obj.max_indexSpecified = true;
					break;
				}
				case 4:
				{
					if (obj == null)
					{
						global::table.InfiniteScoreAward infiniteScoreAward4 = new global::table.InfiniteScoreAward();
						ProtoReader.NoteObject(infiniteScoreAward4, source);
						obj = infiniteScoreAward4;
					}
					// A missing list is replaced with a fresh List before any items are read, so
					// the loop below always has a list to add to.
					System.Collections.Generic.List<global::table.InfiniteScoreAwardRecord> list = obj.records;
					if (list == null)
					{
						list = new System.Collections.Generic.List<global::table.InfiniteScoreAwardRecord>();
					}
					// The current field number is captured so TryReadFieldHeader can consume only
					// further headers of this same field. A different field ends the run and is
					// left for the outer loop.
					int fieldNumber = source.FieldNumber;
					do
					{
						// Each pass reads one length-prefixed record, passing null so Read creates
						// a new instance; for three back-to-back field-4 entries the do-while runs
						// three times before the outer switch sees the next field.
						global::System.Collections.Generic.List<global::table.InfiniteScoreAwardRecord> target = list;
						SubItemToken token = ProtoReader.StartSubItem(source);
						global::table.InfiniteScoreAwardRecord item = global::DorneLix.TableSerializer0.Read((global::table.InfiniteScoreAwardRecord)null, source);
						ProtoReader.EndSubItem(token, source);
						target.Add(item);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					break;
				}
				default:
				{
					if (obj == null)
					{
						global::table.InfiniteScoreAward infiniteScoreAward5 = new global::table.InfiniteScoreAward();
						ProtoReader.NoteObject(infiniteScoreAward5, source);
						obj = infiniteScoreAward5;
					}
					source.AppendExtensionData(obj);
					break;
				}
				}
			}
			if (obj == null)
			{
				global::table.InfiniteScoreAward infiniteScoreAward6 = new global::table.InfiniteScoreAward();
				ProtoReader.NoteObject(infiniteScoreAward6, source);
				obj = infiniteScoreAward6;
			}
			return obj;
		}
		/// <summary>
		/// Writes one score-award row: five int32 varints (fields 1–5), then each award entry as a
		/// field-6 sub-message.
		/// </summary>
		private static void Write(global::table.InfiniteScoreAwardRecord obj, ProtoWriter dest)
		{
			if (obj.GetType() != typeof(global::table.InfiniteScoreAwardRecord))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::table.InfiniteScoreAwardRecord), obj.GetType());
			}
			if (obj.record_keySpecified)
			{
				int value = obj.record_key;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value, dest);
			}
			if (obj.idSpecified)
			{
				int value2 = obj.id;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value2, dest);
			}
			if (obj.indexSpecified)
			{
				int value3 = obj.index;
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value3, dest);
			}
			if (obj.min_scoreSpecified)
			{
				int value4 = obj.min_score;
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value4, dest);
			}
			if (obj.max_scoreSpecified)
			{
				int value5 = obj.max_score;
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value5, dest);
			}
			// Award entries follow the same unpacked, length-prefixed pattern as the container's
			// records, delegating to the Award overload of Write.
			global::System.Collections.Generic.List<global::table.InfiniteScoreAwardStruct.Award> award = obj.award;
			if (award != null)
			{
				global::System.Collections.Generic.List<global::table.InfiniteScoreAwardStruct.Award> list = award;
				foreach (global::table.InfiniteScoreAwardStruct.Award current in list)
				{
					ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(current, dest);
					global::DorneLix.TableSerializer0.Write(current, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Reads a score-award row; field 6 may appear in consecutive runs and is read with the
		/// same do-while pattern as the container's records.
		/// </summary>
		private static global::table.InfiniteScoreAwardRecord Read(global::table.InfiniteScoreAwardRecord obj, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (obj == null)
					{
						global::table.InfiniteScoreAwardRecord infiniteScoreAwardRecord = new global::table.InfiniteScoreAwardRecord();
						ProtoReader.NoteObject(infiniteScoreAwardRecord, source);
						obj = infiniteScoreAwardRecord;
					}
					int num2 = source.ReadInt32();
					obj.record_key = num2;
					obj.record_keySpecified = true;
					break;
				}
				case 2:
				{
					if (obj == null)
					{
						global::table.InfiniteScoreAwardRecord infiniteScoreAwardRecord2 = new global::table.InfiniteScoreAwardRecord();
						ProtoReader.NoteObject(infiniteScoreAwardRecord2, source);
						obj = infiniteScoreAwardRecord2;
					}
					int num2 = source.ReadInt32();
					obj.id = num2;
					obj.idSpecified = true;
					break;
				}
				case 3:
				{
					if (obj == null)
					{
						global::table.InfiniteScoreAwardRecord infiniteScoreAwardRecord3 = new global::table.InfiniteScoreAwardRecord();
						ProtoReader.NoteObject(infiniteScoreAwardRecord3, source);
						obj = infiniteScoreAwardRecord3;
					}
					int num2 = source.ReadInt32();
					obj.index = num2;
					obj.indexSpecified = true;
					break;
				}
				case 4:
				{
					if (obj == null)
					{
						global::table.InfiniteScoreAwardRecord infiniteScoreAwardRecord4 = new global::table.InfiniteScoreAwardRecord();
						ProtoReader.NoteObject(infiniteScoreAwardRecord4, source);
						obj = infiniteScoreAwardRecord4;
					}
					int num2 = source.ReadInt32();
					obj.min_score = num2;
					obj.min_scoreSpecified = true;
					break;
				}
				case 5:
				{
					if (obj == null)
					{
						global::table.InfiniteScoreAwardRecord infiniteScoreAwardRecord5 = new global::table.InfiniteScoreAwardRecord();
						ProtoReader.NoteObject(infiniteScoreAwardRecord5, source);
						obj = infiniteScoreAwardRecord5;
					}
					int num2 = source.ReadInt32();
					obj.max_score = num2;
					obj.max_scoreSpecified = true;
					break;
				}
				case 6:
				{
					if (obj == null)
					{
						global::table.InfiniteScoreAwardRecord infiniteScoreAwardRecord6 = new global::table.InfiniteScoreAwardRecord();
						ProtoReader.NoteObject(infiniteScoreAwardRecord6, source);
						obj = infiniteScoreAwardRecord6;
					}
					// Award entries are read into this list, which is created first when the
					// object's list is null.
					System.Collections.Generic.List<global::table.InfiniteScoreAwardStruct.Award> list = obj.award;
					if (list == null)
					{
						list = new System.Collections.Generic.List<global::table.InfiniteScoreAwardStruct.Award>();
					}
					// Capturing field 6 here limits the do-while to consecutive award entries; the
					// header of the next distinct field is left for the outer ReadFieldHeader.
					int fieldNumber = source.FieldNumber;
					do
					{
						global::System.Collections.Generic.List<global::table.InfiniteScoreAwardStruct.Award> target = list;
						SubItemToken token = ProtoReader.StartSubItem(source);
						global::table.InfiniteScoreAwardStruct.Award item = global::DorneLix.TableSerializer0.Read((global::table.InfiniteScoreAwardStruct.Award)null, source);
						ProtoReader.EndSubItem(token, source);
						target.Add(item);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					break;
				}
				default:
				{
					if (obj == null)
					{
						global::table.InfiniteScoreAwardRecord infiniteScoreAwardRecord7 = new global::table.InfiniteScoreAwardRecord();
						ProtoReader.NoteObject(infiniteScoreAwardRecord7, source);
						obj = infiniteScoreAwardRecord7;
					}
					source.AppendExtensionData(obj);
					break;
				}
				}
			}
			if (obj == null)
			{
				global::table.InfiniteScoreAwardRecord infiniteScoreAwardRecord8 = new global::table.InfiniteScoreAwardRecord();
				ProtoReader.NoteObject(infiniteScoreAwardRecord8, source);
				obj = infiniteScoreAwardRecord8;
			}
			return obj;
		}
		/// <summary>
		/// Only the exact-type check and extension data apply, because this type has no known
		/// fields here.
		/// </summary>
		private static void Write(global::table.InfiniteScoreAwardStruct obj, ProtoWriter dest)
		{
			if (obj.GetType() != typeof(global::table.InfiniteScoreAwardStruct))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::table.InfiniteScoreAwardStruct), obj.GetType());
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// All incoming fields of this type are stored as extension data, and an empty message
		/// still yields a new instance.
		/// </summary>
		private static global::table.InfiniteScoreAwardStruct Read(global::table.InfiniteScoreAwardStruct obj, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (obj == null)
				{
					global::table.InfiniteScoreAwardStruct infiniteScoreAwardStruct = new global::table.InfiniteScoreAwardStruct();
					ProtoReader.NoteObject(infiniteScoreAwardStruct, source);
					obj = infiniteScoreAwardStruct;
				}
				source.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				global::table.InfiniteScoreAwardStruct infiniteScoreAwardStruct2 = new global::table.InfiniteScoreAwardStruct();
				ProtoReader.NoteObject(infiniteScoreAwardStruct2, source);
				obj = infiniteScoreAwardStruct2;
			}
			return obj;
		}
		/// <summary>
		/// Writes one award entry as four int32 varints, fields 1–4, each gated by its Specified
		/// flag.
		/// </summary>
		private static void Write(global::table.InfiniteScoreAwardStruct.Award obj, ProtoWriter dest)
		{
			if (obj.GetType() != typeof(global::table.InfiniteScoreAwardStruct.Award))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::table.InfiniteScoreAwardStruct.Award), obj.GetType());
			}
			if (obj.typeSpecified)
			{
				int value = obj.type;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value, dest);
			}
			if (obj.idSpecified)
			{
				int value2 = obj.id;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value2, dest);
			}
			if (obj.numSpecified)
			{
				int value3 = obj.num;
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value3, dest);
			}
			if (obj.deltaSpecified)
			{
				int value4 = obj.delta;
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value4, dest);
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Reads an award entry field by field. Unknown field numbers go to extension data, and a
		/// message with no fields returns a new empty entry.
		/// </summary>
		private static global::table.InfiniteScoreAwardStruct.Award Read(global::table.InfiniteScoreAwardStruct.Award obj, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (obj == null)
					{
						global::table.InfiniteScoreAwardStruct.Award award = new global::table.InfiniteScoreAwardStruct.Award();
						ProtoReader.NoteObject(award, source);
						obj = award;
					}
					int num2 = source.ReadInt32();
					obj.type = num2;
					obj.typeSpecified = true;
					break;
				}
				case 2:
				{
					if (obj == null)
					{
						global::table.InfiniteScoreAwardStruct.Award award2 = new global::table.InfiniteScoreAwardStruct.Award();
						ProtoReader.NoteObject(award2, source);
						obj = award2;
					}
					int num2 = source.ReadInt32();
					obj.id = num2;
					obj.idSpecified = true;
					break;
				}
				case 3:
				{
					if (obj == null)
					{
						global::table.InfiniteScoreAwardStruct.Award award3 = new global::table.InfiniteScoreAwardStruct.Award();
						ProtoReader.NoteObject(award3, source);
						obj = award3;
					}
					int num2 = source.ReadInt32();
					obj.num = num2;
					obj.numSpecified = true;
					break;
				}
				case 4:
				{
					if (obj == null)
					{
						global::table.InfiniteScoreAwardStruct.Award award4 = new global::table.InfiniteScoreAwardStruct.Award();
						ProtoReader.NoteObject(award4, source);
						obj = award4;
					}
					int num2 = source.ReadInt32();
					obj.delta = num2;
					obj.deltaSpecified = true;
					break;
				}
				default:
				{
					if (obj == null)
					{
						global::table.InfiniteScoreAwardStruct.Award award5 = new global::table.InfiniteScoreAwardStruct.Award();
						ProtoReader.NoteObject(award5, source);
						obj = award5;
					}
					source.AppendExtensionData(obj);
					break;
				}
				}
			}
			if (obj == null)
			{
				global::table.InfiniteScoreAwardStruct.Award award6 = new global::table.InfiniteScoreAwardStruct.Award();
				ProtoReader.NoteObject(award6, source);
				obj = award6;
			}
			return obj;
		}
		/// <summary>
		/// Same layout as the score-award container: version, two uint32 fields, then field-4
		/// sub-messages, here holding level records.
		/// </summary>
		private static void Write(global::table.KinglyOrderAwardLevel obj, ProtoWriter dest)
		{
			if (obj.GetType() != typeof(global::table.KinglyOrderAwardLevel))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::table.KinglyOrderAwardLevel), obj.GetType());
			}
			if (obj.versionSpecified)
			{
				string value = obj.version;
				if (value != null)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					ProtoWriter.WriteString(value, dest);
				}
			}
			if (obj.serialize_typeSpecified)
			{
				uint value2 = obj.serialize_type;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(value2, dest);
			}
			if (obj.max_indexSpecified)
			{
				uint value3 = obj.max_index;
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(value3, dest);
			}
			// Each level record is written through the KinglyOrderAwardLevelRecord overload of
			// Write, so nested messages share one writer and its sub-item bookkeeping.
			global::System.Collections.Generic.List<global::table.KinglyOrderAwardLevelRecord> records = obj.records;
			if (records != null)
			{
				global::System.Collections.Generic.List<global::table.KinglyOrderAwardLevelRecord> list = records;
				foreach (global::table.KinglyOrderAwardLevelRecord current in list)
				{
					ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(current, dest);
					global::DorneLix.TableSerializer0.Write(current, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Reads the level container. Field 4 is read as a run of sub-messages through the record
		/// overload of Read, called with null so each item is a new instance.
		/// </summary>
		private static global::table.KinglyOrderAwardLevel Read(global::table.KinglyOrderAwardLevel obj, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (obj == null)
					{
						global::table.KinglyOrderAwardLevel kinglyOrderAwardLevel = new global::table.KinglyOrderAwardLevel();
						ProtoReader.NoteObject(kinglyOrderAwardLevel, source);
						obj = kinglyOrderAwardLevel;
					}
					// As with the other version field, a null string leaves the stored value
					// unchanged while still marking it as specified.
					string text = source.ReadString();
					if (text != null)
					{
						obj.version = text;
					}
					obj.versionSpecified = true;
					break;
				}
				case 2:
				{
					if (obj == null)
					{
						global::table.KinglyOrderAwardLevel kinglyOrderAwardLevel2 = new global::table.KinglyOrderAwardLevel();
						ProtoReader.NoteObject(kinglyOrderAwardLevel2, source);
						obj = kinglyOrderAwardLevel2;
					}
					uint num2 = source.ReadUInt32();
					obj.serialize_type = num2;
					obj.serialize_typeSpecified = true;
					break;
				}
				case 3:
				{
					if (obj == null)
					{
						global::table.KinglyOrderAwardLevel kinglyOrderAwardLevel3 = new global::table.KinglyOrderAwardLevel();
						ProtoReader.NoteObject(kinglyOrderAwardLevel3, source);
						obj = kinglyOrderAwardLevel3;
					}
					uint num2 = source.ReadUInt32();
					obj.max_index = num2;
					obj.max_indexSpecified = true;
					break;
				}
				case 4:
				{
					if (obj == null)
					{
						global::table.KinglyOrderAwardLevel kinglyOrderAwardLevel4 = new global::table.KinglyOrderAwardLevel();
						ProtoReader.NoteObject(kinglyOrderAwardLevel4, source);
						obj = kinglyOrderAwardLevel4;
					}
					System.Collections.Generic.List<global::table.KinglyOrderAwardLevelRecord> list = obj.records;
					if (list == null)
					{
						list = new System.Collections.Generic.List<global::table.KinglyOrderAwardLevelRecord>();
					}
					// The captured number makes TryReadFieldHeader stop at the first header that
					// is not field 4, ending this run of records.
					int fieldNumber = source.FieldNumber;
					do
					{
						global::System.Collections.Generic.List<global::table.KinglyOrderAwardLevelRecord> target = list;
						SubItemToken token = ProtoReader.StartSubItem(source);
						global::table.KinglyOrderAwardLevelRecord item = global::DorneLix.TableSerializer0.Read((global::table.KinglyOrderAwardLevelRecord)null, source);
						ProtoReader.EndSubItem(token, source);
						target.Add(item);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					break;
				}
				default:
				{
					if (obj == null)
					{
						global::table.KinglyOrderAwardLevel kinglyOrderAwardLevel5 = new global::table.KinglyOrderAwardLevel();
						ProtoReader.NoteObject(kinglyOrderAwardLevel5, source);
						obj = kinglyOrderAwardLevel5;
					}
					source.AppendExtensionData(obj);
					break;
				}
				}
			}
			if (obj == null)
			{
				global::table.KinglyOrderAwardLevel kinglyOrderAwardLevel6 = new global::table.KinglyOrderAwardLevel();
				ProtoReader.NoteObject(kinglyOrderAwardLevel6, source);
				obj = kinglyOrderAwardLevel6;
			}
			return obj;
		}
		/// <summary>
		/// Writes one level record: int32 varints for fields 1, 2, 3 and 5, with a string at field
		/// 4 between them, keeping ascending field order.
		/// </summary>
		private static void Write(global::table.KinglyOrderAwardLevelRecord obj, ProtoWriter dest)
		{
			if (obj.GetType() != typeof(global::table.KinglyOrderAwardLevelRecord))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::table.KinglyOrderAwardLevelRecord), obj.GetType());
			}
			if (obj.record_keySpecified)
			{
				int value = obj.record_key;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value, dest);
			}
			if (obj.levelSpecified)
			{
				int value2 = obj.level;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value2, dest);
			}
			if (obj.upgrade_conditionSpecified)
			{
				int value3 = obj.upgrade_condition;
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value3, dest);
			}
			if (obj.show_award_descSpecified)
			{
				// The description string is written only when its flag is set and it is non-null,
				// the same rule as the version strings.
				string value4 = obj.show_award_desc;
				if (value4 != null)
				{
					ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
					ProtoWriter.WriteString(value4, dest);
				}
			}
			if (obj.qualitySpecified)
			{
				int value5 = obj.quality;
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value5, dest);
			}
			// Extension data goes last, after field 5, matching the ordering every other Write in
			// this class uses.
			ProtoWriter.AppendExtensionData(obj, dest);
		}
	}
}
