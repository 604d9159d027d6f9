using System;
using System.Numerics;
using System.Security.Cryptography;
using System.Text;

namespace DiffieHellman
{
	/// <summary>
	/// Big-number helpers of the login key exchange. A number is held in a uint array, least
	/// significant word first; numBits says how many of its low bits are used.
	/// </summary>
	public class CryptLib
	{
		public void BNFromHex(uint[] a, int numBits, char[] hex, int length)
		{
			Store(a, numBits, Parse(new string(hex, 0, length)));
		}

		/// <summary>
		/// Fills the low numBits bits of a with random bits (the private exponent).
		/// </summary>
		public void BNRandomArray(uint[] a, int numBits)
		{
			byte[] bytes = new byte[(numBits + 7) / 8 + 1];
			RandomNumberGenerator.Fill(bytes);
			bytes[bytes.Length - 1] = 0;
			Store(a, numBits, new BigInteger(bytes));
		}

		/// <summary>
		/// result = b ^ e mod m.
		/// </summary>
		public void BNModExp(uint[] result, uint[] b, uint[] e, uint[] m, int numBits)
		{
			BigInteger mod = Load(m, numBits);
			if (mod.IsZero)
			{
				throw new ArgumentException("modulus is zero");
			}
			Store(result, numBits, BigInteger.ModPow(Load(b, numBits), Load(e, numBits), mod));
		}

		/// <summary>
		/// Upper-case hex of the low numBits bits, padded with zeros to numBits / 4 digits.
		/// </summary>
		public string BNToString(uint[] a, int numBits)
		{
			int words = (numBits + 31) / 32;
			StringBuilder sb = new StringBuilder(words * 8);
			for (int i = words - 1; i >= 0; i--)
			{
				sb.Append((i < a.Length ? a[i] : 0u).ToString("X8"));
			}
			string s = sb.ToString();
			return s.Substring(s.Length - (numBits + 3) / 4);
		}

		private static BigInteger Parse(string hex)
		{
			hex = hex.Trim();
			return hex.Length == 0 ? BigInteger.Zero : BigInteger.Parse("0" + hex, System.Globalization.NumberStyles.HexNumber);
		}

		private static BigInteger Load(uint[] a, int numBits)
		{
			BigInteger v = BigInteger.Zero;
			int words = Math.Min(a.Length, (numBits + 31) / 32);
			for (int i = words - 1; i >= 0; i--)
			{
				v = (v << 32) | a[i];
			}
			return v & ((BigInteger.One << numBits) - 1);
		}

		private static void Store(uint[] a, int numBits, BigInteger v)
		{
			v &= (BigInteger.One << numBits) - 1;
			Array.Clear(a, 0, a.Length);
			for (int i = 0; i < a.Length && !v.IsZero; i++)
			{
				a[i] = (uint)(v & uint.MaxValue);
				v >>= 32;
			}
		}
	}
}
