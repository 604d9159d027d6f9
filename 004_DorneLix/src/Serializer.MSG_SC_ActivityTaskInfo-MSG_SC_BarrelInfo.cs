/*
 * Converts a group of server-to-client messages to and from the protocol-buffer wire format, using
 * protobuf-net's ProtoWriter and ProtoReader primitives, with a Write overload and usually a Read
 * overload per message type. Each Write first rejects subtypes. It then emits scalar and byte
 * fields only when their Specified flag is set, and lists or nested objects only when non-null, in
 * ascending field-number order. It ends by replaying retained unknown fields. Each Read loops over
 * field headers until the current message or sub-item ends, dispatches on the field number,
 * creates and registers the target object on first need, and marks presence by setting the
 * Specified flag. Nested lists and objects recurse into the child type's overload between
 * StartSubItem and EndSubItem, and those two calls must always be paired around the child call.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

namespace DorneLix
{
  public sealed partial class Serializer : TypeModel
  {
    /// <summary>
    /// Encodes an activity-task message under field numbers 1 to 7, each only when marked present:
    /// version, the full flag, each accepted mission as a nested sub-message, award value, award
    /// flag bytes, reach-award count and level id.
    /// </summary>
    private static void Write(proto.MSG_SC_ActivityTaskInfo message, ProtoWriter writer)
    {
      // Exact type comparison: a subclass instance is rejected by ThrowUnexpectedSubtype instead
      // of being encoded with only the base type's fields.
      if (message.GetType() != typeof (proto.MSG_SC_ActivityTaskInfo))
        TypeModel.ThrowUnexpectedSubtype(typeof (proto.MSG_SC_ActivityTaskInfo), message.GetType());
      // Presence comes from the Specified flag, not from the value. A version of 0 with
      // versionSpecified true is still written (header byte 0x08 followed by 0x00), while an unset
      // flag omits the field entirely.
      if (message.versionSpecified)
      {
        uint value = message.version;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value, writer);
      }
      if (message.is_fullSpecified)
      {
        bool value = message.is_full;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value, writer);
      }
      // A null list writes nothing. A list with three missions writes three separate field-3
      // entries, each with tag byte 0x1A ((3 << 3) | 2) and its own length prefix, rather than one
      // packed block.
      List<proto.MissionAcceptedInfo> missions = message.mission;
      if (missions != null)
      {
        List<proto.MissionAcceptedInfo> list = missions;
        foreach (proto.MissionAcceptedInfo data in list)
        {
          ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
          // StartSubItem opens a length-delimited region for the nested message and EndSubItem
          // closes it and settles its length. The two calls must bracket the recursive Write and
          // share the same token.
          SubItemToken token = ProtoWriter.StartSubItem((object) data, writer);
          Serializer.Write(data, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
      if (message.award_valueSpecified)
      {
        int value = message.award_value;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        // WriteInt32 on a Variant field does not zigzag-encode, so a negative award value such as
        // -1 takes ten bytes on the wire while small non-negative values take one.
        ProtoWriter.WriteInt32(value, writer);
      }
      if (message.award_flagSpecified)
      {
        byte[] bytes = message.award_flag;
        // Bytes need both the Specified flag and a non-null array. A flagged but null array is
        // skipped without error, and an empty array is written as a header plus a zero length.
        if (bytes != null)
        {
          ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
          ProtoWriter.WriteBytes(bytes, writer);
        }
      }
      if (message.reach_award_countSpecified)
      {
        int value = message.reach_award_count;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value, writer);
      }
      if (message.level_idSpecified)
      {
        int value = message.level_id;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value, writer);
      }
      // Unknown fields captured during an earlier Read are re-emitted last, so fields this code
      // does not recognise survive a read-then-write round trip.
      ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }

    /// <summary>
    /// Decodes an activity-task message, filling the supplied instance when one is given or
    /// creating one on demand, and returns it. Fields may arrive in any order because each header
    /// is dispatched on its own.
    /// </summary>
    private static proto.MSG_SC_ActivityTaskInfo Read(
      proto.MSG_SC_ActivityTaskInfo message,
      ProtoReader reader)
    {
      int field;
      // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
      // loop. The nested if-chain acts as a switch on field numbers 1 through 7.
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        if (field != 1)
        {
          if (field != 2)
          {
            if (field != 3)
            {
              if (field != 4)
              {
                if (field != 5)
                {
                  if (field != 6)
                  {
                    if (field != 7)
                    {
                      // The object is created lazily in every branch and registered with
                      // NoteObject so the reader can track it; whichever field arrives first
                      // triggers the creation.
                      if (message == null)
                      {
                        proto.MSG_SC_ActivityTaskInfo msgActivityTaskInfo = new proto.MSG_SC_ActivityTaskInfo();
                        ProtoReader.NoteObject((object) msgActivityTaskInfo, reader);
                        message = msgActivityTaskInfo;
                      }
                      // Any unmatched field number is stored as extension data on the message
                      // rather than discarded, and the writer's AppendExtensionData later replays
                      // it.
                      reader.AppendExtensionData((IExtensible) message);
                    }
                    else
                    {
                      if (message == null)
                      {
                        proto.MSG_SC_ActivityTaskInfo msgActivityTaskInfo = new proto.MSG_SC_ActivityTaskInfo();
                        ProtoReader.NoteObject((object) msgActivityTaskInfo, reader);
                        message = msgActivityTaskInfo;
                      }
                      int value = reader.ReadInt32();
                      message.level_id = value;
                      // A repeated occurrence of a scalar field overwrites the earlier value, so
                      // the last one on the wire wins.
                      message.level_idSpecified = true;
                    }
                  }
                  else
                  {
                    if (message == null)
                    {
                      proto.MSG_SC_ActivityTaskInfo msgActivityTaskInfo = new proto.MSG_SC_ActivityTaskInfo();
                      ProtoReader.NoteObject((object) msgActivityTaskInfo, reader);
                      message = msgActivityTaskInfo;
                    }
                    int value = reader.ReadInt32();
                    message.reach_award_count = value;
                    message.reach_award_countSpecified = true;
                  }
                }
                else
                {
                  if (message == null)
                  {
                    proto.MSG_SC_ActivityTaskInfo msgActivityTaskInfo = new proto.MSG_SC_ActivityTaskInfo();
                    ProtoReader.NoteObject((object) msgActivityTaskInfo, reader);
                    message = msgActivityTaskInfo;
                  }
                  // AppendBytes extends any array already present instead of replacing it, so two
                  // field-5 entries of 2 and 3 bytes yield a 5-byte award flag.
                  byte[] bytes = ProtoReader.AppendBytes(message.award_flag, reader);
                  if (bytes != null)
                    message.award_flag = bytes;
                  // The flag is set even when AppendBytes returns null, so presence reflects that
                  // field 5 was seen on the wire.
                  message.award_flagSpecified = true;
                }
              }
              else
              {
                if (message == null)
                {
                  proto.MSG_SC_ActivityTaskInfo msgActivityTaskInfo = new proto.MSG_SC_ActivityTaskInfo();
                  ProtoReader.NoteObject((object) msgActivityTaskInfo, reader);
                  message = msgActivityTaskInfo;
                }
                int value = reader.ReadInt32();
                message.award_value = value;
                message.award_valueSpecified = true;
              }
            }
            else
            {
              if (message == null)
              {
                proto.MSG_SC_ActivityTaskInfo msgActivityTaskInfo = new proto.MSG_SC_ActivityTaskInfo();
                ProtoReader.NoteObject((object) msgActivityTaskInfo, reader);
                message = msgActivityTaskInfo;
              }
              List<proto.MissionAcceptedInfo> missions = message.mission;
              if (missions == null)
                missions = new List<proto.MissionAcceptedInfo>();
              // The field number is kept so the do-while can keep consuming consecutive entries
              // with that same number. TryReadFieldHeader only advances when the next header
              // matches; otherwise it leaves that header for the outer loop.
              int fieldNumber = reader.FieldNumber;
              do
              {
                List<proto.MissionAcceptedInfo> list = missions;
                // Each mission entry is its own length-delimited sub-item. Passing null to the
                // child Read makes it build a new MissionAcceptedInfo for every entry.
                SubItemToken token = ProtoReader.StartSubItem(reader);
                proto.MissionAcceptedInfo data = Serializer.Read((proto.MissionAcceptedInfo) null, reader);
                ProtoReader.EndSubItem(token, reader);
                list.Add(data);
              }
              while (reader.TryReadFieldHeader(fieldNumber));
            }
          }
          else
          {
            if (message == null)
            {
              proto.MSG_SC_ActivityTaskInfo msgActivityTaskInfo = new proto.MSG_SC_ActivityTaskInfo();
              ProtoReader.NoteObject((object) msgActivityTaskInfo, reader);
              message = msgActivityTaskInfo;
            }
            bool value = reader.ReadBoolean();
            message.is_full = value;
            message.is_fullSpecified = true;
          }
        }
        else
        {
          if (message == null)
          {
            proto.MSG_SC_ActivityTaskInfo msgActivityTaskInfo = new proto.MSG_SC_ActivityTaskInfo();
            ProtoReader.NoteObject((object) msgActivityTaskInfo, reader);
            message = msgActivityTaskInfo;
          }
          // Version is read back as unsigned, matching the writer's WriteUInt32, so values above
          // int.MaxValue keep their meaning.
          uint value = reader.ReadUInt32();
          message.version = value;
          message.versionSpecified = true;
        }
      }
      // An empty payload never enters the loop, so this tail still returns a fresh, registered
      // instance with no field marked present, rather than null.
      if (message == null)
      {
        proto.MSG_SC_ActivityTaskInfo msgActivityTaskInfo = new proto.MSG_SC_ActivityTaskInfo();
        ProtoReader.NoteObject((object) msgActivityTaskInfo, reader);
        message = msgActivityTaskInfo;
      }
      return message;
    }

    /// <summary>
    /// Encodes the activity-open message: two optional daily index values as varint fields 1 and 2,
    /// followed by retained unknown fields.
    /// </summary>
    private static void Write(proto.MSG_SC_ActivityTaskOpen message, ProtoWriter writer)
    {
      if (message.GetType() != typeof (proto.MSG_SC_ActivityTaskOpen))
        TypeModel.ThrowUnexpectedSubtype(typeof (proto.MSG_SC_ActivityTaskOpen), message.GetType());
      // Presence is driven by the Specified flags, so an index of 0 can still be sent when
      // explicitly marked.
      if (message.force_war_index_of_daySpecified)
      {
        int value = message.force_war_index_of_day;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value, writer);
      }
      if (message.guild_mission_index_of_daySpecified)
      {
        int value = message.guild_mission_index_of_day;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value, writer);
      }
      ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }

    /// <summary>
    /// Decodes the activity-open message with the same lazy-creation pattern. Fields 1 and 2 set
    /// the two daily indexes and their Specified flags; anything else goes to extension data.
    /// </summary>
    private static proto.MSG_SC_ActivityTaskOpen Read(
      proto.MSG_SC_ActivityTaskOpen message,
      ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        if (field != 1)
        {
          if (field != 2)
          {
            if (message == null)
            {
              proto.MSG_SC_ActivityTaskOpen msgActivityTaskOpen = new proto.MSG_SC_ActivityTaskOpen();
              ProtoReader.NoteObject((object) msgActivityTaskOpen, reader);
              message = msgActivityTaskOpen;
            }
            reader.AppendExtensionData((IExtensible) message);
          }
          else
          {
            if (message == null)
            {
              proto.MSG_SC_ActivityTaskOpen msgActivityTaskOpen = new proto.MSG_SC_ActivityTaskOpen();
              ProtoReader.NoteObject((object) msgActivityTaskOpen, reader);
              message = msgActivityTaskOpen;
            }
            int value = reader.ReadInt32();
            message.guild_mission_index_of_day = value;
            message.guild_mission_index_of_daySpecified = true;
          }
        }
        else
        {
          if (message == null)
          {
            proto.MSG_SC_ActivityTaskOpen msgActivityTaskOpen = new proto.MSG_SC_ActivityTaskOpen();
            ProtoReader.NoteObject((object) msgActivityTaskOpen, reader);
            message = msgActivityTaskOpen;
          }
          int value = reader.ReadInt32();
          message.force_war_index_of_day = value;
          message.force_war_index_of_daySpecified = true;
        }
      }
      if (message == null)
      {
        proto.MSG_SC_ActivityTaskOpen msgActivityTaskOpen = new proto.MSG_SC_ActivityTaskOpen();
        ProtoReader.NoteObject((object) msgActivityTaskOpen, reader);
        message = msgActivityTaskOpen;
      }
      return message;
    }

    /// <summary>
    /// Encodes the all-guild list. Every GuildInfo in guild_list becomes a separate field-1
    /// length-delimited entry, and a null or empty list produces only the extension data.
    /// </summary>
    private static void Write(proto.MSG_SC_ALLGuild message, ProtoWriter writer)
    {
      if (message.GetType() != typeof (proto.MSG_SC_ALLGuild))
        TypeModel.ThrowUnexpectedSubtype(typeof (proto.MSG_SC_ALLGuild), message.GetType());
      List<proto.GuildInfo> guilds = message.guild_list;
      if (guilds != null)
      {
        List<proto.GuildInfo> list = guilds;
        foreach (proto.GuildInfo data in list)
        {
          ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
          SubItemToken token = ProtoWriter.StartSubItem((object) data, writer);
          Serializer.Write(data, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
      ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }

    /// <summary>
    /// Decodes the all-guild message. Field-1 entries are read as nested GuildInfo sub-messages and
    /// any other number is kept as extension data.
    /// </summary>
    private static proto.MSG_SC_ALLGuild Read(proto.MSG_SC_ALLGuild message, ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        if (field != 1)
        {
          if (message == null)
          {
            proto.MSG_SC_ALLGuild msgScAllguild = new proto.MSG_SC_ALLGuild();
            ProtoReader.NoteObject((object) msgScAllguild, reader);
            message = msgScAllguild;
          }
          reader.AppendExtensionData((IExtensible) message);
        }
        else
        {
          if (message == null)
          {
            proto.MSG_SC_ALLGuild msgScAllguild = new proto.MSG_SC_ALLGuild();
            ProtoReader.NoteObject((object) msgScAllguild, reader);
            message = msgScAllguild;
          }
          List<proto.GuildInfo> guilds = message.guild_list;
          if (guilds == null)
            guilds = new List<proto.GuildInfo>();
          // Consecutive field-1 entries are batched inside the do-while. If another field
          // interrupts them, the outer loop dispatches it, and a later field-1 header re-enters
          // this branch.
          int fieldNumber = reader.FieldNumber;
          do
          {
            List<proto.GuildInfo> list = guilds;
            SubItemToken token = ProtoReader.StartSubItem(reader);
            // A null seed makes each guild entry decode into a newly created GuildInfo.
            proto.GuildInfo data = Serializer.Read((proto.GuildInfo) null, reader);
            ProtoReader.EndSubItem(token, reader);
            list.Add(data);
          }
          while (reader.TryReadFieldHeader(fieldNumber));
        }
      }
      if (message == null)
      {
        proto.MSG_SC_ALLGuild msgScAllguild = new proto.MSG_SC_ALLGuild();
        ProtoReader.NoteObject((object) msgScAllguild, reader);
        message = msgScAllguild;
      }
      return message;
    }

    /// <summary>
    /// Encodes the arena cooldown-clear reply: the query flag as a boolean varint on field 1 (true
    /// becomes 1, false 0) and the time as an int32 varint on field 2.
    /// </summary>
    private static void Write(proto.MSG_SC_ArenaClearChallengeCoolDown message, ProtoWriter writer)
    {
      if (message.GetType() != typeof (proto.MSG_SC_ArenaClearChallengeCoolDown))
        TypeModel.ThrowUnexpectedSubtype(typeof (proto.MSG_SC_ArenaClearChallengeCoolDown), message.GetType());
      if (message.is_querySpecified)
      {
        bool value = message.is_query;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value, writer);
      }
      if (message.timeSpecified)
      {
        int value = message.time;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value, writer);
      }
      ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }

    /// <summary>
    /// Decodes the cooldown-clear reply symmetrically with the writer. The Specified flags end up
    /// true only for fields that were actually on the wire.
    /// </summary>
    private static proto.MSG_SC_ArenaClearChallengeCoolDown Read(
      proto.MSG_SC_ArenaClearChallengeCoolDown message,
      ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        if (field != 1)
        {
          if (field != 2)
          {
            // Field numbers other than 1 and 2 are kept as extension data on the lazily created
            // message.
            if (message == null)
            {
              proto.MSG_SC_ArenaClearChallengeCoolDown challengeCoolDown = new proto.MSG_SC_ArenaClearChallengeCoolDown();
              ProtoReader.NoteObject((object) challengeCoolDown, reader);
              message = challengeCoolDown;
            }
            reader.AppendExtensionData((IExtensible) message);
          }
          else
          {
            if (message == null)
            {
              proto.MSG_SC_ArenaClearChallengeCoolDown challengeCoolDown = new proto.MSG_SC_ArenaClearChallengeCoolDown();
              ProtoReader.NoteObject((object) challengeCoolDown, reader);
              message = challengeCoolDown;
            }
            int value = reader.ReadInt32();
            message.time = value;
            message.timeSpecified = true;
          }
        }
        else
        {
          if (message == null)
          {
            proto.MSG_SC_ArenaClearChallengeCoolDown challengeCoolDown = new proto.MSG_SC_ArenaClearChallengeCoolDown();
            ProtoReader.NoteObject((object) challengeCoolDown, reader);
            message = challengeCoolDown;
          }
          bool value = reader.ReadBoolean();
          message.is_query = value;
          message.is_querySpecified = true;
        }
      }
      if (message == null)
      {
        proto.MSG_SC_ArenaClearChallengeCoolDown challengeCoolDown = new proto.MSG_SC_ArenaClearChallengeCoolDown();
        ProtoReader.NoteObject((object) challengeCoolDown, reader);
        message = challengeCoolDown;
      }
      return message;
    }

    /// <summary>
    /// Encodes the arena-open message: rank and challenge cooldown as varints on fields 1 and 2,
    /// then each ArenaChallengeInfo as its own nested field-3 entry.
    /// </summary>
    private static void Write(proto.MSG_SC_ArenaOpen message, ProtoWriter writer)
    {
      if (message.GetType() != typeof (proto.MSG_SC_ArenaOpen))
        TypeModel.ThrowUnexpectedSubtype(typeof (proto.MSG_SC_ArenaOpen), message.GetType());
      if (message.rankSpecified)
      {
        int value = message.rank;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value, writer);
      }
      if (message.challenge_cooldownSpecified)
      {
        int value = message.challenge_cooldown;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value, writer);
      }
      List<proto.ArenaChallengeInfo> challenges = message.challenge_list;
      if (challenges != null)
      {
        List<proto.ArenaChallengeInfo> list = challenges;
        foreach (proto.ArenaChallengeInfo data in list)
        {
          // Same tag byte 0x1A as any length-delimited field 3; the child's bytes follow its
          // length prefix.
          ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
          SubItemToken token = ProtoWriter.StartSubItem((object) data, writer);
          Serializer.Write(data, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
      ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }

    /// <summary>
    /// Decodes the arena-open message. Fields 1 and 2 fill rank and cooldown, runs of field-3
    /// challenges are read as sub-messages, and other numbers go to extension data.
    /// </summary>
    private static proto.MSG_SC_ArenaOpen Read(proto.MSG_SC_ArenaOpen message, ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        if (field != 1)
        {
          if (field != 2)
          {
            if (field != 3)
            {
              if (message == null)
              {
                proto.MSG_SC_ArenaOpen msgScArenaOpen = new proto.MSG_SC_ArenaOpen();
                ProtoReader.NoteObject((object) msgScArenaOpen, reader);
                message = msgScArenaOpen;
              }
              reader.AppendExtensionData((IExtensible) message);
            }
            else
            {
              if (message == null)
              {
                proto.MSG_SC_ArenaOpen msgScArenaOpen = new proto.MSG_SC_ArenaOpen();
                ProtoReader.NoteObject((object) msgScArenaOpen, reader);
                message = msgScArenaOpen;
              }
              List<proto.ArenaChallengeInfo> challenges = message.challenge_list;
              if (challenges == null)
                challenges = new List<proto.ArenaChallengeInfo>();
              int fieldNumber = reader.FieldNumber;
              do
              {
                List<proto.ArenaChallengeInfo> list = challenges;
                SubItemToken token = ProtoReader.StartSubItem(reader);
                // Every challenge entry starts from a null seed, so each is decoded into its own
                // new ArenaChallengeInfo.
                proto.ArenaChallengeInfo data = Serializer.Read((proto.ArenaChallengeInfo) null, reader);
                ProtoReader.EndSubItem(token, reader);
                list.Add(data);
              }
              while (reader.TryReadFieldHeader(fieldNumber));
            }
          }
          else
          {
            if (message == null)
            {
              proto.MSG_SC_ArenaOpen msgScArenaOpen = new proto.MSG_SC_ArenaOpen();
              ProtoReader.NoteObject((object) msgScArenaOpen, reader);
              message = msgScArenaOpen;
            }
            int value = reader.ReadInt32();
            message.challenge_cooldown = value;
            message.challenge_cooldownSpecified = true;
          }
        }
        else
        {
          if (message == null)
          {
            proto.MSG_SC_ArenaOpen msgScArenaOpen = new proto.MSG_SC_ArenaOpen();
            ProtoReader.NoteObject((object) msgScArenaOpen, reader);
            message = msgScArenaOpen;
          }
          int value = reader.ReadInt32();
          message.rank = value;
          message.rankSpecified = true;
        }
      }
      if (message == null)
      {
        proto.MSG_SC_ArenaOpen msgScArenaOpen = new proto.MSG_SC_ArenaOpen();
        ProtoReader.NoteObject((object) msgScArenaOpen, reader);
        message = msgScArenaOpen;
      }
      return message;
    }

    /// <summary>
    /// Encodes the arena sync snapshot across fields 1 to 10: version as an unsigned varint, six
    /// int32 counters and times, two byte arrays for store goods, and the nested lineup.
    /// </summary>
    private static void Write(proto.MSG_SC_ArenaSynInfo message, ProtoWriter writer)
    {
      if (message.GetType() != typeof (proto.MSG_SC_ArenaSynInfo))
        TypeModel.ThrowUnexpectedSubtype(typeof (proto.MSG_SC_ArenaSynInfo), message.GetType());
      if (message.versionSpecified)
      {
        uint value = message.version;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // WriteUInt32 keeps version unsigned, so values above int.MaxValue encode in at most five
        // bytes instead of the ten a negative int32 would need.
        ProtoWriter.WriteUInt32(value, writer);
      }
      if (message.challenge_timesSpecified)
      {
        int value = message.challenge_times;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value, writer);
      }
      if (message.buy_reset_timesSpecified)
      {
        int value = message.buy_reset_times;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value, writer);
      }
      if (message.store_refresh_timesSpecified)
      {
        int value = message.store_refresh_times;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value, writer);
      }
      // Store goods buy flags go out as one length-delimited bytes field only when flagged present
      // and non-null.
      if (message.store_goods_buy_flagSpecified)
      {
        byte[] bytes = message.store_goods_buy_flag;
        if (bytes != null)
        {
          ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
          ProtoWriter.WriteBytes(bytes, writer);
        }
      }
      // Same rule as field 5: the presence flag and a non-null array are both required.
      if (message.store_goods_buy_timesSpecified)
      {
        byte[] bytes = message.store_goods_buy_times;
        if (bytes != null)
        {
          ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
          ProtoWriter.WriteBytes(bytes, writer);
        }
      }
      if (message.coinSpecified)
      {
        int value = message.coin;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value, writer);
      }
      if (message.next_refresh_challenge_timeSpecified)
      {
        int value = message.next_refresh_challenge_time;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value, writer);
      }
      if (message.highest_rankSpecified)
      {
        int value = message.highest_rank;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value, writer);
      }
      // The lineup has no Specified flag; presence is the reference itself. Null omits field 10,
      // and a non-null lineup is written as a sub-message with tag byte 82 ((10 << 3) | 2).
      proto.LineUpInfo lineUpInfo = message.lineup_info;
      if (lineUpInfo != null)
      {
        ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem((object) lineUpInfo, writer);
        Serializer.Write(lineUpInfo, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }

    /// <summary>
    /// Decodes the arena sync snapshot. Each branch mirrors one writer field: the two byte fields
    /// accumulate through AppendBytes and the lineup is merged into any existing instance.
    /// </summary>
    private static proto.MSG_SC_ArenaSynInfo Read(proto.MSG_SC_ArenaSynInfo message, ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        if (field != 1)
        {
          if (field != 2)
          {
            if (field != 3)
            {
              if (field != 4)
              {
                if (field != 5)
                {
                  if (field != 6)
                  {
                    if (field != 7)
                    {
                      if (field != 8)
                      {
                        if (field != 9)
                        {
                          if (field != 10)
                          {
                            if (message == null)
                            {
                              proto.MSG_SC_ArenaSynInfo msgScArenaSynInfo = new proto.MSG_SC_ArenaSynInfo();
                              ProtoReader.NoteObject((object) msgScArenaSynInfo, reader);
                              message = msgScArenaSynInfo;
                            }
                            reader.AppendExtensionData((IExtensible) message);
                          }
                          else
                          {
                            if (message == null)
                            {
                              proto.MSG_SC_ArenaSynInfo msgScArenaSynInfo = new proto.MSG_SC_ArenaSynInfo();
                              ProtoReader.NoteObject((object) msgScArenaSynInfo, reader);
                              message = msgScArenaSynInfo;
                            }
                            proto.LineUpInfo lineUpInfo = message.lineup_info;
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // Passing the current lineup lets the child Read merge new fields into
                            // it, so a second field-10 entry updates the same object. A null
                            // result leaves the property unchanged.
                            proto.LineUpInfo readInfo = Serializer.Read(lineUpInfo, reader);
                            ProtoReader.EndSubItem(token, reader);
                            proto.LineUpInfo result = readInfo;
                            if (result != null)
                              message.lineup_info = result;
                          }
                        }
                        else
                        {
                          if (message == null)
                          {
                            proto.MSG_SC_ArenaSynInfo msgScArenaSynInfo = new proto.MSG_SC_ArenaSynInfo();
                            ProtoReader.NoteObject((object) msgScArenaSynInfo, reader);
                            message = msgScArenaSynInfo;
                          }
                          int value = reader.ReadInt32();
                          message.highest_rank = value;
                          message.highest_rankSpecified = true;
                        }
                      }
                      else
                      {
                        if (message == null)
                        {
                          proto.MSG_SC_ArenaSynInfo msgScArenaSynInfo = new proto.MSG_SC_ArenaSynInfo();
                          ProtoReader.NoteObject((object) msgScArenaSynInfo, reader);
                          message = msgScArenaSynInfo;
                        }
                        int value = reader.ReadInt32();
                        message.next_refresh_challenge_time = value;
                        message.next_refresh_challenge_timeSpecified = true;
                      }
                    }
                    else
                    {
                      if (message == null)
                      {
                        proto.MSG_SC_ArenaSynInfo msgScArenaSynInfo = new proto.MSG_SC_ArenaSynInfo();
                        ProtoReader.NoteObject((object) msgScArenaSynInfo, reader);
                        message = msgScArenaSynInfo;
                      }
                      int value = reader.ReadInt32();
                      message.coin = value;
                      message.coinSpecified = true;
                    }
                  }
                  else
                  {
                    if (message == null)
                    {
                      proto.MSG_SC_ArenaSynInfo msgScArenaSynInfo = new proto.MSG_SC_ArenaSynInfo();
                      ProtoReader.NoteObject((object) msgScArenaSynInfo, reader);
                      message = msgScArenaSynInfo;
                    }
                    // As with field 5, repeated field-6 entries are concatenated onto the existing
                    // store_goods_buy_times array rather than replacing it.
                    byte[] bytes = ProtoReader.AppendBytes(message.store_goods_buy_times, reader);
                    if (bytes != null)
                      message.store_goods_buy_times = bytes;
                    message.store_goods_buy_timesSpecified = true;
                  }
                }
                else
                {
                  if (message == null)
                  {
                    proto.MSG_SC_ArenaSynInfo msgScArenaSynInfo = new proto.MSG_SC_ArenaSynInfo();
                    ProtoReader.NoteObject((object) msgScArenaSynInfo, reader);
                    message = msgScArenaSynInfo;
                  }
                  byte[] bytes = ProtoReader.AppendBytes(message.store_goods_buy_flag, reader);
                  if (bytes != null)
                    message.store_goods_buy_flag = bytes;
                  message.store_goods_buy_flagSpecified = true;
                }
              }
              else
              {
                if (message == null)
                {
                  proto.MSG_SC_ArenaSynInfo msgScArenaSynInfo = new proto.MSG_SC_ArenaSynInfo();
                  ProtoReader.NoteObject((object) msgScArenaSynInfo, reader);
                  message = msgScArenaSynInfo;
                }
                int value = reader.ReadInt32();
                message.store_refresh_times = value;
                message.store_refresh_timesSpecified = true;
              }
            }
            else
            {
              if (message == null)
              {
                proto.MSG_SC_ArenaSynInfo msgScArenaSynInfo = new proto.MSG_SC_ArenaSynInfo();
                ProtoReader.NoteObject((object) msgScArenaSynInfo, reader);
                message = msgScArenaSynInfo;
              }
              int value = reader.ReadInt32();
              message.buy_reset_times = value;
              message.buy_reset_timesSpecified = true;
            }
          }
          else
          {
            if (message == null)
            {
              proto.MSG_SC_ArenaSynInfo msgScArenaSynInfo = new proto.MSG_SC_ArenaSynInfo();
              ProtoReader.NoteObject((object) msgScArenaSynInfo, reader);
              message = msgScArenaSynInfo;
            }
            int value = reader.ReadInt32();
            message.challenge_times = value;
            message.challenge_timesSpecified = true;
          }
        }
        else
        {
          if (message == null)
          {
            proto.MSG_SC_ArenaSynInfo msgScArenaSynInfo = new proto.MSG_SC_ArenaSynInfo();
            ProtoReader.NoteObject((object) msgScArenaSynInfo, reader);
            message = msgScArenaSynInfo;
          }
          // Read as unsigned, mirroring the writer's field-1 encoding.
          uint value = reader.ReadUInt32();
          message.version = value;
          message.versionSpecified = true;
        }
      }
      // Covers an empty snapshot payload, returning a new instance instead of null.
      if (message == null)
      {
        proto.MSG_SC_ArenaSynInfo msgScArenaSynInfo = new proto.MSG_SC_ArenaSynInfo();
        ProtoReader.NoteObject((object) msgScArenaSynInfo, reader);
        message = msgScArenaSynInfo;
      }
      return message;
    }

    /// <summary>
    /// Encodes the barrel message: version, full flag, each BarrelInfo as a nested field-3 entry,
    /// draw count, then the barrel state enum on field 5.
    /// </summary>
    private static void Write(proto.MSG_SC_BarrelInfo message, ProtoWriter writer)
    {
      if (message.GetType() != typeof (proto.MSG_SC_BarrelInfo))
        TypeModel.ThrowUnexpectedSubtype(typeof (proto.MSG_SC_BarrelInfo), message.GetType());
      if (message.versionSpecified)
      {
        uint value = message.version;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value, writer);
      }
      if (message.fullSpecified)
      {
        bool value = message.full;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value, writer);
      }
      // A null infos list writes no field-3 entries; otherwise each barrel gets its own
      // length-delimited block.
      List<proto.BarrelInfo> barrels = message.infos;
      if (barrels != null)
      {
        List<proto.BarrelInfo> list = barrels;
        foreach (proto.BarrelInfo data in list)
        {
          ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
          SubItemToken token = ProtoWriter.StartSubItem((object) data, writer);
          Serializer.Write(data, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
      if (message.draw_countSpecified)
      {
        int value = message.draw_count;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value, writer);
      }
      // The state is written only when stateSpecified is set, so a default state is omitted unless
      // explicitly marked present.
      if (message.stateSpecified)
      {
        proto.UserBarrelState userBarrelState = message.state;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        // The enum is mapped explicitly to its wire numbers (READY 0, DRAWED 1, WAIT 2, CLOSE 3),
        // so the encoded values come from this switch rather than from the enum's underlying
        // numbers.
        switch (userBarrelState)
        {
          case proto.UserBarrelState.BARREL_STATE_READY:
            ProtoWriter.WriteInt32(0, writer);
            break;
          case proto.UserBarrelState.BARREL_STATE_DRAWED:
            ProtoWriter.WriteInt32(1, writer);
            break;
          case proto.UserBarrelState.BARREL_STATE_WAIT:
            ProtoWriter.WriteInt32(2, writer);
            break;
          case proto.UserBarrelState.BARREL_STATE_CLOSE:
            ProtoWriter.WriteInt32(3, writer);
            break;
          // Any state outside those four members, such as a value cast from an unlisted integer,
          // raises ThrowEnumException instead of writing a number.
          default:
            ProtoWriter.ThrowEnumException(writer, (object) userBarrelState);
            break;
        }
      }
      // Retained unknown fields follow the state, as in the other writers.
      ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }
  }
}
