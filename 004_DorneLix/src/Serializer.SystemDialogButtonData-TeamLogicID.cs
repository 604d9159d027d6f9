/*
 * Serializes and parses a group of protobuf messages and enums with protobuf-net's low-level
 * reader and writer, one Read and (mostly) one Write overload per type, all as static members of
 * the partial Serializer. Each message Read loops over field headers, dispatches on the field
 * number, creates the target object on first use, stores the value and sets its matching Specified
 * flag, and pushes unknown fields into extension data. Each message Write emits only fields that
 * are flagged or non-null, framing nested messages with paired StartSubItem/EndSubItem calls
 * around a recursive call to another overload of this class. Enum overloads wrap the value as
 * varint field 1 and translate between members and fixed integers, throwing on anything unmapped.
 */
using System;
using global::System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using global::System.ComponentModel;

namespace DorneLix
{

  #pragma warning disable CS1591

  public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Reads fields until ReadFieldHeader returns 0, which happens at the end of the stream or of
    /// the current length-limited sub-item. A non-null obj is merged into rather than replaced, so
    /// fields absent from the input keep their existing values.
    /// </summary>
    private static global::proto.SystemDialogButtonData Read(global::proto.SystemDialogButtonData obj, ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
        if (num == 1 /* The field number */) {
          // The instance is created lazily in every branch because any field may arrive first;
          // NoteObject registers it with the reader as soon as it exists, before its fields are
          // filled.
          if ((obj == null)) { ProtoReader.NoteObject(obj = new global::proto.SystemDialogButtonData(), reader); }
          obj.key = reader.ReadInt32();
          // The flag records that the field was present on the wire, so an explicit 0 can be told
          // apart from a field that was never sent.
          obj.keySpecified = true;
          continue;
        }
        if (num == 2 /* The field number */) {
          if ((obj == null)) { ProtoReader.NoteObject(obj = new global::proto.SystemDialogButtonData(), reader); }
          List<long> list0 = obj.int_params;
          if ((list0 == null)) { list0 = new List<long>(); }
          // Repeated int64 accepts both encodings. Unpacked data gives each value its own header,
          // so the do/while reads the value under the current header and keeps going while the
          // next header carries the same field number. For example, three separate field-2 entries
          // holding 5, 6 and 7 give three Add calls in a single pass.
          if (reader.WireType != ProtoBuf.WireType.String) {
            int num0 = reader.FieldNumber;
            do {
              list0.Add(reader.ReadInt64());
            } while (reader.TryReadFieldHeader(num0));
          } else {
            // Packed data is one length-delimited block of back-to-back varints. StartSubItem
            // limits reading to that length, HasSubValue stays true until the block is used up,
            // and EndSubItem checks that the block was consumed and restores the outer limit. A
            // block holding 1, 2, 3 gives three Add calls.
            SubItemToken token0 = ProtoReader.StartSubItem(reader);
            while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
            {
              list0.Add(reader.ReadInt64());
            }
            ProtoReader.EndSubItem(token0, reader);
          }
          continue;
        }
        if (num == 3 /* The field number */) {
          if ((obj == null)) { ProtoReader.NoteObject(obj = new global::proto.SystemDialogButtonData(), reader); }
          string s0 = reader.ReadString();
          // A null result leaves the old string in place, but the flag is set in either case.
          if (s0 != null) obj.str_param = s0;
          obj.str_paramSpecified = true;
          continue;
        }
        if (num == 4 /* The field number */) {
          if ((obj == null)) { ProtoReader.NoteObject(obj = new global::proto.SystemDialogButtonData(), reader); }
          // AppendBytes concatenates the incoming bytes onto the existing cache_pkg array, so a
          // field 4 that appears twice accumulates its bytes instead of keeping only the last
          // chunk.
          byte[] s1 = ProtoReader.AppendBytes(obj.cache_pkg, reader);
          if (s1 != null) obj.cache_pkg = s1;
          obj.cache_pkgSpecified = true;
          continue;
        }
        if (num == 5 /* The field number */) {
          if ((obj == null)) { ProtoReader.NoteObject(obj = new global::proto.SystemDialogButtonData(), reader); }
          List<long> list0 = obj.buy_params;
          if ((list0 == null)) { list0 = new List<long>(); }
          // Same dual packed/unpacked handling as field 2, applied to buy_params.
          if (reader.WireType != ProtoBuf.WireType.String) {
            int num0 = reader.FieldNumber;
            do {
              list0.Add(reader.ReadInt64());
            } while (reader.TryReadFieldHeader(num0));
          } else {
            SubItemToken token0 = ProtoReader.StartSubItem(reader);
            while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
            {
              list0.Add(reader.ReadInt64());
            }
            ProtoReader.EndSubItem(token0, reader);
          }
          continue;
        }
        // Unrecognised field numbers are stored as extension data on the object instead of being
        // dropped, which lets a later write emit them again.
        if (obj == null) { ProtoReader.NoteObject(obj = new global::proto.SystemDialogButtonData(), reader); }
        reader.AppendExtensionData(obj);
      }
      // An input with no fields at all still yields a non-null, registered instance with every
      // flag left false.
      if (obj == null) { ProtoReader.NoteObject(obj = new global::proto.SystemDialogButtonData(), reader); }
      return obj;
    }

    /// <summary>
    /// A bare enum is written as varint field 1 holding the mapped integer. Any value that is not
    /// one of the three listed members raises an enum exception instead of writing its raw number.
    /// </summary>
    private static void Write(global::proto.SystemDialogueParamIndexDefine obj, ProtoBuf.ProtoWriter writer) {
      ProtoWriter.WriteFieldHeader(1 /* The field number */, ProtoBuf.WireType.Variant, writer);
      switch (obj)
      {
        case global::proto.SystemDialogueParamIndexDefine.SYSDLG_PARAM_INDEX_INVALID:
          ProtoWriter.WriteInt32(0, writer);
          break;
        case global::proto.SystemDialogueParamIndexDefine.SYSDLG_PARAM_INDEX_ONE:
          ProtoWriter.WriteInt32(1, writer);
          break;
        case global::proto.SystemDialogueParamIndexDefine.SYSDLG_PARAM_INDEX_TWO:
          ProtoWriter.WriteInt32(2, writer);
          break;
        default:
          ProtoWriter.ThrowEnumException(writer, obj);
          break;
      }

    }

    /// <summary>
    /// The obj argument is ignored; the value comes only from the int32 that was read. Any number
    /// other than 0, 1 or 2 reaches ThrowEnumException, so the default result is never returned for
    /// bad input.
    /// </summary>
    private static global::proto.SystemDialogueParamIndexDefine Read(global::proto.SystemDialogueParamIndexDefine obj, ProtoBuf.ProtoReader reader) {
      global::proto.SystemDialogueParamIndexDefine result = default(global::proto.SystemDialogueParamIndexDefine);
      int num;
      switch (num = reader.ReadInt32()) 
      {
        case 0: result = global::proto.SystemDialogueParamIndexDefine.SYSDLG_PARAM_INDEX_INVALID; break;
        case 1: result = global::proto.SystemDialogueParamIndexDefine.SYSDLG_PARAM_INDEX_ONE; break;
        case 2: result = global::proto.SystemDialogueParamIndexDefine.SYSDLG_PARAM_INDEX_TWO; break;
        default:
          reader.ThrowEnumException(typeof(global::proto.SystemDialogueParamIndexDefine), num);
          break;
       }
       return result;
    }

    /// <summary>
    /// Writes this enum on the same pattern, with five members mapped to 0 through 4 and anything
    /// else rejected.
    /// </summary>
    private static void Write(global::proto.SystemDialogueType obj, ProtoBuf.ProtoWriter writer) {
      ProtoWriter.WriteFieldHeader(1 /* The field number */, ProtoBuf.WireType.Variant, writer);
      switch (obj)
      {
        case global::proto.SystemDialogueType.SYSDLG_TYPE_INVALID:
          ProtoWriter.WriteInt32(0, writer);
          break;
        case global::proto.SystemDialogueType.SYSDLG_TYPE_ONE:
          ProtoWriter.WriteInt32(1, writer);
          break;
        case global::proto.SystemDialogueType.SYSDLG_TYPE_TWO:
          ProtoWriter.WriteInt32(2, writer);
          break;
        case global::proto.SystemDialogueType.SYSDLG_TYPE_THREE:
          ProtoWriter.WriteInt32(3, writer);
          break;
        case global::proto.SystemDialogueType.SYSDLG_TYPE_FOUR:
          ProtoWriter.WriteInt32(4, writer);
          break;
        default:
          ProtoWriter.ThrowEnumException(writer, obj);
          break;
      }

    }

    /// <summary>
    /// Reverse mapping of 0 through 4; for example, 5 or -1 throws instead of producing a value.
    /// </summary>
    private static global::proto.SystemDialogueType Read(global::proto.SystemDialogueType obj, ProtoBuf.ProtoReader reader) {
      global::proto.SystemDialogueType result = default(global::proto.SystemDialogueType);
      int num;
      switch (num = reader.ReadInt32()) 
      {
        case 0: result = global::proto.SystemDialogueType.SYSDLG_TYPE_INVALID; break;
        case 1: result = global::proto.SystemDialogueType.SYSDLG_TYPE_ONE; break;
        case 2: result = global::proto.SystemDialogueType.SYSDLG_TYPE_TWO; break;
        case 3: result = global::proto.SystemDialogueType.SYSDLG_TYPE_THREE; break;
        case 4: result = global::proto.SystemDialogueType.SYSDLG_TYPE_FOUR; break;
        default:
          reader.ThrowEnumException(typeof(global::proto.SystemDialogueType), num);
          break;
       }
       return result;
    }

    /// <summary>
    /// The mapping is explicit rather than a cast, so the gap before 10000 does not matter. The -1
    /// for the invalid member is written as a negative int32 varint, which protobuf sign-extends to
    /// ten bytes on the wire.
    /// </summary>
    private static void Write(global::proto.SystemDlgRecycleKey obj, ProtoBuf.ProtoWriter writer) {
      ProtoWriter.WriteFieldHeader(1 /* The field number */, ProtoBuf.WireType.Variant, writer);
      switch (obj)
      {
        case global::proto.SystemDlgRecycleKey.SYSDLG_RECYCLE_KEY_INVALID:
          ProtoWriter.WriteInt32(-1, writer);
          break;
        case global::proto.SystemDlgRecycleKey.SYSDLG_RECYCLE_KEY_DIALOGUE:
          ProtoWriter.WriteInt32(0, writer);
          break;
        case global::proto.SystemDlgRecycleKey.SYSDLG_RECYCLE_KEY_OPTION:
          ProtoWriter.WriteInt32(1, writer);
          break;
        case global::proto.SystemDlgRecycleKey.SYSDLG_RECYCLE_KEY_ACTION:
          ProtoWriter.WriteInt32(2, writer);
          break;
        case global::proto.SystemDlgRecycleKey.SYSDLG_RECYCLE_KEY_MAX:
          ProtoWriter.WriteInt32(10000, writer);
          break;
        default:
          ProtoWriter.ThrowEnumException(writer, obj);
          break;
      }

    }

    /// <summary>
    /// Only -1, 0, 1, 2 and 10000 are accepted. A value such as 3 or 9999 throws, even though it
    /// lies inside the numeric range of the members.
    /// </summary>
    private static global::proto.SystemDlgRecycleKey Read(global::proto.SystemDlgRecycleKey obj, ProtoBuf.ProtoReader reader) {
      global::proto.SystemDlgRecycleKey result = default(global::proto.SystemDlgRecycleKey);
      int num;
      switch (num = reader.ReadInt32()) 
      {
        case -1: result = global::proto.SystemDlgRecycleKey.SYSDLG_RECYCLE_KEY_INVALID; break;
        case 0: result = global::proto.SystemDlgRecycleKey.SYSDLG_RECYCLE_KEY_DIALOGUE; break;
        case 1: result = global::proto.SystemDlgRecycleKey.SYSDLG_RECYCLE_KEY_OPTION; break;
        case 2: result = global::proto.SystemDlgRecycleKey.SYSDLG_RECYCLE_KEY_ACTION; break;
        case 10000: result = global::proto.SystemDlgRecycleKey.SYSDLG_RECYCLE_KEY_MAX; break;
        default:
          reader.ThrowEnumException(typeof(global::proto.SystemDlgRecycleKey), num);
          break;
       }
       return result;
    }

    /// <summary>
    /// Same pattern, with the four members mapped to -1 through 2.
    /// </summary>
    private static void Write(global::proto.SystemTipType obj, ProtoBuf.ProtoWriter writer) {
      ProtoWriter.WriteFieldHeader(1 /* The field number */, ProtoBuf.WireType.Variant, writer);
      switch (obj)
      {
        case global::proto.SystemTipType.SYSTIP_TYPE_INVALID:
          ProtoWriter.WriteInt32(-1, writer);
          break;
        case global::proto.SystemTipType.SYSTIP_TYPE_CHECK_NO_MORE:
          ProtoWriter.WriteInt32(0, writer);
          break;
        case global::proto.SystemTipType.SYSTIP_TYPE_LOGIN_OUTTIME:
          ProtoWriter.WriteInt32(1, writer);
          break;
        case global::proto.SystemTipType.SYSTIP_TYPE_LOGIN_FAILED:
          ProtoWriter.WriteInt32(2, writer);
          break;
        default:
          ProtoWriter.ThrowEnumException(writer, obj);
          break;
      }

    }

    /// <summary>
    /// Accepts -1 through 2 only; every other number throws.
    /// </summary>
    private static global::proto.SystemTipType Read(global::proto.SystemTipType obj, ProtoBuf.ProtoReader reader) {
      global::proto.SystemTipType result = default(global::proto.SystemTipType);
      int num;
      switch (num = reader.ReadInt32()) 
      {
        case -1: result = global::proto.SystemTipType.SYSTIP_TYPE_INVALID; break;
        case 0: result = global::proto.SystemTipType.SYSTIP_TYPE_CHECK_NO_MORE; break;
        case 1: result = global::proto.SystemTipType.SYSTIP_TYPE_LOGIN_OUTTIME; break;
        case 2: result = global::proto.SystemTipType.SYSTIP_TYPE_LOGIN_FAILED; break;
        default:
          reader.ThrowEnumException(typeof(global::proto.SystemTipType), num);
          break;
       }
       return result;
    }

    /// <summary>
    /// The exact type check rejects subclasses, because this writer only knows the fields declared
    /// on T. Each of the three vectors is written only when non-null, as a length-delimited field
    /// numbered 1, 2 or 3, and extension data is appended after them.
    /// </summary>
    private static void Write(global::proto.T obj, ProtoBuf.ProtoWriter writer) {
      if (!object.ReferenceEquals(obj.GetType(), typeof(global::proto.T))) TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.T), obj.GetType());
      if (obj.position != null) {
        global::proto.V3 tmp0 = obj.position;
        ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
        // StartSubItem opens a length-delimited frame and EndSubItem completes its length prefix
        // once the nested write has finished. The two calls must stay paired, or the output
        // framing is corrupted.
        SubItemToken token0 = ProtoWriter.StartSubItem(tmp0, writer);
        global::DorneLix.Serializer.Write(tmp0, writer);
        ProtoWriter.EndSubItem(token0, writer);
      }
      if (obj.rotation != null) {
        global::proto.V3 tmp0 = obj.rotation;
        ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
        SubItemToken token0 = ProtoWriter.StartSubItem(tmp0, writer);
        global::DorneLix.Serializer.Write(tmp0, writer);
        ProtoWriter.EndSubItem(token0, writer);
      }
      if (obj.scale != null) {
        global::proto.V3 tmp0 = obj.scale;
        ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
        SubItemToken token0 = ProtoWriter.StartSubItem(tmp0, writer);
        global::DorneLix.Serializer.Write(tmp0, writer);
        ProtoWriter.EndSubItem(token0, writer);
      }
      ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// For each vector field, the current value is handed to the V3 reader, so a repeated
    /// occurrence of the same field merges into that vector instead of replacing it. The result is
    /// stored back only when it is non-null.
    /// </summary>
    private static global::proto.T Read(global::proto.T obj, ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
        if (num == 1 /* The field number */) {
          if ((obj == null)) { ProtoReader.NoteObject(obj = new global::proto.T(), reader); }
          // The sub-item token bounds the nested read to the length prefix of this field. After
          // EndSubItem, the outer loop resumes at the next header of T.
          SubItemToken token0 = ProtoReader.StartSubItem(reader);
          global::proto.V3 tmp0 = obj.position;
          global::proto.V3 tmp1 = global::DorneLix.Serializer.Read(tmp0, reader);
          ProtoReader.EndSubItem(token0, reader);
          global::proto.V3 s2 = tmp1;
          if (s2 != null) obj.position = s2;
          continue;
        }
        if (num == 2 /* The field number */) {
          if ((obj == null)) { ProtoReader.NoteObject(obj = new global::proto.T(), reader); }
          SubItemToken token0 = ProtoReader.StartSubItem(reader);
          global::proto.V3 tmp0 = obj.rotation;
          global::proto.V3 tmp1 = global::DorneLix.Serializer.Read(tmp0, reader);
          ProtoReader.EndSubItem(token0, reader);
          global::proto.V3 s2 = tmp1;
          if (s2 != null) obj.rotation = s2;
          continue;
        }
        if (num == 3 /* The field number */) {
          if ((obj == null)) { ProtoReader.NoteObject(obj = new global::proto.T(), reader); }
          SubItemToken token0 = ProtoReader.StartSubItem(reader);
          global::proto.V3 tmp0 = obj.scale;
          global::proto.V3 tmp1 = global::DorneLix.Serializer.Read(tmp0, reader);
          ProtoReader.EndSubItem(token0, reader);
          global::proto.V3 s2 = tmp1;
          if (s2 != null) obj.scale = s2;
          continue;
        }
        if (obj == null) { ProtoReader.NoteObject(obj = new global::proto.T(), reader); }
        reader.AppendExtensionData(obj);
      }
      if (obj == null) { ProtoReader.NoteObject(obj = new global::proto.T(), reader); }
      return obj;
    }

    /// <summary>
    /// Writes the confirm state enum as field 1, mapping its three members to 0, 1 and 2; any other
    /// value throws.
    /// </summary>
    private static void Write(global::proto.TeamConfirmState obj, ProtoBuf.ProtoWriter writer) {
      ProtoWriter.WriteFieldHeader(1 /* The field number */, ProtoBuf.WireType.Variant, writer);
      switch (obj)
      {
        case global::proto.TeamConfirmState.TEAM_CONFIRM_STATE_REFUSE:
          ProtoWriter.WriteInt32(0, writer);
          break;
        case global::proto.TeamConfirmState.TEAM_CONFIRM_STATE_ACCEPT:
          ProtoWriter.WriteInt32(1, writer);
          break;
        case global::proto.TeamConfirmState.TEAM_CONFIRM_STATE_IGNORE:
          ProtoWriter.WriteInt32(2, writer);
          break;
        default:
          ProtoWriter.ThrowEnumException(writer, obj);
          break;
      }

    }

    /// <summary>
    /// Accepts 0 through 2; any other number throws.
    /// </summary>
    private static global::proto.TeamConfirmState Read(global::proto.TeamConfirmState obj, ProtoBuf.ProtoReader reader) {
      global::proto.TeamConfirmState result = default(global::proto.TeamConfirmState);
      int num;
      switch (num = reader.ReadInt32()) 
      {
        case 0: result = global::proto.TeamConfirmState.TEAM_CONFIRM_STATE_REFUSE; break;
        case 1: result = global::proto.TeamConfirmState.TEAM_CONFIRM_STATE_ACCEPT; break;
        case 2: result = global::proto.TeamConfirmState.TEAM_CONFIRM_STATE_IGNORE; break;
        default:
          reader.ThrowEnumException(typeof(global::proto.TeamConfirmState), num);
          break;
       }
       return result;
    }

    /// <summary>
    /// Writes logic_id as an unsigned varint on field 1 only when its flag is set, then writes
    /// activity_info as a nested field 2 when it is non-null, then appends extension data.
    /// </summary>
    private static void Write(global::proto.TeamCustomInfo obj, ProtoBuf.ProtoWriter writer) {
      if (!object.ReferenceEquals(obj.GetType(), typeof(global::proto.TeamCustomInfo))) TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.TeamCustomInfo), obj.GetType());
      if (obj.logic_idSpecified) {
        uint tmp0 = obj.logic_id;
        ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt32(tmp0, writer);
      }
      if (obj.activity_info != null) {
        global::proto.ActivityTeamCustomInfo tmp1 = obj.activity_info;
        ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
        SubItemToken token0 = ProtoWriter.StartSubItem(tmp1, writer);
        global::DorneLix.Serializer.Write(tmp1, writer);
        ProtoWriter.EndSubItem(token0, writer);
      }
      ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Field 1 is read as uint32 and marks its flag. Field 2 merges into the existing activity_info
    /// through the nested reader, bounded by a sub-item token.
    /// </summary>
    private static global::proto.TeamCustomInfo Read(global::proto.TeamCustomInfo obj, ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
        if (num == 1 /* The field number */) {
          if ((obj == null)) { ProtoReader.NoteObject(obj = new global::proto.TeamCustomInfo(), reader); }
          obj.logic_id = reader.ReadUInt32();
          obj.logic_idSpecified = true;
          continue;
        }
        if (num == 2 /* The field number */) {
          if ((obj == null)) { ProtoReader.NoteObject(obj = new global::proto.TeamCustomInfo(), reader); }
          SubItemToken token0 = ProtoReader.StartSubItem(reader);
          global::proto.ActivityTeamCustomInfo tmp0 = obj.activity_info;
          global::proto.ActivityTeamCustomInfo tmp1 = global::DorneLix.Serializer.Read(tmp0, reader);
          ProtoReader.EndSubItem(token0, reader);
          global::proto.ActivityTeamCustomInfo s2 = tmp1;
          if (s2 != null) obj.activity_info = s2;
          continue;
        }
        if (obj == null) { ProtoReader.NoteObject(obj = new global::proto.TeamCustomInfo(), reader); }
        reader.AppendExtensionData(obj);
      }
      if (obj == null) { ProtoReader.NoteObject(obj = new global::proto.TeamCustomInfo(), reader); }
      return obj;
    }

    /// <summary>
    /// Fields are emitted in ascending number order, 1 to 10. Scalars are gated by their Specified
    /// flags. Strings need both the flag and a non-null value: a flagged but null name writes
    /// nothing.
    /// </summary>
    private static void Write(global::proto.TeamInfo obj, ProtoBuf.ProtoWriter writer) {
      if (!object.ReferenceEquals(obj.GetType(), typeof(global::proto.TeamInfo))) TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.TeamInfo), obj.GetType());
      if (obj.idSpecified) {
        int tmp0 = obj.id;
        ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(tmp0, writer);
      }
      if (obj.nameSpecified) {
        string tmp1 = obj.name;
        if (tmp1 != null) {
          ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
          ProtoWriter.WriteString(tmp1, writer);
        }
      }
      if (obj.need_passwordSpecified) {
        bool tmp2 = obj.need_password;
        ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteBoolean(tmp2, writer);
      }
      if (obj.passwordSpecified) {
        string tmp3 = obj.password;
        if (tmp3 != null) {
          ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
          ProtoWriter.WriteString(tmp3, writer);
        }
      }
      // Each member becomes its own field-5 entry, because message elements cannot be packed. An
      // empty list writes nothing, exactly like a null list.
      if (obj.members != null) {
        List<global::proto.TeamMemberInfo>.Enumerator en0 = obj.members.GetEnumerator();
        while (en0.MoveNext())
        {
          global::proto.TeamMemberInfo tmp4 = en0.Current;
          ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
          SubItemToken token0 = ProtoWriter.StartSubItem(tmp4, writer);
          global::DorneLix.Serializer.Write(tmp4, writer);
          ProtoWriter.EndSubItem(token0, writer);
        }
      }
      if (obj.team_guidSpecified) {
        ulong tmp7 = obj.team_guid;
        ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteUInt64(tmp7, writer);
      }
      if (obj.custom != null) {
        global::proto.TeamCustomInfo tmp8 = obj.custom;
        ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
        SubItemToken token0 = ProtoWriter.StartSubItem(tmp8, writer);
        global::DorneLix.Serializer.Write(tmp8, writer);
        ProtoWriter.EndSubItem(token0, writer);
      }
      // The state enum is mapped inline rather than through the standalone enum overload. Only the
      // five listed members are written, as 0 through 4, and any other value throws.
      if (obj.stateSpecified) {
        global::proto.TeamState tmp9 = obj.state;
        ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
        switch (tmp9)
        {
          case global::proto.TeamState.TEAM_STATE_NOT_IN_TEAM:
            ProtoWriter.WriteInt32(0, writer);
            break;
          case global::proto.TeamState.TEAM_STATE_LEADER:
            ProtoWriter.WriteInt32(1, writer);
            break;
          case global::proto.TeamState.TEAM_STATE_FOLLOWER:
            ProtoWriter.WriteInt32(2, writer);
            break;
          case global::proto.TeamState.TEAM_STATE_PREPARE_READY:
            ProtoWriter.WriteInt32(3, writer);
            break;
          case global::proto.TeamState.TEAM_STATE_READY:
            ProtoWriter.WriteInt32(4, writer);
            break;
          default:
            ProtoWriter.ThrowEnumException(writer, tmp9);
            break;
        }
      }
      if (obj.auto_startSpecified) {
        bool tmp22 = obj.auto_start;
        ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteBoolean(tmp22, writer);
      }
      // max_member_cnt is written as a plain int32 varint when flagged, so a negative count would
      // take ten bytes.
      if (obj.max_member_cntSpecified) {
        int tmp23 = obj.max_member_cnt;
        ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(tmp23, writer);
      }
      ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Mirrors the writer field by field. Each scalar sets its value and flag, strings are assigned
    /// only when non-null, and unknown numbers go to extension data.
    /// </summary>
    private static global::proto.TeamInfo Read(global::proto.TeamInfo obj, ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
        if (num == 1 /* The field number */) {
          if ((obj == null)) { ProtoReader.NoteObject(obj = new global::proto.TeamInfo(), reader); }
          obj.id = reader.ReadInt32();
          obj.idSpecified = true;
          continue;
        }
        if (num == 2 /* The field number */) {
          if ((obj == null)) { ProtoReader.NoteObject(obj = new global::proto.TeamInfo(), reader); }
          string s0 = reader.ReadString();
          if (s0 != null) obj.name = s0;
          obj.nameSpecified = true;
          continue;
        }
        if (num == 3 /* The field number */) {
          if ((obj == null)) { ProtoReader.NoteObject(obj = new global::proto.TeamInfo(), reader); }
          obj.need_password = reader.ReadBoolean();
          obj.need_passwordSpecified = true;
          continue;
        }
        if (num == 4 /* The field number */) {
          if ((obj == null)) { ProtoReader.NoteObject(obj = new global::proto.TeamInfo(), reader); }
          string s0 = reader.ReadString();
          if (s0 != null) obj.password = s0;
          obj.passwordSpecified = true;
          continue;
        }
        if (num == 5 /* The field number */) {
          if ((obj == null)) { ProtoReader.NoteObject(obj = new global::proto.TeamInfo(), reader); }
          List<global::proto.TeamMemberInfo> list0 = obj.members;
          if ((list0 == null)) { list0 = new List<global::proto.TeamMemberInfo>(); }
          // Consecutive field-5 entries are consumed in one do/while through TryReadFieldHeader.
          // Field-5 entries separated by other fields re-enter this branch later.
          int num0 = reader.FieldNumber;
          do
          {
            List<global::proto.TeamMemberInfo> tmp0 = list0;
            SubItemToken token0 = ProtoReader.StartSubItem(reader);
            // Passing null makes every element a fresh instance, so list entries are never merged
            // with one another.
            global::proto.TeamMemberInfo tmp1 = global::DorneLix.Serializer.Read(((global::proto.TeamMemberInfo) null), reader);
            ProtoReader.EndSubItem(token0, reader);
            tmp0.Add(tmp1);
          } while (reader.TryReadFieldHeader(num0));
          continue;
        }
        if (num == 6 /* The field number */) {
          if ((obj == null)) { ProtoReader.NoteObject(obj = new global::proto.TeamInfo(), reader); }
          obj.team_guid = reader.ReadUInt64();
          obj.team_guidSpecified = true;
          continue;
        }
        if (num == 7 /* The field number */) {
          if ((obj == null)) { ProtoReader.NoteObject(obj = new global::proto.TeamInfo(), reader); }
          SubItemToken token0 = ProtoReader.StartSubItem(reader);
          // Unlike members, custom is merged: the existing TeamCustomInfo is passed into its
          // reader, and the result replaces it only when non-null.
          global::proto.TeamCustomInfo tmp0 = obj.custom;
          global::proto.TeamCustomInfo tmp1 = global::DorneLix.Serializer.Read(tmp0, reader);
          ProtoReader.EndSubItem(token0, reader);
          global::proto.TeamCustomInfo s2 = tmp1;
          if (s2 != null) obj.custom = s2;
          continue;
        }
        if (num == 8 /* The field number */) {
          if ((obj == null)) { ProtoReader.NoteObject(obj = new global::proto.TeamInfo(), reader); }
          // State integers 0 through 4 map to the five members. Any other number throws before the
          // value or its flag is assigned.
          global::proto.TeamState val8 = default(global::proto.TeamState);
          int num1;
          switch (num1 = reader.ReadInt32()) 
          {
            case 0: val8 = global::proto.TeamState.TEAM_STATE_NOT_IN_TEAM; break;
            case 1: val8 = global::proto.TeamState.TEAM_STATE_LEADER; break;
            case 2: val8 = global::proto.TeamState.TEAM_STATE_FOLLOWER; break;
            case 3: val8 = global::proto.TeamState.TEAM_STATE_PREPARE_READY; break;
            case 4: val8 = global::proto.TeamState.TEAM_STATE_READY; break;
            default:
              reader.ThrowEnumException(typeof(global::proto.TeamState), num1);
              break;
          }
          obj.state = val8;
          obj.stateSpecified = true;
          continue;
        }
        if (num == 9 /* The field number */) {
          if ((obj == null)) { ProtoReader.NoteObject(obj = new global::proto.TeamInfo(), reader); }
          obj.auto_start = reader.ReadBoolean();
          obj.auto_startSpecified = true;
          continue;
        }
        if (num == 10 /* The field number */) {
          if ((obj == null)) { ProtoReader.NoteObject(obj = new global::proto.TeamInfo(), reader); }
          obj.max_member_cnt = reader.ReadInt32();
          obj.max_member_cntSpecified = true;
          continue;
        }
        if (obj == null) { ProtoReader.NoteObject(obj = new global::proto.TeamInfo(), reader); }
        reader.AppendExtensionData(obj);
      }
      if (obj == null) { ProtoReader.NoteObject(obj = new global::proto.TeamInfo(), reader); }
      return obj;
    }

    /// <summary>
    /// Writes the team logic enum as field 1 with members mapped to -1 through 2; -1 goes out as a
    /// sign-extended negative varint.
    /// </summary>
    private static void Write(global::proto.TeamLogicID obj, ProtoBuf.ProtoWriter writer) {
      ProtoWriter.WriteFieldHeader(1 /* The field number */, ProtoBuf.WireType.Variant, writer);
      switch (obj)
      {
        case global::proto.TeamLogicID.TEAM_LOGIC_ID_INVALID:
          ProtoWriter.WriteInt32(-1, writer);
          break;
        case global::proto.TeamLogicID.TEAM_LOGIC_ID_ARENA:
          ProtoWriter.WriteInt32(0, writer);
          break;
        case global::proto.TeamLogicID.TEAM_LOGIC_ID_THREE_SPIRIT:
          ProtoWriter.WriteInt32(1, writer);
          break;
        case global::proto.TeamLogicID.TEAM_LOGIC_ID_GLORY:
          ProtoWriter.WriteInt32(2, writer);
          break;
        default:
          ProtoWriter.ThrowEnumException(writer, obj);
          break;
      }

    }

    /// <summary>
    /// Accepts only -1, 0, 1 and 2; any other number throws, and obj is not consulted.
    /// </summary>
    private static global::proto.TeamLogicID Read(global::proto.TeamLogicID obj, ProtoBuf.ProtoReader reader) {
      global::proto.TeamLogicID result = default(global::proto.TeamLogicID);
      int num;
      switch (num = reader.ReadInt32()) 
      {
        case -1: result = global::proto.TeamLogicID.TEAM_LOGIC_ID_INVALID; break;
        case 0: result = global::proto.TeamLogicID.TEAM_LOGIC_ID_ARENA; break;
        case 1: result = global::proto.TeamLogicID.TEAM_LOGIC_ID_THREE_SPIRIT; break;
        case 2: result = global::proto.TeamLogicID.TEAM_LOGIC_ID_GLORY; break;
        default:
          reader.ThrowEnumException(typeof(global::proto.TeamLogicID), num);
          break;
       }
       return result;
    }
  }
  
}
#pragma warning restore CS1591
