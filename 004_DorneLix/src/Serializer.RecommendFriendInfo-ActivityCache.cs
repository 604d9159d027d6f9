/*
 * Encodes and decodes several protobuf messages and enums with protobuf-net's ProtoWriter and
 * ProtoReader, as pairs of static Write and Read overloads on the partial Serializer type model.
 * Each message Write checks the exact runtime type and writes each optional scalar only when its
 * Specified flag is set. It writes each nested message only when the reference is non-null,
 * wrapped in StartSubItem and EndSubItem, and then appends stored extension data. Each message
 * Read loops over field headers until ReadFieldHeader returns 0, creates its target lazily, sets
 * each value with its Specified flag, keeps unknown fields as extension data and returns an
 * instance even for empty input. Nested fields recurse into the overload for their static type, so
 * StageBattleParam's field 11 passes through the ActivityCache pair at the end, and enum values
 * are mapped through explicit switch tables in both directions.
 */
using System;

namespace DorneLix
{
    public sealed partial class Serializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes RecommendFriendInfo as nested bu in field 1, same_guild in field 2, is_online in
        /// field 3 and then any extension data. obj must be non-null: calling GetType on a null
        /// reference throws NullReferenceException before anything is written.
        /// </summary>
        static void Write(global::proto.RecommendFriendInfo obj, global::ProtoBuf.ProtoWriter writer) {
            // The exact-type comparison sends any subclass of RecommendFriendInfo to
            // ThrowUnexpectedSubtype, so a derived object is never written as if it were the base
            // type; the brace block that follows handles bu.
            if((System.Type)(((System.Object)(obj)).GetType()) != (System.Type)typeof(global::proto.RecommendFriendInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.RecommendFriendInfo), ((System.Object)(obj)).GetType()); {
                global::proto.BasicUserInfo tmp = (global::proto.BasicUserInfo)((global::proto.RecommendFriendInfo)obj).@bu;
                // A null bu writes no bytes at all, not even a header, so the reader never touches
                // bu for this message.
                if((System.Object)(tmp) != null) {
                    // Field 1 uses the length-delimited wire type, so its header is (1<<3)|2 = 10.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    // StartSubItem returns a token that must be handed to the matching EndSubItem;
                    // the nested bytes written between the two calls get their length placed in
                    // front, so a reader can tell where the sub-message ends.
                    global::ProtoBuf.SubItemToken token7 = ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
                    {
                        // Overload resolution on tmp's static type picks the BasicUserInfo
                        // overload of Write elsewhere in this partial class.
                        Write(tmp, writer);
                    }
                    global::ProtoBuf.ProtoWriter.EndSubItem(token7, writer);
                }
            } if(((global::proto.RecommendFriendInfo)obj).@same_guildSpecified) {
                // same_guild is written only when same_guildSpecified is true, so a false value
                // with the flag set is still sent, while a cleared flag drops the field whatever
                // its value.
                bool value = ((global::proto.RecommendFriendInfo)obj).@same_guild;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                // After header (2<<3)|0 = 16, WriteBoolean emits a one-byte varint: 1 for true and
                // 0 for false.
                global::ProtoBuf.ProtoWriter.WriteBoolean(value, writer);
            } if(((global::proto.RecommendFriendInfo)obj).@is_onlineSpecified) {
                bool value = ((global::proto.RecommendFriendInfo)obj).@is_online;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                // is_online follows the same flag rule as field 2, with header (3<<3)|0 = 24; the
                // extension data appended next re-emits any unknown fields kept by Read.
                global::ProtoBuf.ProtoWriter.WriteBoolean(value, writer);
            } global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)(obj), writer);
        }
        /// <summary>
        /// Merges one RecommendFriendInfo message into obj, or into a new instance if obj is null,
        /// and returns that instance. The loop stops when ReadFieldHeader returns 0, which marks
        /// the end of the whole input or of the current sub-item. Fields may come in any order and
        /// may repeat; a repeated scalar keeps the last value read.
        /// </summary>
        static global::proto.RecommendFriendInfo Read(global::proto.RecommendFriendInfo obj, global::ProtoBuf.ProtoReader reader) {
            {
                int num;
                while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
                    // The current bu is passed into the nested Read, so two bu fields in one
                    // message merge into one BasicUserInfo instead of the second replacing the
                    // first.
                    case 1:// bu
                        {
                            if((object)obj == null) {
                                // Each branch repeats this lazy creation, so the instance is made
                                // once, by whichever field comes first, and NoteObject hands it to
                                // the reader as soon as it exists.
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.RecommendFriendInfo(), reader);
                            }global::proto.BasicUserInfo value = ((global::proto.BasicUserInfo)((global::proto.RecommendFriendInfo)obj).@bu);
                            // StartSubItem reads the length prefix and limits the reader to it, so
                            // the nested Read's header loop reaches 0 at the end of the
                            // sub-message and not at the end of the outer one.
                            global::ProtoBuf.SubItemToken token34 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            value = ((global::proto.BasicUserInfo)Read(value, reader));
                            // EndSubItem takes the token from the matching StartSubItem and
                            // restores the outer message's limit, so reading of fields 2 and 3 can
                            // go on.
                            global::ProtoBuf.ProtoReader.EndSubItem(token34, reader);
                            global::proto.BasicUserInfo tmp = (global::proto.BasicUserInfo)(value);
                            // Only a non-null result is stored, so this branch never sets bu to
                            // null.
                            if((object)tmp != null) {
                                ((global::proto.RecommendFriendInfo)obj).@bu = (global::proto.BasicUserInfo)(tmp);
                            }
                        }continue;
                    // The Specified flag is set along with the value, so the Write overload sends
                    // the field back out; a decoded false is re-encoded rather than lost.
                    case 2:// same_guild
                        {
                            if((object)obj == null) {
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.RecommendFriendInfo(), reader);
                            }bool value = reader.ReadBoolean();
                            ((global::proto.RecommendFriendInfo)obj).@same_guild = (bool)(value);
                            ((global::proto.RecommendFriendInfo)obj).@same_guildSpecified = true;
                        }continue;
                    case 3:// is_online
                        {
                            if((object)obj == null) {
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.RecommendFriendInfo(), reader);
                            }bool value = reader.ReadBoolean();
                            ((global::proto.RecommendFriendInfo)obj).@is_online = (bool)(value);
                            ((global::proto.RecommendFriendInfo)obj).@is_onlineSpecified = true;
                        }continue;
                    // Any field number other than 1, 2 or 3 is kept as raw extension data on obj.
                    // Write replays it through AppendExtensionData, so unknown fields survive a
                    // read-then-write round trip.
                    default:
                        if((object)obj == null) {
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.RecommendFriendInfo(), reader);
                        }reader.AppendExtensionData((global::ProtoBuf.IExtensible)(obj));continue;
                }
                // An empty message, such as zero bytes or a sub-item of length 0, never enters a
                // case, so this creates a fresh RecommendFriendInfo with no fields read instead of
                // returning null.
                if((object)(obj)  == null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.RecommendFriendInfo(), reader);
                }
            } return obj;
        }
        /// <summary>
        /// Writes the three optional scalars of RedPacketInfo as fields 1 to 3, each guarded by its
        /// Specified flag, and then appends extension data. With no flag set and no extensions, the
        /// message body is zero bytes long.
        /// </summary>
        static void Write(global::proto.RedPacketInfo obj, global::ProtoBuf.ProtoWriter writer) {
            // Same exact-type check as the other message writers; red_packet_type then goes out
            // only if flagged.
            if((System.Type)(((System.Object)(obj)).GetType()) != (System.Type)typeof(global::proto.RedPacketInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.RedPacketInfo), ((System.Object)(obj)).GetType()); if(((global::proto.RedPacketInfo)obj).@red_packet_typeSpecified) {
                int value = ((global::proto.RedPacketInfo)obj).@red_packet_type;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                // WriteInt32 writes a varint after header 8. A value of 5 takes one byte, while a
                // negative value such as -1 is sign-extended to 64 bits and takes ten.
                global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            } if(((global::proto.RedPacketInfo)obj).@red_packet_guidSpecified) {
                // red_packet_guid is written as an unsigned 64-bit varint after header 16. It
                // takes one byte below 128 and up to ten bytes for values at or above 2^63.
                ulong value = ((global::proto.RedPacketInfo)obj).@red_packet_guid;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt64(value, writer);
            } if(((global::proto.RedPacketInfo)obj).@red_packet_idSpecified) {
                int value = ((global::proto.RedPacketInfo)obj).@red_packet_id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                // red_packet_id uses header 24 and the same signed varint rules as field 1.
                global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            } global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)(obj), writer);
        }
        /// <summary>
        /// Reads RedPacketInfo with the same loop and lazy creation as the other message Reads.
        /// Each known field sets both its value and its Specified flag, so a flag the read leaves
        /// false means that field did not appear in the input.
        /// </summary>
        static global::proto.RedPacketInfo Read(global::proto.RedPacketInfo obj, global::ProtoBuf.ProtoReader reader) {
            {
                int num;
                while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
                    case 1:// red_packet_type
                        {
                            if((object)obj == null) {
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.RedPacketInfo(), reader);
                            }int value = reader.ReadInt32();
                            ((global::proto.RedPacketInfo)obj).@red_packet_type = (int)(value);
                            ((global::proto.RedPacketInfo)obj).@red_packet_typeSpecified = true;
                        }continue;
                    // red_packet_guid is read back as ulong to match WriteUInt64, so the whole
                    // 64-bit range round-trips unchanged.
                    case 2:// red_packet_guid
                        {
                            if((object)obj == null) {
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.RedPacketInfo(), reader);
                            }ulong value = reader.ReadUInt64();
                            ((global::proto.RedPacketInfo)obj).@red_packet_guid = (ulong)(value);
                            ((global::proto.RedPacketInfo)obj).@red_packet_guidSpecified = true;
                        }continue;
                    // A repeated field 3 overwrites red_packet_id with the last value read.
                    case 3:// red_packet_id
                        {
                            if((object)obj == null) {
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.RedPacketInfo(), reader);
                            }int value = reader.ReadInt32();
                            ((global::proto.RedPacketInfo)obj).@red_packet_id = (int)(value);
                            ((global::proto.RedPacketInfo)obj).@red_packet_idSpecified = true;
                        }continue;
                    // Field numbers other than 1 to 3 are stored as extension data for Write to
                    // replay.
                    default:
                        if((object)obj == null) {
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.RedPacketInfo(), reader);
                        }reader.AppendExtensionData((global::ProtoBuf.IExtensible)(obj));continue;
                }
                // Empty input yields a new RedPacketInfo that has no field read into it.
                if((object)(obj)  == null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.RedPacketInfo(), reader);
                }
            } return obj;
        }
        /// <summary>
        /// Writes a RedPacketStatus as a field-1 header followed by its wire number: Received 0,
        /// Exhausted 1, Expired 2. The header is written before the switch, so an invalid value
        /// leaves a header in the output before the exception is thrown.
        /// </summary>
        static void Write(global::proto.RedPacketStatus obj, global::ProtoBuf.ProtoWriter writer) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch (obj) {
                case global::proto.RedPacketStatus.Received:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                case global::proto.RedPacketStatus.Exhausted:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::proto.RedPacketStatus.Expired:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                // Any other value, such as one cast from an int outside the listed members, goes
                // to ThrowEnumException, which throws rather than writing a number.
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
                    break;
            }
        }
        /// <summary>
        /// Reads only the integer, not a field header, so the caller must already have consumed the
        /// header; the obj argument is not used. For example 2 maps to Expired, and 3 reaches the
        /// default branch and throws.
        /// </summary>
        static global::proto.RedPacketStatus Read(global::proto.RedPacketStatus obj, global::ProtoBuf.ProtoReader reader) {
            // Starting from the enum default keeps value definitely assigned for the compiler;
            // every accepted number overwrites it.
            global::proto.RedPacketStatus value = default(global::proto.RedPacketStatus);
            int num = reader.ReadInt32();
            switch (num) {
                case 0:
                    value = global::proto.RedPacketStatus.Received;
                    break;
                case 1:
                    value = global::proto.RedPacketStatus.Exhausted;
                    break;
                case 2:
                    value = global::proto.RedPacketStatus.Expired;
                    break;
                default:
                    reader.ThrowEnumException(typeof(global::proto.RedPacketStatus), num);
                    break;
            } return value;
        }
        /// <summary>
        /// Maps RoleGender to wire numbers -1 to 3 after a field-1 header. Unknow is written as -1,
        /// which WriteInt32 sign-extends into a ten-byte varint, and Hermaphrodite as 3.
        /// </summary>
        static void Write(global::proto.RoleGender obj, global::ProtoBuf.ProtoWriter writer) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch (obj) {
                case global::proto.RoleGender.Unknow:
                    // Unknow takes -1 rather than 0, so wire value 0 belongs to Male, and the Read
                    // table must agree.
                    global::ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                    break;
                case global::proto.RoleGender.Male:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                case global::proto.RoleGender.Female:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::proto.RoleGender.Transexual:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                case global::proto.RoleGender.Hermaphrodite:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                default:
                    // A RoleGender value outside the five listed members throws here after the
                    // header has been written.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
                    break;
            }
        }
        /// <summary>
        /// Reverses the RoleGender table without reading a header: -1 gives Unknow, 1 gives Female,
        /// and 4 or -2 reach the default branch and throw.
        /// </summary>
        static global::proto.RoleGender Read(global::proto.RoleGender obj, global::ProtoBuf.ProtoReader reader) {
            global::proto.RoleGender value = default(global::proto.RoleGender);
            int num = reader.ReadInt32();
            switch (num) {
                // This -1 case must stay in step with the Write table, otherwise an Unknow written
                // there would fail to read back here.
                case -1:
                    value = global::proto.RoleGender.Unknow;
                    break;
                case 0:
                    value = global::proto.RoleGender.Male;
                    break;
                case 1:
                    value = global::proto.RoleGender.Female;
                    break;
                case 2:
                    value = global::proto.RoleGender.Transexual;
                    break;
                case 3:
                    value = global::proto.RoleGender.Hermaphrodite;
                    break;
                default:
                    reader.ThrowEnumException(typeof(global::proto.RoleGender), num);
                    break;
            } return value;
        }
        /// <summary>
        /// Maps RoleVocation to wire numbers -1 to 6 after a field-1 header: Unknow -1, Warrior 0,
        /// up to Priest 6. A member added to the enum needs a case here and in the Read overload,
        /// or writing it throws.
        /// </summary>
        static void Write(global::proto.RoleVocation obj, global::ProtoBuf.ProtoWriter writer) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch (obj) {
                case global::proto.RoleVocation.Unknow:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                    break;
                case global::proto.RoleVocation.Warrior:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                case global::proto.RoleVocation.Assistant:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::proto.RoleVocation.Mage:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                case global::proto.RoleVocation.Shooter:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                case global::proto.RoleVocation.Knight:
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    break;
                case global::proto.RoleVocation.Blademan:
                    global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                    break;
                case global::proto.RoleVocation.Priest:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                    break;
                default:
                    // A RoleVocation value outside the eight listed members throws after the
                    // header is out.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
                    break;
            }
        }
        /// <summary>
        /// Reverses the RoleVocation table without reading a header; for example 3 gives Shooter,
        /// while 7 or -2 throws through ThrowEnumException.
        /// </summary>
        static global::proto.RoleVocation Read(global::proto.RoleVocation obj, global::ProtoBuf.ProtoReader reader) {
            global::proto.RoleVocation value = default(global::proto.RoleVocation);
            int num = reader.ReadInt32();
            switch (num) {
                case -1:
                    value = global::proto.RoleVocation.Unknow;
                    break;
                case 0:
                    value = global::proto.RoleVocation.Warrior;
                    break;
                case 1:
                    value = global::proto.RoleVocation.Assistant;
                    break;
                case 2:
                    value = global::proto.RoleVocation.Mage;
                    break;
                case 3:
                    value = global::proto.RoleVocation.Shooter;
                    break;
                case 4:
                    value = global::proto.RoleVocation.Knight;
                    break;
                case 5:
                    value = global::proto.RoleVocation.Blademan;
                    break;
                case 6:
                    value = global::proto.RoleVocation.Priest;
                    break;
                default:
                    reader.ThrowEnumException(typeof(global::proto.RoleVocation), num);
                    break;
            } return value;
        }
        /// <summary>
        /// Writes host as field 1 and port as field 2, each only when its Specified flag is set,
        /// and then appends extension data.
        /// </summary>
        static void Write(global::proto.SockConnectInfo obj, global::ProtoBuf.ProtoWriter writer) {
            if((System.Type)(((System.Object)(obj)).GetType()) != (System.Type)typeof(global::proto.SockConnectInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.SockConnectInfo), ((System.Object)(obj)).GetType()); if(((global::proto.SockConnectInfo)obj).@hostSpecified) {
                string tmp = (string)((global::proto.SockConnectInfo)obj).@host;
                // host needs both its flag and a non-null string. A flagged null host writes
                // nothing, so the reader sees no field 1 for it.
                if((System.Object)(tmp) != null) {
                    // Header (1<<3)|2 = 10. WriteString then writes the encoded byte length and
                    // the bytes, so an empty string becomes a zero length with no payload.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp, writer);
                }
            } if(((global::proto.SockConnectInfo)obj).@portSpecified) {
                uint value = ((global::proto.SockConnectInfo)obj).@port;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                // port is an unsigned varint after header 16; for example 8080 is 0x1F90 and
                // encodes as the two bytes 0x90 0x3F.
                global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
            } global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)(obj), writer);
        }
        /// <summary>
        /// Reads host and port into obj with the shared loop pattern. A field that is absent leaves
        /// its value and flag as the instance already had them.
        /// </summary>
        static global::proto.SockConnectInfo Read(global::proto.SockConnectInfo obj, global::ProtoBuf.ProtoReader reader) {
            {
                int num;
                while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
                    case 1:// host
                        {
                            if((object)obj == null) {
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.SockConnectInfo(), reader);
                            }string value = reader.ReadString();
                            // The null check keeps any existing host if the reader yields null,
                            // but hostSpecified is set either way because that assignment sits
                            // outside the check.
                            if(value != null) {
                                ((global::proto.SockConnectInfo)obj).@host = (string)(value);
                            }((global::proto.SockConnectInfo)obj).@hostSpecified = true;
                        }continue;
                    // port is read as uint to match WriteUInt32; a repeated field 2 keeps the last
                    // value.
                    case 2:// port
                        {
                            if((object)obj == null) {
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.SockConnectInfo(), reader);
                            }uint value = reader.ReadUInt32();
                            ((global::proto.SockConnectInfo)obj).@port = (uint)(value);
                            ((global::proto.SockConnectInfo)obj).@portSpecified = true;
                        }continue;
                    // Fields other than 1 and 2 are kept as extension data for Write to replay.
                    default:
                        if((object)obj == null) {
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.SockConnectInfo(), reader);
                        }reader.AppendExtensionData((global::ProtoBuf.IExtensible)(obj));continue;
                }
                // Empty input yields a new SockConnectInfo with neither field read.
                if((object)(obj)  == null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.SockConnectInfo(), reader);
                }
            } return obj;
        }
        /// <summary>
        /// Writes StageBattleParam: four optional scalars as fields 1 to 4, then up to seven nested
        /// cache messages as fields 10 to 16, each only when non-null, then extension data. Output
        /// order follows this code, but the Read overload accepts the fields in any order.
        /// </summary>
        static void Write(global::proto.StageBattleParam obj, global::ProtoBuf.ProtoWriter writer) {
            if((System.Type)(((System.Object)(obj)).GetType()) != (System.Type)typeof(global::proto.StageBattleParam)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.StageBattleParam), ((System.Object)(obj)).GetType()); if(((global::proto.StageBattleParam)obj).@stage_typeSpecified) {
                // stage_type is mapped inline through the switch below, not through a separate
                // enum overload, and only after the same Specified check the scalars use.
                global::proto.StageType enumVal = ((global::proto.StageBattleParam)obj).@stage_type;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                switch (enumVal) {
                    case global::proto.StageType.Unknow:
                        // Unknow is -1 on the wire and normal is 0, matching the other enum tables
                        // in this file.
                        global::ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                        break;
                    case global::proto.StageType.normal:
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                        break;
                    case global::proto.StageType.elite:
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                        break;
                    case global::proto.StageType.Hell:
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                        break;
                    case global::proto.StageType.Rob:
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                        break;
                    case global::proto.StageType.Practice:
                        global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                        break;
                    case global::proto.StageType.Level:
                        global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                        break;
                    case global::proto.StageType.Activity:
                        global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                        break;
                    case global::proto.StageType.Arena:
                        global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                        break;
                    case global::proto.StageType.Adventure:
                        global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                        break;
                    case global::proto.StageType.Sweepers:
                        global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                        break;
                    case global::proto.StageType.KingForce:
                        global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                        break;
                    case global::proto.StageType.TBay:
                        global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
                        break;
                    case global::proto.StageType.Explore:
                        // Explore has the highest listed wire number, 12; StageType.TBay, for
                        // example, writes header 8 and then 11.
                        global::ProtoBuf.ProtoWriter.WriteInt32(12, writer);
                        break;
                    default:
                        // An unlisted stage_type throws after the field-1 header is already
                        // written, leaving a partial field in the writer.
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, enumVal);
                        break;
                }

            } if(((global::proto.StageBattleParam)obj).@stage_idSpecified) {
                // stage_id uses header 16 and a signed varint, so negative ids take ten bytes.
                int value = ((global::proto.StageBattleParam)obj).@stage_id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            } if(((global::proto.StageBattleParam)obj).@star_flagSpecified) {
                // star_flag uses header 24 and an unsigned varint, so values of 2^28 and up take
                // five bytes.
                uint value = ((global::proto.StageBattleParam)obj).@star_flag;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
            } if(((global::proto.StageBattleParam)obj).@is_first_finishSpecified) {
                // is_first_finish goes out as a one-byte 0 or 1 after header 32, whenever its flag
                // is set.
                bool value = ((global::proto.StageBattleParam)obj).@is_first_finish;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(value, writer);
            } {
                // The nested caches have no Specified flag: a non-null reference alone decides
                // whether each of fields 10 to 16 is written.
                global::proto.StageBattleParam.ExploreCache tmp = (global::proto.StageBattleParam.ExploreCache)((global::proto.StageBattleParam)obj).@explore;
                if((System.Object)(tmp) != null) {
                    // Field 10 with the length-delimited wire type gives header (10<<3)|2 = 82,
                    // still one byte; field 16 below gives 130, which needs two varint bytes.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token29 = ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
                    {
                        // Overload resolution on the static type sends this to the ExploreCache
                        // overload of Write.
                        Write(tmp, writer);
                    }
                    global::ProtoBuf.ProtoWriter.EndSubItem(token29, writer);
                }
            } {
                global::proto.StageBattleParam.ActivityCache tmp = (global::proto.StageBattleParam.ActivityCache)((global::proto.StageBattleParam)obj).@activity;
                if((System.Object)(tmp) != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token30 = ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
                    {
                        // Calls the ActivityCache overload at the end of this file, which writes
                        // activity_id and its extension data inside this sub-item.
                        Write(tmp, writer);
                    }
                    global::ProtoBuf.ProtoWriter.EndSubItem(token30, writer);
                }
            } {
                global::proto.StageBattleParam.ArenaCache tmp = (global::proto.StageBattleParam.ArenaCache)((global::proto.StageBattleParam)obj).@arena;
                if((System.Object)(tmp) != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token31 = ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
                    {
                        // arena goes through the ArenaCache overload inside its own
                        // length-prefixed sub-item, field 12.
                        Write(tmp, writer);
                    }
                    global::ProtoBuf.ProtoWriter.EndSubItem(token31, writer);
                }
            } {
                global::proto.StageBattleParam.MissionCache tmp = (global::proto.StageBattleParam.MissionCache)((global::proto.StageBattleParam)obj).@mission;
                if((System.Object)(tmp) != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token32 = ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
                    {
                        // mission goes through the MissionCache overload as field 13.
                        Write(tmp, writer);
                    }
                    global::ProtoBuf.ProtoWriter.EndSubItem(token32, writer);
                }
            } {
                global::proto.StageBattleParam.TBayCache tmp = (global::proto.StageBattleParam.TBayCache)((global::proto.StageBattleParam)obj).@tbay;
                if((System.Object)(tmp) != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token33 = ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
                    {
                        // tbay goes through the TBayCache overload as field 14.
                        Write(tmp, writer);
                    }
                    global::ProtoBuf.ProtoWriter.EndSubItem(token33, writer);
                }
            } {
                global::proto.StageBattleParam.ForceWarCache tmp = (global::proto.StageBattleParam.ForceWarCache)((global::proto.StageBattleParam)obj).@force_war;
                if((System.Object)(tmp) != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token34 = ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
                    {
                        // force_war goes through the ForceWarCache overload as field 15.
                        Write(tmp, writer);
                    }
                    global::ProtoBuf.ProtoWriter.EndSubItem(token34, writer);
                }
            } {
                global::proto.StageBattleParam.InfiniteCache tmp = (global::proto.StageBattleParam.InfiniteCache)((global::proto.StageBattleParam)obj).@infinite;
                if((System.Object)(tmp) != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token35 = ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
                    {
                        // infinite goes through the InfiniteCache overload as field 16, the last
                        // field before the extension data.
                        Write(tmp, writer);
                    }
                    global::ProtoBuf.ProtoWriter.EndSubItem(token35, writer);
                }
            } global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)(obj), writer);
        }
        /// <summary>
        /// Reads StageBattleParam fields in any order. Scalar fields set their value and Specified
        /// flag, field 1 is decoded through an inline enum table, and each nested cache in fields
        /// 10 to 16 is merged into the existing cache object through its own Read overload.
        /// </summary>
        static global::proto.StageBattleParam Read(global::proto.StageBattleParam obj, global::ProtoBuf.ProtoReader reader) {
            {
                int num;
                while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
                    case 1:// stage_type
                        {
                            if((object)obj == null) {
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.StageBattleParam(), reader);
                            }int value = reader.ReadInt32();
                            // finalValue5 starts at the enum default only so it is definitely
                            // assigned; every accepted number replaces it, and unknown numbers
                            // throw.
                            global::proto.StageType finalValue5 = default(global::proto.StageType);
                            // Inverse of the table in Write; for example 7 becomes Arena, while 13
                            // or -2 goes to the default branch.
                            switch (value) {
                                case -1:
                                    finalValue5 = global::proto.StageType.Unknow;
                                    break;
                                case 0:
                                    finalValue5 = global::proto.StageType.normal;
                                    break;
                                case 1:
                                    finalValue5 = global::proto.StageType.elite;
                                    break;
                                case 2:
                                    finalValue5 = global::proto.StageType.Hell;
                                    break;
                                case 3:
                                    finalValue5 = global::proto.StageType.Rob;
                                    break;
                                case 4:
                                    finalValue5 = global::proto.StageType.Practice;
                                    break;
                                case 5:
                                    finalValue5 = global::proto.StageType.Level;
                                    break;
                                case 6:
                                    finalValue5 = global::proto.StageType.Activity;
                                    break;
                                case 7:
                                    finalValue5 = global::proto.StageType.Arena;
                                    break;
                                case 8:
                                    finalValue5 = global::proto.StageType.Adventure;
                                    break;
                                case 9:
                                    finalValue5 = global::proto.StageType.Sweepers;
                                    break;
                                case 10:
                                    finalValue5 = global::proto.StageType.KingForce;
                                    break;
                                case 11:
                                    finalValue5 = global::proto.StageType.TBay;
                                    break;
                                case 12:
                                    finalValue5 = global::proto.StageType.Explore;
                                    break;
                                default:
                                    // ThrowEnumException throws, so for an unknown wire number
                                    // neither stage_type nor its flag is changed.
                                    reader.ThrowEnumException(typeof(global::proto.StageType), value);
                                    break;
                            }

                            // The copy through value5 and the extra cast leave the decoded value
                            // unchanged before it is stored.
                            global::proto.StageType value5 = (global::proto.StageType)(finalValue5);
                            ((global::proto.StageBattleParam)obj).@stage_type = (global::proto.StageType)(value5);
                            ((global::proto.StageBattleParam)obj).@stage_typeSpecified = true;
                        }continue;
                    case 2:// stage_id
                        {
                            if((object)obj == null) {
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.StageBattleParam(), reader);
                            }int value = reader.ReadInt32();
                            ((global::proto.StageBattleParam)obj).@stage_id = (int)(value);
                            ((global::proto.StageBattleParam)obj).@stage_idSpecified = true;
                        }continue;
                    // star_flag is read as uint to match WriteUInt32; a repeated field 3 keeps the
                    // last value.
                    case 3:// star_flag
                        {
                            if((object)obj == null) {
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.StageBattleParam(), reader);
                            }uint value = reader.ReadUInt32();
                            ((global::proto.StageBattleParam)obj).@star_flag = (uint)(value);
                            ((global::proto.StageBattleParam)obj).@star_flagSpecified = true;
                        }continue;
                    // is_first_finish decodes the varint as a bool, and its flag is set so that
                    // even a decoded false is written back.
                    case 4:// is_first_finish
                        {
                            if((object)obj == null) {
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.StageBattleParam(), reader);
                            }bool value = reader.ReadBoolean();
                            ((global::proto.StageBattleParam)obj).@is_first_finish = (bool)(value);
                            ((global::proto.StageBattleParam)obj).@is_first_finishSpecified = true;
                        }continue;
                    // The current explore cache is passed into Read, so a repeated field 10 merges
                    // into it; the sub-item token limits the nested read to this field's length.
                    case 10:// explore
                        {
                            if((object)obj == null) {
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.StageBattleParam(), reader);
                            }global::proto.StageBattleParam.ExploreCache value = (global::proto.StageBattleParam.ExploreCache)((global::proto.StageBattleParam)obj).@explore;
                            global::ProtoBuf.SubItemToken token26 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            value = ((global::proto.StageBattleParam.ExploreCache)Read(value, reader));
                            global::ProtoBuf.ProtoReader.EndSubItem(token26, reader);
                            global::proto.StageBattleParam.ExploreCache tmp = (global::proto.StageBattleParam.ExploreCache)(value);
                            // Only a non-null result replaces explore, so this branch never clears
                            // it.
                            if((object)tmp != null) {
                                ((global::proto.StageBattleParam)obj).@explore = (global::proto.StageBattleParam.ExploreCache)(tmp);
                            }
                        }continue;
                    // activity goes through the ActivityCache Read at the end of this file, which
                    // returns an instance on every path that does not throw, so the null check
                    // below always stores it.
                    case 11:// activity
                        {
                            if((object)obj == null) {
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.StageBattleParam(), reader);
                            }global::proto.StageBattleParam.ActivityCache value = (global::proto.StageBattleParam.ActivityCache)((global::proto.StageBattleParam)obj).@activity;
                            global::ProtoBuf.SubItemToken token27 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            value = ((global::proto.StageBattleParam.ActivityCache)Read(value, reader));
                            global::ProtoBuf.ProtoReader.EndSubItem(token27, reader);
                            global::proto.StageBattleParam.ActivityCache tmp = (global::proto.StageBattleParam.ActivityCache)(value);
                            if((object)tmp != null) {
                                ((global::proto.StageBattleParam)obj).@activity = (global::proto.StageBattleParam.ActivityCache)(tmp);
                            }
                        }continue;
                    // arena merges through the ArenaCache Read inside a sub-item, field 12.
                    case 12:// arena
                        {
                            if((object)obj == null) {
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.StageBattleParam(), reader);
                            }global::proto.StageBattleParam.ArenaCache value = (global::proto.StageBattleParam.ArenaCache)((global::proto.StageBattleParam)obj).@arena;
                            global::ProtoBuf.SubItemToken token28 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            value = ((global::proto.StageBattleParam.ArenaCache)Read(value, reader));
                            global::ProtoBuf.ProtoReader.EndSubItem(token28, reader);
                            global::proto.StageBattleParam.ArenaCache tmp = (global::proto.StageBattleParam.ArenaCache)(value);
                            if((object)tmp != null) {
                                ((global::proto.StageBattleParam)obj).@arena = (global::proto.StageBattleParam.ArenaCache)(tmp);
                            }
                        }continue;
                    // mission merges through the MissionCache Read, field 13.
                    case 13:// mission
                        {
                            if((object)obj == null) {
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.StageBattleParam(), reader);
                            }global::proto.StageBattleParam.MissionCache value = (global::proto.StageBattleParam.MissionCache)((global::proto.StageBattleParam)obj).@mission;
                            global::ProtoBuf.SubItemToken token29 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            value = ((global::proto.StageBattleParam.MissionCache)Read(value, reader));
                            global::ProtoBuf.ProtoReader.EndSubItem(token29, reader);
                            global::proto.StageBattleParam.MissionCache tmp = (global::proto.StageBattleParam.MissionCache)(value);
                            if((object)tmp != null) {
                                ((global::proto.StageBattleParam)obj).@mission = (global::proto.StageBattleParam.MissionCache)(tmp);
                            }
                        }continue;
                    // tbay merges through the TBayCache Read, field 14.
                    case 14:// tbay
                        {
                            if((object)obj == null) {
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.StageBattleParam(), reader);
                            }global::proto.StageBattleParam.TBayCache value = (global::proto.StageBattleParam.TBayCache)((global::proto.StageBattleParam)obj).@tbay;
                            global::ProtoBuf.SubItemToken token30 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            value = ((global::proto.StageBattleParam.TBayCache)Read(value, reader));
                            global::ProtoBuf.ProtoReader.EndSubItem(token30, reader);
                            global::proto.StageBattleParam.TBayCache tmp = (global::proto.StageBattleParam.TBayCache)(value);
                            if((object)tmp != null) {
                                ((global::proto.StageBattleParam)obj).@tbay = (global::proto.StageBattleParam.TBayCache)(tmp);
                            }
                        }continue;
                    // force_war merges through the ForceWarCache Read, field 15.
                    case 15:// force_war
                        {
                            if((object)obj == null) {
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.StageBattleParam(), reader);
                            }global::proto.StageBattleParam.ForceWarCache value = (global::proto.StageBattleParam.ForceWarCache)((global::proto.StageBattleParam)obj).@force_war;
                            global::ProtoBuf.SubItemToken token31 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            value = ((global::proto.StageBattleParam.ForceWarCache)Read(value, reader));
                            global::ProtoBuf.ProtoReader.EndSubItem(token31, reader);
                            global::proto.StageBattleParam.ForceWarCache tmp = (global::proto.StageBattleParam.ForceWarCache)(value);
                            if((object)tmp != null) {
                                ((global::proto.StageBattleParam)obj).@force_war = (global::proto.StageBattleParam.ForceWarCache)(tmp);
                            }
                        }continue;
                    // infinite merges through the InfiniteCache Read, field 16.
                    case 16:// infinite
                        {
                            if((object)obj == null) {
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.StageBattleParam(), reader);
                            }global::proto.StageBattleParam.InfiniteCache value = (global::proto.StageBattleParam.InfiniteCache)((global::proto.StageBattleParam)obj).@infinite;
                            global::ProtoBuf.SubItemToken token32 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            value = ((global::proto.StageBattleParam.InfiniteCache)Read(value, reader));
                            global::ProtoBuf.ProtoReader.EndSubItem(token32, reader);
                            global::proto.StageBattleParam.InfiniteCache tmp = (global::proto.StageBattleParam.InfiniteCache)(value);
                            if((object)tmp != null) {
                                ((global::proto.StageBattleParam)obj).@infinite = (global::proto.StageBattleParam.InfiniteCache)(tmp);
                            }
                        }continue;
                    // Unrecognised fields, including numbers 5 to 9, are kept as extension data
                    // and re-emitted by Write after field 16.
                    default:
                        if((object)obj == null) {
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.StageBattleParam(), reader);
                        }reader.AppendExtensionData((global::ProtoBuf.IExtensible)(obj));continue;
                }
                // Empty input yields a new StageBattleParam with no scalar read and every cache
                // reference left as the new instance holds it.
                if((object)(obj)  == null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.StageBattleParam(), reader);
                }
            } return obj;
        }
        /// <summary>
        /// Writes ActivityCache's single optional activity_id as field 1 with header 8 when its
        /// flag is set, then extension data. StageBattleParam reaches it through field 11, inside a
        /// length-prefixed sub-item.
        /// </summary>
        static void Write(global::proto.StageBattleParam.ActivityCache obj, global::ProtoBuf.ProtoWriter writer) {
            // Same exact-type check as the other message writers, so a subclass of ActivityCache
            // throws here.
            if((System.Type)(((System.Object)(obj)).GetType()) != (System.Type)typeof(global::proto.StageBattleParam.ActivityCache)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.StageBattleParam.ActivityCache), ((System.Object)(obj)).GetType()); if(((global::proto.StageBattleParam.ActivityCache)obj).@activity_idSpecified) {
                int value = ((global::proto.StageBattleParam.ActivityCache)obj).@activity_id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            } global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)(obj), writer);
        }
        /// <summary>
        /// Reads activity_id within the length limit that StageBattleParam's Read set with
        /// StartSubItem, so the header loop ends at the sub-message boundary and leaves the outer
        /// fields unread.
        /// </summary>
        static global::proto.StageBattleParam.ActivityCache Read(global::proto.StageBattleParam.ActivityCache obj, global::ProtoBuf.ProtoReader reader) {
            {
                int num;
                while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
                    case 1:// activity_id
                        {
                            if((object)obj == null) {
                                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.StageBattleParam.ActivityCache(), reader);
                            }int value = reader.ReadInt32();
                            ((global::proto.StageBattleParam.ActivityCache)obj).@activity_id = (int)(value);
                            ((global::proto.StageBattleParam.ActivityCache)obj).@activity_idSpecified = true;
                        }continue;
                    // Field numbers other than 1 are kept as extension data on the cache.
                    default:
                        if((object)obj == null) {
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.StageBattleParam.ActivityCache(), reader);
                        }reader.AppendExtensionData((global::ProtoBuf.IExtensible)(obj));continue;
                }
                // A zero-length activity sub-item still yields a new instance here, which is why
                // StageBattleParam's Read always ends up storing a non-null activity for field 11.
                if((object)(obj)  == null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.StageBattleParam.ActivityCache(), reader);
                }
            } return obj;
        }
    }
}
