/*
 * Encodes and decodes a set of client-to-server message types in the protobuf wire format, as part
 * of a partial TypeModel with one Write and one Read overload per type. Each Write rejects
 * subclasses, emits only the fields whose Specified flag is set (and, for strings, whose value is
 * non-null), then appends any stored unknown fields. Each Read loops over field headers until the
 * reader reports the end, creates its target lazily and registers it with NoteObject, then sets
 * each value together with its Specified flag and stores unrecognised fields as extension data. A
 * type's Write and Read must agree on field numbers and wire types, or values read back land in
 * the wrong member or end up as extension data.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace DorneLix
{
	public sealed partial class Serializer : TypeModel
	{
		/// <summary>
		/// Writes the optional flag as field 1. With ready true and readySpecified set, the output
		/// is the two bytes 08 01: tag (1 &lt;&lt; 3) | 0, then varint 1. With readySpecified
		/// clear, nothing is written.
		/// </summary>
		private static void Write(proto.MSG_CS_TeamMemberReady obj, ProtoWriter writer)
		{
			// Only the exact type is accepted. A derived instance makes ThrowUnexpectedSubtype
			// throw before any byte is written.
			if (obj.GetType() != typeof(proto.MSG_CS_TeamMemberReady))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_TeamMemberReady), obj.GetType());
			}
			// Presence is decided by the Specified flag, not the value, so a false ready with its
			// flag set is still written as 08 00.
			if (obj.readySpecified)
			{
				bool val = obj.ready;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(val, writer);
			}
			// Unknown fields kept by an earlier Read are written after the known ones, so fields
			// this code does not recognise survive a read-then-write pass.
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Merges into obj when the caller passes an instance, otherwise builds a new one. It
		/// returns a non-null object even when the input holds no fields.
		/// </summary>
		private static proto.MSG_CS_TeamMemberReady Read(proto.MSG_CS_TeamMemberReady obj, ProtoReader reader)
		{
			int fieldNumber;
			// ReadFieldHeader returns 0 at the end of the message or current sub-item, which ends
			// the loop. A field number that repeats overwrites the earlier value, so the last
			// occurrence wins.
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
					// The instance is created only when a field actually arrives, so an obj passed
					// in is updated in place rather than replaced.
					if (obj == null)
					{
						object obj2 = new proto.MSG_CS_TeamMemberReady();
						// The new instance is registered with the reader straight after
						// construction, before any member is assigned.
						ProtoReader.NoteObject(obj2, reader);
						obj = (proto.MSG_CS_TeamMemberReady)obj2;
					}
					obj.ready = reader.ReadBoolean();
					// Setting the flag makes a later Write emit the field again, so a present
					// false value round-trips instead of vanishing.
					obj.readySpecified = true;
					break;
				default:
				{
					if (obj == null)
					{
						object obj3 = new proto.MSG_CS_TeamMemberReady();
						ProtoReader.NoteObject(obj3, reader);
						obj = (proto.MSG_CS_TeamMemberReady)obj3;
					}
					// Field numbers other than 1 are copied into obj's extension data rather than
					// dropped; Write re-emits them through AppendExtensionData.
					reader.AppendExtensionData(obj);
					break;
				}
				}
			}
			// For an empty payload the loop body never runs, and this fallback supplies a default
			// instance, so callers never receive null.
			if (obj == null)
			{
				object obj4 = new proto.MSG_CS_TeamMemberReady();
				ProtoReader.NoteObject(obj4, reader);
				obj = (proto.MSG_CS_TeamMemberReady)obj4;
			}
			return obj;
		}

		/// <summary>
		/// This type has no known fields. Its encoding is only whatever extension data the instance
		/// holds, so a freshly built instance writes zero bytes.
		/// </summary>
		private static void Write(proto.MSG_CS_TeamQuit obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(proto.MSG_CS_TeamQuit))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_TeamQuit), obj.GetType());
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		private static proto.MSG_CS_TeamQuit Read(proto.MSG_CS_TeamQuit obj, ProtoReader reader)
		{
			int num;
			// Every field number is unknown to this type, so each header goes straight to
			// extension data without a switch.
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (obj == null)
				{
					object obj2 = new proto.MSG_CS_TeamQuit();
					ProtoReader.NoteObject(obj2, reader);
					obj = (proto.MSG_CS_TeamQuit)obj2;
				}
				reader.AppendExtensionData(obj);
			}
			// An empty payload still yields a registered default instance here.
			if (obj == null)
			{
				object obj3 = new proto.MSG_CS_TeamQuit();
				ProtoReader.NoteObject(obj3, reader);
				obj = (proto.MSG_CS_TeamQuit)obj3;
			}
			return obj;
		}

		/// <summary>
		/// Same shape as the ready message: auto_start goes out as varint field 1 only when
		/// auto_startSpecified is set.
		/// </summary>
		private static void Write(proto.MSG_CS_TeamSetParam obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(proto.MSG_CS_TeamSetParam))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_TeamSetParam), obj.GetType());
			}
			if (obj.auto_startSpecified)
			{
				bool val = obj.auto_start;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(val, writer);
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Field 1 sets both auto_start and its flag. Any other number falls through to extension
		/// data.
		/// </summary>
		private static proto.MSG_CS_TeamSetParam Read(proto.MSG_CS_TeamSetParam obj, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
					if (obj == null)
					{
						object obj2 = new proto.MSG_CS_TeamSetParam();
						ProtoReader.NoteObject(obj2, reader);
						obj = (proto.MSG_CS_TeamSetParam)obj2;
					}
					obj.auto_start = reader.ReadBoolean();
					obj.auto_startSpecified = true;
					break;
				default:
				{
					if (obj == null)
					{
						object obj3 = new proto.MSG_CS_TeamSetParam();
						ProtoReader.NoteObject(obj3, reader);
						obj = (proto.MSG_CS_TeamSetParam)obj3;
					}
					reader.AppendExtensionData(obj);
					break;
				}
				}
			}
			if (obj == null)
			{
				object obj4 = new proto.MSG_CS_TeamSetParam();
				ProtoReader.NoteObject(obj4, reader);
				obj = (proto.MSG_CS_TeamSetParam)obj4;
			}
			return obj;
		}

		/// <summary>
		/// No known fields here either; only stored extension data is written.
		/// </summary>
		private static void Write(proto.MSG_CS_TeamStartBattle obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(proto.MSG_CS_TeamStartBattle))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_TeamStartBattle), obj.GetType());
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// All incoming fields are kept as extension data, and with no input a default instance is
		/// returned.
		/// </summary>
		private static proto.MSG_CS_TeamStartBattle Read(proto.MSG_CS_TeamStartBattle obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (obj == null)
				{
					object obj2 = new proto.MSG_CS_TeamStartBattle();
					ProtoReader.NoteObject(obj2, reader);
					obj = (proto.MSG_CS_TeamStartBattle)obj2;
				}
				reader.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				object obj3 = new proto.MSG_CS_TeamStartBattle();
				ProtoReader.NoteObject(obj3, reader);
				obj = (proto.MSG_CS_TeamStartBattle)obj3;
			}
			return obj;
		}

		/// <summary>
		/// The confirm flag is written as varint field 1 when confirmSpecified is set, e.g. 08 01
		/// for true.
		/// </summary>
		private static void Write(proto.MSG_CS_TeamStartConfirm obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(proto.MSG_CS_TeamStartConfirm))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_TeamStartConfirm), obj.GetType());
			}
			if (obj.confirmSpecified)
			{
				bool val = obj.confirm;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(val, writer);
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Reads confirm from field 1 and marks it present; other fields become extension data.
		/// </summary>
		private static proto.MSG_CS_TeamStartConfirm Read(proto.MSG_CS_TeamStartConfirm obj, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
					if (obj == null)
					{
						object obj2 = new proto.MSG_CS_TeamStartConfirm();
						ProtoReader.NoteObject(obj2, reader);
						obj = (proto.MSG_CS_TeamStartConfirm)obj2;
					}
					obj.confirm = reader.ReadBoolean();
					obj.confirmSpecified = true;
					break;
				default:
				{
					if (obj == null)
					{
						object obj3 = new proto.MSG_CS_TeamStartConfirm();
						ProtoReader.NoteObject(obj3, reader);
						obj = (proto.MSG_CS_TeamStartConfirm)obj3;
					}
					reader.AppendExtensionData(obj);
					break;
				}
				}
			}
			if (obj == null)
			{
				object obj4 = new proto.MSG_CS_TeamStartConfirm();
				ProtoReader.NoteObject(obj4, reader);
				obj = (proto.MSG_CS_TeamStartConfirm)obj4;
			}
			return obj;
		}

		/// <summary>
		/// Writes up to three length-delimited strings as fields 1, 2 and 3, with tags 0x0A, 0x12
		/// and 0x1A ((n &lt;&lt; 3) | 2). Each field needs both its Specified flag and a non-null
		/// value.
		/// </summary>
		private static void Write(proto.MSG_CS_TransformAccount obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(proto.MSG_CS_TransformAccount))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_TransformAccount), obj.GetType());
			}
			if (obj.old_udidSpecified)
			{
				string val = obj.old_udid;
				// A null string with its flag set is skipped, so what appears on the wire can
				// differ from the flag.
				if (val != null)
				{
					// WriteString writes a varint byte length and then the UTF-8 bytes; "ab" as
					// field 1 becomes 0A 02 61 62.
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					ProtoWriter.WriteString(val, writer);
				}
			}
			if (obj.new_udidSpecified)
			{
				string val2 = obj.new_udid;
				if (val2 != null)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					ProtoWriter.WriteString(val2, writer);
				}
			}
			if (obj.codeSpecified)
			{
				string val3 = obj.code;
				if (val3 != null)
				{
					ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
					ProtoWriter.WriteString(val3, writer);
				}
			}
			// Extension data follows the three known strings.
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// The three string fields may arrive in any order. Each case creates obj if needed, then
		/// stores the text and sets its flag.
		/// </summary>
		private static proto.MSG_CS_TransformAccount Read(proto.MSG_CS_TransformAccount obj, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
				{
					if (obj == null)
					{
						object obj2 = new proto.MSG_CS_TransformAccount();
						ProtoReader.NoteObject(obj2, reader);
						obj = (proto.MSG_CS_TransformAccount)obj2;
					}
					string text = reader.ReadString();
					// If the reader yields null, old_udid keeps its previous value but the flag
					// below is still set. A later Write then omits the field because of its null
					// check.
					if (text != null)
					{
						obj.old_udid = text;
					}
					obj.old_udidSpecified = true;
					break;
				}
				case 2:
				{
					if (obj == null)
					{
						object obj3 = new proto.MSG_CS_TransformAccount();
						ProtoReader.NoteObject(obj3, reader);
						obj = (proto.MSG_CS_TransformAccount)obj3;
					}
					string text = reader.ReadString();
					// Same rule for new_udid: only a non-null result replaces the value, while the
					// flag is set regardless.
					if (text != null)
					{
						obj.new_udid = text;
					}
					obj.new_udidSpecified = true;
					break;
				}
				case 3:
				{
					if (obj == null)
					{
						object obj4 = new proto.MSG_CS_TransformAccount();
						ProtoReader.NoteObject(obj4, reader);
						obj = (proto.MSG_CS_TransformAccount)obj4;
					}
					string text = reader.ReadString();
					// Same rule for code.
					if (text != null)
					{
						obj.code = text;
					}
					obj.codeSpecified = true;
					break;
				}
				default:
				{
					if (obj == null)
					{
						object obj5 = new proto.MSG_CS_TransformAccount();
						ProtoReader.NoteObject(obj5, reader);
						obj = (proto.MSG_CS_TransformAccount)obj5;
					}
					reader.AppendExtensionData(obj);
					break;
				}
				}
			}
			// Fallback for input with no fields at all.
			if (obj == null)
			{
				object obj6 = new proto.MSG_CS_TransformAccount();
				ProtoReader.NoteObject(obj6, reader);
				obj = (proto.MSG_CS_TransformAccount)obj6;
			}
			return obj;
		}

		/// <summary>
		/// Writes id as an int32 varint in field 1: id 5 gives 08 05. A negative id is
		/// sign-extended to 64 bits and takes ten bytes after the tag.
		/// </summary>
		private static void Write(proto.MSG_CS_TransportAward obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(proto.MSG_CS_TransportAward))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_TransportAward), obj.GetType());
			}
			if (obj.idSpecified)
			{
				int val = obj.id;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(val, writer);
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// ReadInt32 turns the varint back into an int, and idSpecified records that the field was
		/// present.
		/// </summary>
		private static proto.MSG_CS_TransportAward Read(proto.MSG_CS_TransportAward obj, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
					if (obj == null)
					{
						object obj2 = new proto.MSG_CS_TransportAward();
						ProtoReader.NoteObject(obj2, reader);
						obj = (proto.MSG_CS_TransportAward)obj2;
					}
					obj.id = reader.ReadInt32();
					obj.idSpecified = true;
					break;
				default:
				{
					if (obj == null)
					{
						object obj3 = new proto.MSG_CS_TransportAward();
						ProtoReader.NoteObject(obj3, reader);
						obj = (proto.MSG_CS_TransportAward)obj3;
					}
					reader.AppendExtensionData(obj);
					break;
				}
				}
			}
			if (obj == null)
			{
				object obj4 = new proto.MSG_CS_TransportAward();
				ProtoReader.NoteObject(obj4, reader);
				obj = (proto.MSG_CS_TransportAward)obj4;
			}
			return obj;
		}

		/// <summary>
		/// No known fields; only stored extension data is written.
		/// </summary>
		private static void Write(proto.MSG_CS_TransportChangeGoods obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(proto.MSG_CS_TransportChangeGoods))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_TransportChangeGoods), obj.GetType());
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Every field is kept as extension data; an empty payload gives a default instance.
		/// </summary>
		private static proto.MSG_CS_TransportChangeGoods Read(proto.MSG_CS_TransportChangeGoods obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (obj == null)
				{
					object obj2 = new proto.MSG_CS_TransportChangeGoods();
					ProtoReader.NoteObject(obj2, reader);
					obj = (proto.MSG_CS_TransportChangeGoods)obj2;
				}
				reader.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				object obj3 = new proto.MSG_CS_TransportChangeGoods();
				ProtoReader.NoteObject(obj3, reader);
				obj = (proto.MSG_CS_TransportChangeGoods)obj3;
			}
			return obj;
		}

		/// <summary>
		/// invitee_guid is written as an unsigned 64-bit varint in field 1. Values up to
		/// ulong.MaxValue fit, taking at most ten bytes after the tag.
		/// </summary>
		private static void Write(proto.MSG_CS_TransportInvite obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(proto.MSG_CS_TransportInvite))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_TransportInvite), obj.GetType());
			}
			if (obj.invitee_guidSpecified)
			{
				ulong val = obj.invitee_guid;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteUInt64(val, writer);
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Field 1 is read as a ulong and marked present; other numbers become extension data.
		/// </summary>
		private static proto.MSG_CS_TransportInvite Read(proto.MSG_CS_TransportInvite obj, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
					if (obj == null)
					{
						object obj2 = new proto.MSG_CS_TransportInvite();
						ProtoReader.NoteObject(obj2, reader);
						obj = (proto.MSG_CS_TransportInvite)obj2;
					}
					obj.invitee_guid = reader.ReadUInt64();
					obj.invitee_guidSpecified = true;
					break;
				default:
				{
					if (obj == null)
					{
						object obj3 = new proto.MSG_CS_TransportInvite();
						ProtoReader.NoteObject(obj3, reader);
						obj = (proto.MSG_CS_TransportInvite)obj3;
					}
					reader.AppendExtensionData(obj);
					break;
				}
				}
			}
			if (obj == null)
			{
				object obj4 = new proto.MSG_CS_TransportInvite();
				ProtoReader.NoteObject(obj4, reader);
				obj = (proto.MSG_CS_TransportInvite)obj4;
			}
			return obj;
		}

		/// <summary>
		/// No known fields; only extension data is written.
		/// </summary>
		private static void Write(proto.MSG_CS_TransportInviteList obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(proto.MSG_CS_TransportInviteList))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_TransportInviteList), obj.GetType());
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// All fields go to extension data, with the usual default-instance fallback.
		/// </summary>
		private static proto.MSG_CS_TransportInviteList Read(proto.MSG_CS_TransportInviteList obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (obj == null)
				{
					object obj2 = new proto.MSG_CS_TransportInviteList();
					ProtoReader.NoteObject(obj2, reader);
					obj = (proto.MSG_CS_TransportInviteList)obj2;
				}
				reader.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				object obj3 = new proto.MSG_CS_TransportInviteList();
				ProtoReader.NoteObject(obj3, reader);
				obj = (proto.MSG_CS_TransportInviteList)obj3;
			}
			return obj;
		}

		/// <summary>
		/// Same encoding as the award message: id as an int32 varint in field 1, gated by
		/// idSpecified.
		/// </summary>
		private static void Write(proto.MSG_CS_TransportLog obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(proto.MSG_CS_TransportLog))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_TransportLog), obj.GetType());
			}
			if (obj.idSpecified)
			{
				int val = obj.id;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(val, writer);
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Reads id from field 1; anything else is kept as extension data.
		/// </summary>
		private static proto.MSG_CS_TransportLog Read(proto.MSG_CS_TransportLog obj, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
					if (obj == null)
					{
						object obj2 = new proto.MSG_CS_TransportLog();
						ProtoReader.NoteObject(obj2, reader);
						obj = (proto.MSG_CS_TransportLog)obj2;
					}
					obj.id = reader.ReadInt32();
					obj.idSpecified = true;
					break;
				default:
				{
					if (obj == null)
					{
						object obj3 = new proto.MSG_CS_TransportLog();
						ProtoReader.NoteObject(obj3, reader);
						obj = (proto.MSG_CS_TransportLog)obj3;
					}
					reader.AppendExtensionData(obj);
					break;
				}
				}
			}
			if (obj == null)
			{
				object obj4 = new proto.MSG_CS_TransportLog();
				ProtoReader.NoteObject(obj4, reader);
				obj = (proto.MSG_CS_TransportLog)obj4;
			}
			return obj;
		}

		/// <summary>
		/// No known fields; the output is only stored extension data.
		/// </summary>
		private static void Write(proto.MSG_CS_TransportOpen obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(proto.MSG_CS_TransportOpen))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_TransportOpen), obj.GetType());
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// All fields are kept as extension data.
		/// </summary>
		private static proto.MSG_CS_TransportOpen Read(proto.MSG_CS_TransportOpen obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (obj == null)
				{
					object obj2 = new proto.MSG_CS_TransportOpen();
					ProtoReader.NoteObject(obj2, reader);
					obj = (proto.MSG_CS_TransportOpen)obj2;
				}
				reader.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				object obj3 = new proto.MSG_CS_TransportOpen();
				ProtoReader.NoteObject(obj3, reader);
				obj = (proto.MSG_CS_TransportOpen)obj3;
			}
			return obj;
		}

		/// <summary>
		/// Two independent optional fields, each gated by its own flag: goods_level as int32 field
		/// 1 and is_refresh as bool field 2. Setting goods_level to 3 and is_refresh to true gives
		/// 08 03 10 01.
		/// </summary>
		private static void Write(proto.MSG_CS_TransportOpenRob obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(proto.MSG_CS_TransportOpenRob))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_TransportOpenRob), obj.GetType());
			}
			if (obj.goods_levelSpecified)
			{
				int val = obj.goods_level;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(val, writer);
			}
			if (obj.is_refreshSpecified)
			{
				bool val2 = obj.is_refresh;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(val2, writer);
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Either field may come first or be missing. Each one read sets only its own flag.
		/// </summary>
		private static proto.MSG_CS_TransportOpenRob Read(proto.MSG_CS_TransportOpenRob obj, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
					if (obj == null)
					{
						object obj2 = new proto.MSG_CS_TransportOpenRob();
						ProtoReader.NoteObject(obj2, reader);
						obj = (proto.MSG_CS_TransportOpenRob)obj2;
					}
					obj.goods_level = reader.ReadInt32();
					obj.goods_levelSpecified = true;
					break;
				case 2:
					if (obj == null)
					{
						object obj3 = new proto.MSG_CS_TransportOpenRob();
						ProtoReader.NoteObject(obj3, reader);
						obj = (proto.MSG_CS_TransportOpenRob)obj3;
					}
					obj.is_refresh = reader.ReadBoolean();
					obj.is_refreshSpecified = true;
					break;
				default:
				{
					if (obj == null)
					{
						object obj4 = new proto.MSG_CS_TransportOpenRob();
						ProtoReader.NoteObject(obj4, reader);
						obj = (proto.MSG_CS_TransportOpenRob)obj4;
					}
					reader.AppendExtensionData(obj);
					break;
				}
				}
			}
			if (obj == null)
			{
				object obj5 = new proto.MSG_CS_TransportOpenRob();
				ProtoReader.NoteObject(obj5, reader);
				obj = (proto.MSG_CS_TransportOpenRob)obj5;
			}
			return obj;
		}

		/// <summary>
		/// index is written as an int32 varint in field 1 when indexSpecified is set.
		/// </summary>
		private static void Write(proto.MSG_CS_TransportRob obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(proto.MSG_CS_TransportRob))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_TransportRob), obj.GetType());
			}
			if (obj.indexSpecified)
			{
				int val = obj.index;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(val, writer);
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Reads index from field 1 and marks it present; other numbers go to extension data.
		/// </summary>
		private static proto.MSG_CS_TransportRob Read(proto.MSG_CS_TransportRob obj, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
					if (obj == null)
					{
						object obj2 = new proto.MSG_CS_TransportRob();
						ProtoReader.NoteObject(obj2, reader);
						obj = (proto.MSG_CS_TransportRob)obj2;
					}
					obj.index = reader.ReadInt32();
					obj.indexSpecified = true;
					break;
				default:
				{
					if (obj == null)
					{
						object obj3 = new proto.MSG_CS_TransportRob();
						ProtoReader.NoteObject(obj3, reader);
						obj = (proto.MSG_CS_TransportRob)obj3;
					}
					reader.AppendExtensionData(obj);
					break;
				}
				}
			}
			if (obj == null)
			{
				object obj4 = new proto.MSG_CS_TransportRob();
				ProtoReader.NoteObject(obj4, reader);
				obj = (proto.MSG_CS_TransportRob)obj4;
			}
			return obj;
		}

		/// <summary>
		/// Mixes scalars with a nested message. lineup_info, field 2, has no Specified flag, so it
		/// is written whenever it is non-null.
		/// </summary>
		private static void Write(proto.MSG_CS_TransportStart obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(proto.MSG_CS_TransportStart))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_TransportStart), obj.GetType());
			}
			if (obj.idSpecified)
			{
				int val = obj.id;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(val, writer);
			}
			proto.LineUpInfo lineup_info = obj.lineup_info;
			if (lineup_info != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				// StartSubItem and EndSubItem bracket the nested write so that a length prefix
				// comes before the sub-message bytes. The token must be passed back to the
				// matching EndSubItem.
				SubItemToken token = ProtoWriter.StartSubItem(lineup_info, writer);
				// Resolves to the Write overload for proto.LineUpInfo, which writes the nested
				// fields.
				Write(lineup_info, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			// invitee_guid is field 3 here, not field 1 as in the invite message, so the two
			// types' field numbers are not interchangeable.
			if (obj.invitee_guidSpecified)
			{
				ulong val2 = obj.invitee_guid;
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteUInt64(val2, writer);
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Reads two scalars and one nested message; the nested one is merged rather than replaced.
		/// </summary>
		private static proto.MSG_CS_TransportStart Read(proto.MSG_CS_TransportStart obj, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
					if (obj == null)
					{
						object obj2 = new proto.MSG_CS_TransportStart();
						ProtoReader.NoteObject(obj2, reader);
						obj = (proto.MSG_CS_TransportStart)obj2;
					}
					obj.id = reader.ReadInt32();
					obj.idSpecified = true;
					break;
				case 2:
				{
					if (obj == null)
					{
						object obj3 = new proto.MSG_CS_TransportStart();
						ProtoReader.NoteObject(obj3, reader);
						obj = (proto.MSG_CS_TransportStart)obj3;
					}
					// The current lineup_info, possibly null, is passed to the nested Read. A
					// repeated field 2 therefore merges into the same sub-object instead of
					// starting over.
					proto.LineUpInfo lineup_info = obj.lineup_info;
					// StartSubItem limits the reader to the sub-message's length. The nested
					// Read's header loop then ends at the sub-item boundary, not at the end of the
					// outer message.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					proto.LineUpInfo lineUpInfo = Read(lineup_info, reader);
					ProtoReader.EndSubItem(token, reader);
					proto.LineUpInfo lineup_info2 = lineUpInfo;
					// Only a non-null result is stored. The nested Read always returns an
					// instance, so in practice field 2 always sets lineup_info.
					if (lineup_info2 != null)
					{
						obj.lineup_info = lineup_info2;
					}
					break;
				}
				case 3:
					if (obj == null)
					{
						object obj4 = new proto.MSG_CS_TransportStart();
						ProtoReader.NoteObject(obj4, reader);
						obj = (proto.MSG_CS_TransportStart)obj4;
					}
					// Read as an unsigned 64-bit varint, matching the WriteUInt64 on the write
					// side.
					obj.invitee_guid = reader.ReadUInt64();
					obj.invitee_guidSpecified = true;
					break;
				default:
				{
					if (obj == null)
					{
						object obj5 = new proto.MSG_CS_TransportStart();
						ProtoReader.NoteObject(obj5, reader);
						obj = (proto.MSG_CS_TransportStart)obj5;
					}
					reader.AppendExtensionData(obj);
					break;
				}
				}
			}
			// With no fields, lineup_info keeps whatever the new instance's constructor gives it.
			if (obj == null)
			{
				object obj6 = new proto.MSG_CS_TransportStart();
				ProtoReader.NoteObject(obj6, reader);
				obj = (proto.MSG_CS_TransportStart)obj6;
			}
			return obj;
		}

		/// <summary>
		/// Writes udid as field 1 (tag 0x0A) and code as field 2 (tag 0x12). Each needs its flag
		/// set and a non-null value.
		/// </summary>
		private static void Write(proto.MSG_CS_UpdateTransformCode obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(proto.MSG_CS_UpdateTransformCode))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_UpdateTransformCode), obj.GetType());
			}
			if (obj.udidSpecified)
			{
				string val = obj.udid;
				// A flagged null udid is left out of the output.
				if (val != null)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					ProtoWriter.WriteString(val, writer);
				}
			}
			if (obj.codeSpecified)
			{
				string val2 = obj.code;
				// Same null rule for code.
				if (val2 != null)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					ProtoWriter.WriteString(val2, writer);
				}
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Both strings may arrive in either order. Unknown fields become extension data, and an
		/// empty payload yields a default instance.
		/// </summary>
		private static proto.MSG_CS_UpdateTransformCode Read(proto.MSG_CS_UpdateTransformCode obj, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
				{
					if (obj == null)
					{
						object obj2 = new proto.MSG_CS_UpdateTransformCode();
						ProtoReader.NoteObject(obj2, reader);
						obj = (proto.MSG_CS_UpdateTransformCode)obj2;
					}
					string text = reader.ReadString();
					// A null read leaves udid unchanged but still marks it present.
					if (text != null)
					{
						obj.udid = text;
					}
					obj.udidSpecified = true;
					break;
				}
				case 2:
				{
					if (obj == null)
					{
						object obj3 = new proto.MSG_CS_UpdateTransformCode();
						ProtoReader.NoteObject(obj3, reader);
						obj = (proto.MSG_CS_UpdateTransformCode)obj3;
					}
					string text = reader.ReadString();
					// Same for code: the flag is set even when the value is not replaced.
					if (text != null)
					{
						obj.code = text;
					}
					obj.codeSpecified = true;
					break;
				}
				default:
				{
					if (obj == null)
					{
						object obj4 = new proto.MSG_CS_UpdateTransformCode();
						ProtoReader.NoteObject(obj4, reader);
						obj = (proto.MSG_CS_UpdateTransformCode)obj4;
					}
					reader.AppendExtensionData(obj);
					break;
				}
				}
			}
			// Final fallback, so the method never returns null even for an empty payload.
			if (obj == null)
			{
				object obj5 = new proto.MSG_CS_UpdateTransformCode();
				ProtoReader.NoteObject(obj5, reader);
				obj = (proto.MSG_CS_UpdateTransformCode)obj5;
			}
			return obj;
		}
	}
}
