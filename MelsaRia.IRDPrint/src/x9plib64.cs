/*
 * Calls the native x9plReaderRange export through P/Invoke. The parameter and range structs are
 * copied into unmanaged memory for the call, and the native integer result is returned unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace MelsaRia.IRDPrint
{
  internal class x9plib64 : x9plib_if
  {

        [DllImport("x9plib64.dll", EntryPoint = "x9plReaderRange", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        private static extern int x9plReaderRange(string szInputFileName, IntPtr pX9Param, IntPtr printRange);
    #region x9plib_if Members
    public int PrintRange(string source, x9Parameters parameters, x9PrintRange printRange)
    {
      IntPtr x9p = Marshal.AllocHGlobal(Marshal.SizeOf(parameters));
      // fDeleteOld is false because the newly allocated block holds no earlier structure whose
      // fields would need releasing.
      Marshal.StructureToPtr(parameters, x9p, false);

      IntPtr pr = Marshal.AllocHGlobal(Marshal.SizeOf(printRange));
      Marshal.StructureToPtr(printRange, pr, false);

      int error = x9plReaderRange(source, x9p, pr);

      // Both blocks are freed right after the call returns, so native code cannot keep using these
      // pointers.
      Marshal.FreeHGlobal(pr);
      Marshal.FreeHGlobal(x9p);

      return error;
    }
    #endregion
  }
}
