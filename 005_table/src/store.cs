/*
 * Defines protobuf-net message classes for store tables. StoreItem and StoreMoney share one
 * layout: three optional header fields (tags 1 to 3) and a list of rows under tag 4. StoreMoney's
 * rows are StoreMoneyRecord objects. Each optional scalar sits in a nullable backing field, so an
 * unset value can be told apart from a zero or empty one. The *Specified, ShouldSerialize* and
 * Reset* members expose that presence, and protobuf-net uses them to skip fields that were never
 * set. Fields the contract does not declare are kept in each class's extension object.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace table
{
	/// <summary>
	/// A table container whose header fields are followed by a list of StoreItemRecord rows.
	/// </summary>
	[Serializable, ProtoContract(Name=@"StoreItem")]
  public class StoreItem : IExtensible
  {
    /// <summary>
    /// Null means the version field is absent, which is different from an explicit empty string.
    /// </summary>
    private string _version;

    /// <summary>
    /// Nullable so that an unset header value is not confused with a stored 0.
    /// </summary>
    private uint? _serialize_type;
    private uint? _max_index;

    /// <summary>
    /// Filled by protobuf-net with any fields that have undeclared tags, so they survive a read and
    /// a later write.
    /// </summary>
    private IExtension extensionObject;

    public StoreItem() {}

    /// <summary>
    /// Read-only and created with the object, so records is never null and deserialization appends
    /// into this same list.
    /// </summary>
    private readonly List<StoreItemRecord> _records = new List<StoreItemRecord>();
    [ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      // An absent version reads as "", so only versionSpecified tells absent from empty.
      get { return _version ?? ""; }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      set
      {
        // The assignment runs only when the requested state differs from the current one. Setting
        // true on an absent field stores the getter's "", making it present but empty. Setting
        // false on a present field clears it to null. Any other call does nothing.
        if (value == (_version== null)) _version= value ? version : (string)null;
      }
    }
    /// <summary>
    /// protobuf-net finds these two methods by name: tag 1 is written only when a value is set, and
    /// Reset clears it.
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }

    /// <summary>
    /// With TwosComplement, the uint is written as a plain varint.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name=@"serialize_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      set
      {
        // Setting serialize_typeSpecified to true on an unset field stores 0 as an explicit value.
        if (value == (_serialize_type== null)) _serialize_type= value ? serialize_type : (uint?)null;
      }
    }
    private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
    private void Resetserialize_type() { serialize_typeSpecified = false; }

    /// <summary>
    /// Follows the same presence pattern as serialize_type: unset reads as 0 and is not written.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name=@"max_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      set
      {
        if (value == (_max_index== null)) _max_index= value ? max_index : (uint?)null;
      }
    }
    private bool ShouldSerializemax_index() { return max_indexSpecified; }
    private void Resetmax_index() { max_indexSpecified = false; }

    /// <summary>
    /// Has no setter and no presence flag, so an empty list writes nothing and reading back gives
    /// an empty list.
    /// </summary>
    [ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<StoreItemRecord> records { get { return _records; } }

    /// <summary>
    /// The Extensible helper creates the extension object only when createIfMissing is true.
    /// Otherwise it returns whatever is already stored, which may be null.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
	
	/// <summary>
	/// Declares no fields. It serializes as an empty message, and any fields read into it end up
	/// only in the extension object.
	/// </summary>
	[Serializable, ProtoContract(Name=@"StoreMoneyStruct")]
  public class StoreMoneyStruct : IExtensible
  {

    private IExtension extensionObject;

    public StoreMoneyStruct() {}
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
	
	[Serializable, ProtoContract(Name=@"StoreMoneyRecord")]
  public class StoreMoneyRecord : IExtensible
  {
    /// <summary>
    /// All four are signed ints written as TwosComplement varints, so a negative value takes ten
    /// bytes on the wire.
    /// </summary>
    private int? _record_key;
    private int? _times;
    private int? _cost_diamond;
    private int? _get_gold;

    private IExtension extensionObject;

    public StoreMoneyRecord() {}

    /// <summary>
    /// An unset record_key reads as 0, the same value as an explicit 0 key. Check
    /// record_keySpecified to tell the two apart.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"record_key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      set
      {
        // Works like the other presence setters: true on an unset key stores 0, false clears it,
        // and a request matching the current state is ignored.
        if (value == (_record_key== null)) _record_key= value ? record_key : (int?)null;
      }
    }
    private bool ShouldSerializerecord_key() { return record_keySpecified; }
    private void Resetrecord_key() { record_keySpecified = false; }

    [ProtoMember(2, IsRequired = false, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int times
    {
      get { return _times ?? default(int); }
      set { _times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool timesSpecified
    {
      get { return _times != null; }
      set
      {
        if (value == (_times== null)) _times= value ? times : (int?)null;
      }
    }
    private bool ShouldSerializetimes() { return timesSpecified; }
    private void Resettimes() { timesSpecified = false; }

    [ProtoMember(3, IsRequired = false, Name=@"cost_diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cost_diamond
    {
      get { return _cost_diamond ?? default(int); }
      set { _cost_diamond = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cost_diamondSpecified
    {
      get { return _cost_diamond != null; }
      set
      {
        if (value == (_cost_diamond== null)) _cost_diamond= value ? cost_diamond : (int?)null;
      }
    }
    private bool ShouldSerializecost_diamond() { return cost_diamondSpecified; }
    private void Resetcost_diamond() { cost_diamondSpecified = false; }

    /// <summary>
    /// An unset get_gold reads as 0 and is left out of the output.
    /// </summary>
    [ProtoMember(4, IsRequired = false, Name=@"get_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int get_gold
    {
      get { return _get_gold ?? default(int); }
      set { _get_gold = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool get_goldSpecified
    {
      get { return _get_gold != null; }
      set
      {
        if (value == (_get_gold== null)) _get_gold= value ? get_gold : (int?)null;
      }
    }
    private bool ShouldSerializeget_gold() { return get_goldSpecified; }
    private void Resetget_gold() { get_goldSpecified = false; }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
	
	/// <summary>
	/// Has the same header fields and tags as StoreItem, but its rows are StoreMoneyRecord.
	/// </summary>
	[Serializable, ProtoContract(Name=@"StoreMoney")]
  public class StoreMoney : IExtensible
  {
    private string _version;

    private uint? _serialize_type;
    private uint? _max_index;

    private IExtension extensionObject;

    public StoreMoney() {}

    /// <summary>
    /// Never null, because it is initialised here and the records property has no setter.
    /// </summary>
    private readonly List<StoreMoneyRecord> _records = new List<StoreMoneyRecord>();
    [ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
      set
      {
        // For example, versionSpecified = true on a fresh object leaves version as "" and makes
        // tag 1 get written as an empty string.
        if (value == (_version== null)) _version= value ? version : (string)null;
      }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }

    [ProtoMember(2, IsRequired = false, Name=@"serialize_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      set
      {
        if (value == (_serialize_type== null)) _serialize_type= value ? serialize_type : (uint?)null;
      }
    }
    private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
    private void Resetserialize_type() { serialize_typeSpecified = false; }

    [ProtoMember(3, IsRequired = false, Name=@"max_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      set
      {
        // Setting false on a present max_index resets it to null, so it is no longer written and
        // reads as 0 again.
        if (value == (_max_index== null)) _max_index= value ? max_index : (uint?)null;
      }
    }
    private bool ShouldSerializemax_index() { return max_indexSpecified; }
    private void Resetmax_index() { max_indexSpecified = false; }

    [ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<StoreMoneyRecord> records { get { return _records; } }

    /// <summary>
    /// Stores unknown fields for StoreMoney separately from those of its records.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
	
	/// <summary>
	/// Like StoreMoneyStruct, it has no declared fields, so all of its data lives in the extension
	/// object.
	/// </summary>
	[Serializable, ProtoContract(Name=@"StoreMonthCardStruct")]
  public class StoreMonthCardStruct : IExtensible
  {

    private IExtension extensionObject;

    public StoreMonthCardStruct() {}
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
