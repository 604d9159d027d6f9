/*
 * Holds one font list per language, indexed by Type, and acts as a static lookup for the current
 * locale's font. Awake validates the table, and for Chinese renders the characters from a bundled
 * text resource into each font's texture. Only then is the instance published, and GetFont returns
 * null until that happens.
 */
using UnityEngine;

namespace DorneLix.Locale
{
    [ExecuteInEditMode]
    public class Fonts : MonoBehaviour
    {
        public enum Type
        {
            Normal = 0,
            Special = 1,
        }

        [System.Serializable]
        public class FontList
        {
            public Font[] list;
        }

        /// <summary>
        /// The outer index is the LangID value and the inner index is the Type value.
        /// </summary>
        public FontList[] fonts;

        static Fonts sInstance;

        public static Fonts Instance { get { return sInstance; } }

        /// <summary>
        /// Number of font types each language list must provide, equal to the count of Type
        /// members.
        /// </summary>
        internal static int typeCount = 2;

        void Awake()
        {
            if (null == sInstance)
            {
                Initialize();
            }
        }

        /// <summary>
        /// Throws when any language index below langCount lacks a list or a list has fewer than
        /// typeCount fonts. sInstance then stays null, so GetFont keeps returning null.
        /// </summary>
        void Initialize()
        {
            if (fonts == null || fonts.Length == 0)
                throw new System.Exception("Font list is empty!");
            for (int i = 0; i < Localization.Instance.langCount; i++)
            {
                if(i >= fonts.Length)
                    throw new System.Exception(string.Format("Fonts are missing for lang:{0}", (table.LangID)i));
                var curList = fonts[i].list;
                for (int j = 0; j < typeCount; j++)
                {
                    if(j >= curList.Length)
                        throw new System.Exception(string.Format("{0} font is missing for lang:{1}", (Type)j, (table.LangID)i));
                }
            }

            this.RequestCharactersInTexture();
            sInstance = this;
        }

        void OnDestroy()
        {
            // Only the published instance clears the static reference, so a second, unpublished
            // component being destroyed leaves it alone.
            if (sInstance == this)
                sInstance = null;
        }

        // 根据字体种类返回Font   
        public static Font GetFont(Type fontType)
        {
            if (null != sInstance)
            {
                int locale = (int)Localization.Instance.locale;
                int type = (int)fontType;
                if (locale >= 0 && locale < Localization.Instance.langCount && type >= 0 && type < typeCount)
                    return sInstance.fonts[locale].list[type];
            }
            return null;
        }

        /// <summary>
        /// Runs only for LANG_ZH_CN; every font in that language's list gets the characters, and
        /// its texture size is logged.
        /// </summary>
        void RequestCharactersInTexture()
        {
            if(Localization.Instance.locale == table.LangID.LANG_ZH_CN)
            {
                var chineseGlyph = Resources.Load("Prefabs_System/chinese") as TextAsset;
                string chineseString = chineseGlyph.ToString();
                foreach(var font in fonts[(int)Localization.Instance.locale].list)
                {
                    font.RequestCharactersInTexture(chineseString);
                    Texture texture = font.material.mainTexture;
                    Debug.Log(string.Format("font {0} texture: width:{1}, height:{2}", font.name, texture.width, texture.height));
                }
            }
        }
    }
}
