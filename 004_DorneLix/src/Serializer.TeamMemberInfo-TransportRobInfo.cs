/*
 * Converts team-member, team-state, transform, transport-carry and transport-rob messages to and
 * from protobuf wire format, as static Write and Read overloads on a TypeModel. Each message Write
 * first checks the exact runtime type. It then emits only the fields whose Specified flag is set
 * or whose reference is non-null, writes nested messages through other overloads inside
 * length-prefixed sub-items, and ends by re-emitting stored extension data. Each Read loops over
 * field headers until the reader returns zero, creating the target object on the first field so
 * that a caller-supplied instance is merged into rather than replaced. Unknown field numbers are
 * kept as extension data, and enum numbers are mapped through explicit switch tables in which any
 * unlisted value throws.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace DorneLix{
	public sealed partial class Serializer : TypeModel{
		/// <summary>
		/// Writes fields 1 to 7 in ascending number order, each only when its Specified flag is
		/// true, so an unset field is absent from the stream rather than written as zero or false.
		/// </summary>
		private static void Write(global::proto.TeamMemberInfo value, ProtoWriter writer){
			// Exact-type check: an instance of a subclass is rejected instead of being written
			// with only the fields declared here.
			if(((object)value).GetType() != (typeof(global::proto.TeamMemberInfo))){
				TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.TeamMemberInfo), ((object)value).GetType());
			}
			if(value.guidSpecified){
				global::System.UInt64 guid = (value.guid);
				// The tag for field 1 with varint wire type is (1 << 3) | 0 = 8; the 64-bit guid
				// then follows as a variable-length integer, so small values take fewer bytes.
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteUInt64((global::System.UInt64)guid, writer);
			}
			if(value.readySpecified){
				global::System.Boolean ready = (value.ready);
				// Booleans travel as varints, so ready = true becomes tag 16 ((2 << 3) | 0)
				// followed by the single value 1.
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteBoolean((global::System.Boolean)ready, writer);
			}
			if(value.offlineSpecified){
				global::System.Boolean offline = (value.offline);
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteBoolean((global::System.Boolean)offline, writer);
			}
			if(value.confirmSpecified){
				global::proto.TeamConfirmState confirm = (value.confirm);
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				// Enum members are mapped to wire numbers explicitly. For example, CONFIRMED
				// becomes tag 32 ((4 << 3) | 0) followed by 1. A value outside the three named
				// members reaches default and throws instead of writing a raw number.
				switch(confirm){
				default:
					ProtoWriter.ThrowEnumException(writer, (object)(confirm));
					break;
				case global::proto.TeamConfirmState.NORESPONSE:
					ProtoWriter.WriteInt32(0, writer);
					break;
				case global::proto.TeamConfirmState.CONFIRMED:
					ProtoWriter.WriteInt32(1, writer);
					break;
				case global::proto.TeamConfirmState.REFUSED:
					ProtoWriter.WriteInt32(2, writer);
					break;
				}
			}
			if(value.nameSpecified){
				global::System.String name = (value.name);
				// Both conditions must hold, so a name that is flagged Specified but is null is
				// skipped entirely and the reader sees no field 5. When written, it uses
				// length-delimited wire type, tag (5 << 3) | 2 = 42.
				if(name != (default(global::System.String))){
					ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
					ProtoWriter.WriteString((global::System.String)name, writer);
				}
			}
			if(value.levelSpecified){
				global::System.Int32 level = (value.level);
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
				ProtoWriter.WriteInt32((global::System.Int32)level, writer);
			}
			if(value.showheroidSpecified){
				global::System.Int32 showHeroId = (value.showheroid);
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
				ProtoWriter.WriteInt32((global::System.Int32)showHeroId, writer);
			}
			// Unknown fields kept from an earlier Read are appended after all known fields, so a
			// round trip keeps data this model does not recognise.
			ProtoWriter.AppendExtensionData((IExtensible)(value), (ProtoWriter)(writer));
		}
		/// <summary>
		/// Merges fields from the stream into value, which may be null. The loop ends when
		/// ReadFieldHeader returns zero, at the end of the current message or sub-item, and fields
		/// may arrive in any order.
		/// </summary>
		private static global::proto.TeamMemberInfo Read(global::proto.TeamMemberInfo value, ProtoReader reader){
			// Holds the decoded enum between the inner switch and its assignment in case 4; it is
			// read nowhere else.
			global::proto.TeamConfirmState confirm = default(global::proto.TeamConfirmState);
			int field;
			while((field = reader.ReadFieldHeader()) > 0){
				global::System.UInt64 guid;
				switch(field){
				default:
					// Any field number not handled below is stored as extension data, which needs
					// an object to hold it, so one is created here if none exists yet.
					if(value == null){
						global::proto.TeamMemberInfo createdForExtension = new global::proto.TeamMemberInfo();
						// The new instance is registered with the reader before any of its fields
						// are filled in; every lazy creation below repeats this step.
						ProtoReader.NoteObject(createdForExtension, reader);
						value = createdForExtension;
					}
					reader.AppendExtensionData((IExtensible)(value));
					break;
				case 1:
					if(value == null){
						global::proto.TeamMemberInfo createdForGuid = new global::proto.TeamMemberInfo();
						ProtoReader.NoteObject(createdForGuid, reader);
						value = createdForGuid;
					}
					guid = reader.ReadUInt64();
					value.guid = guid;
					// Setting the Specified flag marks the field as present, so a later Write
					// emits it again even when the decoded value is 0.
					value.guidSpecified = true;
					break;
				case 2:
					if(value == null){
						global::proto.TeamMemberInfo createdForReady = new global::proto.TeamMemberInfo();
						ProtoReader.NoteObject(createdForReady, reader);
						value = createdForReady;
					}
					global::System.Boolean flag = reader.ReadBoolean();
					value.ready = flag;
					value.readySpecified = true;
					break;
				case 3:
					if(value == null){
						global::proto.TeamMemberInfo createdForOffline = new global::proto.TeamMemberInfo();
						ProtoReader.NoteObject(createdForOffline, reader);
						value = createdForOffline;
					}
					flag = reader.ReadBoolean();
					value.offline = flag;
					value.offlineSpecified = true;
					break;
				case 4:
					if(value == null){
						global::proto.TeamMemberInfo createdForConfirm = new global::proto.TeamMemberInfo();
						ProtoReader.NoteObject(createdForConfirm, reader);
						value = createdForConfirm;
					}
					int number = reader.ReadInt32();
					// Only 0, 1 and 2 are accepted. For example, a stored 5 throws through
					// ThrowEnumException instead of producing an undefined enum value.
					switch(number){
					default:
						reader.ThrowEnumException(typeof(global::proto.TeamConfirmState), (int)(number));
						break;
					case 0:
						confirm = (global::proto.TeamConfirmState.NORESPONSE);
						break;
					case 1:
						confirm = (global::proto.TeamConfirmState.CONFIRMED);
						break;
					case 2:
						confirm = (global::proto.TeamConfirmState.REFUSED);
						break;
					}
					value.confirm = confirm;
					value.confirmSpecified = true;
					break;
				case 5:
					if(value == null){
						global::proto.TeamMemberInfo createdForName = new global::proto.TeamMemberInfo();
						ProtoReader.NoteObject(createdForName, reader);
						value = createdForName;
					}
					global::System.String name = reader.ReadString();
					// A null string leaves any existing name untouched, yet nameSpecified is still
					// set to true below.
					if(name != (default(global::System.String))){
						value.name = name;
					}
					value.nameSpecified = true;
					break;
				case 6:
					if(value == null){
						global::proto.TeamMemberInfo createdForLevel = new global::proto.TeamMemberInfo();
						ProtoReader.NoteObject(createdForLevel, reader);
						value = createdForLevel;
					}
					number = reader.ReadInt32();
					value.level = number;
					value.levelSpecified = true;
					break;
				case 7:
					if(value == null){
						global::proto.TeamMemberInfo createdForShowHero = new global::proto.TeamMemberInfo();
						ProtoReader.NoteObject(createdForShowHero, reader);
						value = createdForShowHero;
					}
					number = reader.ReadInt32();
					value.showheroid = number;
					value.showheroidSpecified = true;
					break;
				}
			}
			// A message with no fields and a null value still yields a new default object, so this
			// method never returns null.
			if(value == null){
				global::proto.TeamMemberInfo created = new global::proto.TeamMemberInfo();
				ProtoReader.NoteObject(created, reader);
				value = created;
			}
			return (global::proto.TeamMemberInfo)(value);
		}
		/// <summary>
		/// Writes the enum as field 1 followed by its wire number. No type check is needed here,
		/// and any value not among the five members throws. Example: QUEUING gives tag 8 then 1,
		/// and INTEAM_EXTRA gives tag 8 then 4.
		/// </summary>
		private static void Write(global::proto.TeamState value, ProtoWriter writer){
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			switch(value){
			default:
				ProtoWriter.ThrowEnumException(writer, (object)(value));
				break;
			case global::proto.TeamState.INTEAM:
				ProtoWriter.WriteInt32(0, writer);
				break;
			case global::proto.TeamState.QUEUING:
				ProtoWriter.WriteInt32(1, writer);
				break;
			case global::proto.TeamState.WAIT_CONFIRM:
				ProtoWriter.WriteInt32(2, writer);
				break;
			case global::proto.TeamState.NOTEAM:
				ProtoWriter.WriteInt32(3, writer);
				break;
			case global::proto.TeamState.INTEAM_EXTRA:
				ProtoWriter.WriteInt32(4, writer);
				break;
			}
		}
		/// <summary>
		/// Reads only the number, so the field header must already have been consumed by the
		/// caller. The value argument is ignored and the result comes purely from the stream: 4
		/// maps to INTEAM_EXTRA, and anything outside 0 to 4 throws.
		/// </summary>
		private static global::proto.TeamState Read(global::proto.TeamState value, ProtoReader reader){
			global::proto.TeamState state = default(global::proto.TeamState);
			global::System.Int32 number = reader.ReadInt32();
			switch(number){
			default:
				reader.ThrowEnumException(typeof(global::proto.TeamState), (int)(number));
				break;
			case 0:
				state = (global::proto.TeamState.INTEAM);
				break;
			case 1:
				state = (global::proto.TeamState.QUEUING);
				break;
			case 2:
				state = (global::proto.TeamState.WAIT_CONFIRM);
				break;
			case 3:
				state = (global::proto.TeamState.NOTEAM);
				break;
			case 4:
				state = (global::proto.TeamState.INTEAM_EXTRA);
				break;
			}
			return state;
		}
		private static void Write(global::proto.TR value, ProtoWriter writer){
			if(((object)value).GetType() != (typeof(global::proto.TR))){
				TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.TR), ((object)value).GetType());
			}
			// position is a nested message, so its presence is shown by a non-null reference
			// rather than a Specified flag.
			global::proto.V3 position = (value.position);
			if(position != null){
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				// StartSubItem and EndSubItem bracket the V3 overload of Write so the nested bytes
				// get a length prefix under tag (1 << 3) | 2 = 10. The token must go back to
				// EndSubItem on the same writer.
				global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(position, writer);
				Write(position, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			if(value.rotationSpecified){
				global::System.Single rotation = (value.rotation);
				// A float uses Fixed32: tag (2 << 3) | 5 = 21 followed by exactly four bytes,
				// whatever the value.
				ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle((global::System.Single)rotation, writer);
			}
			ProtoWriter.AppendExtensionData((IExtensible)(value), (ProtoWriter)(writer));
		}
		/// <summary>
		/// Same lazy-creation and merge pattern as the TeamMemberInfo reader, with one nested
		/// message and one float.
		/// </summary>
		private static global::proto.TR Read(global::proto.TR value, ProtoReader reader){
			int field;
			while((field = reader.ReadFieldHeader()) > 0){
				switch(field){
				default:
					if(value == null){
						global::proto.TR createdForExtension = new global::proto.TR();
						ProtoReader.NoteObject(createdForExtension, reader);
						value = createdForExtension;
					}
					reader.AppendExtensionData((IExtensible)(value));
					break;
				case 1:
					if(value == null){
						global::proto.TR createdForPosition = new global::proto.TR();
						ProtoReader.NoteObject(createdForPosition, reader);
						value = createdForPosition;
					}
					// The existing position is passed to the V3 Read so a repeated field 1 merges
					// into the same object instead of starting fresh. The sub-item token limits
					// that read to the nested message's length.
					global::proto.V3 position = (value.position);
					global::ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
					global::proto.V3 readPosition = Read(position, reader);
					ProtoReader.EndSubItem(token, reader);
					// Only a non-null result is assigned, so a null result leaves the current
					// position in place.
					if(readPosition != null){
						value.position = readPosition;
					}
					break;
				case 2:
					if(value == null){
						global::proto.TR createdForRotation = new global::proto.TR();
						ProtoReader.NoteObject(createdForRotation, reader);
						value = createdForRotation;
					}
					global::System.Single rotation = reader.ReadSingle();
					value.rotation = rotation;
					value.rotationSpecified = true;
					break;
				}
			}
			if(value == null){
				global::proto.TR created = new global::proto.TR();
				ProtoReader.NoteObject(created, reader);
				value = created;
			}
			return (global::proto.TR)(value);
		}
		/// <summary>
		/// Writes fields 1 to 10 in number order. Scalars depend on their Specified flags, while
		/// the two int lists and the lineup message depend only on being non-null.
		/// </summary>
		private static void Write(global::proto.TransportCarryInfo value, ProtoWriter writer){
			if(((object)value).GetType() != (typeof(global::proto.TransportCarryInfo))){
				TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.TransportCarryInfo), ((object)value).GetType());
			}
			if(value.idSpecified){
				global::System.Int32 id = (value.id);
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32((global::System.Int32)id, writer);
			}
			if(value.goods_idSpecified){
				global::System.Int32 goodsId = (value.goods_id);
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32((global::System.Int32)goodsId, writer);
			}
			if(value.random_award_idSpecified){
				global::System.Int32 randomAwardId = (value.random_award_id);
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt32((global::System.Int32)randomAwardId, writer);
			}
			if(value.money_robbed_numSpecified){
				global::System.Int32 moneyRobbed = (value.money_robbed_num);
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32((global::System.Int32)moneyRobbed, writer);
			}
			// Repeated ints are written unpacked, with one header per element. For example, a list
			// holding 3 and 7 becomes 40, 3, 40, 7, since field 5 as a varint has tag (5 << 3) | 0
			// = 40. An empty list writes nothing at all.
			global::System.Collections.Generic.List<global::System.Int32> goodsItems = (value.goods_item_robbed_num);
			if(goodsItems != null){
				foreach(var item in (global::System.Collections.Generic.IEnumerable<global::System.Int32>)goodsItems){
					ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
					ProtoWriter.WriteInt32((global::System.Int32)item, writer);
				}
			}
			global::System.Collections.Generic.List<global::System.Int32> randomItems = (value.random_item_robbed_num);
			if(randomItems != null){
				// Same unpacked layout for field 6, whose element tag is (6 << 3) | 0 = 48.
				foreach(var item in (global::System.Collections.Generic.IEnumerable<global::System.Int32>)randomItems){
					ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
					ProtoWriter.WriteInt32((global::System.Int32)item, writer);
				}
			}
			if(value.expire_timeSpecified){
				global::System.Int32 expireTime = (value.expire_time);
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
				ProtoWriter.WriteInt32((global::System.Int32)expireTime, writer);
			}
			// The lineup is delegated to the PVPLineUpMetaInfo overload inside a length-prefixed
			// sub-item under tag (8 << 3) | 2 = 66.
			global::proto.PVPLineUpMetaInfo lineup = (value.lineup);
			if(lineup != null){
				ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
				global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(lineup, writer);
				Write(lineup, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			if(value.hp_addSpecified){
				global::System.Int32 hpAdd = (value.hp_add);
				ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
				ProtoWriter.WriteInt32((global::System.Int32)hpAdd, writer);
			}
			// Field 10 is a boolean varint with tag (10 << 3) | 0 = 80, which no longer fits the
			// three low tag bits alone but still takes a single byte.
			if(value.has_robbedSpecified){
				global::System.Boolean hasRobbed = (value.has_robbed);
				ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
				ProtoWriter.WriteBoolean((global::System.Boolean)hasRobbed, writer);
			}
			ProtoWriter.AppendExtensionData((IExtensible)(value), (ProtoWriter)(writer));
		}
		/// <summary>
		/// Reads fields 1 to 10 in any order. It accepts each repeated int field in either packed
		/// or unpacked form, and merges the nested lineup into any existing one.
		/// </summary>
		private static global::proto.TransportCarryInfo Read(global::proto.TransportCarryInfo value, ProtoReader reader){
			int field;
			while((field = reader.ReadFieldHeader()) > 0){
				// Scratch integer shared by the scalar cases; cases 5 and 6 also reuse it to hold
				// the current field number.
				global::System.Int32 number;
				switch(field){
				default:
					if(value == null){
						global::proto.TransportCarryInfo createdForExtension = new global::proto.TransportCarryInfo();
						ProtoReader.NoteObject(createdForExtension, reader);
						value = createdForExtension;
					}
					reader.AppendExtensionData((IExtensible)(value));
					break;
				case 1:
					if(value == null){
						global::proto.TransportCarryInfo createdForId = new global::proto.TransportCarryInfo();
						ProtoReader.NoteObject(createdForId, reader);
						value = createdForId;
					}
					number = reader.ReadInt32();
					value.id = number;
					value.idSpecified = true;
					break;
				case 2:
					if(value == null){
						global::proto.TransportCarryInfo createdForGoodsId = new global::proto.TransportCarryInfo();
						ProtoReader.NoteObject(createdForGoodsId, reader);
						value = createdForGoodsId;
					}
					number = reader.ReadInt32();
					value.goods_id = number;
					value.goods_idSpecified = true;
					break;
				case 3:
					if(value == null){
						global::proto.TransportCarryInfo createdForRandomAward = new global::proto.TransportCarryInfo();
						ProtoReader.NoteObject(createdForRandomAward, reader);
						value = createdForRandomAward;
					}
					number = reader.ReadInt32();
					value.random_award_id = number;
					value.random_award_idSpecified = true;
					break;
				case 4:
					if(value == null){
						global::proto.TransportCarryInfo createdForMoney = new global::proto.TransportCarryInfo();
						ProtoReader.NoteObject(createdForMoney, reader);
						value = createdForMoney;
					}
					number = reader.ReadInt32();
					value.money_robbed_num = number;
					value.money_robbed_numSpecified = true;
					break;
				case 5:
					if(value == null){
						global::proto.TransportCarryInfo createdForGoodsItems = new global::proto.TransportCarryInfo();
						ProtoReader.NoteObject(createdForGoodsItems, reader);
						value = createdForGoodsItems;
					}
					global::System.Collections.Generic.List<global::System.Int32> list = (value.goods_item_robbed_num);
					if(list == null){
						list = (new global::System.Collections.Generic.List<global::System.Int32>());
					}
					// Both encodings of a repeated int are accepted. Length-delimited wire type
					// means packed: values 3 and 7 arrive as tag 42, length 2, then bytes 3 and 7,
					// and are read until HasSubValue reports the end of the sub-item.
					if(reader.WireType == WireType.String){
						global::ProtoBuf.SubItemToken goodsToken = ProtoReader.StartSubItem(reader);
						while(ProtoReader.HasSubValue(WireType.Variant, reader)){
							list.Add(reader.ReadInt32());
						}
						ProtoReader.EndSubItem(goodsToken, reader);
					}else{
						// Unpacked form: the current element is read first. TryReadFieldHeader
						// then consumes the next header only if it carries the same field number,
						// so consecutive entries are gathered in one pass and any other header is
						// left for the outer loop.
						number = reader.FieldNumber;
						do{
							list.Add(reader.ReadInt32());
						}while(reader.TryReadFieldHeader(number));
					}
					break;
				case 6:
					if(value == null){
						global::proto.TransportCarryInfo createdForRandomItems = new global::proto.TransportCarryInfo();
						ProtoReader.NoteObject(createdForRandomItems, reader);
						value = createdForRandomItems;
					}
					list = (value.random_item_robbed_num);
					if(list == null){
						list = (new global::System.Collections.Generic.List<global::System.Int32>());
					}
					// Same two-encoding handling as field 5, applied to the random_item_robbed_num
					// list; a packed run arrives under tag (6 << 3) | 2 = 50.
					if(reader.WireType == WireType.String){
						global::ProtoBuf.SubItemToken randomToken = ProtoReader.StartSubItem(reader);
						while(ProtoReader.HasSubValue(WireType.Variant, reader)){
							list.Add(reader.ReadInt32());
						}
						ProtoReader.EndSubItem(randomToken, reader);
					}else{
						number = reader.FieldNumber;
						do{
							list.Add(reader.ReadInt32());
						}while(reader.TryReadFieldHeader(number));
					}
					break;
				case 7:
					if(value == null){
						global::proto.TransportCarryInfo createdForExpire = new global::proto.TransportCarryInfo();
						ProtoReader.NoteObject(createdForExpire, reader);
						value = createdForExpire;
					}
					number = reader.ReadInt32();
					value.expire_time = number;
					value.expire_timeSpecified = true;
					break;
				case 8:
					if(value == null){
						global::proto.TransportCarryInfo createdForLineup = new global::proto.TransportCarryInfo();
						ProtoReader.NoteObject(createdForLineup, reader);
						value = createdForLineup;
					}
					// As with position in TR, the existing lineup is passed in so repeated
					// occurrences merge, and only a non-null result replaces the field.
					global::proto.PVPLineUpMetaInfo lineup = (value.lineup);
					global::ProtoBuf.SubItemToken lineupToken = ProtoReader.StartSubItem(reader);
					global::proto.PVPLineUpMetaInfo readLineup = Read(lineup, reader);
					ProtoReader.EndSubItem(lineupToken, reader);
					if(readLineup != null){
						value.lineup = readLineup;
					}
					break;
				case 9:
					if(value == null){
						global::proto.TransportCarryInfo createdForHp = new global::proto.TransportCarryInfo();
						ProtoReader.NoteObject(createdForHp, reader);
						value = createdForHp;
					}
					number = reader.ReadInt32();
					value.hp_add = number;
					value.hp_addSpecified = true;
					break;
				case 10:
					if(value == null){
						global::proto.TransportCarryInfo createdForRobbed = new global::proto.TransportCarryInfo();
						ProtoReader.NoteObject(createdForRobbed, reader);
						value = createdForRobbed;
					}
					// has_robbed is set together with its flag, so false read from the stream is
					// still written back out later.
					global::System.Boolean hasRobbed = reader.ReadBoolean();
					value.has_robbed = hasRobbed;
					value.has_robbedSpecified = true;
					break;
				}
			}
			// A message with no fields still produces an empty, registered instance rather than
			// null.
			if(value == null){
				global::proto.TransportCarryInfo created = new global::proto.TransportCarryInfo();
				ProtoReader.NoteObject(created, reader);
				value = created;
			}
			return (global::proto.TransportCarryInfo)(value);
		}
		/// <summary>
		/// Writes fields 1 to 13 in number order with the same presence rules as the other writers:
		/// a Specified flag for scalars, non-null for strings, lists and nested messages.
		/// </summary>
		private static void Write(global::proto.TransportRobInfo value, ProtoWriter writer){
			if(((object)value).GetType() != (typeof(global::proto.TransportRobInfo))){
				TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.TransportRobInfo), ((object)value).GetType());
			}
			if(value.guidSpecified){
				global::System.UInt64 guid = (value.guid);
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteUInt64((global::System.UInt64)guid, writer);
			}
			if(value.nameSpecified){
				global::System.String name = (value.name);
				// As in TeamMemberInfo, a name that is flagged Specified but is null is skipped,
				// and a written name uses tag (2 << 3) | 2 = 18.
				if(name != (default(global::System.String))){
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					ProtoWriter.WriteString((global::System.String)name, writer);
				}
			}
			// show_hero is written through the BasicUserShowHeroInfo overload as a length-prefixed
			// sub-item under tag (3 << 3) | 2 = 26.
			global::proto.BasicUserShowHeroInfo showHero = (value.show_hero);
			if(showHero != null){
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(showHero, writer);
				Write(showHero, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			// lineup uses the same PVPLineUpMetaInfo overload as TransportCarryInfo, but here as
			// field 4 with tag 34.
			global::proto.PVPLineUpMetaInfo lineup = (value.lineup);
			if(lineup != null){
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(lineup, writer);
				Write(lineup, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			if(value.is_enemySpecified){
				global::System.Boolean isEnemy = (value.is_enemy);
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				ProtoWriter.WriteBoolean((global::System.Boolean)isEnemy, writer);
			}
			if(value.goods_levelSpecified){
				global::System.Int32 goodsLevel = (value.goods_level);
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
				ProtoWriter.WriteInt32((global::System.Int32)goodsLevel, writer);
			}
			if(value.goods_idSpecified){
				global::System.Int32 goodsId = (value.goods_id);
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
				ProtoWriter.WriteInt32((global::System.Int32)goodsId, writer);
			}
			if(value.random_award_idSpecified){
				global::System.Int32 randomAwardId = (value.random_award_id);
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
				ProtoWriter.WriteInt32((global::System.Int32)randomAwardId, writer);
			}
			if(value.money_robbed_numSpecified){
				global::System.Int32 moneyRobbed = (value.money_robbed_num);
				ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
				ProtoWriter.WriteInt32((global::System.Int32)moneyRobbed, writer);
			}
			// Unpacked repeated ints again: each element of the goods list gets its own header,
			// tag (10 << 3) | 0 = 80. Field 11 below uses 88.
			global::System.Collections.Generic.List<global::System.Int32> goodsItems = (value.goods_item_robbed_num);
			if(goodsItems != null){
				foreach(var item in (global::System.Collections.Generic.IEnumerable<global::System.Int32>)goodsItems){
					ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
					ProtoWriter.WriteInt32((global::System.Int32)item, writer);
				}
			}
			global::System.Collections.Generic.List<global::System.Int32> randomItems = (value.random_item_robbed_num);
			if(randomItems != null){
				foreach(var item in (global::System.Collections.Generic.IEnumerable<global::System.Int32>)randomItems){
					ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
					ProtoWriter.WriteInt32((global::System.Int32)item, writer);
				}
			}
			if(value.carry_idSpecified){
				global::System.Int32 carryId = (value.carry_id);
				ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
				ProtoWriter.WriteInt32((global::System.Int32)carryId, writer);
			}
			if(value.main_hero_indexSpecified){
				global::System.Int32 mainHeroIndex = (value.main_hero_index);
				ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
				ProtoWriter.WriteInt32((global::System.Int32)mainHeroIndex, writer);
			}
			// Extension data goes last, after field 13, so unrecognised fields keep their values
			// across a round trip.
			ProtoWriter.AppendExtensionData((IExtensible)(value), (ProtoWriter)(writer));
		}
	}
}
