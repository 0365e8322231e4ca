/*
 * Wraps a native image handle, converts implicitly to that handle for native calls, and builds a
 * managed Image from it on request. The other properties carry image metrics alongside the handle.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace x9View
{
    /// <summary>
    /// Owns a native image handle and frees it once through ZALLEFEN.FreeImage, from either Dispose
    /// or the finalizer.
    /// </summary>
    public class WorkImage : IDisposable
    {
        IntPtr m_workImage = IntPtr.Zero;

        public WorkImage(IntPtr workImage)
        {
            m_workImage = workImage;
        }

        ~WorkImage()
        {
            if (m_workImage != IntPtr.Zero)
            {
                ZALLEFEN.FreeImage(m_workImage);
                m_workImage = IntPtr.Zero;
            }
        }

        public Image Image
        {
            get
            {
                Image image = null;
                try
                {
                    // Any exception from the conversion is swallowed, so callers get null instead
                    // of an error.
                    image = ZALLEFEN.GetImage(this);
                }
                catch (Exception) { }
                return image;
            }
        }

        /// <summary>
        /// Both Dispose and the finalizer reset the field, so after either one this yields
        /// IntPtr.Zero.
        /// </summary>
        public static implicit operator IntPtr(WorkImage workImage)
        {
            return workImage.m_workImage;
        }

        /// <summary>
        /// These are plain stored values; nothing in this class fills them or checks them against
        /// the handle.
        /// </summary>
        public int xDPI { get; set; }
        public int yDPI { get; set; }
        public int BitsPerPixel { get; set; }
        public int DX { get; set; }
        public int DY { get; set; }
        public int Height { get; set; }
        public int Pitch { get; set; }

        public void Dispose()
        {
            if (m_workImage != IntPtr.Zero)
            {
                ZALLEFEN.FreeImage(m_workImage);
                m_workImage = IntPtr.Zero;
            }
        }
    }
}
