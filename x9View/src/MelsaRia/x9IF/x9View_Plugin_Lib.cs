/*
 * Defines the contract between the viewer and a plugin. A plugin's single method, Execute,
 * receives an IICL, which offers three views of the data: a file of cash letters and bundles, a
 * sequence of records, and a sequence of items that each carry their own records and MICR. Every
 * record exposes a number and Delete, and a plugin reads or edits typed fields by casting an
 * IRecord to one of the numbered record interfaces. Dates, times and amounts use the x9View.Fields
 * wrappers, and x9Time converts implicitly to and from DateTime. No state or behaviour is defined
 * here, only shapes.
 */
using System.Collections.Generic;

namespace MelsaRia.x9IF
{
    /// <summary>
    /// Implemented by a plugin. The three strings are read-only, and the interface fixes no format
    /// for the version values, so comparing MinimumViewerVersion is up to whatever reads it.
    /// </summary>
    public interface IPlugin
    {
        string Name { get; }
        string MinimumViewerVersion { get; }
        string PluginVersion { get; }
        /// <summary>
        /// The only method. It gets the whole ICL and returns nothing, so the setters and Delete
        /// methods reachable from icl are the means this contract offers for changing the data.
        /// </summary>
        void Execute(IICL icl);
    }

    // Enumerating through nodes of the ICL.
    public interface IICL
    {
        /// <summary>
        /// File is the top of a hierarchy in which IFile holds cash letters and each ICashLetter
        /// holds bundles.
        /// </summary>
        IFile File { get;  }
        /// <summary>
        /// Records and Items are separate enumerations. Records yields IRecord values directly,
        /// while each IItem groups its own Records with a MICR view.
        /// </summary>
        IEnumerable<IRecord> Records { get; }
        IEnumerable<IItem> Items { get; }
    }

    public interface IFile
    {
        string TestFileIndicator { get; set; }
        string ImmediateDestinationRoutingNumber { get; set; }
        string CompanionDocumentIndicator { get; set; }
        /// <summary>
        /// Get-only, so the interface gives no way to add or remove a cash letter; only the header
        /// strings above can be changed.
        /// </summary>
        IEnumerable<ICashLetter> CashLetters { get; }
    }

    public interface ICashLetter
    {
        string DestinationRoutingNumber { get; set; }
        string FedWorkType { get; set; }
        string ReturnsIndicator { get; set; }
        IEnumerable<IBundle> Bundles { get; }
    };

    public interface IBundle
    {
        /// <summary>
        /// A bundle exposes only its destination routing number. No records or items hang off
        /// IBundle, so item-level data is reached through IICL.Items or IICL.Records instead.
        /// </summary>
        string DestinationRoutingNumber { get; set; }
    };

    public interface IItem
    {
        /// <summary>
        /// An item's records can be cast to the numbered record interfaces, for example IRecord25,
        /// which its own comment labels Check Detail.
        /// </summary>
        IEnumerable<IRecord> Records { get; }
        /// <summary>
        /// The property is get-only, but the IMICR it returns has settable parts.
        /// </summary>
        IMICR MICR { get; }
    }

    public interface IRecord
    {
        /// <summary>
        /// Get-only, so a plugin can read the number but not change it.
        /// </summary>
        int RecordNumber { get; }
        /// <summary>
        /// Takes nothing and returns nothing. Every numbered record interface extends IRecord, so
        /// Delete is available on each of them.
        /// </summary>
        void Delete();
    }

    /// <summary>
    /// Typed fields are reached through a cast, e.g. rec as IRecord01 or
    /// icl.Records.OfType&lt;IRecord01&gt;(). The 'as' form yields null for a record of another
    /// kind.
    /// </summary>
    public interface IRecord01 : IRecord
    {
        int StandardLevel { get; set; }
        string TestFileIndicator { get; set; }
        string ImmediateDestinationRoutingNumber { get; set; }
        string ImmediateOriginRoutingNumber { get; set; }
        x9View.Fields.x9Date CreationDate { get; set; }
        /// <summary>
        /// x9Time has implicit conversions to and from DateTime, so a DateTime can be assigned here
        /// directly and read back the same way.
        /// </summary>
        x9View.Fields.x9Time CreationTime { get; set; }
        string ResendIndicator { get; set; }
        string ImmediateDestinationName { get; set; }
        string ImmediateOriginName { get; set; }
        string IDModifier { get; set; }
        string UserField { get; set; }
        string CountryCode { get; set; }
        string Reserved { get; set; }
        string CompanionDocumentVersionIndicator { get; set; }
    }
    public interface IRecord10 : IRecord
    {
        int CollectionType { get; set; }
        string DestinationRoutingNumber { get; set; }
        string ECEInstitutionRoutingNumber { get; set; }
        x9View.Fields.x9Date BusinessDate { get; set; }
        x9View.Fields.x9Date CreationDate { get; set; }
        x9View.Fields.x9Time CreationTime { get; set; }
        string RecordType { get; set; }
        string DocumentationType { get; set; }
        string ID { get; set; }
        string OriginatorContactName { get; set; }
        string OriginatorContactPhoneNumber { get; set; }
        string FedWorkType { get; set; }
        string UserField { get; set; }
        string Reserved { get; set; }
        string ReturnsIndicator { get; set; }
        string CreditOnUs { get; set; }
        string AuxOnUs { get; set; }
    };

    public interface IRecord20 : IRecord
    {
        int CollectionType { get; set; }
        string DestinationRoutingNumber { get; set; }
        string ECEInstitutionRoutingNumber { get; set; }
        x9View.Fields.x9Date BusinessDate { get; set; }
        x9View.Fields.x9Date CreationDate { get; set; }
        string ID { get; set; }
        int SequenceNumber { get; set; }
        string CycleNumber { get; set; }
        string ReturnLocationRoutingNumber { get; set; }
        x9View.Fields.x9Time CreationTime { get; set; }
        string UserField { get; set; }
        string Reserved { get; set; }
    }

    public interface IRecord25 : IRecord  // Check Detail
    {
        string AuxOnUs { get; set; }
        int ExternalProcessingCode { get; set; }
        string PayorBankRoutingNumber { get; set; }
        string OnUs { get; set; }
        /// <summary>
        /// Amount is an x9Amount here, while IMICR.Amount is a plain string.
        /// </summary>
        x9View.Fields.x9Amount Amount { get; set; }
        string ECEItemSequenceNumber { get; set; }
        string DocumentationType { get; set; }
        string ReturnAcceptanceIndicator { get; set; }
        int MICRValidIndicator { get; set; }
        string BOFDIndicator { get; set; }
        int AddendumCount { get; set; }
        string CorrectionIndicator { get; set; }
        string ArchiveTypeIndicator { get; set; }
        int ConversionIndicator { get; set; }

        /// <summary>
        /// The only read-only flags among the record interfaces. They sit beside the settable
        /// MICRValidIndicator and DocumentationType and cannot themselves be set.
        /// </summary>
        bool HasMicrValidField { get; }
        bool HasDocumentationType { get; }
    }

    public interface IRecord26 : IRecord  // Check Detail Addendum A
    {
        int CheckDetailAddendumRecordNumber { get; set; }
        string RoutingNumber { get; set; }
        x9View.Fields.x9Date BusinessDate { get; set; }
        string ItemSequenceNumber { get; set; }
        string DepositAccountNumber { get; set; }
        string DepositBranch { get; set; }
        string PayeeName { get; set; }
        string TruncationIndicator { get; set; }
        string ConversionIndicator { get; set; }
        string CorrectionIndicator { get; set; }
        string MagneticReadIndicator { get; set; }
        string UserField { get; set; }
        string Reserved { get; set; }
    }
    public interface IRecord27 : IRecord  // Check Detail Addendum B
    {
        /// <summary>
        /// Each long Length... property stands beside the string it names:
        /// ImageArchiveSequenceNumber, ImageArchiveLocator, the four unparsed MICR data strings,
        /// and UserField. They are separate properties on the interface.
        /// </summary>
        int VariableSizeRecordIndicator { get; set; }
        string MicroFilmArchiveSequenceNumber { get; set; }
        long LengthOfImageArchiveSequence { get; set; }
        string ImageArchiveSequenceNumber { get; set; }
        string UserField { get; set; }
        string Reserved { get; set; }
        string Description { get; set; }
        x9View.Fields.x9Date ItemCaptureDate { get; set; } // CCYYMMDD
        x9View.Fields.x9Time ItemCaptureTime { get; set; } // HHMMSS
        long LengthOfImageArchiveLocator { get; set; }
        long LengthOfCapturedUnparsedMICRData { get; set; }
        long LengthOfCapturedHighUnparsedMICRData { get; set; }
        long LengthOfCorrectedUnparsedMICRData { get; set; }
        long LengthOfCorrectedHighUnparsedMICRData { get; set; }
        long LengthOfUserField { get; set; }
        string ImageArchiveLocator { get; set; } 
        string CapturedUnparsedMICRData { get; set; }
        string CapturedHighUnparsedMICRData { get; set; }
        string CorrectedUnparsedMICRData { get; set; }
        string CorrectedHighUnparsedMICRData { get; set; }
        string SuspenseAccountTransitNumber { get; set; }
        string SuspenseAccountOnUs { get; set; } 
        string SuspenseAccountSerialNumber { get; set; }
        int RePresentmentIndicator { get; set; }
        x9View.Fields.x9Date FirstPresentmentDate { get; set; }
        string FirstPresentmentItemSequenceNumber { get; set; }
        string ReturnReason { get; set; }
        string UserFieldReserved { get; set; }
    }

    public interface IRecord28 : IRecord  // Check Detail Addendum C
    {
        int CheckDetailAddendumCRecordNumber { get; set; }
        string EndorsingBankRoutingNumber { get; set; }
        x9View.Fields.x9Date EndorsingBankEndorsementDate { get; set; }
        string EndorsingBankItemSequenceNumber { get; set; }
        string TruncationIndicator { get; set; }
        string EndorsingBankConversionIndicator { get; set; }
        string EndorsingBankCorrectionIndicator { get; set; }
        string ReturnReason { get; set; }
        string EndorsingBankMagneticReadIndicator { get; set; }
        string EndorsingBankIdentifier { get; set; }
        string BOFDDepositAccountNumber { get; set; }
        string UserField { get; set; }
        string Reserved { get; set; }
    }

    public interface IRecord31 : IRecord  // Return Detail
    {
        /// <summary>
        /// The routing number and its check digit are separate properties on this record, unlike
        /// IRecord25's single PayorBankRoutingNumber.
        /// </summary>
        string PayorBankRoutingNumber { get; set; }
        string PayorBankRoutingNumberCheckDigit { get; set; }
        string OnUs { get; set; }
        x9View.Fields.x9Amount Amount { get; set; }
        string ReturnReason { get; set; }
        int AddendumCount { get; set; }
        string DocumentationType { get; set; }
        x9View.Fields.x9Date ForwardBundleDate { get; set; }
        string ECEItemSequenceNumber { get; set; }
        int ExternalProcessingCode { get; set; }
        int ReturnNotificationIndicator { get; set; }
        string ReturnArchiveTypeIndicator { get; set; }
        string Reserved { get; set; }
        string AuxOnUs { get; set; }
        int NumberOfTimesReturned { get; set; }
    }
    public interface IRecord32 : IRecord  // Return Addendum A
    {
        int ReturnAddendumARecordNumber { get; set; }
        string BOFDRoutingNumber { get; set; }

        x9View.Fields.x9Date BOFDBusinessDate { get; set; }
        string BOFDItemSequenceNumber { get; set; }
        string BOFDDepositAccountNumber { get; set; }
        string BOFDDepositBranch { get; set; }
        string TruncationIndicator { get; set; }
        string BOFDConversionIndicator { get; set; }
        string BOFDCorrectionIndicator { get; set; }
        string BOFDMagneticReadIndicator { get; set; }
        string UserField { get; set; }
        string Reserved { get; set; }
    }

    public interface IRecord33 : IRecord  // Return Addendum B
    {
        string PayorBankName { get; set; }
        string AuxOnUs { get; set; }
        string PayorBankItemSequenceNumber { get; set; }
        x9View.Fields.x9Date PayorBankBusinessDate { get; set; }
        string PayorAccountName { get; set; }
        string ReturnReason { get; set; }
        x9View.Fields.x9Date ForwardBundleDate { get; set; }
        string AdditionalReturnReason { get; set; }
        int NumberOfTimesReturned { get; set; }
        string DocumentationType { get; set; }
        string ArchiveType { get; set; }
    }

    /// <summary>
    /// Has the same member list as IRecord27 plus ReturnReasonOther. Neither interface extends the
    /// other, so code handling their shared image-archive and MICR fields must cast to each one
    /// separately.
    /// </summary>
    public interface IRecord34 : IRecord  // Return Addendum C
    {
        int VariableSizeRecordIndicator { get; set; }
        string MicroFilmArchiveSequenceNumber { get; set; }
        long LengthOfImageArchiveSequence { get; set; }
        string ImageArchiveSequenceNumber { get; set; }
        string UserField { get; set; }
        string Reserved { get; set; }
        string Description { get; set; }
        x9View.Fields.x9Date ItemCaptureDate { get; set; }
        x9View.Fields.x9Time ItemCaptureTime { get; set; }
        long LengthOfImageArchiveLocator { get; set; }
        long LengthOfCapturedUnparsedMICRData { get; set; }
        long LengthOfCapturedHighUnparsedMICRData { get; set; }
        long LengthOfCorrectedUnparsedMICRData { get; set; }
        long LengthOfCorrectedHighUnparsedMICRData { get; set; }
        long LengthOfUserField { get; set; }
        string ImageArchiveLocator { get; set; }
        string CapturedUnparsedMICRData { get; set; }
        string CapturedHighUnparsedMICRData { get; set; }
        string CorrectedUnparsedMICRData { get; set; }
        string CorrectedHighUnparsedMICRData { get; set; }
        string SuspenseAccountTransitNumber { get; set; }
        string SuspenseAccountOnUs { get; set; }
        string SuspenseAccountSerialNumber { get; set; }
        int RePresentmentIndicator { get; set; }
        x9View.Fields.x9Date FirstPresentmentDate { get; set; }
        string FirstPresentmentItemSequenceNumber { get; set; }
        string ReturnReason { get; set; }
        string ReturnReasonOther { get; set; }
        string UserFieldReserved { get; set; }
    }

    /// <summary>
    /// Its parts are settable strings, including Amount, which here is text rather than an
    /// x9Amount.
    /// </summary>
    public interface IMICR
    {
        string AuxilliaryOnUs { get; set; }

        string Epc { get; set; }

        string RouteNumber { get; set; }
        string OnUs { get; set; }
        string Amount { get; set; }
        /// <summary>
        /// The status flags have only getters: IsBad, one IsBad_ flag for each of the five settable
        /// parts, and MissingAmount. A plugin can read them but cannot set them directly.
        /// </summary>
        bool IsBad { get; }
        bool IsBad_AuxOnUs { get; }
        bool IsBad_Epc { get; }
        bool IsBad_RouteNumber { get; }
        bool IsBad_OnUs { get; }
        bool IsBad_Amount { get; }
        bool MissingAmount { get; }
    }
};
