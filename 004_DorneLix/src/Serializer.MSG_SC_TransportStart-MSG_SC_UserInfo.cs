/*
 * Serializes and deserializes a set of server-to-client protobuf messages with protobuf-net's
 * low-level ProtoWriter and ProtoReader. Each message type has a Write/Read pair. Write emits only
 * the fields whose Specified flag is set, or whose reference is non-null, each under its fixed
 * field number, then appends any unknown fields kept from an earlier read. Read loops over field
 * headers, creates the message lazily on the first field and registers it with the reader, and
 * returns an empty instance when no fields arrive. Nested and repeated messages are framed with
 * StartSubItem/EndSubItem and handled by the overload for the nested type.
 */
namespace DorneLix
{
    using ProtoBuf;
    using ProtoBuf.Meta;
    using System;
    using System.Collections.Generic;

    public sealed partial class Serializer : TypeModel
    {
        /// <summary>
        /// Writes ship_info as length-delimited field 1, then goods_id and random_award_id as
        /// varint fields 2 and 3 only when their Specified flags are set. An unset int is left out
        /// entirely rather than written as zero, so a reader can tell an explicit 0 from an absent
        /// value.
        /// </summary>
        private static void Write(proto.MSG_SC_TransportStart message, ProtoWriter writer)
        {
            // Exact-type check: a derived instance would otherwise be written with only this
            // type's fields, so any runtime type other than MSG_SC_TransportStart is routed to
            // ThrowUnexpectedSubtype before anything is written.
            if (message.GetType() != typeof(proto.MSG_SC_TransportStart))
            {
                ThrowUnexpectedSubtype(typeof(proto.MSG_SC_TransportStart), message.GetType());
            }
            proto.TransportCarryInfo shipInfo = message.ship_info;
            // Message-typed fields have no Specified flag; a null reference is the only thing that
            // suppresses field 1.
            if (shipInfo != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // StartSubItem opens a length-prefixed frame. The nested Write must run between
                // Start and End so that EndSubItem can record the byte count of the ship_info
                // payload; unpaired calls would corrupt the framing.
                SubItemToken token = ProtoWriter.StartSubItem(shipInfo, writer);
                Write(shipInfo, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            if (message.goods_idSpecified)
            {
                int goodsId = message.goods_id;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(goodsId, writer);
            }
            if (message.random_award_idSpecified)
            {
                int randomAwardId = message.random_award_id;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(randomAwardId, writer);
            }
            // Unknown fields captured by Read are re-emitted last, so a message read and written
            // again keeps fields this code has no case for.
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Fills the passed-in instance in place, or a new one created the first time any field is
        /// seen. ReadFieldHeader returns 0 at the end of the current message or sub-item, which
        /// ends the loop. An empty payload still yields a new empty object through the final null
        /// check.
        /// </summary>
        private static proto.MSG_SC_TransportStart Read(proto.MSG_SC_TransportStart message, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            proto.TransportCarryInfo shipInfo;
                            // Lazy creation repeats in every branch. NoteObject registers the new
                            // instance with the reader before any of its fields are filled.
                            if (message == null)
                            {
                                proto.MSG_SC_TransportStart created = new proto.MSG_SC_TransportStart();
                                ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            // The existing ship_info is passed into the nested Read, so a second
                            // field-1 record updates the same object instead of replacing it. When
                            // it is null, the nested Read receives null.
                            proto.TransportCarryInfo currentShipInfo = message.ship_info;
                            SubItemToken shipInfoSubToken = ProtoReader.StartSubItem(reader);
                            proto.TransportCarryInfo readShipInfo = Read(currentShipInfo, reader);
                            ProtoReader.EndSubItem(shipInfoSubToken, reader);
                            shipInfo = readShipInfo;
                            // The message's ship_info is overwritten only when the nested Read
                            // hands back a non-null object.
                            if (shipInfo != null)
                            {
                                message.ship_info = shipInfo;
                            }
                            // continue goes straight to the next header, so the extension-data
                            // path below the switch is reached only by field numbers with no case.
                            continue;
                        }
                    case 2:
                        {
                            if (message == null)
                            {
                                proto.MSG_SC_TransportStart created = new proto.MSG_SC_TransportStart();
                                ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            int goodsId = reader.ReadInt32();
                            message.goods_id = goodsId;
                            // The Specified flag is set together with the value, so a later Write
                            // re-emits it even when it is 0. If field 2 appears twice, the last
                            // value wins.
                            message.goods_idSpecified = true;
                            continue;
                        }
                    case 3:
                        {
                            if (message == null)
                            {
                                proto.MSG_SC_TransportStart created = new proto.MSG_SC_TransportStart();
                                ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            int randomAwardId = reader.ReadInt32();
                            message.random_award_id = randomAwardId;
                            message.random_award_idSpecified = true;
                            continue;
                        }
                }
                // The field number matched no case. AppendExtensionData stores the field's raw
                // bytes on the message instead of dropping them, which is what lets Write's own
                // AppendExtensionData send them back out.
                if (message == null)
                {
                    proto.MSG_SC_TransportStart created = new proto.MSG_SC_TransportStart();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                reader.AppendExtensionData(message);
            }
            // Reached when the payload had no fields at all, so callers never get null back.
            if (message == null)
            {
                proto.MSG_SC_TransportStart created = new proto.MSG_SC_TransportStart();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }

        /// <summary>
        /// Writes version (uint), carry_times and rob_times (int) as varint fields 1 to 3, each
        /// gated by its flag. carry_info_list is written unpacked as field 4, each element with its
        /// own header and length prefix. Three entries give three field-4 records; a null or empty
        /// list gives none.
        /// </summary>
        private static void Write(proto.MSG_SC_TransportSynInfo message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(proto.MSG_SC_TransportSynInfo))
            {
                ThrowUnexpectedSubtype(typeof(proto.MSG_SC_TransportSynInfo), message.GetType());
            }
            if (message.versionSpecified)
            {
                uint version = message.version;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(version, writer);
            }
            if (message.carry_timesSpecified)
            {
                int carryTimes = message.carry_times;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(carryTimes, writer);
            }
            if (message.rob_timesSpecified)
            {
                int robTimes = message.rob_times;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(robTimes, writer);
            }
            List<proto.MSG_SC_TransportSynInfo.CarryInfo> carryInfoList = message.carry_info_list;
            if (carryInfoList != null)
            {
                // Uses the List's struct enumerator. The list must not be changed while it is
                // being written, or MoveNext throws.
                List<proto.MSG_SC_TransportSynInfo.CarryInfo>.Enumerator enumerator = carryInfoList.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    proto.MSG_SC_TransportSynInfo.CarryInfo info = enumerator.Current;
                    // The header is written inside the loop: a repeated message field repeats the
                    // tag once per element.
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(info, writer);
                    Write(info, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Reads the same four fields back. Field 4 is read as a run of consecutive CarryInfo
        /// records; unknown numbers go to extension data.
        /// </summary>
        private static proto.MSG_SC_TransportSynInfo Read(proto.MSG_SC_TransportSynInfo message, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            if (message == null)
                            {
                                proto.MSG_SC_TransportSynInfo created = new proto.MSG_SC_TransportSynInfo();
                                ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            uint version = reader.ReadUInt32();
                            message.version = version;
                            message.versionSpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if (message == null)
                            {
                                proto.MSG_SC_TransportSynInfo created = new proto.MSG_SC_TransportSynInfo();
                                ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            int carryTimes = reader.ReadInt32();
                            message.carry_times = carryTimes;
                            message.carry_timesSpecified = true;
                            continue;
                        }
                    case 3:
                        {
                            if (message == null)
                            {
                                proto.MSG_SC_TransportSynInfo created = new proto.MSG_SC_TransportSynInfo();
                                ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            int robTimes = reader.ReadInt32();
                            message.rob_times = robTimes;
                            message.rob_timesSpecified = true;
                            continue;
                        }
                    case 4:
                        {
                            if (message == null)
                            {
                                proto.MSG_SC_TransportSynInfo created = new proto.MSG_SC_TransportSynInfo();
                                ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            // Any list already on the message is reused, so field-4 records
                            // accumulate across separate runs. If the message has no list yet, a
                            // new one is made.
                            List<proto.MSG_SC_TransportSynInfo.CarryInfo> carryInfoList = message.carry_info_list;
                            if (carryInfoList == null)
                            {
                                carryInfoList = new List<proto.MSG_SC_TransportSynInfo.CarryInfo>();
                            }
                            // FieldNumber is the tag just read, here 4. TryReadFieldHeader
                            // consumes the next header only when it carries that same number, so
                            // consecutive field-4 records are read in one inner loop. Any other
                            // header is left for the outer ReadFieldHeader.
                            int tag = reader.FieldNumber;
                            do
                            {
                                List<proto.MSG_SC_TransportSynInfo.CarryInfo> target = carryInfoList;
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                // Each element is read with a null target, so every record becomes
                                // a fresh CarryInfo and is never merged into an earlier one.
                                proto.MSG_SC_TransportSynInfo.CarryInfo item = Read((proto.MSG_SC_TransportSynInfo.CarryInfo) null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                target.Add(item);
                            }
                            while (reader.TryReadFieldHeader(tag));
                            continue;
                        }
                }
                if (message == null)
                {
                    proto.MSG_SC_TransportSynInfo created = new proto.MSG_SC_TransportSynInfo();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                reader.AppendExtensionData(message);
            }
            if (message == null)
            {
                proto.MSG_SC_TransportSynInfo created = new proto.MSG_SC_TransportSynInfo();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }

        /// <summary>
        /// Emits a single optional finish_time as varint field 1. WriteInt32 sign-extends
        /// negatives, so -1 takes ten bytes on the wire, while a flagged 0 is still written as one
        /// byte.
        /// </summary>
        private static void Write(proto.MSG_SC_TransportSynInfo.CarryInfo message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(proto.MSG_SC_TransportSynInfo.CarryInfo))
            {
                ThrowUnexpectedSubtype(typeof(proto.MSG_SC_TransportSynInfo.CarryInfo), message.GetType());
            }
            if (message.finish_timeSpecified)
            {
                int finishTime = message.finish_time;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(finishTime, writer);
            }
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Only one field number is known here, so an if/else replaces the switch. Every other
        /// number is kept as extension data.
        /// </summary>
        private static proto.MSG_SC_TransportSynInfo.CarryInfo Read(proto.MSG_SC_TransportSynInfo.CarryInfo message, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (message == null)
                    {
                        proto.MSG_SC_TransportSynInfo.CarryInfo created = new proto.MSG_SC_TransportSynInfo.CarryInfo();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // A repeated field-1 record simply overwrites the earlier value; last one
                    // wins.
                    int finishTime = reader.ReadInt32();
                    message.finish_time = finishTime;
                    message.finish_timeSpecified = true;
                }
                else
                {
                    if (message == null)
                    {
                        proto.MSG_SC_TransportSynInfo.CarryInfo created = new proto.MSG_SC_TransportSynInfo.CarryInfo();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData(message);
                }
            }
            if (message == null)
            {
                proto.MSG_SC_TransportSynInfo.CarryInfo created = new proto.MSG_SC_TransportSynInfo.CarryInfo();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }

        /// <summary>
        /// Writes players as unpacked repeated field 1, one length-prefixed InteractPlayer per
        /// element, then is_refresh as varint field 2 when flagged.
        /// </summary>
        private static void Write(proto.MSG_SC_UpdatePlayers message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(proto.MSG_SC_UpdatePlayers))
            {
                ThrowUnexpectedSubtype(typeof(proto.MSG_SC_UpdatePlayers), message.GetType());
            }
            List<proto.InteractPlayer> players = message.players;
            if (players != null)
            {
                List<proto.InteractPlayer>.Enumerator enumerator = players.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    proto.InteractPlayer player = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(player, writer);
                    Write(player, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            if (message.is_refreshSpecified)
            {
                bool isRefresh = message.is_refresh;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                // WriteBoolean emits the varint 1 for true and 0 for false.
                ProtoWriter.WriteBoolean(isRefresh, writer);
            }
            ProtoWriter.AppendExtensionData(message, writer);
        }

        private static proto.MSG_SC_UpdatePlayers Read(proto.MSG_SC_UpdatePlayers message, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            if (message == null)
                            {
                                proto.MSG_SC_UpdatePlayers created = new proto.MSG_SC_UpdatePlayers();
                                ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            // Accumulates into any list already present, so several runs of
                            // field-1 records all end up together. If there is none, a new list is
                            // created.
                            List<proto.InteractPlayer> players = message.players;
                            if (players == null)
                            {
                                players = new List<proto.InteractPlayer>();
                            }
                            int tag = reader.FieldNumber;
                            do
                            {
                                List<proto.InteractPlayer> target = players;
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                // Each player is read into a fresh InteractPlayer; the existing
                                // entries are not touched.
                                proto.InteractPlayer player = Read((proto.InteractPlayer) null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                target.Add(player);
                            }
                            while (reader.TryReadFieldHeader(tag));
                            continue;
                        }
                    case 2:
                        {
                            if (message == null)
                            {
                                proto.MSG_SC_UpdatePlayers created = new proto.MSG_SC_UpdatePlayers();
                                ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            // ReadBoolean turns the varint back into a bool.
                            bool isRefresh = reader.ReadBoolean();
                            message.is_refresh = isRefresh;
                            message.is_refreshSpecified = true;
                            continue;
                        }
                }
                if (message == null)
                {
                    proto.MSG_SC_UpdatePlayers created = new proto.MSG_SC_UpdatePlayers();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                reader.AppendExtensionData(message);
            }
            if (message == null)
            {
                proto.MSG_SC_UpdatePlayers created = new proto.MSG_SC_UpdatePlayers();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }

        /// <summary>
        /// Writes ret as varint field 1 by translating each ErrorCode member explicitly to its wire
        /// number, -1 through 10. For example, kRecordNotExist is written as 2. Any value with no
        /// case, such as an integer cast to ErrorCode, goes to ThrowEnumException. A new ErrorCode
        /// member therefore needs a case both here and in Read.
        /// </summary>
        private static void Write(proto.MSG_SC_UpdateTransformCode message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(proto.MSG_SC_UpdateTransformCode))
            {
                ThrowUnexpectedSubtype(typeof(proto.MSG_SC_UpdateTransformCode), message.GetType());
            }
            // The header is written before the switch, so the value written under it comes from
            // whichever case matches.
            if (message.retSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                switch (message.ret)
                {
                    case proto.ErrorCode.kUnknown:
                        // -1 is sent as a sign-extended Int32 varint, which occupies ten bytes.
                        ProtoWriter.WriteInt32(-1, writer);
                        break;

                    case proto.ErrorCode.kSucceed:
                        ProtoWriter.WriteInt32(0, writer);
                        break;

                    case proto.ErrorCode.kRedisError:
                        ProtoWriter.WriteInt32(1, writer);
                        break;

                    case proto.ErrorCode.kRecordNotExist:
                        ProtoWriter.WriteInt32(2, writer);
                        break;

                    case proto.ErrorCode.kLackResources:
                        ProtoWriter.WriteInt32(3, writer);
                        break;

                    case proto.ErrorCode.kOperateTooFrequently:
                        ProtoWriter.WriteInt32(4, writer);
                        break;

                    case proto.ErrorCode.kInvalidName:
                        ProtoWriter.WriteInt32(5, writer);
                        break;

                    case proto.ErrorCode.kInvalidGender:
                        ProtoWriter.WriteInt32(6, writer);
                        break;

                    case proto.ErrorCode.kAchievementNone:
                        ProtoWriter.WriteInt32(7, writer);
                        break;

                    case proto.ErrorCode.kInvalidFormat:
                        ProtoWriter.WriteInt32(8, writer);
                        break;

                    case proto.ErrorCode.kInvalidValue:
                        ProtoWriter.WriteInt32(9, writer);
                        break;

                    case proto.ErrorCode.kHasInteracted:
                        ProtoWriter.WriteInt32(10, writer);
                        break;

                    default:
                        // Values outside the table take this branch instead of being written as
                        // their raw integer.
                        ProtoWriter.ThrowEnumException(writer, message.ret);
                        break;
                }
            }
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Reads field 1 as an integer and maps it back to ErrorCode with the inverse table. Other
        /// field numbers go to extension data.
        /// </summary>
        private static proto.MSG_SC_UpdateTransformCode Read(proto.MSG_SC_UpdateTransformCode message, ProtoReader reader)
        {
            // The initial value only satisfies C# definite assignment, because the default branch
            // of the switch assigns nothing.
            proto.ErrorCode tempRet = 0;
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (message == null)
                    {
                        proto.MSG_SC_UpdateTransformCode created = new proto.MSG_SC_UpdateTransformCode();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    int rawRet = reader.ReadInt32();
                    // Inverse of Write's table: for example, wire 10 becomes kHasInteracted and
                    // wire -1 becomes kUnknown. Numbers outside -1..10 go to ThrowEnumException.
                    switch (rawRet)
                    {
                        case -1:
                            tempRet = proto.ErrorCode.kUnknown;
                            break;

                        case 0:
                            tempRet = proto.ErrorCode.kSucceed;
                            break;

                        case 1:
                            tempRet = proto.ErrorCode.kRedisError;
                            break;

                        case 2:
                            tempRet = proto.ErrorCode.kRecordNotExist;
                            break;

                        case 3:
                            tempRet = proto.ErrorCode.kLackResources;
                            break;

                        case 4:
                            tempRet = proto.ErrorCode.kOperateTooFrequently;
                            break;

                        case 5:
                            tempRet = proto.ErrorCode.kInvalidName;
                            break;

                        case 6:
                            tempRet = proto.ErrorCode.kInvalidGender;
                            break;

                        case 7:
                            tempRet = proto.ErrorCode.kAchievementNone;
                            break;

                        case 8:
                            tempRet = proto.ErrorCode.kInvalidFormat;
                            break;

                        case 9:
                            tempRet = proto.ErrorCode.kInvalidValue;
                            break;

                        case 10:
                            tempRet = proto.ErrorCode.kHasInteracted;
                            break;

                        default:
                            reader.ThrowEnumException(typeof(proto.ErrorCode), rawRet);
                            break;
                    }
                    // The Specified flag is set only after the mapping succeeds, so ret and
                    // retSpecified are updated together.
                    proto.ErrorCode ret = tempRet;
                    message.ret = ret;
                    message.retSpecified = true;
                }
                else
                {
                    if (message == null)
                    {
                        proto.MSG_SC_UpdateTransformCode created = new proto.MSG_SC_UpdateTransformCode();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData(message);
                }
            }
            if (message == null)
            {
                proto.MSG_SC_UpdateTransformCode created = new proto.MSG_SC_UpdateTransformCode();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }

        /// <summary>
        /// Writes version and zero_step as uint varints (fields 1 and 2), finish_flags as
        /// length-delimited bytes (field 3) and open_flag as an int varint (field 4).
        /// </summary>
        private static void Write(proto.MSG_SC_UserGuideInfo message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(proto.MSG_SC_UserGuideInfo))
            {
                ThrowUnexpectedSubtype(typeof(proto.MSG_SC_UserGuideInfo), message.GetType());
            }
            if (message.versionSpecified)
            {
                uint version = message.version;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(version, writer);
            }
            if (message.zero_stepSpecified)
            {
                uint zeroStep = message.zero_step;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(zeroStep, writer);
            }
            // finish_flags needs both its Specified flag and a non-null array; a flagged null
            // array writes nothing.
            if (message.finish_flagsSpecified)
            {
                byte[] finishFlags = message.finish_flags;
                if (finishFlags != null)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    ProtoWriter.WriteBytes(finishFlags, writer);
                }
            }
            if (message.open_flagSpecified)
            {
                int openFlag = message.open_flag;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(openFlag, writer);
            }
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Reads the four fields back, each setting its Specified flag. Byte-array data in field 3
        /// is appended rather than replaced.
        /// </summary>
        private static proto.MSG_SC_UserGuideInfo Read(proto.MSG_SC_UserGuideInfo message, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            if (message == null)
                            {
                                proto.MSG_SC_UserGuideInfo created = new proto.MSG_SC_UserGuideInfo();
                                ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            uint version = reader.ReadUInt32();
                            message.version = version;
                            message.versionSpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if (message == null)
                            {
                                proto.MSG_SC_UserGuideInfo created = new proto.MSG_SC_UserGuideInfo();
                                ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            uint zeroStep = reader.ReadUInt32();
                            message.zero_step = zeroStep;
                            message.zero_stepSpecified = true;
                            continue;
                        }
                    case 3:
                        {
                            if (message == null)
                            {
                                proto.MSG_SC_UserGuideInfo created = new proto.MSG_SC_UserGuideInfo();
                                ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            // AppendBytes concatenates the new payload onto the existing array. A
                            // second field-3 record therefore extends finish_flags: 4 existing
                            // bytes plus a 2-byte record give 6. Passing message.finish_flags in
                            // is what makes repeated records accumulate.
                            byte[] finishFlags = ProtoReader.AppendBytes(message.finish_flags, reader);
                            if (finishFlags != null)
                            {
                                message.finish_flags = finishFlags;
                            }
                            // Set even when the record was empty, so the flag reflects that field
                            // 3 was present on the wire.
                            message.finish_flagsSpecified = true;
                            continue;
                        }
                    case 4:
                        {
                            if (message == null)
                            {
                                proto.MSG_SC_UserGuideInfo created = new proto.MSG_SC_UserGuideInfo();
                                ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            int openFlag = reader.ReadInt32();
                            message.open_flag = openFlag;
                            message.open_flagSpecified = true;
                            continue;
                        }
                }
                if (message == null)
                {
                    proto.MSG_SC_UserGuideInfo created = new proto.MSG_SC_UserGuideInfo();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                reader.AppendExtensionData(message);
            }
            if (message == null)
            {
                proto.MSG_SC_UserGuideInfo created = new proto.MSG_SC_UserGuideInfo();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }

        /// <summary>
        /// Writes up to 26 optional fields in ascending field order, 1 through 26. Ints and uints
        /// are varints, bools are 0/1 varints, and name and the byte arrays are length-delimited.
        /// String and byte fields are written only when the flag is set and the reference is
        /// non-null; scalar fields need only the flag.
        /// </summary>
        private static void Write(proto.MSG_SC_UserInfo message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(proto.MSG_SC_UserInfo))
            {
                ThrowUnexpectedSubtype(typeof(proto.MSG_SC_UserInfo), message.GetType());
            }
            if (message.versionSpecified)
            {
                uint version = message.version;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(version, writer);
            }
            if (message.syn_flagSpecified)
            {
                byte[] synFlag = message.syn_flag;
                // A flagged but null syn_flag is silently skipped rather than written as an empty
                // field.
                if (synFlag != null)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoWriter.WriteBytes(synFlag, writer);
                }
            }
            if (message.nameSpecified)
            {
                string name = message.name;
                if (name != null)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    // WriteString writes the string as UTF-8 behind a length prefix.
                    ProtoWriter.WriteString(name, writer);
                }
            }
            if (message.genderSpecified)
            {
                int gender = message.gender;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(gender, writer);
            }
            if (message.main_hero_indexSpecified)
            {
                int mainHeroIndex = message.main_hero_index;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(mainHeroIndex, writer);
            }
            if (message.levelSpecified)
            {
                int level = message.level;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(level, writer);
            }
            if (message.expSpecified)
            {
                int exp = message.exp;
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt32(exp, writer);
            }
            if (message.energySpecified)
            {
                int energy = message.energy;
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteInt32(energy, writer);
            }
            if (message.next_energy_recover_timeSpecified)
            {
                // WriteUInt32 does not sign-extend, so any uint fits in at most five varint bytes.
                uint nextEnergyRecoverTime = message.next_energy_recover_time;
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(nextEnergyRecoverTime, writer);
            }
            if (message.next_energy_all_recover_timeSpecified)
            {
                uint nextEnergyAllRecoverTime = message.next_energy_all_recover_time;
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(nextEnergyAllRecoverTime, writer);
            }
            if (message.vip_levelSpecified)
            {
                int vipLevel = message.vip_level;
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
                ProtoWriter.WriteInt32(vipLevel, writer);
            }
            if (message.goldSpecified)
            {
                int gold = message.gold;
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
                ProtoWriter.WriteInt32(gold, writer);
            }
            if (message.diamondSpecified)
            {
                int diamond = message.diamond;
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
                ProtoWriter.WriteInt32(diamond, writer);
            }
            if (message.soul_moneySpecified)
            {
                uint soulMoney = message.soul_money;
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(soulMoney, writer);
            }
            if (message.pve_moneySpecified)
            {
                uint pveMoney = message.pve_money;
                ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(pveMoney, writer);
            }
            if (message.total_charge_diamondSpecified)
            {
                uint totalChargeDiamond = message.total_charge_diamond;
                // 0x10 is field 16. From here on, each header needs two bytes, because (16 << 3) |
                // 0 = 128 no longer fits in one varint byte.
                ProtoWriter.WriteFieldHeader(0x10, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(totalChargeDiamond, writer);
            }
            if (message.hero_treeSpecified)
            {
                byte[] heroTree = message.hero_tree;
                if (heroTree != null)
                {
                    // 0x11 is field 17. Its header carries the length-delimited wire type,
                    // followed by the array's length and then its bytes.
                    ProtoWriter.WriteFieldHeader(0x11, WireType.String, writer);
                    ProtoWriter.WriteBytes(heroTree, writer);
                }
            }
            if (message.equip_treeSpecified)
            {
                byte[] equipTree = message.equip_tree;
                if (equipTree != null)
                {
                    ProtoWriter.WriteFieldHeader(0x12, WireType.String, writer);
                    ProtoWriter.WriteBytes(equipTree, writer);
                }
            }
            if (message.xg_push_flagsSpecified)
            {
                byte[] xgPushFlags = message.xg_push_flags;
                if (xgPushFlags != null)
                {
                    ProtoWriter.WriteFieldHeader(0x13, WireType.String, writer);
                    ProtoWriter.WriteBytes(xgPushFlags, writer);
                }
            }
            if (message.xg_push_lightSpecified)
            {
                bool xgPushLight = message.xg_push_light;
                // Field 20 is written in decimal among hex neighbours; it equals 0x14, between
                // 0x13 and 0x15.
                ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(xgPushLight, writer);
            }
            if (message.next_rename_timeSpecified)
            {
                uint nextRenameTime = message.next_rename_time;
                ProtoWriter.WriteFieldHeader(0x15, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(nextRenameTime, writer);
            }
            if (message.role_create_timeSpecified)
            {
                uint roleCreateTime = message.role_create_time;
                ProtoWriter.WriteFieldHeader(0x16, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(roleCreateTime, writer);
            }
            if (message.show_hero_indexSpecified)
            {
                int showHeroIndex = message.show_hero_index;
                ProtoWriter.WriteFieldHeader(0x17, WireType.Variant, writer);
                ProtoWriter.WriteInt32(showHeroIndex, writer);
            }
            if (message.is_first_loginSpecified)
            {
                bool isFirstLogin = message.is_first_login;
                ProtoWriter.WriteFieldHeader(0x18, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(isFirstLogin, writer);
            }
            if (message.max_levelSpecified)
            {
                int maxLevel = message.max_level;
                ProtoWriter.WriteFieldHeader(0x19, WireType.Variant, writer);
                // 0x19 and 0x1a are fields 25 and 26, the last two known fields.
                ProtoWriter.WriteInt32(maxLevel, writer);
            }
            if (message.activity_pointSpecified)
            {
                int activityPoint = message.activity_point;
                ProtoWriter.WriteFieldHeader(0x1a, WireType.Variant, writer);
                ProtoWriter.WriteInt32(activityPoint, writer);
            }
            // Unknown fields kept from an earlier read follow the 26 known ones.
            ProtoWriter.AppendExtensionData(message, writer);
        }
    }
}
