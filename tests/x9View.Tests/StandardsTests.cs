using System.Collections.Generic;
using System.Linq;
using x9View;
using Xunit;

// The standards are shared statics that load on first use and keep the rule state of every open
// file; the program uses them from one thread, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace x9View.Tests
{
    /// <summary>
    /// Every standard of Standard.All builds once and loads its record layouts: each record type it
    /// defines is created as its own Record class with one field per descriptor slot.
    /// </summary>
    public class StandardsTests
    {
        [Fact]
        public void AllListsEveryStandardOnce()
        {
            Assert.Equal(new[] { "bofa11", "bofa14", "crd015", "zalvolor", "cdn", "180", "937", "ucd", "ept", "frb", "vpt", "937w61", "937w", "wfb" },
                Standard.All.Select(s => s.Abbreviation).ToArray());
        }

        public static IEnumerable<object[]> Abbreviations
        {
            get { return Standard.All.Select(s => new object[] { s.Abbreviation }); }
        }

        [Theory]
        [MemberData(nameof(Abbreviations))]
        public void LoadsItsRecordLayouts(string abbreviation)
        {
            Standard standard = Standard.All.Single(s => s.Abbreviation == abbreviation);
            List<StaticRecordData> layouts = new List<StaticRecordData>();
            standard.EnumerateRecordData(srd => layouts.Add(srd));
            Assert.NotEmpty(layouts);
            foreach (StaticRecordData srd in layouts)
            {
                string type = srd.RecordNumber.ToString("D2");
                BaseRecord record = standard.GetRecord(type, true);
                Assert.Equal("Record" + type, record.GetType().Name);
                Assert.NotEmpty(srd.FieldDefinitions);
            }
        }
    }
}
