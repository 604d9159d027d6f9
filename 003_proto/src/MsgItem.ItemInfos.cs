/*
 * Defines protobuf-net message contracts for item data: a prop item, an equipment item, and,
 * nested inside the equipment item, a HolyExtra message holding a repeated list of SlotData. Each
 * optional scalar keeps a nullable backing field, so "not set" and "set to the default value" stay
 * distinct. Its public getter returns the type default when the field is unset, and the matching
 * Specified property, ShouldSerialize method and Reset method expose or clear that presence. The
 * serializer writes only fields marked present, and each class keeps an extension object for
 * fields that have no member.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;


namespace proto
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PropItemInfo")]
public partial class PropItemInfo : global::ProtoBuf.IExtensible{

		/// <summary>
		/// A null value means the field is absent from the message; the getter below reports 0 in
		/// that case.
		/// </summary>
		private uint? _grid_index;

		private bool? _remove_flag;

		private int? _prop_item_id;

		private int? _overlap;

		private int? _timeout;
		/// <summary>
		/// Tag 1 with TwosComplement sends the unsigned value as a plain varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"grid_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint grid_index { get { return (uint)(_grid_index ?? (uint)0); } set { _grid_index = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool grid_indexSpecified { get { return _grid_index != null; } set { if (value == (_grid_index==null)) _grid_index = value ? this.grid_index : (uint?)null; } }
		/// <summary>
		/// protobuf-net calls this by name to decide whether tag 1 is written, so an unset field is
		/// left out of the output.
		/// </summary>
		private bool ShouldSerializegrid_index() { return grid_indexSpecified; }
		/// <summary>
		/// Reset returns the field to absent rather than to 0, following the same naming convention
		/// as ShouldSerialize.
		/// </summary>
		private void Resetgrid_index() { grid_indexSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"remove_flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool remove_flag { get { return (bool)(_remove_flag ?? (bool)false); } set { _remove_flag = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool remove_flagSpecified { get { return _remove_flag != null; } set { if (value == (_remove_flag==null)) _remove_flag = value ? this.remove_flag : (bool?)null; } }
		private bool ShouldSerializeremove_flag() { return remove_flagSpecified; }
		private void Resetremove_flag() { remove_flagSpecified = false; }

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"prop_item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int prop_item_id { get { return (int)(_prop_item_id ?? (int)0); } set { _prop_item_id = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool prop_item_idSpecified { get { return _prop_item_id != null; } set { if (value == (_prop_item_id==null)) _prop_item_id = value ? this.prop_item_id : (int?)null; } }
		private bool ShouldSerializeprop_item_id() { return prop_item_idSpecified; }
		private void Resetprop_item_id() { prop_item_idSpecified = false; }

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"overlap", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int overlap { get { return (int)(_overlap ?? (int)0); } set { _overlap = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool overlapSpecified { get { return _overlap != null; } set { if (value == (_overlap==null)) _overlap = value ? this.overlap : (int?)null; } }
		private bool ShouldSerializeoverlap() { return overlapSpecified; }
		private void Resetoverlap() { overlapSpecified = false; }

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"timeout", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int timeout { get { return (int)(_timeout ?? (int)0); } set { _timeout = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool timeoutSpecified { get { return _timeout != null; } set { if (value == (_timeout==null)) _timeout = value ? this.timeout : (int?)null; } }
		private bool ShouldSerializetimeout() { return timeoutSpecified; }
		private void Resettimeout() { timeoutSpecified = false; }

		/// <summary>
		/// Created lazily by Extensible.GetExtensionObject when createIfMissing is true; it holds
		/// fields read from the wire that match no member, so they can be written back out.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipItemInfo")]
public partial class EquipItemInfo : global::ProtoBuf.IExtensible{

		/// <summary>
		/// Tags 1 and 2 match PropItemInfo, but here tag 3 is equip_item_id and timeout is tag 4,
		/// not 5. Bytes of one message therefore do not decode as the other.
		/// </summary>
		private uint? _grid_index;
	  
		private bool? _remove_flag;

		private int? _equip_item_id;

		private int? _timeout;

		private int? _solid_level;

		private int? _refine_level;

		private int? _solid_money;

		/// <summary>
		/// This field has no Specified pair, so presence is simply whether the reference is
		/// non-null.
		/// </summary>
		private HolyExtra _holy_extra;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"grid_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint grid_index { get { return (uint)(_grid_index ?? (uint)0); } set { _grid_index = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool grid_indexSpecified { get { return _grid_index != null; } set { if (value == (_grid_index==null)) _grid_index = value ? this.grid_index : (uint?)null; } }
		private bool ShouldSerializegrid_index() { return grid_indexSpecified; }
		private void Resetgrid_index() { grid_indexSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"remove_flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool remove_flag { get { return (bool)(_remove_flag ?? (bool)false); } set { _remove_flag = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool remove_flagSpecified { get { return _remove_flag != null; } set { if (value == (_remove_flag==null)) _remove_flag = value ? this.remove_flag : (bool?)null; } }
		private bool ShouldSerializeremove_flag() { return remove_flagSpecified; }
		private void Resetremove_flag() { remove_flagSpecified = false; }

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"equip_item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int equip_item_id { get { return (int)(_equip_item_id ?? (int)0); } set { _equip_item_id = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool equip_item_idSpecified { get { return _equip_item_id != null; } set { if (value == (_equip_item_id==null)) _equip_item_id = value ? this.equip_item_id : (int?)null; } }
		private bool ShouldSerializeequip_item_id() { return equip_item_idSpecified; }
		private void Resetequip_item_id() { equip_item_idSpecified = false; }

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"timeout", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int timeout { get { return (int)(_timeout ?? (int)0); } set { _timeout = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool timeoutSpecified { get { return _timeout != null; } set { if (value == (_timeout==null)) _timeout = value ? this.timeout : (int?)null; } }
		private bool ShouldSerializetimeout() { return timeoutSpecified; }
		private void Resettimeout() { timeoutSpecified = false; }

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"solid_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int solid_level { get { return (int)(_solid_level ?? (int)0); } set { _solid_level = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool solid_levelSpecified { get { return _solid_level != null; } set { if (value == (_solid_level==null)) _solid_level = value ? this.solid_level : (int?)null; } }
		private bool ShouldSerializesolid_level() { return solid_levelSpecified; }
		private void Resetsolid_level() { solid_levelSpecified = false; }

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"refine_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int refine_level { get { return (int)(_refine_level ?? (int)0); } set { _refine_level = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool refine_levelSpecified { get { return _refine_level != null; } set { if (value == (_refine_level==null)) _refine_level = value ? this.refine_level : (int?)null; } }
		private bool ShouldSerializerefine_level() { return refine_levelSpecified; }
		private void Resetrefine_level() { refine_levelSpecified = false; }

		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"solid_money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int solid_money { get { return (int)(_solid_money ?? (int)0); } set { _solid_money = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool solid_moneySpecified { get { return _solid_money != null; } set { if (value == (_solid_money==null)) _solid_money = value ? this.solid_money : (int?)null; } }
		private bool ShouldSerializesolid_money() { return solid_moneySpecified; }
		private void Resetsolid_money() { solid_moneySpecified = false; }

		/// <summary>
		/// Tag 20 leaves a gap after tag 7, so tags 8 to 19 are unused by this class. The nested
		/// message is written only when the reference is non-null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"holy_extra", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public HolyExtra holy_extra
		{
			get { return _holy_extra; }
			set { _holy_extra = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HolyExtra")]
	public partial class HolyExtra : global::ProtoBuf.IExtensible
	{
	  

		/// <summary>
		/// The list is created with the object and cannot be replaced, so it is never null. On
		/// deserialization, decoded slots are added to this same instance; merging into an existing
		/// object appends to any slots already present.
		/// </summary>
		private readonly global::System.Collections.Generic.List<SlotData> _slots = new global::System.Collections.Generic.List<SlotData>();
		/// <summary>
		/// Each SlotData element is written as its own tag-1 entry, in list order. An empty list
		/// writes nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"slots", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<SlotData> slots
		{
			get { return _slots; }
		}

		private int? _factor_random_index;
		/// <summary>
		/// Tag 2 in HolyExtra is independent of the tag 2 used in the outer equipment message,
		/// because tag numbers are scoped to each message.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"factor_random_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int factor_random_index { get { return (int)(_factor_random_index ?? (int)0); } set { _factor_random_index = value; } }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool factor_random_indexSpecified { get { return _factor_random_index != null; } set { if (value == (_factor_random_index==null)) _factor_random_index = value ? this.factor_random_index : (int?)null; } }
		/// <summary>
		/// Follows the presence pattern above, so an unset factor_random_index is left out and
		/// reads back as 0.
		/// </summary>
		private bool ShouldSerializefactor_random_index() { return factor_random_indexSpecified; }
		private void Resetfactor_random_index() { factor_random_indexSpecified = false; }
		/// <summary>
		/// HolyExtra keeps its own unknown-field store, separate from the one in the enclosing
		/// EquipItemInfo.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SlotData")]
		public partial class SlotData : global::ProtoBuf.IExtensible
		{
		  
			/// <summary>
			/// SlotData carries only this single optional int; a slot whose random_id was never
			/// assigned is written as an empty element.
			/// </summary>
			private int? _random_id;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"random_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int random_id { get { return (int)(_random_id ?? (int)0); } set { _random_id = value; } }
			[global::System.Xml.Serialization.XmlIgnore]
			[global::System.ComponentModel.Browsable(false)]
			public bool random_idSpecified { get { return _random_id != null; } set { if (value == (_random_id==null)) _random_id = value ? this.random_id : (int?)null; } }
			private bool ShouldSerializerandom_id() { return random_idSpecified; }
			private void Resetrandom_id() { random_idSpecified = false; }
			/// <summary>
			/// Unknown fields inside a slot are kept here per element, so each slot round-trips its
			/// own extra data.
			/// </summary>
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
	}
}
}
