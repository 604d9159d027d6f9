/*
 * Hand-written protobuf-net readers and writers for a handful of proto types, added as static
 * overloads on the partial Serializer TypeModel. Enums go on the wire as a field-1 varint and are
 * checked against a fixed set of numbers when read or written. Message writers first check the
 * exact runtime type. They then emit each optional field only when its Specified flag is set,
 * write nested messages through the matching Write overload inside a sub-item token, and finish
 * with extension data. Message readers loop over field headers, create the target lazily, store
 * unknown fields as extension data, and return an instance even for an empty payload.
 */
using System;
using System.Collections.Generic;
namespace DorneLix
{
    using ProtoBuf;
    using ProtoBuf.Meta;
    
    
    /// <summary>
    /// ProtoBuf 序列化类
    /// </summary>
    public sealed partial class Serializer : TypeModel
    {
        
        /// <summary>
        /// Reads a raw int32 and accepts only -1 through 5, the one enum range here that includes a
        /// negative number. Any other value, such as 6 or -2, goes to ThrowEnumException, which
        /// raises a protobuf-net exception naming the enum type and the number.
        /// </summary>
        private static global::proto.FriendOperType Read(global::proto.FriendOperType existing, ProtoBuf.ProtoReader reader)
        {
            int number = reader.ReadInt32();
            switch (number)
            {
                case -1:
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                    // The cast keeps the wire number as the enum value, so the wire numbers and
                    // the enum's underlying values must stay identical for this to map correctly.
                    return (global::proto.FriendOperType)number;
            }
            reader.ThrowEnumException(typeof(global::proto.FriendOperType), number);
            // Reached only if ThrowEnumException returns; it gives the method a value on every
            // path.
            return default(global::proto.FriendOperType);
        }
        
        /// <summary>
        /// Writes the enum as field 1 with varint wire type. The header is written before the value
        /// is checked. Only 0 to 3 are then written, so a value of 4 reaches ThrowEnumException
        /// with the field-1 header already in the writer.
        /// </summary>
        private static void Write(global::proto.FriendSearchRetType value, ProtoBuf.ProtoWriter writer)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            int number = (int)value;
            switch (number)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                    ProtoBuf.ProtoWriter.WriteInt32(number, writer);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }
        
        /// <summary>
        /// Accepts the same 0 to 3 set that the write method allows, so any value the writer emits
        /// reads back. Anything else, such as 7, raises an enum exception instead of becoming an
        /// unnamed enum value.
        /// </summary>
        private static global::proto.FriendSearchRetType Read(global::proto.FriendSearchRetType existing, ProtoBuf.ProtoReader reader)
        {
            int number = reader.ReadInt32();
            switch (number)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                    return (global::proto.FriendSearchRetType)number;
            }
            reader.ThrowEnumException(typeof(global::proto.FriendSearchRetType), number);
            return default(global::proto.FriendSearchRetType);
        }
        
        /// <summary>
        /// Serializes four scalars as varints with field numbers 1 to 4. Each is written only when
        /// its Specified flag is true, so an unset field is absent from the output rather than
        /// written as 0 or false.
        /// </summary>
        private static void Write(global::proto.GoblinStoreItemInfo message, ProtoBuf.ProtoWriter writer)
        {
            // A derived instance throws here before anything is written, because this writer only
            // handles the fields of the exact type.
            if ((((object)(message.GetType())) != typeof(global::proto.GoblinStoreItemInfo)))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.GoblinStoreItemInfo), message.GetType());
            }
            if ((message.grid_idSpecified == true))
            {
                global::System.UInt32 value = message.grid_id;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
            }
            if ((message.idSpecified == true))
            {
                global::System.Int32 value = message.id;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
            if ((message.sub_idSpecified == true))
            {
                global::System.Int32 value = message.sub_id;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
            if ((message.can_buySpecified == true))
            {
                global::System.Boolean value = message.can_buy;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(value, writer);
            }
            // Fields captured as extension data during an earlier read are emitted again after the
            // known fields. A message that is read and then written keeps them.
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        
        /// <summary>
        /// Reads fields until ReadFieldHeader returns 0, which marks the end of the current message
        /// or sub-item. A non-null message passed in is updated in place, so fields absent from the
        /// stream keep their earlier values and Specified flags.
        /// </summary>
        private static global::proto.GoblinStoreItemInfo Read(global::proto.GoblinStoreItemInfo message, ProtoBuf.ProtoReader reader)
        {
            int field;
            while (((field = reader.ReadFieldHeader()) > 0))
            {
                // Creating the object on the first field lets callers pass null. NoteObject
                // registers the new instance with the reader for its object tracking before any
                // field is stored.
                if ((message == null))
                {
                    global::proto.GoblinStoreItemInfo created = new global::proto.GoblinStoreItemInfo();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                switch (field)
                {
                    case 1:
                        // Each case stores the value and sets its Specified flag, so the write
                        // method will emit the field again. Field 4 is read as a varint boolean.
                        message.grid_id = reader.ReadUInt32();
                        message.grid_idSpecified = true;
                        break;
                    case 2:
                        message.id = reader.ReadInt32();
                        message.idSpecified = true;
                        break;
                    case 3:
                        message.sub_id = reader.ReadInt32();
                        message.sub_idSpecified = true;
                        break;
                    case 4:
                        message.can_buy = reader.ReadBoolean();
                        message.can_buySpecified = true;
                        break;
                    default:
                        // Any field number other than 1 to 4 is stored as extension data instead
                        // of failing. The write method appends it again later.
                        reader.AppendExtensionData(message);
                        break;
                }
            }
            // Reached when null was passed and the stream held no fields. An empty payload still
            // yields a new instance with every Specified flag false, so this method never returns
            // null.
            if ((message == null))
            {
                global::proto.GoblinStoreItemInfo created = new global::proto.GoblinStoreItemInfo();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }
        
        /// <summary>
        /// Writes twenty fields in field-number order: strings and the byte array as
        /// length-delimited values, reconnect as a varint boolean, and versions as nested messages.
        /// A string or byte field is skipped when its Specified flag is false or its value is null.
        /// Setting the flag without a value therefore writes nothing.
        /// </summary>
        private static void Write(global::proto.GSLoginInfo message, ProtoBuf.ProtoWriter writer)
        {
            if ((((object)(message.GetType())) != typeof(global::proto.GSLoginInfo)))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.GSLoginInfo), message.GetType());
            }
            if ((message.pfSpecified == true))
            {
                global::System.String value = message.pf;
                if ((value != null))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }
            if ((message.pay_tokenSpecified == true))
            {
                // pay_token is written as one length-delimited block. An empty but non-null array
                // still writes the field-2 header and a zero length.
                byte[] value = message.pay_token;
                if ((value != null))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteBytes(value, writer);
                }
            }
            if ((message.session_keySpecified == true))
            {
                global::System.String value = message.session_key;
                if ((value != null))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }
            // versions has no Specified flag, so a null list writes nothing. Each element gets its
            // own field-4 header, so a list of three versions produces three separate field-4
            // entries.
            global::System.Collections.Generic.List<global::proto.DynamicDataVersion> versions = message.versions;
            if ((versions != null))
            {
                foreach (global::proto.DynamicDataVersion version in versions)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                    // StartSubItem and EndSubItem bracket the nested Write so the element's length
                    // prefix can be completed once its bytes are known. The two calls must stay
                    // paired with the same token.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(version, writer);
                    global::DorneLix.Serializer.Write(version, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Because the boolean is written only when its flag is set, an unset reconnect and an
            // explicit false are different on the wire: the first is absent and the second is
            // written as 0.
            if ((message.reconnectSpecified == true))
            {
                global::System.Boolean value = message.reconnect;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(value, writer);
            }
            if ((message.telecom_operSpecified == true))
            {
                global::System.String value = message.telecom_oper;
                if ((value != null))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }
            if ((message.networkSpecified == true))
            {
                global::System.String value = message.network;
                if ((value != null))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }
            if ((message.client_versionSpecified == true))
            {
                global::System.String value = message.client_version;
                if ((value != null))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }
            if ((message.mobileSpecified == true))
            {
                global::System.String value = message.mobile;
                if ((value != null))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }
            if ((message.device_tokenSpecified == true))
            {
                global::System.String value = message.device_token;
                if ((value != null))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }
            if ((message.macSpecified == true))
            {
                global::System.String value = message.mac;
                if ((value != null))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }
            if ((message.imeiSpecified == true))
            {
                global::System.String value = message.imei;
                if ((value != null))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }
            if ((message.pf_keySpecified == true))
            {
                global::System.String value = message.pf_key;
                if ((value != null))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }
            if ((message.idfaSpecified == true))
            {
                global::System.String value = message.idfa;
                if ((value != null))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }
            if ((message.osSpecified == true))
            {
                global::System.String value = message.os;
                if ((value != null))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }
            if ((message.osversionSpecified == true))
            {
                global::System.String value = message.osversion;
                if ((value != null))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }
            if ((message.phonetypeSpecified == true))
            {
                global::System.String value = message.phonetype;
                if ((value != null))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }
            if ((message.adjust_idSpecified == true))
            {
                global::System.String value = message.adjust_id;
                if ((value != null))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }
            if ((message.channelSpecified == true))
            {
                global::System.String value = message.channel;
                if ((value != null))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }
            if ((message.screen_resolutionSpecified == true))
            {
                global::System.String value = message.screen_resolution;
                if ((value != null))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }
            // Extension data follows field 20, so re-emitted unknown fields always come after the
            // known ones.
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        
        /// <summary>
        /// Decodes fields into the given instance or a lazily created one. The field numbers match
        /// those used by the write method, and any other number goes to extension data.
        /// </summary>
        private static global::proto.GSLoginInfo Read(global::proto.GSLoginInfo message, ProtoBuf.ProtoReader reader)
        {
            int field;
            while (((field = reader.ReadFieldHeader()) > 0))
            {
                if ((message == null))
                {
                    global::proto.GSLoginInfo created = new global::proto.GSLoginInfo();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                switch (field)
                {
                    case 1:
                        {
                            // A null from ReadString leaves the earlier value in place. The
                            // Specified flag is still set, so the field counts as present either
                            // way.
                            global::System.String value = reader.ReadString();
                            if ((value != null))
                            {
                                message.pf = value;
                            }
                            message.pfSpecified = true;
                            break;
                        }
                    case 2:
                        {
                            // AppendBytes concatenates the incoming bytes onto the existing
                            // pay_token array. Several field-2 entries, or reading into a message
                            // that already holds a token, make the array grow: 3 existing bytes
                            // plus 2 read give a 5-byte array.
                            global::System.Byte[] value = ProtoBuf.ProtoReader.AppendBytes(message.pay_token, reader);
                            if ((value != null))
                            {
                                message.pay_token = value;
                            }
                            message.pay_tokenSpecified = true;
                            break;
                        }
                    case 3:
                        {
                            global::System.String value = reader.ReadString();
                            if ((value != null))
                            {
                                message.session_key = value;
                            }
                            message.session_keySpecified = true;
                            break;
                        }
                    case 4:
                        {
                            // Items are added to the list taken from versions, or to a fresh list
                            // when versions is null.
                            global::System.Collections.Generic.List<global::proto.DynamicDataVersion> list = message.versions;
                            if ((list == null))
                            {
                                list = new global::System.Collections.Generic.List<global::proto.DynamicDataVersion>();
                            }
                            // The current field number is kept so the loop below consumes only
                            // consecutive entries of this same repeated field.
                            int fieldNumber = reader.FieldNumber;
                            // TryReadFieldHeader consumes the next header only when it carries
                            // this field number. A different field ends the loop and is handled by
                            // the outer ReadFieldHeader, so three adjacent version entries become
                            // three items in one pass.
                            do
                            {
                                // StartSubItem limits the nested Read to this element's
                                // length-delimited bytes. EndSubItem then returns the reader to
                                // the enclosing message.
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                // Passing null makes the nested Read create a new
                                // DynamicDataVersion for each entry, so entries never merge into
                                // earlier ones.
                                global::proto.DynamicDataVersion item = global::DorneLix.Serializer.Read(((global::proto.DynamicDataVersion)(null)), reader);
                                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                list.Add(item);
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                            break;
                        }
                    case 5:
                        {
                            // reconnect is read as a varint boolean and is the only non-string
                            // scalar in this message.
                            message.reconnect = reader.ReadBoolean();
                            message.reconnectSpecified = true;
                            break;
                        }
                    case 6:
                        {
                            global::System.String value = reader.ReadString();
                            if ((value != null))
                            {
                                message.telecom_oper = value;
                            }
                            message.telecom_operSpecified = true;
                            break;
                        }
                    case 7:
                        {
                            global::System.String value = reader.ReadString();
                            if ((value != null))
                            {
                                message.network = value;
                            }
                            message.networkSpecified = true;
                            break;
                        }
                    case 8:
                        {
                            global::System.String value = reader.ReadString();
                            if ((value != null))
                            {
                                message.client_version = value;
                            }
                            message.client_versionSpecified = true;
                            break;
                        }
                    case 9:
                        {
                            global::System.String value = reader.ReadString();
                            if ((value != null))
                            {
                                message.mobile = value;
                            }
                            message.mobileSpecified = true;
                            break;
                        }
                    case 10:
                        {
                            global::System.String value = reader.ReadString();
                            if ((value != null))
                            {
                                message.device_token = value;
                            }
                            message.device_tokenSpecified = true;
                            break;
                        }
                    case 11:
                        {
                            global::System.String value = reader.ReadString();
                            if ((value != null))
                            {
                                message.mac = value;
                            }
                            message.macSpecified = true;
                            break;
                        }
                    case 12:
                        {
                            global::System.String value = reader.ReadString();
                            if ((value != null))
                            {
                                message.imei = value;
                            }
                            message.imeiSpecified = true;
                            break;
                        }
                    case 13:
                        {
                            global::System.String value = reader.ReadString();
                            if ((value != null))
                            {
                                message.pf_key = value;
                            }
                            message.pf_keySpecified = true;
                            break;
                        }
                    case 14:
                        {
                            global::System.String value = reader.ReadString();
                            if ((value != null))
                            {
                                message.idfa = value;
                            }
                            message.idfaSpecified = true;
                            break;
                        }
                    case 15:
                        {
                            global::System.String value = reader.ReadString();
                            if ((value != null))
                            {
                                message.os = value;
                            }
                            message.osSpecified = true;
                            break;
                        }
                    case 16:
                        {
                            global::System.String value = reader.ReadString();
                            if ((value != null))
                            {
                                message.osversion = value;
                            }
                            message.osversionSpecified = true;
                            break;
                        }
                    case 17:
                        {
                            global::System.String value = reader.ReadString();
                            if ((value != null))
                            {
                                message.phonetype = value;
                            }
                            message.phonetypeSpecified = true;
                            break;
                        }
                    case 18:
                        {
                            global::System.String value = reader.ReadString();
                            if ((value != null))
                            {
                                message.adjust_id = value;
                            }
                            message.adjust_idSpecified = true;
                            break;
                        }
                    case 19:
                        {
                            global::System.String value = reader.ReadString();
                            if ((value != null))
                            {
                                message.channel = value;
                            }
                            message.channelSpecified = true;
                            break;
                        }
                    case 20:
                        {
                            global::System.String value = reader.ReadString();
                            if ((value != null))
                            {
                                message.screen_resolution = value;
                            }
                            message.screen_resolutionSpecified = true;
                            break;
                        }
                    default:
                        // Unknown field numbers are kept as extension data rather than rejected.
                        // This lets a message with extra fields still load and later write them
                        // back.
                        reader.AppendExtensionData(message);
                        break;
                }
            }
            // With null passed in and no fields in the stream, a new empty GSLoginInfo is returned
            // with all flags false and versions unset.
            if ((message == null))
            {
                global::proto.GSLoginInfo created = new global::proto.GSLoginInfo();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }

        /// <summary>
        /// Writes player_guid as an unsigned 64-bit varint, name as a string, level as an unsigned
        /// 32-bit varint, show_hero as a nested message, then combat_power as a signed varint.
        /// Flags gate the scalars and name.
        /// </summary>
        private static void Write(global::proto.GuildApplyInfo message, ProtoBuf.ProtoWriter writer)
        {
            if ((((object)(message.GetType())) != typeof(global::proto.GuildApplyInfo)))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.GuildApplyInfo), message.GetType());
            }
            if ((message.player_guidSpecified == true))
            {
                global::System.UInt64 value = message.player_guid;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt64(value, writer);
            }
            if ((message.nameSpecified == true))
            {
                global::System.String value = message.name;
                if ((value != null))
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }
            if ((message.levelSpecified == true))
            {
                global::System.UInt32 value = message.level;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
            }
            // show_hero has no Specified flag; whether it is written depends only on whether it is
            // null.
            global::proto.BasicUserShowHeroInfo showHero = message.show_hero;
            if ((showHero != null))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(showHero, writer);
                global::DorneLix.Serializer.Write(showHero, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // combat_power uses a plain varint, not zigzag encoding. A negative value such as -1
            // therefore takes ten bytes on the wire, while 1000 takes two.
            if ((message.combat_powerSpecified == true))
            {
                global::System.Int32 value = message.combat_power;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        
        /// <summary>
        /// Same loop shape as the other message readers. Field 4 differs in that it merges into the
        /// existing nested object rather than replacing it.
        /// </summary>
        private static global::proto.GuildApplyInfo Read(global::proto.GuildApplyInfo message, ProtoBuf.ProtoReader reader)
        {
            int field;
            while (((field = reader.ReadFieldHeader()) > 0))
            {
                if ((message == null))
                {
                    global::proto.GuildApplyInfo created = new global::proto.GuildApplyInfo();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                switch (field)
                {
                    case 1:
                        {
                            // The full unsigned 64-bit value is kept with no narrowing.
                            message.player_guid = reader.ReadUInt64();
                            message.player_guidSpecified = true;
                            break;
                        }
                    case 2:
                        {
                            global::System.String value = reader.ReadString();
                            if ((value != null))
                            {
                                message.name = value;
                            }
                            message.nameSpecified = true;
                            break;
                        }
                    case 3:
                        {
                            message.level = reader.ReadUInt32();
                            message.levelSpecified = true;
                            break;
                        }
                    case 4:
                        {
                            // The existing show_hero is handed to the nested Read. A second
                            // field-4 entry, or a message that already holds a show_hero, merges
                            // into that same object.
                            global::proto.BasicUserShowHeroInfo existing = message.show_hero;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::proto.BasicUserShowHeroInfo showHero = global::DorneLix.Serializer.Read(existing, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            // A null result from the nested Read leaves show_hero unchanged.
                            if ((showHero != null))
                            {
                                message.show_hero = showHero;
                            }
                            break;
                        }
                    case 5:
                        {
                            message.combat_power = reader.ReadInt32();
                            message.combat_powerSpecified = true;
                            break;
                        }
                    default:
                        // Unknown field numbers are stored as extension data so the write method
                        // can append them again.
                        reader.AppendExtensionData(message);
                        break;
                }
            }
            // An empty payload with null passed in still produces a new GuildApplyInfo with
            // show_hero unset and all flags false.
            if ((message == null))
            {
                global::proto.GuildApplyInfo created = new global::proto.GuildApplyInfo();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }
        
        /// <summary>
        /// A bounds check stands in for a case list because the accepted numbers form one run: 0 to
        /// 18 inclusive are written, so 18 passes. A value of 19 or -1 reaches ThrowEnumException
        /// after the field-1 header has already been written.
        /// </summary>
        private static void Write(global::proto.GuildDBLogType value, ProtoBuf.ProtoWriter writer)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            int number = (int)value;
            if ((number >= 0) && (number <= 18))
            {
                ProtoBuf.ProtoWriter.WriteInt32(number, writer);
            }
            else
            {
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
            }
        }
    }
}
