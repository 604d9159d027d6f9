#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace proto
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"T")]
    public partial class T : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null means the position was absent on the wire; unlike the scalar members below, no
        /// Specified flag exists, so callers test the reference itself.
        /// </summary>
        private V3 _position;
        /// <summary>
        /// Field numbers, not property names, identify members on the wire, so changing 1, 2 or 3
        /// breaks compatibility with data already written; renaming the property is harmless.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"position", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public V3 position
        {
            get { return _position; }
            set { _position = value; }
        }
        private V3 _rotation;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"rotation", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public V3 rotation
        {
            get { return _rotation; }
            set { _rotation = value; }
        }
        private V3 _scale;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"scale", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public V3 scale
        {
            get { return _scale; }
            set { _scale = value; }
        }
        /// <summary>
        /// Holds fields read from the wire that this contract has no member for, so re-serializing
        /// the object writes them back out.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// protobuf-net calls this; with createIfMissing false it may return null when nothing
        /// unknown was read, and with true it allocates the slot on first use.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TR")]
    public partial class TR : global::ProtoBuf.IExtensible
    {
        private V3 _position;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"position", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public V3 position
        {
            get { return _position; }
            set { _position = value; }
        }
        /// <summary>
        /// Nullable so that an explicit 0 rotation is still written, while a never-assigned
        /// rotation is left off the wire.
        /// </summary>
        private float? _rotation;
        /// <summary>
        /// FixedSize stores the float as four raw bytes, the normal protobuf encoding for a float.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"rotation", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float rotation
        {
            get { return _rotation ?? default(float); }
            set { _rotation = value; }
        }
        /// <summary>
        /// Kept out of XmlSerializer output and property grids so the flag is not treated as data
        /// of its own.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool rotationSpecified
        {
            // Only the backing field decides presence: assigning rotation = 0 makes this true,
            // while a freshly built object reports false.
            get => _rotation != null;
            // Acts only when the request differs from the current state. Setting true on an unset
            // field stores default(float), that is 0, so it becomes present with value 0; setting
            // false on a set field clears it; any other call changes nothing.
            set { if (value == (_rotation == null)) _rotation = value ? this.rotation : (float?)null; }
        }

        /// <summary>
        /// protobuf-net consults this by naming convention before writing the member, so an unset
        /// rotation produces no bytes.
        /// </summary>
        private bool ShouldSerializerotation() => rotationSpecified;
        /// <summary>
        /// Called by convention to clear the member, which goes through the Specified setter and
        /// leaves the field null.
        /// </summary>
        private void Resetrotation() => rotationSpecified = false;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BattlePlayer")]
    public partial class BattlePlayer : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A missing guid reads back as 0 through the getter, so guidSpecified is the only way to
        /// tell "absent" from "zero".
        /// </summary>
        private ulong? _guid;
        /// <summary>
        /// Unsigned varint: values below 128 take one byte, and the full 64-bit range takes up to
        /// ten.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong guid
        {
            get { return _guid ?? default(ulong); }
            set { _guid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool guidSpecified
        {
            get => _guid != null;
            set { if (value == (_guid == null)) _guid = value ? this.guid : (ulong?)null; }
        }
        private bool ShouldSerializeguid() => guidSpecified;
        private void Resetguid() => guidSpecified = false;

        /// <summary>
        /// Encoded as a signed varint without zigzag, so a negative index such as -1 costs ten
        /// bytes on the wire while small positive ones cost one.
        /// </summary>
        private int? _hero_index;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"hero_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int hero_index
        {
            get { return _hero_index ?? default(int); }
            set { _hero_index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool hero_indexSpecified
        {
            get => _hero_index != null;
            set { if (value == (_hero_index == null)) _hero_index = value ? this.hero_index : (int?)null; }
        }
        private bool ShouldSerializehero_index() => hero_indexSpecified;
        private void Resethero_index() => hero_indexSpecified = false;

        /// <summary>
        /// Same presence scheme as hero_index: the getter yields 0 when absent, and
        /// area_idSpecified reports whether a value was read or assigned.
        /// </summary>
        private int? _area_id;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"area_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int area_id
        {
            get { return _area_id ?? default(int); }
            set { _area_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool area_idSpecified
        {
            get => _area_id != null;
            set { if (value == (_area_id == null)) _area_id = value ? this.area_id : (int?)null; }
        }
        private bool ShouldSerializearea_id() => area_idSpecified;
        private void Resetarea_id() => area_idSpecified = false;

        /// <summary>
        /// Read-only and created with the object, so the property never returns null;
        /// deserialization adds to this list, and callers mutate it rather than replace it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SyncObject> _heros = new global::System.Collections.Generic.List<SyncObject>();
        [global::ProtoBuf.ProtoMemberAttribute(4, Name = @"heros", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SyncObject> heros => _heros;

        /// <summary>
        /// Each element is written as its own signed varint under field 5; an empty list writes
        /// nothing at all.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _hero_states = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMemberAttribute(5, Name = @"hero_states", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> hero_states => _hero_states;

        /// <summary>
        /// Repeated nested messages; each element is one Callout, written in list order, and an
        /// empty list emits no field 6.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Callout> _callouts = new global::System.Collections.Generic.List<Callout>();
        [global::ProtoBuf.ProtoMemberAttribute(6, Name = @"callouts", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Callout> callouts => _callouts;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Callout")]
        public partial class Callout : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Field numbers restart at 1 inside Callout because it is its own message; they do not
            /// clash with BattlePlayer's numbering.
            /// </summary>
            private int? _hero_index;
            [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"hero_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int hero_index
            {
                get { return _hero_index ?? default(int); }
                set { _hero_index = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool hero_indexSpecified
            {
                get => _hero_index != null;
                set { if (value == (_hero_index == null)) _hero_index = value ? this.hero_index : (int?)null; }
            }
            private bool ShouldSerializehero_index() => hero_indexSpecified;
            private void Resethero_index() => hero_indexSpecified = false;

            /// <summary>
            /// A missing timeout reads as 0f; check timeoutSpecified before treating 0 as a real
            /// deadline.
            /// </summary>
            private float? _timeout;
            [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"timeout", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float timeout
            {
                get { return _timeout ?? default(float); }
                set { _timeout = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool timeoutSpecified
            {
                get => _timeout != null;
                set { if (value == (_timeout == null)) _timeout = value ? this.timeout : (float?)null; }
            }
            private bool ShouldSerializetimeout() => timeoutSpecified;
            private void Resettimeout() => timeoutSpecified = false;

            /// <summary>
            /// A three-state value: null (absent), false or true; the getter folds absent into
            /// false, so only is_deadSpecified separates "not sent" from "alive".
            /// </summary>
            private bool? _is_dead;
            [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"is_dead", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public bool is_dead
            {
                get { return _is_dead ?? default(bool); }
                set { _is_dead = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool is_deadSpecified
            {
                get => _is_dead != null;
                set { if (value == (_is_dead == null)) _is_dead = value ? this.is_dead : (bool?)null; }
            }
            private bool ShouldSerializeis_dead() => is_deadSpecified;
            private void Resetis_dead() => is_deadSpecified = false;

            /// <summary>
            /// state and recover_state share the presence scheme: each reads 0 when absent and each
            /// is written only when its Specified flag is true.
            /// </summary>
            private int? _state;
            [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int state
            {
                get { return _state ?? default(int); }
                set { _state = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool stateSpecified
            {
                get => _state != null;
                set { if (value == (_state == null)) _state = value ? this.state : (int?)null; }
            }
            private bool ShouldSerializestate() => stateSpecified;
            private void Resetstate() => stateSpecified = false;

            private int? _recover_state;
            [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = @"recover_state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int recover_state
            {
                get { return _recover_state ?? default(int); }
                set { _recover_state = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool recover_stateSpecified
            {
                get => _recover_state != null;
                set { if (value == (_recover_state == null)) _recover_state = value ? this.recover_state : (int?)null; }
            }
            private bool ShouldSerializerecover_state() => recover_stateSpecified;
            private void Resetrecover_state() => recover_stateSpecified = false;

            /// <summary>
            /// Like the other ints, a negative value here is written as a ten-byte varint.
            /// </summary>
            private int? _wait_for_motion;
            [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = @"wait_for_motion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int wait_for_motion
            {
                get { return _wait_for_motion ?? default(int); }
                set { _wait_for_motion = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool wait_for_motionSpecified
            {
                get => _wait_for_motion != null;
                set { if (value == (_wait_for_motion == null)) _wait_for_motion = value ? this.wait_for_motion : (int?)null; }
            }
            private bool ShouldSerializewait_for_motion() => wait_for_motionSpecified;
            private void Resetwait_for_motion() => wait_for_motionSpecified = false;

            /// <summary>
            /// Callout keeps its own unknown-field slot, separate from the enclosing
            /// BattlePlayer's.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DynamicDataVersion")]
    public partial class DynamicDataVersion : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The enum travels as its integer value; a number with no matching DynamicDataType member
        /// is still stored as that raw value, not rejected here.
        /// </summary>
        private DynamicDataType? _type;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public DynamicDataType type
        {
            // When type was never set, callers see DDT_INVALID rather than the enum's zero value,
            // while typeSpecified still reports false.
            get { return _type ?? DynamicDataType.DDT_INVALID; }
            set { _type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool typeSpecified
        {
            get => _type != null;
            // Setting typeSpecified = true on an unset field stores DDT_INVALID, taken from the
            // getter, so that value is then written explicitly.
            set { if (value == (_type == null)) _type = value ? this.type : (DynamicDataType?)null; }
        }
        private bool ShouldSerializetype() => typeSpecified;
        private void Resettype() => typeSpecified = false;

        /// <summary>
        /// Unsigned varint, so for example version 300 takes two bytes; an unset version reads as
        /// 0.
        /// </summary>
        private uint? _version;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint version
        {
            get { return _version ?? default(uint); }
            set { _version = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool versionSpecified
        {
            get => _version != null;
            set { if (value == (_version == null)) _version = value ? this.version : (uint?)null; }
        }
        private bool ShouldSerializeversion() => versionSpecified;
        private void Resetversion() => versionSpecified = false;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SockConnectInfo")]
    public partial class SockConnectInfo : global::ProtoBuf.IExtensible
    {
        private string _host;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"host", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string host
        {
            // The getter never returns null: an absent host reads as an empty string, so
            // hostSpecified is the test for whether a host was sent.
            get { return _host ?? ""; }
            // Assigning null here clears the field, making hostSpecified false, unlike the
            // value-type members, which become present whenever the value property is assigned.
            set { _host = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool hostSpecified
        {
            get => _host != null;
            // Setting true on an unset host stores the empty string from the getter, so an empty
            // host is then written explicitly.
            set { if (value == (_host == null)) _host = value ? this.host : null; }
        }
        private bool ShouldSerializehost() => hostSpecified;
        private void Resethost() => hostSpecified = false;

        /// <summary>
        /// Kept as uint with no range check, so values above 65535 are stored and written as given.
        /// </summary>
        private uint? _port;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"port", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint port
        {
            get { return _port ?? default(uint); }
            set { _port = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool portSpecified
        {
            get => _port != null;
            set { if (value == (_port == null)) _port = value ? this.port : (uint?)null; }
        }
        private bool ShouldSerializeport() => portSpecified;
        private void Resetport() => portSpecified = false;

        /// <summary>
        /// Preserves unknown fields for SockConnectInfo the same way as the other contracts in this
        /// file.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
