/*
 * Defines a protobuf-net message for one table: header fields version, serialize_type and
 * max_index, then a repeated list of HeroSkillAdvanceRecord rows, each a flat set of optional int
 * columns. Every optional scalar lives in a nullable backing field, so an unset field can be told
 * apart from one explicitly set to zero or an empty string. The public property reads through to a
 * default, the Specified property reports and toggles presence, and the ShouldSerialize method
 * lets protobuf-net skip unset fields when writing. Tags read from the wire that match no declared
 * member are kept in a lazily created extension object per instance, and HeroSkillAdvanceStruct
 * declares no fields of its own.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroSkillAdvance")]
  public partial class HeroSkillAdvance : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Leaves every optional field absent and the record list empty; protobuf-net builds instances
    /// through this parameterless constructor before filling fields from the stream.
    /// </summary>
    public HeroSkillAdvance() {}
  
    /// <summary>
    /// Null means the field was never set or was missing on the wire; the getter turns that into an
    /// empty string, so reading version alone cannot tell a missing value from an explicit empty
    /// one, and versionSpecified is the only way to check.
    /// </summary>
    private string _version;
    /// <summary>
    /// Tag 1 is what identifies this field in encoded data; the property can be renamed freely, but
    /// if the number or data format changes, previously written values no longer land here and end
    /// up in the extension object instead.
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
      // setting true assigns this.version, which is "", so the field becomes present as an empty
      // string; with a non-null value, setting true compares true to false and leaves the text
      // alone, while setting false clears it to null.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    /// <summary>
    /// protobuf-net looks for a ShouldSerialize method named after the member and writes tag 1 only
    /// when it returns true, so an unset version produces no bytes at all.
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    /// <summary>
    /// Follows the Reset naming pattern that System.ComponentModel property descriptors call to
    /// restore a default; here that means dropping presence, not assigning an empty string.
    /// </summary>
    private void Resetversion() { versionSpecified = false; }
    private uint? _serialize_type;
    /// <summary>
    /// Written as an unsigned varint: values 0 to 127 take one byte and 300 takes two. Assigning 0
    /// through the setter still marks the field present, so it is written, unlike the unset case.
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
    /// Nothing in this class links max_index to records.Count; it is stored and serialized exactly
    /// as assigned.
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
    /// The list is created once and exposed only through a getter, so protobuf-net fills it by
    /// calling Add. Deserializing into an instance that already holds rows appends to them rather
    /// than replacing them, and data without tag 4 leaves the list empty, never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<HeroSkillAdvanceRecord> _records = new global::System.Collections.Generic.List<HeroSkillAdvanceRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<HeroSkillAdvanceRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Stays null until GetExtensionObject is called with createIfMissing true, which happens when
    /// protobuf-net meets a tag this class does not declare; those bytes are kept there and written
    /// back out, so unknown fields survive a read-write round trip.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, so it is reachable only through an IExtensible reference
    /// and stays off the class's public surface.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroSkillAdvanceRecord")]
  public partial class HeroSkillAdvanceRecord : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One row of the table with every column optional; rows with equal record_key are kept as
    /// separate list entries, since nothing here compares keys.
    /// </summary>
    public HeroSkillAdvanceRecord() {}
  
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
    /// Encoded as a plain varint of the signed value, so a negative aptitude takes ten bytes on the
    /// wire while small positive values take one.
    /// </summary>
    private int? _hero_aptitude;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hero_aptitude", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hero_aptitude
    {
      get { return _hero_aptitude ?? default(int); }
      set { _hero_aptitude = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hero_aptitudeSpecified
    {
      get { return _hero_aptitude != null; }
      // Same presence toggle as version but with int's default: if hero_aptitude was never set,
      // setting hero_aptitudeSpecified to true stores 0 and makes the field serializable.
      set { if (value == (_hero_aptitude== null)) _hero_aptitude= value ? this.hero_aptitude : (int?)null; }
    }
    private bool ShouldSerializehero_aptitude() { return hero_aptitudeSpecified; }
    private void Resethero_aptitude() { hero_aptitudeSpecified = false; }
    private int? _active_skill_index;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"active_skill_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int active_skill_index
    {
      get { return _active_skill_index ?? default(int); }
      set { _active_skill_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool active_skill_indexSpecified
    {
      get { return _active_skill_index != null; }
      set { if (value == (_active_skill_index== null)) _active_skill_index= value ? this.active_skill_index : (int?)null; }
    }
    private bool ShouldSerializeactive_skill_index() { return active_skill_indexSpecified; }
    private void Resetactive_skill_index() { active_skill_indexSpecified = false; }
    private int? _active_skill_level;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"active_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int active_skill_level
    {
      get { return _active_skill_level ?? default(int); }
      set { _active_skill_level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool active_skill_levelSpecified
    {
      get { return _active_skill_level != null; }
      set { if (value == (_active_skill_level== null)) _active_skill_level= value ? this.active_skill_level : (int?)null; }
    }
    private bool ShouldSerializeactive_skill_level() { return active_skill_levelSpecified; }
    private void Resetactive_skill_level() { active_skill_levelSpecified = false; }
    private int? _advance_require_star_total;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"advance_require_star_total", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int advance_require_star_total
    {
      get { return _advance_require_star_total ?? default(int); }
      set { _advance_require_star_total = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool advance_require_star_totalSpecified
    {
      get { return _advance_require_star_total != null; }
      set { if (value == (_advance_require_star_total== null)) _advance_require_star_total= value ? this.advance_require_star_total : (int?)null; }
    }
    private bool ShouldSerializeadvance_require_star_total() { return advance_require_star_totalSpecified; }
    private void Resetadvance_require_star_total() { advance_require_star_totalSpecified = false; }
    private int? _advance_prop_num;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"advance_prop_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int advance_prop_num
    {
      get { return _advance_prop_num ?? default(int); }
      set { _advance_prop_num = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool advance_prop_numSpecified
    {
      get { return _advance_prop_num != null; }
      set { if (value == (_advance_prop_num== null)) _advance_prop_num= value ? this.advance_prop_num : (int?)null; }
    }
    private bool ShouldSerializeadvance_prop_num() { return advance_prop_numSpecified; }
    private void Resetadvance_prop_num() { advance_prop_numSpecified = false; }
    /// <summary>
    /// Tags 1 to 7 follow declaration order; a new column needs a number not already used in this
    /// contract.
    /// </summary>
    private int? _advance_require_level;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"advance_require_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int advance_require_level
    {
      get { return _advance_require_level ?? default(int); }
      set { _advance_require_level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool advance_require_levelSpecified
    {
      get { return _advance_require_level != null; }
      set { if (value == (_advance_require_level== null)) _advance_require_level= value ? this.advance_require_level : (int?)null; }
    }
    private bool ShouldSerializeadvance_require_level() { return advance_require_levelSpecified; }
    private void Resetadvance_require_level() { advance_require_levelSpecified = false; }
    /// <summary>
    /// Each record has its own extension store, so unknown columns inside a row are preserved per
    /// row, independently of the table's store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroSkillAdvanceStruct")]
  public partial class HeroSkillAdvanceStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// With no declared fields, anything decoded into this type ends up entirely in its extension
    /// object.
    /// </summary>
    public HeroSkillAdvanceStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
