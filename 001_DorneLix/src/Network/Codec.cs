using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using ProtoBuf;

namespace DorneLix.Network
{
	/// <summary>
	/// The frame that starts every packet on the wire: the whole frame length (this header
	/// included), the command id of MessageMapping, the request seq (0 = no reply expected) and
	/// the server time in seconds since 1970 (0 from the client).
	/// </summary>
	public struct Header
	{
		public const int Size = 12;

		public uint length;
		public ushort command;
		public ushort seq;
		public uint timestamp;

		public void Write(Stream stream)
		{
			stream.Write(BitConverter.GetBytes(length), 0, 4);
			stream.Write(BitConverter.GetBytes(command), 0, 2);
			stream.Write(BitConverter.GetBytes(seq), 0, 2);
			stream.Write(BitConverter.GetBytes(timestamp), 0, 4);
		}

		public static Header Read(byte[] buffer, int offset)
		{
			Header h = new Header();
			h.length = BitConverter.ToUInt32(buffer, offset);
			h.command = BitConverter.ToUInt16(buffer, offset + 4);
			h.seq = BitConverter.ToUInt16(buffer, offset + 6);
			h.timestamp = BitConverter.ToUInt32(buffer, offset + 8);
			return h;
		}
	}

	/// <summary>
	/// Turns messages into packets and back: Header, then EncryptHeader, then the protobuf body,
	/// passed through the enabled plugins (PluginAttribute) in E_PLUGIN_TYPE order when encoding
	/// and in reverse order when decoding.
	/// </summary>
	public sealed class Codec
	{
		private static readonly int eh_size_ = Marshal.SizeOf(typeof(EncryptHeader));
		private readonly List<IPlugin> plugins_ = new List<IPlugin>();

		public Codec()
		{
			SortedDictionary<int, IPlugin> found = new SortedDictionary<int, IPlugin>();
			foreach (Type t in typeof(Codec).Assembly.GetTypes())
			{
				object[] attrs = t.GetCustomAttributes(typeof(PluginAttribute), false);
				if (attrs.Length == 0 || !typeof(IPlugin).IsAssignableFrom(t))
				{
					continue;
				}
				PluginAttribute attr = (PluginAttribute)attrs[0];
				if (attr.Enable)
				{
					found[attr.Type] = (IPlugin)Activator.CreateInstance(t);
				}
			}
			plugins_.AddRange(found.Values);
		}

		/// <summary>
		/// The body is encrypted with encrypt_key unless the type is encrypt_fixres_key or there
		/// is no key; the client sends it uncompressed.
		/// </summary>
		public byte[] Encode(IExtensible message, ushort seq, EncryptType encrypt_type, byte[] encrypt_key)
		{
			uint command = MessageMapping.Query(message.GetType());
			if (command == UInt32.MaxValue)
			{
				throw new ArgumentException("message has no command id: " + message.GetType().Name);
			}

			EncryptHeader eh = new EncryptHeader();
			eh.Compress = COMPRESS_TYPE.CT_NULL;
			eh.Encrypt = (encrypt_type == EncryptType.encrypt_fixres_key || encrypt_key == null) ? ENCRYPT_TYPE.ET_NULL : ENCRYPT_TYPE.ET_AES;
			PluginParam param = new PluginParam();
			param.EncryptShareKey = encrypt_key;

			MemoryStream stream = new MemoryStream();
			eh.Write(stream);
			Serializer.NonGeneric.Serialize(stream, message);

			for (int i = 0; i < plugins_.Count; i++)
			{
				stream = Reheader(plugins_[i].PluginEncode(stream, eh, param), stream, eh);
			}

			eh.length = (uint)stream.Length;
			stream.Position = 0;
			eh.Write(stream);

			Header header = new Header();
			header.length = (uint)(Header.Size + stream.Length);
			header.command = (ushort)command;
			header.seq = seq;
			MemoryStream packet = new MemoryStream((int)header.length);
			header.Write(packet);
			stream.Position = 0;
			stream.CopyTo(packet);
			return packet.ToArray();
		}

		/// <summary>
		/// Decodes the packet at buffer[offset..offset+remaining). Returns null, with
		/// packet_length 0, while the packet is not complete yet. For a command MessageMapping
		/// does not know, packet_length is set before UnknownCommandException is thrown, so the
		/// caller can skip the packet.
		/// </summary>
		public IExtensible Decode(byte[] buffer, int offset, int remaining, out int packet_length, out ushort seq, out Header header, byte[] encrypt_key)
		{
			packet_length = 0;
			seq = 0;
			header = new Header();
			if (remaining < Header.Size)
			{
				return null;
			}
			header = Header.Read(buffer, offset);
			if (header.length < Header.Size + eh_size_)
			{
				throw new ChannelBufferLiteExpcetion("invalid packet length " + header.length);
			}
			if (remaining < header.length)
			{
				return null;
			}
			packet_length = (int)header.length;
			seq = header.seq;

			Type type = MessageMapping.Query((uint)header.command);
			if (type == null)
			{
				throw new UnknownCommandException(header.command);
			}

			MemoryStream stream = new MemoryStream();
			stream.Write(buffer, offset + Header.Size, packet_length - Header.Size);
			EncryptHeader eh = EncryptHeader.Read(buffer, offset + Header.Size);
			PluginParam param = new PluginParam();
			param.EncryptShareKey = encrypt_key;

			for (int i = plugins_.Count - 1; i >= 0; i--)
			{
				stream = Reheader(plugins_[i].PluginDecode(stream, eh, param), stream, eh);
			}

			stream.Position = eh_size_;
			return (IExtensible)Serializer.NonGeneric.Deserialize(type, stream);
		}

		/// <summary>
		/// A plugin that returns a new stream gives only the bytes after the EncryptHeader; the
		/// header is put back in front so the next plugin sees the same layout.
		/// </summary>
		private static MemoryStream Reheader(MemoryStream result, MemoryStream input, EncryptHeader eh)
		{
			if (result == input)
			{
				return result;
			}
			MemoryStream stream = new MemoryStream();
			eh.Write(stream);
			result.Position = 0;
			result.CopyTo(stream);
			return stream;
		}
	}
}
