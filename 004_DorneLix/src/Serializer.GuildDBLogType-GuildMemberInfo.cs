/*
 * Converts guild records and guild enums to and from the protobuf wire format. There is one static
 * Read or Write overload per type, and the argument type picks the overload. Message writers emit
 * a field only when its Specified flag is true, and a string only when it is also non-null; each
 * field gets a fixed field number and wire type, and any kept extension data is appended at the
 * end. Message readers loop over field headers, create the target object on the first field if
 * none was passed, and keep unknown field numbers as extension data. Enum readers and writers map
 * members to fixed integers and send any other value to ThrowEnumException.
 */
namespace DorneLix
{
  using System;
  using ProtoBuf;
  using ProtoBuf.Meta;
  using global::proto;

  public sealed partial class Serializer : TypeModel
  {
    /// <summary>
    /// Reads one varint as Int32 and maps wire values 0 to 18 onto GuildDBLogType members by
    /// explicit cases rather than by a cast. For example, wire value 13 returns
    /// GUILD_LOG_BID_SUCCEED. Any value outside 0 to 18 reaches ThrowEnumException, and the
    /// incoming x is returned only if that call comes back without throwing.
    /// </summary>
    private static proto.GuildDBLogType Read(proto.GuildDBLogType x, ProtoReader source) {
      int num = source.ReadInt32();
      switch(num) {
        default:{
          source.ThrowEnumException(typeof(proto.GuildDBLogType), num);
          break;
        }
        
        case 0:{
          return proto.GuildDBLogType.GUILD_LOG_NONE;
        }
        
        case 1:{
          return proto.GuildDBLogType.GUILD_LOG_JOIN;
        }
        
        case 2:{
          return proto.GuildDBLogType.GUILD_LOG_EXIT;
        }
        
        case 3:{
          return proto.GuildDBLogType.GUILD_LOG_KICK;
        }
        
        case 4:{
          return proto.GuildDBLogType.GUILD_LOG_CHANGE_MANIFESTO;
        }
        
        case 5:{
          return proto.GuildDBLogType.GUILD_LOG_CHANGE_STATUS;
        }
        
        case 6:{
          return proto.GuildDBLogType.GUILD_LOG_CHANGE_INFO;
        }
        
        case 7:{
          return proto.GuildDBLogType.GUILD_LOG_ACTIVITY_FLOURISH;
        }
        
        case 8:{
          return proto.GuildDBLogType.GUILD_LOG_ACTIVITY_FIRE;
        }
        
        case 9:{
          return proto.GuildDBLogType.GUILD_LOG_ACTIVITY_BOSS;
        }
        
        case 10:{
          return proto.GuildDBLogType.GUILD_LOG_CHANGE_JOIN_COND;
        }
        
        case 11:{
          return proto.GuildDBLogType.GUILD_LOG_CHANGE_JOIN_LEVEL;
        }
        
        case 12:{
          return proto.GuildDBLogType.GUILD_LOG_CHANGE_TITLE;
        }
        
        case 13:{
          return proto.GuildDBLogType.GUILD_LOG_BID_SUCCEED;
        }
        
        case 14:{
          return proto.GuildDBLogType.GUILD_LOG_BID_FAILED;
        }
        
        case 15:{
          return proto.GuildDBLogType.GUILD_LOG_WAR_START;
        }
        
        case 16:{
          return proto.GuildDBLogType.GUILD_LOG_WAR_END_SUCCEED;
        }
        
        case 17:{
          return proto.GuildDBLogType.GUILD_LOG_WAR_END_FAILED;
        }
        
        case 18:{
          return proto.GuildDBLogType.GUILD_LOG_WAR_KILL;
        }
      }
      return x;
    }
    
    /// <summary>
    /// Writes a GuildDetail as fields 1 to 15 in ascending order. The exact-type check rejects
    /// subclasses, because this method only knows GuildDetail's own fields and would silently drop
    /// anything a subtype adds. For example, with only guild_id = 5 and level = 3 specified, the
    /// output is header byte 0x08 (field 1, varint) followed by 0x05, then 0x20 (field 4, varint)
    /// followed by 0x03.
    /// </summary>
    private static void Write(proto.GuildDetail obj, ProtoWriter dest) {
      if(obj.GetType() != typeof(proto.GuildDetail)) {
        TypeModel.ThrowUnexpectedSubtype(typeof(proto.GuildDetail), obj.GetType());
      }
      
      {
        // Each scalar follows the same pattern: check the Specified flag, write the header with
        // the field number and wire type, then write the value. Under protobuf varint rules, a
        // negative Int32 written here takes ten bytes on the wire.
        if(obj.guild_idSpecified) {
          int optionValue = obj.guild_id;
          ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
          ProtoWriter.WriteInt32(optionValue, dest);
        }
        
        if(obj.guild_guidSpecified) {
          System.UInt64 optionValue0 = obj.guild_guid;
          ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
          ProtoWriter.WriteUInt64(optionValue0, dest);
        }
        
        // Strings need both conditions: the Specified flag and a non-null value. A name that is
        // Specified but null writes nothing at all, so a reader sees the field as absent and
        // leaves nameSpecified false.
        if(obj.nameSpecified) {
          string optionValue1 = obj.name;
          
          if(optionValue1 != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(optionValue1, dest);
          }
        }
        
        if(obj.levelSpecified) {
          int optionValue2 = obj.level;
          ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
          ProtoWriter.WriteInt32(optionValue2, dest);
        }
        
        if(obj.flourishSpecified) {
          int optionValue3 = obj.flourish;
          ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
          ProtoWriter.WriteInt32(optionValue3, dest);
        }
        
        if(obj.declarationSpecified) {
          string optionValue4 = obj.declaration;
          
          if(optionValue4 != null) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            ProtoWriter.WriteString(optionValue4, dest);
          }
        }
        
        if(obj.chief_nameSpecified) {
          string optionValue5 = obj.chief_name;
          
          if(optionValue5 != null) {
            ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            ProtoWriter.WriteString(optionValue5, dest);
          }
        }
        
        // The enum is converted by an explicit switch to the wire values 0, 1 and 2, not by a
        // numeric cast. The integers sent are therefore fixed by these cases even if the enum's
        // underlying values change. Any other enum value goes to ThrowEnumException.
        if(obj.join_conditionSpecified) {
          proto.GuildJoinCondition optionValue6 = obj.join_condition;
          ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
          
          switch(optionValue6) {
            default:{
              ProtoWriter.ThrowEnumException(dest, optionValue6);
              break;
            }
            
            case proto.GuildJoinCondition.guild_join_whatever:{
              ProtoWriter.WriteInt32(0, dest);
              break;
            }
            
            case proto.GuildJoinCondition.guild_join_level_limit:{
              ProtoWriter.WriteInt32(1, dest);
              break;
            }
            
            case proto.GuildJoinCondition.guild_join_rejected:{
              ProtoWriter.WriteInt32(2, dest);
              break;
            }
          }
        }
        
        if(obj.join_level_limitSpecified) {
          int optionValue7 = obj.join_level_limit;
          ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
          ProtoWriter.WriteInt32(optionValue7, dest);
        }
        
        if(obj.member_countSpecified) {
          int optionValue8 = obj.member_count;
          ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
          ProtoWriter.WriteInt32(optionValue8, dest);
        }
        
        if(obj.rankSpecified) {
          int optionValue9 = obj.rank;
          ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
          ProtoWriter.WriteInt32(optionValue9, dest);
        }
        
        // sign, war_point, war_join_times and war_win_times are unsigned and use WriteUInt32. A
        // reader must decode them with ReadUInt32 under the same field numbers, 12 to 15, or the
        // values will not match.
        if(obj.signSpecified) {
          System.UInt32 optionValue10 = obj.sign;
          ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
          ProtoWriter.WriteUInt32(optionValue10, dest);
        }
        
        if(obj.war_pointSpecified) {
          System.UInt32 optionValue11 = obj.war_point;
          ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
          ProtoWriter.WriteUInt32(optionValue11, dest);
        }
        
        if(obj.war_join_timesSpecified) {
          System.UInt32 optionValue12 = obj.war_join_times;
          ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
          ProtoWriter.WriteUInt32(optionValue12, dest);
        }
        
        if(obj.war_win_timesSpecified) {
          System.UInt32 optionValue13 = obj.war_win_times;
          ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
          ProtoWriter.WriteUInt32(optionValue13, dest);
        }
        
        // Emits the fields that Read stored through AppendExtensionData for unrecognised numbers.
        // A read-then-write round trip therefore keeps those fields even though this class has no
        // properties for them.
        ProtoWriter.AppendExtensionData(obj, dest);
      }
    }
    
    /// <summary>
    /// Fills obj from the reader, or creates a new GuildDetail if obj is null. The loop runs until
    /// ReadFieldHeader returns zero or less, which marks the end of the message or sub-item. If a
    /// field number appears twice, the later value overwrites the earlier one, so for two field-4
    /// entries of 2 and 7, level ends as 7.
    /// </summary>
    private static proto.GuildDetail Read(proto.GuildDetail obj, ProtoReader source) {
      int num;
      while((num = source.ReadFieldHeader()) > 0) {
        switch(num) {
          // Unknown field numbers are not skipped. The object is created if needed and the field
          // is stored as extension data, which the Write method later appends back.
          default:{
            if(obj == null) {
              // NoteObject registers the new instance with the reader as soon as it exists, before
              // any field is assigned. This happens in every case that may be the first one
              // reached.
              ProtoReader.NoteObject(obj = new proto.GuildDetail(), source);
            }
            
            source.AppendExtensionData(obj);
            break;
          }
          
          case 1:{
            if(obj == null) {
              ProtoReader.NoteObject(obj = new proto.GuildDetail(), source);
            }
            
            int newValue = source.ReadInt32();
            obj.guild_id = newValue;
            obj.guild_idSpecified = true;
            break;
          }
          
          case 2:{
            if(obj == null) {
              ProtoReader.NoteObject(obj = new proto.GuildDetail(), source);
            }
            
            System.UInt64 newValue0 = source.ReadUInt64();
            obj.guild_guid = newValue0;
            obj.guild_guidSpecified = true;
            break;
          }
          
          case 3:{
            if(obj == null) {
              ProtoReader.NoteObject(obj = new proto.GuildDetail(), source);
            }
            
            // A null result from ReadString leaves the earlier name in place, yet nameSpecified is
            // still set to true on the next step.
            string newValue1 = source.ReadString();
            
            if(newValue1 != null) {
              obj.name = newValue1;
            }
            
            obj.nameSpecified = true;
            break;
          }
          
          case 4:{
            if(obj == null) {
              ProtoReader.NoteObject(obj = new proto.GuildDetail(), source);
            }
            
            int newValue2 = source.ReadInt32();
            obj.level = newValue2;
            obj.levelSpecified = true;
            break;
          }
          
          case 5:{
            if(obj == null) {
              ProtoReader.NoteObject(obj = new proto.GuildDetail(), source);
            }
            
            int newValue3 = source.ReadInt32();
            obj.flourish = newValue3;
            obj.flourishSpecified = true;
            break;
          }
          
          case 6:{
            if(obj == null) {
              ProtoReader.NoteObject(obj = new proto.GuildDetail(), source);
            }
            
            string newValue4 = source.ReadString();
            
            if(newValue4 != null) {
              obj.declaration = newValue4;
            }
            
            obj.declarationSpecified = true;
            break;
          }
          
          case 7:{
            if(obj == null) {
              ProtoReader.NoteObject(obj = new proto.GuildDetail(), source);
            }
            
            string newValue5 = source.ReadString();
            
            if(newValue5 != null) {
              obj.chief_name = newValue5;
            }
            
            obj.chief_nameSpecified = true;
            break;
          }
          
          case 8:{
            if(obj == null) {
              ProtoReader.NoteObject(obj = new proto.GuildDetail(), source);
            }
            
            // newValue6 starts at the enum's default value and is replaced only in the three known
            // cases. Wire values other than 0, 1 or 2 go to ThrowEnumException.
            proto.GuildJoinCondition newValue6 = new proto.GuildJoinCondition();
            int num0 = source.ReadInt32();
            
            switch(num0) {
              default:{
                source.ThrowEnumException(typeof(proto.GuildJoinCondition), num0);
                break;
              }
              
              case 0:{
                newValue6 = proto.GuildJoinCondition.guild_join_whatever;
                break;
              }
              
              case 1:{
                newValue6 = proto.GuildJoinCondition.guild_join_level_limit;
                break;
              }
              
              case 2:{
                newValue6 = proto.GuildJoinCondition.guild_join_rejected;
                break;
              }
            }
            
            obj.join_condition = newValue6;
            obj.join_conditionSpecified = true;
            break;
          }
          
          case 9:{
            if(obj == null) {
              ProtoReader.NoteObject(obj = new proto.GuildDetail(), source);
            }
            
            int newValue7 = source.ReadInt32();
            obj.join_level_limit = newValue7;
            obj.join_level_limitSpecified = true;
            break;
          }
          
          case 10:{
            if(obj == null) {
              ProtoReader.NoteObject(obj = new proto.GuildDetail(), source);
            }
            
            int newValue8 = source.ReadInt32();
            obj.member_count = newValue8;
            obj.member_countSpecified = true;
            break;
          }
          
          case 11:{
            if(obj == null) {
              ProtoReader.NoteObject(obj = new proto.GuildDetail(), source);
            }
            
            int newValue9 = source.ReadInt32();
            obj.rank = newValue9;
            obj.rankSpecified = true;
            break;
          }
          
          case 12:{
            if(obj == null) {
              ProtoReader.NoteObject(obj = new proto.GuildDetail(), source);
            }
            
            System.UInt32 newValue10 = source.ReadUInt32();
            obj.sign = newValue10;
            obj.signSpecified = true;
            break;
          }
          
          case 13:{
            if(obj == null) {
              ProtoReader.NoteObject(obj = new proto.GuildDetail(), source);
            }
            
            System.UInt32 newValue11 = source.ReadUInt32();
            obj.war_point = newValue11;
            obj.war_pointSpecified = true;
            break;
          }
          
          case 14:{
            if(obj == null) {
              ProtoReader.NoteObject(obj = new proto.GuildDetail(), source);
            }
            
            System.UInt32 newValue12 = source.ReadUInt32();
            obj.war_join_times = newValue12;
            obj.war_join_timesSpecified = true;
            break;
          }
          
          case 15:{
            if(obj == null) {
              ProtoReader.NoteObject(obj = new proto.GuildDetail(), source);
            }
            
            System.UInt32 newValue13 = source.ReadUInt32();
            obj.war_win_times = newValue13;
            obj.war_win_timesSpecified = true;
            break;
          }
        }
      }
      
      // A message with no fields never enters the switch. This step still creates and registers an
      // instance, so the method returns a non-null GuildDetail even for empty input when obj was
      // null.
      if(obj == null) {
        ProtoReader.NoteObject(obj = new proto.GuildDetail(), source);
      }
      
      return obj;
    }
    
    /// <summary>
    /// Writes GuildInfo using field numbers 1 to 8 and then 13 to 15; numbers 9 to 12 are never
    /// written. The numbering differs from GuildDetail's even for same-named properties: name is 2
    /// here but 3 there, and declaration is 8 here but 6 there. Because field numbers are the wire
    /// identity, one type's bytes cannot be read as the other's.
    /// </summary>
    private static void Write(proto.GuildInfo obj, ProtoWriter dest) {
      if(obj.GetType() != typeof(proto.GuildInfo)) {
        TypeModel.ThrowUnexpectedSubtype(typeof(proto.GuildInfo), obj.GetType());
      }
      
      {
        if(obj.guild_idSpecified) {
          int optionValue = obj.guild_id;
          ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
          ProtoWriter.WriteInt32(optionValue, dest);
        }
        
        // As in every string field of this class, a Specified but null name produces no output.
        if(obj.nameSpecified) {
          string optionValue0 = obj.name;
          
          if(optionValue0 != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(optionValue0, dest);
          }
        }
        
        if(obj.levelSpecified) {
          int optionValue1 = obj.level;
          ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
          ProtoWriter.WriteInt32(optionValue1, dest);
        }
        
        if(obj.flourishSpecified) {
          int optionValue2 = obj.flourish;
          ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
          ProtoWriter.WriteInt32(optionValue2, dest);
        }
        
        if(obj.member_countSpecified) {
          int optionValue3 = obj.member_count;
          ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
          ProtoWriter.WriteInt32(optionValue3, dest);
        }
        
        if(obj.signSpecified) {
          System.UInt32 optionValue4 = obj.sign;
          ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
          ProtoWriter.WriteUInt32(optionValue4, dest);
        }
        
        if(obj.chief_nameSpecified) {
          string optionValue5 = obj.chief_name;
          
          if(optionValue5 != null) {
            ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            ProtoWriter.WriteString(optionValue5, dest);
          }
        }
        
        if(obj.declarationSpecified) {
          string optionValue6 = obj.declaration;
          
          if(optionValue6 != null) {
            ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
            ProtoWriter.WriteString(optionValue6, dest);
          }
        }
        
        // war_point, war_join_times and war_win_times keep the same numbers, 13 to 15, that
        // GuildDetail uses for these properties.
        if(obj.war_pointSpecified) {
          System.UInt32 optionValue7 = obj.war_point;
          ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
          ProtoWriter.WriteUInt32(optionValue7, dest);
        }
        
        if(obj.war_join_timesSpecified) {
          System.UInt32 optionValue8 = obj.war_join_times;
          ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
          ProtoWriter.WriteUInt32(optionValue8, dest);
        }
        
        if(obj.war_win_timesSpecified) {
          System.UInt32 optionValue9 = obj.war_win_times;
          ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
          ProtoWriter.WriteUInt32(optionValue9, dest);
        }
        
        // Re-emits any unknown fields that Read kept, including fields 9 to 12 if they arrived, so
        // they survive a round trip.
        ProtoWriter.AppendExtensionData(obj, dest);
      }
    }
    
    /// <summary>
    /// Uses the same loop and lazy-creation pattern as the GuildDetail reader. Field numbers 9 to
    /// 12 have no case here, so any such field falls to the default branch and is kept as extension
    /// data rather than assigned.
    /// </summary>
    private static proto.GuildInfo Read(proto.GuildInfo obj, ProtoReader source) {
      int num;
      while((num = source.ReadFieldHeader()) > 0) {
        switch(num) {
          default:{
            if(obj == null) {
              ProtoReader.NoteObject(obj = new proto.GuildInfo(), source);
            }
            
            source.AppendExtensionData(obj);
            break;
          }
          
          case 1:{
            if(obj == null) {
              ProtoReader.NoteObject(obj = new proto.GuildInfo(), source);
            }
            
            int newValue = source.ReadInt32();
            obj.guild_id = newValue;
            obj.guild_idSpecified = true;
            break;
          }
          
          case 2:{
            if(obj == null) {
              ProtoReader.NoteObject(obj = new proto.GuildInfo(), source);
            }
            
            // A null string keeps the previous name but still marks it as specified.
            string newValue0 = source.ReadString();
            
            if(newValue0 != null) {
              obj.name = newValue0;
            }
            
            obj.nameSpecified = true;
            break;
          }
          
          case 3:{
            if(obj == null) {
              ProtoReader.NoteObject(obj = new proto.GuildInfo(), source);
            }
            
            int newValue1 = source.ReadInt32();
            obj.level = newValue1;
            obj.levelSpecified = true;
            break;
          }
          
          case 4:{
            if(obj == null) {
              ProtoReader.NoteObject(obj = new proto.GuildInfo(), source);
            }
            
            int newValue2 = source.ReadInt32();
            obj.flourish = newValue2;
            obj.flourishSpecified = true;
            break;
          }
          
          case 5:{
            if(obj == null) {
              ProtoReader.NoteObject(obj = new proto.GuildInfo(), source);
            }
            
            int newValue3 = source.ReadInt32();
            obj.member_count = newValue3;
            obj.member_countSpecified = true;
            break;
          }
          
          case 6:{
            if(obj == null) {
              ProtoReader.NoteObject(obj = new proto.GuildInfo(), source);
            }
            
            System.UInt32 newValue4 = source.ReadUInt32();
            obj.sign = newValue4;
            obj.signSpecified = true;
            break;
          }
          
          case 7:{
            if(obj == null) {
              ProtoReader.NoteObject(obj = new proto.GuildInfo(), source);
            }
            
            string newValue5 = source.ReadString();
            
            if(newValue5 != null) {
              obj.chief_name = newValue5;
            }
            
            obj.chief_nameSpecified = true;
            break;
          }
          
          case 8:{
            if(obj == null) {
              ProtoReader.NoteObject(obj = new proto.GuildInfo(), source);
            }
            
            string newValue6 = source.ReadString();
            
            if(newValue6 != null) {
              obj.declaration = newValue6;
            }
            
            obj.declarationSpecified = true;
            break;
          }
          
          case 13:{
            if(obj == null) {
              ProtoReader.NoteObject(obj = new proto.GuildInfo(), source);
            }
            
            System.UInt32 newValue7 = source.ReadUInt32();
            obj.war_point = newValue7;
            obj.war_pointSpecified = true;
            break;
          }
          
          case 14:{
            if(obj == null) {
              ProtoReader.NoteObject(obj = new proto.GuildInfo(), source);
            }
            
            System.UInt32 newValue8 = source.ReadUInt32();
            obj.war_join_times = newValue8;
            obj.war_join_timesSpecified = true;
            break;
          }
          
          case 15:{
            if(obj == null) {
              ProtoReader.NoteObject(obj = new proto.GuildInfo(), source);
            }
            
            System.UInt32 newValue9 = source.ReadUInt32();
            obj.war_win_times = newValue9;
            obj.war_win_timesSpecified = true;
            break;
          }
        }
      }
      
      // Guarantees a non-null, registered result even when the input held no fields at all.
      if(obj == null) {
        ProtoReader.NoteObject(obj = new proto.GuildInfo(), source);
      }
      
      return obj;
    }
    
    /// <summary>
    /// Writes a GuildJoinCondition on its own as field 1 with the same 0, 1, 2 mapping used for
    /// GuildDetail field 8. The header is written before the switch runs.
    /// </summary>
    private static void Write(proto.GuildJoinCondition x, ProtoWriter dest) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      
      switch(x) {
        default:{
          ProtoWriter.ThrowEnumException(dest, x);
          break;
        }
        
        case proto.GuildJoinCondition.guild_join_whatever:{
          ProtoWriter.WriteInt32(0, dest);
          break;
        }
        
        case proto.GuildJoinCondition.guild_join_level_limit:{
          ProtoWriter.WriteInt32(1, dest);
          break;
        }
        
        case proto.GuildJoinCondition.guild_join_rejected:{
          ProtoWriter.WriteInt32(2, dest);
          break;
        }
      }
    }
    
    /// <summary>
    /// The inverse of the writer above. It maps wire values 0 to 2 back onto members, so for
    /// example 1 returns guild_join_level_limit. Any other value reaches ThrowEnumException, and x
    /// is returned only if that call does not throw.
    /// </summary>
    private static proto.GuildJoinCondition Read(proto.GuildJoinCondition x, ProtoReader source) {
      int num = source.ReadInt32();
      
      switch(num) {
        default:{
          source.ThrowEnumException(typeof(proto.GuildJoinCondition), num);
          break;
        }
        
        case 0:{
          return proto.GuildJoinCondition.guild_join_whatever;
        }
        
        case 1:{
          return proto.GuildJoinCondition.guild_join_level_limit;
        }
        
        case 2:{
          return proto.GuildJoinCondition.guild_join_rejected;
        }
      }
      return x;
    }
    
    /// <summary>
    /// Writes a GuildJoinRequest as field 1, mapping guild_request_whatever, guild_request_someone
    /// and guild_request_specified to 0, 1 and 2. Any other value goes to ThrowEnumException.
    /// </summary>
    private static void Write(proto.GuildJoinRequest x, ProtoWriter dest) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      
      switch(x) {
        default:{
          ProtoWriter.ThrowEnumException(dest, x);
          break;
        }
        
        case proto.GuildJoinRequest.guild_request_whatever:{
          ProtoWriter.WriteInt32(0, dest);
          break;
        }
        
        case proto.GuildJoinRequest.guild_request_someone:{
          ProtoWriter.WriteInt32(1, dest);
          break;
        }
        
        case proto.GuildJoinRequest.guild_request_specified:{
          ProtoWriter.WriteInt32(2, dest);
          break;
        }
      }
    }
    
    /// <summary>
    /// Maps wire values 0 to 2 back onto GuildJoinRequest members. For example, 2 returns
    /// guild_request_specified. Unknown values reach ThrowEnumException.
    /// </summary>
    private static proto.GuildJoinRequest Read(proto.GuildJoinRequest x, ProtoReader source) {
      int num = source.ReadInt32();
      
      switch(num) {
        default:{
          source.ThrowEnumException(typeof(proto.GuildJoinRequest), num);
          break;
        }
        
        case 0:{
          return proto.GuildJoinRequest.guild_request_whatever;
        }
        
        case 1:{
          return proto.GuildJoinRequest.guild_request_someone;
        }
        
        case 2:{
          return proto.GuildJoinRequest.guild_request_specified;
        }
      }
      return x;
    }
    
    /// <summary>
    /// Writes a GuildMemberInfo as fields 1 to 17 in ascending order after rejecting subclasses.
    /// Unlike in the guild types, level is unsigned here, and war_point, war_join_times and
    /// war_win_times move to field numbers 15 to 17. The two nested messages have no Specified
    /// flag; they are written whenever they are non-null.
    /// </summary>
    private static void Write(proto.GuildMemberInfo obj, ProtoWriter dest) {
      if(obj.GetType() != typeof(proto.GuildMemberInfo)) {
        TypeModel.ThrowUnexpectedSubtype(typeof(proto.GuildMemberInfo), obj.GetType());
      }
      
      {
        if(obj.player_guidSpecified) {
          System.UInt64 optionValue = obj.player_guid;
          ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
          ProtoWriter.WriteUInt64(optionValue, dest);
        }
        
        if(obj.nameSpecified) {
          string optionValue0 = obj.name;
          
          if(optionValue0 != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(optionValue0, dest);
          }
        }
        
        if(obj.levelSpecified) {
          System.UInt32 optionValue1 = obj.level;
          ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
          ProtoWriter.WriteUInt32(optionValue1, dest);
        }
        
        if(obj.titleSpecified) {
          int optionValue2 = obj.title;
          ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
          ProtoWriter.WriteInt32(optionValue2, dest);
        }
        
        if(obj.flourish_contributeSpecified) {
          System.UInt32 optionValue3 = obj.flourish_contribute;
          ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
          ProtoWriter.WriteUInt32(optionValue3, dest);
        }
        
        if(obj.join_activity_timesSpecified) {
          System.UInt32 optionValue4 = obj.join_activity_times;
          ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
          ProtoWriter.WriteUInt32(optionValue4, dest);
        }
        
        if(obj.last_login_timeSpecified) {
          System.UInt32 optionValue5 = obj.last_login_time;
          ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
          ProtoWriter.WriteUInt32(optionValue5, dest);
        }
        
        // is_online is written as a varint boolean through WriteBoolean.
        if(obj.is_onlineSpecified) {
          bool optionValue6 = obj.is_online;
          ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
          ProtoWriter.WriteBoolean(optionValue6, dest);
        }
        
        {
          // A nested message goes out as a length-delimited field: WireType.String is the protobuf
          // wire type for length-prefixed data, not only for text. StartSubItem opens the frame,
          // the Write overload for BasicUserShowHeroInfo fills it, and EndSubItem with the same
          // token closes it. The calls must pair in this nested order, or the length prefix will
          // not cover the content.
          proto.BasicUserShowHeroInfo instance = obj.show_hero;
          
          if(instance != null) {
            ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(instance, dest);
            Write(instance, dest);
            ProtoWriter.EndSubItem(token, dest);
          }
        }
        
        {
          // Works the same way as show_hero but as field 10, with its own token. It is opened only
          // after token has been closed, so the two frames never overlap.
          proto.RedPacketInfo instance0 = obj.first_red_packet;
          
          if(instance0 != null) {
            ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
            SubItemToken token0 = ProtoWriter.StartSubItem(instance0, dest);
            Write(instance0, dest);
            ProtoWriter.EndSubItem(token0, dest);
          }
        }
        
        // combat_power, vip_level and cur_flourish are signed Int32 values at fields 11 to 13,
        // while military_rank and the war counters after them are unsigned.
        if(obj.combat_powerSpecified) {
          int optionValue7 = obj.combat_power;
          ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
          ProtoWriter.WriteInt32(optionValue7, dest);
        }
        
        if(obj.vip_levelSpecified) {
          int optionValue8 = obj.vip_level;
          ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
          ProtoWriter.WriteInt32(optionValue8, dest);
        }
        
        if(obj.cur_flourishSpecified) {
          int optionValue9 = obj.cur_flourish;
          ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
          ProtoWriter.WriteInt32(optionValue9, dest);
        }
        
        if(obj.military_rankSpecified) {
          System.UInt32 optionValue10 = obj.military_rank;
          ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
          ProtoWriter.WriteUInt32(optionValue10, dest);
        }
        
        if(obj.war_pointSpecified) {
          System.UInt32 optionValue11 = obj.war_point;
          ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
          ProtoWriter.WriteUInt32(optionValue11, dest);
        }
        
        if(obj.war_join_timesSpecified) {
          System.UInt32 optionValue12 = obj.war_join_times;
          ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
          ProtoWriter.WriteUInt32(optionValue12, dest);
        }
        
        if(obj.war_win_timesSpecified) {
          System.UInt32 optionValue13 = obj.war_win_times;
          ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
          ProtoWriter.WriteUInt32(optionValue13, dest);
        }
        
        // Appends stored unknown fields after field 17, as the other message writers do.
        ProtoWriter.AppendExtensionData(obj, dest);
      }
    }
  }
}
