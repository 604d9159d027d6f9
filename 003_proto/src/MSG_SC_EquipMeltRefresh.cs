/*
 * Defines the protobuf-net reply MSG_SC_EquipMeltRefresh, whose only declared field is an optional
 * ErrorCode ret in field 1; any other wire fields are kept in an extension object.
 */
namespace proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_EquipMeltRefresh")]
	public class MSG_SC_EquipMeltRefresh : global::ProtoBuf.IExtensible
	{
		private ErrorCode? _ret;
		private global::ProtoBuf.IExtension extensionObject;
		public MSG_SC_EquipMeltRefresh() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ErrorCode ret
		{
			// When ret was never set, the getter gives EC_ERROR_UNKNOWN while retSpecified stays
			// false, so callers must check retSpecified to know whether the server sent a result.
			get { return _ret ?? ErrorCode.EC_ERROR_UNKNOWN; }
			set { _ret = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool retSpecified
		{
			get { return _ret != null; }
			set 
			{
				if (value == (_ret==null))
					_ret = value ? this.ret : (ErrorCode?)null;
			}
		}
		private bool ShouldSerializeret() { return retSpecified; }
		private void Resetret() { retSpecified = false; }
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
