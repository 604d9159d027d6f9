/*
 * Declares the protobuf-net message contracts for the NewStory table. NewStory holds header
 * scalars and a repeated list of NewStoryRecord rows, and each row carries up to twenty-one
 * optional scalar fields; NewStoryStruct declares no fields. Every scalar sits in a nullable
 * backing field so the serializer can tell a never-set value from one set to zero or empty. The
 * public getter fills in a default, the matching Specified property reports and toggles presence,
 * and the ShouldSerialize and Reset methods expose that presence to protobuf-net and to
 * component-model tooling. The records list has no setter, so reading a message adds rows into the
 * list the instance already owns. Each type keeps an extension object that stores fields whose
 * tags it does not declare, so they survive a read followed by a write.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NewStory")]
  public partial class NewStory : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Protobuf-net builds instances through this parameterless constructor when reading. All
    /// backing fields start null and records starts empty, so a new instance writes no fields at
    /// all.
    /// </summary>
    public NewStory() {}
  
    /// <summary>
    /// A null _version means the field is absent. It becomes non-null only when the setter or
    /// deserialization assigns it, and that includes assigning an empty string.
    /// </summary>
    private string _version;
    /// <summary>
    /// The number 1 is the wire tag: readers match fields by this number, not by Name, so changing
    /// it stops existing data from mapping to this property. DataFormat.Default for a string means
    /// a length-prefixed UTF-8 value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      // Never returns null: when the field is unset the getter gives an empty string, so callers
      // that must tell unset from empty have to check versionSpecified instead.
      get { return _version ?? ""; }
      // Assigning null here clears presence the same way setting versionSpecified to false does.
      set { _version = value; }
    }
    /// <summary>
    /// XmlIgnore keeps this flag out of XmlSerializer output and Browsable(false) hides it from
    /// property grids. The flag is true exactly when the backing field is non-null.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      // The setter acts only when the requested state differs from the current one. With _version
      // null, setting true makes value == (true) hold, so _version becomes this.version, which is
      // an empty string. With _version "a", setting false makes false == false hold, so _version
      // becomes null. Setting true on a present value, or false on an absent one, changes nothing.
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    /// <summary>
    /// Protobuf-net finds this private method by its name and writes tag 1 only when it returns
    /// true. An absent version is therefore left out of the output rather than written as an empty
    /// string.
    /// </summary>
    private bool ShouldSerializeversion() { return versionSpecified; }
    /// <summary>
    /// Component-model tooling finds this Reset method by its name, as
    /// PropertyDescriptor.ResetValue does; it returns the property to the absent state.
    /// </summary>
    private void Resetversion() { versionSpecified = false; }
    /// <summary>
    /// Nullable so that an explicit 0 can be stored and written; a plain uint could not tell 0
    /// apart from never set.
    /// </summary>
    private uint? _serialize_type;
    /// <summary>
    /// For a uint, TwosComplement is the plain varint encoding: 5 takes one byte after the tag, 300
    /// takes two, and the largest uint takes five.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serialize_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint serialize_type
    {
      // Returns 0 when the field is absent, so reading 0 does not prove the field was present;
      // serialize_typeSpecified does.
      get { return _serialize_type ?? default(uint); }
      set { _serialize_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool serialize_typeSpecified
    {
      get { return _serialize_type != null; }
      set { if (value == (_serialize_type== null)) _serialize_type= value ? this.serialize_type : (uint?)null; }
    }
    private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
    private void Resetserialize_type() { serialize_typeSpecified = false; }
    private uint? _max_index;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"max_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint max_index
    {
      get { return _max_index ?? default(uint); }
      set { _max_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool max_indexSpecified
    {
      get { return _max_index != null; }
      set { if (value == (_max_index== null)) _max_index= value ? this.max_index : (uint?)null; }
    }
    private bool ShouldSerializemax_index() { return max_indexSpecified; }
    private void Resetmax_index() { max_indexSpecified = false; }
    /// <summary>
    /// Created once with the instance and readonly, so records is never null and can't be swapped
    /// for another list. Clearing or filling it is the only way to change the rows.
    /// </summary>
    private readonly global::System.Collections.Generic.List<NewStoryRecord> _records = new global::System.Collections.Generic.List<NewStoryRecord>();
    /// <summary>
    /// A repeated field with tag 4 and no packing option, so each NewStoryRecord is written as its
    /// own length-prefixed entry. Merging more data into an existing instance appends rows rather
    /// than replacing them. There is no Specified or ShouldSerialize member for this field: an
    /// empty list simply writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<NewStoryRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Starts null and is allocated only on demand. It holds the raw fields read from the wire
    /// whose tags this contract does not declare.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit IExtensible implementation. Protobuf-net passes createIfMissing as true when it has
    /// unknown fields to store, which allocates the store, and as false when it only looks, which
    /// returns null if nothing was ever stored.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NewStoryRecord")]
  public partial class NewStoryRecord : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One row of the table. All twenty-one fields start absent, and the getters return 0, 0f or an
    /// empty string until a value is set or read from the wire.
    /// </summary>
    public NewStoryRecord() {}
  
    /// <summary>
    /// Tag 1 of a row. The code attaches no uniqueness rule to it, so two rows with the same
    /// record_key both stay in records.
    /// </summary>
    private int? _record_key;
    /// <summary>
    /// For a signed int, TwosComplement writes negative numbers as ten-byte varints because no
    /// ZigZag step is applied: -1 costs ten bytes after the tag while 1 costs one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"record_key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int record_key
    {
      get { return _record_key ?? default(int); }
      set { _record_key = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool record_keySpecified
    {
      get { return _record_key != null; }
      set { if (value == (_record_key== null)) _record_key= value ? this.record_key : (int?)null; }
    }
    private bool ShouldSerializerecord_key() { return record_keySpecified; }
    private void Resetrecord_key() { record_keySpecified = false; }
    private int? _story_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"story_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int story_id
    {
      get { return _story_id ?? default(int); }
      set { _story_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool story_idSpecified
    {
      get { return _story_id != null; }
      set { if (value == (_story_id== null)) _story_id= value ? this.story_id : (int?)null; }
    }
    private bool ShouldSerializestory_id() { return story_idSpecified; }
    private void Resetstory_id() { story_idSpecified = false; }
    private int? _step_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"step_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int step_id
    {
      get { return _step_id ?? default(int); }
      set { _step_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool step_idSpecified
    {
      get { return _step_id != null; }
      set { if (value == (_step_id== null)) _step_id= value ? this.step_id : (int?)null; }
    }
    private bool ShouldSerializestep_id() { return step_idSpecified; }
    private void Resetstep_id() { step_idSpecified = false; }
    /// <summary>
    /// Stored as an int rather than a ClickType, so any number read from the wire is kept,
    /// including numbers that match no ClickType member. To compare, cast it: (ClickType)click_type
    /// == ClickType.Text holds for 3.
    /// </summary>
    private int? _click_type;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"click_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int click_type
    {
      get { return _click_type ?? default(int); }
      set { _click_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool click_typeSpecified
    {
      get { return _click_type != null; }
      set { if (value == (_click_type== null)) _click_type= value ? this.click_type : (int?)null; }
    }
    private bool ShouldSerializeclick_type() { return click_typeSpecified; }
    private void Resetclick_type() { click_typeSpecified = false; }
    private float? _auto_time;
    /// <summary>
    /// FixedSize on a float means exactly four bytes after the tag whatever the value, so 0.5f and
    /// 1e30f cost the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"auto_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float auto_time
    {
      get { return _auto_time ?? default(float); }
      set { _auto_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool auto_timeSpecified
    {
      get { return _auto_time != null; }
      set { if (value == (_auto_time== null)) _auto_time= value ? this.auto_time : (float?)null; }
    }
    private bool ShouldSerializeauto_time() { return auto_timeSpecified; }
    private void Resetauto_time() { auto_timeSpecified = false; }
    private int? _story_gate;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"story_gate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int story_gate
    {
      get { return _story_gate ?? default(int); }
      set { _story_gate = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool story_gateSpecified
    {
      get { return _story_gate != null; }
      set { if (value == (_story_gate== null)) _story_gate= value ? this.story_gate : (int?)null; }
    }
    private bool ShouldSerializestory_gate() { return story_gateSpecified; }
    private void Resetstory_gate() { story_gateSpecified = false; }
    private int? _cvs;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"cvs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cvs
    {
      get { return _cvs ?? default(int); }
      set { _cvs = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cvsSpecified
    {
      get { return _cvs != null; }
      set { if (value == (_cvs== null)) _cvs= value ? this.cvs : (int?)null; }
    }
    private bool ShouldSerializecvs() { return cvsSpecified; }
    private void Resetcvs() { cvsSpecified = false; }
    private int? _shock_screen;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"shock_screen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int shock_screen
    {
      get { return _shock_screen ?? default(int); }
      set { _shock_screen = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool shock_screenSpecified
    {
      get { return _shock_screen != null; }
      set { if (value == (_shock_screen== null)) _shock_screen= value ? this.shock_screen : (int?)null; }
    }
    private bool ShouldSerializeshock_screen() { return shock_screenSpecified; }
    private void Resetshock_screen() { shock_screenSpecified = false; }
    private int? _bg_music_type;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"bg_music_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bg_music_type
    {
      get { return _bg_music_type ?? default(int); }
      set { _bg_music_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool bg_music_typeSpecified
    {
      get { return _bg_music_type != null; }
      set { if (value == (_bg_music_type== null)) _bg_music_type= value ? this.bg_music_type : (int?)null; }
    }
    private bool ShouldSerializebg_music_type() { return bg_music_typeSpecified; }
    private void Resetbg_music_type() { bg_music_typeSpecified = false; }
    private int? _bg_music;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"bg_music", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bg_music
    {
      get { return _bg_music ?? default(int); }
      set { _bg_music = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool bg_musicSpecified
    {
      get { return _bg_music != null; }
      set { if (value == (_bg_music== null)) _bg_music= value ? this.bg_music : (int?)null; }
    }
    private bool ShouldSerializebg_music() { return bg_musicSpecified; }
    private void Resetbg_music() { bg_musicSpecified = false; }
    private int? _effect_music;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"effect_music", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int effect_music
    {
      get { return _effect_music ?? default(int); }
      set { _effect_music = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool effect_musicSpecified
    {
      get { return _effect_music != null; }
      set { if (value == (_effect_music== null)) _effect_music= value ? this.effect_music : (int?)null; }
    }
    private bool ShouldSerializeeffect_music() { return effect_musicSpecified; }
    private void Reseteffect_music() { effect_musicSpecified = false; }
    private int? _model;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"model", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int model
    {
      get { return _model ?? default(int); }
      set { _model = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool modelSpecified
    {
      get { return _model != null; }
      set { if (value == (_model== null)) _model= value ? this.model : (int?)null; }
    }
    private bool ShouldSerializemodel() { return modelSpecified; }
    private void Resetmodel() { modelSpecified = false; }
    private int? _head_pos;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"head_pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int head_pos
    {
      get { return _head_pos ?? default(int); }
      set { _head_pos = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool head_posSpecified
    {
      get { return _head_pos != null; }
      set { if (value == (_head_pos== null)) _head_pos= value ? this.head_pos : (int?)null; }
    }
    private bool ShouldSerializehead_pos() { return head_posSpecified; }
    private void Resethead_pos() { head_posSpecified = false; }
    /// <summary>
    /// As with the other string fields, an absent value and an empty one both read as an empty
    /// string; head_nameSpecified tells them apart.
    /// </summary>
    private string _head_name;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"head_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string head_name
    {
      get { return _head_name ?? ""; }
      set { _head_name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool head_nameSpecified
    {
      get { return _head_name != null; }
      set { if (value == (_head_name== null)) _head_name= value ? this.head_name : (string)null; }
    }
    private bool ShouldSerializehead_name() { return head_nameSpecified; }
    private void Resethead_name() { head_nameSpecified = false; }
    private string _msg;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
      set { if (value == (_msg== null)) _msg= value ? this.msg : (string)null; }
    }
    private bool ShouldSerializemsg() { return msgSpecified; }
    private void Resetmsg() { msgSpecified = false; }
    private int? _type_print_time;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"type_print_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type_print_time
    {
      get { return _type_print_time ?? default(int); }
      set { _type_print_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool type_print_timeSpecified
    {
      get { return _type_print_time != null; }
      set { if (value == (_type_print_time== null)) _type_print_time= value ? this.type_print_time : (int?)null; }
    }
    private bool ShouldSerializetype_print_time() { return type_print_timeSpecified; }
    private void Resettype_print_time() { type_print_timeSpecified = false; }
    private string _bg;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"bg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string bg
    {
      get { return _bg ?? ""; }
      set { _bg = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool bgSpecified
    {
      get { return _bg != null; }
      set { if (value == (_bg== null)) _bg= value ? this.bg : (string)null; }
    }
    private bool ShouldSerializebg() { return bgSpecified; }
    private void Resetbg() { bgSpecified = false; }
    private int? _scene_bg_in;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"scene_bg_in", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int scene_bg_in
    {
      get { return _scene_bg_in ?? default(int); }
      set { _scene_bg_in = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool scene_bg_inSpecified
    {
      get { return _scene_bg_in != null; }
      set { if (value == (_scene_bg_in== null)) _scene_bg_in= value ? this.scene_bg_in : (int?)null; }
    }
    private bool ShouldSerializescene_bg_in() { return scene_bg_inSpecified; }
    private void Resetscene_bg_in() { scene_bg_inSpecified = false; }
    private string _scene;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"scene", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string scene
    {
      get { return _scene ?? ""; }
      set { _scene = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sceneSpecified
    {
      get { return _scene != null; }
      set { if (value == (_scene== null)) _scene= value ? this.scene : (string)null; }
    }
    private bool ShouldSerializescene() { return sceneSpecified; }
    private void Resetscene() { sceneSpecified = false; }
    private int? _scene_bg_out;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"scene_bg_out", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int scene_bg_out
    {
      get { return _scene_bg_out ?? default(int); }
      set { _scene_bg_out = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool scene_bg_outSpecified
    {
      get { return _scene_bg_out != null; }
      set { if (value == (_scene_bg_out== null)) _scene_bg_out= value ? this.scene_bg_out : (int?)null; }
    }
    private bool ShouldSerializescene_bg_out() { return scene_bg_outSpecified; }
    private void Resetscene_bg_out() { scene_bg_outSpecified = false; }
    /// <summary>
    /// Tag 21 is the highest in the row. A new field needs a number not already used here, or
    /// existing data would be read into it.
    /// </summary>
    private int? _next_step_id;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"next_step_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int next_step_id
    {
      get { return _next_step_id ?? default(int); }
      set { _next_step_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool next_step_idSpecified
    {
      get { return _next_step_id != null; }
      set { if (value == (_next_step_id== null)) _next_step_id= value ? this.next_step_id : (int?)null; }
    }
    private bool ShouldSerializenext_step_id() { return next_step_idSpecified; }
    private void Resetnext_step_id() { next_step_idSpecified = false; }
    /// <summary>
    /// Members as the game code names them. No Read/Write code gives their numbers, so they run
    /// from 0 in the order the code first uses them (a none-like member first, a count last).
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ClickType")]
    public enum ClickType
    {
      /// <summary>
      /// The Value in ProtoEnum is the number used on the wire. None shares 0 with the default of
      /// click_type, so an absent click_type and None read the same.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"None", Value=0)]
      None = 0,
      [global::ProtoBuf.ProtoEnum(Name=@"Mask", Value=1)]
      Mask = 1,
      [global::ProtoBuf.ProtoEnum(Name=@"TextTwo", Value=2)]
      TextTwo = 2,
      [global::ProtoBuf.ProtoEnum(Name=@"Text", Value=3)]
      Text = 3
    }
    /// <summary>
    /// Members as the game code names them. No Read/Write code gives their numbers, so they run
    /// from 0 in the order the code first uses them (a none-like member first, a count last).
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"BackgroundMusicType")]
    public enum BackgroundMusicType
    {
      /// <summary>
      /// Hidden is 0, which is also what bg_music_type returns when the field is absent. Only
      /// bg_music_typeSpecified tells a stored Hidden from a missing field.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"Hidden", Value=0)]
      Hidden = 0
    }
    /// <summary>
    /// A row-level extension store, separate from the one in NewStory, so unknown fields are kept
    /// with the row they came from.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NewStoryStruct")]
  public partial class NewStoryStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A contract with no declared fields: it writes nothing of its own, and every field read into
    /// it lands in its extension object.
    /// </summary>
    public NewStoryStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
