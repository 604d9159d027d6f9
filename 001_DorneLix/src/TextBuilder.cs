/*
 * Hands out one shared StringBuilder that is emptied on each read, so any earlier caller's text is
 * wiped.
 */
using UnityEngine;
using System.Text;

namespace DorneLix
{
    public class TextBuilder
    {
        private static StringBuilder text_builder = new StringBuilder();
        public static StringBuilder clearBuilder
        {
            get
            {
                text_builder.Remove(0, text_builder.Length);
                return text_builder;
            }
        }
    }
}
