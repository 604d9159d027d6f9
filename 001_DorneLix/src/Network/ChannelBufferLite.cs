using System;

namespace DorneLix.Network
{
	/// <summary>
	/// Receive buffer of a connection: bytes are appended as they arrive and consumed from the
	/// front once a whole packet has been decoded.
	/// </summary>
	public sealed class ChannelBufferLite
	{
		private byte[] buffer_ = new byte[4096];
		private int read_ = 0;
		private int write_ = 0;

		public void Clear()
		{
			read_ = 0;
			write_ = 0;
		}

		public void Write(byte[] data, int length)
		{
			if (length < 0 || length > data.Length)
			{
				throw new ChannelBufferLiteExpcetion("invalid write length " + length);
			}
			if (write_ + length > buffer_.Length)
			{
				// Move the unread bytes to the front first, and grow only if that is not enough.
				int unread = write_ - read_;
				byte[] target = buffer_;
				if (unread + length > buffer_.Length)
				{
					target = new byte[Math.Max(buffer_.Length * 2, unread + length)];
				}
				Buffer.BlockCopy(buffer_, read_, target, 0, unread);
				buffer_ = target;
				read_ = 0;
				write_ = unread;
			}
			Buffer.BlockCopy(data, 0, buffer_, write_, length);
			write_ += length;
		}

		/// <summary>
		/// The unread bytes are buffer[offset..offset+remaining).
		/// </summary>
		public byte[] GetBuffer(out int offset, out int remaining)
		{
			offset = read_;
			remaining = write_ - read_;
			return buffer_;
		}

		public void Consume(int length)
		{
			if (length < 0 || length > write_ - read_)
			{
				throw new ChannelBufferLiteExpcetion("invalid consume length " + length);
			}
			read_ += length;
			if (read_ == write_)
			{
				read_ = 0;
				write_ = 0;
			}
		}
	}
}
