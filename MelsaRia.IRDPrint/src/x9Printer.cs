using System;
using System.Collections.Generic;
using MelsaRia.IRDPrint.x9Out;
using System.Drawing.Printing;

namespace MelsaRia.IRDPrint
{
    public abstract class x9Printer : x9Device
    {
		/// <summary>
		/// Default printer.
		/// </summary>
		public static x9Printer Default { get; }
        public abstract float LeftMargin { get; }
        public abstract bool SupportsDuplex { get; }
        public abstract float TopMargin { get; }
        public abstract List<x9Tray> Trays { get; }
    }

    class x9PCL_Printer : x9Printer_Implementation
    {
        public override bool CanWatermark { get { return false; } }

        public x9PCL_Printer(string description)
            : base(description)
        {
        }
        public override MelsaRia.IRDPrint.x9Out.x9Out GetIF(String file)
        {
            // Substring(4) removes the four-character "PCL " prefix that GetOutputKey adds.
            return new MelsaRia.IRDPrint.x9Out.x9PCL(GetOutputKey(file).Substring(4) /* remove PCL Prefix */ );
        }

        public override string GetOutputKey(String file)
        {
            return "PCL " + (String.IsNullOrEmpty(file.Trim()) ? Description : ("file://" + file));
        }

        public override string Extension { get { return "prn"; } }
    }

    public class x9PDF_File : x9File_Implementation
    {
        public override bool CanWatermark { get { return true; } }
        public override string Description { get { return "PDF File"; } }
        public override string Extension { get { return "pdf"; } }

        public override MelsaRia.IRDPrint.x9Out.x9Out GetIF(String file)
        {
            return new MelsaRia.IRDPrint.x9Out.x9PDF("PDF file://" + file);
        }
        public override string GetOutputKey(String file)
        {
            return "PDF file://" + file;
        }
    }
}
