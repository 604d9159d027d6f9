// Stand-in for the LZMA SDK's SevenZip.Compression.LZMA coder (Encoder, Decoder). The coding is
// handed on to the SharpCompress package's LZMA coder; these classes only keep the SDK's calls.
using System;
using System.IO;
using SharpCompress.Compressors.LZMA;

namespace SevenZip.Compression.LZMA
{
    /// <summary>
    /// Raw LZMA encoder: WriteCoderProperties writes the 5 property bytes that a Decoder needs,
    /// Code compresses inSize bytes (or up to the end of the input when inSize is negative).
    /// </summary>
    public class Encoder
    {
        private static readonly LzmaEncoderProperties sProperties = new LzmaEncoderProperties();
        private readonly byte[] mCoderProperties;

        public Encoder()
        {
            using (var probe = new LzmaStream(sProperties, false, new MemoryStream()))
            {
                mCoderProperties = probe.Properties;
            }
        }

        public void WriteCoderProperties(Stream outStream)
        {
            outStream.Write(mCoderProperties, 0, mCoderProperties.Length);
        }

        public void Code(Stream inStream, Stream outStream, long inSize, long outSize, ICodeProgress progress)
        {
            long outStart = outStream.Position;
            long done = 0;
            byte[] buffer = new byte[4096];
            // The LZMA stream closes what it writes to on dispose; the caller keeps using outStream.
            using (var lzma = new LzmaStream(sProperties, false, new KeepOpenStream(outStream)))
            {
                while (inSize < 0 || done < inSize)
                {
                    int want = inSize < 0 ? buffer.Length : (int)Math.Min(buffer.Length, inSize - done);
                    int read = inStream.Read(buffer, 0, want);
                    if (read <= 0)
                        break;
                    lzma.Write(buffer, 0, read);
                    done += read;
                }
            }
            if (progress != null)
                progress.SetProgress(done, outStream.Position - outStart);
        }

        private sealed class KeepOpenStream : Stream
        {
            private readonly Stream mInner;

            public KeepOpenStream(Stream inner) { mInner = inner; }

            public override bool CanRead { get { return false; } }
            public override bool CanSeek { get { return false; } }
            public override bool CanWrite { get { return true; } }
            public override long Length { get { return mInner.Length; } }
            public override long Position { get { return mInner.Position; } set { throw new NotSupportedException(); } }
            public override void Flush() { mInner.Flush(); }
            public override int Read(byte[] buffer, int offset, int count) { throw new NotSupportedException(); }
            public override long Seek(long offset, SeekOrigin origin) { throw new NotSupportedException(); }
            public override void SetLength(long value) { throw new NotSupportedException(); }
            public override void Write(byte[] buffer, int offset, int count) { mInner.Write(buffer, offset, count); }
        }
    }

    /// <summary>
    /// Raw LZMA decoder: SetDecoderProperties takes the 5 property bytes, Code writes outSize
    /// decompressed bytes.
    /// </summary>
    public class Decoder
    {
        private readonly SharpCompress.Compressors.LZMA.Decoder mDecoder = new SharpCompress.Compressors.LZMA.Decoder();

        public void SetDecoderProperties(byte[] properties)
        {
            mDecoder.SetDecoderProperties(properties);
        }

        public void Code(Stream inStream, Stream outStream, long inSize, long outSize, ICodeProgress progress)
        {
            mDecoder.Code(inStream, outStream, inSize, outSize, progress);
        }
    }
}
