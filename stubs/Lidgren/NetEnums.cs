// Stand-in for Lidgren.Network (UDP networking library): the message, status and delivery kinds
// the game's lock-step tester reads and sends.
namespace Lidgren.Network
{
    public enum NetIncomingMessageType
    {
        StatusChanged,
        Data,
        VerboseDebugMessage,
        DebugMessage,
        WarningMessage,
        ErrorMessage,
    }

    /// <summary>
    /// Connection states in the order a connection passes through them: anything after Connected
    /// means the connection is going or gone.
    /// </summary>
    public enum NetConnectionStatus : byte
    {
        None,
        InitiatedConnect,
        Connected,
        Disconnecting,
        Disconnected,
    }

    public enum NetDeliveryMethod
    {
        /// <summary>Sent once; may be lost or come out of order.</summary>
        Unreliable,
        /// <summary>Resent until acknowledged and handed to the reader in sending order.</summary>
        ReliableOrdered,
    }
}
