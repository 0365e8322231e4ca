/*
 * Describes one file standard to the x9View engine: the field layout of each record type it
 * supports, the tree of container objects those records sit in, and a set of cross-record rules.
 * Load calls the base first, fills Records with one StaticRecordData per two-digit record code,
 * and hands nine other codes to Normal_937 or Normal_180 through UnsupportedRecords. It then fills
 * Objects with the container hierarchy, whose x9File entry keeps the RCC counters in step through
 * its callbacks, marks the standard loaded and compiles the text rules. Field keys follow
 * recordNumber × 256 + field index, so 6402 is field 2 of record 25. The static Field.Type and
 * Validator fields at the end supply the character patterns and value checks that the field
 * descriptors reference.
 */
using System;
using System.Collections.Generic;

namespace Specification
{
    /// <summary>
    /// Every member except Load returns a fixed value. The class keeps no instance state of its own
    /// beyond what Load assigns to the inherited Records, UnsupportedRecords, Objects and IsLoaded
    /// members. The static type and validator fields are created once for the class and are reused
    /// by the descriptors of every instance.
    /// </summary>
    class UCD_Viewpointe : x9View.Standard
    {
        /// <summary>
        /// Name repeats the class name character for character.
        /// </summary>
        public override string Name { get { return "UCD_Viewpointe"; } }
        public override string Description { get { return "UCD 187 Viewpointe"; } }
        public override string Abbreviation { get { return "vpt"; } }
        /// <summary>
        /// "03" agrees with the Standard Level default in record 01 and with IsValid_Version's
        /// pattern "^03$", so a record 01 built from its defaults passes that validator. Changing
        /// one of the three without the other two breaks that agreement.
        /// </summary>
        public override string Code { get { return "03"; } }

        /// <summary>
        /// Returns true with no condition, so code that reads it always sees true for this
        /// standard.
        /// </summary>
        public override bool IsUCD
        {
            get { return true; }
        }

        /// <summary>
        /// Builds the whole standard in a fixed order: base.Load, the record layouts, Records with
        /// back-references, UnsupportedRecords, the container objects, Objects with
        /// back-references, then IsLoaded and rule compilation. Each call creates fresh
        /// StaticRecordData and StaticObjectData instances and replaces the dictionaries, so a
        /// second call leaves the earlier instances unreferenced by this standard, while the static
        /// types and validators are reused. The locals are plain variables until they are placed in
        /// a dictionary, and a layout built but left out of Records is never reached by the rest of
        /// this method.
        /// </summary>
        protected override void Load()
        {
            // Runs the base version first. Records, UnsupportedRecords and Objects are assigned
            // afresh below, so any values the base left in them are replaced rather than merged.
            base.Load();
            // Record 01 layout: fourteen fields keyed 256 through 269, that is 1 × 256 + 0 through
            // 13, with lengths 2+2+1+9+9+8+4+1+18+18+1+2+4+1 adding to 80 characters. Every record
            // below uses the same key scheme, and OnModify further down finds fields of records 25
            // and 31 by the same arithmetic. Standard Level defaults to "03" and is checked by
            // IsValid_Version, and Resend Indicator defaults to "N" and is checked by IsValid_YN;
            // these are the only defaults in this record. Its ValidParents entry "x9File" matches
            // the child list of the x9File object built later.
            var record01 = new x9View.StaticRecordData()
            {
                RecordNumber = 1,
                RecordValidation = x9View.ValidationCriteria.Required,
                Type = typeof(x9View.Record01),
                ValidParents = new List<string>() { "x9File" },
                FieldDescriptors = new List<KeyValuePair<int, x9View.Field>>() {
                    new KeyValuePair<int, x9View.Field>(256, new x9View.Field() {
                        Label = "Record Type",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 2,
                    }),
                    new KeyValuePair<int, x9View.Field>(257, new x9View.Fields.Number() {
                        Label = "Standard Level",
                        Default = "03",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        Validator = IsValid_Version,
                        DataType = Numeric,
                        DataLength = 2,
                    }),
                    new KeyValuePair<int, x9View.Field>(258, new x9View.Field() {
                        Label = "Test File Indicator",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Alpha,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(259, new x9View.Fields.RoutingNumber() {
                        Label = "Immediate Destination Routing Number",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        Style = x9View.Fields.RoutingNumberStyle.TTTTAAAAC,
                        DataType = Numeric,
                        DataLength = 9,
                    }),
                    new KeyValuePair<int, x9View.Field>(260, new x9View.Fields.RoutingNumber() {
                        Label = "Immediate Origin Routing Number",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        Style = x9View.Fields.RoutingNumberStyle.TTTTAAAAC,
                        DataType = Numeric,
                        DataLength = 9,
                    }),
                    new KeyValuePair<int, x9View.Field>(261, new x9View.Fields.Date() {
                        Label = "File Creation Date",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 8,
                    }),
                    new KeyValuePair<int, x9View.Field>(262, new x9View.Fields.Time() {
                        Label = "File Creation Time",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 4,
                    }),
                    new KeyValuePair<int, x9View.Field>(263, new x9View.Field() {
                        Label = "Resend Indicator",
                        Default = "N",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        Validator = IsValid_YN,
                        DataType = Alpha,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(264, new x9View.Field() {
                        Label = "Immediate Destination Name",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = AlphaNumeric,
                        DataLength = 18,
                    }),
                    new KeyValuePair<int, x9View.Field>(265, new x9View.Field() {
                        Label = "Immediate Origin Name",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        DataType = AlphaNumeric,
                        DataLength = 18,
                    }),
                    new KeyValuePair<int, x9View.Field>(266, new x9View.Field() {
                        Label = "File ID Modifier",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = AlphaNumeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(267, new x9View.Field() {
                        Label = "Country Code",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Alpha,
                        DataLength = 2,
                    }),
                    new KeyValuePair<int, x9View.Field>(268, new x9View.Field() {
                        Label = "User Field",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = AlphaNumericSpecial,
                        DataLength = 4,
                    }),
                    new KeyValuePair<int, x9View.Field>(269, new x9View.Field() {
                        Label = "Companion Document Version Indicator",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = AlphaNumeric,
                        DataLength = 1,
                    }),
                }
            };
            var record10 = new x9View.StaticRecordData()
            {
                RecordNumber = 10,
                RecordValidation = x9View.ValidationCriteria.Required,
                Type = typeof(x9View.Record10),
                ValidParents = new List<string>() { "x9CashLetter" },
                FieldDescriptors = new List<KeyValuePair<int, x9View.Field>>() {
                    new KeyValuePair<int, x9View.Field>(2560, new x9View.Field() {
                        Label = "Record Type",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 2,
                    }),
                    new KeyValuePair<int, x9View.Field>(2561, new x9View.Fields.Number() {
                        Label = "Collection Type Indicator",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        Validator = IsValid_CollectionType,
                        DataType = Numeric,
                        DataLength = 2,
                    }),
                    new KeyValuePair<int, x9View.Field>(2562, new x9View.Fields.RoutingNumber() {
                        Label = "Destination Routing Number",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        Style = x9View.Fields.RoutingNumberStyle.NNNNNNNNN,
                        DataType = Numeric,
                        DataLength = 9,
                    }),
                    new KeyValuePair<int, x9View.Field>(2563, new x9View.Fields.RoutingNumber() {
                        Label = "ECE Institution Routing Number",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        Style = x9View.Fields.RoutingNumberStyle.NNNNNNNNN,
                        DataType = Numeric,
                        DataLength = 9,
                    }),
                    new KeyValuePair<int, x9View.Field>(2564, new x9View.Fields.Date() {
                        Label = "Cash Letter Business Date",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 8,
                    }),
                    new KeyValuePair<int, x9View.Field>(2565, new x9View.Fields.Date() {
                        Label = "Cash Letter Creation Date",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 8,
                    }),
                    new KeyValuePair<int, x9View.Field>(2566, new x9View.Fields.Time() {
                        Label = "Cash Letter Creation Time",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 4,
                    }),
                    new KeyValuePair<int, x9View.Field>(2567, new x9View.Field() {
                        Label = "Cash Letter Record Type Indicator",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        Validator = IsValid_RecordType,
                        DataType = Alpha,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(2568, new x9View.Field() {
                        Label = "Cash Letter Documentation Type Indicator",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        Validator = IsValid_CashLetterDocumentationType,
                        DataType = AlphaNumeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(2569, new x9View.Field() {
                        Label = "Cash Letter ID",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        DataType = AlphaNumeric,
                        DataLength = 8,
                    }),
                    new KeyValuePair<int, x9View.Field>(2570, new x9View.Field() {
                        Label = "Originator Contact Name",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = AlphaNumericSpecial,
                        DataLength = 14,
                    }),
                    new KeyValuePair<int, x9View.Field>(2571, new x9View.Field() {
                        Label = "Originator Contact Phone Number",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 10,
                    }),
                    new KeyValuePair<int, x9View.Field>(2572, new x9View.Field() {
                        Label = "Fed Work Type",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = AlphaNumeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(2575, new x9View.Field() {
                        Label = "Returns Indicator",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        DataType = Alpha,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(2573, new x9View.Field() {
                        Label = "User Field",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = AlphaNumericSpecial,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(2574, new x9View.ReservedField() {
                        Label = "Reserved",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Blank,
                        DataLength = 1,
                    }),
                }
            };
            // Record 20 layout: twelve fields from key 5120 (20 × 256) with lengths
            // 2+2+9+9+8+8+10+4+2+9+5+12 adding to 80. Key 5130 is not used, so User Field sits at
            // 5131 directly after 5129. Bundle Business Date is the only Date field in this
            // standard that sets DaysAfter and DaysPrior (120 and 8). Unlike record 10, this
            // record's Collection Type Indicator has no validator, and neither routing number sets
            // a Style or is required. A compiled rule targeting Record20.RecordType requires
            // Record10's Record Type Indicator to differ from 'n'.
            var record20 = new x9View.StaticRecordData()
            {
                RecordNumber = 20,
                RecordValidation = x9View.ValidationCriteria.Required,
                Type = typeof(x9View.Record20),
                ValidParents = new List<string>() { "x9Bundle" },
                FieldDescriptors = new List<KeyValuePair<int, x9View.Field>>() {
                    new KeyValuePair<int, x9View.Field>(5120, new x9View.Field() {
                        Label = "Record Type",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 2,
                    }),
                    new KeyValuePair<int, x9View.Field>(5121, new x9View.Fields.Number() {
                        Label = "Collection Type Indicator",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 2,
                    }),
                    new KeyValuePair<int, x9View.Field>(5122, new x9View.Fields.RoutingNumber() {
                        Label = "Destination Routing Number",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 9,
                    }),
                    new KeyValuePair<int, x9View.Field>(5123, new x9View.Fields.RoutingNumber() {
                        Label = "ECE Institution Routing Number",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 9,
                    }),
                    new KeyValuePair<int, x9View.Field>(5124, new x9View.Fields.Date() {
                        Label = "Bundle Business Date",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        DaysAfter = 120,
                        DaysPrior = 8,
                        DataType = Numeric,
                        DataLength = 8,
                    }),
                    new KeyValuePair<int, x9View.Field>(5125, new x9View.Fields.Date() {
                        Label = "Bundle Creation Date",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 8,
                    }),
                    new KeyValuePair<int, x9View.Field>(5126, new x9View.Field() {
                        Label = "Bundle ID",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = AlphaNumeric,
                        DataLength = 10,
                    }),
                    new KeyValuePair<int, x9View.Field>(5127, new x9View.Fields.Number() {
                        Label = "Bundle Sequence Number",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = NumericBlank,
                        DataLength = 4,
                    }),
                    new KeyValuePair<int, x9View.Field>(5128, new x9View.Field() {
                        Label = "Cycle Number",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = AlphaNumeric,
                        DataLength = 2,
                    }),
                    new KeyValuePair<int, x9View.Field>(5129, new x9View.Fields.RoutingNumber() {
                        Label = "Reserved",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 9,
                    }),
                    new KeyValuePair<int, x9View.Field>(5131, new x9View.Field() {
                        Label = "User Field",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = AlphaNumericSpecial,
                        DataLength = 5,
                    }),
                    new KeyValuePair<int, x9View.Field>(5132, new x9View.ReservedField() {
                        Label = "Reserved",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Blank,
                        DataLength = 12,
                    }),
                }
            };
            // Record 25 layout under x9ForwardItem: fifteen fields from key 6400 adding to 80
            // (2+15+1+8+1+20+10+15+1+1+1+1+2+1+1). The payor routing number is split into an
            // 8-digit part (6403) and a 1-digit check digit (6404). External Processing Code, key
            // 6402 = 6400 + 2, is the field the x9File OnModify callback watches, so moving it to
            // another key means the callback no longer sees its changes. Addendum Count (6412)
            // carries ampCode.AddendumCountMismatch and has a compiled rule requiring it to be
            // greater than zero. Another rule on Record25.RecordType has the expression
            // Record10.CollectionTypeIndicator == 1.
            var record25 = new x9View.StaticRecordData()
            {
                RecordNumber = 25,
                RecordValidation = x9View.ValidationCriteria.Required,
                Type = typeof(x9View.Record25),
                ValidParents = new List<string>() { "x9ForwardItem" },
                FieldDescriptors = new List<KeyValuePair<int, x9View.Field>>() {
                    new KeyValuePair<int, x9View.Field>(6400, new x9View.Field() {
                        Label = "Record Type",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 2,
                    }),
                    new KeyValuePair<int, x9View.Field>(6401, new x9View.Field() {
                        Label = "Auxiliary On-Us",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        DataType = NumericBlankSpecialMICR,
                        DataLength = 15,
                    }),
                    new KeyValuePair<int, x9View.Field>(6402, new x9View.Fields.Number() {
                        Label = "External Processing Code",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        DataType = NumericSpecial,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(6403, new x9View.Fields.RoutingNumber() {
                        Label = "Payor Bank Routing Number",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 8,
                    }),
                    new KeyValuePair<int, x9View.Field>(6404, new x9View.Fields.Number() {
                        Label = "Payor Bank Routing Number Check Digit",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(6405, new x9View.Field() {
                        Label = "On-Us",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        DataType = NumericBlankSpecialMICROnUs,
                        DataLength = 20,
                    }),
                    new KeyValuePair<int, x9View.Field>(6406, new x9View.Fields.Amount() {
                        Label = "Item Amount",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 10,
                    }),
                    new KeyValuePair<int, x9View.Field>(6407, new x9View.Field() {
                        Label = "ECE Institution Item Sequence Number",
                        JustificationFieldType = x9View.JustificationFieldType.ItemSequenceNumber,
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        DataType = NumericBlank,
                        DataLength = 15,
                    }),
                    new KeyValuePair<int, x9View.Field>(6408, new x9View.Field() {
                        Label = "Documentation Type Indicator",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        Validator = IsValid_ItemDocumentationType,
                        DataType = AlphaNumeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(6409, new x9View.Field() {
                        Label = "Return Acceptance Indicator",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = AlphaNumeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(6410, new x9View.Fields.Number() {
                        Label = "MICR Valid Indicator",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(6411, new x9View.Field() {
                        Label = "BOFD Indicator",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Alpha,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(6412, new x9View.Fields.Number() {
                        Label = "Check Detail Record Addendum Count",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        Code = x9View.ampCode.AddendumCountMismatch,
                        DataType = Numeric,
                        DataLength = 2,
                    }),
                    new KeyValuePair<int, x9View.Field>(6413, new x9View.Field() {
                        Label = "Correction Indicator",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(6414, new x9View.Field() {
                        Label = "Archive Type Indicator",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = AlphaNumeric,
                        DataLength = 1,
                    }),
                }
            };
            // Record 26 layout under x9ForwardItem: thirteen fields from key 6656 adding to 80.
            // Key 6667 is skipped, so User Field is 6668 and Reserved is 6669. BOFD Item Sequence
            // Number and Deposit Account Number at BOFD each set a JustificationFieldType,
            // ItemSequenceNumber and DepositAccountNumber respectively. Every field except Record
            // Type has ValidationCriteria.None. Record 32 currently has the same data types and
            // lengths with keys from 8192.
            var record26 = new x9View.StaticRecordData()
            {
                RecordNumber = 26,
                RecordValidation = x9View.ValidationCriteria.Required,
                Type = typeof(x9View.Record26),
                ValidParents = new List<string>() { "x9ForwardItem" },
                FieldDescriptors = new List<KeyValuePair<int, x9View.Field>>() {
                    new KeyValuePair<int, x9View.Field>(6656, new x9View.Field() {
                        Label = "Record Type",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 2,
                    }),
                    new KeyValuePair<int, x9View.Field>(6657, new x9View.Fields.Number() {
                        Label = "Check Detail Addendum A Record Number",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(6658, new x9View.Fields.RoutingNumber() {
                        Label = "Return Location Routing Number",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 9,
                    }),
                    new KeyValuePair<int, x9View.Field>(6659, new x9View.Fields.Date() {
                        Label = "BOFD / Endorsement Business Date",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 8,
                    }),
                    new KeyValuePair<int, x9View.Field>(6660, new x9View.Field() {
                        Label = "BOFD Item Sequence Number",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        JustificationFieldType = x9View.JustificationFieldType.ItemSequenceNumber,
                        DataType = NumericBlank,
                        DataLength = 15,
                    }),
                    new KeyValuePair<int, x9View.Field>(6661, new x9View.Field() {
                        Label = "Deposit Account Number at BOFD",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        JustificationFieldType = x9View.JustificationFieldType.DepositAccountNumber,
                        DataType = AlphaNumericSpecial,
                        DataLength = 18,
                    }),
                    new KeyValuePair<int, x9View.Field>(6662, new x9View.Field() {
                        Label = "BOFD Deposit Branch",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = AlphaNumericSpecial,
                        DataLength = 5,
                    }),
                    new KeyValuePair<int, x9View.Field>(6663, new x9View.Field() {
                        Label = "Payee Name",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = AlphaNumericSpecial,
                        DataLength = 15,
                    }),
                    new KeyValuePair<int, x9View.Field>(6664, new x9View.Field() {
                        Label = "Truncation Indicator",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Alpha,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(6665, new x9View.Field() {
                        Label = "BOFD Conversion Indicator",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = AlphaNumeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(6666, new x9View.Field() {
                        Label = "BOFD Correction Indicator",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(6668, new x9View.Field() {
                        Label = "User Field",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = AlphaNumericSpecial,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(6669, new x9View.ReservedField() {
                        Label = "Reserved",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Blank,
                        DataLength = 3,
                    }),
                }
            };
            // Record 27 has two layouts chosen by Variable Size Record Indicator (key 6913,
            // default "0", checked by IsValid_0to1). Keys 6915 and 6916 each appear twice, with
            // UseField predicates testing the indicator for == 0 and != 0, so exactly one of each
            // pair applies to a given record. With indicator 0 the record is fixed: a 4-digit
            // length defaulting to "0034" and validated by IsValid_0034, then a 34-character
            // sequence number, giving 2+1+15+4+34+15+4+5 = 80. Otherwise the locator's
            // IndexOfLengthField points at key 6915, and the other fields add to 46, so the total
            // is 46 plus the locator's length.
            var record27 = new x9View.StaticRecordData()
            {
                RecordNumber = 27,
                RecordValidation = x9View.ValidationCriteria.Required,
                Type = typeof(x9View.Record27),
                ValidParents = new List<string>() { "x9ForwardItem" },
                FieldDescriptors = new List<KeyValuePair<int, x9View.Field>>() {
                    new KeyValuePair<int, x9View.Field>(6912, new x9View.Field() {
                        Label = "Record Type",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 2,
                    }),
                    new KeyValuePair<int, x9View.Field>(6913, new x9View.Fields.Number() {
                        Label = "Variable Size Record Indicator",
                        Default = "0",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        Validator = IsValid_0to1,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(6914, new x9View.Field() {
                        Label = "Microfilm Archive Sequence Number",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        DataType = NumericBlank,
                        DataLength = 15,
                    }),
                    new KeyValuePair<int, x9View.Field>(6915, new x9View.Fields.Number() {
                        Label = "Length Of Image Archive Sequence Number",
                        Default = "0034",
                        UseField = (x) => (x as x9View.Record27).VariableSizeRecordIndicator == 0,
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        Validator = IsValid_0034,
                        DataType = Numeric,
                        DataLength = 4,
                    }),
                    new KeyValuePair<int, x9View.Field>(6915, new x9View.Fields.Number() {
                        Label = "Length Of Image Archive Locator",
                        UseField = (x) => (x as x9View.Record27).VariableSizeRecordIndicator != 0,
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 4,
                    }),
                    new KeyValuePair<int, x9View.Field>(6916, new x9View.Field() {
                        Label = "Image Archive Sequence Number",
                        UseField = (x) => (x as x9View.Record27).VariableSizeRecordIndicator == 0,
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        DataType = NumericBlank,
                        DataLength = 34,
                    }),
                    new KeyValuePair<int, x9View.Field>(6916, new x9View.Fields.VariableString() {
                        Label = "Image Archive Locator",
                        UseField = (x) => (x as x9View.Record27).VariableSizeRecordIndicator != 0,
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        DataType = AlphaNumericSpecial,
                        IndexOfLengthField = 6915,
                    }),
                    new KeyValuePair<int, x9View.Field>(6919, new x9View.Field() {
                        Label = "Description",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        DataType = AlphaNumericSpecial,
                        DataLength = 15,
                    }),
                    new KeyValuePair<int, x9View.Field>(6917, new x9View.Field() {
                        Label = "User Field",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        DataType = AlphaNumericSpecial,
                        DataLength = 4,
                    }),
                    new KeyValuePair<int, x9View.Field>(6918, new x9View.ReservedField() {
                        Label = "Reserved",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        DataType = Blank,
                        DataLength = 5,
                    }),
                }
            };
            // Record 28 layout: twelve fields from key 7168 adding to 80
            // (2+2+9+8+15+1+1+1+1+19+1+20). User Field uses key 7180 and is listed before
            // Endorsing Bank Identifier at 7178; keys 7177 and 7179 are not used. The Addendum C
            // Record Number here is 2 digits, where the addendum A record number in record 26 is 1
            // digit. Every field except Record Type is ValidationCriteria.None, and no field has a
            // validator or a default. Record 35 uses the same labels and lengths from key 8960.
            var record28 = new x9View.StaticRecordData()
            {
                RecordNumber = 28,
                RecordValidation = x9View.ValidationCriteria.Required,
                Type = typeof(x9View.Record28),
                ValidParents = new List<string>() { "x9ForwardItem" },
                FieldDescriptors = new List<KeyValuePair<int, x9View.Field>>() {
                    new KeyValuePair<int, x9View.Field>(7168, new x9View.Field() {
                        Label = "Record Type",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 2,
                    }),
                    new KeyValuePair<int, x9View.Field>(7169, new x9View.Fields.Number() {
                        Label = "Check Detail Addendum C Record Number",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 2,
                    }),
                    new KeyValuePair<int, x9View.Field>(7170, new x9View.Fields.RoutingNumber() {
                        Label = "Endorsing Bank Routing Number",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 9,
                    }),
                    new KeyValuePair<int, x9View.Field>(7171, new x9View.Fields.Date() {
                        Label = "Endorsing Bank Endorsement Date",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 8,
                    }),
                    new KeyValuePair<int, x9View.Field>(7172, new x9View.Field() {
                        Label = "Endorsing Bank Item Sequence Number",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        JustificationFieldType = x9View.JustificationFieldType.ItemSequenceNumber,
                        DataType = NumericBlank,
                        DataLength = 15,
                    }),
                    new KeyValuePair<int, x9View.Field>(7173, new x9View.Field() {
                        Label = "Truncation Indicator",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Alpha,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(7174, new x9View.Field() {
                        Label = "Endorsing Bank Conversion Indicator",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = AlphaNumeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(7175, new x9View.Field() {
                        Label = "Endorsing Bank Correction Indicator",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(7176, new x9View.Field() {
                        Label = "Return Reason",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = AlphaNumeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(7180, new x9View.Field() {
                        Label = "User Field",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = AlphaNumericSpecial,
                        DataLength = 19,
                    }),
                    new KeyValuePair<int, x9View.Field>(7178, new x9View.Field() {
                        Label = "Endorsing Bank Identifier",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(7181, new x9View.ReservedField() {
                        Label = "Reserved",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Blank,
                        DataLength = 20,
                    }),
                }
            };
            // Record 31 layout under x9ReturnItem: fifteen fields from key 7936 adding to 80.
            // External Processing Code is 7946 = 7936 + 10, the second key the x9File OnModify
            // callback watches. Number Of Times Returned (7951) is listed before Reserved (7949),
            // and 7950 is not used. Only Record Type is required here, whereas record 25 also
            // requires Item Amount. A compiled rule targeting Record31.RecordType tests Record20's
            // Collection Type Indicator against 3, 4, 5 and 6.
            var record31 = new x9View.StaticRecordData()
            {
                RecordNumber = 31,
                RecordValidation = x9View.ValidationCriteria.Required,
                Type = typeof(x9View.Record31),
                ValidParents = new List<string>() { "x9ReturnItem" },
                FieldDescriptors = new List<KeyValuePair<int, x9View.Field>>() {
                    new KeyValuePair<int, x9View.Field>(7936, new x9View.Field() {
                        Label = "Record Type",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 2,
                    }),
                    new KeyValuePair<int, x9View.Field>(7937, new x9View.Fields.RoutingNumber() {
                        Label = "Payor Bank Routing Number",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 8,
                    }),
                    new KeyValuePair<int, x9View.Field>(7938, new x9View.Fields.Number() {
                        Label = "Payor Bank Routing Number Check Digit",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(7939, new x9View.Field() {
                        Label = "On-Us",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = NumericBlankSpecialMICROnUs,
                        DataLength = 20,
                    }),
                    new KeyValuePair<int, x9View.Field>(7940, new x9View.Fields.Amount() {
                        Label = "Item Amount",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 10,
                    }),
                    new KeyValuePair<int, x9View.Field>(7941, new x9View.Field() {
                        Label = "Return Reason",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = AlphaNumeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(7942, new x9View.Fields.Number() {
                        Label = "Return Record Addendum Count",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 2,
                    }),
                    new KeyValuePair<int, x9View.Field>(7943, new x9View.Field() {
                        Label = "Return Documentation Type Indicator",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = AlphaNumeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(7944, new x9View.Fields.Date() {
                        Label = "Forward Bundle Date",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 8,
                    }),
                    new KeyValuePair<int, x9View.Field>(7945, new x9View.Field() {
                        Label = "ECE Institution Item Sequence Number",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        JustificationFieldType = x9View.JustificationFieldType.ItemSequenceNumber,
                        DataType = NumericBlank,
                        DataLength = 15,
                    }),
                    new KeyValuePair<int, x9View.Field>(7946, new x9View.Fields.Number() {
                        Label = "External Processing Code",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = NumericSpecial,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(7947, new x9View.Fields.Number() {
                        Label = "Return Notification Indicator",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(7948, new x9View.Field() {
                        Label = "Archive Type Indicator",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = AlphaNumeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(7951, new x9View.Fields.Number() {
                        Label = "Number Of Times Returned",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = NumericBlank,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(7949, new x9View.ReservedField() {
                        Label = "Reserved",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Blank,
                        DataLength = 8,
                    }),
                }
            };
            // Record 32 layout: thirteen fields from key 8192 with the same data types and lengths
            // as record 26, adding to 80. Key 8203 is skipped, so User Field is 8204 and Reserved
            // is 8205. Only the wording of two labels differs from record 26: the addendum A
            // record number and the business date. The item sequence and deposit account fields
            // set the same JustificationFieldType values as their record 26 counterparts.
            var record32 = new x9View.StaticRecordData()
            {
                RecordNumber = 32,
                RecordValidation = x9View.ValidationCriteria.Required,
                Type = typeof(x9View.Record32),
                ValidParents = new List<string>() { "x9ReturnItem" },
                FieldDescriptors = new List<KeyValuePair<int, x9View.Field>>() {
                    new KeyValuePair<int, x9View.Field>(8192, new x9View.Field() {
                        Label = "Record Type",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 2,
                    }),
                    new KeyValuePair<int, x9View.Field>(8193, new x9View.Fields.Number() {
                        Label = "Return Addendum A Record Number",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(8194, new x9View.Fields.RoutingNumber() {
                        Label = "Return Location Routing Number",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 9,
                    }),
                    new KeyValuePair<int, x9View.Field>(8195, new x9View.Fields.Date() {
                        Label = "BOFD Business (Endorsement) Date",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 8,
                    }),
                    new KeyValuePair<int, x9View.Field>(8196, new x9View.Field() {
                        Label = "BOFD Item Sequence Number",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        JustificationFieldType = x9View.JustificationFieldType.ItemSequenceNumber,
                        DataType = NumericBlank,
                        DataLength = 15,
                    }),
                    new KeyValuePair<int, x9View.Field>(8197, new x9View.Field() {
                        Label = "Deposit Account Number at BOFD",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        JustificationFieldType = x9View.JustificationFieldType.DepositAccountNumber,
                        DataType = AlphaNumericSpecial,
                        DataLength = 18,
                    }),
                    new KeyValuePair<int, x9View.Field>(8198, new x9View.Field() {
                        Label = "BOFD Deposit Branch",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = AlphaNumericSpecial,
                        DataLength = 5,
                    }),
                    new KeyValuePair<int, x9View.Field>(8199, new x9View.Field() {
                        Label = "Payee Name",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = AlphaNumericSpecial,
                        DataLength = 15,
                    }),
                    new KeyValuePair<int, x9View.Field>(8200, new x9View.Field() {
                        Label = "Truncation Indicator",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Alpha,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(8201, new x9View.Field() {
                        Label = "BOFD Conversion Indicator",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = AlphaNumeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(8202, new x9View.Field() {
                        Label = "BOFD Correction Indicator",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(8204, new x9View.Field() {
                        Label = "User Field",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = AlphaNumericSpecial,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(8205, new x9View.ReservedField() {
                        Label = "Reserved",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Blank,
                        DataLength = 3,
                    }),
                }
            };
            // Record 33 is the shortest layout here: six fields from key 8448 whose lengths
            // 2+18+15+15+8+22 add to 80, with no reserved or user field. Auxiliary On-Us uses
            // NumericBlankSpecialMICR, which allows digits, asterisk, dash and blank. Payor Bank
            // Item Sequence Number is marked with the ItemSequenceNumber justification type.
            // Nothing but Record Type is required.
            var record33 = new x9View.StaticRecordData()
            {
                RecordNumber = 33,
                RecordValidation = x9View.ValidationCriteria.Required,
                Type = typeof(x9View.Record33),
                ValidParents = new List<string>() { "x9ReturnItem" },
                FieldDescriptors = new List<KeyValuePair<int, x9View.Field>>() {
                    new KeyValuePair<int, x9View.Field>(8448, new x9View.Field() {
                        Label = "Record Type",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 2,
                    }),
                    new KeyValuePair<int, x9View.Field>(8449, new x9View.Field() {
                        Label = "Payor Bank Name",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = AlphaNumericSpecial,
                        DataLength = 18,
                    }),
                    new KeyValuePair<int, x9View.Field>(8450, new x9View.Field() {
                        Label = "Auxiliary On-Us",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = NumericBlankSpecialMICR,
                        DataLength = 15,
                    }),
                    new KeyValuePair<int, x9View.Field>(8451, new x9View.Field() {
                        Label = "Payor Bank Item Sequence Number",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        JustificationFieldType = x9View.JustificationFieldType.ItemSequenceNumber,
                        DataType = NumericBlank,
                        DataLength = 15,
                    }),
                    new KeyValuePair<int, x9View.Field>(8452, new x9View.Fields.Date() {
                        Label = "Payor Bank Business Date",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 8,
                    }),
                    new KeyValuePair<int, x9View.Field>(8453, new x9View.Field() {
                        Label = "Payor Account Name",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = AlphaNumericSpecial,
                        DataLength = 22,
                    }),
                }
            };
            // Record 34 mirrors record 27 with keys from 8704. The indicator at 8705 picks either
            // the fixed 34-character archive sequence number, with length field 8707 defaulting to
            // "0034", or the variable locator whose IndexOfLengthField is 8707. The UseField
            // lambdas cast with as to Record34, so they have to be given a Record34: any other
            // object makes the cast null, and reading VariableSizeRecordIndicator then throws
            // NullReferenceException. Description (8711) is listed before User Field (8709) and
            // Reserved (8710), as 6919 is in record 27.
            var record34 = new x9View.StaticRecordData()
            {
                RecordNumber = 34,
                RecordValidation = x9View.ValidationCriteria.Required,
                Type = typeof(x9View.Record34),
                ValidParents = new List<string>() { "x9ReturnItem" },
                FieldDescriptors = new List<KeyValuePair<int, x9View.Field>>() {
                    new KeyValuePair<int, x9View.Field>(8704, new x9View.Field() {
                        Label = "Record Type",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 2,
                    }),
                    new KeyValuePair<int, x9View.Field>(8705, new x9View.Fields.Number() {
                        Label = "Variable Size Record Indicator",
                        Default = "0",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        Validator = IsValid_0to1,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(8706, new x9View.Field() {
                        Label = "Microfilm Archive Sequence Number",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        DataType = NumericBlank,
                        DataLength = 15,
                    }),
                    new KeyValuePair<int, x9View.Field>(8707, new x9View.Fields.Number() {
                        Label = "Length Of Image Archive Sequence Number",
                        Default = "0034",
                        UseField = (x) => (x as x9View.Record34).VariableSizeRecordIndicator == 0,
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        Validator = IsValid_0034,
                        DataType = Numeric,
                        DataLength = 4,
                    }),
                    new KeyValuePair<int, x9View.Field>(8707, new x9View.Fields.Number() {
                        Label = "Length Of Image Archive Locator",
                        UseField = (x) => (x as x9View.Record34).VariableSizeRecordIndicator != 0,
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 4,
                    }),
                    new KeyValuePair<int, x9View.Field>(8708, new x9View.Field() {
                        Label = "Image Archive Sequence Number",
                        UseField = (x) => (x as x9View.Record34).VariableSizeRecordIndicator == 0,
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        DataType = NumericBlank,
                        DataLength = 34,
                    }),
                    new KeyValuePair<int, x9View.Field>(8708, new x9View.Fields.VariableString() {
                        Label = "Image Archive Locator",
                        UseField = (x) => (x as x9View.Record34).VariableSizeRecordIndicator != 0,
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        DataType = AlphaNumericSpecial,
                        IndexOfLengthField = 8707,
                    }),
                    new KeyValuePair<int, x9View.Field>(8711, new x9View.Field() {
                        Label = "Description",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        DataType = AlphaNumericSpecial,
                        DataLength = 15,
                    }),
                    new KeyValuePair<int, x9View.Field>(8709, new x9View.Field() {
                        Label = "User Field",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        DataType = AlphaNumericSpecial,
                        DataLength = 4,
                    }),
                    new KeyValuePair<int, x9View.Field>(8710, new x9View.ReservedField() {
                        Label = "Reserved",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        DataType = Blank,
                        DataLength = 5,
                    }),
                }
            };
            // Record 35 repeats record 28's layout from key 8960: twelve fields adding to 80, with
            // User Field at 8972 listed ahead of Endorsing Bank Identifier at 8970, and 8969 and
            // 8971 not used. Endorsing Bank Identifier is AlphaNumeric here, so letters match its
            // pattern, while the record 28 field with the same label is Numeric. Every field but
            // Record Type is ValidationCriteria.None.
            var record35 = new x9View.StaticRecordData()
            {
                RecordNumber = 35,
                RecordValidation = x9View.ValidationCriteria.Required,
                Type = typeof(x9View.Record35),
                ValidParents = new List<string>() { "x9ReturnItem" },
                FieldDescriptors = new List<KeyValuePair<int, x9View.Field>>() {
                    new KeyValuePair<int, x9View.Field>(8960, new x9View.Field() {
                        Label = "Record Type",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 2,
                    }),
                    new KeyValuePair<int, x9View.Field>(8961, new x9View.Fields.Number() {
                        Label = "Return Addendum D Record Number",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 2,
                    }),
                    new KeyValuePair<int, x9View.Field>(8962, new x9View.Fields.RoutingNumber() {
                        Label = "Endorsing Bank Routing Number",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 9,
                    }),
                    new KeyValuePair<int, x9View.Field>(8963, new x9View.Fields.Date() {
                        Label = "Endorsing Bank Endorsement Date",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 8,
                    }),
                    new KeyValuePair<int, x9View.Field>(8964, new x9View.Field() {
                        Label = "Endorsing Bank Item Sequence Number",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        JustificationFieldType = x9View.JustificationFieldType.ItemSequenceNumber,
                        DataType = NumericBlank,
                        DataLength = 15,
                    }),
                    new KeyValuePair<int, x9View.Field>(8965, new x9View.Field() {
                        Label = "Truncation Indicator",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Alpha,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(8966, new x9View.Field() {
                        Label = "Endorsing Bank Conversion Indicator",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = AlphaNumeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(8967, new x9View.Field() {
                        Label = "Endorsing Bank Correction Indicator",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(8968, new x9View.Field() {
                        Label = "Return Reason",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = AlphaNumeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(8972, new x9View.Field() {
                        Label = "User Field",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = AlphaNumericSpecial,
                        DataLength = 19,
                    }),
                    new KeyValuePair<int, x9View.Field>(8970, new x9View.Field() {
                        Label = "Endorsing Bank Identifier",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = AlphaNumeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(8973, new x9View.ReservedField() {
                        Label = "Reserved",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Blank,
                        DataLength = 20,
                    }),
                }
            };
            // Record 50 layout under x9CheckView: nineteen fields from key 12800 adding to 80.
            // Image Indicator and View Side Indicator are limited by IsValid_0to1, and the format,
            // compression and view descriptor fields by IsValid_0; these five are the required
            // fields besides Record Type. Keys run 12809, 12816, 12812, then 12817 to 12819,
            // 12823, 12825, 12826 and finally Reserved at 12824, so the list keeps the written
            // order, not key order. Compiled rules require side 0 for the view at index 1, side 1
            // for the view at index 2, and at least two views per item.
            var record50 = new x9View.StaticRecordData()
            {
                RecordNumber = 50,
                RecordValidation = x9View.ValidationCriteria.Required,
                Type = typeof(x9View.Record50),
                ValidParents = new List<string>() { "x9CheckView" },
                FieldDescriptors = new List<KeyValuePair<int, x9View.Field>>() {
                    new KeyValuePair<int, x9View.Field>(12800, new x9View.Field() {
                        Label = "Record Type",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 2,
                    }),
                    new KeyValuePair<int, x9View.Field>(12801, new x9View.Fields.Number() {
                        Label = "Image Indicator",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        Validator = IsValid_0to1,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(12802, new x9View.Fields.RoutingNumber() {
                        Label = "Image Creator Routing Number",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 9,
                    }),
                    new KeyValuePair<int, x9View.Field>(12803, new x9View.Fields.Date() {
                        Label = "Image Creator Date",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 8,
                    }),
                    new KeyValuePair<int, x9View.Field>(12804, new x9View.Field() {
                        Label = "Image View Format Indicator",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        Validator = IsValid_0,
                        DataType = Numeric,
                        DataLength = 2,
                    }),
                    new KeyValuePair<int, x9View.Field>(12805, new x9View.Field() {
                        Label = "Image View Compression Algorithm Identifier",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        Validator = IsValid_0,
                        DataType = Numeric,
                        DataLength = 2,
                    }),
                    new KeyValuePair<int, x9View.Field>(12806, new x9View.Fields.Number() {
                        Label = "Image View Data Size",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 7,
                    }),
                    new KeyValuePair<int, x9View.Field>(12807, new x9View.Fields.Number() {
                        Label = "View Side Indicator",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        Validator = IsValid_0to1,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(12808, new x9View.Field() {
                        Label = "View Descriptor",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        Validator = IsValid_0,
                        DataType = Numeric,
                        DataLength = 2,
                    }),
                    new KeyValuePair<int, x9View.Field>(12809, new x9View.Fields.Number() {
                        Label = "Digital Signature Indicator",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(12816, new x9View.Fields.Number() {
                        Label = "Digital Signature Method",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 2,
                    }),
                    new KeyValuePair<int, x9View.Field>(12812, new x9View.Field() {
                        Label = "Security Key Size",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 5,
                    }),
                    new KeyValuePair<int, x9View.Field>(12817, new x9View.Fields.Number() {
                        Label = "Start Of Protected Data",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 7,
                    }),
                    new KeyValuePair<int, x9View.Field>(12818, new x9View.Fields.Number() {
                        Label = "Length Of Protected Data",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 7,
                    }),
                    new KeyValuePair<int, x9View.Field>(12819, new x9View.Fields.Number() {
                        Label = "Image Recreate Indicator",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(12823, new x9View.Field() {
                        Label = "User Field",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = AlphaNumericSpecial,
                        DataLength = 8,
                    }),
                    new KeyValuePair<int, x9View.Field>(12825, new x9View.Field() {
                        Label = "Image TIFF Variance Indicator",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = AlphaNumeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(12826, new x9View.Field() {
                        Label = "Override Indicator",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = AlphaNumeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(12824, new x9View.ReservedField() {
                        Label = "Reserved",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Blank,
                        DataLength = 13,
                    }),
                }
            };
            // Record 54 layout: 46 fields from key 13824 adding to 80, namely Record Type 2, then
            // 43 single digits, User Field 20 and a blank Reserved of 15. The 24 named quality and
            // usability flags use IsValid_0to2, while the 19 fields labelled Reserved 12 to 24 and
            // 39 to 44 are plain Number fields with no validator. The list is not in key order:
            // 13850 to 13862 come before 13835 to 13848, and User Field's 13849 comes after 13869.
            // Three flags are required and the rest are RequiredIfPresent.
            var record54 = new x9View.StaticRecordData()
            {
                RecordNumber = 54,
                RecordValidation = x9View.ValidationCriteria.Required,
                Type = typeof(x9View.Record54),
                ValidParents = new List<string>() { "x9CheckView" },
                FieldDescriptors = new List<KeyValuePair<int, x9View.Field>>() {
                    new KeyValuePair<int, x9View.Field>(13824, new x9View.Field() {
                        Label = "Record Type",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 2,
                    }),
                    new KeyValuePair<int, x9View.Field>(13825, new x9View.Fields.Number() {
                        Label = "Global Image Quality",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        Validator = IsValid_0to2,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(13826, new x9View.Fields.Number() {
                        Label = "Global Image Usability",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        Validator = IsValid_0to2,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(13827, new x9View.Fields.Number() {
                        Label = "Image Bank Specific Test",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        Validator = IsValid_0to2,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(13828, new x9View.Fields.Number() {
                        Label = "Partial Image",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        Validator = IsValid_0to2,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(13829, new x9View.Fields.Number() {
                        Label = "Excessive Image Slew",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        Validator = IsValid_0to2,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(13830, new x9View.Fields.Number() {
                        Label = "Piggyback Image",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        Validator = IsValid_0to2,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(13831, new x9View.Fields.Number() {
                        Label = "Too Light Or Too Dark",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        Validator = IsValid_0to2,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(13832, new x9View.Fields.Number() {
                        Label = "Streaks Or Bands",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        Validator = IsValid_0to2,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(13833, new x9View.Fields.Number() {
                        Label = "Below Minimum Image Size",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        Validator = IsValid_0to2,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(13834, new x9View.Fields.Number() {
                        Label = "Exceeds Maximum Image Size",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        Validator = IsValid_0to2,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(13850, new x9View.Fields.Number() {
                        Label = "Reserved 12",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(13851, new x9View.Fields.Number() {
                        Label = "Reserved 13",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(13852, new x9View.Fields.Number() {
                        Label = "Reserved 14",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(13853, new x9View.Fields.Number() {
                        Label = "Reserved 15",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(13854, new x9View.Fields.Number() {
                        Label = "Reserved 16",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(13855, new x9View.Fields.Number() {
                        Label = "Reserved 17",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(13856, new x9View.Fields.Number() {
                        Label = "Reserved 18",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(13857, new x9View.Fields.Number() {
                        Label = "Reserved 19",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(13858, new x9View.Fields.Number() {
                        Label = "Reserved 20",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(13859, new x9View.Fields.Number() {
                        Label = "Reserved 21",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(13860, new x9View.Fields.Number() {
                        Label = "Reserved 22",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(13861, new x9View.Fields.Number() {
                        Label = "Reserved 23",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(13862, new x9View.Fields.Number() {
                        Label = "Reserved 24",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(13835, new x9View.Fields.Number() {
                        Label = "Image Enabled POD",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        Validator = IsValid_0to2,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(13836, new x9View.Fields.Number() {
                        Label = "Source Document Bad",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        Validator = IsValid_0to2,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(13837, new x9View.Fields.Number() {
                        Label = "Date Usability",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        Validator = IsValid_0to2,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(13838, new x9View.Fields.Number() {
                        Label = "Payee Usability",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        Validator = IsValid_0to2,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(13839, new x9View.Fields.Number() {
                        Label = "Convenience Amount Usability",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        Validator = IsValid_0to2,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(13840, new x9View.Fields.Number() {
                        Label = "Amount In Words Usability",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        Validator = IsValid_0to2,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(13841, new x9View.Fields.Number() {
                        Label = "Signature Usability",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        Validator = IsValid_0to2,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(13842, new x9View.Fields.Number() {
                        Label = "Payor Name And Address Usability",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        Validator = IsValid_0to2,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(13843, new x9View.Fields.Number() {
                        Label = "MICR Line Usability",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        Validator = IsValid_0to2,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(13844, new x9View.Fields.Number() {
                        Label = "Memo Line Usability",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        Validator = IsValid_0to2,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(13845, new x9View.Fields.Number() {
                        Label = "Payor Bank Name And Address Usability",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        Validator = IsValid_0to2,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(13846, new x9View.Fields.Number() {
                        Label = "Payee Endorsement Usability",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        Validator = IsValid_0to2,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(13847, new x9View.Fields.Number() {
                        Label = "BOFD Endorsement Usability",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        Validator = IsValid_0to2,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(13848, new x9View.Fields.Number() {
                        Label = "Transit Endorsement Usability",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        Validator = IsValid_0to2,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(13864, new x9View.Fields.Number() {
                        Label = "Reserved 39",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(13865, new x9View.Fields.Number() {
                        Label = "Reserved 40",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(13866, new x9View.Fields.Number() {
                        Label = "Reserved 41",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(13867, new x9View.Fields.Number() {
                        Label = "Reserved 42",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(13868, new x9View.Fields.Number() {
                        Label = "Reserved 43",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(13869, new x9View.Fields.Number() {
                        Label = "Reserved 44",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        DataType = Numeric,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(13849, new x9View.Field() {
                        Label = "User Field",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        DataType = AlphaNumericSpecial,
                        DataLength = 20,
                    }),
                    new KeyValuePair<int, x9View.Field>(13871, new x9View.ReservedField() {
                        Label = "Reserved 46",
                        ValidationCriteria = x9View.ValidationCriteria.RequiredIfPresent,
                        DataType = Blank,
                        DataLength = 15,
                    }),
                }
            };
            // Record 52 carries the image and is the one layout here with variable parts. Three
            // length fields are each followed by the data they size, linked through
            // IndexOfLengthField: 13325 for the reference key, 13327 for the signature and 13329
            // for the image. The fixed-width fields add to 117 characters, so an image length of
            // 30000 gives 117 + 30000 = 30117 plus the key and signature lengths. Digital
            // Signature and Image Data are read-only binaries with the .sig and .tif extensions.
            // Length of Image Data is the only required field besides Record Type, and compiled
            // rules cap it at 350000.
            var record52 = new x9View.StaticRecordData()
            {
                RecordNumber = 52,
                RecordValidation = x9View.ValidationCriteria.Required,
                Type = typeof(x9View.Record52),
                ValidParents = new List<string>() { "x9CheckView" },
                FieldDescriptors = new List<KeyValuePair<int, x9View.Field>>() {
                    new KeyValuePair<int, x9View.Field>(13312, new x9View.Field() {
                        Label = "Record Type",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 2,
                    }),
                    new KeyValuePair<int, x9View.Field>(13313, new x9View.Fields.RoutingNumber() {
                        Label = "ECE Institution Routing Number",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        BelongsToItem = true,
                        DataType = Numeric,
                        DataLength = 9,
                    }),
                    new KeyValuePair<int, x9View.Field>(13314, new x9View.Fields.Date() {
                        Label = "Bundle Business Date",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 8,
                    }),
                    new KeyValuePair<int, x9View.Field>(13315, new x9View.Field() {
                        Label = "Cycle Number",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = AlphaNumeric,
                        DataLength = 2,
                    }),
                    new KeyValuePair<int, x9View.Field>(13316, new x9View.Field() {
                        Label = "ECE Institution Item Sequence Number",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        JustificationFieldType = x9View.JustificationFieldType.ItemSequenceNumber,
                        DataType = NumericBlank,
                        DataLength = 15,
                    }),
                    new KeyValuePair<int, x9View.Field>(13317, new x9View.Field() {
                        Label = "Security Originator Name",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = AlphaNumericSpecial,
                        DataLength = 16,
                    }),
                    new KeyValuePair<int, x9View.Field>(13318, new x9View.Field() {
                        Label = "Security Authenticator Name",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = AlphaNumericSpecial,
                        DataLength = 16,
                    }),
                    new KeyValuePair<int, x9View.Field>(13319, new x9View.Field() {
                        Label = "Security Key Name",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = AlphaNumericSpecial,
                        DataLength = 16,
                    }),
                    new KeyValuePair<int, x9View.Field>(13320, new x9View.Fields.Number() {
                        Label = "Clipping Origin",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = NumericBlank,
                        DataLength = 1,
                    }),
                    new KeyValuePair<int, x9View.Field>(13321, new x9View.Fields.Number() {
                        Label = "Clipping Coordinate h1",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 4,
                    }),
                    new KeyValuePair<int, x9View.Field>(13322, new x9View.Fields.Number() {
                        Label = "Clipping Coordinate h2",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 4,
                    }),
                    new KeyValuePair<int, x9View.Field>(13323, new x9View.Fields.Number() {
                        Label = "Clipping Coordinate v1",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 4,
                    }),
                    new KeyValuePair<int, x9View.Field>(13324, new x9View.Fields.Number() {
                        Label = "Clipping Coordinate v2",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 4,
                    }),
                    new KeyValuePair<int, x9View.Field>(13325, new x9View.Fields.Number() {
                        Label = "Length of Image Reference Key",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = NumericBlank,
                        DataLength = 4,
                    }),
                    new KeyValuePair<int, x9View.Field>(13326, new x9View.Fields.VariableString() {
                        Label = "Image Reference Key",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        IndexOfLengthField = 13325,
                        DataType = AlphaNumericSpecial,
                    }),
                    new KeyValuePair<int, x9View.Field>(13327, new x9View.Fields.Number() {
                        Label = "Length of Digital Signature",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = NumericBlank,
                        DataLength = 5,
                    }),
                    new KeyValuePair<int, x9View.Field>(13328, new x9View.Fields.VariableBinary() {
                        Label = "Digital Signature",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        IndexOfLengthField = 13327,
                        FileExt = ".sig",
                        IsReadOnly = true,
                    }),
                    new KeyValuePair<int, x9View.Field>(13329, new x9View.Fields.Number() {
                        Label = "Length of Image Data",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        Code = x9View.ampCode.ActualImageSize,
                        DataType = NumericBlank,
                        DataLength = 7,
                    }),
                    new KeyValuePair<int, x9View.Field>(13330, new x9View.Fields.VariableBinary() {
                        Label = "Image Data",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        IndexOfLengthField = 13329,
                        FileExt = ".tif",
                        IsReadOnly = true,
                    }),
                }
            };
            // Record 70, a child of x9Bundle beside record 20: seven fields from key 17920 adding
            // to 80 (2+4+12+12+5+20+25). Items Within Bundle Count and Images Within Bundle Count
            // are required, while both 12-digit totals are ValidationCriteria.None.
            var record70 = new x9View.StaticRecordData()
            {
                RecordNumber = 70,
                RecordValidation = x9View.ValidationCriteria.Required,
                Type = typeof(x9View.Record70),
                ValidParents = new List<string>() { "x9Bundle" },
                FieldDescriptors = new List<KeyValuePair<int, x9View.Field>>() {
                    new KeyValuePair<int, x9View.Field>(17920, new x9View.Field() {
                        Label = "Record Type",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 2,
                    }),
                    new KeyValuePair<int, x9View.Field>(17921, new x9View.Fields.Number() {
                        Label = "Items Within Bundle Count",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 4,
                    }),
                    new KeyValuePair<int, x9View.Field>(17922, new x9View.Fields.Amount() {
                        Label = "Bundle Total Amount",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 12,
                    }),
                    new KeyValuePair<int, x9View.Field>(17923, new x9View.Fields.Amount() {
                        Label = "MICR Valid Total Amount",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 12,
                    }),
                    new KeyValuePair<int, x9View.Field>(17924, new x9View.Fields.Number() {
                        Label = "Images Within Bundle Count",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 5,
                    }),
                    new KeyValuePair<int, x9View.Field>(17925, new x9View.Field() {
                        Label = "User Field",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = AlphaNumericSpecial,
                        DataLength = 20,
                    }),
                    new KeyValuePair<int, x9View.Field>(17926, new x9View.ReservedField() {
                        Label = "Reserved",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Blank,
                        DataLength = 25,
                    }),
                }
            };
            // Record 90 sits under x9CashLetter with record 10: eight fields from key 23040 adding
            // to 80. Its three counts and the 14-digit total amount are required. ECE Institution
            // Name uses the Alpha type, so any digit fails its pattern.
            var record90 = new x9View.StaticRecordData()
            {
                RecordNumber = 90,
                RecordValidation = x9View.ValidationCriteria.Required,
                Type = typeof(x9View.Record90),
                ValidParents = new List<string>() { "x9CashLetter" },
                FieldDescriptors = new List<KeyValuePair<int, x9View.Field>>() {
                    new KeyValuePair<int, x9View.Field>(23040, new x9View.Field() {
                        Label = "Record Type",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 2,
                    }),
                    new KeyValuePair<int, x9View.Field>(23041, new x9View.Fields.Number() {
                        Label = "Bundle Count",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 6,
                    }),
                    new KeyValuePair<int, x9View.Field>(23042, new x9View.Fields.Number() {
                        Label = "Items Within Cash Letter Count",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 8,
                    }),
                    new KeyValuePair<int, x9View.Field>(23043, new x9View.Fields.Amount() {
                        Label = "Cash Letter Total Amount",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 14,
                    }),
                    new KeyValuePair<int, x9View.Field>(23044, new x9View.Fields.Number() {
                        Label = "Images Within Cash Letter Count",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 9,
                    }),
                    new KeyValuePair<int, x9View.Field>(23045, new x9View.Field() {
                        Label = "ECE Institution Name",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Alpha,
                        DataLength = 18,
                    }),
                    new KeyValuePair<int, x9View.Field>(23046, new x9View.Fields.Date() {
                        Label = "Settlement Date",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 8,
                    }),
                    new KeyValuePair<int, x9View.Field>(23047, new x9View.ReservedField() {
                        Label = "Reserved",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Blank,
                        DataLength = 15,
                    }),
                }
            };
            // Record 99, a child of x9File like record 01: eight fields from key 25344 adding to
            // 80 (2+6+8+8+16+14+10+16). File Total Amount uses key 25352 and is listed before the
            // contact fields at 25349 and 25350, so keys 25348 and 25351 are not used. Total
            // Record Count is ValidationCriteria.None, while the cash letter count, the item count
            // and the file total are required.
            var record99 = new x9View.StaticRecordData()
            {
                RecordNumber = 99,
                RecordValidation = x9View.ValidationCriteria.Required,
                Type = typeof(x9View.Record99),
                ValidParents = new List<string>() { "x9File" },
                FieldDescriptors = new List<KeyValuePair<int, x9View.Field>>() {
                    new KeyValuePair<int, x9View.Field>(25344, new x9View.Field() {
                        Label = "Record Type",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 2,
                    }),
                    new KeyValuePair<int, x9View.Field>(25345, new x9View.Fields.Number() {
                        Label = "Cash Letter Count",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 6,
                    }),
                    new KeyValuePair<int, x9View.Field>(25346, new x9View.Fields.Number() {
                        Label = "Total Record Count",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 8,
                    }),
                    new KeyValuePair<int, x9View.Field>(25347, new x9View.Fields.Number() {
                        Label = "Total Item Count",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 8,
                    }),
                    new KeyValuePair<int, x9View.Field>(25352, new x9View.Fields.Amount() {
                        Label = "File Total Amount",
                        ValidationCriteria = x9View.ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 16,
                    }),
                    new KeyValuePair<int, x9View.Field>(25349, new x9View.Field() {
                        Label = "Immediate Origin Contact Name",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = AlphaNumericSpecial,
                        DataLength = 14,
                    }),
                    new KeyValuePair<int, x9View.Field>(25350, new x9View.Field() {
                        Label = "Immediate Origin Contact Phone Number",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Numeric,
                        DataLength = 10,
                    }),
                    new KeyValuePair<int, x9View.Field>(25353, new x9View.ReservedField() {
                        Label = "Reserved",
                        ValidationCriteria = x9View.ValidationCriteria.None,
                        DataType = Blank,
                        DataLength = 16,
                    }),
                }
            };

            // Maps each two-digit record code to its layout. Each key is the RecordNumber written
            // with two digits, so RecordNumber 1 sits under "01". Eighteen codes are listed, and
            // record 52 is registered between 50 and 54 even though it is built after 54 above;
            // the build order has no effect, since nothing reads the locals before this point. The
            // ValidChildren lists below name records by these same strings.
            Records = new Dictionary<string, x9View.StaticRecordData>()
            {
                { "01", record01 },
                { "10", record10 },
                { "20", record20 },
                { "25", record25 },
                { "26", record26 },
                { "27", record27 },
                { "28", record28 },
                { "31", record31 },
                { "32", record32 },
                { "33", record33 },
                { "34", record34 },
                { "35", record35 },
                { "50", record50 },
                { "52", record52 },
                { "54", record54 },
                { "70", record70 },
                { "90", record90 },
                { "99", record99 },
            };

            // Gives each registered layout a back-reference to this standard instance. It runs
            // after Records is assigned, so it reaches exactly the eighteen entries above; a
            // layout added to Records after this loop would not receive the reference.
            foreach (var record in Records.Values)
                record.Standard = this;
            // Record codes this standard does not lay out itself are mapped to another inherited
            // standard: 40, 41, 61, 75 and 85 go to Normal_937, and 55, 56, 64 and 68 go to
            // Normal_180. None of the nine codes appears in Records, so no code is claimed twice.
            UnsupportedRecords = new Dictionary<string, x9View.Standard>()
            {
                { "40", Normal_937 },
                { "41", Normal_937 },
                { "55", Normal_180 },
                { "56", Normal_180 },
                { "61", Normal_937 },
                { "64", Normal_180 },
                { "68", Normal_180 },
                { "75", Normal_937 },
                { "85", Normal_937 },
            };
            // Bundle object: it lives under a cash letter and holds forward items, return items
            // and records 20 and 70. Child lists mix object names (x9ForwardItem, x9ReturnItem)
            // and two-digit record codes. In this method every object name used in such a list is
            // a key of Objects, and every code is a key of Records.
            var x9Bundle = new x9View.StaticObjectData()
            {
                Type = typeof(x9View.x9Bundle),
                ValidParents = new List<string>() { "x9CashLetter" },
                ValidChildren = new List<string>() { "x9ForwardItem", "x9ReturnItem", "20", "70" }
            };
            // Cash letter object: its only parent is the file, and it holds bundles plus records
            // 10 and 90, matching those records' own ValidParents of x9CashLetter. Parent and
            // child links are stated on both sides, so moving a record or object to another
            // container means editing the record's ValidParents and the container's ValidChildren
            // together to keep them in agreement.
            var x9CashLetter = new x9View.StaticObjectData()
            {
                Type = typeof(x9View.x9CashLetter),
                ValidParents = new List<string>() { "x9File" },
                ValidChildren = new List<string>() { "x9Bundle", "10", "90" }
            };
            // Image view object: the only object with two parents, appearing under both forward
            // and return items. It holds records 50, 52 and 54, each of which names x9CheckView as
            // its only valid parent.
            var x9CheckView = new x9View.StaticObjectData()
            {
                Type = typeof(x9View.x9CheckView),
                ValidParents = new List<string>() { "x9ForwardItem", "x9ReturnItem" },
                ValidChildren = new List<string>() { "50", "52", "54" }
            };
            // Root object: it has no ValidParents and holds cash letters plus records 01 and 99.
            // Its three callbacks keep two counters on the file, RCC and NonConformingRCC, in step
            // with the items beneath it. OnAdd counts an item in, OnDelete counts it out, and
            // OnModify moves it in or out when an External Processing Code changes to or from "6".
            // NonConformingRCC moves only alongside RCC, and only for items whose Conforms is
            // false.
            var x9File = new x9View.StaticObjectData()
            {
                Type = typeof(x9View.x9File),
                ValidChildren = new List<string>() { "x9CashLetter", "01", "99" },
                OnAdd = (target, obj) => {
                    // target is the object this callback is registered on; the direct cast throws
                    // InvalidCastException if it is ever something other than an x9File.
                    var file = (x9View.x9File)target;
                    // The added object need not be an item, so as yields null for other objects,
                    // and the test below skips them without counting.
                    var item = obj as x9View.x9Item;
                    // Here the item's own IsRCC decides whether it counts, whereas OnModify
                    // decides from the raw code value "6".
                    if (item != null && item.IsRCC)
                    {
                        // A non-conforming RCC item raises both counters and a conforming one
                        // raises only RCC. For example, adding two RCC items of which one conforms
                        // takes RCC from 0 to 2 and NonConformingRCC from 0 to 1.
                        if (!item.Conforms)
                            file.NonConformingRCC++;
                        file.RCC++;
                    }
                },
                OnModify = (target, rec, field, oldValue, newValue) => {
                    // OnModify receives the file as target, the changed record, the field key, and
                    // the old and new values as strings.
                    var file = (x9View.x9File)target;
                    // 6402 is record 25's External Processing Code (6400 + 2) and 7946 is record
                    // 31's (7936 + 10). Changes to any other field leave both counters untouched.
                    if ((field == (6400 + 2)) || (field == (7936 + 10)))
                    {
                        // The item is the record's direct parent. It is dereferenced below
                        // whenever either value is "6", so at that point the record's parent has
                        // to be an x9Item.
                        var item = rec.Parent as x9View.x9Item;
                        // Leaving "6" takes the item out of the counts. The test is an exact
                        // string match on the one-character field, so only "6" counts and any
                        // other value does not.
                        if (oldValue == "6")
                        {
                            // Conforms is read at the moment of the edit, and the same test
                            // decides in both branches whether NonConformingRCC moves.
                            if (!item.Conforms)
                                file.NonConformingRCC--;
                            file.RCC--;
                        }
                        // Entering "6" counts the item in. When the old and new values are both
                        // "6", the decrement above and this increment cancel, so RCC is unchanged;
                        // going from "1" to "6", only this branch runs and RCC rises by one.
                        if (newValue == "6")
                        {
                            if (!item.Conforms)
                                file.NonConformingRCC++;
                            file.RCC++;
                        }
                    }
                },
                OnDelete = (target, obj) => {
                    // Same cast as in OnAdd: target has to be the x9File.
                    var file = (x9View.x9File)target;
                    // Only x9Item objects affect the counters; the type is checked with is and
                    // then cast, which gives the same outcome as OnAdd's as-and-null test.
                    if (obj is x9View.x9Item)
                    {
                        var item = (x9View.x9Item)obj;
                        // Mirror of OnAdd: an RCC item is counted out of RCC, and also out of
                        // NonConformingRCC when it does not conform. Adding and then deleting the
                        // same unchanged item therefore returns both counters to their starting
                        // values.
                        if (item.IsRCC)
                        {
                            if (!item.Conforms)
                                file.NonConformingRCC--;
                            file.RCC--;
                        }
                    }
                },
            };
            // Forward item object: a child of a bundle, holding image views and records 25, 26, 27
            // and 28. Its record 25 carries the External Processing Code that OnModify watches.
            var x9ForwardItem = new x9View.StaticObjectData()
            {
                Type = typeof(x9View.x9ForwardItem),
                ValidParents = new List<string>() { "x9Bundle" },
                ValidChildren = new List<string>() { "x9CheckView", "25", "26", "27", "28" }
            };
            // Return item object: same shape as a forward item but holding records 31 to 35.
            // Record 31's key 7946 is the return-side code OnModify watches.
            var x9ReturnItem = new x9View.StaticObjectData()
            {
                Type = typeof(x9View.x9ReturnItem),
                ValidParents = new List<string>() { "x9Bundle" },
                ValidChildren = new List<string>() { "x9CheckView", "31", "32", "33", "34", "35" }
            };
            // Registers the six container objects under the same six strings used in the
            // ValidParents and ValidChildren lists above.
            Objects = new Dictionary<string, x9View.StaticObjectData>()
            {
                { "x9Bundle", x9Bundle },
                { "x9CashLetter", x9CashLetter },
                { "x9CheckView", x9CheckView },
                { "x9File", x9File },
                { "x9ForwardItem", x9ForwardItem },
                { "x9ReturnItem", x9ReturnItem },
            };
            // Same back-reference step as for Records, applied to the container objects; the loop
            // variable is named record, but each value is a StaticObjectData.
            foreach (var record in Objects.Values)
                record.Standard = this;
            // Cross-record rules are written as text expressions and turned into checks by
            // RuleEngine.Compile at the end of Load. Each rule gives the Expression, the Target
            // field the result is reported on, an ampCode, and optional Args text for the message.
            // Several expressions take the form A || B, which holds whenever A holds, so B matters
            // only when A is false. For example, "X != 3 || Y" depends on Y only when X is 3.
            var rules = new x9View.Validation_Rules.RuleDescription[]
            {
                new x9View.Validation_Rules.RuleDescription()
                {
                    Expression = "Record10.CollectionTypeIndicator is same in file",
                    Target = "Record10.CollectionTypeIndicator",
                    Code = x9View.ampCode.CollectionTypeMustMatch,
                },
                new x9View.Validation_Rules.RuleDescription()
                {
                    Expression = "Record10.CollectionTypeIndicator != 3 || Record10.ReturnsIndicator is not blank",
                    Target = "Record10.ReturnsIndicator",
                    Code = x9View.ampCode.ValueMustBePresentWithCollectionType,
                    Args = "Record10.CollectionTypeIndicator",
                },
                new x9View.Validation_Rules.RuleDescription()
                {
                    Expression = "Record10.CollectionTypeIndicator != 3 || Record10.ReturnsIndicator in { 'e', 'r' }",
                    Target = "Record10.ReturnsIndicator",
                    Code = x9View.ampCode.ValueDoesNotConform,
                    Args = "E or R",
                },
                new x9View.Validation_Rules.RuleDescription()
                {
                    Expression = "Record10.CashLetterRecordTypeIndicator != 'n'",
                    Target = "Record20.RecordType",
                    Code = x9View.ampCode.RecordNotValidForRecordType,
                    Args = "Record10.CashLetterRecordTypeIndicator",
                },
                new x9View.Validation_Rules.RuleDescription()
                {
                    Expression = "Record10.CollectionTypeIndicator == 1",
                    Target = "Record25.RecordType",
                    Code = x9View.ampCode.RecordNotValidForCollectionType,
                    Args = "Record10.CollectionTypeIndicator",
                },
                new x9View.Validation_Rules.RuleDescription()
                {
                    Expression = "Record10.CashLetterRecordTypeIndicator != 'n'",
                    Target = "Record25.RecordType",
                    Code = x9View.ampCode.RecordNotValidForRecordType,
                    Args = "Record10.CashLetterRecordTypeIndicator",
                },
                new x9View.Validation_Rules.RuleDescription()
                {
                    Expression = "Record25.CheckDetailAddendumCount > 0",
                    Target = "Record25.CheckDetailAddendumCount",
                    Code = x9View.ampCode.GreaterThanZero,
                },
                new x9View.Validation_Rules.RuleDescription()
                {
                    Expression = "Record20.CollectionTypeIndicator in { 3, 4, 5, 6 }",
                    Target = "Record31.RecordType",
                    Code = x9View.ampCode.RecordNotValidForCollectionType,
                    Args = "Record10.CollectionTypeIndicator",
                },
                new x9View.Validation_Rules.RuleDescription()
                {
                    Expression = "Record10.CashLetterRecordTypeIndicator in { 'i', 'f'}",
                    Target = "Record50.RecordType",
                    Code = x9View.ampCode.RecordNotValidForRecordType,
                    Args = "Record10.CashLetterRecordTypeIndicator",
                },
                new x9View.Validation_Rules.RuleDescription()
                {
                    Expression = "Record50.ViewSideIndicator.index in item != 1 || Record50.ViewSideIndicator == 0",
                    Target = "Record50.ViewSideIndicator",
                    Code = x9View.ampCode.ImageOrder,
                },
                new x9View.Validation_Rules.RuleDescription()
                {
                    Expression = "Record50.ViewSideIndicator.index in item != 2 || Record50.ViewSideIndicator == 1",
                    Target = "Record50.ViewSideIndicator",
                    Code = x9View.ampCode.ImageOrder,
                },
                new x9View.Validation_Rules.RuleDescription()
                {
                    Expression = "Record50.ViewSideIndicator.count in item >= 2",
                    Target = "Record50.ViewSideIndicator",
                    Code = x9View.ampCode.MissingImage,
                },
                new x9View.Validation_Rules.RuleDescription()
                {
                    Expression = "Record10.CashLetterRecordTypeIndicator in { 'i', 'f'}",
                    Target = "Record52.RecordType",
                    Code = x9View.ampCode.RecordNotValidForRecordType,
                    Args = "Record10.CashLetterRecordTypeIndicator",
                },
                new x9View.Validation_Rules.RuleDescription()
                {
                    Expression = "Record52.ImageDataLength <= 350000",
                    Target = "Record52.ImageDataLength",
                    Code = x9View.ampCode.OverLimit,
                    Args = "350,000",
                },
                new x9View.Validation_Rules.RuleDescription()
                {
                    Expression = "Record52.ImageData is conformant",
                    Target = "Record52.ImageData",
                    Code = x9View.ampCode.ImageDoesNotConform,
                },
            };
            // IsLoaded is set before Compile runs, so the standard already reports itself as
            // loaded while its rules are compiled, and it stays marked as loaded if Compile
            // throws.
            IsLoaded = true;
            // Compile receives this standard together with the rules after Records and Objects are
            // complete, so every record code an expression mentions (10, 20, 25, 31, 50 and 52) is
            // already present in Records.
            RuleEngine.Compile(this, rules);
        }

        /// <summary>
        /// Letters and blanks only. The pattern is anchored at both ends and needs at least one
        /// character, so "ab c" matches while "a1" and "a-b" do not. Values are left-justified and
        /// blank-filled.
        /// </summary>
        private static x9View.Field.Type Alpha = new x9View.Field.Type()
        {
            Name = "Alpha",
            Pattern = "^[a-z ]+$",
            JustifyType = x9View.JustifyType.LeftJustifyBlankFilled,
            Message = "A-Z or blank",
        };
        /// <summary>
        /// Adds digits to the Alpha set: "a1 b" matches, "a-1" does not. Left-justified and
        /// blank-filled like Alpha.
        /// </summary>
        private static x9View.Field.Type AlphaNumeric = new x9View.Field.Type()
        {
            Name = "AlphaNumeric",
            Pattern = "^[a-z\\d ]+$",
            JustifyType = x9View.JustifyType.LeftJustifyBlankFilled,
            Message = "A-Z, 0-9 or blank",
        };
        /// <summary>
        /// Letters, digits, blank and the printable punctuation listed. In the C# string, "\\\\"
        /// becomes \\ in the regex and matches one backslash, and "\\-" keeps the dash literal
        /// inside the class. "#12/a" matches, while a tab or a newline does not.
        /// </summary>
        private static x9View.Field.Type AlphaNumericSpecial = new x9View.Field.Type()
        {
            Name = "AlphaNumericSpecial",
            Pattern = "^[a-z\\d !\"#$%&'()*+,\\-./:;<=>?@\\[\\\\\\]^_`{|}~]+$",
            JustifyType = x9View.JustifyType.LeftJustifyBlankFilled,
            Message = "any printable character",
        };
        /// <summary>
        /// Flagged with IsBlank, and the pattern accepts one or more spaces only: "   " matches, "
        /// 0 " does not. Every ReservedField in this standard uses this type; the numbered
        /// "Reserved" fields in record 54 use Numeric instead.
        /// </summary>
        private static x9View.Field.Type Blank = new x9View.Field.Type()
        {
            Name = "Blank",
            IsBlank = true,
            Pattern = "^ +$",
            JustifyType = x9View.JustifyType.LeftJustifyBlankFilled,
            Message = "blank",
        };
        /// <summary>
        /// Digits only, at least one: "0034" matches, while " 34" and "3 4" do not. The JustifyType
        /// names right justification with zero fill, which fits the "0034" default on the 4-digit
        /// length fields.
        /// </summary>
        private static x9View.Field.Type Numeric = new x9View.Field.Type()
        {
            Name = "Numeric",
            Pattern = "^\\d+$",
            JustifyType = x9View.JustifyType.RightJustifyZeroFilled,
            Message = "0-9",
        };
        /// <summary>
        /// One or more digits, with blanks allowed only before and after them: "12  " and "  12"
        /// match, "1 2" does not, and a value of all blanks does not. Unlike Numeric, it is
        /// left-justified and blank-filled.
        /// </summary>
        private static x9View.Field.Type NumericBlank = new x9View.Field.Type()
        {
            Name = "NumericBlank",
            Pattern = "^ *\\d+ *$",
            JustifyType = x9View.JustifyType.LeftJustifyBlankFilled,
            Message = "0-9",
        };
        /// <summary>
        /// The negated class rejects control characters 0x00 to 0x1F, lowercase a to z and the
        /// space, and accepts anything else, including digits, punctuation and characters above
        /// 0x7F. "6" and "*" match, a blank does not. It sets JustifyType.None and is used by both
        /// External Processing Code fields, whose "6" value drives the RCC counters.
        /// </summary>
        private static x9View.Field.Type NumericSpecial = new x9View.Field.Type()
        {
            Name = "NumericSpecial",
            Pattern = "^[^\\x00-\\x1Fa-z ]+$",
            JustifyType = x9View.JustifyType.None,
            Message = "any but A-Z and blank",
        };
        /// <summary>
        /// Digits, asterisk, dash and blank, right-justified and blank-filled: "12-34*" matches,
        /// "12/34" does not. It is used by the Auxiliary On-Us fields in records 25 and 33.
        /// </summary>
        private static x9View.Field.Type NumericBlankSpecialMICR = new x9View.Field.Type()
        {
            Name = "NumericBlankSpecialMICR",
            Pattern = "^[\\d\\*\\- ]+$",
            JustifyType = x9View.JustifyType.RightJustifyBlankFilled,
            Message = "0-9, *, - or blank",
        };
        /// <summary>
        /// Same pattern, justification and message as NumericBlankSpecialMICR; only the Name
        /// differs.
        /// </summary>
        private static x9View.Field.Type NumericBlankSpecialMICRDash = new x9View.Field.Type()
        {
            Name = "NumericBlankSpecialMICRDash",
            Pattern = "^[\\d\\*\\- ]+$",
            JustifyType = x9View.JustifyType.RightJustifyBlankFilled,
            Message = "0-9, *, - or blank",
        };
        /// <summary>
        /// The MICR set plus the slash: "123/456-7" matches, "12a" does not. It is used by the
        /// On-Us fields in records 25 and 31.
        /// </summary>
        private static x9View.Field.Type NumericBlankSpecialMICROnUs = new x9View.Field.Type()
        {
            Name = "NumericBlankSpecialMICROnUs",
            Pattern = "^[\\d\\-\\*/ ]+$",
            JustifyType = x9View.JustifyType.RightJustifyBlankFilled,
            Message = "0-9, *, -, /, or blank",
        };

        /// <summary>
        /// Matches exactly two characters, a 0 followed by 1, 2 or 3: "01" to "03" match, while
        /// "04", "1" and "001" do not. Only record 10's Collection Type Indicator uses it; record
        /// 20's field with the same label has no validator.
        /// </summary>
        private static x9View.Validator IsValid_CollectionType = new x9View.Validator()
        {
            Fail = new x9View.Test()
            {
                Pattern = "^0[123]$",
                Message = "01, 02 or 03",
            },
        };
        /// <summary>
        /// A single character from c, g, k or z: "g" matches, "gk" and "a" do not. It is used by
        /// record 10's Cash Letter Documentation Type Indicator.
        /// </summary>
        private static x9View.Validator IsValid_CashLetterDocumentationType = new x9View.Validator()
        {
            Fail = new x9View.Test()
            {
                Pattern = "^[cgkz]$",
                Message = "C, G, K or Z",
            },
        };
        /// <summary>
        /// A single g or k, a narrower set than the cash-letter validator above. It is used only by
        /// record 25's Documentation Type Indicator.
        /// </summary>
        private static x9View.Validator IsValid_ItemDocumentationType = new x9View.Validator()
        {
            Fail = new x9View.Test()
            {
                Pattern = "^[gk]$",
                Message = "G or K",
            },
        };
        /// <summary>
        /// A single e, i or f. It is used by record 10's Record Type Indicator, the value the
        /// compiled rules compare with 'n' and with { 'i', 'f' }.
        /// </summary>
        private static x9View.Validator IsValid_RecordType = new x9View.Validator()
        {
            Fail = new x9View.Test()
            {
                Pattern = "^[eif]$",
                Message = "E, I or F",
            },
        };
        /// <summary>
        /// Matches exactly "03", the same value as the Code property and as record 01's Standard
        /// Level default; "3" and "003" do not match.
        /// </summary>
        private static x9View.Validator IsValid_Version = new x9View.Validator()
        {
            Fail = new x9View.Test()
            {
                Pattern = "^03$",
                Message = "03",
            },
        };
    }
}
