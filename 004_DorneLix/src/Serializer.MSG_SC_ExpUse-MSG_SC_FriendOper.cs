/*
 * Converts several message types between objects and the protobuf wire format, as part of a
 * TypeModel subclass. Each Read overload pulls field headers from a ProtoReader until the message
 * ends, and each Write overload pushes an object's fields to a ProtoWriter in field-number order.
 * Read overloads create the target object on the first field, or at the end if no field arrived,
 * so they never return null. Nested list items go through sibling Read/Write overloads. Enum
 * values go through explicit switch tables between members and wire integers. Unrecognised fields
 * are kept as extension data, and Write appends that data after the known fields.
 */
namespace DorneLix
{
  using System;
  using System.Collections.Generic;
  using ProtoBuf;
  using ProtoBuf.Meta;

  public sealed partial class Serializer : TypeModel
  {
    /// <summary>
    /// Decodes one MSG_SC_ExpUse from source, filling the given instance or a new one when instance
    /// is null. Only field 1 is recognised; every other field number is stored as extension data
    /// rather than dropped.
    /// </summary>
    private static proto.MSG_SC_ExpUse Read(proto.MSG_SC_ExpUse instance, ProtoBuf.ProtoReader source)
    {
      // Holds the decoded enum; declared outside the loop so the switch below can assign it. If
      // field 1 repeats, the last occurrence wins because each one overwrites instance.ret.
      proto.ErrorCode ret = default;
      int fieldNumber;
      // ReadFieldHeader returns 0 at the end of the message or of the current sub-message, ending
      // the loop; positive results are field numbers.
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          default:
            // Every case creates the instance before touching it, since the first field read may
            // be any of them; NoteObject registers the new object with the reader as soon as it
            // exists.
            if (instance == null)
            {
              global::proto.MSG_SC_ExpUse newInstance = new global::proto.MSG_SC_ExpUse();
              ProtoBuf.ProtoReader.NoteObject(newInstance, source);
              instance = newInstance;
            }

            // The reader copies the raw bytes of this unrecognised field into the instance's
            // extension data, so they survive a later write.
            source.AppendExtensionData(instance);
            break;
          case 1:
            if (instance == null)
            {
              global::proto.MSG_SC_ExpUse newInstance = new global::proto.MSG_SC_ExpUse();
              ProtoBuf.ProtoReader.NoteObject(newInstance, source);
              instance = newInstance;
            }

            // Field 1 arrives as a varint int32 and is mapped through an explicit table: 0 to 10
            // to named ErrorCode members and -1 to the cast value. For example, a wire value of 2
            // becomes EC_FULL_BAG, while 11 or -5 reaches the default branch and
            // ThrowEnumException is raised.
            var zet = source.ReadInt32();
            switch (zet)
            {
              case (int)-1: ret = (global::proto.ErrorCode)(int)-1; break;
              case (int)0: ret = global::proto.ErrorCode.EC_SUCCESS; break;
              case (int)1: ret = global::proto.ErrorCode.EC_SERVER_ERROR; break;
              case (int)2: ret = global::proto.ErrorCode.EC_FULL_BAG; break;
              case (int)3: ret = global::proto.ErrorCode.EC_INSUFFICIENT_PROPS; break;
              case (int)4: ret = global::proto.ErrorCode.EC_STOPPED; break;
              case (int)5: ret = global::proto.ErrorCode.EC_ROLE_NOT_EXIST; break;
              case (int)6: ret = global::proto.ErrorCode.EC_SORTING_ERROR; break;
              case (int)7: ret = global::proto.ErrorCode.EC_CROSS_SORTING_ERROR; break;
              case (int)8: ret = global::proto.ErrorCode.EC_ALREADY_UPGRADED; break;
              case (int)9: ret = global::proto.ErrorCode.EC_MAX_LEVEL; break;
              case (int)10: ret = global::proto.ErrorCode.EC_NOT_CONFIG; break;
              default: source.ThrowEnumException(typeof(global::proto.ErrorCode), zet); break;
            }

            instance.ret = ret;
            // Marks the optional field as received; the Write overloads in this class test the
            // matching Specified flag before emitting a field.
            instance.retSpecified = true;
            break;
        }
      }

      // With empty input the loop never runs, so a fresh registered instance is created here and
      // callers never receive null.
      if (instance == null)
      {
        global::proto.MSG_SC_ExpUse newInstance = new global::proto.MSG_SC_ExpUse();
        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
        instance = newInstance;
      }

      return instance;
    }

    /// <summary>
    /// Encodes MSG_SC_FinishLoadingAck: field 1 unconditionally, field 2 only when flagged, then
    /// any stored extension data.
    /// </summary>
    private static void Write(proto.MSG_SC_FinishLoadingAck instance, ProtoBuf.ProtoWriter dest)
    {
      // Exact-type check: an instance of a subclass is rejected through ThrowUnexpectedSubtype,
      // because this overload only knows the fields of this one type.
      if (instance.GetType() != typeof(global::proto.MSG_SC_FinishLoadingAck))
      {
        TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_FinishLoadingAck), instance.GetType());
      }

      // svr_time has no Specified flag, so it is always written as a 4-byte Fixed32 float, even
      // when zero; alone it costs a 1-byte header plus 4 bytes.
      float val = instance.svr_time;
      ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, dest);
      ProtoBuf.ProtoWriter.WriteSingle(val, dest);
      // kicked is optional: it is skipped entirely when kickedSpecified is false, so an unset
      // false never goes on the wire.
      if (instance.kickedSpecified)
      {
        bool val1 = instance.kicked;
        ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(val1, dest);
      }

      // Written after the known fields so that unrecognised fields captured while reading are
      // carried through.
      ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes MSG_SC_FinishLoadingAck; field 1 is a float read as Fixed32, and field 2 is a varint
    /// bool that also sets kickedSpecified.
    /// </summary>
    private static proto.MSG_SC_FinishLoadingAck Read(proto.MSG_SC_FinishLoadingAck instance, ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          default:
            if (instance == null)
            {
              global::proto.MSG_SC_FinishLoadingAck newInstance = new global::proto.MSG_SC_FinishLoadingAck();
              ProtoBuf.ProtoReader.NoteObject(newInstance, source);
              instance = newInstance;
            }

            source.AppendExtensionData(instance);
            break;
          case 1:
            if (instance == null)
            {
              global::proto.MSG_SC_FinishLoadingAck newInstance = new global::proto.MSG_SC_FinishLoadingAck();
              ProtoBuf.ProtoReader.NoteObject(newInstance, source);
              instance = newInstance;
            }

            // ReadSingle matches the Fixed32 wire type used by the writer. Because svr_time has no
            // presence flag, an absent field leaves whatever value the instance already held.
            var val = source.ReadSingle();
            instance.svr_time = val;
            break;
          case 2:
            if (instance == null)
            {
              global::proto.MSG_SC_FinishLoadingAck newInstance = new global::proto.MSG_SC_FinishLoadingAck();
              ProtoBuf.ProtoReader.NoteObject(newInstance, source);
              instance = newInstance;
            }

            var val1 = source.ReadBoolean();
            instance.kicked = val1;
            // Setting the flag lets a later Write of the same object emit kicked again.
            instance.kickedSpecified = true;
            break;
        }
      }

      if (instance == null)
      {
        global::proto.MSG_SC_FinishLoadingAck newInstance = new global::proto.MSG_SC_FinishLoadingAck();
        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
        instance = newInstance;
      }

      return instance;
    }

    /// <summary>
    /// Encodes MSG_SC_FriendInfo in field order 1 to 9. Each scalar field is guarded by its own
    /// Specified flag, and the four lists are written as repeated embedded messages.
    /// </summary>
    private static void Write(proto.MSG_SC_FriendInfo instance, ProtoBuf.ProtoWriter dest)
    {
      if (instance.GetType() != typeof(global::proto.MSG_SC_FriendInfo))
      {
        TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_FriendInfo), instance.GetType());
      }

      // version goes out as an unsigned varint only when versionSpecified is set; for example, 300
      // takes two bytes after the header.
      if (instance.versionSpecified)
      {
        uint val = instance.version;
        ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
      }

      if (instance.full_friendSpecified)
      {
        bool val1 = instance.full_friend;
        ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(val1, dest);
      }

      {
        // Each list element is written as its own field 3 with a length-delimited header
        // (WireType.String), and a null or empty list writes nothing. StartSubItem and EndSubItem
        // bracket the nested Write so the writer can produce the element's length prefix; the
        // token must go back to the matching EndSubItem.
        List<proto.FriendInfo> list = instance.friends_list;
        if (list != null)
        {
          foreach (var item in list)
          {
            ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            var token = ProtoWriter.StartSubItem(item, dest);
            // Overload resolution on the static element type selects the FriendInfo writer.
            Write(item, dest);
            ProtoWriter.EndSubItem(token, dest);
          }
        }
      }

      if (instance.full_friend_newsSpecified)
      {
        bool val1 = instance.full_friend_news;
        ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(val1, dest);
      }

      {
        // Same repeated sub-message pattern as field 3, here for field 5 with FriendNewsInfo
        // elements.
        List<proto.FriendNewsInfo> list = instance.friend_news_list;
        if (list != null)
        {
          foreach (var item in list)
          {
            ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            var token = ProtoWriter.StartSubItem(item, dest);
            Write(item, dest);
            ProtoWriter.EndSubItem(token, dest);
          }
        }
      }

      if (instance.full_friend_applySpecified)
      {
        bool val1 = instance.full_friend_apply;
        ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(val1, dest);
      }

      {
        // Same pattern for field 7 with FriendApplyInfo elements.
        List<proto.FriendApplyInfo> list = instance.friend_apply_list;
        if (list != null)
        {
          foreach (var item in list)
          {
            ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
            var token = ProtoWriter.StartSubItem(item, dest);
            Write(item, dest);
            ProtoWriter.EndSubItem(token, dest);
          }
        }
      }

      if (instance.full_blackSpecified)
      {
        bool val1 = instance.full_black;
        ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(val1, dest);
      }

      {
        // Same pattern for field 9 with FriendBlackInfo elements.
        List<proto.FriendBlackInfo> list = instance.black_list;
        if (list != null)
        {
          foreach (var item in list)
          {
            ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
            var token = ProtoWriter.StartSubItem(item, dest);
            Write(item, dest);
            ProtoWriter.EndSubItem(token, dest);
          }
        }
      }

      ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes MSG_SC_FriendInfo. Field 1 is a uint32 and fields 2, 4, 6 and 8 are bools, each
    /// setting its Specified flag. Fields 3, 5, 7 and 9 are repeated sub-messages collected into a
    /// list.
    /// </summary>
    private static proto.MSG_SC_FriendInfo Read(proto.MSG_SC_FriendInfo instance, ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          default:
            if (instance == null)
            {
              global::proto.MSG_SC_FriendInfo newInstance = new global::proto.MSG_SC_FriendInfo();
              ProtoBuf.ProtoReader.NoteObject(newInstance, source);
              instance = newInstance;
            }

            source.AppendExtensionData(instance);
            break;
          case 1:
            if (instance == null)
            {
              global::proto.MSG_SC_FriendInfo newInstance = new global::proto.MSG_SC_FriendInfo();
              ProtoBuf.ProtoReader.NoteObject(newInstance, source);
              instance = newInstance;
            }

            var val = source.ReadUInt32();
            instance.version = val;
            instance.versionSpecified = true;
            break;
          case 2:
            if (instance == null)
            {
              global::proto.MSG_SC_FriendInfo newInstance = new global::proto.MSG_SC_FriendInfo();
              ProtoBuf.ProtoReader.NoteObject(newInstance, source);
              instance = newInstance;
            }

            var val1 = source.ReadBoolean();
            instance.full_friend = val1;
            instance.full_friendSpecified = true;
            break;
          case 3:
            if (instance == null)
            {
              global::proto.MSG_SC_FriendInfo newInstance = new global::proto.MSG_SC_FriendInfo();
              ProtoBuf.ProtoReader.NoteObject(newInstance, source);
              instance = newInstance;
            }

            // Starts from the list already on the instance, so when friends_list is non-null the
            // decoded elements are appended after any it already held.
            var list = instance.friends_list;
            if (list == null)
            {
              list = new List<proto.FriendInfo>();
            }

            {
              // The outer ReadFieldHeader already consumed this element's header, so the do-while
              // always reads at least one element. TryReadFieldHeader then consumes the next
              // header only when it carries the same field number; otherwise it leaves it for the
              // outer loop. Example: fields 3, 3, 3, 4 read three elements here, then case 4
              // handles the bool.
              int num = source.FieldNumber;
              do
              {
                var obj = list;
                // StartSubItem reads the length prefix and confines reading to that element.
                // Passing null makes the element's Read overload create a fresh object, and
                // EndSubItem checks that the element ended where the prefix said.
                var token = ProtoBuf.ProtoReader.StartSubItem(source);
                var item = Read((proto.FriendInfo)null, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                obj.Add(item);
              }
              while (source.TryReadFieldHeader(num));
            }

            break;
          case 4:
            if (instance == null)
            {
              global::proto.MSG_SC_FriendInfo newInstance = new global::proto.MSG_SC_FriendInfo();
              ProtoBuf.ProtoReader.NoteObject(newInstance, source);
              instance = newInstance;
            }

            var val2 = source.ReadBoolean();
            instance.full_friend_news = val2;
            instance.full_friend_newsSpecified = true;
            break;
          case 5:
            if (instance == null)
            {
              global::proto.MSG_SC_FriendInfo newInstance = new global::proto.MSG_SC_FriendInfo();
              ProtoBuf.ProtoReader.NoteObject(newInstance, source);
              instance = newInstance;
            }

            var list1 = instance.friend_news_list;
            if (list1 == null)
            {
              list1 = new List<proto.FriendNewsInfo>();
            }

            {
              // Same consecutive-element loop as field 3, for FriendNewsInfo elements under field
              // 5.
              int num = source.FieldNumber;
              do
              {
                var obj = list1;
                var token = ProtoBuf.ProtoReader.StartSubItem(source);
                var item = Read((proto.FriendNewsInfo)null, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                obj.Add(item);
              }
              while (source.TryReadFieldHeader(num));
            }

            break;
          case 6:
            if (instance == null)
            {
              global::proto.MSG_SC_FriendInfo newInstance = new global::proto.MSG_SC_FriendInfo();
              ProtoBuf.ProtoReader.NoteObject(newInstance, source);
              instance = newInstance;
            }

            var val3 = source.ReadBoolean();
            instance.full_friend_apply = val3;
            instance.full_friend_applySpecified = true;
            break;
          case 7:
            if (instance == null)
            {
              global::proto.MSG_SC_FriendInfo newInstance = new global::proto.MSG_SC_FriendInfo();
              ProtoBuf.ProtoReader.NoteObject(newInstance, source);
              instance = newInstance;
            }

            var list2 = instance.friend_apply_list;
            if (list2 == null)
            {
              list2 = new List<proto.FriendApplyInfo>();
            }

            {
              // Same consecutive-element loop, for FriendApplyInfo elements under field 7.
              int num = source.FieldNumber;
              do
              {
                var obj = list2;
                var token = ProtoBuf.ProtoReader.StartSubItem(source);
                var item = Read((proto.FriendApplyInfo)null, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                obj.Add(item);
              }
              while (source.TryReadFieldHeader(num));
            }

            break;
          case 8:
            if (instance == null)
            {
              global::proto.MSG_SC_FriendInfo newInstance = new global::proto.MSG_SC_FriendInfo();
              ProtoBuf.ProtoReader.NoteObject(newInstance, source);
              instance = newInstance;
            }

            var val4 = source.ReadBoolean();
            instance.full_black = val4;
            instance.full_blackSpecified = true;
            break;
          case 9:
            if (instance == null)
            {
              global::proto.MSG_SC_FriendInfo newInstance = new global::proto.MSG_SC_FriendInfo();
              ProtoBuf.ProtoReader.NoteObject(newInstance, source);
              instance = newInstance;
            }

            var list3 = instance.black_list;
            if (list3 == null)
            {
              list3 = new List<proto.FriendBlackInfo>();
            }

            {
              // Same consecutive-element loop, for FriendBlackInfo elements under field 9.
              int num = source.FieldNumber;
              do
              {
                var obj = list3;
                var token = ProtoBuf.ProtoReader.StartSubItem(source);
                var item = Read((proto.FriendBlackInfo)null, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                obj.Add(item);
              }
              while (source.TryReadFieldHeader(num));
            }

            break;
        }
      }

      // If no field was read, a new registered instance is returned rather than null.
      if (instance == null)
      {
        global::proto.MSG_SC_FriendInfo newInstance = new global::proto.MSG_SC_FriendInfo();
        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
        instance = newInstance;
      }

      return instance;
    }

    /// <summary>
    /// Encodes MSG_SC_FriendInfoRet: two optional enum fields, each written as a varint int32
    /// through an explicit member-to-number table.
    /// </summary>
    private static void Write(proto.MSG_SC_FriendInfoRet instance, ProtoBuf.ProtoWriter dest)
    {
      if (instance.GetType() != typeof(global::proto.MSG_SC_FriendInfoRet))
      {
        TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_FriendInfoRet), instance.GetType());
      }

      if (instance.retSpecified)
      {
        var val = instance.ret;
        ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // Named ErrorCode members map to 0 to 10 and the cast -1 maps to -1. Any other value, such
        // as one cast from 11, reaches ThrowEnumException.
        switch ((val))
        {
          case (global::proto.ErrorCode)(int)-1: ProtoBuf.ProtoWriter.WriteInt32((int)-1, dest); break;
          case global::proto.ErrorCode.EC_SUCCESS: ProtoBuf.ProtoWriter.WriteInt32((int)0, dest); break;
          case global::proto.ErrorCode.EC_SERVER_ERROR: ProtoBuf.ProtoWriter.WriteInt32((int)1, dest); break;
          case global::proto.ErrorCode.EC_FULL_BAG: ProtoBuf.ProtoWriter.WriteInt32((int)2, dest); break;
          case global::proto.ErrorCode.EC_INSUFFICIENT_PROPS: ProtoBuf.ProtoWriter.WriteInt32((int)3, dest); break;
          case global::proto.ErrorCode.EC_STOPPED: ProtoBuf.ProtoWriter.WriteInt32((int)4, dest); break;
          case global::proto.ErrorCode.EC_ROLE_NOT_EXIST: ProtoBuf.ProtoWriter.WriteInt32((int)5, dest); break;
          case global::proto.ErrorCode.EC_SORTING_ERROR: ProtoBuf.ProtoWriter.WriteInt32((int)6, dest); break;
          case global::proto.ErrorCode.EC_CROSS_SORTING_ERROR: ProtoBuf.ProtoWriter.WriteInt32((int)7, dest); break;
          case global::proto.ErrorCode.EC_ALREADY_UPGRADED: ProtoBuf.ProtoWriter.WriteInt32((int)8, dest); break;
          case global::proto.ErrorCode.EC_MAX_LEVEL: ProtoBuf.ProtoWriter.WriteInt32((int)9, dest); break;
          case global::proto.ErrorCode.EC_NOT_CONFIG: ProtoBuf.ProtoWriter.WriteInt32((int)10, dest); break;
          default: ProtoWriter.ThrowEnumException(dest, val); break;
        }
      }

      if (instance.typeSpecified)
      {
        var val1 = instance.type;
        ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        // FriendInfoType uses a separate table covering -1 to 4; for example, FRIEND_BLACK_INFO is
        // written as 4.
        switch ((val1))
        {
          case (global::proto.FriendInfoType)(int)-1: ProtoBuf.ProtoWriter.WriteInt32((int)-1, dest); break;
          case global::proto.FriendInfoType.FRIEND_INFO: ProtoBuf.ProtoWriter.WriteInt32((int)0, dest); break;
          case global::proto.FriendInfoType.FRIEND_NEWS_INFO: ProtoBuf.ProtoWriter.WriteInt32((int)1, dest); break;
          case global::proto.FriendInfoType.FRIEND_REQUEST_INFO: ProtoBuf.ProtoWriter.WriteInt32((int)2, dest); break;
          case global::proto.FriendInfoType.FRIEND_REQUEST_ANSWER_INFO: ProtoBuf.ProtoWriter.WriteInt32((int)3, dest); break;
          case global::proto.FriendInfoType.FRIEND_BLACK_INFO: ProtoBuf.ProtoWriter.WriteInt32((int)4, dest); break;
          default: ProtoWriter.ThrowEnumException(dest, val1); break;
        }
      }

      ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes MSG_SC_FriendInfoRet. Fields 1 and 2 are varint int32 values translated back to
    /// ErrorCode and FriendInfoType by tables that mirror the writer.
    /// </summary>
    private static proto.MSG_SC_FriendInfoRet Read(proto.MSG_SC_FriendInfoRet instance, ProtoBuf.ProtoReader source)
    {
      // Locals for the two decoded enums; each case assigns one and copies it into the instance
      // together with its Specified flag.
      proto.ErrorCode ret = default;
      proto.FriendInfoType type = default;
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          default:
            if (instance == null)
            {
              global::proto.MSG_SC_FriendInfoRet newInstance = new global::proto.MSG_SC_FriendInfoRet();
              ProtoBuf.ProtoReader.NoteObject(newInstance, source);
              instance = newInstance;
            }

            source.AppendExtensionData(instance);
            break;
          case 1:
            if (instance == null)
            {
              global::proto.MSG_SC_FriendInfoRet newInstance = new global::proto.MSG_SC_FriendInfoRet();
              ProtoBuf.ProtoReader.NoteObject(newInstance, source);
              instance = newInstance;
            }

            var zet = source.ReadInt32();
            switch (zet)
            {
              case (int)-1: ret = (global::proto.ErrorCode)(int)-1; break;
              case (int)0: ret = global::proto.ErrorCode.EC_SUCCESS; break;
              case (int)1: ret = global::proto.ErrorCode.EC_SERVER_ERROR; break;
              case (int)2: ret = global::proto.ErrorCode.EC_FULL_BAG; break;
              case (int)3: ret = global::proto.ErrorCode.EC_INSUFFICIENT_PROPS; break;
              case (int)4: ret = global::proto.ErrorCode.EC_STOPPED; break;
              case (int)5: ret = global::proto.ErrorCode.EC_ROLE_NOT_EXIST; break;
              case (int)6: ret = global::proto.ErrorCode.EC_SORTING_ERROR; break;
              case (int)7: ret = global::proto.ErrorCode.EC_CROSS_SORTING_ERROR; break;
              case (int)8: ret = global::proto.ErrorCode.EC_ALREADY_UPGRADED; break;
              case (int)9: ret = global::proto.ErrorCode.EC_MAX_LEVEL; break;
              case (int)10: ret = global::proto.ErrorCode.EC_NOT_CONFIG; break;
              default: source.ThrowEnumException(typeof(global::proto.ErrorCode), zet); break;
            }

            instance.ret = ret;
            instance.retSpecified = true;
            break;
          case 2:
            if (instance == null)
            {
              global::proto.MSG_SC_FriendInfoRet newInstance = new global::proto.MSG_SC_FriendInfoRet();
              ProtoBuf.ProtoReader.NoteObject(newInstance, source);
              instance = newInstance;
            }

            // Example: a wire value of 2 becomes FRIEND_REQUEST_INFO, while values outside -1 to 4
            // reach ThrowEnumException.
            var zet1 = source.ReadInt32();
            switch (zet1)
            {
              case (int)-1: type = (global::proto.FriendInfoType)(int)-1; break;
              case (int)0: type = global::proto.FriendInfoType.FRIEND_INFO; break;
              case (int)1: type = global::proto.FriendInfoType.FRIEND_NEWS_INFO; break;
              case (int)2: type = global::proto.FriendInfoType.FRIEND_REQUEST_INFO; break;
              case (int)3: type = global::proto.FriendInfoType.FRIEND_REQUEST_ANSWER_INFO; break;
              case (int)4: type = global::proto.FriendInfoType.FRIEND_BLACK_INFO; break;
              default: source.ThrowEnumException(typeof(global::proto.FriendInfoType), zet1); break;
            }

            instance.type = type;
            instance.typeSpecified = true;
            break;
        }
      }

      if (instance == null)
      {
        global::proto.MSG_SC_FriendInfoRet newInstance = new global::proto.MSG_SC_FriendInfoRet();
        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
        instance = newInstance;
      }

      return instance;
    }

    /// <summary>
    /// Encodes MSG_SC_FriendOper: the optional ret and type enums, followed by the target ids.
    /// </summary>
    private static void Write(proto.MSG_SC_FriendOper instance, ProtoBuf.ProtoWriter dest)
    {
      if (instance.GetType() != typeof(global::proto.MSG_SC_FriendOper))
      {
        TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_FriendOper), instance.GetType());
      }

      if (instance.retSpecified)
      {
        var val = instance.ret;
        ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch ((val))
        {
          case (global::proto.ErrorCode)(int)-1: ProtoBuf.ProtoWriter.WriteInt32((int)-1, dest); break;
          case global::proto.ErrorCode.EC_SUCCESS: ProtoBuf.ProtoWriter.WriteInt32((int)0, dest); break;
          case global::proto.ErrorCode.EC_SERVER_ERROR: ProtoBuf.ProtoWriter.WriteInt32((int)1, dest); break;
          case global::proto.ErrorCode.EC_FULL_BAG: ProtoBuf.ProtoWriter.WriteInt32((int)2, dest); break;
          case global::proto.ErrorCode.EC_INSUFFICIENT_PROPS: ProtoBuf.ProtoWriter.WriteInt32((int)3, dest); break;
          case global::proto.ErrorCode.EC_STOPPED: ProtoBuf.ProtoWriter.WriteInt32((int)4, dest); break;
          case global::proto.ErrorCode.EC_ROLE_NOT_EXIST: ProtoBuf.ProtoWriter.WriteInt32((int)5, dest); break;
          case global::proto.ErrorCode.EC_SORTING_ERROR: ProtoBuf.ProtoWriter.WriteInt32((int)6, dest); break;
          case global::proto.ErrorCode.EC_CROSS_SORTING_ERROR: ProtoBuf.ProtoWriter.WriteInt32((int)7, dest); break;
          case global::proto.ErrorCode.EC_ALREADY_UPGRADED: ProtoBuf.ProtoWriter.WriteInt32((int)8, dest); break;
          case global::proto.ErrorCode.EC_MAX_LEVEL: ProtoBuf.ProtoWriter.WriteInt32((int)9, dest); break;
          case global::proto.ErrorCode.EC_NOT_CONFIG: ProtoBuf.ProtoWriter.WriteInt32((int)10, dest); break;
          default: ProtoWriter.ThrowEnumException(dest, val); break;
        }
      }

      if (instance.typeSpecified)
      {
        var val1 = instance.type;
        ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        // The FriendOperType table covers -1 to 5; for example, FRIEND_OPER_DELETE is written as
        // 4, and an unnamed value reaches ThrowEnumException.
        switch ((val1))
        {
          case (global::proto.FriendOperType)(int)-1: ProtoBuf.ProtoWriter.WriteInt32((int)-1, dest); break;
          case global::proto.FriendOperType.FRIEND_OPER_TO_ASK: ProtoBuf.ProtoWriter.WriteInt32((int)0, dest); break;
          case global::proto.FriendOperType.FRIEND_OPER_AGREE: ProtoBuf.ProtoWriter.WriteInt32((int)1, dest); break;
          case global::proto.FriendOperType.FRIEND_OPER_DENY: ProtoBuf.ProtoWriter.WriteInt32((int)2, dest); break;
          case global::proto.FriendOperType.FRIEND_OPER_CHAT: ProtoBuf.ProtoWriter.WriteInt32((int)3, dest); break;
          case global::proto.FriendOperType.FRIEND_OPER_DELETE: ProtoBuf.ProtoWriter.WriteInt32((int)4, dest); break;
          case global::proto.FriendOperType.FRIEND_OPER_BLACK: ProtoBuf.ProtoWriter.WriteInt32((int)5, dest); break;
          default: ProtoWriter.ThrowEnumException(dest, val1); break;
        }
      }

      {
        // Target ids are written unpacked, with every ulong getting its own field-3 varint header.
        // For a list [5, 300] the output is header, 0x05, header, 0xAC 0x02; a null or empty list
        // writes no field 3.
        List<ulong> list = instance.target;
        if (list != null)
        {
          foreach (var item in list)
          {
            ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt64(item, dest);
          }
        }
      }

      // Extension data goes last, after all known fields.
      ProtoWriter.AppendExtensionData(instance, dest);
    }
  }
}
