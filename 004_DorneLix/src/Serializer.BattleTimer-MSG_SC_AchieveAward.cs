/*
 * Converts several game protocol messages to and from the protobuf wire format through
 * protobuf-net's ProtoReader and ProtoWriter, as one part of the partial Serializer type model.
 * Each Write overload first rejects subclasses of its message type. It then emits only fields
 * whose Specified flag is set or whose reference is non-null, writes nested messages as
 * length-delimited sub-items through other Write overloads, and ends with any extension data kept
 * from earlier reads. Each Read overload loops over field headers until the reader reports 0,
 * creates its target lazily and registers it with NoteObject, stores known fields with their
 * Specified flags, and hands unknown fields to AppendExtensionData. ErrorCode values map to and
 * from the integers -1 through 10 through explicit switches, and any other value raises an enum
 * exception.
 */
namespace DorneLix
{
  using global::System;

  public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Reads a BattleTimer from the current message or sub-item: field 1 is a varint id, field 2 is
    /// a 32-bit float time_left, and any other field is kept as extension data. A non-null instance
    /// passed in is filled in place, so fields are merged into it, and when the stream holds no
    /// fields at all a fresh BattleTimer is still returned, so the result is never null.
    /// </summary>
    private static global::proto.MSG_CSC_FullSync.BattleTimer Read(global::proto.MSG_CSC_FullSync.BattleTimer instance, global::ProtoBuf.ProtoReader source)
    {
      int field;
      // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
      // ends the loop; a positive value is the field number, e.g. the header byte 0x15 gives field
      // 2 with wire type 5 (fixed 32-bit).
      while ((field = source.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
            // The object is created only when a field arrives, and NoteObject registers it with
            // the reader before any member is filled in.
            if (instance == null)
            {
                global::proto.MSG_CSC_FullSync.BattleTimer battleTimer = new global::proto.MSG_CSC_FullSync.BattleTimer();
                global::ProtoBuf.ProtoReader.NoteObject(battleTimer, source);
                instance = battleTimer;
            }
            // ReadInt32 decodes the varint payload, e.g. after the header 0x08 the byte 0x2A
            // yields an id of 42.
            int id = source.ReadInt32();
            instance.id = id;
            // The Specified flag records that the field was present, and the Write side checks
            // these flags before emitting a field; a 0 read from the wire is still marked present.
            instance.idSpecified = true;
            break;
          case 2:
            if (instance == null)
            {
                global::proto.MSG_CSC_FullSync.BattleTimer battleTimer2 = new global::proto.MSG_CSC_FullSync.BattleTimer();
                global::ProtoBuf.ProtoReader.NoteObject(battleTimer2, source);
                instance = battleTimer2;
            }
            float timeLeft = source.ReadSingle();
            instance.time_left = timeLeft;
            instance.time_leftSpecified = true;
            break;
          // Unknown field numbers are copied into the instance's extension data rather than
          // skipped, so a later Write can emit them again.
          default:
            if (instance == null)
            {
                global::proto.MSG_CSC_FullSync.BattleTimer battleTimer3 = new global::proto.MSG_CSC_FullSync.BattleTimer();
                global::ProtoBuf.ProtoReader.NoteObject(battleTimer3, source);
                instance = battleTimer3;
            }
            source.AppendExtensionData(instance);
            break;
        }
      }
      // Reached when no field header was read at all, for example a nested sub-item of length 0;
      // an empty object is returned rather than null.
      if (instance == null)
      {
          global::proto.MSG_CSC_FullSync.BattleTimer battleTimer4 = new global::proto.MSG_CSC_FullSync.BattleTimer();
          global::ProtoBuf.ProtoReader.NoteObject(battleTimer4, source);
          instance = battleTimer4;
      }
      return instance;
    }

    /// <summary>
    /// Writes a GAMEBACK message, which has no declared fields here: only extension data collected
    /// by Read is emitted, so an instance without any produces zero bytes.
    /// </summary>
    private static void Write(global::proto.MSG_CSC_GAMEBACK instance, global::ProtoBuf.ProtoWriter dest)
    {
      // Exact type check: a derived type could carry members this method does not write, so it is
      // rejected with an exception instead of being written partially.
      if (instance.GetType() != typeof(global::proto.MSG_CSC_GAMEBACK))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CSC_GAMEBACK), instance.GetType());
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a GAMEBACK message; no field number is recognised, so every field present goes to
    /// extension data, and the loop consumes each one until the reader reaches the message
    /// boundary.
    /// </summary>
    private static global::proto.MSG_CSC_GAMEBACK Read(global::proto.MSG_CSC_GAMEBACK instance, global::ProtoBuf.ProtoReader source)
    {
      int field;
      while ((field = source.ReadFieldHeader()) > 0)
      {
        if (instance == null)
        {
            global::proto.MSG_CSC_GAMEBACK mSG_CSC_GAMEBACK = new global::proto.MSG_CSC_GAMEBACK();
            global::ProtoBuf.ProtoReader.NoteObject(mSG_CSC_GAMEBACK, source);
            instance = mSG_CSC_GAMEBACK;
        }
        // AppendExtensionData consumes the current field's payload as well as storing it, which
        // lets the next ReadFieldHeader start at the following header.
        source.AppendExtensionData(instance);
      }
      if (instance == null)
      {
          global::proto.MSG_CSC_GAMEBACK mSG_CSC_GAMEBACK2 = new global::proto.MSG_CSC_GAMEBACK();
          global::ProtoBuf.ProtoReader.NoteObject(mSG_CSC_GAMEBACK2, source);
          instance = mSG_CSC_GAMEBACK2;
      }
      return instance;
    }

    /// <summary>
    /// Writes a GuildMissionSendHero: the optional mission_id as field 1, each entry of
    /// hero_index_list as its own field 2, and the optional ret as field 3, followed by extension
    /// data, so fields appear on the wire in ascending number order.
    /// </summary>
    private static void Write(global::proto.MSG_CSC_GuildMissionSendHero instance, global::ProtoBuf.ProtoWriter dest)
    {
      if (instance.GetType() != typeof(global::proto.MSG_CSC_GuildMissionSendHero))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CSC_GuildMissionSendHero), instance.GetType());
      }
      if (instance.mission_idSpecified)
      {
        int mission_id = instance.mission_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(mission_id, dest);
      }
      // A null list and an empty list both write nothing, so Read cannot tell them apart.
      if (instance.hero_index_list != null)
      {
        global::System.Collections.Generic.List<int> hero_index_list = instance.hero_index_list;
        // Each element gets its own header (the unpacked form), e.g. [5, 7] becomes 0x10 0x05 0x10
        // 0x07 rather than one length-prefixed packed block.
        for (int index = 0; index < hero_index_list.Count; index++)
        {
          int value = hero_index_list[index];
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
      }
      if (instance.retSpecified)
      {
        // ErrorCode goes through an explicit switch rather than a cast, so only the twelve listed
        // values (-1 through 10) reach the wire; e.g. ERR_COOLING_DOWN is written as 9 after the
        // field 3 header byte 0x18.
        global::proto.ErrorCode ret = instance.ret;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        switch (ret)
        {
          // -1 has no named member in this switch, so it is matched through a cast; as an int32
          // varint a negative number is sign-extended and takes ten bytes.
          case (global::proto.ErrorCode)(-1):
            global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
            break;
          case global::proto.ErrorCode.Success:
            global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
            break;
          case global::proto.ErrorCode.Fail:
            global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
            break;
          case global::proto.ErrorCode.ERR_PLAYER_NOT_FOUND:
            global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
            break;
          case global::proto.ErrorCode.ERR_BAD_DATA:
            global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
            break;
          case global::proto.ErrorCode.ERR_COST_NOT_ENOUGH:
            global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
            break;
          case global::proto.ErrorCode.ERR_COMMAND_NOT_FOUND:
            global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
            break;
          case global::proto.ErrorCode.ERR_COMMAND_PARAM:
            global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
            break;
          case global::proto.ErrorCode.ERR_INVALID_OPERATION:
            global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
            break;
          case global::proto.ErrorCode.ERR_ENCODING_FAILED:
            global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
            break;
          case global::proto.ErrorCode.ERR_COOLING_DOWN:
            global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
            break;
          case global::proto.ErrorCode.ERR_CASE_FULL:
            global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
            break;
          default:
            // Any other numeric value held in the enum stops the write with an enum exception; the
            // field 3 header has already been emitted at that point.
            global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, ret);
            break;
        }
      }
      // Extension data is appended last, so unknown fields kept from an earlier read follow the
      // known ones when the message is written again.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a GuildMissionSendHero. Field 2 is accepted either as repeated single varints or as
    /// one packed block, and field 3 is mapped back to ErrorCode through the same -1 to 10 table
    /// that Write uses.
    /// </summary>
    private static global::proto.MSG_CSC_GuildMissionSendHero Read(global::proto.MSG_CSC_GuildMissionSendHero instance, global::ProtoBuf.ProtoReader source)
    {
      // errorCode is declared outside the loop and is overwritten by each field 3 read; its
      // default is only a starting value before the switch assigns it.
      global::proto.ErrorCode errorCode = default(global::proto.ErrorCode);
      int field;
      while ((field = source.ReadFieldHeader()) > 0)
      {
        // value is reused: it holds the int read for fields 1 and 3, and for field 2 it holds the
        // current field number.
        int value;
        switch (field)
        {
          case 1:
            if (instance == null)
            {
                global::proto.MSG_CSC_GuildMissionSendHero mSG_CSC_GuildMissionSendHero = new global::proto.MSG_CSC_GuildMissionSendHero();
                global::ProtoBuf.ProtoReader.NoteObject(mSG_CSC_GuildMissionSendHero, source);
                instance = mSG_CSC_GuildMissionSendHero;
            }
            value = source.ReadInt32();
            instance.mission_id = value;
            instance.mission_idSpecified = true;
            break;
          case 2:
            if (instance == null)
            {
                global::proto.MSG_CSC_GuildMissionSendHero mSG_CSC_GuildMissionSendHero2 = new global::proto.MSG_CSC_GuildMissionSendHero();
                global::ProtoBuf.ProtoReader.NoteObject(mSG_CSC_GuildMissionSendHero2, source);
                instance = mSG_CSC_GuildMissionSendHero2;
            }
            global::System.Collections.Generic.List<int> list = instance.hero_index_list;
            if (list == null)
            {
                list = new global::System.Collections.Generic.List<int>();
            }
            // Wire type String marks the packed encoding: one header, a length, then consecutive
            // varints, e.g. 0x12 0x02 0x05 0x07 for [5, 7]. Any other wire type means one value
            // per header.
            if (source.WireType != global::ProtoBuf.WireType.String)
            {
                // The field number is kept so that TryReadFieldHeader consumes directly following
                // headers with the same number, reading a run like 0x10 0x05 0x10 0x07 in one
                // pass. It stops, leaving the header unread, as soon as a different field follows.
                value = source.FieldNumber;
                do
                {
                    list.Add(source.ReadInt32());
                }
                while (source.TryReadFieldHeader(value));
            }
            else
            {
                // The packed block is opened as a sub-item, so HasSubValue turns false once the
                // block's stated length is used up, and EndSubItem then returns the reader to the
                // enclosing message's bounds.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                {
                    list.Add(source.ReadInt32());
                }
                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            }
            break;
          case 3:
            if (instance == null)
            {
                global::proto.MSG_CSC_GuildMissionSendHero mSG_CSC_GuildMissionSendHero3 = new global::proto.MSG_CSC_GuildMissionSendHero();
                global::ProtoBuf.ProtoReader.NoteObject(mSG_CSC_GuildMissionSendHero3, source);
                instance = mSG_CSC_GuildMissionSendHero3;
            }
            // Varints outside -1 through 10 are rejected with an enum exception instead of being
            // cast, e.g. 4 becomes ERR_COST_NOT_ENOUGH while 11 fails.
            value = source.ReadInt32();
            switch (value)
            {
              case -1:
                errorCode = (global::proto.ErrorCode)(-1);
                break;
              case 0:
                errorCode = global::proto.ErrorCode.Success;
                break;
              case 1:
                errorCode = global::proto.ErrorCode.Fail;
                break;
              case 2:
                errorCode = global::proto.ErrorCode.ERR_PLAYER_NOT_FOUND;
                break;
              case 3:
                errorCode = global::proto.ErrorCode.ERR_BAD_DATA;
                break;
              case 4:
                errorCode = global::proto.ErrorCode.ERR_COST_NOT_ENOUGH;
                break;
              case 5:
                errorCode = global::proto.ErrorCode.ERR_COMMAND_NOT_FOUND;
                break;
              case 6:
                errorCode = global::proto.ErrorCode.ERR_COMMAND_PARAM;
                break;
              case 7:
                errorCode = global::proto.ErrorCode.ERR_INVALID_OPERATION;
                break;
              case 8:
                errorCode = global::proto.ErrorCode.ERR_ENCODING_FAILED;
                break;
              case 9:
                errorCode = global::proto.ErrorCode.ERR_COOLING_DOWN;
                break;
              case 10:
                errorCode = global::proto.ErrorCode.ERR_CASE_FULL;
                break;
              default:
                source.ThrowEnumException(typeof(global::proto.ErrorCode), value);
                break;
            }
            global::proto.ErrorCode ret = errorCode;
            // A repeated field 3 overwrites ret each time, so the last occurrence read wins.
            instance.ret = ret;
            instance.retSpecified = true;
            break;
          default:
            if (instance == null)
            {
                global::proto.MSG_CSC_GuildMissionSendHero mSG_CSC_GuildMissionSendHero4 = new global::proto.MSG_CSC_GuildMissionSendHero();
                global::ProtoBuf.ProtoReader.NoteObject(mSG_CSC_GuildMissionSendHero4, source);
                instance = mSG_CSC_GuildMissionSendHero4;
            }
            source.AppendExtensionData(instance);
            break;
        }
      }
      // An empty payload still yields an instance, with none of its fields set by this read.
      if (instance == null)
      {
          global::proto.MSG_CSC_GuildMissionSendHero mSG_CSC_GuildMissionSendHero5 = new global::proto.MSG_CSC_GuildMissionSendHero();
          global::ProtoBuf.ProtoReader.NoteObject(mSG_CSC_GuildMissionSendHero5, source);
          instance = mSG_CSC_GuildMissionSendHero5;
      }
      return instance;
    }

    /// <summary>
    /// Writes a HeartBeat, which has no declared fields: after the exact-type check only stored
    /// extension data is emitted.
    /// </summary>
    private static void Write(global::proto.MSG_CSC_HeartBeat instance, global::ProtoBuf.ProtoWriter dest)
    {
      if (instance.GetType() != typeof(global::proto.MSG_CSC_HeartBeat))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CSC_HeartBeat), instance.GetType());
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a HeartBeat; every field present goes to extension data, and an empty payload still
    /// returns a new instance.
    /// </summary>
    private static global::proto.MSG_CSC_HeartBeat Read(global::proto.MSG_CSC_HeartBeat instance, global::ProtoBuf.ProtoReader source)
    {
      int field;
      while ((field = source.ReadFieldHeader()) > 0)
      {
        if (instance == null)
        {
            global::proto.MSG_CSC_HeartBeat mSG_CSC_HeartBeat = new global::proto.MSG_CSC_HeartBeat();
            global::ProtoBuf.ProtoReader.NoteObject(mSG_CSC_HeartBeat, source);
            instance = mSG_CSC_HeartBeat;
        }
        source.AppendExtensionData(instance);
      }
      if (instance == null)
      {
          global::proto.MSG_CSC_HeartBeat mSG_CSC_HeartBeat2 = new global::proto.MSG_CSC_HeartBeat();
          global::ProtoBuf.ProtoReader.NoteObject(mSG_CSC_HeartBeat2, source);
          instance = mSG_CSC_HeartBeat2;
      }
      return instance;
    }

    /// <summary>
    /// Writes each SyncObject in objects as its own length-delimited field 1 and then the optional
    /// battlefield_id as varint field 2.
    /// </summary>
    private static void Write(global::proto.MSG_CSC_SyncBattleObjects instance, global::ProtoBuf.ProtoWriter dest)
    {
      if (instance.GetType() != typeof(global::proto.MSG_CSC_SyncBattleObjects))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CSC_SyncBattleObjects), instance.GetType());
      }
      if (instance.objects != null)
      {
        global::System.Collections.Generic.List<global::proto.SyncObject> objects = instance.objects;
        for (int index = 0; index < objects.Count; index++)
        {
          global::proto.SyncObject instance2 = objects[index];
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
          // StartSubItem opens room for a length prefix before the nested bytes are known, the
          // Write overload chosen by the static type SyncObject fills the body, and EndSubItem
          // completes the prefix, so these three calls must stay in this order.
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(instance2, dest);
          Write(instance2, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
      if (instance.battlefield_idSpecified)
      {
        int battlefield_id = instance.battlefield_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(battlefield_id, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads objects as a run of field 1 sub-messages and battlefield_id as field 2; any other
    /// field goes to extension data.
    /// </summary>
    private static global::proto.MSG_CSC_SyncBattleObjects Read(global::proto.MSG_CSC_SyncBattleObjects instance, global::ProtoBuf.ProtoReader source)
    {
      int field;
      while ((field = source.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
          {
            if (instance == null)
            {
                global::proto.MSG_CSC_SyncBattleObjects mSG_CSC_SyncBattleObjects = new global::proto.MSG_CSC_SyncBattleObjects();
                global::ProtoBuf.ProtoReader.NoteObject(mSG_CSC_SyncBattleObjects, source);
                instance = mSG_CSC_SyncBattleObjects;
            }
            global::System.Collections.Generic.List<global::proto.SyncObject> list = instance.objects;
            if (list == null)
            {
                list = new global::System.Collections.Generic.List<global::proto.SyncObject>();
            }
            // The do/while first reads the entry whose header was just read, then keeps taking
            // further field 1 headers that follow directly; a field 1 that appears after another
            // field is handled by a later pass through the outer switch.
            int fieldNumber = source.FieldNumber;
            do
            {
              global::System.Collections.Generic.List<global::proto.SyncObject> list2 = list;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              // Passing null makes the SyncObject Read create a fresh object for each entry, so
              // entries are not merged into one another, and the token from StartSubItem confines
              // that Read to this entry's bytes.
              global::proto.SyncObject item = Read((global::proto.SyncObject)null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              list2.Add(item);
            }
            while (source.TryReadFieldHeader(fieldNumber));
            break;
          }
          case 2:
            if (instance == null)
            {
                global::proto.MSG_CSC_SyncBattleObjects mSG_CSC_SyncBattleObjects2 = new global::proto.MSG_CSC_SyncBattleObjects();
                global::ProtoBuf.ProtoReader.NoteObject(mSG_CSC_SyncBattleObjects2, source);
                instance = mSG_CSC_SyncBattleObjects2;
            }
            int battlefieldId = source.ReadInt32();
            instance.battlefield_id = battlefieldId;
            instance.battlefield_idSpecified = true;
            break;
          default:
            if (instance == null)
            {
                global::proto.MSG_CSC_SyncBattleObjects mSG_CSC_SyncBattleObjects3 = new global::proto.MSG_CSC_SyncBattleObjects();
                global::ProtoBuf.ProtoReader.NoteObject(mSG_CSC_SyncBattleObjects3, source);
                instance = mSG_CSC_SyncBattleObjects3;
            }
            source.AppendExtensionData(instance);
            break;
        }
      }
      if (instance == null)
      {
          global::proto.MSG_CSC_SyncBattleObjects mSG_CSC_SyncBattleObjects4 = new global::proto.MSG_CSC_SyncBattleObjects();
          global::ProtoBuf.ProtoReader.NoteObject(mSG_CSC_SyncBattleObjects4, source);
          instance = mSG_CSC_SyncBattleObjects4;
      }
      return instance;
    }

    /// <summary>
    /// Writes the optional guid as unsigned varint field 1 and, when it is non-null, the mechanism
    /// as nested field 2 through the Mechanism overload.
    /// </summary>
    private static void Write(global::proto.MSG_CSC_SyncPlayer instance, global::ProtoBuf.ProtoWriter dest)
    {
      if (instance.GetType() != typeof(global::proto.MSG_CSC_SyncPlayer))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CSC_SyncPlayer), instance.GetType());
      }
      if (instance.guidSpecified)
      {
        ulong guid = instance.guid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // WriteUInt64 emits an unsigned varint of up to ten bytes, e.g. a guid of 300 becomes 0xAC
        // 0x02.
        global::ProtoBuf.ProtoWriter.WriteUInt64(guid, dest);
      }
      global::proto.Mechanism mechanism = instance.mechanism;
      if (mechanism != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(mechanism, dest);
        Write(mechanism, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads guid from field 1 and mechanism from field 2; a repeated field 2 is read into the
    /// mechanism already on the instance rather than into a new one.
    /// </summary>
    private static global::proto.MSG_CSC_SyncPlayer Read(global::proto.MSG_CSC_SyncPlayer instance, global::ProtoBuf.ProtoReader source)
    {
      int field;
      while ((field = source.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
            if (instance == null)
            {
                global::proto.MSG_CSC_SyncPlayer mSG_CSC_SyncPlayer = new global::proto.MSG_CSC_SyncPlayer();
                global::ProtoBuf.ProtoReader.NoteObject(mSG_CSC_SyncPlayer, source);
                instance = mSG_CSC_SyncPlayer;
            }
            ulong guid = source.ReadUInt64();
            instance.guid = guid;
            instance.guidSpecified = true;
            break;
          case 2:
          {
            if (instance == null)
            {
                global::proto.MSG_CSC_SyncPlayer mSG_CSC_SyncPlayer2 = new global::proto.MSG_CSC_SyncPlayer();
                global::ProtoBuf.ProtoReader.NoteObject(mSG_CSC_SyncPlayer2, source);
                instance = mSG_CSC_SyncPlayer2;
            }
            global::proto.Mechanism mechanism = instance.mechanism;
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
            // The current mechanism, possibly null, is passed in so the Mechanism Read can fill it
            // in place, and only a non-null result is assigned back.
            global::proto.Mechanism mechanism2 = Read(mechanism, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            global::proto.Mechanism mechanism3 = mechanism2;
            if (mechanism3 != null)
            {
                instance.mechanism = mechanism3;
            }
            break;
          }
          default:
            if (instance == null)
            {
                global::proto.MSG_CSC_SyncPlayer mSG_CSC_SyncPlayer3 = new global::proto.MSG_CSC_SyncPlayer();
                global::ProtoBuf.ProtoReader.NoteObject(mSG_CSC_SyncPlayer3, source);
                instance = mSG_CSC_SyncPlayer3;
            }
            // Unknown fields are kept as extension data, which the matching Write re-emits after
            // guid and mechanism.
            source.AppendExtensionData(instance);
            break;
        }
      }
      if (instance == null)
      {
          global::proto.MSG_CSC_SyncPlayer mSG_CSC_SyncPlayer4 = new global::proto.MSG_CSC_SyncPlayer();
          global::ProtoBuf.ProtoReader.NoteObject(mSG_CSC_SyncPlayer4, source);
          instance = mSG_CSC_SyncPlayer4;
      }
      return instance;
    }

    /// <summary>
    /// Writes svr_time unconditionally as a fixed 32-bit float in field 1, because it has no
    /// Specified flag, and then player_guid, revive_state and battlefield_id as fields 2 to 4 when
    /// their flags are set.
    /// </summary>
    private static void Write(global::proto.MSG_CSC_SyncReviveState instance, global::ProtoBuf.ProtoWriter dest)
    {
      if (instance.GetType() != typeof(global::proto.MSG_CSC_SyncReviveState))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CSC_SyncReviveState), instance.GetType());
      }
      float svr_time = instance.svr_time;
      // The header byte is 0x0D (field 1, wire type 5), followed by the float's four bytes in
      // little-endian order, so 1.0f is written as 0x0D 0x00 0x00 0x80 0x3F.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, dest);
      global::ProtoBuf.ProtoWriter.WriteSingle(svr_time, dest);
      if (instance.player_guidSpecified)
      {
        ulong player_guid = instance.player_guid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt64(player_guid, dest);
      }
      if (instance.revive_stateSpecified)
      {
        int revive_state = instance.revive_state;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(revive_state, dest);
      }
      if (instance.battlefield_idSpecified)
      {
        int battlefield_id = instance.battlefield_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(battlefield_id, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads fields 1 to 4 of a SyncReviveState. Field 1 sets svr_time without any presence flag,
    /// while fields 2 to 4 set their Specified flags as they are read.
    /// </summary>
    private static global::proto.MSG_CSC_SyncReviveState Read(global::proto.MSG_CSC_SyncReviveState instance, global::ProtoBuf.ProtoReader source)
    {
      int field;
      while ((field = source.ReadFieldHeader()) > 0)
      {
        float svrTime;
        int intValue;
        switch (field)
        {
          case 1:
            if (instance == null)
            {
                global::proto.MSG_CSC_SyncReviveState mSG_CSC_SyncReviveState = new global::proto.MSG_CSC_SyncReviveState();
                global::ProtoBuf.ProtoReader.NoteObject(mSG_CSC_SyncReviveState, source);
                instance = mSG_CSC_SyncReviveState;
            }
            svrTime = source.ReadSingle();
            // svr_time has no Specified flag, so a message without field 1 leaves whatever value
            // the passed-in or newly created instance already holds.
            instance.svr_time = svrTime;
            break;
          case 2:
            if (instance == null)
            {
                global::proto.MSG_CSC_SyncReviveState mSG_CSC_SyncReviveState2 = new global::proto.MSG_CSC_SyncReviveState();
                global::ProtoBuf.ProtoReader.NoteObject(mSG_CSC_SyncReviveState2, source);
                instance = mSG_CSC_SyncReviveState2;
            }
            ulong playerGuid = source.ReadUInt64();
            instance.player_guid = playerGuid;
            instance.player_guidSpecified = true;
            break;
          case 3:
            if (instance == null)
            {
                global::proto.MSG_CSC_SyncReviveState mSG_CSC_SyncReviveState3 = new global::proto.MSG_CSC_SyncReviveState();
                global::ProtoBuf.ProtoReader.NoteObject(mSG_CSC_SyncReviveState3, source);
                instance = mSG_CSC_SyncReviveState3;
            }
            intValue = source.ReadInt32();
            instance.revive_state = intValue;
            instance.revive_stateSpecified = true;
            break;
          case 4:
            if (instance == null)
            {
                global::proto.MSG_CSC_SyncReviveState mSG_CSC_SyncReviveState4 = new global::proto.MSG_CSC_SyncReviveState();
                global::ProtoBuf.ProtoReader.NoteObject(mSG_CSC_SyncReviveState4, source);
                instance = mSG_CSC_SyncReviveState4;
            }
            // intValue is shared with field 3; both are plain int32 varints.
            intValue = source.ReadInt32();
            instance.battlefield_id = intValue;
            instance.battlefield_idSpecified = true;
            break;
          default:
            if (instance == null)
            {
                global::proto.MSG_CSC_SyncReviveState mSG_CSC_SyncReviveState5 = new global::proto.MSG_CSC_SyncReviveState();
                global::ProtoBuf.ProtoReader.NoteObject(mSG_CSC_SyncReviveState5, source);
                instance = mSG_CSC_SyncReviveState5;
            }
            // Fields other than 1 to 4 are preserved as extension data.
            source.AppendExtensionData(instance);
            break;
        }
      }
      if (instance == null)
      {
          global::proto.MSG_CSC_SyncReviveState mSG_CSC_SyncReviveState6 = new global::proto.MSG_CSC_SyncReviveState();
          global::ProtoBuf.ProtoReader.NoteObject(mSG_CSC_SyncReviveState6, source);
          instance = mSG_CSC_SyncReviveState6;
      }
      return instance;
    }

    /// <summary>
    /// Writes ret as varint field 1 when retSpecified is set, using the same ErrorCode table as
    /// GuildMissionSendHero, followed by extension data. An instance with neither produces zero
    /// bytes.
    /// </summary>
    private static void Write(global::proto.MSG_SC_AchieveAward instance, global::ProtoBuf.ProtoWriter dest)
    {
      if (instance.GetType() != typeof(global::proto.MSG_SC_AchieveAward))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_AchieveAward), instance.GetType());
      }
      if (instance.retSpecified)
      {
        global::proto.ErrorCode ret = instance.ret;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // Example: Fail is written as the header 0x08 followed by 0x01, while -1 follows the same
        // header with ten bytes of sign-extended varint.
        switch (ret)
        {
          case (global::proto.ErrorCode)(-1):
            global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
            break;
          case global::proto.ErrorCode.Success:
            global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
            break;
          case global::proto.ErrorCode.Fail:
            global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
            break;
          case global::proto.ErrorCode.ERR_PLAYER_NOT_FOUND:
            global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
            break;
          case global::proto.ErrorCode.ERR_BAD_DATA:
            global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
            break;
          case global::proto.ErrorCode.ERR_COST_NOT_ENOUGH:
            global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
            break;
          case global::proto.ErrorCode.ERR_COMMAND_NOT_FOUND:
            global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
            break;
          case global::proto.ErrorCode.ERR_COMMAND_PARAM:
            global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
            break;
          case global::proto.ErrorCode.ERR_INVALID_OPERATION:
            global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
            break;
          case global::proto.ErrorCode.ERR_ENCODING_FAILED:
            global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
            break;
          case global::proto.ErrorCode.ERR_COOLING_DOWN:
            global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
            break;
          case global::proto.ErrorCode.ERR_CASE_FULL:
            global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
            break;
          default:
            global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, ret);
            break;
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads ret from field 1 through the same -1 to 10 table as the other ErrorCode reader. With
    /// only one known field, an if/else stands in for a switch, and every other field goes to
    /// extension data.
    /// </summary>
    private static global::proto.MSG_SC_AchieveAward Read(global::proto.MSG_SC_AchieveAward instance, global::ProtoBuf.ProtoReader source)
    {
      global::proto.ErrorCode errorCode = default(global::proto.ErrorCode);
      int field;
      while ((field = source.ReadFieldHeader()) > 0)
      {
        if (field == 1)
        {
          if (instance == null)
          {
              global::proto.MSG_SC_AchieveAward mSG_SC_AchieveAward = new global::proto.MSG_SC_AchieveAward();
              global::ProtoBuf.ProtoReader.NoteObject(mSG_SC_AchieveAward, source);
              instance = mSG_SC_AchieveAward;
          }
          int value = source.ReadInt32();
          // An unlisted value such as 11 or -2 raises an enum exception before ret and
          // retSpecified are assigned.
          switch (value)
          {
            case -1:
              errorCode = (global::proto.ErrorCode)(-1);
              break;
            case 0:
              errorCode = global::proto.ErrorCode.Success;
              break;
            case 1:
              errorCode = global::proto.ErrorCode.Fail;
              break;
            case 2:
              errorCode = global::proto.ErrorCode.ERR_PLAYER_NOT_FOUND;
              break;
            case 3:
              errorCode = global::proto.ErrorCode.ERR_BAD_DATA;
              break;
            case 4:
              errorCode = global::proto.ErrorCode.ERR_COST_NOT_ENOUGH;
              break;
            case 5:
              errorCode = global::proto.ErrorCode.ERR_COMMAND_NOT_FOUND;
              break;
            case 6:
              errorCode = global::proto.ErrorCode.ERR_COMMAND_PARAM;
              break;
            case 7:
              errorCode = global::proto.ErrorCode.ERR_INVALID_OPERATION;
              break;
            case 8:
              errorCode = global::proto.ErrorCode.ERR_ENCODING_FAILED;
              break;
            case 9:
              errorCode = global::proto.ErrorCode.ERR_COOLING_DOWN;
              break;
            case 10:
              errorCode = global::proto.ErrorCode.ERR_CASE_FULL;
              break;
            default:
              source.ThrowEnumException(typeof(global::proto.ErrorCode), value);
              break;
          }
          // When field 1 repeats, each occurrence overwrites ret, so the last one read wins.
          global::proto.ErrorCode ret = errorCode;
          instance.ret = ret;
          instance.retSpecified = true;
        }
        else
        {
          if (instance == null)
          {
              global::proto.MSG_SC_AchieveAward mSG_SC_AchieveAward2 = new global::proto.MSG_SC_AchieveAward();
              global::ProtoBuf.ProtoReader.NoteObject(mSG_SC_AchieveAward2, source);
              instance = mSG_SC_AchieveAward2;
          }
          source.AppendExtensionData(instance);
        }
      }
      // A payload with no fields still produces an empty MSG_SC_AchieveAward, so the caller always
      // receives an object.
      if (instance == null)
      {
          global::proto.MSG_SC_AchieveAward mSG_SC_AchieveAward3 = new global::proto.MSG_SC_AchieveAward();
          global::ProtoBuf.ProtoReader.NoteObject(mSG_SC_AchieveAward3, source);
          instance = mSG_SC_AchieveAward3;
      }
      return instance;
    }
  }
}
