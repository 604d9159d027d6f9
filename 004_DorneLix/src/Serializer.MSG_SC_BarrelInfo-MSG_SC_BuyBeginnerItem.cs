/*
 * Converts several server-to-client message types to and from the protobuf wire format with
 * protobuf-net's low-level reader and writer. Each Write first rejects subclasses. It then emits
 * only the fields whose Specified flag is set or whose list is non-null, in ascending field-number
 * order, and ends by appending any retained unknown fields. Each Read loops over field headers
 * until the reader reports none left, creating the message only when the first field arrives or at
 * the end, and dispatches on the field number. Nested items go through matching Read/Write
 * overloads inside length-prefixed sub-items. Enum values are checked against a fixed set of
 * numbers.
 */
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;
using proto;

namespace DorneLix
{
    public sealed partial class Serializer : TypeModel
    {
        /// <summary>
        /// Builds or fills a MSG_SC_BarrelInfo from the reader. Passing null lets this method
        /// create the instance; passing an existing message applies the incoming fields on top of
        /// it. Fields 1 to 5 are recognised, and anything else is kept as extension data. Fields
        /// may arrive in any order, and a repeated scalar field simply overwrites the earlier
        /// value, because each branch assigns directly.
        /// </summary>
        private static MSG_SC_BarrelInfo Read(MSG_SC_BarrelInfo message, ProtoReader reader)
        {
            // Declared outside the loop because field 5 assigns it through an if/else chain. The
            // default (0) is only a starting value; every accepted wire value replaces it before
            // it is stored.
            UserBarrelState state = default(UserBarrelState);
            int field;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop. Inside a nested Read, that end is set by the enclosing StartSubItem
            // length.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    // The message is created lazily, on the first field that needs it, so a
                    // caller-supplied instance is reused and never replaced.
                    if (message == null)
                    {
                        MSG_SC_BarrelInfo created = (message = new MSG_SC_BarrelInfo());
                        // Registers the freshly created object with the reader right after
                        // construction and before any field is stored, as protobuf-net expects for
                        // objects it creates during deserialisation.
                        ProtoReader.NoteObject(created, reader);
                    }

                    uint version = reader.ReadUInt32();
                    message.version = version;
                    // Setting the Specified flag records that the field was present on the wire,
                    // even when its value is 0, so a later Write emits it again.
                    message.versionSpecified = true;
                }
                else if (field == 2)
                {
                    if (message == null)
                    {
                        MSG_SC_BarrelInfo created = (message = new MSG_SC_BarrelInfo());
                        ProtoReader.NoteObject(created, reader);
                    }

                    // Booleans travel as varints, and ReadBoolean turns the decoded number into
                    // true or false.
                    bool full = reader.ReadBoolean();
                    message.full = full;
                    message.fullSpecified = true;
                }
                else if (field == 3)
                {
                    if (message == null)
                    {
                        MSG_SC_BarrelInfo created = (message = new MSG_SC_BarrelInfo());
                        ProtoReader.NoteObject(created, reader);
                    }

                    // Starts from the existing list when the message already has one; otherwise an
                    // empty list is created locally before items are appended.
                    List<BarrelInfo> list = message.infos;
                    if (list == null)
                    {
                        list = new List<BarrelInfo>();
                    }

                    // Remembers this field number so the do/while keeps consuming consecutive
                    // entries of the same repeated field. TryReadFieldHeader only advances when
                    // the next header carries this number; any other header is left for the outer
                    // loop.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        // Each BarrelInfo is length-prefixed. StartSubItem limits reading to that
                        // length, and the returned token must be handed back to EndSubItem after
                        // the nested Read.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing null makes the nested Read allocate a new BarrelInfo for every
                        // element, so no element shares an instance with another.
                        BarrelInfo item = Read((BarrelInfo)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
                else if (field == 4)
                {
                    if (message == null)
                    {
                        MSG_SC_BarrelInfo created = (message = new MSG_SC_BarrelInfo());
                        ProtoReader.NoteObject(created, reader);
                    }

                    // Decoded as a signed 32-bit varint, so negative counts round-trip, each one
                    // using ten bytes on the wire.
                    int drawCount = reader.ReadInt32();
                    message.draw_count = drawCount;
                    message.draw_countSpecified = true;
                }
                else if (field == 5)
                {
                    if (message == null)
                    {
                        MSG_SC_BarrelInfo created = (message = new MSG_SC_BarrelInfo());
                        ProtoReader.NoteObject(created, reader);
                    }

                    // Only the wire values 0 to 3 are accepted. For example, 2 becomes
                    // (UserBarrelState)2 and is stored, while 7 reaches the else branch and
                    // throws.
                    int value = reader.ReadInt32();
                    if (value == 0)
                    {
                        state = (UserBarrelState)0;
                    }
                    else if (value == 1)
                    {
                        state = (UserBarrelState)1;
                    }
                    else if (value == 2)
                    {
                        state = (UserBarrelState)2;
                    }
                    else if (value == 3)
                    {
                        state = (UserBarrelState)3;
                    }
                    else
                    {
                        // Throws, so no out-of-range value is ever cast and stored into
                        // message.state.
                        reader.ThrowEnumException(typeof(UserBarrelState), value);
                    }

                    // Stores the mapped value and marks it present, mirroring the other scalar
                    // fields.
                    message.state = state;
                    message.stateSpecified = true;
                }
                else
                {
                    if (message == null)
                    {
                        MSG_SC_BarrelInfo created = (message = new MSG_SC_BarrelInfo());
                        ProtoReader.NoteObject(created, reader);
                    }

                    // Unknown field numbers are not skipped and lost. The raw bytes are appended
                    // to the message's extension data so a later Write can emit them back
                    // unchanged.
                    reader.AppendExtensionData(message);
                }
            }

            // Reached when the input has no fields at all and no instance was supplied, so the
            // caller always gets a non-null message. An empty payload yields an object with every
            // Specified flag false.
            if (message == null)
            {
                MSG_SC_BarrelInfo created = (message = new MSG_SC_BarrelInfo());
                ProtoReader.NoteObject(created, reader);
            }

            // Returns either the caller's instance or the one created above.
            return message;
        }

        /// <summary>
        /// Writes a MSG_SC_BasicUserInfo: field 1 is a repeated nested BasicUserInfo, field 2 a
        /// repeated BasicUserInfoType enum, and retained unknown fields come last. A null list
        /// writes nothing for that field, and an empty list writes nothing as well.
        /// </summary>
        private static void Write(MSG_SC_BasicUserInfo message, ProtoWriter writer)
        {
            // Compares the exact runtime type, not assignability, because this method only knows
            // the fields of MSG_SC_BasicUserInfo. A derived instance throws instead of being
            // written without its extra fields.
            if ((object)message.GetType() != typeof(MSG_SC_BasicUserInfo))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MSG_SC_BasicUserInfo), message.GetType());
            }

            List<BasicUserInfo> list = message.info;
            if (list != null)
            {
                foreach (BasicUserInfo current in list)
                {
                    // Every element gets its own field-1 header with the length-delimited wire
                    // type, and StartSubItem/EndSubItem wrap it in a length prefix. Writing the
                    // header before StartSubItem is required by the writer.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(current, writer);
                    Write(current, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }

            // The enum list is written unpacked, with one field-2 varint header per value. Read
            // below accepts both this form and the packed one.
            List<BasicUserInfoType> typeList = message.full_replace_type;
            if (typeList != null)
            {
                foreach (BasicUserInfoType type in typeList)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                    // -1 is an accepted member here, so it is tested before the non-negative
                    // values. Like any negative int32, it is written as a ten-byte varint.
                    if ((int)type == -1)
                    {
                        ProtoWriter.WriteInt32(-1, writer);
                        continue;
                    }

                    // Each accepted value is written as its plain integer, and continue skips the
                    // throw below. For example, (BasicUserInfoType)3 writes 3.
                    if (type == (BasicUserInfoType)0)
                    {
                        ProtoWriter.WriteInt32(0, writer);
                        continue;
                    }

                    if (type == (BasicUserInfoType)1)
                    {
                        ProtoWriter.WriteInt32(1, writer);
                        continue;
                    }

                    if (type == (BasicUserInfoType)2)
                    {
                        ProtoWriter.WriteInt32(2, writer);
                        continue;
                    }

                    if (type == (BasicUserInfoType)3)
                    {
                        ProtoWriter.WriteInt32(3, writer);
                        continue;
                    }

                    if (type == (BasicUserInfoType)4)
                    {
                        ProtoWriter.WriteInt32(4, writer);
                        continue;
                    }

                    // Reached only for a value outside -1 to 4. Its header has already been
                    // written, so the writer is left mid-field when this throws.
                    ProtoWriter.ThrowEnumException(writer, type);
                }
            }

            // Emits the unknown fields kept by Read, after all known fields.
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Reads a MSG_SC_BasicUserInfo, appending nested BasicUserInfo items for field 1 and enum
        /// values for field 2. The enum values can arrive either as separate varints or as one
        /// packed block.
        /// </summary>
        private static MSG_SC_BasicUserInfo Read(MSG_SC_BasicUserInfo message, ProtoReader reader)
        {
            // Shared across both enum branches and every iteration. Each accepted wire value
            // overwrites it before it is added, so the default never reaches the list on its own.
            BasicUserInfoType type = default(BasicUserInfoType);
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (message == null)
                    {
                        MSG_SC_BasicUserInfo created = (message = new MSG_SC_BasicUserInfo());
                        ProtoReader.NoteObject(created, reader);
                    }

                    List<BasicUserInfo> list = message.info;
                    if (list == null)
                    {
                        list = new List<BasicUserInfo>();
                    }

                    // Same pattern as the other repeated message fields: consecutive field-1
                    // entries are consumed here, and a different header goes back to the outer
                    // loop.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        BasicUserInfo item = Read((BasicUserInfo)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
                else if (field == 2)
                {
                    if (message == null)
                    {
                        MSG_SC_BasicUserInfo created = (message = new MSG_SC_BasicUserInfo());
                        ProtoReader.NoteObject(created, reader);
                    }

                    List<BasicUserInfoType> typeList = message.full_replace_type;
                    if (typeList == null)
                    {
                        typeList = new List<BasicUserInfoType>();
                    }

                    // Repeated enums can be encoded unpacked (one varint per header) or packed (a
                    // single length-delimited block of varints). The wire type of the current
                    // header tells which one arrived.
                    if (reader.WireType != WireType.String)
                    {
                        // Unpacked form: read one varint, then keep going while the next header is
                        // again field 2.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            // Accepts -1 to 4. For example, 4 adds (BasicUserInfoType)4, while 5
                            // throws before anything is added.
                            int value = reader.ReadInt32();
                            if (value == -1)
                            {
                                type = (BasicUserInfoType)(-1);
                            }
                            else if (value == 0)
                            {
                                type = (BasicUserInfoType)0;
                            }
                            else if (value == 1)
                            {
                                type = (BasicUserInfoType)1;
                            }
                            else if (value == 2)
                            {
                                type = (BasicUserInfoType)2;
                            }
                            else if (value == 3)
                            {
                                type = (BasicUserInfoType)3;
                            }
                            else if (value == 4)
                            {
                                type = (BasicUserInfoType)4;
                            }
                            else
                            {
                                reader.ThrowEnumException(typeof(BasicUserInfoType), value);
                            }

                            typeList.Add(type);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        // Packed form: the whole block is a length-prefixed sub-item holding
                        // varints with no per-value headers.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // HasSubValue reports whether another varint remains before the sub-item's
                        // end, so an empty packed block adds nothing.
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            int value = reader.ReadInt32();
                            if (value == -1)
                            {
                                type = (BasicUserInfoType)(-1);
                            }
                            else if (value == 0)
                            {
                                type = (BasicUserInfoType)0;
                            }
                            else if (value == 1)
                            {
                                type = (BasicUserInfoType)1;
                            }
                            else if (value == 2)
                            {
                                type = (BasicUserInfoType)2;
                            }
                            else if (value == 3)
                            {
                                type = (BasicUserInfoType)3;
                            }
                            else if (value == 4)
                            {
                                type = (BasicUserInfoType)4;
                            }
                            else
                            {
                                reader.ThrowEnumException(typeof(BasicUserInfoType), value);
                            }

                            // Values are added in wire order, so packed and unpacked input produce
                            // the same sequence.
                            typeList.Add(type);
                        }

                        // Closes the packed block, returning the reader to the outer message so
                        // the next ReadFieldHeader sees the following field.
                        ProtoReader.EndSubItem(token, reader);
                    }
                }
                else
                {
                    if (message == null)
                    {
                        MSG_SC_BasicUserInfo created = (message = new MSG_SC_BasicUserInfo());
                        ProtoReader.NoteObject(created, reader);
                    }

                    // Unknown fields are kept as extension data, just as in the other Read
                    // methods.
                    reader.AppendExtensionData(message);
                }
            }

            // An empty input with no supplied instance still returns a new, empty message.
            if (message == null)
            {
                MSG_SC_BasicUserInfo created = (message = new MSG_SC_BasicUserInfo());
                ProtoReader.NoteObject(created, reader);
            }

            return message;
        }

        /// <summary>
        /// Writes a MSG_SC_BattlePlayerConnectState: an optional battlefield id as field 1, then
        /// each connection state as a nested field-2 item.
        /// </summary>
        private static void Write(MSG_SC_BattlePlayerConnectState message, ProtoWriter writer)
        {
            if ((object)message.GetType() != typeof(MSG_SC_BattlePlayerConnectState))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MSG_SC_BattlePlayerConnectState), message.GetType());
            }

            // battlefield_id is written only when flagged as present, so an unset id is left out
            // rather than written as 0.
            if (message.battlefield_idSpecified)
            {
                int battlefieldId = message.battlefield_id;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(battlefieldId, writer);
            }

            // Each BattlePlayerConnectState is written by the matching Write overload inside its
            // own length-prefixed sub-item.
            List<BattlePlayerConnectState> list = message.conn_state;
            if (list != null)
            {
                foreach (BattlePlayerConnectState current in list)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(current, writer);
                    Write(current, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }

            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Reads a MSG_SC_BattlePlayerConnectState. Field 1 sets the id and its flag, field 2
        /// collects nested connection states, and other fields are kept as extension data.
        /// </summary>
        private static MSG_SC_BattlePlayerConnectState Read(MSG_SC_BattlePlayerConnectState message, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (message == null)
                    {
                        MSG_SC_BattlePlayerConnectState created = (message =
                            new MSG_SC_BattlePlayerConnectState());
                        ProtoReader.NoteObject(created, reader);
                    }

                    // A later field-1 entry overwrites an earlier one, so the last value on the
                    // wire wins.
                    int battlefieldId = reader.ReadInt32();
                    message.battlefield_id = battlefieldId;
                    message.battlefield_idSpecified = true;
                }
                else if (field == 2)
                {
                    if (message == null)
                    {
                        MSG_SC_BattlePlayerConnectState created = (message =
                            new MSG_SC_BattlePlayerConnectState());
                        ProtoReader.NoteObject(created, reader);
                    }

                    List<BattlePlayerConnectState> list = message.conn_state;
                    if (list == null)
                    {
                        list = new List<BattlePlayerConnectState>();
                    }

                    // Collects consecutive field-2 entries in one pass. If field 2 reappears later
                    // in the message, this branch runs again and appends to the same list variable
                    // pattern.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        BattlePlayerConnectState item = Read((BattlePlayerConnectState)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    if (message == null)
                    {
                        MSG_SC_BattlePlayerConnectState created = (message =
                            new MSG_SC_BattlePlayerConnectState());
                        ProtoReader.NoteObject(created, reader);
                    }

                    reader.AppendExtensionData(message);
                }
            }

            // Guarantees a non-null result for an empty payload.
            if (message == null)
            {
                MSG_SC_BattlePlayerConnectState created = (message =
                    new MSG_SC_BattlePlayerConnectState());
                ProtoReader.NoteObject(created, reader);
            }

            return message;
        }

        /// <summary>
        /// Writes a MSG_SC_BattleRevive as up to two int32 varints, fields 1 and 2, each only when
        /// its Specified flag is set.
        /// </summary>
        private static void Write(MSG_SC_BattleRevive message, ProtoWriter writer)
        {
            if ((object)message.GetType() != typeof(MSG_SC_BattleRevive))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MSG_SC_BattleRevive), message.GetType());
            }

            // A value of 0 with the flag set is still written. With the flag clear, nothing is
            // written, even if the field holds a non-zero value.
            if (message.hero_pos_indexSpecified)
            {
                int heroPosIndex = message.hero_pos_index;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(heroPosIndex, writer);
            }

            if (message.revive_timesSpecified)
            {
                int reviveTimes = message.revive_times;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(reviveTimes, writer);
            }

            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Reads a MSG_SC_BattleRevive: fields 1 and 2 set the two ints and their flags, and other
        /// fields become extension data.
        /// </summary>
        private static MSG_SC_BattleRevive Read(MSG_SC_BattleRevive message, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (message == null)
                    {
                        MSG_SC_BattleRevive created = (message = new MSG_SC_BattleRevive());
                        ProtoReader.NoteObject(created, reader);
                    }

                    // A signed varint read, matching the WriteInt32 used by Write.
                    int heroPosIndex = reader.ReadInt32();
                    message.hero_pos_index = heroPosIndex;
                    message.hero_pos_indexSpecified = true;
                }
                else if (field == 2)
                {
                    if (message == null)
                    {
                        MSG_SC_BattleRevive created = (message = new MSG_SC_BattleRevive());
                        ProtoReader.NoteObject(created, reader);
                    }

                    int reviveTimes = reader.ReadInt32();
                    message.revive_times = reviveTimes;
                    message.revive_timesSpecified = true;
                }
                else
                {
                    if (message == null)
                    {
                        MSG_SC_BattleRevive created = (message = new MSG_SC_BattleRevive());
                        ProtoReader.NoteObject(created, reader);
                    }

                    reader.AppendExtensionData(message);
                }
            }

            // With no fields present the result is a fresh message with both flags false.
            if (message == null)
            {
                MSG_SC_BattleRevive created = (message = new MSG_SC_BattleRevive());
                ProtoReader.NoteObject(created, reader);
            }

            return message;
        }

        /// <summary>
        /// Writes a MSG_SC_BTaskInfo: fields 1 to 7 in ascending order, mixing uint, bool and int
        /// varints with a repeated nested MissionAcceptedInfo at field 3.
        /// </summary>
        private static void Write(MSG_SC_BTaskInfo message, ProtoWriter writer)
        {
            if ((object)message.GetType() != typeof(MSG_SC_BTaskInfo))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MSG_SC_BTaskInfo), message.GetType());
            }

            if (message.versionSpecified)
            {
                // version is unsigned, so it uses WriteUInt32. Values above int.MaxValue still fit
                // in a plain varint, with no sign extension.
                uint version = message.version;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(version, writer);
            }

            if (message.is_fullSpecified)
            {
                bool isFull = message.is_full;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(isFull, writer);
            }

            List<MissionAcceptedInfo> list = message.mission;
            if (list != null)
            {
                foreach (MissionAcceptedInfo current in list)
                {
                    // Each mission is its own field-3 entry, written length-prefixed through the
                    // MissionAcceptedInfo overload.
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(current, writer);
                    Write(current, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }

            // Optional scalars follow the list, so the fields are still emitted in ascending
            // number order: 1, 2, 3, then 4 to 7.
            if (message.cur_daySpecified)
            {
                int curDay = message.cur_day;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(curDay, writer);
            }

            if (message.complete_mission_numSpecified)
            {
                int completeMissionNum = message.complete_mission_num;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(completeMissionNum, writer);
            }

            if (message.final_awardSpecified)
            {
                bool finalAward = message.final_award;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(finalAward, writer);
            }

            // buy_flags is written as a single signed int; no individual bits are interpreted
            // here.
            if (message.buy_flagsSpecified)
            {
                int buyFlags = message.buy_flags;
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt32(buyFlags, writer);
            }

            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Reads a MSG_SC_BTaskInfo, handling fields 1 to 7 and keeping unknown ones. Every
        /// recognised scalar sets its Specified flag.
        /// </summary>
        private static MSG_SC_BTaskInfo Read(MSG_SC_BTaskInfo message, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (message == null)
                    {
                        MSG_SC_BTaskInfo created = (message = new MSG_SC_BTaskInfo());
                        ProtoReader.NoteObject(created, reader);
                    }

                    // Read as unsigned to match the WriteUInt32 used by Write.
                    uint version = reader.ReadUInt32();
                    message.version = version;
                    message.versionSpecified = true;
                }
                else if (field == 2)
                {
                    if (message == null)
                    {
                        MSG_SC_BTaskInfo created = (message = new MSG_SC_BTaskInfo());
                        ProtoReader.NoteObject(created, reader);
                    }

                    bool isFull = reader.ReadBoolean();
                    message.is_full = isFull;
                    message.is_fullSpecified = true;
                }
                else if (field == 3)
                {
                    if (message == null)
                    {
                        MSG_SC_BTaskInfo created = (message = new MSG_SC_BTaskInfo());
                        ProtoReader.NoteObject(created, reader);
                    }

                    // Starts from the existing mission list when present; otherwise an empty list
                    // is created locally before nested items are appended.
                    List<MissionAcceptedInfo> list = message.mission;
                    if (list == null)
                    {
                        list = new List<MissionAcceptedInfo>();
                    }

                    // The nested loop reads MissionAcceptedInfo entries for as long as field 3
                    // repeats back to back.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        MissionAcceptedInfo item = Read((MissionAcceptedInfo)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                }
                else if (field == 4)
                {
                    if (message == null)
                    {
                        MSG_SC_BTaskInfo created = (message = new MSG_SC_BTaskInfo());
                        ProtoReader.NoteObject(created, reader);
                    }

                    int curDay = reader.ReadInt32();
                    message.cur_day = curDay;
                    message.cur_daySpecified = true;
                }
                else if (field == 5)
                {
                    if (message == null)
                    {
                        MSG_SC_BTaskInfo created = (message = new MSG_SC_BTaskInfo());
                        ProtoReader.NoteObject(created, reader);
                    }

                    int completeMissionNum = reader.ReadInt32();
                    message.complete_mission_num = completeMissionNum;
                    message.complete_mission_numSpecified = true;
                }
                else if (field == 6)
                {
                    if (message == null)
                    {
                        MSG_SC_BTaskInfo created = (message = new MSG_SC_BTaskInfo());
                        ProtoReader.NoteObject(created, reader);
                    }

                    // final_award is decoded as a varint boolean and marked present.
                    bool finalAward = reader.ReadBoolean();
                    message.final_award = finalAward;
                    message.final_awardSpecified = true;
                }
                else if (field == 7)
                {
                    if (message == null)
                    {
                        MSG_SC_BTaskInfo created = (message = new MSG_SC_BTaskInfo());
                        ProtoReader.NoteObject(created, reader);
                    }

                    // Stored exactly as decoded; no flag bits are checked here.
                    int buyFlags = reader.ReadInt32();
                    message.buy_flags = buyFlags;
                    message.buy_flagsSpecified = true;
                }
                else
                {
                    if (message == null)
                    {
                        MSG_SC_BTaskInfo created = (message = new MSG_SC_BTaskInfo());
                        ProtoReader.NoteObject(created, reader);
                    }

                    reader.AppendExtensionData(message);
                }
            }

            // An empty payload still produces an instance, with all seven flags false.
            if (message == null)
            {
                MSG_SC_BTaskInfo created = (message = new MSG_SC_BTaskInfo());
                ProtoReader.NoteObject(created, reader);
            }

            return message;
        }

        /// <summary>
        /// Writes a MSG_SC_BuyBeginnerItem, whose only known field is the optional ErrorCode ret at
        /// field 1, followed by retained unknown fields.
        /// </summary>
        private static void Write(MSG_SC_BuyBeginnerItem message, ProtoWriter writer)
        {
            if ((object)message.GetType() != typeof(MSG_SC_BuyBeginnerItem))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MSG_SC_BuyBeginnerItem), message.GetType());
            }

            // When retSpecified is false, nothing is written for field 1, so a reader sees the
            // field as absent rather than as 0.
            if (message.retSpecified)
            {
                ErrorCode ret = message.ret;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // Only ErrorCode values -1 to 10 can be written. For example, (ErrorCode)10 writes
                // 10, and -1 writes a ten-byte negative varint.
                if ((int)ret == -1)
                {
                    ProtoWriter.WriteInt32(-1, writer);
                }
                else if (ret == (ErrorCode)0)
                {
                    ProtoWriter.WriteInt32(0, writer);
                }
                else if (ret == (ErrorCode)1)
                {
                    ProtoWriter.WriteInt32(1, writer);
                }
                else if (ret == (ErrorCode)2)
                {
                    ProtoWriter.WriteInt32(2, writer);
                }
                else if (ret == (ErrorCode)3)
                {
                    ProtoWriter.WriteInt32(3, writer);
                }
                else if (ret == (ErrorCode)4)
                {
                    ProtoWriter.WriteInt32(4, writer);
                }
                else if (ret == (ErrorCode)5)
                {
                    ProtoWriter.WriteInt32(5, writer);
                }
                else if (ret == (ErrorCode)6)
                {
                    ProtoWriter.WriteInt32(6, writer);
                }
                else if (ret == (ErrorCode)7)
                {
                    ProtoWriter.WriteInt32(7, writer);
                }
                else if (ret == (ErrorCode)8)
                {
                    ProtoWriter.WriteInt32(8, writer);
                }
                else if (ret == (ErrorCode)9)
                {
                    ProtoWriter.WriteInt32(9, writer);
                }
                else if (ret == (ErrorCode)10)
                {
                    ProtoWriter.WriteInt32(10, writer);
                }
                else
                {
                    // Any other value throws after the field-1 header has already gone out.
                    ProtoWriter.ThrowEnumException(writer, ret);
                }
            }

            // Any unknown fields retained from a previous Read are written after ret.
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Reads a MSG_SC_BuyBeginnerItem: field 1 carries the ErrorCode, and every other field is
        /// kept as extension data.
        /// </summary>
        private static MSG_SC_BuyBeginnerItem Read(MSG_SC_BuyBeginnerItem message, ProtoReader reader)
        {
            // Declared outside the loop and overwritten by each accepted field-1 value before
            // being stored.
            ErrorCode ret = default(ErrorCode);
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (message == null)
                    {
                        MSG_SC_BuyBeginnerItem created = (message = new MSG_SC_BuyBeginnerItem());
                        ProtoReader.NoteObject(created, reader);
                    }

                    // The wire value must be between -1 and 10. For example, 6 stores
                    // (ErrorCode)6, while 11 throws before message.ret changes.
                    int value = reader.ReadInt32();
                    if (value == -1)
                    {
                        ret = (ErrorCode)(-1);
                    }
                    else if (value == 0)
                    {
                        ret = (ErrorCode)0;
                    }
                    else if (value == 1)
                    {
                        ret = (ErrorCode)1;
                    }
                    else if (value == 2)
                    {
                        ret = (ErrorCode)2;
                    }
                    else if (value == 3)
                    {
                        ret = (ErrorCode)3;
                    }
                    else if (value == 4)
                    {
                        ret = (ErrorCode)4;
                    }
                    else if (value == 5)
                    {
                        ret = (ErrorCode)5;
                    }
                    else if (value == 6)
                    {
                        ret = (ErrorCode)6;
                    }
                    else if (value == 7)
                    {
                        ret = (ErrorCode)7;
                    }
                    else if (value == 8)
                    {
                        ret = (ErrorCode)8;
                    }
                    else if (value == 9)
                    {
                        ret = (ErrorCode)9;
                    }
                    else if (value == 10)
                    {
                        ret = (ErrorCode)10;
                    }
                    else
                    {
                        // Throws, so an unlisted code never reaches message.ret, and retSpecified
                        // is not set by this field.
                        reader.ThrowEnumException(typeof(ErrorCode), value);
                    }

                    // Stores the mapped code and marks it present. If field 1 appears twice, the
                    // second value overwrites the first.
                    message.ret = ret;
                    message.retSpecified = true;
                }
                else
                {
                    if (message == null)
                    {
                        MSG_SC_BuyBeginnerItem created = (message = new MSG_SC_BuyBeginnerItem());
                        ProtoReader.NoteObject(created, reader);
                    }

                    reader.AppendExtensionData(message);
                }
            }

            // A payload without fields still yields a new message whose retSpecified is false.
            if (message == null)
            {
                MSG_SC_BuyBeginnerItem created = (message = new MSG_SC_BuyBeginnerItem());
                ProtoReader.NoteObject(created, reader);
            }

            // Returns the caller's instance or the one created above, never null.
            return message;
        }
    }
}
