/*
 * Typed read and write views over five return-related X9.37 record types (25, 26, 27, 28 and 31),
 * each a partial class built on BaseRecord that also implements its matching IRecord interface.
 * Every class works in two layers. The FieldData accessors turn a RecordNN_Fields enum member into
 * an int index and fetch the field object through GetFieldData, downcasting it where needed to a
 * number, amount, date, time or routing-number field type. The public properties then read or
 * write that object's Text, Number, Amount, Date or Time. Nothing is cached, so each property
 * access makes a fresh GetFieldData call, and Records 25 and 31 add field-validity checks and a
 * static test of whether a Standard supports their record code.
 */
namespace x9View
{
    #region x9.37 Records

    #region 25 - Return Record (Conditional)

    /// <summary>
    /// Return record.
    /// </summary>
    partial class Record25 : BaseRecord, MelsaRia.x9IF.IRecord25
    {
        #region FieldData

        /// <summary>
        /// Each accessor casts its Record25_Fields member to the int index that GetFieldData takes
        /// and fetches the field object again on every call. The six accessors marked public let
        /// code outside this class reach the typed field objects directly. The others carry no
        /// modifier and so are private, reachable only through the properties below.
        /// </summary>
        public FieldData AuxOnUsFieldData { get { return GetFieldData((int)Record25_Fields.AuxOnUs); } }
        /// <summary>
        /// The as cast yields null instead of throwing when the stored field object is not a
        /// NumberData. A mismatch therefore shows up later, as a NullReferenceException when
        /// ExternalProcessingCode dereferences the result.
        /// </summary>
        public Fields.NumberData ExternalProcessingCodeFieldData { get { return GetFieldData((int)Record25_Fields.ExternalProcessingCode) as Fields.NumberData; } }
        /// <summary>
        /// Fetched as RoutingNumberData, but the PayorBankRoutingNumber property below uses only
        /// its Text. Anything specific to the routing-number type is reached through this public
        /// accessor, not through the property.
        /// </summary>
        public Fields.RoutingNumberData PayorBankRoutingNumberFieldData { get { return GetFieldData((int)Record25_Fields.PayorBankRoutingNumber) as Fields.RoutingNumberData; } }
        /// <summary>
        /// The check digit is fetched as NumberData, yet its property reads and writes Text rather
        /// than Number, so no numeric conversion happens in that property.
        /// </summary>
        public Fields.NumberData PayorBankRoutingNumberCheckDigitFieldData { get { return GetFieldData((int)Record25_Fields.PayorBankRoutingNumberCheckDigit) as Fields.NumberData; } }
        public FieldData OnUsFieldData { get { return GetFieldData((int)Record25_Fields.OnUs); } }
        /// <summary>
        /// One AmountData object backs two properties: Amount uses its Amount member and
        /// Amount_Calculated uses its CalculatedAmount member.
        /// </summary>
        public Fields.AmountData ItemAmountFieldData { get { return GetFieldData((int)Record25_Fields.ItemAmount) as Fields.AmountData; } }
        /// <summary>
        /// From here on, the accessors have no modifier and so are private to Record25; their
        /// values leave the class only through the properties.
        /// </summary>
        FieldData ECEItemSequenceNumberFieldData { get { return GetFieldData((int)Record25_Fields.ECEItemSequenceNumber); } }
        FieldData DocumentationTypeIndicatorFieldData { get { return GetFieldData((int)Record25_Fields.DocumentationTypeIndicator); } }
        FieldData ReturnAcceptanceIndicatorFieldData { get { return GetFieldData((int)Record25_Fields.ReturnAcceptanceIndicator); } }
        /// <summary>
        /// The MICR valid indicator is numeric: it is fetched as NumberData so MICRValidIndicator
        /// can go through Number.
        /// </summary>
        Fields.NumberData MICRValidIndicatorFieldData { get { return GetFieldData((int)Record25_Fields.MICRValidIndicator) as Fields.NumberData; } }
        FieldData BOFDIndicatorFieldData { get { return GetFieldData((int)Record25_Fields.BOFDIndicator); } }
        /// <summary>
        /// Backs both AddendumCount (through Number) and AddendumCount_Calculated (through
        /// CalculatedNumber), so both properties share the same field object.
        /// </summary>
        Fields.NumberData CheckDetailAddendumCountFieldData { get { return GetFieldData((int)Record25_Fields.CheckDetailAddendumCount) as Fields.NumberData; } }
        FieldData CorrectionIndicatorFieldData { get { return GetFieldData((int)Record25_Fields.CorrectionIndicator); } }
        FieldData ArchiveTypeIndicatorFieldData { get { return GetFieldData((int)Record25_Fields.ArchiveTypeIndicator); } }
        /// <summary>
        /// Numeric here, unlike Record26's conversion indicator, which is a plain FieldData read as
        /// text.
        /// </summary>
        Fields.NumberData ConversionIndicatorFieldData { get { return GetFieldData((int)Record25_Fields.ConversionIndicator) as Fields.NumberData; } }

        #endregion

        #region Properties

        /// <summary>
        /// X9.37 Field -(25.001)
        /// </summary>
        public string AuxOnUs
        {
            // A plain text field needs no downcast, so the result of GetFieldData is used directly
            // as FieldData and its Text is passed through unchanged.
            get { return AuxOnUsFieldData.Text; }
            set { AuxOnUsFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(25.002)
        /// </summary>
        public int ExternalProcessingCode
        {
            // Number is narrowed with an explicit int cast. Record27 returns the same kind of
            // NumberData value as long without a cast, so only this property limits the value to
            // the int range.
            get { return (int)ExternalProcessingCodeFieldData.Number; }
            // The int value widens implicitly when it is assigned to Number; no range check
            // happens in this setter.
            set { ExternalProcessingCodeFieldData.Number = value; }
        }

        /// <summary>
        /// X9.37 Field -(25.003)
        /// </summary>
        public string PayorBankRoutingNumber
        {
            // Returns the routing number as stored text, not as a parsed or validated number, even
            // though the field object is a RoutingNumberData.
            get { return PayorBankRoutingNumberFieldData.Text; }
            set { PayorBankRoutingNumberFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(25.004)
        /// </summary>
        public string PayorBankRoutingNumberCheckDigit
        {
            // Exposed as a string through Text even though the field object is fetched as
            // NumberData. Whether this field exists in the current layout can be checked first
            // with HasSeparatePayorBankCheckDigit.
            get { return PayorBankRoutingNumberCheckDigitFieldData.Text; }
            set { PayorBankRoutingNumberCheckDigitFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(25.005)
        /// </summary>
        public string OnUs
        {
            // The on-us value is passed through as raw text; any parsing of it is left to the
            // field object or the caller.
            get { return OnUsFieldData.Text; }
            set { OnUsFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(25.006)
        /// </summary>
        public Fields.x9Amount Amount
        {
            // x9Amount values go in and out unchanged through the AmountData's Amount member; the
            // text form of the amount is not touched here.
            get { return ItemAmountFieldData.Amount; }
            set { ItemAmountFieldData.Amount = value; }
        }

        /// <summary>
        /// Reads CalculatedAmount rather than Amount from the same AmountData, which lets callers
        /// hold the amount written in the record next to the calculated one on a single record
        /// object.
        /// </summary>
        public Fields.x9Amount Amount_Calculated
        {
            // Uses the ItemAmountFieldData accessor shared with Amount, so both properties always
            // refer to the same field object.
            get { return ItemAmountFieldData.CalculatedAmount; }
            set { ItemAmountFieldData.CalculatedAmount = value; }
        }

        /// <summary>
        /// X9.37 Field -(25.007)
        /// </summary>
        public string ECEItemSequenceNumber
        {
            // Sequence numbers are kept as text, so any leading zeros in the field survive a read
            // and write round trip through this property.
            get { return ECEItemSequenceNumberFieldData.Text; }
            set { ECEItemSequenceNumberFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(25.008)
        /// </summary>
        public string DocumentationType
        {
            // The public name drops the Indicator suffix used by the field name
            // DocumentationTypeIndicator. HasDocumentationType tells callers whether this field
            // index is valid.
            get { return DocumentationTypeIndicatorFieldData.Text; }
            set { DocumentationTypeIndicatorFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(25.009)
        /// </summary>
        public string ReturnAcceptanceIndicator
        {
            // The indicator is handled as text, with no numeric conversion, unlike the MICR valid
            // indicator that follows.
            get { return ReturnAcceptanceIndicatorFieldData.Text; }
            set { ReturnAcceptanceIndicatorFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(25.010)
        /// </summary>
        public int MICRValidIndicator
        {
            // Narrowed to int from Number, like ExternalProcessingCode. HasMicrValidField reports
            // through IsValidField whether this field index is valid.
            get { return (int)MICRValidIndicatorFieldData.Number; }
            set { MICRValidIndicatorFieldData.Number = value; }
        }

        /// <summary>
        /// X9.37 Field -(25.011)
        /// </summary>
        public string BOFDIndicator
        {
            // The BOFD indicator is carried as text through the plain FieldData accessor.
            get { return BOFDIndicatorFieldData.Text; }
            set { BOFDIndicatorFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(25.012)
        /// </summary>
        public int AddendumCount
        {
            // Reads the Number written in the record. AddendumCount_Calculated reads
            // CalculatedNumber on the same object, so the two values come from different members.
            get { return (int)CheckDetailAddendumCountFieldData.Number; }
            set { CheckDetailAddendumCountFieldData.Number = value; }
        }

        /// <summary>
        /// Same as AddendumCount but automaticaly calculated.
        /// </summary>
        public int AddendumCount_Calculated
        {
            // Narrowed to int like AddendumCount. Setting this property writes CalculatedNumber,
            // not the Number that AddendumCount returns.
            get { return (int)CheckDetailAddendumCountFieldData.CalculatedNumber; }
            set { CheckDetailAddendumCountFieldData.CalculatedNumber = value; }
        }

        /// <summary>
        /// X9.37 Field -(25.013)
        /// </summary>
        public string CorrectionIndicator
        {
            // The correction indicator is a plain text field.
            get { return CorrectionIndicatorFieldData.Text; }
            set { CorrectionIndicatorFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(25.014)
        /// </summary>
        public string ArchiveTypeIndicator
        {
            // The archive type indicator is a plain text field.
            get { return ArchiveTypeIndicatorFieldData.Text; }
            set { ArchiveTypeIndicatorFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(25.015)
        /// </summary>
        public int ConversionIndicator
        {
            // Narrowed to int from the NumberData's Number; the setter widens the int back into
            // Number.
            get { return (int)ConversionIndicatorFieldData.Number; }
            set { ConversionIndicatorFieldData.Number = value; }
        }

        /// <summary>
        /// Passes IsValidField the same int index that the DocumentationTypeIndicator accessor
        /// uses, so callers can test this before relying on DocumentationType.
        /// </summary>
        public bool HasDocumentationType
        {
            get { return IsValidField((int)Record25_Fields.DocumentationTypeIndicator); }
        }

        /// <summary>
        /// Reports through IsValidField whether the check-digit field index is valid for this
        /// record. Callers use it before reading or writing PayorBankRoutingNumberCheckDigit.
        /// </summary>
        public bool HasSeparatePayorBankCheckDigit
        {
            get { return IsValidField((int)Record25_Fields.PayorBankRoutingNumberCheckDigit); }
        }

        /// <summary>
        /// Tests the MICR valid indicator's field index with IsValidField, which guards the use of
        /// MICRValidIndicator.
        /// </summary>
        public bool HasMicrValidField
        {
            get { return IsValidField((int)Record25_Fields.MICRValidIndicator); }
        }
        #endregion

        /// <summary>
        /// Creates Return record.
        /// </summary>
        /// <param name="recData"></param>
        public Record25(StaticRecordData recData) :
            base(recData)
        { }

        /// <summary>
        /// Record can be generated for standard.
        /// </summary>
        /// <param name="standard"></param>
        /// <returns></returns>
        public static bool CanBeGenerated(Standard standard)
        {
            // Static, so it can be asked before any Record25 instance exists. It passes the record
            // type code as the string "25" to Standard.Supports and returns that result unchanged.
            return (standard.Supports("25"));
        }
    }

    #endregion

    #region 26 - Bank of First Deposit Bundle Return Record (Conditional)

    /// <summary>
    /// Bank of First Deposit Bundle Return record.
    /// </summary>
    partial class Record26 : BaseRecord, MelsaRia.x9IF.IRecord26
    {
        #region FieldData

        /// <summary>
        /// Every Record26 accessor is private, so its typed field objects are reached only through
        /// the properties below. Most of those properties drop the BOFD prefix of the field names,
        /// for example RoutingNumber, BusinessDate and DepositAccountNumber.
        /// </summary>
        Fields.NumberData CheckDetailAddendumRecordNumberFieldData { get { return GetFieldData((int)Record26_Fields.CheckDetailAddendumRecordNumber) as Fields.NumberData; } }
        /// <summary>
        /// Fetched as RoutingNumberData, but RoutingNumber reads and writes only its Text.
        /// </summary>
        Fields.RoutingNumberData BOFDRoutingNumberFieldData { get { return GetFieldData((int)Record26_Fields.BOFDRoutingNumber) as Fields.RoutingNumberData; } }
        /// <summary>
        /// DateData backs BusinessDate, which passes x9Date values through the Date member without
        /// going through text.
        /// </summary>
        Fields.DateData BOFDBusinessDateFieldData { get { return GetFieldData((int)Record26_Fields.BOFDBusinessDate) as Fields.DateData; } }
        FieldData BOFDItemSequenceNumberFieldData { get { return GetFieldData((int)Record26_Fields.BOFDItemSequenceNumber); } }
        FieldData BOFDDepositAccountNumberFieldData { get { return GetFieldData((int)Record26_Fields.BOFDDepositAccountNumber); } }
        FieldData BOFDDepositBranchFieldData { get { return GetFieldData((int)Record26_Fields.BOFDDepositBranch); } }
        FieldData PayeeNameFieldData { get { return GetFieldData((int)Record26_Fields.PayeeName); } }
        FieldData TruncationIndicatorFieldData { get { return GetFieldData((int)Record26_Fields.TruncationIndicator); } }
        /// <summary>
        /// A plain FieldData read as text, unlike Record25's conversion indicator, which is a
        /// NumberData narrowed to int.
        /// </summary>
        FieldData BOFDConversionIndicatorFieldData { get { return GetFieldData((int)Record26_Fields.BOFDConversionIndicator); } }
        FieldData BOFDCorrectionIndicatorFieldData { get { return GetFieldData((int)Record26_Fields.BOFDCorrectionIndicator); } }
        FieldData BOFDMagneticReadIndicatorFieldData { get { return GetFieldData((int)Record26_Fields.BOFDMagneticReadIndicator); } }
        FieldData UserFieldFieldData { get { return GetFieldData((int)Record26_Fields.UserField); } }
        /// <summary>
        /// Even the reserved field has its own accessor and property, so callers can read and
        /// overwrite its text like any other field.
        /// </summary>
        FieldData ReservedFieldData { get { return GetFieldData((int)Record26_Fields.Reserved); } }

        #endregion

        #region Properties

        /// <summary>
        /// X9.37 Field -(26.001)
        /// </summary>
        public int CheckDetailAddendumRecordNumber
        {
            // Narrowed to int from Number. The _Calculated property below goes through the same
            // NumberData but uses CalculatedNumber.
            get { return (int)CheckDetailAddendumRecordNumberFieldData.Number; }
            set { CheckDetailAddendumRecordNumberFieldData.Number = value; }
        }

        /// <summary>
        /// Same as CheckDetailAddendumRecordNumber but automaticaly calculated.
        /// </summary>
        public int CheckDetailAddendumRecordNumber_Calculated
        {
            // Same field object as CheckDetailAddendumRecordNumber; the getter reads and the
            // setter writes CalculatedNumber, not Number.
            get { return (int)CheckDetailAddendumRecordNumberFieldData.CalculatedNumber; }
            set { CheckDetailAddendumRecordNumberFieldData.CalculatedNumber = value; }
        }

        /// <summary>
        /// X9.37 Field -(26.002)
        /// </summary>
        public string RoutingNumber
        {
            // Returns the BOFD routing number as stored text.
            get { return BOFDRoutingNumberFieldData.Text; }
            set { BOFDRoutingNumberFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(26.003)
        /// </summary>
        public Fields.x9Date BusinessDate
        {
            // x9Date values go through the DateData's Date member unchanged.
            get { return BOFDBusinessDateFieldData.Date; }
            set { BOFDBusinessDateFieldData.Date = value; }
        }

        /// <summary>
        /// X9.37 Field -(26.004)
        /// </summary>
        public string ItemSequenceNumber
        {
            // Kept as text, so any leading zeros in the sequence number are preserved.
            get { return BOFDItemSequenceNumberFieldData.Text; }
            set { BOFDItemSequenceNumberFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(26.005)
        /// </summary>
        public string DepositAccountNumber
        {
            get { return BOFDDepositAccountNumberFieldData.Text; }
            set { BOFDDepositAccountNumberFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(26.006)
        /// </summary>
        public string DepositBranch
        {
            get { return BOFDDepositBranchFieldData.Text; }
            set { BOFDDepositBranchFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(26.007)
        /// </summary>
        public string PayeeName
        {
            // The payee name is a plain text field.
            get { return PayeeNameFieldData.Text; }
            set { PayeeNameFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(26.008)
        /// </summary>
        public string TruncationIndicator
        {
            get { return TruncationIndicatorFieldData.Text; }
            set { TruncationIndicatorFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(26.009)
        /// </summary>
        public string ConversionIndicator
        {
            // Named ConversionIndicator but backed by BOFDConversionIndicatorFieldData; the value
            // is read and written as text.
            get { return BOFDConversionIndicatorFieldData.Text; }
            set { BOFDConversionIndicatorFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(26.010)
        /// </summary>
        public string CorrectionIndicator
        {
            get { return BOFDCorrectionIndicatorFieldData.Text; }
            set { BOFDCorrectionIndicatorFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(26.011)
        /// </summary>
        public string MagneticReadIndicator
        {
            // Backed by the BOFD magnetic read indicator field and handled as text.
            get { return BOFDMagneticReadIndicatorFieldData.Text; }
            set { BOFDMagneticReadIndicatorFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(26.012)
        /// </summary>
        public string UserField
        {
            get { return UserFieldFieldData.Text; }
            set { UserFieldFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(26.013)
        /// </summary>
        public string Reserved
        {
            get { return ReservedFieldData.Text; }
            set { ReservedFieldData.Text = value; }
        }

        #endregion

        /// <summary>
        /// Creates Bank of First Deposit Bundle Return record.
        /// </summary>
        /// <param name="recData"></param>
        public Record26(StaticRecordData recData) : base(recData)
        { }
    }

    #endregion

    #region 27 - Image Exchange Return Record (Conditional)

    /// <summary>
    /// Image Exchange Return record.
    /// </summary>
    partial class Record27 : BaseRecord, MelsaRia.x9IF.IRecord27
    {
        #region FieldData

        /// <summary>
        /// Several Record27 length fields (27.003 and 27.010 to 27.015) sit beside the
        /// variable-length data fields they describe. Each length and each data field has its own
        /// accessor and property, and every accessor here is private.
        /// </summary>
        Fields.NumberData VariableSizeRecordIndicatorFieldData { get { return GetFieldData((int)Record27_Fields.VariableSizeRecordIndicator) as Fields.NumberData; } }
        FieldData MicrofilmArchiveSequenceNumberFieldData { get { return GetFieldData((int)Record27_Fields.MicrofilmArchiveSequenceNumber); } }
        /// <summary>
        /// Length fields are fetched as NumberData and exposed as long with no narrowing cast.
        /// </summary>
        Fields.NumberData LengthOfImageArchiveSequenceFieldData { get { return GetFieldData((int)Record27_Fields.LengthOfImageArchiveSequence) as Fields.NumberData; } }
        FieldData ImageArchiveSequenceNumberFieldData { get { return GetFieldData((int)Record27_Fields.ImageArchiveSequenceNumber); } }
        FieldData UserFieldFieldData { get { return GetFieldData((int)Record27_Fields.UserField); } }
        FieldData ReservedFieldData { get { return GetFieldData((int)Record27_Fields.Reserved); } }
        FieldData DescriptionFieldData { get { return GetFieldData((int)Record27_Fields.Description); } }
        /// <summary>
        /// DateData and TimeData back ItemCaptureDate and ItemCaptureTime, which pass x9Date and
        /// x9Time values through without text conversion.
        /// </summary>
        Fields.DateData ItemCaptureDateFieldData { get { return GetFieldData((int)Record27_Fields.ItemCaptureDate) as Fields.DateData; } }
        Fields.TimeData ItemCaptureTimeFieldData { get { return GetFieldData((int)Record27_Fields.ItemCaptureTime) as Fields.TimeData; } }
        Fields.NumberData LengthOfImageArchiveLocatorFieldData { get { return GetFieldData((int)Record27_Fields.LengthOfImageArchiveLocator) as Fields.NumberData; } }
        Fields.NumberData LengthOfCapturedUnparsedMICRDataFieldData { get { return GetFieldData((int)Record27_Fields.LengthOfCapturedUnparsedMICRData) as Fields.NumberData; } }
        Fields.NumberData LengthOfCapturedHighUnparsedMICRDataFieldData { get { return GetFieldData((int)Record27_Fields.LengthOfCapturedHighUnparsedMICRData) as Fields.NumberData; } }
        Fields.NumberData LengthOfCorrectedUnparsedMICRDataFieldData { get { return GetFieldData((int)Record27_Fields.LengthOfCorrectedUnparsedMICRData) as Fields.NumberData; } }
        Fields.NumberData LengthOfCorrectedHighUnparsedMICRDataFieldData { get { return GetFieldData((int)Record27_Fields.LengthOfCorrectedHighUnparsedMICRData) as Fields.NumberData; } }
        Fields.NumberData LengthOfUserFieldFieldData { get { return GetFieldData((int)Record27_Fields.LengthOfUserField) as Fields.NumberData; } }
        /// <summary>
        /// Holds the variable-length locator text whose length is exposed separately through
        /// LengthOfImageArchiveLocator.
        /// </summary>
        FieldData ImageArchiveLocatorFieldData { get { return GetFieldData((int)Record27_Fields.ImageArchiveLocator); } }
        FieldData CapturedUnparsedMICRDataFieldData { get { return GetFieldData((int)Record27_Fields.CapturedUnparsedMICRData); } }
        FieldData CapturedHighUnparsedMICRDataFieldData { get { return GetFieldData((int)Record27_Fields.CapturedHighUnparsedMICRData); } }
        FieldData CorrectedUnparsedMICRDataFieldData { get { return GetFieldData((int)Record27_Fields.CorrectedUnparsedMICRData); } }
        FieldData CorrectedHighUnparsedMICRDataFieldData { get { return GetFieldData((int)Record27_Fields.CorrectedHighUnparsedMICRData); } }
        /// <summary>
        /// The suspense account transit number is fetched as RoutingNumberData, but its property
        /// uses only Text.
        /// </summary>
        Fields.RoutingNumberData SuspenseAccountTransitNumberFieldData { get { return GetFieldData((int)Record27_Fields.SuspenseAccountTransitNumber) as Fields.RoutingNumberData; } }
        FieldData SuspenseAccountOnUsFieldData { get { return GetFieldData((int)Record27_Fields.SuspenseAccountOnUs); } }
        FieldData SuspenseAccountSerialNumberFieldData { get { return GetFieldData((int)Record27_Fields.SuspenseAccountSerialNumber); } }
        /// <summary>
        /// Numeric indicator, narrowed to int in RePresentmentIndicator.
        /// </summary>
        Fields.NumberData RePresentmentIndicatorFieldData { get { return GetFieldData((int)Record27_Fields.RePresentmentIndicator) as Fields.NumberData; } }
        /// <summary>
        /// Backs FirstPresentmentDate through the DateData's Date member.
        /// </summary>
        Fields.DateData FirstPresentmentDateFieldData { get { return GetFieldData((int)Record27_Fields.FirstPresentmentDate) as Fields.DateData; } }
        FieldData FirstPresentmentItemSequenceNumberFieldData { get { return GetFieldData((int)Record27_Fields.FirstPresentmentItemSequenceNumber); } }
        FieldData ReturnReasonFieldData { get { return GetFieldData((int)Record27_Fields.ReturnReason); } }
        /// <summary>
        /// Field 27.028, distinct from the separate UserField (27.005) and Reserved (27.006)
        /// fields.
        /// </summary>
        FieldData UserFieldReservedFieldData { get { return GetFieldData((int)Record27_Fields.UserFieldReserved); } }

        #endregion

        #region Properties

        /// <summary>
        /// X9.37 Field -(27.001)
        /// </summary>
        public int VariableSizeRecordIndicator
        {
            // Narrowed to int from Number, while the length fields of this record stay long.
            get { return (int)VariableSizeRecordIndicatorFieldData.Number; }
            set { VariableSizeRecordIndicatorFieldData.Number = value; }
        }

        /// <summary>
        /// X9.37 Field -(27.002)
        /// </summary>
        public string MicroFilmArchiveSequenceNumber
        {
            // The property is spelled MicroFilm and its accessor Microfilm; both refer to field
            // 27.002.
            get { return MicrofilmArchiveSequenceNumberFieldData.Text; }
            set { MicrofilmArchiveSequenceNumberFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(27.003)
        /// </summary>
        public long LengthOfImageArchiveSequence
        {
            // Number is returned as long without a cast, so the full long range reaches callers.
            get { return LengthOfImageArchiveSequenceFieldData.Number; }
            set { LengthOfImageArchiveSequenceFieldData.Number = value; }
        }

        /// <summary>
        /// X9.37 Field -(27.004)
        /// </summary>
        public string ImageArchiveSequenceNumber
        {
            // Its length is exposed through LengthOfImageArchiveSequence. This property calls only
            // the Text setter of its own field.
            get { return ImageArchiveSequenceNumberFieldData.Text; }
            set { ImageArchiveSequenceNumberFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(27.005)
        /// </summary>
        public string UserField
        {
            get { return UserFieldFieldData.Text; }
            set { UserFieldFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(27.006)
        /// </summary>
        public string Reserved
        {
            get { return ReservedFieldData.Text; }
            set { ReservedFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(27.007)
        /// </summary>
        public string Description
        {
            get { return DescriptionFieldData.Text; }
            set { DescriptionFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(27.008)
        /// </summary>
        public Fields.x9Date ItemCaptureDate
        {
            // Passes x9Date through the DateData's Date member.
            get { return ItemCaptureDateFieldData.Date; }
            set { ItemCaptureDateFieldData.Date = value; }
        }

        /// <summary>
        /// X9.37 Field -(27.009)
        /// </summary>
        public Fields.x9Time ItemCaptureTime
        {
            // Passes x9Time through the TimeData's Time member.
            get { return ItemCaptureTimeFieldData.Time; }
            set { ItemCaptureTimeFieldData.Time = value; }
        }

        /// <summary>
        /// X9.37 Field -(27.010)
        /// </summary>
        public long LengthOfImageArchiveLocator
        {
            // The length paired with ImageArchiveLocator, returned as long.
            get { return LengthOfImageArchiveLocatorFieldData.Number; }
            set { LengthOfImageArchiveLocatorFieldData.Number = value; }
        }

        /// <summary>
        /// X9.37 Field -(27.011)
        /// </summary>
        public long LengthOfCapturedUnparsedMICRData
        {
            // The length paired with CapturedUnparsedMICRData, returned as long.
            get { return LengthOfCapturedUnparsedMICRDataFieldData.Number; }
            set { LengthOfCapturedUnparsedMICRDataFieldData.Number = value; }
        }

        /// <summary>
        /// X9.37 Field -(27.012)
        /// </summary>
        public long LengthOfCapturedHighUnparsedMICRData
        {
            get { return LengthOfCapturedHighUnparsedMICRDataFieldData.Number; }
            set { LengthOfCapturedHighUnparsedMICRDataFieldData.Number = value; }
        }

        /// <summary>
        /// X9.37 Field -(27.013)
        /// </summary>
        public long LengthOfCorrectedUnparsedMICRData
        {
            get { return LengthOfCorrectedUnparsedMICRDataFieldData.Number; }
            set { LengthOfCorrectedUnparsedMICRDataFieldData.Number = value; }
        }

        /// <summary>
        /// X9.37 Field -(27.014)
        /// </summary>
        public long LengthOfCorrectedHighUnparsedMICRData
        {
            get { return LengthOfCorrectedHighUnparsedMICRDataFieldData.Number; }
            set { LengthOfCorrectedHighUnparsedMICRDataFieldData.Number = value; }
        }

        /// <summary>
        /// X9.37 Field -(27.015)
        /// </summary>
        public long LengthOfUserField
        {
            get { return LengthOfUserFieldFieldData.Number; }
            set { LengthOfUserFieldFieldData.Number = value; }
        }

        /// <summary>
        /// X9.37 Field -(27.016)
        /// </summary>
        public string ImageArchiveLocator
        {
            // Locator text; this property touches only the Text of its own field, not the paired
            // length field.
            get { return ImageArchiveLocatorFieldData.Text; }
            set { ImageArchiveLocatorFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(27.017)
        /// </summary>
        public string CapturedUnparsedMICRData
        {
            // Captured MICR text, paired with LengthOfCapturedUnparsedMICRData; the two are
            // separate properties.
            get { return CapturedUnparsedMICRDataFieldData.Text; }
            set { CapturedUnparsedMICRDataFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(27.018)
        /// </summary>
        public string CapturedHighUnparsedMICRData
        {
            get { return CapturedHighUnparsedMICRDataFieldData.Text; }
            set { CapturedHighUnparsedMICRDataFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(27.019)
        /// </summary>
        public string CorrectedUnparsedMICRData
        {
            // Corrected MICR text, paired with LengthOfCorrectedUnparsedMICRData.
            get { return CorrectedUnparsedMICRDataFieldData.Text; }
            set { CorrectedUnparsedMICRDataFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(27.020)
        /// </summary>
        public string CorrectedHighUnparsedMICRData
        {
            get { return CorrectedHighUnparsedMICRDataFieldData.Text; }
            set { CorrectedHighUnparsedMICRDataFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(27.021)
        /// </summary>
        public string SuspenseAccountTransitNumber
        {
            // Returns the suspense account transit number as stored text, not as a parsed routing
            // number.
            get { return SuspenseAccountTransitNumberFieldData.Text; }
            set { SuspenseAccountTransitNumberFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(27.022)
        /// </summary>
        public string SuspenseAccountOnUs
        {
            get { return SuspenseAccountOnUsFieldData.Text; }
            set { SuspenseAccountOnUsFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(27.023)
        /// </summary>
        public string SuspenseAccountSerialNumber
        {
            get { return SuspenseAccountSerialNumberFieldData.Text; }
            set { SuspenseAccountSerialNumberFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(27.024)
        /// </summary>
        public int RePresentmentIndicator
        {
            // Narrowed to int from the NumberData's Number.
            get { return (int)RePresentmentIndicatorFieldData.Number; }
            set { RePresentmentIndicatorFieldData.Number = value; }
        }

        /// <summary>
        /// X9.37 Field -(27.025)
        /// </summary>
        public Fields.x9Date FirstPresentmentDate
        {
            // x9Date values go through the DateData's Date member.
            get { return FirstPresentmentDateFieldData.Date; }
            set { FirstPresentmentDateFieldData.Date = value; }
        }

        /// <summary>
        /// X9.37 Field -(27.026)
        /// </summary>
        public string FirstPresentmentItemSequenceNumber
        {
            get { return FirstPresentmentItemSequenceNumberFieldData.Text; }
            set { FirstPresentmentItemSequenceNumberFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(27.027)
        /// </summary>
        public string ReturnReason
        {
            get { return ReturnReasonFieldData.Text; }
            set { ReturnReasonFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(27.028)
        /// </summary>
        public string UserFieldReserved
        {
            // A separate field from UserField and Reserved, even though its name combines the two.
            get { return UserFieldReservedFieldData.Text; }
            set { UserFieldReservedFieldData.Text = value; }
        }

        #endregion

        /// <summary>
        /// Creates Image Exchange Return record.
        /// </summary>
        /// <param name="recData"></param>
        public Record27(StaticRecordData recData) : base(recData)
        { }
    }

    #endregion

    #region 28 - Additional Endorsing Bank Endorsement Return Record (Conditional)

    /// <summary>
    /// Additional Endorsing Bank Endorsement Return record.
    /// </summary>
    partial class Record28 : BaseRecord, MelsaRia.x9IF.IRecord28
    {
        #region FieldData

        /// <summary>
        /// Record28 follows Record26's pattern for an endorsing bank: a record number, routing
        /// number, date and sequence number, plus ReturnReason and EndorsingBankIdentifier. All its
        /// accessors are private.
        /// </summary>
        Fields.NumberData CheckDetailAddendumCRecordNumberFieldData { get { return GetFieldData((int)Record28_Fields.CheckDetailAddendumCRecordNumber) as Fields.NumberData; } }
        /// <summary>
        /// Fetched as RoutingNumberData, but EndorsingBankRoutingNumber uses only its Text.
        /// </summary>
        Fields.RoutingNumberData EndorsingBankRoutingNumberFieldData { get { return GetFieldData((int)Record28_Fields.EndorsingBankRoutingNumber) as Fields.RoutingNumberData; } }
        Fields.DateData EndorsingBankEndorsementDateFieldData { get { return GetFieldData((int)Record28_Fields.EndorsingBankEndorsementDate) as Fields.DateData; } }
        FieldData EndorsingBankItemSequenceNumberFieldData { get { return GetFieldData((int)Record28_Fields.EndorsingBankItemSequenceNumber); } }
        FieldData TruncationIndicatorFieldData { get { return GetFieldData((int)Record28_Fields.TruncationIndicator); } }
        FieldData EndorsingBankConversionIndicatorFieldData { get { return GetFieldData((int)Record28_Fields.EndorsingBankConversionIndicator); } }
        FieldData EndorsingBankCorrectionIndicatorFieldData { get { return GetFieldData((int)Record28_Fields.EndorsingBankCorrectionIndicator); } }
        /// <summary>
        /// Return reason as a plain text field; Record27 and Record31 carry a field of the same
        /// name.
        /// </summary>
        FieldData ReturnReasonFieldData { get { return GetFieldData((int)Record28_Fields.ReturnReason); } }
        FieldData EndorsingBankMagneticReadIndicatorFieldData { get { return GetFieldData((int)Record28_Fields.EndorsingBankMagneticReadIndicator); } }
        FieldData EndorsingBankIdentifierFieldData { get { return GetFieldData((int)Record28_Fields.EndorsingBankIdentifier); } }
        /// <summary>
        /// The BOFD deposit account number keeps its BOFD prefix in the property name here, unlike
        /// in Record26.
        /// </summary>
        FieldData BOFDDepositAccountNumberFieldData { get { return GetFieldData((int)Record28_Fields.BOFDDepositAccountNumber); } }
        FieldData UserFieldFieldData { get { return GetFieldData((int)Record28_Fields.UserField); } }
        FieldData ReservedFieldData { get { return GetFieldData((int)Record28_Fields.Reserved); } }

        #endregion

        #region Properties

        /// <summary>
        /// X9.37 Field -(28.001)
        /// </summary>
        public int CheckDetailAddendumCRecordNumber
        {
            // Narrowed to int from Number. The _Calculated counterpart uses CalculatedNumber on
            // the same field object.
            get { return (int)CheckDetailAddendumCRecordNumberFieldData.Number; }
            set { CheckDetailAddendumCRecordNumberFieldData.Number = value; }
        }

        /// <summary>
        /// Same as CheckDetailAddendumCRecordNumber but automaticaly calculated.
        /// </summary>
        public int CheckDetailAddendumCRecordNumber_Calculated
        {
            // The getter reads and the setter writes CalculatedNumber, leaving the Number returned
            // by CheckDetailAddendumCRecordNumber to that property.
            get { return (int)CheckDetailAddendumCRecordNumberFieldData.CalculatedNumber; }
            set { CheckDetailAddendumCRecordNumberFieldData.CalculatedNumber = value; }
        }

        /// <summary>
        /// X9.37 Field -(28.002)
        /// </summary>
        public string EndorsingBankRoutingNumber
        {
            get { return EndorsingBankRoutingNumberFieldData.Text; }
            set { EndorsingBankRoutingNumberFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(28.003)
        /// </summary>
        public Fields.x9Date EndorsingBankEndorsementDate
        {
            // x9Date values go through the DateData's Date member unchanged.
            get { return EndorsingBankEndorsementDateFieldData.Date; }
            set { EndorsingBankEndorsementDateFieldData.Date = value; }
        }

        /// <summary>
        /// X9.37 Field -(28.004)
        /// </summary>
        public string EndorsingBankItemSequenceNumber
        {
            get { return EndorsingBankItemSequenceNumberFieldData.Text; }
            set { EndorsingBankItemSequenceNumberFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(28.005)
        /// </summary>
        public string TruncationIndicator
        {
            get { return TruncationIndicatorFieldData.Text; }
            set { TruncationIndicatorFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(28.006)
        /// </summary>
        public string EndorsingBankConversionIndicator
        {
            get { return EndorsingBankConversionIndicatorFieldData.Text; }
            set { EndorsingBankConversionIndicatorFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(28.007)
        /// </summary>
        public string EndorsingBankCorrectionIndicator
        {
            get { return EndorsingBankCorrectionIndicatorFieldData.Text; }
            set { EndorsingBankCorrectionIndicatorFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(28.008)
        /// </summary>
        public string ReturnReason
        {
            // The return reason is read and written as text.
            get { return ReturnReasonFieldData.Text; }
            set { ReturnReasonFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(28.009)
        /// </summary>
        public string EndorsingBankMagneticReadIndicator
        {
            get { return EndorsingBankMagneticReadIndicatorFieldData.Text; }
            set { EndorsingBankMagneticReadIndicatorFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(28.010)
        /// </summary>
        public string EndorsingBankIdentifier
        {
            // The endorsing bank identifier is a plain text field.
            get { return EndorsingBankIdentifierFieldData.Text; }
            set { EndorsingBankIdentifierFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(28.011)
        /// </summary>
        public string BOFDDepositAccountNumber
        {
            get { return BOFDDepositAccountNumberFieldData.Text; }
            set { BOFDDepositAccountNumberFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(28.012)
        /// </summary>
        public string UserField
        {
            get { return UserFieldFieldData.Text; }
            set { UserFieldFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(28.013)
        /// </summary>
        public string Reserved
        {
            get { return ReservedFieldData.Text; }
            set { ReservedFieldData.Text = value; }
        }

        #endregion

        /// <summary>
        /// Creates Additional Endorsing Bank Endorsement Return record.
        /// </summary>
        /// <param name="recData"></param>
        public Record28(StaticRecordData recData) : base(recData)
        { }
    }

    #endregion

    #region 31 - Return Record (Conditional)

    /// <summary>
    /// Return record.
    /// </summary>
    partial class Record31 : BaseRecord, MelsaRia.x9IF.IRecord31
    {
        #region FieldData

        /// <summary>
        /// Record31 holds much of Record25's content in a different field order: the routing number
        /// comes first and AuxOnUs moves to 31.014. Its five public accessors match Record25's
        /// public ones, except that AuxOnUs is private here.
        /// </summary>
        public Fields.RoutingNumberData PayorBankRoutingNumberFieldData { get { return GetFieldData((int)Record31_Fields.PayorBankRoutingNumber) as Fields.RoutingNumberData; } }
        /// <summary>
        /// Fetched as NumberData, though its property reads and writes Text.
        /// </summary>
        public Fields.NumberData PayorBankRoutingNumberCheckDigitFieldData { get { return GetFieldData((int)Record31_Fields.PayorBankRoutingNumberCheckDigit) as Fields.NumberData; } }
        public FieldData OnUsFieldData { get { return GetFieldData((int)Record31_Fields.OnUs); } }
        /// <summary>
        /// Backs both Amount and Amount_Calculated, through Amount and CalculatedAmount
        /// respectively.
        /// </summary>
        public Fields.AmountData ItemAmountFieldData { get { return GetFieldData((int)Record31_Fields.ItemAmount) as Fields.AmountData; } }
        FieldData ReturnReasonFieldData { get { return GetFieldData((int)Record31_Fields.ReturnReason); } }
        /// <summary>
        /// Backs AddendumCount through Number and AddendumCount_Calculated through
        /// CalculatedNumber.
        /// </summary>
        Fields.NumberData ReturnAddendumCountFieldData { get { return GetFieldData((int)Record31_Fields.ReturnAddendumCount) as Fields.NumberData; } }
        /// <summary>
        /// Unlike Record25, the field name has no Indicator suffix, and this record has no
        /// HasDocumentationType check.
        /// </summary>
        FieldData DocumentationTypeFieldData { get { return GetFieldData((int)Record31_Fields.DocumentationType); } }
        /// <summary>
        /// DateData backs ForwardBundleDate.
        /// </summary>
        Fields.DateData ForwardBundleDateFieldData { get { return GetFieldData((int)Record31_Fields.ForwardBundleDate) as Fields.DateData; } }
        FieldData ECEItemSequenceNumberFieldData { get { return GetFieldData((int)Record31_Fields.ECEItemSequenceNumber); } }
        /// <summary>
        /// Public, like Record25's ExternalProcessingCodeFieldData, though here the field sits at
        /// 31.010 instead of 25.002.
        /// </summary>
        public Fields.NumberData ExternalProcessingCodeFieldData { get { return GetFieldData((int)Record31_Fields.ExternalProcessingCode) as Fields.NumberData; } }
        /// <summary>
        /// A numeric indicator, narrowed to int in ReturnNotificationIndicator.
        /// </summary>
        Fields.NumberData ReturnNotificationIndicatorFieldData { get { return GetFieldData((int)Record31_Fields.ReturnNotificationIndicator) as Fields.NumberData; } }
        FieldData ReturnArchiveTypeIndicatorFieldData { get { return GetFieldData((int)Record31_Fields.ReturnArchiveTypeIndicator); } }
        FieldData ReservedFieldData { get { return GetFieldData((int)Record31_Fields.Reserved); } }
        FieldData AuxOnUsFieldData { get { return GetFieldData((int)Record31_Fields.AuxOnUs); } }
        /// <summary>
        /// NumberData backing NumberOfTimesReturned, which narrows the value to int.
        /// </summary>
        Fields.NumberData NumberOfTimesReturnedFieldData { get { return GetFieldData((int)Record31_Fields.NumberOfTimesReturned) as Fields.NumberData; } }

        #endregion

        #region Properties
        /// <summary>
        /// X9.37 Field -(31.001)
        /// </summary>
        public string PayorBankRoutingNumber
        {
            get { return PayorBankRoutingNumberFieldData.Text; }
            set { PayorBankRoutingNumberFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(31.002)
        /// </summary>
        public string PayorBankRoutingNumberCheckDigit
        {
            // Exposed as text even though the field object is a NumberData; check
            // HasSeparatePayorBankCheckDigit before using it.
            get { return PayorBankRoutingNumberCheckDigitFieldData.Text; }
            set { PayorBankRoutingNumberCheckDigitFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(31.003)
        /// </summary>
        public string OnUs
        {
            get { return OnUsFieldData.Text; }
            set { OnUsFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(31.004)
        /// </summary>
        public Fields.x9Amount Amount
        {
            // x9Amount values pass through the AmountData's Amount member unchanged.
            get { return ItemAmountFieldData.Amount; }
            set { ItemAmountFieldData.Amount = value; }
        }

        /// <summary>
        /// Reads and writes CalculatedAmount on the same AmountData that Amount uses.
        /// </summary>
        public Fields.x9Amount Amount_Calculated
        {
            get { return ItemAmountFieldData.CalculatedAmount; }
            set { ItemAmountFieldData.CalculatedAmount = value; }
        }

        /// <summary>
        /// X9.37 Field -(31.005)
        /// </summary>
        public string ReturnReason
        {
            get { return ReturnReasonFieldData.Text; }
            set { ReturnReasonFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(31.006)
        /// </summary>
        public int AddendumCount
        {
            // Reads Number narrowed to int; AddendumCount_Calculated reads CalculatedNumber on the
            // same field.
            get { return (int)ReturnAddendumCountFieldData.Number; }
            set { ReturnAddendumCountFieldData.Number = value; }
        }

        /// <summary>
        /// Same as AddendumCount but automaticaly calculated.
        /// </summary>
        public int AddendumCount_Calculated
        {
            // Setting this property writes CalculatedNumber, not the Number that AddendumCount
            // returns.
            get { return (int)ReturnAddendumCountFieldData.CalculatedNumber; }
            set { ReturnAddendumCountFieldData.CalculatedNumber = value; }
        }

        /// <summary>
        /// X9.37 Field -(31.007)
        /// </summary>
        public string DocumentationType
        {
            get { return DocumentationTypeFieldData.Text; }
            set { DocumentationTypeFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(31.008)
        /// </summary>
        public Fields.x9Date ForwardBundleDate
        {
            // x9Date values go through the DateData's Date member.
            get { return ForwardBundleDateFieldData.Date; }
            set { ForwardBundleDateFieldData.Date = value; }
        }

        /// <summary>
        /// X9.37 Field -(31.009)
        /// </summary>
        public string ECEItemSequenceNumber
        {
            get { return ECEItemSequenceNumberFieldData.Text; }
            set { ECEItemSequenceNumberFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(31.010)
        /// </summary>
        public int ExternalProcessingCode
        {
            // Narrowed to int from Number; the setter widens the int back.
            get { return (int)ExternalProcessingCodeFieldData.Number; }
            set { ExternalProcessingCodeFieldData.Number = value; }
        }

        /// <summary>
        /// X9.37 Field -(31.011)
        /// </summary>
        public int ReturnNotificationIndicator
        {
            // Narrowed to int from the NumberData's Number.
            get { return (int)ReturnNotificationIndicatorFieldData.Number; }
            set { ReturnNotificationIndicatorFieldData.Number = value; }
        }

        /// <summary>
        /// X9.37 Field -(31.012)
        /// </summary>
        public string ReturnArchiveTypeIndicator
        {
            get { return ReturnArchiveTypeIndicatorFieldData.Text; }
            set { ReturnArchiveTypeIndicatorFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(31.013)
        /// </summary>
        public string Reserved
        {
            get { return ReservedFieldData.Text; }
            set { ReservedFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(31.014)
        /// </summary>
        public string AuxOnUs
        {
            // Same text handling as Record25's AuxOnUs, but its field accessor is private in this
            // class.
            get { return AuxOnUsFieldData.Text; }
            set { AuxOnUsFieldData.Text = value; }
        }

        /// <summary>
        /// X9.37 Field -(31.015)
        /// </summary>
        public int NumberOfTimesReturned
        {
            // Narrowed to int from Number.
            get { return (int)NumberOfTimesReturnedFieldData.Number; }
            set { NumberOfTimesReturnedFieldData.Number = value; }
        }

        /// <summary>
        /// Record31's only validity check. It has no MICR or documentation-type counterpart, unlike
        /// Record25.
        /// </summary>
        public bool HasSeparatePayorBankCheckDigit
        {
            // Uses the same int index that the check-digit accessor passes to GetFieldData.
            get { return IsValidField((int)Record31_Fields.PayorBankRoutingNumberCheckDigit); }
        }
        #endregion

        /// <summary>
        /// Creates Return record.
        /// </summary>
        /// <param name="recData"></param>
        public Record31(StaticRecordData recData) :
            base(recData)
        { }

        /// <summary>
        /// Record can be generated for standard.
        /// </summary>
        /// <param name="standard"></param>
        /// <returns></returns>
        public static bool CanBeGenerated(Standard standard)
        {
            // Static like Record25's version, but it asks Standard.Supports about record code
            // "31".
            return (standard.Supports("31"));
        }
    }

    #endregion

    #endregion
}
