/*
 * Reads and writes several message types in the protocol-buffer wire format through protobuf-net's
 * ProtoReader and ProtoWriter, with one static Write/Read overload pair per type, picked by the
 * static type of the first argument. Each Write rejects any runtime subtype and emits only fields
 * whose Specified flag is set (strings also only when non-null). It writes nested messages and
 * list items as length-delimited sub-items bracketed by StartSubItem and EndSubItem, and ends by
 * re-emitting stored unknown fields. Each Read loops over field headers until none remain, creates
 * its object lazily and registers it with NoteObject, sets each value together with its Specified
 * flag, and keeps unrecognised fields as extension data. AccountType works differently: a fixed
 * table maps each enum value to a wire integer from -1 to 39 and back, and throws for anything
 * outside it.
 */
namespace DorneLix {
    using System;
    
    
    public sealed partial class Serializer : ProtoBuf.Meta.TypeModel {
        
        /// <summary>
        /// Field 1 is the repeated receipt list, and any other field number is kept as extension
        /// data. When null is passed in, the result is non-null even for input with no fields.
        /// </summary>
        private static disk_data.StoreReceiptList Read(disk_data.StoreReceiptList obj, ProtoBuf.ProtoReader reader) {
            int field;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop. A positive value is the field number of the next entry.
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1:
                        // The object is created only when the first field arrives, and NoteObject
                        // registers the new instance with the reader straight after construction,
                        // before any nested read runs.
                        if (obj == null) {
                            obj = new disk_data.StoreReceiptList();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // Items are added to the list already held by the object, so reading into
                        // an existing instance appends to that list instead of replacing it. When
                        // the object holds no list, a new one is created in this local.
                        System.Collections.Generic.List<disk_data.StoreReceipt> hps_storereceipt_list_tmp_80009 = obj.storereceipt_list;
                        if (hps_storereceipt_list_tmp_80009 == null) {
                            hps_storereceipt_list_tmp_80009 = new System.Collections.Generic.List<disk_data.StoreReceipt>();
                        }
                        // The field number is captured so the loop below can keep consuming
                        // entries for as long as the next header repeats it.
                        int fieldNumber = reader.FieldNumber;
                        // Each pass reads one length-delimited receipt. StartSubItem limits the
                        // reader to that entry, the nested Read builds a receipt from null, and
                        // EndSubItem must follow to restore the outer limit. Example: three
                        // back-to-back field-1 entries run this body three times, and a field-2
                        // header after them ends the loop and goes back to the outer switch.
                        do {
                            System.Collections.Generic.List<disk_data.StoreReceipt> hps_storereceipt_list_tmp_80009_tmp_80031 = hps_storereceipt_list_tmp_80009;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            disk_data.StoreReceipt item = Read((disk_data.StoreReceipt)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            hps_storereceipt_list_tmp_80009_tmp_80031.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    // Unknown fields are stored on the object through AppendExtensionData, so the
                    // matching Write can emit them again with ProtoWriter.AppendExtensionData.
                    default:
                        if (obj == null) {
                            obj = new disk_data.StoreReceiptList();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        reader.AppendExtensionData(obj);
                        continue;
                }
            }
            // This is reached when the message had no fields and no object was passed in, so an
            // empty message yields a default instance rather than null.
            if (obj == null) {
                obj = new disk_data.StoreReceiptList();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        
        /// <summary>
        /// Writes effect_setting as field 1 and sound_setting as field 2, each only when its
        /// Specified flag is true. An unset field is therefore absent from the output rather than
        /// written as zero or false.
        /// </summary>
        private static void Write(disk_data.SystemSettingData obj, ProtoBuf.ProtoWriter writer) {
            // The exact-type comparison means a derived instance throws through
            // ThrowUnexpectedSubtype instead of being written with only this type's fields. Every
            // Write below opens with the same check.
            if (((object)(obj.GetType())) != typeof(disk_data.SystemSettingData)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(disk_data.SystemSettingData), obj.GetType());
            }
            if (obj.effect_settingSpecified) {
                int effectSetting = obj.effect_setting;
                // Both fields use the varint wire type. WriteInt32 on a negative value such as -1
                // takes ten bytes, because protobuf sign-extends int32 varints to 64 bits.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(effectSetting, writer);
            }
            if (obj.sound_settingSpecified) {
                bool hps_sound_setting_tmp_500129 = obj.sound_setting;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                // The boolean goes out as a one-byte varint, 0 or 1.
                ProtoBuf.ProtoWriter.WriteBoolean(hps_sound_setting_tmp_500129, writer);
            }
            // Unknown fields collected by the matching Read are written last, after the known
            // fields.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Reading into an existing object overwrites only the fields present in the input, and
        /// leaves the others and their Specified flags as they were. Each field that is read sets
        /// its Specified flag, so a later Write emits it again.
        /// </summary>
        private static disk_data.SystemSettingData Read(disk_data.SystemSettingData obj, ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1:
                        if (obj == null) {
                            obj = new disk_data.SystemSettingData();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // A value of 0 still sets effect_settingSpecified, so an explicitly
                        // written zero round-trips as present.
                        int effectSetting = reader.ReadInt32();
                        obj.effect_setting = effectSetting;
                        obj.effect_settingSpecified = true;
                        continue;
                    case 2:
                        if (obj == null) {
                            obj = new disk_data.SystemSettingData();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        bool hps_sound_setting_tmp_500129 = reader.ReadBoolean();
                        obj.sound_setting = hps_sound_setting_tmp_500129;
                        obj.sound_settingSpecified = true;
                        continue;
                    default:
                        if (obj == null) {
                            obj = new disk_data.SystemSettingData();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        reader.AppendExtensionData(obj);
                        continue;
                }
            }
            if (obj == null) {
                obj = new disk_data.SystemSettingData();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        
        /// <summary>
        /// Each friend in friend_list becomes its own field-1 entry, in list order, as a
        /// length-delimited sub-message. A null list and an empty list both produce no field-1
        /// entries.
        /// </summary>
        private static void Write(disk_data.TransportFriendData obj, ProtoBuf.ProtoWriter writer) {
            if (((object)(obj.GetType())) != typeof(disk_data.TransportFriendData)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(disk_data.TransportFriendData), obj.GetType());
            }
            {
                System.Collections.Generic.List<disk_data.UserTransportFriend> items = obj.friend_list;
                if (items != null) {
                    // The list's struct enumerator is used directly. The list must not be modified
                    // during the write, or MoveNext throws InvalidOperationException.
                    System.Collections.Generic.List<disk_data.UserTransportFriend>.Enumerator en = items.GetEnumerator();
                    while (en.MoveNext()) {
                        disk_data.UserTransportFriend currItem = en.Current;
                        // The String wire type marks a length-prefixed entry. StartSubItem and
                        // EndSubItem bracket the nested Write so that a length is recorded for it.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(currItem, writer);
                        // Overload resolution picks the UserTransportFriend Write below, which
                        // checks the friend's type and writes its two fields.
                        Write(currItem, writer);
                        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            // Extension data follows all friend entries.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Uses the same repeated-field pattern as the receipt list. Consecutive field-1 entries
        /// are each read as a UserTransportFriend and added to the list taken from obj.friend_list,
        /// or to a new local list when that is null.
        /// </summary>
        private static disk_data.TransportFriendData Read(disk_data.TransportFriendData obj, ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1:
                        if (obj == null) {
                            obj = new disk_data.TransportFriendData();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        System.Collections.Generic.List<disk_data.UserTransportFriend> hps_friend_list_tmp_170009 = obj.friend_list;
                        if (hps_friend_list_tmp_170009 == null) {
                            hps_friend_list_tmp_170009 = new System.Collections.Generic.List<disk_data.UserTransportFriend>();
                        }
                        int fieldNumber = reader.FieldNumber;
                        do {
                            System.Collections.Generic.List<disk_data.UserTransportFriend> hps_friend_list_tmp_170009_tmp_170033 = hps_friend_list_tmp_170009;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Passing null makes the nested Read build a fresh friend for each
                            // entry rather than reusing one.
                            disk_data.UserTransportFriend item = Read((disk_data.UserTransportFriend)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            hps_friend_list_tmp_170009_tmp_170033.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    default:
                        if (obj == null) {
                            obj = new disk_data.TransportFriendData();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        reader.AppendExtensionData(obj);
                        continue;
                }
            }
            if (obj == null) {
                obj = new disk_data.TransportFriendData();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        
        /// <summary>
        /// Writes up to five fields in ascending field-number order. The three string fields need
        /// both their Specified flag and a non-null value, while the int and bool fields need only
        /// the flag.
        /// </summary>
        private static void Write(disk_data.UserAccount obj, ProtoBuf.ProtoWriter writer) {
            if (((object)(obj.GetType())) != typeof(disk_data.UserAccount)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(disk_data.UserAccount), obj.GetType());
            }
            if (obj.accountSpecified) {
                System.String accountValue = obj.account;
                // Example: accountSpecified true with account null writes no field 1. The same
                // guard applies to password and user_id.
                if (!(accountValue == null)) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(accountValue, writer);
                }
            }
            if (obj.passwordSpecified) {
                System.String hps_password_tmp_180025 = obj.password;
                if (!(hps_password_tmp_180025 == null)) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(hps_password_tmp_180025, writer);
                }
            }
            if (obj.account_typeSpecified) {
                int hps_account_type_tmp_180041 = obj.account_type;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(hps_account_type_tmp_180041, writer);
            }
            if (obj.is_guestSpecified) {
                bool hps_is_guest_tmp_180057 = obj.is_guest;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(hps_is_guest_tmp_180057, writer);
            }
            if (obj.user_idSpecified) {
                System.String hps_user_id_tmp_180073 = obj.user_id;
                if (!(hps_user_id_tmp_180073 == null)) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(hps_user_id_tmp_180073, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Reads fields 1 to 5 into obj and sets each Specified flag, with unknown numbers kept as
        /// extension data. account_type is taken as a plain int32, not through the AccountType
        /// mapping further down, so any int32 is accepted for it here.
        /// </summary>
        private static disk_data.UserAccount Read(disk_data.UserAccount obj, ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                // One string local is shared by the three string cases (1, 2 and 5). It carries
                // nothing between passes, because each case assigns it from ReadString before
                // using it.
                string hps_account_tmp_180012;
                switch (field) {
                    case 1:
                        if (obj == null) {
                            obj = new disk_data.UserAccount();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        hps_account_tmp_180012 = reader.ReadString();
                        // When ReadString yields null, the previous account value stays in place,
                        // yet accountSpecified is still set true just below. Cases 2 and 5 behave
                        // the same way.
                        if (!(hps_account_tmp_180012 == null)) {
                            obj.account = hps_account_tmp_180012;
                        }
                        obj.accountSpecified = true;
                        continue;
                    case 2:
                        if (obj == null) {
                            obj = new disk_data.UserAccount();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        hps_account_tmp_180012 = reader.ReadString();
                        if (!(hps_account_tmp_180012 == null)) {
                            obj.password = hps_account_tmp_180012;
                        }
                        obj.passwordSpecified = true;
                        continue;
                    case 3:
                        if (obj == null) {
                            obj = new disk_data.UserAccount();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        int accountType = reader.ReadInt32();
                        obj.account_type = accountType;
                        obj.account_typeSpecified = true;
                        continue;
                    case 4:
                        if (obj == null) {
                            obj = new disk_data.UserAccount();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        bool hps_is_guest_tmp_180099 = reader.ReadBoolean();
                        obj.is_guest = hps_is_guest_tmp_180099;
                        obj.is_guestSpecified = true;
                        continue;
                    case 5:
                        if (obj == null) {
                            obj = new disk_data.UserAccount();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        hps_account_tmp_180012 = reader.ReadString();
                        if (!(hps_account_tmp_180012 == null)) {
                            obj.user_id = hps_account_tmp_180012;
                        }
                        obj.user_idSpecified = true;
                        continue;
                    default:
                        if (obj == null) {
                            obj = new disk_data.UserAccount();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        reader.AppendExtensionData(obj);
                        continue;
                }
            }
            if (obj == null) {
                obj = new disk_data.UserAccount();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        
        /// <summary>
        /// Writes items as field 1 and cast as field 2, each as a nested length-delimited message,
        /// and skips whichever is null. There are no Specified flags here, so presence depends only
        /// on null.
        /// </summary>
        private static void Write(disk_data.UserBag obj, ProtoBuf.ProtoWriter writer) {
            if (((object)(obj.GetType())) != typeof(disk_data.UserBag)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(disk_data.UserBag), obj.GetType());
            }
            {
                proto.MSG_SC_ItemInfo hps_items_tmp_80197 = obj.items;
                if (!(hps_items_tmp_80197 == null)) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(hps_items_tmp_80197, writer);
                    Write(hps_items_tmp_80197, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                proto.MSG_SC_EquipCastInfo hps_cast_tmp_80213 = obj.cast;
                if (!(hps_cast_tmp_80213 == null)) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(hps_cast_tmp_80213, writer);
                    Write(hps_cast_tmp_80213, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// The current obj.items or obj.cast is handed to its Read overload as the starting object,
        /// and whatever comes back is stored only when it is non-null.
        /// </summary>
        private static disk_data.UserBag Read(disk_data.UserBag obj, ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                // These locals are declared once per loop pass and shared between the cases. token
                // is reused by both cases.
                proto.MSG_SC_ItemInfo hps_items_tmp_80200;
                proto.MSG_SC_EquipCastInfo hps_cast_tmp_80216;
                ProtoBuf.SubItemToken token;
                switch (field) {
                    case 1:
                        if (obj == null) {
                            obj = new disk_data.UserBag();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        hps_items_tmp_80200 = obj.items;
                        // StartSubItem confines the nested Read to this entry's length prefix.
                        // EndSubItem must be called with the same token before the next header is
                        // read.
                        token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        proto.MSG_SC_ItemInfo hps_items_tmp_80200_tmp_80200 = Read(hps_items_tmp_80200, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        proto.MSG_SC_ItemInfo items = hps_items_tmp_80200_tmp_80200;
                        // A null result leaves the existing items reference as it was, and a
                        // non-null result replaces it.
                        if ((items != null)) {
                            obj.items = items;
                        }
                        continue;
                    case 2:
                        if (obj == null) {
                            obj = new disk_data.UserBag();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        hps_cast_tmp_80216 = obj.cast;
                        token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        proto.MSG_SC_EquipCastInfo hps_cast_tmp_80216_tmp_80216 = Read(hps_cast_tmp_80216, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        proto.MSG_SC_EquipCastInfo cast = hps_cast_tmp_80216_tmp_80216;
                        if ((cast != null)) {
                            obj.cast = cast;
                        }
                        continue;
                    default:
                        if (obj == null) {
                            obj = new disk_data.UserBag();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        reader.AppendExtensionData(obj);
                        continue;
                }
            }
            if (obj == null) {
                obj = new disk_data.UserBag();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        
        /// <summary>
        /// invitee_guid goes out as an unsigned 64-bit varint in field 1 and create_time as an
        /// unsigned 32-bit varint in field 2. Unsigned writes need no sign extension, so a
        /// create_time of 300, for example, takes two bytes.
        /// </summary>
        private static void Write(disk_data.UserTransportFriend obj, ProtoBuf.ProtoWriter writer) {
            if (((object)(obj.GetType())) != typeof(disk_data.UserTransportFriend)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(disk_data.UserTransportFriend), obj.GetType());
            }
            if (obj.invitee_guidSpecified) {
                ulong inviteeGuid = obj.invitee_guid;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt64(inviteeGuid, writer);
            }
            if (obj.create_timeSpecified) {
                uint hps_create_time_tmp_230113 = obj.create_time;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(hps_create_time_tmp_230113, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Field 1 is read with ReadUInt64 and field 2 with ReadUInt32, matching the writer, and
        /// each sets its Specified flag.
        /// </summary>
        private static disk_data.UserTransportFriend Read(disk_data.UserTransportFriend obj, ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1:
                        if (obj == null) {
                            obj = new disk_data.UserTransportFriend();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        ulong inviteeGuid = reader.ReadUInt64();
                        obj.invitee_guid = inviteeGuid;
                        obj.invitee_guidSpecified = true;
                        continue;
                    case 2:
                        if (obj == null) {
                            obj = new disk_data.UserTransportFriend();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        uint hps_create_time_tmp_230113 = reader.ReadUInt32();
                        obj.create_time = hps_create_time_tmp_230113;
                        obj.create_timeSpecified = true;
                        continue;
                    default:
                        if (obj == null) {
                            obj = new disk_data.UserTransportFriend();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        reader.AppendExtensionData(obj);
                        continue;
                }
            }
            if (obj == null) {
                obj = new disk_data.UserTransportFriend();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        
        /// <summary>
        /// Writes the enum as a single varint in field 1, mapping each listed value to a fixed
        /// integer from -1 to 39. Values written as casts rather than member names map to the same
        /// number. The header is written before the switch, so for a value outside the table
        /// ThrowEnumException is raised after the header is already in the output.
        /// </summary>
        private static void Write(proto.AccountType obj, ProtoBuf.ProtoWriter writer) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            // Example: G_WECHAT writes 22, which the Read overload below turns back into G_WECHAT.
            // -1 is written as ten varint bytes, like any negative int32.
            switch (obj) {
                case ((proto.AccountType) ((-1))):
                    ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                    break;
                case proto.AccountType.MOBILENUM_PSWD:
                    ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                case proto.AccountType.EMAIL_PSWD:
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case proto.AccountType.WECHAT:
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                case proto.AccountType.CYVATEC:
                    ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                case proto.AccountType.QQ:
                    ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    break;
                case proto.AccountType.SINA_WEIBO:
                    ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                    break;
                case proto.AccountType.GOOGLEPLUS:
                    ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                    break;
                case proto.AccountType.FACEBOOK:
                    ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                    break;
                case proto.AccountType.MONGO:
                    ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                    break;
                case ((proto.AccountType) (9)):
                    ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                    break;
                case proto.AccountType.T_EMAIL_PSWD:
                    ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                    break;
                case proto.AccountType.T_WECHAT:
                    ProtoBuf.ProtoWriter.WriteInt32(11, writer);
                    break;
                case proto.AccountType.T_CYVATEC:
                    ProtoBuf.ProtoWriter.WriteInt32(12, writer);
                    break;
                case proto.AccountType.T_QQ:
                    ProtoBuf.ProtoWriter.WriteInt32(13, writer);
                    break;
                case proto.AccountType.T_SINA_WEIBO:
                    ProtoBuf.ProtoWriter.WriteInt32(14, writer);
                    break;
                case proto.AccountType.T_GOOGLEPLUS:
                    ProtoBuf.ProtoWriter.WriteInt32(15, writer);
                    break;
                case proto.AccountType.T_FACEBOOK:
                    ProtoBuf.ProtoWriter.WriteInt32(16, writer);
                    break;
                case proto.AccountType.T_APPLE:
                    ProtoBuf.ProtoWriter.WriteInt32(17, writer);
                    break;
                case ((proto.AccountType) (18)):
                    ProtoBuf.ProtoWriter.WriteInt32(18, writer);
                    break;
                case ((proto.AccountType) (19)):
                    ProtoBuf.ProtoWriter.WriteInt32(19, writer);
                    break;
                case proto.AccountType.G_MOBILENUM_PSWD:
                    ProtoBuf.ProtoWriter.WriteInt32(20, writer);
                    break;
                case proto.AccountType.G_EMAIL_PSWD:
                    ProtoBuf.ProtoWriter.WriteInt32(21, writer);
                    break;
                case proto.AccountType.G_WECHAT:
                    ProtoBuf.ProtoWriter.WriteInt32(22, writer);
                    break;
                case proto.AccountType.G_CYVATEC:
                    ProtoBuf.ProtoWriter.WriteInt32(23, writer);
                    break;
                case proto.AccountType.G_QQ:
                    ProtoBuf.ProtoWriter.WriteInt32(24, writer);
                    break;
                case proto.AccountType.G_SINA_WEIBO:
                    ProtoBuf.ProtoWriter.WriteInt32(25, writer);
                    break;
                case proto.AccountType.G_GOOGLEPLUS:
                    ProtoBuf.ProtoWriter.WriteInt32(26, writer);
                    break;
                case proto.AccountType.G_FACEBOOK:
                    ProtoBuf.ProtoWriter.WriteInt32(27, writer);
                    break;
                case ((proto.AccountType) (28)):
                    ProtoBuf.ProtoWriter.WriteInt32(28, writer);
                    break;
                case ((proto.AccountType) (29)):
                    ProtoBuf.ProtoWriter.WriteInt32(29, writer);
                    break;
                case proto.AccountType.V_MOBILENUM_PSWD:
                    ProtoBuf.ProtoWriter.WriteInt32(30, writer);
                    break;
                case proto.AccountType.V_EMAIL_PSWD:
                    ProtoBuf.ProtoWriter.WriteInt32(31, writer);
                    break;
                case proto.AccountType.V_WECHAT:
                    ProtoBuf.ProtoWriter.WriteInt32(32, writer);
                    break;
                case proto.AccountType.V_CYVATEC:
                    ProtoBuf.ProtoWriter.WriteInt32(33, writer);
                    break;
                case proto.AccountType.V_QQ:
                    ProtoBuf.ProtoWriter.WriteInt32(34, writer);
                    break;
                case proto.AccountType.V_SINA_WEIBO:
                    ProtoBuf.ProtoWriter.WriteInt32(35, writer);
                    break;
                case proto.AccountType.V_GOOGLEPLUS:
                    ProtoBuf.ProtoWriter.WriteInt32(36, writer);
                    break;
                case proto.AccountType.V_FACEBOOK:
                    ProtoBuf.ProtoWriter.WriteInt32(37, writer);
                    break;
                case proto.AccountType.V_APPLE:
                    ProtoBuf.ProtoWriter.WriteInt32(38, writer);
                    break;
                case proto.AccountType.V_GUEST:
                    ProtoBuf.ProtoWriter.WriteInt32(39, writer);
                    break;
                // A value the table does not list, such as a cast of 40, reaches
                // ThrowEnumException instead of being written as its raw number.
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
                    break;
            }
        }
        
        /// <summary>
        /// Reads one int32 and maps it back through the same table the Write above uses, covering
        /// -1 to 39. The result starts as the enum default and is replaced by the matching member.
        /// </summary>
        private static proto.AccountType Read(proto.AccountType obj, ProtoBuf.ProtoReader reader) {
            proto.AccountType result = default(proto.AccountType);
            // The chain tests values in order from -1 upward. For example, 25 fails the 26 tests
            // for -1 through 24 and matches on the next one, giving G_SINA_WEIBO.
            int hps_tmp_variable_60001 = reader.ReadInt32();
            if (hps_tmp_variable_60001 == (-1)) {
                result = ((proto.AccountType) ((-1)));
            }
            else if (hps_tmp_variable_60001 == 0) {
                result = proto.AccountType.MOBILENUM_PSWD;
            }
            else if (hps_tmp_variable_60001 == 1) {
                result = proto.AccountType.EMAIL_PSWD;
            }
            else if (hps_tmp_variable_60001 == 2) {
                result = proto.AccountType.WECHAT;
            }
            else if (hps_tmp_variable_60001 == 3) {
                result = proto.AccountType.CYVATEC;
            }
            else if (hps_tmp_variable_60001 == 4) {
                result = proto.AccountType.QQ;
            }
            else if (hps_tmp_variable_60001 == 5) {
                result = proto.AccountType.SINA_WEIBO;
            }
            else if (hps_tmp_variable_60001 == 6) {
                result = proto.AccountType.GOOGLEPLUS;
            }
            else if (hps_tmp_variable_60001 == 7) {
                result = proto.AccountType.FACEBOOK;
            }
            else if (hps_tmp_variable_60001 == 8) {
                result = proto.AccountType.MONGO;
            }
            else if (hps_tmp_variable_60001 == 9) {
                result = ((proto.AccountType) (9));
            }
            else if (hps_tmp_variable_60001 == 10) {
                result = proto.AccountType.T_EMAIL_PSWD;
            }
            else if (hps_tmp_variable_60001 == 11) {
                result = proto.AccountType.T_WECHAT;
            }
            else if (hps_tmp_variable_60001 == 12) {
                result = proto.AccountType.T_CYVATEC;
            }
            else if (hps_tmp_variable_60001 == 13) {
                result = proto.AccountType.T_QQ;
            }
            else if (hps_tmp_variable_60001 == 14) {
                result = proto.AccountType.T_SINA_WEIBO;
            }
            else if (hps_tmp_variable_60001 == 15) {
                result = proto.AccountType.T_GOOGLEPLUS;
            }
            else if (hps_tmp_variable_60001 == 16) {
                result = proto.AccountType.T_FACEBOOK;
            }
            else if (hps_tmp_variable_60001 == 17) {
                result = proto.AccountType.T_APPLE;
            }
            else if (hps_tmp_variable_60001 == 18) {
                result = ((proto.AccountType) (18));
            }
            else if (hps_tmp_variable_60001 == 19) {
                result = ((proto.AccountType) (19));
            }
            else if (hps_tmp_variable_60001 == 20) {
                result = proto.AccountType.G_MOBILENUM_PSWD;
            }
            else if (hps_tmp_variable_60001 == 21) {
                result = proto.AccountType.G_EMAIL_PSWD;
            }
            else if (hps_tmp_variable_60001 == 22) {
                result = proto.AccountType.G_WECHAT;
            }
            else if (hps_tmp_variable_60001 == 23) {
                result = proto.AccountType.G_CYVATEC;
            }
            else if (hps_tmp_variable_60001 == 24) {
                result = proto.AccountType.G_QQ;
            }
            else if (hps_tmp_variable_60001 == 25) {
                result = proto.AccountType.G_SINA_WEIBO;
            }
            else if (hps_tmp_variable_60001 == 26) {
                result = proto.AccountType.G_GOOGLEPLUS;
            }
            else if (hps_tmp_variable_60001 == 27) {
                result = proto.AccountType.G_FACEBOOK;
            }
            else if (hps_tmp_variable_60001 == 28) {
                result = ((proto.AccountType) (28));
            }
            else if (hps_tmp_variable_60001 == 29) {
                result = ((proto.AccountType) (29));
            }
            else if (hps_tmp_variable_60001 == 30) {
                result = proto.AccountType.V_MOBILENUM_PSWD;
            }
            else if (hps_tmp_variable_60001 == 31) {
                result = proto.AccountType.V_EMAIL_PSWD;
            }
            else if (hps_tmp_variable_60001 == 32) {
                result = proto.AccountType.V_WECHAT;
            }
            else if (hps_tmp_variable_60001 == 33) {
                result = proto.AccountType.V_CYVATEC;
            }
            else if (hps_tmp_variable_60001 == 34) {
                result = proto.AccountType.V_QQ;
            }
            else if (hps_tmp_variable_60001 == 35) {
                result = proto.AccountType.V_SINA_WEIBO;
            }
            else if (hps_tmp_variable_60001 == 36) {
                result = proto.AccountType.V_GOOGLEPLUS;
            }
            else if (hps_tmp_variable_60001 == 37) {
                result = proto.AccountType.V_FACEBOOK;
            }
            else if (hps_tmp_variable_60001 == 38) {
                result = proto.AccountType.V_APPLE;
            }
            else if (hps_tmp_variable_60001 == 39) {
                result = proto.AccountType.V_GUEST;
            }
            else {
                // A value outside -1 to 39, such as 40 or -2, goes to ThrowEnumException with the
                // raw number.
                reader.ThrowEnumException(typeof(proto.AccountType), hps_tmp_variable_60001);
            }
            return result;
        }
        
        /// <summary>
        /// Writes id, award_flags and award_pkg_flags as unsigned varint fields 1, 2 and 3, each
        /// only when its Specified flag is set, followed by any stored unknown fields.
        /// </summary>
        private static void Write(proto.AchieveAwardInfo obj, ProtoBuf.ProtoWriter writer) {
            if (((object)(obj.GetType())) != typeof(proto.AchieveAwardInfo)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.AchieveAwardInfo), obj.GetType());
            }
            if (obj.idSpecified) {
                uint awardId = obj.id;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(awardId, writer);
            }
            if (obj.award_flagsSpecified) {
                uint hps_award_flags_tmp_250145 = obj.award_flags;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(hps_award_flags_tmp_250145, writer);
            }
            if (obj.award_pkg_flagsSpecified) {
                uint hps_award_pkg_flags_tmp_250161 = obj.award_pkg_flags;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(hps_award_pkg_flags_tmp_250161, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Reads the three uint fields into obj and sets each Specified flag. If a field number
        /// repeats, the later value overwrites the earlier one, so the last occurrence wins.
        /// </summary>
        private static proto.AchieveAwardInfo Read(proto.AchieveAwardInfo obj, ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                // One uint local serves all three cases. Each case assigns it from ReadUInt32
                // before storing it, so no value carries over from one field to another.
                uint hps_award_pkg_flags_tmp_250158;
                switch (field) {
                    case 1:
                        if (obj == null) {
                            obj = new proto.AchieveAwardInfo();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        hps_award_pkg_flags_tmp_250158 = reader.ReadUInt32();
                        obj.id = hps_award_pkg_flags_tmp_250158;
                        obj.idSpecified = true;
                        continue;
                    case 2:
                        if (obj == null) {
                            obj = new proto.AchieveAwardInfo();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        hps_award_pkg_flags_tmp_250158 = reader.ReadUInt32();
                        obj.award_flags = hps_award_pkg_flags_tmp_250158;
                        obj.award_flagsSpecified = true;
                        continue;
                    case 3:
                        if (obj == null) {
                            obj = new proto.AchieveAwardInfo();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        hps_award_pkg_flags_tmp_250158 = reader.ReadUInt32();
                        obj.award_pkg_flags = hps_award_pkg_flags_tmp_250158;
                        obj.award_pkg_flagsSpecified = true;
                        continue;
                    // Field numbers other than 1 to 3 are kept as extension data and come back out
                    // through the AppendExtensionData call at the end of Write.
                    default:
                        if (obj == null) {
                            obj = new proto.AchieveAwardInfo();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        reader.AppendExtensionData(obj);
                        continue;
                }
            }
            // With no fields at all and no object passed in, a default AchieveAwardInfo with every
            // Specified flag left unset is returned.
            if (obj == null) {
                obj = new proto.AchieveAwardInfo();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
    }
}
