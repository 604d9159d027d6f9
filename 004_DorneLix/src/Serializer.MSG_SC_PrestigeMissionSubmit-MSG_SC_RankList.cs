/*
 * Encodes and decodes several protobuf messages for the Serializer type model through static Write
 * and Read overloads chosen by message type. Each Write emits a field only when its Specified flag
 * is set or its list or reference is non-null, in ascending field order, and then re-emits unknown
 * fields kept by an earlier Read. Each Read loops over field headers until the reader signals the
 * end, creates its object lazily, registers it with NoteObject and stores unrecognised fields as
 * extension data, so a read-then-write round trip keeps them. Nested messages are bracketed by
 * StartSubItem and EndSubItem and handled by the overload for their type.
 */
using global::System;
#pragma warning disable 1591, 0612, 3021
namespace DorneLix
{
    public sealed partial class Serializer : ProtoBuf.Meta.TypeModel {
        private static void Write(proto.MSG_SC_PrestigeMissionSubmit obj, ProtoBuf.ProtoWriter dest) {
            // Only the exact declared type passes. An instance of a derived class throws here
            // before any byte is written, because this method serialises only the fields it names.
            if(obj.GetType() != typeof(proto.MSG_SC_PrestigeMissionSubmit)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_PrestigeMissionSubmit), obj.GetType());
            // Field #1 'id'
            if(obj.idSpecified) {
                int tmp_2  = ((int)obj.id);
                // Field 1 with wire type Variant gives the tag byte (1 << 3) | 0 = 0x08, and the
                // value follows as a varint, so an id of 300 becomes the two bytes 0xAC 0x02.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp_2, dest);
            }
            // Field #2 'mission_refresh_cooldown'
            if(obj.mission_refresh_cooldownSpecified) {
                int tmp_5  = ((int)obj.mission_refresh_cooldown);
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp_5, dest);
            }
            // Unknown fields that Read stored on obj are appended after the known ones, so fields
            // this code does not recognise survive a read-then-write round trip.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// obj may be null or an existing instance. Fields present in the stream overwrite its
        /// values and set their Specified flags, while fields absent from the stream keep whatever
        /// obj already held.
        /// </summary>
        private static proto.MSG_SC_PrestigeMissionSubmit Read(proto.MSG_SC_PrestigeMissionSubmit obj, ProtoBuf.ProtoReader source) {
            int num;
            // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item,
            // which ends the loop. Any positive result is a field number, for example 2 for
            // mission_refresh_cooldown.
            while((num = source.ReadFieldHeader()) > 0)
            switch (num) {
                case 1: {
                    // The instance is created only when the first field arrives, and it is
                    // registered with the reader through NoteObject before any value is stored on
                    // it.
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_PrestigeMissionSubmit(), source); // object
                    int tmp_1 = source.ReadInt32();
                    obj.id = tmp_1;
                    // Write checks this flag rather than the value, so an id read as 0 is sent
                    // again later, while an id that never arrived is not.
                    obj.idSpecified = true;
                    break;
                }
                case 2: {
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_PrestigeMissionSubmit(), source); // object
                    int tmp_4 = source.ReadInt32();
                    obj.mission_refresh_cooldown = tmp_4;
                    obj.mission_refresh_cooldownSpecified = true;
                    break;
                }
                default: {
                    // object
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_PrestigeMissionSubmit(), source);
                    // Any other field number, for example a field 9, is kept on obj as extension
                    // data instead of being dropped, and the AppendExtensionData call in Write
                    // relies on that.
                    source.AppendExtensionData(obj);
                } break;
            }
            // object
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_PrestigeMissionSubmit(), source);
            return obj;
        }
        private static void Write(proto.MSG_SC_PrestigeOpenMap obj, ProtoBuf.ProtoWriter dest) {
            if(obj.GetType() != typeof(proto.MSG_SC_PrestigeOpenMap)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_PrestigeOpenMap), obj.GetType());
            // Field #1 'acceptable_mission_list'
            System.Collections.Generic.List<proto.PrestigeAcceptableMissionInfo> tmp_0  = obj.acceptable_mission_list;
            // A null list and an empty list both write nothing for field 1, so a reader of the
            // output cannot tell them apart.
            if(tmp_0 != null)
            foreach (var objR__6 in tmp_0) {
                // Each element gets its own header with wire type String, tag (1 << 3) | 2 = 0x0A,
                // because a nested message is length-delimited.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                // StartSubItem reserves the element's length prefix, and EndSubItem fills it in
                // once the element's bytes are written. Tokens must be closed in reverse order of
                // opening, so nested elements close before their parent.
                var tok_8 = ProtoBuf.ProtoWriter.StartSubItem(objR__6, dest);
                Write(objR__6, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tok_8, dest);
            }
            // Field #2 'mission_refresh_cooldown'
            if(obj.mission_refresh_cooldownSpecified) {
                // This field 2 shares its name with field 2 of MSG_SC_PrestigeMissionSubmit but is
                // written by separate code, so changing one message's layout leaves the other as
                // it is.
                int tmp_2  = ((int)obj.mission_refresh_cooldown);
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp_2, dest);
            }
            // Field #3 'force_war_index_of_day'
            if(obj.force_war_index_of_daySpecified) {
                // Field 3 follows field 2 to keep ascending order on output, although the Read
                // loop accepts the fields in any order.
                int tmp_11  = ((int)obj.force_war_index_of_day);
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp_11, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// The loop has the same shape as the other Reads. For the scalar fields 2 and 3, a
        /// repeated number overwrites the earlier value, so the last one in the stream wins.
        /// </summary>
        private static proto.MSG_SC_PrestigeOpenMap Read(proto.MSG_SC_PrestigeOpenMap obj, ProtoBuf.ProtoReader source) {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            switch (num) {
                case 1: {
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_PrestigeOpenMap(), source); // object
                    System.Collections.Generic.List<proto.PrestigeAcceptableMissionInfo> tmp_1  = obj.acceptable_mission_list ?? new System.Collections.Generic.List<proto.PrestigeAcceptableMissionInfo>();
                    // The current field number is saved so that TryReadFieldHeader below consumes
                    // the next header only when it repeats this same field.
                    var fieldNumber = source.FieldNumber;
                    // Back-to-back field-1 entries are all read in this one loop, so three
                    // adjacent elements take three passes. A field-1 entry that comes after some
                    // other field re-enters case 1 later.
                    do {
                        ProtoBuf.SubItemToken tok_2 = ProtoBuf.ProtoReader.StartSubItem(source);
                        // No existing element is passed in, so each entry is read on its own,
                        // starting from null.
                        proto.PrestigeAcceptableMissionInfo tmp_3 = Read((proto.PrestigeAcceptableMissionInfo)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(tok_2, source);
                        tmp_1 .Add(tmp_3);
                    } while (source.TryReadFieldHeader(fieldNumber));
                } break;
                case 2: {
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_PrestigeOpenMap(), source); // object
                    int tmp_4 = source.ReadInt32();
                    obj.mission_refresh_cooldown = tmp_4;
                    obj.mission_refresh_cooldownSpecified = true;
                    break;
                }
                case 3: {
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_PrestigeOpenMap(), source); // object
                    int tmp_10 = source.ReadInt32();
                    obj.force_war_index_of_day = tmp_10;
                    obj.force_war_index_of_daySpecified = true;
                    break;
                }
                default: {
                    // object
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_PrestigeOpenMap(), source);
                    source.AppendExtensionData(obj);
                } break;
            }
            // object
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_PrestigeOpenMap(), source);
            return obj;
        }
        private static void Write(proto.MSG_SC_PrestigeSubmitItem obj, ProtoBuf.ProtoWriter dest) {
            if(obj.GetType() != typeof(proto.MSG_SC_PrestigeSubmitItem)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_PrestigeSubmitItem), obj.GetType());
            // Field #1 'id'
            if(obj.idSpecified) {
                int tmp_2  = ((int)obj.id);
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp_2, dest);
            }
            // Field #2 'num'
            if(obj.numSpecified) {
                int tmp_5  = ((int)obj.num);
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp_5, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Fields 1 and 2 are plain signed varints. When either number repeats in the stream, the
        /// later value overwrites the earlier one and the flag stays set.
        /// </summary>
        private static proto.MSG_SC_PrestigeSubmitItem Read(proto.MSG_SC_PrestigeSubmitItem obj, ProtoBuf.ProtoReader source) {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            switch (num) {
                case 1: {
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_PrestigeSubmitItem(), source); // object
                    int tmp_1 = source.ReadInt32();
                    obj.id = tmp_1;
                    obj.idSpecified = true;
                    break;
                }
                case 2: {
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_PrestigeSubmitItem(), source); // object
                    int tmp_4 = source.ReadInt32();
                    obj.num = tmp_4;
                    obj.numSpecified = true;
                    break;
                }
                default: {
                    // object
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_PrestigeSubmitItem(), source);
                    source.AppendExtensionData(obj);
                } break;
            }
            // object
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_PrestigeSubmitItem(), source);
            return obj;
        }
        private static void Write(proto.MSG_SC_PropItemOper obj, ProtoBuf.ProtoWriter dest) {
            if(obj.GetType() != typeof(proto.MSG_SC_PropItemOper)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_PropItemOper), obj.GetType());
            // Field #1 'ret'
            if(obj.retSpecified) {
                proto.ErrorCode tmp_2  = ((proto.ErrorCode)obj.ret);
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // Members are mapped one by one to wire numbers rather than cast, so only listed
                // members can be sent. Any other value, for example (ErrorCode)42, reaches default
                // and ThrowEnumException.
                switch (tmp_2) {
                    default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp_2); break;
                    // __UNSET is sent as -1, and WriteInt32 sign-extends negative numbers to 64
                    // bits, so this value takes ten bytes on the wire where OK's 0 takes one.
                    case proto.ErrorCode.__UNSET: global::ProtoBuf.ProtoWriter.WriteInt32((int) (-1), dest); break;
                    case proto.ErrorCode.OK: global::ProtoBuf.ProtoWriter.WriteInt32((int) 0, dest); break;
                    case proto.ErrorCode.MONEY_IS_NOT_ENOUGH: global::ProtoBuf.ProtoWriter.WriteInt32((int) 1, dest); break;
                    case proto.ErrorCode.DIAMOND_IS_NOT_ENOUGH: global::ProtoBuf.ProtoWriter.WriteInt32((int) 2, dest); break;
                    case proto.ErrorCode.COIN_IS_NOT_ENOUGH: global::ProtoBuf.ProtoWriter.WriteInt32((int) 3, dest); break;
                    case proto.ErrorCode.VIP_IS_NOT_ENOUGH: global::ProtoBuf.ProtoWriter.WriteInt32((int) 4, dest); break;
                    case proto.ErrorCode.BACK_PACK_IS_FULL: global::ProtoBuf.ProtoWriter.WriteInt32((int) 5, dest); break;
                    case proto.ErrorCode.ITEM_IS_NOT_ENOUGH: global::ProtoBuf.ProtoWriter.WriteInt32((int) 6, dest); break;
                    case proto.ErrorCode.EQUIP_IS_NOT_EXIST: global::ProtoBuf.ProtoWriter.WriteInt32((int) 7, dest); break;
                    case proto.ErrorCode.PROP_IS_NOT_EXIST: global::ProtoBuf.ProtoWriter.WriteInt32((int) 8, dest); break;
                    case proto.ErrorCode.EQUIP_CANNOT_STREN: global::ProtoBuf.ProtoWriter.WriteInt32((int) 9, dest); break;
                    case proto.ErrorCode.EQUIP_CANNOT_HOLY: global::ProtoBuf.ProtoWriter.WriteInt32((int) 10, dest); break;
                }
            }
            // Field #2 'type'
            if(obj.typeSpecified) {
                proto.PropItemOperType tmp_8  = ((proto.PropItemOperType)obj.type);
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                switch (tmp_8) {
                    default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp_8); break;
                    case proto.PropItemOperType.__UNSET: global::ProtoBuf.ProtoWriter.WriteInt32((int) (-1), dest); break;
                    case proto.PropItemOperType.USE: global::ProtoBuf.ProtoWriter.WriteInt32((int) 0, dest); break;
                    case proto.PropItemOperType.SELL: global::ProtoBuf.ProtoWriter.WriteInt32((int) 1, dest); break;
                    case proto.PropItemOperType.STAR_UP: global::ProtoBuf.ProtoWriter.WriteInt32((int) 2, dest); break;
                    case proto.PropItemOperType.RID_STAR: global::ProtoBuf.ProtoWriter.WriteInt32((int) 3, dest); break;
                    case proto.PropItemOperType.GEN_RAND_ATTR: global::ProtoBuf.ProtoWriter.WriteInt32((int) 4, dest); break;
                }
            }
            // Field #3 'gen_holy_info'
            if(obj.gen_holy_info != null) {
                // gen_holy_info has no Specified flag, so a non-null reference alone decides
                // whether field 3 is written.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                var tok_11 = ProtoBuf.ProtoWriter.StartSubItem(obj.gen_holy_info, dest);
                Write(obj.gen_holy_info, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tok_11, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        private static proto.MSG_SC_PropItemOper Read(proto.MSG_SC_PropItemOper obj, ProtoBuf.ProtoReader source) {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            switch (num) {
                case 1: {
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_PropItemOper(), source); // object
                    // The raw number is read first and mapped back through the switch, so an
                    // unlisted number such as 11 is rejected here instead of becoming an
                    // undeclared ErrorCode value.
                    var tmp_1 = source.ReadInt32();
                    proto.ErrorCode tmp_0;
                    switch(tmp_1) {
                        // ThrowEnumException raises an exception, so the assignment after it only
                        // satisfies C#'s definite-assignment rule, and obj.ret is left untouched.
                        default: source.ThrowEnumException( typeof(proto.ErrorCode), tmp_1); tmp_0 = default; break;
                        // This mapping mirrors the one in Write: -1 maps to __UNSET and 0 to 10
                        // map to the listed codes. The two switches must stay in step, or values
                        // sent by one side are rejected by the other.
                        case (int) (-1): tmp_0 = proto.ErrorCode.__UNSET; break;
                        case (int) 0: tmp_0 = proto.ErrorCode.OK; break;
                        case (int) 1: tmp_0 = proto.ErrorCode.MONEY_IS_NOT_ENOUGH; break;
                        case (int) 2: tmp_0 = proto.ErrorCode.DIAMOND_IS_NOT_ENOUGH; break;
                        case (int) 3: tmp_0 = proto.ErrorCode.COIN_IS_NOT_ENOUGH; break;
                        case (int) 4: tmp_0 = proto.ErrorCode.VIP_IS_NOT_ENOUGH; break;
                        case (int) 5: tmp_0 = proto.ErrorCode.BACK_PACK_IS_FULL; break;
                        case (int) 6: tmp_0 = proto.ErrorCode.ITEM_IS_NOT_ENOUGH; break;
                        case (int) 7: tmp_0 = proto.ErrorCode.EQUIP_IS_NOT_EXIST; break;
                        case (int) 8: tmp_0 = proto.ErrorCode.PROP_IS_NOT_EXIST; break;
                        case (int) 9: tmp_0 = proto.ErrorCode.EQUIP_CANNOT_STREN; break;
                        case (int) 10: tmp_0 = proto.ErrorCode.EQUIP_CANNOT_HOLY; break;
                    }
                    // ret and its flag are assigned only after a successful mapping, so a later
                    // Write sends the code back even when it is OK.
                    obj.ret = tmp_0;
                    obj.retSpecified = true;
                    break;
                }
                case 2: {
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_PropItemOper(), source); // object
                    var tmp_4 = source.ReadInt32();
                    proto.PropItemOperType tmp_3;
                    switch(tmp_4) {
                        default: source.ThrowEnumException( typeof(proto.PropItemOperType), tmp_4); tmp_3 = default; break;
                        case (int) (-1): tmp_3 = proto.PropItemOperType.__UNSET; break;
                        case (int) 0: tmp_3 = proto.PropItemOperType.USE; break;
                        case (int) 1: tmp_3 = proto.PropItemOperType.SELL; break;
                        case (int) 2: tmp_3 = proto.PropItemOperType.STAR_UP; break;
                        case (int) 3: tmp_3 = proto.PropItemOperType.RID_STAR; break;
                        case (int) 4: tmp_3 = proto.PropItemOperType.GEN_RAND_ATTR; break;
                    }
                    obj.type = tmp_3;
                    obj.typeSpecified = true;
                    break;
                }
                case 3: {
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_PropItemOper(), source); // object
                    // The current gen_holy_info is handed to the nested Read as its starting
                    // object, and the field is replaced below only when that Read returns
                    // non-null.
                    proto.EquipItemInfo tmp_9 = obj.gen_holy_info;
                    // The token limits the nested Read to this field's length prefix, so its
                    // header loop stops at the end of the element instead of consuming the
                    // parent's remaining fields.
                    ProtoBuf.SubItemToken tok_12 = ProtoBuf.ProtoReader.StartSubItem(source);
                    proto.EquipItemInfo tmp_10 = Read(tmp_9, source);
                    ProtoBuf.ProtoReader.EndSubItem(tok_12, source);
                    if (tmp_10 != null) obj.gen_holy_info = tmp_10;
                } break;
                default: {
                    // object
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_PropItemOper(), source);
                    source.AppendExtensionData(obj);
                } break;
            }
            // object
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_PropItemOper(), source);
            return obj;
        }
        private static void Write(proto.MSG_SC_PublicY obj, ProtoBuf.ProtoWriter dest) {
            if(obj.GetType() != typeof(proto.MSG_SC_PublicY)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_PublicY), obj.GetType());
            // Field #1 'session_key'
            if(obj.session_keySpecified) {
                string tmp_2  = obj.session_key;
                // The flag alone is not enough: a null session_key writes nothing even when
                // session_keySpecified is true.
                if(tmp_2 != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp_2, dest);
                }
            }
            // Field #2 'part_list'
            System.Collections.Generic.List<proto.PartInfo> tmp_4  = obj.part_list;
            if(tmp_4 != null)
            foreach (var objR__13 in tmp_4) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                var tok_15 = ProtoBuf.ProtoWriter.StartSubItem(objR__13, dest);
                Write(objR__13, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tok_15, dest);
            }
            // Field #3 'history_part_id_list'
            System.Collections.Generic.List<uint> tmp_8  = obj.history_part_id_list;
            // The ids are written unpacked, one Variant header per value, so ids 5 and 7 become
            // tag 0x18, 5, tag 0x18, 7, where 0x18 is (3 << 3) | 0.
            if(tmp_8 != null)
            foreach (var objR__20 in tmp_8) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(objR__20, dest);
            }
            // Field #4 'share_key'
            if(obj.share_keySpecified) {
                byte[] tmp_11  = obj.share_key;
                // As with session_key, both the flag and a non-null array are needed. An empty
                // array is still written, as tag 0x22 followed by length 0.
                if(tmp_11 != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteBytes(tmp_11, dest);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        private static proto.MSG_SC_PublicY Read(proto.MSG_SC_PublicY obj, ProtoBuf.ProtoReader source) {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            switch (num) {
                case 1: {
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_PublicY(), source); // object
                    string tmp_2  = source.ReadString();
                    if(tmp_2 != null) obj.session_key = tmp_2;
                    obj.session_keySpecified = true;
                    break;
                }
                case 2: {
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_PublicY(), source); // object
                    System.Collections.Generic.List<proto.PartInfo> tmp_4  = obj.part_list ?? new System.Collections.Generic.List<proto.PartInfo>();
                    var fieldNumber = source.FieldNumber;
                    do {
                        ProtoBuf.SubItemToken tok_5 = ProtoBuf.ProtoReader.StartSubItem(source);
                        proto.PartInfo tmp_9 = Read((proto.PartInfo)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(tok_5, source);
                        tmp_4 .Add(tmp_9);
                    } while (source.TryReadFieldHeader(fieldNumber));
                } break;
                case 3: {
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_PublicY(), source); // object
                    System.Collections.Generic.List<uint> tmp_6  = obj.history_part_id_list ?? new System.Collections.Generic.List<uint>();
                    // A repeated uint may arrive unpacked, with each value under its own Variant
                    // header, or packed into one String-typed block. Testing the wire type lets
                    // this case accept either form.
                    if (source.WireType != ProtoBuf.WireType.String) {
                        var fieldNumber = source.FieldNumber;
                        // In the unpacked form there is one value per header, and values are
                        // gathered while the following headers repeat field 3.
                        do tmp_6 .Add(source.ReadUInt32());
                        while(source.TryReadFieldHeader(fieldNumber));
                    } else {
                        // In the packed form, HasSubValue stays true until the block's length
                        // prefix is used up, so a block of length 2 holding 5 and 7 adds two
                        // entries.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) tmp_6.Add(source.ReadUInt32());
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                } break;
                case 4: {
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_PublicY(), source); // object
                    byte[] tmp_7  = obj.share_key;
                    // AppendBytes receives the current share_key, so a second field-4 occurrence
                    // adds its bytes after the earlier ones: 3 bytes followed by 2 bytes give a
                    // 5-byte array.
                    byte[] tmp_8  = ProtoBuf.ProtoReader.AppendBytes(tmp_7, source);
                    if(tmp_8 != null) obj.share_key = tmp_8;
                    obj.share_keySpecified = true;
                    break;
                }
                default: {
                    // object
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_PublicY(), source);
                    source.AppendExtensionData(obj);
                } break;
            }
            // object
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_PublicY(), source);
            return obj;
        }
        private static void Write(proto.MSG_SC_RankAwardList obj, ProtoBuf.ProtoWriter dest) {
            if(obj.GetType() != typeof(proto.MSG_SC_RankAwardList)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_RankAwardList), obj.GetType());
            // Field #1 'rank_id'
            if(obj.rank_idSpecified) {
                int tmp_2  = ((int)obj.rank_id);
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp_2, dest);
            }
            // Field #2 'my_rank'
            if(obj.my_rankSpecified) {
                int tmp_5  = ((int)obj.my_rank);
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp_5, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        private static proto.MSG_SC_RankAwardList Read(proto.MSG_SC_RankAwardList obj, ProtoBuf.ProtoReader source) {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            switch (num) {
                case 1: {
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_RankAwardList(), source); // object
                    // rank_id is read as a signed 32-bit varint, so the ten-byte form that
                    // WriteInt32 produces for -1 reads back as -1.
                    int tmp_1 = source.ReadInt32();
                    obj.rank_id = tmp_1;
                    obj.rank_idSpecified = true;
                    break;
                }
                case 2: {
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_RankAwardList(), source); // object
                    int tmp_4 = source.ReadInt32();
                    obj.my_rank = tmp_4;
                    obj.my_rankSpecified = true;
                    break;
                }
                default: {
                    // object
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_RankAwardList(), source);
                    source.AppendExtensionData(obj);
                } break;
            }
            // object
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_SC_RankAwardList(), source);
            return obj;
        }
        private static void Write(proto.MSG_SC_RankList obj, ProtoBuf.ProtoWriter dest) {
            if(obj.GetType() != typeof(proto.MSG_SC_RankList)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_RankList), obj.GetType());
            // Field #1 'rank_id'
            if(obj.rank_idSpecified) {
                int tmp_2  = ((int)obj.rank_id);
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp_2, dest);
            }
            // Field #2 'query_type'
            if(obj.query_typeSpecified) {
                proto.RankQueryType tmp_5  = ((proto.RankQueryType)obj.query_type);
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                // RankQueryType has no __UNSET entry in this mapping, so only RQT_TOP5 as 0 and
                // RQT_RANGE as 1 can be written, and any other value throws.
                switch (tmp_5) {
                    default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp_5); break;
                    case proto.RankQueryType.RQT_TOP5: global::ProtoBuf.ProtoWriter.WriteInt32((int) 0, dest); break;
                    case proto.RankQueryType.RQT_RANGE: global::ProtoBuf.ProtoWriter.WriteInt32((int) 1, dest); break;
                }
            }
            // Field #3 'rank_list'
            System.Collections.Generic.List<proto.RankInfo> tmp_8  = obj.rank_list;
            if(tmp_8 != null)
            foreach (var objR__13 in tmp_8) {
                // Each rank entry is a length-delimited sub-message under tag (3 << 3) | 2 = 0x1A.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                var tok_15 = ProtoBuf.ProtoWriter.StartSubItem(objR__13, dest);
                Write(objR__13, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tok_15, dest);
            }
            // Field #4 'my_rank'
            if(obj.my_rankSpecified) {
                // my_rank is field 4 here but field 2 in MSG_SC_RankAwardList, because the number
                // comes from each message's own layout, not from the name.
                int tmp_11  = ((int)obj.my_rank);
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp_11, dest);
            }
            // Field #5 'score'
            if(obj.scoreSpecified) {
                // score is the only 64-bit value in this file. WriteInt64 writes a plain varint,
                // so a score of 1,000,000 takes three bytes.
                long tmp_14  = ((long)obj.score);
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(tmp_14, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
    }
}
#pragma warning restore 1591, 0612, 3021
