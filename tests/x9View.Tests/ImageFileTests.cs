/*
 * Exercises ImageFile end to end on files written by TestFiles. It opens files with or without a
 * given standard, parses only when the standard offers no parser, and then analyses, converts and
 * saves them. The static constructor copies the default standards from the application settings,
 * so a standard taken from a file header can be compared with those instances. Open is the shared
 * entry point for the tests. Records flattens a file into strings, so a saved and reloaded file
 * can be compared with its source record by record.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using File_Types;
using MelsaRia.x9IF;
using Xunit;

namespace x9View.Tests
{
    /// <summary>
    /// ImageFile driven as x9Cmd drives it: Open, Parse when the standard has no parser, Analyze,
    /// Convert and Save.
    /// </summary>
    public class ImageFileTests
    {
        /// <summary>
        /// Runs once, before the class is first used; without it, the asserts against
        /// Standard.DefaultUCD, Default937 and Default180 would compare with whatever those fields
        /// held before.
        /// </summary>
        static ImageFileTests()
        {
            ApplicationSettings settings = ApplicationSettings.GetSettings();
            Standard.Default937 = settings.Default937;
            Standard.Default180 = settings.Default180;
            Standard.DefaultUCD = settings.DefaultUCD;
            Standard.DefaultCRD = settings.DefaultCRD;
        }

        /// <summary>
        /// Passed to every long operation; it always sets doCancel to false, so no Open, Parse,
        /// Analyze or Save is interrupted.
        /// </summary>
        private static void Progress(int percentComplete, int recordsProcessed, object userContext, out bool doCancel)
        {
            doCancel = false;
        }

        /// <summary>
        /// A null standard lets Open take the standard from the file header. UpdateFields is set
        /// before Open, so it is in force for the whole load.
        /// </summary>
        private static ImageFile Open(string path, Standard standard = null, List<AnalyzeLogItem> logs = null)
        {
            var file = new ImageFile();
            file.UpdateFields = true;
            if (logs != null)
            {
                // Subscribed before Open, so log items raised while opening and parsing are caught
                // too. Removing on EventDeleted keeps the list equal to the live log items, which
                // the duplicate check in the Analyze test relies on.
                file.EventCreated += (sender, e) => logs.Add(e.logItem);
                file.EventDeleted += (sender, e) => logs.Remove(e.logItem);
            }
            var context = new UserContext();
            file.Open(path, standard, Progress, context, false);
            // Parse is called only when the chosen standard returns no parser for this file.
            if (file.Standard.GetParser(file) == null)
                file.Parse(Progress, context, false);
            return file;
        }

        /// <summary>
        /// Each record as its field texts, the 52 with its image bytes.
        /// </summary>
        private static string[] Records(ImageFile file)
        {
            // Fields whose runtime type name is VariableBinaryData are skipped, and a 52 appends
            // its image as hex instead; bytes {0x1A, 0x2B} give "1A-2B". Two files therefore
            // compare equal only if all field texts and all image bytes match.
            return ((IICL)file).Records.Cast<BaseRecord>().Select(r =>
                string.Join("|", r.Fields.Where(f => f.GetType().Name != "VariableBinaryData").Select(f => f.Text)) +
                (r is Record52 ? BitConverter.ToString(((Record52)r).ImageData) : "")).ToArray();
        }

        /// <summary>
        /// Only the 936 form is given Standard.UCD; the 937 forms rely on the header, which with
        /// the default header resolves to Standard.DefaultUCD.
        /// </summary>
        [Theory]
        [InlineData(TestFiles.Form.Big937, false)]
        [InlineData(TestFiles.Form.Little937, true)]
        [InlineData(TestFiles.Form.File936, true)]
        public void OpensAndParsesEachFormAndCodePage(TestFiles.Form form, bool ebcdic)
        {
            // A 936 file is opened with its standard given (x9Cmd's -v ucd); a 937 file takes it from its header.
            ImageFile file = Open(TestFiles.Write(new long[] { 12345, 500 }, ebcdic: ebcdic, form: form), form == TestFiles.Form.File936 ? Standard.UCD : null);

            Assert.Equal(2, file.ItemCount);
            // Six header and trailer records plus four per item gives 6 + 2 × 4 = 14, which fits
            // the 10 records expected for one item in the Convert test.
            Assert.Equal(14, file.RecordCount);
            Assert.True(file.IsLoaded);
            Assert.Equal(form != TestFiles.Form.File936, file.UseLengths);
            Assert.Same(form == TestFiles.Form.File936 ? Standard.UCD : Standard.DefaultUCD, file.Standard);
            Assert.Equal(ebcdic ? CodePage.EBCDIC : CodePage.ASCII, file.FileStream.CodePage);
            if (form != TestFiles.Form.File936)
                Assert.Equal(form == TestFiles.Form.Big937 ? ByteOrder.Big : ByteOrder.Little, file.FileStream.ByteOrder);
            Assert.Equal(TestFiles.Image, ((IICL)file).Records.OfType<Record52>().Last().ImageData);
            // GetItemIndex must invert GetItem; here index 1 comes back as 1.
            Assert.Equal(1, file.GetItemIndex(file.GetItem(1)));
        }

        [Theory]
        [InlineData(' ', "03")]
        [InlineData('1', "20")]
        public void TakesTheStandardFromTheFileHeader(char companion, string level)
        {
            var file = new ImageFile();
            // Passing null as the standard makes the header decide: level "20" must give
            // Default180 and level "03" Default937.
            file.Open(TestFiles.Write(companion: companion, level: level), null, Progress, new UserContext(), false);

            Assert.Same(level == "20" ? Standard.Default180 : Standard.Default937, file.Standard);
        }

        [Fact]
        public void AnalyzeLogsAWrongBundleTotalAndSavingWithUpdateTotalsMendsIt()
        {
            var logs = new List<AnalyzeLogItem>();
            // The bundle control says 123.46 where the item is 123.45.
            ImageFile file = Open(TestFiles.Write(edit: r => r.StartsWith("70") ? r.Replace("000000012345000000012345", "000000012346000000012345") : r), logs: logs);
            file.Analyze(Progress, new UserContext());

            // Exactly one log item lies on the Record70, and it carries AmountMismatch.
            Assert.Same(ampCode.AmountMismatch, Assert.Single(logs, l => l.Record is Record70).Code);
            // A field analysed again drops its earlier logs, so each finding stands once.
            Assert.Equal(logs.Count, logs.Select(l => Tuple.Create(l.Field, l.Code)).Distinct().Count());

            // A "N" GUID gives 32 hex digits with no hyphens, so each run writes a fresh file in
            // TestFiles.Folder.
            string path = Path.Combine(TestFiles.Folder, Guid.NewGuid().ToString("N") + ".x9");
            file.Save(path, x9StreamType.e937, x9StreamOptions.UpdateTotals, ByteOrder.Big, CodePage.ASCII, Progress, new UserContext());
            // The log is cleared before reopening, so only findings on the saved file are checked.
            logs.Clear();
            Open(path, logs: logs).Analyze(Progress, new UserContext());

            Assert.DoesNotContain(logs, l => l.Record is Record70);
        }

        [Fact]
        public void ConvertCopiesTheSelectedItemsIntoTheTargetStandard()
        {
            ImageFile source = Open(TestFiles.Write(new long[] { 100, 200 }));
            // Deleting the root and then restoring item 1 leaves item 1 as the only live item, so
            // Convert is expected to copy one item: 6 + 4 = 10 records.
            source.Root.Delete();
            source.GetItem(1).Restore();

            var file = new ImageFile();
            file.Convert(Standard.Normal_937, source);
            // Here Parse gets true as its last argument, where Open passes false.
            if (file.Standard.GetParser(file) == null)
                file.Parse(Progress, new UserContext(), true);

            Assert.Same(Standard.Normal_937, file.Standard);
            Assert.Equal(1, file.ItemCount);
            Assert.Equal(10, file.RecordCount);
            Assert.Equal(TestFiles.Image, ((IICL)file).Records.OfType<Record52>().Single().ImageData);
        }

        [Theory]
        [InlineData(x9StreamType.e937, ByteOrder.Big, CodePage.EBCDIC)]
        [InlineData(x9StreamType.e937, ByteOrder.Little, CodePage.ASCII)]
        [InlineData(x9StreamType.e936, ByteOrder.Little, CodePage.EBCDIC)]
        [InlineData(x9StreamType.eCSV, ByteOrder.Little, CodePage.ASCII)]
        public void SavedFileReadsBackToTheSameRecords(x9StreamType type, ByteOrder byteOrder, CodePage codePage)
        {
            ImageFile file = Open(TestFiles.Write(new long[] { 100, 200 }));
            string[] records = Records(file);
            string path = Path.Combine(TestFiles.Folder, Guid.NewGuid().ToString("N") + ".out");

            file.Save(path, type, x9StreamOptions.None, byteOrder, codePage, Progress, new UserContext());
            // Each saved type, CSV included, is reopened with Standard.UCD, and its stream type
            // must be the one it was saved as.
            ImageFile saved = Open(path, Standard.UCD);

            Assert.Equal(type, saved.FileStream.Type);
            Assert.Equal(records, Records(saved));
            // The saved file is now the one the image data is read from.
            Assert.Equal(records, Records(file));
        }

        [Fact]
        public void ZalvolorParserResumesAfterARunOf61Records()
        {
            // Item 1 gets a second image view (50, 52) and then a 61, before item 2.
            string path = TestFiles.Write(new long[] { 100, 200 });
            var records = new List<byte[]>();
            byte[] bytes = File.ReadAllBytes(path);
            // Each record carries a 4-byte big-endian length prefix. Prefix bytes 0, 0, 0, 80 give
            // a length of 80, so 84 bytes are taken and at advances by 84.
            for (int at = 0; at < bytes.Length; )
            {
                int length = (bytes[at] << 24) | (bytes[at + 1] << 16) | (bytes[at + 2] << 8) | bytes[at + 3];
                records.Add(bytes.Skip(at).Take(4 + length).ToArray());
                at += 4 + length;
            }
            // A record of 80 characters, "61" and then 78 zeros, framed below with the matching
            // length prefix 80.
            byte[] record61 = System.Text.Encoding.ASCII.GetBytes("61" + new string('0', 78));
            // Inserted at index 7, right after records 5 and 6, which it repeats, so the copies
            // and the 61 come before item 2.
            records.InsertRange(7, new[] { records[5], records[6], new byte[] { 0, 0, 0, 80 }.Concat(record61).ToArray() });
            File.WriteAllBytes(path, records.SelectMany(r => r).ToArray());

            ImageFile file = Open(path, Standard.Canadian_ZALVOLOR);
            // One 01 record and two items show that the parser neither restarted at a new file nor
            // lost item 2 after the 61.
            Assert.Single(((IICL)file).Records.OfType<Record01>());
            Assert.Equal(2, file.ItemCount);
        }

        [Fact]
        public void RefusesAFileThatIsNoX9File()
        {
            string path = Path.Combine(TestFiles.Folder, Guid.NewGuid().ToString("N") + ".txt");
            // This test writes its file without TestFiles.Write, so the folder may not exist yet;
            // CreateDirectory does nothing if it does.
            Directory.CreateDirectory(TestFiles.Folder);
            File.WriteAllText(path, "This is no X9 file.");

            Assert.Throws<UnrecognizedFileTypeException>(() => Open(path));
            // Plain text fails as an unrecognized file type, while a well-formed file with level
            // "99" fails as an unrecognized standard.
            Assert.Throws<UnrecognizedStandardException>(() => Open(TestFiles.Write(level: "99")));
        }
    }
}
