#pragma warning disable CS0612, CS1591
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace DorneLix
{
  public sealed partial class Serializer : ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Decodes fields 2 and 3 as Int32 values into the given instance, or into a new one when
    /// instance is null. Any other number, including 1, goes to the default branch and is kept as
    /// extension data rather than dropped.
    /// </summary>
    private static swc.WidgetEventRebind.Rebind Read(swc.WidgetEventRebind.Rebind instance, ProtoBuf.ProtoReader source)
    {
      int num;
      // ReadFieldHeader returns 0 at the end of the input or at the end of the current sub-item,
      // which is how a nested call stops at its own length without reading its parent's fields.
      while ((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
          case 2:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new swc.WidgetEventRebind.Rebind()), source);
            // Reading the value also marks the field Specified, so a value of 0 that was present
            // on the wire is kept apart from one that never arrived.
            instance.to_ev = source.ReadInt32();
            instance.to_evSpecified = true;
            break;
          case 3:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new swc.WidgetEventRebind.Rebind()), source);
            instance.rig_ev = source.ReadInt32();
            instance.rig_evSpecified = true;
            break;
          default:
            // The instance must exist before AppendExtensionData, which stores the raw bytes of
            // the unknown field on the object itself.
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new swc.WidgetEventRebind.Rebind()), source);
            source.AppendExtensionData((IExtensible) instance);
            break;
        }
      // Empty input, such as a zero-length sub-item, still yields a fresh default object, so
      // callers never get null back.
      if (instance == null)
        ProtoBuf.ProtoReader.NoteObject((object) (instance = new swc.WidgetEventRebind.Rebind()), source);
      return instance;
    }

    /// <summary>
    /// Writes the two Int32 fields as varints. For example, monster_id = 150 with its flag set
    /// becomes the header byte 0x08 (field 1 shifted left 3, wire type 0) followed by 0x96 0x01.
    /// </summary>
    private static void Write(swc.WidgetGuide instance, ProtoBuf.ProtoWriter dest)
    {
      // The encoding below fits this exact type only, so a derived instance throws instead of
      // losing the derived fields. A null instance fails here on GetType.
      if (instance.GetType() != typeof (swc.WidgetGuide))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (swc.WidgetGuide), instance.GetType());
      // The Specified flag, not the value, decides whether the field is written: a specified 0 is
      // emitted, and an unspecified non-zero value is left out.
      if (instance.monster_idSpecified)
      {
        int monster_id = instance.monster_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(monster_id, dest);
      }
      if (instance.guide_idSpecified)
      {
        int guide_id = instance.guide_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(guide_id, dest);
      }
      // Unknown fields kept by Read are appended after the known ones, in the order they were
      // stored.
      ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Fills the given instance, or a new one when it is null. A field that appears twice on the
    /// wire overwrites the earlier value, so the last occurrence wins.
    /// </summary>
    private static swc.WidgetGuide Read(swc.WidgetGuide instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
          case 1:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new swc.WidgetGuide()), source);
            instance.monster_id = source.ReadInt32();
            instance.monster_idSpecified = true;
            break;
          case 2:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new swc.WidgetGuide()), source);
            instance.guide_id = source.ReadInt32();
            instance.guide_idSpecified = true;
            break;
          default:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new swc.WidgetGuide()), source);
            source.AppendExtensionData((IExtensible) instance);
            break;
        }
      if (instance == null)
        ProtoBuf.ProtoReader.NoteObject((object) (instance = new swc.WidgetGuide()), source);
      return instance;
    }

    /// <summary>
    /// Writes three optional Int32 fields as fields 1 to 3, in field-number order, each guarded by
    /// its own flag.
    /// </summary>
    private static void Write(swc.WidgetHealthStar instance, ProtoBuf.ProtoWriter dest)
    {
      if (instance.GetType() != typeof (swc.WidgetHealthStar))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (swc.WidgetHealthStar), instance.GetType());
      if (instance.hit_hero_fxSpecified)
      {
        int hit_hero_fx = instance.hit_hero_fx;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(hit_hero_fx, dest);
      }
      if (instance.skill_effectSpecified)
      {
        int skill_effect = instance.skill_effect;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(skill_effect, dest);
      }
      // Negative values are written by WriteInt32 as ten-byte varints, following protobuf's rule
      // for signed int32.
      if (instance.dispatch_star_countSpecified)
      {
        int dispatch_star_count = instance.dispatch_star_count;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(dispatch_star_count, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Mirrors the Write above, so field numbers 1 to 3 must stay in step between the two methods.
    /// </summary>
    private static swc.WidgetHealthStar Read(swc.WidgetHealthStar instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
          case 1:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new swc.WidgetHealthStar()), source);
            instance.hit_hero_fx = source.ReadInt32();
            instance.hit_hero_fxSpecified = true;
            break;
          case 2:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new swc.WidgetHealthStar()), source);
            instance.skill_effect = source.ReadInt32();
            instance.skill_effectSpecified = true;
            break;
          case 3:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new swc.WidgetHealthStar()), source);
            instance.dispatch_star_count = source.ReadInt32();
            instance.dispatch_star_countSpecified = true;
            break;
          default:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new swc.WidgetHealthStar()), source);
            source.AppendExtensionData((IExtensible) instance);
            break;
        }
      if (instance == null)
        ProtoBuf.ProtoReader.NoteObject((object) (instance = new swc.WidgetHealthStar()), source);
      return instance;
    }

    /// <summary>
    /// Writes attrs_table_id, then each entry of datas as its own length-delimited field 2, then
    /// stage_type.
    /// </summary>
    private static void Write(swc.WidgetInfiniteStage instance, ProtoBuf.ProtoWriter dest)
    {
      if (instance.GetType() != typeof (swc.WidgetInfiniteStage))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (swc.WidgetInfiniteStage), instance.GetType());
      if (instance.attrs_table_idSpecified)
      {
        int attrs_table_id = instance.attrs_table_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(attrs_table_id, dest);
      }
      // A null list writes nothing, the same as an empty list, so the reader cannot tell the two
      // apart.
      List<swc.WidgetInfiniteStage.InfiniteStageData> datas = instance.datas;
      if (datas != null)
      {
        // Changing the list while this loop runs makes MoveNext throw InvalidOperationException.
        List<swc.WidgetInfiniteStage.InfiniteStageData>.Enumerator enumerator = datas.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            swc.WidgetInfiniteStage.InfiniteStageData instance1 = enumerator.Current;
            // Field 2 with wire type String gives the header byte 0x12, and StartSubItem reserves
            // a length prefix that EndSubItem fills in once the nested bytes are known.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) instance1, dest);
            // The overload for InfiniteStageData writes the entry's body, so both sides of the
            // sub-item share one encoding.
            DorneLix.Serializer.Write(instance1, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
          }
        }
        finally
        {
          // Disposes the struct enumerator even if a nested write throws partway through the list.
          enumerator.Dispose();
        }
      }
      if (instance.stage_typeSpecified)
      {
        int stage_type = instance.stage_type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(stage_type, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Uses continue instead of break in the switch, which has the same effect: the loop goes on to
    /// the next field header.
    /// </summary>
    private static swc.WidgetInfiniteStage Read(swc.WidgetInfiniteStage instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new swc.WidgetInfiniteStage()), source);
            instance.attrs_table_id = source.ReadInt32();
            instance.attrs_table_idSpecified = true;
            continue;
          case 2:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new swc.WidgetInfiniteStage()), source);
            // Decoded entries are appended to the list found on the instance, or to a new list
            // when that is null.
            List<swc.WidgetInfiniteStage.InfiniteStageData> infiniteStageDataList1 = instance.datas ?? new List<swc.WidgetInfiniteStage.InfiniteStageData>();
            // Remembers field 2 so the do-while below can take every consecutive occurrence of it
            // in one pass.
            int fieldNumber1 = source.FieldNumber;
            do
            {
              List<swc.WidgetInfiniteStage.InfiniteStageData> infiniteStageDataList2 = infiniteStageDataList1;
              // StartSubItem reads the length prefix and limits the nested Read to that many
              // bytes, and EndSubItem checks that all of them were consumed.
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
              // Passing null makes the nested Read create a new object for each entry, so entries
              // never share state.
              swc.WidgetInfiniteStage.InfiniteStageData infiniteStageData = DorneLix.Serializer.Read((swc.WidgetInfiniteStage.InfiniteStageData) null, source);
              ProtoBuf.ProtoReader.EndSubItem(token, source);
              infiniteStageDataList2.Add(infiniteStageData);
            }
            while (source.TryReadFieldHeader(fieldNumber1));
            continue;
          case 3:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new swc.WidgetInfiniteStage()), source);
            instance.stage_type = source.ReadInt32();
            instance.stage_typeSpecified = true;
            continue;
          default:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new swc.WidgetInfiniteStage()), source);
            source.AppendExtensionData((IExtensible) instance);
            continue;
        }
      }
      if (instance == null)
        ProtoBuf.ProtoReader.NoteObject((object) (instance = new swc.WidgetInfiniteStage()), source);
      return instance;
    }

    /// <summary>
    /// Writes spawn_points unpacked, active_count as a varint, and name as a length-prefixed UTF-8
    /// string.
    /// </summary>
    private static void Write(swc.WidgetInfiniteStage.InfiniteStageData instance, ProtoBuf.ProtoWriter dest)
    {
      if (instance.GetType() != typeof (swc.WidgetInfiniteStage.InfiniteStageData))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (swc.WidgetInfiniteStage.InfiniteStageData), instance.GetType());
      List<int> spawnPoints = instance.spawn_points;
      if (spawnPoints != null)
      {
        List<int>.Enumerator enumerator = spawnPoints.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            int num = enumerator.Current;
            // Each element gets its own header 0x08. For example, [3, 270] becomes 08 03 08 8E 02,
            // not a packed block.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      if (instance.active_countSpecified)
      {
        int active_count = instance.active_count;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(active_count, dest);
      }
      // A name is written only if it is both marked Specified and not null. A specified null name
      // is left out entirely.
      if (instance.nameSpecified)
      {
        string name = instance.name;
        if (name != null)
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
          ProtoBuf.ProtoWriter.WriteString(name, dest);
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Reads the three fields of one stage entry. It is called once for each field 2 sub-item by
    /// the InfiniteStage reader.
    /// </summary>
    private static swc.WidgetInfiniteStage.InfiniteStageData Read(swc.WidgetInfiniteStage.InfiniteStageData instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new swc.WidgetInfiniteStage.InfiniteStageData()), source);
            // Values are appended to the list found on the instance, or to a new list when that is
            // null.
            List<int> intList = instance.spawn_points ?? new List<int>();
            // Wire type String means the packed form. For example, 0A 03 03 8E 02 is one length-3
            // block holding 3 and 270, read until HasSubValue finds no more bytes.
            if (source.WireType == ProtoBuf.WireType.String)
            {
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
              while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                intList.Add(source.ReadInt32());
              ProtoBuf.ProtoReader.EndSubItem(token, source);
              continue;
            }
            // Unpacked form: the first value follows the header already read, and further
            // consecutive field 1 headers are taken by TryReadFieldHeader.
            int fieldNumber = source.FieldNumber;
            do
            {
              intList.Add(source.ReadInt32());
            }
            while (source.TryReadFieldHeader(fieldNumber));
            continue;
          case 2:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new swc.WidgetInfiniteStage.InfiniteStageData()), source);
            instance.active_count = source.ReadInt32();
            instance.active_countSpecified = true;
            continue;
          case 3:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new swc.WidgetInfiniteStage.InfiniteStageData()), source);
            // If the read name is null, any earlier name is kept, yet nameSpecified is still set
            // to true.
            string name = source.ReadString();
            if (name != null)
              instance.name = name;
            instance.nameSpecified = true;
            continue;
          default:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new swc.WidgetInfiniteStage.InfiniteStageData()), source);
            source.AppendExtensionData((IExtensible) instance);
            continue;
        }
      }
      if (instance == null)
        ProtoBuf.ProtoReader.NoteObject((object) (instance = new swc.WidgetInfiniteStage.InfiniteStageData()), source);
      return instance;
    }

    /// <summary>
    /// Writes one optional Int32 field, type, as field 1.
    /// </summary>
    private static void Write(swc.WidgetLogicTrigger instance, ProtoBuf.ProtoWriter dest)
    {
      if (instance.GetType() != typeof (swc.WidgetLogicTrigger))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (swc.WidgetLogicTrigger), instance.GetType());
      if (instance.typeSpecified)
      {
        int type = instance.type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(type, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Reads a single Int32 field and keeps any other field number as extension data.
    /// </summary>
    private static swc.WidgetLogicTrigger Read(swc.WidgetLogicTrigger instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
          case 1:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new swc.WidgetLogicTrigger()), source);
            int int32 = source.ReadInt32();
            instance.type = int32;
            instance.typeSpecified = true;
            break;
          default:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new swc.WidgetLogicTrigger()), source);
            source.AppendExtensionData((IExtensible) instance);
            break;
        }
      if (instance == null)
        ProtoBuf.ProtoReader.NoteObject((object) (instance = new swc.WidgetLogicTrigger()), source);
      return instance;
    }

    /// <summary>
    /// Writes damage_interval as a four-byte float, then each skill effect unpacked under field 2.
    /// </summary>
    private static void Write(swc.WidgetMeleeHit instance, ProtoBuf.ProtoWriter dest)
    {
      if (instance.GetType() != typeof (swc.WidgetMeleeHit))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (swc.WidgetMeleeHit), instance.GetType());
      if (instance.damage_intervalSpecified)
      {
        float damage_interval = instance.damage_interval;
        // Fixed32 makes the header byte 0x0D for field 1, and WriteSingle writes the four IEEE
        // bytes in little-endian order.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(damage_interval, dest);
      }
      // Every element is written with its own 0x10 header. The reader below also accepts a packed
      // block for the same field.
      List<int> skillEffects = instance.skill_effects;
      if (skillEffects != null)
      {
        List<int>.Enumerator enumerator = skillEffects.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            int num = enumerator.Current;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Reads one optional float and one list of ints. The list may arrive packed or unpacked, and
    /// several runs of either kind append to the same list.
    /// </summary>
    private static swc.WidgetMeleeHit Read(swc.WidgetMeleeHit instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
          case 1:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new swc.WidgetMeleeHit()), source);
            // ReadSingle expects the Fixed32 wire type used by the Write above.
            instance.damage_interval = source.ReadSingle();
            instance.damage_intervalSpecified = true;
            break;
          case 2:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new swc.WidgetMeleeHit()), source);
            List<int> intList = instance.skill_effects ?? new List<int>();
            // A packed block comes as one length-delimited sub-item. Its varints are read until
            // HasSubValue reports the end of that length.
            if (source.WireType == ProtoBuf.WireType.String)
            {
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
              while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                intList.Add(source.ReadInt32());
              ProtoBuf.ProtoReader.EndSubItem(token, source);
              break;
            }
            int fieldNumber = source.FieldNumber;
            do
            {
              intList.Add(source.ReadInt32());
            }
            while (source.TryReadFieldHeader(fieldNumber));
            break;
          default:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new swc.WidgetMeleeHit()), source);
            source.AppendExtensionData((IExtensible) instance);
            break;
        }
      if (instance == null)
        ProtoBuf.ProtoReader.NoteObject((object) (instance = new swc.WidgetMeleeHit()), source);
      return instance;
    }

    /// <summary>
    /// Writes group_id, the points list as nested sub-items, then the sound, mark, icon and effect
    /// flags. It uses field numbers 1, 2 and 4 to 7.
    /// </summary>
    private static void Write(swc.WidgetMonsterSpawnpoint instance, ProtoBuf.ProtoWriter dest)
    {
      if (instance.GetType() != typeof (swc.WidgetMonsterSpawnpoint))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (swc.WidgetMonsterSpawnpoint), instance.GetType());
      if (instance.group_idSpecified)
      {
        int group_id = instance.group_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(group_id, dest);
      }
      List<swc.WidgetMonsterSpawnpoint.Point> points = instance.points;
      if (points != null)
      {
        List<swc.WidgetMonsterSpawnpoint.Point>.Enumerator enumerator = points.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            swc.WidgetMonsterSpawnpoint.Point instance1 = enumerator.Current;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) instance1, dest);
            DorneLix.Serializer.Write(instance1, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      if (instance.play_soundSpecified)
      {
        bool play_sound = instance.play_sound;
        // Booleans use the varint wire type and are written as a single byte, 0 or 1.
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(play_sound, dest);
      }
      if (instance.top_markSpecified)
      {
        int top_mark = instance.top_mark;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(top_mark, dest);
      }
      if (instance.minimap_iconSpecified)
      {
        int minimap_icon = instance.minimap_icon;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(minimap_icon, dest);
      }
      if (instance.play_effectSpecified)
      {
        bool play_effect = instance.play_effect;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(play_effect, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Fills the given instance, or a new one when it is null, from fields 1, 2 and 4 to 7.
    /// </summary>
    private static swc.WidgetMonsterSpawnpoint Read(swc.WidgetMonsterSpawnpoint instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new swc.WidgetMonsterSpawnpoint()), source);
            instance.group_id = source.ReadInt32();
            instance.group_idSpecified = true;
            continue;
          case 2:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new swc.WidgetMonsterSpawnpoint()), source);
            // Points are appended to the list found on the instance, or to a new list when that is
            // null. Each one is read from its own sub-item.
            List<swc.WidgetMonsterSpawnpoint.Point> pointList1 = instance.points ?? new List<swc.WidgetMonsterSpawnpoint.Point>();
            int fieldNumber1 = source.FieldNumber;
            do
            {
              List<swc.WidgetMonsterSpawnpoint.Point> pointList2 = pointList1;
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
              swc.WidgetMonsterSpawnpoint.Point point = DorneLix.Serializer.Read((swc.WidgetMonsterSpawnpoint.Point) null, source);
              ProtoBuf.ProtoReader.EndSubItem(token, source);
              pointList2.Add(point);
            }
            while (source.TryReadFieldHeader(fieldNumber1));
            continue;
          // Field 3 has no case here, so a field 3 on the wire falls through to the default branch
          // and is kept as extension data.
          case 4:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new swc.WidgetMonsterSpawnpoint()), source);
            instance.play_sound = source.ReadBoolean();
            instance.play_soundSpecified = true;
            continue;
          case 5:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new swc.WidgetMonsterSpawnpoint()), source);
            instance.top_mark = source.ReadInt32();
            instance.top_markSpecified = true;
            continue;
          case 6:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new swc.WidgetMonsterSpawnpoint()), source);
            instance.minimap_icon = source.ReadInt32();
            instance.minimap_iconSpecified = true;
            continue;
          case 7:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new swc.WidgetMonsterSpawnpoint()), source);
            instance.play_effect = source.ReadBoolean();
            instance.play_effectSpecified = true;
            continue;
          default:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new swc.WidgetMonsterSpawnpoint()), source);
            source.AppendExtensionData((IExtensible) instance);
            continue;
        }
      }
      if (instance == null)
        ProtoBuf.ProtoReader.NoteObject((object) (instance = new swc.WidgetMonsterSpawnpoint()), source);
      return instance;
    }

    /// <summary>
    /// Writes position as a nested sub-item when it is set, and facing as a Fixed32 float.
    /// </summary>
    private static void Write(swc.WidgetMonsterSpawnpoint.Point instance, ProtoBuf.ProtoWriter dest)
    {
      if (instance.GetType() != typeof (swc.WidgetMonsterSpawnpoint.Point))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (swc.WidgetMonsterSpawnpoint.Point), instance.GetType());
      // Position has no Specified flag, so the null check alone decides whether field 1 is
      // written.
      proto.V3 position = instance.position;
      if (position != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) position, dest);
        // The V3 overload writes the vector's own fields inside the length prefix opened just
        // above.
        DorneLix.Serializer.Write(position, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
      if (instance.facingSpecified)
      {
        float facing = instance.facing;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(facing, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Reads one point. It is called for each field 2 sub-item by the WidgetMonsterSpawnpoint
    /// reader.
    /// </summary>
    private static swc.WidgetMonsterSpawnpoint.Point Read(swc.WidgetMonsterSpawnpoint.Point instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
          case 1:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new swc.WidgetMonsterSpawnpoint.Point()), source);
            // The existing position is passed to the V3 reader, so a repeated field 1 merges into
            // the same vector instead of replacing it.
            proto.V3 position = instance.position;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            proto.V3 v3 = DorneLix.Serializer.Read(position, source);
            ProtoBuf.ProtoReader.EndSubItem(token, source);
            proto.V3 v;
            // Position is replaced only when the nested read returns an object.
            if ((v = v3) != null)
            {
              instance.position = v;
              break;
            }
            break;
          case 2:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new swc.WidgetMonsterSpawnpoint.Point()), source);
            instance.facing = source.ReadSingle();
            instance.facingSpecified = true;
            break;
          default:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new swc.WidgetMonsterSpawnpoint.Point()), source);
            source.AppendExtensionData((IExtensible) instance);
            break;
        }
      if (instance == null)
        ProtoBuf.ProtoReader.NoteObject((object) (instance = new swc.WidgetMonsterSpawnpoint.Point()), source);
      return instance;
    }

    /// <summary>
    /// Writes each EvNotice in evns as its own length-delimited field 1, using header byte 0x0A,
    /// and nothing else of its own.
    /// </summary>
    private static void Write(swc.WidgetNotice instance, ProtoBuf.ProtoWriter dest)
    {
      if (instance.GetType() != typeof (swc.WidgetNotice))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (swc.WidgetNotice), instance.GetType());
      List<swc.WidgetNotice.EvNotice> evns = instance.evns;
      if (evns != null)
      {
        List<swc.WidgetNotice.EvNotice>.Enumerator enumerator = evns.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            swc.WidgetNotice.EvNotice instance1 = enumerator.Current;
            // Field 1 with wire type String gives the header byte 0x0A. The nested Write fills the
            // sub-item between StartSubItem and EndSubItem.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) instance1, dest);
            DorneLix.Serializer.Write(instance1, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      // As in the other writers, stored unknown fields are written last, after all the list
      // entries.
      ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }
  }
}
#pragma warning restore CS0612, CS1591
