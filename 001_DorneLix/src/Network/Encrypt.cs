/*
 * Encrypts and decrypts, in place, the payload that follows the header, when the header's
 * encryption type is not ET_NULL. Encoding turns the payload into Base64 text, zero-pads it to a
 * multiple of 16 bytes and AES-encrypts it with the shared key from the plugin parameters.
 * Decoding reverses this and drops the padding at the first zero byte. The instance buffer is
 * resized and reused on every call, and the stream is cut to the header plus the new payload.
 */
using System;
using System.IO;
using DorneLix.Util;
using proto;
using System.Runtime.InteropServices;

namespace DorneLix.Network
{
    [Plugin(true, (int)E_PLUGIN_TYPE.PT_ENCRYPT_PLUGIN)]
    public sealed class Encrypt : IPlugin
    {
        private int m_ehSize = Marshal.SizeOf(typeof(EncryptHeader));
        private byte[] m_buffer = new byte[4096];

        /// <summary>
        /// 编码
        /// </summary>
        public MemoryStream PluginEncode(MemoryStream stream, EncryptHeader encrypt_header, PluginParam param)
        {
            if (encrypt_header.Encrypt != ENCRYPT_TYPE.ET_NULL)
            {
                stream.Position = m_ehSize;
                int out_size = (int)(stream.Length - stream.Position);
                System.Array.Resize(ref m_buffer, out_size);
                stream.Read(m_buffer, 0, out_size);

                System.Array.Resize(ref m_buffer, out_size);

                string str = Convert.ToBase64String(m_buffer);
                m_buffer = System.Text.Encoding.UTF8.GetBytes(str);

                // Rounds up to the AES block size: 20 bytes become 32, and 16 stay 16.
                int len = 16 * ((m_buffer.Length + 15) / 16);
                if (len != m_buffer.Length)
                {
                    byte[] tmp = new byte[len];
                    m_buffer.CopyTo(tmp, 0);

                    for (int i = m_buffer.Length; i < len; i++)
                    {
                        tmp[i] = 0;
                    }

                    m_buffer = tmp;
                }

                // A null result leaves the payload unencrypted and the stream length unchanged.
                byte[] out_buffer = DorneLix.Util.AES.AESEncrypt(m_buffer, m_buffer.Length, param.EncryptShareKey);
                if (out_buffer != null)
                {
                    stream.Position = m_ehSize;
                    stream.Write(out_buffer, 0, out_buffer.Length);

                    // Trims leftover bytes when the new payload is shorter than the old one.
                    stream.SetLength(m_ehSize + out_buffer.Length);
                }
            }

            return stream;
        }

        public MemoryStream PluginDecode(MemoryStream stream, EncryptHeader encrypt_header, PluginParam param)
        {
            if (encrypt_header.Encrypt != ENCRYPT_TYPE.ET_NULL)
            {
                try
                {
                    stream.Position = m_ehSize;
                    // The header's length counts the header too. If the length left after
                    // subtracting the header is negative or longer than the bytes present, the
                    // method returns without decrypting.
                    long declared_size = encrypt_header.length - stream.Position;
                    if (declared_size < 0 || declared_size > stream.Length - stream.Position)
                    {
                        UnityEngine.Debug.Log("encrypted length " + encrypt_header.length + " does not match packet size " + stream.Length);
                        return stream;
                    }
                    int in_size = (int)declared_size;
                    // Only the declared length is read, so on success any trailing bytes beyond it
                    // are dropped by the later truncation.
                    System.Array.Resize(ref m_buffer, in_size);
                    stream.Read(m_buffer, 0, in_size);

                    System.Array.Resize(ref m_buffer, in_size);

                    byte[] out_buffer = DorneLix.Util.AES.AESDecrypt(m_buffer, in_size, param.EncryptShareKey);
                    if (out_buffer != null)
                    {
                        // Base64 text has no zero bytes, so the first zero marks where the encode
                        // padding began.
                        for (int i = 0; i < out_buffer.Length; i++)
                        {
                            if (out_buffer[i] == 0)
                            {
                                System.Array.Resize(ref out_buffer, i);
                                break;
                            }
                        }

                        string str = System.Text.Encoding.UTF8.GetString(out_buffer);
                        out_buffer = Convert.FromBase64String(str);

                        stream.Position = m_ehSize;
                        stream.Write(out_buffer, 0, out_buffer.Length);

                        stream.SetLength(m_ehSize + out_buffer.Length);
                    }
                }
                catch (Exception e)
                {
                    // Any decrypt or Base64 failure is logged, and the stream is returned without
                    // its payload rewritten.
                    UnityEngine.Debug.Log(e.ToString());
                }
            }

            return stream;
        }
    };
}
