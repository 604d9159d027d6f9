/*
 * Serializes and deserializes protobuf messages for the hero wake, input data, invalid, island
 * store buy and refresh, item info and kick types, with one Write and one Read overload per type
 * on the shared Serializer model. Each Write checks the exact runtime type, emits only the fields
 * whose Specified flag is set or whose list is non-null, and then re-emits any unknown fields kept
 * from an earlier read. Each Read loops over field headers, creates the target object on first
 * need and registers it with NoteObject, and stores unrecognised fields as extension data so they
 * survive a round trip. Nested messages are written and read between StartSubItem and EndSubItem
 * pairs, and the element itself is handled by the matching overload for its type.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace DorneLix {
	public sealed partial class Serializer : TypeModel {

		/// <summary>
		/// Writes field 1 only when indexSpecified is true, so a zero index is still sent when
		/// flagged but nothing is sent when not flagged.
		/// </summary>
		private static void Write(global::proto.MSG_SC_HeroWake value, ProtoWriter writer)
		{
			// Only the exact type is accepted; a subclass instance throws here instead of being
			// written with this type's field layout.
			if(object.ReferenceEquals(value.GetType(), typeof(global::proto.MSG_SC_HeroWake)) == false) TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_HeroWake), value.GetType());
			if (value.indexSpecified)
			{
				uint index = value.index;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(index, writer);
			}
			// Re-emits fields that Read stored as extension data, so data from unknown fields is
			// passed through unchanged.
			ProtoWriter.AppendExtensionData((IExtensible)value, writer);
		}
		/// <summary>
		/// Accepts either an existing instance to merge into or null, and always returns a non-null
		/// object even when the input holds no fields.
		/// </summary>
		private static global::proto.MSG_SC_HeroWake Read(global::proto.MSG_SC_HeroWake value, ProtoReader reader) {
			int field;
			// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
			// the loop.
			while((field = reader.ReadFieldHeader()) > 0) {
				switch(field) {
				case 1:
					// The object is created lazily and registered with NoteObject before any field
					// is stored, so reference tracking sees it as soon as it exists.
					if(value == null) {
						global::proto.MSG_SC_HeroWake created = new global::proto.MSG_SC_HeroWake();
						ProtoReader.NoteObject(created, reader);
						value = created;
					}
					uint index;
					index = reader.ReadUInt32();
					value.index = index;
					// The flag is set whenever field 1 appears on the wire, including a value of
					// 0, so a later Write sends the field back.
					value.indexSpecified = true;
					break;
				// Field numbers this type does not know are copied into the object's extension
				// data rather than dropped.
				default:
					if(value == null) {
						global::proto.MSG_SC_HeroWake created = new global::proto.MSG_SC_HeroWake();
						ProtoReader.NoteObject(created, reader);
						value = created;
					}
					reader.AppendExtensionData((IExtensible)value);
				break;
				}
			}
			// An empty message never enters the switch, so the object is created here and Read
			// still returns an instance.
			if(value == null) {
				global::proto.MSG_SC_HeroWake created = new global::proto.MSG_SC_HeroWake();
				ProtoReader.NoteObject(created, reader);
				value = created;
			}
			return value;
		}
		/// <summary>
		/// Writes field 1 as a signed varint, then each guid and each nested input record as its
		/// own repeated field entry, in that order.
		/// </summary>
		private static void Write(global::proto.MSG_SC_InputData value, ProtoWriter writer)
		{
			if(object.ReferenceEquals(value.GetType(), typeof(global::proto.MSG_SC_InputData)) == false) TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_InputData), value.GetType());
			if (value.input_frameSpecified)
			{
				int inputFrame = value.input_frame;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				// As a standard protobuf int32, a negative frame number such as -1 takes ten bytes
				// on the wire, while small positive values take one or two.
				ProtoWriter.WriteInt32(inputFrame, writer);
			}
			// A null list writes nothing, and so does an empty list, so the reader cannot tell the
			// two apart.
			if(value.player_guids != null) {
				global::System.Collections.Generic.List<ulong> playerGuids = value.player_guids;
				foreach(ulong playerGuid in playerGuids) {
					// Guids are written unpacked, one header per element; for field 2 with Variant
					// wire type the header byte is (2 << 3) | 0 = 0x10.
					ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
					ProtoWriter.WriteUInt64(playerGuid, writer);
				}
			}
			if(value.input_data != null) {
				global::System.Collections.Generic.List<global::proto.InputData> inputDataList = value.input_data;
				foreach(global::proto.InputData inputData in inputDataList) {
					// Each element is length-delimited: StartSubItem reserves the length prefix
					// and EndSubItem fills it once the nested Write has finished, so the two calls
					// must stay paired.
					ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(inputData, writer);
					Write(inputData, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			ProtoWriter.AppendExtensionData((IExtensible)value, writer);
		}
		/// <summary>
		/// Rebuilds the frame, the guid list and the nested input records; repeated fields can
		/// arrive in runs, and each run is read inside a single case.
		/// </summary>
		private static global::proto.MSG_SC_InputData Read(global::proto.MSG_SC_InputData value, ProtoReader reader) {
			int field;
			while((field = reader.ReadFieldHeader()) > 0) {
				switch(field) {
				case 1:
					if(value == null) {
						global::proto.MSG_SC_InputData created = new global::proto.MSG_SC_InputData();
						ProtoReader.NoteObject(created, reader);
						value = created;
					}
					int inputFrame;
					inputFrame = reader.ReadInt32();
					value.input_frame = inputFrame;
					value.input_frameSpecified = true;
					break;
				case 2:
					if(value == null) {
						global::proto.MSG_SC_InputData created = new global::proto.MSG_SC_InputData();
						ProtoReader.NoteObject(created, reader);
						value = created;
					}
					global::System.Collections.Generic.List<ulong> playerGuids = value.player_guids;
					if(playerGuids == null) playerGuids = new global::System.Collections.Generic.List<ulong>();
					// Both encodings of a repeated varint are accepted: unpacked entries come with
					// Variant wire type, and a packed block comes as one length-delimited String
					// entry holding all the values.
					if(reader.WireType != WireType.String) {
						int guidField = reader.FieldNumber;
						// The do-while reads the first value under the header already consumed,
						// then keeps going while the next header carries the same field number; a
						// later non-adjacent entry re-enters this case.
						do {
							playerGuids.Add(reader.ReadUInt64());
						} while(reader.TryReadFieldHeader(guidField));
					} else {
						// In the packed form, HasSubValue reports whether bytes remain in the
						// block, so every varint in the block is read before EndSubItem closes it.
						SubItemToken packedToken = ProtoReader.StartSubItem(reader);
						while(ProtoReader.HasSubValue(WireType.Variant, reader)) {
							playerGuids.Add(reader.ReadUInt64());
						}
						ProtoReader.EndSubItem(packedToken, reader);
					}
					break;
				case 3:
					if(value == null) {
						global::proto.MSG_SC_InputData created = new global::proto.MSG_SC_InputData();
						ProtoReader.NoteObject(created, reader);
						value = created;
					}
					global::System.Collections.Generic.List<global::proto.InputData> inputDataList = value.input_data;
					if(inputDataList == null) inputDataList = new global::System.Collections.Generic.List<global::proto.InputData>();
					// The field number is captured before the loop so TryReadFieldHeader only
					// consumes following headers for this same repeated field.
					int inputDataField = reader.FieldNumber;
					do {
						global::System.Collections.Generic.List<global::proto.InputData> list = inputDataList;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Passing null makes the nested Read create a fresh InputData for every
						// element rather than merging into a shared one.
						global::proto.InputData item = Read((global::proto.InputData)null, reader);
						ProtoReader.EndSubItem(token, reader);
						list.Add(item);
					} while(reader.TryReadFieldHeader(inputDataField));
					break;
				default:
					if(value == null) {
						global::proto.MSG_SC_InputData created = new global::proto.MSG_SC_InputData();
						ProtoReader.NoteObject(created, reader);
						value = created;
					}
					reader.AppendExtensionData((IExtensible)value);
				break;
				}
			}
			if(value == null) {
				global::proto.MSG_SC_InputData created = new global::proto.MSG_SC_InputData();
				ProtoReader.NoteObject(created, reader);
				value = created;
			}
			return value;
		}
		/// <summary>
		/// No declared fields are written; only extension data is emitted, so an instance with none
		/// produces an empty message.
		/// </summary>
		private static void Write(global::proto.MSG_SC_Invalid value, ProtoWriter writer)
		{
			if(object.ReferenceEquals(value.GetType(), typeof(global::proto.MSG_SC_Invalid)) == false) TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_Invalid), value.GetType());
			ProtoWriter.AppendExtensionData((IExtensible)value, writer);
		}
		/// <summary>
		/// Every field on the wire goes to the default branch and is kept as extension data.
		/// </summary>
		private static global::proto.MSG_SC_Invalid Read(global::proto.MSG_SC_Invalid value, ProtoReader reader) {
			int field;
			while((field = reader.ReadFieldHeader()) > 0) {
				switch(field) {
				default:
					if(value == null) {
						global::proto.MSG_SC_Invalid created = new global::proto.MSG_SC_Invalid();
						ProtoReader.NoteObject(created, reader);
						value = created;
					}
					reader.AppendExtensionData((IExtensible)value);
				break;
				}
			}
			if(value == null) {
				global::proto.MSG_SC_Invalid created = new global::proto.MSG_SC_Invalid();
				ProtoReader.NoteObject(created, reader);
				value = created;
			}
			return value;
		}
		/// <summary>
		/// Writes the ret enum as field 1 through an explicit value table, so the wire number comes
		/// from the switch and not from a cast of the enum.
		/// </summary>
		private static void Write(global::proto.MSG_SC_IslandStoreBuy value, ProtoWriter writer)
		{
			if(object.ReferenceEquals(value.GetType(), typeof(global::proto.MSG_SC_IslandStoreBuy)) == false) TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_IslandStoreBuy), value.GetType());
			if (value.retSpecified)
			{
				global::proto.ErrorCode ret = value.ret;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				// Each recognised member maps to a fixed int32 from -1 to 10; for example
				// ErrorCode.AccountOrPasswdErr is written as header 0x08 followed by the varint 7.
				switch(ret) {
				// The value -1 is matched by casting rather than by a member name, and it is
				// written as a ten-byte negative int32 varint.
				case (global::proto.ErrorCode) (-1):
					ProtoWriter.WriteInt32(-1, writer);
					break;
				case global::proto.ErrorCode.Success:
					ProtoWriter.WriteInt32(0, writer);
					break;
				case global::proto.ErrorCode.PermissionDenied:
					ProtoWriter.WriteInt32(1, writer);
					break;
				case global::proto.ErrorCode.AddressSwitchError:
					ProtoWriter.WriteInt32(2, writer);
					break;
				case global::proto.ErrorCode.ExistAccount:
					ProtoWriter.WriteInt32(3, writer);
					break;
				// The value 4 is matched by cast here, while Read maps wire value 4 to
				// ErrorCode.DBError.
				case (global::proto.ErrorCode)(4):
					ProtoWriter.WriteInt32(4, writer);
					break;
				case global::proto.ErrorCode.AccoutForbidden:
					ProtoWriter.WriteInt32(5, writer);
					break;
				case global::proto.ErrorCode.PlayerNotExist:
					ProtoWriter.WriteInt32(6, writer);
					break;
				case global::proto.ErrorCode.AccountOrPasswdErr:
					ProtoWriter.WriteInt32(7, writer);
					break;
				case global::proto.ErrorCode.AccountNotExist:
					ProtoWriter.WriteInt32(8, writer);
					break;
				case global::proto.ErrorCode.AlreadyOpened:
					ProtoWriter.WriteInt32(9, writer);
					break;
				case global::proto.ErrorCode.BackAccountSaveError:
					ProtoWriter.WriteInt32(10, writer);
					break;
				// Any enum value outside the table throws instead of writing an unknown number.
				default:
					ProtoWriter.ThrowEnumException(writer, ret);
				break;
				}
			}
			ProtoWriter.AppendExtensionData((IExtensible)value, writer);
		}
		/// <summary>
		/// Reads ret through the reverse value table; because the int32 is read before the switch,
		/// an out-of-range value is consumed and then rejected.
		/// </summary>
		private static global::proto.MSG_SC_IslandStoreBuy Read(global::proto.MSG_SC_IslandStoreBuy value, ProtoReader reader) {
			int field;
			while((field = reader.ReadFieldHeader()) > 0) {
				switch(field) {
				case 1:
					if(value == null) {
						global::proto.MSG_SC_IslandStoreBuy created = new global::proto.MSG_SC_IslandStoreBuy();
						ProtoReader.NoteObject(created, reader);
						value = created;
					}
					global::proto.ErrorCode ret = default(global::proto.ErrorCode);
					// The wire value is read as a signed int32, so -1 arrives as its ten-byte
					// varint form and decodes back to -1.
					int retValue = reader.ReadInt32();
					switch(retValue) {
					case -1:
						ret = (global::proto.ErrorCode) (-1);
						break;
					case 0:
						ret = global::proto.ErrorCode.Success;
						break;
					case 1:
						ret = global::proto.ErrorCode.PermissionDenied;
						break;
					case 2:
						ret = global::proto.ErrorCode.AddressSwitchError;
						break;
					case 3:
						ret = global::proto.ErrorCode.ExistAccount;
						break;
					// For example, wire bytes 0x08 0x04 set ret to ErrorCode.DBError and
					// retSpecified to true.
					case 4:
						ret = global::proto.ErrorCode.DBError;
						break;
					case 5:
						ret = global::proto.ErrorCode.AccoutForbidden;
						break;
					case 6:
						ret = global::proto.ErrorCode.PlayerNotExist;
						break;
					case 7:
						ret = global::proto.ErrorCode.AccountOrPasswdErr;
						break;
					case 8:
						ret = global::proto.ErrorCode.AccountNotExist;
						break;
					case 9:
						ret = global::proto.ErrorCode.AlreadyOpened;
						break;
					case 10:
						ret = global::proto.ErrorCode.BackAccountSaveError;
						break;
					// Numbers outside -1..10 raise an enum exception, so a message with a value
					// this table does not know fails to read rather than keeping the raw number.
					default:
						reader.ThrowEnumException(typeof(global::proto.ErrorCode), retValue);
					break;
					}
					value.ret = ret;
					value.retSpecified = true;
					break;
				default:
					if(value == null) {
						global::proto.MSG_SC_IslandStoreBuy created = new global::proto.MSG_SC_IslandStoreBuy();
						ProtoReader.NoteObject(created, reader);
						value = created;
					}
					reader.AppendExtensionData((IExtensible)value);
				break;
				}
			}
			if(value == null) {
				global::proto.MSG_SC_IslandStoreBuy created = new global::proto.MSG_SC_IslandStoreBuy();
				ProtoReader.NoteObject(created, reader);
				value = created;
			}
			return value;
		}
		/// <summary>
		/// Uses the same field layout and ErrorCode table as the island store buy writer: field 1
		/// is ret, sent only when retSpecified is true.
		/// </summary>
		private static void Write(global::proto.MSG_SC_IslandStoreRefresh value, ProtoWriter writer)
		{
			if(object.ReferenceEquals(value.GetType(), typeof(global::proto.MSG_SC_IslandStoreRefresh)) == false) TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_IslandStoreRefresh), value.GetType());
			if (value.retSpecified)
			{
				global::proto.ErrorCode ret = value.ret;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				// The mapping must stay identical to the one in Read below, or a value would not
				// survive a write and read round trip.
				switch(ret) {
				case (global::proto.ErrorCode) (-1):
					ProtoWriter.WriteInt32(-1, writer);
					break;
				case global::proto.ErrorCode.Success:
					ProtoWriter.WriteInt32(0, writer);
					break;
				case global::proto.ErrorCode.PermissionDenied:
					ProtoWriter.WriteInt32(1, writer);
					break;
				case global::proto.ErrorCode.AddressSwitchError:
					ProtoWriter.WriteInt32(2, writer);
					break;
				case global::proto.ErrorCode.ExistAccount:
					ProtoWriter.WriteInt32(3, writer);
					break;
				case (global::proto.ErrorCode)(4):
					ProtoWriter.WriteInt32(4, writer);
					break;
				case global::proto.ErrorCode.AccoutForbidden:
					ProtoWriter.WriteInt32(5, writer);
					break;
				case global::proto.ErrorCode.PlayerNotExist:
					ProtoWriter.WriteInt32(6, writer);
					break;
				case global::proto.ErrorCode.AccountOrPasswdErr:
					ProtoWriter.WriteInt32(7, writer);
					break;
				case global::proto.ErrorCode.AccountNotExist:
					ProtoWriter.WriteInt32(8, writer);
					break;
				case global::proto.ErrorCode.AlreadyOpened:
					ProtoWriter.WriteInt32(9, writer);
					break;
				case global::proto.ErrorCode.BackAccountSaveError:
					ProtoWriter.WriteInt32(10, writer);
					break;
				default:
					ProtoWriter.ThrowEnumException(writer, ret);
				break;
				}
			}
			ProtoWriter.AppendExtensionData((IExtensible)value, writer);
		}
		/// <summary>
		/// Reads field 1 through the same -1..10 table as the buy reader; all other fields become
		/// extension data.
		/// </summary>
		private static global::proto.MSG_SC_IslandStoreRefresh Read(global::proto.MSG_SC_IslandStoreRefresh value, ProtoReader reader) {
			int field;
			while((field = reader.ReadFieldHeader()) > 0) {
				switch(field) {
				case 1:
					if(value == null) {
						global::proto.MSG_SC_IslandStoreRefresh created = new global::proto.MSG_SC_IslandStoreRefresh();
						ProtoReader.NoteObject(created, reader);
						value = created;
					}
					global::proto.ErrorCode ret = default(global::proto.ErrorCode);
					int retValue = reader.ReadInt32();
					switch(retValue) {
					case -1:
						ret = (global::proto.ErrorCode) (-1);
						break;
					case 0:
						ret = global::proto.ErrorCode.Success;
						break;
					case 1:
						ret = global::proto.ErrorCode.PermissionDenied;
						break;
					case 2:
						ret = global::proto.ErrorCode.AddressSwitchError;
						break;
					case 3:
						ret = global::proto.ErrorCode.ExistAccount;
						break;
					case 4:
						ret = global::proto.ErrorCode.DBError;
						break;
					case 5:
						ret = global::proto.ErrorCode.AccoutForbidden;
						break;
					case 6:
						ret = global::proto.ErrorCode.PlayerNotExist;
						break;
					case 7:
						ret = global::proto.ErrorCode.AccountOrPasswdErr;
						break;
					case 8:
						ret = global::proto.ErrorCode.AccountNotExist;
						break;
					case 9:
						ret = global::proto.ErrorCode.AlreadyOpened;
						break;
					case 10:
						ret = global::proto.ErrorCode.BackAccountSaveError;
						break;
					default:
						reader.ThrowEnumException(typeof(global::proto.ErrorCode), retValue);
					break;
					}
					value.ret = ret;
					value.retSpecified = true;
					break;
				default:
					if(value == null) {
						global::proto.MSG_SC_IslandStoreRefresh created = new global::proto.MSG_SC_IslandStoreRefresh();
						ProtoReader.NoteObject(created, reader);
						value = created;
					}
					reader.AppendExtensionData((IExtensible)value);
				break;
				}
			}
			if(value == null) {
				global::proto.MSG_SC_IslandStoreRefresh created = new global::proto.MSG_SC_IslandStoreRefresh();
				ProtoReader.NoteObject(created, reader);
				value = created;
			}
			return value;
		}
		/// <summary>
		/// Writes six fields in order: prop version, prop items, prop grid count, equip version,
		/// equip items and equip grid count, with the scalar fields gated by their Specified flags.
		/// </summary>
		private static void Write(global::proto.MSG_SC_ItemInfo value, ProtoWriter writer)
		{
			if(object.ReferenceEquals(value.GetType(), typeof(global::proto.MSG_SC_ItemInfo)) == false) TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_ItemInfo), value.GetType());
			if (value.prop_versionSpecified)
			{
				uint propVersion = value.prop_version;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(propVersion, writer);
			}
			// Each PropItemInfo is written as a separate length-delimited field 2 entry whose
			// header byte is (2 << 3) | 2 = 0x12.
			if(value.prop_items != null) {
				global::System.Collections.Generic.List<global::proto.PropItemInfo> propItems = value.prop_items;
				foreach(global::proto.PropItemInfo propItem in propItems) {
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					SubItemToken propToken = ProtoWriter.StartSubItem(propItem, writer);
					Write(propItem, writer);
					ProtoWriter.EndSubItem(propToken, writer);
				}
			}
			if (value.prop_grid_cntSpecified)
			{
				uint propGridCount = value.prop_grid_cnt;
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(propGridCount, writer);
			}
			if (value.equip_versionSpecified)
			{
				uint equipVersion = value.equip_version;
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(equipVersion, writer);
			}
			// Equip items follow the same per-element pattern as prop items, under field 5 with
			// header byte 0x2A.
			if(value.equip_items != null) {
				global::System.Collections.Generic.List<global::proto.EquipItemInfo> equipItems = value.equip_items;
				foreach(global::proto.EquipItemInfo equipItem in equipItems) {
					ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
					SubItemToken equipToken = ProtoWriter.StartSubItem(equipItem, writer);
					Write(equipItem, writer);
					ProtoWriter.EndSubItem(equipToken, writer);
				}
			}
			if (value.equip_grid_cntSpecified)
			{
				uint equipGridCount = value.equip_grid_cnt;
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(equipGridCount, writer);
			}
			ProtoWriter.AppendExtensionData((IExtensible)value, writer);
		}
		/// <summary>
		/// Reads the two version numbers, two grid counts and two item lists; unsigned values are
		/// read with ReadUInt32 to match the writer.
		/// </summary>
		private static global::proto.MSG_SC_ItemInfo Read(global::proto.MSG_SC_ItemInfo value, ProtoReader reader) {
			int field;
			while((field = reader.ReadFieldHeader()) > 0) {
				switch(field) {
				case 1:
					if(value == null) {
						global::proto.MSG_SC_ItemInfo created = new global::proto.MSG_SC_ItemInfo();
						ProtoReader.NoteObject(created, reader);
						value = created;
					}
					uint propVersion;
					propVersion = reader.ReadUInt32();
					value.prop_version = propVersion;
					value.prop_versionSpecified = true;
					break;
				case 2:
					if(value == null) {
						global::proto.MSG_SC_ItemInfo created = new global::proto.MSG_SC_ItemInfo();
						ProtoReader.NoteObject(created, reader);
						value = created;
					}
					global::System.Collections.Generic.List<global::proto.PropItemInfo> propItems = value.prop_items;
					if(propItems == null) propItems = new global::System.Collections.Generic.List<global::proto.PropItemInfo>();
					// Contiguous field 2 entries are read in one pass; each one gets its own
					// sub-item bounds and a freshly created PropItemInfo.
					int propField = reader.FieldNumber;
					do {
						global::System.Collections.Generic.List<global::proto.PropItemInfo> list = propItems;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						global::proto.PropItemInfo propItem = Read((global::proto.PropItemInfo)null, reader);
						ProtoReader.EndSubItem(token, reader);
						list.Add(propItem);
					} while(reader.TryReadFieldHeader(propField));
					break;
				case 3:
					if(value == null) {
						global::proto.MSG_SC_ItemInfo created = new global::proto.MSG_SC_ItemInfo();
						ProtoReader.NoteObject(created, reader);
						value = created;
					}
					uint propGridCount;
					propGridCount = reader.ReadUInt32();
					value.prop_grid_cnt = propGridCount;
					value.prop_grid_cntSpecified = true;
					break;
				case 4:
					if(value == null) {
						global::proto.MSG_SC_ItemInfo created = new global::proto.MSG_SC_ItemInfo();
						ProtoReader.NoteObject(created, reader);
						value = created;
					}
					uint equipVersion;
					equipVersion = reader.ReadUInt32();
					value.equip_version = equipVersion;
					value.equip_versionSpecified = true;
					break;
				case 5:
					if(value == null) {
						global::proto.MSG_SC_ItemInfo created = new global::proto.MSG_SC_ItemInfo();
						ProtoReader.NoteObject(created, reader);
						value = created;
					}
					global::System.Collections.Generic.List<global::proto.EquipItemInfo> equipItems = value.equip_items;
					if(equipItems == null) equipItems = new global::System.Collections.Generic.List<global::proto.EquipItemInfo>();
					// The same run-reading pattern as field 2, here reading EquipItemInfo elements
					// for field 5.
					int equipField = reader.FieldNumber;
					do {
						global::System.Collections.Generic.List<global::proto.EquipItemInfo> list = equipItems;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						global::proto.EquipItemInfo equipItem = Read((global::proto.EquipItemInfo)null, reader);
						ProtoReader.EndSubItem(token, reader);
						list.Add(equipItem);
					} while(reader.TryReadFieldHeader(equipField));
					break;
				case 6:
					if(value == null) {
						global::proto.MSG_SC_ItemInfo created = new global::proto.MSG_SC_ItemInfo();
						ProtoReader.NoteObject(created, reader);
						value = created;
					}
					uint equipGridCount;
					equipGridCount = reader.ReadUInt32();
					value.equip_grid_cnt = equipGridCount;
					value.equip_grid_cntSpecified = true;
					break;
				default:
					if(value == null) {
						global::proto.MSG_SC_ItemInfo created = new global::proto.MSG_SC_ItemInfo();
						ProtoReader.NoteObject(created, reader);
						value = created;
					}
					reader.AppendExtensionData((IExtensible)value);
				break;
				}
			}
			if(value == null) {
				global::proto.MSG_SC_ItemInfo created = new global::proto.MSG_SC_ItemInfo();
				ProtoReader.NoteObject(created, reader);
				value = created;
			}
			return value;
		}
		/// <summary>
		/// Writes the kick type through a value table as field 1, the message text as field 2 and
		/// the change-account flag as field 3.
		/// </summary>
		private static void Write(global::proto.MSG_SC_Kick value, ProtoWriter writer)
		{
			if(object.ReferenceEquals(value.GetType(), typeof(global::proto.MSG_SC_Kick)) == false) TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_Kick), value.GetType());
			if (value.typeSpecified)
			{
				global::proto.KickType kickType = value.type;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				// Members map to int32 values -1 through 8; for example KickType.ServerClose is
				// written as 0x08 0x06.
				switch(kickType) {
				case (global::proto.KickType) (-1):
					ProtoWriter.WriteInt32(-1, writer);
					break;
				case global::proto.KickType.Other_LoginAccount:
					ProtoWriter.WriteInt32(0, writer);
					break;
				case global::proto.KickType.Account_Limit空:
					ProtoWriter.WriteInt32(1, writer);
					break;
				case global::proto.KickType.Account_LimitLogin:
					ProtoWriter.WriteInt32(2, writer);
					break;
				case global::proto.KickType.Account_Reconnect:
					ProtoWriter.WriteInt32(3, writer);
					break;
				case global::proto.KickType.DBError:
					ProtoWriter.WriteInt32(4, writer);
					break;
				case global::proto.KickType.ClientError:
					ProtoWriter.WriteInt32(5, writer);
					break;
				case global::proto.KickType.ServerClose:
					ProtoWriter.WriteInt32(6, writer);
					break;
				case global::proto.KickType.ChangeAccount:
					ProtoWriter.WriteInt32(7, writer);
					break;
				case global::proto.KickType.TenXunKick:
					ProtoWriter.WriteInt32(8, writer);
					break;
				// A KickType value outside the table throws instead of writing an unrecognised
				// number.
				default:
					ProtoWriter.ThrowEnumException(writer, kickType);
				break;
				}
			}
			// The text is written only when msgSpecified is true and the string is non-null; a
			// flagged null string writes nothing.
			if (value.msgSpecified)
			{
				string msg = value.msg;
				if(msg != null) {
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					ProtoWriter.WriteString(msg, writer);
				}
			}
			// The flag is always written as a one-byte varint, 0 or 1, whenever
			// enable_change_accountSpecified is true, so false is still sent.
			if (value.enable_change_accountSpecified)
			{
				bool enableChangeAccount = value.enable_change_account;
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(enableChangeAccount, writer);
			}
			ProtoWriter.AppendExtensionData((IExtensible)value, writer);
		}
		/// <summary>
		/// Decodes the kick type through the reverse table and reads the text and the boolean,
		/// setting each Specified flag as its field appears.
		/// </summary>
		private static global::proto.MSG_SC_Kick Read(global::proto.MSG_SC_Kick value, ProtoReader reader) {
			int field;
			while((field = reader.ReadFieldHeader()) > 0) {
				switch(field) {
				case 1:
					if(value == null) {
						global::proto.MSG_SC_Kick created = new global::proto.MSG_SC_Kick();
						ProtoReader.NoteObject(created, reader);
						value = created;
					}
					global::proto.KickType kickType = default(global::proto.KickType);
					int kickTypeValue = reader.ReadInt32();
					// Numbers outside -1..8 raise an enum exception after the int32 has been read.
					switch(kickTypeValue) {
					case -1:
						kickType = (global::proto.KickType) (-1);
						break;
					case 0:
						kickType = global::proto.KickType.Other_LoginAccount;
						break;
					case 1:
						kickType = global::proto.KickType.Account_Limit空;
						break;
					case 2:
						kickType = global::proto.KickType.Account_LimitLogin;
						break;
					case 3:
						kickType = global::proto.KickType.Account_Reconnect;
						break;
					case 4:
						kickType = global::proto.KickType.DBError;
						break;
					case 5:
						kickType = global::proto.KickType.ClientError;
						break;
					case 6:
						kickType = global::proto.KickType.ServerClose;
						break;
					case 7:
						kickType = global::proto.KickType.ChangeAccount;
						break;
					case 8:
						kickType = global::proto.KickType.TenXunKick;
						break;
					default:
						reader.ThrowEnumException(typeof(global::proto.KickType), kickTypeValue);
					break;
					}
					value.type = kickType;
					value.typeSpecified = true;
					break;
				case 2:
					if(value == null) {
						global::proto.MSG_SC_Kick created = new global::proto.MSG_SC_Kick();
						ProtoReader.NoteObject(created, reader);
						value = created;
					}
					string msg;
					msg = reader.ReadString();
					// The stored text is replaced only by a non-null result, so a null read leaves
					// any earlier value in place.
					if(msg != null) {
						value.msg = msg;
					}
					// msgSpecified is set whenever field 2 appears, whether or not the string was
					// assigned.
					value.msgSpecified = true;
					break;
				case 3:
					if(value == null) {
						global::proto.MSG_SC_Kick created = new global::proto.MSG_SC_Kick();
						ProtoReader.NoteObject(created, reader);
						value = created;
					}
					bool enableChangeAccount;
					// A non-zero varint reads as true and zero as false.
					enableChangeAccount = reader.ReadBoolean();
					value.enable_change_account = enableChangeAccount;
					value.enable_change_accountSpecified = true;
					break;
				default:
					if(value == null) {
						global::proto.MSG_SC_Kick created = new global::proto.MSG_SC_Kick();
						ProtoReader.NoteObject(created, reader);
						value = created;
					}
					reader.AppendExtensionData((IExtensible)value);
				break;
				}
			}
			// Ensures a kick message with no fields still comes back as a registered, non-null
			// instance.
			if(value == null) {
				global::proto.MSG_SC_Kick created = new global::proto.MSG_SC_Kick();
				ProtoReader.NoteObject(created, reader);
				value = created;
			}
			return value;
		}
	}
}
