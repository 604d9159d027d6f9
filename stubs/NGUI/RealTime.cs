// Stand-in for NGUI (the widget library the UI is built on): RealTime, time that ignores the time scale.
using UnityEngine;

public class RealTime
{
	public static float time { get { return Time.realtimeSinceStartup; } }

	public static float deltaTime { get { return Time.unscaledDeltaTime; } }
}
