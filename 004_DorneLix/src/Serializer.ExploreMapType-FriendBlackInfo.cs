/*
 * Hand-written protobuf-net serialization routines for a set of game protocol types, kept in a
 * partial Serializer that derives from TypeModel. Each enum type gets a Write that emits a field 1
 * header and then a fixed integer per member, and a Read that maps the integer back and passes any
 * other number to the reader's enum error. Each message type's Write rejects subclasses, emits
 * each optional field only when its Specified flag is set, and then appends stored unknown fields.
 * Each message type's Read loops over field headers, creates the target object lazily, and keeps
 * unrecognized fields as extension data. Nested messages, such as the top-finish user inside
 * ExploreStageSynInfo, are framed with StartSubItem and EndSubItem and handed to their own
 * overloads, which C# overload resolution picks from the parameter type.
 */
namespace DorneLix {
    using System;
    using System.Collections.Generic;
    using ProtoBuf;
    using ProtoBuf.Meta;

    public sealed partial class Serializer : TypeModel {
        /// <summary>
        /// Reads only the varint value, not a field header, so the caller must already have
        /// consumed the header. The result depends only on the number read from the stream, and 0,
        /// 1 and 2 are the only accepted values; for example, 2 yields EMT_TIMELIMIT_GOLDEN.
        /// </summary>
        private static proto.ExploreMapType Read(proto.ExploreMapType x, ProtoReader source) {
            var num = source.ReadInt32();

            switch (num) {
                case 0: return proto.ExploreMapType.EMT_NORMAL;
                case 1: return proto.ExploreMapType.EMT_HEROSTRIAL;
                case 2: return proto.ExploreMapType.EMT_TIMELIMIT_GOLDEN;
                default:
                    // ThrowEnumException reports the unknown number together with the enum type.
                    // The return after it exists only so that every path of the method returns a
                    // value.
                    source.ThrowEnumException(typeof(proto.ExploreMapType), num);
                    return default(proto.ExploreMapType);
            }
        }

        /// <summary>
        /// Writes a field 1 varint header, then the wire number for the member: ESF_LOCK is 0,
        /// ESF_UNLOCK 1, ESF_FINISHED 2 and ESF_CURRENT 3. The header is written before the switch,
        /// so a value outside these four reaches ThrowEnumException after the header is already in
        /// the output.
        /// </summary>
        private static void Write(proto.ExploreStageForm x, ProtoWriter dest) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);

            switch (x) {
                case proto.ExploreStageForm.ESF_LOCK:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case proto.ExploreStageForm.ESF_UNLOCK:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case proto.ExploreStageForm.ESF_FINISHED:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                case proto.ExploreStageForm.ESF_CURRENT:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(dest, x);
                    break;
            }
        }

        /// <summary>
        /// Reverses the Write above for the value only. For example, 3 maps back to ESF_CURRENT,
        /// and any number outside 0 to 3 goes to the enum error.
        /// </summary>
        private static proto.ExploreStageForm Read(proto.ExploreStageForm x, ProtoReader source) {
            var num = source.ReadInt32();

            switch (num) {
                case 0: return proto.ExploreStageForm.ESF_LOCK;
                case 1: return proto.ExploreStageForm.ESF_UNLOCK;
                case 2: return proto.ExploreStageForm.ESF_FINISHED;
                case 3: return proto.ExploreStageForm.ESF_CURRENT;
                default:
                    source.ThrowEnumException(typeof(proto.ExploreStageForm), num);
                    return default(proto.ExploreStageForm);
            }
        }

        /// <summary>
        /// Serializes a stage sync record field by field. Nothing is written for a field whose
        /// Specified flag is false, so an object with no flags set produces only its
        /// top_finish_user, if one is set, and any stored extension data.
        /// </summary>
        private static void Write(proto.ExploreStageSynInfo Info, ProtoWriter dest) {
            // Only the exact type is handled. An instance of a derived class is rejected by
            // ThrowUnexpectedSubtype rather than written without the fields this method does not
            // know.
            if (Info.GetType() != typeof(proto.ExploreStageSynInfo))
                ThrowUnexpectedSubtype(typeof(proto.ExploreStageSynInfo), Info.GetType());

            // Scratch holder for the current numeric value, reused by each int-valued field below.
            // For values that fit ReadInt32, the round trip through uint keeps all 32 bits: a
            // section_index of -3 becomes 4294967293 and is cast back to -3 before WriteInt32.
            uint fieldNumber;

            if (Info.section_indexSpecified) {
                fieldNumber = (uint)Info.section_index;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)fieldNumber, dest);
            }

            if (Info.map_typeSpecified) {
                fieldNumber = (uint)Info.map_type;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)fieldNumber, dest);
            }

            if (Info.stage_indexSpecified) {
                fieldNumber = (uint)Info.stage_index;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)fieldNumber, dest);
            }

            // Booleans go out as varint 0 or 1 under field 4. Field 5 below is written the same
            // way.
            if (Info.is_deleteSpecified) {
                var propValue = Info.is_delete;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(propValue, dest);
            }

            if (Info.is_finishSpecified) {
                var propValue = Info.is_finish;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(propValue, dest);
            }

            // star_flag is written as an unsigned varint, which matches ReadUInt32 on the read
            // side. Fields 6 and 9 are the only unsigned 32-bit fields in this message.
            if (Info.star_flagSpecified) {
                var propValue = Info.star_flag;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(propValue, dest);
            }

            if (Info.fight_timesSpecified) {
                fieldNumber = (uint)Info.fight_times;
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)fieldNumber, dest);
            }

            if (Info.reset_timesSpecified) {
                fieldNumber = (uint)Info.reset_times;
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)fieldNumber, dest);
            }

            if (Info.expire_timeSpecified) {
                var propValue = Info.expire_time;
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(propValue, dest);
            }

            // The nested user record has no Specified flag. It is written whenever the reference
            // is non-null, as length-delimited field 10.
            var topFinishUser = Info.top_finish_user;

            if (topFinishUser != null) {
                ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                // StartSubItem returns a token that EndSubItem needs in order to close the length
                // prefix around the nested message. The Write call between them resolves to the
                // TopFinishUserInfo overload because of the variable's type.
                var token = ProtoWriter.StartSubItem(topFinishUser, dest);
                Write(topFinishUser, dest);
                ProtoWriter.EndSubItem(token, dest);
            }


            // Emits any unknown fields that Read stored on this object, so fields this code does
            // not list survive a read-then-write round trip. They are written last, after all
            // known fields.
            ProtoWriter.AppendExtensionData(Info, dest);
        }

        /// <summary>
        /// Reads fields until ReadFieldHeader returns 0, which marks the end of the message or of
        /// the current sub-item. If x is non-null, values are merged into it, and each field read
        /// overwrites the old value and sets its Specified flag. If x is null, the object is
        /// created when the first field arrives.
        /// </summary>
        private static proto.ExploreStageSynInfo Read(proto.ExploreStageSynInfo x, ProtoReader source) {
            int fieldNumber;

            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber) {
                    case 1: {
                        // The lazy creation is repeated in every case so the object exists
                        // whichever field comes first. NoteObject registers the new instance with
                        // the reader right after construction.
                        if (x == null) {
                            x = new proto.ExploreStageSynInfo();
                            ProtoReader.NoteObject(x, source);
                        }

                        x.section_index = source.ReadInt32();
                        x.section_indexSpecified = true;
                        break;
                    }
                    case 2: {
                        if (x == null) {
                            x = new proto.ExploreStageSynInfo();
                            ProtoReader.NoteObject(x, source);
                        }

                        // map_type is stored as the raw int32 rather than through the
                        // ExploreMapType Read overload, so numbers outside 0 to 2 are accepted
                        // here.
                        x.map_type = source.ReadInt32();
                        x.map_typeSpecified = true;
                        break;
                    }
                    case 3: {
                        if (x == null) {
                            x = new proto.ExploreStageSynInfo();
                            ProtoReader.NoteObject(x, source);
                        }

                        x.stage_index = source.ReadInt32();
                        x.stage_indexSpecified = true;
                        break;
                    }
                    case 4: {
                        if (x == null) {
                            x = new proto.ExploreStageSynInfo();
                            ProtoReader.NoteObject(x, source);
                        }

                        x.is_delete = source.ReadBoolean();
                        x.is_deleteSpecified = true;
                        break;
                    }
                    case 5: {
                        if (x == null) {
                            x = new proto.ExploreStageSynInfo();
                            ProtoReader.NoteObject(x, source);
                        }

                        x.is_finish = source.ReadBoolean();
                        x.is_finishSpecified = true;
                        break;
                    }
                    case 6: {
                        if (x == null) {
                            x = new proto.ExploreStageSynInfo();
                            ProtoReader.NoteObject(x, source);
                        }

                        x.star_flag = source.ReadUInt32();
                        x.star_flagSpecified = true;
                        break;
                    }
                    case 7: {
                        if (x == null) {
                            x = new proto.ExploreStageSynInfo();
                            ProtoReader.NoteObject(x, source);
                        }

                        x.fight_times = source.ReadInt32();
                        x.fight_timesSpecified = true;
                        break;
                    }
                    case 8: {
                        if (x == null) {
                            x = new proto.ExploreStageSynInfo();
                            ProtoReader.NoteObject(x, source);
                        }

                        x.reset_times = source.ReadInt32();
                        x.reset_timesSpecified = true;
                        break;
                    }
                    case 9: {
                        if (x == null) {
                            x = new proto.ExploreStageSynInfo();
                            ProtoReader.NoteObject(x, source);
                        }

                        x.expire_time = source.ReadUInt32();
                        x.expire_timeSpecified = true;
                        break;
                    }
                    case 10: {
                        if (x == null) {
                            x = new proto.ExploreStageSynInfo();
                            ProtoReader.NoteObject(x, source);
                        }

                        // The nested message is length-delimited. StartSubItem bounds the reader
                        // to its bytes, so the inner loop's ReadFieldHeader returns 0 at its end.
                        // The existing top_finish_user is passed in, so a repeated field 10 merges
                        // into the same object.
                        var token = ProtoReader.StartSubItem(source);
                        var topFinishUser = Read(x.top_finish_user, source);
                        ProtoReader.EndSubItem(token, source);
                        // The nested Read returns an object even for an empty sub-message, so this
                        // assignment takes effect whenever field 10 is present.
                        if (topFinishUser != null) x.top_finish_user = topFinishUser;
                        break;
                    }
                    default: {
                        if (x == null) {
                            x = new proto.ExploreStageSynInfo();
                            ProtoReader.NoteObject(x, source);
                        }

                        // Unknown field numbers are kept on the object as extension data instead
                        // of being skipped. The Write side replays them later through
                        // ProtoWriter.AppendExtensionData.
                        source.AppendExtensionData(x);
                        break;
                    }
                }
            }

            // A message with no fields at all still yields a new object, so callers never receive
            // null from this method.
            if (x == null) {
                x = new proto.ExploreStageSynInfo();
                ProtoReader.NoteObject(x, source);
            }

            return x;
        }

        /// <summary>
        /// Writes guid as unsigned 64-bit field 1 and name as string field 2, followed by any
        /// stored unknown fields.
        /// </summary>
        private static void Write(proto.ExploreStageSynInfo.TopFinishUserInfo x, ProtoWriter dest) {
            if (x.GetType() != typeof(proto.ExploreStageSynInfo.TopFinishUserInfo))
                ThrowUnexpectedSubtype(typeof(proto.ExploreStageSynInfo.TopFinishUserInfo), x.GetType());

            if (x.guidSpecified) {
                var propValue = x.guid;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteUInt64(propValue, dest);
            }

            // name is written only when its Specified flag is set and its value is non-null. A
            // flagged but null name writes nothing at all, not an empty string.
            if (x.nameSpecified) {
                var propValue = x.name;

                if (propValue != null) {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    ProtoWriter.WriteString(propValue, dest);
                }
            }

            ProtoWriter.AppendExtensionData(x, dest);
        }

        /// <summary>
        /// Uses the same lazy-create loop as the outer record. The ExploreStageSynInfo reader calls
        /// this method for field 10 while the reader is bounded to the sub-item.
        /// </summary>
        private static proto.ExploreStageSynInfo.TopFinishUserInfo Read(proto.ExploreStageSynInfo.TopFinishUserInfo x,
            ProtoReader source) {
            int fieldNumber;

            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber) {
                    case 1: {
                        if (x == null) {
                            x = new proto.ExploreStageSynInfo.TopFinishUserInfo();
                            ProtoReader.NoteObject(x, source);
                        }

                        x.guid = source.ReadUInt64();
                        x.guidSpecified = true;

                        break;
                    }
                    case 2: {
                        if (x == null) {
                            x = new proto.ExploreStageSynInfo.TopFinishUserInfo();
                            ProtoReader.NoteObject(x, source);
                        }

                        // nameSpecified becomes true even when ReadString gives null, and in that
                        // case the earlier name is kept.
                        var propValue = source.ReadString();
                        if (propValue != null) x.name = propValue;
                        x.nameSpecified = true;

                        break;
                    }
                    default: {
                        if (x == null) {
                            x = new proto.ExploreStageSynInfo.TopFinishUserInfo();
                            ProtoReader.NoteObject(x, source);
                        }

                        source.AppendExtensionData(x);

                        break;
                    }
                }

            if (x == null) {
                x = new proto.ExploreStageSynInfo.TopFinishUserInfo();
                ProtoReader.NoteObject(x, source);
            }

            return x;
        }

        /// <summary>
        /// Follows the same pattern as the other enum writers: a field 1 header, then 0, 1 or 2 for
        /// EST_NORMAL, EST_HEROSTRIAL and EST_GOLDENTIMELIMIT.
        /// </summary>
        private static void Write(proto.ExploreStageType x, ProtoWriter dest) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);

            switch (x) {
                case proto.ExploreStageType.EST_NORMAL:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case proto.ExploreStageType.EST_HEROSTRIAL:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case proto.ExploreStageType.EST_GOLDENTIMELIMIT:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(dest, x);
                    break;
            }
        }

        /// <summary>
        /// Maps 0 to 2 back to the ExploreStageType members in the same order. The value must
        /// follow a header the caller has already read.
        /// </summary>
        private static proto.ExploreStageType Read(proto.ExploreStageType x, ProtoReader source) {
            var num = source.ReadInt32();

            switch (num) {
                case 0: return proto.ExploreStageType.EST_NORMAL;
                case 1: return proto.ExploreStageType.EST_HEROSTRIAL;
                case 2: return proto.ExploreStageType.EST_GOLDENTIMELIMIT;
                default:
                    source.ThrowEnumException(typeof(proto.ExploreStageType), num);
                    return default(proto.ExploreStageType);
            }
        }

        /// <summary>
        /// ESF_NOTSYN, ESF_SYN and ESF_CLEAR are written as 0, 1 and 2 after the field 1 header.
        /// These ESF_ members belong to ExploreSynFlag, a different enum from ExploreStageForm.
        /// </summary>
        private static void Write(proto.ExploreSynFlag x, ProtoWriter dest) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);

            switch (x) {
                case proto.ExploreSynFlag.ESF_NOTSYN:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case proto.ExploreSynFlag.ESF_SYN:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case proto.ExploreSynFlag.ESF_CLEAR:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(dest, x);
                    break;
            }
        }

        /// <summary>
        /// Reverses the mapping above. Overload resolution on the type of x is what separates this
        /// Read from the ExploreStageForm one.
        /// </summary>
        private static proto.ExploreSynFlag Read(proto.ExploreSynFlag x, ProtoReader source) {
            var num = source.ReadInt32();

            switch (num) {
                case 0: return proto.ExploreSynFlag.ESF_NOTSYN;
                case 1: return proto.ExploreSynFlag.ESF_SYN;
                case 2: return proto.ExploreSynFlag.ESF_CLEAR;
                default:
                    source.ThrowEnumException(typeof(proto.ExploreSynFlag), num);
                    return default(proto.ExploreSynFlag);
            }
        }

        /// <summary>
        /// Writes the first three fields under the same numbers as ExploreStageSynInfo. expire_time
        /// goes under field 4 here rather than 9, so the two messages' wire formats differ after
        /// field 3.
        /// </summary>
        private static void Write(proto.ExploreTimeLimitStageInfo Info, ProtoWriter dest) {
            if (Info.GetType() != typeof(proto.ExploreTimeLimitStageInfo))
                ThrowUnexpectedSubtype(typeof(proto.ExploreTimeLimitStageInfo), Info.GetType());

            uint fieldNumber;

            if (Info.section_indexSpecified) {
                fieldNumber = (uint)Info.section_index;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)fieldNumber, dest);
            }

            if (Info.map_typeSpecified) {
                fieldNumber = (uint)Info.map_type;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)fieldNumber, dest);
            }

            if (Info.stage_indexSpecified) {
                fieldNumber = (uint)Info.stage_index;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)fieldNumber, dest);
            }

            if (Info.expire_timeSpecified) {
                var propValue = Info.expire_time;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(propValue, dest);
            }

            ProtoWriter.AppendExtensionData(Info, dest);
        }

        /// <summary>
        /// Field numbers 1 to 4 map to section_index, map_type, stage_index and expire_time. Any
        /// other number, including 5 to 10 as used by ExploreStageSynInfo, is kept as extension
        /// data.
        /// </summary>
        private static proto.ExploreTimeLimitStageInfo Read(proto.ExploreTimeLimitStageInfo x, ProtoReader source) {
            int fieldNumber;

            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber) {
                    case 1: {
                        if (x == null) {
                            x = new proto.ExploreTimeLimitStageInfo();
                            ProtoReader.NoteObject(x, source);
                        }

                        x.section_index = source.ReadInt32();
                        x.section_indexSpecified = true;
                        break;
                    }
                    case 2: {
                        if (x == null) {
                            x = new proto.ExploreTimeLimitStageInfo();
                            ProtoReader.NoteObject(x, source);
                        }

                        x.map_type = source.ReadInt32();
                        x.map_typeSpecified = true;
                        break;
                    }
                    case 3: {
                        if (x == null) {
                            x = new proto.ExploreTimeLimitStageInfo();
                            ProtoReader.NoteObject(x, source);
                        }

                        x.stage_index = source.ReadInt32();
                        x.stage_indexSpecified = true;
                        break;
                    }
                    case 4: {
                        if (x == null) {
                            x = new proto.ExploreTimeLimitStageInfo();
                            ProtoReader.NoteObject(x, source);
                        }

                        x.expire_time = source.ReadUInt32();
                        x.expire_timeSpecified = true;
                        break;
                    }
                    default: {
                        if (x == null) {
                            x = new proto.ExploreTimeLimitStageInfo();
                            ProtoReader.NoteObject(x, source);
                        }

                        source.AppendExtensionData(x);
                        break;
                    }
                }
            }

            if (x == null) {
                x = new proto.ExploreTimeLimitStageInfo();
                ProtoReader.NoteObject(x, source);
            }

            return x;
        }

        /// <summary>
        /// Faction uses -1 for NONE, so the wire numbers run from -1 to 2. Under the protobuf
        /// varint rules, a negative int32 is sign-extended to 64 bits and takes ten bytes, while 0
        /// to 2 take one byte each.
        /// </summary>
        private static void Write(proto.Faction x, ProtoWriter dest) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);

            switch (x) {
                case proto.Faction.NONE:
                    ProtoWriter.WriteInt32(-1, dest);
                    break;
                case proto.Faction.SHOP:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case proto.Faction.BETTER:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case proto.Faction.KOREA:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(dest, x);
                    break;
            }
        }

        /// <summary>
        /// Accepts -1 through 2, and -1 reads back as NONE. Any other number goes to the enum
        /// error.
        /// </summary>
        private static proto.Faction Read(proto.Faction x, ProtoReader source) {
            var num = source.ReadInt32();

            switch (num) {
                case -1: return proto.Faction.NONE;
                case 0: return proto.Faction.SHOP;
                case 1: return proto.Faction.BETTER;
                case 2: return proto.Faction.KOREA;
                default:
                    source.ThrowEnumException(typeof(proto.Faction), num);
                    return default(proto.Faction);
            }
        }

        /// <summary>
        /// dic_id is written as string field 1 only when it is flagged and non-null. Each params
        /// entry becomes its own field 2 record, so three byte arrays produce three separate field
        /// 2 headers rather than one packed block.
        /// </summary>
        private static void Write(proto.FormatDic Info, ProtoWriter dest) {
            if (Info.GetType() != typeof(proto.FormatDic))
                ThrowUnexpectedSubtype(typeof(proto.FormatDic), Info.GetType());

            if (Info.dic_idSpecified) {
                var propValue = Info.dic_id;

                if (propValue != null) {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    ProtoWriter.WriteString(propValue, dest);
                }
            }

            List<byte[]> params1;

            // A null params list writes nothing, and so does an empty one, since the loop body
            // never runs.
            if ((params1 = Info.@params) != null)
                for (var enumerator = params1.GetEnumerator(); enumerator.MoveNext();) {
                    var bytes = enumerator.Current;
                    // WriteBytes gives each array its own length prefix under the field 2 header.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    ProtoWriter.WriteBytes(bytes, dest);
                }

            ProtoWriter.AppendExtensionData(Info, dest);
        }

        private static proto.FormatDic Read(proto.FormatDic x, ProtoReader source) {
            int fieldNumber;

            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber) {
                    case 1: {
                        if (x == null) {
                            x = new proto.FormatDic();
                            ProtoReader.NoteObject(x, source);
                        }

                        // A null ReadString result leaves the old dic_id in place but still sets
                        // dic_idSpecified.
                        var propValue = source.ReadString();
                        if (propValue != null) x.dic_id = propValue;
                        x.dic_idSpecified = true;
                        break;
                    }
                    case 2: {
                        if (x == null) {
                            x = new proto.FormatDic();
                            ProtoReader.NoteObject(x, source);
                        }

                        // Starts from the existing list when x already has one, so the records
                        // read below are appended after its current entries.
                        var @params = x.@params;

                        if (@params == null) @params = new List<byte[]>();
                        {
                            // source.FieldNumber is the number of the header just read, which is 2
                            // here. TryReadFieldHeader(num) consumes the next header only if it
                            // repeats that number, so a run of consecutive field 2 records is read
                            // in one pass and any other header is left for the outer while.
                            var num = source.FieldNumber;

                            do {
                                // Passing null to AppendBytes allocates a new array for each
                                // record, so list entries never share a buffer.
                                @params.Add(ProtoReader.AppendBytes(null, source));
                            } while (source.TryReadFieldHeader(num));
                        }

                        break;
                    }
                    default: {
                        if (x == null) {
                            x = new proto.FormatDic();
                            ProtoReader.NoteObject(x, source);
                        }

                        source.AppendExtensionData(x);
                        break;
                    }
                }
            }

            if (x == null) {
                x = new proto.FormatDic();
                ProtoReader.NoteObject(x, source);
            }

            return x;
        }

        /// <summary>
        /// grid_id, create_time and rand_index are unsigned and go through WriteUInt32 with no
        /// cast. guid is an unsigned 64-bit value and new_flag a boolean, each gated by its
        /// Specified flag.
        /// </summary>
        private static void Write(proto.FriendApplyInfo Info, ProtoWriter dest) {
            if (Info.GetType() != typeof(proto.FriendApplyInfo))
                ThrowUnexpectedSubtype(typeof(proto.FriendApplyInfo), Info.GetType());

            uint fieldNumber;

            if (Info.grid_idSpecified) {
                fieldNumber = Info.grid_id;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(fieldNumber, dest);
            }

            if (Info.guidSpecified) {
                var propValue = Info.guid;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteUInt64(propValue, dest);
            }

            if (Info.create_timeSpecified) {
                fieldNumber = Info.create_time;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(fieldNumber, dest);
            }

            if (Info.rand_indexSpecified) {
                fieldNumber = Info.rand_index;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(fieldNumber, dest);
            }

            if (Info.new_flagSpecified) {
                var propValue = Info.new_flag;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(propValue, dest);
            }

            ProtoWriter.AppendExtensionData(Info, dest);
        }

        /// <summary>
        /// Handles five known fields, 1 to 5, each setting its value and its Specified flag. A
        /// later occurrence of the same field number overwrites the earlier value.
        /// </summary>
        private static proto.FriendApplyInfo Read(proto.FriendApplyInfo x, ProtoReader source) {
            int fieldNumber;

            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber) {
                    case 1: {
                        if (x == null) {
                            x = new proto.FriendApplyInfo();
                            ProtoReader.NoteObject(x, source);
                        }

                        x.grid_id = source.ReadUInt32();
                        x.grid_idSpecified = true;
                        break;
                    }
                    case 2: {
                        if (x == null) {
                            x = new proto.FriendApplyInfo();
                            ProtoReader.NoteObject(x, source);
                        }

                        x.guid = source.ReadUInt64();
                        x.guidSpecified = true;
                        break;
                    }
                    case 3: {
                        if (x == null) {
                            x = new proto.FriendApplyInfo();
                            ProtoReader.NoteObject(x, source);
                        }

                        x.create_time = source.ReadUInt32();
                        x.create_timeSpecified = true;
                        break;
                    }
                    case 4: {
                        if (x == null) {
                            x = new proto.FriendApplyInfo();
                            ProtoReader.NoteObject(x, source);
                        }

                        x.rand_index = source.ReadUInt32();
                        x.rand_indexSpecified = true;
                        break;
                    }
                    case 5: {
                        if (x == null) {
                            x = new proto.FriendApplyInfo();
                            ProtoReader.NoteObject(x, source);
                        }

                        x.new_flag = source.ReadBoolean();
                        x.new_flagSpecified = true;
                        break;
                    }
                    default: {
                        if (x == null) {
                            x = new proto.FriendApplyInfo();
                            ProtoReader.NoteObject(x, source);
                        }

                        source.AppendExtensionData(x);
                        break;
                    }
                }
            }

            if (x == null) {
                x = new proto.FriendApplyInfo();
                ProtoReader.NoteObject(x, source);
            }

            return x;
        }

        /// <summary>
        /// Writes a FriendBlackInfo as grid_id field 1, guid field 2, online field 3 and
        /// create_time field 4, each gated by its Specified flag, then any stored extension data.
        /// The local fieldNumber carries the value being written, not a field number.
        /// </summary>
        private static void Write(proto.FriendBlackInfo x, ProtoWriter dest) {
            if (x.GetType() != typeof(proto.FriendBlackInfo))
                ThrowUnexpectedSubtype(typeof(proto.FriendBlackInfo), x.GetType());

            uint fieldNumber;

            if (x.grid_idSpecified) {
                fieldNumber = x.grid_id;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(fieldNumber, dest);
            }

            if (x.guidSpecified) {
                var propValue = x.guid;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteUInt64(propValue, dest);
            }

            if (x.onlineSpecified) {
                var propValue = x.online;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(propValue, dest);
            }

            if (x.create_timeSpecified) {
                fieldNumber = x.create_time;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(fieldNumber, dest);
            }

            ProtoWriter.AppendExtensionData(x, dest);
        }
    }
}
