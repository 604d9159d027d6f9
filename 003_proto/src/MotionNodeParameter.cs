/*
 * Pairs an integer key with several optional typed value slots as a protobuf-net message: a V3
 * message, a float, an int, a bool and a sync_object int. Each slot is independent, and nothing in
 * the class makes them exclusive, so several can be set at once. A reader must check the Specified
 * flags, or null for v3_value, to see which slots carry data. Scalars use a nullable backing field
 * whose property falls back to a zero value, and ShouldSerialize omits unset fields.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MotionNodeParameter")]
    public class MotionNodeParameter : global::ProtoBuf.IExtensible
    {
        private int? _key;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int key
        {
            // An unset key reads 0, the same as an explicit key 0; keySpecified tells them apart.
            get { return _key ?? default(int); }
            set { _key = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool keySpecified
        {
            get { return _key != null; }
            set
            {
                // True on an unset key stores 0 and marks it present; false clears it; a
                // same-state assignment does nothing.
                if (value == (_key == null))
                    _key = value ? this.key : (int?)null;
            }
        }

        private bool ShouldSerializekey() { return keySpecified; }
        private void Resetkey() { keySpecified = false; }

        /// <summary>
        /// Reference-typed, so it has no Specified pair; null means absent and protobuf-net skips
        /// writing tag 2.
        /// </summary>
        private V3 _v3_value;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "v3_value", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public V3 v3_value
        {
            get { return _v3_value; }
            set { _v3_value = value; }
        }

        private float? _float_value;
        /// <summary>
        /// FixedSize: the float always takes 4 bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "float_value", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float float_value
        {
            // Unset reads 0.0; check float_valueSpecified to know whether a float was actually
            // sent.
            get { return _float_value ?? default(float); }
            set { _float_value = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool float_valueSpecified
        {
            get { return _float_value != null; }
            set
            {
                if (value == (_float_value == null))
                    _float_value = value ? this.float_value : (float?)null;
            }
        }

        private bool ShouldSerializefloat_value() { return float_valueSpecified; }
        private void Resetfloat_value() { float_valueSpecified = false; }

        private int? _int_value;
        /// <summary>
        /// Varint encoding: small non-negative values are short, negative ones take 10 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = "int_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int int_value
        {
            get { return _int_value ?? default(int); }
            set { _int_value = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool int_valueSpecified
        {
            get { return _int_value != null; }
            set
            {
                if (value == (_int_value == null))
                    _int_value = value ? this.int_value : (int?)null;
            }
        }

        private bool ShouldSerializeint_value() { return int_valueSpecified; }
        private void Resetint_value() { int_valueSpecified = false; }

        private bool? _bool_value;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = "bool_value", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool bool_value
        {
            // Unset reads false, indistinguishable from a sent false without bool_valueSpecified.
            get { return _bool_value ?? default(bool); }
            set { _bool_value = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool bool_valueSpecified
        {
            get { return _bool_value != null; }
            set
            {
                // Setting true on an unset field stores false as an explicit, serialized value.
                if (value == (_bool_value == null))
                    _bool_value = value ? this.bool_value : (bool?)null;
            }
        }

        private bool ShouldSerializebool_value() { return bool_valueSpecified; }
        private void Resetbool_value() { bool_valueSpecified = false; }

        /// <summary>
        /// Stored like int_value but under tag 6; sync_objectSpecified is its own flag, independent
        /// of int_valueSpecified.
        /// </summary>
        private int? _sync_object;
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = "sync_object", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sync_object
        {
            get { return _sync_object ?? default(int); }
            set { _sync_object = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool sync_objectSpecified
        {
            get { return _sync_object != null; }
            set
            {
                // Same toggle rule: true stores 0 and marks present, false clears to null.
                if (value == (_sync_object == null))
                    _sync_object = value ? this.sync_object : (int?)null;
            }
        }

        private bool ShouldSerializesync_object() { return sync_objectSpecified; }
        private void Resetsync_object() { sync_objectSpecified = false; }
        /// <summary>
        /// Keeps unrecognized wire fields so a re-serialized parameter carries them through.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
