/*
 * Presents one per-routing-number record's routing number, item count and total, debit and credit
 * amounts, user field and reserved text as typed properties over field objects BaseRecord owns.
 * The count and each amount pair a stored property with a _Calculated one on the same field
 * object. This lets the record's own figure and its calculated figure be read side by side without
 * either overwriting the other.
 */
using MelsaRia.x9IF;

namespace x9View
{
    public class Record85 : BaseRecord, IRecord85
    {
        /// <summary>
        /// The routing-number, amount and count accessors use as casts, so a field stored under
        /// another type yields null and its property throws NullReferenceException on use.
        /// </summary>
        Fields.RoutingNumberData RoutingNumberWithinCashLetterFieldData { get { return GetFieldData((int)Record85_Fields.RoutingNumberWithinCashLetter) as Fields.RoutingNumberData; } }
        Fields.AmountData RoutingNumberTotalAmountFieldData { get { return GetFieldData((int)Record85_Fields.RoutingNumberTotalAmount) as Fields.AmountData; } }
        Fields.NumberData RoutingNumberItemCountFieldData { get { return GetFieldData((int)Record85_Fields.RoutingNumberItemCount) as Fields.NumberData; } }
        Fields.AmountData RoutingNumberTotalDebitAmountFieldData { get { return GetFieldData((int)Record85_Fields.RoutingNumberTotalDebitAmount) as Fields.AmountData; } }

        Fields.AmountData RoutingNumberTotalCreditAmountFieldData { get { return GetFieldData((int)Record85_Fields.RoutingNumberTotalCreditAmount) as Fields.AmountData; } }
        FieldData UserFieldFieldData { get { return GetFieldData((int)Record85_Fields.UserField); } }
        FieldData ReservedFieldData { get { return GetFieldData((int)Record85_Fields.Reserved); } }

        /// <summary>
        /// RoutingNumber reads Text of the RoutingNumberWithinCashLetter field, so
        /// RoutingNumberData's handling of Text decides what is stored.
        /// </summary>
        public string RoutingNumber
        {
            get { return RoutingNumberWithinCashLetterFieldData.Text; }
            set { RoutingNumberWithinCashLetterFieldData.Text= value; }
        }

        /// <summary>
        /// Amount is the field's stored total and Amount_Calculated its CalculatedAmount; this
        /// class does not add DebitAmount and CreditAmount to form either.
        /// </summary>
        public Fields.x9Amount Amount
        {
            get { return RoutingNumberTotalAmountFieldData.Amount; }
            set { RoutingNumberTotalAmountFieldData.Amount = value; }
        }

        public Fields.x9Amount Amount_Calculated
        {
            get { return RoutingNumberTotalAmountFieldData.CalculatedAmount; }
            set { RoutingNumberTotalAmountFieldData.CalculatedAmount = value; }
        }

        /// <summary>
        /// ItemCount narrows Number to int by an explicit cast, and ItemCount_Calculated works on
        /// the same field's CalculatedNumber.
        /// </summary>
        public int ItemCount
        {
            get { return (int)RoutingNumberItemCountFieldData.Number; }
            set { RoutingNumberItemCountFieldData.Number= value; }
        }

        public int ItemCount_Calculated
        {
            get { return (int)RoutingNumberItemCountFieldData.CalculatedNumber; }
            set { RoutingNumberItemCountFieldData.CalculatedNumber = value; }
        }

        public Fields.x9Amount DebitAmount
        {
            get { return RoutingNumberTotalDebitAmountFieldData.Amount; }
            set { RoutingNumberTotalDebitAmountFieldData.Amount = value; }
        }

        public Fields.x9Amount DebitAmount_Calculated
        {
            get { return RoutingNumberTotalDebitAmountFieldData.CalculatedAmount; }
            set { RoutingNumberTotalDebitAmountFieldData.CalculatedAmount = value; }
        }



        public Fields.x9Amount CreditAmount
        {
            get { return RoutingNumberTotalCreditAmountFieldData.Amount; }
            set { RoutingNumberTotalCreditAmountFieldData.Amount = value; }
        }

        public Fields.x9Amount CreditAmount_Calculated
        {
            get { return RoutingNumberTotalCreditAmountFieldData.CalculatedAmount; }
            set { RoutingNumberTotalCreditAmountFieldData.CalculatedAmount = value; }
        }

        public string UserField
        {
            get { return UserFieldFieldData.Text; }
            set { UserFieldFieldData.Text = value; }
        }

        public string Reserved
        {
            get { return ReservedFieldData.Text; }
            set { ReservedFieldData.Text= value; }
        }


        /// <summary>
        /// The constructor only passes recData to BaseRecord, which supplies every field object
        /// used above.
        /// </summary>
        public Record85(StaticRecordData recData) : base(recData)
        {

        }    // end of constructor
    }    // end of class
}    // end of namespace
