/*
 * Converts a set of battle, gameplay and locally stored data messages to and from the protobuf
 * wire format, with one Write and one Read overload per message type in the partial Serializer
 * class. Each Write checks that the object is exactly the declared type. It then emits, in
 * ascending field-number order, only the fields whose Specified flag is set and whose reference
 * value is non-null, recurses into nested messages through sub-item tokens, and finally re-emits
 * preserved unknown fields. Each Read loops over field headers until the reader returns zero,
 * creates its target on first need, sets the matching Specified flag, and passes any unrecognized
 * field to extension storage so a later Write can reproduce it.
 */
namespace DorneLix
{
    public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Static, readonly lookup from a runtime Type to an int. The reference cannot be
        /// reassigned after type initialization, but the dictionary's entries are not frozen by
        /// readonly.
        /// </summary>
        private static readonly global::System.Collections.Generic.Dictionary<global::System.Type, int> knownTypes;
        /// <summary>
        /// Serializes a BattleGamePlay: repeated nested GamePlay messages on field 2, then the
        /// optional file string on field 3, then any retained unknown fields.
        /// </summary>
        private static void Write(bs.BattleGamePlay obj, global::ProtoBuf.ProtoWriter writer)
        {
            // The casts to object make this a reference comparison of Type instances, so a derived
            // instance throws here instead of being written with only its base fields.
            if((object)obj.GetType() != (object)typeof(bs.BattleGamePlay)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(bs.BattleGamePlay), obj.GetType());
            // A null list and an empty list both produce no bytes for field 2, so a reader cannot
            // tell the two apart.
            if(obj.gameplays != null)
            {
                global::System.Collections.Generic.List<bs.GamePlay> list = obj.gameplays;
                foreach(bs.GamePlay item in list)
                {
                    // Each element gets its own header; WireType.String is protobuf's
                    // length-delimited type, which nested messages use.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    // The order header, StartSubItem, body, EndSubItem must hold for every
                    // element, because the token from StartSubItem is what EndSubItem uses to
                    // close the length-delimited frame around the nested body.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Both conditions are needed: a set flag with a null string writes nothing, and a
            // non-null string whose flag is false is also skipped.
            if(obj.fileSpecified && obj.@file != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(obj.@file, writer);
            }
            // Writes the unknown fields that Read stored on this object, after the known fields,
            // so values this code does not understand survive a read-then-write cycle.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Deserializes a BattleGamePlay. When obj is null, a new instance is created as soon as
        /// any field arrives; when obj is non-null, fields are merged into it.
        /// </summary>
        private static bs.BattleGamePlay Read(bs.BattleGamePlay obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the current sub-item or stream, which is the
            // only way this loop ends normally.
            while((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                if(fieldNumber == 2)
                {
                    // NoteObject registers the new instance with the reader right after
                    // construction, before any child is read, so the reader knows the object under
                    // construction.
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new bs.BattleGamePlay(), reader);
                    var tmp = obj.gameplays ?? new global::System.Collections.Generic.List<bs.GamePlay>();
                    // fn remembers field 2 so that TryReadFieldHeader(fn) consumes the next header
                    // only when it repeats that number. For example, headers 2,2,3 read two
                    // GamePlay items here and leave field 3 for the outer loop.
                    int fn = reader.FieldNumber;
                    do
                    {
                        var tmp0 = tmp;
                        var tmp1 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The typed null cast selects the GamePlay overload and makes it build a
                        // fresh instance for each element.
                        var tmp2 = Read((bs.GamePlay)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(tmp1, reader);
                        tmp0.Add(tmp2);
                    }
                    while(reader.TryReadFieldHeader(fn));
                    continue;
                }
                else if(fieldNumber == 3)
                {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new bs.BattleGamePlay(), reader);
                    var tmp3 = reader.ReadString();
                    // The string is assigned only when ReadString returns non-null, but
                    // fileSpecified is set either way, so the flag records that field 3 appeared
                    // on the wire.
                    if(tmp3 != null) obj.@file = tmp3;
                    obj.fileSpecified = true;
                    continue;
                }
                // Any field number without a case, including 1 for this type, ends up here. The
                // object is created first so there is somewhere to store the raw field.
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new bs.BattleGamePlay(), reader);
                reader.AppendExtensionData(obj);
            }
            // Input with no fields at all, such as an empty sub-message, still yields a default
            // instance, so this method never returns null.
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new bs.BattleGamePlay(), reader);
            return obj;
        }
        /// <summary>
        /// Serializes a GamePlay: the type string on field 1 and the raw data bytes on field 2,
        /// each written only when flagged and non-null.
        /// </summary>
        private static void Write(bs.GamePlay obj, global::ProtoBuf.ProtoWriter writer)
        {
            if((object)obj.GetType() != (object)typeof(bs.GamePlay)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(bs.GamePlay), obj.GetType());
            if(obj.typeSpecified && obj.@type != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(obj.@type, writer);
            }
            if(obj.dataSpecified && obj.@data != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                // WriteBytes emits a length prefix followed by the bytes as they are, under the
                // length-delimited wire type declared on the header.
                global::ProtoBuf.ProtoWriter.WriteBytes(obj.@data, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Deserializes a GamePlay with the same lazy-creation and extension rules as the other
        /// Read overloads.
        /// </summary>
        private static bs.GamePlay Read(bs.GamePlay obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                if(fieldNumber == 1)
                {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new bs.GamePlay(), reader);
                    var tmp = reader.ReadString();
                    // A later occurrence of field 1 replaces an earlier one, because each
                    // occurrence simply assigns the new string.
                    if(tmp != null) obj.@type = tmp;
                    obj.typeSpecified = true;
                    continue;
                }
                else if(fieldNumber == 2)
                {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new bs.GamePlay(), reader);
                    // AppendBytes appends the incoming bytes to the existing array instead of
                    // replacing it. For example, if data is {1,2} from an earlier field 2 and the
                    // next occurrence carries {3}, data becomes {1,2,3}.
                    var tmp3 = global::ProtoBuf.ProtoReader.AppendBytes(obj.@data, reader);
                    if(tmp3 != null) obj.@data = tmp3;
                    obj.dataSpecified = true;
                    continue;
                }
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new bs.GamePlay(), reader);
                reader.AppendExtensionData(obj);
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new bs.GamePlay(), reader);
            return obj;
        }
        /// <summary>
        /// Serializes InvincibleModify's two booleans as varints on fields 1 and 2.
        /// </summary>
        private static void Write(bs.InvincibleModify obj, global::ProtoBuf.ProtoWriter writer)
        {
            if((object)obj.GetType() != (object)typeof(bs.InvincibleModify)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(bs.InvincibleModify), obj.GetType());
            // bool is a value type, so only the Specified flag decides whether the field is
            // written; false is still written when flagged.
            if(obj.cast_skillSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                // WriteBoolean encodes the value as a single varint, 1 for true and 0 for false.
                global::ProtoBuf.ProtoWriter.WriteBoolean(obj.cast_skill, writer);
            }
            if(obj.switch_inSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(obj.switch_in, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Deserializes InvincibleModify; scalar fields take the last value seen.
        /// </summary>
        private static bs.InvincibleModify Read(bs.InvincibleModify obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                if(fieldNumber == 1)
                {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new bs.InvincibleModify(), reader);
                    // If field 1 appears twice, for example true then false, the second assignment
                    // wins and cast_skill ends false while cast_skillSpecified stays true.
                    obj.cast_skill = reader.ReadBoolean();
                    obj.cast_skillSpecified = true;
                    continue;
                }
                else if(fieldNumber == 2)
                {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new bs.InvincibleModify(), reader);
                    obj.switch_in = reader.ReadBoolean();
                    obj.switch_inSpecified = true;
                    continue;
                }
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new bs.InvincibleModify(), reader);
                reader.AppendExtensionData(obj);
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new bs.InvincibleModify(), reader);
            return obj;
        }
        /// <summary>
        /// Serializes MotionComponentModify: two optional strings on fields 1 and 2 and an optional
        /// int on field 3.
        /// </summary>
        private static void Write(bs.MotionComponentModify obj, global::ProtoBuf.ProtoWriter writer)
        {
            if((object)obj.GetType() != (object)typeof(bs.MotionComponentModify)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(bs.MotionComponentModify), obj.GetType());
            if(obj.motion_typeSpecified && obj.motion_type != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(obj.motion_type, writer);
            }
            if(obj.component_typeSpecified && obj.component_type != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(obj.component_type, writer);
            }
            if(obj.reinit_with_data_idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                // WriteInt32 uses a plain varint, not zigzag, so a negative id such as -1 takes
                // ten bytes on the wire while small positives take one.
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.reinit_with_data_id, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Deserializes MotionComponentModify, assigning the strings only when non-null and always
        /// setting each Specified flag for a field that appears.
        /// </summary>
        private static bs.MotionComponentModify Read(bs.MotionComponentModify obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                if(fieldNumber == 1)
                {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new bs.MotionComponentModify(), reader);
                    var tmp = reader.ReadString();
                    if(tmp != null) obj.motion_type = tmp;
                    obj.motion_typeSpecified = true;
                    continue;
                }
                else if(fieldNumber == 2)
                {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new bs.MotionComponentModify(), reader);
                    var tmp3 = reader.ReadString();
                    if(tmp3 != null) obj.component_type = tmp3;
                    obj.component_typeSpecified = true;
                    continue;
                }
                else if(fieldNumber == 3)
                {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new bs.MotionComponentModify(), reader);
                    // ReadInt32 decodes the varint written by WriteInt32, so negative ids survive
                    // the round trip.
                    obj.reinit_with_data_id = reader.ReadInt32();
                    obj.reinit_with_data_idSpecified = true;
                    continue;
                }
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new bs.MotionComponentModify(), reader);
                reader.AppendExtensionData(obj);
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new bs.MotionComponentModify(), reader);
            return obj;
        }
        /// <summary>
        /// Serializes PreloadPanels as repeated strings on field 1, one header per entry and in
        /// list order.
        /// </summary>
        private static void Write(bs.PreloadPanels obj, global::ProtoBuf.ProtoWriter writer)
        {
            if((object)obj.GetType() != (object)typeof(bs.PreloadPanels)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(bs.PreloadPanels), obj.GetType());
            if(obj.panels != null)
            {
                global::System.Collections.Generic.List<string> list = obj.panels;
                foreach(string item in list)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(item, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Deserializes PreloadPanels; strings are never packed in protobuf, so only the
        /// repeated-header form is read.
        /// </summary>
        private static bs.PreloadPanels Read(bs.PreloadPanels obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                if(fieldNumber == 1)
                {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new bs.PreloadPanels(), reader);
                    var tmp = obj.panels ?? new global::System.Collections.Generic.List<string>();
                    // As with the other repeated fields, consecutive field 1 headers are drained
                    // in one pass, and a different number ends the inner loop.
                    int fn = reader.FieldNumber;
                    do
                    {
                        // Each string is added as ReadString returns it, with no null filtering,
                        // unlike the scalar string fields that skip null.
                        tmp.Add(reader.ReadString());
                    }
                    while(reader.TryReadFieldHeader(fn));
                    continue;
                }
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new bs.PreloadPanels(), reader);
                reader.AppendExtensionData(obj);
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new bs.PreloadPanels(), reader);
            return obj;
        }
        /// <summary>
        /// Serializes PvpSetup's friendly and hostile colors as int32 varints on fields 1 and 2,
        /// each only when its flag is set.
        /// </summary>
        private static void Write(bs.PvpSetup obj, global::ProtoBuf.ProtoWriter writer)
        {
            if((object)obj.GetType() != (object)typeof(bs.PvpSetup)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(bs.PvpSetup), obj.GetType());
            if(obj.friendly_colorSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.friendly_color, writer);
            }
            if(obj.hostile_colorSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.hostile_color, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Deserializes PvpSetup; a repeated color field keeps its last value.
        /// </summary>
        private static bs.PvpSetup Read(bs.PvpSetup obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                if(fieldNumber == 1)
                {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new bs.PvpSetup(), reader);
                    obj.friendly_color = reader.ReadInt32();
                    obj.friendly_colorSpecified = true;
                    continue;
                }
                else if(fieldNumber == 2)
                {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new bs.PvpSetup(), reader);
                    obj.hostile_color = reader.ReadInt32();
                    obj.hostile_colorSpecified = true;
                    continue;
                }
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new bs.PvpSetup(), reader);
                reader.AppendExtensionData(obj);
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new bs.PvpSetup(), reader);
            return obj;
        }
        /// <summary>
        /// Serializes ApplyRedDotData's single flagged boolean on field 1.
        /// </summary>
        private static void Write(disk_data.ApplyRedDotData obj, global::ProtoBuf.ProtoWriter writer)
        {
            if((object)obj.GetType() != (object)typeof(disk_data.ApplyRedDotData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(disk_data.ApplyRedDotData), obj.GetType());
            if(obj.guild_apply_red_dotSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(obj.guild_apply_red_dot, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Deserializes ApplyRedDotData; any field other than 1 goes to extension data.
        /// </summary>
        private static disk_data.ApplyRedDotData Read(disk_data.ApplyRedDotData obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                if(fieldNumber == 1)
                {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new disk_data.ApplyRedDotData(), reader);
                    obj.guild_apply_red_dot = reader.ReadBoolean();
                    obj.guild_apply_red_dotSpecified = true;
                    continue;
                }
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new disk_data.ApplyRedDotData(), reader);
                reader.AppendExtensionData(obj);
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new disk_data.ApplyRedDotData(), reader);
            return obj;
        }
        /// <summary>
        /// Serializes FunctionRedPoint's uint list in unpacked form, as one varint header per value
        /// on field 1.
        /// </summary>
        private static void Write(disk_data.FunctionRedPoint obj, global::ProtoBuf.ProtoWriter writer)
        {
            if((object)obj.GetType() != (object)typeof(disk_data.FunctionRedPoint)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(disk_data.FunctionRedPoint), obj.GetType());
            if(obj.function_id != null)
            {
                global::System.Collections.Generic.List<uint> list = obj.function_id;
                foreach(uint item in list)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteUInt32(item, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Deserializes FunctionRedPoint, accepting both the unpacked form that Write produces and
        /// the packed form.
        /// </summary>
        private static disk_data.FunctionRedPoint Read(disk_data.FunctionRedPoint obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                if(fieldNumber == 1)
                {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new disk_data.FunctionRedPoint(), reader);
                    var tmp = obj.function_id ?? new global::System.Collections.Generic.List<uint>();
                    // A varint wire type means the unpacked form: repeated headers, one value
                    // each, drained while the same field number repeats.
                    if(reader.WireType != global::ProtoBuf.WireType.String)
                    {
                        int fn = reader.FieldNumber;
                        do
                        {
                            tmp.Add(reader.ReadUInt32());
                        }
                        while(reader.TryReadFieldHeader(fn));
                    }
                    else
                    {
                        // A length-delimited header means a packed block. HasSubValue reports
                        // values until the block's declared length is used up. For example, a
                        // block of length 3 holding varints 5 and 200 (200 needs two bytes) adds 5
                        // then 200.
                        var tmp0 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) tmp.Add(reader.ReadUInt32());
                        // EndSubItem closes the packed block so the outer loop resumes right after
                        // it.
                        global::ProtoBuf.ProtoReader.EndSubItem(tmp0, reader);
                    }
                    continue;
                }
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new disk_data.FunctionRedPoint(), reader);
                reader.AppendExtensionData(obj);
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new disk_data.FunctionRedPoint(), reader);
            return obj;
        }
        /// <summary>
        /// Serializes ShareGlobal: the account string, a list of nested UserAccount messages, an
        /// int list, and two flagged booleans, on fields 1 to 5 in that order.
        /// </summary>
        private static void Write(disk_data.ShareGlobal obj, global::ProtoBuf.ProtoWriter writer)
        {
            if((object)obj.GetType() != (object)typeof(disk_data.ShareGlobal)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(disk_data.ShareGlobal), obj.GetType());
            if(obj.accountSpecified && obj.account != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(obj.account, writer);
            }
            // History entries are written through the UserAccount overload, each framed as its own
            // length-delimited sub-message.
            if(obj.account_history_list != null)
            {
                global::System.Collections.Generic.List<disk_data.UserAccount> list = obj.account_history_list;
                foreach(disk_data.UserAccount item in list)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // The panel layout ints are written unpacked, one header per value, and negative
            // values take ten bytes each as plain varints.
            if(obj.battle_panel_layout != null)
            {
                global::System.Collections.Generic.List<int> list0 = obj.battle_panel_layout;
                foreach(int item in list0)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(item, writer);
                }
            }
            if(obj.cast_skill_cameraSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(obj.cast_skill_camera, writer);
            }
            if(obj.battle_delegateSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(obj.battle_delegate, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Deserializes ShareGlobal, combining the string, nested-list, packed-or-unpacked int list
        /// and boolean patterns used elsewhere in this class.
        /// </summary>
        private static disk_data.ShareGlobal Read(disk_data.ShareGlobal obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                if(fieldNumber == 1)
                {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new disk_data.ShareGlobal(), reader);
                    var tmp = reader.ReadString();
                    if(tmp != null) obj.account = tmp;
                    obj.accountSpecified = true;
                    continue;
                }
                else if(fieldNumber == 2)
                {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new disk_data.ShareGlobal(), reader);
                    var tmp4 = obj.account_history_list ?? new global::System.Collections.Generic.List<disk_data.UserAccount>();
                    // fn5 holds field 2 so that a run of consecutive history entries is read in
                    // one inner loop.
                    int fn5 = reader.FieldNumber;
                    do
                    {
                        var tmp6 = tmp4;
                        var tmp7 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The typed null cast picks the UserAccount Read overload and makes it
                        // build a fresh instance for each entry.
                        var tmp8 = Read((disk_data.UserAccount)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(tmp7, reader);
                        tmp6.Add(tmp8);
                    }
                    while(reader.TryReadFieldHeader(fn5));
                    continue;
                }
                else if(fieldNumber == 3)
                {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new disk_data.ShareGlobal(), reader);
                    var tmp9 = obj.battle_panel_layout ?? new global::System.Collections.Generic.List<int>();
                    // As with FunctionRedPoint, a non-length-delimited wire type selects the
                    // unpacked path, and a length-delimited one selects the packed path.
                    if(reader.WireType != global::ProtoBuf.WireType.String)
                    {
                        int fn10 = reader.FieldNumber;
                        do
                        {
                            tmp9.Add(reader.ReadInt32());
                        }
                        while(reader.TryReadFieldHeader(fn10));
                    }
                    else
                    {
                        // The packed block is bounded by its length prefix. HasSubValue stops at
                        // that boundary, so a truncated or empty block adds nothing past it.
                        var tmp11 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) tmp9.Add(reader.ReadInt32());
                        global::ProtoBuf.ProtoReader.EndSubItem(tmp11, reader);
                    }
                    continue;
                }
                else if(fieldNumber == 4)
                {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new disk_data.ShareGlobal(), reader);
                    // A repeated boolean field keeps its last value, and the Specified flag stays
                    // true once the field has appeared.
                    obj.cast_skill_camera = reader.ReadBoolean();
                    obj.cast_skill_cameraSpecified = true;
                    continue;
                }
                else if(fieldNumber == 5)
                {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new disk_data.ShareGlobal(), reader);
                    obj.battle_delegate = reader.ReadBoolean();
                    obj.battle_delegateSpecified = true;
                    continue;
                }
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new disk_data.ShareGlobal(), reader);
                reader.AppendExtensionData(obj);
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new disk_data.ShareGlobal(), reader);
            return obj;
        }
        /// <summary>
        /// Serializes a StoreReceipt: receipt string, int id, order string and two booleans on
        /// fields 1 to 5, each only when flagged, and the strings also only when non-null.
        /// </summary>
        private static void Write(disk_data.StoreReceipt obj, global::ProtoBuf.ProtoWriter writer)
        {
            if((object)obj.GetType() != (object)typeof(disk_data.StoreReceipt)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(disk_data.StoreReceipt), obj.GetType());
            if(obj.receiptSpecified && obj.receipt != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(obj.receipt, writer);
            }
            if(obj.receipt_idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                // receipt_id is an int32 varint, so a negative id costs ten bytes on the wire.
                global::ProtoBuf.ProtoWriter.WriteInt32(obj.receipt_id, writer);
            }
            if(obj.order_cp_idSpecified && obj.order_cp_id != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(obj.order_cp_id, writer);
            }
            if(obj.is_cancelSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(obj.is_cancel, writer);
            }
            if(obj.is_unknownSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(obj.is_unknown, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Deserializes a StoreReceipt using the same last-value-wins rule for every scalar field.
        /// </summary>
        private static disk_data.StoreReceipt Read(disk_data.StoreReceipt obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                if(fieldNumber == 1)
                {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new disk_data.StoreReceipt(), reader);
                    var tmp = reader.ReadString();
                    // A null result leaves any previous receipt in place, but receiptSpecified
                    // still becomes true.
                    if(tmp != null) obj.receipt = tmp;
                    obj.receiptSpecified = true;
                    continue;
                }
                else if(fieldNumber == 2)
                {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new disk_data.StoreReceipt(), reader);
                    obj.receipt_id = reader.ReadInt32();
                    obj.receipt_idSpecified = true;
                    continue;
                }
                else if(fieldNumber == 3)
                {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new disk_data.StoreReceipt(), reader);
                    var tmp4 = reader.ReadString();
                    // order_cp_id follows the same rule: it is assigned only when non-null, and
                    // its flag is set regardless.
                    if(tmp4 != null) obj.order_cp_id = tmp4;
                    obj.order_cp_idSpecified = true;
                    continue;
                }
                else if(fieldNumber == 4)
                {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new disk_data.StoreReceipt(), reader);
                    obj.is_cancel = reader.ReadBoolean();
                    obj.is_cancelSpecified = true;
                    continue;
                }
                else if(fieldNumber == 5)
                {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new disk_data.StoreReceipt(), reader);
                    // is_unknown is set from the wire like any other boolean. Field numbers beyond
                    // 5 fall through to extension data.
                    obj.is_unknown = reader.ReadBoolean();
                    obj.is_unknownSpecified = true;
                    continue;
                }
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new disk_data.StoreReceipt(), reader);
                reader.AppendExtensionData(obj);
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new disk_data.StoreReceipt(), reader);
            return obj;
        }
        /// <summary>
        /// Serializes a StoreReceiptList as repeated StoreReceipt sub-messages on field 1, in list
        /// order.
        /// </summary>
        private static void Write(disk_data.StoreReceiptList obj, global::ProtoBuf.ProtoWriter writer)
        {
            if((object)obj.GetType() != (object)typeof(disk_data.StoreReceiptList)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(disk_data.StoreReceiptList), obj.GetType());
            // A null or empty list writes no field 1 entries at all.
            if(obj.storereceipt_list != null)
            {
                global::System.Collections.Generic.List<disk_data.StoreReceipt> list = obj.storereceipt_list;
                foreach(disk_data.StoreReceipt item in list)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    // Each receipt is framed between its own start and end tokens, so the reader
                    // can find where one receipt ends and the next begins.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Unknown fields kept from an earlier read are appended after all the receipts.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
}
