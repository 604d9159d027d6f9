/*
 * Names three input source kinds: direct, recorded and network.
 */
namespace DorneLix.Evteno.XInput
{
    public enum SourceType
    {
        DirectSource,
        RecordSource,
        Net,
    }
}
