/*
 * Converts several server-to-client message types to and from the protocol buffer wire format
 * through protobuf-net's ProtoReader and ProtoWriter, as part of a TypeModel. Each Read method
 * loops over field headers, fills whichever instance it was handed (or a new one it creates when
 * the first field arrives), and returns that instance. Each Write method checks that the object is
 * exactly the expected type, emits only fields whose Specified flag is set or whose reference is
 * non-null, and ends with the unknown fields kept from an earlier read. Nested messages go through
 * the sibling Read and Write overloads chosen by parameter type, framed by StartSubItem and
 * EndSubItem so each nested payload gets its own length prefix. The ErrorCode field is checked
 * against the range -1 to 10 in both directions.
 */
using ProtoBuf;
using ProtoBuf.Meta;
namespace DorneLix {
    public sealed partial class Serializer : ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Decodes one message, either merging into the instance passed in or building a new one.
        /// Fields 1 to 4 are scalar varints and field 5 is a nested EquipItemInfo. Fields can
        /// arrive in any order and any number of times; a later occurrence of a scalar field
        /// overwrites the earlier one.
        /// </summary>
        private static proto.MSG_SC_OtherUserViewEquipItemInfo Read(proto.MSG_SC_OtherUserViewEquipItemInfo instance, ProtoBuf.ProtoReader source) {
            // Holds the converted enum between the switch and the assignment. It is reset only
            // here, so a value that fails conversion never reaches the instance, because the
            // default case throws instead.
            proto.ErrorCode ret = default(proto.ErrorCode);
            int field;
            // ReadFieldHeader returns zero at the end of the message or of the enclosing sub-item,
            // which ends the loop. While it returns a positive number, that number is the field
            // number of the next value.
            while ((field = source.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1: {
                        // The instance is created on the first field actually present rather than
                        // up front, so a caller-supplied instance is kept and merged into.
                        // NoteObject registers the new object with the reader before any of its
                        // contents are read.
                        if (instance == null) {
                            instance = new proto.MSG_SC_OtherUserViewEquipItemInfo();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int value = source.ReadInt32();
                        // Only the values -1 through 10 are accepted, and each maps to the
                        // ErrorCode with the same number. For example, a wire value of 7 becomes
                        // (ErrorCode)7, while 11 or -2 falls to the default case.
                        switch (value) {
                            case -1: ret = unchecked((proto.ErrorCode)(-1)); break;
                            case 0: ret = (proto.ErrorCode)0; break;
                            case 1: ret = (proto.ErrorCode)1; break;
                            case 2: ret = (proto.ErrorCode)2; break;
                            case 3: ret = (proto.ErrorCode)3; break;
                            case 4: ret = (proto.ErrorCode)4; break;
                            case 5: ret = (proto.ErrorCode)5; break;
                            case 6: ret = (proto.ErrorCode)6; break;
                            case 7: ret = (proto.ErrorCode)7; break;
                            case 8: ret = (proto.ErrorCode)8; break;
                            case 9: ret = (proto.ErrorCode)9; break;
                            case 10: ret = (proto.ErrorCode)10; break;
                            // An out-of-range value stops the whole read with an exception rather
                            // than storing an undefined enum value.
                            default: source.ThrowEnumException(typeof(proto.ErrorCode), value); break;
                        }
                        instance.ret = ret;
                        // The Specified flag records that the field was present on the wire. The
                        // matching Write method checks this flag, not the value, so a zero that
                        // was actually sent is still written back out.
                        instance.retSpecified = true;
                        continue;
                    }
                    case 2: {
                        if (instance == null) {
                            instance = new proto.MSG_SC_OtherUserViewEquipItemInfo();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Field 2 arrives with tag byte 0x10 ((2 << 3) | 0 for a varint), followed
                        // by the guid as an unsigned varint of up to ten bytes.
                        ulong guid = source.ReadUInt64();
                        instance.guid = guid;
                        instance.guidSpecified = true;
                        continue;
                    }
                    case 3: {
                        if (instance == null) {
                            instance = new proto.MSG_SC_OtherUserViewEquipItemInfo();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int equipItemId = source.ReadInt32();
                        instance.equip_item_id = equipItemId;
                        instance.equip_item_idSpecified = true;
                        continue;
                    }
                    case 4: {
                        if (instance == null) {
                            instance = new proto.MSG_SC_OtherUserViewEquipItemInfo();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int equipItemIndex = source.ReadInt32();
                        instance.equip_item_index = equipItemIndex;
                        instance.equip_item_indexSpecified = true;
                        continue;
                    }
                    case 5: {
                        if (instance == null) {
                            instance = new proto.MSG_SC_OtherUserViewEquipItemInfo();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // The current equip_info is handed to the nested Read, so a second
                        // occurrence of field 5 merges into the object built by the first one
                        // instead of replacing it. This follows normal protobuf merge behaviour.
                        proto.EquipItemInfo equip_info = instance.equip_info;
                        // StartSubItem reads the length prefix and limits the reader to that many
                        // bytes. The nested Read's loop therefore stops at the end of the
                        // sub-message, and EndSubItem restores the outer limit. The token must be
                        // passed back unchanged, so the calls must stay paired.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        proto.EquipItemInfo item = Read(equip_info, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        proto.EquipItemInfo result = item;
                        // Assignment happens only for a non-null result, so an existing equip_info
                        // is never cleared by this path.
                        if ((object)result != null) {
                            instance.equip_info = result;
                        }
                        continue;
                    }
                }
                // Control reaches this point only for field numbers that no case handled. The
                // instance is still created first, so the unknown data has an object to attach to.
                if (instance == null) {
                    instance = new proto.MSG_SC_OtherUserViewEquipItemInfo();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // Stores the raw bytes of the unrecognised field on the instance. The Write
                // methods emit these bytes again through AppendExtensionData, so fields this model
                // does not know survive a read-then-write round trip.
                source.AppendExtensionData(instance);
            }
            // An empty message, or a sub-item of length zero, never enters the loop body. Without
            // this step the method would return null instead of an object with no fields set.
            if (instance == null) {
                instance = new proto.MSG_SC_OtherUserViewEquipItemInfo();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Encodes fields 1 to 6 in ascending field-number order. Fields 1 to 5 are varints gated
        /// by their Specified flags, and field 6 is a length-delimited nested HeroInfo written only
        /// when it is non-null.
        /// </summary>
        private static void Write(proto.MSG_SC_OtherUserViewHeroInfo instance, ProtoBuf.ProtoWriter dest) {
            // Only the exact type is accepted. A derived instance would carry members this method
            // does not write, so ThrowUnexpectedSubtype throws instead of silently dropping them.
            if (((object)instance).GetType() != typeof(proto.MSG_SC_OtherUserViewHeroInfo)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_OtherUserViewHeroInfo), ((object)instance).GetType());
            }
            // A field whose Specified flag is false is left out entirely, even if ret holds a
            // non-default value.
            if (instance.retSpecified) {
                proto.ErrorCode ret = instance.ret;
                // The header for field 1 as a varint is the single byte 0x08 ((1 << 3) | 0). The
                // header is written before the enum is checked, so an invalid value throws after
                // the header is already in dest.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                switch (ret) {
                    // WriteInt32 sign-extends negative numbers to 64 bits, so -1 takes ten bytes
                    // on the wire, while 0 to 10 each take one byte.
                    case (proto.ErrorCode)(-1): ProtoBuf.ProtoWriter.WriteInt32(-1, dest); break;
                    case (proto.ErrorCode)0: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
                    case (proto.ErrorCode)1: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
                    case (proto.ErrorCode)2: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
                    case (proto.ErrorCode)3: ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
                    case (proto.ErrorCode)4: ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
                    case (proto.ErrorCode)5: ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
                    case (proto.ErrorCode)6: ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
                    case (proto.ErrorCode)7: ProtoBuf.ProtoWriter.WriteInt32(7, dest); break;
                    case (proto.ErrorCode)8: ProtoBuf.ProtoWriter.WriteInt32(8, dest); break;
                    case (proto.ErrorCode)9: ProtoBuf.ProtoWriter.WriteInt32(9, dest); break;
                    case (proto.ErrorCode)10: ProtoBuf.ProtoWriter.WriteInt32(10, dest); break;
                    // Any ErrorCode outside -1 to 10 throws here, matching the range the Read
                    // methods accept.
                    default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, ret); break;
                }
            }
            if (instance.guidSpecified) {
                ulong guid = instance.guid;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt64(guid, dest);
            }
            if (instance.hero_idSpecified) {
                int hero_id = instance.hero_id;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(hero_id, dest);
            }
            if (instance.hero_indexSpecified) {
                int hero_index = instance.hero_index;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(hero_index, dest);
            }
            if (instance.hero_lineup_indexSpecified) {
                int hero_lineup_index = instance.hero_lineup_index;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(hero_lineup_index, dest);
            }
            // Field 6 uses wire type String (length-delimited), giving the header byte 0x32 ((6 <<
            // 3) | 2). StartSubItem and EndSubItem bracket the nested Write so the writer can fill
            // in the HeroInfo payload's length prefix.
            proto.HeroInfo hero_info = instance.hero_info;
            if ((object)hero_info != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(hero_info, dest);
                Write(hero_info, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            // Unknown fields captured during an earlier Read are written after every known field,
            // so they come last in the output no matter where they appeared in the input.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Mirror of the Write above. Fields 3, 4 and 5 are plain varint integers, and field 6
        /// merges into any existing hero_info. An empty input still produces a new, empty instance.
        /// </summary>
        private static proto.MSG_SC_OtherUserViewHeroInfo Read(proto.MSG_SC_OtherUserViewHeroInfo instance, ProtoBuf.ProtoReader source) {
            proto.ErrorCode ret = default(proto.ErrorCode);
            int field;
            while ((field = source.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1: {
                        if (instance == null) {
                            instance = new proto.MSG_SC_OtherUserViewHeroInfo();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int value = source.ReadInt32();
                        switch (value) {
                            case -1: ret = unchecked((proto.ErrorCode)(-1)); break;
                            case 0: ret = (proto.ErrorCode)0; break;
                            case 1: ret = (proto.ErrorCode)1; break;
                            case 2: ret = (proto.ErrorCode)2; break;
                            case 3: ret = (proto.ErrorCode)3; break;
                            case 4: ret = (proto.ErrorCode)4; break;
                            case 5: ret = (proto.ErrorCode)5; break;
                            case 6: ret = (proto.ErrorCode)6; break;
                            case 7: ret = (proto.ErrorCode)7; break;
                            case 8: ret = (proto.ErrorCode)8; break;
                            case 9: ret = (proto.ErrorCode)9; break;
                            case 10: ret = (proto.ErrorCode)10; break;
                            default: source.ThrowEnumException(typeof(proto.ErrorCode), value); break;
                        }
                        instance.ret = ret;
                        instance.retSpecified = true;
                        continue;
                    }
                    case 2: {
                        if (instance == null) {
                            instance = new proto.MSG_SC_OtherUserViewHeroInfo();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        ulong guid = source.ReadUInt64();
                        instance.guid = guid;
                        instance.guidSpecified = true;
                        continue;
                    }
                    case 3: {
                        if (instance == null) {
                            instance = new proto.MSG_SC_OtherUserViewHeroInfo();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // ReadInt32 reads a varint and keeps its low 32 bits, so a ten-byte
                        // negative value written by WriteInt32 reads back as the same negative
                        // int.
                        int heroId = source.ReadInt32();
                        instance.hero_id = heroId;
                        instance.hero_idSpecified = true;
                        continue;
                    }
                    case 4: {
                        if (instance == null) {
                            instance = new proto.MSG_SC_OtherUserViewHeroInfo();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int heroIndex = source.ReadInt32();
                        instance.hero_index = heroIndex;
                        instance.hero_indexSpecified = true;
                        continue;
                    }
                    case 5: {
                        if (instance == null) {
                            instance = new proto.MSG_SC_OtherUserViewHeroInfo();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int heroLineupIndex = source.ReadInt32();
                        instance.hero_lineup_index = heroLineupIndex;
                        instance.hero_lineup_indexSpecified = true;
                        continue;
                    }
                    case 6: {
                        if (instance == null) {
                            instance = new proto.MSG_SC_OtherUserViewHeroInfo();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Passing the existing hero_info lets repeated occurrences of field 6
                        // merge into one HeroInfo, as the protobuf rules for embedded messages
                        // require.
                        proto.HeroInfo hero_info = instance.hero_info;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        proto.HeroInfo item = Read(hero_info, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        proto.HeroInfo result = item;
                        if ((object)result != null) {
                            instance.hero_info = result;
                        }
                        continue;
                    }
                }
                if (instance == null) {
                    instance = new proto.MSG_SC_OtherUserViewHeroInfo();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null) {
                instance = new proto.MSG_SC_OtherUserViewHeroInfo();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes ret and guid as varints and battle_player_data as the length-delimited field 3,
        /// in that order, then any kept unknown fields.
        /// </summary>
        private static void Write(proto.MSG_SC_OtherUserViewInfo instance, ProtoBuf.ProtoWriter dest) {
            if (((object)instance).GetType() != typeof(proto.MSG_SC_OtherUserViewInfo)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_OtherUserViewInfo), ((object)instance).GetType());
            }
            if (instance.retSpecified) {
                proto.ErrorCode ret = instance.ret;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                switch (ret) {
                    case (proto.ErrorCode)(-1): ProtoBuf.ProtoWriter.WriteInt32(-1, dest); break;
                    case (proto.ErrorCode)0: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
                    case (proto.ErrorCode)1: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
                    case (proto.ErrorCode)2: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
                    case (proto.ErrorCode)3: ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
                    case (proto.ErrorCode)4: ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
                    case (proto.ErrorCode)5: ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
                    case (proto.ErrorCode)6: ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
                    case (proto.ErrorCode)7: ProtoBuf.ProtoWriter.WriteInt32(7, dest); break;
                    case (proto.ErrorCode)8: ProtoBuf.ProtoWriter.WriteInt32(8, dest); break;
                    case (proto.ErrorCode)9: ProtoBuf.ProtoWriter.WriteInt32(9, dest); break;
                    case (proto.ErrorCode)10: ProtoBuf.ProtoWriter.WriteInt32(10, dest); break;
                    default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, ret); break;
                }
            }
            if (instance.guidSpecified) {
                ulong guid = instance.guid;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt64(guid, dest);
            }
            // A null battle_player_data writes nothing at all, not even a header. The Read side
            // then leaves that member unchanged. When the object is present, its header byte is
            // 0x1A ((3 << 3) | 2).
            proto.BattlePlayerData battle_player_data = instance.battle_player_data;
            if ((object)battle_player_data != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(battle_player_data, dest);
                Write(battle_player_data, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Same loop and lazy-creation pattern as the other Read methods. Field 3 merges into
        /// battle_player_data, and any field number other than 1 to 3 is kept as extension data.
        /// </summary>
        private static proto.MSG_SC_OtherUserViewInfo Read(proto.MSG_SC_OtherUserViewInfo instance, ProtoBuf.ProtoReader source) {
            proto.ErrorCode ret = default(proto.ErrorCode);
            int field;
            while ((field = source.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1: {
                        if (instance == null) {
                            instance = new proto.MSG_SC_OtherUserViewInfo();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int value = source.ReadInt32();
                        switch (value) {
                            case -1: ret = unchecked((proto.ErrorCode)(-1)); break;
                            case 0: ret = (proto.ErrorCode)0; break;
                            case 1: ret = (proto.ErrorCode)1; break;
                            case 2: ret = (proto.ErrorCode)2; break;
                            case 3: ret = (proto.ErrorCode)3; break;
                            case 4: ret = (proto.ErrorCode)4; break;
                            case 5: ret = (proto.ErrorCode)5; break;
                            case 6: ret = (proto.ErrorCode)6; break;
                            case 7: ret = (proto.ErrorCode)7; break;
                            case 8: ret = (proto.ErrorCode)8; break;
                            case 9: ret = (proto.ErrorCode)9; break;
                            case 10: ret = (proto.ErrorCode)10; break;
                            default: source.ThrowEnumException(typeof(proto.ErrorCode), value); break;
                        }
                        instance.ret = ret;
                        instance.retSpecified = true;
                        continue;
                    }
                    case 2: {
                        if (instance == null) {
                            instance = new proto.MSG_SC_OtherUserViewInfo();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        ulong guid = source.ReadUInt64();
                        instance.guid = guid;
                        instance.guidSpecified = true;
                        continue;
                    }
                    case 3: {
                        if (instance == null) {
                            instance = new proto.MSG_SC_OtherUserViewInfo();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // The existing battle_player_data is given to the nested Read so that new
                        // fields are layered onto it rather than starting from a blank object.
                        proto.BattlePlayerData battle_player_data = instance.battle_player_data;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        proto.BattlePlayerData item = Read(battle_player_data, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        proto.BattlePlayerData result = item;
                        if ((object)result != null) {
                            instance.battle_player_data = result;
                        }
                        continue;
                    }
                }
                if (instance == null) {
                    instance = new proto.MSG_SC_OtherUserViewInfo();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null) {
                instance = new proto.MSG_SC_OtherUserViewInfo();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes version as an unsigned varint (field 1), full as a boolean varint (field 2), and
        /// each PitGateInfo in infos as its own field-3 sub-message.
        /// </summary>
        private static void Write(proto.MSG_SC_PitInfo instance, ProtoBuf.ProtoWriter dest) {
            if (((object)instance).GetType() != typeof(proto.MSG_SC_PitInfo)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_PitInfo), ((object)instance).GetType());
            }
            // version is written with WriteUInt32, so values above int.MaxValue stay a positive
            // varint of at most five bytes rather than becoming a sign-extended ten-byte one.
            if (instance.versionSpecified) {
                uint version = instance.version;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(version, dest);
            }
            if (instance.fullSpecified) {
                // WriteBoolean emits the varint 1 for true and 0 for false. A false value is still
                // written whenever fullSpecified is set.
                bool full = instance.full;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(full, dest);
            }
            System.Collections.Generic.List<proto.PitGateInfo> infos = instance.infos;
            if (infos != null) {
                // The repeated field is not packed: every element gets its own field-3 header and
                // length prefix. For example, three elements produce three separate 0x1A-tagged
                // records. A null list and an empty list both produce no output.
                foreach (proto.PitGateInfo item in infos) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads version, full and a repeated list of PitGateInfo. Unknown field numbers are kept
        /// as extension data, as in the other Read methods.
        /// </summary>
        private static proto.MSG_SC_PitInfo Read(proto.MSG_SC_PitInfo instance, ProtoBuf.ProtoReader source) {
            int field;
            while ((field = source.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1: {
                        if (instance == null) {
                            instance = new proto.MSG_SC_PitInfo();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        uint version = source.ReadUInt32();
                        instance.version = version;
                        instance.versionSpecified = true;
                        continue;
                    }
                    case 2: {
                        if (instance == null) {
                            instance = new proto.MSG_SC_PitInfo();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        bool full = source.ReadBoolean();
                        instance.full = full;
                        instance.fullSpecified = true;
                        continue;
                    }
                    case 3: {
                        if (instance == null) {
                            instance = new proto.MSG_SC_PitInfo();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // When the instance already has a list, new elements are appended to it,
                        // so field-3 records add to any elements already present rather than
                        // replacing them.
                        System.Collections.Generic.List<proto.PitGateInfo> infos = instance.infos;
                        if (infos == null) {
                            infos = new System.Collections.Generic.List<proto.PitGateInfo>();
                        }
                        // Remembers the current field number so the inner loop can keep consuming
                        // back-to-back records of the same field without going through the outer
                        // switch each time.
                        int fieldNumber = source.FieldNumber;
                        do {
                            System.Collections.Generic.List<proto.PitGateInfo> list = infos;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing null makes the nested Read build a fresh PitGateInfo for
                            // every record, so list elements never share an object.
                            proto.PitGateInfo item = Read((proto.PitGateInfo)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            list.Add(item);
                        } while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                }
                if (instance == null) {
                    instance = new proto.MSG_SC_PitInfo();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null) {
                instance = new proto.MSG_SC_PitInfo();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// The message has a single repeated field: each PitPatrolResult in infos becomes its own
        /// field-1 length-delimited record, with header byte 0x0A ((1 &lt;&lt; 3) | 2).
        /// </summary>
        private static void Write(proto.MSG_SC_PitPatrol instance, ProtoBuf.ProtoWriter dest) {
            if (((object)instance).GetType() != typeof(proto.MSG_SC_PitPatrol)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_PitPatrol), ((object)instance).GetType());
            }
            // A null infos writes no records, and the message then holds only any kept extension
            // data.
            System.Collections.Generic.List<proto.PitPatrolResult> infos = instance.infos;
            if (infos != null) {
                foreach (proto.PitPatrolResult item in infos) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Collects consecutive field-1 records into PitPatrolResult entries, using the same inner
        /// loop as the PitInfo reader. Any other field number is kept as extension data.
        /// </summary>
        private static proto.MSG_SC_PitPatrol Read(proto.MSG_SC_PitPatrol instance, ProtoBuf.ProtoReader source) {
            int field;
            while ((field = source.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1: {
                        if (instance == null) {
                            instance = new proto.MSG_SC_PitPatrol();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        System.Collections.Generic.List<proto.PitPatrolResult> infos = instance.infos;
                        if (infos == null) {
                            infos = new System.Collections.Generic.List<proto.PitPatrolResult>();
                        }
                        // Stored so that TryReadFieldHeader checks each following header against
                        // field 1 and stops at the first header with a different number.
                        int fieldNumber = source.FieldNumber;
                        do {
                            System.Collections.Generic.List<proto.PitPatrolResult> list = infos;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // A null argument forces a new PitPatrolResult for each record.
                            // StartSubItem and EndSubItem keep each element's nested Read within
                            // its own length prefix.
                            proto.PitPatrolResult item = Read((proto.PitPatrolResult)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            list.Add(item);
                        } while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                }
                if (instance == null) {
                    instance = new proto.MSG_SC_PitPatrol();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null) {
                instance = new proto.MSG_SC_PitPatrol();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// The message carries only the ErrorCode field 1 and any kept extension data, so a message
        /// with retSpecified false and no extension data encodes to zero bytes.
        /// </summary>
        private static void Write(proto.MSG_SC_PitStoreBuy instance, ProtoBuf.ProtoWriter dest) {
            if (((object)instance).GetType() != typeof(proto.MSG_SC_PitStoreBuy)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_PitStoreBuy), ((object)instance).GetType());
            }
            // Same range rule as the other writers: -1 to 10 are written as plain Int32 varints,
            // and any other value throws after the field header has been emitted.
            if (instance.retSpecified) {
                proto.ErrorCode ret = instance.ret;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                switch (ret) {
                    case (proto.ErrorCode)(-1): ProtoBuf.ProtoWriter.WriteInt32(-1, dest); break;
                    case (proto.ErrorCode)0: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
                    case (proto.ErrorCode)1: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
                    case (proto.ErrorCode)2: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
                    case (proto.ErrorCode)3: ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
                    case (proto.ErrorCode)4: ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
                    case (proto.ErrorCode)5: ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
                    case (proto.ErrorCode)6: ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
                    case (proto.ErrorCode)7: ProtoBuf.ProtoWriter.WriteInt32(7, dest); break;
                    case (proto.ErrorCode)8: ProtoBuf.ProtoWriter.WriteInt32(8, dest); break;
                    case (proto.ErrorCode)9: ProtoBuf.ProtoWriter.WriteInt32(9, dest); break;
                    case (proto.ErrorCode)10: ProtoBuf.ProtoWriter.WriteInt32(10, dest); break;
                    default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, ret); break;
                }
            }
            // Called last, so any unknown fields read earlier follow the ret field in the output.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
    }
}
