namespace empty
{
  /// <summary>
  /// A table message with no fields (key 0 of DorneLix.TableSerializer0); whatever it receives is
  /// kept in the extension object.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"emptylist")]
  public partial class emptylist : global::ProtoBuf.IExtensible
  {
    public emptylist() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
