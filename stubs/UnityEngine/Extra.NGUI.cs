// Stand-in for the Unity engine (UnityEngine): the engine type the NGUI stand-in needs that the engine
// stand-in does not hold (a 2D collider, which drag-and-drop items switch off while dragged).
namespace UnityEngine
{
	/// <summary>A 2D collider; switched on and off like any behaviour.</summary>
	public partial class Collider2D : Behaviour
	{
	}
}
