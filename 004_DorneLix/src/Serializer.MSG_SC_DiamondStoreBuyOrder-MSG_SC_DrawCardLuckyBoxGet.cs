/*
 * Serializes and deserializes four server-to-client messages with protobuf-net, with one Write and
 * one Read overload per message type, chosen by the static type of the argument. Write emits only
 * the fields whose Specified flag is set, in ascending field-number order, and then calls
 * AppendExtensionData so that unknown fields captured by an earlier Read are written out again.
 * Read loops over field headers until the reader reports none left. It creates the message on the
 * first field and registers it with NoteObject, and it sends unrecognised field numbers into
 * extension data. Enum fields are range-checked on both sides, and nested items are framed with
 * StartSubItem/EndSubItem around the element type's own Write or Read overload.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace DorneLix
{
    public sealed partial class Serializer : TypeModel
    {
        /// <summary>
        /// Writes a buy-order response as fields 1 to 4: an error code, an int id, an order-id
        /// string and a repeated string list. The message must not be null, because GetType is
        /// called on it first.
        /// </summary>
        private static void Write(proto.MSG_SC_DiamondStoreBuyOrder message, ProtoWriter writer)
        {
            // Only the exact type is accepted, so a derived instance throws here before any bytes
            // are written instead of being written as its base type.
            if (message.GetType() != typeof(proto.MSG_SC_DiamondStoreBuyOrder))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_DiamondStoreBuyOrder), message.GetType());
            }
            // An unspecified field is left out of the output entirely, so a reader sees it as
            // absent rather than as the default value.
            if (message.retSpecified)
            {
                proto.ErrorCode ret = message.ret;
                // The header goes out before the range check, so an out-of-range code throws after
                // the tag for field 1 is already in the output. The tag byte is (1 << 3) | 0 = 8.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                int code = (int)ret;
                // Only codes -1 through 10 are written. For example, -1 passes and is encoded as a
                // varint, and a negative int32 takes ten bytes on the wire. A code of 11 goes to
                // ThrowEnumException instead.
                if (code >= -1 && code <= 10)
                {
                    ProtoWriter.WriteInt32(code, writer);
                }
                else
                {
                    ProtoWriter.ThrowEnumException(writer, ret);
                }
            }
            if (message.idSpecified)
            {
                int id = message.id;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(id, writer);
            }
            if (message.cp_order_idSpecified)
            {
                string cpOrderId = message.cp_order_id;
                // A null string is skipped even when cp_order_idSpecified is true, so no field-3
                // header is emitted for it.
                if (cpOrderId != null)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    ProtoWriter.WriteString(cpOrderId, writer);
                }
            }
            // The list has no Specified flag, so a null or empty list writes nothing. Each element
            // gets its own field-4 header rather than a packed block, so three strings produce
            // three tag-plus-length entries.
            List<string> sdkParams = message.sdk_params;
            if (sdkParams != null)
            {
                List<string> list = sdkParams;
                using (List<string>.Enumerator enumerator = list.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        string current = enumerator.Current;
                        // The tag byte for a length-delimited field 4 is (4 << 3) | 2 = 34.
                        ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                        ProtoWriter.WriteString(current, writer);
                    }
                }
            }
            // This runs after every known field, so any stored unknown fields appear after fields
            // 1 to 4 in the output.
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// The message may be null, in which case a new instance is created, or an existing
        /// instance to merge into. Fields present in the stream overwrite its values and set their
        /// Specified flags, and absent fields are left untouched.
        /// </summary>
        private static proto.MSG_SC_DiamondStoreBuyOrder Read(proto.MSG_SC_DiamondStoreBuyOrder message, ProtoReader reader)
        {
            int field;
            // ReadFieldHeader returns the next field number, or zero or less at the end of the
            // current message or sub-item. The nested if-chain below then dispatches on that
            // number.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    if (field != 2)
                    {
                        if (field != 3)
                        {
                            if (field != 4)
                            {
                                // Each branch creates the message on first use and calls
                                // NoteObject before reading the payload, which is why the same
                                // creation block appears in every case.
                                if (message == null)
                                {
                                    proto.MSG_SC_DiamondStoreBuyOrder created = new proto.MSG_SC_DiamondStoreBuyOrder();
                                    ProtoReader.NoteObject(created, reader);
                                    message = created;
                                }
                                // Unknown field numbers are not discarded. AppendExtensionData
                                // keeps their raw bytes on the message so that the matching Write
                                // can emit them again.
                                reader.AppendExtensionData(message);
                            }
                            else
                            {
                                if (message == null)
                                {
                                    proto.MSG_SC_DiamondStoreBuyOrder created = new proto.MSG_SC_DiamondStoreBuyOrder();
                                    ProtoReader.NoteObject(created, reader);
                                    message = created;
                                }
                                List<string> list = message.sdk_params;
                                if (list == null)
                                {
                                    list = new List<string>();
                                }
                                // Consecutive entries with the same field number are read in one
                                // pass. TryReadFieldHeader consumes the next header only if it
                                // equals fieldNumber and otherwise leaves it for the outer loop.
                                // Three field-4 strings in a row make the do/while run three
                                // times.
                                int fieldNumber = reader.FieldNumber;
                                do
                                {
                                    list.Add(reader.ReadString());
                                }
                                while (reader.TryReadFieldHeader(fieldNumber));
                            }
                        }
                        else
                        {
                            if (message == null)
                            {
                                proto.MSG_SC_DiamondStoreBuyOrder created = new proto.MSG_SC_DiamondStoreBuyOrder();
                                ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            // When ReadString yields null, the earlier cp_order_id value stays,
                            // but the Specified flag is still set below.
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                message.cp_order_id = text;
                            }
                            message.cp_order_idSpecified = true;
                        }
                    }
                    else
                    {
                        if (message == null)
                        {
                            proto.MSG_SC_DiamondStoreBuyOrder created = new proto.MSG_SC_DiamondStoreBuyOrder();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        // A plain varint int32 with no range check, so any value is accepted,
                        // including negatives.
                        int id = reader.ReadInt32();
                        message.id = id;
                        message.idSpecified = true;
                    }
                }
                else
                {
                    if (message == null)
                    {
                        proto.MSG_SC_DiamondStoreBuyOrder created = new proto.MSG_SC_DiamondStoreBuyOrder();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // The -1..10 window matches the one in Write. A wire value of 5 is stored as
                    // ErrorCode 5, and 42 reaches ThrowEnumException before anything is assigned.
                    int code = reader.ReadInt32();
                    if (code < -1 || code > 10)
                    {
                        reader.ThrowEnumException(typeof(proto.ErrorCode), code);
                    }
                    message.ret = (proto.ErrorCode)code;
                    message.retSpecified = true;
                }
            }
            // With an empty payload and no instance passed in, an empty message is still created
            // and registered, so Read never returns null.
            if (message == null)
            {
                proto.MSG_SC_DiamondStoreBuyOrder created = new proto.MSG_SC_DiamondStoreBuyOrder();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }

        /// <summary>
        /// Writes a dispatch response as fields 1 to 5: an error code, a uint, a repeated list of
        /// nested connection-info items, a ulong and a string. As with every Write here, a null
        /// message throws at the GetType call.
        /// </summary>
        private static void Write(proto.MSG_SC_Dispatch message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(proto.MSG_SC_Dispatch))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_Dispatch), message.GetType());
            }
            if (message.retSpecified)
            {
                proto.ErrorCode ret = message.ret;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                int code = (int)ret;
                if (code >= -1 && code <= 10)
                {
                    ProtoWriter.WriteInt32(code, writer);
                }
                else
                {
                    ProtoWriter.ThrowEnumException(writer, ret);
                }
            }
            if (message.gidSpecified)
            {
                // A uint is written as an unsigned varint, so 7 takes one byte and 4294967295
                // takes five.
                uint gid = message.gid;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(gid, writer);
            }
            // Each connection-info item is written as its own length-delimited field-3 entry, and
            // a null list writes nothing.
            List<proto.SockConnectInfo> connect_infos = message.connect_infos;
            if (connect_infos != null)
            {
                List<proto.SockConnectInfo> list = connect_infos;
                using (List<proto.SockConnectInfo>.Enumerator enumerator = list.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        proto.SockConnectInfo current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                        // StartSubItem opens a length-prefixed frame and returns a token. The
                        // element's own Write overload fills the frame, and EndSubItem closes it
                        // using the same token. The three calls must stay paired and in this order
                        // for the length prefix to match the bytes written.
                        SubItemToken value = ProtoWriter.StartSubItem(current, writer);
                        Write(current, writer);
                        ProtoWriter.EndSubItem(value, writer);
                    }
                }
            }
            if (message.guidSpecified)
            {
                // A ulong is also a varint, so the full 64-bit range costs up to ten bytes.
                ulong guid = message.guid;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(guid, writer);
            }
            if (message.msgSpecified)
            {
                string msg = message.msg;
                // As with cp_order_id above, a null msg writes nothing even when msgSpecified is
                // true.
                if (msg != null)
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                    ProtoWriter.WriteString(msg, writer);
                }
            }
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Reads a dispatch response, merging into the given instance or creating one on the first
        /// field. Fields 1 to 5 mirror the Write overload above, and anything else is stored as
        /// extension data.
        /// </summary>
        private static proto.MSG_SC_Dispatch Read(proto.MSG_SC_Dispatch message, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    if (field != 2)
                    {
                        if (field != 3)
                        {
                            if (field != 4)
                            {
                                if (field != 5)
                                {
                                    if (message == null)
                                    {
                                        proto.MSG_SC_Dispatch created = new proto.MSG_SC_Dispatch();
                                        ProtoReader.NoteObject(created, reader);
                                        message = created;
                                    }
                                    reader.AppendExtensionData(message);
                                }
                                else
                                {
                                    if (message == null)
                                    {
                                        proto.MSG_SC_Dispatch created = new proto.MSG_SC_Dispatch();
                                        ProtoReader.NoteObject(created, reader);
                                        message = created;
                                    }
                                    // A null result keeps the previous msg, but msgSpecified is
                                    // still set to true.
                                    string text = reader.ReadString();
                                    if (text != null)
                                    {
                                        message.msg = text;
                                    }
                                    message.msgSpecified = true;
                                }
                            }
                            else
                            {
                                if (message == null)
                                {
                                    proto.MSG_SC_Dispatch created = new proto.MSG_SC_Dispatch();
                                    ProtoReader.NoteObject(created, reader);
                                    message = created;
                                }
                                // guid is read as an unsigned 64-bit varint, matching WriteUInt64
                                // in the Write overload.
                                ulong guid = reader.ReadUInt64();
                                message.guid = guid;
                                message.guidSpecified = true;
                            }
                        }
                        else
                        {
                            if (message == null)
                            {
                                proto.MSG_SC_Dispatch created = new proto.MSG_SC_Dispatch();
                                ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            List<proto.SockConnectInfo> list = message.connect_infos;
                            if (list == null)
                            {
                                list = new List<proto.SockConnectInfo>();
                            }
                            // The field number is captured so that TryReadFieldHeader can keep
                            // pulling back-to-back field-3 items without going through the outer
                            // dispatch.
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                // StartSubItem limits the inner Read to this item's
                                // length-delimited bytes, and EndSubItem checks that they were
                                // consumed. The inner Read is given null rather than an existing
                                // instance.
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                proto.SockConnectInfo item = Read((proto.SockConnectInfo)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                list.Add(item);
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                        }
                    }
                    else
                    {
                        if (message == null)
                        {
                            proto.MSG_SC_Dispatch created = new proto.MSG_SC_Dispatch();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        // gid is read as an unsigned varint with no range check.
                        uint gid = reader.ReadUInt32();
                        message.gid = gid;
                        message.gidSpecified = true;
                    }
                }
                else
                {
                    if (message == null)
                    {
                        proto.MSG_SC_Dispatch created = new proto.MSG_SC_Dispatch();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // This uses the same -1..10 ErrorCode window as the other Read overloads, and
                    // values outside it throw.
                    int code = reader.ReadInt32();
                    if (code < -1 || code > 10)
                    {
                        reader.ThrowEnumException(typeof(proto.ErrorCode), code);
                    }
                    message.ret = (proto.ErrorCode)code;
                    message.retSpecified = true;
                }
            }
            // An empty payload still yields a new registered instance rather than null.
            if (message == null)
            {
                proto.MSG_SC_Dispatch created = new proto.MSG_SC_Dispatch();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }

        /// <summary>
        /// Writes a card-draw purchase response: an error code, two booleans, a draw-type enum, and
        /// repeated nested draw results as fields 1 to 5.
        /// </summary>
        private static void Write(proto.MSG_SC_DrawCardBuy message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(proto.MSG_SC_DrawCardBuy))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_DrawCardBuy), message.GetType());
            }
            if (message.retSpecified)
            {
                proto.ErrorCode ret = message.ret;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                int code = (int)ret;
                if (code >= -1 && code <= 10)
                {
                    ProtoWriter.WriteInt32(code, writer);
                }
                else
                {
                    ProtoWriter.ThrowEnumException(writer, ret);
                }
            }
            if (message.diamond_drawSpecified)
            {
                bool diamondDraw = message.diamond_draw;
                // A boolean is written as a one-byte varint, 0 or 1, under a varint header.
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(diamondDraw, writer);
            }
            if (message.hero_drawSpecified)
            {
                bool heroDraw = message.hero_draw;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(heroDraw, writer);
            }
            if (message.draw_typeSpecified)
            {
                proto.DrawType drawType = message.draw_type;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                // DrawType is mapped case by case rather than cast. DNone writes 0, DNormal writes
                // 1, and any other value throws after the field-4 header has been written.
                if (drawType != proto.DrawType.DNone)
                {
                    if (drawType != proto.DrawType.DNormal)
                    {
                        ProtoWriter.ThrowEnumException(writer, drawType);
                    }
                    else
                    {
                        ProtoWriter.WriteInt32(1, writer);
                    }
                }
                else
                {
                    ProtoWriter.WriteInt32(0, writer);
                }
            }
            // Each draw result becomes its own length-delimited field-5 entry through the
            // DrawCardResult Write overload, and a null list emits nothing.
            List<proto.DrawCardResult> results = message.results;
            if (results != null)
            {
                List<proto.DrawCardResult> list = results;
                using (List<proto.DrawCardResult>.Enumerator enumerator = list.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        proto.DrawCardResult current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                        // The token from StartSubItem must be passed to the matching EndSubItem
                        // after the nested Write finishes.
                        SubItemToken value = ProtoWriter.StartSubItem(current, writer);
                        Write(current, writer);
                        ProtoWriter.EndSubItem(value, writer);
                    }
                }
            }
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Reads a card-draw purchase response, with fields 1 to 5 mirroring the Write overload and
        /// unknown fields kept as extension data.
        /// </summary>
        private static proto.MSG_SC_DrawCardBuy Read(proto.MSG_SC_DrawCardBuy message, ProtoReader reader)
        {
            // Declared outside the loop. The field-4 branch assigns it for each accepted wire
            // value before copying it into the message.
            proto.DrawType drawType = default(proto.DrawType);
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    if (field != 2)
                    {
                        if (field != 3)
                        {
                            if (field != 4)
                            {
                                if (field != 5)
                                {
                                    if (message == null)
                                    {
                                        proto.MSG_SC_DrawCardBuy created = new proto.MSG_SC_DrawCardBuy();
                                        ProtoReader.NoteObject(created, reader);
                                        message = created;
                                    }
                                    reader.AppendExtensionData(message);
                                }
                                else
                                {
                                    if (message == null)
                                    {
                                        proto.MSG_SC_DrawCardBuy created = new proto.MSG_SC_DrawCardBuy();
                                        ProtoReader.NoteObject(created, reader);
                                        message = created;
                                    }
                                    // As in the other repeated fields, the do/while consumes every
                                    // consecutive field-5 entry before returning control to the
                                    // outer loop.
                                    List<proto.DrawCardResult> list = message.results;
                                    if (list == null)
                                    {
                                        list = new List<proto.DrawCardResult>();
                                    }
                                    int fieldNumber = reader.FieldNumber;
                                    do
                                    {
                                        SubItemToken token = ProtoReader.StartSubItem(reader);
                                        // Each result is read inside its own sub-item frame and
                                        // handed null rather than an existing instance.
                                        proto.DrawCardResult item = Read((proto.DrawCardResult)null, reader);
                                        ProtoReader.EndSubItem(token, reader);
                                        list.Add(item);
                                    }
                                    while (reader.TryReadFieldHeader(fieldNumber));
                                }
                            }
                            else
                            {
                                if (message == null)
                                {
                                    proto.MSG_SC_DrawCardBuy created = new proto.MSG_SC_DrawCardBuy();
                                    ProtoReader.NoteObject(created, reader);
                                    message = created;
                                }
                                int drawTypeValue = reader.ReadInt32();
                                // Wire value 0 maps to DNone and 1 maps to DNormal. Any other
                                // value, such as 2, goes to ThrowEnumException, so only these two
                                // values are accepted on read.
                                if (drawTypeValue != 0)
                                {
                                    if (drawTypeValue != 1)
                                    {
                                        reader.ThrowEnumException(typeof(proto.DrawType), drawTypeValue);
                                    }
                                    else
                                    {
                                        drawType = proto.DrawType.DNormal;
                                    }
                                }
                                else
                                {
                                    drawType = proto.DrawType.DNone;
                                }
                                message.draw_type = drawType;
                                message.draw_typeSpecified = true;
                            }
                        }
                        else
                        {
                            if (message == null)
                            {
                                proto.MSG_SC_DrawCardBuy created = new proto.MSG_SC_DrawCardBuy();
                                ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            // Any varint is read through ReadBoolean and stored under hero_draw,
                            // with hero_drawSpecified set.
                            bool heroDraw = reader.ReadBoolean();
                            message.hero_draw = heroDraw;
                            message.hero_drawSpecified = true;
                        }
                    }
                    else
                    {
                        if (message == null)
                        {
                            proto.MSG_SC_DrawCardBuy created = new proto.MSG_SC_DrawCardBuy();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        // diamond_draw is read the same way as hero_draw, under field 2 instead of
                        // 3.
                        bool diamondDraw = reader.ReadBoolean();
                        message.diamond_draw = diamondDraw;
                        message.diamond_drawSpecified = true;
                    }
                }
                else
                {
                    if (message == null)
                    {
                        proto.MSG_SC_DrawCardBuy created = new proto.MSG_SC_DrawCardBuy();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // The -1..10 ErrorCode window is checked here in the same way as in the other
                    // Read overloads.
                    int code = reader.ReadInt32();
                    if (code < -1 || code > 10)
                    {
                        reader.ThrowEnumException(typeof(proto.ErrorCode), code);
                    }
                    message.ret = (proto.ErrorCode)code;
                    message.retSpecified = true;
                }
            }
            // A message is returned even when the stream held no fields.
            if (message == null)
            {
                proto.MSG_SC_DrawCardBuy created = new proto.MSG_SC_DrawCardBuy();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }

        /// <summary>
        /// Writes a lucky-box response whose only known field is the error code. Any other content
        /// comes only from extension data kept by a previous Read.
        /// </summary>
        private static void Write(proto.MSG_SC_DrawCardLuckyBoxGet message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(proto.MSG_SC_DrawCardLuckyBoxGet))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_DrawCardLuckyBoxGet), message.GetType());
            }
            if (message.retSpecified)
            {
                proto.ErrorCode ret = message.ret;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                int code = (int)ret;
                // The same -1..10 window as the other Write overloads, and an out-of-range code
                // throws after the field-1 header.
                if (code >= -1 && code <= 10)
                {
                    ProtoWriter.WriteInt32(code, writer);
                }
                else
                {
                    ProtoWriter.ThrowEnumException(writer, ret);
                }
            }
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Reads a lucky-box response, where field 1 is the only field number handled directly.
        /// </summary>
        private static proto.MSG_SC_DrawCardLuckyBoxGet Read(proto.MSG_SC_DrawCardLuckyBoxGet message, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                // Every field number other than 1 is kept as extension data, so the matching Write
                // re-emits it after field 1.
                if (field != 1)
                {
                    if (message == null)
                    {
                        proto.MSG_SC_DrawCardLuckyBoxGet created = new proto.MSG_SC_DrawCardLuckyBoxGet();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData(message);
                }
                else
                {
                    if (message == null)
                    {
                        proto.MSG_SC_DrawCardLuckyBoxGet created = new proto.MSG_SC_DrawCardLuckyBoxGet();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // A code outside -1..10 throws before ret is assigned, which leaves
                    // retSpecified unchanged.
                    int code = reader.ReadInt32();
                    if (code < -1 || code > 10)
                    {
                        reader.ThrowEnumException(typeof(proto.ErrorCode), code);
                    }
                    message.ret = (proto.ErrorCode)code;
                    message.retSpecified = true;
                }
            }
            // With no fields in the stream, this still creates and registers an empty instance, so
            // the caller never gets null.
            if (message == null)
            {
                proto.MSG_SC_DrawCardLuckyBoxGet created = new proto.MSG_SC_DrawCardLuckyBoxGet();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }
    }
}
