/*
 * Carries two optional strings, udid and code, as protobuf fields 1 and 2. Each getter returns ""
 * when the field was never set or was missing from the received data. Callers that must tell
 * missing from empty should check udidSpecified or codeSpecified. The ShouldSerialize methods make
 * the serializer skip any field whose backing value is null.
 */
using System;
using ProtoBuf;

namespace proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_UpdateTransformCode")]
    public class MSG_CS_UpdateTransformCode : global::ProtoBuf.IExtensible
    {
        private string _udid;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "udid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string udid
        {
            get { return _udid ?? ""; }
            set { _udid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool udidSpecified
        {
              get { return _udid != null; }
              // Setting true on a missing udid stores "", so an empty field 1 is then written.
              // Setting false drops the field, and calls that match the current state do nothing.
              set { if (value == (_udid == null)) _udid = value ? this.udid : (string)null; }
        }

        private bool ShouldSerializeudid() { return udidSpecified; }
        private void Resetudid() { udidSpecified = false; }

        private string _code;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "code", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string code
        {
            get { return _code ?? ""; }
            set { _code = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool codeSpecified
        {
              get { return _code != null; }
              set { if (value == (_code == null)) _code = value ? this.code : (string)null; }
        }

        private bool ShouldSerializecode() { return codeSpecified; }
        private void Resetcode() { codeSpecified = false; }

        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
