/*
 * Protobuf-net contracts for two pairs of messages: one message in each pair carries input data (a
 * list of sold-info items, or a hero id), and the other carries an ErrorCode result, plus a hero
 * id in the clone case. Each optional scalar is stored in a nullable backing field, so "absent"
 * and "set to the default value" stay distinct. The public property hides the null behind a
 * fallback value. The matching Specified, ShouldSerialize and Reset members expose or clear that
 * null. Each class also keeps an extension object for fields it does not declare.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
using ProtoBuf.Meta;

namespace proto
{
    [Serializable, ProtoContract(Name=@"MSG_CS_HeroSoulSold")]
    public class MSG_CS_HeroSoulSold : IExtensible
    {
        /// <summary>
        /// The list is readonly and created up front, so it is never null; protobuf-net appends
        /// decoded items to it through the getter, and an empty list writes nothing.
        /// </summary>
        private readonly System.Collections.Generic.List<proto.HeroSoulSoldInfo> _infos = new System.Collections.Generic.List<proto.HeroSoulSoldInfo>();
        [ProtoMember(1, Name=@"infos", DataFormat = ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<proto.HeroSoulSoldInfo> infos
        {
            get { return _infos; }
        }

        private IExtension extensionObject;
        /// <summary>
        /// Created lazily when createIfMissing is true; it keeps unrecognised wire fields so they
        /// survive a decode and re-encode.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"MSG_SC_HeroSoulSold")]
    public class MSG_SC_HeroSoulSold : IExtensible
    {
        private proto.ErrorCode? _ret;
        [ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public proto.ErrorCode ret
        {
            // An unset ret reads as EC_ERROR_UNKNOWN rather than the enum's zero value; only
            // retSpecified shows whether a value was actually received or assigned.
            get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
            set { _ret = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            // It acts only when the requested state differs from the current one: setting true on
            // an unset field stores the fallback EC_ERROR_UNKNOWN explicitly, and setting false
            // nulls the field.
            set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
        }
        /// <summary>
        /// These private methods follow the ShouldSerializeX/ResetX naming pattern, found by
        /// reflection, so an unspecified ret is left off the wire.
        /// </summary>
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"MSG_CS_HeroSoulClone")]
    public class MSG_CS_HeroSoulClone : IExtensible
    {
        private int? _hero_id;
        [ProtoMember(1, IsRequired = false, Name=@"hero_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int hero_id
        {
            // Reads 0 when absent, so hero_idSpecified is the only way to tell a missing id from
            // an explicit 0.
            get { return _hero_id ?? default(int); }
            set { _hero_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool hero_idSpecified
        {
            get { return _hero_id != null; }
            set { if (value == (_hero_id == null)) _hero_id = value ? this.hero_id : (int?)null; }
        }
        private bool ShouldSerializehero_id() { return hero_idSpecified; }
        private void Resethero_id() { hero_idSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name=@"MSG_SC_HeroSoulClone")]
    public class MSG_SC_HeroSoulClone : IExtensible
    {
        private proto.ErrorCode? _ret;
        [ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public proto.ErrorCode ret
        {
            get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
            set { _ret = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
        }
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        private int? _hero_id;
        /// <summary>
        /// TwosComplement writes a plain varint, so a negative hero_id takes ten bytes on the wire.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"hero_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int hero_id
        {
            get { return _hero_id ?? default(int); }
            set { _hero_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool hero_idSpecified
        {
            get { return _hero_id != null; }
            set { if (value == (_hero_id == null)) _hero_id = value ? this.hero_id : (int?)null; }
        }
        private bool ShouldSerializehero_id() { return hero_idSpecified; }
        private void Resethero_id() { hero_idSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
