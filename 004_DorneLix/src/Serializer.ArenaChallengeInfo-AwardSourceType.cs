/*
 * Converts arena challenge records, attach-point configurations and three enums to and from the
 * protobuf wire format through protobuf-net's ProtoWriter and ProtoReader. Each type handled here
 * has a Write and a Read overload. Nested messages recurse into the overload for the child type,
 * framed by a StartSubItem/EndSubItem pair, so AttachpointsConfig goes down through Prefab to
 * Point and then to V3. Writers emit known fields in ascending field-number order, each guarded by
 * a Specified flag or a null check, and append any stored unknown fields last. Readers loop over
 * field headers, create the target object on first need and keep unrecognised fields for the next
 * write. Enum overloads map each member to a fixed integer and throw on any value outside that
 * mapping.
 */
namespace DorneLix;

using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::ProtoBuf;
using global::ProtoBuf.Meta;
public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Scalar fields are written only when their Specified flag is true, strings need that flag and
    /// a non-null value, and the hero list and show_hero are written whenever they are non-null.
    /// For example, rank 3 with rankSpecified true becomes the tag byte 0x08 followed by 0x03.
    /// </summary>
    private static void Write(global::proto.ArenaChallengeInfo obj, global::ProtoBuf.ProtoWriter writer){
        // The runtime type must be exactly ArenaChallengeInfo; a derived instance throws here
        // instead of being written with this type's field layout.
        if(object.ReferenceEquals(obj.GetType(), typeof(global::proto.ArenaChallengeInfo)) == false) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.ArenaChallengeInfo), obj.GetType());
        { int val = obj.rank;
        // Presence is decided by the flag, not by the value. A rank of 0 with the flag set is
        // still written as 0x08 0x00, while a rank of 7 with the flag cleared writes nothing at
        // all.
        if (obj.rankSpecified)
        {
            // Field 1 with wire type Variant yields the tag (1 << 3) | 0 = 0x08. A negative rank
            // is still written as a varint, which standard protobuf encodes as ten bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        } }
        { ulong val = obj.guid;
        // guid is a ulong written as an unsigned varint, so it takes one to ten bytes depending on
        // its magnitude.
        if (obj.guidSpecified)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt64(val, writer);
        } }
        { int val = obj.level;
        if (obj.levelSpecified)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        } }
        { int val = obj.vip_level;
        if (obj.vip_levelSpecified)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        } }
        { string val = obj.name;
        // Both conditions must hold. With nameSpecified true and name null, nothing is emitted, so
        // WriteString never receives null. The tag for field 5 as a length-delimited value is (5
        // << 3) | 2 = 0x2A.
        if (obj.nameSpecified && val != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(val, writer);
        } }
        { List<global::proto.ArenaChallengeInfo.HeroInfo> val = obj.heros;
        // A null list and an empty list both produce no output. Each element gets its own field-6
        // header and length prefix, so three heroes appear as three separate entries rather than
        // one packed block.
        if (val != null)
        {
            foreach(global::proto.ArenaChallengeInfo.HeroInfo subItem in val)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                // StartSubItem and EndSubItem must pair around the nested Write so that the length
                // prefix covers exactly the bytes of that one hero. Passing the token from this
                // call to the matching EndSubItem keeps nesting levels from crossing.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, writer);
                // Overload resolution selects the HeroInfo Write further down, which writes the
                // hero's own fields inside the frame opened above.
                Write(subItem, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        } }
        { int val = obj.combat_power;
        if (obj.combat_powerSpecified)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        } }
        { global::proto.BasicUserShowHeroInfo val = obj.show_hero;
        // show_hero has no Specified flag, so a null check alone decides whether field 8 is
        // written.
        if (val != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
            Write(val, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        } }
        // Runs after all known fields. It re-emits unknown fields that Read's default case stored
        // on obj, so data with field numbers this code does not recognise survives a
        // read-then-write round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// obj is either null or an existing instance to fill. The method returns that instance or a
    /// new one, and keeps reading until the current message or stream ends.
    /// </summary>
    private static  global::proto.ArenaChallengeInfo Read(global::proto.ArenaChallengeInfo obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the enclosing sub-item or input, which ends the
        // loop. Any positive value is the field number that selects a case below.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                {
                    // Each case, including the default, creates obj lazily, so whichever field
                    // arrives first allocates it. NoteObject registers the new instance with the
                    // reader before any field is assigned to it.
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.ArenaChallengeInfo(), reader);
                    int val = reader.ReadInt32();
                    obj.rank = val;
                    // Setting the flag makes a received zero distinguishable from an absent field,
                    // so Write will emit the field again.
                    obj.rankSpecified = true;
                    break;
                }
                case 2:
                {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.ArenaChallengeInfo(), reader);
                    // guid is read as an unsigned 64-bit varint to match how Write encodes field
                    // 2.
                    ulong val = reader.ReadUInt64();
                    obj.guid = val;
                    obj.guidSpecified = true;
                    break;
                }
                case 3:
                {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.ArenaChallengeInfo(), reader);
                    int val = reader.ReadInt32();
                    obj.level = val;
                    obj.levelSpecified = true;
                    break;
                }
                case 4:
                {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.ArenaChallengeInfo(), reader);
                    int val = reader.ReadInt32();
                    obj.vip_level = val;
                    obj.vip_levelSpecified = true;
                    break;
                }
                case 5:
                {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.ArenaChallengeInfo(), reader);
                    string val = reader.ReadString();
                    // A null result leaves any previous name in place, but nameSpecified is set to
                    // true either way.
                    if(val != null) obj.name = val;
                    obj.nameSpecified = true;
                    break;
                }
                case 6:
                {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.ArenaChallengeInfo(), reader);
                    // The existing heros list is fetched first, so entries already present on a
                    // reused obj come before the newly read ones in that list.
                    List<global::proto.ArenaChallengeInfo.HeroInfo> list = obj.heros;
                    if(list == null) list = new List<global::proto.ArenaChallengeInfo.HeroInfo>();
                    // The field number is captured because TryReadFieldHeader needs it to
                    // recognise further entries of this same repeated field.
                    int fieldNumber = reader.FieldNumber;
                    // A do-while is needed because the first header has already been consumed by
                    // the outer loop. For headers 6, 6, 6, 7, this loop reads three heroes, and
                    // field 7 is then handled by the outer switch.
                    do
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing default (null) makes every element a new HeroInfo instead of
                        // merging into the previous element.
                        global::proto.ArenaChallengeInfo.HeroInfo item = Read(default(global::proto.ArenaChallengeInfo.HeroInfo), reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    }
                    while(reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 7:
                {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.ArenaChallengeInfo(), reader);
                    int val = reader.ReadInt32();
                    obj.combat_power = val;
                    obj.combat_powerSpecified = true;
                    break;
                }
                case 8:
                {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.ArenaChallengeInfo(), reader);
                    // The current show_hero, possibly null, is handed to the nested Read as its
                    // starting object.
                    global::proto.BasicUserShowHeroInfo val = obj.show_hero;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::proto.BasicUserShowHeroInfo validval = Read(val, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    // Only a non-null result replaces show_hero, so a returned null cannot clear
                    // an existing value.
                    if(validval != null) obj.show_hero = validval;
                    break;
                }
                default:
                {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.ArenaChallengeInfo(), reader);
                    // An unrecognised field is stored on obj rather than discarded, which lets
                    // Write's AppendExtensionData put it back on output.
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // A message with no fields at all, such as a zero-length sub-item, still produces a fresh
        // instance, so callers never receive null from here.
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.ArenaChallengeInfo(), reader);
        return obj;
    }
    /// <summary>
    /// Writes up to five integer fields, numbered 1 to 5 as varints, each only when its Specified
    /// flag is set. Unknown fields kept from an earlier read are appended afterwards.
    /// </summary>
    private static void Write(global::proto.ArenaChallengeInfo.HeroInfo obj, global::ProtoBuf.ProtoWriter writer){
        // As with the outer record, only the exact HeroInfo type is accepted, and a derived
        // instance throws.
        if(object.ReferenceEquals(obj.GetType(), typeof(global::proto.ArenaChallengeInfo.HeroInfo)) == false) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.ArenaChallengeInfo.HeroInfo), obj.GetType());
        { int val = obj.monster_id;
        if (obj.monster_idSpecified)
        {
            // For example, monster_id 12 with its flag set is written as 0x08 0x0C.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        } }
        { int val = obj.id;
        if (obj.idSpecified)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        } }
        { int val = obj.level;
        if (obj.levelSpecified)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        } }
        { int val = obj.star;
        if (obj.starSpecified)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        } }
        { int val = obj.talent_level;
        if (obj.talent_levelSpecified)
        {
            // Field 5 as a varint gives the tag (5 << 3) | 0 = 0x28.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        } }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// When called from the hero list loop, obj is always null, so the first field seen, or the
    /// final check, creates the instance.
    /// </summary>
    private static  global::proto.ArenaChallengeInfo.HeroInfo Read(global::proto.ArenaChallengeInfo.HeroInfo obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        // Reading stops at the end of this hero's sub-item, because the reader is limited to the
        // frame opened by the caller's StartSubItem.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.ArenaChallengeInfo.HeroInfo(), reader);
                    int val = reader.ReadInt32();
                    obj.monster_id = val;
                    // The flag is set even for a value of 0, so a received monster_id of zero is
                    // written out again later.
                    obj.monster_idSpecified = true;
                    break;
                }
                case 2:
                {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.ArenaChallengeInfo.HeroInfo(), reader);
                    int val = reader.ReadInt32();
                    obj.id = val;
                    obj.idSpecified = true;
                    break;
                }
                case 3:
                {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.ArenaChallengeInfo.HeroInfo(), reader);
                    int val = reader.ReadInt32();
                    obj.level = val;
                    obj.levelSpecified = true;
                    break;
                }
                case 4:
                {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.ArenaChallengeInfo.HeroInfo(), reader);
                    int val = reader.ReadInt32();
                    obj.star = val;
                    obj.starSpecified = true;
                    break;
                }
                case 5:
                {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.ArenaChallengeInfo.HeroInfo(), reader);
                    int val = reader.ReadInt32();
                    obj.talent_level = val;
                    obj.talent_levelSpecified = true;
                    break;
                }
                default:
                {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.ArenaChallengeInfo.HeroInfo(), reader);
                    // Unknown hero fields are kept on the hero itself, not on the enclosing
                    // record.
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // A hero encoded with zero bytes still yields a HeroInfo with every Specified flag false.
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.ArenaChallengeInfo.HeroInfo(), reader);
        return obj;
    }
    /// <summary>
    /// Writes field header 1 followed by an integer chosen by the switch rather than by casting the
    /// enum. The wire value is therefore fixed per member: Attack is written as 0 and Defence as 1.
    /// </summary>
    private static void Write(global::proto.ArenaLineUpType value, global::ProtoBuf.ProtoWriter writer){
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        switch(value)
        {
            case global::proto.ArenaLineUpType.Attack:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
                break;
            case global::proto.ArenaLineUpType.Defence:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
                break;
            default:
            // Any value that matches neither member, such as an integer cast to ArenaLineUpType,
            // throws instead of writing an unmapped number.
            global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
            break;
        }
    }
    /// <summary>
    /// Reads only the integer payload, because the caller has already consumed the header. The
    /// result comes solely from that integer, and every accepted case assigns it.
    /// </summary>
    private static  global::proto.ArenaLineUpType Read(global::proto.ArenaLineUpType value, global::ProtoBuf.ProtoReader reader)
    {
        global::proto.ArenaLineUpType result = default;
        int num;
        switch(num = reader.ReadInt32())
        {
            case (int)0:
                result = global::proto.ArenaLineUpType.Attack;
                break;
            case (int)1:
                result = global::proto.ArenaLineUpType.Defence;
                break;
            default:
                // An integer other than 0 or 1, for example 2, throws here rather than returning
                // the default member.
                reader.ThrowEnumException(typeof(global::proto.ArenaLineUpType), num);
                break;
            
        }
        return result;
    }
    /// <summary>
    /// Writes only the repeated prefabs field as field 1, one framed entry per Prefab, followed by
    /// any stored unknown fields.
    /// </summary>
    private static void Write(global::proto.AttachpointsConfig obj, global::ProtoBuf.ProtoWriter writer){
        if(object.ReferenceEquals(obj.GetType(), typeof(global::proto.AttachpointsConfig)) == false) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.AttachpointsConfig), obj.GetType());
        { List<global::proto.AttachpointsConfig.Prefab> val = obj.prefabs;
        // A null or empty prefab list writes nothing, so the message can be zero-length on the
        // wire.
        if (val != null)
        {
            foreach(global::proto.AttachpointsConfig.Prefab subItem in val)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        } }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads repeated Prefab entries from field 1 and keeps any other field as extension data.
    /// </summary>
    private static  global::proto.AttachpointsConfig Read(global::proto.AttachpointsConfig obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.AttachpointsConfig(), reader);
                    List<global::proto.AttachpointsConfig.Prefab> list = obj.prefabs;
                    if(list == null) list = new List<global::proto.AttachpointsConfig.Prefab>();
                    int fieldNumber = reader.FieldNumber;
                    // Consecutive field-1 headers are drained in one pass. A field-1 entry that
                    // appears after another field starts a new pass through this case.
                    do
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each Prefab is read from null, so it becomes a new instance that
                        // recurses down to its Point entries.
                        global::proto.AttachpointsConfig.Prefab item = Read(default(global::proto.AttachpointsConfig.Prefab), reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    }
                    while(reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.AttachpointsConfig(), reader);
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // An empty config still results in a new instance instead of null.
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.AttachpointsConfig(), reader);
        return obj;
    }
    /// <summary>
    /// A Point carries two optional strings (fields 1 and 2), three optional V3 sub-messages
    /// (fields 3 to 5) and an optional bool (field 6).
    /// </summary>
    private static void Write(global::proto.AttachpointsConfig.Point obj, global::ProtoBuf.ProtoWriter writer){
        if(object.ReferenceEquals(obj.GetType(), typeof(global::proto.AttachpointsConfig.Point)) == false) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.AttachpointsConfig.Point), obj.GetType());
        { string val = obj.name;
        if (obj.nameSpecified && val != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(val, writer);
        } }
        { string val = obj.point_path;
        if (obj.point_pathSpecified && val != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(val, writer);
        } }
        { global::proto.V3 val = obj.pos;
        // pos, rot and scl share the V3 type but use field numbers 3, 4 and 5, which is all that
        // tells them apart on the wire. Each is skipped independently when null.
        if (val != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
            // This resolves to the V3 Write overload, and the bytes it writes are enclosed by the
            // frame started on the line above.
            Write(val, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        } }
        { global::proto.V3 val = obj.rot;
        if (val != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
            Write(val, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        } }
        { global::proto.V3 val = obj.scl;
        if (val != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
            Write(val, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        } }
        { bool val = obj.is_bone;
        // is_bone is written whenever its flag is set, so false goes out as 0x30 0x00 and true as
        // 0x30 0x01.
        if (obj.is_boneSpecified)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
        } }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static  global::proto.AttachpointsConfig.Point Read(global::proto.AttachpointsConfig.Point obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.AttachpointsConfig.Point(), reader);
                    string val = reader.ReadString();
                    if(val != null) obj.name = val;
                    obj.nameSpecified = true;
                    break;
                }
                case 2:
                {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.AttachpointsConfig.Point(), reader);
                    string val = reader.ReadString();
                    if(val != null) obj.point_path = val;
                    obj.point_pathSpecified = true;
                    break;
                }
                case 3:
                {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.AttachpointsConfig.Point(), reader);
                    // The existing pos, which may be null, is the starting object for the nested
                    // V3 read. The same pattern applies to rot and scl below, each with its own
                    // field number.
                    global::proto.V3 val = obj.pos;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::proto.V3 validval = Read(val, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    // A null result from the nested read leaves pos as it was.
                    if(validval != null) obj.pos = validval;
                    break;
                }
                case 4:
                {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.AttachpointsConfig.Point(), reader);
                    global::proto.V3 val = obj.rot;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::proto.V3 validval = Read(val, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    if(validval != null) obj.rot = validval;
                    break;
                }
                case 5:
                {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.AttachpointsConfig.Point(), reader);
                    global::proto.V3 val = obj.scl;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::proto.V3 validval = Read(val, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    if(validval != null) obj.scl = validval;
                    break;
                }
                case 6:
                {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.AttachpointsConfig.Point(), reader);
                    // The bool is read as a varint, matching WriteBoolean on the writing side.
                    bool val = reader.ReadBoolean();
                    obj.is_bone = val;
                    obj.is_boneSpecified = true;
                    break;
                }
                default:
                {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.AttachpointsConfig.Point(), reader);
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // An empty Point sub-item yields a Point with no flags set and null vectors.
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.AttachpointsConfig.Point(), reader);
        return obj;
    }
    /// <summary>
    /// Writes the optional prefix string as field 1, then each Point in its own field-2 frame, then
    /// any stored unknown fields.
    /// </summary>
    private static void Write(global::proto.AttachpointsConfig.Prefab obj, global::ProtoBuf.ProtoWriter writer){
        if(object.ReferenceEquals(obj.GetType(), typeof(global::proto.AttachpointsConfig.Prefab)) == false) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.AttachpointsConfig.Prefab), obj.GetType());
        { string val = obj.prefix;
        // Like every string here, prefix needs both its flag and a non-null value to be written.
        if (obj.prefixSpecified && val != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(val, writer);
        } }
        { List<global::proto.AttachpointsConfig.Point> val = obj.points;
        // A null or empty points list writes no field-2 entries.
        if (val != null)
        {
            foreach(global::proto.AttachpointsConfig.Point subItem in val)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, writer);
                Write(subItem, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        } }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static  global::proto.AttachpointsConfig.Prefab Read(global::proto.AttachpointsConfig.Prefab obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.AttachpointsConfig.Prefab(), reader);
                    string val = reader.ReadString();
                    if(val != null) obj.prefix = val;
                    obj.prefixSpecified = true;
                    break;
                }
                case 2:
                {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.AttachpointsConfig.Prefab(), reader);
                    // The existing points list on obj is the target, so a reused Prefab keeps its
                    // earlier points ahead of the new ones in that list.
                    List<global::proto.AttachpointsConfig.Point> list = obj.points;
                    if(list == null) list = new List<global::proto.AttachpointsConfig.Point>();
                    int fieldNumber = reader.FieldNumber;
                    // Adjacent field-2 entries are read in one loop, which stops at the first
                    // header with a different number without consuming it.
                    do
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each Point starts from null and is fully decoded, including its nested
                        // V3 values, before being added.
                        global::proto.AttachpointsConfig.Point item = Read(default(global::proto.AttachpointsConfig.Point), reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    }
                    while(reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.AttachpointsConfig.Prefab(), reader);
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.AttachpointsConfig.Prefab(), reader);
        return obj;
    }
    /// <summary>
    /// Maps the four match states to 0 through 3 in the order listed, after writing field header 1.
    /// </summary>
    private static void Write(global::proto.AutoMatchState value, global::ProtoBuf.ProtoWriter writer){
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        switch(value)
        {
            case global::proto.AutoMatchState.AutoMatchStateNone:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
                break;
            case global::proto.AutoMatchState.AutoMatchStateWaiting:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
                break;
            case global::proto.AutoMatchState.AutoMatchStateMatched:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
                break;
            case global::proto.AutoMatchState.AutoMatchStateFailed:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)3, writer);
                break;
            default:
            // A value outside the four members throws, so no integer beyond 0 to 3 is ever
            // written.
            global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
            break;
        }
    }
    /// <summary>
    /// Accepts only 0 to 3 and returns the member assigned to that integer in the switch.
    /// </summary>
    private static  global::proto.AutoMatchState Read(global::proto.AutoMatchState value, global::ProtoBuf.ProtoReader reader)
    {
        global::proto.AutoMatchState result = default;
        int num;
        switch(num = reader.ReadInt32())
        {
            case (int)0:
                result = global::proto.AutoMatchState.AutoMatchStateNone;
                break;
            case (int)1:
                result = global::proto.AutoMatchState.AutoMatchStateWaiting;
                break;
            case (int)2:
                result = global::proto.AutoMatchState.AutoMatchStateMatched;
                break;
            case (int)3:
                result = global::proto.AutoMatchState.AutoMatchStateFailed;
                break;
            default:
                // For example, a received 4 or -1 throws instead of producing an undefined enum
                // value.
                reader.ThrowEnumException(typeof(global::proto.AutoMatchState), num);
                break;
            
        }
        return result;
    }
    /// <summary>
    /// Maps the nine members to the integers 0 through 8, in the order listed, after writing field
    /// header 1. The mapping must stay identical to the Read below for values to round-trip.
    /// </summary>
    private static void Write(global::proto.AwardSourceType value, global::ProtoBuf.ProtoWriter writer){
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        switch(value)
        {
            case global::proto.AwardSourceType.ActivityOtherType:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
                break;
            case global::proto.AwardSourceType.ActivityPurpleType:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
                break;
            case global::proto.AwardSourceType.ActivityGoldType:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
                break;
            case global::proto.AwardSourceType.ActivityATKType:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)3, writer);
                break;
            case global::proto.AwardSourceType.ActivityMagicType:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)4, writer);
                break;
            case global::proto.AwardSourceType.ActivityDEFType:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)5, writer);
                break;
            case global::proto.AwardSourceType.ActivityHPType:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)6, writer);
                break;
            case global::proto.AwardSourceType.ActivityNimbusType:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)7, writer);
                break;
            case global::proto.AwardSourceType.MainConpyTimesType:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)8, writer);
                break;
            default:
            // Any value not among the nine members throws here.
            global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
            break;
        }
    }
    /// <summary>
    /// Accepts only 0 to 8, so every returned value is one of the named members.
    /// </summary>
    private static  global::proto.AwardSourceType Read(global::proto.AwardSourceType value, global::ProtoBuf.ProtoReader reader)
    {
        global::proto.AwardSourceType result = default;
        int num;
        switch(num = reader.ReadInt32())
        {
            case (int)0:
                result = global::proto.AwardSourceType.ActivityOtherType;
                break;
            case (int)1:
                result = global::proto.AwardSourceType.ActivityPurpleType;
                break;
            case (int)2:
                result = global::proto.AwardSourceType.ActivityGoldType;
                break;
            case (int)3:
                result = global::proto.AwardSourceType.ActivityATKType;
                break;
            case (int)4:
                result = global::proto.AwardSourceType.ActivityMagicType;
                break;
            case (int)5:
                result = global::proto.AwardSourceType.ActivityDEFType;
                break;
            case (int)6:
                result = global::proto.AwardSourceType.ActivityHPType;
                break;
            case (int)7:
                result = global::proto.AwardSourceType.ActivityNimbusType;
                break;
            case (int)8:
                result = global::proto.AwardSourceType.MainConpyTimesType;
                break;
            default:
                // An integer outside 0 to 8, such as 9, throws.
                reader.ThrowEnumException(typeof(global::proto.AwardSourceType), num);
                break;
            
        }
        return result;
    }
}
