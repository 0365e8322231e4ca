/*
 * Declares the interop types shared with native print libraries. The x9Parameters and x9PrintRange
 * structs are passed by pointer to x9plReaderRange, and a stdcall progress callback is embedded in
 * the parameters. Enums cover printer, compression and file types, and the x9plib_if and
 * ipcllib_if contracts describe native print and image-inspection calls.
 */
using System;
using System.Runtime.InteropServices;

public enum ampERR
{
    INTERNAL = 11,
}

/// <summary>
/// The values 1 to 3 match the Windows DEVMODE dmDuplex constants of the same names.
/// </summary>
internal enum PageDuplex
{
  DMDUP_SIMPLEX = 1,
  DMDUP_VERTICAL = 2,
  DMDUP_HORIZONTAL = 3
}

namespace MelsaRia.IRDPrint
{

  /// <summary>
  /// C# structs use sequential layout by default, so native code reads these fields in declaration
  /// order. Reordering, inserting or removing a field changes what every later offset means. String
  /// fields travel as ANSI char pointers.
  /// </summary>
  internal struct x9Parameters
  {
    [MarshalAs(UnmanagedType.LPStr)]
    public string szPrinterName;

    [MarshalAs(UnmanagedType.LPStr)]
    public string szCreatorRouting;

    [MarshalAs(UnmanagedType.LPStr)]
    public string szCreatorDate;

    public int nUp;

    /// <summary>
    /// This is an int-sized enum, so the numeric PrinterType value is what native code receives.
    /// </summary>
    public PrinterType printerType;

    public int nParseOnly;
    public int nQualified;
    public int nGenerateSeparator;
    public int nMainTray;
    public int nSeparatorTray;
    public double front_dblXoffset;
    public double front_dblYoffset;
    public double front_dblXscale;
    public double front_dblYscale;
    public double back_dblXoffset;
    public double back_dblYoffset;
    public double back_dblXscale;
    public double back_dblYscale;

    [MarshalAs(UnmanagedType.LPStr)]
    public string szWorkingDir;

    public int nMicrVerify;

    public int nPrintSelective;
    public int nCsvOn;

    public int reverseFrontBack;
    public int reverseTopBottom;
    public int printDensity;

    public int nVerifyRoutingSort;
    public int nVerifyType;
    public int nVerifyAutoInsert;
    public int nVerifyBestOK;

    public int nPrintToFile;

    [MarshalAs(UnmanagedType.LPStr)]
    public string szCustomerId;
    public int nCompression;
    public int nOutputDPI;

    /// <summary>
    /// This is marshalled as a function pointer. The delegate object must stay referenced for as
    /// long as native code may call it, or it can be garbage collected.
    /// </summary>
    public ProgressCallback fnProgress;
    public IntPtr progressContext;

    public int bCRD;
    public int bImagesOnly;
    public int bRNL;
    public int bVOID;
    public int bGenerateSemaphoreFiles;
  }

  /// <summary>
  /// Two triples of ints, start and stop, bound the portion handed to x9plReaderRange. Field order
  /// matters here for the same layout reason as in x9Parameters.
  /// </summary>
  internal struct x9PrintRange
  {
      public int startCl;
      public int startBu;
      public int startIt;
      public int stopCl;
      public int stopBu;
      public int stopIt;
  }

  /// <summary>
  /// By default the bool return is marshalled as a 4-byte Win32 BOOL.
  /// </summary>
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  internal delegate bool ProgressCallback(IntPtr h);

  #region enums
  public enum PrinterType
  {
    Generic = 0,
    OCE = 1,
    Troy = 2,
    Xerox = 3
  }

  public enum CompressionType
  {
    None=0,
    G3=1,
    G4=2,
    G32D=3,
    M1D=4,
    M1DPDF=5,
    RLC=6,
    TIFPB=7,
    TIFJPEG=8,
    TIFLZW=9
  }

    public enum FileType
    {
        PCL = 0,
        PDF = 1,
    }
    #endregion
    
  
  /// <summary>
  /// Implemented by x9plib64, which returns the native call's integer result directly.
  /// </summary>
  internal interface x9plib_if
  { 
    int PrintRange(string source, x9Parameters parameters, x9PrintRange range);
  }

  internal delegate x9Image fnOpen(string filename);

  internal interface ipcllib_if
  {
    /// <summary>
    /// Each method reports success as a bool and returns compression, resolution and, for TIFF,
    /// pixel depth through out parameters.
    /// </summary>
    bool ExtractPDFImage(string sourceFile, string destinationFile, int imageIndex, out int compressionType, out int xDPI, out int yDPI);
    bool ExtractTIFFImage(string sourceFile, string destinationFile, int imageIndex, out int compressionType, out int xDPI, out int yDPI, out int pixelDepth);

    bool GetFileInfo(string file, out long fileSize, out int images, out int compression, out int xDPI, out int yDPI);

  }
}
