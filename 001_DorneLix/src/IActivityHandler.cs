namespace DorneLix
{
    /// <summary>
    /// What one activity does (ActivityAdapter).
    /// </summary>
    public interface IActivityHandler
    {
    }
}
