/*
 * A protobuf-net message holding two optional unsigned fields, numbers 1 and 2, each in a nullable
 * backing field so that an unset field differs from one set to 0. Getters hide the null as 0. The
 * Specified flags, and the ShouldSerialize and Reset methods that protobuf-net finds by their
 * names, test that null, so only set fields are written.
 */
namespace proto
{

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityTeamCustomInfo")]
	public partial class ActivityTeamCustomInfo : global::ProtoBuf.IExtensible
	{

		private uint? _activity_id;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"activity_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint activity_id
		{
			get { return _activity_id ?? default(uint); }
			set { _activity_id = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool activity_idSpecified
		{
			get { return _activity_id != null; }
			// Acts only when the request differs from the current state: true on an absent field
			// stores the getter's 0, so 0 is then written, and false clears the value.
			set { if (value == (_activity_id == null)) _activity_id = value ? activity_id : (uint?)null; }
		}
		private bool ShouldSerializeactivity_id() { return activity_idSpecified; }
		private void Resetactivity_id() { activity_idSpecified = false; }

		private uint? _diff_index;

		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"diff_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint diff_index
		{
			get { return _diff_index ?? default(uint); }
			set { _diff_index = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool diff_indexSpecified
		{
			get { return _diff_index != null; }
			set { if (value == (_diff_index == null)) _diff_index = value ? diff_index : (uint?)null; }
		}
		private bool ShouldSerializediff_index() { return diff_indexSpecified; }
		private void Resetdiff_index() { diff_indexSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
