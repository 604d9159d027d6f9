/*
 * Converts guild-mission protobuf messages and their nested types between objects and the wire
 * format, using protobuf-net's ProtoReader and ProtoWriter. Each Read loops over field headers and
 * fills an instance it creates only when needed, recursing into its sibling Read for nested
 * messages bracketed by StartSubItem/EndSubItem. Each Write emits fields in ascending number
 * order, gated by the *Specified flags that Read sets, and calls the matching Write for nested
 * messages. Unknown fields go into the object's extension data on read and are appended back at
 * the end of each write, so they survive a round trip.
 */
namespace DorneLix
{

    public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel
    {

        /// <summary>
        /// Fills an MSG_SC_GuildMissionInfo from the reader, merging into instance when one is
        /// passed and creating one otherwise; the result is never null, because an empty payload
        /// still yields a new object at the end.
        /// </summary>
        private static proto.MSG_SC_GuildMissionInfo Read(proto.MSG_SC_GuildMissionInfo instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop; each positive value is a field number such as 1 for mission_id or 9 for
            // total_send_combat_power.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                global::System.Collections.Generic.List<proto.MSG_SC_GuildMissionInfo.MissionEventInfo> list;
                global::ProtoBuf.SubItemToken token;
                switch (num)
                {
                    case 1:
                        // Every case creates the instance lazily on its first field and registers
                        // it with the reader through NoteObject, so a caller-supplied instance is
                        // reused as is.
                        if (instance == null)
                        {
                            instance = new proto.MSG_SC_GuildMissionInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.mission_id = source.ReadInt32();
                        // The Specified flag records that the field was present on the wire, so a
                        // received value of 0 is distinguishable from an absent one.
                        instance.mission_idSpecified = true;
                        break;
                    case 2:
                        if (instance == null)
                        {
                            instance = new proto.MSG_SC_GuildMissionInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.is_finished = source.ReadBoolean();
                        instance.is_finishedSpecified = true;
                        break;
                    case 3:
                        if (instance == null)
                        {
                            instance = new proto.MSG_SC_GuildMissionInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.part_num = source.ReadInt32();
                        instance.part_numSpecified = true;
                        break;
                    case 4:
                        if (instance == null)
                        {
                            instance = new proto.MSG_SC_GuildMissionInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Repeated nested field 4: elements are appended to the list taken from
                        // instance.event_list, or to a fresh list when that is null.
                        list = instance.event_list;
                        if (list == null)
                            list = new global::System.Collections.Generic.List<proto.MSG_SC_GuildMissionInfo.MissionEventInfo>();
                        // Remembering the field number lets the do/while keep consuming directly
                        // following headers with the same number, one element per header; a later,
                        // non-adjacent field 4 re-enters this case and appends again.
                        int field = source.FieldNumber;
                        do
                        {
                            token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each element is read with a null instance, so every occurrence
                            // produces a new MissionEventInfo rather than merging into a previous
                            // one.
                            list.Add(Read((proto.MSG_SC_GuildMissionInfo.MissionEventInfo)null, source));
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        } while (source.TryReadFieldHeader(field));
                        break;
                    case 5:
                        if (instance == null)
                        {
                            instance = new proto.MSG_SC_GuildMissionInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Field 5 is a single embedded message: the current special_condition_info
                        // is passed into Read, which fills that same object when it is non-null,
                        // so a repeated field 5 merges into one object instead of replacing it.
                        proto.MSG_SC_GuildMissionInfo.MissionSpecialConditionInfo missionSpecialConditionInfo = instance.special_condition_info;
                        token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        missionSpecialConditionInfo = Read(missionSpecialConditionInfo, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        proto.MSG_SC_GuildMissionInfo.MissionSpecialConditionInfo value = missionSpecialConditionInfo;
                        if (value != null)
                            instance.special_condition_info = value;
                        break;
                    case 6:
                        if (instance == null)
                        {
                            instance = new proto.MSG_SC_GuildMissionInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.success_rate = source.ReadInt32();
                        instance.success_rateSpecified = true;
                        break;
                    case 7:
                        if (instance == null)
                        {
                            instance = new proto.MSG_SC_GuildMissionInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Repeated nested field 7 follows the same pattern as field 4, appending a
                        // new SelfSendHeroInfo per adjacent header.
                        global::System.Collections.Generic.List<proto.MSG_SC_GuildMissionInfo.SelfSendHeroInfo> list2 = instance.self_send_hero_list;
                        if (list2 == null)
                            list2 = new global::System.Collections.Generic.List<proto.MSG_SC_GuildMissionInfo.SelfSendHeroInfo>();
                        // field was declared in the case 4 section, but all switch sections share
                        // one scope, so this assignment works even when case 4 never ran.
                        field = source.FieldNumber;
                        do
                        {
                            token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            list2.Add(Read((proto.MSG_SC_GuildMissionInfo.SelfSendHeroInfo)null, source));
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        } while (source.TryReadFieldHeader(field));
                        break;
                    case 8:
                        if (instance == null)
                        {
                            instance = new proto.MSG_SC_GuildMissionInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.self_send_combat_power = source.ReadInt32();
                        instance.self_send_combat_powerSpecified = true;
                        break;
                    case 9:
                        if (instance == null)
                        {
                            instance = new proto.MSG_SC_GuildMissionInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.total_send_combat_power = source.ReadInt32();
                        instance.total_send_combat_powerSpecified = true;
                        break;
                    default:
                        if (instance == null)
                        {
                            instance = new proto.MSG_SC_GuildMissionInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Unrecognised field numbers are kept as extension data on the instance
                        // instead of being dropped.
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // Reached when the message had no fields at all, for example a zero-length sub-item,
            // so callers still get a non-null object.
            if (instance == null)
            {
                instance = new proto.MSG_SC_GuildMissionInfo();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes a MissionEventInfo nested in MSG_SC_GuildMissionInfo as up to four varint fields;
        /// obj must be non-null, since GetType on null throws NullReferenceException.
        /// </summary>
        private static void Write(proto.MSG_SC_GuildMissionInfo.MissionEventInfo obj, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted: a subclass instance is rejected through
            // ThrowUnexpectedSubtype, because the serializer only knows this type's fields.
            if (((object)obj).GetType() != typeof(proto.MSG_SC_GuildMissionInfo.MissionEventInfo))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GuildMissionInfo.MissionEventInfo), ((object)obj).GetType());
            // Fields are written only when their Specified flag is set; with is_finished specified
            // and false, the output is the header 0x08 ((1 << 3) | 0) followed by 0x00, while an
            // unspecified field writes nothing.
            if (obj.is_finishedSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(obj.is_finished, dest);
            }
            if (obj.is_successSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(obj.is_success, dest);
            }
            if (obj.is_joinSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(obj.is_join, dest);
            }
            if (obj.award_rateSpecified)
            {
                // Field 4 varint header is 0x20; award_rate is written as an int32 varint, so a
                // negative value takes ten bytes under standard protobuf encoding.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.award_rate, dest);
            }
            // Unknown fields kept by Read are appended after the known ones, preserving them on a
            // round trip.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads the four fields that the Write above emits, creating the instance on first use and
        /// keeping unknown fields as extension data.
        /// </summary>
        private static proto.MSG_SC_GuildMissionInfo.MissionEventInfo Read(proto.MSG_SC_GuildMissionInfo.MissionEventInfo instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new proto.MSG_SC_GuildMissionInfo.MissionEventInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.is_finished = source.ReadBoolean();
                        instance.is_finishedSpecified = true;
                        break;
                    case 2:
                        if (instance == null)
                        {
                            instance = new proto.MSG_SC_GuildMissionInfo.MissionEventInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.is_success = source.ReadBoolean();
                        instance.is_successSpecified = true;
                        break;
                    case 3:
                        if (instance == null)
                        {
                            instance = new proto.MSG_SC_GuildMissionInfo.MissionEventInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.is_join = source.ReadBoolean();
                        instance.is_joinSpecified = true;
                        break;
                    case 4:
                        if (instance == null)
                        {
                            instance = new proto.MSG_SC_GuildMissionInfo.MissionEventInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.award_rate = source.ReadInt32();
                        instance.award_rateSpecified = true;
                        break;
                    default:
                        if (instance == null)
                        {
                            instance = new proto.MSG_SC_GuildMissionInfo.MissionEventInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            if (instance == null)
            {
                instance = new proto.MSG_SC_GuildMissionInfo.MissionEventInfo();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes send_hero_num as unpacked repeated int32: one header and one varint per element,
        /// each with field number 1.
        /// </summary>
        private static void Write(proto.MSG_SC_GuildMissionInfo.MissionSpecialConditionInfo obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)obj).GetType() != typeof(proto.MSG_SC_GuildMissionInfo.MissionSpecialConditionInfo))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GuildMissionInfo.MissionSpecialConditionInfo), ((object)obj).GetType());
            // A null list writes nothing and an empty list writes nothing too; for the values 3
            // and 5 the bytes are 0x08 0x03 0x08 0x05.
            if (obj.send_hero_num != null)
                foreach (int val in obj.send_hero_num)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
                }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads MissionSpecialConditionInfo, accepting send_hero_num in both unpacked and packed
        /// form.
        /// </summary>
        private static proto.MSG_SC_GuildMissionInfo.MissionSpecialConditionInfo Read(proto.MSG_SC_GuildMissionInfo.MissionSpecialConditionInfo instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new proto.MSG_SC_GuildMissionInfo.MissionSpecialConditionInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Values are appended to the list from instance.send_hero_num, or to a
                        // fresh list when that is null.
                        global::System.Collections.Generic.List<int> send_hero_num = instance.send_hero_num;
                        if (send_hero_num == null)
                            send_hero_num = new global::System.Collections.Generic.List<int>();
                        // A length-delimited wire type (String) on field 1 means the packed form;
                        // any other wire type is taken as unpacked varints.
                        if (source.WireType != global::ProtoBuf.WireType.String)
                        {
                            // Unpacked: adjacent headers with the same field number each carry one
                            // int32, so 0x08 0x03 0x08 0x05 appends 3 then 5.
                            int field = source.FieldNumber;
                            do
                            {
                                send_hero_num.Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(field));
                            break;
                        }
                        // Packed: the values 3 and 5 arrive as 0x0A 0x02 0x03 0x05, a header ((1
                        // << 3) | 2), a byte length of 2, then the varints read inside this
                        // sub-item.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // HasSubValue stays true until the sub-item's length is used up, so the
                        // loop reads exactly as many varints as the length prefix covers.
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                            send_hero_num.Add(source.ReadInt32());
                        // EndSubItem must pair with StartSubItem so the reader returns to the
                        // enclosing message's bounds.
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        break;
                    default:
                        if (instance == null)
                        {
                            instance = new proto.MSG_SC_GuildMissionInfo.MissionSpecialConditionInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            if (instance == null)
            {
                instance = new proto.MSG_SC_GuildMissionInfo.MissionSpecialConditionInfo();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes SelfSendHeroInfo, whose only known field is hero_index as field 1; with
        /// hero_index 2 specified, the output is 0x08 0x02 followed by any extension data.
        /// </summary>
        private static void Write(proto.MSG_SC_GuildMissionInfo.SelfSendHeroInfo obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)obj).GetType() != typeof(proto.MSG_SC_GuildMissionInfo.SelfSendHeroInfo))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GuildMissionInfo.SelfSendHeroInfo), ((object)obj).GetType());
            if (obj.hero_indexSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.hero_index, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads SelfSendHeroInfo, setting hero_indexSpecified whenever field 1 appears and keeping
        /// other fields as extension data.
        /// </summary>
        private static proto.MSG_SC_GuildMissionInfo.SelfSendHeroInfo Read(proto.MSG_SC_GuildMissionInfo.SelfSendHeroInfo instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new proto.MSG_SC_GuildMissionInfo.SelfSendHeroInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.hero_index = source.ReadInt32();
                        instance.hero_indexSpecified = true;
                        break;
                    default:
                        if (instance == null)
                        {
                            instance = new proto.MSG_SC_GuildMissionInfo.SelfSendHeroInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            if (instance == null)
            {
                instance = new proto.MSG_SC_GuildMissionInfo.SelfSendHeroInfo();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes MSG_SC_GuildMissionList: start_time, then every MissionMetaInfo as a
        /// length-delimited field 2, then next_refresh_time, then extension data.
        /// </summary>
        private static void Write(proto.MSG_SC_GuildMissionList obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)obj).GetType() != typeof(proto.MSG_SC_GuildMissionList))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GuildMissionList), ((object)obj).GetType());
            if (obj.start_timeSpecified)
            {
                // Both time fields use unsigned varints, so a start_time of 100 writes 0x08 0x64.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(obj.start_time, dest);
            }
            if (obj.missions != null)
                foreach (proto.MSG_SC_GuildMissionList.MissionMetaInfo missionMetaInfo in obj.missions)
                {
                    // Each element gets its own header 0x12 ((2 << 3) | 2); StartSubItem and
                    // EndSubItem bracket the nested Write so a length prefix covers its bytes, for
                    // example 0x12 0x02 0x08 0x07 for an element with only mission_id 7.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(missionMetaInfo, dest);
                    Write(missionMetaInfo, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            if (obj.next_refresh_timeSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(obj.next_refresh_time, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads MSG_SC_GuildMissionList, the counterpart of the Write above, with the same lazy
        /// creation and never-null result.
        /// </summary>
        private static proto.MSG_SC_GuildMissionList Read(proto.MSG_SC_GuildMissionList instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                global::System.Collections.Generic.List<proto.MSG_SC_GuildMissionList.MissionMetaInfo> list;
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new proto.MSG_SC_GuildMissionList();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.start_time = source.ReadUInt32();
                        instance.start_timeSpecified = true;
                        break;
                    case 2:
                        if (instance == null)
                        {
                            instance = new proto.MSG_SC_GuildMissionList();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Field 2 elements are appended to the list from instance.missions, or to
                        // a fresh list when that is null; each adjacent header yields one new
                        // MissionMetaInfo.
                        list = instance.missions;
                        if (list == null)
                            list = new global::System.Collections.Generic.List<proto.MSG_SC_GuildMissionList.MissionMetaInfo>();
                        int field = source.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            list.Add(Read((proto.MSG_SC_GuildMissionList.MissionMetaInfo)null, source));
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        } while (source.TryReadFieldHeader(field));
                        break;
                    case 3:
                        if (instance == null)
                        {
                            instance = new proto.MSG_SC_GuildMissionList();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // next_refresh_time is read as unsigned to match WriteUInt32 on the
                        // writing side.
                        instance.next_refresh_time = source.ReadUInt32();
                        instance.next_refresh_timeSpecified = true;
                        break;
                    default:
                        if (instance == null)
                        {
                            instance = new proto.MSG_SC_GuildMissionList();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null)
            {
                instance = new proto.MSG_SC_GuildMissionList();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// The MissionEventInfo nested in MSG_SC_GuildMissionList carries only is_finished and
        /// is_success, fields 1 and 2, unlike the four-field type of the same name in
        /// MSG_SC_GuildMissionInfo.
        /// </summary>
        private static void Write(proto.MSG_SC_GuildMissionList.MissionEventInfo obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)obj).GetType() != typeof(proto.MSG_SC_GuildMissionList.MissionEventInfo))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GuildMissionList.MissionEventInfo), ((object)obj).GetType());
            if (obj.is_finishedSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(obj.is_finished, dest);
            }
            if (obj.is_successSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(obj.is_success, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads the two-field MissionEventInfo of MSG_SC_GuildMissionList; fields 3 and 4 from the
        /// wider type land in extension data here.
        /// </summary>
        private static proto.MSG_SC_GuildMissionList.MissionEventInfo Read(proto.MSG_SC_GuildMissionList.MissionEventInfo instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new proto.MSG_SC_GuildMissionList.MissionEventInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.is_finished = source.ReadBoolean();
                        instance.is_finishedSpecified = true;
                        break;
                    case 2:
                        if (instance == null)
                        {
                            instance = new proto.MSG_SC_GuildMissionList.MissionEventInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.is_success = source.ReadBoolean();
                        instance.is_successSpecified = true;
                        break;
                    default:
                        if (instance == null)
                        {
                            instance = new proto.MSG_SC_GuildMissionList.MissionEventInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            if (instance == null)
            {
                instance = new proto.MSG_SC_GuildMissionList.MissionEventInfo();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes one mission entry of the list: scalar fields 1 to 4, repeated event_list as field
        /// 5, then fields 6 and 7.
        /// </summary>
        private static void Write(proto.MSG_SC_GuildMissionList.MissionMetaInfo obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)obj).GetType() != typeof(proto.MSG_SC_GuildMissionList.MissionMetaInfo))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GuildMissionList.MissionMetaInfo), ((object)obj).GetType());
            if (obj.mission_idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.mission_id, dest);
            }
            if (obj.is_awardedSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(obj.is_awarded, dest);
            }
            if (obj.is_finishedSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(obj.is_finished, dest);
            }
            if (obj.can_get_awardSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(obj.can_get_award, dest);
            }
            // event_list is field 5 here (header 0x2A), while the similar list in
            // MSG_SC_GuildMissionInfo is field 4, so the two message types are not
            // wire-compatible.
            if (obj.event_list != null)
                foreach (proto.MSG_SC_GuildMissionList.MissionEventInfo missionEventInfo in obj.event_list)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(missionEventInfo, dest);
                    // This call resolves to the MSG_SC_GuildMissionList.MissionEventInfo overload,
                    // which writes only fields 1 and 2.
                    Write(missionEventInfo, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            if (obj.success_rateSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.success_rate, dest);
            }
            if (obj.self_send_combat_powerSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.self_send_combat_power, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads one MissionMetaInfo, called once per field 2 element from the
        /// MSG_SC_GuildMissionList reader, with a null instance each time.
        /// </summary>
        private static proto.MSG_SC_GuildMissionList.MissionMetaInfo Read(proto.MSG_SC_GuildMissionList.MissionMetaInfo instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                global::System.Collections.Generic.List<proto.MSG_SC_GuildMissionList.MissionEventInfo> list;
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new proto.MSG_SC_GuildMissionList.MissionMetaInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.mission_id = source.ReadInt32();
                        instance.mission_idSpecified = true;
                        break;
                    case 2:
                        if (instance == null)
                        {
                            instance = new proto.MSG_SC_GuildMissionList.MissionMetaInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.is_awarded = source.ReadBoolean();
                        instance.is_awardedSpecified = true;
                        break;
                    case 3:
                        if (instance == null)
                        {
                            instance = new proto.MSG_SC_GuildMissionList.MissionMetaInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.is_finished = source.ReadBoolean();
                        instance.is_finishedSpecified = true;
                        break;
                    case 4:
                        if (instance == null)
                        {
                            instance = new proto.MSG_SC_GuildMissionList.MissionMetaInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.can_get_award = source.ReadBoolean();
                        instance.can_get_awardSpecified = true;
                        break;
                    case 5:
                        if (instance == null)
                        {
                            instance = new proto.MSG_SC_GuildMissionList.MissionMetaInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Field 5 elements are appended to the list from instance.event_list, or
                        // to a fresh list when that is null, one new MissionEventInfo per adjacent
                        // header.
                        list = instance.event_list;
                        if (list == null)
                            list = new global::System.Collections.Generic.List<proto.MSG_SC_GuildMissionList.MissionEventInfo>();
                        int field = source.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            list.Add(Read((proto.MSG_SC_GuildMissionList.MissionEventInfo)null, source));
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        } while (source.TryReadFieldHeader(field));
                        break;
                    case 6:
                        if (instance == null)
                        {
                            instance = new proto.MSG_SC_GuildMissionList.MissionMetaInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.success_rate = source.ReadInt32();
                        instance.success_rateSpecified = true;
                        break;
                    case 7:
                        if (instance == null)
                        {
                            instance = new proto.MSG_SC_GuildMissionList.MissionMetaInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // self_send_combat_power is field 7 here but field 8 in
                        // MSG_SC_GuildMissionInfo.
                        instance.self_send_combat_power = source.ReadInt32();
                        instance.self_send_combat_powerSpecified = true;
                        break;
                    default:
                        if (instance == null)
                        {
                            instance = new proto.MSG_SC_GuildMissionList.MissionMetaInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // An entry with no fields, such as 0x12 0x00 in the parent, still produces an empty
            // MissionMetaInfo, so the parent list never receives null.
            if (instance == null)
            {
                instance = new proto.MSG_SC_GuildMissionList.MissionMetaInfo();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

    }
}
