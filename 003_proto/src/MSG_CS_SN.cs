/*
 * Carries a single optional string, sn, as protobuf field 1. The nullable backing field tells an
 * absent value from an empty one, but the getter hides that difference by returning an empty
 * string.
 */
using System;
using ProtoBuf;

namespace proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_SN")]
    public class MSG_CS_SN : global::ProtoBuf.IExtensible
    {
        private string _sn;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "sn", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string sn
        {
            get { return _sn ?? ""; }
            set { _sn = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool snSpecified
        {
              get { return _sn != null; }
              // Acts only when the requested state differs from the current one: true on an unset
              // field stores "", false on a set field clears it to null, and any other call
              // changes nothing.
              set { if (value == (_sn == null)) _sn = value ? this.sn : (string)null; }
        }

        private bool ShouldSerializesn() { return snSpecified; }
        private void Resetsn() { snSpecified = false; }

        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
