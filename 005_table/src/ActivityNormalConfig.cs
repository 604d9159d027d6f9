/*
 * Defines the protobuf-net contracts for a normal activity table. ActivityNormalConfig carries
 * version, serialize_type, max_index and a list of ActivityNormalConfigRecord rows. Each row adds
 * record_key plus four optional strings: jump_btn_hyperlink, jump_btn_name, unopen_desc and
 * unopen_award_desc. Every optional value lives in one nullable backing field read by its getter,
 * Specified property, ShouldSerialize method and Reset method, so absence is tracked per field.
 * Strings read back as empty when absent, so the Specified property is the only way to see whether
 * a row supplied the text. ActivityNormalConfigStruct has no members and only keeps unknown data.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityNormalConfig")]
  public partial class ActivityNormalConfig : global::ProtoBuf.IExtensible
  {
    public ActivityNormalConfig() {}
  
    private string _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      // An unset version reads as an empty string rather than null, so callers can use it without
      // a null check.
      get { return _version ?? ""; }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    /// <summary>
    /// Because serialization consults this method, a version assigned the empty string is still
    /// written as an empty length-delimited field, while one never set is left out.
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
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
    /// Rows keep the order they had on the wire. Nothing here sorts them or checks record_key for
    /// duplicates, so two rows with the same key both remain.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ActivityNormalConfigRecord> _records = new global::System.Collections.Generic.List<ActivityNormalConfigRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ActivityNormalConfigRecord> records
    {
      get { return _records; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityNormalConfigRecord")]
  public partial class ActivityNormalConfigRecord : global::ProtoBuf.IExtensible
  {
    public ActivityNormalConfigRecord() {}
  
    private int? _record_key;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"record_key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int record_key
    {
      // A row read without record_key reports 0 here, which looks the same as a real key of 0
      // unless record_keySpecified is checked.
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
    private string _jump_btn_hyperlink;
    /// <summary>
    /// Strings use the default format and are written as length-prefixed UTF-8 under tag 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"jump_btn_hyperlink", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string jump_btn_hyperlink
    {
      // Falls back to the empty string when the row has no hyperlink, so a missing value and a
      // blank one look the same here.
      get { return _jump_btn_hyperlink ?? ""; }
      set { _jump_btn_hyperlink = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool jump_btn_hyperlinkSpecified
    {
      get { return _jump_btn_hyperlink != null; }
      // Passing true while unset stores the getter's empty string, which is then written as an
      // empty field; passing false removes the text.
      set { if (value == (_jump_btn_hyperlink== null)) _jump_btn_hyperlink= value ? this.jump_btn_hyperlink : (string)null; }
    }
    private bool ShouldSerializejump_btn_hyperlink() { return jump_btn_hyperlinkSpecified; }
    private void Resetjump_btn_hyperlink() { jump_btn_hyperlinkSpecified = false; }
    private string _jump_btn_name;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"jump_btn_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string jump_btn_name
    {
      get { return _jump_btn_name ?? ""; }
      set { _jump_btn_name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool jump_btn_nameSpecified
    {
      get { return _jump_btn_name != null; }
      set { if (value == (_jump_btn_name== null)) _jump_btn_name= value ? this.jump_btn_name : (string)null; }
    }
    /// <summary>
    /// Returns true for any non-null text, empty included, so clearing the name has to go through
    /// jump_btn_nameSpecified or a null assignment.
    /// </summary>
    private bool ShouldSerializejump_btn_name() { return jump_btn_nameSpecified; }
    private void Resetjump_btn_name() { jump_btn_nameSpecified = false; }
    private string _unopen_desc;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"unopen_desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string unopen_desc
    {
      get { return _unopen_desc ?? ""; }
      set { _unopen_desc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool unopen_descSpecified
    {
      get { return _unopen_desc != null; }
      // Setting unopen_descSpecified to true a second time does nothing, because the current state
      // already matches.
      set { if (value == (_unopen_desc== null)) _unopen_desc= value ? this.unopen_desc : (string)null; }
    }
    private bool ShouldSerializeunopen_desc() { return unopen_descSpecified; }
    private void Resetunopen_desc() { unopen_descSpecified = false; }
    private string _unopen_award_desc;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"unopen_award_desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string unopen_award_desc
    {
      get { return _unopen_award_desc ?? ""; }
      set { _unopen_award_desc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool unopen_award_descSpecified
    {
      get { return _unopen_award_desc != null; }
      set { if (value == (_unopen_award_desc== null)) _unopen_award_desc= value ? this.unopen_award_desc : (string)null; }
    }
    private bool ShouldSerializeunopen_award_desc() { return unopen_award_descSpecified; }
    /// <summary>
    /// Resetunopen_award_desc goes through the Specified setter, so afterwards the field reads
    /// empty and is left out of the output.
    /// </summary>
    private void Resetunopen_award_desc() { unopen_award_descSpecified = false; }
    /// <summary>
    /// Keeps unrecognised tags read for a row, so a layout with more fields passes them through
    /// when the row is written again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityNormalConfigStruct")]
  public partial class ActivityNormalConfigStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// No fields are declared here, so any data decoded into ActivityNormalConfigStruct ends up
    /// only in its extension object.
    /// </summary>
    public ActivityNormalConfigStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
