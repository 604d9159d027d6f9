namespace table
{
  [global::ProtoBuf.ProtoContract(Name=@"SlotNeedNotEnoughType")]
  public enum SlotNeedNotEnoughType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"SLOT_NOT_NEED_ACTIVE_ITEM_STATE", Value=0)]
    SLOT_NOT_NEED_ACTIVE_ITEM_STATE = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"SLOT_NOT_NEED_NOT_ACTIVE_ITEM_STATE", Value=1)]
    SLOT_NOT_NEED_NOT_ACTIVE_ITEM_STATE = 1
  }
}
