/*
 * Declares a protobuf-net enum of two counter kinds: INT at 0, which is also its default value,
 * and BYTE at 1.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityCounterType")]
  public enum ActivityCounterType
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_COUNTER_TYPE_INT", Value=0)]
    ACTIVITY_COUNTER_TYPE_INT = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_COUNTER_TYPE_BYTE", Value=1)]
    ACTIVITY_COUNTER_TYPE_BYTE = 1
  }
}
