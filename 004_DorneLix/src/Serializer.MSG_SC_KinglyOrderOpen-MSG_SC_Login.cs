/*
 * Converts several server-to-client message types to and from the protocol buffers wire format,
 * with one static Write per type and a matching Read for every type except the login message. Each
 * Write checks that the object is exactly the expected type. It then emits only the fields whose
 * Specified flag is set (and whose value is non-null for strings and byte arrays), followed by any
 * unknown fields kept from an earlier read. Each Read loops over field headers until the reader
 * reports none, and creates the message on demand, so even empty input yields an instance. List
 * elements that are messages are framed with StartSubItem and EndSubItem and handled by the
 * element type's own overload. The ErrorCode enum is mapped to and from the integers -1 through 10
 * by explicit switches in both directions.
 */
using ProtoBuf;
using ProtoBuf.Meta;

namespace DorneLix
{
    public sealed partial class Serializer : TypeModel
    {
        #region Read/write helpers

        /// <summary>
        /// Encodes the single optional event_id as field 1. For example, event_id 5 with its flag
        /// set becomes the bytes 0x08 0x05: the header for field 1 with wire type Variant, then the
        /// varint. With the flag clear, only extension data, if any, is written.
        /// </summary>
        private static void Write(proto.MSG_SC_KinglyOrderOpen message, ProtoWriter writer)
        {
            // Only the exact type is accepted. A subclass instance goes to ThrowUnexpectedSubtype
            // rather than being encoded as its base type.
            if (message.GetType() != typeof(proto.MSG_SC_KinglyOrderOpen))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_KinglyOrderOpen), message.GetType());
            }
            // The Specified flag, not the value, decides presence. An event_id of 0 is still
            // written when flagged, and a nonzero value is omitted when the flag is clear.
            if (message.event_idSpecified)
            {
                int value = message.event_id;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // In this wire format an int32 is sign-extended to 64 bits, so a negative event_id
                // takes a ten-byte varint after the header.
                ProtoWriter.WriteInt32(value, writer);
            }
            // Unknown fields captured by Read's default branch are written back here, after all
            // known fields. A decode followed by an encode keeps them, although they move to the
            // end of the message.
            ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message, writer);
        }

        /// <summary>
        /// Merges into the given instance when one is passed, overwriting only the fields that
        /// appear in the input; with null it builds a new instance. The loop ends when
        /// ReadFieldHeader returns 0, which marks the end of the message or of the enclosing
        /// sub-item.
        /// </summary>
        private static proto.MSG_SC_KinglyOrderOpen Read(proto.MSG_SC_KinglyOrderOpen message, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    // Any field number other than 1 is not interpreted. Its raw bytes are stored
                    // as extension data on the message so that Write can reproduce them.
                    default:
                        {
                            // Every branch creates the instance on first use, so an object exists
                            // before anything is stored into it. NoteObject hands the new instance
                            // to the reader right after construction.
                            if (message == null)
                            {
                                proto.MSG_SC_KinglyOrderOpen obj = new proto.MSG_SC_KinglyOrderOpen();
                                ProtoReader.NoteObject(obj, reader);
                                message = obj;
                            }
                            reader.AppendExtensionData((global::ProtoBuf.IExtensible)message);
                            break;
                        }

                    case 1:
                        {
                            if (message == null)
                            {
                                proto.MSG_SC_KinglyOrderOpen obj = new proto.MSG_SC_KinglyOrderOpen();
                                ProtoReader.NoteObject(obj, reader);
                                message = obj;
                            }
                            // If field 1 appears more than once, each occurrence overwrites the
                            // previous one, so the last value wins.
                            int value = reader.ReadInt32();
                            message.event_id = (value);
                            message.event_idSpecified = true;
                            break;
                        }
                }
            }
            // This point is reached with a null message only when no field header was read at all.
            // Empty input therefore returns a fresh default instance rather than null.
            if (message == null)
            {
                proto.MSG_SC_KinglyOrderOpen obj = new proto.MSG_SC_KinglyOrderOpen();
                ProtoReader.NoteObject(obj, reader);
                message = obj;
            }
            return message;
        }

        /// <summary>
        /// Writes up to three fields, each gated by its Specified flag: the result code as field 1,
        /// cb_msg as field 2 and lineup_index as field 3.
        /// </summary>
        private static void Write(proto.MSG_SC_LineUp_Set message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(proto.MSG_SC_LineUp_Set))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_LineUp_Set), message.GetType());
            }
            if (message.retSpecified)
            {
                proto.ErrorCode value = message.ret;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // ErrorCode values are translated through this explicit table, so the wire number
                // depends only on the table. For example, DBError goes out as 8 (bytes 0x08 0x08),
                // and InvalidClient goes out as -1, which takes ten varint bytes after the 0x08
                // header.
                switch (value)
                {
                    case proto.ErrorCode.InvalidClient:
                        ProtoWriter.WriteInt32(-1, writer);
                        break;
                    case proto.ErrorCode.Success:
                        ProtoWriter.WriteInt32(0, writer);
                        break;
                    case proto.ErrorCode.ArgumentInvalid:
                        ProtoWriter.WriteInt32(1, writer);
                        break;
                    case proto.ErrorCode.ClientUnlogined:
                        ProtoWriter.WriteInt32(2, writer);
                        break;
                    case proto.ErrorCode.ExpireTime:
                        ProtoWriter.WriteInt32(3, writer);
                        break;
                    case proto.ErrorCode.ServerInMaintain:
                        ProtoWriter.WriteInt32(4, writer);
                        break;
                    case proto.ErrorCode.EncryptCmdNoFind:
                        ProtoWriter.WriteInt32(5, writer);
                        break;
                    case proto.ErrorCode.EncryptError:
                        ProtoWriter.WriteInt32(6, writer);
                        break;
                    case proto.ErrorCode.RequestNotFind:
                        ProtoWriter.WriteInt32(7, writer);
                        break;
                    case proto.ErrorCode.DBError:
                        ProtoWriter.WriteInt32(8, writer);
                        break;
                    case proto.ErrorCode.IllegalTradeStatus:
                        ProtoWriter.WriteInt32(9, writer);
                        break;
                    case proto.ErrorCode.IllegalOrder:
                        ProtoWriter.WriteInt32(10, writer);
                        break;
                    // An ErrorCode value that matches none of the eleven listed members reaches
                    // ThrowEnumException, which reports it as an error instead of writing a
                    // number.
                    default:
                        ProtoWriter.ThrowEnumException(writer, value);
                        break;
                }
            }
            if (message.cb_msgSpecified)
            {
                string value = message.cb_msg;
                // A flagged but null cb_msg is skipped entirely. Setting the flag alone does not
                // guarantee that field 2 appears on the wire.
                if (value != null)
                {
                    // WireType.String means length-delimited. The header byte is 0x12 (field 2
                    // shifted left by three, OR 2), followed by the UTF-8 byte length and then the
                    // bytes.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoWriter.WriteString(value, writer);
                }
            }
            if (message.lineup_indexSpecified)
            {
                // lineup_index is unsigned and encoded as a plain varint; for example, 300 becomes
                // 0x18 0xAC 0x02.
                uint value = message.lineup_index;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(value, writer);
            }
            ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message, writer);
        }

        /// <summary>
        /// Reads the three known fields in whatever order they arrive, storing each value and
        /// setting its Specified flag. Unknown fields are kept as extension data, and a null
        /// message is created on the first header.
        /// </summary>
        private static proto.MSG_SC_LineUp_Set Read(proto.MSG_SC_LineUp_Set message, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        {
                            if (message == null)
                            {
                                proto.MSG_SC_LineUp_Set obj = new proto.MSG_SC_LineUp_Set();
                                ProtoReader.NoteObject(obj, reader);
                                message = obj;
                            }
                            // Storing unrecognised fields here is what lets the Write overload
                            // above re-emit them after cb_msg and lineup_index.
                            reader.AppendExtensionData((global::ProtoBuf.IExtensible)message);
                            break;
                        }

                    case 1:
                        {
                            if (message == null)
                            {
                                proto.MSG_SC_LineUp_Set obj = new proto.MSG_SC_LineUp_Set();
                                ProtoReader.NoteObject(obj, reader);
                                message = obj;
                            }
                            // The raw int32 is read first and then mapped, so the wire number
                            // never becomes an ErrorCode by a cast.
                            int num2 = reader.ReadInt32();
                            proto.ErrorCode value;
                            // This is the inverse of Write's table: only -1 through 10 map to
                            // members. For example, wire value 4 yields ServerInMaintain, and a
                            // value such as 11 or -2 goes to ThrowEnumException.
                            switch (num2)
                            {
                                case -1:
                                    value = proto.ErrorCode.InvalidClient;
                                    break;
                                case 0:
                                    value = proto.ErrorCode.Success;
                                    break;
                                case 1:
                                    value = proto.ErrorCode.ArgumentInvalid;
                                    break;
                                case 2:
                                    value = proto.ErrorCode.ClientUnlogined;
                                    break;
                                case 3:
                                    value = proto.ErrorCode.ExpireTime;
                                    break;
                                case 4:
                                    value = proto.ErrorCode.ServerInMaintain;
                                    break;
                                case 5:
                                    value = proto.ErrorCode.EncryptCmdNoFind;
                                    break;
                                case 6:
                                    value = proto.ErrorCode.EncryptError;
                                    break;
                                case 7:
                                    value = proto.ErrorCode.RequestNotFind;
                                    break;
                                case 8:
                                    value = proto.ErrorCode.DBError;
                                    break;
                                case 9:
                                    value = proto.ErrorCode.IllegalTradeStatus;
                                    break;
                                case 10:
                                    value = proto.ErrorCode.IllegalOrder;
                                    break;
                                default:
                                    reader.ThrowEnumException(typeof(proto.ErrorCode), num2);
                                    value = new proto.ErrorCode();
                                    break;
                            }
                            message.ret = (value);
                            // The flag is set together with the value. A later Write then emits
                            // field 1 again, even when the decoded code is Success (0).
                            message.retSpecified = true;
                            break;
                        }

                    case 2:
                        {
                            if (message == null)
                            {
                                proto.MSG_SC_LineUp_Set obj = new proto.MSG_SC_LineUp_Set();
                                ProtoReader.NoteObject(obj, reader);
                                message = obj;
                            }
                            // ReadString consumes the length prefix and the UTF-8 bytes of field
                            // 2.
                            string value = reader.ReadString();
                            // cb_msg is assigned only when the read string is non-null, but
                            // cb_msgSpecified is set in both cases.
                            if (value != null)
                            {
                                message.cb_msg = value;
                            }
                            message.cb_msgSpecified = true;
                            break;
                        }

                    case 3:
                        {
                            if (message == null)
                            {
                                proto.MSG_SC_LineUp_Set obj = new proto.MSG_SC_LineUp_Set();
                                ProtoReader.NoteObject(obj, reader);
                                message = obj;
                            }
                            // ReadUInt32 consumes a varint; the bytes 0xAC 0x02 decode back to
                            // 300.
                            uint value = reader.ReadUInt32();
                            message.lineup_index = (value);
                            message.lineup_indexSpecified = true;
                            break;
                        }
                }
            }
            // Covers a message with no fields at all, for example a zero-length sub-item, so
            // callers always receive an instance.
            if (message == null)
            {
                proto.MSG_SC_LineUp_Set obj = new proto.MSG_SC_LineUp_Set();
                ProtoReader.NoteObject(obj, reader);
                message = obj;
            }
            return message;
        }

        /// <summary>
        /// Writes the version, then every lineup entry as a nested message under field 2, then each
        /// default index as its own field 3 varint.
        /// </summary>
        private static void Write(proto.MSG_SC_LineUpInfo message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(proto.MSG_SC_LineUpInfo))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_LineUpInfo), message.GetType());
            }
            if (message.versionSpecified)
            {
                uint value = message.version;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(value, writer);
            }
            // A null list writes nothing, and so does an empty one, so the output does not
            // distinguish between the two.
            global::System.Collections.Generic.List<proto.LineUpInfo> lineup_infos = message.lineup_infos;
            if (lineup_infos != null)
            {
                // Elements are visited in list order, and each gets its own field 2 header, so a
                // reader that appends them gets the same order back.
                global::System.Collections.Generic.List<proto.LineUpInfo>.Enumerator en = lineup_infos.GetEnumerator();
                while (en.MoveNext())
                {
                    proto.LineUpInfo item = en.Current;
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    // StartSubItem and EndSubItem bracket the element so that its encoded length
                    // becomes the length prefix of field 2. The LineUpInfo overload of Write fills
                    // in the element's own fields. Each token must be passed to EndSubItem in the
                    // same nesting order.
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Indices are written unpacked, with one header per item. For example, [2, 5] becomes
            // 0x18 0x02 0x18 0x05, and each negative index takes ten bytes after its header.
            global::System.Collections.Generic.List<int> default_linup_indexs = message.default_linup_indexs;
            if (default_linup_indexs != null)
            {
                global::System.Collections.Generic.List<int>.Enumerator en = default_linup_indexs.GetEnumerator();
                while (en.MoveNext())
                {
                    int item = en.Current;
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(item, writer);
                }
            }
            ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message, writer);
        }

        /// <summary>
        /// Fills version and collects lineup entries and default indices. Field 3 accepts both the
        /// unpacked form that Write produces and the packed form.
        /// </summary>
        private static proto.MSG_SC_LineUpInfo Read(proto.MSG_SC_LineUpInfo message, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    default:
                        {
                            if (message == null)
                            {
                                proto.MSG_SC_LineUpInfo obj = new proto.MSG_SC_LineUpInfo();
                                ProtoReader.NoteObject(obj, reader);
                                message = obj;
                            }
                            reader.AppendExtensionData((global::ProtoBuf.IExtensible)message);
                            break;
                        }

                    case 1:
                        {
                            if (message == null)
                            {
                                proto.MSG_SC_LineUpInfo obj = new proto.MSG_SC_LineUpInfo();
                                ProtoReader.NoteObject(obj, reader);
                                message = obj;
                            }
                            uint value = reader.ReadUInt32();
                            message.version = (value);
                            message.versionSpecified = true;
                            break;
                        }

                    case 2:
                        {
                            if (message == null)
                            {
                                proto.MSG_SC_LineUpInfo obj = new proto.MSG_SC_LineUpInfo();
                                ProtoReader.NoteObject(obj, reader);
                                message = obj;
                            }
                            // When the message already holds a lineup list, decoded entries are
                            // appended to it, so merging into an existing message extends the list
                            // rather than replacing it.
                            var lineUpList = message.lineup_infos;
                            if (lineUpList == null)
                            {
                                lineUpList = new global::System.Collections.Generic.List<proto.LineUpInfo>();
                            }
                            // The current field number is captured so that TryReadFieldHeader
                            // below consumes the next header only when it repeats field 2. Any
                            // other header is left for the outer loop.
                            field = reader.FieldNumber;
                            do
                            {
                                global::System.Collections.Generic.List<proto.LineUpInfo> li = lineUpList;
                                // StartSubItem reads the element's length prefix and limits the
                                // reader to it. The nested Read then stops at the element's end
                                // instead of consuming the parent's remaining fields.
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                // Passing null makes the nested Read create a new LineUpInfo for
                                // every entry, so no element is merged into another.
                                proto.LineUpInfo objLineUp = Read((proto.LineUpInfo)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                li.Add(objLineUp);
                            }

                            while (reader.TryReadFieldHeader(field));
                            break;
                        }

                    case 3:
                        {
                            if (message == null)
                            {
                                proto.MSG_SC_LineUpInfo obj = new proto.MSG_SC_LineUpInfo();
                                ProtoReader.NoteObject(obj, reader);
                                message = obj;
                            }
                            var indexList = message.default_linup_indexs;
                            if (indexList == null)
                            {
                                indexList = new global::System.Collections.Generic.List<int>();
                            }
                            // Write emits field 3 as separate varints, but the same values may
                            // also arrive packed into one length-delimited block. The wire type on
                            // the header tells the two forms apart.
                            if (reader.WireType != WireType.String)
                            {
                                // Unpacked form: consecutive field 3 headers are consumed in one
                                // pass. For example, 0x18 0x02 0x18 0x05 adds 2 and then 5.
                                field = reader.FieldNumber;
                                do
                                {
                                    indexList.Add(reader.ReadInt32());
                                }

                                while (reader.TryReadFieldHeader(field));
                                break;
                            }
                            else
                            {
                                // Packed form: the block's length bounds HasSubValue, which keeps
                                // returning true until every varint inside has been read. For
                                // example, 0x1A 0x02 0x02 0x05 also adds 2 and then 5.
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                while (ProtoReader.HasSubValue(WireType.Variant, reader))
                                {
                                    indexList.Add(reader.ReadInt32());
                                }
                                ProtoReader.EndSubItem(token, reader);
                                break;
                            }
                        }
                }
            }
            if (message == null)
            {
                proto.MSG_SC_LineUpInfo obj = new proto.MSG_SC_LineUpInfo();
                ProtoReader.NoteObject(obj, reader);
                message = obj;
            }
            return message;
        }

        /// <summary>
        /// Uses the same layout as the lineup message without the index list: version as field 1,
        /// and each skill as a length-prefixed nested message under field 2.
        /// </summary>
        private static void Write(proto.MSG_SC_LineUpSkillInfo message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(proto.MSG_SC_LineUpSkillInfo))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_LineUpSkillInfo), message.GetType());
            }
            if (message.versionSpecified)
            {
                uint value = message.version;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(value, writer);
            }
            // A null or empty skills list contributes no bytes; only the version and extension
            // data remain.
            global::System.Collections.Generic.List<proto.LineUpSkillInfo> skills = message.skills;
            if (skills != null)
            {
                global::System.Collections.Generic.List<proto.LineUpSkillInfo>.Enumerator en = skills.GetEnumerator();
                while (en.MoveNext())
                {
                    proto.LineUpSkillInfo item = en.Current;
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message, writer);
        }

        /// <summary>
        /// Reads version and the repeated skills, appending to an existing skills list when the
        /// passed message already has one. Unknown fields are kept as extension data.
        /// </summary>
        private static proto.MSG_SC_LineUpSkillInfo Read(proto.MSG_SC_LineUpSkillInfo message, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        {
                            if (message == null)
                            {
                                proto.MSG_SC_LineUpSkillInfo obj = new proto.MSG_SC_LineUpSkillInfo();
                                ProtoReader.NoteObject(obj, reader);
                                message = obj;
                            }
                            reader.AppendExtensionData((global::ProtoBuf.IExtensible)message);
                            break;
                        }

                    case 1:
                        {
                            if (message == null)
                            {
                                proto.MSG_SC_LineUpSkillInfo obj = new proto.MSG_SC_LineUpSkillInfo();
                                ProtoReader.NoteObject(obj, reader);
                                message = obj;
                            }
                            uint value = reader.ReadUInt32();
                            message.version = (value);
                            message.versionSpecified = true;
                            break;
                        }

                    case 2:
                        {
                            if (message == null)
                            {
                                proto.MSG_SC_LineUpSkillInfo obj = new proto.MSG_SC_LineUpSkillInfo();
                                ProtoReader.NoteObject(obj, reader);
                                message = obj;
                            }
                            var lineUpSkillInfos = message.skills;
                            if (lineUpSkillInfos == null)
                            {
                                lineUpSkillInfos = new global::System.Collections.Generic.List<proto.LineUpSkillInfo>();
                            }
                            // The do-while decodes the skill under the header already read, then
                            // continues only while the next header is again field 2. A header for
                            // another field ends the loop and is handled by the outer switch.
                            int field = reader.FieldNumber;
                            do
                            {
                                global::System.Collections.Generic.List<proto.LineUpSkillInfo> li = lineUpSkillInfos;
                                // Each skill is framed by its length prefix so that the nested
                                // Read cannot run past it. The token must be handed back to
                                // EndSubItem after the element is read.
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                proto.LineUpSkillInfo objLineUp = Read((proto.LineUpSkillInfo)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                li.Add(objLineUp);
                            }

                            while (reader.TryReadFieldHeader(field));
                            break;
                        }
                }
            }
            if (message == null)
            {
                proto.MSG_SC_LineUpSkillInfo obj = new proto.MSG_SC_LineUpSkillInfo();
                ProtoReader.NoteObject(obj, reader);
                message = obj;
            }
            return message;
        }

        /// <summary>
        /// Carries only the result code as field 1, using the same ErrorCode table as the other
        /// reply types, followed by any extension data.
        /// </summary>
        private static void Write(proto.MSG_SC_LineUpSkillLevelUp message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(proto.MSG_SC_LineUpSkillLevelUp))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_LineUpSkillLevelUp), message.GetType());
            }
            if (message.retSpecified)
            {
                proto.ErrorCode value = message.ret;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // For example, ExpireTime with the flag set is written as 0x08 0x03; with the flag
                // clear, field 1 is absent and a reader leaves ret untouched.
                switch (value)
                {
                    case proto.ErrorCode.InvalidClient:
                        ProtoWriter.WriteInt32(-1, writer);
                        break;
                    case proto.ErrorCode.Success:
                        ProtoWriter.WriteInt32(0, writer);
                        break;
                    case proto.ErrorCode.ArgumentInvalid:
                        ProtoWriter.WriteInt32(1, writer);
                        break;
                    case proto.ErrorCode.ClientUnlogined:
                        ProtoWriter.WriteInt32(2, writer);
                        break;
                    case proto.ErrorCode.ExpireTime:
                        ProtoWriter.WriteInt32(3, writer);
                        break;
                    case proto.ErrorCode.ServerInMaintain:
                        ProtoWriter.WriteInt32(4, writer);
                        break;
                    case proto.ErrorCode.EncryptCmdNoFind:
                        ProtoWriter.WriteInt32(5, writer);
                        break;
                    case proto.ErrorCode.EncryptError:
                        ProtoWriter.WriteInt32(6, writer);
                        break;
                    case proto.ErrorCode.RequestNotFind:
                        ProtoWriter.WriteInt32(7, writer);
                        break;
                    case proto.ErrorCode.DBError:
                        ProtoWriter.WriteInt32(8, writer);
                        break;
                    case proto.ErrorCode.IllegalTradeStatus:
                        ProtoWriter.WriteInt32(9, writer);
                        break;
                    case proto.ErrorCode.IllegalOrder:
                        ProtoWriter.WriteInt32(10, writer);
                        break;
                    default:
                        ProtoWriter.ThrowEnumException(writer, value);
                        break;
                }
            }
            ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message, writer);
        }

        /// <summary>
        /// Reads only field 1; every other field number is kept as extension data. A null message
        /// is created on the first header, or at the end when the input is empty.
        /// </summary>
        private static proto.MSG_SC_LineUpSkillLevelUp Read(proto.MSG_SC_LineUpSkillLevelUp message, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        {
                            if (message == null)
                            {
                                proto.MSG_SC_LineUpSkillLevelUp obj = new proto.MSG_SC_LineUpSkillLevelUp();
                                ProtoReader.NoteObject(obj, reader);
                                message = obj;
                            }
                            reader.AppendExtensionData((global::ProtoBuf.IExtensible)message);
                            break;
                        }

                    case 1:
                        {
                            if (message == null)
                            {
                                proto.MSG_SC_LineUpSkillLevelUp obj = new proto.MSG_SC_LineUpSkillLevelUp();
                                ProtoReader.NoteObject(obj, reader);
                                message = obj;
                            }
                            // The raw int32 is read first and then mapped. A value such as 11 or
                            // -2 has no member and goes to ThrowEnumException.
                            int num2 = reader.ReadInt32();
                            proto.ErrorCode value;
                            switch (num2)
                            {
                                case -1:
                                    value = proto.ErrorCode.InvalidClient;
                                    break;
                                case 0:
                                    value = proto.ErrorCode.Success;
                                    break;
                                case 1:
                                    value = proto.ErrorCode.ArgumentInvalid;
                                    break;
                                case 2:
                                    value = proto.ErrorCode.ClientUnlogined;
                                    break;
                                case 3:
                                    value = proto.ErrorCode.ExpireTime;
                                    break;
                                case 4:
                                    value = proto.ErrorCode.ServerInMaintain;
                                    break;
                                case 5:
                                    value = proto.ErrorCode.EncryptCmdNoFind;
                                    break;
                                case 6:
                                    value = proto.ErrorCode.EncryptError;
                                    break;
                                case 7:
                                    value = proto.ErrorCode.RequestNotFind;
                                    break;
                                case 8:
                                    value = proto.ErrorCode.DBError;
                                    break;
                                case 9:
                                    value = proto.ErrorCode.IllegalTradeStatus;
                                    break;
                                case 10:
                                    value = proto.ErrorCode.IllegalOrder;
                                    break;
                                default:
                                    reader.ThrowEnumException(typeof(proto.ErrorCode), num2);
                                    value = new proto.ErrorCode();
                                    break;
                            }
                            message.ret = (value);
                            // Setting the flag here lets a later Write reproduce field 1, even for
                            // Success.
                            message.retSpecified = true;
                            break;
                        }
                }
            }
            if (message == null)
            {
                proto.MSG_SC_LineUpSkillLevelUp obj = new proto.MSG_SC_LineUpSkillLevelUp();
                ProtoReader.NoteObject(obj, reader);
                message = obj;
            }
            return message;
        }

        /// <summary>
        /// Writes the login reply's twelve numbered fields in ascending order: the result code, a
        /// session number, three byte arrays, the repeated static_encrypt_cmds, five strings and
        /// one boolean, followed by extension data.
        /// </summary>
        private static void Write(proto.MSG_SC_Login message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(proto.MSG_SC_Login))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_Login), message.GetType());
            }
            if (message.retSpecified)
            {
                proto.ErrorCode value = message.ret;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // Uses the same explicit ErrorCode table as the other replies, so a result of
                // IllegalOrder appears as 0x08 0x0A.
                switch (value)
                {
                    case proto.ErrorCode.InvalidClient:
                        ProtoWriter.WriteInt32(-1, writer);
                        break;
                    case proto.ErrorCode.Success:
                        ProtoWriter.WriteInt32(0, writer);
                        break;
                    case proto.ErrorCode.ArgumentInvalid:
                        ProtoWriter.WriteInt32(1, writer);
                        break;
                    case proto.ErrorCode.ClientUnlogined:
                        ProtoWriter.WriteInt32(2, writer);
                        break;
                    case proto.ErrorCode.ExpireTime:
                        ProtoWriter.WriteInt32(3, writer);
                        break;
                    case proto.ErrorCode.ServerInMaintain:
                        ProtoWriter.WriteInt32(4, writer);
                        break;
                    case proto.ErrorCode.EncryptCmdNoFind:
                        ProtoWriter.WriteInt32(5, writer);
                        break;
                    case proto.ErrorCode.EncryptError:
                        ProtoWriter.WriteInt32(6, writer);
                        break;
                    case proto.ErrorCode.RequestNotFind:
                        ProtoWriter.WriteInt32(7, writer);
                        break;
                    case proto.ErrorCode.DBError:
                        ProtoWriter.WriteInt32(8, writer);
                        break;
                    case proto.ErrorCode.IllegalTradeStatus:
                        ProtoWriter.WriteInt32(9, writer);
                        break;
                    case proto.ErrorCode.IllegalOrder:
                        ProtoWriter.WriteInt32(10, writer);
                        break;
                    default:
                        ProtoWriter.ThrowEnumException(writer, value);
                        break;
                }
            }
            if (message.session_idSpecified)
            {
                // session_id is an unsigned varint under header 0x10; for example, 300 becomes
                // 0x10 0xAC 0x02.
                uint value = message.session_id;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(value, writer);
            }
            if (message.public_xSpecified)
            {
                // Byte arrays are written length-delimited exactly as they are. A flagged null
                // array is skipped, while an empty array still writes the header 0x1A and a length
                // of 0.
                byte[] value = message.public_x;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    ProtoWriter.WriteBytes(value, writer);
                }
            }
            if (message.pSpecified)
            {
                byte[] value = message.p;
                if (value != null)
                {
                    // Field 4 uses header 0x22, and field 5 below uses 0x2A, each followed by the
                    // array length and its bytes.
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    ProtoWriter.WriteBytes(value, writer);
                }
            }
            if (message.gSpecified)
            {
                byte[] value = message.g;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                    ProtoWriter.WriteBytes(value, writer);
                }
            }
            // This list has no Specified flag, so presence depends only on the list being non-null
            // and non-empty. Each command number gets its own header 0x30; for example, [7, 9]
            // becomes 0x30 0x07 0x30 0x09.
            global::System.Collections.Generic.List<uint> static_encrypt_cmds = message.static_encrypt_cmds;
            if (static_encrypt_cmds != null)
            {
                global::System.Collections.Generic.List<uint>.Enumerator en = static_encrypt_cmds.GetEnumerator();
                while (en.MoveNext())
                {
                    uint item = en.Current;
                    ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(item, writer);
                }
            }
            if (message.msgSpecified)
            {
                string value = message.msg;
                if (value != null)
                {
                    // Field 7 uses header 0x3A; the string is written as its UTF-8 byte count
                    // followed by those bytes.
                    ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                    ProtoWriter.WriteString(value, writer);
                }
            }
            if (message.versionSpecified)
            {
                // Here version is a string, unlike the uint version of the lineup messages, and it
                // goes out as field 8 with header 0x42.
                string value = message.version;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                    ProtoWriter.WriteString(value, writer);
                }
            }
            if (message.accountSpecified)
            {
                string value = message.account;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                    ProtoWriter.WriteString(value, writer);
                }
            }
            // The callback string is written as field 10 with header 0x52, and only when it is
            // both flagged and non-null.
            if (message.charge_callback_urlSpecified)
            {
                string value = message.charge_callback_url;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
                    ProtoWriter.WriteString(value, writer);
                }
            }
            if (message.server_encryptSpecified)
            {
                // A boolean is a varint of 0 or 1, so a flagged true server_encrypt adds 0x58
                // 0x01, and a flagged false adds 0x58 0x00.
                bool value = message.server_encrypt;
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(value, writer);
            }
            if (message.announce_envSpecified)
            {
                string value = message.announce_env;
                if (value != null)
                {
                    // Field 12 with a length-delimited wire type gives the header byte 0x62 ((12
                    // shifted left by three) OR 2).
                    ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
                    ProtoWriter.WriteString(value, writer);
                }
            }
            // Extension data comes last, after field 12, so any unknown fields kept on the message
            // follow all the known ones in the output.
            ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message, writer);
        }

        #endregion

    }
}
