/*
 * Converts several proto message and enum types to and from the protobuf wire format with
 * protobuf-net's ProtoWriter and ProtoReader, as static overloads on the Serializer type model.
 * Each message Write emits only the fields marked present, in ascending field-number order, then
 * any retained unknown fields. Each message Read loops over field headers, creates its target only
 * when first needed, and fills it one field at a time. RankInfo and RandomRedPacketRecvInfo pass
 * their nested messages to the matching Write/Read overloads inside length-prefixed sub-items, and
 * PVPLineUpMetaInfo does the same for each HeroInfo in its list. The enum overloads map each named
 * member to a fixed integer and throw on anything else.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace DorneLix
{

    public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes a PropItemOperType as field 1 with varint wire type. The switch holds the mapping
        /// from member to wire number, so the number written does not depend on the enum's
        /// underlying values.
        /// </summary>
        private static void Write(global::proto.PropItemOperType value, global::ProtoBuf.ProtoWriter writer)
        {
            // The field header is written before the value is checked, so for an unmapped value
            // the header is already in the output when the exception is thrown.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            var operType = value;
            switch (operType)
            {
                // default(PropItemOperType) is the enum's zero value. That value is written as 0
                // whatever name it has in the enum.
                case default(global::proto.PropItemOperType):
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                case global::proto.PropItemOperType.POT_ADD:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::proto.PropItemOperType.POT_SUB:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                case global::proto.PropItemOperType.POT_MUL:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                case global::proto.PropItemOperType.POT_DIV:
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    break;
                case global::proto.PropItemOperType.POT_INT:
                    // A negative int32 is sign-extended to 64 bits as a varint, so POT_INT takes
                    // ten bytes on the wire instead of one.
                    global::ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                    break;
                // Any value outside the five mapped cases, for example a cast integer such as 7,
                // reaches this branch and raises an enum exception rather than writing a number
                // that Read could not map back.
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)operType);
                    break;
            }
        }

        /// <summary>
        /// Reads the value directly without reading a field header, so the caller must already have
        /// consumed the header. The incoming value is replaced on every path that returns, so it
        /// only matters for its type.
        /// </summary>
        private static global::proto.PropItemOperType Read(global::proto.PropItemOperType value, global::ProtoBuf.ProtoReader reader)
        {
            // This is the inverse of the Write mapping: 0 through 4 map to zero and POT_ADD to
            // POT_DIV, and -1 maps to POT_INT.
            int raw = reader.ReadInt32();
            switch (raw)
            {
                case 0:
                    value = default;
                    break;
                case 1:
                    value = global::proto.PropItemOperType.POT_ADD;
                    break;
                case 2:
                    value = global::proto.PropItemOperType.POT_SUB;
                    break;
                case 3:
                    value = global::proto.PropItemOperType.POT_MUL;
                    break;
                case 4:
                    value = global::proto.PropItemOperType.POT_DIV;
                    break;
                case -1:
                    value = global::proto.PropItemOperType.POT_INT;
                    break;
                // A wire number outside the mapping, for example 5, is reported together with the
                // raw integer instead of being stored as an unnamed enum value.
                default:
                    reader.ThrowEnumException(typeof(global::proto.PropItemOperType), raw);
                    break;
            }
            return value;
        }

        /// <summary>
        /// Writes a lineup message whose only known field is the repeated field 1. Each hero is
        /// written as its own length-delimited record with the same field number, not as one packed
        /// block.
        /// </summary>
        private static void Write(global::proto.PVPLineUpMetaInfo obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Types are compared exactly, so an instance of a type derived from PVPLineUpMetaInfo
            // is rejected here rather than being written without its extra data.
            if ((object)obj.GetType() != (object)typeof(global::proto.PVPLineUpMetaInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.PVPLineUpMetaInfo), obj.GetType());
            // A null list writes nothing for field 1, and so does an empty list, because the loop
            // never runs. After a round trip the two cases look the same on the wire.
            if (obj.heros != null)
            {
                var heroes = (global::System.Collections.Generic.List<global::proto.PVPLineUpMetaInfo.HeroInfo>)obj.heros;
                {
                    var count = heroes.Count;
                    for (var index = 0; index < count; ++index)
                    {
                        // Each element gets its own header, so a list of three heroes becomes
                        // three consecutive field-1 records.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                        // StartSubItem and EndSubItem bracket the nested Write so the writer can
                        // prefix the record with its byte length. Each token must be ended in
                        // order, with the same writer it was started on.
                        var token = global::ProtoBuf.ProtoWriter.StartSubItem((object)heroes[index], writer);
                        Write(heroes[index], writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            // Unknown fields kept from an earlier Read are written after the known fields, which
            // lets data this model does not describe survive a read-modify-write cycle.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads fields until ReadFieldHeader returns zero or less, which marks the end of the
        /// current message or sub-item. A null obj is created on demand, and a non-null obj
        /// receives the decoded fields.
        /// </summary>
        private static global::proto.PVPLineUpMetaInfo Read(global::proto.PVPLineUpMetaInfo obj, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        {
                            // NoteObject registers the newly created instance with the reader
                            // before any field data is applied to it.
                            if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.PVPLineUpMetaInfo(), reader);
                            global::System.Collections.Generic.List<global::proto.PVPLineUpMetaInfo.HeroInfo> heroes = obj.heros ?? new global::System.Collections.Generic.List<global::proto.PVPLineUpMetaInfo.HeroInfo>();
                            // The current field number is saved so the loop below can keep
                            // consuming directly following records with that same number in a
                            // single pass.
                            var fieldNumber = reader.FieldNumber;
                            do
                            {
                                var list = (global::System.Collections.Generic.List<global::proto.PVPLineUpMetaInfo.HeroInfo>)(heroes);
                                var token = default(global::ProtoBuf.SubItemToken);
                                token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                // Passing null makes the HeroInfo Read create a fresh instance for
                                // every element, so list entries never share an object.
                                global::proto.PVPLineUpMetaInfo.HeroInfo hero = Read((global::proto.PVPLineUpMetaInfo.HeroInfo)null, reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                ((global::System.Collections.Generic.List<global::proto.PVPLineUpMetaInfo.HeroInfo>)list).Add(hero);
                            } while (reader.TryReadFieldHeader(fieldNumber));
                            break;
                        }
                    // Field numbers this overload does not handle are stored as extension data on
                    // the object instead of being dropped, and the Write overload emits them
                    // again.
                    default:
                        if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.PVPLineUpMetaInfo(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            // If the stream held no fields at all, for example a zero-length sub-item, this still
            // produces an empty instance, so callers never get null back.
            if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.PVPLineUpMetaInfo(), reader);
            return obj;
        }

        /// <summary>
        /// Writes eight int32 hero fields, numbered 1 to 8. Each is written only when its matching
        /// Specified flag is true, so a field set to 0 with its flag false is left out, while 0
        /// with its flag true is written.
        /// </summary>
        private static void Write(global::proto.PVPLineUpMetaInfo.HeroInfo obj, global::ProtoBuf.ProtoWriter writer)
        {
            if ((object)obj.GetType() != (object)typeof(global::proto.PVPLineUpMetaInfo.HeroInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.PVPLineUpMetaInfo.HeroInfo), obj.GetType());
            // The flag, not the value, decides presence. A monster_id of 0 with the flag set still
            // writes its header plus a one-byte zero.
            if (obj.monster_idSpecified)
            {
                var monsterId = (int)obj.monster_id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(monsterId, writer);
            }

            if (obj.idSpecified)
            {
                var id = (int)obj.id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(id, writer);
            }

            if (obj.levelSpecified)
            {
                var level = (int)obj.level;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(level, writer);
            }

            if (obj.starSpecified)
            {
                var star = (int)obj.star;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(star, writer);
            }

            if (obj.talent_levelSpecified)
            {
                var talentLevel = (int)obj.talent_level;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(talentLevel, writer);
            }

            if (obj.combat_powerSpecified)
            {
                var combatPower = (int)obj.combat_power;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(combatPower, writer);
            }

            // A negative left_hp, as for any int32 field here, costs ten bytes on the wire because
            // int32 varints sign-extend.
            if (obj.left_hpSpecified)
            {
                var leftHp = (int)obj.left_hp;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(leftHp, writer);
            }

            if (obj.max_hpSpecified)
            {
                var maxHp = (int)obj.max_hp;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(maxHp, writer);
            }

            // Extension data goes after field 8, so unknown fields always follow the known ones in
            // this message's output.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Each known field sets its value and its Specified flag together, so a value read from
        /// the stream is always reported as present, even when it is zero.
        /// </summary>
        private static global::proto.PVPLineUpMetaInfo.HeroInfo Read(global::proto.PVPLineUpMetaInfo.HeroInfo obj, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            // A field that appears twice is assigned twice, so the last occurrence in the stream
            // wins.
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        {
                            // Every case repeats the lazy-creation check because any field may be
                            // the first one in the stream.
                            if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.PVPLineUpMetaInfo.HeroInfo(), reader);
                            var monsterId = (int)reader.ReadInt32();
                            obj.monster_id = (int)monsterId;
                            obj.monster_idSpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.PVPLineUpMetaInfo.HeroInfo(), reader);
                            var id = (int)reader.ReadInt32();
                            obj.id = (int)id;
                            obj.idSpecified = true;
                            break;
                        }
                    case 3:
                        {
                            if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.PVPLineUpMetaInfo.HeroInfo(), reader);
                            var level = (int)reader.ReadInt32();
                            obj.level = (int)level;
                            obj.levelSpecified = true;
                            break;
                        }
                    case 4:
                        {
                            if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.PVPLineUpMetaInfo.HeroInfo(), reader);
                            var star = (int)reader.ReadInt32();
                            obj.star = (int)star;
                            obj.starSpecified = true;
                            break;
                        }
                    case 5:
                        {
                            if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.PVPLineUpMetaInfo.HeroInfo(), reader);
                            var talentLevel = (int)reader.ReadInt32();
                            obj.talent_level = (int)talentLevel;
                            obj.talent_levelSpecified = true;
                            break;
                        }
                    case 6:
                        {
                            if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.PVPLineUpMetaInfo.HeroInfo(), reader);
                            var combatPower = (int)reader.ReadInt32();
                            obj.combat_power = (int)combatPower;
                            obj.combat_powerSpecified = true;
                            break;
                        }
                    case 7:
                        {
                            if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.PVPLineUpMetaInfo.HeroInfo(), reader);
                            var leftHp = (int)reader.ReadInt32();
                            obj.left_hp = (int)leftHp;
                            obj.left_hpSpecified = true;
                            break;
                        }
                    case 8:
                        {
                            if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.PVPLineUpMetaInfo.HeroInfo(), reader);
                            var maxHp = (int)reader.ReadInt32();
                            obj.max_hp = (int)maxHp;
                            obj.max_hpSpecified = true;
                            break;
                        }
                    // Unknown fields are kept on the object so that the HeroInfo Write overload
                    // can re-emit them.
                    default:
                        if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.PVPLineUpMetaInfo.HeroInfo(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            // A HeroInfo read from an empty record still comes back as an object, with no value
            // assigned by this method.
            if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.PVPLineUpMetaInfo.HeroInfo(), reader);
            return obj;
        }

        /// <summary>
        /// Writes the optional name as field 2... no, as field 1, a length-delimited string, and
        /// the optional gender as field 2, a varint enum. Each is written only when its Specified
        /// flag allows.
        /// </summary>
        private static void Write(global::proto.RandNameInfo obj, global::ProtoBuf.ProtoWriter writer)
        {
            if ((object)obj.GetType() != (object)typeof(global::proto.RandNameInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.RandNameInfo), obj.GetType());
            // A name flagged as present but null is skipped by the inner check, so the field is
            // absent from the stream and reads back as not present.
            if (obj.nameSpecified)
            {
                var name = (string)obj.name;
                if (name != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(name, writer);
                }
            }

            // Gender is mapped inline with the same member-to-number pattern as the standalone
            // enum overloads, so this switch must be kept in step with the gender switch in Read.
            if (obj.genderSpecified)
            {
                var gender = obj.gender;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                var genderValue = gender;
                switch (genderValue)
                {
                    case default(global::proto.RoleGender):
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                        break;
                    case global::proto.RoleGender.RG_MALE:
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                        break;
                    case global::proto.RoleGender.RG_FEMALE:
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                        break;
                    case global::proto.RoleGender.RG_NULL:
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                        break;
                    case global::proto.RoleGender.RG_INT:
                        // RG_INT is written as -1, which takes ten varint bytes like any negative
                        // int32.
                        global::ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                        break;
                    default:
                        // An unmapped gender throws after the field-2 header has already been
                        // written.
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)genderValue);
                        break;
                }
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads a name and gender pair. Gender numbers are translated back through the same table
        /// the Write overload uses.
        /// </summary>
        private static global::proto.RandNameInfo Read(global::proto.RandNameInfo obj, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        {
                            if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.RandNameInfo(), reader);
                            // The string is stored only when it is not null, but the flag below is
                            // set either way.
                            var name = (string)reader.ReadString();
                            if (name != null) obj.name = name;
                            obj.nameSpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.RandNameInfo(), reader);
                            // Gender is decoded inline rather than through a separate enum Read,
                            // for example raw 2 becomes RG_FEMALE and raw -1 becomes RG_INT.
                            var raw = reader.ReadInt32();
                            switch (raw)
                            {
                                case 0:
                                    obj.gender = default(global::proto.RoleGender);
                                    break;
                                case 1:
                                    obj.gender = global::proto.RoleGender.RG_MALE;
                                    break;
                                case 2:
                                    obj.gender = global::proto.RoleGender.RG_FEMALE;
                                    break;
                                case 3:
                                    obj.gender = global::proto.RoleGender.RG_NULL;
                                    break;
                                case -1:
                                    obj.gender = global::proto.RoleGender.RG_INT;
                                    break;
                                // An unknown gender number throws before genderSpecified is set,
                                // so the flag is never set for a value that was rejected.
                                default:
                                    reader.ThrowEnumException(typeof(global::proto.RoleGender), raw);
                                    break;
                            }

                            obj.genderSpecified = true;
                            break;
                        }
                    default:
                        if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.RandNameInfo(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.RandNameInfo(), reader);
            return obj;
        }

        /// <summary>
        /// Writes the receiver as nested message field 1, then two optional int32 award values as
        /// fields 2 and 3.
        /// </summary>
        private static void Write(global::proto.RandomRedPacketRecvInfo obj, global::ProtoBuf.ProtoWriter writer)
        {
            if ((object)obj.GetType() != (object)typeof(global::proto.RandomRedPacketRecvInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.RandomRedPacketRecvInfo), obj.GetType());
            // The receiver is written whenever it is non-null; this field has no Specified flag,
            // so presence is decided by null alone.
            if (obj.recv_bu != null)
            {
                var receiver = (global::proto.BasicUserInfo)obj.recv_bu;
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    // The nested BasicUserInfo record is length-prefixed through the sub-item
                    // token, and the token is closed right after the nested Write returns.
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem((object)receiver, writer);
                    Write(receiver, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }

            // Both award values follow the flag rule: each is emitted only when its own Specified
            // flag is true, independently of the other.
            if (obj.recv_award_valueSpecified)
            {
                var awardValue = (int)obj.recv_award_value;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(awardValue, writer);
            }

            if (obj.recv_award_value2Specified)
            {
                var awardValue2 = (int)obj.recv_award_value2;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(awardValue2, writer);
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads a receiver record and two award values, creating the target object the first time
        /// any field is seen.
        /// </summary>
        private static global::proto.RandomRedPacketRecvInfo Read(global::proto.RandomRedPacketRecvInfo obj, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        {
                            if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.RandomRedPacketRecvInfo(), reader);
                            // The sub-item must be opened before reading the nested message and
                            // closed after it, so the reader stays positioned at the outer
                            // message's next field.
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // The existing recv_bu is passed in, so a repeated field 1 merges into
                            // the receiver already read instead of replacing it.
                            var receiver = (global::proto.BasicUserInfo)Read(obj.recv_bu, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            // The result is assigned only when non-null, so an existing receiver
                            // is never cleared by this step.
                            if (receiver != null) obj.recv_bu = receiver;
                            break;
                        }
                    case 2:
                        {
                            if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.RandomRedPacketRecvInfo(), reader);
                            var awardValue = (int)reader.ReadInt32();
                            obj.recv_award_value = (int)awardValue;
                            obj.recv_award_valueSpecified = true;
                            break;
                        }
                    case 3:
                        {
                            if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.RandomRedPacketRecvInfo(), reader);
                            var awardValue2 = (int)reader.ReadInt32();
                            obj.recv_award_value2 = (int)awardValue2;
                            obj.recv_award_value2Specified = true;
                            break;
                        }
                    default:
                        if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.RandomRedPacketRecvInfo(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.RandomRedPacketRecvInfo(), reader);
            return obj;
        }

        /// <summary>
        /// Writes up to three optional int32 icon fields, each guarded by its own Specified flag,
        /// followed by any extension data.
        /// </summary>
        private static void Write(global::proto.RankIconInfo obj, global::ProtoBuf.ProtoWriter writer)
        {
            if ((object)obj.GetType() != (object)typeof(global::proto.RankIconInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.RankIconInfo), obj.GetType());
            if (obj.hero_idSpecified)
            {
                var heroId = (int)obj.hero_id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(heroId, writer);
            }

            if (obj.hero_talent_levelSpecified)
            {
                var talentLevel = (int)obj.hero_talent_level;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(talentLevel, writer);
            }

            if (obj.starSpecified)
            {
                var star = (int)obj.star;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(star, writer);
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads icon fields 1 to 3 and sets the matching Specified flag for each one. Other field
        /// numbers go to extension data.
        /// </summary>
        private static global::proto.RankIconInfo Read(global::proto.RankIconInfo obj, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        {
                            if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.RankIconInfo(), reader);
                            var heroId = (int)reader.ReadInt32();
                            obj.hero_id = (int)heroId;
                            obj.hero_idSpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.RankIconInfo(), reader);
                            var talentLevel = (int)reader.ReadInt32();
                            obj.hero_talent_level = (int)talentLevel;
                            obj.hero_talent_levelSpecified = true;
                            break;
                        }
                    case 3:
                        {
                            if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.RankIconInfo(), reader);
                            var star = (int)reader.ReadInt32();
                            obj.star = (int)star;
                            obj.starSpecified = true;
                            break;
                        }
                    default:
                        if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.RankIconInfo(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.RankIconInfo(), reader);
            return obj;
        }

        /// <summary>
        /// Writes a rank entry with nine known fields of mixed wire types. Scalar fields depend on
        /// their Specified flags, while the three nested messages depend only on being non-null.
        /// </summary>
        private static void Write(global::proto.RankInfo obj, global::ProtoBuf.ProtoWriter writer)
        {
            if ((object)obj.GetType() != (object)typeof(global::proto.RankInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.RankInfo), obj.GetType());
            // guid is written as an unsigned 64-bit varint, so large identifiers take up to ten
            // bytes but are never sign-extended.
            if (obj.guidSpecified)
            {
                var guid = (ulong)obj.guid;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt64(guid, writer);
            }

            if (obj.nameSpecified)
            {
                var name = (string)obj.name;
                if (name != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(name, writer);
                }
            }

            if (obj.levelSpecified)
            {
                // level and vip_level are cast to uint and written unsigned. A level of 300 needs
                // two varint bytes, because each byte carries seven bits of value.
                var level = (uint)obj.level;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(level, writer);
            }

            // The icon sub-message is written through the RankIconInfo Write overload inside a
            // length-prefixed record under field 4.
            if (obj.icon != null)
            {
                var icon = (global::proto.RankIconInfo)obj.icon;
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                    var iconToken = global::ProtoBuf.ProtoWriter.StartSubItem((object)icon, writer);
                    Write(icon, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(iconToken, writer);
                }
            }

            if (obj.scoreSpecified)
            {
                // score is a signed 64-bit value, so a negative score is written as a ten-byte
                // varint.
                var score = (long)obj.score;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(score, writer);
            }

            if (obj.vip_levelSpecified)
            {
                var vipLevel = (uint)obj.vip_level;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(vipLevel, writer);
            }

            if (obj.rankSpecified)
            {
                // rank is a signed int32, so a negative rank is also written as a ten-byte varint.
                var rank = (int)obj.rank;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(rank, writer);
            }

            // Field 8 holds a GuildInfo taken from guid_info. It is written only when non-null,
            // through the GuildInfo overload.
            if (obj.guid_info != null)
            {
                var guild = (global::proto.GuildInfo)obj.guid_info;
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
                    var guildToken = global::ProtoBuf.ProtoWriter.StartSubItem((object)guild, writer);
                    Write(guild, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(guildToken, writer);
                }
            }

            // Field 9 holds the GuildMemberInfo, with the same null rule and sub-item framing as
            // field 8.
            if (obj.guild_member_info != null)
            {
                var member = (global::proto.GuildMemberInfo)obj.guild_member_info;
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
                    var memberToken = global::ProtoBuf.ProtoWriter.StartSubItem((object)member, writer);
                    Write(member, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(memberToken, writer);
                }
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads a rank entry. Scalar fields overwrite and set their Specified flags, while the
        /// three nested fields merge into any instance already on obj.
        /// </summary>
        private static global::proto.RankInfo Read(global::proto.RankInfo obj, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        {
                            if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.RankInfo(), reader);
                            // The unsigned read matches the WriteUInt64 used for field 1, so the
                            // full 64-bit range of guid round-trips.
                            var guid = (ulong)reader.ReadUInt64();
                            obj.guid = (ulong)guid;
                            obj.guidSpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.RankInfo(), reader);
                            var name = (string)reader.ReadString();
                            if (name != null) obj.name = name;
                            obj.nameSpecified = true;
                            break;
                        }
                    case 3:
                        {
                            if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.RankInfo(), reader);
                            var level = (uint)reader.ReadUInt32();
                            obj.level = (uint)level;
                            obj.levelSpecified = true;
                            break;
                        }
                    case 4:
                        {
                            if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.RankInfo(), reader);
                            var iconToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // The current icon is passed to the RankIconInfo Read, so a second
                            // field-4 record updates the same icon object rather than creating a
                            // new one.
                            var icon = (global::proto.RankIconInfo)Read(obj.icon, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(iconToken, reader);
                            // A non-null result replaces obj.icon. When obj.icon was already set,
                            // this is the same instance that was just merged into.
                            if (icon != null) obj.icon = icon;
                            break;
                        }
                    case 5:
                        {
                            if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.RankInfo(), reader);
                            var score = (long)reader.ReadInt64();
                            obj.score = (long)score;
                            obj.scoreSpecified = true;
                            break;
                        }
                    case 6:
                        {
                            if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.RankInfo(), reader);
                            var vipLevel = (uint)reader.ReadUInt32();
                            obj.vip_level = (uint)vipLevel;
                            obj.vip_levelSpecified = true;
                            break;
                        }
                    case 7:
                        {
                            if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.RankInfo(), reader);
                            var rank = (int)reader.ReadInt32();
                            obj.rank = (int)rank;
                            obj.rankSpecified = true;
                            break;
                        }
                    case 8:
                        {
                            if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.RankInfo(), reader);
                            var guildToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // The GuildInfo Read receives the current guid_info and merges into it
                            // when it is non-null, so repeated field-8 records accumulate.
                            var guild = (global::proto.GuildInfo)Read(obj.guid_info, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(guildToken, reader);
                            if (guild != null) obj.guid_info = guild;
                            break;
                        }
                    case 9:
                        {
                            if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.RankInfo(), reader);
                            var memberToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // The same merge pattern applies to guild_member_info in field 9.
                            var member = (global::proto.GuildMemberInfo)Read(obj.guild_member_info, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(memberToken, reader);
                            if (member != null) obj.guild_member_info = member;
                            break;
                        }
                    default:
                        if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.RankInfo(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            if ((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.RankInfo(), reader);
            return obj;
        }

        /// <summary>
        /// Maps RankQueryType to the wire. Only the zero value and RQT_GUILD have numbers, 0 and 1,
        /// and every other value throws.
        /// </summary>
        private static void Write(global::proto.RankQueryType value, global::ProtoBuf.ProtoWriter writer)
        {
            // As in the other enum Write, the field-1 header is written before the value is
            // validated.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            var queryType = value;
            switch (queryType)
            {
                case default(global::proto.RankQueryType):
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                case global::proto.RankQueryType.RQT_GUILD:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)queryType);
                    break;
            }
        }

        /// <summary>
        /// Reads a RankQueryType value whose field header the caller has already consumed. Only raw
        /// 0 and 1 are accepted.
        /// </summary>
        private static global::proto.RankQueryType Read(global::proto.RankQueryType value, global::ProtoBuf.ProtoReader reader)
        {
            // For example, raw 1 returns RQT_GUILD, while raw 2 reaches the default branch.
            int raw = reader.ReadInt32();
            switch (raw)
            {
                case 0:
                    value = default;
                    break;
                case 1:
                    value = global::proto.RankQueryType.RQT_GUILD;
                    break;
                default:
                    // Unmapped numbers raise an enum exception that names the type and the raw
                    // value, instead of returning an undefined RankQueryType.
                    reader.ThrowEnumException(typeof(global::proto.RankQueryType), raw);
                    break;
            }
            return value;
        }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
