/*
 * Converts proto.LoginInfo messages to and from the protobuf wire format, and writes
 * proto.MailAttachmentInfo messages, through static methods on a partial TypeModel subclass built
 * on protobuf-net's ProtoWriter and ProtoReader. Each Write method first rejects any runtime type
 * other than the exact message type. It then emits a field only when that field's Specified flag
 * is set, in ascending field-number order, and ends by appending extension data the object
 * carries. Read loops over field headers, creating the target object lazily. It sets each property
 * together with its Specified flag and routes unknown field numbers into extension data, so a
 * later Write emits them again. Enum fields are range-checked with the same bounds on both the
 * read and write sides.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
namespace DorneLix {
    public sealed partial class Serializer : TypeModel {
        /// <summary>
        /// Streams the populated fields of a LoginInfo into the writer as header-plus-payload
        /// pairs; fields whose Specified flag is false produce no bytes at all.
        /// </summary>
        private static void Write(global::proto.LoginInfo value, ProtoWriter writer) {
            // Compares exact types, so an instance of a class derived from LoginInfo throws here
            // instead of being written with only the base fields.
            if ((object)((object)value).GetType() != (object)typeof(global::proto.LoginInfo))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.LoginInfo), ((object)value).GetType());
            }
            // Both the flag and a non-null value are required; a null account with
            // accountSpecified true writes nothing for field 1.
            if (value.accountSpecified)
            {
                string account = value.account;
                if (account != null)
                {
                    // Strings use the length-delimited wire type, which ProtoWriter.WriteString
                    // fills with the UTF-8 length and bytes.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(account, writer);
                }
            }
            if (value.signSpecified)
            {
                byte[] sign = value.sign;
                if (sign != null)
                {
                    // The byte array goes out as a length-delimited field, the same wire type as
                    // strings, so only the field number tells them apart.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoWriter.WriteBytes(sign, writer);
                }
            }
            if (value.account_typeSpecified)
            {
                global::proto.AccountType accountType = value.account_type;
                // The header is written before the range check, so an out-of-range enum throws
                // after field 3's header is already in the output.
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                int accountTypeNumber = (int)accountType;
                // Accepts only numeric values from -1 through 39; for example, an AccountType cast
                // from 40 goes to ThrowEnumException. These bounds match case 3 in Read.
                if (accountTypeNumber >= -1 && accountTypeNumber <= 39)
                {
                    ProtoWriter.WriteInt32(accountTypeNumber, writer);
                }
                else
                {
                    ProtoWriter.ThrowEnumException(writer, accountType);
                }
            }
            if (value.pay_typeSpecified)
            {
                global::proto.PayType payType = value.pay_type;
                // Field number 5 follows 3 directly; field 4 is neither written nor read here, so
                // a field 4 arriving on input falls to Read's default branch and is kept as
                // extension data.
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                int payTypeNumber = (int)payType;
                if (payTypeNumber >= -1 && payTypeNumber <= 38)
                {
                    ProtoWriter.WriteInt32(payTypeNumber, writer);
                }
                else
                {
                    ProtoWriter.ThrowEnumException(writer, payType);
                }
            }
            if (value.os_typeSpecified)
            {
                global::proto.OsType osType = value.os_type;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                int osTypeNumber = (int)osType;
                // OsType accepts only -1 through 2, a much narrower range than the other two
                // enums.
                if (osTypeNumber >= -1 && osTypeNumber <= 2)
                {
                    ProtoWriter.WriteInt32(osTypeNumber, writer);
                }
                else
                {
                    ProtoWriter.ThrowEnumException(writer, osType);
                }
            }
            if (value.account_exSpecified)
            {
                string accountEx = value.account_ex;
                if (accountEx != null)
                {
                    ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                    ProtoWriter.WriteString(accountEx, writer);
                }
            }
            if (value.channel_noSpecified)
            {
                int channelNo = value.channel_no;
                // channel_no is written with no range check, so any int, including a negative one,
                // is encoded as an Int32 varint.
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteInt32(channelNo, writer);
            }
            if (value.uaidSpecified)
            {
                string uaid = value.uaid;
                if (uaid != null)
                {
                    ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                    ProtoWriter.WriteString(uaid, writer);
                }
            }
            if (value.uwidSpecified)
            {
                string uwid = value.uwid;
                if (uwid != null)
                {
                    ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
                    ProtoWriter.WriteString(uwid, writer);
                }
            }
            if (value.app_nameSpecified)
            {
                string appName = value.app_name;
                if (appName != null)
                {
                    ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
                    ProtoWriter.WriteString(appName, writer);
                }
            }
            // Extension data goes after all known fields, so unknown fields captured by Read are
            // emitted again with their bytes intact.
            ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Fills value from the reader and returns it. When value is null, a new LoginInfo is
        /// created on the first field seen. When value is an existing object, only fields present
        /// in the input overwrite it, and the rest keep their old values and flags.
        /// </summary>
        private static global::proto.LoginInfo Read(global::proto.LoginInfo value, ProtoReader reader) {
            // These locals hold each enum between its range check and its assignment to the
            // object; they start at the enum's default value.
            global::proto.AccountType accountType = default(global::proto.AccountType);
            global::proto.PayType payType = default(global::proto.PayType);
            global::proto.OsType osType = default(global::proto.OsType);
            int fieldNumber;
            // ReadFieldHeader returns a positive field number for each field and zero or less at
            // the end of the message, which ends the loop.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                string text;
                int number;
                switch(fieldNumber)
                {
                    default:
                        // Every branch repeats this lazy creation, so a LoginInfo is only built
                        // once a field actually arrives. NoteObject registers the new instance
                        // with the reader before any of its fields are filled.
                        if (value == null)
                        {
                            global::proto.LoginInfo created = new global::proto.LoginInfo();
                            ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // Unrecognised field numbers, such as 4 or anything above 11, are stored
                        // on the object instead of being dropped.
                        reader.AppendExtensionData(value);
                        break;
                    case 1:
                        if (value == null)
                        {
                            global::proto.LoginInfo created = new global::proto.LoginInfo();
                            ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        text = reader.ReadString();
                        // A null result leaves the existing account value in place, but the flag
                        // is still set to true.
                        if (text != null)
                        {
                            value.account = text;
                        }
                        value.accountSpecified = true;
                        break;
                    case 2:
                        if (value == null)
                        {
                            global::proto.LoginInfo created = new global::proto.LoginInfo();
                            ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // AppendBytes adds the incoming bytes after whatever array value.sign
                        // already holds. For example, merging 2 bytes into an object whose sign
                        // already has 3 bytes gives a 5-byte array, not a replacement.
                        byte[] bytes = ProtoReader.AppendBytes(value.sign, reader);
                        if (bytes != null)
                        {
                            value.sign = bytes;
                        }
                        value.signSpecified = true;
                        break;
                    case 3:
                        if (value == null)
                        {
                            global::proto.LoginInfo created = new global::proto.LoginInfo();
                            ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        number = reader.ReadInt32();
                        // Uses the same -1 through 39 bounds as Write. An out-of-range number
                        // throws, so the assignment below is reached only with a validated value.
                        if (number >= -1 && number <= 39)
                        {
                            accountType = (global::proto.AccountType)number;
                        }
                        else
                        {
                            reader.ThrowEnumException(typeof(global::proto.AccountType), number);
                        }
                        value.account_type = accountType;
                        value.account_typeSpecified = true;
                        break;
                    case 5:
                        if (value == null)
                        {
                            global::proto.LoginInfo created = new global::proto.LoginInfo();
                            ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        number = reader.ReadInt32();
                        // PayType bounds are -1 through 38, one less at the top than
                        // AccountType's.
                        if (number >= -1 && number <= 38)
                        {
                            payType = (global::proto.PayType)number;
                        }
                        else
                        {
                            reader.ThrowEnumException(typeof(global::proto.PayType), number);
                        }
                        value.pay_type = payType;
                        value.pay_typeSpecified = true;
                        break;
                    case 6:
                        if (value == null)
                        {
                            global::proto.LoginInfo created = new global::proto.LoginInfo();
                            ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        number = reader.ReadInt32();
                        if (number >= -1 && number <= 2)
                        {
                            osType = (global::proto.OsType)number;
                        }
                        else
                        {
                            reader.ThrowEnumException(typeof(global::proto.OsType), number);
                        }
                        value.os_type = osType;
                        value.os_typeSpecified = true;
                        break;
                    case 7:
                        if (value == null)
                        {
                            global::proto.LoginInfo created = new global::proto.LoginInfo();
                            ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        text = reader.ReadString();
                        if (text != null)
                        {
                            value.account_ex = text;
                        }
                        value.account_exSpecified = true;
                        break;
                    case 8:
                        if (value == null)
                        {
                            global::proto.LoginInfo created = new global::proto.LoginInfo();
                            ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // channel_no is taken as read, with no range check, mirroring the write
                        // side.
                        number = reader.ReadInt32();
                        value.channel_no = number;
                        value.channel_noSpecified = true;
                        break;
                    case 9:
                        if (value == null)
                        {
                            global::proto.LoginInfo created = new global::proto.LoginInfo();
                            ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        text = reader.ReadString();
                        if (text != null)
                        {
                            value.uaid = text;
                        }
                        value.uaidSpecified = true;
                        break;
                    case 10:
                        if (value == null)
                        {
                            global::proto.LoginInfo created = new global::proto.LoginInfo();
                            ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        text = reader.ReadString();
                        if (text != null)
                        {
                            value.uwid = text;
                        }
                        value.uwidSpecified = true;
                        break;
                    case 11:
                        if (value == null)
                        {
                            global::proto.LoginInfo created = new global::proto.LoginInfo();
                            ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        text = reader.ReadString();
                        if (text != null)
                        {
                            value.app_name = text;
                        }
                        value.app_nameSpecified = true;
                        break;
                }
            }
            // A message with no fields at all still yields a fresh default LoginInfo rather than
            // null, provided no object was passed in.
            if (value == null)
            {
                global::proto.LoginInfo created = new global::proto.LoginInfo();
                ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }
        /// <summary>
        /// Writes up to three int fields of a MailAttachmentInfo as varints with field numbers 1 to
        /// 3. Each field is gated by its Specified flag, and the same exact-type check applies as
        /// for LoginInfo.
        /// </summary>
        private static void Write(global::proto.MailAttachmentInfo value, ProtoWriter writer) {
            if ((object)((object)value).GetType() != (object)typeof(global::proto.MailAttachmentInfo))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MailAttachmentInfo), ((object)value).GetType());
            }
            // Int fields have no null case, so the Specified flag alone decides whether the field
            // is written. An unset field is left out entirely rather than written as zero.
            if (value.typeSpecified)
            {
                int type = value.type;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(type, writer);
            }
            if (value.idSpecified)
            {
                int id = value.id;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(id, writer);
            }
            if (value.numSpecified)
            {
                int num = value.num;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            // As with LoginInfo, the object's stored unknown fields follow the known ones.
            ProtoWriter.AppendExtensionData(value, writer);
        }
    }
}
