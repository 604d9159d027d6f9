/*
 * Declares protobuf-net message contracts: a user account, a shared message that nests a history
 * list of those accounts, and settings, bag, red-point, transport-friend and store-receipt
 * messages, plus list wrappers around two of them. Scalar fields sit in nullable backing fields so
 * that presence survives a round trip. Each scalar getter returns "", zero or false when its field
 * is absent, and each Specified property reads or toggles that presence. Repeated fields are
 * readonly lists that deserialization appends to, and UserBag holds two messages from the proto
 * namespace whose null means absent. Every class keeps unknown wire fields in a lazily created
 * extension object.
 */
using ProtoBuf;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections.Generic;

namespace disk_data
{
    /// <summary>
    /// Five optional fields numbered 1 to 5. ShareGlobal stores instances in account_history_list,
    /// so changing a field number or type here also changes how that nested list is read from
    /// existing data.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"UserAccount")]
    public class UserAccount : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null until assigned. The getter turns null into "", so a caller cannot tell unset from
        /// an explicit empty string without accountSpecified.
        /// </summary>
        private string _account;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"account", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string account
        {
            get { return _account ?? ""; }
            set { _account = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool accountSpecified
        {
            get { return _account != null; }
            // Worked cases: with _account null, setting accountSpecified to true stores the
            // getter's "" and marks the field present. With _account equal to "x", setting it to
            // false nulls the field, while setting it to true keeps "x" because presence already
            // matches.
            set { if (value == (_account == null)) _account = value ? this.account : null; }
        }
        /// <summary>
        /// protobuf-net calls ShouldSerialize followed by the member name to decide whether to
        /// write field 1, so an explicit "" is still sent while null is skipped. The Reset method
        /// clears presence through the Specified setter.
        /// </summary>
        private bool ShouldSerializeaccount() { return accountSpecified; }
        private void Resetaccount() { accountSpecified = false; }

        private string _password;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"password", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string password
        {
            get { return _password ?? ""; }
            set { _password = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool passwordSpecified
        {
            get { return _password != null; }
            set { if (value == (_password == null)) _password = value ? this.password : null; }
        }
        private bool ShouldSerializepassword() { return passwordSpecified; }
        private void Resetpassword() { passwordSpecified = false; }

        /// <summary>
        /// TwosComplement writes a plain varint. A small non-negative value such as 3 takes one
        /// byte, while a negative int is sign-extended to 64 bits and takes ten bytes.
        /// </summary>
        private int? _account_type;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"account_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int account_type
        {
            get { return _account_type ?? default(int); }
            set { _account_type = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool account_typeSpecified
        {
            get { return _account_type != null; }
            // The (int?)null cast gives both branches of the conditional a common nullable type.
            // Setting this to true on an unset field stores 0 and marks it present, so 0 is then
            // written.
            set { if (value == (_account_type == null)) _account_type = value ? this.account_type : (int?)null; }
        }
        private bool ShouldSerializeaccount_type() { return account_typeSpecified; }
        private void Resetaccount_type() { account_typeSpecified = false; }

        private bool? _is_guest;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"is_guest", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_guest
        {
            get { return _is_guest ?? default(bool); }
            set { _is_guest = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool is_guestSpecified
        {
            get { return _is_guest != null; }
            set { if (value == (_is_guest == null)) _is_guest = value ? this.is_guest : (bool?)null; }
        }
        private bool ShouldSerializeis_guest() { return is_guestSpecified; }
        private void Resetis_guest() { is_guestSpecified = false; }

        /// <summary>
        /// Unlike the numeric fields, an unset user_id reads as "" rather than 0, and only
        /// user_idSpecified separates that from a stored empty id.
        /// </summary>
        private string _user_id;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"user_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string user_id
        {
            get { return _user_id ?? ""; }
            set { _user_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool user_idSpecified
        {
            get { return _user_id != null; }
            set { if (value == (_user_id == null)) _user_id = value ? this.user_id : null; }
        }
        private bool ShouldSerializeuser_id() { return user_idSpecified; }
        private void Resetuser_id() { user_idSpecified = false; }

        /// <summary>
        /// protobuf-net fills this with any field whose number the contract does not declare and
        /// writes it back on serialization, so such data survives a read and rewrite through this
        /// class. It stays null until something needs to be stored.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Mixes optional scalars at fields 1, 4 and 5 with repeated fields at 2 and 3. The backing
    /// fields for 1 to 4 are declared together at the top, while _battle_delegate sits next to its
    /// property.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ShareGlobal")]
    public class ShareGlobal : global::ProtoBuf.IExtensible
    {
        private string _account;
        /// <summary>
        /// Readonly and created inline, so the list is never null. Deserializing into an object
        /// that already holds entries adds the incoming accounts after them rather than replacing
        /// them.
        /// </summary>
        private readonly List<UserAccount> _account_history_list = new List<UserAccount>();
        private readonly List<int> _battle_panel_layout = new List<int>();
        private bool? _cast_skill_camera;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"account", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string account
        {
            get { return _account ?? ""; }
            set { _account = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool accountSpecified
        {
            get { return _account != null; }
            set { if (value == (_account == null)) _account = value ? this.account : null; }
        }
        private bool ShouldSerializeaccount() { return accountSpecified; }
        private void Resetaccount() { accountSpecified = false; }

        /// <summary>
        /// No IsRequired and no Specified member: a repeated field has no presence of its own, and
        /// an empty list writes nothing for field 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"account_history_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<UserAccount> account_history_list
        {
            get { return _account_history_list; }
        }

        /// <summary>
        /// Each int is written as its own varint with tag 3, since IsPacked is not set. Negative
        /// entries cost ten bytes each, as with any TwosComplement int.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"battle_panel_layout", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> battle_panel_layout
        {
            get { return _battle_panel_layout; }
        }        

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"cast_skill_camera", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool cast_skill_camera
        {
            // Reads false both when unset and when explicitly false; cast_skill_cameraSpecified
            // tells the two apart.
            get { return _cast_skill_camera ?? default(bool); }
            set { _cast_skill_camera = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool cast_skill_cameraSpecified
        {
            get { return _cast_skill_camera != null; }
            set { if (value == (_cast_skill_camera == null)) _cast_skill_camera = value ? this.cast_skill_camera : (bool?)null; }
        }
        private bool ShouldSerializecast_skill_camera() { return cast_skill_cameraSpecified; }
        private void Resetcast_skill_camera() { cast_skill_cameraSpecified = false; }

        /// <summary>
        /// Same presence scheme as field 4: null means field 5 is skipped on write.
        /// </summary>
        private bool? _battle_delegate;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"battle_delegate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool battle_delegate
        {
            get { return _battle_delegate ?? default(bool); }
            set { _battle_delegate = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool battle_delegateSpecified
        {
            get { return _battle_delegate != null; }
            set { if (value == (_battle_delegate == null)) _battle_delegate = value ? this.battle_delegate : (bool?)null; }
        }
        private bool ShouldSerializebattle_delegate() { return battle_delegateSpecified; }
        private void Resetbattle_delegate() { battle_delegateSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Two optional settings: an int at field 1 and a bool at field 2. Both read as 0 or false when
    /// absent, so a stored zero and a missing value look the same through the getters.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SystemSettingData")]
    public class SystemSettingData : global::ProtoBuf.IExtensible
    {
        private int? _effect_setting;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"effect_setting", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int effect_setting
        {
            get { return _effect_setting ?? default(int); }
            set { _effect_setting = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool effect_settingSpecified
        {
            get { return _effect_setting != null; }
            // With _effect_setting null, setting this to true stores 0. With _effect_setting equal
            // to 2, setting it to false drops the 2.
            set { if (value == (_effect_setting == null)) _effect_setting = value ? this.effect_setting : (int?)null; }
        }
        private bool ShouldSerializeeffect_setting() { return effect_settingSpecified; }
        private void Reseteffect_setting() { effect_settingSpecified = false; }

        private bool? _sound_setting;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"sound_setting", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool sound_setting
        {
            get { return _sound_setting ?? default(bool); }
            set { _sound_setting = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool sound_settingSpecified
        {
            get { return _sound_setting != null; }
            set { if (value == (_sound_setting == null)) _sound_setting = value ? this.sound_setting : (bool?)null; }
        }
        private bool ShouldSerializesound_setting() { return sound_settingSpecified; }
        private void Resetsound_setting() { sound_settingSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds two nested messages whose types come from the proto namespace. There are no Specified
    /// or ShouldSerialize members, because a null reference already marks each field as absent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"UserBag")]
    public class UserBag : global::ProtoBuf.IExtensible
    {
        private global::proto.MSG_SC_ItemInfo _items;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.MSG_SC_ItemInfo items
        {
            get { return _items; }
            set { _items = value; }
        }

        /// <summary>
        /// Field 2 is independent of field 1; either, both or neither may be present after
        /// deserialization.
        /// </summary>
        private global::proto.MSG_SC_EquipCastInfo _cast;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"cast", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.MSG_SC_EquipCastInfo cast
        {
            get { return _cast; }
            set { _cast = value; }
        }
        /// <summary>
        /// Unknown fields read with this bag are kept here and written again alongside items and
        /// cast.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Wraps one repeated unsigned field at number 1, with no scalar fields and so no Specified
    /// members.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FunctionRedPoint")]
    public class FunctionRedPoint : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// For uint, TwosComplement is a plain unsigned varint: 1 takes one byte, 200 takes two,
        /// and uint.MaxValue takes five. The readonly list is appended to on deserialization.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _function_id = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(1, Name = @"function_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<uint> function_id
        {
            get { return _function_id; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ApplyRedDotData")]
    public class ApplyRedDotData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A single optional bool at field 1. Unset reads the same as an explicit false, so
        /// guild_apply_red_dotSpecified is the only way to tell them apart.
        /// </summary>
        private bool? _guild_apply_red_dot;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"guild_apply_red_dot", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool guild_apply_red_dot
        {
            get { return _guild_apply_red_dot ?? default(bool); }
            set { _guild_apply_red_dot = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool guild_apply_red_dotSpecified
        {
            get { return _guild_apply_red_dot != null; }
            set { if (value == (_guild_apply_red_dot == null)) _guild_apply_red_dot = value ? this.guild_apply_red_dot : (bool?)null; }
        }
        private bool ShouldSerializeguild_apply_red_dot() { return guild_apply_red_dotSpecified; }
        private void Resetguild_apply_red_dot() { guild_apply_red_dotSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"UserTransportFriend")]
    public class UserTransportFriend : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A ulong written as a varint takes one byte for values under 128 and up to ten bytes for
        /// values at or above 2^63. It reads as 0 when unset.
        /// </summary>
        private ulong? _invitee_guid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"invitee_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong invitee_guid
        {
            get { return _invitee_guid ?? default(ulong); }
            set { _invitee_guid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool invitee_guidSpecified
        {
            get { return _invitee_guid != null; }
            // Setting this to true on an unset record stores 0, so a present zero id is then
            // written to the output.
            set { if (value == (_invitee_guid == null)) _invitee_guid = value ? this.invitee_guid : (ulong?)null; }
        }
        private bool ShouldSerializeinvitee_guid() { return invitee_guidSpecified; }
        private void Resetinvitee_guid() { invitee_guidSpecified = false; }

        /// <summary>
        /// Unset and 0 both read as 0 through create_time; only create_timeSpecified separates
        /// them.
        /// </summary>
        private uint? _create_time;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"create_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint create_time
        {
            get { return _create_time ?? default(uint); }
            set { _create_time = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool create_timeSpecified
        {
            get { return _create_time != null; }
            set { if (value == (_create_time == null)) _create_time = value ? this.create_time : (uint?)null; }
        }
        private bool ShouldSerializecreate_time() { return create_timeSpecified; }
        private void Resetcreate_time() { create_timeSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Wraps a repeated UserTransportFriend at field 1. Each element is written as its own
    /// length-delimited nested message, in list order, and read back in that order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TransportFriendData")]
    public class TransportFriendData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Never null and never replaced. Deserializing into a populated instance appends the
        /// incoming friends after the existing ones.
        /// </summary>
        private readonly global::System.Collections.Generic.List<UserTransportFriend> _friend_list = new global::System.Collections.Generic.List<UserTransportFriend>();
        [global::ProtoBuf.ProtoMember(1, Name = @"friend_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<UserTransportFriend> friend_list
        {
            get { return _friend_list; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Five optional fields: two strings, an int and two bools. Each has its own presence flag, so
    /// any subset can be stored.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"StoreReceipt")]
    public class StoreReceipt : global::ProtoBuf.IExtensible
    {
        private string _receipt;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"receipt", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string receipt
        {
            // Returns "" when unset; check receiptSpecified before treating an empty receipt as
            // stored data.
            get { return _receipt ?? ""; }
            set { _receipt = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool receiptSpecified
        {
            get { return _receipt != null; }
            set { if (value == (_receipt == null)) _receipt = value ? this.receipt : null; }
        }
        private bool ShouldSerializereceipt() { return receiptSpecified; }
        private void Resetreceipt() { receiptSpecified = false; }

        private int? _receipt_id;
        /// <summary>
        /// As an int with TwosComplement, a negative receipt_id costs ten bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"receipt_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int receipt_id
        {
            get { return _receipt_id ?? default(int); }
            set { _receipt_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool receipt_idSpecified
        {
            get { return _receipt_id != null; }
            set { if (value == (_receipt_id == null)) _receipt_id = value ? this.receipt_id : (int?)null; }
        }
        private bool ShouldSerializereceipt_id() { return receipt_idSpecified; }
        private void Resetreceipt_id() { receipt_idSpecified = false; }

        private string _order_cp_id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"order_cp_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string order_cp_id
        {
            get { return _order_cp_id ?? ""; }
            set { _order_cp_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool order_cp_idSpecified
        {
            get { return _order_cp_id != null; }
            // Setting this to true on an unset field stores "", which is then written as an empty
            // string at field 3.
            set { if (value == (_order_cp_id == null)) _order_cp_id = value ? this.order_cp_id : null; }
        }
        private bool ShouldSerializeorder_cp_id() { return order_cp_idSpecified; }
        private void Resetorder_cp_id() { order_cp_idSpecified = false; }

        /// <summary>
        /// is_cancel and is_unknown are separate optional bools. Nothing in this class stops both
        /// from being true at once or ties them to the other fields.
        /// </summary>
        private bool? _is_cancel;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"is_cancel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_cancel
        {
            get { return _is_cancel ?? default(bool); }
            set { _is_cancel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool is_cancelSpecified
        {
            get { return _is_cancel != null; }
            set { if (value == (_is_cancel == null)) _is_cancel = value ? this.is_cancel : (bool?)null; }
        }
        private bool ShouldSerializeis_cancel() { return is_cancelSpecified; }
        private void Resetis_cancel() { is_cancelSpecified = false; }

        private bool? _is_unknown;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"is_unknown", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_unknown
        {
            get { return _is_unknown ?? default(bool); }
            set { _is_unknown = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool is_unknownSpecified
        {
            get { return _is_unknown != null; }
            // With _is_unknown null, setting this to true stores false and makes field 5 present.
            set { if (value == (_is_unknown == null)) _is_unknown = value ? this.is_unknown : (bool?)null; }
        }
        private bool ShouldSerializeis_unknown() { return is_unknownSpecified; }
        private void Resetis_unknown() { is_unknownSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Unknown fields kept here travel with each receipt, including when it sits inside
        /// StoreReceiptList.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Wraps the receipts in one message so the whole list serializes as a single unit at field 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"StoreReceiptList")]
    public class StoreReceiptList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Readonly and never null. Elements keep their list order on the wire, and deserialization
        /// appends to whatever the list already holds.
        /// </summary>
        private readonly global::System.Collections.Generic.List<StoreReceipt> _storereceipt_list = new global::System.Collections.Generic.List<StoreReceipt>();
        [global::ProtoBuf.ProtoMember(1, Name = @"storereceipt_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<StoreReceipt> storereceipt_list
        {
            get { return _storereceipt_list; }
        }
        /// <summary>
        /// Holds fields outside field 1 that are read with the list, so they are written back with
        /// it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
