/*
 * Defines a protobuf-net request and reply: MSG_CS_EquipAttach carries two optional unsigned ids
 * in fields 1 and 2, and MSG_SC_EquipAttach carries an optional ErrorCode result in field 1. Each
 * optional field keeps a nullable backing value so that whether it is present is tracked apart
 * from its value. The Specified and ShouldSerialize members expose that presence to the
 * serializer, and wire fields the class does not declare go to an extension object created on
 * demand.
 */
namespace proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_EquipAttach")]
	public class MSG_CS_EquipAttach : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Null means grid_id was never set or was cleared; the getter then reports 0, so a value
		/// of 0 alone cannot tell an absent field from an explicit zero.
		/// </summary>
		private uint? _grid_id;
		private uint? _sub_id;
		private global::ProtoBuf.IExtension extensionObject;
		public MSG_CS_EquipAttach() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"grid_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint grid_id
		{
			get { return _grid_id ?? default(uint); }
			set { _grid_id = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool grid_idSpecified
		{
			get { return _grid_id != null; }
			set 
			{
				// Acts only when presence would change: true on an absent field stores the
				// getter's value (0) and makes the field present, and false on a present field
				// drops it; any other call keeps the stored value.
				if (value == (_grid_id==null))
					_grid_id = value ? this.grid_id : (uint?)null;
			}
		}
		/// <summary>
		/// protobuf-net reads this so that field 1 is written only when present; Resetgrid_id
		/// clears it the same way.
		/// </summary>
		private bool ShouldSerializegrid_id() { return grid_idSpecified; }
		private void Resetgrid_id() { grid_idSpecified = false; }
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sub_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint sub_id
		{
			get { return _sub_id ?? default(uint); }
			set { _sub_id = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool sub_idSpecified
		{
			get { return _sub_id != null; }
			set 
			{
				if (value == (_sub_id==null))
					_sub_id = value ? this.sub_id : (uint?)null;
			}
		}
		private bool ShouldSerializesub_id() { return sub_idSpecified; }
		private void Resetsub_id() { sub_idSpecified = false; }
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_EquipAttach")]
	public class MSG_SC_EquipAttach : global::ProtoBuf.IExtensible
	{
		private ErrorCode? _ret;
		private global::ProtoBuf.IExtension extensionObject;
		public MSG_SC_EquipAttach() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ErrorCode ret
		{
			// A reply with no ret on the wire reads as EC_ERROR_UNKNOWN rather than
			// default(ErrorCode), while retSpecified stays false.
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
