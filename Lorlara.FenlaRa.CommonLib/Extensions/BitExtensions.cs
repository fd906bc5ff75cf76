using System;
using System.Collections;

namespace Lorlara.FenlaRa.CommonLib.Extensions
{
    /// <summary>
    /// Reads single bits of the bytes a device reports. Bit 0 is the lowest bit.
    /// </summary>
    public static class BitExtensions
    {
        public static bool GetBitBool(this byte value, int bitIndex)
        {
            return value.GetBitByte(bitIndex) == 1;
        }

        public static byte GetBitByte(this byte value, int bitIndex)
        {
            return (byte)((value >> bitIndex) & 1);
        }

        /// <summary>
        /// Two bits as a number from 0 to 3, the high bit first.
        /// </summary>
        public static int CombineBits(byte highBit, byte lowBit)
        {
            return (highBit << 1) | lowBit;
        }

        /// <summary>
        /// The bits as a number; element 0 is the lowest bit.
        /// </summary>
        public static ulong BitArrayToU64(BitArray bits)
        {
            if (bits.Length > 64)
                throw new ArgumentException("More than 64 bits", nameof(bits));
            ulong result = 0;
            for (var i = 0; i < bits.Length; i++)
            {
                if (bits[i])
                    result |= 1UL << i;
            }

            return result;
        }
    }
}
