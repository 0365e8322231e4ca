/*
 * Holds the main window's location, size, window state and two splitter distances, and copies them
 * between these properties and the application's user settings. Read loads the stored values and
 * reports whether all of them loaded; Write puts the current values back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace x9View
{
    public class WindowPosition
    {
        public Point         Location { get; set; }
        public FormWindowState State { get; set; }
        public Size         Size { get; set; }
        public int           HSep { get; set; }
        public int           VSep { get; set; }

        public WindowPosition()
        {
            Location = new Point(0, 0);
            // Until Read succeeds, the values describe a zero-sized window at the origin in the
            // minimized state.
            State = FormWindowState.Minimized;
            Size = new Size(0, 0);

            HSep = 0;
            VSep = 0;
        }
        public bool Read()
        {
            bool success = false;

            try
            {
                Location = new Point(x9View.Properties.Settings.Default.MainLocX,
                                     x9View.Properties.Settings.Default.MainLocY);

                Size = new Size(x9View.Properties.Settings.Default.MainSizeW,
                                x9View.Properties.Settings.Default.MainSizeH);

                HSep = x9View.Properties.Settings.Default.MainHSep;
                VSep = x9View.Properties.Settings.Default.MainVSep;
                // The state name is parsed last. If the stored text is not a FormWindowState name,
                // the location, size and splitter values are already loaded, State keeps its old
                // value, and Read returns false.
                State = (FormWindowState)Enum.Parse(typeof(FormWindowState), x9View.Properties.Settings.Default.MainState);
                success = true;
            }
            catch (Exception) { }

            return success;
        }

        /// <summary>
        /// Only assigns the settings properties; nothing here calls Save.
        /// </summary>
        public void Write()
        {
            x9View.Properties.Settings.Default.MainState = State.ToString();
            x9View.Properties.Settings.Default.MainLocX = Location.X;
            x9View.Properties.Settings.Default.MainLocY = Location.Y;
            x9View.Properties.Settings.Default.MainSizeW = Size.Width;
            x9View.Properties.Settings.Default.MainSizeH = Size.Height;
            x9View.Properties.Settings.Default.MainHSep = HSep;
            x9View.Properties.Settings.Default.MainVSep = VSep;
        }
    }
}
