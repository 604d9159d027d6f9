/*
 * Defines protobuf-net message classes: a container with a version string, two unsigned counters
 * and a repeated list of records. Each record holds optional integer, string and float fields plus
 * two repeated lists of small nested messages declared inside EquipItemStruct. Reading bytes fills
 * these objects through their property setters and list getters. Writing walks the same members in
 * tag order and skips every scalar whose ShouldSerialize method returns false. All scalars share
 * one pattern: a nullable backing field records presence, the public property hides the null
 * behind a default, and the Specified, ShouldSerialize and Reset members read or clear that null.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipItem")]
  public partial class EquipItem : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A new instance has every scalar backing field null and every list empty, so it serializes to
    /// a zero-length message until something is assigned.
    /// </summary>
    public EquipItem() {}
  
    /// <summary>
    /// Null here means the field is absent. Both version and versionSpecified read this one field,
    /// so they can never disagree.
    /// </summary>
    private string _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      // Returns "" when the field is absent, so callers never receive null, but an absent field
      // and an explicit empty string read the same here; only versionSpecified tells them apart.
      get { return _version ?? ""; }
      // Assigning null clears presence exactly as versionSpecified = false does, and the field is
      // then left out of the output.
      set { _version = value; }
    }
    /// <summary>
    /// XmlIgnore keeps this flag out of XmlSerializer output, and Browsable(false) hides it from
    /// property grids, so only the value property appears there.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      // Acts only when the requested state differs from the current one. Example: with _version
      // null, setting true stores this.version, which is "", so an empty string is written;
      // setting true again changes nothing; setting false stores null.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    /// <summary>
    /// protobuf-net finds ShouldSerialize plus the member name by convention and writes tag 1 only
    /// when this returns true, so an unset field takes no bytes.
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    /// <summary>
    /// Reset plus the member name is also a protobuf-net convention; it returns the field to absent
    /// instead of setting it to a value.
    /// </summary>
    private void Resetversion() { versionSpecified = false; }
    /// <summary>
    /// The unsigned type means negative values cannot be stored; presence is tracked by null just
    /// as for version.
    /// </summary>
    private uint? _serialize_type;
    /// <summary>
    /// TwosComplement on a uint is a plain varint: 0 to 127 take one byte, and 4294967295 takes
    /// five.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serialize_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint serialize_type
    {
      // An absent field reads as 0, which looks the same as an explicit 0; serialize_typeSpecified
      // tells them apart.
      get { return _serialize_type ?? default(uint); }
      set { _serialize_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool serialize_typeSpecified
    {
      get { return _serialize_type != null; }
      // Example: on a fresh instance, setting true makes _serialize_type 0, so tag 2 with value 0
      // is written; setting false afterwards removes it again.
      set { if (value == (_serialize_type== null)) _serialize_type= value ? this.serialize_type : (uint?)null; }
    }
    private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
    private void Resetserialize_type() { serialize_typeSpecified = false; }
    private uint? _max_index;
    /// <summary>
    /// Tag 3 must stay unchanged for data already written to decode into this property; the Name
    /// text has no effect on the binary encoding.
    /// </summary>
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
    /// Readonly, so the list object itself is never replaced. Deserializing into an instance that
    /// already holds records appends the decoded entries after them instead of clearing first.
    /// </summary>
    private readonly global::System.Collections.Generic.List<EquipItemRecord> _records = new global::System.Collections.Generic.List<EquipItemRecord>();
    /// <summary>
    /// Repeated fields have no presence flag: an empty list writes nothing, so on the wire an empty
    /// list and an absent one look the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EquipItemRecord> records
    {
      // There is no setter. To replace the contents, callers clear this list and add to it, and
      // every holder of the reference sees the change.
      get { return _records; }
    }
    /// <summary>
    /// Null until the serializer meets a tag this class does not declare or a caller asks for
    /// creation. It holds such unknown fields so they are written back out on the next serialize.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, so it is not visible on the class itself. With
    /// createIfMissing false it returns the stored object, which may still be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipItemRecord")]
  public partial class EquipItemRecord : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Every record field starts absent and both lists start empty. A record read from data keeps
    /// absent whatever the input left out.
    /// </summary>
    public EquipItemRecord() {}
  
    private int? _record_key;
    /// <summary>
    /// Signed ints in TwosComplement are varints: 5 takes one byte, but any negative value such as
    /// -1 takes ten bytes because it is sign-extended to 64 bits.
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
      // Example: with record_key set to 5, setting record_keySpecified to true is a no-op that
      // keeps 5; setting it false nulls the field, and the getter then returns 0.
      set { if (value == (_record_key== null)) _record_key= value ? this.record_key : (int?)null; }
    }
    private bool ShouldSerializerecord_key() { return record_keySpecified; }
    private void Resetrecord_key() { record_keySpecified = false; }
    private int? _id;
    /// <summary>
    /// The tag numbers in this class run from 1 to 20 in declaration order. Data already written is
    /// decoded by these numbers, so reusing or renumbering one makes old bytes land in the wrong
    /// property.
    /// </summary>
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
    private int? _suit_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"suit_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int suit_id
    {
      get { return _suit_id ?? default(int); }
      set { _suit_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool suit_idSpecified
    {
      get { return _suit_id != null; }
      set { if (value == (_suit_id== null)) _suit_id= value ? this.suit_id : (int?)null; }
    }
    private bool ShouldSerializesuit_id() { return suit_idSpecified; }
    private void Resetsuit_id() { suit_idSpecified = false; }
    /// <summary>
    /// Same presence pattern as the other ints. A value of 0 from the getter does not prove the
    /// field was sent; check solid_rule_idSpecified for that.
    /// </summary>
    private int? _solid_rule_id;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"solid_rule_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int solid_rule_id
    {
      get { return _solid_rule_id ?? default(int); }
      set { _solid_rule_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool solid_rule_idSpecified
    {
      get { return _solid_rule_id != null; }
      set { if (value == (_solid_rule_id== null)) _solid_rule_id= value ? this.solid_rule_id : (int?)null; }
    }
    private bool ShouldSerializesolid_rule_id() { return solid_rule_idSpecified; }
    private void Resetsolid_rule_id() { solid_rule_idSpecified = false; }
    private int? _refine_rule_id;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"refine_rule_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int refine_rule_id
    {
      get { return _refine_rule_id ?? default(int); }
      set { _refine_rule_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool refine_rule_idSpecified
    {
      get { return _refine_rule_id != null; }
      set { if (value == (_refine_rule_id== null)) _refine_rule_id= value ? this.refine_rule_id : (int?)null; }
    }
    private bool ShouldSerializerefine_rule_id() { return refine_rule_idSpecified; }
    private void Resetrefine_rule_id() { refine_rule_idSpecified = false; }
    private int? _quality;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int quality
    {
      get { return _quality ?? default(int); }
      set { _quality = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool qualitySpecified
    {
      get { return _quality != null; }
      set { if (value == (_quality== null)) _quality= value ? this.quality : (int?)null; }
    }
    private bool ShouldSerializequality() { return qualitySpecified; }
    private void Resetquality() { qualitySpecified = false; }
    private int? _type;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// <summary>
    /// Stored as a signed int, so a negative price survives a round trip but costs ten bytes on the
    /// wire, as described for record_key.
    /// </summary>
    private int? _sold_price;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"sold_price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sold_price
    {
      get { return _sold_price ?? default(int); }
      set { _sold_price = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sold_priceSpecified
    {
      get { return _sold_price != null; }
      set { if (value == (_sold_price== null)) _sold_price= value ? this.sold_price : (int?)null; }
    }
    private bool ShouldSerializesold_price() { return sold_priceSpecified; }
    private void Resetsold_price() { sold_priceSpecified = false; }
    private string _name;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      // Returns "" for both an absent name and an explicit empty one, so empty-string checks alone
      // cannot tell whether the input carried the field.
      get { return _name ?? ""; }
      set { _name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nameSpecified
    {
      get { return _name != null; }
      // Setting true while the name is absent stores "", so tag 9 is then written as an empty
      // string; setting true on a present name keeps its text unchanged.
      set { if (value == (_name== null)) _name= value ? this.name : (string)null; }
    }
    private bool ShouldSerializename() { return nameSpecified; }
    private void Resetname() { nameSpecified = false; }
    /// <summary>
    /// Tag 10 follows tag 9 (name), so encoded order alternates between int and string fields; each
    /// is still read independently of its position.
    /// </summary>
    private int? _quality_level;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"quality_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int quality_level
    {
      get { return _quality_level ?? default(int); }
      set { _quality_level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool quality_levelSpecified
    {
      get { return _quality_level != null; }
      set { if (value == (_quality_level== null)) _quality_level= value ? this.quality_level : (int?)null; }
    }
    private bool ShouldSerializequality_level() { return quality_levelSpecified; }
    private void Resetquality_level() { quality_levelSpecified = false; }
    private int? _solid_curve_id;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"solid_curve_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int solid_curve_id
    {
      get { return _solid_curve_id ?? default(int); }
      set { _solid_curve_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool solid_curve_idSpecified
    {
      get { return _solid_curve_id != null; }
      set { if (value == (_solid_curve_id== null)) _solid_curve_id= value ? this.solid_curve_id : (int?)null; }
    }
    private bool ShouldSerializesolid_curve_id() { return solid_curve_idSpecified; }
    private void Resetsolid_curve_id() { solid_curve_idSpecified = false; }
    private int? _occupation;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"occupation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int occupation
    {
      get { return _occupation ?? default(int); }
      set { _occupation = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool occupationSpecified
    {
      get { return _occupation != null; }
      set { if (value == (_occupation== null)) _occupation= value ? this.occupation : (int?)null; }
    }
    private bool ShouldSerializeoccupation() { return occupationSpecified; }
    private void Resetoccupation() { occupationSpecified = false; }
    private string _icon;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string icon
    {
      // Absent reads as "", the same as the other string properties; iconSpecified reports whether
      // the input carried it.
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
    /// Each element is written as its own length-delimited sub-message under tag 14, one per list
    /// entry, in list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<EquipItemStruct.Weapons> _weapons = new global::System.Collections.Generic.List<EquipItemStruct.Weapons>();
    [global::ProtoBuf.ProtoMember(14, Name=@"weapons", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EquipItemStruct.Weapons> weapons
    {
      // Returns the live list, not a copy, so edits through this reference change what the record
      // serializes.
      get { return _weapons; }
    }
    private int? _tree_index;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"tree_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int tree_index
    {
      get { return _tree_index ?? default(int); }
      set { _tree_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool tree_indexSpecified
    {
      get { return _tree_index != null; }
      set { if (value == (_tree_index== null)) _tree_index= value ? this.tree_index : (int?)null; }
    }
    private bool ShouldSerializetree_index() { return tree_indexSpecified; }
    private void Resettree_index() { tree_indexSpecified = false; }
    /// <summary>
    /// Tag 16 follows tree_index at tag 15. Both use the same presence rules as the other ints,
    /// with 0 returned when the field is absent.
    /// </summary>
    private int? _star;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int star
    {
      get { return _star ?? default(int); }
      set { _star = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool starSpecified
    {
      get { return _star != null; }
      set { if (value == (_star== null)) _star= value ? this.star : (int?)null; }
    }
    private bool ShouldSerializestar() { return starSpecified; }
    private void Resetstar() { starSpecified = false; }
    private string _desc;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string desc
    {
      // Absent reads as "", like name and icon.
      get { return _desc ?? ""; }
      set { _desc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool descSpecified
    {
      get { return _desc != null; }
      set { if (value == (_desc== null)) _desc= value ? this.desc : (string)null; }
    }
    private bool ShouldSerializedesc() { return descSpecified; }
    private void Resetdesc() { descSpecified = false; }
    private int? _fate_id;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"fate_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fate_id
    {
      get { return _fate_id ?? default(int); }
      set { _fate_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool fate_idSpecified
    {
      get { return _fate_id != null; }
      set { if (value == (_fate_id== null)) _fate_id= value ? this.fate_id : (int?)null; }
    }
    private bool ShouldSerializefate_id() { return fate_idSpecified; }
    private void Resetfate_id() { fate_idSpecified = false; }
    /// <summary>
    /// Readonly like weapons. Decoding into a record that already has entries appends to them
    /// rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<EquipItemStruct.Weapon_ui_transform> _weapon_ui_transform = new global::System.Collections.Generic.List<EquipItemStruct.Weapon_ui_transform>();
    [global::ProtoBuf.ProtoMember(19, Name=@"weapon_ui_transform", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EquipItemStruct.Weapon_ui_transform> weapon_ui_transform
    {
      // Returns the same list instance every time, so clearing it through this getter empties what
      // is serialized.
      get { return _weapon_ui_transform; }
    }
    private float? _weapon_ui_scale;
    /// <summary>
    /// FixedSize for a float always writes four bytes after the tag; for example 1.5f and 0f both
    /// take five bytes in total once the field is present.
    /// </summary>
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"weapon_ui_scale", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float weapon_ui_scale
    {
      // An absent scale reads as 0f, the same as an explicit zero. weapon_ui_scaleSpecified is the
      // only way to tell the two apart.
      get { return _weapon_ui_scale ?? default(float); }
      set { _weapon_ui_scale = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool weapon_ui_scaleSpecified
    {
      get { return _weapon_ui_scale != null; }
      // Setting true on an absent scale stores 0f, so an explicit zero is then written under tag
      // 20.
      set { if (value == (_weapon_ui_scale== null)) _weapon_ui_scale= value ? this.weapon_ui_scale : (float?)null; }
    }
    private bool ShouldSerializeweapon_ui_scale() { return weapon_ui_scaleSpecified; }
    private void Resetweapon_ui_scale() { weapon_ui_scaleSpecified = false; }
    /// <summary>
    /// Each record has its own unknown-field store, separate from the one on the container, so
    /// fields it does not know about stay with that record.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipItemStruct")]
  public partial class EquipItemStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Declares no fields of its own, so an instance always serializes to an empty message apart
    /// from any stored unknown fields; it serves as the scope for the two nested message types.
    /// </summary>
    public EquipItemStruct() {}
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Weapons")]
    public partial class Weapons : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Both string fields start absent. An element whose fields were never set is written as an
      /// empty sub-message inside the weapons list.
      /// </summary>
      public Weapons() {}
    
      private string _ap;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ap", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string ap
      {
        // Absent reads as "", with apSpecified distinguishing absent from an explicit empty
        // string.
        get { return _ap ?? ""; }
        set { _ap = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool apSpecified
      {
        get { return _ap != null; }
        // Same only-on-change rule as the other Specified setters: true on an absent field stores
        // "", and false clears the field.
        set { if (value == (_ap== null)) _ap= value ? this.ap : (string)null; }
      }
      private bool ShouldSerializeap() { return apSpecified; }
      private void Resetap() { apSpecified = false; }
      /// <summary>
      /// Tag 2 within this nested message; tags are scoped to each message, so it does not clash
      /// with tag 2 of EquipItemRecord.
      /// </summary>
      private string _prefab;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"prefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string prefab
      {
        // Absent reads as "", like ap.
        get { return _prefab ?? ""; }
        set { _prefab = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool prefabSpecified
      {
        get { return _prefab != null; }
        set { if (value == (_prefab== null)) _prefab= value ? this.prefab : (string)null; }
      }
      private bool ShouldSerializeprefab() { return prefabSpecified; }
      private void Resetprefab() { prefabSpecified = false; }
      /// <summary>
      /// Unknown fields seen inside a weapons element are stored here, per element, and written
      /// back out with that element.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Weapon_ui_transform")]
    public partial class Weapon_ui_transform : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// All six int fields start absent, so a default element encodes as an empty sub-message
      /// under tag 19 of its record.
      /// </summary>
      public Weapon_ui_transform() {}
    
      /// <summary>
      /// The six fields px, py, pz, rx, ry and rz occupy tags 1 to 6 in that order and share the
      /// nullable-int presence pattern.
      /// </summary>
      private int? _px;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"px", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int px
      {
        get { return _px ?? default(int); }
        set { _px = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool pxSpecified
      {
        get { return _px != null; }
        // Example: with px absent, setting pxSpecified true stores 0, and tag 1 is written with a
        // single zero byte.
        set { if (value == (_px== null)) _px= value ? this.px : (int?)null; }
      }
      private bool ShouldSerializepx() { return pxSpecified; }
      private void Resetpx() { pxSpecified = false; }
      private int? _py;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"py", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int py
      {
        get { return _py ?? default(int); }
        set { _py = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool pySpecified
      {
        get { return _py != null; }
        set { if (value == (_py== null)) _py= value ? this.py : (int?)null; }
      }
      private bool ShouldSerializepy() { return pySpecified; }
      private void Resetpy() { pySpecified = false; }
      private int? _pz;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pz", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int pz
      {
        get { return _pz ?? default(int); }
        set { _pz = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool pzSpecified
      {
        get { return _pz != null; }
        set { if (value == (_pz== null)) _pz= value ? this.pz : (int?)null; }
      }
      private bool ShouldSerializepz() { return pzSpecified; }
      private void Resetpz() { pzSpecified = false; }
      /// <summary>
      /// Like every other int here, negative values are valid but take ten bytes each as varints.
      /// </summary>
      private int? _rx;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int rx
      {
        get { return _rx ?? default(int); }
        set { _rx = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool rxSpecified
      {
        get { return _rx != null; }
        set { if (value == (_rx== null)) _rx= value ? this.rx : (int?)null; }
      }
      private bool ShouldSerializerx() { return rxSpecified; }
      private void Resetrx() { rxSpecified = false; }
      private int? _ry;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int ry
      {
        get { return _ry ?? default(int); }
        set { _ry = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool rySpecified
      {
        get { return _ry != null; }
        // Changes the field only when the requested presence differs from the current one, so
        // repeated calls with the same value do nothing.
        set { if (value == (_ry== null)) _ry= value ? this.ry : (int?)null; }
      }
      private bool ShouldSerializery() { return rySpecified; }
      private void Resetry() { rySpecified = false; }
      private int? _rz;
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rz", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int rz
      {
        get { return _rz ?? default(int); }
        set { _rz = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool rzSpecified
      {
        get { return _rz != null; }
        // Setting false discards the stored rz value; setting true afterwards restores presence
        // with 0, not with the earlier value.
        set { if (value == (_rz== null)) _rz= value ? this.rz : (int?)null; }
      }
      private bool ShouldSerializerz() { return rzSpecified; }
      private void Resetrz() { rzSpecified = false; }
      /// <summary>
      /// Unknown-field store for one transform element, independent of the record that holds it.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Belongs to the outer EquipItemStruct only; the nested classes keep their own stores, so the
    /// nesting of types does not share any state.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
