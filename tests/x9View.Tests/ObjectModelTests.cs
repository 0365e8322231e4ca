/*
 * Checks the component tree that parsing a TestFiles UCD file builds (root, cash letter, bundle,
 * items), and how Delete and Restore change which records stay live and what the bundle's
 * calculated totals are. LiveRecords flattens the tree depth-first and leaves out deleted records.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace x9View.Tests
{
    public class ObjectModelTests
    {
        /// <summary>
        /// Each amount, in cents, becomes one item. No progress callback or context is passed.
        /// </summary>
        static ImageFile Parsed(params long[] amounts)
        {
            var file = new ImageFile();
            file.Open(TestFiles.Write(amounts), Standard.UCD, null, null, false);
            file.Parse(null, null, true);
            return file;
        }

        /// <summary>The records of the tree that are not deleted, in file order.</summary>
        static List<BaseRecord> LiveRecords(x9EnumerableObject obj)
        {
            var list = new List<BaseRecord>();
            // A child that is not a record is a container and is descended into, which keeps the
            // list in file order.
            foreach (x9EnumerableObject child in obj)
            {
                var rec = child as BaseRecord;
                if (rec == null)
                    list.AddRange(LiveRecords(child));
                else if (!rec.IsDeleted)
                    list.Add(rec);
            }
            return list;
        }

        [Fact]
        public void ParsedItemsSitUnderTheirBundle()
        {
            ImageFile file = Parsed(100, 250);

            // The root holds record 01, the cash letter (a non-record, shown as 0) and record 99.
            Assert.Equal(new[] { 1, 0, 99 }, file.Root.Components.Select(c => c is BaseRecord ? ((BaseRecord)c).RecordNumber : 0));
            x9Bundle bundle = ((x9CashLetter)file.Root.Components[1]).Components.OfType<x9Bundle>().Single();
            Assert.Equal(2, file.ItemCount);
            Assert.Equal(new[] { file.GetItem(0), file.GetItem(1) }, bundle.Components.OfType<x9Item>());
            Assert.Same(bundle, file.GetItem(1).Bundle);
            Assert.Equal(new[] { 25, 26, 50, 52 }, LiveRecords(file.GetItem(1)).Select(r => r.RecordNumber));
            Assert.Single(file.GetItem(1).Components.OfType<x9CheckView>());
            Assert.Equal(2.50m, (decimal)file.GetItem(1).Amount);
            // every record, however deep, reached the file's add hook
            Assert.Equal(file.RecordCount, file.Root.RecordCount_Calculated);
            Assert.Equal(2, file.Root.ItemCount_Calculated);
        }

        [Fact]
        public void RestoringOneItemOfADeletedRootKeepsItsFrame()
        {
            ImageFile file = Parsed(100, 250, 400);

            file.Root.Delete();
            Assert.Empty(LiveRecords(file.Root));
            file.GetItem(1).Restore();

            List<BaseRecord> live = LiveRecords(file.Root);
            // Restoring the middle item also brings back the frame it sits in: the 01, 10 and 20
            // headers and the 70, 90 and 99 controls. The other two items stay deleted.
            Assert.Equal(new[] { 1, 10, 20, 25, 26, 50, 52, 70, 90, 99 }, live.Select(r => r.RecordNumber));
            Assert.Same(file.GetItem(1).Header, live[3]);
            Assert.True(file.GetItem(0).IsDeleted && file.GetItem(2).IsDeleted);
        }

        [Fact]
        public void DeletedItemLeavesTheBundleTotalsAndRestoreBringsThemBack()
        {
            ImageFile file = Parsed(100, 250);
            x9Bundle bundle = file.GetItem(0).Bundle;
            // The bundle total is 1.00 + 2.50 = 3.50.
            Assert.Equal(3.50m, (decimal)bundle.Amount_Calculated);

            file.GetItem(0).Delete();
            // A second Delete of the same item changes nothing: 3.50 - 1.00 = 2.50.
            file.GetItem(0).Delete();
            Assert.Equal(2.50m, (decimal)bundle.Amount_Calculated);
            Assert.Equal(1, bundle.ItemCount_Calculated);

            file.Root.Delete();
            Assert.Equal(0m, (decimal)bundle.Amount_Calculated);

            file.GetItem(0).Restore();
            // Only item 0 is restored; item 1 stays deleted from the root delete, so the total is
            // 1.00.
            Assert.Equal(1.00m, (decimal)bundle.Amount_Calculated);
            Assert.Equal(1, bundle.ItemCount_Calculated);
        }
    }
}
