using System.Collections.Generic;
using System.Linq;
using MelsaRia.x9IF;
using x9View.Fields;

namespace x9View
{
    /// <summary>
    /// One item of a bundle or cash letter: its detail record, its addenda and the image views
    /// that follow it.
    /// </summary>
    public abstract class x9Item : x9Obj, IItem
    {
        /// <summary>
        /// The detail record and the addenda taken while parsing.
        /// </summary>
        protected int calcRecordsInItem;

        protected x9Item(x9Obj parent, int absoluteIndex, int relativeIndex)
            : base(parent)
        {
            AbsoluteIndex = absoluteIndex;
            RelativeIndex = relativeIndex;
        }

        public override x9Item Item { get { return this; } }

        public abstract x9Amount Amount { get; set; }
        public abstract x9Amount Amount_Calculated { get; set; }
        public abstract string DocumentationType { get; }
        public abstract int ExternalProcessingCode { get; }
        public abstract string RoutingNumber { get; }
        public abstract string SequenceNumber { get; }
        public abstract IMICR MICR { get; }

        public virtual string ID { get { return SequenceNumber; } }
        public virtual bool IsDebit { get { return true; } }
        public override bool IsActionable { get { return true; } }

        public IEnumerable<IRecord> Records { get { return Components.OfType<IRecord>(); } }

        /// <summary>
        /// An image replacement document: External Processing Code 6.
        /// </summary>
        public bool IsRCC { get { return ExternalProcessingCode == 6; } }

        /// <summary>
        /// True when the image data of every view of the item passes the image test.
        /// </summary>
        public bool Conforms { get { return Components.OfType<x9CheckView>().All(v => v.Conforms); } }

        public int Fronts { get { return Components.OfType<x9CheckView>().Count(v => v.Side == CheckSide.Front); } }
        public int Backs { get { return Components.OfType<x9CheckView>().Count(v => v.Side == CheckSide.Back); } }

        public bool ExecutePickItem(AnalyzeContext analyzeContext, long code)
        {
            analyzeContext.LogPicklistMessage(this, (int)code, false);
            return true;
        }

        /// <summary>
        /// Takes every image view (50, 52 or 54 and what belongs to it) from beg on; the views are
        /// parsed by x9CheckView, which inserts the 50 or 52 a view lacks.
        /// </summary>
        protected void ParseCheck(RecordArrayList recList, int beg, int end, out int added, out int consumed, List<x9Item> itemList, ParseContext parseContext)
        {
            int i = beg;
            added = 0;
            while (i < end)
            {
                int number = recList[i].RecordNumber;
                if (number != 50 && number != 52 && number != 54)
                    break;
                x9CheckView view = new x9CheckView(parseContext.Standard, this);
                int viewAdded, viewConsumed;
                view.Parse(recList, i, end, out viewAdded, out viewConsumed, itemList, parseContext);
                AddChild(view);
                i += viewConsumed;
                added += viewAdded;
                end += viewAdded;
            }
            consumed = i - beg;
        }

        /// <summary>
        /// The parse shared by the forward item and the deposit: the detail record at beg, then
        /// its addenda and other records up to the next item, bundle control or image views.
        /// </summary>
        protected void ParseItem(RecordArrayList recList, int beg, int end, out int added, out int consumed, List<x9Item> itemList, ParseContext parseContext)
        {
            int i = beg;
            added = 0;
            calcRecordsInItem++;
            AddChild(recList[i++]);

            bool done = false;
            while (!done && i < end)
            {
                BaseRecord rec = recList[i];
                if (!rec.IsSupported)
                {
                    i++;
                    AddChild(rec);
                    continue;
                }
                switch (rec.RecordNumber)
                {
                    case 26:
                    case 27:
                    case 28:
                        calcRecordsInItem++;
                        AddChild(rec);
                        i++;
                        break;
                    case 50:
                    case 52:
                    case 54:
                        int viewAdded, viewConsumed;
                        ParseCheck(recList, i, end, out viewAdded, out viewConsumed, itemList, parseContext);
                        i += viewConsumed;
                        added += viewAdded;
                        end += viewAdded;
                        done = true;
                        break;
                    // These start another item or close the bundle.
                    case 20:
                    case 25:
                    case 31:
                    case 32:
                    case 33:
                    case 34:
                    case 35:
                    case 61:
                    case 70:
                        done = true;
                        break;
                    default:
                        AddChild(rec);
                        i++;
                        break;
                }
            }

            if (itemList != null)
                itemList.Add(this);
            parseContext.RecordsProcessed = i + 1;
            consumed = i - beg;
        }
    }
}
