/*
 * Converts a series of client-to-server protocol messages to and from the protobuf wire format,
 * with one static Write and one Read overload per message type in the partial Serializer
 * TypeModel. Each Write first checks that the object is exactly the declared type. It then emits
 * only fields whose Specified flag is set and whose value is non-null, and finally appends any
 * unknown fields kept from an earlier read. Each Read loops over field headers until
 * ReadFieldHeader returns zero, creates the instance lazily, sets each value with its Specified
 * flag, and stores unrecognised fields as extension data. Nested messages are wrapped in
 * StartSubItem/EndSubItem around a call to the matching Write or Read overload, so the overloads
 * depend on one another for embedded types.
 */
using System;
using ProtoBuf.Meta;

namespace DorneLix {
public sealed partial class Serializer : TypeModel {
  /// <summary>
  /// Fills instance, or a new object when it is null, from source: field 1 goes to guid and field 2
  /// to send_guid, both as unsigned varints. A field repeated in the stream overwrites the earlier
  /// value, so two field-1 entries of 5 and 9 leave guid at 9.
  /// </summary>
  static proto.MSG_CS_RedPacketInfoQuery Read(proto.MSG_CS_RedPacketInfoQuery instance, global::ProtoBuf.ProtoReader source) {
    int num;
    // ReadFieldHeader yields the next field number and returns zero at the end of the current
    // message, which ends the loop.
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
      case 1: {
        // The instance is created only once a field arrives. NoteObject registers it with the
        // reader before any value is stored in it.
        if (((object) instance) == null) {
          global::proto.MSG_CS_RedPacketInfoQuery local = new global::proto.MSG_CS_RedPacketInfoQuery();
          global::ProtoBuf.ProtoReader.NoteObject(local, source);
          instance = local;
        }
        {
          ulong value = source.ReadUInt64();
          instance.guid = value;
          // Setting the flag marks the field as present, so the matching Write emits it again even
          // when the value is 0.
          instance.guidSpecified = true;
          break;
        }
      }
      case 2: {
        if (((object) instance) == null) {
          global::proto.MSG_CS_RedPacketInfoQuery local = new global::proto.MSG_CS_RedPacketInfoQuery();
          global::ProtoBuf.ProtoReader.NoteObject(local, source);
          instance = local;
        }
        {
          ulong value = source.ReadUInt64();
          instance.send_guid = value;
          instance.send_guidSpecified = true;
          break;
        }
      }
      // Any field number not listed, such as 3 for this type, is kept as extension data on the
      // instance instead of being dropped, so a later Write can re-emit it.
      default: {
        if (((object) instance) == null) {
          global::proto.MSG_CS_RedPacketInfoQuery local = new global::proto.MSG_CS_RedPacketInfoQuery();
          global::ProtoBuf.ProtoReader.NoteObject(local, source);
          instance = local;
        }
        source.AppendExtensionData(instance);
        break;
      }
      }
    }
    // With zero fields in the input the loop never runs, so this step guarantees a non-null
    // result. An empty payload yields a fresh object with every Specified flag false.
    if (((object) instance) == null) {
      global::proto.MSG_CS_RedPacketInfoQuery local = new global::proto.MSG_CS_RedPacketInfoQuery();
      global::ProtoBuf.ProtoReader.NoteObject(local, source);
      instance = local;
    }
    return instance;
  }

  /// <summary>
  /// Writes access_token and pay_token as length-delimited bytes in fields 1 and 2, and
  /// device_token as a string in field 3. A field is emitted only when its Specified flag is true
  /// and its value is non-null. A set flag with a null value writes nothing, exactly as if the flag
  /// were false.
  /// </summary>
  static void Write(proto.MSG_CS_RefreshToken obj, global::ProtoBuf.ProtoWriter dest) {
    // Only the exact declared type is accepted: a derived class throws here, before any byte is
    // written. obj must be non-null, since GetType is called on it.
    if (((object) obj).GetType() != typeof(global::proto.MSG_CS_RefreshToken)) ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_RefreshToken), ((object) obj).GetType());
    if (obj.access_tokenSpecified) {
      byte[] access_token = obj.access_token;
      if (access_token != null) {
        // Field 1 with wire type String encodes as the tag byte (1 << 3) | 2 = 10, followed by a
        // varint length and then the raw bytes.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteBytes(access_token, dest);
      }
    }
    if (obj.pay_tokenSpecified) {
      byte[] pay_token = obj.pay_token;
      if (pay_token != null) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteBytes(pay_token, dest);
      }
    }
    if (obj.device_tokenSpecified) {
      string device_token = obj.device_token;
      // The switch routes null to the empty case, so only a non-null string reaches the header
      // write. An empty string still writes the header followed by a zero length.
      switch (device_token) {
        default: {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(device_token, dest);
          break;
        }
        case null: {
          break;
        }
      }
    }
    // Unknown fields captured by Read are written after the known ones, so a message that is read
    // and then written back keeps them.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
  }

  /// <summary>
  /// Reads access_token (field 1), pay_token (field 2) and device_token (field 3), setting each
  /// Specified flag as its field arrives. Other field numbers are kept as extension data.
  /// </summary>
  static proto.MSG_CS_RefreshToken Read(proto.MSG_CS_RefreshToken instance, global::ProtoBuf.ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
      case 1: {
        if (((object) instance) == null) {
          global::proto.MSG_CS_RefreshToken local = new global::proto.MSG_CS_RefreshToken();
          global::ProtoBuf.ProtoReader.NoteObject(local, source);
          instance = local;
        }
        {
          // AppendBytes adds the incoming bytes to the current array instead of replacing it. Two
          // field-1 chunks of 3 and 2 bytes therefore give a 5-byte access_token.
          byte[] value = global::ProtoBuf.ProtoReader.AppendBytes(instance.access_token, source);
          // A null result leaves the stored array as it was, but the flag is set either way.
          if (value != null) instance.access_token = value;
          instance.access_tokenSpecified = true;
          break;
        }
      }
      case 2: {
        if (((object) instance) == null) {
          global::proto.MSG_CS_RefreshToken local = new global::proto.MSG_CS_RefreshToken();
          global::ProtoBuf.ProtoReader.NoteObject(local, source);
          instance = local;
        }
        {
          byte[] value = global::ProtoBuf.ProtoReader.AppendBytes(instance.pay_token, source);
          if (value != null) instance.pay_token = value;
          instance.pay_tokenSpecified = true;
          break;
        }
      }
      case 3: {
        if (((object) instance) == null) {
          global::proto.MSG_CS_RefreshToken local = new global::proto.MSG_CS_RefreshToken();
          global::ProtoBuf.ProtoReader.NoteObject(local, source);
          instance = local;
        }
        {
          // Unlike the byte fields, a repeated string field replaces the earlier value. A null
          // read keeps the old one.
          string value = source.ReadString();
          if (value != null) instance.device_token = value;
          instance.device_tokenSpecified = true;
          break;
        }
      }
      default: {
        if (((object) instance) == null) {
          global::proto.MSG_CS_RefreshToken local = new global::proto.MSG_CS_RefreshToken();
          global::ProtoBuf.ProtoReader.NoteObject(local, source);
          instance = local;
        }
        source.AppendExtensionData(instance);
        break;
      }
      }
    }
    if (((object) instance) == null) {
      global::proto.MSG_CS_RefreshToken local = new global::proto.MSG_CS_RefreshToken();
      global::ProtoBuf.ProtoReader.NoteObject(local, source);
      instance = local;
    }
    return instance;
  }

  /// <summary>
  /// Writes name as a string in field 1 only when nameSpecified is true and name is non-null, then
  /// appends any stored extension data.
  /// </summary>
  static void Write(proto.MSG_CS_Rename obj, global::ProtoBuf.ProtoWriter dest) {
    if (((object) obj).GetType() != typeof(global::proto.MSG_CS_Rename)) ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_Rename), ((object) obj).GetType());
    if (obj.nameSpecified) {
      string name = obj.name;
      switch (name) {
        default: {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(name, dest);
          break;
        }
        case null: {
          break;
        }
      }
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
  }

  /// <summary>
  /// Reads name from field 1 and sets nameSpecified. If field 1 appears twice, the second value
  /// wins. All other fields go to extension data.
  /// </summary>
  static proto.MSG_CS_Rename Read(proto.MSG_CS_Rename instance, global::ProtoBuf.ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
      case 1: {
        if (((object) instance) == null) {
          global::proto.MSG_CS_Rename local = new global::proto.MSG_CS_Rename();
          global::ProtoBuf.ProtoReader.NoteObject(local, source);
          instance = local;
        }
        {
          string value = source.ReadString();
          if (value != null) instance.name = value;
          instance.nameSpecified = true;
          break;
        }
      }
      default: {
        if (((object) instance) == null) {
          global::proto.MSG_CS_Rename local = new global::proto.MSG_CS_Rename();
          global::ProtoBuf.ProtoReader.NoteObject(local, source);
          instance = local;
        }
        source.AppendExtensionData(instance);
        break;
      }
      }
    }
    if (((object) instance) == null) {
      global::proto.MSG_CS_Rename local = new global::proto.MSG_CS_Rename();
      global::ProtoBuf.ProtoReader.NoteObject(local, source);
      instance = local;
    }
    return instance;
  }

  /// <summary>
  /// Writes lineup_index as an int32 varint in field 1 and type in field 2. Each LineUpType member
  /// is translated to its wire number by an explicit switch, not by a cast.
  /// </summary>
  static void Write(proto.MSG_CS_SetDefaultLineUp obj, global::ProtoBuf.ProtoWriter dest) {
    if (((object) obj).GetType() != typeof(global::proto.MSG_CS_SetDefaultLineUp)) ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_SetDefaultLineUp), ((object) obj).GetType());
    if (obj.lineup_indexSpecified) {
      int lineup_index = obj.lineup_index;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      // A negative lineup_index is written as a ten-byte varint, the protobuf encoding for
      // negative int32 values.
      global::ProtoBuf.ProtoWriter.WriteInt32(lineup_index, dest);
    }
    if (obj.typeSpecified) {
      global::proto.LineUpType lineUpType = obj.type;
      // The header is written before the switch picks the value, so an unlisted member throws
      // after field 2's header is already in dest.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      switch (lineUpType) {
        case proto.LineUpType.Arena: {
          global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
          break;
        }
        case proto.LineUpType.Campaign: {
          global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
          break;
        }
        case proto.LineUpType.Sign: {
          global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
          break;
        }
        case proto.LineUpType.RingPvE_Use: {
          global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
          break;
        }
        case proto.LineUpType.RingPvE_Backup: {
          global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
          break;
        }
        case proto.LineUpType.RingPvE_Present: {
          global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
          break;
        }
        case proto.LineUpType.RingPvE_LastTotal: {
          global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
          break;
        }
        case proto.LineUpType.LineUpID: {
          global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
          break;
        }
        case proto.LineUpType.Team_Use: {
          global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
          break;
        }
        case proto.LineUpType.Act_Use: {
          global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
          break;
        }
        case proto.LineUpType.CrystalFight: {
          global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
          break;
        }
        case proto.LineUpType.Tower: {
          global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
          break;
        }
        // The numbers are not contiguous: GuildCopy is written as 20, so this method never puts 12
        // to 19 on the wire.
        case proto.LineUpType.GuildCopy: {
          global::ProtoBuf.ProtoWriter.WriteInt32(20, dest);
          break;
        }
        // Any value outside the thirteen listed members, such as a LineUpType cast from an
        // arbitrary int, raises an enum exception instead of being written.
        default: {
          global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, lineUpType);
          break;
        }
      }
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
  }

  /// <summary>
  /// Reads lineup_index from field 1 and type from field 2, mapping the raw number back to a
  /// LineUpType member. Each field sets its Specified flag, and unknown fields are stored as
  /// extension data.
  /// </summary>
  static proto.MSG_CS_SetDefaultLineUp Read(proto.MSG_CS_SetDefaultLineUp instance, global::ProtoBuf.ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
      case 1: {
        if (((object) instance) == null) {
          global::proto.MSG_CS_SetDefaultLineUp local = new global::proto.MSG_CS_SetDefaultLineUp();
          global::ProtoBuf.ProtoReader.NoteObject(local, source);
          instance = local;
        }
        {
          int value = source.ReadInt32();
          instance.lineup_index = value;
          instance.lineup_indexSpecified = true;
          break;
        }
      }
      case 2: {
        if (((object) instance) == null) {
          global::proto.MSG_CS_SetDefaultLineUp local = new global::proto.MSG_CS_SetDefaultLineUp();
          global::ProtoBuf.ProtoReader.NoteObject(local, source);
          instance = local;
        }
        {
          // The raw varint is mapped back through the same table the writer uses: 11 gives Tower,
          // 20 gives GuildCopy, and 12 falls to the default case.
          int raw = source.ReadInt32();
          proto.LineUpType item;
          switch (raw) {
            case 0: {
              item = global::proto.LineUpType.Arena;
              break;
            }
            case 1: {
              item = global::proto.LineUpType.Campaign;
              break;
            }
            case 2: {
              item = global::proto.LineUpType.Sign;
              break;
            }
            case 3: {
              item = global::proto.LineUpType.RingPvE_Use;
              break;
            }
            case 4: {
              item = global::proto.LineUpType.RingPvE_Backup;
              break;
            }
            case 5: {
              item = global::proto.LineUpType.RingPvE_Present;
              break;
            }
            case 6: {
              item = global::proto.LineUpType.RingPvE_LastTotal;
              break;
            }
            case 7: {
              item = global::proto.LineUpType.LineUpID;
              break;
            }
            case 8: {
              item = global::proto.LineUpType.Team_Use;
              break;
            }
            case 9: {
              item = global::proto.LineUpType.Act_Use;
              break;
            }
            case 10: {
              item = global::proto.LineUpType.CrystalFight;
              break;
            }
            case 11: {
              item = global::proto.LineUpType.Tower;
              break;
            }
            case 20: {
              item = global::proto.LineUpType.GuildCopy;
              break;
            }
            default: {
              // An unknown number stops the read with an exception. The default assignment after
              // it exists only so that item is definitely assigned.
              source.ThrowEnumException(typeof(global::proto.LineUpType), raw);
              item = default(global::proto.LineUpType);
              break;
            }
          }
          instance.type = item;
          instance.typeSpecified = true;
          break;
        }
      }
      default: {
        if (((object) instance) == null) {
          global::proto.MSG_CS_SetDefaultLineUp local = new global::proto.MSG_CS_SetDefaultLineUp();
          global::ProtoBuf.ProtoReader.NoteObject(local, source);
          instance = local;
        }
        source.AppendExtensionData(instance);
        break;
      }
      }
    }
    if (((object) instance) == null) {
      global::proto.MSG_CS_SetDefaultLineUp local = new global::proto.MSG_CS_SetDefaultLineUp();
      global::ProtoBuf.ProtoReader.NoteObject(local, source);
      instance = local;
    }
    return instance;
  }

  /// <summary>
  /// Writes each XgPushInfo in infos as its own field-1 entry, unpacked, then light_flag as a
  /// field-2 varint. A null infos list and an empty one both write nothing for field 1, so the
  /// reader cannot tell them apart.
  /// </summary>
  static void Write(proto.MSG_CS_SetPushFlag obj, global::ProtoBuf.ProtoWriter dest) {
    if (((object) obj).GetType() != typeof(global::proto.MSG_CS_SetPushFlag)) ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_SetPushFlag), ((object) obj).GetType());
    var infos = obj.infos;
    if (infos != null) {
      // The List<T> struct enumerator is used directly and disposed in the finally block. Changing
      // infos during the loop makes MoveNext throw.
      global::System.Collections.Generic.List<proto.XgPushInfo>.Enumerator enumerator = infos.GetEnumerator();
      try {
        while (enumerator.MoveNext()) {
          global::proto.XgPushInfo info = enumerator.Current;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
          // StartSubItem opens the length-delimited entry and EndSubItem closes it after the
          // nested Write has produced its bytes. These three calls must stay in this order.
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(info, dest);
          Write(info, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
      finally {
        enumerator.Dispose();
      }
    }
    if (obj.light_flagSpecified) {
      bool light_flag = obj.light_flag;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      // A bool is a one-byte varint, 0 or 1. false is still written when the flag is set.
      global::ProtoBuf.ProtoWriter.WriteBoolean(light_flag, dest);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
  }

  /// <summary>
  /// Reads repeated XgPushInfo entries from field 1 and light_flag from field 2. Other field
  /// numbers become extension data.
  /// </summary>
  static proto.MSG_CS_SetPushFlag Read(proto.MSG_CS_SetPushFlag instance, global::ProtoBuf.ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
      case 1: {
        if (((object) instance) == null) {
          global::proto.MSG_CS_SetPushFlag local = new global::proto.MSG_CS_SetPushFlag();
          global::ProtoBuf.ProtoReader.NoteObject(local, source);
          instance = local;
        }
        {
          global::System.Collections.Generic.List<global::proto.XgPushInfo> list = instance.infos;
          if (list == null) list = new global::System.Collections.Generic.List<global::proto.XgPushInfo>();
          // The current field number is saved so the loop can test whether the next header repeats
          // it.
          int fieldNumber = source.FieldNumber;
          // Each pass reads one length-delimited XgPushInfo and passes null as the target, so no
          // earlier entry is reused.
          do {
            global::System.Collections.Generic.List<proto.XgPushInfo> target = list;
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
            global::proto.XgPushInfo info = Read((global::proto.XgPushInfo) null, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            target.Add(info);
          }
          while (source.TryReadFieldHeader(fieldNumber));
          break;
        }
      }
      case 2: {
        if (((object) instance) == null) {
          global::proto.MSG_CS_SetPushFlag local = new global::proto.MSG_CS_SetPushFlag();
          global::ProtoBuf.ProtoReader.NoteObject(local, source);
          instance = local;
        }
        {
          // If field 2 appears more than once, the last value wins.
          bool lightFlag = source.ReadBoolean();
          instance.light_flag = lightFlag;
          instance.light_flagSpecified = true;
          break;
        }
      }
      default: {
        if (((object) instance) == null) {
          global::proto.MSG_CS_SetPushFlag local = new global::proto.MSG_CS_SetPushFlag();
          global::ProtoBuf.ProtoReader.NoteObject(local, source);
          instance = local;
        }
        source.AppendExtensionData(instance);
        break;
      }
      }
    }
    if (((object) instance) == null) {
      global::proto.MSG_CS_SetPushFlag local = new global::proto.MSG_CS_SetPushFlag();
      global::ProtoBuf.ProtoReader.NoteObject(local, source);
      instance = local;
    }
    return instance;
  }

  /// <summary>
  /// Writes sn as a string in field 1 only when snSpecified is true and sn is non-null, then
  /// appends any stored extension data.
  /// </summary>
  static void Write(proto.MSG_CS_SN obj, global::ProtoBuf.ProtoWriter dest) {
    if (((object) obj).GetType() != typeof(global::proto.MSG_CS_SN)) ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_SN), ((object) obj).GetType());
    if (obj.snSpecified) {
      string sn = obj.sn;
      switch (sn) {
        default: {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(sn, dest);
          break;
        }
        case null: {
          break;
        }
      }
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
  }

  /// <summary>
  /// Reads sn from field 1 and sets snSpecified. A null read leaves the previous sn in place, and
  /// other fields are kept as extension data.
  /// </summary>
  static proto.MSG_CS_SN Read(proto.MSG_CS_SN instance, global::ProtoBuf.ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
      case 1: {
        if (((object) instance) == null) {
          global::proto.MSG_CS_SN local = new global::proto.MSG_CS_SN();
          global::ProtoBuf.ProtoReader.NoteObject(local, source);
          instance = local;
        }
        {
          string value = source.ReadString();
          if (value != null) instance.sn = value;
          instance.snSpecified = true;
          break;
        }
      }
      default: {
        if (((object) instance) == null) {
          global::proto.MSG_CS_SN local = new global::proto.MSG_CS_SN();
          global::ProtoBuf.ProtoReader.NoteObject(local, source);
          instance = local;
        }
        source.AppendExtensionData(instance);
        break;
      }
      }
    }
    if (((object) instance) == null) {
      global::proto.MSG_CS_SN local = new global::proto.MSG_CS_SN();
      global::ProtoBuf.ProtoReader.NoteObject(local, source);
      instance = local;
    }
    return instance;
  }

  /// <summary>
  /// Writes id and cnt as int32 varints in fields 1 and 2. Each is sent only when its Specified
  /// flag is set, so a cnt of 0 with the flag set is still sent, while an unset flag omits the
  /// field whatever its value.
  /// </summary>
  static void Write(proto.MSG_CS_StoreItemBuy obj, global::ProtoBuf.ProtoWriter dest) {
    if (((object) obj).GetType() != typeof(global::proto.MSG_CS_StoreItemBuy)) ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_StoreItemBuy), ((object) obj).GetType());
    if (obj.idSpecified) {
      int id = obj.id;
      // Field 1 with wire type Variant encodes as the tag byte (1 << 3) | 0 = 8. An id of 300 then
      // follows as the two bytes 0xAC 0x02.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(id, dest);
    }
    if (obj.cntSpecified) {
      int cnt = obj.cnt;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(cnt, dest);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
  }

  /// <summary>
  /// Reads id from field 1 and cnt from field 2, setting each Specified flag. A later duplicate
  /// overwrites the earlier value.
  /// </summary>
  static proto.MSG_CS_StoreItemBuy Read(proto.MSG_CS_StoreItemBuy instance, global::ProtoBuf.ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
      case 1: {
        if (((object) instance) == null) {
          global::proto.MSG_CS_StoreItemBuy local = new global::proto.MSG_CS_StoreItemBuy();
          global::ProtoBuf.ProtoReader.NoteObject(local, source);
          instance = local;
        }
        {
          int value = source.ReadInt32();
          instance.id = value;
          instance.idSpecified = true;
          break;
        }
      }
      case 2: {
        if (((object) instance) == null) {
          global::proto.MSG_CS_StoreItemBuy local = new global::proto.MSG_CS_StoreItemBuy();
          global::ProtoBuf.ProtoReader.NoteObject(local, source);
          instance = local;
        }
        {
          int value = source.ReadInt32();
          instance.cnt = value;
          instance.cntSpecified = true;
          break;
        }
      }
      default: {
        if (((object) instance) == null) {
          global::proto.MSG_CS_StoreItemBuy local = new global::proto.MSG_CS_StoreItemBuy();
          global::ProtoBuf.ProtoReader.NoteObject(local, source);
          instance = local;
        }
        source.AppendExtensionData(instance);
        break;
      }
      }
    }
    if (((object) instance) == null) {
      global::proto.MSG_CS_StoreItemBuy local = new global::proto.MSG_CS_StoreItemBuy();
      global::ProtoBuf.ProtoReader.NoteObject(local, source);
      instance = local;
    }
    return instance;
  }

  /// <summary>
  /// Writes id and cost_equip_grid as int32 varints in fields 1 and 2, each gated by its own
  /// Specified flag, then appends extension data.
  /// </summary>
  static void Write(proto.MSG_CS_SuitExchange obj, global::ProtoBuf.ProtoWriter dest) {
    if (((object) obj).GetType() != typeof(global::proto.MSG_CS_SuitExchange)) ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_SuitExchange), ((object) obj).GetType());
    if (obj.idSpecified) {
      int id = obj.id;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(id, dest);
    }
    if (obj.cost_equip_gridSpecified) {
      int cost_equip_grid = obj.cost_equip_grid;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(cost_equip_grid, dest);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
  }

  /// <summary>
  /// Reads id from field 1 and cost_equip_grid from field 2, setting each Specified flag. Unknown
  /// fields are stored as extension data.
  /// </summary>
  static proto.MSG_CS_SuitExchange Read(proto.MSG_CS_SuitExchange instance, global::ProtoBuf.ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
      case 1: {
        if (((object) instance) == null) {
          global::proto.MSG_CS_SuitExchange local = new global::proto.MSG_CS_SuitExchange();
          global::ProtoBuf.ProtoReader.NoteObject(local, source);
          instance = local;
        }
        {
          int value = source.ReadInt32();
          instance.id = value;
          instance.idSpecified = true;
          break;
        }
      }
      case 2: {
        if (((object) instance) == null) {
          global::proto.MSG_CS_SuitExchange local = new global::proto.MSG_CS_SuitExchange();
          global::ProtoBuf.ProtoReader.NoteObject(local, source);
          instance = local;
        }
        {
          int value = source.ReadInt32();
          instance.cost_equip_grid = value;
          instance.cost_equip_gridSpecified = true;
          break;
        }
      }
      default: {
        if (((object) instance) == null) {
          global::proto.MSG_CS_SuitExchange local = new global::proto.MSG_CS_SuitExchange();
          global::ProtoBuf.ProtoReader.NoteObject(local, source);
          instance = local;
        }
        source.AppendExtensionData(instance);
        break;
      }
      }
    }
    if (((object) instance) == null) {
      global::proto.MSG_CS_SuitExchange local = new global::proto.MSG_CS_SuitExchange();
      global::ProtoBuf.ProtoReader.NoteObject(local, source);
      instance = local;
    }
    return instance;
  }

  /// <summary>
  /// Writes btn_data as a nested message in field 1 when it is non-null. This field has no
  /// Specified flag, so presence is decided by null alone.
  /// </summary>
  static void Write(proto.MSG_CS_SystemDialogueRecycle obj, global::ProtoBuf.ProtoWriter dest) {
    if (((object) obj).GetType() != typeof(global::proto.MSG_CS_SystemDialogueRecycle)) ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_SystemDialogueRecycle), ((object) obj).GetType());
    global::proto.SystemDialogButtonData btnData = obj.btn_data;
    if (((object) btnData) != null) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(btnData, dest);
      Write(btnData, dest);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
  }

  /// <summary>
  /// Reads btn_data from field 1 as a length-delimited nested message. Other field numbers are
  /// stored as extension data.
  /// </summary>
  static proto.MSG_CS_SystemDialogueRecycle Read(proto.MSG_CS_SystemDialogueRecycle instance, global::ProtoBuf.ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
      case 1: {
        if (((object) instance) == null) {
          global::proto.MSG_CS_SystemDialogueRecycle local = new global::proto.MSG_CS_SystemDialogueRecycle();
          global::ProtoBuf.ProtoReader.NoteObject(local, source);
          instance = local;
        }
        {
          // The current btn_data is handed to the nested Read as its target. A non-null result is
          // stored back, and no Specified flag is set for this field.
          global::proto.SystemDialogButtonData existing = instance.btn_data;
          var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
          var read = Read(existing, source);
          global::ProtoBuf.ProtoReader.EndSubItem(token, source);
          var btnData = read;
          if (btnData != null) instance.btn_data = btnData;
          break;
        }
      }
      default: {
        if (((object) instance) == null) {
          global::proto.MSG_CS_SystemDialogueRecycle local = new global::proto.MSG_CS_SystemDialogueRecycle();
          global::ProtoBuf.ProtoReader.NoteObject(local, source);
          instance = local;
        }
        source.AppendExtensionData(instance);
        break;
      }
      }
    }
    if (((object) instance) == null) {
      global::proto.MSG_CS_SystemDialogueRecycle local = new global::proto.MSG_CS_SystemDialogueRecycle();
      global::ProtoBuf.ProtoReader.NoteObject(local, source);
      instance = local;
    }
    return instance;
  }

  /// <summary>
  /// Writes box_guid as an unsigned 64-bit varint in field 1 when box_guidSpecified is true. Values
  /// up to 127 take one byte, and the full ulong range can take up to ten.
  /// </summary>
  static void Write(proto.MSG_CS_TBayChallengeBox obj, global::ProtoBuf.ProtoWriter dest) {
    if (((object) obj).GetType() != typeof(global::proto.MSG_CS_TBayChallengeBox)) ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_TBayChallengeBox), ((object) obj).GetType());
    if (obj.box_guidSpecified) {
      ulong box_guid = obj.box_guid;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteUInt64(box_guid, dest);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
  }

  /// <summary>
  /// Reads box_guid from field 1 and sets box_guidSpecified. All other fields are kept as extension
  /// data.
  /// </summary>
  static proto.MSG_CS_TBayChallengeBox Read(proto.MSG_CS_TBayChallengeBox instance, global::ProtoBuf.ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
      case 1: {
        if (((object) instance) == null) {
          global::proto.MSG_CS_TBayChallengeBox local = new global::proto.MSG_CS_TBayChallengeBox();
          global::ProtoBuf.ProtoReader.NoteObject(local, source);
          instance = local;
        }
        {
          ulong value = source.ReadUInt64();
          instance.box_guid = value;
          instance.box_guidSpecified = true;
          break;
        }
      }
      default: {
        if (((object) instance) == null) {
          global::proto.MSG_CS_TBayChallengeBox local = new global::proto.MSG_CS_TBayChallengeBox();
          global::ProtoBuf.ProtoReader.NoteObject(local, source);
          instance = local;
        }
        source.AppendExtensionData(instance);
        break;
      }
      }
    }
    if (((object) instance) == null) {
      global::proto.MSG_CS_TBayChallengeBox local = new global::proto.MSG_CS_TBayChallengeBox();
      global::ProtoBuf.ProtoReader.NoteObject(local, source);
      instance = local;
    }
    return instance;
  }

  /// <summary>
  /// The message has no known fields, so the only output is extension data stored by an earlier
  /// Read. An instance without such data writes nothing.
  /// </summary>
  static void Write(proto.MSG_CS_TBayChallengeMainStage obj, global::ProtoBuf.ProtoWriter dest) {
    if (((object) obj).GetType() != typeof(global::proto.MSG_CS_TBayChallengeMainStage)) ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_TBayChallengeMainStage), ((object) obj).GetType());
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
  }

  /// <summary>
  /// Every field is unknown to this type, so each header goes straight to extension data without a
  /// switch. The object is still created on the first field, or at the end if there are none.
  /// </summary>
  static proto.MSG_CS_TBayChallengeMainStage Read(proto.MSG_CS_TBayChallengeMainStage instance, global::ProtoBuf.ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      if (((object) instance) == null) {
        global::proto.MSG_CS_TBayChallengeMainStage local = new global::proto.MSG_CS_TBayChallengeMainStage();
        global::ProtoBuf.ProtoReader.NoteObject(local, source);
        instance = local;
      }
      source.AppendExtensionData(instance);
    }
    if (((object) instance) == null) {
      global::proto.MSG_CS_TBayChallengeMainStage local = new global::proto.MSG_CS_TBayChallengeMainStage();
      global::ProtoBuf.ProtoReader.NoteObject(local, source);
      instance = local;
    }
    return instance;
  }

  /// <summary>
  /// Like the other field-less messages, writes nothing but previously stored extension data after
  /// the exact-type check.
  /// </summary>
  static void Write(proto.MSG_CS_TBayGetBoxAward obj, global::ProtoBuf.ProtoWriter dest) {
    if (((object) obj).GetType() != typeof(global::proto.MSG_CS_TBayGetBoxAward)) ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_TBayGetBoxAward), ((object) obj).GetType());
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
  }

  /// <summary>
  /// With no known fields, every incoming field is stored as extension data. An empty input still
  /// yields a new, non-null instance.
  /// </summary>
  static proto.MSG_CS_TBayGetBoxAward Read(proto.MSG_CS_TBayGetBoxAward instance, global::ProtoBuf.ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      if (((object) instance) == null) {
        global::proto.MSG_CS_TBayGetBoxAward local = new global::proto.MSG_CS_TBayGetBoxAward();
        global::ProtoBuf.ProtoReader.NoteObject(local, source);
        instance = local;
      }
      source.AppendExtensionData(instance);
    }
    if (((object) instance) == null) {
      global::proto.MSG_CS_TBayGetBoxAward local = new global::proto.MSG_CS_TBayGetBoxAward();
      global::ProtoBuf.ProtoReader.NoteObject(local, source);
      instance = local;
    }
    return instance;
  }

  /// <summary>
  /// A field-less message: after the exact-type check, only stored extension data is written.
  /// </summary>
  static void Write(proto.MSG_CS_TBayGetInviteList obj, global::ProtoBuf.ProtoWriter dest) {
    if (((object) obj).GetType() != typeof(global::proto.MSG_CS_TBayGetInviteList)) ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_TBayGetInviteList), ((object) obj).GetType());
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
  }
}
}
