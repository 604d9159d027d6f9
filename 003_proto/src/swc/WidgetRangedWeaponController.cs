/*
 * Defines protobuf-net message contracts for a ranged weapon controller: two optional float
 * timings and an optional nested Fire message. Fire carries an animation clip name and a repeated
 * list of TimePoint entries, and each TimePoint holds a time, a weapon id and a repeated list of
 * integer skill effects. Optional scalars sit in nullable backing fields, so "absent" stays
 * distinct from zero. The getters fall back to a default, the Specified properties expose and
 * toggle presence, and the ShouldSerialize/Reset methods let the serializer skip fields that are
 * unset. Each class also keeps an extension object for wire fields the contract does not declare.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace swc
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WidgetRangedWeaponController")]
    public class WidgetRangedWeaponController : global::ProtoBuf.IExtensible
    {
        public WidgetRangedWeaponController() {}
        
        /// <summary>
        /// Null here means the field was never set or read, which is what keeps it off the wire.
        /// </summary>
        private float? _cooldown;
        /// <summary>
        /// The number 1 is the wire tag. Existing serialized data depends on it, so it must not
        /// change or be reused.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cooldown", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float cooldown
        {
            // An unset value reads as 0f, so callers that need to tell 0 from absent must check
            // cooldownSpecified instead.
            get { return _cooldown ?? default(float); }
            set { _cooldown = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool cooldownSpecified
        {
            get { return _cooldown != null; }
            // This acts only when the requested state differs from the current one. With _cooldown
            // null, setting true stores the getter's 0f. With _cooldown at 2.5, setting true
            // changes nothing and setting false clears it to null.
            set { if (value == (_cooldown == null)) _cooldown = value ? this.cooldown : (float?)null; }
        }
        /// <summary>
        /// protobuf-net finds ShouldSerialize{Member} and Reset{Member} by name, so renaming the
        /// property without renaming these silently changes what gets written.
        /// </summary>
        private bool ShouldSerializecooldown() { return cooldownSpecified; }
        private void Resetcooldown() { cooldownSpecified = false; }
        
        private float? _start_delay;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"start_delay", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float start_delay
        {
            get { return _start_delay ?? default(float); }
            set { _start_delay = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool start_delaySpecified
        {
            get { return _start_delay != null; }
            // Follows the same presence rule as cooldownSpecified: setting true on an unset delay
            // stores 0f.
            set { if (value == (_start_delay == null)) _start_delay = value ? this.start_delay : (float?)null; }
        }
        private bool ShouldSerializestart_delay() { return start_delaySpecified; }
        private void Resetstart_delay() { start_delaySpecified = false; }
        
        /// <summary>
        /// This is a reference type, so null itself marks the field absent and no Specified flag is
        /// needed.
        /// </summary>
        private WidgetRangedWeaponController.Fire _fire;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"fire", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public WidgetRangedWeaponController.Fire fire
        {
            get { return _fire; }
            set { _fire = value; }
        }
        /// <summary>
        /// This starts as null and is created lazily by Extensible.GetExtensionObject only when
        /// createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimePoint")]
        public class TimePoint : global::ProtoBuf.IExtensible
        {
            public TimePoint() {}
            
            private float? _time;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float time
            {
                get { return _time ?? default(float); }
                set { _time = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool timeSpecified
            {
                get { return _time != null; }
                set { if (value == (_time == null)) _time = value ? this.time : (float?)null; }
            }
            private bool ShouldSerializetime() { return timeSpecified; }
            private void Resettime() { timeSpecified = false; }
            
            private int? _ranged_weapon_id;
            /// <summary>
            /// TwosComplement means plain varint encoding, so a negative id costs ten bytes on the
            /// wire.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ranged_weapon_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int ranged_weapon_id
            {
                get { return _ranged_weapon_id ?? default(int); }
                set { _ranged_weapon_id = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool ranged_weapon_idSpecified
            {
                get { return _ranged_weapon_id != null; }
                set { if (value == (_ranged_weapon_id == null)) _ranged_weapon_id = value ? this.ranged_weapon_id : (int?)null; }
            }
            private bool ShouldSerializeranged_weapon_id() { return ranged_weapon_idSpecified; }
            private void Resetranged_weapon_id() { ranged_weapon_idSpecified = false; }
            
            /// <summary>
            /// The list is readonly with no setter and is never null. Deserialization appends into
            /// this same instance, and an empty list writes nothing.
            /// </summary>
            private readonly global::System.Collections.Generic.List<int> _skill_effects = new global::System.Collections.Generic.List<int>();
            /// <summary>
            /// This has no IsPacked option, so each element is written as its own tagged entry.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"skill_effects", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<int> skill_effects
            {
                get { return _skill_effects; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Fire")]
        public class Fire : global::ProtoBuf.IExtensible
        {
            public Fire() {}
            
            /// <summary>
            /// This field is tag 2 while animation_clip below is tag 1. Wire order follows the tag
            /// numbers, not the order of declaration.
            /// </summary>
            private readonly global::System.Collections.Generic.List<WidgetRangedWeaponController.TimePoint> _timepoints = new global::System.Collections.Generic.List<WidgetRangedWeaponController.TimePoint>();
            [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"timepoints", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<WidgetRangedWeaponController.TimePoint> timepoints
            {
                get { return _timepoints; }
            }
            
            private string _animation_clip;
            [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"animation_clip", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string animation_clip
            {
                // This returns "" rather than null when unset, so callers never get null from this
                // getter.
                get { return _animation_clip ?? ""; }
                set { _animation_clip = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool animation_clipSpecified
            {
                get { return _animation_clip != null; }
                // When setting true on a null clip, the getter's "" is stored, which makes an
                // empty but present string.
                set { if (value == (_animation_clip == null)) _animation_clip = value ? this.animation_clip : (string)null; }
            }
            private bool ShouldSerializeanimation_clip() { return animation_clipSpecified; }
            private void Resetanimation_clip() { animation_clipSpecified = false; }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        
    }
}

#pragma warning restore CS1591, CS0612, CS3021
