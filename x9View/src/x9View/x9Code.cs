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
public class draleTro : x9Code
{
  #region Constructor
  public draleTro(string message) : base(message)
  {

  }

  #endregion

  #region draleTros

  /// <summary>
  /// (From 42): The actual image size, e.g. 40000 bytes, does not match the image size noted in the <em>Image Data Length</em> field, e.g. 79000 bytes.
  /// </summary>
  static public readonly draleTro ActualImageSize                          = new draleTro(amp.ActualImageSize);
  /// <summary>
  /// (From 42): The <em>Bundle Addendum Count</em> value does not equal the number of Type 31, 32, or 33 Records physically present in the Bundle.
  /// </summary>
  static public readonly draleTro AddendumCountMismatch                    = new draleTro(amp.AddendumCountMismatch);
  /// <summary>
  /// (From 38): The control file specifies an item amount unequal to the sum of the item amounts detailed in the file.
  /// </summary>
  static public readonly draleTro AmountMismatch                           = new draleTro(amp.AmountMismatch);
  /// <summary>
  /// (From 26): It does not appear that <em>On-Us</em> data has improperly been placed to the right of the field intended to carry the Type 2 <em>Item Content</em>.
  /// </summary>
  static public readonly draleTro AuxOnUs                                  = new draleTro(amp.AuxOnUs);
  /// <summary>
  /// (From 26): The value is not within the range of valid values indicated in the specification.
  /// </summary>
  static public readonly draleTro BadRange                                 = new draleTro(amp.BadRange);
  /// <summary>
  /// (From 6): "Big <em>Endian</em>" data has been introduced into the system for processing.
  /// </summary>
  static public readonly draleTro BigEndian                                = new draleTro(amp.BigEndian);
  /// <summary>
  /// (From  6): Bit 1 of the Automated Processing Indicator must be set on to indicate the file contains Back Of File Data.
  /// </summary>
  static public readonly draleTro BOFDMustBeSet                            = new draleTro(amp.BOFDMustBeSet);
  /// <summary>
  /// Count Mismatch?
  /// </summary>
  static public readonly draleTro BundleCountMismatch                      = new draleTro(amp.CountMismatch);
  /// <summary>
  /// (From 33): The <em>Sequence</em> value is not unique within the data contained in a collection of bundles defined by a cash letter.
  /// </summary>
  static public readonly draleTro BundleNotUniqueWithinCashLetter          = new draleTro(amp.BundleNotUniqueWithinCashLetter);
  /// <summary>
  /// (From 9): The <em>Collection Type Indicator</em> field of the Type 90 record is valid, but not unique within the content of the file.
  /// </summary>
  static public readonly draleTro BundleNotUniqueWithinFile                = new draleTro(amp.BundleNotUniqueWithinFile);
  /// <summary>
  /// (From 33): The value of the <em>Bundle Business Date</em> field MUST be the same for all Bundles included within a cash letter.
  /// </summary>
  static public readonly draleTro BusinessDateMustBeTheSame                = new draleTro(amp.BusinessDateMustBeTheSame);
  /// <summary>
  /// (From 13): The value of the <em>Cash Letter ID</em> Field in the Type 10 record cannot be zero (all zeros).
  /// </summary>
  static public readonly draleTro CashLetterIDZero                         = new draleTro(amp.CashLetterIDZero);
  /// <summary>
  /// (From 13): The <em>ID</em> is not unique within the context of the file containing this Cash Letter.
  /// </summary>
  static public readonly draleTro CashLetterNotUniqueWithinFile            = new draleTro(amp.CashLetterNotUniqueWithinFile);
  /// <summary>
  /// (From 26): The check digit does not agree with the <em>Payor Bank Routing Number</em>, the <em>External Processing Code</em>, or the <em>Amount</em>.
  /// </summary>
  static public readonly draleTro CheckDigit                               = new draleTro(amp.CheckDigit);
  /// <summary>
  /// (From 7): The <em>Collection Type Indicator</em> Field of the Type 10 record does not match that of the Type 90 record.
  /// </summary>
  static public readonly draleTro CollectionTypeMustMatch                  = new draleTro(amp.CollectionTypeMustMatch);
  /// <summary>
  /// (From 33): The <em>Collection Type Indicator</em> field found in the <em>Cash Letter Business Header Record</em> (Type 10) is valid, but not unique within the content of the file.
  /// </summary>
  static public readonly draleTro CollectionTypeNotUniqueWithinFile        = new draleTro(amp.CollectionTypeNotUniqueWithinFile);
  /// <summary>
  /// (From 41): The <em>Contact Name</em> of the sending ECE may have be changed, in which case the original copy of the entire original ETI file needs to be returned.
  /// </summary>
  static public readonly draleTro ContactNameMismatch                      = new draleTro(amp.ContactNameMismatch);
  /// <summary>
  /// (From 33): The count specified in the control file differs from a physical count based on the number of records in the file.
  /// </summary>
  static public readonly draleTro CountMismatch                            = new draleTro(amp.CountMismatch);
  /// <summary>
  /// (From 33): The value of the <em>Credit or Debit Indicator</em> of the COD Analysis Record (Type 25) does not agree with the <em>Payor Bank Routing Number</em> of the 31 Record (Debit) or the <em>Paying Bank Routing Number</em> (Credit) of the 61 Record.
  /// </summary>
  static public readonly draleTro CreditDebitMismatch                      = new draleTro(amp.CreditDebitMismatch);
  /// <summary>
  /// (From 26): This field must contain a fill character if the block containing the item is not protected.
  /// </summary>
  static public readonly draleTro CurrencyIndicatorNotEqual                = new draleTro(amp.CurrencyIndicatorNotEqual);
  /// <summary>
  /// (From 13): Specifies wrong data length when compared with the <em>Total Record Length Being Submitted</em> data in the Transmission Trailer Control Record.
  /// </summary>
  static public readonly draleTro DataLengthMismatch                       = new draleTro(amp.DataLengthMismatch);
  /// <summary>
  /// (From 26): Data stored on tape magnetically using the Extended Binary-Coded Decimal Interchange Code.
  /// </summary>
  static public readonly draleTro EBCDIC                                   = new draleTro(amp.EBCDIC);
  /// <summary>
  /// (From 13): The file is not the copy the ECE sent.  Original files must be returned to this ECE.
  /// </summary>
  static public readonly draleTro ECEFileMismatch                          = new draleTro(amp.ECEFileMismatch);
  /// <summary>
  /// (From 26): The value in the <em>Sending ECE's Routing Number</em> field MUST NOT contain the same value as the <em>Destination Endpoint's Routing Number</em> field.
  /// </summary>
  static public readonly draleTro ECEMatchesDestination                    = new draleTro(amp.ECEMatchesDestination);
  /// <summary>
  /// (From 26): The entire Check Image File (CIF) is missing; i.e. there is no content it.
  /// </summary>
  static public readonly draleTro EmptyFile                                = new draleTro(amp.EmptyFile);
  /// <summary>
  /// (From 42): The value of the <em>Ancillary Data Indicator</em> field of the Type 50 image view detail record is undefined.
  /// </summary>
  static public readonly draleTro FieldUseAncillaryDataIndicator           = new draleTro(amp.FieldUseAncillaryDataIndicator);
  /// <summary>
  /// (From 42): The Type 50 image view detail record values for the sub fields of the <em>Image Creator's Use</em> field is undefined when there is a value of '1' in the <em>Digital Certificate Indicator</em> field.
  /// </summary>
  static public readonly draleTro FieldUseDigitalCertificateIndicator      = new draleTro(amp.FieldUseDigitalCertificateIndicator);
  /// <summary>
  /// (From 42): The Type 50 image view detail record values for the sub fields of the <em>Image Creator's Use</em> field is undefined when there is a value of '1' in the <em>Digital Signature Indicator</em> field.
  /// </summary>
  static public readonly draleTro FieldUseDigitalSignatureIndicator        = new draleTro(amp.FieldUseDigitalSignatureIndicator);
  /// <summary>
  /// (From 42): The value of the <em>Image Indicator</em> field of the Type 50 image view detail record is undefined.
  /// </summary>
  static public readonly draleTro FieldUseImageIndicator                   = new draleTro(amp.FieldUseImageIndicator);
  /// <summary>
  /// process aborted.  access to file denied
  /// </summary>
  static public readonly draleTro FileAccessDenied                           = new draleTro(amp.FileAccessDenied);
  /// <summary>
  /// no path was specified.
  /// </summary>
  static public readonly draleTro FileBadPath                              = new draleTro(amp.FileBadPath);
  /// <summary>
  /// file does not exist
  /// </summary>
  static public readonly draleTro FileDoesNotExist                         = new draleTro(amp.FileDoesNotExist);
  /// <summary>
  /// The file is too big.
  /// </summary>
  static public readonly draleTro FileTooBig                               = new draleTro(amp.FileTooBig);
  /// <summary>
  /// (from 15): Within the context of an image exchange network, the value identifying the financial institution in the <em>Sending ECE's Routing Number</em> field MUST NOT match the value identifying the financial institution in the <em>Destination Endpoint's Routing Number</em> field.
  /// </summary>
  static public readonly draleTro FinancialInstitutionNumberMustNotMatch   = new draleTro(amp.FinancialInstitutionNumberMustNotMatch);
  /// <summary>
  /// (From 33): The value must be greater than 0.
  /// </summary>
  static public readonly draleTro GreaterThanZero                          = new draleTro(amp.GreaterThanZero);
  /// <summary>
  /// (From 9): Length mismatch
  /// </summary>
  static public readonly draleTro HasLengths                               = new draleTro(amp.HasLengths);
  /// <summary>
  /// (From 33): The <em>ECE Institution Item Sequence Number</em> is not unique within the context of a cash letter
  /// </summary>
  static public readonly draleTro IDNotUniqueWithinCashLetter              = new draleTro(amp.IDNotUniqueWithinCashLetter);
  /// <summary>
  /// (From 14): The <em>ECE Institution Item Sequence Number</em> is not unique within the context of a cash letter for a specific business date.
  /// </summary>
  static public readonly draleTro IDNotUniqueWithinCashLetterBusinessDate  = new draleTro(amp.IDNotUniqueWithinCashLetterBusinessDate);
  /// <summary>
  /// (From 14): The <em>Cash Letter ID</em> is not unique across all Cash Letters in the file.
  /// </summary>
  static public readonly draleTro IDNotUniqueWithinFile                    = new draleTro(amp.IDNotUniqueWithinFile);
  /// <summary>
  /// (From 25): The specified value in the Image Creator's Routing Number field in the Image View Detail Record (Type 50) may not match the value for the image creator identified in the <em>Image Creator Endpoint's Routing Number</em> field of the Image View Data Record (Type 52).
  /// </summary>
  static public readonly draleTro ImageCreatorMismatch                     = new draleTro(amp.ImageCreatorMismatch);
  /// <summary>
  /// The Type 52 image length does not match the length in the Type 50 record.
  /// </summary>
  static public readonly draleTro ImageDataInconsistent                    = new draleTro(amp.ImageDataInconsistent);
  /// <summary>
  /// (From 42): Image does not conform to file length and width standards in the Image Quality and Usability Assessment specification.
  /// </summary>
  static public readonly draleTro ImageDoesNotConform                      = new draleTro(amp.ImageDoesNotConform);
  /// <summary>
  /// The size of the Image View Data Record is Zero.
  /// </summary>
  static public readonly draleTro ImageDataSizeZero                        = new draleTro(amp.ImageDataSizeZero);
  /// <summary>
  /// (From 13): The image records within the bundle are not in order (this can be tape, image and end of item record).
  /// </summary>
  static public readonly draleTro ImageOrder                               = new draleTro(amp.ImageOrder);
  /// <summary>
  /// The image is back, but expected front.
  /// </summary>
  static public readonly draleTro ImageShouldBeBack                        = new draleTro(amp.ImageShouldBeBack);
  /// <summary>
  /// The image is front, but expected back.
  /// </summary>
  static public readonly draleTro ImageShouldBeFront                        = new draleTro(amp.ImageShouldBeFront);
  /// <summary>
  /// The image is too big to be sent.
  /// </summary>
  static public readonly draleTro ImageTooBig                              = new draleTro(amp.ImageTooBig);
  /// <summary>
  /// The size indicated in the 50 record (ImageviewDetail) must match the TIFF size
  /// </summary>
  static public readonly draleTro ImageViewSizeMismatch                    = new draleTro(amp.ImageViewSizeMismatch);
  /// <summary>
  /// The expected length of User Data is 60 bytes.
  /// </summary>
  static public readonly draleTro IncorrectUserDataLength                  = new draleTro(amp.IncorrectUserDataLength);
  /// <summary>
  /// Invalid Character
  /// </summary>
  static public readonly draleTro InvalidCharacter                         = new draleTro(amp.InvalidCharacter);
  /// <summary>
  /// (From 27): All item images within the Bundle (e.g front and back representations) are to be considered as one item.
  /// </summary>
  static public readonly draleTro ItemImages                               = new draleTro(amp.ItemImages);
  /// <summary>
  /// The records listed indicate that the item is truncated.
  /// </summary>
  static public readonly draleTro ItemIsTruncated                          = new draleTro(amp.ItemIsTruncated);
  /// <summary>
  /// (From 88): The value of the <em>ECE Institution Item Sequence Number</em> and <em>MICR Valid Indicator</em> is not unique only for items not bearing a uniquely assigned 'On Us' content for a specific business date.
  /// </summary>
  static public readonly draleTro ItemNotUniqueForDate                     = new draleTro(amp.ItemNotUniqueForDate);
  /// <summary>
  /// The is not unique in the Bundle
  /// </summary>
  static public readonly draleTro ItemNotUniqueWithinBundle                = new draleTro(amp.ItemNotUniqueWithinBundle);
  /// <summary>
  /// The is not unique in the Cash Letter
  /// </summary>
  static public readonly draleTro ItemNotUniqueWithinCashLetter            = new draleTro(amp.ItemNotUniqueWithinCashLetter);
  /// <summary>
  /// The is not unique in the File
  /// </summary>
  static public readonly draleTro ItemNotUniqueWithinFile                  = new draleTro(amp.ItemNotUniqueWithinFile);
  /// <summary>
  /// The value in the <em>ECE Institution Item Sequence Number</em> field of the Image View Data Record (Type 52) does not match the value in the same field in the corresponding Image View Detail Record (Type 50).
  /// </summary>
  static public readonly draleTro ItemSequenceNumberMismatch               = new draleTro(amp.ItemSequenceNumberMismatch);
  /// <summary>
  /// The Item Type Indicator field in the Check Detail Record does not match the proper indicator for the item's type (50 Record Only vs. 50 and 61 Record pair)
  /// </summary>
  static public readonly draleTro ItemTypeNotEqual                         = new draleTro(amp.ItemTypeNotEqual);
  /// <summary>
  /// (From 26): The item level data contained in a 61 record with no matched 25 record.
  /// </summary>
  static public readonly draleTro ItemWithNoCreditItem                     = new draleTro(amp.ItemWithNoCreditItem);
  /// <summary>
  /// (From 26): The actual length of the file is not the same length as the one specified in the control.
  /// </summary>
  static public readonly draleTro LengthInFileMismatch                     = new draleTro(amp.LengthInFileMismatch);
  /// <summary>
  /// The 03 record must preceed all bundles.
  /// </summary>
  static public readonly draleTro MissingAFS1                              = new draleTro(amp.MissingAFS1);
  /// <summary>
  /// The control record is missing where required.
  /// </summary>
  static public readonly draleTro MissingControlRecord                     = new draleTro(amp.MissingControlRecord);
  /// <summary>
  /// The entire source file is missing.
  /// </summary>
  static public readonly draleTro MissingFile                              = new draleTro(amp.MissingFile);
  /// <summary>
  /// The header record is missing where required.
  /// </summary>
  static public readonly draleTro MissingHeaderRecord                      = new draleTro(amp.MissingHeaderRecord);
  /// <summary>
  /// (From 27): An <em>Item</em> is expected to have at least one image associated with it (usually there are at least two - front and rear).
  /// </summary>
  static public readonly draleTro MissingImage                             = new draleTro(amp.MissingImage);
  /// <summary>
  /// (From 33): The file is missing either a 2x or 3x record sequence.
  /// </summary>
  static public readonly draleTro No26or28                                 = new draleTro(amp.No26or28);
  /// <summary>
  /// (From 33): The file is missing either a 3x or 5x record sequence.
  /// </summary>
  static public readonly draleTro No32or35                                 = new draleTro(amp.No32or35);
  /// <summary>
  /// (From 27): An <em>Addenda Record</em> is expected for MICR repairs, POP, Branch, RCK, etc.
  /// </summary>
  static public readonly draleTro NoAddenda                                = new draleTro(amp.NoAddenda);
  /// <summary>
  /// The total processed bytes is less than that specified in the control file.
  /// </summary>
  static public readonly draleTro NotEnoughBytesInFile                     = new draleTro(amp.NotEnoughBytesInFile);
  /// <summary>
  /// (From 26): The value in the <em>Origin's Routing Number</em> field in the <em>Cash Letter Control Record</em> (Type 90) MUST NOT contain the same value as the <em>Destination Endpoint's Routing Number</em> field of the Cash Letter Header Record (Type 10).
  /// </summary>
  static public readonly draleTro OriginMatchesDestination                 = new draleTro(amp.OriginMatchesDestination);
  /// <summary>
  /// The total file size is larger than that specified in the control file.
  /// </summary>
  static public readonly draleTro OverLimit                                = new draleTro(amp.OverLimit);
  /// <summary>
  /// (From 26): The pointer points beyond the protected blocks of the file.
  /// </summary>
  static public readonly draleTro ProtectedDataOverrun                     = new draleTro(amp.ProtectedDataOverrun);
  /// <summary>
  /// (From 26): The reason for repair on an addendum does not match the repair indicator on the check detail record for the repair for the related item.
  /// </summary>
  static public readonly draleTro ReasonMatch                              = new draleTro(amp.ReasonMatch);
  /// <summary>
  /// (From 26): The length of the record is not of the proper length for the record type type.
  /// </summary>
  static public readonly draleTro RecordLength                             = new draleTro(amp.RecordLength);
  /// <summary>
  /// (From 42): The record type indicated is not valid for the collection type indicated of the file.
  /// </summary>
  static public readonly draleTro RecordNotValidForCollectionType          = new draleTro(amp.RecordNotValidForCollectionType);
  /// <summary>
  /// (From 42): The record type indicated is not valid for the documentation type indicated of the file.
  /// </summary>
  static public readonly draleTro RecordNotValidForDocumentationType       = new draleTro(amp.RecordNotValidForDocumentationType);
  /// <summary>
  /// (From 27): The record type indicated is not valid for the file.
  /// </summary>
  static public readonly draleTro RecordNotValidForRecordType              = new draleTro(amp.RecordNotValidForRecordType);
  /// <summary>
  /// (From 33): The record is missing form the file.
  /// </summary>
  static public readonly draleTro RecordMissing                            = new draleTro(amp.RecordMissing);
  /// <summary>
  /// (From 33): This field is required.
  /// </summary>
  static public readonly draleTro RecordNotSupported                       = new draleTro(amp.RecordNotSupported);
  /// <summary>
  /// (From 33): The record is not in the required order.
  /// </summary>
  static public readonly draleTro RecordOutOfOrder                         = new draleTro(amp.RecordOutOfOrder);
  /// <summary>
  /// The two records types should match (i.e. image and data view.)
  /// </summary>
  static public readonly draleTro RecordTypeNotSame                        = new draleTro(amp.RecordTypeNotSame);
  /// <summary>
  /// (From 33): The Region is not the same as either the ANSI routing prefix of the bank's routing number or the region of the financial agent.
  /// </summary>
  static public readonly draleTro RegionNotEqual                           = new draleTro(amp.RegionNotEqual);
  /// <summary>
  /// (From 9): The routing number supplied does not contain a valid Federal Reserve Routing Number prefix.  Note: This error would typically be generated by the detection of inaccurate characters obtained from the MICR line.  The valid range for FRB Routing Numbers (excluding the check digit) is 000000000 - 123456789 and 130000000 - 321271714.
  /// </summary>
  static public readonly draleTro RoutingNumberFormat                      = new draleTro(amp.RoutingNumberFormat);
  /// <summary>
  /// (From 9): The routing number already exist in another credit item.  A second debit is not allowed.
  /// </summary>
  static public readonly draleTro RoutingNumberNotUnique                   = new draleTro(amp.RoutingNumberNotUnique);
  /// <summary>
  /// (From 13): The cash letter id's are not sequential.
  /// </summary>
  static public readonly draleTro SequenceNumberNotSequential              = new draleTro(amp.SequenceNumberNotSequential);
  /// <summary>
  /// The Routing Number is not the proper format.
  /// </summary>
  static public readonly draleTro ShouldBeTTTTT_FFF                        = new draleTro(amp.ShouldBeTTTTT_FFF);
  /// <summary>
  /// (From 16): The value in the <em>Starting Position of Protected Data</em> sub field is greater than 999.
  /// </summary>
  static public readonly draleTro StartOfProtectedDataTooBig               = new draleTro(amp.StartOfProtectedDataTooBig);
  /// <summary>
  /// (From 27): 33 records are intended to be used only for microfilm renditions.
  /// </summary>
  static public readonly draleTro TooMany33                                = new draleTro(amp.TooMany33);
  /// <summary>
  /// (From 13): There are more bytes in the file then specified in the control.
  /// </summary>
  static public readonly draleTro TooManyBytesInFile                       = new draleTro(amp.TooManyBytesInFile);
  /// <summary>
  /// (From 27): The <em>Truncation Indicator</em> is marked 'N', but the item is truncated.
  /// </summary>
  static public readonly draleTro TruncationIndicatorMissingY              = new draleTro(amp.TruncationIndicatorMissingY);
  /// <summary>
  /// (From 42): The <em>Truncation Indicator</em> field of the image detail record must be set to 'Y' when there are no check detail records nor image records for an Item, i.e. to report an orphan addendum.
  /// </summary>
  static public readonly draleTro TruncationIndicatorNotN                  = new draleTro(amp.TruncationIndicatorNotN);
  /// <summary>
  /// (From 42): The <em>Truncation Indicator</em> field of a check detail record must be set to 'Y' to report an orphaned 52 (images without an item).
  /// </summary>
  static public readonly draleTro TruncationIndicatorNoY                   = new draleTro(amp.TruncationIndicatorNoY);
  /// <summary>
  /// (From 27): The 2X record may not be the first record in a paired record sequence.
  /// </summary>
  static public readonly draleTro TruncationIndicatorOnlyOneY              = new draleTro(amp.TruncationIndicatorOnlyOneY);
  /// <summary>
  /// (From 13): Attempting to match a number with a range, and it does not fit there.  The UCD analysis is replaced with an indeterminate value.
  /// </summary>
  static public readonly draleTro UCDRange                                 = new draleTro(amp.UCDRange);
  /// <summary>
  /// (From 180): The total file size is less than that specified in the control file.  This ERROR CODE is RESERVED.
  /// </summary>
  static public readonly draleTro UnderLimit                               = new draleTro(amp.UnderLimit);
  /// <summary>
  /// (From 27): The record type indicated is either invalid or not allowed.
  /// </summary>
  static public readonly draleTro UnrecognizedRecordType                   = new draleTro(amp.UnrecognizedRecordType);
  /// <summary>
  /// (From 27): The value in the field does not conform to valid values as indicated in the specification.
  /// </summary>
  static public readonly draleTro ValueDoesNotConform                     = new draleTro(amp.ValueDoesNotConform);
  /// <summary>
  /// (From 33): The value does not match any value for this field from items in the bundle.
  /// </summary>
  static public readonly draleTro ValueDoesNotMatchBundle                    = new draleTro(amp.ValueDoesNotMatchBundle);
  /// <summary>
  /// (From 33): The value does not match any value for this field from bundles in the cash letter.
  /// </summary>
  static public readonly draleTro ValueDoesNotMatchCashLetter                    = new draleTro(amp.ValueDoesNotMatchCashLetter);
  /// <summary>
  /// (From 33): The value does not match any value for this field from other cash letters in the file.
  /// </summary>
  static public readonly draleTro ValueDoesNotMatchFile                    = new draleTro(amp.ValueDoesNotMatchFile);
  /// <summary>
  /// (From 33): The value does not match any value for this field from images in the item.
  /// </summary>
  static public readonly draleTro ValueDoesNotMatchItem                          = new draleTro(amp.ValueDoesNotMatchItem);
  /// <summary>
  /// (From 33): The field is required when there a value identifying a non-bank clipping origin e.g. <em>Check Type</em> is '700' or higher.
  /// </summary>
  static public readonly draleTro ValueMustBePresentWithClippingOrigin     = new draleTro(amp.ValueMustBePresentWithClippingOrigin);
  /// <summary>
  /// (From 33): The field is required when there a value identifying a <em>Collection Type</em> of 'Miscellaneous, Other, or for Savings Bond processing' is present.
  /// </summary>
  static public readonly draleTro ValueMustBePresentWithCollectionType     = new draleTro(amp.ValueMustBePresentWithCollectionType);
  /// <summary>
  /// (From 33): The field is required when there a value identifying other than 'Loan Documents' is present.
  /// </summary>
  static public readonly draleTro ValueMustBePresentWithDocumentationType  = new draleTro(amp.ValueMustBePresentWithDocumentationType);
  /// <summary>
  /// (From 33): The field is required when there a value identifying the image as having a clear or blurred image or an encrypted item.
  /// </summary>
  static public readonly draleTro ValueMustBePresentWithImageIndicator     = new draleTro(amp.ValueMustBePresentWithImageIndicator);
  /// <summary>
  /// (From 33): The field is required when there a value identifying a <em>Collection Type</em> of 'Return' is present.
  /// </summary>
  static public readonly draleTro ValueMustBePresentWithRecordType         = new draleTro(amp.ValueMustBePresentWithRecordType);
  /// <summary>
  /// (From 33): The field is required with a value of 3, 4, or 5 in the <em>Payor Bank Business End Point</em> when the endpoint code contains a value of '8'.
  /// </summary>
  static public readonly draleTro ValueMustBePresentWithReturnsIndicator   = new draleTro(amp.ValueMustBePresentWithReturnsIndicator);
  /// <summary>
  /// (From 42): The value is expected to to be right justified within the space provided and is instead right justified.
  /// </summary>
  static public readonly draleTro ValueNotJustified                        = new draleTro(amp.ValueNotJustified);
  /// <summary>
  /// (From 27): The Work Type indicator does not match between the file and bundle
  /// </summary>
  static public readonly draleTro WorkTypeDoesNotMatchFile                 = new draleTro(amp.WorkTypeDoesNotMatchFile);
  #endregion
}
}
