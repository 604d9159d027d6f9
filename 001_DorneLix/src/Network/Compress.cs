/*
 * Compresses and decompresses packet payloads with LZMA when the header's compression type is not
 * CT_NULL; otherwise the stream passes through untouched. Encoding writes a 5-byte coder
 * properties block, then an 8-byte uncompressed length, then the compressed body. Decoding reads
 * the same prefix back and expands the rest. Both start reading just past the marshalled header
 * size and return a new stream positioned at its end.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using proto;
using SevenZip.Compression.LZMA;

namespace DorneLix.Network {
	[Plugin(true, (int)E_PLUGIN_TYPE.PT_COMPRESS_PLUGIN)]
	public sealed class Compress : IPlugin
	{
		/// <summary>
		/// Byte size of the marshalled header; payload work always starts at this offset.
		/// </summary>
		private int m_ehSize = Marshal.SizeOf(typeof(EncryptHeader));
		private byte[] m_buffer = new byte[4096];

		private Encoder encoder = new Encoder();
		private Decoder decoder = new Decoder();

		/// <summary>
		/// 编码
		/// </summary>
		public MemoryStream PluginEncode(MemoryStream stream, EncryptHeader encrypt_header, PluginParam param)
		{
			if (encrypt_header.Compress != COMPRESS_TYPE.CT_NULL)
			{
				stream.Position = m_ehSize;

				MemoryStream out_stream = new MemoryStream();

				encoder.WriteCoderProperties(out_stream);
				// Uncompressed length, so the decoder knows how many bytes to produce.
				out_stream.Write(BitConverter.GetBytes(stream.Length - m_ehSize), 0, 8);
				encoder.Code(stream, out_stream, stream.Length - m_ehSize, -1, null);

				stream = out_stream;
				stream.Position = stream.Length;
			}

			return stream;
		}

		public MemoryStream PluginDecode(MemoryStream stream, EncryptHeader encrypt_header, PluginParam param)
		{
			if (encrypt_header.Compress != COMPRESS_TYPE.CT_NULL)
			{
				stream.Position = m_ehSize;

				MemoryStream out_stream = new MemoryStream();

				byte[] coder_properties = new byte[5];
				stream.Read(coder_properties, 0, 5);
				byte[] tmp = new byte[8];
				stream.Read(tmp, 0, 8);
				long out_size = BitConverter.ToInt64(tmp, 0);
				decoder.SetDecoderProperties(coder_properties);
				// Compressed input is whatever follows the header and the 13-byte prefix.
				decoder.Code(stream, out_stream, stream.Length - m_ehSize - 5 - 8, out_size, null);
				stream = out_stream;
				stream.Position = stream.Length;
			}

			return stream;
		}
	};


}
