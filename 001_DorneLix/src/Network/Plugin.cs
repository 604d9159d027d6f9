using System;
using System.IO;
using System.Runtime.InteropServices;

namespace DorneLix.Network
{
	/// <summary>
	/// Kind of a packet plugin. The codec runs the enabled plugins in this order when encoding
	/// (compress, then encrypt) and in reverse order when decoding.
	/// </summary>
	public enum E_PLUGIN_TYPE
	{
		PT_COMPRESS_PLUGIN = 0,
		PT_ENCRYPT_PLUGIN = 1,
	}

	/// <summary>
	/// How a packet body is compressed (EncryptHeader.Compress).
	/// </summary>
	public enum COMPRESS_TYPE : byte
	{
		CT_NULL = 0,
		CT_LZMA = 1,
	}

	/// <summary>
	/// How a packet body is encrypted (EncryptHeader.Encrypt).
	/// </summary>
	public enum ENCRYPT_TYPE : byte
	{
		ET_NULL = 0,
		ET_AES = 1,
	}

	/// <summary>
	/// Marks a packet plugin: whether the codec uses it and which E_PLUGIN_TYPE it is.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class PluginAttribute : Attribute
	{
		public PluginAttribute(bool enable, int type)
		{
			Enable = enable;
			Type = type;
		}

		public bool Enable { get; private set; }
		public int Type { get; private set; }
	}

	/// <summary>
	/// What a plugin is given besides the packet: the key for this packet's encryption.
	/// </summary>
	public sealed class PluginParam
	{
		public byte[] EncryptShareKey;
	}

	/// <summary>
	/// The start of every packet body as the plugins see it: the whole length (this header
	/// included) and how the rest is compressed and encrypted. The plugins work on the bytes after
	/// Marshal.SizeOf(EncryptHeader).
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct EncryptHeader
	{
		public uint length;
		public COMPRESS_TYPE Compress;
		public ENCRYPT_TYPE Encrypt;

		public void Write(Stream stream)
		{
			stream.Write(BitConverter.GetBytes(length), 0, 4);
			stream.WriteByte((byte)Compress);
			stream.WriteByte((byte)Encrypt);
		}

		public static EncryptHeader Read(byte[] buffer, int offset)
		{
			EncryptHeader h = new EncryptHeader();
			h.length = BitConverter.ToUInt32(buffer, offset);
			h.Compress = (COMPRESS_TYPE)buffer[offset + 4];
			h.Encrypt = (ENCRYPT_TYPE)buffer[offset + 5];
			return h;
		}
	}

	/// <summary>
	/// A packet plugin. Each call gets a stream that starts with the EncryptHeader and returns the
	/// stream holding the result (the same one, or a new one that holds only the bytes after the
	/// header).
	/// </summary>
	public interface IPlugin
	{
		MemoryStream PluginEncode(MemoryStream stream, EncryptHeader encrypt_header, PluginParam param);
		MemoryStream PluginDecode(MemoryStream stream, EncryptHeader encrypt_header, PluginParam param);
	}
}
