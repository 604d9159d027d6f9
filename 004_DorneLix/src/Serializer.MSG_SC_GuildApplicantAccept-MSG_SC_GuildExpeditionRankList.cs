/*
 * Converts a group of server-to-client guild messages between their object form and the protobuf
 * wire format. It is written by hand as part of a partial TypeModel, with one static Write and one
 * static Read per message type. Each Write checks the exact runtime type, emits every field that
 * is flagged as specified or is a non-null list, then re-emits unknown fields kept on the object.
 * Each Read loops over field headers until none remain, creating its target lazily and sending
 * unrecognised field numbers into extension data. Nested messages and list elements are handled by
 * calling the matching Read or Write overload between sub-item start and end calls, so these
 * methods call one another through overload resolution on the static argument type.
 */
using System;

#pragma warning disable CS0612, CS1591
namespace DorneLix
{
    public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Reads a message whose field 1 holds 64-bit ids in either packed or unpacked form and
        /// whose field 2 repeats a nested member record; the caller passes an instance to read
        /// into, or null to have one built.
        /// </summary>
        private static proto.MSG_SC_GuildApplicantAccept Read(proto.MSG_SC_GuildApplicantAccept instance, global::ProtoBuf.ProtoReader source)
        {
            // ReadFieldHeader returns zero at the end of the current message or sub-item, which
            // ends the loop; real field numbers are positive, so any header found keeps it
            // running.
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            // The object is built only once a field arrives, which is why the same
                            // create-and-note block appears in each branch; NoteObject registers
                            // the new instance with the reader before any nested read runs.
                            if (instance == null)
                            {
                                instance = new proto.MSG_SC_GuildApplicantAccept();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            global::System.Collections.Generic.List<ulong> list = instance.applicant_guid;
                            if (list == null)
                                list = new global::System.Collections.Generic.List<ulong>();
                            // A length-delimited wire type on this field means the ids arrive
                            // packed: one header followed by a block of back-to-back varints. For
                            // example, three ids need one header and one length instead of three
                            // headers.
                            if (source.WireType == global::ProtoBuf.WireType.String)
                            {
                                global::ProtoBuf.SubItemToken token_ = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // HasSubValue stays true until the packed block's declared length
                                // is used up, so exactly the ids inside that block are read.
                                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                                    list.Add(source.ReadUInt64());
                                // EndSubItem must get the token from the matching StartSubItem, so
                                // the reader returns to the enclosing message's bounds.
                                global::ProtoBuf.ProtoReader.EndSubItem(token_, source);
                            }
                            else
                            {
                                // In the unpacked form each id has its own header. The field
                                // number is saved so that TryReadFieldHeader consumes the next
                                // header only when it repeats this field, which lets a run of
                                // consecutive ids be read without going back through the switch.
                                int field = source.FieldNumber;
                                // This is a do-while because the outer loop has already consumed
                                // the header for the first element.
                                do list.Add(source.ReadUInt64());
                                while (source.TryReadFieldHeader(field));
                            }
                            continue;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                instance = new proto.MSG_SC_GuildApplicantAccept();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            global::System.Collections.Generic.List<proto.GuildMemberInfo> list = instance.member_info;
                            if (list == null)
                                list = new global::System.Collections.Generic.List<proto.GuildMemberInfo>();
                            // Same run-reading pattern as the unpacked ids. For headers 2, 2, 1, 2
                            // the first two records are read in this loop, field 1 goes through
                            // its own case, and the last 2 comes back here.
                            int field = source.FieldNumber;
                            do
                            {
                                var tmp = list;
                                // Each member record is a length-delimited sub-message;
                                // StartSubItem limits the reader to that record, so the nested
                                // Read stops at the record's end rather than the outer message's
                                // end.
                                var subBuild = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // The nested Read is given null, so it builds a fresh record for
                                // each element instead of reading into an earlier one.
                                var newVal = Read((proto.GuildMemberInfo)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(subBuild, source);
                                tmp.Add(newVal);
                            } while (source.TryReadFieldHeader(field));
                            continue;
                        }
                    // Field numbers this message does not know are stored on the instance as
                    // extension data, so a later Write can emit them again.
                    default:
                        if (instance == null)
                        {
                            instance = new proto.MSG_SC_GuildApplicantAccept();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            // Reached when the stream held no fields at all; building the object here means the
            // method never returns null, even for an empty message.
            if (instance == null)
            {
                instance = new proto.MSG_SC_GuildApplicantAccept();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes a message with no known fields. The only output is whatever extension data was
        /// captured on the instance when it was read.
        /// </summary>
        private static void Write(proto.MSG_SC_GuildApplicantClear instance, global::ProtoBuf.ProtoWriter dest)
        {
            var obj = (object)instance;
            // The exact GetType comparison rejects derived types as well as unrelated ones,
            // because this writer knows only this one class's layout.
            if (obj.GetType() != typeof(proto.MSG_SC_GuildApplicantClear)) ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GuildApplicantClear), obj.GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads the field-less message. There is no switch, so every field found, whatever its
        /// number, is kept as extension data.
        /// </summary>
        private static proto.MSG_SC_GuildApplicantClear Read(proto.MSG_SC_GuildApplicantClear instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (instance == null)
                {
                    instance = new proto.MSG_SC_GuildApplicantClear();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // AppendExtensionData consumes the current field's payload as well as storing it,
                // which is what moves the loop on to the next header.
                source.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                instance = new proto.MSG_SC_GuildApplicantClear();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes a guild id (field 1) and a list of guild entries (field 2). The id is written
        /// whenever its Specified flag is set, even when the value is zero, and is left out when
        /// the flag is clear whatever its value.
        /// </summary>
        private static void Write(proto.MSG_SC_GuildApplyJoin instance, global::ProtoBuf.ProtoWriter dest)
        {
            var obj = (object)instance;
            if (obj.GetType() != typeof(proto.MSG_SC_GuildApplyJoin)) ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GuildApplyJoin), obj.GetType());
            if (instance.guild_idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // WriteInt32 emits a varint: small positive ids take one or two bytes, while under
                // the protobuf varint rule a negative value takes ten.
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.guild_id, dest);
            }
            // A null list writes nothing, and so does an empty one, so after a round trip the two
            // cannot be told apart.
            if (instance.guild_list != null)
            {
                // Repeated messages are not packed: each element gets its own field-2 header
                // followed by its length-prefixed body.
                foreach (var item in instance.guild_list)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    // StartSubItem returns a token that EndSubItem uses to close the
                    // length-prefixed body after the nested Write has run, so each pair must be
                    // closed in reverse order of opening.
                    var tmp = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tmp, dest);
                }
            }
            // Unknown fields come last, after all known ones, so data this model did not recognise
            // is carried forward on re-serialisation.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Mirrors the writer: field 1 sets the id and its flag, field 2 adds guild entries, and
        /// any other number becomes extension data.
        /// </summary>
        private static proto.MSG_SC_GuildApplyJoin Read(proto.MSG_SC_GuildApplyJoin instance, global::ProtoBuf.ProtoReader source)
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
                                instance = new proto.MSG_SC_GuildApplyJoin();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            instance.guild_id = source.ReadInt32();
                            // The flag records that the id was present on the wire, which is what
                            // makes Write emit it again, including a zero value.
                            instance.guild_idSpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                instance = new proto.MSG_SC_GuildApplyJoin();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            global::System.Collections.Generic.List<proto.GuildInfo> list = instance.guild_list;
                            if (list == null)
                                list = new global::System.Collections.Generic.List<proto.GuildInfo>();
                            // The saved number here is 2; the run below ends as soon as a header
                            // with another number appears or the message ends.
                            int field = source.FieldNumber;
                            do
                            {
                                var tmp = list;
                                var subBuild = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                var newVal = Read((proto.GuildInfo)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(subBuild, source);
                                tmp.Add(newVal);
                            } while (source.TryReadFieldHeader(field));
                            continue;
                        }
                    default:
                        if (instance == null)
                        {
                            instance = new proto.MSG_SC_GuildApplyJoin();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            if (instance == null)
            {
                instance = new proto.MSG_SC_GuildApplyJoin();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes applicant entries as field 1 and then the member count as field 2. Field-number
        /// order on the wire comes from this sequence; Read accepts the fields in any order through
        /// its switch.
        /// </summary>
        private static void Write(proto.MSG_SC_GuildApplyList instance, global::ProtoBuf.ProtoWriter dest)
        {
            var obj = (object)instance;
            if (obj.GetType() != typeof(proto.MSG_SC_GuildApplyList)) ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GuildApplyList), obj.GetType());
            if (instance.apply_list != null)
            {
                foreach (var item in instance.apply_list)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    var tmp = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tmp, dest);
                }
            }
            // The count is gated by its Specified flag, not by its value, so a count of zero is
            // still sent when the flag is set.
            if (instance.member_countSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.member_count, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads applicant entries and the member count. If field 2 appears more than once, each
        /// occurrence overwrites the last, so the final value on the wire wins.
        /// </summary>
        private static proto.MSG_SC_GuildApplyList Read(proto.MSG_SC_GuildApplyList instance, global::ProtoBuf.ProtoReader source)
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
                                instance = new proto.MSG_SC_GuildApplyList();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            global::System.Collections.Generic.List<proto.GuildApplyInfo> list = instance.apply_list;
                            if (list == null)
                                list = new global::System.Collections.Generic.List<proto.GuildApplyInfo>();
                            // Consecutive applicant entries are read as one run; an interleaved
                            // count field ends the run, and a later entry comes back through this
                            // case.
                            int field = source.FieldNumber;
                            do
                            {
                                var tmp = list;
                                var subBuild = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // Each entry gets a freshly built object, read within the bounds
                                // opened on the line above.
                                var newVal = Read((proto.GuildApplyInfo)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(subBuild, source);
                                tmp.Add(newVal);
                            } while (source.TryReadFieldHeader(field));
                            continue;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                instance = new proto.MSG_SC_GuildApplyList();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // ReadInt32 decodes the varint back to a 32-bit value, so a negative
                            // count written as ten bytes comes back negative.
                            instance.member_count = source.ReadInt32();
                            instance.member_countSpecified = true;
                            continue;
                        }
                    default:
                        if (instance == null)
                        {
                            instance = new proto.MSG_SC_GuildApplyList();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            if (instance == null)
            {
                instance = new proto.MSG_SC_GuildApplyList();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes a new guild's id and name. The name needs both its flag and a non-null value, so
        /// a set flag on a null name still writes nothing.
        /// </summary>
        private static void Write(proto.MSG_SC_GuildCreate instance, global::ProtoBuf.ProtoWriter dest)
        {
            var obj = (object)instance;
            if (obj.GetType() != typeof(proto.MSG_SC_GuildCreate)) ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GuildCreate), obj.GetType());
            if (instance.idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.id, dest);
            }
            if (instance.nameSpecified && instance.name != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                // WriteString emits the text as UTF-8 bytes behind a length prefix, matching the
                // String wire type in the header above.
                global::ProtoBuf.ProtoWriter.WriteString(instance.name, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads the id from field 1 and the name from field 2; any other field is kept as
        /// extension data.
        /// </summary>
        private static proto.MSG_SC_GuildCreate Read(proto.MSG_SC_GuildCreate instance, global::ProtoBuf.ProtoReader source)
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
                                instance = new proto.MSG_SC_GuildCreate();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            instance.id = source.ReadInt32();
                            instance.idSpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                instance = new proto.MSG_SC_GuildCreate();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // If ReadString yields null, the current name is kept, but
                            // nameSpecified is still set, so the field counts as present either
                            // way.
                            string name = source.ReadString();
                            if (name != null)
                                instance.name = name;
                            instance.nameSpecified = true;
                            continue;
                        }
                    default:
                        if (instance == null)
                        {
                            instance = new proto.MSG_SC_GuildCreate();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            if (instance == null)
            {
                instance = new proto.MSG_SC_GuildCreate();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes the single nested detail under field 1 when it is not null; the cast selects the
        /// overload that writes proto.GuildDetail.
        /// </summary>
        private static void Write(proto.MSG_SC_GuildDetail instance, global::ProtoBuf.ProtoWriter dest)
        {
            var obj = (object)instance;
            if (obj.GetType() != typeof(proto.MSG_SC_GuildDetail)) ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GuildDetail), obj.GetType());
            if (instance.detail != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                // The detail object itself is handed to StartSubItem along with the writer, and
                // the returned token is used to close the body after the nested Write.
                var tmp = global::ProtoBuf.ProtoWriter.StartSubItem(instance.detail, dest);
                Write((proto.GuildDetail)instance.detail, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tmp, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads field 1 as a nested detail message. Unlike the list cases, the current detail is
        /// passed to the nested Read instead of null, so an existing object is given to it to read
        /// into.
        /// </summary>
        private static proto.MSG_SC_GuildDetail Read(proto.MSG_SC_GuildDetail instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new proto.MSG_SC_GuildDetail();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // When no detail has been read yet this is null, and the nested Read is
                        // then left to supply the object.
                        var obj0 = instance.detail;

                        var subBuild0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var obj1 = Read(obj0, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(subBuild0, source);

                        var value0 = obj1;
                        // Only a non-null result replaces the stored detail, so a null return
                        // leaves the previous value in place.
                        if (value0 != null)
                            instance.detail = value0;
                        continue;
                    default:
                        if (instance == null)
                        {
                            instance = new proto.MSG_SC_GuildDetail();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            if (instance == null)
            {
                instance = new proto.MSG_SC_GuildDetail();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes five optional integers as fields 1 to 5, each gated by its own flag, then the
        /// stage list as field 6.
        /// </summary>
        private static void Write(proto.MSG_SC_GuildExpeditionMap instance, global::ProtoBuf.ProtoWriter dest)
        {
            var obj = (object)instance;
            if (obj.GetType() != typeof(proto.MSG_SC_GuildExpeditionMap)) ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GuildExpeditionMap), obj.GetType());
            if (instance.guild_levelSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.guild_level, dest);
            }
            if (instance.supplySpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.supply, dest);
            }
            if (instance.flourishSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.flourish, dest);
            }
            if (instance.unit_valueSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.unit_value, dest);
            }
            if (instance.award_unit_valueSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.award_unit_value, dest);
            }
            // Each stage is written as its own field-6 entry through the StageInfo overload; a
            // null list skips this step entirely.
            if (instance.stages != null)
            {
                foreach (var item in instance.stages)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                    var tmp = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tmp, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads the five integer fields and the stage list. Each scalar case stores the value and
        /// sets its flag, so a field absent from the wire keeps its flag clear and will not be
        /// written back.
        /// </summary>
        private static proto.MSG_SC_GuildExpeditionMap Read(proto.MSG_SC_GuildExpeditionMap instance, global::ProtoBuf.ProtoReader source)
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
                                instance = new proto.MSG_SC_GuildExpeditionMap();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // Repeated occurrences of any of these scalar fields overwrite one
                            // another; the last one read is kept.
                            instance.guild_level = source.ReadInt32();
                            instance.guild_levelSpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                instance = new proto.MSG_SC_GuildExpeditionMap();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            instance.supply = source.ReadInt32();
                            instance.supplySpecified = true;
                            continue;
                        }
                    case 3:
                        {
                            if (instance == null)
                            {
                                instance = new proto.MSG_SC_GuildExpeditionMap();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            instance.flourish = source.ReadInt32();
                            instance.flourishSpecified = true;
                            continue;
                        }
                    case 4:
                        {
                            if (instance == null)
                            {
                                instance = new proto.MSG_SC_GuildExpeditionMap();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            instance.unit_value = source.ReadInt32();
                            instance.unit_valueSpecified = true;
                            continue;
                        }
                    case 5:
                        {
                            if (instance == null)
                            {
                                instance = new proto.MSG_SC_GuildExpeditionMap();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            instance.award_unit_value = source.ReadInt32();
                            instance.award_unit_valueSpecified = true;
                            continue;
                        }
                    case 6:
                        {
                            if (instance == null)
                            {
                                instance = new proto.MSG_SC_GuildExpeditionMap();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            global::System.Collections.Generic.List<proto.MSG_SC_GuildExpeditionMap.StageInfo> list = instance.stages;
                            if (list == null)
                                list = new global::System.Collections.Generic.List<proto.MSG_SC_GuildExpeditionMap.StageInfo>();
                            // Stages are read as runs of consecutive field-6 headers, each into a
                            // new StageInfo bounded by its own sub-item.
                            int field = source.FieldNumber;
                            do
                            {
                                var tmp = list;
                                var subBuild = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // The nested type is named in the cast so the StageInfo overload
                                // of Read is chosen rather than the outer message's.
                                var newVal = Read((proto.MSG_SC_GuildExpeditionMap.StageInfo)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(subBuild, source);
                                tmp.Add(newVal);
                            } while (source.TryReadFieldHeader(field));
                            continue;
                        }
                    default:
                        if (instance == null)
                        {
                            instance = new proto.MSG_SC_GuildExpeditionMap();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            if (instance == null)
            {
                instance = new proto.MSG_SC_GuildExpeditionMap();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes a stage's finished state as field 1, only when its flag is set, so a stage whose
        /// flag is clear produces an empty body apart from extension data.
        /// </summary>
        private static void Write(proto.MSG_SC_GuildExpeditionMap.StageInfo instance, global::ProtoBuf.ProtoWriter dest)
        {
            var obj = (object)instance;
            if (obj.GetType() != typeof(proto.MSG_SC_GuildExpeditionMap.StageInfo)) ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GuildExpeditionMap.StageInfo), obj.GetType());
            if (instance.is_finishSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // WriteBoolean writes a one-byte varint, 1 for true and 0 for false.
                global::ProtoBuf.ProtoWriter.WriteBoolean(instance.is_finish, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads a stage: field 1 gives the finished state and everything else is kept as extension
        /// data.
        /// </summary>
        private static proto.MSG_SC_GuildExpeditionMap.StageInfo Read(proto.MSG_SC_GuildExpeditionMap.StageInfo instance, global::ProtoBuf.ProtoReader source)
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
                                instance = new proto.MSG_SC_GuildExpeditionMap.StageInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // ReadBoolean reads the varint and treats any non-zero value as true.
                            instance.is_finish = source.ReadBoolean();
                            instance.is_finishSpecified = true;
                            continue;
                        }
                    default:
                        if (instance == null)
                        {
                            instance = new proto.MSG_SC_GuildExpeditionMap.StageInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            if (instance == null)
            {
                instance = new proto.MSG_SC_GuildExpeditionMap.StageInfo();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes the stage index and two time values as varint integers, then two lists of the
        /// same RankInfo type that differ only in field number, 4 or 5.
        /// </summary>
        private static void Write(proto.MSG_SC_GuildExpeditionRankList instance, global::ProtoBuf.ProtoWriter dest)
        {
            var obj = (object)instance;
            if (obj.GetType() != typeof(proto.MSG_SC_GuildExpeditionRankList)) ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GuildExpeditionRankList), obj.GetType());
            if (instance.stage_indexSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.stage_index, dest);
            }
            if (instance.first_finish_timeSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.first_finish_time, dest);
            }
            if (instance.fastest_finish_timeSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.fastest_finish_time, dest);
            }
            // First-finish entries are all written before any fastest-finish entry, each with its
            // own field-4 header.
            if (instance.first_finish_rank_list != null)
            {
                foreach (var item in instance.first_finish_rank_list)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                    var tmp = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tmp, dest);
                }
            }
            // Fastest-finish entries follow under field 5; since both lists share a type, the
            // field number is the only thing on the wire that says which list an entry came from.
            if (instance.fastest_finish_rank_list != null)
            {
                foreach (var item in instance.fastest_finish_rank_list)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                    var tmp = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tmp, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads the index, the two times and the two rank lists. The field number alone decides
        /// which list field an entry is read against, because cases 4 and 5 build the same RankInfo
        /// type.
        /// </summary>
        private static proto.MSG_SC_GuildExpeditionRankList Read(proto.MSG_SC_GuildExpeditionRankList instance, global::ProtoBuf.ProtoReader source)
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
                                instance = new proto.MSG_SC_GuildExpeditionRankList();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            instance.stage_index = source.ReadInt32();
                            instance.stage_indexSpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                instance = new proto.MSG_SC_GuildExpeditionRankList();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            instance.first_finish_time = source.ReadInt32();
                            instance.first_finish_timeSpecified = true;
                            continue;
                        }
                    case 3:
                        {
                            if (instance == null)
                            {
                                instance = new proto.MSG_SC_GuildExpeditionRankList();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            instance.fastest_finish_time = source.ReadInt32();
                            instance.fastest_finish_timeSpecified = true;
                            continue;
                        }
                    case 4:
                        {
                            if (instance == null)
                            {
                                instance = new proto.MSG_SC_GuildExpeditionRankList();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            global::System.Collections.Generic.List<proto.MSG_SC_GuildExpeditionRankList.RankInfo> list = instance.first_finish_rank_list;
                            if (list == null)
                                list = new global::System.Collections.Generic.List<proto.MSG_SC_GuildExpeditionRankList.RankInfo>();
                            // The run is limited to headers numbered 4, so a field-5 entry right
                            // after a field-4 entry ends this loop and is handled by the next
                            // case.
                            int field = source.FieldNumber;
                            do
                            {
                                var tmp = list;
                                var subBuild = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // Each rank entry is read into a new object, so entries in the two
                                // lists never share an instance.
                                var newVal = Read((proto.MSG_SC_GuildExpeditionRankList.RankInfo)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(subBuild, source);
                                tmp.Add(newVal);
                            } while (source.TryReadFieldHeader(field));
                            continue;
                        }
                    case 5:
                        {
                            if (instance == null)
                            {
                                instance = new proto.MSG_SC_GuildExpeditionRankList();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            global::System.Collections.Generic.List<proto.MSG_SC_GuildExpeditionRankList.RankInfo> list = instance.fastest_finish_rank_list;
                            if (list == null)
                                list = new global::System.Collections.Generic.List<proto.MSG_SC_GuildExpeditionRankList.RankInfo>();
                            // Same run rule with number 5; a field-4 entry after a field-5 one
                            // returns control to the switch.
                            int field = source.FieldNumber;
                            do
                            {
                                var tmp = list;
                                var subBuild = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                var newVal = Read((proto.MSG_SC_GuildExpeditionRankList.RankInfo)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(subBuild, source);
                                tmp.Add(newVal);
                            } while (source.TryReadFieldHeader(field));
                            continue;
                        }
                    default:
                        if (instance == null)
                        {
                            instance = new proto.MSG_SC_GuildExpeditionRankList();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            // An empty message still yields a new, registered instance with every flag clear and
            // no captured extension data.
            if (instance == null)
            {
                instance = new proto.MSG_SC_GuildExpeditionRankList();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
    }
}
