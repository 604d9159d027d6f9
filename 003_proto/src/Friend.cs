/*
 * Three protobuf-net message contracts, each made of optional fields kept in nullable backing
 * fields so that a field never set can be told apart from one set to its default. For each
 * optional field, the public property reads the value or a fallback, and a paired Specified
 * property reports and toggles whether the field is present. Private ShouldSerialize and Reset
 * methods, which protobuf-net finds by naming convention, leave absent fields out when writing and
 * clear them on reset. The last class also has a repeated integer list with no presence flag. Each
 * class implements IExtensible so that unknown fields read from the wire can be kept.
 */
namespace proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FriendBlackInfo")]
    public partial class FriendBlackInfo : global::ProtoBuf.IExtensible
    {
        public FriendBlackInfo() {}
        
        /// <summary>
        /// Null means the field is absent, so it is not written; an explicit 0 is still present and
        /// goes on the wire.
        /// </summary>
        private uint? _grid_id;
        /// <summary>
        /// TwosComplement on an unsigned type gives a plain varint, so small ids such as 5 take one
        /// byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"grid_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint grid_id
        {
            // The getter returns 0 when the field is absent, so callers must check
            // grid_idSpecified to tell absent from zero.
            get { return _grid_id?? default(uint); }
            set { _grid_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool grid_idSpecified
        {
          get { return _grid_id != null; }
          // The setter acts only when the requested state differs from the current one. Setting
          // true on an absent field stores the getter's fallback, 0, so the field becomes present
          // with value 0. Setting false clears it to null, and setting true on a present field
          // changes nothing.
          set { if (value == (_grid_id == null)) _grid_id = value ? this.grid_id : (uint?)null; }
        }
        /// <summary>
        /// protobuf-net calls this by name before writing tag 1, so absence here means the tag is
        /// skipped.
        /// </summary>
        private bool ShouldSerializegrid_id() { return grid_idSpecified; }
        /// <summary>
        /// Clears the field through the Specified setter, which leaves it null.
        /// </summary>
        private void Resetgrid_id() { grid_idSpecified = false; }
        
        /// <summary>
        /// A 64-bit value written as a varint takes up to 10 bytes for large guids.
        /// </summary>
        private ulong? _guid;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong guid
        {
            get { return _guid?? default(ulong); }
            set { _guid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool guidSpecified
        {
          get { return _guid != null; }
          set { if (value == (_guid == null)) _guid = value ? this.guid : (ulong?)null; }
        }
        private bool ShouldSerializeguid() { return guidSpecified; }
        private void Resetguid() { guidSpecified = false; }
        
        /// <summary>
        /// A bool with the default format is written as a varint 0 or 1. Only presence separates
        /// false from unset.
        /// </summary>
        private bool? _online;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"online", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool online
        {
            get { return _online?? default(bool); }
            set { _online = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool onlineSpecified
        {
          get { return _online != null; }
          // Turning presence on for an absent flag stores false, because the getter's fallback is
          // default(bool).
          set { if (value == (_online == null)) _online = value ? this.online : (bool?)null; }
        }
        private bool ShouldSerializeonline() { return onlineSpecified; }
        private void Resetonline() { onlineSpecified = false; }
        
        /// <summary>
        /// Tag 4 here. The same name has tag 3 in FriendApplyInfo, because tag numbers are scoped
        /// to each message.
        /// </summary>
        private uint? _create_time;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"create_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint create_time
        {
            get { return _create_time?? default(uint); }
            set { _create_time = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool create_timeSpecified
        {
          get { return _create_time != null; }
          // Same presence toggle as the other fields: turning it on when absent makes the field
          // present with 0.
          set { if (value == (_create_time == null)) _create_time = value ? this.create_time : (uint?)null; }
        }
        private bool ShouldSerializecreate_time() { return create_timeSpecified; }
        private void Resetcreate_time() { create_timeSpecified = false; }
        
        /// <summary>
        /// Starts out null. Extensible.GetExtensionObject creates it only when createIfMissing is
        /// true, and it holds fields whose tags this class does not declare.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, so the extension store is reachable only through an
        /// IExtensible reference.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FriendApplyInfo")]
    public partial class FriendApplyInfo : global::ProtoBuf.IExtensible
    {
        public FriendApplyInfo() {}
        
        /// <summary>
        /// Same nullable-field layout as FriendBlackInfo, but create_time is tag 3 here, and tags 4
        /// and 5 carry rand_index and new_flag.
        /// </summary>
        private uint? _grid_id;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"grid_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint grid_id
        {
            get { return _grid_id?? default(uint); }
            set { _grid_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool grid_idSpecified
        {
          get { return _grid_id != null; }
          // Turning presence on when absent stores 0. Turning it off drops the value, so the tag
          // is not written.
          set { if (value == (_grid_id == null)) _grid_id = value ? this.grid_id : (uint?)null; }
        }
        private bool ShouldSerializegrid_id() { return grid_idSpecified; }
        private void Resetgrid_id() { grid_idSpecified = false; }
        
        private ulong? _guid;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong guid
        {
            get { return _guid?? default(ulong); }
            set { _guid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool guidSpecified
        {
          get { return _guid != null; }
          set { if (value == (_guid == null)) _guid = value ? this.guid : (ulong?)null; }
        }
        private bool ShouldSerializeguid() { return guidSpecified; }
        private void Resetguid() { guidSpecified = false; }
        
        /// <summary>
        /// Tag 3 in this message. Data written with FriendBlackInfo would put create_time under tag
        /// 4, so the two types do not read each other's bytes the same way.
        /// </summary>
        private uint? _create_time;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"create_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint create_time
        {
            get { return _create_time?? default(uint); }
            set { _create_time = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool create_timeSpecified
        {
          get { return _create_time != null; }
          set { if (value == (_create_time == null)) _create_time = value ? this.create_time : (uint?)null; }
        }
        private bool ShouldSerializecreate_time() { return create_timeSpecified; }
        private void Resetcreate_time() { create_timeSpecified = false; }
        
        /// <summary>
        /// A present value of 0 is written as tag 4 with a zero varint. When absent, tag 4 is left
        /// out entirely.
        /// </summary>
        private uint? _rand_index;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"rand_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint rand_index
        {
            get { return _rand_index?? default(uint); }
            set { _rand_index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool rand_indexSpecified
        {
          get { return _rand_index != null; }
          set { if (value == (_rand_index == null)) _rand_index = value ? this.rand_index : (uint?)null; }
        }
        private bool ShouldSerializerand_index() { return rand_indexSpecified; }
        private void Resetrand_index() { rand_indexSpecified = false; }
        
        /// <summary>
        /// False and absent both read as false through the getter; only new_flagSpecified tells
        /// them apart.
        /// </summary>
        private bool? _new_flag;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"new_flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool new_flag
        {
            get { return _new_flag?? default(bool); }
            set { _new_flag = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool new_flagSpecified
        {
          get { return _new_flag != null; }
          set { if (value == (_new_flag == null)) _new_flag = value ? this.new_flag : (bool?)null; }
        }
        private bool ShouldSerializenew_flag() { return new_flagSpecified; }
        private void Resetnew_flag() { new_flagSpecified = false; }
        
        /// <summary>
        /// Holds unknown tags for this message only, created on demand as in the other classes.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FriendNewsInfo")]
    public partial class FriendNewsInfo : global::ProtoBuf.IExtensible
    {
        public FriendNewsInfo() {}
        
        /// <summary>
        /// Tags 1 to 3 match FriendApplyInfo in name, type and number.
        /// </summary>
        private uint? _grid_id;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"grid_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint grid_id
        {
            get { return _grid_id?? default(uint); }
            set { _grid_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool grid_idSpecified
        {
          get { return _grid_id != null; }
          set { if (value == (_grid_id == null)) _grid_id = value ? this.grid_id : (uint?)null; }
        }
        private bool ShouldSerializegrid_id() { return grid_idSpecified; }
        private void Resetgrid_id() { grid_idSpecified = false; }
        
        private ulong? _guid;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong guid
        {
            get { return _guid?? default(ulong); }
            set { _guid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool guidSpecified
        {
          get { return _guid != null; }
          set { if (value == (_guid == null)) _guid = value ? this.guid : (ulong?)null; }
        }
        private bool ShouldSerializeguid() { return guidSpecified; }
        private void Resetguid() { guidSpecified = false; }
        
        private uint? _create_time;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"create_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint create_time
        {
            get { return _create_time?? default(uint); }
            set { _create_time = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool create_timeSpecified
        {
          get { return _create_time != null; }
          set { if (value == (_create_time == null)) _create_time = value ? this.create_time : (uint?)null; }
        }
        private bool ShouldSerializecreate_time() { return create_timeSpecified; }
        private void Resetcreate_time() { create_timeSpecified = false; }
        
        /// <summary>
        /// The enum is nullable so that absence can be told apart from any named value.
        /// </summary>
        private FriendNewsType? _type;
        /// <summary>
        /// The enum is written as a varint of its underlying integer value.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public FriendNewsType type
        {
            // When absent, the getter returns FRIEND_NEWS_INVALID rather than
            // default(FriendNewsType).
            get { return _type?? FriendNewsType.FRIEND_NEWS_INVALID; }
            set { _type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool typeSpecified
        {
          get { return _type != null; }
          // Turning presence on for an absent type stores FRIEND_NEWS_INVALID, because that is the
          // getter's fallback, and that value is then written.
          set { if (value == (_type == null)) _type = value ? this.type : (FriendNewsType?)null; }
        }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }
        
        /// <summary>
        /// The list is created once and has no setter. Deserialization adds to this instance, and
        /// callers change it in place.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _params_list = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// There is no Specified or ShouldSerialize pair, so an empty list writes nothing for tag
        /// 5. IsPacked is not set, so each element carries its own tag. A negative int such as -1
        /// under TwosComplement becomes a 10-byte varint.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(5, Name=@"params_list", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> params_list
        {
            get { return _params_list; }
        }
        
        /// <summary>
        /// Tag 6, with the same optional bool layout as new_flag.
        /// </summary>
        private bool? _praised;
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"praised", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool praised
        {
            get { return _praised?? default(bool); }
            set { _praised = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool praisedSpecified
        {
          get { return _praised != null; }
          // Turning presence on when absent stores false.
          set { if (value == (_praised == null)) _praised = value ? this.praised : (bool?)null; }
        }
        private bool ShouldSerializepraised() { return praisedSpecified; }
        private void Resetpraised() { praisedSpecified = false; }
        
        /// <summary>
        /// The same field name as in FriendApplyInfo, but tag 7 here instead of 5.
        /// </summary>
        private bool? _new_flag;
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"new_flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool new_flag
        {
            get { return _new_flag?? default(bool); }
            set { _new_flag = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool new_flagSpecified
        {
          get { return _new_flag != null; }
          set { if (value == (_new_flag == null)) _new_flag = value ? this.new_flag : (bool?)null; }
        }
        private bool ShouldSerializenew_flag() { return new_flagSpecified; }
        private void Resetnew_flag() { new_flagSpecified = false; }
        
        /// <summary>
        /// Extension storage for this message, filled only when unknown tags are read or an
        /// extension is added.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
