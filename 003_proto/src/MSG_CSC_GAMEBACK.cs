/*
 * Defines a message with no fields of its own; serializing it yields an empty body, and any fields
 * received are kept only in the extension object.
 */
using System;
using ProtoBuf;

namespace proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CSC_GAMEBACK")]
    public class MSG_CSC_GAMEBACK : global::ProtoBuf.IExtensible
    {
        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
