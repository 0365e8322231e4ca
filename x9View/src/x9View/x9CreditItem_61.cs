/*
 * Builds a credit item from a type 61 record and the records that follow it in a parsed record
 * list. Parse takes the record at beg as the 61, inserting a new 61 there when that record is a
 * different type. It then walks forward, adding records as children until a record that starts
 * another item, or until end. It reports how many records it inserted and how far it advanced, and
 * appends itself to itemList. The properties map the x9CreditItem contract onto the 61's fields,
 * with IsDebit taken from the record.
 */
using System.Collections.Generic;
using x9View.Fields;

namespace x9View
{
    // an entry can be formed from field 8s-2 or a type 61 record
    internal class x9CreditItem_61 : x9CreditItem
    {
        private Record61 Detail { get; set; }
        public override string AccountNumber { get { return Detail.PostingBankAccountNumber; } }
        public override x9Amount Amount { get { return Detail.Amount; } set { Detail.Amount = value; } }
        public override x9Amount Amount_Calculated { get { return Detail.Amount_Calculated; } set { Detail.Amount_Calculated = value; } }
        public override string DocumentationType { get { return Detail.DocumentationTypeIndicator; } }
        public override int ExternalProcessingCode { get { return Detail.ExternalProcessingCode; } }
        public override string RoutingNumber { get { return Detail.PostingBankRoutingNumber; } }
        public override string SequenceNumber { get { return Detail.ItemSequenceNumber; } }
        public override bool HasDocumentationType { get { return Detail.HasDocumentationType; } }
        public override bool HasWorkType { get { return Detail.HasWorkType; } }
        public override BaseRecord Header { get { return Detail; } }            // returns the 61
        public override BaseRecord Control { get { return null; } }             // not used
        public override string AuxOnUs { get { return Detail.AuxOnUs; } }
        public override bool IsDebit { get { return Detail.IsDebit; } }

        /// <summary>
        /// Null is passed in the check-digit slot, so the posting bank routing field is used alone.
        /// </summary>
        public override MelsaRia.x9IF.IMICR MICR { get { return new x9MICR(Detail.AuxOnUsFieldData, Detail.ExternalProcessingCodeFieldData, Detail.PostingBankRoutingNumberFieldData, null, Detail.PostingBankAccountNumberFieldData, Detail.ItemAmountFieldData); } }

        public x9CreditItem_61(Standard standard, x9Obj parent, int absoluteIndex, int relativeIndex)
            : base(standard, parent, absoluteIndex, relativeIndex)
        {
        }

        public override void Parse(RecordArrayList recList, int beg, int end, out int added, out int consumed, List<x9Item> itemList, ParseContext parseContext)
        {
            Standard standard = parseContext.Standard;
            int index = beg;
            added = 0;

            // The record at beg is expected to be this item's 61.
            BaseRecord r = recList[index];
            // this code is only used when a file has no 60s (this double checks that there were no 60s)
            if (r.RecordNumber != 61)
            {
                r = standard.GetRecord("61", true);    // == new Record61();
                // Inserting shifts every later record down by one. Bumping end keeps the loop
                // bound on the same records, and added and TotalRecords report the insertion.
                recList.Insert(index, r);
                parseContext.TotalRecords++;
                added++;
                end++;
            }
            Detail = (Record61)r;
            calcRecordsInItem++;
            AddChild(Header);
            index++;

            int epc = Detail.ExternalProcessingCode;
            bool is_done = false;
            while (!is_done && index < end)
            {
                r = recList[index];
                // Unsupported records join the item without checking their type and never end it.
                if (!r.IsSupported)
                {
                    ++index;
                    AddChild(r);    // item.AddChild as item.AddSiblingBefore
                    continue;
                }
                int inserted = 0;
                int advance = 0;
                switch (r.RecordNumber)
                {
                    case 21:
                    case 22:
                    case 23:
                    case 24:
                    case 29:
                    case 30:
                    case 51:
                    case 53:
                        AddChild(r);
                        ++advance;
                        break;

                    // These records end the item without being consumed; advance stays 0, so index
                    // remains on them.
                    case 20:
                    case 25:
                    case 31:
                        is_done = true;
                        break;

                    case 26:
                    case 27:
                    case 28:
                    case 32:
                    case 33:
                    case 34:
                    case 35:
                        // Only the 61 and these addenda records add to calcRecordsInItem; records
                        // taken in by the other cases do not.
                        ++calcRecordsInItem;
                        AddChild(r);
                        ++advance;
                        break;

                    // Both branches end the loop. On the ParseCheck path, inserted and advance
                    // come from that call. In the PrivaVio branch they stay 0, so index remains on
                    // the 50, 52 or 54.
                    case 50:
                    case 52:
                    case 54:
                        if (this.Standard == Standard.PrivaVio)
                            is_done = true;            // PrivaVio is not implemented 
                        else
                            ParseCheck(recList, index, end, out inserted, out advance, itemList, parseContext);    // ECE 61 and its 50 series (Check) trailer; 54 follows a 70; 52 follows a 35, 33, etc.; this becomes an Item by itself
                        is_done = true;
                        break;

                    case 70:
                        is_done = true;
                        break;

                    default:
                        AddChild(r);
                        ++advance;
                        break;
                }

                // advance is 1 for a record taken into this item and 0 for one that ends
                // it, so index stays on the record that stops the loop.
                index += advance;
                // Records that ParseCheck inserted widen end so that the loop bound still matches
                // the shifted list.
                added += inserted;
                end += inserted;
            }

            // A null itemList is accepted; the item is then built without being listed.
            if (itemList != null)
                itemList.Add(this);
            // For example, with beg 10, a 61 at 10 and two 26s followed by a 25 at 13, index ends
            // at 13. consumed is then 3 and RecordsProcessed is 14.
            parseContext.RecordsProcessed = index + 1;
            consumed = index - beg;
        }
    }
}
