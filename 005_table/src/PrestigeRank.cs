/*
 * Defines the protobuf-net message types for a prestige rank table: the PrestigeRank container
 * with its header values and a list of PrestigeRankRecord rows, and PrestigeRankStruct, which
 * holds the nested Hero_attr_add entry type that each record lists. Scalars use nullable backing
 * fields so presence is tracked apart from value, with getters that hide absence behind 0, 0f or
 * an empty string. Collections are created with their owner and only ever filled in place. Every
 * type, including the nested one, keeps its own store for unrecognised fields.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PrestigeRank")]
  public partial class PrestigeRank : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The serializer calls this parameterless constructor; all scalars begin absent and all lists
    /// begin empty.
    /// </summary>
    public PrestigeRank() {}
  
    /// <summary>
    /// Container header, with the same presence handling as every other scalar here; an empty
    /// string counts as present once assigned.
    /// </summary>
    private string _version;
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
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    private uint? _serialize_type;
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
      // serialize_type is unsigned, so it can never hold a negative value; an unset value reads as
      // 0 and is left out when written.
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
      set { if (value == (_max_index== null)) _max_index= value ? this.max_index : (uint?)null; }
    }
    private bool ShouldSerializemax_index() { return max_indexSpecified; }
    private void Resetmax_index() { max_indexSpecified = false; }
    /// <summary>
    /// Rows are read by appending to this list, so merging data into an instance that already holds
    /// records adds to them rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PrestigeRankRecord> _records = new global::System.Collections.Generic.List<PrestigeRankRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PrestigeRankRecord> records
    {
      get { return _records; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PrestigeRankRecord")]
  public partial class PrestigeRankRecord : global::ProtoBuf.IExtensible
  {
    public PrestigeRankRecord() {}
  
    /// <summary>
    /// record_key is optional like every other scalar; an unset key reads as 0, the same as a key
    /// explicitly set to 0, and only record_keySpecified tells them apart.
    /// </summary>
    private int? _record_key;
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
    /// prestige_min and prestige_max are independent optional fields with no check between them; an
    /// absent one reads as 0, so a row missing prestige_max reports 0 for it.
    /// </summary>
    private int? _prestige_min;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"prestige_min", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int prestige_min
    {
      get { return _prestige_min ?? default(int); }
      set { _prestige_min = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool prestige_minSpecified
    {
      get { return _prestige_min != null; }
      // Example: prestige_min holds 50; setting the flag false makes it null, the getter then
      // returns 0, and ShouldSerializeprestige_min returns false so field 2 is left out.
      set { if (value == (_prestige_min== null)) _prestige_min= value ? this.prestige_min : (int?)null; }
    }
    private bool ShouldSerializeprestige_min() { return prestige_minSpecified; }
    private void Resetprestige_min() { prestige_minSpecified = false; }
    /// <summary>
    /// Repeated float field with no presence flag; its element count is whatever the data held,
    /// since nothing here fixes or checks it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<float> _color = new global::System.Collections.Generic.List<float>();
    /// <summary>
    /// FixedSize writes each float as four bytes regardless of value, and without packing each
    /// element also gets its own one-byte tag, so three floats take fifteen bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"color", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public global::System.Collections.Generic.List<float> color
    {
      get { return _color; }
    }
    private string _name;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name ?? ""; }
      set { _name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nameSpecified
    {
      get { return _name != null; }
      set { if (value == (_name== null)) _name= value ? this.name : (string)null; }
    }
    private bool ShouldSerializename() { return nameSpecified; }
    private void Resetname() { nameSpecified = false; }
    /// <summary>
    /// Entries are instances of the nested PrestigeRankStruct.Hero_attr_add type; each carries its
    /// own id and value presence flags, and the list itself is never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PrestigeRankStruct.Hero_attr_add> _hero_attr_add = new global::System.Collections.Generic.List<PrestigeRankStruct.Hero_attr_add>();
    [global::ProtoBuf.ProtoMember(5, Name=@"hero_attr_add", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PrestigeRankStruct.Hero_attr_add> hero_attr_add
    {
      get { return _hero_attr_add; }
    }
    private int? _prestige_max;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"prestige_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int prestige_max
    {
      get { return _prestige_max ?? default(int); }
      set { _prestige_max = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool prestige_maxSpecified
    {
      get { return _prestige_max != null; }
      set { if (value == (_prestige_max== null)) _prestige_max= value ? this.prestige_max : (int?)null; }
    }
    private bool ShouldSerializeprestige_max() { return prestige_maxSpecified; }
    private void Resetprestige_max() { prestige_maxSpecified = false; }
    /// <summary>
    /// hero_attr_add_type is stored apart from the hero_attr_add list; setting one does not change
    /// the other.
    /// </summary>
    private int? _hero_attr_add_type;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"hero_attr_add_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hero_attr_add_type
    {
      get { return _hero_attr_add_type ?? default(int); }
      set { _hero_attr_add_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hero_attr_add_typeSpecified
    {
      get { return _hero_attr_add_type != null; }
      set { if (value == (_hero_attr_add_type== null)) _hero_attr_add_type= value ? this.hero_attr_add_type : (int?)null; }
    }
    private bool ShouldSerializehero_attr_add_type() { return hero_attr_add_typeSpecified; }
    private void Resethero_attr_add_type() { hero_attr_add_typeSpecified = false; }
    /// <summary>
    /// The row has both record_key (field 1) and id (field 8); they are separate fields and nothing
    /// here keeps them equal.
    /// </summary>
    private int? _id;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// <summary>
    /// Returns idSpecified, so an id of 0 assigned explicitly is still written while an unset id is
    /// omitted.
    /// </summary>
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }
    private string _icon;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string icon
    {
      get { return _icon ?? ""; }
      set { _icon = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool iconSpecified
    {
      get { return _icon != null; }
      set { if (value == (_icon== null)) _icon= value ? this.icon : (string)null; }
    }
    private bool ShouldSerializeicon() { return iconSpecified; }
    private void Reseticon() { iconSpecified = false; }
    /// <summary>
    /// Extension store for this row; fields with numbers other than 1 to 9 are kept here on read.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PrestigeRankStruct")]
  public partial class PrestigeRankStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Has no fields of its own; it only scopes the nested Hero_attr_add type and keeps an
    /// extension store.
    /// </summary>
    public PrestigeRankStruct() {}
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Hero_attr_add")]
    public partial class Hero_attr_add : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// The serializer creates one of these per hero_attr_add element it reads.
      /// </summary>
      public Hero_attr_add() {}
    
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
      /// Nullable float so an absent value is distinguishable from 0f; FixedSize stores it as four
      /// bytes.
      /// </summary>
      private float? _value;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float value
      {
        get { return _value ?? default(float); }
        // Inside this setter value is the assigned float; it is stored even when it equals 0f,
        // which marks the field present.
        set { _value = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool valueSpecified
      {
        get { return _value != null; }
        // Here value is the bool flag, so the float property must be read as this.value; setting
        // true on an absent entry stores 0f.
        set { if (value == (_value== null)) _value= value ? this.value : (float?)null; }
      }
      private bool ShouldSerializevalue() { return valueSpecified; }
      private void Resetvalue() { valueSpecified = false; }
      /// <summary>
      /// Separate from the outer PrestigeRankStruct's store; unknown fields inside an entry stay
      /// with that entry.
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
