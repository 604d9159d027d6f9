/*
 * Defines a protobuf-net table of configuration rows. GuildConfig holds the same three optional
 * header values as the other tables, plus a records list. Each GuildConfigRecord mixes repeated
 * int and string lists with optional ints. The lists are created once, never replaced, and filled
 * in place when reading. Each optional int is backed by a nullable field, reads as zero when
 * unset, and pairs with a Specified flag and with ShouldSerialize and Reset methods that
 * protobuf-net finds by name. Unknown input fields are kept per object in an extension store.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildConfig")]
  public partial class GuildConfig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Starts with all three header fields unset and no records, so a fresh instance serializes to
    /// an empty message.
    /// </summary>
    public GuildConfig() {}
  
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
      // Setting false clears version to null so it is skipped on output. Setting true on an unset
      // version stores an empty string, which is then written as a present but empty field.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    private uint? _serialize_type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serialize_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint serialize_type
    {
      // An unset value reads as 0. serialize_typeSpecified tells this apart from an explicit 0,
      // and an explicit 0 is written because the nullable field is non-null.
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
    /// Callers may add or clear rows but cannot swap this list. Reading a stream into an existing
    /// instance appends rows rather than replacing the ones already there.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GuildConfigRecord> _records = new global::System.Collections.Generic.List<GuildConfigRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GuildConfigRecord> records
    {
      get { return _records; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildConfigRecord")]
  public partial class GuildConfigRecord : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Every optional int starts null and every list starts empty, so an untouched record
    /// serializes to nothing.
    /// </summary>
    public GuildConfigRecord() {}
  
    private int? _record_key;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"record_key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int record_key
    {
      // Reads as 0 when absent, so through this property a missing key and a key of 0 look the
      // same.
      get { return _record_key ?? default(int); }
      set { _record_key = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool record_keySpecified
    {
      get { return _record_key != null; }
      // Worked example: for an unset key, record_keySpecified = true stores 0 and makes the key
      // present. Setting it to false then returns the key to null. A second false does nothing,
      // because the field is already null.
      set { if (value == (_record_key== null)) _record_key= value ? this.record_key : (int?)null; }
    }
    private bool ShouldSerializerecord_key() { return record_keySpecified; }
    private void Resetrecord_key() { record_keySpecified = false; }
    /// <summary>
    /// No packed option is given, so each element is written as its own tagged varint under field
    /// 2. Elements are written in stored order, and each negative element takes ten bytes in this
    /// plain varint format.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _refresh_store_guild_coin_cost = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"refresh_store_guild_coin_cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> refresh_store_guild_coin_cost
    {
      get { return _refresh_store_guild_coin_cost; }
    }
    /// <summary>
    /// Each element is written as its own length-delimited string under field 3. An empty list
    /// leaves the field absent from the output.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _click_notice = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(3, Name=@"click_notice", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> click_notice
    {
      get { return _click_notice; }
    }
    /// <summary>
    /// Fields 4 to 7 follow the same repeated-string pattern as click_notice, each under its own
    /// field number, and are only ever filled in place.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _expedition_notice = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(4, Name=@"expedition_notice", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> expedition_notice
    {
      get { return _expedition_notice; }
    }
    private readonly global::System.Collections.Generic.List<string> _manager_notice = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(5, Name=@"manager_notice", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> manager_notice
    {
      get { return _manager_notice; }
    }
    private readonly global::System.Collections.Generic.List<string> _normal_notice = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(6, Name=@"normal_notice", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> normal_notice
    {
      get { return _normal_notice; }
    }
    private readonly global::System.Collections.Generic.List<string> _chief_notice = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(7, Name=@"chief_notice", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> chief_notice
    {
      get { return _chief_notice; }
    }
    /// <summary>
    /// An optional int under field 8, written as a plain varint only when maid_modelSpecified is
    /// true.
    /// </summary>
    private int? _maid_model;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"maid_model", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int maid_model
    {
      get { return _maid_model ?? default(int); }
      set { _maid_model = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool maid_modelSpecified
    {
      get { return _maid_model != null; }
      set { if (value == (_maid_model== null)) _maid_model= value ? this.maid_model : (int?)null; }
    }
    private bool ShouldSerializemaid_model() { return maid_modelSpecified; }
    private void Resetmaid_model() { maid_modelSpecified = false; }
    /// <summary>
    /// Assigning any value, including 0, marks the field as present. An assigned 0 is therefore
    /// written, while an untouched field is not.
    /// </summary>
    private int? _broadcast_mail_cost;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"broadcast_mail_cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int broadcast_mail_cost
    {
      get { return _broadcast_mail_cost ?? default(int); }
      set { _broadcast_mail_cost = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool broadcast_mail_costSpecified
    {
      get { return _broadcast_mail_cost != null; }
      set { if (value == (_broadcast_mail_cost== null)) _broadcast_mail_cost= value ? this.broadcast_mail_cost : (int?)null; }
    }
    private bool ShouldSerializebroadcast_mail_cost() { return broadcast_mail_costSpecified; }
    private void Resetbroadcast_mail_cost() { broadcast_mail_costSpecified = false; }
    private int? _broadcast_push_cost;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"broadcast_push_cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int broadcast_push_cost
    {
      get { return _broadcast_push_cost ?? default(int); }
      set { _broadcast_push_cost = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool broadcast_push_costSpecified
    {
      get { return _broadcast_push_cost != null; }
      set { if (value == (_broadcast_push_cost== null)) _broadcast_push_cost= value ? this.broadcast_push_cost : (int?)null; }
    }
    private bool ShouldSerializebroadcast_push_cost() { return broadcast_push_costSpecified; }
    private void Resetbroadcast_push_cost() { broadcast_push_costSpecified = false; }
    /// <summary>
    /// No range check is made on this value here; whatever int is assigned is stored and written as
    /// given.
    /// </summary>
    private int? _supply_can_add_min_percent;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"supply_can_add_min_percent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int supply_can_add_min_percent
    {
      get { return _supply_can_add_min_percent ?? default(int); }
      set { _supply_can_add_min_percent = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool supply_can_add_min_percentSpecified
    {
      get { return _supply_can_add_min_percent != null; }
      set { if (value == (_supply_can_add_min_percent== null)) _supply_can_add_min_percent= value ? this.supply_can_add_min_percent : (int?)null; }
    }
    private bool ShouldSerializesupply_can_add_min_percent() { return supply_can_add_min_percentSpecified; }
    private void Resetsupply_can_add_min_percent() { supply_can_add_min_percentSpecified = false; }
    /// <summary>
    /// Like the other optional ints, Resetsupply_add_need_flourish goes through the Specified
    /// setter, which nulls the field only if it currently holds a value.
    /// </summary>
    private int? _supply_add_need_flourish;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"supply_add_need_flourish", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int supply_add_need_flourish
    {
      get { return _supply_add_need_flourish ?? default(int); }
      set { _supply_add_need_flourish = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool supply_add_need_flourishSpecified
    {
      get { return _supply_add_need_flourish != null; }
      set { if (value == (_supply_add_need_flourish== null)) _supply_add_need_flourish= value ? this.supply_add_need_flourish : (int?)null; }
    }
    private bool ShouldSerializesupply_add_need_flourish() { return supply_add_need_flourishSpecified; }
    private void Resetsupply_add_need_flourish() { supply_add_need_flourishSpecified = false; }
    private int? _create_level_limit;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"create_level_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int create_level_limit
    {
      get { return _create_level_limit ?? default(int); }
      set { _create_level_limit = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool create_level_limitSpecified
    {
      get { return _create_level_limit != null; }
      set { if (value == (_create_level_limit== null)) _create_level_limit= value ? this.create_level_limit : (int?)null; }
    }
    private bool ShouldSerializecreate_level_limit() { return create_level_limitSpecified; }
    private void Resetcreate_level_limit() { create_level_limitSpecified = false; }
    /// <summary>
    /// This is the highest field number declared in the record. A new field needs an unused number,
    /// so that readers without it keep the data as unknown fields instead of misreading it.
    /// </summary>
    private int? _create_diamond_cost;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"create_diamond_cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int create_diamond_cost
    {
      get { return _create_diamond_cost ?? default(int); }
      set { _create_diamond_cost = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool create_diamond_costSpecified
    {
      get { return _create_diamond_cost != null; }
      set { if (value == (_create_diamond_cost== null)) _create_diamond_cost= value ? this.create_diamond_cost : (int?)null; }
    }
    private bool ShouldSerializecreate_diamond_cost() { return create_diamond_costSpecified; }
    private void Resetcreate_diamond_cost() { create_diamond_costSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The store is created only when createIfMissing is true; reading input with no unknown fields
    /// leaves extensionObject null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildConfigStruct")]
  public partial class GuildConfigStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// An empty contract whose only state is the extension store, so any fields read into it are
    /// kept there.
    /// </summary>
    public GuildConfigStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
