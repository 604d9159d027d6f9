/*
 * Holds three optional integer frame-rate figures as a protobuf-net message. It uses the same
 * presence pattern as the other contracts: a nullable backing field, a property that falls back to
 * 0, and a Specified flag with ShouldSerialize/Reset helpers tied to it. The class keeps no
 * relation between the three values and carries whatever the sender sets.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleFps")]
    public class BattleFps : global::ProtoBuf.IExtensible
    {
        private int? _avg_fps;
        /// <summary>
        /// TwosComplement encodes as a plain varint: a small positive rate takes one or two bytes,
        /// while a negative int is sign-extended to 10 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "avg_fps", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int avg_fps
        {
            // Reads 0 when unset, so a received 0 and a missing field look the same here; only
            // avg_fpsSpecified tells them apart.
            get { return _avg_fps ?? default(int); }
            set { _avg_fps = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool avg_fpsSpecified
        {
            get { return _avg_fps != null; }
            set
            {
                // Turning this on for an unset field stores 0 and marks it present; turning it off
                // drops the value; asking for the current state does nothing.
                if (value == (_avg_fps == null))
                    _avg_fps = value ? this.avg_fps : (int?)null;
            }
        }

        private bool ShouldSerializeavg_fps() { return avg_fpsSpecified; }
        private void Resetavg_fps() { avg_fpsSpecified = false; }

        private int? _min_fps;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "min_fps", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int min_fps
        {
            get { return _min_fps ?? default(int); }
            set { _min_fps = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool min_fpsSpecified
        {
            get { return _min_fps != null; }
            set
            {
                // Same toggle rule as avg_fps: true on an unset min_fps stores 0.
                if (value == (_min_fps == null))
                    _min_fps = value ? this.min_fps : (int?)null;
            }
        }

        private bool ShouldSerializemin_fps() { return min_fpsSpecified; }
        private void Resetmin_fps() { min_fpsSpecified = false; }

        private int? _max_fps;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "max_fps", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int max_fps
        {
            get { return _max_fps ?? default(int); }
            set { _max_fps = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool max_fpsSpecified
        {
            get { return _max_fps != null; }
            set
            {
                // Same toggle rule; false clears max_fps to null so it is not written.
                if (value == (_max_fps == null))
                    _max_fps = value ? this.max_fps : (int?)null;
            }
        }

        private bool ShouldSerializemax_fps() { return max_fpsSpecified; }
        private void Resetmax_fps() { max_fpsSpecified = false; }
        /// <summary>
        /// Keeps unrecognized wire fields so they are written back out if the message is
        /// re-serialized.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
