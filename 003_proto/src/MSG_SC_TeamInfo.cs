/*
 * Carries an optional unsigned number, an optional nested TeamInfo and an optional AutoMatchState
 * value as protobuf fields 1 to 3. The number and the enum use nullable backing values with
 * Specified properties, while the nested message is present exactly when info is not null. When
 * absent, version reads as 0 and match_state reads as AutoMatchState.kMatchNone.
 */
using System;
using ProtoBuf;

namespace proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_TeamInfo")]
    public class MSG_SC_TeamInfo : global::ProtoBuf.IExtensible
    {
        private uint? _version;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
              set { if (value == (_version == null)) _version = value ? this.version : (uint?)null; }
        }

        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        /// <summary>
        /// There is no Specified flag here: DefaultValue(null) and the null check keep an unset
        /// info off the wire. A missing field 2 leaves info null after reading.
        /// </summary>
        private TeamInfo _info;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public TeamInfo info
        {
            get { return _info; }
            set { _info = value; }
        }

        /// <summary>
        /// The enum is stored as its numeric value in a varint. When field 3 is missing the getter
        /// reports kMatchNone, which cannot be told apart from a sent kMatchNone without
        /// match_stateSpecified.
        /// </summary>
        private AutoMatchState? _match_state;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "match_state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public AutoMatchState match_state
        {
            get { return _match_state ?? AutoMatchState.kMatchNone; }
            set { _match_state = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool match_stateSpecified
        {
              get { return _match_state != null; }
              set { if (value == (_match_state == null)) _match_state = value ? this.match_state : (AutoMatchState?)null; }
        }

        private bool ShouldSerializematch_state() { return match_stateSpecified; }
        private void Resetmatch_state() { match_stateSpecified = false; }

        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
