using System;
using System.Collections.Generic;
using ProtoBuf;

namespace table {
	/// <summary>
	/// Table of island store entries; the version, serialize_type and max_index headers are
	/// optional and left out of the output when unset.
	/// </summary>
	[Serializable()]
	[ProtoContract(Name = @"StoreIsland")]
	public class StoreIsland : IExtensible {
		/// <summary>
		/// Null means unset, so an empty string set on purpose stays distinct from a missing
		/// version and is still written.
		/// </summary>
		private string _version;
		private uint? _serialize_type;
		private uint? _max_index;

		/// <summary>
		/// Readonly and created up front, so records is never null and deserialization appends into
		/// this same list.
		/// </summary>
		private readonly List<StoreIslandRecord> _records = new List<StoreIslandRecord>();

		[ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = DataFormat.Default)]
		public string version {
			get => _version ?? "";
			set => _version = value;
		}

		/// <summary>Gets or sets whether the 'version' value has been set, and should be serialized.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool versionSpecified {
			get => _version != null;
			set {
				// Only acts when the flag changes: setting true on an unset field stores the empty
				// default, setting false clears it back to null.
				if (value == (_version == null))
					_version = value ? version : (string)null;
			}
		}

		/// <summary>
		/// protobuf-net calls this by name to decide whether field 1 is written, so the method name
		/// must match the property.
		/// </summary>
		private bool ShouldSerializeversion() => versionSpecified;

		/// <summary>Resets the 'version' value to default</summary>
		private void Resetversion() => versionSpecified = false;


		[ProtoMember(2, IsRequired = false, Name = @"serialize_type", DataFormat = DataFormat.TwosComplement)]
		public uint serialize_type {
			// Unset reads as 0, so use serialize_typeSpecified to tell a stored 0 from a missing
			// value.
			get => _serialize_type ?? default(uint);
			set => _serialize_type = value;
		}

		/// <summary>Gets or sets whether the 'serialize_type' value has been set, and should be serialized.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool serialize_typeSpecified {
			get => _serialize_type != null;
			set {
				if (value == (_serialize_type == null))
					this._serialize_type = value ? serialize_type : (uint?) null;
			}
		}

		private bool ShouldSerializeserialize_type() => serialize_typeSpecified;

		/// <summary>Resets the 'serialize_type' value to default</summary>
		private void Resetserialize_type() => serialize_typeSpecified = false;


		[ProtoMember(3, IsRequired = false, Name = @"max_index", DataFormat = DataFormat.TwosComplement)]
		public uint max_index {
			get => _max_index ?? default(uint);
			set => _max_index = value;
		}

		/// <summary>Gets or sets whether the 'max_index' value has been set, and should be serialized.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool max_indexSpecified {
			get => _max_index != null;
			set {
				if (value == (_max_index == null))
					this._max_index = value ? max_index : (uint?) null;
			}
		}

		private bool ShouldSerializemax_index() => max_indexSpecified;

		/// <summary>Resets the 'max_index' value to default</summary>
		private void Resetmax_index() => max_indexSpecified = false;

		/// <summary>
		/// Not optional, and only readable; callers fill the list rather than replacing it.
		/// </summary>
		[ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
		public List<StoreIslandRecord> records => _records;

		private IExtension extensionObject;

		/// <summary>
		/// Keeps unknown fields read from the wire so they are written back unchanged on
		/// re-serialization.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
