/*
 * Defines the protobuf-net messages for the Anim table. Anim carries the version, serialize_type
 * and max_index header and a repeated list of AnimRecord entries. Each record has an integer key
 * and id, a repeated exhibit_clips list, optional strings, integer and float values, and an
 * optional nested AnimStruct.Bubble_offset message with integer x and y. Each optional scalar
 * lives in a nullable backing field whose null state marks absence; getters substitute "", 0 or
 * 0f, and the Specified properties report presence. The private ShouldSerialize methods let
 * protobuf-net skip absent fields when writing, and AnimStruct exists only to host Bubble_offset
 * and keep unknown fields.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Anim")]
  public partial class Anim : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net creates the table object through this constructor before reading, so the header
    /// starts absent and records starts empty.
    /// </summary>
    public Anim() {}
  
    /// <summary>
    /// version reads "" when absent, and assigning null clears it; versionSpecified tells an absent
    /// version apart from a stored empty string.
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
      // Acts only on a state change. On an absent version, true stores "" and makes it present; on
      // a present one, false resets it to null, and a repeated true keeps the existing text.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    /// <summary>
    /// protobuf-net calls this by name before writing field 1, so an absent version contributes no
    /// bytes.
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    /// <summary>
    /// Clears through the Specified setter, leaving the field absent.
    /// </summary>
    private void Resetversion() { versionSpecified = false; }
    /// <summary>
    /// serialize_type and max_index are uint?, so a stored 0 and a missing value differ, though
    /// both read 0 through the getters.
    /// </summary>
    private uint? _serialize_type;
    /// <summary>
    /// Unsigned varint: 1 takes one byte and 300 takes two.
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
    /// Readonly and never null; protobuf-net appends decoded AnimRecord items here, so merging into
    /// a used instance adds to the existing entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<AnimRecord> _records = new global::System.Collections.Generic.List<AnimRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<AnimRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Keeps fields whose numbers the class does not declare; it is created lazily when
    /// protobuf-net passes createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AnimRecord")]
  public partial class AnimRecord : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Each record mixes integer, float, string and list fields plus one nested message; only the
    /// list and the nested message lack Specified flags.
    /// </summary>
    public AnimRecord() {}
  
    /// <summary>
    /// record_key and id are int? and both read 0 when absent, so a key of 0 can be identified only
    /// through record_keySpecified.
    /// </summary>
    private int? _record_key;
    /// <summary>
    /// Signed varint: 7 takes one byte, but a negative key is sign-extended to 64 bits and takes
    /// ten.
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
      // Example: on a record decoded without field 1, setting record_keySpecified true stores 0,
      // and the next write emits field 1 with value 0.
      set { if (value == (_record_key== null)) _record_key= value ? this.record_key : (int?)null; }
    }
    private bool ShouldSerializerecord_key() { return record_keySpecified; }
    private void Resetrecord_key() { record_keySpecified = false; }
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
    /// <summary>
    /// Each clip is written as its own field-3 entry in list order and appended in the order read,
    /// so order survives a round trip; an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _exhibit_clips = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(3, Name=@"exhibit_clips", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> exhibit_clips
    {
      get { return _exhibit_clips; }
    }
    /// <summary>
    /// anim_prefix, prefab and exhibit_prefab are independent optional strings, written
    /// length-prefixed in UTF-8 as fields 4 to 6; each reads "" when absent.
    /// </summary>
    private string _anim_prefix;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"anim_prefix", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string anim_prefix
    {
      get { return _anim_prefix ?? ""; }
      set { _anim_prefix = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool anim_prefixSpecified
    {
      get { return _anim_prefix != null; }
      set { if (value == (_anim_prefix== null)) _anim_prefix= value ? this.anim_prefix : (string)null; }
    }
    private bool ShouldSerializeanim_prefix() { return anim_prefixSpecified; }
    private void Resetanim_prefix() { anim_prefixSpecified = false; }
    private string _prefab;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"prefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string prefab
    {
      get { return _prefab ?? ""; }
      set { _prefab = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool prefabSpecified
    {
      get { return _prefab != null; }
      // Example: after prefab = "a", setting prefabSpecified false makes it absent and prefab
      // reads ""; setting it true again stores "", not "a".
      set { if (value == (_prefab== null)) _prefab= value ? this.prefab : (string)null; }
    }
    private bool ShouldSerializeprefab() { return prefabSpecified; }
    private void Resetprefab() { prefabSpecified = false; }
    private string _exhibit_prefab;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"exhibit_prefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string exhibit_prefab
    {
      get { return _exhibit_prefab ?? ""; }
      set { _exhibit_prefab = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool exhibit_prefabSpecified
    {
      get { return _exhibit_prefab != null; }
      set { if (value == (_exhibit_prefab== null)) _exhibit_prefab= value ? this.exhibit_prefab : (string)null; }
    }
    private bool ShouldSerializeexhibit_prefab() { return exhibit_prefabSpecified; }
    private void Resetexhibit_prefab() { exhibit_prefabSpecified = false; }
    /// <summary>
    /// exhibit_scale is an int, unlike the float scales below, and reads 0 when absent.
    /// </summary>
    private int? _exhibit_scale;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"exhibit_scale", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int exhibit_scale
    {
      get { return _exhibit_scale ?? default(int); }
      set { _exhibit_scale = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool exhibit_scaleSpecified
    {
      get { return _exhibit_scale != null; }
      set { if (value == (_exhibit_scale== null)) _exhibit_scale= value ? this.exhibit_scale : (int?)null; }
    }
    private bool ShouldSerializeexhibit_scale() { return exhibit_scaleSpecified; }
    private void Resetexhibit_scale() { exhibit_scaleSpecified = false; }
    /// <summary>
    /// float? keeps an explicit 0f distinct from absence, though strike_factor reads 0f in both
    /// cases.
    /// </summary>
    private float? _strike_factor;
    /// <summary>
    /// FixedSize sends the float as four little-endian bytes, so every present value costs the same
    /// whatever its magnitude.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"strike_factor", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float strike_factor
    {
      get { return _strike_factor ?? default(float); }
      set { _strike_factor = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool strike_factorSpecified
    {
      get { return _strike_factor != null; }
      // Setting false discards any stored value, e.g. 1.5f becomes null and strike_factor reads
      // 0f; setting true on an absent value stores 0f.
      set { if (value == (_strike_factor== null)) _strike_factor= value ? this.strike_factor : (float?)null; }
    }
    private bool ShouldSerializestrike_factor() { return strike_factorSpecified; }
    private void Resetstrike_factor() { strike_factorSpecified = false; }
    /// <summary>
    /// perception is a signed int in field 9 and reads 0 when absent; check perceptionSpecified
    /// before relying on it.
    /// </summary>
    private int? _perception;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"perception", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int perception
    {
      get { return _perception ?? default(int); }
      set { _perception = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool perceptionSpecified
    {
      get { return _perception != null; }
      set { if (value == (_perception== null)) _perception= value ? this.perception : (int?)null; }
    }
    private bool ShouldSerializeperception() { return perceptionSpecified; }
    private void Resetperception() { perceptionSpecified = false; }
    /// <summary>
    /// body_scale, body_height, body_radius and collider_y_offset are fields 10 to 13. Each is a
    /// four-byte float with its own presence flag, and none is computed from another.
    /// </summary>
    private float? _body_scale;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"body_scale", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float body_scale
    {
      get { return _body_scale ?? default(float); }
      set { _body_scale = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool body_scaleSpecified
    {
      get { return _body_scale != null; }
      set { if (value == (_body_scale== null)) _body_scale= value ? this.body_scale : (float?)null; }
    }
    private bool ShouldSerializebody_scale() { return body_scaleSpecified; }
    private void Resetbody_scale() { body_scaleSpecified = false; }
    private float? _body_height;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"body_height", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float body_height
    {
      get { return _body_height ?? default(float); }
      set { _body_height = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool body_heightSpecified
    {
      get { return _body_height != null; }
      set { if (value == (_body_height== null)) _body_height= value ? this.body_height : (float?)null; }
    }
    private bool ShouldSerializebody_height() { return body_heightSpecified; }
    private void Resetbody_height() { body_heightSpecified = false; }
    private float? _body_radius;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"body_radius", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float body_radius
    {
      get { return _body_radius ?? default(float); }
      set { _body_radius = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool body_radiusSpecified
    {
      get { return _body_radius != null; }
      set { if (value == (_body_radius== null)) _body_radius= value ? this.body_radius : (float?)null; }
    }
    private bool ShouldSerializebody_radius() { return body_radiusSpecified; }
    private void Resetbody_radius() { body_radiusSpecified = false; }
    /// <summary>
    /// A stored negative offset still costs four bytes, unlike the ten bytes a negative int field
    /// takes.
    /// </summary>
    private float? _collider_y_offset;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"collider_y_offset", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float collider_y_offset
    {
      get { return _collider_y_offset ?? default(float); }
      set { _collider_y_offset = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool collider_y_offsetSpecified
    {
      get { return _collider_y_offset != null; }
      set { if (value == (_collider_y_offset== null)) _collider_y_offset= value ? this.collider_y_offset : (float?)null; }
    }
    private bool ShouldSerializecollider_y_offset() { return collider_y_offsetSpecified; }
    private void Resetcollider_y_offset() { collider_y_offsetSpecified = false; }
    /// <summary>
    /// Reference field with no Specified flag: null means absent and the getter returns null
    /// itself, unlike the scalar getters, so callers must check it before reading x or y.
    /// </summary>
    private AnimStruct.Bubble_offset _bubble_offset = null;
    /// <summary>
    /// Null writes nothing for field 14. A non-null value, even with x and y both absent, is
    /// written as an empty nested message and decodes back to a non-null Bubble_offset.
    /// </summary>
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"bubble_offset", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AnimStruct.Bubble_offset bubble_offset
    {
      get { return _bubble_offset; }
      set { _bubble_offset = value; }
    }
    /// <summary>
    /// Record-level unknown-field store, separate from the one inside bubble_offset.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AnimStruct")]
  public partial class AnimStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// AnimStruct has no fields of its own; it serves as the enclosing type for Bubble_offset and
    /// keeps unknown fields.
    /// </summary>
    public AnimStruct() {}
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Bubble_offset")]
    public partial class Bubble_offset : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// A new offset has neither coordinate present, so x and y both read 0.
      /// </summary>
      public Bubble_offset() {}
    
      /// <summary>
      /// x and y are int?, so a coordinate set to 0 differs from a missing one; xSpecified and
      /// ySpecified report which case applies.
      /// </summary>
      private int? _x;
      /// <summary>
      /// Signed varint: an offset of 3 takes one byte, while -3 is sign-extended and takes ten.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int x
      {
        get { return _x ?? default(int); }
        set { _x = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool xSpecified
      {
        get { return _x != null; }
        // Setting xSpecified true on an absent x stores 0; setting it false drops the value, e.g.
        // 4 becomes null and x reads 0.
        set { if (value == (_x== null)) _x= value ? this.x : (int?)null; }
      }
      private bool ShouldSerializex() { return xSpecified; }
      private void Resetx() { xSpecified = false; }
      private int? _y;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int y
      {
        get { return _y ?? default(int); }
        set { _y = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool ySpecified
      {
        get { return _y != null; }
        // ySpecified follows the same rule independently of x, so one coordinate can be present
        // while the other is absent.
        set { if (value == (_y== null)) _y= value ? this.y : (int?)null; }
      }
      private bool ShouldSerializey() { return ySpecified; }
      private void Resety() { ySpecified = false; }
      /// <summary>
      /// Each Bubble_offset keeps its own unknown-field store, apart from the record's and
      /// AnimStruct's.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Unknown fields read into an AnimStruct itself are kept here.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
