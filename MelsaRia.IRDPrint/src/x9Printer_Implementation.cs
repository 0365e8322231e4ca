/*
 * Wraps a Windows printer named by its description. On construction it asks the spooler and driver
 * for the port, paper bins, supported forms and unprintable margins, and caches them for the
 * getters. Print fills a parameter block from an x9IRD job, hands the file to the native print
 * library and turns a nonzero result into an exception. Subclasses supply the output interface and
 * the printer key used for a given file. Each native buffer is allocated for one query and freed
 * after its contents are copied into managed arrays.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;
using MelsaRia.IRDPrint.x9Out;
using Microsoft.Win32;

namespace MelsaRia.IRDPrint
{
    internal abstract class x9Printer_Implementation : x9Printer
    {
        /// <summary>
        /// Subclasses return the drawing interface that x9DOC uses; x9DOC treats null as having no
        /// output.
        /// </summary>
        public abstract x9Out.x9Out GetIF(string file);
        /// <summary>
        /// Subclasses build the printer name passed to the library from the job's file destination,
        /// which may be null.
        /// </summary>
        public abstract string GetOutputKey(string file);
        private string m_description;
        private List<x9Form> m_forms;
        private float m_leftMargin;
        private float m_topMargin;
        private List<x9Tray> m_trays;

        #region "winspool"

        /// <summary>
        /// Matches the spooler's PRINTER_DEFAULTS layout; only DesiredAccess is set, and the data
        /// type and device mode pointers stay zero.
        /// </summary>
        private struct PRINTER_DEFAULTS
        {
            public IntPtr pDatatype;
            public IntPtr pDevMode;
            public Int32 DesiredAccess;
        }

        /// <summary>
        /// Level 5 printer information; Setup reads only the port name from it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct PRINTER_INFO_5
        {
            [MarshalAs(UnmanagedType.LPTStr)]
            public String pPrinterName;

            [MarshalAs(UnmanagedType.LPTStr)]
            public String pPortName;

            public UInt32 Attributes;
            public UInt32 DeviceNotSelectedTimeout;
            public UInt32 TransmissionRetryTimeout;
        }

        /// <summary>
        /// With no CharSet given, this binds the ANSI entry point, so bin and paper names come back
        /// as single-byte characters, which is why Setup decodes them as ASCII.
        /// </summary>
        [DllImport("winspool.drv", SetLastError = true)]
        static extern int DeviceCapabilities(String device,
            String port,
            DeviceCapabilitiesFlags capability, IntPtr outBuf, IntPtr devMode);

        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool OpenPrinter(string printerName, out IntPtr h, ref PRINTER_DEFAULTS defaults);

        [DllImport("winspool.drv", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern bool GetPrinter(IntPtr h, uint level, IntPtr printer, uint cb, ref uint cbRequired);

        [DllImport("winspool.drv", SetLastError = true)]
        private static extern int ClosePrinter(IntPtr h);

        #endregion
        #region "gdi32.dll"

        [DllImport("gdi32.dll")]
        private static extern IntPtr CreateDC(String driver, String name,
            String port, IntPtr initData);

        [DllImport("gdi32.dll")]
        private static extern int GetDeviceCaps(IntPtr hDC, int index);

        [DllImport("gdi32.dll")]
        private static extern bool DeleteDC(IntPtr h);

        #endregion

        /// <summary>
        /// The description must be stored before Setup runs, because Setup opens the printer by
        /// that name.
        /// </summary>
        protected x9Printer_Implementation(String description)
        {
            m_description = description;
            m_leftMargin = 0;
            m_topMargin = 0;
            Setup();
        }

        public override String Description
        {
            get { return m_description; }
        }

        public override List<x9Form> Forms
        {
            get { return m_forms; }
        }

        public override float LeftMargin
        {
            get { return m_leftMargin; }
        }

        private String Port { get; set; }

        public override float TopMargin
        {
            get { return m_topMargin; }
        }

        public override List<x9Tray> Trays
        {
            get { return m_trays; }
        }

        /// <summary>
        /// The driver is queried on every read, and only a return of exactly 1 counts as duplex
        /// support.
        /// </summary>
        public override Boolean SupportsDuplex
        {
            get { return DeviceCapabilities(m_description, Port, DeviceCapabilitiesFlags.DC_DUPLEX, System.IntPtr.Zero, System.IntPtr.Zero) == 1; }
        }

        /// <summary>
        /// Fills the tray and form lists and the margins. If the printer cannot be opened, the
        /// lists stay empty and the margins stay zero.
        /// </summary>
        private unsafe void Setup()
        {
            IntPtr h = IntPtr.Zero;
            PRINTER_DEFAULTS defaults = new PRINTER_DEFAULTS()
            {
                pDatatype = IntPtr.Zero,
                pDevMode = IntPtr.Zero,
                DesiredAccess = 0x00000008 // PRINTER_ACCESS_USE
            };

            // The lists are created before the printer is opened, so the getters return empty
            // lists rather than null when the printer is missing.
            m_trays = new List<x9Tray>();
            m_forms = new List<x9Form>();

            if (OpenPrinter(Description, out h, ref defaults))
            {
                uint needed = 0; // bytes needed
                // The first call passes no buffer and only reports how many bytes the level 5 data
                // needs.
                GetPrinter(h, 5, IntPtr.Zero, 0, ref needed);

                IntPtr hInfoDC;
                IntPtr hGlobal;
                if (needed > 0)
                {
                    IntPtr pPrinter = Marshal.AllocHGlobal((int)needed);

                    // The second call fills the buffer that was just sized.
                    if (GetPrinter(h, 5, pPrinter, needed, ref needed))
                    {
                        PRINTER_INFO_5 info5 = (PRINTER_INFO_5)Marshal.PtrToStructure(pPrinter, typeof(PRINTER_INFO_5));
                        Port = info5.pPortName;
                        //
                        // get the list of Bins
                        // get the list of Binnames
                        //
                        Int32 count = DeviceCapabilities(Description, Port, DeviceCapabilitiesFlags.DC_BINS, System.IntPtr.Zero, System.IntPtr.Zero);
                        if (count > 0)
                        {
                            // Room for one 16-bit bin number per bin.
                            hGlobal = Marshal.AllocHGlobal(count * Marshal.SizeOf(typeof(Int16)));
                            // Bin names arrive as fixed 24-character slots.
                            IntPtr ptrTrayNames = Marshal.AllocHGlobal(count * 24); // 24 bytes per tray
                            DeviceCapabilities(Description, Port, DeviceCapabilitiesFlags.DC_BINS, hGlobal, System.IntPtr.Zero);
                            DeviceCapabilities(Description, Port, DeviceCapabilitiesFlags.DC_BINNAMES, ptrTrayNames, System.IntPtr.Zero);
                            //
                            // convert ptr
                            //
                            Byte[] namesAsBytes = new Byte[count * 24];
                            Marshal.Copy(ptrTrayNames, namesAsBytes, 0, count * 24);
                            Int16[] keys = new Int16[count];
                            Marshal.Copy(hGlobal, keys, 0, count);
                            //
                            for (int i = 0; i < count; i++)
                            {
                                // Each 24-byte slot is decoded and cut at its first NUL, and a
                                // slot with no NUL keeps all 24 characters. For example, a slot
                                // holding Tray 1 followed by zeros gives the string Tray 1.
                                Char[] names = new Char[Encoding.ASCII.GetCharCount(namesAsBytes, i * 24, 24)];
                                Encoding.ASCII.GetChars(namesAsBytes, i * 24, 24, names, 0);
                                Int32 p = 0;
                                for (p = 0; p < 24; p++)
                                {
                                    if (names[p] == '\0')
                                        break;
                                }
                                String txt = new String(names, 0, p);
                                // The bin number becomes the tray's PaperSource and is paired with
                                // its name by index.
                                m_trays.Add(new x9Tray_Implementation(txt, (PaperSource)keys[i]));
                            }
                            Marshal.FreeHGlobal(ptrTrayNames);
                            Marshal.FreeHGlobal(hGlobal);
                        }

                        //
                        // get a list of the forms
                        //
                        count = DeviceCapabilities(Description, Port, DeviceCapabilitiesFlags.DC_PAPERNAMES, System.IntPtr.Zero, System.IntPtr.Zero);
                        if (count > 0)
                        {
                            IntPtr ptrPaperNames = Marshal.AllocHGlobal(count * 64); // 64 bytes per name
                            IntPtr ptrPapers = Marshal.AllocHGlobal(count * Marshal.SizeOf(typeof(Int16)));
                            // Each form's size arrives as a pair of 32-bit values, width then
                            // height.
                            IntPtr ptrPaperSizes = Marshal.AllocHGlobal(count * 2 * Marshal.SizeOf(typeof(Int32)));
                            DeviceCapabilities(Description, Port, DeviceCapabilitiesFlags.DC_PAPERNAMES, ptrPaperNames, System.IntPtr.Zero);
                            DeviceCapabilities(Description, Port, DeviceCapabilitiesFlags.DC_PAPERS, ptrPapers, System.IntPtr.Zero);
                            DeviceCapabilities(Description, Port, DeviceCapabilitiesFlags.DC_PAPERSIZE, ptrPaperSizes, System.IntPtr.Zero);
                            //
                            // convert ptr
                            //
                            Byte[] namesAsBytes = new Byte[count * 64];
                            Marshal.Copy(ptrPaperNames, namesAsBytes, 0, count * 64);
                            Int16[] keys = new Int16[count];
                            Marshal.Copy(ptrPapers, keys, 0, count);
                            Int32[] sizes = new Int32[count * 2];
                            Marshal.Copy(ptrPaperSizes, sizes, 0, count * 2);
                            //
                            for (int i = 0; i < count; i++)
                            {
                                Char[] names = new Char[Encoding.ASCII.GetCharCount(namesAsBytes, i * 64, 64)];
                                Encoding.ASCII.GetChars(namesAsBytes, i * 64, 64, names, 0);
                                Int32 p = 0;
                                for (p = 0; p < 64; p++)
                                {
                                    if (names[p] == '\0')
                                        break;
                                }
                                String txt = new String(names, 0, p);
                                Int16 key = keys[i];
                                Int32 width = sizes[(i * 2)];
                                Int32 height = sizes[(i * 2) + 1];
                                // Sizes are in tenths of a millimetre, so dividing by 254 gives
                                // inches: 2159 x 2794 becomes 8.5 x 11.
                                SizeF dims = new SizeF(width / 254.0f, height / 254.0f);
                                // The form constructor may replace this name and size with a table
                                // entry that has the same GDI number.
                                m_forms.Add(new x9Form_Implementation((gdiPAPER)key, txt, dims));
                            }
                            Marshal.FreeHGlobal(ptrPaperNames);
                            Marshal.FreeHGlobal(ptrPapers);
                            Marshal.FreeHGlobal(ptrPaperSizes);
                        }
                    }
                    Marshal.FreeHGlobal(pPrinter);
                    pPrinter = System.IntPtr.Zero;
                }
                // An information context used only to read device metrics. It is created whether
                // or not the level 5 query succeeded, so Port may still be unset here.
                hInfoDC = CreateDC("WINSPOOL", Description, Port, (IntPtr)0);
                if (hInfoDC != (IntPtr)0)
                {
                    //
                    // margins
                    //
                    const Int32 PHYSICALOFFSETX = 112, LOGPIXELSX = 88, PHYSICALOFFSETY = 113, LOGPIXELSY = 90;
                    float offsetX = (float)GetDeviceCaps(hInfoDC, PHYSICALOFFSETX);
                    float dpiX = (float)GetDeviceCaps(hInfoDC, LOGPIXELSX);
                    float offsetY = (float)GetDeviceCaps(hInfoDC, PHYSICALOFFSETY);
                    float dpiY = (float)GetDeviceCaps(hInfoDC, LOGPIXELSY);
                    // Dividing an offset in device pixels by pixels per inch gives inches; 50
                    // pixels at 600 DPI is about 0.083 inch.
                    m_leftMargin = (offsetX / dpiX);
                    m_topMargin = (offsetY / dpiY);
                    DeleteDC(hInfoDC);
                }
                ClosePrinter(h);
            }
        }

        /// <summary>
        /// Maps the job's settings into the library's parameter block and range, then runs the
        /// library on the job file. It throws x9Exception if the library returns a nonzero code.
        /// The current directory is changed for the call and restored afterwards.
        /// </summary>
        public override void Print(x9IRD ird)
        {
            String cd = SetCurrentDirectory();
            // Both trays must be x9Tray_Implementation instances, since their ID is read through
            // an as cast. The verification, selective-print, CSV and print-to-file switches are
            // all off, compression is 3, and the progress callback always returns false. The
            // customer ID comes from the OEM value under the product key, with an empty default
            // when that value is absent. bCRD, bImagesOnly and bRNL are set from the job's runtime
            // type.
            x9Parameters parameters = new x9Parameters()
            {
                szPrinterName = GetOutputKey(ird.OutputToFileDestination),
                nSeparatorTray = (int)(ird.SeparatorTray as x9Tray_Implementation).ID,
                nMainTray = (int)(ird.MainTray as x9Tray_Implementation).ID,
                printerType = ird.PrinterType,
                printDensity = ird.PrintDensity,
                front_dblXoffset = ird.FrontSideOffsets.X,
                front_dblYoffset = ird.FrontSideOffsets.Y,
                front_dblXscale = ird.FrontSideScaling.X,
                front_dblYscale = ird.FrontSideScaling.Y,
                back_dblXoffset = ird.BackSideOffsets.X,
                back_dblYoffset = ird.BackSideOffsets.Y,
                back_dblXscale = ird.BackSideScaling.X,
                back_dblYscale = ird.BackSideScaling.Y,
                szCreatorRouting = ird.CreatorRoutingNumber,
                szCreatorDate = ird.CreationDate.ToString("yyyyMMdd"),
                nUp = ird.nUp,
                nParseOnly = 0,
                nQualified = ird.IsQualifiedReturn ? 1 : 0,
                nGenerateSeparator = ird.GenerateSeparatorPages ? 1 : 0,
                szWorkingDir = ird.WorkDirectory,
                nMicrVerify = 0,
                nPrintSelective = 0,
                nCsvOn = 0,
                reverseFrontBack = ird.ReverseFrontAndBack ? 1 : 0,
                reverseTopBottom = 0,
                nVerifyRoutingSort = 0,
                nVerifyType = 0,
                nVerifyAutoInsert = 0,
                nVerifyBestOK = 0,
                nPrintToFile = 0,
                szCustomerId = (String)Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\MelsaRia", "OEM", ""),
                nCompression = 3,
                nOutputDPI = ird.DPI,
                fnProgress = new ProgressCallback(b => false),
                progressContext = System.IntPtr.Zero,
                bCRD = (ird is x9CRD) ? 1 : 0,
                bImagesOnly = (ird is x9Images) ? 1 : 0,
                bRNL = (ird is x9RNL) ? 1 : 0,
                bVOID = ird.Void ? 1 : 0,
                bGenerateSemaphoreFiles = ird.GenerateSemaphoreFiles ? 1 : 0
            };
            // Each range copies Begin and End from the job's range, so the defaults cover every
            // cash letter, bundle and item.
            x9PrintRange printRange = new x9PrintRange()
            {
                startCl = ird.CashLetterRange.Begin,
                startBu = ird.BundleRange.Begin,
                startIt = ird.ItemRange.Begin,
                stopCl = ird.CashLetterRange.End,
                stopBu = ird.BundleRange.End,
                stopIt = ird.ItemRange.End
            };
            // Go....
            int retv = x9plib.PrintRange(ird.File, parameters, printRange);
            //
            RestoreCurrentDirectory(cd);
            //
            if (retv != 0)
            {
                throw new x9Exception(new ampERR(retv));
            }
        }
    }
}
