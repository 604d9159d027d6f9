/*
 * Server-to-client protobuf contract carrying four optional signed 32-bit fields at tags 1 to 4.
 * Each field keeps a nullable backing value so "never set" differs from "set to zero". The public
 * property reads zero when unset, and the Specified property reports and toggles presence.
 * protobuf-net uses the ShouldSerialize and Reset methods to write only present fields. Fields
 * with undeclared tags are held in the extension object so they are written again on
 * reserialization.
 */
using System;
using ProtoBuf;

namespace proto
{
    [global::System.Serializable,
     global::ProtoBuf.ProtoContract(Name = @"MSG_SC_GuildFreeMessage")]
    public class MSG_SC_GuildFreeMessage : IExtensible
    {

        /// <summary>
        /// Null means the field is absent from the message; any assigned value, zero included,
        /// marks it present.
        /// </summary>
        private int? _mail_remain_time;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"mail_remain_time",
            DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mail_remain_time
        {
            // Reading an absent field yields 0, so callers that must tell absent from zero have to
            // check mail_remain_timeSpecified.
            get { return _mail_remain_time ?? default(int); }
            set { _mail_remain_time = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
         public bool mail_remain_timeSpecified
        {
            get { return _mail_remain_time != null; }
            set
            {
                // Acts only when the requested presence differs from the current one. Setting true
                // on an absent field stores the getter's value 0, which makes 0 present. Setting
                // false on a present field drops the value back to null, and a matching request
                // changes nothing.
                if (value == (_mail_remain_time == null))
                    _mail_remain_time = value ? this.mail_remain_time : (int?) null;
            }
        }

        /// <summary>
        /// protobuf-net finds this method by its name pattern and skips writing tag 1 when it
        /// returns false.
        /// </summary>
        private bool ShouldSerializemail_remain_time()
        {
            return mail_remain_timeSpecified;
        }

        private void Resetmail_remain_time()
        {
            mail_remain_timeSpecified = false;
        }

        private int? _push_remain_time;

        /// <summary>
        /// TwosComplement writes a plain varint, so a negative value takes ten bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"push_remain_time",
            DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int push_remain_time
        {
            get { return _push_remain_time ?? default(int); }
            set { _push_remain_time = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool push_remain_timeSpecified
        {
            get { return _push_remain_time != null; }
            set
            {
                // Same presence toggle as tag 1; for example, push_remain_timeSpecified = false
                // after push_remain_time = 5 discards the 5, and the getter then returns 0.
                if (value == (_push_remain_time == null))
                    _push_remain_time = value ? this.push_remain_time : (int?) null;
            }
        }

        private bool ShouldSerializepush_remain_time()
        {
            return push_remain_timeSpecified;
        }

        private void Resetpush_remain_time()
        {
            push_remain_timeSpecified = false;
        }

        private int? _left_diamond_num;

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"left_diamond_num",
            DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int left_diamond_num
        {
            get { return _left_diamond_num ?? default(int); }
            set { _left_diamond_num = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
         public bool left_diamond_numSpecified
        {
            get { return _left_diamond_num != null; }
            set
            {
                if (value == (_left_diamond_num == null))
                    _left_diamond_num = value ? this.left_diamond_num : (int?) null;
            }
        }

        private bool ShouldSerializeleft_diamond_num()
        {
            return left_diamond_numSpecified;
        }

        private void Resetleft_diamond_num()
        {
            left_diamond_numSpecified = false;
        }

        private int? _left_money_num;

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"left_money_num",
            DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int left_money_num
        {
            get { return _left_money_num ?? default(int); }
            set { _left_money_num = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool left_money_numSpecified
        {
            get { return _left_money_num != null; }
            set
            {
                if (value == (_left_money_num == null))
                    _left_money_num = value ? this.left_money_num : (int?) null;
            }
        }

        private bool ShouldSerializeleft_money_num()
        {
            return left_money_numSpecified;
        }

        private void Resetleft_money_num()
        {
            left_money_numSpecified = false;
        }

        /// <summary>
        /// protobuf-net creates this on demand to hold fields whose tags the class does not
        /// declare, so they are emitted again when the message is serialized.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
