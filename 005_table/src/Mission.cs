/*
 * Defines the protobuf-net message contracts for the Mission table: a Mission container holding
 * header scalars and a list of MissionRecord rows, each row carrying its own scalars plus a list
 * of MissionStruct.Objects entries. Every scalar lives in a nullable backing field so that a
 * missing value can be told apart from 0 or "". The public getter hides that by returning a
 * default, while the paired Specified property and the ShouldSerialize and Reset methods expose
 * and control presence. Lists are created once and filled in place during reading, and each class
 * keeps unknown wire fields through IExtensible so they survive a read and rewrite.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Mission")]
  public partial class Mission : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net and XmlSerializer need this parameterless constructor to build an empty
    /// instance before applying data; all scalars start absent and records starts empty.
    /// </summary>
    public Mission() {}
  
    /// <summary>
    /// Null means version was absent; an explicit empty string counts as present and is written to
    /// the wire.
    /// </summary>
    private string _version;
    /// <summary>
    /// Tag 1 is this member's identity on the wire; changing any ProtoMember number makes data
    /// already written with the old number decode into the wrong member or fail.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      // Returns "" when absent, so a caller that must know whether version was supplied has to
      // check versionSpecified instead.
      get { return _version ?? ""; }
      // Any non-null string, including "", marks the field present; assigning null clears it.
      set { _version = value; }
    }
    /// <summary>
    /// XmlIgnore stops XmlSerializer writing this flag as an element of its own, and
    /// Browsable(false) hides it from property grids.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      // Presence is derived only from the backing field, so there is no separate flag to keep in
      // step with it.
      get { return _version != null; }
      // Changes the field only when the requested state differs from the current one. Example:
      // with _version null, setting true stores this.version, which the getter gives as "", so the
      // field becomes present and empty; setting true again does nothing; setting false then
      // stores null. A present value is never overwritten by setting true.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    /// <summary>
    /// protobuf-net looks up ShouldSerialize plus the member name before writing, so an absent
    /// version is left out of the output rather than written as ""; renaming either side breaks
    /// that link.
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    /// <summary>
    /// Follows the System.ComponentModel Reset naming convention; going through the Specified
    /// setter leaves the field null, that is absent.
    /// </summary>
    private void Resetversion() { versionSpecified = false; }
    /// <summary>
    /// Nullable so that a stored 0 stays distinguishable from no value at all.
    /// </summary>
    private uint? _serialize_type;
    /// <summary>
    /// On an unsigned member TwosComplement writes a plain varint: 5 takes one byte, 300 takes two.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serialize_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint serialize_type
    {
      // Absent reads as 0u, the same as an explicit 0; only serialize_typeSpecified tells them
      // apart.
      get { return _serialize_type ?? default(uint); }
      set { _serialize_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool serialize_typeSpecified
    {
      get { return _serialize_type != null; }
      // Setting true on an absent field stores 0 through the getter; setting false discards
      // whatever number was held.
      set { if (value == (_serialize_type== null)) _serialize_type= value ? this.serialize_type : (uint?)null; }
    }
    private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
    private void Resetserialize_type() { serialize_typeSpecified = false; }
    private uint? _max_index;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"max_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint max_index
    {
      // An absent max_index and one stored as 0 both read as 0; nothing here ties its value to
      // records.Count.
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
    /// Readonly with no setter, so the list object is never replaced; protobuf-net appends decoded
    /// rows to it, and merging data into an instance that already holds rows adds to them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<MissionRecord> _records = new global::System.Collections.Generic.List<MissionRecord>();
    /// <summary>
    /// A repeated member has no presence flag: an empty list writes nothing, and each row is
    /// written as its own length-delimited entry under tag 4.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MissionRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Holds fields read from the wire whose tags this class does not declare, so they are written
    /// back unchanged; stays null until first needed.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// protobuf-net calls this explicit IExtensible member; Extensible.GetExtensionObject only
    /// creates the store when createIfMissing is true, so messages with no unknown fields never
    /// allocate one.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MissionRecord")]
  public partial class MissionRecord : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A new row has every scalar absent and an empty objects list; tags missing from the data
    /// simply leave their members absent.
    /// </summary>
    public MissionRecord() {}
  
    /// <summary>
    /// record_key and id are separate tags that no code here relates; both read as 0 when absent.
    /// </summary>
    private int? _record_key;
    /// <summary>
    /// Signed int with TwosComplement: non-negative values are short varints, while any negative
    /// value such as -1 always takes ten bytes on the wire.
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
    private string _name;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      // Absent and empty both read as ""; nameSpecified is the only way to tell a row with no name
      // from one with an empty name.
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
    private string _icon;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
    private int? _timeliness;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"timeliness", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int timeliness
    {
      get { return _timeliness ?? default(int); }
      set { _timeliness = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool timelinessSpecified
    {
      get { return _timeliness != null; }
      set { if (value == (_timeliness== null)) _timeliness= value ? this.timeliness : (int?)null; }
    }
    private bool ShouldSerializetimeliness() { return timelinessSpecified; }
    private void Resettimeliness() { timelinessSpecified = false; }
    private int? _accept_story_id;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"accept_story_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int accept_story_id
    {
      get { return _accept_story_id ?? default(int); }
      set { _accept_story_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool accept_story_idSpecified
    {
      get { return _accept_story_id != null; }
      set { if (value == (_accept_story_id== null)) _accept_story_id= value ? this.accept_story_id : (int?)null; }
    }
    private bool ShouldSerializeaccept_story_id() { return accept_story_idSpecified; }
    private void Resetaccept_story_id() { accept_story_idSpecified = false; }
    /// <summary>
    /// Each element is a MissionStruct.Objects message, declared below; the row owns the list and
    /// it is filled in place like Mission.records.
    /// </summary>
    private readonly global::System.Collections.Generic.List<MissionStruct.Objects> _objects = new global::System.Collections.Generic.List<MissionStruct.Objects>();
    [global::ProtoBuf.ProtoMember(7, Name=@"objects", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MissionStruct.Objects> objects
    {
      get { return _objects; }
    }
    private int? _complete_story_id;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"complete_story_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int complete_story_id
    {
      get { return _complete_story_id ?? default(int); }
      set { _complete_story_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool complete_story_idSpecified
    {
      get { return _complete_story_id != null; }
      set { if (value == (_complete_story_id== null)) _complete_story_id= value ? this.complete_story_id : (int?)null; }
    }
    private bool ShouldSerializecomplete_story_id() { return complete_story_idSpecified; }
    private void Resetcomplete_story_id() { complete_story_idSpecified = false; }
    private int? _complete_remove_objects;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"complete_remove_objects", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int complete_remove_objects
    {
      get { return _complete_remove_objects ?? default(int); }
      set { _complete_remove_objects = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool complete_remove_objectsSpecified
    {
      get { return _complete_remove_objects != null; }
      set { if (value == (_complete_remove_objects== null)) _complete_remove_objects= value ? this.complete_remove_objects : (int?)null; }
    }
    private bool ShouldSerializecomplete_remove_objects() { return complete_remove_objectsSpecified; }
    private void Resetcomplete_remove_objects() { complete_remove_objectsSpecified = false; }
    private int? _award_id;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"award_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    private int? _stage_id;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"stage_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int stage_id
    {
      get { return _stage_id ?? default(int); }
      set { _stage_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool stage_idSpecified
    {
      get { return _stage_id != null; }
      set { if (value == (_stage_id== null)) _stage_id= value ? this.stage_id : (int?)null; }
    }
    private bool ShouldSerializestage_id() { return stage_idSpecified; }
    private void Resetstage_id() { stage_idSpecified = false; }
    /// <summary>
    /// Kept as an opaque string; nothing here parses or checks its contents.
    /// </summary>
    private string _goto_hyperlink;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"goto_hyperlink", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string goto_hyperlink
    {
      get { return _goto_hyperlink ?? ""; }
      set { _goto_hyperlink = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool goto_hyperlinkSpecified
    {
      get { return _goto_hyperlink != null; }
      set { if (value == (_goto_hyperlink== null)) _goto_hyperlink= value ? this.goto_hyperlink : (string)null; }
    }
    private bool ShouldSerializegoto_hyperlink() { return goto_hyperlinkSpecified; }
    private void Resetgoto_hyperlink() { goto_hyperlinkSpecified = false; }
    /// <summary>
    /// Each class has its own unknown-field store, so unknown fields of a row stay with that row
    /// and are not moved to the parent Mission.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MissionStruct")]
  public partial class MissionStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Declares no data members of its own and only scopes the nested Objects type; a serialized
    /// MissionStruct carries only retained unknown fields.
    /// </summary>
    public MissionStruct() {}
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Objects")]
    public partial class Objects : global::ProtoBuf.IExtensible
    {
      public Objects() {}
    
      private int? _type;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      /// Repeated int under tag 2, each element written as its own varint; order is kept as read,
      /// duplicates are allowed and an empty list writes nothing.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _param = new global::System.Collections.Generic.List<int>();
      [global::ProtoBuf.ProtoMember(2, Name=@"param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> param
      {
        get { return _param; }
      }
      private int? _value;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int value
      {
        get { return _value ?? default(int); }
        // Inside this setter the keyword value is the incoming int, stored into _value.
        set { _value = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool valueSpecified
      {
        get { return _value != null; }
        // Here value is the bool argument while this.value is the int property, so the this.
        // prefix is what keeps them apart; setting true on an absent field stores 0 through that
        // getter.
        set { if (value == (_value== null)) _value= value ? this.value : (int?)null; }
      }
      private bool ShouldSerializevalue() { return valueSpecified; }
      private void Resetvalue() { valueSpecified = false; }
      private int? _value_type;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"value_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int value_type
      {
        get { return _value_type ?? default(int); }
        set { _value_type = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool value_typeSpecified
      {
        get { return _value_type != null; }
        set { if (value == (_value_type== null)) _value_type= value ? this.value_type : (int?)null; }
      }
      private bool ShouldSerializevalue_type() { return value_typeSpecified; }
      private void Resetvalue_type() { value_typeSpecified = false; }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// The outer MissionStruct has its own unknown-field store, separate from the one inside each
    /// Objects.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
