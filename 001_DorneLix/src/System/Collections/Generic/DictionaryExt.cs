namespace System.Collections.Generic
{
    public static class DictionaryExt
    {
        /// <summary>
        /// The value stored under key, or default(TValue) (0 for numbers) when there is none.
        /// </summary>
        public static TValue GetWithDefault<TKey, TValue>(this Dictionary<TKey, TValue> dict, TKey key)
        {
            TValue value;
            return dict.TryGetValue(key, out value) ? value : default(TValue);
        }
    }
}
