/*
 * A protobuf-net message pairing an optional nested mission message as field 1 with an optional
 * signed force as field 2; unknown fields read from the wire are kept in the extension object.
 */
namespace proto
{

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PrestigeAcceptableMissionInfo")]
	public partial class PrestigeAcceptableMissionInfo : global::ProtoBuf.IExtensible
	{

		/// <summary>
		/// A null reference marks field 1 absent, and it is left out when serialized.
		/// </summary>
		private proto.MissionAcceptableInfo _mission;

		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"mission", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public proto.MissionAcceptableInfo mission
		{
			get { return _mission; }
			set { _mission = value; }
		}

		private int? _force;

		/// <summary>
		/// Signed varint: a negative force takes ten bytes on the wire, unlike zigzag encoding.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"force", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int force
		{
			get { return _force ?? default(int); }
			set { _force = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool forceSpecified
		{
			get { return _force != null; }
			set { if (value == (_force == null)) _force = value ? force : (int?)null; }
		}
		/// <summary>
		/// Consulted by protobuf-net before writing field 2.
		/// </summary>
		private bool ShouldSerializeforce() { return forceSpecified; }
		private void Resetforce() { forceSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
