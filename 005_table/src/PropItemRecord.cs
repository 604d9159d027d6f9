/*
 * Defines protobuf-net message types for one item row, PropItemRecord, and PropItemStruct, which
 * scopes the two nested entry types the row lists: Use_gen_param and Use_costs, each an id with a
 * cnt. Every scalar sits in a nullable backing field so presence is tracked apart from value.
 * Getters return 0 or an empty string when a field is absent, and the Specified flags,
 * ShouldSerialize and Reset methods read and change that presence. The two lists are created with
 * the row and filled in place during deserialization, one nested object per entry. Each type keeps
 * its own store for fields it does not declare.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PropItemRecord")]
  public partial class PropItemRecord : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The serializer requires this parameterless constructor; every one of the nineteen scalars
    /// starts absent and both lists start empty.
    /// </summary>
    public PropItemRecord() {}
  
    /// <summary>
    /// record_key and id (field 2) are separate optional ints; nothing here keeps them in step, and
    /// either reads 0 when absent.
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
      // Example: record_key absent; setting record_keySpecified true stores 0, so the key is now
      // written as an explicit 0; setting it true again changes nothing because the state already
      // matches.
      set { if (value == (_record_key== null)) _record_key= value ? this.record_key : (int?)null; }
    }
    private bool ShouldSerializerecord_key() { return record_keySpecified; }
    private void Resetrecord_key() { record_keySpecified = false; }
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
    /// <summary>
    /// type and sub_type are independent fields; nothing here relates the value of one to the
    /// other.
    /// </summary>
    private int? _type;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type ?? default(int); }
      // Assigning any int, including 0, marks type present; only typeSpecified = false or
      // Resettype returns it to absent.
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set { if (value == (_type== null)) _type= value ? this.type : (int?)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }
    private int? _sub_type;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sub_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sub_type
    {
      get { return _sub_type ?? default(int); }
      set { _sub_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sub_typeSpecified
    {
      get { return _sub_type != null; }
      set { if (value == (_sub_type== null)) _sub_type= value ? this.sub_type : (int?)null; }
    }
    private bool ShouldSerializesub_type() { return sub_typeSpecified; }
    private void Resetsub_type() { sub_typeSpecified = false; }
    /// <summary>
    /// use_gen_type is an int field while use_type (field 21) is a string field; they are separate
    /// members and setting one leaves the other unchanged.
    /// </summary>
    private int? _use_gen_type;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"use_gen_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int use_gen_type
    {
      get { return _use_gen_type ?? default(int); }
      set { _use_gen_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool use_gen_typeSpecified
    {
      get { return _use_gen_type != null; }
      set { if (value == (_use_gen_type== null)) _use_gen_type= value ? this.use_gen_type : (int?)null; }
    }
    private bool ShouldSerializeuse_gen_type() { return use_gen_typeSpecified; }
    private void Resetuse_gen_type() { use_gen_typeSpecified = false; }
    private int? _quality;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int quality
    {
      get { return _quality ?? default(int); }
      set { _quality = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool qualitySpecified
    {
      get { return _quality != null; }
      set { if (value == (_quality== null)) _quality= value ? this.quality : (int?)null; }
    }
    private bool ShouldSerializequality() { return qualitySpecified; }
    private void Resetquality() { qualitySpecified = false; }
    /// <summary>
    /// Signed ints such as use_level are varint encoded: 10 takes one byte, 200 takes two, and any
    /// negative value takes ten.
    /// </summary>
    private int? _use_level;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"use_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int use_level
    {
      get { return _use_level ?? default(int); }
      set { _use_level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool use_levelSpecified
    {
      get { return _use_level != null; }
      set { if (value == (_use_level== null)) _use_level= value ? this.use_level : (int?)null; }
    }
    private bool ShouldSerializeuse_level() { return use_levelSpecified; }
    private void Resetuse_level() { use_levelSpecified = false; }
    /// <summary>
    /// Readonly list with no setter, so it is never null and callers add entries to this instance;
    /// an empty list writes nothing and, having no presence flag, reads back empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PropItemStruct.Use_gen_param> _use_gen_param = new global::System.Collections.Generic.List<PropItemStruct.Use_gen_param>();
    /// <summary>
    /// Each element is written as its own length-delimited field 8 entry holding a nested
    /// Use_gen_param message; reading appends them in wire order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, Name=@"use_gen_param", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PropItemStruct.Use_gen_param> use_gen_param
    {
      get { return _use_gen_param; }
    }
    /// <summary>
    /// sort_id reads as 0 when absent, so rows missing it and rows set to 0 compare equal unless
    /// sort_idSpecified is checked.
    /// </summary>
    private int? _sort_id;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"sort_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sort_id
    {
      get { return _sort_id ?? default(int); }
      set { _sort_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sort_idSpecified
    {
      get { return _sort_id != null; }
      set { if (value == (_sort_id== null)) _sort_id= value ? this.sort_id : (int?)null; }
    }
    private bool ShouldSerializesort_id() { return sort_idSpecified; }
    private void Resetsort_id() { sort_idSpecified = false; }
    /// <summary>
    /// param1 is written only when set, through ShouldSerializeparam1; clearing it with Resetparam1
    /// drops field 10 from output.
    /// </summary>
    private int? _param1;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int param1
    {
      get { return _param1 ?? default(int); }
      set { _param1 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool param1Specified
    {
      get { return _param1 != null; }
      set { if (value == (_param1== null)) _param1= value ? this.param1 : (int?)null; }
    }
    private bool ShouldSerializeparam1() { return param1Specified; }
    private void Resetparam1() { param1Specified = false; }
    /// <summary>
    /// An absent name reads as "", but an explicitly empty name is still present and written as a
    /// zero-length string.
    /// </summary>
    private string _name;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
      set { if (value == (_name== null)) _name= value ? this.name : (string)null; }
    }
    private bool ShouldSerializename() { return nameSpecified; }
    private void Resetname() { nameSpecified = false; }
    /// <summary>
    /// can_sold is an int, not a bool, so any value can be stored; absent reads as 0.
    /// </summary>
    private int? _can_sold;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"can_sold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int can_sold
    {
      get { return _can_sold ?? default(int); }
      set { _can_sold = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool can_soldSpecified
    {
      get { return _can_sold != null; }
      set { if (value == (_can_sold== null)) _can_sold= value ? this.can_sold : (int?)null; }
    }
    private bool ShouldSerializecan_sold() { return can_soldSpecified; }
    private void Resetcan_sold() { can_soldSpecified = false; }
    /// <summary>
    /// sale_price is stored as given; nothing here limits its range or links it to can_sold.
    /// </summary>
    private int? _sale_price;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"sale_price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sale_price
    {
      get { return _sale_price ?? default(int); }
      set { _sale_price = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sale_priceSpecified
    {
      get { return _sale_price != null; }
      set { if (value == (_sale_price== null)) _sale_price= value ? this.sale_price : (int?)null; }
    }
    private bool ShouldSerializesale_price() { return sale_priceSpecified; }
    private void Resetsale_price() { sale_priceSpecified = false; }
    /// <summary>
    /// can_use, like can_sold, is an int field; callers reading it as a flag get 0 both when it is
    /// absent and when it is set to 0.
    /// </summary>
    private int? _can_use;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"can_use", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int can_use
    {
      get { return _can_use ?? default(int); }
      set { _can_use = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool can_useSpecified
    {
      get { return _can_use != null; }
      set { if (value == (_can_use== null)) _can_use= value ? this.can_use : (int?)null; }
    }
    private bool ShouldSerializecan_use() { return can_useSpecified; }
    private void Resetcan_use() { can_useSpecified = false; }
    /// <summary>
    /// use_cnt is independent of the use_costs list; changing the list's count does not touch it.
    /// </summary>
    private int? _use_cnt;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"use_cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int use_cnt
    {
      get { return _use_cnt ?? default(int); }
      set { _use_cnt = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool use_cntSpecified
    {
      get { return _use_cnt != null; }
      set { if (value == (_use_cnt== null)) _use_cnt= value ? this.use_cnt : (int?)null; }
    }
    private bool ShouldSerializeuse_cnt() { return use_cntSpecified; }
    private void Resetuse_cnt() { use_cntSpecified = false; }
    /// <summary>
    /// Second readonly list, shaped like use_gen_param but of the distinct PropItemStruct.Use_costs
    /// type, so entries cannot be moved between the two lists without copying id and cnt.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PropItemStruct.Use_costs> _use_costs = new global::System.Collections.Generic.List<PropItemStruct.Use_costs>();
    /// <summary>
    /// Field 16 entries are nested messages; merging data into an existing row appends to any costs
    /// already present instead of replacing them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, Name=@"use_costs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PropItemStruct.Use_costs> use_costs
    {
      get { return _use_costs; }
    }
    /// <summary>
    /// use_target and use_target_occupation are separate optional ints; either may be present
    /// without the other.
    /// </summary>
    private int? _use_target;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"use_target", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int use_target
    {
      get { return _use_target ?? default(int); }
      set { _use_target = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool use_targetSpecified
    {
      get { return _use_target != null; }
      set { if (value == (_use_target== null)) _use_target= value ? this.use_target : (int?)null; }
    }
    private bool ShouldSerializeuse_target() { return use_targetSpecified; }
    private void Resetuse_target() { use_targetSpecified = false; }
    private int? _use_target_occupation;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"use_target_occupation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int use_target_occupation
    {
      get { return _use_target_occupation ?? default(int); }
      set { _use_target_occupation = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool use_target_occupationSpecified
    {
      get { return _use_target_occupation != null; }
      set { if (value == (_use_target_occupation== null)) _use_target_occupation= value ? this.use_target_occupation : (int?)null; }
    }
    private bool ShouldSerializeuse_target_occupation() { return use_target_occupationSpecified; }
    private void Resetuse_target_occupation() { use_target_occupationSpecified = false; }
    /// <summary>
    /// icon, desc and use_type follow the string pattern: assigning null clears presence, and
    /// anything else marks it present.
    /// </summary>
    private string _icon;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string icon
    {
      // Never returns null, so callers can use icon directly, but must check iconSpecified to know
      // whether it was supplied.
      get { return _icon ?? ""; }
      set { _icon = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool iconSpecified
    {
      get { return _icon != null; }
      set { if (value == (_icon== null)) _icon= value ? this.icon : (string)null; }
    }
    private bool ShouldSerializeicon() { return iconSpecified; }
    private void Reseticon() { iconSpecified = false; }
    private string _desc;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string desc
    {
      get { return _desc ?? ""; }
      set { _desc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool descSpecified
    {
      get { return _desc != null; }
      // Example: desc holds "x"; setting descSpecified false nulls it, the getter then returns ""
      // and field 20 is omitted on the next write.
      set { if (value == (_desc== null)) _desc= value ? this.desc : (string)null; }
    }
    private bool ShouldSerializedesc() { return descSpecified; }
    private void Resetdesc() { descSpecified = false; }
    private string _use_type;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"use_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string use_type
    {
      get { return _use_type ?? ""; }
      set { _use_type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool use_typeSpecified
    {
      get { return _use_type != null; }
      set { if (value == (_use_type== null)) _use_type= value ? this.use_type : (string)null; }
    }
    /// <summary>
    /// Like every ShouldSerialize method here, it is found by name, so renaming use_type without
    /// renaming this method stops its presence check from being applied.
    /// </summary>
    private bool ShouldSerializeuse_type() { return use_typeSpecified; }
    private void Resetuse_type() { use_typeSpecified = false; }
    /// <summary>
    /// Extension store for this row; fields numbered outside 1 to 21 are kept here on read so they
    /// can be written back.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PropItemStruct")]
  public partial class PropItemStruct : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Declares no fields; it only groups the nested Use_gen_param and Use_costs types and keeps an
    /// extension store.
    /// </summary>
    public PropItemStruct() {}
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Use_gen_param")]
    public partial class Use_gen_param : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// The serializer creates one per use_gen_param element; both id and cnt start absent.
      /// </summary>
      public Use_gen_param() {}
    
      /// <summary>
      /// id and cnt are optional; an entry read with no cnt reports 0, indistinguishable from an
      /// explicit 0 unless cntSpecified is checked.
      /// </summary>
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
        // Acts only when the flag changes: setting true on an absent id stores 0, and setting
        // false discards the stored id.
        set { if (value == (_id== null)) _id= value ? this.id : (int?)null; }
      }
      /// <summary>
      /// Keeps id out of the nested message when absent, so an entry with only cnt encodes just
      /// field 2.
      /// </summary>
      private bool ShouldSerializeid() { return idSpecified; }
      private void Resetid() { idSpecified = false; }
      private int? _cnt;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        set { if (value == (_cnt== null)) _cnt= value ? this.cnt : (int?)null; }
      }
      private bool ShouldSerializecnt() { return cntSpecified; }
      private void Resetcnt() { cntSpecified = false; }
      /// <summary>
      /// Entry-level extension store, separate from the row's and the outer PropItemStruct's.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Use_costs")]
    public partial class Use_costs : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Same layout as Use_gen_param, field for field, but a distinct contract type, so the
      /// serializer treats the two as unrelated messages.
      /// </summary>
      public Use_costs() {}
    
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
        // Same change-only rule as in Use_gen_param; flipping this flag never affects cnt.
        set { if (value == (_id== null)) _id= value ? this.id : (int?)null; }
      }
      private bool ShouldSerializeid() { return idSpecified; }
      private void Resetid() { idSpecified = false; }
      /// <summary>
      /// cnt is a signed int; a negative cnt is accepted and stored as is, costing ten bytes on the
      /// wire.
      /// </summary>
      private int? _cnt;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        set { if (value == (_cnt== null)) _cnt= value ? this.cnt : (int?)null; }
      }
      private bool ShouldSerializecnt() { return cntSpecified; }
      private void Resetcnt() { cntSpecified = false; }
      /// <summary>
      /// Each cost entry keeps its own unknown fields.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Outer PropItemStruct store; it never holds the nested entries' unknown fields.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
