/*
 * Declares two empty protobuf-net contracts for a guild unit award request and its reply. Neither
 * has fields, so each carries meaning only through its type, plus any unknown fields kept in its
 * on-demand extension object.
 */
using System;
using Object = System.Object;
using System.Xml.Serialization;
using ProtoBuf;
using scg = global::System.Collections.Generic;
namespace proto {
    #region message
    //MSG_CS_GuildGetUnitAward
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MSG_CS_GuildGetUnitAward")]
    public class MSG_CS_GuildGetUnitAward : global::ProtoBuf.IExtensible {
      /// <summary>
      /// Encodes to zero bytes unless extension data was kept.
      /// </summary>
      public MSG_CS_GuildGetUnitAward() { }

      /// <summary>
      /// Stays null until GetExtensionObject is called with createIfMissing true.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    //MSG_SC_GuildGetUnitAward
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MSG_SC_GuildGetUnitAward")]
    public class MSG_SC_GuildGetUnitAward : global::ProtoBuf.IExtensible {
      public MSG_SC_GuildGetUnitAward() { }

      private global::ProtoBuf.IExtension extensionObject;
      IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
}
