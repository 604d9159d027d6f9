/*
 * Reads and writes battle messages in the protocol buffer wire format through protobuf-net's
 * ProtoReader and ProtoWriter. Each Read method loops over field headers and creates the target
 * object only when it first needs one, registering it with NoteObject. Known fields set both the
 * value and its matching Specified flag, and unknown field numbers are kept as extension data.
 * Each Write method rejects subtypes, emits only set fields in ascending field-number order and
 * wraps nested messages in StartSubItem/EndSubItem. It appends extension data last. Enums are
 * mapped explicitly between wire integers and members, and unknown numbers are passed to
 * ThrowEnumException.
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
    #region BattlePlayerData
    /// <summary>
    /// Decodes a BattlePlayerData, merging into value when one is passed, or creating one
    /// otherwise. Wire fields: 1 guid, 2 is_host, 3 conn_state, 4 heros, 5 partners, 6 player_name,
    /// 7 player_level, 8 camp, 9 show_hero_info, 10 vip_level, 11 call_asst_energy, 12
    /// main_hero_id.
    /// </summary>
    private static BattlePlayerData Read(BattlePlayerData value, ProtoReader reader)
    {
      // Both enum locals are declared outside the loop, so each holds the last value decoded for
      // its field until it is copied onto the object.
      BattlePlayerConnectState.State state = default(BattlePlayerConnectState.State);
      BattleCamp camp = default(BattleCamp);
      int field;
      // ReadFieldHeader returns 0 at the end of the message or of the current sub-item, which ends
      // the loop.
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        if (field != 1)
        {
          if (field != 2)
          {
            if (field != 3)
            {
              if (field != 4)
              {
                if (field != 5)
                {
                  if (field != 6)
                  {
                    if (field != 7)
                    {
                      if (field != 8)
                      {
                        if (field != 9)
                        {
                          if (field != 10)
                          {
                            if (field != 11)
                            {
                              if (field != 12)
                              {
                                // Any field number outside 1 to 12 is stored on the object through
                                // AppendExtensionData, so the unknown field is kept rather than
                                // lost.
                                if (value == null)
                                {
                                  // Every branch repeats this lazy creation so the object is made
                                  // only once a field actually arrives. NoteObject registers the
                                  // new instance with the reader.
                                  BattlePlayerData created = new BattlePlayerData();
                                  ProtoReader.NoteObject(created, reader);
                                  value = created;
                                }
                                reader.AppendExtensionData(value);
                              }
                              else
                              {
                                if (value == null)
                                {
                                  BattlePlayerData created = new BattlePlayerData();
                                  ProtoReader.NoteObject(created, reader);
                                  value = created;
                                }
                                int number = reader.ReadInt32();
                                // The Specified flag records that the field was present on the
                                // wire, so a decoded 0 can be told apart from a field that was
                                // never sent.
                                value.main_hero_id = number;
                                value.main_hero_idSpecified = true;
                              }
                            }
                            else
                            {
                              if (value == null)
                              {
                                BattlePlayerData created = new BattlePlayerData();
                                ProtoReader.NoteObject(created, reader);
                                value = created;
                              }
                              int number = reader.ReadInt32();
                              value.call_asst_energy = number;
                              value.call_asst_energySpecified = true;
                            }
                          }
                          else
                          {
                            if (value == null)
                            {
                              BattlePlayerData created = new BattlePlayerData();
                              ProtoReader.NoteObject(created, reader);
                              value = created;
                            }
                            int number = reader.ReadInt32();
                            value.vip_level = number;
                            value.vip_levelSpecified = true;
                          }
                        }
                        else
                        {
                          if (value == null)
                          {
                            BattlePlayerData created = new BattlePlayerData();
                            ProtoReader.NoteObject(created, reader);
                            value = created;
                          }
                          // StartSubItem confines the reader to the length-prefixed bytes of the
                          // nested message, and EndSubItem checks that they were fully consumed.
                          SubItemToken token = ProtoReader.StartSubItem(reader);
                          // The current show_hero_info is passed in, so a second occurrence of
                          // field 9 merges into the existing object instead of replacing it.
                          BasicUserShowHeroInfo readInfo = Read(value.show_hero_info, reader);
                          ProtoReader.EndSubItem(token, reader);
                          BasicUserShowHeroInfo info = readInfo;
                          // A null result leaves the previous show_hero_info untouched.
                          if (info != null)
                             value.show_hero_info = info;
                        }
                      }
                      else
                      {
                        if (value == null)
                        {
                          BattlePlayerData created = new BattlePlayerData();
                          ProtoReader.NoteObject(created, reader);
                          value = created;
                        }
                        int number = reader.ReadInt32();
                        // Maps wire numbers 0 to 5 onto BattleCamp. For example, 3 becomes CAMP3.
                        // Any other number, such as 6, goes to ThrowEnumException.
                        if (number == 0)
                        {
                          camp = BattleCamp.CAMP_INVAILD;
                        }
                        else
                        {
                          if (number == 1)
                          {
                            camp = BattleCamp.CAMP1;
                          }
                          else
                          {
                            if (number == 2)
                            {
                              camp = BattleCamp.CAMP2;
                            }
                            else
                            {
                              if (number == 3)
                              {
                                camp = BattleCamp.CAMP3;
                              }
                              else
                              {
                                if (number == 4)
                                {
                                  camp = BattleCamp.CAMP4;
                                }
                                else
                                {
                                  if (number != 5)
                                  {
                                    reader.ThrowEnumException(typeof(BattleCamp), number);
                                  }
                                  else
                                  {
                                    camp = BattleCamp.CAMP5;
                                  }
                                }
                              }
                            }
                          }
                        }
                        // The camp is stored only after the mapping chain, so it is always one of
                        // the six listed members when it gets here.
                        value.camp = camp;
                        value.campSpecified = true;
                      }
                    }
                    else
                    {
                      if (value == null)
                      {
                        BattlePlayerData created = new BattlePlayerData();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                      }
                      // Field 7 is read as a signed 32-bit varint.
                      int number = reader.ReadInt32();
                      value.player_level = number;
                      value.player_levelSpecified = true;
                    }
                  }
                  else
                  {
                    if (value == null)
                    {
                      BattlePlayerData created = new BattlePlayerData();
                      ProtoReader.NoteObject(created, reader);
                      value = created;
                    }
                    // A null string leaves the earlier name in place, but the Specified flag is
                    // still set.
                    string name = reader.ReadString();
                    if (name != null)
                      value.player_name = name;
                    value.player_nameSpecified = true;
                  }
                }
                else
                {
                  if (value == null)
                  {
                    BattlePlayerData created = new BattlePlayerData();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                  }
                  // The existing partners list is reused when present, so repeated fields append
                  // to it.
                  List<BattleHeroInfo> list = value.partners;
                  if (list == null)
                  {
                    list = new List<BattleHeroInfo>();
                  }
                  // The current field number is remembered so that TryReadFieldHeader only
                  // consumes further headers with that same number. A run of consecutive field-5
                  // entries is therefore read in one pass.
                  int fieldNumber = reader.FieldNumber;
                  do
                  {
                    List<BattleHeroInfo> target = list;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Each element starts from null, so every BattleHeroInfo is a fresh object
                    // read from its own length-delimited block.
                    BattleHeroInfo item = Read((BattleHeroInfo)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    target.Add(item);
                  }
                  while (reader.TryReadFieldHeader(fieldNumber));
                }
              }
              else
              {
                if (value == null)
                {
                  BattlePlayerData created = new BattlePlayerData();
                  ProtoReader.NoteObject(created, reader);
                  value = created;
                }
                // Field 4 uses the same list-reading pattern as field 5, but appends to heros.
                List<BattleHeroInfo> list = value.heros;
                if (list == null)
                {
                  list = new List<BattleHeroInfo>();
                }
                int fieldNumber = reader.FieldNumber;
                do
                {
                  List<BattleHeroInfo> target = list;
                  SubItemToken token = ProtoReader.StartSubItem(reader);
                  BattleHeroInfo item = Read((BattleHeroInfo)null, reader);
                  ProtoReader.EndSubItem(token, reader);
                  target.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
              }
            }
            else
            {
              if (value == null)
              {
                BattlePlayerData created = new BattlePlayerData();
                ProtoReader.NoteObject(created, reader);
                value = created;
              }
              // Maps wire numbers onto connection states: 0 Normal, 1 Offline, 2 Escape, 3 ReBorn.
              // Any other number goes to ThrowEnumException.
              int number = reader.ReadInt32();
              if (number == 0)
              {
                state = BattlePlayerConnectState.State.Normal;
              }
              else
              {
                if (number == 1)
                {
                  state = BattlePlayerConnectState.State.Offline;
                }
                else
                {
                  if (number == 2)
                  {
                    state = BattlePlayerConnectState.State.Escape;
                  }
                  else
                  {
                    if (number != 3)
                    {
                      reader.ThrowEnumException(typeof(BattlePlayerConnectState.State), number);
                    }
                    else
                    {
                      state = BattlePlayerConnectState.State.ReBorn;
                    }
                  }
                }
              }
              value.conn_state = state;
              value.conn_stateSpecified = true;
            }
          }
          else
          {
            if (value == null)
            {
              BattlePlayerData created = new BattlePlayerData();
              ProtoReader.NoteObject(created, reader);
              value = created;
            }
            // The boolean arrives as a varint.
            bool isHost = reader.ReadBoolean();
            value.is_host = isHost;
            value.is_hostSpecified = true;
          }
        }
        else
        {
          if (value == null)
          {
            BattlePlayerData created = new BattlePlayerData();
            ProtoReader.NoteObject(created, reader);
            value = created;
          }
          // The guid is read as an unsigned 64-bit varint, so values above long.MaxValue are kept
          // intact.
          ulong guid = reader.ReadUInt64();
          value.guid = guid;
          value.guidSpecified = true;
        }
      }
      // A message with no fields at all still produces a new registered object, so the caller
      // receives an instance rather than null.
      if (value == null)
      {
        BattlePlayerData created = new BattlePlayerData();
        ProtoReader.NoteObject(created, reader);
        value = created;
      }
      return value;
    }
    #endregion
    #region BattleResult
    /// <summary>
    /// Writes the enum as field 1 with varint wire type. Invalid is written as -1, and the other
    /// members as 0 to 3 in declaration order. Any other value goes to ThrowEnumException.
    /// </summary>
    private static void Write(BattleResultType value, ProtoWriter writer)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      if (value == BattleResultType.Invalid)
      {
        // A negative int32 is sign-extended to 64 bits in varint form, so -1 takes ten bytes on
        // the wire.
        ProtoWriter.WriteInt32(-1, writer);
      }
      else
      {
        if (value == BattleResultType.Win)
        {
          ProtoWriter.WriteInt32(0, writer);
        }
        else
        {
          if (value == BattleResultType.Lose)
          {
            ProtoWriter.WriteInt32(1, writer);
          }
          else
          {
            if (value == BattleResultType.Timeout)
            {
              ProtoWriter.WriteInt32(2, writer);
            }
            else
            {
              if (value != BattleResultType.Quit)
              {
                ProtoWriter.ThrowEnumException(writer, value);
              }
              else
              {
                ProtoWriter.WriteInt32(3, writer);
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// The value parameter is not used. The result comes only from the integer just read, with -1
    /// decoding to Invalid and 0 to 3 decoding to Win, Lose, Timeout and Quit.
    /// </summary>
    private static BattleResultType Read(BattleResultType value, ProtoReader reader)
    {
      BattleResultType result = default(BattleResultType);
      int number = reader.ReadInt32();
      if (number == -1)
      {
        result = BattleResultType.Invalid;
      }
      else
      {
        if (number == 0)
        {
          result = BattleResultType.Win;
        }
        else
        {
          if (number == 1)
          {
            result = BattleResultType.Lose;
          }
          else
          {
            if (number == 2)
            {
              result = BattleResultType.Timeout;
            }
            else
            {
              if (number != 3)
              {
                reader.ThrowEnumException(typeof(BattleResultType), number);
              }
              else
              {
                result = BattleResultType.Quit;
              }
            }
          }
        }
      }
      return result;
    }
    #endregion
    #region BattleSceneData
    /// <summary>
    /// Writes field 1 (id) when set, then field 4 once per chest, then any stored extension data.
    /// </summary>
    private static void Write(BattleSceneData value, ProtoWriter writer)
    {
      // Only the exact BattleSceneData type is accepted. A subclass instance is passed to
      // ThrowUnexpectedSubtype, because this writer only knows the base layout.
      if (value.GetType() != typeof(BattleSceneData))
      {
        TypeModel.ThrowUnexpectedSubtype(typeof(BattleSceneData), value.GetType());
      }
      if (value.idSpecified)
      {
        int id = value.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(id, writer);
      }
      // A null list writes nothing, and so does an empty list. Each chest gets its own field-4
      // header instead of being packed.
      if (value.chests != null)
      {
        List<BattleChestData> list = value.chests;
        foreach (BattleChestData item in list)
        {
          ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
          // StartSubItem reserves room for the length prefix, and EndSubItem fills it in once the
          // nested Write for BattleChestData has emitted its bytes.
          SubItemToken token = ProtoWriter.StartSubItem(item, writer);
          Write(item, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
      // Unknown fields captured by Read are written last, so they pass through a read and write
      // unchanged.
      ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Decodes field 1 into id and repeated field 4 into chests. Every other field number is kept
    /// as extension data.
    /// </summary>
    private static BattleSceneData Read(BattleSceneData value, ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        if (field != 1)
        {
          if (field != 4)
          {
            if (value == null)
            {
              BattleSceneData created = new BattleSceneData();
              ProtoReader.NoteObject(created, reader);
              value = created;
            }
            reader.AppendExtensionData(value);
          }
          else
          {
            if (value == null)
            {
              BattleSceneData created = new BattleSceneData();
              ProtoReader.NoteObject(created, reader);
              value = created;
            }
            List<BattleChestData> list = value.chests;
            if (list == null)
            {
              list = new List<BattleChestData>();
            }
            // The same-number loop reads a run of consecutive chest entries. A later, non-adjacent
            // field-4 entry re-enters this branch and appends to the existing chests list.
            int fieldNumber = reader.FieldNumber;
            do
            {
              List<BattleChestData> target = list;
              SubItemToken token = ProtoReader.StartSubItem(reader);
              BattleChestData item = Read((BattleChestData)null, reader);
              ProtoReader.EndSubItem(token, reader);
              target.Add(item);
            }
            while (reader.TryReadFieldHeader(fieldNumber));
          }
        }
        else
        {
          if (value == null)
          {
            BattleSceneData created = new BattleSceneData();
            ProtoReader.NoteObject(created, reader);
            value = created;
          }
          int id = reader.ReadInt32();
          value.id = id;
          value.idSpecified = true;
        }
      }
      // With no fields read, a fresh registered BattleSceneData is returned.
      if (value == null)
      {
        BattleSceneData created = new BattleSceneData();
        ProtoReader.NoteObject(created, reader);
        value = created;
      }
      return value;
    }
    #endregion
    #region BattleStatisticalData
    /// <summary>
    /// Writes each set field in ascending field-number order. Scalars are emitted only when their
    /// Specified flag is true, so a 0 with the flag set is still written while an unset value is
    /// omitted.
    /// </summary>
    private static void Write(BattleStatisticalData value, ProtoWriter writer)
    {
      // Subclass instances are passed to ThrowUnexpectedSubtype, as in the scene writer above.
      if (value.GetType() != typeof(BattleStatisticalData))
      {
        TypeModel.ThrowUnexpectedSubtype(typeof(BattleStatisticalData), value.GetType());
      }
      if (value.hero_dead_numSpecified)
      {
        int number = value.hero_dead_num;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(number, writer);
      }
      if (value.hero_class_constraintSpecified)
      {
        // Booleans are varints, so true takes a single byte with value 1.
        bool flag = value.hero_class_constraint;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(flag, writer);
      }
      if (value.is_open_all_chestSpecified)
      {
        bool flag = value.is_open_all_chest;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(flag, writer);
      }
      if (value.is_kill_all_monsterSpecified)
      {
        bool flag = value.is_kill_all_monster;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(flag, writer);
      }
      if (value.is_hit_debuffSpecified)
      {
        bool flag = value.is_hit_debuff;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(flag, writer);
      }
      if (value.is_avoid_all_trapSpecified)
      {
        bool flag = value.is_avoid_all_trap;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(flag, writer);
      }
      if (value.is_destroy_all_trapSpecified)
      {
        bool flag = value.is_destroy_all_trap;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(flag, writer);
      }
      if (value.hero_hp_constraintSpecified)
      {
        bool flag = value.hero_hp_constraint;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(flag, writer);
      }
      if (value.top_damageSpecified)
      {
        int number = value.top_damage;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
        ProtoWriter.WriteInt32(number, writer);
      }
      // Each scene is written as its own length-delimited field-11 entry through the nested
      // SceneStatistical writer.
      if (value.scenes != null)
      {
        List<BattleStatisticalData.SceneStatistical> list = value.scenes;
        foreach (BattleStatisticalData.SceneStatistical item in list)
        {
          ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
          SubItemToken token = ProtoWriter.StartSubItem(item, writer);
          Write(item, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
      if (value.active_skill_numSpecified)
      {
        int number = value.active_skill_num;
        ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
        ProtoWriter.WriteInt32(number, writer);
      }
      if (value.charge_skill_numSpecified)
      {
        int number = value.charge_skill_num;
        ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
        ProtoWriter.WriteInt32(number, writer);
      }
      if (value.battle_timeSpecified)
      {
        int number = value.battle_time;
        ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
        ProtoWriter.WriteInt32(number, writer);
      }
      if (value.combo_inputSpecified)
      {
        int number = value.combo_input;
        ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
        ProtoWriter.WriteInt32(number, writer);
      }
      if (value.swipe_inputSpecified)
      {
        int number = value.swipe_input;
        ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
        ProtoWriter.WriteInt32(number, writer);
      }
      if (value.swipe_skill_executedSpecified)
      {
        int number = value.swipe_skill_executed;
        ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
        ProtoWriter.WriteInt32(number, writer);
      }
      if (value.charge_attack_inputSpecified)
      {
        int number = value.charge_attack_input;
        ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
        ProtoWriter.WriteInt32(number, writer);
      }
      if (value.active_skill_inputSpecified)
      {
        int number = value.active_skill_input;
        ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
        ProtoWriter.WriteInt32(number, writer);
      }
      if (value.switch_hero_inputSpecified)
      {
        int number = value.switch_hero_input;
        ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
        ProtoWriter.WriteInt32(number, writer);
      }
      if (value.switch_hero_executedSpecified)
      {
        int number = value.switch_hero_executed;
        ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
        ProtoWriter.WriteInt32(number, writer);
      }
      if (value.qte_promptSpecified)
      {
        int number = value.qte_prompt;
        ProtoWriter.WriteFieldHeader(23, WireType.Variant, writer);
        ProtoWriter.WriteInt32(number, writer);
      }
      if (value.qte_executedSpecified)
      {
        int number = value.qte_executed;
        ProtoWriter.WriteFieldHeader(24, WireType.Variant, writer);
        ProtoWriter.WriteInt32(number, writer);
      }
      // The integers are written unpacked, one header per element. For example, [5, 7] becomes key
      // 25/varint, 5, then key 25/varint, 7. The key is (25 << 3) | 0 = 200, which needs two
      // varint bytes.
      if (value.call_asst_executed != null)
      {
        List<int> list = value.call_asst_executed;
        foreach (int item in list)
        {
          ProtoWriter.WriteFieldHeader(25, WireType.Variant, writer);
          ProtoWriter.WriteInt32(item, writer);
        }
      }
      // The float is written as field 26 with Fixed32 wire type, taking four little-endian bytes.
      // Its key is (26 << 3) | 5 = 213.
      if (value.delegate_time_proportionSpecified)
      {
        float proportion = value.delegate_time_proportion;
        ProtoWriter.WriteFieldHeader(26, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(proportion, writer);
      }
      // Each guid is written as its own field-27 unsigned 64-bit varint, with no packing.
      if (value.kill_eval_guids != null)
      {
        List<ulong> list = value.kill_eval_guids;
        foreach (ulong item in list)
        {
          ProtoWriter.WriteFieldHeader(27, WireType.Variant, writer);
          ProtoWriter.WriteUInt64(item, writer);
        }
      }
      // Survive guids follow the same per-element pattern under field 28.
      if (value.survive_eval_guids != null)
      {
        List<ulong> list = value.survive_eval_guids;
        foreach (ulong item in list)
        {
          ProtoWriter.WriteFieldHeader(28, WireType.Variant, writer);
          ProtoWriter.WriteUInt64(item, writer);
        }
      }
      // infinite_data is a single optional nested message, emitted as field 30 only when it is
      // non-null.
      if (value.infinite_data != null)
      {
        BattleStatisticalData.InfiniteData data = value.infinite_data;
        ProtoWriter.WriteFieldHeader(30, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(data, writer);
        Write(data, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      // Extension data goes last, after all known fields.
      ProtoWriter.AppendExtensionData(value, writer);
    }
    #endregion
  }
}
