/*
 * Describes one battle participant as a protobuf-net message: identity and profile numbers, host
 * and connection flags, camp, two hero lists and an optional nested hero display record. Scalar
 * fields use a nullable backing field to record whether a value was set, and the ShouldSerialize
 * methods let protobuf-net omit unset ones. The repeated fields and the nested message track
 * presence differently. The lists always exist and may simply be empty, while the nested record
 * counts as absent when null. Unknown fields are retained in the extension object.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattlePlayerData")]
    public class BattlePlayerData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// ulong with TwosComplement is a plain varint, so any value up to ulong.MaxValue
        /// round-trips; large ids take up to 10 bytes.
        /// </summary>
        private ulong? _guid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong guid
        {
            // Unset reads as 0; check guidSpecified wherever 0 must be told apart from a missing
            // id.
            get { return _guid ?? default(ulong); }
            set { _guid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool guidSpecified
        {
            get { return _guid != null; }
            set
            {
                // Setting true on an unset guid stores 0 and marks it present; setting false
                // clears it; same-state assignments do nothing.
                if (value == (_guid == null))
                    _guid = value ? this.guid : (ulong?)null;
            }
        }

        private bool ShouldSerializeguid() { return guidSpecified; }
        private void Resetguid() { guidSpecified = false; }

        private bool? _is_host;
        /// <summary>
        /// DataFormat.Default for bool writes a varint of 0 or 1.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "is_host", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_host
        {
            // An unset is_host reads as false, the same as an explicit false; only
            // is_hostSpecified distinguishes them.
            get { return _is_host ?? default(bool); }
            set { _is_host = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool is_hostSpecified
        {
            get { return _is_host != null; }
            set
            {
                if (value == (_is_host == null))
                    _is_host = value ? this.is_host : (bool?)null;
            }
        }

        private bool ShouldSerializeis_host() { return is_hostSpecified; }
        private void Resetis_host() { is_hostSpecified = false; }

        /// <summary>
        /// Nullable so that an unsent state stays distinct from every enum member.
        /// </summary>
        private BattlePlayerConnectState.State? _conn_state;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "conn_state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public BattlePlayerConnectState.State conn_state
        {
            // When unset, the getter reports BattlePlayerConnectState.State.Droped, so a record
            // without conn_state reads as that state.
            get { return _conn_state ?? BattlePlayerConnectState.State.Droped; }
            set { _conn_state = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool conn_stateSpecified
        {
            get { return _conn_state != null; }
            set
            {
                // Because this.conn_state falls back to Droped, turning the flag on for an unset
                // field stores Droped, not the enum's zero value.
                if (value == (_conn_state == null))
                    _conn_state = value ? this.conn_state : (BattlePlayerConnectState.State?)null;
            }
        }

        private bool ShouldSerializeconn_state() { return conn_stateSpecified; }
        private void Resetconn_state() { conn_stateSpecified = false; }

        /// <summary>
        /// Readonly and getter-only: the list is created with the object and is never null.
        /// protobuf-net adds decoded items into it, so merging into an existing instance appends to
        /// the entries already there.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BattleHeroInfo> _heros = new global::System.Collections.Generic.List<BattleHeroInfo>();
        /// <summary>
        /// No IsRequired or Specified pair: a repeated field has no presence, and an empty list
        /// writes nothing for tag 4.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, Name = "heros", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BattleHeroInfo> heros
        {
            get { return _heros; }
        }

        /// <summary>
        /// Separate list under tag 5, filled the same way as heros and independent of it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BattleHeroInfo> _partners = new global::System.Collections.Generic.List<BattleHeroInfo>();
        [global::ProtoBuf.ProtoMemberAttribute(5, Name = "partners", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BattleHeroInfo> partners
        {
            get { return _partners; }
        }

        private string _player_name;
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = "player_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string player_name
        {
            // Unset reads as an empty string. Assigning null goes straight to the backing field
            // and makes the name unset again, so player_nameSpecified turns false.
            get { return _player_name ?? ""; }
            set { _player_name = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool player_nameSpecified
        {
            get { return _player_name != null; }
            set
            {
                // Setting true on an unset name stores the empty-string fallback and marks it
                // present, so an empty name is then serialized.
                if (value == (_player_name == null))
                    _player_name = value ? this.player_name : (string)null;
            }
        }

        private bool ShouldSerializeplayer_name() { return player_nameSpecified; }
        private void Resetplayer_name() { player_nameSpecified = false; }

        private int? _player_level;
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = "player_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int player_level
        {
            // Unset reads 0, same as an explicit level 0.
            get { return _player_level ?? default(int); }
            set { _player_level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool player_levelSpecified
        {
            get { return _player_level != null; }
            set
            {
                if (value == (_player_level == null))
                    _player_level = value ? this.player_level : (int?)null;
            }
        }

        private bool ShouldSerializeplayer_level() { return player_levelSpecified; }
        private void Resetplayer_level() { player_levelSpecified = false; }

        /// <summary>
        /// Nullable so an unsent camp stays distinct from BattleCamp.PLAYER0, the value the getter
        /// falls back to.
        /// </summary>
        private BattleCamp? _camp;
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name = "camp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public BattleCamp camp
        {
            // A record without camp reads as BattleCamp.PLAYER0; campSpecified is the only way to
            // tell it was never sent.
            get { return _camp ?? BattleCamp.PLAYER0; }
            set { _camp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool campSpecified
        {
            get { return _camp != null; }
            set
            {
                if (value == (_camp == null))
                    _camp = value ? this.camp : (BattleCamp?)null;
            }
        }

        private bool ShouldSerializecamp() { return campSpecified; }
        private void Resetcamp() { campSpecified = false; }

        /// <summary>
        /// Nested message with no Specified pair: null means absent, and protobuf-net writes tag 9
        /// only when an object is assigned.
        /// </summary>
        private BasicUserShowHeroInfo _show_hero_info;
        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name = "show_hero_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BasicUserShowHeroInfo show_hero_info
        {
            get { return _show_hero_info; }
            set { _show_hero_info = value; }
        }

        private int? _vip_level;
        [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name = "vip_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int vip_level
        {
            // Unset reads 0; vip_levelSpecified separates that from a real 0.
            get { return _vip_level ?? default(int); }
            set { _vip_level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool vip_levelSpecified
        {
            get { return _vip_level != null; }
            set
            {
                if (value == (_vip_level == null))
                    _vip_level = value ? this.vip_level : (int?)null;
            }
        }

        private bool ShouldSerializevip_level() { return vip_levelSpecified; }
        private void Resetvip_level() { vip_levelSpecified = false; }

        private int? _call_asst_energy;
        [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name = "call_asst_energy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int call_asst_energy
        {
            // Unset reads 0; like the other ints it is a varint, so a negative value costs 10
            // bytes.
            get { return _call_asst_energy ?? default(int); }
            set { _call_asst_energy = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool call_asst_energySpecified
        {
            get { return _call_asst_energy != null; }
            set
            {
                if (value == (_call_asst_energy == null))
                    _call_asst_energy = value ? this.call_asst_energy : (int?)null;
            }
        }

        private bool ShouldSerializecall_asst_energy() { return call_asst_energySpecified; }
        private void Resetcall_asst_energy() { call_asst_energySpecified = false; }

        private int? _main_hero_id;
        [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name = "main_hero_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int main_hero_id
        {
            // Unset reads 0. Nothing here checks that the id matches an entry in heros or
            // partners.
            get { return _main_hero_id ?? default(int); }
            set { _main_hero_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool main_hero_idSpecified
        {
            get { return _main_hero_id != null; }
            set
            {
                if (value == (_main_hero_id == null))
                    _main_hero_id = value ? this.main_hero_id : (int?)null;
            }
        }

        private bool ShouldSerializemain_hero_id() { return main_hero_idSpecified; }
        private void Resetmain_hero_id() { main_hero_idSpecified = false; }
        /// <summary>
        /// Holds wire fields this contract does not declare, created on demand by
        /// Extensible.GetExtensionObject.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
