namespace DorneLix.Util
{
	public static class StringUtils
	{
		/// <summary>
		/// string.Format with the invariant culture, so numbers in logs read the same everywhere.
		/// </summary>
		public static string Format(string format, params object[] args)
		{
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, format, args);
		}
	}
}
