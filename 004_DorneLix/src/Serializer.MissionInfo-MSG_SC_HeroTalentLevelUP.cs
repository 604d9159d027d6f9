/*
 * Converts a set of game messages between C# objects and the protocol-buffer wire format through
 * protobuf-net's ProtoWriter and ProtoReader, with one static Write and one static Read overload
 * per message type. Each Write first insists on the exact runtime type, then emits fields in
 * ascending field number, but only those whose Specified flag is true. Nested messages are emitted
 * as length-delimited entries bracketed by StartSubItem and EndSubItem, with the body produced by
 * another Write overload of this partial class. Each Read pulls field headers until the reader
 * reports the end of the current message, sets both the value and its Specified flag, and creates
 * and registers the target object lazily. Field numbers that no case handles are kept as extension
 * data on the object, and each Write replays them after the known fields.
 */
namespace DorneLix
{
    public sealed partial class Serializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes the body of one MissionInfo message. The instance must be non-null, because
        /// GetType is called on it before anything else. Only field 2 is known here, so the output
        /// is at most that field followed by any preserved unknown fields.
        /// </summary>
        private static void Write(global::proto.MSG_SC_GuildSynInfo.MissionInfo instance, global::ProtoBuf.ProtoWriter writer)
        {
            // The type comparison is exact, so an instance of a class derived from MissionInfo
            // fails here through ThrowUnexpectedSubtype instead of being written with only the
            // base fields.
            if (instance.GetType() != typeof(global::proto.MSG_SC_GuildSynInfo.MissionInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_GuildSynInfo.MissionInfo), instance.GetType());
            // Whether the field is present depends on the flag, not on the value. A false hint
            // with the flag set is still written, as header 0x10 ((2 << 3) | 0) followed by 0x00.
            // When the flag is clear, nothing at all is written for field 2.
            if (instance.have_mission_hintSpecified)
            {
                bool val = (bool)(instance.have_mission_hint);
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }
            // Writes back any fields that an earlier Read stored as extension data because it did
            // not recognise their numbers. They always follow the known fields, so they survive a
            // read-then-write round trip even though their position in the message can move to the
            // end.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Reads MissionInfo fields into the given instance, or into a new one when the instance is
        /// null. The loop stops when ReadFieldHeader returns 0, which happens at the end of the
        /// enclosing sub-item or of the stream. Every path ends with a non-null instance, so
        /// callers can use the result directly.
        /// </summary>
        private static global::proto.MSG_SC_GuildSynInfo.MissionInfo Read(global::proto.MSG_SC_GuildSynInfo.MissionInfo instance, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            // Each case ends with continue, which returns control here to read the next header. A
            // field that repeats is simply handled again, and for a scalar field the later value
            // overwrites the earlier one.
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 2:
                        // The object is created only when the first field arrives, or after the
                        // loop if no field arrives. NoteObject registers the new object with the
                        // reader before any field is assigned to it, and the same three-step
                        // pattern repeats in every case of every Read below.
                        if (instance == null) {
                            global::proto.MSG_SC_GuildSynInfo.MissionInfo newinst = new global::proto.MSG_SC_GuildSynInfo.MissionInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(newinst, reader);
                            instance = newinst;
                        }
                        bool haveMissionHint = reader.ReadBoolean();
                        instance.have_mission_hint = haveMissionHint;
                        // Setting the flag means a later Write emits field 2 again, even when the
                        // decoded value is false.
                        instance.have_mission_hintSpecified = true;
                        continue;
                    // Any field number other than 2 is handed to AppendExtensionData, which copies
                    // the raw field into the object's extension storage. The cast requires the
                    // type to implement IExtensible.
                    default:
                        if (instance == null) {
                            global::proto.MSG_SC_GuildSynInfo.MissionInfo newinst = new global::proto.MSG_SC_GuildSynInfo.MissionInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(newinst, reader);
                            instance = newinst;
                        }
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        continue;
                }
            // An empty message, with zero bytes and no headers, still produces a newly created and
            // registered instance rather than null.
            if (instance == null) {
                global::proto.MSG_SC_GuildSynInfo.MissionInfo newinst = new global::proto.MSG_SC_GuildSynInfo.MissionInfo();
                global::ProtoBuf.ProtoReader.NoteObject(newinst, reader);
                instance = newinst;
            }
            return instance;
        }
        /// <summary>
        /// Writes MSG_SC_GuildWarBestMember as repeated field 1, one length-delimited entry per
        /// list element. A null list and an empty list both produce no field-1 bytes, so a reader
        /// of the output cannot tell these two cases apart.
        /// </summary>
        private static void Write(global::proto.MSG_SC_GuildWarBestMember instance, global::ProtoBuf.ProtoWriter writer)
        {
            if (instance.GetType() != typeof(global::proto.MSG_SC_GuildWarBestMember)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_GuildWarBestMember), instance.GetType());
            System.Collections.Generic.List<global::proto.GuildMemberInfo> _member_infolist = instance.member_info;
            if (_member_infolist != null)
                foreach (var _member_infoelem in _member_infolist)
                {
                    // Every element gets its own header 0x0A ((1 << 3) | 2), so the list is
                    // written unpacked. The token from StartSubItem must be passed to the matching
                    // EndSubItem, which closes the nested body so that its length prefix can be
                    // written.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    var _member_infotoken = global::ProtoBuf.ProtoWriter.StartSubItem(_member_infoelem, writer);
                    // The call resolves by the element's static type to the GuildMemberInfo
                    // overload of Write in this partial class. That overload writes the element's
                    // fields inside the frame opened just above.
                    Write(_member_infoelem, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(_member_infotoken, writer);
                }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Reads MSG_SC_GuildWarBestMember entries. Field 1 is decoded as a run of nested
        /// GuildMemberInfo messages, and all other field numbers go to extension data.
        /// </summary>
        private static global::proto.MSG_SC_GuildWarBestMember Read(global::proto.MSG_SC_GuildWarBestMember instance, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (instance == null) {
                            global::proto.MSG_SC_GuildWarBestMember newinst = new global::proto.MSG_SC_GuildWarBestMember();
                            global::ProtoBuf.ProtoReader.NoteObject(newinst, reader);
                            instance = newinst;
                        }
                        var member_info = instance.member_info;
                        if (member_info == null) member_info = new System.Collections.Generic.List<global::proto.GuildMemberInfo>();
                        // The current field number is saved so that the inner loop keeps going
                        // while the next header repeats it. TryReadFieldHeader consumes the next
                        // header only when its number matches; otherwise it leaves the header for
                        // the outer loop.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            // StartSubItem limits the reader to this entry's length prefix, so the
                            // nested Read sees the end of the entry as the end of the message.
                            // EndSubItem then restores the outer limit using the same token.
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // default(...) is null here, so the nested Read builds a fresh
                            // GuildMemberInfo for each entry instead of merging entries into one
                            // object.
                            var item = Read(default(global::proto.GuildMemberInfo), reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            member_info.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    default:
                        if (instance == null) {
                            global::proto.MSG_SC_GuildWarBestMember newinst = new global::proto.MSG_SC_GuildWarBestMember();
                            global::ProtoBuf.ProtoReader.NoteObject(newinst, reader);
                            instance = newinst;
                        }
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        continue;
                }
            if (instance == null) {
                global::proto.MSG_SC_GuildWarBestMember newinst = new global::proto.MSG_SC_GuildWarBestMember();
                global::ProtoBuf.ProtoReader.NoteObject(newinst, reader);
                instance = newinst;
            }
            return instance;
        }
        /// <summary>
        /// Writes the single ErrorCode field 1 of MSG_SC_HeroChangeShowHero as a varint. Each
        /// allowed enum member is mapped to an explicit wire integer rather than written through
        /// its numeric value.
        /// </summary>
        private static void Write(global::proto.MSG_SC_HeroChangeShowHero instance, global::ProtoBuf.ProtoWriter writer)
        {
            if (instance.GetType() != typeof(global::proto.MSG_SC_HeroChangeShowHero)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_HeroChangeShowHero), instance.GetType());
            if (instance.retSpecified)
            {
                global::proto.ErrorCode val = (global::proto.ErrorCode)(instance.ret);
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                // Wire values are chosen case by case: RESULT_SUCCEED is written as 0,
                // RESULT_FAILED as 1, and so on up to RESULT_ING as 10, plus -1. Any ErrorCode
                // value missing from this switch is rejected, and the Read switch below accepts
                // exactly the same set.
                switch (val)
                {
                    // -1 is accepted although it has no named member here. It is written as a
                    // negative int32 varint, which is sign-extended to 64 bits and therefore takes
                    // ten bytes on the wire.
                    case unchecked((global::proto.ErrorCode)(-1)):
                        global::ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                        break;
                    case global::proto.ErrorCode.RESULT_SUCCEED:
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                        break;
                    case global::proto.ErrorCode.RESULT_FAILED:
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                        break;
                    case global::proto.ErrorCode.RESULT_NOT_FIND:
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                        break;
                    case global::proto.ErrorCode.RESULT_DATA_NULL:
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                        break;
                    case global::proto.ErrorCode.RESULT_PARAM_ERROR:
                        global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                        break;
                    case global::proto.ErrorCode.RESULT_LEVEL_NO_ENOUGH:
                        global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                        break;
                    case global::proto.ErrorCode.RESULT_END_DUNGEON:
                        global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                        break;
                    case global::proto.ErrorCode.RESULT_NO_ENOUGH_SPACE:
                        global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                        break;
                    case global::proto.ErrorCode.RESULT_BULLET_NOT_ENOUGH:
                        global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                        break;
                    case global::proto.ErrorCode.RESULT_LEVEL_MAX:
                        global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                        break;
                    case global::proto.ErrorCode.RESULT_ING:
                        global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                        break;
                    // Any value outside the listed set throws. By this point the field-1 header
                    // has already been emitted, so the exception ends serialization with the
                    // output cut off after that header.
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val);
                        break;
                }
            }
            // Preserved unknown fields follow field 1, exactly as in the other Write overloads.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Reads MSG_SC_HeroChangeShowHero. Field 1 is validated against the accepted ErrorCode set
        /// before it is stored, and all other field numbers go to extension data.
        /// </summary>
        private static global::proto.MSG_SC_HeroChangeShowHero Read(global::proto.MSG_SC_HeroChangeShowHero instance, global::ProtoBuf.ProtoReader reader)
        {
            global::proto.ErrorCode ret = default(global::proto.ErrorCode);
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (instance == null) {
                            global::proto.MSG_SC_HeroChangeShowHero newinst = new global::proto.MSG_SC_HeroChangeShowHero();
                            global::ProtoBuf.ProtoReader.NoteObject(newinst, reader);
                            instance = newinst;
                        }
                        global::proto.ErrorCode mapped;
                        // The varint is read as an int32 and cast directly to ErrorCode. A wire
                        // value of 5 therefore becomes whatever member has the numeric value 5.
                        // The round trip holds only while each member's numeric value equals the
                        // literal that Write emits for it.
                        global::proto.ErrorCode raw = (global::proto.ErrorCode)(int)reader.ReadInt32();
                        switch (raw)
                        {
                            case unchecked((global::proto.ErrorCode)(-1)):
                                mapped = unchecked((global::proto.ErrorCode)(-1));
                                break;
                            case global::proto.ErrorCode.RESULT_SUCCEED:
                                mapped = global::proto.ErrorCode.RESULT_SUCCEED;
                                break;
                            case global::proto.ErrorCode.RESULT_FAILED:
                                mapped = global::proto.ErrorCode.RESULT_FAILED;
                                break;
                            case global::proto.ErrorCode.RESULT_NOT_FIND:
                                mapped = global::proto.ErrorCode.RESULT_NOT_FIND;
                                break;
                            case global::proto.ErrorCode.RESULT_DATA_NULL:
                                mapped = global::proto.ErrorCode.RESULT_DATA_NULL;
                                break;
                            case global::proto.ErrorCode.RESULT_PARAM_ERROR:
                                mapped = global::proto.ErrorCode.RESULT_PARAM_ERROR;
                                break;
                            case global::proto.ErrorCode.RESULT_LEVEL_NO_ENOUGH:
                                mapped = global::proto.ErrorCode.RESULT_LEVEL_NO_ENOUGH;
                                break;
                            case global::proto.ErrorCode.RESULT_END_DUNGEON:
                                mapped = global::proto.ErrorCode.RESULT_END_DUNGEON;
                                break;
                            case global::proto.ErrorCode.RESULT_NO_ENOUGH_SPACE:
                                mapped = global::proto.ErrorCode.RESULT_NO_ENOUGH_SPACE;
                                break;
                            case global::proto.ErrorCode.RESULT_BULLET_NOT_ENOUGH:
                                mapped = global::proto.ErrorCode.RESULT_BULLET_NOT_ENOUGH;
                                break;
                            case global::proto.ErrorCode.RESULT_LEVEL_MAX:
                                mapped = global::proto.ErrorCode.RESULT_LEVEL_MAX;
                                break;
                            case global::proto.ErrorCode.RESULT_ING:
                                mapped = global::proto.ErrorCode.RESULT_ING;
                                break;
                            // Values outside the set throw through ThrowEnumException. The
                            // assignment after the call exists only to satisfy C# definite
                            // assignment, because the compiler cannot see that the call does not
                            // return.
                            default:
                                reader.ThrowEnumException(typeof(global::proto.ErrorCode), (int)raw);
                                mapped = raw;
                                break;
                        }
                        ret = mapped;
                        // If field 1 appears more than once in a message, each occurrence
                        // overwrites the previous one, so the last one decoded is the value that
                        // remains.
                        instance.ret = ret;
                        // The flag is set after every successful decode, including RESULT_SUCCEED.
                        // A later Write therefore reproduces the field as 0x08 0x00 instead of
                        // dropping it.
                        instance.retSpecified = true;
                        continue;
                    default:
                        if (instance == null) {
                            global::proto.MSG_SC_HeroChangeShowHero newinst = new global::proto.MSG_SC_HeroChangeShowHero();
                            global::ProtoBuf.ProtoReader.NoteObject(newinst, reader);
                            instance = newinst;
                        }
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        continue;
                }
            if (instance == null) {
                global::proto.MSG_SC_HeroChangeShowHero newinst = new global::proto.MSG_SC_HeroChangeShowHero();
                global::ProtoBuf.ProtoReader.NoteObject(newinst, reader);
                instance = newinst;
            }
            return instance;
        }
        /// <summary>
        /// Writes MSG_SC_HeroInfo: two optional scalars, then two repeated nested lists, then
        /// extension data. Fields always come out in the order 1, 2, 3, 4, whatever order they had
        /// when they were read.
        /// </summary>
        private static void Write(global::proto.MSG_SC_HeroInfo instance, global::ProtoBuf.ProtoWriter writer)
        {
            if (instance.GetType() != typeof(global::proto.MSG_SC_HeroInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_HeroInfo), instance.GetType());
            if (instance.versionSpecified)
            {
                // Example: version 300 with its flag set becomes header 0x08 followed by the
                // varint bytes 0xAC 0x02. The low seven bits, 44, are written first with the
                // continuation bit set, then the remaining 2.
                uint val = (uint)(instance.version);
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
            if (instance.is_fullSpecified)
            {
                // is_full follows the same presence rule as version. It is written as header 0x10
                // and a one-byte varint only when is_fullSpecified is true.
                bool val = (bool)(instance.is_full);
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }
            // Every hero is written as its own field-3 entry (header 0x1A) before any soul entry
            // is written. A null hero list writes nothing for field 3.
            System.Collections.Generic.List<global::proto.HeroInfo> _herolist = instance.heros;
            if (_herolist != null)
                foreach (var _heroelem in _herolist)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                    var _herotoken = global::ProtoBuf.ProtoWriter.StartSubItem(_heroelem, writer);
                    Write(_heroelem, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(_herotoken, writer);
                }
            // Soul entries use header 0x22 ((4 << 3) | 2). Each one is framed by its own
            // StartSubItem and EndSubItem pair, so the entries are independent length-delimited
            // bodies.
            System.Collections.Generic.List<global::proto.HeroSoulInfo> _hero_soulslist = instance.hero_souls;
            if (_hero_soulslist != null)
                foreach (var _hero_soulselem in _hero_soulslist)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                    var _hero_soulstoken = global::ProtoBuf.ProtoWriter.StartSubItem(_hero_soulselem, writer);
                    Write(_hero_soulselem, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(_hero_soulstoken, writer);
                }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Reads MSG_SC_HeroInfo with four known fields. Fields 1 and 2 are scalars that overwrite
        /// on repeat; fields 3 and 4 are runs of nested messages read one entry at a time.
        /// </summary>
        private static global::proto.MSG_SC_HeroInfo Read(global::proto.MSG_SC_HeroInfo instance, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (instance == null) {
                            global::proto.MSG_SC_HeroInfo newinst = new global::proto.MSG_SC_HeroInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(newinst, reader);
                            instance = newinst;
                        }
                        // ReadUInt32 mirrors the WriteUInt32 call above, so values above
                        // int.MaxValue keep their full unsigned range through a round trip.
                        uint version = reader.ReadUInt32();
                        instance.version = version;
                        instance.versionSpecified = true;
                        continue;
                    case 2:
                        if (instance == null) {
                            global::proto.MSG_SC_HeroInfo newinst = new global::proto.MSG_SC_HeroInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(newinst, reader);
                            instance = newinst;
                        }
                        // As with the other flags, the flag is set even when the decoded value is
                        // false, which keeps the field present for a later Write.
                        bool isFull = reader.ReadBoolean();
                        instance.is_full = isFull;
                        instance.is_fullSpecified = true;
                        continue;
                    case 3:
                        if (instance == null) {
                            global::proto.MSG_SC_HeroInfo newinst = new global::proto.MSG_SC_HeroInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(newinst, reader);
                            instance = newinst;
                        }
                        var heros = instance.heros;
                        if (heros == null) heros = new System.Collections.Generic.List<global::proto.HeroInfo>();
                        // This uses the same consecutive-run pattern as the guild member reader.
                        // For example, the header sequence 3, 3, 4, 3 reads two heroes in one
                        // pass, one soul through case 4, and then the last hero when case 3 runs
                        // again.
                        int herosField = reader.FieldNumber;
                        do
                        {
                            var heroToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // A null argument makes the HeroInfo overload of Read create a new
                            // object for each entry. That overload stops at the end of the
                            // sub-item that StartSubItem opened.
                            var hero = Read(default(global::proto.HeroInfo), reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(heroToken, reader);
                            heros.Add(hero);
                        } while (reader.TryReadFieldHeader(herosField));
                        continue;
                    case 4:
                        if (instance == null) {
                            global::proto.MSG_SC_HeroInfo newinst = new global::proto.MSG_SC_HeroInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(newinst, reader);
                            instance = newinst;
                        }
                        var hero_souls = instance.hero_souls;
                        if (hero_souls == null) hero_souls = new System.Collections.Generic.List<global::proto.HeroSoulInfo>();
                        // The saved number is 4 here, so TryReadFieldHeader continues only while
                        // the following headers are also field 4.
                        int heroSoulsField = reader.FieldNumber;
                        do
                        {
                            var soulToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // A null argument again gives each soul its own new HeroSoulInfo,
                            // built by that type's Read overload within the current entry's
                            // bounds.
                            var soul = Read(default(global::proto.HeroSoulInfo), reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(soulToken, reader);
                            hero_souls.Add(soul);
                        } while (reader.TryReadFieldHeader(heroSoulsField));
                        continue;
                    default:
                        if (instance == null) {
                            global::proto.MSG_SC_HeroInfo newinst = new global::proto.MSG_SC_HeroInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(newinst, reader);
                            instance = newinst;
                        }
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        continue;
                }
            if (instance == null) {
                global::proto.MSG_SC_HeroInfo newinst = new global::proto.MSG_SC_HeroInfo();
                global::ProtoBuf.ProtoReader.NoteObject(newinst, reader);
                instance = newinst;
            }
            return instance;
        }
        /// <summary>
        /// Writes MSG_SC_HeroSoulClone: the ErrorCode field 1 with the same explicit mapping as
        /// above, then the signed hero_id as field 2, then extension data.
        /// </summary>
        private static void Write(global::proto.MSG_SC_HeroSoulClone instance, global::ProtoBuf.ProtoWriter writer)
        {
            if (instance.GetType() != typeof(global::proto.MSG_SC_HeroSoulClone)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_HeroSoulClone), instance.GetType());
            if (instance.retSpecified)
            {
                global::proto.ErrorCode val = (global::proto.ErrorCode)(instance.ret);
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                switch (val)
                {
                    case unchecked((global::proto.ErrorCode)(-1)):
                        global::ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                        break;
                    case global::proto.ErrorCode.RESULT_SUCCEED:
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                        break;
                    case global::proto.ErrorCode.RESULT_FAILED:
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                        break;
                    case global::proto.ErrorCode.RESULT_NOT_FIND:
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                        break;
                    case global::proto.ErrorCode.RESULT_DATA_NULL:
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                        break;
                    case global::proto.ErrorCode.RESULT_PARAM_ERROR:
                        global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                        break;
                    case global::proto.ErrorCode.RESULT_LEVEL_NO_ENOUGH:
                        global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                        break;
                    case global::proto.ErrorCode.RESULT_END_DUNGEON:
                        global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                        break;
                    case global::proto.ErrorCode.RESULT_NO_ENOUGH_SPACE:
                        global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                        break;
                    case global::proto.ErrorCode.RESULT_BULLET_NOT_ENOUGH:
                        global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                        break;
                    case global::proto.ErrorCode.RESULT_LEVEL_MAX:
                        global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                        break;
                    case global::proto.ErrorCode.RESULT_ING:
                        global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                        break;
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val);
                        break;
                }
            }
            if (instance.hero_idSpecified)
            {
                // hero_id is written with WriteInt32 as a plain varint, not zigzag-encoded. A
                // negative id such as -5 therefore costs ten bytes after header 0x10, while 5
                // costs one.
                int val = (int)(instance.hero_id);
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Reads MSG_SC_HeroSoulClone. The ErrorCode in field 1 is checked against the accepted
        /// set, field 2 is read as a signed int32, and any other number is kept as extension data.
        /// </summary>
        private static global::proto.MSG_SC_HeroSoulClone Read(global::proto.MSG_SC_HeroSoulClone instance, global::ProtoBuf.ProtoReader reader)
        {
            global::proto.ErrorCode ret = default(global::proto.ErrorCode);
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (instance == null) {
                            global::proto.MSG_SC_HeroSoulClone newinst = new global::proto.MSG_SC_HeroSoulClone();
                            global::ProtoBuf.ProtoReader.NoteObject(newinst, reader);
                            instance = newinst;
                        }
                        global::proto.ErrorCode mapped;
                        global::proto.ErrorCode raw = (global::proto.ErrorCode)(int)reader.ReadInt32();
                        switch (raw)
                        {
                            case unchecked((global::proto.ErrorCode)(-1)):
                                mapped = unchecked((global::proto.ErrorCode)(-1));
                                break;
                            case global::proto.ErrorCode.RESULT_SUCCEED:
                                mapped = global::proto.ErrorCode.RESULT_SUCCEED;
                                break;
                            case global::proto.ErrorCode.RESULT_FAILED:
                                mapped = global::proto.ErrorCode.RESULT_FAILED;
                                break;
                            case global::proto.ErrorCode.RESULT_NOT_FIND:
                                mapped = global::proto.ErrorCode.RESULT_NOT_FIND;
                                break;
                            case global::proto.ErrorCode.RESULT_DATA_NULL:
                                mapped = global::proto.ErrorCode.RESULT_DATA_NULL;
                                break;
                            case global::proto.ErrorCode.RESULT_PARAM_ERROR:
                                mapped = global::proto.ErrorCode.RESULT_PARAM_ERROR;
                                break;
                            case global::proto.ErrorCode.RESULT_LEVEL_NO_ENOUGH:
                                mapped = global::proto.ErrorCode.RESULT_LEVEL_NO_ENOUGH;
                                break;
                            case global::proto.ErrorCode.RESULT_END_DUNGEON:
                                mapped = global::proto.ErrorCode.RESULT_END_DUNGEON;
                                break;
                            case global::proto.ErrorCode.RESULT_NO_ENOUGH_SPACE:
                                mapped = global::proto.ErrorCode.RESULT_NO_ENOUGH_SPACE;
                                break;
                            case global::proto.ErrorCode.RESULT_BULLET_NOT_ENOUGH:
                                mapped = global::proto.ErrorCode.RESULT_BULLET_NOT_ENOUGH;
                                break;
                            case global::proto.ErrorCode.RESULT_LEVEL_MAX:
                                mapped = global::proto.ErrorCode.RESULT_LEVEL_MAX;
                                break;
                            case global::proto.ErrorCode.RESULT_ING:
                                mapped = global::proto.ErrorCode.RESULT_ING;
                                break;
                            default:
                                // An unlisted code throws here, so the fields after it in the
                                // message are never read.
                                reader.ThrowEnumException(typeof(global::proto.ErrorCode), (int)raw);
                                mapped = raw;
                                break;
                        }
                        ret = mapped;
                        instance.ret = ret;
                        instance.retSpecified = true;
                        continue;
                    case 2:
                        if (instance == null) {
                            global::proto.MSG_SC_HeroSoulClone newinst = new global::proto.MSG_SC_HeroSoulClone();
                            global::ProtoBuf.ProtoReader.NoteObject(newinst, reader);
                            instance = newinst;
                        }
                        // ReadInt32 mirrors WriteInt32, so negative ids written by Write come back
                        // unchanged.
                        int heroId = reader.ReadInt32();
                        instance.hero_id = heroId;
                        instance.hero_idSpecified = true;
                        continue;
                    default:
                        if (instance == null) {
                            global::proto.MSG_SC_HeroSoulClone newinst = new global::proto.MSG_SC_HeroSoulClone();
                            global::ProtoBuf.ProtoReader.NoteObject(newinst, reader);
                            instance = newinst;
                        }
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        continue;
                }
            if (instance == null) {
                global::proto.MSG_SC_HeroSoulClone newinst = new global::proto.MSG_SC_HeroSoulClone();
                global::ProtoBuf.ProtoReader.NoteObject(newinst, reader);
                instance = newinst;
            }
            return instance;
        }
        /// <summary>
        /// Writes MSG_SC_HeroSoulSold, which carries only the ErrorCode field 1, with the same
        /// accepted set and wire values as the other result messages, followed by extension data.
        /// </summary>
        private static void Write(global::proto.MSG_SC_HeroSoulSold instance, global::ProtoBuf.ProtoWriter writer)
        {
            if (instance.GetType() != typeof(global::proto.MSG_SC_HeroSoulSold)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_HeroSoulSold), instance.GetType());
            if (instance.retSpecified)
            {
                global::proto.ErrorCode val = (global::proto.ErrorCode)(instance.ret);
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                switch (val)
                {
                    case unchecked((global::proto.ErrorCode)(-1)):
                        global::ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                        break;
                    case global::proto.ErrorCode.RESULT_SUCCEED:
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                        break;
                    case global::proto.ErrorCode.RESULT_FAILED:
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                        break;
                    case global::proto.ErrorCode.RESULT_NOT_FIND:
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                        break;
                    case global::proto.ErrorCode.RESULT_DATA_NULL:
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                        break;
                    case global::proto.ErrorCode.RESULT_PARAM_ERROR:
                        global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                        break;
                    case global::proto.ErrorCode.RESULT_LEVEL_NO_ENOUGH:
                        global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                        break;
                    case global::proto.ErrorCode.RESULT_END_DUNGEON:
                        global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                        break;
                    case global::proto.ErrorCode.RESULT_NO_ENOUGH_SPACE:
                        global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                        break;
                    case global::proto.ErrorCode.RESULT_BULLET_NOT_ENOUGH:
                        global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                        break;
                    case global::proto.ErrorCode.RESULT_LEVEL_MAX:
                        global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                        break;
                    case global::proto.ErrorCode.RESULT_ING:
                        global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                        break;
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val);
                        break;
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Reads MSG_SC_HeroSoulSold. Field 1 is decoded through the same validating switch, and
        /// every other field number is stored as extension data.
        /// </summary>
        private static global::proto.MSG_SC_HeroSoulSold Read(global::proto.MSG_SC_HeroSoulSold instance, global::ProtoBuf.ProtoReader reader)
        {
            global::proto.ErrorCode ret = default(global::proto.ErrorCode);
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (instance == null) {
                            global::proto.MSG_SC_HeroSoulSold newinst = new global::proto.MSG_SC_HeroSoulSold();
                            global::ProtoBuf.ProtoReader.NoteObject(newinst, reader);
                            instance = newinst;
                        }
                        global::proto.ErrorCode mapped;
                        global::proto.ErrorCode raw = (global::proto.ErrorCode)(int)reader.ReadInt32();
                        switch (raw)
                        {
                            case unchecked((global::proto.ErrorCode)(-1)):
                                mapped = unchecked((global::proto.ErrorCode)(-1));
                                break;
                            case global::proto.ErrorCode.RESULT_SUCCEED:
                                mapped = global::proto.ErrorCode.RESULT_SUCCEED;
                                break;
                            case global::proto.ErrorCode.RESULT_FAILED:
                                mapped = global::proto.ErrorCode.RESULT_FAILED;
                                break;
                            case global::proto.ErrorCode.RESULT_NOT_FIND:
                                mapped = global::proto.ErrorCode.RESULT_NOT_FIND;
                                break;
                            case global::proto.ErrorCode.RESULT_DATA_NULL:
                                mapped = global::proto.ErrorCode.RESULT_DATA_NULL;
                                break;
                            case global::proto.ErrorCode.RESULT_PARAM_ERROR:
                                mapped = global::proto.ErrorCode.RESULT_PARAM_ERROR;
                                break;
                            case global::proto.ErrorCode.RESULT_LEVEL_NO_ENOUGH:
                                mapped = global::proto.ErrorCode.RESULT_LEVEL_NO_ENOUGH;
                                break;
                            case global::proto.ErrorCode.RESULT_END_DUNGEON:
                                mapped = global::proto.ErrorCode.RESULT_END_DUNGEON;
                                break;
                            case global::proto.ErrorCode.RESULT_NO_ENOUGH_SPACE:
                                mapped = global::proto.ErrorCode.RESULT_NO_ENOUGH_SPACE;
                                break;
                            case global::proto.ErrorCode.RESULT_BULLET_NOT_ENOUGH:
                                mapped = global::proto.ErrorCode.RESULT_BULLET_NOT_ENOUGH;
                                break;
                            case global::proto.ErrorCode.RESULT_LEVEL_MAX:
                                mapped = global::proto.ErrorCode.RESULT_LEVEL_MAX;
                                break;
                            case global::proto.ErrorCode.RESULT_ING:
                                mapped = global::proto.ErrorCode.RESULT_ING;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(global::proto.ErrorCode), (int)raw);
                                mapped = raw;
                                break;
                        }
                        ret = mapped;
                        instance.ret = ret;
                        // The flag marks the code as present even when the decoded value is
                        // RESULT_SUCCEED.
                        instance.retSpecified = true;
                        continue;
                    default:
                        if (instance == null) {
                            global::proto.MSG_SC_HeroSoulSold newinst = new global::proto.MSG_SC_HeroSoulSold();
                            global::ProtoBuf.ProtoReader.NoteObject(newinst, reader);
                            instance = newinst;
                        }
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        continue;
                }
            if (instance == null) {
                global::proto.MSG_SC_HeroSoulSold newinst = new global::proto.MSG_SC_HeroSoulSold();
                global::ProtoBuf.ProtoReader.NoteObject(newinst, reader);
                instance = newinst;
            }
            return instance;
        }
        /// <summary>
        /// Writes MSG_SC_HeroSummon: only index as an unsigned varint in field 1, emitted when
        /// indexSpecified is set, followed by extension data.
        /// </summary>
        private static void Write(global::proto.MSG_SC_HeroSummon instance, global::ProtoBuf.ProtoWriter writer)
        {
            if (instance.GetType() != typeof(global::proto.MSG_SC_HeroSummon)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_HeroSummon), instance.GetType());
            if (instance.indexSpecified)
            {
                uint val = (uint)(instance.index);
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Reads MSG_SC_HeroSummon. Field 1 is read as uint32, and every other field number is kept
        /// as extension data.
        /// </summary>
        private static global::proto.MSG_SC_HeroSummon Read(global::proto.MSG_SC_HeroSummon instance, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (instance == null) {
                            global::proto.MSG_SC_HeroSummon newinst = new global::proto.MSG_SC_HeroSummon();
                            global::ProtoBuf.ProtoReader.NoteObject(newinst, reader);
                            instance = newinst;
                        }
                        // An index of 0 read from the wire still sets indexSpecified, so presence
                        // is tracked apart from the value and a zero index is written back out.
                        uint index = reader.ReadUInt32();
                        instance.index = index;
                        instance.indexSpecified = true;
                        continue;
                    default:
                        if (instance == null) {
                            global::proto.MSG_SC_HeroSummon newinst = new global::proto.MSG_SC_HeroSummon();
                            global::ProtoBuf.ProtoReader.NoteObject(newinst, reader);
                            instance = newinst;
                        }
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        continue;
                }
            if (instance == null) {
                global::proto.MSG_SC_HeroSummon newinst = new global::proto.MSG_SC_HeroSummon();
                global::ProtoBuf.ProtoReader.NoteObject(newinst, reader);
                instance = newinst;
            }
            return instance;
        }
        /// <summary>
        /// Writes MSG_SC_HeroTalentLevelUP: hero_index as a signed int32 varint in field 1, present
        /// only when its flag is set, followed by extension data.
        /// </summary>
        private static void Write(global::proto.MSG_SC_HeroTalentLevelUP instance, global::ProtoBuf.ProtoWriter writer)
        {
            if (instance.GetType() != typeof(global::proto.MSG_SC_HeroTalentLevelUP)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_HeroTalentLevelUP), instance.GetType());
            if (instance.hero_indexSpecified)
            {
                // Like hero_id above, a negative hero_index is sign-extended to ten bytes on the
                // wire, because WriteInt32 does not use zigzag encoding.
                int val = (int)(instance.hero_index);
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Reads MSG_SC_HeroTalentLevelUP. Field 1 is read as int32 into hero_index, and every
        /// other field number goes to extension data.
        /// </summary>
        private static global::proto.MSG_SC_HeroTalentLevelUP Read(global::proto.MSG_SC_HeroTalentLevelUP instance, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (instance == null) {
                            global::proto.MSG_SC_HeroTalentLevelUP newinst = new global::proto.MSG_SC_HeroTalentLevelUP();
                            global::ProtoBuf.ProtoReader.NoteObject(newinst, reader);
                            instance = newinst;
                        }
                        // ReadInt32 mirrors WriteInt32, so the full signed range, negative values
                        // included, comes back exactly as written.
                        int heroIndex = reader.ReadInt32();
                        instance.hero_index = heroIndex;
                        instance.hero_indexSpecified = true;
                        continue;
                    default:
                        if (instance == null) {
                            global::proto.MSG_SC_HeroTalentLevelUP newinst = new global::proto.MSG_SC_HeroTalentLevelUP();
                            global::ProtoBuf.ProtoReader.NoteObject(newinst, reader);
                            instance = newinst;
                        }
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        continue;
                }
            // When the message has no fields, the caller still receives a new, registered instance
            // whose hero_indexSpecified flag is left clear.
            if (instance == null) {
                global::proto.MSG_SC_HeroTalentLevelUP newinst = new global::proto.MSG_SC_HeroTalentLevelUP();
                global::ProtoBuf.ProtoReader.NoteObject(newinst, reader);
                instance = newinst;
            }
            return instance;
        }
    }
}
