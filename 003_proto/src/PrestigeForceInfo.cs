/*
 * A protobuf-net message with two optional signed integers and an optional byte array as fields 1
 * to 3. The null state of each backing store drives the getter's default, the Specified flag and
 * the ShouldSerialize check. Unset fields are therefore skipped on write and read back as 0 or
 * null.
 */
namespace proto
{

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PrestigeForceInfo")]
	public partial class PrestigeForceInfo : global::ProtoBuf.IExtensible
	{

		private int? _force;

		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"force", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
		private bool ShouldSerializeforce() { return forceSpecified; }
		private void Resetforce() { forceSpecified = false; }

		private int? _prestige;

		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"prestige", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int prestige
		{
			// Unset prestige reads as 0; prestigeSpecified tells it apart from a received 0.
			get { return _prestige ?? default(int); }
			set { _prestige = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool prestigeSpecified
		{
			get { return _prestige != null; }
			set { if (value == (_prestige == null)) _prestige = value ? prestige : (int?)null; }
		}
		private bool ShouldSerializeprestige() { return prestigeSpecified; }
		private void Resetprestige() { prestigeSpecified = false; }

		/// <summary>
		/// Held by reference: the getter returns this same array, so changes a caller makes to it
		/// alter what is serialized.
		/// </summary>
		private byte[] _gift_get_flag;

		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"gift_get_flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public byte[] gift_get_flag
		{
			get { return _gift_get_flag ?? null; }
			set { _gift_get_flag = value; }
		}
	
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool gift_get_flagSpecified
		{
			get { return _gift_get_flag != null; }
			// Unlike the integer flags, setting true while the array is null stores the getter's
			// null, so the field stays absent until an array is assigned; setting false drops the
			// array.
			set { if (value == (_gift_get_flag == null)) _gift_get_flag = value ? gift_get_flag : (byte[])null; }
		}
		private bool ShouldSerializegift_get_flag() { return gift_get_flagSpecified; }
		private void Resetgift_get_flag() { gift_get_flagSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
