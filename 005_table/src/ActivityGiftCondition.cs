/*
 * Declares the five gift condition kinds as a protobuf-net enum numbered 0 to 4 without gaps, with
 * each ProtoEnum Value equal to its member's C# value.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityGiftCondition")]
  public enum ActivityGiftCondition
  {
    
    /// <summary>
    /// At 0, ACTIVITY_GIFT_CON_LOGIN_ACCU is also what default(ActivityGiftCondition) reads as.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_GIFT_CON_LOGIN_ACCU", Value=0)]
    ACTIVITY_GIFT_CON_LOGIN_ACCU = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_GIFT_CON_LEVEL", Value=1)]
    ACTIVITY_GIFT_CON_LEVEL = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_GIFT_CON_CHARGE_ACCU", Value=2)]
    ACTIVITY_GIFT_CON_CHARGE_ACCU = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_GIFT_CON_COST_DIAMOND_ACCU", Value=3)]
    ACTIVITY_GIFT_CON_COST_DIAMOND_ACCU = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_GIFT_CON_TIME_LIMIT", Value=4)]
    ACTIVITY_GIFT_CON_TIME_LIMIT = 4
  }
}
