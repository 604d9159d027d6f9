// Stand-in for the Unity engine (UnityEngine): the few engine types the NGUI stand-in needs that the
// engine stand-in does not hold yet (a label's font, a colour gradient, a 2D collider).
namespace UnityEngine
{
	/// <summary>A font; labels keep the one the code gives them.</summary>
	public partial class Font : Object
	{
	}

	/// <summary>A colour gradient, kept as set.</summary>
	public partial class Gradient
	{
	}

	/// <summary>A 2D collider; switched on and off like any behaviour.</summary>
	public partial class Collider2D : Behaviour
	{
	}
}
