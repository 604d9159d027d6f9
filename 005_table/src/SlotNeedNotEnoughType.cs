namespace table
{
  /// <summary>
  /// Members as the game code names them. No Read/Write code gives their numbers, so they run
  /// from 0 in the order the code first uses them (a none-like member first, a count last).
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"SlotNeedNotEnoughType")]
  public enum SlotNeedNotEnoughType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"SLOT_NOT_NEED_ACTIVE_ITEM_STATE", Value=0)]
    SLOT_NOT_NEED_ACTIVE_ITEM_STATE = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"SLOT_NOT_NEED_NOT_ACTIVE_ITEM_STATE", Value=1)]
    SLOT_NOT_NEED_NOT_ACTIVE_ITEM_STATE = 1
  }
}
