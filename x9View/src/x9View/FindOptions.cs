/*
 * Holds the find/replace dialog's options and recent search terms and stores them in the
 * application settings. Read loads the stored values over the constructor defaults. Write first
 * trims each recent list to MaxMRUFindTerms and then saves. Both methods swallow every exception,
 * so a failure leaves some values loaded or saved and others not.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using x9View.Properties;

namespace x9View
{
    public class FindOptions
    {
        public const int MaxMRUFindTerms = 50;
        
        public bool MatchCase { get; set; }
        public bool UseRegExp { get; set; }
        public bool MatchWhole { get; set; }
        public bool SearchUp { get; set; }
        public string[] RecentReplaces { get; set; }
        public string[] RecentFinds { get; set; }
        public string RecordType { get; set; }
        public string FieldType { get; set; }

        /// <summary>
        /// Defaults used until Read succeeds: any record and field type, case-sensitive
        /// regular-expression search, forward direction.
        /// </summary>
        public FindOptions()
        {
            this.RecentFinds = new string[0];
            this.RecentReplaces = new string[0];
            this.RecordType = "Any";
            this.FieldType = "Any";
            this.MatchCase = true;
            this.UseRegExp = true;
            this.MatchWhole = false;
            this.SearchUp = false;
        }

        public void Read()
        {
            try
            {
                if (Settings.Default.FindRecent != null)
                {
                    List<string> recent = new List<string>();
                    foreach (string term in Settings.Default.FindRecent)
                    {
                        recent.Add(term);
                    }
                    this.RecentFinds = recent.ToArray();
                }
                if (Settings.Default.FindReplace != null)
                {
                    List<string> replace = new List<string>();
                    foreach (string term in Settings.Default.FindReplace)
                    {
                        replace.Add(term);
                    }
                    this.RecentReplaces = replace.ToArray();
                }

                // Only "Any" or a two-character code is accepted. If the stored setting is null,
                // the Length check throws, and the catch then ends Read with the remaining options
                // unchanged.
                this.RecordType = Settings.Default.FindRecordType;
                if (this.RecordType != "Any" && this.RecordType.Length != 2)
                {
                    this.RecordType = "Any";
                }
                this.FieldType = Settings.Default.FindFieldType;
                this.MatchCase = Settings.Default.FindMatchCase;
                this.UseRegExp = Settings.Default.FindUseRegExp;
                this.MatchWhole = Settings.Default.FindMatchWhole;
                this.SearchUp = Settings.Default.FindSearchUp;
            }
            catch (Exception)
            {
            }
        }

        public void Write()
        {
            try
            {
                if (RecentFinds != null)
                {
                    Settings.Default.FindRecent = new StringCollection();
                    // Example: 53 recent terms give an excess of 3, so the first 50 are kept. The
                    // property itself is also trimmed, not just the saved copy.
                    int excess = (RecentFinds.Length > MaxMRUFindTerms) ? RecentFinds.Length - MaxMRUFindTerms : 0;
                    if (excess > 0)
                    {
                        RecentFinds = RemoveFromEnd(excess, RecentFinds);
                    }
                    Settings.Default.FindRecent.AddRange(RecentFinds);
                }

                if (RecentReplaces != null)
                {
                    Settings.Default.FindReplace = new StringCollection();
                    int excess = (RecentReplaces.Length > MaxMRUFindTerms) ? RecentReplaces.Length - MaxMRUFindTerms : 0;
                    if (excess > 0)
                    {
                        RecentReplaces = RemoveFromEnd(excess, RecentReplaces);
                    }
                    Settings.Default.FindReplace.AddRange(RecentReplaces);
                }

                Settings.Default.FindFieldType = this.FieldType;
                Settings.Default.FindMatchCase = this.MatchCase;
                Settings.Default.FindMatchWhole = this.MatchWhole;
                Settings.Default.FindRecordType = this.RecordType;
                Settings.Default.FindSearchUp = this.SearchUp;
                Settings.Default.FindUseRegExp = this.UseRegExp;
                Settings.Default.Save();
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Keeps the leading entries and drops the trailing ones. When nothing would remain
        /// (numberToRemove at least the length), or the array is null or empty, the input is
        /// returned as is.
        /// </summary>
        private string[] RemoveFromEnd(int numberToRemove, string[] fromArray)
        {
            try
            {
                if (fromArray != null && fromArray.Length > 0  && numberToRemove < fromArray.Length)
                {
                    string[] result = new string[fromArray.Length - numberToRemove];

                    for (int i = 0; i < fromArray.Length - numberToRemove; i++)
                    {
                        result[i] = fromArray[i];
                    }

                    return result;
                }

                return fromArray;
            }
            catch (Exception)
            {
                return fromArray;
            }
        }
    }
}
