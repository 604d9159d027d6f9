/*
 * Describes, for protobuf-net, an arena rank award table: ArenaRankAward holds optional header
 * fields version, serialize_type and max_index plus a repeated list of ArenaRankAwardRecord rows,
 * and each row holds a key, a rank, two integer amounts and a repeated list of
 * ArenaRankAwardStruct.Award entries (type, id, num). Every scalar field pairs a nullable backing
 * field with a property that reads the default when absent, a Specified flag and
 * ShouldSerialize/Reset hooks, so only fields that were actually set get written. Each class also
 * keeps an extension store for tags it does not declare.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaRankAward")]
  public partial class ArenaRankAward : global::ProtoBuf.IExtensible
  {
    public ArenaRankAward() {}
  
    /// <summary>
    /// Null here means the field is absent; the getter hides that by returning "", so read
    /// versionSpecified to tell an absent version from an empty one. Assigning null through the
    /// setter makes it absent again, while assigning "" makes it present and written.
    /// </summary>
    private string _version;
    /// <summary>
    /// Tag 1, not the property name, identifies this field in the encoded bytes, so a rename keeps
    /// old data readable but a new tag number does not; IsRequired = false lets decoding succeed
    /// when the tag is missing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      get { return _version ?? ""; }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      // Acts only when the requested state differs from the current one: with _version null,
      // setting true stores this.version, which is "", so an empty string becomes present; with
      // _version "a", setting false clears it to null; setting true again on "a" changes nothing.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    /// <summary>
    /// protobuf-net calls ShouldSerialize* before writing a member and skips it when this returns
    /// false, so an absent field costs no bytes; Reset* clears the value through the Specified
    /// setter.
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    /// <summary>
    /// Any assignment through serialize_type makes it present, even 0, so 0 is then written
    /// explicitly, whereas a never-set field is omitted; only serialize_typeSpecified = false
    /// returns it to absent.
    /// </summary>
    private uint? _serialize_type;
    /// <summary>
    /// For a uint, TwosComplement is a plain varint: 5 fits in one byte, 300 takes two.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serialize_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint serialize_type
    {
      get { return _serialize_type ?? default(uint); }
      set { _serialize_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool serialize_typeSpecified
    {
      get { return _serialize_type != null; }
      set { if (value == (_serialize_type== null)) _serialize_type= value ? this.serialize_type : (uint?)null; }
    }
    private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
    private void Resetserialize_type() { serialize_typeSpecified = false; }
    /// <summary>
    /// max_index is stored independently; nothing in this class compares it with records.Count or
    /// updates it when rows are added.
    /// </summary>
    private uint? _max_index;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"max_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint max_index
    {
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
    /// Read-only and never null; with no setter the serializer adds decoded rows to this same list,
    /// so decoding into an object that already holds rows appends to them and a caller wanting
    /// replacement must clear it first. An empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ArenaRankAwardRecord> _records = new global::System.Collections.Generic.List<ArenaRankAwardRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ArenaRankAwardRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Holds fields whose tags this class does not declare, so decoding and re-encoding keeps them;
    /// the store is created only when createIfMissing is true, and callers reach it only through an
    /// IExtensible reference.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaRankAwardRecord")]
  public partial class ArenaRankAwardRecord : global::ProtoBuf.IExtensible
  {
    public ArenaRankAwardRecord() {}
  
    private int? _record_key;
    /// <summary>
    /// For a signed int, TwosComplement writes negative values sign-extended to 64 bits, so -1
    /// takes ten bytes while 1 takes one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"record_key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int record_key
    {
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
    private int? _rank;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rank
    {
      // rank, arena_coin_award and diamond_award all read 0 when absent, so code that treats 0 as
      // meaningful must check the matching Specified flag rather than the value.
      get { return _rank ?? default(int); }
      set { _rank = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rankSpecified
    {
      get { return _rank != null; }
      set { if (value == (_rank== null)) _rank= value ? this.rank : (int?)null; }
    }
    private bool ShouldSerializerank() { return rankSpecified; }
    private void Resetrank() { rankSpecified = false; }
    private int? _arena_coin_award;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"arena_coin_award", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int arena_coin_award
    {
      get { return _arena_coin_award ?? default(int); }
      set { _arena_coin_award = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool arena_coin_awardSpecified
    {
      get { return _arena_coin_award != null; }
      set { if (value == (_arena_coin_award== null)) _arena_coin_award= value ? this.arena_coin_award : (int?)null; }
    }
    private bool ShouldSerializearena_coin_award() { return arena_coin_awardSpecified; }
    private void Resetarena_coin_award() { arena_coin_awardSpecified = false; }
    private int? _diamond_award;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"diamond_award", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int diamond_award
    {
      get { return _diamond_award ?? default(int); }
      set { _diamond_award = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool diamond_awardSpecified
    {
      get { return _diamond_award != null; }
      set { if (value == (_diamond_award== null)) _diamond_award= value ? this.diamond_award : (int?)null; }
    }
    private bool ShouldSerializediamond_award() { return diamond_awardSpecified; }
    private void Resetdiamond_award() { diamond_awardSpecified = false; }
    /// <summary>
    /// Same append-on-decode behaviour as records: each row owns its own Award list, and decoding
    /// into an existing row adds entries after those already present.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ArenaRankAwardStruct.Award> _award = new global::System.Collections.Generic.List<ArenaRankAwardStruct.Award>();
    [global::ProtoBuf.ProtoMember(5, Name=@"award", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ArenaRankAwardStruct.Award> award
    {
      get { return _award; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaRankAwardStruct")]
  public partial class ArenaRankAwardStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Declares no fields of its own; it carries the nested Award type used by
    /// ArenaRankAwardRecord.award, and any field decoded into an ArenaRankAwardStruct itself lands
    /// only in its extension store.
    /// </summary>
    public ArenaRankAwardStruct() {}
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Award")]
    public partial class Award : global::ProtoBuf.IExtensible
    {
      public Award() {}
    
      private int? _type;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int type
      {
        // type, id and num each read 0 until set, and setting 0 still marks the field present so
        // it is written.
        get { return _type ?? default(int); }
        set { _type = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool typeSpecified
      {
        get { return _type != null; }
        set { if (value == (_type== null)) _type= value ? this.type : (int?)null; }
      }
      private bool ShouldSerializetype() { return typeSpecified; }
      private void Resettype() { typeSpecified = false; }
      private int? _id;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int id
      {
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
      private int? _num;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int num
      {
        get { return _num ?? default(int); }
        set { _num = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool numSpecified
      {
        get { return _num != null; }
        set { if (value == (_num== null)) _num= value ? this.num : (int?)null; }
      }
      private bool ShouldSerializenum() { return numSpecified; }
      private void Resetnum() { numSpecified = false; }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
