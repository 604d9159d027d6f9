/*
 * Declares three debug verbosity levels and delegate signatures that receive the reporting
 * TargetTracker, for sorted targets, new detections and target changes.
 */
namespace PathologicalGames {
	public enum DEBUG_LEVELS {
		Off,
		Normal,
		High
	}
	public delegate void OnPostSortDelegate(TargetTracker source, TargetList targets);
	/// <summary>
	/// Unlike the other two delegates, this one returns a bool.
	/// </summary>
	public delegate bool OnNewDetectedDelegate(TargetTracker source, Target target);
	public delegate void OnTargetsChangedDelegate(TargetTracker source);
}
