/*
 * Defines the protobuf-net message shapes for one data table. HeroBaseSkill holds version,
 * serialize_type and max_index next to a repeated list of records. Each HeroBaseSkillRecord holds
 * record_key, behaviour and two integer lists. Reading a stream fills the optional scalars and
 * appends every decoded record to the list the container already owns. Each optional scalar sits
 * in a nullable backing field, so an absent field can be told apart from a zero value, and only
 * present fields are written back. HeroBaseSkillStruct declares no fields, so anything read into
 * it lands only in its extension storage.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroBaseSkill")]
  public partial class HeroBaseSkill : global::ProtoBuf.IExtensible
  {
    public HeroBaseSkill() {}
  
    /// <summary>
    /// A null backing field means version was never set or read. The public getter hides that by
    /// returning an empty string.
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
      // Acts only when the requested flag differs from the current presence. Turning it on while
      // null stores the getter's value, so an unset version becomes a present empty string.
      // Turning it off while set clears the field back to null.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    /// <summary>
    /// protobuf-net looks this method up by its name, so tag 1 is written only while a value is
    /// present. An assigned empty string still counts as present and is written.
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    /// <summary>
    /// TwosComplement writes this uint as a plain varint. A read of 0 is ambiguous until
    /// serialize_typeSpecified is checked, because an absent field also reads as 0.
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
    /// <summary>
    /// Follows the same presence scheme. On a fresh object, max_indexSpecified = true makes
    /// _max_index 0, and tag 3 is then written carrying that 0.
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
    /// Readonly and exposed without a setter, so the deserializer appends into this same list and
    /// callers must add or clear records in place. An empty list writes no tag 4 at all.
    /// </summary>
    private readonly global::System.Collections.Generic.List<HeroBaseSkillRecord> _records = new global::System.Collections.Generic.List<HeroBaseSkillRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<HeroBaseSkillRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Holds tags this contract does not declare, so they survive a read-and-write round trip. It
    /// stays null until GetExtensionObject is called with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroBaseSkillRecord")]
  public partial class HeroBaseSkillRecord : global::ProtoBuf.IExtensible
  {
    public HeroBaseSkillRecord() {}
  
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
    private int? _behaviour;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"behaviour", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int behaviour
    {
      get { return _behaviour ?? default(int); }
      set { _behaviour = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool behaviourSpecified
    {
      get { return _behaviour != null; }
      set { if (value == (_behaviour== null)) _behaviour= value ? this.behaviour : (int?)null; }
    }
    private bool ShouldSerializebehaviour() { return behaviourSpecified; }
    private void Resetbehaviour() { behaviourSpecified = false; }
    /// <summary>
    /// A repeated int without the packed option, so each element goes out under its own tag 3. A
    /// negative entry costs ten bytes under TwosComplement.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _base_skills = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"base_skills", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> base_skills
    {
      get { return _base_skills; }
    }
    /// <summary>
    /// Encoded the same way as base_skills but under tag 4. Element order in each list is kept
    /// across serialization.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _base_passive_skills = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(4, Name=@"base_passive_skills", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> base_passive_skills
    {
      get { return _base_passive_skills; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroBaseSkillStruct")]
  public partial class HeroBaseSkillStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Has no members of its own besides the extension storage below.
    /// </summary>
    public HeroBaseSkillStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
