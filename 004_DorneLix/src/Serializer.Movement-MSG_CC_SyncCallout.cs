/*
 * Converts several protocol-buffer message types and two enums to and from the protobuf-net wire
 * format, using paired static Write and Read overloads on the partial Serializer type model. Write
 * methods emit each optional scalar only when its companion Specified flag is set. They nest V3
 * values as length-prefixed sub-items through the V3 Write and Read overloads, and they end with
 * any stored extension data so that unknown fields survive a round trip. Read methods loop over
 * field headers until the reader reports none left, create the target object lazily and register
 * it with NoteObject, set the Specified flag for each value read, and keep unrecognised field
 * numbers as extension data. The enums map their members to the fixed numbers 0 to 4 in both
 * directions and throw on anything else.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
namespace DorneLix {
  public sealed partial class Serializer : ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Decodes a Movement from the current message or sub-item, merging into the supplied instance
    /// when it is not null. Fields 1, 2 and 3 are floats that go into x, z and facing. Each one
    /// read also sets its Specified flag, so re-encoding the object sends the field again.
    /// </summary>
    private static proto.Mechanism.Movement Read(proto.Mechanism.Movement instance, ProtoReader source)
    {
      int num;
      // ReadFieldHeader returns the next field number, or 0 at the end of the message or the
      // enclosing sub-item, which ends the loop. Fields may come in any order, and a field that
      // appears twice leaves the last value read.
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            // The object is created only once a field is actually seen, so a caller-supplied
            // instance is filled in place rather than replaced. NoteObject registers the newly
            // created object with the reader before any of its fields are stored.
            if (instance == null)
            {
              proto.Mechanism.Movement movement = new proto.Mechanism.Movement();
              ProtoReader.NoteObject((object) movement, source);
              instance = movement;
            }
            // ReadSingle takes the four-byte little-endian float of a Fixed32 field. Setting
            // xSpecified marks the value as present even when it is 0.0.
            float num1 = source.ReadSingle();
            instance.x = num1;
            instance.xSpecified = true;
            continue;
          case 2:
            if (instance == null)
            {
              proto.Mechanism.Movement movement = new proto.Mechanism.Movement();
              ProtoReader.NoteObject((object) movement, source);
              instance = movement;
            }
            float num2 = source.ReadSingle();
            instance.z = num2;
            instance.zSpecified = true;
            continue;
          case 3:
            if (instance == null)
            {
              proto.Mechanism.Movement movement = new proto.Mechanism.Movement();
              ProtoReader.NoteObject((object) movement, source);
              instance = movement;
            }
            float num3 = source.ReadSingle();
            instance.facing = num3;
            instance.facingSpecified = true;
            continue;
          // A field number other than 1 to 3, for example field 4, is not dropped.
          // AppendExtensionData copies its raw bytes into the instance's extension store so that
          // they can be written back out later.
          default:
            if (instance == null)
            {
              proto.Mechanism.Movement movement = new proto.Mechanism.Movement();
              ProtoReader.NoteObject((object) movement, source);
              instance = movement;
            }
            source.AppendExtensionData((IExtensible) instance);
            continue;
        }
      }
      // An empty payload never enters the loop, so the object is created here instead. As a result
      // the method returns a non-null Movement for any input that does not throw.
      if (instance == null)
      {
        proto.Mechanism.Movement movement = new proto.Mechanism.Movement();
        ProtoReader.NoteObject((object) movement, source);
        instance = movement;
      }
      return instance;
    }

    /// <summary>
    /// Encodes a MissionAcceptableInfo. The instance must be non-null, because GetType is called on
    /// it before anything else.
    /// </summary>
    private static void Write(proto.MissionAcceptableInfo instance, ProtoWriter dest)
    {
      // Only the exact declared type is accepted. A derived instance has members this method does
      // not know about, so it throws through ThrowUnexpectedSubtype rather than being written as
      // its base.
      if ((object) instance.GetType() != (object) typeof (proto.MissionAcceptableInfo))
        TypeModel.ThrowUnexpectedSubtype(typeof (proto.MissionAcceptableInfo), instance.GetType());
      // An id that was never set is left out entirely, while an id explicitly set to 0 is still
      // sent, as header 0x08 followed by 0x00.
      if (instance.idSpecified)
      {
        int id = instance.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(id, dest);
      }
      // Extension data captured by an earlier Read is emitted after the known fields, so
      // unrecognised fields pass through a decode and encode cycle unchanged.
      ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Decodes a MissionAcceptableInfo using the same lazy-creation loop as the other Read methods.
    /// Field 1 is the only known field and goes into id.
    /// </summary>
    private static proto.MissionAcceptableInfo Read(proto.MissionAcceptableInfo instance, ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (instance == null)
            {
              proto.MissionAcceptableInfo acceptableInfo = new proto.MissionAcceptableInfo();
              ProtoReader.NoteObject((object) acceptableInfo, source);
              instance = acceptableInfo;
            }
            int num1 = source.ReadInt32();
            instance.id = num1;
            instance.idSpecified = true;
            continue;
          // Any other field number is preserved as extension data on the instance rather than
          // being discarded.
          default:
            if (instance == null)
            {
              proto.MissionAcceptableInfo acceptableInfo = new proto.MissionAcceptableInfo();
              ProtoReader.NoteObject((object) acceptableInfo, source);
              instance = acceptableInfo;
            }
            source.AppendExtensionData((IExtensible) instance);
            continue;
        }
      }
      // Covers an empty message, so that a usable object is returned even when no field arrived.
      if (instance == null)
      {
        proto.MissionAcceptableInfo acceptableInfo = new proto.MissionAcceptableInfo();
        ProtoReader.NoteObject((object) acceptableInfo, source);
        instance = acceptableInfo;
      }
      return instance;
    }

    /// <summary>
    /// Encodes a MissionAcceptedInfo as key (field 1), id (field 2), state (field 3) and the
    /// repeated objects list (field 4). Fields are written in ascending field-number order.
    /// </summary>
    private static void Write(proto.MissionAcceptedInfo instance, ProtoWriter dest)
    {
      if ((object) instance.GetType() != (object) typeof (proto.MissionAcceptedInfo))
        TypeModel.ThrowUnexpectedSubtype(typeof (proto.MissionAcceptedInfo), instance.GetType());
      if (instance.keySpecified)
      {
        int key = instance.key;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(key, dest);
      }
      if (instance.idSpecified)
      {
        int id = instance.id;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(id, dest);
      }
      if (instance.stateSpecified)
      {
        proto.MissionState state = instance.state;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        // The enum is translated case by case instead of being cast. For example,
        // STATE_ALL_FINISHED goes out as 0x18 0x04. A value outside the five named members reaches
        // ThrowEnumException after the field-3 header has already been written.
        switch (state)
        {
          case proto.MissionState.STATE_NOT_ACCEPT:
            ProtoWriter.WriteInt32(0, dest);
            break;
          case proto.MissionState.STATE_ACCEPTED:
            ProtoWriter.WriteInt32(1, dest);
            break;
          case proto.MissionState.STATE_REFINISHED:
            ProtoWriter.WriteInt32(2, dest);
            break;
          case proto.MissionState.STATE_ACCEPTABLE:
            ProtoWriter.WriteInt32(3, dest);
            break;
          case proto.MissionState.STATE_ALL_FINISHED:
            ProtoWriter.WriteInt32(4, dest);
            break;
          default:
            ProtoWriter.ThrowEnumException(dest, (object) state);
            break;
        }
      }
      // Every element becomes its own field-4 entry in the unpacked form, so [5, 7] is written as
      // 0x20 0x05 0x20 0x07. A null list writes nothing, and an empty list also writes nothing.
      System.Collections.Generic.List<int> objects = instance.objects;
      if (objects != null)
      {
        foreach (int num in objects)
        {
          ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
          ProtoWriter.WriteInt32(num, dest);
        }
      }
      ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Decodes a MissionAcceptedInfo. Scalars follow the usual pattern, the state number is
    /// validated against the five known members, and field 4 accepts both packed and unpacked
    /// repeated encodings.
    /// </summary>
    private static proto.MissionAcceptedInfo Read(proto.MissionAcceptedInfo instance, ProtoReader source)
    {
      // Holds the state decoded in case 3 until it is assigned to the instance. It is reset by
      // every successful case of the inner switch.
      proto.MissionState missionState = new proto.MissionState();
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (instance == null)
            {
              proto.MissionAcceptedInfo acceptedInfo = new proto.MissionAcceptedInfo();
              ProtoReader.NoteObject((object) acceptedInfo, source);
              instance = acceptedInfo;
            }
            int num1 = source.ReadInt32();
            instance.key = num1;
            instance.keySpecified = true;
            continue;
          case 2:
            if (instance == null)
            {
              proto.MissionAcceptedInfo acceptedInfo = new proto.MissionAcceptedInfo();
              ProtoReader.NoteObject((object) acceptedInfo, source);
              instance = acceptedInfo;
            }
            int num2 = source.ReadInt32();
            instance.id = num2;
            instance.idSpecified = true;
            continue;
          case 3:
            if (instance == null)
            {
              proto.MissionAcceptedInfo acceptedInfo = new proto.MissionAcceptedInfo();
              ProtoReader.NoteObject((object) acceptedInfo, source);
              instance = acceptedInfo;
            }
            int num3 = source.ReadInt32();
            // Only the wire numbers 0 to 4 are accepted. For example, 2 maps to STATE_REFINISHED,
            // while 7 makes ThrowEnumException raise an error, so no Specified flag is set for it.
            switch (num3)
            {
              case 0:
                missionState = proto.MissionState.STATE_NOT_ACCEPT;
                break;
              case 1:
                missionState = proto.MissionState.STATE_ACCEPTED;
                break;
              case 2:
                missionState = proto.MissionState.STATE_REFINISHED;
                break;
              case 3:
                missionState = proto.MissionState.STATE_ACCEPTABLE;
                break;
              case 4:
                missionState = proto.MissionState.STATE_ALL_FINISHED;
                break;
              default:
                source.ThrowEnumException(typeof (proto.MissionState), num3);
                break;
            }
            instance.state = missionState;
            instance.stateSpecified = true;
            continue;
          case 4:
            if (instance == null)
            {
              proto.MissionAcceptedInfo acceptedInfo = new proto.MissionAcceptedInfo();
              ProtoReader.NoteObject((object) acceptedInfo, source);
              instance = acceptedInfo;
            }
            System.Collections.Generic.List<int> objects = instance.objects;
            if (objects == null)
              objects = new System.Collections.Generic.List<int>();
            // A wire type other than length-delimited means unpacked. One value is read, then
            // TryReadFieldHeader consumes any directly following headers with the same field
            // number. A run such as 0x20 0x05 0x20 0x07 is therefore taken in one pass, and the
            // outer loop resumes at the next different field.
            if (source.WireType != WireType.String)
            {
              int fieldNumber = source.FieldNumber;
              do
              {
                objects.Add(source.ReadInt32());
              }
              while (source.TryReadFieldHeader(fieldNumber));
              continue;
            }
            // A length-delimited wire type means packed, where all the values share one length
            // prefix. For example, 0x22 0x02 0x05 0x07 carries 5 and 7. HasSubValue keeps yielding
            // varints until that length is used up, and EndSubItem then returns the reader to the
            // enclosing message.
            SubItemToken token = ProtoReader.StartSubItem(source);
            while (ProtoReader.HasSubValue(WireType.Variant, source))
              objects.Add(source.ReadInt32());
            ProtoReader.EndSubItem(token, source);
            continue;
          default:
            if (instance == null)
            {
              proto.MissionAcceptedInfo acceptedInfo = new proto.MissionAcceptedInfo();
              ProtoReader.NoteObject((object) acceptedInfo, source);
              instance = acceptedInfo;
            }
            source.AppendExtensionData((IExtensible) instance);
            continue;
        }
      }
      // Reached when the message was empty. It ensures the caller always gets an instance back.
      if (instance == null)
      {
        proto.MissionAcceptedInfo acceptedInfo = new proto.MissionAcceptedInfo();
        ProtoReader.NoteObject((object) acceptedInfo, source);
        instance = acceptedInfo;
      }
      return instance;
    }

    /// <summary>
    /// Writes a bare MissionState value as field 1, using the same member-to-number table as the
    /// state field above. For example, STATE_ACCEPTED becomes 0x08 0x01.
    /// </summary>
    private static void Write(proto.MissionState instance, ProtoWriter dest)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      switch (instance)
      {
        case proto.MissionState.STATE_NOT_ACCEPT:
          ProtoWriter.WriteInt32(0, dest);
          break;
        case proto.MissionState.STATE_ACCEPTED:
          ProtoWriter.WriteInt32(1, dest);
          break;
        case proto.MissionState.STATE_REFINISHED:
          ProtoWriter.WriteInt32(2, dest);
          break;
        case proto.MissionState.STATE_ACCEPTABLE:
          ProtoWriter.WriteInt32(3, dest);
          break;
        case proto.MissionState.STATE_ALL_FINISHED:
          ProtoWriter.WriteInt32(4, dest);
          break;
        // Values that are not one of the five named members throw instead of being written as
        // their raw number, matching the strict check on the read side.
        default:
          ProtoWriter.ThrowEnumException(dest, (object) instance);
          break;
      }
    }

    /// <summary>
    /// Reads a MissionState directly from the current field value. The instance argument is never
    /// consulted, so the result depends only on the number read.
    /// </summary>
    private static proto.MissionState Read(proto.MissionState instance, ProtoReader source)
    {
      int num = source.ReadInt32();
      switch (num)
      {
        case 0:
          return proto.MissionState.STATE_NOT_ACCEPT;
        case 1:
          return proto.MissionState.STATE_ACCEPTED;
        case 2:
          return proto.MissionState.STATE_REFINISHED;
        case 3:
          return proto.MissionState.STATE_ACCEPTABLE;
        case 4:
          return proto.MissionState.STATE_ALL_FINISHED;
        // ThrowEnumException raises an error for numbers outside 0 to 4. The return after it only
        // gives this path a value, because C# requires every path of the method to return one.
        default:
          source.ThrowEnumException(typeof (proto.MissionState), num);
          return default (proto.MissionState);
      }
    }

    /// <summary>
    /// Writes a bare MissionType as field 1. MISSION_INVALID is encoded as 0 like any other member
    /// rather than being skipped, so it produces 0x08 0x00.
    /// </summary>
    private static void Write(proto.MissionType instance, ProtoWriter dest)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      switch (instance)
      {
        case proto.MissionType.MISSION_INVALID:
          ProtoWriter.WriteInt32(0, dest);
          break;
        case proto.MissionType.MISSION_DAILY:
          ProtoWriter.WriteInt32(1, dest);
          break;
        case proto.MissionType.MISSION_TITLE:
          ProtoWriter.WriteInt32(2, dest);
          break;
        case proto.MissionType.MISSION_GUIDE:
          ProtoWriter.WriteInt32(3, dest);
          break;
        case proto.MissionType.MISSION_ACTIVITY:
          ProtoWriter.WriteInt32(4, dest);
          break;
        default:
          ProtoWriter.ThrowEnumException(dest, (object) instance);
          break;
      }
    }

    /// <summary>
    /// Decodes a MissionType from its wire number 0 to 4. For example, 3 gives MISSION_GUIDE, and
    /// any other number throws through ThrowEnumException.
    /// </summary>
    private static proto.MissionType Read(proto.MissionType instance, ProtoReader source)
    {
      int num = source.ReadInt32();
      switch (num)
      {
        case 0:
          return proto.MissionType.MISSION_INVALID;
        case 1:
          return proto.MissionType.MISSION_DAILY;
        case 2:
          return proto.MissionType.MISSION_TITLE;
        case 3:
          return proto.MissionType.MISSION_GUIDE;
        case 4:
          return proto.MissionType.MISSION_ACTIVITY;
        default:
          source.ThrowEnumException(typeof (proto.MissionType), num);
          return default (proto.MissionType);
      }
    }

    /// <summary>
    /// Encodes a MoneyBuyInfo as three Int32 varints numbered 1 to 3. For example, gold = 300
    /// becomes header 0x10 followed by 0xAC 0x02. A negative value is sign-extended and takes ten
    /// bytes.
    /// </summary>
    private static void Write(proto.MoneyBuyInfo instance, ProtoWriter dest)
    {
      if ((object) instance.GetType() != (object) typeof (proto.MoneyBuyInfo))
        TypeModel.ThrowUnexpectedSubtype(typeof (proto.MoneyBuyInfo), instance.GetType());
      if (instance.diamondSpecified)
      {
        int diamond = instance.diamond;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(diamond, dest);
      }
      if (instance.goldSpecified)
      {
        int gold = instance.gold;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(gold, dest);
      }
      if (instance.multipleSpecified)
      {
        int multiple = instance.multiple;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(multiple, dest);
      }
      ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Decodes a MoneyBuyInfo. Fields 1, 2 and 3 fill diamond, gold and multiple, and other numbers
    /// are preserved as extension data.
    /// </summary>
    private static proto.MoneyBuyInfo Read(proto.MoneyBuyInfo instance, ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (instance == null)
            {
              proto.MoneyBuyInfo moneyBuyInfo = new proto.MoneyBuyInfo();
              ProtoReader.NoteObject((object) moneyBuyInfo, source);
              instance = moneyBuyInfo;
            }
            int num1 = source.ReadInt32();
            instance.diamond = num1;
            instance.diamondSpecified = true;
            continue;
          case 2:
            if (instance == null)
            {
              proto.MoneyBuyInfo moneyBuyInfo = new proto.MoneyBuyInfo();
              ProtoReader.NoteObject((object) moneyBuyInfo, source);
              instance = moneyBuyInfo;
            }
            int num2 = source.ReadInt32();
            instance.gold = num2;
            instance.goldSpecified = true;
            continue;
          case 3:
            if (instance == null)
            {
              proto.MoneyBuyInfo moneyBuyInfo = new proto.MoneyBuyInfo();
              ProtoReader.NoteObject((object) moneyBuyInfo, source);
              instance = moneyBuyInfo;
            }
            int num3 = source.ReadInt32();
            instance.multiple = num3;
            instance.multipleSpecified = true;
            continue;
          default:
            if (instance == null)
            {
              proto.MoneyBuyInfo moneyBuyInfo = new proto.MoneyBuyInfo();
              ProtoReader.NoteObject((object) moneyBuyInfo, source);
              instance = moneyBuyInfo;
            }
            source.AppendExtensionData((IExtensible) instance);
            continue;
        }
      }
      if (instance == null)
      {
        proto.MoneyBuyInfo moneyBuyInfo = new proto.MoneyBuyInfo();
        ProtoReader.NoteObject((object) moneyBuyInfo, source);
        instance = moneyBuyInfo;
      }
      return instance;
    }

    /// <summary>
    /// Encodes a MonthCardInfo as an id, two booleans and a day count. Booleans travel as varints 0
    /// or 1, so has_award = true becomes 0x20 0x01.
    /// </summary>
    private static void Write(proto.MonthCardInfo instance, ProtoWriter dest)
    {
      if ((object) instance.GetType() != (object) typeof (proto.MonthCardInfo))
        TypeModel.ThrowUnexpectedSubtype(typeof (proto.MonthCardInfo), instance.GetType());
      if (instance.idSpecified)
      {
        int id = instance.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(id, dest);
      }
      // Each boolean carries its own Specified flag, so false is sent only when it was explicitly
      // set, and is otherwise absent from the output.
      if (instance.has_buySpecified)
      {
        bool has_buy = instance.has_buy;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(has_buy, dest);
      }
      if (instance.effective_daysSpecified)
      {
        int effectiveDays = instance.effective_days;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(effectiveDays, dest);
      }
      if (instance.has_awardSpecified)
      {
        bool hasAward = instance.has_award;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(hasAward, dest);
      }
      ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Decodes a MonthCardInfo. ReadBoolean reads the varint bool fields 2 and 4, and ReadInt32
    /// reads fields 1 and 3.
    /// </summary>
    private static proto.MonthCardInfo Read(proto.MonthCardInfo instance, ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (instance == null)
            {
              proto.MonthCardInfo monthCardInfo = new proto.MonthCardInfo();
              ProtoReader.NoteObject((object) monthCardInfo, source);
              instance = monthCardInfo;
            }
            int num1 = source.ReadInt32();
            instance.id = num1;
            instance.idSpecified = true;
            continue;
          case 2:
            if (instance == null)
            {
              proto.MonthCardInfo monthCardInfo = new proto.MonthCardInfo();
              ProtoReader.NoteObject((object) monthCardInfo, source);
              instance = monthCardInfo;
            }
            bool flag1 = source.ReadBoolean();
            instance.has_buy = flag1;
            instance.has_buySpecified = true;
            continue;
          case 3:
            if (instance == null)
            {
              proto.MonthCardInfo monthCardInfo = new proto.MonthCardInfo();
              ProtoReader.NoteObject((object) monthCardInfo, source);
              instance = monthCardInfo;
            }
            int num2 = source.ReadInt32();
            instance.effective_days = num2;
            instance.effective_daysSpecified = true;
            continue;
          case 4:
            if (instance == null)
            {
              proto.MonthCardInfo monthCardInfo = new proto.MonthCardInfo();
              ProtoReader.NoteObject((object) monthCardInfo, source);
              instance = monthCardInfo;
            }
            bool flag2 = source.ReadBoolean();
            instance.has_award = flag2;
            instance.has_awardSpecified = true;
            continue;
          default:
            if (instance == null)
            {
              proto.MonthCardInfo monthCardInfo = new proto.MonthCardInfo();
              ProtoReader.NoteObject((object) monthCardInfo, source);
              instance = monthCardInfo;
            }
            source.AppendExtensionData((IExtensible) instance);
            continue;
        }
      }
      if (instance == null)
      {
        proto.MonthCardInfo monthCardInfo = new proto.MonthCardInfo();
        ProtoReader.NoteObject((object) monthCardInfo, source);
        instance = monthCardInfo;
      }
      return instance;
    }

    /// <summary>
    /// Encodes a MotionNodeParameter with a key and separate slots for a V3, a float, an int, a
    /// bool and a sync_object value. Each slot is written independently, so several can be present
    /// in one message.
    /// </summary>
    private static void Write(proto.MotionNodeParameter instance, ProtoWriter dest)
    {
      if ((object) instance.GetType() != (object) typeof (proto.MotionNodeParameter))
        TypeModel.ThrowUnexpectedSubtype(typeof (proto.MotionNodeParameter), instance.GetType());
      if (instance.keySpecified)
      {
        int key = instance.key;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(key, dest);
      }
      // v3_value has no Specified flag, so its presence is a non-null reference. It goes out as
      // field 2, length-delimited. StartSubItem opens the length prefix, the V3 Write overload
      // writes the body, and EndSubItem completes the prefix.
      proto.V3 v3Value = instance.v3_value;
      if (v3Value != null)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
        SubItemToken token = ProtoWriter.StartSubItem((object) v3Value, dest);
        Write(v3Value, dest);
        ProtoWriter.EndSubItem(token, dest);
      }
      if (instance.float_valueSpecified)
      {
        float floatValue = instance.float_value;
        // Floats use the Fixed32 wire type, header (3 << 3) | 5 = 0x1D followed by four bytes,
        // which is what ReadSingle expects on the read side.
        ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(floatValue, dest);
      }
      if (instance.int_valueSpecified)
      {
        int intValue = instance.int_value;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(intValue, dest);
      }
      if (instance.bool_valueSpecified)
      {
        bool boolValue = instance.bool_value;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(boolValue, dest);
      }
      if (instance.sync_objectSpecified)
      {
        int syncObject = instance.sync_object;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(syncObject, dest);
      }
      ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Decodes a MotionNodeParameter. Scalar fields follow the usual lazy-creation pattern, and
    /// field 2 is read as a nested V3 sub-item.
    /// </summary>
    private static proto.MotionNodeParameter Read(proto.MotionNodeParameter instance, ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (instance == null)
            {
              proto.MotionNodeParameter motionNodeParameter = new proto.MotionNodeParameter();
              ProtoReader.NoteObject((object) motionNodeParameter, source);
              instance = motionNodeParameter;
            }
            int num1 = source.ReadInt32();
            instance.key = num1;
            instance.keySpecified = true;
            continue;
          case 2:
            if (instance == null)
            {
              proto.MotionNodeParameter motionNodeParameter = new proto.MotionNodeParameter();
              ProtoReader.NoteObject((object) motionNodeParameter, source);
              instance = motionNodeParameter;
            }
            // The current v3_value is handed to the V3 Read overload, so a V3 field that appears
            // more than once is merged into the existing object rather than starting fresh.
            proto.V3 v3_value = instance.v3_value;
            // StartSubItem limits the reader to the length-prefixed body. The nested header loop
            // therefore stops at its end instead of consuming the parent's following fields.
            SubItemToken token1 = ProtoReader.StartSubItem(source);
            proto.V3 v3 = Read(v3_value, source);
            ProtoReader.EndSubItem(token1, source);
            proto.V3 v3Value = v3;
            // The result is stored only when it is non-null. If the nested Read returns null,
            // whatever v3_value already held is kept.
            if (v3Value != null)
            {
              instance.v3_value = v3Value;
              continue;
            }
            continue;
          case 3:
            if (instance == null)
            {
              proto.MotionNodeParameter motionNodeParameter = new proto.MotionNodeParameter();
              ProtoReader.NoteObject((object) motionNodeParameter, source);
              instance = motionNodeParameter;
            }
            float num2 = source.ReadSingle();
            instance.float_value = num2;
            instance.float_valueSpecified = true;
            continue;
          case 4:
            if (instance == null)
            {
              proto.MotionNodeParameter motionNodeParameter = new proto.MotionNodeParameter();
              ProtoReader.NoteObject((object) motionNodeParameter, source);
              instance = motionNodeParameter;
            }
            int num3 = source.ReadInt32();
            instance.int_value = num3;
            instance.int_valueSpecified = true;
            continue;
          case 5:
            if (instance == null)
            {
              proto.MotionNodeParameter motionNodeParameter = new proto.MotionNodeParameter();
              ProtoReader.NoteObject((object) motionNodeParameter, source);
              instance = motionNodeParameter;
            }
            bool flag = source.ReadBoolean();
            instance.bool_value = flag;
            instance.bool_valueSpecified = true;
            continue;
          case 6:
            if (instance == null)
            {
              proto.MotionNodeParameter motionNodeParameter = new proto.MotionNodeParameter();
              ProtoReader.NoteObject((object) motionNodeParameter, source);
              instance = motionNodeParameter;
            }
            int num4 = source.ReadInt32();
            instance.sync_object = num4;
            instance.sync_objectSpecified = true;
            continue;
          default:
            if (instance == null)
            {
              proto.MotionNodeParameter motionNodeParameter = new proto.MotionNodeParameter();
              ProtoReader.NoteObject((object) motionNodeParameter, source);
              instance = motionNodeParameter;
            }
            source.AppendExtensionData((IExtensible) instance);
            continue;
        }
      }
      if (instance == null)
      {
        proto.MotionNodeParameter motionNodeParameter = new proto.MotionNodeParameter();
        ProtoReader.NoteObject((object) motionNodeParameter, source);
        instance = motionNodeParameter;
      }
      return instance;
    }

    /// <summary>
    /// Encodes a MSG_CC_SyncActiveSwitch as a single optional bool (field 1) plus a repeated bool
    /// list (field 2). The list is written unpacked, so [true, false] becomes 0x10 0x01 0x10 0x00.
    /// </summary>
    private static void Write(proto.MSG_CC_SyncActiveSwitch instance, ProtoWriter dest)
    {
      if ((object) instance.GetType() != (object) typeof (proto.MSG_CC_SyncActiveSwitch))
        TypeModel.ThrowUnexpectedSubtype(typeof (proto.MSG_CC_SyncActiveSwitch), instance.GetType());
      if (instance.activeSpecified)
      {
        bool active = instance.active;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(active, dest);
      }
      System.Collections.Generic.List<bool> activeFlags = instance.active_flags;
      if (activeFlags != null)
      {
        foreach (bool flag in activeFlags)
        {
          ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
          ProtoWriter.WriteBoolean(flag, dest);
        }
      }
      ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Decodes a MSG_CC_SyncActiveSwitch. Field 1 sets active, and field 2 accepts repeated
    /// booleans in either the unpacked or the packed encoding.
    /// </summary>
    private static proto.MSG_CC_SyncActiveSwitch Read(proto.MSG_CC_SyncActiveSwitch instance, ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (instance == null)
            {
              proto.MSG_CC_SyncActiveSwitch ccSyncActiveSwitch = new proto.MSG_CC_SyncActiveSwitch();
              ProtoReader.NoteObject((object) ccSyncActiveSwitch, source);
              instance = ccSyncActiveSwitch;
            }
            bool flag = source.ReadBoolean();
            instance.active = flag;
            instance.activeSpecified = true;
            continue;
          case 2:
            if (instance == null)
            {
              proto.MSG_CC_SyncActiveSwitch ccSyncActiveSwitch = new proto.MSG_CC_SyncActiveSwitch();
              ProtoReader.NoteObject((object) ccSyncActiveSwitch, source);
              instance = ccSyncActiveSwitch;
            }
            System.Collections.Generic.List<bool> activeFlags = instance.active_flags;
            if (activeFlags == null)
              activeFlags = new System.Collections.Generic.List<bool>();
            // When the wire type is not length-delimited, each flag has its own header.
            // Consecutive field-2 entries are read in one run through TryReadFieldHeader before
            // control returns to the outer loop.
            if (source.WireType != WireType.String)
            {
              int fieldNumber = source.FieldNumber;
              do
              {
                activeFlags.Add(source.ReadBoolean());
              }
              while (source.TryReadFieldHeader(fieldNumber));
              continue;
            }
            // In the packed form, booleans are read as varints until the sub-item length is
            // exhausted. For example, 0x12 0x02 0x01 0x00 holds true then false.
            SubItemToken token = ProtoReader.StartSubItem(source);
            while (ProtoReader.HasSubValue(WireType.Variant, source))
              activeFlags.Add(source.ReadBoolean());
            ProtoReader.EndSubItem(token, source);
            continue;
          default:
            if (instance == null)
            {
              proto.MSG_CC_SyncActiveSwitch ccSyncActiveSwitch = new proto.MSG_CC_SyncActiveSwitch();
              ProtoReader.NoteObject((object) ccSyncActiveSwitch, source);
              instance = ccSyncActiveSwitch;
            }
            source.AppendExtensionData((IExtensible) instance);
            continue;
        }
      }
      if (instance == null)
      {
        proto.MSG_CC_SyncActiveSwitch ccSyncActiveSwitch = new proto.MSG_CC_SyncActiveSwitch();
        ProtoReader.NoteObject((object) ccSyncActiveSwitch, source);
        instance = ccSyncActiveSwitch;
      }
      return instance;
    }

    /// <summary>
    /// Encodes a MSG_CC_SyncCallout as hero_index (field 1), a nested V3 position (field 2) and a
    /// float rotation (field 3). Extension data is appended last.
    /// </summary>
    private static void Write(proto.MSG_CC_SyncCallout instance, ProtoWriter dest)
    {
      if ((object) instance.GetType() != (object) typeof (proto.MSG_CC_SyncCallout))
        TypeModel.ThrowUnexpectedSubtype(typeof (proto.MSG_CC_SyncCallout), instance.GetType());
      if (instance.hero_indexSpecified)
      {
        int heroIndex = instance.hero_index;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(heroIndex, dest);
      }
      // The position is written only when it is non-null, as a length-prefixed sub-item with
      // header 0x12 and a body produced by the V3 Write overload.
      proto.V3 position = instance.position;
      if (position != null)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
        SubItemToken token = ProtoWriter.StartSubItem((object) position, dest);
        Write(position, dest);
        ProtoWriter.EndSubItem(token, dest);
      }
      if (instance.rotationSpecified)
      {
        float rotation = instance.rotation;
        // The rotation uses Fixed32, header 0x1D followed by four little-endian bytes. It is read
        // back with ReadSingle.
        ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(rotation, dest);
      }
      ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Decodes a MSG_CC_SyncCallout. Fields 1 and 3 are scalars with Specified flags, field 2 is a
    /// nested V3, and unknown numbers become extension data.
    /// </summary>
    private static proto.MSG_CC_SyncCallout Read(proto.MSG_CC_SyncCallout instance, ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (instance == null)
            {
              proto.MSG_CC_SyncCallout ccSyncCallout = new proto.MSG_CC_SyncCallout();
              ProtoReader.NoteObject((object) ccSyncCallout, source);
              instance = ccSyncCallout;
            }
            int num1 = source.ReadInt32();
            instance.hero_index = num1;
            instance.hero_indexSpecified = true;
            continue;
          case 2:
            if (instance == null)
            {
              proto.MSG_CC_SyncCallout ccSyncCallout = new proto.MSG_CC_SyncCallout();
              ProtoReader.NoteObject((object) ccSyncCallout, source);
              instance = ccSyncCallout;
            }
            // The existing position is passed in so that the nested V3 Read can merge into it. The
            // sub-item bounds keep that Read from running past the end of the position's bytes.
            proto.V3 position = instance.position;
            SubItemToken token1 = ProtoReader.StartSubItem(source);
            proto.V3 v3 = Read(position, source);
            ProtoReader.EndSubItem(token1, source);
            proto.V3 v3Value = v3;
            // A null result leaves the current position untouched, and only a non-null V3 replaces
            // it.
            if (v3Value != null)
            {
              instance.position = v3Value;
              continue;
            }
            continue;
          case 3:
            if (instance == null)
            {
              proto.MSG_CC_SyncCallout ccSyncCallout = new proto.MSG_CC_SyncCallout();
              ProtoReader.NoteObject((object) ccSyncCallout, source);
              instance = ccSyncCallout;
            }
            float num2 = source.ReadSingle();
            instance.rotation = num2;
            instance.rotationSpecified = true;
            continue;
          default:
            if (instance == null)
            {
              proto.MSG_CC_SyncCallout ccSyncCallout = new proto.MSG_CC_SyncCallout();
              ProtoReader.NoteObject((object) ccSyncCallout, source);
              instance = ccSyncCallout;
            }
            source.AppendExtensionData((IExtensible) instance);
            continue;
        }
      }
      // Handles an empty payload by creating and registering a fresh MSG_CC_SyncCallout, so the
      // method does not return null.
      if (instance == null)
      {
        proto.MSG_CC_SyncCallout ccSyncCallout = new proto.MSG_CC_SyncCallout();
        ProtoReader.NoteObject((object) ccSyncCallout, source);
        instance = ccSyncCallout;
      }
      return instance;
    }
  }
}
