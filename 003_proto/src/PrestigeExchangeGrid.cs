/*
 * A protobuf-net message carrying a single optional signed exchange_id as field 1, stored nullable
 * so an unset id is left out of the output rather than written as 0.
 */
namespace proto
{

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PrestigeExchangeGrid")]
	public partial class PrestigeExchangeGrid : global::ProtoBuf.IExtensible
	{

		private int? _exchange_id;

		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"exchange_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int exchange_id
		{
			get { return _exchange_id ?? default(int); }
			set { _exchange_id = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool exchange_idSpecified
		{
			get { return _exchange_id != null; }
			// Example: with the id unset, setting the flag true assigns the getter's default 0, so
			// a later serialize writes exchange_id = 0.
			set { if (value == (_exchange_id == null)) _exchange_id = value ? exchange_id : (int?)null; }
		}
		private bool ShouldSerializeexchange_id() { return exchange_idSpecified; }
		private void Resetexchange_id() { exchange_idSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
