using System;
using System.Collections.Generic;

namespace MelsaRia.IRDPrint
{
    using MelsaRia.IRDPrint.x9Out;
using System.IO;

    public abstract class x9File : x9Device
    {
    }

    public abstract class x9File_Implementation : x9File
    {
        public override List<x9Form> Forms
        {
            get
            {
                return new List<x9Form>
                {
                    new x9Form_Implementation(ampPAPER.LETTER),
                    new x9Form_Implementation(ampPAPER.LETTER_BACK),
                    new x9Form_Implementation(ampPAPER.LEGAL),
                    new x9Form_Implementation(ampPAPER.LEGAL_BACK),
                    new x9Form_Implementation(ampPAPER.CHECK),
                    new x9Form_Implementation(ampPAPER.ENV9),
                    new x9Form_Implementation(ampPAPER.ENV10),
                    new x9Form_Implementation(ampPAPER.ENV11),
                    new x9Form_Implementation(ampPAPER.ENV12),
                    new x9Form_Implementation(ampPAPER.ENV14),
                    new x9Form_Implementation(ampPAPER.ENV_C5),
                    new x9Form_Implementation(ampPAPER.ENV_C4),
                    new x9Form_Implementation(ampPAPER.ENV_C6),
                    new x9Form_Implementation(ampPAPER.ENV7515),
                    new x9Form_Implementation(ampPAPER.ENV964),
                    new x9Form_Implementation(ampPAPER.CHECK_HALF),
                    new x9Form_Implementation(ampPAPER.XTHERM),
                    new x9Form_Implementation(ampPAPER.CHECK_BACK),
                    new x9Form_Implementation(ampPAPER.CHECK_HALF_BACK),
                    new x9Form_Implementation(ampPAPER.XTHERM_BACK),
                    new x9Form_Implementation(ampPAPER.XTHERM_HALF_BACK)
                };
            }
        }

        /// <summary>
        /// The directory change lets the native print engine find files relative to the install
        /// path; it is restored before any error is thrown.
        /// </summary>
        public override void Print(x9IRD ird)
        {
            // Keep directory intact.
            //
            string prevDirectory = SetCurrentDirectory();

            x9Parameters param = new x9Parameters();
            param.szPrinterName = GetOutputKey(ird.OutputToFileDestination);
            param.front_dblXoffset = 0.0;
            param.front_dblYoffset = 0.0;
            param.front_dblXscale = 1.0;
            param.front_dblYscale = 1.0;
            param.back_dblXoffset = 0.0;
            param.back_dblYoffset = 0.0;
            param.back_dblXscale = 1.0;
            param.back_dblYscale = 1.0;
            param.szCreatorRouting = ird.CreatorRoutingNumber;
            // The engine expects the creator date as eight digits, year first.
            param.szCreatorDate = ird.CreationDate.ToString("yyyyMMdd");
            param.nUp = ird.nUp;
            param.nParseOnly = 0;
            param.nQualified = ird.IsQualifiedReturn ? 1 : 0;
            param.nGenerateSeparator = ird.GenerateSeparatorPages ? 1 : 0;
            param.szWorkingDir = ird.WorkDirectory;
            param.nMicrVerify = 0;
            param.nPrintSelective = 0;
            param.nCsvOn = 0;
            param.reverseFrontBack = ird.ReverseFrontAndBack ? 1 : 0;
            param.reverseTopBottom = 0;
            param.nVerifyRoutingSort = 0;
            param.nVerifyType = 0;
            param.nVerifyAutoInsert = 0;
            param.nVerifyBestOK = 0;
            param.nPrintToFile = 0;
            // Returns the empty string when the value is missing, and null when the key itself is
            // missing.
            param.szCustomerId = (string)Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\MelsaRia", "OEM", "");
            param.nCompression = 3;
            param.nOutputDPI = ird.DPI;
            // The progress callback always returns false and ignores its handle.
            param.fnProgress = ( (IntPtr h) => { return false; } );
            param.progressContext = IntPtr.Zero;
            param.bCRD = (ird is x9CRD) ? 1 : 0;
            param.bImagesOnly = (ird is x9Images) ? 1 : 0;
            param.bRNL = (ird is x9RNL) ? 1 : 0;
            param.bVOID = ird.Void ? 1 : 0; // VOID flag

            // Cash letter, bundle and item bounds come straight from the IRD's Range objects, so
            // the default Range passes 0 to int.MaxValue, which means all.
            x9PrintRange range = new x9PrintRange();
            range.startCl = ird.CashLetterRange.Begin;
            range.startBu = ird.BundleRange.Begin;
            range.startIt = ird.ItemRange.Begin;
            range.stopCl = ird.CashLetterRange.End;
            range.stopBu = ird.BundleRange.End;
            range.stopIt = ird.ItemRange.End;
            param.bGenerateSemaphoreFiles = ird.GenerateSemaphoreFiles ? 1 : 0;

            // If PrintRange throws, RestoreCurrentDirectory is skipped and the process keeps the
            // install path as its working directory.
            int err = x9plib.PrintRange(ird.File, param, range);

            //
            // restore current folder
            //
            RestoreCurrentDirectory(prevDirectory);

            // A non-zero result becomes an exception whose message is the mapped error text.
            if (err != 0)
                throw new x9Exception(new ampERR(err));
        }

        public abstract MelsaRia.IRDPrint.x9Out.x9Out GetIF(String file);
        public abstract string GetOutputKey(String file);
    }
}
