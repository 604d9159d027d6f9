/*
 * Defines protobuf-net message contracts for a table of skill behaviours. A SkillBehaviour
 * container carries optional version, serialize_type and max_index header fields and a list of
 * SkillBehaviourRecord rows. Each row holds optional integer fields plus two lists of the nested
 * Behaviours and Reactions messages from SkillBehaviourStruct. Every optional scalar keeps a
 * nullable backing field, so whether it is present is tracked apart from its value. When writing,
 * protobuf-net calls the ShouldSerialize methods to skip absent fields; when reading, it fills the
 * backing fields and appends to the get-only lists. Each class keeps unknown fields in its own
 * extension object, so they survive a read-then-write round trip.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkillBehaviour")]
  public partial class SkillBehaviour : global::ProtoBuf.IExtensible
  {
    public SkillBehaviour() {}
  
    /// <summary>
    /// Null means the field was absent on the wire or never set; any non-null string, including an
    /// empty one, counts as present.
    /// </summary>
    private string _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      // Absent reads as an empty string, so callers that must tell absent from empty should check
      // versionSpecified instead.
      get { return _version ?? ""; }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      // Acts only when the request differs from the current state. Setting true while null stores
      // this.version, which is "" at that point, so the field becomes present and is written as an
      // empty string. Setting false while present nulls it. Setting true while already present
      // keeps the existing value.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    /// <summary>
    /// protobuf-net calls this by naming convention before writing tag 1, so an unset version is
    /// left out of the output entirely.
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    /// <summary>
    /// Clears presence through the Specified setter, which nulls the backing field only if it was
    /// set.
    /// </summary>
    private void Resetversion() { versionSpecified = false; }
    private uint? _serialize_type;
    /// <summary>
    /// TwosComplement on a uint is a plain varint, so a small value such as 5 takes one byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serialize_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint serialize_type
    {
      // An absent serialize_type reads as 0, the same as an explicit 0; only
      // serialize_typeSpecified tells them apart.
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
    /// The list is created once and has no setter. protobuf-net appends each decoded record to it,
    /// so reading into an already populated instance adds rows rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SkillBehaviourRecord> _records = new global::System.Collections.Generic.List<SkillBehaviourRecord>();
    /// <summary>
    /// Tag 4 is repeated, so each record is written as its own length-delimited entry in list
    /// order, and an empty list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SkillBehaviourRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Holds fields whose tags this contract does not declare, so they are kept on
    /// re-serialization. It stays null until protobuf-net asks for it with createIfMissing set.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, reachable only through IExtensible. Passing the field by
    /// ref lets Extensible create and store the object on demand.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkillBehaviourRecord")]
  public partial class SkillBehaviourRecord : global::ProtoBuf.IExtensible
  {
    public SkillBehaviourRecord() {}
  
    /// <summary>
    /// Uses the same nullable presence scheme as the header fields. record_key and id are
    /// independent optional ints, and nothing here checks them for uniqueness across records.
    /// </summary>
    private int? _record_key;
    /// <summary>
    /// TwosComplement writes a negative int as a ten-byte varint; for example, -1 costs ten bytes
    /// while 1 costs one.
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
    private int? _start_at;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"start_at", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int start_at
    {
      get { return _start_at ?? default(int); }
      set { _start_at = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool start_atSpecified
    {
      get { return _start_at != null; }
      set { if (value == (_start_at== null)) _start_at= value ? this.start_at : (int?)null; }
    }
    private bool ShouldSerializestart_at() { return start_atSpecified; }
    private void Resetstart_at() { start_atSpecified = false; }
    /// <summary>
    /// Behaviours and reactions are separate repeated tags 4 and 5, each element a nested message
    /// from SkillBehaviourStruct, and list order is preserved on the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SkillBehaviourStruct.Behaviours> _behaviours = new global::System.Collections.Generic.List<SkillBehaviourStruct.Behaviours>();
    [global::ProtoBuf.ProtoMember(4, Name=@"behaviours", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SkillBehaviourStruct.Behaviours> behaviours
    {
      get { return _behaviours; }
    }
    private readonly global::System.Collections.Generic.List<SkillBehaviourStruct.Reactions> _reactions = new global::System.Collections.Generic.List<SkillBehaviourStruct.Reactions>();
    [global::ProtoBuf.ProtoMember(5, Name=@"reactions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SkillBehaviourStruct.Reactions> reactions
    {
      get { return _reactions; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkillBehaviourStruct")]
  public partial class SkillBehaviourStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Declares no fields of its own; it serves as the enclosing contract for the nested Behaviours
    /// and Reactions messages.
    /// </summary>
    public SkillBehaviourStruct() {}
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Behaviours")]
    public partial class Behaviours : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Behaviours and Reactions have the same field shapes and tag numbers, so bytes written from
      /// one decode into the other.
      /// </summary>
      public Behaviours() {}
    
      private string _motion_type;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"motion_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string motion_type
      {
        get { return _motion_type ?? ""; }
        set { _motion_type = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool motion_typeSpecified
      {
        get { return _motion_type != null; }
        set { if (value == (_motion_type== null)) _motion_type= value ? this.motion_type : (string)null; }
      }
      private bool ShouldSerializemotion_type() { return motion_typeSpecified; }
      private void Resetmotion_type() { motion_typeSpecified = false; }
      /// <summary>
      /// Tag 2 is a repeated int without packing, so each id is written with its own tag rather
      /// than in one packed block.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _motion_id = new global::System.Collections.Generic.List<int>();
      [global::ProtoBuf.ProtoMember(2, Name=@"motion_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> motion_id
      {
        get { return _motion_id; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Reactions")]
    public partial class Reactions : global::ProtoBuf.IExtensible
    {
      public Reactions() {}
    
      private string _motion_type;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"motion_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string motion_type
      {
        get { return _motion_type ?? ""; }
        set { _motion_type = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool motion_typeSpecified
      {
        get { return _motion_type != null; }
        set { if (value == (_motion_type== null)) _motion_type= value ? this.motion_type : (string)null; }
      }
      private bool ShouldSerializemotion_type() { return motion_typeSpecified; }
      private void Resetmotion_type() { motion_typeSpecified = false; }
      private readonly global::System.Collections.Generic.List<int> _motion_id = new global::System.Collections.Generic.List<int>();
      [global::ProtoBuf.ProtoMember(2, Name=@"motion_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> motion_id
      {
        get { return _motion_id; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
