using System;
using ProtoBuf;

namespace table {
	/// <summary>
	/// One row of the refresh cost table: the coin price for a given refresh count.
	/// </summary>
	[Serializable()]
	[ProtoContract(Name = @"StoreIslandRefreshRecord")]
	public class StoreIslandRefreshRecord : IExtensible {
		/// <summary>
		/// Nullable backing fields mark each value as set or unset; unset values read as 0 and are
		/// not serialized.
		/// </summary>
		private int? _record_key;
		private int? _times;
		private int? _cost_island_coin;
		[ProtoMember(1, IsRequired = false, Name = @"record_key", DataFormat = DataFormat.TwosComplement)]
		public int record_key {
			get => _record_key ?? default(int);
			set => _record_key = value;
		}

		/// <summary>Gets or sets whether the 'record_key' value has been set, and should be serialized.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool record_keySpecified {
			get => _record_key != null;
			set {
				// Only changes state on a real transition; turning the flag on for an unset key
				// stores 0 explicitly.
				if (value == (_record_key == null))
					this._record_key = value ? record_key : (int?) null;
			}
		}

		private bool ShouldSerializerecord_key() => record_keySpecified;

		/// <summary>Resets the 'record_key' value to default</summary>
		private void Resetrecord_key() => record_keySpecified = false;


		[ProtoMember(2, IsRequired = false, Name = @"times", DataFormat = DataFormat.TwosComplement)]
		public int times {
			// An unset count reads as 0, the same as an explicit zero; timesSpecified tells them
			// apart.
			get => _times ?? default(int);
			set => _times = value;
		}

		/// <summary>Gets or sets whether the 'times' value has been set, and should be serialized.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool timesSpecified {
			get => _times != null;
			set {
				if (value == (_times == null))
					this._times = value ? times : (int?) null;
			}
		}

		private bool ShouldSerializetimes() => timesSpecified;

		/// <summary>Resets the 'times' value to default</summary>
		private void Resettimes() => timesSpecified = false;


		[ProtoMember(3, IsRequired = false, Name = @"cost_island_coin", DataFormat = DataFormat.TwosComplement)]
		public int cost_island_coin {
			// Signed, so a negative cost passes through unchecked; an unset cost reads as 0, like
			// a free refresh.
			get => _cost_island_coin ?? default(int);
			set => _cost_island_coin = value;
		}

		/// <summary>Gets or sets whether the 'cost_island_coin' value has been set, and should be serialized.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool cost_island_coinSpecified {
			get => _cost_island_coin != null;
			set {
				if (value == (_cost_island_coin == null))
					this._cost_island_coin = value ? cost_island_coin : (int?) null;
			}
		}

		/// <summary>
		/// protobuf-net picks this up by name to skip the cost when it was never set.
		/// </summary>
		private bool ShouldSerializecost_island_coin() => cost_island_coinSpecified;

		/// <summary>Resets the 'cost_island_coin' value to default</summary>
		private void Resetcost_island_coin() => cost_island_coinSpecified = false;

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
