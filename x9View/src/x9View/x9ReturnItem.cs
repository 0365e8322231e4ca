/*
 * Models a return item, built around its 31 detail record and the 32 to 35 addenda and image view
 * records that follow it. Parse reads records in order from the detail, adds each one as a child,
 * marks addenda that arrive after a later addendum type as out of order, and hands image views to
 * ParseCheck. AddChild, OnDelete and OnModify keep the per-type addendum indexes and the
 * calculated addendum count on the detail record consistent. Those counters feed Analyze's checks
 * for missing 32 or 35 records and for repeated 33 records. The properties expose amount, routing,
 * payor, bank of first deposit and return reason drawn from the detail and its addenda.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MelsaRia.x9IF;
using x9View.Fields;

namespace x9View
{
    public class x9ReturnItem : x9Item, IReturnItem
    {
        /// <summary>
        /// Running counts of addenda of types 32 to 35; each added addendum receives the next
        /// 1-based value as its index. Analyze reads nr32 and nr35.
        /// </summary>
        int nr32;
        int nr33;
        int nr34;
        int nr35;

        #region Properties
        /// <summary>
        /// The 31 record. The properties other than Reason, Payor and ForwardDate read it without a
        /// null check, so they depend on Parse or AddChild having set it.
        /// </summary>
        Record31 Detail { get; set; }

        public override x9Amount Amount
        {
            get { return Detail.Amount; }
            set { Detail.Amount = value; }
        }
        public override x9Amount Amount_Calculated
        {
            get { return Detail.Amount_Calculated; }
            set { Detail.Amount_Calculated = value; }
        }
        public override string DocumentationType
        {
            get { return Detail.DocumentationType; }
        }
        public override int ExternalProcessingCode
        {
            get { return Detail.ExternalProcessingCode; }
        }
        public override string ID
        {
            // ID is the trimmed sequence number; SequenceNumber below returns the same field
            // untrimmed.
            get { return Detail.ECEItemSequenceNumber.Trim(); }
        }
        public override string Name
        {
            // For example, index 3 and ID "000123" give "Return Item 3 - 000123".
            get { return string.Format("Return Item {0} - {1}", Index.ToString(), ID.Trim()); }
        }
        public override string RoutingNumber
        {
            // The check digit is appended only when the detail holds it in a separate field; for
            // example, "12345678" and "9" give "123456789".
            get { return Detail.PayorBankRoutingNumber + (Detail.HasSeparatePayorBankCheckDigit ? Detail.PayorBankRoutingNumberCheckDigit : ""); }
        }
        public override string SequenceNumber
        {
            get { return Detail.ECEItemSequenceNumber; }
        }

        public override BaseRecord Header
        {
            get { return Detail; }
        }
        public override BaseRecord Control
        {
            // A return item has no control record of its own.
            get { return null; }
        }
        public override IMICR MICR
        {
            get
            {
                // Stays null when the item has no 33 addendum; when there are several, the loop
                // does not stop, so the last one supplies the auxiliary on-us field.
                FieldData auxOnUs = null;
                foreach (object o in Components)
                {
                    Record33 r33REC = o as Record33;
                    if (r33REC != null) auxOnUs = r33REC.AuxOnUsFieldData;
                }
                return new x9MICR(
                    auxOnUs,
                    Detail.ExternalProcessingCodeFieldData,
                    Detail.PayorBankRoutingNumberFieldData,
                    Detail.PayorBankRoutingNumberCheckDigitFieldData,
                    Detail.OnUsFieldData,
                    Detail.ItemAmountFieldData
                    );
            }
        }

        public string Reason
        {
            get 
            {
                if (Detail != null)
                {
                    // A null or empty returns indicator is treated as "R", which selects the
                    // monetary table. The reason code is upper-cased to match the table keys, and
                    // a code found in neither table gives "".
                    string ri = CashLetter.ReturnsIndicator;
                    string code = Detail.ReturnReason.ToUpper();
                    if (ri == null || ri == "") ri = "R";
                    if (ri.ToUpper() == "E") // FRB style administrative return
                    {
                        if (Standard.AdministrativeReturnReasons.ContainsKey(code))
                        {
                            return Standard.AdministrativeReturnReasons[code];
                        }
                    }
                    else // standard monetary return
                    {
                        if (Standard.MonetaryReturnReasons.ContainsKey(code))
                        {
                            return Standard.MonetaryReturnReasons[code];
                        }
                    }

                }
                return "";
            }
        }
        public Bank Payor
        {
            get
            {
                // The routing number is built the same way as RoutingNumber, but stays empty when
                // there is no detail.
                string payorRouting = "";
                if (Detail != null)
                {
                    payorRouting = Detail.PayorBankRoutingNumber;
                    if (Detail.HasSeparatePayorBankCheckDigit)
                    {
                        payorRouting += Detail.PayorBankRoutingNumberCheckDigit;
                    }
                }
                // The first 33 addendum supplies the payor data; with no 33 the result is null.
                foreach (Object o in Components)
                {
                    Record33 r33REC = o as Record33;
                    if (r33REC != null)
                    {
                        return new Bank()
                        {
                            Name = r33REC.PayorBankName,
                            RoutingNumber = payorRouting,
                            SequenceNumber = r33REC.PayorBankItemSequenceNumber.Trim(),
                            Date = r33REC.PayorBankBusinessDate,
                            Account = r33REC.PayorAccountName,
                            IsCanadian = IsCanadian
                        };
                    }
                }
                return null;
            }
        }
        public Bank BOFD
        {
            get
            {
                // Unlike Payor, this returns an empty Bank rather than null when there is no 32
                // addendum; the first 32 wins.
                Bank b = new Bank();
                foreach (Object o in Components)
                {
                    Record32 r32REC = o as Record32;
                    if (r32REC != null)
                    {
                        return new Bank()
                        {
                            RoutingNumber = r32REC.BOFDRoutingNumber,
                            SequenceNumber = r32REC.BOFDItemSequenceNumber.Trim(),
                            Branch = r32REC.BOFDDepositBranch,
                            Date = r32REC.BOFDBusinessDate,
                            Account = r32REC.BOFDDepositAccountNumber,
                            IsCanadian = IsCanadian
                        };
                    }
                }
                return b;
            }
        }
        public x9Date ForwardDate
        {
            get 
            {
                if (Detail != null)
                {
                    // Only these standards expose a forward bundle date; every other standard, and
                    // a missing detail, give null.
                    if (Standard == Standard.Normal_937 ||
                        Standard == Standard.Fenrotix_937_with61 ||
                        Standard.IsUCD)
                    {
                        return Detail.ForwardBundleDate;
                    }
                }
                return null; 
            }
        }

        public string Payee
        {
            get { return ""; }
        }
        #endregion

        /// <summary>
        /// The declaration order matters: Parse compares states with greater-than to decide whether
        /// an addendum arrived after a later addendum type.
        /// </summary>
        enum ParseState
        {
            Header,
            AddendumA,
            AddendumB,
            AddendumC,
            AddendumD,
            ImageView
        }


        #region Creation
        public x9ReturnItem(Standard standard, x9Obj parent, int absoluteIndex, int relativeIndex)
            : base(parent, absoluteIndex, relativeIndex)
        {
            // The object data is looked up from the standard under a fixed key.
            m_objData = standard.GetObjectData("x9ReturnItem");
        }
        /// <summary>
        /// Numbers addenda as they are added. The 31 record must be added first, because the
        /// addendum cases cast Header, which is Detail, to bump its calculated addendum count.
        /// </summary>
        public override void AddChild(x9EnumerableObject obj)
        {
            if (obj is BaseRecord)
            {
                BaseRecord rec = (BaseRecord)obj;
                switch (rec.RecordNumber)
                {
                    case 31:

                        Detail = (Record31)rec;
                        break;
                    case 32:

                        Record32 detail32 = (Record32)rec;

                        // For example, the third 32 added gets 3; each addendum type from 32 to 35
                        // also adds one to the detail's calculated addendum count.
                        detail32.ReturnAddendumARecordNumber_Calculated = ++nr32;
                        (this.Header as Record31).AddendumCount_Calculated++;
                        break;
                    case 33:

                        Record33 detail33 = (Record33)rec;
                        detail33.AddendumIndex = ++nr33;
                        (this.Header as Record31).AddendumCount_Calculated++;
                        break;
                    case 34:

                        Record34 detail34 = (Record34)rec;
                        detail34.AddendumIndex = ++nr34;
                        (this.Header as Record31).AddendumCount_Calculated++;
                        break;
                    case 35:

                        Record35 detail35 = (Record35)rec;

                        detail35.ReturnAddendumDRecordNumber_Calculated = ++nr35;
                        (this.Header as Record31).AddendumCount_Calculated++;
                        break;
                }
            }
            // Every object, including unrecognised records, is passed to the base class whether or
            // not it was numbered here.
            base.AddChild(obj);
        }
        #endregion Creation


        #region Operations
        /// <summary>
        /// Rebuilds all addendum indexes and the calculated count from scratch by walking the
        /// current components in order, then lets the base class handle the deletion.
        /// </summary>
        public override void OnDelete(x9EnumerableObject obj)
        {
            // A snapshot is taken so that the walk does not depend on the live component
            // collection.
            List<BaseRecord> list = Components.OfType<BaseRecord>().ToList<BaseRecord>();

            nr32 = 0;
            nr33 = 0;
            nr34 = 0;
            nr35 = 0;

            // The count is reset with the counters so the recount below starts from zero rather
            // than adding to the old total.
            Detail.AddendumCount_Calculated = 0;

            foreach (BaseRecord rec in list)
            {
                switch (rec.RecordNumber)
                {
                    case 32:

                        Record32 detail32 = rec as Record32;
                        detail32.ReturnAddendumARecordNumber_Calculated = ++nr32;
                        Detail.AddendumCount_Calculated++;
                        break;
                    case 33:

                        Record33 detail33 = rec as Record33;
                        detail33.AddendumIndex = ++nr33;
                        Detail.AddendumCount_Calculated++;
                        break;
                    case 34:

                        Record34 detail34 = rec as Record34;
                        detail34.AddendumIndex = ++nr34;
                        Detail.AddendumCount_Calculated++;
                        break;
                    case 35:

                        Record35 detail35 = rec as Record35;
                        detail35.ReturnAddendumDRecordNumber_Calculated = ++nr35;
                        Detail.AddendumCount_Calculated++;
                        break;
                }
            }
            base.OnDelete(obj);
        }
        /// <summary>
        /// Starts at recList[beg], which must be a 31 record, and takes records until end, an image
        /// view record, or a record that begins another item. consumed is the number of records
        /// stepped over; added is what ParseCheck reports as added, and the bound is widened by
        /// that amount.
        /// </summary>
        public override void Parse(RecordArrayList recList, int beg, int end, out int added, out int consumed, List<x9Item> itemList, ParseContext parseContext)
        {
            int i = beg;
            int inc;
            added = 0;

            BaseRecord rec;

            // our record 31
            Detail = (Record31)recList[i++];
            calcRecordsInItem++;

            // Header returns Detail, so this registers the 31 through AddChild's case 31.
            AddChild(Header);

            bool exit = false;

            ParseState state = ParseState.Header;
            // exit is set by image views and by record types that start another item; otherwise
            // the loop runs to end.
            while (!exit && i < end)
            {
                if (!(rec = recList[i]).IsSupported)
                {
                    // treat a record we don't understand as an addendum - we will just take our best guess as to where it goes
                    i++;
                    AddChild(rec);
                    continue;
                }
                // inc defaults to 0, so a case that leaves it unset does not advance past the
                // record.
                int tmpAdded = 0;
                inc = 0;
                switch (rec.RecordNumber)
                {
                    case 32:
                        AddChild(rec);
                        calcRecordsInItem++;
                        inc = 1;
                        // For example, the order 32, 33, 32 flags the second 32, because the state
                        // is already AddendumB; the state is left unchanged.
                        if (state > ParseState.AddendumA)
                        {
                            rec.IsOutOfOrder = true;
                            break;
                        }
                        state = ParseState.AddendumA;
                        break;
                    case 33:

                        AddChild(rec);
                        calcRecordsInItem++;
                        inc = 1;
                        if (state > ParseState.AddendumB)
                        {
                            rec.IsOutOfOrder = true;
                            break;
                        }
                        state = ParseState.AddendumB;
                        break;
                    case 34:

                        {
                            AddChild(rec);
                            Record34 r34REC = rec as Record34;
                            // AddChild has already given this record an index from nr34, so this
                            // assignment keeps that same index.
                            r34REC.AddendumIndex = nr34;
                            calcRecordsInItem++;
                            inc = 1;
                            if (state > ParseState.AddendumC)
                            {
                                rec.IsOutOfOrder = true;
                                break;
                            }
                            state = ParseState.AddendumC;
                            break;
                        }
                    case 35:
                        AddChild(rec);
                        calcRecordsInItem++;
                        inc = 1;
                        if (state > ParseState.AddendumD)
                        {
                            rec.IsOutOfOrder = true;
                            break;
                        }
                        state = ParseState.AddendumD;
                        break;
                    // Image view records end this item's addenda; ParseCheck takes them from i,
                    // and its inc output says how far to advance.
                    case 50:
                    case 52:
                    case 54:

                        state = ParseState.ImageView;
                        ParseCheck(recList, i, end, out tmpAdded, out inc, itemList, parseContext);
                        exit = true;
                        break;
                    // inc stays 0, so the record is not consumed and the next item can start on
                    // it.
                    case 61:
                    case 25:
                    case 26:
                    case 27:
                    case 28:
                    case 31:

                        /* out of place? */
                        exit = true;
                        break;
                    // Other supported records become children without changing the state or
                    // counting toward calcRecordsInItem.
                    default: 

                        AddChild(rec);
                        inc = 1;
                        break;
                }
                i += inc;
                added += tmpAdded;
                // The bound grows by the records ParseCheck reported as added, so the loop still
                // covers the original range.
                end += tmpAdded;
            }

            // itemList may be null, in which case the item is not collected.
            if (itemList != null) itemList.Add(this);

            parseContext.RecordsProcessed = i + 1;
            consumed = i - beg;
        }
        /// <summary>
        /// A change to the record-number field of a 32 or 35 renumbers every addendum of that type
        /// in component order from 1, before the base class handles the change.
        /// </summary>
        public override void OnModify(BaseRecord rec, int field, string oldValue, string newValue)
        {
            switch (field)
            {
                case (int)x9Std.Fld.RECORD_NUMBER_32:

                    int next = 0;
                    foreach (x9EnumerableObject obj in Components)
                    {
                        if (obj is Record32)
                        {
                            ((Record32)obj).ReturnAddendumARecordNumber_Calculated = ++next;
                        }
                    }
                    break;
                case (int)x9Std.Fld.RECORD_NUMBER_35:

                    next = 0;
                    foreach (x9EnumerableObject obj in Components)
                    {
                        if (obj is Record35)
                        {
                            ((Record35)obj).ReturnAddendumDRecordNumber_Calculated = ++next;
                        }
                    }

                    break;
            }
            base.OnModify(rec, field, oldValue, newValue); 
        }
        #endregion

        #region Verification
        /// <summary>
        /// The base analysis runs first, then the return-specific checks.
        /// </summary>
        public override void Analyze(AnalyzeContext analyzeContext, bool doChildren)
        {
            base.Analyze(analyzeContext, doChildren);
            if (Standard != Standard.UCD_SVPCO && Standard != Standard.UCD_Viewpointe)
            {
                // Except for these two standards, an item with no 32 or no 35 addendum gets one
                // error on its 31 record type field; the counts come from AddChild and OnDelete.
                if (nr32 == 0 || nr35 == 0)
                {
                    (this.Header as Record31).LogAnalyzeError(Guid.Empty, (int)x9Std.Fld.RETURN_ITEM_RECORD_TYPE, ampCode.No32or35, null, false);
                }
            }
            // Under this standard only one 33 is allowed: the first is accepted and each later one
            // is flagged with TooMany33.
            if (Standard == Standard.UCD_FRB)
            {
                int c33 = 0;
                foreach (Object el in Components)
                {
                    Record33 r33 = el as Record33;
                    if (r33 != null)
                    {
                        if (++c33 > 1)
                        {
                            r33.LogAnalyzeError(Guid.Empty, (int)x9Std.Fld.RETURN_ADDENDUM_B_RECORD_TYPE, ampCode.TooMany33, null, false);
                        }
                    }
                }
            }
        }
        #endregion Verification
    }
}
