/*
 * Tests of x9Cmd in two ways. Main runs with Console.Out captured, covering help, bad option
 * values and the licence stop. Open and Save are private static methods of the program, called by
 * reflection with the parameter dictionaries Main would build. Open, Select, Save and the
 * conversion test share the program's static m_file and mySettings fields, so a file must be
 * opened before items are selected or the file is saved. The "Console" collection keeps these
 * tests from running in parallel while Console.Out is redirected.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using x9View;
using Xunit;

namespace x9View.Tests
{
    /// <summary>
    /// x9Cmd as its users run it (Main), and the work behind the licence check through the
    /// program's own Open and Save, called with the parameters Main builds.
    /// </summary>
    [Collection("Console")]
    public class x9CmdTests
    {
        /// <summary>
        /// throwOnError is true, so a missing x9Cmd assembly or type fails as soon as the class is
        /// first used, not on a later null.
        /// </summary>
        private static readonly Type s_program = Type.GetType("x9Cmd.Program, x9Cmd", true);

        /// <summary>
        /// An exception thrown inside the called method arrives wrapped in a
        /// TargetInvocationException.
        /// </summary>
        private static object Call(string name, params object[] args)
        {
            return s_program.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);
        }

        private static FieldInfo Field(string name)
        {
            return s_program.GetField(name, BindingFlags.NonPublic | BindingFlags.Static);
        }

        /// <summary>
        /// Read anew on every access, so after each Open it gives the file just opened.
        /// </summary>
        private static ImageFile File_ { get { return (ImageFile)Field("m_file").GetValue(null); } }

        /// <summary>
        /// Console.Out is restored in finally, so a failing action cannot leave later output
        /// redirected.
        /// </summary>
        private static string Run(Action action)
        {
            TextWriter old = Console.Out;
            StringWriter sw = new StringWriter();
            Console.SetOut(sw);
            try { action(); }
            finally { Console.SetOut(old); }
            return sw.ToString();
        }

        /// <summary>
        /// Main reads an argument that starts with '/' as an option, so absolute paths are given
        /// relative to the current folder, as a user would type them.
        /// </summary>
        private static string Relative(string path)
        {
            if (path[0] != '/')
                return path;
            // Climbs from the current folder to the root with one "../" per folder. For example,
            // from "/home/u/tests" (3 slashes), "/tmp/a.x9" becomes "../../../tmp/a.x9".
            int depth = Environment.CurrentDirectory.TrimEnd('/').Count(ch => ch == '/');
            return string.Concat(Enumerable.Repeat("../", depth)) + path.Substring(1);
        }

        private static string Main(params string[] args)
        {
            // The args array is wrapped in an object[] so it is passed as Main's single string[]
            // parameter instead of being spread out as separate arguments.
            return Run(() => Call("Main", new object[] { args }));
        }

        /// <summary>
        /// What Main does once the licence check has passed: the default standards from the
        /// settings, then Open.
        /// </summary>
        private static string Open(string src, Standard ver = null, string ana = null)
        {
            ApplicationSettings settings = ApplicationSettings.GetSettings();
            Standard.Default937 = settings.Default937;
            Standard.Default180 = settings.Default180;
            Standard.DefaultUCD = settings.DefaultUCD;
            Standard.DefaultCRD = settings.DefaultCRD;
            // Optional keys are added only when a value is given, so their absence means the
            // default.
            Dictionary<string, object> parameters = new Dictionary<string, object> { { "src", src } };
            if (ver != null)
                parameters.Add("ver", ver);
            if (ana != null)
                parameters.Add("ana", ana);
            string output = Run(() => Assert.True((bool)Call("Open", parameters)));
            // "   at " is the start of a stack-trace line; none may appear in Open's output.
            Assert.DoesNotContain("   at ", output);
            return output;
        }

        private static string Save(string dst, string format = null, object byteOrder = null, object codepage = null)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object> { { "dst", dst } };
            if (format != null)
                parameters.Add("format", format);
            if (byteOrder != null)
                parameters.Add("byteOrder", byteOrder);
            if (codepage != null)
                parameters.Add("codepage", codepage);
            string output = Run(() => Assert.True((bool)Call("Save", parameters)));
            // On failure the captured output becomes the assertion message.
            Assert.True(File.Exists(dst), output);
            return output;
        }

        /// <summary>Main's -s step: delete every item, restore the matching ones.</summary>
        private static int Select(string expression)
        {
            Rule filter = new Rule();
            filter.Parse(expression);
            // Every item is deleted first, so only the items restored below remain in a later
            // Save.
            File_.Root.Delete();
            int selectCount = 0;
            for (int c = 0; c < File_.ItemCount; c++)
            {
                x9Item item = File_.GetItem(c);
                if (filter.IsMatch(File_.Standard, item.Components))
                {
                    item.Restore();
                    selectCount++;
                }
            }
            return selectCount;
        }

        [Fact]
        public void Help_PrintsUsageAndEveryStandard()
        {
            string output = Main("-h");
            Assert.Contains("usage: x9Cmd [options] <source file>", output);
            // The spaces around each abbreviation require it to appear as its own word in the
            // usage text.
            foreach (Standard std in Standard.All)
                Assert.Contains(" " + std.Abbreviation + " ", output);
        }

        [Theory]
        [InlineData("-b", "pdp", "ERROR: \"intel\" or \"motorola\" are the only valid settings for byte order.")]
        [InlineData("-c", "utf8", "ERROR: \"ascii\" or \"ebcdic\" are the only valid settings for codepage.")]
        [InlineData("-v", "x", "ERROR: unrecognized version, \"x\".")]
        [InlineData("-d", "x", "ERROR: unrecognized target version, \"x\".")]
        [InlineData("-f", "xml", "ERROR: invalid destination format specified.")]
        [InlineData("-s", "25,7 >", "SYNTAX ERROR")]
        public void BadOptionValue_IsRefusedWithItsMessage(string option, string value, string message)
        {
            // The path comes first so the bad option follows it. The output must not mention a
            // licence, which shows the value is refused before the licence check.
            string output = Main(Relative(TestFiles.Write()), option, value);
            Assert.Contains(message, output);
            Assert.DoesNotContain("license", output);
        }

        [Fact]
        public void SourceFile_WithoutLicence_StopsAtTheLicenceMessage()
        {
            string src = TestFiles.Write();
            string dst = src + ".out";
            // No licence is present here, so Main stops before opening the source file, and no
            // output file is written.
            string output = Main(Relative(src), "-o", Relative(dst));
            Assert.Contains("ERROR: required license not present.", output);
            Assert.DoesNotContain("Opening file", output);
            Assert.False(File.Exists(dst));
        }

        [Fact]
        public void Open_WithDetectedOrGivenStandard()
        {
            // Two items give 14 records, where the one-item files in the other tests give 10. The
            // detected standard must be the very object the settings hold as DefaultUCD.
            Assert.Contains("Records: 14", Open(TestFiles.Write(new long[] { 100, 200 })));
            Assert.Equal(2, File_.ItemCount);
            Assert.Same(ApplicationSettings.GetSettings().DefaultUCD, File_.Standard);

            // The standard passed as ver is used as given.
            Assert.Contains("Records: 10", Open(TestFiles.Write(companion: ' '), Standard.UCD));
            Assert.Same(Standard.UCD, File_.Standard);
        }

        [Fact]
        public void Select_KeepsOnlyMatchingItemsInTheSave()
        {
            string src = TestFiles.Write(new long[] { 150000, 2000, 300000 });
            Open(src);
            // Two of the three items match the rule.
            Assert.Equal(2, Select("25,7 > 1000"));
            string dst = src + ".sel";
            Save(dst);
            // Reopening the saved file shows that only the two restored items were written.
            Assert.Contains("Records: 14", Open(dst));
            Assert.Equal(2, File_.ItemCount);

            // Reopening the source brings back all three items; the higher limit then matches none
            // of them.
            Open(src);
            Assert.Equal(0, Select("25,7 > 100000"));
        }

        [Fact]
        public void Analyze_WritesTheCsvLogThenItsMarker()
        {
            // Replaces the character at index 4 of the record that starts with "01", leaving the
            // rest of the file unchanged.
            string src = TestFiles.Write(edit: t => t.StartsWith("01") ? t.Substring(0, 4) + "X" + t.Substring(5) : t);
            string log = src + ".csv";
            Open(src, null, log);

            string[] lines = File.ReadAllText(log).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            // The expected header holds the title of every log column except the type column, in
            // display order and quoted, followed by the quoted number of data lines. For example,
            // 5 lines after the header give "5".
            string[] titles = ApplicationSettings.GetSettings().m_logColumns.Where(c => c.m_guid != LogColumn.m_guidType)
                .OrderBy(c => c.m_displayIndex).Select(c => "\"" + c.m_title + "\"").ToArray();
            Assert.Equal(string.Join(",", titles) + ",\"" + (lines.Length - 1) + "\"", lines[0]);
            Assert.True(lines.Length > 1);
            Assert.Contains(lines, l => l.Contains("Test File"));
            // The marker file is the log path plus ".sem".
            Assert.True(File.Exists(log + ".sem"));
        }

        [Fact]
        public void Convert_ThenSave_InTheTargetStandardWithTotalsUpdated()
        {
            string src = TestFiles.Write(new long[] { 150000, 2000 });
            Open(src);
            Assert.Equal(1, Select("25,7 > 1000"));
            // Main's -d step
            ImageFile file = new ImageFile();
            file.Convert(Standard.UCD_FRB, File_);
            if (file.Standard.GetParser(file) == null)
                file.Parse((int p, int r, object u, out bool cancel) => { cancel = false; }, new UserContext(), true);
            // Replacing the program's file makes the Save below write the converted copy.
            Field("m_file").SetValue(null, file);
            ApplicationSettings settings = (ApplicationSettings)Field("mySettings").GetValue(null);
            // The settings object is shared with later tests, so both flags are reset in finally.
            settings.UpdateFields = true;
            settings.UpdateTotals = true;

            string dst = src + ".frb";
            try { Save(dst); }
            finally { settings.UpdateFields = settings.UpdateTotals = false; }
            // record 99: 10 records, 1 item, $1500.00
            string r99 = System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(dst).Skip((int)new FileInfo(dst).Length - 80).ToArray());
            Assert.Equal("99" + "000001" + "00000010" + "00000001" + "0000000000150000", r99.Substring(0, 40));
            Assert.Contains("Records: 10", Open(dst, Standard.UCD_FRB));
            Assert.Same(Standard.UCD_FRB, File_.Standard);
        }

        [Theory]
        [InlineData(null, null, null)]
        [InlineData("937", ByteOrder.Big, CodePage.EBCDIC)]
        [InlineData("936", null, CodePage.EBCDIC)]
        [InlineData("936", null, null)]
        [InlineData("csv", null, null)]
        public void Save_InEachFormat(string format, object byteOrder, object codepage)
        {
            string src = TestFiles.Write(new long[] { 12345 });
            Open(src);
            // The format, or "default", becomes the extension, so each case writes its own file.
            string dst = src + "." + (format ?? "default");
            Save(dst, format, byteOrder, codepage);

            byte[] bytes = File.ReadAllBytes(dst);
            // a 937 record follows its 4-byte length, a CSV one its quote
            int first = format == "936" ? 0 : format == "csv" ? 1 : 4;
            if (first == 4)
                Assert.Equal(80, byteOrder == null ? BitConverter.ToInt32(bytes, 0) : bytes[3]);
            // The first digit of the first record type is '0' in ASCII and 0xF0 in EBCDIC.
            Assert.Equal(codepage == null ? (byte)'0' : (byte)0xF0, bytes[first]);
            // Whatever the format, reading back as UCD must give the same 10 records and one item.
            Assert.Contains("Records: 10", Open(dst, Standard.UCD));
            Assert.Equal(1, File_.ItemCount);
            if (format == "csv")
                Assert.True(File.Exists(Path.ChangeExtension(dst, null) + "_1.tif"));
        }
    }
}
