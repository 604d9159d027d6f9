/*
 * Declares a field-less protobuf-net message whose unrecognized fields are kept in an extension
 * object.
 */
using System;
using ProtoBuf;

namespace table {
	[Serializable]
	[ProtoContract(Name = @"StoreItemStruct")]
	public class StoreItemStruct : IExtensible {
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) =>
			Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

		/// <summary>
		/// Stays null until an extension object is requested with createIfMissing set.
		/// </summary>
		private IExtension extensionObject;

	}
}
