// Stand-in for the native image check behind AMPLIB.Conforms, which can't be had. It reads the
// TIFF header and first image file directory itself and applies the X9 image rules: a bilevel
// CCITT Group 4 image with its size, resolution and strips given, the strips inside the data.
using System;
using System.Collections.Generic;

namespace x9View
{
    public static class AMPLIB
    {
        private const int ImageWidth = 256, ImageLength = 257, BitsPerSample = 258, Compression = 259,
            StripOffsets = 273, StripByteCounts = 279, XResolution = 282, YResolution = 283;

        /// <summary>
        /// True when the bytes are a TIFF image the X9 image rules accept.
        /// </summary>
        public static bool Conforms(byte[] data)
        {
            if (data == null || data.Length < 8)
                return false;

            bool little;
            if (data[0] == 'I' && data[1] == 'I')
                little = true;
            else if (data[0] == 'M' && data[1] == 'M')
                little = false;
            else
                return false;

            Func<long, int, long> read = (pos, size) =>
            {
                long v = 0;
                for (int i = 0; i < size; i++)
                    v |= (long)data[pos + i] << (8 * (little ? i : size - 1 - i));
                return v;
            };

            long ifd = read(4, 4);
            if (read(2, 2) != 42 || ifd < 8 || ifd + 2 > data.Length)
                return false;

            long count = read(ifd, 2);
            if (count == 0 || ifd + 2 + count * 12 > data.Length)
                return false;

            // Every tag's values, as unsigned integers (for rationals the numerator).
            var tags = new Dictionary<int, List<long>>();
            for (long e = ifd + 2; e < ifd + 2 + count * 12; e += 12)
            {
                int tag = (int)read(e, 2), type = (int)read(e + 2, 2);
                long n = read(e + 4, 4);
                int size = type == 3 ? 2 : type == 4 ? 4 : type == 5 ? 8 : 1;
                long at = size * n <= 4 ? e + 8 : read(e + 8, 4);
                if (n < 1 || at + size * n > data.Length)
                    return false;

                var values = new List<long>();
                for (long i = 0; i < n; i++)
                    values.Add(read(at + i * size, Math.Min(size, 4)));
                tags[tag] = values;
            }

            foreach (int required in new[] { ImageWidth, ImageLength, Compression, StripOffsets, StripByteCounts, XResolution, YResolution })
                if (!tags.ContainsKey(required))
                    return false;

            if (tags[ImageWidth][0] == 0 || tags[ImageLength][0] == 0 || tags[Compression][0] != 4 ||
                (tags.ContainsKey(BitsPerSample) && tags[BitsPerSample][0] != 1) ||
                tags[XResolution][0] == 0 || tags[YResolution][0] == 0 ||
                tags[StripOffsets].Count != tags[StripByteCounts].Count)
                return false;

            for (int i = 0; i < tags[StripOffsets].Count; i++)
                if (tags[StripOffsets][i] + tags[StripByteCounts][i] > data.Length)
                    return false;

            return true;
        }
    }
}
