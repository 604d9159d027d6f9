/*
 * Serializes and deserializes protocol buffer messages through protobuf-net, as static Write and
 * Read overloads on a Serializer partial class that derives from TypeModel. Each Write first
 * rejects any object whose runtime type is not exactly the declared message type. It then emits
 * each set field as a field header plus value, in ascending field-number order, and finally
 * re-emits any stored unknown fields. Each Read loops over incoming field headers until the reader
 * reports none left, fills fields by number, and keeps unrecognised fields as extension data. The
 * paired methods must agree on field numbers, wire types and enum integer mappings, or data
 * written by one will be misread by the other.
 */
namespace DorneLix
{
	public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel
	{
				/// <summary>
				/// Builds or fills an MSG_CS_ExpUse from the reader; obj may be null, in which case
				/// an instance is created on the first field seen or at the end.
				/// </summary>
				private static global::proto.MSG_CS_ExpUse Read(global::proto.MSG_CS_ExpUse obj, global::ProtoBuf.ProtoReader reader)
				{
					int fieldNumber;
					// ReadFieldHeader returns 0 once the current message or sub-message has no
					// more fields, which ends the loop.
					while ((fieldNumber = reader.ReadFieldHeader()) > 0)
					{
						switch (fieldNumber)
						{
							// Unknown field numbers are kept as extension data rather than
							// skipped, so a later Write can pass them through through
							// AppendExtensionData.
							default:
							{
								// The instance is created only when the first field arrives, and
								// NoteObject registers it with the reader.
								if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_CS_ExpUse(), reader); }
								reader.AppendExtensionData(obj);
								break;
							}
							case 1:
							{
								if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_CS_ExpUse(), reader); }
								// Starts from the existing ids list if there is one, otherwise
								// from a fresh empty list.
								var tmp1 = obj.ids;
								if (tmp1 == null)
								{
									tmp1 = new global::System.Collections.Generic.List<uint>();
								}
								// A String wire type here means the packed form: a single
								// length-prefixed block holding consecutive varints, read until
								// HasSubValue reports the block is used up; for example a block
								// holding 3 and 7 adds two values.
								if (reader.WireType == global::ProtoBuf.WireType.String)
								{
									var subItem11 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
									while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
									{
										tmp1.Add(reader.ReadUInt32());
									}
									global::ProtoBuf.ProtoReader.EndSubItem(subItem11, reader);
								}
								else
								{
									// Unpacked form: each value has its own header, and
									// TryReadFieldHeader consumes the next header only if it has
									// the same field number, so three field-1 entries in a row (5,
									// 9, 2) are all added in one pass, while a different field
									// ends the do-while and is handled by the outer loop.
									var oldKey12 = reader.FieldNumber;
									do tmp1.Add(reader.ReadUInt32());
									while (reader.TryReadFieldHeader(oldKey12));
								}
		
								break;
							}
							case 2:
							{
								if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_CS_ExpUse(), reader); }
								// Field 2 follows the same packed-or-unpacked handling as field 1,
								// starting from use_times.
								var tmp3 = obj.use_times;
								if (tmp3 == null)
								{
									tmp3 = new global::System.Collections.Generic.List<uint>();
								}
								if (reader.WireType == global::ProtoBuf.WireType.String)
								{
									var subItem13 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
									while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
									{
										tmp3.Add(reader.ReadUInt32());
									}
									global::ProtoBuf.ProtoReader.EndSubItem(subItem13, reader);
								}
								else
								{
									var oldKey14 = reader.FieldNumber;
									do tmp3.Add(reader.ReadUInt32());
									while (reader.TryReadFieldHeader(oldKey14));
								}
		
								break;
							}
							case 3:
							{
								if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_CS_ExpUse(), reader); }
								// The Specified flag is set even when the value read is 0, so
								// presence is tracked separately from the value.
								var tmp5 = reader.ReadUInt32();
								obj.target_hero_id = tmp5;
								obj.target_hero_idSpecified = true;
								break;
							}
						}

					}
					// With empty input the loop never runs, so this line still yields an empty
					// instance; Read therefore never returns null.
					if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_CS_ExpUse(), reader); }
					return obj;
				}

  		/// <summary>
  		/// Writes an MSG_CS_FinishLoading: the single optional int field 1, then any stored
  		/// extension data.
  		/// </summary>
  		private static void Write(global::proto.MSG_CS_FinishLoading obj, global::ProtoBuf.ProtoWriter writer)
		{
			var tmp = obj.GetType();
			// An exact type comparison is used, so a derived type is rejected instead of being
			// written with only the base fields.
			if (tmp != typeof(global::proto.MSG_CS_FinishLoading))
			{
				 global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_FinishLoading), tmp);
			}
			// Only fields whose Specified flag is set are emitted; an unset field is absent from
			// the output rather than written as 0.
			if (obj.battlefield_idSpecified)
			{
				var tmp145 = obj.battlefield_id;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(tmp145, writer);
			}
			// Extension data kept by Read is appended after the known fields, so round-tripping
			// preserves fields this model does not define.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
				/// <summary>
				/// Reads MSG_CS_FinishLoading; if field 1 appears more than once, the last value
				/// read is the one kept.
				/// </summary>
				private static global::proto.MSG_CS_FinishLoading Read(global::proto.MSG_CS_FinishLoading obj, global::ProtoBuf.ProtoReader reader)
				{
					int fieldNumber;
					while ((fieldNumber = reader.ReadFieldHeader()) > 0)
					{
						switch (fieldNumber)
						{
							default:
							{
								if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_CS_FinishLoading(), reader); }
								reader.AppendExtensionData(obj);
								break;
							}
							case 1:
							{
								if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_CS_FinishLoading(), reader); }
								var tmp147 = reader.ReadInt32();
								obj.battlefield_id = tmp147;
								obj.battlefield_idSpecified = true;
								break;
							}
						}

					}
					if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_CS_FinishLoading(), reader); }
					return obj;
				}

  		/// <summary>
  		/// Writes MSG_CS_FriendInfo, converting the type enum to an explicit wire integer instead
  		/// of using its underlying value.
  		/// </summary>
  		private static void Write(global::proto.MSG_CS_FriendInfo obj, global::ProtoBuf.ProtoWriter writer)
		{
			var tmp = obj.GetType();
			if (tmp != typeof(global::proto.MSG_CS_FriendInfo))
			{
				 global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_FriendInfo), tmp);
			}
			if (obj.typeSpecified)
			{
				var tmp148 = obj.type;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				// Fixed mapping: FriendInfoNone writes -1, and FriendInfoFriend through
				// FriendInfoRecommend write 0 to 4, so FriendInfoRecent goes out as 3; any enum
				// value outside these six goes to ThrowEnumException.
				switch (tmp148)
				{
					default:
					{
						global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, tmp148);
						break;
					}
					case global::proto.FriendInfoType.FriendInfoNone:
					{
						global::ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
						break;
					}
					case global::proto.FriendInfoType.FriendInfoFriend:
					{
						global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
						break;
					}
					case global::proto.FriendInfoType.FriendInfoBlack:
					{
						global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
						break;
					}
					case global::proto.FriendInfoType.FriendInfoApply:
					{
						global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
						break;
					}
					case global::proto.FriendInfoType.FriendInfoRecent:
					{
						global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
						break;
					}
					case global::proto.FriendInfoType.FriendInfoRecommend:
					{
						global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
						break;
					}
				}

			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
				/// <summary>
				/// Reads MSG_CS_FriendInfo; the enum temporary is declared outside the loop and is
				/// reassigned each time field 1 is seen.
				/// </summary>
				private static global::proto.MSG_CS_FriendInfo Read(global::proto.MSG_CS_FriendInfo obj, global::ProtoBuf.ProtoReader reader)
				{
					global::proto.FriendInfoType tmp149 = default(global::proto.FriendInfoType);
					int fieldNumber;
					while ((fieldNumber = reader.ReadFieldHeader()) > 0)
					{
						switch (fieldNumber)
						{
							default:
							{
								if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_CS_FriendInfo(), reader); }
								reader.AppendExtensionData(obj);
								break;
							}
							case 1:
							{
								if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_CS_FriendInfo(), reader); }
								{
									var val0 = reader.ReadInt32();
									// Inverse of the Write mapping: wire -1 gives FriendInfoNone
									// and wire 1 gives FriendInfoBlack, while a value such as 7
									// matches no case and is passed to ThrowEnumException.
									switch (val0)
									{
										default:
										{
											reader.ThrowEnumException(typeof(global::proto.FriendInfoType), val0);
											tmp149 = default(global::proto.FriendInfoType);
											break;
										}
										case -1:
										{
											tmp149 = global::proto.FriendInfoType.FriendInfoNone;
											break;
										}
										case 0:
										{
											tmp149 = global::proto.FriendInfoType.FriendInfoFriend;
											break;
										}
										case 1:
										{
											tmp149 = global::proto.FriendInfoType.FriendInfoBlack;
											break;
										}
										case 2:
										{
											tmp149 = global::proto.FriendInfoType.FriendInfoApply;
											break;
										}
										case 3:
										{
											tmp149 = global::proto.FriendInfoType.FriendInfoRecent;
											break;
										}
										case 4:
										{
											tmp149 = global::proto.FriendInfoType.FriendInfoRecommend;
											break;
										}
									}
									// The mapped enum is stored and typeSpecified is set, so a
									// later Write emits the field again.
									var tmp150 = tmp149;
									obj.type = tmp150;
									obj.typeSpecified = true;
								}
		
								break;
							}
						}

					}
					if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_CS_FriendInfo(), reader); }
					return obj;
				}

  		/// <summary>
  		/// Writes MSG_CS_FriendOper: the operation enum as field 1 and each target id as field 2.
  		/// </summary>
  		private static void Write(global::proto.MSG_CS_FriendOper obj, global::ProtoBuf.ProtoWriter writer)
		{
			var tmp = obj.GetType();
			if (tmp != typeof(global::proto.MSG_CS_FriendOper))
			{
				 global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_FriendOper), tmp);
			}
			if (obj.typeSpecified)
			{
				var tmp151 = obj.type;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				// Fixed mapping: FriendOperNone writes -1 and FriendOperAgree through
				// FriendOperBlackout write 0 to 5; Read uses the same table in reverse.
				switch (tmp151)
				{
					default:
					{
						global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, tmp151);
						break;
					}
					case global::proto.FriendOperType.FriendOperNone:
					{
						global::ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
						break;
					}
					case global::proto.FriendOperType.FriendOperAgree:
					{
						global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
						break;
					}
					case global::proto.FriendOperType.FriendOperReject:
					{
						global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
						break;
					}
					case global::proto.FriendOperType.FriendOperRemove:
					{
						global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
						break;
					}
					case global::proto.FriendOperType.FriendOperRequest:
					{
						global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
						break;
					}
					case global::proto.FriendOperType.FriendOperBlack:
					{
						global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
						break;
					}
					case global::proto.FriendOperType.FriendOperBlackout:
					{
						global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
						break;
					}
				}

			}
			// A null targets list writes nothing, and so does an empty list; otherwise the output
			// is unpacked, one field-2 header per id, so two ids produce two headers.
			if (obj.targets != null)
			{
				var tmp152 = obj.targets;
				foreach (var tmp153 in tmp152)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
					global::ProtoBuf.ProtoWriter.WriteUInt64(tmp153, writer);
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
				/// <summary>
				/// Reads MSG_CS_FriendOper; field 1 goes through the enum table and field 2 is the
				/// repeated target list.
				/// </summary>
				private static global::proto.MSG_CS_FriendOper Read(global::proto.MSG_CS_FriendOper obj, global::ProtoBuf.ProtoReader reader)
				{
					global::proto.FriendOperType tmp154 = default(global::proto.FriendOperType);
					int fieldNumber;
					while ((fieldNumber = reader.ReadFieldHeader()) > 0)
					{
						switch (fieldNumber)
						{
							default:
							{
								if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_CS_FriendOper(), reader); }
								reader.AppendExtensionData(obj);
								break;
							}
							case 1:
							{
								if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_CS_FriendOper(), reader); }
								{
									var val1 = reader.ReadInt32();
									// For example wire 5 becomes FriendOperBlackout and wire 0
									// becomes FriendOperAgree; an unlisted integer goes to
									// ThrowEnumException.
									switch (val1)
									{
										default:
										{
											reader.ThrowEnumException(typeof(global::proto.FriendOperType), val1);
											tmp154 = default(global::proto.FriendOperType);
											break;
										}
										case -1:
										{
											tmp154 = global::proto.FriendOperType.FriendOperNone;
											break;
										}
										case 0:
										{
											tmp154 = global::proto.FriendOperType.FriendOperAgree;
											break;
										}
										case 1:
										{
											tmp154 = global::proto.FriendOperType.FriendOperReject;
											break;
										}
										case 2:
										{
											tmp154 = global::proto.FriendOperType.FriendOperRemove;
											break;
										}
										case 3:
										{
											tmp154 = global::proto.FriendOperType.FriendOperRequest;
											break;
										}
										case 4:
										{
											tmp154 = global::proto.FriendOperType.FriendOperBlack;
											break;
										}
										case 5:
										{
											tmp154 = global::proto.FriendOperType.FriendOperBlackout;
											break;
										}
									}
									var tmp155 = tmp154;
									obj.type = tmp155;
									obj.typeSpecified = true;
								}
		
								break;
							}
							case 2:
							{
								if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_CS_FriendOper(), reader); }
								// Starts from the existing targets list if there is one, otherwise
								// from a fresh empty list.
								var tmp156 = obj.targets;
								if (tmp156 == null)
								{
									tmp156 = new global::System.Collections.Generic.List<ulong>();
								}
								// Both packed and unpacked input are accepted, even though Write
								// always emits the unpacked form.
								if (reader.WireType == global::ProtoBuf.WireType.String)
								{
									var subItem13 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
									while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
									{
										tmp156.Add(reader.ReadUInt64());
									}
									global::ProtoBuf.ProtoReader.EndSubItem(subItem13, reader);
								}
								else
								{
									var oldKey14 = reader.FieldNumber;
									do tmp156.Add(reader.ReadUInt64());
									while (reader.TryReadFieldHeader(oldKey14));
								}
		
								break;
							}
						}

					}
					if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_CS_FriendOper(), reader); }
					return obj;
				}

  		/// <summary>
  		/// Writes MSG_CS_FriendRecommend, a message with one optional bool as field 1.
  		/// </summary>
  		private static void Write(global::proto.MSG_CS_FriendRecommend obj, global::ProtoBuf.ProtoWriter writer)
		{
			var tmp = obj.GetType();
			if (tmp != typeof(global::proto.MSG_CS_FriendRecommend))
			{
				 global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_FriendRecommend), tmp);
			}
			if (obj.refreshSpecified)
			{
				var tmp176 = obj.refresh;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				// The bool goes out as a varint under field 1.
				global::ProtoBuf.ProtoWriter.WriteBoolean(tmp176, writer);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
				/// <summary>
				/// Reads MSG_CS_FriendRecommend; refreshSpecified is set whenever field 1 is
				/// present, including when the value is false.
				/// </summary>
				private static global::proto.MSG_CS_FriendRecommend Read(global::proto.MSG_CS_FriendRecommend obj, global::ProtoBuf.ProtoReader reader)
				{
					int fieldNumber;
					while ((fieldNumber = reader.ReadFieldHeader()) > 0)
					{
						switch (fieldNumber)
						{
							default:
							{
								if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_CS_FriendRecommend(), reader); }
								reader.AppendExtensionData(obj);
								break;
							}
							case 1:
							{
								if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_CS_FriendRecommend(), reader); }
								var tmp178 = reader.ReadBoolean();
								obj.refresh = tmp178;
								obj.refreshSpecified = true;
								break;
							}
						}

					}
					if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_CS_FriendRecommend(), reader); }
					return obj;
				}

  		/// <summary>
  		/// Writes MSG_CS_FriendRecommendApplyAll: each id in targets becomes its own field-1
  		/// varint, and a null or empty list writes only extension data.
  		/// </summary>
  		private static void Write(global::proto.MSG_CS_FriendRecommendApplyAll obj, global::ProtoBuf.ProtoWriter writer)
		{
			var tmp = obj.GetType();
			if (tmp != typeof(global::proto.MSG_CS_FriendRecommendApplyAll))
			{
				 global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_FriendRecommendApplyAll), tmp);
			}
			if (obj.targets != null)
			{
				var tmp179 = obj.targets;
				foreach (var tmp180 in tmp179)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
					global::ProtoBuf.ProtoWriter.WriteUInt64(tmp180, writer);
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
				/// <summary>
				/// Reads MSG_CS_FriendRecommendApplyAll, accepting field 1 in either packed or
				/// unpacked form.
				/// </summary>
				private static global::proto.MSG_CS_FriendRecommendApplyAll Read(global::proto.MSG_CS_FriendRecommendApplyAll obj, global::ProtoBuf.ProtoReader reader)
				{
					int fieldNumber;
					while ((fieldNumber = reader.ReadFieldHeader()) > 0)
					{
						switch (fieldNumber)
						{
							default:
							{
								if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_CS_FriendRecommendApplyAll(), reader); }
								reader.AppendExtensionData(obj);
								break;
							}
							case 1:
							{
								if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_CS_FriendRecommendApplyAll(), reader); }
								// Starts from the existing targets list if there is one, otherwise
								// from a fresh empty list.
								var tmp181 = obj.targets;
								if (tmp181 == null)
								{
									tmp181 = new global::System.Collections.Generic.List<ulong>();
								}
								if (reader.WireType == global::ProtoBuf.WireType.String)
								{
									var subItem11 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
									while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
									{
										tmp181.Add(reader.ReadUInt64());
									}
									global::ProtoBuf.ProtoReader.EndSubItem(subItem11, reader);
								}
								else
								{
									var oldKey12 = reader.FieldNumber;
									do tmp181.Add(reader.ReadUInt64());
									while (reader.TryReadFieldHeader(oldKey12));
								}
		
								break;
							}
						}

					}
					if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_CS_FriendRecommendApplyAll(), reader); }
					return obj;
				}

  		/// <summary>
  		/// Writes MSG_CS_FriendSearch: the name string as length-delimited field 1.
  		/// </summary>
  		private static void Write(global::proto.MSG_CS_FriendSearch obj, global::ProtoBuf.ProtoWriter writer)
		{
			var tmp = obj.GetType();
			if (tmp != typeof(global::proto.MSG_CS_FriendSearch))
			{
				 global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_FriendSearch), tmp);
			}
			// Both conditions are needed: a name flagged as specified but null is skipped, and so
			// is a non-null name whose flag is unset.
			if (obj.user_nameSpecified && obj.user_name != null)
			{
				var tmp209 = obj.user_name;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(tmp209, writer);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
				/// <summary>
				/// Reads MSG_CS_FriendSearch; field 1 is read as a string.
				/// </summary>
				private static global::proto.MSG_CS_FriendSearch Read(global::proto.MSG_CS_FriendSearch obj, global::ProtoBuf.ProtoReader reader)
				{
					int fieldNumber;
					while ((fieldNumber = reader.ReadFieldHeader()) > 0)
					{
						switch (fieldNumber)
						{
							default:
							{
								if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_CS_FriendSearch(), reader); }
								reader.AppendExtensionData(obj);
								break;
							}
							case 1:
							{
								if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_CS_FriendSearch(), reader); }
								var tmp211 = reader.ReadString();
								// A null result leaves the current user_name untouched, but the
								// Specified flag is still set on the next line.
								if (tmp211 != null) obj.user_name = tmp211;
								obj.user_nameSpecified = true;
								break;
							}
						}

					}
					if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_CS_FriendSearch(), reader); }
					return obj;
				}

  		/// <summary>
  		/// Writes MSG_CS_FullSyncAck: issue_seq as field 1, then battlefield_id as field 2, each
  		/// only if flagged as specified.
  		/// </summary>
  		private static void Write(global::proto.MSG_CS_FullSyncAck obj, global::ProtoBuf.ProtoWriter writer)
		{
			var tmp = obj.GetType();
			if (tmp != typeof(global::proto.MSG_CS_FullSyncAck))
			{
				 global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_FullSyncAck), tmp);
			}
			if (obj.issue_seqSpecified)
			{
				var tmp236 = obj.issue_seq;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(tmp236, writer);
			}
			if (obj.battlefield_idSpecified)
			{
				var tmp237 = obj.battlefield_id;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(tmp237, writer);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
				/// <summary>
				/// Reads MSG_CS_FullSyncAck; the switch accepts the two fields in any order, and a
				/// repeated field keeps its last value.
				/// </summary>
				private static global::proto.MSG_CS_FullSyncAck Read(global::proto.MSG_CS_FullSyncAck obj, global::ProtoBuf.ProtoReader reader)
				{
					int fieldNumber;
					while ((fieldNumber = reader.ReadFieldHeader()) > 0)
					{
						switch (fieldNumber)
						{
							default:
							{
								if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_CS_FullSyncAck(), reader); }
								reader.AppendExtensionData(obj);
								break;
							}
							case 1:
							{
								if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_CS_FullSyncAck(), reader); }
								var tmp242 = reader.ReadInt32();
								obj.issue_seq = tmp242;
								obj.issue_seqSpecified = true;
								break;
							}
							case 2:
							{
								if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_CS_FullSyncAck(), reader); }
								var tmp243 = reader.ReadInt32();
								obj.battlefield_id = tmp243;
								obj.battlefield_idSpecified = true;
								break;
							}
						}

					}
					if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_CS_FullSyncAck(), reader); }
					return obj;
				}

  		/// <summary>
  		/// MSG_CS_GetFinalAward defines no fields of its own, so after the type check only
  		/// extension data is written; with none stored, the output is empty.
  		/// </summary>
  		private static void Write(global::proto.MSG_CS_GetFinalAward obj, global::ProtoBuf.ProtoWriter writer)
		{
			var tmp = obj.GetType();
			if (tmp != typeof(global::proto.MSG_CS_GetFinalAward))
			{
				 global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_GetFinalAward), tmp);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
				/// <summary>
				/// Every incoming field hits the default branch, so all of them end up as extension
				/// data on the returned instance.
				/// </summary>
				private static global::proto.MSG_CS_GetFinalAward Read(global::proto.MSG_CS_GetFinalAward obj, global::ProtoBuf.ProtoReader reader)
				{
					int fieldNumber;
					while ((fieldNumber = reader.ReadFieldHeader()) > 0)
					{
						switch (fieldNumber)
						{
							default:
							{
								if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_CS_GetFinalAward(), reader); }
								reader.AppendExtensionData(obj);
								break;
							}
						}

					}
					if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_CS_GetFinalAward(), reader); }
					return obj;
				}

  		/// <summary>
  		/// Writes MSG_CS_GetVipRedPacket: vip_level as field 1 and red_packet_type as field 2, both
  		/// as int32 varints.
  		/// </summary>
  		private static void Write(global::proto.MSG_CS_GetVipRedPacket obj, global::ProtoBuf.ProtoWriter writer)
		{
			var tmp = obj.GetType();
			if (tmp != typeof(global::proto.MSG_CS_GetVipRedPacket))
			{
				 global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_GetVipRedPacket), tmp);
			}
			if (obj.vip_levelSpecified)
			{
				var tmp248 = obj.vip_level;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(tmp248, writer);
			}
			if (obj.red_packet_typeSpecified)
			{
				var tmp249 = obj.red_packet_type;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(tmp249, writer);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
				/// <summary>
				/// Reads MSG_CS_GetVipRedPacket; each known field sets both its value and its
				/// Specified flag.
				/// </summary>
				private static global::proto.MSG_CS_GetVipRedPacket Read(global::proto.MSG_CS_GetVipRedPacket obj, global::ProtoBuf.ProtoReader reader)
				{
					int fieldNumber;
					while ((fieldNumber = reader.ReadFieldHeader()) > 0)
					{
						switch (fieldNumber)
						{
							default:
							{
								if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_CS_GetVipRedPacket(), reader); }
								reader.AppendExtensionData(obj);
								break;
							}
							case 1:
							{
								if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_CS_GetVipRedPacket(), reader); }
								var tmp251 = reader.ReadInt32();
								obj.vip_level = tmp251;
								obj.vip_levelSpecified = true;
								break;
							}
							case 2:
							{
								if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_CS_GetVipRedPacket(), reader); }
								var tmp252 = reader.ReadInt32();
								obj.red_packet_type = tmp252;
								obj.red_packet_typeSpecified = true;
								break;
							}
						}

					}
					if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_CS_GetVipRedPacket(), reader); }
					return obj;
				}

  		/// <summary>
  		/// Writes MSG_CS_GoblinStoreBuy with three optional int fields: id as 1, sub_id as 2 and
  		/// grid_id as 3.
  		/// </summary>
  		private static void Write(global::proto.MSG_CS_GoblinStoreBuy obj, global::ProtoBuf.ProtoWriter writer)
		{
			var tmp = obj.GetType();
			if (tmp != typeof(global::proto.MSG_CS_GoblinStoreBuy))
			{
				 global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_GoblinStoreBuy), tmp);
			}
			if (obj.idSpecified)
			{
				var tmp253 = obj.id;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(tmp253, writer);
			}
			if (obj.sub_idSpecified)
			{
				var tmp254 = obj.sub_id;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(tmp254, writer);
			}
			if (obj.grid_idSpecified)
			{
				var tmp255 = obj.grid_id;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(tmp255, writer);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
				/// <summary>
				/// Reads MSG_CS_GoblinStoreBuy; a field that is missing from the input keeps its
				/// existing value, and its Specified flag stays as it was.
				/// </summary>
				private static global::proto.MSG_CS_GoblinStoreBuy Read(global::proto.MSG_CS_GoblinStoreBuy obj, global::ProtoBuf.ProtoReader reader)
				{
					int fieldNumber;
					while ((fieldNumber = reader.ReadFieldHeader()) > 0)
					{
						switch (fieldNumber)
						{
							default:
							{
								if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_CS_GoblinStoreBuy(), reader); }
								reader.AppendExtensionData(obj);
								break;
							}
							case 1:
							{
								if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_CS_GoblinStoreBuy(), reader); }
								var tmp257 = reader.ReadInt32();
								obj.id = tmp257;
								obj.idSpecified = true;
								break;
							}
							case 2:
							{
								if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_CS_GoblinStoreBuy(), reader); }
								var tmp258 = reader.ReadInt32();
								obj.sub_id = tmp258;
								obj.sub_idSpecified = true;
								break;
							}
							case 3:
							{
								if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_CS_GoblinStoreBuy(), reader); }
								var tmp259 = reader.ReadInt32();
								obj.grid_id = tmp259;
								obj.grid_idSpecified = true;
								break;
							}
						}

					}
					if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.MSG_CS_GoblinStoreBuy(), reader); }
					return obj;
				}

  		/// <summary>
  		/// MSG_CS_GoblinStoreRefresh defines no fields of its own either, so like GetFinalAward it
  		/// writes only the extension data left from an earlier Read.
  		/// </summary>
  		private static void Write(global::proto.MSG_CS_GoblinStoreRefresh obj, global::ProtoBuf.ProtoWriter writer)
		{
			var tmp = obj.GetType();
			if (tmp != typeof(global::proto.MSG_CS_GoblinStoreRefresh))
			{
				 global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_GoblinStoreRefresh), tmp);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
}
}
