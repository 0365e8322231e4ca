/*
 * Wraps a type 61 record so that the shared item code can read its amount, routing, sequence and
 * MICR values through the x9Item overrides; parsing goes to the inherited ParseItem.
 */
using System.Collections.Generic;
using MelsaRia.x9IF;
using x9View.Fields;

namespace x9View
{
    /// <summary>
    /// A deposit: a type 61 credit record opening a bundle's run of items, with its addenda
    /// 26, 27 and 28 and its image views.
    /// </summary>
    public class x9Deposit : x9Item
    {
        /// <summary>
        /// Set by AddChild; every delegating property below reads through it and throws
        /// NullReferenceException until a Record61 has been added.
        /// </summary>
        private Record61 Detail { get; set; }

        public override x9Amount Amount { get { return Detail.Amount; } set { Detail.Amount = value; } }
        public override x9Amount Amount_Calculated { get { return Detail.Amount_Calculated; } set { Detail.Amount_Calculated = value; } }
        public override string DocumentationType { get { return Detail.DocumentationTypeIndicator; } }
        public override int ExternalProcessingCode { get { return Detail.ExternalProcessingCode; } }
        public override string RoutingNumber { get { return Detail.PostingBankRoutingNumber; } }
        public override string SequenceNumber { get { return Detail.ItemSequenceNumber; } }
        public override bool IsDebit { get { return Detail.IsDebit; } }
        public override BaseRecord Header { get { return Detail; } }
        /// <summary>
        /// A deposit has no control record, so this returns null.
        /// </summary>
        public override BaseRecord Control { get { return null; } }
        /// <summary>
        /// A new x9MICR is built from the record's field data on every read, with null in the
        /// fourth position.
        /// </summary>
        public override IMICR MICR { get { return new x9MICR(Detail.AuxOnUsFieldData, Detail.ExternalProcessingCodeFieldData, Detail.PostingBankRoutingNumberFieldData, null, Detail.PostingBankAccountNumberFieldData, Detail.ItemAmountFieldData); } }

        public x9Deposit(Standard standard, x9Obj parent, int absoluteIndex, int relativeIndex)
            : base(parent, absoluteIndex, relativeIndex)
        {
            // The object data is looked up under the fixed key "x9Deposit".
            m_objData = standard.GetObjectData("x9Deposit");
        }

        public override void AddChild(x9EnumerableObject obj)
        {
            // Only the first 61 becomes Detail; any later 61 is still added as an ordinary child.
            if (obj is Record61 && Detail == null)
                Detail = (Record61)obj;
            base.AddChild(obj);
        }

        public override void Parse(RecordArrayList recList, int beg, int end, out int added, out int consumed, List<x9Item> itemList, ParseContext parseContext)
        {
            ParseItem(recList, beg, end, out added, out consumed, itemList, parseContext);
        }
    }
}
