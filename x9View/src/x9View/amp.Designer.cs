#pragma warning disable 1591

namespace x9View {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class amp {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal amp() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("x9View.amp", typeof(amp).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string ActualImageSize {
            get {
                return ResourceManager.GetString("ActualImageSize", resourceCulture);
            }
        }

        internal static string AddendumCountMismatch {
            get {
                return ResourceManager.GetString("AddendumCountMismatch", resourceCulture);
            }
        }

        internal static string AmountMismatch {
            get {
                return ResourceManager.GetString("AmountMismatch", resourceCulture);
            }
        }

        internal static string AuxOnUs {
            get {
                return ResourceManager.GetString("AuxOnUs", resourceCulture);
            }
        }

        internal static string BadRange {
            get {
                return ResourceManager.GetString("BadRange", resourceCulture);
            }
        }

        internal static string BigEndian {
            get {
                return ResourceManager.GetString("BigEndian", resourceCulture);
            }
        }

        internal static string BusinessDateMustBeTheSame {
            get {
                return ResourceManager.GetString("BusinessDateMustBeTheSame", resourceCulture);
            }
        }

        internal static string BundleNotUniqueWithinCashLetter {
            get {
                return ResourceManager.GetString("BundleNotUniqueWithinCashLetter", resourceCulture);
            }
        }

        internal static string BundleNotUniqueWithinFile {
            get {
                return ResourceManager.GetString("BundleNotUniqueWithinFile", resourceCulture);
            }
        }

        internal static string BOFDMustBeSet {
            get {
                return ResourceManager.GetString("BOFDMustBeSet", resourceCulture);
            }
        }

        internal static string CashLetterIDZero {
            get {
                return ResourceManager.GetString("CashLetterIDZero", resourceCulture);
            }
        }

        internal static string CashLetterNotUniqueWithinFile {
            get {
                return ResourceManager.GetString("CashLetterNotUniqueWithinFile", resourceCulture);
            }
        }

        internal static string CheckDigit {
            get {
                return ResourceManager.GetString("CheckDigit", resourceCulture);
            }
        }

        internal static string CollectionTypeMustMatch {
            get {
                return ResourceManager.GetString("CollectionTypeMustMatch", resourceCulture);
            }
        }

        internal static string CollectionTypeNotUniqueWithinFile {
            get {
                return ResourceManager.GetString("CollectionTypeNotUniqueWithinFile", resourceCulture);
            }
        }

        internal static string ContactNameMismatch {
            get {
                return ResourceManager.GetString("ContactNameMismatch", resourceCulture);
            }
        }

        internal static string CountMismatch {
            get {
                return ResourceManager.GetString("CountMismatch", resourceCulture);
            }
        }

        internal static string CreditDebitMismatch {
            get {
                return ResourceManager.GetString("CreditDebitMismatch", resourceCulture);
            }
        }

        internal static string CurrencyIndicatorNotEqual {
            get {
                return ResourceManager.GetString("CurrencyIndicatorNotEqual", resourceCulture);
            }
        }

        internal static string DataLengthMismatch {
            get {
                return ResourceManager.GetString("DataLengthMismatch", resourceCulture);
            }
        }

        internal static string DestinationFileMismatch {
            get {
                return ResourceManager.GetString("DestinationFileMismatch", resourceCulture);
            }
        }

        internal static string EBCDIC {
            get {
                return ResourceManager.GetString("EBCDIC", resourceCulture);
            }
        }

        internal static string ECEFileMismatch {
            get {
                return ResourceManager.GetString("ECEFileMismatch", resourceCulture);
            }
        }

        internal static string ECEMatchesDestination {
            get {
                return ResourceManager.GetString("ECEMatchesDestination", resourceCulture);
            }
        }

        internal static string EmptyFile {
            get {
                return ResourceManager.GetString("EmptyFile", resourceCulture);
            }
        }

        internal static string FieldUseAncillaryDataIndicator {
            get {
                return ResourceManager.GetString("FieldUseAncillaryDataIndicator", resourceCulture);
            }
        }

        internal static string FieldUseDigitalCertificateIndicator {
            get {
                return ResourceManager.GetString("FieldUseDigitalCertificateIndicator", resourceCulture);
            }
        }

        internal static string FieldUseDigitalSignatureIndicator {
            get {
                return ResourceManager.GetString("FieldUseDigitalSignatureIndicator", resourceCulture);
            }
        }

        internal static string FieldUseImageIndicator {
            get {
                return ResourceManager.GetString("FieldUseImageIndicator", resourceCulture);
            }
        }

        internal static string FileAccessDenied {
            get {
                return ResourceManager.GetString("FileAccessDenied", resourceCulture);
            }
        }

        internal static string FileBadPath {
            get {
                return ResourceManager.GetString("FileBadPath", resourceCulture);
            }
        }

        internal static string FileDoesNotExist {
            get {
                return ResourceManager.GetString("FileDoesNotExist", resourceCulture);
            }
        }

        internal static string FileTooBig {
            get {
                return ResourceManager.GetString("FileTooBig", resourceCulture);
            }
        }

        internal static string FinancialInstitutionNumberMustNotMatch {
            get {
                return ResourceManager.GetString("FinancialInstitutionNumberMustNotMatch", resourceCulture);
            }
        }

        internal static string GreaterThanZero {
            get {
                return ResourceManager.GetString("GreaterThanZero", resourceCulture);
            }
        }

        internal static string HasLengths {
            get {
                return ResourceManager.GetString("HasLengths", resourceCulture);
            }
        }

        internal static string IDNotUniqueWithinCashLetter {
            get {
                return ResourceManager.GetString("IDNotUniqueWithinCashLetter", resourceCulture);
            }
        }

        internal static string IDNotUniqueWithinCashLetterBusinessDate {
            get {
                return ResourceManager.GetString("IDNotUniqueWithinCashLetterBusinessDate", resourceCulture);
            }
        }

        internal static string IDNotUniqueWithinFile {
            get {
                return ResourceManager.GetString("IDNotUniqueWithinFile", resourceCulture);
            }
        }

        internal static string ImageCreatorMismatch {
            get {
                return ResourceManager.GetString("ImageCreatorMismatch", resourceCulture);
            }
        }

        internal static string ImageDataInconsistent {
            get {
                return ResourceManager.GetString("ImageDataInconsistent", resourceCulture);
            }
        }

        internal static string ImageDataSizeZero {
            get {
                return ResourceManager.GetString("ImageDataSizeZero", resourceCulture);
            }
        }

        internal static string ImageDoesNotConform {
            get {
                return ResourceManager.GetString("ImageDoesNotConform", resourceCulture);
            }
        }

        internal static string ImageOrder {
            get {
                return ResourceManager.GetString("ImageOrder", resourceCulture);
            }
        }

        internal static string ImageShouldBeBack {
            get {
                return ResourceManager.GetString("ImageShouldBeBack", resourceCulture);
            }
        }

        internal static string ImageShouldBeFront {
            get {
                return ResourceManager.GetString("ImageShouldBeFront", resourceCulture);
            }
        }

        internal static string ImageTooBig {
            get {
                return ResourceManager.GetString("ImageTooBig", resourceCulture);
            }
        }

        internal static string ImageViewSizeMismatch {
            get {
                return ResourceManager.GetString("ImageViewSizeMismatch", resourceCulture);
            }
        }

        internal static string IncorrectUserDataLength {
            get {
                return ResourceManager.GetString("IncorrectUserDataLength", resourceCulture);
            }
        }

        internal static string InvalidCharacter {
            get {
                return ResourceManager.GetString("InvalidCharacter", resourceCulture);
            }
        }

        internal static string ItemImages {
            get {
                return ResourceManager.GetString("ItemImages", resourceCulture);
            }
        }

        internal static string ItemIsTruncated {
            get {
                return ResourceManager.GetString("ItemIsTruncated", resourceCulture);
            }
        }

        internal static string ItemNotUniqueForDate {
            get {
                return ResourceManager.GetString("ItemNotUniqueForDate", resourceCulture);
            }
        }

        internal static string ItemNotUniqueWithinBundle {
            get {
                return ResourceManager.GetString("ItemNotUniqueWithinBundle", resourceCulture);
            }
        }

        internal static string ItemNotUniqueWithinCashLetter {
            get {
                return ResourceManager.GetString("ItemNotUniqueWithinCashLetter", resourceCulture);
            }
        }

        internal static string ItemNotUniqueWithinFile {
            get {
                return ResourceManager.GetString("ItemNotUniqueWithinFile", resourceCulture);
            }
        }

        internal static string ItemSequenceNumberMismatch {
            get {
                return ResourceManager.GetString("ItemSequenceNumberMismatch", resourceCulture);
            }
        }

        internal static string ItemTypeNotEqual {
            get {
                return ResourceManager.GetString("ItemTypeNotEqual", resourceCulture);
            }
        }

        internal static string ItemWithNoCreditItem {
            get {
                return ResourceManager.GetString("ItemWithNoCreditItem", resourceCulture);
            }
        }

        internal static string LengthInFileMismatch {
            get {
                return ResourceManager.GetString("LengthInFileMismatch", resourceCulture);
            }
        }

        internal static string MissingAFS1 {
            get {
                return ResourceManager.GetString("MissingAFS1", resourceCulture);
            }
        }

        internal static string MissingControlRecord {
            get {
                return ResourceManager.GetString("MissingControlRecord", resourceCulture);
            }
        }

        internal static string MissingFile {
            get {
                return ResourceManager.GetString("MissingFile", resourceCulture);
            }
        }

        internal static string MissingHeaderRecord {
            get {
                return ResourceManager.GetString("MissingHeaderRecord", resourceCulture);
            }
        }

        internal static string MissingImage {
            get {
                return ResourceManager.GetString("MissingImage", resourceCulture);
            }
        }

        internal static string No26or28 {
            get {
                return ResourceManager.GetString("No26or28", resourceCulture);
            }
        }

        internal static string No32or35 {
            get {
                return ResourceManager.GetString("No32or35", resourceCulture);
            }
        }

        internal static string NoAddenda {
            get {
                return ResourceManager.GetString("NoAddenda", resourceCulture);
            }
        }

        internal static string NotEnoughBytesInFile {
            get {
                return ResourceManager.GetString("NotEnoughBytesInFile", resourceCulture);
            }
        }

        internal static string OriginMatchesDestination {
            get {
                return ResourceManager.GetString("OriginMatchesDestination", resourceCulture);
            }
        }

        internal static string OverLimit {
            get {
                return ResourceManager.GetString("OverLimit", resourceCulture);
            }
        }

        internal static string ProtectedDataOverrun {
            get {
                return ResourceManager.GetString("ProtectedDataOverrun", resourceCulture);
            }
        }

        internal static string ReasonMatch {
            get {
                return ResourceManager.GetString("ReasonMatch", resourceCulture);
            }
        }

        internal static string RecordLength {
            get {
                return ResourceManager.GetString("RecordLength", resourceCulture);
            }
        }

        internal static string RecordMissing {
            get {
                return ResourceManager.GetString("RecordMissing", resourceCulture);
            }
        }

        internal static string RecordNotSupported {
            get {
                return ResourceManager.GetString("RecordNotSupported", resourceCulture);
            }
        }

        internal static string RecordNotValidForCollectionType {
            get {
                return ResourceManager.GetString("RecordNotValidForCollectionType", resourceCulture);
            }
        }

        internal static string RecordNotValidForCollectionTypeAndRecordType {
            get {
                return ResourceManager.GetString("RecordNotValidForCollectionTypeAndRecordType", resourceCulture);
            }
        }

        internal static string RecordNotValidForDocumentationType {
            get {
                return ResourceManager.GetString("RecordNotValidForDocumentationType", resourceCulture);
            }
        }

        internal static string RecordNotValidForRecordType {
            get {
                return ResourceManager.GetString("RecordNotValidForRecordType", resourceCulture);
            }
        }

        internal static string RecordOutOfOrder {
            get {
                return ResourceManager.GetString("RecordOutOfOrder", resourceCulture);
            }
        }

        internal static string RecordTypeNotSame {
            get {
                return ResourceManager.GetString("RecordTypeNotSame", resourceCulture);
            }
        }

        internal static string RegionNotEqual {
            get {
                return ResourceManager.GetString("RegionNotEqual", resourceCulture);
            }
        }

        internal static string RoutingNumberFormat {
            get {
                return ResourceManager.GetString("RoutingNumberFormat", resourceCulture);
            }
        }

        internal static string RoutingNumberNotUnique {
            get {
                return ResourceManager.GetString("RoutingNumberNotUnique", resourceCulture);
            }
        }

        internal static string SequenceNumberNotSequential {
            get {
                return ResourceManager.GetString("SequenceNumberNotSequential", resourceCulture);
            }
        }

        internal static string ShouldBeTTTTT_FFF {
            get {
                return ResourceManager.GetString("ShouldBeTTTTT_FFF", resourceCulture);
            }
        }

        internal static string StartOfProtectedDataTooBig {
            get {
                return ResourceManager.GetString("StartOfProtectedDataTooBig", resourceCulture);
            }
        }

        internal static string TooMany33 {
            get {
                return ResourceManager.GetString("TooMany33", resourceCulture);
            }
        }

        internal static string TooManyBytesInFile {
            get {
                return ResourceManager.GetString("TooManyBytesInFile", resourceCulture);
            }
        }

        internal static string TruncationIndicatorMissingY {
            get {
                return ResourceManager.GetString("TruncationIndicatorMissingY", resourceCulture);
            }
        }

        internal static string TruncationIndicatorNotN {
            get {
                return ResourceManager.GetString("TruncationIndicatorNotN", resourceCulture);
            }
        }

        internal static string TruncationIndicatorNoY {
            get {
                return ResourceManager.GetString("TruncationIndicatorNoY", resourceCulture);
            }
        }

        internal static string TruncationIndicatorOnlyOneY {
            get {
                return ResourceManager.GetString("TruncationIndicatorOnlyOneY", resourceCulture);
            }
        }

        internal static string UCDRange {
            get {
                return ResourceManager.GetString("UCDRange", resourceCulture);
            }
        }

        internal static string UnderLimit {
            get {
                return ResourceManager.GetString("UnderLimit", resourceCulture);
            }
        }

        internal static string UnrecognizedRecordType {
            get {
                return ResourceManager.GetString("UnrecognizedRecordType", resourceCulture);
            }
        }

        internal static string ValueDoesNotConform {
            get {
                return ResourceManager.GetString("ValueDoesNotConform", resourceCulture);
            }
        }

        internal static string ValueDoesNotMatchBundle {
            get {
                return ResourceManager.GetString("ValueDoesNotMatchBundle", resourceCulture);
            }
        }

        internal static string ValueDoesNotMatchCashLetter {
            get {
                return ResourceManager.GetString("ValueDoesNotMatchCashLetter", resourceCulture);
            }
        }

        internal static string ValueDoesNotMatchFile {
            get {
                return ResourceManager.GetString("ValueDoesNotMatchFile", resourceCulture);
            }
        }

        internal static string ValueDoesNotMatchItem {
            get {
                return ResourceManager.GetString("ValueDoesNotMatchItem", resourceCulture);
            }
        }

        internal static string ValueMustBePresentWithClippingOrigin {
            get {
                return ResourceManager.GetString("ValueMustBePresentWithClippingOrigin", resourceCulture);
            }
        }

        internal static string ValueMustBePresentWithCollectionType {
            get {
                return ResourceManager.GetString("ValueMustBePresentWithCollectionType", resourceCulture);
            }
        }

        internal static string ValueMustBePresentWithDocumentationType {
            get {
                return ResourceManager.GetString("ValueMustBePresentWithDocumentationType", resourceCulture);
            }
        }

        internal static string ValueMustBePresentWithImageIndicator {
            get {
                return ResourceManager.GetString("ValueMustBePresentWithImageIndicator", resourceCulture);
            }
        }

        internal static string ValueMustBePresentWithRecordType {
            get {
                return ResourceManager.GetString("ValueMustBePresentWithRecordType", resourceCulture);
            }
        }

        internal static string ValueMustBePresentWithReturnsIndicator {
            get {
                return ResourceManager.GetString("ValueMustBePresentWithReturnsIndicator", resourceCulture);
            }
        }

        internal static string ValueNotJustified {
            get {
                return ResourceManager.GetString("ValueNotJustified", resourceCulture);
            }
        }

        internal static string WorkTypeDoesNotMatchFile {
            get {
                return ResourceManager.GetString("WorkTypeDoesNotMatchFile", resourceCulture);
            }
        }
    }
}
#pragma warning restore 1591
