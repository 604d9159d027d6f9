namespace DorneLix.Evteno.XInput
{
    /// <summary>
    /// Receives every input sample taken by InputSystem.
    /// </summary>
    public interface ISink
    {
        void Sink(InputData inputData);
    }
}
