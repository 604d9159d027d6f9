namespace table
{
  /// <summary>
  /// Members as the game code names them. No Read/Write code gives their numbers, so they run
  /// from 0 in the order the code first uses them (a none-like member first, a count last).
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"GuidePoint")]
  public enum GuidePoint
  {
    [global::ProtoBuf.ProtoEnum(Name=@"NONE", Value=0)]
    NONE = 0
  }
}
