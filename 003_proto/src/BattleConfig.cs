/*
 * Carries four optional float settings as a protobuf-net message, with presence tracking so an
 * unset field is left off the wire instead of being sent as zero. Each value lives in a nullable
 * backing field. The public property reads through to it with 0 as the fallback, and the matching
 * Specified property and ShouldSerialize method report whether it is set. The Reset method clears
 * it. Fields read from the wire that this contract does not declare are kept in the extension
 * object.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleConfig")]
    public class BattleConfig : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null means never set or cleared, which is what keeps "absent" distinct from an explicit
        /// 0.0.
        /// </summary>
        private float? _battletick_interval;
        /// <summary>
        /// FixedSize writes the float as a 4-byte fixed32 value, the standard protobuf encoding for
        /// float.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "battletick_interval", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float battletick_interval
        {
            // An unset field reads as 0, so a caller that must tell "unset" from a real 0 has to
            // check battletick_intervalSpecified.
            get { return _battletick_interval ?? default(float); }
            // Any assignment, including 0, marks the field present so it will be serialized.
            set { _battletick_interval = value; }
        }
        /// <summary>
        /// XmlIgnore keeps this flag out of XML output and Browsable(false) hides it from property
        /// grids; it is a view over the backing field, not stored data.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool battletick_intervalSpecified
        {
            get { return _battletick_interval != null; }
            set
            {
                // Acts only when the requested state differs from the current one. Setting true on
                // an unset field stores the getter's fallback 0; setting false on a set field
                // clears it to null. Repeating the current state changes nothing and keeps the
                // stored value.
                if (value == (_battletick_interval == null))
                    _battletick_interval = value ? this.battletick_interval : (float?)null;
            }
        }

        /// <summary>
        /// protobuf-net finds this by its ShouldSerialize{member} name to decide whether to write
        /// tag 1; it just mirrors the Specified flag.
        /// </summary>
        private bool ShouldSerializebattletick_interval() { return battletick_intervalSpecified; }
        /// <summary>
        /// Reset{member} is the name the component model calls to restore a default; here it
        /// returns the field to unset.
        /// </summary>
        private void Resetbattletick_interval() { battletick_intervalSpecified = false; }

        private float? _response_threshold;
        /// <summary>
        /// Same fixed32 float encoding as tag 1, with its own independent presence flag.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "response_threshold", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float response_threshold
        {
            get { return _response_threshold ?? default(float); }
            set { _response_threshold = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool response_thresholdSpecified
        {
            get { return _response_threshold != null; }
            set
            {
                if (value == (_response_threshold == null))
                    _response_threshold = value ? this.response_threshold : (float?)null;
            }
        }

        private bool ShouldSerializeresponse_threshold() { return response_thresholdSpecified; }
        private void Resetresponse_threshold() { response_thresholdSpecified = false; }

        private float? _sync_framerate;
        /// <summary>
        /// Tag 3; unset reads as 0 like the other floats here.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "sync_framerate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float sync_framerate
        {
            get { return _sync_framerate ?? default(float); }
            set { _sync_framerate = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool sync_framerateSpecified
        {
            get { return _sync_framerate != null; }
            set
            {
                if (value == (_sync_framerate == null))
                    _sync_framerate = value ? this.sync_framerate : (float?)null;
            }
        }

        private bool ShouldSerializesync_framerate() { return sync_framerateSpecified; }
        private void Resetsync_framerate() { sync_framerateSpecified = false; }

        private float? _disconnect_timeout;
        /// <summary>
        /// Tag 4; present only once assigned or once disconnect_timeoutSpecified is set to true.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = "disconnect_timeout", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float disconnect_timeout
        {
            get { return _disconnect_timeout ?? default(float); }
            set { _disconnect_timeout = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool disconnect_timeoutSpecified
        {
            get { return _disconnect_timeout != null; }
            set
            {
                if (value == (_disconnect_timeout == null))
                    _disconnect_timeout = value ? this.disconnect_timeout : (float?)null;
            }
        }

        private bool ShouldSerializedisconnect_timeout() { return disconnect_timeoutSpecified; }
        private void Resetdisconnect_timeout() { disconnect_timeoutSpecified = false; }
        /// <summary>
        /// Filled lazily through Extensible.GetExtensionObject and holds fields whose numbers this
        /// contract does not declare, so they are written back out on re-serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
