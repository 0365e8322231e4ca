/*
 * Builds, inside Load, every lookup table a UCD_2013 Standard uses: record layouts, a map of
 * record codes handled by other standards, container-object rules with running-total callbacks,
 * and compiled validation rules. Each record type gets a StaticRecordData whose FieldDescriptors
 * pair an integer key with a Field giving label, data type, width and checks. Each key is the
 * record number times 256 plus a small offset, and each layout whose widths are all fixed sums to
 * 80 characters. Records and the six container objects name each other through ValidParents and
 * ValidChildren strings. The rule expressions are compiled last, after all the tables are
 * assigned.
 */
using System;
using System.Collections.Generic;

namespace Specification
{
    partial class UCD_2013 : x9View.Standard
    {
        /// <summary>
        /// Populates the tables in a fixed order: record layouts, the Records dictionary,
        /// UnsupportedRecords, container objects, then the rule array and its compilation. The
        /// callbacks and rules built here refer to record codes and field keys by literal value,
        /// not through the descriptors. Renumbering a field key therefore means updating every
        /// handler and rule that names it, such as the amount keys 6406 and 7940 tested in each
        /// OnModify callback below.
        /// </summary>
        protected override void Load()
        {
            // Runs the base loading first, so every assignment that follows comes after it and is
            // the one left in place when Load returns.
            base.Load();
            // Layout of record type 01, accepted only under an x9File object; od20 lists "01"
            // among its children, which is the other half of that link. Its keys start at 256 (1 ×
            // 256). Every layout in Load follows the same record-number-times-256 scheme, so
            // dividing any key by 256 gives back its record number: 6406 / 256 is 25 with
            // remainder 6, the seventh entry of record 25.
            x9View.StaticRecordData rd01 = new x9View.StaticRecordData
            {
                RecordNumber = 1,
                RecordValidation = x9View.ValidationCriteria.Required,
                Type = typeof(x9View.Record01),
                ValidParents = new List<string> { "x9File" }
            };
            // Fourteen fields whose widths add up to 80: 2+2+1+9+9+8+4+1+18+18+1+2+4+1. Fields
            // with a Default hold preset text, for example Standard Level "03", Test File
            // Indicator "P", Resend Indicator "N" and Country Code "US". Both routing numbers use
            // the TTTTAAAAC style. The creation date sets a Minimum of 1 January 1993, the same
            // floor used by the other layouts' business and creation dates that set one. The first
            // eight fields are Required and the last six RequiredIfPresent.
            rd01.FieldDescriptors = new List<KeyValuePair<int, x9View.Field>>
            {
                new KeyValuePair<int, x9View.Field>(256, new x9View.Field
                {
                    Label = "Record Type",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 2
                }),
                new KeyValuePair<int, x9View.Field>(257, new x9View.Fields.Number
                {
                    Label = "Standard Level",
                    Default = "03",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Validator = x9View.Standard.IsValid_Version,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 2
                }),
                new KeyValuePair<int, x9View.Field>(258, new x9View.Field
                {
                    Label = "Test File Indicator",
                    Default = "P",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Validator = x9View.Standard.IsValid_TestFileIndicator,
                    DataType = x9View.DataType.Alpha,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(259, new x9View.Fields.RoutingNumber
                {
                    Label = "Immediate Destination Routing Number",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Style = x9View.Fields.RoutingNumberStyle.TTTTAAAAC,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 9
                }),
                new KeyValuePair<int, x9View.Field>(260, new x9View.Fields.RoutingNumber
                {
                    Label = "Immediate Origin Routing Number",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Style = x9View.Fields.RoutingNumberStyle.TTTTAAAAC,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 9
                }),
                new KeyValuePair<int, x9View.Field>(261, new x9View.Fields.Date
                {
                    Label = "File Creation Date",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Minimum = new DateTime(1993, 1, 1),
                    DataType = x9View.DataType.Numeric,
                    DataLength = 8
                }),
                new KeyValuePair<int, x9View.Field>(262, new x9View.Fields.Time
                {
                    Label = "File Creation Time",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 4
                }),
                new KeyValuePair<int, x9View.Field>(263, new x9View.Field
                {
                    Label = "Resend Indicator",
                    Default = "N",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Validator = x9View.Standard.IsValid_YN,
                    DataType = x9View.DataType.Alpha,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(264, new x9View.Field
                {
                    Label = "Immediate Destination Name",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.AlphaNumeric,
                    DataLength = 18
                }),
                new KeyValuePair<int, x9View.Field>(265, new x9View.Field
                {
                    Label = "Immediate Origin Name",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.AlphaNumeric,
                    DataLength = 18
                }),
                new KeyValuePair<int, x9View.Field>(266, new x9View.Field
                {
                    Label = "File ID Modifier",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    Validator = x9View.Standard.IsValid_FileIDModifier,
                    DataType = x9View.DataType.AlphaNumeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(267, new x9View.Field
                {
                    Label = "Country Code",
                    Default = "US",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.Alpha,
                    DataLength = 2
                }),
                new KeyValuePair<int, x9View.Field>(268, new x9View.Field
                {
                    Label = "User Field",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.AlphaNumericSpecial,
                    DataLength = 4
                }),
                new KeyValuePair<int, x9View.Field>(269, new x9View.Field
                {
                    Label = "Companion Document Version Indicator",
                    Default = "1",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    Validator = x9View.Standard.IsValid_CompanionDocumentVersionIndicator,
                    DataType = x9View.DataType.AlphaNumeric,
                    DataLength = 1
                })
            };

            // Layout of record type 10, whose only parent is x9CashLetter; od10 lists "10" as a
            // child alongside x9Bundle and the trailer "90". Keys start at 2560 (10 × 256). Many
            // rule expressions below read values of this record: CollectionTypeIndicator,
            // CashLetterRecordTypeIndicator, CashLetterDocumentationTypeIndicator,
            // ReturnsIndicator and FedWorkType. Changes to what these fields accept affect which
            // records 20, 25, 28, 31, 35, 50 and 52 are allowed and how they are checked.
            x9View.StaticRecordData rd10 = new x9View.StaticRecordData
            {
                RecordNumber = 10,
                RecordValidation = x9View.ValidationCriteria.Required,
                Type = typeof(x9View.Record10),
                ValidParents = new List<string> { "x9CashLetter" }
            };
            // Sixteen fields summing to 80 (2+2+9+9+8+8+4+1+1+8+14+10+1+1+1+1). The list is not in
            // key order: 2575, Returns Indicator, comes before 2573 and 2574. A List keeps the
            // order written, so anything walking it sees the fields in this sequence. Collection
            // Type Indicator is validated by IsValid_CollectionType here, while record 20 uses
            // IsValid_CollectionType_20. Cash Letter Record Type Indicator defaults to "N". The
            // final entry is a ReservedField with DataType Blank.
            rd10.FieldDescriptors = new List<KeyValuePair<int, x9View.Field>>
            {
                new KeyValuePair<int, x9View.Field>(2560, new x9View.Field
                {
                    Label = "Record Type",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 2
                }),
                new KeyValuePair<int, x9View.Field>(2561, new x9View.Fields.Number
                {
                    Label = "Collection Type Indicator",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Default = "01",
                    Validator = x9View.Standard.IsValid_CollectionType,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 2
                }),
                new KeyValuePair<int, x9View.Field>(2562, new x9View.Fields.RoutingNumber
                {
                    Label = "Destination Routing Number",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Style = x9View.Fields.RoutingNumberStyle.TTTTAAAAC,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 9
                }),
                new KeyValuePair<int, x9View.Field>(2563, new x9View.Fields.RoutingNumber
                {
                    Label = "ECE Institution Routing Number",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Style = x9View.Fields.RoutingNumberStyle.TTTTAAAAC,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 9
                }),
                new KeyValuePair<int, x9View.Field>(2564, new x9View.Fields.Date
                {
                    Label = "Cash Letter Business Date",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Minimum = new DateTime(1993, 1, 1),
                    DataType = x9View.DataType.Numeric,
                    DataLength = 8
                }),
                new KeyValuePair<int, x9View.Field>(2565, new x9View.Fields.Date
                {
                    Label = "Cash Letter Creation Date",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Minimum = new DateTime(1993, 1, 1),
                    DataType = x9View.DataType.Numeric,
                    DataLength = 8
                }),
                new KeyValuePair<int, x9View.Field>(2566, new x9View.Fields.Time
                {
                    Label = "Cash Letter Creation Time",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 4
                }),
                new KeyValuePair<int, x9View.Field>(2567, new x9View.Field
                {
                    Label = "Cash Letter Record Type Indicator",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Default = "N",
                    Validator = x9View.Standard.IsValid_RecordType,
                    DataType = x9View.DataType.Alpha,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(2568, new x9View.Field
                {
                    Label = "Cash Letter Documentation Type Indicator",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    Validator = x9View.Standard.IsValid_CashLetterDocumentationType,
                    DataType = x9View.DataType.AlphaNumeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(2569, new x9View.Field
                {
                    Label = "Cash Letter ID",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    DataType = x9View.DataType.AlphaNumeric,
                    DataLength = 8
                }),
                new KeyValuePair<int, x9View.Field>(2570, new x9View.Field
                {
                    Label = "Originator Contact Name",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.AlphaNumericSpecial,
                    DataLength = 14
                }),
                new KeyValuePair<int, x9View.Field>(2571, new x9View.Field
                {
                    Label = "Originator Contact Phone Number",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 10
                }),
                new KeyValuePair<int, x9View.Field>(2572, new x9View.Field
                {
                    Label = "Fed Work Type",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.AlphaNumeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(2575, new x9View.Field
                {
                    Label = "Returns Indicator",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    Validator = x9View.Standard.IsValid_ReturnsIndicator,
                    DataType = x9View.DataType.Alpha,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(2573, new x9View.Field
                {
                    Label = "User Field",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.AlphaNumericSpecial,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(2574, new x9View.ReservedField
                {
                    Label = "Reserved",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.Blank,
                    DataLength = 1
                })
            };

            // Layout of record type 20, parented by x9Bundle and listed as a child in od01
            // together with the trailer "70". Keys start at 5120 (20 × 256). Rules require its
            // Collection Type Indicator, Destination Routing Number and ECE Institution Routing
            // Number to equal the same fields of Record10, each reported as
            // ValueDoesNotMatchCashLetter. Another rule reports RecordNotValidForRecordType when
            // the cash letter record type indicator is 'n'.
            x9View.StaticRecordData rd20 = new x9View.StaticRecordData
            {
                RecordNumber = 20,
                RecordValidation = x9View.ValidationCriteria.Required,
                Type = typeof(x9View.Record20),
                ValidParents = new List<string> { "x9Bundle" }
            };
            // Twelve fields summing to 80 (2+2+9+9+8+8+10+4+2+9+5+12). Key 5130 is not used; 5129
            // is followed directly by 5131. Entry 5129 is constructed as a Fields.RoutingNumber
            // labelled Reserved, with DataType Blank and no Style set, while the two routing
            // numbers above it set TTTTAAAAC. Bundle ID, Bundle Sequence Number and Cycle Number
            // are RequiredIfPresent. The sequence number is a Number whose DataType is
            // NumericBlank.
            rd20.FieldDescriptors = new List<KeyValuePair<int, x9View.Field>>
            {
                new KeyValuePair<int, x9View.Field>(5120, new x9View.Field
                {
                    Label = "Record Type",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 2
                }),
                new KeyValuePair<int, x9View.Field>(5121, new x9View.Fields.Number
                {
                    Label = "Collection Type Indicator",
                    Default = "01",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Validator = x9View.Standard.IsValid_CollectionType_20,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 2
                }),
                new KeyValuePair<int, x9View.Field>(5122, new x9View.Fields.RoutingNumber
                {
                    Label = "Destination Routing Number",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Style = x9View.Fields.RoutingNumberStyle.TTTTAAAAC,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 9
                }),
                new KeyValuePair<int, x9View.Field>(5123, new x9View.Fields.RoutingNumber
                {
                    Label = "ECE Institution Routing Number",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Style = x9View.Fields.RoutingNumberStyle.TTTTAAAAC,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 9
                }),
                new KeyValuePair<int, x9View.Field>(5124, new x9View.Fields.Date
                {
                    Label = "Bundle Business Date",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Minimum = new DateTime(1993, 1, 1),
                    DataType = x9View.DataType.Numeric,
                    DataLength = 8
                }),
                new KeyValuePair<int, x9View.Field>(5125, new x9View.Fields.Date
                {
                    Label = "Bundle Creation Date",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Minimum = new DateTime(1993, 1, 1),
                    DataType = x9View.DataType.Numeric,
                    DataLength = 8
                }),
                new KeyValuePair<int, x9View.Field>(5126, new x9View.Field
                {
                    Label = "Bundle ID",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.AlphaNumeric,
                    DataLength = 10
                }),
                new KeyValuePair<int, x9View.Field>(5127, new x9View.Fields.Number
                {
                    Label = "Bundle Sequence Number",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.NumericBlank,
                    DataLength = 4
                }),
                new KeyValuePair<int, x9View.Field>(5128, new x9View.Field
                {
                    Label = "Cycle Number",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.AlphaNumeric,
                    DataLength = 2
                }),                
                new KeyValuePair<int, x9View.Field>(5129, new x9View.Fields.RoutingNumber
                {
                    Label = "Reserved",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.Blank,
                    DataLength = 9
                }),
                new KeyValuePair<int, x9View.Field>(5131, new x9View.Field
                {
                    Label = "User Field",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.AlphaNumericSpecial,
                    DataLength = 5
                }),
                new KeyValuePair<int, x9View.Field>(5132, new x9View.ReservedField
                {
                    Label = "Reserved",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.Blank,
                    DataLength = 12
                })
            };

            // Layout of record type 25, parented by x9ForwardItem; od15 lists "25" together with
            // 26, 27, 28 and x9CheckView. Keys start at 6400 (25 × 256). Two keys here are
            // hard-coded elsewhere in Load. 6406, Item Amount, drives the amount totals in the
            // bundle, cash letter and file OnModify handlers. 6402, External Processing Code,
            // drives the file's RCC counters. A rule allows this record only when
            // Record10.CollectionTypeIndicator equals 1.
            x9View.StaticRecordData rd25 = new x9View.StaticRecordData
            {
                RecordNumber = 25,
                RecordValidation = x9View.ValidationCriteria.Required,
                Type = typeof(x9View.Record25),
                ValidParents = new List<string> { "x9ForwardItem" }
            };
            // Fifteen fields summing to 80 (2+15+1+8+1+20+10+15+1+1+1+1+2+1+1). The payor routing
            // number is split in two: an 8-wide RoutingNumber whose CheckDigitField is 6404, and
            // the 1-wide check digit stored at 6404. Renumbering either entry means updating
            // CheckDigitField. That routing number also sets BelongsToItem. The item sequence
            // number sets JustificationFieldType ItemSequenceNumber, the addendum count carries
            // AddendumCountMismatch, and BOFD Indicator uses IsValid_YNU.
            rd25.FieldDescriptors = new List<KeyValuePair<int, x9View.Field>>
            {
                new KeyValuePair<int, x9View.Field>(6400, new x9View.Field
                {
                    Label = "Record Type",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 2
                }),
                new KeyValuePair<int, x9View.Field>(6401, new x9View.Field
                {
                    Label = "Auxiliary On-Us",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.NumericBlankSpecialMICR,
                    DataLength = 15
                }),
                new KeyValuePair<int, x9View.Field>(6402, new x9View.Fields.Number
                {
                    Label = "External Processing Code",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    Validator = x9View.Standard.IsValid_ExternalProcessingCode,
                    DataType = x9View.DataType.NumericSpecial,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(6403, new x9View.Fields.RoutingNumber
                {
                    Label = "Payor Bank Routing Number",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Style = x9View.Fields.RoutingNumberStyle.TTTTAAAAC,
                    CheckDigitField = 6404,
                    BelongsToItem = true,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 8
                }),
                new KeyValuePair<int, x9View.Field>(6404, new x9View.Fields.Number
                {
                    Label = "Payor Bank Routing Number Check Digit",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(6405, new x9View.Field
                {
                    Label = "On-Us",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.NumericBlankSpecialMICROnUs,
                    DataLength = 20
                }),
                new KeyValuePair<int, x9View.Field>(6406, new x9View.Fields.Amount
                {
                    Label = "Item Amount",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 10
                }),
                new KeyValuePair<int, x9View.Field>(6407, new x9View.Field
                {
                    Label = "ECE Institution Item Sequence Number",
                    JustificationFieldType = x9View.JustificationFieldType.ItemSequenceNumber,
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    DataType = x9View.DataType.NumericBlank,
                    DataLength = 15 
                }),
                new KeyValuePair<int, x9View.Field>(6408, new x9View.Field
                {
                    Label = "Documentation Type Indicator",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    Validator = x9View.Standard.IsValid_ItemDocumentationType,
                    DataType = x9View.DataType.AlphaNumeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(6409, new x9View.Field
                {
                    Label = "Return Acceptance Indicator",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    Validator = x9View.Standard.IsValid_ReturnAcceptanceIndicator,
                    DataType = x9View.DataType.AlphaNumeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(6410, new x9View.Fields.Number
                {
                    Label = "MICR Valid Indicator",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    Validator = x9View.Standard.IsValid_MICRValidIndicator,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(6411, new x9View.Field
                {
                    Label = "BOFD Indicator",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Validator = x9View.Standard.IsValid_YNU,
                    DataType = x9View.DataType.Alpha,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(6412, new x9View.Fields.Number
                {
                    Label = "Check Detail Record Addendum Count",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Code = x9View.ampCode.AddendumCountMismatch,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 2
                }),
                new KeyValuePair<int, x9View.Field>(6413, new x9View.Field
                {
                    Label = "Correction Indicator",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    Validator = x9View.Standard.IsValid_CorrectionIndicator,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(6414, new x9View.Field
                {
                    Label = "Archive Type Indicator",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    Validator = x9View.Standard.IsValid_ArchiveTypeIndicator,
                    DataType = x9View.DataType.AlphaNumeric,
                    DataLength = 1
                })
            };

            // Layout of record type 26 under x9ForwardItem, with keys from 6656 (26 × 256). Its
            // Truncation Indicator defaults to "N" and is the target of three rules. When
            // Record25's External Processing Code is 4, the indicator must be 'n'. Otherwise the
            // item's TruncatorCount must be exactly 1: a count of 0 fails with
            // TruncationIndicatorMissingY, and a count of 2 or more fails with
            // TruncationIndicatorOnlyOneY.
            x9View.StaticRecordData rd26 = new x9View.StaticRecordData
            {
                RecordNumber = 26,
                RecordValidation = x9View.ValidationCriteria.Required,
                Type = typeof(x9View.Record26),
                ValidParents = new List<string> { "x9ForwardItem" }
            };
            // Thirteen fields summing to 80 (2+1+9+8+15+18+5+15+1+1+1+1+3). Key 6667 is not used.
            // The Addendum A record number is a 1-wide Number carrying
            // SequenceNumberNotSequential, while the addendum C and D record numbers in records 28
            // and 35 are 2 wide. Return Location Routing Number sets BelongsToItem.
            // JustificationFieldType is set on two fields: the item sequence number, as
            // ItemSequenceNumber, and the deposit account number, as DepositAccountNumber.
            rd26.FieldDescriptors = new List<KeyValuePair<int, x9View.Field>>
            {
                new KeyValuePair<int, x9View.Field>(6656, new x9View.Field
                {
                    Label = "Record Type",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 2
                }),
                new KeyValuePair<int, x9View.Field>(6657, new x9View.Fields.Number
                {
                    Label = "Check Detail Addendum A Record Number",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Code = x9View.ampCode.SequenceNumberNotSequential,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(6658, new x9View.Fields.RoutingNumber
                {
                    Label = "Return Location Routing Number",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Style = x9View.Fields.RoutingNumberStyle.TTTTAAAAC,
                    BelongsToItem = true,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 9
                }),
                new KeyValuePair<int, x9View.Field>(6659, new x9View.Fields.Date
                {
                    Label = "BOFD / Endorsement Date",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Minimum = new DateTime(1993, 1, 1),
                    DataType = x9View.DataType.Numeric,
                    DataLength = 8
                }),
                new KeyValuePair<int, x9View.Field>(6660, new x9View.Field
                {
                    Label = "BOFD Item Sequence Number",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    JustificationFieldType = x9View.JustificationFieldType.ItemSequenceNumber,
                    DataType = x9View.DataType.NumericBlank,
                    DataLength = 15       
                }),
                new KeyValuePair<int, x9View.Field>(6661, new x9View.Field
                {
                    Label = "Deposit Account Number at BOFD",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    JustificationFieldType = x9View.JustificationFieldType.DepositAccountNumber,
                    DataType = x9View.DataType.AlphaNumericSpecial,
                    DataLength = 18
                }),
                new KeyValuePair<int, x9View.Field>(6662, new x9View.Field
                {
                    Label = "BOFD Deposit Branch",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.AlphaNumericSpecial,
                    DataLength = 5
                }),
                new KeyValuePair<int, x9View.Field>(6663, new x9View.Field
                {
                    Label = "Payee Name",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.AlphaNumericSpecial,
                    DataLength = 15
                }),
                new KeyValuePair<int, x9View.Field>(6664, new x9View.Field
                {
                    Label = "Truncation Indicator",
                    Default = "N",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Validator = x9View.Standard.IsValid_YN,
                    DataType = x9View.DataType.Alpha,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(6665, new x9View.Field
                {
                    Label = "BOFD Conversion Indicator",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    Validator = x9View.Standard.IsValid_ConversionIndicator,
                    DataType = x9View.DataType.AlphaNumeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(6666, new x9View.Field
                {
                    Label = "BOFD Correction Indicator",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    Validator = x9View.Standard.IsValid_CorrectionIndicator,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),                
                new KeyValuePair<int, x9View.Field>(6668, new x9View.Field
                {
                    Label = "User Field",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.AlphaNumericSpecial,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(6669, new x9View.ReservedField
                {
                    Label = "Reserved",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.Blank,
                    DataLength = 3
                })
            };

            // Layout of record type 27 under x9ForwardItem, with keys from 6912 (27 × 256). Unlike
            // the purely fixed layouts, it declares two alternative definitions for each of keys
            // 6915 and 6916. UseField predicates on Record27.VariableSizeRecordIndicator choose
            // between them for each record. Record 34 uses the same pattern with keys 8707 and
            // 8708.
            x9View.StaticRecordData rd27 = new x9View.StaticRecordData
            {
                RecordNumber = 27,
                RecordValidation = x9View.ValidationCriteria.Required,
                Type = typeof(x9View.Record27),
                ValidParents = new List<string> { "x9ForwardItem" }
            };
            // Ten entries describe eight positions, because 6915 and 6916 each appear twice; a
            // List of pairs accepts repeated keys where a Dictionary would throw. Each pair's
            // predicates test == 0 and != 0, so exactly one definition matches any record. Each
            // predicate casts its argument to Record27 and throws InvalidCastException for another
            // record type. With indicator 0, widths are 2+1+15+4+34+15+4+5 = 80 and the length
            // must pass IsValid_0034, default "0034". Otherwise the key's length is read from 6915
            // through IndexOfLengthField, making the record 46 plus that length, e.g. 96 for a
            // length of 50.
            rd27.FieldDescriptors = new List<KeyValuePair<int, x9View.Field>>
            {
                new KeyValuePair<int, x9View.Field>(6912, new x9View.Field
                {
                    Label = "Record Type",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 2
                }),
                new KeyValuePair<int, x9View.Field>(6913, new x9View.Fields.Number
                {
                    Label = "Image Reference Key Indicator",
                    Default = "0",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Validator = x9View.Standard.IsValid_0to1,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(6914, new x9View.Field
                {
                    Label = "Microfilm Archive Sequence Number",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.NumericBlank,
                    DataLength = 15
                }),
                new KeyValuePair<int, x9View.Field>(6915, new x9View.Fields.Number
                {
                    Label = "Length Of Image Reference Key",
                    Default = "0034",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Validator = x9View.Standard.IsValid_0034,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 4,
                    UseField = (x9View.BaseRecord x) => ((x9View.Record27)x).VariableSizeRecordIndicator == 0
                }),
                new KeyValuePair<int, x9View.Field>(6915, new x9View.Fields.Number
                {
                    Label = "Length Of Image Reference Key",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 4,
                    UseField = (x9View.BaseRecord x) => ((x9View.Record27)x).VariableSizeRecordIndicator != 0
                }),
                new KeyValuePair<int, x9View.Field>(6916, new x9View.Field
                {
                    Label = "Image Reference Key",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.AlphaNumericSpecial,
                    DataLength = 34,
                    UseField = (x9View.BaseRecord x) => ((x9View.Record27)x).VariableSizeRecordIndicator == 0
                }),
                new KeyValuePair<int, x9View.Field>(6916, new x9View.Fields.VariableString
                {
                    Label = "Image Reference Key",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.AlphaNumericSpecial,
                    IndexOfLengthField = 6915,
                    UseField = (x9View.BaseRecord x) => ((x9View.Record27)x).VariableSizeRecordIndicator != 0
                }),
                new KeyValuePair<int, x9View.Field>(6919, new x9View.Field
                {
                    Label = "Description",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.AlphaNumericSpecial,
                    DataLength = 15
                }),
                new KeyValuePair<int, x9View.Field>(6917, new x9View.Field
                {
                    Label = "User Field",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.AlphaNumericSpecial,
                    DataLength = 4
                }),
                new KeyValuePair<int, x9View.Field>(6918, new x9View.ReservedField
                {
                    Label = "Reserved",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.Blank,
                    DataLength = 5
                })
            };

            // Layout of record type 28 under x9ForwardItem, with keys from 7168 (28 × 256). Its
            // Truncation Indicator gets the same three External Processing Code and TruncatorCount
            // rules as record 26. Its Return Reason is checked against the cash letter's Returns
            // Indicator. When that indicator is 'r' or blank, the reason must fall in a–u, w–z,
            // 3–6 or be blank. When it is 'e', the reason must be i, q, t–v, y, 1–6 or blank.
            x9View.StaticRecordData rd28 = new x9View.StaticRecordData
            {
                RecordNumber = 28,
                RecordValidation = x9View.ValidationCriteria.Required,
                Type = typeof(x9View.Record28),
                ValidParents = new List<string> { "x9ForwardItem" }
            };
            // Twelve fields summing to 80 (2+2+9+8+15+1+1+1+1+19+1+20). Keys 7177 and 7179 are not
            // used. User Field 7180, 19 wide, is listed before Endorsing Bank Identifier 7178, so
            // list order and key order differ. The addendum C record number is 2 wide, so it can
            // hold values up to 99. Endorsing Bank Identifier has an AlphaNumeric type and uses
            // IsValid_0to3. The 20-wide Reserved entry closes the record.
            rd28.FieldDescriptors = new List<KeyValuePair<int, x9View.Field>>
            {
                new KeyValuePair<int, x9View.Field>(7168, new x9View.Field
                {
                    Label = "Record Type",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 2
                }),
                new KeyValuePair<int, x9View.Field>(7169, new x9View.Fields.Number
                {
                    Label = "Check Detail Addendum C Record Number",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Code = x9View.ampCode.SequenceNumberNotSequential,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 2
                }),
                new KeyValuePair<int, x9View.Field>(7170, new x9View.Fields.RoutingNumber
                {
                    Label = "Endorsing Bank Routing Number",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Style = x9View.Fields.RoutingNumberStyle.TTTTAAAAC,
                    BelongsToItem = true,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 9
                }),
                new KeyValuePair<int, x9View.Field>(7171, new x9View.Fields.Date
                {
                    Label = "BOFD / Endorsement Business Date",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Minimum = new DateTime(1993, 1, 1),
                    DataType = x9View.DataType.Numeric,
                    DataLength = 8
                }),
                new KeyValuePair<int, x9View.Field>(7172, new x9View.Field
                {
                    Label = "Endorsing Bank Item Sequence Number",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    JustificationFieldType = x9View.JustificationFieldType.ItemSequenceNumber,
                    DataType = x9View.DataType.NumericBlank,
                    DataLength = 15
                }),
                new KeyValuePair<int, x9View.Field>(7173, new x9View.Field
                {
                    Label = "Truncation Indicator",
                    Default = "N",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Validator = x9View.Standard.IsValid_YN,
                    DataType = x9View.DataType.Alpha,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(7174, new x9View.Field
                {
                    Label = "Endorsing Bank Conversion Indicator",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    Validator = x9View.Standard.IsValid_ConversionIndicator,
                    DataType = x9View.DataType.AlphaNumeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(7175, new x9View.Field
                {
                    Label = "Endorsing Bank Correction Indicator",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    Validator = x9View.Standard.IsValid_CorrectionIndicator,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(7176, new x9View.Field
                {
                    Label = "Return Reason",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.AlphaNumeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(7180, new x9View.Field
                {
                    Label = "User Field",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.AlphaNumericSpecial,
                    DataLength = 19
                }),
                new KeyValuePair<int, x9View.Field>(7178, new x9View.Field
                {
                    Label = "Endorsing Bank Identifier",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    Validator = x9View.Standard.IsValid_0to3,
                    DataType = x9View.DataType.AlphaNumeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(7181, new x9View.ReservedField
                {
                    Label = "Reserved",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.Blank,
                    DataLength = 20
                })
            };

            // Layout of record type 31 under x9ReturnItem; od16 lists it with records 32 to 35 and
            // x9CheckView. Keys start at 7936 (31 × 256). Key 7940, Item Amount, is the second
            // amount key watched by every OnModify handler, and 7946, External Processing Code, is
            // the second key feeding the file's RCC counters. A rule allows this record only when
            // Record10.CollectionTypeIndicator equals 3. The trailing comma after ValidParents is
            // allowed by C# initializer syntax.
            x9View.StaticRecordData rd31 = new x9View.StaticRecordData
            {
                RecordNumber = 31,
                RecordValidation = x9View.ValidationCriteria.Required,
                Type = typeof(x9View.Record31),
                ValidParents = new List<string> { "x9ReturnItem" },
            };
            // Fifteen fields summing to 80 (2+8+1+20+10+1+2+1+8+15+1+1+1+1+8). As in record 25,
            // the payor routing number is split: an 8-wide part whose CheckDigitField is 7938, and
            // the 1-wide check digit at 7938. This part also sets RangeCode BadRange. Key 7950 is
            // not used, and 7951, Number Of Times Returned, is placed before 7949, Reserved.
            // Return Notification Indicator, Return Archive Type Indicator and the reserved tail
            // use ValidationCriteria.None.
            rd31.FieldDescriptors = new List<KeyValuePair<int, x9View.Field>>
            {
                new KeyValuePair<int, x9View.Field>(7936, new x9View.Field
                {
                    Label = "Record Type",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 2
                }),
                new KeyValuePair<int, x9View.Field>(7937, new x9View.Fields.RoutingNumber
                {
                    Label = "Payor Bank Routing Number",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Style = x9View.Fields.RoutingNumberStyle.TTTTAAAAC,
                    CheckDigitField = 7938,
                    RangeCode = x9View.ampCode.BadRange,
                    BelongsToItem = true,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 8
                }),
                new KeyValuePair<int, x9View.Field>(7938, new x9View.Fields.Number
                {
                    Label = "Payor Bank Routing Number Check Digit",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(7939, new x9View.Field
                {
                    Label = "On-Us",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.NumericBlankSpecialMICROnUs,
                    DataLength = 20
                }),
                new KeyValuePair<int, x9View.Field>(7940, new x9View.Fields.Amount
                {
                    Label = "Item Amount",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 10
                }),
                new KeyValuePair<int, x9View.Field>(7941, new x9View.Field
                {
                    Label = "Return Reason",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    DataType = x9View.DataType.AlphaNumeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(7942, new x9View.Fields.Number
                {
                    Label = "Return Record Addendum Count",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Code = x9View.ampCode.AddendumCountMismatch,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 2
                }),
                new KeyValuePair<int, x9View.Field>(7943, new x9View.Field
                {
                    Label = "Return Documentation Type Indicator",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Validator = x9View.Standard.IsValid_ItemDocumentationType,
                    DataType = x9View.DataType.AlphaNumeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(7944, new x9View.Fields.Date
                {
                    Label = "Forward Bundle Date",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 8
                }),
                new KeyValuePair<int, x9View.Field>(7945, new x9View.Field
                {
                    Label = "ECE Institution Item Sequence Number",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    JustificationFieldType = x9View.JustificationFieldType.ItemSequenceNumber,
                    DataType = x9View.DataType.NumericBlank,
                    DataLength = 15
                }),
                new KeyValuePair<int, x9View.Field>(7946, new x9View.Fields.Number
                {
                    Label = "External Processing Code",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    Validator = x9View.Standard.IsValid_ExternalProcessingCode,
                    DataType = x9View.DataType.NumericSpecial,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(7947, new x9View.Fields.Number
                {
                    Label = "Return Notification Indicator",
                    ValidationCriteria = x9View.ValidationCriteria.None,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(7948, new x9View.Field
                {
                    Label = "Return Archive Type Indicator",
                    ValidationCriteria = x9View.ValidationCriteria.None,
                    DataType = x9View.DataType.AlphaNumeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(7951, new x9View.Fields.Number
                {
                    Label = "Number Of Times Returned",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    Validator = x9View.Standard.IsValid_0to3,
                    DataType = x9View.DataType.NumericBlank,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(7949, new x9View.ReservedField
                {
                    Label = "Reserved",
                    ValidationCriteria = x9View.ValidationCriteria.None,
                    DataType = x9View.DataType.Blank,
                    DataLength = 8
                })
            };

            // Layout of record type 32 under x9ReturnItem, with keys from 8192 (32 × 256). Its
            // return location routing number carries the only StyleGetter in Load, which can
            // change the allowed routing styles for each record. Its Truncation Indicator gets the
            // three truncation rules keyed on Record31's External Processing Code. A separate rule
            // on Record32.RoutingNumber checks only that it is a routing number, whatever the cash
            // letter's FedWorkType.
            x9View.StaticRecordData rd32 = new x9View.StaticRecordData
            {
                RecordNumber = 32,
                RecordValidation = x9View.ValidationCriteria.Required,
                Type = typeof(x9View.Record32),
                ValidParents = new List<string> { "x9ReturnItem" }
            };
            // Thirteen fields with the same widths as record 26, summing to 80
            // (2+1+9+8+15+18+5+15+1+1+1+1+3); key 8203 is not used. Every field from Deposit
            // Account Number to the reserved tail uses ValidationCriteria.None, except Truncation
            // Indicator, which is Required with IsValid_YN. The conversion and correction
            // indicators set no Validator. The routing number has DataType
            // NumericBlankSpecialMICRDash instead of Numeric and sets RangeCode BadRange.
            rd32.FieldDescriptors = new List<KeyValuePair<int, x9View.Field>>
            {
                new KeyValuePair<int, x9View.Field>(8192, new x9View.Field
                {
                    Label = "Record Type",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 2
                }),
                new KeyValuePair<int, x9View.Field>(8193, new x9View.Fields.Number
                {
                    Label = "Return Addendum A Record Number",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Code = x9View.ampCode.SequenceNumberNotSequential,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(8194, new x9View.Fields.RoutingNumber
                {
                    Label = "Return Location Routing Number",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Style = x9View.Fields.RoutingNumberStyle.TTTTAAAAC,
                    RangeCode = x9View.ampCode.BadRange,
                    BelongsToItem = true,
                    DataType = x9View.DataType.NumericBlankSpecialMICRDash,
                    DataLength = 9,
                    StyleGetter = (x9View.Fields.RoutingNumberData rn) => {
                        // Starts from the styles the routing number data already allows; that
                        // value is returned unchanged unless the FedWorkType test below matches.
                        x9View.Fields.RoutingNumberStyle styles = rn.StylesAllowed;
                        // Reads FedWorkType from the cash letter reached through the parent.
                        // ToLower makes "Z" and "z" both match, and any other value, such as "a",
                        // keeps the starting styles.
                        if (rn.Parent.CashLetter.FedWorkType.ToLower() == "z")
                        {
                            // Replaces the starting set instead of OR-ing into it: for a 'z' cash
                            // letter the result holds exactly the C, C_D and C_H flags. Any style
                            // previously present in StylesAllowed, including TTTTAAAAC, is
                            // dropped.
                            styles = x9View.Fields.RoutingNumberStyle.C
                                   | x9View.Fields.RoutingNumberStyle.C_D
                                   | x9View.Fields.RoutingNumberStyle.C_H;
                        }
                        // Returns either the untouched StylesAllowed value or the three-flag set
                        // chosen above.
                        return styles;
                    }
                }),
                new KeyValuePair<int, x9View.Field>(8195, new x9View.Fields.Date
                {
                    Label = "BOFD Business (Endorsement) Date",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 8
                }),
                new KeyValuePair<int, x9View.Field>(8196, new x9View.Field
                {
                    Label = "BOFD Item Sequence Number",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    JustificationFieldType = x9View.JustificationFieldType.ItemSequenceNumber,
                    DataType = x9View.DataType.NumericBlank,
                    DataLength = 15
                }),
                new KeyValuePair<int, x9View.Field>(8197, new x9View.Field
                {
                    Label = "Deposit Account Number at BOFD",
                    ValidationCriteria = x9View.ValidationCriteria.None,
                    JustificationFieldType = x9View.JustificationFieldType.DepositAccountNumber,
                    DataType = x9View.DataType.AlphaNumericSpecial,
                    DataLength = 18
                }),
                new KeyValuePair<int, x9View.Field>(8198, new x9View.Field
                {
                    Label = "BOFD Deposit Branch",
                    ValidationCriteria = x9View.ValidationCriteria.None,
                    DataType = x9View.DataType.AlphaNumericSpecial,
                    DataLength = 5
                }),
                new KeyValuePair<int, x9View.Field>(8199, new x9View.Field
                {
                    Label = "Payee Name",
                    ValidationCriteria = x9View.ValidationCriteria.None,
                    DataType = x9View.DataType.AlphaNumericSpecial,
                    DataLength = 15
                }),
                new KeyValuePair<int, x9View.Field>(8200, new x9View.Field
                {
                    Label = "Truncation Indicator",
                    Default = "N",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Validator = x9View.Standard.IsValid_YN,
                    DataType = x9View.DataType.Alpha,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(8201, new x9View.Field
                {
                    Label = "BOFD Conversion Indicator",
                    ValidationCriteria = x9View.ValidationCriteria.None,
                    DataType = x9View.DataType.AlphaNumeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(8202, new x9View.Field
                {
                    Label = "BOFD Correction Indicator",
                    ValidationCriteria = x9View.ValidationCriteria.None,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),                
                new KeyValuePair<int, x9View.Field>(8204, new x9View.Field
                {
                    Label = "User Field",
                    ValidationCriteria = x9View.ValidationCriteria.None,
                    DataType = x9View.DataType.AlphaNumericSpecial,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(8205, new x9View.ReservedField
                {
                    Label = "Reserved",
                    ValidationCriteria = x9View.ValidationCriteria.None,
                    DataType = x9View.DataType.Blank,
                    DataLength = 3
                })
            };

            // Layout of record type 33 under x9ReturnItem, with keys from 8448 (33 × 256). No
            // handler or rule in Load names this record or any of its keys, so changes to it stay
            // within these descriptors.
            x9View.StaticRecordData rd33 = new x9View.StaticRecordData
            {
                RecordNumber = 33,
                RecordValidation = x9View.ValidationCriteria.Required,
                Type = typeof(x9View.Record33),
                ValidParents = new List<string> { "x9ReturnItem" }
            };
            // Six fields summing to 80 (2+18+15+15+8+22), with no Reserved entry at the end. Only
            // Record Type is Required and only Auxiliary On-Us is RequiredIfPresent; the payor
            // bank name, item sequence number, business date and account name all use
            // ValidationCriteria.None. Payor Bank Item Sequence Number still sets
            // JustificationFieldType ItemSequenceNumber, as the item sequence numbers of the other
            // records do.
            rd33.FieldDescriptors = new List<KeyValuePair<int, x9View.Field>>
            {
                new KeyValuePair<int, x9View.Field>(8448, new x9View.Field
                {
                    Label = "Record Type",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 2
                }),
                new KeyValuePair<int, x9View.Field>(8449, new x9View.Field
                {
                    Label = "Payor Bank Name",
                    ValidationCriteria = x9View.ValidationCriteria.None,
                    DataType = x9View.DataType.AlphaNumericSpecial,
                    DataLength = 18
                }),
                new KeyValuePair<int, x9View.Field>(8450, new x9View.Field
                {
                    Label = "Auxiliary On-Us",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.NumericBlankSpecialMICR,
                    DataLength = 15
                }),
                new KeyValuePair<int, x9View.Field>(8451, new x9View.Field
                {
                    Label = "Payor Bank Item Sequence Number",
                    ValidationCriteria = x9View.ValidationCriteria.None,
                    JustificationFieldType = x9View.JustificationFieldType.ItemSequenceNumber,
                    DataType = x9View.DataType.NumericBlank,
                    DataLength = 15
                }),
                new KeyValuePair<int, x9View.Field>(8452, new x9View.Fields.Date
                {
                    Label = "Payor Bank Business Date",
                    ValidationCriteria = x9View.ValidationCriteria.None,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 8
                }),
                new KeyValuePair<int, x9View.Field>(8453, new x9View.Field
                {
                    Label = "Payor Account Name",
                    ValidationCriteria = x9View.ValidationCriteria.None,
                    DataType = x9View.DataType.AlphaNumericSpecial,
                    DataLength = 22
                })
            };

            // Layout of record type 34 under x9ReturnItem, with keys from 8704 (34 × 256). It
            // follows record 27's pattern. An indicator at 8705, default "0" and checked by
            // IsValid_0to1, selects between fixed and variable definitions of keys 8707 and 8708.
            // The selection is made through UseField predicates on
            // Record34.VariableSizeRecordIndicator. No rule or handler in Load refers to this
            // record.
            x9View.StaticRecordData rd34 = new x9View.StaticRecordData
            {
                RecordNumber = 34,
                RecordValidation = x9View.ValidationCriteria.Required,
                Type = typeof(x9View.Record34),
                ValidParents = new List<string> { "x9ReturnItem" }
            };
            // Ten entries for eight positions, because 8707 and 8708 each have two definitions
            // with complementary predicates (== 0 and != 0), so exactly one of each pair applies.
            // Fixed case: 2+1+15+4+34+15+4+5 = 80, with the length checked by IsValid_0034 and a
            // 34-wide NumericBlank sequence number. Variable case: an AlphaNumericSpecial locator
            // whose length comes from 8707 through IndexOfLengthField. Each alternative has its
            // own label, so the label shown follows the indicator. Description 8711 is listed
            // before 8709 and 8710.
            rd34.FieldDescriptors = new List<KeyValuePair<int, x9View.Field>>
            {
                new KeyValuePair<int, x9View.Field>(8704, new x9View.Field
                {
                    Label = "Record Type",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 2
                }),
                new KeyValuePair<int, x9View.Field>(8705, new x9View.Fields.Number
                {
                    Label = "Variable Size Record Indicator",
                    Default = "0",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Validator = x9View.Standard.IsValid_0to1,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(8706, new x9View.Field
                {
                    Label = "Microfilm Archive Sequence Number",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.NumericBlank,
                    DataLength = 15
                }),
                new KeyValuePair<int, x9View.Field>(8707, new x9View.Fields.Number
                {
                    Label = "Length Of Image Archive Sequence Number",
                    Default = "0034",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Validator = x9View.Standard.IsValid_0034,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 4,
                    UseField = (x9View.BaseRecord x) => ((x9View.Record34)x).VariableSizeRecordIndicator == 0
                }),
                new KeyValuePair<int, x9View.Field>(8707, new x9View.Fields.Number
                {
                    Label = "Length Of Image Archive Locator",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 4,
                    UseField = (x9View.BaseRecord x) => ((x9View.Record34)x).VariableSizeRecordIndicator != 0
                }),
                new KeyValuePair<int, x9View.Field>(8708, new x9View.Field
                {
                    Label = "Image Archive Sequence Number",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.NumericBlank,
                    DataLength = 34,
                    UseField = (x9View.BaseRecord x) => ((x9View.Record34)x).VariableSizeRecordIndicator == 0
                }),
                new KeyValuePair<int, x9View.Field>(8708, new x9View.Fields.VariableString
                {
                    Label = "Image Archive Locator",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.AlphaNumericSpecial,
                    IndexOfLengthField = 8707,
                    UseField = (x9View.BaseRecord x) => ((x9View.Record34)x).VariableSizeRecordIndicator != 0
                }),
                new KeyValuePair<int, x9View.Field>(8711, new x9View.Field
                {
                    Label = "Description",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.AlphaNumericSpecial,
                    DataLength = 15
                }),
                new KeyValuePair<int, x9View.Field>(8709, new x9View.Field
                {
                    Label = "User Field",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.AlphaNumericSpecial,
                    DataLength = 4
                }),
                new KeyValuePair<int, x9View.Field>(8710, new x9View.ReservedField
                {
                    Label = "Reserved",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.Blank,
                    DataLength = 5
                })
            };

            // Layout of record type 35 under x9ReturnItem, with keys from 8960 (35 × 256). Its
            // Truncation Indicator and Return Reason get the same rules as record 28, but keyed on
            // Record31's External Processing Code instead of Record25's. The Return Reason lists
            // also accept blank, as record 28's do and record 31's do not.
            x9View.StaticRecordData rd35 = new x9View.StaticRecordData
            {
                RecordNumber = 35,
                RecordValidation = x9View.ValidationCriteria.Required,
                Type = typeof(x9View.Record35),
                ValidParents = new List<string> { "x9ReturnItem" }
            };
            // Twelve fields with the same widths and key gaps as record 28, summing to 80
            // (2+2+9+8+15+1+1+1+1+19+1+20). Keys 8969 and 8971 are not used, and User Field 8972
            // comes before Endorsing Bank Identifier 8970. Compared with record 28, the routing
            // number adds RangeCode BadRange and the endorsement date sets no Minimum. The
            // conversion indicator, correction indicator, user field and reserved tail use
            // ValidationCriteria.None without a Validator.
            rd35.FieldDescriptors = new List<KeyValuePair<int, x9View.Field>>
            {
                new KeyValuePair<int, x9View.Field>(8960, new x9View.Field
                {
                    Label = "Record Type",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 2
                }),
                new KeyValuePair<int, x9View.Field>(8961, new x9View.Fields.Number
                {
                    Label = "Return Addendum D Record Number",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Code = x9View.ampCode.SequenceNumberNotSequential,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 2
                }),
                new KeyValuePair<int, x9View.Field>(8962, new x9View.Fields.RoutingNumber
                {
                    Label = "Endorsing Bank Routing Number",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Style = x9View.Fields.RoutingNumberStyle.TTTTAAAAC,
                    RangeCode = x9View.ampCode.BadRange,
                    BelongsToItem = true,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 9
                }),
                new KeyValuePair<int, x9View.Field>(8963, new x9View.Fields.Date
                {
                    Label = "Endorsing Bank Endorsement Date",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 8
                }),
                new KeyValuePair<int, x9View.Field>(8964, new x9View.Field
                {
                    Label = "Endorsing Bank Item Sequence Number",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    JustificationFieldType = x9View.JustificationFieldType.ItemSequenceNumber,
                    DataType = x9View.DataType.NumericBlank,
                    DataLength = 15
                }),
                new KeyValuePair<int, x9View.Field>(8965, new x9View.Field
                {
                    Label = "Truncation Indicator",
                    Default = "N",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Validator = x9View.Standard.IsValid_YN,
                    DataType = x9View.DataType.Alpha,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(8966, new x9View.Field
                {
                    Label = "Endorsing Bank Conversion Indicator",
                    ValidationCriteria = x9View.ValidationCriteria.None,
                    DataType = x9View.DataType.AlphaNumeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(8967, new x9View.Field
                {
                    Label = "Endorsing Bank Correction Indicator",
                    ValidationCriteria = x9View.ValidationCriteria.None,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(8968, new x9View.Field
                {
                    Label = "Return Reason",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.AlphaNumeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(8972, new x9View.Field
                {
                    Label = "User Field",
                    ValidationCriteria = x9View.ValidationCriteria.None,
                    DataType = x9View.DataType.AlphaNumericSpecial,
                    DataLength = 19
                }),
                new KeyValuePair<int, x9View.Field>(8970, new x9View.Field
                {
                    Label = "Endorsing Bank Identifier",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    Validator = x9View.Standard.IsValid_0to3,
                    DataType = x9View.DataType.AlphaNumeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(8973, new x9View.ReservedField
                {
                    Label = "Reserved",
                    ValidationCriteria = x9View.ValidationCriteria.None,
                    DataType = x9View.DataType.Blank,
                    DataLength = 20
                })
            };

            // Layout of record type 50 under x9CheckView, with keys from 12800 (50 × 256); od11
            // lists it with records 52 and 54. Rules allow this record only when the item's
            // documentation type is 'g' and the cash letter record type indicator is 'i' or 'f'.
            // Its digital signature and protected-data fields are cross-checked against each other
            // and against Record52.ImageDataLength.
            x9View.StaticRecordData rd50 = new x9View.StaticRecordData
            {
                RecordNumber = 50,
                RecordValidation = x9View.ValidationCriteria.Required,
                Type = typeof(x9View.Record50),
                ValidParents = new List<string> { "x9CheckView" }
            };
            // Nineteen fields summing to 80 (2+1+9+8+2+2+7+1+2+1+2+5+7+7+1+8+1+1+13). Keys 12810,
            // 12811, 12813–12815 and 12820–12822 are not used, 12816 is listed before 12812, and
            // Reserved 12824 comes last after 12825 and 12826. Format, compression and view
            // descriptor use IsValid_0; image, view side and signature indicators use
            // IsValid_0to1. The view-side rules expect side 0 at index 1, side 1 at index 2, and
            // at least two views per item.
            rd50.FieldDescriptors = new List<KeyValuePair<int, x9View.Field>>
            {
                new KeyValuePair<int, x9View.Field>(12800, new x9View.Field
                {
                    Label = "Record Type",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 2
                }),
                new KeyValuePair<int, x9View.Field>(12801, new x9View.Fields.Number
                {
                    Label = "Image Indicator",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Validator = x9View.Standard.IsValid_0to1,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(12802, new x9View.Fields.RoutingNumber
                {
                    Label = "Image Creator Routing Number",
                    ValidationCriteria = x9View.ValidationCriteria.None,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 9
                }),
                new KeyValuePair<int, x9View.Field>(12803, new x9View.Fields.Date
                {
                    Label = "Image Creator Date",
                    ValidationCriteria = x9View.ValidationCriteria.None,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 8
                }),
                new KeyValuePair<int, x9View.Field>(12804, new x9View.Field
                {
                    Label = "Image View Format Indicator",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Validator = x9View.Standard.IsValid_0,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 2
                }),
                new KeyValuePair<int, x9View.Field>(12805, new x9View.Field
                {
                    Label = "Image View Compression Algorithm Identifier",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Validator = x9View.Standard.IsValid_0,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 2
                }),
                new KeyValuePair<int, x9View.Field>(12806, new x9View.Fields.Number
                {
                    Label = "Image View Data Size",
                    ValidationCriteria = x9View.ValidationCriteria.None,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 7
                }),
                new KeyValuePair<int, x9View.Field>(12807, new x9View.Fields.Number
                {
                    Label = "View Side Indicator",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Validator = x9View.Standard.IsValid_0to1,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(12808, new x9View.Field
                {
                    Label = "View Descriptor",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Validator = x9View.Standard.IsValid_0,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 2
                }),
                new KeyValuePair<int, x9View.Field>(12809, new x9View.Fields.Number
                {
                    Label = "Digital Signature Indicator",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    Validator = x9View.Standard.IsValid_0to1,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(12816, new x9View.Fields.Number
                {
                    Label = "Digital Signature Method",
                    ValidationCriteria = x9View.ValidationCriteria.None,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 2
                }),
                new KeyValuePair<int, x9View.Field>(12812, new x9View.Field
                {
                    Label = "Security Key Size",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 5
                }),
                new KeyValuePair<int, x9View.Field>(12817, new x9View.Fields.Number
                {
                    Label = "Start Of Protected Data",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 7
                }),
                new KeyValuePair<int, x9View.Field>(12818, new x9View.Fields.Number
                {
                    Label = "Length Of Protected Data",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 7
                }),
                new KeyValuePair<int, x9View.Field>(12819, new x9View.Fields.Number
                {
                    Label = "Image Recreate Indicator",
                    ValidationCriteria = x9View.ValidationCriteria.None,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(12823, new x9View.Field
                {
                    Label = "User Field",
                    ValidationCriteria = x9View.ValidationCriteria.None,
                    DataType = x9View.DataType.AlphaNumericSpecial,
                    DataLength = 8
                }),
                new KeyValuePair<int, x9View.Field>(12825, new x9View.Field
                {
                    Label = "Image TIFF Variance Indicator",
                    ValidationCriteria = x9View.ValidationCriteria.None,
                    DataType = x9View.DataType.AlphaNumeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(12826, new x9View.Field
                {
                    Label = "Override Indicator",
                    ValidationCriteria = x9View.ValidationCriteria.None,
                    DataType = x9View.DataType.AlphaNumeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(12824, new x9View.ReservedField
                {
                    Label = "Reserved",
                    ValidationCriteria = x9View.ValidationCriteria.None,
                    DataType = x9View.DataType.Blank,
                    DataLength = 13
                })
            };

            // Layout of record type 52 under x9CheckView, with keys from 13312 (52 × 256). The
            // bundle and cash letter callbacks count each Record52 as one image in
            // ImageCount_Calculated. Rules allow it only for documentation type 'g' and record
            // type indicators 'i' or 'f', and require its image data to be conformant. The image
            // data length must be above 0 and at most 200000; Args supplies "200,000" as text.
            x9View.StaticRecordData rd52 = new x9View.StaticRecordData
            {
                RecordNumber = 52,
                RecordValidation = x9View.ValidationCriteria.Required,
                Type = typeof(x9View.Record52),
                ValidParents = new List<string> { "x9CheckView" }
            };
            // Fourteen fixed fields sum to 105 (2+9+8+2+15+16+16+16+1+4+4+4+4+4), ending with the
            // 4-wide key length 13325. The 5-wide signature length 13327 and 7-wide image length
            // 13329 bring the fixed part to 117, and each variable field names its length through
            // IndexOfLengthField. With a 10-character key, no signature and 40000 image bytes, the
            // record spans 117+10+0+40000 = 40127. Both VariableBinary fields are read-only, with
            // FileExt ".sig" and ".tif". The image length carries ActualImageSize, and Clipping
            // Origin uses IsValid_0.
            rd52.FieldDescriptors = new List<KeyValuePair<int, x9View.Field>>
            {
                new KeyValuePair<int, x9View.Field>(13312, new x9View.Field
                {
                    Label = "Record Type",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 2
                }),
                new KeyValuePair<int, x9View.Field>(13313, new x9View.Fields.RoutingNumber
                {
                    Label = "ECE Institution Routing Number",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Style = x9View.Fields.RoutingNumberStyle.TTTTAAAAC,
                    RangeCode = x9View.ampCode.BadRange,
                    BelongsToItem = true,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 9
                }),
                new KeyValuePair<int, x9View.Field>(13314, new x9View.Fields.Date
                {
                    Label = "Bundle Business Date",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 8
                }),
                new KeyValuePair<int, x9View.Field>(13315, new x9View.Field
                {
                    Label = "Cycle Number",
                    ValidationCriteria = x9View.ValidationCriteria.None,
                    DataType = x9View.DataType.AlphaNumeric,
                    DataLength = 2
                }),
                new KeyValuePair<int, x9View.Field>(13316, new x9View.Field
                {
                    Label = "ECE Institution Item Sequence Number",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    JustificationFieldType = x9View.JustificationFieldType.ItemSequenceNumber,
                    DataType = x9View.DataType.NumericBlank,
                    DataLength = 15
                }),
                new KeyValuePair<int, x9View.Field>(13317, new x9View.Field
                {
                    Label = "Security Originator Name",
                    ValidationCriteria = x9View.ValidationCriteria.None,
                    DataType = x9View.DataType.AlphaNumericSpecial,
                    DataLength = 16
                }),
                new KeyValuePair<int, x9View.Field>(13318, new x9View.Field
                {
                    Label = "Security Authenticator Name",
                    ValidationCriteria = x9View.ValidationCriteria.None,
                    DataType = x9View.DataType.AlphaNumericSpecial,
                    DataLength = 16
                }),
                new KeyValuePair<int, x9View.Field>(13319, new x9View.Field
                {
                    Label = "Security Key Name",
                    ValidationCriteria = x9View.ValidationCriteria.None,
                    DataType = x9View.DataType.AlphaNumericSpecial,
                    DataLength = 16
                }),
                new KeyValuePair<int, x9View.Field>(13320, new x9View.Fields.Number
                {
                    Label = "Clipping Origin",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Validator = x9View.Standard.IsValid_0,
                    DataType = x9View.DataType.NumericBlank,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(13321, new x9View.Fields.Number
                {
                    Label = "Clipping Coordinate h1",
                    ValidationCriteria = x9View.ValidationCriteria.None,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 4
                }),
                new KeyValuePair<int, x9View.Field>(13322, new x9View.Fields.Number
                {
                    Label = "Clipping Coordinate h2",
                    ValidationCriteria = x9View.ValidationCriteria.None,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 4
                }),
                new KeyValuePair<int, x9View.Field>(13323, new x9View.Fields.Number
                {
                    Label = "Clipping Coordinate v1",
                    ValidationCriteria = x9View.ValidationCriteria.None,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 4
                }),
                new KeyValuePair<int, x9View.Field>(13324, new x9View.Fields.Number
                {
                    Label = "Clipping Coordinate v2",
                    ValidationCriteria = x9View.ValidationCriteria.None,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 4
                }),
                new KeyValuePair<int, x9View.Field>(13325, new x9View.Fields.Number
                {
                    Label = "Length of Image Reference Key",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    DataType = x9View.DataType.NumericBlank,
                    DataLength = 4
                }),
                new KeyValuePair<int, x9View.Field>(13326, new x9View.Fields.VariableString
                {
                    Label = "Image Reference Key",
                    ValidationCriteria = x9View.ValidationCriteria.None,
                    IndexOfLengthField = 13325,
                    DataType = x9View.DataType.AlphaNumericSpecial
                }),
                new KeyValuePair<int, x9View.Field>(13327, new x9View.Fields.Number
                {
                    Label = "Length of Digital Signature",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    DataType = x9View.DataType.NumericBlank,
                    DataLength = 5
                }),
                new KeyValuePair<int, x9View.Field>(13328, new x9View.Fields.VariableBinary
                {
                    Label = "Digital Signature",
                    IsReadOnly = true,
                    ValidationCriteria = x9View.ValidationCriteria.None,
                    IndexOfLengthField = 13327,
                    FileExt = ".sig"
                }),
                new KeyValuePair<int, x9View.Field>(13329, new x9View.Fields.Number
                {
                    Label = "Length of Image Data",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Code = x9View.ampCode.ActualImageSize,
                    DataType = x9View.DataType.NumericBlank,
                    DataLength = 7
                }),
                new KeyValuePair<int, x9View.Field>(13330, new x9View.Fields.VariableBinary
                {
                    Label = "Image Data",
                    IsReadOnly = true,
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    IndexOfLengthField = 13329,
                    FileExt = ".tif"
                })
            };

            // Layout of record type 54 under x9CheckView, with keys from 13824 (54 × 256). It
            // consists of one-digit indicator fields plus a user field and reserved space. No rule
            // or handler in Load refers to it.
            x9View.StaticRecordData rd54 = new x9View.StaticRecordData
            {
                RecordNumber = 54,
                RecordValidation = x9View.ValidationCriteria.Required,
                Type = typeof(x9View.Record54),
                ValidParents = new List<string> { "x9CheckView" }
            };
            // Forty-six entries summing to 80: Record Type (2), forty-three one-wide Numbers (43),
            // User Field (20) and Reserved 46 (15). Entries are grouped by label rather than key.
            // The order is 13825–13834, reserved 13850–13862, 13835–13848, reserved 13864–13869,
            // then 13849 and 13871; 13863 and 13870 are not used. Every labelled test uses
            // IsValid_0to2, while the numbered reserved Numbers set no Validator. The first three
            // tests are Required and the rest RequiredIfPresent.
            rd54.FieldDescriptors = new List<KeyValuePair<int, x9View.Field>>
            {
                new KeyValuePair<int, x9View.Field>(13824, new x9View.Field
                {
                    Label = "Record Type",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 2
                }),
                new KeyValuePair<int, x9View.Field>(13825, new x9View.Fields.Number
                {
                    Label = "Global Image Quality",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Validator = x9View.Standard.IsValid_0to2,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(13826, new x9View.Fields.Number
                {
                    Label = "Global Image Usability",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Validator = x9View.Standard.IsValid_0to2,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(13827, new x9View.Fields.Number
                {
                    Label = "Image Bank Specific Test",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Validator = x9View.Standard.IsValid_0to2,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(13828, new x9View.Fields.Number
                {
                    Label = "Partial Image",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    Validator = x9View.Standard.IsValid_0to2,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(13829, new x9View.Fields.Number
                {
                    Label = "Excessive Image Slew",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    Validator = x9View.Standard.IsValid_0to2,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(13830, new x9View.Fields.Number
                {
                    Label = "Piggyback Image",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    Validator = x9View.Standard.IsValid_0to2,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(13831, new x9View.Fields.Number
                {
                    Label = "Too Light Or Too Dark",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    Validator = x9View.Standard.IsValid_0to2,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(13832, new x9View.Fields.Number
                {
                    Label = "Streaks Or Bands",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    Validator = x9View.Standard.IsValid_0to2,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(13833, new x9View.Fields.Number
                {
                    Label = "Below Minimum Image Size",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    Validator = x9View.Standard.IsValid_0to2,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(13834, new x9View.Fields.Number
                {
                    Label = "Exceeds Maximum Image Size",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    Validator = x9View.Standard.IsValid_0to2,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(13850, new x9View.Fields.Number
                {
                    Label = "Reserved 12",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(13851, new x9View.Fields.Number
                {
                    Label = "Reserved 13",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(13852, new x9View.Fields.Number
                {
                    Label = "Reserved 14",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(13853, new x9View.Fields.Number
                {
                    Label = "Reserved 15",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(13854, new x9View.Fields.Number
                {
                    Label = "Reserved 16",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(13855, new x9View.Fields.Number
                {
                    Label = "Reserved 17",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(13856, new x9View.Fields.Number
                {
                    Label = "Reserved 18",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(13857, new x9View.Fields.Number
                {
                    Label = "Reserved 19",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(13858, new x9View.Fields.Number
                {
                    Label = "Reserved 20",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(13859, new x9View.Fields.Number
                {
                    Label = "Reserved 21",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(13860, new x9View.Fields.Number
                {
                    Label = "Reserved 22",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(13861, new x9View.Fields.Number
                {
                    Label = "Reserved 23",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(13862, new x9View.Fields.Number
                {
                    Label = "Reserved 24",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(13835, new x9View.Fields.Number
                {
                    Label = "Image Enabled POD",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    Validator = x9View.Standard.IsValid_0to2,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(13836, new x9View.Fields.Number
                {
                    Label = "Source Document Bad",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    Validator = x9View.Standard.IsValid_0to2,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(13837, new x9View.Fields.Number
                {
                    Label = "Date Usability",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    Validator = x9View.Standard.IsValid_0to2,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(13838, new x9View.Fields.Number
                {
                    Label = "Payee Usability",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    Validator = x9View.Standard.IsValid_0to2,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(13839, new x9View.Fields.Number
                {
                    Label = "Convenience Amount Usability",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    Validator = x9View.Standard.IsValid_0to2,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(13840, new x9View.Fields.Number
                {
                    Label = "Amount In Words Usability",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    Validator = x9View.Standard.IsValid_0to2,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(13841, new x9View.Fields.Number
                {
                    Label = "Signature Usability",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    Validator = x9View.Standard.IsValid_0to2,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(13842, new x9View.Fields.Number
                {
                    Label = "Payor Name And Address Usability",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    Validator = x9View.Standard.IsValid_0to2,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(13843, new x9View.Fields.Number
                {
                    Label = "MICR Line Usability",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    Validator = x9View.Standard.IsValid_0to2,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(13844, new x9View.Fields.Number
                {
                    Label = "Memo Line Usability",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    Validator = x9View.Standard.IsValid_0to2,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(13845, new x9View.Fields.Number
                {
                    Label = "Payor Bank Name And Address Usability",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    Validator = x9View.Standard.IsValid_0to2,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(13846, new x9View.Fields.Number
                {
                    Label = "Payee Endorsement Usability",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    Validator = x9View.Standard.IsValid_0to2,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(13847, new x9View.Fields.Number
                {
                    Label = "BOFD Endorsement Usability",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    Validator = x9View.Standard.IsValid_0to2,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(13848, new x9View.Fields.Number
                {
                    Label = "Transit Endorsement Usability",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    Validator = x9View.Standard.IsValid_0to2,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(13864, new x9View.Fields.Number
                {
                    Label = "Reserved 39",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(13865, new x9View.Fields.Number
                {
                    Label = "Reserved 40",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(13866, new x9View.Fields.Number
                {
                    Label = "Reserved 41",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(13867, new x9View.Fields.Number
                {
                    Label = "Reserved 42",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(13868, new x9View.Fields.Number
                {
                    Label = "Reserved 43",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(13869, new x9View.Fields.Number
                {
                    Label = "Reserved 44",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 1
                }),
                new KeyValuePair<int, x9View.Field>(13849, new x9View.Field
                {
                    Label = "User Field",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.AlphaNumericSpecial,
                    DataLength = 20
                }),
                new KeyValuePair<int, x9View.Field>(13871, new x9View.ReservedField
                {
                    Label = "Reserved 46",
                    ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                    DataType = x9View.DataType.Blank,
                    DataLength = 15
                })
            };

            // Layout of record type 70, the bundle's record child besides 20 in od01, with keys
            // from 17920 (70 × 256). Its item count and image count carry CountMismatch and its
            // total carries AmountMismatch. The bundle's own ItemCount_Calculated,
            // ImageCount_Calculated and Amount_Calculated are kept by od01's callbacks further
            // down.
            x9View.StaticRecordData rd70 = new x9View.StaticRecordData
            {
                RecordNumber = 70,
                RecordValidation = x9View.ValidationCriteria.Required,
                Type = typeof(x9View.Record70),
                ValidParents = new List<string> { "x9Bundle" }
            };
            // Seven fields summing to 80 (2+4+12+12+5+20+25). Item count is 4 wide and image count
            // 5 wide, so the largest values they can hold are 9999 and 99999. Bundle Total Amount
            // is a 12-wide Amount. MICR Valid Total Amount, User Field and Reserved use
            // ValidationCriteria.None.
            rd70.FieldDescriptors = new List<KeyValuePair<int, x9View.Field>>
            {
                new KeyValuePair<int, x9View.Field>(17920, new x9View.Field
                {
                    Label = "Record Type",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 2
                }),
                new KeyValuePair<int, x9View.Field>(17921, new x9View.Fields.Number
                {
                    Label = "Items Within Bundle Count",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Code = x9View.ampCode.CountMismatch,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 4
                }),
                new KeyValuePair<int, x9View.Field>(17922, new x9View.Fields.Amount
                {
                    Label = "Bundle Total Amount",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Code = x9View.ampCode.AmountMismatch,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 12
                }),
                new KeyValuePair<int, x9View.Field>(17923, new x9View.Fields.Amount
                {
                    Label = "MICR Valid Total Amount",
                    ValidationCriteria = x9View.ValidationCriteria.None,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 12
                }),
                new KeyValuePair<int, x9View.Field>(17924, new x9View.Fields.Number
                {
                    Label = "Images Within Bundle Count",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Code = x9View.ampCode.CountMismatch,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 5
                }),
                new KeyValuePair<int, x9View.Field>(17925, new x9View.Field
                {
                    Label = "User Field",
                    ValidationCriteria = x9View.ValidationCriteria.None,
                    DataType = x9View.DataType.AlphaNumericSpecial,
                    DataLength = 20
                }),
                new KeyValuePair<int, x9View.Field>(17926, new x9View.ReservedField
                {
                    Label = "Reserved",
                    ValidationCriteria = x9View.ValidationCriteria.None,
                    DataType = x9View.DataType.Blank,
                    DataLength = 25
                })
            };

            // Layout of record type 90 under x9CashLetter, which od10 lists with "10" and
            // x9Bundle; keys start at 23040 (90 × 256). Bundle Count is the only field in Load
            // carrying BundleCountMismatch. The cash letter's BundleCount_Calculated, updated in
            // od10's callbacks, tracks the bundles added and deleted.
            x9View.StaticRecordData rd90 = new x9View.StaticRecordData
            {
                RecordNumber = 90,
                RecordValidation = x9View.ValidationCriteria.Required,
                Type = typeof(x9View.Record90),
                ValidParents = new List<string> { "x9CashLetter" }
            };
            // Eight fields summing to 80 (2+6+8+14+9+18+8+15). Widths grow at each level. The cash
            // letter amount is 14 wide, between the bundle's 12 in record 70 and the file's 16 in
            // record 99. Its item and image counts are 8 and 9 wide, against 4 and 5 at bundle
            // level. ECE Institution Name has DataType Alpha. Settlement Date is a Date with no
            // Minimum, and like the name and reserved tail it uses ValidationCriteria.None.
            rd90.FieldDescriptors = new List<KeyValuePair<int, x9View.Field>>
            {
                new KeyValuePair<int, x9View.Field>(23040, new x9View.Field
                {
                    Label = "Record Type",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 2
                }),
                new KeyValuePair<int, x9View.Field>(23041, new x9View.Fields.Number
                {
                    Label = "Bundle Count",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Code = x9View.ampCode.BundleCountMismatch,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 6
                }),
                new KeyValuePair<int, x9View.Field>(23042, new x9View.Fields.Number
                {
                    Label = "Items Within Cash Letter Count",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Code = x9View.ampCode.CountMismatch,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 8
                }),
                new KeyValuePair<int, x9View.Field>(23043, new x9View.Fields.Amount
                {
                    Label = "Cash Letter Total Amount",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Code = x9View.ampCode.AmountMismatch,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 14
                }),
                new KeyValuePair<int, x9View.Field>(23044, new x9View.Fields.Number
                {
                    Label = "Images Within Cash Letter Count",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Code = x9View.ampCode.CountMismatch,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 9
                }),
                new KeyValuePair<int, x9View.Field>(23045, new x9View.Field
                {
                    Label = "ECE Institution Name",
                    ValidationCriteria = x9View.ValidationCriteria.None,
                    DataType = x9View.DataType.Alpha,
                    DataLength = 18
                }),
                new KeyValuePair<int, x9View.Field>(23046, new x9View.Fields.Date
                {
                    Label = "Settlement Date",
                    ValidationCriteria = x9View.ValidationCriteria.None,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 8
                }),
                new KeyValuePair<int, x9View.Field>(23047, new x9View.ReservedField
                {
                    Label = "Reserved",
                    ValidationCriteria = x9View.ValidationCriteria.None,
                    DataType = x9View.DataType.Blank,
                    DataLength = 15
                })
            };

            // Layout of record type 99, parented by x9File like record 01 and listed with it in
            // od20; keys start at 25344 (99 × 256). Its cash letter, record and item counts carry
            // CountMismatch and its total carries AmountMismatch. On the file object, od20 keeps
            // CashLetterCount_Calculated, RecordCount_Calculated, ItemCount_Calculated and
            // Amount_Calculated.
            x9View.StaticRecordData rd99 = new x9View.StaticRecordData
            {
                RecordNumber = 99,
                RecordValidation = x9View.ValidationCriteria.Required,
                Type = typeof(x9View.Record99),
                ValidParents = new List<string> { "x9File" }
            };
            // Eight fields summing to 80 (2+6+8+8+16+14+10+16). Keys 25348 and 25351 are not used,
            // and File Total Amount at 25352 is listed before 25349, so key order and list order
            // differ. At 16 wide it is the widest Amount in Load. Contact name and phone have the
            // same types and widths as record 10's originator contact fields (14 and 10) but use
            // ValidationCriteria.None.
            rd99.FieldDescriptors = new List<KeyValuePair<int, x9View.Field>>
            {
                new KeyValuePair<int, x9View.Field>(25344, new x9View.Field
                {
                    Label = "Record Type",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 2
                }),
                new KeyValuePair<int, x9View.Field>(25345, new x9View.Fields.Number
                {
                    Label = "Cash Letter Count",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Code = x9View.ampCode.CountMismatch,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 6
                }),
                new KeyValuePair<int, x9View.Field>(25346, new x9View.Fields.Number
                {
                    Label = "Total Record Count",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Code = x9View.ampCode.CountMismatch,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 8
                }),
                new KeyValuePair<int, x9View.Field>(25347, new x9View.Fields.Number
                {
                    Label = "Total Item Count",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Code = x9View.ampCode.CountMismatch,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 8
                }),
                new KeyValuePair<int, x9View.Field>(25352, new x9View.Fields.Amount
                {
                    Label = "File Total Amount",
                    ValidationCriteria = x9View.ValidationCriteria.Required,
                    Code = x9View.ampCode.AmountMismatch,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 16
                }),
                new KeyValuePair<int, x9View.Field>(25349, new x9View.Field
                {
                    Label = "Immediate Origin Contact Name",
                    ValidationCriteria = x9View.ValidationCriteria.None,
                    DataType = x9View.DataType.AlphaNumericSpecial,
                    DataLength = 14
                }),
                new KeyValuePair<int, x9View.Field>(25350, new x9View.Field
                {
                    Label = "Immediate Origin Contact Phone Number",
                    ValidationCriteria = x9View.ValidationCriteria.None,
                    DataType = x9View.DataType.Numeric,
                    DataLength = 10
                }),
                new KeyValuePair<int, x9View.Field>(25353, new x9View.ReservedField
                {
                    Label = "Reserved",
                    ValidationCriteria = x9View.ValidationCriteria.None,
                    DataType = x9View.DataType.Blank,
                    DataLength = 16
                })
            };
            // Maps each record type code, written as two-character text, to its layout. The keys
            // are strings such as "01", so a lookup for record type 1 must use the padded form.
            // Eighteen layouts are registered, one for each built above. Because a collection
            // initializer calls Add, a repeated key here would throw ArgumentException during
            // Load.
            Records = new Dictionary<string, x9View.StaticRecordData>
            {
                { "01", rd01 },
                { "10", rd10 },
                { "20", rd20 },
                { "25", rd25 },
                { "26", rd26 },
                { "27", rd27 },
                { "28", rd28 },
                { "31", rd31 },
                { "32", rd32 },
                { "33", rd33 },
                { "34", rd34 },
                { "35", rd35 },
                { "50", rd50 },
                { "52", rd52 },
                { "54", rd54 },
                { "70", rd70 },
                { "90", rd90 },
                { "99", rd99 }
            };
            // Back-links each registered layout to the Standard that owns it. The loop walks
            // Records.Values after the dictionary is assigned, so only layouts placed in Records
            // are linked.
            foreach (x9View.StaticRecordData rd in Records.Values)
            {
                // Every StaticRecordData in Records ends up pointing at this instance; the same
                // step is repeated for Objects further down.
                rd.Standard = this;
            }

            // Record codes this standard does not lay out itself, each mapped to another Standard
            // instance. Of the nine codes, 40, 41, 61, 75 and 85 map to Normal_937, and 55, 56, 64
            // and 68 map to Normal_180. None of them is a key of Records, so any code appears in
            // at most one of the two maps.
            UnsupportedRecords = new Dictionary<string, x9View.Standard>
            {
                { "40", x9View.Standard.Normal_937},
                { "41", x9View.Standard.Normal_937},
                { "55", x9View.Standard.Normal_180},
                { "56", x9View.Standard.Normal_180},
                { "61", x9View.Standard.Normal_937},
                { "64", x9View.Standard.Normal_180},
                { "68", x9View.Standard.Normal_180},
                { "75", x9View.Standard.Normal_937},
                { "85", x9View.Standard.Normal_937}
            };

            // Container rules for x9Bundle: it sits under x9CashLetter and holds forward and
            // return items plus its header 20 and trailer 70. The callbacks keep three running
            // totals on the bundle: Amount_Calculated, ItemCount_Calculated and
            // ImageCount_Calculated. OnDelete undoes exactly what OnAdd does for the same object.
            // Adding items of 100 and 250 and one Record52 gives totals 350, 2 and 1; deleting the
            // 100 item then leaves 250, 1 and 1.
            x9View.StaticObjectData od01 = new x9View.StaticObjectData
            {
                Type = typeof(x9View.x9Bundle),
                ValidParents = new List<string> { "x9CashLetter" },
                ValidChildren = new List<string> { "x9ForwardItem", "x9ReturnItem", "20", "70" },
                OnAdd = (x9View.x9EnumerableObject target, x9View.x9EnumerableObject obj) => 
                {
                    // The cast throws InvalidCastException if target is not an x9Bundle; od01 is
                    // the Objects entry registered under "x9Bundle".
                    x9View.x9Bundle bundle = (x9View.x9Bundle)target;
                    // Items and Record52 objects are the only ones that change the totals; any
                    // other object falls through both tests and leaves the totals as they were.
                    if (obj is x9View.x9Item)
                    {
                        // The cast comes after the type test, so it cannot fail here, and it gives
                        // access to the item's Amount.
                        x9View.x9Item item = (x9View.x9Item)obj;
                        // Adds the item's amount to the bundle total: a total of 350 plus a new
                        // item of 50 becomes 400.
                        bundle.Amount_Calculated += item.Amount;
                        // One more item in the calculated count; OnDelete takes the same one back
                        // off.
                        bundle.ItemCount_Calculated++;
                    }
                    else if (obj is x9View.Record52)
                    {
                        // A Record52 counts as one image for the bundle, even though its own
                        // ValidParents entry names x9CheckView rather than x9Bundle.
                        bundle.ImageCount_Calculated++;
                    }
                },
                OnModify = (x9View.x9EnumerableObject target, x9View.BaseRecord rec, int field, string oldValue, string newValue) =>
                {
                    // Only the bundle is needed here; the record, the field key and the old and
                    // new text describe the edit that just happened.
                    x9View.x9Bundle bundle = (x9View.x9Bundle)target;
                    // 6406 and 7940 are the Item Amount keys of records 25 and 31. Edits to any
                    // other field leave the bundle total alone, so a further amount key would have
                    // to be added here and in the cash letter and file handlers.
                    if (field == 6406 || field == 7940)
                    {
                        // AdjustAmount receives the current total and the field's old and new
                        // text, and its result replaces the stored total. The total follows the
                        // edit without adding up the bundle's items again.
                        bundle.Amount_Calculated = x9View.StaticObjectData.AdjustAmount(bundle.Amount_Calculated, oldValue, newValue);
                    }
                },
                OnDelete = (x9View.x9EnumerableObject target, x9View.x9EnumerableObject obj) =>
                {
                    // Same cast as in OnAdd, with the same requirement that target is an x9Bundle.
                    x9View.x9Bundle bundle = (x9View.x9Bundle)target;
                    // The tests run in the same order as OnAdd, so each decrement mirrors the
                    // increment the same object caused.
                    if (obj is x9View.x9Item)
                    {
                        // Reads the item's amount at delete time. If Amount changed after the add
                        // without going through OnModify, the subtraction would not match what was
                        // added.
                        x9View.x9Item item = (x9View.x9Item)obj;
                        // Removes the item's amount: a total of 400 minus a deleted item of 50
                        // returns to 350.
                        bundle.Amount_Calculated -= item.Amount;
                        // One fewer item, matching the increment made in OnAdd.
                        bundle.ItemCount_Calculated--;
                    }
                    else if (obj is x9View.Record52)
                    {
                        // One fewer image for each Record52 removed.
                        bundle.ImageCount_Calculated--;
                    }
                }
            };

            // Container rules for x9CashLetter: it sits under x9File and holds bundles plus its
            // header 10 and trailer 90. It keeps four running totals, adding
            // BundleCount_Calculated to the amount, item and image totals the bundle also keeps.
            // These callbacks add each item's Amount and each Record52 themselves rather than
            // reading the bundle's totals, so both levels move independently on the same events.
            x9View.StaticObjectData od10 = new x9View.StaticObjectData
            {
                Type = typeof(x9View.x9CashLetter),
                ValidParents = new List<string> { "x9File" },
                ValidChildren = new List<string> { "x9Bundle", "10", "90" },
                OnAdd = (x9View.x9EnumerableObject target, x9View.x9EnumerableObject obj) =>
                {
                    // The cast throws InvalidCastException for a target that is not an
                    // x9CashLetter; od10 is registered under "x9CashLetter".
                    x9View.x9CashLetter cashLetter = (x9View.x9CashLetter)target;
                    // A bundle is tested first and only changes the bundle count; its items arrive
                    // as separate objects handled by the next branch.
                    if (obj is x9View.x9Bundle)
                    {
                        // One more bundle; with three bundles added and one deleted the count is
                        // 2.
                        cashLetter.BundleCount_Calculated++;
                    }
                    else if (obj is x9View.x9Item)
                    {
                        // The cast follows the type test, so it cannot fail here.
                        x9View.x9Item item = (x9View.x9Item)obj;
                        // Adds the item's amount to the cash letter total, the same amount the
                        // bundle callback adds at its own level.
                        cashLetter.Amount_Calculated += item.Amount;
                        // One more item at cash-letter level.
                        cashLetter.ItemCount_Calculated++;
                    }
                    else if (obj is x9View.Record52)
                    {
                        // One more image at cash-letter level for each Record52.
                        cashLetter.ImageCount_Calculated++;
                    }
                },
                OnModify = (x9View.x9EnumerableObject target, x9View.BaseRecord rec, int field, string oldValue, string newValue) =>
                {
                    // The cast requires an x9CashLetter target, as in OnAdd.
                    x9View.x9CashLetter cashLetter = (x9View.x9CashLetter)target;
                    // Reacts only to the two Item Amount keys, 6406 in record 25 and 7940 in
                    // record 31.
                    if (field == 6406 || field == 7940)
                    {
                        // Replaces the cash letter total with AdjustAmount's result for the old
                        // and new text of the edited amount.
                        cashLetter.Amount_Calculated = x9View.StaticObjectData.AdjustAmount(cashLetter.Amount_Calculated, oldValue, newValue);
                    }
                },
                OnDelete = (x9View.x9EnumerableObject target, x9View.x9EnumerableObject obj) =>
                {
                    // Same cast as in OnAdd.
                    x9View.x9CashLetter cashLetter = (x9View.x9CashLetter)target;
                    // Test order matches OnAdd, so each object undoes the same branch that counted
                    // it.
                    if (obj is x9View.x9Bundle)
                    {
                        // One fewer bundle.
                        cashLetter.BundleCount_Calculated--;
                    }
                    else if (obj is x9View.x9Item)
                    {
                        // The cast follows the type test and cannot fail here.
                        x9View.x9Item item = (x9View.x9Item)obj;
                        // Subtracts the item's amount as read at delete time.
                        cashLetter.Amount_Calculated -= item.Amount;
                        // One fewer item at cash-letter level.
                        cashLetter.ItemCount_Calculated--;
                    }
                    else if (obj is x9View.Record52)
                    {
                        // One fewer image at cash-letter level.
                        cashLetter.ImageCount_Calculated--;
                    }
                }
            };

            // Container rules for x9CheckView: it can sit under either item kind and holds only
            // records 50, 52 and 54. It sets no OnAdd, OnModify or OnDelete, so no totals are kept
            // on it; image counts are kept by the bundle and cash letter callbacks.
            x9View.StaticObjectData od11 = new x9View.StaticObjectData
            {
                Type = typeof(x9View.x9CheckView),
                ValidParents = new List<string>() { "x9ForwardItem", "x9ReturnItem" },
                ValidChildren = new List<string> { "50", "52", "54" }
            };

            // Container rules for x9File, the only object type here with no ValidParents. Its
            // callbacks keep cash letter, record, item and amount totals. Two further counters,
            // RCC and NonConformingRCC, count items with IsRCC set and, among those, the ones
            // whose Conforms is false. OnModify moves items in and out of those counters when an
            // External Processing Code changes to or from "6".
            x9View.StaticObjectData od20 = new x9View.StaticObjectData
            {
                Type = typeof(x9View.x9File),
                ValidChildren = new List<string> { "x9CashLetter", "01", "99" },
                OnAdd = (x9View.x9EnumerableObject target, x9View.x9EnumerableObject obj) =>
                {
                    // The cast throws InvalidCastException unless target is an x9File; od20 is
                    // registered under "x9File".
                    x9View.x9File file = (x9View.x9File)target;
                    // Tests run in order: cash letter, then any BaseRecord, then item. Because
                    // each later test is an else-if, an object that matches an earlier test never
                    // reaches a later one; a BaseRecord is never counted as an item here.
                    if (obj is x9View.x9CashLetter)
                    {
                        // One more cash letter; its amounts and items arrive as separate objects.
                        file.CashLetterCount_Calculated++;
                    }
                    else if(obj is x9View.BaseRecord)
                    {
                        // Any object that is a BaseRecord adds one to the record count, whatever
                        // its record type.
                        file.RecordCount_Calculated++;
                    }
                    else if (obj is x9View.x9Item)
                    {
                        // The cast follows the type test and cannot fail here.
                        x9View.x9Item item = (x9View.x9Item)obj;
                        // Adds the item's amount to the file total.
                        file.Amount_Calculated += item.Amount;
                        // One more item at file level.
                        file.ItemCount_Calculated++;
                        // Only items with IsRCC set touch the RCC counters; others change just the
                        // amount and item count.
                        if(item.IsRCC)
                        {
                            // A non-conforming item also raises NonConformingRCC, so that counter
                            // tracks a subset of the items RCC counts.
                            if(!item.Conforms)
                            {
                                // Counts the item as non-conforming.
                                file.NonConformingRCC++;
                            }
                            // Every IsRCC item raises RCC, conforming or not.
                            file.RCC++;
                        }
                    }
                },
                OnModify = (x9View.x9EnumerableObject target, x9View.BaseRecord rec, int field, string oldValue, string newValue) =>
                {
                    // Same cast as in OnAdd.
                    x9View.x9File file = (x9View.x9File)target;
                    // Dispatches on the field key; keys other than the four cases leave the file's
                    // totals untouched.
                    switch (field)
                    {
                        // Item Amount of record 25.
                        case 6406:
                        // Item Amount of record 31; both keys share the same update.
                        case 7940:
                            // Replaces the file total with AdjustAmount's result, as the bundle
                            // and cash letter handlers do at their levels.
                            file.Amount_Calculated = x9View.StaticObjectData.AdjustAmount(file.Amount_Calculated, oldValue, newValue);
                            // Stops here so an amount edit never reaches the processing-code
                            // logic.
                            break;
                        // External Processing Code of record 25.
                        case 6402:
                        // External Processing Code of record 31; both keys share the counter logic
                        // below.
                        case 7946:
                            // Takes the changed record's parent as the item whose Conforms value
                            // decides whether NonConformingRCC moves as well.
                            x9View.x9Item item = rec.Parent as x9View.x9Item;
                            // Leaving code "6" removes the item from the counters. With an old
                            // "6", a new "1" and a non-conforming item, both RCC and
                            // NonConformingRCC drop by one.
                            if (oldValue == "6")
                            {
                                // Only a non-conforming item was counted in NonConformingRCC, so
                                // only such an item is taken back off.
                                if (!item.Conforms)
                                {
                                    // Undoes the non-conforming count for the old code.
                                    file.NonConformingRCC--;
                                }
                                // Undoes the RCC count for the old code.
                                file.RCC--;
                            }
                            // Entering "6" adds the item to the counters. The two ifs are
                            // independent, so an edit from "6" to "6" decrements and then
                            // increments, leaving both counters unchanged.
                            if (newValue == "6")
                            {
                                // Conforms is read from the same item as in the block above, so a
                                // pass through both blocks balances.
                                if (!item.Conforms)
                                {
                                    // Counts the item as non-conforming under its new code.
                                    file.NonConformingRCC++;
                                }
                                // Counts the item under its new code.
                                file.RCC++;
                            }
                            // Ends the processing-code case; no default case exists, so other keys
                            // fall out of the switch unchanged.
                            break;

                    }
                },
                OnDelete = (x9View.x9EnumerableObject target, x9View.x9EnumerableObject obj) =>
                {
                    // Same cast as in OnAdd.
                    x9View.x9File file = (x9View.x9File)target;
                    // Mirrors OnAdd's test order exactly, which keeps each decrement matched to
                    // the increment the same object caused.
                    if (obj is x9View.x9CashLetter)
                    {
                        // One fewer cash letter.
                        file.CashLetterCount_Calculated--;
                    }
                    else if (obj is x9View.BaseRecord)
                    {
                        // One fewer record for any BaseRecord removed.
                        file.RecordCount_Calculated--;
                    }
                    else if (obj is x9View.x9Item)
                    {
                        // The cast follows the type test and cannot fail here.
                        x9View.x9Item item = (x9View.x9Item)obj;
                        // Subtracts the item's amount as read at delete time.
                        file.Amount_Calculated -= item.Amount;
                        // One fewer item at file level.
                        file.ItemCount_Calculated--;
                        // Reads IsRCC at delete time. The counters stay consistent only if this
                        // value matches what OnAdd and OnModify last counted for the item.
                        if (item.IsRCC)
                        {
                            // Takes a non-conforming item back off NonConformingRCC.
                            if (!item.Conforms)
                            {
                                // Undoes the non-conforming count.
                                file.NonConformingRCC--;
                            }
                            // Undoes the RCC count.
                            file.RCC--;
                        }
                    }
                }
            };

            // Container rules for x9ForwardItem: only under x9Bundle, holding an x9CheckView and
            // records 25 to 28. It defines no callbacks; its amount is counted by the bundle, cash
            // letter and file handlers when the item is passed to them.
            x9View.StaticObjectData od15 = new x9View.StaticObjectData
            {
                Type = typeof(x9View.x9ForwardItem),
                ValidParents = new List<string> { "x9Bundle" },
                ValidChildren = new List<string> { "x9CheckView", "25", "26", "27", "28" }
            };

            // Container rules for x9ReturnItem: only under x9Bundle, holding an x9CheckView and
            // records 31 to 35. Like the forward item, it defines no callbacks of its own.
            x9View.StaticObjectData od16 = new x9View.StaticObjectData
            {
                Type = typeof(x9View.x9ReturnItem),
                ValidParents = new List<string> { "x9Bundle" },
                ValidChildren = new List<string> { "x9CheckView", "31", "32", "33", "34", "35" }
            };
            // Maps each container type name to its rules. The keys are the same strings used in
            // every ValidParents and ValidChildren list above. Each parent–child link in Load is
            // named on both sides; for example, the record 25 layout lists x9ForwardItem as parent
            // and od15 lists "25" as child. Renaming a key means changing every list that mentions
            // it.
            Objects = new Dictionary<string, x9View.StaticObjectData>
            {
                { "x9Bundle", od01 },
                { "x9CashLetter", od10 },
                { "x9CheckView", od11 },
                { "x9File", od20 },
                { "x9ForwardItem", od15 },
                { "x9ReturnItem", od16 }
            };

            // Back-links each container rule set to this Standard, the same step applied to
            // Records above.
            foreach (x9View.StaticObjectData od in Objects.Values)
            {
                // After the loop, every StaticObjectData in Objects points at this instance.
                od.Standard = this;
            }

            // Each rule is an expression string over names like Record10.FedWorkType and
            // item.TruncatorCount, with operators such as ==, in { }, is not blank and is
            // conformant. Target names the field the rule is attached to, Code the ampCode
            // reported, and Args a value reference or display text. Most rules read as condition
            // || requirement, so the requirement applies only when the left side is false. For
            // example, "Record25.ExternalProcessingCode != 4 || Record26.TruncationIndicator ==
            // 'n'" passes for code 1 whatever the indicator, and for code 4 only with 'n'.
            x9View.Validation_Rules.RuleDescription[] rules = new x9View.Validation_Rules.RuleDescription[]
            {
                new x9View.Validation_Rules.RuleDescription
                {
                    // Rules are grouped by target record, from 10 through 52. When the processing
                    // code is not 4, the truncation pairs combine into "exactly one":
                    // TruncatorCount 0 fails MissingY, 2 fails OnlyOneY, and 1 passes both. Both
                    // FedWorkType rules have the same test in each branch, so only "is
                    // routing_number" decides them, and they set no Code. In the protected-data
                    // rules, start 100 and length 50 against an ImageDataLength of 200 passes (150
                    // ≤ 200), while start 180 and length 50 fails ProtectedDataOverrun.
                    Expression = "Record10.CollectionTypeIndicator is same in file",
                    Target = "Record10.CollectionTypeIndicator",
                    Code = x9View.ampCode.CollectionTypeMustMatch
                },
                new x9View.Validation_Rules.RuleDescription
                {
                    Expression = "Record10.CashLetterRecordTypeIndicator != 'n'",
                    Target = "Record20.RecordType",
                    Code = x9View.ampCode.RecordNotValidForRecordType,
                    Args = "Record10.CashLetterRecordTypeIndicator"
                },
                new x9View.Validation_Rules.RuleDescription
                {
                    Expression = "Record20.CollectionTypeIndicator == Record10.CollectionTypeIndicator",
                    Target = "Record20.CollectionTypeIndicator",
                    Code = x9View.ampCode.ValueDoesNotMatchCashLetter,
                    Args = "Record10.CollectionTypeIndicator"
                },
                new x9View.Validation_Rules.RuleDescription
                {
                    Expression = "Record20.DestinationRoutingNumber == Record10.DestinationRoutingNumber",
                    Target = "Record20.DestinationRoutingNumber",
                    Code = x9View.ampCode.ValueDoesNotMatchCashLetter,
                    Args = "Record10.DestinationRoutingNumber"
                },
                new x9View.Validation_Rules.RuleDescription
                {
                    Expression = "Record20.ECEInstitutionRoutingNumber == Record10.ECEInstitutionRoutingNumber",
                    Target = "Record20.ECEInstitutionRoutingNumber",
                    Code = x9View.ampCode.ValueDoesNotMatchCashLetter,
                    Args = "Record10.ECEInstitutionRoutingNumber"
                },
                new x9View.Validation_Rules.RuleDescription
                {
                    Expression = "(Record10.FedWorkType != 'z' && Record25.PayorBankRoutingNumber is routing_number) "
                               + "|| (Record10.FedWorkType == 'z' && Record25.PayorBankRoutingNumber is routing_number)",
                    Target = "Record25.PayorBankRoutingNumber"
                },
                new x9View.Validation_Rules.RuleDescription
                {
                    Expression = "Record10.CollectionTypeIndicator == 1",
                    Target = "Record25.RecordType",
                    Code = x9View.ampCode.RecordNotValidForCollectionType,
                    Args = "Record10.CollectionTypeIndicator"
                },
                new x9View.Validation_Rules.RuleDescription
                {
                    Expression = "Record10.CashLetterRecordTypeIndicator != 'n'",
                    Target = "Record25.RecordType",
                    Code = x9View.ampCode.RecordNotValidForRecordType,
                    Args = "Record10.CashLetterRecordTypeIndicator"
                },
                new x9View.Validation_Rules.RuleDescription
                {
                    Expression = "Record10.CashLetterDocumentationTypeIndicator == 'z' || Record25.DocumentationTypeIndicator == Record10.CashLetterDocumentationTypeIndicator",
                    Target = "Record25.DocumentationTypeIndicator",
                    Code = x9View.ampCode.ValueDoesNotMatchCashLetter,
                    Args = "Record10.CashLetterDocumentationTypeIndicator"
                },
                new x9View.Validation_Rules.RuleDescription
                {
                    Expression = "Record25.ExternalProcessingCode != 4 || Record26.TruncationIndicator == 'n'",
                    Target = "Record26.TruncationIndicator",
                    Code = x9View.ampCode.TruncationIndicatorNotN
                },
                new x9View.Validation_Rules.RuleDescription
                {
                    Expression = "Record25.ExternalProcessingCode == 4 || item.TruncatorCount <= 1",
                    Target = "Record26.TruncationIndicator",
                    Code = x9View.ampCode.TruncationIndicatorOnlyOneY
                },
                new x9View.Validation_Rules.RuleDescription
                {
                    Expression = "Record25.ExternalProcessingCode == 4 || item.TruncatorCount != 0",
                    Target = "Record26.TruncationIndicator",
                    Code = x9View.ampCode.TruncationIndicatorMissingY
                },
                new x9View.Validation_Rules.RuleDescription
                {
                    Expression = "Record25.ExternalProcessingCode != 4 || Record28.TruncationIndicator == 'n'",
                    Target = "Record28.TruncationIndicator",
                    Code = x9View.ampCode.TruncationIndicatorNotN
                },
                new x9View.Validation_Rules.RuleDescription
                {
                    Expression = "Record25.ExternalProcessingCode == 4 || item.TruncatorCount <= 1",
                    Target = "Record28.TruncationIndicator",
                    Code = x9View.ampCode.TruncationIndicatorOnlyOneY
                },
                new x9View.Validation_Rules.RuleDescription
                {
                    Expression = "Record25.ExternalProcessingCode == 4 || item.TruncatorCount != 0",
                    Target = "Record28.TruncationIndicator",
                    Code = x9View.ampCode.TruncationIndicatorMissingY
                },
                new x9View.Validation_Rules.RuleDescription
                {
                    Expression = "(Record10.ReturnsIndicator != 'r' && Record10.ReturnsIndicator != ' ') "
                               + "|| Record28.ReturnReason in { 'a-u', 'w-z', '3-6', ' ' }",
                    Target = "Record28.ReturnReason",
                    Code = x9View.ampCode.ValueDoesNotConform,
                    Args = "A - U, W - Z, 3 - 6 or blank"
                },
                new x9View.Validation_Rules.RuleDescription
                {
                    Expression = "Record10.ReturnsIndicator != 'e' || Record28.ReturnReason in { 'i', 'q', 't-v', 'y', '1-6', ' ' }",
                    Target = "Record28.ReturnReason",
                    Code = x9View.ampCode.ValueDoesNotConform,
                    Args = "I, Q, T - V, Y, 1 - 6 or blank"
                },                
                new x9View.Validation_Rules.RuleDescription
                {
                    Expression = "Record10.CollectionTypeIndicator == 3",
                    Target = "Record31.RecordType",
                    Code = x9View.ampCode.RecordNotValidForCollectionType,
                    Args = "Record10.CollectionTypeIndicator"
                },
                new x9View.Validation_Rules.RuleDescription
                {
                    Expression = "Record10.CashLetterRecordTypeIndicator != 'n'",
                    Target = "Record31.RecordType",
                    Code = x9View.ampCode.RecordNotValidForRecordType,
                    Args = "Record10.CashLetterRecordTypeIndicator"
                },
                new x9View.Validation_Rules.RuleDescription
                {
                    Expression = "(Record10.ReturnsIndicator != 'r' && Record10.ReturnsIndicator != ' ') "
                               + "|| Record31.ReturnReason in { 'a-u', 'w-z', '3-6' }",
                    Target = "Record31.ReturnReason",
                    Code = x9View.ampCode.ValueDoesNotConform,
                    Args = "A - U, W - Z or 3 - 6"
                },
                new x9View.Validation_Rules.RuleDescription
                {
                    Expression = "Record10.ReturnsIndicator != 'e' || Record31.ReturnReason in { 'i', 'q', 't-v', 'y', '1-6' }",
                    Target = "Record31.ReturnReason",
                    Code = x9View.ampCode.ValueDoesNotConform,
                    Args = "I, Q, T - V, Y or 1 - 6"
                },
                new x9View.Validation_Rules.RuleDescription
                {
                    Expression = "Record10.CashLetterDocumentationTypeIndicator != 'z' || Record31.DocumentationType in { 'c', 'g', 'k', 'l' }",
                    Target = "Record31.DocumentationType",
                    Code = x9View.ampCode.ValueDoesNotConform,
                    Args = "C, G, K or L"
                },
                new x9View.Validation_Rules.RuleDescription
                {
                    Expression = "Record10.CashLetterDocumentationTypeIndicator == 'z' || Record31.DocumentationType == Record10.CashLetterDocumentationTypeIndicator",
                    Target = "Record31.DocumentationType",
                    Code = x9View.ampCode.ValueDoesNotMatchCashLetter,
                    Args = "Record10.CashLetterDocumentationTypeIndicator"
                },
                new x9View.Validation_Rules.RuleDescription
                {
                    Expression = "(Record10.FedWorkType != 'z' && Record32.RoutingNumber is routing_number) "
                               + "|| (Record10.FedWorkType == 'z' && Record32.RoutingNumber is routing_number)",
                    Target = "Record32.RoutingNumber"
                },
                new x9View.Validation_Rules.RuleDescription
                {
                    Expression = "Record31.ExternalProcessingCode != 4 || Record32.TruncationIndicator == 'n'",
                    Target = "Record32.TruncationIndicator",
                    Code = x9View.ampCode.TruncationIndicatorNotN
                },
                new x9View.Validation_Rules.RuleDescription
                {
                    Expression = "Record31.ExternalProcessingCode == 4 || item.TruncatorCount <= 1",
                    Target = "Record32.TruncationIndicator",
                    Code = x9View.ampCode.TruncationIndicatorOnlyOneY
                },
                new x9View.Validation_Rules.RuleDescription
                {
                    Expression = "Record31.ExternalProcessingCode == 4 || item.TruncatorCount != 0",
                    Target = "Record32.TruncationIndicator",
                    Code = x9View.ampCode.TruncationIndicatorMissingY
                },
                new x9View.Validation_Rules.RuleDescription
                {
                    Expression = "Record31.ExternalProcessingCode != 4 || Record35.TruncationIndicator == 'n'",
                    Target = "Record35.TruncationIndicator",
                    Code = x9View.ampCode.TruncationIndicatorNotN
                },
                new x9View.Validation_Rules.RuleDescription
                {
                    Expression = "Record31.ExternalProcessingCode == 4 || item.TruncatorCount <= 1",
                    Target = "Record35.TruncationIndicator",
                    Code = x9View.ampCode.TruncationIndicatorOnlyOneY
                },
                new x9View.Validation_Rules.RuleDescription
                {
                    Expression = "Record31.ExternalProcessingCode == 4 || item.TruncatorCount != 0",
                    Target = "Record35.TruncationIndicator",
                    Code = x9View.ampCode.TruncationIndicatorMissingY
                },
                new x9View.Validation_Rules.RuleDescription
                {
                    Expression = "(Record10.ReturnsIndicator != 'r' && Record10.ReturnsIndicator != ' ') "
                               + "|| Record35.ReturnReason in { 'a-u', 'w-z', '3-6', ' ' }",
                    Target = "Record35.ReturnReason",
                    Code = x9View.ampCode.ValueDoesNotConform,
                    Args = "A - U, W - Z, 3 - 6 or blank"
                },
                new x9View.Validation_Rules.RuleDescription
                {
                    Expression = "Record10.ReturnsIndicator != 'e' || Record35.ReturnReason in { 'i', 'q', 't-v', 'y', '1-6', ' ' }",
                    Target = "Record35.ReturnReason",
                    Code = x9View.ampCode.ValueDoesNotConform,
                    Args = "I, Q, T - V, Y, 1 - 6 or blank"
                },
                new x9View.Validation_Rules.RuleDescription
                {
                    Expression = "item.DocumentationType == 'g'",
                    Target = "Record50.RecordType",
                    Code = x9View.ampCode.RecordNotValidForDocumentationType,
                    Args = "item.DocumentationType"
                },
                new x9View.Validation_Rules.RuleDescription
                {
                    Expression = "Record10.CashLetterRecordTypeIndicator in { 'i', 'f'}",
                    Target = "Record50.RecordType",
                    Code = x9View.ampCode.RecordNotValidForRecordType,
                    Args = "Record10.CashLetterRecordTypeIndicator"
                },
                new x9View.Validation_Rules.RuleDescription
                {
                    Expression = "Record50.ImageIndicator == 0 || Record50.DigitalSignatureIndicator is not blank",
                    Target = "Record50.DigitalSignatureIndicator",
                    Code = x9View.ampCode.ValueMustBePresentWithImageIndicator,
                    Args = "Record50.ImageIndicator"
                },
                new x9View.Validation_Rules.RuleDescription
                {
                    Expression = "Record50.DigitalSignatureIndicator != 1 || Record50.KeySize is not blank",
                    Target = "Record50.KeySize",
                    Code = x9View.ampCode.FieldUseDigitalSignatureIndicator
                },
                new x9View.Validation_Rules.RuleDescription
                {
                    Expression = "Record50.DigitalSignatureIndicator != 1 || Record50.StartOfProtectedData is not blank",
                    Target = "Record50.StartOfProtectedData",
                    Code = x9View.ampCode.FieldUseDigitalSignatureIndicator
                },
                new x9View.Validation_Rules.RuleDescription
                {
                    Expression = "Record50.StartOfProtectedData < Record52.ImageDataLength",
                    Target = "Record50.StartOfProtectedData",
                    Code = x9View.ampCode.StartOfProtectedDataTooBig,
                    Args = "Record52.ImageDataLength"
                },
                new x9View.Validation_Rules.RuleDescription
                {
                    Expression = "Record50.DigitalSignatureIndicator != 1 || Record50.LengthOfProtectedData is not blank",
                    Target = "Record50.LengthOfProtectedData",
                    Code = x9View.ampCode.FieldUseDigitalSignatureIndicator
                },
                new x9View.Validation_Rules.RuleDescription
                {
                    Expression = "Record50.StartOfProtectedData + Record50.LengthOfProtectedData <= Record52.ImageDataLength",
                    Target = "Record50.LengthOfProtectedData",
                    Code = x9View.ampCode.ProtectedDataOverrun,
                    Args = "Record52.ImageDataLength"
                },
                new x9View.Validation_Rules.RuleDescription
                {
                    Expression = "Record50.ViewSideIndicator.index in item != 1 || Record50.ViewSideIndicator == 0",
                    Target = "Record50.ViewSideIndicator",
                    Code = x9View.ampCode.ImageOrder
                },
                new x9View.Validation_Rules.RuleDescription
                {
                    Expression = "Record50.ViewSideIndicator.index in item != 2 || Record50.ViewSideIndicator == 1",
                    Target = "Record50.ViewSideIndicator",
                    Code = x9View.ampCode.ImageOrder
                },
                new x9View.Validation_Rules.RuleDescription
                {
                    Expression = "Record50.ViewSideIndicator.count in item >= 2",
                    Target = "Record50.ViewSideIndicator",
                    Code = x9View.ampCode.MissingImage
                },
                new x9View.Validation_Rules.RuleDescription
                {
                    Expression = "item.DocumentationType == 'g'",
                    Target = "Record52.RecordType",
                    Code = x9View.ampCode.RecordNotValidForDocumentationType,
                    Args = "item.DocumentationType"
                },
                new x9View.Validation_Rules.RuleDescription
                {
                    Expression = "Record10.CashLetterRecordTypeIndicator in { 'i', 'f'}",
                    Target = "Record52.RecordType",
                    Code = x9View.ampCode.RecordNotValidForRecordType,
                    Args = "Record10.CashLetterRecordTypeIndicator"
                },
                new x9View.Validation_Rules.RuleDescription
                {
                    Expression = "Record52.ImageData is conformant",
                    Target = "Record52.ImageData",
                    Code = x9View.ampCode.ImageDoesNotConform
                },
                new x9View.Validation_Rules.RuleDescription
                {
                    Expression = "Record52.ImageDataLength > 0",
                    Target = "Record52.ImageDataLength",
                    Code = x9View.ampCode.ImageDataSizeZero
                },
                new x9View.Validation_Rules.RuleDescription
                {
                    Expression = "Record52.ImageDataLength <= 200000",
                    Target = "Record52.ImageDataLength",
                    Code = x9View.ampCode.OverLimit,
                    Args = "200,000"
                }
            };
            // Sets the loaded flag before compiling, so it is already true while
            // RuleEngine.Compile runs on this instance.
            IsLoaded = true;
            // Compiles the rules last, after Records, UnsupportedRecords and Objects hold their
            // final values. Nothing later in Load changes any table that Compile may read from
            // this Standard.
            RuleEngine.Compile(this, rules);
        }
    }
}
