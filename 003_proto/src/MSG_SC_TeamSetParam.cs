/*
 * Wraps one optional error code for protobuf-net serialization. Values are written through ret and
 * presence is checked through retSpecified. The private ShouldSerialize and Reset pair lets
 * serializers and designers query or clear that presence.
 */
#pragma warning disable 1591, 0612
namespace proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_TeamSetParam")]
    public partial class MSG_SC_TeamSetParam : global::ProtoBuf.IExtensible
    {
        public MSG_SC_TeamSetParam() {}
        
        /// <summary>
        /// Null means no code has been received or assigned. Any assignment through ret counts as
        /// present, including EC_ERROR_UNKNOWN itself.
        /// </summary>
        private proto.ErrorCode? _ret;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public proto.ErrorCode ret
        {
            get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            // Setting false while a code is stored drops it, and setting true while none is stored
            // pins the fallback value as an explicit code.
            set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
        }
        /// <summary>
        /// Keeps field 1 off the wire when _ret is null.
        /// </summary>
        private bool ShouldSerializeret() { return retSpecified; }
        private void Resetret() { retSpecified = false; }
        
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The field is passed by ref so the shared helper can allocate it on first demand.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
#pragma warning restore 1591, 0612
