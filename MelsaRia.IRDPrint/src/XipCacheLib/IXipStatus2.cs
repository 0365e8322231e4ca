/*
 * COM interop view of a printer enumeration: XIP_BegEnum2 yields a handle and a printer count for
 * a SID, XIP_EnumPrinters reads entries by index through that handle, and XIP_EndEnum takes the
 * same handle.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace XipCacheLib
{
    [ComImport, TypeIdentifier, Guid("CBD8CAA9-B8A8-4C1D-A9C9-5CED51100A57")]
    public interface IXipStatus2
    {
        [DispId(3)]
        void XIP_EndEnum([In] ulong handle);

        [DispId(4)]
        void XIP_EnumPrinters([In] ulong h, [In] uint idx, [MarshalAs(UnmanagedType.BStr)] out string printerName, [MarshalAs(UnmanagedType.BStr)] out string description, out bool xipEnabled, out uint attributes, out uint status);

        [DispId(9)]
        void XIP_BegEnum2(
            [In][MarshalAs(UnmanagedType.BStr)]string sid,
            out ulong handle,
            out uint printers);
    }
}
