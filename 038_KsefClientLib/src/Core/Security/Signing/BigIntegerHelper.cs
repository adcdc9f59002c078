/*
 * Converts integers between System.Numerics and BouncyCastle by reversing the byte order in each
 * direction. System.Numerics stores two's-complement bytes least significant first, while
 * BouncyCastle takes big-endian magnitudes.
 */
using System;
using System.Numerics;
using Org.BouncyCastle.Math;

namespace KsefClientLib.Core.Security.Signing
{
    /// <summary>
    /// Helpers for converting System.Numerics.BigInteger (little-endian)
    /// to Org.BouncyCastle.Math.BigInteger (big-endian).
    /// </summary>
    internal static class BigIntegerHelper
    {
        public static Org.BouncyCastle.Math.BigInteger ToBcBigInt(this System.Numerics.BigInteger value)
        {
            // System.Numerics uses little-endian; BC uses big-endian.
            byte[] little = value.ToByteArray();
            // Example: 128 serializes as [0x80, 0x00], and reversing gives [0x00, 0x80]. The
            // leading zero sign byte is harmless in a magnitude.
            int len = little.Length;
            byte[] big = new byte[len];
            for (int i = 0; i < len; i++)
                big[i] = little[len - 1 - i];

            return new Org.BouncyCastle.Math.BigInteger(1, big); // 1 = positive
        }

        public static System.Numerics.BigInteger ToCsBigInteger(byte[] bigEndianValue)
        {
            if (bigEndianValue == null)
                throw new ArgumentNullException(nameof(bigEndianValue));

            // The extra byte stays zero and becomes the most significant byte, so a set top bit is
            // never read as negative. For example, [0x80] yields 128 rather than -128, and an
            // empty array yields zero.
            byte[] littleEndian = new byte[bigEndianValue.Length + 1];
            for (int i = 0; i < bigEndianValue.Length; i++)
            {
                littleEndian[i] = bigEndianValue[bigEndianValue.Length - 1 - i];
            }
            return new System.Numerics.BigInteger(littleEndian);
        }
    }
}
