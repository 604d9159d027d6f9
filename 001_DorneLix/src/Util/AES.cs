using System;
using System.Security.Cryptography;

namespace DorneLix.Util
{
    /// <summary>
    /// AES over whole 16-byte blocks (callers pad the data themselves), no chaining.
    /// </summary>
    public static class AES
    {
        /// <summary>
        /// Key of the commands that are always encrypted with a fixed key (LoginManager.FixEncryptCmds).
        /// Null until set; with no key the connection falls back to encrypt_fixres_key.
        /// </summary>
        public static byte[] Key;

        /// <summary>
        /// Returns null when the key is missing or not 16, 24 or 32 bytes long, or when len is not
        /// a whole number of blocks.
        /// </summary>
        public static byte[] AESEncrypt(byte[] data, int len, byte[] key)
        {
            return Transform(data, len, key, true);
        }

        public static byte[] AESDecrypt(byte[] data, int len, byte[] key)
        {
            return Transform(data, len, key, false);
        }

        private static byte[] Transform(byte[] data, int len, byte[] key, bool encrypt)
        {
            if (data == null || key == null || len < 0 || len > data.Length || len % 16 != 0)
            {
                return null;
            }
            try
            {
                using (Aes aes = Aes.Create())
                {
                    aes.Key = key;
                    return encrypt
                        ? aes.EncryptEcb(new ReadOnlySpan<byte>(data, 0, len), PaddingMode.None)
                        : aes.DecryptEcb(new ReadOnlySpan<byte>(data, 0, len), PaddingMode.None);
                }
            }
            catch (CryptographicException)
            {
                return null;
            }
        }
    }
}
