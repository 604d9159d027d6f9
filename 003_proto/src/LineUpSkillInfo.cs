/*
 * Holds three protobuf-net messages: a server message with an optional version and a repeated list
 * of LineUpSkillInfo entries, a client request naming a skill by signed type and index, and a
 * server reply with an ErrorCode. Each optional scalar follows one scheme. A nullable field
 * records presence, the getter falls back to a default when the field is absent, and the
 * Specified, ShouldSerialize and Reset members let the serializer write only the fields that were
 * set. Every class keeps an extension object, created on demand, to hold wire fields it does not
 * declare.
 */
namespace proto
{
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_LineUpSkillInfo")]
	public class MSG_SC_LineUpSkillInfo : global::ProtoBuf.IExtensible
	{
        /// <summary>
        /// Absent until assigned; until then version reads as 0 and versionSpecified as false.
        /// </summary>
        private uint? _version;
        
        /// <summary>
        /// Created once and never replaced, since skills has no setter: protobuf-net adds the
        /// entries of field 2 into this same instance, and callers add to it rather than assign a
        /// new list. An empty list writes nothing, and entries keep their order, duplicates
        /// included.
        /// </summary>
        private readonly global::System.Collections.Generic.List<LineUpSkillInfo> _skills = new global::System.Collections.Generic.List<LineUpSkillInfo>();
        private global::ProtoBuf.IExtension extensionObject;
		public MSG_SC_LineUpSkillInfo() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint version
		{
			get { return _version ?? default(uint); }
			set { _version = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool versionSpecified
		{
			get { return _version != null; }
			set 
			{
				if (value == (_version==null))
					_version = value ? this.version : (uint?)null;
			}
		}
		private bool ShouldSerializeversion() { return versionSpecified; }
		private void Resetversion() { versionSpecified = false; }
		
		/// <summary>
		/// No Specified member here, because a repeated field's presence is just whether the list
		/// holds any items.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"skills", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<LineUpSkillInfo> skills
		{
			get { return _skills; }
		}

		/// <summary>
		/// The extension store is reachable only through IExtensible; passing the field by ref lets
		/// the helper create the object and keep it on first use when createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_LineUpSkillLevelUp")]
	public class MSG_CS_LineUpSkillLevelUp : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Signed, so negative values are carried as written; in TwosComplement varint form a
		/// negative int takes the full ten bytes.
		/// </summary>
		private int? _skill_type;
		private int? _skill_index;
		private global::ProtoBuf.IExtension extensionObject;
		public MSG_CS_LineUpSkillLevelUp() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"skill_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int skill_type
		{
			get { return _skill_type ?? default(int); }
			set { _skill_type = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool skill_typeSpecified
		{
			get { return _skill_type != null; }
			set 
			{
				// Setting skill_typeSpecified to true on an absent field stores 0 and marks it
				// present; setting it to false discards any stored value.
				if (value == (_skill_type==null))
					_skill_type = value ? this.skill_type : (int?)null;
			}
		}
		private bool ShouldSerializeskill_type() { return skill_typeSpecified; }
		private void Resetskill_type() { skill_typeSpecified = false; }
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"skill_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int skill_index
		{
			get { return _skill_index ?? default(int); }
			set { _skill_index = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool skill_indexSpecified
		{
			get { return _skill_index != null; }
			set 
			{
				if (value == (_skill_index==null))
					_skill_index = value ? this.skill_index : (int?)null;
			}
		}
		private bool ShouldSerializeskill_index() { return skill_indexSpecified; }
		private void Resetskill_index() { skill_indexSpecified = false; }
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_LineUpSkillLevelUp")]
	public class MSG_SC_LineUpSkillLevelUp : global::ProtoBuf.IExtensible
	{
		private ErrorCode? _ret;
		private global::ProtoBuf.IExtension extensionObject;
		public MSG_SC_LineUpSkillLevelUp() {}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ErrorCode ret
		{
			// An unset ret reads as EC_ERROR_UNKNOWN; only retSpecified tells a missing result
			// apart from an explicit EC_ERROR_UNKNOWN.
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
