/*
 * Defines protobuf-net message contracts for ranks: a rank list pair, a rank award list pair and a
 * rank sync pair, with a nested entry type in the last. Each optional scalar sits in a nullable
 * field, where null means absent. The getter returns a default in that case, and the matching
 * Specified property reads and flips presence. protobuf-net calls each ShouldSerialize method by
 * naming convention, so absent fields are left out of the output. Repeated fields are readonly
 * lists that deserialization fills in place. Each type keeps an extension slot for fields it
 * doesn't declare.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace proto
{

    /// <summary>
    /// Field numbers, not property names, identify members on the wire, so renumbering breaks
    /// compatibility with existing peers. The Name strings only affect schema output.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"MSG_CS_RankList")]
    [global::System.Serializable]
    public class MSG_CS_RankList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null means rank_id was never set, or was not present in the received bytes, and stays
        /// distinct from an explicit 0.
        /// </summary>
        private int? _rank_id;
        /// <summary>
        /// TwosComplement writes a plain varint, so a negative rank_id costs ten bytes rather than
        /// the short form ZigZag would give.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rank_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rank_id
        {
            // An absent value reads as 0, so callers that must tell "not sent" from 0 have to
            // check rank_idSpecified.
            get { return _rank_id ?? default(int); }
            set { _rank_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool rank_idSpecified
        {
            get { return _rank_id != null; }
            // State changes only when the flag would actually flip. Setting true on an absent
            // field stores the current getter value, which is 0 here. Setting false on a present
            // field nulls it. Example: with _rank_id = 7, setting false gives null and the getter
            // returns 0; setting true again stores 0, not 7.
            set { if (value == (_rank_id == null)) _rank_id = value ? this.rank_id : (int?)null; }
        }
        /// <summary>
        /// protobuf-net omits field 1 when this returns false, so an unset rank_id is not sent at
        /// all.
        /// </summary>
        private bool ShouldSerializerank_id() => rank_idSpecified;
        /// <summary>
        /// Clears presence by going through the Specified setter, so the flip rule above applies.
        /// </summary>
        private void Resetrank_id() => rank_idSpecified = false;

        private global::proto.RankQueryType? _query_type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"query_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.RankQueryType query_type
        {
            // An absent query_type reads as RANK_QUERY_SERVER rather than the enum's zero value,
            // so readers see that value whether or not it was sent.
            get { return _query_type ?? RankQueryType.RANK_QUERY_SERVER; }
            set { _query_type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool query_typeSpecified
        {
            get { return _query_type != null; }
            // Setting true on an absent field stores RANK_QUERY_SERVER through the getter, which
            // makes the default explicit on the wire.
            set { if (value == (_query_type == null)) _query_type = value ? this.query_type : (global::proto.RankQueryType?)null; }
        }
        private bool ShouldSerializequery_type() => query_typeSpecified;
        private void Resetquery_type() => query_typeSpecified = false;

        /// <summary>
        /// Created lazily to hold fields whose numbers this type doesn't declare, so protobuf-net
        /// can keep them and write them back on re-serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// With createIfMissing false this returns whatever is stored, which may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Reuses field numbers 1 and 2 from MSG_CS_RankList for the same data, then adds the entries,
    /// my_rank and score.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"MSG_SC_RankList")]
    [global::System.Serializable]
    public class MSG_SC_RankList : global::ProtoBuf.IExtensible
    {
        private int? _rank_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rank_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rank_id
        {
            get { return _rank_id ?? default(int); }
            set { _rank_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool rank_idSpecified
        {
            get { return _rank_id != null; }
            set { if (value == (_rank_id == null)) _rank_id = value ? this.rank_id : (int?)null; }
        }
        private bool ShouldSerializerank_id() => rank_idSpecified;
        private void Resetrank_id() => rank_idSpecified = false;

        private global::proto.RankQueryType? _query_type;
        /// <summary>
        /// ProtoMemberAttribute is the same attribute as ProtoMember written out in full, and it
        /// behaves the same way.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"query_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.RankQueryType query_type
        {
            get { return _query_type ?? RankQueryType.RANK_QUERY_SERVER; }
            set { _query_type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool query_typeSpecified
        {
            get { return _query_type != null; }
            set { if (value == (_query_type == null)) _query_type = value ? this.query_type : (global::proto.RankQueryType?)null; }
        }
        private bool ShouldSerializequery_type() => query_typeSpecified;
        private void Resetquery_type() => query_typeSpecified = false;

        /// <summary>
        /// The list is readonly and never null. Merging into an existing object appends entries, so
        /// clear it before reusing a message instance.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::proto.RankInfo> _rank_list = new global::System.Collections.Generic.List<global::proto.RankInfo>();
        /// <summary>
        /// Repeated fields have no presence flag. An empty list writes nothing and reads back
        /// empty, and entry order is kept.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"rank_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.RankInfo> rank_list => _rank_list;

        /// <summary>
        /// my_rank reads 0 when absent, so a real rank of 0 and a missing rank can only be told
        /// apart through my_rankSpecified.
        /// </summary>
        private int? _my_rank;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"my_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int my_rank
        {
            get { return _my_rank ?? default(int); }
            set { _my_rank = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool my_rankSpecified
        {
            get { return _my_rank != null; }
            set { if (value == (_my_rank == null)) _my_rank = value ? this.my_rank : (int?)null; }
        }
        private bool ShouldSerializemy_rank() => my_rankSpecified;
        private void Resetmy_rank() => my_rankSpecified = false;

        /// <summary>
        /// The score is 64-bit. A negative score is encoded in ten bytes under TwosComplement.
        /// </summary>
        private long? _score;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long score
        {
            get { return _score ?? default(long); }
            set { _score = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool scoreSpecified
        {
            get { return _score != null; }
            // The same flip rule applies: turning presence on while absent stores 0L.
            set { if (value == (_score == null)) _score = value ? this.score : (long?)null; }
        }
        private bool ShouldSerializescore() => scoreSpecified;
        private void Resetscore() => scoreSpecified = false;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Carries only rank_id, as field 1.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"MSG_CS_RankAwardList")]
    [global::System.Serializable]
    public class MSG_CS_RankAwardList : global::ProtoBuf.IExtensible
    {
        private int? _rank_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rank_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rank_id
        {
            get { return _rank_id ?? default(int); }
            set { _rank_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool rank_idSpecified
        {
            get { return _rank_id != null; }
            set { if (value == (_rank_id == null)) _rank_id = value ? this.rank_id : (int?)null; }
        }
        private bool ShouldSerializerank_id() => rank_idSpecified;
        private void Resetrank_id() => rank_idSpecified = false;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// my_rank is field 2 here but field 4 in MSG_SC_RankList, because numbers are scoped to each
    /// message.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"MSG_SC_RankAwardList")]
    [global::System.Serializable]
    public class MSG_SC_RankAwardList : global::ProtoBuf.IExtensible
    {
        private int? _rank_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rank_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rank_id
        {
            get { return _rank_id ?? default(int); }
            set { _rank_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool rank_idSpecified
        {
            get { return _rank_id != null; }
            set { if (value == (_rank_id == null)) _rank_id = value ? this.rank_id : (int?)null; }
        }
        private bool ShouldSerializerank_id() => rank_idSpecified;
        private void Resetrank_id() => rank_idSpecified = false;

        private int? _my_rank;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"my_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int my_rank
        {
            get { return _my_rank ?? default(int); }
            set { _my_rank = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool my_rankSpecified
        {
            get { return _my_rank != null; }
            set { if (value == (_my_rank == null)) _my_rank = value ? this.my_rank : (int?)null; }
        }
        private bool ShouldSerializemy_rank() => my_rankSpecified;
        private void Resetmy_rank() => my_rankSpecified = false;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract(Name=@"MSG_CS_RankSynRankInfo")]
    [global::System.Serializable]
    public class MSG_CS_RankSynRankInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// IsPacked is not set, so each id is written as its own field-1 entry. Duplicates are kept
        /// as given.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _rank_id_list = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(1, Name=@"rank_id_list", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> rank_id_list => _rank_id_list;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract(Name=@"MSG_SC_RankSynRankInfo")]
    [global::System.Serializable]
    public class MSG_SC_RankSynRankInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Entries use the nested RankInfo below, not the proto.RankInfo that MSG_SC_RankList
        /// holds, and the two types are not interchangeable.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::proto.MSG_SC_RankSynRankInfo.RankInfo> _info_list = new global::System.Collections.Generic.List<global::proto.MSG_SC_RankSynRankInfo.RankInfo>();
        [global::ProtoBuf.ProtoMember(1, Name=@"info_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.MSG_SC_RankSynRankInfo.RankInfo> info_list => _info_list;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        /// <summary>
        /// A nested contract pairing a rank_id with a rank. Its field numbers are independent of
        /// the outer message's.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"RankInfo")]
        [global::System.Serializable]
        public class RankInfo : global::ProtoBuf.IExtensible
        {
            private int? _rank_id;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rank_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int rank_id
            {
                get { return _rank_id ?? default(int); }
                set { _rank_id = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool rank_idSpecified
            {
                get { return _rank_id != null; }
                set { if (value == (_rank_id == null)) _rank_id = value ? this.rank_id : (int?)null; }
            }
            private bool ShouldSerializerank_id() => rank_idSpecified;
            private void Resetrank_id() => rank_idSpecified = false;

            /// <summary>
            /// rank reads 0 when absent, so check rankSpecified before treating 0 as a real
            /// position.
            /// </summary>
            private int? _rank;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int rank
            {
                get { return _rank ?? default(int); }
                set { _rank = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool rankSpecified
            {
                get { return _rank != null; }
                // Setting true on an absent rank stores 0. Setting false on a present rank drops
                // it.
                set { if (value == (_rank == null)) _rank = value ? this.rank : (int?)null; }
            }
            private bool ShouldSerializerank() => rankSpecified;
            private void Resetrank() => rankSpecified = false;

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
