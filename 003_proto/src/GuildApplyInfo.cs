/*
 * Holds one guild join request as a protobuf-net message: the applicant's id, name, level and
 * combat power, plus an optional hero summary. The scalars and the string use null backing fields
 * to mark absence. Getters fall back to 0 or an empty string, while the Specified flags and the
 * ShouldSerialize/Reset pairs tell the serializer which fields were really assigned. The nested
 * show_hero message has no flag; a null reference alone decides whether it is written.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace proto
{
    [Serializable, ProtoContract(Name="GuildApplyInfo")]
    public class GuildApplyInfo : IExtensible
    {
        /// <summary>
        /// Null marks the name as absent. An empty string assigned through the setter counts as
        /// present and is serialized as an empty field.
        /// </summary>
        private string _name;
        private ulong? _player_guid;
        private uint? _level;
        private int? _combat_power;
        private BasicUserShowHeroInfo _show_hero;
        private IExtension extensionObject;
        /// <summary>
        /// Leaves every field null, so a fresh instance serializes to an empty message apart from
        /// any later assignments.
        /// </summary>
        public GuildApplyInfo()
        {
        }

        /// <summary>
        /// Tag 1 is an unsigned 64-bit varint. The getter returns 0 when absent, which is
        /// indistinguishable from a real id of 0 unless player_guidSpecified is checked.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="player_guid", DataFormat=DataFormat.TwosComplement)]
        public ulong player_guid
        {
            get
            {
                ulong? nullable = this._player_guid;
                if (!nullable.HasValue)
                {
                    return 0L;
                }
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._player_guid = new ulong?(value);
            }
        }
        [Browsable(false), XmlIgnore]
        public bool player_guidSpecified
        {
            get
            {
                return this._player_guid.HasValue;
            }
            set
            {
                if (value == !this._player_guid.HasValue)
                {
                    this._player_guid = value ? new ulong?(this.player_guid) : ((ulong?) null);
                }
            }
        }

        [ProtoMember(2, IsRequired=false, Name="name", DataFormat=DataFormat.Default)]
        public string name
        {
            get
            {
                // Absent names read as "". Writing that value back through the setter turns the
                // name into a present empty string.
                return (this._name ?? "");
            }
            set
            {
                this._name = value;
            }
        }
        [XmlIgnore, Browsable(false)]
        public bool nameSpecified
        {
            get
            {
                return (this._name != null);
            }
            set
            {
                if (value == (this._name == null))
                {
                    // Enabling the flag while the name is null stores "" from the getter, so the
                    // field becomes present and empty. Disabling it discards the stored name.
                    this._name = value ? this.name : null;
                }
            }
        }

        [ProtoMember(3, IsRequired=false, Name="level", DataFormat=DataFormat.TwosComplement)]
        public uint level
        {
            get
            {
                uint? nullable = this._level;
                if (!nullable.HasValue)
                {
                    return 0;
                }
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._level = new uint?(value);
            }
        }
        [XmlIgnore, Browsable(false)]
        public bool levelSpecified
        {
            get
            {
                return this._level.HasValue;
            }
            set
            {
                if (value == !this._level.HasValue)
                {
                    this._level = value ? new uint?(this.level) : ((uint?) null);
                }
            }
        }

        /// <summary>
        /// The tag is 5 even though show_hero, declared later, uses 4; wire tags, not declaration
        /// order, identify fields. Under TwosComplement, a negative value is encoded as a
        /// full-width varint of ten bytes.
        /// </summary>
        [ProtoMember(5, IsRequired=false, Name="combat_power", DataFormat=DataFormat.TwosComplement)]
        public int combat_power
        {
            get
            {
                int? nullable = this._combat_power;
                if (!nullable.HasValue)
                {
                    return 0;
                }
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._combat_power = new int?(value);
            }
        }
        [Browsable(false), XmlIgnore]
        public bool combat_powerSpecified
        {
            get
            {
                return this._combat_power.HasValue;
            }
            set
            {
                if (value == !this._combat_power.HasValue)
                {
                    this._combat_power = value ? new int?(this.combat_power) : ((int?) null);
                }
            }
        }

        /// <summary>
        /// The DefaultValue of null together with the reference check means that assigning null
        /// removes the hero summary from the output. There is no show_heroSpecified or
        /// ShouldSerialize pair for this field.
        /// </summary>
        [DefaultValue((string) null), ProtoMember(4, IsRequired=false, Name="show_hero", DataFormat=DataFormat.Default)]
        public BasicUserShowHeroInfo show_hero
        {
            get
            {
                return this._show_hero;
            }
            set
            {
                this._show_hero = value;
            }
        }

        /// <summary>
        /// Keeps fields with unrecognized tags from incoming data so they can be written back out.
        /// The holder is allocated only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        private bool ShouldSerializeplayer_guid()
        {
            return this.player_guidSpecified;
        }

        /// <summary>
        /// Resetting clears the backing field through the flag setter, so the value and its
        /// presence are lost together.
        /// </summary>
        private void Resetplayer_guid()
        {
            this.player_guidSpecified = false;
        }

        private bool ShouldSerializename()
        {
            return this.nameSpecified;
        }

        private void Resetname()
        {
            this.nameSpecified = false;
        }

        private bool ShouldSerializelevel()
        {
            return this.levelSpecified;
        }

        private void Resetlevel()
        {
            this.levelSpecified = false;
        }

        private bool ShouldSerializecombat_power()
        {
            return this.combat_powerSpecified;
        }

        private void Resetcombat_power()
        {
            this.combat_powerSpecified = false;
        }
    }
}
