/*
 * Defines protobuf-net message contracts for guild missions. The CS/SC name pairs for mission info
 * and the rank list each have a request shape holding only a mission id and a richer reply shape.
 * One CSC contract carries a mission id, hero indices and a result code together, and one contract
 * has no fields at all. Every optional scalar uses the same pattern: a nullable backing field, a
 * getter that falls back to a default when unset, a ...Specified flag, and private
 * ShouldSerialize/Reset methods that protobuf-net finds by name, so only assigned fields are
 * written. Repeated fields are get-only lists that decoding fills in place, and each type keeps an
 * extension object so unknown tags survive a read-and-rewrite.
 */
using System;
using ProtoBuf;

namespace proto {

  /// <summary>
  /// Holds mission_id, a list of hero indices and a ret result code. The numbers 1 to 3 in the
  /// ProtoMember attributes are the wire tags, so renumbering a member breaks decoding by any peer
  /// built against the current numbers.
  /// </summary>
  [Serializable, ProtoContract(Name=@"MSG_CSC_GuildMissionSendHero")]
  public class MSG_CSC_GuildMissionSendHero : ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null means the tag was absent on the wire or never assigned, which is what lets an explicit
    /// 0 be told apart from no value at all.
    /// </summary>
    private int? _mission_id;
    [ProtoMember(1, IsRequired = false, Name=@"mission_id", DataFormat = DataFormat.TwosComplement)]
    public int mission_id
    {
      // Reads as 0 when unset, so code that must tell a sent 0 from a missing id should check
      // mission_idSpecified instead.
      get { return _mission_id ?? default(int); }
      set { _mission_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool mission_idSpecified
    {
      get { return _mission_id != null; }
      // Acts only when the requested state differs from the current one. Setting true on an unset
      // field stores the getter's fallback, setting false clears the field to null, and setting
      // true on a set field keeps its value. Example: on a fresh message, mission_idSpecified =
      // true makes _mission_id 0, and tag 1 is then written.
      set { if (value == (_mission_id == null)) _mission_id = value ? this.mission_id : (int?)null; }
    }
    /// <summary>
    /// protobuf-net locates ShouldSerialize&lt;member&gt; and Reset&lt;member&gt; by name even
    /// though they are private. Renaming the property without renaming these silently changes which
    /// fields get written.
    /// </summary>
    private bool ShouldSerializemission_id() { return mission_idSpecified; }
    private void Resetmission_id() { mission_idSpecified = false; }

    /// <summary>
    /// Readonly with no setter, so decoding appends values to this same list. Reading into an
    /// object that already holds entries adds to them rather than replacing them, and an empty list
    /// writes no tag-2 entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _hero_index_list = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// TwosComplement writes each index as a plain varint, so a negative index costs ten bytes on
    /// the wire while small non-negative ones take one.
    /// </summary>
    [ProtoMember(2, Name=@"hero_index_list", DataFormat = DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> hero_index_list
    {
      get { return _hero_index_list; }
    }

    private proto.ErrorCode? _ret;
    [ProtoMember(3, IsRequired = false, Name=@"ret", DataFormat = DataFormat.TwosComplement)]
    public proto.ErrorCode ret
    {
      // Unlike the int fields, an unset ret reads as EC_ERROR_UNKNOWN rather than the enum's zero
      // value, so a message that omits tag 3 looks like an unknown error. By the same fallback,
      // retSpecified = true on an unset field stores EC_ERROR_UNKNOWN.
      get { return _ret ?? proto.ErrorCode.EC_ERROR_UNKNOWN; }
      set { _ret = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool retSpecified
    {
      get { return _ret != null; }
      set { if (value == (_ret == null)) _ret = value ? this.ret : (proto.ErrorCode?)null; }
    }
    private bool ShouldSerializeret() { return retSpecified; }
    private void Resetret() { retSpecified = false; }

    /// <summary>
    /// Holds fields whose tags this contract does not declare. Extensible.GetExtensionObject
    /// creates it only when createIfMissing is true, and protobuf-net writes those fields back out
    /// with the declared ones.
    /// </summary>
    private IExtension extensionObject;
    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Carries only the optional mission_id, so when that is unset the serialized message is zero
  /// bytes.
  /// </summary>
  [Serializable, ProtoContract(Name = @"MSG_CS_GuildMissionInfo")]
  public class MSG_CS_GuildMissionInfo : ProtoBuf.IExtensible
  {
    private int? _mission_id;
    [ProtoMember(1, IsRequired = false, Name=@"mission_id", DataFormat = DataFormat.TwosComplement)]
    public int mission_id
    {
      get { return _mission_id ?? default(int); }
      set { _mission_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool mission_idSpecified
    {
      get { return _mission_id != null; }
      set { if (value == (_mission_id == null)) _mission_id = value ? this.mission_id : (int?)null; }
    }
    private bool ShouldSerializemission_id() { return mission_idSpecified; }
    private void Resetmission_id() { mission_idSpecified = false; }

    private IExtension extensionObject;
    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Groups scalar flags and totals, two repeated lists and one optional nested object, using the
  /// nested contracts declared inside it as element and member types.
  /// </summary>
  [Serializable, ProtoContract(Name = @"MSG_SC_GuildMissionInfo")]
  public class MSG_SC_GuildMissionInfo : ProtoBuf.IExtensible
  {
    private int? _mission_id;
    [ProtoMember(1, IsRequired = false, Name=@"mission_id", DataFormat = DataFormat.TwosComplement)]
    public int mission_id
    {
      get { return _mission_id ?? default(int); }
      set { _mission_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool mission_idSpecified
    {
      get { return _mission_id != null; }
      set { if (value == (_mission_id == null)) _mission_id = value ? this.mission_id : (int?)null; }
    }
    private bool ShouldSerializemission_id() { return mission_idSpecified; }
    private void Resetmission_id() { mission_idSpecified = false; }

    /// <summary>
    /// Encoded as a varint 0 or 1. The nullable backing field still separates an explicit false
    /// from an absent tag.
    /// </summary>
    private bool? _is_finished;
    [ProtoMember(2, IsRequired = false, Name=@"is_finished", DataFormat = DataFormat.Default)]
    public bool is_finished
    {
      get { return _is_finished ?? default(bool); }
      set { _is_finished = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool is_finishedSpecified
    {
      get { return _is_finished != null; }
      set { if (value == (_is_finished == null)) _is_finished = value ? this.is_finished : (bool?)null; }
    }
    private bool ShouldSerializeis_finished() { return is_finishedSpecified; }
    private void Resetis_finished() { is_finishedSpecified = false; }

    /// <summary>
    /// Reads 0 when tag 3 is absent, and part_numSpecified is the only way to tell that apart from
    /// a sent 0.
    /// </summary>
    private int? _part_num;
    [ProtoMember(3, IsRequired = false, Name=@"part_num", DataFormat = DataFormat.TwosComplement)]
    public int part_num
    {
      get { return _part_num ?? default(int); }
      set { _part_num = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool part_numSpecified
    {
      get { return _part_num != null; }
      set { if (value == (_part_num == null)) _part_num = value ? this.part_num : (int?)null; }
    }
    private bool ShouldSerializepart_num() { return part_numSpecified; }
    private void Resetpart_num() { part_numSpecified = false; }

    /// <summary>
    /// Each element goes out as its own length-delimited tag-4 entry in list order, and decoding
    /// appends them in the order received.
    /// </summary>
    private readonly global::System.Collections.Generic.List<proto.MSG_SC_GuildMissionInfo.MissionEventInfo> _event_list = new global::System.Collections.Generic.List<proto.MSG_SC_GuildMissionInfo.MissionEventInfo>();
    [ProtoMember(4, Name=@"event_list", DataFormat = DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.MSG_SC_GuildMissionInfo.MissionEventInfo> event_list
    {
      get { return _event_list; }
    }

    /// <summary>
    /// Being a reference type, this member needs no Specified pair: null both marks it absent and
    /// suppresses tag 5 on write. Because a decoded message leaves it null when the tag is missing,
    /// readers must null-check it before touching send_hero_num.
    /// </summary>
    private proto.MSG_SC_GuildMissionInfo.MissionSpecialConditionInfo _special_condition_info = null;
    [ProtoMember(5, IsRequired = false, Name=@"special_condition_info", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public proto.MSG_SC_GuildMissionInfo.MissionSpecialConditionInfo special_condition_info
    {
      get { return _special_condition_info; }
      set { _special_condition_info = value; }
    }

    /// <summary>
    /// As with the other ints, 0 comes back both for an explicit 0 and for an absent tag, and
    /// success_rateSpecified separates the two.
    /// </summary>
    private int? _success_rate;
    [ProtoMember(6, IsRequired = false, Name=@"success_rate", DataFormat = DataFormat.TwosComplement)]
    public int success_rate
    {
      get { return _success_rate ?? default(int); }
      set { _success_rate = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool success_rateSpecified
    {
      get { return _success_rate != null; }
      set { if (value == (_success_rate == null)) _success_rate = value ? this.success_rate : (int?)null; }
    }
    private bool ShouldSerializesuccess_rate() { return success_rateSpecified; }
    private void Resetsuccess_rate() { success_rateSpecified = false; }

    /// <summary>
    /// Unlike hero_index_list in MSG_CSC_GuildMissionSendHero, each hero index here is wrapped in a
    /// SelfSendHeroInfo message. Every entry therefore costs its own tag and length prefix and can
    /// carry unknown fields in its own extension object.
    /// </summary>
    private readonly global::System.Collections.Generic.List<proto.MSG_SC_GuildMissionInfo.SelfSendHeroInfo> _self_send_hero_list = new global::System.Collections.Generic.List<proto.MSG_SC_GuildMissionInfo.SelfSendHeroInfo>();
    [ProtoMember(7, Name=@"self_send_hero_list", DataFormat = DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.MSG_SC_GuildMissionInfo.SelfSendHeroInfo> self_send_hero_list
    {
      get { return _self_send_hero_list; }
    }

    /// <summary>
    /// Nothing in this type ties self_send_combat_power to total_send_combat_power, so any relation
    /// between the two is left entirely to the code that fills them.
    /// </summary>
    private int? _self_send_combat_power;
    [ProtoMember(8, IsRequired = false, Name=@"self_send_combat_power", DataFormat = DataFormat.TwosComplement)]
    public int self_send_combat_power
    {
      get { return _self_send_combat_power ?? default(int); }
      set { _self_send_combat_power = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool self_send_combat_powerSpecified
    {
      get { return _self_send_combat_power != null; }
      set { if (value == (_self_send_combat_power == null)) _self_send_combat_power = value ? this.self_send_combat_power : (int?)null; }
    }
    private bool ShouldSerializeself_send_combat_power() { return self_send_combat_powerSpecified; }
    private void Resetself_send_combat_power() { self_send_combat_powerSpecified = false; }

    private int? _total_send_combat_power;
    [ProtoMember(9, IsRequired = false, Name=@"total_send_combat_power", DataFormat = DataFormat.TwosComplement)]
    public int total_send_combat_power
    {
      get { return _total_send_combat_power ?? default(int); }
      set { _total_send_combat_power = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool total_send_combat_powerSpecified
    {
      get { return _total_send_combat_power != null; }
      set { if (value == (_total_send_combat_power == null)) _total_send_combat_power = value ? this.total_send_combat_power : (int?)null; }
    }
    private bool ShouldSerializetotal_send_combat_power() { return total_send_combat_powerSpecified; }
    private void Resettotal_send_combat_power() { total_send_combat_powerSpecified = false; }

    private IExtension extensionObject;
    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    /// <summary>
    /// Element type of event_list. Its tags count from 1 inside this message, independent of the
    /// outer message's tags, so the two numberings can change separately.
    /// </summary>
    [Serializable, ProtoContract(Name=@"MissionEventInfo")]
    public class MissionEventInfo : ProtoBuf.IExtensible
    {
      /// <summary>
      /// Three independent optional flags. Each is written only when assigned, so a receiver can
      /// distinguish false from not sent through the matching Specified property.
      /// </summary>
      private bool? _is_finished;
      [ProtoMember(1, IsRequired = false, Name=@"is_finished", DataFormat = DataFormat.Default)]
      public bool is_finished
      {
        get { return _is_finished ?? default(bool); }
        set { _is_finished = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool is_finishedSpecified
      {
        get { return _is_finished != null; }
        set { if (value == (_is_finished == null)) _is_finished = value ? this.is_finished : (bool?)null; }
      }
      private bool ShouldSerializeis_finished() { return is_finishedSpecified; }
      private void Resetis_finished() { is_finishedSpecified = false; }

      private bool? _is_success;
      [ProtoMember(2, IsRequired = false, Name=@"is_success", DataFormat = DataFormat.Default)]
      public bool is_success
      {
        get { return _is_success ?? default(bool); }
        set { _is_success = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool is_successSpecified
      {
        get { return _is_success != null; }
        set { if (value == (_is_success == null)) _is_success = value ? this.is_success : (bool?)null; }
      }
      private bool ShouldSerializeis_success() { return is_successSpecified; }
      private void Resetis_success() { is_successSpecified = false; }

      private bool? _is_join;
      [ProtoMember(3, IsRequired = false, Name=@"is_join", DataFormat = DataFormat.Default)]
      public bool is_join
      {
        get { return _is_join ?? default(bool); }
        set { _is_join = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool is_joinSpecified
      {
        get { return _is_join != null; }
        set { if (value == (_is_join == null)) _is_join = value ? this.is_join : (bool?)null; }
      }
      private bool ShouldSerializeis_join() { return is_joinSpecified; }
      private void Resetis_join() { is_joinSpecified = false; }

      /// <summary>
      /// Yields 0 for an absent tag, like the other ints, and award_rateSpecified tells whether a
      /// value was actually received.
      /// </summary>
      private int? _award_rate;
      [ProtoMember(4, IsRequired = false, Name=@"award_rate", DataFormat = DataFormat.TwosComplement)]
      public int award_rate
      {
        get { return _award_rate ?? default(int); }
        set { _award_rate = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool award_rateSpecified
      {
        get { return _award_rate != null; }
        set { if (value == (_award_rate == null)) _award_rate = value ? this.award_rate : (int?)null; }
      }
      private bool ShouldSerializeaward_rate() { return award_rateSpecified; }
      private void Resetaward_rate() { award_rateSpecified = false; }

      private IExtension extensionObject;
      IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Wrapping the repeated int in its own message lets the whole group be absent (null outer
    /// field) or present but empty. An empty instance still writes tag 5 with zero length and
    /// decodes back to a non-null object, which a bare repeated field could not express.
    /// </summary>
    [Serializable, ProtoContract(Name=@"MissionSpecialConditionInfo")]
    public class MissionSpecialConditionInfo : ProtoBuf.IExtensible
    {
      /// <summary>
      /// Filled in place by decoding like the other get-only lists, so entries accumulate if the
      /// same instance is read into twice.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _send_hero_num = new global::System.Collections.Generic.List<int>();
      [ProtoMember(1, Name=@"send_hero_num", DataFormat = DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> send_hero_num
      {
        get { return _send_hero_num; }
      }

      private IExtension extensionObject;
      IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Element type of self_send_hero_list, carrying one optional hero_index that reads 0 when
    /// unset.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SelfSendHeroInfo")]
    public class SelfSendHeroInfo : ProtoBuf.IExtensible
    {
      private int? _hero_index;
      [ProtoMember(1, IsRequired = false, Name=@"hero_index", DataFormat = DataFormat.TwosComplement)]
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

      private IExtension extensionObject;
      IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Same single-field shape as MSG_CS_GuildMissionInfo and MSG_CS_GuildMissionAward. For a given
  /// mission_id the bytes are identical, so which message was meant depends only on the type the
  /// receiver decodes into.
  /// </summary>
  [Serializable, ProtoContract(Name = @"MSG_CS_GuildMissionRankList")]
  public class MSG_CS_GuildMissionRankList : ProtoBuf.IExtensible
  {
    private int? _mission_id;
    [ProtoMember(1, IsRequired = false, Name=@"mission_id", DataFormat = DataFormat.TwosComplement)]
    public int mission_id
    {
      get { return _mission_id ?? default(int); }
      set { _mission_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool mission_idSpecified
    {
      get { return _mission_id != null; }
      set { if (value == (_mission_id == null)) _mission_id = value ? this.mission_id : (int?)null; }
    }
    private bool ShouldSerializemission_id() { return mission_idSpecified; }
    private void Resetmission_id() { mission_idSpecified = false; }

    private IExtension extensionObject;
    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Carries only the list of entries. Their wire order is preserved on decode, and nothing in this
  /// type sorts or deduplicates them.
  /// </summary>
  [Serializable, ProtoContract(Name = @"MSG_SC_GuildMissionRankList")]
  public class MSG_SC_GuildMissionRankList : ProtoBuf.IExtensible
  {
    private readonly global::System.Collections.Generic.List<proto.MSG_SC_GuildMissionRankList.RankInfo> _rank_list = new global::System.Collections.Generic.List<proto.MSG_SC_GuildMissionRankList.RankInfo>();
    [ProtoMember(1, Name=@"rank_list", DataFormat = DataFormat.Default)]
    public global::System.Collections.Generic.List<proto.MSG_SC_GuildMissionRankList.RankInfo> rank_list
    {
      get { return _rank_list; }
    }

    private IExtension extensionObject;
    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    [Serializable, ProtoContract(Name=@"RankInfo")]
    public class RankInfo : ProtoBuf.IExtensible
    {
      /// <summary>
      /// A null value omits tag 1, so an entry can arrive with only send_combat_power set, and
      /// readers must null-check basic_user.
      /// </summary>
      private proto.BasicUserInfo _basic_user = null;
      [ProtoMember(1, IsRequired = false, Name=@"basic_user", DataFormat = DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public proto.BasicUserInfo basic_user
      {
        get { return _basic_user; }
        set { _basic_user = value; }
      }

      /// <summary>
      /// Returns 0 when absent; send_combat_powerSpecified shows whether the entry actually carried
      /// a value.
      /// </summary>
      private int? _send_combat_power;
      [ProtoMember(2, IsRequired = false, Name=@"send_combat_power", DataFormat = DataFormat.TwosComplement)]
      public int send_combat_power
      {
        get { return _send_combat_power ?? default(int); }
        set { _send_combat_power = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool send_combat_powerSpecified
      {
        get { return _send_combat_power != null; }
        set { if (value == (_send_combat_power == null)) _send_combat_power = value ? this.send_combat_power : (int?)null; }
      }
      private bool ShouldSerializesend_combat_power() { return send_combat_powerSpecified; }
      private void Resetsend_combat_power() { send_combat_powerSpecified = false; }

      private IExtension extensionObject;
      IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Single optional mission_id; when it is unset, the encoded message is empty.
  /// </summary>
  [Serializable, ProtoContract(Name = @"MSG_CS_GuildMissionAward")]
  public class MSG_CS_GuildMissionAward : ProtoBuf.IExtensible
  {
    private int? _mission_id;
    [ProtoMember(1, IsRequired = false, Name=@"mission_id", DataFormat = DataFormat.TwosComplement)]
    public int mission_id
    {
      get { return _mission_id ?? default(int); }
      set { _mission_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool mission_idSpecified
    {
      get { return _mission_id != null; }
      set { if (value == (_mission_id == null)) _mission_id = value ? this.mission_id : (int?)null; }
    }
    private bool ShouldSerializemission_id() { return mission_idSpecified; }
    private void Resetmission_id() { mission_idSpecified = false; }

    private IExtension extensionObject;
    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Declares no fields, so a serialized instance is zero bytes, and any fields a peer includes are
  /// kept only in the extension object.
  /// </summary>
  [Serializable, ProtoContract(Name = @"MSG_CS_GuildExpeditionMap")]
  public class MSG_CS_GuildExpeditionMap : ProtoBuf.IExtensible
  {
    private IExtension extensionObject;
    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
