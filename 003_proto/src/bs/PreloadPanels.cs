/*
 * Defines a protobuf-net message with one repeated string field, number 1. The readonly list is
 * created once and never replaced, so deserialization appends into it. Fields the contract does
 * not declare are kept in the extension object.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace bs
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PreloadPanels")]
    public class PreloadPanels : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<string> _panels = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(1, Name = @"panels", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<string> panels
        {
            get { return _panels; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
