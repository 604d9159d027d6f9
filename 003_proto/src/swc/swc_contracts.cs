#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace swc
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventDelegate")]
    public partial class EventDelegate : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// EventDelegate is the element type of Widget.event_delegates. All four members are
        /// optional scalars with no default written on the wire, so a new instance writes nothing
        /// until a property is assigned, and reading a message that lacks a field leaves that
        /// backing field null.
        /// </summary>
        public EventDelegate() {}

        /// <summary>
        /// Null marks the field as absent, whether it was never assigned or simply not present in
        /// the bytes read; the getter, rig_idSpecified and ShouldSerializerig_id all derive their
        /// answers from this one field.
        /// </summary>
        private int? _rig_id;
        /// <summary>
        /// Tag 1 with TwosComplement is a plain varint: 300 encodes as two bytes after the one-byte
        /// key, but a negative value such as -1 is sign-extended and costs ten bytes. Changing the
        /// tag or the format would make existing payloads decode into the wrong member or fail to
        /// match.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rig_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rig_id
        {
            // An absent rig_id reads as 0, the same as an explicit 0; test rig_idSpecified when
            // the two must be told apart.
            get { return _rig_id ?? default(int); }
            // Every assignment marks the field present, so setting 0 still causes tag 1 to be
            // written with the value 0.
            set { _rig_id = value; }
        }
        /// <summary>
        /// XmlIgnore and Browsable(false) keep the presence flag out of XML output as an element of
        /// its own and out of property grids, while serializers that follow the Specified naming
        /// convention still find it by its suffix.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool rig_idSpecified
        {
            // Presence is exactly "backing field not null"; this flag has no storage of its own.
            get { return _rig_id != null; }
            // The assignment runs only when the requested state differs from the current one.
            // Trace: with _rig_id null, setting true gives true == true, so _rig_id becomes
            // this.rig_id, which is 0, and 0 is now present; setting true again gives true ==
            // false and leaves a stored 7 alone; setting false while 7 is stored gives false ==
            // false, so the field goes back to null.
            set { if (value == (_rig_id == null)) _rig_id = value ? this.rig_id : (int?)null; }
        }
        /// <summary>
        /// protobuf-net looks up ShouldSerialize plus the member name by reflection and skips tag 1
        /// when it returns false; the method must keep this exact name for the serializer to pair
        /// it with rig_id.
        /// </summary>
        private bool ShouldSerializerig_id() { return rig_idSpecified; }
        /// <summary>
        /// Reset plus the member name is the System.ComponentModel convention a property grid calls
        /// for its reset command; here it clears presence instead of storing 0.
        /// </summary>
        private void Resetrig_id() { rig_idSpecified = false; }

        /// <summary>
        /// Same nullable-presence scheme as _rig_id, under tag 2.
        /// </summary>
        private int? _ev;
        /// <summary>
        /// The wire carries only the tag number, so reordering these declarations changes nothing
        /// in the bytes, while renumbering tag 2 would break every stored payload.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ev", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ev
        {
            get { return _ev ?? default(int); }
            set { _ev = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool evSpecified
        {
            get { return _ev != null; }
            // Same state-change guard as rig_idSpecified: only a real change from absent to
            // present, or back, touches _ev.
            set { if (value == (_ev == null)) _ev = value ? this.ev : (int?)null; }
        }
        /// <summary>
        /// ShouldSerializeev reads the same presence flag, so evSpecified and this method can never
        /// disagree.
        /// </summary>
        private bool ShouldSerializeev() { return evSpecified; }
        /// <summary>
        /// Resetev goes through the flag's setter, so calling it while the field is already absent
        /// does nothing.
        /// </summary>
        private void Resetev() { evSpecified = false; }

        /// <summary>
        /// Null means absent; an empty string is a distinct, present value that is written as tag 3
        /// with length zero.
        /// </summary>
        private string _method_name;
        /// <summary>
        /// DataFormat.Default for a string means a length-prefixed UTF-8 payload: a ten-character
        /// ASCII value costs one key byte, one length byte and ten bytes of text, twelve in all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"method_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string method_name
        {
            // Absent reads as the empty string, so checking method_name.Length cannot tell unset
            // from set-to-empty; use method_nameSpecified for that.
            get { return _method_name ?? ""; }
            // Assigning null here clears presence exactly as method_nameSpecified = false would,
            // since presence is just a non-null field.
            set { _method_name = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool method_nameSpecified
        {
            get { return _method_name != null; }
            // Turning the flag on while absent stores the getter's fallback, the empty string,
            // making an empty method_name present; turning it off drops whatever text was stored.
            set { if (value == (_method_name == null)) _method_name = value ? this.method_name : (string)null; }
        }
        /// <summary>
        /// When this returns true for an empty method_name, tag 3 is still written with a zero
        /// length byte: two bytes in all.
        /// </summary>
        private bool ShouldSerializemethod_name() { return method_nameSpecified; }
        private void Resetmethod_name() { method_nameSpecified = false; }

        private int? _trigger_count;
        /// <summary>
        /// trigger_count under tag 4 follows the same varint rules as rig_id, so a negative value
        /// costs ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"trigger_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int trigger_count
        {
            get { return _trigger_count ?? default(int); }
            set { _trigger_count = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool trigger_countSpecified
        {
            get { return _trigger_count != null; }
            set { if (value == (_trigger_count == null)) _trigger_count = value ? this.trigger_count : (int?)null; }
        }
        private bool ShouldSerializetrigger_count() { return trigger_countSpecified; }
        private void Resettrigger_count() { trigger_countSpecified = false; }

        /// <summary>
        /// Holds any fields read with tag numbers this class does not declare, anything other than
        /// 1 to 4 here, so they are kept and written back instead of being lost; it stays null
        /// until something creates it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The explicit interface implementation keeps this off the public surface.
        /// Extensible.GetExtensionObject creates the object and stores it through the ref only when
        /// createIfMissing is true; otherwise it returns the current value, which may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Formation")]
    public partial class Formation : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Formation stores a shape choice, float parameters whose name prefixes match the Shape
        /// values, and a list of proto.V3 entries; WidgetPlayerSpawnpoint (tag 9) and
        /// WidgetTransport (tag 12) embed it. Nothing here checks that the parameters set agree
        /// with the chosen shape, so any combination round-trips unchanged.
        /// </summary>
        public Formation() {}

        /// <summary>
        /// Nullable enum, so that an absent shape can be told apart from an explicit NONE.
        /// </summary>
        private global::swc.Formation.Shape? _shape;
        /// <summary>
        /// Enum values go on the wire as their integer in a varint: RECTANGLE, which is 2, takes
        /// one byte after the key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"shape", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::swc.Formation.Shape shape
        {
            // An absent shape reads as default(Shape), which is NONE because NONE is 0.
            get { return _shape ?? default(global::swc.Formation.Shape); }
            set { _shape = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool shapeSpecified
        {
            get { return _shape != null; }
            // Setting shapeSpecified true while absent stores NONE explicitly, so tag 1 with value
            // 0 will then be written.
            set { if (value == (_shape == null)) _shape = value ? this.shape : (global::swc.Formation.Shape?)null; }
        }
        private bool ShouldSerializeshape() { return shapeSpecified; }
        /// <summary>
        /// Resetshape returns the field to absent rather than to NONE; afterwards shapeSpecified is
        /// false and tag 1 is omitted.
        /// </summary>
        private void Resetshape() { shapeSpecified = false; }

        /// <summary>
        /// Float fields use the same nullable-presence scheme as the ints above.
        /// </summary>
        private float? _line_spacing;
        /// <summary>
        /// FixedSize is the 32-bit wire type: the value always takes four little-endian bytes, so
        /// the key plus value is five bytes whether the spacing is 0.5 or 1000.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"line_spacing", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float line_spacing
        {
            // Absent reads as 0f; no other default is declared for the wire.
            get { return _line_spacing ?? default(float); }
            set { _line_spacing = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool line_spacingSpecified
        {
            get { return _line_spacing != null; }
            // Because presence is null-based, storing float.NaN still counts as present and is
            // written like any other value.
            set { if (value == (_line_spacing == null)) _line_spacing = value ? this.line_spacing : (float?)null; }
        }
        /// <summary>
        /// line_spacing is written only while present, so an instance whose spacing was never set
        /// produces no tag-2 bytes.
        /// </summary>
        private bool ShouldSerializeline_spacing() { return line_spacingSpecified; }
        private void Resetline_spacing() { line_spacingSpecified = false; }

        /// <summary>
        /// rectangle_x_spacing (tag 3) and rectangle_y_spacing (tag 4) are independent; setting one
        /// does not mark the other present.
        /// </summary>
        private float? _rectangle_x_spacing;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rectangle_x_spacing", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float rectangle_x_spacing
        {
            get { return _rectangle_x_spacing ?? default(float); }
            set { _rectangle_x_spacing = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool rectangle_x_spacingSpecified
        {
            get { return _rectangle_x_spacing != null; }
            // Same guard as the other flags: turning it on while absent stores 0f, which then
            // writes tag 3 as five bytes.
            set { if (value == (_rectangle_x_spacing == null)) _rectangle_x_spacing = value ? this.rectangle_x_spacing : (float?)null; }
        }
        private bool ShouldSerializerectangle_x_spacing() { return rectangle_x_spacingSpecified; }
        private void Resetrectangle_x_spacing() { rectangle_x_spacingSpecified = false; }

        private float? _rectangle_y_spacing;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rectangle_y_spacing", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float rectangle_y_spacing
        {
            get { return _rectangle_y_spacing ?? default(float); }
            set { _rectangle_y_spacing = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool rectangle_y_spacingSpecified
        {
            get { return _rectangle_y_spacing != null; }
            set { if (value == (_rectangle_y_spacing == null)) _rectangle_y_spacing = value ? this.rectangle_y_spacing : (float?)null; }
        }
        private bool ShouldSerializerectangle_y_spacing() { return rectangle_y_spacingSpecified; }
        private void Resetrectangle_y_spacing() { rectangle_y_spacingSpecified = false; }

        /// <summary>
        /// The three trapezoid values (tags 5 to 7) carry no ordering or sign constraint here; a
        /// negative height, or a lower base smaller than the upper base, round-trips unchanged.
        /// </summary>
        private float? _trapezoid_u_base;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"trapezoid_u_base", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float trapezoid_u_base
        {
            get { return _trapezoid_u_base ?? default(float); }
            set { _trapezoid_u_base = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool trapezoid_u_baseSpecified
        {
            get { return _trapezoid_u_base != null; }
            // Trapezoid flags follow the guarded-toggle pattern: an already-present 2.5 survives
            // setting the flag true again.
            set { if (value == (_trapezoid_u_base == null)) _trapezoid_u_base = value ? this.trapezoid_u_base : (float?)null; }
        }
        private bool ShouldSerializetrapezoid_u_base() { return trapezoid_u_baseSpecified; }
        private void Resettrapezoid_u_base() { trapezoid_u_baseSpecified = false; }

        private float? _trapezoid_l_base;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"trapezoid_l_base", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float trapezoid_l_base
        {
            get { return _trapezoid_l_base ?? default(float); }
            set { _trapezoid_l_base = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool trapezoid_l_baseSpecified
        {
            get { return _trapezoid_l_base != null; }
            set { if (value == (_trapezoid_l_base == null)) _trapezoid_l_base = value ? this.trapezoid_l_base : (float?)null; }
        }
        private bool ShouldSerializetrapezoid_l_base() { return trapezoid_l_baseSpecified; }
        private void Resettrapezoid_l_base() { trapezoid_l_baseSpecified = false; }

        private float? _trapezoid_height;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"trapezoid_height", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float trapezoid_height
        {
            get { return _trapezoid_height ?? default(float); }
            set { _trapezoid_height = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool trapezoid_heightSpecified
        {
            get { return _trapezoid_height != null; }
            set { if (value == (_trapezoid_height == null)) _trapezoid_height = value ? this.trapezoid_height : (float?)null; }
        }
        private bool ShouldSerializetrapezoid_height() { return trapezoid_heightSpecified; }
        private void Resettrapezoid_height() { trapezoid_heightSpecified = false; }

        /// <summary>
        /// Created with the instance and never replaced, so free_pts is never null. Deserializing
        /// into an existing Formation appends each tag-8 element to whatever is already here rather
        /// than replacing the list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::proto.V3> _free_pts = new global::System.Collections.Generic.List<global::proto.V3>();
        /// <summary>
        /// Repeated fields have no Specified pair: an empty list writes nothing and reads back
        /// empty, so absent and empty are the same state.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, Name=@"free_pts", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.V3> free_pts
        {
            // Getter only; callers change the contents with Add, Clear or AddRange on the returned
            // list.
            get { return _free_pts; }
        }

        /// <summary>
        /// ProtoEnum values match the C# values one to one, so the wire carries the enum's integer;
        /// existing numbers must not change or stored shapes would read back as a different member.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"Shape")]
        public enum Shape
        {
            /// <summary>
            /// NONE is 0, which is also what an absent shape field reads as.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"NONE", Value=0)]
            NONE = 0,

            [global::ProtoBuf.ProtoEnum(Name=@"LINE", Value=1)]
            LINE = 1,

            [global::ProtoBuf.ProtoEnum(Name=@"RECTANGLE", Value=2)]
            RECTANGLE = 2,

            /// <summary>
            /// New members need new numbers above 3 so that existing payloads keep meaning the same
            /// thing.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"TRAPEZOID", Value=3)]
            TRAPEZOID = 3
        }

        /// <summary>
        /// Any tag read into a Formation other than 1 to 8 collects here.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Hierarchy")]
    public partial class Hierarchy : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Hierarchy wraps one root Node under tag 1; the entire tree is nested inside that field,
        /// so Root.hierarchy carries the whole structure as a single length-prefixed value.
        /// </summary>
        public Hierarchy() {}

        /// <summary>
        /// Reference field: null means absent and is never written, and DefaultValue(null) records
        /// that null is the default. Code reading node must check for null first.
        /// </summary>
        private global::swc.Hierarchy.Node _node = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"node", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::swc.Hierarchy.Node node
        {
            get { return _node; }
            // Assignment shares the given Node reference rather than copying it.
            set { _node = value; }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Node")]
        public partial class Node : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Node is recursive through children, so serialization walks the tree depth-first and
            /// each level is nested, length-prefixed, inside its parent; every node also carries a
            /// name, rig_ids and an active flag. Nothing here checks names for uniqueness across
            /// nodes.
            /// </summary>
            public Node() {}

            /// <summary>
            /// children are written in list order under tag 1 and read back in the same order; the
            /// list is never null and deserialization appends to it.
            /// </summary>
            private readonly global::System.Collections.Generic.List<global::swc.Hierarchy.Node> _children = new global::System.Collections.Generic.List<global::swc.Hierarchy.Node>();
            [global::ProtoBuf.ProtoMember(1, Name=@"children", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<global::swc.Hierarchy.Node> children
            {
                // Getter only; children are edited in place on the returned list.
                get { return _children; }
            }

            /// <summary>
            /// Node.name uses null for absent; reading it gives the empty string when unset.
            /// </summary>
            private string _name;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
                // Setting nameSpecified true on an absent name stores the empty string, so tag 2
                // is then written with length zero.
                set { if (value == (_name == null)) _name = value ? this.name : (string)null; }
            }
            private bool ShouldSerializename() { return nameSpecified; }
            private void Resetname() { nameSpecified = false; }

            /// <summary>
            /// rig_ids are unpacked: each value carries its own key byte, so the values 5, 6 and 7
            /// cost two bytes each, six in all. A packed encoding would put them in one
            /// length-prefixed block, so setting IsPacked would change the bytes written.
            /// </summary>
            private readonly global::System.Collections.Generic.List<int> _rig_ids = new global::System.Collections.Generic.List<int>();
            [global::ProtoBuf.ProtoMember(3, Name=@"rig_ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<int> rig_ids
            {
                // rig_ids is never null; an empty list means none were written.
                get { return _rig_ids; }
            }

            /// <summary>
            /// Nullable bool, so that an explicit false is distinct from absent.
            /// </summary>
            private bool? _active;
            /// <summary>
            /// A bool with DataFormat.Default is a one-byte varint, 0 or 1.
            /// </summary>
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"active", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public bool active
            {
                // Absent reads as false, the same as an explicit false.
                get { return _active ?? default(bool); }
                set { _active = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool activeSpecified
            {
                get { return _active != null; }
                // Turning activeSpecified on while absent stores false explicitly.
                set { if (value == (_active == null)) _active = value ? this.active : (bool?)null; }
            }
            private bool ShouldSerializeactive() { return activeSpecified; }
            private void Resetactive() { activeSpecified = false; }

            /// <summary>
            /// Each Node instance keeps extension data apart from that of its parent.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Collects tags other than 1 read into a Hierarchy.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Rig")]
    public partial class Rig : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Rig is the element type of Root.rigs: it holds a proto.T message, an int under tag 2, a
        /// prefab string, a widgets list, a name and an active flag, each optional.
        /// </summary>
        public Rig() {}

        /// <summary>
        /// Null means absent; when set, the proto.T message is written nested under tag 1 as a
        /// length-prefixed value.
        /// </summary>
        private global::proto.T _transform = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"transform", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.T transform
        {
            get { return _transform; }
            // Assigning shares the given proto.T object; the setter does not copy it.
            set { _transform = value; }
        }

        /// <summary>
        /// The int under tag 2 uses the nullable scheme: absent reads 0, and a 0 set explicitly is
        /// written.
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
            // Toggling idSpecified on while absent stores 0 explicitly.
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        /// <summary>
        /// prefab is stored as given; no format is checked here.
        /// </summary>
        private string _prefab;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"prefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string prefab
        {
            // Absent prefab reads empty; prefabSpecified distinguishes that from an explicit empty
            // string.
            get { return _prefab ?? ""; }
            set { _prefab = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool prefabSpecified
        {
            get { return _prefab != null; }
            set { if (value == (_prefab == null)) _prefab = value ? this.prefab : (string)null; }
        }
        private bool ShouldSerializeprefab() { return prefabSpecified; }
        private void Resetprefab() { prefabSpecified = false; }

        /// <summary>
        /// widgets hold Widget messages in wire order; the list is created eagerly and filled by
        /// appending during deserialization.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::swc.Widget> _widgets = new global::System.Collections.Generic.List<global::swc.Widget>();
        [global::ProtoBuf.ProtoMember(4, Name=@"widgets", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::swc.Widget> widgets
        {
            // Getter only; the widgets list belongs to this Rig for its whole life.
            get { return _widgets; }
        }

        /// <summary>
        /// Rig.name and Node.name are separate fields, and nothing here links one to the other.
        /// </summary>
        private string _name;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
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

        /// <summary>
        /// Rig.active shares the nullable bool pattern: absent and false read the same.
        /// </summary>
        private bool? _active;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"active", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool active
        {
            get { return _active ?? default(bool); }
            set { _active = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool activeSpecified
        {
            get { return _active != null; }
            // Turning activeSpecified on while absent stores false explicitly, which is then
            // written as one byte.
            set { if (value == (_active == null)) _active = value ? this.active : (bool?)null; }
        }
        private bool ShouldSerializeactive() { return activeSpecified; }
        private void Resetactive() { activeSpecified = false; }

        /// <summary>
        /// Unknown tags read into a Rig, 7 and above, land here.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Root")]
    public partial class Root : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Root is the top-level message: deserializing a byte stream as Root fills scene_id,
        /// appends each tag-2 Rig in order, and sets hierarchy if tag 3 is present. Since fields
        /// are matched by tag, the three may appear in any order on the wire.
        /// </summary>
        public Root() {}

        /// <summary>
        /// scene_id absent reads 0; scene_idSpecified distinguishes that from an explicit 0.
        /// </summary>
        private int? _scene_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"scene_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int scene_id
        {
            get { return _scene_id ?? default(int); }
            set { _scene_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool scene_idSpecified
        {
            get { return _scene_id != null; }
            // Same guarded toggle as the other flags; setting it true keeps any stored scene_id.
            set { if (value == (_scene_id == null)) _scene_id = value ? this.scene_id : (int?)null; }
        }
        private bool ShouldSerializescene_id() { return scene_idSpecified; }
        private void Resetscene_id() { scene_idSpecified = false; }

        /// <summary>
        /// rigs is never null; an empty Root writes no tag-2 entries at all.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::swc.Rig> _rigs = new global::System.Collections.Generic.List<global::swc.Rig>();
        [global::ProtoBuf.ProtoMember(2, Name=@"rigs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::swc.Rig> rigs
        {
            // Getter only; rigs are added to or removed from the returned list.
            get { return _rigs; }
        }

        /// <summary>
        /// hierarchy is null when tag 3 was not present, so code walking the tree must check it and
        /// then hierarchy.node.
        /// </summary>
        private global::swc.Hierarchy _hierarchy = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hierarchy", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::swc.Hierarchy hierarchy
        {
            get { return _hierarchy; }
            // Assigning null removes the hierarchy from what will be written.
            set { _hierarchy = value; }
        }

        /// <summary>
        /// Root's extension object holds undeclared tags read at the top level.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Widget")]
    public partial class Widget : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Widget pairs a numeric type with an opaque data byte array and a list of EventDelegate
        /// entries, plus an int under tag 1 and an enabled flag. No member here interprets data or
        /// ties a type value to any of the Widget* classes.
        /// </summary>
        public Widget() {}

        /// <summary>
        /// The tag-1 int is optional; absent reads 0.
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
        /// type is a plain int here, while WidgetStatic.type is a string; the two are unrelated
        /// fields.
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

        /// <summary>
        /// event_delegates keeps wire order and duplicates; nothing here deduplicates entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::swc.EventDelegate> _event_delegates = new global::System.Collections.Generic.List<global::swc.EventDelegate>();
        [global::ProtoBuf.ProtoMember(3, Name=@"event_delegates", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::swc.EventDelegate> event_delegates
        {
            // Getter only; entries are added to the returned list.
            get { return _event_delegates; }
        }

        /// <summary>
        /// Null means absent; a zero-length array is present and is written as tag 4 with length 0.
        /// </summary>
        private byte[] _data;
        /// <summary>
        /// Bytes with DataFormat.Default are length-prefixed: a 200-byte payload costs one key
        /// byte, two length bytes (200 needs two varint bytes) and the 200 bytes themselves.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] data
        {
            // Unlike the string getters, this falls back to default(byte[]), which is null, so an
            // absent data reads as null and callers must check before using Length.
            get { return _data ?? default(byte[]); }
            // The setter keeps the caller's array reference, so later writes to that array change
            // what this Widget holds and writes.
            set { _data = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool dataSpecified
        {
            get { return _data != null; }
            // Setting dataSpecified true while absent stores this.data, which is null, so the
            // field stays absent; for data, presence comes only from assigning an array. Setting
            // it false does clear a stored array.
            set { if (value == (_data == null)) _data = value ? this.data : (byte[])null; }
        }
        private bool ShouldSerializedata() { return dataSpecified; }
        private void Resetdata() { dataSpecified = false; }

        /// <summary>
        /// enabled is a nullable bool; absent reads false.
        /// </summary>
        private bool? _enabled;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"enabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
        /// Unknown tags read into a Widget, 6 and above, are kept here.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetAttackable")]
    public partial class WidgetAttackable : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// WidgetAttackable declares only tag 3, hp; fields read with tags 1 or 2 match no member
        /// and go to the extension object.
        /// </summary>
        public WidgetAttackable() {}

        private int? _hp;
        /// <summary>
        /// hp is a plain varint, so a negative value costs ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int hp
        {
            // Absent hp reads 0, the same as an explicit 0; hpSpecified tells them apart.
            get { return _hp ?? default(int); }
            set { _hp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool hpSpecified
        {
            get { return _hp != null; }
            // Turning hpSpecified on while absent stores 0 explicitly, so a present hp of 0 is
            // then written.
            set { if (value == (_hp == null)) _hp = value ? this.hp : (int?)null; }
        }
        private bool ShouldSerializehp() { return hpSpecified; }
        private void Resethp() { hpSpecified = false; }

        /// <summary>
        /// Extension data here includes any tag-1 or tag-2 fields, since this class leaves those
        /// numbers undeclared.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetBubble")]
    public partial class WidgetBubble : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// WidgetBubble holds a type int, a prob float, an ids list, a proto.V2 offset and a stay
        /// float, each optional.
        /// </summary>
        public WidgetBubble() {}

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

        private float? _prob;
        /// <summary>
        /// prob is stored and written as given; nothing here clamps it to any range.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"prob", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float prob
        {
            get { return _prob ?? default(float); }
            set { _prob = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool probSpecified
        {
            get { return _prob != null; }
            // Turning probSpecified on while absent stores 0f.
            set { if (value == (_prob == null)) _prob = value ? this.prob : (float?)null; }
        }
        private bool ShouldSerializeprob() { return probSpecified; }
        private void Resetprob() { probSpecified = false; }

        /// <summary>
        /// ids is an unpacked repeated int: each entry is written as its own tag-3 field, in list
        /// order, duplicates included.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _ids = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(3, Name=@"ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> ids
        {
            // ids is never null; use Clear to empty it.
            get { return _ids; }
        }

        /// <summary>
        /// offset is a proto.V2 reference; null means absent and nothing is written for tag 4.
        /// </summary>
        private global::proto.V2 _offset = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"offset", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.V2 offset
        {
            get { return _offset; }
            set { _offset = value; }
        }

        /// <summary>
        /// stay is a four-byte float under tag 5; absent reads 0f.
        /// </summary>
        private float? _stay;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"stay", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float stay
        {
            get { return _stay ?? default(float); }
            set { _stay = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool staySpecified
        {
            get { return _stay != null; }
            set { if (value == (_stay == null)) _stay = value ? this.stay : (float?)null; }
        }
        private bool ShouldSerializestay() { return staySpecified; }
        private void Resetstay() { staySpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetBubbleActor")]
    public partial class WidgetBubbleActor : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// WidgetBubbleActor embeds a WidgetStatic under tag 1 and an int under tag 2, the same
        /// tags and types WidgetStoryActor uses, so WidgetStoryActor bytes parse as a
        /// WidgetBubbleActor with only those two set; the reverse puts tags 3 to 7 into
        /// WidgetStoryActor's extension object.
        /// </summary>
        public WidgetBubbleActor() {}

        /// <summary>
        /// widget_static is a nested message: null means absent, and when set its own fields are
        /// written inside tag 1.
        /// </summary>
        private global::swc.WidgetStatic _widget_static = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"widget_static", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::swc.WidgetStatic widget_static
        {
            // Assigning shares the WidgetStatic object; one instance set here and on another actor
            // is written in both places.
            get { return _widget_static; }
            set { _widget_static = value; }
        }

        /// <summary>
        /// weapon is a plain varint int; absent reads 0.
        /// </summary>
        private int? _weapon;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"weapon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int weapon
        {
            get { return _weapon ?? default(int); }
            set { _weapon = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool weaponSpecified
        {
            get { return _weapon != null; }
            set { if (value == (_weapon == null)) _weapon = value ? this.weapon : (int?)null; }
        }
        private bool ShouldSerializeweapon() { return weaponSpecified; }
        private void Resetweapon() { weaponSpecified = false; }

        /// <summary>
        /// Tag numbers are per message: stay is tag 3 here but tag 5 in WidgetBubble, so the two
        /// classes cannot read each other's bytes field for field.
        /// </summary>
        private float? _stay;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stay", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float stay
        {
            get { return _stay ?? default(float); }
            set { _stay = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool staySpecified
        {
            get { return _stay != null; }
            set { if (value == (_stay == null)) _stay = value ? this.stay : (float?)null; }
        }
        private bool ShouldSerializestay() { return staySpecified; }
        private void Resetstay() { staySpecified = false; }

        /// <summary>
        /// offset here is tag 4, as in WidgetBubble, and holds a proto.V2 reference.
        /// </summary>
        private global::proto.V2 _offset = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"offset", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.V2 offset
        {
            get { return _offset; }
            set { _offset = value; }
        }

        /// <summary>
        /// trigger_time is an int varint; nothing here fixes its unit or range.
        /// </summary>
        private int? _trigger_time;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"trigger_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int trigger_time
        {
            get { return _trigger_time ?? default(int); }
            set { _trigger_time = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool trigger_timeSpecified
        {
            get { return _trigger_time != null; }
            // Setting trigger_timeSpecified false clears any stored value back to absent.
            set { if (value == (_trigger_time == null)) _trigger_time = value ? this.trigger_time : (int?)null; }
        }
        private bool ShouldSerializetrigger_time() { return trigger_timeSpecified; }
        private void Resettrigger_time() { trigger_timeSpecified = false; }

        /// <summary>
        /// bubble_id is a plain int; no lookup or check happens in this class.
        /// </summary>
        private int? _bubble_id;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"bubble_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int bubble_id
        {
            get { return _bubble_id ?? default(int); }
            set { _bubble_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool bubble_idSpecified
        {
            get { return _bubble_id != null; }
            set { if (value == (_bubble_id == null)) _bubble_id = value ? this.bubble_id : (int?)null; }
        }
        private bool ShouldSerializebubble_id() { return bubble_idSpecified; }
        private void Resetbubble_id() { bubble_idSpecified = false; }

        /// <summary>
        /// clip is a string; absent reads empty, so use clipSpecified to tell unset from empty.
        /// </summary>
        private string _clip;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"clip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string clip
        {
            get { return _clip ?? ""; }
            set { _clip = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool clipSpecified
        {
            get { return _clip != null; }
            set { if (value == (_clip == null)) _clip = value ? this.clip : (string)null; }
        }
        private bool ShouldSerializeclip() { return clipSpecified; }
        private void Resetclip() { clipSpecified = false; }

        /// <summary>
        /// Extension object for undeclared tags, 8 and above.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetCombatBase")]
    public partial class WidgetCombatBase : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// WidgetCombatBase carries only attr_id under tag 1.
        /// </summary>
        public WidgetCombatBase() {}

        private int? _attr_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"attr_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int attr_id
        {
            // attr_id absent reads 0; attr_idSpecified tells it apart from an explicit 0.
            get { return _attr_id ?? default(int); }
            set { _attr_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool attr_idSpecified
        {
            get { return _attr_id != null; }
            set { if (value == (_attr_id == null)) _attr_id = value ? this.attr_id : (int?)null; }
        }
        private bool ShouldSerializeattr_id() { return attr_idSpecified; }
        private void Resetattr_id() { attr_idSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetConflictZone")]
    public partial class WidgetConflictZone : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// WidgetConflictZone holds a name string, three capture_* ints, a range float, contri_pts
        /// and seq under tags 1 to 7; all are independent optional fields and no relation among
        /// them is checked here.
        /// </summary>
        public WidgetConflictZone() {}

        private string _name;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            // Absent name reads empty.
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

        private int? _capture_speed;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"capture_speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int capture_speed
        {
            // capture_speed and capture_drop_speed are separate ints with no relation checked
            // between them.
            get { return _capture_speed ?? default(int); }
            set { _capture_speed = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool capture_speedSpecified
        {
            get { return _capture_speed != null; }
            set { if (value == (_capture_speed == null)) _capture_speed = value ? this.capture_speed : (int?)null; }
        }
        private bool ShouldSerializecapture_speed() { return capture_speedSpecified; }
        private void Resetcapture_speed() { capture_speedSpecified = false; }

        private int? _capture_excl_flag;
        /// <summary>
        /// capture_excl_flag is an int varint; a value with bit 31 set is negative as an int and
        /// costs ten bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"capture_excl_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int capture_excl_flag
        {
            get { return _capture_excl_flag ?? default(int); }
            set { _capture_excl_flag = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool capture_excl_flagSpecified
        {
            get { return _capture_excl_flag != null; }
            set { if (value == (_capture_excl_flag == null)) _capture_excl_flag = value ? this.capture_excl_flag : (int?)null; }
        }
        private bool ShouldSerializecapture_excl_flag() { return capture_excl_flagSpecified; }
        private void Resetcapture_excl_flag() { capture_excl_flagSpecified = false; }

        private int? _capture_drop_speed;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"capture_drop_speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int capture_drop_speed
        {
            get { return _capture_drop_speed ?? default(int); }
            set { _capture_drop_speed = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool capture_drop_speedSpecified
        {
            get { return _capture_drop_speed != null; }
            set { if (value == (_capture_drop_speed == null)) _capture_drop_speed = value ? this.capture_drop_speed : (int?)null; }
        }
        private bool ShouldSerializecapture_drop_speed() { return capture_drop_speedSpecified; }
        private void Resetcapture_drop_speed() { capture_drop_speedSpecified = false; }

        private float? _range;
        /// <summary>
        /// range is a four-byte float; negative or zero values round-trip unchanged.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"range", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float range
        {
            get { return _range ?? default(float); }
            set { _range = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool rangeSpecified
        {
            get { return _range != null; }
            set { if (value == (_range == null)) _range = value ? this.range : (float?)null; }
        }
        private bool ShouldSerializerange() { return rangeSpecified; }
        private void Resetrange() { rangeSpecified = false; }

        private int? _contri_pts;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"contri_pts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int contri_pts
        {
            // contri_pts absent reads 0.
            get { return _contri_pts ?? default(int); }
            set { _contri_pts = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool contri_ptsSpecified
        {
            get { return _contri_pts != null; }
            set { if (value == (_contri_pts == null)) _contri_pts = value ? this.contri_pts : (int?)null; }
        }
        private bool ShouldSerializecontri_pts() { return contri_ptsSpecified; }
        private void Resetcontri_pts() { contri_ptsSpecified = false; }

        /// <summary>
        /// seq is a plain int; nothing here enforces uniqueness or ordering across zones.
        /// </summary>
        private int? _seq;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"seq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int seq
        {
            get { return _seq ?? default(int); }
            set { _seq = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool seqSpecified
        {
            get { return _seq != null; }
            set { if (value == (_seq == null)) _seq = value ? this.seq : (int?)null; }
        }
        private bool ShouldSerializeseq() { return seqSpecified; }
        private void Resetseq() { seqSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetConflictZoneScore")]
    public partial class WidgetConflictZoneScore : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// WidgetConflictZoneScore holds a single target_score under tag 1.
        /// </summary>
        public WidgetConflictZoneScore() {}

        private int? _target_score;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"target_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int target_score
        {
            // Absent target_score reads 0.
            get { return _target_score ?? default(int); }
            set { _target_score = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool target_scoreSpecified
        {
            get { return _target_score != null; }
            set { if (value == (_target_score == null)) _target_score = value ? this.target_score : (int?)null; }
        }
        private bool ShouldSerializetarget_score() { return target_scoreSpecified; }
        private void Resettarget_score() { target_scoreSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetConveyer")]
    public partial class WidgetConveyer : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// WidgetConveyer holds a single float, speed, under tag 1, written as four bytes.
        /// </summary>
        public WidgetConveyer() {}

        private float? _speed;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float speed
        {
            // Absent speed reads 0f; a negative speed round-trips unchanged.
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

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetCounter")]
    public partial class WidgetCounter : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// WidgetCounter holds a list of Group entries, an update_ui flag and a prefix string.
        /// WidgetCounter.Group and WidgetRandom.Group are separate nested types with different
        /// fields, so code must qualify the name when referring to either.
        /// </summary>
        public WidgetCounter() {}

        /// <summary>
        /// groups keeps wire order; the list is never null and is appended to on read.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::swc.WidgetCounter.Group> _groups = new global::System.Collections.Generic.List<global::swc.WidgetCounter.Group>();
        [global::ProtoBuf.ProtoMember(1, Name=@"groups", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::swc.WidgetCounter.Group> groups
        {
            // Getter only; groups are added to the returned list.
            get { return _groups; }
        }

        /// <summary>
        /// update_ui is a nullable bool; absent reads false.
        /// </summary>
        private bool? _update_ui;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"update_ui", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool update_ui
        {
            get { return _update_ui ?? default(bool); }
            set { _update_ui = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool update_uiSpecified
        {
            get { return _update_ui != null; }
            set { if (value == (_update_ui == null)) _update_ui = value ? this.update_ui : (bool?)null; }
        }
        private bool ShouldSerializeupdate_ui() { return update_uiSpecified; }
        private void Resetupdate_ui() { update_uiSpecified = false; }

        /// <summary>
        /// prefix is stored as given; absent reads empty, and an explicit empty string is still
        /// present.
        /// </summary>
        private string _prefix;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"prefix", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string prefix
        {
            get { return _prefix ?? ""; }
            set { _prefix = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool prefixSpecified
        {
            get { return _prefix != null; }
            set { if (value == (_prefix == null)) _prefix = value ? this.prefix : (string)null; }
        }
        private bool ShouldSerializeprefix() { return prefixSpecified; }
        private void Resetprefix() { prefixSpecified = false; }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Group")]
        public partial class Group : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Each Group holds rig_event, a condition string and times; none of them is parsed or
            /// checked here.
            /// </summary>
            public Group() {}

            private int? _rig_event;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rig_event", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int rig_event
            {
                get { return _rig_event ?? default(int); }
                set { _rig_event = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool rig_eventSpecified
            {
                get { return _rig_event != null; }
                set { if (value == (_rig_event == null)) _rig_event = value ? this.rig_event : (int?)null; }
            }
            private bool ShouldSerializerig_event() { return rig_eventSpecified; }
            private void Resetrig_event() { rig_eventSpecified = false; }

            /// <summary>
            /// condition is a string kept verbatim; absent reads empty.
            /// </summary>
            private string _condition;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"condition", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string condition
            {
                get { return _condition ?? ""; }
                set { _condition = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool conditionSpecified
            {
                get { return _condition != null; }
                set { if (value == (_condition == null)) _condition = value ? this.condition : (string)null; }
            }
            private bool ShouldSerializecondition() { return conditionSpecified; }
            private void Resetcondition() { conditionSpecified = false; }

            /// <summary>
            /// times is a plain int varint; zero and negative values are stored as given.
            /// </summary>
            private int? _times;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int times
            {
                get { return _times ?? default(int); }
                set { _times = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool timesSpecified
            {
                get { return _times != null; }
                set { if (value == (_times == null)) _times = value ? this.times : (int?)null; }
            }
            private bool ShouldSerializetimes() { return timesSpecified; }
            private void Resettimes() { timesSpecified = false; }

            /// <summary>
            /// Undeclared tags read into a Group, 4 and above, are kept here.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Extension object for the WidgetCounter itself, separate from each Group's.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetDestination")]
    public partial class WidgetDestination : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// WidgetDestination holds a single area_id under tag 1.
        /// </summary>
        public WidgetDestination() {}

        private int? _area_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"area_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int area_id
        {
            // area_id absent reads 0; area_idSpecified tells it from an explicit 0.
            get { return _area_id ?? default(int); }
            set { _area_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool area_idSpecified
        {
            get { return _area_id != null; }
            set { if (value == (_area_id == null)) _area_id = value ? this.area_id : (int?)null; }
        }
        private bool ShouldSerializearea_id() { return area_idSpecified; }
        private void Resetarea_id() { area_idSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetDirectorGuide")]
    public partial class WidgetDirectorGuide : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// WidgetDirectorGuide holds director_type as a string and preliminary_flags as an int.
        /// </summary>
        public WidgetDirectorGuide() {}

        private string _director_type;
        /// <summary>
        /// director_type is free text; nothing here restricts it to a set of values.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"director_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string director_type
        {
            get { return _director_type ?? ""; }
            set { _director_type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool director_typeSpecified
        {
            get { return _director_type != null; }
            set { if (value == (_director_type == null)) _director_type = value ? this.director_type : (string)null; }
        }
        private bool ShouldSerializedirector_type() { return director_typeSpecified; }
        private void Resetdirector_type() { director_typeSpecified = false; }

        private int? _preliminary_flags;
        /// <summary>
        /// preliminary_flags is an int varint: bit patterns with bit 31 set are negative and take
        /// ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"preliminary_flags", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int preliminary_flags
        {
            get { return _preliminary_flags ?? default(int); }
            set { _preliminary_flags = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool preliminary_flagsSpecified
        {
            get { return _preliminary_flags != null; }
            set { if (value == (_preliminary_flags == null)) _preliminary_flags = value ? this.preliminary_flags : (int?)null; }
        }
        private bool ShouldSerializepreliminary_flags() { return preliminary_flagsSpecified; }
        private void Resetpreliminary_flags() { preliminary_flagsSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetDispatchEffects")]
    public partial class WidgetDispatchEffects : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// WidgetDispatchEffects holds only eids, an unpacked list of ints under tag 1.
        /// </summary>
        public WidgetDispatchEffects() {}

        private readonly global::System.Collections.Generic.List<int> _eids = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// Each entry is its own tag-1 varint; an empty list writes nothing, and duplicates survive
        /// a round trip.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"eids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> eids
        {
            get { return _eids; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetDynamicWall")]
    public partial class WidgetDynamicWall : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// WidgetDynamicWall holds a single type int under tag 1.
        /// </summary>
        public WidgetDynamicWall() {}

        private int? _type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            // Absent type reads 0.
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

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetEnvironment")]
    public partial class WidgetEnvironment : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// WidgetEnvironment holds two optional nested messages, Camera under tag 1 and Fog under
        /// tag 2; either may be null independently.
        /// </summary>
        public WidgetEnvironment() {}

        /// <summary>
        /// Null camera means tag 1 was absent; a present Camera may still have every field unset.
        /// </summary>
        private global::swc.WidgetEnvironment.Camera _camera = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"camera", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::swc.WidgetEnvironment.Camera camera
        {
            get { return _camera; }
            set { _camera = value; }
        }

        /// <summary>
        /// fog is null when tag 2 was absent.
        /// </summary>
        private global::swc.WidgetEnvironment.Fog _fog = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::swc.WidgetEnvironment.Fog fog
        {
            get { return _fog; }
            set { _fog = value; }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Camera")]
        public partial class Camera : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Camera holds four floats, angle, pitch, fov and distance, each four bytes on the
            /// wire and each independently optional; no range is enforced.
            /// </summary>
            public Camera() {}

            /// <summary>
            /// angle absent reads 0f; angleSpecified tells it from an explicit 0.
            /// </summary>
            private float? _angle;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"angle", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float angle
            {
                get { return _angle ?? default(float); }
                set { _angle = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool angleSpecified
            {
                get { return _angle != null; }
                set { if (value == (_angle == null)) _angle = value ? this.angle : (float?)null; }
            }
            private bool ShouldSerializeangle() { return angleSpecified; }
            private void Resetangle() { angleSpecified = false; }

            private float? _pitch;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pitch", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float pitch
            {
                // pitch absent reads 0f.
                get { return _pitch ?? default(float); }
                set { _pitch = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool pitchSpecified
            {
                get { return _pitch != null; }
                set { if (value == (_pitch == null)) _pitch = value ? this.pitch : (float?)null; }
            }
            private bool ShouldSerializepitch() { return pitchSpecified; }
            private void Resetpitch() { pitchSpecified = false; }

            /// <summary>
            /// fov is stored as given; zero or negative values are not rejected.
            /// </summary>
            private float? _fov;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"fov", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float fov
            {
                get { return _fov ?? default(float); }
                set { _fov = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool fovSpecified
            {
                get { return _fov != null; }
                set { if (value == (_fov == null)) _fov = value ? this.fov : (float?)null; }
            }
            private bool ShouldSerializefov() { return fovSpecified; }
            private void Resetfov() { fovSpecified = false; }

            /// <summary>
            /// distance is a four-byte float under tag 4.
            /// </summary>
            private float? _distance;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"distance", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float distance
            {
                get { return _distance ?? default(float); }
                set { _distance = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool distanceSpecified
            {
                get { return _distance != null; }
                set { if (value == (_distance == null)) _distance = value ? this.distance : (float?)null; }
            }
            private bool ShouldSerializedistance() { return distanceSpecified; }
            private void Resetdistance() { distanceSpecified = false; }

            /// <summary>
            /// Camera keeps its own extension data for undeclared tags, 5 and above.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Fog")]
        public partial class Fog : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Fog holds start_distance and end_distance; nothing here requires start to be less
            /// than end.
            /// </summary>
            public Fog() {}

            /// <summary>
            /// start_distance absent reads 0f.
            /// </summary>
            private float? _start_distance;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"start_distance", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float start_distance
            {
                get { return _start_distance ?? default(float); }
                set { _start_distance = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool start_distanceSpecified
            {
                get { return _start_distance != null; }
                set { if (value == (_start_distance == null)) _start_distance = value ? this.start_distance : (float?)null; }
            }
            private bool ShouldSerializestart_distance() { return start_distanceSpecified; }
            private void Resetstart_distance() { start_distanceSpecified = false; }

            /// <summary>
            /// end_distance absent reads 0f; equal start and end values are stored as given.
            /// </summary>
            private float? _end_distance;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"end_distance", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float end_distance
            {
                get { return _end_distance ?? default(float); }
                set { _end_distance = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool end_distanceSpecified
            {
                get { return _end_distance != null; }
                set { if (value == (_end_distance == null)) _end_distance = value ? this.end_distance : (float?)null; }
            }
            private bool ShouldSerializeend_distance() { return end_distanceSpecified; }
            private void Resetend_distance() { end_distanceSpecified = false; }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Extension object for WidgetEnvironment, distinct from those of Camera and Fog.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetEventFlip")]
    public partial class WidgetEventFlip : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// WidgetEventFlip holds a list of Flip entries under tag 1.
        /// </summary>
        public WidgetEventFlip() {}

        /// <summary>
        /// flips keeps wire order and is appended to on read.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::swc.WidgetEventFlip.Flip> _flips = new global::System.Collections.Generic.List<global::swc.WidgetEventFlip.Flip>();
        [global::ProtoBuf.ProtoMember(1, Name=@"flips", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::swc.WidgetEventFlip.Flip> flips
        {
            get { return _flips; }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Flip")]
        public partial class Flip : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Flip declares tags 2 and 3 only; a tag-1 field read into a Flip goes to its
            /// extension object.
            /// </summary>
            public Flip() {}

            /// <summary>
            /// loop is an unpacked repeated int under tag 2, written in list order with duplicates
            /// kept.
            /// </summary>
            private readonly global::System.Collections.Generic.List<int> _loop = new global::System.Collections.Generic.List<int>();
            [global::ProtoBuf.ProtoMember(2, Name=@"loop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<int> loop
            {
                // Getter only; loop values are edited on the returned list.
                get { return _loop; }
            }

            /// <summary>
            /// rig_ev under tag 3 is a plain int varint; absent reads 0.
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
                set { if (value == (_rig_ev == null)) _rig_ev = value ? this.rig_ev : (int?)null; }
            }
            private bool ShouldSerializerig_ev() { return rig_evSpecified; }
            private void Resetrig_ev() { rig_evSpecified = false; }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetEventRebind")]
    public partial class WidgetEventRebind : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// WidgetEventRebind holds a list of Rebind entries.
        /// </summary>
        public WidgetEventRebind() {}

        private readonly global::System.Collections.Generic.List<global::swc.WidgetEventRebind.Rebind> _rebinds = new global::System.Collections.Generic.List<global::swc.WidgetEventRebind.Rebind>();
        [global::ProtoBuf.ProtoMember(1, Name=@"rebinds", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::swc.WidgetEventRebind.Rebind> rebinds
        {
            get { return _rebinds; }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Rebind")]
        public partial class Rebind : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Rebind declares to_ev at tag 2 and rig_ev at tag 3, leaving tag 1 undeclared; both
            /// are optional, so a Rebind may carry one without the other.
            /// </summary>
            public Rebind() {}

            /// <summary>
            /// to_ev absent reads 0, so check to_evSpecified before using the value.
            /// </summary>
            private int? _to_ev;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"to_ev", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int to_ev
            {
                get { return _to_ev ?? default(int); }
                set { _to_ev = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool to_evSpecified
            {
                get { return _to_ev != null; }
                set { if (value == (_to_ev == null)) _to_ev = value ? this.to_ev : (int?)null; }
            }
            private bool ShouldSerializeto_ev() { return to_evSpecified; }
            private void Resetto_ev() { to_evSpecified = false; }

            /// <summary>
            /// rig_ev here is tag 3, the same tag Flip uses for its rig_ev.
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
                set { if (value == (_rig_ev == null)) _rig_ev = value ? this.rig_ev : (int?)null; }
            }
            private bool ShouldSerializerig_ev() { return rig_evSpecified; }
            private void Resetrig_ev() { rig_evSpecified = false; }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetGuide")]
    public partial class WidgetGuide : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// WidgetGuide holds monster_id and guide_id, two optional ints.
        /// </summary>
        public WidgetGuide() {}

        private int? _monster_id;
        /// <summary>
        /// monster_id absent reads 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int monster_id
        {
            get { return _monster_id ?? default(int); }
            set { _monster_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool monster_idSpecified
        {
            get { return _monster_id != null; }
            set { if (value == (_monster_id == null)) _monster_id = value ? this.monster_id : (int?)null; }
        }
        private bool ShouldSerializemonster_id() { return monster_idSpecified; }
        private void Resetmonster_id() { monster_idSpecified = false; }

        private int? _guide_id;
        /// <summary>
        /// guide_id is a plain int under tag 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"guide_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int guide_id
        {
            get { return _guide_id ?? default(int); }
            set { _guide_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool guide_idSpecified
        {
            get { return _guide_id != null; }
            set { if (value == (_guide_id == null)) _guide_id = value ? this.guide_id : (int?)null; }
        }
        private bool ShouldSerializeguide_id() { return guide_idSpecified; }
        private void Resetguide_id() { guide_idSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetHealthStar")]
    public partial class WidgetHealthStar : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// WidgetHealthStar holds three optional ints: hit_hero_fx, skill_effect and
        /// dispatch_star_count.
        /// </summary>
        public WidgetHealthStar() {}

        private int? _hit_hero_fx;
        /// <summary>
        /// hit_hero_fx is a plain int under tag 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hit_hero_fx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int hit_hero_fx
        {
            get { return _hit_hero_fx ?? default(int); }
            set { _hit_hero_fx = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool hit_hero_fxSpecified
        {
            get { return _hit_hero_fx != null; }
            set { if (value == (_hit_hero_fx == null)) _hit_hero_fx = value ? this.hit_hero_fx : (int?)null; }
        }
        private bool ShouldSerializehit_hero_fx() { return hit_hero_fxSpecified; }
        private void Resethit_hero_fx() { hit_hero_fxSpecified = false; }

        private int? _skill_effect;
        /// <summary>
        /// skill_effect is a single int here, while WidgetMeleeHit carries a skill_effects list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"skill_effect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int skill_effect
        {
            get { return _skill_effect ?? default(int); }
            set { _skill_effect = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool skill_effectSpecified
        {
            get { return _skill_effect != null; }
            set { if (value == (_skill_effect == null)) _skill_effect = value ? this.skill_effect : (int?)null; }
        }
        private bool ShouldSerializeskill_effect() { return skill_effectSpecified; }
        private void Resetskill_effect() { skill_effectSpecified = false; }

        /// <summary>
        /// dispatch_star_count is an int; zero and negative values are stored as given.
        /// </summary>
        private int? _dispatch_star_count;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"dispatch_star_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int dispatch_star_count
        {
            get { return _dispatch_star_count ?? default(int); }
            set { _dispatch_star_count = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool dispatch_star_countSpecified
        {
            get { return _dispatch_star_count != null; }
            set { if (value == (_dispatch_star_count == null)) _dispatch_star_count = value ? this.dispatch_star_count : (int?)null; }
        }
        private bool ShouldSerializedispatch_star_count() { return dispatch_star_countSpecified; }
        private void Resetdispatch_star_count() { dispatch_star_countSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetInfiniteStage")]
    public partial class WidgetInfiniteStage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// WidgetInfiniteStage holds attrs_table_id, a list of InfiniteStageData and stage_type.
        /// The list sits at tag 2 between the two scalars; protobuf-net writes fields in tag order,
        /// and reading accepts them in any order.
        /// </summary>
        public WidgetInfiniteStage() {}

        private int? _attrs_table_id;
        /// <summary>
        /// attrs_table_id absent reads 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"attrs_table_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int attrs_table_id
        {
            get { return _attrs_table_id ?? default(int); }
            set { _attrs_table_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool attrs_table_idSpecified
        {
            get { return _attrs_table_id != null; }
            set { if (value == (_attrs_table_id == null)) _attrs_table_id = value ? this.attrs_table_id : (int?)null; }
        }
        private bool ShouldSerializeattrs_table_id() { return attrs_table_idSpecified; }
        private void Resetattrs_table_id() { attrs_table_idSpecified = false; }

        /// <summary>
        /// datas is never null; each tag-2 element is appended in wire order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::swc.WidgetInfiniteStage.InfiniteStageData> _datas = new global::System.Collections.Generic.List<global::swc.WidgetInfiniteStage.InfiniteStageData>();
        [global::ProtoBuf.ProtoMember(2, Name=@"datas", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::swc.WidgetInfiniteStage.InfiniteStageData> datas
        {
            get { return _datas; }
        }

        private int? _stage_type;
        /// <summary>
        /// stage_type at tag 3 follows the datas entries when written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stage_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int stage_type
        {
            get { return _stage_type ?? default(int); }
            set { _stage_type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool stage_typeSpecified
        {
            get { return _stage_type != null; }
            set { if (value == (_stage_type == null)) _stage_type = value ? this.stage_type : (int?)null; }
        }
        private bool ShouldSerializestage_type() { return stage_typeSpecified; }
        private void Resetstage_type() { stage_typeSpecified = false; }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InfiniteStageData")]
        public partial class InfiniteStageData : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// InfiniteStageData holds spawn_points, active_count and a name; nothing here checks
            /// active_count against the number of spawn_points.
            /// </summary>
            public InfiniteStageData() {}

            /// <summary>
            /// spawn_points is an unpacked int list: every entry carries its own tag-1 key byte.
            /// </summary>
            private readonly global::System.Collections.Generic.List<int> _spawn_points = new global::System.Collections.Generic.List<int>();
            [global::ProtoBuf.ProtoMember(1, Name=@"spawn_points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<int> spawn_points
            {
                get { return _spawn_points; }
            }

            /// <summary>
            /// active_count absent reads 0.
            /// </summary>
            private int? _active_count;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"active_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int active_count
            {
                get { return _active_count ?? default(int); }
                set { _active_count = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool active_countSpecified
            {
                get { return _active_count != null; }
                set { if (value == (_active_count == null)) _active_count = value ? this.active_count : (int?)null; }
            }
            private bool ShouldSerializeactive_count() { return active_countSpecified; }
            private void Resetactive_count() { active_countSpecified = false; }

            private string _name;
            /// <summary>
            /// name absent reads empty.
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

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetLogicTrigger")]
    public partial class WidgetLogicTrigger : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// WidgetLogicTrigger holds a single type int under tag 1.
        /// </summary>
        public WidgetLogicTrigger() {}

        private int? _type;
        /// <summary>
        /// type absent reads 0.
        /// </summary>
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

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetMeleeHit")]
    public partial class WidgetMeleeHit : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// WidgetMeleeHit holds a damage_interval float and a skill_effects int list.
        /// </summary>
        public WidgetMeleeHit() {}

        /// <summary>
        /// damage_interval is stored as given; zero is a present value once assigned.
        /// </summary>
        private float? _damage_interval;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"damage_interval", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float damage_interval
        {
            get { return _damage_interval ?? default(float); }
            set { _damage_interval = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool damage_intervalSpecified
        {
            get { return _damage_interval != null; }
            set { if (value == (_damage_interval == null)) _damage_interval = value ? this.damage_interval : (float?)null; }
        }
        private bool ShouldSerializedamage_interval() { return damage_intervalSpecified; }
        private void Resetdamage_interval() { damage_intervalSpecified = false; }

        /// <summary>
        /// skill_effects is unpacked: three entries cost three key bytes plus their varints.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _skill_effects = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name=@"skill_effects", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> skill_effects
        {
            get { return _skill_effects; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetMonsterSpawnpoint")]
    public partial class WidgetMonsterSpawnpoint : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// WidgetMonsterSpawnpoint holds group_id, a list of Point entries and four optional values
        /// from tag 4 on; tag 3 is undeclared, so a tag-3 field read here goes to the extension
        /// object.
        /// </summary>
        public WidgetMonsterSpawnpoint() {}

        private int? _group_id;
        /// <summary>
        /// group_id absent reads 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"group_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int group_id
        {
            get { return _group_id ?? default(int); }
            set { _group_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool group_idSpecified
        {
            get { return _group_id != null; }
            set { if (value == (_group_id == null)) _group_id = value ? this.group_id : (int?)null; }
        }
        private bool ShouldSerializegroup_id() { return group_idSpecified; }
        private void Resetgroup_id() { group_idSpecified = false; }

        /// <summary>
        /// points keeps wire order; each Point is a nested message under tag 2.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::swc.WidgetMonsterSpawnpoint.Point> _points = new global::System.Collections.Generic.List<global::swc.WidgetMonsterSpawnpoint.Point>();
        [global::ProtoBuf.ProtoMember(2, Name=@"points", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::swc.WidgetMonsterSpawnpoint.Point> points
        {
            get { return _points; }
        }

        /// <summary>
        /// play_sound sits at tag 4; absent reads false.
        /// </summary>
        private bool? _play_sound;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"play_sound", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool play_sound
        {
            get { return _play_sound ?? default(bool); }
            set { _play_sound = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool play_soundSpecified
        {
            get { return _play_sound != null; }
            set { if (value == (_play_sound == null)) _play_sound = value ? this.play_sound : (bool?)null; }
        }
        private bool ShouldSerializeplay_sound() { return play_soundSpecified; }
        private void Resetplay_sound() { play_soundSpecified = false; }

        /// <summary>
        /// top_mark is an int varint, the same wire shape as WidgetTopMark.top_mark, though under
        /// tag 5 here instead of tag 1.
        /// </summary>
        private int? _top_mark;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"top_mark", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int top_mark
        {
            get { return _top_mark ?? default(int); }
            set { _top_mark = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool top_markSpecified
        {
            get { return _top_mark != null; }
            set { if (value == (_top_mark == null)) _top_mark = value ? this.top_mark : (int?)null; }
        }
        private bool ShouldSerializetop_mark() { return top_markSpecified; }
        private void Resettop_mark() { top_markSpecified = false; }

        /// <summary>
        /// minimap_icon is a plain int; absent reads 0.
        /// </summary>
        private int? _minimap_icon;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"minimap_icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int minimap_icon
        {
            get { return _minimap_icon ?? default(int); }
            set { _minimap_icon = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool minimap_iconSpecified
        {
            get { return _minimap_icon != null; }
            set { if (value == (_minimap_icon == null)) _minimap_icon = value ? this.minimap_icon : (int?)null; }
        }
        private bool ShouldSerializeminimap_icon() { return minimap_iconSpecified; }
        private void Resetminimap_icon() { minimap_iconSpecified = false; }

        /// <summary>
        /// play_effect absent reads false, indistinguishable from an explicit false without
        /// play_effectSpecified.
        /// </summary>
        private bool? _play_effect;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"play_effect", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool play_effect
        {
            get { return _play_effect ?? default(bool); }
            set { _play_effect = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool play_effectSpecified
        {
            get { return _play_effect != null; }
            set { if (value == (_play_effect == null)) _play_effect = value ? this.play_effect : (bool?)null; }
        }
        private bool ShouldSerializeplay_effect() { return play_effectSpecified; }
        private void Resetplay_effect() { play_effectSpecified = false; }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Point")]
        public partial class Point : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Point pairs a proto.V3 position with a facing float; either may be absent.
            /// </summary>
            public Point() {}

            /// <summary>
            /// position is null when tag 1 was absent, so code using it needs a null check first.
            /// </summary>
            private global::proto.V3 _position = null;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(null)]
            public global::proto.V3 position
            {
                get { return _position; }
                set { _position = value; }
            }

            /// <summary>
            /// facing is a four-byte float; absent reads 0f.
            /// </summary>
            private float? _facing;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"facing", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float facing
            {
                get { return _facing ?? default(float); }
                set { _facing = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool facingSpecified
            {
                get { return _facing != null; }
                set { if (value == (_facing == null)) _facing = value ? this.facing : (float?)null; }
            }
            private bool ShouldSerializefacing() { return facingSpecified; }
            private void Resetfacing() { facingSpecified = false; }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Extension object for the spawnpoint itself, distinct from each Point's.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetNotice")]
    public partial class WidgetNotice : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// WidgetNotice holds a list of EvNotice entries under tag 1.
        /// </summary>
        public WidgetNotice() {}

        private readonly global::System.Collections.Generic.List<global::swc.WidgetNotice.EvNotice> _evns = new global::System.Collections.Generic.List<global::swc.WidgetNotice.EvNotice>();
        [global::ProtoBuf.ProtoMember(1, Name=@"evns", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::swc.WidgetNotice.EvNotice> evns
        {
            get { return _evns; }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EvNotice")]
        public partial class EvNotice : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// EvNotice holds rig_id, an int under tag 2 and a text string under tag 3, the same
            /// tags and types as EventDelegate's first three fields, so bytes from either decode
            /// into the other, with EventDelegate's tag 4 landing in EvNotice's extension object.
            /// </summary>
            public EvNotice() {}

            private int? _rig_id;
            /// <summary>
            /// rig_id absent reads 0.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rig_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int rig_id
            {
                get { return _rig_id ?? default(int); }
                set { _rig_id = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool rig_idSpecified
            {
                get { return _rig_id != null; }
                set { if (value == (_rig_id == null)) _rig_id = value ? this.rig_id : (int?)null; }
            }
            private bool ShouldSerializerig_id() { return rig_idSpecified; }
            private void Resetrig_id() { rig_idSpecified = false; }

            private int? _ev;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ev", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int ev
            {
                get { return _ev ?? default(int); }
                set { _ev = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool evSpecified
            {
                get { return _ev != null; }
                set { if (value == (_ev == null)) _ev = value ? this.ev : (int?)null; }
            }
            private bool ShouldSerializeev() { return evSpecified; }
            private void Resetev() { evSpecified = false; }

            /// <summary>
            /// text is kept verbatim; absent reads empty.
            /// </summary>
            private string _text;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"text", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string text
            {
                get { return _text ?? ""; }
                set { _text = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool textSpecified
            {
                get { return _text != null; }
                set { if (value == (_text == null)) _text = value ? this.text : (string)null; }
            }
            private bool ShouldSerializetext() { return textSpecified; }
            private void Resettext() { textSpecified = false; }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetPlayShowBoss")]
    public partial class WidgetPlayShowBoss : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// WidgetPlayShowBoss holds only reposition, a proto.V3 reference under tag 1; null means
        /// absent.
        /// </summary>
        public WidgetPlayShowBoss() {}

        private global::proto.V3 _reposition = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reposition", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.V3 reposition
        {
            get { return _reposition; }
            set { _reposition = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetPlayerSpawnpoint")]
    public partial class WidgetPlayerSpawnpoint : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// WidgetPlayerSpawnpoint holds six scalars under tags 1 to 6, an embedded Formation at tag
        /// 9 and two ints at tags 10 and 11; tags 7 and 8 are undeclared, so fields read with those
        /// numbers go to the extension object.
        /// </summary>
        public WidgetPlayerSpawnpoint() {}

        private int? _battle_type;
        /// <summary>
        /// battle_type absent reads 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"battle_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int battle_type
        {
            get { return _battle_type ?? default(int); }
            set { _battle_type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool battle_typeSpecified
        {
            get { return _battle_type != null; }
            set { if (value == (_battle_type == null)) _battle_type = value ? this.battle_type : (int?)null; }
        }
        private bool ShouldSerializebattle_type() { return battle_typeSpecified; }
        private void Resetbattle_type() { battle_typeSpecified = false; }

        /// <summary>
        /// index and player_index are separate fields at tags 2 and 6; nothing here relates them.
        /// </summary>
        private int? _index;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        /// camera_angle is a four-byte float; absent reads 0f.
        /// </summary>
        private float? _camera_angle;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"camera_angle", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float camera_angle
        {
            get { return _camera_angle ?? default(float); }
            set { _camera_angle = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool camera_angleSpecified
        {
            get { return _camera_angle != null; }
            set { if (value == (_camera_angle == null)) _camera_angle = value ? this.camera_angle : (float?)null; }
        }
        private bool ShouldSerializecamera_angle() { return camera_angleSpecified; }
        private void Resetcamera_angle() { camera_angleSpecified = false; }

        /// <summary>
        /// area_id here is tag 4, while WidgetDestination uses tag 1 for its area_id, so the two
        /// messages do not share a layout.
        /// </summary>
        private int? _area_id;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"area_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int area_id
        {
            get { return _area_id ?? default(int); }
            set { _area_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool area_idSpecified
        {
            get { return _area_id != null; }
            set { if (value == (_area_id == null)) _area_id = value ? this.area_id : (int?)null; }
        }
        private bool ShouldSerializearea_id() { return area_idSpecified; }
        private void Resetarea_id() { area_idSpecified = false; }

        /// <summary>
        /// formation_rotate_angle is a float stored independently of formation; a value set without
        /// a Formation is kept as given.
        /// </summary>
        private float? _formation_rotate_angle;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"formation_rotate_angle", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float formation_rotate_angle
        {
            get { return _formation_rotate_angle ?? default(float); }
            set { _formation_rotate_angle = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool formation_rotate_angleSpecified
        {
            get { return _formation_rotate_angle != null; }
            set { if (value == (_formation_rotate_angle == null)) _formation_rotate_angle = value ? this.formation_rotate_angle : (float?)null; }
        }
        private bool ShouldSerializeformation_rotate_angle() { return formation_rotate_angleSpecified; }
        private void Resetformation_rotate_angle() { formation_rotate_angleSpecified = false; }

        /// <summary>
        /// player_index absent reads 0; player_indexSpecified tells that from an explicit 0.
        /// </summary>
        private int? _player_index;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"player_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int player_index
        {
            get { return _player_index ?? default(int); }
            set { _player_index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool player_indexSpecified
        {
            get { return _player_index != null; }
            set { if (value == (_player_index == null)) _player_index = value ? this.player_index : (int?)null; }
        }
        private bool ShouldSerializeplayer_index() { return player_indexSpecified; }
        private void Resetplayer_index() { player_indexSpecified = false; }

        /// <summary>
        /// formation is null when tag 9 was absent; when set it is written as a nested Formation,
        /// and its own unset fields add nothing.
        /// </summary>
        private global::swc.Formation _formation = null;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"formation", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::swc.Formation formation
        {
            get { return _formation; }
            set { _formation = value; }
        }

        /// <summary>
        /// respawn_interval at tag 10 is an int varint; its key still fits one byte, since tags up
        /// to 15 do.
        /// </summary>
        private int? _respawn_interval;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"respawn_interval", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int respawn_interval
        {
            get { return _respawn_interval ?? default(int); }
            set { _respawn_interval = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool respawn_intervalSpecified
        {
            get { return _respawn_interval != null; }
            set { if (value == (_respawn_interval == null)) _respawn_interval = value ? this.respawn_interval : (int?)null; }
        }
        private bool ShouldSerializerespawn_interval() { return respawn_intervalSpecified; }
        private void Resetrespawn_interval() { respawn_intervalSpecified = false; }

        /// <summary>
        /// respawn_buf at tag 11 is a plain int; absent reads 0.
        /// </summary>
        private int? _respawn_buf;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"respawn_buf", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int respawn_buf
        {
            get { return _respawn_buf ?? default(int); }
            set { _respawn_buf = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool respawn_bufSpecified
        {
            get { return _respawn_buf != null; }
            set { if (value == (_respawn_buf == null)) _respawn_buf = value ? this.respawn_buf : (int?)null; }
        }
        private bool ShouldSerializerespawn_buf() { return respawn_bufSpecified; }
        private void Resetrespawn_buf() { respawn_bufSpecified = false; }

        /// <summary>
        /// Tags 7, 8 and anything above 11 read into this class are kept here.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetRandom")]
    public partial class WidgetRandom : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// WidgetRandom holds a list of Group entries, each a weight and a widget_uid.
        /// </summary>
        public WidgetRandom() {}

        /// <summary>
        /// groups keeps wire order and duplicates; no total or normalization is computed here.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::swc.WidgetRandom.Group> _groups = new global::System.Collections.Generic.List<global::swc.WidgetRandom.Group>();
        [global::ProtoBuf.ProtoMember(1, Name=@"groups", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::swc.WidgetRandom.Group> groups
        {
            get { return _groups; }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Group")]
        public partial class Group : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// WidgetRandom.Group stores weight and widget_uid as plain ints; a negative or zero
            /// weight round-trips unchanged.
            /// </summary>
            public Group() {}

            /// <summary>
            /// weight absent reads 0.
            /// </summary>
            private int? _weight;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int weight
            {
                get { return _weight ?? default(int); }
                set { _weight = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool weightSpecified
            {
                get { return _weight != null; }
                set { if (value == (_weight == null)) _weight = value ? this.weight : (int?)null; }
            }
            private bool ShouldSerializeweight() { return weightSpecified; }
            private void Resetweight() { weightSpecified = false; }

            /// <summary>
            /// widget_uid is an int; nothing here checks that it matches any Widget in Root.rigs.
            /// </summary>
            private int? _widget_uid;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"widget_uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int widget_uid
            {
                get { return _widget_uid ?? default(int); }
                set { _widget_uid = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool widget_uidSpecified
            {
                get { return _widget_uid != null; }
                set { if (value == (_widget_uid == null)) _widget_uid = value ? this.widget_uid : (int?)null; }
            }
            private bool ShouldSerializewidget_uid() { return widget_uidSpecified; }
            private void Resetwidget_uid() { widget_uidSpecified = false; }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetReclaimMonster")]
    public partial class WidgetReclaimMonster : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// WidgetReclaimMonster holds a single fx_id under tag 1.
        /// </summary>
        public WidgetReclaimMonster() {}

        /// <summary>
        /// fx_id absent reads 0.
        /// </summary>
        private int? _fx_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fx_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int fx_id
        {
            get { return _fx_id ?? default(int); }
            set { _fx_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool fx_idSpecified
        {
            get { return _fx_id != null; }
            set { if (value == (_fx_id == null)) _fx_id = value ? this.fx_id : (int?)null; }
        }
        private bool ShouldSerializefx_id() { return fx_idSpecified; }
        private void Resetfx_id() { fx_idSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetSWAnimation")]
    public partial class WidgetSWAnimation : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// WidgetSWAnimation holds a list of EVAnim entries.
        /// </summary>
        public WidgetSWAnimation() {}

        /// <summary>
        /// ev_anims keeps wire order and is appended to on read.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::swc.WidgetSWAnimation.EVAnim> _ev_anims = new global::System.Collections.Generic.List<global::swc.WidgetSWAnimation.EVAnim>();
        [global::ProtoBuf.ProtoMember(1, Name=@"ev_anims", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::swc.WidgetSWAnimation.EVAnim> ev_anims
        {
            get { return _ev_anims; }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EVAnim")]
        public partial class EVAnim : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// EVAnim declares clip at tag 3 and rig_ev at tag 4; tags 1 and 2 are undeclared and
            /// go to its extension object if present.
            /// </summary>
            public EVAnim() {}

            /// <summary>
            /// clip is a string kept verbatim; absent reads empty.
            /// </summary>
            private string _clip;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"clip", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string clip
            {
                get { return _clip ?? ""; }
                set { _clip = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool clipSpecified
            {
                get { return _clip != null; }
                set { if (value == (_clip == null)) _clip = value ? this.clip : (string)null; }
            }
            private bool ShouldSerializeclip() { return clipSpecified; }
            private void Resetclip() { clipSpecified = false; }

            /// <summary>
            /// rig_ev is an int varint; absent reads 0.
            /// </summary>
            private int? _rig_ev;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rig_ev", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetSfx")]
    public partial class WidgetSfx : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// WidgetSfx holds a list of EVfx entries; WidgetSfx.EVfx and WidgetVfx.EVfx are distinct
        /// types with the same two fields and tags, so bytes written by one read cleanly as the
        /// other.
        /// </summary>
        public WidgetSfx() {}

        /// <summary>
        /// sfxs keeps wire order; entries are nested messages under tag 1.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::swc.WidgetSfx.EVfx> _sfxs = new global::System.Collections.Generic.List<global::swc.WidgetSfx.EVfx>();
        [global::ProtoBuf.ProtoMember(1, Name=@"sfxs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::swc.WidgetSfx.EVfx> sfxs
        {
            get { return _sfxs; }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EVfx")]
        public partial class EVfx : global::ProtoBuf.IExtensible
        {
            public EVfx() {}

            /// <summary>
            /// rig_ev under tag 1 is a plain int; absent reads 0.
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
            /// The tag-2 int follows the same nullable scheme.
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

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetStatic")]
    public partial class WidgetStatic : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// WidgetStatic declares type as a string at tag 2 and model_id at tag 3; tag 1 is
        /// undeclared. WidgetBubbleActor and WidgetStoryActor embed it under their tag 1.
        /// </summary>
        public WidgetStatic() {}

        /// <summary>
        /// Unlike the int type fields elsewhere, this type is a string; absent reads empty.
        /// </summary>
        private string _type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
        /// model_id is a plain int; absent reads 0.
        /// </summary>
        private int? _model_id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"model_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int model_id
        {
            get { return _model_id ?? default(int); }
            set { _model_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool model_idSpecified
        {
            get { return _model_id != null; }
            set { if (value == (_model_id == null)) _model_id = value ? this.model_id : (int?)null; }
        }
        private bool ShouldSerializemodel_id() { return model_idSpecified; }
        private void Resetmodel_id() { model_idSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetStory")]
    public partial class WidgetStory : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// WidgetStory holds story_id and a set_peace flag.
        /// </summary>
        public WidgetStory() {}

        /// <summary>
        /// story_id absent reads 0.
        /// </summary>
        private int? _story_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"story_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int story_id
        {
            get { return _story_id ?? default(int); }
            set { _story_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool story_idSpecified
        {
            get { return _story_id != null; }
            set { if (value == (_story_id == null)) _story_id = value ? this.story_id : (int?)null; }
        }
        private bool ShouldSerializestory_id() { return story_idSpecified; }
        private void Resetstory_id() { story_idSpecified = false; }

        /// <summary>
        /// set_peace absent reads false; set_peaceSpecified tells an explicit false from absent.
        /// </summary>
        private bool? _set_peace;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"set_peace", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool set_peace
        {
            get { return _set_peace ?? default(bool); }
            set { _set_peace = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool set_peaceSpecified
        {
            get { return _set_peace != null; }
            set { if (value == (_set_peace == null)) _set_peace = value ? this.set_peace : (bool?)null; }
        }
        private bool ShouldSerializeset_peace() { return set_peaceSpecified; }
        private void Resetset_peace() { set_peaceSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetStoryActor")]
    public partial class WidgetStoryActor : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// WidgetStoryActor holds an embedded WidgetStatic and a weapon int; its two tags match the
        /// first two of WidgetBubbleActor.
        /// </summary>
        public WidgetStoryActor() {}

        private global::swc.WidgetStatic _widget_static = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"widget_static", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::swc.WidgetStatic widget_static
        {
            get { return _widget_static; }
            set { _widget_static = value; }
        }

        /// <summary>
        /// weapon at tag 2 has the same tag and type as WidgetBubbleActor.weapon.
        /// </summary>
        private int? _weapon;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"weapon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int weapon
        {
            get { return _weapon ?? default(int); }
            set { _weapon = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool weaponSpecified
        {
            get { return _weapon != null; }
            set { if (value == (_weapon == null)) _weapon = value ? this.weapon : (int?)null; }
        }
        private bool ShouldSerializeweapon() { return weaponSpecified; }
        private void Resetweapon() { weaponSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetTimeTrigger")]
    public partial class WidgetTimeTrigger : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// WidgetTimeTrigger declares tags 2, 3, 4 and 6 to 9; tags 1 and 5 are undeclared and
        /// anything read under them lands in the extension object.
        /// </summary>
        public WidgetTimeTrigger() {}

        /// <summary>
        /// repeat is a plain int; zero and negative values are stored as given.
        /// </summary>
        private int? _repeat;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"repeat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        /// initial_delay is a four-byte float; absent reads 0f.
        /// </summary>
        private float? _initial_delay;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"initial_delay", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float initial_delay
        {
            get { return _initial_delay ?? default(float); }
            set { _initial_delay = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool initial_delaySpecified
        {
            get { return _initial_delay != null; }
            set { if (value == (_initial_delay == null)) _initial_delay = value ? this.initial_delay : (float?)null; }
        }
        private bool ShouldSerializeinitial_delay() { return initial_delaySpecified; }
        private void Resetinitial_delay() { initial_delaySpecified = false; }

        /// <summary>
        /// time_sequence is an unpacked float list: each entry takes a one-byte key, (4 &lt;&lt; 3)
        /// | 5 = 37, plus four bytes, so three entries cost 15 bytes. Order and duplicates are kept
        /// as in the list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<float> _time_sequence = new global::System.Collections.Generic.List<float>();
        [global::ProtoBuf.ProtoMember(4, Name=@"time_sequence", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public global::System.Collections.Generic.List<float> time_sequence
        {
            get { return _time_sequence; }
        }

        /// <summary>
        /// timer_height and timeout_height are separate floats at tags 6 and 7.
        /// </summary>
        private float? _timer_height;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"timer_height", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float timer_height
        {
            get { return _timer_height ?? default(float); }
            set { _timer_height = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool timer_heightSpecified
        {
            get { return _timer_height != null; }
            set { if (value == (_timer_height == null)) _timer_height = value ? this.timer_height : (float?)null; }
        }
        private bool ShouldSerializetimer_height() { return timer_heightSpecified; }
        private void Resettimer_height() { timer_heightSpecified = false; }

        private float? _timeout_height;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"timeout_height", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float timeout_height
        {
            get { return _timeout_height ?? default(float); }
            set { _timeout_height = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool timeout_heightSpecified
        {
            get { return _timeout_height != null; }
            set { if (value == (_timeout_height == null)) _timeout_height = value ? this.timeout_height : (float?)null; }
        }
        private bool ShouldSerializetimeout_height() { return timeout_heightSpecified; }
        private void Resettimeout_height() { timeout_heightSpecified = false; }

        /// <summary>
        /// update_ui here is tag 8, while WidgetCounter.update_ui is tag 2, so the two messages are
        /// not wire-compatible.
        /// </summary>
        private bool? _update_ui;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"update_ui", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool update_ui
        {
            get { return _update_ui ?? default(bool); }
            set { _update_ui = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool update_uiSpecified
        {
            get { return _update_ui != null; }
            set { if (value == (_update_ui == null)) _update_ui = value ? this.update_ui : (bool?)null; }
        }
        private bool ShouldSerializeupdate_ui() { return update_uiSpecified; }
        private void Resetupdate_ui() { update_uiSpecified = false; }

        /// <summary>
        /// use_follow_timer absent reads false.
        /// </summary>
        private bool? _use_follow_timer;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"use_follow_timer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool use_follow_timer
        {
            get { return _use_follow_timer ?? default(bool); }
            set { _use_follow_timer = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool use_follow_timerSpecified
        {
            get { return _use_follow_timer != null; }
            set { if (value == (_use_follow_timer == null)) _use_follow_timer = value ? this.use_follow_timer : (bool?)null; }
        }
        private bool ShouldSerializeuse_follow_timer() { return use_follow_timerSpecified; }
        private void Resetuse_follow_timer() { use_follow_timerSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetTopMark")]
    public partial class WidgetTopMark : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// WidgetTopMark holds one int, top_mark, under tag 1.
        /// </summary>
        public WidgetTopMark() {}

        /// <summary>
        /// top_mark absent reads 0.
        /// </summary>
        private int? _top_mark;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"top_mark", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int top_mark
        {
            get { return _top_mark ?? default(int); }
            set { _top_mark = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool top_markSpecified
        {
            get { return _top_mark != null; }
            set { if (value == (_top_mark == null)) _top_mark = value ? this.top_mark : (int?)null; }
        }
        private bool ShouldSerializetop_mark() { return top_markSpecified; }
        private void Resettop_mark() { top_markSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetTransport")]
    public partial class WidgetTransport : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// WidgetTransport holds a type int, a proto.V3 position, facing and camera_angle floats,
        /// four ints (target_area_id, scene_index, start_point, current_area_id),
        /// formation_rotate_angle, an auto_fade_in flag at tag 10 and an embedded Formation at tag
        /// 12; tag 11 is undeclared.
        /// </summary>
        public WidgetTransport() {}

        /// <summary>
        /// type absent reads 0.
        /// </summary>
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

        /// <summary>
        /// position null means absent; a transport with no position writes nothing for tag 2.
        /// </summary>
        private global::proto.V3 _position = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.V3 position
        {
            get { return _position; }
            set { _position = value; }
        }

        /// <summary>
        /// facing is a four-byte float; absent reads 0f.
        /// </summary>
        private float? _facing;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"facing", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float facing
        {
            get { return _facing ?? default(float); }
            set { _facing = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool facingSpecified
        {
            get { return _facing != null; }
            set { if (value == (_facing == null)) _facing = value ? this.facing : (float?)null; }
        }
        private bool ShouldSerializefacing() { return facingSpecified; }
        private void Resetfacing() { facingSpecified = false; }

        /// <summary>
        /// camera_angle is tag 4 here and tag 3 in WidgetPlayerSpawnpoint.
        /// </summary>
        private float? _camera_angle;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"camera_angle", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float camera_angle
        {
            get { return _camera_angle ?? default(float); }
            set { _camera_angle = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool camera_angleSpecified
        {
            get { return _camera_angle != null; }
            set { if (value == (_camera_angle == null)) _camera_angle = value ? this.camera_angle : (float?)null; }
        }
        private bool ShouldSerializecamera_angle() { return camera_angleSpecified; }
        private void Resetcamera_angle() { camera_angleSpecified = false; }

        /// <summary>
        /// target_area_id and current_area_id are independent; nothing here requires them to
        /// differ.
        /// </summary>
        private int? _target_area_id;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"target_area_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int target_area_id
        {
            get { return _target_area_id ?? default(int); }
            set { _target_area_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool target_area_idSpecified
        {
            get { return _target_area_id != null; }
            set { if (value == (_target_area_id == null)) _target_area_id = value ? this.target_area_id : (int?)null; }
        }
        private bool ShouldSerializetarget_area_id() { return target_area_idSpecified; }
        private void Resettarget_area_id() { target_area_idSpecified = false; }

        /// <summary>
        /// scene_index is a plain int; nothing here ties it to Root.scene_id.
        /// </summary>
        private int? _scene_index;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"scene_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int scene_index
        {
            get { return _scene_index ?? default(int); }
            set { _scene_index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool scene_indexSpecified
        {
            get { return _scene_index != null; }
            set { if (value == (_scene_index == null)) _scene_index = value ? this.scene_index : (int?)null; }
        }
        private bool ShouldSerializescene_index() { return scene_indexSpecified; }
        private void Resetscene_index() { scene_indexSpecified = false; }

        /// <summary>
        /// start_point absent reads 0.
        /// </summary>
        private int? _start_point;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"start_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int start_point
        {
            get { return _start_point ?? default(int); }
            set { _start_point = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool start_pointSpecified
        {
            get { return _start_point != null; }
            set { if (value == (_start_point == null)) _start_point = value ? this.start_point : (int?)null; }
        }
        private bool ShouldSerializestart_point() { return start_pointSpecified; }
        private void Resetstart_point() { start_pointSpecified = false; }

        /// <summary>
        /// current_area_id absent reads 0.
        /// </summary>
        private int? _current_area_id;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"current_area_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int current_area_id
        {
            get { return _current_area_id ?? default(int); }
            set { _current_area_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool current_area_idSpecified
        {
            get { return _current_area_id != null; }
            set { if (value == (_current_area_id == null)) _current_area_id = value ? this.current_area_id : (int?)null; }
        }
        private bool ShouldSerializecurrent_area_id() { return current_area_idSpecified; }
        private void Resetcurrent_area_id() { current_area_idSpecified = false; }

        /// <summary>
        /// formation_rotate_angle at tag 9 is kept apart from formation at tag 12.
        /// </summary>
        private float? _formation_rotate_angle;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"formation_rotate_angle", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float formation_rotate_angle
        {
            get { return _formation_rotate_angle ?? default(float); }
            set { _formation_rotate_angle = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool formation_rotate_angleSpecified
        {
            get { return _formation_rotate_angle != null; }
            set { if (value == (_formation_rotate_angle == null)) _formation_rotate_angle = value ? this.formation_rotate_angle : (float?)null; }
        }
        private bool ShouldSerializeformation_rotate_angle() { return formation_rotate_angleSpecified; }
        private void Resetformation_rotate_angle() { formation_rotate_angleSpecified = false; }

        /// <summary>
        /// auto_fade_in at tag 10 is a nullable bool; absent reads false.
        /// </summary>
        private bool? _auto_fade_in;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"auto_fade_in", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool auto_fade_in
        {
            get { return _auto_fade_in ?? default(bool); }
            set { _auto_fade_in = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool auto_fade_inSpecified
        {
            get { return _auto_fade_in != null; }
            set { if (value == (_auto_fade_in == null)) _auto_fade_in = value ? this.auto_fade_in : (bool?)null; }
        }
        private bool ShouldSerializeauto_fade_in() { return auto_fade_inSpecified; }
        private void Resetauto_fade_in() { auto_fade_inSpecified = false; }

        /// <summary>
        /// formation at tag 12 still fits a one-byte key: (12 &lt;&lt; 3) | 2 = 98. Null means
        /// absent.
        /// </summary>
        private global::swc.Formation _formation = null;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"formation", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::swc.Formation formation
        {
            get { return _formation; }
            set { _formation = value; }
        }

        /// <summary>
        /// Tag 11 and anything above 12 read into this class are kept here.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetTreasureChestReward")]
    public partial class WidgetTreasureChestReward : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// WidgetTreasureChestReward holds a single reward_index under tag 1.
        /// </summary>
        public WidgetTreasureChestReward() {}

        private int? _reward_index;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reward_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int reward_index
        {
            // Absent reward_index reads 0, the same as index 0; check reward_indexSpecified to
            // tell them apart.
            get { return _reward_index ?? default(int); }
            set { _reward_index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reward_indexSpecified
        {
            get { return _reward_index != null; }
            set { if (value == (_reward_index == null)) _reward_index = value ? this.reward_index : (int?)null; }
        }
        private bool ShouldSerializereward_index() { return reward_indexSpecified; }
        private void Resetreward_index() { reward_indexSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetTrigger")]
    public partial class WidgetTrigger : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// WidgetTrigger holds a time_interval, a list of acceptable_tags, a collider_type,
        /// proto.V3 center and size, radius, height and direction; all are optional, and nothing
        /// here checks that the fields set suit the collider_type chosen.
        /// </summary>
        public WidgetTrigger() {}

        /// <summary>
        /// time_interval is a four-byte float; zero is present once assigned.
        /// </summary>
        private float? _time_interval;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"time_interval", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float time_interval
        {
            get { return _time_interval ?? default(float); }
            set { _time_interval = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool time_intervalSpecified
        {
            get { return _time_interval != null; }
            set { if (value == (_time_interval == null)) _time_interval = value ? this.time_interval : (float?)null; }
        }
        private bool ShouldSerializetime_interval() { return time_intervalSpecified; }
        private void Resettime_interval() { time_intervalSpecified = false; }

        /// <summary>
        /// acceptable_tags is a repeated string: each entry is a separate length-prefixed tag-2
        /// field, order and duplicates kept, and an empty string entry is written with length zero.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _acceptable_tags = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(2, Name=@"acceptable_tags", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> acceptable_tags
        {
            get { return _acceptable_tags; }
        }

        /// <summary>
        /// collider_type is a plain int; its allowed values are not listed in this class.
        /// </summary>
        private int? _collider_type;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"collider_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int collider_type
        {
            get { return _collider_type ?? default(int); }
            set { _collider_type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool collider_typeSpecified
        {
            get { return _collider_type != null; }
            set { if (value == (_collider_type == null)) _collider_type = value ? this.collider_type : (int?)null; }
        }
        private bool ShouldSerializecollider_type() { return collider_typeSpecified; }
        private void Resetcollider_type() { collider_typeSpecified = false; }

        /// <summary>
        /// center is null when tag 4 was absent.
        /// </summary>
        private global::proto.V3 _center = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"center", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.V3 center
        {
            get { return _center; }
            set { _center = value; }
        }

        /// <summary>
        /// radius and height are independent four-byte floats at tags 5 and 6.
        /// </summary>
        private float? _radius;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"radius", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float radius
        {
            get { return _radius ?? default(float); }
            set { _radius = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool radiusSpecified
        {
            get { return _radius != null; }
            set { if (value == (_radius == null)) _radius = value ? this.radius : (float?)null; }
        }
        private bool ShouldSerializeradius() { return radiusSpecified; }
        private void Resetradius() { radiusSpecified = false; }

        private float? _height;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"height", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float height
        {
            get { return _height ?? default(float); }
            set { _height = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool heightSpecified
        {
            get { return _height != null; }
            set { if (value == (_height == null)) _height = value ? this.height : (float?)null; }
        }
        private bool ShouldSerializeheight() { return heightSpecified; }
        private void Resetheight() { heightSpecified = false; }

        /// <summary>
        /// direction is a plain int varint; absent reads 0.
        /// </summary>
        private int? _direction;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"direction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int direction
        {
            get { return _direction ?? default(int); }
            set { _direction = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool directionSpecified
        {
            get { return _direction != null; }
            set { if (value == (_direction == null)) _direction = value ? this.direction : (int?)null; }
        }
        private bool ShouldSerializedirection() { return directionSpecified; }
        private void Resetdirection() { directionSpecified = false; }

        /// <summary>
        /// size at tag 8 is a separate proto.V3 from center; either can be null.
        /// </summary>
        private global::proto.V3 _size = null;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"size", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.V3 size
        {
            get { return _size; }
            set { _size = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetVfx")]
    public partial class WidgetVfx : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// WidgetVfx holds vfxs, a list of its own nested EVfx type.
        /// </summary>
        public WidgetVfx() {}

        /// <summary>
        /// vfxs keeps wire order and is appended to on read.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::swc.WidgetVfx.EVfx> _vfxs = new global::System.Collections.Generic.List<global::swc.WidgetVfx.EVfx>();
        [global::ProtoBuf.ProtoMember(1, Name=@"vfxs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::swc.WidgetVfx.EVfx> vfxs
        {
            get { return _vfxs; }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EVfx")]
        public partial class EVfx : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// WidgetVfx.EVfx holds rig_ev at tag 1 and an int at tag 2, both optional.
            /// </summary>
            public EVfx() {}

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
            /// The tag-2 int absent reads 0.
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

        /// <summary>
        /// Extension object for WidgetVfx, separate from each EVfx's.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
