/*
 * Declares two protobuf-net contracts that use the optional-field pattern: nullable backing
 * fields, getters that fall back to a default, Specified flags, and private ShouldSerialize and
 * Reset methods that protobuf-net calls by name to skip or clear unset fields. Each keeps an
 * extension store for undeclared fields read from the wire.
 */
namespace proto
{

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_UserGuideInfo")]
  public class MSG_SC_UserGuideInfo : global::ProtoBuf.IExtensible
  {
    public MSG_SC_UserGuideInfo() {}
    
    /// <summary>
    /// Null until set or decoded; version reads 0 while absent, and versionSpecified tells the two
    /// apart.
    /// </summary>
    private uint? _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint version
    {
      get { return _version ?? default(uint); }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      // Acts only on a change of state: setting true on an unset version stores 0 so it gets
      // written, and setting false clears it to null.
      set { if (value == (_version==null)) _version = value ? this.version : (uint?)null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    
    private uint? _zero_step;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"zero_step", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint zero_step
    {
      // Reads 0 when absent, so a real 0 is only distinguishable through zero_stepSpecified.
      get { return _zero_step ?? default(uint); }
      set { _zero_step = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool zero_stepSpecified
    {
      get { return _zero_step != null; }
      set { if (value == (_zero_step==null)) _zero_step = value ? this.zero_step : (uint?)null; }
    }
    private bool ShouldSerializezero_step() { return zero_stepSpecified; }
    private void Resetzero_step() { zero_stepSpecified = false; }
    
    /// <summary>
    /// byte[] is already nullable, so null marks absence; the getter's default(byte[]) fallback is
    /// null too, so unlike the scalar getters this one can return null.
    /// </summary>
    private byte[] _finish_flags;
    /// <summary>
    /// Written as a length-prefixed bytes field under tag 3; an empty array is still written as a
    /// zero-length field, since only null counts as unset.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"finish_flags", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] finish_flags
    {
      get { return _finish_flags ?? default(byte[]); }
      set { _finish_flags = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool finish_flagsSpecified
    {
      get { return _finish_flags != null; }
      set { if (value == (_finish_flags== null)) _finish_flags = value ?  this.finish_flags : (byte[])null;; }
    }
    private bool ShouldSerializefinish_flags() { return finish_flagsSpecified; }
    private void Resetfinish_flags() { finish_flagsSpecified = false; }
    
    /// <summary>
    /// Signed int on a plain varint, so negative values take ten bytes on the wire.
    /// </summary>
    private int? _open_flag;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"open_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int open_flag
    {
      get { return _open_flag ?? default(int); }
      set { _open_flag = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool open_flagSpecified
    {
      get { return _open_flag != null; }
      set { if (value == (_open_flag==null)) _open_flag = value ? this.open_flag : (int?)null; }
    }
    private bool ShouldSerializeopen_flag() { return open_flagSpecified; }
    private void Resetopen_flag() { open_flagSpecified = false; }
    
    /// <summary>
    /// Created on demand through GetExtensionObject and left null until then.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_UserGuideFinish")]
  public class MSG_CS_UserGuideFinish : global::ProtoBuf.IExtensible
  {
    public MSG_CS_UserGuideFinish() {}
    
    /// <summary>
    /// The only field; when guide_id is unset the encoded message is empty, and decoding reads it
    /// back as 0.
    /// </summary>
    private uint? _guide_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guide_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint guide_id
    {
      get { return _guide_id ?? default(uint); }
      set { _guide_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guide_idSpecified
    {
      get { return _guide_id != null; }
      set { if (value == (_guide_id==null)) _guide_id = value ? this.guide_id : (uint?)null; }
    }
    private bool ShouldSerializeguide_id() { return guide_idSpecified; }
    private void Resetguide_id() { guide_idSpecified = false; }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
