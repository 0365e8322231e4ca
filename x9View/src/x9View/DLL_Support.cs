/*
 * Declares share access bits that combine with | and a stdcall delegate with window message
 * parameters that can be marshaled to unmanaged code as a function pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace x9View
{
    [Flags]
    internal enum ShareMode : uint
    {
        Read = 1,
        Write = 2,
        Delete = 4,
    };

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate void WindowCallback(IntPtr hwnd, uint msg, uint wParam, int lParam);
}
