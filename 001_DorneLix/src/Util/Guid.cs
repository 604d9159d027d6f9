namespace DorneLix.Util
{
   
    public class Guid
    {
        /// <summary>
        /// guid value for invalid guid
        /// </summary>
        public static ulong InvalidGuid;

        /// <summary>
        /// parse the input string to guid, attention the empty string is legal, will return 0
        /// </summary>
		public static ulong Parse(string guid)
		{
            ulong value = InvalidGuid;
			// Null, empty, negative or out-of-range text all return InvalidGuid, whatever it is
			// currently set to.
			if (!ulong.TryParse(guid, out value))
			{
				return InvalidGuid;
			}
			return value;
		}

    }
}
