/*
 * Maps the fields of a type-33 record onto typed properties, looking each field object up by its
 * Record33_Fields index on every access. Text fields go through FieldData.Text, dates through
 * DateData and the return count through NumberData. Two public names differ from their fields:
 * DocumentationType and ArchiveType. The class also carries an AddendumIndex that is held on the
 * object itself rather than in any record field.
 */
using x9View.Fields;

namespace x9View
{
    partial class Record33 : BaseRecord, MelsaRia.x9IF.IRecord33
    {
        FieldData PayorBankNameFieldData { get { return GetFieldData((int)Record33_Fields.PayorBankName); } }
        /// <summary>
        /// Unlike the other field accessors in this class, this one is public. Outside code can
        /// therefore reach the AuxOnUs field object itself, not only its string value through the
        /// AuxOnUs property.
        /// </summary>
        public FieldData AuxOnUsFieldData { get { return GetFieldData((int)Record33_Fields.AuxOnUs); } }
        FieldData PayorBankItemSequenceNumberFieldData { get { return GetFieldData((int)Record33_Fields.PayorBankItemSequenceNumber); } }
        /// <summary>
        /// Backs the public PayorBankBusinessDate property; the private name reads "BusinessData"
        /// and is used as it stands.
        /// </summary>
        DateData PayorBankBusinessDataFieldData { get { return GetFieldData((int)Record33_Fields.PayorBankBusinessDate) as DateData; } }
        FieldData PayorAccountNameFieldData { get { return GetFieldData((int)Record33_Fields.PayorAccountName); } }
        FieldData ReturnReasonFieldData { get { return GetFieldData((int)Record33_Fields.ReturnReason); } }
        DateData ForwardBundleDateFieldData { get { return GetFieldData((int)Record33_Fields.ForwardBundleDate) as DateData; } }
        FieldData AdditionalReturnReasonFieldData { get { return GetFieldData((int)Record33_Fields.AdditionalReturnReason); } }
        /// <summary>
        /// A null from the `as` cast here makes NumberOfTimesReturned throw on get or set.
        /// </summary>
        NumberData NumberOfTimesReturnedFieldData { get { return GetFieldData((int)Record33_Fields.NumberOfTimesReturned) as NumberData; } }
        FieldData ReturnDocumentationTypeIndicatorFieldData { get { return GetFieldData((int)Record33_Fields.ReturnDocumentationTypeIndicator); } }
        FieldData ArchiveTypeIndicatorFieldData { get { return GetFieldData((int)Record33_Fields.ArchiveTypeIndicator); } }

        public string PayorBankName
        {
            get
            {
                return PayorBankNameFieldData.Text;
            }
            set
            {
                PayorBankNameFieldData.Text = value;
            }
        }

        public string AuxOnUs
        {
            get
            {
                return AuxOnUsFieldData.Text;
            }
            set
            {
                AuxOnUsFieldData.Text = value;
            }
        }

        public string PayorBankItemSequenceNumber
        {
            get
            {
                return PayorBankItemSequenceNumberFieldData.Text;
            }
            set
            {
                PayorBankItemSequenceNumberFieldData.Text = value;
            }
        }

        public x9Date PayorBankBusinessDate
        {
            get
            {
                return PayorBankBusinessDataFieldData.Date;
            }
            set
            {
                PayorBankBusinessDataFieldData.Date = value;
            }
        }


        public string PayorAccountName
        {
            get
            {
                return PayorAccountNameFieldData.Text;
            }
            set
            {
                PayorAccountNameFieldData.Text = value;
            }
        }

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

        public x9Date ForwardBundleDate
        {
            get
            {
                return ForwardBundleDateFieldData.Date;
            }
            set
            {
                ForwardBundleDateFieldData.Date = value;
            }
        }

        public string AdditionalReturnReason
        {
            get
            {
                return AdditionalReturnReasonFieldData.Text;
            }
            set
            {
                AdditionalReturnReasonFieldData.Text = value;
            }
        }

        /// <summary>
        /// The getter narrows the stored Number to int, and the setter widens the int back.
        /// </summary>
        public int NumberOfTimesReturned
        {
            get
            {
                return (int)NumberOfTimesReturnedFieldData.Number;
            }
            set
            {
                NumberOfTimesReturnedFieldData.Number = value;
            }
        }

        /// <summary>
        /// The public name drops "Return" and "Indicator" from the field it maps to. Callers see
        /// the ReturnDocumentationTypeIndicator text under the name DocumentationType.
        /// </summary>
        public string DocumentationType
        {
            get
            {
                return ReturnDocumentationTypeIndicatorFieldData.Text;
            }
            set
            {
                ReturnDocumentationTypeIndicatorFieldData.Text = value;
            }
        }

        /// <summary>
        /// Likewise exposes the ArchiveTypeIndicator field's text under the shorter name
        /// ArchiveType.
        /// </summary>
        public string ArchiveType
        {
            get
            {
                return ArchiveTypeIndicatorFieldData.Text;
            }
            set
            {
                ArchiveTypeIndicatorFieldData.Text = value;
            }
        }

        /// <summary>
        /// Not a record field. It lives only on this object, never goes through GetFieldData, and
        /// nothing in this class reads it.
        /// </summary>
        public int AddendumIndex { get; set; }

        /// <summary>
        /// Field data is supplied by recData through the base constructor; only AddendumIndex is
        /// set here, to zero.
        /// </summary>
        public Record33(StaticRecordData recData)
            : base(recData)
        {
            AddendumIndex = 0;
        }
    }
}
