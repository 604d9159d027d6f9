/*
 * Declares a protobuf-net message contract for a part entry: an unsigned id, a name, a status enum
 * and three flags. Nullable backing fields record whether each value was received or set, and the
 * properties return a default when a value is absent. Specified properties and ShouldSerialize
 * methods let the serializer write only present members, and the extension object keeps undeclared
 * tags.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PartInfo")]
    public class PartInfo : global::ProtoBuf.IExtensible
    {
        

        private uint? _id;
        private string _name;
        private PartStatus? _status;
        private bool? _new;
        private bool? _recommend;
        private bool? _has_char;
        /// <summary>
        /// Allocated on demand by the Extensible helper to hold tags this contract doesn't map.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        public PartInfo() { }


        /// <summary>
        /// A uint with TwosComplement is written as a varint, so small ids take few bytes; an
        /// absent id reads as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id ?? default(uint); }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            // Setting true while unset stores 0, so the id is then written as an explicit zero;
            // setting false discards the id.
            set { if (value == (_id == null))_id = value ? id : (uint?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }
      
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name ?? ""; }
            set { _name = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nameSpecified
        {
            get { return _name != null; }
            set { if (value == (_name == null))_name = value ? name : null; }
        }
        private bool ShouldSerializename() { return nameSpecified; }
        private void Resetname() { nameSpecified = false; }
      
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PartStatus status
        {
            // PS_PART_INVALID is the value seen when status was not sent.
            get { return _status ?? PartStatus.PS_PART_INVALID; }
            set { _status = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool statusSpecified
        {
            get { return _status != null; }
            set { if (value == (_status == null))_status = value ? status : (PartStatus?)null; }
        }
        private bool ShouldSerializestatus() { return statusSpecified; }
        private void Resetstatus() { statusSpecified = false; }
      
        /// <summary>
        /// Bools use the default varint format, with true written as 1 and false as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"new", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool @new
        {
            // An absent flag reads as false, identical to an explicit false; newSpecified tells
            // them apart.
            get { return _new ?? default(bool); }
            set { _new = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool newSpecified
        {
            get { return _new != null; }
            // The right-hand side uses @new because a bare new would parse as the keyword.
            set { if (value == (_new == null))_new = value ? @new : (bool?)null; }
        }
        private bool ShouldSerializenew() { return newSpecified; }
        private void Resetnew() { newSpecified = false; }
      
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = @"recommend", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool recommend
        {
            get { return _recommend ?? default(bool); }
            set { _recommend = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool recommendSpecified
        {
            get { return _recommend != null; }
            // Same toggle rule as the other members: true on an unset flag stores false as a
            // present value, and false clears it.
            set { if (value == (_recommend == null))_recommend = value ? recommend : (bool?)null; }
        }
        private bool ShouldSerializerecommend() { return recommendSpecified; }
        private void Resetrecommend() { recommendSpecified = false; }
      
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = @"has_char", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool has_char
        {
            get { return _has_char ?? default(bool); }
            set { _has_char = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool has_charSpecified
        {
            get { return _has_char != null; }
            set { if (value == (_has_char == null))_has_char = value ? has_char : (bool?)null; }
        }
        private bool ShouldSerializehas_char() { return has_charSpecified; }
        private void Resethas_char() { has_charSpecified = false; }

        /// <summary>
        /// Reached only through IExtensible; the helper allocates extensionObject when
        /// createIfMissing is true and stores it through the ref parameter.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
