/*
 * Declares a protobuf-net message with no fields of its own; unrecognized fields read into it are
 * held in an extension object.
 */
using System;
using ProtoBuf;

namespace table {
	[Serializable]
	[ProtoContract(Name = @"StoreIslandRefreshStruct")]
	public class StoreIslandRefreshStruct : IExtensible {
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

		private IExtension extensionObject;		
	}
}
