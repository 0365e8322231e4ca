using System.Collections;
using System.Collections.Generic;
using System.Linq;
using MelsaRia.x9IF;
using x9View.Fields;

namespace x9View
{
    /// <summary>
    /// The root object of an opened file: the type 01 header, the cash letters and the type 99
    /// control. The calculated totals read and write the current control record; the RCC counters
    /// are kept here, as no record holds them.
    /// </summary>
    public class x9File : x9Obj, IFile
    {
        private Record01 m_fileHeader;
        private Record99 m_fileControl;

        public ImageFile ImageFile { get; private set; }

        public int RCC { get; set; }
        public int NonConformingRCC { get; set; }

        public int CashLetterCount_Calculated { get { return FileControl.CashLetterCount_Calculated; } set { FileControl.CashLetterCount_Calculated = value; } }
        public int RecordCount_Calculated { get { return FileControl.RecordCount_Calculated; } set { FileControl.RecordCount_Calculated = value; } }
        public int ItemCount_Calculated { get { return FileControl.ItemCount_Calculated; } set { FileControl.ItemCount_Calculated = value; } }
        public x9Amount Amount_Calculated { get { return FileControl.Amount_Calculated; } set { FileControl.Amount_Calculated = value; } }
        public x9Amount DebitAmount_Calculated { get { return FileControl.DebitAmount_Calculated; } set { FileControl.DebitAmount_Calculated = value; } }

        public string DestinationRoutingNumber { get { return m_fileHeader.ImmediateDestinationRoutingNumber; } }
        public string OriginRoutingNumber { get { return m_fileHeader.ImmediateOriginRoutingNumber; } }

        #region IFile
        public string TestFileIndicator { get { return m_fileHeader.TestFileIndicator; } set { m_fileHeader.TestFileIndicator = value; } }
        public string ImmediateDestinationRoutingNumber { get { return m_fileHeader.ImmediateDestinationRoutingNumber; } set { m_fileHeader.ImmediateDestinationRoutingNumber = value; } }
        public string CompanionDocumentIndicator { get { return m_fileHeader.CompanionDocumentVersionIndicator; } set { m_fileHeader.CompanionDocumentVersionIndicator = value; } }
        public IEnumerable<ICashLetter> CashLetters { get { return ((IEnumerable)Components).OfType<ICashLetter>().ToList(); } }
        #endregion

        public override x9File File { get { return this; } }
        public override BaseRecord Header { get { return m_fileHeader; } }
        public override BaseRecord Control { get { return m_fileControl; } }

        /// <summary>
        /// A generated 99 exists from the start, so the totals can be counted before the file's
        /// own 99 is read; when that one arrives it takes over the totals counted so far.
        /// </summary>
        private Record99 FileControl
        {
            get { return m_fileControl; }
            set
            {
                value.Parent = this;
                if (m_fileControl != null)
                    value.CopyCalculatedValues(m_fileControl);
                m_fileControl = value;
            }
        }

        public x9File(Standard standard, ImageFile imageFile)
            : base(null)
        {
            m_objData = standard.GetObjectData("x9File");
            ImageFile = imageFile;
            FileControl = (Record99)standard.GetRecord("99", true);
        }

        public override void AddChild(x9EnumerableObject obj)
        {
            if (obj is Record01)
                m_fileHeader = (Record01)obj;
            else if (obj is Record99)
                FileControl = (Record99)obj;
            base.AddChild(obj);
        }

        /// <summary>
        /// Parses a whole file: the 01, a cash letter for each run of records up to the 99, then the
        /// 99 and anything after it. A missing 01 or 99 is generated and inserted, and counted in
        /// added.
        /// </summary>
        public override void Parse(RecordArrayList recList, int beg, int end, out int added, out int consumed, List<x9Item> itemList, ParseContext parseContext)
        {
            Standard standard = parseContext.Standard;
            int i = beg;
            added = 0;

            BaseRecord rec = i < end ? recList[i] : null;
            if (rec == null || rec.RecordNumber != 1)
            {
                rec = standard.GetRecord("01", true);
                recList.Insert(i, rec);
                parseContext.TotalRecords++;
                added++;
                end++;
            }
            AddChild(rec);
            i++;

            // The first 99 closes the cash letters; without one, the generated control goes at the
            // end.
            int last;
            for (last = i; last < end; last++)
            {
                if (recList[last].RecordNumber == 99)
                {
                    FileControl = (Record99)recList[last];
                    break;
                }
            }
            if (last == end)
            {
                recList.Insert(last, FileControl);
                parseContext.TotalRecords++;
                added++;
                end++;
            }

            while (i < last)
            {
                rec = recList[i];
                if (!rec.IsSupported)
                {
                    i++;
                    AddChild(rec);
                    continue;
                }
                int clAdded, clConsumed;
                x9CashLetter cashLetter = new x9CashLetter(standard, this, parseContext.AbsoluteCashLetterIndex++, parseContext.RelativeCashLetterIndex++);
                parseContext.BeginCashLetter();
                cashLetter.Parse(recList, i, last, out clAdded, out clConsumed, itemList, parseContext);
                parseContext.EndCashLetter();
                AddChild(cashLetter);
                i += clConsumed;
                added += clAdded;
                last += clAdded;
                end += clAdded;
            }

            AddChild(FileControl);
            i++;
            while (i < end)
                AddChild(recList[i++]);

            parseContext.RecordsProcessed = i;
            consumed = i - beg;
        }
    }
}
