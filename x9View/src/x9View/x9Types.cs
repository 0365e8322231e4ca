/*
 * Holds two byte-array helpers. One is a comparer that lets byte arrays serve as dictionary or set
 * keys by content, hashing them with a table-driven CRC-32. The other is a small holder that pairs
 * an array with a reference count.
 */
using System.Collections.Generic;

namespace x9View
{
    // http://stackoverflow.com/questions/2587906/c-sharp-super-fast-byte-array-hashcode
    class ByteArrayComparer : IEqualityComparer<byte[]>
    {
        private uint[] m_table;

        public ByteArrayComparer()
        {
            // Builds the 256-entry lookup table for reflected CRC-32: each byte value is shifted
            // right eight times, and the polynomial is XORed in whenever the low bit is set.
            uint poly = 0xedb88320;
            uint temp = 0;
            m_table = new uint[256];
            for (uint i = 0; i < m_table.Length; ++i)
            {
                temp = i;
                for (int j = 8; j > 0; --j)
                {
                    if ((temp & 1) == 1)
                    {
                        temp = (uint)((temp >> 1) ^ poly);
                    }
                    else
                    {
                        temp >>= 1;
                    }
                }
                m_table[i] = temp;
            }
        }

        public bool Equals(byte[] x, byte[] y)
        {
            // Compares by content: arrays of different length differ at once; otherwise every byte
            // must match.
            if (x.Length != y.Length)
                return false;

            for (int k = 0; k < x.Length; k++)
                if (x[k] != y[k])
                    return false;
            return true;
        }

        public int GetHashCode(byte[] obj)
        {
            // Starts from all ones, does one table lookup per byte and inverts the result at the
            // end. Equal contents always hash the same, as Equals requires.
            uint crc = uint.MaxValue;
            for (int k = 0; k < obj.Length; ++k)
            {
                byte index = (byte)(((crc) & 0xff) ^ obj[k]);
                crc = (uint)((crc >> 8) ^ m_table[index]);
            }
            return (int)(~crc);
        }
    }

    // this object is used for the storage of images to further compact memory requirements.
    // The reference count starts at 1 and is maintained by the user of this object.
    internal class ByteArray
    {
        public byte[] m_obj;
        public int m_ref;
        public ByteArray(byte[] obj)
        {
            m_obj = obj;
            m_ref = 1;
        }
    }
}
