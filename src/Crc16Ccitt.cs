/*
 * Computes a 16-bit CRC, most significant bit first, with polynomial 4129 (0x1021) and a 256-entry
 * table built once in the constructor. ComputeChecksum runs the table over the first length bytes,
 * and ComputeChecksumBytes returns the same value as two bytes.
 */
using System;
using System.Text;

namespace NW
{
    /// <summary>
    /// Start value of the CRC register. YMODEM starts from zero.
    /// </summary>
    enum InitialCrcValue
    {
        Zeros = 0
    }

    class Crc16Ccitt
    {
        const ushort poly = 4129;
        ushort[] table = new ushort[256];
        ushort initialValue = 0;

        public ushort ComputeChecksum(byte[] bytes, int length)
        {
            ushort crc = this.initialValue;
            for (int i = 0; i < length; ++i)
            {
                // (crc >> 8) is at most 0xFF, so the index stays inside the table; length must not
                // exceed bytes.Length.
                crc = (ushort)((crc << 8) ^ table[((crc >> 8) ^ (0xff & bytes[i]))]);
            }
            return crc;
        }

        public byte[] ComputeChecksumBytes(byte[] bytes, int length)
        {

            ushort crc = ComputeChecksum(bytes, length);
            // BitConverter uses the machine's byte order, so on a little-endian machine 0x1234
            // comes out as 34 12.
            return BitConverter.GetBytes(crc);
        }

        public Crc16Ccitt(InitialCrcValue initialValue)
        {
            this.initialValue = (ushort)initialValue;

            ushort temp, a;
            for (int i = 0; i < table.Length; ++i)
            {
                temp = 0;
                a = (ushort)(i << 8);
                for (int j = 0; j < 8; ++j)
                {
                    if (((temp ^ a) & 0x8000) != 0)
                    {
                        temp = (ushort)((temp << 1) ^ poly);
                    }
                    else
                    {
                        temp <<= 1;
                    }
                    a <<= 1;
                }
                // Entry i is the CRC of byte i from a zero start, found by eight shift-and-xor
                // steps.
                table[i] = temp;
            }
        }

    }
}
