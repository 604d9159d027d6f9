/*
 * Converts several server-to-client messages between their object form and the protobuf wire
 * format, using one static Write and one static Read overload per message or enum type, chosen by
 * the declared parameter type. Each Write emits known fields in ascending field-number order. It
 * skips scalars whose Specified flag is false and lists that are null, then appends any extension
 * data stored on the object. Each Read loops over field headers until the reader reports the end
 * of the current message or sub-item. It creates the target object on the first field if none was
 * passed in, sets the Specified flag beside each scalar it stores, and keeps unrecognised fields
 * as extension data. Nested stage messages go through the overload for their own type inside
 * sub-item tokens, and enums are mapped to fixed integers, with an exception for any value outside
 * the known set.
 */
using proto;
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace DorneLix
{
    public sealed partial class Serializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Rebuilds an equip-melt refresh reply whose only known field is 1, an ErrorCode stored in
        /// ret. A non-null obj is filled in place. A null obj is replaced by a new instance either
        /// on the first field or, for a message with no fields, after the loop, so the method never
        /// returns null.
        /// </summary>
        private static proto.MSG_SC_EquipMeltRefresh Read(proto.MSG_SC_EquipMeltRefresh obj, ProtoBuf.ProtoReader reader)
        {
            // Starts at the enum default, but it is replaced before being stored, because the
            // field-1 branch either matches one of its cases or throws.
            proto.ErrorCode ret = default(proto.ErrorCode);
            int field;
            // ReadFieldHeader yields 0 once the current message or enclosing sub-item has no more
            // bytes, which ends the loop; every positive result is a field number that one of the
            // branches below consumes.
            while ((field = reader.ReadFieldHeader()) > 0)
                if (field != 1)
                {
                    if (obj == null)
                    {
                        proto.MSG_SC_EquipMeltRefresh created = new proto.MSG_SC_EquipMeltRefresh();
                        // NoteObject registers the new instance with the reader before any of its
                        // fields are read, so the reader's object tracking includes it.
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }

                    // Any field number other than 1 is kept on obj as extension data rather than
                    // skipped, so a later AppendExtensionData on the write side can send it out
                    // again.
                    reader.AppendExtensionData(obj);
                }
                else
                {
                    if (obj == null)
                    {
                        proto.MSG_SC_EquipMeltRefresh created = new proto.MSG_SC_EquipMeltRefresh();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }

                    // The wire integer is matched case by case instead of being cast, so only the
                    // twelve codes from -1 to 10 are accepted; for example a 4 becomes
                    // NO_HERO_ITEM, while an 11 reaches the default branch.
                    int value = reader.ReadInt32();
                    switch (value)
                    {
                        case -1:
                            ret = proto.ErrorCode.Error;
                            break;
                        case 0:
                            ret = proto.ErrorCode.Success;
                            break;
                        case 1:
                            ret = proto.ErrorCode.NOT_EQUIP;
                            break;
                        case 2:
                            ret = proto.ErrorCode.NO_HERO;
                            break;
                        case 3:
                            ret = proto.ErrorCode.EQUIPING;
                            break;
                        case 4:
                            ret = proto.ErrorCode.NO_HERO_ITEM;
                            break;
                        case 5:
                            ret = proto.ErrorCode.INVALID_ARG;
                            break;
                        case 6:
                            ret = proto.ErrorCode.INVALID_SYNTH;
                            break;
                        case 7:
                            ret = proto.ErrorCode.INVALID_ENERGY;
                            break;
                        case 8:
                            ret = proto.ErrorCode.NO_ENERGY_ITEM;
                            break;
                        case 9:
                            ret = proto.ErrorCode.INVALID_BAG_POS;
                            break;
                        case 10:
                            ret = proto.ErrorCode.NO_EQUIP_OR_ITEM;
                            break;
                        default:
                            // ThrowEnumException raises an exception, so an unknown code aborts
                            // the whole read instead of leaving ret at its default.
                            reader.ThrowEnumException(typeof(proto.ErrorCode), value);
                            break;
                    }

                    obj.ret = ret;
                    // Marks ret as received; without the flag, an object holding Success (0) would
                    // look the same whether the field was on the wire or absent.
                    obj.retSpecified = true;
                }

            // Reached with obj still null only when the message had no fields at all, for example
            // a zero-length sub-item; an empty instance is still created and registered.
            if (obj == null)
            {
                proto.MSG_SC_EquipMeltRefresh created = new proto.MSG_SC_EquipMeltRefresh();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }

            return obj;
        }

        /// <summary>
        /// Serialises the explore snapshot in this order: version (1), stage_status blobs (2),
        /// day-limited stages (3), time-limited stages (4), map_award_flag blobs (5), sweep_times
        /// (6), map_enter_flag blobs (7) and next_sweep_reset_time (8). obj must not be null,
        /// because GetType is called on it before anything is written.
        /// </summary>
        private static void Write(proto.MSG_SC_ExploreInfo obj, ProtoBuf.ProtoWriter writer)
        {
            // Rejects derived instances through ThrowUnexpectedSubtype, since this overload writes
            // only the fields declared on MSG_SC_ExploreInfo itself.
            if (obj.GetType() != typeof(proto.MSG_SC_ExploreInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_ExploreInfo), obj.GetType());
            // A scalar goes out only when its Specified flag is set, so clearing the flag omits
            // the field even when the value is non-zero.
            if (obj.versionSpecified)
            {
                uint version = obj.version;
                // Variant is the protobuf varint wire type; for field 1 the tag is the single byte
                // 8, that is (1 << 3) | 0, followed by the varint of version.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(version, writer);
            }

            List<byte[]> stageStatus = obj.stage_status;
            // One enumerator variable is declared here and reused by all three byte-list loops,
            // for fields 2, 5 and 7.
            List<byte[]>.Enumerator bytesEnumerator;
            // A null list writes nothing, exactly as an empty one does. Otherwise every element
            // becomes its own field-2 record, because repeated bytes fields cannot be packed;
            // three blobs therefore produce three tag-length-data records.
            if (stageStatus != null)
                for (bytesEnumerator = stageStatus.GetEnumerator(); bytesEnumerator.MoveNext();)
                {
                    byte[] bytes = bytesEnumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    // WriteBytes writes the length prefix and then the raw bytes, matching the
                    // String wire type declared in the header just written.
                    ProtoBuf.ProtoWriter.WriteBytes(bytes, writer);
                }

            List<proto.ExploreDayTimesLimitedStageInfo> dayStages = obj.day_times_limited_stages;
            if (dayStages != null)
            {
                List<proto.ExploreDayTimesLimitedStageInfo>.Enumerator enumerator;
                for (enumerator = dayStages.GetEnumerator(); enumerator.MoveNext();)
                {
                    proto.ExploreDayTimesLimitedStageInfo dayStage = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                    // StartSubItem and EndSubItem bracket the nested message so that the writer
                    // can supply its length prefix once the inner Write has finished. The token
                    // ties each EndSubItem to its own StartSubItem.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(dayStage, writer);
                    // Overload resolution on the static type picks the Write for
                    // ExploreDayTimesLimitedStageInfo, which emits the stage's fields inside the
                    // open sub-item.
                    Write(dayStage, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }

            List<proto.ExploreTimeLimitStageInfo> timeStages = obj.time_limit_stages;
            if (timeStages != null)
            {
                List<proto.ExploreTimeLimitStageInfo>.Enumerator enumerator;
                for (enumerator = timeStages.GetEnumerator(); enumerator.MoveNext();)
                {
                    proto.ExploreTimeLimitStageInfo timeStage = enumerator.Current;
                    // Same framing as field 3, but under field number 4, whose String tag byte is
                    // 34, that is (4 << 3) | 2.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(timeStage, writer);
                    Write(timeStage, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }

            List<byte[]> awardFlags = obj.map_award_flag;
            if (awardFlags != null)
                for (bytesEnumerator = awardFlags.GetEnumerator(); bytesEnumerator.MoveNext();)
                {
                    byte[] bytes = bytesEnumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteBytes(bytes, writer);
                }

            // The int32 scalars use WriteInt32, so a negative sweep_times is encoded as a
            // sign-extended ten-byte varint instead of failing.
            if (obj.sweep_timesSpecified)
            {
                int sweepTimes = obj.sweep_times;
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(sweepTimes, writer);
            }

            List<byte[]> enterFlags = obj.map_enter_flag;
            if (enterFlags != null)
                for (bytesEnumerator = enterFlags.GetEnumerator(); bytesEnumerator.MoveNext();)
                {
                    byte[] bytes = bytesEnumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteBytes(bytes, writer);
                }

            if (obj.next_sweep_reset_timeSpecified)
            {
                int resetTime = obj.next_sweep_reset_time;
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(resetTime, writer);
            }

            // Appends the extension data held by obj, such as fields a Read did not recognise,
            // after all known fields have been written.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Parses the same eight fields that the matching Write emits, dispatching on the field
        /// number through a chain of nested inequality tests; for example field 6 fails the tests
        /// against 1 through 5 and lands in the sweep_times branch. The repeated fields 2, 3, 4, 5
        /// and 7 are read greedily, taking entries for as long as the next header carries the same
        /// number.
        /// </summary>
        private static proto.MSG_SC_ExploreInfo Read(proto.MSG_SC_ExploreInfo obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                if (field != 1)
                {
                    List<byte[]> flags;
                    // number holds either a decoded int32 value or, in the list branches, the
                    // field number that TryReadFieldHeader must match.
                    int number;
                    if (field != 2)
                    {
                        List<proto.ExploreDayTimesLimitedStageInfo> dayStages;
                        ProtoBuf.SubItemToken token;
                        if (field != 3)
                        {
                            List<proto.ExploreTimeLimitStageInfo> timeStages;
                            if (field != 4)
                            {
                                if (field != 5)
                                {
                                    if (field != 6)
                                    {
                                        if (field != 7)
                                        {
                                            if (field != 8)
                                            {
                                                if (obj == null)
                                                {
                                                    proto.MSG_SC_ExploreInfo created = new proto.MSG_SC_ExploreInfo();
                                                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                    obj = created;
                                                }

                                                reader.AppendExtensionData(obj);
                                            }
                                            else
                                            {
                                                if (obj == null)
                                                {
                                                    proto.MSG_SC_ExploreInfo created = new proto.MSG_SC_ExploreInfo();
                                                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                    obj = created;
                                                }

                                                // Read as a signed int32 varint to mirror
                                                // WriteInt32, so negative times survive the round
                                                // trip.
                                                number = reader.ReadInt32();
                                                obj.next_sweep_reset_time = number;
                                                obj.next_sweep_reset_timeSpecified = true;
                                            }
                                        }
                                        else
                                        {
                                            if (obj == null)
                                            {
                                                proto.MSG_SC_ExploreInfo created = new proto.MSG_SC_ExploreInfo();
                                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                obj = created;
                                            }

                                            // Entries are added to the list taken from
                                            // map_enter_flag; when that list is null, a new local
                                            // list stands in for it.
                                            flags = obj.map_enter_flag;
                                            if (flags == null) flags = new List<byte[]>();
                                            // Captured before the loop because TryReadFieldHeader
                                            // needs it to recognise a following entry of the same
                                            // field.
                                            number = reader.FieldNumber;
                                            // A do-while is used because the header of the first
                                            // entry has already been consumed by the outer loop.
                                            // TryReadFieldHeader consumes the next header only
                                            // when it matches, so a different field is left for
                                            // ReadFieldHeader. AppendBytes with null yields a
                                            // separate array for each record rather than joining
                                            // records.
                                            do
                                                flags.Add(ProtoBuf.ProtoReader.AppendBytes(null, reader)); while (reader.TryReadFieldHeader(number));
                                        }
                                    }
                                    else
                                    {
                                        if (obj == null)
                                        {
                                            proto.MSG_SC_ExploreInfo created = new proto.MSG_SC_ExploreInfo();
                                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                                            obj = created;
                                        }

                                        number = reader.ReadInt32();
                                        obj.sweep_times = number;
                                        obj.sweep_timesSpecified = true;
                                    }
                                }
                                else
                                {
                                    if (obj == null)
                                    {
                                        proto.MSG_SC_ExploreInfo created = new proto.MSG_SC_ExploreInfo();
                                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                                        obj = created;
                                    }

                                    // Same greedy pattern as map_enter_flag, for map_award_flag
                                    // under field 5.
                                    flags = obj.map_award_flag;
                                    if (flags == null) flags = new List<byte[]>();
                                    number = reader.FieldNumber;
                                    do
                                        flags.Add(ProtoBuf.ProtoReader.AppendBytes(null, reader)); while (reader.TryReadFieldHeader(number));
                                }
                            }
                            else
                            {
                                if (obj == null)
                                {
                                    proto.MSG_SC_ExploreInfo created = new proto.MSG_SC_ExploreInfo();
                                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                                    obj = created;
                                }

                                // Time-limited stages arrive as consecutive field-4 records and
                                // are collected the same way as the byte lists, with one nested
                                // read per record.
                                timeStages = obj.time_limit_stages;
                                if (timeStages == null) timeStages = new List<proto.ExploreTimeLimitStageInfo>();
                                number = reader.FieldNumber;
                                do
                                {
                                    // StartSubItem reads the stage's length prefix and limits the
                                    // reader to those bytes, so the nested Read's header loop
                                    // stops at the end of the stage; EndSubItem then restores the
                                    // outer limit.
                                    token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                    // The null cast selects the ExploreTimeLimitStageInfo overload
                                    // at compile time; no existing instance is handed in, so each
                                    // list entry is whatever that nested Read returns.
                                    proto.ExploreTimeLimitStageInfo timeStage = Read((proto.ExploreTimeLimitStageInfo)null, reader);
                                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                    timeStages.Add(timeStage);
                                } while (reader.TryReadFieldHeader(number));
                            }
                        }
                        else
                        {
                            if (obj == null)
                            {
                                proto.MSG_SC_ExploreInfo created = new proto.MSG_SC_ExploreInfo();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }

                            // Field 3 follows the same sub-item loop, using the
                            // ExploreDayTimesLimitedStageInfo overload of Read.
                            dayStages = obj.day_times_limited_stages;
                            if (dayStages == null) dayStages = new List<proto.ExploreDayTimesLimitedStageInfo>();
                            number = reader.FieldNumber;
                            do
                            {
                                token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                proto.ExploreDayTimesLimitedStageInfo dayStage = Read((proto.ExploreDayTimesLimitedStageInfo)null, reader);
                                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                dayStages.Add(dayStage);
                            } while (reader.TryReadFieldHeader(number));
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            proto.MSG_SC_ExploreInfo created = new proto.MSG_SC_ExploreInfo();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }

                        // Same greedy byte-list pattern, for stage_status under field 2.
                        flags = obj.stage_status;
                        if (flags == null) flags = new List<byte[]>();
                        number = reader.FieldNumber;
                        do
                            flags.Add(ProtoBuf.ProtoReader.AppendBytes(null, reader)); while (reader.TryReadFieldHeader(number));
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        proto.MSG_SC_ExploreInfo created = new proto.MSG_SC_ExploreInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }

                    // version is read as uint32 to match WriteUInt32; a value above int.MaxValue
                    // therefore stays positive.
                    obj.version = reader.ReadUInt32();
                    obj.versionSpecified = true;
                }

            // Covers a message with no fields, so callers that pass null still receive a
            // registered, empty instance.
            if (obj == null)
            {
                proto.MSG_SC_ExploreInfo created = new proto.MSG_SC_ExploreInfo();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }

            return obj;
        }

        /// <summary>
        /// Writes a map award reply with section_index (1), map_type (2), award_type (3), ret_type
        /// (4) and award_index (5), each only when its Specified flag is set. obj must be an exact
        /// MSG_SC_ExploreMapAward.
        /// </summary>
        private static void Write(proto.MSG_SC_ExploreMapAward obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(proto.MSG_SC_ExploreMapAward)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_ExploreMapAward), obj.GetType());
            if (obj.section_indexSpecified)
            {
                int sectionIndex = obj.section_index;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(sectionIndex, writer);
            }

            if (obj.map_typeSpecified)
            {
                int mapType = obj.map_type;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(mapType, writer);
            }

            if (obj.award_typeSpecified)
            {
                proto.ExploreMapAwardType awardType = obj.award_type;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                // The enum is converted by explicit comparison rather than by cast, so these
                // branches fix the wire numbers: EMAT_Normal becomes 0, EMAT_PastEvent 1 and
                // EMAT_WorldBoss 2. Any other value throws after the field-3 header has already
                // been written.
                proto.ExploreMapAwardType type = awardType;
                if (type != proto.ExploreMapAwardType.EMAT_Normal)
                {
                    if (type != proto.ExploreMapAwardType.EMAT_PastEvent)
                    {
                        if (type != proto.ExploreMapAwardType.EMAT_WorldBoss)
                            ProtoBuf.ProtoWriter.ThrowEnumException(writer, type);
                        else
                            ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    }
                    else
                    {
                        ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    }
                }
                else
                {
                    ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                }
            }

            if (obj.ret_typeSpecified)
            {
                // Uses the same fixed RetType table as the standalone RetType Write below, Success
                // 0, Full 1 and InvalidNoSweep 2, but under field number 4.
                proto.MSG_SC_ExploreMapAward.RetType retType = obj.ret_type;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                switch (retType)
                {
                    case MSG_SC_ExploreMapAward.RetType.Success:
                        ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                        break;
                    case MSG_SC_ExploreMapAward.RetType.Full:
                        ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                        break;
                    case MSG_SC_ExploreMapAward.RetType.InvalidNoSweep:
                        ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                        break;
                    default:
                        // An unlisted RetType value raises an exception here instead of writing a
                        // number the reader would reject.
                        ProtoBuf.ProtoWriter.ThrowEnumException(writer, retType);
                        break;
                }
            }

            if (obj.award_indexSpecified)
            {
                int awardIndex = obj.award_index;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(awardIndex, writer);
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// value, awardType and retType are scratch variables shared across loop iterations. The
        /// enum locals start at the members that wire value 0 maps to, and each enum branch either
        /// overwrites them or throws before storing.
        /// </summary>
        private static proto.MSG_SC_ExploreMapAward Read(proto.MSG_SC_ExploreMapAward obj, ProtoBuf.ProtoReader reader)
        {
            int value = 0;
            proto.ExploreMapAwardType awardType = proto.ExploreMapAwardType.EMAT_Normal;
            proto.MSG_SC_ExploreMapAward.RetType retType = proto.MSG_SC_ExploreMapAward.RetType.Success;
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                if (field != 1)
                {
                    if (field != 2)
                    {
                        if (field != 3)
                        {
                            if (field != 4)
                            {
                                if (field != 5)
                                {
                                    if (obj == null)
                                    {
                                        proto.MSG_SC_ExploreMapAward created = new proto.MSG_SC_ExploreMapAward();
                                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                                        obj = created;
                                    }

                                    reader.AppendExtensionData(obj);
                                }
                                else
                                {
                                    if (obj == null)
                                    {
                                        proto.MSG_SC_ExploreMapAward created = new proto.MSG_SC_ExploreMapAward();
                                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                                        obj = created;
                                    }

                                    value = reader.ReadInt32();
                                    obj.award_index = value;
                                    obj.award_indexSpecified = true;
                                }
                            }
                            else
                            {
                                if (obj == null)
                                {
                                    proto.MSG_SC_ExploreMapAward created = new proto.MSG_SC_ExploreMapAward();
                                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                                    obj = created;
                                }

                                value = reader.ReadInt32();
                                // Inverse of the write-side table; for example a wire 1 yields
                                // Full, while a 3 throws, so ret_type and its flag are not set
                                // from that record.
                                switch (value)
                                {
                                    case 0:
                                        retType = proto.MSG_SC_ExploreMapAward.RetType.Success;
                                        break;
                                    case 1:
                                        retType = proto.MSG_SC_ExploreMapAward.RetType.Full;
                                        break;
                                    case 2:
                                        retType = proto.MSG_SC_ExploreMapAward.RetType.InvalidNoSweep;
                                        break;
                                    default:
                                        reader.ThrowEnumException(typeof(proto.MSG_SC_ExploreMapAward.RetType), value);
                                        break;
                                }

                                obj.ret_type = retType;
                                obj.ret_typeSpecified = true;
                            }
                        }
                        else
                        {
                            if (obj == null)
                            {
                                proto.MSG_SC_ExploreMapAward created = new proto.MSG_SC_ExploreMapAward();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }

                            value = reader.ReadInt32();
                            // Decodes award_type with the inverse of the table in Write: 0, 1 and
                            // 2 give EMAT_Normal, EMAT_PastEvent and EMAT_WorldBoss, and anything
                            // else throws.
                            switch (value)
                            {
                                case 0:
                                    awardType = proto.ExploreMapAwardType.EMAT_Normal;
                                    break;
                                case 1:
                                    awardType = proto.ExploreMapAwardType.EMAT_PastEvent;
                                    break;
                                case 2:
                                    awardType = proto.ExploreMapAwardType.EMAT_WorldBoss;
                                    break;
                                default:
                                    reader.ThrowEnumException(typeof(proto.ExploreMapAwardType), value);
                                    break;
                            }

                            obj.award_type = awardType;
                            obj.award_typeSpecified = true;
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            proto.MSG_SC_ExploreMapAward created = new proto.MSG_SC_ExploreMapAward();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }

                        // map_type and the other plain int32 fields are stored as read, with no
                        // range check.
                        value = reader.ReadInt32();
                        obj.map_type = value;
                        obj.map_typeSpecified = true;
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        proto.MSG_SC_ExploreMapAward created = new proto.MSG_SC_ExploreMapAward();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }

                    value = reader.ReadInt32();
                    obj.section_index = value;
                    obj.section_indexSpecified = true;
                }

            if (obj == null)
            {
                proto.MSG_SC_ExploreMapAward created = new proto.MSG_SC_ExploreMapAward();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }

            return obj;
        }

        /// <summary>
        /// Writes a bare RetType as a field-1 varint holding 0, 1 or 2 for Success, Full and
        /// InvalidNoSweep. A bare enum has no Specified flag, so the field is written on every
        /// call.
        /// </summary>
        private static void Write(proto.MSG_SC_ExploreMapAward.RetType value, ProtoBuf.ProtoWriter writer)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            switch (value)
            {
                case MSG_SC_ExploreMapAward.RetType.Success:
                    ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                case MSG_SC_ExploreMapAward.RetType.Full:
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case MSG_SC_ExploreMapAward.RetType.InvalidNoSweep:
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }

        /// <summary>
        /// Decodes one int32 at the reader's current position into a RetType; the value argument
        /// does not affect the result. No header loop runs here, so the caller must already have
        /// consumed the field header, and a wire 2, for example, gives InvalidNoSweep.
        /// </summary>
        private static proto.MSG_SC_ExploreMapAward.RetType Read(proto.MSG_SC_ExploreMapAward.RetType value, ProtoBuf.ProtoReader reader)
        {
            // Initial value only; each path through the switch either reassigns result or throws.
            proto.MSG_SC_ExploreMapAward.RetType result = proto.MSG_SC_ExploreMapAward.RetType.Success;
            int number = reader.ReadInt32();
            switch (number)
            {
                case 0:
                    result = proto.MSG_SC_ExploreMapAward.RetType.Success;
                    break;
                case 1:
                    result = proto.MSG_SC_ExploreMapAward.RetType.Full;
                    break;
                case 2:
                    result = proto.MSG_SC_ExploreMapAward.RetType.InvalidNoSweep;
                    break;
                default:
                    reader.ThrowEnumException(typeof(proto.MSG_SC_ExploreMapAward.RetType), number);
                    break;
            }

            return result;
        }

        /// <summary>
        /// Writes an explore sync update with version (1), syn_flag bytes (2), stage entries (3),
        /// sweep_times (4) and next_sweep_reset_time (5). obj must be an exact MSG_SC_ExploreSyn.
        /// </summary>
        private static void Write(proto.MSG_SC_ExploreSyn obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(proto.MSG_SC_ExploreSyn)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_ExploreSyn), obj.GetType());
            if (obj.versionSpecified)
            {
                uint version = obj.version;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(version, writer);
            }

            // syn_flag needs both its flag and a non-null array; with the flag set and the array
            // null, nothing is written for field 2.
            if (obj.syn_flagSpecified)
            {
                byte[] synFlag = obj.syn_flag;
                if (synFlag != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteBytes(synFlag, writer);
                }
            }

            // Each stage becomes its own field-3 sub-item, framed like the stage lists of the
            // explore snapshot.
            List<proto.ExploreStageSynInfo> stages = obj.stages;
            if (stages != null)
            {
                List<proto.ExploreStageSynInfo>.Enumerator enumerator;
                for (enumerator = stages.GetEnumerator(); enumerator.MoveNext();)
                {
                    proto.ExploreStageSynInfo stage = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(stage, writer);
                    Write(stage, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }

            if (obj.sweep_timesSpecified)
            {
                int sweepTimes = obj.sweep_times;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(sweepTimes, writer);
            }

            if (obj.next_sweep_reset_timeSpecified)
            {
                int resetTime = obj.next_sweep_reset_time;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(resetTime, writer);
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Parses the five fields of the sync update through the same chain of field-number tests,
        /// sending unknown numbers to extension data and collecting field-3 stages greedily.
        /// </summary>
        private static proto.MSG_SC_ExploreSyn Read(proto.MSG_SC_ExploreSyn obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                if (field != 1)
                {
                    if (field != 2)
                    {
                        List<proto.ExploreStageSynInfo> stages;
                        int number;
                        if (field != 3)
                        {
                            if (field != 4)
                            {
                                if (field != 5)
                                {
                                    if (obj == null)
                                    {
                                        proto.MSG_SC_ExploreSyn created = new proto.MSG_SC_ExploreSyn();
                                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                                        obj = created;
                                    }

                                    reader.AppendExtensionData(obj);
                                }
                                else
                                {
                                    if (obj == null)
                                    {
                                        proto.MSG_SC_ExploreSyn created = new proto.MSG_SC_ExploreSyn();
                                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                                        obj = created;
                                    }

                                    number = reader.ReadInt32();
                                    obj.next_sweep_reset_time = number;
                                    obj.next_sweep_reset_timeSpecified = true;
                                }
                            }
                            else
                            {
                                if (obj == null)
                                {
                                    proto.MSG_SC_ExploreSyn created = new proto.MSG_SC_ExploreSyn();
                                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                                    obj = created;
                                }

                                number = reader.ReadInt32();
                                obj.sweep_times = number;
                                obj.sweep_timesSpecified = true;
                            }
                        }
                        else
                        {
                            if (obj == null)
                            {
                                proto.MSG_SC_ExploreSyn created = new proto.MSG_SC_ExploreSyn();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }

                            // Stages are added to the list read from obj.stages, with a new local
                            // list standing in when that is null.
                            stages = obj.stages;
                            if (stages == null) stages = new List<proto.ExploreStageSynInfo>();
                            number = reader.FieldNumber;
                            do
                            {
                                // Each stage's bytes are isolated by the sub-item token, so the
                                // nested Read for ExploreStageSynInfo stops at the stage's end.
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                proto.ExploreStageSynInfo stage = Read((proto.ExploreStageSynInfo)null, reader);
                                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                stages.Add(stage);
                            } while (reader.TryReadFieldHeader(number));
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            proto.MSG_SC_ExploreSyn created = new proto.MSG_SC_ExploreSyn();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }

                        // The current syn_flag is passed in, so when field 2 appears more than
                        // once, or obj already held bytes, the new bytes are joined onto the
                        // existing array instead of replacing it.
                        byte[] synFlag = ProtoBuf.ProtoReader.AppendBytes(obj.syn_flag, reader);
                        if (synFlag != null) obj.syn_flag = synFlag;
                        obj.syn_flagSpecified = true;
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        proto.MSG_SC_ExploreSyn created = new proto.MSG_SC_ExploreSyn();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }

                    // Read as uint32 to mirror WriteUInt32 in the matching Write.
                    obj.version = reader.ReadUInt32();
                    obj.versionSpecified = true;
                }

            if (obj == null)
            {
                proto.MSG_SC_ExploreSyn created = new proto.MSG_SC_ExploreSyn();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }

            return obj;
        }

        /// <summary>
        /// Writes an exp-use reply whose only known field is ret (1), with the same ErrorCode
        /// numbering that the equip-melt Read decodes: Error goes out as -1 and the other codes as
        /// 0 to 10, in the order of the cases.
        /// </summary>
        private static void Write(proto.MSG_SC_ExpUse obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(proto.MSG_SC_ExpUse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_ExpUse), obj.GetType());
            if (obj.retSpecified)
            {
                proto.ErrorCode ret = obj.ret;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                switch (ret)
                {
                    case proto.ErrorCode.Error:
                        // -1 passes through WriteInt32 as a sign-extended varint, which takes ten
                        // bytes on the wire; the reading side gets back -1 from ReadInt32.
                        ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                        break;
                    case proto.ErrorCode.Success:
                        ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                        break;
                    case proto.ErrorCode.NOT_EQUIP:
                        ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                        break;
                    case proto.ErrorCode.NO_HERO:
                        ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                        break;
                    case proto.ErrorCode.EQUIPING:
                        ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                        break;
                    case proto.ErrorCode.NO_HERO_ITEM:
                        ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                        break;
                    case proto.ErrorCode.INVALID_ARG:
                        ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                        break;
                    case proto.ErrorCode.INVALID_SYNTH:
                        ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                        break;
                    case proto.ErrorCode.INVALID_ENERGY:
                        ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                        break;
                    case proto.ErrorCode.NO_ENERGY_ITEM:
                        ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                        break;
                    case proto.ErrorCode.INVALID_BAG_POS:
                        ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                        break;
                    case proto.ErrorCode.NO_EQUIP_OR_ITEM:
                        ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                        break;
                    default:
                        // An ErrorCode outside the twelve listed members raises an exception,
                        // after the field-1 header has already been written.
                        ProtoBuf.ProtoWriter.ThrowEnumException(writer, ret);
                        break;
                }
            }

            // Appends any extension data held on obj after ret, so unknown fields captured on
            // reading are written again.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
}
