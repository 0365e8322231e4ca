/*
 * A file output device for TIF images. It supports watermarks but offers no drawing interface, so
 * a document built on it produces no output.
 */
using System;
using MelsaRia.IRDPrint.x9Out;

namespace MelsaRia.IRDPrint
{
    public class x9TIF_File : x9File_Implementation
    {
        public override Boolean CanWatermark
        {
            get { return true; }
        }

        public override String Description
        {
            get { return "TIF File"; }
        }

        public override String Extension
        {
            get { return "tif"; }
        }

        public override x9Out.x9Out GetIF(String file)
        {
            return null;
        }

        public override string GetOutputKey(string file)
        {
            return "TIF " + (String.IsNullOrWhiteSpace(file) ? Description : "file://" + file);
        }
    }
}
