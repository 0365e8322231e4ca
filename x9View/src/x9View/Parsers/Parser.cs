/*
 * Builds the object tree of an x9 file from a run of records. Subclasses implement Process and
 * call the static handlers, which create file, cash letter, bundle, item and check-view objects,
 * attach each record to its owner and move CurrentObject, the cursor into the tree. Begin must run
 * first, because it stores the callback each accepted record is reported to and resets the
 * counters. Missing_ handlers put a blank record ahead of the current one on the input stack, so
 * both pass through Process again in that order.
 */
namespace x9View.Parsers
{
    using System.Collections.Generic;

	/// <summary>
	/// A x9 recording parser.
	/// </summary>
    public abstract class Parser
    {
        /// <summary>
        /// RelativeItemIndex is pushed here when a cash letter or bundle opens, and the matching
        /// end pops it back, so the counts nest like the tree.
        /// </summary>
        protected Stack<int> ItemIndices;

        /// <summary>
        /// Records waiting to be processed; as a stack, the last one pushed comes off first.
        /// </summary>
        protected Stack<BaseRecord> m_input;

        public abstract void Process(BaseRecord rec);

        public RecordProcessedDelegate m_recordProcessed;

        protected ImageFile ImageFile { get; set; }
        public x9Obj CurrentObject { get; set; }
        protected x9Obj Root { get; private set; }

        /// <summary>
        /// Absolute indexes count across the whole file and are reset only by Begin. Relative ones
        /// restart inside their parent: bundles within each cash letter, items within each bundle.
        /// </summary>
        protected int AbsoluteCashLetterIndex { get; set; }
        protected int RelativeCashLetterIndex { get; set; }
        protected int AbsoluteBundleIndex { get; set; }
        protected int RelativeBundleIndex { get; set; }
        protected int AbsoluteItemIndex { get; set; }
        protected int RelativeItemIndex { get; set; }


        protected Parser(ImageFile imageFile)
        {
            ItemIndices = new Stack<int>();
            m_input = new Stack<BaseRecord>();
            ImageFile = imageFile;
        }

        public virtual void Begin(RecordProcessedDelegate recordProcessed)
        {
            // Every handler that accepts a record calls this callback, so it must not be null
            // before the first record arrives.
            m_recordProcessed = recordProcessed;
            AbsoluteBundleIndex = 0;
            RelativeBundleIndex = 0;
            AbsoluteCashLetterIndex = 0;
            RelativeCashLetterIndex = 0;
            AbsoluteItemIndex = 0;
            RelativeItemIndex = 0;
        }

        public virtual void End()
        {
        }

        /// <summary>
        /// Each Missing_ handler pushes rec and then a blank record of the named type from the
        /// file's standard. The blank one is popped first, so Missing_01 for a type 10 record
        /// yields 01, then 10.
        /// </summary>
        protected static void Missing_01(Parser parser, BaseRecord rec)
        {
            var empty = parser.ImageFile.Standard.GetRecord("01", true);
            parser.m_input.Push(rec);
            parser.m_input.Push(empty);
        }

        protected static void Missing_10(Parser parser, BaseRecord rec)
        {
            var empty = parser.ImageFile.Standard.GetRecord("10", true);
            parser.m_input.Push(rec);
            parser.m_input.Push(empty);
        }

        protected static void Missing_20(Parser parser, BaseRecord rec)
        {
            var empty = parser.ImageFile.Standard.GetRecord("20", true);
            parser.m_input.Push(rec);
            parser.m_input.Push(empty);
        }

        protected static void Missing_25(Parser parser, BaseRecord rec)
        {
            var empty = parser.ImageFile.Standard.GetRecord("25", true);
            parser.m_input.Push(rec);
            parser.m_input.Push(empty);
        }

        protected static void Missing_28(Parser parser, BaseRecord rec)
        {
            var empty = parser.ImageFile.Standard.GetRecord("28", true);
            parser.m_input.Push(rec);
            parser.m_input.Push(empty);
        }

        protected static void Missing_31(Parser parser, BaseRecord rec)
        {
            var empty = parser.ImageFile.Standard.GetRecord("31", true);
            parser.m_input.Push(rec);
            parser.m_input.Push(empty);
        }

        protected static void Missing_32(Parser parser, BaseRecord rec)
        {
            var empty = parser.ImageFile.Standard.GetRecord("32", true);
            parser.m_input.Push(rec);
            parser.m_input.Push(empty);
        }

        protected static void Missing_33(Parser parser, BaseRecord rec)
        {
            var empty = parser.ImageFile.Standard.GetRecord("33", true);
            parser.m_input.Push(rec);
            parser.m_input.Push(empty);
        }

        protected static void Missing_50(Parser parser, BaseRecord rec)
        {
            var empty = parser.ImageFile.Standard.GetRecord("50", true);
            parser.m_input.Push(rec);
            parser.m_input.Push(empty);
        }

        protected static void Missing_52(Parser parser, BaseRecord rec)
        {
            var empty = parser.ImageFile.Standard.GetRecord("52", true);
            parser.m_input.Push(rec);
            parser.m_input.Push(empty);
        }

        protected static void Missing_70(Parser parser, BaseRecord rec)
        {
            var empty = parser.ImageFile.Standard.GetRecord("70", true);
            parser.m_input.Push(rec);
            parser.m_input.Push(empty);
        }

        protected static void Missing_90(Parser parser, BaseRecord rec)
        {
            var empty = parser.ImageFile.Standard.GetRecord("90", true);
            parser.m_input.Push(rec);
            parser.m_input.Push(empty);
        }

        protected static void File_Begin(Parser parser, BaseRecord rec)
        {
            // Opening a file makes the new x9File the cursor, the image file's root and Root,
            // replacing any earlier tree.
            x9File x = new x9File(parser.ImageFile.Standard, parser.ImageFile);
            parser.m_recordProcessed(rec);
            x.AddChild(rec);

            parser.CurrentObject = x;
            parser.ImageFile.Root = x;
            parser.Root = x;
        }

        protected static void CashLetter_Begin(Parser parser, BaseRecord rec)
        {
            // Both counters are pre-incremented, so the first cash letter gets absolute and
            // relative index 1. Bundle numbering restarts inside this cash letter.
            x9CashLetter x = new x9CashLetter(parser.ImageFile.Standard, parser.CurrentObject, ++parser.AbsoluteCashLetterIndex, ++parser.RelativeCashLetterIndex);
            // The item count is only saved here, not reset; it restarts at each bundle.
            parser.ItemIndices.Push(parser.RelativeItemIndex);
            parser.RelativeBundleIndex = 0;
            parser.m_recordProcessed(rec);
            x.AddChild(rec);

            parser.CurrentObject.AddChild(x);
            parser.CurrentObject = x;
        }

        protected static void Bundle_Begin(Parser parser, BaseRecord rec)
        {
            // The first bundle of each cash letter gets relative index 1, while its absolute index
            // keeps counting across cash letters.
            x9Bundle x = new x9Bundle(parser.ImageFile.Standard, parser.CurrentObject, ++parser.AbsoluteBundleIndex, ++parser.RelativeBundleIndex);
            // Bundle_End restores this saved count when the bundle closes.
            parser.ItemIndices.Push(parser.RelativeItemIndex);
            parser.RelativeItemIndex = 0;
            parser.m_recordProcessed(rec);
            x.AddChild(rec);

            parser.CurrentObject.AddChild(x);
            parser.CurrentObject = x;
        }

        protected static void Deposit_Begin(Parser parser, BaseRecord rec)
        {
            // Starting an item closes any open check view and item first, so the new item becomes
            // a sibling of the previous one rather than its child.
            Parser.Item_End(parser);
            x9CreditItem_25 x = new x9CreditItem_25(parser.ImageFile.Standard, parser.CurrentObject, ++parser.AbsoluteItemIndex, ++parser.RelativeItemIndex);
            parser.m_recordProcessed(rec);
            x.AddChild(rec);

            parser.CurrentObject.AddChild(x);
            parser.CurrentObject = x;
        }

        protected static void ForwardItem_Begin(Parser parser, BaseRecord rec, x9CreditItem creditItem)
        {
            Parser.Item_End(parser);
            x9ForwardItem x = new x9ForwardItem(parser.ImageFile.Standard, parser.CurrentObject, ++parser.AbsoluteItemIndex, ++parser.RelativeItemIndex);
            x.CreditItem = creditItem;
            parser.m_recordProcessed(rec);
            x.AddChild(rec);

            parser.CurrentObject.AddChild(x);
            parser.CurrentObject = x;
        }

        protected static void ReturnItem_Begin(Parser parser, BaseRecord rec)
        {
            Parser.Item_End(parser);
            x9ReturnItem x = new x9ReturnItem(parser.ImageFile.Standard, parser.CurrentObject, ++parser.AbsoluteItemIndex, ++parser.RelativeItemIndex);
            parser.m_recordProcessed(rec);
            x.AddChild(rec);

            parser.CurrentObject.AddChild(x);
            parser.CurrentObject = x;
        }

        protected static void Item_Addendum(Parser parser, BaseRecord rec)
        {
            // Addenda that arrive outside an item are dropped: they are neither attached nor
            // reported to the callback.
            if (parser.CurrentObject is x9Item)
            {
                parser.CurrentObject.AddChild(rec);
                parser.m_recordProcessed(rec);
            }
        }

        protected static void Item_OutOfOrder(Parser parser, BaseRecord rec)
        {
            // Same rule as addenda: outside an item the record is ignored.
            if (parser.CurrentObject is x9Item)
            {
                parser.CurrentObject.AddChild(rec);
                parser.m_recordProcessed(rec);
            }
        }

        protected static void View_Detail(Parser parser, BaseRecord rec)
        {
            // A new view detail closes the previous view, so consecutive views become siblings
            // under the item.
            Parser.View_End(parser);
            x9CheckView x = new x9CheckView(parser.ImageFile.Standard, parser.CurrentObject);
            parser.m_recordProcessed(rec);
            x.AddChild(rec);

            parser.CurrentObject.AddChild(x);
            parser.CurrentObject = x;
        }

        protected static void View_Data(Parser parser, BaseRecord rec)
        {
            // Requires an open check view; with any other cursor the cast throws
            // InvalidCastException.
            x9CheckView x = (x9CheckView)parser.CurrentObject;
            parser.m_recordProcessed(rec);
            x.AddChild(rec);
        }

        protected static void View_End(Parser parser)
        {
            // Steps back to the view's parent; does nothing when no view is open.
            if (parser.CurrentObject is x9CheckView)
            {
                parser.CurrentObject = parser.CurrentObject.Parent;
            }
        }

        protected static void Item_End(Parser parser)
        {
            Parser.View_End(parser);
            if (parser.CurrentObject is x9Item)
            {
                x9Item x = (x9Item)parser.CurrentObject;
                parser.CurrentObject = x.Parent;
                // Items are registered with the image file here, when they close, not when they
                // open.
                parser.ImageFile.AddItem(x);
            }
        }

        protected static void Bundle_End(Parser parser, BaseRecord rec)
        {
            // Closing a bundle first closes its last item and view, then restores the item count
            // saved by Bundle_Begin. The end record is attached to the bundle after the cursor has
            // moved up.
            Parser.Item_End(parser);
            parser.RelativeItemIndex = parser.ItemIndices.Pop();
            x9Bundle x = (x9Bundle)parser.CurrentObject;
            parser.CurrentObject = x.Parent;
            parser.m_recordProcessed(rec);
            x.AddChild(rec);
        }

        protected static void CashLetter_End(Parser parser, BaseRecord rec)
        {
            // Expects the cursor on the cash letter with all its bundles closed, or the cast
            // throws; pops the value pushed by CashLetter_Begin.
            parser.RelativeItemIndex = parser.ItemIndices.Pop();
            x9CashLetter x = (x9CashLetter)parser.CurrentObject;
            parser.CurrentObject = x.Parent;
            parser.m_recordProcessed(rec);
            x.AddChild(rec);
        }

        protected static void File_End(Parser parser, BaseRecord rec)
        {
            x9File x = (x9File)parser.CurrentObject;
            // After the file closes, the cursor becomes the file's parent.
            parser.CurrentObject = x.Parent;
            parser.m_recordProcessed(rec);
            x.AddChild(rec);
        }
    }
}
