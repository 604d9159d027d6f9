/*
 * Converts several activity-related proto message types to and from the protobuf wire format
 * through hand-written Read and Write overloads on the partial Serializer model, picked by the
 * static type of the instance argument. Each Write checks the exact runtime type, emits only the
 * scalar fields whose Specified flag is set, and finally replays any unknown fields kept on the
 * instance. Each Read loops over field headers from a ProtoReader, creates the target instance
 * when first needed, registers it with NoteObject, and sets the Specified flag for each scalar
 * field it reads, so a later Write reproduces the fields that arrived. ErrorCode values are
 * translated through explicit name-to-number tables in both directions rather than by casting.
 */
using System;
using proto;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace DorneLix
{
    public sealed partial class Serializer : TypeModel
    {
        /// <summary>
        /// Builds or fills a MSG_SC_ActivityInfo from the current message in source. A caller may
        /// pass an existing instance to merge into, or null to have one created; fields 1 (uint
        /// version) and 2 (bool full) overwrite earlier values when repeated, so the last
        /// occurrence wins, while field 3 entries are decoded one after another as nested
        /// ActivityInfo messages.
        /// </summary>
        private static global::proto.MSG_SC_ActivityInfo Read(global::proto.MSG_SC_ActivityInfo instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns the field number of the next header and zero at the end of
            // the current message or sub-item, so the loop stops exactly at the message boundary.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // The instance is created lazily inside each case rather than before the
                        // loop, so a caller-supplied instance is reused as-is and a new one is
                        // made only when it is null; the same check repeats in every branch
                        // because any field may be the first one seen.
                        if (instance == null)
                        {
                            global::proto.MSG_SC_ActivityInfo val  = new global::proto.MSG_SC_ActivityInfo();
                            // NoteObject hands the new object to the reader as soon as it exists,
                            // before any field is stored into it; the same call follows every
                            // creation point in this method.
                            global::ProtoBuf.ProtoReader.NoteObject((object)val, source);
                            instance = val;
                        }
                        uint num2 = source.ReadUInt32();
                        instance.version = num2;
                        // Setting versionSpecified records that the field was present on the wire,
                        // which is separate from its value: a message carrying version 0 still
                        // ends with versionSpecified true, whereas an absent field leaves the flag
                        // untouched.
                        instance.versionSpecified = true;
                        continue;
                    case 2:
                        if (instance == null)
                        {
                            global::proto.MSG_SC_ActivityInfo val2 = new global::proto.MSG_SC_ActivityInfo();
                            global::ProtoBuf.ProtoReader.NoteObject((object)val2, source);
                            instance = val2;
                        }
                        // Booleans arrive as a varint, so a wire value of 1 sets full to true and
                        // 0 to false, with fullSpecified recording presence the same way as for
                        // version.
                        bool flag = source.ReadBoolean();
                        instance.full = flag;
                        instance.fullSpecified = true;
                        continue;
                    case 3:
                        {
                            if (instance == null)
                            {
                                global::proto.MSG_SC_ActivityInfo val3 = new global::proto.MSG_SC_ActivityInfo();
                                global::ProtoBuf.ProtoReader.NoteObject((object)val3, source);
                                instance = val3;
                            }
                            // Elements are appended to the list already on the instance when there
                            // is one, so merging into an existing message extends infos rather
                            // than replacing it.
                            List<global::proto.ActivityInfo> list = instance.infos;
                            if (list == null)
                            {
                                list = new List<global::proto.ActivityInfo>();
                            }
                            // The field number is captured before the loop so TryReadFieldHeader
                            // consumes following headers only while they repeat this same number,
                            // letting one case handle a whole run of adjacent field-3 entries
                            // without going back through the outer switch.
                            int fieldNumber2 = source.FieldNumber;
                            // Each element is a length-delimited nested message (key byte 0x1A for
                            // field 3, wire type 2); the loop reads one element per pass and stops
                            // at the first header with a different field number, which the outer
                            // loop then handles.
                            do
                            {
                                List<global::proto.ActivityInfo> list2 = list;
                                // StartSubItem limits the reader to the element's length prefix so
                                // the nested Read sees end-of-message at the element's end;
                                // EndSubItem must follow with the same token to restore the outer
                                // limit before the next header is read.
                                global::ProtoBuf.SubItemToken val4 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // Passing null asks the ActivityInfo overload of Read to supply
                                // the element object itself, which is then added to the list.
                                global::proto.ActivityInfo obj2 = Read((global::proto.ActivityInfo)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(val4, source);
                                list2.Add(obj2);
                            }
                            while (source.TryReadFieldHeader(fieldNumber2));
                            continue;
                        }
                    // Any field number other than 1, 2 or 3 is not decoded here;
                    // AppendExtensionData keeps its raw bytes on the instance, which must
                    // implement IExtensible for the cast to succeed, instead of dropping them.
                    default:
                        if (instance == null)
                        {
                            global::proto.MSG_SC_ActivityInfo val5 = new global::proto.MSG_SC_ActivityInfo();
                            global::ProtoBuf.ProtoReader.NoteObject((object)val5, source);
                            instance = val5;
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)(object)instance);
                        continue;
                }
            }
            // An empty message yields no field headers, so the loop body never runs; this block
            // still returns a new instance instead of null when the caller passed null.
            if (instance == null)
            {
                global::proto.MSG_SC_ActivityInfo val6 = new global::proto.MSG_SC_ActivityInfo();
                global::ProtoBuf.ProtoReader.NoteObject((object)val6, source);
                instance = val6;
            }
            return instance;
        }
        /// <summary>
        /// Writes a MSG_SC_ActivityKinglyOrderAutoAward, whose only modelled field is the result
        /// code ret in field 1, followed by any preserved unknown fields. An unset ret produces no
        /// bytes, so an instance with nothing set and no extension data serializes to an empty
        /// message.
        /// </summary>
        private static void Write(global::proto.MSG_SC_ActivityKinglyOrderAutoAward instance, global::ProtoBuf.ProtoWriter dest)
        {
            // The exact-type comparison rejects subclasses: ThrowUnexpectedSubtype reports the
            // expected and actual types, because this writer emits only the fields listed here.
            if (((object)instance).GetType() != (object)typeof(global::proto.MSG_SC_ActivityKinglyOrderAutoAward))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_ActivityKinglyOrderAutoAward), ((object)instance).GetType());
            }
            // Presence is governed by retSpecified alone; the value of ret is never compared to a
            // default, so CE_SUCCESS is written whenever the flag is set.
            if (instance.retSpecified)
            {
                global::proto.ErrorCode ret = instance.ret;
                // Field 1 with varint wire type encodes as the single key byte 0x08, written
                // before the value chosen by the chain below.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::proto.ErrorCode val = ret;
                // The ErrorCode is converted by name, not by casting its underlying value: -1
                // passes through as -1, and each named member maps to a fixed wire number from 0
                // for CE_SUCCESS up to 10 for CE_ERROR_TIMES. A negative int32 is sign-extended in
                // protobuf, so -1 costs ten bytes on the wire while 0 through 10 take one byte
                // each.
                if ((int)val != -1)
                {
                    // Each nested test peels off one member; for example CE_ERROR_NO_SPACE passes
                    // the first seven inequality tests and reaches the branch that writes 7,
                    // giving bytes 0x08 0x07 for the whole field.
                    if (val != global::proto.ErrorCode.CE_SUCCESS)
                    {
                        if (val != global::proto.ErrorCode.CE_ERROR_NOT_OPEN)
                        {
                            if (val != global::proto.ErrorCode.CE_ERROR_NOT_ARRIVE)
                            {
                                if (val != global::proto.ErrorCode.CE_ERROR_IS_FULL)
                                {
                                    if (val != global::proto.ErrorCode.CE_ERROR_FROZEN)
                                    {
                                        if (val != global::proto.ErrorCode.CE_ERROR_INVALID)
                                        {
                                            if (val != global::proto.ErrorCode.CE_ERROR_INVALID_PARAMER)
                                            {
                                                if (val != global::proto.ErrorCode.CE_ERROR_NO_SPACE)
                                                {
                                                    if (val != global::proto.ErrorCode.CE_ERROR_NOT_AWARD)
                                                    {
                                                        if (val != global::proto.ErrorCode.CE_ERROR_LOSE)
                                                        {
                                                            // CE_ERROR_TIMES is the last recognised member and
                                                            // writes 10; the key byte is already in the output
                                                            // at this point, so a value outside the table fails
                                                            // after field 1's header has been written.
                                                            if (val == global::proto.ErrorCode.CE_ERROR_TIMES)
                                                            {
                                                                global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
                                                            }
                                                            else
                                                            {
                                                                // ThrowEnumException raises an error for any
                                                                // ErrorCode value this table does not name, for
                                                                // instance a number cast into the enum, instead of
                                                                // writing some integer for it.
                                                                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)val);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                                                    }
                                                }
                                                else
                                                {
                                                    global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                                                }
                                            }
                                            else
                                            {
                                                global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                                            }
                                        }
                                        else
                                        {
                                            global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                                        }
                                    }
                                    else
                                    {
                                        global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                                    }
                                }
                                else
                                {
                                    global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                                }
                            }
                            else
                            {
                                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                            }
                        }
                        else
                        {
                            global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        }
                    }
                    else
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    }
                }
                else
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                }
            }
            // Unknown fields captured by Read through AppendExtensionData are replayed after the
            // known ones, so a message decoded and re-encoded here keeps fields this code does not
            // model.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)(object)instance, dest);
        }
        /// <summary>
        /// Reads a MSG_SC_ActivityKinglyOrderAutoAward; field 1 is decoded as an ErrorCode through
        /// the reverse of the table used by its Write, and every other field goes to extension
        /// data.
        /// </summary>
        private static global::proto.MSG_SC_ActivityKinglyOrderAutoAward Read(global::proto.MSG_SC_ActivityKinglyOrderAutoAward instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (instance == null)
                            {
                                global::proto.MSG_SC_ActivityKinglyOrderAutoAward val = new global::proto.MSG_SC_ActivityKinglyOrderAutoAward();
                                global::ProtoBuf.ProtoReader.NoteObject((object)val, source);
                                instance = val;
                            }
                            // The wire value is read as a signed int32 so that -1, which arrives
                            // as a ten-byte sign-extended varint, comes back as -1 rather than as
                            // a large unsigned number.
                            int num2 = source.ReadInt32();
                            // The default initialiser gives ret a definite value on the path
                            // through the default case, which C# requires before the assignment
                            // after the switch.
                            global::proto.ErrorCode ret = default(global::proto.ErrorCode);
                            switch (num2)
                            {
                                // Wire value -1 is stored through a raw cast, matching the
                                // writer's separate test for (int)val == -1, so this value
                                // round-trips.
                                case -1:
                                    ret = (global::proto.ErrorCode)(-1);
                                    break;
                                case 0:
                                    ret = global::proto.ErrorCode.CE_SUCCESS;
                                    break;
                                case 1:
                                    ret = global::proto.ErrorCode.CE_ERROR_NOT_OPEN;
                                    break;
                                case 2:
                                    ret = global::proto.ErrorCode.CE_ERROR_NOT_ARRIVE;
                                    break;
                                case 3:
                                    ret = global::proto.ErrorCode.CE_ERROR_IS_FULL;
                                    break;
                                case 4:
                                    ret = global::proto.ErrorCode.CE_ERROR_FROZEN;
                                    break;
                                case 5:
                                    ret = global::proto.ErrorCode.CE_ERROR_INVALID;
                                    break;
                                case 6:
                                    ret = global::proto.ErrorCode.CE_ERROR_INVALID_PARAMER;
                                    break;
                                case 7:
                                    ret = global::proto.ErrorCode.CE_ERROR_NO_SPACE;
                                    break;
                                case 8:
                                    ret = global::proto.ErrorCode.CE_ERROR_NOT_AWARD;
                                    break;
                                case 9:
                                    ret = global::proto.ErrorCode.CE_ERROR_LOSE;
                                    break;
                                case 10:
                                    ret = global::proto.ErrorCode.CE_ERROR_TIMES;
                                    break;
                                default:
                                    // Any other number, such as 11, raises an enum exception, so
                                    // an unknown result code ends the read instead of becoming an
                                    // unnamed ErrorCode.
                                    source.ThrowEnumException(typeof(global::proto.ErrorCode), num2);
                                    break;
                            }
                            // Example: wire bytes 0x08 0x03 select case 3, so ret becomes
                            // CE_ERROR_IS_FULL and retSpecified is set to true.
                            instance.ret = ret;
                            instance.retSpecified = true;
                            continue;
                        }
                    // Fields other than 1 are kept as raw extension data on the instance, to be
                    // emitted again by Write after ret.
                    default:
                        if (instance == null)
                        {
                            global::proto.MSG_SC_ActivityKinglyOrderAutoAward val2 = new global::proto.MSG_SC_ActivityKinglyOrderAutoAward();
                            global::ProtoBuf.ProtoReader.NoteObject((object)val2, source);
                            instance = val2;
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)(object)instance);
                        continue;
                }
            }
            // With no fields at all and no supplied instance, a new empty one is created, so the
            // method never returns null.
            if (instance == null)
            {
                global::proto.MSG_SC_ActivityKinglyOrderAutoAward val3 = new global::proto.MSG_SC_ActivityKinglyOrderAutoAward();
                global::ProtoBuf.ProtoReader.NoteObject((object)val3, source);
                instance = val3;
            }
            return instance;
        }
        /// <summary>
        /// Writes MSG_SC_ActivityKinglyOrderUpgradeAward with the same layout as the auto-award
        /// writer above: only ret in field 1, guarded by retSpecified, then extension data. The
        /// ErrorCode table is repeated in each writer and reader here, so changing one copy without
        /// the others makes the two sides disagree.
        /// </summary>
        private static void Write(global::proto.MSG_SC_ActivityKinglyOrderUpgradeAward instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Exact runtime type check; a subclass instance is refused with ThrowUnexpectedSubtype
            // before any bytes are written.
            if (((object)instance).GetType() != (object)typeof(global::proto.MSG_SC_ActivityKinglyOrderUpgradeAward))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_ActivityKinglyOrderUpgradeAward), ((object)instance).GetType());
            }
            // When retSpecified is false nothing is written for field 1, and the matching Read
            // then leaves its own retSpecified unset.
            if (instance.retSpecified)
            {
                global::proto.ErrorCode ret = instance.ret;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::proto.ErrorCode val = ret;
                // Same name-to-number table as in the other writers: -1 stays -1, CE_SUCCESS is 0
                // and so on up to CE_ERROR_TIMES at 10; for example CE_ERROR_FROZEN passes four
                // inequality tests and writes 4.
                if ((int)val != -1)
                {
                    if (val != global::proto.ErrorCode.CE_SUCCESS)
                    {
                        if (val != global::proto.ErrorCode.CE_ERROR_NOT_OPEN)
                        {
                            if (val != global::proto.ErrorCode.CE_ERROR_NOT_ARRIVE)
                            {
                                if (val != global::proto.ErrorCode.CE_ERROR_IS_FULL)
                                {
                                    if (val != global::proto.ErrorCode.CE_ERROR_FROZEN)
                                    {
                                        if (val != global::proto.ErrorCode.CE_ERROR_INVALID)
                                        {
                                            if (val != global::proto.ErrorCode.CE_ERROR_INVALID_PARAMER)
                                            {
                                                if (val != global::proto.ErrorCode.CE_ERROR_NO_SPACE)
                                                {
                                                    if (val != global::proto.ErrorCode.CE_ERROR_NOT_AWARD)
                                                    {
                                                        if (val != global::proto.ErrorCode.CE_ERROR_LOSE)
                                                        {
                                                            if (val == global::proto.ErrorCode.CE_ERROR_TIMES)
                                                            {
                                                                global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
                                                            }
                                                            else
                                                            {
                                                                // Reached only by values outside the table; the
                                                                // exception leaves field 1's key byte already
                                                                // written to dest.
                                                                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)val);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                                                    }
                                                }
                                                else
                                                {
                                                    global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                                                }
                                            }
                                            else
                                            {
                                                global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                                            }
                                        }
                                        else
                                        {
                                            global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                                        }
                                    }
                                    else
                                    {
                                        global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                                    }
                                }
                                else
                                {
                                    global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                                }
                            }
                            else
                            {
                                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                            }
                        }
                        else
                        {
                            global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        }
                    }
                    else
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    }
                }
                else
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                }
            }
            // Replays unknown fields held on the instance after field 1.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)(object)instance, dest);
        }
        /// <summary>
        /// Reads MSG_SC_ActivityKinglyOrderUpgradeAward, turning field 1 back into an ErrorCode
        /// with the inverse of the writer's table and storing other fields as extension data.
        /// </summary>
        private static global::proto.MSG_SC_ActivityKinglyOrderUpgradeAward Read(global::proto.MSG_SC_ActivityKinglyOrderUpgradeAward instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (instance == null)
                            {
                                global::proto.MSG_SC_ActivityKinglyOrderUpgradeAward val = new global::proto.MSG_SC_ActivityKinglyOrderUpgradeAward();
                                global::ProtoBuf.ProtoReader.NoteObject((object)val, source);
                                instance = val;
                            }
                            // Read as int32 so negative values sign-extended on the wire come back
                            // negative; for example the ten-byte encoding of -1 yields -1 and
                            // selects the raw-cast case.
                            int num2 = source.ReadInt32();
                            global::proto.ErrorCode ret = default(global::proto.ErrorCode);
                            switch (num2)
                            {
                                case -1:
                                    ret = (global::proto.ErrorCode)(-1);
                                    break;
                                case 0:
                                    ret = global::proto.ErrorCode.CE_SUCCESS;
                                    break;
                                case 1:
                                    ret = global::proto.ErrorCode.CE_ERROR_NOT_OPEN;
                                    break;
                                case 2:
                                    ret = global::proto.ErrorCode.CE_ERROR_NOT_ARRIVE;
                                    break;
                                case 3:
                                    ret = global::proto.ErrorCode.CE_ERROR_IS_FULL;
                                    break;
                                case 4:
                                    ret = global::proto.ErrorCode.CE_ERROR_FROZEN;
                                    break;
                                case 5:
                                    ret = global::proto.ErrorCode.CE_ERROR_INVALID;
                                    break;
                                case 6:
                                    ret = global::proto.ErrorCode.CE_ERROR_INVALID_PARAMER;
                                    break;
                                case 7:
                                    ret = global::proto.ErrorCode.CE_ERROR_NO_SPACE;
                                    break;
                                case 8:
                                    ret = global::proto.ErrorCode.CE_ERROR_NOT_AWARD;
                                    break;
                                case 9:
                                    ret = global::proto.ErrorCode.CE_ERROR_LOSE;
                                    break;
                                case 10:
                                    ret = global::proto.ErrorCode.CE_ERROR_TIMES;
                                    break;
                                // Numbers outside -1 through 10 raise an enum exception rather
                                // than producing an unnamed value.
                                default:
                                    source.ThrowEnumException(typeof(global::proto.ErrorCode), num2);
                                    break;
                            }
                            // ret and its presence flag are set together after the switch, so an
                            // exception in the default case leaves both untouched.
                            instance.ret = ret;
                            instance.retSpecified = true;
                            continue;
                        }
                    default:
                        if (instance == null)
                        {
                            global::proto.MSG_SC_ActivityKinglyOrderUpgradeAward val2 = new global::proto.MSG_SC_ActivityKinglyOrderUpgradeAward();
                            global::ProtoBuf.ProtoReader.NoteObject((object)val2, source);
                            instance = val2;
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)(object)instance);
                        continue;
                }
            }
            // Returns a new empty instance when the input had no fields and no instance was passed
            // in.
            if (instance == null)
            {
                global::proto.MSG_SC_ActivityKinglyOrderUpgradeAward val3 = new global::proto.MSG_SC_ActivityKinglyOrderUpgradeAward();
                global::ProtoBuf.ProtoReader.NoteObject((object)val3, source);
                instance = val3;
            }
            return instance;
        }
        /// <summary>
        /// Writes MSG_SC_ActivityLevelRankOpen in field-number order: close_time (1), each
        /// award_count entry (2), end_time (3) and had_end (4), then extension data. Scalars depend
        /// on their Specified flags, while the list is written whenever it is non-null.
        /// </summary>
        private static void Write(global::proto.MSG_SC_ActivityLevelRankOpen instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)instance).GetType() != (object)typeof(global::proto.MSG_SC_ActivityLevelRankOpen))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_ActivityLevelRankOpen), ((object)instance).GetType());
            }
            // close_time goes out as an unsigned varint after key byte 0x08; for example 300
            // becomes 0xAC 0x02, two bytes.
            if (instance.close_timeSpecified)
            {
                uint num = instance.close_time;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
            }
            // A null list writes nothing, and so does an empty list since the loop body never
            // runs; on the wire the two look the same.
            List<uint> list = instance.award_count;
            if (list != null)
            {
                List<uint> val = list;
                // Elements are written unpacked, each with its own field-2 header: [5, 7] becomes
                // 0x10 0x05 0x10 0x07, four bytes; order is kept and duplicates are written as
                // many times as they occur.
                foreach (uint item in val)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteUInt32(item, dest);
                }
            }
            // end_time uses the same unsigned varint encoding as close_time, under key byte 0x18.
            if (instance.end_timeSpecified)
            {
                uint num2 = instance.end_time;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
            }
            // had_end is a varint 0 or 1 under key byte 0x20, written only when had_endSpecified
            // is true, so false can be sent explicitly.
            if (instance.had_endSpecified)
            {
                bool had_end = instance.had_end;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(had_end, dest);
            }
            // Unknown fields preserved by Read are appended last.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)(object)instance, dest);
        }
        /// <summary>
        /// Reads MSG_SC_ActivityLevelRankOpen; the scalar fields 1, 3 and 4 overwrite earlier
        /// values and mark themselves present, and field 2 accepts award_count in either packed or
        /// unpacked form.
        /// </summary>
        private static global::proto.MSG_SC_ActivityLevelRankOpen Read(global::proto.MSG_SC_ActivityLevelRankOpen instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (instance == null)
                            {
                                global::proto.MSG_SC_ActivityLevelRankOpen val = new global::proto.MSG_SC_ActivityLevelRankOpen();
                                global::ProtoBuf.ProtoReader.NoteObject((object)val, source);
                                instance = val;
                            }
                            // A repeated field 1 overwrites close_time, so the last value on the
                            // wire wins.
                            uint close_time = source.ReadUInt32();
                            instance.close_time = close_time;
                            instance.close_timeSpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                global::proto.MSG_SC_ActivityLevelRankOpen val2 = new global::proto.MSG_SC_ActivityLevelRankOpen();
                                global::ProtoBuf.ProtoReader.NoteObject((object)val2, source);
                                instance = val2;
                            }
                            // The list already on a supplied instance is reused, so merging into
                            // an existing message appends to its award_count entries.
                            List<uint> list = instance.award_count;
                            if (list == null)
                            {
                                list = new List<uint>();
                            }
                            // The wire type decides the layout: a varint header means one unpacked
                            // element per header, while wire type String (length-delimited) means
                            // a packed block of varints, which this reader accepts though its own
                            // Write emits the unpacked form.
                            if (source.WireType != global::ProtoBuf.WireType.String)
                            {
                                // Unpacked case: the first value is read, then TryReadFieldHeader
                                // keeps consuming further field-2 headers, so 0x10 0x05 0x10 0x07
                                // yields two appends, 5 then 7, in one pass of the outer loop.
                                int fieldNumber2 = source.FieldNumber;
                                do
                                {
                                    list.Add(source.ReadUInt32());
                                }
                                while (source.TryReadFieldHeader(fieldNumber2));
                            }
                            else
                            {
                                // Packed case: StartSubItem bounds the reader to the block length,
                                // HasSubValue reports whether another varint remains inside it,
                                // and EndSubItem restores the outer limit; for 0x12 0x02 0x05 0x07
                                // both 5 and 7 are appended.
                                global::ProtoBuf.SubItemToken val3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                                {
                                    list.Add(source.ReadUInt32());
                                }
                                global::ProtoBuf.ProtoReader.EndSubItem(val3, source);
                            }
                            continue;
                        }
                    case 3:
                        {
                            if (instance == null)
                            {
                                global::proto.MSG_SC_ActivityLevelRankOpen val4 = new global::proto.MSG_SC_ActivityLevelRankOpen();
                                global::ProtoBuf.ProtoReader.NoteObject((object)val4, source);
                                instance = val4;
                            }
                            // end_time behaves like close_time: the last occurrence wins and
                            // end_timeSpecified records presence.
                            uint end_time = source.ReadUInt32();
                            instance.end_time = end_time;
                            instance.end_timeSpecified = true;
                            continue;
                        }
                    case 4:
                        {
                            if (instance == null)
                            {
                                global::proto.MSG_SC_ActivityLevelRankOpen val5 = new global::proto.MSG_SC_ActivityLevelRankOpen();
                                global::ProtoBuf.ProtoReader.NoteObject((object)val5, source);
                                instance = val5;
                            }
                            // had_end and its flag are both set, so an explicit false on the wire
                            // is told apart from an absent field.
                            bool had_end = source.ReadBoolean();
                            instance.had_end = had_end;
                            instance.had_endSpecified = true;
                            continue;
                        }
                    // Fields other than 1 through 4 are kept as extension data.
                    default:
                        if (instance == null)
                        {
                            global::proto.MSG_SC_ActivityLevelRankOpen val6 = new global::proto.MSG_SC_ActivityLevelRankOpen();
                            global::ProtoBuf.ProtoReader.NoteObject((object)val6, source);
                            instance = val6;
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)(object)instance);
                        continue;
                }
            }
            // An empty input with no supplied instance still produces a new object.
            if (instance == null)
            {
                global::proto.MSG_SC_ActivityLevelRankOpen val7 = new global::proto.MSG_SC_ActivityLevelRankOpen();
                global::ProtoBuf.ProtoReader.NoteObject((object)val7, source);
                instance = val7;
            }
            return instance;
        }
        /// <summary>
        /// Writes MSG_SC_ActivityResetRuntimes: the result code ret in field 1 through the
        /// ErrorCode table, then a signed id in field 2, then extension data.
        /// </summary>
        private static void Write(global::proto.MSG_SC_ActivityResetRuntimes instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)instance).GetType() != (object)typeof(global::proto.MSG_SC_ActivityResetRuntimes))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_ActivityResetRuntimes), ((object)instance).GetType());
            }
            // ret is emitted only when retSpecified is set, independent of id, so either field can
            // appear without the other.
            if (instance.retSpecified)
            {
                global::proto.ErrorCode ret = instance.ret;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::proto.ErrorCode val = ret;
                // Same mapping as the other writers, e.g. CE_ERROR_INVALID passes five inequality
                // tests and writes 5, while -1 is written as a ten-byte negative varint.
                if ((int)val != -1)
                {
                    if (val != global::proto.ErrorCode.CE_SUCCESS)
                    {
                        if (val != global::proto.ErrorCode.CE_ERROR_NOT_OPEN)
                        {
                            if (val != global::proto.ErrorCode.CE_ERROR_NOT_ARRIVE)
                            {
                                if (val != global::proto.ErrorCode.CE_ERROR_IS_FULL)
                                {
                                    if (val != global::proto.ErrorCode.CE_ERROR_FROZEN)
                                    {
                                        if (val != global::proto.ErrorCode.CE_ERROR_INVALID)
                                        {
                                            if (val != global::proto.ErrorCode.CE_ERROR_INVALID_PARAMER)
                                            {
                                                if (val != global::proto.ErrorCode.CE_ERROR_NO_SPACE)
                                                {
                                                    if (val != global::proto.ErrorCode.CE_ERROR_NOT_AWARD)
                                                    {
                                                        if (val != global::proto.ErrorCode.CE_ERROR_LOSE)
                                                        {
                                                            if (val == global::proto.ErrorCode.CE_ERROR_TIMES)
                                                            {
                                                                global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
                                                            }
                                                            else
                                                            {
                                                                // Any ErrorCode outside the table raises an
                                                                // exception here, after the field-1 key is written
                                                                // and before id is reached.
                                                                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)val);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                                                    }
                                                }
                                                else
                                                {
                                                    global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                                                }
                                            }
                                            else
                                            {
                                                global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                                            }
                                        }
                                        else
                                        {
                                            global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                                        }
                                    }
                                    else
                                    {
                                        global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                                    }
                                }
                                else
                                {
                                    global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                                }
                            }
                            else
                            {
                                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                            }
                        }
                        else
                        {
                            global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        }
                    }
                    else
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    }
                }
                else
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                }
            }
            // id is a signed int32 under key byte 0x10; a small positive id such as 42 takes one
            // byte (0x2A), but a negative id is sign-extended to ten bytes.
            if (instance.idSpecified)
            {
                int num = instance.id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            }
            // Unknown fields from an earlier Read follow the known ones.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)(object)instance, dest);
        }
        /// <summary>
        /// Reads MSG_SC_ActivityResetRuntimes: field 1 becomes ret through the inverse ErrorCode
        /// table, field 2 becomes id, and each sets its Specified flag.
        /// </summary>
        private static global::proto.MSG_SC_ActivityResetRuntimes Read(global::proto.MSG_SC_ActivityResetRuntimes instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (instance == null)
                            {
                                global::proto.MSG_SC_ActivityResetRuntimes val = new global::proto.MSG_SC_ActivityResetRuntimes();
                                global::ProtoBuf.ProtoReader.NoteObject((object)val, source);
                                instance = val;
                            }
                            // num3 is declared separately here and in the field-2 block; each
                            // lives only inside its own braced case, so the two declarations do
                            // not clash.
                            int num3 = source.ReadInt32();
                            global::proto.ErrorCode ret = default(global::proto.ErrorCode);
                            switch (num3)
                            {
                                case -1:
                                    ret = (global::proto.ErrorCode)(-1);
                                    break;
                                case 0:
                                    ret = global::proto.ErrorCode.CE_SUCCESS;
                                    break;
                                case 1:
                                    ret = global::proto.ErrorCode.CE_ERROR_NOT_OPEN;
                                    break;
                                case 2:
                                    ret = global::proto.ErrorCode.CE_ERROR_NOT_ARRIVE;
                                    break;
                                case 3:
                                    ret = global::proto.ErrorCode.CE_ERROR_IS_FULL;
                                    break;
                                case 4:
                                    ret = global::proto.ErrorCode.CE_ERROR_FROZEN;
                                    break;
                                case 5:
                                    ret = global::proto.ErrorCode.CE_ERROR_INVALID;
                                    break;
                                case 6:
                                    ret = global::proto.ErrorCode.CE_ERROR_INVALID_PARAMER;
                                    break;
                                case 7:
                                    ret = global::proto.ErrorCode.CE_ERROR_NO_SPACE;
                                    break;
                                case 8:
                                    ret = global::proto.ErrorCode.CE_ERROR_NOT_AWARD;
                                    break;
                                case 9:
                                    ret = global::proto.ErrorCode.CE_ERROR_LOSE;
                                    break;
                                case 10:
                                    ret = global::proto.ErrorCode.CE_ERROR_TIMES;
                                    break;
                                default:
                                    // Values outside -1 through 10 raise an enum exception before
                                    // ret or retSpecified are touched.
                                    source.ThrowEnumException(typeof(global::proto.ErrorCode), num3);
                                    break;
                            }
                            instance.ret = ret;
                            instance.retSpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                global::proto.MSG_SC_ActivityResetRuntimes val2 = new global::proto.MSG_SC_ActivityResetRuntimes();
                                global::ProtoBuf.ProtoReader.NoteObject((object)val2, source);
                                instance = val2;
                            }
                            // id is read as signed so negative ids written as ten-byte varints
                            // return intact; for example 0x10 0x2A sets id to 42 with idSpecified
                            // true.
                            int num3 = source.ReadInt32();
                            instance.id = num3;
                            instance.idSpecified = true;
                            continue;
                        }
                    // All other field numbers are preserved as extension data.
                    default:
                        if (instance == null)
                        {
                            global::proto.MSG_SC_ActivityResetRuntimes val3 = new global::proto.MSG_SC_ActivityResetRuntimes();
                            global::ProtoBuf.ProtoReader.NoteObject((object)val3, source);
                            instance = val3;
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)(object)instance);
                        continue;
                }
            }
            // Returns a fresh empty instance when nothing was read and none was supplied.
            if (instance == null)
            {
                global::proto.MSG_SC_ActivityResetRuntimes val4 = new global::proto.MSG_SC_ActivityResetRuntimes();
                global::ProtoBuf.ProtoReader.NoteObject((object)val4, source);
                instance = val4;
            }
            return instance;
        }
        /// <summary>
        /// Writes MSG_SC_ActivityTaskAward, which carries only ret in field 1 plus extension data,
        /// with the same shape as the two kingly-order writers.
        /// </summary>
        private static void Write(global::proto.MSG_SC_ActivityTaskAward instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Subclass instances are refused before any output is produced.
            if (((object)instance).GetType() != (object)typeof(global::proto.MSG_SC_ActivityTaskAward))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_ActivityTaskAward), ((object)instance).GetType());
            }
            // Without retSpecified the message body holds only extension data, possibly nothing at
            // all.
            if (instance.retSpecified)
            {
                global::proto.ErrorCode ret = instance.ret;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::proto.ErrorCode val = ret;
                // Name-to-number table shared with the other writers; for example CE_ERROR_LOSE
                // passes nine inequality tests and writes 9, producing 0x08 0x09.
                if ((int)val != -1)
                {
                    if (val != global::proto.ErrorCode.CE_SUCCESS)
                    {
                        if (val != global::proto.ErrorCode.CE_ERROR_NOT_OPEN)
                        {
                            if (val != global::proto.ErrorCode.CE_ERROR_NOT_ARRIVE)
                            {
                                if (val != global::proto.ErrorCode.CE_ERROR_IS_FULL)
                                {
                                    if (val != global::proto.ErrorCode.CE_ERROR_FROZEN)
                                    {
                                        if (val != global::proto.ErrorCode.CE_ERROR_INVALID)
                                        {
                                            if (val != global::proto.ErrorCode.CE_ERROR_INVALID_PARAMER)
                                            {
                                                if (val != global::proto.ErrorCode.CE_ERROR_NO_SPACE)
                                                {
                                                    if (val != global::proto.ErrorCode.CE_ERROR_NOT_AWARD)
                                                    {
                                                        if (val != global::proto.ErrorCode.CE_ERROR_LOSE)
                                                        {
                                                            if (val == global::proto.ErrorCode.CE_ERROR_TIMES)
                                                            {
                                                                global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
                                                            }
                                                            else
                                                            {
                                                                // Unnamed ErrorCode values stop the write with an
                                                                // exception.
                                                                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)val);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                                                    }
                                                }
                                                else
                                                {
                                                    global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                                                }
                                            }
                                            else
                                            {
                                                global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                                            }
                                        }
                                        else
                                        {
                                            global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                                        }
                                    }
                                    else
                                    {
                                        global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                                    }
                                }
                                else
                                {
                                    global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                                }
                            }
                            else
                            {
                                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                            }
                        }
                        else
                        {
                            global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        }
                    }
                    else
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    }
                }
                else
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                }
            }
            // Preserved unknown fields go out after ret.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)(object)instance, dest);
        }
        /// <summary>
        /// Reads MSG_SC_ActivityTaskAward; field 1 is mapped back to ErrorCode and everything else
        /// is kept as extension data.
        /// </summary>
        private static global::proto.MSG_SC_ActivityTaskAward Read(global::proto.MSG_SC_ActivityTaskAward instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (instance == null)
                            {
                                global::proto.MSG_SC_ActivityTaskAward val = new global::proto.MSG_SC_ActivityTaskAward();
                                global::ProtoBuf.ProtoReader.NoteObject((object)val, source);
                                instance = val;
                            }
                            // Signed read so that -1 comes back as -1 and matches the raw-cast
                            // case.
                            int num2 = source.ReadInt32();
                            global::proto.ErrorCode ret = default(global::proto.ErrorCode);
                            switch (num2)
                            {
                                case -1:
                                    ret = (global::proto.ErrorCode)(-1);
                                    break;
                                case 0:
                                    ret = global::proto.ErrorCode.CE_SUCCESS;
                                    break;
                                case 1:
                                    ret = global::proto.ErrorCode.CE_ERROR_NOT_OPEN;
                                    break;
                                case 2:
                                    ret = global::proto.ErrorCode.CE_ERROR_NOT_ARRIVE;
                                    break;
                                case 3:
                                    ret = global::proto.ErrorCode.CE_ERROR_IS_FULL;
                                    break;
                                case 4:
                                    ret = global::proto.ErrorCode.CE_ERROR_FROZEN;
                                    break;
                                case 5:
                                    ret = global::proto.ErrorCode.CE_ERROR_INVALID;
                                    break;
                                case 6:
                                    ret = global::proto.ErrorCode.CE_ERROR_INVALID_PARAMER;
                                    break;
                                case 7:
                                    ret = global::proto.ErrorCode.CE_ERROR_NO_SPACE;
                                    break;
                                case 8:
                                    ret = global::proto.ErrorCode.CE_ERROR_NOT_AWARD;
                                    break;
                                case 9:
                                    ret = global::proto.ErrorCode.CE_ERROR_LOSE;
                                    break;
                                case 10:
                                    ret = global::proto.ErrorCode.CE_ERROR_TIMES;
                                    break;
                                default:
                                    // Any number outside -1 through 10 raises an enum exception.
                                    source.ThrowEnumException(typeof(global::proto.ErrorCode), num2);
                                    break;
                            }
                            // Example: 0x08 0x0A selects case 10, setting ret to CE_ERROR_TIMES
                            // and retSpecified to true; a later field-1 entry would overwrite it.
                            instance.ret = ret;
                            instance.retSpecified = true;
                            continue;
                        }
                    // Field numbers other than 1 are kept as raw extension data.
                    default:
                        if (instance == null)
                        {
                            global::proto.MSG_SC_ActivityTaskAward val2 = new global::proto.MSG_SC_ActivityTaskAward();
                            global::ProtoBuf.ProtoReader.NoteObject((object)val2, source);
                            instance = val2;
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)(object)instance);
                        continue;
                }
            }
            // Ensures a non-null result even for an empty message when no instance was supplied.
            if (instance == null)
            {
                global::proto.MSG_SC_ActivityTaskAward val3 = new global::proto.MSG_SC_ActivityTaskAward();
                global::ProtoBuf.ProtoReader.NoteObject((object)val3, source);
                instance = val3;
            }
            return instance;
        }
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
