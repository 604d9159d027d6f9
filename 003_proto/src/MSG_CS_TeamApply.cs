/*
 * Holds four optional fields sent as protobuf fields 1 to 4: an unsigned id, a password string, an
 * unsigned 64-bit guid and a flag. Each field keeps a nullable backing value so that the
 * serializer writes it only when it has been set. The public getters return 0, "" or false for
 * unset fields, so presence must be read from the matching Specified property. Any received field
 * that this class does not declare is kept in the extension object and written back out.
 */
using System;
using ProtoBuf;

namespace proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_TeamApply")]
    public class MSG_CS_TeamApply : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null means field 1 is absent. Assigning any value through team_id, even 0, makes the
        /// field present, and it is then written as a varint.
        /// </summary>
        private uint? _team_id;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "team_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint team_id
        {
            get { return _team_id ?? default(uint); }
            set { _team_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool team_idSpecified
        {
              get { return _team_id != null; }
              // Setting true on an absent id stores 0, and setting false on a present one drops
              // it. Repeated calls with the current state are ignored.
              set { if (value == (_team_id == null)) _team_id = value ? this.team_id : (uint?)null; }
        }

        private bool ShouldSerializeteam_id() { return team_idSpecified; }
        private void Resetteam_id() { team_idSpecified = false; }

        private string _team_password;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "team_password", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string team_password
        {
            get { return _team_password ?? ""; }
            set { _team_password = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool team_passwordSpecified
        {
              get { return _team_password != null; }
              set { if (value == (_team_password == null)) _team_password = value ? this.team_password : (string)null; }
        }

        /// <summary>
        /// protobuf-net calls this before writing field 2. An unset password is left off the wire,
        /// but an empty string that was assigned is still sent.
        /// </summary>
        private bool ShouldSerializeteam_password() { return team_passwordSpecified; }
        private void Resetteam_password() { team_passwordSpecified = false; }

        /// <summary>
        /// Written as a plain varint, so guids near the top of the ulong range take up to ten
        /// bytes.
        /// </summary>
        private ulong? _team_guid;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "team_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong team_guid
        {
            get { return _team_guid ?? default(ulong); }
            set { _team_guid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool team_guidSpecified
        {
              get { return _team_guid != null; }
              set { if (value == (_team_guid == null)) _team_guid = value ? this.team_guid : (ulong?)null; }
        }

        private bool ShouldSerializeteam_guid() { return team_guidSpecified; }
        private void Resetteam_guid() { team_guidSpecified = false; }

        private bool? _hyper_link;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = "hyper_link", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool hyper_link
        {
            get { return _hyper_link ?? default(bool); }
            set { _hyper_link = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool hyper_linkSpecified
        {
              get { return _hyper_link != null; }
              set { if (value == (_hyper_link == null)) _hyper_link = value ? this.hyper_link : (bool?)null; }
        }

        private bool ShouldSerializehyper_link() { return hyper_linkSpecified; }
        private void Resethyper_link() { hyper_linkSpecified = false; }

        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
