/*
 * Holds one achievement record as a protobuf-net message with three optional unsigned counters and
 * an optional byte array. Each scalar is kept in a nullable backing field, so an unset field can
 * be told apart from one set to zero. The public getters hide that difference by returning 0 or
 * null. The matching Specified flags and the private ShouldSerialize/Reset pairs expose the
 * difference to the serializer, so only fields that were assigned are written.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace proto
{
    [Serializable, ProtoContract(Name="AchieveInfo")]
    public class AchieveInfo : IExtensible
    {
        /// <summary>
        /// Null means the field is absent. No empty-array default is substituted, so readers get
        /// null back rather than an empty buffer.
        /// </summary>
        private byte[] _sub_award_flags;
        /// <summary>
        /// A null value means the field was never set or was decoded as missing. A non-null zero
        /// means a zero was set on purpose and will be written.
        /// </summary>
        private uint? _id;
        private uint? _cnt;
        private uint? _cnt_ext;
        /// <summary>
        /// protobuf-net creates and fills this holder on demand, so fields with unknown tags
        /// survive a read-then-write round trip.
        /// </summary>
        private IExtension extensionObject;

        public AchieveInfo()
        {
            
        }

        /// <summary>
        /// Tag 1 is a plain varint. The getter turns an absent value into 0, so callers need
        /// idSpecified to tell "unset" from "zero".
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement)]
        public uint id
        {
            get
            {
                uint? nullable = this._id;
                if (!nullable.HasValue)
                {
                    return 0;
                }
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._id = new uint?(value);
            }
        }
        [XmlIgnore, Browsable(false)]
        public bool idSpecified
        {
            get
            {
                return this._id.HasValue;
            }
            set
            {
                // The body runs only when the requested state differs from the current one.
                // Setting the flag to the value it already has leaves the stored number untouched.
                if (value == !this._id.HasValue)
                {
                    // Turning the flag on while unset stores the getter's fallback. For example,
                    // with _id null, idSpecified = true makes _id hold 0, and that 0 is then
                    // serialized.
                    this._id = value ? new uint?(this.id) : ((uint?) null);
                }
            }
        }

        [ProtoMember(2, IsRequired=false, Name="cnt", DataFormat=DataFormat.TwosComplement)]
        public uint cnt
        {
            get
            {
                uint? nullable = this._cnt;
                if (!nullable.HasValue)
                {
                    return 0;
                }
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._cnt = new uint?(value);
            }
        }
        [Browsable(false), XmlIgnore]
        public bool cntSpecified
        {
            get
            {
                return this._cnt.HasValue;
            }
            set
            {
                if (value == !this._cnt.HasValue)
                {
                    this._cnt = value ? new uint?(this.cnt) : ((uint?) null);
                }
            }
        }

        [ProtoMember(3, IsRequired=false, Name="cnt_ext", DataFormat=DataFormat.TwosComplement)]
        public uint cnt_ext
        {
            get
            {
                uint? nullable = this._cnt_ext;
                if (!nullable.HasValue)
                {
                    return 0;
                }
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._cnt_ext = new uint?(value);
            }
        }
        [XmlIgnore, Browsable(false)]
        public bool cnt_extSpecified
        {
            get
            {
                return this._cnt_ext.HasValue;
            }
            set
            {
                if (value == !this._cnt_ext.HasValue)
                {
                    this._cnt_ext = value ? new uint?(this.cnt_ext) : ((uint?) null);
                }
            }
        }

        /// <summary>
        /// Tag 4 is a length-delimited blob. The getter hands back the stored array reference
        /// itself, so changes made through it change this message.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="sub_award_flags", DataFormat=DataFormat.Default)]
        public byte[] sub_award_flags
        {
            get
            {
                byte[] buffer = this._sub_award_flags;
                if (buffer == null)
                {
                    buffer = null;
                }
                return buffer;
            }
            set
            {
                this._sub_award_flags = value;
            }
        }
        [Browsable(false), XmlIgnore]
        public bool sub_award_flagsSpecified
        {
            get
            {
                return (this._sub_award_flags != null);
            }
            set
            {
                if (value == (this._sub_award_flags == null))
                {
                    // The getter has no non-null fallback, so setting this flag to true while the
                    // array is null stores null again. The field stays unspecified until an array
                    // is assigned.
                    this._sub_award_flags = value ? this.sub_award_flags : null;
                }
            }
        }
        /// <summary>
        /// With createIfMissing false this can return null when no unknown fields have been seen.
        /// With true it allocates the holder and keeps it in extensionObject.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// protobuf-net finds ShouldSerializeX and ResetX by name. Renaming either a property or
        /// one of these methods silently changes which fields get written.
        /// </summary>
        private bool ShouldSerializeid()
        {
            return this.idSpecified;
        }

        private void Resetid()
        {
            this.idSpecified = false;
        }

        private bool ShouldSerializecnt()
        {
            return this.cntSpecified;
        }

        private void Resetcnt()
        {
            this.cntSpecified = false;
        }

        private bool ShouldSerializecnt_ext()
        {
            return this.cnt_extSpecified;
        }

        private void Resetcnt_ext()
        {
            this.cnt_extSpecified = false;
        }

        private bool ShouldSerializesub_award_flags()
        {
            return this.sub_award_flagsSpecified;
        }

        private void Resetsub_award_flags()
        {
            this.sub_award_flagsSpecified = false;
        }
    }
}
