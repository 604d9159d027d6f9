/*
 * Looks up localized strings by key in two TableManager tables, a general one and a UI one,
 * picking the entry for the current locale. Null or unknown keys give an empty string, and
 * formatUiValue fills a UI template with arguments.
 */
using UnityEngine;
using DorneLix.Locale;
using table;

namespace DorneLix.Table
{
    public class StringTable
    {
        public StringTable ()
        {
        }

        public static string getValue (string dict_key)
        {
            if (dict_key != null) {
                Utf8DictionaryRecord r = TableManager.Instance.utf8_dictionary_.GetRecord (dict_key);
                if (null != r) {
                    // The locale's numeric value is clamped into the record's text list, so with
                    // two texts locale 3 gives index 1 and a negative locale gives 0.
                    int index = Mathf.Clamp ((int)Localization.Instance.locale, 0, r.text.Count - 1);
                    return r.text [index];
                }
            }
            return string.Empty;
        }

        public static string getUiValue (string dict_key)
        {
            if (dict_key != null) {
                Utf8UiDictionaryRecord r = TableManager.Instance.utf8_ui_dictionary_.GetRecord (dict_key);
                if (null != r) {
                    int index = Mathf.Clamp ((int)Localization.Instance.locale, 0, r.text.Count - 1);
                    return r.text [index];
                }
            }
            return string.Empty;
        }

        public static string formatUiValue (string dict_key, params object[] args)
        {
            string fmt = getUiValue (dict_key);
            // An empty template is returned as it is, without going through string.Format.
            if (!string.IsNullOrEmpty (fmt))
                fmt = string.Format (fmt, args);
            return fmt;
        }
    }
}
