/*
 * Serializes and deserializes a set of client-server protobuf messages by hand through the
 * protobuf-net ProtoWriter and ProtoReader APIs, one Write and one Read overload per message type,
 * with a Write-only overload for the nested battle timer. Each Write rejects subclasses, emits
 * each optional scalar only when its Specified flag is true, writes nested messages as
 * length-prefixed sub-items, and ends by replaying stored extension data. Each Read loops over
 * field headers until the reader reports zero, creates the target instance lazily and registers it
 * with NoteObject, and sets the matching Specified flag for each optional scalar it reads. Field
 * numbers the switch does not know are kept as extension data, so a read-then-write cycle carries
 * them through. Nested and repeated message types are handled by calling the overload for that
 * element type, so the overloads for different types call into each other.
 */
using System;
using System.Collections.Generic;
using DorneLix;
using ProtoBuf;
using ProtoBuf.Meta;
namespace DorneLix {
  public sealed partial class Serializer : TypeModel {
    /// <summary>
    /// Matches the exact runtime type, then writes player as field 1 when it is non-null and
    /// sequence as field 2 only when flagged, in ascending field order.
    /// </summary>
    private static void Write(proto.MSG_CS_UploadStatus msg, ProtoWriter writer) {
      // The comparison is exact, so a derived instance throws here instead of being written with
      // this type's layout.
      if (msg.GetType() != typeof(proto.MSG_CS_UploadStatus)) {
        TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_UploadStatus), msg.GetType());
      }
      proto.BattlePlayer player = msg.player;
      if (player != null) {
        // Field 1 with String wire type gives the tag byte (1<<3)|2 = 0x0A. StartSubItem and
        // EndSubItem must stay paired around the nested Write so the length prefix matches the
        // bytes that player produces.
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem((object) player, writer);
        DorneLix.Serializer.Write(player, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      // A sequence value set without its flag is left out entirely. With the flag set, even 0 is
      // written, as tag 0x10 followed by the single byte 0x00.
      if (msg.sequenceSpecified) {
        int sequence = msg.sequence;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(sequence, writer);
      }
      // Runs after the known fields so that unknown fields captured by an earlier Read are written
      // back.
      ProtoWriter.AppendExtensionData((IExtensible) msg, writer);
    }
    /// <summary>
    /// Takes an existing instance to merge into, or null, and keeps reading until ReadFieldHeader
    /// returns 0 at the end of the data or the end of the enclosing sub-item.
    /// </summary>
    private static proto.MSG_CS_UploadStatus Read(proto.MSG_CS_UploadStatus msg, ProtoReader reader) {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0) {
        switch (field) {
          case 1:
            // The instance is built only when the first field arrives. NoteObject registers it
            // with the reader right after construction, before any nested read runs.
            if (msg == null) {
              msg = new proto.MSG_CS_UploadStatus();
              ProtoReader.NoteObject((object) msg, reader);
            }
            // Handing the current player to the nested Read merges the incoming fields into it
            // instead of replacing it, and the result is stored only when it is non-null.
            proto.BattlePlayer existing = msg.player;
            SubItemToken token = ProtoReader.StartSubItem(reader);
            proto.BattlePlayer read = DorneLix.Serializer.Read(existing, reader);
            ProtoReader.EndSubItem(token, reader);
            proto.BattlePlayer player = read;
            if (player != null) {
              msg.player = player;
              continue;
            } else {
              continue;
            }
          case 2:
            if (msg == null) {
              msg = new proto.MSG_CS_UploadStatus();
              ProtoReader.NoteObject((object) msg, reader);
            }
            // The flag is set together with the value so that a later Write sends it again, even
            // when the value is 0.
            msg.sequence = reader.ReadInt32();
            msg.sequenceSpecified = true;
            continue;
          // Unknown field numbers are stored on the message as extension data instead of being
          // skipped, which is what AppendExtensionData in Write sends back out.
          default:
            if (msg == null) {
              msg = new proto.MSG_CS_UploadStatus();
              ProtoReader.NoteObject((object) msg, reader);
            }
            reader.AppendExtensionData((IExtensible) msg);
            continue;
        }
      }
      // When the input has no fields and no instance was passed in, a fresh registered instance is
      // still returned, so this method does not return null.
      if (msg == null) {
        msg = new proto.MSG_CS_UploadStatus();
        ProtoReader.NoteObject((object) msg, reader);
      }
      return msg;
    }
    /// <summary>
    /// Has one optional unsigned field. It writes nothing for that field unless guide_idSpecified
    /// is true.
    /// </summary>
    private static void Write(proto.MSG_CS_UserGuideFinish msg, ProtoWriter writer) {
      if (msg.GetType() != typeof(proto.MSG_CS_UserGuideFinish)) {
        TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_UserGuideFinish), msg.GetType());
      }
      if (msg.guide_idSpecified) {
        uint guideId = msg.guide_id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // The value is an unsigned varint. For example, 300 is written as 0xAC 0x02 after the tag
        // byte 0x08: the low seven bits 0x2C get the continuation bit, and the remaining bits give
        // 0x02.
        ProtoWriter.WriteUInt32(guideId, writer);
      }
      ProtoWriter.AppendExtensionData((IExtensible) msg, writer);
    }
    /// <summary>
    /// Follows the same lazy-create loop as the other Read overloads. A repeated field 1 overwrites
    /// the earlier value, so the last occurrence wins.
    /// </summary>
    private static proto.MSG_CS_UserGuideFinish Read(proto.MSG_CS_UserGuideFinish msg, ProtoReader reader) {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0) {
        switch (field) {
          case 1:
            if (msg == null) {
              msg = new proto.MSG_CS_UserGuideFinish();
              ProtoReader.NoteObject((object) msg, reader);
            }
            msg.guide_id = reader.ReadUInt32();
            msg.guide_idSpecified = true;
            continue;
          default:
            if (msg == null) {
              msg = new proto.MSG_CS_UserGuideFinish();
              ProtoReader.NoteObject((object) msg, reader);
            }
            reader.AppendExtensionData((IExtensible) msg);
            continue;
        }
      }
      if (msg == null) {
        msg = new proto.MSG_CS_UserGuideFinish();
        ProtoReader.NoteObject((object) msg, reader);
      }
      return msg;
    }
    /// <summary>
    /// This message has no known fields, so its output is only the extension data the instance
    /// carries.
    /// </summary>
    private static void Write(proto.MSG_CS_VipGetDailyAward msg, ProtoWriter writer) {
      if (msg.GetType() != typeof(proto.MSG_CS_VipGetDailyAward)) {
        TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_VipGetDailyAward), msg.GetType());
      }
      ProtoWriter.AppendExtensionData((IExtensible) msg, writer);
    }
    /// <summary>
    /// Without a switch, every field header, whatever its number, goes to extension data. The
    /// instance is still created on the first header, or after the loop if no header arrives.
    /// </summary>
    private static proto.MSG_CS_VipGetDailyAward Read(proto.MSG_CS_VipGetDailyAward msg, ProtoReader reader) {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0) {
        if (msg == null) {
          msg = new proto.MSG_CS_VipGetDailyAward();
          ProtoReader.NoteObject((object) msg, reader);
        }
        reader.AppendExtensionData((IExtensible) msg);
      }
      if (msg == null) {
        msg = new proto.MSG_CS_VipGetDailyAward();
        ProtoReader.NoteObject((object) msg, reader);
      }
      return msg;
    }
    private static void Write(proto.MSG_CS_VipStoreBuy msg, ProtoWriter writer) {
      if (msg.GetType() != typeof(proto.MSG_CS_VipStoreBuy)) {
        TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_VipStoreBuy), msg.GetType());
      }
      // id is a signed int32. WriteInt32 sign-extends negative values, so an id of -1 takes ten
      // varint bytes after the tag, while 5 takes one.
      if (msg.idSpecified) {
        int id = msg.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(id, writer);
      }
      ProtoWriter.AppendExtensionData((IExtensible) msg, writer);
    }
    /// <summary>
    /// Field 1 fills id and sets idSpecified. Every other field goes to extension data.
    /// </summary>
    private static proto.MSG_CS_VipStoreBuy Read(proto.MSG_CS_VipStoreBuy msg, ProtoReader reader) {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0) {
        switch (field) {
          case 1:
            if (msg == null) {
              msg = new proto.MSG_CS_VipStoreBuy();
              ProtoReader.NoteObject((object) msg, reader);
            }
            msg.id = reader.ReadInt32();
            msg.idSpecified = true;
            continue;
          default:
            if (msg == null) {
              msg = new proto.MSG_CS_VipStoreBuy();
              ProtoReader.NoteObject((object) msg, reader);
            }
            reader.AppendExtensionData((IExtensible) msg);
            continue;
        }
      }
      if (msg == null) {
        msg = new proto.MSG_CS_VipStoreBuy();
        ProtoReader.NoteObject((object) msg, reader);
      }
      return msg;
    }
    /// <summary>
    /// Uses the same pattern with an unsigned grid_id. WriteUInt32 never sign-extends, so the value
    /// is at most five varint bytes long.
    /// </summary>
    private static void Write(proto.MSG_CS_VipTreasureBoxGetItem msg, ProtoWriter writer) {
      if (msg.GetType() != typeof(proto.MSG_CS_VipTreasureBoxGetItem)) {
        TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_VipTreasureBoxGetItem), msg.GetType());
      }
      if (msg.grid_idSpecified) {
        uint gridId = msg.grid_id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(gridId, writer);
      }
      ProtoWriter.AppendExtensionData((IExtensible) msg, writer);
    }
    /// <summary>
    /// Reads grid_id from field 1, flags it, and keeps every other field as extension data.
    /// </summary>
    private static proto.MSG_CS_VipTreasureBoxGetItem Read(proto.MSG_CS_VipTreasureBoxGetItem msg, ProtoReader reader) {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0) {
        switch (field) {
          case 1:
            if (msg == null) {
              msg = new proto.MSG_CS_VipTreasureBoxGetItem();
              ProtoReader.NoteObject((object) msg, reader);
            }
            msg.grid_id = reader.ReadUInt32();
            msg.grid_idSpecified = true;
            continue;
          default:
            if (msg == null) {
              msg = new proto.MSG_CS_VipTreasureBoxGetItem();
              ProtoReader.NoteObject((object) msg, reader);
            }
            reader.AppendExtensionData((IExtensible) msg);
            continue;
        }
      }
      if (msg == null) {
        msg = new proto.MSG_CS_VipTreasureBoxGetItem();
        ProtoReader.NoteObject((object) msg, reader);
      }
      return msg;
    }
    /// <summary>
    /// Writes kick_guids as repeated field 1, then the optional battlefield_id as field 2.
    /// </summary>
    private static void Write(proto.MSG_CS_VoteKick msg, ProtoWriter writer) {
      if (msg.GetType() != typeof(proto.MSG_CS_VoteKick)) {
        TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_VoteKick), msg.GetType());
      }
      List<ulong> kickGuids = msg.kick_guids;
      if (kickGuids != null) {
        // Uses the unpacked form, with one header per element. Three guids produce three 0x08 tag
        // bytes, each followed by its own varint, and a null or empty list writes nothing for
        // field 1.
        foreach (ulong current in kickGuids) {
          ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
          ProtoWriter.WriteUInt64(current, writer);
        }
      }
      if (msg.battlefield_idSpecified) {
        int battlefieldId = msg.battlefield_id;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(battlefieldId, writer);
      }
      ProtoWriter.AppendExtensionData((IExtensible) msg, writer);
    }
    /// <summary>
    /// Reads both repeated guids and battlefield_id. Unknown fields go to extension data.
    /// </summary>
    private static proto.MSG_CS_VoteKick Read(proto.MSG_CS_VoteKick msg, ProtoReader reader) {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0) {
        switch (field) {
          case 1:
            if (msg == null) {
              msg = new proto.MSG_CS_VoteKick();
              ProtoReader.NoteObject((object) msg, reader);
            }
            // The existing list is used, or a new one is created when it is null, before any
            // values are added.
            List<ulong> kickGuids = msg.kick_guids;
            if (kickGuids == null) {
              kickGuids = new List<ulong>();
            }
            // Both protobuf encodings are accepted: unpacked, with a Variant header per value, and
            // packed, with one length-delimited block of varints.
            if (reader.WireType != WireType.String) {
              int fieldNumber = reader.FieldNumber;
              // The first header has already been read, so a value is read before the check.
              // TryReadFieldHeader moves on only if the next header has the same field number, and
              // otherwise leaves it for the outer loop.
              do {
                kickGuids.Add(reader.ReadUInt64());
              }
              while (reader.TryReadFieldHeader(fieldNumber));
            } else {
              // In the packed form, HasSubValue stays true while bytes remain in the block. For
              // example, a block of length 3 holding 0x01 0x02 0x03 adds 1, 2 and 3.
              SubItemToken token = ProtoReader.StartSubItem(reader);
              while (ProtoReader.HasSubValue(WireType.Variant, reader)) {
                kickGuids.Add(reader.ReadUInt64());
              }
              ProtoReader.EndSubItem(token, reader);
            }
            continue;
          case 2:
            if (msg == null) {
              msg = new proto.MSG_CS_VoteKick();
              ProtoReader.NoteObject((object) msg, reader);
            }
            msg.battlefield_id = reader.ReadInt32();
            msg.battlefield_idSpecified = true;
            continue;
          default:
            if (msg == null) {
              msg = new proto.MSG_CS_VoteKick();
              ProtoReader.NoteObject((object) msg, reader);
            }
            reader.AppendExtensionData((IExtensible) msg);
            continue;
        }
      }
      if (msg == null) {
        msg = new proto.MSG_CS_VoteKick();
        ProtoReader.NoteObject((object) msg, reader);
      }
      return msg;
    }
    /// <summary>
    /// Writes three optional scalars in field order: guid as a varint, progress as a fixed 32-bit
    /// float, and battlefield_id as a varint.
    /// </summary>
    private static void Write(proto.MSG_CSC_BattleLoadingProgress msg, ProtoWriter writer) {
      if (msg.GetType() != typeof(proto.MSG_CSC_BattleLoadingProgress)) {
        TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CSC_BattleLoadingProgress), msg.GetType());
      }
      if (msg.guidSpecified) {
        ulong guid = msg.guid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt64(guid, writer);
      }
      if (msg.progressSpecified) {
        float progress = msg.progress;
        // A float always takes four little-endian bytes after the tag byte (2<<3)|5 = 0x15,
        // whatever its value.
        ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(progress, writer);
      }
      if (msg.battlefield_idSpecified) {
        int battlefieldId = msg.battlefield_id;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(battlefieldId, writer);
      }
      ProtoWriter.AppendExtensionData((IExtensible) msg, writer);
    }
    /// <summary>
    /// Each case sets its value and its Specified flag. ReadSingle expects the Fixed32 wire type
    /// that Write produces for field 2.
    /// </summary>
    private static proto.MSG_CSC_BattleLoadingProgress Read(proto.MSG_CSC_BattleLoadingProgress msg, ProtoReader reader) {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0) {
        switch (field) {
          case 1:
            if (msg == null) {
              msg = new proto.MSG_CSC_BattleLoadingProgress();
              ProtoReader.NoteObject((object) msg, reader);
            }
            msg.guid = reader.ReadUInt64();
            msg.guidSpecified = true;
            continue;
          case 2:
            if (msg == null) {
              msg = new proto.MSG_CSC_BattleLoadingProgress();
              ProtoReader.NoteObject((object) msg, reader);
            }
            msg.progress = reader.ReadSingle();
            msg.progressSpecified = true;
            continue;
          case 3:
            if (msg == null) {
              msg = new proto.MSG_CSC_BattleLoadingProgress();
              ProtoReader.NoteObject((object) msg, reader);
            }
            msg.battlefield_id = reader.ReadInt32();
            msg.battlefield_idSpecified = true;
            continue;
          default:
            if (msg == null) {
              msg = new proto.MSG_CSC_BattleLoadingProgress();
              ProtoReader.NoteObject((object) msg, reader);
            }
            reader.AppendExtensionData((IExtensible) msg);
            continue;
        }
      }
      if (msg == null) {
        msg = new proto.MSG_CSC_BattleLoadingProgress();
        ProtoReader.NoteObject((object) msg, reader);
      }
      return msg;
    }
    /// <summary>
    /// cli_t is written with no Specified check, so field 1 is always present as tag 0x0D plus four
    /// bytes. Every encoded tick is therefore at least five bytes long.
    /// </summary>
    private static void Write(proto.MSG_CSC_BattleTick msg, ProtoWriter writer) {
      if (msg.GetType() != typeof(proto.MSG_CSC_BattleTick)) {
        TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CSC_BattleTick), msg.GetType());
      }
      float clientTime = msg.cli_t;
      ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
      ProtoWriter.WriteSingle(clientTime, writer);
      if (msg.est_svr_lagSpecified) {
        float estServerLag = msg.est_svr_lag;
        ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(estServerLag, writer);
      }
      if (msg.host_lagSpecified) {
        float hostLag = msg.host_lag;
        ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(hostLag, writer);
      }
      if (msg.battlefield_idSpecified) {
        int battlefieldId = msg.battlefield_id;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(battlefieldId, writer);
      }
      ProtoWriter.AppendExtensionData((IExtensible) msg, writer);
    }
    /// <summary>
    /// Reads the client time and up to three optional values. Unknown fields go to extension data.
    /// </summary>
    private static proto.MSG_CSC_BattleTick Read(proto.MSG_CSC_BattleTick msg, ProtoReader reader) {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0) {
        switch (field) {
          case 1:
            if (msg == null) {
              msg = new proto.MSG_CSC_BattleTick();
              ProtoReader.NoteObject((object) msg, reader);
            }
            // Unlike the other cases, this one sets no Specified flag, which matches Write always
            // sending cli_t.
            msg.cli_t = reader.ReadSingle();
            continue;
          case 2:
            if (msg == null) {
              msg = new proto.MSG_CSC_BattleTick();
              ProtoReader.NoteObject((object) msg, reader);
            }
            msg.est_svr_lag = reader.ReadSingle();
            msg.est_svr_lagSpecified = true;
            continue;
          case 3:
            if (msg == null) {
              msg = new proto.MSG_CSC_BattleTick();
              ProtoReader.NoteObject((object) msg, reader);
            }
            msg.host_lag = reader.ReadSingle();
            msg.host_lagSpecified = true;
            continue;
          case 4:
            if (msg == null) {
              msg = new proto.MSG_CSC_BattleTick();
              ProtoReader.NoteObject((object) msg, reader);
            }
            msg.battlefield_id = reader.ReadInt32();
            msg.battlefield_idSpecified = true;
            continue;
          default:
            if (msg == null) {
              msg = new proto.MSG_CSC_BattleTick();
              ProtoReader.NoteObject((object) msg, reader);
            }
            reader.AppendExtensionData((IExtensible) msg);
            continue;
        }
      }
      if (msg == null) {
        msg = new proto.MSG_CSC_BattleTick();
        ProtoReader.NoteObject((object) msg, reader);
      }
      return msg;
    }
    /// <summary>
    /// Writes issue_seq, then four repeated message lists as fields 2 to 5, each element as its own
    /// length-delimited entry, then battlefield_id and battlefield_phase.
    /// </summary>
    private static void Write(proto.MSG_CSC_FullSync msg, ProtoWriter writer) {
      if (msg.GetType() != typeof(proto.MSG_CSC_FullSync)) {
        TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CSC_FullSync), msg.GetType());
      }
      if (msg.issue_seqSpecified) {
        int issueSeq = msg.issue_seq;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(issueSeq, writer);
      }
      List<proto.BattlePlayer> battlePlayers = msg.battle_players;
      if (battlePlayers != null) {
        // Each player becomes a separate field-2 entry in list order. A null list writes nothing
        // for the field.
        foreach (proto.BattlePlayer current in battlePlayers) {
          ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
          SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
          DorneLix.Serializer.Write(current, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
      List<proto.SyncObject> rigs = msg.rigs;
      if (rigs != null) {
        // Each SyncObject in rigs is written as its own field-3 entry in list order.
        foreach (proto.SyncObject current in rigs) {
          ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
          SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
          DorneLix.Serializer.Write(current, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
      List<proto.MSG_CSC_FullSync.BattleTimer> syncTimers = msg.sync_timers;
      if (syncTimers != null) {
        // BattleTimer entries go through the overload at the end of this class as field-4
        // sub-items.
        foreach (proto.MSG_CSC_FullSync.BattleTimer current in syncTimers) {
          ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
          SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
          DorneLix.Serializer.Write(current, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
      List<proto.BattlePlayerConnectState> connState = msg.conn_state;
      if (connState != null) {
        // Each connection state is written as its own field-5 entry in list order.
        foreach (proto.BattlePlayerConnectState current in connState) {
          ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
          SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
          DorneLix.Serializer.Write(current, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
      if (msg.battlefield_idSpecified) {
        int battlefieldId = msg.battlefield_id;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(battlefieldId, writer);
      }
      if (msg.battlefield_phaseSpecified) {
        int battlefieldPhase = msg.battlefield_phase;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(battlefieldPhase, writer);
      }
      ProtoWriter.AppendExtensionData((IExtensible) msg, writer);
    }
    /// <summary>
    /// Reads the scalar fields and appends elements for the four repeated message fields. Unknown
    /// fields go to extension data.
    /// </summary>
    private static proto.MSG_CSC_FullSync Read(proto.MSG_CSC_FullSync msg, ProtoReader reader) {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0) {
        switch (field) {
          case 1:
            if (msg == null) {
              msg = new proto.MSG_CSC_FullSync();
              ProtoReader.NoteObject((object) msg, reader);
            }
            msg.issue_seq = reader.ReadInt32();
            msg.issue_seqSpecified = true;
            continue;
          case 2:
            if (msg == null) {
              msg = new proto.MSG_CSC_FullSync();
              ProtoReader.NoteObject((object) msg, reader);
            }
            // The existing list is used, or a new one is created when it is null, before elements
            // are added.
            List<proto.BattlePlayer> battlePlayers = msg.battle_players;
            if (battlePlayers == null) {
              battlePlayers = new List<proto.BattlePlayer>();
            }
            // The field number is saved so the do-while continues only while the following entries
            // carry the same number. Entries split by other fields are picked up on a later pass
            // of the outer loop.
            int playersField = reader.FieldNumber;
            do {
              SubItemToken token = ProtoReader.StartSubItem(reader);
              // Passing null builds a fresh BattlePlayer for every entry instead of merging into
              // an existing one, which differs from how MSG_CS_UploadStatus handles its single
              // player.
              proto.BattlePlayer item = DorneLix.Serializer.Read((proto.BattlePlayer) null, reader);
              ProtoReader.EndSubItem(token, reader);
              battlePlayers.Add(item);
            }
            while (reader.TryReadFieldHeader(playersField));
            continue;
          case 3:
            if (msg == null) {
              msg = new proto.MSG_CSC_FullSync();
              ProtoReader.NoteObject((object) msg, reader);
            }
            List<proto.SyncObject> rigs = msg.rigs;
            if (rigs == null) {
              rigs = new List<proto.SyncObject>();
            }
            int rigsField = reader.FieldNumber;
            do {
              SubItemToken token = ProtoReader.StartSubItem(reader);
              // Same loop as for players: one fresh SyncObject per consecutive field-3 entry, each
              // read inside its own sub-item.
              proto.SyncObject item = DorneLix.Serializer.Read((proto.SyncObject) null, reader);
              ProtoReader.EndSubItem(token, reader);
              rigs.Add(item);
            }
            while (reader.TryReadFieldHeader(rigsField));
            continue;
          case 4:
            if (msg == null) {
              msg = new proto.MSG_CSC_FullSync();
              ProtoReader.NoteObject((object) msg, reader);
            }
            List<proto.MSG_CSC_FullSync.BattleTimer> syncTimers = msg.sync_timers;
            if (syncTimers == null) {
              syncTimers = new List<proto.MSG_CSC_FullSync.BattleTimer>();
            }
            int timersField = reader.FieldNumber;
            do {
              SubItemToken token = ProtoReader.StartSubItem(reader);
              // Each field-4 entry is read into a new BattleTimer through its Read overload, with
              // StartSubItem and EndSubItem around it.
              proto.MSG_CSC_FullSync.BattleTimer item = DorneLix.Serializer.Read((proto.MSG_CSC_FullSync.BattleTimer) null, reader);
              ProtoReader.EndSubItem(token, reader);
              syncTimers.Add(item);
            }
            while (reader.TryReadFieldHeader(timersField));
            continue;
          case 5:
            if (msg == null) {
              msg = new proto.MSG_CSC_FullSync();
              ProtoReader.NoteObject((object) msg, reader);
            }
            List<proto.BattlePlayerConnectState> connState = msg.conn_state;
            if (connState == null) {
              connState = new List<proto.BattlePlayerConnectState>();
            }
            int connField = reader.FieldNumber;
            do {
              SubItemToken token = ProtoReader.StartSubItem(reader);
              // Connection states follow the same loop: one new element per consecutive field-5
              // entry.
              proto.BattlePlayerConnectState item = DorneLix.Serializer.Read((proto.BattlePlayerConnectState) null, reader);
              ProtoReader.EndSubItem(token, reader);
              connState.Add(item);
            }
            while (reader.TryReadFieldHeader(connField));
            continue;
          case 6:
            if (msg == null) {
              msg = new proto.MSG_CSC_FullSync();
              ProtoReader.NoteObject((object) msg, reader);
            }
            msg.battlefield_id = reader.ReadInt32();
            msg.battlefield_idSpecified = true;
            continue;
          case 7:
            if (msg == null) {
              msg = new proto.MSG_CSC_FullSync();
              ProtoReader.NoteObject((object) msg, reader);
            }
            // battlefield_phase is a plain int32 varint and is flagged so that it is written again
            // later.
            msg.battlefield_phase = reader.ReadInt32();
            msg.battlefield_phaseSpecified = true;
            continue;
          default:
            if (msg == null) {
              msg = new proto.MSG_CSC_FullSync();
              ProtoReader.NoteObject((object) msg, reader);
            }
            reader.AppendExtensionData((IExtensible) msg);
            continue;
        }
      }
      // If the payload has no fields, an empty registered FullSync is returned.
      if (msg == null) {
        msg = new proto.MSG_CSC_FullSync();
        ProtoReader.NoteObject((object) msg, reader);
      }
      return msg;
    }
    /// <summary>
    /// Writes id as field 1 and time_left as field 2, each only when its flag is true, followed by
    /// extension data.
    /// </summary>
    private static void Write(proto.MSG_CSC_FullSync.BattleTimer msg, ProtoWriter writer) {
      if (msg.GetType() != typeof(proto.MSG_CSC_FullSync.BattleTimer)) {
        TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CSC_FullSync.BattleTimer), msg.GetType());
      }
      if (msg.idSpecified) {
        int id = msg.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(id, writer);
      }
      // For example, a time_left of 1.5 is written as tag 0x15 followed by 00 00 C0 3F, the
      // little-endian bytes of the IEEE single value 0x3FC00000.
      if (msg.time_leftSpecified) {
        float timeLeft = msg.time_left;
        ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(timeLeft, writer);
      }
      ProtoWriter.AppendExtensionData((IExtensible) msg, writer);
    }
  }
}
