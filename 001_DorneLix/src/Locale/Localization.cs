/*
 * Chooses the game's language and loads its strings into the static fields of Text. Initialize
 * runs DetectLang, then reads the JSON resource for that locale. Each key's value, a string or a
 * list of strings, is written by reflection into the Text field of the same name. The component
 * survives scene loads and is found or created on first access to Instance.
 */
using UnityEngine;
using Mappings = System.Collections.Generic.Dictionary<string, string>;
using System.Collections.Generic;
using table;


/* 多国语言 */

namespace DorneLix.Locale
{
    [ExecuteInEditMode]
    public class Localization : MonoBehaviour
    {
        public int forceLocale = -1;

        static Localization sInstance;

        int mInitPhase = 0; // 0: not initialized. 1: initializing. 2. initialized

        int mLangCount;
        table.LangID mLocale;

        public static Localization Instance
        {
            get
            {
                if (null == sInstance)
                {
                    sInstance = MonoBehaviour.FindObjectOfType<Localization>();
                    if (null == sInstance)
                    {
                        GameObject go = new GameObject("Localization");
                        sInstance = go.AddComponent<Localization>();
                    }
                }

                return sInstance;
            }
        }

        public bool initialized
        {
            get { return mInitPhase == 2; }
        }

        public int langCount
        {
            get { return mLangCount; }
        }

        public table.LangID locale
        {
            get { return mLocale; }
        }

        void Awake()
        {
            GameObject.DontDestroyOnLoad(this.gameObject);
        }

        /* 初始化程序，读取语言文件 */
        public void Initialize(bool force = false)
        {
            // Later calls are ignored unless force is set; the Initialize context menu forces a
            // reload.
            if (mInitPhase != 0 && !force)
                return;

            mInitPhase = 1;
            DetectLang();
            InitializeText();
            mInitPhase = 2;
            Debug.Log("Localization Initialized!");
        }

        void InitializeText()
        {
            string fileName = string.Format("Prefabs_System/Locale/localization.{0}", mLocale);
            TextAsset textAsset = Resources.Load<TextAsset>(fileName);
            Debug.Log(string.Format("Open {0}, {1} bytes", fileName, textAsset.text.Length));

            MyJson.IJsonNode locObject = MyJson.Parse(textAsset.text);
            System.Type TextType = typeof(Text);

            foreach (var kc in locObject.asDict())
            {
                object arg = null;
                // JSON values that are neither strings nor lists leave arg null, and their key is
                // skipped.
                if (kc.Value.type == MyJson.jsontype.STRING)
                {
                    arg = Unescape(kc.Value.AsString());
                }
                else if (kc.Value.type == MyJson.jsontype.LIST)
                {
                    var vcString = new List<MyJson.IJsonNode>(kc.Value.AsList());
                    arg = vcString.ConvertAll<string>((v) => { return Unescape(v.AsString()); }).ToArray(); 
                }
                
                if (arg != null)
                {
                    try
                    {
                        // The key must name a public static field of Text whose type accepts a
                        // string or string[]. Otherwise the exception is caught and only the key
                        // is logged.
                        TextType.InvokeMember(kc.Key, System.Reflection.BindingFlags.SetField | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, new object[] { arg });
                    }
                    catch (System.Exception)
                    {
                        Debug.LogError(kc.Key);

                    }
                }
            }
        }

        void DetectLang()
        {
            mLangCount = System.Enum.GetValues(typeof(table.LangID)).Length;
            // An in-range forceLocale wins; with N LangID values, any of 0 to N-1 is used, and the
            // default of -1 falls through to the system language.
            if (forceLocale >= 0 && forceLocale < mLangCount)
            {
                mLocale = (table.LangID)forceLocale;
            }
            else
            {
                SystemLanguage sl = Application.systemLanguage;
                // Japanese maps to LANG_JA_JP, and every other system language maps to LANG_ZH_CN.
                switch (sl)
                {
                    case SystemLanguage.Japanese:
                        mLocale = table.LangID.LANG_JA_JP;
                        break;
                    default:
                        mLocale = table.LangID.LANG_ZH_CN;
                        break;
                }
            }

            Debug.Log(string.Format("systemLanguage:{0}, locale:{1}", Application.systemLanguage, mLocale));
        }

        private string Unescape(string v)
        {
            // Turns each two-character backslash-n sequence in the text into a real newline.
            return v.Replace(@"\n", "\n");
        }

        [ContextMenu("Initialize")]
        void Util_Initialize()
        {
            Initialize(true);
        }
    }
}
