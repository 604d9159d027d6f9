// Stand-in for RAIN AI (RAIN.Memory): an AI's working memory, named values that actions read and
// write while the behaviour tree runs.
using System;
using System.Collections.Generic;

namespace RAIN.Memory
{
    public class RAINMemory
    {
        private readonly Dictionary<string, object> mItems = new Dictionary<string, object>();

        public bool ItemExists(string name)
        {
            return name != null && mItems.ContainsKey(name);
        }

        /// <summary>
        /// The value stored under the name as T. A missing or null value gives default(T); a
        /// number stored as another numeric type (or bool) is converted.
        /// </summary>
        public T GetItem<T>(string name)
        {
            object value;
            if (name == null || !mItems.TryGetValue(name, out value) || value == null)
                return default(T);
            if (value is T)
                return (T)value;
            Type target = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(target) && !target.IsEnum)
            {
                try
                {
                    return (T)Convert.ChangeType(value, target, System.Globalization.CultureInfo.InvariantCulture);
                }
                catch (FormatException) { }
                catch (InvalidCastException) { }
                catch (OverflowException) { }
            }
            if (target.IsEnum && value is IConvertible)
                return (T)Enum.ToObject(target, Convert.ToInt64(value, System.Globalization.CultureInfo.InvariantCulture));
            return default(T);
        }

        public void SetItem<T>(string name, T value)
        {
            if (name == null)
                throw new ArgumentNullException("name");
            mItems[name] = value;
        }

        public void Clear()
        {
            mItems.Clear();
        }
    }
}
