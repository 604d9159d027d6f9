/*
 * Defines protobuf-net message classes for the StageAward table. StageAward carries the same four
 * top-level members as Stage, and its records list owns StageAwardRecord entries. Each record in
 * turn owns two lists of type-and-id pairs whose classes are nested in StageAwardStruct. Reading
 * walks down that chain: the library creates a StageAward, then one StageAwardRecord per tag-4
 * entry, then one First_award or Star_award per tag-10 or tag-11 entry, appending each new object
 * to its owner's list. Scalars use nullable backing fields with Specified flags and
 * ShouldSerialize methods, so only values that were read or assigned get written back. Undeclared
 * tags on any of these objects are kept in that object's extension slot.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageAward")]
  public partial class StageAward : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Required by protobuf-net to create the object before reading. It also leaves records as an
    /// empty, non-null list.
    /// </summary>
    public StageAward() {}
  
    /// <summary>
    /// Same layout as Stage.version, but as a separate contract. StageAward and Stage share no
    /// code, so a change to one does not carry over to the other.
    /// </summary>
    private string _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      // An absent version reads as "", so an empty version and a missing one look identical
      // without versionSpecified.
      get { return _version ?? ""; }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      // Passing true while _version already holds text compares true with false, so nothing
      // happens. The flag never overwrites an existing value; it only fills in "" or clears to
      // null.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    /// <summary>
    /// This name-matched method lets protobuf-net skip an unset version entirely on write.
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    private uint? _serialize_type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serialize_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint serialize_type
    {
      // Unsigned tag-2 value that reads as 0 when unset. serialize_typeSpecified distinguishes
      // that from a stored 0.
      get { return _serialize_type ?? default(uint); }
      set { _serialize_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool serialize_typeSpecified
    {
      get { return _serialize_type != null; }
      // Example: setting serialize_typeSpecified = false after assigning 5 nulls the field, so it
      // then reads 0 and is omitted from the output.
      set { if (value == (_serialize_type== null)) _serialize_type= value ? this.serialize_type : (uint?)null; }
    }
    private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
    private void Resetserialize_type() { serialize_typeSpecified = false; }
    private uint? _max_index;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"max_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint max_index
    {
      // max_index reads as 0 when absent. Being uint, it can hold up to uint.MaxValue.
      get { return _max_index ?? default(uint); }
      set { _max_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool max_indexSpecified
    {
      get { return _max_index != null; }
      set { if (value == (_max_index== null)) _max_index= value ? this.max_index : (uint?)null; }
    }
    private bool ShouldSerializemax_index() { return max_indexSpecified; }
    private void Resetmax_index() { max_indexSpecified = false; }
    /// <summary>
    /// A readonly list filled by appending. Reading into a StageAward that already holds records
    /// adds the new records after the existing ones.
    /// </summary>
    private readonly global::System.Collections.Generic.List<StageAwardRecord> _records = new global::System.Collections.Generic.List<StageAwardRecord>();
    /// <summary>
    /// Each StageAwardRecord is written length-prefixed under tag 4 in list order, and an empty
    /// list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<StageAwardRecord> records
    {
      // Callers get the live list and edit it in place. It can never be replaced or set to null.
      get { return _records; }
    }
    /// <summary>
    /// Stays null until undeclared tags are read or the library requests creation. Once it exists,
    /// its contents are written back with the object.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageAwardRecord")]
  public partial class StageAwardRecord : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Called once for every tag-4 entry of a StageAward. The first_award and star_award lists
    /// exist from this point on.
    /// </summary>
    public StageAwardRecord() {}
  
    private int? _record_key;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"record_key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int record_key
    {
      // A record with no key reads as key 0. Nothing here rejects duplicate or missing keys across
      // a StageAward's records.
      get { return _record_key ?? default(int); }
      set { _record_key = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool record_keySpecified
    {
      get { return _record_key != null; }
      set { if (value == (_record_key== null)) _record_key= value ? this.record_key : (int?)null; }
    }
    private bool ShouldSerializerecord_key() { return record_keySpecified; }
    private void Resetrecord_key() { record_keySpecified = false; }
    private int? _id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      // id is independent of record_key, and both default to 0 separately when absent.
      get { return _id ?? default(int); }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      get { return _id != null; }
      set { if (value == (_id== null)) _id= value ? this.id : (int?)null; }
    }
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }
    /// <summary>
    /// Each int from guild_coin through gold is its own optional member. An unset one reads 0 and
    /// is omitted on write, so a record carries only the amounts it was given.
    /// </summary>
    private int? _guild_coin;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"guild_coin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int guild_coin
    {
      get { return _guild_coin ?? default(int); }
      set { _guild_coin = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guild_coinSpecified
    {
      get { return _guild_coin != null; }
      // True on an unset guild_coin stores 0 and makes it present, so 0 is then written explicitly
      // under tag 3.
      set { if (value == (_guild_coin== null)) _guild_coin= value ? this.guild_coin : (int?)null; }
    }
    private bool ShouldSerializeguild_coin() { return guild_coinSpecified; }
    private void Resetguild_coin() { guild_coinSpecified = false; }
    private int? _pvp_coin;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"pvp_coin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pvp_coin
    {
      // pvp_coin (tag 4) and pve_coin (tag 5) are separate values, and setting one never touches
      // the other.
      get { return _pvp_coin ?? default(int); }
      set { _pvp_coin = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pvp_coinSpecified
    {
      get { return _pvp_coin != null; }
      set { if (value == (_pvp_coin== null)) _pvp_coin= value ? this.pvp_coin : (int?)null; }
    }
    private bool ShouldSerializepvp_coin() { return pvp_coinSpecified; }
    private void Resetpvp_coin() { pvp_coinSpecified = false; }
    private int? _pve_coin;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"pve_coin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pve_coin
    {
      get { return _pve_coin ?? default(int); }
      set { _pve_coin = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pve_coinSpecified
    {
      get { return _pve_coin != null; }
      set { if (value == (_pve_coin== null)) _pve_coin= value ? this.pve_coin : (int?)null; }
    }
    private bool ShouldSerializepve_coin() { return pve_coinSpecified; }
    private void Resetpve_coin() { pve_coinSpecified = false; }
    private int? _force_prestige;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"force_prestige", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int force_prestige
    {
      // force_prestige and force_id are stored independently. A record may carry either without
      // the other.
      get { return _force_prestige ?? default(int); }
      set { _force_prestige = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool force_prestigeSpecified
    {
      get { return _force_prestige != null; }
      set { if (value == (_force_prestige== null)) _force_prestige= value ? this.force_prestige : (int?)null; }
    }
    private bool ShouldSerializeforce_prestige() { return force_prestigeSpecified; }
    private void Resetforce_prestige() { force_prestigeSpecified = false; }
    private int? _force_id;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"force_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int force_id
    {
      get { return _force_id ?? default(int); }
      set { _force_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool force_idSpecified
    {
      get { return _force_id != null; }
      set { if (value == (_force_id== null)) _force_id= value ? this.force_id : (int?)null; }
    }
    private bool ShouldSerializeforce_id() { return force_idSpecified; }
    private void Resetforce_id() { force_idSpecified = false; }
    private int? _world_prestige;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"world_prestige", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int world_prestige
    {
      // An absent world_prestige reads as 0, so check world_prestigeSpecified when a configured 0
      // must be distinguished.
      get { return _world_prestige ?? default(int); }
      set { _world_prestige = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool world_prestigeSpecified
    {
      get { return _world_prestige != null; }
      set { if (value == (_world_prestige== null)) _world_prestige= value ? this.world_prestige : (int?)null; }
    }
    private bool ShouldSerializeworld_prestige() { return world_prestigeSpecified; }
    private void Resetworld_prestige() { world_prestigeSpecified = false; }
    private int? _gold;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gold
    {
      // A negative gold survives a round trip because TwosComplement keeps the sign, but it takes
      // ten bytes instead of one or two.
      get { return _gold ?? default(int); }
      set { _gold = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool goldSpecified
    {
      get { return _gold != null; }
      set { if (value == (_gold== null)) _gold= value ? this.gold : (int?)null; }
    }
    private bool ShouldSerializegold() { return goldSpecified; }
    private void Resetgold() { goldSpecified = false; }
    /// <summary>
    /// Repeated nested message under tag 10. Each First_award is written length-prefixed in list
    /// order and read back in the same order by appending.
    /// </summary>
    private readonly global::System.Collections.Generic.List<StageAwardStruct.First_award> _first_award = new global::System.Collections.Generic.List<StageAwardStruct.First_award>();
    [global::ProtoBuf.ProtoMember(10, Name=@"first_award", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<StageAwardStruct.First_award> first_award
    {
      // Getter-only, so entries are added or removed in place. Duplicates in the input are kept as
      // separate entries.
      get { return _first_award; }
    }
    /// <summary>
    /// Same shape as first_award but under tag 11 with Star_award elements. The two lists are
    /// independent in length and content.
    /// </summary>
    private readonly global::System.Collections.Generic.List<StageAwardStruct.Star_award> _star_award = new global::System.Collections.Generic.List<StageAwardStruct.Star_award>();
    [global::ProtoBuf.ProtoMember(11, Name=@"star_award", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<StageAwardStruct.Star_award> star_award
    {
      get { return _star_award; }
    }
    private int? _random_package_award_id;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"random_package_award_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int random_package_award_id
    {
      // Reads as 0 when unset. random_package_award_idSpecified is the only way to tell a stored 0
      // from an absent value.
      get { return _random_package_award_id ?? default(int); }
      set { _random_package_award_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool random_package_award_idSpecified
    {
      get { return _random_package_award_id != null; }
      set { if (value == (_random_package_award_id== null)) _random_package_award_id= value ? this.random_package_award_id : (int?)null; }
    }
    private bool ShouldSerializerandom_package_award_id() { return random_package_award_idSpecified; }
    private void Resetrandom_package_award_id() { random_package_award_idSpecified = false; }
    private int? _soul_money;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"soul_money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int soul_money
    {
      // soul_money is tag 13, the highest declared here. Any higher tag read into this record goes
      // to the extension slot.
      get { return _soul_money ?? default(int); }
      set { _soul_money = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool soul_moneySpecified
    {
      get { return _soul_money != null; }
      set { if (value == (_soul_money== null)) _soul_money= value ? this.soul_money : (int?)null; }
    }
    private bool ShouldSerializesoul_money() { return soul_moneySpecified; }
    private void Resetsoul_money() { soul_moneySpecified = false; }
    /// <summary>
    /// Keeps the undeclared fields of this record so that rewriting a StageAwardRecord does not
    /// drop them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageAwardStruct")]
  public partial class StageAwardStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// StageAwardStruct declares no fields of its own and serves as the enclosing type for the two
    /// pair classes. Any data read directly into it lands in its extension slot.
    /// </summary>
    public StageAwardStruct() {}
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Star_award")]
    public partial class Star_award : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Created once per tag-11 entry while a StageAwardRecord is read, then appended to that
      /// record's star_award list.
      /// </summary>
      public Star_award() {}
    
      /// <summary>
      /// type and id are both optional ints, and either one may be present without the other.
      /// </summary>
      private int? _type;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int type
      {
        // An absent type reads as 0, indistinguishable from a stored 0 without typeSpecified.
        get { return _type ?? default(int); }
        set { _type = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool typeSpecified
      {
        get { return _type != null; }
        // Example: on a fresh Star_award, typeSpecified = true stores 0 and tag 1 is then written.
        // Setting it false afterwards nulls the field again.
        set { if (value == (_type== null)) _type= value ? this.type : (int?)null; }
      }
      /// <summary>
      /// protobuf-net consults this before writing tag 1, so an unset type is omitted.
      /// </summary>
      private bool ShouldSerializetype() { return typeSpecified; }
      private void Resettype() { typeSpecified = false; }
      private int? _id;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int id
      {
        // id reads as 0 when unset, and idSpecified reports whether it was read or assigned.
        get { return _id ?? default(int); }
        set { _id = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool idSpecified
      {
        get { return _id != null; }
        set { if (value == (_id== null)) _id= value ? this.id : (int?)null; }
      }
      private bool ShouldSerializeid() { return idSpecified; }
      private void Resetid() { idSpecified = false; }
      /// <summary>
      /// Keeps undeclared tags of a Star_award entry so they are written back with it.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"First_award")]
    public partial class First_award : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Same two-field layout as Star_award but a distinct type. Each list accepts only its own
      /// element type.
      /// </summary>
      public First_award() {}
    
      private int? _type;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int type
      {
        // An unset type reads as 0, and typeSpecified tells whether tag 1 was actually present.
        get { return _type ?? default(int); }
        set { _type = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool typeSpecified
      {
        get { return _type != null; }
        // The toggle never overwrites a set value: true on a present type leaves it as is, and
        // false clears it to null.
        set { if (value == (_type== null)) _type= value ? this.type : (int?)null; }
      }
      private bool ShouldSerializetype() { return typeSpecified; }
      private void Resettype() { typeSpecified = false; }
      private int? _id;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int id
      {
        // id is tag 2. Like type, it is written only when idSpecified is true.
        get { return _id ?? default(int); }
        set { _id = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool idSpecified
      {
        get { return _id != null; }
        set { if (value == (_id== null)) _id= value ? this.id : (int?)null; }
      }
      private bool ShouldSerializeid() { return idSpecified; }
      private void Resetid() { idSpecified = false; }
      /// <summary>
      /// Unknown tags on a First_award entry are kept here and written back.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Extension slot for StageAwardStruct itself, separate from the slots of its nested classes.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
