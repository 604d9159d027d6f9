/*
 * Converts five server-to-client message types to and from the protobuf wire format through static
 * Write and Read overloads on the shared Serializer model. Each Write first rejects any runtime
 * subtype. It then emits, in ascending field-number order, only the fields whose Specified flag is
 * set or whose reference is non-null, and finishes by appending extension data kept from earlier
 * reads. Each Read loops over field headers until the reader reports none left, creates the target
 * lazily on the first field, maps enum integers back to named members, and stores unknown field
 * numbers as extension data. Nested messages and repeated entries go through the matching overload
 * for their element type inside sub-item tokens.
 */
using global::System;
using System.Collections.Generic;
using global::System.ComponentModel;
using global::System.IO;
using ProtoBuf;

namespace DorneLix
{
  public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Serializes a MSG_SC_StartStageChallenge: stage_type as field 1 and stage_id as field 2, both
    /// as varints. Each is written only when its Specified flag is true, so an unset field is
    /// absent from the output rather than written as zero.
    /// </summary>
    private static void Write(proto.MSG_SC_StartStageChallenge obj, ProtoWriter writer)
    {
      // The comparison is on the exact runtime type, so an instance of any class derived from
      // MSG_SC_StartStageChallenge is rejected here instead of being written with only the base
      // fields.
      if (obj.GetType() != typeof (proto.MSG_SC_StartStageChallenge))
      {
        ThrowUnexpectedSubtype(typeof (proto.MSG_SC_StartStageChallenge), obj.GetType());
      }
      if (obj.stage_typeSpecified)
      {
        proto.StageType val = obj.stage_type;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        // Each enum member is mapped explicitly to its wire number, so the encoding does not
        // depend on the enum's underlying values; for example STT_Tower is written as 2 and
        // STT_MAX as 12. A value not listed, such as a cast integer outside the enum, reaches the
        // default branch.
        switch (val)
        {
          case proto.StageType.STT_Unknow:
            // In protobuf varint encoding a negative int32 is sign-extended to 64 bits, so
            // STT_Unknow costs ten bytes on the wire instead of one.
            ProtoWriter.WriteInt32(-1, writer);
            break;
          case proto.StageType.STT_Activity:
            ProtoWriter.WriteInt32(0, writer);
            break;
          case proto.StageType.STT_Expriment:
            ProtoWriter.WriteInt32(1, writer);
            break;
          case proto.StageType.STT_Tower:
            ProtoWriter.WriteInt32(2, writer);
            break;
          case proto.StageType.STT_ElightCup:
            ProtoWriter.WriteInt32(3, writer);
            break;
          case proto.StageType.STT_Conflict:
            ProtoWriter.WriteInt32(4, writer);
            break;
          case proto.StageType.STT_StealMora:
            ProtoWriter.WriteInt32(5, writer);
            break;
          case proto.StageType.STT_PASS_THE_BALL:
            ProtoWriter.WriteInt32(6, writer);
            break;
          case proto.StageType.STT_SOUL:
            ProtoWriter.WriteInt32(7, writer);
            break;
          case proto.StageType.STT_WORD:
            ProtoWriter.WriteInt32(8, writer);
            break;
          case proto.StageType.STT_FOOL:
            ProtoWriter.WriteInt32(9, writer);
            break;
          case proto.StageType.STT_SHIELD:
            ProtoWriter.WriteInt32(10, writer);
            break;
          case proto.StageType.STT_CRUSH:
            ProtoWriter.WriteInt32(11, writer);
            break;
          case proto.StageType.STT_MAX:
            ProtoWriter.WriteInt32(12, writer);
            break;
          default:
            ProtoWriter.ThrowEnumException(writer, val);
            break;
        }
      }
      if (obj.stage_idSpecified)
      {
        int num = obj.stage_id;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
      }
      // Writes back, after the known fields, any unrecognised fields that Read stored on the
      // object, so they survive a read-then-write round trip.
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Rebuilds a MSG_SC_StartStageChallenge, filling the passed instance when one is given and
    /// otherwise creating one. The loop ends when ReadFieldHeader returns zero or less, which marks
    /// the end of the message or of the enclosing sub-item.
    /// </summary>
    private static proto.MSG_SC_StartStageChallenge Read(proto.MSG_SC_StartStageChallenge obj, ProtoReader reader)
    {
      while (true)
      {
        int num = reader.ReadFieldHeader();
        if (num > 0)
        {
          switch (num)
          {
            case 1:
            {
              // The object is created only when the first field arrives, and NoteObject registers
              // the new instance with the reader before any field is set on it.
              if (obj == null)
              {
                proto.MSG_SC_StartStageChallenge mscStartStageChallenge = new proto.MSG_SC_StartStageChallenge();
                ProtoReader.NoteObject((object) mscStartStageChallenge, reader);
                obj = mscStartStageChallenge;
              }
              // Reverses the mapping used by Write: a wire value of 5 becomes STT_StealMora and -1
              // becomes STT_Unknow. Any value outside -1..12 goes to ThrowEnumException instead of
              // being stored as an unnamed enum value.
              int val = reader.ReadInt32();
              proto.StageType stageType = default (proto.StageType);
              switch (val)
              {
                case -1:
                  stageType = proto.StageType.STT_Unknow;
                  break;
                case 0:
                  stageType = proto.StageType.STT_Activity;
                  break;
                case 1:
                  stageType = proto.StageType.STT_Expriment;
                  break;
                case 2:
                  stageType = proto.StageType.STT_Tower;
                  break;
                case 3:
                  stageType = proto.StageType.STT_ElightCup;
                  break;
                case 4:
                  stageType = proto.StageType.STT_Conflict;
                  break;
                case 5:
                  stageType = proto.StageType.STT_StealMora;
                  break;
                case 6:
                  stageType = proto.StageType.STT_PASS_THE_BALL;
                  break;
                case 7:
                  stageType = proto.StageType.STT_SOUL;
                  break;
                case 8:
                  stageType = proto.StageType.STT_WORD;
                  break;
                case 9:
                  stageType = proto.StageType.STT_FOOL;
                  break;
                case 10:
                  stageType = proto.StageType.STT_SHIELD;
                  break;
                case 11:
                  stageType = proto.StageType.STT_CRUSH;
                  break;
                case 12:
                  stageType = proto.StageType.STT_MAX;
                  break;
                default:
                  reader.ThrowEnumException(typeof (proto.StageType), val);
                  break;
              }
              // If field 1 appears more than once, each occurrence overwrites the previous one, so
              // the last value in the stream wins. Setting the Specified flag makes a later Write
              // emit the field again.
              obj.stage_type = stageType;
              obj.stage_typeSpecified = true;
              continue;
            }
            case 2:
            {
              if (obj == null)
              {
                proto.MSG_SC_StartStageChallenge mscStartStageChallenge = new proto.MSG_SC_StartStageChallenge();
                ProtoReader.NoteObject((object) mscStartStageChallenge, reader);
                obj = mscStartStageChallenge;
              }
              obj.stage_id = reader.ReadInt32();
              obj.stage_idSpecified = true;
              continue;
            }
            // Unknown field numbers are not skipped silently. Their raw data is stored on the
            // object as extension data, so Write can reproduce them.
            default:
            {
              if (obj == null)
              {
                proto.MSG_SC_StartStageChallenge mscStartStageChallenge = new proto.MSG_SC_StartStageChallenge();
                ProtoReader.NoteObject((object) mscStartStageChallenge, reader);
                obj = mscStartStageChallenge;
              }
              reader.AppendExtensionData((IExtensible) obj);
              continue;
            }
          }
        }
        else
          break;
      }
      // When the input has no fields, the loop exits at once with obj still null, so this creates
      // an empty instance and the method never returns null.
      if (obj == null)
      {
        proto.MSG_SC_StartStageChallenge mscStartStageChallenge = new proto.MSG_SC_StartStageChallenge();
        ProtoReader.NoteObject((object) mscStartStageChallenge, reader);
        obj = mscStartStageChallenge;
      }
      return obj;
    }

    /// <summary>
    /// Serializes a MSG_SC_StoreItemBuy, whose only known field is the result code ret, written as
    /// field 1 when retSpecified is true.
    /// </summary>
    private static void Write(proto.MSG_SC_StoreItemBuy obj, ProtoWriter writer)
    {
      if (obj.GetType() != typeof (proto.MSG_SC_StoreItemBuy))
      {
        ThrowUnexpectedSubtype(typeof (proto.MSG_SC_StoreItemBuy), obj.GetType());
      }
      if (obj.retSpecified)
      {
        proto.ErrorCode val = obj.ret;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        // ErrorCode members map to wire numbers -1..10 in the order of these cases; for example
        // EC_Sys_Busy is written as 6. A value outside the list goes to ThrowEnumException instead
        // of writing a number Read could not map back.
        switch (val)
        {
          case proto.ErrorCode.EC_Unknow_Err:
            ProtoWriter.WriteInt32(-1, writer);
            break;
          case proto.ErrorCode.EC_Success:
            ProtoWriter.WriteInt32(0, writer);
            break;
          case proto.ErrorCode.EC_Item_Not_Enough:
            ProtoWriter.WriteInt32(1, writer);
            break;
          case proto.ErrorCode.EC_Material_Not_Enough:
            ProtoWriter.WriteInt32(2, writer);
            break;
          case proto.ErrorCode.EC_Meat_Stone_Not_Enough:
            ProtoWriter.WriteInt32(3, writer);
            break;
          case proto.ErrorCode.EC_Red_Stone_Not_Enough:
            ProtoWriter.WriteInt32(4, writer);
            break;
          case proto.ErrorCode.EC_Mora_Not_Enough:
            ProtoWriter.WriteInt32(5, writer);
            break;
          case proto.ErrorCode.EC_Sys_Busy:
            ProtoWriter.WriteInt32(6, writer);
            break;
          case proto.ErrorCode.EC_Daily_Num_LIMIT:
            ProtoWriter.WriteInt32(7, writer);
            break;
          case proto.ErrorCode.EC_Buff_Expire:
            ProtoWriter.WriteInt32(8, writer);
            break;
          case proto.ErrorCode.EC_Can_Not_Buy_Candy_In_Vacation:
            ProtoWriter.WriteInt32(9, writer);
            break;
          case proto.ErrorCode.EC_Max:
            ProtoWriter.WriteInt32(10, writer);
            break;
          default:
            ProtoWriter.ThrowEnumException(writer, val);
            break;
        }
      }
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Reads a MSG_SC_StoreItemBuy with the same loop as the stage-challenge reader: the object is
    /// created on the first field, field 1 is decoded into an ErrorCode, and everything else is
    /// kept as extension data.
    /// </summary>
    private static proto.MSG_SC_StoreItemBuy Read(proto.MSG_SC_StoreItemBuy obj, ProtoReader reader)
    {
      while (true)
      {
        int num = reader.ReadFieldHeader();
        if (num > 0)
        {
          switch (num)
          {
            case 1:
            {
              if (obj == null)
              {
                proto.MSG_SC_StoreItemBuy mscStoreItemBuy = new proto.MSG_SC_StoreItemBuy();
                ProtoReader.NoteObject((object) mscStoreItemBuy, reader);
                obj = mscStoreItemBuy;
              }
              // Wire value 0 maps to EC_Success and 10 to EC_Max. Any integer outside -1..10 is
              // passed to ThrowEnumException.
              int val = reader.ReadInt32();
              proto.ErrorCode errorCode = default (proto.ErrorCode);
              switch (val)
              {
                case -1:
                  errorCode = proto.ErrorCode.EC_Unknow_Err;
                  break;
                case 0:
                  errorCode = proto.ErrorCode.EC_Success;
                  break;
                case 1:
                  errorCode = proto.ErrorCode.EC_Item_Not_Enough;
                  break;
                case 2:
                  errorCode = proto.ErrorCode.EC_Material_Not_Enough;
                  break;
                case 3:
                  errorCode = proto.ErrorCode.EC_Meat_Stone_Not_Enough;
                  break;
                case 4:
                  errorCode = proto.ErrorCode.EC_Red_Stone_Not_Enough;
                  break;
                case 5:
                  errorCode = proto.ErrorCode.EC_Mora_Not_Enough;
                  break;
                case 6:
                  errorCode = proto.ErrorCode.EC_Sys_Busy;
                  break;
                case 7:
                  errorCode = proto.ErrorCode.EC_Daily_Num_LIMIT;
                  break;
                case 8:
                  errorCode = proto.ErrorCode.EC_Buff_Expire;
                  break;
                case 9:
                  errorCode = proto.ErrorCode.EC_Can_Not_Buy_Candy_In_Vacation;
                  break;
                case 10:
                  errorCode = proto.ErrorCode.EC_Max;
                  break;
                default:
                  reader.ThrowEnumException(typeof (proto.ErrorCode), val);
                  break;
              }
              obj.ret = errorCode;
              obj.retSpecified = true;
              continue;
            }
            default:
            {
              if (obj == null)
              {
                proto.MSG_SC_StoreItemBuy mscStoreItemBuy = new proto.MSG_SC_StoreItemBuy();
                ProtoReader.NoteObject((object) mscStoreItemBuy, reader);
                obj = mscStoreItemBuy;
              }
              reader.AppendExtensionData((IExtensible) obj);
              continue;
            }
          }
        }
        else
          break;
      }
      // An empty message still yields a fresh instance with retSpecified false, which lets callers
      // tell "no result sent" apart from an explicit EC_Success.
      if (obj == null)
      {
        proto.MSG_SC_StoreItemBuy mscStoreItemBuy = new proto.MSG_SC_StoreItemBuy();
        ProtoReader.NoteObject((object) mscStoreItemBuy, reader);
        obj = mscStoreItemBuy;
      }
      return obj;
    }

    /// <summary>
    /// Serializes a MSG_SC_SuitExchange with the same field-1 ErrorCode layout as
    /// MSG_SC_StoreItemBuy, so the two messages have an identical wire encoding for their known
    /// field.
    /// </summary>
    private static void Write(proto.MSG_SC_SuitExchange obj, ProtoWriter writer)
    {
      if (obj.GetType() != typeof (proto.MSG_SC_SuitExchange))
      {
        ThrowUnexpectedSubtype(typeof (proto.MSG_SC_SuitExchange), obj.GetType());
      }
      if (obj.retSpecified)
      {
        proto.ErrorCode val = obj.ret;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        // These wire numbers must stay in step with the ErrorCode switch in the StoreItemBuy Write
        // and with both Read switches. Changing one mapping without the others would make messages
        // decode to a different error code.
        switch (val)
        {
          case proto.ErrorCode.EC_Unknow_Err:
            ProtoWriter.WriteInt32(-1, writer);
            break;
          case proto.ErrorCode.EC_Success:
            ProtoWriter.WriteInt32(0, writer);
            break;
          case proto.ErrorCode.EC_Item_Not_Enough:
            ProtoWriter.WriteInt32(1, writer);
            break;
          case proto.ErrorCode.EC_Material_Not_Enough:
            ProtoWriter.WriteInt32(2, writer);
            break;
          case proto.ErrorCode.EC_Meat_Stone_Not_Enough:
            ProtoWriter.WriteInt32(3, writer);
            break;
          case proto.ErrorCode.EC_Red_Stone_Not_Enough:
            ProtoWriter.WriteInt32(4, writer);
            break;
          case proto.ErrorCode.EC_Mora_Not_Enough:
            ProtoWriter.WriteInt32(5, writer);
            break;
          case proto.ErrorCode.EC_Sys_Busy:
            ProtoWriter.WriteInt32(6, writer);
            break;
          case proto.ErrorCode.EC_Daily_Num_LIMIT:
            ProtoWriter.WriteInt32(7, writer);
            break;
          case proto.ErrorCode.EC_Buff_Expire:
            ProtoWriter.WriteInt32(8, writer);
            break;
          case proto.ErrorCode.EC_Can_Not_Buy_Candy_In_Vacation:
            ProtoWriter.WriteInt32(9, writer);
            break;
          case proto.ErrorCode.EC_Max:
            ProtoWriter.WriteInt32(10, writer);
            break;
          default:
            ProtoWriter.ThrowEnumException(writer, val);
            break;
        }
      }
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Decodes a MSG_SC_SuitExchange. Because the layout matches MSG_SC_StoreItemBuy, the same
    /// bytes would parse as either type, and the caller's choice of overload decides which one is
    /// built.
    /// </summary>
    private static proto.MSG_SC_SuitExchange Read(proto.MSG_SC_SuitExchange obj, ProtoReader reader)
    {
      while (true)
      {
        int num = reader.ReadFieldHeader();
        if (num > 0)
        {
          switch (num)
          {
            case 1:
            {
              if (obj == null)
              {
                proto.MSG_SC_SuitExchange mscSuitExchange = new proto.MSG_SC_SuitExchange();
                ProtoReader.NoteObject((object) mscSuitExchange, reader);
                obj = mscSuitExchange;
              }
              // For example, field 1 carrying the value 7 produces EC_Daily_Num_LIMIT and sets
              // retSpecified.
              int val = reader.ReadInt32();
              proto.ErrorCode errorCode = default (proto.ErrorCode);
              switch (val)
              {
                case -1:
                  errorCode = proto.ErrorCode.EC_Unknow_Err;
                  break;
                case 0:
                  errorCode = proto.ErrorCode.EC_Success;
                  break;
                case 1:
                  errorCode = proto.ErrorCode.EC_Item_Not_Enough;
                  break;
                case 2:
                  errorCode = proto.ErrorCode.EC_Material_Not_Enough;
                  break;
                case 3:
                  errorCode = proto.ErrorCode.EC_Meat_Stone_Not_Enough;
                  break;
                case 4:
                  errorCode = proto.ErrorCode.EC_Red_Stone_Not_Enough;
                  break;
                case 5:
                  errorCode = proto.ErrorCode.EC_Mora_Not_Enough;
                  break;
                case 6:
                  errorCode = proto.ErrorCode.EC_Sys_Busy;
                  break;
                case 7:
                  errorCode = proto.ErrorCode.EC_Daily_Num_LIMIT;
                  break;
                case 8:
                  errorCode = proto.ErrorCode.EC_Buff_Expire;
                  break;
                case 9:
                  errorCode = proto.ErrorCode.EC_Can_Not_Buy_Candy_In_Vacation;
                  break;
                case 10:
                  errorCode = proto.ErrorCode.EC_Max;
                  break;
                default:
                  reader.ThrowEnumException(typeof (proto.ErrorCode), val);
                  break;
              }
              obj.ret = errorCode;
              obj.retSpecified = true;
              continue;
            }
            default:
            {
              if (obj == null)
              {
                proto.MSG_SC_SuitExchange mscSuitExchange = new proto.MSG_SC_SuitExchange();
                ProtoReader.NoteObject((object) mscSuitExchange, reader);
                obj = mscSuitExchange;
              }
              // Extension data lets fields this reader does not know pass through and back out
              // through Write unchanged.
              reader.AppendExtensionData((IExtensible) obj);
              continue;
            }
          }
        }
        else
          break;
      }
      // Covers empty input: with no field headers, the instance is created here so the caller
      // always gets an object.
      if (obj == null)
      {
        proto.MSG_SC_SuitExchange mscSuitExchange = new proto.MSG_SC_SuitExchange();
        ProtoReader.NoteObject((object) mscSuitExchange, reader);
        obj = mscSuitExchange;
      }
      return obj;
    }

    /// <summary>
    /// Serializes a MSG_SC_SystemAwardTips: two optional combat-power integers as fields 1 and 2,
    /// then each award as a nested message in field 3, then each tip string in field 4.
    /// </summary>
    private static void Write(proto.MSG_SC_SystemAwardTips obj, ProtoWriter writer)
    {
      if (obj.GetType() != typeof (proto.MSG_SC_SystemAwardTips))
      {
        ThrowUnexpectedSubtype(typeof (proto.MSG_SC_SystemAwardTips), obj.GetType());
      }
      if (obj.compbat_power_beforeSpecified)
      {
        int num = obj.compbat_power_before;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
      }
      if (obj.compbat_power_afterSpecified)
      {
        int num = obj.compbat_power_after;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
      }
      // A null list writes nothing, and so does an empty list, so the two cannot be told apart on
      // the wire.
      if (obj.awards != null)
      {
        foreach (proto.UserAwardInfo current in obj.awards)
        {
          // Repeated entries are not packed. Every element gets its own field header, so three
          // awards produce three field-3 records in list order.
          ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
          // StartSubItem opens a length-delimited nested message and returns a token, which
          // EndSubItem must receive after the award's fields are written. Tokens have to be closed
          // in the order they were opened, or the nested lengths come out wrong.
          SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
          Write(current, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
      if (obj.tips != null)
      {
        foreach (string current in obj.tips)
        {
          // Each tip is written length-prefixed under its own field-4 header, keeping the list
          // order.
          ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
          ProtoWriter.WriteString(current, writer);
        }
      }
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Reads a MSG_SC_SystemAwardTips. It tests the header in the while condition instead of inside
    /// the loop, but the flow matches the other readers: loop until no header remains, create obj
    /// lazily, and keep unknown fields as extension data.
    /// </summary>
    private static proto.MSG_SC_SystemAwardTips Read(proto.MSG_SC_SystemAwardTips obj, ProtoReader reader)
    {
      int num1;
      while ((num1 = reader.ReadFieldHeader()) > 0)
      {
        switch (num1)
        {
          case 1:
            if (obj == null)
            {
              proto.MSG_SC_SystemAwardTips mscSystemAwardTips = new proto.MSG_SC_SystemAwardTips();
              ProtoReader.NoteObject((object) mscSystemAwardTips, reader);
              obj = mscSystemAwardTips;
            }
            obj.compbat_power_before = reader.ReadInt32();
            obj.compbat_power_beforeSpecified = true;
            continue;
          case 2:
            if (obj == null)
            {
              proto.MSG_SC_SystemAwardTips mscSystemAwardTips = new proto.MSG_SC_SystemAwardTips();
              ProtoReader.NoteObject((object) mscSystemAwardTips, reader);
              obj = mscSystemAwardTips;
            }
            obj.compbat_power_after = reader.ReadInt32();
            obj.compbat_power_afterSpecified = true;
            continue;
          case 3:
            if (obj == null)
            {
              proto.MSG_SC_SystemAwardTips mscSystemAwardTips = new proto.MSG_SC_SystemAwardTips();
              ProtoReader.NoteObject((object) mscSystemAwardTips, reader);
              obj = mscSystemAwardTips;
            }
            // Reuses the list already on the object when there is one, so entries read here are
            // added after any entries it already held.
            List<proto.UserAwardInfo> awards = obj.awards;
            if (awards == null)
              awards = new List<proto.UserAwardInfo>();
            // The current field number is saved so the do/while can consume a run of consecutive
            // field-3 records in one pass. TryReadFieldHeader advances only when the next header
            // matches; any other header is left for the outer loop.
            int field1 = reader.FieldNumber;
            do
            {
              List<proto.UserAwardInfo> list = awards;
              // Each award is a length-delimited sub-message. StartSubItem limits the reader to
              // its bytes, Read with a null instance builds a new UserAwardInfo from them, and
              // EndSubItem returns to the outer message.
              SubItemToken token = ProtoReader.StartSubItem(reader);
              proto.UserAwardInfo userAwardInfo = Read((proto.UserAwardInfo) null, reader);
              ProtoReader.EndSubItem(token, reader);
              list.Add(userAwardInfo);
            }
            while (reader.TryReadFieldHeader(field1));
            continue;
          case 4:
            if (obj == null)
            {
              proto.MSG_SC_SystemAwardTips mscSystemAwardTips = new proto.MSG_SC_SystemAwardTips();
              ProtoReader.NoteObject((object) mscSystemAwardTips, reader);
              obj = mscSystemAwardTips;
            }
            List<string> tips = obj.tips;
            if (tips == null)
              tips = new List<string>();
            // Uses the same run pattern as the awards: consecutive field-4 strings are appended,
            // one per header, until a different field number appears.
            int field2 = reader.FieldNumber;
            do
            {
              tips.Add(reader.ReadString());
            }
            while (reader.TryReadFieldHeader(field2));
            continue;
          default:
            if (obj == null)
            {
              proto.MSG_SC_SystemAwardTips mscSystemAwardTips = new proto.MSG_SC_SystemAwardTips();
              ProtoReader.NoteObject((object) mscSystemAwardTips, reader);
              obj = mscSystemAwardTips;
            }
            reader.AppendExtensionData((IExtensible) obj);
            continue;
        }
      }
      if (obj == null)
      {
        proto.MSG_SC_SystemAwardTips mscSystemAwardTips = new proto.MSG_SC_SystemAwardTips();
        ProtoReader.NoteObject((object) mscSystemAwardTips, reader);
        obj = mscSystemAwardTips;
      }
      return obj;
    }

    /// <summary>
    /// Serializes a MSG_SC_SystemDialogue as fields 1 through 10 in this order: a close flag,
    /// button labels with optional nested button data, title and content text, the dialogue type,
    /// integer parameters and a bubble flag.
    /// </summary>
    private static void Write(proto.MSG_SC_SystemDialogue obj, ProtoWriter writer)
    {
      if (obj.GetType() != typeof (proto.MSG_SC_SystemDialogue))
      {
        ThrowUnexpectedSubtype(typeof (proto.MSG_SC_SystemDialogue), obj.GetType());
      }
      if (obj.has_closeSpecified)
      {
        bool flag = obj.has_close;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteBoolean(flag, writer);
      }
      // String fields need both the Specified flag and a non-null value. A set flag with a null
      // string writes nothing rather than failing.
      if (obj.left_btn_nameSpecified && obj.left_btn_name != null)
      {
        string left_btnName = obj.left_btn_name;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        ProtoWriter.WriteString(left_btnName, writer);
      }
      // Nested button data has no Specified flag, so only a non-null reference decides whether it
      // is present. It is written as a length-delimited sub-message through the
      // SystemDialogButtonData Write overload.
      if (obj.left_btn_data != null)
      {
        proto.SystemDialogButtonData leftBtnData = obj.left_btn_data;
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem((object) leftBtnData, writer);
        Write(leftBtnData, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      // Follows the same rule as the left button: the label in field 4 needs both its flag and a
      // non-null value, while the data in field 5 needs only a non-null reference.
      if (obj.right_btn_nameSpecified && obj.right_btn_name != null)
      {
        string rightBtnName = obj.right_btn_name;
        ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
        ProtoWriter.WriteString(rightBtnName, writer);
      }
      if (obj.right_btn_data != null)
      {
        proto.SystemDialogButtonData rightBtnData = obj.right_btn_data;
        ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem((object) rightBtnData, writer);
        Write(rightBtnData, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      // title (field 6) and content (field 7) follow the same flag-plus-null rule as the button
      // labels.
      if (obj.titleSpecified && obj.title != null)
      {
        string title = obj.title;
        ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
        ProtoWriter.WriteString(title, writer);
      }
      if (obj.contentSpecified && obj.content != null)
      {
        string content = obj.content;
        ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
        ProtoWriter.WriteString(content, writer);
      }
      if (obj.dlg_typeSpecified)
      {
        proto.SystemDialogueType dlgType = obj.dlg_type;
        ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
        // SystemDialogueType members map to 0..4; for example SDT_RemoteSupport is written as 3.
        // With no negative member, every value fits in a single varint byte.
        switch (dlgType)
        {
          case proto.SystemDialogueType.SDT_Normal:
            ProtoWriter.WriteInt32(0, writer);
            break;
          case proto.SystemDialogueType.SDT_GuildHistory:
            ProtoWriter.WriteInt32(1, writer);
            break;
          case proto.SystemDialogueType.SDT_GuildMemberOperate:
            ProtoWriter.WriteInt32(2, writer);
            break;
          case proto.SystemDialogueType.SDT_RemoteSupport:
            ProtoWriter.WriteInt32(3, writer);
            break;
          case proto.SystemDialogueType.SDT_ThreeBtn:
            ProtoWriter.WriteInt32(4, writer);
            break;
          default:
            ProtoWriter.ThrowEnumException(writer, dlgType);
            break;
        }
      }
      // int_params is written unpacked: each integer gets its own field-9 varint header, so the
      // list {4, 7} produces two field-9 records in that order. An empty or null list writes
      // nothing.
      if (obj.int_params != null)
      {
        foreach (int current in obj.int_params)
        {
          ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
          ProtoWriter.WriteInt32(current, writer);
        }
      }
      // is_bubble is written as varint 1 or 0, and only when is_bubbleSpecified is true.
      if (obj.is_bubbleSpecified)
      {
        bool flag = obj.is_bubble;
        ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteBoolean(flag, writer);
      }
      // Extension data goes last, after field 10, so unknown fields kept from an earlier read
      // follow the known ones.
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }
  }
}
