/*
 * Defines protobuf-net message contracts for attach-point layouts, per-battle play statistics with
 * per-hero values, and one frame of player input. Every optional scalar keeps its value in a
 * nullable or reference backing field, where null means absent from the wire. The public property
 * hides that null behind a default value. The paired Specified property exposes presence, and the
 * ShouldSerialize and Reset methods let the serializer skip absent fields or clear them. Repeated
 * fields are getter-only lists created with the object, and each class keeps an extension slot so
 * unknown fields survive a read and write.
 */
using System.Collections.Generic;
using System;
using ProtoBuf;
using System.Runtime.CompilerServices;

namespace proto
{
    /// <summary>
    /// Root config message: field 1 repeats Prefab entries, and each Prefab owns its own repeated
    /// Point entries, giving a two-level tree.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"AttachpointsConfig")]
    public class AttachpointsConfig : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is created once and exposed without a setter, so it is never null and the
        /// serializer fills it by adding items; callers must mutate it in place rather than replace
        /// it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Prefab> _prefabs = new global::System.Collections.Generic.List<Prefab>();
        [global::ProtoBuf.ProtoMember(1, Name = @"prefabs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Prefab> prefabs
        {
            get { return _prefabs; }
        }

        /// <summary>
        /// Stays null until the serializer or a caller asks for it with createIfMissing true; it
        /// then holds field numbers this contract does not declare.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, so it is reached only through IExtensible; with
        /// createIfMissing false it returns whatever is stored, possibly null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// One attach point: two optional strings, three optional V3 transforms and an optional
        /// bone flag, tagged 1 to 6; these numbers are the wire identity and must not be reused or
        /// renumbered.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Point")]
        public class Point : global::ProtoBuf.IExtensible
        {
            private string _name;

            private string _point_path;

            /// <summary>
            /// Message-typed fields use plain null for absence instead of a Specified pair;
            /// DefaultValue(null) tells the serializer a null value needs no output.
            /// </summary>
            private proto.V3 _pos = null;

            private proto.V3 _rot = null;

            private proto.V3 _scl = null;

            private bool? _is_bone;

            private global::ProtoBuf.IExtension extensionObject;

            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string name
            {
                // Reading never yields null: an absent name reads as "", so use nameSpecified to
                // tell absent from an empty string that was explicitly set.
                get { return _name ?? ""; }
                set { _name = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool nameSpecified
            {
                get { return _name != null; }
                // Acts only when the requested state differs from the current one. Example: with
                // _name null, setting true stores this.name, which is "", so an empty string is
                // then written; setting false stores null, and setting true again on "abc" leaves
                // it unchanged.
                set { if (value == (_name == null)) _name = value ? this.name : null; }
            }
            /// <summary>
            /// protobuf-net looks up this method by name before writing field 1; returning false
            /// omits the field entirely.
            /// </summary>
            private bool ShouldSerializename() { return nameSpecified; }
            /// <summary>
            /// Lets the serializer or tooling return the field to absent, which stores null through
            /// the Specified setter.
            /// </summary>
            private void Resetname() { nameSpecified = false; }

            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"point_path", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string point_path
            {
                get { return _point_path ?? ""; }
                set { _point_path = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool point_pathSpecified
            {
                get { return _point_path != null; }
                set { if (value == (_point_path == null)) _point_path = value ? this.point_path : null; }
            }
            private bool ShouldSerializepoint_path() { return point_pathSpecified; }
            private void Resetpoint_path() { point_pathSpecified = false; }

            /// <summary>
            /// A caller that needs the transform must check for null, since an absent pos reads
            /// back as null rather than a zero vector.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"pos", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(null)]
            public proto.V3 pos
            {
                get { return _pos; }
                set { _pos = value; }
            }

            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"rot", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(null)]
            public proto.V3 rot
            {
                get { return _rot; }
                set { _rot = value; }
            }

            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"scl", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(null)]
            public proto.V3 scl
            {
                get { return _scl; }
                set { _scl = value; }
            }

            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"is_bone", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public bool is_bone
            {
                // An absent flag reads as false, the same as an explicit false; is_boneSpecified
                // is the only way to tell them apart.
                get { return _is_bone ?? false; }
                set { _is_bone = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool is_boneSpecified
            {
                get { return _is_bone != null; }
                // The cast to bool? is needed because the conditional mixes bool and null; turning
                // presence on with nothing stored records false.
                set { if (value == (_is_bone == null)) _is_bone = value ? this.is_bone : (bool?)null; }
            }
            private bool ShouldSerializeis_bone() { return is_boneSpecified; }
            private void Resetis_bone() { is_boneSpecified = false; }

            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Prefab")]
        public class Prefab : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Points belonging to this prefab, kept in wire order; like the root list it is never
            /// null and has no setter.
            /// </summary>
            private readonly global::System.Collections.Generic.List<Point> _points = new global::System.Collections.Generic.List<Point>();

            private string _prefix;

            private global::ProtoBuf.IExtension extensionObject;

            /// <summary>
            /// Optional string tag 1 of Prefab, following the same null-means-absent and
            /// empty-string-on-read rules as Point.name.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"prefix", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string prefix
            {
                get { return _prefix ?? ""; }
                set { _prefix = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool prefixSpecified
            {
                get { return _prefix != null; }
                set { if (value == (_prefix == null)) _prefix = value ? this.prefix : null; }
            }
            private bool ShouldSerializeprefix() { return prefixSpecified; }
            private void Resetprefix() { prefixSpecified = false; }

            /// <summary>
            /// Repeated field 2 has no presence flag: an empty list simply writes nothing.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, Name = @"points", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<Point> points
            {
                get { return _points; }
            }

            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }

  /// <summary>
  /// Battle summary: an id, two totals, a repeated Hero list and a result enum, all optional except
  /// the list, which is always present.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayStatistic")]
  public class PlayStatistic : global::ProtoBuf.IExtensible
  {
    private readonly global::System.Collections.Generic.List<Hero> _heros = new global::System.Collections.Generic.List<Hero>();
    
    private ulong? _guid;
    /// <summary>
    /// TwosComplement writes a plain varint, so large ids take up to 10 bytes; absent reads as 0.
    /// </summary>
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
    
    private int? _total_damage;
    /// <summary>
    /// As a plain varint, a negative total takes 10 bytes on the wire; an absent total reads as 0,
    /// indistinguishable from a real 0 without total_damageSpecified.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"total_damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int total_damage
    {
      get { return _total_damage ?? default(int); }
      set { _total_damage = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool total_damageSpecified
    {
      get { return _total_damage != null; }
      set { if (value == (_total_damage == null)) _total_damage = value ? this.total_damage : (int?)null; }
    }
    private bool ShouldSerializetotal_damage() { return total_damageSpecified; }
    private void Resettotal_damage() { total_damageSpecified = false; }
    
    private int? _total_heal;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"total_heal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int total_heal
    {
      // Same presence rules as total_damage: absent reads as 0, so check total_healSpecified to
      // tell it from a real zero heal.
      get { return _total_heal ?? default(int); }
      set { _total_heal = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool total_healSpecified
    {
      get { return _total_heal != null; }
      set { if (value == (_total_heal == null)) _total_heal = value ? this.total_heal : (int?)null; }
    }
    private bool ShouldSerializetotal_heal() { return total_healSpecified; }
    private void Resettotal_heal() { total_healSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(4, Name=@"heros", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Hero> heros
    {
      // Hero entries are written as repeated field 4 in list order; the getter always returns the
      // same list object.
      get { return _heros; }
    }
  
    private BattleResultType? _result;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BattleResultType result
    {
      // Absent result reads as BATTLE_RESULT_CLOSE rather than the enum's zero value, so a missing
      // field and an explicit BATTLE_RESULT_CLOSE look alike unless resultSpecified is checked.
      get { return _result ?? BattleResultType.BATTLE_RESULT_CLOSE; }
      set { _result = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool resultSpecified
    {
      get { return _result != null; }
      // Turning presence on with nothing stored records BATTLE_RESULT_CLOSE, the getter's
      // fallback, as the explicit value.
      set { if (value == (_result == null)) _result = value ? this.result : (BattleResultType?)null; }
    }
    private bool ShouldSerializeresult() { return resultSpecified; }
    private void Resetresult() { resultSpecified = false; }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      /// <summary>
      /// Nested per-hero record inside PlayStatistic, with its own field numbers 1 and 2 that are
      /// independent of the outer message's numbers.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Hero")]
    public class Hero : global::ProtoBuf.IExtensible
    {
    
      private int? _hp;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int hp
      {
        // Absent hp reads as 0, so a hero with no reported hp looks the same as one at zero unless
        // hpSpecified is checked.
        get { return _hp ?? default(int); }
        set { _hp = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool hpSpecified
      {
        get { return _hp != null; }
        // Same presence toggle as the other fields: setting true when absent stores 0 and causes
        // an explicit 0 to be written.
        set { if (value == (_hp == null)) _hp = value ? this.hp : (int?)null; }
      }
      private bool ShouldSerializehp() { return hpSpecified; }
      private void Resethp() { hpSpecified = false; }
      
      private int? _sp;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int sp
      {
        // sp follows the same absent-reads-as-0 rule as hp; spSpecified tells the two cases apart.
        get { return _sp ?? default(int); }
        set { _sp = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool spSpecified
      {
        get { return _sp != null; }
        set { if (value == (_sp == null)) _sp = value ? this.sp : (int?)null; }
      }
      private bool ShouldSerializesp() { return spSpecified; }
      private void Resetsp() { spSpecified = false; }
      
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
  }

    /// <summary>
    /// One input sample: a disabled flag, an optional V2 direction, a float amount and four
    /// optional integer selectors tagged 4 to 7.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"InputData")]
    public class InputData : global::ProtoBuf.IExtensible
    {
        private bool? _disabled;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"disabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool disabled
        {
            get { return _disabled ?? default(bool); }
            set { _disabled = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool disabledSpecified
        {
            get { return _disabled != null; }
            set { if (value == (_disabled == null)) _disabled = value ? this.disabled : (bool?)null; }
        }
        private bool ShouldSerializedisabled() { return disabledSpecified; }
        private void Resetdisabled() { disabledSpecified = false; }

        /// <summary>
        /// Null direction means absent and reads back as null; there is no Specified property for
        /// it.
        /// </summary>
        private proto.V2 _direction = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"direction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public proto.V2 direction
        {
            get { return _direction; }
            set { _direction = value; }
        }
        private float? _displace;
        /// <summary>
        /// FixedSize stores the float as 4 raw bytes rather than a varint; absent reads as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"displace", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float displace
        {
            get { return _displace ?? default(float); }
            set { _displace = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool displaceSpecified
        {
            get { return _displace != null; }
            // Enabling presence when nothing is stored records 0f as the explicit value.
            set { if (value == (_displace == null)) _displace = value ? this.displace : (float?)null; }
        }
        private bool ShouldSerializedisplace() { return displaceSpecified; }
        private void Resetdisplace() { displaceSpecified = false; }

        private int? _skill_key;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"skill_key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int skill_key
        {
            // Absent reads as -1, not 0, so index 0 stays a real selection; storing -1 explicitly
            // still writes the field, and on the wire it costs 10 bytes as a negative varint.
            get { return _skill_key ?? -1; }
            set { _skill_key = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool skill_keySpecified
        {
            get { return _skill_key != null; }
            // Enabling presence when absent stores -1, the getter's fallback, so an explicit -1 is
            // then serialized.
            set { if (value == (_skill_key == null)) _skill_key = value ? this.skill_key : (int?)null; }
        }
        private bool ShouldSerializeskill_key() { return skill_keySpecified; }
        private void Resetskill_key() { skill_keySpecified = false; }

        private int? _call_partner_index;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"call_partner_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int call_partner_index
        {
            // Same -1 fallback as skill_key, keeping partner index 0 distinct from no partner
            // given.
            get { return _call_partner_index ?? -1; }
            set { _call_partner_index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool call_partner_indexSpecified
        {
            get { return _call_partner_index != null; }
            set { if (value == (_call_partner_index == null)) _call_partner_index = value ? this.call_partner_index : (int?)null; }
        }
        private bool ShouldSerializecall_partner_index() { return call_partner_indexSpecified; }
        private void Resetcall_partner_index() { call_partner_indexSpecified = false; }

        private int? _motion;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"motion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int motion
        {
            // motion also falls back to -1 when absent.
            get { return _motion ?? -1; }
            set { _motion = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool motionSpecified
        {
            get { return _motion != null; }
            set { if (value == (_motion == null)) _motion = value ? this.motion : (int?)null; }
        }
        private bool ShouldSerializemotion() { return motionSpecified; }
        private void Resetmotion() { motionSpecified = false; }
        /// <summary>
        /// Backing field for tag 7; it follows the same nullable pattern as the fields above.
        /// </summary>
        private int? _switch_index;

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"switch_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int switch_index
        {
            // Absent reads as -1, so 0 remains a valid switch target.
            get { return _switch_index ?? -1; }
            set { _switch_index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool switch_indexSpecified
        {
            get { return _switch_index != null; }
            // Presence toggle for tag 7; setting false clears it so ShouldSerializeswitch_index
            // returns false and the field is omitted.
            set { if (value == (_switch_index == null)) _switch_index = value ? this.switch_index : (int?)null; }
        }
        private bool ShouldSerializeswitch_index() { return switch_indexSpecified; }
        private void Resetswitch_index() { switch_indexSpecified = false; }

        /// <summary>
        /// Extension storage for InputData, separate from those of the other messages; it keeps
        /// undeclared fields read from the wire.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
