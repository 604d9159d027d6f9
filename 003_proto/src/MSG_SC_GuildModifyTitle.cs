/*
 * Server-to-client protobuf contract with two optional fields: an unsigned 64-bit value at tag 1
 * and a signed 32-bit value at tag 2. Each keeps a nullable backing field so absence differs from
 * zero. A Specified property exposes presence, and protobuf-net finds the ShouldSerialize and
 * Reset methods by name.
 */
using System;
using ProtoBuf;

namespace proto
{
    [global::System.Serializable,
     global::ProtoBuf.ProtoContract(Name = @"MSG_SC_GuildModifyTitle")]
    public class MSG_SC_GuildModifyTitle : IExtensible
    {

        /// <summary>
        /// Null means tag 1 is omitted on serialization, and reading the property then gives 0.
        /// </summary>
        private ulong? _member_guid;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"member_guid",
            DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong member_guid
        {
            get { return _member_guid ?? default(ulong); }
            set { _member_guid = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool member_guidSpecified
        {
            get { return _member_guid != null; }
            set
            {
                // Only a change of presence acts: true on an absent field stores 0, and false on a
                // present field restores null.
                if (value == (_member_guid == null))
                    _member_guid = value ? this.member_guid : (ulong?) null;
            }
        }

        private bool ShouldSerializemember_guid()
        {
            return member_guidSpecified;
        }

        private void Resetmember_guid()
        {
            member_guidSpecified = false;
        }

        private int? _title;

        /// <summary>
        /// Signed varint without zigzag, so negative values take ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"title",
            DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int title
        {
            get { return _title ?? default(int); }
            set { _title = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool titleSpecified
        {
            get { return _title != null; }
            set
            {
                if (value == (_title == null))
                    _title = value ? this.title : (int?) null;
            }
        }

        private bool ShouldSerializetitle()
        {
            return titleSpecified;
        }

        /// <summary>
        /// Routes through titleSpecified, so clearing follows the same path as setting presence to
        /// false.
        /// </summary>
        private void Resettitle()
        {
            titleSpecified = false;
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
