namespace DorneLix.Evteno
{
	/// <summary>
	/// GameEvent ids of the loading bar, the same numbers the scene and manifest code fire.
	/// </summary>
	public enum EventId
	{
		/// <summary>Argument: the progress to show, a float from 0 to 1.</summary>
		ShowLoaddingProgress = 2014,
		/// <summary>Arguments: the step to add and the most it may reach, floats.</summary>
		AddLoaddingProgress = 2015,
	}
}
