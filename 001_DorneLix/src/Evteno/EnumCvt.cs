using System;
using System.Collections.Generic;

namespace DorneLix.Util
{
	/// <summary>
	/// Converts member names read from tables, AI expressions and object names to enum values.
	/// An unknown name throws ArgumentException, as Enum.Parse does. Found names are cached per
	/// enum type.
	/// </summary>
	public static class EnumCvt<T> where T : struct
	{
		private static readonly Dictionary<string, T> sExact = new Dictionary<string, T>();
		private static readonly Dictionary<string, T> sIgnoreCase = new Dictionary<string, T>(StringComparer.OrdinalIgnoreCase);

		public static T Get(string name, bool ignoreCase = false)
		{
			var cache = ignoreCase ? sIgnoreCase : sExact;
			T value;
			lock (cache)
			{
				if (cache.TryGetValue(name ?? string.Empty, out value))
				{
					return value;
				}
			}

			value = (T)Enum.Parse(typeof(T), name, ignoreCase);
			lock (cache)
			{
				cache[name] = value;
			}
			return value;
		}
	}
}
