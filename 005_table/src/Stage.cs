/*
 * Defines the Protocol Buffers message classes that protobuf-net reads and writes for the Stage
 * table. Stage holds four top-level members, and its records list owns the StageRecord entries.
 * StageStruct declares no fields of its own. Every scalar lives in a nullable backing field, so
 * presence survives a round trip: the public property returns a default when the value is unset,
 * the matching Specified flag and ShouldSerialize method report whether it is present, and only
 * present values are written. On reading, the library builds each object through its parameterless
 * constructor, fills scalars through the setters and appends repeated items to the existing
 * readonly lists. Fields with tags these classes do not declare are kept in each object's
 * extension slot and written back out.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Stage")]
  public partial class Stage : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net needs this parameterless constructor to create an instance before it reads any
    /// field. The list field initializers also run on construction, so records is never null.
    /// </summary>
    public Stage() {}
  
    /// <summary>
    /// Null means the version was absent from the input or never assigned. Assigning an empty
    /// string through the setter stores it, and it then counts as present.
    /// </summary>
    private string _version;
    /// <summary>
    /// Tag 1 identifies this member in the binary form. Renumbering any tag in this class makes
    /// existing data land in the wrong member or in the extension slot.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      // An absent version reads as an empty string, so absent and empty can only be told apart
      // through versionSpecified.
      get { return _version ?? ""; }
      set { _version = value; }
    }
    /// <summary>
    /// XmlIgnore keeps the presence flag out of XML output, and Browsable(false) hides it from
    /// property grids. Neither attribute affects the binary form.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      // The value changes only when the flag disagrees with current presence. Setting true on a
      // null field stores this.version, which is "" at that moment, so the field becomes present
      // and empty. Setting false on a present field nulls it. Any other call leaves the value
      // untouched.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    /// <summary>
    /// protobuf-net looks up this method by name before writing, so an unset version is omitted
    /// instead of being written as an empty string.
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    /// <summary>
    /// Clears the value back to null through the flag setter, leaving the member as if it had never
    /// been set.
    /// </summary>
    private void Resetversion() { versionSpecified = false; }
    /// <summary>
    /// The field is nullable, so an explicitly assigned 0 is still written while an unset value is
    /// skipped.
    /// </summary>
    private uint? _serialize_type;
    /// <summary>
    /// TwosComplement on an unsigned member is a plain varint: 0 to 127 take one byte, and 300
    /// takes two.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serialize_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint serialize_type
    {
      // An unset value reads as 0, the same as an explicit 0. serialize_typeSpecified is the only
      // way to separate the two.
      get { return _serialize_type ?? default(uint); }
      set { _serialize_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool serialize_typeSpecified
    {
      get { return _serialize_type != null; }
      // Example: on a fresh Stage, setting serialize_typeSpecified = true stores 0 and marks the
      // field present. A later false sets it back to null, and it is no longer written.
      set { if (value == (_serialize_type== null)) _serialize_type= value ? this.serialize_type : (uint?)null; }
    }
    private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
    private void Resetserialize_type() { serialize_typeSpecified = false; }
    private uint? _max_index;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"max_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint max_index
    {
      // max_index is unsigned, so values above int.MaxValue fit. An absent value still reads as 0.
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
    /// The list is created once per instance and is readonly. The deserializer appends each
    /// incoming record to this same list, so reading into an object that already has records adds
    /// to them rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<StageRecord> _records = new global::System.Collections.Generic.List<StageRecord>();
    /// <summary>
    /// A repeated member has no Specified pair: an empty list simply writes nothing. Each element
    /// is written as its own length-prefixed StageRecord under tag 4, in list order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<StageRecord> records
    {
      // There is only a getter, so callers change the contents in place and can never replace the
      // list or set it to null.
      get { return _records; }
    }
    /// <summary>
    /// Holds the raw bytes of fields whose tags this class does not declare. It stays null until
    /// the library first asks for it to be created.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface member called by protobuf-net. With createIfMissing false it returns the
    /// current slot, which may be null. With true it allocates the slot on first use and returns
    /// that same slot afterwards.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageRecord")]
  public partial class StageRecord : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Each StageRecord is created here during reading, once per tag-4 entry in the enclosing
    /// Stage, before its own fields are filled.
    /// </summary>
    public StageRecord() {}
  
    /// <summary>
    /// record_key and id are separate optional ints. Nothing in this class checks that either is
    /// unique across a Stage's records.
    /// </summary>
    private int? _record_key;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"record_key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int record_key
    {
      // A record read without a key looks like key 0 unless record_keySpecified is checked.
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
      get { return _id ?? default(int); }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      get { return _id != null; }
      // As with every flag here, true on an unset id stores 0, and true on a set id leaves the
      // existing number unchanged.
      set { if (value == (_id== null)) _id= value ? this.id : (int?)null; }
    }
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }
    /// <summary>
    /// desc_aim is a length-delimited UTF-8 string under tag 3. A null value is skipped on write,
    /// while "" is written as a zero-length field.
    /// </summary>
    private string _desc_aim;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"desc_aim", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string desc_aim
    {
      get { return _desc_aim ?? ""; }
      set { _desc_aim = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool desc_aimSpecified
    {
      get { return _desc_aim != null; }
      set { if (value == (_desc_aim== null)) _desc_aim= value ? this.desc_aim : (string)null; }
    }
    private bool ShouldSerializedesc_aim() { return desc_aimSpecified; }
    private void Resetdesc_aim() { desc_aimSpecified = false; }
    private int? _consume_id;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"consume_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int consume_id
    {
      // An absent consume_id and an explicit 0 both read as 0 here. Only consume_idSpecified tells
      // them apart.
      get { return _consume_id ?? default(int); }
      set { _consume_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool consume_idSpecified
    {
      get { return _consume_id != null; }
      set { if (value == (_consume_id== null)) _consume_id= value ? this.consume_id : (int?)null; }
    }
    private bool ShouldSerializeconsume_id() { return consume_idSpecified; }
    private void Resetconsume_id() { consume_idSpecified = false; }
    private int? _limit_id;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"limit_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int limit_id
    {
      get { return _limit_id ?? default(int); }
      set { _limit_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool limit_idSpecified
    {
      get { return _limit_id != null; }
      set { if (value == (_limit_id== null)) _limit_id= value ? this.limit_id : (int?)null; }
    }
    private bool ShouldSerializelimit_id() { return limit_idSpecified; }
    private void Resetlimit_id() { limit_idSpecified = false; }
    private string _name;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      // An unset name reads as an empty string. Code that needs to know whether a name was
      // actually supplied must use nameSpecified.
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
    private int? _award_id;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"award_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int award_id
    {
      get { return _award_id ?? default(int); }
      set { _award_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool award_idSpecified
    {
      get { return _award_id != null; }
      set { if (value == (_award_id== null)) _award_id= value ? this.award_id : (int?)null; }
    }
    private bool ShouldSerializeaward_id() { return award_idSpecified; }
    private void Resetaward_id() { award_idSpecified = false; }
    /// <summary>
    /// This is a repeated int under tag 8 with no packed option, so each element is written with
    /// its own tag and varint. Under TwosComplement, a negative entry costs ten bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _evalute_id = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(8, Name=@"evalute_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> evalute_id
    {
      // The getter always returns the same list. Deserialization appends to it, so duplicates in
      // the input are kept as separate entries.
      get { return _evalute_id; }
    }
    /// <summary>
    /// Same encoding as evalute_id, but under tag 9. The two lists are independent and need not
    /// have the same length.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _recommend_fight_value = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(9, Name=@"recommend_fight_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> recommend_fight_value
    {
      get { return _recommend_fight_value; }
    }
    private int? _use_fight_value;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"use_fight_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int use_fight_value
    {
      // A negative use_fight_value round-trips intact because TwosComplement keeps the sign, but
      // it costs ten bytes on the wire since ZigZag is not used.
      get { return _use_fight_value ?? default(int); }
      set { _use_fight_value = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool use_fight_valueSpecified
    {
      get { return _use_fight_value != null; }
      set { if (value == (_use_fight_value== null)) _use_fight_value= value ? this.use_fight_value : (int?)null; }
    }
    private bool ShouldSerializeuse_fight_value() { return use_fight_valueSpecified; }
    private void Resetuse_fight_value() { use_fight_valueSpecified = false; }
    private int? _max_fight_times;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"max_fight_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int max_fight_times
    {
      // An unset max_fight_times reads as 0, the same as a configured 0. max_fight_timesSpecified
      // separates them.
      get { return _max_fight_times ?? default(int); }
      set { _max_fight_times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool max_fight_timesSpecified
    {
      get { return _max_fight_times != null; }
      set { if (value == (_max_fight_times== null)) _max_fight_times= value ? this.max_fight_times : (int?)null; }
    }
    private bool ShouldSerializemax_fight_times() { return max_fight_timesSpecified; }
    private void Resetmax_fight_times() { max_fight_timesSpecified = false; }
    private string _res;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string res
    {
      // res follows the string pattern: it reads as "" when absent and is written only once
      // resSpecified is true.
      get { return _res ?? ""; }
      set { _res = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool resSpecified
    {
      get { return _res != null; }
      set { if (value == (_res== null)) _res= value ? this.res : (string)null; }
    }
    private bool ShouldSerializeres() { return resSpecified; }
    private void Resetres() { resSpecified = false; }
    private int? _story_id;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"story_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int story_id
    {
      // story_id and pre_story_id are stored independently, and no code here relates one to the
      // other.
      get { return _story_id ?? default(int); }
      set { _story_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool story_idSpecified
    {
      get { return _story_id != null; }
      set { if (value == (_story_id== null)) _story_id= value ? this.story_id : (int?)null; }
    }
    private bool ShouldSerializestory_id() { return story_idSpecified; }
    private void Resetstory_id() { story_idSpecified = false; }
    private int? _pre_story_id;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"pre_story_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pre_story_id
    {
      get { return _pre_story_id ?? default(int); }
      set { _pre_story_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pre_story_idSpecified
    {
      get { return _pre_story_id != null; }
      set { if (value == (_pre_story_id== null)) _pre_story_id= value ? this.pre_story_id : (int?)null; }
    }
    private bool ShouldSerializepre_story_id() { return pre_story_idSpecified; }
    private void Resetpre_story_id() { pre_story_idSpecified = false; }
    private string _output_tips_icon;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"output_tips_icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string output_tips_icon
    {
      // output_tips_icon and output_tips_bg are separate optional strings under tags 15 and 16.
      // Either may be present without the other.
      get { return _output_tips_icon ?? ""; }
      set { _output_tips_icon = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool output_tips_iconSpecified
    {
      get { return _output_tips_icon != null; }
      set { if (value == (_output_tips_icon== null)) _output_tips_icon= value ? this.output_tips_icon : (string)null; }
    }
    private bool ShouldSerializeoutput_tips_icon() { return output_tips_iconSpecified; }
    private void Resetoutput_tips_icon() { output_tips_iconSpecified = false; }
    private string _output_tips_bg;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"output_tips_bg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string output_tips_bg
    {
      get { return _output_tips_bg ?? ""; }
      set { _output_tips_bg = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool output_tips_bgSpecified
    {
      get { return _output_tips_bg != null; }
      set { if (value == (_output_tips_bg== null)) _output_tips_bg= value ? this.output_tips_bg : (string)null; }
    }
    private bool ShouldSerializeoutput_tips_bg() { return output_tips_bgSpecified; }
    private void Resetoutput_tips_bg() { output_tips_bgSpecified = false; }
    /// <summary>
    /// Collects any StageRecord fields with tags above 16, or other undeclared tags, so that
    /// rewriting a record keeps them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageStruct")]
  public partial class StageStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// StageStruct declares no members, so every field read into it lands in the extension slot and
    /// is written back unchanged.
    /// </summary>
    public StageStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
