/*
 * Exposes the fields of a type-32 record as typed C# properties. Each private ...FieldData
 * property casts a Record32_Fields value to int and passes it to GetFieldData. Where a typed view
 * is needed (number, date, routing number), it narrows the result with `as`. The public properties
 * read and write through those field objects and keep no copy. Every get and set goes back to
 * GetFieldData at that moment, so a change lands on the field object at once.
 */
using x9View.Fields;

namespace x9View
{
    partial class Record32 : BaseRecord, MelsaRia.x9IF.IRecord32
    {
        /// <summary>
        /// The `as` cast yields null when the object at this index is not a NumberData. The public
        /// getter and setter that use it would then throw NullReferenceException rather than fall
        /// back to a default.
        /// </summary>
        NumberData ReturnAddendumARecordNumberFieldData { get { return GetFieldData((int)Record32_Fields.ReturnAddendumARecordNumber) as NumberData; } }
        /// <summary>
        /// The public BOFDRoutingNumber property is built on this object, although this private
        /// name has no BOFD prefix.
        /// </summary>
        RoutingNumberData RoutingNumberFieldData { get { return GetFieldData((int)Record32_Fields.RoutingNumber) as RoutingNumberData; } }
        DateData BOFDBusinessDateFieldData { get { return GetFieldData((int)Record32_Fields.BOFDBusinessDate) as DateData; } }
        FieldData BOFDItemSequenceNumberFieldData { get { return GetFieldData((int)Record32_Fields.BOFDItemSequenceNumber); } }
        FieldData BOFDDepositAccountNumberFieldData { get { return GetFieldData((int)Record32_Fields.BOFDDepositAccountNumber); } }
        FieldData BOFDDepositBranchFieldData { get { return GetFieldData((int)Record32_Fields.BOFDDepositBranch); } }
        FieldData PayeeNameFieldData { get { return GetFieldData((int)Record32_Fields.PayeeName); } }
        FieldData TruncationIndicatorFieldData { get { return GetFieldData((int)Record32_Fields.TruncationIndicator); } }
        FieldData BOFDConversionIndicatorFieldData { get { return GetFieldData((int)Record32_Fields.BOFDConversionIndicator); } }
        FieldData BOFDCorrectionIndicatorFieldData { get { return GetFieldData((int)Record32_Fields.BOFDCorrectionIndicator); } }
        FieldData BOFDMagneticReadIndicatorFieldData { get { return GetFieldData((int)Record32_Fields.BOFDMagneticReadIndicator); } }
        FieldData UserFieldFieldData { get { return GetFieldData((int)Record32_Fields.UserField); } }
        FieldData ReservedFieldData { get { return GetFieldData((int)Record32_Fields.Reserved); } }

        /// <summary>
        /// The getter narrows Number to int with an explicit cast. The setter widens the int back,
        /// so a value set here reads back unchanged.
        /// </summary>
        public int ReturnAddendumARecordNumber
        {
            get
            {
                return (int)ReturnAddendumARecordNumberFieldData.Number;
            }
            set
            {
                ReturnAddendumARecordNumberFieldData.Number = value;
            }
        }

        /// <summary>
        /// Shares the NumberData object with ReturnAddendumARecordNumber but reads and writes its
        /// CalculatedNumber member. This keeps a second, calculated value beside the field's own
        /// Number, and neither property's accessor touches the other's member.
        /// </summary>
        public int ReturnAddendumARecordNumber_Calculated
        {
            get
            {
                return (int)ReturnAddendumARecordNumberFieldData.CalculatedNumber;
            }
            set
            {
                ReturnAddendumARecordNumberFieldData.CalculatedNumber = value;
            }
        }


        public string BOFDRoutingNumber
        {
            get
            {
                return RoutingNumberFieldData.Text;
            }
            set
            {
                RoutingNumberFieldData.Text = value;
            }
        }

        /// <summary>
        /// The date passes through as an x9Date from DateData.Date. No text parsing or formatting
        /// happens in this class.
        /// </summary>
        public x9Date BOFDBusinessDate
        {
            get
            {
                return BOFDBusinessDateFieldData.Date;
            }
            set
            {
                BOFDBusinessDateFieldData.Date = value;
            }
        }

        /// <summary>
        /// Handled as plain Text rather than through NumberData, so no numeric parsing or range
        /// check is made on it here.
        /// </summary>
        public string BOFDItemSequenceNumber
        {
            get
            {
                return BOFDItemSequenceNumberFieldData.Text;
            }
            set
            {
                BOFDItemSequenceNumberFieldData.Text = value;
            }
        }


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

        public string BOFDDepositBranch
        {
            get
            {
                return BOFDDepositBranchFieldData.Text;
            }
            set
            {
                BOFDDepositBranchFieldData.Text = value;
            }
        }



        /// <summary>
        /// Indicator fields are plain FieldData text. No allowed-value check is made in this class,
        /// so the setter hands any string to the field object as given.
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

        public string BOFDConversionIndicator
        {
            get
            {
                return BOFDConversionIndicatorFieldData.Text;
            }
            set
            {
                BOFDConversionIndicatorFieldData.Text = value;
            }
        }

        public string BOFDCorrectionIndicator
        {
            get
            {
                return BOFDCorrectionIndicatorFieldData.Text;
            }
            set
            {
                BOFDCorrectionIndicatorFieldData.Text = value;
            }
        }

        public string BOFDMagneticReadIndicator
        {
            get
            {
                return BOFDMagneticReadIndicatorFieldData.Text;
            }
            set
            {
                BOFDMagneticReadIndicatorFieldData.Text = value;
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
        /// All field state comes from recData through the BaseRecord constructor; this part adds no
        /// setup of its own.
        /// </summary>
        public Record32(StaticRecordData recData)
            : base(recData)
        {

        }
    }
}
