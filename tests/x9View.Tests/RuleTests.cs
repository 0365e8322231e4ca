using System.Collections.Generic;
using System.Linq;
using x9View;
using Xunit;

namespace x9View.Tests
{
    /// <summary>
    /// Rules of the UCD standard's own list, each holding on one record text and failing on another,
    /// through the program's Open, Parse and Analyze. The findings are taken from EventCreated.
    /// </summary>
    public class RuleTests
    {
        private static List<x9Code> Analyze(string prefix, string replacement)
        {
            string path = TestFiles.Write(edit: prefix == null ? null
                : (System.Func<string, string>)(t => t.StartsWith(prefix) ? replacement + t.Substring(prefix.Length) : t));
            ImageFile file = SelectionTests.Open(path);
            List<x9Code> codes = new List<x9Code>();
            file.EventCreated += (s, e) => codes.Add(e.logItem.Code);
            file.Analyze(null, null);
            return codes;
        }

        /// <param name="code">The ampCode code the rule logs when it fails.</param>
        /// <param name="prefix">Start of the record text to change, replaced by replacement.</param>
        /// <param name="editFails">True when the test file holds and the edited one fails, false the other way.</param>
        [Theory]
        // Record20.CollectionTypeIndicator == Record10.CollectionTypeIndicator
        [InlineData("ValueDoesNotMatchCashLetter", "2001", "2002", true)]
        // Record10.CashLetterRecordTypeIndicator in { 'i', 'f'} (target Record50.RecordType)
        [InlineData("RecordNotValidForRecordType", "100112345678098765432020240115202401151200I", "100112345678098765432020240115202401151200E", true)]
        // Record50.ImageIndicator == 0 || Record50.DigitalSignatureIndicator is not blank
        [InlineData("ValueMustBePresentWithImageIndicator", "50198765432020240115000000000100000", "5019876543202024011500000000010000 ", true)]
        // Record50.ViewSideIndicator.index in item != 1 || Record50.ViewSideIndicator == 0
        [InlineData("ImageOrder", "50198765432020240115000000000100", "50198765432020240115000000000101", true)]
        // Record25.ExternalProcessingCode == 4 || item.TruncatorCount != 0 (the test file's 26 says N)
        [InlineData("TruncationIndicatorMissingY", "26198765432020240115000000000000001                                      N", "26198765432020240115000000000000001                                      Y", false)]
        public void RuleHoldsAndFails(string code, string prefix, string replacement, bool editFails)
        {
            x9Code expected = (x9Code)typeof(ampCode).GetField(code).GetValue(null);
            bool failsUnedited = Analyze(null, null).Contains(expected);
            bool failsEdited = Analyze(prefix, replacement).Contains(expected);
            Assert.Equal(!editFails, failsUnedited);
            Assert.Equal(editFails, failsEdited);
        }

        /// <summary>
        /// x9Cmd -s deletes every item and restores the selected ones. A restored record must be
        /// "first in item" again for the FRB rule "Record26.CheckDetailAddendumRecordNumber is not
        /// first in item || Record26.CheckDetailAddendumRecordNumber == 1" (here numbered 2), and
        /// the cash letter's calculated bundle count must match record 90 again.
        /// </summary>
        [Fact]
        public void IsFirstAndBundleCountHoldAfterDeleteAndRestore()
        {
            string path = TestFiles.Write(edit: t => t.StartsWith("261") ? "262" + t.Substring(3) : t);
            ImageFile file = new ImageFile();
            file.Open(path, Standard.UCD_FRB, null, null, false);
            file.Parse(null, null, false);
            List<x9Code> codes = new List<x9Code>();
            file.EventCreated += (s, e) => codes.Add(e.logItem.Code);
            file.Root.Delete();
            file.GetItem(0).Restore();
            List<x9Code> analyzed = new List<x9Code>();
            file.EventCreated += (s, e) => analyzed.Add(e.logItem.Code);
            file.Analyze(null, null);
            Assert.Contains(frbCode.FRB260202, codes);
            Assert.DoesNotContain(frbCode.FRB900203, analyzed);
        }
    }
}
