using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace MelsaRia.IRDPrint
{
    public abstract class x9Image
    {
        #region Open

        /// <summary>
        /// Tried in order, and the first non-null result wins, so TIFF is checked before PDF.
        /// </summary>
        static List<fnOpen> OpenDelegates = new List<fnOpen>()
        {
            x9TIF_Image.Open, 
            x9PDF_Image.Open
        };
        #endregion

        public CompressionType CompressionType { get; protected set; }
        public string File { get; protected set; }
        public string Page { get; protected set; }
        public int PixelDepth { get; protected set; }
        public int xDPI { get; protected set; }
        public int yDPI { get; protected set; }

        protected int page;

        public x9Image(string filename)
        {
            File = filename;
            page = 0;
            CompressionType = CompressionType.None;
            PixelDepth = 1;
            xDPI = 0;
            yDPI = 0;
        }

        public bool GetFileInfo(out long cbFile, out int images, out int compression, out int xDPI, out int yDPI)
        {
            return ipcllib.GetFileInfo(File, out cbFile, out images, out compression, out xDPI, out yDPI);
        }

        /// <summary>
        /// Returns null when neither signature matches; a file that cannot be opened throws from
        /// the FileStream instead.
        /// </summary>
        public static x9Image Open(string filename)
        {
            foreach ( fnOpen open in OpenDelegates )
            {
                x9Image img = open(filename);
                if ( img != null )
                    return img;
            }
            return null;
        }

        /// <summary>
        /// Extracts one image from the source into Page and refreshes the format fields; false
        /// means the native extraction failed.
        /// </summary>
        public abstract bool SetPage(int page);
    }

    class x9PDF_Image : x9Image
    {
        public x9PDF_Image(string filename)
            : base(filename)
        {
        }

        public static x9Image Open(string filename)
        {
            byte[] PdfSig = new byte[] { 0x25, 0x50, 0x44, 0x46 };  // "%PDF"
            // FileMode.Open throws if the file is missing; a file shorter than four bytes gives a
            // short array, which simply fails the compare.
            using ( BinaryReader reader = new BinaryReader(new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read)) )
            {
                byte[] sig = reader.ReadBytes(4);
                if ( sig.SequenceEqual(PdfSig) )
                {
                    return new x9PDF_Image(filename);
                }
            }
            return null;
        }


        public override bool SetPage(int imageIndex)
        {
            // Both image types extract to one fixed temp file, so each call overwrites the
            // previous page and two prints at once would share it.
            Page = Path.Combine(Path.GetTempPath(), "printbatch.tif");

            int type, dpiX, dpiY;
            if ( ipcllib.ExtractPDFImage(File, Page, imageIndex, out type, out dpiX, out dpiY) )
            {
                CompressionType = (CompressionType)type;
                xDPI = dpiX;
                yDPI = dpiY;
                return true;
            }

            return false;
        }
    }

    class x9TIF_Image : x9Image
    {
        private x9TIF_Image(string filename)
            : base(filename)
        {
        }

        public static x9Image Open(string filename)
        {
            // Little-endian TIFF header: "II" followed by the magic 42 stored low byte first.
            byte[] TifSigRevBytes = new byte[] { 0x49, 0x49, 0x2A, 0x00 }; // "II*0"
            // Big-endian TIFF header: "MM" followed by the magic 42 stored high byte first.
            byte[] TifSigFwdBytes = new byte[] { 0x4D, 0x4D, 0x00, 0x2A }; // "MM0*"
            using ( BinaryReader reader = new BinaryReader(new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read)) )
            {
                byte[] sig = reader.ReadBytes(4);
                if ( sig.SequenceEqual(TifSigRevBytes) || sig.SequenceEqual(TifSigFwdBytes) )
                {
                    return new x9TIF_Image(filename);
                }
            }
            return null;
        }

        public override bool SetPage(int imageIndex)
        {
            Page = Path.Combine(Path.GetTempPath(), "printbatch.tif");

            int type, dpiX, dpiY, bits;
            if ( ipcllib.ExtractTIFFImage(File, Page, imageIndex, out type, out dpiX, out dpiY, out bits) )
            {
                CompressionType = (CompressionType)type;
                xDPI = dpiX;
                yDPI = dpiY;
                PixelDepth = bits;
                return true;
            }

            return false;
        }
    }

    class ipcllib
    {
        #region platform specifics

        static private ipcllib_if m_obj;

        /// <summary>
        /// Chooses the native library by process bitness, since a process can load only a DLL of
        /// its own width: 8-byte pointers load ipcllib64.dll, others ipcllib.dll.
        /// </summary>
        static ipcllib()
        {
            if (IntPtr.Size == 8)
                m_obj = new ipcllib64();
            else
                m_obj = new ipcllib32();
        }
        #endregion

        public static bool ExtractTIFFImage(string sourceFile, string destinationFile, int imageIndex, out int compressionType, out int xDPI, out int yDPI, out int pixelDepth)
        {
            return m_obj.ExtractTIFFImage(sourceFile, destinationFile, imageIndex, out compressionType, out xDPI, out yDPI, out pixelDepth);
        }
        public static bool ExtractPDFImage(string sourceFile, string destinationFile, int imageIndex, out int compressionType, out int xDPI, out int yDPI)
        {
            return m_obj.ExtractPDFImage(sourceFile, destinationFile, imageIndex, out compressionType, out xDPI, out yDPI);
        }
        public static bool GetFileInfo(string file, out long fileSize, out int images, out int compression, out int xDPI, out int yDPI)
        {
            return m_obj.GetFileInfo(file, out fileSize, out images, out compression, out xDPI, out yDPI);
        }
    }

    /// <summary>
    /// Mirrors the Win32 LARGE_INTEGER; QuadPart overlays Low and High, so either view reads the
    /// same eight bytes.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit)]
    struct LARGE_INTEGER
    {
        [System.Runtime.InteropServices.FieldOffset(0)]
        public Int32 Low;
        [System.Runtime.InteropServices.FieldOffset(4)]
        public Int32 High;
        [System.Runtime.InteropServices.FieldOffset(0)]
        public Int64 QuadPart;
        /// <summary>
        /// Low is widened through UInt32 so its sign bit does not fill the high half; High 1 and
        /// Low -1 give 0x1FFFFFFFF.
        /// </summary>
        public Int64 ToInt64() { return (((Int64)High) << 32) | (UInt32)Low; }
        public static LARGE_INTEGER FromInt64(Int64 value)
        {
            return new LARGE_INTEGER { Low = (int)value, High = (int)(value >> 32) };
        }
    }

    class ipcllib32 : ipcllib_if
    {
        [System.Runtime.InteropServices.DllImport("ipcllib.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        private static extern int ipclExtractTIFFImage(string sourceFile, string destinationFile, int imageIndex, out int compressionType, out int xDPI, out int yDPI, out int pixelDepth);
        [System.Runtime.InteropServices.DllImport("ipcllib.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        private static extern int ipclExtractPDFImage(string sourceFile, string destinationFile, int imageIndex, out int compressionType, out int xDPI, out int yDPI);
        [System.Runtime.InteropServices.DllImport("ipcllib.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        private static extern int ipclGetFileInfo(string fileName, out LARGE_INTEGER fileSize, out int images, out int compression, out int xDPI, out int yDPI);

        public bool ExtractTIFFImage(string sourceFile, string destinationFile, int imageIndex, out int compressionType, out int xDPI, out int yDPI, out int pixelDepth)
        {
            // The native functions return 0 on success; any other value is mapped to false.
            return (0 == ipclExtractTIFFImage(sourceFile, destinationFile, imageIndex, out compressionType, out xDPI, out yDPI, out pixelDepth));
        }

        public bool ExtractPDFImage(string sourceFile, string destinationFile, int imageIndex, out int compressionType, out int xDPI, out int yDPI)
        {
            return (0 == ipclExtractPDFImage(sourceFile, destinationFile, imageIndex, out compressionType, out xDPI, out yDPI));
        }

        public bool GetFileInfo(string file, out long fileSize, out int images, out int compression, out int xDPI, out int yDPI)
        {
            // On failure fileSize is 0, and the other outputs hold whatever the native call wrote.
            bool success = false;
            fileSize = 0;
            LARGE_INTEGER LargeFileSize;
            if (0 == ipclGetFileInfo(file, out LargeFileSize, out images, out compression, out xDPI, out yDPI))
            {
                fileSize = LargeFileSize.QuadPart;
                success = true;
            }
            return success;
        } 
    }

    class ipcllib64 : ipcllib_if
    {

        [System.Runtime.InteropServices.DllImport("ipcllib64.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        private static extern int ipclExtractTIFFImage(string sourceFile, string destinationFile, int imageIndex, out int compressionType, out int xDPI, out int yDPI, out int pixelDepth);
        [System.Runtime.InteropServices.DllImport("ipcllib64.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        private static extern int ipclExtractPDFImage(string sourceFile, string destinationFile, int imageIndex, out int compressionType, out int xDPI, out int yDPI);
        [System.Runtime.InteropServices.DllImport("ipcllib64.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        private static extern int ipclGetFileInfo(string fileName, out LARGE_INTEGER fileSize, out int images, out int compression, out int xDPI, out int yDPI);

        public bool ExtractTIFFImage(string sourceFile, string destinationFile, int imageIndex, out int compressionType, out int xDPI, out int yDPI, out int pixelDepth)
        {
            return (0 == ipclExtractTIFFImage(sourceFile, destinationFile, imageIndex, out compressionType, out xDPI, out yDPI, out pixelDepth));
        }

        public bool ExtractPDFImage(string sourceFile, string destinationFile, int imageIndex, out int compressionType, out int xDPI, out int yDPI)
        {
            return (0 == ipclExtractPDFImage(sourceFile, destinationFile, imageIndex, out compressionType, out xDPI, out yDPI));
        }

        public bool GetFileInfo(string file, out long fileSize, out int images, out int compression, out int xDPI, out int yDPI)
        {
            bool success = false;
            fileSize = 0;
            LARGE_INTEGER LargeFileSize;
            if (0 == ipclGetFileInfo(file, out LargeFileSize, out images, out compression, out xDPI, out yDPI))
            {
                fileSize = LargeFileSize.QuadPart;
                success = true;
            }
            return success;
        } 
    }
}
