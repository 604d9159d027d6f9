/*
 * Converts several protobuf message types and one enum to and from the protobuf wire format, with
 * a static Write and Read overload per type on this TypeModel. Each Write emits a known field only
 * when its Specified flag is set or its reference is non-null, then re-emits any stored unknown
 * fields. Each Read loops over field headers, creates the instance on the first field it meets,
 * stores the value and sets the matching Specified flag. Nested messages recurse through the
 * overload for their type, bracketed by sub-item tokens. Enum values are mapped one by one to the
 * wire numbers -1 to 3 and back, and other values throw.
 */
namespace DorneLix
{

public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills or creates a PitPhaseInfo from the reader's current message. A caller may pass an
    /// existing instance so incoming fields are merged into it, or null to get a new one. Fields 1
    /// to 3 are varint int32 values.
    /// </summary>
    private static proto.PitPhaseInfo Read(proto.PitPhaseInfo instance, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Any positive field number is sent to the switch.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            int fieldValue;
            switch (num)
            {
                case 1:
                    // The instance is created lazily in every branch because fields may arrive in
                    // any order. NoteObject registers the new object with the reader so its
                    // reference tracking sees the same object that is returned.
                    if (instance == null) { instance = new proto.PitPhaseInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    fieldValue = reader.ReadInt32();
                    instance.stage_index = fieldValue;
                    // Setting the flag records that the field was present, so a later Write emits
                    // it again. Example: a message holding only field 2 with value 5 gives
                    // award_flag = 5 with award_flagSpecified true, and the other two flags stay
                    // false.
                    instance.stage_indexSpecified = true;
                    break;
                case 2:
                    if (instance == null) { instance = new proto.PitPhaseInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    fieldValue = reader.ReadInt32();
                    instance.award_flag = fieldValue;
                    instance.award_flagSpecified = true;
                    break;
                case 3:
                    if (instance == null) { instance = new proto.PitPhaseInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    fieldValue = reader.ReadInt32();
                    instance.last_battle_time = fieldValue;
                    instance.last_battle_timeSpecified = true;
                    break;
                // Unknown field numbers are kept rather than discarded. AppendExtensionData stores
                // the raw field on the instance so the matching Write can emit it again.
                default:
                    if (instance == null) { instance = new proto.PitPhaseInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    reader.AppendExtensionData(instance);
                    break;
            }
        }

        // A message with zero fields still returns a new non-null instance, so a caller that
        // passed null never gets null back.
        if (instance == null) { instance = new proto.PitPhaseInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        return instance;
    }

    /// <summary>
    /// Emits the PitStoreItemInfo fields in ascending number order: id as 1, buy_times as 2,
    /// can_buy as 3. Each is skipped when its Specified flag is false, whatever its value.
    /// </summary>
    private static void Write(proto.PitStoreItemInfo instance, global::ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted. A subclass could carry members this method does not
        // write, so it is rejected through ThrowUnexpectedSubtype instead of being cut short
        // without notice.
        if (((object)instance).GetType() != typeof(proto.PitStoreItemInfo))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.PitStoreItemInfo), ((object)instance).GetType());
        }

        if (instance.idSpecified)
        {
            // The header joins the field number and the Variant (varint) wire type, and it must
            // come before the value so a reader can dispatch on it.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(instance.id, writer);
        }
        if (instance.buy_timesSpecified)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(instance.buy_times, writer);
        }
        // If can_buySpecified is false, field 3 is left out even when can_buy is true.
        if (instance.can_buySpecified)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            // The boolean is written as a varint 0 or 1.
            global::ProtoBuf.ProtoWriter.WriteBoolean(instance.can_buy, writer);
        }
        // Stored unknown fields are written after all known fields, which keeps data this code
        // cannot read through a read and write round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads a PitStoreItemInfo in the same way as the PitPhaseInfo reader, merging into a passed
    /// instance or creating one when null is passed.
    /// </summary>
    private static proto.PitStoreItemInfo Read(proto.PitStoreItemInfo instance, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            int fieldValue;
            switch (num)
            {
                case 1:
                    if (instance == null) { instance = new proto.PitStoreItemInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    fieldValue = reader.ReadInt32();
                    instance.id = fieldValue;
                    instance.idSpecified = true;
                    break;
                case 2:
                    if (instance == null) { instance = new proto.PitStoreItemInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    fieldValue = reader.ReadInt32();
                    instance.buy_times = fieldValue;
                    instance.buy_timesSpecified = true;
                    break;
                case 3:
                    if (instance == null) { instance = new proto.PitStoreItemInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    // Field 3 uses its own bool local because the shared local is typed int.
                    bool fieldValue0 = reader.ReadBoolean();
                    instance.can_buy = fieldValue0;
                    instance.can_buySpecified = true;
                    break;
                default:
                    if (instance == null) { instance = new proto.PitStoreItemInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    reader.AppendExtensionData(instance);
                    break;
            }
        }

        if (instance == null) { instance = new proto.PitStoreItemInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        return instance;
    }

    /// <summary>
    /// Writes a PlayStatistic: guid, total_damage and total_heal as fields 1 to 3, each hero as a
    /// repeated nested field 4, and the battle result enum as field 5.
    /// </summary>
    private static void Write(proto.PlayStatistic instance, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)instance).GetType() != typeof(proto.PlayStatistic))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.PlayStatistic), ((object)instance).GetType());
        }

        if (instance.guidSpecified)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            // guid is a ulong and is written as an unsigned varint.
            global::ProtoBuf.ProtoWriter.WriteUInt64(instance.guid, writer);
        }
        if (instance.total_damageSpecified)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(instance.total_damage, writer);
        }
        if (instance.total_healSpecified)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(instance.total_heal, writer);
        }
        // A null list writes nothing, and so does an empty list, so a reader cannot tell the two
        // apart.
        if (instance.heros != null)
        {
            foreach (proto.PlayStatistic.Hero subInstance in instance.heros)
            {
                // Each hero gets its own field 4 header and length-delimited body. They are
                // written one after another in list order rather than packed together.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                // StartSubItem and EndSubItem bracket the hero's body so its length prefix can be
                // written. The token has to go back to EndSubItem in matching nesting order.
                global::ProtoBuf.SubItemToken token_Hero = global::ProtoBuf.ProtoWriter.StartSubItem(subInstance, writer);
                {
                    // Overload resolution picks the Hero Write defined further down.
                    Write(subInstance, writer);
                }
                global::ProtoBuf.ProtoWriter.EndSubItem(token_Hero, writer);
            }
        }
        if (instance.resultSpecified)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            // Each member is mapped to a fixed wire number instead of being cast. For example,
            // BATTLE_RESULT_TYPE_DRAW_PK is written as 3.
            switch (instance.result)
            {
                case global::proto.BattleResultType.BATTLE_RESULT_TYPE_NOT:
                    // Under protobuf varint encoding a negative int32 such as -1 takes ten bytes
                    // on the wire.
                    global::ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                    break;
                case global::proto.BattleResultType.BATTLE_RESULT_TYPE_WIN:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                case global::proto.BattleResultType.BATTLE_RESULT_TYPE_PLAYER_DIRECT_LOSS:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::proto.BattleResultType.BATTLE_RESULT_TYPE_OPPONENT_DIRECT_LOSS:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                case global::proto.BattleResultType.BATTLE_RESULT_TYPE_DRAW_PK:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                default:
                    // A value outside the five mapped members throws instead of writing an
                    // arbitrary number. The field 5 header has already been written by then.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, instance.result);
                    break;
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads a PlayStatistic, decoding nested heroes through the Hero reader and mapping field 5
    /// back to BattleResultType.
    /// </summary>
    private static proto.PlayStatistic Read(proto.PlayStatistic instance, global::ProtoBuf.ProtoReader reader)
    {
        // Declared outside the loop, this local holds the enum mapped from field 5 before it is
        // stored on the instance.
        global::proto.BattleResultType fieldValue4 = default(global::proto.BattleResultType);
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            ulong fieldValue0;
            int fieldValue2;
            switch (num)
            {
                case 1:
                    if (instance == null) { instance = new proto.PlayStatistic(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    fieldValue0 = reader.ReadUInt64();
                    instance.guid = fieldValue0;
                    instance.guidSpecified = true;
                    break;
                case 2:
                    if (instance == null) { instance = new proto.PlayStatistic(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    fieldValue2 = reader.ReadInt32();
                    instance.total_damage = fieldValue2;
                    instance.total_damageSpecified = true;
                    break;
                case 3:
                    if (instance == null) { instance = new proto.PlayStatistic(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    fieldValue2 = reader.ReadInt32();
                    instance.total_heal = fieldValue2;
                    instance.total_healSpecified = true;
                    break;
                case 4:
                    if (instance == null) { instance = new proto.PlayStatistic(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    // The existing hero list is taken from the instance, so later field 4 entries
                    // are added after heroes already present.
                    var subs_Hero = instance.heros;
                    if (subs_Hero == null) subs_Hero = new global::System.Collections.Generic.List<proto.PlayStatistic.Hero>();
                    // FieldNumber is 4 at this point. It is kept so that TryReadFieldHeader
                    // accepts only more field 4 entries.
                    fieldValue2 = reader.FieldNumber;
                    {
                        // A do-while is used because the outer ReadFieldHeader has already
                        // consumed the first entry's header, so the body must run once before any
                        // further header is checked.
                        do
                        {
                            global::ProtoBuf.SubItemToken token_Hero = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Passing null makes the Hero reader create a new Hero for each entry.
                            // The sub-item bounds make its ReadFieldHeader return 0 at the end of
                            // that hero.
                            proto.PlayStatistic.Hero subInstance = Read((proto.PlayStatistic.Hero)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token_Hero, reader);
                            // Heroes are added in wire order. If the next field is also 4,
                            // TryReadFieldHeader consumes its header and the loop repeats;
                            // otherwise the header is left for the outer loop.
                            subs_Hero.Add(subInstance);
                        }
                        while (reader.TryReadFieldHeader(fieldValue2));
                    }
                    break;
                case 5:
                    if (instance == null) { instance = new proto.PlayStatistic(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    // The int32 is mapped back through the same table Write uses. For example,
                    // wire 2 becomes BATTLE_RESULT_TYPE_OPPONENT_DIRECT_LOSS.
                    fieldValue2 = reader.ReadInt32();
                    switch (fieldValue2)
                    {
                        case -1:
                            fieldValue4 = global::proto.BattleResultType.BATTLE_RESULT_TYPE_NOT;
                            break;
                        case 0:
                            fieldValue4 = global::proto.BattleResultType.BATTLE_RESULT_TYPE_WIN;
                            break;
                        case 1:
                            fieldValue4 = global::proto.BattleResultType.BATTLE_RESULT_TYPE_PLAYER_DIRECT_LOSS;
                            break;
                        case 2:
                            fieldValue4 = global::proto.BattleResultType.BATTLE_RESULT_TYPE_OPPONENT_DIRECT_LOSS;
                            break;
                        case 3:
                            fieldValue4 = global::proto.BattleResultType.BATTLE_RESULT_TYPE_DRAW_PK;
                            break;
                        default:
                            // Any number other than -1 to 3, for example 7, is passed to
                            // ThrowEnumException together with the enum type.
                            reader.ThrowEnumException(typeof(proto.BattleResultType), fieldValue2);
                            break;
                    }

                    instance.result = fieldValue4;
                    instance.resultSpecified = true;
                    break;
                default:
                    if (instance == null) { instance = new proto.PlayStatistic(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    reader.AppendExtensionData(instance);
                    break;
            }
        }

        if (instance == null) { instance = new proto.PlayStatistic(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        return instance;
    }

    /// <summary>
    /// Writes a Hero with hp as field 1 and sp as field 2. It is called by the PlayStatistic Write
    /// inside a sub-item, so these fields make up the length-delimited body.
    /// </summary>
    private static void Write(proto.PlayStatistic.Hero instance, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)instance).GetType() != typeof(proto.PlayStatistic.Hero))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.PlayStatistic.Hero), ((object)instance).GetType());
        }

        if (instance.hpSpecified)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(instance.hp, writer);
        }
        if (instance.spSpecified)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(instance.sp, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads a Hero. The PlayStatistic reader calls it with null inside sub-item bounds, so the
    /// loop stops at the end of that hero rather than at the end of the outer message.
    /// </summary>
    private static proto.PlayStatistic.Hero Read(proto.PlayStatistic.Hero instance, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            int fieldValue;
            switch (num)
            {
                case 1:
                    if (instance == null) { instance = new proto.PlayStatistic.Hero(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    fieldValue = reader.ReadInt32();
                    instance.hp = fieldValue;
                    instance.hpSpecified = true;
                    break;
                case 2:
                    if (instance == null) { instance = new proto.PlayStatistic.Hero(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    fieldValue = reader.ReadInt32();
                    instance.sp = fieldValue;
                    instance.spSpecified = true;
                    break;
                default:
                    if (instance == null) { instance = new proto.PlayStatistic.Hero(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    reader.AppendExtensionData(instance);
                    break;
            }
        }

        if (instance == null) { instance = new proto.PlayStatistic.Hero(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        return instance;
    }

    /// <summary>
    /// Writes a PraiseType as field 1 with no Specified check and no subtype check, because the
    /// value type always holds a value.
    /// </summary>
    private static void Write(proto.PraiseType instance, global::ProtoBuf.ProtoWriter writer)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        // The mapping is NOT_DUI to -1, GUILD_DUI to 0, STORE_DUI to 1, ARENA_DUI to 2 and
        // DEMONS_DUI to 3. Anything else throws.
        switch (instance)
        {
            case global::proto.PraiseType.NOT_DUI:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                break;
            case global::proto.PraiseType.GUILD_DUI:
                global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                break;
            case global::proto.PraiseType.STORE_DUI:
                global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                break;
            case global::proto.PraiseType.ARENA_DUI:
                global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                break;
            case global::proto.PraiseType.DEMONS_DUI:
                global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, instance);
                break;
        }
    }
    /// <summary>
    /// Reads one int32 and maps it back to a PraiseType, the inverse of the Write above. For
    /// example, 1 gives STORE_DUI.
    /// </summary>
    private static proto.PraiseType Read(proto.PraiseType instance, global::ProtoBuf.ProtoReader reader)
    {
        global::proto.PraiseType val = default(global::proto.PraiseType);
        int value = reader.ReadInt32();
        switch (value)
        {
            case -1:
                val = global::proto.PraiseType.NOT_DUI;
                break;
            case 0:
                val = global::proto.PraiseType.GUILD_DUI;
                break;
            case 1:
                val = global::proto.PraiseType.STORE_DUI;
                break;
            case 2:
                val = global::proto.PraiseType.ARENA_DUI;
                break;
            case 3:
                val = global::proto.PraiseType.DEMONS_DUI;
                break;
            default:
                // Numbers outside -1 to 3 throw, naming PraiseType and the value read.
                reader.ThrowEnumException(typeof(proto.PraiseType), value);
                break;
        }

        return val;
    }

    /// <summary>
    /// Writes a PrestigeAcceptableMissionInfo with the nested mission as length-delimited field 1
    /// and force as varint field 2.
    /// </summary>
    private static void Write(proto.PrestigeAcceptableMissionInfo instance, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)instance).GetType() != typeof(proto.PrestigeAcceptableMissionInfo))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.PrestigeAcceptableMissionInfo), ((object)instance).GetType());
        }

        // Presence of mission is decided by a null check rather than a Specified flag.
        if (instance.mission != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token_mission = global::ProtoBuf.ProtoWriter.StartSubItem(instance.mission, writer);
            {
                // The nested Write runs between the sub-item tokens, so everything it writes is
                // counted in field 1's length prefix.
                Write(instance.mission, writer);
            }
            global::ProtoBuf.ProtoWriter.EndSubItem(token_mission, writer);
        }
        if (instance.forceSpecified)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(instance.force, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads a PrestigeAcceptableMissionInfo, decoding field 1 as a nested mission inside sub-item
    /// bounds.
    /// </summary>
    private static proto.PrestigeAcceptableMissionInfo Read(proto.PrestigeAcceptableMissionInfo instance, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            int fieldValue;
            switch (num)
            {
                case 1:
                    if (instance == null) { instance = new proto.PrestigeAcceptableMissionInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    // The current mission is passed to the nested Read, so a repeated field 1
                    // merges into the same object instead of replacing it.
                    var tmp_mission = instance.mission;
                    global::ProtoBuf.SubItemToken token_mission = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    var tmp = Read(tmp_mission, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_mission, reader);
                    // The field is assigned only when the nested Read returns non-null, so an
                    // existing mission is never cleared to null here.
                    if ((object)tmp != null) instance.mission = tmp;

                    break;
                case 2:
                    if (instance == null) { instance = new proto.PrestigeAcceptableMissionInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    fieldValue = reader.ReadInt32();
                    instance.force = fieldValue;
                    instance.forceSpecified = true;
                    break;
                default:
                    if (instance == null) { instance = new proto.PrestigeAcceptableMissionInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    reader.AppendExtensionData(instance);
                    break;
            }
        }

        if (instance == null) { instance = new proto.PrestigeAcceptableMissionInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        return instance;
    }

    /// <summary>
    /// Writes a PrestigeAcceptedMissionInfo using the same field numbers and wire types as the
    /// acceptable-mission writer: mission as field 1 and force as field 2.
    /// </summary>
    private static void Write(proto.PrestigeAcceptedMissionInfo instance, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)instance).GetType() != typeof(proto.PrestigeAcceptedMissionInfo))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.PrestigeAcceptedMissionInfo), ((object)instance).GetType());
        }

        if (instance.mission != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token_mission = global::ProtoBuf.ProtoWriter.StartSubItem(instance.mission, writer);
            {
                Write(instance.mission, writer);
            }
            global::ProtoBuf.ProtoWriter.EndSubItem(token_mission, writer);
        }
        if (instance.forceSpecified)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(instance.force, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads a PrestigeAcceptedMissionInfo in the same way as the acceptable-mission reader.
    /// </summary>
    private static proto.PrestigeAcceptedMissionInfo Read(proto.PrestigeAcceptedMissionInfo instance, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            int fieldValue;
            switch (num)
            {
                case 1:
                    if (instance == null) { instance = new proto.PrestigeAcceptedMissionInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    // The existing mission is handed to the nested Read so incoming fields merge
                    // into it.
                    var tmp_mission = instance.mission;
                    global::ProtoBuf.SubItemToken token_mission = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    var tmp = Read(tmp_mission, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_mission, reader);
                    if ((object)tmp != null) instance.mission = tmp;

                    break;
                case 2:
                    if (instance == null) { instance = new proto.PrestigeAcceptedMissionInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    fieldValue = reader.ReadInt32();
                    instance.force = fieldValue;
                    instance.forceSpecified = true;
                    break;
                default:
                    if (instance == null) { instance = new proto.PrestigeAcceptedMissionInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    reader.AppendExtensionData(instance);
                    break;
            }
        }

        if (instance == null) { instance = new proto.PrestigeAcceptedMissionInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        return instance;
    }

    /// <summary>
    /// Writes a PrestigeExchangeGrid, whose only known field is exchange_id as varint field 1,
    /// followed by any stored unknown fields.
    /// </summary>
    private static void Write(proto.PrestigeExchangeGrid instance, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)instance).GetType() != typeof(proto.PrestigeExchangeGrid))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.PrestigeExchangeGrid), ((object)instance).GetType());
        }

        if (instance.exchange_idSpecified)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(instance.exchange_id, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads a PrestigeExchangeGrid. Every field number other than 1 goes to the extension data.
    /// </summary>
    private static proto.PrestigeExchangeGrid Read(proto.PrestigeExchangeGrid instance, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            int fieldValue;
            switch (num)
            {
                case 1:
                    if (instance == null) { instance = new proto.PrestigeExchangeGrid(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    fieldValue = reader.ReadInt32();
                    instance.exchange_id = fieldValue;
                    instance.exchange_idSpecified = true;
                    break;
                default:
                    if (instance == null) { instance = new proto.PrestigeExchangeGrid(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    reader.AppendExtensionData(instance);
                    break;
            }
        }

        if (instance == null) { instance = new proto.PrestigeExchangeGrid(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        return instance;
    }

    /// <summary>
    /// Writes a PrestigeForceInfo: force as field 1, prestige as field 2, and gift_get_flag as a
    /// length-delimited byte field 3.
    /// </summary>
    private static void Write(proto.PrestigeForceInfo instance, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)instance).GetType() != typeof(proto.PrestigeForceInfo))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.PrestigeForceInfo), ((object)instance).GetType());
        }

        if (instance.forceSpecified)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(instance.force, writer);
        }
        if (instance.prestigeSpecified)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(instance.prestige, writer);
        }
        // The byte field needs both its flag and a non-null array. With the flag set and a null
        // array nothing is written, while an empty array writes a header with length 0.
        if (instance.gift_get_flagSpecified && instance.gift_get_flag != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteBytes(instance.gift_get_flag, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads a PrestigeForceInfo. The byte field is merged with any array the instance already
    /// holds.
    /// </summary>
    private static proto.PrestigeForceInfo Read(proto.PrestigeForceInfo instance, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            int fieldValue;
            switch (num)
            {
                case 1:
                    if (instance == null) { instance = new proto.PrestigeForceInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    fieldValue = reader.ReadInt32();
                    instance.force = fieldValue;
                    instance.forceSpecified = true;
                    break;
                case 2:
                    if (instance == null) { instance = new proto.PrestigeForceInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    fieldValue = reader.ReadInt32();
                    instance.prestige = fieldValue;
                    instance.prestigeSpecified = true;
                    break;
                case 3:
                    if (instance == null) { instance = new proto.PrestigeForceInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    // The current array is handed to AppendBytes, which appends the bytes read to
                    // it. For example, two field 3 entries of 2 and 3 bytes end as one 5-byte
                    // array. The result is assigned only when it is non-null.
                    var fieldValue1 = global::ProtoBuf.ProtoReader.AppendBytes(instance.gift_get_flag, reader); if ((object)fieldValue1 != null) instance.gift_get_flag = fieldValue1;
                    // The flag is set after the assignment, even if the array is still null.
                    instance.gift_get_flagSpecified = true;
                    break;
                default:
                    if (instance == null) { instance = new proto.PrestigeForceInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    reader.AppendExtensionData(instance);
                    break;
            }
        }

        if (instance == null) { instance = new proto.PrestigeForceInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        return instance;
    }

    /// <summary>
    /// Writes a PropItemInfo: grid_index, remove_flag, prop_item_id, overlap and timeout as varint
    /// fields 1 to 5, each gated by its own Specified flag.
    /// </summary>
    private static void Write(proto.PropItemInfo instance, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)instance).GetType() != typeof(proto.PropItemInfo))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.PropItemInfo), ((object)instance).GetType());
        }

        if (instance.grid_indexSpecified)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            // grid_index is a uint and is written as an unsigned varint.
            global::ProtoBuf.ProtoWriter.WriteUInt32(instance.grid_index, writer);
        }
        if (instance.remove_flagSpecified)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(instance.remove_flag, writer);
        }
        if (instance.prop_item_idSpecified)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(instance.prop_item_id, writer);
        }
        if (instance.overlapSpecified)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(instance.overlap, writer);
        }
        if (instance.timeoutSpecified)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(instance.timeout, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads a PropItemInfo, merging into a passed instance or creating one on the first field.
    /// </summary>
    private static proto.PropItemInfo Read(proto.PropItemInfo instance, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // Separate locals per value type: uint for field 1, bool for field 2, and int shared
            // by fields 3 to 5.
            uint fieldValue0;
            bool fieldValue1;
            int fieldValue2;
            switch (num)
            {
                case 1:
                    if (instance == null) { instance = new proto.PropItemInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    // Field 1 is read as unsigned to match the WriteUInt32 in the writer.
                    fieldValue0 = reader.ReadUInt32();
                    instance.grid_index = fieldValue0;
                    instance.grid_indexSpecified = true;
                    break;
                case 2:
                    if (instance == null) { instance = new proto.PropItemInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    fieldValue1 = reader.ReadBoolean();
                    instance.remove_flag = fieldValue1;
                    instance.remove_flagSpecified = true;
                    break;
                case 3:
                    if (instance == null) { instance = new proto.PropItemInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    fieldValue2 = reader.ReadInt32();
                    instance.prop_item_id = fieldValue2;
                    instance.prop_item_idSpecified = true;
                    break;
                case 4:
                    if (instance == null) { instance = new proto.PropItemInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    fieldValue2 = reader.ReadInt32();
                    instance.overlap = fieldValue2;
                    instance.overlapSpecified = true;
                    break;
                case 5:
                    if (instance == null) { instance = new proto.PropItemInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    fieldValue2 = reader.ReadInt32();
                    instance.timeout = fieldValue2;
                    instance.timeoutSpecified = true;
                    break;
                default:
                    if (instance == null) { instance = new proto.PropItemInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                    reader.AppendExtensionData(instance);
                    break;
            }
        }

        // As in the other readers, an empty message still produces a new registered instance.
        if (instance == null) { instance = new proto.PropItemInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        return instance;
    }
}
}
