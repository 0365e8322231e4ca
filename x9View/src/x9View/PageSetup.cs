/*
 * Keeps printer page settings (paper size and source, printer name, orientation and four margins)
 * and copies them to and from Properties.Settings.Default. Read loads the stored values into the
 * properties, and Write assigns the properties back. Write does not call Save on the settings, so
 * the assigned values stay in memory only until something else saves them.
 */
using System;
using System.Drawing.Printing;

namespace x9View
{
    public class PageSetup
    {
        public string PaperSize { get; set; }
        public string PaperSource { get; set; }
        public string Printer { get; set; }

        public int Bottom { get; set; }
        public int Top { get; set; }
        public int Right { get; set; }
        public int Left { get; set; }
        public Margins Margins {
            get {
                // Margins takes Left, Right, Top, Bottom in that order, and a single negative side
                // zeroes all four, so Top -1 with Left 50 gives 0,0,0,0.
                return Top < 0 || Left < 0 || Bottom < 0 || Right < 0
                    ? new Margins(0, 0, 0, 0)
                    : new Margins(Left, Right, Top, Bottom);
            }
        }
        public bool Landscape { get; set; }

        /// <summary>
        /// Defaults are zero margins, portrait and empty strings, so Margins reports 0,0,0,0 until
        /// Read or a setter changes them.
        /// </summary>
        public PageSetup()
        {
            Top = 0;
            Bottom = 0;
            Left = 0;
            Right = 0;
            Landscape = false;

            PaperSize = "";
            PaperSource = "";
            Printer = "";
        }

        public bool Read()
        {
            bool retVal = true;
            // Any exception makes Read return false; properties assigned before the failing
            // setting keep their new values, and the rest keep their old ones.
            try
            {
                PaperSize = Properties.Settings.Default.PaperSize;
                PaperSource = Properties.Settings.Default.PaperSource;
                Printer = Properties.Settings.Default.Printer;
                Landscape = Properties.Settings.Default.Landscape;
                Top = Properties.Settings.Default.Top;
                Left = Properties.Settings.Default.Left;
                Bottom = Properties.Settings.Default.Bottom;
                Right = Properties.Settings.Default.Right;
            }
            catch (Exception)
            {
                retVal = false;
            }

            return retVal;
        }

        public bool Write()
        {
            bool retVal = true;

            // Write reports failure the same way, and some settings may already have been assigned
            // when it returns false.
            try
            {
                Properties.Settings.Default.PaperSize = PaperSize;
                Properties.Settings.Default.PaperSource = PaperSource;
                Properties.Settings.Default.Printer = Printer;
                Properties.Settings.Default.Landscape = Landscape;
                Properties.Settings.Default.Top = Top;
                Properties.Settings.Default.Left = Left;
                Properties.Settings.Default.Bottom = Bottom;
                Properties.Settings.Default.Right = Right;
            }
            catch (Exception)
            {
                retVal = false;
            }

            return retVal;
        }
    }

    
}
