using UnityEngine;

namespace DorneLix.Util
{
    public static class ColorHelper
    {
        /// <summary>
        /// "rrggbb" (lower-case hex, alpha dropped), as NGUI colour markup "[rrggbb]" wants it.
        /// </summary>
        public static string FormatHexColor(Color c)
        {
            return (ColorExt.ToInt32(c) >> 8 & 0xffffff).ToString("x6");
        }
    }
}
