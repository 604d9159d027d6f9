/*
 * Converts several server-to-client messages to and from the protobuf wire format through
 * protobuf-net's ProtoReader and ProtoWriter, as overloads on a partial TypeModel. Each Write
 * first checks that the object is exactly the expected type, then emits only the fields whose
 * Specified flag is set or whose reference or list is non-null, maps enums to fixed integers, and
 * finally re-emits stored extension data. Each Read loops over field headers, creates the message
 * the first time a field appears, maps integers back to enum members or throws on unknown ones,
 * and keeps unrecognised fields as extension data. Nested messages are handled by calling the
 * matching overload between a StartSubItem and EndSubItem pair, and those calls must stay in that
 * order.
 */
namespace DorneLix
{
  using global::System;
  using global::ProtoBuf;
  using global::ProtoBuf.Meta;
  using global::System.Collections.Generic;
  
  public sealed partial class Serializer : TypeModel
  {
    /// <summary>
    /// Decodes a friend-operation reply with three fields: field 1 holds the result code, field 2
    /// the operation type and field 3 a list of 64-bit ids. A caller may pass an existing instance
    /// to merge into, or null to get a new one.
    /// </summary>
    private static proto.MSG_SC_FriendOper Read(proto.MSG_SC_FriendOper instance, ProtoReader source)
    {
      // These locals carry a decoded enum from the mapping chain to the instance. They are copied
      // only when their field is present, so an absent field leaves instance.ret and instance.type
      // and their Specified flags untouched.
      proto.ErrorCode ret = default(proto.ErrorCode);
      proto.FriendOperType type = default(proto.FriendOperType);
      int num;
      // ReadFieldHeader returns the next field number, or 0 at the end of the message or sub-item,
      // and 0 ends the loop.
      while((num = source.ReadFieldHeader()) > 0)
      {
        int tmpAtomicEnum;
        switch(num)
        {
          case 1:
            // The object is created when the first field arrives rather than up front, so an
            // instance supplied by the caller is merged into. NoteObject registers the newly
            // created object with the reader.
            if(instance == null)
            {
              instance = new proto.MSG_SC_FriendOper();
              ProtoReader.NoteObject(instance, source);
            }
            // Wire value -1 maps to none and 0 through 10 map to the remaining codes in order. For
            // example, 3 becomes already_has_friend, and any other integer, such as 11, goes to
            // ThrowEnumException.
            tmpAtomicEnum = source.ReadInt32();
            if(tmpAtomicEnum == -1) { ret = proto.ErrorCode.none; }
            else if(tmpAtomicEnum == 0) { ret = proto.ErrorCode.success; }
            else if(tmpAtomicEnum == 1) { ret = proto.ErrorCode.not_enough_money; }
            else if(tmpAtomicEnum == 2) { ret = proto.ErrorCode.not_free_slot; }
            else if(tmpAtomicEnum == 3) { ret = proto.ErrorCode.already_has_friend; }
            else if(tmpAtomicEnum == 4) { ret = proto.ErrorCode.try_to_remove_stranger; }
            else if(tmpAtomicEnum == 5) { ret = proto.ErrorCode.friends_list_changed; }
            else if(tmpAtomicEnum == 6) { ret = proto.ErrorCode.friend_already_in_target_case; }
            else if(tmpAtomicEnum == 7) { ret = proto.ErrorCode.request_queue_full; }
            else if(tmpAtomicEnum == 8) { ret = proto.ErrorCode.params_invalid; }
            else if(tmpAtomicEnum == 9) { ret = proto.ErrorCode.server_busy; }
            else if(tmpAtomicEnum == 10) { ret = proto.ErrorCode.system_error; }
            else { source.ThrowEnumException(typeof(proto.ErrorCode), tmpAtomicEnum); }
            instance.ret = ret;
            // Setting the flag is what makes a later Write emit this field, because the writers
            // test retSpecified and not the enum value.
            instance.retSpecified = true;
            // continue jumps straight back to the header loop, while break in the default branch
            // leaves the switch and reaches the same loop test.
            continue;
          case 2:
            if(instance == null)
            {
              instance = new proto.MSG_SC_FriendOper();
              ProtoReader.NoteObject(instance, source);
            }
            tmpAtomicEnum = source.ReadInt32();
            // For FriendOperType, -1 maps to none, 0 to request and so on up to 5, which maps to
            // add_all_request. For example, 2 yields confirm_request, and values outside -1..5
            // throw.
            if(tmpAtomicEnum == -1) { type = proto.FriendOperType.none; }
            else if(tmpAtomicEnum == 0) { type = proto.FriendOperType.request; }
            else if(tmpAtomicEnum == 1) { type = proto.FriendOperType.remove; }
            else if(tmpAtomicEnum == 2) { type = proto.FriendOperType.confirm_request; }
            else if(tmpAtomicEnum == 3) { type = proto.FriendOperType.confirm_refuse; }
            else if(tmpAtomicEnum == 4) { type = proto.FriendOperType.cancel_request; }
            else if(tmpAtomicEnum == 5) { type = proto.FriendOperType.add_all_request; }
            else { source.ThrowEnumException(typeof(proto.FriendOperType), tmpAtomicEnum); }
            instance.type = type;
            instance.typeSpecified = true;
            continue;
          case 3:
            if(instance == null)
            {
              instance = new proto.MSG_SC_FriendOper();
              ProtoReader.NoteObject(instance, source);
            }
            // Reading starts from the instance's existing target list when there is one, so ids
            // already in it are kept and new ones are added after them.
            List<ulong> tmpTarget = instance.target;
            if(tmpTarget == null)
            {
              tmpTarget = new List<ulong>();
            }
            // The list may arrive unpacked, as one varint per field header, or packed, as a single
            // length-delimited block whose wire type is String. Both forms are accepted.
            if (source.WireType != WireType.String)
            {
              // tmpAtomicEnum is reused here to hold the field number. TryReadFieldHeader consumes
              // the next header only when it carries this same number, so a run of field-3 entries
              // is read in one loop and any other field is left for the outer loop.
              tmpAtomicEnum = source.FieldNumber;
              do 
              { 
                tmpTarget.Add(source.ReadUInt64()); 
              } 
              while (source.TryReadFieldHeader(tmpAtomicEnum));
            }
            else
            {
              // StartSubItem limits reading to the block's declared length. HasSubValue turns
              // false at the end of the block, and EndSubItem closes the block and returns to the
              // enclosing message.
              SubItemToken tmpToken = ProtoReader.StartSubItem(source);
              while (ProtoReader.HasSubValue(WireType.Variant, source))
                tmpTarget.Add(source.ReadUInt64());
              ProtoReader.EndSubItem(tmpToken, source);
            }
            continue;
          default:
            if(instance == null)
            {
              instance = new proto.MSG_SC_FriendOper();
              ProtoReader.NoteObject(instance, source);
            }
            // Unknown field numbers are kept on the instance as extension data rather than
            // dropped, so a later Write can emit them again through AppendExtensionData.
            source.AppendExtensionData(instance);
            break;
        }
      }
      // When the message is empty, no field has created the object yet, so it is made here. Every
      // path through Read therefore returns a non-null instance.
      if(instance == null)
      {
        instance = new proto.MSG_SC_FriendOper();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// Encodes a friend-recommendation message as one field-1 entry per list element, each holding
    /// a nested RecommendFriendInfo.
    /// </summary>
    private static void Write(proto.MSG_SC_FriendRecommend instance, ProtoWriter dest)
    {
      
      // Only the exact type is accepted. A subclass instance throws instead of being written with
      // this layout.
      if(instance.GetType() != typeof(proto.MSG_SC_FriendRecommend))
      TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_FriendRecommend), instance.GetType());
      List<proto.RecommendFriendInfo> tmpRecommend = instance.recommends;
      // A null list writes nothing, just as an empty one does, so a reader cannot tell the two
      // cases apart.
      if (tmpRecommend != null)
      {
        List<proto.RecommendFriendInfo>.Enumerator en = tmpRecommend.GetEnumerator();
        while(en.MoveNext())
        {
          // The String wire type announces a length-prefixed nested message. The StartSubItem and
          // EndSubItem calls around the recursive Write produce that prefix, so the header, start,
          // write and end must stay in this order.
          ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
          proto.RecommendFriendInfo val = en.Current;
          SubItemToken token = ProtoWriter.StartSubItem(val, dest);
          Write(val, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      // Emits any unknown fields that were captured by an earlier Read of this object.
      ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes a recommendation list from repeated field-1 entries, each of which is a nested
    /// message.
    /// </summary>
    private static proto.MSG_SC_FriendRecommend Read(proto.MSG_SC_FriendRecommend instance, ProtoReader source)
    {
      int num;
      while((num = source.ReadFieldHeader()) > 0)
      {
        switch(num)
        {
          case 1:
            if(instance == null)
            {
              instance = new proto.MSG_SC_FriendRecommend();
              ProtoReader.NoteObject(instance, source);
            }
            // The instance's existing recommends list is used when present, so elements read
            // earlier stay in front of the new ones.
            List<proto.RecommendFriendInfo> tmpRecommend = instance.recommends;
            if(tmpRecommend == null)
            {
              tmpRecommend = new List<proto.RecommendFriendInfo>();
            }
            // Each element arrives as its own field-1 entry. Unlike the integer lists, no packed
            // form is handled here, because nested messages are always length-delimited.
            int tmpAtomicEnum = source.FieldNumber;
            do 
            { 
              List<proto.RecommendFriendInfo> list = tmpRecommend;
              SubItemToken token = ProtoReader.StartSubItem(source);
              // Passing null makes the nested Read build a fresh element for every entry, so
              // consecutive elements never merge into one object.
              proto.RecommendFriendInfo val = Read((proto.RecommendFriendInfo)null, source);
              ProtoReader.EndSubItem(token, source);
              list.Add(val);
            } 
            while (source.TryReadFieldHeader(tmpAtomicEnum));
            continue;
          default:
            if(instance == null)
            {
              instance = new proto.MSG_SC_FriendRecommend();
              ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
            break;
        }
      }
      if(instance == null)
      {
        instance = new proto.MSG_SC_FriendRecommend();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// Encodes a reply to an apply-all request: field 1 holds the result code and field 2 a list of
    /// 64-bit ids.
    /// </summary>
    private static void Write(proto.MSG_SC_FriendRecommendApplyAll instance, ProtoWriter dest)
    {
      
      if(instance.GetType() != typeof(proto.MSG_SC_FriendRecommendApplyAll))
      TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_FriendRecommendApplyAll), instance.GetType());
      // ret is written only when retSpecified is set. A default ErrorCode with the flag unset is
      // omitted entirely.
      if(instance.retSpecified)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        proto.ErrorCode tmp = instance.ret;
        // This is the inverse of the Read mapping, so none goes out as -1. Following protobuf
        // varint encoding, WriteInt32 writes a negative int32 as a ten-byte varint.
        if(tmp == proto.ErrorCode.none) { ProtoWriter.WriteInt32(-1, dest); }
        else if(tmp == proto.ErrorCode.success) { ProtoWriter.WriteInt32(0, dest); }
        else if(tmp == proto.ErrorCode.not_enough_money) { ProtoWriter.WriteInt32(1, dest); }
        else if(tmp == proto.ErrorCode.not_free_slot) { ProtoWriter.WriteInt32(2, dest); }
        else if(tmp == proto.ErrorCode.already_has_friend) { ProtoWriter.WriteInt32(3, dest); }
        else if(tmp == proto.ErrorCode.try_to_remove_stranger) { ProtoWriter.WriteInt32(4, dest); }
        else if(tmp == proto.ErrorCode.friends_list_changed) { ProtoWriter.WriteInt32(5, dest); }
        else if(tmp == proto.ErrorCode.friend_already_in_target_case) { ProtoWriter.WriteInt32(6, dest); }
        else if(tmp == proto.ErrorCode.request_queue_full) { ProtoWriter.WriteInt32(7, dest); }
        else if(tmp == proto.ErrorCode.params_invalid) { ProtoWriter.WriteInt32(8, dest); }
        else if(tmp == proto.ErrorCode.server_busy) { ProtoWriter.WriteInt32(9, dest); }
        else if(tmp == proto.ErrorCode.system_error) { ProtoWriter.WriteInt32(10, dest); }
        else { ProtoWriter.ThrowEnumException(dest, tmp); }
      }
      // The ids are written unpacked, with a field-2 header and a varint for each element. The
      // matching Read accepts this form and the packed form as well.
      List<ulong> tmpTargets = instance.targets;
      if (tmpTargets != null)
      {
        List<ulong>.Enumerator en = tmpTargets.GetEnumerator();
        while(en.MoveNext())
        {
          ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
          ProtoWriter.WriteUInt64(en.Current, dest);
        }
      }
      ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes the apply-all reply. It uses the same result-code mapping as the friend-operation
    /// reader and accepts the id list in either encoding.
    /// </summary>
    private static proto.MSG_SC_FriendRecommendApplyAll Read(proto.MSG_SC_FriendRecommendApplyAll instance, ProtoReader source)
    {
      proto.ErrorCode ret = default(proto.ErrorCode);
      int num;
      while((num = source.ReadFieldHeader()) > 0)
      {
        int tmpAtomicEnum;
        switch(num)
        {
          case 1:
            if(instance == null)
            {
              instance = new proto.MSG_SC_FriendRecommendApplyAll();
              ProtoReader.NoteObject(instance, source);
            }
            tmpAtomicEnum = source.ReadInt32();
            if(tmpAtomicEnum == -1) { ret = proto.ErrorCode.none; }
            else if(tmpAtomicEnum == 0) { ret = proto.ErrorCode.success; }
            else if(tmpAtomicEnum == 1) { ret = proto.ErrorCode.not_enough_money; }
            else if(tmpAtomicEnum == 2) { ret = proto.ErrorCode.not_free_slot; }
            else if(tmpAtomicEnum == 3) { ret = proto.ErrorCode.already_has_friend; }
            else if(tmpAtomicEnum == 4) { ret = proto.ErrorCode.try_to_remove_stranger; }
            else if(tmpAtomicEnum == 5) { ret = proto.ErrorCode.friends_list_changed; }
            else if(tmpAtomicEnum == 6) { ret = proto.ErrorCode.friend_already_in_target_case; }
            else if(tmpAtomicEnum == 7) { ret = proto.ErrorCode.request_queue_full; }
            else if(tmpAtomicEnum == 8) { ret = proto.ErrorCode.params_invalid; }
            else if(tmpAtomicEnum == 9) { ret = proto.ErrorCode.server_busy; }
            else if(tmpAtomicEnum == 10) { ret = proto.ErrorCode.system_error; }
            else { source.ThrowEnumException(typeof(proto.ErrorCode), tmpAtomicEnum); }
            instance.ret = ret;
            instance.retSpecified = true;
            continue;
          case 2:
            if(instance == null)
            {
              instance = new proto.MSG_SC_FriendRecommendApplyAll();
              ProtoReader.NoteObject(instance, source);
            }
            // Ids are added after any that are already in the instance's targets list.
            List<ulong> tmpTargets = instance.targets;
            if(tmpTargets == null)
            {
              tmpTargets = new List<ulong>();
            }
            // A String wire type means a packed block of varints. Any other wire type means one id
            // per header, and a run of such headers is collected by the do-while loop.
            if (source.WireType != WireType.String)
            {
              tmpAtomicEnum = source.FieldNumber;
              do 
              { 
                tmpTargets.Add(source.ReadUInt64()); 
              } 
              while (source.TryReadFieldHeader(tmpAtomicEnum));
            }
            else
            {
              SubItemToken tmpToken = ProtoReader.StartSubItem(source);
              while (ProtoReader.HasSubValue(WireType.Variant, source))
                tmpTargets.Add(source.ReadUInt64());
              ProtoReader.EndSubItem(tmpToken, source);
            }
            continue;
          default:
            if(instance == null)
            {
              instance = new proto.MSG_SC_FriendRecommendApplyAll();
              ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
            break;
        }
      }
      if(instance == null)
      {
        instance = new proto.MSG_SC_FriendRecommendApplyAll();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// Encodes a friend-search result: an optional nested user record, a result type and an online
    /// flag.
    /// </summary>
    private static void Write(proto.MSG_SC_FriendSearch instance, ProtoWriter dest)
    {
      
      if(instance.GetType() != typeof(proto.MSG_SC_FriendSearch))
      TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_FriendSearch), instance.GetType());
      // A null info is skipped. Otherwise it is written under field 1 as a length-delimited nested
      // message.
      proto.BasicUserInfo tmpInfo = instance.info;
      if(tmpInfo != null)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
        SubItemToken token = ProtoWriter.StartSubItem(tmpInfo, dest);
        Write(tmpInfo, dest);
        ProtoWriter.EndSubItem(token, dest);
      }
      if(instance.typeSpecified)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        proto.FriendSearchRetType tmp = instance.type;
        // FriendSearchRetType numbers from 0 for none, whereas ErrorCode uses -1 for none. For
        // example, offline goes out as 3, and an undefined value throws.
        if(tmp == proto.FriendSearchRetType.none) { ProtoWriter.WriteInt32(0, dest); }
        else if(tmp == proto.FriendSearchRetType.not_exist) { ProtoWriter.WriteInt32(1, dest); }
        else if(tmp == proto.FriendSearchRetType.not_online) { ProtoWriter.WriteInt32(2, dest); }
        else if(tmp == proto.FriendSearchRetType.offline) { ProtoWriter.WriteInt32(3, dest); }
        else { ProtoWriter.ThrowEnumException(dest, tmp); }
      }
      // The online flag is written only when is_onlineSpecified is set, so a false value with the
      // flag unset is left off the wire.
      if(instance.is_onlineSpecified)
      {
        bool tmpIsOnline = instance.is_online;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(tmpIsOnline, dest);
      }
      ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes a friend-search result. A repeated nested user record is merged into the existing
    /// one, while the scalar fields are overwritten by their last occurrence.
    /// </summary>
    private static proto.MSG_SC_FriendSearch Read(proto.MSG_SC_FriendSearch instance, ProtoReader source)
    {
      proto.FriendSearchRetType type = default(proto.FriendSearchRetType);
      int num;
      while((num = source.ReadFieldHeader()) > 0)
      {
        switch(num)
        {
          case 1:
            if(instance == null)
            {
              instance = new proto.MSG_SC_FriendSearch();
              ProtoReader.NoteObject(instance, source);
            }
            // The current info is passed into Read, so a second field-1 entry fills in the
            // existing object instead of replacing it.
            proto.BasicUserInfo tmpInfo = instance.info;
            SubItemToken token = ProtoReader.StartSubItem(source);
            proto.BasicUserInfo val = Read(tmpInfo, source);
            ProtoReader.EndSubItem(token, source);
            proto.BasicUserInfo val1 = val;
            // Only a non-null result is assigned, so the existing info is left as it was
            // otherwise.
            if (val1 != null)
            {
              instance.info = val1;
            }
            continue;
          case 2:
            if(instance == null)
            {
              instance = new proto.MSG_SC_FriendSearch();
              ProtoReader.NoteObject(instance, source);
            }
            int tmpAtomicEnum = source.ReadInt32();
            // Wire values 0 through 3 map to none, not_exist, not_online and offline. Any other
            // value, including -1, throws.
            if(tmpAtomicEnum == 0) { type = proto.FriendSearchRetType.none; }
            else if(tmpAtomicEnum == 1) { type = proto.FriendSearchRetType.not_exist; }
            else if(tmpAtomicEnum == 2) { type = proto.FriendSearchRetType.not_online; }
            else if(tmpAtomicEnum == 3) { type = proto.FriendSearchRetType.offline; }
            else { source.ThrowEnumException(typeof(proto.FriendSearchRetType), tmpAtomicEnum); }
            instance.type = type;
            instance.typeSpecified = true;
            continue;
          case 3:
            if(instance == null)
            {
              instance = new proto.MSG_SC_FriendSearch();
              ProtoReader.NoteObject(instance, source);
            }
            // The boolean is decoded from a varint and stored together with its presence flag,
            // mirroring the check in Write.
            bool tmpIsOnline = source.ReadBoolean();
            instance.is_online = tmpIsOnline;
            instance.is_onlineSpecified = true;
            continue;
          default:
            if(instance == null)
            {
              instance = new proto.MSG_SC_FriendSearch();
              ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
            break;
        }
      }
      if(instance == null)
      {
        instance = new proto.MSG_SC_FriendSearch();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// Encodes a full-sync request: an optional int sequence number under field 1 and a list of
    /// nested connection states under field 2.
    /// </summary>
    private static void Write(proto.MSG_SC_FullSyncRequest instance, ProtoWriter dest)
    {
      
      if(instance.GetType() != typeof(proto.MSG_SC_FullSyncRequest))
      TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_FullSyncRequest), instance.GetType());
      // issue_seq is written only when issue_seqSpecified is set, so a sequence value of 0 is
      // still sent when the flag is on.
      if(instance.issue_seqSpecified)
      {
        int tmpIssueSeq = instance.issue_seq;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmpIssueSeq, dest);
      }
      List<proto.BattlePlayerConnectState> tmpConn_state = instance.conn_state;
      if (tmpConn_state != null)
      {
        List<proto.BattlePlayerConnectState>.Enumerator en = tmpConn_state.GetEnumerator();
        while(en.MoveNext())
        {
          // Each connection state becomes its own field-2 entry holding a nested message, framed
          // in the same order as the other nested writes.
          ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
          proto.BattlePlayerConnectState val = en.Current;
          SubItemToken token = ProtoWriter.StartSubItem(val, dest);
          Write(val, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes a full-sync request. Reading the sequence number needs no enum mapping, and each
    /// connection state is read as a new nested object.
    /// </summary>
    private static proto.MSG_SC_FullSyncRequest Read(proto.MSG_SC_FullSyncRequest instance, ProtoReader source)
    {
      int num;
      while((num = source.ReadFieldHeader()) > 0)
      {
        int tmpAtomicEnum;
        switch(num)
        {
          case 1:
            if(instance == null)
            {
              instance = new proto.MSG_SC_FullSyncRequest();
              ProtoReader.NoteObject(instance, source);
            }
            // Here tmpAtomicEnum simply holds the issue_seq integer. In case 2 the same variable
            // is reused for the field number.
            tmpAtomicEnum = source.ReadInt32();
            instance.issue_seq = tmpAtomicEnum;
            instance.issue_seqSpecified = true;
            continue;
          case 2:
            if(instance == null)
            {
              instance = new proto.MSG_SC_FullSyncRequest();
              ProtoReader.NoteObject(instance, source);
            }
            List<proto.BattlePlayerConnectState> tmpConn_state = instance.conn_state;
            if(tmpConn_state == null)
            {
              tmpConn_state = new List<proto.BattlePlayerConnectState>();
            }
            // Consecutive field-2 entries are read in one pass. Each one is framed by its own
            // sub-item token and decoded from null into a new element.
            tmpAtomicEnum = source.FieldNumber;
            do 
            { 
              List<proto.BattlePlayerConnectState> list = tmpConn_state;
              SubItemToken token = ProtoReader.StartSubItem(source);
              proto.BattlePlayerConnectState val = Read((proto.BattlePlayerConnectState)null, source);
              ProtoReader.EndSubItem(token, source);
              list.Add(val);
            } 
            while (source.TryReadFieldHeader(tmpAtomicEnum));
            continue;
          default:
            if(instance == null)
            {
              instance = new proto.MSG_SC_FullSyncRequest();
              ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
            break;
        }
      }
      if(instance == null)
      {
        instance = new proto.MSG_SC_FullSyncRequest();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// Encodes a final-award reply, whose only known field is the result code under field 1.
    /// </summary>
    private static void Write(proto.MSG_SC_GetFinalAward instance, ProtoWriter dest)
    {
      
      if(instance.GetType() != typeof(proto.MSG_SC_GetFinalAward))
      TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GetFinalAward), instance.GetType());
      // ErrorCode is written with the same -1..10 table as the other messages, and only when
      // retSpecified is set.
      if(instance.retSpecified)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        proto.ErrorCode tmp = instance.ret;
        if(tmp == proto.ErrorCode.none) { ProtoWriter.WriteInt32(-1, dest); }
        else if(tmp == proto.ErrorCode.success) { ProtoWriter.WriteInt32(0, dest); }
        else if(tmp == proto.ErrorCode.not_enough_money) { ProtoWriter.WriteInt32(1, dest); }
        else if(tmp == proto.ErrorCode.not_free_slot) { ProtoWriter.WriteInt32(2, dest); }
        else if(tmp == proto.ErrorCode.already_has_friend) { ProtoWriter.WriteInt32(3, dest); }
        else if(tmp == proto.ErrorCode.try_to_remove_stranger) { ProtoWriter.WriteInt32(4, dest); }
        else if(tmp == proto.ErrorCode.friends_list_changed) { ProtoWriter.WriteInt32(5, dest); }
        else if(tmp == proto.ErrorCode.friend_already_in_target_case) { ProtoWriter.WriteInt32(6, dest); }
        else if(tmp == proto.ErrorCode.request_queue_full) { ProtoWriter.WriteInt32(7, dest); }
        else if(tmp == proto.ErrorCode.params_invalid) { ProtoWriter.WriteInt32(8, dest); }
        else if(tmp == proto.ErrorCode.server_busy) { ProtoWriter.WriteInt32(9, dest); }
        else if(tmp == proto.ErrorCode.system_error) { ProtoWriter.WriteInt32(10, dest); }
        else { ProtoWriter.ThrowEnumException(dest, tmp); }
      }
      // Re-emits unknown fields kept from a previous Read, so data for fields this layout does not
      // define passes through unchanged.
      ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes a final-award reply. Only field 1 is known, and every other field number is stored
    /// as extension data.
    /// </summary>
    private static proto.MSG_SC_GetFinalAward Read(proto.MSG_SC_GetFinalAward instance, ProtoReader source)
    {
      proto.ErrorCode ret = default(proto.ErrorCode);
      int num;
      while((num = source.ReadFieldHeader()) > 0)
      {
        switch(num)
        {
          case 1:
            if(instance == null)
            {
              instance = new proto.MSG_SC_GetFinalAward();
              ProtoReader.NoteObject(instance, source);
            }
            // -1 maps to none and 0 through 10 map to the remaining codes in order. For example,
            // 10 becomes system_error, and anything else throws.
            int tmpAtomicEnum = source.ReadInt32();
            if(tmpAtomicEnum == -1) { ret = proto.ErrorCode.none; }
            else if(tmpAtomicEnum == 0) { ret = proto.ErrorCode.success; }
            else if(tmpAtomicEnum == 1) { ret = proto.ErrorCode.not_enough_money; }
            else if(tmpAtomicEnum == 2) { ret = proto.ErrorCode.not_free_slot; }
            else if(tmpAtomicEnum == 3) { ret = proto.ErrorCode.already_has_friend; }
            else if(tmpAtomicEnum == 4) { ret = proto.ErrorCode.try_to_remove_stranger; }
            else if(tmpAtomicEnum == 5) { ret = proto.ErrorCode.friends_list_changed; }
            else if(tmpAtomicEnum == 6) { ret = proto.ErrorCode.friend_already_in_target_case; }
            else if(tmpAtomicEnum == 7) { ret = proto.ErrorCode.request_queue_full; }
            else if(tmpAtomicEnum == 8) { ret = proto.ErrorCode.params_invalid; }
            else if(tmpAtomicEnum == 9) { ret = proto.ErrorCode.server_busy; }
            else if(tmpAtomicEnum == 10) { ret = proto.ErrorCode.system_error; }
            else { source.ThrowEnumException(typeof(proto.ErrorCode), tmpAtomicEnum); }
            instance.ret = ret;
            instance.retSpecified = true;
            continue;
          default:
            if(instance == null)
            {
              instance = new proto.MSG_SC_GetFinalAward();
              ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
            break;
        }
      }
      if(instance == null)
      {
        instance = new proto.MSG_SC_GetFinalAward();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// Encodes a VIP red-packet reply using the same single result-code layout as the final-award
    /// writer.
    /// </summary>
    private static void Write(proto.MSG_SC_GetVipRedPacket instance, ProtoWriter dest)
    {
      
      if(instance.GetType() != typeof(proto.MSG_SC_GetVipRedPacket))
      TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GetVipRedPacket), instance.GetType());
      // The code is written as field 1 only when the presence flag is set. An unknown enum value
      // reaches ThrowEnumException instead of being written.
      if(instance.retSpecified)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        proto.ErrorCode tmp = instance.ret;
        if(tmp == proto.ErrorCode.none) { ProtoWriter.WriteInt32(-1, dest); }
        else if(tmp == proto.ErrorCode.success) { ProtoWriter.WriteInt32(0, dest); }
        else if(tmp == proto.ErrorCode.not_enough_money) { ProtoWriter.WriteInt32(1, dest); }
        else if(tmp == proto.ErrorCode.not_free_slot) { ProtoWriter.WriteInt32(2, dest); }
        else if(tmp == proto.ErrorCode.already_has_friend) { ProtoWriter.WriteInt32(3, dest); }
        else if(tmp == proto.ErrorCode.try_to_remove_stranger) { ProtoWriter.WriteInt32(4, dest); }
        else if(tmp == proto.ErrorCode.friends_list_changed) { ProtoWriter.WriteInt32(5, dest); }
        else if(tmp == proto.ErrorCode.friend_already_in_target_case) { ProtoWriter.WriteInt32(6, dest); }
        else if(tmp == proto.ErrorCode.request_queue_full) { ProtoWriter.WriteInt32(7, dest); }
        else if(tmp == proto.ErrorCode.params_invalid) { ProtoWriter.WriteInt32(8, dest); }
        else if(tmp == proto.ErrorCode.server_busy) { ProtoWriter.WriteInt32(9, dest); }
        else if(tmp == proto.ErrorCode.system_error) { ProtoWriter.WriteInt32(10, dest); }
        else { ProtoWriter.ThrowEnumException(dest, tmp); }
      }
      // Extension data always goes after the known fields. It is written even when no known field
      // was emitted, so an object holding only unknown fields still round-trips.
      ProtoWriter.AppendExtensionData(instance, dest);
    }
  }
}
