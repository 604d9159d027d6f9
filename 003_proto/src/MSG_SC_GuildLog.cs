/*
 * Server-to-client protobuf contract whose only field is a repeated list of nested GuildLogInfo
 * entries, each with an optional unsigned 32-bit value and an optional string. The list is created
 * with the object and has no setter, so protobuf-net fills it by adding items during
 * deserialization, and callers populate it the same way. Entries use the nullable presence
 * pattern. Both the message and each entry keep an extension object for tags they do not declare.
 */
using System;
using ProtoBuf;

namespace proto
{
    [global::System.Serializable,
     global::ProtoBuf.ProtoContract(Name = @"MSG_SC_GuildLog")]
    public class MSG_SC_GuildLog : IExtensible
    {
        /// <summary>
        /// Readonly and never null, so an empty list serializes as zero occurrences of tag 1 and
        /// readers need no null check.
        /// </summary>
        private readonly System.Collections.Generic.List<GuildLogInfo> _log_list = new System.Collections.Generic.List<GuildLogInfo>();
        [global::ProtoBuf.ProtoMember(1, Name = @"log_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<GuildLogInfo> log_list
        {
            get { return _log_list; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        [global::System.Serializable,
         global::ProtoBuf.ProtoContract(Name = @"GuildLogInfo")]
        public class GuildLogInfo : IExtensible
        {
            private uint? _create_time;

            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"create_time",
                DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint create_time
            {
                get { return _create_time ?? default(uint); }
                set { _create_time = value; }
            }

            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool create_timeSpecified
            {
                get { return _create_time != null; }
                set
                {
                    // Setting true on an unset value stores 0; setting false on a set value
                    // restores null.
                    if (value == (_create_time == null))
                        _create_time = value ? this.create_time : (uint?)null;
                }
            }

            private bool ShouldSerializecreate_time()
            {
                return create_timeSpecified;
            }

            private void Resetcreate_time()
            {
                create_timeSpecified = false;
            }

            private string _data;

            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string data
            {
                // An unset value and an explicitly empty string both read as empty here; only
                // dataSpecified tells them apart.
                get { return _data ?? ""; }
                // Assigning null clears presence, the same as dataSpecified = false.
                set { _data = value; }
            }

            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool dataSpecified
            {
                get { return _data != null; }
                set
                {
                    // Setting true on an unset value stores the getter's empty string, so an empty
                    // tag 2 is then written.
                    if (value == (_data == null))
                        _data = value ? this.data : null;
                }
            }

            private bool ShouldSerializedata()
            {
                return dataSpecified;
            }

            private void Resetdata()
            {
                dataSpecified = false;
            }

            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }
    }
}
