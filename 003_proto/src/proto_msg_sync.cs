#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncCallout")]
    public partial class MSG_CC_SyncCallout : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A new instance has every optional field absent and position null, so serializing it at
        /// once writes an empty body. Only the fields a caller assigns are sent.
        /// </summary>
        public MSG_CC_SyncCallout() {}

        /// <summary>
        /// Null means absent. The field is nullable so that a sent 0 and a missing value stay
        /// distinct on the wire, even though hero_index reads 0 for both.
        /// </summary>
        private int? _hero_index;
        /// <summary>
        /// Tag 1 is this field's wire identity, and changing it breaks every peer that reads the
        /// message; the Name only labels it in the schema. TwosComplement writes a plain varint, so
        /// 5 takes one byte while any negative value takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hero_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int hero_index
        {
            // An absent value reads as 0. Check hero_indexSpecified when 0 has a meaning of its
            // own.
            get { return _hero_index ?? default(int); }
            // Any assignment, 0 included, marks the field present, so it will be written.
            set { _hero_index = value; }
        }
        /// <summary>
        /// This is the presence flag for hero_index; the two attributes keep it out of XML output
        /// and property grids.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool hero_indexSpecified
        {
            get { return _hero_index != null; }
            // The assignment runs only when the request changes presence. Trace: with _hero_index
            // null, setting true gives true == true and stores this.hero_index, which is 0, so the
            // field becomes present holding 0. Setting false on a present field stores null.
            // Setting true on a present field, or false on an absent one, does nothing, so an
            // existing value is kept.
            set { if (value == (_hero_index == null)) _hero_index = value ? this.hero_index : (int?)null; }
        }
        /// <summary>
        /// protobuf-net finds ShouldSerialize{Name} and Reset{Name} by naming convention. This one
        /// lets tag 1 be written only while a value is present, and Reset clears presence through
        /// the flag.
        /// </summary>
        private bool ShouldSerializehero_index() { return hero_indexSpecified; }
        private void Resethero_index() { hero_indexSpecified = false; }

        /// <summary>
        /// This is a message-typed field with no separate flag: null means absent, and then nothing
        /// is written for tag 2.
        /// </summary>
        private global::proto.V3 _position = null;
        /// <summary>
        /// DefaultValue(null) marks null as the default. A non-null value is written as a nested,
        /// length-prefixed sub-message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.V3 position
        {
            // Returns the stored object itself, so changes made through the returned reference
            // change this message.
            get { return _position; }
            set { _position = value; }
        }

        /// <summary>
        /// Nullable for the same presence reason as _hero_index. A sent 0f stays distinguishable
        /// from an absent value.
        /// </summary>
        private float? _rotation;
        /// <summary>
        /// FixedSize writes the float as four bytes under wire type 5, the only form protobuf gives
        /// a float, so a rotation always costs five bytes with its tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rotation", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float rotation
        {
            // An absent value reads as 0f. Use rotationSpecified to tell that apart from a sent
            // zero.
            get { return _rotation ?? default(float); }
            set { _rotation = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool rotationSpecified
        {
            get { return _rotation != null; }
            // This is the same toggle rule as hero_indexSpecified: turning presence on while the
            // field is absent stores 0f.
            set { if (value == (_rotation == null)) _rotation = value ? this.rotation : (float?)null; }
        }
        private bool ShouldSerializerotation() { return rotationSpecified; }
        private void Resetrotation() { rotationSpecified = false; }

        /// <summary>
        /// Holds fields read under tags this class does not declare. It starts null and is created
        /// only when the library asks for it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The explicit interface implementation keeps this method off the public surface.
        /// Extensible.GetExtensionObject creates the store through the ref field when
        /// createIfMissing is true, so unknown fields that were read in are written out again when
        /// the message is re-sent.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncCalloutFinish")]
    public partial class MSG_CC_SyncCalloutFinish : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Carries only hero_index, under the same tag 1 that MSG_CC_SyncCallout uses. A
        /// SyncCallout body holding only hero_index has identical bytes, so the bytes alone do not
        /// say which of the two was sent.
        /// </summary>
        public MSG_CC_SyncCalloutFinish() {}

        /// <summary>
        /// Null means absent. The value is written only while present.
        /// </summary>
        private int? _hero_index;
        /// <summary>
        /// The tag, format and varint cost are the same as hero_index in MSG_CC_SyncCallout: one
        /// byte for small non-negative values, ten for negatives.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hero_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            // Turning presence on while the field is absent stores 0. Turning it off drops the
            // value.
            set { if (value == (_hero_index == null)) _hero_index = value ? this.hero_index : (int?)null; }
        }
        private bool ShouldSerializehero_index() { return hero_indexSpecified; }
        private void Resethero_index() { hero_indexSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncChangeMaterial")]
    public partial class MSG_CC_SyncChangeMaterial : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds a single optional int under tag 1. When index is unset, an instance serializes to
        /// an empty body.
        /// </summary>
        public MSG_CC_SyncChangeMaterial() {}

        /// <summary>
        /// index reads 0 when absent. A real index of 0 is still sent, because any assignment sets
        /// the backing field and so makes indexSpecified true.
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
            // Same presence toggle: true on an absent field stores 0, false on a present field
            // clears it, and every other case leaves the value alone.
            set { if (value == (_index == null)) _index = value ? this.index : (int?)null; }
        }
        private bool ShouldSerializeindex() { return indexSpecified; }
        private void Resetindex() { indexSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncController")]
    public partial class MSG_CC_SyncController : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Declares tags 1 and 3 only. A field 2 arriving from a peer is not mapped here, so it
        /// lands in the extension object instead of being dropped.
        /// </summary>
        public MSG_CC_SyncController() {}

        /// <summary>
        /// Null means absent and nothing is written. A value is written as a nested sub-message
        /// under tag 1.
        /// </summary>
        private global::proto.V3 _direction = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"direction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.V3 direction
        {
            get { return _direction; }
            set { _direction = value; }
        }

        /// <summary>
        /// Optional int under tag 3. Null means absent and nothing is written.
        /// </summary>
        private int? _next_target;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"next_target", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int next_target
        {
            // An absent value reads as 0. Check next_targetSpecified before treating 0 as a real
            // value.
            get { return _next_target ?? default(int); }
            set { _next_target = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool next_targetSpecified
        {
            get { return _next_target != null; }
            set { if (value == (_next_target == null)) _next_target = value ? this.next_target : (int?)null; }
        }
        private bool ShouldSerializenext_target() { return next_targetSpecified; }
        private void Resetnext_target() { next_targetSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Also keeps any tag 2 data a peer sends, so it is written back out on re-send.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncDispatchEffects")]
    public partial class MSG_CC_SyncDispatchEffects : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Pairs one optional int with a repeated int list. An instance with neither set writes an
        /// empty body.
        /// </summary>
        public MSG_CC_SyncDispatchEffects() {}

        /// <summary>
        /// Tag 1 varint, written only while present. An absent value reads as 0.
        /// </summary>
        private int? _target_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"target_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int target_id
        {
            get { return _target_id ?? default(int); }
            set { _target_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool target_idSpecified
        {
            get { return _target_id != null; }
            set { if (value == (_target_id == null)) _target_id = value ? this.target_id : (int?)null; }
        }
        private bool ShouldSerializetarget_id() { return target_idSpecified; }
        private void Resettarget_id() { target_idSpecified = false; }

        /// <summary>
        /// Readonly and created here, so eids is never null and cannot be replaced; callers add to
        /// it in place. When reading, protobuf-net appends to this list, so merging into an
        /// instance that already holds entries keeps the old ones in front. An empty list writes
        /// nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _eids = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// No IsPacked is set, so each entry is written as its own tag-2 varint. The ids 1, 2, 3
        /// take six bytes: a key byte and a value byte for each.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"eids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> eids
        {
            // Getter only. Clear or fill the list itself rather than assigning a new one.
            get { return _eids; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncEventFlip")]
    public partial class MSG_CC_SyncEventFlip : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Carries a list of nested Flip entries. Each element is written under tag 1 as its own
        /// length-prefixed sub-message.
        /// </summary>
        public MSG_CC_SyncEventFlip() {}

        /// <summary>
        /// Never null and filled in place on read. The order of elements on the wire is the order
        /// of this list, and duplicates are kept as they are.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::proto.MSG_CC_SyncEventFlip.Flip> _flips = new global::System.Collections.Generic.List<global::proto.MSG_CC_SyncEventFlip.Flip>();
        [global::ProtoBuf.ProtoMember(1, Name=@"flips", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.MSG_CC_SyncEventFlip.Flip> flips
        {
            get { return _flips; }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Flip")]
        public partial class Flip : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// This nested contract numbers its fields from tag 2 and declares no tag 1. A field 1
            /// read into a Flip goes to the Flip's own extension object.
            /// </summary>
            public Flip() {}

            /// <summary>
            /// Null means absent. The value is written under tag 2 only while present.
            /// </summary>
            private int? _index;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int index
            {
                // An absent value reads as 0. Use indexSpecified to tell that apart from a sent 0.
                get { return _index ?? default(int); }
                set { _index = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool indexSpecified
            {
                get { return _index != null; }
                set { if (value == (_index == null)) _index = value ? this.index : (int?)null; }
            }
            private bool ShouldSerializeindex() { return indexSpecified; }
            private void Resetindex() { indexSpecified = false; }

            /// <summary>
            /// Same presence scheme under tag 3: null means absent, and an absent value reads as 0.
            /// </summary>
            private int? _rig_ev;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rig_ev", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int rig_ev
            {
                get { return _rig_ev ?? default(int); }
                set { _rig_ev = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool rig_evSpecified
            {
                get { return _rig_ev != null; }
                // Turning presence on while rig_ev is absent stores 0. Turning it off clears the
                // value.
                set { if (value == (_rig_ev == null)) _rig_ev = value ? this.rig_ev : (int?)null; }
            }
            private bool ShouldSerializerig_ev() { return rig_evSpecified; }
            private void Resetrig_ev() { rig_evSpecified = false; }

            /// <summary>
            /// Each Flip keeps its own unknown-field store, separate from the one belonging to the
            /// enclosing message.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Holds unknown top-level fields of the enclosing message only. Unknown fields inside a
        /// Flip stay with that Flip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncLogicTrigger")]
    public partial class MSG_CC_SyncLogicTrigger : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Carries a list of nested Flag entries under tag 1, each written as a length-prefixed
        /// sub-message.
        /// </summary>
        public MSG_CC_SyncLogicTrigger() {}

        /// <summary>
        /// Never null, appended to on read, and written element by element in list order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::proto.MSG_CC_SyncLogicTrigger.Flag> _flags = new global::System.Collections.Generic.List<global::proto.MSG_CC_SyncLogicTrigger.Flag>();
        [global::ProtoBuf.ProtoMember(1, Name=@"flags", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.MSG_CC_SyncLogicTrigger.Flag> flags
        {
            get { return _flags; }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Flag")]
        public partial class Flag : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Each Flag holds two optional fields, rig_ev under tag 1 and flag under tag 2, and
            /// each is written only while present.
            /// </summary>
            public Flag() {}

            /// <summary>
            /// Null means absent. An absent value reads as 0.
            /// </summary>
            private int? _rig_ev;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rig_ev", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int rig_ev
            {
                get { return _rig_ev ?? default(int); }
                set { _rig_ev = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool rig_evSpecified
            {
                get { return _rig_ev != null; }
                set { if (value == (_rig_ev == null)) _rig_ev = value ? this.rig_ev : (int?)null; }
            }
            private bool ShouldSerializerig_ev() { return rig_evSpecified; }
            private void Resetrig_ev() { rig_evSpecified = false; }

            /// <summary>
            /// The bool is nullable so that three states survive: absent, false and true.
            /// </summary>
            private bool? _flag;
            /// <summary>
            /// DataFormat.Default writes a bool as a one-byte varint, 0 or 1. A present false is
            /// therefore written, and the reader then sees flagSpecified true with flag false,
            /// unlike an absent value.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public bool flag
            {
                // Absent reads as false, the same value a sent false gives. Only flagSpecified
                // tells the two apart.
                get { return _flag ?? default(bool); }
                set { _flag = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool flagSpecified
            {
                get { return _flag != null; }
                // Turning presence on while the field is absent stores false.
                set { if (value == (_flag == null)) _flag = value ? this.flag : (bool?)null; }
            }
            private bool ShouldSerializeflag() { return flagSpecified; }
            private void Resetflag() { flagSpecified = false; }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// The enclosing message's unknown-field store, separate from each Flag's own.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncMotionNode")]
    public partial class MSG_CC_SyncMotionNode : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Mixes optional scalars, a nested message, a string and a repeated nested list. Each of
        /// these is skipped on the wire when absent or empty.
        /// </summary>
        public MSG_CC_SyncMotionNode() {}

        /// <summary>
        /// Optional int under tag 1. Null means absent, and an absent value reads as 0.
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
        /// Nullable float so that a sent 0f differs from an absent value.
        /// </summary>
        private float? _speed;
        /// <summary>
        /// FixedSize: four bytes under wire type 5. An absent value reads as 0f.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float speed
        {
            get { return _speed ?? default(float); }
            set { _speed = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool speedSpecified
        {
            get { return _speed != null; }
            set { if (value == (_speed == null)) _speed = value ? this.speed : (float?)null; }
        }
        private bool ShouldSerializespeed() { return speedSpecified; }
        private void Resetspeed() { speedSpecified = false; }

        /// <summary>
        /// Null means absent and nothing is written for tag 3. A value is written as a nested
        /// sub-message.
        /// </summary>
        private global::proto.TR _transform = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"transform", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.TR transform
        {
            // Returns the stored object itself, not a copy made here.
            get { return _transform; }
            set { _transform = value; }
        }

        /// <summary>
        /// For a string, the backing field itself marks presence: null is absent, and any non-null
        /// string, empty included, is present.
        /// </summary>
        private string _source;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"source", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string source
        {
            // Absent reads as an empty string, never null, so callers need no null check.
            // sourceSpecified tells absent apart from a sent empty string.
            get { return _source ?? ""; }
            // Assigning null clears presence, because null in the backing field is what absent
            // means.
            set { _source = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool sourceSpecified
        {
            get { return _source != null; }
            // Turning presence on while the field is absent stores "" through the getter. A
            // present empty string is still written, as a zero-length field under tag 4.
            set { if (value == (_source == null)) _source = value ? this.source : (string)null; }
        }
        private bool ShouldSerializesource() { return sourceSpecified; }
        private void Resetsource() { sourceSpecified = false; }

        /// <summary>
        /// Readonly and never null. On read, entries are appended as nested sub-messages, one tag-5
        /// record each.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::proto.MotionNodeParameter> _parameters = new global::System.Collections.Generic.List<global::proto.MotionNodeParameter>();
        [global::ProtoBuf.ProtoMember(5, Name=@"parameters", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.MotionNodeParameter> parameters
        {
            get { return _parameters; }
        }

        /// <summary>
        /// Keeps tags beyond 1 to 5 that a peer sends, so they survive a read followed by a write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncRangedWeaponController")]
    public partial class MSG_CC_SyncRangedWeaponController : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds two optional floats and one optional int. Each is written only while present, so a
        /// sender may carry any subset of the three.
        /// </summary>
        public MSG_CC_SyncRangedWeaponController() {}

        /// <summary>
        /// Nullable so that a sent 0f timer stays distinct from an absent one.
        /// </summary>
        private float? _cooldown_timer;
        /// <summary>
        /// FixedSize float under tag 1. An absent value reads as 0f.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cooldown_timer", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float cooldown_timer
        {
            get { return _cooldown_timer ?? default(float); }
            set { _cooldown_timer = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool cooldown_timerSpecified
        {
            get { return _cooldown_timer != null; }
            set { if (value == (_cooldown_timer == null)) _cooldown_timer = value ? this.cooldown_timer : (float?)null; }
        }
        private bool ShouldSerializecooldown_timer() { return cooldown_timerSpecified; }
        private void Resetcooldown_timer() { cooldown_timerSpecified = false; }

        /// <summary>
        /// Same scheme under tag 2: null means absent, and an absent value reads as 0f.
        /// </summary>
        private float? _fire_timer;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fire_timer", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float fire_timer
        {
            get { return _fire_timer ?? default(float); }
            set { _fire_timer = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool fire_timerSpecified
        {
            get { return _fire_timer != null; }
            set { if (value == (_fire_timer == null)) _fire_timer = value ? this.fire_timer : (float?)null; }
        }
        private bool ShouldSerializefire_timer() { return fire_timerSpecified; }
        private void Resetfire_timer() { fire_timerSpecified = false; }

        /// <summary>
        /// Varint under tag 3. An absent value reads as 0, and a negative value would take ten
        /// bytes.
        /// </summary>
        private int? _fire_index;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"fire_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int fire_index
        {
            get { return _fire_index ?? default(int); }
            set { _fire_index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool fire_indexSpecified
        {
            get { return _fire_index != null; }
            set { if (value == (_fire_index == null)) _fire_index = value ? this.fire_index : (int?)null; }
        }
        private bool ShouldSerializefire_index() { return fire_indexSpecified; }
        private void Resetfire_index() { fire_indexSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncSpawnSessionStatus")]
    public partial class MSG_CC_SyncSpawnSessionStatus : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// One optional bool and a repeated int list. Both may be left out, which gives an empty
        /// body.
        /// </summary>
        public MSG_CC_SyncSpawnSessionStatus() {}

        /// <summary>
        /// Nullable so that absent, false and true stay apart. An absent value reads as false.
        /// </summary>
        private bool? _sync;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sync", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool sync
        {
            get { return _sync ?? default(bool); }
            set { _sync = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool syncSpecified
        {
            get { return _sync != null; }
            // Turning presence on while the field is absent stores false, which is then written as
            // a single 0 byte after its key.
            set { if (value == (_sync == null)) _sync = value ? this.sync : (bool?)null; }
        }
        private bool ShouldSerializesync() { return syncSpecified; }
        private void Resetsync() { syncSpecified = false; }

        /// <summary>
        /// Readonly and never null. Each entry is written as its own tag-2 varint, and on read
        /// entries are appended after whatever the list already holds.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _active_sessions = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name=@"active_sessions", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> active_sessions
        {
            get { return _active_sessions; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncStatus")]
    public partial class MSG_CC_SyncStatus : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Each of the four ints is written only while present, so a message may carry any subset
        /// of them. A reader must check each Specified flag rather than treat 0 as a value.
        /// </summary>
        public MSG_CC_SyncStatus() {}

        /// <summary>
        /// Tag 1 varint. Null means absent, and an absent value reads as 0.
        /// </summary>
        private int? _hp;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int hp
        {
            get { return _hp ?? default(int); }
            set { _hp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool hpSpecified
        {
            get { return _hp != null; }
            set { if (value == (_hp == null)) _hp = value ? this.hp : (int?)null; }
        }
        private bool ShouldSerializehp() { return hpSpecified; }
        private void Resethp() { hpSpecified = false; }

        /// <summary>
        /// Tag 2 varint, with the same presence rules as the field above.
        /// </summary>
        private int? _sp;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sp
        {
            get { return _sp ?? default(int); }
            set { _sp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool spSpecified
        {
            get { return _sp != null; }
            set { if (value == (_sp == null)) _sp = value ? this.sp : (int?)null; }
        }
        private bool ShouldSerializesp() { return spSpecified; }
        private void Resetsp() { spSpecified = false; }

        /// <summary>
        /// Tag 3 varint. An absent value reads as 0, so check causeSpecified before treating 0 as a
        /// real value.
        /// </summary>
        private int? _cause;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cause", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cause
        {
            get { return _cause ?? default(int); }
            set { _cause = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool causeSpecified
        {
            get { return _cause != null; }
            set { if (value == (_cause == null)) _cause = value ? this.cause : (int?)null; }
        }
        private bool ShouldSerializecause() { return causeSpecified; }
        private void Resetcause() { causeSpecified = false; }

        /// <summary>
        /// Tag 4 varint. A negative count would cost ten bytes under TwosComplement.
        /// </summary>
        private int? _revive_count;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"revive_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int revive_count
        {
            get { return _revive_count ?? default(int); }
            set { _revive_count = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool revive_countSpecified
        {
            get { return _revive_count != null; }
            set { if (value == (_revive_count == null)) _revive_count = value ? this.revive_count : (int?)null; }
        }
        private bool ShouldSerializerevive_count() { return revive_countSpecified; }
        private void Resetrevive_count() { revive_countSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncSwitch")]
    public partial class MSG_CC_SyncSwitch : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// An optional int under tag 1 and an optional nested message under tag 2, each left off
        /// the wire when unset.
        /// </summary>
        public MSG_CC_SyncSwitch() {}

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
            set { if (value == (_index == null)) _index = value ? this.index : (int?)null; }
        }
        private bool ShouldSerializeindex() { return indexSpecified; }
        private void Resetindex() { indexSpecified = false; }

        /// <summary>
        /// Null means absent and nothing is written. A value is written as a nested sub-message.
        /// </summary>
        private global::proto.TR _transform = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"transform", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.TR transform
        {
            get { return _transform; }
            set { _transform = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncTargetScanner")]
    public partial class MSG_CC_SyncTargetScanner : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Two optional ints, a repeated int list and an optional nested message, written in tag
        /// order 1 to 4 and each skipped when absent or empty.
        /// </summary>
        public MSG_CC_SyncTargetScanner() {}

        /// <summary>
        /// Tag 1 varint. An absent value reads as 0.
        /// </summary>
        private int? _target;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"target", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int target
        {
            get { return _target ?? default(int); }
            set { _target = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool targetSpecified
        {
            get { return _target != null; }
            set { if (value == (_target == null)) _target = value ? this.target : (int?)null; }
        }
        private bool ShouldSerializetarget() { return targetSpecified; }
        private void Resettarget() { targetSpecified = false; }

        /// <summary>
        /// Tag 2 varint, with the same presence rules. An absent value reads as 0.
        /// </summary>
        private int? _last_target;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"last_target", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int last_target
        {
            get { return _last_target ?? default(int); }
            set { _last_target = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool last_targetSpecified
        {
            get { return _last_target != null; }
            set { if (value == (_last_target == null)) _last_target = value ? this.last_target : (int?)null; }
        }
        private bool ShouldSerializelast_target() { return last_targetSpecified; }
        private void Resetlast_target() { last_targetSpecified = false; }

        /// <summary>
        /// Readonly and never null. Entries are written one tag-3 varint each and appended on read,
        /// and duplicates are kept.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _targets = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(3, Name=@"targets", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> targets
        {
            get { return _targets; }
        }

        /// <summary>
        /// Null means absent and nothing is written for tag 4.
        /// </summary>
        private global::proto.TR _constraints_xform = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"constraints_xform", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.TR constraints_xform
        {
            get { return _constraints_xform; }
            set { _constraints_xform = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncTimeTrigger")]
    public partial class MSG_CC_SyncTimeTrigger : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Four optional fields, each written only while present, so any subset may be sent.
        /// </summary>
        public MSG_CC_SyncTimeTrigger() {}

        /// <summary>
        /// Nullable bool. A present false is written, while an absent value reads as false but is
        /// not written.
        /// </summary>
        private bool? _enabled;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"enabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool enabled
        {
            get { return _enabled ?? default(bool); }
            set { _enabled = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool enabledSpecified
        {
            get { return _enabled != null; }
            set { if (value == (_enabled == null)) _enabled = value ? this.enabled : (bool?)null; }
        }
        private bool ShouldSerializeenabled() { return enabledSpecified; }
        private void Resetenabled() { enabledSpecified = false; }

        /// <summary>
        /// FixedSize float under tag 2. An absent value reads as 0f.
        /// </summary>
        private float? _timer;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"timer", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float timer
        {
            get { return _timer ?? default(float); }
            set { _timer = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool timerSpecified
        {
            get { return _timer != null; }
            set { if (value == (_timer == null)) _timer = value ? this.timer : (float?)null; }
        }
        private bool ShouldSerializetimer() { return timerSpecified; }
        private void Resettimer() { timerSpecified = false; }

        /// <summary>
        /// Tag 3 varint. An absent value reads as 0, so check repeatSpecified when 0 matters.
        /// </summary>
        private int? _repeat;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"repeat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int repeat
        {
            get { return _repeat ?? default(int); }
            set { _repeat = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool repeatSpecified
        {
            get { return _repeat != null; }
            set { if (value == (_repeat == null)) _repeat = value ? this.repeat : (int?)null; }
        }
        private bool ShouldSerializerepeat() { return repeatSpecified; }
        private void Resetrepeat() { repeatSpecified = false; }

        /// <summary>
        /// Tag 4 varint. An absent value reads as 0, and a negative value would take ten bytes.
        /// </summary>
        private int? _seq_index;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"seq_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int seq_index
        {
            get { return _seq_index ?? default(int); }
            set { _seq_index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool seq_indexSpecified
        {
            get { return _seq_index != null; }
            set { if (value == (_seq_index == null)) _seq_index = value ? this.seq_index : (int?)null; }
        }
        private bool ShouldSerializeseq_index() { return seq_indexSpecified; }
        private void Resetseq_index() { seq_indexSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncTransport")]
    public partial class MSG_CC_SyncTransport : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds a single repeated int list, so an empty list gives an empty body.
        /// </summary>
        public MSG_CC_SyncTransport() {}

        /// <summary>
        /// Readonly and never null. Each entry is written as a tag-1 varint, and on read entries
        /// are appended in wire order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _heros = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(1, Name=@"heros", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> heros
        {
            get { return _heros; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CC_SyncWidgetRandom")]
    public partial class MSG_CC_SyncWidgetRandom : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds a single optional int. When uid is unset, the body is empty.
        /// </summary>
        public MSG_CC_SyncWidgetRandom() {}

        /// <summary>
        /// Tag 1 varint. Null means absent, and an absent value reads as 0.
        /// </summary>
        private int? _uid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int uid
        {
            get { return _uid ?? default(int); }
            set { _uid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool uidSpecified
        {
            get { return _uid != null; }
            set { if (value == (_uid == null)) _uid = value ? this.uid : (int?)null; }
        }
        private bool ShouldSerializeuid() { return uidSpecified; }
        private void Resetuid() { uidSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CSC_HeartBeat")]
    public partial class MSG_CSC_HeartBeat : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Declares no fields, so its body holds only whatever unknown fields the extension object
        /// carries, which is nothing for a freshly built instance.
        /// </summary>
        public MSG_CSC_HeartBeat() {}

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CSC_SyncBattleObjects")]
    public partial class MSG_CSC_SyncBattleObjects : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A repeated nested list under tag 1 and an optional int under tag 2.
        /// </summary>
        public MSG_CSC_SyncBattleObjects() {}

        /// <summary>
        /// Readonly and never null. Each entry is written as a length-prefixed sub-message, and on
        /// read entries are appended after existing ones.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::proto.SyncObject> _objects = new global::System.Collections.Generic.List<global::proto.SyncObject>();
        [global::ProtoBuf.ProtoMember(1, Name=@"objects", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.SyncObject> objects
        {
            get { return _objects; }
        }

        /// <summary>
        /// Tag 2 varint. An absent value reads as 0, so check battlefield_idSpecified before
        /// relying on 0.
        /// </summary>
        private int? _battlefield_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"battlefield_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int battlefield_id
        {
            get { return _battlefield_id ?? default(int); }
            set { _battlefield_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool battlefield_idSpecified
        {
            get { return _battlefield_id != null; }
            set { if (value == (_battlefield_id == null)) _battlefield_id = value ? this.battlefield_id : (int?)null; }
        }
        private bool ShouldSerializebattlefield_id() { return battlefield_idSpecified; }
        private void Resetbattlefield_id() { battlefield_idSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SS_EnterGameCheck")]
    public partial class MSG_SS_EnterGameCheck : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Declares no fields, so a fresh instance serializes to an empty body.
        /// </summary>
        public MSG_SS_EnterGameCheck() {}

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
