/*
 * Parses selection expressions with Rule and evaluates each against the components of the one item
 * in a shared UCD file. Each case checks the match result and that evaluation wrote nothing to the
 * console. Capture swaps the process-wide Console.Out for a buffer and puts it back afterwards,
 * and the class runs in the "Console" collection.
 */
using System;
using System.Globalization;
using System.IO;
using x9View;
using Xunit;

namespace x9View.Tests
{
    /// <summary>
    /// The selection language of x9Cmd -s: Rule.Parse and Rule.IsMatch on the components of an item
    /// read from a small UCD file (one item: amount 123.45, on-us "1234567890/", documentation type G,
    /// a front image only).
    /// </summary>
    [Collection("Console")]
    public class SelectionTests
    {
        /// <summary>
        /// Lazy writes and opens the file once, on first use, and every case shares it.
        /// </summary>
        private static readonly Lazy<ImageFile> s_file = new Lazy<ImageFile>(() => Open(TestFiles.Write()));

        internal static ImageFile Open(string path)
        {
            ImageFile file = new ImageFile();
            file.Open(path, Standard.UCD, null, null, false);
            // Parse runs only when the standard returns no parser for the file.
            if (file.Standard.GetParser(file) == null)
                file.Parse(null, null, false);
            return file;
        }

        private static string Capture(Action action)
        {
            TextWriter old = Console.Out;
            StringWriter sw = new StringWriter();
            Console.SetOut(sw);
            // The finally block puts the old writer back even when the action throws, so later
            // output still reaches the real console.
            try { action(); }
            finally { Console.SetOut(old); }
            return sw.ToString();
        }

        [Theory]
        // comparisons (amounts in dollars): integer, double, reversed (a field specifier ending the expression), last record, word forms
        [InlineData("25,7 > 0", true)]
        [InlineData("25,7 > 123.45", false)]
        [InlineData("0 < 25,7", true)]
        [InlineData("25[n],7 greater than equals 123.45", true)]
        [InlineData("25,7 != 123.45", false)]
        // text equality ignores case; on-us part
        [InlineData("25,9 = \"g\"", true)]
        [InlineData("25,6,0 = 1234567890", true)]
        // contains, in, not in
        [InlineData("25,6 ~ \"4567\"", true)]
        [InlineData("25,6 does not contain \"4567\"", false)]
        [InlineData("25,9 in (\"C\",\"G\")", true)]
        [InlineData("25,9 not in (\"G\")", false)]
        // has, is
        [InlineData("item has front image", true)]
        [InlineData("item has back image", false)]
        [InlineData("item does not have images", true)]
        [InlineData("25,2 is empty", true)]
        [InlineData("25,7 is not empty", true)]
        // and, or, groups
        [InlineData("(25,7 > 0) and (25,9 = \"G\")", true)]
        [InlineData("25,7 > 999 or 25,9 = \"C\"", false)]
        public void MatchesTheItem(string expression, bool expected)
        {
            ImageFile file = s_file.Value;
            Rule rule = new Rule();
            rule.Parse(expression);
            bool match = false;
            string output = Capture(() => match = rule.IsMatch(file.Standard, file.GetItem(0).Components));
            Assert.Equal(expected, match);
            // Evaluating a rule must print nothing.
            Assert.Equal("", output);
        }

        [Fact]
        public void DecimalLiteralReadsTheSameUnderACommaCulture()
        {
            CultureInfo old = CultureInfo.CurrentCulture;
            // The de-DE culture uses a comma as its decimal separator, yet the literal 123.4 must
            // still read as 123.4, so 123.45 > 123.4 holds.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try { MatchesTheItem("25,7 > 123.4", true); }
            finally { CultureInfo.CurrentCulture = old; }
        }

        [Fact]
        public void SyntaxErrorShowsCaret()
        {
            Rule rule = new Rule();
            // Parse writes a report to the console and then throws FormatException.
            string output = Capture(() => Assert.Throws<FormatException>(() => rule.Parse("25,7 > 0 and blah")));
            string[] lines = output.Replace("\r", "").Split('\n');
            int at = Array.FindIndex(lines, l => l.StartsWith("SYNTAX ERROR"));
            Assert.True(at >= 0, output);
            // The report echoes the expression two lines below its "SYNTAX ERROR" header, indented
            // by four spaces.
            Assert.Equal("    25,7 > 0 and blah", lines[at + 2]);
            // The caret is one line lower, at offset 4 + 13. "25,7 > 0 and " is 13 characters
            // long, so the caret falls under the 'b' of "blah".
            Assert.Equal(new string(' ', 4 + 13) + "^", lines[at + 3]);
        }
    }
}
