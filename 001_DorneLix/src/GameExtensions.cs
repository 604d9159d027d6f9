using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix
{
    /// <summary>
    /// The game's extension methods on engine and system types, called across the code as if the
    /// types had them.
    /// </summary>
    public static class GameExtensions
    {
        /// <summary>
        /// Runs the routine through a CoroutineEx, so the caller can read an exception it threw.
        /// </summary>
        public static CoroutineEx StartCoroutineEx(this MonoBehaviour behaviour, IEnumerator routine)
        {
            return StartCoroutineEx(behaviour, routine, null);
        }

        /// <summary>
        /// As above; the first yielded object of type T ends the routine and becomes its ReturnValue.
        /// </summary>
        public static CoroutineEx StartCoroutineEx<T>(this MonoBehaviour behaviour, IEnumerator routine)
        {
            return StartCoroutineEx(behaviour, routine, typeof(T));
        }

        static CoroutineEx StartCoroutineEx(MonoBehaviour behaviour, IEnumerator routine, System.Type returnValueType)
        {
            CoroutineEx ex = new CoroutineEx(returnValueType);
            ex.coroutine = behaviour.StartCoroutine(ex.InternalCoroutine(routine));
            return ex;
        }

        /// <summary>
        /// Back to the parent's origin: zero local position, no local rotation, unit local scale.
        /// </summary>
        public static void Reset(this Transform transform)
        {
            transform.localPosition = Vector3.zero;
            transform.localRotation = Quaternion.identity;
            transform.localScale = Vector3.one;
        }

        public static void DespawnToPool(this Transform transform, PathologicalGames.SpawnPool pool)
        {
            pool.DespawnToPool(transform);
        }

        /// <summary>
        /// "rrggbbaa", or "rrggbb" without alpha: the digits of an NGUI [rrggbb] colour tag.
        /// </summary>
        public static string ToHex(this Color color, bool includeAlpha = true)
        {
            Color32 c = color;
            string hex = c.r.ToString("x2") + c.g.ToString("x2") + c.b.ToString("x2");
            return includeAlpha ? hex + c.a.ToString("x2") : hex;
        }

        /// <summary>
        /// The component of type T on the object, added first if it has none.
        /// </summary>
        public static T RequireComponent<T>(this GameObject go) where T : Component
        {
            T component = go.GetComponent<T>();
            if (component == null)
            {
                component = go.AddComponent<T>();
            }
            return component;
        }

        /// <summary>
        /// The value under key, or default(TValue) for a key not in the dictionary.
        /// </summary>
        public static TValue GetWithDefault<TKey, TValue>(this Dictionary<TKey, TValue> dict, TKey key)
        {
            TValue value;
            return dict.TryGetValue(key, out value) ? value : default(TValue);
        }

        /// <summary>
        /// The localised text for a string-table key.
        /// </summary>
        public static string getValue(this string dict_key)
        {
            return Table.StringTable.getValue(dict_key);
        }

        public static string FormatClipValueString(this int money)
        {
            return UI.UICommon.FormatClipValueString(money);
        }

        public static void NewSetLabelColorHasEffect(this int color_index, UILabel lb)
        {
            UI.UICommon.NewSetLabelColorHasEffect(color_index, lb);
        }

        /// <summary>
        /// Lets a dictionary's value collection be read as if it were the dictionary.
        /// </summary>
        extension<TKey, TValue>(Dictionary<TKey, TValue>.ValueCollection values)
        {
            public Dictionary<TKey, TValue>.ValueCollection Values { get { return values; } }
        }
    }
}
