/*
 * Wraps one box-level record's destination routing number, sequence, bundle count, ID, and debit,
 * credit and total amounts as typed properties over field objects held by BaseRecord. The bundle
 * count and each amount carry a _Calculated twin on the same field object, reading
 * CalculatedNumber or CalculatedAmount beside the stored Number or Amount. Every access repeats
 * the GetFieldData lookup.
 */
using x9View.Fields;
using MelsaRia.x9IF;

namespace x9View
{
    public class Record75 : BaseRecord, IRecord75
    {
        /// <summary>
        /// These accessors use as casts, so a field stored under another type yields null and the
        /// property over it throws NullReferenceException on use.
        /// </summary>
        Fields.RoutingNumberData DestinationRoutingNumberFieldData { get { return GetFieldData((int)Record75_Fields.DestinationRoutingNumber) as Fields.RoutingNumberData; } }
        Fields.NumberData BoxSequenceNumberFieldData { get { return GetFieldData((int)Record75_Fields.BoxSequenceNumber) as Fields.NumberData; } }
        Fields.NumberData BoxBundleCountFieldData { get { return GetFieldData((int)Record75_Fields.BoxBundleCount) as Fields.NumberData; } }
        Fields.NumberData BoxNumberIDFieldData { get { return GetFieldData((int)Record75_Fields.BoxNumberID) as Fields.NumberData; } }
        Fields.AmountData BoxDebitTotalAmountFieldData { get { return GetFieldData((int)Record75_Fields.BoxDebitTotalAmount) as Fields.AmountData; } }
        Fields.AmountData BoxCreditTotalAmountFieldData { get { return GetFieldData((int)Record75_Fields.BoxCreditTotalAmount) as Fields.AmountData; } }
        Fields.AmountData BoxTotalAmountFieldData { get { return GetFieldData((int)Record75_Fields.BoxTotalAmount) as Fields.AmountData; } }
        FieldData ReservedFieldData { get { return GetFieldData((int)Record75_Fields.Reserved); } }

        /// <summary>
        /// RoutingNumber maps to the DestinationRoutingNumber field and uses its Text.
        /// </summary>
        public string RoutingNumber
        {
            get { return DestinationRoutingNumberFieldData.Text; }
            set { DestinationRoutingNumberFieldData.Text= value;}
        }

        /// <summary>
        /// SequenceNumber comes from BoxSequenceNumber, narrowed to int by an explicit cast, and
        /// has no calculated twin.
        /// </summary>
        public int SequenceNumber
        {
            get { return (int)BoxSequenceNumberFieldData.Number; }
            set { BoxSequenceNumberFieldData.Number= value; }
        }

        public int BundleCount
        {
            get { return (int)BoxBundleCountFieldData.Number; }
            set { BoxBundleCountFieldData.Number= value; }
        }

        /// <summary>
        /// This reads CalculatedNumber of the BoxBundleCount field, beside the stored count in
        /// BundleCount; setting one leaves the other as it is.
        /// </summary>
        public int BundleCount_Calculated
        {
            get { return (int)BoxBundleCountFieldData.CalculatedNumber; }
            set { BoxBundleCountFieldData.CalculatedNumber = value; }
        }

        /// <summary>
        /// ID returns Number with no cast, as a long, unlike the int counts in this class, so a box
        /// ID is not narrowed.
        /// </summary>
        public long ID
        {
            get { return BoxNumberIDFieldData.Number; }
            set { BoxNumberIDFieldData.Number = value; }
        }

        public Fields.x9Amount DebitAmount
        {
            get { return BoxDebitTotalAmountFieldData.Amount; }
            set { BoxDebitTotalAmountFieldData.Amount = value; }
        }

        public Fields.x9Amount DebitAmount_Calculated
        {
            get { return BoxDebitTotalAmountFieldData.CalculatedAmount; }
            set { BoxDebitTotalAmountFieldData.CalculatedAmount = value; }
        }

        public Fields.x9Amount CreditAmount
        {
            get { return BoxCreditTotalAmountFieldData.Amount; }
            set { BoxCreditTotalAmountFieldData.Amount = value; }
        }

        public Fields.x9Amount CreditAmount_Calculated
        {
            get { return BoxCreditTotalAmountFieldData.CalculatedAmount; }
            set { BoxCreditTotalAmountFieldData.CalculatedAmount = value; }
        }

        /// <summary>
        /// Amount is the box total field, and this class does not derive it from DebitAmount and
        /// CreditAmount.
        /// </summary>
        public Fields.x9Amount Amount
        {
            get { return BoxTotalAmountFieldData.Amount; }
            set { BoxTotalAmountFieldData.Amount = value; }
        }

        public Fields.x9Amount Amount_Calculated
        {
            get { return BoxTotalAmountFieldData.CalculatedAmount; }
            set { BoxTotalAmountFieldData.CalculatedAmount = value; }
        }

        /// <summary>
        /// Reserved is a plain text field with no calculated twin.
        /// </summary>
        public string Reserved
        {
            get { return ReservedFieldData.Text; }
            set { ReservedFieldData.Text = value; }
        }

        public Record75(StaticRecordData recData) : base(recData)
        {

        }    // end of constructor
    }    // end of class
}    // end of namespace
