/*
 * Empty protobuf-net message declaring no fields, so any fields read from the wire are kept only
 * in its extension object.
 */
using System;
using ProtoBuf;

namespace table{
  [Serializable, ProtoContract(Name=@"QualitySettingsStruct")]
  public class QualitySettingsStruct : IExtensible
  {
    public QualitySettingsStruct() {}
    
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
