/*
 * Generates pseudo-random numbers from three 32-bit state words, each advanced by masked shifts
 * and xors, returning their xor. Reset derives the words from a seed, so equal seeds replay equal
 * sequences; the public helpers build ranges and distinct samples on top of RandDouble.
 */
using System;
using UnityEngine;

namespace DorneLix.Util
{
    public class RandGen
    {
        const uint RandomMax = 0xFFFFFFFF;
        public uint[] m_Seed = new uint[3];

        public RandGen(uint seed = 0)
        {
            Reset(seed);
        }

        public void Reset(uint seed = 0)
        {
            // Each mask clears the low 1, 3 or 4 bits of its word, and the line after it xors the
            // top 1, 3 or 4 bits of a shifted mix back into exactly those bits.
            m_Seed[0] = unchecked((uint)((seed ^ 4271938461) & (0xFFFFFFFF - 0x00000001)));
            m_Seed[0] ^= ((m_Seed[0] << 7 & RandomMax) ^ m_Seed[0]) >> 31;
            m_Seed[1] = unchecked((uint)((seed ^ 2618463505) & (0xFFFFFFFF - 0x00000007)));
            m_Seed[1] ^= ((m_Seed[1] << 2 & RandomMax) ^ m_Seed[1]) >> 29;
            m_Seed[2] = unchecked((uint)((seed ^ 621989816) & (0xFFFFFFFF - 0x0000000F)));
            m_Seed[2] ^= ((m_Seed[2] << 9 & RandomMax) ^ m_Seed[2]) >> 28;
            Rand();
        }

        uint Rand()
        {
            m_Seed[0] = (uint)(((m_Seed[0] & (0xFFFFFFFF - 0x00000001)) << 24 & RandomMax) ^ (((m_Seed[0] ^ (m_Seed[0] << 7 & RandomMax)) >> 7)));
            m_Seed[1] = (uint)(((m_Seed[1] & (0xFFFFFFFF - 0x00000007)) << 7 & RandomMax) ^ (((m_Seed[1] ^ (m_Seed[1] << 2 & RandomMax)) >> 22)));
            m_Seed[2] = (uint)(((m_Seed[2] & (0xFFFFFFFF - 0x0000000F)) << 11 & RandomMax) ^ (((m_Seed[2] ^ (m_Seed[2] << 9 & RandomMax)) >> 17)));
            return m_Seed[0] ^ m_Seed[1] ^ m_Seed[2];
        }

        double RandDouble()
        {
            // Dividing by 2^32 rather than RandomMax keeps the result strictly below 1.
            return ((double)Rand()) / (RandomMax + 1.0);
        }

        public double GetDoubleRand(double fStart, double fEnd)
        {
            Debug.Assert(fEnd > fStart);
            return (fEnd - fStart) * RandDouble() + fStart;
        }

        public int GetRand(int nStart, int nEnd)
        {
            // The result lies in [nStart, nEnd) when nEnd > nStart; for 1 and 101 with a draw of
            // 0.5 it gives 50 + 1 = 51, so Rand100 yields 1 to 100.
            return (int)((nEnd - nStart) * RandDouble()) + nStart;
        }

        public int Rand100()
        {
            return GetRand(1, 101);
        }

        /// <summary>
        /// 序列 [start,end) 中选择 min(n, end - start ) 个元素，这n个元素随机从序列[start，end)中选择,重复概率为0
        /// </summary>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <param name="sample">相当于输出参数，用来保存采样获得的元素  目前是取到真正的采样值 应传进来一个元素个数大于等于n 的数组 (size of sample should be >= n)</param>
        /// <param name="n"> 采样个数</param>
        /// <returns> 真正采样获得的元素个数 也即是min(n, end - start)</returns>
        public int random_sample_n(int start, int end, ref int[] sample, int n)
        {
            int step = 1;
            int max = end - start;
            if (max < 0)
            {
                step = -1;
                max = -max;
            }
            int acceptCount = Math.Min(n, max);
            int count = acceptCount;
            while (count > 0)
            {
                // Each candidate is taken with probability about count/max, remaining picks over
                // remaining candidates; once those are equal every remaining candidate is taken,
                // so exactly acceptCount distinct values are written in walk order. For start 5
                // and end 2 the walk visits 5, 4, 3.
                if (Rand() % max < count)
                {
                    sample[acceptCount - count] = start;
                    --count;
                }
                --max;
                start += step;
            }
            return acceptCount;
        }
    }
}
