/*
 * Exposes a type-40 record's destination routing number, account key range, item count and item
 * amount as typed properties. Each getter looks its field object up by Record40_Fields index and
 * reads Text, Number or Amount from it. Each setter writes straight back to that same object, so
 * nothing is cached in this class.
 */
using x9View.Fields;

namespace x9View
{
    partial class Record40 : BaseRecord, MelsaRia.x9IF.IRecord40
    {
        RoutingNumberData DestinationRoutingNumberFieldData { get { return GetFieldData((int)Record40_Fields.DestinationRoutingNumber) as RoutingNumberData; } }
        /// <summary>
        /// The low and high key accounts are separate text fields. This class does not compare them
        /// or check their order.
        /// </summary>
        FieldData LowKeyAccountFieldData { get { return GetFieldData((int)Record40_Fields.LowKeyAccount); } }
        FieldData HighKeyAccountFieldData { get { return GetFieldData((int)Record40_Fields.HighKeyAccount); } }
        NumberData TotalItemCountFieldData { get { return GetFieldData((int)Record40_Fields.TotalItemCount) as NumberData; } }
        /// <summary>
        /// Narrowed with `as` to AmountData. A null from the cast makes TotalItemAmount throw on
        /// get or set.
        /// </summary>
        AmountData TotalItemAmountFieldData { get { return GetFieldData((int)Record40_Fields.TotalItemAmount) as AmountData; } }
        FieldData UserFieldFieldData { get { return GetFieldData((int)Record40_Fields.UserField); } }
        FieldData ReservedFieldData { get { return GetFieldData((int)Record40_Fields.Reserved); } }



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

        public string LowKeyAccount
        {
            get
            {
                return LowKeyAccountFieldData.Text;
            }
            set
            {
                LowKeyAccountFieldData.Text = value;
            }
        }

        public string HighKeyAccount
        {
            get
            {
                return HighKeyAccountFieldData.Text;
            }
            set
            {
                HighKeyAccountFieldData.Text = value;
            }
        }

        /// <summary>
        /// The stored long Number is narrowed to int on read, and the setter widens the int back.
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
        /// Reads and writes an x9Amount through AmountData.Amount, so callers never handle the
        /// field's text form here.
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
        /// Field data is supplied by recData through the base constructor.
        /// </summary>
        public Record40(StaticRecordData recData)
            : base(recData)
        {

        }
    }
}
