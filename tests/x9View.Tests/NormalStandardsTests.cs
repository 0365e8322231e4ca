/*
 * Runs the 937 and 180 layouts through ImageFile's Open, Parse and Analyze on files that TestFiles
 * writes, then checks the typed records, the item amounts and the findings that analysis raises.
 * Write turns the 937-shaped TestFiles text into 180 text by rewriting records 52, 70 and 90, and
 * it can set record 01's test-file indicator. Open attaches EventCreated before any phase, so
 * findings from every phase land in the caller's list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MelsaRia.x9IF;
using Xunit;

namespace x9View.Tests
{
    /// <summary>
    /// The 937 and 180 standards' layouts (Normal_937.Load, Normal_180.Load), through ImageFile on files
    /// written by TestFiles.
    /// </summary>
    public class NormalStandardsTests
    {
        /// <summary>
        /// Passed to each phase; it never asks for a cancel.
        /// </summary>
        private static void Progress(int percentComplete, int recordsProcessed, object userContext, out bool doCancel)
        {
            doCancel = false;
        }

        private static ImageFile Open(string path, Standard standard, List<AnalyzeLogItem> logs)
        {
            var file = new ImageFile();
            file.UpdateFields = true;
            // The handler is attached before Open, so findings raised while opening and parsing
            // are collected as well as those from Analyze.
            file.EventCreated += (sender, e) => logs.Add(e.logItem);
            file.Open(path, standard, Progress, new UserContext(), false);
            file.Parse(Progress, new UserContext(), false);
            file.Analyze(Progress, new UserContext());
            return file;
        }

        /// <summary>
        /// TestFiles writes the 937 layout; the 180 one has other 10, 52, 70 and 90 records (see Normal_180.cs).
        /// </summary>
        private static string Write(Standard standard, char testFile = 'T', Func<string, string> edit = null)
        {
            // The 180 layout gets standard level "20" and the 937 layout "03". The level sits
            // right after the "01" record type.
            bool is180 = standard == Standard.Normal_180;
            return TestFiles.Write(new long[] { 12345, 500 }, ' ', is180 ? "20" : "03", edit: r =>
            {
                // In record 01 the character at index 4, after the type and level, is the
                // test-file indicator, which is 'T' by default. Only the record text reaches edit;
                // the image bytes of record 52 are kept apart and stay as they are.
                if (r.StartsWith("01"))
                    r = r.Substring(0, 4) + testFile + r.Substring(5);
                else if (is180 && r.StartsWith("52"))
                    r = r.Substring(0, 101) + "00" + "0000" + "00000" + "00000" + "00000" + "00000" + r.Substring(110) + "00000";
                else if (is180 && r.StartsWith("70"))
                    r = r.Substring(0, 35) + "0000" + "000000000000" + new string(' ', 29);
                else if (is180 && r.StartsWith("90"))
                    r = r.Substring(0, 39) + "ECE NAME   20240115" + "00000000" + "00000000000000";
                // The caller's edit runs last, so it sees the 180-shaped text when the standard is
                // 180.
                return edit == null ? r : edit(r);
            });
        }

        /// <summary>
        /// With amounts 12345 and 500, record 70 carries "000000012845" twice; the replace changes
        /// only the first copy. So exactly one non-warning finding is expected on record 70, and
        /// the field index it names differs between the two standards.
        /// </summary>
        [Theory]
        [InlineData("937")]
        [InlineData("180")]
        public void ParsesTypedRecordsAndChecksTheBundleTotalsAgainstRecord70(string abbreviation)
        {
            Standard standard = abbreviation == "937" ? Standard.Normal_937 : Standard.Normal_180;
            var logs = new List<AnalyzeLogItem>();
            // Record 70's first total (937: bundle total, 180: bundle debit total) says 128.46 for 123.45 + 5.00.
            ImageFile file = Open(Write(standard, edit: r => r.StartsWith("70") ? r.Replace("000000012845000000012845", "000000012846000000012845") : r), standard, logs);

            BaseRecord[] records = ((IICL)file).Records.Cast<BaseRecord>().ToArray();
            // The expected count is 14: records 01, 10 and 20, four records (25, 26, 50, 52) for
            // each of the two items, then 70, 90 and 99.
            Assert.Equal(14, records.Length);
            Assert.All(records, r => Assert.True(r.IsSupported && !(r is Record00), r.GetType().Name));
            // The amounts are written in cents, so 12345 and 500 read back as 123.45 and 5.00.
            Assert.Equal(new[] { 123.45m, 5.00m }, new[] { (decimal)file.GetItem(0).Amount, (decimal)file.GetItem(1).Amount });
            AnalyzeLogItem log = Assert.Single(logs, l => l.Record is Record70 && !l.IsWarning);
            Assert.Equal(standard == Standard.Normal_937 ? 17922 : 17928, log.Field.Index);
        }

        [Fact]
        public void UCDParsesTheBox75ItBorrowsFromNormal937()
        {
            // A box summary (75) before the cash letter control: UCD has no 75 of its own.
            string path = TestFiles.Write(companion: '1');
            var bytes = new List<byte>(File.ReadAllBytes(path));
            int at = 0;
            // This walks the 4-byte big-endian length prefixes: each record takes 4 plus its
            // length. The walk stops at the first record whose type bytes read "90".
            while (bytes[at + 4] != '9' || bytes[at + 5] != '0')
                at += 4 + ((bytes[at] << 24) | (bytes[at + 1] << 16) | (bytes[at + 2] << 8) | bytes[at + 3]);
            byte[] box = System.Text.Encoding.ASCII.GetBytes("75123456780001000100000042" + "00000000012345" + new string(' ', 40));
            // The prefix puts the length in its last byte only, which holds because the box text
            // is 26 + 14 + 40 = 80 bytes.
            bytes.InsertRange(at, new byte[] { 0, 0, 0, (byte)box.Length }.Concat(box));
            File.WriteAllBytes(path, bytes.ToArray());

            ImageFile file = Open(path, Standard.UCD, new List<AnalyzeLogItem>());

            Record75 r75 = Assert.Single(((IICL)file).Records.OfType<Record75>());
            // UCD does not list a 75 record, yet its fields still parse.
            Assert.False(r75.IsSupported);
            Assert.Equal("123456780", r75.RoutingNumber);
            Assert.Equal(42L, r75.ID);
            Assert.Equal(123.45m, (decimal)r75.Amount);
        }

        [Theory]
        [InlineData("937", 'A', true)]
        [InlineData("180", 'A', false)]
        [InlineData("180", 'X', true)]
        public void AnalysisReportsTheTestFileIndicatorByTheStandardsOwnValidator(string abbreviation, char testFile, bool fault)
        {
            Standard standard = abbreviation == "937" ? Standard.Normal_937 : Standard.Normal_180;
            var logs = new List<AnalyzeLogItem>();
            Open(Write(standard, testFile), standard, logs);

            // The same indicator 'A' is a fault under 937 but not under 180, while 'X' is a fault
            // under 180.
            Assert.Equal(fault, logs.Any(l => l.Field != null && l.Field.Index == 258 && !l.IsWarning));
        }
    }
}
