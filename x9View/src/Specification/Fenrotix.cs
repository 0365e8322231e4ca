/*
 * Describes one family of check-image file layouts. For each supported record type it lists the
 * fields in order, with their lengths, character classes and validators. It also declares which
 * container objects may hold which records, and how the cash-letter and file containers keep
 * running counts and totals as children are added, changed or removed. Load is the single entry
 * point: it calls the base Load and then assigns the Records, UnsupportedRecords and Objects
 * tables. Their field keys come from the CheckField enum at the end. The Field.Type and Validator
 * statics are shared, so changing one pattern changes every field that names it.
 */
using System;
using System.Collections.Generic;
using x9View;
using Fields = x9View.Fields;

namespace Specification
{
  /// <summary>
  /// Abstract, so it is only used through a derived type. It overrides only Load, and it adds the
  /// character classes and the validators declared at its end to what x9View.Standard provides.
  /// </summary>
  abstract class Fenrotix : x9View.Standard
  {
    /// <summary>
    /// Builds the three lookup tables. Records is keyed by the two-character record type, and each
    /// entry gives a RecordNumber, the concrete record Type, the containers it may sit in and an
    /// ordered FieldDescriptors list. For each fixed-length record the DataLength values add up to
    /// 80; for record 01 that is 2+2+1+9+9+8+4+1+18+18+1+2+4+1 = 80. Resizing, adding or dropping
    /// one entry changes that sum.
    /// </summary>
    protected override void Load()
    {
      // base.Load runs before the assignments below. Whatever the base sets for Records,
      // UnsupportedRecords or Objects is therefore assigned over by these tables, while anything
      // else it loads is left as it set it.
      base.Load();

      // Keys are two-character record types. The collection initializer calls Add for each key, so
      // a repeated key would throw ArgumentException when Load runs. Every record here has
      // RecordValidation Required. ValidParents links records to names in the Objects table: 01
      // and 99 to x9File, 10 and 90 to x9CashLetter, 20 and 70 to x9Bundle, 25 to x9ForwardItem,
      // and 50 and 52 to x9CheckView. Inside a FieldDescriptors list, a key may appear more than
      // once, since it is a List and not a dictionary.
      Records = new Dictionary<string, StaticRecordData>()
      {
        { "01",
          new StaticRecordData()
          {
            RecordNumber = 1,
            RecordValidation = ValidationCriteria.Required,
            Type = typeof(Record01),
            ValidParents = new List<string> { "x9File" },
            FieldDescriptors = new List<KeyValuePair<int, Field>>
            {
              new KeyValuePair<int, Field>(
                (int)CheckField.File_RecordType,
                new Field
                {
                  Label = "Record Type",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Numeric,
                  DataLength = 2
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.File_x9StandardLevel,
                new Fields.Number
                {
                  Label = "Standard Level",
                  ValidationCriteria = ValidationCriteria.Required,
                  Validator = IsValid_Version,
                  DataType = Numeric,
                  DataLength = 2
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.File_TestFileIndicator,
                new Field
                {
                  Label = "File Type Indicator",
                  ValidationCriteria = ValidationCriteria.Required,
                  Validator = IsValid_TestFileIndicator,
                  DataType = Alpha,
                  DataLength = 1
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.File_DestinationRoutingNumber,
                new Fields.RoutingNumber
                {
                  Label = "Immediate Destination Routing Number",
                  ValidationCriteria = ValidationCriteria.Required,
                  Style = Fields.RoutingNumberStyle.TTTTAAAAC,
                  DataType = Numeric,
                  DataLength = 9
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.File_OriginRoutingNumber,
                new Fields.RoutingNumber
                {
                  Label = "Immediate Origin Routing Number",
                  ValidationCriteria = ValidationCriteria.Required,
                  Style = Fields.RoutingNumberStyle.TTTTAAAAC,
                  DataType = Numeric,
                  DataLength = 9
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.File_Date,
                new Fields.Date
                {
                  Label = "File Creation Date",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Numeric,
                  DataLength = 8
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.File_Time,
                new Fields.Time
                {
                  Label = "File Creation Time",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Numeric,
                  DataLength = 4
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.File_ResendIndic,
                new Field
                {
                  Label = "Resend Indicator",
                  ValidationCriteria = ValidationCriteria.Required,
                  Validator = IsValid_N,
                  DataType = Alpha,
                  DataLength = 1
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.File_DestinationName,
                new Field
                {
                  Label = "Immediate Destination Name",
                  ConvertValue = "PrivaVio Bank",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  Validator = IsValid_DestinationName,
                  DataType = Alpha,
                  DataLength = 18
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.File_OriginName,
                new Field
                {
                  Label = "Immediate Origin Name",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Alpha,
                  DataLength = 18
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.File_ID_Modifier,
                new Field
                {
                  Label = "File ID Modifier",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  DataType = AlphaNumeric,
                  DataLength = 1
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.File_CountryCode,
                new Field
                {
                  Label = "Country Code",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Blank,
                  DataLength = 2
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.File_UserField,
                new Field
                {
                  Label = "User Field",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Blank,
                  DataLength = 4
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.File_Reserved,
                new ReservedField
                {
                  Label = "Reserved",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Blank,
                  DataLength = 1
                }
              )
            }
          }
        },
        { "10",
          new StaticRecordData()
          {
            RecordNumber = 10,
            RecordValidation = ValidationCriteria.Required,
            Type = typeof(Record10),
            ValidParents = new List<string> { "x9CashLetter" },
            FieldDescriptors = new List<KeyValuePair<int, Field>>
            {
              new KeyValuePair<int, Field>(
                (int)CheckField.CashLetterHeader_RecordType,
                new Field
                {
                  Label = "Record Type",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Numeric,
                  DataLength = 2
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.CashLetterHeader_CollectionTypeIndicator,
                new Fields.Number
                {
                  Label = "Collection Type Indicator",
                  ValidationCriteria = ValidationCriteria.Required,
                  Validator = IsValid_CollectionType,
                  DataType = Numeric,
                  DataLength = 2
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.CashLetterHeader_DestinationRoutingNumber,
                new Fields.RoutingNumber
                {
                  Label = "Destination Routing Number",
                  ValidationCriteria = ValidationCriteria.Required,
                  Style = Fields.RoutingNumberStyle.TTTTAAAAC,
                  DataType = Numeric,
                  DataLength = 9
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.CashLetterHeader_ECEInstitution,
                new Fields.RoutingNumber
                {
                  Label = "ECE Institution Routing Number",
                  ValidationCriteria = ValidationCriteria.Required,
                  Style = Fields.RoutingNumberStyle.TTTTAAAAC,
                  DataType = Numeric,
                  DataLength = 9
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.CashLetterHeader_Date,
                new Fields.Date
                {
                  Label = "Cash Letter Business Date",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Numeric,
                  DataLength = 8
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.CashLetterHeader_CreationDate,
                new Fields.Date
                {
                  Label = "Cash Letter Creation Date",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Numeric,
                  DataLength = 8
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.CashLetterHeader_CreationTime,
                new Fields.Time
                {
                  Label = "Cash Letter Creation Time",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Numeric,
                  DataLength = 4
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.CashLetterHeader_RecordTypeIndicator,
                new Field
                {
                  Label = "Cash Letter Record Type Indicator",
                  ValidationCriteria = ValidationCriteria.Required,
                  Validator = IsValid_RecordType,
                  DataType = Alpha,
                  DataLength = 1
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.CashLetterHeader_DocumentationTypeIndicator,
                new Field
                {
                  Label = "Cash Letter Documentation Type Indicator",
                  ValidationCriteria = ValidationCriteria.Required,
                  Validator = IsValid_DocumentationType,
                  DataType = AlphaNumeric,
                  DataLength = 1
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.CashLetterHeader_CashLetterID,
                new Field
                {
                  Label = "Cash Letter ID",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = AlphaNumeric,
                  DataLength = 8
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.CashLetterHeader_OriginatorContactName,
                new Field
                {
                  Label = "Originator Contact Name",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  DataType = AlphaNumericSpecial,
                  DataLength = 14,
                  UseField = x => x.Standard == Standard.Fenrotix_937_with61
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.CashLetterHeader_CreditOnUs,
                new Field
                {
                  Label = "Credit On-US",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  DataType = NumericBlankSpecialMICROnUs,
                  DataLength = 14,
                  UseField = x => x.Standard == Standard.Fenrotix_937_without61
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.CashLetterHeader_OriginatorContactPhoneNumber,
                new Field
                {
                  Label = "Originator Contact Phone Number",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  DataType = Numeric,
                  DataLength = 10,
                  UseField = x => x.Standard == Standard.Fenrotix_937_with61
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.CashLetterHeader_AuxiliaryOnUs,
                new Field
                {
                  Label = "Auxiliary On-US",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  DataType = NumericBlankSpecialMICRDash,
                  DataLength = 10,
                  UseField = x => x.Standard == Standard.Fenrotix_937_without61
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.CashLetterHeader_FedWorkType,
                new Field
                {
                  Label = "Fed Work Type",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Blank,
                  DataLength = 1
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.CashLetterHeader_UserField,
                new Field
                {
                  Label = "User Field",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Blank,
                  DataLength = 2
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.CashLetterHeader_Reserved,
                new ReservedField
                {
                  Label = "Reserved",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Blank,
                  DataLength = 1
                }
              )
            }
          }
        },
        { "20",
          new StaticRecordData()
          {
            RecordNumber = 20,
            RecordValidation = ValidationCriteria.Required,
            Type = typeof(Record20),
            ValidParents = new List<string> { "x9Bundle" },
            FieldDescriptors = new List<KeyValuePair<int, Field>>
            {
              new KeyValuePair<int, Field>(
                (int)CheckField.BundleHeader_RecordType,
                new Field
                {
                  Label = "Record Type",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Numeric,
                  DataLength = 2
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.BundleHeader_CollectionTypeIndicator,
                new Fields.Number
                {
                  Label = "Collection Type Indicator",
                  ValidationCriteria = ValidationCriteria.Required,
                  Validator = IsValid_CollectionType,
                  DataType = Numeric,
                  DataLength = 2
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.BundleHeader_DestinationRoutingNumber,
                new Fields.RoutingNumber
                {
                  Label = "Destination Routing Number",
                  ValidationCriteria = ValidationCriteria.Required,
                  Style = Fields.RoutingNumberStyle.TTTTAAAAC,
                  DataType = Numeric,
                  DataLength = 9
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.BundleHeader_OriginalBankRoutingNumber,
                new Fields.RoutingNumber
                {
                  Label = "BOFD Institution Routing Number",
                  ValidationCriteria = ValidationCriteria.Required,
                  Style = Fields.RoutingNumberStyle.TTTTAAAAC,
                  DataType = Numeric,
                  DataLength = 9
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.BundleHeader_Date,
                new Fields.Date
                {
                  Label = "Bundle Business Date",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Numeric,
                  DataLength = 8
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.BundleHeader_CreationDate,
                new Fields.Date
                {
                  Label = "Bundle Creation Date",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Numeric,
                  DataLength = 8
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.BundleHeader_ID,
                new Field
                {
                  Label = "Bundle ID",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = AlphaNumeric,
                  DataLength = 10
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.BundleHeader_SequenceNr,
                new Fields.Number
                {
                  Label = "Bundle Sequence Number",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  Code = ampCode.SequenceNumberNotSequential,
                  DataType = NumericBlank,
                  DataLength = 4
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.BundleHeader_NumberOfCheckTruncated,
                new Field
                {
                  Label = "Cycle Number",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Blank,
                  DataLength = 2
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.BundleHeader_ReturnDestination,
                new Fields.RoutingNumber
                {
                  Label = "Return Location Routing Number",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  Style = Fields.RoutingNumberStyle.TTTTAAAAC,
                  DataType = Numeric,
                  DataLength = 9
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.BundleHeader_UserField,
                new Field
                {
                  Label = "User Field",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Blank,
                  DataLength = 5
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.BundleHeader_Reserved,
                new ReservedField
                {
                  Label = "Reserved",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Blank,
                  DataLength = 12
                }
              )
            }
          }
        },
        { "25",
          new StaticRecordData()
          {
            RecordNumber = 25,
            RecordValidation = ValidationCriteria.Required,
            Type = typeof(Record25),
            ValidParents = new List<string> { "x9ForwardItem" },
            FieldDescriptors = new List<KeyValuePair<int, Field>>
            {
              new KeyValuePair<int, Field>(
                (int)CheckField.CheckDetail_RecordType,
                new Field
                {
                  Label = "Record Type",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Numeric,
                  DataLength = 2
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.CheckDetail_X9None,
                new Field
                {
                  Label = "Auxiliary On-Us",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  DataType = NumericBlankSpecialMICRDash,
                  DataLength = 15
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.CheckDetail_ExternalProcCode,
                new Fields.Number
                {
                  Label = "External Processing Code",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  DataType = AlphaNumericSpecial,
                  DataLength = 1
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.CheckDetail_PayorBankRoutingNumber,
                new Fields.RoutingNumber
                {
                  Label = "Payor Bank Routing Number",
                  ValidationCriteria = ValidationCriteria.Required,
                  CheckDigitField = (int)CheckField.CheckDetail_PayorBankRoutingNumberCheckDigit,
                  Style = Fields.RoutingNumberStyle.TTTTAAAAC,
                  DataType = NumericBlankDash,
                  DataLength = 8
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.CheckDetail_PayorBankRoutingNumberCheckDigit,
                new Fields.Number
                {
                  Label = "Payor Bank Routing Number Check Digit",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  DataType = NumericBlankSpecialMICR,
                  DataLength = 1
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.CheckDetail_x9ItemField,
                new Field
                {
                  Label = "OnUs",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  DataType = NumericBlankSpecialMICROnUs,
                  DataLength = 20
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.CheckDetail_ItemAmount,
                new Fields.Amount
                {
                  Label = "Item Amount",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Numeric,
                  DataLength = 10
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.CheckDetail_ECEInstitutionItemSequenceNumber,
                new Field
                {
                  Label = "ECE Institution Item Sequence Number",
                  JustificationFieldType = JustificationFieldType.ItemSequenceNumber,
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = NumericBlank,
                  DataLength = 15
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.CheckDetail_DocumentationTypeIndicator,
                new Field
                {
                  Label = "Documentation Type Indicator",
                  ValidationCriteria = ValidationCriteria.Required,
                  Validator = IsValid_DocumentationType,
                  DataType = AlphaNumeric,
                  DataLength = 1
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.CheckDetail_ReturnAcceptanceIndicator,
                new Field
                {
                  Label = "Return Acceptance Indicator",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Blank,
                  DataLength = 1
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.CheckDetail_MicrValidIndicator,
                new Fields.Number
                {
                  Label = "MICR Valid Indicator",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Blank,
                  DataLength = 1
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.CheckDetail_BOFD_Indicator,
                new Field
                {
                  Label = "BOFD Indicator",
                  ValidationCriteria = ValidationCriteria.Required,
                  Validator = IsValid_Y,
                  DataType = Alpha,
                  DataLength = 1
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.CheckDetail_AddendumCount,
                new Fields.Number
                {
                  Label = "Check Detail Record Addendum Count",
                  ConvertValue = "00",
                  ValidationCriteria = ValidationCriteria.Required,
                  Validator = IsValid_0,
                  DataType = Numeric,
                  DataLength = 2
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.CheckDetail_CorrectionIndicator,
                new Field
                {
                  Label = "Correction Indicator",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Blank,
                  DataLength = 1
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.CheckDetail_ArchiveTypeIndic,
                new Field
                {
                  Label = "Archive Type Indicator",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Blank,
                  DataLength = 1
                }
              )
            }
          }
        },
        { "50",
          new StaticRecordData()
          {
            RecordNumber = 50,
            RecordValidation = ValidationCriteria.Required,
            Type = typeof(Record50),
            ValidParents = new List<string> { "x9CheckView" },
            FieldDescriptors = new List<KeyValuePair<int, Field>>
            {
              new KeyValuePair<int, Field>(
                (int)CheckField.ImageViewData_RecordType,
                new Field
                {
                  Label = "Record Type",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Numeric,
                  DataLength = 2
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.ImageViewData_ImageIndicator,
                new Fields.Number
                {
                  Label = "Image Indicator",
                  ValidationCriteria = ValidationCriteria.Required,
                  Validator = IsValid_1,
                  DataType = Numeric,
                  DataLength = 1
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.ImageViewData_ImageCreatorRoutingNumber,
                new Fields.RoutingNumber
                {
                  Label = "Image Creator Routing Number",
                  ValidationCriteria = ValidationCriteria.Required,
                  Style = Fields.RoutingNumberStyle.TTTTAAAAC,
                  DataType = Numeric,
                  DataLength = 9
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.ImageViewData_ImageCreatorDate,
                new Fields.Date
                {
                  Label = "Image Creator Date",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Numeric,
                  DataLength = 8
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.ImageViewData_ImageViewFormatIndic,
                new Field
                {
                  Label = "Image View Format Indicator",
                  ValidationCriteria = ValidationCriteria.Required,
                  Validator = IsValid_0_nb,
                  DataType = NumericBlank,
                  DataLength = 2
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.ImageViewData_ImageViewCompAlgorIdent,
                new Field
                {
                  Label = "Image View Compression Algorithm Identifier",
                  ValidationCriteria = ValidationCriteria.Required,
                  Validator = IsValid_0_nb,
                  DataType = NumericBlank,
                  DataLength = 2
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.ImageViewData_ImageViewDataSize,
                new Fields.Number
                {
                  Label = "Image View Data Size",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Numeric,
                  DataLength = 7
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.ImageViewData_ViewSideIndicator,
                new Fields.Number
                {
                  Label = "View Side Indicator",
                  ValidationCriteria = ValidationCriteria.Required,
                  Validator = IsValid_0to1,
                  DataType = Numeric,
                  DataLength = 1
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.ImageViewData_ViewDescriptor,
                new Field
                {
                  Label = "View Descriptor",
                  ValidationCriteria = ValidationCriteria.Required,
                  Validator = IsValid_0,
                  DataType = Numeric,
                  DataLength = 2
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.ImageViewData_DigitalSignatureIndic,
                new Fields.Number
                {
                  Label = "Digital Signature Indicator",
                  ValidationCriteria = ValidationCriteria.Required,
                  Validator = IsValid_0_nb,
                  DataType = NumericBlank,
                  DataLength = 1
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.ImageViewData_DigitalSignatureMethod,
                new Fields.Number
                {
                  Label = "Digital Signature Method",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Blank,
                  DataLength = 2
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.ImageViewData_SecurityKeySize,
                new Field
                {
                  Label = "Security Key Size",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Blank,
                  DataLength = 5
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.ImageViewData_StartProtectedData,
                new Fields.Number
                {
                  Label = "Start Of Protected Data",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Blank,
                  DataLength = 7
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.ImageViewData_LengthProtectedData,
                new Fields.Number
                {
                  Label = "Length Of Protected Data",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Blank,
                  DataLength = 7
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.ImageViewData_ImageRecreateIndic,
                new Fields.Number
                {
                  Label = "Image Recreate Indicator",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Blank,
                  DataLength = 1
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.ImageViewData_UserField,
                new Field
                {
                  Label = "User Field",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  DataType = AlphaNumericSpecial,
                  DataLength = 8,
                  UseField = x => x.Standard == Standard.Fenrotix_937_with61
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.ImageViewData_UserField,
                new Field
                {
                  Label = "User Field",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  DataType = AlphaNumericSpecial,
                  DataLength = 8,
                  UseField = x => x.Standard == Standard.Fenrotix_937_without61
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.ImageViewData_Reserved,
                new ReservedField
                {
                  Label = "Reserved",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Blank,
                  DataLength = 15
                }
              )
            }
          }
        },
        { "52",
          new StaticRecordData()
          {
            RecordNumber = 52,
            RecordValidation = ValidationCriteria.Required,
            Type = typeof(Record52),
            ValidParents = new List<string> { "x9CheckView" },
            FieldDescriptors = new List<KeyValuePair<int, Field>>
            {
              new KeyValuePair<int, Field>(
                (int)CheckField.ImageViewAnalysis_RecordType,
                new Field
                {
                  Label = "Record Type",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Numeric,
                  DataLength = 2
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.ImageViewAnalysis_ImageCreatorRoutingNumber,
                new Fields.RoutingNumber
                {
                  Label = "Image Creator Routing Number",
                  ValidationCriteria = ValidationCriteria.Required,
                  Style = Fields.RoutingNumberStyle.TTTTAAAAC,
                  DataType = Numeric,
                  DataLength = 9
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.ImageViewAnalysis_BundleBusinessDate,
                new Fields.Date
                {
                  Label = "Bundle Business Date",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Numeric,
                  DataLength = 8
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.ImageViewAnalysis_CycleNumber,
                new Field
                {
                  Label = "Cycle Number",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Blank,
                  DataLength = 2
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.ImageViewAnalysis_ECEInstitutionItemSequenceNumber,
                new Field
                {
                  Label = "ECE Institution Item Sequence Number",
                  ValidationCriteria = ValidationCriteria.Required,
                  JustificationFieldType = JustificationFieldType.ItemSequenceNumber,
                  DataType = NumericBlank,
                  DataLength = 15
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.ImageViewAnalysis_SecurityOriginatorName,
                new Field
                {
                  Label = "Security Originator Name",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Blank,
                  DataLength = 16
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.ImageViewAnalysis_SecurityAuthenticatorName,
                new Field
                {
                  Label = "Security Authenticator Name",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Blank,
                  DataLength = 16
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.ImageViewAnalysis_SecurityKeyName,
                new Field
                {
                  Label = "Security Key Name",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Blank,
                  DataLength = 16
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.ImageViewAnalysis_ClippingOrigin,
                new Fields.Number
                {
                  Label = "Clipping Origin",
                  ValidationCriteria = ValidationCriteria.WarnIfNotPresent,
                  Validator = IsValid_0_nb,
                  DataType = NumericBlank,
                  DataLength = 1
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.ImageViewAnalysis_ClippingCoordinateH1,
                new Fields.Number
                {
                  Label = "Clipping Coordinate h1",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Blank,
                  DataLength = 4
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.ImageViewAnalysis_ClippingCoordinateH2,
                new Fields.Number
                {
                  Label = "Clipping Coordinate h2",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Blank,
                  DataLength = 4
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.ImageViewAnalysis_ClippingCoordinateV1,
                new Fields.Number
                {
                  Label = "Clipping Coordinate v1",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Blank,
                  DataLength = 4
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.ImageViewAnalysis_ClippingCoordinateV2,
                new Fields.Number
                {
                  Label = "Clipping Coordinate v2",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Blank,
                  DataLength = 4
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.ImageViewAnalysis_ImageReferenceKeyLength,
                new Fields.Number
                {
                  Label = "Image Reference Key Length",
                  ValidationCriteria = ValidationCriteria.Required,
                  Validator = IsValid_0_nb,
                  DataType = NumericBlank,
                  DataLength = 4
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.ImageViewAnalysis_ImageReferenceKey,
                new Fields.VariableString
                {
                  Label = "Image Reference Key",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  IndexOfLengthField = (int)CheckField.ImageViewAnalysis_ImageReferenceKeyLength,
                  DataType = AlphaNumericSpecial
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.ImageViewAnalysis_DigitalSignatureLength,
                new Fields.Number
                {
                  Label = "Digital Signature Length",
                  ValidationCriteria = ValidationCriteria.Required,
                  Validator = IsValid_0_nb,
                  DataType = NumericBlank,
                  DataLength = 5
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.ImageViewAnalysis_DigitalSignature,
                new Fields.VariableBinary
                {
                  Label = "Digital Signature",
                  IsReadOnly = true,
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  IndexOfLengthField = (int)CheckField.ImageViewAnalysis_DigitalSignatureLength,
                  FileExt = ".sig"
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.ImageViewAnalysis_ImageDataLength,
                new Fields.Number
                {
                  Label = "Image Data Length",
                  ValidationCriteria = ValidationCriteria.Required,
                  Code = ampCode.ActualImageSize,
                  DataType = NumericBlank,
                  DataLength = 7
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.ImageViewAnalysis_ImageData,
                new Fields.VariableBinary
                {
                  Label = "Image Data",
                  IsReadOnly = true,
                  ValidationCriteria = ValidationCriteria.Required,
                  IndexOfLengthField = (int)CheckField.ImageViewAnalysis_ImageDataLength,
                  FileExt = ".tif"
                }
              )
            }
          }
        },
        { "70",
          new StaticRecordData()
          {
            RecordNumber = 70,
            RecordValidation = ValidationCriteria.Required,
            Type = typeof(Record70),
            ValidParents = new List<string> { "x9Bundle" },
            FieldDescriptors = new List<KeyValuePair<int, Field>>
            {
              new KeyValuePair<int, Field>(
                (int)CheckField.BundleControl_RecordType,
                new Field
                {
                  Label = "Record Type",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Numeric,
                  DataLength = 2
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.BundleControl_ItemCount,
                new Fields.Number
                {
                  Label = "Items In Bundle",
                  ValidationCriteria = ValidationCriteria.Required,
                  Code = ampCode.CountMismatch,
                  DataType = Numeric,
                  DataLength = 4
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.BundleControl_AmountTotal,
                new Fields.Amount
                {
                  Label = "Bundle Debit Total Amount",
                  ValidationCriteria = ValidationCriteria.Required,
                  Code = ampCode.AmountMismatch,
                  DataType = Numeric,
                  DataLength = 12
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.BundleControl_CheckDetailTotal,
                new Fields.Amount
                {
                  Label = "MICR Valid Debit Total Amount",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Blank,
                  DataLength = 12
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.BundleControl_Image_View_Count,
                new Fields.Number
                {
                  Label = "Bundle Image View Count",
                  ValidationCriteria = ValidationCriteria.Required,
                  Code = ampCode.CountMismatch,
                  DataType = Numeric,
                  DataLength = 5
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.BundleControl_UserField,
                new Field
                {
                  Label = "User Field",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Blank,
                  DataLength = 20
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.BundleControl_Reserved,
                new ReservedField
                {
                  Label = "Reserved",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Blank,
                  DataLength = 25
                }
              )
            }
          }
        },
        { "90",
          new StaticRecordData()
          {
            RecordNumber = 90,
            RecordValidation = ValidationCriteria.Required,
            Type = typeof(Record90),
            ValidParents = new List<string> { "x9CashLetter" },
            FieldDescriptors = new List<KeyValuePair<int, Field>>
            {
              new KeyValuePair<int, Field>(
                (int)CheckField.CashLetterControl_RecordType,
                new Field
                {
                  Label = "Record Type",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Numeric,
                  DataLength = 2
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.CashLetterControl_BundleCount,
                new Fields.Number
                {
                  Label = "Bundle Count",
                  ValidationCriteria = ValidationCriteria.Required,
                  Code = ampCode.BundleCountMismatch,
                  DataType = Numeric,
                  DataLength = 6
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.CashLetterControl_ItemCount,
                new Fields.Number
                {
                  Label = "Cash Letter Item Count",
                  ValidationCriteria = ValidationCriteria.Required,
                  Code = ampCode.CountMismatch,
                  DataType = Numeric,
                  DataLength = 8
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.CashLetterControl_Total,
                new Fields.Amount
                {
                  Label = "Cash Letter Total Debit Amount",
                  ValidationCriteria = ValidationCriteria.Required,
                  Code = ampCode.AmountMismatch,
                  DataType = Numeric,
                  DataLength = 14
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.CashLetterControl_Image_ViewCount,
                new Fields.Number
                {
                  Label = "Cash Letter Image View Count",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  Code = ampCode.CountMismatch,
                  DataType = Numeric,
                  DataLength = 9
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.CashLetterControl_ECE_InstitutionNameName,
                new Field
                {
                  Label = "ECE Institution Name",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  DataType = Alpha,
                  DataLength = 18
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.CashLetterControl_SettlementDate,
                new Fields.Date
                {
                  Label = "Settlement Date",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  DataType = Numeric,
                  DataLength = 8
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.CashLetterControl_Reserved,
                new ReservedField
                {
                  Label = "Reserved",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Blank,
                  DataLength = 15
                }
              )
            }
          }
        },
        { "99",
          new StaticRecordData()
          {
            RecordNumber = 99,
            RecordValidation = ValidationCriteria.Required,
            Type = typeof(Record99),
            ValidParents = new List<string> { "x9File" },
            FieldDescriptors = new List<KeyValuePair<int, Field>>
            {
              new KeyValuePair<int, Field>(
                (int)CheckField.FileControl_RecordType,
                new Field
                {
                  Label = "Record Type",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Numeric,
                  DataLength = 2
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.FileControl_CashLetterCount,
                new Fields.Number
                {
                  Label = "Cash Letter Count",
                  ValidationCriteria = ValidationCriteria.Required,
                  Code = ampCode.CountMismatch,
                  DataType = Numeric,
                  DataLength = 6
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.FileControl_RecordCount,
                new Fields.Number
                {
                  Label = "Total Record Count",
                  ValidationCriteria = ValidationCriteria.Required,
                  Code = ampCode.CountMismatch,
                  DataType = Numeric,
                  DataLength = 8
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.FileControl_ItemCount,
                new Fields.Number
                {
                  Label = "Total Item Count",
                  ValidationCriteria = ValidationCriteria.Required,
                  Code = ampCode.CountMismatch,
                  DataType = Numeric,
                  DataLength = 8
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.FileControl_Total,
                new Fields.Amount
                {
                  Label = "File Total Debit Amount",
                  ValidationCriteria = ValidationCriteria.Required,
                  Code = ampCode.AmountMismatch,
                  DataType = Numeric,
                  DataLength = 16
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.FileControl_OriginContactName,
                new Field
                {
                  Label = "Immediate Origin Contact Name",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  DataType = AlphaNumericSpecial,
                  DataLength = 14
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.FileControl_OriginContactPhoneNum,
                new Field
                {
                  Label = "Immediate Origin Contact Phone Number",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  DataType = Numeric,
                  DataLength = 10
                }
              ),
              new KeyValuePair<int, Field>(
                (int)CheckField.FileControl_Reserved,
                new ReservedField
                {
                  Label = "Reserved",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Blank,
                  DataLength = 16
                }
              )
            }
          }
        }
      };

      // Record types this layout does not describe, each paired with a Standard value: Normal_937
      // for most, and Normal_180 for 55, 56, 64 and 68. Seventeen types are listed, and none of
      // them is also a key in Records, so a record type appears in at most one of the two tables.
      UnsupportedRecords = new Dictionary<string, Standard>
      {
        { "26", Standard.Normal_937 },
        { "27", Standard.Normal_937 },
        { "28", Standard.Normal_937 },
        { "31", Standard.Normal_937 },
        { "32", Standard.Normal_937 },
        { "33", Standard.Normal_937 },
        { "34", Standard.Normal_937 },
        { "35", Standard.Normal_937 },
        { "40", Standard.Normal_937 },
        { "41", Standard.Normal_937 },
        { "54", Standard.Normal_937 },
        { "55", Standard.Normal_180 },
        { "56", Standard.Normal_180 },
        { "64", Standard.Normal_180 },
        { "68", Standard.Normal_180 },
        { "75", Standard.Normal_937 },
        { "85", Standard.Normal_937 }
      };

      // Container objects and their rules. ValidChildren mixes container names with record types.
      // A file holds cash letters plus its 01 and 99, a cash letter holds bundles plus its 10 and
      // 90, a forward item holds check views plus its 25, and a check view holds 50 and 52
      // records. x9File lists no ValidParents. Only x9CashLetter and x9File have OnAdd, OnModify
      // and OnDelete callbacks, and each OnDelete reverses the matching OnAdd step for step.
      Objects = new Dictionary<string, StaticObjectData>() {
        { "x9CashLetter", new StaticObjectData() {
          Type = typeof(x9CashLetter),
          ValidParents = new List<string>() { "x9File" },
          ValidChildren = new List<string>() { "x9Bundle", "10", "90" },
          OnAdd = (target, obj) => {
            // The target is cast directly, so this callback throws InvalidCastException if it is
            // ever called with anything but an x9CashLetter.
            var x = (x9CashLetter)target;
            // The branches are tested in order and at most one runs. A bundle raises
            // BundleCount_Calculated, any x9Item raises ItemCount_Calculated, and a Record52
            // raises ImageCount_Calculated. Any other object, such as the 10 or 90 record, changes
            // nothing.
            if (obj is x9Bundle) x.BundleCount_Calculated++;
            else if (obj is x9Item) {
              // The cast cannot fail here, because the enclosing test has already checked that obj
              // is x9Item.
              var item = (x9Item)obj;
              // Only forward items add to the amount. The sum is converted back to Fields.x9Amount
              // before it is stored. Example: an Amount_Calculated of 5000 plus an item of 1250
              // gives 6250.
              if (obj is x9ForwardItem) x.Amount_Calculated = (Fields.x9Amount)(x.Amount_Calculated + item.Amount);
              // Counted for every x9Item, forward or not, so ItemCount_Calculated can be larger
              // than the number of items whose amounts went into Amount_Calculated.
              x.ItemCount_Calculated++;
            }
            else if (obj is Record52) x.ImageCount_Calculated++;
          },
          OnModify = (target, rec, field, oldValue, newValue) => {
            // Same direct cast as in OnAdd; the callback expects the cash letter itself as target.
            var x = (x9CashLetter)target;
            // Only the item amount field moves the cash-letter total. AdjustAmount receives the
            // current total together with the field's old and new text, and its result replaces
            // the total, so nothing is recounted from the items. Changes to any other field are
            // ignored here.
            if (field == (int)CheckField.CheckDetail_ItemAmount) x.Amount_Calculated = StaticObjectData.AdjustAmount(x.Amount_Calculated, oldValue, newValue);
          },
          OnDelete = (target, obj) => {
            // Mirror of OnAdd, with the same cast and branch order and each increment turned into
            // a decrement.
            var x = (x9CashLetter)target;
            // This branch touches only BundleCount_Calculated. Item, amount and image counters
            // change only through their own OnDelete calls, never through the bundle's.
            if (obj is x9Bundle) x.BundleCount_Calculated--;
            else if (obj is x9Item) {
              var item = (x9Item)obj;
              // Reverses the addition made in OnAdd. Example: 6250 minus an item of 1250 returns
              // the total to 5000.
              if (obj is x9ForwardItem) x.Amount_Calculated = (Fields.x9Amount)(x.Amount_Calculated - item.Amount);
              // Decremented for any x9Item, which matches the unconditional increment in OnAdd.
              x.ItemCount_Calculated--;
            }
            else if (obj is Record52) x.ImageCount_Calculated--;
          }
        } },
        { "x9CheckView", new StaticObjectData() {
          Type = typeof(x9CheckView),
          ValidParents = new List<string>() { "x9ForwardItem" },
          ValidChildren = new List<string>() { "50", "52" }
        } },
        { "x9File", new StaticObjectData() {
          Type = typeof(x9File),
          ValidChildren = new List<string>() { "x9CashLetter", "01", "99" },
          OnAdd = (target, obj) => {
            // Same direct cast pattern as the cash-letter callbacks; the target must be the
            // x9File.
            var x = (x9File)target;
            // Branch order matters: x9CashLetter is tested first, then any BaseRecord, then
            // x9Item. An object caught by an earlier test never reaches a later one. A record
            // therefore raises only RecordCount_Calculated in this callback, and never the item or
            // RCC counters.
            if (obj is x9CashLetter) x.CashLetterCount_Calculated++;
            else if (obj is BaseRecord) x.RecordCount_Calculated++;
            else if (obj is x9Item) {
              // The RCC bookkeeping below applies to every x9Item with IsRCC set. The forward-item
              // test limits only the amount update.
              var item = (x9Item)obj;
              // As in the cash letter, only forward items move Amount_Calculated, and the sum is
              // converted back to Fields.x9Amount.
              if (obj is x9ForwardItem) x.Amount_Calculated = (Fields.x9Amount)(x.Amount_Calculated + item.Amount);
              x.ItemCount_Calculated++;
              // RCC counts each item with IsRCC set. NonConformingRCC counts the subset whose
              // Conforms is false, so after additions alone NonConformingRCC is never larger than
              // RCC.
              if (item.IsRCC) {
                if (!item.Conforms) x.NonConformingRCC++;
                x.RCC++;
              }
            }
          },
          OnModify = (target, rec, field, oldValue, newValue) => {
            // Direct cast to x9File, as in OnAdd.
            var x = (x9File)target;
            // Only a change to the external processing code of a record whose Parent is an x9Item
            // moves the RCC counters; the pattern match both tests the parent and binds it. If the
            // parent is not an x9Item, the change falls to the else branch, which matches only the
            // item amount field. Item amount changes adjust the file total through AdjustAmount,
            // as in the cash letter.
            if (field == (int)CheckField.CheckDetail_ExternalProcCode && rec.Parent is x9Item item) {
              // The text "6" is the value these two branches key on. The old value is handled
              // first and the new one second. So a change from "6" to "6" leaves both counters
              // unchanged, from "6" to a blank lowers RCC by one, and from a blank to "6" raises
              // it by one.
              if (oldValue == "6") {
                // Both branches read item.Conforms as it stands at the time of this change, not as
                // it was when the item was added.
                if (!item.Conforms) x.NonConformingRCC--;
                x.RCC--;
              }
              if (newValue == "6") {
                if (!item.Conforms) x.NonConformingRCC++;
                x.RCC++;
              }
            }
            else if (field == (int)CheckField.CheckDetail_ItemAmount) x.Amount_Calculated = StaticObjectData.AdjustAmount(x.Amount_Calculated, oldValue, newValue);
          },
          OnDelete = (target, obj) => {
            // Mirror of OnAdd with the same cast and branch order. Every counter that OnAdd raised
            // for an object is lowered by the same amount here.
            var x = (x9File)target;
            if (obj is x9CashLetter) x.CashLetterCount_Calculated--;
            else if (obj is BaseRecord) x.RecordCount_Calculated--;
            else if (obj is x9Item) {
              var item = (x9Item)obj;
              // Example: a file total of 9000 that loses a forward item of 1250 becomes 7750.
              if (obj is x9ForwardItem) x.Amount_Calculated = (Fields.x9Amount)(x.Amount_Calculated - item.Amount);
              x.ItemCount_Calculated--;
              // IsRCC and Conforms are read at deletion time. If they still hold the values they
              // had when the item was added, this exactly undoes the RCC and NonConformingRCC
              // steps of OnAdd.
              if (item.IsRCC) {
                if (!item.Conforms) x.NonConformingRCC--;
                x.RCC--;
              }
            }
          }
        } },
        { "x9ForwardItem", new StaticObjectData() {
          Type = typeof(x9ForwardItem),
          ValidParents = new List<string>() { "x9Bundle" },
          ValidChildren = new List<string>() { "x9CheckView", "25" }
        } }
      };
    }

    /// <summary>
    /// As written, the character class lists lowercase a-z and the space, and needs at least one
    /// character. Values are left justified and blank filled. Used for one-letter indicators and
    /// the 18-character name fields.
    /// </summary>
    protected static Field.Type Alpha = new Field.Type { Name = "Alpha", Pattern = "^[a-z ]+$", JustifyType = JustifyType.LeftJustifyBlankFilled, Message = "A-Z or blank" };
    /// <summary>
    /// Adds digits to the Alpha set. Used for identifiers such as the 8-character cash letter ID
    /// and the 10-character bundle ID, and for the documentation type indicators.
    /// </summary>
    protected static Field.Type AlphaNumeric = new Field.Type { Name = "AlphaNumeric", Pattern = "^[a-z\\d ]+$", JustifyType = JustifyType.LeftJustifyBlankFilled, Message = "A-Z, 0-9 or blank" };
    /// <summary>
    /// Letters, digits, space and each ASCII punctuation mark. The dash, brackets and backslash are
    /// escaped for the regex, and the double quote and backslash for the C# string. Used for
    /// contact names, the image reference key and the record 50 user field.
    /// </summary>
    protected static Field.Type AlphaNumericSpecial = new Field.Type { Name = "AlphaNumericSpecial", Pattern = "^[a-z\\d !\"#$%&'()*+,\\-./:;<=>?@\\[\\\\\\]^_`{|}~]+$", JustifyType = JustifyType.LeftJustifyBlankFilled, Message = "any printable character" };
    /// <summary>
    /// Marked IsBlank. The pattern matches only a run of one or more spaces, so a 2-character field
    /// of this type must hold exactly two spaces. Many fields here use it, including reserved,
    /// user, country code, cycle number and fed work type fields.
    /// </summary>
    protected static Field.Type Blank = new Field.Type { Name = "Blank", IsBlank = true, Pattern = "^ +$", JustifyType = JustifyType.LeftJustifyBlankFilled, Message = "blank" };
    /// <summary>
    /// One or more digits and nothing else, marked RightJustifyZeroFilled. Used for record types,
    /// routing numbers, dates, times, counts and amounts.
    /// </summary>
    protected static Field.Type Numeric = new Field.Type { Name = "Numeric", Pattern = "^\\d+$", JustifyType = JustifyType.RightJustifyZeroFilled, Message = "0-9" };
    /// <summary>
    /// Allows leading and trailing spaces around one unbroken run of digits. "  42  " matches,
    /// while "4 2" and an all-blank value do not. Left justified and blank filled.
    /// </summary>
    protected static Field.Type NumericBlank = new Field.Type { Name = "NumericBlank", Pattern = "^ *\\d+ *$", JustifyType = JustifyType.LeftJustifyBlankFilled, Message = "0-9" };
    /// <summary>
    /// Digits and dashes, with blanks allowed only at the end. "1234-567 " matches, but " 1234"
    /// does not. In these layouts only the 8-character payor bank routing number uses it.
    /// </summary>
    protected static Field.Type NumericBlankDash = new Field.Type { Name = "NumericBlankDash", Pattern = "^[\\d\\-]+ *$", JustifyType = JustifyType.LeftJustifyBlankFilled, Message = "0-9, - or blank" };
    /// <summary>
    /// Digits, asterisk and space in any order, right justified and blank filled. Only the
    /// one-character payor check digit uses it.
    /// </summary>
    protected static Field.Type NumericBlankSpecialMICR = new Field.Type { Name = "NumericBlankSpecialMICR", Pattern = "^[\\d* ]+$", JustifyType = JustifyType.RightJustifyBlankFilled, Message = "0-9, * or blank" };
    /// <summary>
    /// The previous set plus the dash. Used by the auxiliary on-us fields in records 10 and 25.
    /// </summary>
    protected static Field.Type NumericBlankSpecialMICRDash = new Field.Type { Name = "NumericBlankSpecialMICRDash", Pattern = "^[\\d*\\- ]+$", JustifyType = JustifyType.RightJustifyBlankFilled, Message = "0-9, *, - or blank" };
    /// <summary>
    /// Adds the slash as well, so "123/456-7 *" matches. Used by the on-us field of record 25 and
    /// the credit on-us field of record 10.
    /// </summary>
    protected static Field.Type NumericBlankSpecialMICROnUs = new Field.Type { Name = "NumericBlankSpecialMICROnUs", Pattern = "^[\\d\\-*/ ]+$", JustifyType = JustifyType.RightJustifyBlankFilled, Message = "0-9, *, -, /, or blank" };

    /// <summary>
    /// Each validator holds a single Fail test made of a pattern and a message, and the message
    /// spells out the value the pattern matches. This one and IsValid_DocumentationType are
    /// protected, so derived types can reach them; the private ones serve only the fields in this
    /// class.
    /// </summary>
    protected static Validator IsValid_2 = new Validator { Fail = new Test { Pattern = "^2$", Message = "2" } };
    /// <summary>
    /// Applied to the two-digit collection type indicator in records 10 and 20. Only the exact text
    /// 01 matches.
    /// </summary>
    private static Validator IsValid_CollectionType = new Validator { Fail = new Test { Pattern = "^01$", Message = "01" } };
    /// <summary>
    /// Matches one exact name followed by two spaces, anchored at both ends. It is the same name
    /// the record 01 destination name field holds in ConvertValue, and it is used on that
    /// RequiredIfPresent field.
    /// </summary>
    private static Validator IsValid_DestinationName = new Validator { Fail = new Test { Pattern = "^PrivaVio Bank  $", Message = "\"PrivaVio Bank\" (left justified)" } };
    /// <summary>
    /// Shared by the documentation type fields of records 10 and 25, so a change here affects both.
    /// The pattern is a single letter anchored at both ends.
    /// </summary>
    protected static Validator IsValid_DocumentationType = new Validator { Fail = new Test { Pattern = "^g$", Message = "G" } };
    /// <summary>
    /// Applied only to the one-character record type indicator of record 10.
    /// </summary>
    private static Validator IsValid_RecordType = new Validator { Fail = new Test { Pattern = "^i$", Message = "I" } };
    /// <summary>
    /// A single character class with two allowed letters, for the record 01 file type indicator.
    /// </summary>
    private static Validator IsValid_TestFileIndicator = new Validator { Fail = new Test { Pattern = "^[pt]$", Message = "P or T" } };
    /// <summary>
    /// Only the two-digit text 03 matches. Applied to the standard level in record 01.
    /// </summary>
    private static Validator IsValid_Version = new Validator { Fail = new Test { Pattern = "^03$", Message = "03" } };
  }

  /// <summary>
  /// The Fenrotix layouts name their fields by this enum. Each value is the field key of the
  /// matching RecordNN_Fields member (record type * 0x100 + field id), which the record classes
  /// and the rules read the fields by.
  /// </summary>
  enum CheckField
  {
    /// <summary>
    /// Record 01 group. These members follow the order of the record 01 FieldDescriptors list, with
    /// lengths 2, 2, 1, 9, 9, 8, 4, 1, 18, 18, 1, 2, 4 and 1. The country code, user field and
    /// reserved field are of the Blank type, so only spaces fit them.
    /// </summary>
    File_RecordType = (int)Record01_Fields.RecordType,
    File_x9StandardLevel = (int)Record01_Fields.StandardLevel,
    File_TestFileIndicator = (int)Record01_Fields.TestFileIndicator,
    File_DestinationRoutingNumber = (int)Record01_Fields.ImmediateDestinationRoutingNumber,
    File_OriginRoutingNumber = (int)Record01_Fields.ImmediateOriginRoutingNumber,
    File_Date = (int)Record01_Fields.FileCreationDate,
    File_Time = (int)Record01_Fields.FileCreationTime,
    File_ResendIndic = (int)Record01_Fields.ResendIndicator,
    /// <summary>
    /// Apart from the file ID modifier, this is the only RequiredIfPresent field in record 01. It
    /// carries both a ConvertValue and IsValid_DestinationName.
    /// </summary>
    File_DestinationName = (int)Record01_Fields.ImmediateDestinationName,
    File_OriginName = (int)Record01_Fields.ImmediateOriginName,
    File_ID_Modifier = (int)Record01_Fields.FileIDModifier,
    File_CountryCode = (int)Record01_Fields.CountryCode,
    File_UserField = (int)Record01_Fields.UserField,
    File_Reserved = (int)Record01_Fields.Reserved,
    /// <summary>
    /// Record 10 group. The first ten fields take 2+2+9+9+8+8+4+1+1+8 = 52 characters, and the last
    /// three take 1+2+1 = 4. Between them sit two 14-character and two 10-character entries, each
    /// gated by UseField on the active standard.
    /// </summary>
    CashLetterHeader_RecordType = (int)Record10_Fields.RecordType,
    CashLetterHeader_CollectionTypeIndicator = (int)Record10_Fields.CollectionTypeIndicator,
    CashLetterHeader_DestinationRoutingNumber = (int)Record10_Fields.DestinationRoutingNumber,
    CashLetterHeader_ECEInstitution = (int)Record10_Fields.ECEInstitutionRoutingNumber,
    CashLetterHeader_Date = (int)Record10_Fields.CashLetterBusinessDate,
    CashLetterHeader_CreationDate = (int)Record10_Fields.CashLetterCreationDate,
    CashLetterHeader_CreationTime = (int)Record10_Fields.CashLetterCreationTime,
    CashLetterHeader_RecordTypeIndicator = (int)Record10_Fields.CashLetterRecordTypeIndicator,
    CashLetterHeader_DocumentationTypeIndicator = (int)Record10_Fields.CashLetterDocumentationTypeIndicator,
    CashLetterHeader_CashLetterID = (int)Record10_Fields.CashLetterID,
    /// <summary>
    /// The contact name (with61) and the credit on-us field (without61) are both 14 characters. The
    /// contact phone number (with61) and the auxiliary on-us field (without61) are both 10.
    /// Whichever standard is active, the fed work type and the fields after it keep the same
    /// offsets, and the record sums to 52+14+10+4 = 80.
    /// </summary>
    CashLetterHeader_OriginatorContactName = (int)Record10_Fields.OriginatorContactName,
    CashLetterHeader_CreditOnUs = (int)Record10_Fields.CreditOnUs,
    CashLetterHeader_OriginatorContactPhoneNumber = (int)Record10_Fields.OriginatorContactPhoneNumber,
    CashLetterHeader_AuxiliaryOnUs = (int)Record10_Fields.AuxOnUs,
    CashLetterHeader_FedWorkType = (int)Record10_Fields.FedWorkType,
    CashLetterHeader_UserField = (int)Record10_Fields.UserField,
    CashLetterHeader_Reserved = (int)Record10_Fields.Reserved,
    /// <summary>
    /// Record 20 group, with lengths 2, 2, 9, 9, 8, 8, 10, 4, 2, 9, 5 and 12, which total 80. The
    /// 4-character sequence number is NumericBlank, RequiredIfPresent and carries
    /// SequenceNumberNotSequential. The return location routing number is also RequiredIfPresent.
    /// </summary>
    BundleHeader_RecordType = (int)Record20_Fields.RecordType,
    BundleHeader_CollectionTypeIndicator = (int)Record20_Fields.CollectionTypeIndicator,
    BundleHeader_DestinationRoutingNumber = (int)Record20_Fields.DestinationRoutingNumber,
    /// <summary>
    /// The member is named for the original bank, but its key is Record20's
    /// ECEInstitutionRoutingNumber, and the Records entry labels it BOFD Institution Routing
    /// Number. The key decides which field is read.
    /// </summary>
    BundleHeader_OriginalBankRoutingNumber = (int)Record20_Fields.ECEInstitutionRoutingNumber,
    BundleHeader_Date = (int)Record20_Fields.BundleBusinessDate,
    BundleHeader_CreationDate = (int)Record20_Fields.BundleCreationDate,
    BundleHeader_ID = (int)Record20_Fields.BundleID,
    BundleHeader_SequenceNr = (int)Record20_Fields.BundleSequenceNumber,
    /// <summary>
    /// The member is named for truncated checks, but it maps to Record20's CycleNumber and is
    /// labelled Cycle Number. Its type is Blank, so it must hold two spaces.
    /// </summary>
    BundleHeader_NumberOfCheckTruncated = (int)Record20_Fields.CycleNumber,
    BundleHeader_ReturnDestination = (int)Record20_Fields.ReturnLocationRoutingNumber,
    BundleHeader_UserField = (int)Record20_Fields.UserField,
    BundleHeader_Reserved = (int)Record20_Fields.Reserved,
    /// <summary>
    /// Record 25 group. The lengths 2, 15, 1, 8, 1, 20, 10, 15, 1, 1, 1, 1, 2, 1 and 1 add to 80.
    /// This is the only record here whose routing number is split across two fields.
    /// </summary>
    CheckDetail_RecordType = (int)Record25_Fields.RecordType,
    /// <summary>
    /// Despite the member name, this is Record25's AuxOnUs, the 15-character auxiliary on-us field.
    /// </summary>
    CheckDetail_X9None = (int)Record25_Fields.AuxOnUs,
    /// <summary>
    /// The x9File OnModify callback watches this key: changing the field to or from "6", on a
    /// record whose parent is an x9Item, moves the RCC counters. In the layout it is a
    /// one-character Fields.Number typed AlphaNumericSpecial.
    /// </summary>
    CheckDetail_ExternalProcCode = (int)Record25_Fields.ExternalProcessingCode,
    /// <summary>
    /// The payor routing number is 8 characters of NumericBlankDash. Its CheckDigitField names the
    /// next member, the one-character check digit, and 8 plus 1 gives the nine positions that the
    /// TTTTAAAAC style spells out.
    /// </summary>
    CheckDetail_PayorBankRoutingNumber = (int)Record25_Fields.PayorBankRoutingNumber,
    CheckDetail_PayorBankRoutingNumberCheckDigit = (int)Record25_Fields.PayorBankRoutingNumberCheckDigit,
    /// <summary>
    /// Maps to Record25's OnUs field, 20 characters of NumericBlankSpecialMICROnUs.
    /// </summary>
    CheckDetail_x9ItemField = (int)Record25_Fields.OnUs,
    /// <summary>
    /// Both container callbacks react to this key: whenever it changes, the cash-letter and file
    /// totals are moved through AdjustAmount. It is a 10-character Numeric Fields.Amount.
    /// </summary>
    CheckDetail_ItemAmount = (int)Record25_Fields.ItemAmount,
    /// <summary>
    /// Marked JustificationFieldType.ItemSequenceNumber, as is the record 52 sequence number, and
    /// typed NumericBlank with 15 characters.
    /// </summary>
    CheckDetail_ECEInstitutionItemSequenceNumber = (int)Record25_Fields.ECEItemSequenceNumber,
    CheckDetail_DocumentationTypeIndicator = (int)Record25_Fields.DocumentationTypeIndicator,
    CheckDetail_ReturnAcceptanceIndicator = (int)Record25_Fields.ReturnAcceptanceIndicator,
    CheckDetail_MicrValidIndicator = (int)Record25_Fields.MICRValidIndicator,
    CheckDetail_BOFD_Indicator = (int)Record25_Fields.BOFDIndicator,
    /// <summary>
    /// Validated by IsValid_0. Its ConvertValue is the two-character text 00, which fills the
    /// field's full width.
    /// </summary>
    CheckDetail_AddendumCount = (int)Record25_Fields.CheckDetailAddendumCount,
    CheckDetail_CorrectionIndicator = (int)Record25_Fields.CorrectionIndicator,
    CheckDetail_ArchiveTypeIndic = (int)Record25_Fields.ArchiveTypeIndicator,
    /// <summary>
    /// Record 50 group. The first fifteen fields take 2+1+9+8+2+2+7+1+2+1+2+5+7+7+1 = 57
    /// characters; one 8-character user field and 15 reserved characters follow, for 80. Several
    /// fields here, such as the signature method, key size and protected-data offsets, are typed
    /// Blank.
    /// </summary>
    ImageViewData_RecordType = (int)Record50_Fields.RecordType,
    ImageViewData_ImageIndicator = (int)Record50_Fields.ImageIndicator,
    ImageViewData_ImageCreatorRoutingNumber = (int)Record50_Fields.ImageCreatorRoutingNumber,
    ImageViewData_ImageCreatorDate = (int)Record50_Fields.ImageCreatorDate,
    ImageViewData_ImageViewFormatIndic = (int)Record50_Fields.ImageViewFormatIndicator,
    ImageViewData_ImageViewCompAlgorIdent = (int)Record50_Fields.ImageViewCompressionAlgorithmIdentifier,
    ImageViewData_ImageViewDataSize = (int)Record50_Fields.ImageViewDataSize,
    ImageViewData_ViewSideIndicator = (int)Record50_Fields.ViewSideIndicator,
    ImageViewData_ViewDescriptor = (int)Record50_Fields.ViewDescriptor,
    ImageViewData_DigitalSignatureIndic = (int)Record50_Fields.DigitalSignatureIndicator,
    ImageViewData_DigitalSignatureMethod = (int)Record50_Fields.DigitalSignatureMethod,
    ImageViewData_SecurityKeySize = (int)Record50_Fields.KeySize,
    ImageViewData_StartProtectedData = (int)Record50_Fields.StartOfProtectedData,
    ImageViewData_LengthProtectedData = (int)Record50_Fields.LengthOfProtectedData,
    ImageViewData_ImageRecreateIndic = (int)Record50_Fields.ImageRecreateIndicator,
    /// <summary>
    /// This key appears twice in the record 50 list with identical settings. Each entry is gated by
    /// UseField on a different standard, with61 or without61, so only one of the two UseField tests
    /// can be true for a given standard.
    /// </summary>
    ImageViewData_UserField = (int)Record50_Fields.UserField,
    ImageViewData_Reserved = (int)Record50_Fields.Reserved,
    /// <summary>
    /// Record 52 group. The fixed part takes 2+9+8+2+15+16+16+16+1+4+4+4+4 = 101 characters. Then
    /// come the 4-character key length, the variable key, the 5-character signature length, the
    /// variable signature, the 7-character image data length and the variable image data. That is
    /// 117 fixed characters plus three variable parts.
    /// </summary>
    ImageViewAnalysis_RecordType = (int)Record52_Fields.RecordType,
    /// <summary>
    /// The member is named for the image creator, but its key is Record52's
    /// ECEInstitutionRoutingNumber; the Records entry labels it Image Creator Routing Number.
    /// </summary>
    ImageViewAnalysis_ImageCreatorRoutingNumber = (int)Record52_Fields.ECEInstitutionRoutingNumber,
    ImageViewAnalysis_BundleBusinessDate = (int)Record52_Fields.BundleBusinessDate,
    ImageViewAnalysis_CycleNumber = (int)Record52_Fields.CycleNumber,
    ImageViewAnalysis_ECEInstitutionItemSequenceNumber = (int)Record52_Fields.ECEInstitutionItemSequenceNumber,
    ImageViewAnalysis_SecurityOriginatorName = (int)Record52_Fields.SecurityOriginatorName,
    ImageViewAnalysis_SecurityAuthenticatorName = (int)Record52_Fields.SecurityAuthenticatorName,
    ImageViewAnalysis_SecurityKeyName = (int)Record52_Fields.SecurityKeyName,
    ImageViewAnalysis_ClippingOrigin = (int)Record52_Fields.ClippingOrigin,
    ImageViewAnalysis_ClippingCoordinateH1 = (int)Record52_Fields.ClippingCoordH1,
    ImageViewAnalysis_ClippingCoordinateH2 = (int)Record52_Fields.ClippingCoordH2,
    ImageViewAnalysis_ClippingCoordinateV1 = (int)Record52_Fields.ClippingCoordV1,
    ImageViewAnalysis_ClippingCoordinateV2 = (int)Record52_Fields.ClippingCoordV2,
    /// <summary>
    /// Each variable field's IndexOfLengthField names the length member just before it: the key
    /// length for the key, the signature length for the signature, and the image data length for
    /// the image. That pairing holds in both this enum and the Records list.
    /// </summary>
    ImageViewAnalysis_ImageReferenceKeyLength = (int)Record52_Fields.ImageReferenceKeyLength,
    ImageViewAnalysis_ImageReferenceKey = (int)Record52_Fields.ImageReferenceKey,
    ImageViewAnalysis_DigitalSignatureLength = (int)Record52_Fields.DigitalSignatureLength,
    /// <summary>
    /// The signature and the image data are VariableBinary, IsReadOnly, with file extensions .sig
    /// and .tif. The reference key is a VariableString typed AlphaNumericSpecial.
    /// </summary>
    ImageViewAnalysis_DigitalSignature = (int)Record52_Fields.DigitalSignature,
    /// <summary>
    /// Carries the ActualImageSize code and is NumericBlank with 7 characters.
    /// </summary>
    ImageViewAnalysis_ImageDataLength = (int)Record52_Fields.ImageDataLength,
    ImageViewAnalysis_ImageData = (int)Record52_Fields.ImageData,
    /// <summary>
    /// Record 70 group, with lengths 2, 4, 12, 12, 5, 20 and 25, which total 80. The item count and
    /// image view count carry CountMismatch, and the bundle total carries AmountMismatch. The MICR
    /// valid total is a Fields.Amount typed Blank.
    /// </summary>
    BundleControl_RecordType = (int)Record70_Fields.RecordType,
    BundleControl_ItemCount = (int)Record70_Fields.ItemsWithinBundleCount,
    BundleControl_AmountTotal = (int)Record70_Fields.BundleTotalAmount,
    BundleControl_CheckDetailTotal = (int)Record70_Fields.MICRValidTotalAmount,
    BundleControl_Image_View_Count = (int)Record70_Fields.ImagesWithinBundleCount,
    BundleControl_UserField = (int)Record70_Fields.UserField,
    BundleControl_Reserved = (int)Record70_Fields.Reserved,
    /// <summary>
    /// Record 90 group, with lengths 2, 6, 8, 14, 9, 18, 8 and 15, which total 80. The bundle count
    /// carries BundleCountMismatch, the item and image counts carry CountMismatch, and the total
    /// carries AmountMismatch. The image count, institution name and settlement date are
    /// RequiredIfPresent.
    /// </summary>
    CashLetterControl_RecordType = (int)Record90_Fields.RecordType,
    CashLetterControl_BundleCount = (int)Record90_Fields.BundleCount,
    CashLetterControl_ItemCount = (int)Record90_Fields.ItemsWithinCashLetterCount,
    CashLetterControl_Total = (int)Record90_Fields.CashLetterTotalAmount,
    CashLetterControl_Image_ViewCount = (int)Record90_Fields.ImagesWithinCashLetterCount,
    /// <summary>
    /// The member name repeats Name, but its key is Record90's ECEInstitutionName, an 18-character
    /// Alpha field.
    /// </summary>
    CashLetterControl_ECE_InstitutionNameName = (int)Record90_Fields.ECEInstitutionName,
    CashLetterControl_SettlementDate = (int)Record90_Fields.SettlementDate,
    CashLetterControl_Reserved = (int)Record90_Fields.Reserved,
    /// <summary>
    /// Record 99 group, with lengths 2, 6, 8, 8, 16, 14, 10 and 16, which total 80. The three
    /// counts carry CountMismatch and the 16-character total carries AmountMismatch. The contact
    /// name and phone number are RequiredIfPresent.
    /// </summary>
    FileControl_RecordType = (int)Record99_Fields.RecordType,
    FileControl_CashLetterCount = (int)Record99_Fields.CashLetterCount,
    FileControl_RecordCount = (int)Record99_Fields.TotalRecordCount,
    FileControl_ItemCount = (int)Record99_Fields.TotalItemCount,
    FileControl_Total = (int)Record99_Fields.FileTotalAmount,
    FileControl_OriginContactName = (int)Record99_Fields.ImmediateOriginContactName,
    FileControl_OriginContactPhoneNum = (int)Record99_Fields.ImmediateOriginPhoneNumber,
    FileControl_Reserved = (int)Record99_Fields.Reserved,
  }
}
