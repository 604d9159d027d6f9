/*
 * Defines protobuf-net wire contracts for a motion message and two enums. Mechanism carries an
 * optional timestamp and two optional submessages: Animator, holding a list of Blending entries
 * that each carry an index, fade length and timestamp, and Movement, holding x, z and facing. Each
 * optional scalar sits in a nullable field, so an unset value can be told apart from one set to
 * zero, and the serializer writes only the fields whose Specified flag is true. Every message
 * keeps fields it does not declare in an extension object, so they are carried through a read
 * followed by a write. The two enums give names to numbers, and several names share a number.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace proto
{

    /// <summary>
    /// Root message. A new instance has nothing set, so it serializes to an empty payload unless
    /// unknown fields were kept from an earlier read.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Mechanism")]
    public class Mechanism : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null means absent. The public getter hides this by returning 0, so only
        /// timestampSpecified shows whether field 1 was present.
        /// </summary>
        private float? _timestamp;
        /// <summary>
        /// Null until assigned or read from the wire. protobuf-net skips a null member when
        /// writing, so a reader must check for null before using it.
        /// </summary>
        private Mechanism.Animator _animator = null;
        private Mechanism.Movement _movement = null;
        /// <summary>
        /// Store for fields this contract does not declare. It stays null until GetExtensionObject
        /// is called with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// FixedSize writes the float as 4 bytes, which is how protobuf always encodes a float
        /// field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float timestamp
        {
            // An absent value reads as 0f, the same as a stored zero, so callers that care must
            // check timestampSpecified.
            get { return _timestamp ?? default(float); }
            // Any assignment marks the field present, so assigning 0f still puts field 1 on the
            // wire.
            set { _timestamp = value; }
        }
        /// <summary>
        /// Hidden from XmlSerializer and property grids. It only reports or changes presence and is
        /// never written as a field of its own.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool timestampSpecified
        {
            get { return _timestamp != null; }
            // Acts only when presence would change. On an unset field, setting true stores the
            // getter's 0f. Setting false on a set field nulls it and drops the old value. Setting
            // true on a field already set keeps its value, so 3.5f stays 3.5f.
            set { if (value == (_timestamp == null)) _timestamp = value ? this.timestamp : (float?)null; }
        }
        /// <summary>
        /// Found by its ShouldSerialize name. It decides whether field 1 is written, which is what
        /// keeps an unset timestamp off the wire.
        /// </summary>
        private bool ShouldSerializetimestamp() { return timestampSpecified; }
        /// <summary>
        /// Resets by turning the flag off, which leaves the backing field null rather than 0.
        /// </summary>
        private void Resettimestamp() { timestampSpecified = false; }

        /// <summary>
        /// DefaultValue(null) matches the field's initial null. When field 2 is missing from the
        /// input, animator stays null and is not created empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"animator", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Mechanism.Animator animator
        {
            get { return _animator; }
            set { _animator = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"movement", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Mechanism.Movement movement
        {
            get { return _movement; }
            set { _movement = value; }
        }

        /// <summary>
        /// An explicit interface member, so it is reached only through an IExtensible reference. It
        /// creates the store on first request when createIfMissing is true and otherwise may return
        /// null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Has no scalars of its own, only the repeated blendings field.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Animator")]
        public class Animator : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Created with the object and never replaced. Deserializing appends to this same list,
            /// and callers clear it rather than assign a new one.
            /// </summary>
            private readonly global::System.Collections.Generic.List<Mechanism.Animator.Blending> _blendings = new global::System.Collections.Generic.List<Mechanism.Animator.Blending>();
            private global::ProtoBuf.IExtension extensionObject;

            /// <summary>
            /// No setter. The serializer fills the existing list, and each element is written as
            /// its own length-delimited submessage under field 1, in list order.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, Name=@"blendings", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<Mechanism.Animator.Blending> blendings
            {
                get { return _blendings; }
            }

            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }

            [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Blending")]
            public class Blending : global::ProtoBuf.IExtensible
            {
                /// <summary>
                /// Nullable, like the other two fields here, so presence is tracked separately from
                /// the value.
                /// </summary>
                private int? _index;
                private float? _fade_length;
                private float? _timestamp;
                private global::ProtoBuf.IExtension extensionObject;

                /// <summary>
                /// TwosComplement is a plain varint. A non-negative index such as 5 takes one byte,
                /// while any negative index takes ten.
                /// </summary>
                [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                public int index
                {
                    get { return _index ?? default(int); }
                    set { _index = value; }
                }
                [global::System.Xml.Serialization.XmlIgnore]
                [global::System.ComponentModel.Browsable(false)]
                public bool indexSpecified
                {
                    get { return _index != null; }
                    // Same presence rule as the root timestamp: setting true on an unset field
                    // stores 0, and setting false clears the field.
                    set { if (value == (_index == null)) _index = value ? this.index : (int?)null; }
                }
                private bool ShouldSerializeindex() { return indexSpecified; }
                private void Resetindex() { indexSpecified = false; }

                /// <summary>
                /// Field 2, a 4-byte float. An unset fade length reads as 0f.
                /// </summary>
                [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fade_length", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
                public float fade_length
                {
                    get { return _fade_length ?? default(float); }
                    set { _fade_length = value; }
                }
                [global::System.Xml.Serialization.XmlIgnore]
                [global::System.ComponentModel.Browsable(false)]
                public bool fade_lengthSpecified
                {
                    get { return _fade_length != null; }
                    // Turning this off discards the stored length. Turning it back on restores 0f,
                    // not the old value.
                    set { if (value == (_fade_length == null)) _fade_length = value ? this.fade_length : (float?)null; }
                }
                private bool ShouldSerializefade_length() { return fade_lengthSpecified; }
                private void Resetfade_length() { fade_lengthSpecified = false; }

                /// <summary>
                /// Field numbers belong to each message, so this field 3 timestamp is separate from
                /// Mechanism's field 1 timestamp and may hold a different value.
                /// </summary>
                [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
                public float timestamp
                {
                    get { return _timestamp ?? default(float); }
                    set { _timestamp = value; }
                }
                [global::System.Xml.Serialization.XmlIgnore]
                [global::System.ComponentModel.Browsable(false)]
                public bool timestampSpecified
                {
                    get { return _timestamp != null; }
                    set { if (value == (_timestamp == null)) _timestamp = value ? this.timestamp : (float?)null; }
                }
                private bool ShouldSerializetimestamp() { return timestampSpecified; }
                private void Resettimestamp() { timestampSpecified = false; }

                /// <summary>
                /// Each Blending keeps its own unknown fields, apart from those of its Animator and
                /// Mechanism.
                /// </summary>
                global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                {
                    return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
                }
            }

        }

        /// <summary>
        /// Carries only x, z and facing as independent optional floats. Any subset may be present,
        /// and the missing ones read as 0f.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Movement")]
        public class Movement : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Null until set, so a message holding only facing leaves x and z null and writes
            /// neither.
            /// </summary>
            private float? _x;
            private float? _z;
            private float? _facing;
            private global::ProtoBuf.IExtension extensionObject;

            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float x
            {
                get { return _x ?? default(float); }
                set { _x = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool xSpecified
            {
                get { return _x != null; }
                // For example, after x = 2.5f, setting xSpecified to false nulls _x. Setting it to
                // true again then stores 0f, so 2.5f is lost.
                set { if (value == (_x == null)) _x = value ? this.x : (float?)null; }
            }
            /// <summary>
            /// Field 1 is written only while _x is non-null.
            /// </summary>
            private bool ShouldSerializex() { return xSpecified; }
            private void Resetx() { xSpecified = false; }

            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"z", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float z
            {
                get { return _z ?? default(float); }
                set { _z = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool zSpecified
            {
                get { return _z != null; }
                // Same toggle rule as xSpecified, applied to field 2.
                set { if (value == (_z == null)) _z = value ? this.z : (float?)null; }
            }
            private bool ShouldSerializez() { return zSpecified; }
            private void Resetz() { zSpecified = false; }

            /// <summary>
            /// Field 3, written as a 4-byte float like x and z.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"facing", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float facing
            {
                get { return _facing ?? default(float); }
                set { _facing = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool facingSpecified
            {
                get { return _facing != null; }
                set { if (value == (_facing == null)) _facing = value ? this.facing : (float?)null; }
            }
            private bool ShouldSerializefacing() { return facingSpecified; }
            private void Resetfacing() { facingSpecified = false; }

            /// <summary>
            /// Keeps unknown fields of a Movement, so they are not lost when the message is written
            /// back out.
            /// </summary>
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }

    }

    /// <summary>
    /// A single enum holding several groups of names whose number ranges overlap. Equality compares
    /// numbers only, so AT_MAX == kUnknownType is true. default(AccountType) is 0, so an unset
    /// field of this type reads as the group's value-0 name, not AT_INVALID.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"AccountType")]
    public enum AccountType
    {

        /// <summary>
        /// As a protobuf enum, -1 is written as a ten-byte varint, while small non-negative values
        /// take one byte.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"AT_INVALID", Value=-1)]
        AT_INVALID = -1,
        [global::ProtoBuf.ProtoEnum(Name=@"AT_QQ", Value=0)]
        AT_QQ = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"AT_WECHAT", Value=1)]
        AT_WECHAT = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"AT_TT", Value=2)]
        AT_TT = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"AT_TEST", Value=3)]
        AT_TEST = 3,
        [global::ProtoBuf.ProtoEnum(Name=@"AT_UC", Value=4)]
        AT_UC = 4,
        [global::ProtoBuf.ProtoEnum(Name=@"AT_QIKU", Value=5)]
        AT_QIKU = 5,
        [global::ProtoBuf.ProtoEnum(Name=@"AT_XIAOMI", Value=6)]
        AT_XIAOMI = 6,
        [global::ProtoBuf.ProtoEnum(Name=@"AT_XY", Value=7)]
        AT_XY = 7,
        [global::ProtoBuf.ProtoEnum(Name=@"AT_BAIDU", Value=8)]
        AT_BAIDU = 8,
        [global::ProtoBuf.ProtoEnum(Name=@"AT_HUAWEI", Value=9)]
        AT_HUAWEI = 9,
        [global::ProtoBuf.ProtoEnum(Name=@"AT_OPPO", Value=10)]
        AT_OPPO = 10,
        [global::ProtoBuf.ProtoEnum(Name=@"AT_VIVO", Value=11)]
        AT_VIVO = 11,
        [global::ProtoBuf.ProtoEnum(Name=@"AT_MEIZU", Value=12)]
        AT_MEIZU = 12,
        [global::ProtoBuf.ProtoEnum(Name=@"AT_KUPAI", Value=13)]
        AT_KUPAI = 13,
        [global::ProtoBuf.ProtoEnum(Name=@"AT_JINLI", Value=14)]
        AT_JINLI = 14,
        [global::ProtoBuf.ProtoEnum(Name=@"AT_LENOVO", Value=15)]
        AT_LENOVO = 15,
        [global::ProtoBuf.ProtoEnum(Name=@"AT_ANZHI", Value=16)]
        AT_ANZHI = 16,
        [global::ProtoBuf.ProtoEnum(Name=@"AT_MUZHIWAN", Value=17)]
        AT_MUZHIWAN = 17,
        [global::ProtoBuf.ProtoEnum(Name=@"AT_PPS", Value=18)]
        AT_PPS = 18,
        [global::ProtoBuf.ProtoEnum(Name=@"AT_PPTV", Value=19)]
        AT_PPTV = 19,
        [global::ProtoBuf.ProtoEnum(Name=@"AT_SOGOU", Value=20)]
        AT_SOGOU = 20,
        [global::ProtoBuf.ProtoEnum(Name=@"AT_WANDOUJIA", Value=21)]
        AT_WANDOUJIA = 21,
        [global::ProtoBuf.ProtoEnum(Name=@"AT_SINA", Value=22)]
        AT_SINA = 22,
        [global::ProtoBuf.ProtoEnum(Name=@"AT_YOUKU", Value=23)]
        AT_YOUKU = 23,
        [global::ProtoBuf.ProtoEnum(Name=@"AT_TTSDK", Value=24)]
        AT_TTSDK = 24,
        [global::ProtoBuf.ProtoEnum(Name=@"AT_4399", Value=25)]
        AT_4399 = 25,
        [global::ProtoBuf.ProtoEnum(Name=@"AT_LESHI", Value=26)]
        AT_LESHI = 26,
        [global::ProtoBuf.ProtoEnum(Name=@"AT_SHOUMENG", Value=27)]
        AT_SHOUMENG = 27,
        [global::ProtoBuf.ProtoEnum(Name=@"AT_YOUXIQUN", Value=28)]
        AT_YOUXIQUN = 28,
        [global::ProtoBuf.ProtoEnum(Name=@"AT_PAOJIAO", Value=29)]
        AT_PAOJIAO = 29,
        [global::ProtoBuf.ProtoEnum(Name=@"AT_KUGOU", Value=30)]
        AT_KUGOU = 30,
        [global::ProtoBuf.ProtoEnum(Name=@"AT_GUOPAN", Value=31)]
        AT_GUOPAN = 31,
        [global::ProtoBuf.ProtoEnum(Name=@"AT_TTYUYIN", Value=32)]
        AT_TTYUYIN = 32,
        [global::ProtoBuf.ProtoEnum(Name=@"AT_PENGYOUWAN", Value=33)]
        AT_PENGYOUWAN = 33,
        [global::ProtoBuf.ProtoEnum(Name=@"AT_SHUOWAN", Value=34)]
        AT_SHUOWAN = 34,
        [global::ProtoBuf.ProtoEnum(Name=@"AT_YESHEN", Value=35)]
        AT_YESHEN = 35,
        [global::ProtoBuf.ProtoEnum(Name=@"AT_ANFENG", Value=36)]
        AT_ANFENG = 36,
        [global::ProtoBuf.ProtoEnum(Name=@"AT_DREAMSKY", Value=37)]
        AT_DREAMSKY = 37,
        [global::ProtoBuf.ProtoEnum(Name=@"AT_ELMERO", Value=38)]
        AT_ELMERO = 38,
        [global::ProtoBuf.ProtoEnum(Name=@"AT_LAUNCH", Value=39)]
        AT_LAUNCH = 39,
        /// <summary>
        /// AT_MAX is one past the last real channel, so channel values fall in the range 0 to 39.
        /// Raise it whenever a channel is added.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"AT_MAX", Value=40)]
        AT_MAX = 40,

        /// <summary>
        /// A second group that starts again at 0, so every name from here to V_GUEST shares its
        /// number with an AT_ name of the same value.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"MOBILENUM_PSWD", Value=0)]
        MOBILENUM_PSWD = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"EMAIL_PSWD", Value=1)]
        EMAIL_PSWD = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"WECHAT", Value=2)]
        WECHAT = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"CYVATEC", Value=3)]
        CYVATEC = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"QQ", Value=4)]
        QQ = 4,

        [global::ProtoBuf.ProtoEnum(Name=@"SINA_WEIBO", Value=5)]
        SINA_WEIBO = 5,

        [global::ProtoBuf.ProtoEnum(Name=@"GOOGLEPLUS", Value=6)]
        GOOGLEPLUS = 6,

        [global::ProtoBuf.ProtoEnum(Name=@"FACEBOOK", Value=7)]
        FACEBOOK = 7,

        [global::ProtoBuf.ProtoEnum(Name=@"MONGO", Value=8)]
        MONGO = 8,

        /// <summary>
        /// The T_ names use 10 to 17, the G_ names 20 to 27 and the V_ names 30 to 39, so the tens
        /// digit separates these groups and 9, 18, 19, 28 and 29 are left unused by them.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"T_EMAIL_PSWD", Value=10)]
        T_EMAIL_PSWD = 10,

        [global::ProtoBuf.ProtoEnum(Name=@"T_WECHAT", Value=11)]
        T_WECHAT = 11,

        [global::ProtoBuf.ProtoEnum(Name=@"T_CYVATEC", Value=12)]
        T_CYVATEC = 12,

        [global::ProtoBuf.ProtoEnum(Name=@"T_QQ", Value=13)]
        T_QQ = 13,

        [global::ProtoBuf.ProtoEnum(Name=@"T_SINA_WEIBO", Value=14)]
        T_SINA_WEIBO = 14,

        [global::ProtoBuf.ProtoEnum(Name=@"T_GOOGLEPLUS", Value=15)]
        T_GOOGLEPLUS = 15,

        [global::ProtoBuf.ProtoEnum(Name=@"T_FACEBOOK", Value=16)]
        T_FACEBOOK = 16,

        [global::ProtoBuf.ProtoEnum(Name=@"T_APPLE", Value=17)]
        T_APPLE = 17,

        /// <summary>
        /// G_ names follow the T_ order with one more name at the front. G_MOBILENUM_PSWD is 20,
        /// while the T_ group starts at 10 with T_EMAIL_PSWD.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"G_MOBILENUM_PSWD", Value=20)]
        G_MOBILENUM_PSWD = 20,

        [global::ProtoBuf.ProtoEnum(Name=@"G_EMAIL_PSWD", Value=21)]
        G_EMAIL_PSWD = 21,

        [global::ProtoBuf.ProtoEnum(Name=@"G_WECHAT", Value=22)]
        G_WECHAT = 22,

        [global::ProtoBuf.ProtoEnum(Name=@"G_CYVATEC", Value=23)]
        G_CYVATEC = 23,

        [global::ProtoBuf.ProtoEnum(Name=@"G_QQ", Value=24)]
        G_QQ = 24,

        [global::ProtoBuf.ProtoEnum(Name=@"G_SINA_WEIBO", Value=25)]
        G_SINA_WEIBO = 25,

        [global::ProtoBuf.ProtoEnum(Name=@"G_GOOGLEPLUS", Value=26)]
        G_GOOGLEPLUS = 26,

        [global::ProtoBuf.ProtoEnum(Name=@"G_FACEBOOK", Value=27)]
        G_FACEBOOK = 27,

        /// <summary>
        /// V_ names run from 30 through V_GUEST at 39, the highest number in these prefixed groups.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"V_MOBILENUM_PSWD", Value=30)]
        V_MOBILENUM_PSWD = 30,

        [global::ProtoBuf.ProtoEnum(Name=@"V_EMAIL_PSWD", Value=31)]
        V_EMAIL_PSWD = 31,

        [global::ProtoBuf.ProtoEnum(Name=@"V_WECHAT", Value=32)]
        V_WECHAT = 32,

        [global::ProtoBuf.ProtoEnum(Name=@"V_CYVATEC", Value=33)]
        V_CYVATEC = 33,

        [global::ProtoBuf.ProtoEnum(Name=@"V_QQ", Value=34)]
        V_QQ = 34,

        [global::ProtoBuf.ProtoEnum(Name=@"V_SINA_WEIBO", Value=35)]
        V_SINA_WEIBO = 35,

        [global::ProtoBuf.ProtoEnum(Name=@"V_GOOGLEPLUS", Value=36)]
        V_GOOGLEPLUS = 36,

        [global::ProtoBuf.ProtoEnum(Name=@"V_FACEBOOK", Value=37)]
        V_FACEBOOK = 37,

        [global::ProtoBuf.ProtoEnum(Name=@"V_APPLE", Value=38)]
        V_APPLE = 38,

        [global::ProtoBuf.ProtoEnum(Name=@"V_GUEST", Value=39)]
        V_GUEST = 39,

        // Named only by the game. ELMERO and INVALIED are AT_ELMERO and AT_INVALID; the serializer
        // has no number for the others, so they take the numbers after the last one it knows.
        [global::ProtoBuf.ProtoEnum(Name=@"kUnknownType", Value=40)]
        kUnknownType = 40,

        /// <summary>
        /// 41 to 47 extend the run started by kUnknownType, and none of these numbers is shared
        /// with another name.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"kUcPlusAnysdkType", Value=41)]
        kUcPlusAnysdkType = 41,

        [global::ProtoBuf.ProtoEnum(Name=@"kHeroPlusAnysdkType", Value=42)]
        kHeroPlusAnysdkType = 42,

        [global::ProtoBuf.ProtoEnum(Name=@"kHuaweiPlusAnysdkType", Value=43)]
        kHuaweiPlusAnysdkType = 43,

        [global::ProtoBuf.ProtoEnum(Name=@"kMyOwnType", Value=44)]
        kMyOwnType = 44,

        [global::ProtoBuf.ProtoEnum(Name=@"kHeroNewLocalType", Value=45)]
        kHeroNewLocalType = 45,

        [global::ProtoBuf.ProtoEnum(Name=@"kVivoPlusAnysdkType", Value=46)]
        kVivoPlusAnysdkType = 46,

        [global::ProtoBuf.ProtoEnum(Name=@"kOppoPlusAnysdkType", Value=47)]
        kOppoPlusAnysdkType = 47,

        [global::ProtoBuf.ProtoEnum(Name=@"ELMERO", Value=38)]
        ELMERO = 38,

        [global::ProtoBuf.ProtoEnum(Name=@"INVALIED", Value=-1)]
        INVALIED = -1,

        /// <summary>
        /// The last names run from 50 to 58 with no gaps. 48 and 49 are unused, so a check such as
        /// value &gt;= 50 picks out exactly this run.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"TOKYO", Value=50)]
        TOKYO = 50,

        [global::ProtoBuf.ProtoEnum(Name=@"RG_JUNGLE", Value=51)]
        RG_JUNGLE = 51,

        [global::ProtoBuf.ProtoEnum(Name=@"kAccountPersonal", Value=52)]
        kAccountPersonal = 52,

        [global::ProtoBuf.ProtoEnum(Name=@"kAccountLe", Value=53)]
        kAccountLe = 53,

        [global::ProtoBuf.ProtoEnum(Name=@"kAccountUc", Value=54)]
        kAccountUc = 54,

        [global::ProtoBuf.ProtoEnum(Name=@"TYPE_WECHAT", Value=55)]
        TYPE_WECHAT = 55,

        [global::ProtoBuf.ProtoEnum(Name=@"TYPE_HUAJIE", Value=56)]
        TYPE_HUAJIE = 56,

        [global::ProtoBuf.ProtoEnum(Name=@"TYPE_GUEST_4399_SDK", Value=57)]
        TYPE_GUEST_4399_SDK = 57,

        [global::ProtoBuf.ProtoEnum(Name=@"TYPE_GUEST_TX_SDK", Value=58)]
        TYPE_GUEST_TX_SDK = 58
    }

    /// <summary>
    /// Two pairs of names share the numbers 0 and 1. A C# switch cannot list both names of a pair
    /// as case labels, because the case values would be the same.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ActivityBattleType")]
    public enum ActivityBattleType
    {

        [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_BATTLE_PVE", Value=0)]
        ACTIVITY_BATTLE_PVE = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_BATTLE_TEAM_PVE", Value=1)]
        ACTIVITY_BATTLE_TEAM_PVE = 1,

        /// <summary>
        /// Equal to ACTIVITY_BATTLE_PVE, so a value read as 0 matches both names.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"NORMAL_BATTLE", Value=0)]
        NORMAL_BATTLE = 0,

        /// <summary>
        /// Equal to ACTIVITY_BATTLE_TEAM_PVE, so tests against either name give the same result for
        /// 1.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"DOUBLE_EXP", Value=1)]
        DOUBLE_EXP = 1
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
