namespace DorneLix.UI
{
    /// <summary>
    /// The UI layers, bottom to top. UILevel gives each one a block of depths by its value;
    /// NUM_UI_LEVELS (alias NUM) is the count, and the depth above every layer.
    /// </summary>
    public enum eUILevel
    {
        BG,
        BASE,
        POP,
        TEAM,
        LEVELUP,
        EFFECT,
        MESSAGE,
        ACHIEVE,
        GUIDE,
        LOADING,
        SCREEN_FADER,
        RECONNECT,
        DEBUG,
        NUM_UI_LEVELS,
        NUM = NUM_UI_LEVELS,
    }
}
