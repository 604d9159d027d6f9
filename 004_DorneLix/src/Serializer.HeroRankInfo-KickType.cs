/*
 * Serializes and deserializes several protobuf message types and three enums with protobuf-net's
 * ProtoWriter and ProtoReader, as overloads of one partial class. The Write overloads for messages
 * emit a field only when its Specified flag is set (or, for nested messages, when the reference is
 * non-null), in ascending field-number order, then write back any unknown fields kept from an
 * earlier read. The Read overloads for messages loop over field headers until the reader reports
 * the end of the message. They create the target instance only when none was passed in, merge each
 * field into it, and return a fresh empty instance when no field arrived. Nested messages
 * (RankInfo, V2) go to other overloads between paired StartSubItem/EndSubItem calls. Enums go
 * through explicit value-by-value tables, and any unlisted value raises an enum error.
 */
namespace DorneLix
{
  public sealed partial class Serializer : ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Writes up to four fields: occupation_id (1), ranker (2, nested), my_rank (3) and score (4),
    /// then the extension data.
    /// </summary>
    private static void Write(global::proto.HeroRankInfo a, ProtoBuf.ProtoWriter b)
    {
      // Checks the exact type, so a subclass instance is rejected instead of being written with
      // only HeroRankInfo's fields.
      if (a.GetType() != typeof(global::proto.HeroRankInfo))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.HeroRankInfo), a.GetType());
      if (a.occupation_idSpecified)
      {
        int num = a.occupation_id;
        // Variant with WriteInt32 uses plain (not zigzag) varint encoding, so a negative
        // occupation_id such as -1 takes ten bytes on the wire, while 0 to 127 take one.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num, b);
      }
      global::proto.RankInfo a1 = a.ranker;
      if (a1 != null)
      {
        // The nested message is length-delimited (String wire type); the StartSubItem token must
        // be handed back to EndSubItem after the nested Write so the writer can close the sub-item
        // with its length.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) a1, b);
        global::DorneLix.Serializer.Write(a1, b);
        ProtoBuf.ProtoWriter.EndSubItem(token, b);
      }
      if (a.my_rankSpecified)
      {
        int num = a.my_rank;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num, b);
      }
      if (a.scoreSpecified)
      {
        // score is a 64-bit value, so it needs WriteInt64; WriteInt32 would truncate values above
        // 2147483647.
        long num = a.score;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt64(num, b);
      }
      // Comes after the known fields, so unknown fields captured by Read are written back and
      // survive a read-then-write round trip.
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
    }

    /// <summary>
    /// Merges into a when the caller passes an instance, otherwise builds a new one; returns the
    /// populated instance.
    /// </summary>
    private static global::proto.HeroRankInfo Read(
      global::proto.HeroRankInfo a,
      ProtoBuf.ProtoReader b)
    {
      int num;
      // ReadFieldHeader returns 0 at the end of the current message or sub-item; valid field
      // numbers are positive, so the loop stops exactly there.
      while ((num = b.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            // The instance is created lazily on the first field so a caller-supplied object is
            // reused; NoteObject registers the new object with the reader before any field is
            // stored in it.
            if (a == null)
            {
              global::proto.HeroRankInfo heroRankInfo = new global::proto.HeroRankInfo();
              ProtoBuf.ProtoReader.NoteObject((object) heroRankInfo, b);
              a = heroRankInfo;
            }
            int num1 = b.ReadInt32();
            a.occupation_id = num1;
            // Setting the flag makes a later Write emit the field even when the value is the
            // default, e.g. an occupation_id of 0 still goes out as field 1.
            a.occupation_idSpecified = true;
            continue;
          case 2:
            if (a == null)
            {
              global::proto.HeroRankInfo heroRankInfo = new global::proto.HeroRankInfo();
              ProtoBuf.ProtoReader.NoteObject((object) heroRankInfo, b);
              a = heroRankInfo;
            }
            // Handing the current ranker to the nested Read lets a second occurrence of field 2
            // merge into the existing RankInfo instead of replacing it.
            global::proto.RankInfo ranker = a.ranker;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
            global::proto.RankInfo rankInfo = global::DorneLix.Serializer.Read(ranker, b);
            ProtoBuf.ProtoReader.EndSubItem(token, b);
            global::proto.RankInfo a1 = rankInfo;
            // The result is assigned only when non-null, so a null result leaves the existing
            // ranker in place.
            if (a1 != null)
            {
              a.ranker = a1;
              continue;
            }
            continue;
          case 3:
            if (a == null)
            {
              global::proto.HeroRankInfo heroRankInfo = new global::proto.HeroRankInfo();
              ProtoBuf.ProtoReader.NoteObject((object) heroRankInfo, b);
              a = heroRankInfo;
            }
            int num2 = b.ReadInt32();
            a.my_rank = num2;
            a.my_rankSpecified = true;
            continue;
          case 4:
            if (a == null)
            {
              global::proto.HeroRankInfo heroRankInfo = new global::proto.HeroRankInfo();
              ProtoBuf.ProtoReader.NoteObject((object) heroRankInfo, b);
              a = heroRankInfo;
            }
            long num3 = b.ReadInt64();
            a.score = num3;
            a.scoreSpecified = true;
            continue;
          // Any field number other than 1 to 4 is stored as extension data on a. For example, a
          // field 9 from another sender is kept and re-emitted by Write.
          default:
            if (a == null)
            {
              global::proto.HeroRankInfo heroRankInfo = new global::proto.HeroRankInfo();
              ProtoBuf.ProtoReader.NoteObject((object) heroRankInfo, b);
              a = heroRankInfo;
            }
            b.AppendExtensionData((ProtoBuf.IExtensible) a);
            continue;
        }
      }
      // A message with no fields, such as a zero-length sub-item, still yields a new non-null
      // instance.
      if (a == null)
      {
        global::proto.HeroRankInfo heroRankInfo = new global::proto.HeroRankInfo();
        ProtoBuf.ProtoReader.NoteObject((object) heroRankInfo, b);
        a = heroRankInfo;
      }
      return a;
    }

    /// <summary>
    /// Writes grid_index (1, unsigned) and num (2), then the extension data; the same presence and
    /// exact-type rules apply as for HeroRankInfo.
    /// </summary>
    private static void Write(global::proto.HeroSoulInfo a, ProtoBuf.ProtoWriter b)
    {
      if (a.GetType() != typeof(global::proto.HeroSoulInfo))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.HeroSoulInfo), a.GetType());
      if (a.grid_indexSpecified)
      {
        uint num = a.grid_index;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        // An unsigned varint takes at most five bytes, e.g. 4294967295 becomes five bytes, with no
        // ten-byte negative case.
        ProtoBuf.ProtoWriter.WriteUInt32(num, b);
      }
      if (a.numSpecified)
      {
        int num = a.num;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num, b);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
    }

    /// <summary>
    /// Same merge-or-create loop as the HeroRankInfo reader, with two known fields.
    /// </summary>
    private static global::proto.HeroSoulInfo Read(
      global::proto.HeroSoulInfo a,
      ProtoBuf.ProtoReader b)
    {
      int num;
      while ((num = b.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (a == null)
            {
              global::proto.HeroSoulInfo heroSoulInfo = new global::proto.HeroSoulInfo();
              ProtoBuf.ProtoReader.NoteObject((object) heroSoulInfo, b);
              a = heroSoulInfo;
            }
            // Must match the writer's WriteUInt32: reading this field as Int32 would turn values
            // above 2147483647 negative.
            uint num1 = b.ReadUInt32();
            a.grid_index = num1;
            a.grid_indexSpecified = true;
            continue;
          case 2:
            if (a == null)
            {
              global::proto.HeroSoulInfo heroSoulInfo = new global::proto.HeroSoulInfo();
              ProtoBuf.ProtoReader.NoteObject((object) heroSoulInfo, b);
              a = heroSoulInfo;
            }
            int num2 = b.ReadInt32();
            a.num = num2;
            a.numSpecified = true;
            continue;
          default:
            if (a == null)
            {
              global::proto.HeroSoulInfo heroSoulInfo = new global::proto.HeroSoulInfo();
              ProtoBuf.ProtoReader.NoteObject((object) heroSoulInfo, b);
              a = heroSoulInfo;
            }
            // Unknown field numbers are kept for the writer to emit again.
            b.AppendExtensionData((ProtoBuf.IExtensible) a);
            continue;
        }
      }
      if (a == null)
      {
        global::proto.HeroSoulInfo heroSoulInfo = new global::proto.HeroSoulInfo();
        ProtoBuf.ProtoReader.NoteObject((object) heroSoulInfo, b);
        a = heroSoulInfo;
      }
      return a;
    }

    /// <summary>
    /// Writes is_soul (1, boolean), index (2) and cnt (3), then the extension data.
    /// </summary>
    private static void Write(global::proto.HeroSoulSoldInfo a, ProtoBuf.ProtoWriter b)
    {
      if (a.GetType() != typeof(global::proto.HeroSoulSoldInfo))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.HeroSoulSoldInfo), a.GetType());
      if (a.is_soulSpecified)
      {
        bool flag = a.is_soul;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        // A boolean goes out as a one-byte varint, 0 or 1.
        ProtoBuf.ProtoWriter.WriteBoolean(flag, b);
      }
      if (a.indexSpecified)
      {
        int num = a.index;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num, b);
      }
      if (a.cntSpecified)
      {
        int num = a.cnt;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num, b);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
    }

    /// <summary>
    /// Same merge-or-create loop, with three known fields.
    /// </summary>
    private static global::proto.HeroSoulSoldInfo Read(
      global::proto.HeroSoulSoldInfo a,
      ProtoBuf.ProtoReader b)
    {
      int num;
      while ((num = b.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (a == null)
            {
              global::proto.HeroSoulSoldInfo heroSoulSoldInfo = new global::proto.HeroSoulSoldInfo();
              ProtoBuf.ProtoReader.NoteObject((object) heroSoulSoldInfo, b);
              a = heroSoulSoldInfo;
            }
            // ReadBoolean pairs with the writer's WriteBoolean for field 1.
            bool flag = b.ReadBoolean();
            a.is_soul = flag;
            a.is_soulSpecified = true;
            continue;
          case 2:
            if (a == null)
            {
              global::proto.HeroSoulSoldInfo heroSoulSoldInfo = new global::proto.HeroSoulSoldInfo();
              ProtoBuf.ProtoReader.NoteObject((object) heroSoulSoldInfo, b);
              a = heroSoulSoldInfo;
            }
            int num1 = b.ReadInt32();
            a.index = num1;
            a.indexSpecified = true;
            continue;
          case 3:
            if (a == null)
            {
              global::proto.HeroSoulSoldInfo heroSoulSoldInfo = new global::proto.HeroSoulSoldInfo();
              ProtoBuf.ProtoReader.NoteObject((object) heroSoulSoldInfo, b);
              a = heroSoulSoldInfo;
            }
            int num2 = b.ReadInt32();
            a.cnt = num2;
            a.cntSpecified = true;
            continue;
          default:
            if (a == null)
            {
              global::proto.HeroSoulSoldInfo heroSoulSoldInfo = new global::proto.HeroSoulSoldInfo();
              ProtoBuf.ProtoReader.NoteObject((object) heroSoulSoldInfo, b);
              a = heroSoulSoldInfo;
            }
            b.AppendExtensionData((ProtoBuf.IExtensible) a);
            continue;
        }
      }
      if (a == null)
      {
        global::proto.HeroSoulSoldInfo heroSoulSoldInfo = new global::proto.HeroSoulSoldInfo();
        ProtoBuf.ProtoReader.NoteObject((object) heroSoulSoldInfo, b);
        a = heroSoulSoldInfo;
      }
      return a;
    }

    /// <summary>
    /// Writes its own field-1 header before the value, so the enum is framed as field 1 of a
    /// wrapper rather than as a bare value. Each value is mapped by name, not by cast.
    /// </summary>
    private static void Write(global::proto.HighlightMsgType a, ProtoBuf.ProtoWriter b)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
      // -1 has no named member here but is accepted and written as the varint -1, which takes ten
      // bytes; any value outside -1 to 3 reaches ThrowEnumException.
      if (a == (global::proto.HighlightMsgType)(-1))
        ProtoBuf.ProtoWriter.WriteInt32(-1, b);
      else if (a == global::proto.HighlightMsgType.HighlightMsg_Msg)
        ProtoBuf.ProtoWriter.WriteInt32(0, b);
      else if (a == global::proto.HighlightMsgType.HighlightMsg_ResIcon)
        ProtoBuf.ProtoWriter.WriteInt32(1, b);
      else if (a == global::proto.HighlightMsgType.HighlightMsg_ResLarge)
        ProtoBuf.ProtoWriter.WriteInt32(2, b);
      else if (a == global::proto.HighlightMsgType.HighlightMsg_Resource3D)
        ProtoBuf.ProtoWriter.WriteInt32(3, b);
      else
        ProtoBuf.ProtoWriter.ThrowEnumException(b, (object) a);
    }

    /// <summary>
    /// Ignores a and reads a bare int32 without reading a header, so the reader must already be
    /// positioned on the value. Example: 2 maps to HighlightMsg_ResLarge, and 7 raises an enum
    /// error.
    /// </summary>
    private static global::proto.HighlightMsgType Read(
      global::proto.HighlightMsgType a,
      ProtoBuf.ProtoReader b)
    {
      // Starts at the enum's zero value; every mapped branch below overwrites it.
      global::proto.HighlightMsgType highlightMsgType = new global::proto.HighlightMsgType();
      int num = b.ReadInt32();
      if (num == -1)
        highlightMsgType = (global::proto.HighlightMsgType)(-1);
      else if (num == 0)
        highlightMsgType = global::proto.HighlightMsgType.HighlightMsg_Msg;
      else if (num == 1)
        highlightMsgType = global::proto.HighlightMsgType.HighlightMsg_ResIcon;
      else if (num == 2)
        highlightMsgType = global::proto.HighlightMsgType.HighlightMsg_ResLarge;
      else if (num == 3)
        highlightMsgType = global::proto.HighlightMsgType.HighlightMsg_Resource3D;
      else
        b.ThrowEnumException(typeof (global::proto.HighlightMsgType), num);
      // Returns the value picked by the table above.
      return highlightMsgType;
    }

    /// <summary>
    /// Writes type (1), msg (2) and res_type (3), then the extension data; the enum is mapped
    /// inline with the same table as the standalone HighlightMsgType writer.
    /// </summary>
    private static void Write(global::proto.HighlightMsgUnit a, ProtoBuf.ProtoWriter b)
    {
      if (a.GetType() != typeof(global::proto.HighlightMsgUnit))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.HighlightMsgUnit), a.GetType());
      // Only the flag guards the enum; a value of 0 (HighlightMsg_Msg) is still written when the
      // flag is set.
      if (a.typeSpecified)
      {
        global::proto.HighlightMsgType type = a.type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        global::proto.HighlightMsgType highlightMsgType = type;
        if (highlightMsgType == (global::proto.HighlightMsgType)(-1))
          ProtoBuf.ProtoWriter.WriteInt32(-1, b);
        else if (highlightMsgType == global::proto.HighlightMsgType.HighlightMsg_Msg)
          ProtoBuf.ProtoWriter.WriteInt32(0, b);
        else if (highlightMsgType == global::proto.HighlightMsgType.HighlightMsg_ResIcon)
          ProtoBuf.ProtoWriter.WriteInt32(1, b);
        else if (highlightMsgType == global::proto.HighlightMsgType.HighlightMsg_ResLarge)
          ProtoBuf.ProtoWriter.WriteInt32(2, b);
        else if (highlightMsgType == global::proto.HighlightMsgType.HighlightMsg_Resource3D)
          ProtoBuf.ProtoWriter.WriteInt32(3, b);
        else
          ProtoBuf.ProtoWriter.ThrowEnumException(b, (object) highlightMsgType);
      }
      // A string needs both the flag and a non-null value; with msgSpecified set but msg null,
      // field 2 is left out of the output.
      if (a.msgSpecified)
      {
        string msg = a.msg;
        if (msg != null)
        {
          // Length-delimited: WriteString writes the UTF-8 byte length and then the bytes, so an
          // empty string costs one length byte.
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
          ProtoBuf.ProtoWriter.WriteString(msg, b);
        }
      }
      if (a.res_typeSpecified)
      {
        int resType = a.res_type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(resType, b);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
    }

    /// <summary>
    /// Same merge-or-create loop; field 1 goes back through the inline enum table before it is
    /// stored.
    /// </summary>
    private static global::proto.HighlightMsgUnit Read(
      global::proto.HighlightMsgUnit a,
      ProtoBuf.ProtoReader b)
    {
      int num1;
      while ((num1 = b.ReadFieldHeader()) > 0)
      {
        switch (num1)
        {
          case 1:
            if (a == null)
            {
              global::proto.HighlightMsgUnit highlightMsgUnit = new global::proto.HighlightMsgUnit();
              ProtoBuf.ProtoReader.NoteObject((object) highlightMsgUnit, b);
              a = highlightMsgUnit;
            }
            int num2 = b.ReadInt32();
            global::proto.HighlightMsgType type;
            // Same mapping as the standalone HighlightMsgType reader: -1 and 0 to 3 are accepted,
            // and anything else goes to ThrowEnumException.
            if (num2 == -1)
              type = (global::proto.HighlightMsgType)(-1);
            else if (num2 == 0)
              type = global::proto.HighlightMsgType.HighlightMsg_Msg;
            else if (num2 == 1)
              type = global::proto.HighlightMsgType.HighlightMsg_ResIcon;
            else if (num2 == 2)
              type = global::proto.HighlightMsgType.HighlightMsg_ResLarge;
            else if (num2 == 3)
            {
              type = global::proto.HighlightMsgType.HighlightMsg_Resource3D;
            }
            else
            {
              b.ThrowEnumException(typeof (global::proto.HighlightMsgType), num2);
              // Gives type a value under C#'s definite-assignment rules, since the call above is
              // an ordinary method call rather than a throw statement.
              type = new global::proto.HighlightMsgType();
            }
            a.type = type;
            a.typeSpecified = true;
            continue;
          case 2:
            if (a == null)
            {
              global::proto.HighlightMsgUnit highlightMsgUnit = new global::proto.HighlightMsgUnit();
              ProtoBuf.ProtoReader.NoteObject((object) highlightMsgUnit, b);
              a = highlightMsgUnit;
            }
            // The flag is set even when ReadString returns null; in that case msg keeps its
            // earlier value.
            string str = b.ReadString();
            if (str != null)
              a.msg = str;
            a.msgSpecified = true;
            continue;
          case 3:
            if (a == null)
            {
              global::proto.HighlightMsgUnit highlightMsgUnit = new global::proto.HighlightMsgUnit();
              ProtoBuf.ProtoReader.NoteObject((object) highlightMsgUnit, b);
              a = highlightMsgUnit;
            }
            // res_type is a plain int32, not mapped through any enum table.
            int num3 = b.ReadInt32();
            a.res_type = num3;
            a.res_typeSpecified = true;
            continue;
          default:
            if (a == null)
            {
              global::proto.HighlightMsgUnit highlightMsgUnit = new global::proto.HighlightMsgUnit();
              ProtoBuf.ProtoReader.NoteObject((object) highlightMsgUnit, b);
              a = highlightMsgUnit;
            }
            // Unknown fields are kept for Write to emit again.
            b.AppendExtensionData((ProtoBuf.IExtensible) a);
            continue;
        }
      }
      if (a == null)
      {
        global::proto.HighlightMsgUnit highlightMsgUnit = new global::proto.HighlightMsgUnit();
        ProtoBuf.ProtoReader.NoteObject((object) highlightMsgUnit, b);
        a = highlightMsgUnit;
      }
      return a;
    }

    /// <summary>
    /// Unlike the other two enum writers, there is no -1 entry, so only 0 to 3 are written and -1
    /// raises an enum error.
    /// </summary>
    private static void Write(global::proto.IncForcePrestigeType a, ProtoBuf.ProtoWriter b)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
      if (a == global::proto.IncForcePrestigeType.IncForcePrestige_NONE)
        ProtoBuf.ProtoWriter.WriteInt32(0, b);
      else if (a == global::proto.IncForcePrestigeType.IncForcePrestige_NORMAL)
        ProtoBuf.ProtoWriter.WriteInt32(1, b);
      else if (a == global::proto.IncForcePrestigeType.IncForcePrestige_GOLD)
        ProtoBuf.ProtoWriter.WriteInt32(2, b);
      else if (a == global::proto.IncForcePrestigeType.IncForcePrestige_BOTH)
        ProtoBuf.ProtoWriter.WriteInt32(3, b);
      else
        ProtoBuf.ProtoWriter.ThrowEnumException(b, (object) a);
    }

    /// <summary>
    /// Reads a bare int32 and maps it as 0 to NONE, 1 to NORMAL, 2 to GOLD and 3 to BOTH; any other
    /// number, including -1, raises an enum error.
    /// </summary>
    private static global::proto.IncForcePrestigeType Read(
      global::proto.IncForcePrestigeType a,
      ProtoBuf.ProtoReader b)
    {
      // Enum's zero value, which matches IncForcePrestige_NONE only if that member's value is 0;
      // each mapped branch below overwrites it.
      global::proto.IncForcePrestigeType forcePrestigeType = new global::proto.IncForcePrestigeType();
      int num = b.ReadInt32();
      if (num == 0)
        forcePrestigeType = global::proto.IncForcePrestigeType.IncForcePrestige_NONE;
      else if (num == 1)
        forcePrestigeType = global::proto.IncForcePrestigeType.IncForcePrestige_NORMAL;
      else if (num == 2)
        forcePrestigeType = global::proto.IncForcePrestigeType.IncForcePrestige_GOLD;
      else if (num == 3)
        forcePrestigeType = global::proto.IncForcePrestigeType.IncForcePrestige_BOTH;
      else
        b.ThrowEnumException(typeof (global::proto.IncForcePrestigeType), num);
      return forcePrestigeType;
    }

    /// <summary>
    /// Writes disabled (1), direction (2, nested V2), displace (3, float), skill_key (4),
    /// call_partner_index (5), motion (6) and switch_index (7), then the extension data.
    /// </summary>
    private static void Write(global::proto.InputData a, ProtoBuf.ProtoWriter b)
    {
      if (a.GetType() != typeof(global::proto.InputData))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.InputData), a.GetType());
      if (a.disabledSpecified)
      {
        bool flag = a.disabled;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteBoolean(flag, b);
      }
      // direction has no Specified flag; being non-null is its only presence test.
      global::proto.V2 a1 = a.direction;
      if (a1 != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) a1, b);
        global::DorneLix.Serializer.Write(a1, b);
        ProtoBuf.ProtoWriter.EndSubItem(token, b);
      }
      if (a.displaceSpecified)
      {
        float num = a.displace;
        // A float uses Fixed32, four bytes whatever its value, not a varint; the wire type in the
        // header must agree with WriteSingle or readers will misparse the field.
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, b);
        ProtoBuf.ProtoWriter.WriteSingle(num, b);
      }
      if (a.skill_keySpecified)
      {
        int num = a.skill_key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num, b);
      }
      if (a.call_partner_indexSpecified)
      {
        int num = a.call_partner_index;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num, b);
      }
      if (a.motionSpecified)
      {
        int num = a.motion;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num, b);
      }
      if (a.switch_indexSpecified)
      {
        int num = a.switch_index;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num, b);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
    }

    /// <summary>
    /// Merge-or-create loop over seven known fields; field 2 merges into the existing direction.
    /// </summary>
    private static global::proto.InputData Read(global::proto.InputData a, ProtoBuf.ProtoReader b)
    {
      int num;
      while ((num = b.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (a == null)
            {
              global::proto.InputData inputData = new global::proto.InputData();
              ProtoBuf.ProtoReader.NoteObject((object) inputData, b);
              a = inputData;
            }
            bool flag = b.ReadBoolean();
            a.disabled = flag;
            a.disabledSpecified = true;
            continue;
          case 2:
            if (a == null)
            {
              global::proto.InputData inputData = new global::proto.InputData();
              ProtoBuf.ProtoReader.NoteObject((object) inputData, b);
              a = inputData;
            }
            // Passing the current V2 lets repeated occurrences of field 2 merge into one object.
            global::proto.V2 direction = a.direction;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
            global::proto.V2 v2 = global::DorneLix.Serializer.Read(direction, b);
            ProtoBuf.ProtoReader.EndSubItem(token, b);
            global::proto.V2 a1 = v2;
            // Only a non-null result replaces direction.
            if (a1 != null)
            {
              a.direction = a1;
              continue;
            }
            continue;
          case 3:
            if (a == null)
            {
              global::proto.InputData inputData = new global::proto.InputData();
              ProtoBuf.ProtoReader.NoteObject((object) inputData, b);
              a = inputData;
            }
            // ReadSingle reads the four-byte Fixed32 value written by WriteSingle.
            float num1 = b.ReadSingle();
            a.displace = num1;
            a.displaceSpecified = true;
            continue;
          case 4:
            if (a == null)
            {
              global::proto.InputData inputData = new global::proto.InputData();
              ProtoBuf.ProtoReader.NoteObject((object) inputData, b);
              a = inputData;
            }
            int num2 = b.ReadInt32();
            a.skill_key = num2;
            a.skill_keySpecified = true;
            continue;
          case 5:
            if (a == null)
            {
              global::proto.InputData inputData = new global::proto.InputData();
              ProtoBuf.ProtoReader.NoteObject((object) inputData, b);
              a = inputData;
            }
            int num3 = b.ReadInt32();
            a.call_partner_index = num3;
            a.call_partner_indexSpecified = true;
            continue;
          case 6:
            if (a == null)
            {
              global::proto.InputData inputData = new global::proto.InputData();
              ProtoBuf.ProtoReader.NoteObject((object) inputData, b);
              a = inputData;
            }
            int num4 = b.ReadInt32();
            a.motion = num4;
            a.motionSpecified = true;
            continue;
          case 7:
            if (a == null)
            {
              global::proto.InputData inputData = new global::proto.InputData();
              ProtoBuf.ProtoReader.NoteObject((object) inputData, b);
              a = inputData;
            }
            int num5 = b.ReadInt32();
            a.switch_index = num5;
            a.switch_indexSpecified = true;
            continue;
          default:
            if (a == null)
            {
              global::proto.InputData inputData = new global::proto.InputData();
              ProtoBuf.ProtoReader.NoteObject((object) inputData, b);
              a = inputData;
            }
            // Field numbers above 7, or any others not listed, are kept as extension data.
            b.AppendExtensionData((ProtoBuf.IExtensible) a);
            continue;
        }
      }
      if (a == null)
      {
        global::proto.InputData inputData = new global::proto.InputData();
        ProtoBuf.ProtoReader.NoteObject((object) inputData, b);
        a = inputData;
      }
      return a;
    }

    /// <summary>
    /// Writes guid (1, unsigned 64-bit), title (2), name (3), level (4), vip_level (5), hero (6),
    /// weapon (7) and in_scene (8), then the extension data.
    /// </summary>
    private static void Write(global::proto.InteractPlayer a, ProtoBuf.ProtoWriter b)
    {
      if (a.GetType() != typeof(global::proto.InteractPlayer))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.InteractPlayer), a.GetType());
      if (a.guidSpecified)
      {
        ulong guid = a.guid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        // An unsigned 64-bit varint takes up to ten bytes for the largest values and one byte for
        // 0 to 127.
        ProtoBuf.ProtoWriter.WriteUInt64(guid, b);
      }
      if (a.titleSpecified)
      {
        string title = a.title;
        // title, like name below, is skipped when null even if its flag is set.
        if (title != null)
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
          ProtoBuf.ProtoWriter.WriteString(title, b);
        }
      }
      if (a.nameSpecified)
      {
        string name = a.name;
        if (name != null)
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
          ProtoBuf.ProtoWriter.WriteString(name, b);
        }
      }
      if (a.levelSpecified)
      {
        int level = a.level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(level, b);
      }
      if (a.vip_levelSpecified)
      {
        int vipLevel = a.vip_level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(vipLevel, b);
      }
      if (a.heroSpecified)
      {
        int hero = a.hero;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(hero, b);
      }
      if (a.weaponSpecified)
      {
        int weapon = a.weapon;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(weapon, b);
      }
      if (a.in_sceneSpecified)
      {
        bool inScene = a.in_scene;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteBoolean(inScene, b);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
    }

    /// <summary>
    /// Merge-or-create loop over eight known fields.
    /// </summary>
    private static global::proto.InteractPlayer Read(
      global::proto.InteractPlayer a,
      ProtoBuf.ProtoReader b)
    {
      int num;
      while ((num = b.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (a == null)
            {
              global::proto.InteractPlayer interactPlayer = new global::proto.InteractPlayer();
              ProtoBuf.ProtoReader.NoteObject((object) interactPlayer, b);
              a = interactPlayer;
            }
            // ReadUInt64 matches the writer's WriteUInt64; a signed read would turn values above
            // 9223372036854775807 negative.
            ulong num1 = b.ReadUInt64();
            a.guid = num1;
            a.guidSpecified = true;
            continue;
          case 2:
            if (a == null)
            {
              global::proto.InteractPlayer interactPlayer = new global::proto.InteractPlayer();
              ProtoBuf.ProtoReader.NoteObject((object) interactPlayer, b);
              a = interactPlayer;
            }
            // titleSpecified is set even when ReadString returns null; title then keeps its
            // previous value.
            string str1 = b.ReadString();
            if (str1 != null)
              a.title = str1;
            a.titleSpecified = true;
            continue;
          case 3:
            if (a == null)
            {
              global::proto.InteractPlayer interactPlayer = new global::proto.InteractPlayer();
              ProtoBuf.ProtoReader.NoteObject((object) interactPlayer, b);
              a = interactPlayer;
            }
            string str2 = b.ReadString();
            if (str2 != null)
              a.name = str2;
            a.nameSpecified = true;
            continue;
          case 4:
            if (a == null)
            {
              global::proto.InteractPlayer interactPlayer = new global::proto.InteractPlayer();
              ProtoBuf.ProtoReader.NoteObject((object) interactPlayer, b);
              a = interactPlayer;
            }
            int num2 = b.ReadInt32();
            a.level = num2;
            a.levelSpecified = true;
            continue;
          case 5:
            if (a == null)
            {
              global::proto.InteractPlayer interactPlayer = new global::proto.InteractPlayer();
              ProtoBuf.ProtoReader.NoteObject((object) interactPlayer, b);
              a = interactPlayer;
            }
            int num3 = b.ReadInt32();
            a.vip_level = num3;
            a.vip_levelSpecified = true;
            continue;
          case 6:
            if (a == null)
            {
              global::proto.InteractPlayer interactPlayer = new global::proto.InteractPlayer();
              ProtoBuf.ProtoReader.NoteObject((object) interactPlayer, b);
              a = interactPlayer;
            }
            int num4 = b.ReadInt32();
            a.hero = num4;
            a.heroSpecified = true;
            continue;
          case 7:
            if (a == null)
            {
              global::proto.InteractPlayer interactPlayer = new global::proto.InteractPlayer();
              ProtoBuf.ProtoReader.NoteObject((object) interactPlayer, b);
              a = interactPlayer;
            }
            int num5 = b.ReadInt32();
            a.weapon = num5;
            a.weaponSpecified = true;
            continue;
          case 8:
            if (a == null)
            {
              global::proto.InteractPlayer interactPlayer = new global::proto.InteractPlayer();
              ProtoBuf.ProtoReader.NoteObject((object) interactPlayer, b);
              a = interactPlayer;
            }
            // ReadBoolean for field 8 matches the writer's WriteBoolean.
            bool flag = b.ReadBoolean();
            a.in_scene = flag;
            a.in_sceneSpecified = true;
            continue;
          default:
            if (a == null)
            {
              global::proto.InteractPlayer interactPlayer = new global::proto.InteractPlayer();
              ProtoBuf.ProtoReader.NoteObject((object) interactPlayer, b);
              a = interactPlayer;
            }
            // Unknown fields are kept so a later Write can emit them again.
            b.AppendExtensionData((ProtoBuf.IExtensible) a);
            continue;
        }
      }
      if (a == null)
      {
        global::proto.InteractPlayer interactPlayer = new global::proto.InteractPlayer();
        ProtoBuf.ProtoReader.NoteObject((object) interactPlayer, b);
        a = interactPlayer;
      }
      return a;
    }

    /// <summary>
    /// Like the HighlightMsgType writer, it writes a field-1 header and then the mapped value. It
    /// accepts -1 and the nine named members mapped to 0 to 8, and any other value raises an enum
    /// error.
    /// </summary>
    private static void Write(global::proto.KickType a, ProtoBuf.ProtoWriter b)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
      // -1 has no named member but is accepted and written as a ten-byte varint; the named members
      // follow in the order 0 to 8.
      if (a == (global::proto.KickType)(-1))
        ProtoBuf.ProtoWriter.WriteInt32(-1, b);
      else if (a == global::proto.KickType.KickOther)
        ProtoBuf.ProtoWriter.WriteInt32(0, b);
      else if (a == global::proto.KickType.KickPhone)
        ProtoBuf.ProtoWriter.WriteInt32(1, b);
      else if (a == global::proto.KickType.KickBackStage)
        ProtoBuf.ProtoWriter.WriteInt32(2, b);
      else if (a == global::proto.KickType.KickBanned)
        ProtoBuf.ProtoWriter.WriteInt32(3, b);
      else if (a == global::proto.KickType.FORBIDDEN)
        ProtoBuf.ProtoWriter.WriteInt32(4, b);
      else if (a == global::proto.KickType.NOLIFE)
        ProtoBuf.ProtoWriter.WriteInt32(5, b);
      else if (a == global::proto.KickType.CHEAT)
        ProtoBuf.ProtoWriter.WriteInt32(6, b);
      else if (a == global::proto.KickType.BEHAVIOR)
        ProtoBuf.ProtoWriter.WriteInt32(7, b);
      else if (a == global::proto.KickType.LoginOnOtherDevice)
        ProtoBuf.ProtoWriter.WriteInt32(8, b);
      else
        ProtoBuf.ProtoWriter.ThrowEnumException(b, (object) a);
    }
  }
}
