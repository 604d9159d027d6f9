#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AchieveAwardInfo")]
    public partial class AchieveAwardInfo : global::ProtoBuf.IExtensible
    {
        public AchieveAwardInfo() {}

        private uint? _id;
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
            set { if (value == (_id == null)) _id = value ? this.id : (uint?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private uint? _award_flags;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"award_flags", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint award_flags
        {
            get { return _award_flags ?? default(uint); }
            set { _award_flags = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool award_flagsSpecified
        {
            get { return _award_flags != null; }
            set { if (value == (_award_flags == null)) _award_flags = value ? this.award_flags : (uint?)null; }
        }
        private bool ShouldSerializeaward_flags() { return award_flagsSpecified; }
        private void Resetaward_flags() { award_flagsSpecified = false; }

        private uint? _award_pkg_flags;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"award_pkg_flags", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint award_pkg_flags
        {
            get { return _award_pkg_flags ?? default(uint); }
            set { _award_pkg_flags = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool award_pkg_flagsSpecified
        {
            get { return _award_pkg_flags != null; }
            set { if (value == (_award_pkg_flags == null)) _award_pkg_flags = value ? this.award_pkg_flags : (uint?)null; }
        }
        private bool ShouldSerializeaward_pkg_flags() { return award_pkg_flagsSpecified; }
        private void Resetaward_pkg_flags() { award_pkg_flagsSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityCommand")]
    public partial class ActivityCommand : global::ProtoBuf.IExtensible
    {
        public ActivityCommand() {}

        private int? _cmd_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cmd_id
        {
            get { return _cmd_id ?? default(int); }
            set { _cmd_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool cmd_idSpecified
        {
            get { return _cmd_id != null; }
            set { if (value == (_cmd_id == null)) _cmd_id = value ? this.cmd_id : (int?)null; }
        }
        private bool ShouldSerializecmd_id() { return cmd_idSpecified; }
        private void Resetcmd_id() { cmd_idSpecified = false; }

        private readonly global::System.Collections.Generic.List<long> _cmd_params = new global::System.Collections.Generic.List<long>();
        [global::ProtoBuf.ProtoMember(2, Name=@"cmd_params", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> cmd_params
        {
            get { return _cmd_params; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityInfo")]
    public partial class ActivityInfo : global::ProtoBuf.IExtensible
    {
        public ActivityInfo() {}

        private int? _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id ?? default(int); }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private bool? _display;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"display", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool display
        {
            get { return _display ?? default(bool); }
            set { _display = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool displaySpecified
        {
            get { return _display != null; }
            set { if (value == (_display == null)) _display = value ? this.display : (bool?)null; }
        }
        private bool ShouldSerializedisplay() { return displaySpecified; }
        private void Resetdisplay() { displaySpecified = false; }

        private bool? _open;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"open", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool open
        {
            get { return _open ?? default(bool); }
            set { _open = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool openSpecified
        {
            get { return _open != null; }
            set { if (value == (_open == null)) _open = value ? this.open : (bool?)null; }
        }
        private bool ShouldSerializeopen() { return openSpecified; }
        private void Resetopen() { openSpecified = false; }

        private global::proto.ActivityStateFlag? _state;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.ActivityStateFlag state
        {
            get { return _state ?? default(global::proto.ActivityStateFlag); }
            set { _state = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool stateSpecified
        {
            get { return _state != null; }
            set { if (value == (_state == null)) _state = value ? this.state : (global::proto.ActivityStateFlag?)null; }
        }
        private bool ShouldSerializestate() { return stateSpecified; }
        private void Resetstate() { stateSpecified = false; }

        private int? _times;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int times
        {
            get { return _times ?? default(int); }
            set { _times = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool timesSpecified
        {
            get { return _times != null; }
            set { if (value == (_times == null)) _times = value ? this.times : (int?)null; }
        }
        private bool ShouldSerializetimes() { return timesSpecified; }
        private void Resettimes() { timesSpecified = false; }

        private int? _maxtimes;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"maxtimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int maxtimes
        {
            get { return _maxtimes ?? default(int); }
            set { _maxtimes = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool maxtimesSpecified
        {
            get { return _maxtimes != null; }
            set { if (value == (_maxtimes == null)) _maxtimes = value ? this.maxtimes : (int?)null; }
        }
        private bool ShouldSerializemaxtimes() { return maxtimesSpecified; }
        private void Resetmaxtimes() { maxtimesSpecified = false; }

        private readonly global::System.Collections.Generic.List<int> _counters = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(7, Name=@"counters", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> counters
        {
            get { return _counters; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaChallengeInfo")]
    public partial class ArenaChallengeInfo : global::ProtoBuf.IExtensible
    {
        public ArenaChallengeInfo() {}

        private int? _rank;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            set { if (value == (_rank == null)) _rank = value ? this.rank : (int?)null; }
        }
        private bool ShouldSerializerank() { return rankSpecified; }
        private void Resetrank() { rankSpecified = false; }

        private ulong? _guid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong guid
        {
            get { return _guid ?? default(ulong); }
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

        private int? _level;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            get { return _level ?? default(int); }
            set { _level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool levelSpecified
        {
            get { return _level != null; }
            set { if (value == (_level == null)) _level = value ? this.level : (int?)null; }
        }
        private bool ShouldSerializelevel() { return levelSpecified; }
        private void Resetlevel() { levelSpecified = false; }

        private int? _vip_level;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"vip_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int vip_level
        {
            get { return _vip_level ?? default(int); }
            set { _vip_level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool vip_levelSpecified
        {
            get { return _vip_level != null; }
            set { if (value == (_vip_level == null)) _vip_level = value ? this.vip_level : (int?)null; }
        }
        private bool ShouldSerializevip_level() { return vip_levelSpecified; }
        private void Resetvip_level() { vip_levelSpecified = false; }

        private string _name;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
            set { if (value == (_name == null)) _name = value ? this.name : (string)null; }
        }
        private bool ShouldSerializename() { return nameSpecified; }
        private void Resetname() { nameSpecified = false; }

        private readonly global::System.Collections.Generic.List<global::proto.ArenaChallengeInfo.HeroInfo> _heros = new global::System.Collections.Generic.List<global::proto.ArenaChallengeInfo.HeroInfo>();
        [global::ProtoBuf.ProtoMember(6, Name=@"heros", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.ArenaChallengeInfo.HeroInfo> heros
        {
            get { return _heros; }
        }

        private int? _combat_power;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"combat_power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int combat_power
        {
            get { return _combat_power ?? default(int); }
            set { _combat_power = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool combat_powerSpecified
        {
            get { return _combat_power != null; }
            set { if (value == (_combat_power == null)) _combat_power = value ? this.combat_power : (int?)null; }
        }
        private bool ShouldSerializecombat_power() { return combat_powerSpecified; }
        private void Resetcombat_power() { combat_powerSpecified = false; }

        private global::proto.BasicUserShowHeroInfo _show_hero = null;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"show_hero", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.BasicUserShowHeroInfo show_hero
        {
            get { return _show_hero; }
            set { _show_hero = value; }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroInfo")]
        public partial class HeroInfo : global::ProtoBuf.IExtensible
        {
            public HeroInfo() {}

            private int? _monster_id;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int monster_id
            {
                get { return _monster_id ?? default(int); }
                set { _monster_id = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool monster_idSpecified
            {
                get { return _monster_id != null; }
                set { if (value == (_monster_id == null)) _monster_id = value ? this.monster_id : (int?)null; }
            }
            private bool ShouldSerializemonster_id() { return monster_idSpecified; }
            private void Resetmonster_id() { monster_idSpecified = false; }

            private int? _id;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int id
            {
                get { return _id ?? default(int); }
                set { _id = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool idSpecified
            {
                get { return _id != null; }
                set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
            }
            private bool ShouldSerializeid() { return idSpecified; }
            private void Resetid() { idSpecified = false; }

            private int? _level;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int level
            {
                get { return _level ?? default(int); }
                set { _level = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool levelSpecified
            {
                get { return _level != null; }
                set { if (value == (_level == null)) _level = value ? this.level : (int?)null; }
            }
            private bool ShouldSerializelevel() { return levelSpecified; }
            private void Resetlevel() { levelSpecified = false; }

            private int? _star;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int star
            {
                get { return _star ?? default(int); }
                set { _star = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool starSpecified
            {
                get { return _star != null; }
                set { if (value == (_star == null)) _star = value ? this.star : (int?)null; }
            }
            private bool ShouldSerializestar() { return starSpecified; }
            private void Resetstar() { starSpecified = false; }

            private int? _talent_level;
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"talent_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int talent_level
            {
                get { return _talent_level ?? default(int); }
                set { _talent_level = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool talent_levelSpecified
            {
                get { return _talent_level != null; }
                set { if (value == (_talent_level == null)) _talent_level = value ? this.talent_level : (int?)null; }
            }
            private bool ShouldSerializetalent_level() { return talent_levelSpecified; }
            private void Resettalent_level() { talent_levelSpecified = false; }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BarrelInfo")]
    public partial class BarrelInfo : global::ProtoBuf.IExtensible
    {
        public BarrelInfo() {}

        private global::proto.BarrelAwardState? _state;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.BarrelAwardState state
        {
            get { return _state ?? default(global::proto.BarrelAwardState); }
            set { _state = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool stateSpecified
        {
            get { return _state != null; }
            set { if (value == (_state == null)) _state = value ? this.state : (global::proto.BarrelAwardState?)null; }
        }
        private bool ShouldSerializestate() { return stateSpecified; }
        private void Resetstate() { stateSpecified = false; }

        private int? _id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id ?? default(int); }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private int? _index;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            set { if (value == (_index == null)) _index = value ? this.index : (int?)null; }
        }
        private bool ShouldSerializeindex() { return indexSpecified; }
        private void Resetindex() { indexSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BasicUserInfo")]
    public partial class BasicUserInfo : global::ProtoBuf.IExtensible
    {
        public BasicUserInfo() {}

        private global::proto.BasicUserInfoType? _type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.BasicUserInfoType type
        {
            get { return _type ?? default(global::proto.BasicUserInfoType); }
            set { _type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool typeSpecified
        {
            get { return _type != null; }
            set { if (value == (_type == null)) _type = value ? this.type : (global::proto.BasicUserInfoType?)null; }
        }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

        private ulong? _guid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong guid
        {
            get { return _guid ?? default(ulong); }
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

        private string _name;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
            set { if (value == (_name == null)) _name = value ? this.name : (string)null; }
        }
        private bool ShouldSerializename() { return nameSpecified; }
        private void Resetname() { nameSpecified = false; }

        private global::proto.RoleGender? _gender;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.RoleGender gender
        {
            get { return _gender ?? default(global::proto.RoleGender); }
            set { _gender = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool genderSpecified
        {
            get { return _gender != null; }
            set { if (value == (_gender == null)) _gender = value ? this.gender : (global::proto.RoleGender?)null; }
        }
        private bool ShouldSerializegender() { return genderSpecified; }
        private void Resetgender() { genderSpecified = false; }

        private global::proto.BasicUserShowHeroInfo _show_hero = null;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"show_hero", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.BasicUserShowHeroInfo show_hero
        {
            get { return _show_hero; }
            set { _show_hero = value; }
        }

        private int? _level;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            get { return _level ?? default(int); }
            set { _level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool levelSpecified
        {
            get { return _level != null; }
            set { if (value == (_level == null)) _level = value ? this.level : (int?)null; }
        }
        private bool ShouldSerializelevel() { return levelSpecified; }
        private void Resetlevel() { levelSpecified = false; }

        private int? _vip_level;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"vip_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int vip_level
        {
            get { return _vip_level ?? default(int); }
            set { _vip_level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool vip_levelSpecified
        {
            get { return _vip_level != null; }
            set { if (value == (_vip_level == null)) _vip_level = value ? this.vip_level : (int?)null; }
        }
        private bool ShouldSerializevip_level() { return vip_levelSpecified; }
        private void Resetvip_level() { vip_levelSpecified = false; }

        private int? _combat_power;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"combat_power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int combat_power
        {
            get { return _combat_power ?? default(int); }
            set { _combat_power = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool combat_powerSpecified
        {
            get { return _combat_power != null; }
            set { if (value == (_combat_power == null)) _combat_power = value ? this.combat_power : (int?)null; }
        }
        private bool ShouldSerializecombat_power() { return combat_powerSpecified; }
        private void Resetcombat_power() { combat_powerSpecified = false; }

        private readonly global::System.Collections.Generic.List<global::proto.BasicUserLineUpHeroInfo> _heros = new global::System.Collections.Generic.List<global::proto.BasicUserLineUpHeroInfo>();
        [global::ProtoBuf.ProtoMember(12, Name=@"heros", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.BasicUserLineUpHeroInfo> heros
        {
            get { return _heros; }
        }

        private ulong? _guild_guid;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"guild_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong guild_guid
        {
            get { return _guild_guid ?? default(ulong); }
            set { _guild_guid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool guild_guidSpecified
        {
            get { return _guild_guid != null; }
            set { if (value == (_guild_guid == null)) _guild_guid = value ? this.guild_guid : (ulong?)null; }
        }
        private bool ShouldSerializeguild_guid() { return guild_guidSpecified; }
        private void Resetguild_guid() { guild_guidSpecified = false; }

        private string _guild_name;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"guild_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string guild_name
        {
            get { return _guild_name ?? ""; }
            set { _guild_name = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool guild_nameSpecified
        {
            get { return _guild_name != null; }
            set { if (value == (_guild_name == null)) _guild_name = value ? this.guild_name : (string)null; }
        }
        private bool ShouldSerializeguild_name() { return guild_nameSpecified; }
        private void Resetguild_name() { guild_nameSpecified = false; }

        private readonly global::System.Collections.Generic.List<ulong> _achieve_points = new global::System.Collections.Generic.List<ulong>();
        [global::ProtoBuf.ProtoMember(15, Name=@"achieve_points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<ulong> achieve_points
        {
            get { return _achieve_points; }
        }

        private ulong? _praised_times;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"praised_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong praised_times
        {
            get { return _praised_times ?? default(ulong); }
            set { _praised_times = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool praised_timesSpecified
        {
            get { return _praised_times != null; }
            set { if (value == (_praised_times == null)) _praised_times = value ? this.praised_times : (ulong?)null; }
        }
        private bool ShouldSerializepraised_times() { return praised_timesSpecified; }
        private void Resetpraised_times() { praised_timesSpecified = false; }

        private uint? _last_login_time;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"last_login_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint last_login_time
        {
            get { return _last_login_time ?? default(uint); }
            set { _last_login_time = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool last_login_timeSpecified
        {
            get { return _last_login_time != null; }
            set { if (value == (_last_login_time == null)) _last_login_time = value ? this.last_login_time : (uint?)null; }
        }
        private bool ShouldSerializelast_login_time() { return last_login_timeSpecified; }
        private void Resetlast_login_time() { last_login_timeSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BasicUserLineUpHeroInfo")]
    public partial class BasicUserLineUpHeroInfo : global::ProtoBuf.IExtensible
    {
        public BasicUserLineUpHeroInfo() {}

        private int? _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id ?? default(int); }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private int? _level;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            get { return _level ?? default(int); }
            set { _level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool levelSpecified
        {
            get { return _level != null; }
            set { if (value == (_level == null)) _level = value ? this.level : (int?)null; }
        }
        private bool ShouldSerializelevel() { return levelSpecified; }
        private void Resetlevel() { levelSpecified = false; }

        private int? _star;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int star
        {
            get { return _star ?? default(int); }
            set { _star = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool starSpecified
        {
            get { return _star != null; }
            set { if (value == (_star == null)) _star = value ? this.star : (int?)null; }
        }
        private bool ShouldSerializestar() { return starSpecified; }
        private void Resetstar() { starSpecified = false; }

        private int? _talent_level;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"talent_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int talent_level
        {
            get { return _talent_level ?? default(int); }
            set { _talent_level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool talent_levelSpecified
        {
            get { return _talent_level != null; }
            set { if (value == (_talent_level == null)) _talent_level = value ? this.talent_level : (int?)null; }
        }
        private bool ShouldSerializetalent_level() { return talent_levelSpecified; }
        private void Resettalent_level() { talent_levelSpecified = false; }

        private int? _combat_power;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"combat_power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int combat_power
        {
            get { return _combat_power ?? default(int); }
            set { _combat_power = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool combat_powerSpecified
        {
            get { return _combat_power != null; }
            set { if (value == (_combat_power == null)) _combat_power = value ? this.combat_power : (int?)null; }
        }
        private bool ShouldSerializecombat_power() { return combat_powerSpecified; }
        private void Resetcombat_power() { combat_powerSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BasicUserShowHeroInfo")]
    public partial class BasicUserShowHeroInfo : global::ProtoBuf.IExtensible
    {
        public BasicUserShowHeroInfo() {}

        private int? _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id ?? default(int); }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private int? _talent_level;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"talent_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int talent_level
        {
            get { return _talent_level ?? default(int); }
            set { _talent_level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool talent_levelSpecified
        {
            get { return _talent_level != null; }
            set { if (value == (_talent_level == null)) _talent_level = value ? this.talent_level : (int?)null; }
        }
        private bool ShouldSerializetalent_level() { return talent_levelSpecified; }
        private void Resettalent_level() { talent_levelSpecified = false; }

        private int? _star;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int star
        {
            get { return _star ?? default(int); }
            set { _star = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool starSpecified
        {
            get { return _star != null; }
            set { if (value == (_star == null)) _star = value ? this.star : (int?)null; }
        }
        private bool ShouldSerializestar() { return starSpecified; }
        private void Resetstar() { starSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleAward")]
    public partial class BattleAward : global::ProtoBuf.IExtensible
    {
        public BattleAward() {}

        private int? _type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type ?? default(int); }
            set { _type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool typeSpecified
        {
            get { return _type != null; }
            set { if (value == (_type == null)) _type = value ? this.type : (int?)null; }
        }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

        private int? _id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id ?? default(int); }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private int? _num;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int num
        {
            get { return _num ?? default(int); }
            set { _num = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool numSpecified
        {
            get { return _num != null; }
            set { if (value == (_num == null)) _num = value ? this.num : (int?)null; }
        }
        private bool ShouldSerializenum() { return numSpecified; }
        private void Resetnum() { numSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleChestData")]
    public partial class BattleChestData : global::ProtoBuf.IExtensible
    {
        public BattleChestData() {}

        private readonly global::System.Collections.Generic.List<global::proto.BattleAward> _awards = new global::System.Collections.Generic.List<global::proto.BattleAward>();
        [global::ProtoBuf.ProtoMember(1, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.BattleAward> awards
        {
            get { return _awards; }
        }

        private readonly global::System.Collections.Generic.List<int> _fake_index_list = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name=@"fake_index_list", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> fake_index_list
        {
            get { return _fake_index_list; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleHeroInfo")]
    public partial class BattleHeroInfo : global::ProtoBuf.IExtensible
    {
        public BattleHeroInfo() {}

        private global::proto.HeroInfo _hero = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hero", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.HeroInfo hero
        {
            get { return _hero; }
            set { _hero = value; }
        }

        private readonly global::System.Collections.Generic.List<int> _equips = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name=@"equips", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> equips
        {
            get { return _equips; }
        }

        private int? _left_hp;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"left_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int left_hp
        {
            get { return _left_hp ?? default(int); }
            set { _left_hp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool left_hpSpecified
        {
            get { return _left_hp != null; }
            set { if (value == (_left_hp == null)) _left_hp = value ? this.left_hp : (int?)null; }
        }
        private bool ShouldSerializeleft_hp() { return left_hpSpecified; }
        private void Resetleft_hp() { left_hpSpecified = false; }

        private int? _left_sp;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"left_sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int left_sp
        {
            get { return _left_sp ?? default(int); }
            set { _left_sp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool left_spSpecified
        {
            get { return _left_sp != null; }
            set { if (value == (_left_sp == null)) _left_sp = value ? this.left_sp : (int?)null; }
        }
        private bool ShouldSerializeleft_sp() { return left_spSpecified; }
        private void Resetleft_sp() { left_spSpecified = false; }

        private int? _monster_id;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int monster_id
        {
            get { return _monster_id ?? default(int); }
            set { _monster_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool monster_idSpecified
        {
            get { return _monster_id != null; }
            set { if (value == (_monster_id == null)) _monster_id = value ? this.monster_id : (int?)null; }
        }
        private bool ShouldSerializemonster_id() { return monster_idSpecified; }
        private void Resetmonster_id() { monster_idSpecified = false; }

        private int? _fate_active_num;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"fate_active_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int fate_active_num
        {
            get { return _fate_active_num ?? default(int); }
            set { _fate_active_num = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool fate_active_numSpecified
        {
            get { return _fate_active_num != null; }
            set { if (value == (_fate_active_num == null)) _fate_active_num = value ? this.fate_active_num : (int?)null; }
        }
        private bool ShouldSerializefate_active_num() { return fate_active_numSpecified; }
        private void Resetfate_active_num() { fate_active_numSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleInitData")]
    public partial class BattleInitData : global::ProtoBuf.IExtensible
    {
        public BattleInitData() {}

        private int? _scene_group_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"scene_group_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int scene_group_id
        {
            get { return _scene_group_id ?? default(int); }
            set { _scene_group_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool scene_group_idSpecified
        {
            get { return _scene_group_id != null; }
            set { if (value == (_scene_group_id == null)) _scene_group_id = value ? this.scene_group_id : (int?)null; }
        }
        private bool ShouldSerializescene_group_id() { return scene_group_idSpecified; }
        private void Resetscene_group_id() { scene_group_idSpecified = false; }

        private readonly global::System.Collections.Generic.List<global::proto.BattleSceneData> _scenes = new global::System.Collections.Generic.List<global::proto.BattleSceneData>();
        [global::ProtoBuf.ProtoMember(2, Name=@"scenes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.BattleSceneData> scenes
        {
            get { return _scenes; }
        }

        private bool? _can_delegate;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"can_delegate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool can_delegate
        {
            get { return _can_delegate ?? default(bool); }
            set { _can_delegate = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool can_delegateSpecified
        {
            get { return _can_delegate != null; }
            set { if (value == (_can_delegate == null)) _can_delegate = value ? this.can_delegate : (bool?)null; }
        }
        private bool ShouldSerializecan_delegate() { return can_delegateSpecified; }
        private void Resetcan_delegate() { can_delegateSpecified = false; }

        private bool? _need_story;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"need_story", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool need_story
        {
            get { return _need_story ?? default(bool); }
            set { _need_story = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool need_storySpecified
        {
            get { return _need_story != null; }
            set { if (value == (_need_story == null)) _need_story = value ? this.need_story : (bool?)null; }
        }
        private bool ShouldSerializeneed_story() { return need_storySpecified; }
        private void Resetneed_story() { need_storySpecified = false; }

        private bool? _can_stop_delegate;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"can_stop_delegate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool can_stop_delegate
        {
            get { return _can_stop_delegate ?? default(bool); }
            set { _can_stop_delegate = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool can_stop_delegateSpecified
        {
            get { return _can_stop_delegate != null; }
            set { if (value == (_can_stop_delegate == null)) _can_stop_delegate = value ? this.can_stop_delegate : (bool?)null; }
        }
        private bool ShouldSerializecan_stop_delegate() { return can_stop_delegateSpecified; }
        private void Resetcan_stop_delegate() { can_stop_delegateSpecified = false; }

        private readonly global::System.Collections.Generic.List<global::proto.BattleAward> _awards = new global::System.Collections.Generic.List<global::proto.BattleAward>();
        [global::ProtoBuf.ProtoMember(6, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.BattleAward> awards
        {
            get { return _awards; }
        }

        private readonly global::System.Collections.Generic.List<global::proto.BattleInitData.FakeAwardList> _all_fake_award_list = new global::System.Collections.Generic.List<global::proto.BattleInitData.FakeAwardList>();
        [global::ProtoBuf.ProtoMember(7, Name=@"all_fake_award_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.BattleInitData.FakeAwardList> all_fake_award_list
        {
            get { return _all_fake_award_list; }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FakeAwardList")]
        public partial class FakeAwardList : global::ProtoBuf.IExtensible
        {
            public FakeAwardList() {}

            private int? _index;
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
                set { if (value == (_index == null)) _index = value ? this.index : (int?)null; }
            }
            private bool ShouldSerializeindex() { return indexSpecified; }
            private void Resetindex() { indexSpecified = false; }

            private readonly global::System.Collections.Generic.List<global::proto.BattleAward> _awards = new global::System.Collections.Generic.List<global::proto.BattleAward>();
            [global::ProtoBuf.ProtoMember(2, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<global::proto.BattleAward> awards
            {
                get { return _awards; }
            }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleSceneData")]
    public partial class BattleSceneData : global::ProtoBuf.IExtensible
    {
        public BattleSceneData() {}

        private int? _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id ?? default(int); }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private readonly global::System.Collections.Generic.List<global::proto.BattleChestData> _chests = new global::System.Collections.Generic.List<global::proto.BattleChestData>();
        [global::ProtoBuf.ProtoMember(4, Name=@"chests", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.BattleChestData> chests
        {
            get { return _chests; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleStatisticalData")]
    public partial class BattleStatisticalData : global::ProtoBuf.IExtensible
    {
        public BattleStatisticalData() {}

        private int? _hero_dead_num;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hero_dead_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int hero_dead_num
        {
            get { return _hero_dead_num ?? default(int); }
            set { _hero_dead_num = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool hero_dead_numSpecified
        {
            get { return _hero_dead_num != null; }
            set { if (value == (_hero_dead_num == null)) _hero_dead_num = value ? this.hero_dead_num : (int?)null; }
        }
        private bool ShouldSerializehero_dead_num() { return hero_dead_numSpecified; }
        private void Resethero_dead_num() { hero_dead_numSpecified = false; }

        private bool? _hero_class_constraint;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hero_class_constraint", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool hero_class_constraint
        {
            get { return _hero_class_constraint ?? default(bool); }
            set { _hero_class_constraint = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool hero_class_constraintSpecified
        {
            get { return _hero_class_constraint != null; }
            set { if (value == (_hero_class_constraint == null)) _hero_class_constraint = value ? this.hero_class_constraint : (bool?)null; }
        }
        private bool ShouldSerializehero_class_constraint() { return hero_class_constraintSpecified; }
        private void Resethero_class_constraint() { hero_class_constraintSpecified = false; }

        private bool? _is_open_all_chest;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"is_open_all_chest", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_open_all_chest
        {
            get { return _is_open_all_chest ?? default(bool); }
            set { _is_open_all_chest = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool is_open_all_chestSpecified
        {
            get { return _is_open_all_chest != null; }
            set { if (value == (_is_open_all_chest == null)) _is_open_all_chest = value ? this.is_open_all_chest : (bool?)null; }
        }
        private bool ShouldSerializeis_open_all_chest() { return is_open_all_chestSpecified; }
        private void Resetis_open_all_chest() { is_open_all_chestSpecified = false; }

        private bool? _is_kill_all_monster;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"is_kill_all_monster", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_kill_all_monster
        {
            get { return _is_kill_all_monster ?? default(bool); }
            set { _is_kill_all_monster = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool is_kill_all_monsterSpecified
        {
            get { return _is_kill_all_monster != null; }
            set { if (value == (_is_kill_all_monster == null)) _is_kill_all_monster = value ? this.is_kill_all_monster : (bool?)null; }
        }
        private bool ShouldSerializeis_kill_all_monster() { return is_kill_all_monsterSpecified; }
        private void Resetis_kill_all_monster() { is_kill_all_monsterSpecified = false; }

        private bool? _is_hit_debuff;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"is_hit_debuff", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_hit_debuff
        {
            get { return _is_hit_debuff ?? default(bool); }
            set { _is_hit_debuff = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool is_hit_debuffSpecified
        {
            get { return _is_hit_debuff != null; }
            set { if (value == (_is_hit_debuff == null)) _is_hit_debuff = value ? this.is_hit_debuff : (bool?)null; }
        }
        private bool ShouldSerializeis_hit_debuff() { return is_hit_debuffSpecified; }
        private void Resetis_hit_debuff() { is_hit_debuffSpecified = false; }

        private bool? _is_avoid_all_trap;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"is_avoid_all_trap", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_avoid_all_trap
        {
            get { return _is_avoid_all_trap ?? default(bool); }
            set { _is_avoid_all_trap = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool is_avoid_all_trapSpecified
        {
            get { return _is_avoid_all_trap != null; }
            set { if (value == (_is_avoid_all_trap == null)) _is_avoid_all_trap = value ? this.is_avoid_all_trap : (bool?)null; }
        }
        private bool ShouldSerializeis_avoid_all_trap() { return is_avoid_all_trapSpecified; }
        private void Resetis_avoid_all_trap() { is_avoid_all_trapSpecified = false; }

        private bool? _is_destroy_all_trap;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"is_destroy_all_trap", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_destroy_all_trap
        {
            get { return _is_destroy_all_trap ?? default(bool); }
            set { _is_destroy_all_trap = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool is_destroy_all_trapSpecified
        {
            get { return _is_destroy_all_trap != null; }
            set { if (value == (_is_destroy_all_trap == null)) _is_destroy_all_trap = value ? this.is_destroy_all_trap : (bool?)null; }
        }
        private bool ShouldSerializeis_destroy_all_trap() { return is_destroy_all_trapSpecified; }
        private void Resetis_destroy_all_trap() { is_destroy_all_trapSpecified = false; }

        private bool? _hero_hp_constraint;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"hero_hp_constraint", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool hero_hp_constraint
        {
            get { return _hero_hp_constraint ?? default(bool); }
            set { _hero_hp_constraint = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool hero_hp_constraintSpecified
        {
            get { return _hero_hp_constraint != null; }
            set { if (value == (_hero_hp_constraint == null)) _hero_hp_constraint = value ? this.hero_hp_constraint : (bool?)null; }
        }
        private bool ShouldSerializehero_hp_constraint() { return hero_hp_constraintSpecified; }
        private void Resethero_hp_constraint() { hero_hp_constraintSpecified = false; }

        private int? _top_damage;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"top_damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int top_damage
        {
            get { return _top_damage ?? default(int); }
            set { _top_damage = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool top_damageSpecified
        {
            get { return _top_damage != null; }
            set { if (value == (_top_damage == null)) _top_damage = value ? this.top_damage : (int?)null; }
        }
        private bool ShouldSerializetop_damage() { return top_damageSpecified; }
        private void Resettop_damage() { top_damageSpecified = false; }

        private readonly global::System.Collections.Generic.List<global::proto.BattleStatisticalData.SceneStatistical> _scenes = new global::System.Collections.Generic.List<global::proto.BattleStatisticalData.SceneStatistical>();
        [global::ProtoBuf.ProtoMember(11, Name=@"scenes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.BattleStatisticalData.SceneStatistical> scenes
        {
            get { return _scenes; }
        }

        private int? _active_skill_num;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"active_skill_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int active_skill_num
        {
            get { return _active_skill_num ?? default(int); }
            set { _active_skill_num = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool active_skill_numSpecified
        {
            get { return _active_skill_num != null; }
            set { if (value == (_active_skill_num == null)) _active_skill_num = value ? this.active_skill_num : (int?)null; }
        }
        private bool ShouldSerializeactive_skill_num() { return active_skill_numSpecified; }
        private void Resetactive_skill_num() { active_skill_numSpecified = false; }

        private int? _charge_skill_num;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"charge_skill_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int charge_skill_num
        {
            get { return _charge_skill_num ?? default(int); }
            set { _charge_skill_num = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool charge_skill_numSpecified
        {
            get { return _charge_skill_num != null; }
            set { if (value == (_charge_skill_num == null)) _charge_skill_num = value ? this.charge_skill_num : (int?)null; }
        }
        private bool ShouldSerializecharge_skill_num() { return charge_skill_numSpecified; }
        private void Resetcharge_skill_num() { charge_skill_numSpecified = false; }

        private int? _battle_time;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"battle_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int battle_time
        {
            get { return _battle_time ?? default(int); }
            set { _battle_time = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool battle_timeSpecified
        {
            get { return _battle_time != null; }
            set { if (value == (_battle_time == null)) _battle_time = value ? this.battle_time : (int?)null; }
        }
        private bool ShouldSerializebattle_time() { return battle_timeSpecified; }
        private void Resetbattle_time() { battle_timeSpecified = false; }

        private int? _combo_input;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"combo_input", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int combo_input
        {
            get { return _combo_input ?? default(int); }
            set { _combo_input = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool combo_inputSpecified
        {
            get { return _combo_input != null; }
            set { if (value == (_combo_input == null)) _combo_input = value ? this.combo_input : (int?)null; }
        }
        private bool ShouldSerializecombo_input() { return combo_inputSpecified; }
        private void Resetcombo_input() { combo_inputSpecified = false; }

        private int? _swipe_input;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"swipe_input", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int swipe_input
        {
            get { return _swipe_input ?? default(int); }
            set { _swipe_input = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool swipe_inputSpecified
        {
            get { return _swipe_input != null; }
            set { if (value == (_swipe_input == null)) _swipe_input = value ? this.swipe_input : (int?)null; }
        }
        private bool ShouldSerializeswipe_input() { return swipe_inputSpecified; }
        private void Resetswipe_input() { swipe_inputSpecified = false; }

        private int? _swipe_skill_executed;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"swipe_skill_executed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int swipe_skill_executed
        {
            get { return _swipe_skill_executed ?? default(int); }
            set { _swipe_skill_executed = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool swipe_skill_executedSpecified
        {
            get { return _swipe_skill_executed != null; }
            set { if (value == (_swipe_skill_executed == null)) _swipe_skill_executed = value ? this.swipe_skill_executed : (int?)null; }
        }
        private bool ShouldSerializeswipe_skill_executed() { return swipe_skill_executedSpecified; }
        private void Resetswipe_skill_executed() { swipe_skill_executedSpecified = false; }

        private int? _charge_attack_input;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"charge_attack_input", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int charge_attack_input
        {
            get { return _charge_attack_input ?? default(int); }
            set { _charge_attack_input = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool charge_attack_inputSpecified
        {
            get { return _charge_attack_input != null; }
            set { if (value == (_charge_attack_input == null)) _charge_attack_input = value ? this.charge_attack_input : (int?)null; }
        }
        private bool ShouldSerializecharge_attack_input() { return charge_attack_inputSpecified; }
        private void Resetcharge_attack_input() { charge_attack_inputSpecified = false; }

        private int? _active_skill_input;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"active_skill_input", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int active_skill_input
        {
            get { return _active_skill_input ?? default(int); }
            set { _active_skill_input = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool active_skill_inputSpecified
        {
            get { return _active_skill_input != null; }
            set { if (value == (_active_skill_input == null)) _active_skill_input = value ? this.active_skill_input : (int?)null; }
        }
        private bool ShouldSerializeactive_skill_input() { return active_skill_inputSpecified; }
        private void Resetactive_skill_input() { active_skill_inputSpecified = false; }

        private int? _switch_hero_input;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"switch_hero_input", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int switch_hero_input
        {
            get { return _switch_hero_input ?? default(int); }
            set { _switch_hero_input = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool switch_hero_inputSpecified
        {
            get { return _switch_hero_input != null; }
            set { if (value == (_switch_hero_input == null)) _switch_hero_input = value ? this.switch_hero_input : (int?)null; }
        }
        private bool ShouldSerializeswitch_hero_input() { return switch_hero_inputSpecified; }
        private void Resetswitch_hero_input() { switch_hero_inputSpecified = false; }

        private int? _switch_hero_executed;
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"switch_hero_executed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int switch_hero_executed
        {
            get { return _switch_hero_executed ?? default(int); }
            set { _switch_hero_executed = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool switch_hero_executedSpecified
        {
            get { return _switch_hero_executed != null; }
            set { if (value == (_switch_hero_executed == null)) _switch_hero_executed = value ? this.switch_hero_executed : (int?)null; }
        }
        private bool ShouldSerializeswitch_hero_executed() { return switch_hero_executedSpecified; }
        private void Resetswitch_hero_executed() { switch_hero_executedSpecified = false; }

        private int? _qte_prompt;
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"qte_prompt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int qte_prompt
        {
            get { return _qte_prompt ?? default(int); }
            set { _qte_prompt = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool qte_promptSpecified
        {
            get { return _qte_prompt != null; }
            set { if (value == (_qte_prompt == null)) _qte_prompt = value ? this.qte_prompt : (int?)null; }
        }
        private bool ShouldSerializeqte_prompt() { return qte_promptSpecified; }
        private void Resetqte_prompt() { qte_promptSpecified = false; }

        private int? _qte_executed;
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"qte_executed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int qte_executed
        {
            get { return _qte_executed ?? default(int); }
            set { _qte_executed = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool qte_executedSpecified
        {
            get { return _qte_executed != null; }
            set { if (value == (_qte_executed == null)) _qte_executed = value ? this.qte_executed : (int?)null; }
        }
        private bool ShouldSerializeqte_executed() { return qte_executedSpecified; }
        private void Resetqte_executed() { qte_executedSpecified = false; }

        private readonly global::System.Collections.Generic.List<int> _call_asst_executed = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(25, Name=@"call_asst_executed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> call_asst_executed
        {
            get { return _call_asst_executed; }
        }

        private float? _delegate_time_proportion;
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"delegate_time_proportion", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float delegate_time_proportion
        {
            get { return _delegate_time_proportion ?? default(float); }
            set { _delegate_time_proportion = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool delegate_time_proportionSpecified
        {
            get { return _delegate_time_proportion != null; }
            set { if (value == (_delegate_time_proportion == null)) _delegate_time_proportion = value ? this.delegate_time_proportion : (float?)null; }
        }
        private bool ShouldSerializedelegate_time_proportion() { return delegate_time_proportionSpecified; }
        private void Resetdelegate_time_proportion() { delegate_time_proportionSpecified = false; }

        private readonly global::System.Collections.Generic.List<ulong> _kill_eval_guids = new global::System.Collections.Generic.List<ulong>();
        [global::ProtoBuf.ProtoMember(27, Name=@"kill_eval_guids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<ulong> kill_eval_guids
        {
            get { return _kill_eval_guids; }
        }

        private readonly global::System.Collections.Generic.List<ulong> _survive_eval_guids = new global::System.Collections.Generic.List<ulong>();
        [global::ProtoBuf.ProtoMember(28, Name=@"survive_eval_guids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<ulong> survive_eval_guids
        {
            get { return _survive_eval_guids; }
        }

        private global::proto.BattleStatisticalData.InfiniteData _infinite_data = null;
        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"infinite_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.BattleStatisticalData.InfiniteData infinite_data
        {
            get { return _infinite_data; }
            set { _infinite_data = value; }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InfiniteData")]
        public partial class InfiniteData : global::ProtoBuf.IExtensible
        {
            public InfiniteData() {}

            private int? _boss_kill_num;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"boss_kill_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int boss_kill_num
            {
                get { return _boss_kill_num ?? default(int); }
                set { _boss_kill_num = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool boss_kill_numSpecified
            {
                get { return _boss_kill_num != null; }
                set { if (value == (_boss_kill_num == null)) _boss_kill_num = value ? this.boss_kill_num : (int?)null; }
            }
            private bool ShouldSerializeboss_kill_num() { return boss_kill_numSpecified; }
            private void Resetboss_kill_num() { boss_kill_numSpecified = false; }

            private int? _common_kill_num;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"common_kill_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int common_kill_num
            {
                get { return _common_kill_num ?? default(int); }
                set { _common_kill_num = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool common_kill_numSpecified
            {
                get { return _common_kill_num != null; }
                set { if (value == (_common_kill_num == null)) _common_kill_num = value ? this.common_kill_num : (int?)null; }
            }
            private bool ShouldSerializecommon_kill_num() { return common_kill_numSpecified; }
            private void Resetcommon_kill_num() { common_kill_numSpecified = false; }

            private int? _building_kill_num;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"building_kill_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int building_kill_num
            {
                get { return _building_kill_num ?? default(int); }
                set { _building_kill_num = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool building_kill_numSpecified
            {
                get { return _building_kill_num != null; }
                set { if (value == (_building_kill_num == null)) _building_kill_num = value ? this.building_kill_num : (int?)null; }
            }
            private bool ShouldSerializebuilding_kill_num() { return building_kill_numSpecified; }
            private void Resetbuilding_kill_num() { building_kill_numSpecified = false; }

            private int? _wave_num;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"wave_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int wave_num
            {
                get { return _wave_num ?? default(int); }
                set { _wave_num = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool wave_numSpecified
            {
                get { return _wave_num != null; }
                set { if (value == (_wave_num == null)) _wave_num = value ? this.wave_num : (int?)null; }
            }
            private bool ShouldSerializewave_num() { return wave_numSpecified; }
            private void Resetwave_num() { wave_numSpecified = false; }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SceneStatistical")]
        public partial class SceneStatistical : global::ProtoBuf.IExtensible
        {
            public SceneStatistical() {}

            private readonly global::System.Collections.Generic.List<bool> _chest_open_flags = new global::System.Collections.Generic.List<bool>();
            [global::ProtoBuf.ProtoMember(1, Name=@"chest_open_flags", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<bool> chest_open_flags
            {
                get { return _chest_open_flags; }
            }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChatMsg")]
    public partial class ChatMsg : global::ProtoBuf.IExtensible
    {
        public ChatMsg() {}

        private global::proto.ChatType? _type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.ChatType type
        {
            get { return _type ?? default(global::proto.ChatType); }
            set { _type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool typeSpecified
        {
            get { return _type != null; }
            set { if (value == (_type == null)) _type = value ? this.type : (global::proto.ChatType?)null; }
        }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

        private uint? _sequence;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sequence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint sequence
        {
            get { return _sequence ?? default(uint); }
            set { _sequence = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool sequenceSpecified
        {
            get { return _sequence != null; }
            set { if (value == (_sequence == null)) _sequence = value ? this.sequence : (uint?)null; }
        }
        private bool ShouldSerializesequence() { return sequenceSpecified; }
        private void Resetsequence() { sequenceSpecified = false; }

        private string _content;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string content
        {
            get { return _content ?? ""; }
            set { _content = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool contentSpecified
        {
            get { return _content != null; }
            set { if (value == (_content == null)) _content = value ? this.content : (string)null; }
        }
        private bool ShouldSerializecontent() { return contentSpecified; }
        private void Resetcontent() { contentSpecified = false; }

        private global::proto.ChatUser _src = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"src", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.ChatUser src
        {
            get { return _src; }
            set { _src = value; }
        }

        private global::proto.ChatUser _dest = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"dest", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.ChatUser dest
        {
            get { return _dest; }
            set { _dest = value; }
        }

        private ulong? _praise_target;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"praise_target", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong praise_target
        {
            get { return _praise_target ?? default(ulong); }
            set { _praise_target = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool praise_targetSpecified
        {
            get { return _praise_target != null; }
            set { if (value == (_praise_target == null)) _praise_target = value ? this.praise_target : (ulong?)null; }
        }
        private bool ShouldSerializepraise_target() { return praise_targetSpecified; }
        private void Resetpraise_target() { praise_targetSpecified = false; }

        private bool? _praised;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"praised", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool praised
        {
            get { return _praised ?? default(bool); }
            set { _praised = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool praisedSpecified
        {
            get { return _praised != null; }
            set { if (value == (_praised == null)) _praised = value ? this.praised : (bool?)null; }
        }
        private bool ShouldSerializepraised() { return praisedSpecified; }
        private void Resetpraised() { praisedSpecified = false; }

        private uint? _chat_time;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"chat_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint chat_time
        {
            get { return _chat_time ?? default(uint); }
            set { _chat_time = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool chat_timeSpecified
        {
            get { return _chat_time != null; }
            set { if (value == (_chat_time == null)) _chat_time = value ? this.chat_time : (uint?)null; }
        }
        private bool ShouldSerializechat_time() { return chat_timeSpecified; }
        private void Resetchat_time() { chat_timeSpecified = false; }

        private bool? _world;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"world", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool world
        {
            get { return _world ?? default(bool); }
            set { _world = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool worldSpecified
        {
            get { return _world != null; }
            set { if (value == (_world == null)) _world = value ? this.world : (bool?)null; }
        }
        private bool ShouldSerializeworld() { return worldSpecified; }
        private void Resetworld() { worldSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChatSeq")]
    public partial class ChatSeq : global::ProtoBuf.IExtensible
    {
        public ChatSeq() {}

        private global::proto.ChatType? _type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.ChatType type
        {
            get { return _type ?? default(global::proto.ChatType); }
            set { _type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool typeSpecified
        {
            get { return _type != null; }
            set { if (value == (_type == null)) _type = value ? this.type : (global::proto.ChatType?)null; }
        }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

        private uint? _sequence;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sequence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint sequence
        {
            get { return _sequence ?? default(uint); }
            set { _sequence = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool sequenceSpecified
        {
            get { return _sequence != null; }
            set { if (value == (_sequence == null)) _sequence = value ? this.sequence : (uint?)null; }
        }
        private bool ShouldSerializesequence() { return sequenceSpecified; }
        private void Resetsequence() { sequenceSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChatUser")]
    public partial class ChatUser : global::ProtoBuf.IExtensible
    {
        public ChatUser() {}

        private ulong? _guid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong guid
        {
            get { return _guid ?? default(ulong); }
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

        private string _name;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
            set { if (value == (_name == null)) _name = value ? this.name : (string)null; }
        }
        private bool ShouldSerializename() { return nameSpecified; }
        private void Resetname() { nameSpecified = false; }

        private int? _vip;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"vip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int vip
        {
            get { return _vip ?? default(int); }
            set { _vip = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool vipSpecified
        {
            get { return _vip != null; }
            set { if (value == (_vip == null)) _vip = value ? this.vip : (int?)null; }
        }
        private bool ShouldSerializevip() { return vipSpecified; }
        private void Resetvip() { vipSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Constant")]
    public partial class Constant : global::ProtoBuf.IExtensible
    {
        public Constant() {}

        [global::ProtoBuf.ProtoContract(Name=@"EAWARD")]
        public enum EAWARD
        {
            // Not in the serializer's model: the award kinds of table.AwardType the game gives by
            // these names (hero 6, prop item 4, hero soul 7, gold 1), as award cells read them.
            [global::ProtoBuf.ProtoEnum(Name=@"ITEM_TYPE_HERO", Value=6)]
            ITEM_TYPE_HERO = 6,

            [global::ProtoBuf.ProtoEnum(Name=@"ITEM", Value=4)]
            ITEM = 4,

            [global::ProtoBuf.ProtoEnum(Name=@"SOUL", Value=7)]
            SOUL = 7,

            [global::ProtoBuf.ProtoEnum(Name=@"GOLD", Value=1)]
            GOLD = 1
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DesertIslandEnemyInfo")]
    public partial class DesertIslandEnemyInfo : global::ProtoBuf.IExtensible
    {
        public DesertIslandEnemyInfo() {}

        private ulong? _guid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong guid
        {
            get { return _guid ?? default(ulong); }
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

        private string _name;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
            set { if (value == (_name == null)) _name = value ? this.name : (string)null; }
        }
        private bool ShouldSerializename() { return nameSpecified; }
        private void Resetname() { nameSpecified = false; }

        private global::proto.BasicUserShowHeroInfo _show_hero = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"show_hero", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.BasicUserShowHeroInfo show_hero
        {
            get { return _show_hero; }
            set { _show_hero = value; }
        }

        private global::proto.PVPLineUpMetaInfo _heros = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"heros", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.PVPLineUpMetaInfo heros
        {
            get { return _heros; }
            set { _heros = value; }
        }

        private int? _vip_level;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"vip_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int vip_level
        {
            get { return _vip_level ?? default(int); }
            set { _vip_level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool vip_levelSpecified
        {
            get { return _vip_level != null; }
            set { if (value == (_vip_level == null)) _vip_level = value ? this.vip_level : (int?)null; }
        }
        private bool ShouldSerializevip_level() { return vip_levelSpecified; }
        private void Resetvip_level() { vip_levelSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DesertIslandHeroBag")]
    public partial class DesertIslandHeroBag : global::ProtoBuf.IExtensible
    {
        public DesertIslandHeroBag() {}

        private readonly global::System.Collections.Generic.List<global::proto.DesertIslandHeroBag.HeroInfo> _heros = new global::System.Collections.Generic.List<global::proto.DesertIslandHeroBag.HeroInfo>();
        [global::ProtoBuf.ProtoMember(1, Name=@"heros", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.DesertIslandHeroBag.HeroInfo> heros
        {
            get { return _heros; }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroInfo")]
        public partial class HeroInfo : global::ProtoBuf.IExtensible
        {
            public HeroInfo() {}

            private uint? _grid_index;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"grid_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint grid_index
            {
                get { return _grid_index ?? default(uint); }
                set { _grid_index = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool grid_indexSpecified
            {
                get { return _grid_index != null; }
                set { if (value == (_grid_index == null)) _grid_index = value ? this.grid_index : (uint?)null; }
            }
            private bool ShouldSerializegrid_index() { return grid_indexSpecified; }
            private void Resetgrid_index() { grid_indexSpecified = false; }

            private float? _left_hp_rate;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"left_hp_rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float left_hp_rate
            {
                get { return _left_hp_rate ?? default(float); }
                set { _left_hp_rate = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool left_hp_rateSpecified
            {
                get { return _left_hp_rate != null; }
                set { if (value == (_left_hp_rate == null)) _left_hp_rate = value ? this.left_hp_rate : (float?)null; }
            }
            private bool ShouldSerializeleft_hp_rate() { return left_hp_rateSpecified; }
            private void Resetleft_hp_rate() { left_hp_rateSpecified = false; }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DrawAward")]
    public partial class DrawAward : global::ProtoBuf.IExtensible
    {
        public DrawAward() {}

        private int? _type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type ?? default(int); }
            set { _type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool typeSpecified
        {
            get { return _type != null; }
            set { if (value == (_type == null)) _type = value ? this.type : (int?)null; }
        }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

        private int? _id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id ?? default(int); }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private int? _cnt;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cnt
        {
            get { return _cnt ?? default(int); }
            set { _cnt = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool cntSpecified
        {
            get { return _cnt != null; }
            set { if (value == (_cnt == null)) _cnt = value ? this.cnt : (int?)null; }
        }
        private bool ShouldSerializecnt() { return cntSpecified; }
        private void Resetcnt() { cntSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DrawCardResult")]
    public partial class DrawCardResult : global::ProtoBuf.IExtensible
    {
        public DrawCardResult() {}

        private int? _hero_or_equip_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hero_or_equip_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int hero_or_equip_id
        {
            get { return _hero_or_equip_id ?? default(int); }
            set { _hero_or_equip_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool hero_or_equip_idSpecified
        {
            get { return _hero_or_equip_id != null; }
            set { if (value == (_hero_or_equip_id == null)) _hero_or_equip_id = value ? this.hero_or_equip_id : (int?)null; }
        }
        private bool ShouldSerializehero_or_equip_id() { return hero_or_equip_idSpecified; }
        private void Resethero_or_equip_id() { hero_or_equip_idSpecified = false; }

        private int? _soul_or_frag_cnts;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"soul_or_frag_cnts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int soul_or_frag_cnts
        {
            get { return _soul_or_frag_cnts ?? default(int); }
            set { _soul_or_frag_cnts = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool soul_or_frag_cntsSpecified
        {
            get { return _soul_or_frag_cnts != null; }
            set { if (value == (_soul_or_frag_cnts == null)) _soul_or_frag_cnts = value ? this.soul_or_frag_cnts : (int?)null; }
        }
        private bool ShouldSerializesoul_or_frag_cnts() { return soul_or_frag_cntsSpecified; }
        private void Resetsoul_or_frag_cnts() { soul_or_frag_cntsSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipCastInfo")]
    public partial class EquipCastInfo : global::ProtoBuf.IExtensible
    {
        public EquipCastInfo() {}

        private uint? _cast_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cast_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint cast_id
        {
            get { return _cast_id ?? default(uint); }
            set { _cast_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool cast_idSpecified
        {
            get { return _cast_id != null; }
            set { if (value == (_cast_id == null)) _cast_id = value ? this.cast_id : (uint?)null; }
        }
        private bool ShouldSerializecast_id() { return cast_idSpecified; }
        private void Resetcast_id() { cast_idSpecified = false; }

        private global::proto.EquipItemInfo _lock_equip = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lock_equip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.EquipItemInfo lock_equip
        {
            get { return _lock_equip; }
            set { _lock_equip = value; }
        }

        private uint? _stage_index;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stage_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint stage_index
        {
            get { return _stage_index ?? default(uint); }
            set { _stage_index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool stage_indexSpecified
        {
            get { return _stage_index != null; }
            set { if (value == (_stage_index == null)) _stage_index = value ? this.stage_index : (uint?)null; }
        }
        private bool ShouldSerializestage_index() { return stage_indexSpecified; }
        private void Resetstage_index() { stage_indexSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExploreDayTimesLimitedStageInfo")]
    public partial class ExploreDayTimesLimitedStageInfo : global::ProtoBuf.IExtensible
    {
        public ExploreDayTimesLimitedStageInfo() {}

        private int? _section_index;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"section_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int section_index
        {
            get { return _section_index ?? default(int); }
            set { _section_index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool section_indexSpecified
        {
            get { return _section_index != null; }
            set { if (value == (_section_index == null)) _section_index = value ? this.section_index : (int?)null; }
        }
        private bool ShouldSerializesection_index() { return section_indexSpecified; }
        private void Resetsection_index() { section_indexSpecified = false; }

        private int? _map_type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"map_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int map_type
        {
            get { return _map_type ?? default(int); }
            set { _map_type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool map_typeSpecified
        {
            get { return _map_type != null; }
            set { if (value == (_map_type == null)) _map_type = value ? this.map_type : (int?)null; }
        }
        private bool ShouldSerializemap_type() { return map_typeSpecified; }
        private void Resetmap_type() { map_typeSpecified = false; }

        private int? _stage_index;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stage_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int stage_index
        {
            get { return _stage_index ?? default(int); }
            set { _stage_index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool stage_indexSpecified
        {
            get { return _stage_index != null; }
            set { if (value == (_stage_index == null)) _stage_index = value ? this.stage_index : (int?)null; }
        }
        private bool ShouldSerializestage_index() { return stage_indexSpecified; }
        private void Resetstage_index() { stage_indexSpecified = false; }

        private int? _fight_times;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"fight_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int fight_times
        {
            get { return _fight_times ?? default(int); }
            set { _fight_times = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool fight_timesSpecified
        {
            get { return _fight_times != null; }
            set { if (value == (_fight_times == null)) _fight_times = value ? this.fight_times : (int?)null; }
        }
        private bool ShouldSerializefight_times() { return fight_timesSpecified; }
        private void Resetfight_times() { fight_timesSpecified = false; }

        private int? _reset_times;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"reset_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int reset_times
        {
            get { return _reset_times ?? default(int); }
            set { _reset_times = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reset_timesSpecified
        {
            get { return _reset_times != null; }
            set { if (value == (_reset_times == null)) _reset_times = value ? this.reset_times : (int?)null; }
        }
        private bool ShouldSerializereset_times() { return reset_timesSpecified; }
        private void Resetreset_times() { reset_timesSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExploreStageSynInfo")]
    public partial class ExploreStageSynInfo : global::ProtoBuf.IExtensible
    {
        public ExploreStageSynInfo() {}

        private int? _section_index;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"section_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int section_index
        {
            get { return _section_index ?? default(int); }
            set { _section_index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool section_indexSpecified
        {
            get { return _section_index != null; }
            set { if (value == (_section_index == null)) _section_index = value ? this.section_index : (int?)null; }
        }
        private bool ShouldSerializesection_index() { return section_indexSpecified; }
        private void Resetsection_index() { section_indexSpecified = false; }

        private int? _map_type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"map_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int map_type
        {
            get { return _map_type ?? default(int); }
            set { _map_type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool map_typeSpecified
        {
            get { return _map_type != null; }
            set { if (value == (_map_type == null)) _map_type = value ? this.map_type : (int?)null; }
        }
        private bool ShouldSerializemap_type() { return map_typeSpecified; }
        private void Resetmap_type() { map_typeSpecified = false; }

        private int? _stage_index;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stage_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int stage_index
        {
            get { return _stage_index ?? default(int); }
            set { _stage_index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool stage_indexSpecified
        {
            get { return _stage_index != null; }
            set { if (value == (_stage_index == null)) _stage_index = value ? this.stage_index : (int?)null; }
        }
        private bool ShouldSerializestage_index() { return stage_indexSpecified; }
        private void Resetstage_index() { stage_indexSpecified = false; }

        private bool? _is_delete;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"is_delete", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_delete
        {
            get { return _is_delete ?? default(bool); }
            set { _is_delete = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool is_deleteSpecified
        {
            get { return _is_delete != null; }
            set { if (value == (_is_delete == null)) _is_delete = value ? this.is_delete : (bool?)null; }
        }
        private bool ShouldSerializeis_delete() { return is_deleteSpecified; }
        private void Resetis_delete() { is_deleteSpecified = false; }

        private bool? _is_finish;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"is_finish", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_finish
        {
            get { return _is_finish ?? default(bool); }
            set { _is_finish = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool is_finishSpecified
        {
            get { return _is_finish != null; }
            set { if (value == (_is_finish == null)) _is_finish = value ? this.is_finish : (bool?)null; }
        }
        private bool ShouldSerializeis_finish() { return is_finishSpecified; }
        private void Resetis_finish() { is_finishSpecified = false; }

        private uint? _star_flag;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"star_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint star_flag
        {
            get { return _star_flag ?? default(uint); }
            set { _star_flag = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool star_flagSpecified
        {
            get { return _star_flag != null; }
            set { if (value == (_star_flag == null)) _star_flag = value ? this.star_flag : (uint?)null; }
        }
        private bool ShouldSerializestar_flag() { return star_flagSpecified; }
        private void Resetstar_flag() { star_flagSpecified = false; }

        private int? _fight_times;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"fight_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int fight_times
        {
            get { return _fight_times ?? default(int); }
            set { _fight_times = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool fight_timesSpecified
        {
            get { return _fight_times != null; }
            set { if (value == (_fight_times == null)) _fight_times = value ? this.fight_times : (int?)null; }
        }
        private bool ShouldSerializefight_times() { return fight_timesSpecified; }
        private void Resetfight_times() { fight_timesSpecified = false; }

        private int? _reset_times;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"reset_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int reset_times
        {
            get { return _reset_times ?? default(int); }
            set { _reset_times = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reset_timesSpecified
        {
            get { return _reset_times != null; }
            set { if (value == (_reset_times == null)) _reset_times = value ? this.reset_times : (int?)null; }
        }
        private bool ShouldSerializereset_times() { return reset_timesSpecified; }
        private void Resetreset_times() { reset_timesSpecified = false; }

        private uint? _expire_time;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"expire_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint expire_time
        {
            get { return _expire_time ?? default(uint); }
            set { _expire_time = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool expire_timeSpecified
        {
            get { return _expire_time != null; }
            set { if (value == (_expire_time == null)) _expire_time = value ? this.expire_time : (uint?)null; }
        }
        private bool ShouldSerializeexpire_time() { return expire_timeSpecified; }
        private void Resetexpire_time() { expire_timeSpecified = false; }

        private global::proto.ExploreStageSynInfo.TopFinishUserInfo _top_finish_user = null;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"top_finish_user", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.ExploreStageSynInfo.TopFinishUserInfo top_finish_user
        {
            get { return _top_finish_user; }
            set { _top_finish_user = value; }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TopFinishUserInfo")]
        public partial class TopFinishUserInfo : global::ProtoBuf.IExtensible
        {
            public TopFinishUserInfo() {}

            private ulong? _guid;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public ulong guid
            {
                get { return _guid ?? default(ulong); }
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

            private string _name;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
                set { if (value == (_name == null)) _name = value ? this.name : (string)null; }
            }
            private bool ShouldSerializename() { return nameSpecified; }
            private void Resetname() { nameSpecified = false; }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExploreTimeLimitStageInfo")]
    public partial class ExploreTimeLimitStageInfo : global::ProtoBuf.IExtensible
    {
        public ExploreTimeLimitStageInfo() {}

        private int? _section_index;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"section_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int section_index
        {
            get { return _section_index ?? default(int); }
            set { _section_index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool section_indexSpecified
        {
            get { return _section_index != null; }
            set { if (value == (_section_index == null)) _section_index = value ? this.section_index : (int?)null; }
        }
        private bool ShouldSerializesection_index() { return section_indexSpecified; }
        private void Resetsection_index() { section_indexSpecified = false; }

        private int? _map_type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"map_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int map_type
        {
            get { return _map_type ?? default(int); }
            set { _map_type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool map_typeSpecified
        {
            get { return _map_type != null; }
            set { if (value == (_map_type == null)) _map_type = value ? this.map_type : (int?)null; }
        }
        private bool ShouldSerializemap_type() { return map_typeSpecified; }
        private void Resetmap_type() { map_typeSpecified = false; }

        private int? _stage_index;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stage_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int stage_index
        {
            get { return _stage_index ?? default(int); }
            set { _stage_index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool stage_indexSpecified
        {
            get { return _stage_index != null; }
            set { if (value == (_stage_index == null)) _stage_index = value ? this.stage_index : (int?)null; }
        }
        private bool ShouldSerializestage_index() { return stage_indexSpecified; }
        private void Resetstage_index() { stage_indexSpecified = false; }

        private uint? _expire_time;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"expire_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint expire_time
        {
            get { return _expire_time ?? default(uint); }
            set { _expire_time = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool expire_timeSpecified
        {
            get { return _expire_time != null; }
            set { if (value == (_expire_time == null)) _expire_time = value ? this.expire_time : (uint?)null; }
        }
        private bool ShouldSerializeexpire_time() { return expire_timeSpecified; }
        private void Resetexpire_time() { expire_timeSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FormatDic")]
    public partial class FormatDic : global::ProtoBuf.IExtensible
    {
        public FormatDic() {}

        private string _dic_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"dic_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string dic_id
        {
            get { return _dic_id ?? ""; }
            set { _dic_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool dic_idSpecified
        {
            get { return _dic_id != null; }
            set { if (value == (_dic_id == null)) _dic_id = value ? this.dic_id : (string)null; }
        }
        private bool ShouldSerializedic_id() { return dic_idSpecified; }
        private void Resetdic_id() { dic_idSpecified = false; }

        private readonly global::System.Collections.Generic.List<byte[]> _params = new global::System.Collections.Generic.List<byte[]>();
        [global::ProtoBuf.ProtoMember(2, Name=@"params", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<byte[]> @params
        {
            get { return _params; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FriendInfo")]
    public partial class FriendInfo : global::ProtoBuf.IExtensible
    {
        public FriendInfo() {}

        private uint? _grid_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"grid_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint grid_id
        {
            get { return _grid_id ?? default(uint); }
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
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong guid
        {
            get { return _guid ?? default(ulong); }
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

        private bool? _online;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"online", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool online
        {
            get { return _online ?? default(bool); }
            set { _online = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool onlineSpecified
        {
            get { return _online != null; }
            set { if (value == (_online == null)) _online = value ? this.online : (bool?)null; }
        }
        private bool ShouldSerializeonline() { return onlineSpecified; }
        private void Resetonline() { onlineSpecified = false; }

        private global::proto.RedPacketInfo _first_red_packet = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"first_red_packet", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.RedPacketInfo first_red_packet
        {
            get { return _first_red_packet; }
            set { _first_red_packet = value; }
        }

        private uint? _create_time;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"create_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            set { if (value == (_create_time == null)) _create_time = value ? this.create_time : (uint?)null; }
        }
        private bool ShouldSerializecreate_time() { return create_timeSpecified; }
        private void Resetcreate_time() { create_timeSpecified = false; }

        private bool? _new_flag;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"new_flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool new_flag
        {
            get { return _new_flag ?? default(bool); }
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

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSLoginInfo")]
    public partial class GSLoginInfo : global::ProtoBuf.IExtensible
    {
        public GSLoginInfo() {}

        private string _pf;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string pf
        {
            get { return _pf ?? ""; }
            set { _pf = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool pfSpecified
        {
            get { return _pf != null; }
            set { if (value == (_pf == null)) _pf = value ? this.pf : (string)null; }
        }
        private bool ShouldSerializepf() { return pfSpecified; }
        private void Resetpf() { pfSpecified = false; }

        private byte[] _pay_token;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pay_token", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] pay_token
        {
            get { return _pay_token ?? default(byte[]); }
            set { _pay_token = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool pay_tokenSpecified
        {
            get { return _pay_token != null; }
            set { if (value == (_pay_token == null)) _pay_token = value ? this.pay_token : (byte[])null; }
        }
        private bool ShouldSerializepay_token() { return pay_tokenSpecified; }
        private void Resetpay_token() { pay_tokenSpecified = false; }

        private string _session_key;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"session_key", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string session_key
        {
            get { return _session_key ?? ""; }
            set { _session_key = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool session_keySpecified
        {
            get { return _session_key != null; }
            set { if (value == (_session_key == null)) _session_key = value ? this.session_key : (string)null; }
        }
        private bool ShouldSerializesession_key() { return session_keySpecified; }
        private void Resetsession_key() { session_keySpecified = false; }

        private readonly global::System.Collections.Generic.List<global::proto.DynamicDataVersion> _versions = new global::System.Collections.Generic.List<global::proto.DynamicDataVersion>();
        [global::ProtoBuf.ProtoMember(4, Name=@"versions", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.DynamicDataVersion> versions
        {
            get { return _versions; }
        }

        private bool? _reconnect;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"reconnect", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool reconnect
        {
            get { return _reconnect ?? default(bool); }
            set { _reconnect = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reconnectSpecified
        {
            get { return _reconnect != null; }
            set { if (value == (_reconnect == null)) _reconnect = value ? this.reconnect : (bool?)null; }
        }
        private bool ShouldSerializereconnect() { return reconnectSpecified; }
        private void Resetreconnect() { reconnectSpecified = false; }

        private string _telecom_oper;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"telecom_oper", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string telecom_oper
        {
            get { return _telecom_oper ?? ""; }
            set { _telecom_oper = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool telecom_operSpecified
        {
            get { return _telecom_oper != null; }
            set { if (value == (_telecom_oper == null)) _telecom_oper = value ? this.telecom_oper : (string)null; }
        }
        private bool ShouldSerializetelecom_oper() { return telecom_operSpecified; }
        private void Resettelecom_oper() { telecom_operSpecified = false; }

        private string _network;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"network", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string network
        {
            get { return _network ?? ""; }
            set { _network = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool networkSpecified
        {
            get { return _network != null; }
            set { if (value == (_network == null)) _network = value ? this.network : (string)null; }
        }
        private bool ShouldSerializenetwork() { return networkSpecified; }
        private void Resetnetwork() { networkSpecified = false; }

        private string _client_version;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"client_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string client_version
        {
            get { return _client_version ?? ""; }
            set { _client_version = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool client_versionSpecified
        {
            get { return _client_version != null; }
            set { if (value == (_client_version == null)) _client_version = value ? this.client_version : (string)null; }
        }
        private bool ShouldSerializeclient_version() { return client_versionSpecified; }
        private void Resetclient_version() { client_versionSpecified = false; }

        private string _mobile;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"mobile", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string mobile
        {
            get { return _mobile ?? ""; }
            set { _mobile = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool mobileSpecified
        {
            get { return _mobile != null; }
            set { if (value == (_mobile == null)) _mobile = value ? this.mobile : (string)null; }
        }
        private bool ShouldSerializemobile() { return mobileSpecified; }
        private void Resetmobile() { mobileSpecified = false; }

        private string _device_token;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"device_token", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string device_token
        {
            get { return _device_token ?? ""; }
            set { _device_token = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool device_tokenSpecified
        {
            get { return _device_token != null; }
            set { if (value == (_device_token == null)) _device_token = value ? this.device_token : (string)null; }
        }
        private bool ShouldSerializedevice_token() { return device_tokenSpecified; }
        private void Resetdevice_token() { device_tokenSpecified = false; }

        private string _mac;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"mac", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string mac
        {
            get { return _mac ?? ""; }
            set { _mac = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool macSpecified
        {
            get { return _mac != null; }
            set { if (value == (_mac == null)) _mac = value ? this.mac : (string)null; }
        }
        private bool ShouldSerializemac() { return macSpecified; }
        private void Resetmac() { macSpecified = false; }

        private string _imei;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"imei", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string imei
        {
            get { return _imei ?? ""; }
            set { _imei = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool imeiSpecified
        {
            get { return _imei != null; }
            set { if (value == (_imei == null)) _imei = value ? this.imei : (string)null; }
        }
        private bool ShouldSerializeimei() { return imeiSpecified; }
        private void Resetimei() { imeiSpecified = false; }

        private string _pf_key;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"pf_key", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string pf_key
        {
            get { return _pf_key ?? ""; }
            set { _pf_key = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool pf_keySpecified
        {
            get { return _pf_key != null; }
            set { if (value == (_pf_key == null)) _pf_key = value ? this.pf_key : (string)null; }
        }
        private bool ShouldSerializepf_key() { return pf_keySpecified; }
        private void Resetpf_key() { pf_keySpecified = false; }

        private string _idfa;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"idfa", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string idfa
        {
            get { return _idfa ?? ""; }
            set { _idfa = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idfaSpecified
        {
            get { return _idfa != null; }
            set { if (value == (_idfa == null)) _idfa = value ? this.idfa : (string)null; }
        }
        private bool ShouldSerializeidfa() { return idfaSpecified; }
        private void Resetidfa() { idfaSpecified = false; }

        private string _os;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"os", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string os
        {
            get { return _os ?? ""; }
            set { _os = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool osSpecified
        {
            get { return _os != null; }
            set { if (value == (_os == null)) _os = value ? this.os : (string)null; }
        }
        private bool ShouldSerializeos() { return osSpecified; }
        private void Resetos() { osSpecified = false; }

        private string _osversion;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"osversion", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string osversion
        {
            get { return _osversion ?? ""; }
            set { _osversion = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool osversionSpecified
        {
            get { return _osversion != null; }
            set { if (value == (_osversion == null)) _osversion = value ? this.osversion : (string)null; }
        }
        private bool ShouldSerializeosversion() { return osversionSpecified; }
        private void Resetosversion() { osversionSpecified = false; }

        private string _phonetype;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"phonetype", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string phonetype
        {
            get { return _phonetype ?? ""; }
            set { _phonetype = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool phonetypeSpecified
        {
            get { return _phonetype != null; }
            set { if (value == (_phonetype == null)) _phonetype = value ? this.phonetype : (string)null; }
        }
        private bool ShouldSerializephonetype() { return phonetypeSpecified; }
        private void Resetphonetype() { phonetypeSpecified = false; }

        private string _adjust_id;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"adjust_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string adjust_id
        {
            get { return _adjust_id ?? ""; }
            set { _adjust_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool adjust_idSpecified
        {
            get { return _adjust_id != null; }
            set { if (value == (_adjust_id == null)) _adjust_id = value ? this.adjust_id : (string)null; }
        }
        private bool ShouldSerializeadjust_id() { return adjust_idSpecified; }
        private void Resetadjust_id() { adjust_idSpecified = false; }

        private string _channel;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"channel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string channel
        {
            get { return _channel ?? ""; }
            set { _channel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool channelSpecified
        {
            get { return _channel != null; }
            set { if (value == (_channel == null)) _channel = value ? this.channel : (string)null; }
        }
        private bool ShouldSerializechannel() { return channelSpecified; }
        private void Resetchannel() { channelSpecified = false; }

        private string _screen_resolution;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"screen_resolution", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string screen_resolution
        {
            get { return _screen_resolution ?? ""; }
            set { _screen_resolution = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool screen_resolutionSpecified
        {
            get { return _screen_resolution != null; }
            set { if (value == (_screen_resolution == null)) _screen_resolution = value ? this.screen_resolution : (string)null; }
        }
        private bool ShouldSerializescreen_resolution() { return screen_resolutionSpecified; }
        private void Resetscreen_resolution() { screen_resolutionSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GoblinStoreItemInfo")]
    public partial class GoblinStoreItemInfo : global::ProtoBuf.IExtensible
    {
        public GoblinStoreItemInfo() {}

        private uint? _grid_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"grid_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint grid_id
        {
            get { return _grid_id ?? default(uint); }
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

        private int? _id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id ?? default(int); }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private int? _sub_id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sub_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sub_id
        {
            get { return _sub_id ?? default(int); }
            set { _sub_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool sub_idSpecified
        {
            get { return _sub_id != null; }
            set { if (value == (_sub_id == null)) _sub_id = value ? this.sub_id : (int?)null; }
        }
        private bool ShouldSerializesub_id() { return sub_idSpecified; }
        private void Resetsub_id() { sub_idSpecified = false; }

        private bool? _can_buy;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"can_buy", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool can_buy
        {
            get { return _can_buy ?? default(bool); }
            set { _can_buy = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool can_buySpecified
        {
            get { return _can_buy != null; }
            set { if (value == (_can_buy == null)) _can_buy = value ? this.can_buy : (bool?)null; }
        }
        private bool ShouldSerializecan_buy() { return can_buySpecified; }
        private void Resetcan_buy() { can_buySpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildDetail")]
    public partial class GuildDetail : global::ProtoBuf.IExtensible
    {
        public GuildDetail() {}

        private int? _guild_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int guild_id
        {
            get { return _guild_id ?? default(int); }
            set { _guild_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool guild_idSpecified
        {
            get { return _guild_id != null; }
            set { if (value == (_guild_id == null)) _guild_id = value ? this.guild_id : (int?)null; }
        }
        private bool ShouldSerializeguild_id() { return guild_idSpecified; }
        private void Resetguild_id() { guild_idSpecified = false; }

        private ulong? _guild_guid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"guild_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong guild_guid
        {
            get { return _guild_guid ?? default(ulong); }
            set { _guild_guid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool guild_guidSpecified
        {
            get { return _guild_guid != null; }
            set { if (value == (_guild_guid == null)) _guild_guid = value ? this.guild_guid : (ulong?)null; }
        }
        private bool ShouldSerializeguild_guid() { return guild_guidSpecified; }
        private void Resetguild_guid() { guild_guidSpecified = false; }

        private string _name;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
            set { if (value == (_name == null)) _name = value ? this.name : (string)null; }
        }
        private bool ShouldSerializename() { return nameSpecified; }
        private void Resetname() { nameSpecified = false; }

        private int? _level;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            get { return _level ?? default(int); }
            set { _level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool levelSpecified
        {
            get { return _level != null; }
            set { if (value == (_level == null)) _level = value ? this.level : (int?)null; }
        }
        private bool ShouldSerializelevel() { return levelSpecified; }
        private void Resetlevel() { levelSpecified = false; }

        private int? _flourish;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"flourish", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int flourish
        {
            get { return _flourish ?? default(int); }
            set { _flourish = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool flourishSpecified
        {
            get { return _flourish != null; }
            set { if (value == (_flourish == null)) _flourish = value ? this.flourish : (int?)null; }
        }
        private bool ShouldSerializeflourish() { return flourishSpecified; }
        private void Resetflourish() { flourishSpecified = false; }

        private string _declaration;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"declaration", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string declaration
        {
            get { return _declaration ?? ""; }
            set { _declaration = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool declarationSpecified
        {
            get { return _declaration != null; }
            set { if (value == (_declaration == null)) _declaration = value ? this.declaration : (string)null; }
        }
        private bool ShouldSerializedeclaration() { return declarationSpecified; }
        private void Resetdeclaration() { declarationSpecified = false; }

        private string _chief_name;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"chief_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string chief_name
        {
            get { return _chief_name ?? ""; }
            set { _chief_name = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool chief_nameSpecified
        {
            get { return _chief_name != null; }
            set { if (value == (_chief_name == null)) _chief_name = value ? this.chief_name : (string)null; }
        }
        private bool ShouldSerializechief_name() { return chief_nameSpecified; }
        private void Resetchief_name() { chief_nameSpecified = false; }

        private global::proto.GuildJoinCondition? _join_condition;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"join_condition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.GuildJoinCondition join_condition
        {
            get { return _join_condition ?? default(global::proto.GuildJoinCondition); }
            set { _join_condition = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool join_conditionSpecified
        {
            get { return _join_condition != null; }
            set { if (value == (_join_condition == null)) _join_condition = value ? this.join_condition : (global::proto.GuildJoinCondition?)null; }
        }
        private bool ShouldSerializejoin_condition() { return join_conditionSpecified; }
        private void Resetjoin_condition() { join_conditionSpecified = false; }

        private int? _join_level_limit;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"join_level_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int join_level_limit
        {
            get { return _join_level_limit ?? default(int); }
            set { _join_level_limit = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool join_level_limitSpecified
        {
            get { return _join_level_limit != null; }
            set { if (value == (_join_level_limit == null)) _join_level_limit = value ? this.join_level_limit : (int?)null; }
        }
        private bool ShouldSerializejoin_level_limit() { return join_level_limitSpecified; }
        private void Resetjoin_level_limit() { join_level_limitSpecified = false; }

        private int? _member_count;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"member_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int member_count
        {
            get { return _member_count ?? default(int); }
            set { _member_count = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool member_countSpecified
        {
            get { return _member_count != null; }
            set { if (value == (_member_count == null)) _member_count = value ? this.member_count : (int?)null; }
        }
        private bool ShouldSerializemember_count() { return member_countSpecified; }
        private void Resetmember_count() { member_countSpecified = false; }

        private int? _rank;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            set { if (value == (_rank == null)) _rank = value ? this.rank : (int?)null; }
        }
        private bool ShouldSerializerank() { return rankSpecified; }
        private void Resetrank() { rankSpecified = false; }

        private uint? _sign;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"sign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint sign
        {
            get { return _sign ?? default(uint); }
            set { _sign = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool signSpecified
        {
            get { return _sign != null; }
            set { if (value == (_sign == null)) _sign = value ? this.sign : (uint?)null; }
        }
        private bool ShouldSerializesign() { return signSpecified; }
        private void Resetsign() { signSpecified = false; }

        private uint? _war_point;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"war_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint war_point
        {
            get { return _war_point ?? default(uint); }
            set { _war_point = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool war_pointSpecified
        {
            get { return _war_point != null; }
            set { if (value == (_war_point == null)) _war_point = value ? this.war_point : (uint?)null; }
        }
        private bool ShouldSerializewar_point() { return war_pointSpecified; }
        private void Resetwar_point() { war_pointSpecified = false; }

        private uint? _war_join_times;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"war_join_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint war_join_times
        {
            get { return _war_join_times ?? default(uint); }
            set { _war_join_times = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool war_join_timesSpecified
        {
            get { return _war_join_times != null; }
            set { if (value == (_war_join_times == null)) _war_join_times = value ? this.war_join_times : (uint?)null; }
        }
        private bool ShouldSerializewar_join_times() { return war_join_timesSpecified; }
        private void Resetwar_join_times() { war_join_timesSpecified = false; }

        private uint? _war_win_times;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"war_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint war_win_times
        {
            get { return _war_win_times ?? default(uint); }
            set { _war_win_times = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool war_win_timesSpecified
        {
            get { return _war_win_times != null; }
            set { if (value == (_war_win_times == null)) _war_win_times = value ? this.war_win_times : (uint?)null; }
        }
        private bool ShouldSerializewar_win_times() { return war_win_timesSpecified; }
        private void Resetwar_win_times() { war_win_timesSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildInfo")]
    public partial class GuildInfo : global::ProtoBuf.IExtensible
    {
        public GuildInfo() {}

        private int? _guild_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int guild_id
        {
            get { return _guild_id ?? default(int); }
            set { _guild_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool guild_idSpecified
        {
            get { return _guild_id != null; }
            set { if (value == (_guild_id == null)) _guild_id = value ? this.guild_id : (int?)null; }
        }
        private bool ShouldSerializeguild_id() { return guild_idSpecified; }
        private void Resetguild_id() { guild_idSpecified = false; }

        private string _name;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
            set { if (value == (_name == null)) _name = value ? this.name : (string)null; }
        }
        private bool ShouldSerializename() { return nameSpecified; }
        private void Resetname() { nameSpecified = false; }

        private int? _level;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            get { return _level ?? default(int); }
            set { _level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool levelSpecified
        {
            get { return _level != null; }
            set { if (value == (_level == null)) _level = value ? this.level : (int?)null; }
        }
        private bool ShouldSerializelevel() { return levelSpecified; }
        private void Resetlevel() { levelSpecified = false; }

        private int? _flourish;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"flourish", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int flourish
        {
            get { return _flourish ?? default(int); }
            set { _flourish = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool flourishSpecified
        {
            get { return _flourish != null; }
            set { if (value == (_flourish == null)) _flourish = value ? this.flourish : (int?)null; }
        }
        private bool ShouldSerializeflourish() { return flourishSpecified; }
        private void Resetflourish() { flourishSpecified = false; }

        private int? _member_count;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"member_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int member_count
        {
            get { return _member_count ?? default(int); }
            set { _member_count = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool member_countSpecified
        {
            get { return _member_count != null; }
            set { if (value == (_member_count == null)) _member_count = value ? this.member_count : (int?)null; }
        }
        private bool ShouldSerializemember_count() { return member_countSpecified; }
        private void Resetmember_count() { member_countSpecified = false; }

        private uint? _sign;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"sign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint sign
        {
            get { return _sign ?? default(uint); }
            set { _sign = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool signSpecified
        {
            get { return _sign != null; }
            set { if (value == (_sign == null)) _sign = value ? this.sign : (uint?)null; }
        }
        private bool ShouldSerializesign() { return signSpecified; }
        private void Resetsign() { signSpecified = false; }

        private string _chief_name;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"chief_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string chief_name
        {
            get { return _chief_name ?? ""; }
            set { _chief_name = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool chief_nameSpecified
        {
            get { return _chief_name != null; }
            set { if (value == (_chief_name == null)) _chief_name = value ? this.chief_name : (string)null; }
        }
        private bool ShouldSerializechief_name() { return chief_nameSpecified; }
        private void Resetchief_name() { chief_nameSpecified = false; }

        private string _declaration;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"declaration", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string declaration
        {
            get { return _declaration ?? ""; }
            set { _declaration = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool declarationSpecified
        {
            get { return _declaration != null; }
            set { if (value == (_declaration == null)) _declaration = value ? this.declaration : (string)null; }
        }
        private bool ShouldSerializedeclaration() { return declarationSpecified; }
        private void Resetdeclaration() { declarationSpecified = false; }

        private uint? _war_point;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"war_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint war_point
        {
            get { return _war_point ?? default(uint); }
            set { _war_point = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool war_pointSpecified
        {
            get { return _war_point != null; }
            set { if (value == (_war_point == null)) _war_point = value ? this.war_point : (uint?)null; }
        }
        private bool ShouldSerializewar_point() { return war_pointSpecified; }
        private void Resetwar_point() { war_pointSpecified = false; }

        private uint? _war_join_times;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"war_join_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint war_join_times
        {
            get { return _war_join_times ?? default(uint); }
            set { _war_join_times = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool war_join_timesSpecified
        {
            get { return _war_join_times != null; }
            set { if (value == (_war_join_times == null)) _war_join_times = value ? this.war_join_times : (uint?)null; }
        }
        private bool ShouldSerializewar_join_times() { return war_join_timesSpecified; }
        private void Resetwar_join_times() { war_join_timesSpecified = false; }

        private uint? _war_win_times;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"war_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint war_win_times
        {
            get { return _war_win_times ?? default(uint); }
            set { _war_win_times = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool war_win_timesSpecified
        {
            get { return _war_win_times != null; }
            set { if (value == (_war_win_times == null)) _war_win_times = value ? this.war_win_times : (uint?)null; }
        }
        private bool ShouldSerializewar_win_times() { return war_win_timesSpecified; }
        private void Resetwar_win_times() { war_win_timesSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroBattleInfo")]
    public partial class HeroBattleInfo : global::ProtoBuf.IExtensible
    {
        public HeroBattleInfo() {}

        private readonly global::System.Collections.Generic.List<int> _battle_attr = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(1, Name=@"battle_attr", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> battle_attr
        {
            get { return _battle_attr; }
        }

        private int? _combat_power;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"combat_power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int combat_power
        {
            get { return _combat_power ?? default(int); }
            set { _combat_power = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool combat_powerSpecified
        {
            get { return _combat_power != null; }
            set { if (value == (_combat_power == null)) _combat_power = value ? this.combat_power : (int?)null; }
        }
        private bool ShouldSerializecombat_power() { return combat_powerSpecified; }
        private void Resetcombat_power() { combat_powerSpecified = false; }

        private readonly global::System.Collections.Generic.List<global::proto.HeroBattleInfo.PassiveSkillInfo> _passive_skills = new global::System.Collections.Generic.List<global::proto.HeroBattleInfo.PassiveSkillInfo>();
        [global::ProtoBuf.ProtoMember(3, Name=@"passive_skills", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.HeroBattleInfo.PassiveSkillInfo> passive_skills
        {
            get { return _passive_skills; }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PassiveSkillInfo")]
        public partial class PassiveSkillInfo : global::ProtoBuf.IExtensible
        {
            public PassiveSkillInfo() {}

            private int? _id;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int id
            {
                get { return _id ?? default(int); }
                set { _id = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool idSpecified
            {
                get { return _id != null; }
                set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
            }
            private bool ShouldSerializeid() { return idSpecified; }
            private void Resetid() { idSpecified = false; }

            private int? _level;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int level
            {
                get { return _level ?? default(int); }
                set { _level = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool levelSpecified
            {
                get { return _level != null; }
                set { if (value == (_level == null)) _level = value ? this.level : (int?)null; }
            }
            private bool ShouldSerializelevel() { return levelSpecified; }
            private void Resetlevel() { levelSpecified = false; }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroInfo")]
    public partial class HeroInfo : global::ProtoBuf.IExtensible
    {
        public HeroInfo() {}

        private uint? _grid_index;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"grid_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint grid_index
        {
            get { return _grid_index ?? default(uint); }
            set { _grid_index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool grid_indexSpecified
        {
            get { return _grid_index != null; }
            set { if (value == (_grid_index == null)) _grid_index = value ? this.grid_index : (uint?)null; }
        }
        private bool ShouldSerializegrid_index() { return grid_indexSpecified; }
        private void Resetgrid_index() { grid_indexSpecified = false; }

        private int? _id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int id
        {
            get { return _id ?? default(int); }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private int? _level;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            get { return _level ?? default(int); }
            set { _level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool levelSpecified
        {
            get { return _level != null; }
            set { if (value == (_level == null)) _level = value ? this.level : (int?)null; }
        }
        private bool ShouldSerializelevel() { return levelSpecified; }
        private void Resetlevel() { levelSpecified = false; }

        private int? _exp;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int exp
        {
            get { return _exp ?? default(int); }
            set { _exp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool expSpecified
        {
            get { return _exp != null; }
            set { if (value == (_exp == null)) _exp = value ? this.exp : (int?)null; }
        }
        private bool ShouldSerializeexp() { return expSpecified; }
        private void Resetexp() { expSpecified = false; }

        private int? _star;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int star
        {
            get { return _star ?? default(int); }
            set { _star = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool starSpecified
        {
            get { return _star != null; }
            set { if (value == (_star == null)) _star = value ? this.star : (int?)null; }
        }
        private bool ShouldSerializestar() { return starSpecified; }
        private void Resetstar() { starSpecified = false; }

        private int? _talent_level;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"talent_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int talent_level
        {
            get { return _talent_level ?? default(int); }
            set { _talent_level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool talent_levelSpecified
        {
            get { return _talent_level != null; }
            set { if (value == (_talent_level == null)) _talent_level = value ? this.talent_level : (int?)null; }
        }
        private bool ShouldSerializetalent_level() { return talent_levelSpecified; }
        private void Resettalent_level() { talent_levelSpecified = false; }

        private byte[] _lock_flag;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"lock_flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] lock_flag
        {
            get { return _lock_flag ?? default(byte[]); }
            set { _lock_flag = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool lock_flagSpecified
        {
            get { return _lock_flag != null; }
            set { if (value == (_lock_flag == null)) _lock_flag = value ? this.lock_flag : (byte[])null; }
        }
        private bool ShouldSerializelock_flag() { return lock_flagSpecified; }
        private void Resetlock_flag() { lock_flagSpecified = false; }

        private global::proto.HeroBattleInfo _battle_info = null;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"battle_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.HeroBattleInfo battle_info
        {
            get { return _battle_info; }
            set { _battle_info = value; }
        }

        [global::ProtoBuf.ProtoContract(Name=@"LockType")]
        public enum LockType
        {
            [global::ProtoBuf.ProtoEnum(Name=@"kNone", Value=0)]
            kNone = 0,

            // Named only by the game: the serializer has no number for these, so they take
            // the numbers after the last one it knows.
            [global::ProtoBuf.ProtoEnum(Name=@"LockType_Normal", Value=1)]
            LockType_Normal = 1
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroRankInfo")]
    public partial class HeroRankInfo : global::ProtoBuf.IExtensible
    {
        public HeroRankInfo() {}

        private int? _occupation_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"occupation_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int occupation_id
        {
            get { return _occupation_id ?? default(int); }
            set { _occupation_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool occupation_idSpecified
        {
            get { return _occupation_id != null; }
            set { if (value == (_occupation_id == null)) _occupation_id = value ? this.occupation_id : (int?)null; }
        }
        private bool ShouldSerializeoccupation_id() { return occupation_idSpecified; }
        private void Resetoccupation_id() { occupation_idSpecified = false; }

        private global::proto.RankInfo _ranker = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ranker", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.RankInfo ranker
        {
            get { return _ranker; }
            set { _ranker = value; }
        }

        private int? _my_rank;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"my_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        private bool ShouldSerializemy_rank() { return my_rankSpecified; }
        private void Resetmy_rank() { my_rankSpecified = false; }

        private long? _score;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            set { if (value == (_score == null)) _score = value ? this.score : (long?)null; }
        }
        private bool ShouldSerializescore() { return scoreSpecified; }
        private void Resetscore() { scoreSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroSoulInfo")]
    public partial class HeroSoulInfo : global::ProtoBuf.IExtensible
    {
        public HeroSoulInfo() {}

        private uint? _grid_index;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"grid_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint grid_index
        {
            get { return _grid_index ?? default(uint); }
            set { _grid_index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool grid_indexSpecified
        {
            get { return _grid_index != null; }
            set { if (value == (_grid_index == null)) _grid_index = value ? this.grid_index : (uint?)null; }
        }
        private bool ShouldSerializegrid_index() { return grid_indexSpecified; }
        private void Resetgrid_index() { grid_indexSpecified = false; }

        private int? _num;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int num
        {
            get { return _num ?? default(int); }
            set { _num = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool numSpecified
        {
            get { return _num != null; }
            set { if (value == (_num == null)) _num = value ? this.num : (int?)null; }
        }
        private bool ShouldSerializenum() { return numSpecified; }
        private void Resetnum() { numSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroSoulSoldInfo")]
    public partial class HeroSoulSoldInfo : global::ProtoBuf.IExtensible
    {
        public HeroSoulSoldInfo() {}

        private bool? _is_soul;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"is_soul", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_soul
        {
            get { return _is_soul ?? default(bool); }
            set { _is_soul = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool is_soulSpecified
        {
            get { return _is_soul != null; }
            set { if (value == (_is_soul == null)) _is_soul = value ? this.is_soul : (bool?)null; }
        }
        private bool ShouldSerializeis_soul() { return is_soulSpecified; }
        private void Resetis_soul() { is_soulSpecified = false; }

        private int? _index;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            set { if (value == (_index == null)) _index = value ? this.index : (int?)null; }
        }
        private bool ShouldSerializeindex() { return indexSpecified; }
        private void Resetindex() { indexSpecified = false; }

        private int? _cnt;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cnt
        {
            get { return _cnt ?? default(int); }
            set { _cnt = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool cntSpecified
        {
            get { return _cnt != null; }
            set { if (value == (_cnt == null)) _cnt = value ? this.cnt : (int?)null; }
        }
        private bool ShouldSerializecnt() { return cntSpecified; }
        private void Resetcnt() { cntSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HighlightMsgUnit")]
    public partial class HighlightMsgUnit : global::ProtoBuf.IExtensible
    {
        public HighlightMsgUnit() {}

        private global::proto.HighlightMsgType? _type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.HighlightMsgType type
        {
            get { return _type ?? default(global::proto.HighlightMsgType); }
            set { _type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool typeSpecified
        {
            get { return _type != null; }
            set { if (value == (_type == null)) _type = value ? this.type : (global::proto.HighlightMsgType?)null; }
        }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

        private string _msg;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string msg
        {
            get { return _msg ?? ""; }
            set { _msg = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool msgSpecified
        {
            get { return _msg != null; }
            set { if (value == (_msg == null)) _msg = value ? this.msg : (string)null; }
        }
        private bool ShouldSerializemsg() { return msgSpecified; }
        private void Resetmsg() { msgSpecified = false; }

        private int? _res_type;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"res_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int res_type
        {
            get { return _res_type ?? default(int); }
            set { _res_type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool res_typeSpecified
        {
            get { return _res_type != null; }
            set { if (value == (_res_type == null)) _res_type = value ? this.res_type : (int?)null; }
        }
        private bool ShouldSerializeres_type() { return res_typeSpecified; }
        private void Resetres_type() { res_typeSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InteractPlayer")]
    public partial class InteractPlayer : global::ProtoBuf.IExtensible
    {
        public InteractPlayer() {}

        private ulong? _guid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong guid
        {
            get { return _guid ?? default(ulong); }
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

        private string _title;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string title
        {
            get { return _title ?? ""; }
            set { _title = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool titleSpecified
        {
            get { return _title != null; }
            set { if (value == (_title == null)) _title = value ? this.title : (string)null; }
        }
        private bool ShouldSerializetitle() { return titleSpecified; }
        private void Resettitle() { titleSpecified = false; }

        private string _name;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
            set { if (value == (_name == null)) _name = value ? this.name : (string)null; }
        }
        private bool ShouldSerializename() { return nameSpecified; }
        private void Resetname() { nameSpecified = false; }

        private int? _level;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            get { return _level ?? default(int); }
            set { _level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool levelSpecified
        {
            get { return _level != null; }
            set { if (value == (_level == null)) _level = value ? this.level : (int?)null; }
        }
        private bool ShouldSerializelevel() { return levelSpecified; }
        private void Resetlevel() { levelSpecified = false; }

        private int? _vip_level;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"vip_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int vip_level
        {
            get { return _vip_level ?? default(int); }
            set { _vip_level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool vip_levelSpecified
        {
            get { return _vip_level != null; }
            set { if (value == (_vip_level == null)) _vip_level = value ? this.vip_level : (int?)null; }
        }
        private bool ShouldSerializevip_level() { return vip_levelSpecified; }
        private void Resetvip_level() { vip_levelSpecified = false; }

        private int? _hero;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"hero", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int hero
        {
            get { return _hero ?? default(int); }
            set { _hero = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool heroSpecified
        {
            get { return _hero != null; }
            set { if (value == (_hero == null)) _hero = value ? this.hero : (int?)null; }
        }
        private bool ShouldSerializehero() { return heroSpecified; }
        private void Resethero() { heroSpecified = false; }

        private int? _weapon;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"weapon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int weapon
        {
            get { return _weapon ?? default(int); }
            set { _weapon = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool weaponSpecified
        {
            get { return _weapon != null; }
            set { if (value == (_weapon == null)) _weapon = value ? this.weapon : (int?)null; }
        }
        private bool ShouldSerializeweapon() { return weaponSpecified; }
        private void Resetweapon() { weaponSpecified = false; }

        private bool? _in_scene;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"in_scene", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool in_scene
        {
            get { return _in_scene ?? default(bool); }
            set { _in_scene = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool in_sceneSpecified
        {
            get { return _in_scene != null; }
            set { if (value == (_in_scene == null)) _in_scene = value ? this.in_scene : (bool?)null; }
        }
        private bool ShouldSerializein_scene() { return in_sceneSpecified; }
        private void Resetin_scene() { in_sceneSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LineUpInfo")]
    public partial class LineUpInfo : global::ProtoBuf.IExtensible
    {
        public LineUpInfo() {}

        private uint? _lineup_index;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lineup_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint lineup_index
        {
            get { return _lineup_index ?? default(uint); }
            set { _lineup_index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool lineup_indexSpecified
        {
            get { return _lineup_index != null; }
            set { if (value == (_lineup_index == null)) _lineup_index = value ? this.lineup_index : (uint?)null; }
        }
        private bool ShouldSerializelineup_index() { return lineup_indexSpecified; }
        private void Resetlineup_index() { lineup_indexSpecified = false; }

        private readonly global::System.Collections.Generic.List<global::proto.LineUpPosInfo> _heros = new global::System.Collections.Generic.List<global::proto.LineUpPosInfo>();
        [global::ProtoBuf.ProtoMember(2, Name=@"heros", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.LineUpPosInfo> heros
        {
            get { return _heros; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LineUpPosInfo")]
    public partial class LineUpPosInfo : global::ProtoBuf.IExtensible
    {
        public LineUpPosInfo() {}

        private int? _hero_index;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hero_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int hero_index
        {
            get { return _hero_index ?? default(int); }
            set { _hero_index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool hero_indexSpecified
        {
            get { return _hero_index != null; }
            set { if (value == (_hero_index == null)) _hero_index = value ? this.hero_index : (int?)null; }
        }
        private bool ShouldSerializehero_index() { return hero_indexSpecified; }
        private void Resethero_index() { hero_indexSpecified = false; }

        private readonly global::System.Collections.Generic.List<int> _equip_index = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name=@"equip_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> equip_index
        {
            get { return _equip_index; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LineUpSkillInfo")]
    public partial class LineUpSkillInfo : global::ProtoBuf.IExtensible
    {
        public LineUpSkillInfo() {}

        private int? _type_index;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type_index
        {
            get { return _type_index ?? default(int); }
            set { _type_index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool type_indexSpecified
        {
            get { return _type_index != null; }
            set { if (value == (_type_index == null)) _type_index = value ? this.type_index : (int?)null; }
        }
        private bool ShouldSerializetype_index() { return type_indexSpecified; }
        private void Resettype_index() { type_indexSpecified = false; }

        private int? _skill_index;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"skill_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int skill_index
        {
            get { return _skill_index ?? default(int); }
            set { _skill_index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool skill_indexSpecified
        {
            get { return _skill_index != null; }
            set { if (value == (_skill_index == null)) _skill_index = value ? this.skill_index : (int?)null; }
        }
        private bool ShouldSerializeskill_index() { return skill_indexSpecified; }
        private void Resetskill_index() { skill_indexSpecified = false; }

        private int? _level;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            get { return _level ?? default(int); }
            set { _level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool levelSpecified
        {
            get { return _level != null; }
            set { if (value == (_level == null)) _level = value ? this.level : (int?)null; }
        }
        private bool ShouldSerializelevel() { return levelSpecified; }
        private void Resetlevel() { levelSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MailAttachmentInfo")]
    public partial class MailAttachmentInfo : global::ProtoBuf.IExtensible
    {
        public MailAttachmentInfo() {}

        private int? _type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type ?? default(int); }
            set { _type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool typeSpecified
        {
            get { return _type != null; }
            set { if (value == (_type == null)) _type = value ? this.type : (int?)null; }
        }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

        private int? _id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id ?? default(int); }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private int? _num;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int num
        {
            get { return _num ?? default(int); }
            set { _num = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool numSpecified
        {
            get { return _num != null; }
            set { if (value == (_num == null)) _num = value ? this.num : (int?)null; }
        }
        private bool ShouldSerializenum() { return numSpecified; }
        private void Resetnum() { numSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MailHeadInfo")]
    public partial class MailHeadInfo : global::ProtoBuf.IExtensible
    {
        public MailHeadInfo() {}

        private ulong? _mail_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mail_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong mail_id
        {
            get { return _mail_id ?? default(ulong); }
            set { _mail_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool mail_idSpecified
        {
            get { return _mail_id != null; }
            set { if (value == (_mail_id == null)) _mail_id = value ? this.mail_id : (ulong?)null; }
        }
        private bool ShouldSerializemail_id() { return mail_idSpecified; }
        private void Resetmail_id() { mail_idSpecified = false; }

        private global::proto.MailType? _type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.MailType type
        {
            get { return _type ?? default(global::proto.MailType); }
            set { _type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool typeSpecified
        {
            get { return _type != null; }
            set { if (value == (_type == null)) _type = value ? this.type : (global::proto.MailType?)null; }
        }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

        private global::proto.MailStatus? _status;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.MailStatus status
        {
            get { return _status ?? default(global::proto.MailStatus); }
            set { _status = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool statusSpecified
        {
            get { return _status != null; }
            set { if (value == (_status == null)) _status = value ? this.status : (global::proto.MailStatus?)null; }
        }
        private bool ShouldSerializestatus() { return statusSpecified; }
        private void Resetstatus() { statusSpecified = false; }

        private int? _unget_attachement_num;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"unget_attachement_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int unget_attachement_num
        {
            get { return _unget_attachement_num ?? default(int); }
            set { _unget_attachement_num = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool unget_attachement_numSpecified
        {
            get { return _unget_attachement_num != null; }
            set { if (value == (_unget_attachement_num == null)) _unget_attachement_num = value ? this.unget_attachement_num : (int?)null; }
        }
        private bool ShouldSerializeunget_attachement_num() { return unget_attachement_numSpecified; }
        private void Resetunget_attachement_num() { unget_attachement_numSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MailInfo")]
    public partial class MailInfo : global::ProtoBuf.IExtensible
    {
        public MailInfo() {}

        private global::proto.MailHeadInfo _head_info = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"head_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.MailHeadInfo head_info
        {
            get { return _head_info; }
            set { _head_info = value; }
        }

        private ulong? _sender_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sender_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong sender_id
        {
            get { return _sender_id ?? default(ulong); }
            set { _sender_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool sender_idSpecified
        {
            get { return _sender_id != null; }
            set { if (value == (_sender_id == null)) _sender_id = value ? this.sender_id : (ulong?)null; }
        }
        private bool ShouldSerializesender_id() { return sender_idSpecified; }
        private void Resetsender_id() { sender_idSpecified = false; }

        private string _sender_name;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sender_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string sender_name
        {
            get { return _sender_name ?? ""; }
            set { _sender_name = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool sender_nameSpecified
        {
            get { return _sender_name != null; }
            set { if (value == (_sender_name == null)) _sender_name = value ? this.sender_name : (string)null; }
        }
        private bool ShouldSerializesender_name() { return sender_nameSpecified; }
        private void Resetsender_name() { sender_nameSpecified = false; }

        private global::proto.BasicUserShowHeroInfo _sender_show_hero = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sender_show_hero", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.BasicUserShowHeroInfo sender_show_hero
        {
            get { return _sender_show_hero; }
            set { _sender_show_hero = value; }
        }

        private uint? _send_time;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"send_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint send_time
        {
            get { return _send_time ?? default(uint); }
            set { _send_time = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool send_timeSpecified
        {
            get { return _send_time != null; }
            set { if (value == (_send_time == null)) _send_time = value ? this.send_time : (uint?)null; }
        }
        private bool ShouldSerializesend_time() { return send_timeSpecified; }
        private void Resetsend_time() { send_timeSpecified = false; }

        private string _content;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string content
        {
            get { return _content ?? ""; }
            set { _content = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool contentSpecified
        {
            get { return _content != null; }
            set { if (value == (_content == null)) _content = value ? this.content : (string)null; }
        }
        private bool ShouldSerializecontent() { return contentSpecified; }
        private void Resetcontent() { contentSpecified = false; }

        private readonly global::System.Collections.Generic.List<global::proto.MailAttachmentInfo> _attachemnt_list = new global::System.Collections.Generic.List<global::proto.MailAttachmentInfo>();
        [global::ProtoBuf.ProtoMember(8, Name=@"attachemnt_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.MailAttachmentInfo> attachemnt_list
        {
            get { return _attachemnt_list; }
        }

        private int? _sender_level;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"sender_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sender_level
        {
            get { return _sender_level ?? default(int); }
            set { _sender_level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool sender_levelSpecified
        {
            get { return _sender_level != null; }
            set { if (value == (_sender_level == null)) _sender_level = value ? this.sender_level : (int?)null; }
        }
        private bool ShouldSerializesender_level() { return sender_levelSpecified; }
        private void Resetsender_level() { sender_levelSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MissionAcceptableInfo")]
    public partial class MissionAcceptableInfo : global::ProtoBuf.IExtensible
    {
        public MissionAcceptableInfo() {}

        private int? _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id ?? default(int); }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MissionAcceptedInfo")]
    public partial class MissionAcceptedInfo : global::ProtoBuf.IExtensible
    {
        public MissionAcceptedInfo() {}

        /// <summary>
        /// The state from which the mission's reward has been taken (submitted).
        /// </summary>
        public const global::proto.MissionState MISSION_REWARD = global::proto.MissionState.MISSION_STATE_SUBMITED;

        private int? _key;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int key
        {
            get { return _key ?? default(int); }
            set { _key = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool keySpecified
        {
            get { return _key != null; }
            set { if (value == (_key == null)) _key = value ? this.key : (int?)null; }
        }
        private bool ShouldSerializekey() { return keySpecified; }
        private void Resetkey() { keySpecified = false; }

        private int? _id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id ?? default(int); }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private global::proto.MissionState? _state;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.MissionState state
        {
            get { return _state ?? default(global::proto.MissionState); }
            set { _state = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool stateSpecified
        {
            get { return _state != null; }
            set { if (value == (_state == null)) _state = value ? this.state : (global::proto.MissionState?)null; }
        }
        private bool ShouldSerializestate() { return stateSpecified; }
        private void Resetstate() { stateSpecified = false; }

        private readonly global::System.Collections.Generic.List<int> _objects = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(4, Name=@"objects", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> objects
        {
            get { return _objects; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MoneyBuyInfo")]
    public partial class MoneyBuyInfo : global::ProtoBuf.IExtensible
    {
        public MoneyBuyInfo() {}

        private int? _diamond;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int diamond
        {
            get { return _diamond ?? default(int); }
            set { _diamond = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool diamondSpecified
        {
            get { return _diamond != null; }
            set { if (value == (_diamond == null)) _diamond = value ? this.diamond : (int?)null; }
        }
        private bool ShouldSerializediamond() { return diamondSpecified; }
        private void Resetdiamond() { diamondSpecified = false; }

        private int? _gold;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int gold
        {
            get { return _gold ?? default(int); }
            set { _gold = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool goldSpecified
        {
            get { return _gold != null; }
            set { if (value == (_gold == null)) _gold = value ? this.gold : (int?)null; }
        }
        private bool ShouldSerializegold() { return goldSpecified; }
        private void Resetgold() { goldSpecified = false; }

        private int? _multiple;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"multiple", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int multiple
        {
            get { return _multiple ?? default(int); }
            set { _multiple = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool multipleSpecified
        {
            get { return _multiple != null; }
            set { if (value == (_multiple == null)) _multiple = value ? this.multiple : (int?)null; }
        }
        private bool ShouldSerializemultiple() { return multipleSpecified; }
        private void Resetmultiple() { multipleSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MonthCardInfo")]
    public partial class MonthCardInfo : global::ProtoBuf.IExtensible
    {
        public MonthCardInfo() {}

        private int? _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id ?? default(int); }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private bool? _has_buy;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"has_buy", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool has_buy
        {
            get { return _has_buy ?? default(bool); }
            set { _has_buy = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool has_buySpecified
        {
            get { return _has_buy != null; }
            set { if (value == (_has_buy == null)) _has_buy = value ? this.has_buy : (bool?)null; }
        }
        private bool ShouldSerializehas_buy() { return has_buySpecified; }
        private void Resethas_buy() { has_buySpecified = false; }

        private int? _effective_days;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"effective_days", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int effective_days
        {
            get { return _effective_days ?? default(int); }
            set { _effective_days = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool effective_daysSpecified
        {
            get { return _effective_days != null; }
            set { if (value == (_effective_days == null)) _effective_days = value ? this.effective_days : (int?)null; }
        }
        private bool ShouldSerializeeffective_days() { return effective_daysSpecified; }
        private void Reseteffective_days() { effective_daysSpecified = false; }

        private bool? _has_award;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"has_award", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool has_award
        {
            get { return _has_award ?? default(bool); }
            set { _has_award = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool has_awardSpecified
        {
            get { return _has_award != null; }
            set { if (value == (_has_award == null)) _has_award = value ? this.has_award : (bool?)null; }
        }
        private bool ShouldSerializehas_award() { return has_awardSpecified; }
        private void Resethas_award() { has_awardSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OtherUserInfo")]
    public partial class OtherUserInfo : global::ProtoBuf.IExtensible
    {
        public OtherUserInfo() {}

        private ulong? _guid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong guid
        {
            get { return _guid ?? default(ulong); }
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

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PVPLineUpMetaInfo")]
    public partial class PVPLineUpMetaInfo : global::ProtoBuf.IExtensible
    {
        public PVPLineUpMetaInfo() {}

        private readonly global::System.Collections.Generic.List<global::proto.PVPLineUpMetaInfo.HeroInfo> _heros = new global::System.Collections.Generic.List<global::proto.PVPLineUpMetaInfo.HeroInfo>();
        [global::ProtoBuf.ProtoMember(1, Name=@"heros", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.PVPLineUpMetaInfo.HeroInfo> heros
        {
            get { return _heros; }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroInfo")]
        public partial class HeroInfo : global::ProtoBuf.IExtensible
        {
            public HeroInfo() {}

            private int? _monster_id;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int monster_id
            {
                get { return _monster_id ?? default(int); }
                set { _monster_id = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool monster_idSpecified
            {
                get { return _monster_id != null; }
                set { if (value == (_monster_id == null)) _monster_id = value ? this.monster_id : (int?)null; }
            }
            private bool ShouldSerializemonster_id() { return monster_idSpecified; }
            private void Resetmonster_id() { monster_idSpecified = false; }

            private int? _id;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int id
            {
                get { return _id ?? default(int); }
                set { _id = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool idSpecified
            {
                get { return _id != null; }
                set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
            }
            private bool ShouldSerializeid() { return idSpecified; }
            private void Resetid() { idSpecified = false; }

            private int? _level;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int level
            {
                get { return _level ?? default(int); }
                set { _level = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool levelSpecified
            {
                get { return _level != null; }
                set { if (value == (_level == null)) _level = value ? this.level : (int?)null; }
            }
            private bool ShouldSerializelevel() { return levelSpecified; }
            private void Resetlevel() { levelSpecified = false; }

            private int? _star;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int star
            {
                get { return _star ?? default(int); }
                set { _star = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool starSpecified
            {
                get { return _star != null; }
                set { if (value == (_star == null)) _star = value ? this.star : (int?)null; }
            }
            private bool ShouldSerializestar() { return starSpecified; }
            private void Resetstar() { starSpecified = false; }

            private int? _talent_level;
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"talent_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int talent_level
            {
                get { return _talent_level ?? default(int); }
                set { _talent_level = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool talent_levelSpecified
            {
                get { return _talent_level != null; }
                set { if (value == (_talent_level == null)) _talent_level = value ? this.talent_level : (int?)null; }
            }
            private bool ShouldSerializetalent_level() { return talent_levelSpecified; }
            private void Resettalent_level() { talent_levelSpecified = false; }

            private int? _combat_power;
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"combat_power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int combat_power
            {
                get { return _combat_power ?? default(int); }
                set { _combat_power = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool combat_powerSpecified
            {
                get { return _combat_power != null; }
                set { if (value == (_combat_power == null)) _combat_power = value ? this.combat_power : (int?)null; }
            }
            private bool ShouldSerializecombat_power() { return combat_powerSpecified; }
            private void Resetcombat_power() { combat_powerSpecified = false; }

            private int? _left_hp;
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"left_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int left_hp
            {
                get { return _left_hp ?? default(int); }
                set { _left_hp = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool left_hpSpecified
            {
                get { return _left_hp != null; }
                set { if (value == (_left_hp == null)) _left_hp = value ? this.left_hp : (int?)null; }
            }
            private bool ShouldSerializeleft_hp() { return left_hpSpecified; }
            private void Resetleft_hp() { left_hpSpecified = false; }

            private int? _max_hp;
            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"max_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int max_hp
            {
                get { return _max_hp ?? default(int); }
                set { _max_hp = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool max_hpSpecified
            {
                get { return _max_hp != null; }
                set { if (value == (_max_hp == null)) _max_hp = value ? this.max_hp : (int?)null; }
            }
            private bool ShouldSerializemax_hp() { return max_hpSpecified; }
            private void Resetmax_hp() { max_hpSpecified = false; }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PitGateInfo")]
    public partial class PitGateInfo : global::ProtoBuf.IExtensible
    {
        public PitGateInfo() {}

        private int? _gate_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gate_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int gate_id
        {
            get { return _gate_id ?? default(int); }
            set { _gate_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool gate_idSpecified
        {
            get { return _gate_id != null; }
            set { if (value == (_gate_id == null)) _gate_id = value ? this.gate_id : (int?)null; }
        }
        private bool ShouldSerializegate_id() { return gate_idSpecified; }
        private void Resetgate_id() { gate_idSpecified = false; }

        private readonly global::System.Collections.Generic.List<global::proto.PitPhaseInfo> _phases = new global::System.Collections.Generic.List<global::proto.PitPhaseInfo>();
        [global::ProtoBuf.ProtoMember(2, Name=@"phases", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.PitPhaseInfo> phases
        {
            get { return _phases; }
        }

        private int? _open_time;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"open_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int open_time
        {
            get { return _open_time ?? default(int); }
            set { _open_time = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool open_timeSpecified
        {
            get { return _open_time != null; }
            set { if (value == (_open_time == null)) _open_time = value ? this.open_time : (int?)null; }
        }
        private bool ShouldSerializeopen_time() { return open_timeSpecified; }
        private void Resetopen_time() { open_timeSpecified = false; }

        private int? _close_time;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"close_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int close_time
        {
            get { return _close_time ?? default(int); }
            set { _close_time = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool close_timeSpecified
        {
            get { return _close_time != null; }
            set { if (value == (_close_time == null)) _close_time = value ? this.close_time : (int?)null; }
        }
        private bool ShouldSerializeclose_time() { return close_timeSpecified; }
        private void Resetclose_time() { close_timeSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PitPatrolResult")]
    public partial class PitPatrolResult : global::ProtoBuf.IExtensible
    {
        public PitPatrolResult() {}

        private int? _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id ?? default(int); }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private int? _state;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int state
        {
            get { return _state ?? default(int); }
            set { _state = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool stateSpecified
        {
            get { return _state != null; }
            set { if (value == (_state == null)) _state = value ? this.state : (int?)null; }
        }
        private bool ShouldSerializestate() { return stateSpecified; }
        private void Resetstate() { stateSpecified = false; }

        private readonly global::System.Collections.Generic.List<global::proto.UserAwardInfo> _award = new global::System.Collections.Generic.List<global::proto.UserAwardInfo>();
        [global::ProtoBuf.ProtoMember(3, Name=@"award", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.UserAwardInfo> award
        {
            get { return _award; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PitPhaseInfo")]
    public partial class PitPhaseInfo : global::ProtoBuf.IExtensible
    {
        public PitPhaseInfo() {}

        private int? _stage_index;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"stage_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int stage_index
        {
            get { return _stage_index ?? default(int); }
            set { _stage_index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool stage_indexSpecified
        {
            get { return _stage_index != null; }
            set { if (value == (_stage_index == null)) _stage_index = value ? this.stage_index : (int?)null; }
        }
        private bool ShouldSerializestage_index() { return stage_indexSpecified; }
        private void Resetstage_index() { stage_indexSpecified = false; }

        private int? _award_flag;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"award_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int award_flag
        {
            get { return _award_flag ?? default(int); }
            set { _award_flag = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool award_flagSpecified
        {
            get { return _award_flag != null; }
            set { if (value == (_award_flag == null)) _award_flag = value ? this.award_flag : (int?)null; }
        }
        private bool ShouldSerializeaward_flag() { return award_flagSpecified; }
        private void Resetaward_flag() { award_flagSpecified = false; }

        private int? _last_battle_time;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"last_battle_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int last_battle_time
        {
            get { return _last_battle_time ?? default(int); }
            set { _last_battle_time = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool last_battle_timeSpecified
        {
            get { return _last_battle_time != null; }
            set { if (value == (_last_battle_time == null)) _last_battle_time = value ? this.last_battle_time : (int?)null; }
        }
        private bool ShouldSerializelast_battle_time() { return last_battle_timeSpecified; }
        private void Resetlast_battle_time() { last_battle_timeSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PitStoreItemInfo")]
    public partial class PitStoreItemInfo : global::ProtoBuf.IExtensible
    {
        public PitStoreItemInfo() {}

        private int? _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id ?? default(int); }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private int? _buy_times;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"buy_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int buy_times
        {
            get { return _buy_times ?? default(int); }
            set { _buy_times = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool buy_timesSpecified
        {
            get { return _buy_times != null; }
            set { if (value == (_buy_times == null)) _buy_times = value ? this.buy_times : (int?)null; }
        }
        private bool ShouldSerializebuy_times() { return buy_timesSpecified; }
        private void Resetbuy_times() { buy_timesSpecified = false; }

        private bool? _can_buy;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"can_buy", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool can_buy
        {
            get { return _can_buy ?? default(bool); }
            set { _can_buy = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool can_buySpecified
        {
            get { return _can_buy != null; }
            set { if (value == (_can_buy == null)) _can_buy = value ? this.can_buy : (bool?)null; }
        }
        private bool ShouldSerializecan_buy() { return can_buySpecified; }
        private void Resetcan_buy() { can_buySpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RandNameInfo")]
    public partial class RandNameInfo : global::ProtoBuf.IExtensible
    {
        public RandNameInfo() {}

        private string _name;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
            set { if (value == (_name == null)) _name = value ? this.name : (string)null; }
        }
        private bool ShouldSerializename() { return nameSpecified; }
        private void Resetname() { nameSpecified = false; }

        private global::proto.RoleGender? _gender;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.RoleGender gender
        {
            get { return _gender ?? default(global::proto.RoleGender); }
            set { _gender = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool genderSpecified
        {
            get { return _gender != null; }
            set { if (value == (_gender == null)) _gender = value ? this.gender : (global::proto.RoleGender?)null; }
        }
        private bool ShouldSerializegender() { return genderSpecified; }
        private void Resetgender() { genderSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RandomRedPacketRecvInfo")]
    public partial class RandomRedPacketRecvInfo : global::ProtoBuf.IExtensible
    {
        public RandomRedPacketRecvInfo() {}

        private global::proto.BasicUserInfo _recv_bu = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"recv_bu", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.BasicUserInfo recv_bu
        {
            get { return _recv_bu; }
            set { _recv_bu = value; }
        }

        private int? _recv_award_value;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"recv_award_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int recv_award_value
        {
            get { return _recv_award_value ?? default(int); }
            set { _recv_award_value = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool recv_award_valueSpecified
        {
            get { return _recv_award_value != null; }
            set { if (value == (_recv_award_value == null)) _recv_award_value = value ? this.recv_award_value : (int?)null; }
        }
        private bool ShouldSerializerecv_award_value() { return recv_award_valueSpecified; }
        private void Resetrecv_award_value() { recv_award_valueSpecified = false; }

        private int? _recv_award_value2;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"recv_award_value2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int recv_award_value2
        {
            get { return _recv_award_value2 ?? default(int); }
            set { _recv_award_value2 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool recv_award_value2Specified
        {
            get { return _recv_award_value2 != null; }
            set { if (value == (_recv_award_value2 == null)) _recv_award_value2 = value ? this.recv_award_value2 : (int?)null; }
        }
        private bool ShouldSerializerecv_award_value2() { return recv_award_value2Specified; }
        private void Resetrecv_award_value2() { recv_award_value2Specified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RankIconInfo")]
    public partial class RankIconInfo : global::ProtoBuf.IExtensible
    {
        public RankIconInfo() {}

        private int? _hero_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hero_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int hero_id
        {
            get { return _hero_id ?? default(int); }
            set { _hero_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool hero_idSpecified
        {
            get { return _hero_id != null; }
            set { if (value == (_hero_id == null)) _hero_id = value ? this.hero_id : (int?)null; }
        }
        private bool ShouldSerializehero_id() { return hero_idSpecified; }
        private void Resethero_id() { hero_idSpecified = false; }

        private int? _hero_talent_level;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hero_talent_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int hero_talent_level
        {
            get { return _hero_talent_level ?? default(int); }
            set { _hero_talent_level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool hero_talent_levelSpecified
        {
            get { return _hero_talent_level != null; }
            set { if (value == (_hero_talent_level == null)) _hero_talent_level = value ? this.hero_talent_level : (int?)null; }
        }
        private bool ShouldSerializehero_talent_level() { return hero_talent_levelSpecified; }
        private void Resethero_talent_level() { hero_talent_levelSpecified = false; }

        private int? _star;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int star
        {
            get { return _star ?? default(int); }
            set { _star = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool starSpecified
        {
            get { return _star != null; }
            set { if (value == (_star == null)) _star = value ? this.star : (int?)null; }
        }
        private bool ShouldSerializestar() { return starSpecified; }
        private void Resetstar() { starSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RankInfo")]
    public partial class RankInfo : global::ProtoBuf.IExtensible
    {
        public RankInfo() {}

        private ulong? _guid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong guid
        {
            get { return _guid ?? default(ulong); }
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

        private string _name;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
            set { if (value == (_name == null)) _name = value ? this.name : (string)null; }
        }
        private bool ShouldSerializename() { return nameSpecified; }
        private void Resetname() { nameSpecified = false; }

        private uint? _level;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint level
        {
            get { return _level ?? default(uint); }
            set { _level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool levelSpecified
        {
            get { return _level != null; }
            set { if (value == (_level == null)) _level = value ? this.level : (uint?)null; }
        }
        private bool ShouldSerializelevel() { return levelSpecified; }
        private void Resetlevel() { levelSpecified = false; }

        private global::proto.RankIconInfo _icon = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.RankIconInfo icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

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
            set { if (value == (_score == null)) _score = value ? this.score : (long?)null; }
        }
        private bool ShouldSerializescore() { return scoreSpecified; }
        private void Resetscore() { scoreSpecified = false; }

        private uint? _vip_level;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"vip_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint vip_level
        {
            get { return _vip_level ?? default(uint); }
            set { _vip_level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool vip_levelSpecified
        {
            get { return _vip_level != null; }
            set { if (value == (_vip_level == null)) _vip_level = value ? this.vip_level : (uint?)null; }
        }
        private bool ShouldSerializevip_level() { return vip_levelSpecified; }
        private void Resetvip_level() { vip_levelSpecified = false; }

        private int? _rank;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            set { if (value == (_rank == null)) _rank = value ? this.rank : (int?)null; }
        }
        private bool ShouldSerializerank() { return rankSpecified; }
        private void Resetrank() { rankSpecified = false; }

        private global::proto.GuildInfo _guid_info = null;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"guid_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.GuildInfo guid_info
        {
            get { return _guid_info; }
            set { _guid_info = value; }
        }

        private global::proto.GuildMemberInfo _guild_member_info = null;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"guild_member_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.GuildMemberInfo guild_member_info
        {
            get { return _guild_member_info; }
            set { _guild_member_info = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RecommendFriendInfo")]
    public partial class RecommendFriendInfo : global::ProtoBuf.IExtensible
    {
        public RecommendFriendInfo() {}

        private global::proto.BasicUserInfo _bu = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"bu", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.BasicUserInfo bu
        {
            get { return _bu; }
            set { _bu = value; }
        }

        private bool? _same_guild;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"same_guild", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool same_guild
        {
            get { return _same_guild ?? default(bool); }
            set { _same_guild = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool same_guildSpecified
        {
            get { return _same_guild != null; }
            set { if (value == (_same_guild == null)) _same_guild = value ? this.same_guild : (bool?)null; }
        }
        private bool ShouldSerializesame_guild() { return same_guildSpecified; }
        private void Resetsame_guild() { same_guildSpecified = false; }

        private bool? _is_online;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"is_online", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_online
        {
            get { return _is_online ?? default(bool); }
            set { _is_online = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool is_onlineSpecified
        {
            get { return _is_online != null; }
            set { if (value == (_is_online == null)) _is_online = value ? this.is_online : (bool?)null; }
        }
        private bool ShouldSerializeis_online() { return is_onlineSpecified; }
        private void Resetis_online() { is_onlineSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RedPacketInfo")]
    public partial class RedPacketInfo : global::ProtoBuf.IExtensible
    {
        public RedPacketInfo() {}

        private int? _red_packet_type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"red_packet_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int red_packet_type
        {
            get { return _red_packet_type ?? default(int); }
            set { _red_packet_type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool red_packet_typeSpecified
        {
            get { return _red_packet_type != null; }
            set { if (value == (_red_packet_type == null)) _red_packet_type = value ? this.red_packet_type : (int?)null; }
        }
        private bool ShouldSerializered_packet_type() { return red_packet_typeSpecified; }
        private void Resetred_packet_type() { red_packet_typeSpecified = false; }

        private ulong? _red_packet_guid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"red_packet_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong red_packet_guid
        {
            get { return _red_packet_guid ?? default(ulong); }
            set { _red_packet_guid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool red_packet_guidSpecified
        {
            get { return _red_packet_guid != null; }
            set { if (value == (_red_packet_guid == null)) _red_packet_guid = value ? this.red_packet_guid : (ulong?)null; }
        }
        private bool ShouldSerializered_packet_guid() { return red_packet_guidSpecified; }
        private void Resetred_packet_guid() { red_packet_guidSpecified = false; }

        private int? _red_packet_id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"red_packet_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int red_packet_id
        {
            get { return _red_packet_id ?? default(int); }
            set { _red_packet_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool red_packet_idSpecified
        {
            get { return _red_packet_id != null; }
            set { if (value == (_red_packet_id == null)) _red_packet_id = value ? this.red_packet_id : (int?)null; }
        }
        private bool ShouldSerializered_packet_id() { return red_packet_idSpecified; }
        private void Resetred_packet_id() { red_packet_idSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageResultAward")]
    public partial class StageResultAward : global::ProtoBuf.IExtensible
    {
        public StageResultAward() {}

        private int? _type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type ?? default(int); }
            set { _type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool typeSpecified
        {
            get { return _type != null; }
            set { if (value == (_type == null)) _type = value ? this.type : (int?)null; }
        }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

        private int? _source;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"source", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int source
        {
            get { return _source ?? default(int); }
            set { _source = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool sourceSpecified
        {
            get { return _source != null; }
            set { if (value == (_source == null)) _source = value ? this.source : (int?)null; }
        }
        private bool ShouldSerializesource() { return sourceSpecified; }
        private void Resetsource() { sourceSpecified = false; }

        private int? _id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id ?? default(int); }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private int? _num;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int num
        {
            get { return _num ?? default(int); }
            set { _num = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool numSpecified
        {
            get { return _num != null; }
            set { if (value == (_num == null)) _num = value ? this.num : (int?)null; }
        }
        private bool ShouldSerializenum() { return numSpecified; }
        private void Resetnum() { numSpecified = false; }

        private int? _score;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int score
        {
            get { return _score ?? default(int); }
            set { _score = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool scoreSpecified
        {
            get { return _score != null; }
            set { if (value == (_score == null)) _score = value ? this.score : (int?)null; }
        }
        private bool ShouldSerializescore() { return scoreSpecified; }
        private void Resetscore() { scoreSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageResultData")]
    public partial class StageResultData : global::ProtoBuf.IExtensible
    {
        public StageResultData() {}

        private global::proto.StageBattleParam _stage_battle_param = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"stage_battle_param", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.StageBattleParam stage_battle_param
        {
            get { return _stage_battle_param; }
            set { _stage_battle_param = value; }
        }

        private uint? _user_before_level;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"user_before_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint user_before_level
        {
            get { return _user_before_level ?? default(uint); }
            set { _user_before_level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool user_before_levelSpecified
        {
            get { return _user_before_level != null; }
            set { if (value == (_user_before_level == null)) _user_before_level = value ? this.user_before_level : (uint?)null; }
        }
        private bool ShouldSerializeuser_before_level() { return user_before_levelSpecified; }
        private void Resetuser_before_level() { user_before_levelSpecified = false; }

        private uint? _user_after_level;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"user_after_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint user_after_level
        {
            get { return _user_after_level ?? default(uint); }
            set { _user_after_level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool user_after_levelSpecified
        {
            get { return _user_after_level != null; }
            set { if (value == (_user_after_level == null)) _user_after_level = value ? this.user_after_level : (uint?)null; }
        }
        private bool ShouldSerializeuser_after_level() { return user_after_levelSpecified; }
        private void Resetuser_after_level() { user_after_levelSpecified = false; }

        private readonly global::System.Collections.Generic.List<global::proto.StageResultAward> _awards = new global::System.Collections.Generic.List<global::proto.StageResultAward>();
        [global::ProtoBuf.ProtoMember(5, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.StageResultAward> awards
        {
            get { return _awards; }
        }

        private readonly global::System.Collections.Generic.List<global::proto.StageResultHero> _heros = new global::System.Collections.Generic.List<global::proto.StageResultHero>();
        [global::ProtoBuf.ProtoMember(6, Name=@"heros", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.StageResultHero> heros
        {
            get { return _heros; }
        }

        private int? _top_finish_time;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"top_finish_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int top_finish_time
        {
            get { return _top_finish_time ?? default(int); }
            set { _top_finish_time = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool top_finish_timeSpecified
        {
            get { return _top_finish_time != null; }
            set { if (value == (_top_finish_time == null)) _top_finish_time = value ? this.top_finish_time : (int?)null; }
        }
        private bool ShouldSerializetop_finish_time() { return top_finish_timeSpecified; }
        private void Resettop_finish_time() { top_finish_timeSpecified = false; }

        private uint? _user_before_exp;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"user_before_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint user_before_exp
        {
            get { return _user_before_exp ?? default(uint); }
            set { _user_before_exp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool user_before_expSpecified
        {
            get { return _user_before_exp != null; }
            set { if (value == (_user_before_exp == null)) _user_before_exp = value ? this.user_before_exp : (uint?)null; }
        }
        private bool ShouldSerializeuser_before_exp() { return user_before_expSpecified; }
        private void Resetuser_before_exp() { user_before_expSpecified = false; }

        private uint? _user_after_exp;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"user_after_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint user_after_exp
        {
            get { return _user_after_exp ?? default(uint); }
            set { _user_after_exp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool user_after_expSpecified
        {
            get { return _user_after_exp != null; }
            set { if (value == (_user_after_exp == null)) _user_after_exp = value ? this.user_after_exp : (uint?)null; }
        }
        private bool ShouldSerializeuser_after_exp() { return user_after_expSpecified; }
        private void Resetuser_after_exp() { user_after_expSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageResultHero")]
    public partial class StageResultHero : global::ProtoBuf.IExtensible
    {
        public StageResultHero() {}

        private int? _grid_index;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"grid_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int grid_index
        {
            get { return _grid_index ?? default(int); }
            set { _grid_index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool grid_indexSpecified
        {
            get { return _grid_index != null; }
            set { if (value == (_grid_index == null)) _grid_index = value ? this.grid_index : (int?)null; }
        }
        private bool ShouldSerializegrid_index() { return grid_indexSpecified; }
        private void Resetgrid_index() { grid_indexSpecified = false; }

        private uint? _before_level;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"before_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint before_level
        {
            get { return _before_level ?? default(uint); }
            set { _before_level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool before_levelSpecified
        {
            get { return _before_level != null; }
            set { if (value == (_before_level == null)) _before_level = value ? this.before_level : (uint?)null; }
        }
        private bool ShouldSerializebefore_level() { return before_levelSpecified; }
        private void Resetbefore_level() { before_levelSpecified = false; }

        private uint? _before_exp;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"before_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint before_exp
        {
            get { return _before_exp ?? default(uint); }
            set { _before_exp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool before_expSpecified
        {
            get { return _before_exp != null; }
            set { if (value == (_before_exp == null)) _before_exp = value ? this.before_exp : (uint?)null; }
        }
        private bool ShouldSerializebefore_exp() { return before_expSpecified; }
        private void Resetbefore_exp() { before_expSpecified = false; }

        private uint? _after_level;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"after_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint after_level
        {
            get { return _after_level ?? default(uint); }
            set { _after_level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool after_levelSpecified
        {
            get { return _after_level != null; }
            set { if (value == (_after_level == null)) _after_level = value ? this.after_level : (uint?)null; }
        }
        private bool ShouldSerializeafter_level() { return after_levelSpecified; }
        private void Resetafter_level() { after_levelSpecified = false; }

        private uint? _after_exp;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"after_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint after_exp
        {
            get { return _after_exp ?? default(uint); }
            set { _after_exp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool after_expSpecified
        {
            get { return _after_exp != null; }
            set { if (value == (_after_exp == null)) _after_exp = value ? this.after_exp : (uint?)null; }
        }
        private bool ShouldSerializeafter_exp() { return after_expSpecified; }
        private void Resetafter_exp() { after_expSpecified = false; }

        private uint? _award_exp;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"award_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint award_exp
        {
            get { return _award_exp ?? default(uint); }
            set { _award_exp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool award_expSpecified
        {
            get { return _award_exp != null; }
            set { if (value == (_award_exp == null)) _award_exp = value ? this.award_exp : (uint?)null; }
        }
        private bool ShouldSerializeaward_exp() { return award_expSpecified; }
        private void Resetaward_exp() { award_expSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StoreBuyTimesInfo")]
    public partial class StoreBuyTimesInfo : global::ProtoBuf.IExtensible
    {
        public StoreBuyTimesInfo() {}

        private int? _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id ?? default(int); }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private int? _buy_times;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"buy_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int buy_times
        {
            get { return _buy_times ?? default(int); }
            set { _buy_times = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool buy_timesSpecified
        {
            get { return _buy_times != null; }
            set { if (value == (_buy_times == null)) _buy_times = value ? this.buy_times : (int?)null; }
        }
        private bool ShouldSerializebuy_times() { return buy_timesSpecified; }
        private void Resetbuy_times() { buy_timesSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SuitExchangeTimesInfo")]
    public partial class SuitExchangeTimesInfo : global::ProtoBuf.IExtensible
    {
        public SuitExchangeTimesInfo() {}

        private int? _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id ?? default(int); }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private int? _exchange_times;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"exchange_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int exchange_times
        {
            get { return _exchange_times ?? default(int); }
            set { _exchange_times = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool exchange_timesSpecified
        {
            get { return _exchange_times != null; }
            set { if (value == (_exchange_times == null)) _exchange_times = value ? this.exchange_times : (int?)null; }
        }
        private bool ShouldSerializeexchange_times() { return exchange_timesSpecified; }
        private void Resetexchange_times() { exchange_timesSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SyncFrame")]
    public partial class SyncFrame : global::ProtoBuf.IExtensible
    {
        public SyncFrame() {}

        private readonly global::System.Collections.Generic.List<global::proto.SyncFrame.Data> _data = new global::System.Collections.Generic.List<global::proto.SyncFrame.Data>();
        [global::ProtoBuf.ProtoMember(1, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.SyncFrame.Data> data
        {
            get { return _data; }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Data")]
        public partial class Data : global::ProtoBuf.IExtensible
        {
            public Data() {}

            private uint? _message_id;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"message_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint message_id
            {
                get { return _message_id ?? default(uint); }
                set { _message_id = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool message_idSpecified
            {
                get { return _message_id != null; }
                set { if (value == (_message_id == null)) _message_id = value ? this.message_id : (uint?)null; }
            }
            private bool ShouldSerializemessage_id() { return message_idSpecified; }
            private void Resetmessage_id() { message_idSpecified = false; }

            private byte[] _data;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public byte[] data
            {
                get { return _data ?? default(byte[]); }
                set { _data = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool dataSpecified
            {
                get { return _data != null; }
                set { if (value == (_data == null)) _data = value ? this.data : (byte[])null; }
            }
            private bool ShouldSerializedata() { return dataSpecified; }
            private void Resetdata() { dataSpecified = false; }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SyncObject")]
    public partial class SyncObject : global::ProtoBuf.IExtensible
    {
        public SyncObject() {}

        private float? _svr_time;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"svr_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float svr_time
        {
            get { return _svr_time ?? default(float); }
            set { _svr_time = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool svr_timeSpecified
        {
            get { return _svr_time != null; }
            set { if (value == (_svr_time == null)) _svr_time = value ? this.svr_time : (float?)null; }
        }
        private bool ShouldSerializesvr_time() { return svr_timeSpecified; }
        private void Resetsvr_time() { svr_timeSpecified = false; }

        private int? _sync_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sync_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sync_id
        {
            get { return _sync_id ?? default(int); }
            set { _sync_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool sync_idSpecified
        {
            get { return _sync_id != null; }
            set { if (value == (_sync_id == null)) _sync_id = value ? this.sync_id : (int?)null; }
        }
        private bool ShouldSerializesync_id() { return sync_idSpecified; }
        private void Resetsync_id() { sync_idSpecified = false; }

        private readonly global::System.Collections.Generic.List<global::proto.SyncFrame> _sync_frames = new global::System.Collections.Generic.List<global::proto.SyncFrame>();
        [global::ProtoBuf.ProtoMember(3, Name=@"sync_frames", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.SyncFrame> sync_frames
        {
            get { return _sync_frames; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SystemDialogButtonData")]
    public partial class SystemDialogButtonData : global::ProtoBuf.IExtensible
    {
        public SystemDialogButtonData() {}

        private int? _key;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int key
        {
            get { return _key ?? default(int); }
            set { _key = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool keySpecified
        {
            get { return _key != null; }
            set { if (value == (_key == null)) _key = value ? this.key : (int?)null; }
        }
        private bool ShouldSerializekey() { return keySpecified; }
        private void Resetkey() { keySpecified = false; }

        private readonly global::System.Collections.Generic.List<long> _int_params = new global::System.Collections.Generic.List<long>();
        [global::ProtoBuf.ProtoMember(2, Name=@"int_params", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> int_params
        {
            get { return _int_params; }
        }

        private string _str_param;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"str_param", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string str_param
        {
            get { return _str_param ?? ""; }
            set { _str_param = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool str_paramSpecified
        {
            get { return _str_param != null; }
            set { if (value == (_str_param == null)) _str_param = value ? this.str_param : (string)null; }
        }
        private bool ShouldSerializestr_param() { return str_paramSpecified; }
        private void Resetstr_param() { str_paramSpecified = false; }

        private byte[] _cache_pkg;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"cache_pkg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] cache_pkg
        {
            get { return _cache_pkg ?? default(byte[]); }
            set { _cache_pkg = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool cache_pkgSpecified
        {
            get { return _cache_pkg != null; }
            set { if (value == (_cache_pkg == null)) _cache_pkg = value ? this.cache_pkg : (byte[])null; }
        }
        private bool ShouldSerializecache_pkg() { return cache_pkgSpecified; }
        private void Resetcache_pkg() { cache_pkgSpecified = false; }

        private readonly global::System.Collections.Generic.List<long> _buy_params = new global::System.Collections.Generic.List<long>();
        [global::ProtoBuf.ProtoMember(5, Name=@"buy_params", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> buy_params
        {
            get { return _buy_params; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamCustomInfo")]
    public partial class TeamCustomInfo : global::ProtoBuf.IExtensible
    {
        public TeamCustomInfo() {}

        private uint? _logic_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"logic_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint logic_id
        {
            get { return _logic_id ?? default(uint); }
            set { _logic_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool logic_idSpecified
        {
            get { return _logic_id != null; }
            set { if (value == (_logic_id == null)) _logic_id = value ? this.logic_id : (uint?)null; }
        }
        private bool ShouldSerializelogic_id() { return logic_idSpecified; }
        private void Resetlogic_id() { logic_idSpecified = false; }

        private global::proto.ActivityTeamCustomInfo _activity_info = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"activity_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.ActivityTeamCustomInfo activity_info
        {
            get { return _activity_info; }
            set { _activity_info = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamInfo")]
    public partial class TeamInfo : global::ProtoBuf.IExtensible
    {
        public TeamInfo() {}

        private int? _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id ?? default(int); }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private string _name;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
            set { if (value == (_name == null)) _name = value ? this.name : (string)null; }
        }
        private bool ShouldSerializename() { return nameSpecified; }
        private void Resetname() { nameSpecified = false; }

        private bool? _need_password;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"need_password", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool need_password
        {
            get { return _need_password ?? default(bool); }
            set { _need_password = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool need_passwordSpecified
        {
            get { return _need_password != null; }
            set { if (value == (_need_password == null)) _need_password = value ? this.need_password : (bool?)null; }
        }
        private bool ShouldSerializeneed_password() { return need_passwordSpecified; }
        private void Resetneed_password() { need_passwordSpecified = false; }

        private string _password;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"password", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string password
        {
            get { return _password ?? ""; }
            set { _password = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool passwordSpecified
        {
            get { return _password != null; }
            set { if (value == (_password == null)) _password = value ? this.password : (string)null; }
        }
        private bool ShouldSerializepassword() { return passwordSpecified; }
        private void Resetpassword() { passwordSpecified = false; }

        private readonly global::System.Collections.Generic.List<global::proto.TeamMemberInfo> _members = new global::System.Collections.Generic.List<global::proto.TeamMemberInfo>();
        [global::ProtoBuf.ProtoMember(5, Name=@"members", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.TeamMemberInfo> members
        {
            get { return _members; }
        }

        private ulong? _team_guid;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"team_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong team_guid
        {
            get { return _team_guid ?? default(ulong); }
            set { _team_guid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool team_guidSpecified
        {
            get { return _team_guid != null; }
            set { if (value == (_team_guid == null)) _team_guid = value ? this.team_guid : (ulong?)null; }
        }
        private bool ShouldSerializeteam_guid() { return team_guidSpecified; }
        private void Resetteam_guid() { team_guidSpecified = false; }

        private global::proto.TeamCustomInfo _custom = null;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"custom", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.TeamCustomInfo custom
        {
            get { return _custom; }
            set { _custom = value; }
        }

        private global::proto.TeamState? _state;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.TeamState state
        {
            get { return _state ?? default(global::proto.TeamState); }
            set { _state = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool stateSpecified
        {
            get { return _state != null; }
            set { if (value == (_state == null)) _state = value ? this.state : (global::proto.TeamState?)null; }
        }
        private bool ShouldSerializestate() { return stateSpecified; }
        private void Resetstate() { stateSpecified = false; }

        private bool? _auto_start;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"auto_start", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool auto_start
        {
            get { return _auto_start ?? default(bool); }
            set { _auto_start = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool auto_startSpecified
        {
            get { return _auto_start != null; }
            set { if (value == (_auto_start == null)) _auto_start = value ? this.auto_start : (bool?)null; }
        }
        private bool ShouldSerializeauto_start() { return auto_startSpecified; }
        private void Resetauto_start() { auto_startSpecified = false; }

        private int? _max_member_cnt;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"max_member_cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int max_member_cnt
        {
            get { return _max_member_cnt ?? default(int); }
            set { _max_member_cnt = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool max_member_cntSpecified
        {
            get { return _max_member_cnt != null; }
            set { if (value == (_max_member_cnt == null)) _max_member_cnt = value ? this.max_member_cnt : (int?)null; }
        }
        private bool ShouldSerializemax_member_cnt() { return max_member_cntSpecified; }
        private void Resetmax_member_cnt() { max_member_cntSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamMemberInfo")]
    public partial class TeamMemberInfo : global::ProtoBuf.IExtensible
    {
        public TeamMemberInfo() {}

        private ulong? _guid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong guid
        {
            get { return _guid ?? default(ulong); }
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

        private bool? _ready;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ready", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool ready
        {
            get { return _ready ?? default(bool); }
            set { _ready = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool readySpecified
        {
            get { return _ready != null; }
            set { if (value == (_ready == null)) _ready = value ? this.ready : (bool?)null; }
        }
        private bool ShouldSerializeready() { return readySpecified; }
        private void Resetready() { readySpecified = false; }

        private bool? _offline;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"offline", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool offline
        {
            get { return _offline ?? default(bool); }
            set { _offline = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool offlineSpecified
        {
            get { return _offline != null; }
            set { if (value == (_offline == null)) _offline = value ? this.offline : (bool?)null; }
        }
        private bool ShouldSerializeoffline() { return offlineSpecified; }
        private void Resetoffline() { offlineSpecified = false; }

        private global::proto.TeamConfirmState? _confirm;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"confirm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::proto.TeamConfirmState confirm
        {
            get { return _confirm ?? default(global::proto.TeamConfirmState); }
            set { _confirm = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool confirmSpecified
        {
            get { return _confirm != null; }
            set { if (value == (_confirm == null)) _confirm = value ? this.confirm : (global::proto.TeamConfirmState?)null; }
        }
        private bool ShouldSerializeconfirm() { return confirmSpecified; }
        private void Resetconfirm() { confirmSpecified = false; }

        private string _name;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
            set { if (value == (_name == null)) _name = value ? this.name : (string)null; }
        }
        private bool ShouldSerializename() { return nameSpecified; }
        private void Resetname() { nameSpecified = false; }

        private int? _level;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            get { return _level ?? default(int); }
            set { _level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool levelSpecified
        {
            get { return _level != null; }
            set { if (value == (_level == null)) _level = value ? this.level : (int?)null; }
        }
        private bool ShouldSerializelevel() { return levelSpecified; }
        private void Resetlevel() { levelSpecified = false; }

        private int? _showheroid;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"showheroid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int showheroid
        {
            get { return _showheroid ?? default(int); }
            set { _showheroid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool showheroidSpecified
        {
            get { return _showheroid != null; }
            set { if (value == (_showheroid == null)) _showheroid = value ? this.showheroid : (int?)null; }
        }
        private bool ShouldSerializeshowheroid() { return showheroidSpecified; }
        private void Resetshowheroid() { showheroidSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TransportCarryInfo")]
    public partial class TransportCarryInfo : global::ProtoBuf.IExtensible
    {
        public TransportCarryInfo() {}

        private int? _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id ?? default(int); }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private int? _goods_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"goods_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int goods_id
        {
            get { return _goods_id ?? default(int); }
            set { _goods_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool goods_idSpecified
        {
            get { return _goods_id != null; }
            set { if (value == (_goods_id == null)) _goods_id = value ? this.goods_id : (int?)null; }
        }
        private bool ShouldSerializegoods_id() { return goods_idSpecified; }
        private void Resetgoods_id() { goods_idSpecified = false; }

        private int? _random_award_id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"random_award_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int random_award_id
        {
            get { return _random_award_id ?? default(int); }
            set { _random_award_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool random_award_idSpecified
        {
            get { return _random_award_id != null; }
            set { if (value == (_random_award_id == null)) _random_award_id = value ? this.random_award_id : (int?)null; }
        }
        private bool ShouldSerializerandom_award_id() { return random_award_idSpecified; }
        private void Resetrandom_award_id() { random_award_idSpecified = false; }

        private int? _money_robbed_num;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"money_robbed_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int money_robbed_num
        {
            get { return _money_robbed_num ?? default(int); }
            set { _money_robbed_num = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool money_robbed_numSpecified
        {
            get { return _money_robbed_num != null; }
            set { if (value == (_money_robbed_num == null)) _money_robbed_num = value ? this.money_robbed_num : (int?)null; }
        }
        private bool ShouldSerializemoney_robbed_num() { return money_robbed_numSpecified; }
        private void Resetmoney_robbed_num() { money_robbed_numSpecified = false; }

        private readonly global::System.Collections.Generic.List<int> _goods_item_robbed_num = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(5, Name=@"goods_item_robbed_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> goods_item_robbed_num
        {
            get { return _goods_item_robbed_num; }
        }

        private readonly global::System.Collections.Generic.List<int> _random_item_robbed_num = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(6, Name=@"random_item_robbed_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> random_item_robbed_num
        {
            get { return _random_item_robbed_num; }
        }

        private int? _expire_time;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"expire_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int expire_time
        {
            get { return _expire_time ?? default(int); }
            set { _expire_time = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool expire_timeSpecified
        {
            get { return _expire_time != null; }
            set { if (value == (_expire_time == null)) _expire_time = value ? this.expire_time : (int?)null; }
        }
        private bool ShouldSerializeexpire_time() { return expire_timeSpecified; }
        private void Resetexpire_time() { expire_timeSpecified = false; }

        private global::proto.PVPLineUpMetaInfo _lineup = null;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lineup", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.PVPLineUpMetaInfo lineup
        {
            get { return _lineup; }
            set { _lineup = value; }
        }

        private int? _hp_add;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"hp_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int hp_add
        {
            get { return _hp_add ?? default(int); }
            set { _hp_add = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool hp_addSpecified
        {
            get { return _hp_add != null; }
            set { if (value == (_hp_add == null)) _hp_add = value ? this.hp_add : (int?)null; }
        }
        private bool ShouldSerializehp_add() { return hp_addSpecified; }
        private void Resethp_add() { hp_addSpecified = false; }

        private bool? _has_robbed;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"has_robbed", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool has_robbed
        {
            get { return _has_robbed ?? default(bool); }
            set { _has_robbed = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool has_robbedSpecified
        {
            get { return _has_robbed != null; }
            set { if (value == (_has_robbed == null)) _has_robbed = value ? this.has_robbed : (bool?)null; }
        }
        private bool ShouldSerializehas_robbed() { return has_robbedSpecified; }
        private void Resethas_robbed() { has_robbedSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TransportRobInfo")]
    public partial class TransportRobInfo : global::ProtoBuf.IExtensible
    {
        public TransportRobInfo() {}

        private ulong? _guid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong guid
        {
            get { return _guid ?? default(ulong); }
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

        private string _name;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
            set { if (value == (_name == null)) _name = value ? this.name : (string)null; }
        }
        private bool ShouldSerializename() { return nameSpecified; }
        private void Resetname() { nameSpecified = false; }

        private global::proto.BasicUserShowHeroInfo _show_hero = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"show_hero", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.BasicUserShowHeroInfo show_hero
        {
            get { return _show_hero; }
            set { _show_hero = value; }
        }

        private global::proto.PVPLineUpMetaInfo _lineup = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"lineup", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.PVPLineUpMetaInfo lineup
        {
            get { return _lineup; }
            set { _lineup = value; }
        }

        private bool? _is_enemy;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"is_enemy", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_enemy
        {
            get { return _is_enemy ?? default(bool); }
            set { _is_enemy = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool is_enemySpecified
        {
            get { return _is_enemy != null; }
            set { if (value == (_is_enemy == null)) _is_enemy = value ? this.is_enemy : (bool?)null; }
        }
        private bool ShouldSerializeis_enemy() { return is_enemySpecified; }
        private void Resetis_enemy() { is_enemySpecified = false; }

        private int? _goods_level;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"goods_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int goods_level
        {
            get { return _goods_level ?? default(int); }
            set { _goods_level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool goods_levelSpecified
        {
            get { return _goods_level != null; }
            set { if (value == (_goods_level == null)) _goods_level = value ? this.goods_level : (int?)null; }
        }
        private bool ShouldSerializegoods_level() { return goods_levelSpecified; }
        private void Resetgoods_level() { goods_levelSpecified = false; }

        private int? _goods_id;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"goods_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int goods_id
        {
            get { return _goods_id ?? default(int); }
            set { _goods_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool goods_idSpecified
        {
            get { return _goods_id != null; }
            set { if (value == (_goods_id == null)) _goods_id = value ? this.goods_id : (int?)null; }
        }
        private bool ShouldSerializegoods_id() { return goods_idSpecified; }
        private void Resetgoods_id() { goods_idSpecified = false; }

        private int? _random_award_id;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"random_award_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int random_award_id
        {
            get { return _random_award_id ?? default(int); }
            set { _random_award_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool random_award_idSpecified
        {
            get { return _random_award_id != null; }
            set { if (value == (_random_award_id == null)) _random_award_id = value ? this.random_award_id : (int?)null; }
        }
        private bool ShouldSerializerandom_award_id() { return random_award_idSpecified; }
        private void Resetrandom_award_id() { random_award_idSpecified = false; }

        private int? _money_robbed_num;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"money_robbed_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int money_robbed_num
        {
            get { return _money_robbed_num ?? default(int); }
            set { _money_robbed_num = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool money_robbed_numSpecified
        {
            get { return _money_robbed_num != null; }
            set { if (value == (_money_robbed_num == null)) _money_robbed_num = value ? this.money_robbed_num : (int?)null; }
        }
        private bool ShouldSerializemoney_robbed_num() { return money_robbed_numSpecified; }
        private void Resetmoney_robbed_num() { money_robbed_numSpecified = false; }

        private readonly global::System.Collections.Generic.List<int> _goods_item_robbed_num = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(10, Name=@"goods_item_robbed_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> goods_item_robbed_num
        {
            get { return _goods_item_robbed_num; }
        }

        private readonly global::System.Collections.Generic.List<int> _random_item_robbed_num = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(11, Name=@"random_item_robbed_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> random_item_robbed_num
        {
            get { return _random_item_robbed_num; }
        }

        private int? _carry_id;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"carry_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int carry_id
        {
            get { return _carry_id ?? default(int); }
            set { _carry_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool carry_idSpecified
        {
            get { return _carry_id != null; }
            set { if (value == (_carry_id == null)) _carry_id = value ? this.carry_id : (int?)null; }
        }
        private bool ShouldSerializecarry_id() { return carry_idSpecified; }
        private void Resetcarry_id() { carry_idSpecified = false; }

        private int? _main_hero_index;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"main_hero_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int main_hero_index
        {
            get { return _main_hero_index ?? default(int); }
            set { _main_hero_index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool main_hero_indexSpecified
        {
            get { return _main_hero_index != null; }
            set { if (value == (_main_hero_index == null)) _main_hero_index = value ? this.main_hero_index : (int?)null; }
        }
        private bool ShouldSerializemain_hero_index() { return main_hero_indexSpecified; }
        private void Resetmain_hero_index() { main_hero_indexSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserAwardInfo")]
    public partial class UserAwardInfo : global::ProtoBuf.IExtensible
    {
        public UserAwardInfo() {}

        private int? _type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type ?? default(int); }
            set { _type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool typeSpecified
        {
            get { return _type != null; }
            set { if (value == (_type == null)) _type = value ? this.type : (int?)null; }
        }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

        private int? _source;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"source", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int source
        {
            get { return _source ?? default(int); }
            set { _source = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool sourceSpecified
        {
            get { return _source != null; }
            set { if (value == (_source == null)) _source = value ? this.source : (int?)null; }
        }
        private bool ShouldSerializesource() { return sourceSpecified; }
        private void Resetsource() { sourceSpecified = false; }

        private int? _id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id ?? default(int); }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private int? _num;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int num
        {
            get { return _num ?? default(int); }
            set { _num = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool numSpecified
        {
            get { return _num != null; }
            set { if (value == (_num == null)) _num = value ? this.num : (int?)null; }
        }
        private bool ShouldSerializenum() { return numSpecified; }
        private void Resetnum() { numSpecified = false; }

        private int? _score;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int score
        {
            get { return _score ?? default(int); }
            set { _score = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool scoreSpecified
        {
            get { return _score != null; }
            set { if (value == (_score == null)) _score = value ? this.score : (int?)null; }
        }
        private bool ShouldSerializescore() { return scoreSpecified; }
        private void Resetscore() { scoreSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"V2")]
    public partial class V2 : global::ProtoBuf.IExtensible
    {
        public V2() {}

        private float? _x;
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
            set { if (value == (_x == null)) _x = value ? this.x : (float?)null; }
        }
        private bool ShouldSerializex() { return xSpecified; }
        private void Resetx() { xSpecified = false; }

        private float? _y;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float y
        {
            get { return _y ?? default(float); }
            set { _y = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ySpecified
        {
            get { return _y != null; }
            set { if (value == (_y == null)) _y = value ? this.y : (float?)null; }
        }
        private bool ShouldSerializey() { return ySpecified; }
        private void Resety() { ySpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"V3")]
    public partial class V3 : global::ProtoBuf.IExtensible
    {
        public V3() {}

        private float? _x;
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
            set { if (value == (_x == null)) _x = value ? this.x : (float?)null; }
        }
        private bool ShouldSerializex() { return xSpecified; }
        private void Resetx() { xSpecified = false; }

        private float? _y;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float y
        {
            get { return _y ?? default(float); }
            set { _y = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ySpecified
        {
            get { return _y != null; }
            set { if (value == (_y == null)) _y = value ? this.y : (float?)null; }
        }
        private bool ShouldSerializey() { return ySpecified; }
        private void Resety() { ySpecified = false; }

        private float? _z;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"z", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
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
            set { if (value == (_z == null)) _z = value ? this.z : (float?)null; }
        }
        private bool ShouldSerializez() { return zSpecified; }
        private void Resetz() { zSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VipBuyTimesInfo")]
    public partial class VipBuyTimesInfo : global::ProtoBuf.IExtensible
    {
        public VipBuyTimesInfo() {}

        private int? _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id ?? default(int); }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private int? _buy_times;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"buy_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int buy_times
        {
            get { return _buy_times ?? default(int); }
            set { _buy_times = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool buy_timesSpecified
        {
            get { return _buy_times != null; }
            set { if (value == (_buy_times == null)) _buy_times = value ? this.buy_times : (int?)null; }
        }
        private bool ShouldSerializebuy_times() { return buy_timesSpecified; }
        private void Resetbuy_times() { buy_timesSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"XgPushInfo")]
    public partial class XgPushInfo : global::ProtoBuf.IExtensible
    {
        public XgPushInfo() {}

        private int? _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id ?? default(int); }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private bool? _flag;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool flag
        {
            get { return _flag ?? default(bool); }
            set { _flag = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool flagSpecified
        {
            get { return _flag != null; }
            set { if (value == (_flag == null)) _flag = value ? this.flag : (bool?)null; }
        }
        private bool ShouldSerializeflag() { return flagSpecified; }
        private void Resetflag() { flagSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
