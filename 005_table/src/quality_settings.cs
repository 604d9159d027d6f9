/*
 * Defines protobuf-net message types for a quality-settings table: a container holding a version
 * string, a serialize type, a max index and a list of records, where each record carries a key, a
 * camera distance and a camera shake value. Each optional scalar sits in a nullable backing field,
 * so an unset field can be told apart from one set to zero. The public property returns the type
 * default when the field is unset. The paired Specified property and the ShouldSerialize and Reset
 * methods let serializers test or clear that state. Both classes implement IExtensible so
 * protobuf-net has somewhere to keep fields these classes do not declare.
 */
using System;
using global::System.Collections.Generic;
using global::System.Runtime.Serialization;
using global::System.Xml.Serialization;
using global::System.ComponentModel;
namespace table
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"QualitySettingsRecord")]
    public class QualitySettingsRecord : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A null value means field 1 is absent, and the getter then reports 0.
        /// </summary>
        private int? _record_key;
        /// <summary>
        /// TwosComplement writes a plain varint, so a negative key takes ten bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"record_key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int record_key
        {
            get { return _record_key ?? default(int); }
            set { _record_key = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool record_keySpecified
        {
            get { return _record_key != null; }
            // Acts only when the requested state differs from the current one. Setting true on an
            // unset field stores the getter's default (0), and setting false clears the field back
            // to null.
            set { if (value == (_record_key == null)) _record_key = value ? this.record_key : (int?)null; }
        }
        /// <summary>
        /// Serializers find these two methods by their name pattern, so an unset key is left out of
        /// the output and Reset returns the field to unset.
        /// </summary>
        private bool ShouldSerializerecord_key() { return record_keySpecified; }
        private void Resetrecord_key() { record_keySpecified = false; }
        private float? _restrict_camera_distance;
        /// <summary>
        /// FixedSize writes this float as four bytes rather than as a varint.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"restrict_camera_distance", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float restrict_camera_distance
        {
            get { return _restrict_camera_distance ?? default(float); }
            set { _restrict_camera_distance = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool restrict_camera_distanceSpecified
        {
            get { return _restrict_camera_distance != null; }
            // Same toggle rule as the key: marking an unset distance as specified stores 0.0f.
            set { if (value == (_restrict_camera_distance == null)) _restrict_camera_distance = value ? this.restrict_camera_distance : (float?)null; }
        }
        private bool ShouldSerializerestrict_camera_distance() { return restrict_camera_distanceSpecified; }
        private void Resetrestrict_camera_distance() { restrict_camera_distanceSpecified = false; }
        private int? _camera_shake_in_battle;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"camera_shake_in_battle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int camera_shake_in_battle
        {
            get { return _camera_shake_in_battle ?? default(int); }
            set { _camera_shake_in_battle = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool camera_shake_in_battleSpecified
        {
            get { return _camera_shake_in_battle != null; }
            // Marking an unset shake value as specified stores 0. Clearing it makes the getter
            // return 0 again, but the field is no longer written.
            set { if (value == (_camera_shake_in_battle == null)) _camera_shake_in_battle = value ? this.camera_shake_in_battle : (int?)null; }
        }
        private bool ShouldSerializecamera_shake_in_battle() { return camera_shake_in_battleSpecified; }
        private void Resetcamera_shake_in_battle() { camera_shake_in_battleSpecified = false; }
        /// <summary>
        /// Stays null until GetExtensionObject is called with createIfMissing true and the
        /// Extensible helper creates it through the ref.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"QualitySettings")]
    public class QualitySettings : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null means unset, which is different from an explicit empty string even though both read
        /// back as "".
        /// </summary>
        private string _version;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string version
        {
            get { return _version ?? ""; }
            set { _version = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool versionSpecified
        {
            get { return _version != null; }
            // Marking an unset version as specified stores "". Assigning null through the version
            // property unsets the field just as setting this to false does.
            set { if (value == (_version == null)) _version = value ? this.version : null; }
        }
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }
        private uint? _serialize_type;
        /// <summary>
        /// Unsigned values are written as plain varints, so any uint fits in at most five bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"serialize_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint serialize_type
        {
            get { return _serialize_type ?? default(uint); }
            set { _serialize_type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool serialize_typeSpecified
        {
            get { return _serialize_type != null; }
            set { if (value == (_serialize_type == null)) _serialize_type = value ? this.serialize_type : (uint?)null; }
        }
        private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
        private void Resetserialize_type() { serialize_typeSpecified = false; }
        private uint? _max_index;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"max_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint max_index
        {
            get { return _max_index ?? default(uint); }
            set { _max_index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool max_indexSpecified
        {
            get { return _max_index != null; }
            set { if (value == (_max_index == null)) _max_index = value ? this.max_index : (uint?)null; }
        }
        private bool ShouldSerializemax_index() { return max_indexSpecified; }
        private void Resetmax_index() { max_indexSpecified = false; }
        /// <summary>
        /// Created once and readonly, so records is never null. Callers add and remove items on
        /// this same instance instead of replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<QualitySettingsRecord> _records = new global::System.Collections.Generic.List<QualitySettingsRecord>();
        /// <summary>
        /// A repeated field with no Specified flag: an empty list writes nothing, and deserializing
        /// appends entries to this list.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, Name = @"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<QualitySettingsRecord> records
        {
            get { return _records; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Same lazy creation as the record's extension object, kept separately for each container
        /// instance.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
