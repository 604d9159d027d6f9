namespace DorneLix.Util
{
	/// <summary>
	/// Outcome of a WWWHelper download: Finish on success, otherwise why it failed.
	/// </summary>
	public enum WWWHelperState
	{
		Finish = 0,
		Failed,
		Timeout,
		NoMemory,
		RspHtml,
	}
}
