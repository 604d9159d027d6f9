/*
 * Encodes and decodes a set of team and invite request messages in protobuf wire format through
 * protobuf-net, as one slice of a partial TypeModel with a static Write and Read overload per
 * message type. Each Write here rejects subclasses, emits a field only when its Specified flag is
 * set or its reference is non-null, then appends any stored extension data. Each Read loops over
 * field headers until the reader returns zero and creates the target lazily on the first field or
 * at end of input. Unrecognised field numbers go into extension data so a later Write can emit
 * them again, and nested messages go through their own type's overloads between StartSubItem and
 * EndSubItem.
 */
using System;
using proto;

namespace DorneLix
{
	public sealed partial class Serializer : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// This reader knows no field numbers, so every field it meets is kept as extension data on
		/// the message.
		/// </summary>
		private static MSG_CS_TBayGetInviteList Read(MSG_CS_TBayGetInviteList instance, ProtoBuf.ProtoReader source)
		{
			int num;
			// ReadFieldHeader yields the next field number, or zero once the current message or
			// sub-item has no more bytes, which ends the loop.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				// A caller may pass null, so the object is made on first need; NoteObject then
				// tells the reader about the new object before anything is stored on it.
				if (instance == null)
				{
					MSG_CS_TBayGetInviteList created = new MSG_CS_TBayGetInviteList();
					ProtoBuf.ProtoReader.NoteObject(created, source);
					instance = created;
				}
				// AppendExtensionData consumes the value of the current field and keeps it on the
				// instance, so the reader moves past it and Write can send it back out unchanged.
				source.AppendExtensionData(instance);
			}
			// An empty message never enters the loop, so this step still returns a fresh object
			// rather than null.
			if (instance == null)
			{
				MSG_CS_TBayGetInviteList created = new MSG_CS_TBayGetInviteList();
				ProtoBuf.ProtoReader.NoteObject(created, source);
				instance = created;
			}
			return instance;
		}

		/// <summary>
		/// Writes field 1 (guid) as an unsigned varint, then the stored extension data.
		/// </summary>
		private static void Write(MSG_CS_TBayInvite instance, ProtoBuf.ProtoWriter dest)
		{
			// Only the exact type is accepted, because this writer knows only this type's fields;
			// an instance of a subclass throws here and nothing is written.
			if (instance.GetType() != typeof(MSG_CS_TBayInvite))
			{
				ThrowUnexpectedSubtype(typeof(MSG_CS_TBayInvite), instance.GetType());
			}
			// Presence is taken from the flag, not the value: a guid of 0 with the flag set still
			// writes the header byte 8 ((1 << 3) | 0) followed by a single 0 byte, while a cleared
			// flag writes nothing.
			if (instance.guidSpecified)
			{
				ulong num = instance.guid;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt64(num, dest);
			}
			// Extension data goes after the known fields, so the known fields come first in the
			// output.
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Field 1 is read as a guid; every other field number is kept as extension data.
		/// </summary>
		private static MSG_CS_TBayInvite Read(MSG_CS_TBayInvite instance, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (instance == null)
					{
						MSG_CS_TBayInvite created = new MSG_CS_TBayInvite();
						ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					source.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						MSG_CS_TBayInvite created = new MSG_CS_TBayInvite();
						ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					// The value is read as an unsigned varint; a repeated field 1 overwrites the
					// earlier guid, so the last one wins.
					ulong guid = source.ReadUInt64();
					instance.guid = guid;
					// Setting the flag makes a later Write emit the guid again, even when it is 0.
					instance.guidSpecified = true;
				}
			}
			if (instance == null)
			{
				MSG_CS_TBayInvite created = new MSG_CS_TBayInvite();
				ProtoBuf.ProtoReader.NoteObject(created, source);
				instance = created;
			}
			return instance;
		}

		/// <summary>
		/// Writes up to four fields in ascending number order: team_id (1, uint32), team_password
		/// (2, string), team_guid (3, uint64) and hyper_link (4, bool).
		/// </summary>
		private static void Write(MSG_CS_TeamApply instance, ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(MSG_CS_TeamApply))
			{
				ThrowUnexpectedSubtype(typeof(MSG_CS_TeamApply), instance.GetType());
			}
			if (instance.team_idSpecified)
			{
				uint num = instance.team_id;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
			}
			if (instance.team_passwordSpecified)
			{
				string text = instance.team_password;
				// With the flag set but a null password nothing is written for field 2, since a
				// length-delimited string needs a value.
				if (text != null)
				{
					// The header byte is 18, that is (2 << 3) | 2, marking a length-delimited
					// field.
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
					ProtoBuf.ProtoWriter.WriteString(text, dest);
				}
			}
			if (instance.team_guidSpecified)
			{
				ulong num2 = instance.team_guid;
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt64(num2, dest);
			}
			if (instance.hyper_linkSpecified)
			{
				// A bool goes out as a one-byte varint, 1 for true and 0 for false, after header
				// byte 32 ((4 << 3) | 0).
				bool hyper_link = instance.hyper_link;
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteBoolean(hyper_link, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// The nested tests route field numbers 1 to 4 to their members; anything else becomes
		/// extension data.
		/// </summary>
		private static MSG_CS_TeamApply Read(MSG_CS_TeamApply instance, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				// Field 1 falls to the else branch at the bottom, field 2 to the next else up, and
				// so on, so each number is tested at most four times.
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 3)
						{
							if (num != 4)
							{
								if (instance == null)
								{
									MSG_CS_TeamApply created = new MSG_CS_TeamApply();
									ProtoBuf.ProtoReader.NoteObject(created, source);
									instance = created;
								}
								source.AppendExtensionData(instance);
							}
							else
							{
								if (instance == null)
								{
									MSG_CS_TeamApply created = new MSG_CS_TeamApply();
									ProtoBuf.ProtoReader.NoteObject(created, source);
									instance = created;
								}
								bool hyper_link = source.ReadBoolean();
								instance.hyper_link = hyper_link;
								instance.hyper_linkSpecified = true;
							}
						}
						else
						{
							if (instance == null)
							{
								MSG_CS_TeamApply created = new MSG_CS_TeamApply();
								ProtoBuf.ProtoReader.NoteObject(created, source);
								instance = created;
							}
							ulong team_guid = source.ReadUInt64();
							instance.team_guid = team_guid;
							instance.team_guidSpecified = true;
						}
					}
					else
					{
						if (instance == null)
						{
							MSG_CS_TeamApply created = new MSG_CS_TeamApply();
							ProtoBuf.ProtoReader.NoteObject(created, source);
							instance = created;
						}
						string team_password = source.ReadString();
						// A null string leaves the previous password in place instead of clearing
						// it.
						if (team_password != null)
						{
							instance.team_password = team_password;
						}
						// The flag is set whether or not a string was stored, so Write then
						// depends on its own null check for this field.
						instance.team_passwordSpecified = true;
					}
				}
				else
				{
					if (instance == null)
					{
						MSG_CS_TeamApply created = new MSG_CS_TeamApply();
						ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					// team_id is read as an unsigned 32-bit varint.
					uint team_id = source.ReadUInt32();
					instance.team_id = team_id;
					instance.team_idSpecified = true;
				}
			}
			if (instance == null)
			{
				MSG_CS_TeamApply created = new MSG_CS_TeamApply();
				ProtoBuf.ProtoReader.NoteObject(created, source);
				instance = created;
			}
			return instance;
		}

		/// <summary>
		/// Writes the nested custom message as field 1 and ready as field 2.
		/// </summary>
		private static void Write(MSG_CS_TeamAutoMatch instance, ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(MSG_CS_TeamAutoMatch))
			{
				ThrowUnexpectedSubtype(typeof(MSG_CS_TeamAutoMatch), instance.GetType());
			}
			// custom has no Specified flag; a null reference means the field is left out.
			TeamCustomInfo custom = instance.custom;
			if (custom != null)
			{
				// A nested message uses the length-delimited wire type, the same as a string.
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				// StartSubItem reserves room for the length prefix and EndSubItem fills it in once
				// the nested bytes are written, so the token must reach EndSubItem after the
				// nested write completes.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(custom, dest);
				// Overload resolution picks the TeamCustomInfo writer from the partial class.
				Write(custom, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			if (instance.readySpecified)
			{
				bool ready = instance.ready;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteBoolean(ready, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Field 1 is read as a nested TeamCustomInfo and field 2 as the ready flag; other numbers
		/// become extension data.
		/// </summary>
		private static MSG_CS_TeamAutoMatch Read(MSG_CS_TeamAutoMatch instance, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (instance == null)
						{
							MSG_CS_TeamAutoMatch created = new MSG_CS_TeamAutoMatch();
							ProtoBuf.ProtoReader.NoteObject(created, source);
							instance = created;
						}
						source.AppendExtensionData(instance);
					}
					else
					{
						if (instance == null)
						{
							MSG_CS_TeamAutoMatch created = new MSG_CS_TeamAutoMatch();
							ProtoBuf.ProtoReader.NoteObject(created, source);
							instance = created;
						}
						bool ready = source.ReadBoolean();
						instance.ready = ready;
						instance.readySpecified = true;
					}
				}
				else
				{
					if (instance == null)
					{
						MSG_CS_TeamAutoMatch created = new MSG_CS_TeamAutoMatch();
						ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					// The current custom value is handed to the TeamCustomInfo reader, so a second
					// field 1 can be read into the same object, as the readers in this file do
					// with a passed-in instance.
					TeamCustomInfo custom = instance.custom;
					// StartSubItem limits reading to the nested message's length, which makes the
					// inner ReadFieldHeader return zero at its end; EndSubItem then restores the
					// outer limit.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					TeamCustomInfo teamCustomInfo = Read(custom, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					TeamCustomInfo value = teamCustomInfo;
					// A null result leaves any existing custom value untouched.
					if (value != null)
					{
						instance.custom = value;
					}
				}
			}
			if (instance == null)
			{
				MSG_CS_TeamAutoMatch created = new MSG_CS_TeamAutoMatch();
				ProtoBuf.ProtoReader.NoteObject(created, source);
				instance = created;
			}
			return instance;
		}

		/// <summary>
		/// The message has no known fields, so only the stored extension data is written.
		/// </summary>
		private static void Write(MSG_CS_TeamCancelMatch instance, ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(MSG_CS_TeamCancelMatch))
			{
				ThrowUnexpectedSubtype(typeof(MSG_CS_TeamCancelMatch), instance.GetType());
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Every field header is kept as extension data; an empty message yields a new empty
		/// object.
		/// </summary>
		private static MSG_CS_TeamCancelMatch Read(MSG_CS_TeamCancelMatch instance, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (instance == null)
				{
					MSG_CS_TeamCancelMatch created = new MSG_CS_TeamCancelMatch();
					ProtoBuf.ProtoReader.NoteObject(created, source);
					instance = created;
				}
				source.AppendExtensionData(instance);
			}
			if (instance == null)
			{
				MSG_CS_TeamCancelMatch created = new MSG_CS_TeamCancelMatch();
				ProtoBuf.ProtoReader.NoteObject(created, source);
				instance = created;
			}
			return instance;
		}

		/// <summary>
		/// Writes up to five fields in order: custom (1, nested), team_name (2), need_password (3),
		/// ready (4) and auto_start (5).
		/// </summary>
		private static void Write(MSG_CS_TeamCreate instance, ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(MSG_CS_TeamCreate))
			{
				ThrowUnexpectedSubtype(typeof(MSG_CS_TeamCreate), instance.GetType());
			}
			// The nested message is written only when custom is non-null; there is no flag for it.
			TeamCustomInfo custom = instance.custom;
			if (custom != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(custom, dest);
				Write(custom, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			if (instance.team_nameSpecified)
			{
				string text = instance.team_name;
				// A set flag with a null name writes nothing for field 2.
				if (text != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
					ProtoBuf.ProtoWriter.WriteString(text, dest);
				}
			}
			if (instance.need_passwordSpecified)
			{
				// Booleans 3 to 5 each take one header byte plus one value byte, so all three set
				// adds six bytes.
				bool need_password = instance.need_password;
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteBoolean(need_password, dest);
			}
			if (instance.readySpecified)
			{
				bool ready = instance.ready;
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteBoolean(ready, dest);
			}
			if (instance.auto_startSpecified)
			{
				bool auto_start = instance.auto_start;
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteBoolean(auto_start, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// The chain tests field numbers 1 to 5 in turn; unknown numbers fall through to extension
		/// data at the innermost branch.
		/// </summary>
		private static MSG_CS_TeamCreate Read(MSG_CS_TeamCreate instance, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 3)
						{
							if (num != 4)
							{
								if (num != 5)
								{
									if (instance == null)
									{
										MSG_CS_TeamCreate created = new MSG_CS_TeamCreate();
										ProtoBuf.ProtoReader.NoteObject(created, source);
										instance = created;
									}
									source.AppendExtensionData(instance);
								}
								else
								{
									if (instance == null)
									{
										MSG_CS_TeamCreate created = new MSG_CS_TeamCreate();
										ProtoBuf.ProtoReader.NoteObject(created, source);
										instance = created;
									}
									// Field 5 sets auto_start and its flag; a later field 5
									// overwrites the value.
									bool auto_start = source.ReadBoolean();
									instance.auto_start = auto_start;
									instance.auto_startSpecified = true;
								}
							}
							else
							{
								if (instance == null)
								{
									MSG_CS_TeamCreate created = new MSG_CS_TeamCreate();
									ProtoBuf.ProtoReader.NoteObject(created, source);
									instance = created;
								}
								bool ready = source.ReadBoolean();
								instance.ready = ready;
								instance.readySpecified = true;
							}
						}
						else
						{
							if (instance == null)
							{
								MSG_CS_TeamCreate created = new MSG_CS_TeamCreate();
								ProtoBuf.ProtoReader.NoteObject(created, source);
								instance = created;
							}
							bool need_password = source.ReadBoolean();
							instance.need_password = need_password;
							instance.need_passwordSpecified = true;
						}
					}
					else
					{
						if (instance == null)
						{
							MSG_CS_TeamCreate created = new MSG_CS_TeamCreate();
							ProtoBuf.ProtoReader.NoteObject(created, source);
							instance = created;
						}
						// A null name keeps the old value, but team_nameSpecified becomes true
						// either way.
						string team_name = source.ReadString();
						if (team_name != null)
						{
							instance.team_name = team_name;
						}
						instance.team_nameSpecified = true;
					}
				}
				else
				{
					if (instance == null)
					{
						MSG_CS_TeamCreate created = new MSG_CS_TeamCreate();
						ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					// As with the other nested reads here, the existing custom object is passed in
					// and replaced only when the reader returns non-null.
					TeamCustomInfo custom = instance.custom;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					TeamCustomInfo teamCustomInfo = Read(custom, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					TeamCustomInfo value = teamCustomInfo;
					if (value != null)
					{
						instance.custom = value;
					}
				}
			}
			if (instance == null)
			{
				MSG_CS_TeamCreate created = new MSG_CS_TeamCreate();
				ProtoBuf.ProtoReader.NoteObject(created, source);
				instance = created;
			}
			return instance;
		}

		/// <summary>
		/// Writes the two booleans real_time (field 1) and refresh (field 2), each only when its
		/// flag is set.
		/// </summary>
		private static void Write(MSG_CS_TeamGetInviteList instance, ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(MSG_CS_TeamGetInviteList))
			{
				ThrowUnexpectedSubtype(typeof(MSG_CS_TeamGetInviteList), instance.GetType());
			}
			if (instance.real_timeSpecified)
			{
				bool real_time = instance.real_time;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteBoolean(real_time, dest);
			}
			if (instance.refreshSpecified)
			{
				bool refresh = instance.refresh;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteBoolean(refresh, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Field 1 fills real_time and field 2 fills refresh; other numbers are kept as extension
		/// data.
		/// </summary>
		private static MSG_CS_TeamGetInviteList Read(MSG_CS_TeamGetInviteList instance, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (instance == null)
						{
							MSG_CS_TeamGetInviteList created = new MSG_CS_TeamGetInviteList();
							ProtoBuf.ProtoReader.NoteObject(created, source);
							instance = created;
						}
						source.AppendExtensionData(instance);
					}
					else
					{
						if (instance == null)
						{
							MSG_CS_TeamGetInviteList created = new MSG_CS_TeamGetInviteList();
							ProtoBuf.ProtoReader.NoteObject(created, source);
							instance = created;
						}
						bool refresh = source.ReadBoolean();
						instance.refresh = refresh;
						instance.refreshSpecified = true;
					}
				}
				else
				{
					if (instance == null)
					{
						MSG_CS_TeamGetInviteList created = new MSG_CS_TeamGetInviteList();
						ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					bool real_time = source.ReadBoolean();
					instance.real_time = real_time;
					instance.real_timeSpecified = true;
				}
			}
			if (instance == null)
			{
				MSG_CS_TeamGetInviteList created = new MSG_CS_TeamGetInviteList();
				ProtoBuf.ProtoReader.NoteObject(created, source);
				instance = created;
			}
			return instance;
		}

		/// <summary>
		/// Writes the chat type as field 1, mapping each allowed enum value to a fixed wire number.
		/// </summary>
		private static void Write(MSG_CS_TeamInviteAll instance, ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(MSG_CS_TeamInviteAll))
			{
				ThrowUnexpectedSubtype(typeof(MSG_CS_TeamInviteAll), instance.GetType());
			}
			if (instance.typeSpecified)
			{
				ChatType type = instance.type;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				// The switch accepts only -1 and the six named members; the wire values match the
				// casts one for one, for example ChatType_Team becomes 3.
				switch (type)
				{
				case (ChatType)(-1):
					// A negative int32 is sign-extended to 64 bits under protobuf varint encoding,
					// so -1 takes ten bytes after the header.
					ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
					break;
				case ChatType.ChatType_CurWorld:
					ProtoBuf.ProtoWriter.WriteInt32(0, dest);
					break;
				case ChatType.ChatType_NormalWorld:
					ProtoBuf.ProtoWriter.WriteInt32(1, dest);
					break;
				case ChatType.ChatType_Personal:
					ProtoBuf.ProtoWriter.WriteInt32(2, dest);
					break;
				case ChatType.ChatType_Team:
					ProtoBuf.ProtoWriter.WriteInt32(3, dest);
					break;
				case ChatType.ChatType_Union:
					ProtoBuf.ProtoWriter.WriteInt32(4, dest);
					break;
				case ChatType.ChatType_Speaker:
					ProtoBuf.ProtoWriter.WriteInt32(5, dest);
					break;
				default:
					// Any other value, such as (ChatType)6, throws here after the header has
					// already been written.
					ProtoBuf.ProtoWriter.ThrowEnumException(dest, type);
					break;
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Reads field 1 as a chat type, turning each accepted wire number back into its enum
		/// value; other fields become extension data.
		/// </summary>
		private static MSG_CS_TeamInviteAll Read(MSG_CS_TeamInviteAll instance, ProtoBuf.ProtoReader source)
		{
			// Declared outside the loop so the switch always has a defined value to assign, even
			// on the path that throws.
			ChatType chatType = default(ChatType);
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (instance == null)
					{
						MSG_CS_TeamInviteAll created = new MSG_CS_TeamInviteAll();
						ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					source.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						MSG_CS_TeamInviteAll created = new MSG_CS_TeamInviteAll();
						ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					// The raw wire value is read as a signed 32-bit varint before it is mapped.
					int value = source.ReadInt32();
					switch (value)
					{
					case -1:
						chatType = (ChatType)(-1);
						break;
					case 0:
						chatType = ChatType.ChatType_CurWorld;
						break;
					case 1:
						chatType = ChatType.ChatType_NormalWorld;
						break;
					case 2:
						chatType = ChatType.ChatType_Personal;
						break;
					case 3:
						chatType = ChatType.ChatType_Team;
						break;
					case 4:
						chatType = ChatType.ChatType_Union;
						break;
					case 5:
						chatType = ChatType.ChatType_Speaker;
						break;
					default:
						// A wire value outside -1 to 5, for example 7, throws instead of storing
						// an unlisted enum value.
						source.ThrowEnumException(typeof(ChatType), value);
						break;
					}
					ChatType chatType2 = chatType;
					// A repeated field 1 overwrites the earlier type, and the flag marks it for a
					// later Write.
					instance.type = chatType2;
					instance.typeSpecified = true;
				}
			}
			if (instance == null)
			{
				MSG_CS_TeamInviteAll created = new MSG_CS_TeamInviteAll();
				ProtoBuf.ProtoReader.NoteObject(created, source);
				instance = created;
			}
			return instance;
		}

		/// <summary>
		/// Writes offline_info as a nested BasicUserInfo in field 1 and member_pos as a signed
		/// int32 in field 2.
		/// </summary>
		private static void Write(MSG_CS_TeamInviteOffline instance, ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(MSG_CS_TeamInviteOffline))
			{
				ThrowUnexpectedSubtype(typeof(MSG_CS_TeamInviteOffline), instance.GetType());
			}
			BasicUserInfo offline_info = instance.offline_info;
			if (offline_info != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(offline_info, dest);
				// Overload resolution picks the BasicUserInfo writer, which writes the nested
				// fields between the two sub-item calls.
				Write(offline_info, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			if (instance.member_posSpecified)
			{
				// A negative member_pos is written as a ten-byte varint, as for any negative
				// int32.
				int member_pos = instance.member_pos;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(member_pos, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Field 1 is read as a nested BasicUserInfo and field 2 as member_pos; other numbers
		/// become extension data.
		/// </summary>
		private static MSG_CS_TeamInviteOffline Read(MSG_CS_TeamInviteOffline instance, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (instance == null)
						{
							MSG_CS_TeamInviteOffline created = new MSG_CS_TeamInviteOffline();
							ProtoBuf.ProtoReader.NoteObject(created, source);
							instance = created;
						}
						source.AppendExtensionData(instance);
					}
					else
					{
						if (instance == null)
						{
							MSG_CS_TeamInviteOffline created = new MSG_CS_TeamInviteOffline();
							ProtoBuf.ProtoReader.NoteObject(created, source);
							instance = created;
						}
						int member_pos = source.ReadInt32();
						instance.member_pos = member_pos;
						instance.member_posSpecified = true;
					}
				}
				else
				{
					if (instance == null)
					{
						MSG_CS_TeamInviteOffline created = new MSG_CS_TeamInviteOffline();
						ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					// The existing offline_info object is passed to the nested reader and replaced
					// only by a non-null result.
					BasicUserInfo offline_info = instance.offline_info;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					BasicUserInfo basicUserInfo = Read(offline_info, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					BasicUserInfo value = basicUserInfo;
					if (value != null)
					{
						instance.offline_info = value;
					}
				}
			}
			if (instance == null)
			{
				MSG_CS_TeamInviteOffline created = new MSG_CS_TeamInviteOffline();
				ProtoBuf.ProtoReader.NoteObject(created, source);
				instance = created;
			}
			return instance;
		}

		/// <summary>
		/// Writes guid as field 1 in the same layout as the TBayInvite writer above.
		/// </summary>
		private static void Write(MSG_CS_TeamInviteRealTime instance, ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(MSG_CS_TeamInviteRealTime))
			{
				ThrowUnexpectedSubtype(typeof(MSG_CS_TeamInviteRealTime), instance.GetType());
			}
			if (instance.guidSpecified)
			{
				ulong num = instance.guid;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt64(num, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Field 1 sets guid and its flag; other numbers are kept as extension data.
		/// </summary>
		private static MSG_CS_TeamInviteRealTime Read(MSG_CS_TeamInviteRealTime instance, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (instance == null)
					{
						MSG_CS_TeamInviteRealTime created = new MSG_CS_TeamInviteRealTime();
						ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					source.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						MSG_CS_TeamInviteRealTime created = new MSG_CS_TeamInviteRealTime();
						ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					ulong guid = source.ReadUInt64();
					instance.guid = guid;
					instance.guidSpecified = true;
				}
			}
			if (instance == null)
			{
				MSG_CS_TeamInviteRealTime created = new MSG_CS_TeamInviteRealTime();
				ProtoBuf.ProtoReader.NoteObject(created, source);
				instance = created;
			}
			return instance;
		}

		/// <summary>
		/// Writes member_pos as a signed int32 varint in field 1 when its flag is set.
		/// </summary>
		private static void Write(MSG_CS_TeamKickMember instance, ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(MSG_CS_TeamKickMember))
			{
				ThrowUnexpectedSubtype(typeof(MSG_CS_TeamKickMember), instance.GetType());
			}
			if (instance.member_posSpecified)
			{
				int num = instance.member_pos;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Field 1 is read into member_pos; a later field 1 replaces the earlier value.
		/// </summary>
		private static MSG_CS_TeamKickMember Read(MSG_CS_TeamKickMember instance, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (instance == null)
					{
						MSG_CS_TeamKickMember created = new MSG_CS_TeamKickMember();
						ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					source.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						MSG_CS_TeamKickMember created = new MSG_CS_TeamKickMember();
						ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					int member_pos = source.ReadInt32();
					instance.member_pos = member_pos;
					instance.member_posSpecified = true;
				}
			}
			if (instance == null)
			{
				MSG_CS_TeamKickMember created = new MSG_CS_TeamKickMember();
				ProtoBuf.ProtoReader.NoteObject(created, source);
				instance = created;
			}
			return instance;
		}

		/// <summary>
		/// Writes only the nested custom message as field 1, and only when it is non-null, then the
		/// stored extension data.
		/// </summary>
		private static void Write(MSG_CS_TeamList instance, ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(MSG_CS_TeamList))
			{
				ThrowUnexpectedSubtype(typeof(MSG_CS_TeamList), instance.GetType());
			}
			TeamCustomInfo custom = instance.custom;
			if (custom != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(custom, dest);
				Write(custom, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Field 1 is read as a nested TeamCustomInfo merged into the current value; any other
		/// field becomes extension data.
		/// </summary>
		private static MSG_CS_TeamList Read(MSG_CS_TeamList instance, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (instance == null)
					{
						MSG_CS_TeamList created = new MSG_CS_TeamList();
						ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					source.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						MSG_CS_TeamList created = new MSG_CS_TeamList();
						ProtoBuf.ProtoReader.NoteObject(created, source);
						instance = created;
					}
					TeamCustomInfo custom = instance.custom;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					TeamCustomInfo teamCustomInfo = Read(custom, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					TeamCustomInfo value = teamCustomInfo;
					// A null result from the nested reader keeps the existing custom value.
					if (value != null)
					{
						instance.custom = value;
					}
				}
			}
			if (instance == null)
			{
				MSG_CS_TeamList created = new MSG_CS_TeamList();
				ProtoBuf.ProtoReader.NoteObject(created, source);
				instance = created;
			}
			return instance;
		}
	}
}
