/*
 * Declares the protobuf-net wire contracts the scene widgets use to synchronise state. They carry
 * hit points and enablement for combat targets, the occupier and per-camp capture progress for
 * conflict zones, and per-camp scores and held zones for the score keeper. A positional list holds
 * counter values. Field numbers, not declaration order, define the encoding, so changing one
 * breaks exchange with peers still using the old number.
 */
namespace proto {
using global::ProtoBuf;
using System.Collections.Generic;

[global::ProtoBuf.ProtoContract()]
public partial class MSG_CC_SyncCombatTarget : global::ProtoBuf.IExtensible {
/// <summary>
/// TwosComplement writes a plain varint, so a negative value takes ten bytes on the wire.
/// </summary>
[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
public int hp;

/// <summary>
/// Copied into TargetObject.enabled on the receiving side.
/// </summary>
[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"targetObjectEnabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
public bool targetObjectEnabled;

/// <summary>
/// Holds fields read from the wire that the class does not declare; created on demand when
/// createIfMissing is true.
/// </summary>
private global::ProtoBuf.IExtension extensionObject;
global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}


[global::ProtoBuf.ProtoContract()]
public partial class MSG_CC_SyncConflictZone : global::ProtoBuf.IExtensible {

	[global::ProtoBuf.ProtoContract()]
public partial class Faction : global::ProtoBuf.IExtensible {
	/// <summary>
	/// Camp number the receiver uses to find its matching local faction.
	/// </summary>
	[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"camp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int camp;

	/// <summary>
	/// In integer units from 0 to ConflictZone.captureThreashold.
	/// </summary>
	[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"capture_progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int capture_progress;

private global::ProtoBuf.IExtension extensionObject;
global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Created once and exposed read-only, so deserialization appends into this list instead of
/// replacing it.
/// </summary>
private readonly global::System.Collections.Generic.List<MSG_CC_SyncConflictZone.Faction> _factions = new global::System.Collections.Generic.List<MSG_CC_SyncConflictZone.Faction>();

[global::ProtoBuf.ProtoMember(3, Name=@"factions", DataFormat = global::ProtoBuf.DataFormat.Default)]
public global::System.Collections.Generic.List<MSG_CC_SyncConflictZone.Faction> factions {
	get { return _factions; }
}

/// <summary>
/// -1 means no occupier on both the full and the change-only path.
/// </summary>
[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"current_camp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
public int current_camp;

/// <summary>
/// Separates a full snapshot from a change of occupier, which ConflictZone.Apply handles
/// differently.
/// </summary>
[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"full", DataFormat = global::ProtoBuf.DataFormat.Default)]
public bool full;

private global::ProtoBuf.IExtension extensionObject;
global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}


[global::ProtoBuf.ProtoContract()]
public partial class MSG_CC_SyncConflictZoneScore : global::ProtoBuf.IExtensible {

	[global::ProtoBuf.ProtoContract()]
public partial class FactionScore : global::ProtoBuf.IExtensible {
	[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"camp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int camp;

	[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int score;

	/// <summary>
	/// Score rate, the sum of contribution points of the camp's held zones.
	/// </summary>
	[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"source", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int source;

	private readonly global::System.Collections.Generic.List<int> _cz_seqs = new global::System.Collections.Generic.List<int>();
	/// <summary>
	/// Sequence numbers of the zones the camp holds; the receiver copies them into a fresh list.
	/// </summary>
	[global::ProtoBuf.ProtoMember(4, Name=@"cz_seqs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public global::System.Collections.Generic.List<int> cz_seqs {
	get { return _cz_seqs; }
	}

private global::ProtoBuf.IExtension extensionObject;
global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

private readonly global::System.Collections.Generic.List<MSG_CC_SyncConflictZoneScore.FactionScore> _factions = new global::System.Collections.Generic.List<MSG_CC_SyncConflictZoneScore.FactionScore>();

[global::ProtoBuf.ProtoMember(1, Name=@"factions", DataFormat = global::ProtoBuf.DataFormat.Default)]
public global::System.Collections.Generic.List<MSG_CC_SyncConflictZoneScore.FactionScore> factions {
	get { return _factions; }
}

private global::ProtoBuf.IExtension extensionObject;
global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}


[global::ProtoBuf.ProtoContract()]
public partial class MSG_CC_SyncCounter : global::ProtoBuf.IExtensible {
	private readonly global::System.Collections.Generic.List<int> _count = new global::System.Collections.Generic.List<int>();
	/// <summary>
	/// One entry per Counter group, in the same order as that widget's groups list.
	/// </summary>
	[global::ProtoBuf.ProtoMember(1, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public global::System.Collections.Generic.List<int> count {
		get { return _count; }
	}

private global::ProtoBuf.IExtension extensionObject;
global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
#pragma warning restore CS1591, CS0612
