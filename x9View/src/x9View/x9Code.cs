namespace x9View
{
/// <summary>
/// Carries only a message; codes are compared by instance, as with the None sentinel.
/// </summary>
public class x9Code
{
  static public readonly x9Code None = new x9Code("");
  public x9Code(string message)
  {
    Message = message;
  }

  public string Message { get; private set; }
}


/// <summary>
/// Validation codes used in reports. Each is one shared static instance holding its message text
/// from amp.
/// </summary>
public class ampCode : x9Code
{
  #region Constructor
  public ampCode(string message) : base(message)
  {

  }

  #endregion

  #region ampCodes

  /// <summary>
  /// (From 42): The actual image size, e.g. 40000 bytes, does not match the image size noted in the <em>Image Data Length</em> field, e.g. 79000 bytes.
  /// </summary>
  static public readonly ampCode ActualImageSize                          = new ampCode(amp.ActualImageSize);
  /// <summary>
  /// (From 42): The <em>Bundle Addendum Count</em> value does not equal the number of Type 31, 32, or 33 Records physically present in the Bundle.
  /// </summary>
  static public readonly ampCode AddendumCountMismatch                    = new ampCode(amp.AddendumCountMismatch);
  /// <summary>
  /// (From 38): The control file specifies an item amount unequal to the sum of the item amounts detailed in the file.
  /// </summary>
  static public readonly ampCode AmountMismatch                           = new ampCode(amp.AmountMismatch);
  /// <summary>
  /// (From 26): It does not appear that <em>On-Us</em> data has improperly been placed to the right of the field intended to carry the Type 2 <em>Item Content</em>.
  /// </summary>
  static public readonly ampCode AuxOnUs                                  = new ampCode(amp.AuxOnUs);
  /// <summary>
  /// (From 26): The value is not within the range of valid values indicated in the specification.
  /// </summary>
  static public readonly ampCode BadRange                                 = new ampCode(amp.BadRange);
  /// <summary>
  /// (From 6): "Big <em>Endian</em>" data has been introduced into the system for processing.
  /// </summary>
  static public readonly ampCode BigEndian                                = new ampCode(amp.BigEndian);
  /// <summary>
  /// (From  6): Bit 1 of the Automated Processing Indicator must be set on to indicate the file contains Back Of File Data.
  /// </summary>
  static public readonly ampCode BOFDMustBeSet                            = new ampCode(amp.BOFDMustBeSet);
  /// <summary>
  /// Count Mismatch?
  /// </summary>
  static public readonly ampCode BundleCountMismatch                      = new ampCode(amp.CountMismatch);
  /// <summary>
  /// (From 33): The <em>Sequence</em> value is not unique within the data contained in a collection of bundles defined by a cash letter.
  /// </summary>
  static public readonly ampCode BundleNotUniqueWithinCashLetter          = new ampCode(amp.BundleNotUniqueWithinCashLetter);
  /// <summary>
  /// (From 9): The <em>Collection Type Indicator</em> field of the Type 90 record is valid, but not unique within the content of the file.
  /// </summary>
  static public readonly ampCode BundleNotUniqueWithinFile                = new ampCode(amp.BundleNotUniqueWithinFile);
  /// <summary>
  /// (From 33): The value of the <em>Bundle Business Date</em> field MUST be the same for all Bundles included within a cash letter.
  /// </summary>
  static public readonly ampCode BusinessDateMustBeTheSame                = new ampCode(amp.BusinessDateMustBeTheSame);
  /// <summary>
  /// (From 13): The value of the <em>Cash Letter ID</em> Field in the Type 10 record cannot be zero (all zeros).
  /// </summary>
  static public readonly ampCode CashLetterIDZero                         = new ampCode(amp.CashLetterIDZero);
  /// <summary>
  /// (From 13): The <em>ID</em> is not unique within the context of the file containing this Cash Letter.
  /// </summary>
  static public readonly ampCode CashLetterNotUniqueWithinFile            = new ampCode(amp.CashLetterNotUniqueWithinFile);
  /// <summary>
  /// (From 26): The check digit does not agree with the <em>Payor Bank Routing Number</em>, the <em>External Processing Code</em>, or the <em>Amount</em>.
  /// </summary>
  static public readonly ampCode CheckDigit                               = new ampCode(amp.CheckDigit);
  /// <summary>
  /// (From 7): The <em>Collection Type Indicator</em> Field of the Type 10 record does not match that of the Type 90 record.
  /// </summary>
  static public readonly ampCode CollectionTypeMustMatch                  = new ampCode(amp.CollectionTypeMustMatch);
  /// <summary>
  /// (From 33): The <em>Collection Type Indicator</em> field found in the <em>Cash Letter Business Header Record</em> (Type 10) is valid, but not unique within the content of the file.
  /// </summary>
  static public readonly ampCode CollectionTypeNotUniqueWithinFile        = new ampCode(amp.CollectionTypeNotUniqueWithinFile);
  /// <summary>
  /// (From 41): The <em>Contact Name</em> of the sending ECE may have be changed, in which case the original copy of the entire original ETI file needs to be returned.
  /// </summary>
  static public readonly ampCode ContactNameMismatch                      = new ampCode(amp.ContactNameMismatch);
  /// <summary>
  /// (From 33): The count specified in the control file differs from a physical count based on the number of records in the file.
  /// </summary>
  static public readonly ampCode CountMismatch                            = new ampCode(amp.CountMismatch);
  /// <summary>
  /// (From 33): The value of the <em>Credit or Debit Indicator</em> of the COD Analysis Record (Type 25) does not agree with the <em>Payor Bank Routing Number</em> of the 31 Record (Debit) or the <em>Paying Bank Routing Number</em> (Credit) of the 61 Record.
  /// </summary>
  static public readonly ampCode CreditDebitMismatch                      = new ampCode(amp.CreditDebitMismatch);
  /// <summary>
  /// (From 26): This field must contain a fill character if the block containing the item is not protected.
  /// </summary>
  static public readonly ampCode CurrencyIndicatorNotEqual                = new ampCode(amp.CurrencyIndicatorNotEqual);
  /// <summary>
  /// (From 13): Specifies wrong data length when compared with the <em>Total Record Length Being Submitted</em> data in the Transmission Trailer Control Record.
  /// </summary>
  static public readonly ampCode DataLengthMismatch                       = new ampCode(amp.DataLengthMismatch);
  /// <summary>
  /// (From 26): Data stored on tape magnetically using the Extended Binary-Coded Decimal Interchange Code.
  /// </summary>
  static public readonly ampCode EBCDIC                                   = new ampCode(amp.EBCDIC);
  /// <summary>
  /// (From 13): The file is not the copy the ECE sent.  Original files must be returned to this ECE.
  /// </summary>
  static public readonly ampCode ECEFileMismatch                          = new ampCode(amp.ECEFileMismatch);
  /// <summary>
  /// (From 26): The value in the <em>Sending ECE's Routing Number</em> field MUST NOT contain the same value as the <em>Destination Endpoint's Routing Number</em> field.
  /// </summary>
  static public readonly ampCode ECEMatchesDestination                    = new ampCode(amp.ECEMatchesDestination);
  /// <summary>
  /// (From 26): The entire Check Image File (CIF) is missing; i.e. there is no content it.
  /// </summary>
  static public readonly ampCode EmptyFile                                = new ampCode(amp.EmptyFile);
  /// <summary>
  /// (From 42): The value of the <em>Ancillary Data Indicator</em> field of the Type 50 image view detail record is undefined.
  /// </summary>
  static public readonly ampCode FieldUseAncillaryDataIndicator           = new ampCode(amp.FieldUseAncillaryDataIndicator);
  /// <summary>
  /// (From 42): The Type 50 image view detail record values for the sub fields of the <em>Image Creator's Use</em> field is undefined when there is a value of '1' in the <em>Digital Certificate Indicator</em> field.
  /// </summary>
  static public readonly ampCode FieldUseDigitalCertificateIndicator      = new ampCode(amp.FieldUseDigitalCertificateIndicator);
  /// <summary>
  /// (From 42): The Type 50 image view detail record values for the sub fields of the <em>Image Creator's Use</em> field is undefined when there is a value of '1' in the <em>Digital Signature Indicator</em> field.
  /// </summary>
  static public readonly ampCode FieldUseDigitalSignatureIndicator        = new ampCode(amp.FieldUseDigitalSignatureIndicator);
  /// <summary>
  /// (From 42): The value of the <em>Image Indicator</em> field of the Type 50 image view detail record is undefined.
  /// </summary>
  static public readonly ampCode FieldUseImageIndicator                   = new ampCode(amp.FieldUseImageIndicator);
  /// <summary>
  /// process aborted.  access to file denied
  /// </summary>
  static public readonly ampCode FileAccessDenied                           = new ampCode(amp.FileAccessDenied);
  /// <summary>
  /// no path was specified.
  /// </summary>
  static public readonly ampCode FileBadPath                              = new ampCode(amp.FileBadPath);
  /// <summary>
  /// file does not exist
  /// </summary>
  static public readonly ampCode FileDoesNotExist                         = new ampCode(amp.FileDoesNotExist);
  /// <summary>
  /// The file is too big.
  /// </summary>
  static public readonly ampCode FileTooBig                               = new ampCode(amp.FileTooBig);
  /// <summary>
  /// (from 15): Within the context of an image exchange network, the value identifying the financial institution in the <em>Sending ECE's Routing Number</em> field MUST NOT match the value identifying the financial institution in the <em>Destination Endpoint's Routing Number</em> field.
  /// </summary>
  static public readonly ampCode FinancialInstitutionNumberMustNotMatch   = new ampCode(amp.FinancialInstitutionNumberMustNotMatch);
  /// <summary>
  /// (From 33): The value must be greater than 0.
  /// </summary>
  static public readonly ampCode GreaterThanZero                          = new ampCode(amp.GreaterThanZero);
  /// <summary>
  /// (From 9): Length mismatch
  /// </summary>
  static public readonly ampCode HasLengths                               = new ampCode(amp.HasLengths);
  /// <summary>
  /// (From 33): The <em>ECE Institution Item Sequence Number</em> is not unique within the context of a cash letter
  /// </summary>
  static public readonly ampCode IDNotUniqueWithinCashLetter              = new ampCode(amp.IDNotUniqueWithinCashLetter);
  /// <summary>
  /// (From 14): The <em>ECE Institution Item Sequence Number</em> is not unique within the context of a cash letter for a specific business date.
  /// </summary>
  static public readonly ampCode IDNotUniqueWithinCashLetterBusinessDate  = new ampCode(amp.IDNotUniqueWithinCashLetterBusinessDate);
  /// <summary>
  /// (From 14): The <em>Cash Letter ID</em> is not unique across all Cash Letters in the file.
  /// </summary>
  static public readonly ampCode IDNotUniqueWithinFile                    = new ampCode(amp.IDNotUniqueWithinFile);
  /// <summary>
  /// (From 25): The specified value in the Image Creator's Routing Number field in the Image View Detail Record (Type 50) may not match the value for the image creator identified in the <em>Image Creator Endpoint's Routing Number</em> field of the Image View Data Record (Type 52).
  /// </summary>
  static public readonly ampCode ImageCreatorMismatch                     = new ampCode(amp.ImageCreatorMismatch);
  /// <summary>
  /// The Type 52 image length does not match the length in the Type 50 record.
  /// </summary>
  static public readonly ampCode ImageDataInconsistent                    = new ampCode(amp.ImageDataInconsistent);
  /// <summary>
  /// (From 42): Image does not conform to file length and width standards in the Image Quality and Usability Assessment specification.
  /// </summary>
  static public readonly ampCode ImageDoesNotConform                      = new ampCode(amp.ImageDoesNotConform);
  /// <summary>
  /// The size of the Image View Data Record is Zero.
  /// </summary>
  static public readonly ampCode ImageDataSizeZero                        = new ampCode(amp.ImageDataSizeZero);
  /// <summary>
  /// (From 13): The image records within the bundle are not in order (this can be tape, image and end of item record).
  /// </summary>
  static public readonly ampCode ImageOrder                               = new ampCode(amp.ImageOrder);
  /// <summary>
  /// The image is back, but expected front.
  /// </summary>
  static public readonly ampCode ImageShouldBeBack                        = new ampCode(amp.ImageShouldBeBack);
  /// <summary>
  /// The image is front, but expected back.
  /// </summary>
  static public readonly ampCode ImageShouldBeFront                        = new ampCode(amp.ImageShouldBeFront);
  /// <summary>
  /// The image is too big to be sent.
  /// </summary>
  static public readonly ampCode ImageTooBig                              = new ampCode(amp.ImageTooBig);
  /// <summary>
  /// The size indicated in the 50 record (ImageviewDetail) must match the TIFF size
  /// </summary>
  static public readonly ampCode ImageViewSizeMismatch                    = new ampCode(amp.ImageViewSizeMismatch);
  /// <summary>
  /// The expected length of User Data is 60 bytes.
  /// </summary>
  static public readonly ampCode IncorrectUserDataLength                  = new ampCode(amp.IncorrectUserDataLength);
  /// <summary>
  /// Invalid Character
  /// </summary>
  static public readonly ampCode InvalidCharacter                         = new ampCode(amp.InvalidCharacter);
  /// <summary>
  /// (From 27): All item images within the Bundle (e.g front and back representations) are to be considered as one item.
  /// </summary>
  static public readonly ampCode ItemImages                               = new ampCode(amp.ItemImages);
  /// <summary>
  /// The records listed indicate that the item is truncated.
  /// </summary>
  static public readonly ampCode ItemIsTruncated                          = new ampCode(amp.ItemIsTruncated);
  /// <summary>
  /// (From 88): The value of the <em>ECE Institution Item Sequence Number</em> and <em>MICR Valid Indicator</em> is not unique only for items not bearing a uniquely assigned 'On Us' content for a specific business date.
  /// </summary>
  static public readonly ampCode ItemNotUniqueForDate                     = new ampCode(amp.ItemNotUniqueForDate);
  /// <summary>
  /// The is not unique in the Bundle
  /// </summary>
  static public readonly ampCode ItemNotUniqueWithinBundle                = new ampCode(amp.ItemNotUniqueWithinBundle);
  /// <summary>
  /// The is not unique in the Cash Letter
  /// </summary>
  static public readonly ampCode ItemNotUniqueWithinCashLetter            = new ampCode(amp.ItemNotUniqueWithinCashLetter);
  /// <summary>
  /// The is not unique in the File
  /// </summary>
  static public readonly ampCode ItemNotUniqueWithinFile                  = new ampCode(amp.ItemNotUniqueWithinFile);
  /// <summary>
  /// The value in the <em>ECE Institution Item Sequence Number</em> field of the Image View Data Record (Type 52) does not match the value in the same field in the corresponding Image View Detail Record (Type 50).
  /// </summary>
  static public readonly ampCode ItemSequenceNumberMismatch               = new ampCode(amp.ItemSequenceNumberMismatch);
  /// <summary>
  /// The Item Type Indicator field in the Check Detail Record does not match the proper indicator for the item's type (50 Record Only vs. 50 and 61 Record pair)
  /// </summary>
  static public readonly ampCode ItemTypeNotEqual                         = new ampCode(amp.ItemTypeNotEqual);
  /// <summary>
  /// (From 26): The item level data contained in a 61 record with no matched 25 record.
  /// </summary>
  static public readonly ampCode ItemWithNoCreditItem                     = new ampCode(amp.ItemWithNoCreditItem);
  /// <summary>
  /// (From 26): The actual length of the file is not the same length as the one specified in the control.
  /// </summary>
  static public readonly ampCode LengthInFileMismatch                     = new ampCode(amp.LengthInFileMismatch);
  /// <summary>
  /// The 03 record must preceed all bundles.
  /// </summary>
  static public readonly ampCode MissingAFS1                              = new ampCode(amp.MissingAFS1);
  /// <summary>
  /// The control record is missing where required.
  /// </summary>
  static public readonly ampCode MissingControlRecord                     = new ampCode(amp.MissingControlRecord);
  /// <summary>
  /// The entire source file is missing.
  /// </summary>
  static public readonly ampCode MissingFile                              = new ampCode(amp.MissingFile);
  /// <summary>
  /// The header record is missing where required.
  /// </summary>
  static public readonly ampCode MissingHeaderRecord                      = new ampCode(amp.MissingHeaderRecord);
  /// <summary>
  /// (From 27): An <em>Item</em> is expected to have at least one image associated with it (usually there are at least two - front and rear).
  /// </summary>
  static public readonly ampCode MissingImage                             = new ampCode(amp.MissingImage);
  /// <summary>
  /// (From 33): The file is missing either a 2x or 3x record sequence.
  /// </summary>
  static public readonly ampCode No26or28                                 = new ampCode(amp.No26or28);
  /// <summary>
  /// (From 33): The file is missing either a 3x or 5x record sequence.
  /// </summary>
  static public readonly ampCode No32or35                                 = new ampCode(amp.No32or35);
  /// <summary>
  /// (From 27): An <em>Addenda Record</em> is expected for MICR repairs, POP, Branch, RCK, etc.
  /// </summary>
  static public readonly ampCode NoAddenda                                = new ampCode(amp.NoAddenda);
  /// <summary>
  /// The total processed bytes is less than that specified in the control file.
  /// </summary>
  static public readonly ampCode NotEnoughBytesInFile                     = new ampCode(amp.NotEnoughBytesInFile);
  /// <summary>
  /// (From 26): The value in the <em>Origin's Routing Number</em> field in the <em>Cash Letter Control Record</em> (Type 90) MUST NOT contain the same value as the <em>Destination Endpoint's Routing Number</em> field of the Cash Letter Header Record (Type 10).
  /// </summary>
  static public readonly ampCode OriginMatchesDestination                 = new ampCode(amp.OriginMatchesDestination);
  /// <summary>
  /// The total file size is larger than that specified in the control file.
  /// </summary>
  static public readonly ampCode OverLimit                                = new ampCode(amp.OverLimit);
  /// <summary>
  /// (From 26): The pointer points beyond the protected blocks of the file.
  /// </summary>
  static public readonly ampCode ProtectedDataOverrun                     = new ampCode(amp.ProtectedDataOverrun);
  /// <summary>
  /// (From 26): The reason for repair on an addendum does not match the repair indicator on the check detail record for the repair for the related item.
  /// </summary>
  static public readonly ampCode ReasonMatch                              = new ampCode(amp.ReasonMatch);
  /// <summary>
  /// (From 26): The length of the record is not of the proper length for the record type type.
  /// </summary>
  static public readonly ampCode RecordLength                             = new ampCode(amp.RecordLength);
  /// <summary>
  /// (From 42): The record type indicated is not valid for the collection type indicated of the file.
  /// </summary>
  static public readonly ampCode RecordNotValidForCollectionType          = new ampCode(amp.RecordNotValidForCollectionType);
  /// <summary>
  /// (From 42): The record type indicated is not valid for the documentation type indicated of the file.
  /// </summary>
  static public readonly ampCode RecordNotValidForDocumentationType       = new ampCode(amp.RecordNotValidForDocumentationType);
  /// <summary>
  /// (From 27): The record type indicated is not valid for the file.
  /// </summary>
  static public readonly ampCode RecordNotValidForRecordType              = new ampCode(amp.RecordNotValidForRecordType);
  /// <summary>
  /// (From 33): The record is missing form the file.
  /// </summary>
  static public readonly ampCode RecordMissing                            = new ampCode(amp.RecordMissing);
  /// <summary>
  /// (From 33): This field is required.
  /// </summary>
  static public readonly ampCode RecordNotSupported                       = new ampCode(amp.RecordNotSupported);
  /// <summary>
  /// (From 33): The record is not in the required order.
  /// </summary>
  static public readonly ampCode RecordOutOfOrder                         = new ampCode(amp.RecordOutOfOrder);
  /// <summary>
  /// The two records types should match (i.e. image and data view.)
  /// </summary>
  static public readonly ampCode RecordTypeNotSame                        = new ampCode(amp.RecordTypeNotSame);
  /// <summary>
  /// (From 33): The Region is not the same as either the ANSI routing prefix of the bank's routing number or the region of the financial agent.
  /// </summary>
  static public readonly ampCode RegionNotEqual                           = new ampCode(amp.RegionNotEqual);
  /// <summary>
  /// (From 9): The routing number supplied does not contain a valid Federal Reserve Routing Number prefix.  Note: This error would typically be generated by the detection of inaccurate characters obtained from the MICR line.  The valid range for FRB Routing Numbers (excluding the check digit) is 000000000 - 123456789 and 130000000 - 321271714.
  /// </summary>
  static public readonly ampCode RoutingNumberFormat                      = new ampCode(amp.RoutingNumberFormat);
  /// <summary>
  /// (From 9): The routing number already exist in another credit item.  A second debit is not allowed.
  /// </summary>
  static public readonly ampCode RoutingNumberNotUnique                   = new ampCode(amp.RoutingNumberNotUnique);
  /// <summary>
  /// (From 13): The cash letter id's are not sequential.
  /// </summary>
  static public readonly ampCode SequenceNumberNotSequential              = new ampCode(amp.SequenceNumberNotSequential);
  /// <summary>
  /// The Routing Number is not the proper format.
  /// </summary>
  static public readonly ampCode ShouldBeTTTTT_FFF                        = new ampCode(amp.ShouldBeTTTTT_FFF);
  /// <summary>
  /// (From 16): The value in the <em>Starting Position of Protected Data</em> sub field is greater than 999.
  /// </summary>
  static public readonly ampCode StartOfProtectedDataTooBig               = new ampCode(amp.StartOfProtectedDataTooBig);
  /// <summary>
  /// (From 27): 33 records are intended to be used only for microfilm renditions.
  /// </summary>
  static public readonly ampCode TooMany33                                = new ampCode(amp.TooMany33);
  /// <summary>
  /// (From 13): There are more bytes in the file then specified in the control.
  /// </summary>
  static public readonly ampCode TooManyBytesInFile                       = new ampCode(amp.TooManyBytesInFile);
  /// <summary>
  /// (From 27): The <em>Truncation Indicator</em> is marked 'N', but the item is truncated.
  /// </summary>
  static public readonly ampCode TruncationIndicatorMissingY              = new ampCode(amp.TruncationIndicatorMissingY);
  /// <summary>
  /// (From 42): The <em>Truncation Indicator</em> field of the image detail record must be set to 'Y' when there are no check detail records nor image records for an Item, i.e. to report an orphan addendum.
  /// </summary>
  static public readonly ampCode TruncationIndicatorNotN                  = new ampCode(amp.TruncationIndicatorNotN);
  /// <summary>
  /// (From 42): The <em>Truncation Indicator</em> field of a check detail record must be set to 'Y' to report an orphaned 52 (images without an item).
  /// </summary>
  static public readonly ampCode TruncationIndicatorNoY                   = new ampCode(amp.TruncationIndicatorNoY);
  /// <summary>
  /// (From 27): The 2X record may not be the first record in a paired record sequence.
  /// </summary>
  static public readonly ampCode TruncationIndicatorOnlyOneY              = new ampCode(amp.TruncationIndicatorOnlyOneY);
  /// <summary>
  /// (From 13): Attempting to match a number with a range, and it does not fit there.  The UCD analysis is replaced with an indeterminate value.
  /// </summary>
  static public readonly ampCode UCDRange                                 = new ampCode(amp.UCDRange);
  /// <summary>
  /// (From 180): The total file size is less than that specified in the control file.  This ERROR CODE is RESERVED.
  /// </summary>
  static public readonly ampCode UnderLimit                               = new ampCode(amp.UnderLimit);
  /// <summary>
  /// (From 27): The record type indicated is either invalid or not allowed.
  /// </summary>
  static public readonly ampCode UnrecognizedRecordType                   = new ampCode(amp.UnrecognizedRecordType);
  /// <summary>
  /// (From 27): The value in the field does not conform to valid values as indicated in the specification.
  /// </summary>
  static public readonly ampCode ValueDoesNotConform                     = new ampCode(amp.ValueDoesNotConform);
  /// <summary>
  /// (From 33): The value does not match any value for this field from items in the bundle.
  /// </summary>
  static public readonly ampCode ValueDoesNotMatchBundle                    = new ampCode(amp.ValueDoesNotMatchBundle);
  /// <summary>
  /// (From 33): The value does not match any value for this field from bundles in the cash letter.
  /// </summary>
  static public readonly ampCode ValueDoesNotMatchCashLetter                    = new ampCode(amp.ValueDoesNotMatchCashLetter);
  /// <summary>
  /// (From 33): The value does not match any value for this field from other cash letters in the file.
  /// </summary>
  static public readonly ampCode ValueDoesNotMatchFile                    = new ampCode(amp.ValueDoesNotMatchFile);
  /// <summary>
  /// (From 33): The value does not match any value for this field from images in the item.
  /// </summary>
  static public readonly ampCode ValueDoesNotMatchItem                          = new ampCode(amp.ValueDoesNotMatchItem);
  /// <summary>
  /// (From 33): The field is required when there a value identifying a non-bank clipping origin e.g. <em>Check Type</em> is '700' or higher.
  /// </summary>
  static public readonly ampCode ValueMustBePresentWithClippingOrigin     = new ampCode(amp.ValueMustBePresentWithClippingOrigin);
  /// <summary>
  /// (From 33): The field is required when there a value identifying a <em>Collection Type</em> of 'Miscellaneous, Other, or for Savings Bond processing' is present.
  /// </summary>
  static public readonly ampCode ValueMustBePresentWithCollectionType     = new ampCode(amp.ValueMustBePresentWithCollectionType);
  /// <summary>
  /// (From 33): The field is required when there a value identifying other than 'Loan Documents' is present.
  /// </summary>
  static public readonly ampCode ValueMustBePresentWithDocumentationType  = new ampCode(amp.ValueMustBePresentWithDocumentationType);
  /// <summary>
  /// (From 33): The field is required when there a value identifying the image as having a clear or blurred image or an encrypted item.
  /// </summary>
  static public readonly ampCode ValueMustBePresentWithImageIndicator     = new ampCode(amp.ValueMustBePresentWithImageIndicator);
  /// <summary>
  /// (From 33): The field is required when there a value identifying a <em>Collection Type</em> of 'Return' is present.
  /// </summary>
  static public readonly ampCode ValueMustBePresentWithRecordType         = new ampCode(amp.ValueMustBePresentWithRecordType);
  /// <summary>
  /// (From 33): The field is required with a value of 3, 4, or 5 in the <em>Payor Bank Business End Point</em> when the endpoint code contains a value of '8'.
  /// </summary>
  static public readonly ampCode ValueMustBePresentWithReturnsIndicator   = new ampCode(amp.ValueMustBePresentWithReturnsIndicator);
  /// <summary>
  /// (From 42): The value is expected to to be right justified within the space provided and is instead right justified.
  /// </summary>
  static public readonly ampCode ValueNotJustified                        = new ampCode(amp.ValueNotJustified);
  /// <summary>
  /// (From 27): The Work Type indicator does not match between the file and bundle
  /// </summary>
  static public readonly ampCode WorkTypeDoesNotMatchFile                 = new ampCode(amp.WorkTypeDoesNotMatchFile);
  #endregion
}
}
