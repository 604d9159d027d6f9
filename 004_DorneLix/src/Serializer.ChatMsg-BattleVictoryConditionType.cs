/*
 * Hand-written protobuf-net halves of the Serializer type model: ChatMsg is written field by
 * field, BattleStatisticalData is read back, its nested SceneStatistical and InfiniteData are both
 * written and read, and three enums go through one shared declared-value check. Writers emit a
 * field only when its Specified flag is set or its reference is non-null, then re-emit stored
 * extension data so unknown fields survive a round trip. Readers loop over field headers, create
 * their target lazily, send unknown field numbers into extension data, and always return an
 * instance. Nested messages are framed by StartSubItem/EndSubItem token pairs, which must be
 * opened and closed in matching order.
 */
namespace DorneLix
{
    using System.Collections.Generic;
    using ProtoBuf;
    using ProtoBuf.Meta;

    /// <summary>
    /// The Write/Read halves that the Serialize and Deserialize switches and the other parts call
    /// but that no other part holds: ChatMsg's Write (its Read is in Serializer.9), the Read of
    /// BattleStatisticalData (its Write is in Serializer.8), both halves of its nested
    /// SceneStatistical and InfiniteData, and the three enums that have a key but no wire mapping.
    /// Field numbers and wire types are the ones the existing halves use.
    /// </summary>
    public sealed partial class Serializer : TypeModel
    {
        private static void Write(global::proto.ChatMsg obj, ProtoWriter writer)
        {
            // The check is on the exact type, so a subclass of ChatMsg is rejected rather than
            // written with this fixed field layout.
            if (obj.GetType() != typeof(global::proto.ChatMsg))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.ChatMsg), obj.GetType());
            }
            // Each optional scalar is gated by its Specified flag, so a field that was never set
            // is left off the wire instead of being written as its default value.
            if (obj.typeSpecified)
            {
                // The Read side accepts -1 to 5 only, so the same range is enforced here.
                global::proto.ChatType type = obj.type;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                int value = (int)type;
                if (value >= -1 && value <= 5)
                {
                    ProtoWriter.WriteInt32(value, writer);
                }
                else
                {
                    ProtoWriter.ThrowEnumException(writer, type);
                }
            }
            if (obj.sequenceSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.sequence, writer);
            }
            if (obj.contentSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(obj.content, writer);
            }
            // The nested users have no Specified flag; a null reference is the only thing that
            // suppresses fields 4 and 5.
            global::proto.ChatUser src = obj.src;
            if (src != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                // StartSubItem opens a length-delimited frame for the nested user. The token it
                // returns must be passed to the matching EndSubItem, which closes the frame and
                // settles its length.
                SubItemToken token = ProtoWriter.StartSubItem(src, writer);
                Write(src, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            global::proto.ChatUser dest = obj.dest;
            if (dest != null)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(dest, writer);
                Write(dest, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            if (obj.praise_targetSpecified)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(obj.praise_target, writer);
            }
            if (obj.praisedSpecified)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(obj.praised, writer);
            }
            if (obj.chat_timeSpecified)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.chat_time, writer);
            }
            if (obj.worldSpecified)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(obj.world, writer);
            }
            // Extension data kept from an earlier read is appended after the known fields, so
            // fields this writer does not know about are not lost.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        private static global::proto.BattleStatisticalData Read(global::proto.BattleStatisticalData obj, ProtoReader reader)
        {
            int field;
            // The loop ends when ReadFieldHeader returns 0 or less, which happens at the end of
            // the message or of the enclosing sub-item.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                // The instance is created only once the first field arrives and is registered with
                // the reader through NoteObject.
                if (obj == null)
                {
                    ProtoReader.NoteObject(obj = new global::proto.BattleStatisticalData(), reader);
                }
                switch (field)
                {
                    // Numbers with no case here, such as 9, 12 or 29, fall through to the default
                    // branch and are kept as extension data.
                    case 1: obj.hero_dead_num = reader.ReadInt32(); break;
                    case 2: obj.hero_class_constraint = reader.ReadBoolean(); break;
                    case 3: obj.is_open_all_chest = reader.ReadBoolean(); break;
                    case 4: obj.is_kill_all_monster = reader.ReadBoolean(); break;
                    case 5: obj.is_hit_debuff = reader.ReadBoolean(); break;
                    case 6: obj.is_avoid_all_trap = reader.ReadBoolean(); break;
                    case 7: obj.is_destroy_all_trap = reader.ReadBoolean(); break;
                    case 8: obj.hero_hp_constraint = reader.ReadBoolean(); break;
                    case 10: obj.top_damage = reader.ReadInt32(); break;
                    case 11:
                    {
                        // The existing scenes list is appended to, never replaced, so repeated
                        // reads add to whatever it already holds.
                        List<global::proto.BattleStatisticalData.SceneStatistical> scenes = obj.scenes;
                        // The field number is captured so that TryReadFieldHeader consumes only
                        // following headers with the same number. For example, with headers 11,
                        // 11, 13 two scenes are read; header 13 is left for the outer loop.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // Passing null makes each element a fresh SceneStatistical instead of
                            // merging into an earlier one.
                            scenes.Add(Read((global::proto.BattleStatisticalData.SceneStatistical)null, reader));
                            ProtoReader.EndSubItem(token, reader);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    case 13: obj.active_skill_num = reader.ReadInt32(); break;
                    case 14: obj.charge_skill_num = reader.ReadInt32(); break;
                    case 15: obj.battle_time = reader.ReadInt32(); break;
                    case 16: obj.combo_input = reader.ReadInt32(); break;
                    case 17: obj.swipe_input = reader.ReadInt32(); break;
                    case 18: obj.swipe_skill_executed = reader.ReadInt32(); break;
                    case 19: obj.charge_attack_input = reader.ReadInt32(); break;
                    case 20: obj.active_skill_input = reader.ReadInt32(); break;
                    case 21: obj.switch_hero_input = reader.ReadInt32(); break;
                    case 22: obj.switch_hero_executed = reader.ReadInt32(); break;
                    case 23: obj.qte_prompt = reader.ReadInt32(); break;
                    case 24: obj.qte_executed = reader.ReadInt32(); break;
                    case 25: ReadPackedOrNot(obj.call_asst_executed, reader, r => r.ReadInt32()); break;
                    // Field 26 is read as a single-precision float, the one non-integer scalar in
                    // this message.
                    case 26: obj.delegate_time_proportion = reader.ReadSingle(); break;
                    case 27: ReadPackedOrNot(obj.kill_eval_guids, reader, r => r.ReadUInt64()); break;
                    case 28: ReadPackedOrNot(obj.survive_eval_guids, reader, r => r.ReadUInt64()); break;
                    case 30:
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // The current infinite_data is handed to the nested Read, so fields
                        // arriving in separate field-30 frames merge into one object.
                        global::proto.BattleStatisticalData.InfiniteData data = Read(obj.infinite_data, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if (data != null)
                        {
                            obj.infinite_data = data;
                        }
                        break;
                    }
                    default: reader.AppendExtensionData(obj); break;
                }
            }
            // A message with no fields still produces an empty BattleStatisticalData, so callers
            // never receive null.
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new global::proto.BattleStatisticalData(), reader);
            }
            return obj;
        }

        /// <summary>
        /// A repeated scalar arrives either as one length-delimited packed block or as one header
        /// per value; both are accepted, as the other Read methods do.
        /// </summary>
        private static void ReadPackedOrNot<T>(List<T> list, ProtoReader reader, System.Func<ProtoReader, T> read)
        {
            // A length-delimited wire type marks the packed form: HasSubValue keeps returning true
            // until the block's bytes are used up. For example, a block holding three varints adds
            // three items.
            if (reader.WireType == WireType.String)
            {
                SubItemToken token = ProtoReader.StartSubItem(reader);
                while (ProtoReader.HasSubValue(WireType.Variant, reader))
                {
                    list.Add(read(reader));
                }
                ProtoReader.EndSubItem(token, reader);
                return;
            }
            // In the unpacked form the current header has already been read, so the first value is
            // read straight away and later values follow only while the next header carries the
            // same field number.
            int fieldNumber = reader.FieldNumber;
            do
            {
                list.Add(read(reader));
            }
            while (reader.TryReadFieldHeader(fieldNumber));
        }

        private static void Write(global::proto.BattleStatisticalData.SceneStatistical obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::proto.BattleStatisticalData.SceneStatistical))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.BattleStatisticalData.SceneStatistical), obj.GetType());
            }
            // The flags are written unpacked, one field-1 header per value; a list of true, false
            // gives two headers. The matching Read accepts both this form and the packed form.
            foreach (bool flag in obj.chest_open_flags)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(flag, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        private static global::proto.BattleStatisticalData.SceneStatistical Read(global::proto.BattleStatisticalData.SceneStatistical obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (obj == null)
                {
                    ProtoReader.NoteObject(obj = new global::proto.BattleStatisticalData.SceneStatistical(), reader);
                }
                // Field 1 is the only known field; every other number goes into extension data.
                if (field == 1)
                {
                    ReadPackedOrNot(obj.chest_open_flags, reader, r => r.ReadBoolean());
                    continue;
                }
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new global::proto.BattleStatisticalData.SceneStatistical(), reader);
            }
            return obj;
        }

        private static void Write(global::proto.BattleStatisticalData.InfiniteData obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::proto.BattleStatisticalData.InfiniteData))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.BattleStatisticalData.InfiniteData), obj.GetType());
            }
            // The four counters use the same Specified-flag gating as ChatMsg, and their field
            // numbers match the cases in the InfiniteData Read below.
            if (obj.boss_kill_numSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.boss_kill_num, writer);
            }
            if (obj.common_kill_numSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.common_kill_num, writer);
            }
            if (obj.building_kill_numSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.building_kill_num, writer);
            }
            if (obj.wave_numSpecified)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.wave_num, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        private static global::proto.BattleStatisticalData.InfiniteData Read(global::proto.BattleStatisticalData.InfiniteData obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (obj == null)
                {
                    ProtoReader.NoteObject(obj = new global::proto.BattleStatisticalData.InfiniteData(), reader);
                }
                switch (field)
                {
                    case 1: obj.boss_kill_num = reader.ReadInt32(); break;
                    case 2: obj.common_kill_num = reader.ReadInt32(); break;
                    case 3: obj.building_kill_num = reader.ReadInt32(); break;
                    case 4: obj.wave_num = reader.ReadInt32(); break;
                    default: reader.AppendExtensionData(obj); break;
                }
            }
            // As with the other readers, an empty sub-item still yields a new instance rather than
            // null.
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new global::proto.BattleStatisticalData.InfiniteData(), reader);
            }
            return obj;
        }

        /// <summary>
        /// Each enum pair delegates to the generic helpers below. The Read ignores the incoming
        /// value and takes its result from the wire alone.
        /// </summary>
        private static void Write(global::proto.BattleType obj, ProtoWriter writer) { WriteDeclared(obj, writer); }
        private static global::proto.BattleType Read(global::proto.BattleType obj, ProtoReader reader) { return ReadDeclared<global::proto.BattleType>(reader); }
        private static void Write(global::proto.ActivityCommandDefine obj, ProtoWriter writer) { WriteDeclared(obj, writer); }
        private static global::proto.ActivityCommandDefine Read(global::proto.ActivityCommandDefine obj, ProtoReader reader) { return ReadDeclared<global::proto.ActivityCommandDefine>(reader); }
        private static void Write(global::proto.BattleVictoryConditionType obj, ProtoWriter writer) { WriteDeclared(obj, writer); }
        private static global::proto.BattleVictoryConditionType Read(global::proto.BattleVictoryConditionType obj, ProtoReader reader) { return ReadDeclared<global::proto.BattleVictoryConditionType>(reader); }

        /// <summary>
        /// Like the per-enum switches elsewhere in this class: the value goes out as a varint under
        /// field 1, and only the numbers the enum declares are accepted; any other throws.
        /// </summary>
        private static void WriteDeclared<T>(T obj, ProtoWriter writer) where T : struct, System.Enum
        {
            // The header is written before the value is checked, so an undeclared value throws
            // after field 1's header is already in the output.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // IsDefined matches only declared members, so a value cast from an undeclared number,
            // or a combination of declared members, is refused here.
            if (!System.Enum.IsDefined(typeof(T), obj))
            {
                ProtoWriter.ThrowEnumException(writer, obj);
            }
            // Convert.ToInt32 turns the boxed enum into its numeric value for varint encoding.
            ProtoWriter.WriteInt32(System.Convert.ToInt32(obj), writer);
        }

        private static T ReadDeclared<T>(ProtoReader reader) where T : struct, System.Enum
        {
            int value = reader.ReadInt32();
            // Enum.ToObject wraps any integer without complaint, which is why the declared-value
            // check after it is needed.
            T result = (T)System.Enum.ToObject(typeof(T), value);
            if (!System.Enum.IsDefined(typeof(T), result))
            {
                // An undeclared number read from the wire throws here rather than yielding an enum
                // value the type does not declare.
                reader.ThrowEnumException(typeof(T), value);
            }
            return result;
        }
    }
}
