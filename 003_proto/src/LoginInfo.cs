/*
 * Defines a protobuf-net message contract for login data: an account string and an extra account
 * string, a signature byte array, account, pay and OS type enums, a channel number and three
 * identifier strings. Each value sits in a nullable backing field, so the class can tell "never
 * set" apart from a value equal to the default. The public property hides that difference by
 * returning a default, and the matching Specified property exposes whether a value is present. The
 * ShouldSerialize methods let protobuf-net leave out unset members when writing, and
 * GetExtensionObject keeps tags the contract doesn't declare.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginInfo")]
    public class LoginInfo : global::ProtoBuf.IExtensible
    {
  
        /// <summary>
        /// Backing fields stay null until a setter or the deserializer assigns them, and null means
        /// absent on the wire rather than empty.
        /// </summary>
        private string _account;
        private byte[] _sign;
        private AccountType? _account_type;
        private PayType? _pay_type;
        private OsType? _os_type;
        private string _account_ex;
        private int? _channel_no;
        private string _uaid;
        private string _uwid;
        private string _app_name;
        /// <summary>
        /// Created lazily by Extensible.GetExtensionObject and holds encoded data for tags not
        /// mapped to any member, so that data survives a read followed by a write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        public LoginInfo() { }

      
        /// <summary>
        /// Tag 1 identifies this field in the encoded bytes; the tag number, not the property name,
        /// is what matters, so changing it breaks reading data written earlier.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"account", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string account
        {
            // Returns "" when unset, so callers can't tell absent from empty without checking
            // accountSpecified.
            get { return _account ?? ""; }
            set { _account = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool accountSpecified
        {
            get { return _account != null; }
            // Acts only when the requested state differs from the current one. With _account null,
            // setting true stores the getter's "" so an empty string is then written. Setting
            // false on a non-null value clears it to null. Setting true on an existing value
            // changes nothing.
            set { if (value == (_account == null))_account = value ? account : null; }
        }
        /// <summary>
        /// protobuf-net and System.ComponentModel recognise this name pattern, and when it returns
        /// false the member is left out of the output.
        /// </summary>
        private bool ShouldSerializeaccount() { return accountSpecified; }
        /// <summary>
        /// Clearing presence drops the stored value, so afterwards the getter reports the default
        /// again.
        /// </summary>
        private void Resetaccount() { accountSpecified = false; }

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"sign", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] sign
        {
            // Unlike the string members there is no fallback here, so this returns null when
            // unset.
            get { return _sign; }
            set { _sign = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool signSpecified
        {
            get { return _sign != null; }
            set { if (value == (_sign == null))_sign = value ? sign : null; }
        }
        private bool ShouldSerializesign() { return signSpecified; }
        private void Resetsign() { signSpecified = false; }

        /// <summary>
        /// TwosComplement writes the enum's integer as a plain varint, and a negative value would
        /// take ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"account_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public AccountType account_type
        {
            // AT_INVALID is what callers see when the sender left the field out.
            get { return _account_type ?? AccountType.AT_INVALID; }
            set { _account_type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool account_typeSpecified
        {
            get { return _account_type != null; }
            // The cast gives both branches of the conditional the nullable type so that null can
            // be assigned.
            set { if (value == (_account_type == null))_account_type = value ? account_type : (AccountType?)null; }
        }
        private bool ShouldSerializeaccount_type() { return account_typeSpecified; }
        private void Resetaccount_type() { account_typeSpecified = false; }

        /// <summary>
        /// Tag numbers jump from 3 to 5, and no member here is mapped to 4.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"pay_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PayType pay_type
        {
            get { return _pay_type ?? PayType.PT_INVALID; }
            set { _pay_type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool pay_typeSpecified
        {
            get { return _pay_type != null; }
            set { if (value == (_pay_type == null))_pay_type = value ? pay_type : (PayType?)null; }
        }
        private bool ShouldSerializepay_type() { return pay_typeSpecified; }
        private void Resetpay_type() { pay_typeSpecified = false; }
      
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"os_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public OsType os_type
        {
            get { return _os_type ?? OsType.OT_INVALID; }
            set { _os_type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool os_typeSpecified
        {
            get { return _os_type != null; }
            set { if (value == (_os_type == null))_os_type = value ? os_type : (OsType?)null; }
        }
        private bool ShouldSerializeos_type() { return os_typeSpecified; }
        private void Resetos_type() { os_typeSpecified = false; }

        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"account_ex", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string account_ex
        {
            get { return _account_ex ?? ""; }
            set { _account_ex = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool account_exSpecified
        {
            get { return _account_ex != null; }
            set { if (value == (_account_ex == null))_account_ex = value ? account_ex : null; }
        }
        private bool ShouldSerializeaccount_ex() { return account_exSpecified; }
        private void Resetaccount_ex() { account_exSpecified = false; }

        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"channel_no", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int channel_no
        {
            // An absent channel number reads as 0, the same as an explicit 0; channel_noSpecified
            // tells the two apart.
            get { return _channel_no ?? default(int); }
            set { _channel_no = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool channel_noSpecified
        {
            get { return _channel_no != null; }
            set { if (value == (_channel_no == null))_channel_no = value ? channel_no : (int?)null; }
        }
        private bool ShouldSerializechannel_no() { return channel_noSpecified; }
        private void Resetchannel_no() { channel_noSpecified = false; }

        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"uaid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string uaid
        {
            get { return _uaid ?? ""; }
            set { _uaid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool uaidSpecified
        {
            get { return _uaid != null; }
            set { if (value == (_uaid == null))_uaid = value ? uaid : null; }
        }
        private bool ShouldSerializeuaid() { return uaidSpecified; }
        private void Resetuaid() { uaidSpecified = false; }
      
        [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"uwid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string uwid
        {
            get { return _uwid ?? ""; }
            set { _uwid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool uwidSpecified
        {
            get { return _uwid != null; }
            set { if (value == (_uwid == null))_uwid = value ? uwid : null; }
        }
        private bool ShouldSerializeuwid() { return uwidSpecified; }
        private void Resetuwid() { uwidSpecified = false; }

        [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"app_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string app_name
        {
            get { return _app_name ?? ""; }
            set { _app_name = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool app_nameSpecified
        {
            get { return _app_name != null; }
            set { if (value == (_app_name == null))_app_name = value ? app_name : null; }
        }
        private bool ShouldSerializeapp_name() { return app_nameSpecified; }
        private void Resetapp_name() { app_nameSpecified = false; }

        /// <summary>
        /// Explicit implementation, so it is reached only through IExtensible. It passes the field
        /// by ref so the helper can create and store the extension object when createIfMissing is
        /// true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
