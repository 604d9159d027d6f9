/*
 * Declares a protobuf-net message with no fields of its own, only a nested Data message carrying
 * two optional floats, start and length. Each level keeps extension storage for fields the
 * contract does not list. Each float keeps a nullable backing value, so an unset field differs
 * from an explicit 0 and only set fields are written.
 */
namespace table
{
  using ProtoBuf;
  using System;
  using System.ComponentModel;
  using System.Xml.Serialization;

  [Serializable, ProtoContract(Name = "StatusFlagStruct")]
  public class StatusFlagStruct : IExtensible
  {
    [Serializable, ProtoContract(Name = "Data")]
    public class Data : IExtensible
    {
      private float? _start;
      /// <summary>
      /// FixedSize stores the float as four raw bytes rather than a varint.
      /// </summary>
      [ProtoMember(1, IsRequired = false, Name = @"start", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float start
      {
        get { return _start ?? default(float); }
        set { _start = value; }
      }
      [XmlIgnore]
      [Browsable(false)]
      public bool startSpecified
      {
        get { return _start != null; }
        // Setting true on an unset field stores 0 from the getter, and setting false clears it. A
        // request that matches the current state changes nothing.
        set { if (value == (_start == null)) _start = value ? start : (float?)null; }
      }

      private bool ShouldSerializestart() { return this.startSpecified; }
      private void Resetstart() { this.startSpecified = false; }
      private float? _length;
      [ProtoMember(2, IsRequired = false, Name = @"length", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float length
      {
        get { return _length ?? default(float); }
        set { _length = value; }
      }

      [XmlIgnore]
      [Browsable(false)]
      public bool lengthSpecified
      {
        get { return _length != null; }
        set { if (value == (_length == null)) _length = value ? length : (float?)null; }
      }

      private bool ShouldSerializelength() { return this.lengthSpecified; }
      private void Resetlength() { this.lengthSpecified = false; }
      private ProtoBuf.IExtension extensionObject;

      ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Starts null and is filled in when GetExtensionObject is called with createIfMissing true,
    /// holding unknown fields read for this outer message.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
