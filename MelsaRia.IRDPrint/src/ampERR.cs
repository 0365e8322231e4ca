using System.Collections.Generic;

namespace MelsaRia.IRDPrint
{
    /// <summary>
    /// Error codes returned by the native print and imaging libraries, with a readable message for
    /// each.
    /// </summary>
    public class ampERR
    {
        public const int NOMEM = 1; // could not allocate memory
        public const int NOIMAGE = 3; // specified work image does not exist
        public const int DUPL = 4; // name already in use
        public const int NOTPRIMARY = 6; // not a primary image
        public const int TOOMANYTASKS = 10; // too many tasks
        public const int INTERNAL = 11; // internal error
        public const int IMGBOUND = 12; // image bounds exceeded
        public const int IMGMETRIC = 13; // image metrics error
        public const int WINAPI = 14; // internal error calling Windows API
        public const int BADHANDLE = 15; // bad handle
        public const int INT = 16; // user interrupt or time out
        public const int CALLERR = 19; // FCS function call error
        public const int NOSIZE = 20; // no size information on image
        public const int NOXOP = 21; // no cross board operations allowed
        public const int INCOMPAT = 22; // incompatible image sizes
        public const int BADFILENAME = 23; // bad file name
        public const int IO = 24; // I/O error
        public const int NOTRACE = 25; // could not open trace file
        public const int CTYPE = 26; // invalid compression type
        public const int TIFF = 27; // internal TIFF operation failed
        public const int TAGMISSING = 28; // required TIFF tag missing
        public const int IMAGEORG = 29; // image organization not supported
        public const int NOTENABLED = 30; // board not enabled for AutoPilot
        public const int TIFFOPEN = 31; // unable to open TIFF file
        public const int IMGNOTFND = 32; // image not in file
        public const int TIFDIRREAD = 33; // TIFF directory read error
        public const int KDY = 34; // bad or missing KDY
        public const int ASSERTION = 35; // assertion logic error
        public const int NOREGION = 36; // no region selected
        public const int BADIMGMODE = 37; // bad image render mode specified
        public const int INVRES = 40; // invalid resolution
        public const int INVPAGE = 41; // invalid page size
        public const int INVOPER = 42; // invalid operation
        public const int INVMODE = 43; // invalid mode
        public const int INVSCALE = 46; // invalid scale ratio
        public const int INVARG = 47; // invalid argument
        public const int CREATEF = 48; // unable to create file
        public const int TRIM = 49; // scanner margin values range error
        public const int NOFILESPEC = 51; // no file specification given
        public const int NOINDEX = 52; // no index specified in filename
        public const int HUGE = 53; // huge item not supported
        public const int CLIPBOARDEMPTY = 54; // no data in clipboard
        public const int GENERAL = 55; // general error
        public const int DOWNLOAD = 56; // download failure
        public const int PRINTFAIL = 60; // general printer failure
        public const int BADTAG = 62; // bad tag in TIFF file
        public const int INVTIFF = 64; // invalid file header
        public const int PRSCALE = 65; // must use buffered print to scale
        public const int SRCDST = 66; // source and ddestination images must be different
        public const int TIMEOUT = 67; // command timeout
        public const int CALLBACK = 68; // callback return error
        public const int APPLOCK = 69; // application lockout
        public const int VERSION = 70; // wrong version of AutoPilot
        public const int FTYPE = 71; // invalid file type
        public const int IX = 72; // image IX must be multiple of 32
        public const int MARGINS = 73; // illegal margins
        public const int TAGEXISTS = 74; // TIFF tag already exists
        public const int OPTIKA = 75; // invalid Optika header
        public const int FILEFMT = 76; // file format not supported
        public const int NOENSIGNS = 83; // no ensigns defined or allowed
        public const int MODCABADRECID = 84; // Modca - bad RECID parameter
        public const int MODCANOIBMMMR = 85; // Modca - IBM MMR not supported
        public const int MODCABADCOMP = 86; // Modca - compression type not supported
        public const int DECOMPERR = 87; // decompression error
        public const int MODCAFORMAT = 88; // Modca or IOCA file format error
        public const int COMPERR = 89; // compression error
        public const int ALREADYOPEN = 90; // thread already attached to DLL 
        public const int IODISKFULL = 91; // disk is full
        public const int IOACCESS = 92; // file access error
        public const int IOTOOMANY = 93; // too many files open
        public const int IOEXISTS = 94; // file exists
        public const int IOHANDLE = 95; // bad file handle
        public const int IONOSUCH = 96; // no such file or directory
        public const int NOTOPEN = 98; // thread not attached 
        public const int NOOBJECTS = 101; // No object data in image block
        public const int MISSINGDLL = 102; // can't find a required DLL
        public const int MISSINGENTRY = 103; // can't find entry point in DLL
        public const int SECLICFILE = 104; // license fail fails check
        public const int SECDATEBACK = 105; // license check detected date rollback
        public const int SECLICEXPIRED = 106; // license expired
        public const int SECLICREQUIRED = 107; // license required for this feature
        public const int ZEROIMAGE = 108; // image degenerated to dx=0 or dy=0
        public const int SCANRESETREQUIRED = 109;// image degenerated to dx=0 or dy=0
        public const int SWONLY = 113; // software implementation only
        public const int NOTPDF = 114; // not an AutoPilot PDF file
        public const int PDFCODING = 115; // unable to parse PDF data
        public const int StorageLoadErr = 116; // unable to load pattern storage file
        public const int WRONGLICENSEFILE = 117; // license file does not match computer id
        public const int FILEOPENERR = 118; // unable to open license file
        public const int SCANNEROPEN = 119; // unable to open TWAIN device
        public const int PAPERSENSE = 120; // unable to read paper sensor on TWAIN device
        public const int SCANTIMEOUT = 121; // scanner timeout
        public const int UNKNOWNSCANNER = 122; // scanner not supported
        public const int SCANPAGEFAIL = 123; // no image acquired while scanning a page
        public const int WARPFAIL = 124; // unable to warp image
        public const int DMATRIX = 125; // unable to read Data Matrix glyph
        public const int JBIGHEADER = 126; // invalid JBIG header
        public const int JBIGDECOMP = 127; // JBIG decompression failure
        public const int ROTATEFAIL = 128; // image rotation failed
        public const int CLICKCOUNT = 129; // click count exhausted
        public const int NOXIP = 130; // IRD Print not installed or not configured for printer
        public const int NOMICFILE = 131; // MICR result file is missing
        public const int NOIMGREC = 132; // No image record in ICL file.
        public const int BADBCDATA = 133; // Invalid barcode data.
        public const int BCCHECKDIGIT = 134; // Unable to calculate barcode check digit.
        public const int BCINTERNAL = 135; // Internal error in barcode libarary.
        public const int BCTOOBIG = 136;  // Barcode won't fit in region.
       
        /// <summary>
        /// Every constant above needs an entry here, or its code is reported as unrecognized; the
        /// keys must stay unique or the static initializer throws when the type loads.
        /// </summary>
        static Dictionary<int, string> s_errorCodes = new Dictionary<int, string>
        {
            { NOMEM, "could not allocate memory" },
            { NOIMAGE, "specified work image does not exist" },
            { DUPL, "name already in use" },
            { NOTPRIMARY, "not a primary image" },
            { TOOMANYTASKS, "too many tasks" },
            { INTERNAL , "internal error" },
            { IMGBOUND, "image bounds exceeded" },
            { IMGMETRIC, "image metrics error" },
            { WINAPI, "internal error calling Windows API" },
            { BADHANDLE, "bad handle" },
            { INT, "user interrupt or timeout" },
            { CALLERR, "FCS function call error" },
            { NOSIZE, "no size information on image" },
            { NOXOP, "no cross board operations allowed" },
            { INCOMPAT, "incompatible image sizes" },
            { BADFILENAME, "bad file name" },
            { IO, "I/O error" },
            { NOTRACE, "could not open trace file" },
            { CTYPE, "invalid compression type" },
            { TIFF, "internal TIFF operation failed" },
            { TAGMISSING, "required TIFF tag missing" },
            { IMAGEORG, "image organization not supported" },
            { NOTENABLED, "board not enabled for AutoPilot" },
            { TIFFOPEN, "unable to open TIFF file" },
            { IMGNOTFND, "image not in file" },
            { TIFDIRREAD, "TIFF directory read error" },
            { KDY, "bad or missing KDY" },
            { ASSERTION, "assertion logic error" },
            { NOREGION, "no region selected" },
            { BADIMGMODE, "bad image render mode specified" },
            { INVRES, "invalid resolution" },
            { INVPAGE, "invalid page size" },
            { INVOPER, "invalid operation" },
            { INVMODE, "invalid mode" },
            { INVSCALE, "invalid scale ratio" },
            { INVARG, "invalid argument" },
            { CREATEF, "unable to create file" },
            { TRIM, "scanner margin values range error" },
            { NOFILESPEC, "no file specification given" },
            { NOINDEX, "no index specified in filename" },
            { HUGE, "huge item not supported" },
            { CLIPBOARDEMPTY, "no data in clipboard" },
            { GENERAL, "general error" },
            { DOWNLOAD, "download failure" },
            { PRINTFAIL, "general printer failure" },
            { BADTAG, "bad tag in TIFF file" },
            { INVTIFF, "invalid file header" },
            { PRSCALE, "must use buffered print to scale" },
            { SRCDST, "source and destination images must be different" },
            { TIMEOUT, "command timeout" },
            { CALLBACK, "callback return error" },
            { APPLOCK, "application lockout" },
            { VERSION, "wrong version of AutoPilot" },
            { FTYPE, "invalid file type" },
            { IX, "image IX must be a multiple of 32" },
            { MARGINS, "illegal margins" },
            { TAGEXISTS, "TIFF tag already exists" },
            { OPTIKA, "invalid Optika header" },
            { FILEFMT, "file format not supported" },
            { NOENSIGNS, "no ensigns defined or allowed" },
            { MODCABADRECID, "Modca - bad RECID parameter" },
            { MODCANOIBMMMR, "Modca - IBM MMR not supported" },
            { MODCABADCOMP, "Modca - compression type not supported" },
            { DECOMPERR, "decompression error" },
            { MODCAFORMAT, "Modca or IOCA file format error" },
            { COMPERR, "compression error" },
            { ALREADYOPEN, "thread already attached to DLL" },
            { IODISKFULL, "disk is full" },
            { IOACCESS, "file access error" },
            { IOTOOMANY, "too many files open" },
            { IOEXISTS, "file exists" },
            { IOHANDLE, "bad file handle" },
            { IONOSUCH, "no such file or directory" },
            { NOTOPEN, "thread not attached" },
            { NOOBJECTS, "no object data in image block" },
            { MISSINGDLL, "can't find a required DLL" },
            { MISSINGENTRY, "can't find entry point in DLL" },
            { SECLICFILE, "license fail fails check" },
            { SECDATEBACK, "license check detected date rollback" },
            { SECLICEXPIRED, "license expired" },
            { SECLICREQUIRED, "license required for this feature" },
            { ZEROIMAGE, "image degenerated to dx=0 or dy=0" },
            { SCANRESETREQUIRED, "image degenerated to dx=0 or dy=0" },
            { SWONLY, "software implementation only" },
            { NOTPDF, "not an AutoPilot PDF file" },
            { PDFCODING, "unable to parse PDF data" },
            { StorageLoadErr, "unable to load pattern storage file" },
            { WRONGLICENSEFILE, "license file does not match computer ID" },
            { FILEOPENERR, "unable to open license file" },
            { SCANNEROPEN, "unable to open TWAIN device" },
            { PAPERSENSE, "unable to read paper sensor on TWAIN device" },
            { SCANTIMEOUT, "scanner timeout" },
            { UNKNOWNSCANNER, "scanner not supported" },
            { SCANPAGEFAIL, "no image acquired while scanning a page" },
            { WARPFAIL, "unable to warp image" },
            { DMATRIX, "unable to read Data Matrix glyph" },
            { JBIGHEADER, "invalid JBIG header" },
            { JBIGDECOMP, "JBIG decompression failure" },
            { ROTATEFAIL, "image rotation failed" },
            { CLICKCOUNT, "click count exhausted" },
            { NOXIP, "IRD Print not installed or configured for printer" },
            { NOMICFILE, "MICR result file is missing" },
            { NOIMGREC, "no image record in ICL file" },
            { BADBCDATA, "invalid barcode data" },
            { BCCHECKDIGIT, "unable to calculate barcode check digit" },
            { BCINTERNAL, "internal error in barcode libarary" },
            { BCTOOBIG, "barcode won't fit in region" }
        };

        private int m_code;
        private string m_string;

        /// <summary>
        /// Any int is accepted; a code missing from the table still gets a message carrying the
        /// number, so a new native code never throws here.
        /// </summary>
        public ampERR(int code)
        {
            if ( s_errorCodes.ContainsKey(code) )
            {
                m_string = s_errorCodes[code];
            }
            else
            {
                m_string = string.Format("unrecognized error, {0}", code);
            }

            m_code = code;
        }

        public override string ToString()
        {
            return m_string;
        }
    }
}
