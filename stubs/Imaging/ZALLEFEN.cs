// Stand-in for the native imaging library behind ZALLEFEN (decoding an image view into a work
// image), which can't be had. It decodes the image bytes with System.Drawing and hands out a
// handle to the decoded bitmap.
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

namespace x9View
{
    public static class ZALLEFEN
    {
        // The decoded bitmap keeps its stream open for as long as it lives.
        private class Decoded
        {
            public MemoryStream Stream;
            public Image Image;
        }

        /// <summary>
        /// Decodes the image bytes (TIFF, JPEG, PNG ...); throws when they are no image.
        /// </summary>
        public static WorkImage FromBuffer(byte[] data)
        {
            var decoded = new Decoded { Stream = new MemoryStream(data, false) };
            try
            {
                decoded.Image = Image.FromStream(decoded.Stream);
            }
            catch
            {
                decoded.Stream.Dispose();
                throw;
            }

            Image img = decoded.Image;
            int bpp = Image.GetPixelFormatSize(img.PixelFormat);
            return new WorkImage(GCHandle.ToIntPtr(GCHandle.Alloc(decoded)))
            {
                xDPI = (int)Math.Round(img.HorizontalResolution),
                yDPI = (int)Math.Round(img.VerticalResolution),
                BitsPerPixel = bpp,
                DX = img.Width,
                DY = img.Height,
                Height = img.Height,
                Pitch = (img.Width * bpp + 31) / 32 * 4
            };
        }

        /// <summary>
        /// A copy of the decoded image, the caller's to dispose.
        /// </summary>
        public static Image GetImage(WorkImage workImage)
        {
            var decoded = (Decoded)GCHandle.FromIntPtr(workImage).Target;
            return (Image)decoded.Image.Clone();
        }

        public static void FreeImage(IntPtr workImage)
        {
            GCHandle handle = GCHandle.FromIntPtr(workImage);
            var decoded = (Decoded)handle.Target;
            decoded.Image.Dispose();
            decoded.Stream.Dispose();
            handle.Free();
        }
    }
}
