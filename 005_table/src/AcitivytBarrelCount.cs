/*
 * Declares a protobuf-net enum whose three members carry the counts 3, 6 and 9 as their values.
 * None of them is 0, so default(AcitivytBarrelCount) has no name.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AcitivytBarrelCount")]
  public enum AcitivytBarrelCount
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITYBARRELCOUNT_THREE", Value=3)]
    ACTIVITYBARRELCOUNT_THREE = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITYBARRELCOUNT_SIX", Value=6)]
    ACTIVITYBARRELCOUNT_SIX = 6,
    [global::ProtoBuf.ProtoEnum(Name=@"ACITIVYTBARRELCOUNT_NINE", Value=9)]
    ACITIVYTBARRELCOUNT_NINE = 9
  }
}
