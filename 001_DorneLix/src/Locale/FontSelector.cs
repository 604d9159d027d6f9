/*
 * Keeps a UILabel's true-type font in line with the chosen font type and the current locale,
 * asking Fonts for it whenever the component is enabled or fontType changes.
 */
using UnityEngine;
using proto;

namespace DorneLix.Locale
{
    /// <summary>
    /// Runs in edit mode too, so labels show the localized font in the editor.
    /// </summary>
    [ExecuteInEditMode]
    public class FontSelector : MonoBehaviour
    {
        [System.NonSerialized]
        public UILabel label;

        [SerializeField]
        Fonts.Type mFontType;

        void Awake()
        {
            label = GetComponent<UILabel>();
        }

        void OnEnable()
        {
            OnFontChanged();
        }

        public Fonts.Type fontType
        {
            get
            {
                return mFontType;
            }
            set
            {
                // Setting the same type again does no refresh.
                if (value != mFontType)
                {
                    mFontType = value;
                    OnFontChanged();
                }
            }
        }

        // Font Type could be changed. so we need refresh the label.
        void OnFontChanged()
        {
            if (null != label)
            {
                // Without a published Fonts instance the label keeps its current font and an error
                // is logged.
                if (null == Fonts.Instance)
                {
                    Debug.LogError("<Fonts> hasn't initialized, probably you forget to drag UIRoot gameobject into the scene, try that and reload the panel");
                    return;
                }

                Font font = Fonts.GetFont(fontType);
                if (label.trueTypeFont != font)
                    label.trueTypeFont = font;
            }
        }




    }
}
