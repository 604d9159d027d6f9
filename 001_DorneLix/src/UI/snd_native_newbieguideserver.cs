namespace DorneLix.UI
{
    /// <summary>
    /// Function ids of the new-function markers (UserManager.IsNewFunctionHadOpen). The arena shop
    /// has no id of its own in table.FunctionID; it uses the arena's.
    /// </summary>
    public static class snd_native_newbieguideserver
    {
        public static class ID_TYPE
        {
            public const uint ACT_ARENA_SHOP = (uint)table.FunctionID.arena;
        }
    }
}
