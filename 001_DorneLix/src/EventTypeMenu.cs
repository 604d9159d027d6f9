namespace DorneLix
{
    /// <summary>
    /// GameEvent ids of the menu. The number is not known; it is kept clear of the ids the game
    /// fires by number.
    /// </summary>
    public enum EventTypeMenu
    {
        EnterActivity = 3000,
    }
}
