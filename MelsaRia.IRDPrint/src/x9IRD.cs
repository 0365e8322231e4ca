/*
 * Describes an input file to print, together with the job options that the printer copies into the
 * print library's parameters. The subclasses add nothing beyond their type.
 */
using System;
using System.IO;

namespace MelsaRia.IRDPrint
{
    public class x9IRD : x9BASE
    {
        /// <summary>
        /// The defaults print everything: each range runs from 0 to int.MaxValue, at 200 DPI and
        /// three up, with temporary files in the system temp folder.
        /// </summary>
        public x9IRD(String file)
            : base()
        {
            CreationDate = DateTime.Now;
            CreatorRoutingNumber = "";
            DPI = 200;
            GenerateSeparatorPages = false;
            GenerateSemaphoreFiles = false;
            IsQualifiedReturn = false;
            nUp = 3;
            ReverseFrontAndBack = false;
            Void = false;
            WorkDirectory = System.IO.Path.GetTempPath();
            CashLetterRange = new Range(0, int.MaxValue);
            BundleRange = new Range(0, int.MaxValue);
            ItemRange = new Range(0, int.MaxValue);
            // The file path is made absolute here, against the current directory at construction
            // time.
            File = System.IO.Path.GetFullPath(file);
        }

        public String File { get; private set; }

        public Range CashLetterRange { get; set; }

        public Range BundleRange { get; set; }

        public Range ItemRange { get; set; }

        public DateTime CreationDate { get; set; }

        public String CreatorRoutingNumber { get; set; }

        public Int32 DPI { get; set; }

        public Boolean GenerateSemaphoreFiles { get; set; }

        public Boolean GenerateSeparatorPages { get; set; }

        public Boolean IsQualifiedReturn { get; set; }

        public Int32 nUp { get; set; }

        public Boolean ReverseFrontAndBack { get; set; }

        public Boolean Void { get; set; }

        public String WorkDirectory { get; set; }
    }
}
