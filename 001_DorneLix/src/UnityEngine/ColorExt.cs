namespace UnityEngine
{
    /// <summary>
    /// Colours from hex text ("a62137", "#a62137ff") and to and from packed 32-bit RGBA values.
    /// </summary>
    public static class ColorExt
    {
        /// <summary>
        /// Six digits are RGB with full alpha, eight are RGBA; a leading '#' is skipped.
        /// Anything else gives white.
        /// </summary>
        public static Color FromHex(this string hex)
        {
            if (hex != null && hex.StartsWith("#"))
            {
                hex = hex.Substring(1);
            }
            uint value;
            if (hex == null || (hex.Length != 6 && hex.Length != 8)
                || !uint.TryParse(hex, System.Globalization.NumberStyles.HexNumber, null, out value))
            {
                return new Color(1f, 1f, 1f, 1f);
            }
            if (hex.Length == 6)
            {
                value = (value << 8) | 0xffu;
            }
            return FromInt32((int)value);
        }

        /// <summary>
        /// Red in the highest byte, alpha in the lowest.
        /// </summary>
        public static Color FromInt32(int rgba)
        {
            uint v = (uint)rgba;
            return new Color(((v >> 24) & 0xff) / 255f, ((v >> 16) & 0xff) / 255f,
                ((v >> 8) & 0xff) / 255f, (v & 0xff) / 255f);
        }

        public static int ToInt32(this Color c)
        {
            return (int)((ToByte(c.r) << 24) | (ToByte(c.g) << 16) | (ToByte(c.b) << 8) | ToByte(c.a));
        }

        private static uint ToByte(float f)
        {
            if (f <= 0f) return 0u;
            if (f >= 1f) return 255u;
            return (uint)(f * 255f + 0.5f);
        }
    }
}
