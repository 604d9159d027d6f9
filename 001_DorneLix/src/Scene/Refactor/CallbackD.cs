using System.Collections;

namespace DorneLix.Scene.Refactor
{
	/// <summary>
	/// Coroutine run by SceneManager once a scene has loaded (Callback.func), given the arguments
	/// stored in Callback.p.
	/// </summary>
	public delegate IEnumerator CallbackD(object[] p);
}
