/*
 * Routes print calls to the native print library that matches the process bitness, and Print is
 * PrintRange over the full range. The 32-bit binding copies both structures into unmanaged memory,
 * calls the library's range reader, then frees the copies and returns its code.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace MelsaRia.IRDPrint
{
    internal class x9plib
    {
        private static x9plib_if m_obj;

        /// <summary>
        /// The binding is chosen once per process, on first use of the class.
        /// </summary>
        static x9plib()
        {
            if (Environment.Is64BitProcess)
                m_obj = new x9plib64();
            else
                m_obj = new x9plib32();
        }

        /// <summary>
        /// Starts at 0 and stops at int.MaxValue for cash letters, bundles and items, so every item
        /// is printed.
        /// </summary>
        public static int Print(string source, x9Parameters parameters)
        {
            x9PrintRange printRange = new x9PrintRange()
            {
                startCl = 0,
                startBu = 0,
                startIt = 0,
                stopIt = int.MaxValue,
                stopBu = int.MaxValue,
                stopCl = int.MaxValue
            };
            return PrintRange(source, parameters, printRange);
        }

        public static int PrintRange(string source, x9Parameters parameters, x9PrintRange printRange)
        {
            return m_obj.PrintRange(source, parameters, printRange);
        }
    }

    internal class x9plib32 : x9plib_if
    {
        [DllImport("x9plib.dll", EntryPoint = "x9plReaderRange", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        static extern Int32 x9plReaderRange(String szInputFileName, IntPtr pX9Param, IntPtr printRange);

        public Int32 PrintRange(String source, x9Parameters parameters, x9PrintRange printRange)
        {
            IntPtr p1 = Marshal.AllocHGlobal(Marshal.SizeOf(parameters));
            // false, because the freshly allocated buffer holds no earlier structure to release.
            Marshal.StructureToPtr(parameters, p1, false);
            IntPtr p2 = Marshal.AllocHGlobal(Marshal.SizeOf(printRange));
            Marshal.StructureToPtr(printRange, p2, false);
            int temp = x9plReaderRange(source, p1, p2);
            Marshal.FreeHGlobal(p2);
            Marshal.FreeHGlobal(p1);
            return temp;
        }
    }
}
