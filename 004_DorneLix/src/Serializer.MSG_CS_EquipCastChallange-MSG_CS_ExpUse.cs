/*
 * Encodes and decodes a group of client-to-server message types to and from the protobuf wire
 * format through protobuf-net's ProtoWriter and ProtoReader, with one Write and one Read overload
 * per message type. Each Write first rejects any object whose runtime type is not exactly the
 * declared type. It then emits only the fields whose Specified flag is set, or whose list is
 * non-null, under fixed field numbers as varints, and finishes by appending any extension data
 * held on the object. Each Read loops over field headers until the reader reports the end,
 * creating and registering the target object the first time it is needed, setting each value
 * together with its Specified flag, and sending unknown field numbers into extension data. A Write
 * and Read pair for the same type must agree on field numbers and wire types, or data written by
 * one will be misread by the other.
 */
using System.Collections.Generic;
using proto;

namespace DorneLix
{
 public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes id as field 1 and stage_index as field 2, both as unsigned varints, each only
        /// when its Specified flag is true.
        /// </summary>
        private static void Write(proto.MSG_CS_EquipCastChallange obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Exact type comparison rather than an is-check: a subclass instance is rejected,
            // because this method only knows the declared type's fields and would otherwise
            // silently drop the subclass's data.
            if(obj.GetType() != typeof(proto.MSG_CS_EquipCastChallange))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_EquipCastChallange), obj.GetType());
            }
            // The Specified flag decides presence, not the value. id = 0 with idSpecified true
            // still emits header byte 0x08 ((1 << 3) | 0 for varint) followed by 0x00. A nonzero
            // id with the flag false emits nothing.
            if(obj.idSpecified)
            {
                uint val = obj.id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                // Varint encoding: for example, 300 becomes the two bytes 0xAC 0x02, and values
                // below 128 take one byte.
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
            if(obj.stage_indexSpecified)
            {
                uint val = obj.stage_index;
                // Field 2 with varint wire type gives header byte (2 << 3) | 0 = 0x10.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
            // Writes back the unknown fields that Read stored through AppendExtensionData, so a
            // decode then re-encode round trip keeps fields this code does not know. They go after
            // all known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// obj may be null, which builds a new message, or an existing instance, into which the
        /// stream's fields are merged over the current values.
        /// </summary>
        private static proto.MSG_CS_EquipCastChallange Read(proto.MSG_CS_EquipCastChallange obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the message or of the current sub-item,
            // which ends the loop; any positive number is the field number of the next value.
            while((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch(fieldNumber)
                {
                    case 1:
                    {
                        // Lazy creation: the object is only built when a field arrives or at the
                        // end, and NoteObject registers the new instance with the reader before
                        // its fields are filled in.
                        if(obj == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_EquipCastChallange(), reader);
                        }
                        uint val = reader.ReadUInt32();
                        // Plain assignment, so if field 1 appears twice in the stream, the later
                        // value wins.
                        obj.id = val;
                        obj.idSpecified = true;
                        break;
                    }
                    case 2:
                    {
                        if(obj == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_EquipCastChallange(), reader);
                        }
                        uint val = reader.ReadUInt32();
                        obj.stage_index = val;
                        // The flag is set on read so a later Write emits the field again, even
                        // when the decoded value is 0.
                        obj.stage_indexSpecified = true;
                        break;
                    }
                    default:
                    {
                        if(obj == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_EquipCastChallange(), reader);
                        }
                        // Reads the whole unknown field, whatever its wire type, into the object's
                        // extension store. This both keeps it for re-encoding and advances the
                        // reader past it so the loop can continue.
                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            }
            // An empty input, with no fields at all, still yields a fresh registered instance, so
            // this method never returns null.
            if(obj == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_EquipCastChallange(), reader);
            }
            return obj;
        }
        
        /// <summary>
        /// Writes type as field 1 (enum as varint), each grid_ids entry as field 2, auto_solid as
        /// field 3, hero_lineup_pos as field 4 and lineup_index as field 5.
        /// </summary>
        private static void Write(proto.MSG_CS_EquipItemOper obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof(proto.MSG_CS_EquipItemOper))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_EquipItemOper), obj.GetType());
            }
            if(obj.typeSpecified)
            {
                global::proto.EquipItemOperType val = obj.type;
                // The header is written before the enum value is checked, so when the default
                // branch throws, a header without a value has already gone to the writer.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                // Maps each known numeric value from -1 through 6 to the enum member of the same
                // number and writes it as Int32. Any other value, for example a cast like
                // (EquipItemOperType)7, reaches ThrowEnumException and is not written.
                switch((int)val)
                {
                    case -1:
                        // -1 is written by WriteInt32 as a negative int32, which the protobuf
                        // varint format sign-extends to ten bytes.
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)global::proto.EquipItemOperType.EOT_INVALID, writer);
                        break;
                    case 0:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)global::proto.EquipItemOperType.EOT_EQUIP_ON, writer);
                        break;
                    case 1:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)global::proto.EquipItemOperType.EOT_EQUIP_OFF, writer);
                        break;
                    case 2:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)global::proto.EquipItemOperType.EOT_EQUIP_SELL, writer);
                        break;
                    case 3:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)global::proto.EquipItemOperType.EOT_EXP_USE, writer);
                        break;
                    case 4:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)global::proto.EquipItemOperType.EOT_MELT, writer);
                        break;
                    case 5:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)global::proto.EquipItemOperType.EOT_JADE_AUTO_SOLID, writer);
                        break;
                    case 6:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)global::proto.EquipItemOperType.EOT_JADE_EXP_USE, writer);
                        break;
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val);
                        break;
                }
            }
            // A null list is skipped. An empty list writes nothing either, so on the wire the two
            // cases look the same.
            if(obj.grid_ids != null)
            {
                List<uint> list = obj.grid_ids;
                
                // Unpacked encoding: each element gets its own field-2 header. For example, [5,
                // 300] becomes 0x10 0x05 0x10 0xAC 0x02, and list order is kept.
                for(int i = 0; i < list.Count; i++)
                {
                    uint val = list[i];
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
                }
            }
            if(obj.auto_solidSpecified)
            {
                bool val = obj.auto_solid;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                // Booleans go out as a one-byte varint, 1 for true and 0 for false.
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }
            if(obj.hero_lineup_posSpecified)
            {
                int val = obj.hero_lineup_pos;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                // Signed fields use WriteInt32, so negative positions or indexes cost ten bytes on
                // the wire, while small non-negative ones cost one.
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            if(obj.lineup_indexSpecified)
            {
                int val = obj.lineup_index;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Reads fields 1 to 5 of the operation message. It accepts repeated field 2 in either
        /// packed or unpacked form and keeps unknown fields as extension data.
        /// </summary>
        private static proto.MSG_CS_EquipItemOper Read(proto.MSG_CS_EquipItemOper obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch(fieldNumber)
                {
                    case 1:
                    {
                        if(obj == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_EquipItemOper(), reader);
                        }
                        // Starts from the enum's default and is overwritten by the matching case;
                        // raw values outside -1 through 6 go to ThrowEnumException instead.
                        global::proto.EquipItemOperType val = default(global::proto.EquipItemOperType);
                        // The enum arrives as a plain varint int32, so -1 is read back from its
                        // ten-byte form as a negative number.
                        int raw = reader.ReadInt32();
                        switch(raw)
                        {
                            case -1:
                                val = global::proto.EquipItemOperType.EOT_INVALID;
                                break;
                            case 0:
                                val = global::proto.EquipItemOperType.EOT_EQUIP_ON;
                                break;
                            case 1:
                                val = global::proto.EquipItemOperType.EOT_EQUIP_OFF;
                                break;
                            case 2:
                                val = global::proto.EquipItemOperType.EOT_EQUIP_SELL;
                                break;
                            case 3:
                                val = global::proto.EquipItemOperType.EOT_EXP_USE;
                                break;
                            case 4:
                                val = global::proto.EquipItemOperType.EOT_MELT;
                                break;
                            case 5:
                                val = global::proto.EquipItemOperType.EOT_JADE_AUTO_SOLID;
                                break;
                            case 6:
                                val = global::proto.EquipItemOperType.EOT_JADE_EXP_USE;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(global::proto.EquipItemOperType), raw);
                                break;
                        }
                        obj.type = val;
                        obj.typeSpecified = true;
                        break;
                    }
                    case 2:
                    {
                        if(obj == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_EquipItemOper(), reader);
                        }
                        // Takes the object's current list reference when one exists; when it is
                        // null, a local new list is built here to collect the values.
                        List<uint> list = obj.grid_ids;
                        if(list == null)
                        {
                            list = new List<uint>();
                        }
                        // WireType.String on a repeated scalar means the packed form: one
                        // length-prefixed block of varints. For example, [1, 300] arrives as 0x12
                        // 0x03 0x01 0xAC 0x02, where 0x12 is (2 << 3) | 2.
                        if(reader.WireType == global::ProtoBuf.WireType.String)
                        {
                            // StartSubItem limits reading to the block's length. HasSubValue stays
                            // true while bytes remain in it, and EndSubItem returns to the outer
                            // message using the saved token.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                            {
                                list.Add(((uint)reader.ReadUInt32()));
                            }
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        }
                        else
                        {
                            // Unpacked form: the first element's header has already been consumed
                            // by the outer loop. After each value, TryReadFieldHeader(num)
                            // consumes the next header only if it carries the same field number. A
                            // run of consecutive field-2 entries is therefore gathered in one
                            // pass, and any other header is left for the outer ReadFieldHeader.
                            int num = reader.FieldNumber;
                            do
                            {
                                list.Add(((uint)reader.ReadUInt32()));
                            }
                            while(reader.TryReadFieldHeader(num));
                        }
                        break;
                    }
                    case 3:
                    {
                        if(obj == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_EquipItemOper(), reader);
                        }
                        // ReadBoolean decodes the varint, treating any nonzero value as true.
                        bool val = reader.ReadBoolean();
                        obj.auto_solid = val;
                        obj.auto_solidSpecified = true;
                        break;
                    }
                    case 4:
                    {
                        if(obj == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_EquipItemOper(), reader);
                        }
                        int val = reader.ReadInt32();
                        obj.hero_lineup_pos = val;
                        obj.hero_lineup_posSpecified = true;
                        break;
                    }
                    case 5:
                    {
                        if(obj == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_EquipItemOper(), reader);
                        }
                        // As with field 4, a repeated field 5 overwrites the earlier value, so the
                        // last one in the stream is kept.
                        int val = reader.ReadInt32();
                        obj.lineup_index = val;
                        obj.lineup_indexSpecified = true;
                        break;
                    }
                    default:
                    {
                        if(obj == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_EquipItemOper(), reader);
                        }
                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            }
            // Guarantees a non-null result even for an empty message.
            if(obj == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_EquipItemOper(), reader);
            }
            return obj;
        }
        
        /// <summary>
        /// Writes grid_id as field 1, change as field 2, and the two material lists as repeated
        /// fields 3 and 4, all as varints.
        /// </summary>
        private static void Write(proto.MSG_CS_EquipMelt obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof(proto.MSG_CS_EquipMelt))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_EquipMelt), obj.GetType());
            }
            if(obj.grid_idSpecified)
            {
                uint val = obj.grid_id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
            // change follows the same Specified rule: false with changeSpecified true is still
            // written as 0x10 0x00.
            if(obj.changeSpecified)
            {
                bool val = obj.change;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }
            // Each list is written on its own, element by element in index order. The i-th grid
            // and the i-th count match up only by their position in the two lists, and nothing
            // here compares their lengths.
            if(obj.melt_prop_material_grids != null)
            {
                List<uint> list = obj.melt_prop_material_grids;
                
                for(int i = 0; i < list.Count; i++)
                {
                    uint val = list[i];
                    // Field 3 varint header byte is (3 << 3) | 0 = 0x18, repeated before every
                    // grid entry.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
                }
            }
            if(obj.melt_prop_material_cnts != null)
            {
                List<uint> list = obj.melt_prop_material_cnts;
                
                for(int i = 0; i < list.Count; i++)
                {
                    uint val = list[i];
                    // Field 4 header byte is 0x20, repeated before every count entry.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
                }
            }
            // Unknown fields kept from an earlier Read are emitted after fields 1 to 4.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Reads fields 1 to 4 of the melt message, taking lists 3 and 4 in either packed or
        /// unpacked form.
        /// </summary>
        private static proto.MSG_CS_EquipMelt Read(proto.MSG_CS_EquipMelt obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch(fieldNumber)
                {
                    case 1:
                    {
                        if(obj == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_EquipMelt(), reader);
                        }
                        uint val = reader.ReadUInt32();
                        obj.grid_id = val;
                        obj.grid_idSpecified = true;
                        break;
                    }
                    case 2:
                    {
                        if(obj == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_EquipMelt(), reader);
                        }
                        bool val = reader.ReadBoolean();
                        obj.change = val;
                        obj.changeSpecified = true;
                        break;
                    }
                    case 3:
                    {
                        if(obj == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_EquipMelt(), reader);
                        }
                        // Same collection pattern as the other repeated fields: the existing list
                        // reference is reused, or a local list is built when it is null.
                        List<uint> list = obj.melt_prop_material_grids;
                        if(list == null)
                        {
                            list = new List<uint>();
                        }
                        // The packed block here would start with header byte (3 << 3) | 2 = 0x1A.
                        if(reader.WireType == global::ProtoBuf.WireType.String)
                        {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                            {
                                list.Add(((uint)reader.ReadUInt32()));
                            }
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        }
                        else
                        {
                            // Unpacked run: keeps reading while the next header is also field 3,
                            // so interleaved fields 3 and 4 are handled by separate trips through
                            // the outer loop.
                            int num = reader.FieldNumber;
                            do
                            {
                                list.Add(((uint)reader.ReadUInt32()));
                            }
                            while(reader.TryReadFieldHeader(num));
                        }
                        break;
                    }
                    case 4:
                    {
                        if(obj == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_EquipMelt(), reader);
                        }
                        List<uint> list = obj.melt_prop_material_cnts;
                        if(list == null)
                        {
                            list = new List<uint>();
                        }
                        // Packed field 4 arrives under header byte (4 << 3) | 2 = 0x22.
                        if(reader.WireType == global::ProtoBuf.WireType.String)
                        {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                            {
                                list.Add(((uint)reader.ReadUInt32()));
                            }
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        }
                        else
                        {
                            int num = reader.FieldNumber;
                            do
                            {
                                list.Add(((uint)reader.ReadUInt32()));
                            }
                            while(reader.TryReadFieldHeader(num));
                        }
                        break;
                    }
                    default:
                    {
                        if(obj == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_EquipMelt(), reader);
                        }
                        // Any field number other than 1 to 4 is stored as extension data rather
                        // than rejected.
                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            }
            if(obj == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_EquipMelt(), reader);
            }
            return obj;
        }
        
        /// <summary>
        /// The refresh message has no known fields, so after the exact type check the only output
        /// is whatever extension data the object carries. A fresh instance writes zero bytes.
        /// </summary>
        private static void Write(proto.MSG_CS_EquipMeltRefresh obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof(proto.MSG_CS_EquipMeltRefresh))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_EquipMeltRefresh), obj.GetType());
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Has only the default branch, so every field in the stream, whatever its number, ends up
        /// in extension data, and Write later sends these fields back out.
        /// </summary>
        private static proto.MSG_CS_EquipMeltRefresh Read(proto.MSG_CS_EquipMeltRefresh obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch(fieldNumber)
                {
                    default:
                    {
                        if(obj == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_EquipMeltRefresh(), reader);
                        }
                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            }
            // An empty stream, which is the usual case for this field-less message, still returns
            // a new registered instance.
            if(obj == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_EquipMeltRefresh(), reader);
            }
            return obj;
        }
        
        /// <summary>
        /// Writes section_index, map_type, stage_index and bat_times as signed varint fields 1 to
        /// 4, each gated by its Specified flag.
        /// </summary>
        private static void Write(proto.MSG_CS_ExploreChallenge obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof(proto.MSG_CS_ExploreChallenge))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_ExploreChallenge), obj.GetType());
            }
            if(obj.section_indexSpecified)
            {
                int val = obj.section_index;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            // map_type is a plain int on the wire; no enum range check applies, so any int32 value
            // is written.
            if(obj.map_typeSpecified)
            {
                int val = obj.map_type;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            if(obj.stage_indexSpecified)
            {
                int val = obj.stage_index;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            // bat_times as field 4 gives header 0x20. A value of 3 is written as 0x20 0x03.
            if(obj.bat_timesSpecified)
            {
                int val = obj.bat_times;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Reads the four signed fields back, marks each as specified, and sends unknown numbers
        /// into extension data.
        /// </summary>
        private static proto.MSG_CS_ExploreChallenge Read(proto.MSG_CS_ExploreChallenge obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch(fieldNumber)
                {
                    case 1:
                    {
                        if(obj == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_ExploreChallenge(), reader);
                        }
                        // ReadInt32 reads the varint as int32, so a ten-byte negative encoding
                        // comes back as the original negative value.
                        int val = reader.ReadInt32();
                        obj.section_index = val;
                        obj.section_indexSpecified = true;
                        break;
                    }
                    case 2:
                    {
                        if(obj == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_ExploreChallenge(), reader);
                        }
                        int val = reader.ReadInt32();
                        obj.map_type = val;
                        obj.map_typeSpecified = true;
                        break;
                    }
                    case 3:
                    {
                        if(obj == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_ExploreChallenge(), reader);
                        }
                        int val = reader.ReadInt32();
                        obj.stage_index = val;
                        obj.stage_indexSpecified = true;
                        break;
                    }
                    case 4:
                    {
                        if(obj == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_ExploreChallenge(), reader);
                        }
                        int val = reader.ReadInt32();
                        obj.bat_times = val;
                        obj.bat_timesSpecified = true;
                        break;
                    }
                    // Field numbers beyond 4 are kept rather than dropped, so they survive a pass
                    // through this type.
                    default:
                    {
                        if(obj == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_ExploreChallenge(), reader);
                        }
                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            }
            if(obj == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_ExploreChallenge(), reader);
            }
            return obj;
        }
        
        /// <summary>
        /// Writes section_index and map_type as fields 1 and 2, award_type as enum field 3, and
        /// award_index as field 4.
        /// </summary>
        private static void Write(proto.MSG_CS_ExploreMapAward obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof(proto.MSG_CS_ExploreMapAward))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_ExploreMapAward), obj.GetType());
            }
            if(obj.section_indexSpecified)
            {
                int val = obj.section_index;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            if(obj.map_typeSpecified)
            {
                int val = obj.map_type;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            if(obj.award_typeSpecified)
            {
                global::proto.ExploreMapAwardType val = obj.award_type;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                // Only 0, 1 and 2 are accepted, each written as the member with that number; any
                // other numeric value of the enum reaches ThrowEnumException after the field-3
                // header (0x18) has already been written.
                switch((int)val)
                {
                    case 0:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)global::proto.ExploreMapAwardType.EMAT_BATTLE, writer);
                        break;
                    case 1:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)global::proto.ExploreMapAwardType.EMAT_CHEST, writer);
                        break;
                    case 2:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)global::proto.ExploreMapAwardType.EMAT_TAVERN, writer);
                        break;
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val);
                        break;
                }
            }
            if(obj.award_indexSpecified)
            {
                // award_index is written as a signed varint with no range check, independent of
                // award_type.
                int val = obj.award_index;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Reads the award message; field 3 is decoded as an int32 and checked against the three
        /// known enum values.
        /// </summary>
        private static proto.MSG_CS_ExploreMapAward Read(proto.MSG_CS_ExploreMapAward obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch(fieldNumber)
                {
                    case 1:
                    {
                        if(obj == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_ExploreMapAward(), reader);
                        }
                        int val = reader.ReadInt32();
                        obj.section_index = val;
                        obj.section_indexSpecified = true;
                        break;
                    }
                    case 2:
                    {
                        if(obj == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_ExploreMapAward(), reader);
                        }
                        int val = reader.ReadInt32();
                        obj.map_type = val;
                        obj.map_typeSpecified = true;
                        break;
                    }
                    case 3:
                    {
                        if(obj == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_ExploreMapAward(), reader);
                        }
                        // Starts at the enum's default; raw values 0 to 2 overwrite it, and
                        // anything else calls ThrowEnumException.
                        global::proto.ExploreMapAwardType val = default(global::proto.ExploreMapAwardType);
                        int raw = reader.ReadInt32();
                        switch(raw)
                        {
                            case 0:
                                val = global::proto.ExploreMapAwardType.EMAT_BATTLE;
                                break;
                            case 1:
                                val = global::proto.ExploreMapAwardType.EMAT_CHEST;
                                break;
                            case 2:
                                val = global::proto.ExploreMapAwardType.EMAT_TAVERN;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(global::proto.ExploreMapAwardType), raw);
                                break;
                        }
                        // The Specified flag is set together with the value, so a decoded 0 (the
                        // first member) is still re-emitted by Write.
                        obj.award_type = val;
                        obj.award_typeSpecified = true;
                        break;
                    }
                    case 4:
                    {
                        if(obj == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_ExploreMapAward(), reader);
                        }
                        int val = reader.ReadInt32();
                        obj.award_index = val;
                        obj.award_indexSpecified = true;
                        break;
                    }
                    default:
                    {
                        if(obj == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_ExploreMapAward(), reader);
                        }
                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            }
            if(obj == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_ExploreMapAward(), reader);
            }
            return obj;
        }
        
        /// <summary>
        /// Writes section_index, map_type and stage_index as signed varint fields 1 to 3, using the
        /// same numbers and types as the first three fields of the challenge message.
        /// </summary>
        private static void Write(proto.MSG_CS_ExploreSynStage obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof(proto.MSG_CS_ExploreSynStage))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_ExploreSynStage), obj.GetType());
            }
            if(obj.section_indexSpecified)
            {
                int val = obj.section_index;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            if(obj.map_typeSpecified)
            {
                int val = obj.map_type;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            // stage_index here is a signed int32, while the cast-challenge message carries its
            // stage_index as uint32. Both use varint wire type, but the decoded meaning of large
            // values differs.
            if(obj.stage_indexSpecified)
            {
                int val = obj.stage_index;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Reads fields 1 to 3 of the stage message; any field 4 or higher goes to extension data.
        /// </summary>
        private static proto.MSG_CS_ExploreSynStage Read(proto.MSG_CS_ExploreSynStage obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch(fieldNumber)
                {
                    case 1:
                    {
                        if(obj == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_ExploreSynStage(), reader);
                        }
                        // Non-negative values round-trip byte for byte. For example, 5 is read
                        // from 0x08 0x05 when it arrives as field 1.
                        int val = reader.ReadInt32();
                        obj.section_index = val;
                        obj.section_indexSpecified = true;
                        break;
                    }
                    case 2:
                    {
                        if(obj == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_ExploreSynStage(), reader);
                        }
                        int val = reader.ReadInt32();
                        obj.map_type = val;
                        obj.map_typeSpecified = true;
                        break;
                    }
                    case 3:
                    {
                        if(obj == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_ExploreSynStage(), reader);
                        }
                        int val = reader.ReadInt32();
                        obj.stage_index = val;
                        obj.stage_indexSpecified = true;
                        break;
                    }
                    default:
                    {
                        if(obj == null)
                        {
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_ExploreSynStage(), reader);
                        }
                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            }
            // A message with no fields at all still returns a new registered instance.
            if(obj == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.MSG_CS_ExploreSynStage(), reader);
            }
            return obj;
        }
        
        /// <summary>
        /// Writes the ids list as repeated field 1 and the use_times list as repeated field 2, both
        /// unpacked unsigned varints, followed by target_hero_id as field 3.
        /// </summary>
        private static void Write(proto.MSG_CS_ExpUse obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof(proto.MSG_CS_ExpUse))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_ExpUse), obj.GetType());
            }
            // Null and empty lists both produce no bytes for field 1.
            if(obj.ids != null)
            {
                List<uint> list = obj.ids;
                
                // Every id gets its own 0x08 header. For example, ids [7, 300] become 0x08 0x07
                // 0x08 0xAC 0x02.
                for(int i = 0; i < list.Count; i++)
                {
                    uint val = list[i];
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
                }
            }
            // use_times is written after all ids, as a separate run of field-2 entries. Its
            // entries are tied to ids only by index, and the two list lengths are not compared
            // here.
            if(obj.use_times != null)
            {
                List<uint> list = obj.use_times;
                
                for(int i = 0; i < list.Count; i++)
                {
                    uint val = list[i];
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
                }
            }
            // target_hero_id is emitted only when flagged, with header byte 0x18 followed by its
            // unsigned varint.
            if(obj.target_hero_idSpecified)
            {
                uint val = obj.target_hero_id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
            // Extension data held on the object comes last, after fields 1 to 3.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
}
