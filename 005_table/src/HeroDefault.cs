/*
 * Defines the protobuf-net contracts for a hero default table. HeroDefault carries three header
 * values (version, serialize_type, max_index) and a repeated list of HeroDefaultRecord rows.
 * HeroDefaultStruct has no fields and only keeps unknown fields. When a HeroDefault message is
 * read, the header fields are filled and one HeroDefaultRecord is appended to records for each
 * field-4 entry. Every optional scalar sits in a nullable or reference field where null means "not
 * present", and its Specified, ShouldSerialize and Reset members expose and control that state.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroDefault")]
  public partial class HeroDefault : global::ProtoBuf.IExtensible
  {
    public HeroDefault() {}
  
    /// <summary>
    /// Null means version was never set or read. The getter hides this by returning "", so callers
    /// must check versionSpecified to tell an empty string on the wire from an absent field.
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
      // Acts only when the requested presence differs from the current one. Setting true on an
      // absent field stores this.version, which is "" at that moment, and setting false on a
      // present field drops it to null. Setting true when a string is already stored changes
      // nothing, so the existing value is kept.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    /// <summary>
    /// protobuf-net calls a ShouldSerialize method named after the member to decide whether to
    /// write it, so an absent version produces no field 1 in the output.
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    /// <summary>
    /// The library also finds this Reset method by name. It clears presence through
    /// versionSpecified instead of assigning "", so the field becomes absent rather than empty.
    /// </summary>
    private void Resetversion() { versionSpecified = false; }
    private uint? _serialize_type;
    /// <summary>
    /// TwosComplement writes the uint as a plain varint. The number 2 is the field's identity on
    /// the wire, so renaming the property is harmless, but changing the number breaks data that was
    /// already written.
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
    private uint? _max_index;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"max_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint max_index
    {
      // Returns 0 when the field is absent, so a reader cannot tell an explicit 0 from a missing
      // value without max_indexSpecified. Assigning 0 here marks the field present, and it will be
      // written.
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
    /// The list is readonly and created eagerly, so it is never null. The serializer adds rows to
    /// this same instance, so reading a second message into the same object appends its rows after
    /// the existing ones instead of replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<HeroDefaultRecord> _records = new global::System.Collections.Generic.List<HeroDefaultRecord>();
    /// <summary>
    /// This repeated field has no presence flag. An empty list writes nothing, and each element is
    /// written as its own length-prefixed sub-message in list order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<HeroDefaultRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Holds fields whose numbers this contract does not declare. They are captured during reading
    /// so they are written back out instead of being lost.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Implemented explicitly, so it is reachable only through IExtensible. The library helper
    /// creates the store lazily when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroDefaultRecord")]
  public partial class HeroDefaultRecord : global::ProtoBuf.IExtensible
  {
    public HeroDefaultRecord() {}
  
    /// <summary>
    /// The row key has presence tracking. Its getter falls back to 0, so a row read without field 1
    /// reports key 0, just like a row whose key really is 0.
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
      // Example: on a fresh record, record_keySpecified = true stores 0, and field 1 is then
      // written as 0. A later record_keySpecified = false returns it to null, and the field is
      // skipped again.
      set { if (value == (_record_key== null)) _record_key= value ? this.record_key : (int?)null; }
    }
    private bool ShouldSerializerecord_key() { return record_keySpecified; }
    private void Resetrecord_key() { record_keySpecified = false; }
    private int? _occupation;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"occupation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    private int? _gender;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gender
    {
      get { return _gender ?? default(int); }
      set { _gender = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool genderSpecified
    {
      get { return _gender != null; }
      set { if (value == (_gender== null)) _gender= value ? this.gender : (int?)null; }
    }
    private bool ShouldSerializegender() { return genderSpecified; }
    private void Resetgender() { genderSpecified = false; }
    private int? _hero_id;
    /// <summary>
    /// A signed int with TwosComplement uses the plain varint form, so a negative hero_id costs ten
    /// bytes on the wire while small positive values take one or two.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"hero_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hero_id
    {
      get { return _hero_id ?? default(int); }
      set { _hero_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hero_idSpecified
    {
      get { return _hero_id != null; }
      set { if (value == (_hero_id== null)) _hero_id= value ? this.hero_id : (int?)null; }
    }
    private bool ShouldSerializehero_id() { return hero_idSpecified; }
    private void Resethero_id() { hero_idSpecified = false; }
    private string _preview_model;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"preview_model", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string preview_model
    {
      // Assigning null through this setter clears presence just as preview_modelSpecified = false
      // does. Assigning "" keeps the field present and writes an empty string.
      get { return _preview_model ?? ""; }
      set { _preview_model = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool preview_modelSpecified
    {
      get { return _preview_model != null; }
      set { if (value == (_preview_model== null)) _preview_model= value ? this.preview_model : (string)null; }
    }
    private bool ShouldSerializepreview_model() { return preview_modelSpecified; }
    private void Resetpreview_model() { preview_modelSpecified = false; }
    private string _preview_anim_prefix;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"preview_anim_prefix", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string preview_anim_prefix
    {
      get { return _preview_anim_prefix ?? ""; }
      set { _preview_anim_prefix = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool preview_anim_prefixSpecified
    {
      get { return _preview_anim_prefix != null; }
      set { if (value == (_preview_anim_prefix== null)) _preview_anim_prefix= value ? this.preview_anim_prefix : (string)null; }
    }
    private bool ShouldSerializepreview_anim_prefix() { return preview_anim_prefixSpecified; }
    private void Resetpreview_anim_prefix() { preview_anim_prefixSpecified = false; }
    private int? _flag;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int flag
    {
      get { return _flag ?? default(int); }
      set { _flag = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool flagSpecified
    {
      get { return _flag != null; }
      set { if (value == (_flag== null)) _flag= value ? this.flag : (int?)null; }
    }
    private bool ShouldSerializeflag() { return flagSpecified; }
    private void Resetflag() { flagSpecified = false; }
    private int? _default_weapon_id;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"default_weapon_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int default_weapon_id
    {
      get { return _default_weapon_id ?? default(int); }
      set { _default_weapon_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool default_weapon_idSpecified
    {
      get { return _default_weapon_id != null; }
      set { if (value == (_default_weapon_id== null)) _default_weapon_id= value ? this.default_weapon_id : (int?)null; }
    }
    private bool ShouldSerializedefault_weapon_id() { return default_weapon_idSpecified; }
    private void Resetdefault_weapon_id() { default_weapon_idSpecified = false; }
    private int? _model;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"model", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int model
    {
      get { return _model ?? default(int); }
      set { _model = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool modelSpecified
    {
      get { return _model != null; }
      set { if (value == (_model== null)) _model= value ? this.model : (int?)null; }
    }
    private bool ShouldSerializemodel() { return modelSpecified; }
    private void Resetmodel() { modelSpecified = false; }
    private string _desc;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
      set { if (value == (_desc== null)) _desc= value ? this.desc : (string)null; }
    }
    private bool ShouldSerializedesc() { return descSpecified; }
    private void Resetdesc() { descSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroDefaultStruct")]
  public partial class HeroDefaultStruct : global::ProtoBuf.IExtensible
  {
    public HeroDefaultStruct() {}
  
    /// <summary>
    /// HeroDefaultStruct declares no members, so any field read into it lands in this store and is
    /// kept for writing back.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
