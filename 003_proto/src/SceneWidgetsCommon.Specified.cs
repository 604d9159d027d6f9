/*
 * Adds presence flags to three sync messages and two of their nested types that always report
 * true, so every listed field counts as set whenever presence is checked or recorded. Each flag is
 * a property with no state behind it: the getter returns a constant and the setter throws its
 * value away. Nothing is shared between instances or changed by any call, and calls may come in
 * any order.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
// The sync messages in 001_DorneLix/src/proto/SceneWidgetsCommon.cs declare these fields
// IsRequired, so each is always present on the wire. The serializer asks for the usual
// xxxSpecified flag before writing and sets it after reading; for a required field it is
// always true and clearing it has nothing to clear.
namespace proto
{
    public partial class MSG_CC_SyncCombatTarget
    {
        /// <summary>
        /// XmlIgnore keeps the flag out of XML serialization, and Browsable(false) hides it from
        /// property grids, so it takes no part in either.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool hpSpecified
        {
            get { return true; }
            // A false written here is dropped, and the next read still returns true.
            set { }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool targetObjectEnabledSpecified
        {
            get { return true; }
            set { }
        }
    }

    public partial class MSG_CC_SyncConflictZone
    {
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool current_campSpecified
        {
            get { return true; }
            set { }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool fullSpecified
        {
            get { return true; }
            set { }
        }
        public partial class Faction
        {
            /// <summary>
            /// A Faction instance answers for its own fields; the outer message's flags say nothing
            /// about them.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool campSpecified
            {
                get { return true; }
                set { }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool capture_progressSpecified
            {
                get { return true; }
                set { }
            }
        }
    }

    public partial class MSG_CC_SyncConflictZoneScore
    {
        public partial class FactionScore
        {
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool campSpecified
            {
                get { return true; }
                set { }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool scoreSpecified
            {
                get { return true; }
                set { }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool sourceSpecified
            {
                get { return true; }
                // Like every setter here, it discards its value, so assigning false never makes
                // source count as absent.
                set { }
            }
        }
    }
}
