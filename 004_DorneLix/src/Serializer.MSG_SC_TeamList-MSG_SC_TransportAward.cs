/*
 * Converts a group of server-to-client message objects to and from the protobuf wire format
 * through hand-written Read and Write overloads on the shared Serializer type model. Each Write
 * shown first rejects subclasses, then emits only the fields whose Specified flag is set or whose
 * nested reference is non-null, and finally appends any extension data kept from an earlier read.
 * Each Read loops over field headers until the reader reports the end of the current message,
 * creating the target object lazily when first needed, storing known fields and passing unknown
 * field numbers to the object's extension storage. Nested messages are framed with start and end
 * sub-item tokens and handed to other Read and Write overloads of the same class. The
 * ErrorCode-bearing messages share one fixed mapping between enum members and wire integers from
 * -1 to 10, which every Read and Write here must keep identical.
 */
using proto;
using System;
using System.Collections.Generic;

namespace DorneLix
{
    public sealed partial class Serializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Reads MSG_SC_TeamList fields 1 (a nested TeamCustomInfo), 2 (repeated TeamInfo entries)
        /// and 3 (the boolean refresh_only); any other field number goes to extension data. A
        /// non-null instance is filled in place, so this call can merge onto an existing object,
        /// while a null instance is created on the first field or at the end, so even an empty
        /// message yields a non-null result.
        /// </summary>
        private static MSG_SC_TeamList Read(MSG_SC_TeamList instance, global::ProtoBuf.ProtoReader source)
        {
            // num holds the field number from the current header; the branches below switch on it,
            // and the wire type carried by the same header is checked by the reader's typed read
            // calls.
            int num;
            // ReadFieldHeader returns 0 once the reader reaches the end of the current message or
            // enclosing sub-item, which ends the loop; a positive value is the field number of the
            // next field to decode.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // Declared once here because both the field 1 and the field 2 branches open a
                // nested sub-item and need a token to close it.
                global::ProtoBuf.SubItemToken key;
                // Dispatch is written as nested inequality tests: field 1 reaches the outermost
                // else, field 2 the middle else, field 3 the innermost else, and any other number
                // falls through to the extension branch.
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (num != 3)
                        {
                            // The object is created only when a field actually needs storing into
                            // it; NoteObject registers the newly created object with the reader,
                            // and this same pair of steps is repeated in every branch that may be
                            // the first to run.
                            if (instance == null)
                            {
                                instance = new MSG_SC_TeamList();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // Casting to IExtensible gives the reader access to the object's
                            // extension storage, which is where fields this method does not
                            // recognise are kept.
                            global::ProtoBuf.IExtensible extensible = instance;
                            // The unknown field's raw bytes are moved into extension storage
                            // instead of being dropped, so a later writer using
                            // AppendExtensionData can emit them again and an unrecognised field
                            // survives a read-then-write round trip.
                            source.AppendExtensionData(extensible);
                        }
                        else
                        {
                            // Field 3 path; lazy creation again guards the first write into the
                            // object.
                            if (instance == null)
                            {
                                instance = new MSG_SC_TeamList();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // Field 3 is decoded as a varint boolean; setting
                            // refresh_onlySpecified alongside lets callers tell a received false
                            // apart from a message in which the field never appeared.
                            bool value = source.ReadBoolean();
                            instance.refresh_only = value;
                            instance.refresh_onlySpecified = true;
                        }
                    }
                    else
                    {
                        // Field 2 path; each pass of this branch may consume several consecutive
                        // field-2 entries before control returns to the outer loop.
                        if (instance == null)
                        {
                            instance = new MSG_SC_TeamList();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // When the instance already holds a list, decoded entries are appended to
                        // it, so a merge read adds to the existing entries instead of replacing
                        // them.
                        List<TeamInfo> team_list = instance.team_list;
                        // With no existing list, a fresh local list collects the entries decoded
                        // in the loop below.
                        if (team_list == null)
                        {
                            team_list = new List<TeamInfo>();
                        }
                        // The current field number is remembered so the inner loop keeps going
                        // only while the next header repeats field 2.
                        int field = source.FieldNumber;
                        // Example: a stream with three consecutive field-2 entries followed by
                        // field 3 yields three Add calls in one pass of this loop; the field-3
                        // header is then left unread for the outer loop.
                        do
                        {
                            // A local alias of the target list, used for the Add after the element
                            // is decoded.
                            List<TeamInfo> list = team_list;
                            // Each TeamInfo is length-delimited; StartSubItem limits the reader to
                            // that element's bytes, so the nested Read's own header loop stops at
                            // the element boundary rather than at the end of the whole message.
                            key = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing null makes the nested Read create a new TeamInfo for every
                            // element rather than merging elements into one shared object.
                            TeamInfo value2 = Serializer.Read((TeamInfo)null, source);
                            // EndSubItem closes the bounded region opened by StartSubItem and must
                            // be called with the same token before the outer message can be read
                            // any further.
                            global::ProtoBuf.ProtoReader.EndSubItem(key, source);
                            // Elements are appended in wire order, so the list keeps the order in
                            // which the entries were sent.
                            list.Add(value2);
                        }
                        while (source.TryReadFieldHeader(field));
                    }
                }
                else
                {
                    // Field 1 path, the nested TeamCustomInfo message.
                    if (instance == null)
                    {
                        instance = new MSG_SC_TeamList();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // The current custom value is handed to the nested Read, so if field 1 appears
                    // more than once the later occurrence merges into the object already built
                    // instead of starting over.
                    TeamCustomInfo teamCustomInfo = instance.custom;
                    // The nested message is length-delimited like the list elements, and the same
                    // token pairing applies: every StartSubItem is matched by an EndSubItem.
                    key = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    teamCustomInfo = Serializer.Read(teamCustomInfo, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(key, source);
                    // The custom field is assigned only when the nested Read returned an object; a
                    // null result leaves the previous value in place.
                    TeamCustomInfo readCustom = teamCustomInfo;
                    if (readCustom != null)
                    {
                        instance.custom = readCustom;
                    }
                }
            }
            // A message with no fields at all never entered any branch, so the object is created
            // here; callers can therefore rely on a non-null return.
            if (instance == null)
            {
                instance = new MSG_SC_TeamList();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            // Returns either the caller's instance filled in place or the newly created object.
            return instance;
        }
        /// <summary>
        /// Writes MSG_SC_TeamMemberInfo: field 1 as a length-delimited nested TeamMemberInfo when
        /// info is non-null, then any stored extension data; a null info produces no bytes for
        /// field 1.
        /// </summary>
        private static void Write(MSG_SC_TeamMemberInfo instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact declared type is accepted: a derived instance would carry fields this
            // writer does not know, so the library's unexpected-subtype error is raised instead of
            // writing a partial message.
            if (instance.GetType() != typeof(MSG_SC_TeamMemberInfo))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MSG_SC_TeamMemberInfo), instance.GetType());
            }
            // Null here means the field is absent, so nothing is written for it; there is no
            // separate Specified flag for this reference field.
            TeamMemberInfo info = instance.info;
            if (info != null)
            {
                // WireType.String is protobuf's length-delimited wire type, used for embedded
                // messages as well as strings; the header must precede the sub-item that carries
                // the length and payload.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                // StartSubItem and EndSubItem bracket the nested Write so the writer can record
                // the nested message's byte length for the length prefix.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(info, dest);
                // Delegates to the TeamMemberInfo overload of Write, which writes the nested
                // fields into the bracketed region.
                Serializer.Write(info, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            // Extension data captured by an earlier Read of unknown fields is appended after the
            // known fields, so fields this code does not model are carried through unchanged.
            global::ProtoBuf.IExtensible extensible = instance;
            global::ProtoBuf.ProtoWriter.AppendExtensionData(extensible, dest);
        }
        /// <summary>
        /// Reads MSG_SC_TeamMemberInfo: field 1 is merged into the nested info object and every
        /// other field number goes to extension storage; the null and empty-message handling
        /// matches the other Read overloads here.
        /// </summary>
        private static MSG_SC_TeamMemberInfo Read(MSG_SC_TeamMemberInfo instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // The loop ends at the end of the current message or enclosing sub-item, when
            // ReadFieldHeader returns 0.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // Any header other than field 1 is treated as unknown.
                if (num != 1)
                {
                    if (instance == null)
                    {
                        instance = new MSG_SC_TeamMemberInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    global::ProtoBuf.IExtensible extensible = instance;
                    // Unknown fields are kept as raw bytes in extension storage instead of being
                    // skipped.
                    source.AppendExtensionData(extensible);
                }
                else
                {
                    // Field 1 path; the object must exist before info can be read from it.
                    if (instance == null)
                    {
                        instance = new MSG_SC_TeamMemberInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // The existing info is passed to the nested Read so repeated occurrences of
                    // field 1 merge into one object.
                    TeamMemberInfo teamMemberInfo = instance.info;
                    // The nested TeamMemberInfo is length-delimited; the token limits the nested
                    // read to its own bytes.
                    global::ProtoBuf.SubItemToken key = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    teamMemberInfo = Serializer.Read(teamMemberInfo, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(key, source);
                    // info is replaced only by a non-null result, so an existing value is never
                    // cleared by this path.
                    TeamMemberInfo readInfo = teamMemberInfo;
                    if (readInfo != null)
                    {
                        instance.info = readInfo;
                    }
                }
            }
            // An empty message still produces a registered, non-null object.
            if (instance == null)
            {
                instance = new MSG_SC_TeamMemberInfo();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes MSG_SC_TeamMemberReady: field 1 carries ret as a varint only when retSpecified is
        /// true, then extension data follows; with retSpecified false the only possible output is
        /// extension data.
        /// </summary>
        private static void Write(MSG_SC_TeamMemberReady instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Exact-type check as in the other writers; a subclass instance raises an error
            // instead of being written.
            if (instance.GetType() != typeof(MSG_SC_TeamMemberReady))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MSG_SC_TeamMemberReady), instance.GetType());
            }
            // retSpecified, not the value of ret, decides presence, so ERROR_NONE is still written
            // when the flag is set.
            if (instance.retSpecified)
            {
                // ret is copied into locals before the mapping; the original value is what the
                // exception path reports if no mapping matches.
                ErrorCode ret = instance.ret;
                // The varint header is written before the value is mapped, so the value written
                // below must follow it directly.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                ErrorCode code = ret;
                // Wire mapping: ERROR_UNKNOWN -1, ERROR_NONE 0, ERROR_UNREADY 1, ERROR_TIMEOUT 2,
                // ERROR_TRY_AGAIN 3, ERROR_SERVER_EXCEPTION 4, ERROR_INVALID_DATA 5,
                // ERROR_INSUFFICIENT_CASH 6, ERROR_INSUFFICIENT_DIAMOND 7, ERROR_PERMISSION_DENIED
                // 8, ERROR_INSUFFICIENT_CONDITION 9, ERROR_FRIEND_ID_NOT_FOUND 10. Example:
                // ERROR_TIMEOUT goes down the chain past UNKNOWN, NONE and UNREADY and writes 2.
                if (code == ErrorCode.ERROR_UNKNOWN)
                {
                    // -1 is written as an Int32 varint; under protobuf encoding a negative int32
                    // is sign-extended to 64 bits and takes ten bytes on the wire.
                    global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                }
                else if (code != ErrorCode.ERROR_NONE)
                {
                    // Each test peels off one member; the chain order sets the test order but not
                    // the resulting value, since each branch writes its own fixed integer.
                    if (code != ErrorCode.ERROR_UNREADY)
                    {
                        if (code != ErrorCode.ERROR_TIMEOUT)
                        {
                            if (code != ErrorCode.ERROR_TRY_AGAIN)
                            {
                                if (code != ErrorCode.ERROR_SERVER_EXCEPTION)
                                {
                                    if (code != ErrorCode.ERROR_INVALID_DATA)
                                    {
                                        if (code != ErrorCode.ERROR_INSUFFICIENT_CASH)
                                        {
                                            if (code != ErrorCode.ERROR_INSUFFICIENT_DIAMOND)
                                            {
                                                if (code != ErrorCode.ERROR_PERMISSION_DENIED)
                                                {
                                                    if (code != ErrorCode.ERROR_INSUFFICIENT_CONDITION)
                                                    {
                                                        if (code != ErrorCode.ERROR_FRIEND_ID_NOT_FOUND)
                                                        {
                                                            // Any ErrorCode value with no branch above, such as
                                                            // an integer cast to the enum, raises the library's
                                                            // enum error instead of writing a number; a member
                                                            // added to ErrorCode needs a branch here and a
                                                            // matching one in the Read overloads.
                                                            global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, ret);
                                                        }
                                                        else
                                                        {
                                                            // ERROR_FRIEND_ID_NOT_FOUND maps to 10, the largest
                                                            // wire value in this mapping.
                                                            global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                                                    }
                                                }
                                                else
                                                {
                                                    global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                                                }
                                            }
                                            else
                                            {
                                                global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                                            }
                                        }
                                        else
                                        {
                                            global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                                        }
                                    }
                                    else
                                    {
                                        global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                                    }
                                }
                                else
                                {
                                    global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                                }
                            }
                            else
                            {
                                global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                            }
                        }
                        else
                        {
                            global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        }
                    }
                    else
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    }
                }
                else
                {
                    // ERROR_NONE is written explicitly as 0 whenever retSpecified is true.
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                }
            }
            // Extension data follows the known field, matching the order used by the other writers
            // here.
            global::ProtoBuf.IExtensible extensible = instance;
            global::ProtoBuf.ProtoWriter.AppendExtensionData(extensible, dest);
        }
        /// <summary>
        /// Reads MSG_SC_TeamMemberReady: field 1 is decoded from a varint into ErrorCode through
        /// the inverse of the writer's mapping; other fields go to extension storage. If field 1
        /// appears more than once, each occurrence overwrites ret, so the last one wins.
        /// </summary>
        private static MSG_SC_TeamMemberReady Read(MSG_SC_TeamMemberReady instance, global::ProtoBuf.ProtoReader source)
        {
            // errorCode starts at ERROR_NONE, but every path in the mapping below either assigns
            // it or throws, so the stored value always comes from the current field.
            ErrorCode errorCode = ErrorCode.ERROR_NONE;
            int num;
            // Header loop; 0 marks the end of the message.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // Non-1 fields are kept as extension data.
                if (num != 1)
                {
                    if (instance == null)
                    {
                        instance = new MSG_SC_TeamMemberReady();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    global::ProtoBuf.IExtensible extensible = instance;
                    source.AppendExtensionData(extensible);
                }
                else
                {
                    // Field 1 path.
                    if (instance == null)
                    {
                        instance = new MSG_SC_TeamMemberReady();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // The raw wire integer is read first and then mapped; example: 6 becomes
                    // ERROR_INSUFFICIENT_CASH and 9 becomes ERROR_INSUFFICIENT_CONDITION.
                    int rawValue = source.ReadInt32();
                    // -1 is checked before the 0..10 chain; it is the only negative value with a
                    // mapping.
                    if (rawValue == -1)
                    {
                        errorCode = ErrorCode.ERROR_UNKNOWN;
                    }
                    else if (rawValue != 0)
                    {
                        if (rawValue != 1)
                        {
                            if (rawValue != 2)
                            {
                                if (rawValue != 3)
                                {
                                    if (rawValue != 4)
                                    {
                                        if (rawValue != 5)
                                        {
                                            if (rawValue != 6)
                                            {
                                                if (rawValue != 7)
                                                {
                                                    if (rawValue != 8)
                                                    {
                                                        if (rawValue != 9)
                                                        {
                                                            if (rawValue != 10)
                                                            {
                                                                // Any raw value outside -1..10, for example 11 or
                                                                // -2, raises the library's enum exception with the
                                                                // ErrorCode type and the raw number, so no unnamed
                                                                // enum value is stored.
                                                                source.ThrowEnumException(typeof(ErrorCode), rawValue);
                                                            }
                                                            else
                                                            {
                                                                errorCode = ErrorCode.ERROR_FRIEND_ID_NOT_FOUND;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            errorCode = ErrorCode.ERROR_INSUFFICIENT_CONDITION;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        errorCode = ErrorCode.ERROR_PERMISSION_DENIED;
                                                    }
                                                }
                                                else
                                                {
                                                    errorCode = ErrorCode.ERROR_INSUFFICIENT_DIAMOND;
                                                }
                                            }
                                            else
                                            {
                                                errorCode = ErrorCode.ERROR_INSUFFICIENT_CASH;
                                            }
                                        }
                                        else
                                        {
                                            errorCode = ErrorCode.ERROR_INVALID_DATA;
                                        }
                                    }
                                    else
                                    {
                                        errorCode = ErrorCode.ERROR_SERVER_EXCEPTION;
                                    }
                                }
                                else
                                {
                                    errorCode = ErrorCode.ERROR_TRY_AGAIN;
                                }
                            }
                            else
                            {
                                errorCode = ErrorCode.ERROR_TIMEOUT;
                            }
                        }
                        else
                        {
                            errorCode = ErrorCode.ERROR_UNREADY;
                        }
                    }
                    else
                    {
                        // Wire 0 maps back to ERROR_NONE, matching the writer.
                        errorCode = ErrorCode.ERROR_NONE;
                    }
                    // ret and retSpecified are set together, so a decoded ERROR_NONE still counts
                    // as present when written back.
                    instance.ret = errorCode;
                    instance.retSpecified = true;
                }
            }
            // No fields read: an object is still created and registered.
            if (instance == null)
            {
                instance = new MSG_SC_TeamMemberReady();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            // Returns the filled or newly created message.
            return instance;
        }
        /// <summary>
        /// Writes MSG_SC_TeamQuit using the same layout as MSG_SC_TeamMemberReady: optional ret as
        /// field 1 varint, then extension data.
        /// </summary>
        private static void Write(MSG_SC_TeamQuit instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Subclass instances are rejected before any bytes are written.
            if (instance.GetType() != typeof(MSG_SC_TeamQuit))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MSG_SC_TeamQuit), instance.GetType());
            }
            // Presence is decided by retSpecified alone.
            if (instance.retSpecified)
            {
                // The value and the header follow the same order as the other ErrorCode writers:
                // header first, then the mapped integer.
                ErrorCode ret = instance.ret;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                ErrorCode code = ret;
                // Same twelve-entry mapping as the other ErrorCode writers; a change to one
                // mapping must be made in all of them and in their readers, or values will decode
                // as a different code.
                if (code == ErrorCode.ERROR_UNKNOWN)
                {
                    // ERROR_UNKNOWN is written as -1, a ten-byte varint.
                    global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                }
                else if (code != ErrorCode.ERROR_NONE)
                {
                    if (code != ErrorCode.ERROR_UNREADY)
                    {
                        if (code != ErrorCode.ERROR_TIMEOUT)
                        {
                            if (code != ErrorCode.ERROR_TRY_AGAIN)
                            {
                                if (code != ErrorCode.ERROR_SERVER_EXCEPTION)
                                {
                                    if (code != ErrorCode.ERROR_INVALID_DATA)
                                    {
                                        if (code != ErrorCode.ERROR_INSUFFICIENT_CASH)
                                        {
                                            if (code != ErrorCode.ERROR_INSUFFICIENT_DIAMOND)
                                            {
                                                if (code != ErrorCode.ERROR_PERMISSION_DENIED)
                                                {
                                                    if (code != ErrorCode.ERROR_INSUFFICIENT_CONDITION)
                                                    {
                                                        if (code != ErrorCode.ERROR_FRIEND_ID_NOT_FOUND)
                                                        {
                                                            // Unmapped values raise the enum error rather than
                                                            // writing a number.
                                                            global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, ret);
                                                        }
                                                        else
                                                        {
                                                            global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                                                    }
                                                }
                                                else
                                                {
                                                    global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                                                }
                                            }
                                            else
                                            {
                                                global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                                            }
                                        }
                                        else
                                        {
                                            global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                                        }
                                    }
                                    else
                                    {
                                        global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                                    }
                                }
                                else
                                {
                                    global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                                }
                            }
                            else
                            {
                                global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                            }
                        }
                        else
                        {
                            global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        }
                    }
                    else
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    }
                }
                else
                {
                    // ERROR_NONE written as 0.
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                }
            }
            // Extension data is appended last.
            global::ProtoBuf.IExtensible extensible = instance;
            global::ProtoBuf.ProtoWriter.AppendExtensionData(extensible, dest);
        }
        /// <summary>
        /// Reads MSG_SC_TeamQuit with the same decode rules as the other ErrorCode readers: last
        /// field 1 wins, unknown fields kept, null input yields a new object.
        /// </summary>
        private static MSG_SC_TeamQuit Read(MSG_SC_TeamQuit instance, global::ProtoBuf.ProtoReader source)
        {
            // Initial value is overwritten or the read throws before it is used.
            ErrorCode errorCode = ErrorCode.ERROR_NONE;
            int num;
            // Loop ends when ReadFieldHeader returns 0.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (instance == null)
                    {
                        instance = new MSG_SC_TeamQuit();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    global::ProtoBuf.IExtensible extensible = instance;
                    // Unknown field bytes are stored for a later write.
                    source.AppendExtensionData(extensible);
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new MSG_SC_TeamQuit();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Example: raw 1 becomes ERROR_UNREADY; raw 10 becomes
                    // ERROR_FRIEND_ID_NOT_FOUND.
                    int rawValue = source.ReadInt32();
                    // -1 is handled ahead of the non-negative chain.
                    if (rawValue == -1)
                    {
                        errorCode = ErrorCode.ERROR_UNKNOWN;
                    }
                    else if (rawValue != 0)
                    {
                        if (rawValue != 1)
                        {
                            if (rawValue != 2)
                            {
                                if (rawValue != 3)
                                {
                                    if (rawValue != 4)
                                    {
                                        if (rawValue != 5)
                                        {
                                            if (rawValue != 6)
                                            {
                                                if (rawValue != 7)
                                                {
                                                    if (rawValue != 8)
                                                    {
                                                        if (rawValue != 9)
                                                        {
                                                            if (rawValue != 10)
                                                            {
                                                                // Values outside -1..10 throw instead of being cast
                                                                // to ErrorCode.
                                                                source.ThrowEnumException(typeof(ErrorCode), rawValue);
                                                            }
                                                            else
                                                            {
                                                                errorCode = ErrorCode.ERROR_FRIEND_ID_NOT_FOUND;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            errorCode = ErrorCode.ERROR_INSUFFICIENT_CONDITION;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        errorCode = ErrorCode.ERROR_PERMISSION_DENIED;
                                                    }
                                                }
                                                else
                                                {
                                                    errorCode = ErrorCode.ERROR_INSUFFICIENT_DIAMOND;
                                                }
                                            }
                                            else
                                            {
                                                errorCode = ErrorCode.ERROR_INSUFFICIENT_CASH;
                                            }
                                        }
                                        else
                                        {
                                            errorCode = ErrorCode.ERROR_INVALID_DATA;
                                        }
                                    }
                                    else
                                    {
                                        errorCode = ErrorCode.ERROR_SERVER_EXCEPTION;
                                    }
                                }
                                else
                                {
                                    errorCode = ErrorCode.ERROR_TRY_AGAIN;
                                }
                            }
                            else
                            {
                                errorCode = ErrorCode.ERROR_TIMEOUT;
                            }
                        }
                        else
                        {
                            errorCode = ErrorCode.ERROR_UNREADY;
                        }
                    }
                    else
                    {
                        errorCode = ErrorCode.ERROR_NONE;
                    }
                    // Both the code and its presence flag are set from the decoded field.
                    instance.ret = errorCode;
                    instance.retSpecified = true;
                }
            }
            // Empty message yields a fresh registered object.
            if (instance == null)
            {
                instance = new MSG_SC_TeamQuit();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes MSG_SC_TeamSetParam: the same optional ret field 1 and trailing extension data as
        /// the other ErrorCode messages.
        /// </summary>
        private static void Write(MSG_SC_TeamSetParam instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Exact-type requirement as in every writer here.
            if (instance.GetType() != typeof(MSG_SC_TeamSetParam))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MSG_SC_TeamSetParam), instance.GetType());
            }
            // Nothing is written for ret unless retSpecified is true.
            if (instance.retSpecified)
            {
                ErrorCode ret = instance.ret;
                // Header written before the mapped value.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                ErrorCode code = ret;
                // Mapping identical to the other ErrorCode writers, -1 through 10.
                if (code == ErrorCode.ERROR_UNKNOWN)
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                }
                else if (code != ErrorCode.ERROR_NONE)
                {
                    if (code != ErrorCode.ERROR_UNREADY)
                    {
                        if (code != ErrorCode.ERROR_TIMEOUT)
                        {
                            if (code != ErrorCode.ERROR_TRY_AGAIN)
                            {
                                if (code != ErrorCode.ERROR_SERVER_EXCEPTION)
                                {
                                    if (code != ErrorCode.ERROR_INVALID_DATA)
                                    {
                                        if (code != ErrorCode.ERROR_INSUFFICIENT_CASH)
                                        {
                                            if (code != ErrorCode.ERROR_INSUFFICIENT_DIAMOND)
                                            {
                                                if (code != ErrorCode.ERROR_PERMISSION_DENIED)
                                                {
                                                    if (code != ErrorCode.ERROR_INSUFFICIENT_CONDITION)
                                                    {
                                                        if (code != ErrorCode.ERROR_FRIEND_ID_NOT_FOUND)
                                                        {
                                                            // Unmapped values raise the enum error.
                                                            global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, ret);
                                                        }
                                                        else
                                                        {
                                                            global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                                                    }
                                                }
                                                else
                                                {
                                                    global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                                                }
                                            }
                                            else
                                            {
                                                global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                                            }
                                        }
                                        else
                                        {
                                            global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                                        }
                                    }
                                    else
                                    {
                                        global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                                    }
                                }
                                else
                                {
                                    global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                                }
                            }
                            else
                            {
                                global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                            }
                        }
                        else
                        {
                            global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        }
                    }
                    else
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    }
                }
                else
                {
                    // ERROR_NONE maps to 0.
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                }
            }
            // Extension data follows the known field.
            global::ProtoBuf.IExtensible extensible = instance;
            global::ProtoBuf.ProtoWriter.AppendExtensionData(extensible, dest);
        }
        /// <summary>
        /// Reads MSG_SC_TeamSetParam with the shared ErrorCode decode rules; repeated field 1
        /// overwrites ret each time.
        /// </summary>
        private static MSG_SC_TeamSetParam Read(MSG_SC_TeamSetParam instance, global::ProtoBuf.ProtoReader source)
        {
            // Always replaced before use or the read throws.
            ErrorCode errorCode = ErrorCode.ERROR_NONE;
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (instance == null)
                    {
                        instance = new MSG_SC_TeamSetParam();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    global::ProtoBuf.IExtensible extensible = instance;
                    source.AppendExtensionData(extensible);
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new MSG_SC_TeamSetParam();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Raw varint read, then mapped; example: 3 becomes ERROR_TRY_AGAIN.
                    int rawValue = source.ReadInt32();
                    if (rawValue == -1)
                    {
                        errorCode = ErrorCode.ERROR_UNKNOWN;
                    }
                    else if (rawValue != 0)
                    {
                        if (rawValue != 1)
                        {
                            if (rawValue != 2)
                            {
                                if (rawValue != 3)
                                {
                                    if (rawValue != 4)
                                    {
                                        if (rawValue != 5)
                                        {
                                            if (rawValue != 6)
                                            {
                                                if (rawValue != 7)
                                                {
                                                    if (rawValue != 8)
                                                    {
                                                        if (rawValue != 9)
                                                        {
                                                            if (rawValue != 10)
                                                            {
                                                                // Out-of-range raw values throw.
                                                                source.ThrowEnumException(typeof(ErrorCode), rawValue);
                                                            }
                                                            else
                                                            {
                                                                errorCode = ErrorCode.ERROR_FRIEND_ID_NOT_FOUND;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            errorCode = ErrorCode.ERROR_INSUFFICIENT_CONDITION;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        errorCode = ErrorCode.ERROR_PERMISSION_DENIED;
                                                    }
                                                }
                                                else
                                                {
                                                    errorCode = ErrorCode.ERROR_INSUFFICIENT_DIAMOND;
                                                }
                                            }
                                            else
                                            {
                                                errorCode = ErrorCode.ERROR_INSUFFICIENT_CASH;
                                            }
                                        }
                                        else
                                        {
                                            errorCode = ErrorCode.ERROR_INVALID_DATA;
                                        }
                                    }
                                    else
                                    {
                                        errorCode = ErrorCode.ERROR_SERVER_EXCEPTION;
                                    }
                                }
                                else
                                {
                                    errorCode = ErrorCode.ERROR_TRY_AGAIN;
                                }
                            }
                            else
                            {
                                errorCode = ErrorCode.ERROR_TIMEOUT;
                            }
                        }
                        else
                        {
                            errorCode = ErrorCode.ERROR_UNREADY;
                        }
                    }
                    else
                    {
                        errorCode = ErrorCode.ERROR_NONE;
                    }
                    // ret and retSpecified are stored together.
                    instance.ret = errorCode;
                    instance.retSpecified = true;
                }
            }
            // Empty message still returns a non-null object.
            if (instance == null)
            {
                instance = new MSG_SC_TeamSetParam();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes MSG_SC_TeamStartConfirm: optional ret as field 1 varint, then extension data, the
        /// same as the other ErrorCode messages.
        /// </summary>
        private static void Write(MSG_SC_TeamStartConfirm instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Subclass check precedes all output.
            if (instance.GetType() != typeof(MSG_SC_TeamStartConfirm))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MSG_SC_TeamStartConfirm), instance.GetType());
            }
            // retSpecified gates the field.
            if (instance.retSpecified)
            {
                ErrorCode ret = instance.ret;
                // Header first, value second.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                ErrorCode code = ret;
                // Same -1..10 mapping as the other ErrorCode writers.
                if (code == ErrorCode.ERROR_UNKNOWN)
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                }
                else if (code != ErrorCode.ERROR_NONE)
                {
                    if (code != ErrorCode.ERROR_UNREADY)
                    {
                        if (code != ErrorCode.ERROR_TIMEOUT)
                        {
                            if (code != ErrorCode.ERROR_TRY_AGAIN)
                            {
                                if (code != ErrorCode.ERROR_SERVER_EXCEPTION)
                                {
                                    if (code != ErrorCode.ERROR_INVALID_DATA)
                                    {
                                        if (code != ErrorCode.ERROR_INSUFFICIENT_CASH)
                                        {
                                            if (code != ErrorCode.ERROR_INSUFFICIENT_DIAMOND)
                                            {
                                                if (code != ErrorCode.ERROR_PERMISSION_DENIED)
                                                {
                                                    if (code != ErrorCode.ERROR_INSUFFICIENT_CONDITION)
                                                    {
                                                        if (code != ErrorCode.ERROR_FRIEND_ID_NOT_FOUND)
                                                        {
                                                            // No branch matched, so the enum error is raised.
                                                            global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, ret);
                                                        }
                                                        else
                                                        {
                                                            global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                                                    }
                                                }
                                                else
                                                {
                                                    global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                                                }
                                            }
                                            else
                                            {
                                                global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                                            }
                                        }
                                        else
                                        {
                                            global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                                        }
                                    }
                                    else
                                    {
                                        global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                                    }
                                }
                                else
                                {
                                    global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                                }
                            }
                            else
                            {
                                global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                            }
                        }
                        else
                        {
                            global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        }
                    }
                    else
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    }
                }
                else
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                }
            }
            // Extension data appended after ret.
            global::ProtoBuf.IExtensible extensible = instance;
            global::ProtoBuf.ProtoWriter.AppendExtensionData(extensible, dest);
        }
        /// <summary>
        /// Reads MSG_SC_TeamStartConfirm with the shared ErrorCode decode rules.
        /// </summary>
        private static MSG_SC_TeamStartConfirm Read(MSG_SC_TeamStartConfirm instance, global::ProtoBuf.ProtoReader source)
        {
            // Overwritten before use or the read throws.
            ErrorCode errorCode = ErrorCode.ERROR_NONE;
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (instance == null)
                    {
                        instance = new MSG_SC_TeamStartConfirm();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    global::ProtoBuf.IExtensible extensible = instance;
                    source.AppendExtensionData(extensible);
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new MSG_SC_TeamStartConfirm();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Example: raw 4 becomes ERROR_SERVER_EXCEPTION; raw 5 becomes
                    // ERROR_INVALID_DATA.
                    int rawValue = source.ReadInt32();
                    if (rawValue == -1)
                    {
                        errorCode = ErrorCode.ERROR_UNKNOWN;
                    }
                    else if (rawValue != 0)
                    {
                        if (rawValue != 1)
                        {
                            if (rawValue != 2)
                            {
                                if (rawValue != 3)
                                {
                                    if (rawValue != 4)
                                    {
                                        if (rawValue != 5)
                                        {
                                            if (rawValue != 6)
                                            {
                                                if (rawValue != 7)
                                                {
                                                    if (rawValue != 8)
                                                    {
                                                        if (rawValue != 9)
                                                        {
                                                            if (rawValue != 10)
                                                            {
                                                                // Raw values outside -1..10 throw.
                                                                source.ThrowEnumException(typeof(ErrorCode), rawValue);
                                                            }
                                                            else
                                                            {
                                                                errorCode = ErrorCode.ERROR_FRIEND_ID_NOT_FOUND;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            errorCode = ErrorCode.ERROR_INSUFFICIENT_CONDITION;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        errorCode = ErrorCode.ERROR_PERMISSION_DENIED;
                                                    }
                                                }
                                                else
                                                {
                                                    errorCode = ErrorCode.ERROR_INSUFFICIENT_DIAMOND;
                                                }
                                            }
                                            else
                                            {
                                                errorCode = ErrorCode.ERROR_INSUFFICIENT_CASH;
                                            }
                                        }
                                        else
                                        {
                                            errorCode = ErrorCode.ERROR_INVALID_DATA;
                                        }
                                    }
                                    else
                                    {
                                        errorCode = ErrorCode.ERROR_SERVER_EXCEPTION;
                                    }
                                }
                                else
                                {
                                    errorCode = ErrorCode.ERROR_TRY_AGAIN;
                                }
                            }
                            else
                            {
                                errorCode = ErrorCode.ERROR_TIMEOUT;
                            }
                        }
                        else
                        {
                            errorCode = ErrorCode.ERROR_UNREADY;
                        }
                    }
                    else
                    {
                        errorCode = ErrorCode.ERROR_NONE;
                    }
                    // Stored with its presence flag.
                    instance.ret = errorCode;
                    instance.retSpecified = true;
                }
            }
            // Empty message yields a registered new object.
            if (instance == null)
            {
                instance = new MSG_SC_TeamStartConfirm();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes MSG_SC_TokenRefresh, which has no known fields: after the subtype check only
        /// extension data is written, so an instance with no stored extension data produces zero
        /// bytes.
        /// </summary>
        private static void Write(MSG_SC_TokenRefresh instance, global::ProtoBuf.ProtoWriter dest)
        {
            // A derived instance is rejected before anything is written.
            if (instance.GetType() != typeof(MSG_SC_TokenRefresh))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MSG_SC_TokenRefresh), instance.GetType());
            }
            // The stored extension data is the only content this message can emit.
            global::ProtoBuf.IExtensible extensible = instance;
            global::ProtoBuf.ProtoWriter.AppendExtensionData(extensible, dest);
        }
        /// <summary>
        /// Reads MSG_SC_TokenRefresh: every field header, whatever its number, is stored as
        /// extension data, and an empty message yields a new registered object.
        /// </summary>
        private static MSG_SC_TokenRefresh Read(MSG_SC_TokenRefresh instance, global::ProtoBuf.ProtoReader source)
        {
            // The field number is not kept, since no field is recognised.
            while (source.ReadFieldHeader() > 0)
            {
                // Object created on the first field, as in the other readers.
                if (instance == null)
                {
                    instance = new MSG_SC_TokenRefresh();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                global::ProtoBuf.IExtensible extensible = instance;
                // Each field's raw bytes go to extension storage, where the writer above can emit
                // them again.
                source.AppendExtensionData(extensible);
            }
            // A message with no fields still returns a non-null object.
            if (instance == null)
            {
                instance = new MSG_SC_TokenRefresh();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes MSG_SC_TransportAward: field 1 carries id as an Int32 varint when idSpecified is
        /// true, then extension data. Example: id 5 is written as the header byte 0x08, field 1
        /// shifted left three bits with varint wire type 0, followed by the byte 0x05.
        /// </summary>
        private static void Write(MSG_SC_TransportAward instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Exact-type check as in every writer here.
            if (instance.GetType() != typeof(MSG_SC_TransportAward))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MSG_SC_TransportAward), instance.GetType());
            }
            // idSpecified alone decides presence, so an id of 0 is still written when the flag is
            // set.
            if (instance.idSpecified)
            {
                int id = instance.id;
                // Varint header for field 1, immediately followed by the value.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // A negative id is sign-extended under protobuf's int32 encoding and takes ten
                // bytes.
                global::ProtoBuf.ProtoWriter.WriteInt32(id, dest);
            }
            // Extension data follows the id field.
            global::ProtoBuf.IExtensible extensible = instance;
            global::ProtoBuf.ProtoWriter.AppendExtensionData(extensible, dest);
        }
        /// <summary>
        /// Reads MSG_SC_TransportAward: field 1 is decoded into id and sets idSpecified, and other
        /// fields go to extension storage; if field 1 repeats, the last value wins.
        /// </summary>
        private static MSG_SC_TransportAward Read(MSG_SC_TransportAward instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // Loop ends when ReadFieldHeader returns 0 at the message end.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // Any field number other than 1 is unknown here.
                if (num != 1)
                {
                    if (instance == null)
                    {
                        instance = new MSG_SC_TransportAward();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    global::ProtoBuf.IExtensible extensible = instance;
                    source.AppendExtensionData(extensible);
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new MSG_SC_TransportAward();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // ReadInt32 decodes the varint; a ten-byte negative encoding comes back as the
                    // original negative int.
                    int num2 = source.ReadInt32();
                    // id and idSpecified are set together, so an explicit 0 counts as present.
                    instance.id = num2;
                    instance.idSpecified = true;
                }
            }
            // An empty message still returns a registered, non-null object.
            if (instance == null)
            {
                instance = new MSG_SC_TransportAward();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            // Returns the caller's instance filled in place or the new object.
            return instance;
        }
    }
}
