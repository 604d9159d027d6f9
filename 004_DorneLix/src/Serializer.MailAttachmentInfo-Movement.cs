/*
 * Encodes and decodes mail records and motion snapshots in the protobuf wire format, using
 * protobuf-net's low-level ProtoWriter and ProtoReader directly instead of reflection. A Write
 * overload emits a message's fields in ascending field-number order. Scalars are gated by their
 * Specified flag, while nested messages and lists are gated by a non-null reference. Stored
 * unknown fields are appended last. A Read overload loops over field headers until the current
 * message ends, creating its object lazily on the first field and setting the matching Specified
 * flag for each scalar it decodes. Nested and repeated messages are framed as length-delimited
 * sub-items, so MailInfo pulls in MailHeadInfo and MailAttachmentInfo, and Mechanism pulls in
 * Animator, Blending and Movement. Enum values are mapped case by case, and any value outside the
 * known set throws on both the write and the read side.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

namespace DorneLix {

	public sealed partial class Serializer : TypeModel {
		/// <summary>
		/// Fills or creates a MailAttachmentInfo from the reader's current message. When obj is
		/// null, the instance is created only when a field header arrives, and NoteObject registers
		/// it with the reader before any field is stored on it. This way the reader's object
		/// tracking sees the same instance that is returned to the caller.
		/// </summary>
		private static proto.MailAttachmentInfo Read(proto.MailAttachmentInfo obj, ProtoBuf.ProtoReader reader) {
			int fieldnum;
			// ReadFieldHeader returns 0 at the end of the current message or sub-item. The loop
			// therefore stops at the boundary the caller opened with StartSubItem and does not
			// consume the parent's remaining fields.
			while ((fieldnum = reader.ReadFieldHeader()) > 0) {
				switch (fieldnum) {
				// Unrecognised field numbers are not dropped. AppendExtensionData stores the raw
				// field on obj, and the Write overloads here finish with
				// ProtoWriter.AppendExtensionData, so such fields survive a read followed by a
				// write.
				default:
					if (obj == null) {
						proto.MailAttachmentInfo newObject = new proto.MailAttachmentInfo();
						ProtoBuf.ProtoReader.NoteObject(newObject, reader);
						obj = newObject;
					}
					reader.AppendExtensionData(obj);
					break;
				case 1: {
						if (obj == null) {
							proto.MailAttachmentInfo newObject = new proto.MailAttachmentInfo();
							ProtoBuf.ProtoReader.NoteObject(newObject, reader);
							obj = newObject;
						}
						// Setting typeSpecified together with the value is what separates a
						// received 0 from a field that never arrived, because the int default is
						// also 0.
						int num = reader.ReadInt32();
						obj.type = (int)num;
						obj.typeSpecified = (bool)true;
					}
					break;
				case 2: {
						if (obj == null) {
							proto.MailAttachmentInfo newObject = new proto.MailAttachmentInfo();
							ProtoBuf.ProtoReader.NoteObject(newObject, reader);
							obj = newObject;
						}
						int num = reader.ReadInt32();
						obj.id = (int)num;
						obj.idSpecified = (bool)true;
					}
					break;
				case 3: {
						if (obj == null) {
							proto.MailAttachmentInfo newObject = new proto.MailAttachmentInfo();
							ProtoBuf.ProtoReader.NoteObject(newObject, reader);
							obj = newObject;
						}
						int num = reader.ReadInt32();
						obj.num = (int)num;
						obj.numSpecified = (bool)true;
					}
					break;
				}
			}
			// A message with no fields at all, such as a zero-length sub-item, never enters the
			// loop. This final step still creates and registers an instance, so the method returns
			// a non-null object for any input that does not throw.
			if (obj == null) {
				proto.MailAttachmentInfo newObject = new proto.MailAttachmentInfo();
				ProtoBuf.ProtoReader.NoteObject(newObject, reader);
				obj = newObject;
			}
			return obj;
		}
		/// <summary>
		/// Serializes MailHeadInfo as four fields: mail_id (field 1, ulong varint), type (field 2)
		/// and status (field 3) as int32 varints, and unget_attachement_num (field 4). A field
		/// whose Specified flag is false produces no bytes at all, not even a default value.
		/// </summary>
		private static void Write(proto.MailHeadInfo obj, ProtoBuf.ProtoWriter writer) {
			// Only the exact type is accepted. A derived instance could carry members this method
			// does not write, so ThrowUnexpectedSubtype raises an error instead of producing a
			// partial message.
			if (obj.GetType() != typeof(proto.MailHeadInfo)) {
				ThrowUnexpectedSubtype(typeof(proto.MailHeadInfo), obj.GetType());
			}
			if (obj.mail_idSpecified) {
				ulong num = obj.mail_id;
				// The tag for field 1 with wire type Variant is (1 << 3) | 0 = 0x08, followed by
				// the value as a base-128 varint. For example, mail_id 300 is written as 0x08 0xAC
				// 0x02.
				ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt64((ulong)num, writer);
			}
			if (obj.typeSpecified) {
				proto.MailType num = obj.type;
				// The tag is written before the switch validates the value. When an unknown
				// MailType reaches the default branch, the writer already holds a field 2 tag with
				// no value after it.
				ProtoBuf.ProtoWriter.WriteFieldHeader((int)2, ProtoBuf.WireType.Variant, writer);
				// Values are mapped one by one rather than cast, so only 0, 1 and 2 produce
				// output. Any other number cast to MailType, such as (proto.MailType)3, reaches
				// the default branch.
				switch (num) {
				case (proto.MailType)0:
					ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
					break;
				case (proto.MailType)1:
					ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
					break;
				case (proto.MailType)2:
					ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
					break;
				default:
					ProtoBuf.ProtoWriter.ThrowEnumException(writer, num); /* throws */
					break;
				}
			}
			if (obj.statusSpecified) {
				proto.MailStatus num = obj.status;
				ProtoBuf.ProtoWriter.WriteFieldHeader((int)3, ProtoBuf.WireType.Variant, writer);
				// MailStatus accepts only 0 and 1. For instance, (proto.MailStatus)2 goes to the
				// default branch and no value follows the field 3 tag.
				switch (num) {
				case (proto.MailStatus)0:
					ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
					break;
				case (proto.MailStatus)1:
					ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
					break;
				default:
					ProtoBuf.ProtoWriter.ThrowEnumException(writer, num); /* throws */
					break;
				}
			}
			// The count goes through WriteInt32, so values from 0 to 127 take one byte after the
			// tag 0x20, while a negative count is sign-extended to a ten-byte varint.
			if (obj.unget_attachement_numSpecified) {
				int num = obj.unget_attachement_num;
				ProtoBuf.ProtoWriter.WriteFieldHeader((int)4, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32((int)num, writer);
			}
			// Unknown fields kept by an earlier Read are written after field 4, whatever their
			// position was in the bytes they were read from.
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Reverses the MailHeadInfo Write: each case decodes one field and sets its Specified
		/// flag. If a scalar field appears twice in one message, the later value overwrites the
		/// earlier one.
		/// </summary>
		private static proto.MailHeadInfo Read(proto.MailHeadInfo obj, ProtoBuf.ProtoReader reader) {
			int fieldnum;
			while ((fieldnum = reader.ReadFieldHeader()) > 0) {
				switch (fieldnum) {
				default:
					if (obj == null) {
						proto.MailHeadInfo newObject = new proto.MailHeadInfo();
						ProtoBuf.ProtoReader.NoteObject(newObject, reader);
						obj = newObject;
					}
					reader.AppendExtensionData(obj);
					break;
				case 1: {
						if (obj == null) {
							proto.MailHeadInfo newObject = new proto.MailHeadInfo();
							ProtoBuf.ProtoReader.NoteObject(newObject, reader);
							obj = newObject;
						}
						// ReadUInt64 accepts the whole 64-bit varint range, which matches the
						// WriteUInt64 call used for field 1 on the write side.
						ulong num = reader.ReadUInt64();
						obj.mail_id = (ulong)num;
						obj.mail_idSpecified = (bool)true;
					}
					break;
				case 2: {
						if (obj == null) {
							proto.MailHeadInfo newObject = new proto.MailHeadInfo();
							ProtoBuf.ProtoReader.NoteObject(newObject, reader);
							obj = newObject;
						}
						int num = reader.ReadInt32();
						proto.MailType mailType = default(proto.MailType);
						// The integer is converted through an explicit table, so only 0, 1 and 2
						// become a MailType. Any other number, for example 5, goes to
						// ThrowEnumException, and decoding of the enclosing message stops with
						// that exception.
						switch (num) {
						case 0:
							mailType = (proto.MailType)0;
							break;
						case 1:
							mailType = (proto.MailType)1;
							break;
						case 2:
							mailType = (proto.MailType)2;
							break;
						default:
							reader.ThrowEnumException(typeof(proto.MailType), num);
							break;
						}
						obj.type = mailType;
						obj.typeSpecified = (bool)true;
					}
					break;
				case 3: {
						if (obj == null) {
							proto.MailHeadInfo newObject = new proto.MailHeadInfo();
							ProtoBuf.ProtoReader.NoteObject(newObject, reader);
							obj = newObject;
						}
						int num = reader.ReadInt32();
						proto.MailStatus mailStatus = default(proto.MailStatus);
						// The same rule applies to MailStatus, where only 0 and 1 are accepted. A
						// status of 2 on the wire throws here, and obj.status is never assigned.
						switch (num) {
						case 0:
							mailStatus = (proto.MailStatus)0;
							break;
						case 1:
							mailStatus = (proto.MailStatus)1;
							break;
						default:
							reader.ThrowEnumException(typeof(proto.MailStatus), num);
							break;
						}
						obj.status = mailStatus;
						obj.statusSpecified = (bool)true;
					}
					break;
				case 4: {
						if (obj == null) {
							proto.MailHeadInfo newObject = new proto.MailHeadInfo();
							ProtoBuf.ProtoReader.NoteObject(newObject, reader);
							obj = newObject;
						}
						int num = reader.ReadInt32();
						obj.unget_attachement_num = (int)num;
						obj.unget_attachement_numSpecified = (bool)true;
					}
					break;
				}
			}
			if (obj == null) {
				proto.MailHeadInfo newObject = new proto.MailHeadInfo();
				ProtoBuf.ProtoReader.NoteObject(newObject, reader);
				obj = newObject;
			}
			return obj;
		}
		/// <summary>
		/// Writes MailInfo fields 1 through 9, skipping 6. head_info and sender_show_hero are
		/// nested messages, attachemnt_list is a repeated message, and the remaining members are
		/// scalars or strings gated by their Specified flags.
		/// </summary>
		private static void Write(proto.MailInfo obj, ProtoBuf.ProtoWriter writer) {
			if (obj.GetType() != typeof(proto.MailInfo)) {
				ThrowUnexpectedSubtype(typeof(proto.MailInfo), obj.GetType());
			}
			proto.MailHeadInfo basicInfo = obj.head_info;
			// Message-typed members have no Specified flag, so a null reference is the only thing
			// that marks them absent, and an absent member writes nothing.
			if (basicInfo != null) {
				// WireType.String is protobuf's length-delimited type. StartSubItem opens a
				// length-prefixed block and returns a token, the child Write fills the body, and
				// EndSubItem closes the block with that token. The three calls must stay paired in
				// this order, or the length prefix and the following fields go out of step.
				ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, ProtoBuf.WireType.String, writer);
				SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(basicInfo, writer);
				Write(basicInfo, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			if (obj.sender_idSpecified) {
				ulong num = obj.sender_id;
				ProtoBuf.ProtoWriter.WriteFieldHeader((int)2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt64((ulong)num, writer);
			}
			// A string is written only when sender_nameSpecified is true and the value is
			// non-null. If the flag is set but the name is null, the field is left out entirely.
			if (obj.sender_nameSpecified) {
				string str = obj.sender_name;
				if (str != null) {
					ProtoBuf.ProtoWriter.WriteFieldHeader((int)3, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString((string)str, writer);
				}
			}
			proto.BasicUserShowHeroInfo hero_showInfo = obj.sender_show_hero;
			if (hero_showInfo != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader((int)4, ProtoBuf.WireType.String, writer);
				SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(hero_showInfo, writer);
				Write(hero_showInfo, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			// send_time is an unsigned 32-bit varint. Values below 2^28 take at most four bytes,
			// and larger values up to 4294967295 take five.
			if (obj.send_timeSpecified) {
				uint num = obj.send_time;
				ProtoBuf.ProtoWriter.WriteFieldHeader((int)5, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32((uint)num, writer);
			}
			if (obj.contentSpecified) {
				string str = obj.content;
				if (str != null) {
					// Field 7 is written directly after field 5, and no field 6 is ever written by
					// this method.
					ProtoBuf.ProtoWriter.WriteFieldHeader((int)7, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString((string)str, writer);
				}
			}
			List<proto.MailAttachmentInfo> attachmentInfos = obj.attachemnt_list;
			if (attachmentInfos != null) {
				// Each attachment becomes its own field 8 entry with its own tag, 0x42 = (8 << 3)
				// | 2, and its own length prefix. A list of three items therefore produces three
				// consecutive sub-items, and an empty list writes nothing.
				List<proto.MailAttachmentInfo>.Enumerator enumerator = attachmentInfos.GetEnumerator();
				while (enumerator.MoveNext()) {
					proto.MailAttachmentInfo subItem = enumerator.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader((int)8, ProtoBuf.WireType.String, writer);
					SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subItem, writer);
					Write(subItem, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			if (obj.sender_levelSpecified) {
				int num = obj.sender_level;
				ProtoBuf.ProtoWriter.WriteFieldHeader((int)9, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32((int)num, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Reads a MailInfo. Nested fields are merged into the child object that is already present
		/// rather than replacing it. Field number 6 has no case, so a field 6 in the input lands in
		/// the default branch and is kept as extension data.
		/// </summary>
		private static proto.MailInfo Read(proto.MailInfo obj, ProtoBuf.ProtoReader reader) {
			int fieldnum;
			while ((fieldnum = reader.ReadFieldHeader()) > 0) {
				switch (fieldnum) {
				default:
					if (obj == null) {
						proto.MailInfo newObject = new proto.MailInfo();
						ProtoBuf.ProtoReader.NoteObject(newObject, reader);
						obj = newObject;
					}
					reader.AppendExtensionData(obj);
					break;
				case 1: {
						if (obj == null) {
							proto.MailInfo newObject = new proto.MailInfo();
							ProtoBuf.ProtoReader.NoteObject(newObject, reader);
							obj = newObject;
						}
						// Passing the current head_info lets the nested Read fill that same
						// instance. If field 1 appears twice, values from the second occurrence
						// overwrite those from the first, and fields present only in the first are
						// kept.
						proto.MailHeadInfo newBasic = obj.head_info;
						SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						proto.MailHeadInfo newField = Read(newBasic, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						if (newField != null) {
							obj.head_info = (proto.MailHeadInfo)newField;
						}
					}
					break;
				case 2: {
						if (obj == null) {
							proto.MailInfo newObject = new proto.MailInfo();
							ProtoBuf.ProtoReader.NoteObject(newObject, reader);
							obj = newObject;
						}
						ulong num = reader.ReadUInt64();
						obj.sender_id = (ulong)num;
						obj.sender_idSpecified = (bool)true;
					}
					break;
				case 3: {
						if (obj == null) {
							proto.MailInfo newObject = new proto.MailInfo();
							ProtoBuf.ProtoReader.NoteObject(newObject, reader);
							obj = newObject;
						}
						string str = reader.ReadString();
						if (str != null) {
							obj.sender_name = (string)str;
						}
						obj.sender_nameSpecified = (bool)true;
					}
					break;
				case 4: {
						if (obj == null) {
							proto.MailInfo newObject = new proto.MailInfo();
							ProtoBuf.ProtoReader.NoteObject(newObject, reader);
							obj = newObject;
						}
						// sender_show_hero is merged the same way as head_info, through the
						// BasicUserShowHeroInfo overload of Read.
						proto.BasicUserShowHeroInfo newHeroInfo = obj.sender_show_hero;
						SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						proto.BasicUserShowHeroInfo newField = Read(newHeroInfo, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						if (newField != null) {
							obj.sender_show_hero = (proto.BasicUserShowHeroInfo)newField;
						}
					}
					break;
				case 5: {
						if (obj == null) {
							proto.MailInfo newObject = new proto.MailInfo();
							ProtoBuf.ProtoReader.NoteObject(newObject, reader);
							obj = newObject;
						}
						uint num = reader.ReadUInt32();
						obj.send_time = (uint)num;
						obj.send_timeSpecified = (bool)true;
					}
					break;
				case 7: {
						if (obj == null) {
							proto.MailInfo newObject = new proto.MailInfo();
							ProtoBuf.ProtoReader.NoteObject(newObject, reader);
							obj = newObject;
						}
						string str = reader.ReadString();
						if (str != null) {
							obj.content = (string)str;
						}
						obj.contentSpecified = (bool)true;
					}
					break;
				case 8: {
						if (obj == null) {
							proto.MailInfo newObject = new proto.MailInfo();
							ProtoBuf.ProtoReader.NoteObject(newObject, reader);
							obj = newObject;
						}
						List<proto.MailAttachmentInfo> attachmentInfos = obj.attachemnt_list;
						if (attachmentInfos == null) {
							attachmentInfos = new List<proto.MailAttachmentInfo>();
						}
						// FieldNumber holds the number of the header just read, here 8. The
						// do-while reads one item, then TryReadFieldHeader consumes the next
						// header only if it is also field 8. A run of consecutive attachments is
						// therefore read in a single pass, and a header with a different number
						// ends the loop and is returned by the next ReadFieldHeader in the outer
						// while.
						int newFieldNumber = reader.FieldNumber;
						do {
							List<proto.MailAttachmentInfo> addList = attachmentInfos;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
							// Each item starts from null, so the nested Read creates a fresh
							// MailAttachmentInfo for every entry. Items are added in the order
							// they appear in the input.
							proto.MailAttachmentInfo newField = Read((proto.MailAttachmentInfo)null, reader);
							ProtoBuf.ProtoReader.EndSubItem(token, reader);
							addList.Add(newField);
						}
						while (reader.TryReadFieldHeader(newFieldNumber));
					}
					break;
				case 9: {
						if (obj == null) {
							proto.MailInfo newObject = new proto.MailInfo();
							ProtoBuf.ProtoReader.NoteObject(newObject, reader);
							obj = newObject;
						}
						int num = reader.ReadInt32();
						obj.sender_level = (int)num;
						obj.sender_levelSpecified = (bool)true;
					}
					break;
				}
			}
			if (obj == null) {
				proto.MailInfo newObject = new proto.MailInfo();
				ProtoBuf.ProtoReader.NoteObject(newObject, reader);
				obj = newObject;
			}
			return obj;
		}
		/// <summary>
		/// Writes a bare MailStatus as field 1 with the same two-value mapping as the status field
		/// of MailHeadInfo. Any other value throws after the tag 0x08 has been written.
		/// </summary>
		private static void Write(proto.MailStatus value, ProtoBuf.ProtoWriter writer) {
			ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, ProtoBuf.WireType.Variant, writer);
			switch (value) {
			case (proto.MailStatus)0:
				ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
				break;
			case (proto.MailStatus)1:
				ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
				break;
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(writer, value); /* throws */
				break;
			}
		}
		/// <summary>
		/// The value parameter is never read, and the result comes only from the next Int32 on the
		/// reader. default(MailStatus) is just the starting value of result: an input of 0 or 1
		/// replaces it, and any other integer throws.
		/// </summary>
		private static proto.MailStatus Read(proto.MailStatus value, ProtoBuf.ProtoReader reader) {
			proto.MailStatus result = default(proto.MailStatus);
			int num = reader.ReadInt32();
			switch (num) {
			case 0:
				result = (proto.MailStatus)0;
				break;
			case 1:
				result = (proto.MailStatus)1;
				break;
			default:
				reader.ThrowEnumException(typeof(proto.MailStatus), num);
				break;
			}
			return result;
		}
		/// <summary>
		/// MailSystemID accepts 0 through 10 and 10000, with nothing in between, so for example 11
		/// or 9999 throws. 10000 is still a plain int32 varint of two bytes, 0x90 0x4E.
		/// </summary>
		private static void Write(proto.MailSystemID value, ProtoBuf.ProtoWriter writer) {
			ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, ProtoBuf.WireType.Variant, writer);
			switch (value) {
			case (proto.MailSystemID)0:
				ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
				break;
			case (proto.MailSystemID)1:
				ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
				break;
			case (proto.MailSystemID)2:
				ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
				break;
			case (proto.MailSystemID)3:
				ProtoBuf.ProtoWriter.WriteInt32((int)3, writer);
				break;
			case (proto.MailSystemID)4:
				ProtoBuf.ProtoWriter.WriteInt32((int)4, writer);
				break;
			case (proto.MailSystemID)5:
				ProtoBuf.ProtoWriter.WriteInt32((int)5, writer);
				break;
			case (proto.MailSystemID)6:
				ProtoBuf.ProtoWriter.WriteInt32((int)6, writer);
				break;
			case (proto.MailSystemID)7:
				ProtoBuf.ProtoWriter.WriteInt32((int)7, writer);
				break;
			case (proto.MailSystemID)8:
				ProtoBuf.ProtoWriter.WriteInt32((int)8, writer);
				break;
			case (proto.MailSystemID)9:
				ProtoBuf.ProtoWriter.WriteInt32((int)9, writer);
				break;
			case (proto.MailSystemID)10:
				ProtoBuf.ProtoWriter.WriteInt32((int)10, writer);
				break;
			case (proto.MailSystemID)10000:
				ProtoBuf.ProtoWriter.WriteInt32((int)10000, writer);
				break;
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(writer, value); /* throws */
				break;
			}
		}
		/// <summary>
		/// Accepts exactly the twelve values the MailSystemID Write emits, so any value that Write
		/// accepts reads back unchanged.
		/// </summary>
		private static proto.MailSystemID Read(proto.MailSystemID value, ProtoBuf.ProtoReader reader) {
			proto.MailSystemID result = default(proto.MailSystemID);
			int num = reader.ReadInt32();
			switch (num) {
			case 0:
				result = (proto.MailSystemID)0;
				break;
			case 1:
				result = (proto.MailSystemID)1;
				break;
			case 2:
				result = (proto.MailSystemID)2;
				break;
			case 3:
				result = (proto.MailSystemID)3;
				break;
			case 4:
				result = (proto.MailSystemID)4;
				break;
			case 5:
				result = (proto.MailSystemID)5;
				break;
			case 6:
				result = (proto.MailSystemID)6;
				break;
			case 7:
				result = (proto.MailSystemID)7;
				break;
			case 8:
				result = (proto.MailSystemID)8;
				break;
			case 9:
				result = (proto.MailSystemID)9;
				break;
			case 10:
				result = (proto.MailSystemID)10;
				break;
			case 10000:
				result = (proto.MailSystemID)10000;
				break;
			default:
				reader.ThrowEnumException(typeof(proto.MailSystemID), num);
				break;
			}
			return result;
		}
		/// <summary>
		/// Standalone MailType writer that accepts the same three values, 0 to 2, as the type field
		/// of MailHeadInfo.
		/// </summary>
		private static void Write(proto.MailType value, ProtoBuf.ProtoWriter writer) {
			ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, ProtoBuf.WireType.Variant, writer);
			switch (value) {
			case (proto.MailType)0:
				ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
				break;
			case (proto.MailType)1:
				ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
				break;
			case (proto.MailType)2:
				ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
				break;
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(writer, value); /* throws */
				break;
			}
		}
		/// <summary>
		/// The value parameter is ignored. Only an input of 0, 1 or 2 yields a MailType, and
		/// anything else throws.
		/// </summary>
		private static proto.MailType Read(proto.MailType value, ProtoBuf.ProtoReader reader) {
			proto.MailType result = default(proto.MailType);
			int num = reader.ReadInt32();
			switch (num) {
			case 0:
				result = (proto.MailType)0;
				break;
			case 1:
				result = (proto.MailType)1;
				break;
			case 2:
				result = (proto.MailType)2;
				break;
			default:
				reader.ThrowEnumException(typeof(proto.MailType), num);
				break;
			}
			return result;
		}
		/// <summary>
		/// Writes a Mechanism: timestamp as a 32-bit float in field 1, then the animator and
		/// movement sub-messages as fields 2 and 3 when their references are non-null.
		/// </summary>
		private static void Write(proto.Mechanism obj, ProtoBuf.ProtoWriter writer) {
			if (obj.GetType() != typeof(proto.Mechanism)) {
				ThrowUnexpectedSubtype(typeof(proto.Mechanism), obj.GetType());
			}
			if (obj.timestampSpecified) {
				float num = obj.timestamp;
				// Fixed32 stores the float as its four little-endian IEEE 754 bytes. The tag (1 <<
				// 3) | 5 = 0x0D is therefore always followed by exactly four bytes; for example,
				// 1.0f is written as 0x0D 0x00 0x00 0x80 0x3F.
				ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, ProtoBuf.WireType.Fixed32, writer);
				ProtoBuf.ProtoWriter.WriteSingle((float)num, writer);
			}
			proto.Mechanism.Animator animator = obj.animator;
			if (animator != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader((int)2, ProtoBuf.WireType.String, writer);
				SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(animator, writer);
				Write(animator, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			proto.Mechanism.Movement movement = obj.movement;
			if (movement != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader((int)3, ProtoBuf.WireType.String, writer);
				SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(movement, writer);
				Write(movement, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Reads a Mechanism. The timestamp is stored with its Specified flag, and the animator and
		/// movement sub-messages are merged into the existing child objects, in the same way
		/// MailInfo handles head_info.
		/// </summary>
		private static proto.Mechanism Read(proto.Mechanism obj, ProtoBuf.ProtoReader reader) {
			int fieldnum;
			while ((fieldnum = reader.ReadFieldHeader()) > 0) {
				switch (fieldnum) {
				default:
					if (obj == null) {
						proto.Mechanism newObject = new proto.Mechanism();
						ProtoBuf.ProtoReader.NoteObject(newObject, reader);
						obj = newObject;
					}
					reader.AppendExtensionData(obj);
					break;
				case 1: {
						if (obj == null) {
							proto.Mechanism newObject = new proto.Mechanism();
							ProtoBuf.ProtoReader.NoteObject(newObject, reader);
							obj = newObject;
						}
						float num = reader.ReadSingle();
						obj.timestamp = (float)num;
						obj.timestampSpecified = (bool)true;
					}
					break;
				case 2: {
						if (obj == null) {
							proto.Mechanism newObject = new proto.Mechanism();
							ProtoBuf.ProtoReader.NoteObject(newObject, reader);
							obj = newObject;
						}
						// Starting from the current animator means a second field 2 adds to it
						// instead of replacing it, so blendings from both occurrences end up in
						// the same Animator instance.
						proto.Mechanism.Animator newAnimator = obj.animator;
						SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						proto.Mechanism.Animator newField = Read(newAnimator, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						if (newField != null) {
							obj.animator = (proto.Mechanism.Animator)newField;
						}
					}
					break;
				case 3: {
						if (obj == null) {
							proto.Mechanism newObject = new proto.Mechanism();
							ProtoBuf.ProtoReader.NoteObject(newObject, reader);
							obj = newObject;
						}
						proto.Mechanism.Movement newMovement = obj.movement;
						SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						proto.Mechanism.Movement newField = Read(newMovement, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						if (newField != null) {
							obj.movement = (proto.Mechanism.Movement)newField;
						}
					}
					break;
				}
			}
			if (obj == null) {
				proto.Mechanism newObject = new proto.Mechanism();
				ProtoBuf.ProtoReader.NoteObject(newObject, reader);
				obj = newObject;
			}
			return obj;
		}
		/// <summary>
		/// Animator has one repeated field. Each Blending in blendings is written as its own field
		/// 1 sub-item, with tag (1 &lt;&lt; 3) | 2 = 0x0A, in list order, and a null or empty list
		/// writes nothing.
		/// </summary>
		private static void Write(proto.Mechanism.Animator obj, ProtoBuf.ProtoWriter writer) {
			if (obj.GetType() != typeof(proto.Mechanism.Animator)) {
				ThrowUnexpectedSubtype(typeof(proto.Mechanism.Animator), obj.GetType());
			}
			List<proto.Mechanism.Animator.Blending> blendings = obj.blendings;
			if (blendings != null) {
				List<proto.Mechanism.Animator.Blending>.Enumerator enumerator = blendings.GetEnumerator();
				while (enumerator.MoveNext()) {
					proto.Mechanism.Animator.Blending subItem = enumerator.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, ProtoBuf.WireType.String, writer);
					SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subItem, writer);
					Write(subItem, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Reads an Animator whose only known field is the repeated Blending list. All other field
		/// numbers go to extension data.
		/// </summary>
		private static proto.Mechanism.Animator Read(proto.Mechanism.Animator obj, ProtoBuf.ProtoReader reader) {
			int fieldnum;
			while ((fieldnum = reader.ReadFieldHeader()) > 0) {
				switch (fieldnum) {
				default:
					if (obj == null) {
						proto.Mechanism.Animator newObject = new proto.Mechanism.Animator();
						ProtoBuf.ProtoReader.NoteObject(newObject, reader);
						obj = newObject;
					}
					reader.AppendExtensionData(obj);
					break;
				case 1: {
						if (obj == null) {
							proto.Mechanism.Animator newObject = new proto.Mechanism.Animator();
							ProtoBuf.ProtoReader.NoteObject(newObject, reader);
							obj = newObject;
						}
						List<proto.Mechanism.Animator.Blending> blendings = obj.blendings;
						if (blendings == null) {
							blendings = new List<proto.Mechanism.Animator.Blending>();
						}
						// Uses the same run-reading loop as attachemnt_list: the first item is
						// read, then TryReadFieldHeader keeps taking items only while the next
						// header is also field 1.
						int newFieldNumber = reader.FieldNumber;
						do {
							List<proto.Mechanism.Animator.Blending> addList = blendings;
							SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
							// Each Blending is decoded from null into a new instance before being
							// added, so entries never share an object.
							proto.Mechanism.Animator.Blending newField = Read((proto.Mechanism.Animator.Blending)null, reader);
							ProtoBuf.ProtoReader.EndSubItem(token, reader);
							addList.Add(newField);
						}
						while (reader.TryReadFieldHeader(newFieldNumber));
					}
					break;
				}
			}
			if (obj == null) {
				proto.Mechanism.Animator newObject = new proto.Mechanism.Animator();
				ProtoBuf.ProtoReader.NoteObject(newObject, reader);
				obj = newObject;
			}
			return obj;
		}
		/// <summary>
		/// Writes a Blending: index as an int32 varint in field 1, then fade_length and timestamp
		/// as four-byte floats in fields 2 and 3, each only when its Specified flag is set.
		/// </summary>
		private static void Write(proto.Mechanism.Animator.Blending obj, ProtoBuf.ProtoWriter writer) {
			if (obj.GetType() != typeof(proto.Mechanism.Animator.Blending)) {
				ThrowUnexpectedSubtype(typeof(proto.Mechanism.Animator.Blending), obj.GetType());
			}
			if (obj.indexSpecified) {
				int num = obj.index;
				ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32((int)num, writer);
			}
			if (obj.fade_lengthSpecified) {
				float num = obj.fade_length;
				// Field 2 with Fixed32 gives the tag (2 << 3) | 5 = 0x15, and field 3 below gives
				// 0x1D.
				ProtoBuf.ProtoWriter.WriteFieldHeader((int)2, ProtoBuf.WireType.Fixed32, writer);
				ProtoBuf.ProtoWriter.WriteSingle((float)num, writer);
			}
			if (obj.timestampSpecified) {
				float num = obj.timestamp;
				ProtoBuf.ProtoWriter.WriteFieldHeader((int)3, ProtoBuf.WireType.Fixed32, writer);
				ProtoBuf.ProtoWriter.WriteSingle((float)num, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Reverses the Blending Write. index uses ReadInt32, and the two floats use ReadSingle,
		/// matching the Fixed32 encoding they were written with.
		/// </summary>
		private static proto.Mechanism.Animator.Blending Read(proto.Mechanism.Animator.Blending obj, ProtoBuf.ProtoReader reader) {
			int fieldnum;
			while ((fieldnum = reader.ReadFieldHeader()) > 0) {
				switch (fieldnum) {
				default:
					if (obj == null) {
						proto.Mechanism.Animator.Blending newObject = new proto.Mechanism.Animator.Blending();
						ProtoBuf.ProtoReader.NoteObject(newObject, reader);
						obj = newObject;
					}
					reader.AppendExtensionData(obj);
					break;
				case 1: {
						if (obj == null) {
							proto.Mechanism.Animator.Blending newObject = new proto.Mechanism.Animator.Blending();
							ProtoBuf.ProtoReader.NoteObject(newObject, reader);
							obj = newObject;
						}
						int num = reader.ReadInt32();
						obj.index = (int)num;
						obj.indexSpecified = (bool)true;
					}
					break;
				case 2: {
						if (obj == null) {
							proto.Mechanism.Animator.Blending newObject = new proto.Mechanism.Animator.Blending();
							ProtoBuf.ProtoReader.NoteObject(newObject, reader);
							obj = newObject;
						}
						float num = reader.ReadSingle();
						obj.fade_length = (float)num;
						obj.fade_lengthSpecified = (bool)true;
					}
					break;
				case 3: {
						if (obj == null) {
							proto.Mechanism.Animator.Blending newObject = new proto.Mechanism.Animator.Blending();
							ProtoBuf.ProtoReader.NoteObject(newObject, reader);
							obj = newObject;
						}
						float num = reader.ReadSingle();
						obj.timestamp = (float)num;
						obj.timestampSpecified = (bool)true;
					}
					break;
				}
			}
			if (obj == null) {
				proto.Mechanism.Animator.Blending newObject = new proto.Mechanism.Animator.Blending();
				ProtoBuf.ProtoReader.NoteObject(newObject, reader);
				obj = newObject;
			}
			return obj;
		}
		/// <summary>
		/// Writes a Movement as up to three four-byte floats: x in field 1, z in field 2 and facing
		/// in field 3. A fully populated Movement body is therefore 15 bytes: three one-byte tags
		/// plus three four-byte values.
		/// </summary>
		private static void Write(proto.Mechanism.Movement obj, ProtoBuf.ProtoWriter writer) {
			if (obj.GetType() != typeof(proto.Mechanism.Movement)) {
				ThrowUnexpectedSubtype(typeof(proto.Mechanism.Movement), obj.GetType());
			}
			if (obj.xSpecified) {
				float num = obj.x;
				ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, ProtoBuf.WireType.Fixed32, writer);
				ProtoBuf.ProtoWriter.WriteSingle((float)num, writer);
			}
			if (obj.zSpecified) {
				float num = obj.z;
				ProtoBuf.ProtoWriter.WriteFieldHeader((int)2, ProtoBuf.WireType.Fixed32, writer);
				ProtoBuf.ProtoWriter.WriteSingle((float)num, writer);
			}
			if (obj.facingSpecified) {
				float num = obj.facing;
				ProtoBuf.ProtoWriter.WriteFieldHeader((int)3, ProtoBuf.WireType.Fixed32, writer);
				ProtoBuf.ProtoWriter.WriteSingle((float)num, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
	}
}
