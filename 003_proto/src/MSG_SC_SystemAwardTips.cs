/*
 * Carries two optional signed integers, a before value and an after value, followed by two
 * repeated lists: awards of UserAwardInfo and tips of strings. These are protobuf fields 1 to 4.
 * The integers use nullable backing fields, so their getters return 0 when absent and the
 * Specified properties report presence. The lists are created with the object and have no setters,
 * so callers add to them in place and deserialization appends to them.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_SystemAwardTips")]
    public class MSG_SC_SystemAwardTips : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Written as a twos-complement varint, so a negative value takes ten bytes on the wire. A
        /// 0 from the getter may be either a real 0 or an absent field.
        /// </summary>
        private int? _compbat_power_before;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "compbat_power_before", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int compbat_power_before
        {
            get { return _compbat_power_before ?? default(int); }
            set { _compbat_power_before = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool compbat_power_beforeSpecified
        {
              get { return _compbat_power_before != null; }
              set { if (value == (_compbat_power_before == null)) _compbat_power_before = value ? this.compbat_power_before : (int?)null; }
        }

        private bool ShouldSerializecompbat_power_before() { return compbat_power_beforeSpecified; }
        private void Resetcompbat_power_before() { compbat_power_beforeSpecified = false; }

        private int? _compbat_power_after;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "compbat_power_after", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int compbat_power_after
        {
            get { return _compbat_power_after ?? default(int); }
            set { _compbat_power_after = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool compbat_power_afterSpecified
        {
              get { return _compbat_power_after != null; }
              set { if (value == (_compbat_power_after == null)) _compbat_power_after = value ? this.compbat_power_after : (int?)null; }
        }

        private bool ShouldSerializecompbat_power_after() { return compbat_power_afterSpecified; }
        private void Resetcompbat_power_after() { compbat_power_afterSpecified = false; }

        /// <summary>
        /// Readonly and never null. An empty list writes nothing, and each element is written as
        /// its own field-3 entry, so order is kept.
        /// </summary>
        private readonly List<UserAwardInfo> _awards = new List<UserAwardInfo>();
        [global::ProtoBuf.ProtoMemberAttribute(3, Name = "awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<proto.UserAwardInfo> awards
        {
            get { return _awards; }
        }
  

        /// <summary>
        /// Each string becomes a separate field-4 entry. If a received message has no tips, the
        /// list stays empty after deserializing.
        /// </summary>
        private readonly List<string> _tips = new List<string>();
        [global::ProtoBuf.ProtoMemberAttribute(4, Name = "tips", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<string> tips
        {
            get { return _tips; }
        }
  
        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
