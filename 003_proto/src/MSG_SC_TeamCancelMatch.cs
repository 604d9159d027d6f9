/*
 * Defines a protobuf-net message whose single optional member is an ErrorCode at tag 1. The
 * nullable _ret separates an absent code from any code that was sent, and retSpecified exposes
 * that difference to serializers.
 */
#pragma warning disable 1591, 0612
namespace proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_TeamCancelMatch")]
    public partial class MSG_SC_TeamCancelMatch : global::ProtoBuf.IExtensible
    {
        public MSG_SC_TeamCancelMatch() {}
        
        private proto.ErrorCode? _ret;
        /// <summary>
        /// TwosComplement writes the enum's integer value as a plain varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public proto.ErrorCode ret
        {
            // Falls back to EC_ERROR_UNKNOWN when _ret is null, without storing that value.
            get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
            set { _ret = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool retSpecified
        {
            get { return _ret != null; }
            // Example: on a fresh instance, retSpecified = true sets _ret to EC_ERROR_UNKNOWN,
            // while a later retSpecified = true keeps whatever code is already stored.
            set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
        }
        private bool ShouldSerializeret() { return retSpecified; }
        /// <summary>
        /// Clears the code back to null, so ret again returns the fallback.
        /// </summary>
        private void Resetret() { retSpecified = false; }
        
        /// <summary>
        /// Keeps fields not declared in this contract so they survive a round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
#pragma warning restore 1591, 0612
