/*
 * Carries six optional settings as protobuf fields 1 to 6: an open flag, a message string, a
 * countdown flag, a signed number of seconds, and two more flags. Every field has a nullable
 * backing value, a getter that falls back to false, "" or 0, and a Specified property with
 * matching ShouldSerialize and Reset methods. As a result, only fields that were assigned are
 * written. A receiver cannot tell an explicit false from an absent flag through the plain getters
 * and has to read the Specified properties. Fields unknown to this class are retained through the
 * extension object.
 */
using System;
using ProtoBuf;

namespace proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_SystemWaitingMsg")]
    public class MSG_SC_SystemWaitingMsg : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A bool is written as a varint of 0 or 1. Assigning false still sets the field and sends
        /// it, while leaving it unset sends nothing.
        /// </summary>
        private bool? _open;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"open", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool open
        {
            get { return _open ?? default(bool); }
            set { _open = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool openSpecified
        {
              get { return _open != null; }
              // Takes effect only on a change of state. Setting true while unset stores false, so
              // field 1 is sent as false; setting false while set clears it back to null.
              set { if (value == (_open == null)) _open = value ? this.open : (bool?)null; }
        }

        private bool ShouldSerializeopen() { return openSpecified; }
        private void Resetopen() { openSpecified = false; }

        private string _waiting_msg;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"waiting_msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string waiting_msg
        {
            // Returns "" for an absent message, so an empty string read here does not prove that
            // field 2 was sent.
            get { return _waiting_msg ?? ""; }
            set { _waiting_msg = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool waiting_msgSpecified
        {
              get { return _waiting_msg != null; }
              set { if (value == (_waiting_msg == null)) _waiting_msg = value ? this.waiting_msg : (string)null; }
        }

        private bool ShouldSerializewaiting_msg() { return waiting_msgSpecified; }
        private void Resetwaiting_msg() { waiting_msgSpecified = false; }

        private bool? _countdown;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "countdown", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool countdown
        {
            get { return _countdown ?? default(bool); }
            set { _countdown = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool countdownSpecified
        {
              get { return _countdown != null; }
              set { if (value == (_countdown == null)) _countdown = value ? this.countdown : (bool?)null; }
        }

        private bool ShouldSerializecountdown() { return countdownSpecified; }
        private void Resetcountdown() { countdownSpecified = false; }

        /// <summary>
        /// Signed and written as a twos-complement varint. The type allows negative values, which
        /// cost ten bytes on the wire, and an absent value reads as 0.
        /// </summary>
        private int? _waiting_seconds;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = "waiting_seconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int waiting_seconds
        {
            get { return _waiting_seconds ?? default(int); }
            set { _waiting_seconds = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool waiting_secondsSpecified
        {
              get { return _waiting_seconds != null; }
              set { if (value == (_waiting_seconds == null)) _waiting_seconds = value ? this.waiting_seconds : (int?)null; }
        }

        /// <summary>
        /// protobuf-net calls this when writing field 4. It only checks for null, so an explicit 0
        /// is still written.
        /// </summary>
        private bool ShouldSerializewaiting_seconds() { return waiting_secondsSpecified; }
        private void Resetwaiting_seconds() { waiting_secondsSpecified = false; }

        private bool? _timeout_hide;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = "timeout_hide", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool timeout_hide
        {
            get { return _timeout_hide ?? default(bool); }
            set { _timeout_hide = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool timeout_hideSpecified
        {
              get { return _timeout_hide != null; }
              set { if (value == (_timeout_hide == null)) _timeout_hide = value ? this.timeout_hide : (bool?)null; }
        }

        private bool ShouldSerializetimeout_hide() { return timeout_hideSpecified; }
        /// <summary>
        /// Goes through the Specified setter, which sets the flag back to null, so field 5 is
        /// omitted the next time the message is serialized.
        /// </summary>
        private void Resettimeout_hide() { timeout_hideSpecified = false; }

        private bool? _can_cancel;
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = "can_cancel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool can_cancel
        {
            get { return _can_cancel ?? default(bool); }
            set { _can_cancel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool can_cancelSpecified
        {
              get { return _can_cancel != null; }
              // Setting true on an unset flag stores false, and setting false on a set flag
              // removes it.
              set { if (value == (_can_cancel == null)) _can_cancel = value ? this.can_cancel : (bool?)null; }
        }

        private bool ShouldSerializecan_cancel() { return can_cancelSpecified; }
        private void Resetcan_cancel() { can_cancelSpecified = false; }

        private IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
