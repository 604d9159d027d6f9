/*
 * Reads and writes protobuf wire data by hand for several message types and one enum, with one
 * static Read or Write overload per type inside the partial Serializer model. Each Read loops over
 * field headers until the reader reports zero. It creates its target object only when first
 * needed, through ProtoReader.NoteObject, copies each known field and sets the matching Specified
 * flag, and passes any other field number to AppendExtensionData. Each Write first rejects derived
 * types, then emits fields whose Specified flag is set or lists that are non-null, and finally
 * appends stored extension data so that unrecognised fields survive a round trip. Nested messages
 * and list elements are handled by calling the other overloads between StartSubItem and
 * EndSubItem, so the overloads together form one recursive reader and writer.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace DorneLix {
  public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel {
  
        /// <summary>
        /// Builds a StageResultData from the reader, or merges into the instance passed in when it
        /// is not null. Example: a message carrying field 3 = 10 and field 4 = 11 gives
        /// user_before_level 10 and user_after_level 11, with both Specified flags true and every
        /// other field left as it was.
        /// </summary>
        private static global::proto.StageResultData Read(global::proto.StageResultData instance, ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns the number of the next field. It returns zero at the end of
            // the current message or sub-item, which ends the loop.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                
                if(num == 1) {
                    // The object is created only when the first field arrives, and NoteObject
                    // registers it with the reader before any of its fields are filled in.
                    if (instance == null)
                    {
						ProtoReader.NoteObject(instance = new global::proto.StageResultData(), source);
                    }
					// StartSubItem limits the reader to the nested message's length prefix. The
					// matching EndSubItem must run afterwards to restore the outer limit; without
					// it, later outer fields would be read from the wrong position.
					SubItemToken token0 = ProtoReader.StartSubItem(source);
                    // The existing stage_battle_param is passed in, so a second field-1 entry is
                    // read against the value already present rather than always starting over.
                    global::proto.StageBattleParam readParam = Read(instance.stage_battle_param, source);
                    ProtoReader.EndSubItem(token0, source);
                    global::proto.StageBattleParam val = readParam;
                    // A null result leaves the current stage_battle_param in place.
                    if (val != null)
                    {
                        instance.stage_battle_param = val;
                    }
                    continue;
                }
                if(num == 3) {
                    if (instance == null)
                    {
						ProtoReader.NoteObject(instance = new global::proto.StageResultData(), source);
                    }
					// The Specified flag set below lets the writer tell an explicit 0 apart from a
					// field that never arrived. Example: varint 10 stores 10 and marks the field
					// present.
					uint val = source.ReadUInt32();
                    instance.user_before_level = val;
                    instance.user_before_levelSpecified = true;
                    continue;
                }
                if(num == 4) {
                    if (instance == null)
                    {
						ProtoReader.NoteObject(instance = new global::proto.StageResultData(), source);
                    }
					uint val = source.ReadUInt32();
                    instance.user_after_level = val;
                    instance.user_after_levelSpecified = true;
                    continue;
                }
                if(num == 5) {
                    if (instance == null)
                    {
						ProtoReader.NoteObject(instance = new global::proto.StageResultData(), source);
                    }
					// Elements are added to the current awards list, or to a new list when awards
					// is null.
					List<global::proto.StageResultAward> val = instance.awards;
                    if (val == null)
                    {
                        val = new List<global::proto.StageResultAward>();
                    }
                    // FieldNumber holds the number of the header just read. TryReadFieldHeader
                    // then consumes the next header only if it has the same number. Example: three
                    // consecutive field-5 entries run the loop body three times, and a following
                    // field 6 is left for the outer loop.
                    int num2 = source.FieldNumber;
                    do
                    {
                        List<global::proto.StageResultAward> list = val;
                        SubItemToken token2 = ProtoReader.StartSubItem(source);
                        // Null is passed so that each entry produces its own new StageResultAward
                        // instead of overwriting the previous one.
                        global::proto.StageResultAward val2 = Read((global::proto.StageResultAward)null, source);
                        ProtoReader.EndSubItem(token2, source);
                        list.Add(val2);
                    }while (source.TryReadFieldHeader(num2));
                    continue;
                }
                if(num == 6) {
                    if (instance == null)
                    {
						ProtoReader.NoteObject(instance = new global::proto.StageResultData(), source);
                    }
					List<global::proto.StageResultHero> val = instance.heros;
                    if (val == null)
                    {
                        val = new List<global::proto.StageResultHero>();
                    }
                    int num2 = source.FieldNumber;
                    do
                    {
                        List<global::proto.StageResultHero> list = val;
                        SubItemToken token2 = ProtoReader.StartSubItem(source);
                        // Same run-of-entries loop as for awards, here for field 6. Each entry
                        // becomes a new StageResultHero.
                        global::proto.StageResultHero val2 = Read((global::proto.StageResultHero)null, source);
                        ProtoReader.EndSubItem(token2, source);
                        list.Add(val2);
                    }while (source.TryReadFieldHeader(num2));
                    continue;
                }
                if(num == 7) {
                    if (instance == null)
                    {
						ProtoReader.NoteObject(instance = new global::proto.StageResultData(), source);
                    }
					// top_finish_time is the one signed field in this message, so it is read with
					// ReadInt32 rather than ReadUInt32.
					int val = source.ReadInt32();
                    instance.top_finish_time = val;
                    instance.top_finish_timeSpecified = true;
                    continue;
                }
                if(num == 8) {
                    if (instance == null)
                    {
						ProtoReader.NoteObject(instance = new global::proto.StageResultData(), source);
                    }
					uint val = source.ReadUInt32();
                    instance.user_before_exp = val;
                    instance.user_before_expSpecified = true;
                    continue;
                }
                if(num == 9) {
                    if (instance == null)
                    {
						ProtoReader.NoteObject(instance = new global::proto.StageResultData(), source);
                    }
					uint val = source.ReadUInt32();
                    instance.user_after_exp = val;
                    instance.user_after_expSpecified = true;
                    continue;
                }
                // Any field number without a branch above, 2 for example, is kept as extension
                // data on the instance rather than dropped, so Write can emit it again.
                if (instance == null)
                {
					ProtoReader.NoteObject(instance = new global::proto.StageResultData(), source);
                }
				source.AppendExtensionData(instance);
            }
            // An empty message still produces a non-null StageResultData with no Specified flags
            // set.
            if (instance == null)
            {
				ProtoReader.NoteObject(instance = new global::proto.StageResultData(), source);
            }
            return instance;
        }
    /// <summary>
    /// Writes the six optional StageResultHero fields as varints under numbers 1 to 6, matching the
    /// numbers the StageResultHero Read expects.
    /// </summary>
    private static void Write(global::proto.StageResultHero instance, ProtoWriter dest){
      // The comparison is on the exact runtime type, so an instance of any derived class makes
      // ThrowUnexpectedSubtype raise an error before anything is written.
      if (object.ReferenceEquals(instance.GetType(), typeof(global::proto.StageResultHero)) == false)
      {
        TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.StageResultHero), instance.GetType());
      }
      // A field is written only when its Specified flag is true. Example: grid_index 3 with the
      // flag set writes header 1/Variant and then 3, while a non-zero grid_index with the flag
      // false writes nothing.
      if(instance.grid_indexSpecified) {
        // grid_index is signed. Under the protobuf varint rules, a negative Int32 takes ten bytes
        // on the wire.
        int val = instance.grid_index;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
      }
      if(instance.before_levelSpecified) {
        uint val = instance.before_level;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val, dest);
      }
      if(instance.before_expSpecified) {
        uint val = instance.before_exp;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val, dest);
      }
      if(instance.after_levelSpecified) {
        uint val = instance.after_level;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val, dest);
      }
      if(instance.after_expSpecified) {
        uint val = instance.after_exp;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val, dest);
      }
      if(instance.award_expSpecified) {
        uint val = instance.award_exp;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val, dest);
      }
		// Extension data goes after the known fields, so fields that Read collected through
		// AppendExtensionData are written back out.
		ProtoWriter.AppendExtensionData(instance, dest);
    }
  
        /// <summary>
        /// Reads fields 1 to 6 into the same members that Write emits, setting each Specified flag.
        /// It merges into a passed-in instance or creates one on the first field.
        /// </summary>
        private static global::proto.StageResultHero Read(global::proto.StageResultHero instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                
                if(num == 1) {
                    if (instance == null)
                    {
						ProtoReader.NoteObject(instance = new global::proto.StageResultHero(), source);
                    }
					int val = source.ReadInt32();
                    instance.grid_index = val;
                    instance.grid_indexSpecified = true;
                    continue;
                }
                if(num == 2) {
                    if (instance == null)
                    {
						ProtoReader.NoteObject(instance = new global::proto.StageResultHero(), source);
                    }
					uint val = source.ReadUInt32();
                    instance.before_level = val;
                    instance.before_levelSpecified = true;
                    continue;
                }
                if(num == 3) {
                    if (instance == null)
                    {
						ProtoReader.NoteObject(instance = new global::proto.StageResultHero(), source);
                    }
					uint val = source.ReadUInt32();
                    instance.before_exp = val;
                    instance.before_expSpecified = true;
                    continue;
                }
                if(num == 4) {
                    if (instance == null)
                    {
						ProtoReader.NoteObject(instance = new global::proto.StageResultHero(), source);
                    }
					uint val = source.ReadUInt32();
                    instance.after_level = val;
                    instance.after_levelSpecified = true;
                    continue;
                }
                if(num == 5) {
                    if (instance == null)
                    {
						ProtoReader.NoteObject(instance = new global::proto.StageResultHero(), source);
                    }
					uint val = source.ReadUInt32();
                    instance.after_exp = val;
                    instance.after_expSpecified = true;
                    continue;
                }
                if(num == 6) {
                    if (instance == null)
                    {
						ProtoReader.NoteObject(instance = new global::proto.StageResultHero(), source);
                    }
					uint val = source.ReadUInt32();
                    instance.award_exp = val;
                    instance.award_expSpecified = true;
                    continue;
                }
                if (instance == null)
                {
					ProtoReader.NoteObject(instance = new global::proto.StageResultHero(), source);
                }
				// Unknown field numbers are kept on the hero as extension data for the next Write.
				source.AppendExtensionData(instance);
            }
            // Even a zero-length hero sub-message yields a new object, so callers that pass null
            // always get back a non-null hero.
            if (instance == null)
            {
				ProtoReader.NoteObject(instance = new global::proto.StageResultHero(), source);
            }
            return instance;
        }
    /// <summary>
    /// Writes a StageType as field 1 with an explicit varint per member. The numbers run from -1
    /// for StageType_Invalid through 12 for guild_pk.
    /// </summary>
    private static void Write(global::proto.StageType instance, ProtoWriter dest){
      // The header is written before the value is matched, so it is already in dest when an
      // unmatched value reaches ThrowEnumException.
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      // Example: arena_stage is written as 2, and StageType_Invalid as -1, which takes ten bytes
      // as a varint.
      if (global::proto.StageType.StageType_Invalid == instance) {
        ProtoWriter.WriteInt32(-1, dest);
      } else if (global::proto.StageType.main_stage_normal == instance) {
        ProtoWriter.WriteInt32(0, dest);
      } else if (global::proto.StageType.main_stage_elite == instance) {
        ProtoWriter.WriteInt32(1, dest);
      } else if (global::proto.StageType.arena_stage == instance) {
        ProtoWriter.WriteInt32(2, dest);
      } else if (global::proto.StageType.group_stage == instance) {
        ProtoWriter.WriteInt32(3, dest);
      } else if (global::proto.StageType.peak_arena == instance) {
        ProtoWriter.WriteInt32(4, dest);
      } else if (global::proto.StageType.survival_stage == instance) {
        ProtoWriter.WriteInt32(5, dest);
      } else if (global::proto.StageType.first_pve_sweep == instance) {
        ProtoWriter.WriteInt32(6, dest);
      } else if (global::proto.StageType.first_pvp_sweep == instance) {
        ProtoWriter.WriteInt32(7, dest);
      } else if (global::proto.StageType.second_pve_sweep == instance) {
        ProtoWriter.WriteInt32(8, dest);
      } else if (global::proto.StageType.second_pvp_sweep == instance) {
        ProtoWriter.WriteInt32(9, dest);
      } else if (global::proto.StageType.activity_stage == instance) {
        ProtoWriter.WriteInt32(10, dest);
      } else if (global::proto.StageType.sweep_task == instance) {
        ProtoWriter.WriteInt32(11, dest);
      } else if (global::proto.StageType.guild_pk == instance) {
        ProtoWriter.WriteInt32(12, dest);
      } else {
            // A StageType value outside the listed members is rejected here instead of being
            // written as a raw number.
            ProtoWriter.ThrowEnumException(dest, instance);
    }
    }
  
        /// <summary>
        /// Reads one Int32 and maps it back through the same table the StageType Write uses, so a
        /// value that is written and then read comes back unchanged.
        /// </summary>
        private static global::proto.StageType Read(global::proto.StageType value, ProtoReader source)
        {
            // Example: 4 returns peak_arena, 0 returns main_stage_normal and -1 returns
            // StageType_Invalid.
            int num = source.ReadInt32();
            switch (num)
            {
                case -1:
                    return global::proto.StageType.StageType_Invalid;
                case 0:
                    return global::proto.StageType.main_stage_normal;
                case 1:
                    return global::proto.StageType.main_stage_elite;
                case 2:
                    return global::proto.StageType.arena_stage;
                case 3:
                    return global::proto.StageType.group_stage;
                case 4:
                    return global::proto.StageType.peak_arena;
                case 5:
                    return global::proto.StageType.survival_stage;
                case 6:
                    return global::proto.StageType.first_pve_sweep;
                case 7:
                    return global::proto.StageType.first_pvp_sweep;
                case 8:
                    return global::proto.StageType.second_pve_sweep;
                case 9:
                    return global::proto.StageType.second_pvp_sweep;
                case 10:
                    return global::proto.StageType.activity_stage;
                case 11:
                    return global::proto.StageType.sweep_task;
                case 12:
                    return global::proto.StageType.guild_pk;
            }
            // Any number outside -1 to 12, such as 13, is reported through ThrowEnumException.
            source.ThrowEnumException(typeof(global::proto.StageType), num);
            // This return gives every code path a value after ThrowEnumException.
            return default(global::proto.StageType);
        }
    /// <summary>
    /// Writes the two optional Int32 fields of StoreBuyTimesInfo, id as field 1 and buy_times as
    /// field 2, each only when its flag is set.
    /// </summary>
    private static void Write(global::proto.StoreBuyTimesInfo instance, ProtoWriter dest){
      if (object.ReferenceEquals(instance.GetType(), typeof(global::proto.StoreBuyTimesInfo)) == false)
      {
        TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.StoreBuyTimesInfo), instance.GetType());
      }
      if(instance.idSpecified) {
        int val = instance.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
      }
      if(instance.buy_timesSpecified) {
        int val = instance.buy_times;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
      }
		ProtoWriter.AppendExtensionData(instance, dest);
    }
  
        /// <summary>
        /// Mirrors the StoreBuyTimesInfo Write. Fields 1 and 2 fill id and buy_times and set their
        /// flags, and other numbers become extension data.
        /// </summary>
        private static global::proto.StoreBuyTimesInfo Read(global::proto.StoreBuyTimesInfo instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                
                if(num == 1) {
                    if (instance == null)
                    {
						ProtoReader.NoteObject(instance = new global::proto.StoreBuyTimesInfo(), source);
                    }
					int val = source.ReadInt32();
                    instance.id = val;
                    instance.idSpecified = true;
                    continue;
                }
                if(num == 2) {
                    if (instance == null)
                    {
						ProtoReader.NoteObject(instance = new global::proto.StoreBuyTimesInfo(), source);
                    }
					int val = source.ReadInt32();
                    instance.buy_times = val;
                    instance.buy_timesSpecified = true;
                    continue;
                }
                if (instance == null)
                {
					ProtoReader.NoteObject(instance = new global::proto.StoreBuyTimesInfo(), source);
                }
				source.AppendExtensionData(instance);
            }
            // With no fields at all, a fresh StoreBuyTimesInfo is returned with both flags false.
            if (instance == null)
            {
				ProtoReader.NoteObject(instance = new global::proto.StoreBuyTimesInfo(), source);
            }
            return instance;
        }
    /// <summary>
    /// Same shape as StoreBuyTimesInfo: id is field 1 and exchange_times is field 2, both optional
    /// Int32 varints.
    /// </summary>
    private static void Write(global::proto.SuitExchangeTimesInfo instance, ProtoWriter dest){
      if (object.ReferenceEquals(instance.GetType(), typeof(global::proto.SuitExchangeTimesInfo)) == false)
      {
        TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.SuitExchangeTimesInfo), instance.GetType());
      }
      if(instance.idSpecified) {
        int val = instance.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
      }
      if(instance.exchange_timesSpecified) {
        int val = instance.exchange_times;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
      }
		ProtoWriter.AppendExtensionData(instance, dest);
    }
  
        /// <summary>
        /// Reads id and exchange_times back from fields 1 and 2 and marks each present. Any other
        /// field goes to extension data.
        /// </summary>
        private static global::proto.SuitExchangeTimesInfo Read(global::proto.SuitExchangeTimesInfo instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                
                if(num == 1) {
                    if (instance == null)
                    {
						ProtoReader.NoteObject(instance = new global::proto.SuitExchangeTimesInfo(), source);
                    }
					int val = source.ReadInt32();
                    instance.id = val;
                    instance.idSpecified = true;
                    continue;
                }
                if(num == 2) {
                    if (instance == null)
                    {
						ProtoReader.NoteObject(instance = new global::proto.SuitExchangeTimesInfo(), source);
                    }
					int val = source.ReadInt32();
                    instance.exchange_times = val;
                    instance.exchange_timesSpecified = true;
                    continue;
                }
                if (instance == null)
                {
					ProtoReader.NoteObject(instance = new global::proto.SuitExchangeTimesInfo(), source);
                }
				source.AppendExtensionData(instance);
            }
            if (instance == null)
            {
				ProtoReader.NoteObject(instance = new global::proto.SuitExchangeTimesInfo(), source);
            }
            return instance;
        }
    /// <summary>
    /// Writes SyncFrame.data as a repeated, length-delimited field 1 with one entry per list
    /// element. A null or empty list writes nothing for that field.
    /// </summary>
    private static void Write(global::proto.SyncFrame instance, ProtoWriter dest){
      if (object.ReferenceEquals(instance.GetType(), typeof(global::proto.SyncFrame)) == false)
      {
        TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.SyncFrame), instance.GetType());
      }
      if(instance.data != null) {
        List<global::proto.SyncFrame.Data> val = instance.data;
        foreach (global::proto.SyncFrame.Data val0 in val) {
          ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
          // StartSubItem reserves the length prefix for the nested message, and EndSubItem fills
          // it in once the SyncFrame.Data overload has written the element's fields.
          SubItemToken token0 = ProtoWriter.StartSubItem(val0, dest);
          Write(val0, dest);
          ProtoWriter.EndSubItem(token0, dest);
        }
      }
		ProtoWriter.AppendExtensionData(instance, dest);
    }
  
        /// <summary>
        /// Reads each field-1 entry as a SyncFrame.Data sub-message and adds it to the data list,
        /// using the same run-of-entries loop as the other list fields.
        /// </summary>
        private static global::proto.SyncFrame Read(global::proto.SyncFrame instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                
                if(num == 1) {
                    if (instance == null)
                    {
						ProtoReader.NoteObject(instance = new global::proto.SyncFrame(), source);
                    }
					// Entries are added to the current data list, or to a new list when data is
					// null.
					List<global::proto.SyncFrame.Data> val = instance.data;
                    if (val == null)
                    {
                        val = new List<global::proto.SyncFrame.Data>();
                    }
                    int num2 = source.FieldNumber;
                    do
                    {
                        List<global::proto.SyncFrame.Data> list = val;
                        SubItemToken token2 = ProtoReader.StartSubItem(source);
                        // Null is passed so that each entry becomes a separate SyncFrame.Data.
                        global::proto.SyncFrame.Data val2 = Read((global::proto.SyncFrame.Data)null, source);
                        ProtoReader.EndSubItem(token2, source);
                        list.Add(val2);
                    }while (source.TryReadFieldHeader(num2));
                    continue;
                }
                if (instance == null)
                {
					ProtoReader.NoteObject(instance = new global::proto.SyncFrame(), source);
                }
				source.AppendExtensionData(instance);
            }
            if (instance == null)
            {
				ProtoReader.NoteObject(instance = new global::proto.SyncFrame(), source);
            }
            return instance;
        }
    /// <summary>
    /// Writes message_id as a varint in field 1 and the data payload as length-delimited bytes in
    /// field 2.
    /// </summary>
    private static void Write(global::proto.SyncFrame.Data instance, ProtoWriter dest){
      if (object.ReferenceEquals(instance.GetType(), typeof(global::proto.SyncFrame.Data)) == false)
      {
        TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.SyncFrame.Data), instance.GetType());
      }
      if(instance.message_idSpecified) {
        uint val = instance.message_id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(val, dest);
      }
      // The payload is written only when the flag is set and the array is non-null. A specified
      // but null array writes nothing.
      if(instance.dataSpecified) {
        byte[] val = instance.data;
        if (val != null) {
          ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
          ProtoWriter.WriteBytes(val, dest);
        }
      }
		ProtoWriter.AppendExtensionData(instance, dest);
    }
  
        private static global::proto.SyncFrame.Data Read(global::proto.SyncFrame.Data instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                
                if(num == 1) {
                    if (instance == null)
                    {
						ProtoReader.NoteObject(instance = new global::proto.SyncFrame.Data(), source);
                    }
					uint val = source.ReadUInt32();
                    instance.message_id = val;
                    instance.message_idSpecified = true;
                    continue;
                }
                if(num == 2) {
                    if (instance == null)
                    {
						ProtoReader.NoteObject(instance = new global::proto.SyncFrame.Data(), source);
                    }
					// AppendBytes adds the incoming bytes after any existing array. Example: if
					// data already holds 2 bytes and the field carries 3, the result is a 5-byte
					// array, so repeated field-2 entries are joined together.
					byte[] val = ProtoReader.AppendBytes(instance.data, source);
                    if (val != null)
                    {
                        instance.data = val;
                    }
                    // The flag is set even if the returned array is null, which would leave data
                    // unchanged.
                    instance.dataSpecified = true;
                    continue;
                }
                if (instance == null)
                {
					ProtoReader.NoteObject(instance = new global::proto.SyncFrame.Data(), source);
                }
				source.AppendExtensionData(instance);
            }
            if (instance == null)
            {
				ProtoReader.NoteObject(instance = new global::proto.SyncFrame.Data(), source);
            }
            return instance;
        }
    /// <summary>
    /// Writes svr_time, the optional sync_id, and the list of sync frames as repeated field 3.
    /// </summary>
    private static void Write(global::proto.SyncObject instance, ProtoWriter dest){
      if (object.ReferenceEquals(instance.GetType(), typeof(global::proto.SyncObject)) == false)
      {
        TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.SyncObject), instance.GetType());
      }
      {
        // svr_time has no Specified check, so it is always written, including 0, as a fixed 4-byte
        // float.
        float val = instance.svr_time;
        ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(val, dest);
      }
      if(instance.sync_idSpecified) {
        int val = instance.sync_id;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
      }
      // Each SyncFrame is written as its own field-3 sub-message through the SyncFrame overload,
      // which in turn writes the SyncFrame.Data entries.
      if(instance.sync_frames != null) {
        List<global::proto.SyncFrame> val = instance.sync_frames;
        foreach (global::proto.SyncFrame val0 in val) {
          ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
          SubItemToken token0 = ProtoWriter.StartSubItem(val0, dest);
          Write(val0, dest);
          ProtoWriter.EndSubItem(token0, dest);
        }
      }
		ProtoWriter.AppendExtensionData(instance, dest);
    }
  
        /// <summary>
        /// Reads a SyncObject: field 1 as a float, field 2 as an optional Int32, and field 3 as a
        /// run of SyncFrame sub-messages.
        /// </summary>
        private static global::proto.SyncObject Read(global::proto.SyncObject instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                
                if(num == 1) {
                    if (instance == null)
                    {
						ProtoReader.NoteObject(instance = new global::proto.SyncObject(), source);
                    }
					// ReadSingle takes the 4 fixed bytes matching the Fixed32 header used by the
					// SyncObject Write. No flag is set because svr_time has none.
					float val = source.ReadSingle();
                    instance.svr_time = val;
                    continue;
                }
                if(num == 2) {
                    if (instance == null)
                    {
						ProtoReader.NoteObject(instance = new global::proto.SyncObject(), source);
                    }
					int val = source.ReadInt32();
                    instance.sync_id = val;
                    instance.sync_idSpecified = true;
                    continue;
                }
                if(num == 3) {
                    if (instance == null)
                    {
						ProtoReader.NoteObject(instance = new global::proto.SyncObject(), source);
                    }
					List<global::proto.SyncFrame> val = instance.sync_frames;
                    if (val == null)
                    {
                        val = new List<global::proto.SyncFrame>();
                    }
                    // Consecutive field-3 headers are consumed by the inner loop. Example: five
                    // frames in a row give five calls to the SyncFrame Read.
                    int num2 = source.FieldNumber;
                    do
                    {
                        List<global::proto.SyncFrame> list = val;
                        SubItemToken token2 = ProtoReader.StartSubItem(source);
                        global::proto.SyncFrame val2 = Read((global::proto.SyncFrame)null, source);
                        ProtoReader.EndSubItem(token2, source);
                        list.Add(val2);
                    }while (source.TryReadFieldHeader(num2));
                    continue;
                }
                if (instance == null)
                {
					ProtoReader.NoteObject(instance = new global::proto.SyncObject(), source);
                }
				source.AppendExtensionData(instance);
            }
            if (instance == null)
            {
				ProtoReader.NoteObject(instance = new global::proto.SyncObject(), source);
            }
            return instance;
        }
    /// <summary>
    /// Writes SystemDialogButtonData: key as field 1, two repeated long lists as fields 2 and 5,
    /// and optional string and byte fields 3 and 4.
    /// </summary>
    private static void Write(global::proto.SystemDialogButtonData instance, ProtoWriter dest){
      if (object.ReferenceEquals(instance.GetType(), typeof(global::proto.SystemDialogButtonData)) == false)
      {
        TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.SystemDialogButtonData), instance.GetType());
      }
      if(instance.keySpecified) {
        int val = instance.key;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
      }
      // Each long gets its own field-2 header, so the list is written unpacked. Example: {5, 7}
      // becomes two 2/Variant headers, each followed by its varint.
      if(instance.int_params != null) {
        List<long> val = instance.int_params;
        foreach (long val0 in val) {
          ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
          ProtoWriter.WriteInt64(val0, dest);
        }
      }
      // str_param is written only when its flag is set and the string is non-null. It is
      // length-delimited under field 3.
      if(instance.str_paramSpecified) {
        string val = instance.str_param;
        if (val != null) {
          ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
          ProtoWriter.WriteString(val, dest);
        }
      }
      // cache_pkg follows the same rule as str_param: flag set and array non-null. The raw bytes
      // are written under field 4.
      if(instance.cache_pkgSpecified) {
        byte[] val = instance.cache_pkg;
        if (val != null) {
          ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
          ProtoWriter.WriteBytes(val, dest);
        }
      }
      // buy_params is written the same way as int_params, one 5/Variant header per element.
      // Negative values take ten bytes each.
      if(instance.buy_params != null) {
        List<long> val = instance.buy_params;
        foreach (long val0 in val) {
          ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
          ProtoWriter.WriteInt64(val0, dest);
        }
      }
		// Unknown fields kept on the instance are written after the five known ones.
		ProtoWriter.AppendExtensionData(instance, dest);
    }
  
  }
  
}
