using System;
using x9View.Properties;

namespace x9View
{
    /// <summary>
    /// The program options. Their values live in Properties.Settings.Default, so every instance
    /// reads and writes the same values; the default standards are stored by Name.
    /// </summary>
    public class ApplicationSettings
    {
        private static ApplicationSettings s_settings;
        private static readonly object s_lock = new object();

        /// <summary>
        /// The analysis log's columns, with display indices 0..n-1.
        /// </summary>
        public LogColumn[] m_logColumns;

        public ApplicationSettings()
        {
            m_logColumns = LogColumn.GetColumns();
        }

        /// <summary>
        /// The shared instance, loaded once. Every field's analysis reads it.
        /// </summary>
        public static ApplicationSettings GetSettings()
        {
            lock (s_lock)
            {
                if (s_settings == null)
                {
                    s_settings = new ApplicationSettings();
                    s_settings.Load();
                }
            }

            return s_settings;
        }

        /// <summary>
        /// Reads the stored values again.
        /// </summary>
        public void Load()
        {
            Settings.Default.Reload();
        }

        public Standard Default937
        {
            get { return GetStandard(Settings.Default.Default937, Standard.Normal_937, s => s.Is937); }
        }

        public Standard Default180
        {
            get { return GetStandard(Settings.Default.Default180, Standard.Normal_180, s => s.Is180); }
        }

        public Standard DefaultUCD
        {
            get { return GetStandard(Settings.Default.DefaultUCD, Standard.UCD, s => s.IsUCD); }
        }

        public Standard DefaultCRD
        {
            get { return GetStandard(Settings.Default.DefaultCRD, Standard.Canadian_015, s => s.IsCRD); }
        }

        public bool UseAbsoluteIndices
        {
            get { return Settings.Default.UseAbsoluteIndices; }
        }

        public bool UpdateFields
        {
            get { return Settings.Default.UpdateFields; }
            set { Settings.Default.UpdateFields = value; }
        }

        public bool UpdateTotals
        {
            get { return Settings.Default.UpdateTotals; }
            set { Settings.Default.UpdateTotals = value; }
        }

        public bool IsAnalysisEnabled
        {
            get { return Settings.Default.IsAnalysisEnabled; }
        }

        /// <summary>
        /// The standard stored under name (its Name, else its Abbreviation). An unknown or unfitting
        /// name gives fallback, or else the first standard that fits.
        /// </summary>
        private static Standard GetStandard(string name, Standard fallback, Predicate<Standard> fits)
        {
            Standard std;
            if (!Standard.TryParse(name, out std))
                std = Standard.All.Find(s => s.Abbreviation == name);

            if (std == null || !fits(std))
                std = (fallback != null && fits(fallback)) ? fallback : Standard.All.Find(fits);

            return std;
        }
    }
}
