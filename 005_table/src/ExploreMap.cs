/*
 * Defines the protobuf-net message types for one table: an ExploreMap message holds a header
 * (version, serialize_type, max_index) and a repeated list of ExploreMapRecord rows. Each row
 * holds scalar settings and two nested lists, one of ExploreMapStruct.Stage entries and one of
 * ExploreMapStruct.Start_award entries. Every optional scalar is kept in a nullable backing field,
 * so "never set" and "set to zero or empty" stay distinct. The public getter hides that difference
 * by returning 0 or "", while the paired Specified property and the private ShouldSerialize/Reset
 * methods expose it to protobuf-net. Reading and writing both walk the same tree, from the table
 * through its record list down to the nested lists.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExploreMap")]
  public partial class ExploreMap : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The public parameterless constructor lets protobuf-net and XmlSerializer create an empty
    /// instance before filling members from the input; every scalar then reads as unset.
    /// </summary>
    public ExploreMap() {}
  
    /// <summary>
    /// Null means the field was absent from the input or never assigned, and versionSpecified tests
    /// exactly this; an empty string still counts as set.
    /// </summary>
    private string _version;
    /// <summary>
    /// Field 1 on the wire. The tag number, not the Name, identifies the value in binary data, so
    /// renumbering stops older data from being read into this member.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      // Returns "" when unset so callers never see null. As a result an explicit empty string and
      // an absent field look the same here, and only versionSpecified tells them apart.
      get { return _version ?? ""; }
      // Assigning null returns the member to the unset state, so it is left out of the next
      // serialization.
      set { _version = value; }
    }
    /// <summary>
    /// XmlIgnore keeps XmlSerializer from writing this flag as its own element, and
    /// Browsable(false) hides it from property grids. It only reports or changes whether the
    /// nullable field holds a value.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      // Acts only when the requested state differs from the current one. With _version null,
      // setting true stores this.version, which the getter makes "", so an empty string is written
      // from now on. Setting false while it holds "abc" sets it back to null, and setting true
      // while it holds "abc" keeps "abc".
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    /// <summary>
    /// protobuf-net finds this method by its name and calls it before writing field 1; a false
    /// result skips the field, so unset values produce no bytes.
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    /// <summary>
    /// Also found by name. Clearing goes through the flag, so the backing field simply becomes null
    /// again.
    /// </summary>
    private void Resetversion() { versionSpecified = false; }
    private uint? _serialize_type;
    /// <summary>
    /// TwosComplement on a uint writes a plain varint: values below 128 take one byte, and values
    /// up to uint.MaxValue take at most five.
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
      // Setting true on an unset field stores 0 explicitly, so field 2 is then written with value
      // 0 instead of being omitted.
      set { if (value == (_serialize_type== null)) _serialize_type= value ? this.serialize_type : (uint?)null; }
    }
    private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
    private void Resetserialize_type() { serialize_typeSpecified = false; }
    /// <summary>
    /// Follows the same nullable pattern as serialize_type; the getter reports 0 whenever max_index
    /// was not read or assigned.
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
    /// Readonly and created here, so the list is never null. protobuf-net adds each decoded record
    /// to this same instance, so deserializing into an object that already has records appends to
    /// them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ExploreMapRecord> _records = new global::System.Collections.Generic.List<ExploreMapRecord>();
    /// <summary>
    /// Repeated field 4: each ExploreMapRecord is written as its own length-delimited entry in list
    /// order, and an empty list writes nothing. There is no Specified flag because an empty list
    /// already means absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ExploreMapRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Stores fields whose tags this class does not declare. Unknown data read from the input is
    /// kept here and written back out when the object is serialized again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface member used by protobuf-net. With createIfMissing false it may return
    /// null when nothing unknown was read, and with true it allocates the store through the ref
    /// field on first use.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExploreMapRecord")]
  public partial class ExploreMapRecord : global::ProtoBuf.IExtensible
  {
    public ExploreMapRecord() {}
  
    /// <summary>
    /// Because the getter returns 0 when absent, a row with no key and a row keyed 0 can only be
    /// told apart through record_keySpecified.
    /// </summary>
    private int? _record_key;
    /// <summary>
    /// TwosComplement on a signed int writes a standard varint, so values 0 to 127 cost one byte
    /// and any negative value costs ten.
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
    /// Repeated field 3 of nested Stage messages. Each element carries its own id, form and type,
    /// and any member left unset inside an element is omitted from that element alone.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ExploreMapStruct.Stage> _stage = new global::System.Collections.Generic.List<ExploreMapStruct.Stage>();
    [global::ProtoBuf.ProtoMember(3, Name=@"stage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ExploreMapStruct.Stage> stage
    {
      get { return _stage; }
    }
    /// <summary>
    /// Start_award entries keep their list order across a round trip, and each entry carries its
    /// own three integer lists.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ExploreMapStruct.Start_award> _start_award = new global::System.Collections.Generic.List<ExploreMapStruct.Start_award>();
    [global::ProtoBuf.ProtoMember(4, Name=@"start_award", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ExploreMapStruct.Start_award> start_award
    {
      get { return _start_award; }
    }
    /// <summary>
    /// need_level, story_id and the two id-like fields before it share the int pattern: 0 from the
    /// getter, null in the backing field when absent.
    /// </summary>
    private int? _need_level;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"need_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int need_level
    {
      get { return _need_level ?? default(int); }
      set { _need_level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool need_levelSpecified
    {
      get { return _need_level != null; }
      set { if (value == (_need_level== null)) _need_level= value ? this.need_level : (int?)null; }
    }
    private bool ShouldSerializeneed_level() { return need_levelSpecified; }
    private void Resetneed_level() { need_levelSpecified = false; }
    /// <summary>
    /// String fields 6, 8, 9 and 10 are written as length-prefixed UTF-8 when specified. An
    /// explicit "" is still written, with length 0, whereas a null is not written at all.
    /// </summary>
    private string _map_res;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"map_res", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string map_res
    {
      get { return _map_res ?? ""; }
      set { _map_res = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool map_resSpecified
    {
      get { return _map_res != null; }
      set { if (value == (_map_res== null)) _map_res= value ? this.map_res : (string)null; }
    }
    private bool ShouldSerializemap_res() { return map_resSpecified; }
    private void Resetmap_res() { map_resSpecified = false; }
    private int? _story_id;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"story_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int story_id
    {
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
    private string _section_bg;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"section_bg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string section_bg
    {
      get { return _section_bg ?? ""; }
      set { _section_bg = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool section_bgSpecified
    {
      get { return _section_bg != null; }
      set { if (value == (_section_bg== null)) _section_bg= value ? this.section_bg : (string)null; }
    }
    private bool ShouldSerializesection_bg() { return section_bgSpecified; }
    private void Resetsection_bg() { section_bgSpecified = false; }
    private string _section_icon;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"section_icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string section_icon
    {
      get { return _section_icon ?? ""; }
      set { _section_icon = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool section_iconSpecified
    {
      get { return _section_icon != null; }
      set { if (value == (_section_icon== null)) _section_icon= value ? this.section_icon : (string)null; }
    }
    private bool ShouldSerializesection_icon() { return section_iconSpecified; }
    private void Resetsection_icon() { section_iconSpecified = false; }
    private string _advance_desc;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"advance_desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string advance_desc
    {
      get { return _advance_desc ?? ""; }
      set { _advance_desc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool advance_descSpecified
    {
      get { return _advance_desc != null; }
      set { if (value == (_advance_desc== null)) _advance_desc= value ? this.advance_desc : (string)null; }
    }
    private bool ShouldSerializeadvance_desc() { return advance_descSpecified; }
    private void Resetadvance_desc() { advance_descSpecified = false; }
    /// <summary>
    /// Each message class keeps its own unknown-field store, so data with undeclared tags inside a
    /// record survives alongside the record.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExploreMapStruct")]
  public partial class ExploreMapStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// ExploreMapStruct has no serialized members of its own; it is the enclosing scope for the
    /// Stage and Start_award message types held in the record lists.
    /// </summary>
    public ExploreMapStruct() {}
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Stage")]
    public partial class Stage : global::ProtoBuf.IExtensible
    {
      public Stage() {}
    
      /// <summary>
      /// Stage numbers its fields from 1 regardless of the enclosing record, because every nested
      /// message has its own tag space.
      /// </summary>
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
      private int? _form;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"form", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int form
      {
        get { return _form ?? default(int); }
        set { _form = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool formSpecified
      {
        get { return _form != null; }
        // Setting formSpecified true on an unset stage stores form as 0, so that stage then writes
        // an explicit zero for field 2.
        set { if (value == (_form== null)) _form= value ? this.form : (int?)null; }
      }
      private bool ShouldSerializeform() { return formSpecified; }
      private void Resetform() { formSpecified = false; }
      private int? _type;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Start_award")]
    public partial class Start_award : global::ProtoBuf.IExtensible
    {
      public Start_award() {}
    
      /// <summary>
      /// star_num is the only scalar in Start_award and follows the usual nullable pattern.
      /// </summary>
      private int? _star_num;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"star_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int star_num
      {
        get { return _star_num ?? default(int); }
        set { _star_num = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool star_numSpecified
      {
        get { return _star_num != null; }
        set { if (value == (_star_num== null)) _star_num= value ? this.star_num : (int?)null; }
      }
      private bool ShouldSerializestar_num() { return star_numSpecified; }
      private void Resetstar_num() { star_numSpecified = false; }
      /// <summary>
      /// A repeated int without IsPacked, so each element becomes a separate varint entry under tag
      /// 2; the list {5, 7} writes two tag-2 fields in that order.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _award1 = new global::System.Collections.Generic.List<int>();
      [global::ProtoBuf.ProtoMember(2, Name=@"award1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> award1
      {
        get { return _award1; }
      }
      /// <summary>
      /// award2 uses tag 3 and the same per-element encoding; its length does not depend on award1
      /// or award3.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _award2 = new global::System.Collections.Generic.List<int>();
      [global::ProtoBuf.ProtoMember(3, Name=@"award2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> award2
      {
        get { return _award2; }
      }
      /// <summary>
      /// award3 uses tag 4; an empty list writes nothing and is read back as empty, never null.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _award3 = new global::System.Collections.Generic.List<int>();
      [global::ProtoBuf.ProtoMember(4, Name=@"award3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> award3
      {
        get { return _award3; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// ExploreMapStruct keeps its own extension store, separate from those of the nested Stage and
    /// Start_award objects.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
