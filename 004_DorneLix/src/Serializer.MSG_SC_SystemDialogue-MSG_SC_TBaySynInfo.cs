/*
 * Reads and writes several server-to-client protobuf messages by hand, using protobuf-net's
 * ProtoReader and ProtoWriter, as static Read and Write overloads on the partial Serializer type
 * model. Each Read loops over field headers, creates its instance on the first field, stores known
 * fields and sets their Specified flags, and keeps unknown field numbers as the instance's
 * extension data. Each Write checks the exact runtime type and emits only fields whose Specified
 * flag is set, or nested messages that are non-null, then re-emits the stored extension data.
 * Nested and repeated messages are wrapped in StartSubItem/EndSubItem pairs around a call to the
 * matching overload, and the token from Start must reach End after that inner call.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

using proto;

namespace DorneLix
{
  public sealed partial class Serializer : TypeModel
  {
    #region Read MSG_SC_SystemDialogue
    /// <summary>
    /// Merges fields from the reader into instance, or into a new object when instance is null, and
    /// returns it. A scalar or string field that appears twice keeps its last value, int_params
    /// values are appended, and nested button data merges into whatever object is already present.
    /// </summary>
    private static MSG_SC_SystemDialogue Read(MSG_SC_SystemDialogue instance, ProtoReader reader)
    {
      // Declared outside the loop so that field 8 assigns through it; the value is only stored
      // after a successful mapping, because the default branch raises an enum error instead.
      SystemDialogueType dialogueType = default(SystemDialogueType);
      int num;
      // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
      // loop.
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        // Creating the object here, only when none was passed in, means a caller-supplied instance
        // is merged into rather than replaced.
        if (instance == null)
        {
          instance = new MSG_SC_SystemDialogue();
          // NoteObject registers the new object with the reader before its fields are read;
          // protobuf-net uses this registration to track references.
          ProtoReader.NoteObject(instance, reader);
        }
        switch (num)
        {
          case 1:
            instance.has_close = reader.ReadBoolean();
            instance.has_closeSpecified = true;
            break;
          case 2:
          {
            string leftBtnName = reader.ReadString();
            // The guard keeps any existing value if ReadString yields null, but the Specified flag
            // is set either way.
            if (leftBtnName != null)
              instance.left_btn_name = leftBtnName;
            instance.left_btn_nameSpecified = true;
            break;
          }
          case 3:
          {
            // The current value is passed in so the nested Read merges into it, and only a
            // non-null result replaces it; a field 3 seen twice therefore updates one object
            // instead of discarding the first.
            SystemDialogButtonData existing = instance.left_btn_data;
            // StartSubItem confines the reader to the length-prefixed nested message; EndSubItem
            // must then be called with the same token to return to the outer message.
            SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
            SystemDialogButtonData systemDialogButtonData = Read(existing, reader);
            ProtoReader.EndSubItem(subItemToken, reader);
            if (systemDialogButtonData != null)
              instance.left_btn_data = systemDialogButtonData;
            break;
          }
          case 4:
          {
            string rightBtnName = reader.ReadString();
            if (rightBtnName != null)
              instance.right_btn_name = rightBtnName;
            instance.right_btn_nameSpecified = true;
            break;
          }
          case 5:
          {
            // Uses the same merge pattern as field 3, applied to the right button.
            SystemDialogButtonData existing = instance.right_btn_data;
            SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
            SystemDialogButtonData systemDialogButtonData = Read(existing, reader);
            ProtoReader.EndSubItem(subItemToken, reader);
            if (systemDialogButtonData != null)
              instance.right_btn_data = systemDialogButtonData;
            break;
          }
          case 6:
          {
            string title = reader.ReadString();
            if (title != null)
              instance.title = title;
            instance.titleSpecified = true;
            break;
          }
          case 7:
          {
            string content = reader.ReadString();
            if (content != null)
              instance.content = content;
            instance.contentSpecified = true;
            break;
          }
          case 8:
          {
            // Only 0 through 4 are accepted. For example, 3 maps to SystemDialogue_CountDown,
            // while 5 or -1 reaches the default branch and raises an enum error, so dlg_type is
            // never given an unmapped number.
            int value = reader.ReadInt32();
            switch (value)
            {
              case 0:
                dialogueType = SystemDialogueType.SystemDialogue_SimpleTalk;
                break;
              case 1:
                dialogueType = SystemDialogueType.SystemDialogue_BrightlyPrompted;
                break;
              case 2:
                dialogueType = SystemDialogueType.SystemDialogue_Confirmed;
                break;
              case 3:
                dialogueType = SystemDialogueType.SystemDialogue_CountDown;
                break;
              case 4:
                dialogueType = SystemDialogueType.SystemDialogue_Auction;
                break;
              default:
                reader.ThrowEnumException(typeof (SystemDialogueType), value);
                break;
            }
            instance.dlg_type = dialogueType;
            instance.dlg_typeSpecified = true;
            break;
          }
          case 9:
          {
            List<int> intList = instance.int_params;
            if (intList == null)
              intList = new List<int>();
            // Repeated ints arrive in one of two forms. In the unpacked form each value has its
            // own field-9 header and varint. In the packed form a single length-delimited
            // (WireType.String) block holds consecutive varints; for example, packed 1, 2, 3 is
            // one header, a length byte of 3, then the bytes 01 02 03.
            if (reader.WireType != WireType.String)
            {
              // The field number is saved so TryReadFieldHeader can keep consuming entries of
              // field 9 that follow immediately; it stops, leaving the header unread, when a
              // different field comes next.
              int fieldNumber = reader.FieldNumber;
              do
              {
                intList.Add(reader.ReadInt32());
              }
              while (reader.TryReadFieldHeader(fieldNumber));
            }
            else
            {
              SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
              // HasSubValue keeps returning true until the packed block's length has been used up.
              while (ProtoReader.HasSubValue(WireType.Variant, reader))
                intList.Add(reader.ReadInt32());
              ProtoReader.EndSubItem(subItemToken, reader);
            }
            break;
          }
          case 10:
            instance.is_bubble = reader.ReadBoolean();
            instance.is_bubbleSpecified = true;
            break;
          default:
            // Unrecognised field numbers are kept on the instance as extension data instead of
            // being dropped.
            reader.AppendExtensionData((IExtensible) instance);
            break;
        }
      }
      // An empty message has no fields, so the loop never runs; this still returns a freshly
      // registered instance rather than null.
      if (instance == null)
      {
        instance = new MSG_SC_SystemDialogue();
        ProtoReader.NoteObject(instance, reader);
      }
      return instance;
    }
    #endregion

    #region Write MSG_SC_SystemTip
    /// <summary>
    /// Writes fields 1 to 5 in number order, each only when its Specified flag is set, and then any
    /// extension data.
    /// </summary>
    private static void Write(MSG_SC_SystemTip instance, ProtoWriter writer)
    {
      // Only the exact type is accepted; a subclass instance makes ThrowUnexpectedSubtype raise an
      // error before anything is written.
      if (((object) instance).GetType() != typeof (MSG_SC_SystemTip))
        TypeModel.ThrowUnexpectedSubtype(typeof (MSG_SC_SystemTip), ((object) instance).GetType());
      if (instance.typeSpecified)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        SystemTipType systemTipType = instance.type;
        // Each enum member is mapped explicitly to its wire number, with -1 allowed alongside 0 to
        // 2. For example, SystemTipType_High goes out as varint 2, and any other numeric value of
        // the enum makes the writer raise an enum error.
        switch (systemTipType)
        {
          case (SystemTipType)(-1):
            // A negative int32 is sign-extended on the wire, so this -1 occupies a ten-byte
            // varint.
            ProtoWriter.WriteInt32(-1, writer);
            break;
          case SystemTipType.SystemTipType_Normal:
            ProtoWriter.WriteInt32(0, writer);
            break;
          case SystemTipType.SystemTipType_Medium:
            ProtoWriter.WriteInt32(1, writer);
            break;
          case SystemTipType.SystemTipType_High:
            ProtoWriter.WriteInt32(2, writer);
            break;
          default:
            ProtoWriter.ThrowEnumException(writer, (object) systemTipType);
            break;
        }
      }
      if (instance.chat_typeSpecified)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ChatType chatType = instance.chat_type;
        // Accepts -1 and the members mapped to 0 through 5; proto_enum_chat_channel_Team, for
        // example, is written as 5.
        switch (chatType)
        {
          case (ChatType)(-1):
            ProtoWriter.WriteInt32(-1, writer);
            break;
          case ChatType.proto_enum_chat_channel_null:
            ProtoWriter.WriteInt32(0, writer);
            break;
          case ChatType.proto_enum_chat_channel_world:
            ProtoWriter.WriteInt32(1, writer);
            break;
          case ChatType.proto_enum_chat_channel_Union:
            ProtoWriter.WriteInt32(2, writer);
            break;
          case ChatType.proto_enum_chat_channel_Private:
            ProtoWriter.WriteInt32(3, writer);
            break;
          case ChatType.proto_enum_chat_channel_System:
            ProtoWriter.WriteInt32(4, writer);
            break;
          case ChatType.proto_enum_chat_channel_Team:
            ProtoWriter.WriteInt32(5, writer);
            break;
          default:
            ProtoWriter.ThrowEnumException(writer, (object) chatType);
            break;
        }
      }
      if (instance.contentSpecified)
      {
        string content = instance.content;
        // A content value that is flagged Specified but is null is skipped entirely, header
        // included, so no empty field 3 is written.
        if (content != null)
        {
          ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
          ProtoWriter.WriteString(content, writer);
        }
      }
      if (instance.prioritySpecified)
      {
        int priority = instance.priority;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(priority, writer);
      }
      if (instance.fakeSpecified)
      {
        bool fake = instance.fake;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(fake, writer);
      }
      // Extension data goes last, after the known fields, so unknown fields captured by Read are
      // sent back out.
      ProtoWriter.AppendExtensionData((IExtensible) instance, writer);
    }
    #endregion

    #region Read MSG_SC_SystemTip
    private static MSG_SC_SystemTip Read(MSG_SC_SystemTip instance, ProtoReader reader)
    {
      // These locals receive the mapped enum values; each enum case overwrites its local before
      // copying it to the instance.
      SystemTipType systemTipType = default(SystemTipType);
      ChatType chatType = default(ChatType);
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        if (instance == null)
        {
          instance = new MSG_SC_SystemTip();
          ProtoReader.NoteObject(instance, reader);
        }
        int int32;
        switch (num)
        {
          case 1:
            int32 = reader.ReadInt32();
            // Mirrors the Write mapping: -1 to 2 are accepted, so a value written by Write reads
            // back to the same member, while 3 or higher raises an enum error.
            switch (int32)
            {
              case -1:
                systemTipType = (SystemTipType)(-1);
                break;
              case 0:
                systemTipType = SystemTipType.SystemTipType_Normal;
                break;
              case 1:
                systemTipType = SystemTipType.SystemTipType_Medium;
                break;
              case 2:
                systemTipType = SystemTipType.SystemTipType_High;
                break;
              default:
                reader.ThrowEnumException(typeof (SystemTipType), int32);
                break;
            }
            instance.type = systemTipType;
            instance.typeSpecified = true;
            break;
          case 2:
            int32 = reader.ReadInt32();
            // Values -1 to 5 are accepted; for example, 2 reads back as
            // proto_enum_chat_channel_Union.
            switch (int32)
            {
              case -1:
                chatType = (ChatType)(-1);
                break;
              case 0:
                chatType = ChatType.proto_enum_chat_channel_null;
                break;
              case 1:
                chatType = ChatType.proto_enum_chat_channel_world;
                break;
              case 2:
                chatType = ChatType.proto_enum_chat_channel_Union;
                break;
              case 3:
                chatType = ChatType.proto_enum_chat_channel_Private;
                break;
              case 4:
                chatType = ChatType.proto_enum_chat_channel_System;
                break;
              case 5:
                chatType = ChatType.proto_enum_chat_channel_Team;
                break;
              default:
                reader.ThrowEnumException(typeof (ChatType), int32);
                break;
            }
            instance.chat_type = chatType;
            instance.chat_typeSpecified = true;
            break;
          case 3:
          {
            string content = reader.ReadString();
            if (content != null)
              instance.content = content;
            instance.contentSpecified = true;
            break;
          }
          case 4:
            // priority is stored as read, with no range check, unlike the two enum fields.
            int32 = reader.ReadInt32();
            instance.priority = int32;
            instance.prioritySpecified = true;
            break;
          case 5:
          {
            bool boolean = reader.ReadBoolean();
            instance.fake = boolean;
            instance.fakeSpecified = true;
            break;
          }
          default:
            reader.AppendExtensionData((IExtensible) instance);
            break;
        }
      }
      if (instance == null)
      {
        instance = new MSG_SC_SystemTip();
        ProtoReader.NoteObject(instance, reader);
      }
      return instance;
    }
    #endregion

    #region Write MSG_SC_SystemWaitingMsg
    /// <summary>
    /// Emits up to six fields: booleans at 1, 3, 5 and 6, an int at 4 and a string at 2. Each is
    /// gated on its own Specified flag, so a field left unspecified is absent from the output
    /// rather than written as its default.
    /// </summary>
    private static void Write(MSG_SC_SystemWaitingMsg instance, ProtoWriter writer)
    {
      if (((object) instance).GetType() != typeof (MSG_SC_SystemWaitingMsg))
        TypeModel.ThrowUnexpectedSubtype(typeof (MSG_SC_SystemWaitingMsg), ((object) instance).GetType());
      if (instance.openSpecified)
      {
        bool open = instance.open;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(open, writer);
      }
      if (instance.waiting_msgSpecified)
      {
        string waiting_msg = instance.waiting_msg;
        // As with the other string fields, a null waiting_msg is skipped even when it is flagged
        // as specified.
        if (waiting_msg != null)
        {
          ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
          ProtoWriter.WriteString(waiting_msg, writer);
        }
      }
      if (instance.countdownSpecified)
      {
        bool countdown = instance.countdown;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(countdown, writer);
      }
      if (instance.waiting_secondsSpecified)
      {
        int waitingSeconds = instance.waiting_seconds;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(waitingSeconds, writer);
      }
      if (instance.timeout_hideSpecified)
      {
        bool timeoutHide = instance.timeout_hide;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(timeoutHide, writer);
      }
      if (instance.can_cancelSpecified)
      {
        bool canCancel = instance.can_cancel;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(canCancel, writer);
      }
      ProtoWriter.AppendExtensionData((IExtensible) instance, writer);
    }
    #endregion

    #region Read MSG_SC_SystemWaitingMsg
    /// <summary>
    /// Booleans for fields 1, 3, 5 and 6 pass through one shared local. Reading any known field
    /// sets its Specified flag, so Write emits that field again.
    /// </summary>
    private static MSG_SC_SystemWaitingMsg Read(MSG_SC_SystemWaitingMsg instance, ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        if (instance == null)
        {
          instance = new MSG_SC_SystemWaitingMsg();
          ProtoReader.NoteObject(instance, reader);
        }
        bool boolean;
        switch (num)
        {
          case 1:
            boolean = reader.ReadBoolean();
            instance.open = boolean;
            instance.openSpecified = true;
            break;
          case 2:
          {
            string waitingMsg = reader.ReadString();
            if (waitingMsg != null)
              instance.waiting_msg = waitingMsg;
            instance.waiting_msgSpecified = true;
            break;
          }
          case 3:
            boolean = reader.ReadBoolean();
            instance.countdown = boolean;
            instance.countdownSpecified = true;
            break;
          case 4:
          {
            int int32 = reader.ReadInt32();
            instance.waiting_seconds = int32;
            instance.waiting_secondsSpecified = true;
            break;
          }
          case 5:
            boolean = reader.ReadBoolean();
            instance.timeout_hide = boolean;
            instance.timeout_hideSpecified = true;
            break;
          case 6:
            boolean = reader.ReadBoolean();
            instance.can_cancel = boolean;
            instance.can_cancelSpecified = true;
            break;
          default:
            reader.AppendExtensionData((IExtensible) instance);
            break;
        }
      }
      if (instance == null)
      {
        instance = new MSG_SC_SystemWaitingMsg();
        ProtoReader.NoteObject(instance, reader);
      }
      return instance;
    }
    #endregion

    #region Write MSG_SC_TBayGetBoxAward
    /// <summary>
    /// This message has no known fields, so only the type check runs and the extension data is
    /// written.
    /// </summary>
    private static void Write(MSG_SC_TBayGetBoxAward instance, ProtoWriter writer)
    {
      if (((object) instance).GetType() != typeof (MSG_SC_TBayGetBoxAward))
        TypeModel.ThrowUnexpectedSubtype(typeof (MSG_SC_TBayGetBoxAward), ((object) instance).GetType());
      ProtoWriter.AppendExtensionData((IExtensible) instance, writer);
    }
    #endregion

    #region Read MSG_SC_TBayGetBoxAward
    /// <summary>
    /// Every field header is handed straight to extension data, so whatever the message carries is
    /// kept only there.
    /// </summary>
    private static MSG_SC_TBayGetBoxAward Read(MSG_SC_TBayGetBoxAward instance, ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        if (instance == null)
        {
          instance = new MSG_SC_TBayGetBoxAward();
          ProtoReader.NoteObject(instance, reader);
        }
        reader.AppendExtensionData((IExtensible) instance);
      }
      if (instance == null)
      {
        instance = new MSG_SC_TBayGetBoxAward();
        ProtoReader.NoteObject(instance, reader);
      }
      return instance;
    }
    #endregion

    #region Write MSG_SC_TBayGetInviteList
    private static void Write(MSG_SC_TBayGetInviteList instance, ProtoWriter writer)
    {
      if (((object) instance).GetType() != typeof (MSG_SC_TBayGetInviteList))
        TypeModel.ThrowUnexpectedSubtype(typeof (MSG_SC_TBayGetInviteList), ((object) instance).GetType());
      // Each element is written as a separate field-1 entry with a length-prefixed body, not as a
      // packed block; a null or empty list writes nothing for field 1.
      List<MSG_SC_TBayGetInviteList.UserInfo> initedUserList = instance.inited_user_list;
      if (initedUserList != null)
      {
        // The enumerator is disposed in finally, so it is released even if writing an element
        // throws.
        List<MSG_SC_TBayGetInviteList.UserInfo>.Enumerator enumerator = initedUserList.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            MSG_SC_TBayGetInviteList.UserInfo current = enumerator.Current;
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            // The length prefix for this element is settled by EndSubItem, once the nested Write
            // has produced the body.
            SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
            Write(current, writer);
            ProtoWriter.EndSubItem(token, writer);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      ProtoWriter.AppendExtensionData((IExtensible) instance, writer);
    }
    #endregion

    #region Read MSG_SC_TBayGetInviteList
    private static MSG_SC_TBayGetInviteList Read(MSG_SC_TBayGetInviteList instance, ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        if (instance == null)
        {
          instance = new MSG_SC_TBayGetInviteList();
          ProtoReader.NoteObject(instance, reader);
        }
        // Field 1 is the only known field here; any other number goes to extension data.
        if (num == 1)
        {
          List<MSG_SC_TBayGetInviteList.UserInfo> initedUserList = instance.inited_user_list;
          if (initedUserList == null)
            initedUserList = new List<MSG_SC_TBayGetInviteList.UserInfo>();
          // Consecutive field-1 entries are consumed in one do-while through TryReadFieldHeader,
          // and the list grows by one element per entry.
          int fieldNumber = reader.FieldNumber;
          do
          {
            SubItemToken token = ProtoReader.StartSubItem(reader);
            // Passing null makes the nested Read build a new UserInfo for each entry. Because that
            // Read creates an object even for an empty sub-message, no null element is added.
            MSG_SC_TBayGetInviteList.UserInfo fields = Read((MSG_SC_TBayGetInviteList.UserInfo) null, reader);
            ProtoReader.EndSubItem(token, reader);
            initedUserList.Add(fields);
          }
          while (reader.TryReadFieldHeader(fieldNumber));
        }
        else
        {
          reader.AppendExtensionData((IExtensible) instance);
        }
      }
      if (instance == null)
      {
        instance = new MSG_SC_TBayGetInviteList();
        ProtoReader.NoteObject(instance, reader);
      }
      return instance;
    }
    #endregion

    #region Write MSG_SC_TBayGetInviteList.UserInfo
    /// <summary>
    /// guid is written as an unsigned varint, taking up to ten bytes for large values; is_online is
    /// written as a varint 0 or 1.
    /// </summary>
    private static void Write(MSG_SC_TBayGetInviteList.UserInfo instance, ProtoWriter writer)
    {
      if (((object) instance).GetType() != typeof (MSG_SC_TBayGetInviteList.UserInfo))
        TypeModel.ThrowUnexpectedSubtype(typeof (MSG_SC_TBayGetInviteList.UserInfo), ((object) instance).GetType());
      if (instance.guidSpecified)
      {
        ulong guid = instance.guid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt64(guid, writer);
      }
      if (instance.is_onlineSpecified)
      {
        bool isOnline = instance.is_online;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(isOnline, writer);
      }
      ProtoWriter.AppendExtensionData((IExtensible) instance, writer);
    }
    #endregion

    #region Read MSG_SC_TBayGetInviteList.UserInfo
    /// <summary>
    /// Follows the same merge-or-create loop as the other Read overloads; the invite-list reader
    /// always calls it with a null instance.
    /// </summary>
    private static MSG_SC_TBayGetInviteList.UserInfo Read(MSG_SC_TBayGetInviteList.UserInfo instance, ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        if (instance == null)
        {
          instance = new MSG_SC_TBayGetInviteList.UserInfo();
          ProtoReader.NoteObject(instance, reader);
        }
        switch (num)
        {
          case 1:
          {
            // ReadUInt64 matches the WriteUInt64 used for field 1, so the full unsigned range
            // reads back unchanged.
            ulong uint64 = reader.ReadUInt64();
            instance.guid = uint64;
            instance.guidSpecified = true;
            break;
          }
          case 2:
          {
            bool boolean = reader.ReadBoolean();
            instance.is_online = boolean;
            instance.is_onlineSpecified = true;
            break;
          }
          default:
            reader.AppendExtensionData((IExtensible) instance);
            break;
        }
      }
      if (instance == null)
      {
        instance = new MSG_SC_TBayGetInviteList.UserInfo();
        ProtoReader.NoteObject(instance, reader);
      }
      return instance;
    }
    #endregion

    #region Write MSG_SC_TBaySynInfo
    /// <summary>
    /// version is unsigned and written with WriteUInt32, while open_times and assist_point are
    /// signed ints. curr_tbay_data has no Specified flag and is written whenever it is non-null.
    /// </summary>
    private static void Write(MSG_SC_TBaySynInfo instance, ProtoWriter writer)
    {
      if (((object) instance).GetType() != typeof (MSG_SC_TBaySynInfo))
        TypeModel.ThrowUnexpectedSubtype(typeof (MSG_SC_TBaySynInfo), ((object) instance).GetType());
      if (instance.versionSpecified)
      {
        uint version = instance.version;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(version, writer);
      }
      if (instance.open_timesSpecified)
      {
        int openTimes = instance.open_times;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(openTimes, writer);
      }
      if (instance.assist_pointSpecified)
      {
        int assistPoint = instance.assist_point;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(assistPoint, writer);
      }
      // The nested TBayData goes out as field 4, written by the TBayData overload inside a
      // length-prefixed sub-item.
      MSG_SC_TBaySynInfo.TBayData currTbayData = instance.curr_tbay_data;
      if (currTbayData != null)
      {
        ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem((object) currTbayData, writer);
        Write(currTbayData, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      ProtoWriter.AppendExtensionData((IExtensible) instance, writer);
    }
    #endregion

    #region Read MSG_SC_TBaySynInfo
    private static MSG_SC_TBaySynInfo Read(MSG_SC_TBaySynInfo instance, ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        if (instance == null)
        {
          instance = new MSG_SC_TBaySynInfo();
          ProtoReader.NoteObject(instance, reader);
        }
        int int32;
        switch (num)
        {
          case 1:
          {
            uint uint32 = reader.ReadUInt32();
            instance.version = uint32;
            instance.versionSpecified = true;
            break;
          }
          case 2:
            int32 = reader.ReadInt32();
            instance.open_times = int32;
            instance.open_timesSpecified = true;
            break;
          case 3:
            int32 = reader.ReadInt32();
            instance.assist_point = int32;
            instance.assist_pointSpecified = true;
            break;
          case 4:
          {
            // As with the dialogue buttons, the existing curr_tbay_data is passed in so that a
            // repeated field 4 merges into it, and only a non-null result is stored.
            MSG_SC_TBaySynInfo.TBayData tbayData = instance.curr_tbay_data;
            SubItemToken token = ProtoReader.StartSubItem(reader);
            MSG_SC_TBaySynInfo.TBayData fields = Read(tbayData, reader);
            ProtoReader.EndSubItem(token, reader);
            if (fields != null)
              instance.curr_tbay_data = fields;
            break;
          }
          default:
            reader.AppendExtensionData((IExtensible) instance);
            break;
        }
      }
      // A message with no fields still yields a new, registered instance instead of null.
      if (instance == null)
      {
        instance = new MSG_SC_TBaySynInfo();
        ProtoReader.NoteObject(instance, reader);
      }
      return instance;
    }
    #endregion
  }
}
