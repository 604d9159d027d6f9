/*
 * Converts protobuf wire data to and from four server-to-client messages, as static overloads on a
 * partial TypeModel: MSG_SC_RefreshToken is only read here, while MSG_SC_Rename,
 * MSG_SC_SetDefaultLineUp and MSG_SC_StartBattle have both a Write and a Read. Each Write emits
 * fields in ascending field-number order, gated by a Specified flag or a null check, then appends
 * any preserved unknown fields. Each Read loops over field headers, creates its object lazily, and
 * sets each Specified flag next to the value so a later Write sends it again. Enum fields pass
 * through explicit switches that throw on unmapped values, and nested messages are handed to other
 * overloads inside length-prefixed sub-items.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace DorneLix
{
    public sealed partial class Serializer : TypeModel
    {
        /// <summary>
        /// Fills a caller-supplied instance or a new one from the reader. Field 1 sets type and its
        /// Specified flag, and any other field number is kept as extension data rather than
        /// dropped.
        /// </summary>
        static proto.MSG_SC_RefreshToken Read(proto.MSG_SC_RefreshToken obj, ProtoReader reader)
        {
            int field;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop. Fields may arrive in any order, and a repeated scalar field simply
            // overwrites the earlier value.
            while((field = reader.ReadFieldHeader()) > 0) switch(field)
            {
                case 1:
                    // The object is created only when the first field arrives, and NoteObject
                    // registers it with the reader. Passing a non-null obj therefore merges the
                    // incoming fields into that existing instance.
                    if(obj == null) ProtoReader.NoteObject(obj=new proto.MSG_SC_RefreshToken(), reader);
                    obj.type = reader.ReadInt32(); obj.typeSpecified = true;
                    break;
                default:
                    // Unknown field numbers land here, so a newer sender can add fields without
                    // breaking this reader.
                    if(obj == null) ProtoReader.NoteObject(obj=new proto.MSG_SC_RefreshToken(), reader);
                    // Stores the raw unknown field on the object so the matching Write can emit it
                    // again through AppendExtensionData.
                    reader.AppendExtensionData(obj);
                    break;
            }
            // An empty payload never enters the loop body, so this line guarantees a non-null
            // result even for a zero-length message.
            if (obj == null) ProtoReader.NoteObject(obj=new proto.MSG_SC_RefreshToken(), reader);
            return obj;
        }

        /// <summary>
        /// Writes only field 1 (ret), and only when retSpecified is true. A message whose ret was
        /// never set therefore serialises to its extension data alone, which may be empty.
        /// </summary>
        static void Write(proto.MSG_SC_Rename obj, ProtoWriter writer)
        {
            // Rejects subclasses, because this writer knows only the exact type's fields and would
            // silently drop anything a derived type added.
            if(obj.GetType() != typeof(proto.MSG_SC_Rename)) ThrowUnexpectedSubtype(typeof(proto.MSG_SC_Rename), obj.GetType());
            if(obj.retSpecified)
            {
                proto.ErrorCode val = obj.ret;
                // The field header is written before the value is checked. An unmapped enum value
                // therefore throws after the header is already on the stream, leaving the output
                // incomplete.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // Maps each ErrorCode member to a fixed wire integer instead of relying on the
                // enum's own numeric values. For example, ErrorCode_BagFull is sent as varint 6
                // under field 1.
                switch (val)
                {
                    // The unchecked cast lets the switch match -1 even though no named member is
                    // shown for it, so that value passes through as -1.
                    case unchecked((proto.ErrorCode)(-1)): ProtoWriter.WriteInt32(-1, writer); break;
                    case proto.ErrorCode.ErrorCode_OK: ProtoWriter.WriteInt32(0, writer); break;
                    case proto.ErrorCode.ErrorCode_SaveDB: ProtoWriter.WriteInt32(1, writer); break;
                    case proto.ErrorCode.ErrorCode_IDInvalid: ProtoWriter.WriteInt32(2, writer); break;
                    case proto.ErrorCode.ErrorCode_InputErr: ProtoWriter.WriteInt32(3, writer); break;
                    case proto.ErrorCode.ErrorCode_LackOfCondition: ProtoWriter.WriteInt32(4, writer); break;
                    case proto.ErrorCode.ErrorCode_TeamMatching: ProtoWriter.WriteInt32(5, writer); break;
                    case proto.ErrorCode.ErrorCode_BagFull: ProtoWriter.WriteInt32(6, writer); break;
                    case proto.ErrorCode.ErrorCode_AlreadyExist: ProtoWriter.WriteInt32(7, writer); break;
                    case proto.ErrorCode.ErrorCode_Illegal: ProtoWriter.WriteInt32(8, writer); break;
                    case proto.ErrorCode.ErrorCode_UnknownType: ProtoWriter.WriteInt32(9, writer); break;
                    case proto.ErrorCode.ErrorCode_ResourceShort: ProtoWriter.WriteInt32(10, writer); break;
                    // Any ErrorCode value outside -1 to 10 lands here and raises an exception
                    // instead of sending an integer the reader could not map back.
                    default: ProtoWriter.ThrowEnumException(writer, val); break;
                }
            }
            // Writes back whatever unknown fields Read captured, so decoding and re-encoding keeps
            // fields this class does not model.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Mirrors the Write above. Field 1 is decoded through the reverse switch, so the two
        /// switches must stay in step whenever ErrorCode gains or changes a member.
        /// </summary>
        static proto.MSG_SC_Rename Read(proto.MSG_SC_Rename obj, ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0) switch(field)
            {
                case 1:
                    if(obj == null) ProtoReader.NoteObject(obj=new proto.MSG_SC_Rename(), reader);
                    // The value is read as a plain Int32 and only then mapped. For example, a wire
                    // 3 becomes ErrorCode_InputErr, while 11 falls through to the throwing
                    // default.
                    int val = reader.ReadInt32();
                    switch (val)
                    {
                        case -1: obj.ret = unchecked((proto.ErrorCode)(-1)); break;
                        case 0: obj.ret = proto.ErrorCode.ErrorCode_OK; break;
                        case 1: obj.ret = proto.ErrorCode.ErrorCode_SaveDB; break;
                        case 2: obj.ret = proto.ErrorCode.ErrorCode_IDInvalid; break;
                        case 3: obj.ret = proto.ErrorCode.ErrorCode_InputErr; break;
                        case 4: obj.ret = proto.ErrorCode.ErrorCode_LackOfCondition; break;
                        case 5: obj.ret = proto.ErrorCode.ErrorCode_TeamMatching; break;
                        case 6: obj.ret = proto.ErrorCode.ErrorCode_BagFull; break;
                        case 7: obj.ret = proto.ErrorCode.ErrorCode_AlreadyExist; break;
                        case 8: obj.ret = proto.ErrorCode.ErrorCode_Illegal; break;
                        case 9: obj.ret = proto.ErrorCode.ErrorCode_UnknownType; break;
                        case 10: obj.ret = proto.ErrorCode.ErrorCode_ResourceShort; break;
                        // An out-of-range value throws here, so retSpecified on the following line
                        // is never set for a rejected value.
                        default: reader.ThrowEnumException(typeof(proto.ErrorCode), val); break;
                    }
                    // Setting the flag after a successful mapping is what makes Write emit ret
                    // again. If field 1 is absent, the flag keeps whatever value the object
                    // already had.
                    obj.retSpecified = true;
                    break;
                default:
                    if(obj == null) ProtoReader.NoteObject(obj=new proto.MSG_SC_Rename(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
            // Guarantees a non-null result when the message carries no fields at all.
            if (obj == null) ProtoReader.NoteObject(obj=new proto.MSG_SC_Rename(), reader);
            return obj;
        }

        /// <summary>
        /// Same layout as the MSG_SC_Rename writer: one optional ErrorCode in field 1 followed by
        /// the extension data.
        /// </summary>
        static void Write(proto.MSG_SC_SetDefaultLineUp obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(proto.MSG_SC_SetDefaultLineUp)) ThrowUnexpectedSubtype(typeof(proto.MSG_SC_SetDefaultLineUp), obj.GetType());
            if(obj.retSpecified)
            {
                proto.ErrorCode val = obj.ret;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // The mapping table must match the one in the Read below. Adding an ErrorCode
                // member without adding a case here makes Write throw for that member.
                switch (val)
                {
                    case unchecked((proto.ErrorCode)(-1)): ProtoWriter.WriteInt32(-1, writer); break;
                    case proto.ErrorCode.ErrorCode_OK: ProtoWriter.WriteInt32(0, writer); break;
                    case proto.ErrorCode.ErrorCode_SaveDB: ProtoWriter.WriteInt32(1, writer); break;
                    case proto.ErrorCode.ErrorCode_IDInvalid: ProtoWriter.WriteInt32(2, writer); break;
                    case proto.ErrorCode.ErrorCode_InputErr: ProtoWriter.WriteInt32(3, writer); break;
                    case proto.ErrorCode.ErrorCode_LackOfCondition: ProtoWriter.WriteInt32(4, writer); break;
                    case proto.ErrorCode.ErrorCode_TeamMatching: ProtoWriter.WriteInt32(5, writer); break;
                    case proto.ErrorCode.ErrorCode_BagFull: ProtoWriter.WriteInt32(6, writer); break;
                    case proto.ErrorCode.ErrorCode_AlreadyExist: ProtoWriter.WriteInt32(7, writer); break;
                    case proto.ErrorCode.ErrorCode_Illegal: ProtoWriter.WriteInt32(8, writer); break;
                    case proto.ErrorCode.ErrorCode_UnknownType: ProtoWriter.WriteInt32(9, writer); break;
                    case proto.ErrorCode.ErrorCode_ResourceShort: ProtoWriter.WriteInt32(10, writer); break;
                    // Values with no case, such as any positive code above 10, throw instead of
                    // being written.
                    default: ProtoWriter.ThrowEnumException(writer, val); break;
                }
            }
            // Re-emits the unknown fields captured by Read so round trips keep them.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads the same single-field shape as the MSG_SC_Rename reader. Unknown fields are kept
        /// as extension data and the result is never null.
        /// </summary>
        static proto.MSG_SC_SetDefaultLineUp Read(proto.MSG_SC_SetDefaultLineUp obj, ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0) switch(field)
            {
                case 1:
                    if(obj == null) ProtoReader.NoteObject(obj=new proto.MSG_SC_SetDefaultLineUp(), reader);
                    // For example, a wire 6 maps to ErrorCode_BagFull, and -1 maps back to the
                    // unchecked -1 value.
                    int val = reader.ReadInt32();
                    switch (val)
                    {
                        case -1: obj.ret = unchecked((proto.ErrorCode)(-1)); break;
                        case 0: obj.ret = proto.ErrorCode.ErrorCode_OK; break;
                        case 1: obj.ret = proto.ErrorCode.ErrorCode_SaveDB; break;
                        case 2: obj.ret = proto.ErrorCode.ErrorCode_IDInvalid; break;
                        case 3: obj.ret = proto.ErrorCode.ErrorCode_InputErr; break;
                        case 4: obj.ret = proto.ErrorCode.ErrorCode_LackOfCondition; break;
                        case 5: obj.ret = proto.ErrorCode.ErrorCode_TeamMatching; break;
                        case 6: obj.ret = proto.ErrorCode.ErrorCode_BagFull; break;
                        case 7: obj.ret = proto.ErrorCode.ErrorCode_AlreadyExist; break;
                        case 8: obj.ret = proto.ErrorCode.ErrorCode_Illegal; break;
                        case 9: obj.ret = proto.ErrorCode.ErrorCode_UnknownType; break;
                        case 10: obj.ret = proto.ErrorCode.ErrorCode_ResourceShort; break;
                        default: reader.ThrowEnumException(typeof(proto.ErrorCode), val); break;
                    }
                    // Marks ret as present so a later Write sends it.
                    obj.retSpecified = true;
                    break;
                default:
                    if(obj == null) ProtoReader.NoteObject(obj=new proto.MSG_SC_SetDefaultLineUp(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
            // A zero-length message still yields a fresh instance here.
            if (obj == null) ProtoReader.NoteObject(obj=new proto.MSG_SC_SetDefaultLineUp(), reader);
            return obj;
        }

        /// <summary>
        /// Writes up to 13 fields in number order. Scalars and enums are gated by their Specified
        /// flags, while nested messages and the player list are gated by null checks.
        /// </summary>
        static void Write(proto.MSG_SC_StartBattle obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(proto.MSG_SC_StartBattle)) ThrowUnexpectedSubtype(typeof(proto.MSG_SC_StartBattle), obj.GetType());
            if(obj.stage_typeSpecified)
            {
                proto.StageType val = obj.stage_type;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // StageType members map to 0 through 12, plus the unchecked -1. For example,
                // StageType_Tower is sent as varint 4, and any other value throws.
                switch (val)
                {
                    case unchecked((proto.StageType)(-1)): ProtoWriter.WriteInt32(-1, writer); break;
                    case proto.StageType.StageType_Ordinary: ProtoWriter.WriteInt32(0, writer); break;
                    case proto.StageType.StageType_BossChallenge: ProtoWriter.WriteInt32(1, writer); break;
                    case proto.StageType.StageType_Arena: ProtoWriter.WriteInt32(2, writer); break;
                    case proto.StageType.StageType_CrossArena: ProtoWriter.WriteInt32(3, writer); break;
                    case proto.StageType.StageType_Tower: ProtoWriter.WriteInt32(4, writer); break;
                    case proto.StageType.StageType_HeroDraft: ProtoWriter.WriteInt32(5, writer); break;
                    case proto.StageType.StageType_Guild: ProtoWriter.WriteInt32(6, writer); break;
                    case proto.StageType.StageType_Mining: ProtoWriter.WriteInt32(7, writer); break;
                    case proto.StageType.StageType_Expedition: ProtoWriter.WriteInt32(8, writer); break;
                    case proto.StageType.StageType_ArenaChampion: ProtoWriter.WriteInt32(9, writer); break;
                    case proto.StageType.StageType_PvEGuildBoss: ProtoWriter.WriteInt32(10, writer); break;
                    case proto.StageType.StageType_Creator: ProtoWriter.WriteInt32(11, writer); break;
                    case proto.StageType.StageType_NST: ProtoWriter.WriteInt32(12, writer); break;
                    default: ProtoWriter.ThrowEnumException(writer, val); break;
                }
            }
            // The nested BattleInitData is framed as a length-delimited sub-item. StartSubItem and
            // EndSubItem must bracket the inner Write with the same token so the length prefix
            // covers exactly its bytes.
            if(obj.init_dat != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token_ = ProtoWriter.StartSubItem(obj.init_dat, writer);
                // Resolves to this class's overload for the nested type, so the inner fields
                // follow that overload's own rules.
                Write(obj.init_dat, writer);
                ProtoWriter.EndSubItem(token_, writer);
            }
            if(obj.player_data != null)
            {
                // The list is written unpacked: each element gets its own field-3 header and its
                // own length-prefixed sub-item. An empty list therefore writes nothing at all, the
                // same as a null list.
                List<proto.BattlePlayerData> val = obj.player_data;
                foreach(var item in val)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    SubItemToken token_ = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token_, writer);
                }
            }
            if(obj.randseedSpecified)
            {
                int val = obj.randseed;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                // The int is written as a varint with no zigzag encoding.
                ProtoWriter.WriteInt32(val, writer);
            }
            if(obj.stage_battle_param != null)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                // Same sub-item framing as field 2, here for the stage battle parameters.
                SubItemToken token_ = ProtoWriter.StartSubItem(obj.stage_battle_param, writer);
                Write(obj.stage_battle_param, writer);
                ProtoWriter.EndSubItem(token_, writer);
            }
            if(obj.battle_typeSpecified)
            {
                proto.BattleType val = obj.battle_type;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                // Only two BattleType members are mapped, AutoPVE to 0 and PVP to 1. Any other
                // value throws after the field-6 header has been written.
                switch (val)
                {
                    case proto.BattleType.BattleType_AutoPVE: ProtoWriter.WriteInt32(0, writer); break;
                    case proto.BattleType.BattleType_PVP: ProtoWriter.WriteInt32(1, writer); break;
                    default: ProtoWriter.ThrowEnumException(writer, val); break;
                }
            }
            if(obj.top_damageSpecified)
            {
                int val = obj.top_damage;
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
            if(obj.team_idSpecified)
            {
                int val = obj.team_id;
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
            if(obj.config != null)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                SubItemToken token_ = ProtoWriter.StartSubItem(obj.config, writer);
                // Field 9 nests a BattleConfig with the same sub-item framing as fields 2 and 5.
                Write(obj.config, writer);
                ProtoWriter.EndSubItem(token_, writer);
            }
            if(obj.demo_battleSpecified)
            {
                bool val = obj.demo_battle;
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
                // Booleans travel as a varint under field 10.
                ProtoWriter.WriteBoolean(val, writer);
            }
            if(obj.sequenceSpecified)
            {
                int val = obj.sequence;
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
            if(obj.battlefield_idSpecified)
            {
                int val = obj.battlefield_id;
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
            if(obj.lineup_typeSpecified)
            {
                proto.LineUpType val = obj.lineup_type;
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
                // The LineUpType wire values are not contiguous: 0 through 11 map in order, then
                // LineUpType_Assist jumps to 20. The reader must keep the same gap.
                switch (val)
                {
                    case proto.LineUpType.LineUpType_Stage: ProtoWriter.WriteInt32(0, writer); break;
                    case proto.LineUpType.LineUpType_Monster: ProtoWriter.WriteInt32(1, writer); break;
                    case proto.LineUpType.LineUpType_Arena: ProtoWriter.WriteInt32(2, writer); break;
                    case proto.LineUpType.LineUpType_Tower: ProtoWriter.WriteInt32(3, writer); break;
                    case proto.LineUpType.LineUpType_Mining: ProtoWriter.WriteInt32(4, writer); break;
                    case proto.LineUpType.LineUpType_Friend: ProtoWriter.WriteInt32(5, writer); break;
                    case proto.LineUpType.LineUpType_Guild: ProtoWriter.WriteInt32(6, writer); break;
                    case proto.LineUpType.LineUpType_Funny: ProtoWriter.WriteInt32(7, writer); break;
                    case proto.LineUpType.LineUpType_Encourage: ProtoWriter.WriteInt32(8, writer); break;
                    case proto.LineUpType.LineUpType_CrossArena: ProtoWriter.WriteInt32(9, writer); break;
                    case proto.LineUpType.LineUpType_Hero_Tactics: ProtoWriter.WriteInt32(10, writer); break;
                    case proto.LineUpType.LineUpType_Exped_Defence: ProtoWriter.WriteInt32(11, writer); break;
                    case proto.LineUpType.LineUpType_Assist: ProtoWriter.WriteInt32(20, writer); break;
                    default: ProtoWriter.ThrowEnumException(writer, val); break;
                }
            }
            // Appends any unknown fields that Read preserved, after all the known fields.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Decodes every field Write produces. Nested messages are merged into any instance already
        /// on obj, and the object is created lazily as in the other readers.
        /// </summary>
        static proto.MSG_SC_StartBattle Read(proto.MSG_SC_StartBattle obj, ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0) switch(field)
            {
                case 1:
                    if(obj == null) ProtoReader.NoteObject(obj=new proto.MSG_SC_StartBattle(), reader);
                    {
                        int val = reader.ReadInt32();
                        // Reverse of the StageType mapping in Write. For example, 4 becomes
                        // StageType_Tower, and 13 throws.
                        switch (val)
                        {
                            case -1: obj.stage_type = unchecked((proto.StageType)(-1)); break;
                            case 0: obj.stage_type = proto.StageType.StageType_Ordinary; break;
                            case 1: obj.stage_type = proto.StageType.StageType_BossChallenge; break;
                            case 2: obj.stage_type = proto.StageType.StageType_Arena; break;
                            case 3: obj.stage_type = proto.StageType.StageType_CrossArena; break;
                            case 4: obj.stage_type = proto.StageType.StageType_Tower; break;
                            case 5: obj.stage_type = proto.StageType.StageType_HeroDraft; break;
                            case 6: obj.stage_type = proto.StageType.StageType_Guild; break;
                            case 7: obj.stage_type = proto.StageType.StageType_Mining; break;
                            case 8: obj.stage_type = proto.StageType.StageType_Expedition; break;
                            case 9: obj.stage_type = proto.StageType.StageType_ArenaChampion; break;
                            case 10: obj.stage_type = proto.StageType.StageType_PvEGuildBoss; break;
                            case 11: obj.stage_type = proto.StageType.StageType_Creator; break;
                            case 12: obj.stage_type = proto.StageType.StageType_NST; break;
                            default: reader.ThrowEnumException(typeof(proto.StageType), val); break;
                        }
                    }
                    obj.stage_typeSpecified = true;
                    break;
                case 2:
                    if(obj == null) ProtoReader.NoteObject(obj=new proto.MSG_SC_StartBattle(), reader);
                    {
                        // Limits the reader to the sub-item's length prefix, so the nested Read's
                        // header loop stops at the end of the inner message rather than the outer
                        // one.
                        SubItemToken token_ = ProtoReader.StartSubItem(reader);
                        // Passing the current init_dat lets a second occurrence of field 2 merge
                        // into the first instead of replacing it.
                        proto.BattleInitData val = Read(obj.init_dat, reader);
                        ProtoReader.EndSubItem(token_, reader);
                        // The value is assigned only when the nested Read returns one, so an
                        // existing instance is never cleared here.
                        if (val != null) obj.init_dat = val;
                    }
                    break;
                case 3:
                    if(obj == null) ProtoReader.NoteObject(obj=new proto.MSG_SC_StartBattle(), reader);
                    {
                        // Starts from the existing list so elements from earlier runs of field 3
                        // are appended after those already present.
                        List<proto.BattlePlayerData> list = obj.player_data;
                        if (list == null) list = new List<proto.BattlePlayerData>();
                        // A do-while is used because the first element's header was already
                        // consumed by the outer loop. TryReadFieldHeader consumes the next header
                        // only if it is field 3 again, so a run of consecutive elements is read in
                        // one pass. Non-consecutive elements re-enter this case later.
                        do {
                            SubItemToken token_ = ProtoReader.StartSubItem(reader);
                            // Each element is read into a fresh object by passing null, so
                            // elements never merge into one another.
                            proto.BattlePlayerData item = Read((proto.BattlePlayerData)null, reader);
                            ProtoReader.EndSubItem(token_, reader);
                            list.Add(item);
                        } while(reader.TryReadFieldHeader(field));
                    }
                    break;
                case 4:
                    if(obj == null) ProtoReader.NoteObject(obj=new proto.MSG_SC_StartBattle(), reader);
                    obj.randseed = reader.ReadInt32(); obj.randseedSpecified = true;
                    break;
                case 5:
                    if(obj == null) ProtoReader.NoteObject(obj=new proto.MSG_SC_StartBattle(), reader);
                    {
                        SubItemToken token_ = ProtoReader.StartSubItem(reader);
                        // Merges into any existing stage_battle_param, the same way field 2 treats
                        // init_dat.
                        proto.StageBattleParam val = Read(obj.stage_battle_param, reader);
                        ProtoReader.EndSubItem(token_, reader);
                        if (val != null) obj.stage_battle_param = val;
                    }
                    break;
                case 6:
                    if(obj == null) ProtoReader.NoteObject(obj=new proto.MSG_SC_StartBattle(), reader);
                    {
                        int val = reader.ReadInt32();
                        // Only 0 and 1 are accepted. For example, a wire 2 throws and
                        // battle_typeSpecified stays unset.
                        switch (val)
                        {
                            case 0: obj.battle_type = proto.BattleType.BattleType_AutoPVE; break;
                            case 1: obj.battle_type = proto.BattleType.BattleType_PVP; break;
                            default: reader.ThrowEnumException(typeof(proto.BattleType), val); break;
                        }
                    }
                    obj.battle_typeSpecified = true;
                    break;
                case 7:
                    if(obj == null) ProtoReader.NoteObject(obj=new proto.MSG_SC_StartBattle(), reader);
                    obj.top_damage = reader.ReadInt32(); obj.top_damageSpecified = true;
                    break;
                case 8:
                    if(obj == null) ProtoReader.NoteObject(obj=new proto.MSG_SC_StartBattle(), reader);
                    obj.team_id = reader.ReadInt32(); obj.team_idSpecified = true;
                    break;
                case 9:
                    if(obj == null) ProtoReader.NoteObject(obj=new proto.MSG_SC_StartBattle(), reader);
                    {
                        SubItemToken token_ = ProtoReader.StartSubItem(reader);
                        // Merges into any existing config, so a repeated field 9 combines with the
                        // earlier one.
                        proto.BattleConfig val = Read(obj.config, reader);
                        ProtoReader.EndSubItem(token_, reader);
                        if (val != null) obj.config = val;
                    }
                    break;
                case 10:
                    if(obj == null) ProtoReader.NoteObject(obj=new proto.MSG_SC_StartBattle(), reader);
                    // The Specified flag is what lets Write send a false value, since the bool
                    // alone cannot show whether the field was present.
                    obj.demo_battle = reader.ReadBoolean(); obj.demo_battleSpecified = true;
                    break;
                case 11:
                    if(obj == null) ProtoReader.NoteObject(obj=new proto.MSG_SC_StartBattle(), reader);
                    obj.sequence = reader.ReadInt32(); obj.sequenceSpecified = true;
                    break;
                case 12:
                    if(obj == null) ProtoReader.NoteObject(obj=new proto.MSG_SC_StartBattle(), reader);
                    obj.battlefield_id = reader.ReadInt32(); obj.battlefield_idSpecified = true;
                    break;
                case 13:
                    if(obj == null) ProtoReader.NoteObject(obj=new proto.MSG_SC_StartBattle(), reader);
                    {
                        int val = reader.ReadInt32();
                        // 12 through 19 are not mapped and throw. For example, a wire 20 becomes
                        // LineUpType_Assist.
                        switch (val)
                        {
                            case 0: obj.lineup_type = proto.LineUpType.LineUpType_Stage; break;
                            case 1: obj.lineup_type = proto.LineUpType.LineUpType_Monster; break;
                            case 2: obj.lineup_type = proto.LineUpType.LineUpType_Arena; break;
                            case 3: obj.lineup_type = proto.LineUpType.LineUpType_Tower; break;
                            case 4: obj.lineup_type = proto.LineUpType.LineUpType_Mining; break;
                            case 5: obj.lineup_type = proto.LineUpType.LineUpType_Friend; break;
                            case 6: obj.lineup_type = proto.LineUpType.LineUpType_Guild; break;
                            case 7: obj.lineup_type = proto.LineUpType.LineUpType_Funny; break;
                            case 8: obj.lineup_type = proto.LineUpType.LineUpType_Encourage; break;
                            case 9: obj.lineup_type = proto.LineUpType.LineUpType_CrossArena; break;
                            case 10: obj.lineup_type = proto.LineUpType.LineUpType_Hero_Tactics; break;
                            case 11: obj.lineup_type = proto.LineUpType.LineUpType_Exped_Defence; break;
                            case 20: obj.lineup_type = proto.LineUpType.LineUpType_Assist; break;
                            default: reader.ThrowEnumException(typeof(proto.LineUpType), val); break;
                        }
                    }
                    // Set only after the switch succeeds, so a rejected value never marks
                    // lineup_type as present.
                    obj.lineup_typeSpecified = true;
                    break;
                default:
                    // Field numbers above 13, or any other unlisted number, are stored as
                    // extension data for Write to replay.
                    if(obj == null) ProtoReader.NoteObject(obj=new proto.MSG_SC_StartBattle(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
            // Without this line an empty message would return null; with it the caller always
            // receives an instance.
            if (obj == null) ProtoReader.NoteObject(obj=new proto.MSG_SC_StartBattle(), reader);
            return obj;
        }
    }
}
