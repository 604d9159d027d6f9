#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_LineUp_Set")]
    public partial class MSG_CS_LineUp_Set : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net needs this public parameterless constructor to create an instance before it
        /// fills fields from the wire; a fresh instance has every field absent and serialises to
        /// zero bytes.
        /// </summary>
        public MSG_CS_LineUp_Set() {}

        /// <summary>
        /// A nested message tracks presence through null alone and has no Specified flag: null
        /// means absent, and any non-null object is written as a length-prefixed field 1 (key byte
        /// 0x0A). An empty LineUpInfo still goes out as 0A 00.
        /// </summary>
        private global::proto.LineUpInfo _lineup_info = null;
        /// <summary>
        /// DefaultValue(null) tells the serializer that null is the default, so a null reference is
        /// skipped rather than written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lineup_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.LineUpInfo lineup_info
        {
            // Returns the stored reference itself, so changes made through it after assignment are
            // what gets serialised.
            get { return _lineup_info; }
            set { _lineup_info = value; }
        }

        /// <summary>
        /// A null backing string means the field was never set; the getter hides this, so presence
        /// must be checked through cb_msgSpecified.
        /// </summary>
        private string _cb_msg;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cb_msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string cb_msg
        {
            // Returns "" when absent so callers never see null, but "" also comes back when an
            // empty string was set on purpose; the two cases differ on the wire (nothing versus 12
            // 00).
            get { return _cb_msg ?? ""; }
            set { _cb_msg = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool cb_msgSpecified
        {
            // Presence is the backing field being non-null, so assigning null through the cb_msg
            // setter also makes the field absent again.
            get { return _cb_msg != null; }
            // The guard only acts when the requested state differs from the current one. Setting
            // true while absent stores this.cb_msg, which is "", so the field becomes present and
            // empty. Setting false while present nulls it. Setting the same state twice changes
            // nothing.
            set { if (value == (_cb_msg == null)) _cb_msg = value ? this.cb_msg : (string)null; }
        }
        /// <summary>
        /// protobuf-net and System.ComponentModel both look for a method named ShouldSerialize plus
        /// the property name; returning false here keeps tag 2 off the wire entirely.
        /// </summary>
        private bool ShouldSerializecb_msg() { return cb_msgSpecified; }
        /// <summary>
        /// Reset plus the property name is the System.ComponentModel hook for restoring a default;
        /// it routes through the Specified setter, so it returns the field to absent rather than to
        /// "".
        /// </summary>
        private void Resetcb_msg() { cb_msgSpecified = false; }

        /// <summary>
        /// Storage for fields whose tag numbers this contract does not declare; protobuf-net fills
        /// it while reading and writes its contents back out when the same instance is serialised
        /// again. It stays null until something needs it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation keeps this off the public surface. With
        /// createIfMissing false it hands back the current store, possibly null; with true it
        /// allocates one first, and the ref parameter writes it back into the field.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_MailDelete")]
    public partial class MSG_CS_MailDelete : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list field below is created as part of construction, so even a freshly created
        /// instance has an empty, non-null delete_mail_list.
        /// </summary>
        public MSG_CS_MailDelete() {}

        /// <summary>
        /// Readonly and without a setter, this list is the only one the instance ever has.
        /// Deserialisation calls Add on it, so reading into an instance that already holds entries
        /// appends to them rather than replacing them. An empty list writes nothing for tag 1.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::proto.MSG_CS_MailDelete.DeleteInfo> _delete_mail_list = new global::System.Collections.Generic.List<global::proto.MSG_CS_MailDelete.DeleteInfo>();
        /// <summary>
        /// Each DeleteInfo is written as its own length-prefixed entry under tag 1 (key 0x0A), in
        /// list order; duplicates and null-free ordering are kept exactly as the caller built them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"delete_mail_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.MSG_CS_MailDelete.DeleteInfo> delete_mail_list
        {
            // Callers fill the message by adding to this returned list; there is no way to swap in
            // a different list instance.
            get { return _delete_mail_list; }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DeleteInfo")]
        public partial class DeleteInfo : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// A nested contract with its own tag space: its tags 1 and 2 are independent of the
            /// outer message's tag 1.
            /// </summary>
            public DeleteInfo() {}

            /// <summary>
            /// The nullable int distinguishes a type that was never set from one explicitly set to
            /// 0.
            /// </summary>
            private int? _type;
            /// <summary>
            /// TwosComplement means a plain varint with no zigzag step. type = 3 encodes as 08 03,
            /// while type = -1 is sign-extended to 64 bits and costs ten bytes after the key.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int type
            {
                // Absent reads as 0, the same as an explicit 0; typeSpecified is the only way to
                // tell them apart.
                get { return _type ?? default(int); }
                set { _type = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool typeSpecified
            {
                get { return _type != null; }
                // Setting typeSpecified to true on an absent field stores 0 and makes it present,
                // so 08 00 will then be written; setting it to false discards whatever value was
                // held.
                set { if (value == (_type == null)) _type = value ? this.type : (int?)null; }
            }
            /// <summary>
            /// When false, field 1 is omitted, so a DeleteInfo with only ids set carries no type on
            /// the wire.
            /// </summary>
            private bool ShouldSerializetype() { return typeSpecified; }
            private void Resettype() { typeSpecified = false; }

            /// <summary>
            /// Like the outer list, this one exists from construction, cannot be replaced, and
            /// accumulates entries on repeated deserialisation into the same instance.
            /// </summary>
            private readonly global::System.Collections.Generic.List<ulong> _mail_id_list = new global::System.Collections.Generic.List<ulong>();
            /// <summary>
            /// No packed option is given, so every id is written as a separate field-2 varint: ids
            /// 1 and 300 become 10 01 10 AC 02. Values of 2^63 or more take ten bytes each.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, Name=@"mail_id_list", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<ulong> mail_id_list
            {
                // Returns the live list; adding here is how ids get into the message.
                get { return _mail_id_list; }
            }

            /// <summary>
            /// Each DeleteInfo keeps its own unknown-field store, separate from the enclosing
            /// message's store.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// This store belongs to the outer message only; unknown fields met inside a DeleteInfo
        /// entry go to that entry's store.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_MailFullList")]
    public partial class MSG_CS_MailFullList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Declares no fields, so an instance serialises to zero bytes unless its extension store
        /// holds kept data; whatever it conveys lies in which type is sent.
        /// </summary>
        public MSG_CS_MailFullList() {}

        /// <summary>
        /// The only state this type has; it stays null unless unknown fields arrive or a caller
        /// asks for the store with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_MailGetAttachment")]
    public partial class MSG_CS_MailGetAttachment : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts with mail_id absent; reading mail_id at that point returns 0 without making it
        /// present.
        /// </summary>
        public MSG_CS_MailGetAttachment() {}

        /// <summary>
        /// Nullable so that a mail id of 0 set on purpose still gets written.
        /// </summary>
        private ulong? _mail_id;
        /// <summary>
        /// The unsigned value goes out as a plain varint under key 0x08: mail_id = 300 encodes as
        /// 08 AC 02, and 127 fits in one byte (08 7F).
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mail_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong mail_id
        {
            // Absent reads as 0; check mail_idSpecified before treating 0 as a real id.
            get { return _mail_id ?? default(ulong); }
            set { _mail_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool mail_idSpecified
        {
            get { return _mail_id != null; }
            // Toggling this flag to true when absent stores 0; toggling it to false clears a
            // stored id. Both leave the other state alone.
            set { if (value == (_mail_id == null)) _mail_id = value ? this.mail_id : (ulong?)null; }
        }
        /// <summary>
        /// Ties wire output to presence, so clearing mail_idSpecified before sending removes the id
        /// from the bytes entirely.
        /// </summary>
        private bool ShouldSerializemail_id() { return mail_idSpecified; }
        private void Resetmail_id() { mail_idSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_MailRead")]
    public partial class MSG_CS_MailRead : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Two independent optional fields; either, both or neither may be present in a given
        /// instance.
        /// </summary>
        public MSG_CS_MailRead() {}

        /// <summary>
        /// A nullable enum, so an unset type is distinguishable from the enum's zero value.
        /// </summary>
        private global::proto.MailType? _type;
        /// <summary>
        /// The enum is written as its integer value in a plain varint under key 0x08; a member
        /// whose value is 2 encodes as 08 02.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.MailType type
        {
            // default of an enum type is the value 0, whether or not MailType names a member with
            // that value.
            get { return _type ?? default(global::proto.MailType); }
            set { _type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool typeSpecified
        {
            get { return _type != null; }
            // Marking the type present while absent stores the zero-valued MailType; marking it
            // absent discards the stored member.
            set { if (value == (_type == null)) _type = value ? this.type : (global::proto.MailType?)null; }
        }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

        /// <summary>
        /// Uses tag 2, so on the wire mail_id follows key byte 0x10; mail_id = 5 with type absent
        /// encodes as 10 05 only.
        /// </summary>
        private ulong? _mail_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mail_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong mail_id
        {
            get { return _mail_id ?? default(ulong); }
            set { _mail_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool mail_idSpecified
        {
            get { return _mail_id != null; }
            // Same toggle rule as the type flag: only a change of state does anything, and turning
            // presence on yields id 0.
            set { if (value == (_mail_id == null)) _mail_id = value ? this.mail_id : (ulong?)null; }
        }
        private bool ShouldSerializemail_id() { return mail_idSpecified; }
        private void Resetmail_id() { mail_idSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_MailSend")]
    public partial class MSG_CS_MailSend : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Three optional fields with tags 1 to 3; an instance with only content set writes nothing
        /// for tags 1 and 2.
        /// </summary>
        public MSG_CS_MailSend() {}

        private global::proto.MailType? _type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.MailType type
        {
            get { return _type ?? default(global::proto.MailType); }
            set { _type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool typeSpecified
        {
            get { return _type != null; }
            set { if (value == (_type == null)) _type = value ? this.type : (global::proto.MailType?)null; }
        }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

        /// <summary>
        /// The nullable ulong keeps a receiver id of 0 distinct from no receiver id at all.
        /// </summary>
        private ulong? _reciver_id;
        /// <summary>
        /// Written as a plain varint after key 0x10; reciver_id = 150 encodes as 10 96 01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reciver_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong reciver_id
        {
            // Absent reads as 0; a check on reciver_idSpecified is needed before treating 0 as an
            // id.
            get { return _reciver_id ?? default(ulong); }
            set { _reciver_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reciver_idSpecified
        {
            get { return _reciver_id != null; }
            set { if (value == (_reciver_id == null)) _reciver_id = value ? this.reciver_id : (ulong?)null; }
        }
        private bool ShouldSerializereciver_id() { return reciver_idSpecified; }
        private void Resetreciver_id() { reciver_idSpecified = false; }

        /// <summary>
        /// null means absent; an empty string is present and still occupies two bytes on the wire.
        /// </summary>
        private string _content;
        /// <summary>
        /// Strings are length-prefixed UTF-8 under key 0x1A: content = "hi" encodes as 1A 02 68 69.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string content
        {
            // Always returns a non-null string, "" when absent, so length checks on it are safe
            // without a null test.
            get { return _content ?? ""; }
            set { _content = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool contentSpecified
        {
            get { return _content != null; }
            // Turning presence on for an absent content stores "", which then serialises as 1A 00.
            set { if (value == (_content == null)) _content = value ? this.content : (string)null; }
        }
        private bool ShouldSerializecontent() { return contentSpecified; }
        private void Resetcontent() { contentSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_MissionAccept")]
    public partial class MSG_CS_MissionAccept : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Mission requests in this file share this two-field shape of a MissionType in tag 1 and
        /// an int id in tag 2; each type is its own contract, so changing one does not change the
        /// others.
        /// </summary>
        public MSG_CS_MissionAccept() {}

        /// <summary>
        /// Nullable so that the zero-valued MissionType can be sent explicitly rather than being
        /// confused with no type.
        /// </summary>
        private global::proto.MissionType? _type;
        /// <summary>
        /// Written as the enum's integer value: a type of 1 with id 10 encodes as 08 01 10 0A.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.MissionType type
        {
            // Falls back to the zero MissionType when absent.
            get { return _type ?? default(global::proto.MissionType); }
            set { _type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool typeSpecified
        {
            get { return _type != null; }
            set { if (value == (_type == null)) _type = value ? this.type : (global::proto.MissionType?)null; }
        }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

        /// <summary>
        /// Nullable int; id 0 set on purpose is still written as 10 00.
        /// </summary>
        private int? _id;
        /// <summary>
        /// Plain varint, not zigzag, so a negative id costs ten bytes after key 0x10 while 0 to 127
        /// take one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            // Returns 0 when absent; idSpecified tells whether that 0 came from the wire or from
            // nothing.
            get { return _id ?? default(int); }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            // Only acts on a change: true on an absent id stores 0, false on a present id clears
            // it.
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_MissionComplete")]
    public partial class MSG_CS_MissionComplete : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same field layout and tags as MSG_CS_MissionAccept, so identical property values produce
        /// identical bytes; only the contract type differs.
        /// </summary>
        public MSG_CS_MissionComplete() {}

        /// <summary>
        /// Presence of the mission type is tracked independently of the id.
        /// </summary>
        private global::proto.MissionType? _type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.MissionType type
        {
            get { return _type ?? default(global::proto.MissionType); }
            set { _type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool typeSpecified
        {
            get { return _type != null; }
            // Setting typeSpecified to true after a value was already assigned leaves that value
            // alone, because the guard sees no change of state.
            set { if (value == (_type == null)) _type = value ? this.type : (global::proto.MissionType?)null; }
        }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

        /// <summary>
        /// Tag 2 int; with type absent and id = 200 the message encodes as 10 C8 01.
        /// </summary>
        private int? _id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id ?? default(int); }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_MissionGiveUp")]
    public partial class MSG_CS_MissionGiveUp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Another type-plus-id message with the same tags as the other mission requests.
        /// </summary>
        public MSG_CS_MissionGiveUp() {}

        /// <summary>
        /// Left null, the type contributes no bytes; set to any member, including the zero one, it
        /// is written.
        /// </summary>
        private global::proto.MissionType? _type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.MissionType type
        {
            get { return _type ?? default(global::proto.MissionType); }
            set { _type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool typeSpecified
        {
            get { return _type != null; }
            // Clearing this flag discards the stored type; setting it back to true then restores
            // only the zero member, not the earlier value.
            set { if (value == (_type == null)) _type = value ? this.type : (global::proto.MissionType?)null; }
        }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

        /// <summary>
        /// The id's presence is kept apart from its value; reading id on an absent field does not
        /// make it present.
        /// </summary>
        private int? _id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id ?? default(int); }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            // Setting idSpecified to false is the way to drop an id that was assigned, since the
            // int property setter cannot assign null.
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_MissionGoto")]
    public partial class MSG_CS_MissionGoto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same two tags as the other mission requests; an instance with nothing set serialises to
        /// zero bytes.
        /// </summary>
        public MSG_CS_MissionGoto() {}

        /// <summary>
        /// Absent unless assigned, through the setter or by toggling typeSpecified on.
        /// </summary>
        private global::proto.MissionType? _type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.MissionType type
        {
            get { return _type ?? default(global::proto.MissionType); }
            set { _type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool typeSpecified
        {
            get { return _type != null; }
            set { if (value == (_type == null)) _type = value ? this.type : (global::proto.MissionType?)null; }
        }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

        /// <summary>
        /// Assigning through the id setter always makes the field present, even when the value is
        /// 0.
        /// </summary>
        private int? _id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id ?? default(int); }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            // A present id is cleared only by passing false; passing true keeps the held value.
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_MissionSubmit")]
    public partial class MSG_CS_MissionSubmit : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Shares the mission-request layout; a received instance with only tag 2 on the wire
        /// reports typeSpecified false.
        /// </summary>
        public MSG_CS_MissionSubmit() {}

        /// <summary>
        /// After deserialisation this is non-null only if tag 1 appeared in the input, even when
        /// its value was 0.
        /// </summary>
        private global::proto.MissionType? _type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.MissionType type
        {
            get { return _type ?? default(global::proto.MissionType); }
            set { _type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool typeSpecified
        {
            get { return _type != null; }
            set { if (value == (_type == null)) _type = value ? this.type : (global::proto.MissionType?)null; }
        }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

        /// <summary>
        /// Filled by protobuf-net through the id setter when tag 2 is read, so an explicit 10 00
        /// from the sender arrives as present 0.
        /// </summary>
        private int? _id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id ?? default(int); }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        /// <summary>
        /// Controls whether tag 2 is written; false leaves the id out of the output.
        /// </summary>
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_MoneyStoreBuy")]
    public partial class MSG_CS_MoneyStoreBuy : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A single optional flag; with it absent the message body is empty.
        /// </summary>
        public MSG_CS_MoneyStoreBuy() {}

        /// <summary>
        /// Nullable bool gives three states: absent, explicit false and explicit true.
        /// </summary>
        private bool? _multi_buy;
        /// <summary>
        /// Written as a varint 0 or 1: explicit false encodes as 08 00 and true as 08 01, while
        /// absent writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"multi_buy", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool multi_buy
        {
            // Absent reads as false, the same as an explicit false; multi_buySpecified tells them
            // apart.
            get { return _multi_buy ?? default(bool); }
            set { _multi_buy = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool multi_buySpecified
        {
            get { return _multi_buy != null; }
            // Turning presence on while absent stores false, so the next serialisation writes 08
            // 00.
            set { if (value == (_multi_buy == null)) _multi_buy = value ? this.multi_buy : (bool?)null; }
        }
        private bool ShouldSerializemulti_buy() { return multi_buySpecified; }
        private void Resetmulti_buy() { multi_buySpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_MonthCardBuyCheck")]
    public partial class MSG_CS_MonthCardBuyCheck : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds one optional int id under tag 1.
        /// </summary>
        public MSG_CS_MonthCardBuyCheck() {}

        /// <summary>
        /// Nullable so an id of 0 can be sent explicitly.
        /// </summary>
        private int? _id;
        /// <summary>
        /// Encodes as key 08 then the varint: id = 128 becomes 08 80 01, the smallest value needing
        /// two bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            // Absent reads as 0.
            get { return _id ?? default(int); }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_MonthCardGetAward")]
    public partial class MSG_CS_MonthCardGetAward : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same single-field layout as MSG_CS_MonthCardBuyCheck, so equal ids produce equal bytes.
        /// </summary>
        public MSG_CS_MonthCardGetAward() {}

        /// <summary>
        /// An absent id contributes nothing to the output, so a new instance serialises to zero
        /// bytes.
        /// </summary>
        private int? _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id ?? default(int); }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            // Only a change of presence does anything; true on an absent id yields a present 0.
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_OtherUserViewAchieveInfo")]
    public partial class MSG_CS_OtherUserViewAchieveInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Carries one optional ulong under tag 1.
        /// </summary>
        public MSG_CS_OtherUserViewAchieveInfo() {}

        /// <summary>
        /// The nullable ulong keeps guid 0 distinct from no guid.
        /// </summary>
        private ulong? _guid;
        /// <summary>
        /// Plain unsigned varint after key 0x08; guid = 1 encodes as 08 01, and values from 2^63 up
        /// take ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong guid
        {
            // Absent reads as 0; guidSpecified confirms whether a guid was supplied.
            get { return _guid ?? default(ulong); }
            set { _guid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool guidSpecified
        {
            get { return _guid != null; }
            set { if (value == (_guid == null)) _guid = value ? this.guid : (ulong?)null; }
        }
        private bool ShouldSerializeguid() { return guidSpecified; }
        private void Resetguid() { guidSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_OtherUserViewEquipItemInfo")]
    public partial class MSG_CS_OtherUserViewEquipItemInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Three optional fields: a ulong guid at tag 1 and two ints at tags 2 and 3, each with its
        /// own presence flag.
        /// </summary>
        public MSG_CS_OtherUserViewEquipItemInfo() {}

        /// <summary>
        /// Presence of guid is independent of the two equip fields; any subset may be sent.
        /// </summary>
        private ulong? _guid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong guid
        {
            get { return _guid ?? default(ulong); }
            set { _guid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool guidSpecified
        {
            get { return _guid != null; }
            set { if (value == (_guid == null)) _guid = value ? this.guid : (ulong?)null; }
        }
        private bool ShouldSerializeguid() { return guidSpecified; }
        private void Resetguid() { guidSpecified = false; }

        /// <summary>
        /// Nullable int at tag 2; an explicit 0 is written as 10 00.
        /// </summary>
        private int? _equip_item_id;
        /// <summary>
        /// With guid = 7, equip_item_id = 300 and the index absent, the output is 08 07 10 AC 02.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"equip_item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int equip_item_id
        {
            // Absent reads as 0; use equip_item_idSpecified to tell an unsent id from id 0.
            get { return _equip_item_id ?? default(int); }
            set { _equip_item_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool equip_item_idSpecified
        {
            get { return _equip_item_id != null; }
            set { if (value == (_equip_item_id == null)) _equip_item_id = value ? this.equip_item_id : (int?)null; }
        }
        private bool ShouldSerializeequip_item_id() { return equip_item_idSpecified; }
        private void Resetequip_item_id() { equip_item_idSpecified = false; }

        /// <summary>
        /// Nullable int at tag 3 (key 0x18); index 0 set on purpose is written as 18 00, unlike an
        /// absent index.
        /// </summary>
        private int? _equip_item_index;
        /// <summary>
        /// Plain varint without zigzag, so a negative index costs ten bytes after the key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"equip_item_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int equip_item_index
        {
            // Returns 0 when absent, which is indistinguishable from index 0 without the Specified
            // flag.
            get { return _equip_item_index ?? default(int); }
            set { _equip_item_index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool equip_item_indexSpecified
        {
            get { return _equip_item_index != null; }
            // True on an absent index stores 0 and makes it present; false on a present index
            // clears it.
            set { if (value == (_equip_item_index == null)) _equip_item_index = value ? this.equip_item_index : (int?)null; }
        }
        private bool ShouldSerializeequip_item_index() { return equip_item_indexSpecified; }
        private void Resetequip_item_index() { equip_item_indexSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_OtherUserViewHeroInfo")]
    public partial class MSG_CS_OtherUserViewHeroInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Four optional fields: a ulong at tag 1 and three ints at tags 2 to 4; each can be
        /// present or absent independently.
        /// </summary>
        public MSG_CS_OtherUserViewHeroInfo() {}

        /// <summary>
        /// Like the other guid fields, nullable so that 0 can be sent explicitly.
        /// </summary>
        private ulong? _guid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong guid
        {
            get { return _guid ?? default(ulong); }
            set { _guid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool guidSpecified
        {
            get { return _guid != null; }
            set { if (value == (_guid == null)) _guid = value ? this.guid : (ulong?)null; }
        }
        private bool ShouldSerializeguid() { return guidSpecified; }
        private void Resetguid() { guidSpecified = false; }

        /// <summary>
        /// Tag 2 int; hero_id = 12 contributes 10 0C.
        /// </summary>
        private int? _hero_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hero_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int hero_id
        {
            // Absent reads as 0.
            get { return _hero_id ?? default(int); }
            set { _hero_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool hero_idSpecified
        {
            get { return _hero_id != null; }
            set { if (value == (_hero_id == null)) _hero_id = value ? this.hero_id : (int?)null; }
        }
        private bool ShouldSerializehero_id() { return hero_idSpecified; }
        private void Resethero_id() { hero_idSpecified = false; }

        /// <summary>
        /// Tag 3 int (key 0x18); hero_index = 1 contributes 18 01.
        /// </summary>
        private int? _hero_index;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hero_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int hero_index
        {
            // Reading this on an absent field returns 0 but does not mark it present.
            get { return _hero_index ?? default(int); }
            set { _hero_index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool hero_indexSpecified
        {
            get { return _hero_index != null; }
            set { if (value == (_hero_index == null)) _hero_index = value ? this.hero_index : (int?)null; }
        }
        private bool ShouldSerializehero_index() { return hero_indexSpecified; }
        private void Resethero_index() { hero_indexSpecified = false; }

        /// <summary>
        /// Tag 4 int (key 0x20); hero_lineup_index = 2 contributes 20 02, and when absent nothing
        /// for tag 4 is written.
        /// </summary>
        private int? _hero_lineup_index;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"hero_lineup_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int hero_lineup_index
        {
            // Returns 0 when absent; hero_lineup_indexSpecified distinguishes that from a sent 0.
            get { return _hero_lineup_index ?? default(int); }
            set { _hero_lineup_index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool hero_lineup_indexSpecified
        {
            get { return _hero_lineup_index != null; }
            // Only a change of state acts: true on absent stores 0, false on present clears.
            set { if (value == (_hero_lineup_index == null)) _hero_lineup_index = value ? this.hero_lineup_index : (int?)null; }
        }
        private bool ShouldSerializehero_lineup_index() { return hero_lineup_indexSpecified; }
        private void Resethero_lineup_index() { hero_lineup_indexSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_OtherUserViewInfo")]
    public partial class MSG_CS_OtherUserViewInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// One optional ulong guid; an instance without it serialises to zero bytes.
        /// </summary>
        public MSG_CS_OtherUserViewInfo() {}

        /// <summary>
        /// Nullable, so guid 0 is still written when set.
        /// </summary>
        private ulong? _guid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong guid
        {
            get { return _guid ?? default(ulong); }
            set { _guid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool guidSpecified
        {
            get { return _guid != null; }
            // Clearing the flag drops a stored guid; setting it back to true stores 0, not the
            // earlier value.
            set { if (value == (_guid == null)) _guid = value ? this.guid : (ulong?)null; }
        }
        private bool ShouldSerializeguid() { return guidSpecified; }
        private void Resetguid() { guidSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_PitStoreBuy")]
    public partial class MSG_CS_PitStoreBuy : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// One optional int id under tag 1.
        /// </summary>
        public MSG_CS_PitStoreBuy() {}

        /// <summary>
        /// Nullable so that id 0 can be sent; absent writes nothing.
        /// </summary>
        private int? _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id ?? default(int); }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            // True on an absent id stores 0; the same call on a present id leaves its value alone.
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_PitStoreRefresh")]
    public partial class MSG_CS_PitStoreRefresh : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// No fields at all; an instance writes zero bytes unless its extension store holds data
        /// kept from an earlier read.
        /// </summary>
        public MSG_CS_PitStoreRefresh() {}

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_PraiseOnekey")]
    public partial class MSG_CS_PraiseOnekey : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A single optional enum under tag 1.
        /// </summary>
        public MSG_CS_PraiseOnekey() {}

        /// <summary>
        /// Nullable PraiseType, so the enum's zero value can be sent explicitly.
        /// </summary>
        private global::proto.PraiseType? _type;
        /// <summary>
        /// Written as the enum's integer value; a member with value 3 encodes as 08 03.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.PraiseType type
        {
            // Returns the zero-valued PraiseType when absent, whether or not that value is a named
            // member.
            get { return _type ?? default(global::proto.PraiseType); }
            set { _type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool typeSpecified
        {
            get { return _type != null; }
            // True on an absent type stores the zero member; false on a present type clears it.
            set { if (value == (_type == null)) _type = value ? this.type : (global::proto.PraiseType?)null; }
        }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_PrestigeGiftGet")]
    public partial class MSG_CS_PrestigeGiftGet : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Two optional ints, force at tag 1 and level at tag 2, tracked independently.
        /// </summary>
        public MSG_CS_PrestigeGiftGet() {}

        /// <summary>
        /// Nullable so force 0 is still written when set.
        /// </summary>
        private int? _force;
        /// <summary>
        /// force = 2 with level = 40 encodes as 08 02 10 28.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"force", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int force
        {
            // Absent reads as 0.
            get { return _force ?? default(int); }
            set { _force = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool forceSpecified
        {
            get { return _force != null; }
            set { if (value == (_force == null)) _force = value ? this.force : (int?)null; }
        }
        private bool ShouldSerializeforce() { return forceSpecified; }
        private void Resetforce() { forceSpecified = false; }

        /// <summary>
        /// Tag 2 int; level absent leaves only the force bytes in the output.
        /// </summary>
        private int? _level;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            // Returns 0 when absent; levelSpecified separates that from an explicit 0.
            get { return _level ?? default(int); }
            set { _level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool levelSpecified
        {
            get { return _level != null; }
            // Only state changes act; turning presence on yields level 0.
            set { if (value == (_level == null)) _level = value ? this.level : (int?)null; }
        }
        private bool ShouldSerializelevel() { return levelSpecified; }
        private void Resetlevel() { levelSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_PrestigeMissionAccept")]
    public partial class MSG_CS_PrestigeMissionAccept : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds one optional int id under tag 1, the same shape as MSG_CS_PrestigeMissionGiveUp.
        /// </summary>
        public MSG_CS_PrestigeMissionAccept() {}

        /// <summary>
        /// An id never assigned stays null and is left out of the output.
        /// </summary>
        private int? _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id ?? default(int); }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_PrestigeMissionGiveUp")]
    public partial class MSG_CS_PrestigeMissionGiveUp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same single-id layout as MSG_CS_PrestigeMissionAccept, so equal ids give equal bytes.
        /// </summary>
        public MSG_CS_PrestigeMissionGiveUp() {}

        /// <summary>
        /// Nullable int; assigning 0 makes it present.
        /// </summary>
        private int? _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id ?? default(int); }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            // False on a present id clears it; true on an absent id stores 0.
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_PrestigeMissionSubmit")]
    public partial class MSG_CS_PrestigeMissionSubmit : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// An int id at tag 1 and a bool at tag 2, each optional on its own.
        /// </summary>
        public MSG_CS_PrestigeMissionSubmit() {}

        /// <summary>
        /// With id = 9 and is_double = true the output is 08 09 10 01.
        /// </summary>
        private int? _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id ?? default(int); }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        /// <summary>
        /// Nullable bool with three states: absent, false and true.
        /// </summary>
        private bool? _is_double;
        /// <summary>
        /// Written as varint 0 or 1 after key 0x10; an explicit false still costs two bytes (10
        /// 00).
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"is_double", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_double
        {
            // Returns false when absent, the same as an explicit false.
            get { return _is_double ?? default(bool); }
            set { _is_double = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool is_doubleSpecified
        {
            get { return _is_double != null; }
            // Turning presence on while absent stores false, which is then written as 10 00.
            set { if (value == (_is_double == null)) _is_double = value ? this.is_double : (bool?)null; }
        }
        private bool ShouldSerializeis_double() { return is_doubleSpecified; }
        private void Resetis_double() { is_doubleSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_PrestigeSubmit")]
    public partial class MSG_CS_PrestigeSubmit : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Three optional ints under tags 1, 2 and 3, each with its own presence flag.
        /// </summary>
        public MSG_CS_PrestigeSubmit() {}

        /// <summary>
        /// Nullable so that force 0 can be sent explicitly.
        /// </summary>
        private int? _force;
        /// <summary>
        /// force = 1, id = 5 and num = 10 encode as 08 01 10 05 18 0A.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"force", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int force
        {
            get { return _force ?? default(int); }
            set { _force = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool forceSpecified
        {
            get { return _force != null; }
            set { if (value == (_force == null)) _force = value ? this.force : (int?)null; }
        }
        private bool ShouldSerializeforce() { return forceSpecified; }
        private void Resetforce() { forceSpecified = false; }

        /// <summary>
        /// Tag 2 int; absent leaves a gap in the output between tags 1 and 3, which protobuf
        /// readers accept.
        /// </summary>
        private int? _id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id ?? default(int); }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        /// <summary>
        /// Tag 3 int (key 0x18); num = 0 set on purpose is written as 18 00.
        /// </summary>
        private int? _num;
        /// <summary>
        /// Plain varint without zigzag, so a negative num takes ten bytes after the key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int num
        {
            // Absent reads as 0; numSpecified tells whether 0 was sent.
            get { return _num ?? default(int); }
            set { _num = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool numSpecified
        {
            get { return _num != null; }
            // Only a change of presence does anything; true on absent stores 0.
            set { if (value == (_num == null)) _num = value ? this.num : (int?)null; }
        }
        private bool ShouldSerializenum() { return numSpecified; }
        private void Resetnum() { numSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_RedPacketGet")]
    public partial class MSG_CS_RedPacketGet : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Mixes an optional ulong at tag 1 with an optional nested message at tag 2.
        /// </summary>
        public MSG_CS_RedPacketGet() {}

        /// <summary>
        /// Nullable ulong; send_guid 0 can be sent explicitly.
        /// </summary>
        private ulong? _send_guid;
        /// <summary>
        /// send_guid = 4 contributes 08 04 before any red_packet bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"send_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong send_guid
        {
            // Returns 0 when absent.
            get { return _send_guid ?? default(ulong); }
            set { _send_guid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool send_guidSpecified
        {
            get { return _send_guid != null; }
            set { if (value == (_send_guid == null)) _send_guid = value ? this.send_guid : (ulong?)null; }
        }
        private bool ShouldSerializesend_guid() { return send_guidSpecified; }
        private void Resetsend_guid() { send_guidSpecified = false; }

        /// <summary>
        /// Presence is simply non-null; there is no Specified flag for this field, and null is
        /// skipped.
        /// </summary>
        private global::proto.RedPacketInfo _red_packet = null;
        /// <summary>
        /// A non-null RedPacketInfo is written length-prefixed under key 0x12, so an empty one
        /// still costs 12 00.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"red_packet", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.RedPacketInfo red_packet
        {
            // Returns the stored reference, so edits through it after assignment show up in the
            // output.
            get { return _red_packet; }
            set { _red_packet = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_RedPacketInfoQuery")]
    public partial class MSG_CS_RedPacketInfoQuery : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Two optional ulongs, guid at tag 1 and send_guid at tag 2.
        /// </summary>
        public MSG_CS_RedPacketInfoQuery() {}

        /// <summary>
        /// Nullable so that guid 0 is distinct from no guid.
        /// </summary>
        private ulong? _guid;
        /// <summary>
        /// guid = 1 and send_guid = 2 encode as 08 01 10 02.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong guid
        {
            get { return _guid ?? default(ulong); }
            set { _guid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool guidSpecified
        {
            get { return _guid != null; }
            set { if (value == (_guid == null)) _guid = value ? this.guid : (ulong?)null; }
        }
        private bool ShouldSerializeguid() { return guidSpecified; }
        private void Resetguid() { guidSpecified = false; }

        /// <summary>
        /// Tag 2 ulong with its own presence flag, independent of guid.
        /// </summary>
        private ulong? _send_guid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"send_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong send_guid
        {
            // Absent reads as 0; send_guidSpecified tells whether it was sent.
            get { return _send_guid ?? default(ulong); }
            set { _send_guid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool send_guidSpecified
        {
            get { return _send_guid != null; }
            // True on absent stores 0; false on present clears it.
            set { if (value == (_send_guid == null)) _send_guid = value ? this.send_guid : (ulong?)null; }
        }
        private bool ShouldSerializesend_guid() { return send_guidSpecified; }
        private void Resetsend_guid() { send_guidSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_RefreshToken")]
    public partial class MSG_CS_RefreshToken : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Two optional byte arrays at tags 1 and 2 and an optional string at tag 3.
        /// </summary>
        public MSG_CS_RefreshToken() {}

        /// <summary>
        /// Presence is the array reference being non-null; an empty array is present and writes 0A
        /// 00.
        /// </summary>
        private byte[] _access_token;
        /// <summary>
        /// Bytes are written length-prefixed as they are, with no text encoding; a 3-byte array
        /// becomes 0A 03 then the three bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"access_token", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] access_token
        {
            // Unlike the string getters, this one returns null when absent, since default(byte[])
            // is null; callers must null-check.
            get { return _access_token ?? default(byte[]); }
            // Stores the array reference as given, so later changes to that same array appear in
            // the next serialisation.
            set { _access_token = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool access_tokenSpecified
        {
            get { return _access_token != null; }
            // Turning presence on while absent stores this.access_token, which is null, so the
            // field stays absent; only assigning an array makes it present.
            set { if (value == (_access_token == null)) _access_token = value ? this.access_token : (byte[])null; }
        }
        private bool ShouldSerializeaccess_token() { return access_tokenSpecified; }
        private void Resetaccess_token() { access_tokenSpecified = false; }

        /// <summary>
        /// Same presence rule as access_token: non-null means present, under tag 2 (key 0x12).
        /// </summary>
        private byte[] _pay_token;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pay_token", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] pay_token
        {
            // Returns null when absent.
            get { return _pay_token ?? default(byte[]); }
            set { _pay_token = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool pay_tokenSpecified
        {
            get { return _pay_token != null; }
            // Setting pay_tokenSpecified to true on an absent field has no lasting effect, since
            // the value it copies back is null.
            set { if (value == (_pay_token == null)) _pay_token = value ? this.pay_token : (byte[])null; }
        }
        private bool ShouldSerializepay_token() { return pay_tokenSpecified; }
        private void Resetpay_token() { pay_tokenSpecified = false; }

        /// <summary>
        /// Tag 3 string (key 0x1A), written as length-prefixed UTF-8.
        /// </summary>
        private string _device_token;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"device_token", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string device_token
        {
            // Returns "" when absent, unlike the two byte-array getters above.
            get { return _device_token ?? ""; }
            set { _device_token = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool device_tokenSpecified
        {
            get { return _device_token != null; }
            // True on an absent string stores "", making it present and written as 1A 00.
            set { if (value == (_device_token == null)) _device_token = value ? this.device_token : (string)null; }
        }
        private bool ShouldSerializedevice_token() { return device_tokenSpecified; }
        private void Resetdevice_token() { device_tokenSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_Rename")]
    public partial class MSG_CS_Rename : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// One optional string under tag 1.
        /// </summary>
        public MSG_CS_Rename() {}

        /// <summary>
        /// null means absent; "" is present and writes 0A 00.
        /// </summary>
        private string _name;
        /// <summary>
        /// name = "ab" encodes as 0A 02 61 62; the length prefix counts UTF-8 bytes, not
        /// characters.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            // Returns "" when absent; nameSpecified separates that from a sent empty string.
            get { return _name ?? ""; }
            set { _name = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nameSpecified
        {
            get { return _name != null; }
            // True on absent stores ""; false on present clears.
            set { if (value == (_name == null)) _name = value ? this.name : (string)null; }
        }
        private bool ShouldSerializename() { return nameSpecified; }
        private void Resetname() { nameSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_StoreItemBuy")]
    public partial class MSG_CS_StoreItemBuy : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Two optional ints, id at tag 1 and cnt at tag 2.
        /// </summary>
        public MSG_CS_StoreItemBuy() {}

        /// <summary>
        /// Nullable so id 0 can be sent.
        /// </summary>
        private int? _id;
        /// <summary>
        /// id = 7 and cnt = 3 encode as 08 07 10 03.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id ?? default(int); }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        /// <summary>
        /// Tag 2 int with its own presence; cnt absent leaves only the id bytes.
        /// </summary>
        private int? _cnt;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cnt
        {
            // Returns 0 when absent; cntSpecified tells whether 0 was sent.
            get { return _cnt ?? default(int); }
            set { _cnt = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool cntSpecified
        {
            get { return _cnt != null; }
            // Only a change of state acts; true on absent stores 0.
            set { if (value == (_cnt == null)) _cnt = value ? this.cnt : (int?)null; }
        }
        private bool ShouldSerializecnt() { return cntSpecified; }
        private void Resetcnt() { cntSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_SuitExchange")]
    public partial class MSG_CS_SuitExchange : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Two optional ints, id at tag 1 and cost_equip_grid at tag 2.
        /// </summary>
        public MSG_CS_SuitExchange() {}

        /// <summary>
        /// id absent with cost_equip_grid = 4 encodes as 10 04 alone.
        /// </summary>
        private int? _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id ?? default(int); }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        /// <summary>
        /// Nullable int; an explicit 0 is written as 10 00.
        /// </summary>
        private int? _cost_equip_grid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cost_equip_grid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cost_equip_grid
        {
            // Returns 0 when absent.
            get { return _cost_equip_grid ?? default(int); }
            set { _cost_equip_grid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool cost_equip_gridSpecified
        {
            get { return _cost_equip_grid != null; }
            // True on absent stores 0; false on present clears.
            set { if (value == (_cost_equip_grid == null)) _cost_equip_grid = value ? this.cost_equip_grid : (int?)null; }
        }
        private bool ShouldSerializecost_equip_grid() { return cost_equip_gridSpecified; }
        private void Resetcost_equip_grid() { cost_equip_gridSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_SystemDialogueRecycle")]
    public partial class MSG_CS_SystemDialogueRecycle : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A single nested message under tag 1, with presence given by non-null.
        /// </summary>
        public MSG_CS_SystemDialogueRecycle() {}

        /// <summary>
        /// null is skipped on write; any SystemDialogButtonData object, even an empty one, is
        /// written as 0A followed by its length.
        /// </summary>
        private global::proto.SystemDialogButtonData _btn_data = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"btn_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.SystemDialogButtonData btn_data
        {
            // Returns the stored reference; the message is not copied on set or get.
            get { return _btn_data; }
            set { _btn_data = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TBayInvite")]
    public partial class MSG_CS_TBayInvite : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// One optional ulong guid under tag 1.
        /// </summary>
        public MSG_CS_TBayInvite() {}

        /// <summary>
        /// Nullable so guid 0 is still written when set.
        /// </summary>
        private ulong? _guid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong guid
        {
            get { return _guid ?? default(ulong); }
            set { _guid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool guidSpecified
        {
            get { return _guid != null; }
            // Clearing the flag drops the guid; re-enabling it stores 0.
            set { if (value == (_guid == null)) _guid = value ? this.guid : (ulong?)null; }
        }
        private bool ShouldSerializeguid() { return guidSpecified; }
        private void Resetguid() { guidSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TransformAccount")]
    public partial class MSG_CS_TransformAccount : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Three optional strings under tags 1 to 3, each tracked separately by null.
        /// </summary>
        public MSG_CS_TransformAccount() {}

        /// <summary>
        /// null means absent; "" is present.
        /// </summary>
        private string _old_udid;
        /// <summary>
        /// Length-prefixed UTF-8 under key 0x0A; old_udid = "a" encodes as 0A 01 61.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"old_udid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string old_udid
        {
            // Returns "" when absent, so the getter alone cannot tell absent from empty.
            get { return _old_udid ?? ""; }
            set { _old_udid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool old_udidSpecified
        {
            get { return _old_udid != null; }
            set { if (value == (_old_udid == null)) _old_udid = value ? this.old_udid : (string)null; }
        }
        private bool ShouldSerializeold_udid() { return old_udidSpecified; }
        private void Resetold_udid() { old_udidSpecified = false; }

        /// <summary>
        /// Tag 2 string (key 0x12), independent of old_udid.
        /// </summary>
        private string _new_udid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"new_udid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string new_udid
        {
            // Returns "" when absent.
            get { return _new_udid ?? ""; }
            set { _new_udid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool new_udidSpecified
        {
            get { return _new_udid != null; }
            // True on absent stores "", which then writes 12 00.
            set { if (value == (_new_udid == null)) _new_udid = value ? this.new_udid : (string)null; }
        }
        private bool ShouldSerializenew_udid() { return new_udidSpecified; }
        private void Resetnew_udid() { new_udidSpecified = false; }

        /// <summary>
        /// Tag 3 string (key 0x1A); absent writes nothing for tag 3.
        /// </summary>
        private string _code;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"code", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string code
        {
            // Returns "" when absent; codeSpecified tells whether a string was set.
            get { return _code ?? ""; }
            set { _code = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool codeSpecified
        {
            get { return _code != null; }
            set { if (value == (_code == null)) _code = value ? this.code : (string)null; }
        }
        private bool ShouldSerializecode() { return codeSpecified; }
        private void Resetcode() { codeSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TransportAward")]
    public partial class MSG_CS_TransportAward : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// One optional int id under tag 1.
        /// </summary>
        public MSG_CS_TransportAward() {}

        /// <summary>
        /// id = 1 encodes as 08 01; absent writes nothing.
        /// </summary>
        private int? _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id ?? default(int); }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            // True on absent stores 0; false on present clears.
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TransportChangeGoods")]
    public partial class MSG_CS_TransportChangeGoods : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// No fields; serialises to zero bytes unless its extension store holds kept data.
        /// </summary>
        public MSG_CS_TransportChangeGoods() {}

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TransportInvite")]
    public partial class MSG_CS_TransportInvite : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// One optional ulong under tag 1.
        /// </summary>
        public MSG_CS_TransportInvite() {}

        /// <summary>
        /// Nullable so 0 is distinct from absent.
        /// </summary>
        private ulong? _invitee_guid;
        /// <summary>
        /// invitee_guid = 300 encodes as 08 AC 02.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"invitee_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            // Only state changes act; true on absent stores 0.
            set { if (value == (_invitee_guid == null)) _invitee_guid = value ? this.invitee_guid : (ulong?)null; }
        }
        private bool ShouldSerializeinvitee_guid() { return invitee_guidSpecified; }
        private void Resetinvitee_guid() { invitee_guidSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TransportInviteList")]
    public partial class MSG_CS_TransportInviteList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// No declared fields; any tags read into it land in the extension store and are written
        /// back if the same instance is sent again.
        /// </summary>
        public MSG_CS_TransportInviteList() {}

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TransportLog")]
    public partial class MSG_CS_TransportLog : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// One optional int id under tag 1.
        /// </summary>
        public MSG_CS_TransportLog() {}

        /// <summary>
        /// Nullable; an explicit 0 writes 08 00.
        /// </summary>
        private int? _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id ?? default(int); }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            // False on present clears; true on absent stores 0.
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TransportOpenRob")]
    public partial class MSG_CS_TransportOpenRob : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// An optional int at tag 1 and an optional bool at tag 2.
        /// </summary>
        public MSG_CS_TransportOpenRob() {}

        /// <summary>
        /// goods_level = 3 with is_refresh = true encodes as 08 03 10 01.
        /// </summary>
        private int? _goods_level;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"goods_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int goods_level
        {
            // Returns 0 when absent.
            get { return _goods_level ?? default(int); }
            set { _goods_level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool goods_levelSpecified
        {
            get { return _goods_level != null; }
            set { if (value == (_goods_level == null)) _goods_level = value ? this.goods_level : (int?)null; }
        }
        private bool ShouldSerializegoods_level() { return goods_levelSpecified; }
        private void Resetgoods_level() { goods_levelSpecified = false; }

        /// <summary>
        /// Nullable bool; absent, false and true are all distinguishable.
        /// </summary>
        private bool? _is_refresh;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"is_refresh", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_refresh
        {
            // Returns false when absent, the same as a sent false.
            get { return _is_refresh ?? default(bool); }
            set { _is_refresh = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool is_refreshSpecified
        {
            get { return _is_refresh != null; }
            // True on absent stores false, which then writes 10 00.
            set { if (value == (_is_refresh == null)) _is_refresh = value ? this.is_refresh : (bool?)null; }
        }
        private bool ShouldSerializeis_refresh() { return is_refreshSpecified; }
        private void Resetis_refresh() { is_refreshSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TransportRob")]
    public partial class MSG_CS_TransportRob : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// One optional int index under tag 1.
        /// </summary>
        public MSG_CS_TransportRob() {}

        /// <summary>
        /// Nullable; index 0 set on purpose is written as 08 00.
        /// </summary>
        private int? _index;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int index
        {
            get { return _index ?? default(int); }
            set { _index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool indexSpecified
        {
            get { return _index != null; }
            // Only a change of presence does anything; true on absent stores 0.
            set { if (value == (_index == null)) _index = value ? this.index : (int?)null; }
        }
        private bool ShouldSerializeindex() { return indexSpecified; }
        private void Resetindex() { indexSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TransportStart")]
    public partial class MSG_CS_TransportStart : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tag 1 int, tag 2 nested message and tag 3 ulong, with the nested field tracked by null
        /// and the other two by nullable value types.
        /// </summary>
        public MSG_CS_TransportStart() {}

        /// <summary>
        /// id = 2 contributes 08 02.
        /// </summary>
        private int? _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id ?? default(int); }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        /// <summary>
        /// Presence is non-null; a null lineup_info is skipped, any object is written
        /// length-prefixed under key 0x12.
        /// </summary>
        private global::proto.LineUpInfo _lineup_info = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lineup_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.LineUpInfo lineup_info
        {
            // Returns the stored reference, not a copy.
            get { return _lineup_info; }
            set { _lineup_info = value; }
        }

        /// <summary>
        /// Tag 3 ulong (key 0x18); invitee_guid = 5 contributes 18 05 after any lineup bytes.
        /// </summary>
        private ulong? _invitee_guid;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"invitee_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong invitee_guid
        {
            // Returns 0 when absent; invitee_guidSpecified tells whether a guid was sent.
            get { return _invitee_guid ?? default(ulong); }
            set { _invitee_guid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool invitee_guidSpecified
        {
            get { return _invitee_guid != null; }
            // True on absent stores 0; false on present clears it.
            set { if (value == (_invitee_guid == null)) _invitee_guid = value ? this.invitee_guid : (ulong?)null; }
        }
        private bool ShouldSerializeinvitee_guid() { return invitee_guidSpecified; }
        private void Resetinvitee_guid() { invitee_guidSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_UploadStatus")]
    public partial class MSG_CS_UploadStatus : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A nested message at tag 1 and an optional int at tag 2.
        /// </summary>
        public MSG_CS_UploadStatus() {}

        /// <summary>
        /// null is skipped on write; a non-null BattlePlayer is written length-prefixed under key
        /// 0x0A.
        /// </summary>
        private global::proto.BattlePlayer _player = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.BattlePlayer player
        {
            get { return _player; }
            set { _player = value; }
        }

        /// <summary>
        /// Nullable so sequence 0 is still written when set.
        /// </summary>
        private int? _sequence;
        /// <summary>
        /// sequence = 1 contributes 10 01; a negative sequence takes ten bytes after the key, since
        /// no zigzag step is applied.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sequence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sequence
        {
            // Returns 0 when absent.
            get { return _sequence ?? default(int); }
            set { _sequence = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool sequenceSpecified
        {
            get { return _sequence != null; }
            // True on absent stores 0; false on present clears.
            set { if (value == (_sequence == null)) _sequence = value ? this.sequence : (int?)null; }
        }
        private bool ShouldSerializesequence() { return sequenceSpecified; }
        private void Resetsequence() { sequenceSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_VipGetDailyAward")]
    public partial class MSG_CS_VipGetDailyAward : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// No fields; an instance serialises to zero bytes unless unknown fields were kept from a
        /// read.
        /// </summary>
        public MSG_CS_VipGetDailyAward() {}

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_VipStoreBuy")]
    public partial class MSG_CS_VipStoreBuy : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// One optional int id under tag 1.
        /// </summary>
        public MSG_CS_VipStoreBuy() {}

        /// <summary>
        /// id = 20 encodes as 08 14; absent writes nothing.
        /// </summary>
        private int? _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id ?? default(int); }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            // Clearing the flag drops the id; setting it again stores 0, not the earlier value.
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
