/*
 * Converts a set of client-to-server message objects to and from the protocol buffers wire format,
 * using protobuf-net's ProtoWriter and ProtoReader directly. Each Write rejects subtypes and emits
 * value fields only when their Specified flag is set. It emits string, object and list fields only
 * when they are non-null, and also requires the flag where one exists. It then appends any
 * extension data kept from an earlier read. Each Read loops over field headers until the reader
 * reports 0, creates and registers the target object on first need, stores each known field with
 * its flag, and keeps unknown fields as extension data. Nested messages go through the matching
 * overload between a balanced StartSubItem/EndSubItem pair.
 */
namespace DorneLix
{
	public sealed partial class Serializer : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Fills a MSG_CS_LineUpSkillLevelUp from the reader, merging into the passed instance or
		/// building a new one when it is null. Fields 1 and 2 are varint int32 values stored in
		/// skill_type and skill_index. For example, the bytes 08 03 10 01 give skill_type 3 and
		/// skill_index 1, with both Specified flags set.
		/// </summary>
		private static proto.MSG_CS_LineUpSkillLevelUp Read(proto.MSG_CS_LineUpSkillLevelUp instance, ProtoBuf.ProtoReader source)
		{
			int fieldNumber; 
			// ReadFieldHeader returns 0 at the end of the message, or at the end of the enclosing
			// sub-item when this runs nested, so the loop stops exactly at the message boundary.
			while((fieldNumber = source.ReadFieldHeader()) > 0)
			{ 
				bool handled = false;
				switch(fieldNumber)
				{ 
					case 1: 
					{ 
						// The object is created only when the first field arrives. NoteObject
						// registers it with the reader before any of its fields are stored, in the
						// same way in every branch below.
						if(instance==null)
						{
							proto.MSG_CS_LineUpSkillLevelUp typedInstance = new proto.MSG_CS_LineUpSkillLevelUp();
							ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
							instance = typedInstance; 
						}
						int _skill_type = source.ReadInt32();
						instance.skill_type = _skill_type; 
						// The flag records that the field was actually on the wire, so a value of
						// 0 that was sent can be told apart from one that was never sent.
						instance.skill_typeSpecified = true; 
						handled = true;
						break; 
					}
					case 2: 
					{ 
						if(instance==null)
						{
							proto.MSG_CS_LineUpSkillLevelUp typedInstance = new proto.MSG_CS_LineUpSkillLevelUp();
							ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
							instance = typedInstance; 
						}
						int _skill_index = source.ReadInt32();
						instance.skill_index = _skill_index; 
						instance.skill_indexSpecified = true; 
						handled = true;
						break; 
					}
				} 
				// Any field number without a case is kept as raw extension data on the instance,
				// so it is not lost and can be written out again by the type's Write.
				if(handled == false)
				{ 
					if(instance==null)
					{
						proto.MSG_CS_LineUpSkillLevelUp typedInstance = new proto.MSG_CS_LineUpSkillLevelUp();
						ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
						instance = typedInstance; 
					}
					source.AppendExtensionData(instance); 
				} 
			}
			// A message with no fields at all still yields a new, registered instance, so this
			// method never returns null.
			if(instance==null)
			{
				proto.MSG_CS_LineUpSkillLevelUp typedInstance = new proto.MSG_CS_LineUpSkillLevelUp();
				ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
				instance = typedInstance; 
			}
			return instance;
		}
		/// <summary>
		/// Writes a MSG_CS_Login, whose only known field is the nested LoginInfo message under
		/// field 1.
		/// </summary>
		private static void Write(proto.MSG_CS_Login instance, ProtoBuf.ProtoWriter dest)
		{
			// Only the exact type is accepted, because a subtype's extra members would be silently
			// dropped by this field list. ThrowUnexpectedSubtype raises an error instead.
			if(instance.GetType() != typeof(proto.MSG_CS_Login)) ThrowUnexpectedSubtype(typeof(proto.MSG_CS_Login), instance.GetType());
			// The single-case switch only creates a block that break leaves. Its default branch
			// runs every time.
			switch(0)
			{ 
				default: 
				{ 
					proto.LoginInfo _login_info = instance.login_info;
					// login_info has no Specified flag, so null alone decides whether field 1 is
					// written.
					if(_login_info != null) 
					{
						// The String wire type marks a length-delimited field. StartSubItem and
						// EndSubItem frame the nested message with its length, and the token from
						// one must be handed to the matching other.
						ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(_login_info, dest);
						Write(_login_info, dest);
						ProtoBuf.ProtoWriter.EndSubItem(token, dest);
					}
					break; 
				}
			}
			// Extension data collected by the matching Read is emitted after the known fields, so
			// unknown fields survive a read-then-write round trip.
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads a MSG_CS_Login. Field 1 is decoded as a nested LoginInfo, and every other field is
		/// kept as extension data.
		/// </summary>
		private static proto.MSG_CS_Login Read(proto.MSG_CS_Login instance, ProtoBuf.ProtoReader source)
		{
			int fieldNumber; 
			while((fieldNumber = source.ReadFieldHeader()) > 0)
			{ 
				bool handled = false;
				switch(fieldNumber)
				{ 
					case 1: 
					{ 
						if(instance==null)
						{
							proto.MSG_CS_Login typedInstance = new proto.MSG_CS_Login();
							ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
							instance = typedInstance; 
						}
						// The current login_info, which is null the first time, is handed to the
						// LoginInfo reader, so a second field-1 record starts from the object the
						// first one produced.
						proto.LoginInfo _login_info = instance.login_info;
						// StartSubItem reads the length prefix and confines the nested reader to
						// those bytes, so the inner loop ends at the end of LoginInfo. EndSubItem
						// then restores the outer limit.
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						proto.LoginInfo _login_infoTemp = Read(_login_info, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						proto.LoginInfo login_info1 = _login_infoTemp;
						// A null result leaves whatever login_info the instance already held.
						if(login_info1 != null) instance.login_info = login_info1;
						handled = true;
						break; 
					}
				} 
				if(handled == false)
				{ 
					if(instance==null)
					{
						proto.MSG_CS_Login typedInstance = new proto.MSG_CS_Login();
						ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
						instance = typedInstance; 
					}
					source.AppendExtensionData(instance); 
				} 
			}
			// An empty message still returns a fresh instance, not null.
			if(instance==null)
			{
				proto.MSG_CS_Login typedInstance = new proto.MSG_CS_Login();
				ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
				instance = typedInstance; 
			}
			return instance;
		}
		/// <summary>
		/// Writes each DeleteInfo in delete_mail_list as its own length-delimited field-1 record,
		/// in list order. For example, a list of two entries produces two separate field-1 records.
		/// A null or empty list writes nothing for this field.
		/// </summary>
		private static void Write(proto.MSG_CS_MailDelete instance, ProtoBuf.ProtoWriter dest)
		{
			if(instance.GetType() != typeof(proto.MSG_CS_MailDelete)) ThrowUnexpectedSubtype(typeof(proto.MSG_CS_MailDelete), instance.GetType());
			switch(0)
			{ 
				default: 
				{ 
					System.Collections.Generic.List<proto.MSG_CS_MailDelete.DeleteInfo> _delete_mail_list = instance.delete_mail_list;
					if(_delete_mail_list != null) 
					{
						if(_delete_mail_list != null)
						{
							System.Collections.Generic.List<proto.MSG_CS_MailDelete.DeleteInfo>.Enumerator enumer = _delete_mail_list.GetEnumerator();
							while(enumer.MoveNext())
							{ 
								ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
								// Each element gets its own StartSubItem/EndSubItem pair, so every
								// entry carries its own length prefix.
								ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(enumer.Current, dest);
								Write(enumer.Current, dest);
								ProtoBuf.ProtoWriter.EndSubItem(token, dest);
							}
						}
					}
					break; 
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads a MSG_CS_MailDelete. Consecutive field-1 records are decoded as DeleteInfo entries
		/// and added to a list.
		/// </summary>
		private static proto.MSG_CS_MailDelete Read(proto.MSG_CS_MailDelete instance, ProtoBuf.ProtoReader source)
		{
			int fieldNumber; 
			while((fieldNumber = source.ReadFieldHeader()) > 0)
			{ 
				bool handled = false;
				switch(fieldNumber)
				{ 
					case 1: 
					{ 
						if(instance==null)
						{
							proto.MSG_CS_MailDelete typedInstance = new proto.MSG_CS_MailDelete();
							ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
							instance = typedInstance; 
						}
						System.Collections.Generic.List<proto.MSG_CS_MailDelete.DeleteInfo> _delete_mail_list = instance.delete_mail_list;
						// A list is created here when the instance has none, and elements are
						// added to this local reference.
						if(_delete_mail_list == null) _delete_mail_list = new System.Collections.Generic.List<proto.MSG_CS_MailDelete.DeleteInfo>();
						// _num21 holds the current field number, 1. TryReadFieldHeader consumes
						// the next header only if it is field 1 again, so a run of three
						// consecutive DeleteInfo records is read in one pass, and any other field
						// is left for the outer loop.
						int _num21 = source.FieldNumber;
						do { 
							System.Collections.Generic.List<proto.MSG_CS_MailDelete.DeleteInfo> _temp_delete_mail_list22 = _delete_mail_list;
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							// A null target is passed, so every record becomes a new DeleteInfo
							// instead of merging into the previous one.
							proto.MSG_CS_MailDelete.DeleteInfo _temp_delete_mail_list23clTemp = Read((proto.MSG_CS_MailDelete.DeleteInfo)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							_temp_delete_mail_list22.Add(_temp_delete_mail_list23clTemp);
						} while(source.TryReadFieldHeader(_num21));
						handled = true;
						break; 
					}
				} 
				if(handled == false)
				{ 
					if(instance==null)
					{
						proto.MSG_CS_MailDelete typedInstance = new proto.MSG_CS_MailDelete();
						ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
						instance = typedInstance; 
					}
					source.AppendExtensionData(instance); 
				} 
			}
			if(instance==null)
			{
				proto.MSG_CS_MailDelete typedInstance = new proto.MSG_CS_MailDelete();
				ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
				instance = typedInstance; 
			}
			return instance;
		}
		/// <summary>
		/// Writes one DeleteInfo: type as an int32 varint under field 1 when flagged, then each
		/// mail id under field 2. The ids are unpacked, one header per value. For example, ids [5,
		/// 9] become 10 05 10 09.
		/// </summary>
		private static void Write(proto.MSG_CS_MailDelete.DeleteInfo instance, ProtoBuf.ProtoWriter dest)
		{
			if(instance.GetType() != typeof(proto.MSG_CS_MailDelete.DeleteInfo)) ThrowUnexpectedSubtype(typeof(proto.MSG_CS_MailDelete.DeleteInfo), instance.GetType());
			switch(0)
			{ 
				default: 
				{ 
					if(instance.typeSpecified) 
					{
						int _type = instance.type;
						ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
						ProtoBuf.ProtoWriter.WriteInt32(_type, dest);
					}
					System.Collections.Generic.List<ulong> _mail_id_list = instance.mail_id_list;
					// A null list writes nothing. An empty list also writes nothing, because the
					// loop has no elements to visit.
					if(_mail_id_list != null) 
					{
						if(_mail_id_list != null)
						{
							System.Collections.Generic.List<ulong>.Enumerator enumer = _mail_id_list.GetEnumerator();
							while(enumer.MoveNext())
							{ 
								ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
								ProtoBuf.ProtoWriter.WriteUInt64(enumer.Current, dest);
							}
						}
					}
					break; 
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads one DeleteInfo. Field 1 is the int32 type, and field 2 is a list of uint64 mail
		/// ids accepted in both packed and unpacked form.
		/// </summary>
		private static proto.MSG_CS_MailDelete.DeleteInfo Read(proto.MSG_CS_MailDelete.DeleteInfo instance, ProtoBuf.ProtoReader source)
		{
			int fieldNumber; 
			while((fieldNumber = source.ReadFieldHeader()) > 0)
			{ 
				bool handled = false;
				switch(fieldNumber)
				{ 
					case 1: 
					{ 
						if(instance==null)
						{
							proto.MSG_CS_MailDelete.DeleteInfo typedInstance = new proto.MSG_CS_MailDelete.DeleteInfo();
							ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
							instance = typedInstance; 
						}
						int _type = source.ReadInt32();
						instance.type = _type; 
						instance.typeSpecified = true; 
						handled = true;
						break; 
					}
					case 2: 
					{ 
						if(instance==null)
						{
							proto.MSG_CS_MailDelete.DeleteInfo typedInstance = new proto.MSG_CS_MailDelete.DeleteInfo();
							ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
							instance = typedInstance; 
						}
						System.Collections.Generic.List<ulong> _mail_id_list = instance.mail_id_list;
						// The list is taken from the instance, or created when the instance has
						// none, and the ids are appended to this reference.
						if(_mail_id_list == null) _mail_id_list = new System.Collections.Generic.List<ulong>();
						// A non-String wire type means individual varint records. The do-while
						// keeps reading while the next header is field 2 again, so 10 05 10 09
						// yields [5, 9].
						if(source.WireType != ProtoBuf.WireType.String)
						{
							int _num18 = source.FieldNumber;
							do { 
								_mail_id_list.Add(source.ReadUInt64());
							} while(source.TryReadFieldHeader(_num18));
						}
						else
						{
							// The String wire type means a packed block. For example, 12 02 05 09
							// declares a two-byte payload that decodes to [5, 9]. HasSubValue
							// stays true while payload bytes remain, and EndSubItem then checks
							// that the whole block was consumed.
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) _mail_id_list.Add(source.ReadUInt64());
							ProtoBuf.ProtoReader.EndSubItem(token, source);
						}
						handled = true;
						break; 
					}
				} 
				if(handled == false)
				{ 
					if(instance==null)
					{
						proto.MSG_CS_MailDelete.DeleteInfo typedInstance = new proto.MSG_CS_MailDelete.DeleteInfo();
						ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
						instance = typedInstance; 
					}
					source.AppendExtensionData(instance); 
				} 
			}
			if(instance==null)
			{
				proto.MSG_CS_MailDelete.DeleteInfo typedInstance = new proto.MSG_CS_MailDelete.DeleteInfo();
				ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
				instance = typedInstance; 
			}
			return instance;
		}
		/// <summary>
		/// MSG_CS_MailFullList has no known fields, so only extension data is written. An instance
		/// without any produces an empty message body.
		/// </summary>
		private static void Write(proto.MSG_CS_MailFullList instance, ProtoBuf.ProtoWriter dest)
		{
			if(instance.GetType() != typeof(proto.MSG_CS_MailFullList)) ThrowUnexpectedSubtype(typeof(proto.MSG_CS_MailFullList), instance.GetType());
			switch(0)
			{ 
				default: 
				{ 
					break; 
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// The switch has no cases, so every field that arrives is stored as extension data. An
		/// empty body still yields a new instance.
		/// </summary>
		private static proto.MSG_CS_MailFullList Read(proto.MSG_CS_MailFullList instance, ProtoBuf.ProtoReader source)
		{
			int fieldNumber; 
			while((fieldNumber = source.ReadFieldHeader()) > 0)
			{ 
				bool handled = false;
				switch(fieldNumber)
				{ 
				} 
				if(handled == false)
				{ 
					if(instance==null)
					{
						proto.MSG_CS_MailFullList typedInstance = new proto.MSG_CS_MailFullList();
						ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
						instance = typedInstance; 
					}
					source.AppendExtensionData(instance); 
				} 
			}
			if(instance==null)
			{
				proto.MSG_CS_MailFullList typedInstance = new proto.MSG_CS_MailFullList();
				ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
				instance = typedInstance; 
			}
			return instance;
		}
		/// <summary>
		/// Writes MSG_CS_MailGetAttachment: mail_id as a uint64 varint under field 1, and only when
		/// mail_idSpecified is set.
		/// </summary>
		private static void Write(proto.MSG_CS_MailGetAttachment instance, ProtoBuf.ProtoWriter dest)
		{
			if(instance.GetType() != typeof(proto.MSG_CS_MailGetAttachment)) ThrowUnexpectedSubtype(typeof(proto.MSG_CS_MailGetAttachment), instance.GetType());
			switch(0)
			{ 
				default: 
				{ 
					if(instance.mail_idSpecified) 
					{
						ulong _mail_id = instance.mail_id;
						ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
						ProtoBuf.ProtoWriter.WriteUInt64(_mail_id, dest);
					}
					break; 
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads field 1 as a uint64 into mail_id and sets its flag. Other fields go to extension
		/// data.
		/// </summary>
		private static proto.MSG_CS_MailGetAttachment Read(proto.MSG_CS_MailGetAttachment instance, ProtoBuf.ProtoReader source)
		{
			int fieldNumber; 
			while((fieldNumber = source.ReadFieldHeader()) > 0)
			{ 
				bool handled = false;
				switch(fieldNumber)
				{ 
					case 1: 
					{ 
						if(instance==null)
						{
							proto.MSG_CS_MailGetAttachment typedInstance = new proto.MSG_CS_MailGetAttachment();
							ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
							instance = typedInstance; 
						}
						// ReadUInt64 accepts the full unsigned range, so ids above the signed
						// 64-bit maximum are kept intact.
						ulong _mail_id = source.ReadUInt64();
						instance.mail_id = _mail_id; 
						instance.mail_idSpecified = true; 
						handled = true;
						break; 
					}
				} 
				if(handled == false)
				{ 
					if(instance==null)
					{
						proto.MSG_CS_MailGetAttachment typedInstance = new proto.MSG_CS_MailGetAttachment();
						ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
						instance = typedInstance; 
					}
					source.AppendExtensionData(instance); 
				} 
			}
			if(instance==null)
			{
				proto.MSG_CS_MailGetAttachment typedInstance = new proto.MSG_CS_MailGetAttachment();
				ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
				instance = typedInstance; 
			}
			return instance;
		}
		/// <summary>
		/// Writes MSG_CS_MailRead: the MailType under field 1 and the uint64 mail_id under field 2,
		/// each only when its Specified flag is set.
		/// </summary>
		private static void Write(proto.MSG_CS_MailRead instance, ProtoBuf.ProtoWriter dest)
		{
			if(instance.GetType() != typeof(proto.MSG_CS_MailRead)) ThrowUnexpectedSubtype(typeof(proto.MSG_CS_MailRead), instance.GetType());
			switch(0)
			{ 
				default: 
				{ 
					if(instance.typeSpecified) 
					{
						proto.MailType _type = instance.type;
						ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
						// Each known MailType member is written as its own integer value. Any
						// other value, such as an undefined integer cast to MailType, reaches the
						// default branch and ThrowEnumException raises an error before anything is
						// written for it.
						switch(_type)
						{
							case proto.MailType.NONE: 
							{
							    ProtoBuf.ProtoWriter.WriteInt32((int)proto.MailType.NONE, dest);
							    break;
							}
							case proto.MailType.SYSTEM: 
							{
							    ProtoBuf.ProtoWriter.WriteInt32((int)proto.MailType.SYSTEM, dest);
							    break;
							}
							case proto.MailType.ALLIANCE: 
							{
							    ProtoBuf.ProtoWriter.WriteInt32((int)proto.MailType.ALLIANCE, dest);
							    break;
							}
							default: 
							{
							    ProtoBuf.ProtoWriter.ThrowEnumException(dest, _type);
							    break;
							}
						}
					}
					if(instance.mail_idSpecified) 
					{
						ulong _mail_id = instance.mail_id;
						ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
						ProtoBuf.ProtoWriter.WriteUInt64(_mail_id, dest);
					}
					break; 
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads MSG_CS_MailRead. Field 1 is an int32 mapped to MailType, and field 2 is the uint64
		/// mail_id.
		/// </summary>
		private static proto.MSG_CS_MailRead Read(proto.MSG_CS_MailRead instance, ProtoBuf.ProtoReader source)
		{
			int fieldNumber; 
			while((fieldNumber = source.ReadFieldHeader()) > 0)
			{ 
				bool handled = false;
				switch(fieldNumber)
				{ 
					case 1: 
					{ 
						if(instance==null)
						{
							proto.MSG_CS_MailRead typedInstance = new proto.MSG_CS_MailRead();
							ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
							instance = typedInstance; 
						}
						int _type = source.ReadInt32();
						proto.MailType _typeTemp; 
						// The mapping is fixed: 0 is NONE, 1 is SYSTEM and 2 is ALLIANCE. Any
						// other number, such as 3, goes to ThrowEnumException.
						switch(_type)
						{ 
							case 0: 
							{
							     _typeTemp = proto.MailType.NONE;
							     break;
							}
							case 1: 
							{
							     _typeTemp = proto.MailType.SYSTEM;
							     break;
							}
							case 2: 
							{
							     _typeTemp = proto.MailType.ALLIANCE;
							     break;
							}
							default:	
							{
							     source.ThrowEnumException(typeof(proto.MailType), _type);
							     // ThrowEnumException raises an exception. This assignment only
							     // keeps the local definitely assigned under C# rules.
							     _typeTemp = default(proto.MailType);
							     break;
							}
						} 
						proto.MailType _type1 = _typeTemp;
						// type and typeSpecified are stored only after a successful mapping, so a
						// rejected number leaves both untouched.
						instance.type = _type1; 
						instance.typeSpecified = true; 
						handled = true;
						break; 
					}
					case 2: 
					{ 
						if(instance==null)
						{
							proto.MSG_CS_MailRead typedInstance = new proto.MSG_CS_MailRead();
							ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
							instance = typedInstance; 
						}
						ulong _mail_id = source.ReadUInt64();
						instance.mail_id = _mail_id; 
						instance.mail_idSpecified = true; 
						handled = true;
						break; 
					}
				} 
				if(handled == false)
				{ 
					if(instance==null)
					{
						proto.MSG_CS_MailRead typedInstance = new proto.MSG_CS_MailRead();
						ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
						instance = typedInstance; 
					}
					source.AppendExtensionData(instance); 
				} 
			}
			if(instance==null)
			{
				proto.MSG_CS_MailRead typedInstance = new proto.MSG_CS_MailRead();
				ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
				instance = typedInstance; 
			}
			return instance;
		}
		/// <summary>
		/// Writes MSG_CS_MailSend: MailType under field 1, reciver_id as a uint64 under field 2,
		/// and content as a length-delimited string under field 3.
		/// </summary>
		private static void Write(proto.MSG_CS_MailSend instance, ProtoBuf.ProtoWriter dest)
		{
			if(instance.GetType() != typeof(proto.MSG_CS_MailSend)) ThrowUnexpectedSubtype(typeof(proto.MSG_CS_MailSend), instance.GetType());
			switch(0)
			{ 
				default: 
				{ 
					if(instance.typeSpecified) 
					{
						proto.MailType _type = instance.type;
						ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
						switch(_type)
						{
							case proto.MailType.NONE: 
							{
							    ProtoBuf.ProtoWriter.WriteInt32((int)proto.MailType.NONE, dest);
							    break;
							}
							case proto.MailType.SYSTEM: 
							{
							    ProtoBuf.ProtoWriter.WriteInt32((int)proto.MailType.SYSTEM, dest);
							    break;
							}
							case proto.MailType.ALLIANCE: 
							{
							    ProtoBuf.ProtoWriter.WriteInt32((int)proto.MailType.ALLIANCE, dest);
							    break;
							}
							default: 
							{
							    ProtoBuf.ProtoWriter.ThrowEnumException(dest, _type);
							    break;
							}
						}
					}
					if(instance.reciver_idSpecified) 
					{
						ulong _reciver_id = instance.reciver_id;
						ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
						ProtoBuf.ProtoWriter.WriteUInt64(_reciver_id, dest);
					}
					// content needs both its flag and a non-null value. With contentSpecified true
					// but content null, field 3 is left out.
					if(instance.contentSpecified) 
					{
						System.String _content = instance.content;
						if(_content != null) 
						{
							ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
							ProtoBuf.ProtoWriter.WriteString(_content, dest);
						}
					}
					break; 
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads MSG_CS_MailSend, with the same MailType mapping as MSG_CS_MailRead, plus
		/// reciver_id and content.
		/// </summary>
		private static proto.MSG_CS_MailSend Read(proto.MSG_CS_MailSend instance, ProtoBuf.ProtoReader source)
		{
			int fieldNumber; 
			while((fieldNumber = source.ReadFieldHeader()) > 0)
			{ 
				bool handled = false;
				switch(fieldNumber)
				{ 
					case 1: 
					{ 
						if(instance==null)
						{
							proto.MSG_CS_MailSend typedInstance = new proto.MSG_CS_MailSend();
							ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
							instance = typedInstance; 
						}
						int _type = source.ReadInt32();
						proto.MailType _typeTemp; 
						// The values 0, 1 and 2 map to NONE, SYSTEM and ALLIANCE. Any other value
						// raises an enum exception before type or its flag is changed.
						switch(_type)
						{ 
							case 0: 
							{
							     _typeTemp = proto.MailType.NONE;
							     break;
							}
							case 1: 
							{
							     _typeTemp = proto.MailType.SYSTEM;
							     break;
							}
							case 2: 
							{
							     _typeTemp = proto.MailType.ALLIANCE;
							     break;
							}
							default:	
							{
							     source.ThrowEnumException(typeof(proto.MailType), _type);
							     _typeTemp = default(proto.MailType);
							     break;
							}
						} 
						proto.MailType _type1 = _typeTemp;
						instance.type = _type1; 
						instance.typeSpecified = true; 
						handled = true;
						break; 
					}
					case 2: 
					{ 
						if(instance==null)
						{
							proto.MSG_CS_MailSend typedInstance = new proto.MSG_CS_MailSend();
							ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
							instance = typedInstance; 
						}
						ulong _reciver_id = source.ReadUInt64();
						instance.reciver_id = _reciver_id; 
						instance.reciver_idSpecified = true; 
						handled = true;
						break; 
					}
					case 3: 
					{ 
						if(instance==null)
						{
							proto.MSG_CS_MailSend typedInstance = new proto.MSG_CS_MailSend();
							ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
							instance = typedInstance; 
						}
						string _content = source.ReadString();
						// A null string keeps the existing content. contentSpecified is set either
						// way, because the field was present on the wire.
						if(_content != null) instance.content = _content;
						instance.contentSpecified = true; 
						handled = true;
						break; 
					}
				} 
				if(handled == false)
				{ 
					if(instance==null)
					{
						proto.MSG_CS_MailSend typedInstance = new proto.MSG_CS_MailSend();
						ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
						instance = typedInstance; 
					}
					source.AppendExtensionData(instance); 
				} 
			}
			if(instance==null)
			{
				proto.MSG_CS_MailSend typedInstance = new proto.MSG_CS_MailSend();
				ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
				instance = typedInstance; 
			}
			return instance;
		}
		/// <summary>
		/// Writes MSG_CS_MissionAccept: the MissionType under field 1 and the int32 id under field
		/// 2, each only when flagged.
		/// </summary>
		private static void Write(proto.MSG_CS_MissionAccept instance, ProtoBuf.ProtoWriter dest)
		{
			if(instance.GetType() != typeof(proto.MSG_CS_MissionAccept)) ThrowUnexpectedSubtype(typeof(proto.MSG_CS_MissionAccept), instance.GetType());
			switch(0)
			{ 
				default: 
				{ 
					if(instance.typeSpecified) 
					{
						proto.MissionType _type = instance.type;
						ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
						// Each of the five MissionType members listed is written as its integer
						// value. Anything else reaches ThrowEnumException.
						switch(_type)
						{
							case proto.MissionType.Mission_Main: 
							{
							    ProtoBuf.ProtoWriter.WriteInt32((int)proto.MissionType.Mission_Main, dest);
							    break;
							}
							case proto.MissionType.Mission_Daily: 
							{
							    ProtoBuf.ProtoWriter.WriteInt32((int)proto.MissionType.Mission_Daily, dest);
							    break;
							}
							case proto.MissionType.Mission_Branch: 
							{
							    ProtoBuf.ProtoWriter.WriteInt32((int)proto.MissionType.Mission_Branch, dest);
							    break;
							}
							case proto.MissionType.Mission_Time: 
							{
							    ProtoBuf.ProtoWriter.WriteInt32((int)proto.MissionType.Mission_Time, dest);
							    break;
							}
							case proto.MissionType.Mission_Task: 
							{
							    ProtoBuf.ProtoWriter.WriteInt32((int)proto.MissionType.Mission_Task, dest);
							    break;
							}
							default: 
							{
							    ProtoBuf.ProtoWriter.ThrowEnumException(dest, _type);
							    break;
							}
						}
					}
					if(instance.idSpecified) 
					{
						int _id = instance.id;
						ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
						// WriteInt32 sign-extends negative values to 64 bits on the wire, so an id
						// of -1 takes ten bytes, while small positive ids take one.
						ProtoBuf.ProtoWriter.WriteInt32(_id, dest);
					}
					break; 
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads MSG_CS_MissionAccept. Field 1 is mapped to MissionType and field 2 is read as an
		/// int32 id.
		/// </summary>
		private static proto.MSG_CS_MissionAccept Read(proto.MSG_CS_MissionAccept instance, ProtoBuf.ProtoReader source)
		{
			int fieldNumber; 
			while((fieldNumber = source.ReadFieldHeader()) > 0)
			{ 
				bool handled = false;
				switch(fieldNumber)
				{ 
					case 1: 
					{ 
						if(instance==null)
						{
							proto.MSG_CS_MissionAccept typedInstance = new proto.MSG_CS_MissionAccept();
							ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
							instance = typedInstance; 
						}
						int _type = source.ReadInt32();
						proto.MissionType _typeTemp; 
						// The mapping is fixed: 0 is Mission_Main, 1 Mission_Daily, 2
						// Mission_Branch, 3 Mission_Time and 4 Mission_Task. A number such as 5
						// raises an enum exception.
						switch(_type)
						{ 
							case 0: 
							{
							     _typeTemp = proto.MissionType.Mission_Main;
							     break;
							}
							case 1: 
							{
							     _typeTemp = proto.MissionType.Mission_Daily;
							     break;
							}
							case 2: 
							{
							     _typeTemp = proto.MissionType.Mission_Branch;
							     break;
							}
							case 3: 
							{
							     _typeTemp = proto.MissionType.Mission_Time;
							     break;
							}
							case 4: 
							{
							     _typeTemp = proto.MissionType.Mission_Task;
							     break;
							}
							default:	
							{
							     source.ThrowEnumException(typeof(proto.MissionType), _type);
							     _typeTemp = default(proto.MissionType);
							     break;
							}
						} 
						proto.MissionType _type1 = _typeTemp;
						instance.type = _type1; 
						instance.typeSpecified = true; 
						handled = true;
						break; 
					}
					case 2: 
					{ 
						if(instance==null)
						{
							proto.MSG_CS_MissionAccept typedInstance = new proto.MSG_CS_MissionAccept();
							ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
							instance = typedInstance; 
						}
						int _id = source.ReadInt32();
						// id is stored as read, with no range check, and its flag marks it as
						// present.
						instance.id = _id; 
						instance.idSpecified = true; 
						handled = true;
						break; 
					}
				} 
				if(handled == false)
				{ 
					if(instance==null)
					{
						proto.MSG_CS_MissionAccept typedInstance = new proto.MSG_CS_MissionAccept();
						ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
						instance = typedInstance; 
					}
					source.AppendExtensionData(instance); 
				} 
			}
			if(instance==null)
			{
				proto.MSG_CS_MissionAccept typedInstance = new proto.MSG_CS_MissionAccept();
				ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
				instance = typedInstance; 
			}
			return instance;
		}
		/// <summary>
		/// Writes MSG_CS_MissionComplete with the same layout as MSG_CS_MissionAccept: MissionType
		/// under field 1 and the int32 id under field 2.
		/// </summary>
		private static void Write(proto.MSG_CS_MissionComplete instance, ProtoBuf.ProtoWriter dest)
		{
			if(instance.GetType() != typeof(proto.MSG_CS_MissionComplete)) ThrowUnexpectedSubtype(typeof(proto.MSG_CS_MissionComplete), instance.GetType());
			switch(0)
			{ 
				default: 
				{ 
					if(instance.typeSpecified) 
					{
						proto.MissionType _type = instance.type;
						ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
						// Only the five listed MissionType members can be written. Any other value
						// reaches ThrowEnumException.
						switch(_type)
						{
							case proto.MissionType.Mission_Main: 
							{
							    ProtoBuf.ProtoWriter.WriteInt32((int)proto.MissionType.Mission_Main, dest);
							    break;
							}
							case proto.MissionType.Mission_Daily: 
							{
							    ProtoBuf.ProtoWriter.WriteInt32((int)proto.MissionType.Mission_Daily, dest);
							    break;
							}
							case proto.MissionType.Mission_Branch: 
							{
							    ProtoBuf.ProtoWriter.WriteInt32((int)proto.MissionType.Mission_Branch, dest);
							    break;
							}
							case proto.MissionType.Mission_Time: 
							{
							    ProtoBuf.ProtoWriter.WriteInt32((int)proto.MissionType.Mission_Time, dest);
							    break;
							}
							case proto.MissionType.Mission_Task: 
							{
							    ProtoBuf.ProtoWriter.WriteInt32((int)proto.MissionType.Mission_Task, dest);
							    break;
							}
							default: 
							{
							    ProtoBuf.ProtoWriter.ThrowEnumException(dest, _type);
							    break;
							}
						}
					}
					if(instance.idSpecified) 
					{
						int _id = instance.id;
						ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
						ProtoBuf.ProtoWriter.WriteInt32(_id, dest);
					}
					break; 
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads MSG_CS_MissionComplete using the same 0 to 4 MissionType mapping and int32 id as
		/// the accept message.
		/// </summary>
		private static proto.MSG_CS_MissionComplete Read(proto.MSG_CS_MissionComplete instance, ProtoBuf.ProtoReader source)
		{
			int fieldNumber; 
			while((fieldNumber = source.ReadFieldHeader()) > 0)
			{ 
				bool handled = false;
				switch(fieldNumber)
				{ 
					case 1: 
					{ 
						if(instance==null)
						{
							proto.MSG_CS_MissionComplete typedInstance = new proto.MSG_CS_MissionComplete();
							ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
							instance = typedInstance; 
						}
						int _type = source.ReadInt32();
						proto.MissionType _typeTemp; 
						// Numbers 0 through 4 map to the five MissionType members in declaration
						// order. Any other number stops the read with an enum exception.
						switch(_type)
						{ 
							case 0: 
							{
							     _typeTemp = proto.MissionType.Mission_Main;
							     break;
							}
							case 1: 
							{
							     _typeTemp = proto.MissionType.Mission_Daily;
							     break;
							}
							case 2: 
							{
							     _typeTemp = proto.MissionType.Mission_Branch;
							     break;
							}
							case 3: 
							{
							     _typeTemp = proto.MissionType.Mission_Time;
							     break;
							}
							case 4: 
							{
							     _typeTemp = proto.MissionType.Mission_Task;
							     break;
							}
							default:	
							{
							     source.ThrowEnumException(typeof(proto.MissionType), _type);
							     _typeTemp = default(proto.MissionType);
							     break;
							}
						} 
						proto.MissionType _type1 = _typeTemp;
						instance.type = _type1; 
						instance.typeSpecified = true; 
						handled = true;
						break; 
					}
					case 2: 
					{ 
						if(instance==null)
						{
							proto.MSG_CS_MissionComplete typedInstance = new proto.MSG_CS_MissionComplete();
							ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
							instance = typedInstance; 
						}
						// The id is stored unchanged, and idSpecified marks it as present even
						// when it is 0.
						int _id = source.ReadInt32();
						instance.id = _id; 
						instance.idSpecified = true; 
						handled = true;
						break; 
					}
				} 
				if(handled == false)
				{ 
					if(instance==null)
					{
						proto.MSG_CS_MissionComplete typedInstance = new proto.MSG_CS_MissionComplete();
						ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
						instance = typedInstance; 
					}
					source.AppendExtensionData(instance); 
				} 
			}
			if(instance==null)
			{
				proto.MSG_CS_MissionComplete typedInstance = new proto.MSG_CS_MissionComplete();
				ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
				instance = typedInstance; 
			}
			return instance;
		}
		/// <summary>
		/// Writes MSG_CS_MissionGiveUp, again with MissionType under field 1 and the int32 id under
		/// field 2, each only when flagged.
		/// </summary>
		private static void Write(proto.MSG_CS_MissionGiveUp instance, ProtoBuf.ProtoWriter dest)
		{
			if(instance.GetType() != typeof(proto.MSG_CS_MissionGiveUp)) ThrowUnexpectedSubtype(typeof(proto.MSG_CS_MissionGiveUp), instance.GetType());
			switch(0)
			{ 
				default: 
				{ 
					if(instance.typeSpecified) 
					{
						proto.MissionType _type = instance.type;
						ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
						// An unlisted MissionType value raises an enum exception through
						// ThrowEnumException, while the field header has already been written.
						switch(_type)
						{
							case proto.MissionType.Mission_Main: 
							{
							    ProtoBuf.ProtoWriter.WriteInt32((int)proto.MissionType.Mission_Main, dest);
							    break;
							}
							case proto.MissionType.Mission_Daily: 
							{
							    ProtoBuf.ProtoWriter.WriteInt32((int)proto.MissionType.Mission_Daily, dest);
							    break;
							}
							case proto.MissionType.Mission_Branch: 
							{
							    ProtoBuf.ProtoWriter.WriteInt32((int)proto.MissionType.Mission_Branch, dest);
							    break;
							}
							case proto.MissionType.Mission_Time: 
							{
							    ProtoBuf.ProtoWriter.WriteInt32((int)proto.MissionType.Mission_Time, dest);
							    break;
							}
							case proto.MissionType.Mission_Task: 
							{
							    ProtoBuf.ProtoWriter.WriteInt32((int)proto.MissionType.Mission_Task, dest);
							    break;
							}
							default: 
							{
							    ProtoBuf.ProtoWriter.ThrowEnumException(dest, _type);
							    break;
							}
						}
					}
					if(instance.idSpecified) 
					{
						int _id = instance.id;
						ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
						ProtoBuf.ProtoWriter.WriteInt32(_id, dest);
					}
					break; 
				}
			}
			// Extension data kept from a previous read is appended last, after both known fields.
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
	}
}
