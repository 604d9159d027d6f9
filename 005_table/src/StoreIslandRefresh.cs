using System;
using System.Collections.Generic;
using ProtoBuf;

namespace table {
	/// <summary>
	/// Table of refresh costs in island coins, one record per refresh count, with the same optional
	/// headers as the store table.
	/// </summary>
	[Serializable()]
	[ProtoContract(Name = @"StoreIslandRefresh")]
	public class StoreIslandRefresh : IExtensible {
		/// <summary>
		/// Null marks the version as unset; the getter turns it into an empty string, but
		/// serialization is driven by versionSpecified.
		/// </summary>
		private string _version;
		private uint? _serialize_type;
		private uint? _max_index;

		/// <summary>
		/// Built once and never swapped, so references to records stay valid across deserialization
		/// into this instance.
		/// </summary>
		private readonly List<StoreIslandRefreshRecord> _records = new List<StoreIslandRefreshRecord>();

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
				// Setting the flag to its current state does nothing; turning it on for an unset
				// field stores the empty string.
				if (value == (_version == null))
					_version = value ? version : (string)null;
			}
		}

		/// <summary>
		/// Found by name through protobuf-net; renaming the property without renaming this changes
		/// what gets written.
		/// </summary>
		private bool ShouldSerializeversion() => versionSpecified;

		/// <summary>Resets the 'version' value to default</summary>
		private void Resetversion() => versionSpecified = false;


		[ProtoMember(2, IsRequired = false, Name = @"serialize_type", DataFormat = DataFormat.TwosComplement)]
		public uint serialize_type {
			// A missing value and an explicit 0 both read as 0 here; only serialize_typeSpecified
			// separates them.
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
			// Reads 0 when unset, so check max_indexSpecified before treating 0 as a real bound.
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

		[ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
		public List<StoreIslandRefreshRecord> records => _records;

		private IExtension extensionObject;

		/// <summary>
		/// Holds fields this contract does not define so a round trip keeps them.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
