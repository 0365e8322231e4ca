/*
 * Presents a type 25 record as a credit item, mapping each x9CreditItem property onto the record's
 * fields. Records reach the item only through AddChild, because Parse consumes nothing. The 25
 * becomes Detail, and each 26, 27 or 28 adds one to the 25's calculated addendum count. Each 26
 * and 28 also gets a running record number from nr26 or nr28. The 25 has to be added before any
 * addendum, since addenda update it through Header. OnDelete rebuilds the counters and numbers
 * from the surviving records.
 */
using System.Collections.Generic;
using System.Linq;
using x9View.Fields;

namespace x9View
{
    internal class x9CreditItem_25 : x9CreditItem
    {
        /// <summary>
        /// Count of 26 records seen so far; its pre-incremented value becomes the next 26's
        /// calculated record number. nr28 does the same for 28s.
        /// </summary>
        private int nr26;
        private int nr28;

        private Record25 Detail { get; set; }
        public override string AccountNumber { get { return Detail.OnUs; } }
        public override x9Amount Amount { get { return Detail.Amount; } set { Detail.Amount = value; } }
        public override x9Amount Amount_Calculated { get { return Detail.Amount_Calculated; } set { Detail.Amount_Calculated = value; } }
        public override string DocumentationType { get { return Detail.DocumentationType; } }
        public override int ExternalProcessingCode { get { return Detail.ExternalProcessingCode; } }
        /// <summary>
        /// The check digit is appended only when the record holds it separately; otherwise the
        /// routing field is returned as it stands.
        /// </summary>
        public override string RoutingNumber { get { return Detail.PayorBankRoutingNumber + (Detail.HasSeparatePayorBankCheckDigit ? Detail.PayorBankRoutingNumberCheckDigit : ""); } }
        public override string SequenceNumber { get { return Detail.ECEItemSequenceNumber; } }
        public override bool HasDocumentationType { get { return Detail.HasDocumentationType; } }
        public override BaseRecord Header { get { return Detail; } }            // returns the 25
        public override BaseRecord Control { get { return null; } }             // not used
        public override bool IsDebit { get { return false; } }                  // this condition is actually indeterminate, so just say I'm not a debit
        public override string AuxOnUs { get { return Detail.AuxOnUs; } }
        /// <summary>
        /// A new MICR object is built from the record's field data on every read.
        /// </summary>
        public override MelsaRia.x9IF.IMICR MICR { get { return new x9MICR(Detail.AuxOnUsFieldData, Detail.ExternalProcessingCodeFieldData, Detail.PayorBankRoutingNumberFieldData, Detail.PayorBankRoutingNumberCheckDigitFieldData, Detail.OnUsFieldData, Detail.ItemAmountFieldData); } }

        public x9CreditItem_25(Standard standard, x9Obj parent, int absoluteIndex, int relativeIndex)
            : base(standard, parent, absoluteIndex, relativeIndex)
        {
        }

        public override void AddChild(x9EnumerableObject obj)
        {
            BaseRecord child = obj as BaseRecord;
            if (child != null)
            {
                // Record numbers other than 25 through 28 get no bookkeeping here, but still reach
                // base.AddChild.
                switch (child.RecordNumber)
                {
                    case 25:
                        Detail = (Record25)child;
                        break;
                    case 26:
                        {
                            Record26 r26 = (Record26)child;
                            // Pre-increment makes numbering start at 1, so the third 26 added gets
                            // 3.
                            r26.CheckDetailAddendumRecordNumber_Calculated = ++nr26;
                            Record25 r25 = (Record25)Header;
                            r25.AddendumCount_Calculated++;
                        }
                        break;
                    // A 27 counts toward the addendum total but receives no record number of its
                    // own.
                    case 27:
                        {
                            Record25 r25 = (Record25)Header;
                            r25.AddendumCount_Calculated++;
                        }
                        break;
                    case 28:
                        {
                            Record28 r28 = (Record28)child;
                            r28.CheckDetailAddendumCRecordNumber_Calculated = ++nr28;
                            Record25 r25 = (Record25)Header;
                            r25.AddendumCount_Calculated++;
                        }
                        break;
                }
            }
            // Runs for every object, including ones that are not a BaseRecord.
            base.AddChild(obj);
        }

        public override void OnDelete(x9EnumerableObject obj)
        {
            // The counts are rebuilt from scratch rather than decremented, which keeps numbering
            // contiguous. For example, if three 26s are present and the middle one is flagged
            // IsDeleted, the other two become 1 and 2.
            IEnumerable<BaseRecord> members = Components.OfType<BaseRecord>();
            nr26 = 0;
            nr28 = 0;
            // Detail must already be set here, since the total is reset on it directly.
            Detail.AddendumCount_Calculated = 0;
            foreach (BaseRecord member in members)
            {
                if (!member.IsDeleted)
                {
                    Record26 r26 = member as Record26;
                    if (r26 != null)
                    {
                        r26.CheckDetailAddendumRecordNumber_Calculated = ++nr26;
                        Detail.AddendumCount_Calculated++;
                        // `continue` skips the remaining type tests once a match is found.
                        continue;
                    }
                    if (member is Record27)
                    {
                        Detail.AddendumCount_Calculated++;
                        continue;
                    }
                    Record28 r28 = member as Record28;
                    if (r28 != null)
                    {
                        r28.CheckDetailAddendumCRecordNumber_Calculated = ++nr28;
                        Detail.AddendumCount_Calculated++;
                        continue;
                    }
                }
            }
            base.OnDelete(obj);
        }

        public override void Parse(RecordArrayList recList, int beg, int end, out int added, out int consumed, List<x9Item> itemList, ParseContext parseContext)
        {
            // Reports zero added and zero consumed, leaving the record list untouched.
            consumed = added = 0;
        }
    }
}
