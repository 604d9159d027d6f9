using System;

namespace DorneLix
{
    /// <summary>
    /// An object kept by a Pool. Dispose resets it when it goes back to the pool.
    /// </summary>
    public interface IPooling : IDisposable
    {
    }
}
