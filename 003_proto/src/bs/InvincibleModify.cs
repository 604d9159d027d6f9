/*
 * Defines a protobuf-net message with two optional flags, each held in a nullable bool so that
 * "never set" differs from an explicit false. The public property reads false when the field is
 * unset. The Specified property reports or toggles presence. ShouldSerialize and Reset expose that
 * presence under the names protobuf-net looks for, and unknown wire fields are kept in the
 * extension object.
 */
using ProtoBuf;

namespace bs
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"InvincibleModify")]
    public class InvincibleModify : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null means field 1 is absent and is not written; any non-null value, false included, is
        /// written.
        /// </summary>
        private bool? _cast_skill;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cast_skill", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool cast_skill
        {
            get { return _cast_skill ?? default(bool); }
            set { _cast_skill = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool cast_skillSpecified
        {
            get { return _cast_skill != null; }
            // Changes the field only when the requested presence differs from the current
            // presence. On an unset field, true stores false and makes the field present. On a set
            // field, false nulls it. Any other call leaves the field as it is.
            set { if (value == (_cast_skill == null)) _cast_skill = value ? this.cast_skill : (bool?)null; }
        }
        private bool ShouldSerializecast_skill() { return cast_skillSpecified; }
        private void Resetcast_skill() { cast_skillSpecified = false; }

        private bool? _switch_in;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"switch_in", DataFormat = global::ProtoBuf.DataFormat.Default)] 
        public bool switch_in
        {
            get { return _switch_in ?? default(bool); }
            set { _switch_in = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool switch_inSpecified
        {
            get { return _switch_in != null; }
            set { if (value == (_switch_in == null)) _switch_in = value ? this.switch_in : (bool?)null; }
        }
        private bool ShouldSerializeswitch_in() { return switch_inSpecified; }
        private void Resetswitch_in() { switch_inSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
