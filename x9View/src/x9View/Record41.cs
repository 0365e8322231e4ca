/*
 * Gives typed access to a type-41 record: destination routing number, non-hit indicator, item
 * count and item amount. Field objects are looked up by Record41_Fields index on each access, and
 * each set writes back to the same object. Count and amount use NumberData and AmountData; the
 * rest are plain text.
 */
using x9View.Fields;

namespace x9View
{
    partial class Record41 : BaseRecord, MelsaRia.x9IF.IRecord41
    {
        RoutingNumberData DestinationRoutingNumberFieldData { get { return GetFieldData((int)Record41_Fields.DestinationRoutingNumber) as RoutingNumberData; } }
        /// <summary>
        /// Plain text; no allowed-value check is made on the indicator in this class.
        /// </summary>
        FieldData NonHitIndicatorFieldData { get { return GetFieldData((int)Record41_Fields.NonHitIndicator); } }
        NumberData TotalItemCountFieldData { get { return GetFieldData((int)Record41_Fields.TotalItemCount) as NumberData; } }
        AmountData TotalItemAmountFieldData { get { return GetFieldData((int)Record41_Fields.TotalItemAmount) as AmountData; } }
        FieldData UserFieldFieldData { get { return GetFieldData((int)Record41_Fields.UserField); } }
        FieldData ReservedFieldData { get { return GetFieldData((int)Record41_Fields.Reserved); } }



        public string DestinationRoutingNumber
        {
            get
            {
                return DestinationRoutingNumberFieldData.Text;
            }
            set
            {
                DestinationRoutingNumberFieldData.Text = value;
            }
        }

        public string NonHitIndicator
        {
            get
            {
                return NonHitIndicatorFieldData.Text;
            }
            set
            {
                NonHitIndicatorFieldData.Text = value;
            }
        }

        /// <summary>
        /// Narrowed from the stored long Number to int on read; the setter widens the int back.
        /// </summary>
        public int TotalItemCount
        {
            get
            {
                return (int)TotalItemCountFieldData.Number;
            }
            set
            {
                TotalItemCountFieldData.Number = value;
            }
        }

        /// <summary>
        /// Passes an x9Amount through AmountData.Amount with no text conversion in this class.
        /// </summary>
        public x9Amount TotalItemAmount
        {
            get
            {
                return TotalItemAmountFieldData.Amount;
            }
            set
            {
                TotalItemAmountFieldData.Amount = value;
            }
        }

        public string UserField
        {
            get
            {
                return UserFieldFieldData.Text;
            }
            set
            {
                UserFieldFieldData.Text = value;
            }
        }

        public string Reserved
        {
            get
            {
                return ReservedFieldData.Text;
            }
            set
            {
                ReservedFieldData.Text = value;
            }
        }

        /// <summary>
        /// All field data comes from recData via BaseRecord.
        /// </summary>
        public Record41(StaticRecordData recData)
            : base(recData)
        {

        }
    }
}
