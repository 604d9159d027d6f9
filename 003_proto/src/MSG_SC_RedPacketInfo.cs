/*
 * Declares one protobuf-net message with ten fields: a version, an is_full flag, a repeated guids
 * list, a max_redpackets count, and a guid, a sender guid and a finish flag each for pit and for
 * pvp. Each scalar follows one presence pattern: a nullable field where null means absent, and a
 * getter that falls back to 0 or false. A Specified property flips presence, and a ShouldSerialize
 * method lets protobuf-net leave absent fields out of the output. The guids list has no presence
 * flag, and an extension slot keeps any fields the contract doesn't declare.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace proto
{

    [global::ProtoBuf.ProtoContract(Name=@"MSG_SC_RedPacketInfo")]
    [global::System.Serializable]
    public class MSG_SC_RedPacketInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// An unsigned value, so the plain varint stays short. An absent version reads 0.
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
            // Turning presence on while absent stores 0u. Turning it off drops the stored value,
            // and the getter then returns 0.
            set { if (value == (_version == null)) _version = value ? this.version : (uint?)null; }
        }
        private bool ShouldSerializeversion() => versionSpecified;
        private void Resetversion() => versionSpecified = false;

        /// <summary>
        /// A bool with DataFormat.Default is written as a varint 0 or 1. An absent flag reads
        /// false, so only is_fullSpecified separates false from "not sent".
        /// </summary>
        private bool? _is_full;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"is_full", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_full
        {
            get { return _is_full ?? default(bool); }
            set { _is_full = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool is_fullSpecified
        {
            get { return _is_full != null; }
            // Setting true on an absent flag stores false, which makes an explicit false go onto
            // the wire.
            set { if (value == (_is_full == null)) _is_full = value ? this.is_full : (bool?)null; }
        }
        private bool ShouldSerializeis_full() => is_fullSpecified;
        private void Resetis_full() => is_fullSpecified = false;

        /// <summary>
        /// The list is readonly and never null. Each ulong goes out as its own field-3 varint
        /// entry, duplicates and order are kept, and merging appends.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ulong> _guids = new global::System.Collections.Generic.List<ulong>();
        [global::ProtoBuf.ProtoMember(3, Name=@"guids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<ulong> guids => _guids;

        /// <summary>
        /// Reads 0 when absent, which is the same as an explicit 0 unless max_redpacketsSpecified
        /// is checked.
        /// </summary>
        private uint? _max_redpackets;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"max_redpackets", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint max_redpackets
        {
            get { return _max_redpackets ?? default(uint); }
            set { _max_redpackets = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool max_redpacketsSpecified
        {
            get { return _max_redpackets != null; }
            set { if (value == (_max_redpackets == null)) _max_redpackets = value ? this.max_redpackets : (uint?)null; }
        }
        private bool ShouldSerializemax_redpackets() => max_redpacketsSpecified;
        private void Resetmax_redpackets() => max_redpacketsSpecified = false;

        /// <summary>
        /// The pit and pvp guids, fields 5 to 8, each read 0 when absent, so a zero guid can't be
        /// told from a missing one without its Specified flag.
        /// </summary>
        private ulong? _pit_guid;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"pit_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong pit_guid
        {
            get { return _pit_guid ?? default(ulong); }
            set { _pit_guid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool pit_guidSpecified
        {
            get { return _pit_guid != null; }
            set { if (value == (_pit_guid == null)) _pit_guid = value ? this.pit_guid : (ulong?)null; }
        }
        private bool ShouldSerializepit_guid() => pit_guidSpecified;
        private void Resetpit_guid() => pit_guidSpecified = false;

        private ulong? _pit_sender_guid;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"pit_sender_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong pit_sender_guid
        {
            get { return _pit_sender_guid ?? default(ulong); }
            set { _pit_sender_guid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool pit_sender_guidSpecified
        {
            get { return _pit_sender_guid != null; }
            set { if (value == (_pit_sender_guid == null)) _pit_sender_guid = value ? this.pit_sender_guid : (ulong?)null; }
        }
        private bool ShouldSerializepit_sender_guid() => pit_sender_guidSpecified;
        private void Resetpit_sender_guid() => pit_sender_guidSpecified = false;

        private ulong? _pvp_guid;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"pvp_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong pvp_guid
        {
            get { return _pvp_guid ?? default(ulong); }
            set { _pvp_guid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool pvp_guidSpecified
        {
            get { return _pvp_guid != null; }
            set { if (value == (_pvp_guid == null)) _pvp_guid = value ? this.pvp_guid : (ulong?)null; }
        }
        private bool ShouldSerializepvp_guid() => pvp_guidSpecified;
        private void Resetpvp_guid() => pvp_guidSpecified = false;

        private ulong? _pvp_sender_guid;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"pvp_sender_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong pvp_sender_guid
        {
            get { return _pvp_sender_guid ?? default(ulong); }
            set { _pvp_sender_guid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool pvp_sender_guidSpecified
        {
            get { return _pvp_sender_guid != null; }
            set { if (value == (_pvp_sender_guid == null)) _pvp_sender_guid = value ? this.pvp_sender_guid : (ulong?)null; }
        }
        private bool ShouldSerializepvp_sender_guid() => pvp_sender_guidSpecified;
        private void Resetpvp_sender_guid() => pvp_sender_guidSpecified = false;

        /// <summary>
        /// The finish flags, fields 9 and 10, follow the same rule: absent reads false.
        /// </summary>
        private bool? _pit_is_finish;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"pit_is_finish", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool pit_is_finish
        {
            get { return _pit_is_finish ?? default(bool); }
            set { _pit_is_finish = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool pit_is_finishSpecified
        {
            get { return _pit_is_finish != null; }
            set { if (value == (_pit_is_finish == null)) _pit_is_finish = value ? this.pit_is_finish : (bool?)null; }
        }
        private bool ShouldSerializepit_is_finish() => pit_is_finishSpecified;
        private void Resetpit_is_finish() => pit_is_finishSpecified = false;

        private bool? _pvp_is_finish;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"pvp_is_finish", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool pvp_is_finish
        {
            get { return _pvp_is_finish ?? default(bool); }
            set { _pvp_is_finish = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool pvp_is_finishSpecified
        {
            get { return _pvp_is_finish != null; }
            set { if (value == (_pvp_is_finish == null)) _pvp_is_finish = value ? this.pvp_is_finish : (bool?)null; }
        }
        private bool ShouldSerializepvp_is_finish() => pvp_is_finishSpecified;
        private void Resetpvp_is_finish() => pvp_is_finishSpecified = false;

        /// <summary>
        /// Created lazily to hold unknown field numbers, so they survive a read and re-write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
