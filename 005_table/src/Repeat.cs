/*
 * Defines, for protobuf-net, a table whose rows mix many column shapes: single ints, floats and
 * strings, repeated lists of each, single nested messages and repeated nested messages. The Repeat
 * header holds version, serialize_type, max_index and the RepeatRecord rows. Scalars keep presence
 * through nullable fields and Specified flags, while single nested messages use a null reference
 * instead. Lists are readonly and filled by appending. The nested RepeatStruct types declare no
 * fields, so their contents are held only in their extension holders.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Repeat")]
  public partial class Repeat : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The header starts with no version, serialize_type or max_index set and an empty records
    /// list.
    /// </summary>
    public Repeat() {}
  
    /// <summary>
    /// An absent version reads as an empty string, and versionSpecified tells the two apart.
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
      // A true request on an unset version stores the empty string explicitly, and that value is
      // then written.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    private uint? _serialize_type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serialize_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint serialize_type
    {
      // An absent serialize_type reads as 0.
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
    /// The field is nullable so that an explicit 0 and an absent value stay distinct across a round
    /// trip.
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
    /// Rows are appended in data order during reading. There is no setter, so callers edit this
    /// same list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RepeatRecord> _records = new global::System.Collections.Generic.List<RepeatRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RepeatRecord> records
    {
      get { return _records; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The extension holder is created only when asked with createIfMissing true. Unknown header
    /// fields are kept here.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RepeatRecord")]
  public partial class RepeatRecord : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// All scalar columns start unset, every list starts empty, and both nested message references
    /// start null.
    /// </summary>
    public RepeatRecord() {}
  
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
    /// test_int reads 0 when absent; check test_intSpecified for presence.
    /// </summary>
    private int? _test_int;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"test_int", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int test_int
    {
      get { return _test_int ?? default(int); }
      set { _test_int = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool test_intSpecified
    {
      get { return _test_int != null; }
      set { if (value == (_test_int== null)) _test_int= value ? this.test_int : (int?)null; }
    }
    private bool ShouldSerializetest_int() { return test_intSpecified; }
    private void Resettest_int() { test_intSpecified = false; }
    /// <summary>
    /// Repeated ints have no presence flag, so an empty list and an absent field look the same.
    /// IsPacked is not set, so each value is written as its own field 3 entry.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _repeat_ints = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"repeat_ints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> repeat_ints
    {
      get { return _repeat_ints; }
    }
    /// <summary>
    /// The field is nullable so 0.0 can be written explicitly. FixedSize writes it as four bytes
    /// regardless of value.
    /// </summary>
    private float? _test_float;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"test_float", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float test_float
    {
      get { return _test_float ?? default(float); }
      set { _test_float = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool test_floatSpecified
    {
      get { return _test_float != null; }
      // Turning test_floatSpecified on while unset stores 0 explicitly.
      set { if (value == (_test_float== null)) _test_float= value ? this.test_float : (float?)null; }
    }
    private bool ShouldSerializetest_float() { return test_floatSpecified; }
    private void Resettest_float() { test_floatSpecified = false; }
    /// <summary>
    /// FixedSize floats are written one entry per value as a one-byte tag plus four bytes. For
    /// example, three values take 15 bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<float> _repeat_floats = new global::System.Collections.Generic.List<float>();
    [global::ProtoBuf.ProtoMember(5, Name=@"repeat_floats", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public global::System.Collections.Generic.List<float> repeat_floats
    {
      get { return _repeat_floats; }
    }
    private string _test_string;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"test_string", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string test_string
    {
      // An absent test_string reads as an empty string.
      get { return _test_string ?? ""; }
      set { _test_string = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool test_stringSpecified
    {
      get { return _test_string != null; }
      set { if (value == (_test_string== null)) _test_string= value ? this.test_string : (string)null; }
    }
    private bool ShouldSerializetest_string() { return test_stringSpecified; }
    private void Resettest_string() { test_stringSpecified = false; }
    /// <summary>
    /// Strings keep list order, and empty strings are kept as zero-length entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _repeat_strings = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(7, Name=@"repeat_strings", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> repeat_strings
    {
      get { return _repeat_strings; }
    }
    /// <summary>
    /// test_dstring has the same wire handling as test_string; only its field number, 8, differs.
    /// </summary>
    private string _test_dstring;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"test_dstring", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string test_dstring
    {
      get { return _test_dstring ?? ""; }
      set { _test_dstring = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool test_dstringSpecified
    {
      get { return _test_dstring != null; }
      set { if (value == (_test_dstring== null)) _test_dstring= value ? this.test_dstring : (string)null; }
    }
    private bool ShouldSerializetest_dstring() { return test_dstringSpecified; }
    private void Resettest_dstring() { test_dstringSpecified = false; }
    /// <summary>
    /// Nested message fields have no Specified flag. Null means absent and is not written, while
    /// any instance, even one holding no data, is written as a present field 9.
    /// </summary>
    private RepeatStruct.Test_struct _test_struct = null;
    /// <summary>
    /// DefaultValue(null) marks null as the value that need not be written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"test_struct", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RepeatStruct.Test_struct test_struct
    {
      get { return _test_struct; }
      // Assigning stores the caller's reference, so the same instance is shared rather than
      // copied.
      set { _test_struct = value; }
    }
    /// <summary>
    /// type_struct follows the same null-means-absent rule as test_struct, at field 10.
    /// </summary>
    private RepeatStruct.Type_struct _type_struct = null;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"type_struct", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RepeatStruct.Type_struct type_struct
    {
      get { return _type_struct; }
      set { _type_struct = value; }
    }
    /// <summary>
    /// Each element is decoded into a new Repeat_structs instance and appended in data order. The
    /// list itself is never replaced.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RepeatStruct.Repeat_structs> _repeat_structs = new global::System.Collections.Generic.List<RepeatStruct.Repeat_structs>();
    [global::ProtoBuf.ProtoMember(11, Name=@"repeat_structs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RepeatStruct.Repeat_structs> repeat_structs
    {
      get { return _repeat_structs; }
    }
    /// <summary>
    /// This uses the same repeated-message handling as repeat_structs, at field 12.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RepeatStruct.Type_repeat_structs> _type_repeat_structs = new global::System.Collections.Generic.List<RepeatStruct.Type_repeat_structs>();
    [global::ProtoBuf.ProtoMember(12, Name=@"type_repeat_structs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RepeatStruct.Type_repeat_structs> type_repeat_structs
    {
      get { return _type_repeat_structs; }
    }
    /// <summary>
    /// column_int_repeat at field 13 is a separate list from repeat_ints at field 3, and nothing
    /// keeps them in step.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _column_int_repeat = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(13, Name=@"column_int_repeat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> column_int_repeat
    {
      get { return _column_int_repeat; }
    }
    /// <summary>
    /// This string list at field 14 is independent of repeat_strings at field 7.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _column_string_repeat = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(14, Name=@"column_string_repeat", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> column_string_repeat
    {
      get { return _column_string_repeat; }
    }
    /// <summary>
    /// Stage elements declare no fields, so through the properties only the element count is
    /// visible. Anything inside each element lives in its extension holder.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RepeatStruct.Stage> _stage = new global::System.Collections.Generic.List<RepeatStruct.Stage>();
    [global::ProtoBuf.ProtoMember(15, Name=@"stage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RepeatStruct.Stage> stage
    {
      get { return _stage; }
    }
    /// <summary>
    /// pos at field 16 follows the same rule: each element's data lives only in its extension
    /// holder.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RepeatStruct.Pos> _pos = new global::System.Collections.Generic.List<RepeatStruct.Pos>();
    [global::ProtoBuf.ProtoMember(16, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RepeatStruct.Pos> pos
    {
      get { return _pos; }
    }
    /// <summary>
    /// This holder keeps the row's undeclared fields.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RepeatStruct")]
  public partial class RepeatStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// RepeatStruct only encloses the nested message types used by RepeatRecord.
    /// </summary>
    public RepeatStruct() {}
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Type_struct")]
    public partial class Type_struct : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Type_struct declares no members, so decoded fields land in its extension holder.
      /// </summary>
      public Type_struct() {}
    
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Pos")]
    public partial class Pos : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Pos has no declared fields either, so its data is reachable only as extension fields.
      /// </summary>
      public Pos() {}
    
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Stage")]
    public partial class Stage : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Stage elements likewise carry nothing beyond their extension holder.
      /// </summary>
      public Stage() {}
    
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Repeat_structs")]
    public partial class Repeat_structs : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Repeat_structs elements keep their data only as extension fields.
      /// </summary>
      public Repeat_structs() {}
    
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Test_struct")]
    public partial class Test_struct : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Test_struct, used for the single field 9, has no declared fields.
      /// </summary>
      public Test_struct() {}
    
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Type_repeat_structs")]
    public partial class Type_repeat_structs : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Type_repeat_structs elements are empty contracts like the others.
      /// </summary>
      public Type_repeat_structs() {}
    
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// This holder keeps undeclared fields of RepeatStruct itself, separate from those of its
    /// nested types.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
