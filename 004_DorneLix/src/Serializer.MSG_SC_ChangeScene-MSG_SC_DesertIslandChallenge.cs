/*
 * Converts a set of server-to-client protobuf messages to and from the protobuf wire format by
 * hand, using protobuf-net's ProtoReader and ProtoWriter. Each Write method first rejects
 * subclasses of the exact message type. It then emits each present field with its header and
 * finishes with any preserved extension data. Each Read method loops over field headers until the
 * reader reports the end of the current message. It creates the message lazily the first time a
 * field arrives, or at the end if none did. Nested messages are read and written by calling the
 * matching Read or Write overload between StartSubItem and EndSubItem.
 */
namespace DorneLix
{
    using global::System;
    using global::ProtoBuf.Meta;

    public sealed partial class Serializer : TypeModel
    {
        /// <summary>
        /// Decodes a MSG_SC_ChangeScene, taking an instance to merge into (or null) and returning
        /// the populated message. Field 1 is the ErrorCode result and field 2 holds repeated
        /// InteractPlayer sub-messages. Any other field number is kept as extension data.
        /// </summary>
        private static proto.MSG_SC_ChangeScene Read(proto.MSG_SC_ChangeScene message, global::ProtoBuf.ProtoReader reader)
        {
            // Declared outside the loop so each field-1 occurrence overwrites the same local
            // before it is copied to ret.
            proto.ErrorCode code = default(proto.ErrorCode);
            int field;
            // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the
            // loop; a positive value is the field number just read.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    // Creation is deferred until a field actually arrives so a caller-supplied
                    // instance is reused; NoteObject registers the new object with the reader for
                    // its object tracking.
                    if (message == null)
                    {
                        proto.MSG_SC_ChangeScene created;
                        global::ProtoBuf.ProtoReader.NoteObject(created = new proto.MSG_SC_ChangeScene(), reader);
                        message = created;
                    }

                    int value = reader.ReadInt32();
                    // Only values -1 through 10 are accepted as ErrorCode; for example 10 is cast
                    // and stored, while 11 goes to ThrowEnumException and the read is aborted.
                    if (value >= -1 && value <= 10)
                    {
                        code = (proto.ErrorCode)value;
                    }
                    else
                    {
                        reader.ThrowEnumException(typeof(proto.ErrorCode), value);
                    }

                    message.ret = code;
                    // Setting retSpecified lets the writer later tell an explicit result apart
                    // from the enum default, so a received 0 is still written back out.
                    message.retSpecified = true;
                    continue;
                }

                if (field == 2)
                {
                    if (message == null)
                    {
                        proto.MSG_SC_ChangeScene created;
                        global::ProtoBuf.ProtoReader.NoteObject(created = new proto.MSG_SC_ChangeScene(), reader);
                        message = created;
                    }

                    var players = message.players;
                    if (players == null)
                    {
                        players = new global::System.Collections.Generic.List<proto.InteractPlayer>();
                    }

                    // Repeated sub-messages are sent as one header per element, so the current
                    // field number is remembered and TryReadFieldHeader keeps consuming headers
                    // only while the next field has that same number.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        // Each player is length-prefixed; StartSubItem limits the reader to that
                        // length and EndSubItem checks that exactly that many bytes were consumed.
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing null makes the InteractPlayer reader build a fresh object for
                        // every entry instead of merging consecutive entries into one.
                        var player = Serializer.Read((proto.InteractPlayer)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        players.Add(player);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                }

                if (message == null)
                {
                    proto.MSG_SC_ChangeScene created;
                    global::ProtoBuf.ProtoReader.NoteObject(created = new proto.MSG_SC_ChangeScene(), reader);
                    message = created;
                }

                // Unrecognised fields are stored on the message rather than skipped, so they can
                // be emitted again by AppendExtensionData on write.
                reader.AppendExtensionData(message);
            }

            // An empty payload (the loop never runs) still yields a new, all-default message
            // instead of null.
            if (message == null)
            {
                proto.MSG_SC_ChangeScene created;
                global::ProtoBuf.ProtoReader.NoteObject(created = new proto.MSG_SC_ChangeScene(), reader);
                message = created;
            }

            return message;
        }

        /// <summary>
        /// Encodes a MSG_SC_Chat whose only known content is the nested msg sub-message in field 1,
        /// followed by extension data.
        /// </summary>
        private static void Write(proto.MSG_SC_Chat message, global::ProtoBuf.ProtoWriter writer)
        {
            // Only the exact type is accepted; a derived instance fails here, since only this
            // type's declared fields would be written.
            if (message.GetType() != typeof(proto.MSG_SC_Chat))
            {
                Serializer.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_Chat), message.GetType());
            }

            var msg = message.msg;
            // A null msg writes nothing at all, so the reader leaves its msg as it was.
            if (msg != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                // Field 1 uses the length-delimited wire type; StartSubItem reserves the length
                // prefix, which EndSubItem fills in once the nested Write has run.
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(msg, writer);
                Serializer.Write(msg, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }

            // Extension data captured on read is written after the known fields, so unknown fields
            // received earlier survive a round trip.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Decodes a MSG_SC_Chat, merging field 1 into any msg object already present.
        /// </summary>
        private static proto.MSG_SC_Chat Read(proto.MSG_SC_Chat message, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (message == null)
                    {
                        proto.MSG_SC_Chat created;
                        global::ProtoBuf.ProtoReader.NoteObject(created = new proto.MSG_SC_Chat(), reader);
                        message = created;
                    }

                    // The existing sub-message is handed to the nested Read so a repeated field 1
                    // merges into it instead of replacing it.
                    var existing = message.msg;
                    var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    var msg = Serializer.Read(existing, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    // The assignment is guarded so a null result never clears a sub-message
                    // already on the message.
                    if (msg != null)
                    {
                        message.msg = msg;
                    }

                    continue;
                }

                if (message == null)
                {
                    proto.MSG_SC_Chat created;
                    global::ProtoBuf.ProtoReader.NoteObject(created = new proto.MSG_SC_Chat(), reader);
                    message = created;
                }

                reader.AppendExtensionData(message);
            }

            if (message == null)
            {
                proto.MSG_SC_Chat created;
                global::ProtoBuf.ProtoReader.NoteObject(created = new proto.MSG_SC_Chat(), reader);
                message = created;
            }

            return message;
        }

        /// <summary>
        /// Encodes a MSG_SC_ChatCacheList as one field-1 sub-message per ChatMsg in msglist.
        /// </summary>
        private static void Write(proto.MSG_SC_ChatCacheList message, global::ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(proto.MSG_SC_ChatCacheList))
            {
                Serializer.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_ChatCacheList), message.GetType());
            }

            var msglist = message.msglist;
            // A null list and an empty list both produce no field-1 entries, so the reader cannot
            // tell them apart.
            if (msglist != null)
            {
                foreach (var msg in msglist)
                {
                    // Every element gets its own header and length prefix, which matches the
                    // repeated-header loop in the reader below.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(msg, writer);
                    Serializer.Write(msg, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Decodes a MSG_SC_ChatCacheList, reading every consecutive field-1 entry as a separate
        /// ChatMsg.
        /// </summary>
        private static proto.MSG_SC_ChatCacheList Read(proto.MSG_SC_ChatCacheList message, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (message == null)
                    {
                        proto.MSG_SC_ChatCacheList created;
                        global::ProtoBuf.ProtoReader.NoteObject(created = new proto.MSG_SC_ChatCacheList(), reader);
                        message = created;
                    }

                    var msglist = message.msglist;
                    if (msglist == null)
                    {
                        msglist = new global::System.Collections.Generic.List<proto.ChatMsg>();
                    }

                    // As in the ChangeScene reader, the loop continues while the following header
                    // repeats this field number; for example three back-to-back field-1 entries
                    // are read in one pass.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var msg = Serializer.Read((proto.ChatMsg)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        msglist.Add(msg);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                }

                if (message == null)
                {
                    proto.MSG_SC_ChatCacheList created;
                    global::ProtoBuf.ProtoReader.NoteObject(created = new proto.MSG_SC_ChatCacheList(), reader);
                    message = created;
                }

                reader.AppendExtensionData(message);
            }

            if (message == null)
            {
                proto.MSG_SC_ChatCacheList created;
                global::ProtoBuf.ProtoReader.NoteObject(created = new proto.MSG_SC_ChatCacheList(), reader);
                message = created;
            }

            return message;
        }

        /// <summary>
        /// Encodes a MSG_SC_ChatInfo: an optional int in field 1 and a repeated int list in field
        /// 2.
        /// </summary>
        private static void Write(proto.MSG_SC_ChatInfo message, global::ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(proto.MSG_SC_ChatInfo))
            {
                Serializer.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_ChatInfo), message.GetType());
            }

            // free_chat_times is only written when its Specified flag is set, so an unset value is
            // omitted rather than sent as 0.
            if (message.free_chat_timesSpecified)
            {
                var freeChatTimes = message.free_chat_times;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(freeChatTimes, writer);
            }

            var channels = message.sequence_chat_channels;
            if (channels != null)
            {
                // The list is written unpacked, each int with its own Variant header on field 2;
                // for example {3, 5} becomes two separate field-2 entries.
                foreach (var channel in channels)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(channel, writer);
                }
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Decodes a MSG_SC_ChatInfo, accepting field 2 in either unpacked or packed form.
        /// </summary>
        private static proto.MSG_SC_ChatInfo Read(proto.MSG_SC_ChatInfo message, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (message == null)
                    {
                        proto.MSG_SC_ChatInfo created;
                        global::ProtoBuf.ProtoReader.NoteObject(created = new proto.MSG_SC_ChatInfo(), reader);
                        message = created;
                    }

                    // The Specified flag is set whenever field 1 is present, including a value of
                    // 0.
                    var freeChatTimes = reader.ReadInt32();
                    message.free_chat_times = freeChatTimes;
                    message.free_chat_timesSpecified = true;
                    continue;
                }

                if (field == 2)
                {
                    if (message == null)
                    {
                        proto.MSG_SC_ChatInfo created;
                        global::ProtoBuf.ProtoReader.NoteObject(created = new proto.MSG_SC_ChatInfo(), reader);
                        message = created;
                    }

                    var channels = message.sequence_chat_channels;
                    if (channels == null)
                    {
                        channels = new global::System.Collections.Generic.List<int>();
                    }

                    // A non-String wire type means unpacked ints, one header each, consumed with
                    // the same repeat-while-same-field loop used for sub-messages.
                    if (reader.WireType != global::ProtoBuf.WireType.String)
                    {
                        var fieldNumber = reader.FieldNumber;
                        do
                        {
                            channels.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        // The String wire type here means a packed block: one length prefix
                        // followed by back-to-back varints with no headers between them.
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // HasSubValue reports whether bytes remain in the packed block; for
                        // example a 3-byte block holding 1, 2 and 3 yields three ReadInt32 calls.
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                        {
                            channels.Add(reader.ReadInt32());
                        }

                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }

                    continue;
                }

                if (message == null)
                {
                    proto.MSG_SC_ChatInfo created;
                    global::ProtoBuf.ProtoReader.NoteObject(created = new proto.MSG_SC_ChatInfo(), reader);
                    message = created;
                }

                reader.AppendExtensionData(message);
            }

            if (message == null)
            {
                proto.MSG_SC_ChatInfo created;
                global::ProtoBuf.ProtoReader.NoteObject(created = new proto.MSG_SC_ChatInfo(), reader);
                message = created;
            }

            return message;
        }

        /// <summary>
        /// Encodes a MSG_SC_ClientQuickBuy, writing the nested data message as field 1 when it is
        /// not null.
        /// </summary>
        private static void Write(proto.MSG_SC_ClientQuickBuy message, global::ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(proto.MSG_SC_ClientQuickBuy))
            {
                Serializer.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_ClientQuickBuy), message.GetType());
            }

            var data = message.data;
            if (data != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(data, writer);
                Serializer.Write(data, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Decodes a MSG_SC_ClientQuickBuy, merging field 1 into the existing data sub-message if
        /// one is already set.
        /// </summary>
        private static proto.MSG_SC_ClientQuickBuy Read(proto.MSG_SC_ClientQuickBuy message, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (message == null)
                    {
                        proto.MSG_SC_ClientQuickBuy created;
                        global::ProtoBuf.ProtoReader.NoteObject(created = new proto.MSG_SC_ClientQuickBuy(), reader);
                        message = created;
                    }

                    // Passing the current value lets the nested reader merge repeated field-1
                    // occurrences into one object.
                    var existing = message.data;
                    var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    var data = Serializer.Read(existing, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    if (data != null)
                    {
                        message.data = data;
                    }

                    continue;
                }

                if (message == null)
                {
                    proto.MSG_SC_ClientQuickBuy created;
                    global::ProtoBuf.ProtoReader.NoteObject(created = new proto.MSG_SC_ClientQuickBuy(), reader);
                    message = created;
                }

                reader.AppendExtensionData(message);
            }

            if (message == null)
            {
                proto.MSG_SC_ClientQuickBuy created;
                global::ProtoBuf.ProtoReader.NoteObject(created = new proto.MSG_SC_ClientQuickBuy(), reader);
                message = created;
            }

            return message;
        }

        /// <summary>
        /// Encodes a MSG_SC_CreateChar: the ErrorCode result in field 1 and create_time in field 4,
        /// each only when its Specified flag is set.
        /// </summary>
        private static void Write(proto.MSG_SC_CreateChar message, global::ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(proto.MSG_SC_CreateChar))
            {
                Serializer.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_CreateChar), message.GetType());
            }

            if (message.retSpecified)
            {
                var ret = message.ret;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                // The enum is range-checked before writing, so a value cast into ErrorCode from
                // outside -1 to 10 fails instead of reaching the wire.
                int value = (int)ret;
                if (value >= -1 && value <= 10)
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
                }
                else
                {
                    // Reached for values such as 11 or -2; ThrowEnumException raises an exception,
                    // so the field value itself is never written.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, ret);
                }
            }

            if (message.create_timeSpecified)
            {
                var createTime = message.create_time;
                // create_time uses field number 4; the reader below matches on that same number.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(createTime, writer);
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Decodes a MSG_SC_CreateChar, handling fields 1 and 4 and keeping every other field
        /// number as extension data.
        /// </summary>
        private static proto.MSG_SC_CreateChar Read(proto.MSG_SC_CreateChar message, global::ProtoBuf.ProtoReader reader)
        {
            proto.ErrorCode code = default(proto.ErrorCode);
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (message == null)
                    {
                        proto.MSG_SC_CreateChar created;
                        global::ProtoBuf.ProtoReader.NoteObject(created = new proto.MSG_SC_CreateChar(), reader);
                        message = created;
                    }

                    int value = reader.ReadInt32();
                    if (value >= -1 && value <= 10)
                    {
                        code = (proto.ErrorCode)value;
                    }
                    else
                    {
                        reader.ThrowEnumException(typeof(proto.ErrorCode), value);
                    }

                    message.ret = code;
                    message.retSpecified = true;
                    continue;
                }

                // Field 4 carries create_time; the Specified flag marks it as received even when
                // the value is 0.
                if (field == 4)
                {
                    if (message == null)
                    {
                        proto.MSG_SC_CreateChar created;
                        global::ProtoBuf.ProtoReader.NoteObject(created = new proto.MSG_SC_CreateChar(), reader);
                        message = created;
                    }

                    var createTime = reader.ReadInt32();
                    message.create_time = createTime;
                    message.create_timeSpecified = true;
                    continue;
                }

                // Fields 2 and 3, like any other number not matched above, end up here and are
                // kept as extension data.
                if (message == null)
                {
                    proto.MSG_SC_CreateChar created;
                    global::ProtoBuf.ProtoReader.NoteObject(created = new proto.MSG_SC_CreateChar(), reader);
                    message = created;
                }

                reader.AppendExtensionData(message);
            }

            if (message == null)
            {
                proto.MSG_SC_CreateChar created;
                global::ProtoBuf.ProtoReader.NoteObject(created = new proto.MSG_SC_CreateChar(), reader);
                message = created;
            }

            return message;
        }

        /// <summary>
        /// Encodes a MSG_SC_DesertIslandAward, whose only known field is the range-checked
        /// ErrorCode result in field 1.
        /// </summary>
        private static void Write(proto.MSG_SC_DesertIslandAward message, global::ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(proto.MSG_SC_DesertIslandAward))
            {
                Serializer.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_DesertIslandAward), message.GetType());
            }

            // When retSpecified is false nothing but extension data is written, giving an empty
            // body if none was captured.
            if (message.retSpecified)
            {
                var ret = message.ret;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                int value = (int)ret;
                if (value >= -1 && value <= 10)
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
                }
                else
                {
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, ret);
                }
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Decodes a MSG_SC_DesertIslandAward with the same ErrorCode range check used by the other
        /// result-carrying readers: -1 to 10 are accepted and anything else aborts.
        /// </summary>
        private static proto.MSG_SC_DesertIslandAward Read(proto.MSG_SC_DesertIslandAward message, global::ProtoBuf.ProtoReader reader)
        {
            proto.ErrorCode code = default(proto.ErrorCode);
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (message == null)
                    {
                        proto.MSG_SC_DesertIslandAward created;
                        global::ProtoBuf.ProtoReader.NoteObject(created = new proto.MSG_SC_DesertIslandAward(), reader);
                        message = created;
                    }

                    int value = reader.ReadInt32();
                    if (value >= -1 && value <= 10)
                    {
                        code = (proto.ErrorCode)value;
                    }
                    else
                    {
                        reader.ThrowEnumException(typeof(proto.ErrorCode), value);
                    }

                    message.ret = code;
                    message.retSpecified = true;
                    continue;
                }

                if (message == null)
                {
                    proto.MSG_SC_DesertIslandAward created;
                    global::ProtoBuf.ProtoReader.NoteObject(created = new proto.MSG_SC_DesertIslandAward(), reader);
                    message = created;
                }

                reader.AppendExtensionData(message);
            }

            if (message == null)
            {
                proto.MSG_SC_DesertIslandAward created;
                global::ProtoBuf.ProtoReader.NoteObject(created = new proto.MSG_SC_DesertIslandAward(), reader);
                message = created;
            }

            return message;
        }

        /// <summary>
        /// Encodes a MSG_SC_DesertIslandChallenge in the same shape as the award message: an
        /// optional field-1 ErrorCode, then extension data.
        /// </summary>
        private static void Write(proto.MSG_SC_DesertIslandChallenge message, global::ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(proto.MSG_SC_DesertIslandChallenge))
            {
                Serializer.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_DesertIslandChallenge), message.GetType());
            }

            if (message.retSpecified)
            {
                var ret = message.ret;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                int value = (int)ret;
                // Same accepted range as the reader, so anything this method writes can be read
                // back without an enum exception.
                if (value >= -1 && value <= 10)
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
                }
                else
                {
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, ret);
                }
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Decodes a MSG_SC_DesertIslandChallenge; a repeated field 1 overwrites ret with the last
        /// value read.
        /// </summary>
        private static proto.MSG_SC_DesertIslandChallenge Read(proto.MSG_SC_DesertIslandChallenge message, global::ProtoBuf.ProtoReader reader)
        {
            proto.ErrorCode code = default(proto.ErrorCode);
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (message == null)
                    {
                        proto.MSG_SC_DesertIslandChallenge created;
                        global::ProtoBuf.ProtoReader.NoteObject(created = new proto.MSG_SC_DesertIslandChallenge(), reader);
                        message = created;
                    }

                    int value = reader.ReadInt32();
                    if (value >= -1 && value <= 10)
                    {
                        code = (proto.ErrorCode)value;
                    }
                    else
                    {
                        reader.ThrowEnumException(typeof(proto.ErrorCode), value);
                    }

                    message.ret = code;
                    message.retSpecified = true;
                    continue;
                }

                if (message == null)
                {
                    proto.MSG_SC_DesertIslandChallenge created;
                    global::ProtoBuf.ProtoReader.NoteObject(created = new proto.MSG_SC_DesertIslandChallenge(), reader);
                    message = created;
                }

                reader.AppendExtensionData(message);
            }

            // With no fields present a fresh message is returned with retSpecified left false, so
            // writing it again emits no field 1.
            if (message == null)
            {
                proto.MSG_SC_DesertIslandChallenge created;
                global::ProtoBuf.ProtoReader.NoteObject(created = new proto.MSG_SC_DesertIslandChallenge(), reader);
                message = created;
            }

            return message;
        }
    }
}
