/*
 * Encodes and decodes a set of table message types as protobuf wire data using protobuf-net's
 * low-level ProtoReader and ProtoWriter. Each type has a static Write overload and a static Read
 * overload. Write emits the type's specified fields in ascending field-number order, then any
 * unknown data that was kept. Read loops over field headers, creates the target object the first
 * time it is needed, and fills it. Nested messages are handled by recursing into the element
 * type's overload between StartSubItem and EndSubItem; Read calls pass a typed null so the
 * compiler picks the right overload.
 */
namespace DorneLix
{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;
	using ProtoBuf.Meta;

	public sealed partial class TableSerializer0 : TypeModel
	{
		/// <summary>
		/// Reads a Mission from the current message or sub-item. Fields 1 to 3 set version,
		/// serialize_type and max_index along with their Specified flags, and field 4 yields
		/// MissionRecord entries. Any other field number is kept as extension data. When obj is
		/// passed in, values are merged into it and no new object is made.
		/// </summary>
		static table.Mission Read(table.Mission obj, ProtoReader source)
		{
			int num;
			// ReadFieldHeader returns 0 at the end of the current sub-item or stream, which ends
			// the loop. A message with no fields never enters the body, so the code after the loop
			// still ensures a non-null result.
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
								// Every branch repeats this lazy creation, so the object exists
								// and is recorded with the reader through NoteObject before the
								// first value is assigned to it.
								if (obj == null)
								{
									table.Mission o;
									ProtoReader.NoteObject(o = new table.Mission(), source);
									obj = o;
								}
								// Unknown field numbers are stored with the object rather than
								// dropped, so fields this code does not map are carried through a
								// read followed by a write.
								source.AppendExtensionData(obj);
							}
							else
							{
								if (obj == null)
								{
									table.Mission o9;
									ProtoReader.NoteObject(o9 = new table.Mission(), source);
									obj = o9;
								}
								// When obj.records already holds a list, decoded entries are
								// appended to it, so reading into an existing Mission adds to its
								// records rather than replacing them.
								List<table.MissionRecord> list7 = obj.records;
								if (list7 == null)
								{
									list7 = new List<table.MissionRecord>();
								}
								// The field number is captured so the do-while keeps consuming
								// consecutive headers with the same number, 4 here.
								// TryReadFieldHeader leaves any other header in place for the
								// outer loop.
								int fieldNumber = source.FieldNumber;
								do
								{
									List<table.MissionRecord> list = list7;
									// Each record is length-prefixed. StartSubItem limits the
									// nested Read to that length, so its header loop reaches 0 at
									// the record's boundary, and EndSubItem returns the reader to
									// the enclosing message.
									SubItemToken token = ProtoReader.StartSubItem(source);
									// The typed null selects the MissionRecord overload and makes
									// it create a fresh record for each entry.
									table.MissionRecord o11 = Read((table.MissionRecord)null, source);
									ProtoReader.EndSubItem(token, source);
									list.Add(o11);
								} while (source.TryReadFieldHeader(fieldNumber));
							}
						}
						else
						{
							if (obj == null)
							{
								table.Mission o8;
								ProtoReader.NoteObject(o8 = new table.Mission(), source);
								obj = o8;
							}
							// Read as an unsigned varint, matching WriteUInt32 on the write side,
							// so values up to 4294967295 round-trip.
							uint num7 = source.ReadUInt32();
							obj.max_index = num7;
							obj.max_indexSpecified = true;
						}
					}
					else
					{
						if (obj == null)
						{
							table.Mission o7;
							ProtoReader.NoteObject(o7 = new table.Mission(), source);
							obj = o7;
						}
						uint num6 = source.ReadUInt32();
						obj.serialize_type = num6;
						obj.serialize_typeSpecified = true;
					}
				}
				else
				{
					if (obj == null)
					{
						table.Mission o6;
						ProtoReader.NoteObject(o6 = new table.Mission(), source);
						obj = o6;
					}
					string text3 = source.ReadString();
					// A null from ReadString keeps any existing version, but versionSpecified is
					// still set, so a later Write treats the field as present.
					if (text3 != null)
					{
						obj.version = text3;
					}
					obj.versionSpecified = true;
				}
			}
			// Guarantees the caller gets an object even for an empty message, where the loop body
			// never ran.
			if (obj == null)
			{
				table.Mission o4;
				ProtoReader.NoteObject(o4 = new table.Mission(), source);
				obj = o4;
			}
			return obj;
		}

		/// <summary>
		/// Writes a MissionAward in this order: fields 1, 2 and 3, each record under field 4, then
		/// extension data. Scalar fields are emitted only when their Specified flag is true, so on
		/// the wire an unset field differs from one holding its default.
		/// </summary>
		static void Write(table.MissionAward obj, ProtoWriter dest)
		{
			// Only the exact MissionAward type is accepted; a derived instance makes
			// ThrowUnexpectedSubtype throw. A null obj fails earlier, at GetType, with a
			// NullReferenceException.
			if (((object)obj).GetType() != typeof(table.MissionAward))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(table.MissionAward), ((object)obj).GetType());
			}
			if (obj.versionSpecified)
			{
				string text2 = obj.version;
				// A version that is specified but null is left out entirely; a header is never
				// written without its value.
				if (text2 != null)
				{
					// Field 1 with the length-delimited wire type gives the tag byte 0x0A, from (1
					// << 3) | 2. The string's UTF-8 byte length and its bytes follow.
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					ProtoWriter.WriteString(text2, dest);
				}
			}
			if (obj.serialize_typeSpecified)
			{
				uint value = obj.serialize_type;
				// Field 2 as a varint gives the tag byte 0x10, from (2 << 3) | 0. For
				// serialize_type 300, the value follows as the two bytes 0xAC 0x02.
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(value, dest);
			}
			if (obj.max_indexSpecified)
			{
				uint value2 = obj.max_index;
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(value2, dest);
			}
			// A null list and an empty list both produce no field 4 bytes.
			List<table.MissionAwardRecord> list6 = obj.records;
			if (list6 != null)
			{
				List<table.MissionAwardRecord> list = list6;
				foreach (table.MissionAwardRecord value3 in list)
				{
					// Each record gets its own field 4 header, tag byte 0x22 from (4 << 3) | 2,
					// which matches the reader's loop over repeated headers with the same number.
					ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
					// StartSubItem and EndSubItem wrap the nested Write so the record is preceded
					// by its byte length. The two calls must be paired for every element.
					SubItemToken token = ProtoWriter.StartSubItem(value3, dest);
					Write(value3, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			// Unknown fields kept by Read are appended last, after all known fields, whatever
			// their original position.
			ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Reads a MissionAward with the same layout as the Mission reader: version, serialize_type
		/// and max_index in fields 1 to 3, MissionAwardRecord entries in field 4, and everything
		/// else as extension data. Entries are added to any list obj.records already holds.
		/// </summary>
		static table.MissionAward Read(table.MissionAward obj, ProtoReader source)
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
								if (obj == null)
								{
									table.MissionAward o;
									ProtoReader.NoteObject(o = new table.MissionAward(), source);
									obj = o;
								}
								source.AppendExtensionData(obj);
							}
							else
							{
								if (obj == null)
								{
									table.MissionAward o9;
									ProtoReader.NoteObject(o9 = new table.MissionAward(), source);
									obj = o9;
								}
								List<table.MissionAwardRecord> list7 = obj.records;
								if (list7 == null)
								{
									list7 = new List<table.MissionAwardRecord>();
								}
								int fieldNumber = source.FieldNumber;
								do
								{
									List<table.MissionAwardRecord> list = list7;
									SubItemToken token = ProtoReader.StartSubItem(source);
									table.MissionAwardRecord o11 = Read((table.MissionAwardRecord)null, source);
									ProtoReader.EndSubItem(token, source);
									list.Add(o11);
								} while (source.TryReadFieldHeader(fieldNumber));
							}
						}
						else
						{
							if (obj == null)
							{
								table.MissionAward o8;
								ProtoReader.NoteObject(o8 = new table.MissionAward(), source);
								obj = o8;
							}
							uint num7 = source.ReadUInt32();
							obj.max_index = num7;
							obj.max_indexSpecified = true;
						}
					}
					else
					{
						if (obj == null)
						{
							table.MissionAward o7;
							ProtoReader.NoteObject(o7 = new table.MissionAward(), source);
							obj = o7;
						}
						uint num6 = source.ReadUInt32();
						obj.serialize_type = num6;
						obj.serialize_typeSpecified = true;
					}
				}
				else
				{
					if (obj == null)
					{
						table.MissionAward o6;
						ProtoReader.NoteObject(o6 = new table.MissionAward(), source);
						obj = o6;
					}
					string text3 = source.ReadString();
					if (text3 != null)
					{
						obj.version = text3;
					}
					obj.versionSpecified = true;
				}
			}
			if (obj == null)
			{
				table.MissionAward o4;
				ProtoReader.NoteObject(o4 = new table.MissionAward(), source);
				obj = o4;
			}
			return obj;
		}

		/// <summary>
		/// Writes a MissionAwardRecord: record_key and id as fields 1 and 2 when specified, then
		/// each Award element as a length-prefixed field 3 sub-message, then extension data.
		/// </summary>
		static void Write(table.MissionAwardRecord obj, ProtoWriter dest)
		{
			if (((object)obj).GetType() != typeof(table.MissionAwardRecord))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(table.MissionAwardRecord), ((object)obj).GetType());
			}
			if (obj.record_keySpecified)
			{
				int value = obj.record_key;
				// WriteInt32 writes a plain varint, so a negative record_key such as -1 takes ten
				// bytes, while values from 0 to 127 take one.
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value, dest);
			}
			if (obj.idSpecified)
			{
				int value2 = obj.id;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value2, dest);
			}
			// Elements are written in list order and the reader appends them in the order read, so
			// the order of Award entries is preserved.
			List<table.MissionAwardStruct.Award> list6 = obj.award;
			if (list6 != null)
			{
				List<table.MissionAwardStruct.Award> list = list6;
				foreach (table.MissionAwardStruct.Award value3 in list)
				{
					ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(value3, dest);
					Write(value3, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Reads a MissionAwardRecord. Fields 1 and 2 set record_key and id, field 3 appends Award
		/// entries to the award list, and other fields become extension data.
		/// </summary>
		static table.MissionAwardRecord Read(table.MissionAwardRecord obj, ProtoReader source)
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
							if (obj == null)
							{
								table.MissionAwardRecord o;
								ProtoReader.NoteObject(o = new table.MissionAwardRecord(), source);
								obj = o;
							}
							source.AppendExtensionData(obj);
						}
						else
						{
							if (obj == null)
							{
								table.MissionAwardRecord o9;
								ProtoReader.NoteObject(o9 = new table.MissionAwardRecord(), source);
								obj = o9;
							}
							List<table.MissionAwardStruct.Award> list7 = obj.award;
							if (list7 == null)
							{
								list7 = new List<table.MissionAwardStruct.Award>();
							}
							// num is reused here for the repeated field number, and in the
							// branches below for values. This does not disturb the loop, because
							// num is reassigned from ReadFieldHeader before each test.
							num = source.FieldNumber;
							do
							{
								List<table.MissionAwardStruct.Award> list = list7;
								SubItemToken token = ProtoReader.StartSubItem(source);
								table.MissionAwardStruct.Award o11 = Read((table.MissionAwardStruct.Award)null, source);
								ProtoReader.EndSubItem(token, source);
								list.Add(o11);
							} while (source.TryReadFieldHeader(num));
						}
					}
					else
					{
						if (obj == null)
						{
							table.MissionAwardRecord o8;
							ProtoReader.NoteObject(o8 = new table.MissionAwardRecord(), source);
							obj = o8;
						}
						// Read as a signed varint, matching WriteInt32 in the writer.
						num = source.ReadInt32();
						obj.id = num;
						obj.idSpecified = true;
					}
				}
				else
				{
					if (obj == null)
					{
						table.MissionAwardRecord o6;
						ProtoReader.NoteObject(o6 = new table.MissionAwardRecord(), source);
						obj = o6;
					}
					num = source.ReadInt32();
					obj.record_key = num;
					obj.record_keySpecified = true;
				}
			}
			if (obj == null)
			{
				table.MissionAwardRecord o4;
				ProtoReader.NoteObject(o4 = new table.MissionAwardRecord(), source);
				obj = o4;
			}
			return obj;
		}

		/// <summary>
		/// MissionAwardStruct maps no known fields. After the exact-type check, writing it emits
		/// only extension data kept from an earlier Read.
		/// </summary>
		static void Write(table.MissionAwardStruct obj, ProtoWriter dest)
		{
			if (((object)obj).GetType() != typeof(table.MissionAwardStruct))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(table.MissionAwardStruct), ((object)obj).GetType());
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Every field header is routed to extension data. The object is still created on the first
		/// header, or after the loop, so the result is never null.
		/// </summary>
		static table.MissionAwardStruct Read(table.MissionAwardStruct obj, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (obj == null)
				{
					table.MissionAwardStruct o;
					ProtoReader.NoteObject(o = new table.MissionAwardStruct(), source);
					obj = o;
				}
				source.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				table.MissionAwardStruct o3;
				ProtoReader.NoteObject(o3 = new table.MissionAwardStruct(), source);
				obj = o3;
			}
			return obj;
		}

		/// <summary>
		/// Writes an Award as up to three varint fields: type, id and num as fields 1, 2 and 3,
		/// each only when its Specified flag is set. For type 1, id 5 and num 10, all specified,
		/// the bytes are 08 01 10 05 18 0A, followed by any extension data.
		/// </summary>
		static void Write(table.MissionAwardStruct.Award obj, ProtoWriter dest)
		{
			if (((object)obj).GetType() != typeof(table.MissionAwardStruct.Award))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(table.MissionAwardStruct.Award), ((object)obj).GetType());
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
			ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Reads an Award: field 1 sets type, 2 sets id and 3 sets num, each with its Specified
		/// flag, and other fields are kept as extension data. Fields may arrive in any order, and
		/// when a field number repeats, the last value read wins.
		/// </summary>
		static table.MissionAwardStruct.Award Read(table.MissionAwardStruct.Award obj, ProtoReader source)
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
							if (obj == null)
							{
								table.MissionAwardStruct.Award o;
								ProtoReader.NoteObject(o = new table.MissionAwardStruct.Award(), source);
								obj = o;
							}
							source.AppendExtensionData(obj);
						}
						else
						{
							if (obj == null)
							{
								table.MissionAwardStruct.Award o8;
								ProtoReader.NoteObject(o8 = new table.MissionAwardStruct.Award(), source);
								obj = o8;
							}
							int num7 = source.ReadInt32();
							obj.num = num7;
							obj.numSpecified = true;
						}
					}
					else
					{
						if (obj == null)
						{
							table.MissionAwardStruct.Award o7;
							ProtoReader.NoteObject(o7 = new table.MissionAwardStruct.Award(), source);
							obj = o7;
						}
						int num6 = source.ReadInt32();
						obj.id = num6;
						obj.idSpecified = true;
					}
				}
				else
				{
					if (obj == null)
					{
						table.MissionAwardStruct.Award o6;
						ProtoReader.NoteObject(o6 = new table.MissionAwardStruct.Award(), source);
						obj = o6;
					}
					int num8 = source.ReadInt32();
					obj.type = num8;
					obj.typeSpecified = true;
				}
			}
			if (obj == null)
			{
				table.MissionAwardStruct.Award o4;
				ProtoReader.NoteObject(o4 = new table.MissionAwardStruct.Award(), source);
				obj = o4;
			}
			return obj;
		}

		/// <summary>
		/// Writes all twelve MissionRecord fields in ascending order. The ints are record_key, id,
		/// timeliness, accept_story_id, complete_story_id, complete_remove_objects, award_id and
		/// stage_id; the strings are name, icon and goto_hyperlink. The objects list goes out as
		/// repeated field 7 sub-messages, between fields 6 and 8.
		/// </summary>
		static void Write(table.MissionRecord obj, ProtoWriter dest)
		{
			if (((object)obj).GetType() != typeof(table.MissionRecord))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(table.MissionRecord), ((object)obj).GetType());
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
			if (obj.nameSpecified)
			{
				string text4 = obj.name;
				if (text4 != null)
				{
					ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
					ProtoWriter.WriteString(text4, dest);
				}
			}
			if (obj.iconSpecified)
			{
				string text5 = obj.icon;
				if (text5 != null)
				{
					ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
					ProtoWriter.WriteString(text5, dest);
				}
			}
			if (obj.timelinessSpecified)
			{
				int value3 = obj.timeliness;
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value3, dest);
			}
			if (obj.accept_story_idSpecified)
			{
				int value4 = obj.accept_story_id;
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value4, dest);
			}
			List<table.MissionStruct.Objects> list84 = obj.objects;
			if (list84 != null)
			{
				List<table.MissionStruct.Objects> list23 = list84;
				foreach (table.MissionStruct.Objects value5 in list23)
				{
					// The tag byte for field 7, length-delimited, is 0x3A, from (7 << 3) | 2.
					// There is one header per element, each followed by a length-prefixed Objects
					// message.
					ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
					SubItemToken token3 = ProtoWriter.StartSubItem(value5, dest);
					Write(value5, dest);
					ProtoWriter.EndSubItem(token3, dest);
				}
			}
			if (obj.complete_story_idSpecified)
			{
				int value6 = obj.complete_story_id;
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value6, dest);
			}
			if (obj.complete_remove_objectsSpecified)
			{
				int value7 = obj.complete_remove_objects;
				ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value7, dest);
			}
			if (obj.award_idSpecified)
			{
				int value8 = obj.award_id;
				ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value8, dest);
			}
			if (obj.stage_idSpecified)
			{
				int value9 = obj.stage_id;
				ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value9, dest);
			}
			if (obj.goto_hyperlinkSpecified)
			{
				string text14 = obj.goto_hyperlink;
				if (text14 != null)
				{
					// Field 12 still fits in a one-byte tag: (12 << 3) | 2 is 98, or 0x62. Field
					// numbers above 15 would need two bytes.
					ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
					ProtoWriter.WriteString(text14, dest);
				}
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Reads a MissionRecord by testing the field number against 1 to 12 in nested branches.
		/// Each branch creates the object if needed, stores the value and sets the matching
		/// Specified flag; unmatched numbers go to extension data.
		/// </summary>
		static table.MissionRecord Read(table.MissionRecord obj, ProtoReader source)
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
									if (num != 6)
									{
										if (num != 7)
										{
											if (num != 8)
											{
												if (num != 9)
												{
													if (num != 10)
													{
														if (num != 11)
														{
															if (num != 12)
															{
																if (obj == null)
																{
																	table.MissionRecord o;
																	ProtoReader.NoteObject(o = new table.MissionRecord(), source);
																	obj = o;
																}
																source.AppendExtensionData(obj);
															}
															else
															{
																if (obj == null)
																{
																	table.MissionRecord o30;
																	ProtoReader.NoteObject(o30 = new table.MissionRecord(), source);
																	obj = o30;
																}
																// As with the other strings, a null from ReadString
																// keeps the previous goto_hyperlink while still
																// marking it specified.
																string text33 = source.ReadString();
																if (text33 != null)
																{
																	obj.goto_hyperlink = text33;
																}
																obj.goto_hyperlinkSpecified = true;
															}
														}
														else
														{
															if (obj == null)
															{
																table.MissionRecord o29;
																ProtoReader.NoteObject(o29 = new table.MissionRecord(), source);
																obj = o29;
															}
															int num26 = source.ReadInt32();
															obj.stage_id = num26;
															obj.stage_idSpecified = true;
														}
													}
													else
													{
														if (obj == null)
														{
															table.MissionRecord o28;
															ProtoReader.NoteObject(o28 = new table.MissionRecord(), source);
															obj = o28;
														}
														int num25 = source.ReadInt32();
														obj.award_id = num25;
														obj.award_idSpecified = true;
													}
												}
												else
												{
													if (obj == null)
													{
														table.MissionRecord o27;
														ProtoReader.NoteObject(o27 = new table.MissionRecord(), source);
														obj = o27;
													}
													int num24 = source.ReadInt32();
													obj.complete_remove_objects = num24;
													obj.complete_remove_objectsSpecified = true;
												}
											}
											else
											{
												if (obj == null)
												{
													table.MissionRecord o26;
													ProtoReader.NoteObject(o26 = new table.MissionRecord(), source);
													obj = o26;
												}
												int num23 = source.ReadInt32();
												obj.complete_story_id = num23;
												obj.complete_story_idSpecified = true;
											}
										}
										else
										{
											if (obj == null)
											{
												table.MissionRecord o25;
												ProtoReader.NoteObject(o25 = new table.MissionRecord(), source);
												obj = o25;
											}
											// Existing objects entries on obj are kept, and new
											// ones are appended after them.
											List<table.MissionStruct.Objects> list172 = obj.objects;
											if (list172 == null)
											{
												list172 = new List<table.MissionStruct.Objects>();
											}
											int fieldNumber = source.FieldNumber;
											do
											{
												List<table.MissionStruct.Objects> list24 = list172;
												SubItemToken token2 = ProtoReader.StartSubItem(source);
												table.MissionStruct.Objects o26 = Read((table.MissionStruct.Objects)null, source);
												ProtoReader.EndSubItem(token2, source);
												list24.Add(o26);
											} while (source.TryReadFieldHeader(fieldNumber));
										}
									}
									else
									{
										if (obj == null)
										{
											table.MissionRecord o24;
											ProtoReader.NoteObject(o24 = new table.MissionRecord(), source);
											obj = o24;
										}
										int num23 = source.ReadInt32();
										obj.accept_story_id = num23;
										obj.accept_story_idSpecified = true;
									}
								}
								else
								{
									if (obj == null)
									{
										table.MissionRecord o23;
										ProtoReader.NoteObject(o23 = new table.MissionRecord(), source);
										obj = o23;
									}
									int num5 = source.ReadInt32();
									obj.timeliness = num5;
									obj.timelinessSpecified = true;
								}
							}
							else
							{
								if (obj == null)
								{
									table.MissionRecord o22;
									ProtoReader.NoteObject(o22 = new table.MissionRecord(), source);
									obj = o22;
								}
								string text8 = source.ReadString();
								if (text8 != null)
								{
									obj.icon = text8;
								}
								obj.iconSpecified = true;
							}
						}
						else
						{
							if (obj == null)
							{
								table.MissionRecord o21;
								ProtoReader.NoteObject(o21 = new table.MissionRecord(), source);
								obj = o21;
							}
							string text7 = source.ReadString();
							if (text7 != null)
							{
								obj.name = text7;
							}
							obj.nameSpecified = true;
						}
					}
					else
					{
						if (obj == null)
						{
							table.MissionRecord o20;
							ProtoReader.NoteObject(o20 = new table.MissionRecord(), source);
							obj = o20;
						}
						int num4 = source.ReadInt32();
						obj.id = num4;
						obj.idSpecified = true;
					}
				}
				else
				{
					if (obj == null)
					{
						table.MissionRecord o19;
						ProtoReader.NoteObject(o19 = new table.MissionRecord(), source);
						obj = o19;
					}
					int num3 = source.ReadInt32();
					obj.record_key = num3;
					obj.record_keySpecified = true;
				}
			}
			if (obj == null)
			{
				table.MissionRecord o17;
				ProtoReader.NoteObject(o17 = new table.MissionRecord(), source);
				obj = o17;
			}
			return obj;
		}

		/// <summary>
		/// MissionStruct has no mapped fields. Write checks the exact type and then emits only
		/// stored extension data.
		/// </summary>
		static void Write(table.MissionStruct obj, ProtoWriter dest)
		{
			if (((object)obj).GetType() != typeof(table.MissionStruct))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(table.MissionStruct), ((object)obj).GetType());
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}

		static table.MissionStruct Read(table.MissionStruct obj, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (obj == null)
				{
					table.MissionStruct o;
					ProtoReader.NoteObject(o = new table.MissionStruct(), source);
					obj = o;
				}
				source.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				table.MissionStruct o3;
				ProtoReader.NoteObject(o3 = new table.MissionStruct(), source);
				obj = o3;
			}
			return obj;
		}

		/// <summary>
		/// Writes an Objects entry: type as field 1, each param value as its own field 2 varint,
		/// value as field 3 and value_type as field 4. The three scalars are written only when
		/// specified.
		/// </summary>
		static void Write(table.MissionStruct.Objects obj, ProtoWriter dest)
		{
			if (((object)obj).GetType() != typeof(table.MissionStruct.Objects))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(table.MissionStruct.Objects), ((object)obj).GetType());
			}
			if (obj.typeSpecified)
			{
				int value = obj.type;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value, dest);
			}
			// param has no Specified flag, so a null or empty list writes nothing. Each element is
			// written unpacked with its own header, so params 3 and 7 produce 10 03 10 07.
			List<int> list37 = obj.param;
			if (list37 != null)
			{
				List<int> list = list37;
				foreach (int num20 in list)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
					ProtoWriter.WriteInt32(num20, dest);
				}
			}
			if (obj.valueSpecified)
			{
				int value3 = obj.value;
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value3, dest);
			}
			if (obj.value_typeSpecified)
			{
				int value4 = obj.value_type;
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value4, dest);
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Reads an Objects entry. Fields 1, 3 and 4 set type, value and value_type with their
		/// Specified flags, and field 2 accepts both packed and unpacked encodings of param.
		/// </summary>
		static table.MissionStruct.Objects Read(table.MissionStruct.Objects obj, ProtoReader source)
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
								if (obj == null)
								{
									table.MissionStruct.Objects o;
									ProtoReader.NoteObject(o = new table.MissionStruct.Objects(), source);
									obj = o;
								}
								source.AppendExtensionData(obj);
							}
							else
							{
								if (obj == null)
								{
									table.MissionStruct.Objects o9;
									ProtoReader.NoteObject(o9 = new table.MissionStruct.Objects(), source);
									obj = o9;
								}
								int num7 = source.ReadInt32();
								obj.value_type = num7;
								obj.value_typeSpecified = true;
							}
						}
						else
						{
							if (obj == null)
							{
								table.MissionStruct.Objects o8;
								ProtoReader.NoteObject(o8 = new table.MissionStruct.Objects(), source);
								obj = o8;
							}
							int num6 = source.ReadInt32();
							obj.value = num6;
							obj.valueSpecified = true;
						}
					}
					else
					{
						if (obj == null)
						{
							table.MissionStruct.Objects o7;
							ProtoReader.NoteObject(o7 = new table.MissionStruct.Objects(), source);
							obj = o7;
						}
						// Existing param values on obj are kept, and values read here are appended
						// after them.
						List<int> list15 = obj.param;
						if (list15 == null)
						{
							list15 = new List<int>();
						}
						// The header's wire type selects the encoding: a varint header carries one
						// value, while the length-delimited wire type marks a packed block of
						// several varints.
						if (source.WireType != WireType.String)
						{
							// Unpacked form: one value per header, continuing while the next
							// header is again field 2. The bytes 10 03 10 07 yield 3, then 7.
							int fieldNumber = source.FieldNumber;
							do
							{
								list15.Add(source.ReadInt32());
							} while (source.TryReadFieldHeader(fieldNumber));
						}
						else
						{
							// Packed form: the block is entered as a sub-item, and HasSubValue
							// reports more varints until its length is used up. The block 12 02 03
							// 07 also yields 3, then 7.
							SubItemToken token = ProtoReader.StartSubItem(source);
							while (ProtoReader.HasSubValue(WireType.Variant, source))
							{
								list15.Add(source.ReadInt32());
							}
							ProtoReader.EndSubItem(token, source);
						}
					}
				}
				else
				{
					if (obj == null)
					{
						table.MissionStruct.Objects o6;
						ProtoReader.NoteObject(o6 = new table.MissionStruct.Objects(), source);
						obj = o6;
					}
					int num8 = source.ReadInt32();
					obj.type = num8;
					obj.typeSpecified = true;
				}
			}
			if (obj == null)
			{
				table.MissionStruct.Objects o4;
				ProtoReader.NoteObject(o4 = new table.MissionStruct.Objects(), source);
				obj = o4;
			}
			return obj;
		}

		/// <summary>
		/// Writes a MonsterAiGroups container with the same layout as Mission and MissionAward:
		/// version, serialize_type and max_index as fields 1 to 3 when specified, then each
		/// MonsterAiGroupsRecord as a field 4 sub-message, then extension data.
		/// </summary>
		static void Write(table.MonsterAiGroups obj, ProtoWriter dest)
		{
			if (((object)obj).GetType() != typeof(table.MonsterAiGroups))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(table.MonsterAiGroups), ((object)obj).GetType());
			}
			if (obj.versionSpecified)
			{
				string text2 = obj.version;
				if (text2 != null)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					ProtoWriter.WriteString(text2, dest);
				}
			}
			if (obj.serialize_typeSpecified)
			{
				uint value = obj.serialize_type;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(value, dest);
			}
			if (obj.max_indexSpecified)
			{
				uint value2 = obj.max_index;
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(value2, dest);
			}
			// Records are written in list order by the MonsterAiGroupsRecord overload, between
			// StartSubItem and EndSubItem. A null list writes no field 4.
			List<table.MonsterAiGroupsRecord> list6 = obj.records;
			if (list6 != null)
			{
				List<table.MonsterAiGroupsRecord> list = list6;
				foreach (table.MonsterAiGroupsRecord value3 in list)
				{
					ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(value3, dest);
					Write(value3, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}
	}
}
