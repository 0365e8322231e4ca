/*
 * Declares public callback signatures for analysis, logging, change notice and progress reporting,
 * followed by internal enums, visible only inside this assembly, that number the fields of each
 * record type. Each field value packs two numbers: value = record × 0x100 + index. Dividing by
 * 0x100 gives the record, and the remainder (or value & 0xFF) gives the field's position. Entries
 * start at index 0 with RecordType and run consecutively. Count is a plain total equal to the last
 * index plus one, not a packed value.
 */
namespace x9View
{
    /// <summary>
    /// The string in and eObjectState out are the whole contract. The signature fixes no rule for
    /// null or empty input, so each handler decides that itself.
    /// </summary>
    public delegate eObjectState AnalyzeDelegate(string s);

    /// <summary>
    /// Follows the usual .NET event shape: the raising object as sender and a LogEvent as the
    /// argument.
    /// </summary>
    public delegate void LogEventHandler(object sender, LogEvent e);

    /// <summary>
    /// Takes no arguments, so a handler must ask its source for any detail it needs.
    /// </summary>
    public delegate void ModifiedHandler();

    /// <summary>
    /// doCancel is an out parameter, so each handler must assign it on every return path.
    /// userContext is typed object, so a handler casts it back to whatever the caller passed in.
    /// </summary>
    public delegate void ProgressCallback(int percentComplete, int recordsProcessed, object userContext, out bool doCancel);

    /// <summary>
    /// Has only RecordType, whose value 0 is what the packing formula gives for record 0, index 0.
    /// Unlike the other field enums, it has no Count.
    /// </summary>
    internal enum Record00Field
    {
        RecordType = 0
    }

    /// <summary>
    /// Fourteen entries with indices 0 to 13. For example, FileCreationDate = 0x100 + 5 = 261, and
    /// 261 / 256 = 1, 261 % 256 = 5.
    /// </summary>
    internal enum Record01_Fields
    {
        RecordType                     = (0x100 * 1) + 0,
        StandardLevel                  = (0x100 * 1) + 1,
        TestFileIndicator              = (0x100 * 1) + 2,
        ImmediateDestinationRoutingNumber = (0x100 * 1) + 3,
        ImmediateOriginRoutingNumber   = (0x100 * 1) + 4,
        FileCreationDate               = (0x100 * 1) + 5,
        FileCreationTime               = (0x100 * 1) + 6,
        ResendIndicator                = (0x100 * 1) + 7,
        ImmediateDestinationName       = (0x100 * 1) + 8,
        ImmediateOriginName            = (0x100 * 1) + 9,
        FileIDModifier                 = (0x100 * 1) + 10,
        CountryCode                    = (0x100 * 1) + 11,
        UserField                      = (0x100 * 1) + 12,
        Reserved                       = (0x100 * 1) + 13,
        /// <summary>
        /// Count is 14, not 0x100 × 1 + 14 = 270. Decoded with the packing formula it would read as
        /// record 0, index 14, so use it only as a size, never as a field value.
        /// </summary>
        Count                          = 14
    }

    /// <summary>
    /// Reserved is at index 14 and three more fields follow at 15 to 17. Indices therefore give
    /// position, and Reserved is not the last field. A new field must take index 18, and Count must
    /// grow to match. For example, AuxOnUs = 10 × 256 + 17 = 2577.
    /// </summary>
    internal enum Record10_Fields
    {
        RecordType                           = (0x100 * 10) + 0,
        CollectionTypeIndicator              = (0x100 * 10) + 1,
        DestinationRoutingNumber             = (0x100 * 10) + 2,
        ECEInstitutionRoutingNumber          = (0x100 * 10) + 3,
        CashLetterBusinessDate               = (0x100 * 10) + 4,
        CashLetterCreationDate               = (0x100 * 10) + 5,
        CashLetterCreationTime               = (0x100 * 10) + 6,
        CashLetterRecordTypeIndicator        = (0x100 * 10) + 7,
        CashLetterDocumentationTypeIndicator = (0x100 * 10) + 8,
        CashLetterID                         = (0x100 * 10) + 9,
        OriginatorContactName                = (0x100 * 10) + 10,
        OriginatorContactPhoneNumber         = (0x100 * 10) + 11,
        FedWorkType                          = (0x100 * 10) + 12,
        UserField                            = (0x100 * 10) + 13,
        Reserved                             = (0x100 * 10) + 14,
        ReturnsIndicator                     = (0x100 * 10) + 15,
        CreditOnUs                           = (0x100 * 10) + 16,
        AuxOnUs                              = (0x100 * 10) + 17,
        Count                                = 18
    }

    /// <summary>
    /// BundleCreationTime comes at index 10, after ReturnLocationRoutingNumber, so its value is 20
    /// × 256 + 10 = 5130 rather than sitting next to BundleCreationDate (5125).
    /// </summary>
    internal enum Record20_Fields
    {
        RecordType                        = (0x100 * 20) + 0,
        CollectionTypeIndicator           = (0x100 * 20) + 1,
        DestinationRoutingNumber          = (0x100 * 20) + 2,
        ECEInstitutionRoutingNumber       = (0x100 * 20) + 3,
        BundleBusinessDate                = (0x100 * 20) + 4,
        BundleCreationDate                = (0x100 * 20) + 5,
        BundleID                          = (0x100 * 20) + 6,
        BundleSequenceNumber              = (0x100 * 20) + 7,
        CycleNumber                       = (0x100 * 20) + 8,
        ReturnLocationRoutingNumber       = (0x100 * 20) + 9,
        BundleCreationTime                = (0x100 * 20) + 10,
        UserField                         = (0x100 * 20) + 11,
        Reserved                          = (0x100 * 20) + 12,
        Count                             = 13
    }

    /// <summary>
    /// Worked decode: ItemAmount = 25 × 256 + 6 = 6406, and 6406 / 256 = 25, 6406 % 256 = 6. All
    /// sixteen indices run 0 to 15 with no gaps.
    /// </summary>
    internal enum Record25_Fields
    {
        RecordType                        = (0x100 * 25) + 0,
        AuxOnUs                           = (0x100 * 25) + 1,
        ExternalProcessingCode            = (0x100 * 25) + 2,
        PayorBankRoutingNumber            = (0x100 * 25) + 3,
        PayorBankRoutingNumberCheckDigit  = (0x100 * 25) + 4,
        OnUs                              = (0x100 * 25) + 5,
        ItemAmount                        = (0x100 * 25) + 6,
        ECEItemSequenceNumber             = (0x100 * 25) + 7,
        DocumentationTypeIndicator        = (0x100 * 25) + 8,
        ReturnAcceptanceIndicator         = (0x100 * 25) + 9,
        MICRValidIndicator                = (0x100 * 25) + 10,
        BOFDIndicator                     = (0x100 * 25) + 11,
        CheckDetailAddendumCount          = (0x100 * 25) + 12,
        CorrectionIndicator               = (0x100 * 25) + 13,
        ArchiveTypeIndicator              = (0x100 * 25) + 14,
        ConversionIndicator               = (0x100 * 25) + 15,
        Count                             = 16
    }

    /// <summary>
    /// From BOFDBusinessDate (3) to Reserved (13), Record32_Fields uses the same names at the same
    /// indices. Only indices 1 and 2 are named differently there.
    /// </summary>
    internal enum Record26_Fields
    {
        RecordType                             = (0x100 * 26) + 0,
        CheckDetailAddendumRecordNumber        = (0x100 * 26) + 1,
        BOFDRoutingNumber                      = (0x100 * 26) + 2,
        BOFDBusinessDate                       = (0x100 * 26) + 3,
        BOFDItemSequenceNumber                 = (0x100 * 26) + 4,
        BOFDDepositAccountNumber               = (0x100 * 26) + 5,
        BOFDDepositBranch                      = (0x100 * 26) + 6,
        PayeeName                              = (0x100 * 26) + 7,
        TruncationIndicator                    = (0x100 * 26) + 8,
        BOFDConversionIndicator                = (0x100 * 26) + 9,
        BOFDCorrectionIndicator                = (0x100 * 26) + 10,
        BOFDMagneticReadIndicator              = (0x100 * 26) + 11,
        UserField                              = (0x100 * 26) + 12,
        Reserved                               = (0x100 * 26) + 13,
        Count                                  = 14
    }

    /// <summary>
    /// The length entries at 10 to 14 come before the data entries at 16 to 20 and follow the same
    /// name order: LengthOfImageArchiveLocator (10) pairs by name with ImageArchiveLocator (16),
    /// LengthOfCapturedUnparsedMICRData (11) with CapturedUnparsedMICRData (17), and so on.
    /// LengthOfUserField (15) names UserField, which is at 5, and LengthOfImageArchiveSequence (3)
    /// sits just before ImageArchiveSequenceNumber (4).
    /// </summary>
    internal enum Record27_Fields
    { 
        RecordType                             = (0x100 * 27) + 0,
        VariableSizeRecordIndicator            = (0x100 * 27) + 1,
        MicrofilmArchiveSequenceNumber         = (0x100 * 27) + 2,
        LengthOfImageArchiveSequence           = (0x100 * 27) + 3,
        ImageArchiveSequenceNumber             = (0x100 * 27) + 4,
        UserField                              = (0x100 * 27) + 5,
        Reserved                               = (0x100 * 27) + 6,
        Description                            = (0x100 * 27) + 7,
        ItemCaptureDate                        = (0x100 * 27) + 8,
        ItemCaptureTime                        = (0x100 * 27) + 9,
        LengthOfImageArchiveLocator            = (0x100 * 27) + 10,
        LengthOfCapturedUnparsedMICRData       = (0x100 * 27) + 11,
        LengthOfCapturedHighUnparsedMICRData   = (0x100 * 27) + 12,
        LengthOfCorrectedUnparsedMICRData      = (0x100 * 27) + 13,
        LengthOfCorrectedHighUnparsedMICRData  = (0x100 * 27) + 14,
        LengthOfUserField                      = (0x100 * 27) + 15,
        ImageArchiveLocator                    = (0x100 * 27) + 16,
        CapturedUnparsedMICRData               = (0x100 * 27) + 17,
        CapturedHighUnparsedMICRData           = (0x100 * 27) + 18,
        CorrectedUnparsedMICRData              = (0x100 * 27) + 19,
        CorrectedHighUnparsedMICRData          = (0x100 * 27) + 20,
        SuspenseAccountTransitNumber           = (0x100 * 27) + 21,
        SuspenseAccountOnUs                    = (0x100 * 27) + 22,
        SuspenseAccountSerialNumber            = (0x100 * 27) + 23,
        RePresentmentIndicator                 = (0x100 * 27) + 24,
        FirstPresentmentDate                   = (0x100 * 27) + 25,
        FirstPresentmentItemSequenceNumber     = (0x100 * 27) + 26,
        ReturnReason                           = (0x100 * 27) + 27,
        UserFieldReserved                      = (0x100 * 27) + 28,
        /// <summary>
        /// Twenty-nine entries, indices 0 to 28. Record34_Fields has one more, so the two cannot
        /// share a count.
        /// </summary>
        Count                                  = 29
    }

    /// <summary>
    /// Names and indices match Record35_Fields entry for entry. Only the record number in the high
    /// part differs: for example, ReturnReason is 28 × 256 + 8 = 7176 here and 35 × 256 + 8 = 8968
    /// there.
    /// </summary>
    internal enum Record28_Fields
    {
        RecordType                           = (0x100 * 28) + 0,
        CheckDetailAddendumCRecordNumber     = (0x100 * 28) + 1,
        EndorsingBankRoutingNumber           = (0x100 * 28) + 2,
        EndorsingBankEndorsementDate         = (0x100 * 28) + 3,
        EndorsingBankItemSequenceNumber      = (0x100 * 28) + 4,
        TruncationIndicator                  = (0x100 * 28) + 5,
        EndorsingBankConversionIndicator     = (0x100 * 28) + 6,
        EndorsingBankCorrectionIndicator     = (0x100 * 28) + 7,
        ReturnReason                         = (0x100 * 28) + 8,
        EndorsingBankMagneticReadIndicator   = (0x100 * 28) + 9,
        EndorsingBankIdentifier              = (0x100 * 28) + 10,
        BOFDDepositAccountNumber             = (0x100 * 28) + 11,
        UserField                            = (0x100 * 28) + 12,
        Reserved                             = (0x100 * 28) + 13,
        Count                                = 14
    }

    /// <summary>
    /// Reserved is at index 13, and AuxOnUs (14) and NumberOfTimesReturned (15) follow it, so Count
    /// is 16.
    /// </summary>
    internal enum Record31_Fields
    {
        RecordType                    = (0x100 * 31) + 0,
        PayorBankRoutingNumber        = (0x100 * 31) + 1,
        PayorBankRoutingNumberCheckDigit = (0x100 * 31) + 2,
        OnUs                          = (0x100 * 31) + 3,
        ItemAmount                    = (0x100 * 31) + 4,
        ReturnReason                  = (0x100 * 31) + 5,
        ReturnAddendumCount           = (0x100 * 31) + 6,
        DocumentationType             = (0x100 * 31) + 7,
        ForwardBundleDate             = (0x100 * 31) + 8,
        ECEItemSequenceNumber         = (0x100 * 31) + 9,
        ExternalProcessingCode        = (0x100 * 31) + 10,
        ReturnNotificationIndicator   = (0x100 * 31) + 11,
        ReturnArchiveTypeIndicator    = (0x100 * 31) + 12,
        Reserved                      = (0x100 * 31) + 13,
        AuxOnUs                       = (0x100 * 31) + 14,
        NumberOfTimesReturned         = (0x100 * 31) + 15,
        Count                         = 16
    }

    /// <summary>
    /// The record number in the high part keeps these values apart from Record26_Fields even where
    /// names and indices match: PayeeName is 32 × 256 + 7 = 8199 here and 26 × 256 + 7 = 6663
    /// there.
    /// </summary>
    internal enum Record32_Fields
    {
        RecordType                           = (0x100 * 32) + 0,
        ReturnAddendumARecordNumber          = (0x100 * 32) + 1,
        RoutingNumber                        = (0x100 * 32) + 2,
        BOFDBusinessDate                     = (0x100 * 32) + 3,
        BOFDItemSequenceNumber               = (0x100 * 32) + 4,
        BOFDDepositAccountNumber             = (0x100 * 32) + 5,
        BOFDDepositBranch                    = (0x100 * 32) + 6,
        PayeeName                            = (0x100 * 32) + 7,
        TruncationIndicator                  = (0x100 * 32) + 8,
        BOFDConversionIndicator              = (0x100 * 32) + 9,
        BOFDCorrectionIndicator              = (0x100 * 32) + 10,
        BOFDMagneticReadIndicator            = (0x100 * 32) + 11,
        UserField                            = (0x100 * 32) + 12,
        Reserved                             = (0x100 * 32) + 13,
        Count                                = 14
    }

    /// <summary>
    /// Twelve entries, indices 0 to 11, with AdditionalReturnReason placed directly after
    /// ForwardBundleDate.
    /// </summary>
    internal enum Record33_Fields
    {
        RecordType                    = (0x100 * 33) + 0,
        PayorBankName                 = (0x100 * 33) + 1,
        AuxOnUs                       = (0x100 * 33) + 2,
        PayorBankItemSequenceNumber   = (0x100 * 33) + 3,
        PayorBankBusinessDate         = (0x100 * 33) + 4,
        PayorAccountName              = (0x100 * 33) + 5,
        ReturnReason                  = (0x100 * 33) + 6,
        ForwardBundleDate             = (0x100 * 33) + 7,
        AdditionalReturnReason        = (0x100 * 33) + 8,
        NumberOfTimesReturned         = (0x100 * 33) + 9,
        ReturnDocumentationTypeIndicator = (0x100 * 33) + 10,
        ArchiveTypeIndicator          = (0x100 * 33) + 11,
        Count                         = 12
    }

    /// <summary>
    /// Matches Record27_Fields through index 27, then inserts ReturnReasonOther at 28. That moves
    /// UserFieldReserved to 29 and Count to 30. So the same name gets a different index:
    /// UserFieldReserved is 27 × 256 + 28 = 6940 in Record27_Fields but 34 × 256 + 29 = 8733 here.
    /// </summary>
    internal enum Record34_Fields 
    { 
        RecordType                             = (0x100 * 34) + 0,
        VariableSizeRecordIndicator            = (0x100 * 34) + 1,
        MicrofilmArchiveSequenceNumber         = (0x100 * 34) + 2,
        LengthOfImageArchiveSequence           = (0x100 * 34) + 3,
        ImageArchiveSequenceNumber             = (0x100 * 34) + 4,
        UserField                              = (0x100 * 34) + 5,
        Reserved                               = (0x100 * 34) + 6,
        Description                            = (0x100 * 34) + 7,
        ItemCaptureDate                        = (0x100 * 34) + 8,
        ItemCaptureTime                        = (0x100 * 34) + 9,
        LengthOfImageArchiveLocator            = (0x100 * 34) + 10,
        LengthOfCapturedUnparsedMICRData       = (0x100 * 34) + 11,
        LengthOfCapturedHighUnparsedMICRData   = (0x100 * 34) + 12,
        LengthOfCorrectedUnparsedMICRData      = (0x100 * 34) + 13,
        LengthOfCorrectedHighUnparsedMICRData  = (0x100 * 34) + 14,
        LengthOfUserField                      = (0x100 * 34) + 15,
        ImageArchiveLocator                    = (0x100 * 34) + 16,
        CapturedUnparsedMICRData               = (0x100 * 34) + 17,
        CapturedHighUnparsedMICRData           = (0x100 * 34) + 18,
        CorrectedUnparsedMICRData              = (0x100 * 34) + 19,
        CorrectedHighUnparsedMICRData          = (0x100 * 34) + 20,
        SuspenseAccountTransitNumber           = (0x100 * 34) + 21,
        SuspenseAccountOnUs                    = (0x100 * 34) + 22,
        SuspenseAccountSerialNumber            = (0x100 * 34) + 23,
        RePresentmentIndicator                 = (0x100 * 34) + 24,
        FirstPresentmentDate                   = (0x100 * 34) + 25,
        FirstPresentmentItemSequenceNumber     = (0x100 * 34) + 26,
        ReturnReason                           = (0x100 * 34) + 27,
        ReturnReasonOther                      = (0x100 * 34) + 28,
        UserFieldReserved                      = (0x100 * 34) + 29,
        Count                                  = 30 
    }

    /// <summary>
    /// Indices 1 to 13 follow the names and order of the IRecord35 properties, and RecordType at 0
    /// has no property there.
    /// </summary>
    internal enum Record35_Fields
    {
        RecordType                           = (0x100 * 35) + 0,
        ReturnAddendumDRecordNumber          = (0x100 * 35) + 1,
        EndorsingBankRoutingNumber           = (0x100 * 35) + 2,
        EndorsingBankEndorsementDate         = (0x100 * 35) + 3,
        EndorsingBankItemSequenceNumber      = (0x100 * 35) + 4,
        TruncationIndicator                  = (0x100 * 35) + 5,
        EndorsingBankConversionIndicator     = (0x100 * 35) + 6,
        EndorsingBankCorrectionIndicator     = (0x100 * 35) + 7,
        ReturnReason                         = (0x100 * 35) + 8,
        EndorsingBankMagneticReadIndicator   = (0x100 * 35) + 9,
        EndorsingBankIdentifier              = (0x100 * 35) + 10,
        BOFDDepositAccountNumber             = (0x100 * 35) + 11,
        UserField                            = (0x100 * 35) + 12,
        Reserved                             = (0x100 * 35) + 13,
        Count                                = 14
    }

    /// <summary>
    /// Indices 1 to 7 follow IRecord40's property order. For example, TotalItemAmount = 40 × 256 +
    /// 5 = 10245.
    /// </summary>
    internal enum Record40_Fields
    {
        RecordType              = (0x100 * 40) + 0,
        DestinationRoutingNumber  = (0x100 * 40) + 1,
        LowKeyAccount             = (0x100 * 40) + 2,
        HighKeyAccount            = (0x100 * 40) + 3,
        TotalItemCount            = (0x100 * 40) + 4,
        TotalItemAmount           = (0x100 * 40) + 5,
        UserField                 = (0x100 * 40) + 6,
        Reserved                  = (0x100 * 40) + 7,
        Count                     = 8
    }

    /// <summary>
    /// NonHitIndicator takes index 2, so TotalItemCount is 3 here, against 4 in Record40_Fields.
    /// Same-named fields cannot be matched across the two enums by index.
    /// </summary>
    internal enum Record41_Fields
    {
        RecordType              = (0x100 * 41) + 0,
        DestinationRoutingNumber  = (0x100 * 41) + 1,
        NonHitIndicator           = (0x100 * 41) + 2,
        TotalItemCount            = (0x100 * 41) + 3,
        TotalItemAmount           = (0x100 * 41) + 4,
        UserField                 = (0x100 * 41) + 5,
        Reserved                  = (0x100 * 41) + 6,
        Count                     = 7
    }

    /// <summary>
    /// The product is written as (50 * 0x100), which gives the same 12800 as the other enums'
    /// order. Indices 1 to 26 follow IRecord50's property order, ending at OverrideIndicator =
    /// 12826.
    /// </summary>
    internal enum Record50_Fields
    {
        RecordType                             = (50 * 0x100) + 0,
        ImageIndicator                         = (50 * 0x100) + 1,
        ImageCreatorRoutingNumber              = (50 * 0x100) + 2,
        ImageCreatorDate                       = (50 * 0x100) + 3,
        ImageViewFormatIndicator               = (50 * 0x100) + 4,
        ImageViewCompressionAlgorithmIdentifier= (50 * 0x100) + 5,
        ImageViewDataSize                      = (50 * 0x100) + 6,
        ViewSideIndicator                      = (50 * 0x100) + 7,
        ViewDescriptor                         = (50 * 0x100) + 8,
        DigitalSignatureIndicator              = (50 * 0x100) + 9,
        DigitalSignatureHashFunctionMethod     = (50 * 0x100) + 10,
        DigitalSignatureCryptographicMethod    = (50 * 0x100) + 11,
        KeySize                                = (50 * 0x100) + 12,
        DigitalCertificateIndicator            = (50 * 0x100) + 13,
        DigitalCertificateFormat               = (50 * 0x100) + 14,
        DigitalCertificateConveyanceMethod     = (50 * 0x100) + 15,
        DigitalSignatureMethod                 = (50 * 0x100) + 16,
        StartOfProtectedData                   = (50 * 0x100) + 17,
        LengthOfProtectedData                  = (50 * 0x100) + 18,
        ImageRecreateIndicator                 = (50 * 0x100) + 19,
        ImageTestOverrideIndicator             = (50 * 0x100) + 20,
        ImageCaptureTime                       = (50 * 0x100) + 21,
        ImageViewType                          = (50 * 0x100) + 22,
        UserField                              = (50 * 0x100) + 23,
        Reserved                               = (50 * 0x100) + 24,
        ImageTIFFVarianceIndicator             = (50 * 0x100) + 25,
        OverrideIndicator                      = (50 * 0x100) + 26,
        Count                                  = 27
    }

    /// <summary>
    /// Indices 1 to 27 follow IRecord52's property order. Its WorkImage and Stream members have no
    /// entry. For example, ImageData = 52 × 256 + 18 = 13330.
    /// </summary>
    internal enum Record52_Fields
    {
        RecordType                             = (52 * 0x100) + 0,
        ECEInstitutionRoutingNumber            = (52 * 0x100) + 1,
        BundleBusinessDate                     = (52 * 0x100) + 2,
        CycleNumber                            = (52 * 0x100) + 3,
        ECEInstitutionItemSequenceNumber       = (52 * 0x100) + 4,
        SecurityOriginatorName                 = (52 * 0x100) + 5,
        SecurityAuthenticatorName              = (52 * 0x100) + 6,
        SecurityKeyName                        = (52 * 0x100) + 7,
        ClippingOrigin                         = (52 * 0x100) + 8,
        ClippingCoordH1                        = (52 * 0x100) + 9,
        ClippingCoordH2                        = (52 * 0x100) + 10,
        ClippingCoordV1                        = (52 * 0x100) + 11,
        ClippingCoordV2                        = (52 * 0x100) + 12,
        ImageReferenceKeyLength                = (52 * 0x100) + 13,
        ImageReferenceKey                      = (52 * 0x100) + 14,
        DigitalSignatureLength                 = (52 * 0x100) + 15,
        DigitalSignature                       = (52 * 0x100) + 16,
        ImageDataLength                        = (52 * 0x100) + 17,
        ImageData                              = (52 * 0x100) + 18,
        AncillaryDataIndicator                 = (52 * 0x100) + 19,
        DigitalCertIssuerDNLength              = (52 * 0x100) + 20,
        DigitalCertSNLength                    = (52 * 0x100) + 21,
        DigitalCertLength                      = (52 * 0x100) + 22,
        AncillaryDataLength                    = (52 * 0x100) + 23,
        DigitalCertDN                          = (52 * 0x100) + 24,
        DigitalCertSN                          = (52 * 0x100) + 25,
        DigitalCert                            = (52 * 0x100) + 26,
        AncillaryData                          = (52 * 0x100) + 27,
        /// <summary>
        /// The index must stay below 0x100. Index 256 for record 52 would equal record 53's index
        /// 0, so no enum can hold more than 256 entries without overlapping the next record's
        /// range.
        /// </summary>
        Count                                  = 28
    }
}
