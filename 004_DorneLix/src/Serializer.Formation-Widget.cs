/*
 * Encodes and decodes the swc formation, hierarchy, rig, root and widget messages as protobuf wire
 * data through protobuf-net's ProtoWriter and ProtoReader. Each Write emits a message's fields in
 * ascending field number and skips scalars whose Specified flag is false and references that are
 * null. Every nested message is wrapped in a StartSubItem/EndSubItem pair so its length prefix can
 * be produced, and it is handed to the matching overload, so writing a Root recurses through rigs,
 * widgets and the node tree. Each Read loops over field headers until the current message or
 * sub-item ends, creating and registering its object with NoteObject on the first field it meets.
 * Unrecognised fields go into extension data, which the matching Write sends out again through
 * AppendExtensionData. Overloads are chosen by the static argument type, so each Write/Read pair
 * must agree on field numbers and wire types.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
namespace DorneLix
{
    public sealed partial class Serializer : TypeModel
    {
        /// <summary>
        /// Writes fields 1 to 8 in order, then any unknown fields kept from an earlier read. The
        /// exact-type check makes a subclass instance throw, because only the base type's fields
        /// would be written.
        /// </summary>
        private static void Write(swc.Formation a, ProtoWriter b)
        {
            if (a.GetType() != typeof(swc.Formation))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(swc.Formation), a.GetType());
            // shapeSpecified gates the field, so an unset shape is left out rather than written as
            // 0.
            if (a.shapeSpecified)
            {
                swc.Formation.Shape shape = a.shape;
                // Field 1 with wire type Variant gives the header byte (1 << 3) | 0 = 8.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                // Only the numeric values -1 through 3 are accepted, and each case writes its own
                // value unchanged, so the switch works as a range check. -1 is written as a
                // ten-byte varint, because protobuf sign-extends negative int32 values to 64 bits.
                switch (((int)shape))
                {
                    case -1:
                        ProtoWriter.WriteInt32(-1, b);
                        break;
                    case 0:
                        ProtoWriter.WriteInt32(0, b);
                        break;
                    case 1:
                        ProtoWriter.WriteInt32(1, b);
                        break;
                    case 2:
                        ProtoWriter.WriteInt32(2, b);
                        break;
                    case 3:
                        ProtoWriter.WriteInt32(3, b);
                        break;
                    default:
                        // Any other cast value, for example (Shape)7, raises protobuf-net's enum
                        // exception instead of writing an unknown number.
                        ProtoBuf.ProtoWriter.ThrowEnumException(b, shape);
                        break;
                }
            }
            if (a.line_spacingSpecified)
            {
                float num = a.line_spacing;
                // Floats use wire type Fixed32, so each one is exactly four bytes after its
                // header. For field 2 the header byte is (2 << 3) | 5 = 21.
                ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, b);
                ProtoWriter.WriteSingle(num, b);
            }
            if (a.rectangle_x_spacingSpecified)
            {
                float num = a.rectangle_x_spacing;
                ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, b);
                ProtoWriter.WriteSingle(num, b);
            }
            if (a.rectangle_y_spacingSpecified)
            {
                float num = a.rectangle_y_spacing;
                ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, b);
                ProtoWriter.WriteSingle(num, b);
            }
            if (a.trapezoid_u_baseSpecified)
            {
                float num = a.trapezoid_u_base;
                ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, b);
                ProtoWriter.WriteSingle(num, b);
            }
            if (a.trapezoid_l_baseSpecified)
            {
                float num = a.trapezoid_l_base;
                ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, b);
                ProtoWriter.WriteSingle(num, b);
            }
            if (a.trapezoid_heightSpecified)
            {
                float num = a.trapezoid_height;
                ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, b);
                ProtoWriter.WriteSingle(num, b);
            }
            // V3 is a message type, so each point becomes its own field-8 entry with header byte
            // (8 << 3) | 2 = 66 rather than part of a packed block. A null or empty list writes
            // nothing.
            List<proto.V3> free_pts = a.free_pts;
            if (free_pts != null)
                foreach (proto.V3 current in free_pts)
                {
                    ProtoWriter.WriteFieldHeader(8, WireType.String, b);
                    // StartSubItem and EndSubItem bracket the nested write so the writer can emit
                    // the length of the point's bytes ahead of them.
                    SubItemToken token = ProtoWriter.StartSubItem(current, b);
                    Serializer.Write(current, b);
                    ProtoWriter.EndSubItem(token, b);
                }
            // Writes again the fields that a previous Read stored as extension data, so field
            // numbers this code does not handle survive a read-then-write round trip.
            ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Reads fields until ReadFieldHeader returns 0 or less, which marks the end of the current
        /// sub-item or stream. When a is null the object is created on the first field and
        /// registered with NoteObject. When a caller passes an existing object, the fields are
        /// merged into it. An input with no fields still yields a fresh Formation, so the result is
        /// never null.
        /// </summary>
        private static swc.Formation Read(swc.Formation a, ProtoReader b)
        {
            // Declared outside the loop and overwritten on each field 1, so when the field appears
            // more than once the last value wins.
            swc.Formation.Shape shape = default(swc.Formation.Shape);
            while (true)
            {
                int num;
                if ((num = b.ReadFieldHeader()) <= 0)
                    break;
                int expectedField;
                float num2;
                switch (num)
                {
                    case 1:
                        if (a == null)
                        {
                            swc.Formation formation = new swc.Formation();
                            ProtoReader.NoteObject(formation, b);
                            a = formation;
                        }
                        // Incoming numbers are mapped back through the same -1..3 set the writer
                        // accepts. For example 2 becomes RECTANGLE, while 4 makes the reader
                        // throw.
                        int shapeValue = b.ReadInt32();
                        switch (shapeValue)
                        {
                            case -1:
                                shape = (swc.Formation.Shape)(-1);
                                break;
                            case 0:
                                shape = swc.Formation.Shape.NONE;
                                break;
                            case 1:
                                shape = swc.Formation.Shape.LINE;
                                break;
                            case 2:
                                shape = swc.Formation.Shape.RECTANGLE;
                                break;
                            case 3:
                                shape = swc.Formation.Shape.TRAPEZOID;
                                break;
                            default:
                                b.ThrowEnumException(typeof(swc.Formation.Shape), shapeValue);
                                break;
                        }
                        a.shape = shape;
                        // The flag is set even when the value read is 0 (NONE), so a later Write
                        // emits the field again.
                        a.shapeSpecified = true;
                        continue;
                    case 2:
                        if (a == null)
                        {
                            swc.Formation formation2 = new swc.Formation();
                            ProtoReader.NoteObject(formation2, b);
                            a = formation2;
                        }
                        // Each float case reads four Fixed32 bytes into num2, a scratch variable
                        // shared by cases 2 through 7.
                        num2 = b.ReadSingle();
                        a.line_spacing = num2;
                        a.line_spacingSpecified = true;
                        continue;
                    case 3:
                        if (a == null)
                        {
                            swc.Formation formation3 = new swc.Formation();
                            ProtoReader.NoteObject(formation3, b);
                            a = formation3;
                        }
                        num2 = b.ReadSingle();
                        a.rectangle_x_spacing = num2;
                        a.rectangle_x_spacingSpecified = true;
                        continue;
                    case 4:
                        if (a == null)
                        {
                            swc.Formation formation4 = new swc.Formation();
                            ProtoReader.NoteObject(formation4, b);
                            a = formation4;
                        }
                        num2 = b.ReadSingle();
                        a.rectangle_y_spacing = num2;
                        a.rectangle_y_spacingSpecified = true;
                        continue;
                    case 5:
                        if (a == null)
                        {
                            swc.Formation formation5 = new swc.Formation();
                            ProtoReader.NoteObject(formation5, b);
                            a = formation5;
                        }
                        num2 = b.ReadSingle();
                        a.trapezoid_u_base = num2;
                        a.trapezoid_u_baseSpecified = true;
                        continue;
                    case 6:
                        if (a == null)
                        {
                            swc.Formation formation6 = new swc.Formation();
                            ProtoReader.NoteObject(formation6, b);
                            a = formation6;
                        }
                        num2 = b.ReadSingle();
                        a.trapezoid_l_base = num2;
                        a.trapezoid_l_baseSpecified = true;
                        continue;
                    case 7:
                        if (a == null)
                        {
                            swc.Formation formation7 = new swc.Formation();
                            ProtoReader.NoteObject(formation7, b);
                            a = formation7;
                        }
                        num2 = b.ReadSingle();
                        a.trapezoid_height = num2;
                        a.trapezoid_heightSpecified = true;
                        continue;
                    case 8:
                        {
                            if (a == null)
                            {
                                swc.Formation formation8 = new swc.Formation();
                                ProtoReader.NoteObject(formation8, b);
                                a = formation8;
                            }
                            // Points are appended after any that a.free_pts already holds, when
                            // that list exists.
                            List<proto.V3> freePts = a.free_pts ?? new List<proto.V3>();
                            // The remembered field number lets the do-while read consecutive
                            // field-8 entries in one pass. TryReadFieldHeader only advances when
                            // the next header has the same number; any other header is left for
                            // the outer loop. Each point is read into a new V3, because the seed
                            // passed in is null.
                            expectedField = b.FieldNumber;
                            do
                            {
                                List<proto.V3> list = freePts;
                                SubItemToken token = ProtoReader.StartSubItem(b);
                                proto.V3 item = Serializer.Read((proto.V3)null, b);
                                ProtoReader.EndSubItem(token, b);
                                list.Add(item);
                            } while (b.TryReadFieldHeader(expectedField));
                            continue;
                        }
                }
                // Reached only for field numbers that no case matched, because every case ends
                // with continue. The unknown field is stored on the object as extension data
                // instead of being dropped.
                if (a == null)
                {
                    swc.Formation formation9 = new swc.Formation();
                    ProtoReader.NoteObject(formation9, b);
                    a = formation9;
                }
                b.AppendExtensionData(a);
            }
            // Covers a message with no fields at all, for example a zero-length sub-item, so
            // callers still receive an object.
            if (a == null)
            {
                swc.Formation formation10 = new swc.Formation();
                ProtoReader.NoteObject(formation10, b);
                a = formation10;
            }
            return a;
        }
        /// <summary>
        /// Writes a bare Shape value as field 1 using the same -1..3 numbers as the inline switch
        /// in the Formation writer, and throws for anything else.
        /// </summary>
        private static void Write(swc.Formation.Shape a, ProtoWriter b)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            switch (((int)a))
            {
                case -1:
                    ProtoWriter.WriteInt32(-1, b);
                    return;
                case 0:
                    ProtoWriter.WriteInt32(0, b);
                    return;
                case 1:
                    ProtoWriter.WriteInt32(1, b);
                    return;
                case 2:
                    ProtoWriter.WriteInt32(2, b);
                    return;
                case 3:
                    ProtoWriter.WriteInt32(3, b);
                    return;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
                    return;
            }
        }
        /// <summary>
        /// Decodes one varint into a Shape and ignores the passed-in a. The numbers -1 to 3 map to
        /// their enum members (for example 3 becomes TRAPEZOID), and any other number throws.
        /// </summary>
        private static swc.Formation.Shape Read(swc.Formation.Shape a, ProtoReader b)
        {
            swc.Formation.Shape result = default(swc.Formation.Shape);
            int value = b.ReadInt32();
            switch (value)
            {
                case -1:
                    result = (swc.Formation.Shape)(-1);
                    break;
                case 0:
                    result = swc.Formation.Shape.NONE;
                    break;
                case 1:
                    result = swc.Formation.Shape.LINE;
                    break;
                case 2:
                    result = swc.Formation.Shape.RECTANGLE;
                    break;
                case 3:
                    result = swc.Formation.Shape.TRAPEZOID;
                    break;
                default:
                    b.ThrowEnumException(typeof(swc.Formation.Shape), value);
                    break;
            }
            return result;
        }
        /// <summary>
        /// Writes the root node as field 1 when it is present. When the node is null, only
        /// extension data goes out.
        /// </summary>
        private static void Write(swc.Hierarchy a, ProtoWriter b)
        {
            if (a.GetType() != typeof(swc.Hierarchy))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(swc.Hierarchy), a.GetType());
            swc.Hierarchy.Node node = a.node;
            if (node != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                SubItemToken token = ProtoWriter.StartSubItem(node, b);
                Serializer.Write(node, b);
                ProtoWriter.EndSubItem(token, b);
            }
            ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Field 1 is read into the node already held, so a repeated field 1 merges into the same
        /// node rather than replacing it. The result is stored only when it is non-null. Every
        /// other field number becomes extension data.
        /// </summary>
        private static swc.Hierarchy Read(swc.Hierarchy a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (a == null)
                    {
                        swc.Hierarchy hierarchy = new swc.Hierarchy();
                        ProtoReader.NoteObject(hierarchy, b);
                        a = hierarchy;
                    }
                    swc.Hierarchy.Node current = a.node;
                    // StartSubItem limits the nested read to the length prefix of field 1, and
                    // EndSubItem restores the outer message's limit.
                    SubItemToken token = ProtoReader.StartSubItem(b);
                    swc.Hierarchy.Node node = Serializer.Read(current, b);
                    ProtoReader.EndSubItem(token, b);
                    swc.Hierarchy.Node node2 = node;
                    if (node2 != null)
                        a.node = node2;
                }
                else
                {
                    if (a == null)
                    {
                        swc.Hierarchy hierarchy2 = new swc.Hierarchy();
                        ProtoReader.NoteObject(hierarchy2, b);
                        a = hierarchy2;
                    }
                    b.AppendExtensionData(a);
                }
            }
            if (a == null)
            {
                swc.Hierarchy hierarchy3 = new swc.Hierarchy();
                ProtoReader.NoteObject(hierarchy3, b);
                a = hierarchy3;
            }
            return a;
        }
        /// <summary>
        /// Walks the tree depth-first. Each child is written through this same method inside its
        /// own sub-item, so nesting depth on the wire matches tree depth. rig_ids go out unpacked,
        /// one varint per id, each with its own field-3 header; ids [4, 9] become the bytes 24 4 24
        /// 9.
        /// </summary>
        private static void Write(swc.Hierarchy.Node a, ProtoWriter b)
        {
            if (a.GetType() != typeof(swc.Hierarchy.Node))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(swc.Hierarchy.Node), a.GetType());
            List<swc.Hierarchy.Node> children = a.children;
            if (children != null)
                foreach (swc.Hierarchy.Node current in children)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                    SubItemToken token = ProtoWriter.StartSubItem(current, b);
                    Serializer.Write(current, b);
                    ProtoWriter.EndSubItem(token, b);
                }
            // name needs both its flag and a non-null string; a flagged null name writes nothing.
            if (a.nameSpecified)
            {
                string name = a.name;
                if (name != null)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                    ProtoWriter.WriteString(name, b);
                }
            }
            List<int> rig_ids = a.rig_ids;
            if (rig_ids != null)
                foreach (int num in rig_ids)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
                    ProtoWriter.WriteInt32(num, b);
                }
            // active is written as a varint 0 or 1 whenever it is flagged, including when it is
            // false.
            if (a.activeSpecified)
            {
                bool active = a.active;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
                ProtoWriter.WriteBoolean(active, b);
            }
            ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Rebuilds a node and its subtree recursively. Each child found in field 1 is decoded by
        /// this same method with a null seed, so every child is a new object. Field number 4 holds
        /// active, and unknown numbers become extension data.
        /// </summary>
        private static swc.Hierarchy.Node Read(swc.Hierarchy.Node a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (a == null)
                            {
                                swc.Hierarchy.Node node = new swc.Hierarchy.Node();
                                ProtoReader.NoteObject(node, b);
                                a = node;
                            }
                            List<swc.Hierarchy.Node> children = a.children ?? new List<swc.Hierarchy.Node>();
                            // Consecutive field-1 entries are drained in one do-while pass, the
                            // same way the Formation reader handles points.
                            int expectedField = b.FieldNumber;
                            do
                            {
                                List<swc.Hierarchy.Node> list = children;
                                SubItemToken token = ProtoReader.StartSubItem(b);
                                swc.Hierarchy.Node item = Serializer.Read((swc.Hierarchy.Node)null, b);
                                ProtoReader.EndSubItem(token, b);
                                list.Add(item);
                            } while (b.TryReadFieldHeader(expectedField));
                            continue;
                        }
                    case 2:
                        {
                            if (a == null)
                            {
                                swc.Hierarchy.Node node2 = new swc.Hierarchy.Node();
                                ProtoReader.NoteObject(node2, b);
                                a = node2;
                            }
                            // A null string from the reader leaves the earlier name in place, but
                            // nameSpecified is still set.
                            string text = b.ReadString();
                            if (text != null)
                                a.name = text;
                            a.nameSpecified = true;
                            continue;
                        }
                    case 3:
                        {
                            if (a == null)
                            {
                                swc.Hierarchy.Node node3 = new swc.Hierarchy.Node();
                                ProtoReader.NoteObject(node3, b);
                                a = node3;
                            }
                            List<int> rig_ids = a.rig_ids ?? new List<int>();
                            // Accepts both encodings of the repeated int. Wire type String means a
                            // packed block: one length-prefixed sub-item holds back-to-back
                            // varints, read until HasSubValue reports none left. Otherwise each
                            // value has its own header, which is the form the writer produces. For
                            // example, packed bytes 26 2 4 9 and unpacked bytes 24 4 24 9 both add
                            // 4 and 9.
                            if (b.WireType == WireType.String)
                            {
                                SubItemToken token2 = ProtoReader.StartSubItem(b);
                                while (ProtoReader.HasSubValue(WireType.Variant, b))
                                    rig_ids.Add(b.ReadInt32());
                                ProtoReader.EndSubItem(token2, b);
                            }
                            else
                            {
                                int expectedField2 = b.FieldNumber;
                                do
                                    rig_ids.Add(b.ReadInt32());
                                while (b.TryReadFieldHeader(expectedField2));
                            }
                            continue;
                        }
                    case 4:
                        {
                            if (a == null)
                            {
                                swc.Hierarchy.Node node4 = new swc.Hierarchy.Node();
                                ProtoReader.NoteObject(node4, b);
                                a = node4;
                            }
                            // A varint read as a boolean; the flag is set so that a false value is
                            // still written back.
                            bool active = b.ReadBoolean();
                            a.active = active;
                            a.activeSpecified = true;
                            continue;
                        }
                }
                if (a == null)
                {
                    swc.Hierarchy.Node node5 = new swc.Hierarchy.Node();
                    ProtoReader.NoteObject(node5, b);
                    a = node5;
                }
                b.AppendExtensionData(a);
            }
            if (a == null)
            {
                swc.Hierarchy.Node node6 = new swc.Hierarchy.Node();
                ProtoReader.NoteObject(node6, b);
                a = node6;
            }
            return a;
        }
        /// <summary>
        /// Writes transform, id, prefab, widgets, name and active as fields 1 to 6. Transform and
        /// each widget are nested sub-items written by their own overloads, and prefab and name
        /// need both their flag and a non-null string.
        /// </summary>
        private static void Write(swc.Rig a, ProtoWriter b)
        {
            if (a.GetType() != typeof(swc.Rig))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(swc.Rig), a.GetType());
            proto.T transform = a.transform;
            if (transform != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                SubItemToken token = ProtoWriter.StartSubItem(transform, b);
                Serializer.Write(transform, b);
                ProtoWriter.EndSubItem(token, b);
            }
            // id is a plain int32 varint, so a negative id round-trips but takes ten bytes.
            if (a.idSpecified)
            {
                int num2 = a.id;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                ProtoWriter.WriteInt32(num2, b);
            }
            if (a.prefabSpecified)
            {
                string prefab = a.prefab;
                if (prefab != null)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                    ProtoWriter.WriteString(prefab, b);
                }
            }
            List<swc.Widget> widgets = a.widgets;
            if (widgets != null)
                foreach (swc.Widget current in widgets)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, b);
                    SubItemToken token2 = ProtoWriter.StartSubItem(current, b);
                    Serializer.Write(current, b);
                    ProtoWriter.EndSubItem(token2, b);
                }
            if (a.nameSpecified)
            {
                string name = a.name;
                if (name != null)
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.String, b);
                    ProtoWriter.WriteString(name, b);
                }
            }
            if (a.activeSpecified)
            {
                bool active = a.active;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
                ProtoWriter.WriteBoolean(active, b);
            }
            ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Follows the same create-on-first-field loop as the other readers. transform merges into
        /// the value already held, widgets are read as new objects from consecutive field-4
        /// entries, and id, prefab, name and active set their Specified flags when seen.
        /// </summary>
        private static swc.Rig Read(swc.Rig a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (a == null)
                            {
                                swc.Rig rig = new swc.Rig();
                                ProtoReader.NoteObject(rig, b);
                                a = rig;
                            }
                            proto.T current = a.transform;
                            SubItemToken token = ProtoReader.StartSubItem(b);
                            // The existing transform is passed in so that a repeated field 1
                            // merges into it. It is replaced only when the nested read returns an
                            // object.
                            proto.T t = Serializer.Read(current, b);
                            ProtoReader.EndSubItem(token, b);
                            proto.T t2 = t;
                            if (t2 != null)
                                a.transform = t2;
                            continue;
                        }
                    case 2:
                        {
                            if (a == null)
                            {
                                swc.Rig rig2 = new swc.Rig();
                                ProtoReader.NoteObject(rig2, b);
                                a = rig2;
                            }
                            int num2 = b.ReadInt32();
                            a.id = num2;
                            a.idSpecified = true;
                            continue;
                        }
                    case 3:
                        {
                            if (a == null)
                            {
                                swc.Rig rig3 = new swc.Rig();
                                ProtoReader.NoteObject(rig3, b);
                                a = rig3;
                            }
                            string text = b.ReadString();
                            if (text != null)
                                a.prefab = text;
                            a.prefabSpecified = true;
                            continue;
                        }
                    case 4:
                        {
                            if (a == null)
                            {
                                swc.Rig rig4 = new swc.Rig();
                                ProtoReader.NoteObject(rig4, b);
                                a = rig4;
                            }
                            List<swc.Widget> widgets = a.widgets ?? new List<swc.Widget>();
                            int expectedField = b.FieldNumber;
                            // Works like the do-while loops used for the other lists: read one
                            // widget, then carry on only while the next header is field 4 again.
                            while (true)
                            {
                                List<swc.Widget> list = widgets;
                                SubItemToken token2 = ProtoReader.StartSubItem(b);
                                swc.Widget item = Serializer.Read((swc.Widget)null, b);
                                ProtoReader.EndSubItem(token2, b);
                                list.Add(item);
                                if (!b.TryReadFieldHeader(expectedField))
                                    break;
                            }
                            continue;
                        }
                    case 5:
                        {
                            if (a == null)
                            {
                                swc.Rig rig5 = new swc.Rig();
                                ProtoReader.NoteObject(rig5, b);
                                a = rig5;
                            }
                            // As with prefab, a null string leaves the old name in place but still
                            // marks it as specified.
                            string text2 = b.ReadString();
                            if (text2 != null)
                                a.name = text2;
                            a.nameSpecified = true;
                            continue;
                        }
                    case 6:
                        {
                            if (a == null)
                            {
                                swc.Rig rig6 = new swc.Rig();
                                ProtoReader.NoteObject(rig6, b);
                                a = rig6;
                            }
                            bool active = b.ReadBoolean();
                            a.active = active;
                            a.activeSpecified = true;
                            continue;
                        }
                }
                if (a == null)
                {
                    swc.Rig rig7 = new swc.Rig();
                    ProtoReader.NoteObject(rig7, b);
                    a = rig7;
                }
                b.AppendExtensionData(a);
            }
            if (a == null)
            {
                swc.Rig rig8 = new swc.Rig();
                ProtoReader.NoteObject(rig8, b);
                a = rig8;
            }
            return a;
        }
        /// <summary>
        /// Writes scene_id, then each rig as a field-2 sub-item, then the hierarchy as field 3. One
        /// call therefore encodes the whole tree of nested messages inside length prefixes.
        /// </summary>
        private static void Write(swc.Root a, ProtoWriter b)
        {
            if (a.GetType() != typeof(swc.Root))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(swc.Root), a.GetType());
            if (a.scene_idSpecified)
            {
                int scene_id = a.scene_id;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoWriter.WriteInt32(scene_id, b);
            }
            List<swc.Rig> rigs = a.rigs;
            if (rigs != null)
                foreach (swc.Rig current in rigs)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                    SubItemToken token = ProtoWriter.StartSubItem(current, b);
                    Serializer.Write(current, b);
                    ProtoWriter.EndSubItem(token, b);
                }
            swc.Hierarchy hierarchy = a.hierarchy;
            if (hierarchy != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                SubItemToken token = ProtoWriter.StartSubItem(hierarchy, b);
                Serializer.Write(hierarchy, b);
                ProtoWriter.EndSubItem(token, b);
            }
            ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// The nested ifs act as a switch on the field number: 1 reads scene_id, 2 reads
        /// consecutive rig entries, 3 merges into the existing hierarchy, and any other number
        /// becomes extension data. Creation on the first field and the empty-object fallback follow
        /// the same rule as the other readers.
        /// </summary>
        private static swc.Root Read(swc.Root a, ProtoReader b)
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
                            if (a == null)
                            {
                                swc.Root root = new swc.Root();
                                ProtoReader.NoteObject(root, b);
                                a = root;
                            }
                            b.AppendExtensionData(a);
                        }
                        else
                        {
                            if (a == null)
                            {
                                swc.Root root2 = new swc.Root();
                                ProtoReader.NoteObject(root2, b);
                                a = root2;
                            }
                            // The current hierarchy is passed in so that its Read merges repeated
                            // field-3 entries into the same object.
                            swc.Hierarchy current = a.hierarchy;
                            SubItemToken token = ProtoReader.StartSubItem(b);
                            swc.Hierarchy hierarchy = Serializer.Read(current, b);
                            ProtoReader.EndSubItem(token, b);
                            swc.Hierarchy hierarchy2 = hierarchy;
                            if (hierarchy2 != null)
                                a.hierarchy = hierarchy2;
                        }
                    }
                    else
                    {
                        if (a == null)
                        {
                            swc.Root root3 = new swc.Root();
                            ProtoReader.NoteObject(root3, b);
                            a = root3;
                        }
                        // Rigs are appended after any that a.rigs already holds, when that list
                        // exists. Each rig is read into a new object.
                        List<swc.Rig> rigs = a.rigs ?? new List<swc.Rig>();
                        int expectedField = b.FieldNumber;
                        do
                        {
                            List<swc.Rig> list = rigs;
                            SubItemToken token2 = ProtoReader.StartSubItem(b);
                            swc.Rig item = Serializer.Read((swc.Rig)null, b);
                            ProtoReader.EndSubItem(token2, b);
                            list.Add(item);
                        } while (b.TryReadFieldHeader(expectedField));
                    }
                }
                else
                {
                    if (a == null)
                    {
                        swc.Root root4 = new swc.Root();
                        ProtoReader.NoteObject(root4, b);
                        a = root4;
                    }
                    int scene_id = b.ReadInt32();
                    a.scene_id = scene_id;
                    a.scene_idSpecified = true;
                }
            }
            if (a == null)
            {
                swc.Root root5 = new swc.Root();
                ProtoReader.NoteObject(root5, b);
                a = root5;
            }
            return a;
        }
        /// <summary>
        /// Writes id and type as varints under fields 1 and 2 when they are flagged, each event
        /// delegate as its own field-3 sub-item, the data bytes under field 4, and enabled under
        /// field 5.
        /// </summary>
        private static void Write(swc.Widget a, ProtoWriter b)
        {
            if (a.GetType() != typeof(swc.Widget))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(swc.Widget), a.GetType());
            if (a.idSpecified)
            {
                int num2 = a.id;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoWriter.WriteInt32(num2, b);
            }
            if (a.typeSpecified)
            {
                int num2 = a.type;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                ProtoWriter.WriteInt32(num2, b);
            }
            List<swc.EventDelegate> event_delegates = a.event_delegates;
            if (event_delegates != null)
                foreach (swc.EventDelegate current in event_delegates)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                    SubItemToken token = ProtoWriter.StartSubItem(current, b);
                    Serializer.Write(current, b);
                    ProtoWriter.EndSubItem(token, b);
                }
            // data needs both its flag and a non-null array. WriteBytes writes the length and then
            // the raw bytes, so a 3-byte array becomes header 34, length 3, then the three bytes.
            if (a.dataSpecified)
            {
                byte[] data = a.data;
                if (data != null)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, b);
                    ProtoWriter.WriteBytes(data, b);
                }
            }
            // enabled is written whenever it is flagged, so false is sent explicitly as 0 rather
            // than being left out.
            if (a.enabledSpecified)
            {
                bool enabled = a.enabled;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
                ProtoWriter.WriteBoolean(enabled, b);
            }
            ProtoWriter.AppendExtensionData(a, b);
        }
    }
}
