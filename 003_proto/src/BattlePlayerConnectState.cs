/*
 * Holds one player's connection state in a battle as a protobuf-net message with two optional
 * fields, guid (field 1) and state (field 2). Each field keeps a nullable backing value, so "never
 * set" can be told apart from "set to the default". The Specified properties and the
 * ShouldSerialize and Reset methods expose that distinction to the serializer.
 */
namespace proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattlePlayerConnectState")]
  public class BattlePlayerConnectState : global::ProtoBuf.IExtensible
  {
    public BattlePlayerConnectState() {}
    
    /// <summary>
    /// Null means the field is absent. The guid getter then reports 0.
    /// </summary>
    private ulong? _guid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong guid
    {
      get { return _guid ?? default(ulong); }
      set { _guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guidSpecified
    {
      get { return _guid != null; }
      // Only a change in presence has an effect. Setting true on an absent field stores the
      // current getter value, which is 0. Setting false on a present field clears it. Any other
      // call leaves the field alone.
      set { if (value == (_guid == null)) _guid = value ? this.guid : (ulong?)null; }
    }
    /// <summary>
    /// protobuf-net finds these methods by name, so guid is written only while it is present.
    /// </summary>
    private bool ShouldSerializeguid() { return guidSpecified; }
    private void Resetguid() { guidSpecified = false; }
    
    private State? _state;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public State state
    {
      // An absent state reads as Droped (0), the same number as the enum's zero default.
      get { return _state ?? State.Droped; }
      set { _state = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool stateSpecified
    {
      get { return _state != null; }
      // Works like guidSpecified: setting true on an absent state stores Droped.
      set { if (value == (_state == null)) _state = value ? this.state : (State?)null; }
    }
    private bool ShouldSerializestate() { return stateSpecified; }
    private void Resetstate() { stateSpecified = false; }
    /// <summary>
    /// Created lazily by protobuf-net to hold fields it reads but does not map to a member.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;

    #region IExtensible Members
    /// <summary>
    /// Returns null when no extension exists yet and createIfMissing is false.
    /// </summary>
    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion

    /// <summary>
    /// Two sets of names share the numbers 0 to 4. For example, Drop and BPCR_RECONNECT are both 3.
    /// Only the number is kept, so which name was used cannot be recovered after assignment or a
    /// round trip.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ChangeReason")]
    public enum ChangeReason {
            
      [global::ProtoBuf.ProtoEnum(Name=@"CheckConnectivity", Value=0)]
      CheckConnectivity = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"LoadingTimeout", Value=1)]
      LoadingTimeout = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"DisconnectTimeout", Value=2)]
      DisconnectTimeout = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Drop", Value=3)]
      Drop = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Quit", Value=4)]
      Quit = 4,

      [global::ProtoBuf.ProtoEnum(Name=@"BPCR_NONE", Value=0)]
      BPCR_NONE = 0,

      [global::ProtoBuf.ProtoEnum(Name=@"BPCR_WARNING", Value=1)]
      BPCR_WARNING = 1,

      [global::ProtoBuf.ProtoEnum(Name=@"BPCR_PAUSE", Value=2)]
      BPCR_PAUSE = 2,

      [global::ProtoBuf.ProtoEnum(Name=@"BPCR_RECONNECT", Value=3)]
      BPCR_RECONNECT = 3,

      [global::ProtoBuf.ProtoEnum(Name=@"BPCR_COUNT_DOWN", Value=4)]
      BPCR_COUNT_DOWN = 4
    }


    /// <summary>
    /// Several naming sets reuse the numbers 0 to 3, so Droped, BPCS_DISCONNECTED, Normal and
    /// DROPED all hold 0. Only NotExist (5) and OFFLINE (7) have numbers of their own.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"State")]
    public enum State {
            
      [global::ProtoBuf.ProtoEnum(Name=@"Droped", Value=0)]
      Droped = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Connected", Value=1)]
      Connected = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Disconnected", Value=2)]
      Disconnected = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"FullSync", Value=3)]
      FullSync = 3,

      [global::ProtoBuf.ProtoEnum(Name=@"BPCS_DISCONNECTED", Value=0)]
      BPCS_DISCONNECTED = 0,

      [global::ProtoBuf.ProtoEnum(Name=@"BPCS_READY", Value=1)]
      BPCS_READY = 1,

      [global::ProtoBuf.ProtoEnum(Name=@"BPCS_PAUSE", Value=2)]
      BPCS_PAUSE = 2,

      [global::ProtoBuf.ProtoEnum(Name=@"BPCS_CONNECTED", Value=3)]
      BPCS_CONNECTED = 3,

      [global::ProtoBuf.ProtoEnum(Name=@"Normal", Value=0)]
      Normal = 0,

      [global::ProtoBuf.ProtoEnum(Name=@"Offline", Value=1)]
      Offline = 1,

      [global::ProtoBuf.ProtoEnum(Name=@"Escape", Value=2)]
      Escape = 2,

      // The Serializer reads wire 3 as ReBorn. NotExist is named only by the game: the serializer has
      // no number for it, so it takes one after the last one it knows.
      [global::ProtoBuf.ProtoEnum(Name=@"ReBorn", Value=3)]
      ReBorn = 3,

      [global::ProtoBuf.ProtoEnum(Name=@"NotExist", Value=5)]
      NotExist = 5,

      // The game's upper-case names for Droped, Connected, Disconnected and FullSync.
      [global::ProtoBuf.ProtoEnum(Name=@"CONNECTED", Value=1)]
      CONNECTED = 1,

      [global::ProtoBuf.ProtoEnum(Name=@"DROPED", Value=0)]
      DROPED = 0,

      [global::ProtoBuf.ProtoEnum(Name=@"DISCONNECTED", Value=2)]
      DISCONNECTED = 2,

      [global::ProtoBuf.ProtoEnum(Name=@"FULLSYNC", Value=3)]
      FULLSYNC = 3,

      /// <summary>
      /// OFFLINE is 7, while Offline is 1. The two are different values on the wire despite the
      /// similar spelling.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"OFFLINE", Value=7)]
      OFFLINE = 7
    }

  }
  
}
