/*
 * Converts game protocol values to and from the protocol buffer wire format through protobuf-net's
 * low-level ProtoWriter and ProtoReader, with one Write and one Read for each of two enums and two
 * message classes. Each message Write emits a field header and a value for every field whose
 * Specified flag is set, then replays stored extension data. Each message Read loops over field
 * headers, creating the target object on the first field and registering it with the reader before
 * filling it. Fields the reader does not recognise are kept as extension data rather than dropped.
 * The ActivityInfo pair checks its state field against the same numbers as the standalone
 * ActivityStateFlag pair, so a change to the accepted numbers has to be made in both places.
 */
namespace DorneLix {
    public sealed partial class Serializer : ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Writes a bare ActivityCounterDefine as field 1 with varint wire type. The field header
        /// goes out before the value is checked, so an unsupported value fails after field 1's
        /// header is already in the writer.
        /// </summary>
        private static void Write(proto.ActivityCounterDefine value, ProtoBuf.ProtoWriter writer)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            // Each case writes back the number it matched, so the switch works as a whitelist. For
            // example, value 10 writes the varint 10, while values such as 6 or 13 fall to default
            // and throw through ThrowEnumException.
            switch ((int)value)
            {
                case 0:
                    ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                case 1:
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case 2:
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                case 3:
                    ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                case 4:
                    ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    break;
                case 7:
                    ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                    break;
                case 8:
                    ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                    break;
                case 9:
                    ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                    break;
                case 11:
                    ProtoBuf.ProtoWriter.WriteInt32(11, writer);
                    break;
                case 12:
                    ProtoBuf.ProtoWriter.WriteInt32(12, writer);
                    break;
                case 10:
                    ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                    break;
                case 22:
                    ProtoBuf.ProtoWriter.WriteInt32(22, writer);
                    break;
                case 23:
                    ProtoBuf.ProtoWriter.WriteInt32(23, writer);
                    break;
                case 24:
                    ProtoBuf.ProtoWriter.WriteInt32(24, writer);
                    break;
                case 25:
                    ProtoBuf.ProtoWriter.WriteInt32(25, writer);
                    break;
                case 26:
                    ProtoBuf.ProtoWriter.WriteInt32(26, writer);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }
        
        /// <summary>
        /// Reads one varint and turns it into an ActivityCounterDefine. The incoming value argument
        /// is overwritten on every path that returns, so it never affects the result. Numbers
        /// without a case throw instead of being passed through as unnamed enum values.
        /// </summary>
        private static proto.ActivityCounterDefine Read(proto.ActivityCounterDefine value, ProtoBuf.ProtoReader reader)
        {
            int number = reader.ReadInt32();
            switch (number)
            {
                case 0:
                    value = (proto.ActivityCounterDefine)0;
                    break;
                case 1:
                    value = (proto.ActivityCounterDefine)1;
                    break;
                case 2:
                    value = (proto.ActivityCounterDefine)2;
                    break;
                case 3:
                    value = (proto.ActivityCounterDefine)3;
                    break;
                case 4:
                    value = (proto.ActivityCounterDefine)4;
                    break;
                case 5:
                    value = (proto.ActivityCounterDefine)3;
                    break;
                case 7:
                    value = (proto.ActivityCounterDefine)7;
                    break;
                case 8:
                    value = (proto.ActivityCounterDefine)8;
                    break;
                case 9:
                    value = (proto.ActivityCounterDefine)9;
                    break;
                case 11:
                    value = (proto.ActivityCounterDefine)11;
                    break;
                case 12:
                    value = (proto.ActivityCounterDefine)12;
                    break;
                case 10:
                    value = (proto.ActivityCounterDefine)10;
                    break;
                case 22:
                    value = (proto.ActivityCounterDefine)22;
                    break;
                case 23:
                    value = (proto.ActivityCounterDefine)23;
                    break;
                case 24:
                    value = (proto.ActivityCounterDefine)24;
                    break;
                case 25:
                    value = (proto.ActivityCounterDefine)25;
                    break;
                case 26:
                    value = (proto.ActivityCounterDefine)26;
                    break;
                default:
                    reader.ThrowEnumException(typeof(proto.ActivityCounterDefine), number);
                    break;
            }
            return value;
        }
        
        /// <summary>
        /// Writes an ActivityInfo message. Fields 1 to 6 go out only when their Specified flag is
        /// set, the repeated counters go out as field 7, and any stored extension data comes last.
        /// </summary>
        private static void Write(proto.ActivityInfo obj, ProtoBuf.ProtoWriter writer)
        {
            // The check compares exact types, so an instance of a class derived from ActivityInfo
            // throws here even though it could be assigned to the parameter.
            if (obj.GetType() != typeof(proto.ActivityInfo))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.ActivityInfo), obj.GetType());
            }
            // Presence is decided by the Specified flag and not by the value. An id of 0 with
            // idSpecified true is still written, and an id of 42 with idSpecified false is left
            // out.
            if (obj.idSpecified)
            {
                int id = obj.id;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(id, writer);
            }
            if (obj.displaySpecified)
            {
                bool display = obj.display;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(display, writer);
            }
            if (obj.openSpecified)
            {
                bool open = obj.open;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(open, writer);
            }
            if (obj.stateSpecified)
            {
                proto.ActivityStateFlag state = obj.state;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                // Accepts only state numbers 0, 1 and 2, the same set as the standalone
                // ActivityStateFlag Write. Any other value throws after field 4's header has been
                // written.
                switch ((int)state)
                {
                    case 0:
                        ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                        break;
                    case 1:
                        ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                        break;
                    case 2:
                        ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                        break;
                    default:
                        ProtoBuf.ProtoWriter.ThrowEnumException(writer, state);
                        break;
                }
            }
            if (obj.timesSpecified)
            {
                int times = obj.times;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(times, writer);
            }
            if (obj.maxtimesSpecified)
            {
                int maxtimes = obj.maxtimes;
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(maxtimes, writer);
            }
            // Counters are written unpacked, with a separate header for each element. For example,
            // [4, 9] produces two field-7 entries with the varints 4 and 9. A null list or an
            // empty list writes nothing.
            System.Collections.Generic.List<int> counters = obj.counters;
            if (counters != null)
            {
                foreach (int current in counters)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt32(current, writer);
                }
            }
            // Replays unknown fields captured by the matching Read, so data from newer field
            // numbers survives a read-then-write round trip.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Reads ActivityInfo fields until ReadFieldHeader returns 0 or less, which ends the
        /// message. obj may be null on entry, in which case an instance is created on the first
        /// field. When obj is already an instance, fields that do not appear in the input keep
        /// their existing values.
        /// </summary>
        private static proto.ActivityInfo Read(proto.ActivityInfo obj, ProtoBuf.ProtoReader reader)
        {
            for (int num; (num = reader.ReadFieldHeader()) > 0; )
            {
                switch (num)
                {
                    case 1:
                        // Creates the object lazily and registers it with NoteObject before any
                        // field is assigned, which keeps the reader's object tracking in step with
                        // the object being filled. The same pattern is repeated in every case.
                        if (obj == null)
                        {
                            proto.ActivityInfo activityInfo = new proto.ActivityInfo();
                            ProtoBuf.ProtoReader.NoteObject(activityInfo, reader);
                            obj = activityInfo;
                        }
                        // Setting the Specified flag next to the value means a later Write of this
                        // object emits the field again, even when the value read is 0.
                        obj.id = reader.ReadInt32();
                        obj.idSpecified = true;
                        break;
                    case 2:
                        if (obj == null)
                        {
                            proto.ActivityInfo activityInfo2 = new proto.ActivityInfo();
                            ProtoBuf.ProtoReader.NoteObject(activityInfo2, reader);
                            obj = activityInfo2;
                        }
                        obj.display = reader.ReadBoolean();
                        obj.displaySpecified = true;
                        break;
                    case 3:
                        if (obj == null)
                        {
                            proto.ActivityInfo activityInfo3 = new proto.ActivityInfo();
                            ProtoBuf.ProtoReader.NoteObject(activityInfo3, reader);
                            obj = activityInfo3;
                        }
                        obj.open = reader.ReadBoolean();
                        obj.openSpecified = true;
                        break;
                    case 4:
                        {
                            if (obj == null)
                            {
                                proto.ActivityInfo activityInfo4 = new proto.ActivityInfo();
                                ProtoBuf.ProtoReader.NoteObject(activityInfo4, reader);
                                obj = activityInfo4;
                            }
                            // Maps the wire number to ActivityStateFlag with the same 0 to 2
                            // whitelist as the standalone Read. An unknown number throws before
                            // stateSpecified is set.
                            int stateNumber = reader.ReadInt32();
                            switch (stateNumber)
                            {
                                case 0:
                                    obj.state = (proto.ActivityStateFlag)0;
                                    break;
                                case 1:
                                    obj.state = (proto.ActivityStateFlag)1;
                                    break;
                                case 2:
                                    obj.state = (proto.ActivityStateFlag)2;
                                    break;
                                default:
                                    reader.ThrowEnumException(typeof(proto.ActivityStateFlag), stateNumber);
                                    break;
                            }
                            obj.stateSpecified = true;
                            break;
                        }
                    case 5:
                        if (obj == null)
                        {
                            proto.ActivityInfo activityInfo5 = new proto.ActivityInfo();
                            ProtoBuf.ProtoReader.NoteObject(activityInfo5, reader);
                            obj = activityInfo5;
                        }
                        obj.times = reader.ReadInt32();
                        obj.timesSpecified = true;
                        break;
                    case 6:
                        if (obj == null)
                        {
                            proto.ActivityInfo activityInfo6 = new proto.ActivityInfo();
                            ProtoBuf.ProtoReader.NoteObject(activityInfo6, reader);
                            obj = activityInfo6;
                        }
                        obj.maxtimes = reader.ReadInt32();
                        obj.maxtimesSpecified = true;
                        break;
                    case 7:
                        {
                            if (obj == null)
                            {
                                proto.ActivityInfo activityInfo7 = new proto.ActivityInfo();
                                ProtoBuf.ProtoReader.NoteObject(activityInfo7, reader);
                                obj = activityInfo7;
                            }
                            // When obj.counters already holds a list, values read here are added
                            // after the existing elements rather than replacing them.
                            System.Collections.Generic.List<int> list = obj.counters;
                            if (list == null)
                            {
                                list = new System.Collections.Generic.List<int>();
                            }
                            // Both encodings of a repeated varint are accepted. The packed form
                            // arrives as one length-delimited item (WireType.String), and the loop
                            // reads varints until that sub-item is used up. For example, a packed
                            // payload holding 4 and 9 adds two elements.
                            if (reader.WireType == ProtoBuf.WireType.String)
                            {
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                                    list.Add(reader.ReadInt32());
                                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            }
                            else
                            {
                                // In the unpacked form the current header has already been read.
                                // The loop reads a value and then keeps taking headers while the
                                // next field number is the same, so three consecutive field-7
                                // entries are read in one pass.
                                int fieldNumber = reader.FieldNumber;
                                do
                                {
                                    list.Add(reader.ReadInt32());
                                }
                                while (reader.TryReadFieldHeader(fieldNumber));
                            }
                            break;
                        }
                    // Unknown field numbers are stored as extension data on the object rather than
                    // skipped, which is what the AppendExtensionData call in Write later emits.
                    default:
                        if (obj == null)
                        {
                            proto.ActivityInfo activityInfo8 = new proto.ActivityInfo();
                            ProtoBuf.ProtoReader.NoteObject(activityInfo8, reader);
                            obj = activityInfo8;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // An input with no fields still returns a new, registered ActivityInfo instead of
            // null, with every Specified flag left at its default.
            if (obj == null)
            {
                proto.ActivityInfo activityInfo9 = new proto.ActivityInfo();
                ProtoBuf.ProtoReader.NoteObject(activityInfo9, reader);
                obj = activityInfo9;
            }
            return obj;
        }
        
        /// <summary>
        /// Writes a bare ActivityStateFlag as field 1 varint, accepting only 0, 1 and 2. Any other
        /// value throws through ThrowEnumException after the header has been written.
        /// </summary>
        private static void Write(proto.ActivityStateFlag value, ProtoBuf.ProtoWriter writer)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            switch ((int)value)
            {
                case 0:
                    ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                case 1:
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case 2:
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }
        
        /// <summary>
        /// Reads one varint into ActivityStateFlag. The value argument is replaced on every path
        /// that returns, and numbers outside 0 to 2 throw.
        /// </summary>
        private static proto.ActivityStateFlag Read(proto.ActivityStateFlag value, ProtoBuf.ProtoReader reader)
        {
            int number = reader.ReadInt32();
            switch (number)
            {
                case 0:
                    value = (proto.ActivityStateFlag)0;
                    break;
                case 1:
                    value = (proto.ActivityStateFlag)1;
                    break;
                case 2:
                    value = (proto.ActivityStateFlag)2;
                    break;
                default:
                    reader.ThrowEnumException(typeof(proto.ActivityStateFlag), number);
                    break;
            }
            return value;
        }
        
        /// <summary>
        /// Writes ActivityTeamCustomInfo, with activity_id as field 1 and diff_index as field 2,
        /// each only when its Specified flag is set. Unknown fields captured on read are appended
        /// last.
        /// </summary>
        private static void Write(proto.ActivityTeamCustomInfo obj, ProtoBuf.ProtoWriter writer)
        {
            // The exact-type check rejects derived instances here, the same way it does in the
            // ActivityInfo Write.
            if (obj.GetType() != typeof(proto.ActivityTeamCustomInfo))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.ActivityTeamCustomInfo), obj.GetType());
            }
            if (obj.activity_idSpecified)
            {
                uint activityId = obj.activity_id;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                // WriteUInt32 encodes the unsigned value as a varint, so an activity_id such as
                // 300 takes two bytes on the wire.
                ProtoBuf.ProtoWriter.WriteUInt32(activityId, writer);
            }
            if (obj.diff_indexSpecified)
            {
                uint diffIndex = obj.diff_index;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(diffIndex, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Reads ActivityTeamCustomInfo fields until ReadFieldHeader returns 0 or less. The object
        /// is created lazily and registered with NoteObject, and each value read sets its matching
        /// Specified flag.
        /// </summary>
        private static proto.ActivityTeamCustomInfo Read(proto.ActivityTeamCustomInfo obj, ProtoBuf.ProtoReader reader)
        {
            for (int num; (num = reader.ReadFieldHeader()) > 0; )
            {
                switch (num)
                {
                    case 1:
                        if (obj == null)
                        {
                            proto.ActivityTeamCustomInfo activityTeamCustomInfo = new proto.ActivityTeamCustomInfo();
                            ProtoBuf.ProtoReader.NoteObject(activityTeamCustomInfo, reader);
                            obj = activityTeamCustomInfo;
                        }
                        // ReadUInt32 reads the field as unsigned, which matches the WriteUInt32
                        // used for field 1 in Write.
                        obj.activity_id = reader.ReadUInt32();
                        obj.activity_idSpecified = true;
                        break;
                    case 2:
                        if (obj == null)
                        {
                            proto.ActivityTeamCustomInfo activityTeamCustomInfo2 = new proto.ActivityTeamCustomInfo();
                            ProtoBuf.ProtoReader.NoteObject(activityTeamCustomInfo2, reader);
                            obj = activityTeamCustomInfo2;
                        }
                        obj.diff_index = reader.ReadUInt32();
                        obj.diff_indexSpecified = true;
                        break;
                    // Unknown field numbers are kept as extension data on the object so that Write
                    // can emit them again.
                    default:
                        if (obj == null)
                        {
                            proto.ActivityTeamCustomInfo activityTeamCustomInfo3 = new proto.ActivityTeamCustomInfo();
                            ProtoBuf.ProtoReader.NoteObject(activityTeamCustomInfo3, reader);
                            obj = activityTeamCustomInfo3;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // An empty message still produces a registered instance with both Specified flags
            // false, so callers never receive null from this method.
            if (obj == null)
            {
                proto.ActivityTeamCustomInfo activityTeamCustomInfo4 = new proto.ActivityTeamCustomInfo();
                ProtoBuf.ProtoReader.NoteObject(activityTeamCustomInfo4, reader);
                obj = activityTeamCustomInfo4;
            }
            return obj;
        }
    }
}
