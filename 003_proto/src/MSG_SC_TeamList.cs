/*
 * Carries an optional TeamCustomInfo, a repeated list of TeamInfo entries and an optional flag as
 * protobuf fields 1 to 3. custom is present only when it is not null. team_list is always an
 * existing list that callers fill in place. refresh_only uses a nullable backing field with a
 * Specified property.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_TeamList")]
    public class MSG_SC_TeamList : global::ProtoBuf.IExtensible
    {
        private TeamCustomInfo _custom;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "custom", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public TeamCustomInfo custom
        {
            get { return _custom; }
            set { _custom = value; }
        }

        /// <summary>
        /// Has no setter, so the reference never changes. An empty list writes no field-2 entries,
        /// and a received message without any entries leaves the list empty rather than null.
        /// </summary>
        private readonly List<TeamInfo> _team_list = new List<TeamInfo>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = "team_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<proto.TeamInfo> team_list
        {
            get { return _team_list; }
        }
  
        private bool? _refresh_only;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "refresh_only", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool refresh_only
        {
            // Reads false both when the flag was sent as false and when field 3 was absent;
            // refresh_onlySpecified tells the two cases apart.
            get { return _refresh_only ?? default(bool); }
            set { _refresh_only = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool refresh_onlySpecified
        {
              get { return _refresh_only != null; }
              set { if (value == (_refresh_only == null)) _refresh_only = value ? this.refresh_only : (bool?)null; }
        }

        private bool ShouldSerializerefresh_only() { return refresh_onlySpecified; }
        private void Resetrefresh_only() { refresh_onlySpecified = false; }

        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
