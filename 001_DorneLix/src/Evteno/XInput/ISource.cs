using System;

namespace DorneLix.Evteno.XInput
{
    /// <summary>
    /// Where the input of each frame comes from: Init gets the players of the battle, Update runs
    /// once per frame before Next, and Next fills one InputData per player, returning false while
    /// the frame's input has not arrived yet.
    /// </summary>
    public interface ISource : IDisposable
    {
        int count { get; }
        float simulateSpeed { get; }
        void Init(ulong[] playerGuids);
        void Update();
        bool Next(InputData[] inputData);
    }
}
