/*
 * Wraps one optional TeamCustomInfo as protobuf field 1. Unlike scalar fields it has no Specified
 * flag, so presence is simply whether custom is null, and a null value is left out when
 * serializing.
 */
using System;
using ProtoBuf;

namespace proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TeamList")]
    public class MSG_CS_TeamList : global::ProtoBuf.IExtensible
    {
        private TeamCustomInfo _custom;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "custom", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public TeamCustomInfo custom
        {
            get { return _custom; }
            set { _custom = value; }
        }
   

        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
