namespace DorneLix.UI
{
    /// <summary>
    /// Engine layer numbers; the UI root, its levels and the panels are drawn on layer 8.
    /// </summary>
    public static class LayerConst
    {
        public const int Layer8 = 8;
    }
}
