/*
 * Wraps one type 25 check detail record together with its addenda and image views. Most of the
 * item's properties read through to that record. AddChild gives each type 26 and type 28 addendum
 * a running number and raises the detail's calculated addendum count before passing the record to
 * the base class. Parse hands everything to the shared ParseItem, which adds the record at beg
 * first, so Detail is already set before any addendum arrives.
 */
using System.Collections.Generic;
using MelsaRia.x9IF;
using x9View.Fields;

namespace x9View
{
    /// <summary>
    /// A forward presentment item: a type 25 check detail, its addenda 26, 27 and 28, and the image
    /// views that follow. The addenda are numbered and counted as they are added.
    /// </summary>
    public class x9ForwardItem : x9Item
    {
        /// <summary>
        /// This counts the type 26 addenda added so far. Each new 26 takes the next value as its
        /// calculated record number, so the first is 1. Type 28 addenda use the separate counter
        /// below.
        /// </summary>
        private int nr26;
        private int nr28;

        private Record25 Detail { get; set; }

        /// <summary>
        /// The credit item this item belongs to, when the parser knows it.
        /// </summary>
        public x9CreditItem CreditItem { get; set; }

        public override x9Amount Amount { get { return Detail.Amount; } set { Detail.Amount = value; } }
        public override x9Amount Amount_Calculated { get { return Detail.Amount_Calculated; } set { Detail.Amount_Calculated = value; } }
        public override string DocumentationType { get { return Detail.DocumentationType; } }
        public override int ExternalProcessingCode { get { return Detail.ExternalProcessingCode; } }
        /// <summary>
        /// The check digit is appended only when the record keeps it in a separate field. Otherwise
        /// the routing field is returned as it stands.
        /// </summary>
        public override string RoutingNumber { get { return Detail.PayorBankRoutingNumber + (Detail.HasSeparatePayorBankCheckDigit ? Detail.PayorBankRoutingNumberCheckDigit : ""); } }
        public override string SequenceNumber { get { return Detail.ECEItemSequenceNumber; } }
        public override BaseRecord Header { get { return Detail; } }
        public override BaseRecord Control { get { return null; } }
        /// <summary>
        /// A new x9MICR is built over the detail's own field data on every get. Edits made through
        /// it therefore write straight into the record's fields.
        /// </summary>
        public override IMICR MICR { get { return new x9MICR(Detail.AuxOnUsFieldData, Detail.ExternalProcessingCodeFieldData, Detail.PayorBankRoutingNumberFieldData, Detail.PayorBankRoutingNumberCheckDigitFieldData, Detail.OnUsFieldData, Detail.ItemAmountFieldData); } }
        /// <summary>
        /// ID falls back to SequenceNumber. For example, Index 3 and ID " 00042 " give "Item 3 -
        /// 00042".
        /// </summary>
        public override string Name { get { return string.Format("Item {0} - {1}", Index.ToString(), ID.Trim()); } }

        public x9ForwardItem(Standard standard, x9Obj parent, int absoluteIndex, int relativeIndex)
            : base(parent, absoluteIndex, relativeIndex)
        {
            // The Standard, IsCanadian and the add, delete and modify hooks of x9Obj all read
            // m_objData.
            m_objData = standard.GetObjectData("x9ForwardItem");
        }

        public override void AddChild(x9EnumerableObject obj)
        {
            BaseRecord rec = obj as BaseRecord;
            if (rec != null)
            {
                switch (rec.RecordNumber)
                {
                    case 25:
                        Detail = (Record25)rec;
                        break;
                    case 26:
                        ((Record26)rec).CheckDetailAddendumRecordNumber_Calculated = ++nr26;
                        // Types 26, 27 and 28 each raise the count by one. This relies on the 25
                        // having been added before them.
                        Detail.AddendumCount_Calculated++;
                        break;
                    case 27:
                        Detail.AddendumCount_Calculated++;
                        break;
                    case 28:
                        ((Record28)rec).CheckDetailAddendumCRecordNumber_Calculated = ++nr28;
                        Detail.AddendumCount_Calculated++;
                        break;
                }
            }
            // The numbering above runs before the base call, so the rule engine and the standard's
            // add hooks already see the calculated values.
            base.AddChild(obj);
        }

        public override void Parse(RecordArrayList recList, int beg, int end, out int added, out int consumed, List<x9Item> itemList, ParseContext parseContext)
        {
            ParseItem(recList, beg, end, out added, out consumed, itemList, parseContext);
        }
    }
}
