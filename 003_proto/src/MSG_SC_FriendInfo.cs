/*
 * Defines a protobuf-net message that carries a version number, four boolean flags and four
 * repeated lists of friend, news, apply and black entries, tagged as fields 1 to 9. Each optional
 * scalar is kept in a nullable backing field, so the message can tell a value that was never set
 * from one set to its default. The serializer checks the paired Specified and ShouldSerialize
 * members to decide whether to write each scalar. The lists are created once with the object and
 * have no setters, so callers and the deserializer add to the same instances. Fields that this
 * class does not declare are kept in an extension object through IExtensible.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace proto
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_SC_FriendInfo")]
    public class MSG_SC_FriendInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null means field 1 was absent on the wire or was never assigned; any assignment through
        /// version, even 0, marks it present.
        /// </summary>
        private uint? _version;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint version
        {
            // An absent version reads as 0, so callers that must tell absent from 0 have to check
            // versionSpecified instead.
            get { return _version ?? default(uint); }
            set { _version = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool versionSpecified
        {
            get { return _version != null; }
            // Acts only when the requested state differs from the current one. Example: with
            // _version null, setting true stores this.version, which is 0, so the field becomes
            // present with value 0. Setting true again keeps the stored value, and setting false
            // when present clears it back to null.
            set { if (value == (_version==null)) _version = value ? this.version : (uint?)null; }
        }
        /// <summary>
        /// protobuf-net finds this private method by name and writes field 1 only when it returns
        /// true; Resetversion clears presence through the same Specified setter.
        /// </summary>
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        /// <summary>
        /// Field 2 follows the same nullable pattern as version, so an absent flag reads false and
        /// is not written unless it is assigned or marked Specified.
        /// </summary>
        private bool? _full_friend;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"full_friend", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool full_friend
        {
            get { return _full_friend ?? default(bool); }
            set { _full_friend = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool full_friendSpecified
        {
            get { return _full_friend != null; }
            set { if (value == (_full_friend==null)) _full_friend = value ? this.full_friend : (bool?)null; }
        }
        private bool ShouldSerializefull_friend() { return full_friendSpecified; }
        private void Resetfull_friend() { full_friendSpecified = false; }

        /// <summary>
        /// Readonly and initialised here, so friends_list is never null, and an empty list writes
        /// no entries for field 3.
        /// </summary>
        private readonly global::System.Collections.Generic.List<FriendInfo> _friends_list = new global::System.Collections.Generic.List<FriendInfo>();
        [global::ProtoBuf.ProtoMember(3, Name=@"friends_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FriendInfo> friends_list
        {
            // With no setter, deserialization adds decoded entries to this existing list instead
            // of replacing it.
            get { return _friends_list; }
        }

        private bool? _full_friend_news;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"full_friend_news", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool full_friend_news
        {
            get { return _full_friend_news ?? default(bool); }
            set { _full_friend_news = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool full_friend_newsSpecified
        {
            get { return _full_friend_news != null; }
            set { if (value == (_full_friend_news==null)) _full_friend_news = value ? this.full_friend_news : (bool?)null; }
        }
        private bool ShouldSerializefull_friend_news() { return full_friend_newsSpecified; }
        private void Resetfull_friend_news() { full_friend_newsSpecified = false; }

        /// <summary>
        /// Like friends_list, this readonly list is written as repeated field 5; its flag is the
        /// separate field 4.
        /// </summary>
        private readonly global::System.Collections.Generic.List<FriendNewsInfo> _friend_news_list = new global::System.Collections.Generic.List<FriendNewsInfo>();
        [global::ProtoBuf.ProtoMember(5, Name=@"friend_news_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FriendNewsInfo> friend_news_list
        {
            get { return _friend_news_list; }
        }

        private bool? _full_friend_apply;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"full_friend_apply", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool full_friend_apply
        {
            get { return _full_friend_apply ?? default(bool); }
            set { _full_friend_apply = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool full_friend_applySpecified
        {
            get { return _full_friend_apply != null; }
            set { if (value == (_full_friend_apply==null)) _full_friend_apply = value ? this.full_friend_apply : (bool?)null; }
        }
        private bool ShouldSerializefull_friend_apply() { return full_friend_applySpecified; }
        private void Resetfull_friend_apply() { full_friend_applySpecified = false; }

        /// <summary>
        /// Holds field 7 entries; it starts empty and is never null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<FriendApplyInfo> _friend_apply_list = new global::System.Collections.Generic.List<FriendApplyInfo>();
        [global::ProtoBuf.ProtoMember(7, Name=@"friend_apply_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FriendApplyInfo> friend_apply_list
        {
            get { return _friend_apply_list; }
        }

        private bool? _full_black;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"full_black", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool full_black
        {
            get { return _full_black ?? default(bool); }
            set { _full_black = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool full_blackSpecified
        {
            get { return _full_black != null; }
            set { if (value == (_full_black==null)) _full_black = value ? this.full_black : (bool?)null; }
        }
        private bool ShouldSerializefull_black() { return full_blackSpecified; }
        private void Resetfull_black() { full_blackSpecified = false; }

        /// <summary>
        /// Holds field 9 entries, paired with the full_black flag in field 8 the same way the other
        /// lists pair with their flags.
        /// </summary>
        private readonly global::System.Collections.Generic.List<FriendBlackInfo> _black_list = new global::System.Collections.Generic.List<FriendBlackInfo>();
        [global::ProtoBuf.ProtoMember(9, Name=@"black_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FriendBlackInfo> black_list
        {
            get { return _black_list; }
        }

        /// <summary>
        /// Starts null and is created only when asked for with createIfMissing true; it then holds
        /// fields that this class does not declare.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an IExtensible
        /// reference; the Extensible helper creates the store on demand through the ref parameter.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
