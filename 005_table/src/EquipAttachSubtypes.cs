/*
 * Shapes a second record table for protobuf-net in the same header-plus-records layout.
 * EquipAttachSubtypes holds version, serialize_type, max_index and the records list, and each
 * EquipAttachSubtypesRecord is one row. EquipAttachSubtypesStruct hosts the two element types a
 * row lists, Cost_items and Magic_ids. Each optional scalar sits in a nullable field behind a
 * property that falls back to the default, and a Specified flag plus a ShouldSerialize method
 * together decide what goes on the wire. The lists have no setters, so they are filled in place
 * and never null.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipAttachSubtypes")]
  public partial class EquipAttachSubtypes : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Starts with every field absent and records empty; header values are written only once they
    /// are assigned.
    /// </summary>
    public EquipAttachSubtypes() {}
  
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
      // For example, after version = "" the field is present and written as an empty string. After
      // versionSpecified = false it is null and tag 1 is skipped. Both states read back as ""
      // through version.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    /// <summary>
    /// Stored as uint?, so a serialize_type explicitly set to 0 is still written, because
    /// ShouldSerialize checks presence rather than the value.
    /// </summary>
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
      set { if (value == (_serialize_type== null)) _serialize_type= value ? this.serialize_type : (uint?)null; }
    }
    private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
    private void Resetserialize_type() { serialize_typeSpecified = false; }
    private uint? _max_index;
    /// <summary>
    /// Nothing here compares max_index with the records list or its keys. It is carried as an
    /// independent number, so keeping the two consistent is up to whoever writes the table.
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
    /// Rows are appended into this single list in wire order. Duplicate record_key values stay as
    /// separate rows, and merging a second buffer into the same object adds its rows after the
    /// existing ones.
    /// </summary>
    private readonly global::System.Collections.Generic.List<EquipAttachSubtypesRecord> _records = new global::System.Collections.Generic.List<EquipAttachSubtypesRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EquipAttachSubtypesRecord> records
    {
      get { return _records; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipAttachSubtypesRecord")]
  public partial class EquipAttachSubtypesRecord : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A row with a name, an icon number, two cost inputs (the cost_items list and cost_gold), and
    /// a list of Magic_ids entries.
    /// </summary>
    public EquipAttachSubtypesRecord() {}
  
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
    private string _name;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
    /// Absent reads as 0, so test iconSpecified before treating 0 as a real value.
    /// </summary>
    private int? _icon;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int icon
    {
      get { return _icon ?? default(int); }
      set { _icon = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool iconSpecified
    {
      get { return _icon != null; }
      set { if (value == (_icon== null)) _icon= value ? this.icon : (int?)null; }
    }
    private bool ShouldSerializeicon() { return iconSpecified; }
    private void Reseticon() { iconSpecified = false; }
    /// <summary>
    /// Each Cost_items entry pairs an id with a cnt. The list may hold the same id twice, and
    /// nothing here merges or sums such entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<EquipAttachSubtypesStruct.Cost_items> _cost_items = new global::System.Collections.Generic.List<EquipAttachSubtypesStruct.Cost_items>();
    [global::ProtoBuf.ProtoMember(4, Name=@"cost_items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EquipAttachSubtypesStruct.Cost_items> cost_items
    {
      get { return _cost_items; }
    }
    /// <summary>
    /// cost_gold is a separate field from cost_items, so a row can have gold, items, both or
    /// neither. An absent cost_gold reads as 0.
    /// </summary>
    private int? _cost_gold;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"cost_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cost_gold
    {
      get { return _cost_gold ?? default(int); }
      set { _cost_gold = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cost_goldSpecified
    {
      get { return _cost_gold != null; }
      set { if (value == (_cost_gold== null)) _cost_gold= value ? this.cost_gold : (int?)null; }
    }
    private bool ShouldSerializecost_gold() { return cost_goldSpecified; }
    private void Resetcost_gold() { cost_goldSpecified = false; }
    /// <summary>
    /// Each Magic_ids entry wraps a single id in its own message, so every element costs a tag, a
    /// length prefix and the inner field. An element whose id is absent still appears in the list
    /// as an empty message.
    /// </summary>
    private readonly global::System.Collections.Generic.List<EquipAttachSubtypesStruct.Magic_ids> _magic_ids = new global::System.Collections.Generic.List<EquipAttachSubtypesStruct.Magic_ids>();
    [global::ProtoBuf.ProtoMember(6, Name=@"magic_ids", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EquipAttachSubtypesStruct.Magic_ids> magic_ids
    {
      get { return _magic_ids; }
    }
    /// <summary>
    /// Unknown tags read for a row are kept here and written back on reserialization.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipAttachSubtypesStruct")]
  public partial class EquipAttachSubtypesStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Has no fields of its own; it only groups Cost_items and Magic_ids.
    /// </summary>
    public EquipAttachSubtypesStruct() {}
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Cost_items")]
    public partial class Cost_items : global::ProtoBuf.IExtensible
    {
      public Cost_items() {}
    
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
        // Setting idSpecified = true on a fresh Cost_items stores 0, so tag 1 starts being
        // written. Setting it false drops the id back to null.
        set { if (value == (_id== null)) _id= value ? this.id : (int?)null; }
      }
      private bool ShouldSerializeid() { return idSpecified; }
      private void Resetid() { idSpecified = false; }
      /// <summary>
      /// cnt is signed, so a negative count is accepted and encoded, costing ten bytes under
      /// TwosComplement. Nothing here limits its range.
      /// </summary>
      private int? _cnt;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int cnt
      {
        get { return _cnt ?? default(int); }
        set { _cnt = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool cntSpecified
      {
        get { return _cnt != null; }
        set { if (value == (_cnt== null)) _cnt= value ? this.cnt : (int?)null; }
      }
      private bool ShouldSerializecnt() { return cntSpecified; }
      private void Resetcnt() { cntSpecified = false; }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Magic_ids")]
    public partial class Magic_ids : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Holds just one optional id. By contrast, sub_ids in EquipAttachTypesRecord keeps bare ints
      /// instead of wrapper messages.
      /// </summary>
      public Magic_ids() {}
    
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
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// The group class keeps its own unknown-field store, separate from those of its nested types.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
