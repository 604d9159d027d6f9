/*
 * Converts a set of server-to-client protocol messages to and from the protobuf wire format, using
 * protobuf-net's ProtoReader and ProtoWriter inside a TypeModel subclass. Each Read loops over
 * field headers until the reader reports none left and dispatches on the field number. The target
 * object is created on the first field, or at the end for an empty message, and registered with
 * NoteObject, so a Read never returns null. Field numbers a switch does not handle are kept as
 * extension data, and each Write emits that data after its known fields, so unknown fields survive
 * a read-then-write round trip. Nested mail records go through the Read and Write overloads for
 * MailInfo and MailHeadInfo, each call wrapped in a StartSubItem/EndSubItem pair.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

using proto;
namespace DorneLix
{
	public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Fills obj from the reader, or a fresh MSG_SC_Login when obj is null, and returns it.
		/// Scalar, string and byte fields set their matching Specified flag when present, so a
		/// caller can tell a field sent with its default value from one that was never sent.
		/// </summary>
		private static global::proto.MSG_SC_Login Read(global::proto.MSG_SC_Login obj, ProtoReader reader)
		{
			// Holds the decoded ErrorCode between reading and storing. It is copied to obj.ret
			// only inside case 1, so its default value never reaches obj when field 1 is absent.
			global::proto.ErrorCode _ret = default(global::proto.ErrorCode);
			int num;
			// ReadFieldHeader returns 0 at the end of the message or of the current sub-item,
			// which ends the loop; any positive value is the number of the next field.
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					// The object is created on the first field that arrives, and NoteObject
					// registers it with the reader before any field is stored. Every case repeats
					// this check because any field may come first on the wire.
					if ((object)obj == null)
					{
						global::proto.MSG_SC_Login obj2 = new global::proto.MSG_SC_Login();
						ProtoReader.NoteObject(obj2, reader);
						obj = obj2;
					}
					// Field 1 is a varint carrying an ErrorCode. Only -1 through 10 are mapped; a
					// wire value of 11, for example, reaches the default branch, and
					// ThrowEnumException aborts the read instead of storing an unlisted enum
					// value.
					int num2 = reader.ReadInt32();
					switch (num2)
					{
					default:
						reader.ThrowEnumException(typeof(global::proto.ErrorCode), num2);
						break;
					case -1:
						_ret = (global::proto.ErrorCode)(-1);
						break;
					case 0:
						_ret = (global::proto.ErrorCode)0;
						break;
					case 1:
						_ret = (global::proto.ErrorCode)1;
						break;
					case 2:
						_ret = (global::proto.ErrorCode)2;
						break;
					case 3:
						_ret = (global::proto.ErrorCode)3;
						break;
					case 4:
						_ret = (global::proto.ErrorCode)4;
						break;
					case 5:
						_ret = (global::proto.ErrorCode)5;
						break;
					case 6:
						_ret = (global::proto.ErrorCode)6;
						break;
					case 7:
						_ret = (global::proto.ErrorCode)7;
						break;
					case 8:
						_ret = (global::proto.ErrorCode)8;
						break;
					case 9:
						_ret = (global::proto.ErrorCode)9;
						break;
					case 10:
						_ret = (global::proto.ErrorCode)10;
						break;
					}
					// Reached only after the value passed the range switch, so ret always holds
					// one of the listed codes.
					obj.ret = _ret;
					obj.retSpecified = true;
					break;
				}
				case 2:
				{
					if ((object)obj == null)
					{
						global::proto.MSG_SC_Login obj8 = new global::proto.MSG_SC_Login();
						ProtoReader.NoteObject(obj8, reader);
						obj = obj8;
					}
					// Field 2 is read as an unsigned 32-bit varint, so a value above int.MaxValue
					// is kept as it is and not turned negative.
					uint session_id = reader.ReadUInt32();
					obj.session_id = session_id;
					obj.session_idSpecified = true;
					break;
				}
				case 3:
				{
					if ((object)obj == null)
					{
						global::proto.MSG_SC_Login obj7 = new global::proto.MSG_SC_Login();
						ProtoReader.NoteObject(obj7, reader);
						obj = obj7;
					}
					// AppendBytes is given the current public_x array. The field is replaced only
					// when the call returns non-null, and public_xSpecified is set either way.
					byte[] array7 = ProtoReader.AppendBytes(obj.public_x, reader);
					if (array7 != null)
					{
						obj.public_x = array7;
					}
					obj.public_xSpecified = true;
					break;
				}
				case 4:
				{
					if ((object)obj == null)
					{
						global::proto.MSG_SC_Login obj5 = new global::proto.MSG_SC_Login();
						ProtoReader.NoteObject(obj5, reader);
						obj = obj5;
					}
					// Same byte-field handling as public_x, applied to p on field 4 and to g on
					// field 5 below.
					byte[] array6 = ProtoReader.AppendBytes(obj.p, reader);
					if (array6 != null)
					{
						obj.p = array6;
					}
					obj.pSpecified = true;
					break;
				}
				case 5:
				{
					if ((object)obj == null)
					{
						global::proto.MSG_SC_Login obj12 = new global::proto.MSG_SC_Login();
						ProtoReader.NoteObject(obj12, reader);
						obj = obj12;
					}
					byte[] array5 = ProtoReader.AppendBytes(obj.g, reader);
					if (array5 != null)
					{
						obj.g = array5;
					}
					obj.gSpecified = true;
					break;
				}
				case 6:
				{
					if ((object)obj == null)
					{
						global::proto.MSG_SC_Login obj6 = new global::proto.MSG_SC_Login();
						ProtoReader.NoteObject(obj6, reader);
						obj = obj6;
					}
					// Entries are added to the list taken from obj, or to a new local list when
					// obj has none; the field may arrive packed or unpacked.
					List<uint> static_encrypt_cmds = obj.static_encrypt_cmds;
					if (static_encrypt_cmds == null)
					{
						static_encrypt_cmds = new List<uint>();
					}
					// WireType.String marks the packed form: one length-prefixed run of varints,
					// read until HasSubValue reports the sub-item used up. EndSubItem then closes
					// the block so the outer loop resumes right after it.
					if (reader.WireType == ProtoBuf.WireType.String)
					{
						ProtoBuf.SubItemToken val = ProtoReader.StartSubItem(reader);
						while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
						{
							static_encrypt_cmds.Add(reader.ReadUInt32());
						}
						ProtoReader.EndSubItem(val, reader);
					}
					else
					{
						// Unpacked form: the current value is read, then TryReadFieldHeader
						// consumes the next header only if it has the same field number. Three
						// headers for field 6 in a row are therefore taken in one pass, while a
						// header with another number is left for the outer loop.
						int fieldNumber = reader.FieldNumber;
						do
						{
							static_encrypt_cmds.Add(reader.ReadUInt32());
						}
						while (reader.TryReadFieldHeader(fieldNumber));
					}
					break;
				}
				case 7:
				{
					if ((object)obj == null)
					{
						global::proto.MSG_SC_Login obj3 = new global::proto.MSG_SC_Login();
						ProtoReader.NoteObject(obj3, reader);
						obj = obj3;
					}
					// A string is stored only when ReadString returns non-null, but msgSpecified
					// is set in both cases. Fields 8, 9, 10 and 12 below follow the same pattern.
					string text3 = reader.ReadString();
					if (text3 != null)
					{
						obj.msg = text3;
					}
					obj.msgSpecified = true;
					break;
				}
				case 8:
				{
					if ((object)obj == null)
					{
						global::proto.MSG_SC_Login obj11 = new global::proto.MSG_SC_Login();
						ProtoReader.NoteObject(obj11, reader);
						obj = obj11;
					}
					string text2 = reader.ReadString();
					if (text2 != null)
					{
						obj.version = text2;
					}
					obj.versionSpecified = true;
					break;
				}
				case 9:
				{
					if ((object)obj == null)
					{
						global::proto.MSG_SC_Login obj10 = new global::proto.MSG_SC_Login();
						ProtoReader.NoteObject(obj10, reader);
						obj = obj10;
					}
					string text = reader.ReadString();
					if (text != null)
					{
						obj.account = text;
					}
					obj.accountSpecified = true;
					break;
				}
				case 10:
				{
					if ((object)obj == null)
					{
						global::proto.MSG_SC_Login obj9 = new global::proto.MSG_SC_Login();
						ProtoReader.NoteObject(obj9, reader);
						obj = obj9;
					}
					string charge_callback_url = reader.ReadString();
					if (charge_callback_url != null)
					{
						obj.charge_callback_url = charge_callback_url;
					}
					obj.charge_callback_urlSpecified = true;
					break;
				}
				case 11:
				{
					if ((object)obj == null)
					{
						global::proto.MSG_SC_Login obj4 = new global::proto.MSG_SC_Login();
						ProtoReader.NoteObject(obj4, reader);
						obj = obj4;
					}
					// Field 11 is a varint read as a boolean; as with every scalar here, a
					// repeated field 11 overwrites the earlier value, so the last one wins.
					bool server_encrypt = reader.ReadBoolean();
					obj.server_encrypt = server_encrypt;
					obj.server_encryptSpecified = true;
					break;
				}
				case 12:
				{
					if ((object)obj == null)
					{
						global::proto.MSG_SC_Login obj2 = new global::proto.MSG_SC_Login();
						ProtoReader.NoteObject(obj2, reader);
						obj = obj2;
					}
					string announce_env = reader.ReadString();
					if (announce_env != null)
					{
						obj.announce_env = announce_env;
					}
					obj.announce_envSpecified = true;
					break;
				}
				default:
				{
					if ((object)obj == null)
					{
						global::proto.MSG_SC_Login obj13 = new global::proto.MSG_SC_Login();
						ProtoReader.NoteObject(obj13, reader);
						obj = obj13;
					}
					// Any field number outside 1 through 12 is copied raw into obj's extension
					// data instead of being dropped. This relies on MSG_SC_Login implementing
					// IExtensible, since the cast throws otherwise.
					reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
					break;
				}
				}
			}
			// obj is still null here only when the message had no fields at all. An empty payload
			// still produces an instance.
			if ((object)obj == null)
			{
				global::proto.MSG_SC_Login obj14 = new global::proto.MSG_SC_Login();
				ProtoReader.NoteObject(obj14, reader);
				obj = obj14;
			}
			return obj;
		}

		/// <summary>
		/// Writes mail_id_list as the unpacked repeated field 1: one header and one varint for each
		/// id, so a list of 5 and 9 becomes two field-1 entries. A null list writes nothing.
		/// </summary>
		private static void Write(global::proto.MSG_SC_MailDelete obj, ProtoWriter writer)
		{
			// Exact type check. A subclass instance throws through ThrowUnexpectedSubtype, because
			// only the fields known to this method would be written.
			if ((object)((object)obj).GetType() != typeof(global::proto.MSG_SC_MailDelete))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_MailDelete), ((object)obj).GetType());
			}
			List<ulong> mail_id_list = obj.mail_id_list;
			if (mail_id_list != null)
			{
				foreach (ulong current in mail_id_list)
				{
					ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
					ProtoWriter.WriteUInt64(current, writer);
				}
			}
			// Extension data captured by an earlier Read is written last, after the known fields.
			ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
		}

		/// <summary>
		/// Accepts field 1 in either the packed or the unpacked form, so input from either protobuf
		/// encoding decodes, even though the Write above only emits the unpacked form.
		/// </summary>
		private static global::proto.MSG_SC_MailDelete Read(global::proto.MSG_SC_MailDelete obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if ((object)obj == null)
					{
						global::proto.MSG_SC_MailDelete obj2 = new global::proto.MSG_SC_MailDelete();
						ProtoReader.NoteObject(obj2, reader);
						obj = obj2;
					}
					List<ulong> mail_id_list = obj.mail_id_list;
					if (mail_id_list == null)
					{
						mail_id_list = new List<ulong>();
					}
					// The packed branch reads varints until the length-prefixed block ends; the
					// else branch gathers consecutive field-1 headers one value at a time.
					if (reader.WireType == ProtoBuf.WireType.String)
					{
						ProtoBuf.SubItemToken val = ProtoReader.StartSubItem(reader);
						while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
						{
							mail_id_list.Add(reader.ReadUInt64());
						}
						ProtoReader.EndSubItem(val, reader);
					}
					else
					{
						int fieldNumber = reader.FieldNumber;
						do
						{
							mail_id_list.Add(reader.ReadUInt64());
						}
						while (reader.TryReadFieldHeader(fieldNumber));
					}
					break;
				}
				default:
				{
					if ((object)obj == null)
					{
						global::proto.MSG_SC_MailDelete obj3 = new global::proto.MSG_SC_MailDelete();
						ProtoReader.NoteObject(obj3, reader);
						obj = obj3;
					}
					reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
					break;
				}
				}
			}
			if ((object)obj == null)
			{
				global::proto.MSG_SC_MailDelete obj4 = new global::proto.MSG_SC_MailDelete();
				ProtoReader.NoteObject(obj4, reader);
				obj = obj4;
			}
			return obj;
		}

		/// <summary>
		/// Each MailInfo is written as a length-delimited field 2. StartSubItem and EndSubItem wrap
		/// the nested Write so the length prefix covers exactly that entry's bytes.
		/// </summary>
		private static void Write(global::proto.MSG_SC_MailFullList obj, ProtoWriter writer)
		{
			if ((object)((object)obj).GetType() != typeof(global::proto.MSG_SC_MailFullList))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_MailFullList), ((object)obj).GetType());
			}
			List<global::proto.MailInfo> mail_list = obj.mail_list;
			if (mail_list != null)
			{
				foreach (global::proto.MailInfo current in mail_list)
				{
					ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken val = ProtoWriter.StartSubItem((object)current, writer);
					Write(current, writer);
					ProtoWriter.EndSubItem(val, writer);
				}
			}
			ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
		}

		/// <summary>
		/// Only field 2 holds mail here. A field 1 in the input is not an error and goes to
		/// extension data, from which Write emits it again after the list.
		/// </summary>
		private static global::proto.MSG_SC_MailFullList Read(global::proto.MSG_SC_MailFullList obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 2:
				{
					if ((object)obj == null)
					{
						global::proto.MSG_SC_MailFullList obj2 = new global::proto.MSG_SC_MailFullList();
						ProtoReader.NoteObject(obj2, reader);
						obj = obj2;
					}
					List<global::proto.MailInfo> mail_list = obj.mail_list;
					if (mail_list == null)
					{
						mail_list = new List<global::proto.MailInfo>();
					}
					// Each element is read with a null target, so every entry becomes a new
					// MailInfo and no earlier entry is reused. The do/while keeps reading while
					// the next header is also field 2.
					int fieldNumber = reader.FieldNumber;
					do
					{
						List<global::proto.MailInfo> obj3 = mail_list;
						ProtoBuf.SubItemToken val = ProtoReader.StartSubItem(reader);
						global::proto.MailInfo item = Read((global::proto.MailInfo)null, reader);
						ProtoReader.EndSubItem(val, reader);
						obj3.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					break;
				}
				default:
				{
					if ((object)obj == null)
					{
						global::proto.MSG_SC_MailFullList obj4 = new global::proto.MSG_SC_MailFullList();
						ProtoReader.NoteObject(obj4, reader);
						obj = obj4;
					}
					reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
					break;
				}
				}
			}
			if ((object)obj == null)
			{
				global::proto.MSG_SC_MailFullList obj5 = new global::proto.MSG_SC_MailFullList();
				ProtoReader.NoteObject(obj5, reader);
				obj = obj5;
			}
			return obj;
		}

		/// <summary>
		/// mail is optional. A null reference writes no field 1 at all, not an empty sub-message.
		/// </summary>
		private static void Write(global::proto.MSG_SC_MailGetAttachment obj, ProtoWriter writer)
		{
			if ((object)((object)obj).GetType() != typeof(global::proto.MSG_SC_MailGetAttachment))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_MailGetAttachment), ((object)obj).GetType());
			}
			global::proto.MailHeadInfo mail = obj.mail;
			if (mail != null)
			{
				ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken val = ProtoWriter.StartSubItem((object)mail, writer);
				Write(mail, writer);
				ProtoWriter.EndSubItem(val, writer);
			}
			ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
		}

		private static global::proto.MSG_SC_MailGetAttachment Read(global::proto.MSG_SC_MailGetAttachment obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if ((object)obj == null)
					{
						global::proto.MSG_SC_MailGetAttachment obj2 = new global::proto.MSG_SC_MailGetAttachment();
						ProtoReader.NoteObject(obj2, reader);
						obj = obj2;
					}
					// The existing obj.mail is passed to the nested Read, so a second field 1 is
					// read into that same MailHeadInfo instead of a new one. The result is stored
					// only when it is non-null.
					global::proto.MailHeadInfo mail = obj.mail;
					ProtoBuf.SubItemToken val = ProtoReader.StartSubItem(reader);
					global::proto.MailHeadInfo val2 = Read(mail, reader);
					ProtoReader.EndSubItem(val, reader);
					global::proto.MailHeadInfo mail2 = val2;
					if ((object)mail2 != null)
					{
						obj.mail = mail2;
					}
					break;
				}
				default:
				{
					if ((object)obj == null)
					{
						global::proto.MSG_SC_MailGetAttachment obj3 = new global::proto.MSG_SC_MailGetAttachment();
						ProtoReader.NoteObject(obj3, reader);
						obj = obj3;
					}
					reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
					break;
				}
				}
			}
			if ((object)obj == null)
			{
				global::proto.MSG_SC_MailGetAttachment obj4 = new global::proto.MSG_SC_MailGetAttachment();
				ProtoReader.NoteObject(obj4, reader);
				obj = obj4;
			}
			return obj;
		}

		/// <summary>
		/// Same layout as MSG_SC_MailFullList: mail_list goes out on field 2 as length-delimited
		/// MailInfo entries, with a null list omitted.
		/// </summary>
		private static void Write(global::proto.MSG_SC_MailNewList obj, ProtoWriter writer)
		{
			if ((object)((object)obj).GetType() != typeof(global::proto.MSG_SC_MailNewList))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_MailNewList), ((object)obj).GetType());
			}
			List<global::proto.MailInfo> mail_list = obj.mail_list;
			if (mail_list != null)
			{
				foreach (global::proto.MailInfo current in mail_list)
				{
					ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken val = ProtoWriter.StartSubItem((object)current, writer);
					Write(current, writer);
					ProtoWriter.EndSubItem(val, writer);
				}
			}
			ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
		}

		private static global::proto.MSG_SC_MailNewList Read(global::proto.MSG_SC_MailNewList obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				// Field 2 is read with the same repeated sub-message loop as MSG_SC_MailFullList,
				// one new MailInfo for each entry.
				case 2:
				{
					if ((object)obj == null)
					{
						global::proto.MSG_SC_MailNewList obj2 = new global::proto.MSG_SC_MailNewList();
						ProtoReader.NoteObject(obj2, reader);
						obj = obj2;
					}
					List<global::proto.MailInfo> mail_list = obj.mail_list;
					if (mail_list == null)
					{
						mail_list = new List<global::proto.MailInfo>();
					}
					int fieldNumber = reader.FieldNumber;
					do
					{
						List<global::proto.MailInfo> obj3 = mail_list;
						ProtoBuf.SubItemToken val = ProtoReader.StartSubItem(reader);
						global::proto.MailInfo item = Read((global::proto.MailInfo)null, reader);
						ProtoReader.EndSubItem(val, reader);
						obj3.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					break;
				}
				default:
				{
					if ((object)obj == null)
					{
						global::proto.MSG_SC_MailNewList obj4 = new global::proto.MSG_SC_MailNewList();
						ProtoReader.NoteObject(obj4, reader);
						obj = obj4;
					}
					reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
					break;
				}
				}
			}
			if ((object)obj == null)
			{
				global::proto.MSG_SC_MailNewList obj5 = new global::proto.MSG_SC_MailNewList();
				ProtoReader.NoteObject(obj5, reader);
				obj = obj5;
			}
			return obj;
		}

		private static void Write(global::proto.MSG_SC_MailRead obj, ProtoWriter writer)
		{
			if ((object)((object)obj).GetType() != typeof(global::proto.MSG_SC_MailRead))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_MailRead), ((object)obj).GetType());
			}
			// mail_id is written only when mail_idSpecified is true. An id of 0 is still sent if
			// flagged, and a non-zero id is left out if not flagged.
			if (obj.mail_idSpecified)
			{
				ulong mail_id = obj.mail_id;
				ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoWriter.WriteUInt64(mail_id, writer);
			}
			ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
		}

		private static global::proto.MSG_SC_MailRead Read(global::proto.MSG_SC_MailRead obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if ((object)obj == null)
					{
						global::proto.MSG_SC_MailRead obj2 = new global::proto.MSG_SC_MailRead();
						ProtoReader.NoteObject(obj2, reader);
						obj = obj2;
					}
					// Setting mail_idSpecified on read is what makes a read-then-write round trip
					// keep this field.
					ulong mail_id = reader.ReadUInt64();
					obj.mail_id = mail_id;
					obj.mail_idSpecified = true;
					break;
				}
				default:
				{
					if ((object)obj == null)
					{
						global::proto.MSG_SC_MailRead obj3 = new global::proto.MSG_SC_MailRead();
						ProtoReader.NoteObject(obj3, reader);
						obj = obj3;
					}
					reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
					break;
				}
				}
			}
			if ((object)obj == null)
			{
				global::proto.MSG_SC_MailRead obj4 = new global::proto.MSG_SC_MailRead();
				ProtoReader.NoteObject(obj4, reader);
				obj = obj4;
			}
			return obj;
		}

		/// <summary>
		/// MSG_SC_MailSend has no known fields, so after the type check only extension data is
		/// written.
		/// </summary>
		private static void Write(global::proto.MSG_SC_MailSend obj, ProtoWriter writer)
		{
			if ((object)((object)obj).GetType() != typeof(global::proto.MSG_SC_MailSend))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_MailSend), ((object)obj).GetType());
			}
			ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
		}

		private static global::proto.MSG_SC_MailSend Read(global::proto.MSG_SC_MailSend obj, ProtoReader reader)
		{
			int num;
			// With no switch, every field header, whatever its number, goes straight to extension
			// data, and the object is still created on the first one.
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if ((object)obj == null)
				{
					global::proto.MSG_SC_MailSend obj2 = new global::proto.MSG_SC_MailSend();
					ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
			}
			if ((object)obj == null)
			{
				global::proto.MSG_SC_MailSend obj3 = new global::proto.MSG_SC_MailSend();
				ProtoReader.NoteObject(obj3, reader);
				obj = obj3;
			}
			return obj;
		}

		/// <summary>
		/// Output order is fixed: every unread entry as field 1, then every changed entry as field
		/// 2. Each list is skipped when it is null.
		/// </summary>
		private static void Write(global::proto.MSG_SC_MailSyncInfo obj, ProtoWriter writer)
		{
			if ((object)((object)obj).GetType() != typeof(global::proto.MSG_SC_MailSyncInfo))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_MailSyncInfo), ((object)obj).GetType());
			}
			List<global::proto.MailHeadInfo> unread_mail_list = obj.unread_mail_list;
			if (unread_mail_list != null)
			{
				foreach (global::proto.MailHeadInfo current in unread_mail_list)
				{
					ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken val = ProtoWriter.StartSubItem((object)current, writer);
					Write(current, writer);
					ProtoWriter.EndSubItem(val, writer);
				}
			}
			List<global::proto.MailHeadInfo> changed_mail_list = obj.changed_mail_list;
			if (changed_mail_list != null)
			{
				foreach (global::proto.MailHeadInfo current in changed_mail_list)
				{
					ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken val = ProtoWriter.StartSubItem((object)current, writer);
					Write(current, writer);
					ProtoWriter.EndSubItem(val, writer);
				}
			}
			ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
		}

		private static global::proto.MSG_SC_MailSyncInfo Read(global::proto.MSG_SC_MailSyncInfo obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				// The two lists are told apart by field number alone. Each do/while run stops at
				// the first header with a different number, so input ordered 1, 2, 1 takes three
				// passes of the outer loop and still lands in the right lists.
				switch (num)
				{
				case 1:
				{
					if ((object)obj == null)
					{
						global::proto.MSG_SC_MailSyncInfo obj2 = new global::proto.MSG_SC_MailSyncInfo();
						ProtoReader.NoteObject(obj2, reader);
						obj = obj2;
					}
					List<global::proto.MailHeadInfo> unread_mail_list = obj.unread_mail_list;
					if (unread_mail_list == null)
					{
						unread_mail_list = new List<global::proto.MailHeadInfo>();
					}
					int fieldNumber = reader.FieldNumber;
					do
					{
						List<global::proto.MailHeadInfo> obj3 = unread_mail_list;
						ProtoBuf.SubItemToken val = ProtoReader.StartSubItem(reader);
						// A null target makes every unread entry a new MailHeadInfo; the changed
						// list below is built the same way.
						global::proto.MailHeadInfo item = Read((global::proto.MailHeadInfo)null, reader);
						ProtoReader.EndSubItem(val, reader);
						obj3.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					break;
				}
				case 2:
				{
					if ((object)obj == null)
					{
						global::proto.MSG_SC_MailSyncInfo obj2 = new global::proto.MSG_SC_MailSyncInfo();
						ProtoReader.NoteObject(obj2, reader);
						obj = obj2;
					}
					List<global::proto.MailHeadInfo> changed_mail_list = obj.changed_mail_list;
					if (changed_mail_list == null)
					{
						changed_mail_list = new List<global::proto.MailHeadInfo>();
					}
					int fieldNumber = reader.FieldNumber;
					do
					{
						List<global::proto.MailHeadInfo> obj4 = changed_mail_list;
						ProtoBuf.SubItemToken val = ProtoReader.StartSubItem(reader);
						global::proto.MailHeadInfo item = Read((global::proto.MailHeadInfo)null, reader);
						ProtoReader.EndSubItem(val, reader);
						obj4.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					break;
				}
				default:
				{
					if ((object)obj == null)
					{
						global::proto.MSG_SC_MailSyncInfo obj5 = new global::proto.MSG_SC_MailSyncInfo();
						ProtoReader.NoteObject(obj5, reader);
						obj = obj5;
					}
					reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
					break;
				}
				}
			}
			if ((object)obj == null)
			{
				global::proto.MSG_SC_MailSyncInfo obj6 = new global::proto.MSG_SC_MailSyncInfo();
				ProtoReader.NoteObject(obj6, reader);
				obj = obj6;
			}
			return obj;
		}

		/// <summary>
		/// Three optional int32 fields, each guarded by its Specified flag and written as a varint
		/// on fields 1, 2 and 3, in that order.
		/// </summary>
		private static void Write(global::proto.MSG_SC_MaterialNotEnough obj, ProtoWriter writer)
		{
			if ((object)((object)obj).GetType() != typeof(global::proto.MSG_SC_MaterialNotEnough))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_MaterialNotEnough), ((object)obj).GetType());
			}
			if (obj.idSpecified)
			{
				int id = obj.id;
				ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				// A negative value such as -1 is written as a ten-byte varint, because protobuf
				// int32 values are sign-extended to 64 bits on the wire.
				ProtoWriter.WriteInt32(id, writer);
			}
			if (obj.typeSpecified)
			{
				int type = obj.type;
				ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoWriter.WriteInt32(type, writer);
			}
			if (obj.need_cntSpecified)
			{
				int need_cnt = obj.need_cnt;
				ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoWriter.WriteInt32(need_cnt, writer);
			}
			ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
		}

		private static global::proto.MSG_SC_MaterialNotEnough Read(global::proto.MSG_SC_MaterialNotEnough obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if ((object)obj == null)
					{
						global::proto.MSG_SC_MaterialNotEnough obj3 = new global::proto.MSG_SC_MaterialNotEnough();
						ProtoReader.NoteObject(obj3, reader);
						obj = obj3;
					}
					// A repeated field 1 overwrites the earlier id, so the last occurrence wins;
					// fields 2 and 3 behave the same.
					int id = reader.ReadInt32();
					obj.id = id;
					obj.idSpecified = true;
					break;
				}
				case 2:
				{
					if ((object)obj == null)
					{
						global::proto.MSG_SC_MaterialNotEnough obj2 = new global::proto.MSG_SC_MaterialNotEnough();
						ProtoReader.NoteObject(obj2, reader);
						obj = obj2;
					}
					int type = reader.ReadInt32();
					obj.type = type;
					obj.typeSpecified = true;
					break;
				}
				case 3:
				{
					if ((object)obj == null)
					{
						global::proto.MSG_SC_MaterialNotEnough obj4 = new global::proto.MSG_SC_MaterialNotEnough();
						ProtoReader.NoteObject(obj4, reader);
						obj = obj4;
					}
					int need_cnt = reader.ReadInt32();
					obj.need_cnt = need_cnt;
					obj.need_cntSpecified = true;
					break;
				}
				default:
				{
					if ((object)obj == null)
					{
						global::proto.MSG_SC_MaterialNotEnough obj5 = new global::proto.MSG_SC_MaterialNotEnough();
						ProtoReader.NoteObject(obj5, reader);
						obj = obj5;
					}
					// Unknown field numbers beyond 3 are kept as extension data so Write can emit
					// them again.
					reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
					break;
				}
				}
			}
			if ((object)obj == null)
			{
				global::proto.MSG_SC_MaterialNotEnough obj6 = new global::proto.MSG_SC_MaterialNotEnough();
				ProtoReader.NoteObject(obj6, reader);
				obj = obj6;
			}
			return obj;
		}

		/// <summary>
		/// Writes type on field 1 and id on field 2, each only when its Specified flag is set.
		/// </summary>
		private static void Write(global::proto.MSG_SC_MissionAccept obj, ProtoWriter writer)
		{
			if ((object)((object)obj).GetType() != typeof(global::proto.MSG_SC_MissionAccept))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_MissionAccept), ((object)obj).GetType());
			}
			if (obj.typeSpecified)
			{
				global::proto.MissionType type = obj.type;
				ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				// Only MissionType values 0 through 4 are written. Any other value, for example
				// (MissionType)5, goes to the default branch, and ThrowEnumException stops the
				// write after the field-1 header on the line above has already been emitted.
				switch (type)
				{
				default:
					ProtoWriter.ThrowEnumException(writer, (object)type);
					break;
				case (global::proto.MissionType)0:
					ProtoWriter.WriteInt32(0, writer);
					break;
				case (global::proto.MissionType)1:
					ProtoWriter.WriteInt32(1, writer);
					break;
				case (global::proto.MissionType)2:
					ProtoWriter.WriteInt32(2, writer);
					break;
				case (global::proto.MissionType)3:
					ProtoWriter.WriteInt32(3, writer);
					break;
				case (global::proto.MissionType)4:
					ProtoWriter.WriteInt32(4, writer);
					break;
				}
			}
			if (obj.idSpecified)
			{
				int id = obj.id;
				ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				// id is written as a signed varint, with negative values taking ten bytes just
				// like need_cnt above.
				ProtoWriter.WriteInt32(id, writer);
			}
			// Extension data captured from an earlier read follows the known fields.
			ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
		}
	}
}
