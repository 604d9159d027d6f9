/*
 * Defines the LineupAddition table for protobuf-net: a header with version, serialize_type and
 * max_index, a records list of LineupAdditionRecord rows, and LineupAdditionStruct.Props as the
 * element type of each row's props list. Scalars live in nullable fields where null means absent,
 * and the getter, Specified property, ShouldSerialize and Reset methods of each member all read or
 * clear that one field. Lists are created once and filled in place during decoding. Every class
 * carries its own extension store so unrecognised fields pass through a decode and re-encode.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LineupAddition")]
  public partial class LineupAddition : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Parameterless constructor for protobuf-net, which creates the instance first and then
    /// assigns members; nothing is present until set or decoded.
    /// </summary>
    public LineupAddition() {}
  
    private string _version;
    /// <summary>
    /// Tag 1 on the wire; the header tags 1 to 4 match the other table classes in this namespace,
    /// so each header is laid out the same way.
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
      // Example: with _version null, setting versionSpecified to false does nothing, and setting
      // it to true stores "" so ShouldSerializeversion returns true.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    private uint? _serialize_type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serialize_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint serialize_type
    {
      // Absent and 0 read the same here; check serialize_typeSpecified when the difference
      // matters.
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
      // Setting max_indexSpecified to true on an absent value stores 0, the getter's default, and
      // marks it present.
      set { if (value == (_max_index== null)) _max_index= value ? this.max_index : (uint?)null; }
    }
    private bool ShouldSerializemax_index() { return max_indexSpecified; }
    private void Resetmax_index() { max_indexSpecified = false; }
    /// <summary>
    /// Readonly list with no setter: decoding adds rows to it, so reusing an instance for a second
    /// decode adds to the rows already there.
    /// </summary>
    private readonly global::System.Collections.Generic.List<LineupAdditionRecord> _records = new global::System.Collections.Generic.List<LineupAdditionRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<LineupAdditionRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Store for fields with tags not declared here, created only when the Extensible helper is
    /// asked to create it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LineupAdditionRecord")]
  public partial class LineupAdditionRecord : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A LineupAdditionRecord starts with no scalar present and with empty params and props lists.
    /// </summary>
    public LineupAdditionRecord() {}
  
    private int? _record_key;
    /// <summary>
    /// record_key is a signed varint: -1 encodes in ten bytes, 1 in one byte.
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
    /// <summary>
    /// type, id, energy_recover, skill_type and skill_id all follow the nullable int pattern, so
    /// each reads 0 when absent.
    /// </summary>
    private int? _type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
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
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// <summary>
    /// desc and prop_desc read as empty strings when absent; descSpecified and prop_descSpecified
    /// report real presence.
    /// </summary>
    private string _desc;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string desc
    {
      get { return _desc ?? ""; }
      set { _desc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool descSpecified
    {
      get { return _desc != null; }
      // Only a change of presence writes the field: true on absent stores "", false on present
      // stores null.
      set { if (value == (_desc== null)) _desc= value ? this.desc : (string)null; }
    }
    private bool ShouldSerializedesc() { return descSpecified; }
    private void Resetdesc() { descSpecified = false; }
    private string _prop_desc;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"prop_desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string prop_desc
    {
      get { return _prop_desc ?? ""; }
      set { _prop_desc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool prop_descSpecified
    {
      get { return _prop_desc != null; }
      set { if (value == (_prop_desc== null)) _prop_desc= value ? this.prop_desc : (string)null; }
    }
    private bool ShouldSerializeprop_desc() { return prop_descSpecified; }
    private void Resetprop_desc() { prop_descSpecified = false; }
    private readonly global::System.Collections.Generic.List<int> _params = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Repeated ints under tag 6 with no presence flag; an empty list writes nothing and reads back
    /// as an empty list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, Name=@"params", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> @params
    {
      get { return _params; }
    }
    /// <summary>
    /// Props entries in encoded order; each carries an id and a value, both optional ints.
    /// </summary>
    private readonly global::System.Collections.Generic.List<LineupAdditionStruct.Props> _props = new global::System.Collections.Generic.List<LineupAdditionStruct.Props>();
    [global::ProtoBuf.ProtoMember(7, Name=@"props", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<LineupAdditionStruct.Props> props
    {
      get { return _props; }
    }
    /// <summary>
    /// energy_recover is written only while energy_recoverSpecified is true, because
    /// ShouldSerializeenergy_recover returns that flag.
    /// </summary>
    private int? _energy_recover;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"energy_recover", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int energy_recover
    {
      get { return _energy_recover ?? default(int); }
      set { _energy_recover = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool energy_recoverSpecified
    {
      get { return _energy_recover != null; }
      set { if (value == (_energy_recover== null)) _energy_recover= value ? this.energy_recover : (int?)null; }
    }
    private bool ShouldSerializeenergy_recover() { return energy_recoverSpecified; }
    private void Resetenergy_recover() { energy_recoverSpecified = false; }
    /// <summary>
    /// No link between skill_type and skill_id under tags 9 and 10 is enforced here; each can be
    /// present or absent alone.
    /// </summary>
    private int? _skill_type;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"skill_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      set { if (value == (_skill_type== null)) _skill_type= value ? this.skill_type : (int?)null; }
    }
    private bool ShouldSerializeskill_type() { return skill_typeSpecified; }
    private void Resetskill_type() { skill_typeSpecified = false; }
    private int? _skill_id;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"skill_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skill_id
    {
      get { return _skill_id ?? default(int); }
      set { _skill_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool skill_idSpecified
    {
      get { return _skill_id != null; }
      set { if (value == (_skill_id== null)) _skill_id= value ? this.skill_id : (int?)null; }
    }
    private bool ShouldSerializeskill_id() { return skill_idSpecified; }
    private void Resetskill_id() { skill_idSpecified = false; }
    /// <summary>
    /// Per-row extension store, separate from the table's, so unknown fields stay with the row they
    /// came from.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LineupAdditionStruct")]
  public partial class LineupAdditionStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// LineupAdditionStruct has no members of its own; it scopes the nested Props contract and
    /// keeps an extension store.
    /// </summary>
    public LineupAdditionStruct() {}
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Props")]
    public partial class Props : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// One Props is created through this constructor for each entry decoded into
      /// LineupAdditionRecord.props.
      /// </summary>
      public Props() {}
    
      private int? _id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      /// <summary>
      /// Stored under tag 2; like id, an absent value reads as 0.
      /// </summary>
      private int? _value;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int value
      {
        get { return _value ?? default(int); }
        set { _value = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool valueSpecified
      {
        get { return _value != null; }
        // In this setter the bare word value is the bool parameter, so this.value is needed to
        // read the int property; with _value null, setting true stores this.value, which is 0,
        // making the field present.
        set { if (value == (_value== null)) _value= value ? this.value : (int?)null; }
      }
      private bool ShouldSerializevalue() { return valueSpecified; }
      private void Resetvalue() { valueSpecified = false; }
      /// <summary>
      /// Each Props keeps its own extension store.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
