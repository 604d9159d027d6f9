/*
 * Converts a handful of battle-related proto classes to and from the protobuf wire format using
 * protobuf-net's ProtoWriter and ProtoReader. Writers emit only fields whose Specified flag is
 * set, write every element of a repeated field under its own header, and frame nested messages as
 * length-delimited sub-items. Readers dispatch each field header by number until the current
 * message or sub-item ends, create the target object on the first field it needs, and hand nested
 * fields to the matching Read overload. Each nested Read or Write call is wrapped in StartSubItem
 * and EndSubItem, so the callee sees only its own bytes. The BattleCamp pair handles a single enum
 * value rather than a message.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace DorneLix
{
    public sealed partial class Serializer : ProtoBuf.Meta.TypeModel
    {
        #region Read method for type BasicUserShowHeroInfo
        /// <summary>
        /// Fills a BasicUserShowHeroInfo from the current message, or builds a new one when a is
        /// null. Fields 1, 2 and 3 are varint int32 values for id, talent_level and star. Each
        /// value read also sets its Specified flag, so a zero that was present on the wire is kept
        /// apart from a missing field.
        /// </summary>
        private static proto.BasicUserShowHeroInfo Read(proto.BasicUserShowHeroInfo a, ProtoBuf.ProtoReader b)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop. Headers may come in any order. A scalar field that appears twice is simply
            // overwritten by the later value.
            while ((num = b.ReadFieldHeader()) > 0)
            {
                int num2;
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (num != 3)
                        {
                            // Field numbers other than 1, 2 and 3 end up here. The object is
                            // created first because AppendExtensionData needs an instance on which
                            // to store the raw field.
                            if (a == null)
                            {
                                // NoteObject registers the new instance with the reader as soon as
                                // it is created, before any of its fields are stored. Every
                                // creation site in this file repeats this pair of calls.
                                a = new proto.BasicUserShowHeroInfo();
                                ProtoBuf.ProtoReader.NoteObject((object)a, b);
                            }
                            b.AppendExtensionData((ProtoBuf.IExtensible)a);
                        }
                        else
                        {
                            if (a == null)
                            {
                                a = new proto.BasicUserShowHeroInfo();
                                ProtoBuf.ProtoReader.NoteObject((object)a, b);
                            }
                            // Example: the bytes 18 05 carry the header (3 << 3) | 0 = 24 = 0x18,
                            // which is field 3 as a varint, followed by the value 5, so star
                            // becomes 5.
                            num2 = b.ReadInt32();
                            a.star = num2;
                            a.starSpecified = true;
                        }
                    }
                    else
                    {
                        if (a == null)
                        {
                            a = new proto.BasicUserShowHeroInfo();
                            ProtoBuf.ProtoReader.NoteObject((object)a, b);
                        }
                        num2 = b.ReadInt32();
                        a.talent_level = num2;
                        a.talent_levelSpecified = true;
                    }
                }
                else
                {
                    if (a == null)
                    {
                        a = new proto.BasicUserShowHeroInfo();
                        ProtoBuf.ProtoReader.NoteObject((object)a, b);
                    }
                    num2 = b.ReadInt32();
                    a.id = num2;
                    a.idSpecified = true;
                }
            }
            // A message with no fields at all still yields a new registered instance. When a was
            // null on entry, this method therefore never returns null.
            if (a == null)
            {
                a = new proto.BasicUserShowHeroInfo();
                ProtoBuf.ProtoReader.NoteObject((object)a, b);
            }
            return a;
        }

        #endregion

        #region Read/Write methods for type BattleAward
        /// <summary>
        /// Encodes a BattleAward as up to three varint fields: type as field 1, id as field 2 and
        /// num as field 3. Each one is written only when its Specified flag is true.
        /// </summary>
        private static void Write(proto.BattleAward a, ProtoBuf.ProtoWriter b)
        {
            // Only the exact BattleAward type is accepted. A derived instance makes
            // ThrowUnexpectedSubtype throw, because this method emits only BattleAward's own
            // fields.
            if (((object)a).GetType() != typeof(proto.BattleAward))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.BattleAward), ((object)a).GetType());
            }

            if (a.typeSpecified)
            {
                // Example: type = 2 goes out as header 08 followed by 02. A negative value is
                // still written as a varint int32, which the protobuf format encodes in ten bytes.
                int val = (int)a.type;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(val, b);
            }

            if (a.idSpecified)
            {
                int val = (int)a.id;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(val, b);
            }

            if (a.numSpecified)
            {
                int val = (int)a.num;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(val, b);
            }

            // Unknown fields captured by an earlier Read are written after the known fields, so
            // data this code does not recognise survives a round trip.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
        }

        /// <summary>
        /// Reverses the BattleAward writer: field 1 fills type, field 2 fills id, field 3 fills
        /// num, and any other field goes to extension data. Every caller in this file passes null
        /// for a, so each award element becomes its own object.
        /// </summary>
        private static proto.BattleAward Read(proto.BattleAward a, ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                int num2;
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (num != 3)
                        {
                            if (a == null)
                            {
                                a = new proto.BattleAward();
                                ProtoBuf.ProtoReader.NoteObject((object)a, b);
                            }
                            b.AppendExtensionData((ProtoBuf.IExtensible)a);
                        }
                        else
                        {
                            if (a == null)
                            {
                                a = new proto.BattleAward();
                                ProtoBuf.ProtoReader.NoteObject((object)a, b);
                            }
                            num2 = b.ReadInt32();
                            a.num = num2;
                            a.numSpecified = true;
                        }
                    }
                    else
                    {
                        if (a == null)
                        {
                            a = new proto.BattleAward();
                            ProtoBuf.ProtoReader.NoteObject((object)a, b);
                        }
                        num2 = b.ReadInt32();
                        a.id = num2;
                        a.idSpecified = true;
                    }
                }
                else
                {
                    if (a == null)
                    {
                        a = new proto.BattleAward();
                        ProtoBuf.ProtoReader.NoteObject((object)a, b);
                    }
                    num2 = b.ReadInt32();
                    a.type = num2;
                    a.typeSpecified = true;
                }
            }
            // An award with no fields decodes to a new instance in which none of the three values
            // was read.
            if (a == null)
            {
                a = new proto.BattleAward();
                ProtoBuf.ProtoReader.NoteObject((object)a, b);
            }
            return a;
        }

        #endregion

        #region Read/Write methods for type BattleCamp
        /// <summary>
        /// Writes a BattleCamp as field 1 with its numeric wire value from 0 to 5. Unlike the
        /// message writers, it writes its own field header and uses no sub-item, Specified flag or
        /// extension data.
        /// </summary>
        private static void Write(proto.BattleCamp a, ProtoBuf.ProtoWriter b)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            // Each named member is mapped explicitly. A BattleCamp value outside the six listed
            // members, such as one cast from an arbitrary int, reaches the default branch, and
            // ThrowEnumException raises there.
            switch (a)
            {
                case proto.BattleCamp.eCampNone:
                    ProtoBuf.ProtoWriter.WriteInt32(0, b);
                    break;
                case proto.BattleCamp.eCampPlayer:
                    ProtoBuf.ProtoWriter.WriteInt32(1, b);
                    break;
                case proto.BattleCamp.eCampMonster:
                    ProtoBuf.ProtoWriter.WriteInt32(2, b);
                    break;
                case proto.BattleCamp.eCampExcellent:
                    ProtoBuf.ProtoWriter.WriteInt32(3, b);
                    break;
                case proto.BattleCamp.eCampEntrust:
                    ProtoBuf.ProtoWriter.WriteInt32(4, b);
                    break;
                case proto.BattleCamp.eCampMax:
                    ProtoBuf.ProtoWriter.WriteInt32(5, b);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(b, (object)a);
                    break;
            }
        }

        /// <summary>
        /// Reads a BattleCamp from a varint at the reader's current position and does not use the a
        /// argument. It reads no field header itself, so the header must already have been
        /// consumed.
        /// </summary>
        private static proto.BattleCamp Read(proto.BattleCamp a, ProtoBuf.ProtoReader b)
        {
            proto.BattleCamp result = default(proto.BattleCamp);
            // Example: a wire value of 2 gives eCampMonster. A value of 7 or -1 reaches the
            // default branch, where ThrowEnumException reports the unknown number for this enum
            // type.
            int num = (int)b.ReadInt32();
            switch (num)
            {
                case 0:
                    result = proto.BattleCamp.eCampNone;
                    break;
                case 1:
                    result = proto.BattleCamp.eCampPlayer;
                    break;
                case 2:
                    result = proto.BattleCamp.eCampMonster;
                    break;
                case 3:
                    result = proto.BattleCamp.eCampExcellent;
                    break;
                case 4:
                    result = proto.BattleCamp.eCampEntrust;
                    break;
                case 5:
                    result = proto.BattleCamp.eCampMax;
                    break;
                default:
                    b.ThrowEnumException(typeof(proto.BattleCamp), num);
                    break;
            }
            return result;
        }

        #endregion

        #region Read/Write methods for type BattleChestData
        /// <summary>
        /// Encodes a BattleChestData. Each award is written as its own length-delimited field 1
        /// entry and each fake_index_list element as its own varint field 2 entry, with extension
        /// data last.
        /// </summary>
        private static void Write(proto.BattleChestData a, ProtoBuf.ProtoWriter b)
        {
            if (((object)a).GetType() != typeof(proto.BattleChestData))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.BattleChestData), ((object)a).GetType());
            }

            if (a.awards != null)
            {
                // A null list and an empty list both write nothing, so a reader cannot tell them
                // apart.
                List<proto.BattleAward>.Enumerator enumerator = a.awards.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    proto.BattleAward current = enumerator.Current;

                    // The field header is repeated for every element, which is the unpacked form.
                    // StartSubItem and EndSubItem bracket the nested award so that its bytes sit
                    // behind a length prefix.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)current, b);
                    // Overload resolution on the static type BattleAward selects the BattleAward
                    // writer above.
                    Write(current, b);
                    ProtoBuf.ProtoWriter.EndSubItem(token, b);
                }
            }

            if (a.fake_index_list != null)
            {
                List<int>.Enumerator enumerator = a.fake_index_list.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    int current = enumerator.Current;

                    // Example: fake_index_list {3, 5} is written as 10 03 10 05. The header byte
                    // 0x10 is (2 << 3) | 0, meaning field 2 as a varint.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
                    ProtoBuf.ProtoWriter.WriteInt32(current, b);
                }
            }

            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
        }

        /// <summary>
        /// Decodes a BattleChestData, adding field 1 awards and field 2 integers to lists. Both
        /// branches accept entries that are split into several runs across the message, because
        /// each later run comes back through the outer loop to the same branch.
        /// </summary>
        private static proto.BattleChestData Read(proto.BattleChestData a, ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (a == null)
                        {
                            a = new proto.BattleChestData();
                            ProtoBuf.ProtoReader.NoteObject((object)a, b);
                        }
                        b.AppendExtensionData((ProtoBuf.IExtensible)a);
                    }
                    else
                    {
                        if (a == null)
                        {
                            a = new proto.BattleChestData();
                            ProtoBuf.ProtoReader.NoteObject((object)a, b);
                        }
                        List<int> list = a.fake_index_list;
                        if (list == null)
                        {
                            list = new List<int>();
                        }
                        // Field 2 may arrive packed or unpacked. A String wire type marks a packed
                        // block: one header and one length, then varints back to back, read until
                        // HasSubValue reports the block is used up. Example: 12 02 03 05 is header
                        // 0x12 = (2 << 3) | 2, length 2, then the values 3 and 5.
                        if (b.WireType == ProtoBuf.WireType.String)
                        {
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, b))
                            {
                                list.Add(b.ReadInt32());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(token, b);
                        }
                        else
                        {
                            // In the unpacked form, the value for the header already read is taken
                            // first. TryReadFieldHeader then consumes the next header only if it
                            // has the same field number, so a run such as 10 03 10 05 is read in
                            // one pass and any other header is left for the outer loop.
                            int fieldNumber = b.FieldNumber;
                            do
                            {
                                list.Add(b.ReadInt32());
                            }
                            while (b.TryReadFieldHeader(fieldNumber));
                        }
                    }
                }
                else
                {
                    if (a == null)
                    {
                        a = new proto.BattleChestData();
                        ProtoBuf.ProtoReader.NoteObject((object)a, b);
                    }
                    List<proto.BattleAward> list2 = a.awards;
                    if (list2 == null)
                    {
                        list2 = new List<proto.BattleAward>();
                    }
                    // Awards are always length-delimited sub-messages, so there is no packed case
                    // here. Each element is read inside its own StartSubItem and EndSubItem pair,
                    // so the nested Read stops at the end of that award instead of running on into
                    // the parent's next field.
                    int fieldNumber = b.FieldNumber;
                    do
                    {
                        List<proto.BattleAward> arg = list2;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                        // Passing null makes the nested reader create a fresh BattleAward for each
                        // element, rather than merging consecutive elements into one object.
                        proto.BattleAward item = Read((proto.BattleAward)null, b);
                        ProtoBuf.ProtoReader.EndSubItem(token, b);
                        arg.Add(item);
                    }
                    while (b.TryReadFieldHeader(fieldNumber));
                }
            }
            if (a == null)
            {
                a = new proto.BattleChestData();
                ProtoBuf.ProtoReader.NoteObject((object)a, b);
            }
            return a;
        }

        #endregion

        #region Read/Write methods for type BattleConfig
        /// <summary>
        /// Encodes BattleConfig's four float settings as Fixed32 fields 1 to 4. Each one is written
        /// only when its Specified flag is set.
        /// </summary>
        private static void Write(proto.BattleConfig a, ProtoBuf.ProtoWriter b)
        {
            if (((object)a).GetType() != typeof(proto.BattleConfig))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.BattleConfig), ((object)a).GetType());
            }

            if (a.battletick_intervalSpecified)
            {
                float val = (float)a.battletick_interval;
                // Fixed32 takes exactly four bytes per value whatever its size. Example:
                // battletick_interval = 0.5 costs the header byte 0x0D, which is (1 << 3) | 5,
                // plus four value bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, b);
                ProtoBuf.ProtoWriter.WriteSingle(val, b);
            }

            if (a.response_thresholdSpecified)
            {
                float val = (float)a.response_threshold;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, b);
                ProtoBuf.ProtoWriter.WriteSingle(val, b);
            }

            if (a.sync_framerateSpecified)
            {
                float val = (float)a.sync_framerate;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, b);
                ProtoBuf.ProtoWriter.WriteSingle(val, b);
            }

            if (a.disconnect_timeoutSpecified)
            {
                float val = (float)a.disconnect_timeout;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, b);
                ProtoBuf.ProtoWriter.WriteSingle(val, b);
            }

            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
        }

        /// <summary>
        /// Decodes BattleConfig by reading each of fields 1 to 4 with ReadSingle and setting the
        /// matching Specified flag. Any other field number goes to extension data.
        /// </summary>
        private static proto.BattleConfig Read(proto.BattleConfig a, ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                // d is shared by all four branches. Each branch assigns it just before use, so no
                // value carries over from one field to another.
                float d;

                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (num != 3)
                        {
                            if (num != 4)
                            {
                                if (a == null)
                                {
                                    a = new proto.BattleConfig();
                                    ProtoBuf.ProtoReader.NoteObject((object)a, b);
                                }
                                b.AppendExtensionData((ProtoBuf.IExtensible)a);
                            }
                            else
                            {
                                if (a == null)
                                {
                                    a = new proto.BattleConfig();
                                    ProtoBuf.ProtoReader.NoteObject((object)a, b);
                                }
                                d = b.ReadSingle();
                                a.disconnect_timeout = d;
                                a.disconnect_timeoutSpecified = true;
                            }
                        }
                        else
                        {
                            if (a == null)
                            {
                                a = new proto.BattleConfig();
                                ProtoBuf.ProtoReader.NoteObject((object)a, b);
                            }
                            d = b.ReadSingle();
                            a.sync_framerate = d;
                            a.sync_framerateSpecified = true;
                        }
                    }
                    else
                    {
                        if (a == null)
                        {
                            a = new proto.BattleConfig();
                            ProtoBuf.ProtoReader.NoteObject((object)a, b);
                        }
                        d = b.ReadSingle();
                        a.response_threshold = d;
                        a.response_thresholdSpecified = true;
                    }
                }
                else
                {
                    if (a == null)
                    {
                        a = new proto.BattleConfig();
                        ProtoBuf.ProtoReader.NoteObject((object)a, b);
                    }
                    // ReadSingle decodes the value according to the current header's wire type.
                    // For the Fixed32 form that the writer above produces, that is four bytes.
                    d = b.ReadSingle();
                    a.battletick_interval = d;
                    a.battletick_intervalSpecified = true;
                }
            }
            if (a == null)
            {
                a = new proto.BattleConfig();
                ProtoBuf.ProtoReader.NoteObject((object)a, b);
            }
            return a;
        }

        #endregion


        #region Read/Write methods for type BattleFps
        /// <summary>
        /// Encodes BattleFps with avg_fps, min_fps and max_fps as varint fields 1, 2 and 3, leaving
        /// out any field whose Specified flag is false.
        /// </summary>
        private static void Write(proto.BattleFps a, ProtoBuf.ProtoWriter b)
        {
            if (((object)a).GetType() != typeof(proto.BattleFps))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.BattleFps), ((object)a).GetType());
            }

            if (a.avg_fpsSpecified)
            {
                // Example: avg_fps = 60 with its flag set writes 08 3C. A value of 0 with the flag
                // set still writes 08 00, which is how the presence of a zero survives the round
                // trip.
                int val = (int)a.avg_fps;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(val, b);
            }

            if (a.min_fpsSpecified)
            {
                int val = (int)a.min_fps;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(val, b);
            }

            if (a.max_fpsSpecified)
            {
                int val = (int)a.max_fps;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(val, b);
            }

            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
        }

        /// <summary>
        /// Decodes BattleFps field by field: field 1 goes to avg_fps, field 2 to min_fps and field
        /// 3 to max_fps, and each sets its Specified flag. The values are not checked against each
        /// other, so min_fps greater than max_fps is accepted as given.
        /// </summary>
        private static proto.BattleFps Read(proto.BattleFps a, ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                int num2;
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (num != 3)
                        {
                            if (a == null)
                            {
                                a = new proto.BattleFps();
                                ProtoBuf.ProtoReader.NoteObject((object)a, b);
                            }
                            b.AppendExtensionData((ProtoBuf.IExtensible)a);
                        }
                        else
                        {
                            if (a == null)
                            {
                                a = new proto.BattleFps();
                                ProtoBuf.ProtoReader.NoteObject((object)a, b);
                            }
                            num2 = b.ReadInt32();
                            a.max_fps = num2;
                            a.max_fpsSpecified = true;
                        }
                    }
                    else
                    {
                        if (a == null)
                        {
                            a = new proto.BattleFps();
                            ProtoBuf.ProtoReader.NoteObject((object)a, b);
                        }
                        num2 = b.ReadInt32();
                        a.min_fps = num2;
                        a.min_fpsSpecified = true;
                    }
                }
                else
                {
                    if (a == null)
                    {
                        a = new proto.BattleFps();
                        ProtoBuf.ProtoReader.NoteObject((object)a, b);
                    }
                    num2 = b.ReadInt32();
                    a.avg_fps = num2;
                    a.avg_fpsSpecified = true;
                }
            }
            // A BattleFps with no fields comes back as a new instance in which none of the three
            // values was read.
            if (a == null)
            {
                a = new proto.BattleFps();
                ProtoBuf.ProtoReader.NoteObject((object)a, b);
            }
            return a;
        }

        #endregion

        #region Read/Write methods for type BattleHeroInfo
        /// <summary>
        /// Encodes BattleHeroInfo in this order: an optional nested HeroInfo as field 1, equips as
        /// unpacked varint field 2 entries, then left_hp, left_sp, monster_id and fate_active_num
        /// as varint fields 3 to 6, then extension data.
        /// </summary>
        private static void Write(proto.BattleHeroInfo a, ProtoBuf.ProtoWriter b)
        {
            if (((object)a).GetType() != typeof(proto.BattleHeroInfo))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.BattleHeroInfo), ((object)a).GetType());
            }

            // hero has no Specified flag. Its presence is shown only by being non-null, and a null
            // hero writes no field 1 at all.
            proto.HeroInfo hero = a.hero;
            if (hero != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(hero, b);
                // The HeroInfo writer is a separate overload of this partial class. It runs
                // between StartSubItem and EndSubItem, so its whole output forms a single
                // length-delimited field.
                DorneLix.Serializer.Write(hero, b);
                ProtoBuf.ProtoWriter.EndSubItem(token, b);
            }

            if (a.equips != null)
            {
                List<int>.Enumerator equips_en = a.equips.GetEnumerator();
                while (equips_en.MoveNext())
                {
                    int current = equips_en.Current;

                    // Every equip gets its own field 2 header. Example: equips {101} writes 10 65,
                    // since 101 is 0x65.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
                    ProtoBuf.ProtoWriter.WriteInt32(current, b);
                }
            }

            if (a.left_hpSpecified)
            {
                int val = (int)a.left_hp;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(val, b);
            }

            if (a.left_spSpecified)
            {
                int val2 = (int)a.left_sp;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(val2, b);
            }
            
            if (a.monster_idSpecified)
            {
                int val = (int)a.monster_id;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(val, b);
            }

            if (a.fate_active_numSpecified)
            {
                int val = (int)a.fate_active_num;
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(val, b);
            }

            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
        }

        /// <summary>
        /// Decodes BattleHeroInfo. Field 1 is handed to the HeroInfo reader, field 2 adds equips in
        /// packed or unpacked form, and fields 3 to 6 fill left_hp, left_sp, monster_id and
        /// fate_active_num along with their Specified flags.
        /// </summary>
        private static proto.BattleHeroInfo Read(proto.BattleHeroInfo a, ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                ProtoBuf.SubItemToken token;
                proto.HeroInfo hero;
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (num != 3)
                        {
                            if (num != 4)
                            {
                                if (num != 5)
                                {
                                    if (num != 6)
                                    {
                                        if (a == null)
                                        {
                                            a = new proto.BattleHeroInfo();
                                            ProtoBuf.ProtoReader.NoteObject((object)a, b);
                                        }
                                        b.AppendExtensionData((ProtoBuf.IExtensible)a);
                                    }
                                    else
                                    {
                                        if (a == null)
                                        {
                                            a = new proto.BattleHeroInfo();
                                            ProtoBuf.ProtoReader.NoteObject((object)a, b);
                                        }
                                        int num2 = b.ReadInt32();
                                        a.fate_active_num = num2;
                                        a.fate_active_numSpecified = true;
                                    }
                                }
                                else
                                {
                                    if (a == null)
                                    {
                                        a = new proto.BattleHeroInfo();
                                        ProtoBuf.ProtoReader.NoteObject((object)a, b);
                                    }
                                    int num2 = b.ReadInt32();
                                    a.monster_id = num2;
                                    a.monster_idSpecified = true;
                                }
                            }
                            else
                            {
                                if (a == null)
                                {
                                    a = new proto.BattleHeroInfo();
                                    ProtoBuf.ProtoReader.NoteObject((object)a, b);
                                }
                                int num2 = b.ReadInt32();
                                a.left_sp = num2;
                                a.left_spSpecified = true;
                            }
                        }
                        else
                        {
                            if (a == null)
                            {
                                a = new proto.BattleHeroInfo();
                                ProtoBuf.ProtoReader.NoteObject((object)a, b);
                            }
                            int num2 = b.ReadInt32();
                            a.left_hp = num2;
                            a.left_hpSpecified = true;
                        }
                    }
                    else
                    {
                        if (a == null)
                        {
                            a = new proto.BattleHeroInfo();
                            ProtoBuf.ProtoReader.NoteObject((object)a, b);
                        }
                        List<int> list = a.equips;
                        if (list == null)
                        {
                            list = new List<int>();
                        }
                        // Equips use the same packed and unpacked handling as fake_index_list: a
                        // String wire type is a packed block of varints, and any other wire type
                        // starts a run of single entries.
                        if (b.WireType == ProtoBuf.WireType.String)
                        {
                            token = ProtoBuf.ProtoReader.StartSubItem(b);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, b))
                            {
                                list.Add(b.ReadInt32());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(token, b);
                        }
                        else
                        {
                            // Here num2 holds the field number, 2, so TryReadFieldHeader continues
                            // only while the next header is another equips entry.
                            int num2 = b.FieldNumber;
                            do
                            {
                                list.Add(b.ReadInt32());
                            }
                            while (b.TryReadFieldHeader(num2));
                        }
                    }
                }
                else
                {
                    if (a == null)
                    {
                        a = new proto.BattleHeroInfo();
                        ProtoBuf.ProtoReader.NoteObject((object)a, b);
                    }
                    // The current hero, which may be null, is handed to the HeroInfo reader.
                    // Whatever that reader returns replaces a.hero, unless it is null, in which
                    // case a.hero keeps its previous value.
                    hero = a.hero;
                    token = ProtoBuf.ProtoReader.StartSubItem(b);
                    proto.HeroInfo hero2 = DorneLix.Serializer.Read(hero, b);
                    ProtoBuf.ProtoReader.EndSubItem(token, b);
                    hero = hero2;
                    if (hero != null)
                    {
                        a.hero = hero;
                    }
                }
            }
            if (a == null)
            {
                a = new proto.BattleHeroInfo();
                ProtoBuf.ProtoReader.NoteObject((object)a, b);
            }
            return a;
        }

        #endregion

        #region Read/Write methods for type BattleInitData
        /// <summary>
        /// Encodes BattleInitData in field order: scene_group_id as field 1, each scene as a nested
        /// message in field 2, three booleans as fields 3 to 5, each award as a nested message in
        /// field 6, each fake award list as a nested message in field 7, and extension data last.
        /// </summary>
        private static void Write(proto.BattleInitData a, ProtoBuf.ProtoWriter b)
        {
            if (((object)a).GetType() != typeof(proto.BattleInitData))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.BattleInitData), ((object)a).GetType());
            }

            if (a.scene_group_idSpecified)
            {
                int val = (int)a.scene_group_id;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(val, b);
            }

            if (a.scenes != null)
            {
                List<proto.BattleSceneData>.Enumerator enumerator = a.scenes.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    proto.BattleSceneData current = enumerator.Current;

                    // Each scene gets its own field 2 header and length-prefixed body. The
                    // BattleSceneData writer is picked by overload on the element's static type.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)current, b);
                    Write(current, b);
                    ProtoBuf.ProtoWriter.EndSubItem(token, b);
                }
            }

            if (a.can_delegateSpecified)
            {
                // A boolean uses the varint wire type and takes one value byte. Example:
                // can_delegate = true with its flag set writes 18 01, where 0x18 is (3 << 3) | 0.
                bool val2 = (bool)a.can_delegate;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteBoolean(val2, b);
            }

            if (a.need_storySpecified)
            {
                bool val2 = (bool)a.need_story;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteBoolean(val2, b);
            }

            if (a.can_stop_delegateSpecified)
            {
                bool val2 = (bool)a.can_stop_delegate;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteBoolean(val2, b);
            }

            if (a.awards != null)
            {
                List<proto.BattleAward>.Enumerator enumerator2 = a.awards.GetEnumerator();
                while (enumerator2.MoveNext())
                {
                    proto.BattleAward current = enumerator2.Current;

                    // Field 6 uses the same BattleAward writer as BattleChestData's field 1, so an
                    // award has the same byte layout under either parent.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, b);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)current, b);
                    Write(current, b);
                    ProtoBuf.ProtoWriter.EndSubItem(token, b);
                }
            }

            if (a.all_fake_award_list != null)
            {
                List<proto.BattleInitData.FakeAwardList>.Enumerator enumerator3 = a.all_fake_award_list.GetEnumerator();
                while (enumerator3.MoveNext())
                {
                    proto.BattleInitData.FakeAwardList current = enumerator3.Current;

                    ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, b);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)current, b);
                    // FakeAwardList is nested inside BattleInitData. Its writer is another
                    // overload of this class and is again framed as one sub-item per element.
                    DorneLix.Serializer.Write(current, b);
                    ProtoBuf.ProtoWriter.EndSubItem(token, b);
                }
            }

            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
        }

        /// <summary>
        /// Decodes BattleInitData by dispatching each header on field numbers 1 to 7. The repeated
        /// message fields 2, 6 and 7 are read as runs of sub-items, and the scalar fields set their
        /// Specified flags.
        /// </summary>
        private static proto.BattleInitData Read(proto.BattleInitData a, ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (num != 3)
                        {
                            if (num != 4)
                            {
                                if (num != 5)
                                {
                                    if (num != 6)
                                    {
                                        if (num != 7)
                                        {
                                            if (a == null)
                                            {
                                                a = new proto.BattleInitData();
                                                ProtoBuf.ProtoReader.NoteObject((object)a, b);
                                            }
                                            b.AppendExtensionData((ProtoBuf.IExtensible)a);
                                        }
                                        else
                                        {
                                            if (a == null)
                                            {
                                                a = new proto.BattleInitData();
                                                ProtoBuf.ProtoReader.NoteObject((object)a, b);
                                            }
                                            List<proto.BattleInitData.FakeAwardList> list = a.all_fake_award_list;
                                            if (list == null)
                                            {
                                                list = new List<proto.BattleInitData.FakeAwardList>();
                                            }
                                            // The field number is captured before the loop because
                                            // TryReadFieldHeader needs it to decide whether the
                                            // next header continues this run of fake award lists.
                                            int fieldNumber = b.FieldNumber;
                                            do
                                            {
                                                List<proto.BattleInitData.FakeAwardList> arg = list;
                                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                                                // Null is passed so that each element is decoded
                                                // into a new FakeAwardList.
                                                proto.BattleInitData.FakeAwardList item = DorneLix.Serializer.Read((proto.BattleInitData.FakeAwardList)null, b);
                                                ProtoBuf.ProtoReader.EndSubItem(token, b);
                                                arg.Add(item);
                                            }
                                            while (b.TryReadFieldHeader(fieldNumber));
                                        }
                                    }
                                    else
                                    {
                                        if (a == null)
                                        {
                                            a = new proto.BattleInitData();
                                            ProtoBuf.ProtoReader.NoteObject((object)a, b);
                                        }
                                        List<proto.BattleAward> list2 = a.awards;
                                        if (list2 == null)
                                        {
                                            list2 = new List<proto.BattleAward>();
                                        }
                                        int fieldNumber = b.FieldNumber;
                                        do
                                        {
                                            List<proto.BattleAward> arg = list2;
                                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                                            // Field 6 elements go through the same BattleAward
                                            // reader that BattleChestData uses for its field 1.
                                            proto.BattleAward item = Read((proto.BattleAward)null, b);
                                            ProtoBuf.ProtoReader.EndSubItem(token, b);
                                            arg.Add(item);
                                        }
                                        while (b.TryReadFieldHeader(fieldNumber));
                                    }
                                }
                                else
                                {
                                    if (a == null)
                                    {
                                        a = new proto.BattleInitData();
                                        ProtoBuf.ProtoReader.NoteObject((object)a, b);
                                    }
                                    // ReadBoolean decodes the varint that WriteBoolean produces.
                                    // The value is stored together with its Specified flag, so an
                                    // explicit false stays distinct from an absent field.
                                    bool num2 = b.ReadBoolean();
                                    a.can_stop_delegate = num2;
                                    a.can_stop_delegateSpecified = true;
                                }
                            }
                            else
                            {
                                if (a == null)
                                {
                                    a = new proto.BattleInitData();
                                    ProtoBuf.ProtoReader.NoteObject((object)a, b);
                                }
                                bool num2 = b.ReadBoolean();
                                a.need_story = num2;
                                a.need_storySpecified = true;
                            }
                        }
                        else
                        {
                            if (a == null)
                            {
                                a = new proto.BattleInitData();
                                ProtoBuf.ProtoReader.NoteObject((object)a, b);
                            }
                            bool num2 = b.ReadBoolean();
                            a.can_delegate = num2;
                            a.can_delegateSpecified = true;
                        }
                    }
                    else
                    {
                        if (a == null)
                        {
                            a = new proto.BattleInitData();
                            ProtoBuf.ProtoReader.NoteObject((object)a, b);
                        }
                        List<proto.BattleSceneData> list3 = a.scenes;
                        if (list3 == null)
                        {
                            list3 = new List<proto.BattleSceneData>();
                        }
                        // Scenes are read one sub-item at a time, and null is passed for each one,
                        // so consecutive scenes are never merged into a single object.
                        int fieldNumber = b.FieldNumber;
                        do
                        {
                            List<proto.BattleSceneData> arg = list3;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                            proto.BattleSceneData item = Read((proto.BattleSceneData)null, b);
                            ProtoBuf.ProtoReader.EndSubItem(token, b);
                            arg.Add(item);
                        }
                        while (b.TryReadFieldHeader(fieldNumber));
                    }
                }
                else
                {
                    if (a == null)
                    {
                        a = new proto.BattleInitData();
                        ProtoBuf.ProtoReader.NoteObject((object)a, b);
                    }
                    // scene_group_id arrives as a plain varint int32. If field 1 appears twice,
                    // the later value wins and the flag stays set.
                    int num2 = b.ReadInt32();
                    a.scene_group_id = num2;
                    a.scene_group_idSpecified = true;
                }
            }
            // A BattleInitData with no fields still returns a new registered instance, never null.
            if (a == null)
            {
                a = new proto.BattleInitData();
                ProtoBuf.ProtoReader.NoteObject((object)a, b);
            }
            return a;
        }

        #endregion
    }
}
