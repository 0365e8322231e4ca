/*
 * Base class for print jobs that carries the shared output settings: trays, per-side offsets and
 * scaling, printer type, density and file destination. Once per process it also hooks assembly
 * resolution, so that assemblies named x9Out_* are loaded from the folder stored under the
 * product's registry key. New instances start neutral, with zero offsets, unit scaling, default
 * trays and a generic printer type.
 */
using System;
using System.IO;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;

namespace MelsaRia.IRDPrint
{
    public abstract class x9BASE
    {
        #region "advapi32"
        const int Success = 0;
        /// <summary>
        /// Predefined registry root handle for HKEY_LOCAL_MACHINE, passed to RegOpenKeyEx as a
        /// UIntPtr.
        /// </summary>
        static UIntPtr HKEY_LOCAL_MACHINE = (UIntPtr)0x80000002;
        static Int32 KEY_QUERY_VALUE = 0x0001;
        /// <summary>
        /// Asks for the 64-bit registry view, so a 32-bit process reads the same key as a 64-bit
        /// one.
        /// </summary>
        static Int32 KEY_WOW64_64KEY = 0x0100;

        [DllImport("advapi32.dll", CharSet = CharSet.Auto)]
        static extern int RegOpenKeyEx(UIntPtr hKey, String subKey, Int32 ulOptions, Int32 samDesired, out UIntPtr hkResult);

        [DllImport("advapi32.dll", EntryPoint = "RegQueryValueExW", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern Int32 RegQueryValueEx(UIntPtr hKey, String lpValueName, Int32 lpReserved, out UInt32 lpType, StringBuilder lpData, ref UInt32 lpcbData);

        [DllImport("advapi32.dll", SetLastError = true)]
        static extern int RegCloseKey(UIntPtr hKey);
        #endregion

        protected String m_outputToFileDestination;

        /// <summary>
        /// Runs once before the first use of any subclass, so the resolve handler is in place
        /// before any x9Out_ assembly is needed.
        /// </summary>
        static x9BASE()
        {
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;
        }

        protected String CustomerID { get; set; }

        /// <summary>
        /// Handles only names starting with x9Out_. It drops everything from the first comma on
        /// (version, culture), reads the Path value under the product key and loads Path\name.dll.
        /// For other names, or when the key or value cannot be read, it returns null and the
        /// runtime's own load fails.
        /// </summary>
        private static System.Reflection.Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            System.Diagnostics.Trace.WriteLine("++++ 2 -> " + args.Name + " <- ++++");
            if (args.Name.StartsWith("x9Out_"))
            {
                String lib = args.Name;
                int pos = lib.IndexOf(',');
                if (pos > 0)
                {
                    lib = lib.Substring(0, pos);
                }
                UIntPtr key;
                if (RegOpenKeyEx(HKEY_LOCAL_MACHINE, "SOFTWARE\\MelsaRia\\irdPrint", 9,
                    KEY_WOW64_64KEY | KEY_QUERY_VALUE, out key) == Success)
                {
                    UInt32 dataType;
                    StringBuilder str = new StringBuilder(512);
                    UInt32 cnt = 512;
                    if (RegQueryValueEx(key, "Path", 0, out dataType, str, ref cnt) == Success)
                    {
                        // The key is closed on both the success path and the failure path before
                        // the method leaves.
                        RegCloseKey(key);
                        lib = System.IO.Path.Combine(str.ToString(), lib + ".dll");
                        return System.Reflection.Assembly.LoadFrom(lib);
                    }
                    RegCloseKey(key);
                }
            }
            return null;
        }

        public x9BASE()
        {
            MainTray = x9Tray.Default;
            SeparatorTray = x9Tray.Default;
            m_outputToFileDestination = "";
            BackSideOffsets = new PointF(0.0f, 0.0f);
            BackSideScaling = new PointF(1.0f, 1.0f);
            FrontSideOffsets = new PointF(0.0f, 0.0f);
            FrontSideScaling = new PointF(1.0f, 1.0f);
            PrinterType = PrinterType.Generic;
            PrintDensity = 0;
        }

        public PointF BackSideOffsets { get; set; }

        public PointF BackSideScaling { get; set; }

        public PointF FrontSideOffsets { get; set; }

        public PointF FrontSideScaling { get; set; }

        public x9Tray MainTray { get; set; }

        public PrinterType PrinterType { get; set; }

        public Int32 PrintDensity { get; set; }

        public x9Tray SeparatorTray { get; set; }

        /// <summary>
        /// Blank or whitespace input stores null, and anything else is stored as an absolute path
        /// resolved against the current directory. The constructor writes the backing field
        /// directly, so the getter returns an empty string until this setter is used.
        /// </summary>
        public String OutputToFileDestination
        {
            get { return m_outputToFileDestination; }
            set
            {
                if (String.IsNullOrWhiteSpace(value))
                {
                    m_outputToFileDestination = null;
                }
                else
                {
                    m_outputToFileDestination = System.IO.Path.GetFullPath(value);
                }
            }
        }
    }
}
