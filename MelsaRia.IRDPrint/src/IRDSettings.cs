/*
 * Keeps print settings for each printer and one shared settings object that is loaded from a JSON
 * file in the parent of the user's application data folder and written back by Save.
 * Settings.Default builds that instance once, under a lock, and falls back to built-in defaults if
 * any exception is thrown while loading. PrinterSettings maps a destination name to its
 * IRD_SETTINGS. Assigning a new non-empty name to Destination adds a default entry for that name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;
using MelsaRia.IRDPrint;

namespace MelsaRia.IRDPrint
{
    /// <summary>
    /// Options for one destination. The constructor gives every tray name
    /// x9Tray.Default.Description, sets nUp to 3, sets all scales to 1 and sets every other number
    /// and flag to zero or false.
    /// </summary>
    public class IRD_SETTINGS
    {
        public PrinterType PrinterType { get; set; }
        public string MainPaperTray { get; set; }
        public bool GenerateSeparators {get;set;}
        public string SeparatorPaperTray{get;set;}
        public int PrintDensity { get; set; }
        public int nUp { get; set; }
        public bool ReverseFrontAndBack {get;set;}
        public bool QualifiedReturn { get; set; }
        public QualifiedPaperType QualifiedPaperType { get; set; }
        public bool VOID { get; set; }

        public float Front_XOffset { get; set; }
        public float Front_XScale { get; set; }
        public float Front_YOffset { get; set; }
        public float Front_YScale { get; set; }
        public float Back_XOffset { get; set; }
        public float Back_XScale { get; set; }
        public float Back_YOffset { get; set; }
        public float Back_YScale { get; set; }    


        public IRD_SETTINGS()
        {
            PrinterType = default(PrinterType);
            MainPaperTray = x9Tray.Default.Description;
            GenerateSeparators = false;
            SeparatorPaperTray = x9Tray.Default.Description;
            PrintDensity = 0;
            nUp = 3;
            ReverseFrontAndBack = false;
            QualifiedReturn = false;
            QualifiedPaperType = QualifiedPaperType.Paper_13;
            VOID = false;
        
            Front_XOffset = 0;
            Front_XScale = 1F;
            Front_YOffset = 0;
            Front_YScale = 1F;
            Back_XOffset = 0;
            Back_XScale = 1F;
            Back_YOffset = 0;
            Back_YScale = 1F;

        }
    }

    public class Settings
    {
        private static Settings s_instance = null;
        private static object s_lock = new object();

        private string m_destination;

        public Dictionary<string, IRD_SETTINGS> PrinterSettings;

        public string Destination 
        {
            get { return m_destination; }
            // The setter reads PrinterSettings, so the dictionary must exist first; the
            // constructor creates it before it assigns Destination. The empty string never gets an
            // entry, and a null value makes ContainsKey throw.
            set 
            {
                if (!PrinterSettings.ContainsKey(value) && value != "")
                {
                    PrinterSettings[value] = new IRD_SETTINGS();
                }
                m_destination = value;
            }
        }

        public string WorkDir { get; set; }
        public string RoutingNumber { get; set; }

        public int ImageResolution { get; set; }

        public static Settings Default 
        { 
            get {
                // The lock makes concurrent first reads build only one instance. Later reads still
                // take the lock but return the stored one.
                lock (s_lock)
                {
                    if (s_instance == null)
                    {
                        try
                        {
                            s_instance = JsonConvert.DeserializeObject<Settings>(File.ReadAllText(Path.Combine(Path.GetDirectoryName(Application.UserAppDataPath), "caltaRix.json")));

                            // Trays missing from the JSON come back null, so they are reset to the
                            // default description that the IRD_SETTINGS constructor would have
                            // used.
                            foreach (string key in s_instance.PrinterSettings.Keys)
                            {
                                if (s_instance.PrinterSettings[key].MainPaperTray == null)
                                {
                                    s_instance.PrinterSettings[key].MainPaperTray = x9Tray.Default.Description;
                                }
                                if (s_instance.PrinterSettings[key].SeparatorPaperTray == null)
                                {
                                    s_instance.PrinterSettings[key].SeparatorPaperTray = x9Tray.Default.Description;
                                }
                            }

                            // An entry keyed by "" can only come from the file, because the
                            // Destination setter never adds one. It is dropped here.
                            if(s_instance.PrinterSettings.ContainsKey(""))
                            {
                                s_instance.PrinterSettings.Remove("");
                            }
                        }
                        catch (Exception)
                        {
                            // A missing file, malformed JSON or a null PrinterSettings all end
                            // here, leaving defaults such as a resolution of 200 and the temp
                            // folder as WorkDir.
                            s_instance = new Settings();
                        }
                    }
                }
                return s_instance;
            }
        }

        private Settings()
        {
            PrinterSettings = new Dictionary<string,IRD_SETTINGS>();
            Destination = "";

            RoutingNumber = "123456789";
            WorkDir = Path.GetTempPath();
            ImageResolution = 200;
        }

        public void Save()
        {
            // Uses the same path as the loader, so a later first read picks up what is saved here.
            // File errors are not caught and reach the caller.
            var output = JsonConvert.SerializeObject(this);
            File.WriteAllText(Path.Combine(Path.GetDirectoryName(Application.UserAppDataPath), "caltaRix.json"), output);
        }
    }
}
