/*
 * Client-to-server protobuf contract with no declared fields; any fields read from the wire are
 * kept only in its extension object.
 */
using System;
using ProtoBuf;

namespace proto
{
    [global::System.Serializable,
     global::ProtoBuf.ProtoContract(Name = @"MSG_CS_GuildFreeMessage")]
    public class MSG_CS_GuildFreeMessage : IExtensible
    {

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
