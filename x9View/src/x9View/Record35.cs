/*
 * Wraps a type-35 record with typed properties for the endorsing bank's routing number, date,
 * sequence number and indicators. Field objects are looked up by Record35_Fields index on every
 * access; the number, date and routing number fields are narrowed with `as` to their typed
 * classes. As with the addendum A record number in the type-32 class, the addendum D record number
 * has two views on one NumberData object: its Number and its CalculatedNumber.
 */
using x9View.Fields;

namespace x9View
{
    partial class Record35 : BaseRecord, MelsaRia.x9IF.IRecord35
    {
        /// <summary>
        /// If the object at this index is not a NumberData, `as` gives null, and both
        /// ReturnAddendumDRecordNumber properties throw when used.
        /// </summary>
        NumberData ReturnAddendumDRecordNumberFieldData { get { return GetFieldData((int)Record35_Fields.ReturnAddendumDRecordNumber) as NumberData; } }
        /// <summary>
        /// Narrowed to RoutingNumberData, but only its Text is used by EndorsingBankRoutingNumber.
        /// </summary>
        RoutingNumberData EndorsingBankRoutingNumberFieldData { get { return GetFieldData((int)Record35_Fields.EndorsingBankRoutingNumber) as RoutingNumberData; } }
        DateData EndorsingBankEndorsementDateFieldData { get { return GetFieldData((int)Record35_Fields.EndorsingBankEndorsementDate) as DateData; } }
        FieldData EndorsingBankItemSequenceNumberFieldData { get { return GetFieldData((int)Record35_Fields.EndorsingBankItemSequenceNumber); } }
        FieldData TruncationIndicatorFieldData { get { return GetFieldData((int)Record35_Fields.TruncationIndicator); } }
        FieldData EndorsingBankConversionIndicatorFieldData { get { return GetFieldData((int)Record35_Fields.EndorsingBankConversionIndicator); } }
        FieldData EndorsingBankCorrectionIndicatorFieldData { get { return GetFieldData((int)Record35_Fields.EndorsingBankCorrectionIndicator); } }
        FieldData ReturnReasonFieldData { get { return GetFieldData((int)Record35_Fields.ReturnReason); } }
        FieldData EndorsingBankMagneticReadIndicatorFieldData { get { return GetFieldData((int)Record35_Fields.EndorsingBankMagneticReadIndicator); } }
        FieldData EndorsingBankIdentifierFieldData { get { return GetFieldData((int)Record35_Fields.EndorsingBankIdentifier); } }
        FieldData BOFDDepositAccountNumberFieldData { get { return GetFieldData((int)Record35_Fields.BOFDDepositAccountNumber); } }
        FieldData UserFieldFieldData { get { return GetFieldData((int)Record35_Fields.UserField); } }
        FieldData ReservedFieldData { get { return GetFieldData((int)Record35_Fields.Reserved); } }

        /// <summary>
        /// The getter narrows Number to int, and the setter widens the int back.
        /// </summary>
        public int ReturnAddendumDRecordNumber
        {
            get
            {
                return (int)ReturnAddendumDRecordNumberFieldData.Number;
            }
            set
            {
                ReturnAddendumDRecordNumberFieldData.Number = value;
            }
        }

        /// <summary>
        /// Same field object as ReturnAddendumDRecordNumber, but this property goes through its
        /// CalculatedNumber member. The calculated value is held beside the field's own number, and
        /// this property does not overwrite Number.
        /// </summary>
        public int ReturnAddendumDRecordNumber_Calculated
        {
            get
            {
                return (int)ReturnAddendumDRecordNumberFieldData.CalculatedNumber;
            }
            set
            {
                ReturnAddendumDRecordNumberFieldData.CalculatedNumber = value;
            }
        }

        public string EndorsingBankRoutingNumber
        {
            get
            {
                return EndorsingBankRoutingNumberFieldData.Text;
            }
            set
            {
                EndorsingBankRoutingNumberFieldData.Text = value;
            }
        }

        /// <summary>
        /// The endorsement date passes through as an x9Date from DateData.Date, with no conversion
        /// in this class.
        /// </summary>
        public x9Date EndorsingBankEndorsementDate
        {
            get
            {
                return EndorsingBankEndorsementDateFieldData.Date;
            }
            set
            {
                EndorsingBankEndorsementDateFieldData.Date = value;
            }
        }


        /// <summary>
        /// Kept as text rather than NumberData, so there is no numeric parsing or range check here.
        /// </summary>
        public string EndorsingBankItemSequenceNumber
        {
            get
            {
                return EndorsingBankItemSequenceNumberFieldData.Text;
            }
            set
            {
                EndorsingBankItemSequenceNumberFieldData.Text = value;
            }
        }

        /// <summary>
        /// An indicator kept as free text. The setter passes any string to the field object without
        /// checking it against a set of codes.
        /// </summary>
        public string TruncationIndicator
        {
            get
            {
                return TruncationIndicatorFieldData.Text;
            }
            set
            {
                TruncationIndicatorFieldData.Text = value;
            }
        }

        public string EndorsingBankConversionIndicator
        {
            get
            {
                return EndorsingBankConversionIndicatorFieldData.Text;
            }
            set
            {
                EndorsingBankConversionIndicatorFieldData.Text = value;
            }
        }

        public string EndorsingBankCorrectionIndicator
        {
            get
            {
                return EndorsingBankCorrectionIndicatorFieldData.Text;
            }
            set
            {
                EndorsingBankCorrectionIndicatorFieldData.Text = value;
            }
        }

        /// <summary>
        /// The return reason is plain text here, with no lookup or validation of the code.
        /// </summary>
        public string ReturnReason
        {
            get
            {
                return ReturnReasonFieldData.Text;
            }
            set
            {
                ReturnReasonFieldData.Text = value;
            }
        }

        public string EndorsingBankMagneticReadIndicator
        {
            get
            {
                return EndorsingBankMagneticReadIndicatorFieldData.Text;
            }
            set
            {
                EndorsingBankMagneticReadIndicatorFieldData.Text = value;
            }
        }

        public string EndorsingBankIdentifier
        {
            get
            {
                return EndorsingBankIdentifierFieldData.Text;
            }
            set
            {
                EndorsingBankIdentifierFieldData.Text = value;
            }
        }


        /// <summary>
        /// A BOFD field carried inside this endorsement record. It reads its own Record35_Fields
        /// index, separate from the type-32 record's field of the same name.
        /// </summary>
        public string BOFDDepositAccountNumber
        {
            get
            {
                return BOFDDepositAccountNumberFieldData.Text;
            }
            set
            {
                BOFDDepositAccountNumberFieldData.Text = value;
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
        /// All field data comes from recData through the BaseRecord constructor; nothing else is
        /// set up here.
        /// </summary>
        public Record35(StaticRecordData recData)
            : base(recData)
        {

        }
    }
}
