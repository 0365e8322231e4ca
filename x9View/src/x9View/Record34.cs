/*
 * Gives typed access to a type-34 record, which has many fields, most of them text. Several length
 * fields sit beside the data they describe (image archive locator, captured and corrected MICR
 * data, user field). This class updates each length and each data field on its own. Setting a data
 * property's Text does not change the matching length property. Each private accessor resolves its
 * field object by Record34_Fields index and, where needed, narrows it with `as` to NumberData,
 * DateData, TimeData or RoutingNumberData. The public properties read through those objects on
 * every call.
 */
using x9View.Fields;

namespace x9View
{
    partial class Record34 : BaseRecord, MelsaRia.x9IF.IRecord34
    {
        /// <summary>
        /// Backs an int property, so the stored long Number is narrowed when read.
        /// </summary>
        NumberData VariableSizeRecordIndicatorFieldData { get { return GetFieldData((int)Record34_Fields.VariableSizeRecordIndicator) as NumberData; } }
        FieldData MicrofilmArchiveSequenceNumberFieldData { get { return GetFieldData((int)Record34_Fields.MicrofilmArchiveSequenceNumber); } }
        /// <summary>
        /// Length fields are exposed as long, the same type as NumberData.Number, so no narrowing
        /// cast is needed, unlike the int-typed indicators.
        /// </summary>
        NumberData LengthOfImageArchiveSequenceFieldData { get { return GetFieldData((int)Record34_Fields.LengthOfImageArchiveSequence) as NumberData; } }
        FieldData ImageArchiveSequenceNumberFieldData { get { return GetFieldData((int)Record34_Fields.ImageArchiveSequenceNumber); } }
        FieldData UserFieldFieldData { get { return GetFieldData((int)Record34_Fields.UserField); } }
        FieldData ReservedFieldData { get { return GetFieldData((int)Record34_Fields.Reserved); } }
        FieldData DescriptionFieldData { get { return GetFieldData((int)Record34_Fields.Description); } }
        /// <summary>
        /// The capture date and time use separate field objects, DateData and TimeData. Setting one
        /// does not touch the other here.
        /// </summary>
        DateData ItemCaptureDateFieldData { get { return GetFieldData((int)Record34_Fields.ItemCaptureDate) as DateData; } }
        TimeData ItemCaptureTimeFieldData { get { return GetFieldData((int)Record34_Fields.ItemCaptureTime) as TimeData; } }
        NumberData LengthOfImageArchiveLocatorFieldData { get { return GetFieldData((int)Record34_Fields.LengthOfImageArchiveLocator) as NumberData; } }
        NumberData LengthOfCapturedUnparsedMICRDataFieldData { get { return GetFieldData((int)Record34_Fields.LengthOfCapturedUnparsedMICRData) as NumberData; } }
        NumberData LengthOfCapturedHighUnparsedMICRDataFieldData { get { return GetFieldData((int)Record34_Fields.LengthOfCapturedHighUnparsedMICRData) as NumberData; } }
        NumberData LengthOfCorrectedUnparsedMICRDataFieldData { get { return GetFieldData((int)Record34_Fields.LengthOfCorrectedUnparsedMICRData) as NumberData; } }
        NumberData LengthOfCorrectedHighUnparsedMICRDataFieldData { get { return GetFieldData((int)Record34_Fields.LengthOfCorrectedHighUnparsedMICRData) as NumberData; } }
        NumberData LengthOfUserFieldFieldData { get { return GetFieldData((int)Record34_Fields.LengthOfUserField) as NumberData; } }
        /// <summary>
        /// Data fields are plain text. Their lengths live in the separate NumberData fields above
        /// and are not derived from this text in this class.
        /// </summary>
        FieldData ImageArchiveLocatorFieldData { get { return GetFieldData((int)Record34_Fields.ImageArchiveLocator); } }
        FieldData CapturedUnparsedMICRDataFieldData { get { return GetFieldData((int)Record34_Fields.CapturedUnparsedMICRData); } }
        FieldData CapturedHighUnparsedMICRDataFieldData { get { return GetFieldData((int)Record34_Fields.CapturedHighUnparsedMICRData); } }
        FieldData CorrectedUnparsedMICRDataFieldData { get { return GetFieldData((int)Record34_Fields.CorrectedUnparsedMICRData); } }
        FieldData CorrectedHighUnparsedMICRDataFieldData { get { return GetFieldData((int)Record34_Fields.CorrectedHighUnparsedMICRData); } }
        /// <summary>
        /// Typed as RoutingNumberData, but the public SuspenseAccountTransitNumber property uses
        /// only its Text. Callers therefore see and set the string form, not a parsed routing
        /// number.
        /// </summary>
        RoutingNumberData SuspenseAccountTransitNumberFieldData { get { return GetFieldData((int)Record34_Fields.SuspenseAccountTransitNumber) as RoutingNumberData; } }
        FieldData SuspenseAccountOnUsFieldData { get { return GetFieldData((int)Record34_Fields.SuspenseAccountOnUs); } }
        FieldData SuspenseAccountSerialNumberFieldData { get { return GetFieldData((int)Record34_Fields.SuspenseAccountSerialNumber); } }
        /// <summary>
        /// Stored as NumberData although named an indicator. The public property narrows it to int.
        /// </summary>
        NumberData RePresentmentIndicatorFieldData { get { return GetFieldData((int)Record34_Fields.RePresentmentIndicator) as NumberData; } }
        DateData FirstPresentmentDateFieldData { get { return GetFieldData((int)Record34_Fields.FirstPresentmentDate) as DateData; } }
        FieldData FirstPresentmentItemSequenceNumberFieldData { get { return GetFieldData((int)Record34_Fields.FirstPresentmentItemSequenceNumber); } }
        FieldData ReturnReasonFieldData { get { return GetFieldData((int)Record34_Fields.ReturnReason); } }
        FieldData ReturnReasonOtherFieldData { get { return GetFieldData((int)Record34_Fields.ReturnReasonOther); } }
        /// <summary>
        /// A third field separate from UserField and Reserved. Each of the three reads its own
        /// field object by its own index.
        /// </summary>
        FieldData UserFieldReservedFieldData { get { return GetFieldData((int)Record34_Fields.UserFieldReserved); } }



        /// <summary>
        /// These accessors behave like the multi-line ones in the other record classes, just
        /// written on one line each.
        /// </summary>
        public int VariableSizeRecordIndicator
        {
            get { return (int)VariableSizeRecordIndicatorFieldData.Number; }
            set { VariableSizeRecordIndicatorFieldData.Number = value; }
        }
        /// <summary>
        /// The public name is spelled MicroFilm and the private accessor Microfilm. Both refer to
        /// the MicrofilmArchiveSequenceNumber field.
        /// </summary>
        public string MicroFilmArchiveSequenceNumber
        {
            get { return MicrofilmArchiveSequenceNumberFieldData.Text; }
            set { MicrofilmArchiveSequenceNumberFieldData.Text = value; }
        }
        /// <summary>
        /// Returns NumberData.Number as is; the setter stores the long unchanged.
        /// </summary>
        public long LengthOfImageArchiveSequence
        {
            get { return LengthOfImageArchiveSequenceFieldData.Number; }
            set { LengthOfImageArchiveSequenceFieldData.Number = value; }
        }
        public string ImageArchiveSequenceNumber
        {
            get { return ImageArchiveSequenceNumberFieldData.Text; }
            set { ImageArchiveSequenceNumberFieldData.Text = value; }
        }
        public string UserField
        {
            get { return UserFieldFieldData.Text; }
            set { UserFieldFieldData.Text = value; }
        }
        public string Reserved
        {
            get { return ReservedFieldData.Text; }
            set { ReservedFieldData.Text = value; }
        }
        public string Description
        {
            get { return DescriptionFieldData.Text; }
            set { DescriptionFieldData.Text = value; }
        }
        public x9Date ItemCaptureDate
        {
            get { return ItemCaptureDateFieldData.Date; }
            set { ItemCaptureDateFieldData.Date = value; }
        }
        /// <summary>
        /// Reads and writes an x9Time through TimeData.Time. No text conversion happens in this
        /// class.
        /// </summary>
        public x9Time ItemCaptureTime
        {
            get { return ItemCaptureTimeFieldData.Time; }
            set { ItemCaptureTimeFieldData.Time = value; }
        }
        public long LengthOfImageArchiveLocator
        {
            get { return LengthOfImageArchiveLocatorFieldData.Number; }
            set { LengthOfImageArchiveLocatorFieldData.Number = value; }
        }
        /// <summary>
        /// Setting CapturedUnparsedMICRData does not update this value here. If the two must agree,
        /// the caller sets both.
        /// </summary>
        public long LengthOfCapturedUnparsedMICRData
        {
            get { return LengthOfCapturedUnparsedMICRDataFieldData.Number; }
            set { LengthOfCapturedUnparsedMICRDataFieldData.Number = value; }
        }
        public long LengthOfCapturedHighUnparsedMICRData
        {
            get { return LengthOfCapturedHighUnparsedMICRDataFieldData.Number; }
            set { LengthOfCapturedHighUnparsedMICRDataFieldData.Number = value; }
        }
        public long LengthOfCorrectedUnparsedMICRData
        {
            get { return LengthOfCorrectedUnparsedMICRDataFieldData.Number; }
            set { LengthOfCorrectedUnparsedMICRDataFieldData.Number = value; }
        }
        public long LengthOfCorrectedHighUnparsedMICRData
        {
            get { return LengthOfCorrectedHighUnparsedMICRDataFieldData.Number; }
            set { LengthOfCorrectedHighUnparsedMICRDataFieldData.Number = value; }
        }
        public long LengthOfUserField
        {
            get { return LengthOfUserFieldFieldData.Number; }
            set { LengthOfUserFieldFieldData.Number = value; }
        }
        public string ImageArchiveLocator
        {
            get { return ImageArchiveLocatorFieldData.Text; }
            set { ImageArchiveLocatorFieldData.Text = value; }
        }
        /// <summary>
        /// MICR data is carried as raw text. This class does no parsing of its contents and no
        /// check against the length field.
        /// </summary>
        public string CapturedUnparsedMICRData
        {
            get { return CapturedUnparsedMICRDataFieldData.Text; }
            set { CapturedUnparsedMICRDataFieldData.Text = value; }
        }
        public string CapturedHighUnparsedMICRData
        {
            get { return CapturedHighUnparsedMICRDataFieldData.Text; }
            set { CapturedHighUnparsedMICRDataFieldData.Text = value; }
        }
        public string CorrectedUnparsedMICRData
        {
            get { return CorrectedUnparsedMICRDataFieldData.Text; }
            set { CorrectedUnparsedMICRDataFieldData.Text = value; }
        }
        public string CorrectedHighUnparsedMICRData
        {
            get { return CorrectedHighUnparsedMICRDataFieldData.Text; }
            set { CorrectedHighUnparsedMICRDataFieldData.Text = value; }
        }
        /// <summary>
        /// Only the text of the RoutingNumberData object is exposed. Any routing-number specific
        /// members of that class are not used here.
        /// </summary>
        public string SuspenseAccountTransitNumber
        {
            get { return SuspenseAccountTransitNumberFieldData.Text; }
            set { SuspenseAccountTransitNumberFieldData.Text = value; }
        }
        public string SuspenseAccountOnUs
        {
            get { return SuspenseAccountOnUsFieldData.Text; }
            set { SuspenseAccountOnUsFieldData.Text = value; }
        }
        public string SuspenseAccountSerialNumber
        {
            get { return SuspenseAccountSerialNumberFieldData.Text; }
            set { SuspenseAccountSerialNumberFieldData.Text = value; }
        }
        /// <summary>
        /// Narrowed to int from the stored long.
        /// </summary>
        public int RePresentmentIndicator
        {
            get { return (int)RePresentmentIndicatorFieldData.Number; }
            set { RePresentmentIndicatorFieldData.Number = value; }
        }
        public x9Date FirstPresentmentDate
        {
            get { return FirstPresentmentDateFieldData.Date; }
            set { FirstPresentmentDateFieldData.Date = value; }
        }
        public string FirstPresentmentItemSequenceNumber
        {
            get { return FirstPresentmentItemSequenceNumberFieldData.Text; }
            set { FirstPresentmentItemSequenceNumberFieldData.Text = value; }
        }
        public string ReturnReason
        {
            get { return ReturnReasonFieldData.Text; }
            set { ReturnReasonFieldData.Text = value; }
        }
        public string ReturnReasonOther
        {
            get { return ReturnReasonOtherFieldData.Text; }
            set { ReturnReasonOtherFieldData.Text = value; }
        }
        public string UserFieldReserved
        {
            get { return UserFieldReservedFieldData.Text; }
            set { UserFieldReservedFieldData.Text = value; }
        }
        /// <summary>
        /// Kept on the object, not in the record fields, and not read anywhere in this class.
        /// </summary>
        public int AddendumIndex { get; set; }

        /// <summary>
        /// Field data comes from recData via BaseRecord; AddendumIndex starts at zero.
        /// </summary>
        public Record34(StaticRecordData recData)
            : base(recData)
        {
            AddendumIndex = 0;
        }
    }
}
