#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_LineUpInfo")]
    public partial class MSG_SC_LineUpInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A fresh instance has version absent and both lists empty, so serializing it produces an
        /// empty payload. The lists already exist when this body runs because their field
        /// initializers run first, which is why callers never have to create them before adding
        /// elements.
        /// </summary>
        public MSG_SC_LineUpInfo() {}

        /// <summary>
        /// Null means the version field was not on the wire or has been cleared. Keeping the field
        /// nullable is what lets an explicit 0 be sent and still be told apart from no value at
        /// all.
        /// </summary>
        private uint? _version;
        /// <summary>
        /// Field 1 with varint encoding gives the one-byte key 0x08; a version of 300 follows as AC
        /// 02, so the whole field costs three bytes. The number 1 is the only thing that identifies
        /// this value on the wire, so changing it makes old and new peers misread each other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint version
        {
            // Reading an absent field falls back to 0, so callers that need to know whether the
            // sender set it must check versionSpecified rather than compare the value with 0.
            get { return _version ?? default(uint); }
            // Any assignment, 0 included, makes the field present; after version = 0 the message
            // writes the two bytes 08 00 instead of leaving the field out.
            set { _version = value; }
        }
        /// <summary>
        /// XmlIgnore keeps this presence flag from turning into its own element if the object is
        /// passed through XmlSerializer, and Browsable(false) hides it from property grids, so only
        /// the value property shows up in those tools.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool versionSpecified
        {
            // Presence is read straight from the backing field, so there is no second flag that
            // could fall out of step with the stored value.
            get { return _version != null; }
            // The assignment runs only when the requested state differs from the current one.
            // Asking for true while absent stores the getter's fallback, making the field present
            // with value 0; asking for false while present sets null; asking for the state it
            // already has leaves a stored value such as 42 untouched.
            set { if (value == (_version == null)) _version = value ? this.version : (uint?)null; }
        }
        /// <summary>
        /// protobuf-net looks for a method named ShouldSerialize followed by the member name and
        /// skips writing version when it returns false; this is what keeps an absent field off the
        /// wire entirely.
        /// </summary>
        private bool ShouldSerializeversion() { return versionSpecified; }
        /// <summary>
        /// Follows the component-model Reset naming convention; going through the Specified setter
        /// puts the backing field back to null, so the value reads as 0 and is no longer written.
        /// </summary>
        private void Resetversion() { versionSpecified = false; }

        /// <summary>
        /// Created once with the object and never replaced, so it is never null. While decoding,
        /// each element that arrives under field 2 is added here in the order it appears on the
        /// wire.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::proto.LineUpInfo> _lineup_infos = new global::System.Collections.Generic.List<global::proto.LineUpInfo>();
        /// <summary>
        /// Every element is written as its own length-delimited record under key 0x12, so an empty
        /// list writes nothing and reading that payload back gives an empty list, not null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"lineup_infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.LineUpInfo> lineup_infos
        {
            // Hands out the live list: adding to or clearing what this returns changes what the
            // next serialization writes. With no setter, replacing the contents means calling
            // Clear and then AddRange.
            get { return _lineup_infos; }
        }

        /// <summary>
        /// Field 3 has no IsPacked flag, so each int is written with its own key 0x18 in front: the
        /// list [1, 2] encodes as 18 01 18 02, and duplicates are written as many times as they
        /// occur.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _default_linup_indexs = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// TwosComplement writes a negative int as a ten-byte varint because the sign is carried
        /// into 64 bits, so an element of -1 costs eleven bytes with its key. Switching to ZigZag
        /// would change these bytes and break compatibility with peers that keep the current
        /// format.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"default_linup_indexs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> default_linup_indexs
        {
            get { return _default_linup_indexs; }
        }

        /// <summary>
        /// Stays null until the serializer or a caller asks for it with createIfMissing set; it
        /// then holds every field whose number this contract does not declare, so those bytes can
        /// be written back out unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Implemented explicitly, so it can be reached only through an IExtensible reference.
        /// Passing the field by ref lets Extensible.GetExtensionObject create the buffer and store
        /// it in extensionObject on first use, then return the same one on later calls.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_LineUp_Set")]
    public partial class MSG_SC_LineUp_Set : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Carries three independent optional values, an ErrorCode, a string and a uint; nothing
        /// here ties one to another, so any subset of them can be present on the wire.
        /// </summary>
        public MSG_SC_LineUp_Set() {}

        /// <summary>
        /// A nullable enum, so an absent ret stays distinct from a ret that was sent with the
        /// enum's zero value.
        /// </summary>
        private global::proto.ErrorCode? _ret;
        /// <summary>
        /// With TwosComplement an enum is written as the varint of its underlying number under key
        /// 0x08; an enum member with a negative value would take ten bytes after the key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.ErrorCode ret
        {
            // default for any enum is the value 0 whether or not a named member has that value, so
            // an absent ret reads as (ErrorCode)0; only retSpecified tells absent apart from a
            // sent 0.
            get { return _ret ?? default(global::proto.ErrorCode); }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            // On a fresh instance, retSpecified = true stores (ErrorCode)0, which the message then
            // writes as 08 00; setting it to false afterwards removes the field again.
            set { if (value == (_ret == null)) _ret = value ? this.ret : (global::proto.ErrorCode?)null; }
        }
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        /// <summary>
        /// Null marks absence here, so assigning null through the setter has the same effect as
        /// clearing the field with cb_msgSpecified = false.
        /// </summary>
        private string _cb_msg;
        /// <summary>
        /// A string is written length-delimited as UTF-8 under key 0x12: the text ok becomes 12 02
        /// 6F 6B, four bytes in total. The length prefix counts bytes, so characters that need
        /// several UTF-8 bytes make it larger than the char count.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cb_msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string cb_msg
        {
            // An absent value reads as an empty string, so callers never see null from this
            // getter, but they also cannot tell absent from empty without checking
            // cb_msgSpecified.
            get { return _cb_msg ?? ""; }
            // Assigning an empty string makes the field present and writes 12 00; assigning null
            // takes it out of the output.
            set { _cb_msg = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool cb_msgSpecified
        {
            get { return _cb_msg != null; }
            // Turning the flag on while absent stores the empty string that the getter returns,
            // which yields a present, zero-length value on the wire.
            set { if (value == (_cb_msg == null)) _cb_msg = value ? this.cb_msg : (string)null; }
        }
        private bool ShouldSerializecb_msg() { return cb_msgSpecified; }
        private void Resetcb_msg() { cb_msgSpecified = false; }

        /// <summary>
        /// Held as a nullable uint so that 0 can be sent on purpose and still be seen as set by the
        /// receiver.
        /// </summary>
        private uint? _lineup_index;
        /// <summary>
        /// Field 3 takes key 0x18; the largest uint, 4294967295, needs five varint bytes, six with
        /// its key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lineup_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint lineup_index
        {
            get { return _lineup_index ?? default(uint); }
            set { _lineup_index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool lineup_indexSpecified
        {
            get { return _lineup_index != null; }
            set { if (value == (_lineup_index == null)) _lineup_index = value ? this.lineup_index : (uint?)null; }
        }
        private bool ShouldSerializelineup_index() { return lineup_indexSpecified; }
        private void Resetlineup_index() { lineup_indexSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_MailDelete")]
    public partial class MSG_SC_MailDelete : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds nothing but a list of ulong ids, so an instance with an empty list serializes to
        /// an empty payload.
        /// </summary>
        public MSG_SC_MailDelete() {}

        /// <summary>
        /// Decoding appends every id it meets, so an id sent twice shows up twice; nothing in this
        /// class removes duplicates or sorts the list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ulong> _mail_id_list = new global::System.Collections.Generic.List<ulong>();
        /// <summary>
        /// Not packed: each id carries its own key 0x08 before its varint, and any id of 2^63 or
        /// more needs ten bytes, eleven with the key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"mail_id_list", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<ulong> mail_id_list
        {
            get { return _mail_id_list; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_MailFullList")]
    public partial class MSG_SC_MailFullList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Declares field 2 only; field 1 is not part of this contract, so anything a peer sends
        /// under number 1 is kept in the extension buffer instead of being read into a member.
        /// </summary>
        public MSG_SC_MailFullList() {}

        private readonly global::System.Collections.Generic.List<global::proto.MailInfo> _mail_list = new global::System.Collections.Generic.List<global::proto.MailInfo>();
        /// <summary>
        /// Each MailInfo is written under key 0x12 followed by its encoded length. If a payload
        /// holds several separate runs of field 2, they all land in this one list in wire order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"mail_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.MailInfo> mail_list
        {
            get { return _mail_list; }
        }

        /// <summary>
        /// Besides fields that newer peers may add, this buffer is where data arriving under the
        /// undeclared number 1 ends up.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_MailGetAttachment")]
    public partial class MSG_SC_MailGetAttachment : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Wraps one optional MailHeadInfo and nothing else, so with mail null the message writes
        /// no bytes.
        /// </summary>
        public MSG_SC_MailGetAttachment() {}

        /// <summary>
        /// Reference members have no Specified companion: null means absent and any non-null object
        /// means present.
        /// </summary>
        private global::proto.MailHeadInfo _mail = null;
        /// <summary>
        /// A nested message under field 1 uses key 0x0A followed by the length of the encoded
        /// MailHeadInfo; an instance with no fields set still goes out as 0A 00, so a present but
        /// empty object is not the same as null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mail", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.MailHeadInfo mail
        {
            // Returns the stored object itself, or null when the field was absent, so callers must
            // check for null before using its members.
            get { return _mail; }
            // Keeps the caller's reference rather than a new object, so later changes to that
            // object show up in this message, and the other way round.
            set { _mail = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_MailNewList")]
    public partial class MSG_SC_MailNewList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Uses the same field number and element type as MSG_SC_MailFullList, so both encode to
        /// identical bytes; nothing in the payload itself says which of the two types it was
        /// written from.
        /// </summary>
        public MSG_SC_MailNewList() {}

        /// <summary>
        /// When an existing instance is reused as the target of a merge, decoding adds to the
        /// elements already here, so the list must be cleared first if stale entries are not
        /// wanted.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::proto.MailInfo> _mail_list = new global::System.Collections.Generic.List<global::proto.MailInfo>();
        [global::ProtoBuf.ProtoMember(2, Name=@"mail_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.MailInfo> mail_list
        {
            get { return _mail_list; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_MailRead")]
    public partial class MSG_SC_MailRead : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Carries a single optional ulong, so an instance with nothing set writes no bytes at all.
        /// </summary>
        public MSG_SC_MailRead() {}

        /// <summary>
        /// Nullable so that an id of 0 can be sent and still be recognised as set.
        /// </summary>
        private ulong? _mail_id;
        /// <summary>
        /// Key 0x08; ulong.MaxValue takes ten varint bytes, eleven with the key. If field 1 appears
        /// twice in one payload, the later value replaces the earlier one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mail_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong mail_id
        {
            // An absent id reads as 0, so code that needs to know whether an id arrived must rely
            // on mail_idSpecified and not on the value.
            get { return _mail_id ?? default(ulong); }
            set { _mail_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool mail_idSpecified
        {
            get { return _mail_id != null; }
            // Setting the flag true on an absent id stores 0; setting it false throws away
            // whatever id was stored.
            set { if (value == (_mail_id == null)) _mail_id = value ? this.mail_id : (ulong?)null; }
        }
        private bool ShouldSerializemail_id() { return mail_idSpecified; }
        private void Resetmail_id() { mail_idSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_MailSend")]
    public partial class MSG_SC_MailSend : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Declares no members, so every instance serializes to zero bytes apart from preserved
        /// unknown fields, and decoding any payload only fills the extension buffer.
        /// </summary>
        public MSG_SC_MailSend() {}

        /// <summary>
        /// The only state this type keeps: fields met while reading that it has no member for, held
        /// so they can be written back out.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_MailSyncInfo")]
    public partial class MSG_SC_MailSyncInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Two independent lists of the same element type, told apart on the wire solely by their
        /// field numbers 1 and 2.
        /// </summary>
        public MSG_SC_MailSyncInfo() {}

        /// <summary>
        /// Field 1 writes key 0x0A in front of each element; an empty list contributes no bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::proto.MailHeadInfo> _unread_mail_list = new global::System.Collections.Generic.List<global::proto.MailHeadInfo>();
        [global::ProtoBuf.ProtoMember(1, Name=@"unread_mail_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.MailHeadInfo> unread_mail_list
        {
            get { return _unread_mail_list; }
        }

        /// <summary>
        /// Field 2 writes key 0x12 per element. Nothing stops the same MailHeadInfo object from
        /// sitting in both lists, in which case it is encoded twice and decodes as two separate
        /// objects.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::proto.MailHeadInfo> _changed_mail_list = new global::System.Collections.Generic.List<global::proto.MailHeadInfo>();
        [global::ProtoBuf.ProtoMember(2, Name=@"changed_mail_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.MailHeadInfo> changed_mail_list
        {
            get { return _changed_mail_list; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_MaterialNotEnough")]
    public partial class MSG_SC_MaterialNotEnough : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Three optional signed ints under fields 1 to 3; each is present only when it has been
        /// assigned or read from the wire.
        /// </summary>
        public MSG_SC_MaterialNotEnough() {}

        /// <summary>
        /// Nullable so that a sent 0 is kept apart from an id that was never set.
        /// </summary>
        private int? _id;
        /// <summary>
        /// TwosComplement sends the int as a plain varint: 5 becomes 08 05, but -5 takes ten bytes
        /// after the key because the sign is extended to 64 bits.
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
        /// Unlike the enum-typed type members of other messages here, this one is a raw int and
        /// accepts any value, negative ones included.
        /// </summary>
        private int? _type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type ?? default(int); }
            set { _type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool typeSpecified
        {
            get { return _type != null; }
            set { if (value == (_type == null)) _type = value ? this.type : (int?)null; }
        }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

        private int? _need_cnt;
        /// <summary>
        /// Key 0x18; a need_cnt of 1000 encodes as E8 07, so the field costs three bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"need_cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int need_cnt
        {
            // Absent reads as 0, which looks the same as a sent 0 unless need_cntSpecified is
            // checked.
            get { return _need_cnt ?? default(int); }
            set { _need_cnt = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool need_cntSpecified
        {
            get { return _need_cnt != null; }
            set { if (value == (_need_cnt == null)) _need_cnt = value ? this.need_cnt : (int?)null; }
        }
        private bool ShouldSerializeneed_cnt() { return need_cntSpecified; }
        private void Resetneed_cnt() { need_cntSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_MissionAccept")]
    public partial class MSG_SC_MissionAccept : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Pairs a MissionType with an int id under fields 1 and 2; both are optional and
        /// independent of each other.
        /// </summary>
        public MSG_SC_MissionAccept() {}

        private global::proto.MissionType? _type;
        /// <summary>
        /// Key 0x08, followed by the varint of the enum's underlying number.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.MissionType type
        {
            // An absent type reads as the MissionType whose numeric value is 0, whether or not
            // that value has a name.
            get { return _type ?? default(global::proto.MissionType); }
            set { _type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool typeSpecified
        {
            get { return _type != null; }
            // Setting typeSpecified true on an absent type stores (MissionType)0; setting it false
            // discards the stored type.
            set { if (value == (_type == null)) _type = value ? this.type : (global::proto.MissionType?)null; }
        }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

        private int? _id;
        /// <summary>
        /// Key 0x10; an id of 1 encodes as 10 01.
        /// </summary>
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

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_MissionComplete")]
    public partial class MSG_SC_MissionComplete : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Has exactly the same field numbers and types as MSG_SC_MissionAccept, so bytes written
        /// by one decode cleanly as the other; nothing in the bytes identifies which type wrote
        /// them.
        /// </summary>
        public MSG_SC_MissionComplete() {}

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
            // A stored id of 7 stays 7 when idSpecified is set to true again, because the setter
            // only acts when the requested state differs from the current one.
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_MissionGiveUp")]
    public partial class MSG_SC_MissionGiveUp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Also shares the MSG_SC_MissionAccept layout: type under 1 and id under 2, both optional.
        /// </summary>
        public MSG_SC_MissionGiveUp() {}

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
            // idSpecified = false while an id is stored drops it, so the message then writes only
            // its type, if that is present.
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_MissionSubmit")]
    public partial class MSG_SC_MissionSubmit : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A fourth type with the same two-field layout; changing a field number in one of these
        /// four alone would make its bytes stop matching the others.
        /// </summary>
        public MSG_SC_MissionSubmit() {}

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
            // Assigning typeSpecified = false erases the stored MissionType, after which reading
            // type gives the enum's zero value.
            set { if (value == (_type == null)) _type = value ? this.type : (global::proto.MissionType?)null; }
        }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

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

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_MoneyStoreBuy")]
    public partial class MSG_SC_MoneyStoreBuy : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Carries only an optional ErrorCode: with ret absent the payload is empty, and with ret
        /// set to (ErrorCode)0 it is the two bytes 08 00.
        /// </summary>
        public MSG_SC_MoneyStoreBuy() {}

        private global::proto.ErrorCode? _ret;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.ErrorCode ret
        {
            get { return _ret ?? default(global::proto.ErrorCode); }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            set { if (value == (_ret == null)) _ret = value ? this.ret : (global::proto.ErrorCode?)null; }
        }
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_MonthCardBuyCheck")]
    public partial class MSG_SC_MonthCardBuyCheck : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same single-field layout as MSG_SC_MoneyStoreBuy, one optional ErrorCode under field 1.
        /// </summary>
        public MSG_SC_MonthCardBuyCheck() {}

        private global::proto.ErrorCode? _ret;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.ErrorCode ret
        {
            // A reader that only checks whether ret equals the zero value treats absent and an
            // explicit zero alike; retSpecified separates the two.
            get { return _ret ?? default(global::proto.ErrorCode); }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            set { if (value == (_ret == null)) _ret = value ? this.ret : (global::proto.ErrorCode?)null; }
        }
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_MonthCardGetAward")]
    public partial class MSG_SC_MonthCardGetAward : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Another ErrorCode-only message; an ErrorCode member whose value is 1 would encode as 08
        /// 01.
        /// </summary>
        public MSG_SC_MonthCardGetAward() {}

        private global::proto.ErrorCode? _ret;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.ErrorCode ret
        {
            get { return _ret ?? default(global::proto.ErrorCode); }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            set { if (value == (_ret == null)) _ret = value ? this.ret : (global::proto.ErrorCode?)null; }
        }
        /// <summary>
        /// protobuf-net calls this by name, so renaming it without renaming ret would make an
        /// absent ret be written as 08 00.
        /// </summary>
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_MyGuildInfo")]
    public partial class MSG_SC_MyGuildInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The widest message in this group: eighteen fields numbered 1 to 18 without gaps, mixing
        /// ints, a ulong, an enum, strings, uints and a repeated nested message. Numbers 16 and
        /// above need two-byte keys.
        /// </summary>
        public MSG_SC_MyGuildInfo() {}

        private int? _guild_id;
        /// <summary>
        /// Field 1, key 0x08; a guild_id of 0 is still written when it has been assigned.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int guild_id
        {
            get { return _guild_id ?? default(int); }
            set { _guild_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool guild_idSpecified
        {
            get { return _guild_id != null; }
            set { if (value == (_guild_id == null)) _guild_id = value ? this.guild_id : (int?)null; }
        }
        private bool ShouldSerializeguild_id() { return guild_idSpecified; }
        private void Resetguild_id() { guild_idSpecified = false; }

        /// <summary>
        /// A separate ulong under field 2, key 0x10; nothing in this class keeps it consistent with
        /// guild_id.
        /// </summary>
        private ulong? _guild_guid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"guild_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong guild_guid
        {
            get { return _guild_guid ?? default(ulong); }
            set { _guild_guid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool guild_guidSpecified
        {
            get { return _guild_guid != null; }
            set { if (value == (_guild_guid == null)) _guild_guid = value ? this.guild_guid : (ulong?)null; }
        }
        private bool ShouldSerializeguild_guid() { return guild_guidSpecified; }
        private void Resetguild_guid() { guild_guidSpecified = false; }

        private string _name;
        /// <summary>
        /// String under field 3, key 0x1A; reading an absent name gives an empty string.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name ?? ""; }
            set { _name = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nameSpecified
        {
            get { return _name != null; }
            set { if (value == (_name == null)) _name = value ? this.name : (string)null; }
        }
        private bool ShouldSerializename() { return nameSpecified; }
        private void Resetname() { nameSpecified = false; }

        private int? _level;
        /// <summary>
        /// Field 4, key 0x20; any int is accepted, negatives costing ten bytes after the key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            get { return _level ?? default(int); }
            set { _level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool levelSpecified
        {
            get { return _level != null; }
            set { if (value == (_level == null)) _level = value ? this.level : (int?)null; }
        }
        private bool ShouldSerializelevel() { return levelSpecified; }
        private void Resetlevel() { levelSpecified = false; }

        private int? _flourish;
        /// <summary>
        /// Field 5, key 0x28.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"flourish", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int flourish
        {
            get { return _flourish ?? default(int); }
            set { _flourish = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool flourishSpecified
        {
            get { return _flourish != null; }
            set { if (value == (_flourish == null)) _flourish = value ? this.flourish : (int?)null; }
        }
        private bool ShouldSerializeflourish() { return flourishSpecified; }
        private void Resetflourish() { flourishSpecified = false; }

        private string _bulletin;
        /// <summary>
        /// String under field 6, key 0x32; the length prefix counts UTF-8 bytes, so a long text
        /// with multi-byte characters can need a two-byte prefix well before it reaches 128 chars.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"bulletin", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string bulletin
        {
            get { return _bulletin ?? ""; }
            set { _bulletin = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool bulletinSpecified
        {
            get { return _bulletin != null; }
            set { if (value == (_bulletin == null)) _bulletin = value ? this.bulletin : (string)null; }
        }
        private bool ShouldSerializebulletin() { return bulletinSpecified; }
        private void Resetbulletin() { bulletinSpecified = false; }

        /// <summary>
        /// Repeated GuildMemberInfo, created with the object and appended to while decoding.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::proto.GuildMemberInfo> _member_list = new global::System.Collections.Generic.List<global::proto.GuildMemberInfo>();
        /// <summary>
        /// Field 7, key 0x3A in front of each member's encoded length.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name=@"member_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.GuildMemberInfo> member_list
        {
            get { return _member_list; }
        }

        private global::proto.GuildJoinCondition? _join_condition;
        /// <summary>
        /// GuildJoinCondition under field 8, key 0x40.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"join_condition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.GuildJoinCondition join_condition
        {
            // An absent join_condition reads as (GuildJoinCondition)0, which may look the same as
            // a sent value of 0.
            get { return _join_condition ?? default(global::proto.GuildJoinCondition); }
            set { _join_condition = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool join_conditionSpecified
        {
            get { return _join_condition != null; }
            set { if (value == (_join_condition == null)) _join_condition = value ? this.join_condition : (global::proto.GuildJoinCondition?)null; }
        }
        private bool ShouldSerializejoin_condition() { return join_conditionSpecified; }
        private void Resetjoin_condition() { join_conditionSpecified = false; }

        private int? _join_level_limit;
        /// <summary>
        /// Field 9, key 0x48.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"join_level_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int join_level_limit
        {
            get { return _join_level_limit ?? default(int); }
            set { _join_level_limit = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool join_level_limitSpecified
        {
            get { return _join_level_limit != null; }
            set { if (value == (_join_level_limit == null)) _join_level_limit = value ? this.join_level_limit : (int?)null; }
        }
        private bool ShouldSerializejoin_level_limit() { return join_level_limitSpecified; }
        private void Resetjoin_level_limit() { join_level_limitSpecified = false; }

        private string _declaration;
        /// <summary>
        /// String under field 10, key 0x52.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"declaration", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string declaration
        {
            get { return _declaration ?? ""; }
            set { _declaration = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool declarationSpecified
        {
            get { return _declaration != null; }
            set { if (value == (_declaration == null)) _declaration = value ? this.declaration : (string)null; }
        }
        private bool ShouldSerializedeclaration() { return declarationSpecified; }
        private void Resetdeclaration() { declarationSpecified = false; }

        private uint? _sign;
        /// <summary>
        /// A uint under field 11, key 0x58, so it cannot hold negative values.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"sign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint sign
        {
            get { return _sign ?? default(uint); }
            set { _sign = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool signSpecified
        {
            get { return _sign != null; }
            set { if (value == (_sign == null)) _sign = value ? this.sign : (uint?)null; }
        }
        private bool ShouldSerializesign() { return signSpecified; }
        private void Resetsign() { signSpecified = false; }

        private int? _member_count;
        /// <summary>
        /// Field 12, key 0x60. It is set independently of member_list, so nothing here keeps it
        /// equal to member_list.Count.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"member_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int member_count
        {
            get { return _member_count ?? default(int); }
            set { _member_count = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool member_countSpecified
        {
            get { return _member_count != null; }
            set { if (value == (_member_count == null)) _member_count = value ? this.member_count : (int?)null; }
        }
        private bool ShouldSerializemember_count() { return member_countSpecified; }
        private void Resetmember_count() { member_countSpecified = false; }

        private int? _combat_power;
        /// <summary>
        /// Field 13, key 0x68; a value of 100000 takes three varint bytes after the key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"combat_power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int combat_power
        {
            get { return _combat_power ?? default(int); }
            set { _combat_power = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool combat_powerSpecified
        {
            get { return _combat_power != null; }
            set { if (value == (_combat_power == null)) _combat_power = value ? this.combat_power : (int?)null; }
        }
        private bool ShouldSerializecombat_power() { return combat_powerSpecified; }
        private void Resetcombat_power() { combat_powerSpecified = false; }

        private int? _rank;
        /// <summary>
        /// Field 14, key 0x70.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rank
        {
            get { return _rank ?? default(int); }
            set { _rank = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool rankSpecified
        {
            get { return _rank != null; }
            set { if (value == (_rank == null)) _rank = value ? this.rank : (int?)null; }
        }
        private bool ShouldSerializerank() { return rankSpecified; }
        private void Resetrank() { rankSpecified = false; }

        private string _president_name;
        /// <summary>
        /// String under field 15, key 0x7A, the last field number in this message whose key fits in
        /// one byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"president_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string president_name
        {
            get { return _president_name ?? ""; }
            set { _president_name = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool president_nameSpecified
        {
            get { return _president_name != null; }
            set { if (value == (_president_name == null)) _president_name = value ? this.president_name : (string)null; }
        }
        private bool ShouldSerializepresident_name() { return president_nameSpecified; }
        private void Resetpresident_name() { president_nameSpecified = false; }

        private uint? _war_point;
        /// <summary>
        /// Field 16 crosses the one-byte key limit: (16 &lt;&lt; 3) | 0 = 128 encodes as 80 01, so
        /// a war_point of 5 costs three bytes, 80 01 05.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"war_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint war_point
        {
            get { return _war_point ?? default(uint); }
            set { _war_point = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool war_pointSpecified
        {
            get { return _war_point != null; }
            set { if (value == (_war_point == null)) _war_point = value ? this.war_point : (uint?)null; }
        }
        private bool ShouldSerializewar_point() { return war_pointSpecified; }
        private void Resetwar_point() { war_pointSpecified = false; }

        private uint? _war_join_times;
        /// <summary>
        /// Field 17: the key 136 encodes as 88 01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"war_join_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint war_join_times
        {
            get { return _war_join_times ?? default(uint); }
            set { _war_join_times = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool war_join_timesSpecified
        {
            get { return _war_join_times != null; }
            set { if (value == (_war_join_times == null)) _war_join_times = value ? this.war_join_times : (uint?)null; }
        }
        private bool ShouldSerializewar_join_times() { return war_join_timesSpecified; }
        private void Resetwar_join_times() { war_join_timesSpecified = false; }

        private uint? _war_win_times;
        /// <summary>
        /// Field 18: the key 144 encodes as 90 01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"war_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint war_win_times
        {
            get { return _war_win_times ?? default(uint); }
            set { _war_win_times = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool war_win_timesSpecified
        {
            get { return _war_win_times != null; }
            set { if (value == (_war_win_times == null)) _war_win_times = value ? this.war_win_times : (uint?)null; }
        }
        private bool ShouldSerializewar_win_times() { return war_win_timesSpecified; }
        private void Resetwar_win_times() { war_win_timesSpecified = false; }

        /// <summary>
        /// Keeps any field numbered above 18, or otherwise undeclared, for writing back out.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_OtherUserInfo")]
    public partial class MSG_SC_OtherUserInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds a single nested OtherUserInfo under field 1, so with info null the message writes
        /// nothing.
        /// </summary>
        public MSG_SC_OtherUserInfo() {}

        private global::proto.OtherUserInfo _info = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.OtherUserInfo info
        {
            // Returns the stored reference; an absent info comes back as null, never as an empty
            // object.
            get { return _info; }
            set { _info = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_OtherUserViewEquipItemInfo")]
    public partial class MSG_SC_OtherUserViewEquipItemInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Combines an ErrorCode, a ulong guid, two ints and a nested EquipItemInfo; only the
        /// nested member lacks a Specified flag.
        /// </summary>
        public MSG_SC_OtherUserViewEquipItemInfo() {}

        private global::proto.ErrorCode? _ret;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.ErrorCode ret
        {
            get { return _ret ?? default(global::proto.ErrorCode); }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            set { if (value == (_ret == null)) _ret = value ? this.ret : (global::proto.ErrorCode?)null; }
        }
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        private ulong? _guid;
        /// <summary>
        /// Field 2, key 0x10; a full 64-bit guid can take up to ten varint bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

        private int? _equip_item_id;
        /// <summary>
        /// Field 3, key 0x18.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"equip_item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int equip_item_id
        {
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

        private int? _equip_item_index;
        /// <summary>
        /// Field 4, key 0x20.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"equip_item_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int equip_item_index
        {
            get { return _equip_item_index ?? default(int); }
            set { _equip_item_index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool equip_item_indexSpecified
        {
            get { return _equip_item_index != null; }
            set { if (value == (_equip_item_index == null)) _equip_item_index = value ? this.equip_item_index : (int?)null; }
        }
        private bool ShouldSerializeequip_item_index() { return equip_item_indexSpecified; }
        private void Resetequip_item_index() { equip_item_indexSpecified = false; }

        private global::proto.EquipItemInfo _equip_info = null;
        /// <summary>
        /// Nested EquipItemInfo under field 5, key 0x2A plus its byte length; it is written
        /// whenever the reference is non-null, whatever value ret holds.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"equip_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.EquipItemInfo equip_info
        {
            get { return _equip_info; }
            set { _equip_info = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_OtherUserViewHeroInfo")]
    public partial class MSG_SC_OtherUserViewHeroInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Shares its first two fields, ret and guid, with MSG_SC_OtherUserViewEquipItemInfo, then
        /// adds three ints and a nested HeroInfo.
        /// </summary>
        public MSG_SC_OtherUserViewHeroInfo() {}

        private global::proto.ErrorCode? _ret;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.ErrorCode ret
        {
            get { return _ret ?? default(global::proto.ErrorCode); }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            set { if (value == (_ret == null)) _ret = value ? this.ret : (global::proto.ErrorCode?)null; }
        }
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        private ulong? _guid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

        private int? _hero_id;
        /// <summary>
        /// Field 3, key 0x18.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hero_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int hero_id
        {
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

        private int? _hero_index;
        /// <summary>
        /// Field 4, key 0x20.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"hero_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int hero_index
        {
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

        private int? _hero_lineup_index;
        /// <summary>
        /// Field 5, key 0x28.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"hero_lineup_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int hero_lineup_index
        {
            get { return _hero_lineup_index ?? default(int); }
            set { _hero_lineup_index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool hero_lineup_indexSpecified
        {
            get { return _hero_lineup_index != null; }
            set { if (value == (_hero_lineup_index == null)) _hero_lineup_index = value ? this.hero_lineup_index : (int?)null; }
        }
        private bool ShouldSerializehero_lineup_index() { return hero_lineup_indexSpecified; }
        private void Resethero_lineup_index() { hero_lineup_indexSpecified = false; }

        private global::proto.HeroInfo _hero_info = null;
        /// <summary>
        /// Nested HeroInfo under field 6, key 0x32 followed by its length. If field 6 appears twice
        /// in one payload, the protobuf rules merge the second into the first object rather than
        /// replacing it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"hero_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.HeroInfo hero_info
        {
            get { return _hero_info; }
            set { _hero_info = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_OtherUserViewInfo")]
    public partial class MSG_SC_OtherUserViewInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// ret and guid under 1 and 2, then a nested BattlePlayerData under 3.
        /// </summary>
        public MSG_SC_OtherUserViewInfo() {}

        private global::proto.ErrorCode? _ret;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.ErrorCode ret
        {
            get { return _ret ?? default(global::proto.ErrorCode); }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            set { if (value == (_ret == null)) _ret = value ? this.ret : (global::proto.ErrorCode?)null; }
        }
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        private ulong? _guid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

        private global::proto.BattlePlayerData _battle_player_data = null;
        /// <summary>
        /// Key 0x1A then the length of the nested message; a nested message of 200 bytes needs the
        /// two-byte length C8 01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"battle_player_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.BattlePlayerData battle_player_data
        {
            get { return _battle_player_data; }
            // Stores the caller's object as is; assigning null removes the field from the next
            // serialization.
            set { _battle_player_data = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_PitInfo")]
    public partial class MSG_SC_PitInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds a version, a bool and a list of PitGateInfo under fields 1, 2 and 3.
        /// </summary>
        public MSG_SC_PitInfo() {}

        private uint? _version;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint version
        {
            get { return _version ?? default(uint); }
            set { _version = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool versionSpecified
        {
            get { return _version != null; }
            set { if (value == (_version == null)) _version = value ? this.version : (uint?)null; }
        }
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        /// <summary>
        /// Nullable so that a sent false is distinguishable from no value.
        /// </summary>
        private bool? _full;
        /// <summary>
        /// DataFormat.Default writes a bool as a varint 0 or 1 under key 0x10, so full = false
        /// writes 10 00 and full = true writes 10 01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"full", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool full
        {
            // An absent full reads as false, the same as a sent false, unless fullSpecified is
            // checked.
            get { return _full ?? default(bool); }
            set { _full = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool fullSpecified
        {
            get { return _full != null; }
            set { if (value == (_full == null)) _full = value ? this.full : (bool?)null; }
        }
        private bool ShouldSerializefull() { return fullSpecified; }
        private void Resetfull() { fullSpecified = false; }

        private readonly global::System.Collections.Generic.List<global::proto.PitGateInfo> _infos = new global::System.Collections.Generic.List<global::proto.PitGateInfo>();
        /// <summary>
        /// Field 3, key 0x1A per PitGateInfo; an empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.PitGateInfo> infos
        {
            get { return _infos; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_PitPatrol")]
    public partial class MSG_SC_PitPatrol : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Only a list of PitPatrolResult under field 1; an instance with an empty list encodes to
        /// zero bytes.
        /// </summary>
        public MSG_SC_PitPatrol() {}

        private readonly global::System.Collections.Generic.List<global::proto.PitPatrolResult> _infos = new global::System.Collections.Generic.List<global::proto.PitPatrolResult>();
        /// <summary>
        /// Key 0x0A in front of each element's length.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.PitPatrolResult> infos
        {
            get { return _infos; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_PitStoreBuy")]
    public partial class MSG_SC_PitStoreBuy : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// One optional ErrorCode under field 1, the same layout as the other purchase-result
        /// messages here.
        /// </summary>
        public MSG_SC_PitStoreBuy() {}

        private global::proto.ErrorCode? _ret;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.ErrorCode ret
        {
            get { return _ret ?? default(global::proto.ErrorCode); }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            set { if (value == (_ret == null)) _ret = value ? this.ret : (global::proto.ErrorCode?)null; }
        }
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_PitStoreRefresh")]
    public partial class MSG_SC_PitStoreRefresh : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same single-ErrorCode layout; an absent ret and a sent zero read alike unless
        /// retSpecified is checked.
        /// </summary>
        public MSG_SC_PitStoreRefresh() {}

        private global::proto.ErrorCode? _ret;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.ErrorCode ret
        {
            get { return _ret ?? default(global::proto.ErrorCode); }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            set { if (value == (_ret == null)) _ret = value ? this.ret : (global::proto.ErrorCode?)null; }
        }
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_Praise")]
    public partial class MSG_SC_Praise : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Five optional fields: ErrorCode, PraiseType, a uint id and two ulong guids.
        /// </summary>
        public MSG_SC_Praise() {}

        private global::proto.ErrorCode? _ret;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.ErrorCode ret
        {
            get { return _ret ?? default(global::proto.ErrorCode); }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            set { if (value == (_ret == null)) _ret = value ? this.ret : (global::proto.ErrorCode?)null; }
        }
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        private global::proto.PraiseType? _type;
        /// <summary>
        /// PraiseType under field 2, key 0x10.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.PraiseType type
        {
            get { return _type ?? default(global::proto.PraiseType); }
            set { _type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool typeSpecified
        {
            get { return _type != null; }
            set { if (value == (_type == null)) _type = value ? this.type : (global::proto.PraiseType?)null; }
        }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

        private uint? _id;
        /// <summary>
        /// A uint under field 3, key 0x18, unlike the int ids of other messages here, so negative
        /// values cannot be assigned.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id ?? default(uint); }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            set { if (value == (_id == null)) _id = value ? this.id : (uint?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private ulong? _praise_target_guid;
        /// <summary>
        /// ulong under field 4, key 0x20.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"praise_target_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong praise_target_guid
        {
            get { return _praise_target_guid ?? default(ulong); }
            set { _praise_target_guid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool praise_target_guidSpecified
        {
            get { return _praise_target_guid != null; }
            set { if (value == (_praise_target_guid == null)) _praise_target_guid = value ? this.praise_target_guid : (ulong?)null; }
        }
        private bool ShouldSerializepraise_target_guid() { return praise_target_guidSpecified; }
        private void Resetpraise_target_guid() { praise_target_guidSpecified = false; }

        private ulong? _guild_guid;
        /// <summary>
        /// ulong under field 5, key 0x28.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"guild_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong guild_guid
        {
            get { return _guild_guid ?? default(ulong); }
            set { _guild_guid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool guild_guidSpecified
        {
            get { return _guild_guid != null; }
            set { if (value == (_guild_guid == null)) _guild_guid = value ? this.guild_guid : (ulong?)null; }
        }
        private bool ShouldSerializeguild_guid() { return guild_guidSpecified; }
        private void Resetguild_guid() { guild_guidSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_PraiseOnekey")]
    public partial class MSG_SC_PraiseOnekey : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Keeps the first two fields of MSG_SC_Praise with the same numbers and types, so its
        /// bytes also decode as a MSG_SC_Praise whose last three fields are absent.
        /// </summary>
        public MSG_SC_PraiseOnekey() {}

        private global::proto.ErrorCode? _ret;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.ErrorCode ret
        {
            get { return _ret ?? default(global::proto.ErrorCode); }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            set { if (value == (_ret == null)) _ret = value ? this.ret : (global::proto.ErrorCode?)null; }
        }
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        private global::proto.PraiseType? _type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.PraiseType type
        {
            get { return _type ?? default(global::proto.PraiseType); }
            set { _type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool typeSpecified
        {
            get { return _type != null; }
            set { if (value == (_type == null)) _type = value ? this.type : (global::proto.PraiseType?)null; }
        }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_PrestigeForceWarOpen")]
    public partial class MSG_SC_PrestigeForceWarOpen : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A single optional int id under field 1.
        /// </summary>
        public MSG_SC_PrestigeForceWarOpen() {}

        private int? _id;
        /// <summary>
        /// Key 0x08; an unset id leaves the payload empty.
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

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_PrestigeGiftGet")]
    public partial class MSG_SC_PrestigeGiftGet : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Two optional ints, force under field 1 and level under field 2.
        /// </summary>
        public MSG_SC_PrestigeGiftGet() {}

        private int? _force;
        /// <summary>
        /// Key 0x08.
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

        private int? _level;
        /// <summary>
        /// Key 0x10.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            get { return _level ?? default(int); }
            set { _level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool levelSpecified
        {
            get { return _level != null; }
            set { if (value == (_level == null)) _level = value ? this.level : (int?)null; }
        }
        private bool ShouldSerializelevel() { return levelSpecified; }
        private void Resetlevel() { levelSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_PrestigeMissionAccept")]
    public partial class MSG_SC_PrestigeMissionAccept : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A single optional int id under field 1.
        /// </summary>
        public MSG_SC_PrestigeMissionAccept() {}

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

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_PrestigeMissionGiveUp")]
    public partial class MSG_SC_PrestigeMissionGiveUp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same single-int layout as MSG_SC_PrestigeMissionAccept, so the two cannot be told apart
        /// from their bytes.
        /// </summary>
        public MSG_SC_PrestigeMissionGiveUp() {}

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

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_PrestigeMissionSubmit")]
    public partial class MSG_SC_PrestigeMissionSubmit : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Has the same id field as the accept and give-up messages plus field 2; its bytes decode
        /// as either of them, with field 2 going into their extension buffer.
        /// </summary>
        public MSG_SC_PrestigeMissionSubmit() {}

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

        private int? _mission_refresh_cooldown;
        /// <summary>
        /// Field 2, key 0x10; a negative cooldown would cost ten bytes after the key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mission_refresh_cooldown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mission_refresh_cooldown
        {
            get { return _mission_refresh_cooldown ?? default(int); }
            set { _mission_refresh_cooldown = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool mission_refresh_cooldownSpecified
        {
            get { return _mission_refresh_cooldown != null; }
            set { if (value == (_mission_refresh_cooldown == null)) _mission_refresh_cooldown = value ? this.mission_refresh_cooldown : (int?)null; }
        }
        private bool ShouldSerializemission_refresh_cooldown() { return mission_refresh_cooldownSpecified; }
        private void Resetmission_refresh_cooldown() { mission_refresh_cooldownSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_PrestigeSubmitItem")]
    public partial class MSG_SC_PrestigeSubmitItem : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Two optional ints, id under field 1 and num under field 2.
        /// </summary>
        public MSG_SC_PrestigeSubmitItem() {}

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

        private int? _num;
        /// <summary>
        /// Key 0x10; a num of 1000 encodes as E8 07.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int num
        {
            get { return _num ?? default(int); }
            set { _num = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool numSpecified
        {
            get { return _num != null; }
            set { if (value == (_num == null)) _num = value ? this.num : (int?)null; }
        }
        private bool ShouldSerializenum() { return numSpecified; }
        private void Resetnum() { numSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_PropItemOper")]
    public partial class MSG_SC_PropItemOper : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// An ErrorCode, a PropItemOperType and a nested EquipItemInfo under fields 1 to 3.
        /// </summary>
        public MSG_SC_PropItemOper() {}

        private global::proto.ErrorCode? _ret;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.ErrorCode ret
        {
            get { return _ret ?? default(global::proto.ErrorCode); }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            set { if (value == (_ret == null)) _ret = value ? this.ret : (global::proto.ErrorCode?)null; }
        }
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        private global::proto.PropItemOperType? _type;
        /// <summary>
        /// PropItemOperType under field 2, key 0x10.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.PropItemOperType type
        {
            get { return _type ?? default(global::proto.PropItemOperType); }
            set { _type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool typeSpecified
        {
            get { return _type != null; }
            set { if (value == (_type == null)) _type = value ? this.type : (global::proto.PropItemOperType?)null; }
        }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

        private global::proto.EquipItemInfo _gen_holy_info = null;
        /// <summary>
        /// Nested EquipItemInfo under field 3, key 0x1A; its presence depends only on the
        /// reference, independent of ret and type.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gen_holy_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.EquipItemInfo gen_holy_info
        {
            get { return _gen_holy_info; }
            set { _gen_holy_info = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_RedPacketGet")]
    public partial class MSG_SC_RedPacketGet : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// An ErrorCode under field 1 and a list of RandomRedPacketRecvInfo under field 2.
        /// </summary>
        public MSG_SC_RedPacketGet() {}

        private global::proto.ErrorCode? _ret;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.ErrorCode ret
        {
            get { return _ret ?? default(global::proto.ErrorCode); }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            set { if (value == (_ret == null)) _ret = value ? this.ret : (global::proto.ErrorCode?)null; }
        }
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        private readonly global::System.Collections.Generic.List<global::proto.RandomRedPacketRecvInfo> _recv_users = new global::System.Collections.Generic.List<global::proto.RandomRedPacketRecvInfo>();
        /// <summary>
        /// Key 0x12 per element.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"recv_users", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.RandomRedPacketRecvInfo> recv_users
        {
            get { return _recv_users; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_RedPacketInfoQuery")]
    public partial class MSG_SC_RedPacketInfoQuery : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A RedPacketStatus, a nested BasicUserInfo and a list of RandomRedPacketRecvInfo under
        /// fields 1 to 3.
        /// </summary>
        public MSG_SC_RedPacketInfoQuery() {}

        private global::proto.RedPacketStatus? _status;
        /// <summary>
        /// RedPacketStatus under field 1, key 0x08.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.RedPacketStatus status
        {
            get { return _status ?? default(global::proto.RedPacketStatus); }
            set { _status = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool statusSpecified
        {
            get { return _status != null; }
            set { if (value == (_status == null)) _status = value ? this.status : (global::proto.RedPacketStatus?)null; }
        }
        private bool ShouldSerializestatus() { return statusSpecified; }
        private void Resetstatus() { statusSpecified = false; }

        private global::proto.BasicUserInfo _send_user_info = null;
        /// <summary>
        /// Nested BasicUserInfo under field 2, key 0x12; null leaves it unwritten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"send_user_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.BasicUserInfo send_user_info
        {
            get { return _send_user_info; }
            set { _send_user_info = value; }
        }

        private readonly global::System.Collections.Generic.List<global::proto.RandomRedPacketRecvInfo> _recv_users = new global::System.Collections.Generic.List<global::proto.RandomRedPacketRecvInfo>();
        /// <summary>
        /// Field 3, key 0x1A per element; MSG_SC_RedPacketGet puts the same element type under
        /// field 2, so the two messages' bytes cannot be swapped.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"recv_users", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.RandomRedPacketRecvInfo> recv_users
        {
            get { return _recv_users; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_RefreshToken")]
    public partial class MSG_SC_RefreshToken : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A single optional int named type, not an enum, under field 1.
        /// </summary>
        public MSG_SC_RefreshToken() {}

        private int? _type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type ?? default(int); }
            set { _type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool typeSpecified
        {
            get { return _type != null; }
            set { if (value == (_type == null)) _type = value ? this.type : (int?)null; }
        }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_Rename")]
    public partial class MSG_SC_Rename : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// One optional ErrorCode under field 1.
        /// </summary>
        public MSG_SC_Rename() {}

        private global::proto.ErrorCode? _ret;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.ErrorCode ret
        {
            get { return _ret ?? default(global::proto.ErrorCode); }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            set { if (value == (_ret == null)) _ret = value ? this.ret : (global::proto.ErrorCode?)null; }
        }
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_StoreItemBuy")]
    public partial class MSG_SC_StoreItemBuy : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// One optional ErrorCode under field 1; a fresh instance writes no bytes.
        /// </summary>
        public MSG_SC_StoreItemBuy() {}

        private global::proto.ErrorCode? _ret;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.ErrorCode ret
        {
            get { return _ret ?? default(global::proto.ErrorCode); }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            set { if (value == (_ret == null)) _ret = value ? this.ret : (global::proto.ErrorCode?)null; }
        }
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_SuitExchange")]
    public partial class MSG_SC_SuitExchange : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// One optional ErrorCode under field 1.
        /// </summary>
        public MSG_SC_SuitExchange() {}

        private global::proto.ErrorCode? _ret;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.ErrorCode ret
        {
            get { return _ret ?? default(global::proto.ErrorCode); }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            set { if (value == (_ret == null)) _ret = value ? this.ret : (global::proto.ErrorCode?)null; }
        }
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_SystemDialogue")]
    public partial class MSG_SC_SystemDialogue : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Ten fields: a bool, strings, two nested button messages, an enum, a repeated int list
        /// and a second bool. Presence of each is tracked on its own.
        /// </summary>
        public MSG_SC_SystemDialogue() {}

        private bool? _has_close;
        /// <summary>
        /// bool under field 1, key 0x08; has_close = true writes 08 01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"has_close", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool has_close
        {
            get { return _has_close ?? default(bool); }
            set { _has_close = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool has_closeSpecified
        {
            get { return _has_close != null; }
            set { if (value == (_has_close == null)) _has_close = value ? this.has_close : (bool?)null; }
        }
        private bool ShouldSerializehas_close() { return has_closeSpecified; }
        private void Resethas_close() { has_closeSpecified = false; }

        private string _left_btn_name;
        /// <summary>
        /// String under field 2, key 0x12.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"left_btn_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string left_btn_name
        {
            get { return _left_btn_name ?? ""; }
            set { _left_btn_name = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool left_btn_nameSpecified
        {
            get { return _left_btn_name != null; }
            set { if (value == (_left_btn_name == null)) _left_btn_name = value ? this.left_btn_name : (string)null; }
        }
        private bool ShouldSerializeleft_btn_name() { return left_btn_nameSpecified; }
        private void Resetleft_btn_name() { left_btn_nameSpecified = false; }

        private global::proto.SystemDialogButtonData _left_btn_data = null;
        /// <summary>
        /// Nested SystemDialogButtonData under field 3, key 0x1A. It has no link to left_btn_name,
        /// so either can be present without the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"left_btn_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.SystemDialogButtonData left_btn_data
        {
            get { return _left_btn_data; }
            set { _left_btn_data = value; }
        }

        private string _right_btn_name;
        /// <summary>
        /// String under field 4, key 0x22.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"right_btn_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string right_btn_name
        {
            get { return _right_btn_name ?? ""; }
            set { _right_btn_name = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool right_btn_nameSpecified
        {
            get { return _right_btn_name != null; }
            set { if (value == (_right_btn_name == null)) _right_btn_name = value ? this.right_btn_name : (string)null; }
        }
        private bool ShouldSerializeright_btn_name() { return right_btn_nameSpecified; }
        private void Resetright_btn_name() { right_btn_nameSpecified = false; }

        private global::proto.SystemDialogButtonData _right_btn_data = null;
        /// <summary>
        /// Nested SystemDialogButtonData under field 5, key 0x2A.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"right_btn_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.SystemDialogButtonData right_btn_data
        {
            get { return _right_btn_data; }
            set { _right_btn_data = value; }
        }

        private string _title;
        /// <summary>
        /// String under field 6, key 0x32.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string title
        {
            get { return _title ?? ""; }
            set { _title = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool titleSpecified
        {
            get { return _title != null; }
            set { if (value == (_title == null)) _title = value ? this.title : (string)null; }
        }
        private bool ShouldSerializetitle() { return titleSpecified; }
        private void Resettitle() { titleSpecified = false; }

        private string _content;
        /// <summary>
        /// String under field 7, key 0x3A.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string content
        {
            get { return _content ?? ""; }
            set { _content = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool contentSpecified
        {
            get { return _content != null; }
            set { if (value == (_content == null)) _content = value ? this.content : (string)null; }
        }
        private bool ShouldSerializecontent() { return contentSpecified; }
        private void Resetcontent() { contentSpecified = false; }

        private global::proto.SystemDialogueType? _dlg_type;
        /// <summary>
        /// SystemDialogueType under field 8, key 0x40.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"dlg_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.SystemDialogueType dlg_type
        {
            get { return _dlg_type ?? default(global::proto.SystemDialogueType); }
            set { _dlg_type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool dlg_typeSpecified
        {
            get { return _dlg_type != null; }
            set { if (value == (_dlg_type == null)) _dlg_type = value ? this.dlg_type : (global::proto.SystemDialogueType?)null; }
        }
        private bool ShouldSerializedlg_type() { return dlg_typeSpecified; }
        private void Resetdlg_type() { dlg_typeSpecified = false; }

        /// <summary>
        /// Created with the object and appended to while decoding, so it is never null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _int_params = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// Field 9, not packed: each int carries key 0x48, so [3, -1] writes 48 03 followed by 48
        /// and ten bytes for the -1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, Name=@"int_params", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> int_params
        {
            get { return _int_params; }
        }

        private bool? _is_bubble;
        /// <summary>
        /// bool under field 10, key 0x50.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"is_bubble", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_bubble
        {
            get { return _is_bubble ?? default(bool); }
            set { _is_bubble = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool is_bubbleSpecified
        {
            get { return _is_bubble != null; }
            set { if (value == (_is_bubble == null)) _is_bubble = value ? this.is_bubble : (bool?)null; }
        }
        private bool ShouldSerializeis_bubble() { return is_bubbleSpecified; }
        private void Resetis_bubble() { is_bubbleSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_SystemTip")]
    public partial class MSG_SC_SystemTip : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A SystemTipType, a ChatType, a string, an int and a bool under fields 1 to 5.
        /// </summary>
        public MSG_SC_SystemTip() {}

        private global::proto.SystemTipType? _type;
        /// <summary>
        /// Key 0x08.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.SystemTipType type
        {
            get { return _type ?? default(global::proto.SystemTipType); }
            set { _type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool typeSpecified
        {
            get { return _type != null; }
            set { if (value == (_type == null)) _type = value ? this.type : (global::proto.SystemTipType?)null; }
        }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

        private global::proto.ChatType? _chat_type;
        /// <summary>
        /// ChatType under field 2, key 0x10.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"chat_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.ChatType chat_type
        {
            get { return _chat_type ?? default(global::proto.ChatType); }
            set { _chat_type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool chat_typeSpecified
        {
            get { return _chat_type != null; }
            set { if (value == (_chat_type == null)) _chat_type = value ? this.chat_type : (global::proto.ChatType?)null; }
        }
        private bool ShouldSerializechat_type() { return chat_typeSpecified; }
        private void Resetchat_type() { chat_typeSpecified = false; }

        private string _content;
        /// <summary>
        /// String under field 3, key 0x1A.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string content
        {
            get { return _content ?? ""; }
            set { _content = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool contentSpecified
        {
            get { return _content != null; }
            set { if (value == (_content == null)) _content = value ? this.content : (string)null; }
        }
        private bool ShouldSerializecontent() { return contentSpecified; }
        private void Resetcontent() { contentSpecified = false; }

        private int? _priority;
        /// <summary>
        /// int under field 4, key 0x20.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"priority", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int priority
        {
            get { return _priority ?? default(int); }
            set { _priority = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool prioritySpecified
        {
            get { return _priority != null; }
            set { if (value == (_priority == null)) _priority = value ? this.priority : (int?)null; }
        }
        private bool ShouldSerializepriority() { return prioritySpecified; }
        private void Resetpriority() { prioritySpecified = false; }

        private bool? _fake;
        /// <summary>
        /// bool under field 5, key 0x28; fake = false set explicitly writes 28 00.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"fake", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool fake
        {
            get { return _fake ?? default(bool); }
            set { _fake = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool fakeSpecified
        {
            get { return _fake != null; }
            set { if (value == (_fake == null)) _fake = value ? this.fake : (bool?)null; }
        }
        private bool ShouldSerializefake() { return fakeSpecified; }
        private void Resetfake() { fakeSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_TBayGetInviteList")]
    public partial class MSG_SC_TBayGetInviteList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// An outer message with one repeated field of its own nested UserInfo type.
        /// </summary>
        public MSG_SC_TBayGetInviteList() {}

        private readonly global::System.Collections.Generic.List<global::proto.MSG_SC_TBayGetInviteList.UserInfo> _inited_user_list = new global::System.Collections.Generic.List<global::proto.MSG_SC_TBayGetInviteList.UserInfo>();
        /// <summary>
        /// Field 1, key 0x0A in front of each nested UserInfo.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"inited_user_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.MSG_SC_TBayGetInviteList.UserInfo> inited_user_list
        {
            get { return _inited_user_list; }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserInfo")]
        public partial class UserInfo : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// A nested contract; its full name MSG_SC_TBayGetInviteList.UserInfo keeps it apart
            /// from other types in the namespace, and its field numbers start again at 1.
            /// </summary>
            public UserInfo() {}

            private ulong? _guid;
            /// <summary>
            /// Key 0x08 within each UserInfo record.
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

            private bool? _is_online;
            /// <summary>
            /// bool under field 2, key 0x10.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"is_online", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public bool is_online
            {
                get { return _is_online ?? default(bool); }
                set { _is_online = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool is_onlineSpecified
            {
                get { return _is_online != null; }
                set { if (value == (_is_online == null)) _is_online = value ? this.is_online : (bool?)null; }
            }
            private bool ShouldSerializeis_online() { return is_onlineSpecified; }
            private void Resetis_online() { is_onlineSpecified = false; }

            /// <summary>
            /// The inner type keeps its own extension buffer, separate from the outer message's.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_TeamClear")]
    public partial class MSG_SC_TeamClear : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A single optional int under field 1.
        /// </summary>
        public MSG_SC_TeamClear() {}

        private int? _team_id;
        /// <summary>
        /// Key 0x08.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"team_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int team_id
        {
            get { return _team_id ?? default(int); }
            set { _team_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool team_idSpecified
        {
            get { return _team_id != null; }
            set { if (value == (_team_id == null)) _team_id = value ? this.team_id : (int?)null; }
        }
        private bool ShouldSerializeteam_id() { return team_idSpecified; }
        private void Resetteam_id() { team_idSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_TokenRefresh")]
    public partial class MSG_SC_TokenRefresh : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Declares no members, like MSG_SC_MailSend; any payload only fills the extension buffer.
        /// </summary>
        public MSG_SC_TokenRefresh() {}

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_TransportAward")]
    public partial class MSG_SC_TransportAward : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A single optional int id under field 1.
        /// </summary>
        public MSG_SC_TransportAward() {}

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

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_TransportChangeGoods")]
    public partial class MSG_SC_TransportChangeGoods : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// goods_id and random_award_id come first, and ret sits at field 3, so its key is 0x18
        /// rather than the 0x08 used by other messages here.
        /// </summary>
        public MSG_SC_TransportChangeGoods() {}

        private int? _goods_id;
        /// <summary>
        /// Key 0x08.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"goods_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int goods_id
        {
            get { return _goods_id ?? default(int); }
            set { _goods_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool goods_idSpecified
        {
            get { return _goods_id != null; }
            set { if (value == (_goods_id == null)) _goods_id = value ? this.goods_id : (int?)null; }
        }
        private bool ShouldSerializegoods_id() { return goods_idSpecified; }
        private void Resetgoods_id() { goods_idSpecified = false; }

        private int? _random_award_id;
        /// <summary>
        /// Key 0x10.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"random_award_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int random_award_id
        {
            get { return _random_award_id ?? default(int); }
            set { _random_award_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool random_award_idSpecified
        {
            get { return _random_award_id != null; }
            set { if (value == (_random_award_id == null)) _random_award_id = value ? this.random_award_id : (int?)null; }
        }
        private bool ShouldSerializerandom_award_id() { return random_award_idSpecified; }
        private void Resetrandom_award_id() { random_award_idSpecified = false; }

        private global::proto.ErrorCode? _ret;
        /// <summary>
        /// Key 0x18; a ret of 1 writes 18 01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.ErrorCode ret
        {
            get { return _ret ?? default(global::proto.ErrorCode); }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            set { if (value == (_ret == null)) _ret = value ? this.ret : (global::proto.ErrorCode?)null; }
        }
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_TransportInvite")]
    public partial class MSG_SC_TransportInvite : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A ulong and an int under fields 1 and 2.
        /// </summary>
        public MSG_SC_TransportInvite() {}

        private ulong? _invitee_guid;
        /// <summary>
        /// Key 0x08.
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
            set { if (value == (_invitee_guid == null)) _invitee_guid = value ? this.invitee_guid : (ulong?)null; }
        }
        private bool ShouldSerializeinvitee_guid() { return invitee_guidSpecified; }
        private void Resetinvitee_guid() { invitee_guidSpecified = false; }

        private int? _hp_add;
        /// <summary>
        /// Key 0x10; a negative value costs ten bytes after the key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hp_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int hp_add
        {
            get { return _hp_add ?? default(int); }
            set { _hp_add = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool hp_addSpecified
        {
            get { return _hp_add != null; }
            set { if (value == (_hp_add == null)) _hp_add = value ? this.hp_add : (int?)null; }
        }
        private bool ShouldSerializehp_add() { return hp_addSpecified; }
        private void Resethp_add() { hp_addSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_TransportInviteList")]
    public partial class MSG_SC_TransportInviteList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Declares field 2 only, so anything sent under field 1 ends up in the extension buffer.
        /// </summary>
        public MSG_SC_TransportInviteList() {}

        private readonly global::System.Collections.Generic.List<ulong> _invitee_list = new global::System.Collections.Generic.List<ulong>();
        /// <summary>
        /// Not packed: each ulong gets its own key 0x10.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"invitee_list", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<ulong> invitee_list
        {
            get { return _invitee_list; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_TransportLog")]
    public partial class MSG_SC_TransportLog : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// An int id under field 1 and a list of the nested LogInfo type under field 2.
        /// </summary>
        public MSG_SC_TransportLog() {}

        private int? _id;
        /// <summary>
        /// Key 0x08.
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

        private readonly global::System.Collections.Generic.List<global::proto.MSG_SC_TransportLog.LogInfo> _log_list = new global::System.Collections.Generic.List<global::proto.MSG_SC_TransportLog.LogInfo>();
        /// <summary>
        /// Key 0x12 per LogInfo record.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"log_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.MSG_SC_TransportLog.LogInfo> log_list
        {
            get { return _log_list; }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LogInfo")]
        public partial class LogInfo : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// A nested contract with five optional scalars and two repeated int lists under fields
            /// 1 to 7.
            /// </summary>
            public LogInfo() {}

            private uint? _create_time;
            /// <summary>
            /// A uint under field 1, key 0x08; the largest value takes five bytes.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"create_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

            private int? _result;
            /// <summary>
            /// Key 0x10.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int result
            {
                get { return _result ?? default(int); }
                set { _result = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool resultSpecified
            {
                get { return _result != null; }
                set { if (value == (_result == null)) _result = value ? this.result : (int?)null; }
            }
            private bool ShouldSerializeresult() { return resultSpecified; }
            private void Resetresult() { resultSpecified = false; }

            private ulong? _guid;
            /// <summary>
            /// Key 0x18.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

            private string _name;
            /// <summary>
            /// String under field 4, key 0x22.
            /// </summary>
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string name
            {
                get { return _name ?? ""; }
                set { _name = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool nameSpecified
            {
                get { return _name != null; }
                set { if (value == (_name == null)) _name = value ? this.name : (string)null; }
            }
            private bool ShouldSerializename() { return nameSpecified; }
            private void Resetname() { nameSpecified = false; }

            private int? _money_robbed_num;
            /// <summary>
            /// Key 0x28.
            /// </summary>
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"money_robbed_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int money_robbed_num
            {
                get { return _money_robbed_num ?? default(int); }
                set { _money_robbed_num = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool money_robbed_numSpecified
            {
                get { return _money_robbed_num != null; }
                set { if (value == (_money_robbed_num == null)) _money_robbed_num = value ? this.money_robbed_num : (int?)null; }
            }
            private bool ShouldSerializemoney_robbed_num() { return money_robbed_numSpecified; }
            private void Resetmoney_robbed_num() { money_robbed_numSpecified = false; }

            /// <summary>
            /// Each list is filled on its own, so nothing here keeps it the same length as
            /// random_item_robbed_num.
            /// </summary>
            private readonly global::System.Collections.Generic.List<int> _goods_item_robbed_num = new global::System.Collections.Generic.List<int>();
            /// <summary>
            /// Field 6, not packed: key 0x30 per element.
            /// </summary>
            [global::ProtoBuf.ProtoMember(6, Name=@"goods_item_robbed_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<int> goods_item_robbed_num
            {
                get { return _goods_item_robbed_num; }
            }

            private readonly global::System.Collections.Generic.List<int> _random_item_robbed_num = new global::System.Collections.Generic.List<int>();
            /// <summary>
            /// Field 7, not packed: key 0x38 per element.
            /// </summary>
            [global::ProtoBuf.ProtoMember(7, Name=@"random_item_robbed_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<int> random_item_robbed_num
            {
                get { return _random_item_robbed_num; }
            }

            /// <summary>
            /// The nested LogInfo keeps its own extension buffer, separate from the outer
            /// message's.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_TransportOpenRob")]
    public partial class MSG_SC_TransportOpenRob : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// An int under field 1 and a list of TransportRobInfo under field 2.
        /// </summary>
        public MSG_SC_TransportOpenRob() {}

        private int? _goods_level;
        /// <summary>
        /// Key 0x08.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"goods_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int goods_level
        {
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

        private readonly global::System.Collections.Generic.List<global::proto.TransportRobInfo> _rob_info_list = new global::System.Collections.Generic.List<global::proto.TransportRobInfo>();
        /// <summary>
        /// Key 0x12 per element.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"rob_info_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.TransportRobInfo> rob_info_list
        {
            get { return _rob_info_list; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_TransportStart")]
    public partial class MSG_SC_TransportStart : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// ship_info is field 1, and goods_id and random_award_id are 2 and 3, one number higher
        /// than in MSG_SC_TransportChangeGoods, so their bytes cannot be copied between the two
        /// types.
        /// </summary>
        public MSG_SC_TransportStart() {}

        private global::proto.TransportCarryInfo _ship_info = null;
        /// <summary>
        /// Nested TransportCarryInfo under field 1, key 0x0A.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ship_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.TransportCarryInfo ship_info
        {
            get { return _ship_info; }
            set { _ship_info = value; }
        }

        private int? _goods_id;
        /// <summary>
        /// Key 0x10.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"goods_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int goods_id
        {
            get { return _goods_id ?? default(int); }
            set { _goods_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool goods_idSpecified
        {
            get { return _goods_id != null; }
            set { if (value == (_goods_id == null)) _goods_id = value ? this.goods_id : (int?)null; }
        }
        private bool ShouldSerializegoods_id() { return goods_idSpecified; }
        private void Resetgoods_id() { goods_idSpecified = false; }

        private int? _random_award_id;
        /// <summary>
        /// Key 0x18.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"random_award_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int random_award_id
        {
            get { return _random_award_id ?? default(int); }
            set { _random_award_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool random_award_idSpecified
        {
            get { return _random_award_id != null; }
            set { if (value == (_random_award_id == null)) _random_award_id = value ? this.random_award_id : (int?)null; }
        }
        private bool ShouldSerializerandom_award_id() { return random_award_idSpecified; }
        private void Resetrandom_award_id() { random_award_idSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_UserInfo")]
    public partial class MSG_SC_UserInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Twenty-six optional fields numbered 1 to 26: ints, uints, strings, bools and three byte
        /// arrays. Field numbers from 16 on need two-byte keys.
        /// </summary>
        public MSG_SC_UserInfo() {}

        private uint? _version;
        /// <summary>
        /// Key 0x08.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint version
        {
            get { return _version ?? default(uint); }
            set { _version = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool versionSpecified
        {
            get { return _version != null; }
            set { if (value == (_version == null)) _version = value ? this.version : (uint?)null; }
        }
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        /// <summary>
        /// byte[] with null as absence; the getter hands back the stored array itself, not a copy.
        /// </summary>
        private byte[] _syn_flag;
        /// <summary>
        /// Length-delimited under key 0x12, with the bytes written as they are.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"syn_flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] syn_flag
        {
            // default(byte[]) is null, so unlike the string getters this one returns null for an
            // absent field; check for null before reading Length.
            get { return _syn_flag ?? default(byte[]); }
            set { _syn_flag = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool syn_flagSpecified
        {
            // Only a non-null array makes the field present; assigning even an empty array writes
            // 12 00.
            get { return _syn_flag != null; }
            set { if (value == (_syn_flag == null)) _syn_flag = value ? this.syn_flag : (byte[])null; }
        }
        private bool ShouldSerializesyn_flag() { return syn_flagSpecified; }
        private void Resetsyn_flag() { syn_flagSpecified = false; }

        private string _name;
        /// <summary>
        /// String under field 3, key 0x1A.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name ?? ""; }
            set { _name = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nameSpecified
        {
            get { return _name != null; }
            set { if (value == (_name == null)) _name = value ? this.name : (string)null; }
        }
        private bool ShouldSerializename() { return nameSpecified; }
        private void Resetname() { nameSpecified = false; }

        private int? _gender;
        /// <summary>
        /// Key 0x20.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int gender
        {
            get { return _gender ?? default(int); }
            set { _gender = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool genderSpecified
        {
            get { return _gender != null; }
            set { if (value == (_gender == null)) _gender = value ? this.gender : (int?)null; }
        }
        private bool ShouldSerializegender() { return genderSpecified; }
        private void Resetgender() { genderSpecified = false; }

        private int? _main_hero_index;
        /// <summary>
        /// Key 0x28.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"main_hero_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int main_hero_index
        {
            get { return _main_hero_index ?? default(int); }
            set { _main_hero_index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool main_hero_indexSpecified
        {
            get { return _main_hero_index != null; }
            set { if (value == (_main_hero_index == null)) _main_hero_index = value ? this.main_hero_index : (int?)null; }
        }
        private bool ShouldSerializemain_hero_index() { return main_hero_indexSpecified; }
        private void Resetmain_hero_index() { main_hero_indexSpecified = false; }

        private int? _level;
        /// <summary>
        /// Key 0x30.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            get { return _level ?? default(int); }
            set { _level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool levelSpecified
        {
            get { return _level != null; }
            set { if (value == (_level == null)) _level = value ? this.level : (int?)null; }
        }
        private bool ShouldSerializelevel() { return levelSpecified; }
        private void Resetlevel() { levelSpecified = false; }

        private int? _exp;
        /// <summary>
        /// Key 0x38.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int exp
        {
            get { return _exp ?? default(int); }
            set { _exp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool expSpecified
        {
            get { return _exp != null; }
            set { if (value == (_exp == null)) _exp = value ? this.exp : (int?)null; }
        }
        private bool ShouldSerializeexp() { return expSpecified; }
        private void Resetexp() { expSpecified = false; }

        private int? _energy;
        /// <summary>
        /// Key 0x40.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"energy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int energy
        {
            get { return _energy ?? default(int); }
            set { _energy = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool energySpecified
        {
            get { return _energy != null; }
            set { if (value == (_energy == null)) _energy = value ? this.energy : (int?)null; }
        }
        private bool ShouldSerializeenergy() { return energySpecified; }
        private void Resetenergy() { energySpecified = false; }

        private uint? _next_energy_recover_time;
        /// <summary>
        /// A uint under field 9, key 0x48.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"next_energy_recover_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint next_energy_recover_time
        {
            get { return _next_energy_recover_time ?? default(uint); }
            set { _next_energy_recover_time = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool next_energy_recover_timeSpecified
        {
            get { return _next_energy_recover_time != null; }
            set { if (value == (_next_energy_recover_time == null)) _next_energy_recover_time = value ? this.next_energy_recover_time : (uint?)null; }
        }
        private bool ShouldSerializenext_energy_recover_time() { return next_energy_recover_timeSpecified; }
        private void Resetnext_energy_recover_time() { next_energy_recover_timeSpecified = false; }

        private uint? _next_energy_all_recover_time;
        /// <summary>
        /// A uint under field 10, key 0x50.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"next_energy_all_recover_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint next_energy_all_recover_time
        {
            get { return _next_energy_all_recover_time ?? default(uint); }
            set { _next_energy_all_recover_time = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool next_energy_all_recover_timeSpecified
        {
            get { return _next_energy_all_recover_time != null; }
            set { if (value == (_next_energy_all_recover_time == null)) _next_energy_all_recover_time = value ? this.next_energy_all_recover_time : (uint?)null; }
        }
        private bool ShouldSerializenext_energy_all_recover_time() { return next_energy_all_recover_timeSpecified; }
        private void Resetnext_energy_all_recover_time() { next_energy_all_recover_timeSpecified = false; }

        private int? _vip_level;
        /// <summary>
        /// Key 0x58.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"vip_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int vip_level
        {
            get { return _vip_level ?? default(int); }
            set { _vip_level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool vip_levelSpecified
        {
            get { return _vip_level != null; }
            set { if (value == (_vip_level == null)) _vip_level = value ? this.vip_level : (int?)null; }
        }
        private bool ShouldSerializevip_level() { return vip_levelSpecified; }
        private void Resetvip_level() { vip_levelSpecified = false; }

        private int? _gold;
        /// <summary>
        /// Key 0x60.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int gold
        {
            get { return _gold ?? default(int); }
            set { _gold = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool goldSpecified
        {
            get { return _gold != null; }
            set { if (value == (_gold == null)) _gold = value ? this.gold : (int?)null; }
        }
        private bool ShouldSerializegold() { return goldSpecified; }
        private void Resetgold() { goldSpecified = false; }

        private int? _diamond;
        /// <summary>
        /// Key 0x68.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int diamond
        {
            get { return _diamond ?? default(int); }
            set { _diamond = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool diamondSpecified
        {
            get { return _diamond != null; }
            set { if (value == (_diamond == null)) _diamond = value ? this.diamond : (int?)null; }
        }
        private bool ShouldSerializediamond() { return diamondSpecified; }
        private void Resetdiamond() { diamondSpecified = false; }

        private uint? _soul_money;
        /// <summary>
        /// A uint under field 14, key 0x70.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"soul_money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint soul_money
        {
            get { return _soul_money ?? default(uint); }
            set { _soul_money = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool soul_moneySpecified
        {
            get { return _soul_money != null; }
            set { if (value == (_soul_money == null)) _soul_money = value ? this.soul_money : (uint?)null; }
        }
        private bool ShouldSerializesoul_money() { return soul_moneySpecified; }
        private void Resetsoul_money() { soul_moneySpecified = false; }

        private uint? _pve_money;
        /// <summary>
        /// A uint under field 15, key 0x78, the last single-byte key here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"pve_money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint pve_money
        {
            get { return _pve_money ?? default(uint); }
            set { _pve_money = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool pve_moneySpecified
        {
            get { return _pve_money != null; }
            set { if (value == (_pve_money == null)) _pve_money = value ? this.pve_money : (uint?)null; }
        }
        private bool ShouldSerializepve_money() { return pve_moneySpecified; }
        private void Resetpve_money() { pve_moneySpecified = false; }

        private uint? _total_charge_diamond;
        /// <summary>
        /// Field 16: the key 128 encodes as 80 01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"total_charge_diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint total_charge_diamond
        {
            get { return _total_charge_diamond ?? default(uint); }
            set { _total_charge_diamond = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool total_charge_diamondSpecified
        {
            get { return _total_charge_diamond != null; }
            set { if (value == (_total_charge_diamond == null)) _total_charge_diamond = value ? this.total_charge_diamond : (uint?)null; }
        }
        private bool ShouldSerializetotal_charge_diamond() { return total_charge_diamondSpecified; }
        private void Resettotal_charge_diamond() { total_charge_diamondSpecified = false; }

        private byte[] _hero_tree;
        /// <summary>
        /// byte[] under field 17: the key (17 &lt;&lt; 3) | 2 = 138 encodes as 8A 01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"hero_tree", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] hero_tree
        {
            // Returns null when absent, and the live array when present; changes to that array
            // after assignment change what is written.
            get { return _hero_tree ?? default(byte[]); }
            set { _hero_tree = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool hero_treeSpecified
        {
            get { return _hero_tree != null; }
            set { if (value == (_hero_tree == null)) _hero_tree = value ? this.hero_tree : (byte[])null; }
        }
        private bool ShouldSerializehero_tree() { return hero_treeSpecified; }
        private void Resethero_tree() { hero_treeSpecified = false; }

        private byte[] _equip_tree;
        /// <summary>
        /// byte[] under field 18: the key 146 encodes as 92 01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"equip_tree", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] equip_tree
        {
            get { return _equip_tree ?? default(byte[]); }
            set { _equip_tree = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool equip_treeSpecified
        {
            get { return _equip_tree != null; }
            set { if (value == (_equip_tree == null)) _equip_tree = value ? this.equip_tree : (byte[])null; }
        }
        private bool ShouldSerializeequip_tree() { return equip_treeSpecified; }
        private void Resetequip_tree() { equip_treeSpecified = false; }

        private byte[] _xg_push_flags;
        /// <summary>
        /// byte[] under field 19: the key 154 encodes as 9A 01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"xg_push_flags", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] xg_push_flags
        {
            get { return _xg_push_flags ?? default(byte[]); }
            set { _xg_push_flags = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool xg_push_flagsSpecified
        {
            get { return _xg_push_flags != null; }
            set { if (value == (_xg_push_flags == null)) _xg_push_flags = value ? this.xg_push_flags : (byte[])null; }
        }
        private bool ShouldSerializexg_push_flags() { return xg_push_flagsSpecified; }
        private void Resetxg_push_flags() { xg_push_flagsSpecified = false; }

        private bool? _xg_push_light;
        /// <summary>
        /// bool under field 20: the key 160 encodes as A0 01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"xg_push_light", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool xg_push_light
        {
            get { return _xg_push_light ?? default(bool); }
            set { _xg_push_light = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool xg_push_lightSpecified
        {
            get { return _xg_push_light != null; }
            set { if (value == (_xg_push_light == null)) _xg_push_light = value ? this.xg_push_light : (bool?)null; }
        }
        private bool ShouldSerializexg_push_light() { return xg_push_lightSpecified; }
        private void Resetxg_push_light() { xg_push_lightSpecified = false; }

        private uint? _next_rename_time;
        /// <summary>
        /// A uint under field 21: the key 168 encodes as A8 01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"next_rename_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint next_rename_time
        {
            get { return _next_rename_time ?? default(uint); }
            set { _next_rename_time = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool next_rename_timeSpecified
        {
            get { return _next_rename_time != null; }
            set { if (value == (_next_rename_time == null)) _next_rename_time = value ? this.next_rename_time : (uint?)null; }
        }
        private bool ShouldSerializenext_rename_time() { return next_rename_timeSpecified; }
        private void Resetnext_rename_time() { next_rename_timeSpecified = false; }

        private uint? _role_create_time;
        /// <summary>
        /// A uint under field 22: the key 176 encodes as B0 01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"role_create_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint role_create_time
        {
            get { return _role_create_time ?? default(uint); }
            set { _role_create_time = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool role_create_timeSpecified
        {
            get { return _role_create_time != null; }
            set { if (value == (_role_create_time == null)) _role_create_time = value ? this.role_create_time : (uint?)null; }
        }
        private bool ShouldSerializerole_create_time() { return role_create_timeSpecified; }
        private void Resetrole_create_time() { role_create_timeSpecified = false; }

        private int? _show_hero_index;
        /// <summary>
        /// Field 23: the key 184 encodes as B8 01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"show_hero_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int show_hero_index
        {
            get { return _show_hero_index ?? default(int); }
            set { _show_hero_index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool show_hero_indexSpecified
        {
            get { return _show_hero_index != null; }
            set { if (value == (_show_hero_index == null)) _show_hero_index = value ? this.show_hero_index : (int?)null; }
        }
        private bool ShouldSerializeshow_hero_index() { return show_hero_indexSpecified; }
        private void Resetshow_hero_index() { show_hero_indexSpecified = false; }

        private bool? _is_first_login;
        /// <summary>
        /// bool under field 24: the key 192 encodes as C0 01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"is_first_login", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_first_login
        {
            get { return _is_first_login ?? default(bool); }
            set { _is_first_login = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool is_first_loginSpecified
        {
            get { return _is_first_login != null; }
            set { if (value == (_is_first_login == null)) _is_first_login = value ? this.is_first_login : (bool?)null; }
        }
        private bool ShouldSerializeis_first_login() { return is_first_loginSpecified; }
        private void Resetis_first_login() { is_first_loginSpecified = false; }

        private int? _max_level;
        /// <summary>
        /// Field 25: the key 200 encodes as C8 01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"max_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int max_level
        {
            get { return _max_level ?? default(int); }
            set { _max_level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool max_levelSpecified
        {
            get { return _max_level != null; }
            set { if (value == (_max_level == null)) _max_level = value ? this.max_level : (int?)null; }
        }
        private bool ShouldSerializemax_level() { return max_levelSpecified; }
        private void Resetmax_level() { max_levelSpecified = false; }

        private int? _activity_point;
        /// <summary>
        /// Field 26: the key 208 encodes as D0 01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"activity_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int activity_point
        {
            get { return _activity_point ?? default(int); }
            set { _activity_point = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool activity_pointSpecified
        {
            get { return _activity_point != null; }
            set { if (value == (_activity_point == null)) _activity_point = value ? this.activity_point : (int?)null; }
        }
        private bool ShouldSerializeactivity_point() { return activity_pointSpecified; }
        private void Resetactivity_point() { activity_pointSpecified = false; }

        /// <summary>
        /// Keeps fields above 26, or any other undeclared number, for writing back out.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_VipGetDailyAward")]
    public partial class MSG_SC_VipGetDailyAward : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// One optional ErrorCode under field 1.
        /// </summary>
        public MSG_SC_VipGetDailyAward() {}

        private global::proto.ErrorCode? _ret;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.ErrorCode ret
        {
            get { return _ret ?? default(global::proto.ErrorCode); }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            set { if (value == (_ret == null)) _ret = value ? this.ret : (global::proto.ErrorCode?)null; }
        }
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_VipStoreBuy")]
    public partial class MSG_SC_VipStoreBuy : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// One optional ErrorCode under field 1; like the other single-ErrorCode types, it writes
        /// nothing until ret is set.
        /// </summary>
        public MSG_SC_VipStoreBuy() {}

        private global::proto.ErrorCode? _ret;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.ErrorCode ret
        {
            get { return _ret ?? default(global::proto.ErrorCode); }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            set { if (value == (_ret == null)) _ret = value ? this.ret : (global::proto.ErrorCode?)null; }
        }
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
