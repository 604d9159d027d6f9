/*
 * Defines the protocol-buffer message classes for a selector table, for reading and writing with
 * protobuf-net. A Selector holds header values (version, serialize_type, max_index) and a list of
 * SelectorRecord rows. Each row keeps scalar settings and optional Center and Center_velocity
 * sub-messages, plus a list of Float_param wrappers, all nested in SelectorStruct. Every optional
 * scalar is stored in a nullable backing field, where null means absent from the wire. A Specified
 * flag and a ShouldSerialize method are built on that null test, so an absent field is never
 * written. Unknown tags read from a stream are kept in each object's extensionObject, so they
 * survive a read-and-write cycle.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Selector")]
  public partial class Selector : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net builds instances through this parameterless constructor before it fills fields
    /// from the stream. Every nullable backing field therefore starts null, every Specified flag
    /// starts false, and every list starts empty.
    /// </summary>
    public Selector() {}
  
    /// <summary>
    /// Null means the field was neither read nor set, which is different from holding an empty
    /// string.
    /// </summary>
    private string _version;
    /// <summary>
    /// The number 1 is the tag written on the wire, so changing it stops older data from reading
    /// into this property. Renaming the C# property does not affect the wire format.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      // An absent value reads back as "", so callers must check versionSpecified to tell "unset"
      // apart from "set to empty".
      get { return _version ?? ""; }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      // The setter acts only when the requested state differs from the current one. For example,
      // setting true while _version is null stores this.version, which is "", so the field becomes
      // present with an empty value. Setting false while a value is present stores null. Setting
      // true while a value is already present changes nothing.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    /// <summary>
    /// protobuf-net finds this method by its name pattern and writes tag 1 only when it returns
    /// true, so a fresh Selector writes nothing for version.
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    /// <summary>
    /// Resetting goes through the flag, and setting the flag to false nulls the backing field.
    /// </summary>
    private void Resetversion() { versionSpecified = false; }
    private uint? _serialize_type;
    /// <summary>
    /// TwosComplement on a uint gives a plain varint. For example, 300 takes two bytes after the
    /// tag, and 5 takes one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serialize_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint serialize_type
    {
      // An absent value reads as 0, which looks the same as an explicit 0 unless
      // serialize_typeSpecified is checked.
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
      // max_index follows the same rules: it reads 0 when absent and is written only when
      // max_indexSpecified is true.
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
    /// The list is readonly and has no setter, so it is never null. Deserializing into an existing
    /// Selector adds records to this list instead of replacing it, so call Clear first to reuse an
    /// object.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SelectorRecord> _records = new global::System.Collections.Generic.List<SelectorRecord>();
    /// <summary>
    /// No IsPacked is given, so each record is written as its own length-delimited entry under tag
    /// 4, in list order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SelectorRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Holds fields whose tags this class does not declare, so they are written back out unchanged.
    /// It stays null until protobuf-net first asks for it with createIfMissing set.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Passing the field by ref lets the library create the extension store lazily and keep it in
    /// this object. With createIfMissing false, the method can return null when nothing was stored.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SelectorRecord")]
  public partial class SelectorRecord : global::ProtoBuf.IExtensible
  {
    public SelectorRecord() {}
  
    /// <summary>
    /// A negative record_key under TwosComplement is sign-extended to a 64-bit varint, so -1 takes
    /// ten bytes after the tag, while small positive keys take one or two.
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
    /// id follows the same nullable pattern: it reads 0 when absent and is written only when
    /// idSpecified is true.
    /// </summary>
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
    private string _shape;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"shape", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string shape
    {
      // An absent shape reads as "". Only shapeSpecified tells whether it was present on the wire.
      get { return _shape ?? ""; }
      set { _shape = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool shapeSpecified
    {
      get { return _shape != null; }
      set { if (value == (_shape== null)) _shape= value ? this.shape : (string)null; }
    }
    private bool ShouldSerializeshape() { return shapeSpecified; }
    private void Resetshape() { shapeSpecified = false; }
    private float? _detect_relax;
    /// <summary>
    /// FixedSize stores the float as four little-endian bytes whatever its value. For example, 0.5f
    /// writes a one-byte tag plus four bytes, five bytes in all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"detect_relax", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float detect_relax
    {
      // An absent detect_relax reads as 0f.
      get { return _detect_relax ?? default(float); }
      set { _detect_relax = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool detect_relaxSpecified
    {
      get { return _detect_relax != null; }
      set { if (value == (_detect_relax== null)) _detect_relax= value ? this.detect_relax : (float?)null; }
    }
    private bool ShouldSerializedetect_relax() { return detect_relaxSpecified; }
    private void Resetdetect_relax() { detect_relaxSpecified = false; }
    /// <summary>
    /// center is a plain reference with no Specified flag: null means absent and is not written.
    /// Reading center.x while center is null throws NullReferenceException, so check for null
    /// first. Assign new Center() to send an empty sub-message.
    /// </summary>
    private SelectorStruct.Center _center = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"center", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SelectorStruct.Center center
    {
      get { return _center; }
      set { _center = value; }
    }
    /// <summary>
    /// Center_velocity has the same x, y, z layout as Center but is a separate type, so an instance
    /// of one cannot be assigned to the other.
    /// </summary>
    private SelectorStruct.Center_velocity _center_velocity = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"center_velocity", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SelectorStruct.Center_velocity center_velocity
    {
      get { return _center_velocity; }
      set { _center_velocity = value; }
    }
    private float? _center_duration;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"center_duration", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float center_duration
    {
      // center_duration is a fixed four-byte float that reads 0f when absent. Check
      // center_durationSpecified to tell 0 from unset.
      get { return _center_duration ?? default(float); }
      set { _center_duration = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool center_durationSpecified
    {
      get { return _center_duration != null; }
      set { if (value == (_center_duration== null)) _center_duration= value ? this.center_duration : (float?)null; }
    }
    private bool ShouldSerializecenter_duration() { return center_durationSpecified; }
    private void Resetcenter_duration() { center_durationSpecified = false; }
    /// <summary>
    /// Each element is written as its own tag-8 sub-message rather than as a packed float array. An
    /// element whose valueSpecified is false is sent as an empty message and reads back as 0f.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SelectorStruct.Float_param> _float_param = new global::System.Collections.Generic.List<SelectorStruct.Float_param>();
    [global::ProtoBuf.ProtoMember(8, Name=@"float_param", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SelectorStruct.Float_param> float_param
    {
      get { return _float_param; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SelectorStruct")]
  public partial class SelectorStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// SelectorStruct declares no fields of its own. An instance of it serializes to nothing beyond
    /// its extension data, and it mainly scopes the nested types.
    /// </summary>
    public SelectorStruct() {}
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Float_param")]
    public partial class Float_param : global::ProtoBuf.IExtensible
    {
      public Float_param() {}
    
      /// <summary>
      /// Inside Float_param, the name value is both the property and the implicit setter parameter,
      /// so the backing field needs its leading underscore to stay distinct.
      /// </summary>
      private float? _value;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float value
      {
        get { return _value ?? default(float); }
        // Here value is the implicit float parameter of the setter, not the property.
        set { _value = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool valueSpecified
      {
        get { return _value != null; }
        // In this setter value is the bool parameter, so this.value is needed to reach the float
        // property. On the false-to-true path it stores 0f.
        set { if (value == (_value== null)) _value= value ? this.value : (float?)null; }
      }
      private bool ShouldSerializevalue() { return valueSpecified; }
      private void Resetvalue() { valueSpecified = false; }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Center_velocity")]
    public partial class Center_velocity : global::ProtoBuf.IExtensible
    {
      public Center_velocity() {}
    
      /// <summary>
      /// x, y and z are optional independently. A velocity with only x set writes a single field,
      /// and y and z read back as 0f.
      /// </summary>
      private float? _x;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float x
      {
        get { return _x ?? default(float); }
        set { _x = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool xSpecified
      {
        get { return _x != null; }
        set { if (value == (_x== null)) _x= value ? this.x : (float?)null; }
      }
      private bool ShouldSerializex() { return xSpecified; }
      private void Resetx() { xSpecified = false; }
      /// <summary>
      /// y uses the same fixed four-byte encoding and presence flag as x.
      /// </summary>
      private float? _y;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float y
      {
        get { return _y ?? default(float); }
        set { _y = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool ySpecified
      {
        get { return _y != null; }
        set { if (value == (_y== null)) _y= value ? this.y : (float?)null; }
      }
      private bool ShouldSerializey() { return ySpecified; }
      private void Resety() { ySpecified = false; }
      /// <summary>
      /// z uses the same fixed four-byte encoding and presence flag as x.
      /// </summary>
      private float? _z;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"z", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float z
      {
        get { return _z ?? default(float); }
        set { _z = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool zSpecified
      {
        get { return _z != null; }
        set { if (value == (_z== null)) _z= value ? this.z : (float?)null; }
      }
      private bool ShouldSerializez() { return zSpecified; }
      private void Resetz() { zSpecified = false; }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Center")]
    public partial class Center : global::ProtoBuf.IExtensible
    {
      public Center() {}
    
      /// <summary>
      /// Center keeps its own x, y and z presence state. If only z is set, x and y are still
      /// omitted on write and read as 0f.
      /// </summary>
      private float? _x;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float x
      {
        get { return _x ?? default(float); }
        set { _x = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool xSpecified
      {
        get { return _x != null; }
        set { if (value == (_x== null)) _x= value ? this.x : (float?)null; }
      }
      private bool ShouldSerializex() { return xSpecified; }
      private void Resetx() { xSpecified = false; }
      private float? _y;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float y
      {
        get { return _y ?? default(float); }
        set { _y = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool ySpecified
      {
        get { return _y != null; }
        set { if (value == (_y== null)) _y= value ? this.y : (float?)null; }
      }
      private bool ShouldSerializey() { return ySpecified; }
      private void Resety() { ySpecified = false; }
      private float? _z;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"z", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float z
      {
        get { return _z ?? default(float); }
        set { _z = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool zSpecified
      {
        get { return _z != null; }
        set { if (value == (_z== null)) _z= value ? this.z : (float?)null; }
      }
      private bool ShouldSerializez() { return zSpecified; }
      private void Resetz() { zSpecified = false; }
      /// <summary>
      /// Each nested message keeps its own unknown-field store, separate from the one on the
      /// enclosing record.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// The outer SelectorStruct also keeps unknown tags here, so data read into it is not lost on
    /// rewrite.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
