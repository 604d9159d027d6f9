/*
 * Converts guild member, hero and hero battle records, plus three enums, between objects and the
 * protocol buffer wire format, as hand-written members of the Serializer type model. Each message
 * reader loops over field headers until the reader reports the end, creates its object on the
 * first field, and sets the matching member, plus its Specified flag for scalars. Fields it does
 * not know are kept as extension data. Each message writer rejects subclasses, emits fields in
 * number order only when a Specified flag is set or a value is non-null, and ends with the stored
 * extension data. Nested messages are bracketed by StartSubItem and EndSubItem on both sides, so
 * HeroInfo field 8 carries a HeroBattleInfo whose field 3 carries PassiveSkillInfo entries. The
 * enum pairs turn members into fixed wire numbers and back, and throw on any value that has no
 * mapping.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using proto;
namespace DorneLix
{
    public sealed partial class Serializer : TypeModel
    {
        /// <summary>
        /// Merges wire fields into the given instance, or into a new GuildMemberInfo when it is
        /// null. The object is created only when the first field arrives, and NoteObject registers
        /// it with the reader for reference tracking. Each field is taken from its tag: 1 is
        /// player_guid, 2 is name, and so on up to 17. The method never returns null.
        /// </summary>
        private static GuildMemberInfo Read(GuildMemberInfo instance, ProtoReader source)
        {
            // tag holds only the field number of the current header. The reader keeps the wire
            // type itself, and the Read call in each case relies on it.
            int tag;
            // ReadFieldHeader returns 0 at the end of the message or the current sub-item, which
            // ends the loop.
            while ((tag = source.ReadFieldHeader()) > 0)
            {
                // A tag that appears twice simply runs its case again, so for scalar fields the
                // last value on the wire wins. For example, level sent as 3 and then 7 leaves
                // level at 7.
                switch (tag)
                {
                    case 1:
                        // This null check is repeated in every case so that the object exists
                        // whichever field arrives first. A message that starts with tag 5 still
                        // gets its instance created in case 5.
                        if (instance == null)
                        {
                            GuildMemberInfo typedInstance = new GuildMemberInfo();
                            ProtoReader.NoteObject(typedInstance, source);
                            instance = typedInstance;
                        }
                        ulong val;
                        // player_guid is an unsigned 64-bit varint, so it can take up to ten bytes
                        // on the wire and uses the full ulong range.
                        val = source.ReadUInt64();
                        instance.player_guid = val;
                        // The Specified flag records that the field was present. A writer checking
                        // it will send the field again even when its value is zero.
                        instance.player_guidSpecified = true;
                        break;
                    case 2:
                        if (instance == null)
                        {
                            GuildMemberInfo typedInstance = new GuildMemberInfo();
                            ProtoReader.NoteObject(typedInstance, source);
                            instance = typedInstance;
                        }
                        // ReadString reads a length prefix followed by that many UTF-8 bytes. A
                        // zero length gives an empty string.
                        string val_ = source.ReadString();
                        // Name is assigned only when a string was read, but nameSpecified is set
                        // either way.
                        if (val_ != null)
                        {
                            instance.name = val_;
                        }
                        instance.nameSpecified = true;
                        break;
                    case 3:
                        if (instance == null)
                        {
                            GuildMemberInfo typedInstance = new GuildMemberInfo();
                            ProtoReader.NoteObject(typedInstance, source);
                            instance = typedInstance;
                        }
                        uint val2;
                        // level is unsigned, so it is read with ReadUInt32 rather than the
                        // ReadInt32 used for title in case 4.
                        val2 = source.ReadUInt32();
                        instance.level = val2;
                        instance.levelSpecified = true;
                        break;
                    case 4:
                        if (instance == null)
                        {
                            GuildMemberInfo typedInstance = new GuildMemberInfo();
                            ProtoReader.NoteObject(typedInstance, source);
                            instance = typedInstance;
                        }
                        int val3;
                        // title is a signed value sent as a plain varint, not zigzag. A negative
                        // title therefore arrives sign-extended in ten bytes, and ReadInt32
                        // narrows it back.
                        val3 = source.ReadInt32();
                        instance.title = val3;
                        instance.titleSpecified = true;
                        break;
                    case 5:
                        if (instance == null)
                        {
                            GuildMemberInfo typedInstance = new GuildMemberInfo();
                            ProtoReader.NoteObject(typedInstance, source);
                            instance = typedInstance;
                        }
                        uint val4;
                        val4 = source.ReadUInt32();
                        instance.flourish_contribute = val4;
                        instance.flourish_contributeSpecified = true;
                        break;
                    case 6:
                        if (instance == null)
                        {
                            GuildMemberInfo typedInstance = new GuildMemberInfo();
                            ProtoReader.NoteObject(typedInstance, source);
                            instance = typedInstance;
                        }
                        uint val5;
                        val5 = source.ReadUInt32();
                        instance.join_activity_times = val5;
                        instance.join_activity_timesSpecified = true;
                        break;
                    case 7:
                        if (instance == null)
                        {
                            GuildMemberInfo typedInstance = new GuildMemberInfo();
                            ProtoReader.NoteObject(typedInstance, source);
                            instance = typedInstance;
                        }
                        uint val6;
                        val6 = source.ReadUInt32();
                        instance.last_login_time = val6;
                        instance.last_login_timeSpecified = true;
                        break;
                    case 8:
                        if (instance == null)
                        {
                            GuildMemberInfo typedInstance = new GuildMemberInfo();
                            ProtoReader.NoteObject(typedInstance, source);
                            instance = typedInstance;
                        }
                        bool val7;
                        // is_online arrives as a varint, with 0 for false and 1 for true.
                        val7 = source.ReadBoolean();
                        instance.is_online = val7;
                        instance.is_onlineSpecified = true;
                        break;
                    case 9:
                        if (instance == null)
                        {
                            GuildMemberInfo typedInstance = new GuildMemberInfo();
                            ProtoReader.NoteObject(typedInstance, source);
                            instance = typedInstance;
                        }
                        // Three locals carry one value: val8 is the object passed in, val8_ is the
                        // result of the nested read, and val8__ is what the null check tests.
                        BasicUserShowHeroInfo val8_;
                        // The existing show_hero is passed in, so a repeated or partial field 9
                        // merges into the current object instead of replacing it.
                        BasicUserShowHeroInfo val8 = instance.show_hero;
                        // StartSubItem limits reading to the length-prefixed nested message.
                        // EndSubItem must pair with it, or the outer loop would read the wrong
                        // bytes.
                        SubItemToken val8_token = ProtoReader.StartSubItem(source);
                        // The overload is picked by the static type of val8,
                        // BasicUserShowHeroInfo. It reads only the bytes inside the sub-item
                        // opened just above.
                        val8_ = Read(val8, source);
                        ProtoReader.EndSubItem(val8_token, source);
                        BasicUserShowHeroInfo val8__ = val8_;
                        // A null result leaves the current show_hero in place.
                        if (val8__ != null)
                        {
                            instance.show_hero = val8__;
                        }
                        break;
                    case 10:
                        if (instance == null)
                        {
                            GuildMemberInfo typedInstance = new GuildMemberInfo();
                            ProtoReader.NoteObject(typedInstance, source);
                            instance = typedInstance;
                        }
                        RedPacketInfo val9_;
                        // Same merge rule as show_hero: fields are read into the existing
                        // first_red_packet.
                        RedPacketInfo val9 = instance.first_red_packet;
                        SubItemToken val9_token = ProtoReader.StartSubItem(source);
                        // The overload is picked by the static type RedPacketInfo. It is bounded
                        // by the same StartSubItem and EndSubItem pairing as show_hero.
                        val9_ = Read(val9, source);
                        ProtoReader.EndSubItem(val9_token, source);
                        RedPacketInfo val9__ = val9_;
                        if (val9__ != null)
                        {
                            instance.first_red_packet = val9__;
                        }
                        break;
                    case 11:
                        if (instance == null)
                        {
                            GuildMemberInfo typedInstance = new GuildMemberInfo();
                            ProtoReader.NoteObject(typedInstance, source);
                            instance = typedInstance;
                        }
                        int val10;
                        val10 = source.ReadInt32();
                        // This is field 11 of GuildMemberInfo and is separate from
                        // HeroBattleInfo's combat_power, which is field 2 of that message. Both
                        // are signed varints.
                        instance.combat_power = val10;
                        instance.combat_powerSpecified = true;
                        break;
                    case 12:
                        if (instance == null)
                        {
                            GuildMemberInfo typedInstance = new GuildMemberInfo();
                            ProtoReader.NoteObject(typedInstance, source);
                            instance = typedInstance;
                        }
                        int val11;
                        val11 = source.ReadInt32();
                        instance.vip_level = val11;
                        instance.vip_levelSpecified = true;
                        break;
                    case 13:
                        if (instance == null)
                        {
                            GuildMemberInfo typedInstance = new GuildMemberInfo();
                            ProtoReader.NoteObject(typedInstance, source);
                            instance = typedInstance;
                        }
                        int val12;
                        val12 = source.ReadInt32();
                        instance.cur_flourish = val12;
                        instance.cur_flourishSpecified = true;
                        break;
                    case 14:
                        if (instance == null)
                        {
                            GuildMemberInfo typedInstance = new GuildMemberInfo();
                            ProtoReader.NoteObject(typedInstance, source);
                            instance = typedInstance;
                        }
                        uint val13;
                        val13 = source.ReadUInt32();
                        // military_rank, war_point, war_join_times and war_win_times (tags 14 to
                        // 17) are all unsigned 32-bit varints, and each follows the same
                        // assign-then-flag pattern.
                        instance.military_rank = val13;
                        instance.military_rankSpecified = true;
                        break;
                    case 15:
                        if (instance == null)
                        {
                            GuildMemberInfo typedInstance = new GuildMemberInfo();
                            ProtoReader.NoteObject(typedInstance, source);
                            instance = typedInstance;
                        }
                        uint val14;
                        val14 = source.ReadUInt32();
                        instance.war_point = val14;
                        instance.war_pointSpecified = true;
                        break;
                    case 16:
                        if (instance == null)
                        {
                            GuildMemberInfo typedInstance = new GuildMemberInfo();
                            ProtoReader.NoteObject(typedInstance, source);
                            instance = typedInstance;
                        }
                        uint val15;
                        val15 = source.ReadUInt32();
                        instance.war_join_times = val15;
                        instance.war_join_timesSpecified = true;
                        break;
                    case 17:
                        if (instance == null)
                        {
                            GuildMemberInfo typedInstance = new GuildMemberInfo();
                            ProtoReader.NoteObject(typedInstance, source);
                            instance = typedInstance;
                        }
                        uint val16;
                        val16 = source.ReadUInt32();
                        instance.war_win_times = val16;
                        instance.war_win_timesSpecified = true;
                        break;
                    default:
                        {
                            // The default branch also creates the instance. A message that carries
                            // only unknown fields still returns a non-null object that holds those
                            // bytes.
                            if (instance == null)
                            {
                                GuildMemberInfo typedInstance = new GuildMemberInfo();
                                ProtoReader.NoteObject(typedInstance, source);
                                instance = typedInstance;
                            }
                            // Unknown tags are kept as extension data rather than dropped, so
                            // re-serialising the object sends them back out.
                            source.AppendExtensionData(instance);
                            break;
                        }
                }
            }
            // A message with no fields at all still produces a fresh, registered instance.
            if (instance == null)
            {
                GuildMemberInfo typedInstance = new GuildMemberInfo();
                ProtoReader.NoteObject(typedInstance, source);
                instance = typedInstance;
            }
            // The result is either the caller's object, updated in place, or the new one created
            // above. A caller that passed null must use the return value.
            return instance;
        }
        /// <summary>
        /// Writes the enum as field 1, varint, using the wire number listed for each member. A
        /// value not listed here throws through ThrowEnumException.
        /// </summary>
        private static void Write(HeroBattleAttrType value, ProtoWriter dest)
        {
            // The header is written before the value is checked, so an unlisted value throws after
            // the header is already in the stream.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // The members are checked in order, and the first match writes its number and returns.
            // For example, kCritical gives the bytes 08 08: the header for field 1 as a varint,
            // then the value 8.
            if (value == HeroBattleAttrType.kPlayerLevel)
            {
                ProtoWriter.WriteInt32(0, dest);
                return;
            }
            if (value == HeroBattleAttrType.kMaxHp)
            {
                ProtoWriter.WriteInt32(1, dest);
                return;
            }
            // kAttackPhysics through kCriticalAdjust take the wire numbers 2 to 9 in this order.
            if (value == HeroBattleAttrType.kAttackPhysics)
            {
                ProtoWriter.WriteInt32(2, dest);
                return;
            }
            if (value == HeroBattleAttrType.kAttackMagic)
            {
                ProtoWriter.WriteInt32(3, dest);
                return;
            }
            if (value == HeroBattleAttrType.kDefensePhysics)
            {
                ProtoWriter.WriteInt32(4, dest);
                return;
            }
            if (value == HeroBattleAttrType.kDefenseMagic)
            {
                ProtoWriter.WriteInt32(5, dest);
                return;
            }
            if (value == HeroBattleAttrType.kMaxAnger)
            {
                ProtoWriter.WriteInt32(6, dest);
                return;
            }
            if (value == HeroBattleAttrType.kAngerAward)
            {
                ProtoWriter.WriteInt32(7, dest);
                return;
            }
            if (value == HeroBattleAttrType.kCritical)
            {
                ProtoWriter.WriteInt32(8, dest);
                return;
            }
            if (value == HeroBattleAttrType.kCriticalAdjust)
            {
                ProtoWriter.WriteInt32(9, dest);
                return;
            }
            if (value == HeroBattleAttrType.kAttackReduce)
            {
                ProtoWriter.WriteInt32(10, dest);
                return;
            }
            if (value == HeroBattleAttrType.kBlock)
            {
                ProtoWriter.WriteInt32(10, dest);
                return;
            }
            if (value == HeroBattleAttrType.kDogde)
            {
                ProtoWriter.WriteInt32(11, dest);
                return;
            }
            // From kPrecise onward, each member's wire number is one higher than the one before,
            // ending at 20 for kFortuneRate.
            if (value == HeroBattleAttrType.kPrecise)
            {
                ProtoWriter.WriteInt32(12, dest);
                return;
            }
            if (value == HeroBattleAttrType.kHitRate)
            {
                ProtoWriter.WriteInt32(13, dest);
                return;
            }
            if (value == HeroBattleAttrType.kCritRate)
            {
                ProtoWriter.WriteInt32(14, dest);
                return;
            }
            if (value == HeroBattleAttrType.kTreatmentRate)
            {
                ProtoWriter.WriteInt32(15, dest);
                return;
            }
            if (value == HeroBattleAttrType.kTreatmentRateByCure)
            {
                ProtoWriter.WriteInt32(16, dest);
                return;
            }
            if (value == HeroBattleAttrType.kTreatmentRateByHealth)
            {
                ProtoWriter.WriteInt32(17, dest);
                return;
            }
            if (value == HeroBattleAttrType.kBlockRateAdd)
            {
                ProtoWriter.WriteInt32(18, dest);
                return;
            }
            if (value == HeroBattleAttrType.kDoubleAttackRate)
            {
                ProtoWriter.WriteInt32(19, dest);
                return;
            }
            if (value == HeroBattleAttrType.kFortuneRate)
            {
                ProtoWriter.WriteInt32(20, dest);
                return;
            }
            // Control reaches this line only when no member above matched, for example when a cast
            // places an undefined number in the enum.
            ProtoWriter.ThrowEnumException(dest, value);
        }
        /// <summary>
        /// Maps the wire number back to a HeroBattleAttrType. Numbers 0 to 8 return at once, and
        /// the rest go through the switch below. A number with no mapping throws through
        /// ThrowEnumException.
        /// </summary>
        private static HeroBattleAttrType Read(HeroBattleAttrType value, ProtoReader source)
        {
            // The default value is returned only on paths that reach the end without returning
            // early.
            HeroBattleAttrType val = default(HeroBattleAttrType);
            // Only the value is read here, because the caller has already consumed the field
            // header.
            int num = source.ReadInt32();
            // The wire numbers are tested from 0 upward. For example, 3 returns kAttackMagic at
            // once without reaching the switch.
            if (num == 0)
            {
                val = HeroBattleAttrType.kPlayerLevel;
                return val;
            }
            if (num == 1)
            {
                val = HeroBattleAttrType.kMaxHp;
                return val;
            }
            if (num == 2)
            {
                val = HeroBattleAttrType.kAttackPhysics;
                return val;
            }
            if (num == 3)
            {
                val = HeroBattleAttrType.kAttackMagic;
                return val;
            }
            if (num == 4)
            {
                val = HeroBattleAttrType.kDefensePhysics;
                return val;
            }
            if (num == 5)
            {
                val = HeroBattleAttrType.kDefenseMagic;
                return val;
            }
            if (num == 6)
            {
                val = HeroBattleAttrType.kMaxAnger;
                return val;
            }
            if (num == 7)
            {
                val = HeroBattleAttrType.kAngerAward;
                return val;
            }
            if (num == 8)
            {
                val = HeroBattleAttrType.kCritical;
                return val;
            }
            // Numbers 9 and above end here. Each branch assigns val and breaks, and the method
            // then returns val after the switch.
            switch (num)
            {
                case 9:
                    val = HeroBattleAttrType.kCriticalAdjust;
                    break;
                case 10:
                    val = HeroBattleAttrType.kAttackReduce;
                    break;
                // Numbers from 11 to 20 fall to this branch and are matched one at a time by the
                // checks that follow.
                default:
                    if (num == 10)
                    {
                        val = HeroBattleAttrType.kBlock;
                        break;
                    }
                    // For example, 14 skips the checks for 10 to 13, sets val to kCritRate, breaks
                    // out of the switch and returns it.
                    if (num == 11)
                    {
                        val = HeroBattleAttrType.kDogde;
                        break;
                    }
                    if (num == 12)
                    {
                        val = HeroBattleAttrType.kPrecise;
                        break;
                    }
                    if (num == 13)
                    {
                        val = HeroBattleAttrType.kHitRate;
                        break;
                    }
                    if (num == 14)
                    {
                        val = HeroBattleAttrType.kCritRate;
                        break;
                    }
                    if (num == 15)
                    {
                        val = HeroBattleAttrType.kTreatmentRate;
                        break;
                    }
                    if (num == 16)
                    {
                        val = HeroBattleAttrType.kTreatmentRateByCure;
                        break;
                    }
                    if (num == 17)
                    {
                        val = HeroBattleAttrType.kTreatmentRateByHealth;
                        break;
                    }
                    if (num == 18)
                    {
                        val = HeroBattleAttrType.kBlockRateAdd;
                        break;
                    }
                    if (num == 19)
                    {
                        val = HeroBattleAttrType.kDoubleAttackRate;
                        break;
                    }
                    if (num == 20)
                    {
                        val = HeroBattleAttrType.kFortuneRate;
                        break;
                    }
                    // Any number that no check matched, such as 21 or -1, ends here. For such a
                    // number, val would still hold the default value.
                    source.ThrowEnumException(typeof (HeroBattleAttrType), num);
                    break;
            }
            return val;
        }
        /// <summary>
        /// Writes field 1, then 2, then 3 in number order, then the extension data. HeroInfo's
        /// writer calls it for field 8, inside its own sub-item.
        /// </summary>
        private static void Write(HeroBattleInfo value, ProtoWriter dest)
        {
            // Only the exact HeroBattleInfo type is accepted. A derived type throws, because this
            // writer knows only these three fields.
            if (value.GetType() != typeof (HeroBattleInfo))
                TypeModel.ThrowUnexpectedSubtype(typeof (HeroBattleInfo), value.GetType());
            // battle_attr is written unpacked, with one field-1 header per element. A null or
            // empty list writes nothing. For example, [5, 7] becomes the bytes 08 05 08 07, where
            // 08 is (1 << 3) | 0 for field 1 as a varint.
            if (value.battle_attr != null)
            {
                List<int> __ = value.battle_attr;
                // The list's struct enumerator is used directly. Adding to or removing from
                // battle_attr while this loop runs makes MoveNext throw InvalidOperationException.
                List<int>.Enumerator ___ = __.GetEnumerator();
                while (___.MoveNext())
                {
                    int _ = ___.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                    // Field 1 is a plain varint, so a negative element is written sign-extended in
                    // ten bytes.
                    ProtoWriter.WriteInt32(_, dest);
                }
            }
            // combat_power is written only when flagged as present, so a zero that was never set
            // stays off the wire.
            if (value.combat_powerSpecified)
            {
                int __ = value.combat_power;
                // combat_power is also a plain varint, so a value of -1 takes ten bytes after the
                // header 10.
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(__, dest);
            }
            // Each passive skill is written as a length-prefixed sub-message under field 3. A null
            // list writes nothing.
            if (value.passive_skills != null)
            {
                List<HeroBattleInfo.PassiveSkillInfo> __ = value.passive_skills;
                List<HeroBattleInfo.PassiveSkillInfo>.Enumerator ___ = __.GetEnumerator();
                while (___.MoveNext())
                {
                    HeroBattleInfo.PassiveSkillInfo _ = ___.Current;
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    // The length prefix is settled when EndSubItem runs, so the two calls must
                    // bracket exactly the nested Write and nothing else.
                    SubItemToken ____ = ProtoWriter.StartSubItem(_, dest);
                    // The overload is picked by the element type, so this call goes to the
                    // PassiveSkillInfo writer further down, which writes id and level.
                    Write(_, dest);
                    ProtoWriter.EndSubItem(____, dest);
                }
            }
            // Extension data goes last, so unknown fields read earlier are sent back out after the
            // known ones.
            ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Reads a HeroBattleInfo with the same create-on-first-field and merge rules as the other
        /// readers.
        /// </summary>
        private static HeroBattleInfo Read(HeroBattleInfo instance, ProtoReader source)
        {
            int tag;
            // The same header loop as in the GuildMemberInfo reader. It ends at the close of the
            // HeroBattleInfo sub-item, not at the end of the whole stream.
            while ((tag = source.ReadFieldHeader()) > 0)
            {
                switch (tag)
                {
                    case 1:
                    {
                        if (instance == null)
                        {
                            HeroBattleInfo typedInstance = new HeroBattleInfo();
                            ProtoReader.NoteObject(typedInstance, source);
                            instance = typedInstance;
                        }
                        List<int> val;
                        val = instance.battle_attr;
                        if (val == null)
                        {
                            val = new List<int>();
                        }
                        // Accepts both encodings of the repeated int. Unpacked values arrive as
                        // varints, each with its own header. Packed values arrive as one
                        // length-delimited block under the String wire type.
                        if (source.WireType != WireType.String)
                        {
                            // The field number is saved so that TryReadFieldHeader can take in the
                            // following headers for the same field. This reads a run of unpacked
                            // elements in one pass.
                            int num = source.FieldNumber;
                            do
                            {
                                // Unpacked example: the bytes 08 05 08 07. The loop has already
                                // read the first 08. ReadInt32 gives 5, TryReadFieldHeader(1)
                                // takes in the next 08, ReadInt32 gives 7, and the next header is
                                // left for the outer loop because it has a different field or is
                                // missing.
                                val.Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(num));
                            break;
                        }
                        // Packed example: the bytes 0A 02 05 07. 0A is (1 << 3) | 2, field 1
                        // length-delimited, with a length of 2 and then the varints 5 and 7. Both
                        // go through the loop below.
                        SubItemToken val_token = ProtoReader.StartSubItem(source);
                        // In the packed form, values are read until the sub-item's length is used
                        // up.
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                        {
                            val.Add(source.ReadInt32());
                        }
                        ProtoReader.EndSubItem(val_token, source);
                        break;
                    }
                    case 2:
                        if (instance == null)
                        {
                            HeroBattleInfo typedInstance = new HeroBattleInfo();
                            ProtoReader.NoteObject(typedInstance, source);
                            instance = typedInstance;
                        }
                        int val2;
                        // A later field 2 overwrites an earlier one, and the flag stays true.
                        val2 = source.ReadInt32();
                        instance.combat_power = val2;
                        instance.combat_powerSpecified = true;
                        break;
                    case 3:
                    {
                        if (instance == null)
                        {
                            HeroBattleInfo typedInstance = new HeroBattleInfo();
                            ProtoReader.NoteObject(typedInstance, source);
                            instance = typedInstance;
                        }
                        List<HeroBattleInfo.PassiveSkillInfo> val3;
                        val3 = instance.passive_skills;
                        if (val3 == null)
                        {
                            val3 = new List<HeroBattleInfo.PassiveSkillInfo>();
                        }
                        // Consecutive field-3 entries are read together in this loop.
                        // TryReadFieldHeader consumes the next header only when it carries the
                        // same number.
                        int num = source.FieldNumber;
                        do
                        {
                            HeroBattleInfo.PassiveSkillInfo val3_;
                            // Each element is read into a new object (null is passed in), so list
                            // entries never merge into one another.
                            HeroBattleInfo.PassiveSkillInfo val4 = null;
                            SubItemToken val_token = ProtoReader.StartSubItem(source);
                            // The PassiveSkillInfo reader, when given null, always returns a newly
                            // created object, even for an empty sub-message. So every entry added
                            // below is non-null.
                            val3_ = Read(val4, source);
                            ProtoReader.EndSubItem(val_token, source);
                            // An empty PassiveSkillInfo entry still adds one element, with
                            // idSpecified and levelSpecified both false.
                            val3.Add(val3_);
                        } while (source.TryReadFieldHeader(num));
                        break;
                    }
                    default:
                        {
                            if (instance == null)
                            {
                                HeroBattleInfo typedInstance = new HeroBattleInfo();
                                ProtoReader.NoteObject(typedInstance, source);
                                instance = typedInstance;
                            }
                            source.AppendExtensionData(instance);
                            break;
                        }
                }
            }
            // An empty HeroBattleInfo sub-message still produces an object, so HeroInfo field 8
            // with a length of 0 yields a non-null battle_info.
            if (instance == null)
            {
                HeroBattleInfo typedInstance = new HeroBattleInfo();
                ProtoReader.NoteObject(typedInstance, source);
                instance = typedInstance;
            }
            return instance;
        }
        /// <summary>
        /// Writes a PassiveSkillInfo: id as field 1 and level as field 2, each only when its
        /// Specified flag is set, followed by any extension data.
        /// </summary>
        private static void Write(HeroBattleInfo.PassiveSkillInfo value, ProtoWriter dest)
        {
            // Only the exact PassiveSkillInfo type is accepted. A subclass throws.
            if (value.GetType() != typeof (HeroBattleInfo.PassiveSkillInfo))
                TypeModel.ThrowUnexpectedSubtype(typeof (HeroBattleInfo.PassiveSkillInfo), value.GetType());
            // A field is written only when its flag is set. An id of 0 with idSpecified true is
            // sent as 08 00, and an id of 9 with the flag false is not sent at all.
            if (value.idSpecified)
            {
                int __ = value.id;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(__, dest);
            }
            if (value.levelSpecified)
            {
                int __ = value.level;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(__, dest);
            }
            // Extension data comes after id and level, so unknown fields read earlier are written
            // back after the known ones.
            ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Reads a PassiveSkillInfo. A repeated tag overwrites the earlier value, and unknown tags
        /// become extension data.
        /// </summary>
        private static HeroBattleInfo.PassiveSkillInfo Read(HeroBattleInfo.PassiveSkillInfo instance, ProtoReader source)
        {
            int tag;
            while ((tag = source.ReadFieldHeader()) > 0)
            {
                switch (tag)
                {
                    case 1:
                        if (instance == null)
                        {
                            HeroBattleInfo.PassiveSkillInfo typedInstance = new HeroBattleInfo.PassiveSkillInfo();
                            ProtoReader.NoteObject(typedInstance, source);
                            instance = typedInstance;
                        }
                        int val;
                        // id is a plain signed varint, read the same way it is written above, with
                        // no zigzag hint.
                        val = source.ReadInt32();
                        instance.id = val;
                        instance.idSpecified = true;
                        break;
                    case 2:
                        if (instance == null)
                        {
                            HeroBattleInfo.PassiveSkillInfo typedInstance = new HeroBattleInfo.PassiveSkillInfo();
                            ProtoReader.NoteObject(typedInstance, source);
                            instance = typedInstance;
                        }
                        int val2;
                        val2 = source.ReadInt32();
                        instance.level = val2;
                        instance.levelSpecified = true;
                        break;
                    default:
                        {
                            if (instance == null)
                            {
                                HeroBattleInfo.PassiveSkillInfo typedInstance = new HeroBattleInfo.PassiveSkillInfo();
                                ProtoReader.NoteObject(typedInstance, source);
                                instance = typedInstance;
                            }
                            source.AppendExtensionData(instance);
                            break;
                        }
                }
            }
            // With no fields at all, the result is a new object whose flags are all false.
            if (instance == null)
            {
                HeroBattleInfo.PassiveSkillInfo typedInstance = new HeroBattleInfo.PassiveSkillInfo();
                ProtoReader.NoteObject(typedInstance, source);
                instance = typedInstance;
            }
            return instance;
        }
        /// <summary>
        /// Writes a HeroInfo. Fields 1 to 7 depend on their Specified flags, while battle_info
        /// depends only on being non-null.
        /// </summary>
        private static void Write(HeroInfo value, ProtoWriter dest)
        {
            // Only the exact HeroInfo type is accepted. A subclass throws before any byte is
            // written.
            if (value.GetType() != typeof (HeroInfo))
                TypeModel.ThrowUnexpectedSubtype(typeof (HeroInfo), value.GetType());
            if (value.grid_indexSpecified)
            {
                uint __ = value.grid_index;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                // grid_index is unsigned, so WriteUInt32 is used. It pairs with ReadUInt32 in the
                // reader.
                ProtoWriter.WriteUInt32(__, dest);
            }
            if (value.idSpecified)
            {
                int __ = value.id;
                // id uses the SignedVariant (zigzag) encoding: 0 becomes 0, -1 becomes 1, 1
                // becomes 2. This keeps negative ids short. The reader must decode it the same
                // way.
                ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
                // Worked example of the zigzag mapping: -3 becomes 5, so an id of -3 is written as
                // the header 10 followed by 05.
                ProtoWriter.WriteInt32(__, dest);
            }
            if (value.levelSpecified)
            {
                int __ = value.level;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                // level, exp, star and talent_level (fields 3 to 6) are plain varints and are not
                // zigzag. Only id uses the signed encoding.
                ProtoWriter.WriteInt32(__, dest);
            }
            if (value.expSpecified)
            {
                int __ = value.exp;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(__, dest);
            }
            if (value.starSpecified)
            {
                int __ = value.star;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(__, dest);
            }
            if (value.talent_levelSpecified)
            {
                int __ = value.talent_level;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt32(__, dest);
            }
            // lock_flag needs both its flag and a non-null array. If the flag is set but the array
            // is null, the field is omitted.
            if (value.lock_flagSpecified)
            {
                byte[] __ = value.lock_flag;
                if (__ != null)
                {
                    ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                    // WriteBytes writes the length and then the raw bytes. For example, {1, 2}
                    // becomes 3A 02 01 02, where 3A is (7 << 3) | 2. An empty array writes 3A 00.
                    ProtoWriter.WriteBytes(__, dest);
                }
            }
            // battle_info has no Specified flag. It is written whenever it is non-null, as a
            // length-prefixed sub-message under field 8.
            HeroBattleInfo __battle_info = value.battle_info;
            if (__battle_info != null)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
                SubItemToken ___ = ProtoWriter.StartSubItem(__battle_info, dest);
                // The overload is picked by the static type HeroBattleInfo, so this is the
                // HeroBattleInfo writer above. Any type other than exactly HeroBattleInfo throws
                // there.
                Write(__battle_info, dest);
                ProtoWriter.EndSubItem(___, dest);
            }
            // Extension data is written last, after all eight known fields.
            ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Reads a HeroInfo, with the same create-on-first-field and merge rules as the other
        /// readers.
        /// </summary>
        private static HeroInfo Read(HeroInfo instance, ProtoReader source)
        {
            int tag;
            while ((tag = source.ReadFieldHeader()) > 0)
            {
                switch (tag)
                {
                    case 1:
                        if (instance == null)
                        {
                            HeroInfo typedInstance = new HeroInfo();
                            ProtoReader.NoteObject(typedInstance, source);
                            instance = typedInstance;
                        }
                        uint val;
                        // A varint larger than 32 bits is not expected here, because the writer
                        // sends grid_index as a uint.
                        val = source.ReadUInt32();
                        instance.grid_index = val;
                        instance.grid_indexSpecified = true;
                        break;
                    case 2:
                        if (instance == null)
                        {
                            HeroInfo typedInstance = new HeroInfo();
                            ProtoReader.NoteObject(typedInstance, source);
                            instance = typedInstance;
                        }
                        // Hint switches decoding to zigzag so that it matches the writer. Without
                        // it, field 2 would be read as a plain varint, and -1 would come back as
                        // 1.
                        source.Hint(WireType.SignedVariant);
                        int val2;
                        // With the hint in place, the bytes 10 05 decode to an id of -3, which
                        // reverses the writer's example.
                        val2 = source.ReadInt32();
                        instance.id = val2;
                        instance.idSpecified = true;
                        break;
                    case 3:
                        if (instance == null)
                        {
                            HeroInfo typedInstance = new HeroInfo();
                            ProtoReader.NoteObject(typedInstance, source);
                            instance = typedInstance;
                        }
                        int val3;
                        // level, exp, star and talent_level (tags 3 to 6) are read as plain
                        // varints, which matches how the writer emits them.
                        val3 = source.ReadInt32();
                        instance.level = val3;
                        instance.levelSpecified = true;
                        break;
                    case 4:
                        if (instance == null)
                        {
                            HeroInfo typedInstance = new HeroInfo();
                            ProtoReader.NoteObject(typedInstance, source);
                            instance = typedInstance;
                        }
                        int val2_;
                        val2_ = source.ReadInt32();
                        instance.exp = val2_;
                        instance.expSpecified = true;
                        break;
                    case 5:
                        if (instance == null)
                        {
                            HeroInfo typedInstance = new HeroInfo();
                            ProtoReader.NoteObject(typedInstance, source);
                            instance = typedInstance;
                        }
                        int val3_;
                        val3_ = source.ReadInt32();
                        instance.star = val3_;
                        instance.starSpecified = true;
                        break;
                    case 6:
                        if (instance == null)
                        {
                            HeroInfo typedInstance = new HeroInfo();
                            ProtoReader.NoteObject(typedInstance, source);
                            instance = typedInstance;
                        }
                        int val4;
                        val4 = source.ReadInt32();
                        instance.talent_level = val4;
                        instance.talent_levelSpecified = true;
                        break;
                    case 7:
                        if (instance == null)
                        {
                            HeroInfo typedInstance = new HeroInfo();
                            ProtoReader.NoteObject(typedInstance, source);
                            instance = typedInstance;
                        }
                        // AppendBytes adds the new bytes onto any bytes already in lock_flag, so a
                        // repeated field 7 joins its chunks instead of replacing them.
                        byte[] val6 = ProtoReader.AppendBytes(instance.lock_flag, source);
                        if (val6 != null)
                        {
                            instance.lock_flag = val6;
                        }
                        // lock_flagSpecified is set even when no array was produced.
                        instance.lock_flagSpecified = true;
                        break;
                    case 8:
                        if (instance == null)
                        {
                            HeroInfo typedInstance = new HeroInfo();
                            ProtoReader.NoteObject(typedInstance, source);
                            instance = typedInstance;
                        }
                        HeroBattleInfo val7;
                        // The existing battle_info is passed in so that a repeated field 8 merges
                        // into it.
                        HeroBattleInfo val5 = instance.battle_info;
                        SubItemToken val5_token = ProtoReader.StartSubItem(source);
                        // The overload is picked by the static type HeroBattleInfo, so this is the
                        // reader above. It handles battle_attr, combat_power and passive_skills
                        // inside this sub-item.
                        val7 = Read(val5, source);
                        ProtoReader.EndSubItem(val5_token, source);
                        HeroBattleInfo val5_ = val7;
                        // A null result keeps the current battle_info.
                        if (val5_ != null)
                        {
                            instance.battle_info = val5_;
                        }
                        break;
                    default:
                        {
                            if (instance == null)
                            {
                                HeroInfo typedInstance = new HeroInfo();
                                ProtoReader.NoteObject(typedInstance, source);
                                instance = typedInstance;
                            }
                            source.AppendExtensionData(instance);
                            break;
                        }
                }
            }
            // A HeroInfo sub-message with no fields still yields a new, registered object.
            if (instance == null)
            {
                HeroInfo typedInstance = new HeroInfo();
                ProtoReader.NoteObject(typedInstance, source);
                instance = typedInstance;
            }
            return instance;
        }
        /// <summary>
        /// LockType has only kNone, written as 0. Any other value throws after the header has been
        /// written.
        /// </summary>
        private static void Write(HeroInfo.LockType value, ProtoWriter dest)
        {
            // For kNone the output is 08 00: the header for field 1 as a varint, then 0.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            if (value == HeroInfo.LockType.kNone)
            {
                ProtoWriter.WriteInt32(0, dest);
                return;
            }
            // Any LockType value other than kNone reaches this line. The header has already been
            // written by then.
            ProtoWriter.ThrowEnumException(dest, value);
        }
        /// <summary>
        /// Only wire value 0 maps to LockType. Any other number throws through ThrowEnumException.
        /// </summary>
        private static HeroInfo.LockType Read(HeroInfo.LockType value, ProtoReader source)
        {
            HeroInfo.LockType val = default(HeroInfo.LockType);
            // Only the varint value is read here, because the caller has already consumed the
            // header.
            int num = source.ReadInt32();
            if (num == 0)
            {
                val = HeroInfo.LockType.kNone;
                return val;
            }
            // Any number other than 0, such as 1, ends in ThrowEnumException.
            source.ThrowEnumException(typeof (HeroInfo.LockType), num);
            return val;
        }
        /// <summary>
        /// Writes HeroRace as field 1, varint, using the numbers 0 to 5 in the order Protoss,
        /// Terran, Zerg, Abyss, Elface, Monster. Any other value throws.
        /// </summary>
        private static void Write(HeroRace value, ProtoWriter dest)
        {
            // For example, Zerg gives the bytes 08 02.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            if (value == HeroRace.Protoss)
            {
                ProtoWriter.WriteInt32(0, dest);
                return;
            }
            if (value == HeroRace.Terran)
            {
                ProtoWriter.WriteInt32(1, dest);
                return;
            }
            if (value == HeroRace.Zerg)
            {
                ProtoWriter.WriteInt32(2, dest);
                return;
            }
            if (value == HeroRace.Abyss)
            {
                ProtoWriter.WriteInt32(3, dest);
                return;
            }
            if (value == HeroRace.Elface)
            {
                ProtoWriter.WriteInt32(4, dest);
                return;
            }
            if (value == HeroRace.Monster)
            {
                ProtoWriter.WriteInt32(5, dest);
                return;
            }
            // Only a value outside the six members listed above reaches this line, for example a
            // number cast into HeroRace.
            ProtoWriter.ThrowEnumException(dest, value);
        }
        /// <summary>
        /// Reverses the HeroRace mapping for wire numbers 0 to 5. Any other number throws through
        /// ThrowEnumException.
        /// </summary>
        private static HeroRace Read(HeroRace value, ProtoReader source)
        {
            HeroRace val = default(HeroRace);
            // For example, a wire value of 4 returns Elface, and 0 returns Protoss.
            int num = source.ReadInt32();
            if (num == 0)
            {
                val = HeroRace.Protoss;
                return val;
            }
            if (num == 1)
            {
                val = HeroRace.Terran;
                return val;
            }
            if (num == 2)
            {
                val = HeroRace.Zerg;
                return val;
            }
            if (num == 3)
            {
                val = HeroRace.Abyss;
                return val;
            }
            if (num == 4)
            {
                val = HeroRace.Elface;
                return val;
            }
            if (num == 5)
            {
                val = HeroRace.Monster;
                return val;
            }
            // Numbers outside 0 to 5, such as 6 or -1, end here.
            source.ThrowEnumException(typeof (HeroRace), num);
            return val;
        }
    }
}
