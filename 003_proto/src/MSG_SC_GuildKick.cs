/*
 * Server-to-client protobuf contract with one optional unsigned 64-bit field at tag 1. It uses the
 * same nullable presence pattern as the other messages: the property reads 0 when unset, and
 * kicked_member_guidSpecified reports and toggles presence.
 */
using System;
using ProtoBuf;

namespace proto
{
    [global::System.Serializable,
     global::ProtoBuf.ProtoContract(Name = @"MSG_SC_GuildKick")]
    public class MSG_SC_GuildKick : IExtensible
    {

        /// <summary>
        /// Null leaves tag 1 out of the serialized message; a stored 0 is still written.
        /// </summary>
        private ulong? _kicked_member_guid;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"kicked_member_guid",
            DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong kicked_member_guid
        {
            get { return _kicked_member_guid ?? default(ulong); }
            set { _kicked_member_guid = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool kicked_member_guidSpecified
        {
            get { return _kicked_member_guid != null; }
            set
            {
                // Turning presence on for an unset field stores 0, and turning it off discards the
                // stored value.
                if (value == (_kicked_member_guid == null))
                    _kicked_member_guid = value ? this.kicked_member_guid : (ulong?) null;
            }
        }

        private bool ShouldSerializekicked_member_guid()
        {
            return kicked_member_guidSpecified;
        }

        private void Resetkicked_member_guid()
        {
            kicked_member_guidSpecified = false;
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
