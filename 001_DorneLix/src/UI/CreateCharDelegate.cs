using proto;

namespace DorneLix.UI
{
	/// <summary>
	/// What SelectCharacterPanel calls when the player confirms a new character: the chosen name,
	/// gender and vocation.
	/// </summary>
	public delegate void CreateCharDelegate(string roleName, RoleGender roleGender, RoleVocation roleVocation);
}
