/*
 * Carries one message and its seq through Connection's send or receive queue.
 */
using ProtoBuf;

namespace DorneLix.Network
{
    internal class PacketInfo
    {
        public IExtensible Packet;
        public byte[] PacketBytes;
        public ushort Seq;
        public bool KeepAlive;
    }
}
