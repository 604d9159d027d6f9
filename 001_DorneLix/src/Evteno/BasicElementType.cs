namespace DorneLix.Evteno
{
	using ElementType = proto.ElementType;

	/// <summary>
	/// Element values with a meaning of their own in the damage rules: NIL is no element, ELEMENT
	/// matches whatever element the attacker has.
	/// </summary>
	public static class BasicElementType
	{
		public const ElementType NIL = ElementType.ET_NONE;
		public const ElementType ELEMENT = ElementType.ET_HERO;
	}
}
