/*
 * Declares protobuf-net contracts for a table. The Guide message carries optional version,
 * serialize_type and max_index header values in fields 1 to 3 and a repeated list of GuideRecord
 * rows in field 4. Each GuideRecord has twenty-five numbered fields: optional ints, strings and
 * one float, each tracked for presence by a nullable backing field, plus repeated int and string
 * lists that always exist but may be empty. Writing emits only the scalars whose backing field is
 * non-null, plus every list element; reading sets the scalars and appends to the lists.
 * GuideStruct declares nothing and only keeps unknown fields.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Guide")]
  public partial class Guide : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A new Guide starts with no header values and no rows. Rows must be added to the list because
    /// the list has no setter.
    /// </summary>
    public Guide() {}
  
    /// <summary>
    /// Null marks field 1 as absent; any value that was set, even an empty one, is written.
    /// </summary>
    private string _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
      // An absent version and one set to empty both read as an empty string here; only
      // versionSpecified separates them.
      get { return _version ?? ""; }
      set { _version = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionSpecified
    {
      get { return _version != null; }
      set { if (value == (_version== null)) _version= value ? this.version : (string)null; }
    }
    private bool ShouldSerializeversion() { return versionSpecified; }
    private void Resetversion() { versionSpecified = false; }
    /// <summary>
    /// The value is written as an unsigned varint, so serialize_type = 1 goes out as 0x10 0x01, and
    /// values above 127 take more bytes.
    /// </summary>
    private uint? _serialize_type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serialize_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint serialize_type
    {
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
    /// <summary>
    /// Lets protobuf-net skip field 2 when the backing field is null, so only values that were
    /// assigned appear in the output.
    /// </summary>
    private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
    private void Resetserialize_type() { serialize_typeSpecified = false; }
    /// <summary>
    /// This uses the same presence scheme as serialize_type. Header values are only stored, and
    /// nothing here compares max_index with the number of rows.
    /// </summary>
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
    /// Rows keep the order in which they were read or added. protobuf-net writes them in that list
    /// order as embedded messages under tag 0x22.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GuideRecord> _records = new global::System.Collections.Generic.List<GuideRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GuideRecord> records
    {
      get { return _records; }
    }
    /// <summary>
    /// Keeps fields this contract does not declare, for example a field 5 at table level, so a
    /// round trip preserves them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuideRecord")]
  public partial class GuideRecord : global::ProtoBuf.IExtensible
  {
    public GuideRecord() {}
  
    /// <summary>
    /// A row that omits its key reads as 0, the same as a row with key 0; only record_keySpecified
    /// tells the two apart.
    /// </summary>
    private int? _record_key;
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
      // Switching this on for an absent key stores 0 and makes the key present, while switching it
      // off nulls the key. Setting it to the state it already has does nothing.
      set { if (value == (_record_key== null)) _record_key= value ? this.record_key : (int?)null; }
    }
    private bool ShouldSerializerecord_key() { return record_keySpecified; }
    private void Resetrecord_key() { record_keySpecified = false; }
    /// <summary>
    /// id is a second optional int alongside record_key. Neither field is checked for uniqueness,
    /// so duplicate values are kept as they are.
    /// </summary>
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
      set { if (value == (_id== null)) _id= value ? this.id : (int?)null; }
    }
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }
    private int? _step;
    /// <summary>
    /// Field 3 writes tag 0x18 and then the varint, so step = 2 becomes 0x18 0x02.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"step", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int step
    {
      get { return _step ?? default(int); }
      set { _step = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool stepSpecified
    {
      get { return _step != null; }
      set { if (value == (_step== null)) _step= value ? this.step : (int?)null; }
    }
    /// <summary>
    /// ShouldSerializestep and Resetstep are found by name through the ShouldSerialize and Reset
    /// conventions, so renaming the property without renaming them would stop them being used.
    /// </summary>
    private bool ShouldSerializestep() { return stepSpecified; }
    private void Resetstep() { stepSpecified = false; }
    /// <summary>
    /// Strings are length-prefixed UTF-8. An absent guide_ui is skipped, while one set to an empty
    /// string is written as tag 0x22 and length 0x00.
    /// </summary>
    private string _guide_ui;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"guide_ui", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string guide_ui
    {
      get { return _guide_ui ?? ""; }
      set { _guide_ui = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guide_uiSpecified
    {
      get { return _guide_ui != null; }
      set { if (value == (_guide_ui== null)) _guide_ui= value ? this.guide_ui : (string)null; }
    }
    private bool ShouldSerializeguide_ui() { return guide_uiSpecified; }
    private void Resetguide_ui() { guide_uiSpecified = false; }
    /// <summary>
    /// The list is repeated but not packed, so params [7, 9] are written as 0x28 0x07 0x28 0x09,
    /// with one tag per element.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _guide_ui_params = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(5, Name=@"guide_ui_params", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> guide_ui_params
    {
      get { return _guide_ui_params; }
    }
    /// <summary>
    /// A row that omits restart_step reads it as 0, whatever its step value is.
    /// </summary>
    private int? _restart_step;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"restart_step", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int restart_step
    {
      get { return _restart_step ?? default(int); }
      set { _restart_step = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool restart_stepSpecified
    {
      get { return _restart_step != null; }
      set { if (value == (_restart_step== null)) _restart_step= value ? this.restart_step : (int?)null; }
    }
    private bool ShouldSerializerestart_step() { return restart_stepSpecified; }
    private void Resetrestart_step() { restart_stepSpecified = false; }
    /// <summary>
    /// Assigning null through this string property removes the field without using the Specified
    /// flag, and the same holds for every string property here.
    /// </summary>
    private string _hyper_link;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"hyper_link", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string hyper_link
    {
      get { return _hyper_link ?? ""; }
      set { _hyper_link = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hyper_linkSpecified
    {
      get { return _hyper_link != null; }
      set { if (value == (_hyper_link== null)) _hyper_link= value ? this.hyper_link : (string)null; }
    }
    private bool ShouldSerializehyper_link() { return hyper_linkSpecified; }
    private void Resethyper_link() { hyper_linkSpecified = false; }
    /// <summary>
    /// With field 8, close_guide = 1 is written as 0x40 0x01, and a close_guide of 0 set on purpose
    /// is written as 0x40 0x00.
    /// </summary>
    private int? _close_guide;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"close_guide", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int close_guide
    {
      get { return _close_guide ?? default(int); }
      set { _close_guide = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool close_guideSpecified
    {
      get { return _close_guide != null; }
      set { if (value == (_close_guide== null)) _close_guide= value ? this.close_guide : (int?)null; }
    }
    private bool ShouldSerializeclose_guide() { return close_guideSpecified; }
    private void Resetclose_guide() { close_guideSpecified = false; }
    /// <summary>
    /// These are repeated ints under field 9. An empty list and a list that was never touched both
    /// write nothing, so readers always see an empty list rather than null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _light_area = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(9, Name=@"light_area", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> light_area
    {
      get { return _light_area; }
    }
    /// <summary>
    /// click_cover = -1 is written as tag 0x50 followed by ten bytes, because negative ints are
    /// sign-extended to 64 bits before varint encoding.
    /// </summary>
    private int? _click_cover;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"click_cover", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int click_cover
    {
      get { return _click_cover ?? default(int); }
      set { _click_cover = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool click_coverSpecified
    {
      get { return _click_cover != null; }
      set { if (value == (_click_cover== null)) _click_cover= value ? this.click_cover : (int?)null; }
    }
    private bool ShouldSerializeclick_cover() { return click_coverSpecified; }
    private void Resetclick_cover() { click_coverSpecified = false; }
    /// <summary>
    /// Like the other optional ints, show_step keeps the last value read if field 11 appears more
    /// than once in the input.
    /// </summary>
    private int? _show_step;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"show_step", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int show_step
    {
      get { return _show_step ?? default(int); }
      set { _show_step = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool show_stepSpecified
    {
      get { return _show_step != null; }
      set { if (value == (_show_step== null)) _show_step= value ? this.show_step : (int?)null; }
    }
    private bool ShouldSerializeshow_step() { return show_stepSpecified; }
    private void Resetshow_step() { show_stepSpecified = false; }
    /// <summary>
    /// Field 12 is length-delimited with tag 0x62, so "x" is written as 0x62 0x01 0x78.
    /// </summary>
    private string _op_after_guide;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"op_after_guide", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string op_after_guide
    {
      get { return _op_after_guide ?? ""; }
      set { _op_after_guide = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool op_after_guideSpecified
    {
      get { return _op_after_guide != null; }
      set { if (value == (_op_after_guide== null)) _op_after_guide= value ? this.op_after_guide : (string)null; }
    }
    private bool ShouldSerializeop_after_guide() { return op_after_guideSpecified; }
    private void Resetop_after_guide() { op_after_guideSpecified = false; }
    /// <summary>
    /// wait_timeout is only stored. These classes attach no unit or range to it, and a negative
    /// value is written in ten bytes like any negative int.
    /// </summary>
    private int? _wait_timeout;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"wait_timeout", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int wait_timeout
    {
      get { return _wait_timeout ?? default(int); }
      set { _wait_timeout = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool wait_timeoutSpecified
    {
      get { return _wait_timeout != null; }
      set { if (value == (_wait_timeout== null)) _wait_timeout= value ? this.wait_timeout : (int?)null; }
    }
    private bool ShouldSerializewait_timeout() { return wait_timeoutSpecified; }
    private void Resetwait_timeout() { wait_timeoutSpecified = false; }
    /// <summary>
    /// Each panel name is written as its own field-14 entry with a length prefix, and reading
    /// appends the names in the order they are found.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _wait_for_panels = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(14, Name=@"wait_for_panels", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> wait_for_panels
    {
      get { return _wait_for_panels; }
    }
    /// <summary>
    /// Field 15 is the last number with a one-byte tag, 0x78, so each click_pos element costs one
    /// tag byte plus its varint.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _click_pos = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(15, Name=@"click_pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> click_pos
    {
      get { return _click_pos; }
    }
    /// <summary>
    /// From field 16 on, tags need two bytes: 16 shifted left by 3 is 128, which is written as 0x80
    /// 0x01. So dialog_pos = 2 takes three bytes.
    /// </summary>
    private int? _dialog_pos;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"dialog_pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dialog_pos
    {
      get { return _dialog_pos ?? default(int); }
      set { _dialog_pos = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool dialog_posSpecified
    {
      get { return _dialog_pos != null; }
      set { if (value == (_dialog_pos== null)) _dialog_pos= value ? this.dialog_pos : (int?)null; }
    }
    private bool ShouldSerializedialog_pos() { return dialog_posSpecified; }
    private void Resetdialog_pos() { dialog_posSpecified = false; }
    /// <summary>
    /// As a string, field 17 has tag (17 &lt;&lt; 3) | 2 = 138, written as 0x8A 0x01 before the
    /// length and the text.
    /// </summary>
    private string _dialogue_title;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"dialogue_title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string dialogue_title
    {
      get { return _dialogue_title ?? ""; }
      set { _dialogue_title = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool dialogue_titleSpecified
    {
      get { return _dialogue_title != null; }
      set { if (value == (_dialogue_title== null)) _dialogue_title= value ? this.dialogue_title : (string)null; }
    }
    private bool ShouldSerializedialogue_title() { return dialogue_titleSpecified; }
    private void Resetdialogue_title() { dialogue_titleSpecified = false; }
    /// <summary>
    /// This is a second list of panel names, separate from wait_for_panels. The same name may
    /// appear in both lists, or several times in one.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _keep_closing_panels = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(18, Name=@"keep_closing_panels", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> keep_closing_panels
    {
      get { return _keep_closing_panels; }
    }
    /// <summary>
    /// An absent delay_time reads as 0, the same value the getter gives when 0 was set. Check
    /// delay_timeSpecified when the difference matters.
    /// </summary>
    private int? _delay_time;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"delay_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int delay_time
    {
      get { return _delay_time ?? default(int); }
      set { _delay_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool delay_timeSpecified
    {
      get { return _delay_time != null; }
      set { if (value == (_delay_time== null)) _delay_time= value ? this.delay_time : (int?)null; }
    }
    private bool ShouldSerializedelay_time() { return delay_timeSpecified; }
    private void Resetdelay_time() { delay_timeSpecified = false; }
    /// <summary>
    /// light_anchor is a free string stored as given, and no format is checked on read or write.
    /// </summary>
    private string _light_anchor;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"light_anchor", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string light_anchor
    {
      get { return _light_anchor ?? ""; }
      set { _light_anchor = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool light_anchorSpecified
    {
      get { return _light_anchor != null; }
      set { if (value == (_light_anchor== null)) _light_anchor= value ? this.light_anchor : (string)null; }
    }
    private bool ShouldSerializelight_anchor() { return light_anchorSpecified; }
    private void Resetlight_anchor() { light_anchorSpecified = false; }
    /// <summary>
    /// fx and fx_life_time are separate optional fields, so a row may carry either one without the
    /// other.
    /// </summary>
    private string _fx;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"fx", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string fx
    {
      get { return _fx ?? ""; }
      set { _fx = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool fxSpecified
    {
      get { return _fx != null; }
      set { if (value == (_fx== null)) _fx= value ? this.fx : (string)null; }
    }
    private bool ShouldSerializefx() { return fxSpecified; }
    private void Resetfx() { fxSpecified = false; }
    private int? _fx_life_time;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"fx_life_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fx_life_time
    {
      get { return _fx_life_time ?? default(int); }
      set { _fx_life_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool fx_life_timeSpecified
    {
      get { return _fx_life_time != null; }
      set { if (value == (_fx_life_time== null)) _fx_life_time= value ? this.fx_life_time : (int?)null; }
    }
    private bool ShouldSerializefx_life_time() { return fx_life_timeSpecified; }
    private void Resetfx_life_time() { fx_life_timeSpecified = false; }
    /// <summary>
    /// op_in_guide uses field 23, so its two-byte tag for a length-delimited value is 0xBA 0x01.
    /// </summary>
    private string _op_in_guide;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"op_in_guide", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string op_in_guide
    {
      get { return _op_in_guide ?? ""; }
      set { _op_in_guide = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool op_in_guideSpecified
    {
      get { return _op_in_guide != null; }
      set { if (value == (_op_in_guide== null)) _op_in_guide= value ? this.op_in_guide : (string)null; }
    }
    private bool ShouldSerializeop_in_guide() { return op_in_guideSpecified; }
    private void Resetop_in_guide() { op_in_guideSpecified = false; }
    /// <summary>
    /// This is the only float here. FixedSize writes it as four little-endian bytes, so cover_alpha
    /// = 0.5 becomes tag 0xC5 0x01 followed by 00 00 00 3F.
    /// </summary>
    private float? _cover_alpha;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"cover_alpha", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float cover_alpha
    {
      get { return _cover_alpha ?? default(float); }
      set { _cover_alpha = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cover_alphaSpecified
    {
      get { return _cover_alpha != null; }
      // Turning the flag on for an absent cover_alpha stores 0f, so the field becomes present and
      // is written as four zero bytes.
      set { if (value == (_cover_alpha== null)) _cover_alpha= value ? this.cover_alpha : (float?)null; }
    }
    private bool ShouldSerializecover_alpha() { return cover_alphaSpecified; }
    private void Resetcover_alpha() { cover_alphaSpecified = false; }
    /// <summary>
    /// dialogue_text is separate from dialogue_title in field 17, and each of them may be absent,
    /// empty or set on its own.
    /// </summary>
    private string _dialogue_text;
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"dialogue_text", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string dialogue_text
    {
      get { return _dialogue_text ?? ""; }
      set { _dialogue_text = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool dialogue_textSpecified
    {
      get { return _dialogue_text != null; }
      set { if (value == (_dialogue_text== null)) _dialogue_text= value ? this.dialogue_text : (string)null; }
    }
    private bool ShouldSerializedialogue_text() { return dialogue_textSpecified; }
    private void Resetdialogue_text() { dialogue_textSpecified = false; }
    /// <summary>
    /// Holds the undeclared fields of a row, such as any number above 25, so writing the row back
    /// out keeps them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuideStruct")]
  public partial class GuideStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// This type declares no fields, so anything it reads is held only in its extension object.
    /// </summary>
    public GuideStruct() {}
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
