/*
 * Carries one optional byte array, open_flags, as protobuf field 1, sent as a length-prefixed
 * block.
 */
using System;
using ProtoBuf;

namespace proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_NoticeSynInfo")]
    public class MSG_SC_NoticeSynInfo : global::ProtoBuf.IExtensible
    {
        private byte[] _open_flags;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "open_flags", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] open_flags
        {
            // Unlike the string fields, an unset array reads as null rather than empty, so callers
            // must check for null before indexing.
            get { return _open_flags ?? null; }
            set { _open_flags = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool open_flagsSpecified
        {
              get { return _open_flags != null; }
              // Because the getter yields null, setting this to true while unset leaves the array
              // null. Assign an array, even an empty one, to make field 1 present.
              set { if (value == (_open_flags == null)) _open_flags = value ? this.open_flags : (byte[])null; }
        }

        private bool ShouldSerializeopen_flags() { return open_flagsSpecified; }
        private void Resetopen_flags() { open_flagsSpecified = false; }

        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
