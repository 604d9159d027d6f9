/*
 * Converts BarrelInfo, BasicUserInfo and the two hero message types, plus the BarrelAwardState and
 * BasicUserInfoType enums, to and from the protocol buffer wire format by calling protobuf-net's
 * ProtoWriter and ProtoReader directly. Each message Write rejects derived types, emits only the
 * fields whose Specified flag is set or whose reference is non-null, wraps nested messages in
 * StartSubItem and EndSubItem, and ends with stored extension data. Each message Read loops over
 * field headers until the reader returns zero, creates the target object only when needed, sets
 * each value with its Specified flag, and keeps unknown fields as extension data. Enums map to
 * fixed wire numbers through explicit branches, and numbers outside the map raise an enum
 * exception.
 */
namespace DorneLix
{
    using ProtoBuf;
    using ProtoBuf.Meta;
    using proto;
    using System;
    using System.Collections.Generic;

    public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes the enum as a standalone value under field 1. The explicit branches fix each
        /// member's wire number, so REWARD_CRYSTAL is sent as 4 whatever its numeric value in the
        /// enum declaration.
        /// </summary>
        private static void Write(proto.BarrelAwardState a, ProtoWriter b)
        {
            // Field 1 with wire type Variant encodes as the single header byte 0x08, because 1 <<
            // 3 | 0 = 8.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            if (a == proto.BarrelAwardState.REWARD_EMPTY)
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
            }
            else if (a == proto.BarrelAwardState.REWARD_BOX1)
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
            }
            else if (a == proto.BarrelAwardState.REWARD_BOX2)
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(2, b);
            }
            else if (a == proto.BarrelAwardState.REWARD_BOX3)
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(3, b);
            }
            else if (a == proto.BarrelAwardState.REWARD_CRYSTAL)
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(4, b);
            }
            else if (a == proto.BarrelAwardState.REWARD_ALREADY_USE)
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(5, b);
            }
            else
            {
                // Any value outside the six listed members ends here, and ThrowEnumException
                // raises an error instead of writing a number.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
            }
        }

        /// <summary>
        /// Inverse of the Write above. The incoming a is ignored because an enum has nothing to
        /// merge into. The 0 initializer only satisfies definite assignment, since an unmapped
        /// number reaches ThrowEnumException instead of returning.
        /// </summary>
        private static proto.BarrelAwardState Read(proto.BarrelAwardState a, ProtoReader b)
        {
            proto.BarrelAwardState state = 0;
            // Example: a value byte 0x03 returns REWARD_BOX3, while 0x06 matches no branch and
            // goes to the exception.
            int num = b.ReadInt32();
            if (num == 0)
            {
                state = proto.BarrelAwardState.REWARD_EMPTY;
            }
            else if (num == 1)
            {
                state = proto.BarrelAwardState.REWARD_BOX1;
            }
            else if (num == 2)
            {
                state = proto.BarrelAwardState.REWARD_BOX2;
            }
            else if (num == 3)
            {
                state = proto.BarrelAwardState.REWARD_BOX3;
            }
            else if (num == 4)
            {
                state = proto.BarrelAwardState.REWARD_CRYSTAL;
            }
            else if (num == 5)
            {
                state = proto.BarrelAwardState.REWARD_ALREADY_USE;
            }
            else
            {
                b.ThrowEnumException(typeof(proto.BarrelAwardState), num);
            }
            return state;
        }

        /// <summary>
        /// Serializes a BarrelInfo as up to three varint fields: state as 1, id as 2 and index as
        /// 3. Each is written only when its Specified flag is true, so an unset field is absent
        /// from the output rather than sent as zero.
        /// </summary>
        private static void Write(BarrelInfo a, ProtoWriter b)
        {
            // Instances of a type derived from BarrelInfo are rejected through
            // ThrowUnexpectedSubtype rather than written as a plain BarrelInfo.
            if (a.GetType() != typeof(BarrelInfo))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(BarrelInfo), a.GetType());
            }
            if (a.stateSpecified)
            {
                // Uses the same member-to-number table as the standalone Write(BarrelAwardState).
                // A change to one table has to be made in the other as well, or the two paths
                // would disagree on the wire.
                BarrelAwardState state = a.state;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                switch (state)
                {
                    case BarrelAwardState.REWARD_EMPTY:
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
                        break;

                    case BarrelAwardState.REWARD_BOX1:
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
                        break;

                    case BarrelAwardState.REWARD_BOX2:
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, b);
                        break;

                    case BarrelAwardState.REWARD_BOX3:
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, b);
                        break;

                    case BarrelAwardState.REWARD_CRYSTAL:
                        global::ProtoBuf.ProtoWriter.WriteInt32(4, b);
                        break;

                    case BarrelAwardState.REWARD_ALREADY_USE:
                        global::ProtoBuf.ProtoWriter.WriteInt32(5, b);
                        break;

                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(b, state);
                        break;
                }
            }
            // Example: id 7 with idSpecified true emits bytes 0x10 0x07, which is field 2 as a
            // varint. With idSpecified false nothing is written, even when id is non-zero.
            if (a.idSpecified)
            {
                int id = a.id;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(id, b);
            }
            if (a.indexSpecified)
            {
                int index = a.index;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(index, b);
            }
            // Appends the unknown fields that Read stored in the object's extension data, so
            // fields this class has no member for are passed through when the object is serialized
            // again.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Reads BarrelInfo fields until ReadFieldHeader returns 0 at the end of the message or
        /// sub-item. The object is created when the first field arrives, or after the loop if none
        /// did, so an empty message still yields a new instance. A non-null a is filled in place,
        /// and only the fields present overwrite its values.
        /// </summary>
        private static BarrelInfo Read(BarrelInfo a, ProtoReader b)
        {
            int fieldNumber;
            // Declared outside the loop. A repeated field 1 simply overwrites the earlier state,
            // so the last occurrence wins.
            proto.BarrelAwardState state = 0;
            while ((fieldNumber = b.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        // The new instance is registered with the reader through NoteObject
                        // immediately after construction, before any field is assigned to it.
                        if (a == null)
                        {
                            a = new BarrelInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        // fieldNumber is reused here to hold the field's varint value, not a field
                        // number. The next loop iteration reassigns it from ReadFieldHeader.
                        fieldNumber = b.ReadInt32();
                        if (fieldNumber == 0)
                        {
                            state = proto.BarrelAwardState.REWARD_EMPTY;
                        }
                        else if (fieldNumber == 1)
                        {
                            state = proto.BarrelAwardState.REWARD_BOX1;
                        }
                        else if (fieldNumber == 2)
                        {
                            state = proto.BarrelAwardState.REWARD_BOX2;
                        }
                        else if (fieldNumber == 3)
                        {
                            state = proto.BarrelAwardState.REWARD_BOX3;
                        }
                        else if (fieldNumber == 4)
                        {
                            state = proto.BarrelAwardState.REWARD_CRYSTAL;
                        }
                        else if (fieldNumber == 5)
                        {
                            state = proto.BarrelAwardState.REWARD_ALREADY_USE;
                        }
                        else
                        {
                            b.ThrowEnumException(typeof(proto.BarrelAwardState), fieldNumber);
                        }
                        a.state = state;
                        // Setting stateSpecified is what makes Write emit the field again after a
                        // round trip. Assigning state alone would leave it unsent.
                        a.stateSpecified = true;
                        continue;

                    case 2:
                        if (a == null)
                        {
                            a = new BarrelInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        fieldNumber = b.ReadInt32();
                        a.id = fieldNumber;
                        a.idSpecified = true;
                        continue;

                    case 3:
                        if (a == null)
                        {
                            a = new BarrelInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        fieldNumber = b.ReadInt32();
                        a.index = fieldNumber;
                        a.indexSpecified = true;
                        continue;
                }
                // Any field number other than 1 to 3 reaches this point. Its raw bytes are kept as
                // extension data rather than discarded, and Write's AppendExtensionData emits them
                // again.
                if (a == null)
                {
                    a = new BarrelInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(a, b);
                }
                b.AppendExtensionData(a);
            }
            // Reached when the message had no fields at all, for example a zero-length sub-item,
            // so this method never returns null.
            if (a == null)
            {
                a = new BarrelInfo();
                global::ProtoBuf.ProtoReader.NoteObject(a, b);
            }
            return a;
        }

        /// <summary>
        /// Serializes BasicUserInfo. Scalar and string fields obey their Specified flags, while
        /// show_hero, heros and achieve_points are written whenever the reference is non-null. The
        /// class has no members for field numbers 4 to 6, so those numbers reach the output only
        /// through extension data.
        /// </summary>
        private static void Write(BasicUserInfo a, ProtoWriter b)
        {
            if (a.GetType() != typeof(BasicUserInfo))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(BasicUserInfo), a.GetType());
            }
            if (a.typeSpecified)
            {
                BasicUserInfoType type = a.type;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                // COMMON maps to -1. Under standard protobuf varint encoding, a negative int32 is
                // sign-extended to 64 bits and takes ten bytes, while TEAM through ALTAR_COMMON
                // fit in one byte.
                switch (type)
                {
                    case BasicUserInfoType.COMMON:
                        global::ProtoBuf.ProtoWriter.WriteInt32(-1, b);
                        break;

                    case BasicUserInfoType.TEAM:
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
                        break;

                    case BasicUserInfoType.CROSS_SERVER_RANKING:
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
                        break;

                    case BasicUserInfoType.IN_SIDE_CROSS_SERVER_RANKING:
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, b);
                        break;

                    case BasicUserInfoType.CROSS_SERVER_ARENA:
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, b);
                        break;

                    case BasicUserInfoType.ALTAR_COMMON:
                        global::ProtoBuf.ProtoWriter.WriteInt32(4, b);
                        break;

                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(b, type);
                        break;
                }
            }
            if (a.guidSpecified)
            {
                ulong guid = a.guid;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteUInt64(guid, b);
            }
            if (a.nameSpecified)
            {
                string name = a.name;
                // A name whose nameSpecified is true but whose value is null is skipped, so the
                // flag alone does not guarantee that field 3 appears on the wire.
                if (name != null)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                    global::ProtoBuf.ProtoWriter.WriteString(name, b);
                }
            }
            if (a.genderSpecified)
            {
                RoleGender gender = a.gender;
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
                // Gender uses the same shape of mapping as type: ROLE_GENDER_UNKNOWN is -1 and
                // takes ten bytes, and the other four members are 0 to 3.
                switch (gender)
                {
                    case proto.RoleGender.ROLE_GENDER_UNKNOWN:
                        global::ProtoBuf.ProtoWriter.WriteInt32(-1, b);
                        break;

                    case proto.RoleGender.ROLE_GENDER_MALE:
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
                        break;

                    case proto.RoleGender.ROLE_GENDER_FEMALE:
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
                        break;

                    case proto.RoleGender.ROLE_GENDER_HIDDEN:
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, b);
                        break;

                    case proto.RoleGender.ROLE_GENDER_GM:
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, b);
                        break;

                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(b, gender);
                        break;
                }
            }
            // show_hero has no Specified flag, so presence depends only on the reference being
            // non-null. StartSubItem and EndSubItem around the nested Write give the field a
            // length prefix, which is why the header uses wire type String: 8 << 3 | 2 = 0x42.
            BasicUserShowHeroInfo show_hero = a.show_hero;
            if (show_hero != null)
            {
                SubItemToken token;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, WireType.String, b);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(show_hero, b);
                Write(show_hero, b);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
            }
            if (a.levelSpecified)
            {
                int level = a.level;
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(level, b);
            }
            if (a.vip_levelSpecified)
            {
                int vip_level = a.vip_level;
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(vip_level, b);
            }
            if (a.combat_powerSpecified)
            {
                int combat_power = a.combat_power;
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(combat_power, b);
            }
            // Each list element gets its own field 12 header and length-prefixed body, so n heroes
            // produce n separate entries. An empty list and a null list both write nothing and
            // look the same on the wire.
            List<BasicUserLineUpHeroInfo> heros = a.heros;
            if (heros != null)
            {
                // The List<T> struct enumerator is used directly and disposed in finally, which is
                // the same work a foreach over the list performs.
                List<BasicUserLineUpHeroInfo>.Enumerator enumerator = heros.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        SubItemToken token;
                        BasicUserLineUpHeroInfo current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(12, WireType.String, b);
                        token = global::ProtoBuf.ProtoWriter.StartSubItem(current, b);
                        Write(current, b);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }
            // guild_guid and guild_name use fields 13 and 14. guild_name follows the same rule as
            // name: a null value is skipped even when its flag is set.
            if (a.guild_guidSpecified)
            {
                ulong guild_guid = a.guild_guid;
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteUInt64(guild_guid, b);
            }
            if (a.guild_nameSpecified)
            {
                string guild_name = a.guild_name;
                if (guild_name != null)
                {
                    ProtoWriter.WriteFieldHeader(14, WireType.String, b);
                    global::ProtoBuf.ProtoWriter.WriteString(guild_name, b);
                }
            }
            // achieve_points is written unpacked, with one field 15 header per value. Read accepts
            // both this form and the packed form.
            List<ulong> achieve_points = a.achieve_points;
            if (achieve_points != null)
            {
                List<ulong>.Enumerator pointEnumerator = achieve_points.GetEnumerator();
                try
                {
                    while (pointEnumerator.MoveNext())
                    {
                        ulong point = pointEnumerator.Current;
                        ProtoWriter.WriteFieldHeader(15, WireType.Variant, b);
                        global::ProtoBuf.ProtoWriter.WriteUInt64(point, b);
                    }
                }
                finally
                {
                    pointEnumerator.Dispose();
                }
            }
            if (a.praised_timesSpecified)
            {
                ulong praised_times = a.praised_times;
                // 0x10 is field 16. Its tag 16 << 3 = 128 no longer fits in seven bits, so this
                // header takes two bytes, 0x80 0x01, where fields 1 to 15 need one.
                ProtoWriter.WriteFieldHeader(0x10, WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteUInt64(praised_times, b);
            }
            if (a.last_login_timeSpecified)
            {
                // Stored and written as an unsigned 32-bit varint, unlike guid, guild_guid and
                // praised_times, which are unsigned 64-bit.
                uint last_login_time = a.last_login_time;
                ProtoWriter.WriteFieldHeader(0x11, WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteUInt32(last_login_time, b);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Reads BasicUserInfo with the same lazy-create, last-value-wins pattern as
        /// Read(BarrelInfo). The locals type and gender carry the decoded enum values across
        /// iterations. When a.heros or a.achieve_points already holds a list, decoded entries are
        /// added to that list.
        /// </summary>
        private static BasicUserInfo Read(BasicUserInfo a, ProtoReader b)
        {
            int fieldNumber;
            BasicUserInfoType type = 0;
            proto.RoleGender gender = 0;
            while ((fieldNumber = b.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (a == null)
                        {
                            a = new BasicUserInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        fieldNumber = b.ReadInt32();
                        // A -1 arrives as the ten-byte sign-extended varint described on the write
                        // side, and ReadInt32 returns it as -1, so it maps to COMMON.
                        if (fieldNumber == -1)
                        {
                            type = BasicUserInfoType.COMMON;
                        }
                        else if (fieldNumber == 0)
                        {
                            type = BasicUserInfoType.TEAM;
                        }
                        else if (fieldNumber == 1)
                        {
                            type = BasicUserInfoType.CROSS_SERVER_RANKING;
                        }
                        else if (fieldNumber == 2)
                        {
                            type = BasicUserInfoType.IN_SIDE_CROSS_SERVER_RANKING;
                        }
                        else if (fieldNumber == 3)
                        {
                            type = BasicUserInfoType.CROSS_SERVER_ARENA;
                        }
                        else if (fieldNumber == 4)
                        {
                            type = BasicUserInfoType.ALTAR_COMMON;
                        }
                        else
                        {
                            b.ThrowEnumException(typeof(BasicUserInfoType), fieldNumber);
                        }
                        a.type = type;
                        a.typeSpecified = true;
                        continue;

                    case 2:
                        if (a == null)
                        {
                            a = new BasicUserInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        a.guid = b.ReadUInt64();
                        a.guidSpecified = true;
                        continue;

                    case 3:
                        {
                            if (a == null)
                            {
                                a = new BasicUserInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(a, b);
                            }
                            string name = b.ReadString();
                            // A null result leaves any existing name unchanged, yet nameSpecified
                            // is still set to true.
                            if (name != null)
                            {
                                a.name = name;
                            }
                            a.nameSpecified = true;
                            continue;
                        }
                    case 7:
                        if (a == null)
                        {
                            a = new BasicUserInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        fieldNumber = b.ReadInt32();
                        if (fieldNumber == -1)
                        {
                            gender = proto.RoleGender.ROLE_GENDER_UNKNOWN;
                        }
                        else if (fieldNumber == 0)
                        {
                            gender = proto.RoleGender.ROLE_GENDER_MALE;
                        }
                        else if (fieldNumber == 1)
                        {
                            gender = proto.RoleGender.ROLE_GENDER_FEMALE;
                        }
                        else if (fieldNumber == 2)
                        {
                            gender = proto.RoleGender.ROLE_GENDER_HIDDEN;
                        }
                        else if (fieldNumber == 3)
                        {
                            gender = proto.RoleGender.ROLE_GENDER_GM;
                        }
                        else
                        {
                            b.ThrowEnumException(typeof(proto.RoleGender), fieldNumber);
                        }
                        a.gender = gender;
                        a.genderSpecified = true;
                        continue;

                    case 8:
                        {
                            if (a == null)
                            {
                                a = new BasicUserInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(a, b);
                            }
                            // The current show_hero, which may be null, is passed as the starting
                            // object for the nested Read. The result replaces a.show_hero only
                            // when it is non-null.
                            BasicUserShowHeroInfo show_hero = a.show_hero;
                            // StartSubItem reads the length prefix and limits the reader to that
                            // many bytes. The nested header loop therefore stops at the end of the
                            // hero instead of consuming the outer message's later fields, and
                            // EndSubItem restores the outer limit.
                            SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
                            BasicUserShowHeroInfo readHero = Read(show_hero, b);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, b);
                            BasicUserShowHeroInfo info = readHero;
                            if (info != null)
                            {
                                a.show_hero = info;
                            }
                            continue;
                        }
                    case 9:
                        if (a == null)
                        {
                            a = new BasicUserInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        fieldNumber = b.ReadInt32();
                        a.level = fieldNumber;
                        a.levelSpecified = true;
                        continue;

                    case 10:
                        if (a == null)
                        {
                            a = new BasicUserInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        fieldNumber = b.ReadInt32();
                        a.vip_level = fieldNumber;
                        a.vip_levelSpecified = true;
                        continue;

                    case 11:
                        if (a == null)
                        {
                            a = new BasicUserInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        fieldNumber = b.ReadInt32();
                        a.combat_power = fieldNumber;
                        a.combat_powerSpecified = true;
                        continue;

                    case 12:
                        {
                            if (a == null)
                            {
                                a = new BasicUserInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(a, b);
                            }
                            List<BasicUserLineUpHeroInfo> heros = a.heros;
                            if (heros == null)
                            {
                                heros = new List<BasicUserLineUpHeroInfo>();
                            }
                            // b.FieldNumber is 12 here. TryReadFieldHeader(12) consumes the next
                            // header only when it is also field 12, so a run of consecutive hero
                            // entries is read in one pass, and a header with any other number is
                            // left for the outer loop.
                            fieldNumber = b.FieldNumber;
                            do
                            {
                                SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
                                // Each element starts from null, so every entry becomes a new
                                // BasicUserLineUpHeroInfo rather than merging into an earlier one.
                                BasicUserLineUpHeroInfo hero = Read((BasicUserLineUpHeroInfo)null, b);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, b);
                                // The decoded hero is never null, because Read creates an instance
                                // even for an empty sub-item.
                                heros.Add(hero);
                            }
                            while (b.TryReadFieldHeader(fieldNumber));
                            continue;
                        }
                    case 13:
                        if (a == null)
                        {
                            a = new BasicUserInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        a.guild_guid = b.ReadUInt64();
                        a.guild_guidSpecified = true;
                        continue;

                    case 14:
                        {
                            if (a == null)
                            {
                                a = new BasicUserInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(a, b);
                            }
                            string guildName = b.ReadString();
                            if (guildName != null)
                            {
                                a.guild_name = guildName;
                            }
                            a.guild_nameSpecified = true;
                            continue;
                        }
                    case 15:
                        {
                            if (a == null)
                            {
                                a = new BasicUserInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(a, b);
                            }
                            List<ulong> achieve_points = a.achieve_points;
                            if (achieve_points == null)
                            {
                                achieve_points = new List<ulong>();
                            }
                            // Packed form: a single length-delimited field holds back-to-back
                            // varints. Example: the bytes 0x7A 0x02 0x05 0x09 are field 15 as
                            // String with length 2, and they yield the points 5 and 9.
                            if (b.WireType == WireType.String)
                            {
                                SubItemToken packedToken = global::ProtoBuf.ProtoReader.StartSubItem(b);
                                // HasSubValue reports whether bytes remain inside the current
                                // sub-item, which ends the loop exactly at the length boundary.
                                while (global::ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, b))
                                {
                                    achieve_points.Add(b.ReadUInt64());
                                }
                                global::ProtoBuf.ProtoReader.EndSubItem(packedToken, b);
                            }
                            else
                            {
                                // Unpacked form: the current value and any directly following
                                // field 15 varints are read in one do-while, using the same
                                // run-reading pattern as field 12. Example: 0x78 0x05 0x78 0x09
                                // yields 5 and 9, because 15 << 3 = 120 = 0x78.
                                fieldNumber = b.FieldNumber;
                                do
                                {
                                    achieve_points.Add(b.ReadUInt64());
                                }
                                while (b.TryReadFieldHeader(fieldNumber));
                            }
                            continue;
                        }
                    case 0x10:
                        if (a == null)
                        {
                            a = new BasicUserInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        // praised_times is read as unsigned 64-bit to match WriteUInt64 on the
                        // write side.
                        a.praised_times = b.ReadUInt64();
                        a.praised_timesSpecified = true;
                        continue;

                    case 0x11:
                        if (a == null)
                        {
                            a = new BasicUserInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        // Read as unsigned 32-bit to match the WriteUInt32 call in Write.
                        a.last_login_time = b.ReadUInt32();
                        a.last_login_timeSpecified = true;
                        continue;
                }
                // Fields 4 to 6 and any number above 17 have no case, so they are stored as
                // extension data and written back by Write.
                if (a == null)
                {
                    a = new BasicUserInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(a, b);
                }
                b.AppendExtensionData(a);
            }
            // Guarantees a non-null result when the message or sub-item had no fields.
            if (a == null)
            {
                a = new BasicUserInfo();
                global::ProtoBuf.ProtoReader.NoteObject(a, b);
            }
            return a;
        }

        /// <summary>
        /// Standalone form of BasicUserInfoType, using the same -1 to 4 mapping as field 1 of
        /// BasicUserInfo. The two tables must stay identical, or values written by one path would
        /// be unreadable by the other.
        /// </summary>
        private static void Write(BasicUserInfoType a, ProtoWriter b)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            if (a == BasicUserInfoType.COMMON)
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(-1, b);
            }
            else if (a == BasicUserInfoType.TEAM)
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
            }
            else if (a == BasicUserInfoType.CROSS_SERVER_RANKING)
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
            }
            else if (a == BasicUserInfoType.IN_SIDE_CROSS_SERVER_RANKING)
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(2, b);
            }
            else if (a == BasicUserInfoType.CROSS_SERVER_ARENA)
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(3, b);
            }
            else if (a == BasicUserInfoType.ALTAR_COMMON)
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(4, b);
            }
            else
            {
                global::ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
            }
        }

        /// <summary>
        /// Inverse of Write(BasicUserInfoType). The argument a is ignored, -1 decodes to COMMON,
        /// and any number outside -1 to 4 reaches the enum exception.
        /// </summary>
        private static BasicUserInfoType Read(BasicUserInfoType a, ProtoReader b)
        {
            BasicUserInfoType type = 0;
            int num = b.ReadInt32();
            if (num == -1)
            {
                type = BasicUserInfoType.COMMON;
            }
            else if (num == 0)
            {
                type = BasicUserInfoType.TEAM;
            }
            else if (num == 1)
            {
                type = BasicUserInfoType.CROSS_SERVER_RANKING;
            }
            else if (num == 2)
            {
                type = BasicUserInfoType.IN_SIDE_CROSS_SERVER_RANKING;
            }
            else if (num == 3)
            {
                type = BasicUserInfoType.CROSS_SERVER_ARENA;
            }
            else if (num == 4)
            {
                type = BasicUserInfoType.ALTAR_COMMON;
            }
            else
            {
                b.ThrowEnumException(typeof(BasicUserInfoType), num);
            }
            return type;
        }

        /// <summary>
        /// Serializes one lineup hero as up to five int32 varints, with id, level, star,
        /// talent_level and combat_power as fields 1 to 5, each gated by its Specified flag.
        /// BasicUserInfo calls it once per element of heros, inside a sub-item.
        /// </summary>
        private static void Write(BasicUserLineUpHeroInfo a, ProtoWriter b)
        {
            if (a.GetType() != typeof(BasicUserLineUpHeroInfo))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(BasicUserLineUpHeroInfo), a.GetType());
            }
            if (a.idSpecified)
            {
                int id = a.id;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(id, b);
            }
            if (a.levelSpecified)
            {
                int level = a.level;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(level, b);
            }
            if (a.starSpecified)
            {
                int star = a.star;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(star, b);
            }
            if (a.talent_levelSpecified)
            {
                int talent_level = a.talent_level;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(talent_level, b);
            }
            if (a.combat_powerSpecified)
            {
                int combat_power = a.combat_power;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(combat_power, b);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Reads fields 1 to 5 of a lineup hero. When called from BasicUserInfo field 12, the
        /// reader is bounded by the sub-item, so ReadFieldHeader returns 0 at the hero's end. An
        /// empty sub-item still produces a new instance through the final null check.
        /// </summary>
        private static BasicUserLineUpHeroInfo Read(BasicUserLineUpHeroInfo a, ProtoReader b)
        {
            int fieldNumber;
            while ((fieldNumber = b.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (a == null)
                        {
                            a = new BasicUserLineUpHeroInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        // As in the other readers, fieldNumber is reused to hold the value read;
                        // each case stores it and sets the matching Specified flag.
                        fieldNumber = b.ReadInt32();
                        a.id = fieldNumber;
                        a.idSpecified = true;
                        continue;

                    case 2:
                        if (a == null)
                        {
                            a = new BasicUserLineUpHeroInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        fieldNumber = b.ReadInt32();
                        a.level = fieldNumber;
                        a.levelSpecified = true;
                        continue;

                    case 3:
                        if (a == null)
                        {
                            a = new BasicUserLineUpHeroInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        fieldNumber = b.ReadInt32();
                        a.star = fieldNumber;
                        a.starSpecified = true;
                        continue;

                    case 4:
                        if (a == null)
                        {
                            a = new BasicUserLineUpHeroInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        fieldNumber = b.ReadInt32();
                        a.talent_level = fieldNumber;
                        a.talent_levelSpecified = true;
                        continue;

                    case 5:
                        if (a == null)
                        {
                            a = new BasicUserLineUpHeroInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(a, b);
                        }
                        fieldNumber = b.ReadInt32();
                        a.combat_power = fieldNumber;
                        a.combat_powerSpecified = true;
                        continue;
                }
                if (a == null)
                {
                    a = new BasicUserLineUpHeroInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(a, b);
                }
                // Fields above 5 are kept as extension data, and Write appends them after the five
                // known fields.
                b.AppendExtensionData(a);
            }
            if (a == null)
            {
                a = new BasicUserLineUpHeroInfo();
                global::ProtoBuf.ProtoReader.NoteObject(a, b);
            }
            return a;
        }

        /// <summary>
        /// Serializes the show hero, whose field numbers differ from the lineup hero's:
        /// talent_level is field 2 and star is 3 here, while the lineup hero uses 3 for star and 4
        /// for talent_level. BasicUserInfo calls it for field 8 inside a sub-item.
        /// </summary>
        private static void Write(BasicUserShowHeroInfo a, ProtoWriter b)
        {
            if (a.GetType() != typeof(BasicUserShowHeroInfo))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(BasicUserShowHeroInfo), a.GetType());
            }
            if (a.idSpecified)
            {
                int id = a.id;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(id, b);
            }
            if (a.talent_levelSpecified)
            {
                int talent_level = a.talent_level;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(talent_level, b);
            }
            if (a.starSpecified)
            {
                int star = a.star;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(star, b);
            }
            // Any extension data stored on the show hero is appended after its three known fields,
            // which is how fields this type has no members for are passed through.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
    }
}
