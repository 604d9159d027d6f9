namespace DorneLix.UI
{
    /// <summary>
    /// Sound ids of the king order shop: a tap on an item the order does not ask for, and one it
    /// does (Prefabs.Sound.KingOrderFail / KingOrderSuccess).
    /// </summary>
    public enum SoundHead
    {
        SOUND_BUY_ITEM_WRONG = Prefabs.Sound.KingOrderFail,
        SOUND_BUY_ITEM_ENTER = Prefabs.Sound.KingOrderSuccess,
    }
}
