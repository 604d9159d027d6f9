/*
 * Serialization routines for several proto message and enum types, as part of a Serializer that
 * derives from protobuf-net's TypeModel. Each enum gets a Write that emits a field-1 varint header
 * and then the number, and a Read that returns the number only if it is in a fixed set of allowed
 * values. Each message Read loops over field headers, creates its instance when the first field
 * arrives or at the end, and keeps unknown fields as extension data. Each message Write emits only
 * the fields whose Specified flag is set, then re-emits that stored extension data. LineUpInfo
 * nests LineUpPosInfo entries as length-delimited sub-items through the matching overloads.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace DorneLix
{
  public sealed partial class Serializer : TypeModel
  {
    /// <summary>
    /// Accepts -1 through 8; any other number, such as 9, reaches ThrowEnumException. The value
    /// parameter is not used.
    /// </summary>
    static proto.KickType Read(proto.KickType value, ProtoBuf.ProtoReader reader)
    {
      int number = reader.ReadInt32();
      switch (number)
      {
        case -1: case 0: case 1: case 2: case 3: case 4: case 5: case 6: case 7: case 8:
          return (proto.KickType)number;
      }
      // The default return that follows only gives the method a value to return; it is reached
      // only if ThrowEnumException returns.
      reader.ThrowEnumException(typeof(proto.KickType), number);
      return default(proto.KickType);
    }

    /// <summary>
    /// Only 0, 1 and 2 are written; 3 reaches ThrowEnumException after the field header has already
    /// been written.
    /// </summary>
    static void Write(proto.KinglyOrderNeedItemState value, ProtoBuf.ProtoWriter writer)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      int number = (int)value;
      switch (number)
      {
        case 0: case 1: case 2:
          ProtoWriter.WriteInt32(number, writer);
          return;
      }
      ProtoWriter.ThrowEnumException(writer, value);
    }

    /// <summary>
    /// Accepts the same set of 0, 1 and 2 that the matching Write emits.
    /// </summary>
    static proto.KinglyOrderNeedItemState Read(proto.KinglyOrderNeedItemState value, ProtoBuf.ProtoReader reader)
    {
      int number = reader.ReadInt32();
      switch (number)
      {
        case 0: case 1: case 2:
          return (proto.KinglyOrderNeedItemState)number;
      }
      reader.ThrowEnumException(typeof(proto.KinglyOrderNeedItemState), number);
      return default(proto.KinglyOrderNeedItemState);
    }

    /// <summary>
    /// Uses the same pattern as KinglyOrderNeedItemState, with 0 through 2 allowed.
    /// </summary>
    static void Write(proto.LevelRankAwardState value, ProtoBuf.ProtoWriter writer)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      int number = (int)value;
      switch (number)
      {
        case 0: case 1: case 2:
          ProtoWriter.WriteInt32(number, writer);
          return;
      }
      ProtoWriter.ThrowEnumException(writer, value);
    }

    static proto.LevelRankAwardState Read(proto.LevelRankAwardState value, ProtoBuf.ProtoReader reader)
    {
      int number = reader.ReadInt32();
      switch (number)
      {
        case 0: case 1: case 2:
          return (proto.LevelRankAwardState)number;
      }
      reader.ThrowEnumException(typeof(proto.LevelRankAwardState), number);
      return default(proto.LevelRankAwardState);
    }

    static void Write(proto.LineUpInfo value, ProtoBuf.ProtoWriter writer)
    {
      // The exact type check rejects subclasses, because only the declared fields of LineUpInfo
      // are written.
      if (value.GetType() != typeof(proto.LineUpInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(proto.LineUpInfo), value.GetType());
      if(value.lineup_indexSpecified) { uint lineupIndex = value.lineup_index; ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteUInt32(lineupIndex, writer); }
      // A null list writes nothing. Each hero is written as its own field-2 length-delimited
      // entry.
      List<proto.LineUpPosInfo> heros = value.heros;
      if(heros != null)
      {
        for(int i=0; i< heros.Count; i++)
        {
          ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
          // StartSubItem opens the length-prefixed block and EndSubItem closes it after the nested
          // Write, so the three calls must stay in this order.
          SubItemToken token = ProtoWriter.StartSubItem(heros[i], writer);
          Write(heros[i], writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
      ProtoWriter.AppendExtensionData((IExtensible)value, writer);
    }

    /// <summary>
    /// The instance is created lazily and registered with NoteObject. The final null check means an
    /// empty message still returns a new LineUpInfo rather than null.
    /// </summary>
    static proto.LineUpInfo Read(proto.LineUpInfo value, ProtoBuf.ProtoReader reader)
    {
      int field; while ((field = reader.ReadFieldHeader()) > 0)
      {
        if (field == 1) { if(value==null) { ProtoBuf.ProtoReader.NoteObject(value=new proto.LineUpInfo(), reader); } { uint lineupIndex = reader.ReadUInt32();  value.lineup_index=lineupIndex; value.lineup_indexSpecified=true;} continue; }
        // The do/while reads each consecutive field-2 entry. Each entry is parsed by the
        // LineUpPosInfo Read inside its own sub-item token.
        if (field == 2) { if(value==null) { ProtoBuf.ProtoReader.NoteObject(value=new proto.LineUpInfo(), reader); } List<proto.LineUpPosInfo> heros = value.heros; if(heros==null) { heros=new List<proto.LineUpPosInfo>(); } int fieldNumber = reader.FieldNumber; do { SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader); proto.LineUpPosInfo hero = Read((proto.LineUpPosInfo)null, reader); ProtoBuf.ProtoReader.EndSubItem(token, reader); heros.Add(hero); } while (reader.TryReadFieldHeader(fieldNumber)); continue; }
        // Any field other than 1 or 2 is stored as extension data, so the Write above can append
        // it again.
        if(value==null) { ProtoBuf.ProtoReader.NoteObject(value=new proto.LineUpInfo(), reader); }
        reader.AppendExtensionData((IExtensible)value);
      }
      if(value==null) { ProtoBuf.ProtoReader.NoteObject(value=new proto.LineUpInfo(), reader); }
      return value;
    }

    static void Write(proto.LineUpPosInfo value, ProtoBuf.ProtoWriter writer)
    {
      // Applies the same exact-type rule as LineUpInfo.
      if (value.GetType() != typeof(proto.LineUpPosInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(proto.LineUpPosInfo), value.GetType());
      // hero_index is a signed int32 varint in field 1, sent only when hero_indexSpecified is set.
      if(value.hero_indexSpecified) { int heroIndex = value.hero_index; ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt32(heroIndex, writer); }
      List<int> equipIndex = value.equip_index;
      if(equipIndex != null)
      {
        for(int i=0; i< equipIndex.Count; i++)
        {
          int item = equipIndex[i];
          // equip_index is written unpacked, with one field-2 header per element, so a list of
          // three values produces three headers.
          ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
          ProtoWriter.WriteInt32(item, writer);
        }
      }
      ProtoWriter.AppendExtensionData((IExtensible)value, writer);
    }

    static proto.LineUpPosInfo Read(proto.LineUpPosInfo value, ProtoBuf.ProtoReader reader)
    {
      int field; while ((field = reader.ReadFieldHeader()) > 0)
      {
        if (field == 1) { if(value==null) { ProtoBuf.ProtoReader.NoteObject(value=new proto.LineUpPosInfo(), reader); } int heroIndex = reader.ReadInt32();  value.hero_index=heroIndex; value.hero_indexSpecified=true; continue; }
        // Both encodings are accepted. The String wire type means a packed block: for example, a
        // block holding the varints 4, 7 and 9 adds three ints. Any other wire type is read as
        // repeated field-2 varints.
        if (field == 2) { if(value==null) { ProtoBuf.ProtoReader.NoteObject(value=new proto.LineUpPosInfo(), reader); } List<int> equipIndex = value.equip_index; if(equipIndex==null) { equipIndex=new List<int>(); } if(reader.WireType == WireType.String) { SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader); while (ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, reader)) equipIndex.Add(reader.ReadInt32()); ProtoBuf.ProtoReader.EndSubItem(token, reader); } else { int fieldNumber = reader.FieldNumber; do { equipIndex.Add(reader.ReadInt32()); } while (reader.TryReadFieldHeader(fieldNumber)); } continue; }
        if(value==null) { ProtoBuf.ProtoReader.NoteObject(value=new proto.LineUpPosInfo(), reader); }
        // Unknown fields are kept for round-tripping, the same way as in LineUpInfo.
        reader.AppendExtensionData((IExtensible)value);
      }
      if(value==null) { ProtoBuf.ProtoReader.NoteObject(value=new proto.LineUpPosInfo(), reader); }
      return value;
    }

    /// <summary>
    /// Three optional int32 fields, 1 to 3, are each written only when their Specified flag is
    /// true, so a level of 0 is still sent if it was marked specified.
    /// </summary>
    static void Write(proto.LineUpSkillInfo value, ProtoBuf.ProtoWriter writer)
    {
      if (value.GetType() != typeof(proto.LineUpSkillInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(proto.LineUpSkillInfo), value.GetType());
      if(value.type_indexSpecified) { int typeIndex = value.type_index; ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt32(typeIndex, writer); }
      if(value.skill_indexSpecified) { int skillIndex = value.skill_index; ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer); ProtoWriter.WriteInt32(skillIndex, writer); }
      if(value.levelSpecified) { int level = value.level; ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer); ProtoWriter.WriteInt32(level, writer); }
      ProtoWriter.AppendExtensionData((IExtensible)value, writer);
    }

    /// <summary>
    /// Reading a field sets its Specified flag, so a value read here is written again by the Write
    /// above, even when it is zero.
    /// </summary>
    static proto.LineUpSkillInfo Read(proto.LineUpSkillInfo value, ProtoBuf.ProtoReader reader)
    {
      int field; while ((field = reader.ReadFieldHeader()) > 0)
      {
        if (field == 1) { if(value==null) { ProtoBuf.ProtoReader.NoteObject(value=new proto.LineUpSkillInfo(), reader); } int typeIndex = reader.ReadInt32();  value.type_index=typeIndex; value.type_indexSpecified=true; continue; }
        if (field == 2) { if(value==null) { ProtoBuf.ProtoReader.NoteObject(value=new proto.LineUpSkillInfo(), reader); } int skillIndex = reader.ReadInt32();  value.skill_index=skillIndex; value.skill_indexSpecified=true; continue; }
        if (field == 3) { if(value==null) { ProtoBuf.ProtoReader.NoteObject(value=new proto.LineUpSkillInfo(), reader); } int level = reader.ReadInt32();  value.level=level; value.levelSpecified=true; continue; }
        // Field numbers other than 1 to 3 are kept as extension data.
        if(value==null) { ProtoBuf.ProtoReader.NoteObject(value=new proto.LineUpSkillInfo(), reader); }
        reader.AppendExtensionData((IExtensible)value);
      }
      if(value==null) { ProtoBuf.ProtoReader.NoteObject(value=new proto.LineUpSkillInfo(), reader); }
      return value;
    }

    /// <summary>
    /// Allowed values are 0 through 11 and 20, so 12 through 19 are rejected; for example, 15
    /// reaches ThrowEnumException.
    /// </summary>
    static void Write(proto.LineUpType value, ProtoBuf.ProtoWriter writer)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      int number = (int)value;
      switch (number)
      {
        case 0: case 1: case 2: case 3: case 4: case 5: case 6: case 7: case 8: case 9: case 10: case 11: case 20:
          ProtoWriter.WriteInt32(number, writer);
          return;
      }
      ProtoWriter.ThrowEnumException(writer, value);
    }

    /// <summary>
    /// Accepts exactly the set that the LineUpType Write allows, so any value written by Write can
    /// be read back here.
    /// </summary>
    static proto.LineUpType Read(proto.LineUpType value, ProtoBuf.ProtoReader reader)
    {
      int number = reader.ReadInt32();
      switch (number)
      {
        case 0: case 1: case 2: case 3: case 4: case 5: case 6: case 7: case 8: case 9: case 10: case 11: case 20:
          return (proto.LineUpType)number;
      }
      reader.ThrowEnumException(typeof(proto.LineUpType), number);
      return default(proto.LineUpType);
    }
  }

}
