// Stand-in for Lidgren.Network (UDP networking library): message buffers. Values are written
// little-endian, strings as a 7-bit variable length followed by UTF-8 bytes; Position and
// LengthBits count bits as the library does.
using System;
using System.Net;
using System.Text;

namespace Lidgren.Network
{
    public class NetBuffer
    {
        internal byte[] mData;
        internal int mLengthBytes;
        private long mReadBits;

        internal NetBuffer(int capacity)
        {
            mData = new byte[Math.Max(capacity, 16)];
        }

        internal NetBuffer(byte[] data, int offset, int count)
        {
            mData = new byte[count];
            Buffer.BlockCopy(data, offset, mData, 0, count);
            mLengthBytes = count;
        }

        public int LengthBytes { get { return mLengthBytes; } }

        public long LengthBits { get { return (long)mLengthBytes * 8; } }

        /// <summary>Read position in bits.</summary>
        public long Position
        {
            get { return mReadBits; }
        }

        private void Ensure(int more)
        {
            int need = mLengthBytes + more;
            if (need > mData.Length)
                Array.Resize(ref mData, Math.Max(need, mData.Length * 2));
        }

        private int Take(int count)
        {
            int at = (int)(mReadBits / 8);
            if (at + count > mLengthBytes)
                throw new IndexOutOfRangeException("Trying to read past the buffer size");
            mReadBits += count * 8L;
            return at;
        }

        // Internal: a public byte overload would take a literal like Write(0) away from Write(int).
        internal void Write(byte value)
        {
            Ensure(1);
            mData[mLengthBytes++] = value;
        }

        public void Write(int value)
        {
            Ensure(4);
            BitConverter.TryWriteBytes(new Span<byte>(mData, mLengthBytes, 4), value);
            mLengthBytes += 4;
        }

        public void Write(ulong value)
        {
            Ensure(8);
            BitConverter.TryWriteBytes(new Span<byte>(mData, mLengthBytes, 8), value);
            mLengthBytes += 8;
        }

        public void Write(string value)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(value ?? string.Empty);
            uint n = (uint)bytes.Length;
            while (n >= 0x80)
            {
                Write((byte)(n | 0x80));
                n >>= 7;
            }
            Write((byte)n);
            Write(bytes, 0, bytes.Length);
        }

        public void Write(byte[] source, int offset, int count)
        {
            Ensure(count);
            Buffer.BlockCopy(source, offset, mData, mLengthBytes, count);
            mLengthBytes += count;
        }

        public byte ReadByte()
        {
            return mData[Take(1)];
        }

        public int ReadInt32()
        {
            return BitConverter.ToInt32(mData, Take(4));
        }

        public string ReadString()
        {
            uint n = 0;
            int shift = 0;
            while (true)
            {
                byte b = ReadByte();
                n |= (uint)(b & 0x7f) << shift;
                if ((b & 0x80) == 0)
                    break;
                shift += 7;
            }
            return Encoding.UTF8.GetString(mData, Take((int)n), (int)n);
        }

        public void ReadBytes(byte[] into, int offset, int count)
        {
            Buffer.BlockCopy(mData, Take(count), into, offset, count);
        }
    }

    public class NetOutgoingMessage : NetBuffer
    {
        internal NetOutgoingMessage(int capacity) : base(capacity) { }
    }

    public class NetIncomingMessage : NetBuffer
    {
        internal NetIncomingMessage(NetIncomingMessageType type, IPEndPoint sender, byte[] data, int offset, int count)
            : base(data, offset, count)
        {
            MessageType = type;
            SenderEndPoint = sender;
        }

        public NetIncomingMessageType MessageType { get; private set; }

        public IPEndPoint SenderEndPoint { get; private set; }
    }
}
