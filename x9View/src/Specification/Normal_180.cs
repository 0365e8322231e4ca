/*
 * Describes the X9.100-180 file layout for the x9View Standard framework and builds the live
 * totals a loaded file keeps. Load runs the base loader, then builds one StaticRecordData per
 * record type, each holding an ordered list of Field descriptors keyed by record number and field
 * id. It registers them in Records under their two-digit type text and sets each one's Standard to
 * this instance. It then fills Objects, which describes the tree of file, cash letter, bundle,
 * item and check view. The OnAdd, OnModify and OnDelete delegates in Objects keep calculated
 * counts and debit and credit amounts on bundles, cash letters and the file, and pass amount
 * changes on to the 75 and 85 summaries through Update75 and Update85. It marks itself loaded last
 * and compiles two cross-record rules that name the tables built before them.
 */
using System.Collections.Generic;
using x9View;
using x9View.Fields;
using x9View.Validation_Rules;

namespace Specification
{
    internal partial class Normal_180 : x9View.Standard
    {
        /// <summary>
        /// Name and the other string properties below return fixed literals and read no state that
        /// Load sets, so they give the same answer before and after the tables are built.
        /// </summary>
        public override string Name
        {
            // The same text as the class name, so Name and the type name never disagree for this
            // layout.
            get { return "Normal_180"; }
        }
        /// <summary>
        /// Description returns the standard's designation rather than the class name, so Name and
        /// Description are two different strings that describe the same layout.
        /// </summary>
        public override string Description
        {
            // A constant literal; nothing else in this class reads it.
            get { return "X9.100-180-2006"; }
        }

        /// <summary>
        /// Abbreviation is the short form "180", the same number that the Is180 flag below answers
        /// for.
        /// </summary>
        public override string Abbreviation
        {
            // Three digits with no prefix, unlike Description, which carries the full designation
            // with its year.
            get { return "180"; }
        }

        /// <summary>
        /// Code is the two-digit text that identifies this standard's level.
        /// </summary>
        public override string Code
        {
            // Same text as the Default of record 01's Standard Level field, key 257 (1 × 256 + 1),
            // so a header built with its defaults carries this standard's code.
            get { return "20"; }
        }

        /// <summary>
        /// Is180 is overridden to true, so code that tests the flag treats this layout as the 180
        /// one, whatever its Name reads.
        /// </summary>
        public override bool Is180
        {
            // A constant; no field or table affects it.
            get { return true; }
        }

        /// <summary>
        /// Builds the X9.100-180 record layouts, the object tree with its debit and credit totals
        /// and the few cross-record rules the standard's field tables state. Every record another
        /// standard borrows from Normal_180 (40, 41, 54-56, 61, 64, 68, 75, 85) is defined here,
        /// so nothing is borrowed in turn.
        /// </summary>
        protected override void Load()
        {
            // Runs the base Standard's loading first. Records and Objects are assigned new
            // dictionaries further down, so they replace anything the base may have put in those
            // properties.
            base.Load();

            // Keys are the record number times 256 plus the RecordNN_Fields id, listed in file order.
            StaticRecordData record01 = new StaticRecordData
            {
                RecordNumber = 1,
                RecordValidation = ValidationCriteria.Required,
                Type = typeof(Record01),
                ValidParents = new List<string> { "x9File" },
                FieldDescriptors = new List<KeyValuePair<int, Field>>
                {
                    new KeyValuePair<int, Field>(256, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }),
                    new KeyValuePair<int, Field>(257, new Number { Label = "Standard Level", Default = "20", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_Version, DataType = Numeric, DataLength = 2 }),
                    new KeyValuePair<int, Field>(258, new Field { Label = "Test File Indicator", Default = "P", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_TestFileIndicator, DataType = Alpha, DataLength = 1 }),
                    new KeyValuePair<int, Field>(259, new RoutingNumber { Label = "Immediate Destination Routing Number", ValidationCriteria = ValidationCriteria.Required, Style = RoutingNumberStyle.TTTTAAAAC, DataType = Numeric, DataLength = 9 }),
                    new KeyValuePair<int, Field>(260, new RoutingNumber { Label = "Immediate Origin Routing Number", ValidationCriteria = ValidationCriteria.Required, Style = RoutingNumberStyle.TTTTAAAAC, DataType = Numeric, DataLength = 9 }),
                    new KeyValuePair<int, Field>(261, new Date { Label = "File Creation Date", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 8 }),
                    new KeyValuePair<int, Field>(262, new Time { Label = "File Creation Time", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 4 }),
                    new KeyValuePair<int, Field>(263, new Field { Label = "Resend Indicator", Default = "N", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_YN, DataType = Alpha, DataLength = 1 }),
                    new KeyValuePair<int, Field>(264, new Field { Label = "Immediate Destination Name", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = AlphaNumericSpecial, DataLength = 18 }),
                    new KeyValuePair<int, Field>(265, new Field { Label = "Immediate Origin Name", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = AlphaNumericSpecial, DataLength = 18 }),
                    new KeyValuePair<int, Field>(266, new Field { Label = "File ID Modifier", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = AlphaNumeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(267, new Field { Label = "Country Code", ValidationCriteria = ValidationCriteria.None, DataType = Alpha, DataLength = 2 }),
                    new KeyValuePair<int, Field>(268, new Field { Label = "User Field", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumericSpecial, DataLength = 4 }),
                    new KeyValuePair<int, Field>(269, new ReservedField { Label = "Reserved", ValidationCriteria = ValidationCriteria.None, DataType = Blank, DataLength = 1 }),
                }
            };

            // Record 10 with a two-digit Fed Work Type and no Reserved field.
            StaticRecordData record10 = new StaticRecordData
            {
                RecordNumber = 10,
                RecordValidation = ValidationCriteria.Required,
                Type = typeof(Record10),
                ValidParents = new List<string> { "x9CashLetter" },
                FieldDescriptors = new List<KeyValuePair<int, Field>>
                {
                    new KeyValuePair<int, Field>(2560, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }),
                    new KeyValuePair<int, Field>(2561, new Number { Label = "Collection Type Indicator", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_CollectionTypeForCashLetter, DataType = Numeric, DataLength = 2 }),
                    new KeyValuePair<int, Field>(2562, new RoutingNumber { Label = "Destination Routing Number", ValidationCriteria = ValidationCriteria.Required, Style = RoutingNumberStyle.TTTTAAAAC, DataType = Numeric, DataLength = 9 }),
                    new KeyValuePair<int, Field>(2563, new RoutingNumber { Label = "ECE Institution Routing Number", ValidationCriteria = ValidationCriteria.Required, Style = RoutingNumberStyle.TTTTAAAAC, DataType = Numeric, DataLength = 9 }),
                    new KeyValuePair<int, Field>(2564, new Date { Label = "Cash Letter Business Date", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 8 }),
                    new KeyValuePair<int, Field>(2565, new Date { Label = "Cash Letter Creation Date", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 8 }),
                    new KeyValuePair<int, Field>(2566, new Time { Label = "Cash Letter Creation Time", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 4 }),
                    new KeyValuePair<int, Field>(2567, new Field { Label = "Cash Letter Record Type Indicator", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_RecordType, DataType = Alpha, DataLength = 1 }),
                    new KeyValuePair<int, Field>(2568, new Field { Label = "Cash Letter Documentation Type Indicator", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = AlphaNumeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(2569, new Field { Label = "Cash Letter ID", ValidationCriteria = ValidationCriteria.Required, DataType = AlphaNumeric, DataLength = 8 }),
                    new KeyValuePair<int, Field>(2570, new Field { Label = "Originator Contact Name", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumericSpecial, DataLength = 14 }),
                    new KeyValuePair<int, Field>(2571, new Field { Label = "Originator Contact Phone Number", ValidationCriteria = ValidationCriteria.None, DataType = Numeric, DataLength = 10 }),
                    new KeyValuePair<int, Field>(2572, new Field { Label = "Fed Work Type", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_FedWorkType, DataType = AlphaNumeric, DataLength = 2 }),
                    new KeyValuePair<int, Field>(2573, new Field { Label = "User Field", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumericSpecial, DataLength = 2 }),
                }
            };

            // Bundle header under x9Bundle, keyed from 5120 (20 × 256). Both routing numbers are
            // Required TTTTAAAAC fields. The Bundle Sequence Number is a Number with DataType
            // NumericBlank, so an all-blank value passes its type check. It and the Return
            // Location Routing Number are RequiredIfPresent, while the two dates are Required.
            StaticRecordData record20 = new StaticRecordData
            {
                RecordNumber = 20,
                RecordValidation = ValidationCriteria.Required,
                Type = typeof(Record20),
                ValidParents = new List<string> { "x9Bundle" },
                FieldDescriptors = new List<KeyValuePair<int, Field>>
                {
                    new KeyValuePair<int, Field>(5120, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }),
                    new KeyValuePair<int, Field>(5121, new Number { Label = "Collection Type Indicator", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_CollectionTypeForBundle, DataType = Numeric, DataLength = 2 }),
                    new KeyValuePair<int, Field>(5122, new RoutingNumber { Label = "Destination Routing Number", ValidationCriteria = ValidationCriteria.Required, Style = RoutingNumberStyle.TTTTAAAAC, DataType = Numeric, DataLength = 9 }),
                    new KeyValuePair<int, Field>(5123, new RoutingNumber { Label = "ECE Institution Routing Number", ValidationCriteria = ValidationCriteria.Required, Style = RoutingNumberStyle.TTTTAAAAC, DataType = Numeric, DataLength = 9 }),
                    new KeyValuePair<int, Field>(5124, new Date { Label = "Bundle Business Date", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 8 }),
                    new KeyValuePair<int, Field>(5125, new Date { Label = "Bundle Creation Date", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 8 }),
                    new KeyValuePair<int, Field>(5126, new Field { Label = "Bundle ID", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = AlphaNumeric, DataLength = 10 }),
                    new KeyValuePair<int, Field>(5127, new Number { Label = "Bundle Sequence Number", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = NumericBlank, DataLength = 4 }),
                    new KeyValuePair<int, Field>(5128, new Field { Label = "Cycle Number", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumeric, DataLength = 2 }),
                    new KeyValuePair<int, Field>(5129, new RoutingNumber { Label = "Return Location Routing Number", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Style = RoutingNumberStyle.TTTTAAAAC, DataType = Numeric, DataLength = 9 }),
                    new KeyValuePair<int, Field>(5131, new Field { Label = "User Field", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumericSpecial, DataLength = 5 }),
                    new KeyValuePair<int, Field>(5132, new ReservedField { Label = "Reserved", ValidationCriteria = ValidationCriteria.None, DataType = Blank, DataLength = 12 }),
                }
            };

            // The forward item detail. 6406 (Item Amount) is the key the object handlers below
            // watch; the payor bank routing number keeps its check digit in 6404.
            StaticRecordData record25 = new StaticRecordData
            {
                RecordNumber = 25,
                RecordValidation = ValidationCriteria.Required,
                Type = typeof(Record25),
                ValidParents = new List<string> { "x9ForwardItem" },
                FieldDescriptors = new List<KeyValuePair<int, Field>>
                {
                    new KeyValuePair<int, Field>(6400, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }),
                    new KeyValuePair<int, Field>(6401, new Field { Label = "Auxiliary On-Us", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = NumericBlankMICRcd, DataLength = 15 }),
                    new KeyValuePair<int, Field>(6402, new Number { Label = "External Processing Code", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = AlphaNumericSpecial, DataLength = 1 }),
                    new KeyValuePair<int, Field>(6403, new RoutingNumber { Label = "Payor Bank Routing Number", ValidationCriteria = ValidationCriteria.Required, Style = RoutingNumberStyle.TTTTAAAAC, CheckDigitField = 6404, BelongsToItem = true, DataType = NumericBlankMICRcd, DataLength = 8 }),
                    new KeyValuePair<int, Field>(6404, new Number { Label = "Payor Bank Routing Number Check Digit", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(6405, new Field { Label = "On-Us", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = NumericBlankMICRcdo, DataLength = 20 }),
                    new KeyValuePair<int, Field>(6406, new Amount { Label = "Item Amount", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 10 }),
                    new KeyValuePair<int, Field>(6407, new Field { Label = "ECE Institution Item Sequence Number", JustificationFieldType = JustificationFieldType.ItemSequenceNumber, ValidationCriteria = ValidationCriteria.Required, DataType = NumericBlank, DataLength = 15 }),
                    new KeyValuePair<int, Field>(6408, new Field { Label = "Documentation Type Indicator", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = AlphaNumeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(6409, new Field { Label = "Return Acceptance Indicator", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = AlphaNumeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(6410, new Number { Label = "MICR Valid Indicator", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_MICRValidIndicator, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(6411, new Field { Label = "BOFD Indicator", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_YNU, DataType = Alpha, DataLength = 1 }),
                    new KeyValuePair<int, Field>(6412, new Number { Label = "Check Detail Record Addendum Count", ValidationCriteria = ValidationCriteria.Required, Code = ampCode.AddendumCountMismatch, DataType = Numeric, DataLength = 2 }),
                    new KeyValuePair<int, Field>(6413, new Field { Label = "Correction Indicator", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to4, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(6414, new Field { Label = "Archive Type Indicator", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_ArchiveType, DataType = AlphaNumeric, DataLength = 1 }),
                }
            };

            // Check detail addendum A under an x9ForwardItem, keyed from 6656 (26 × 256). Its
            // one-digit record number carries ampCode.SequenceNumberNotSequential, the code its
            // numbering check reports. The BOFD item sequence number and the deposit account
            // number carry JustificationFieldType values. The BOFD routing number is a single
            // nine-digit field with no separate check-digit key, unlike the 6403/6404 pair in
            // record 25. Truncation Indicator must pass IsValid_YN and is Required.
            StaticRecordData record26 = new StaticRecordData
            {
                RecordNumber = 26,
                RecordValidation = ValidationCriteria.Required,
                Type = typeof(Record26),
                ValidParents = new List<string> { "x9ForwardItem" },
                FieldDescriptors = new List<KeyValuePair<int, Field>>
                {
                    new KeyValuePair<int, Field>(6656, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }),
                    new KeyValuePair<int, Field>(6657, new Number { Label = "Check Detail Addendum A Record Number", ValidationCriteria = ValidationCriteria.Required, Code = ampCode.SequenceNumberNotSequential, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(6658, new RoutingNumber { Label = "BOFD Routing Number", ValidationCriteria = ValidationCriteria.Required, Style = RoutingNumberStyle.TTTTAAAAC, DataType = Numeric, DataLength = 9 }),
                    new KeyValuePair<int, Field>(6659, new Date { Label = "BOFD Business (Endorsement) Date", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 8 }),
                    new KeyValuePair<int, Field>(6660, new Field { Label = "BOFD Item Sequence Number", JustificationFieldType = JustificationFieldType.ItemSequenceNumber, ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = NumericBlank, DataLength = 15 }),
                    new KeyValuePair<int, Field>(6661, new Field { Label = "Deposit Account Number at BOFD", JustificationFieldType = JustificationFieldType.DepositAccountNumber, ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumericSpecial, DataLength = 18 }),
                    new KeyValuePair<int, Field>(6662, new Field { Label = "BOFD Deposit Branch", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumericSpecial, DataLength = 5 }),
                    new KeyValuePair<int, Field>(6663, new Field { Label = "Payee Name", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumericSpecial, DataLength = 15 }),
                    new KeyValuePair<int, Field>(6664, new Field { Label = "Truncation Indicator", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_YN, DataType = Alpha, DataLength = 1 }),
                    new KeyValuePair<int, Field>(6665, new Field { Label = "BOFD Conversion Indicator", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_ConversionIndicator, DataType = AlphaNumeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(6666, new Field { Label = "BOFD Correction Indicator", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to4, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(6668, new Field { Label = "User Field", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumericSpecial, DataLength = 1 }),
                    new KeyValuePair<int, Field>(6669, new ReservedField { Label = "Reserved", ValidationCriteria = ValidationCriteria.None, DataType = Blank, DataLength = 3 }),
                }
            };

            // 6915 and 6916 are each declared twice; UseField picks the fixed 34-byte archive
            // sequence number or the variable-length locator by the Variable Size Record Indicator.
            StaticRecordData record27 = new StaticRecordData
            {
                RecordNumber = 27,
                RecordValidation = ValidationCriteria.Required,
                Type = typeof(Record27),
                ValidParents = new List<string> { "x9ForwardItem" },
                FieldDescriptors = new List<KeyValuePair<int, Field>>
                {
                    new KeyValuePair<int, Field>(6912, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }),
                    new KeyValuePair<int, Field>(6913, new Number { Label = "Variable Size Record Indicator", Default = "0", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0to1, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(6914, new Field { Label = "Microfilm Archive Sequence Number", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = NumericBlank, DataLength = 15 }),
                    new KeyValuePair<int, Field>(6915, new Number { Label = "Length Of Image Archive Sequence Number", Default = "0034", UseField = x => ((Record27)x).VariableSizeRecordIndicator == 0, ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0034, DataType = Numeric, DataLength = 4 }),
                    new KeyValuePair<int, Field>(6915, new Number { Label = "Length Of Image Archive Locator", UseField = x => ((Record27)x).VariableSizeRecordIndicator != 0, ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 4 }),
                    new KeyValuePair<int, Field>(6916, new Field { Label = "Image Archive Sequence Number", UseField = x => ((Record27)x).VariableSizeRecordIndicator == 0, ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = NumericBlank, DataLength = 34 }),
                    new KeyValuePair<int, Field>(6916, new VariableString { Label = "Image Archive Locator", UseField = x => ((Record27)x).VariableSizeRecordIndicator != 0, ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = AlphaNumericSpecial, IndexOfLengthField = 6915 }),
                    new KeyValuePair<int, Field>(6919, new Field { Label = "Description", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = AlphaNumericSpecial, DataLength = 15 }),
                    new KeyValuePair<int, Field>(6917, new Field { Label = "User Field", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = AlphaNumericSpecial, DataLength = 4 }),
                    new KeyValuePair<int, Field>(6918, new ReservedField { Label = "Reserved", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 5 }),
                }
            };

            // Check detail addendum C, keyed from 7168 (28 × 256). Its record number is two digits
            // wide (7169), where the A addenda use one. Its Return Reason is one character, where
            // record 31's takes two. The list puts User Field (7180) ahead of Endorsing Bank
            // Identifier (7178), so a field's position comes from the list order and not from
            // ascending keys.
            StaticRecordData record28 = new StaticRecordData
            {
                RecordNumber = 28,
                RecordValidation = ValidationCriteria.Required,
                Type = typeof(Record28),
                ValidParents = new List<string> { "x9ForwardItem" },
                FieldDescriptors = new List<KeyValuePair<int, Field>>
                {
                    new KeyValuePair<int, Field>(7168, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }),
                    new KeyValuePair<int, Field>(7169, new Number { Label = "Check Detail Addendum C Record Number", ValidationCriteria = ValidationCriteria.Required, Code = ampCode.SequenceNumberNotSequential, DataType = Numeric, DataLength = 2 }),
                    new KeyValuePair<int, Field>(7170, new RoutingNumber { Label = "Endorsing Bank Routing Number", ValidationCriteria = ValidationCriteria.Required, Style = RoutingNumberStyle.TTTTAAAAC, DataType = Numeric, DataLength = 9 }),
                    new KeyValuePair<int, Field>(7171, new Date { Label = "BOFD / Endorsement Business Date", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 8 }),
                    new KeyValuePair<int, Field>(7172, new Field { Label = "Endorsing Bank Item Sequence Number", JustificationFieldType = JustificationFieldType.ItemSequenceNumber, ValidationCriteria = ValidationCriteria.Required, DataType = NumericBlank, DataLength = 15 }),
                    new KeyValuePair<int, Field>(7173, new Field { Label = "Truncation Indicator", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_YN, DataType = Alpha, DataLength = 1 }),
                    new KeyValuePair<int, Field>(7174, new Field { Label = "Endorsing Bank Conversion Indicator", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_ConversionIndicator, DataType = AlphaNumeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(7175, new Field { Label = "Endorsing Bank Correction Indicator", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to4, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(7176, new Field { Label = "Return Reason", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = AlphaNumeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(7180, new Field { Label = "User Field", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumericSpecial, DataLength = 19 }),
                    new KeyValuePair<int, Field>(7178, new Field { Label = "Endorsing Bank Identifier", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to3, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(7181, new ReservedField { Label = "Reserved", ValidationCriteria = ValidationCriteria.None, DataType = Blank, DataLength = 20 }),
                }
            };

            // The return item; the return reason takes two characters here.
            StaticRecordData record31 = new StaticRecordData
            {
                RecordNumber = 31,
                RecordValidation = ValidationCriteria.Required,
                Type = typeof(Record31),
                ValidParents = new List<string> { "x9ReturnItem" },
                FieldDescriptors = new List<KeyValuePair<int, Field>>
                {
                    new KeyValuePair<int, Field>(7936, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }),
                    new KeyValuePair<int, Field>(7937, new RoutingNumber { Label = "Payor Bank Routing Number", ValidationCriteria = ValidationCriteria.Required, Style = RoutingNumberStyle.TTTTAAAAC, CheckDigitField = 7938, BelongsToItem = true, DataType = Numeric, DataLength = 8 }),
                    new KeyValuePair<int, Field>(7938, new Number { Label = "Payor Bank Routing Number Check Digit", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(7939, new Field { Label = "On-Us", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = NumericBlankMICRcdo, DataLength = 20 }),
                    new KeyValuePair<int, Field>(7940, new Amount { Label = "Item Amount", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 10 }),
                    new KeyValuePair<int, Field>(7941, new Field { Label = "Return Reason", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_ReturnReason, DataType = AlphaNumeric, DataLength = 2 }),
                    new KeyValuePair<int, Field>(7942, new Number { Label = "Return Record Addendum Count", ValidationCriteria = ValidationCriteria.Required, Code = ampCode.AddendumCountMismatch, DataType = Numeric, DataLength = 2 }),
                    new KeyValuePair<int, Field>(7943, new Field { Label = "Return Documentation Type Indicator", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = AlphaNumeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(7944, new Date { Label = "Forward Bundle Date", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 8 }),
                    new KeyValuePair<int, Field>(7945, new Field { Label = "ECE Institution Item Sequence Number", JustificationFieldType = JustificationFieldType.ItemSequenceNumber, ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = NumericBlank, DataLength = 15 }),
                    new KeyValuePair<int, Field>(7946, new Number { Label = "External Processing Code", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = AlphaNumericSpecial, DataLength = 1 }),
                    new KeyValuePair<int, Field>(7947, new Number { Label = "Return Notification Indicator", ValidationCriteria = ValidationCriteria.None, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(7948, new Field { Label = "Return Archive Type Indicator", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_ArchiveType, DataType = AlphaNumeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(7951, new Number { Label = "Number Of Times Returned", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to3, DataType = NumericBlank, DataLength = 1 }),
                    new KeyValuePair<int, Field>(7949, new ReservedField { Label = "Reserved", ValidationCriteria = ValidationCriteria.None, DataType = Blank, DataLength = 7 }),
                }
            };

            // Return addendum A, the return-side twin of record 26, keyed from 8192 (32 × 256).
            // The widths, validators and justification types match 26 field for field. The Return
            // Location Routing Number takes the slot where 26 has the BOFD routing number, and
            // Truncation Indicator is again Required and checked by IsValid_YN.
            StaticRecordData record32 = new StaticRecordData
            {
                RecordNumber = 32,
                RecordValidation = ValidationCriteria.Required,
                Type = typeof(Record32),
                ValidParents = new List<string> { "x9ReturnItem" },
                FieldDescriptors = new List<KeyValuePair<int, Field>>
                {
                    new KeyValuePair<int, Field>(8192, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }),
                    new KeyValuePair<int, Field>(8193, new Number { Label = "Return Addendum A Record Number", ValidationCriteria = ValidationCriteria.Required, Code = ampCode.SequenceNumberNotSequential, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(8194, new RoutingNumber { Label = "Return Location Routing Number", ValidationCriteria = ValidationCriteria.Required, Style = RoutingNumberStyle.TTTTAAAAC, DataType = Numeric, DataLength = 9 }),
                    new KeyValuePair<int, Field>(8195, new Date { Label = "BOFD Business (Endorsement) Date", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 8 }),
                    new KeyValuePair<int, Field>(8196, new Field { Label = "BOFD Item Sequence Number", JustificationFieldType = JustificationFieldType.ItemSequenceNumber, ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = NumericBlank, DataLength = 15 }),
                    new KeyValuePair<int, Field>(8197, new Field { Label = "Deposit Account Number at BOFD", JustificationFieldType = JustificationFieldType.DepositAccountNumber, ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumericSpecial, DataLength = 18 }),
                    new KeyValuePair<int, Field>(8198, new Field { Label = "BOFD Deposit Branch", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumericSpecial, DataLength = 5 }),
                    new KeyValuePair<int, Field>(8199, new Field { Label = "Payee Name", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumericSpecial, DataLength = 15 }),
                    new KeyValuePair<int, Field>(8200, new Field { Label = "Truncation Indicator", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_YN, DataType = Alpha, DataLength = 1 }),
                    new KeyValuePair<int, Field>(8201, new Field { Label = "BOFD Conversion Indicator", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_ConversionIndicator, DataType = AlphaNumeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(8202, new Field { Label = "BOFD Correction Indicator", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to4, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(8204, new Field { Label = "User Field", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumericSpecial, DataLength = 1 }),
                    new KeyValuePair<int, Field>(8205, new ReservedField { Label = "Reserved", ValidationCriteria = ValidationCriteria.None, DataType = Blank, DataLength = 3 }),
                }
            };

            // Return addendum B, keyed from 8448 (33 × 256), is the only return addendum here with
            // no Reserved field. Its Auxiliary On-Us uses NumericBlankMICRc rather than the
            // NumericBlankMICRcd of records 25 and 61. Every field after the record type is either
            // None or RequiredIfPresent.
            StaticRecordData record33 = new StaticRecordData
            {
                RecordNumber = 33,
                RecordValidation = ValidationCriteria.Required,
                Type = typeof(Record33),
                ValidParents = new List<string> { "x9ReturnItem" },
                FieldDescriptors = new List<KeyValuePair<int, Field>>
                {
                    new KeyValuePair<int, Field>(8448, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }),
                    new KeyValuePair<int, Field>(8449, new Field { Label = "Payor Bank Name", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumericSpecial, DataLength = 18 }),
                    new KeyValuePair<int, Field>(8450, new Field { Label = "Auxiliary On-Us", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = NumericBlankMICRc, DataLength = 15 }),
                    new KeyValuePair<int, Field>(8451, new Field { Label = "Payor Bank Item Sequence Number", JustificationFieldType = JustificationFieldType.ItemSequenceNumber, ValidationCriteria = ValidationCriteria.None, DataType = NumericBlank, DataLength = 15 }),
                    new KeyValuePair<int, Field>(8452, new Date { Label = "Payor Bank Business Date", ValidationCriteria = ValidationCriteria.None, DataType = Numeric, DataLength = 8 }),
                    new KeyValuePair<int, Field>(8453, new Field { Label = "Payor Account Name", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumericSpecial, DataLength = 22 }),
                }
            };

            // Return addendum C, built like record 27 and keyed from 8704 (34 × 256). The Variable
            // Size Record Indicator (8705) chooses between the two entries under 8707 and the two
            // under 8708, since the UseField tests == 0 and != 0 cannot both hold. With indicator
            // 0, 8707 defaults to "0034", must pass IsValid_0034, and 8708 is a fixed 34-byte
            // field. With 1, 8708 is a VariableString whose length is read from 8707.
            StaticRecordData record34 = new StaticRecordData
            {
                RecordNumber = 34,
                RecordValidation = ValidationCriteria.Required,
                Type = typeof(Record34),
                ValidParents = new List<string> { "x9ReturnItem" },
                FieldDescriptors = new List<KeyValuePair<int, Field>>
                {
                    new KeyValuePair<int, Field>(8704, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }),
                    new KeyValuePair<int, Field>(8705, new Number { Label = "Variable Size Record Indicator", Default = "0", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0to1, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(8706, new Field { Label = "Microfilm Archive Sequence Number", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = NumericBlank, DataLength = 15 }),
                    new KeyValuePair<int, Field>(8707, new Number { Label = "Length Of Image Archive Sequence Number", Default = "0034", UseField = x => ((Record34)x).VariableSizeRecordIndicator == 0, ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0034, DataType = Numeric, DataLength = 4 }),
                    new KeyValuePair<int, Field>(8707, new Number { Label = "Length Of Image Archive Locator", UseField = x => ((Record34)x).VariableSizeRecordIndicator != 0, ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 4 }),
                    new KeyValuePair<int, Field>(8708, new Field { Label = "Image Archive Sequence Number", UseField = x => ((Record34)x).VariableSizeRecordIndicator == 0, ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = NumericBlank, DataLength = 34 }),
                    new KeyValuePair<int, Field>(8708, new VariableString { Label = "Image Archive Locator", UseField = x => ((Record34)x).VariableSizeRecordIndicator != 0, ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = AlphaNumericSpecial, IndexOfLengthField = 8707 }),
                    new KeyValuePair<int, Field>(8711, new Field { Label = "Description", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = AlphaNumericSpecial, DataLength = 15 }),
                    new KeyValuePair<int, Field>(8709, new Field { Label = "User Field", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = AlphaNumericSpecial, DataLength = 4 }),
                    new KeyValuePair<int, Field>(8710, new ReservedField { Label = "Reserved", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 5 }),
                }
            };

            // Return addendum D, the return twin of record 28, keyed from 8960 (35 × 256). It has
            // a two-digit record number carrying SequenceNumberNotSequential and the same
            // one-character Return Reason. It keeps the same order, with User Field (8972) placed
            // before Endorsing Bank Identifier (8970).
            StaticRecordData record35 = new StaticRecordData
            {
                RecordNumber = 35,
                RecordValidation = ValidationCriteria.Required,
                Type = typeof(Record35),
                ValidParents = new List<string> { "x9ReturnItem" },
                FieldDescriptors = new List<KeyValuePair<int, Field>>
                {
                    new KeyValuePair<int, Field>(8960, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }),
                    new KeyValuePair<int, Field>(8961, new Number { Label = "Return Addendum D Record Number", ValidationCriteria = ValidationCriteria.Required, Code = ampCode.SequenceNumberNotSequential, DataType = Numeric, DataLength = 2 }),
                    new KeyValuePair<int, Field>(8962, new RoutingNumber { Label = "Endorsing Bank Routing Number", ValidationCriteria = ValidationCriteria.Required, Style = RoutingNumberStyle.TTTTAAAAC, DataType = Numeric, DataLength = 9 }),
                    new KeyValuePair<int, Field>(8963, new Date { Label = "Endorsing Bank Endorsement Date", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 8 }),
                    new KeyValuePair<int, Field>(8964, new Field { Label = "Endorsing Bank Item Sequence Number", JustificationFieldType = JustificationFieldType.ItemSequenceNumber, ValidationCriteria = ValidationCriteria.Required, DataType = NumericBlank, DataLength = 15 }),
                    new KeyValuePair<int, Field>(8965, new Field { Label = "Truncation Indicator", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_YN, DataType = Alpha, DataLength = 1 }),
                    new KeyValuePair<int, Field>(8966, new Field { Label = "Endorsing Bank Conversion Indicator", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_ConversionIndicator, DataType = AlphaNumeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(8967, new Field { Label = "Endorsing Bank Correction Indicator", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to4, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(8968, new Field { Label = "Return Reason", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = AlphaNumeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(8972, new Field { Label = "User Field", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumericSpecial, DataLength = 19 }),
                    new KeyValuePair<int, Field>(8970, new Field { Label = "Endorsing Bank Identifier", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to3, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(8973, new ReservedField { Label = "Reserved", ValidationCriteria = ValidationCriteria.None, DataType = Blank, DataLength = 20 }),
                }
            };

            // Account totals detail, a child of x9AccountTotals, keyed from 10240 (40 × 256). The
            // low and high account fields are 18 characters each and accept MICR symbols; together
            // they bound a key range. The 12-digit count and 14-digit amount carry no mismatch
            // Code, and x9AccountTotals has no handlers in Objects, so no calculated value is set
            // against them.
            StaticRecordData record40 = new StaticRecordData
            {
                RecordNumber = 40,
                RecordValidation = ValidationCriteria.Required,
                Type = typeof(Record40),
                ValidParents = new List<string> { "x9AccountTotals" },
                FieldDescriptors = new List<KeyValuePair<int, Field>>
                {
                    new KeyValuePair<int, Field>(10240, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }),
                    new KeyValuePair<int, Field>(10241, new RoutingNumber { Label = "Destination Routing Number", ValidationCriteria = ValidationCriteria.Required, Style = RoutingNumberStyle.TTTTAAAAC, DataType = Numeric, DataLength = 9 }),
                    new KeyValuePair<int, Field>(10242, new Field { Label = "Key Account / Low Account in Key Range", ValidationCriteria = ValidationCriteria.Required, DataType = NumericBlankMICRcd, DataLength = 18 }),
                    new KeyValuePair<int, Field>(10243, new Field { Label = "Key Account / High Account in Key Range", ValidationCriteria = ValidationCriteria.Required, DataType = NumericBlankMICRcd, DataLength = 18 }),
                    new KeyValuePair<int, Field>(10244, new Number { Label = "Total Item Count", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 12 }),
                    new KeyValuePair<int, Field>(10245, new Amount { Label = "Total Item Amount", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 14 }),
                    new KeyValuePair<int, Field>(10246, new Field { Label = "User Field", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumericSpecial, DataLength = 4 }),
                    new KeyValuePair<int, Field>(10247, new ReservedField { Label = "Reserved", ValidationCriteria = ValidationCriteria.None, DataType = Blank, DataLength = 3 }),
                }
            };

            // Non-hit totals detail under x9AccountTotals, keyed from 10496 (41 × 256). The
            // one-letter Non-Hit Indicator is Required and checked by IsValid_NonHitIndicator. As
            // in record 40, the count and amount are kept as read with no mismatch Code.
            // Thirty-eight blank bytes bring the record to 80 (2 + 9 + 1 + 12 + 14 + 4 + 38).
            StaticRecordData record41 = new StaticRecordData
            {
                RecordNumber = 41,
                RecordValidation = ValidationCriteria.Required,
                Type = typeof(Record41),
                ValidParents = new List<string> { "x9AccountTotals" },
                FieldDescriptors = new List<KeyValuePair<int, Field>>
                {
                    new KeyValuePair<int, Field>(10496, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }),
                    new KeyValuePair<int, Field>(10497, new RoutingNumber { Label = "Destination Routing Number", ValidationCriteria = ValidationCriteria.Required, Style = RoutingNumberStyle.TTTTAAAAC, DataType = Numeric, DataLength = 9 }),
                    new KeyValuePair<int, Field>(10498, new Field { Label = "Non-Hit Indicator", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_NonHitIndicator, DataType = Alpha, DataLength = 1 }),
                    new KeyValuePair<int, Field>(10499, new Number { Label = "Total Item Count", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 12 }),
                    new KeyValuePair<int, Field>(10500, new Amount { Label = "Total Item Amount", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 14 }),
                    new KeyValuePair<int, Field>(10501, new Field { Label = "User Field", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumericSpecial, DataLength = 4 }),
                    new KeyValuePair<int, Field>(10502, new ReservedField { Label = "Reserved", ValidationCriteria = ValidationCriteria.None, DataType = Blank, DataLength = 38 }),
                }
            };

            // Image view detail with the certificate and image test fields.
            StaticRecordData record50 = new StaticRecordData
            {
                RecordNumber = 50,
                RecordValidation = ValidationCriteria.Required,
                Type = typeof(Record50),
                ValidParents = new List<string> { "x9CheckView" },
                FieldDescriptors = new List<KeyValuePair<int, Field>>
                {
                    new KeyValuePair<int, Field>(12800, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }),
                    new KeyValuePair<int, Field>(12801, new Number { Label = "Image Indicator", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(12802, new RoutingNumber { Label = "Image Creator Routing Number", ValidationCriteria = ValidationCriteria.Required, Style = RoutingNumberStyle.TTTTAAAAC, DataType = Numeric, DataLength = 9 }),
                    new KeyValuePair<int, Field>(12803, new Date { Label = "Image Creator Date", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 8 }),
                    new KeyValuePair<int, Field>(12804, new Field { Label = "Image View Format Indicator", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 2 }),
                    new KeyValuePair<int, Field>(12805, new Field { Label = "Image View Compression Algorithm Identifier", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 2 }),
                    new KeyValuePair<int, Field>(12822, new Field { Label = "Image View Type", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to1, DataType = AlphaNumeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(12807, new Number { Label = "View Side Indicator", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0to1, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(12808, new Field { Label = "View Descriptor", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }),
                    new KeyValuePair<int, Field>(12809, new Number { Label = "Digital Signature Indicator", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to1, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(12810, new Field { Label = "Digital Signature Hash Function Method", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumeric, DataLength = 2 }),
                    new KeyValuePair<int, Field>(12811, new Field { Label = "Digital Signature Cryptographic Algorithm Method", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumeric, DataLength = 2 }),
                    new KeyValuePair<int, Field>(12812, new Field { Label = "DSA/RSA Key Size or ECC Curve Number", ValidationCriteria = ValidationCriteria.None, DataType = NumericBlank, DataLength = 10 }),
                    new KeyValuePair<int, Field>(12813, new Number { Label = "Digital Certificate Indicator", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to1, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(12814, new Field { Label = "Digital Certificate Format", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumeric, DataLength = 2 }),
                    new KeyValuePair<int, Field>(12815, new Field { Label = "Digital Certificate Conveyance Method", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumeric, DataLength = 2 }),
                    new KeyValuePair<int, Field>(12817, new Number { Label = "Start Of Protected Data", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 7 }),
                    new KeyValuePair<int, Field>(12818, new Number { Label = "Length Of Protected Data", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 7 }),
                    new KeyValuePair<int, Field>(12819, new Number { Label = "Image Recreate Indicator", ValidationCriteria = ValidationCriteria.None, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(12820, new Field { Label = "Image Test Override Indicator", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_ImageTestOverrideIndicator, DataType = AlphaNumeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(12821, new Time { Label = "Image Capture Time", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 6 }),
                    new KeyValuePair<int, Field>(12823, new Field { Label = "User Field", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumericSpecial, DataLength = 6 }),
                    new KeyValuePair<int, Field>(12824, new ReservedField { Label = "Reserved", ValidationCriteria = ValidationCriteria.None, DataType = Blank, DataLength = 4 }),
                }
            };

            // Image view data with the certificate and ancillary data fields; each
            // variable field takes its length from the Number named by IndexOfLengthField.
            StaticRecordData record52 = new StaticRecordData
            {
                RecordNumber = 52,
                RecordValidation = ValidationCriteria.Required,
                Type = typeof(Record52),
                ValidParents = new List<string> { "x9CheckView" },
                FieldDescriptors = new List<KeyValuePair<int, Field>>
                {
                    new KeyValuePair<int, Field>(13312, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }),
                    new KeyValuePair<int, Field>(13313, new RoutingNumber { Label = "ECE Institution Routing Number", ValidationCriteria = ValidationCriteria.Required, Style = RoutingNumberStyle.TTTTAAAAC, DataType = Numeric, DataLength = 9 }),
                    new KeyValuePair<int, Field>(13314, new Date { Label = "Bundle Business Date", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 8 }),
                    new KeyValuePair<int, Field>(13315, new Field { Label = "Cycle Number", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumeric, DataLength = 2 }),
                    new KeyValuePair<int, Field>(13316, new Field { Label = "ECE Institution Item Sequence Number", JustificationFieldType = JustificationFieldType.ItemSequenceNumber, ValidationCriteria = ValidationCriteria.Required, DataType = NumericBlank, DataLength = 15 }),
                    new KeyValuePair<int, Field>(13317, new Field { Label = "Security Originator Name", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumericSpecial, DataLength = 16 }),
                    new KeyValuePair<int, Field>(13318, new Field { Label = "Security Authenticator Name", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumericSpecial, DataLength = 16 }),
                    new KeyValuePair<int, Field>(13319, new Field { Label = "Security Key Name", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumericSpecial, DataLength = 16 }),
                    new KeyValuePair<int, Field>(13320, new Number { Label = "Clipping Origin", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to4, DataType = NumericBlank, DataLength = 1 }),
                    new KeyValuePair<int, Field>(13321, new Number { Label = "Clipping Coordinate h1", ValidationCriteria = ValidationCriteria.None, DataType = Numeric, DataLength = 4 }),
                    new KeyValuePair<int, Field>(13322, new Number { Label = "Clipping Coordinate h2", ValidationCriteria = ValidationCriteria.None, DataType = Numeric, DataLength = 4 }),
                    new KeyValuePair<int, Field>(13323, new Number { Label = "Clipping Coordinate v1", ValidationCriteria = ValidationCriteria.None, DataType = Numeric, DataLength = 4 }),
                    new KeyValuePair<int, Field>(13324, new Number { Label = "Clipping Coordinate v2", ValidationCriteria = ValidationCriteria.None, DataType = Numeric, DataLength = 4 }),
                    new KeyValuePair<int, Field>(13331, new Number { Label = "Ancillary Data Indicator", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 2 }),
                    new KeyValuePair<int, Field>(13325, new Number { Label = "Image Reference Key Length", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 4 }),
                    new KeyValuePair<int, Field>(13327, new Number { Label = "Digital Signature Length", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 5 }),
                    new KeyValuePair<int, Field>(13332, new Number { Label = "Digital Certificate Issuer Distinguished Name Length", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 5 }),
                    new KeyValuePair<int, Field>(13333, new Number { Label = "Digital Certificate Serial Number Length", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 5 }),
                    new KeyValuePair<int, Field>(13334, new Number { Label = "Digital Certificate Length", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 5 }),
                    new KeyValuePair<int, Field>(13329, new Number { Label = "Image Data Length", ValidationCriteria = ValidationCriteria.Required, Code = ampCode.ActualImageSize, DataType = Numeric, DataLength = 7 }),
                    new KeyValuePair<int, Field>(13335, new Number { Label = "Ancillary Data Length", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 5 }),
                    new KeyValuePair<int, Field>(13326, new VariableString { Label = "Image Reference Key", ValidationCriteria = ValidationCriteria.RequiredIfPresent, IndexOfLengthField = 13325, DataType = AlphaNumericSpecial }),
                    new KeyValuePair<int, Field>(13328, new VariableBinary { Label = "Digital Signature", IsReadOnly = true, ValidationCriteria = ValidationCriteria.RequiredIfPresent, IndexOfLengthField = 13327, FileExt = ".sig" }),
                    new KeyValuePair<int, Field>(13336, new VariableString { Label = "Digital Certificate Issuer Distinguished Name", ValidationCriteria = ValidationCriteria.RequiredIfPresent, IndexOfLengthField = 13332, DataType = AlphaNumericSpecial }),
                    new KeyValuePair<int, Field>(13337, new VariableString { Label = "Digital Certificate Issuer Serial Number", ValidationCriteria = ValidationCriteria.RequiredIfPresent, IndexOfLengthField = 13333, DataType = AlphaNumericSpecial }),
                    new KeyValuePair<int, Field>(13338, new VariableBinary { Label = "Digital Certificate", IsReadOnly = true, ValidationCriteria = ValidationCriteria.RequiredIfPresent, IndexOfLengthField = 13334, FileExt = ".crt" }),
                    new KeyValuePair<int, Field>(13330, new VariableBinary { Label = "Image Data", IsReadOnly = true, ValidationCriteria = ValidationCriteria.Required, IndexOfLengthField = 13329, FileExt = ".tif" }),
                    new KeyValuePair<int, Field>(13339, new VariableBinary { Label = "Ancillary Data", IsReadOnly = true, ValidationCriteria = ValidationCriteria.RequiredIfPresent, IndexOfLengthField = 13335, FileExt = ".anc" }),
                }
            };

            // Image view analysis, as UCD lays it out (the 187 layout keeps the DSTU one).
            StaticRecordData record54 = new StaticRecordData
            {
                RecordNumber = 54,
                RecordValidation = ValidationCriteria.Required,
                Type = typeof(Record54),
                ValidParents = new List<string> { "x9CheckView" },
                FieldDescriptors = new List<KeyValuePair<int, Field>>
                {
                    new KeyValuePair<int, Field>(13824, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }),
                    new KeyValuePair<int, Field>(13825, new Number { Label = "Global Image Quality", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(13826, new Number { Label = "Global Image Usability", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(13827, new Number { Label = "Image Bank Specific Test", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(13828, new Number { Label = "Partial Image", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(13829, new Number { Label = "Excessive Image Slew", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(13830, new Number { Label = "Piggyback Image", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(13831, new Number { Label = "Too Light Or Too Dark", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(13832, new Number { Label = "Streaks Or Bands", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(13833, new Number { Label = "Below Minimum Image Size", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(13834, new Number { Label = "Exceeds Maximum Image Size", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(13850, new Number { Label = "Reserved 12", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(13851, new Number { Label = "Reserved 13", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(13852, new Number { Label = "Reserved 14", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(13853, new Number { Label = "Reserved 15", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(13854, new Number { Label = "Reserved 16", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(13855, new Number { Label = "Reserved 17", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(13856, new Number { Label = "Reserved 18", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(13857, new Number { Label = "Reserved 19", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(13858, new Number { Label = "Reserved 20", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(13859, new Number { Label = "Reserved 21", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(13860, new Number { Label = "Reserved 22", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(13861, new Number { Label = "Reserved 23", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(13862, new Number { Label = "Reserved 24", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(13835, new Number { Label = "Image Enabled POD", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(13836, new Number { Label = "Source Document Bad", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(13837, new Number { Label = "Date Usability", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(13838, new Number { Label = "Payee Usability", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(13839, new Number { Label = "Convenience Amount Usability", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(13840, new Number { Label = "Amount In Words Usability", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(13841, new Number { Label = "Signature Usability", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(13842, new Number { Label = "Payor Name And Address Usability", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(13843, new Number { Label = "MICR Line Usability", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(13844, new Number { Label = "Memo Line Usability", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(13845, new Number { Label = "Payor Bank Name And Address Usability", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(13846, new Number { Label = "Payee Endorsement Usability", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(13847, new Number { Label = "BOFD Endorsement Usability", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(13848, new Number { Label = "Transit Endorsement Usability", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(13864, new Number { Label = "Reserved 39", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(13865, new Number { Label = "Reserved 40", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(13866, new Number { Label = "Reserved 41", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(13867, new Number { Label = "Reserved 42", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(13868, new Number { Label = "Reserved 43", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(13869, new Number { Label = "Reserved 44", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(13849, new Field { Label = "User Field", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = AlphaNumericSpecial, DataLength = 20 }),
                    new KeyValuePair<int, Field>(13871, new ReservedField { Label = "Reserved 46", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Blank, DataLength = 15 }),
                }
            };

            // Image test summary, and its test records (56) below, follow an image view's 54.
            StaticRecordData record55 = new StaticRecordData
            {
                RecordNumber = 55,
                RecordValidation = ValidationCriteria.Required,
                Type = typeof(Record55),
                ValidParents = new List<string> { "x9CheckView" },
                FieldDescriptors = new List<KeyValuePair<int, Field>>
                {
                    new KeyValuePair<int, Field>(14080, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }),
                    new KeyValuePair<int, Field>(14081, new Number { Label = "Number of Image Tests", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }),
                    new KeyValuePair<int, Field>(14082, new Date { Label = "Test Date", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 8 }),
                    new KeyValuePair<int, Field>(14083, new Time { Label = "Test Time", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 4 }),
                    new KeyValuePair<int, Field>(14084, new Field { Label = "Image Test Group", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = AlphaNumeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(14085, new Field { Label = "Testing Organization ID Indicator", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_OwnerIdentifierIndicator, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(14086, new RoutingNumber { Label = "Testing Organization ID", ValidationCriteria = ValidationCriteria.RequiredIfPresent, FieldTypeField = 14085, DataType = NumericBlank, DataLength = 9 }),
                    new KeyValuePair<int, Field>(14087, new Field { Label = "Testing Organization ID Modifier", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumericSpecial, DataLength = 20 }),
                    new KeyValuePair<int, Field>(14088, new Field { Label = "Global Image Test Flag", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(14089, new Number { Label = "Image Test Supplier ID Indicator", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_OwnerIdentifierIndicator, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(14090, new RoutingNumber { Label = "Image Test Supplier ID", ValidationCriteria = ValidationCriteria.RequiredIfPresent, FieldTypeField = 14089, DataType = NumericBlank, DataLength = 9 }),
                    new KeyValuePair<int, Field>(14091, new Field { Label = "Image Test Supplier ID Modifier", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumericSpecial, DataLength = 20 }),
                    new KeyValuePair<int, Field>(14092, new Field { Label = "User Field", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumericSpecial, DataLength = 1 }),
                    new KeyValuePair<int, Field>(14093, new ReservedField { Label = "Reserved", ValidationCriteria = ValidationCriteria.None, DataType = Blank, DataLength = 1 }),
                }
            };

            // Image test detail, keyed from 14336 (56 × 256). The three 4-digit lengths come
            // before the three VariableStrings they size, and each VariableString names its own
            // length through IndexOfLengthField. Test Results reads 14341, Test Parameters 14342
            // and User Test Data 14343. Each length field therefore precedes the data it governs
            // in the list.
            StaticRecordData record56 = new StaticRecordData
            {
                RecordNumber = 56,
                RecordValidation = ValidationCriteria.Required,
                Type = typeof(Record56),
                ValidParents = new List<string> { "x9CheckView" },
                FieldDescriptors = new List<KeyValuePair<int, Field>>
                {
                    new KeyValuePair<int, Field>(14336, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }),
                    new KeyValuePair<int, Field>(14337, new Number { Label = "Image Test Number", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 3 }),
                    new KeyValuePair<int, Field>(14338, new Field { Label = "Image Test Version", ValidationCriteria = ValidationCriteria.Required, DataType = AlphaNumeric, DataLength = 3 }),
                    new KeyValuePair<int, Field>(14339, new Number { Label = "Image Test Method", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }),
                    new KeyValuePair<int, Field>(14340, new Number { Label = "Image Test Flag", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(14341, new Number { Label = "Length of Test Results", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 4 }),
                    new KeyValuePair<int, Field>(14342, new Number { Label = "Length of Test Parameters", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 4 }),
                    new KeyValuePair<int, Field>(14343, new Number { Label = "Length of User Test Data", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 4 }),
                    new KeyValuePair<int, Field>(14344, new VariableString { Label = "Test Results", ValidationCriteria = ValidationCriteria.RequiredIfPresent, IndexOfLengthField = 14341, DataType = AlphaNumericSpecial }),
                    new KeyValuePair<int, Field>(14345, new VariableString { Label = "Test Parameters", ValidationCriteria = ValidationCriteria.RequiredIfPresent, IndexOfLengthField = 14342, DataType = AlphaNumericSpecial }),
                    new KeyValuePair<int, Field>(14346, new VariableString { Label = "User Test Data", ValidationCriteria = ValidationCriteria.RequiredIfPresent, IndexOfLengthField = 14343, DataType = AlphaNumericSpecial }),
                }
            };

            // Credit reconciliation record. A Record Usage Indicator of "9" makes the item a debit
            // (Record61.IsDebit); the object handlers below move its amount when that changes.
            StaticRecordData record61 = new StaticRecordData
            {
                RecordNumber = 61,
                RecordValidation = ValidationCriteria.Required,
                Type = typeof(Record61),
                ValidParents = new List<string> { "x9CreditItem_61" },
                FieldDescriptors = new List<KeyValuePair<int, Field>>
                {
                    new KeyValuePair<int, Field>(15616, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }),
                    new KeyValuePair<int, Field>(15617, new Field { Label = "Record Usage Indicator", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_RecordUsage, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(15618, new Field { Label = "Auxiliary On-Us", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = NumericBlankMICRcd, DataLength = 15 }),
                    new KeyValuePair<int, Field>(15619, new Number { Label = "External Processing Code", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = AlphaNumericSpecial, DataLength = 1 }),
                    new KeyValuePair<int, Field>(15620, new RoutingNumber { Label = "Posting Bank Routing Number", ValidationCriteria = ValidationCriteria.Required, Style = RoutingNumberStyle.TTTTAAAAC, DataType = NumericBlankMICRcd, DataLength = 9 }),
                    new KeyValuePair<int, Field>(15621, new Field { Label = "Posting Bank Account Number (On-Us)", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = NumericBlankMICRcdo, DataLength = 20 }),
                    new KeyValuePair<int, Field>(15622, new Amount { Label = "Item Amount", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 10 }),
                    new KeyValuePair<int, Field>(15623, new Field { Label = "ECE Institution Item Sequence Number", JustificationFieldType = JustificationFieldType.ItemSequenceNumber, ValidationCriteria = ValidationCriteria.Required, DataType = NumericBlank, DataLength = 15 }),
                    new KeyValuePair<int, Field>(15624, new Field { Label = "Documentation Type Indicator", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = AlphaNumeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(15625, new Field { Label = "Type Of Account Code", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_AccountCode, DataType = AlphaNumeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(15626, new Field { Label = "Source Of Work Code", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = AlphaNumeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(15627, new Field { Label = "Work Type", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = AlphaNumeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(15628, new Field { Label = "Debit Credit Indicator", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = AlphaNumeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(15629, new ReservedField { Label = "Reserved", ValidationCriteria = ValidationCriteria.None, DataType = Blank, DataLength = 2 }),
                }
            };

            // Digital certificate; each variable field takes its length from the Number before it.
            StaticRecordData record64 = new StaticRecordData
            {
                RecordNumber = 64,
                RecordValidation = ValidationCriteria.Required,
                Type = typeof(Record64),
                ValidParents = new List<string> { "x9CheckView" },
                FieldDescriptors = new List<KeyValuePair<int, Field>>
                {
                    new KeyValuePair<int, Field>(16384, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }),
                    new KeyValuePair<int, Field>(16385, new Field { Label = "Digital Certificate Format", ValidationCriteria = ValidationCriteria.Required, DataType = AlphaNumeric, DataLength = 2 }),
                    new KeyValuePair<int, Field>(16386, new Number { Label = "Length of Digital Certificate Issuer Distinguished Name", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 5 }),
                    new KeyValuePair<int, Field>(16387, new Number { Label = "Length of Digital Certificate Serial Number", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 5 }),
                    new KeyValuePair<int, Field>(16388, new Number { Label = "Length of Digital Certificate", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 5 }),
                    new KeyValuePair<int, Field>(16389, new VariableString { Label = "Digital Certificate Issuer Distinguished Name", ValidationCriteria = ValidationCriteria.RequiredIfPresent, IndexOfLengthField = 16386, DataType = AlphaNumericSpecial }),
                    new KeyValuePair<int, Field>(16390, new VariableString { Label = "Digital Certificate Serial Number", ValidationCriteria = ValidationCriteria.RequiredIfPresent, IndexOfLengthField = 16387, DataType = AlphaNumericSpecial }),
                    new KeyValuePair<int, Field>(16391, new VariableBinary { Label = "Digital Certificate", IsReadOnly = true, ValidationCriteria = ValidationCriteria.RequiredIfPresent, IndexOfLengthField = 16388, FileExt = ".crt" }),
                }
            };

            // User record: the owner's header, then the user data its length field sizes.
            StaticRecordData record68 = new StaticRecordData
            {
                RecordNumber = 68,
                RecordValidation = ValidationCriteria.Required,
                Type = typeof(Record68),
                ValidParents = new List<string> { "x9ForwardItem", "x9ReturnItem" },
                FieldDescriptors = new List<KeyValuePair<int, Field>>
                {
                    new KeyValuePair<int, Field>(17408, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }),
                    new KeyValuePair<int, Field>(17409, new Number { Label = "Owner Identifier Indicator", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_OwnerIdentifierIndicator, DataType = Numeric, DataLength = 1 }),
                    new KeyValuePair<int, Field>(17410, new RoutingNumber { Label = "Owner Identifier", ValidationCriteria = ValidationCriteria.RequiredIfPresent, FieldTypeField = 17409, DataType = NumericBlank, DataLength = 9 }),
                    new KeyValuePair<int, Field>(17411, new Field { Label = "Owner Identifier Modifier", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = AlphaNumericSpecial, DataLength = 20 }),
                    new KeyValuePair<int, Field>(17412, new Field { Label = "User Record Format Type", ValidationCriteria = ValidationCriteria.Required, DataType = AlphaNumeric, DataLength = 3 }),
                    new KeyValuePair<int, Field>(17413, new Field { Label = "Format Type Version Level", ValidationCriteria = ValidationCriteria.Required, DataType = AlphaNumeric, DataLength = 3 }),
                    new KeyValuePair<int, Field>(17414, new Number { Label = "Length of User Data", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 7 }),
                    new KeyValuePair<int, Field>(17415, new VariableString { Label = "User Data", ValidationCriteria = ValidationCriteria.RequiredIfPresent, IndexOfLengthField = 17414, DataType = AlphaNumericSpecial }),
                }
            };

            // Bundle control with debit and credit totals. The fields
            // carrying CountMismatch and AmountMismatch are checked against the x9Bundle totals.
            StaticRecordData record70 = new StaticRecordData
            {
                RecordNumber = 70,
                RecordValidation = ValidationCriteria.Required,
                Type = typeof(Record70),
                ValidParents = new List<string> { "x9Bundle" },
                FieldDescriptors = new List<KeyValuePair<int, Field>>
                {
                    new KeyValuePair<int, Field>(17920, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }),
                    new KeyValuePair<int, Field>(17927, new Number { Label = "Bundle Debit Item Count", ValidationCriteria = ValidationCriteria.Required, Code = ampCode.CountMismatch, DataType = Numeric, DataLength = 4 }),
                    new KeyValuePair<int, Field>(17928, new Amount { Label = "Bundle Debit Total Amount", ValidationCriteria = ValidationCriteria.Required, Code = ampCode.AmountMismatch, DataType = Numeric, DataLength = 12 }),
                    new KeyValuePair<int, Field>(17923, new Amount { Label = "MICR Valid Total Debit Amount", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 12 }),
                    new KeyValuePair<int, Field>(17924, new Number { Label = "Bundle Image View Record Count", ValidationCriteria = ValidationCriteria.Required, Code = ampCode.CountMismatch, DataType = Numeric, DataLength = 5 }),
                    new KeyValuePair<int, Field>(17929, new Number { Label = "Bundle Credit Item Count", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Code = ampCode.CountMismatch, DataType = Numeric, DataLength = 4 }),
                    new KeyValuePair<int, Field>(17930, new Amount { Label = "Bundle Credit Total Amount", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Code = ampCode.AmountMismatch, DataType = Numeric, DataLength = 12 }),
                    new KeyValuePair<int, Field>(17925, new Field { Label = "User Field", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumericSpecial, DataLength = 9 }),
                    new KeyValuePair<int, Field>(17926, new ReservedField { Label = "Reserved", ValidationCriteria = ValidationCriteria.None, DataType = Blank, DataLength = 20 }),
                }
            };

            // Box summary with debit and credit totals, kept by the handlers through Update75.
            StaticRecordData record75 = new StaticRecordData
            {
                RecordNumber = 75,
                RecordValidation = ValidationCriteria.Required,
                Type = typeof(Record75),
                ValidParents = new List<string> { "x9CashLetter" },
                FieldDescriptors = new List<KeyValuePair<int, Field>>
                {
                    new KeyValuePair<int, Field>(19200, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }),
                    new KeyValuePair<int, Field>(19201, new RoutingNumber { Label = "Destination Routing Number", ValidationCriteria = ValidationCriteria.Required, Style = RoutingNumberStyle.TTTTAAAAC, DataType = Numeric, DataLength = 9 }),
                    new KeyValuePair<int, Field>(19202, new Number { Label = "Box Sequence Number", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 3 }),
                    new KeyValuePair<int, Field>(19203, new Number { Label = "Box Bundle Count", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 4 }),
                    new KeyValuePair<int, Field>(19204, new Number { Label = "Box Number ID", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 8 }),
                    new KeyValuePair<int, Field>(19205, new Amount { Label = "Box Debit Total Amount", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 14 }),
                    new KeyValuePair<int, Field>(19206, new Amount { Label = "Box Credit Total Amount", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 14 }),
                    new KeyValuePair<int, Field>(19208, new ReservedField { Label = "Reserved", ValidationCriteria = ValidationCriteria.None, DataType = Blank, DataLength = 26 }),
                }
            };

            // Routing number summary with debit and credit totals, kept through Update85.
            StaticRecordData record85 = new StaticRecordData
            {
                RecordNumber = 85,
                RecordValidation = ValidationCriteria.Required,
                Type = typeof(Record85),
                ValidParents = new List<string> { "x9CashLetter" },
                FieldDescriptors = new List<KeyValuePair<int, Field>>
                {
                    new KeyValuePair<int, Field>(21760, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }),
                    new KeyValuePair<int, Field>(21761, new RoutingNumber { Label = "Routing Number Within Cash Letter", ValidationCriteria = ValidationCriteria.Required, Style = RoutingNumberStyle.TTTTAAAAC, DataType = Numeric, DataLength = 9 }),
                    new KeyValuePair<int, Field>(21764, new Amount { Label = "Routing Number Total Debit Amount", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 14 }),
                    new KeyValuePair<int, Field>(21763, new Number { Label = "Routing Number Item Count", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 6 }),
                    new KeyValuePair<int, Field>(21765, new Amount { Label = "Routing Number Total Credit Amount", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 14 }),
                    new KeyValuePair<int, Field>(21766, new Field { Label = "User Field", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumericSpecial, DataLength = 24 }),
                    new KeyValuePair<int, Field>(21767, new ReservedField { Label = "Reserved", ValidationCriteria = ValidationCriteria.None, DataType = Blank, DataLength = 11 }),
                }
            };

            // Cash letter control with debit and credit totals; the institution name gives up the
            // room the credit fields take, so the record stays 80 bytes.
            StaticRecordData record90 = new StaticRecordData
            {
                RecordNumber = 90,
                RecordValidation = ValidationCriteria.Required,
                Type = typeof(Record90),
                ValidParents = new List<string> { "x9CashLetter" },
                FieldDescriptors = new List<KeyValuePair<int, Field>>
                {
                    new KeyValuePair<int, Field>(23040, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }),
                    new KeyValuePair<int, Field>(23041, new Number { Label = "Bundle Count", ValidationCriteria = ValidationCriteria.Required, Code = ampCode.BundleCountMismatch, DataType = Numeric, DataLength = 6 }),
                    new KeyValuePair<int, Field>(23048, new Number { Label = "Cash Letter Debit Item Count", ValidationCriteria = ValidationCriteria.Required, Code = ampCode.CountMismatch, DataType = Numeric, DataLength = 8 }),
                    new KeyValuePair<int, Field>(23049, new Amount { Label = "Cash Letter Debit Total Amount", ValidationCriteria = ValidationCriteria.Required, Code = ampCode.AmountMismatch, DataType = Numeric, DataLength = 14 }),
                    new KeyValuePair<int, Field>(23044, new Number { Label = "Cash Letter Image View Record Count", ValidationCriteria = ValidationCriteria.Required, Code = ampCode.CountMismatch, DataType = Numeric, DataLength = 9 }),
                    new KeyValuePair<int, Field>(23045, new Field { Label = "ECE Institution Name", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumericSpecial, DataLength = 11 }),
                    new KeyValuePair<int, Field>(23046, new Date { Label = "Settlement Date", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 8 }),
                    new KeyValuePair<int, Field>(23050, new Number { Label = "Cash Letter Credit Item Count", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Code = ampCode.CountMismatch, DataType = Numeric, DataLength = 8 }),
                    new KeyValuePair<int, Field>(23051, new Amount { Label = "Cash Letter Credit Total Amount", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Code = ampCode.AmountMismatch, DataType = Numeric, DataLength = 14 }),
                }
            };

            // File control under x9File, keyed from 25344 (99 × 256). The three counts carry
            // CountMismatch and the file debit total carries AmountMismatch. File Credit Total
            // Amount (25351) carries no Code, and the x9File handlers below keep no credit figure
            // for it. The widths add to 80 bytes (2 + 6 + 8 + 8 + 16 + 14 + 10 + 16).
            StaticRecordData record99 = new StaticRecordData
            {
                RecordNumber = 99,
                RecordValidation = ValidationCriteria.Required,
                Type = typeof(Record99),
                ValidParents = new List<string> { "x9File" },
                FieldDescriptors = new List<KeyValuePair<int, Field>>
                {
                    new KeyValuePair<int, Field>(25344, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }),
                    new KeyValuePair<int, Field>(25345, new Number { Label = "Cash Letter Count", ValidationCriteria = ValidationCriteria.Required, Code = ampCode.CountMismatch, DataType = Numeric, DataLength = 6 }),
                    new KeyValuePair<int, Field>(25346, new Number { Label = "Total Record Count", ValidationCriteria = ValidationCriteria.Required, Code = ampCode.CountMismatch, DataType = Numeric, DataLength = 8 }),
                    new KeyValuePair<int, Field>(25347, new Number { Label = "Total Item Count", ValidationCriteria = ValidationCriteria.Required, Code = ampCode.CountMismatch, DataType = Numeric, DataLength = 8 }),
                    new KeyValuePair<int, Field>(25348, new Amount { Label = "File Debit Total Amount", ValidationCriteria = ValidationCriteria.Required, Code = ampCode.AmountMismatch, DataType = Numeric, DataLength = 16 }),
                    new KeyValuePair<int, Field>(25349, new Field { Label = "Immediate Origin Contact Name", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumericSpecial, DataLength = 14 }),
                    new KeyValuePair<int, Field>(25350, new Field { Label = "Immediate Origin Contact Phone Number", ValidationCriteria = ValidationCriteria.None, DataType = Numeric, DataLength = 10 }),
                    new KeyValuePair<int, Field>(25351, new Amount { Label = "File Credit Total Amount", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 16 }),
                }
            };

            // Keys are the two-digit record type as text, zero-padded ("01", not "1"), the same
            // strings the ValidChildren lists in Objects use for records. A record type left out
            // of this dictionary has no layout in this standard, even if a ValidChildren list
            // names it.
            Records = new Dictionary<string, StaticRecordData>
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
                { "40", record40 },
                { "41", record41 },
                { "50", record50 },
                { "52", record52 },
                { "54", record54 },
                { "55", record55 },
                { "56", record56 },
                { "61", record61 },
                { "64", record64 },
                { "68", record68 },
                { "70", record70 },
                { "75", record75 },
                { "85", record85 },
                { "90", record90 },
                { "99", record99 },
            };
            // Runs only after every StaticRecordData is in the dictionary, so each layout gets the
            // back-reference, including any added to the initializer above.
            foreach (StaticRecordData r in Records.Values)
            {
                // Points each layout at this standard instance, so a record descriptor can reach
                // the standard that defined it.
                r.Standard = this;
            }

            // Items are debits or credits (x9Item.IsDebit; a 61 by its Record Usage Indicator), and
            // each side has its own count and total in records 70, 90 and 99. Amount edits also move
            // the box summary (75) after the bundle and the routing number summary (85) of the item.
            Objects = new Dictionary<string, StaticObjectData>
            {
                { "x9Bundle", new StaticObjectData {
                    Type = typeof(x9Bundle),
                    ValidParents = new List<string> { "x9CashLetter" },
                    ValidChildren = new List<string> { "x9ForwardItem", "x9ReturnItem", "x9CreditItem_61", "20", "70" },
                    OnAdd = delegate (x9EnumerableObject target, x9EnumerableObject obj)
                    {
                        // The delegate is stored on the x9Bundle entry, so target is cast straight
                        // to x9Bundle; obj is the object being added.
                        x9Bundle bundle = (x9Bundle)target;
                        // An as-cast yields null for anything that is not an x9Item, which sends
                        // records and other objects on to the else-if test below.
                        x9Item item = obj as x9Item;
                        // Only items and Record52 objects change bundle figures. An object that is
                        // neither falls through both tests and leaves every calculated value
                        // untouched.
                        if (item != null)
                        {
                            // The side is fixed by IsDebit when the item arrives. OnDelete later
                            // subtracts from whichever side IsDebit names then, so the 15617 case
                            // in OnModify has to move the amount whenever a 61 changes side.
                            if (item.IsDebit)
                            {
                                // x9Amount supports += directly. For example, a debit total of
                                // 1000 and an item of 250 give 1250, the figure the 70's Bundle
                                // Debit Total Amount (17928) is compared with.
                                bundle.DebitAmount_Calculated += item.Amount;
                                // One per debit item, the calculated side of the 70's Bundle Debit
                                // Item Count (17927), which carries CountMismatch.
                                bundle.DebitItemCount_Calculated++;
                            }
                            else
                            {
                                // Every non-debit item counts as a credit, including a 61 whose
                                // Record Usage Indicator is anything other than "9".
                                bundle.CreditAmount_Calculated += item.Amount;
                                // Pairs with the 70's Bundle Credit Item Count (17929), which is
                                // RequiredIfPresent and also carries CountMismatch.
                                bundle.CreditItemCount_Calculated++;
                            }
                        }
                        else if (obj is Record52)
                        {
                            // Each Record52 passed here adds one image, the calculated side of the
                            // 70's Bundle Image View Record Count (17924). It is kept apart from
                            // the debit and credit item counts.
                            bundle.ImageCount_Calculated++;
                        }
                    },
                    OnModify = delegate (x9EnumerableObject target, BaseRecord rec, int field, string oldValue, string newValue)
                    {
                        // target is again the bundle that owns this entry; rec is the record whose
                        // field was edited.
                        x9Bundle bundle = (x9Bundle)target;
                        // The ValidChildren lists place records 25, 31 and 61 directly under
                        // x9ForwardItem, x9ReturnItem and x9CreditItem_61. For the keys handled
                        // below, rec.Parent is therefore the item whose totals move.
                        x9Item item = rec.Parent as x9Item;
                        // Keeps both raw field texts for the callbacks handed to Update75. It is
                        // built before the switch, so it exists even when the field key matches no
                        // case.
                        ValueChange change = new ValueChange { oldValue = oldValue, newValue = newValue };
                        // field is the combined key from the descriptor tables (record × 256 +
                        // field id). Only the four keys below do anything; any other edit leaves
                        // the bundle's figures as they were.
                        switch (field)
                        {
                            // The Item Amount of record 25, 31 and 61.
                            case 6406:
                            // 7940 is 31 × 256 + 4, the return item's Item Amount.
                            case 7940:
                            // 15622 is 61 × 256 + 6, the Item Amount of the credit reconciliation
                            // record.
                            case 15622:
                                // An amount edit keeps the item on its current side. Only the
                                // debit or the credit total is recomputed by AdjustAmount from the
                                // old and new texts, and no count changes, because the number of
                                // items stays the same.
                                if (item.IsDebit)
                                    bundle.DebitAmount_Calculated = StaticObjectData.AdjustAmount(bundle.DebitAmount_Calculated, oldValue, newValue);
                                else
                                    bundle.CreditAmount_Calculated = StaticObjectData.AdjustAmount(bundle.CreditAmount_Calculated, oldValue, newValue);
                                // Amount edits reach the box summary from this bundle level.
                                // Update75 gets the item and the UpdateBundleTotals method of an
                                // AmountChange that holds the item and the change.
                                StaticObjectData.Update75(item, new AmountChange { item = item, change = change }.UpdateBundleTotals);
                                // The amount case ends here and does not fall into the
                                // usage-indicator handling below.
                                break;
                            // The 61's Record Usage Indicator: "9" is a debit, anything else a credit.
                            case 15617:
                                // Compares side membership, not the texts themselves. "1" to "9"
                                // and "9" to "1" are true, so money moves; "1" to "2" and "9" to
                                // "9" are false, so the totals stay.
                                if ((oldValue == "9") != (newValue == "9"))
                                {
                                    // debitSign is +1 when the item becomes a debit and −1 when it
                                    // stops being one. The direction is taken from newValue, not
                                    // from item.IsDebit.
                                    int debitSign = (newValue == "9") ? 1 : -1;
                                    // Multiplying by an int sign needs decimal arithmetic, so the
                                    // total is cast to decimal and back to x9Amount. For an item
                                    // of 300 going from "1" to "9", the debit total rises by 300.
                                    bundle.DebitAmount_Calculated = (x9Amount)((decimal)bundle.DebitAmount_Calculated + debitSign * (decimal)item.Amount);
                                    // The credit total moves by the same amount the other way, so
                                    // the bundle's debit plus credit stays the same. In the
                                    // example the credit total falls by 300.
                                    bundle.CreditAmount_Calculated = (x9Amount)((decimal)bundle.CreditAmount_Calculated - debitSign * (decimal)item.Amount);
                                    // The item moves from one count to the other: credit to debit
                                    // adds 1 to the debit count.
                                    bundle.DebitItemCount_Calculated += debitSign;
                                    // …and takes 1 from the credit count. With debitSign −1 both
                                    // lines reverse, so the item count across the two sides is
                                    // unchanged.
                                    bundle.CreditItemCount_Calculated -= debitSign;
                                }
                                // Update75 is called on every 15617 edit, even when the side did
                                // not change. The DebitCreditChange hands the item and both texts
                                // to MoveBundleAmount.
                                StaticObjectData.Update75(item, new DebitCreditChange { item = item, change = change }.MoveBundleAmount);
                                break;
                        }
                    },
                    OnDelete = delegate (x9EnumerableObject target, x9EnumerableObject obj)
                    {
                        // Mirror of OnAdd for the same bundle. Each addition there has a
                        // subtraction here, so an add followed by a delete brings the figures back
                        // to where they started.
                        x9Bundle bundle = (x9Bundle)target;
                        // Non-item objects again get null here and are handled by the Record52
                        // test.
                        x9Item item = obj as x9Item;
                        // Objects that are neither items nor Record52 change nothing on removal,
                        // just as they changed nothing on addition.
                        if (item != null)
                        {
                            // Subtracts from the side IsDebit names now. If a 61 changed side
                            // since it was added, the 15617 case already moved its amount, so the
                            // amount is taken from the side that currently holds it.
                            if (item.IsDebit)
                            {
                                // Undoes the OnAdd example: a debit total of 1250 less an item of
                                // 250 leaves 1000.
                                bundle.DebitAmount_Calculated -= item.Amount;
                                // Takes back the one debit item OnAdd counted.
                                bundle.DebitItemCount_Calculated--;
                            }
                            else
                            {
                                // Credit items leave through the same path, including a 61 whose
                                // indicator is not "9".
                                bundle.CreditAmount_Calculated -= item.Amount;
                                // Keeps the credit count in step with the credit total above.
                                bundle.CreditItemCount_Calculated--;
                            }
                        }
                        else if (obj is Record52)
                        {
                            // Takes back the one image OnAdd added for this Record52.
                            bundle.ImageCount_Calculated--;
                        }
                    }
                } },
                { "x9CashLetter", new StaticObjectData {
                    Type = typeof(x9CashLetter),
                    ValidParents = new List<string> { "x9File" },
                    ValidChildren = new List<string> { "x9Bundle", "x9AccountTotals", "x9CreditItem_61", "10", "75", "85", "90" },
                    OnAdd = delegate (x9EnumerableObject target, x9EnumerableObject obj)
                    {
                        // Registered on x9CashLetter. Besides its own figures it sends bundle
                        // arrivals to the box summary and item arrivals to the routing number
                        // summary.
                        x9CashLetter cashLetter = (x9CashLetter)target;
                        // Computed before the tests, but it is used only when the object is not a
                        // bundle.
                        x9Item item = obj as x9Item;
                        // Bundles are tested first, so the item and Record52 branches only ever
                        // see objects that are not bundles.
                        if (obj is x9Bundle)
                        {
                            // The calculated side of the 90's Bundle Count (23041), whose Code is
                            // BundleCountMismatch.
                            cashLetter.BundleCount_Calculated++;
                            // Update75 is given the bundle itself and a lambda that increments
                            // BundleCount_Calculated on whatever value Update75 passes it, so
                            // bundle counts reach the box summary from this level.
                            StaticObjectData.Update75(obj, r75 => r75.BundleCount_Calculated++);
                        }
                        else if (item != null)
                        {
                            // The same side choice the bundle handler makes, so a cash letter's
                            // debit and credit figures gather those of every item added to it.
                            if (item.IsDebit)
                            {
                                // Pairs with the 90's Cash Letter Debit Total Amount (23049),
                                // which carries AmountMismatch.
                                cashLetter.DebitAmount_Calculated += item.Amount;
                                // Pairs with the 90's Cash Letter Debit Item Count (23048).
                                cashLetter.DebitItemCount_Calculated++;
                            }
                            else
                            {
                                // The credit side pairs with the 90's Cash Letter Credit Total
                                // Amount (23051), which is RequiredIfPresent.
                                cashLetter.CreditAmount_Calculated += item.Amount;
                                // Pairs with the 90's Cash Letter Credit Item Count (23050).
                                cashLetter.CreditItemCount_Calculated++;
                            }
                            // Hands Update85 the item, its RoutingNumber and the
                            // AddToCashLetterTotals method of an ItemTotals holding the item. Item
                            // arrivals reach the routing number summary only from this level; the
                            // bundle handler never calls Update85.
                            StaticObjectData.Update85(item, item.RoutingNumber, new ItemTotals { item = item }.AddToCashLetterTotals);
                        }
                        else if (obj is Record52)
                        {
                            // The calculated side of the 90's Cash Letter Image View Record Count
                            // (23044).
                            cashLetter.ImageCount_Calculated++;
                        }
                    },
                    OnModify = delegate (x9EnumerableObject target, BaseRecord rec, int field, string oldValue, string newValue)
                    {
                        // target is the cash letter that owns this entry.
                        x9CashLetter cashLetter = (x9CashLetter)target;
                        // As in the bundle handler, the edited 25, 31 or 61 record sits directly
                        // under its item, which is taken from rec.Parent.
                        x9Item item = rec.Parent as x9Item;
                        // Built for the callbacks handed to Update85, before the switch chooses a
                        // case.
                        ValueChange change = new ValueChange { oldValue = oldValue, newValue = newValue };
                        // Reacts to the same four keys as the bundle handler; any other field
                        // leaves the cash letter unchanged.
                        switch (field)
                        {
                            // The same three Item Amount keys: 6406 for record 25, 7940 for 31 and
                            // 15622 for 61.
                            case 6406:
                            case 7940:
                            case 15622:
                                // Adjusts only the side the item is on now; the 90's item counts
                                // do not move on an amount edit.
                                if (item.IsDebit)
                                    cashLetter.DebitAmount_Calculated = StaticObjectData.AdjustAmount(cashLetter.DebitAmount_Calculated, oldValue, newValue);
                                else
                                    cashLetter.CreditAmount_Calculated = StaticObjectData.AdjustAmount(cashLetter.CreditAmount_Calculated, oldValue, newValue);
                                // Amount edits reach the routing number summary only from this
                                // level, while the bundle handler sends them to Update75. Each
                                // summary is handed a given edit by one handler.
                                StaticObjectData.Update85(item, item.RoutingNumber, new AmountChange { item = item, change = change }.UpdateCashLetterTotals);
                                break;
                            // 15617 is 61 × 256 + 1, the Record Usage Indicator of the 61.
                            case 15617:
                                // The same side test as the bundle handler. Both levels move by
                                // the same amount, so the bundle and cash letter figures keep the
                                // same split between debit and credit.
                                if ((oldValue == "9") != (newValue == "9"))
                                {
                                    // +1 on becoming a debit and −1 on leaving debit, read from
                                    // newValue.
                                    int debitSign = (newValue == "9") ? 1 : -1;
                                    // Decimal arithmetic again, so the signed move can be applied
                                    // to the x9Amount total.
                                    cashLetter.DebitAmount_Calculated = (x9Amount)((decimal)cashLetter.DebitAmount_Calculated + debitSign * (decimal)item.Amount);
                                    // The credit side moves by the opposite amount, so the cash
                                    // letter's combined total stays the same.
                                    cashLetter.CreditAmount_Calculated = (x9Amount)((decimal)cashLetter.CreditAmount_Calculated - debitSign * (decimal)item.Amount);
                                    // The item's count moves to the new side…
                                    cashLetter.DebitItemCount_Calculated += debitSign;
                                    // …and leaves the old one, mirroring the bundle handler line
                                    // for line.
                                    cashLetter.CreditItemCount_Calculated -= debitSign;
                                }
                                // Called on every 15617 edit, side change or not, with
                                // MoveCashLetterAmount as the callback.
                                StaticObjectData.Update85(item, item.RoutingNumber, new DebitCreditChange { item = item, change = change }.MoveCashLetterAmount);
                                // Keys other than the four above fall out of the switch with no
                                // effect.
                                break;
                        }
                    },
                    OnDelete = delegate (x9EnumerableObject target, x9EnumerableObject obj)
                    {
                        // Mirror of OnAdd for the cash letter, including the calls to the box and
                        // routing number summaries.
                        x9CashLetter cashLetter = (x9CashLetter)target;
                        // Null for bundles and records, which the other tests handle.
                        x9Item item = obj as x9Item;
                        // Bundles are tested first, as in OnAdd, so a bundle never reaches the
                        // item branch.
                        if (obj is x9Bundle)
                        {
                            // Takes back the bundle count that OnAdd gave the cash letter.
                            cashLetter.BundleCount_Calculated--;
                            // …and the one it gave the box summary through the same Update75 path.
                            StaticObjectData.Update75(obj, r75 => r75.BundleCount_Calculated--);
                        }
                        else if (item != null)
                        {
                            // Subtracts from the side IsDebit names now, which matches the side
                            // holding the amount because the 15617 case moves it on each change of
                            // side.
                            if (item.IsDebit)
                            {
                                // Undoes the debit total addition made in OnAdd.
                                cashLetter.DebitAmount_Calculated -= item.Amount;
                                // Undoes the debit count addition made in OnAdd.
                                cashLetter.DebitItemCount_Calculated--;
                            }
                            else
                            {
                                // Undoes the credit total addition made in OnAdd.
                                cashLetter.CreditAmount_Calculated -= item.Amount;
                                // Undoes the credit count addition made in OnAdd.
                                cashLetter.CreditItemCount_Calculated--;
                            }
                            // RemoveFromCashLetterTotals is the counterpart of
                            // AddToCashLetterTotals in OnAdd, looked up by the same
                            // item.RoutingNumber.
                            StaticObjectData.Update85(item, item.RoutingNumber, new ItemTotals { item = item }.RemoveFromCashLetterTotals);
                        }
                        else if (obj is Record52)
                        {
                            // Takes back the image count that OnAdd gave for this Record52.
                            cashLetter.ImageCount_Calculated--;
                        }
                    }
                } },
                { "x9AccountTotals", new StaticObjectData {
                    Type = typeof(x9AccountTotals),
                    ValidParents = new List<string> { "x9CashLetter" },
                    ValidChildren = new List<string> { "40", "41" }
                } },
                { "x9CheckView", new StaticObjectData {
                    Type = typeof(x9CheckView),
                    ValidParents = new List<string> { "x9ForwardItem", "x9ReturnItem", "x9CreditItem_61" },
                    ValidChildren = new List<string> { "50", "52", "54", "55", "56", "64" }
                } },
                { "x9CreditItem_61", new StaticObjectData {
                    Type = typeof(x9CreditItem_61),
                    ValidParents = new List<string> { "x9Bundle", "x9CashLetter" },
                    ValidChildren = new List<string> { "x9CheckView", "61" }
                } },
                { "x9File", new StaticObjectData {
                    Type = typeof(x9File),
                    ValidChildren = new List<string> { "x9CashLetter", "01", "99" },
                    OnAdd = delegate (x9EnumerableObject target, x9EnumerableObject obj)
                    {
                        // At file level only four figures are kept: cash letter count, record
                        // count, item count and a debit total. There is no calculated credit
                        // total.
                        x9File file = (x9File)target;
                        // Null for cash letters and records; only the last branch uses it.
                        x9Item item = obj as x9Item;
                        // Each object is counted in at most one branch, tried in the order cash
                        // letter, record, item. An object that matches an earlier test is never
                        // tried against a later one.
                        if (obj is x9CashLetter)
                        {
                            // The calculated side of record 99's Cash Letter Count (25345).
                            file.CashLetterCount_Calculated++;
                        }
                        else if (obj is BaseRecord)
                        {
                            // Any BaseRecord adds one, the figure set against record 99's Total
                            // Record Count (25346).
                            file.RecordCount_Calculated++;
                        }
                        else if (item != null)
                        {
                            // Only debit amounts gather at file level, matching record 99's File
                            // Debit Total Amount (25348), the one amount there that carries
                            // AmountMismatch.
                            if (item.IsDebit)
                            {
                                // Same x9Amount addition as the lower levels; for example, 1000
                                // plus a debit of 250 gives 1250.
                                file.DebitAmount_Calculated += item.Amount;
                            }
                            // Sits outside the IsDebit test, so debit and credit items both add
                            // one to the figure for record 99's Total Item Count (25347).
                            file.ItemCount_Calculated++;
                        }
                    },
                    OnModify = delegate (x9EnumerableObject target, BaseRecord rec, int field, string oldValue, string newValue)
                    {
                        // target is the file that owns this entry.
                        x9File file = (x9File)target;
                        // The edited record's item, as in the lower handlers.
                        x9Item item = rec.Parent as x9Item;
                        // No ValueChange is built and no summary is called here; only the file's
                        // debit total can move.
                        switch (field)
                        {
                            // The same three Item Amount keys as the bundle and cash letter
                            // handlers.
                            case 6406:
                            case 7940:
                            case 15622:
                                // A credit amount edit leaves the file as it was, since only
                                // debits are totalled here.
                                if (item.IsDebit)
                                    file.DebitAmount_Calculated = StaticObjectData.AdjustAmount(file.DebitAmount_Calculated, oldValue, newValue);
                                // No count moves on an amount edit.
                                break;
                            // A 61's side change moves its amount into or out of the debit total.
                            // The item count stays, because it counts both sides.
                            case 15617:
                                // Same side-membership test as the lower levels, so all three
                                // levels move money on the same edits.
                                if ((oldValue == "9") != (newValue == "9"))
                                {
                                    // For example, "9" to "1" gives debitSign −1, so an item of
                                    // 300 is taken out of the debit total.
                                    int debitSign = (newValue == "9") ? 1 : -1;
                                    // Cast to decimal for the signed multiply and back to
                                    // x9Amount; no credit line follows because the file keeps no
                                    // credit figure.
                                    file.DebitAmount_Calculated = (x9Amount)((decimal)file.DebitAmount_Calculated + debitSign * (decimal)item.Amount);
                                }
                                // Other keys fall out of the switch with no effect.
                                break;
                        }
                    },
                    OnDelete = delegate (x9EnumerableObject target, x9EnumerableObject obj)
                    {
                        // Mirror of OnAdd at file level.
                        x9File file = (x9File)target;
                        // Null for cash letters and records, as in OnAdd.
                        x9Item item = obj as x9Item;
                        // The same branch order as OnAdd, so an object is taken out of the same
                        // figure it was added to.
                        if (obj is x9CashLetter)
                        {
                            // Takes back the cash letter count.
                            file.CashLetterCount_Calculated--;
                        }
                        else if (obj is BaseRecord)
                        {
                            // Takes back the record count for any BaseRecord.
                            file.RecordCount_Calculated--;
                        }
                        else if (item != null)
                        {
                            // Only debits leave the file total, as only debits entered it.
                            if (item.IsDebit)
                            {
                                // Subtracts the item's amount from the debit total, using the side
                                // IsDebit names now.
                                file.DebitAmount_Calculated -= item.Amount;
                            }
                            // Outside the IsDebit test, so every item, debit or credit, gives back
                            // its one count.
                            file.ItemCount_Calculated--;
                        }
                    }
                } },
                { "x9ForwardItem", new StaticObjectData {
                    Type = typeof(x9ForwardItem),
                    ValidParents = new List<string> { "x9Bundle" },
                    ValidChildren = new List<string> { "x9CheckView", "25", "26", "27", "28", "68" }
                } },
                { "x9ReturnItem", new StaticObjectData {
                    Type = typeof(x9ReturnItem),
                    ValidParents = new List<string> { "x9Bundle" },
                    ValidChildren = new List<string> { "x9CheckView", "31", "32", "33", "34", "35", "68" }
                } },
            };
            // Runs after all eight object entries are in the dictionary, so each gets the
            // back-reference.
            foreach (StaticObjectData o in Objects.Values)
            {
                // Lets each object description reach the standard that defined it, as the record
                // loop above does for layouts.
                o.Standard = this;
            }

            // Only what the standard's own field descriptions require of one record against another.
            RuleDescription[] rules =
            {
                new RuleDescription {
                    // The first of the two rules. Its expression text is parsed by the rule engine
                    // at Compile, not here. It is attached to Record50.RecordType with
                    // ampCode.RecordNotValidForRecordType, and Args names the record 10 indicator
                    // as its argument. The second rule compares record 52's sequence number with
                    // the item's.
                    Expression = "Record10.CashLetterRecordTypeIndicator in { 'i', 'f' }",
                    Target = "Record50.RecordType",
                    Code = ampCode.RecordNotValidForRecordType,
                    Args = "Record10.CashLetterRecordTypeIndicator",
                },
                new RuleDescription {
                    Expression = "Record52.ECEInstitutionItemSequenceNumber == item.SequenceNumber",
                    Target = "Record52.ECEInstitutionItemSequenceNumber",
                    Code = ampCode.ItemSequenceNumberMismatch,
                    Args = "item.SequenceNumber",
                },
            };

            // Set before RuleEngine.Compile runs, so any read of IsLoaded during compilation sees
            // true.
            IsLoaded = true;

            // Compiled last: the rules name records and fields defined above.
            RuleEngine.Compile(this, rules);
        }
    }
}
