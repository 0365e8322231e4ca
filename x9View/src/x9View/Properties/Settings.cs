/*
 * Each setting is a typed property that reads and writes the ApplicationSettingsBase indexer under
 * a key equal to its own name, casting the stored object back to int, string, bool or
 * StringCollection. Callers reach every value through the one shared Default instance, so all code
 * sees the same loaded values. Assigned values are kept in memory by the base class until its Save
 * is called. The DefaultSettingValue strings are converted to the property's type when the setting
 * is first read, so "0" becomes an int and "True" becomes a bool.
 */
using System.Collections.Specialized;
using System.Configuration;

namespace x9View.Properties
{
    /// <summary>
    /// The application's stored settings (user scope), shared by the viewer and x9Cmd. The
    /// DefaultSettingValue attributes are the values used until a setting has been saved.
    /// </summary>
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the new instance so that indexer reads and writes are locked and can
        /// come from several threads; the static initializer runs once per application domain.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        /// <summary>
        /// The only instance the settings should be reached through; a second new Settings() would
        /// load its own copy of the values.
        /// </summary>
        public static Settings Default
        {
            get { return defaultInstance; }
        }

        // WindowPosition.cs
        [UserScopedSetting, DefaultSettingValue("0")]
        public int MainLocX { get { return (int)this["MainLocX"]; } set { this["MainLocX"] = value; } }

        /// <summary>
        /// Each indexer key must match its property name exactly; a key with no matching property
        /// makes the base class throw SettingsPropertyNotFoundException.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")]
        public int MainLocY { get { return (int)this["MainLocY"]; } set { this["MainLocY"] = value; } }

        /// <summary>
        /// With no saved values, the main window is 1024 by 768 at the origin (0, 0).
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("1024")]
        public int MainSizeW { get { return (int)this["MainSizeW"]; } set { this["MainSizeW"] = value; } }

        [UserScopedSetting, DefaultSettingValue("768")]
        public int MainSizeH { get { return (int)this["MainSizeH"]; } set { this["MainSizeH"] = value; } }

        [UserScopedSetting, DefaultSettingValue("250")]
        public int MainHSep { get { return (int)this["MainHSep"]; } set { this["MainHSep"] = value; } }

        [UserScopedSetting, DefaultSettingValue("300")]
        public int MainVSep { get { return (int)this["MainVSep"]; } set { this["MainVSep"] = value; } }

        /// <summary>
        /// The window state is stored as a plain string, not as an enum, so any text saved here
        /// reaches the reader unchanged.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("Normal")]
        public string MainState { get { return (string)this["MainState"]; } set { this["MainState"] = value; } }

        // PageSetup.cs
        [UserScopedSetting, DefaultSettingValue("")]
        public string PaperSize { get { return (string)this["PaperSize"]; } set { this["PaperSize"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string PaperSource { get { return (string)this["PaperSource"]; } set { this["PaperSource"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string Printer { get { return (string)this["Printer"]; } set { this["Printer"] = value; } }

        /// <summary>
        /// Landscape and the four margins below start at False and 0 until a page setup has been
        /// saved.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool Landscape { get { return (bool)this["Landscape"]; } set { this["Landscape"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int Top { get { return (int)this["Top"]; } set { this["Top"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int Left { get { return (int)this["Left"]; } set { this["Left"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int Bottom { get { return (int)this["Bottom"]; } set { this["Bottom"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int Right { get { return (int)this["Right"]; } set { this["Right"] = value; } }

        // FindOptions.cs (no default: FindOptions.Read checks for null)
        [UserScopedSetting]
        public StringCollection FindRecent { get { return (StringCollection)this["FindRecent"]; } set { this["FindRecent"] = value; } }

        /// <summary>
        /// With no default value, this getter returns null until a collection has been assigned,
        /// not an empty collection.
        /// </summary>
        [UserScopedSetting]
        public StringCollection FindReplace { get { return (StringCollection)this["FindReplace"]; } set { this["FindReplace"] = value; } }

        [UserScopedSetting, DefaultSettingValue("Any")]
        public string FindRecordType { get { return (string)this["FindRecordType"]; } set { this["FindRecordType"] = value; } }

        [UserScopedSetting, DefaultSettingValue("Any")]
        public string FindFieldType { get { return (string)this["FindFieldType"]; } set { this["FindFieldType"] = value; } }

        /// <summary>
        /// The search options start as match case and regular expression on, whole word and search
        /// up off.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool FindMatchCase { get { return (bool)this["FindMatchCase"]; } set { this["FindMatchCase"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool FindUseRegExp { get { return (bool)this["FindUseRegExp"]; } set { this["FindUseRegExp"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool FindMatchWhole { get { return (bool)this["FindMatchWhole"]; } set { this["FindMatchWhole"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool FindSearchUp { get { return (bool)this["FindSearchUp"]; } set { this["FindSearchUp"] = value; } }

        // ApplicationSettings.cs (standards by Name)
        [UserScopedSetting, DefaultSettingValue("Normal_937")]
        public string Default937 { get { return (string)this["Default937"]; } set { this["Default937"] = value; } }

        /// <summary>
        /// These defaults are names of standards, kept as strings; they are matched by name
        /// wherever they are read.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("Normal_180")]
        public string Default180 { get { return (string)this["Default180"]; } set { this["Default180"] = value; } }

        [UserScopedSetting, DefaultSettingValue("UCD")]
        public string DefaultUCD { get { return (string)this["DefaultUCD"]; } set { this["DefaultUCD"] = value; } }

        [UserScopedSetting, DefaultSettingValue("Canadian 015")]
        public string DefaultCRD { get { return (string)this["DefaultCRD"]; } set { this["DefaultCRD"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool UseAbsoluteIndices { get { return (bool)this["UseAbsoluteIndices"]; } set { this["UseAbsoluteIndices"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool UpdateFields { get { return (bool)this["UpdateFields"]; } set { this["UpdateFields"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool UpdateTotals { get { return (bool)this["UpdateTotals"]; } set { this["UpdateTotals"] = value; } }

        /// <summary>
        /// Analysis is the only flag in this group that defaults to True; the three above start at
        /// False.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool IsAnalysisEnabled { get { return (bool)this["IsAnalysisEnabled"]; } set { this["IsAnalysisEnabled"] = value; } }
    }
}
