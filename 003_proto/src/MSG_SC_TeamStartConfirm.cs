/*
 * Holds one optional ErrorCode for a protobuf-net message and stores it as nullable. This lets
 * retSpecified tell an unset code from an explicit EC_ERROR_UNKNOWN, even though ret returns the
 * same value for both.
 */
#pragma warning disable 1591, 0612
namespace proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_TeamStartConfirm")]
    public partial class MSG_SC_TeamStartConfirm : global::ProtoBuf.IExtensible
    {
        public MSG_SC_TeamStartConfirm() {}
        
        private proto.ErrorCode? _ret;
        /// <summary>
        /// Tag 1 is optional, so a message that lacks it deserializes with _ret left null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public proto.ErrorCode ret
        {
            // Readers see EC_ERROR_UNKNOWN both for a missing field and for one that explicitly
            // carries that value.
            get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            // The comparison makes the setter idempotent: assigning the state the field already
            // has does nothing.
            set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
        }
        private bool ShouldSerializeret() { return retSpecified; }
        /// <summary>
        /// Equivalent to retSpecified = false, and follows the Reset naming pattern that tooling
        /// looks for.
        /// </summary>
        private void Resetret() { retSpecified = false; }
        
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Storage for extra fields is allocated only on demand, so the field stays null until
        /// then.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
#pragma warning restore 1591, 0612
