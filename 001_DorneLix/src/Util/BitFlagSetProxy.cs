/*
 * Reads and writes single bits of a byte array as numbered flags, bit 0 being the low bit of byte
 * 0. Init wraps an array supplied by the caller and writes go straight into it; Create allocates a
 * zeroed one sized for a bit count; Extend grows it. Index-based calls check the index against the
 * bit size and return false when it is out of range; the whole-array calls need Init or Create to
 * have succeeded and fail on a null array.
 */
using System;

namespace DorneLix.Util {
    /// <summary>
    /// 位标记元素的代理
    /// 
    /// 对象本身并不释放内存
    /// 
    /// 该对象目的是为了方便使用传人进来的 byte array，并且提供 flag 方式的set位操作
    /// 如果希望可以自动释放内存的话，可以使用 BitFlagSet<T> 类
    /// </summary>
    public class BitFlagSetProxy {
        byte[] m_pBitFlags;
        /// <summary>
        /// Number of usable flags; may be less than 8 times the byte count after Create or Extend.
        /// </summary>
        int m_bit_size;

        public BitFlagSetProxy() {
            this.CleanUp();
        }

        public BitFlagSetProxy(byte[] flags) {
            this.CleanUp();
            this.Init(flags);
        }

        public void CleanUp() {
            m_pBitFlags = null;
            m_bit_size = 0;
        }

        public bool IsInited() {
            return m_pBitFlags != null;
        }

        public bool Init(byte[] flags) {
            if (flags == null || flags.Length <= 0)
                return false;

            m_pBitFlags = flags;
            // A wrapped array exposes every bit, so 3 bytes give 24 flags.
            m_bit_size = flags.Length * 8;
            return true;
        }

        public bool Create(int bit_size) {
            if (bit_size <= 0)
                return false;

            //预先分配内存空间
            m_pBitFlags = new byte[1 + (bit_size - 1) / 8];
            // Rounds up to whole bytes: 10 bits take 1 + 9/8 = 2 bytes, 8 bits take 1.
            m_bit_size = bit_size;
            return true;
        }

        public void MarkAllFlags() {
            for (int i = 0; i < m_pBitFlags.Length; ++i) {
                // Fills whole bytes, so bits past the bit size are set too and IsHaveFlagMarked
                // counts them.
                m_pBitFlags[i] = 255;
            }
        }

        public void ClearAllFlags() {
            for (int i = 0; i < m_pBitFlags.Length; ++i) {
                m_pBitFlags[i] = 0;
            }
        }

        public bool IsHaveFlagMarked() {
            for (int i = 0; i < m_pBitFlags.Length; ++i) {
                if (m_pBitFlags[i] != 0)
                    return true;
            }
            return false;
        }

        public bool GetFlagByIndex(uint index) {
            if (m_bit_size > index) {
                // Index 10 reads byte 10>>3 = 1 with mask 1<<2 = 4.
                return ((m_pBitFlags[index >> 3] & (1 << (byte)(index & 0x7))) > 0) ? true : false;
            }
            return false;
        }

        public bool ClearFlagByIndex(uint index) {
            if (m_bit_size > index) {
                // Clears one bit by ANDing with the inverted mask; for index 10 that is byte 1
                // with mask 0xFB.
                m_pBitFlags[index >> 3] &= (byte)(~(1 << (byte)(index % 8)));
                return true;
            }
            return false;
        }

        public bool MarkFlagByIndex(uint index) {
            if (m_bit_size > index) {
                m_pBitFlags[index >> 3] |= (byte)(1 << (byte)(index % 8));
                return true;
            }
            return false;
        }

        public bool SetFlagByIndex(uint index, bool flag) {
            if (m_bit_size > index) {
                if (flag) {
                    m_pBitFlags[index >> 3] |= (byte)(1 << (byte)(index % 8));
                } else {
                    m_pBitFlags[index >> 3] &= (byte)(~(1 << (byte)(index % 8)));
                }
                return true;
            }
            return false;
        }

        public int GetBitSize() {

            return m_bit_size;
        }

        public byte[] GetBitFlags() {
            // Returns the array itself, so changes made through it show in this object.
            return m_pBitFlags;
        }

        /// <summary>
        /// 对位标记集进行扩充
        /// 
        /// 扩充后的位标记集新标记无效后旧标记不受影响
        /// </summary>
        public void Extend(int new_bit_size) {
            if (m_bit_size >= new_bit_size)
                return;

            // Array.Resize copies the old bytes into a new array and leaves the added bytes zero,
            // so 10 bits growing to 20 go from 2 to 3 bytes; after Init the caller's array is no
            // longer the one written to.
            System.Array.Resize<byte>(ref m_pBitFlags, 1 + (new_bit_size - 1) / 8);
            m_bit_size = new_bit_size;
        }
    } // BitFlagSetProxy
} // namespace DorneLix.Util
