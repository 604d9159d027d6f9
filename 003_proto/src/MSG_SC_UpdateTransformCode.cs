/*
 * Carries one optional ErrorCode result as protobuf field 1, written as the enum's numeric value
 * in a varint.
 */
using System;
using ProtoBuf;

namespace proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_UpdateTransformCode")]
    public class MSG_SC_UpdateTransformCode : global::ProtoBuf.IExtensible
    {
        private ErrorCode? _ret;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode ret
        {
            // An absent field reads as EC_ERROR_UNKNOWN rather than a zero value, so to code that
            // reads only ret, a reply without ret looks like a failure.
            get { return _ret ?? ErrorCode.EC_ERROR_UNKNOWN; }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
              get { return _ret != null; }
              // Setting true while unset stores EC_ERROR_UNKNOWN, so that code is then sent
              // explicitly.
              set { if (value == (_ret == null)) _ret = value ? this.ret : (ErrorCode?)null; }
        }

        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }

        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
