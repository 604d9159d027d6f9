/*
 * Defines four protobuf-net message contracts, each mapped to a wire message by the name in its
 * ProtoContract attribute. BattleGamePlay holds a repeated list of GamePlay entries plus an
 * optional file string, and each GamePlay pairs a type string with an opaque byte payload.
 * MotionComponentModify and PvpSetup stand alone with optional scalar fields. Every optional
 * scalar uses one presence scheme: a nullable backing field, a getter that falls back to a
 * default, a Specified flag, and ShouldSerialize and Reset hooks that the serializer reads. Fields
 * a peer sends that a contract does not declare are kept in a lazily created extension object, so
 * they survive a read followed by a write.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace bs
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleGamePlay")]
    public partial class BattleGamePlay : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The constructor sets nothing; the gameplays list comes from its field initializer, so an
        /// instance built directly or by the deserializer never has a null list.
        /// </summary>
        public BattleGamePlay() {}

        /// <summary>
        /// Repeated field 2 is read-only, so callers fill it in place. protobuf-net appends each
        /// decoded GamePlay to this same list, so reading into an instance that already has entries
        /// extends it rather than replacing it. Each element is written under tag 0x12 with its own
        /// length prefix, and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::bs.GamePlay> _gameplays = new global::System.Collections.Generic.List<global::bs.GamePlay>();
        [global::ProtoBuf.ProtoMember(2, Name=@"gameplays", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::bs.GamePlay> gameplays
        {
            get { return _gameplays; }
        }

        /// <summary>
        /// A null _file means field 3 is absent. The getter then returns "", so an unset file and
        /// an explicitly empty one look alike unless fileSpecified is checked.
        /// </summary>
        private string _file;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"file", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string file
        {
            get { return _file ?? ""; }
            set { _file = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool fileSpecified
        {
            get { return _file != null; }
            // The setter acts only when the requested state differs from the current one, because
            // value == (_file == null) holds for (true, absent) and (false, present). Example: the
            // field is absent and fileSpecified is set to true, so this.file, which is "", is
            // stored and the field is written as tag 0x1A with length 0. Setting false nulls the
            // field. Setting the state it already has leaves the value untouched.
            set { if (value == (_file == null)) _file = value ? this.file : (string)null; }
        }
        /// <summary>
        /// protobuf-net calls this before writing field 3 and skips the field when it returns
        /// false; Resetfile clears presence through the same flag.
        /// </summary>
        private bool ShouldSerializefile() { return fileSpecified; }
        private void Resetfile() { fileSpecified = false; }

        /// <summary>
        /// Holds fields read from the wire that this contract does not declare, so they are written
        /// back on the next serialization. Extensible.GetExtensionObject allocates it only when
        /// createIfMissing is true, so messages with no unknown fields never allocate one.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GamePlay")]
    public partial class GamePlay : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Each entry names its kind in type and carries its body as raw bytes in data; nothing
        /// here interprets data, so decoding it is left to whoever reads type.
        /// </summary>
        public GamePlay() {}

        private string _type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string type
        {
            get { return _type ?? ""; }
            set { _type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool typeSpecified
        {
            get { return _type != null; }
            set { if (value == (_type == null)) _type = value ? this.type : (string)null; }
        }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

        /// <summary>
        /// The setter stores the caller's array reference, so changes made to that array before
        /// serialization are what get written.
        /// </summary>
        private byte[] _data;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] data
        {
            // Unlike the string fields, this getter has no empty fallback: default(byte[]) is
            // null, so an unset payload reads as null and callers must check for it before using
            // the array.
            get { return _data ?? default(byte[]); }
            set { _data = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool dataSpecified
        {
            get { return _data != null; }
            set { if (value == (_data == null)) _data = value ? this.data : (byte[])null; }
        }
        private bool ShouldSerializedata() { return dataSpecified; }
        private void Resetdata() { dataSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MotionComponentModify")]
    public partial class MotionComponentModify : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds three independent optional fields: two strings, motion_type and component_type,
        /// and an int, reinit_with_data_id. Any subset may be present.
        /// </summary>
        public MotionComponentModify() {}

        private string _motion_type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"motion_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string motion_type
        {
            get { return _motion_type ?? ""; }
            set { _motion_type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool motion_typeSpecified
        {
            get { return _motion_type != null; }
            set { if (value == (_motion_type == null)) _motion_type = value ? this.motion_type : (string)null; }
        }
        private bool ShouldSerializemotion_type() { return motion_typeSpecified; }
        private void Resetmotion_type() { motion_typeSpecified = false; }

        private string _component_type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"component_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string component_type
        {
            get { return _component_type ?? ""; }
            set { _component_type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool component_typeSpecified
        {
            get { return _component_type != null; }
            set { if (value == (_component_type == null)) _component_type = value ? this.component_type : (string)null; }
        }
        private bool ShouldSerializecomponent_type() { return component_typeSpecified; }
        private void Resetcomponent_type() { component_typeSpecified = false; }

        /// <summary>
        /// TwosComplement writes the int as a plain varint: 5 becomes tag 0x18 then 0x05, but a
        /// negative value is sign-extended to 64 bits and takes ten bytes. An unset value reads as
        /// 0, so only reinit_with_data_idSpecified tells 0 from absent.
        /// </summary>
        private int? _reinit_with_data_id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reinit_with_data_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int reinit_with_data_id
        {
            get { return _reinit_with_data_id ?? default(int); }
            set { _reinit_with_data_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reinit_with_data_idSpecified
        {
            get { return _reinit_with_data_id != null; }
            // Example: the field is absent and the flag is set to true, so
            // this.reinit_with_data_id, which is 0, is stored and field 3 will be written as 18
            // 00. Setting the flag to false drops the value entirely.
            set { if (value == (_reinit_with_data_id == null)) _reinit_with_data_id = value ? this.reinit_with_data_id : (int?)null; }
        }
        private bool ShouldSerializereinit_with_data_id() { return reinit_with_data_idSpecified; }
        private void Resetreinit_with_data_id() { reinit_with_data_idSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PvpSetup")]
    public partial class PvpSetup : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Two optional int colours, each tracked for presence on its own, so a message may carry
        /// only one of them.
        /// </summary>
        public PvpSetup() {}

        private int? _friendly_color;
        /// <summary>
        /// friendly_color is field 1 (tag 0x08). Both colour getters return 0 when unset, so 0 as a
        /// real colour can only be told from a missing one through the Specified flags.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"friendly_color", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int friendly_color
        {
            get { return _friendly_color ?? default(int); }
            set { _friendly_color = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool friendly_colorSpecified
        {
            get { return _friendly_color != null; }
            set { if (value == (_friendly_color == null)) _friendly_color = value ? this.friendly_color : (int?)null; }
        }
        private bool ShouldSerializefriendly_color() { return friendly_colorSpecified; }
        private void Resetfriendly_color() { friendly_colorSpecified = false; }

        private int? _hostile_color;
        /// <summary>
        /// hostile_color is field 2 (tag 0x10). A colour that uses the high bit of the int is
        /// negative, so it takes the full ten varint bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hostile_color", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int hostile_color
        {
            get { return _hostile_color ?? default(int); }
            set { _hostile_color = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool hostile_colorSpecified
        {
            get { return _hostile_color != null; }
            set { if (value == (_hostile_color == null)) _hostile_color = value ? this.hostile_color : (int?)null; }
        }
        private bool ShouldSerializehostile_color() { return hostile_colorSpecified; }
        private void Resethostile_color() { hostile_colorSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
