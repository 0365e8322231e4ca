/*
 * Describes one check-image file standard to the x9View library as static tables. Eleven record
 * layouts (01, 10, 20, 25, 50, 52, 61, 68, 70, 90, 99) give each field's key, width, character
 * type, default and validator. Six container descriptions (file, cash letter, bundle, credit item,
 * forward item, check view) say which children each may hold. When records are generated,
 * OnGenerate callbacks copy routing numbers, dates and sequence numbers from the file header, the
 * enclosing containers or check-view data. OnAdd, OnModify and OnDelete callbacks keep running
 * counts and amounts in step as objects change. Load installs the tables on the instance, sends
 * record codes it has no layout for to other standards, and compiles the cross-record rules.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using x9View;
using Fields = x9View.Fields;
using Validation_Rules = x9View.Validation_Rules;

namespace Specification
{

	/// <summary>
	/// Standard subclass whose identity comes from the overridden properties and whose behaviour
	/// comes from the static tables that Load installs into Records, UnsupportedRecords and
	/// Objects. The tables are static, so every instance shares the same StaticRecordData and
	/// StaticObjectData objects. Load sets their Standard back-reference to the instance doing the
	/// loading, so after several instances load, those objects point at the last one.
	/// </summary>
	class PrivaVio : Standard
	{

		public override string Name { get { return "PrivaVio"; } }
		public override string Description { get { return "PrivaVio WFB"; } } 
		public override string Abbreviation { get { return "wfb"; } } 
		/// <summary>
		/// Code "03" is the same value that IsValid_Version accepts and that record 01's Standard
		/// Level field defaults to, so a newly created header states this standard's level.
		/// </summary>
		public override string Code { get { return "03"; } } 
		/// <summary>
		/// Is937 is true. This fits the UnsupportedRecords table in Load, which hands most record
		/// codes lacking a layout here to Standard.Normal_937.
		/// </summary>
		public override bool Is937 { get { return true; } }

        /// <summary>
        /// Parses the text with DateTime.TryParseExact and the exact format "HHmm": two hour digits
        /// from 00 to 23 followed by two minute digits. "0930" and "2359" give Valid. "2400" (no
        /// hour 24) and "12:30" (the colon is not in the format) give Error. The null provider
        /// means the current culture's format info is used. AssumeLocal only shapes the parsed
        /// DateTime, which is thrown away; only success or failure reaches the result.
        /// </summary>
        private static eObjectState ValidateTime(string s)
        {
            DateTime time;
            if (!DateTime.TryParseExact(s, "HHmm", null, DateTimeStyles.AssumeLocal, out time))
            {
                return eObjectState.Error;
            }
            return eObjectState.Valid;
        }

        /// <summary>
        /// Each Field.Type pairs the regex a field's text has to match with a JustifyType for
        /// padding, and a Message naming the accepted characters. Alpha allows letters and spaces
        /// and AlphaNumeric adds digits. Both classes are written with lowercase a-z while the
        /// messages say A-Z. Both are left-justified and blank-filled, so a short value carries
        /// trailing spaces.
        /// </summary>
        static Field.Type          Alpha = new Field.Type { Name = "Alpha", Pattern = "^[a-z ]+$", JustifyType = JustifyType.LeftJustifyBlankFilled, Message = "A-Z or blank" };
        static Field.Type   AlphaNumeric = new Field.Type { Name = "AlphaNumeric", Pattern = "^[a-z\\d ]+$", JustifyType = JustifyType.LeftJustifyBlankFilled, Message = "A-Z, 0-9 or blank" };
        /// <summary>
        /// Adds printable ASCII punctuation to AlphaNumeric. In this ordinary (non-verbatim) C#
        /// string each backslash is doubled. The regex therefore receives \- for a literal hyphen
        /// and \[ \\ \] for the square brackets and the backslash, which would otherwise end or
        /// break the character class.
        /// </summary>
        static Field.Type AlphaNumericSpecial = new Field.Type { Name = "AlphaNumericSpecial", Pattern = "^[a-z\\d !\"#$%&'()*+,\\-./:;<=>?@\\[\\\\\\]^_`{|}~]+$", JustifyType = JustifyType.LeftJustifyBlankFilled, Message = "any printable character" };
        /// <summary>
        /// IsBlank marks the all-space type. Its pattern ^ +$ needs at least one character and
        /// accepts spaces only. A four-character field holding four spaces matches; "AB  " or an
        /// empty string does not. Most User Field and Reserved fields in the layouts below use it.
        /// </summary>
        static Field.Type          Blank = new Field.Type { Name = "Blank", IsBlank = true, Pattern = @"^ +$", JustifyType = JustifyType.LeftJustifyBlankFilled, Message = "blank" };
        /// <summary>
        /// Digits only, right-justified and zero-filled. A padded value therefore has to carry
        /// leading zeros, e.g. 0000000123 in a 10-character amount field. A blank anywhere,
        /// including a trailing pad, fails the pattern.
        /// </summary>
        static Field.Type        Numeric = new Field.Type { Name = "Numeric", Pattern = @"^\d+$", JustifyType = JustifyType.RightJustifyZeroFilled, Message = "0-9 right justified and zero filled" };
        /// <summary>
        /// One run of digits with optional blanks on either side, left-justified and blank-filled.
        /// "12      ", "  0001" and "00000000" match. "1 2" fails because blanks may only surround
        /// the digits. An all-blank value fails because \d+ needs at least one digit.
        /// </summary>
        static Field.Type   NumericBlank = new Field.Type { Name = "NumericBlank", Pattern = @"^ *\d+ *$", JustifyType = JustifyType.LeftJustifyBlankFilled, Message = "0-9 left justified and filled with blanks" };
        /// <summary>
        /// These three types share one pattern: any character outside the ranges 0x00-0x1F and A-Z,
        /// so digits, blanks and symbols pass. They differ in Name and JustifyType.
        /// NumericBlankSpecial and the MICR variant right-justify with blanks. The _None variant,
        /// used by record 61's 17-character credit account number, asks for no justification.
        /// </summary>
        static Field.Type NumericBlankSpecial = new Field.Type { Name = "NumericBlankSpecial", Pattern = @"^[^\x00-\x1FA-Z]+$", JustifyType = JustifyType.RightJustifyBlankFilled, Message = "printable characters except alpha" };
        static Field.Type NumericBlankSpecial_None = new Field.Type { Name = "NumericBlankSpecial_None", Pattern = @"^[^\x00-\x1FA-Z]+$", JustifyType = JustifyType.None, Message = "printable characters except alpha" };
        /// <summary>
        /// Used by the MICR-line fields of record 25: Auxiliary OnUs (15), the payor routing check
        /// digit (1) and OnUs (20).
        /// </summary>
        static Field.Type NumericBlankSpecialMICR = new Field.Type { Name = "NumericBlankSpecialMICR", Pattern = @"^[^\x00-\x1FA-Z]+$", JustifyType = JustifyType.RightJustifyBlankFilled, Message = "printable characters except alpha" };

        /// <summary>
        /// Each Validator holds a Fail test: the field's value is checked against its Pattern, and
        /// Message states the accepted form for display. ArchiveType takes one letter from A to I.
        /// Record 25's Archive Type Indicator defaults to B, the value its message recommends.
        /// </summary>
        static Validator IsValid_ArchiveType = new Validator { Fail = new Test { Pattern = @"^[A-I]$", Message = "A - I, B is recommended" } };
        static Validator IsValid_CashLetterID = new Validator { Fail = new Test { Pattern = @"2\d{7}", Message = "2NNNnnnn" } };
        /// <summary>
        /// Accepts exactly "01". It is used by the Collection Type of both record 10 and record 20,
        /// and each defaults to "01".
        /// </summary>
        static Validator IsValid_CollectionType = new Validator { Fail = new Test { Pattern = @"^01$", Message = "01" } };
        /// <summary>
        /// One character: blank, 5, 6 or 9. Used by record 25's Conversion Indicator, which is
        /// RequiredIfPresent and one character wide.
        /// </summary>
        static Validator IsValid_ConversionIndicator = new Validator { Fail = new Test { Pattern = @"^[ 569]$", Message = "blank, 5, 6 or 9" } };
        /// <summary>
        /// A zero followed by 1-5, so "01" to "05". "05" passes; "06", "10" and "1 " fail. Records
        /// 20 and 52 default their Cycle Number to "01".
        /// </summary>
        static Validator IsValid_CycleNumber = new Validator { Fail = new Test { Pattern = @"^0[1-5]$", Message = "01-05" } };
        static Validator IsValid_DestinationName = new Validator { Fail = new Test { Pattern = @"^PrivaVio Bank  $", Message = "PrivaVio Bank  " } };
        /// <summary>
        /// Accepts one exact nine-digit value. The destination routing fields of records 01, 10 and
        /// 20 all default to it, so a freshly built file passes here unless that value is edited.
        /// </summary>
        static Validator IsValid_DestinationRoutingNumber = new Validator { Fail = new Test { Pattern = @"^121000248$", Message = "121000248" } };
        /// <summary>
        /// Accepts only G. Records 10 and 25 default their documentation type fields to "G".
        /// </summary>
        static Validator IsValid_DocumentationType = new Validator { Fail = new Test { Pattern = @"^G$", Message = "G" } };
        /// <summary>
        /// One character, blank or 4. Record 25's External Processing Code defaults to "4".
        /// </summary>
        static Validator IsValid_ExternalProcessingCode = new Validator { Fail = new Test { Pattern = @"^[ 4]$", Message = "blank or 4" } };
        /// <summary>
        /// One letter from c, d, e, h, i. Record 10's Fed Work Type defaults to "C".
        /// </summary>
        static Validator IsValid_FedWorkType = new Validator { Fail = new Test { Pattern = @"^[cdehi]$", Message = "C, D, E, H or I" } };
        /// <summary>
        /// Exactly one letter or digit, so a blank modifier fails. Record 01 defaults the File ID
        /// Modifier to "1", the value the message recommends.
        /// </summary>
        static Validator IsValid_FileIDModifier = new Validator { Fail = new Test { Pattern = @"^[a-z0-9]$", Message = "recommend 1, must be non-blank" } };
        /// <summary>
        /// Accepts exactly "W01", which is also record 68's default Format Type Version Level.
        /// </summary>
        static Validator IsValid_FormatTypeVersionLevel = new Validator { Fail = new Test { Pattern = @"^W01$", Message = "W01" } };
        /// <summary>
        /// Only "1". Record 50's Image Indicator is one digit and defaults to it.
        /// </summary>
        static Validator IsValid_ImageIndicator = new Validator { Fail = new Test { Pattern = @"^1$", Message = "1" } };
        /// <summary>
        /// Only "5". Record 68's Owner Identifier Indicator defaults to it. The Owner Identifier
        /// field names this field (0x4401) as its FieldTypeField.
        /// </summary>
        static Validator IsValid_OwnerIdentifierIndicator = new Validator { Fail = new Test { Pattern = @"^5$", Message = "5" } };
        /// <summary>
        /// Eight digits whose first is 0, 1, 2, 3 or 8. This matches record 25's eight-character
        /// Payor Bank Routing Number, whose ninth digit sits in the separate check-digit field
        /// 0x1904 linked through CheckDigitField. Example: "01234567" passes, while "41234567"
        /// fails on its first digit.
        /// </summary>
        static Validator IsValid_PayorBankRoutingNumber = new Validator { Fail = new Test { Pattern = @"^[01238]\d{7}$", Message = "must begin with 0, 1, 2, 3 or 8" } };
        static Validator IsValid_PostingBankRoutingNumber = new Validator { Fail = new Test { Pattern = @"^500000377|584507414$", Message = "500000377 or 584507414" } };
        /// <summary>
        /// Two blanks followed by 6586, six characters in all. That is the full DataLength of
        /// record 61's Process Control field, which defaults to this same text. It also sets
        /// JustifyError to x9Code.None.
        /// </summary>
        static Validator IsValid_ProcessControl = new Validator { Fail = new Test { Pattern = @"^  6586$", Message = "  6586" } };
        /// <summary>
        /// Only the letter I. This test sets IgnoreCase to false; apart from IsValid_Uppercase, the
        /// other validators here leave it unset. Record 10's Cash Letter Record Type defaults to
        /// "I".
        /// </summary>
        static Validator IsValid_RecordType = new Validator { Fail = new Test { Pattern = @"^I$", IgnoreCase = false, Message = "I" } };
        /// <summary>
        /// One character, p or t. Record 01's Test File Indicator defaults to "P".
        /// </summary>
        static Validator IsValid_TestFileIndicator = new Validator { Fail = new Test { Pattern = @"^[pt]$", Message = "P or T" } };
        /// <summary>
        /// Capital letters, digits, blank and printable punctuation, with IgnoreCase set to false.
        /// The quote, apostrophe and square brackets are given as \x escapes inside the verbatim
        /// string. A lowercase letter is outside the class, so a name such as "Smith" fails while
        /// "SMITH" passes. Record 68's ACH Individual Name uses it.
        /// </summary>
        static Validator IsValid_Uppercase = new Validator { Fail = new Test { Pattern = @"^[A-Z\d !\x22#$%&\x27()*+,\-./:;<=>?@\x5b\\\x5d^_`{|}~]+$", Message = "Must be uppercase", IgnoreCase = false } };
        static Validator IsValid_UserDataFormatType = new Validator { Fail = new Test { Pattern = @"^(I00[1-8])|(D02[1-378])|(C04[1-3])$", Message = "I001-I008 or D021-D023, D027, D028 or C041-C043" } };
        /// <summary>
        /// Only "03", matching Code and record 01's Standard Level default.
        /// </summary>
        static Validator IsValid_Version = new Validator { Fail = new Test { Pattern = @"^03$", Message = "03" } };
        /// <summary>
        /// Only "3". Record 61's Source Of Work Code defaults to it.
        /// </summary>
        static Validator IsValid_WorkCode = new Validator { Fail = new Test { Pattern = @"^3$", Message = "3" } };
        
        /// <summary>
        /// File header layout. It has fourteen fields keyed 0x0100 to 0x010d: the byte above the
        /// low one carries the record number (1) and the low byte a field number. DataLengths add
        /// up to 80 characters (2+2+1+9+9+8+4+1+18+18+1+2+4+1). It may only sit under x9File. The
        /// origin routing number has no default because OnGenerate fills it from the first cash
        /// letter.
        /// </summary>
        static StaticRecordData Record01 = new StaticRecordData
        { 
            RecordNumber = 1, 
            RecordValidation = ValidationCriteria.Required,
            Type = typeof(x9View.Record01), 
            ValidParents = new List<string> { "x9File" }, 
            FieldDescriptors = new List<KeyValuePair<int, Field>>
            {
                new KeyValuePair<int, Field> (0x0100, new Field
                    { Label = "Record Type",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 2 }),
                new KeyValuePair<int, Field> (0x0101, new Fields.Number
                    { Label = "Standard Level",
                        Default = "03",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_Version,
                        IsWarning = true,
                        DataType = Numeric,
                        DataLength = 2 }),
                new KeyValuePair<int, Field> (0x0102, new Field
                    { Label = "Test File Indicator",
                        Default = "P",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_TestFileIndicator,
                        DataType = Alpha,
                        DataLength = 1 }),
                new KeyValuePair<int, Field> (0x0103, new Fields.RoutingNumber
                    { Label = "Immediate Destination Routing Number",
                        Default = "121000248",
                        ValidationCriteria = ValidationCriteria.Required,
                        Style = Fields.RoutingNumberStyle.NNNNNNNNN,
                        Validator = IsValid_DestinationRoutingNumber,
                        DataType = Numeric,
                        DataLength = 9 }),
                new KeyValuePair<int, Field> (0x0104, new Fields.RoutingNumber
                    { Label = "Immediate Origin Routing Number",
                        ValidationCriteria = ValidationCriteria.Required,
                        Style = Fields.RoutingNumberStyle.NNNNNNNNN,
                        DataType = Numeric,
                        DataLength = 9 }),
                new KeyValuePair<int, Field> (0x0105, new Fields.Date
                    { Label = "File Creation Date",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 8 }),
                new KeyValuePair<int, Field> (0x0106, new Fields.Time
                    { Label = "File Creation Time",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 4 }),
                new KeyValuePair<int, Field> (0x0107, new Field
                    { Label = "Resend Indicator",
                        Default = "N",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_N,
                        DataType = Alpha,
                        DataLength = 1 }),
                new KeyValuePair<int, Field> (0x0108, new Field
                    { Label = "Immediate Destination Name",
                        Default = "PrivaVio Bank  ",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_DestinationName,
                        IsWarning = true,
                        DataType = Alpha,
                        DataLength = 18 }),
                new KeyValuePair<int, Field> (0x0109, new Field
                    { Label = "Immediate Origin Name",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = AlphaNumeric,
                        DataLength = 18 }),
                new KeyValuePair<int, Field> (0x010a, new Field
                    { Label = "File ID Modifier",
                        Default = "1",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_FileIDModifier,
                        IsWarning = true,
                        DataType = AlphaNumeric,
                        DataLength = 1 }),
                new KeyValuePair<int, Field> (0x010b, new Field
                    { Label = "Country Code",
                        Default = "US",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_CountryCode,
                        IsWarning = true,
                        DataType = Alpha,
                        DataLength = 2 }),
                new KeyValuePair<int, Field> (0x010c, new Field
                    { Label = "User Field",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 4 }),
                new KeyValuePair<int, Field> (0x010d, new Field
                    { Label = "Reserved",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 1 })
            },
            OnGenerate = rec => {
                
                        // Scans the file's components for the first x9CashLetter and copies its
                        // ECERoutingNumber into the header's ImmediateOriginRoutingNumber. Later
                        // records (10, 20) copy that header value in turn. The break keeps a file
                        // with several cash letters on the first one's routing number. With no
                        // cash letter, the header field keeps whatever it held.
                        x9View.x9File file = rec.File;
                        // The cast throws InvalidCastException if the record passed in is not a
                        // Record01. Only this layout's Type is Record01, so that holds when this
                        // callback is reached through this table.
                        x9View.Record01 header = (x9View.Record01) rec;
                        
                        foreach (x9View.x9EnumerableObject o in file.Components)
                        {
                            if (o is x9View.x9CashLetter)
                            {
                                x9View.x9CashLetter cashLetter = (x9View.x9CashLetter) o;
                                header.ImmediateOriginRoutingNumber = cashLetter.ECERoutingNumber;
                                break;
                            }
                        }
                        
            }
        };

        /// <summary>
        /// Cash letter header layout. It has fifteen fields keyed 0xA00 to 0xA0E, with 0x0A (10)
        /// above the low byte, and widths summing to 80 (2+2+9+9+8+8+4+1+1+8+14+10+1+2+1). The
        /// business date is RequiredIfPresent and typed NumericBlank, so it may hold blanks. The
        /// Cash Letter ID default 20000001 fits "2 then seven digits", and its last four
        /// characters, 0001, satisfy the CashLetterIDZero rule in Load.
        /// </summary>
        static StaticRecordData Record10 = new StaticRecordData
        { 
            RecordNumber = 10, 
            RecordValidation = ValidationCriteria.Required,
            Type = typeof(x9View.Record10), 
            ValidParents = new List<string> { "x9CashLetter" }, 
            FieldDescriptors = new List<KeyValuePair<int, Field>>
            {
                new KeyValuePair<int, Field> (0xA00, new Field
                    { Label = "Record Type",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 2 }),
                new KeyValuePair<int, Field> (0xA01, new Fields.Number
                    { Label = "Collection Type",
                        Default = "01",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_CollectionType,
                        DataType = Numeric,
                        DataLength = 2 }),
                new KeyValuePair<int, Field> (0xA02, new Fields.RoutingNumber
                    { Label = "Destination Routing Number",
                        Default = "121000248",
                        ValidationCriteria = ValidationCriteria.Required,
                        Style = Fields.RoutingNumberStyle.NNNNNNNNN,
                        Validator = IsValid_DestinationRoutingNumber,
                        DataType = Numeric,
                        DataLength = 9 }),
                new KeyValuePair<int, Field> (0xA03, new Fields.RoutingNumber
                    { Label = "ECE Institution Routing Number",
                        ValidationCriteria = ValidationCriteria.Required,
                        Style = Fields.RoutingNumberStyle.NNNNNNNNN,
                        DataType = Numeric,
                        DataLength = 9 }),
                new KeyValuePair<int, Field> (0xA04, new Fields.Date
                    { Label = "Cash Letter Business Date",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        DataType = NumericBlank,
                        DataLength = 8 }),
                new KeyValuePair<int, Field> (0xA05, new Fields.Date
                    { Label = "Cash Letter Creation Date",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 8 }),
                new KeyValuePair<int, Field> (0xA06, new Fields.Time
                    { Label = "Cash Letter Creation Time",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 4 }),
                new KeyValuePair<int, Field> (0xA07, new Field
                    { Label = "Cash Letter Record Type",
                        Default = "I",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_RecordType,
                        IsWarning = true,
                        DataType = Alpha,
                        DataLength = 1 }),
                new KeyValuePair<int, Field> (0xA08, new Field
                    { Label = "Cash Letter Documentation Type",
                        Default = "G",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_DocumentationType,
                        IsWarning = true,
                        DataType = Alpha,
                        DataLength = 1 }),
                new KeyValuePair<int, Field> (0xA09, new Field
                    { Label = "Cash Letter ID",
                        Default = "20000001",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_CashLetterID,
                        DataType = AlphaNumeric,
                        DataLength = 8 }),
                new KeyValuePair<int, Field> (0xA0A, new Field
                    { Label = "Originator Contact Name",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        IsWarning = true,
                        DataType = AlphaNumericSpecial,
                        DataLength = 14 }),
                new KeyValuePair<int, Field> (0xA0B, new Field
                    { Label = "Originator Contact Phone Number",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        IsWarning = true,
                        DataType = Numeric,
                        DataLength = 10 }),
                new KeyValuePair<int, Field> (0xA0C, new Field
                    { Label = "Fed Work Type",
                        Default = "C",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_FedWorkType,
                        IsWarning = true,
                        DataType = Alpha,
                        DataLength = 1 }),
                new KeyValuePair<int, Field> (0xA0D, new Field
                    { Label = "User Field",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 2 }),
                new KeyValuePair<int, Field> (0xA0E, new Field
                    { Label = "Reserved",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 1 })
            },
            OnGenerate = rec => {
                
                        // Reads the routing number from the file's header record instead of
                        // searching the file again. The value copied is whatever record 01 holds
                        // at this moment, so the two agree only if the header was generated first
                        // or is edited to match. The ValueDoesNotMatchFile rule in Load compares
                        // them.
                        x9View.Record01 header = (x9View.Record01) rec.File.Header;
                        x9View.Record10 cashLetterHeader = (x9View.Record10) rec;

                        // ECEInstitutionRoutingNumber has no default in the layout above; this
                        // assignment is where a generated cash letter header gets it.
                        cashLetterHeader.ECEInstitutionRoutingNumber = header.ImmediateOriginRoutingNumber;
                        
            }
        };

        /// <summary>
        /// Bundle header layout. It has twelve fields keyed 0x1400 to 0x140C (0x14 is 20), with no
        /// 0x140A. Widths sum to 80: 2+2+9+9+8+8+10+4+2+9+5+12. Bundle ID and Bundle Sequence
        /// Number are RequiredIfPresent. The Business Date is NumericBlank and is filled by
        /// OnGenerate from the first usable check view in the bundle.
        /// </summary>
        static StaticRecordData Record20 = new StaticRecordData
        { 
            RecordNumber = 20, 
            RecordValidation = ValidationCriteria.Required,
            Type = typeof(x9View.Record20), 
            ValidParents = new List<string> { "x9Bundle" }, 
            FieldDescriptors = new List<KeyValuePair<int, Field>>
            {
                new KeyValuePair<int, Field> (0x1400, new Field
                    { Label = "Record Type",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 2 }),
                new KeyValuePair<int, Field> (0x1401, new Fields.Number
                    { Label = "Collection Type",
                        Default = "01",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_CollectionType,
                        DataType = Numeric,
                        DataLength = 2 }),
                new KeyValuePair<int, Field> (0x1402, new Fields.RoutingNumber
                    { Label = "Destination Routing Number",
                        Default = "121000248",
                        ValidationCriteria = ValidationCriteria.Required,
                        Style = Fields.RoutingNumberStyle.NNNNNNNNN,
                        Validator = IsValid_DestinationRoutingNumber,
                        DataType = Numeric,
                        DataLength = 9 }),
                new KeyValuePair<int, Field> (0x1403, new Fields.RoutingNumber
                    { Label = "ECE Institution Routing Number",
                        ValidationCriteria = ValidationCriteria.Required,
                        Style = Fields.RoutingNumberStyle.NNNNNNNNN,
                        DataType = Numeric,
                        DataLength = 9 }),
                new KeyValuePair<int, Field> (0x1404, new Fields.Date
                    { Label = "Bundle Business Date",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        DataType = NumericBlank,
                        DataLength = 8 }),
                new KeyValuePair<int, Field> (0x1405, new Fields.Date
                    { Label = "Bundle Creation Date",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 8 }),
                new KeyValuePair<int, Field> (0x1406, new Field
                    { Label = "Bundle ID",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        IsWarning = true,
                        DataType = AlphaNumeric,
                        DataLength = 10 }),
                new KeyValuePair<int, Field> (0x1407, new Fields.Number
                    { Label = "Bundle Sequence Number",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        IsWarning = true,
                        DataType = AlphaNumeric,
                        DataLength = 4 }),
                new KeyValuePair<int, Field> (0x1408, new Field
                    { Label = "Cycle Number",
                        Default = "01",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_CycleNumber,
                        IsWarning = true,
                        DataType = AlphaNumeric,
                        DataLength = 2 }),
                new KeyValuePair<int, Field> (0x1409, new Fields.RoutingNumber
                    { Label = "Return Location Routing Number",
                        ValidationCriteria = ValidationCriteria.Required,
                        Style = Fields.RoutingNumberStyle.NNNNNNNNN,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 9 }),
                new KeyValuePair<int, Field> (0x140B, new Field
                    { Label = "User Field",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 5 }),
                new KeyValuePair<int, Field> (0x140C, new Field
                    { Label = "Reserved",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 12 })
            },
            OnGenerate = rec => {
                
                        x9View.Record01 header = (x9View.Record01) rec.File.Header;
                        x9View.Record20 bundleHeader = (x9View.Record20) rec;

                        // Same copy from record 01 as in record 10, checked by its own
                        // ValueDoesNotMatchFile rule in Load.
                        bundleHeader.ECEInstitutionRoutingNumber = header.ImmediateOriginRoutingNumber;

                        // found carries the inner loop's break out to the outer loop. The business
                        // date comes from the first x9CheckView whose Data exists and is not
                        // IsGenerated, searching items in the bundle's order and each item's
                        // components in order. Views with missing or generated data are passed
                        // over. If none qualifies, BusinessDate keeps its previous value.
                        bool found = false;
                        // The bundle's Parent is enumerated as plain objects and filtered with as.
                        // Anything that is not an x9Item is skipped without error, and so are
                        // non-check-view components of an item.
                        foreach (object o in bundleHeader.Parent)
                        {
                            x9View.x9Item item = o as x9View.x9Item;

                            if (item != null)
                            {
                                foreach (object o2 in item.Components)
                                {
                                    x9View.x9CheckView checkView = o2 as x9View.x9CheckView;
                                    // Data is tested for null before IsGenerated is read, so a
                                    // check view without data is skipped instead of throwing.
                                    if (checkView != null && checkView.Data != null && !checkView.Data.IsGenerated)
                                    {
                                        // Record 52's Bundle Business Date is checked against this
                                        // field by the ValueDoesNotMatchBundle rule in Load.
                                        // Copying it from a check view's data ties the bundle
                                        // header to the value the images carry.
                                        bundleHeader.BusinessDate = checkView.Data.BundleBusinessDate;
                                        found = true;
                                        break;
                                    }
                                }
                                if (found)
                                {
                                    break;
                                }
                            }
                        }
                        
            }
        };

        /// <summary>
        /// Forward item detail layout. It has fifteen fields (0x19 is 25); keys are not ascending,
        /// since 0x190F sits between 0x1909 and 0x190B and 0x190A is absent. Widths sum to 80:
        /// 2+15+1+8+1+20+10+15+1+1+1+1+2+1+1. The 8-character payor routing number and its check
        /// digit field are linked by CheckDigitField. The file's callbacks watch key 0x1902 for RCC
        /// counts and 0x1906 for amounts.
        /// </summary>
        static StaticRecordData Record25 = new StaticRecordData
        { 
            RecordNumber = 25, 
            RecordValidation = ValidationCriteria.Required,
            Type = typeof(x9View.Record25), 
            ValidParents = new List<string> { "x9ForwardItem" }, 
            FieldDescriptors = new List<KeyValuePair<int, Field>>
            {
                new KeyValuePair<int, Field> (0x1900, new Field
                    { Label = "Record Type",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 2 }),
                new KeyValuePair<int, Field> (0x1901, new Field
                    { Label = "Auxiliary OnUs",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        DataType = NumericBlankSpecialMICR,
                        DataLength = 15 }),
                new KeyValuePair<int, Field> (0x1902, new Fields.Number
                    { Label = "External Processing Code",
                        Default = "4",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        Validator = IsValid_ExternalProcessingCode,
                        DataType = AlphaNumericSpecial,
                        DataLength = 1 }),
                new KeyValuePair<int, Field> (0x1903, new Fields.RoutingNumber
                    { Label = "Payor Bank Routing Number",
                        ValidationCriteria = ValidationCriteria.Required,
                        CheckDigitField = 0x1904,
                        Style = Fields.RoutingNumberStyle.TTTTAAAAC,
                        Validator = IsValid_PayorBankRoutingNumber,
                        BelongsToItem = true,
                        DataType = Numeric,
                        DataLength = 8 }),
                new KeyValuePair<int, Field> (0x1904, new Fields.Number
                    { Label = "Payor Bank Routing Number Check Digit",
                        Default = "0",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = NumericBlankSpecialMICR,
                        DataLength = 1 }),
                new KeyValuePair<int, Field> (0x1905, new Field
                    { Label = "OnUs",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = NumericBlankSpecialMICR,
                        DataLength = 20 }),
                new KeyValuePair<int, Field> (0x1906, new Fields.Amount
                    { Label = "Item Amount",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 10 }),
                new KeyValuePair<int, Field> (0x1907, new Field
                    { Label = "Item Sequence Number",
                        ValidationCriteria = ValidationCriteria.Required,
                        JustificationFieldType = JustificationFieldType.ItemSequenceNumber,
                        DataType = NumericBlank,
                        DataLength = 15 }),
                new KeyValuePair<int, Field> (0x1908, new Field
                    { Label = "Documentation Type",
                        Default = "G",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_DocumentationType,
                        DataType = Alpha,
                        DataLength = 1 }),
                new KeyValuePair<int, Field> (0x1909, new Field
                    { Label = "Return Acceptance Indicator",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Blank,
                        DataLength = 1 }),
                new KeyValuePair<int, Field> (0x190F, new Fields.Number
                    { Label = "Conversion Indicator",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        Validator = IsValid_ConversionIndicator,
                        DataType = NumericBlank,
                        DataLength = 1 }),
                new KeyValuePair<int, Field> (0x190B, new Field
                    { Label = "BOFD Indicator",
                        Default = "U",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_YNU,
                        IsWarning = true,
                        DataType = Alpha,
                        DataLength = 1 }),
                new KeyValuePair<int, Field> (0x190C, new Fields.Number
                    { Label = "Check Detail Record Addendum Count",
                        ConvertValue = "00",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_0,
                        DataType = Numeric,
                        DataLength = 2 }),
                new KeyValuePair<int, Field> (0x190D, new Field
                    { Label = "Correction Indicator",
                        Default = "0",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        Validator = IsValid_0to4,
                        DataType = NumericBlank,
                        DataLength = 1 }),
                new KeyValuePair<int, Field> (0x190E, new Field
                    { Label = "Archive Type Indicator",
                        Default = "B",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_ArchiveType,
                        DataType = Alpha,
                        DataLength = 1 })
            },
            OnGenerate = rec => {
                
						// Takes the ECE item sequence number from the first x9CheckView among the
						// item's components whose Data exists and is not IsGenerated. Views
						// flagged IsGenerated are passed over. If none qualifies, the field keeps
						// its value. Record 52's sequence number is later compared with this one
						// by the ItemSequenceNumberMismatch rule.
						x9View.x9Item item = rec.Item;
                        x9View.Record25 detail = (x9View.Record25) rec;

                        // Components are cast to x9EnumerableObject in the foreach itself, so a
                        // component of another type would throw here. The is test then picks check
                        // views out of the rest.
                        foreach (x9View.x9EnumerableObject o in item.Components)
                        {
                            if (o is x9View.x9CheckView)
                            {
                                x9View.x9CheckView checkView = (x9View.x9CheckView) o;
                                if (checkView.Data != null && !checkView.Data.IsGenerated)
                                {
                                    detail.ECEItemSequenceNumber = checkView.Data.ECEInstitutionItemSequenceNumber;
                                    break;
                                }
                            }
                        }
                        
            }
        };

        /// <summary>
        /// Image view detail layout. It has seventeen fields (0x32 is 50) whose widths add to 80:
        /// 2+1+9+8+2+2+7+1+2+1+2+5+7+7+1+8+15. Keys are not in list order; 0x3210 comes before
        /// 0x320C. It sits under an x9CheckView, so each view carries its own record 50. The image
        /// size and view side are derived in OnGenerate.
        /// </summary>
        static StaticRecordData Record50 = new StaticRecordData
        { 
            RecordNumber = 50, 
            RecordValidation = ValidationCriteria.Required,
            Type = typeof(x9View.Record50), 
            ValidParents = new List<string> { "x9CheckView" }, 
            FieldDescriptors = new List<KeyValuePair<int, Field>>
            {
                new KeyValuePair<int, Field> (0x3200, new Field
                    { Label = "Record Type",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 2 }),
                new KeyValuePair<int, Field> (0x3201, new Fields.Number
                    { Label = "Image Indicator",
                        Default = "1",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_ImageIndicator,
                        DataType = Numeric,
                        DataLength = 1 }),
                new KeyValuePair<int, Field> (0x3202, new Fields.RoutingNumber
                    { Label = "Image Creator Routing Number",
                        ValidationCriteria = ValidationCriteria.Required,
                        Style = Fields.RoutingNumberStyle.NNNNNNNNN,
                        BelongsToItem = true,
                        DataType = Numeric,
                        DataLength = 9 }),
                new KeyValuePair<int, Field> (0x3203, new Fields.Date
                    { Label = "Image Creator Date",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 8 }),
                new KeyValuePair<int, Field> (0x3204, new Field
                    { Label = "Image View Format",
                        Default = "00",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_0,
                        DataType = NumericBlank,
                        DataLength = 2 }),
                new KeyValuePair<int, Field> (0x3205, new Field
                    { Label = "Image View Compression Algorithm",
                        Default = "00",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_0,
                        DataType = NumericBlank,
                        DataLength = 2 }),
                new KeyValuePair<int, Field> (0x3206, new Fields.Number
                    { Label = "Image View Data Size",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 7 }),
                new KeyValuePair<int, Field> (0x3207, new Fields.Number
                    { Label = "View Side",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_0to1,
                        DataType = Numeric,
                        DataLength = 1 }),
                new KeyValuePair<int, Field> (0x3208, new Field
                    { Label = "View Descriptor",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_0,
                        DataType = Numeric,
                        DataLength = 2 }),
                new KeyValuePair<int, Field> (0x3209, new Fields.Number
                    { Label = "Digital Signature Indicator",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_0,
                        DataType = Numeric,
                        DataLength = 1 }),
                new KeyValuePair<int, Field> (0x3210, new Fields.Number
                    { Label = "Digital Signature Method",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Blank,
                        DataLength = 2 }),
                new KeyValuePair<int, Field> (0x320C, new Field
                    { Label = "Security Key Size",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Blank,
                        DataLength = 5 }),
                new KeyValuePair<int, Field> (0x3211, new Fields.Number
                    { Label = "Start Of Protected Data",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Blank,
                        DataLength = 7 }),
                new KeyValuePair<int, Field> (0x3212, new Fields.Number
                    { Label = "Length Of Protected Data",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Blank,
                        DataLength = 7 }),
                new KeyValuePair<int, Field> (0x3213, new Fields.Number
                    { Label = "Image Re-Create Indicator",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_0,
                        DataType = Numeric,
                        DataLength = 1 }),
                new KeyValuePair<int, Field> (0x3217, new Field
                    { Label = "User Field",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 8 }),
                new KeyValuePair<int, Field> (0x3218, new Field
                    { Label = "Reserved",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Blank,
                        DataLength = 15 })
            },
            OnGenerate = rec => {
                
                        x9View.x9File file = rec.File;
                        x9View.Record50 image = (x9View.Record50) rec;

                        // The creator routing number comes from file.OriginRoutingNumber, while
                        // the rule in Load compares it with Record01.ImmediateOriginRoutingNumber.
                        // The two agree only when those values match.
                        image.ImageCreatorRoutingNumber = file.OriginRoutingNumber;

                        // cnt counts the check views that precede the one whose Detail is this
                        // record. The first view gets ViewSideIndicator 0 and every later view 1.
                        // Example: for the third view, cnt reaches 2 before the match, giving 1.
                        // Components that are not check views are not counted. If no view's Detail
                        // is this record, neither size nor side is set.
                        int cnt = 0;

                        foreach (x9View.x9EnumerableObject o in rec.Item.Components)
                        {
                            if (o is x9View.x9CheckView)
                            {
                                x9View.x9CheckView checkView = (x9View.x9CheckView) o;
                                // Matches the view whose Detail is this record, so the size below
                                // comes from the same view's data and not from a sibling's.
                                if (checkView.Detail == rec)
                                {
                                    // The size copied here is what the ImageViewSizeMismatch rule
                                    // in Load compares with Record52.ImageDataLength for the same
                                    // view.
                                    image.ImageViewDataSize = checkView.Data.ImageDataLength;
                                    // Any view after the first is marked 1. The rules in Load
                                    // accept this only at index 2 and report three or more views
                                    // under ItemImages.
                                    image.ViewSideIndicator = cnt > 0 ? 1 : 0;
                                    break;
                                }
                                else
                                {
                                    ++cnt;
                                }
                            }
                        }
                        
            }
        };

        /// <summary>
        /// Image view data layout (0x34 is 52). The fixed fields up to Clipping Coordinate V2 add
        /// to 105 characters: 2+9+8+2+15+16+16+16+1+4+4+4+4. After them come three length/value
        /// pairs tied by IndexOfLengthField: 0x340D to the reference key, 0x340F to the signature
        /// (.sig), 0x3411 to the image (.tif). The three length fields are read-only, and Length Of
        /// Image Data carries ampCode.ActualImageSize.
        /// </summary>
        static StaticRecordData Record52 = new StaticRecordData
        { 
            RecordNumber = 52, 
            RecordValidation = ValidationCriteria.Required,
            Type = typeof(x9View.Record52), 
            ValidParents = new List<string> { "x9CheckView" }, 
            FieldDescriptors = new List<KeyValuePair<int, Field>>
            {
                new KeyValuePair<int, Field> (0x3400, new Field
                    { Label = "Record Type",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 2 }),
                new KeyValuePair<int, Field> (0x3401, new Fields.RoutingNumber
                    { Label = "ECE Institution Routing Number",
                        ValidationCriteria = ValidationCriteria.Required,
                        Style = Fields.RoutingNumberStyle.NNNNNNNNN,
                        BelongsToItem = true,
                        DataType = Numeric,
                        DataLength = 9 }),
                new KeyValuePair<int, Field> (0x3402, new Fields.Date
                    { Label = "Bundle Business Date",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 8 }),
                new KeyValuePair<int, Field> (0x3403, new Field
                    { Label = "Cycle Number",
                        Default = "01",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_CycleNumber,
                        DataType = AlphaNumeric,
                        DataLength = 2 }),
                new KeyValuePair<int, Field> (0x3404, new Field
                    { Label = "Item Sequence Number",
                        ValidationCriteria = ValidationCriteria.Required,
                        JustificationFieldType = JustificationFieldType.ItemSequenceNumber,
                        DataType = NumericBlank,
                        DataLength = 15 }),
                new KeyValuePair<int, Field> (0x3405, new Field
                    { Label = "Security Originator Name",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Blank,
                        DataLength = 16 }),
                new KeyValuePair<int, Field> (0x3406, new Field
                    { Label = "Security Authenticator Name",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Blank,
                        DataLength = 16 }),
                new KeyValuePair<int, Field> (0x3407, new Field
                    { Label = "Security Key Name",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Blank,
                        DataLength = 16 }),
                new KeyValuePair<int, Field> (0x3408, new Fields.Number
                    { Label = "Clipping Origin",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_0,
                        DataType = Numeric,
                        DataLength = 1 }),
                new KeyValuePair<int, Field> (0x3409, new Fields.Number
                    { Label = "Clipping Coordinate H1",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Blank,
                        DataLength = 4 }),
                new KeyValuePair<int, Field> (0x340A, new Fields.Number
                    { Label = "Clipping Coordinate H2",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Blank,
                        DataLength = 4 }),
                new KeyValuePair<int, Field> (0x340B, new Fields.Number
                    { Label = "Clipping Coordinate V1",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Blank,
                        DataLength = 4 }),
                new KeyValuePair<int, Field> (0x340C, new Fields.Number
                    { Label = "Clipping Coordinate V2",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Blank,
                        DataLength = 4 }),
                new KeyValuePair<int, Field> (0x340D, new Fields.Number
                    { Label = "Length Of Image Reference Key",
                        Default = "0000",
                        IsReadOnly = true,
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = NumericBlank,
                        DataLength = 4 }),
                new KeyValuePair<int, Field> (0x340E, new Fields.VariableString
                    { Label = "Image Reference Key",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        IndexOfLengthField = 0x340d,
                        DataType = AlphaNumericSpecial }),
                new KeyValuePair<int, Field> (0x340F, new Fields.Number
                    { Label = "Length Of Digital Signature",
                        IsReadOnly = true,
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_0,
                        DataType = Numeric,
                        DataLength = 5 }),
                new KeyValuePair<int, Field> (0x3410, new Fields.VariableBinary
                    { Label = "Digital Signature",
                        IsReadOnly = true,
                        ValidationCriteria = ValidationCriteria.None,
                        IndexOfLengthField = 0x340f,
                        FileExt = ".sig"}),
                new KeyValuePair<int, Field> (0x3411, new Fields.Number
                    { Label = "Length Of Image Data",
                        Default = "0000000",
                        IsReadOnly = true,
                        ValidationCriteria = ValidationCriteria.Required,
                        Code = ampCode.ActualImageSize,
                        DataType = NumericBlank,
                        DataLength = 7 }),
                new KeyValuePair<int, Field> (0x3412, new Fields.VariableBinary
                    { Label = "Image Data",
                        IsReadOnly = true,
                        IndexOfLengthField = 0x3411,
                        FileExt = ".tif" })
            },
            OnGenerate = rec => {
                
                        // All three values come from the record's surroundings: the file origin
                        // routing number, the enclosing bundle's BusinessDate and the item's
                        // SequenceNumber. Rules in Load check them against records 01, 20 and 25,
                        // so they agree only if those records hold the same values at validation
                        // time.
                        x9View.Record52 image = (x9View.Record52) rec;
                        image.ECEInstitutionRoutingNumber = rec.File.OriginRoutingNumber;
                        image.BundleBusinessDate = rec.Bundle.BusinessDate;
                        // The item's SequenceNumber is also what record 68's
                        // OwnerIdentifierModifier must equal by rule, so both records are meant to
                        // derive their sequence from the same item.
                        image.ECEInstitutionItemSequenceNumber = rec.Item.SequenceNumber;
                        
            }
        };

        /// <summary>
        /// Credit layout (0x3D is 61). It has eleven fields listed out of key order, with widths
        /// summing to 80: 2+12+17+6+9+15+15+1+1+1+1. The credit account number defaults to 17
        /// blanks, its full width. The routing number defaults to the first value in
        /// IsValid_PostingBankRoutingNumber's message. It may only sit under an x9CreditItem, which
        /// the file and bundle count as items without adding their amount.
        /// </summary>
        static StaticRecordData Record61 = new StaticRecordData
        { 
            RecordNumber = 61, 
            RecordValidation = ValidationCriteria.Required,
            Type = typeof(x9View.Record61), 
            ValidParents = new List<string> { "x9CreditItem" }, 
            FieldDescriptors = new List<KeyValuePair<int, Field>>
            {
                new KeyValuePair<int, Field> (0x3D00, new Field
                    { Label = "Record Type",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 2 }),
                new KeyValuePair<int, Field> (0x3D06, new Fields.Amount
                    { Label = "Amount Credit",
                        ValidationCriteria = ValidationCriteria.Required,
                        Code = ampCode.CreditDebitMismatch,
                        DataType = Numeric,
                        DataLength = 12 }),
                new KeyValuePair<int, Field> (0x3D05, new Field
                    { Label = "Credit Account Number",
                        Default = "                 ",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = NumericBlankSpecial_None,
                        DataLength = 17 }),
                new KeyValuePair<int, Field> (0x3D0E, new Field
                    { Label = "Process Control",
                        Default = "  6586",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_ProcessControl,
                        JustifyError = x9Code.None,
                        DataType = NumericBlank,
                        DataLength = 6 }),
                new KeyValuePair<int, Field> (0x3D04, new Fields.RoutingNumber
                    { Label = "Routing Number",
                        Default = "500000377",
                        ValidationCriteria = ValidationCriteria.Required,
                        Style = Fields.RoutingNumberStyle.NNNNNNNNN,
                        Validator = IsValid_PostingBankRoutingNumber,
                        BelongsToItem = true,
                        DataType = Numeric,
                        DataLength = 9 }),
                new KeyValuePair<int, Field> (0x3D02, new Field
                    { Label = "Serial Number",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        DataType = NumericBlank,
                        DataLength = 15 }),
                new KeyValuePair<int, Field> (0x3D07, new Field
                    { Label = "Item Sequence Number",
                        ValidationCriteria = ValidationCriteria.Required,
                        JustificationFieldType = JustificationFieldType.ItemSequenceNumber,
                        IsWarning = true,
                        DataType = NumericBlank,
                        DataLength = 15 }),
                new KeyValuePair<int, Field> (0x3D03, new Fields.Number
                    { Label = "External Processing Code",
                        Default = " ",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 1 }),
                new KeyValuePair<int, Field> (0x3D09, new Field
                    { Label = "Type Of Account Code",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 1 }),
                new KeyValuePair<int, Field> (0x3D0A, new Field
                    { Label = "Source Of Work Code",
                        Default = "3",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_WorkCode,
                        IsWarning = true,
                        DataType = Numeric,
                        DataLength = 1 }),
                new KeyValuePair<int, Field> (0x3D0D, new Field
                    { Label = "Reserved",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 1 })
            },
            OnGenerate = rec => {
                
                        // The cast is certain to succeed only when this callback runs for a
                        // Record61, which is the Type this layout declares.
                        x9View.Record61 creditRecord = (x9View.Record61) rec;

                        // Walks every component of the parent credit item. Each Record68 found
                        // overwrites ItemSequenceNumber, so with several addenda the last one in
                        // component order wins. With none, the field keeps its value. There is no
                        // break, so the loop always visits the whole list.
                        foreach (object o in rec.Parent.Components)
                        {
                            x9View.Record68 ext = o as x9View.Record68;
                            if (ext != null)
                            {
                                creditRecord.ItemSequenceNumber = ext.OwnerIdentifierModifier;
                            }
                        }
                        
            }
        };

        /// <summary>
        /// Addendum layout (0x44 is 68), allowed under both credit and forward items. The fixed
        /// part is eight fields, 2+1+9+15+4+1+3+3 = 38 characters. It is followed by 42 characters
        /// of user data whose split into named fields depends on FormatType, through the UseField
        /// predicates below. Every format listed there is given fields totalling 42. Any other
        /// format gets the single generic User Data field.
        /// </summary>
        static StaticRecordData Record68 = new StaticRecordData
        { 
            RecordNumber = 68, 
            RecordValidation = ValidationCriteria.Required,
            Type = typeof(x9View.Record68), 
            ValidParents = new List<string> { "x9CreditItem", "x9ForwardItem" }, 
            FieldDescriptors = new List<KeyValuePair<int, Field>>
            {
                new KeyValuePair<int, Field> (0x4400, new Field
                    { Label = "Record Type",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 2 }),
                new KeyValuePair<int, Field> (0x4401, new Fields.Number
                    { Label = "Owner Identifier Indicator",
                        Default = "5",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_OwnerIdentifierIndicator,
                        DataType = Numeric,
                        DataLength = 1 }),
                new KeyValuePair<int, Field> (0x4402, new Fields.RoutingNumber
                    { Label = "Owner Identifier",
                        ValidationCriteria = ValidationCriteria.Required,
                        FieldTypeField = 0x4401,
                        DataType = Numeric,
                        DataLength = 9 }),
                new KeyValuePair<int, Field> (0x4403, new Field
                    { Label = "Owner Identifier Modifier",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = AlphaNumeric,
                        DataLength = 15 }),
                new KeyValuePair<int, Field> (0x4404, new Field
                    { Label = "User Data Format Type",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_UserDataFormatType,
                        DataType = AlphaNumericSpecial,
                        DataLength = 4 }),
                new KeyValuePair<int, Field> (0x441D, new Fields.Number
                    { Label = "Addenda Sequence",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_0to2,
                        DataType = Numeric,
                        DataLength = 1 }),
                new KeyValuePair<int, Field> (0x4405, new Field
                    { Label = "Format Type Version Level",
                        Default = "W01",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_FormatTypeVersionLevel,
                        DataType = AlphaNumeric,
                        DataLength = 3 }),
                new KeyValuePair<int, Field> (0x4406, new Fields.Number
                    { Label = "Length Of User Data",
                        ValidationCriteria = ValidationCriteria.Required,
                        Code = ampCode.IncorrectUserDataLength,
                        DataType = Numeric,
                        DataLength = 3 }),
                new KeyValuePair<int, Field> (0x4407, new Field
                    { Label = "User Data",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = AlphaNumericSpecial,
                        DataLength = 42, 
                        UseField = x => {
                        System.String formatType = ((x9View.Record68) x).FormatType.ToUpper();
                        int formatNumber;
                        // A tail that is not an integer, as in "XYZW", means this table has no
                        // named fields for the type, so the generic field is used.
                        if (!int.TryParse(formatType.Substring(1), out formatNumber))
                        {
                            return true;
                        }
                        if ((formatType [0] == 'I' && formatNumber >= 1 && formatNumber <= 8) ||
                            (formatType [0] == 'D' && formatNumber >= 21 && (formatNumber <= 23 || formatNumber == 27 || formatNumber == 28)) ||
                            (formatType [0] == 'C' && formatNumber >= 41 && formatNumber <= 43))
                        {
                            return false;
                        }

                        return true;} }),
                new KeyValuePair<int, Field> (0x441E, new Field
                    { Label = "Customer Number",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = AlphaNumericSpecial,
                        DataLength = 22, 
                        UseField = x => {
                        // I001 splits the 42 characters into a 22-character Customer Number and a
                        // 20-character blank Reserved field (22+20 = 42).
                        return ((x9View.Record68) x).FormatType.ToUpper() == "I001";} }),
                new KeyValuePair<int, Field> (0x442C, new Field
                    { Label = "Reserved",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Blank,
                        DataLength = 20, 
                        UseField = x => {
                        // Uses the identical I001 test as the Customer Number, so this filler
                        // appears with it and brings the group to 42 characters.
                        return ((x9View.Record68) x).FormatType.ToUpper() == "I001";} }),
                new KeyValuePair<int, Field> (0x441F, new Field
                    { Label = "Invoice Number",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = AlphaNumericSpecial,
                        DataLength = 42, 
                        UseField = x => {
                        // I002 uses one 42-character invoice number, so no filler is needed.
                        return ((x9View.Record68) x).FormatType.ToUpper() == "I002";} }),
                new KeyValuePair<int, Field> (0x4420, new Fields.Date
                    { Label = "Check Date",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = AlphaNumericSpecial,
                        Format = "MM/dd/yyyy",
                        DataLength = 10, 
                        UseField = x => {
                        // I003 uses a 10-character check date formatted MM/dd/yyyy (two slashes,
                        // hence AlphaNumericSpecial), followed by 32 blanks.
                        return ((x9View.Record68) x).FormatType.ToUpper() == "I003";} }),
                new KeyValuePair<int, Field> (0x442C, new Field
                    { Label = "Reserved",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Blank,
                        DataLength = 32, 
                        UseField = x => {
                        // Filler paired with the I003 check date: 10+32 = 42.
                        return ((x9View.Record68) x).FormatType.ToUpper() == "I003";} }),
                new KeyValuePair<int, Field> (0x4421, new Field
                    { Label = "Customer Name",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = AlphaNumericSpecial,
                        DataLength = 42, 
                        UseField = x => {
                        // I004 uses one 42-character customer name.
                        return ((x9View.Record68) x).FormatType.ToUpper() == "I004";} }),
                new KeyValuePair<int, Field> (0x4422, new Fields.Amount
                    { Label = "Payment Amount",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 10, 
                        UseField = x => {
                        // I005 puts a 10-digit zero-filled payment amount first, followed by 32
                        // blanks from the next entry.
                        return ((x9View.Record68) x).FormatType.ToUpper() == "I005";} }),
                new KeyValuePair<int, Field> (0x442C, new Field
                    { Label = "Reserved",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Blank,
                        DataLength = 32, 
                        UseField = x => {
                        return ((x9View.Record68) x).FormatType.ToUpper() == "I005";} }),
                new KeyValuePair<int, Field> (0x4423, new Field
                    { Label = "Item Reference Number",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = AlphaNumericSpecial,
                        DataLength = 42, 
                        UseField = x => {
                        // I006 uses one 42-character item reference number.
                        return ((x9View.Record68) x).FormatType.ToUpper() == "I006";} }),
                new KeyValuePair<int, Field> (0x4424, new Field
                    { Label = "ACH Company Name",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = AlphaNumericSpecial,
                        DataLength = 16, 
                        UseField = x => {
                        // I007 and D027 share one three-part layout: 16-character company name,
                        // 10-character entry description and 16 blanks (16+10+16 = 42). The record
                        // is cast once into a local because FormatType is read twice.
                        x9View.Record68 record = (x9View.Record68) x;
                        return record.FormatType.ToUpper() == "I007" || record.FormatType.ToUpper() == "D027";} }),
                new KeyValuePair<int, Field> (0x4425, new Field
                    { Label = "ACH Entry Description",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = AlphaNumericSpecial,
                        DataLength = 10, 
                        UseField = x => {
                        // Same I007/D027 test as the company name, so the description always
                        // follows it in these two formats.
                        x9View.Record68 record = (x9View.Record68) x;
                        return record.FormatType.ToUpper() == "I007" || record.FormatType.ToUpper() == "D027";} }),
                new KeyValuePair<int, Field> (0x442C, new Field
                    { Label = "Reserved",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Blank,
                        DataLength = 16, 
                        UseField = x => {
                        // Closing 16-character filler of the I007/D027 group.
                        x9View.Record68 record = (x9View.Record68) x;
                        return record.FormatType.ToUpper() == "I007" || record.FormatType.ToUpper() == "D027";} }),
                new KeyValuePair<int, Field> (0x4426, new Field
                    { Label = "ACH Individual Name",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_Uppercase,
                        DataType = AlphaNumericSpecial,
                        DataLength = 22, 
                        UseField = x => {
                        // I008 and D028 use a 22-character individual name that IsValid_Uppercase
                        // checks for capitals, followed by 20 blanks (22+20 = 42).
                        x9View.Record68 record = (x9View.Record68) x;
                        return record.FormatType.ToUpper() == "I008" || record.FormatType.ToUpper() == "D028";} }),
                new KeyValuePair<int, Field> (0x442C, new Field
                    { Label = "Reserved",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Blank,
                        DataLength = 20, 
                        UseField = x => {
                        // Filler paired with the I008/D028 individual name.
                        x9View.Record68 record = (x9View.Record68) x;
                        return record.FormatType.ToUpper() == "I008" || record.FormatType.ToUpper() == "D028";} }),
                new KeyValuePair<int, Field> (0x4427, new Field
                    { Label = "ACH Company ID",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = AlphaNumeric,
                        DataLength = 10, 
                        UseField = x => {
                        // D021 uses a 10-character company ID followed by 32 blanks.
                        return ((x9View.Record68) x).FormatType.ToUpper() == "D021";} }),
                new KeyValuePair<int, Field> (0x442C, new Field
                    { Label = "Reserved",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Blank,
                        DataLength = 32, 
                        UseField = x => {
                        return ((x9View.Record68) x).FormatType.ToUpper() == "D021";} }),
                new KeyValuePair<int, Field> (0x4428, new Field
                    { Label = "CEO Company ID",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = AlphaNumeric,
                        DataLength = 8, 
                        UseField = x => {
                        // D022 uses an 8-character company ID followed by 34 blanks (8+34 = 42).
                        return ((x9View.Record68) x).FormatType.ToUpper() == "D022";} }),
                new KeyValuePair<int, Field> (0x442C, new Field
                    { Label = "Reserved",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Blank,
                        DataLength = 34, 
                        UseField = x => {
                        // Filler for D022, two characters wider than the D021 filler because its
                        // ID is two characters shorter.
                        return ((x9View.Record68) x).FormatType.ToUpper() == "D022";} }),
                new KeyValuePair<int, Field> (0x4429, new Field
                    { Label = "Deposit Bag Number",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = AlphaNumericSpecial,
                        DataLength = 42, 
                        UseField = x => {
                        // D023 uses one 42-character deposit bag number.
                        return ((x9View.Record68) x).FormatType.ToUpper() == "D023";} }),
                new KeyValuePair<int, Field> (0x442A, new Fields.Amount
                    { Label = "Coupon Amount",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 10, 
                        UseField = x => {
                        // C041 uses a 10-digit coupon amount followed by 32 blanks.
                        return ((x9View.Record68) x).FormatType.ToUpper() == "C041";} }),
                new KeyValuePair<int, Field> (0x442C, new Field
                    { Label = "Reserved",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Blank,
                        DataLength = 32, 
                        UseField = x => {
                        return ((x9View.Record68) x).FormatType.ToUpper() == "C041";} }),
                new KeyValuePair<int, Field> (0x442B, new Field
                    { Label = "Coupon Scan Line",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = AlphaNumericSpecial,
                        DataLength = 42, 
                        UseField = x => {
                        // C042 uses one 42-character coupon scan line.
                        return ((x9View.Record68) x).FormatType.ToUpper() == "C042";} }),
                new KeyValuePair<int, Field> (0x442A, new Fields.Amount
                    { Label = "Coupon Amount",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = AlphaNumericSpecial,
                        DataLength = 42, 
                        UseField = x => {
                        // C043 fills the whole 42 characters with a single field labelled Coupon
                        // Amount and typed AlphaNumericSpecial.
                        return ((x9View.Record68) x).FormatType.ToUpper() == "C043";} })
            }
        };

        /// <summary>
        /// Bundle control layout (0x46 is 70). Seven fields add to 80: 2+4+12+12+5+20+25. The item
        /// count, total amount and image count carry ampCode codes for count and amount mismatches.
        /// The bundle keeps matching running values (ItemCount, Amount and ImageCount _Calculated)
        /// in its callbacks below. The four-digit item count is further limited to 300 by a rule in
        /// Load.
        /// </summary>
        static StaticRecordData Record70 = new StaticRecordData
        { 
            RecordNumber = 70, 
            RecordValidation = ValidationCriteria.Required,
            Type = typeof(x9View.Record70), 
            ValidParents = new List<string> { "x9Bundle" }, 
            FieldDescriptors = new List<KeyValuePair<int, Field>>
            {
                new KeyValuePair<int, Field> (0x4600, new Field
                    { Label = "Record Type",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 2 }),
                new KeyValuePair<int, Field> (0x4601, new Fields.Number
                    { Label = "Items Within Bundle Count",
                        ValidationCriteria = ValidationCriteria.Required,
                        Code = ampCode.CountMismatch,
                        DataType = Numeric,
                        DataLength = 4 }),
                new KeyValuePair<int, Field> (0x4602, new Fields.Amount
                    { Label = "Bundle Total Amount",
                        ValidationCriteria = ValidationCriteria.Required,
                        Code = ampCode.AmountMismatch,
                        DataType = Numeric,
                        DataLength = 12 }),
                new KeyValuePair<int, Field> (0x4603, new Fields.Amount
                    { Label = "MICR Valid Total Amount",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 12 }),
                new KeyValuePair<int, Field> (0x4604, new Fields.Number
                    { Label = "Images Within Bundle Count",
                        ValidationCriteria = ValidationCriteria.Required,
                        Code = ampCode.CountMismatch,
                        DataType = Numeric,
                        DataLength = 5 }),
                new KeyValuePair<int, Field> (0x4605, new Field
                    { Label = "User Field",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Blank,
                        DataLength = 20 }),
                new KeyValuePair<int, Field> (0x4606, new Field
                    { Label = "Reserved",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Blank,
                        DataLength = 25 })
            }
        };

        /// <summary>
        /// Cash letter control layout (0x5A is 90). Eight fields add to 80: 2+6+8+14+9+18+8+15. The
        /// bundle count is six digits and the item count eight, but rules in Load cap them at 299
        /// and 9750. The settlement date is typed Blank and marked IsWarning.
        /// </summary>
        static StaticRecordData Record90 = new StaticRecordData
        { 
            RecordNumber = 90, 
            RecordValidation = ValidationCriteria.Required,
            Type = typeof(x9View.Record90), 
            ValidParents = new List<string> { "x9CashLetter" }, 
            FieldDescriptors = new List<KeyValuePair<int, Field>>
            {
                new KeyValuePair<int, Field> (0x5A00, new Field
                    { Label = "Record Type",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 2 }),
                new KeyValuePair<int, Field> (0x5A01, new Fields.Number
                    { Label = "Bundle Count",
                        ValidationCriteria = ValidationCriteria.Required,
                        Code = ampCode.BundleCountMismatch,
                        DataType = Numeric,
                        DataLength = 6 }),
                new KeyValuePair<int, Field> (0x5A02, new Fields.Number
                    { Label = "Items Within Cash Letter Count",
                        ValidationCriteria = ValidationCriteria.Required,
                        Code = ampCode.CountMismatch,
                        DataType = Numeric,
                        DataLength = 8 }),
                new KeyValuePair<int, Field> (0x5A03, new Fields.Amount
                    { Label = "Cash Letter Total Amount",
                        ValidationCriteria = ValidationCriteria.Required,
                        Code = ampCode.AmountMismatch,
                        DataType = Numeric,
                        DataLength = 14 }),
                new KeyValuePair<int, Field> (0x5A04, new Fields.Number
                    { Label = "Images Within Cash Letter Count",
                        ValidationCriteria = ValidationCriteria.Required,
                        Code = ampCode.CountMismatch,
                        DataType = Numeric,
                        DataLength = 9 }),
                new KeyValuePair<int, Field> (0x5A05, new Field
                    { Label = "ECE Institution Name",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        DataType = Alpha,
                        DataLength = 18 }),
                new KeyValuePair<int, Field> (0x5A06, new Fields.Date
                    { Label = "Settlement Date",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 8 }),
                new KeyValuePair<int, Field> (0x5A07, new Field
                    { Label = "Reserved",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 15 })
            }
        };

        /// <summary>
        /// File control layout (0x63 is 99). Eight fields add to 80: 2+6+8+8+16+14+10+16. The keys
        /// jump from 0x6303 to 0x6305 and on to 0x6308 and 0x6309, and the list places 0x6308
        /// before 0x6305. The counts and total carry mismatch codes that match the file's
        /// calculated counters maintained in x9File's callbacks.
        /// </summary>
        static StaticRecordData Record99 = new StaticRecordData
        { 
            RecordNumber = 99, 
            RecordValidation = ValidationCriteria.Required,
            Type = typeof(x9View.Record99), 
            ValidParents = new List<string> { "x9File" }, 
            FieldDescriptors = new List<KeyValuePair<int, Field>>
            {
                new KeyValuePair<int, Field> (0x6300, new Field
                    { Label = "Record Type",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 2 }),
                new KeyValuePair<int, Field> (0x6301, new Fields.Number
                    { Label = "Cash Letter Count",
                        ValidationCriteria = ValidationCriteria.Required,
                        Code = ampCode.CountMismatch,
                        DataType = Numeric,
                        DataLength = 6 }),
                new KeyValuePair<int, Field> (0x6302, new Fields.Number
                    { Label = "Total Record Count",
                        ValidationCriteria = ValidationCriteria.Required,
                        Code = ampCode.CountMismatch,
                        DataType = Numeric,
                        DataLength = 8 }),
                new KeyValuePair<int, Field> (0x6303, new Fields.Number
                    { Label = "Total Item Count",
                        ValidationCriteria = ValidationCriteria.Required,
                        Code = ampCode.CountMismatch,
                        DataType = Numeric,
                        DataLength = 8 }),
                new KeyValuePair<int, Field> (0x6308, new Fields.Amount
                    { Label = "File Total Amount",
                        ValidationCriteria = ValidationCriteria.Required,
                        Code = ampCode.AmountMismatch,
                        DataType = Numeric,
                        DataLength = 16 }),
                new KeyValuePair<int, Field> (0x6305, new Field
                    { Label = "Immediate Origin Contact Name",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        DataType = AlphaNumericSpecial,
                        DataLength = 14 }),
                new KeyValuePair<int, Field> (0x6306, new Field
                    { Label = "Immediate Origin Contact Phone Number",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        DataType = Numeric,
                        DataLength = 10 }),
                new KeyValuePair<int, Field> (0x6309, new Field
                    { Label = "Reserved",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Blank,
                        DataLength = 16 })
            }
        };

        /// <summary>
        /// Container description for the whole file: it holds cash letters plus the 01 header and
        /// 99 control records, and keeps the calculated counters that record 99 is compared
        /// against.
        /// </summary>
        static StaticObjectData x9File = new StaticObjectData 
        { 
            Type = typeof(x9View.x9File), 
            ValidChildren = new List<string> { "x9CashLetter", "01", "99" },
            OnAdd = (target, obj) => {
                x9View.x9File file = (x9View.x9File) target;

                // Branches are tested in order and only the first match runs, so an object counts
                // toward one tally at most: cash letters, then any BaseRecord, then forward items,
                // then credit items. A credit item adds to the item count but not to
                // Amount_Calculated; only forward item amounts make up the total.
                if (obj is x9View.x9CashLetter) {
                    ++file.CashLetterCount_Calculated;
                } else if (obj is x9View.BaseRecord) {
                    ++file.RecordCount_Calculated;
                } else if (obj is x9View.x9ForwardItem) {
                    x9View.x9ForwardItem item = (x9View.x9ForwardItem) obj;
                    file.Amount_Calculated += item.Amount;
                    ++file.ItemCount_Calculated;
                    // RCC counts forward items flagged IsRCC, and NonConformingRCC counts those of
                    // them whose Conforms is false. Both rise here and fall in OnDelete and
                    // OnModify by the same steps, so they stay consistent only while IsRCC and
                    // Conforms do not change between add and delete by another route.
                    if (item.IsRCC) {
                        if (!item.Conforms) {
                            ++file.NonConformingRCC;
                        }
                        ++file.RCC;
                    }
                } else if (obj is x9View.x9CreditItem) {
                    ++file.ItemCount_Calculated;
                }
            },
            OnModify = (target, rec, field, oldValue, newValue) => {
                x9View.x9File file = (x9View.x9File) target;

                // field is the key of the changed field. Only two keys of record 25 matter here:
                // 0x1902, the External Processing Code, and 0x1906, the Item Amount.
                switch (field) {
                    case 0x1902:
                        // The RCC counters follow the text "6" in the External Processing Code.
                        // Leaving "6" removes one count, entering "6" adds one, and "6" to "6"
                        // nets zero. Example: "4" to "6" on an item whose Conforms is false raises
                        // RCC and NonConformingRCC by one each.
                        x9View.x9Item item = rec.Parent as x9View.x9Item;
                        if (oldValue == "6") {
                            if (!item.Conforms) {
                                --file.NonConformingRCC;
                            }
                            --file.RCC;
                        }
                        if (newValue == "6") {
                            if (!item.Conforms) {
                                ++file.NonConformingRCC;
                            }
                            ++file.RCC;
                        }
                        break;
                    case 0x1906:
                        // AdjustAmount receives the running total together with the old and new
                        // field text, and its return value replaces the total. The cash letter and
                        // bundle do the same for the same key, so one amount edit moves all three
                        // totals.
                        file.Amount_Calculated = StaticObjectData.AdjustAmount(file.Amount_Calculated, oldValue, newValue);
                        break;
                }
            },
            OnDelete = (target, obj) => {
                // Mirrors OnAdd with decrements and a subtraction, in the same branch order. It
                // reads the item's current Amount, IsRCC and Conforms. The totals return to their
                // earlier values only if these match what was counted at add time, or what
                // OnModify has since tracked.
                x9View.x9File file = (x9View.x9File) target;

                if (obj is x9View.x9CashLetter) {
                    --file.CashLetterCount_Calculated;
                } else if (obj is x9View.BaseRecord) {
                    --file.RecordCount_Calculated;
                } else if (obj is x9View.x9ForwardItem) {
                    x9View.x9ForwardItem item = (x9View.x9ForwardItem) obj;
                    file.Amount_Calculated -= item.Amount;
                    --file.ItemCount_Calculated;
                    if (item.IsRCC) {
                        if (!item.Conforms) {
                            --file.NonConformingRCC;
                        }
                        --file.RCC;
                    }
                } else if (obj is x9View.x9CreditItem) {
                    --file.ItemCount_Calculated;
                }
            }
        };

        /// <summary>
        /// Container description for a cash letter: it sits under the file, holds bundles plus its
        /// 10 header and 90 control records, and keeps the counts and amount that record 90 is
        /// compared against.
        /// </summary>
        static StaticObjectData x9CashLetter = new StaticObjectData
        { 
            Type = typeof(x9View.x9CashLetter), 
            ValidParents = new List<string> { "x9File" },
            ValidChildren = new List<string> { "x9Bundle", "10", "90" },
            OnAdd = (target,obj) => {
                x9View.x9CashLetter cashLetter = (x9View.x9CashLetter) target;

                // Besides its own totals, a forward item's amount is credited to the nearest
                // preceding credit item in the same cash letter. The walk starts at the item just
                // before this one in the image file's list and stops at the first item of another
                // cash letter. Example: for items [credit C, forward A, forward B], adding B
                // checks A (skipped), then C, whose Amount_Calculated grows by B's amount.
                if (obj is x9View.x9ForwardItem) {
                    x9View.x9ForwardItem item = (x9View.x9ForwardItem) obj;
                    cashLetter.Amount_Calculated += item.Amount;
                    ++cashLetter.ItemCount_Calculated;

                    x9View.ImageFile imageFile = cashLetter.File.ImageFile;
                    for (int i = imageFile.GetItemIndex(item) - 1; i >= 0; --i) {
                        x9View.x9Item it = imageFile.GetItem(i);
                        if (it.CashLetter != cashLetter) {
                            break;
                        }
                        if (it is x9View.x9CreditItem) {
                            x9View.x9CreditItem credit = (x9View.x9CreditItem) it;
                            credit.Amount_Calculated += item.Amount;
                            break;
                        }
                    }
                } else if (obj is x9View.x9CreditItem) {
                    // Credit items raise only the item count, bundles the bundle count, and
                    // Record52 image records the image count. Other objects leave the cash
                    // letter's counters unchanged.
                    ++cashLetter.ItemCount_Calculated;
                } else if (obj is x9View.x9Bundle) {
                    ++cashLetter.BundleCount_Calculated;
                } else if (obj is x9View.Record52) {
                    ++cashLetter.ImageCount_Calculated;
                }
            },
            OnModify = (target, rec, field, oldValue, newValue) => {
                x9View.x9CashLetter cashLetter = (x9View.x9CashLetter) target;

                // Only Item Amount edits (0x1906) move the cash letter total. The matching
                // adjustment of the preceding credit item's calculated amount is made in
                // x9ForwardItem's OnModify, not here.
                if (field == 0x1906) {
                    cashLetter.Amount_Calculated = StaticObjectData.AdjustAmount(cashLetter.Amount_Calculated, oldValue, newValue);
                }
            },
            OnDelete = (target, obj) => {
                x9View.x9CashLetter cashLetter = (x9View.x9CashLetter) target;

                if (obj is x9View.x9ForwardItem) {
                    x9View.x9ForwardItem item = (x9View.x9ForwardItem) obj;
                    cashLetter.Amount_Calculated -= item.Amount;
                    --cashLetter.ItemCount_Calculated;

                    x9View.ImageFile imageFile = cashLetter.File.ImageFile;
                    // The same backward walk as in OnAdd, subtracting instead of adding. It finds
                    // the credit that was credited only if the item's index and its neighbours are
                    // unchanged since the add.
                    for (int i = imageFile.GetItemIndex(item) - 1; i >= 0; --i) {
                        x9View.x9Item it = imageFile.GetItem(i);
                        if (it.CashLetter != cashLetter) {
                            break;
                        }
                        if (it is x9View.x9CreditItem) {
                            x9View.x9CreditItem credit = (x9View.x9CreditItem) it;
                            credit.Amount_Calculated -= item.Amount;
                            break;
                        }
                    }
                } else if (obj is x9View.x9CreditItem) {
                    --cashLetter.ItemCount_Calculated;
                } else if (obj is x9View.x9Bundle) {
                    --cashLetter.BundleCount_Calculated;
                } else if (obj is x9View.Record52) {
                    --cashLetter.ImageCount_Calculated;
                }
            }
        };

        /// <summary>
        /// Container description for a bundle: it sits under a cash letter and holds credit and
        /// forward items plus its 20 header and 70 control records.
        /// </summary>
        static StaticObjectData x9Bundle = new StaticObjectData
        { 
            Type = typeof(x9View.x9Bundle), 
            ValidParents = new List<string> { "x9CashLetter" },
            ValidChildren = new List<string> { "x9CreditItem", "x9ForwardItem", "20", "70" },
            OnAdd = (target, obj) => {
                x9View.x9Bundle bundle = (x9View.x9Bundle) target;

                // Forward items add amount and count, credit items add only to the count, and
                // Record52 records add to the image count. These are the three running values that
                // correspond to record 70's count, amount and image fields.
                if (obj is x9View.x9ForwardItem) {
                    x9View.x9ForwardItem item = (x9View.x9ForwardItem) obj;
                    bundle.Amount_Calculated += item.Amount;
                    ++bundle.ItemCount_Calculated;
                } else if (obj is x9View.x9CreditItem) {
                    ++bundle.ItemCount_Calculated;
                } else if (obj is x9View.Record52) {
                    ++bundle.ImageCount_Calculated;
                }
            },
            OnModify = (target, rec, field, oldValue, newValue) => {
                x9View.x9Bundle bundle = (x9View.x9Bundle) target;

                // The same 0x1906 amount adjustment as the file and cash letter, keeping the
                // bundle total in step with Item Amount edits.
                if (field == 0x1906) {
                    bundle.Amount_Calculated = StaticObjectData.AdjustAmount(bundle.Amount_Calculated, oldValue, newValue);
                }
            },
            OnDelete = (target, obj) => {
                // Mirrors OnAdd, using the item's current Amount, so the bundle total returns to
                // its earlier value only if the amount was tracked through OnModify since the add.
                x9View.x9Bundle bundle = (x9View.x9Bundle) target;
                if (obj is x9View.x9ForwardItem) {
                    x9View.x9ForwardItem item = (x9View.x9ForwardItem) obj;
                    bundle.Amount_Calculated -= item.Amount;
                    --bundle.ItemCount_Calculated;
                } else if (obj is x9View.x9CreditItem) {
                    --bundle.ItemCount_Calculated;
                } else if (obj is x9View.Record52) {
                    --bundle.ImageCount_Calculated;
                }
            }
        };

        /// <summary>
        /// Container description for a credit item: it holds the 61 credit record and 68 addenda,
        /// and recomputes an addendum's user data length whenever its user data changes.
        /// </summary>
        static StaticObjectData x9CreditItem = new StaticObjectData
        { 
            Type = typeof(x9View.x9CreditItem), 
            ValidParents = new List<string> { "x9Bundle" },
            ValidChildren = new List<string> { "61", "68" },
            OnAdd = (target, obj) => {
                // For an added Record68, it concatenates the Text of every field positioned after
                // Length Of User Data (0x4406) up to FieldCount, trims leading and trailing
                // whitespace, and stores the length. Example: user data "AB12" followed by 38
                // blanks gives 4. Blank filler fields add only spaces, which the trim removes
                // unless they sit between non-blank text.
                x9View.Record68 ext = obj as x9View.Record68;
                if (ext != null) {
                    System.String x = "";
                    for (int i = ext.GetFieldPosition (0x4406) + 1; i < ext.FieldCount; ++i) {
                        x += ext.Fields[i].Text;
                    }
                    ext.UserDataLength_Calculated = x.Trim().Length;
                }
            },
            OnModify = (target, rec, field, oldValue, newValue) => {
                // Recomputes only when the edited field lies after 0x4406 by position. Edits to
                // the fixed part, including Length Of User Data itself, leave
                // UserDataLength_Calculated as it was.
                if (rec is x9View.Record68) {
                    x9View.Record68 ext = (x9View.Record68) rec;
                    int pos = ext.GetFieldPosition(0x4406);
                    if (ext.GetFieldPosition(field) > pos) {
                        System.String x = "";
                        for (int i = pos + 1; i < ext.FieldCount; ++i) {
                            x += ext.Fields[i].Text;
                        }
                        ext.UserDataLength_Calculated = x.Trim().Length;
                    }
                }
            }
        };

        /// <summary>
        /// Container description for a forward item: it holds check views, the 25 detail record and
        /// 68 addenda, and handles both user data length upkeep and credit amount upkeep.
        /// </summary>
        static StaticObjectData x9ForwardItem = new StaticObjectData
        { 
            Type = typeof(x9View.x9ForwardItem), 
            ValidParents = new List<string> { "x9Bundle" },
            ValidChildren = new List<string> { "x9CheckView", "25", "68" },
            OnAdd = (target, obj) => {
                // The same user data length calculation as in x9CreditItem.OnAdd, applied to
                // addenda added under a forward item.
                if (obj is x9View.Record68) {
                    x9View.Record68 ext = (x9View.Record68) obj;
                    System.String x = "";
                    for (int i = ext.GetFieldPosition(0x4406) + 1; i < ext.FieldCount; ++i) {
                        x += ext.Fields[i].Text;
                    }
                    ext.UserDataLength_Calculated = x.Trim().Length;
                }
            },
            OnModify = (target, rec, field, oldValue, newValue) => {
                x9View.x9ForwardItem item = (x9View.x9ForwardItem) target;
                if (rec is x9View.Record68) {
                    x9View.Record68 ext = (x9View.Record68) rec;
                    // The position of Length Of User Data splits the addendum into the fixed part
                    // and the user data part that the recount covers.
                    int pos = ext.GetFieldPosition(0x4406);
                    if (ext.GetFieldPosition(field) > pos) {
                        System.String x = "";
                        for (int i = pos + 1; i < ext.FieldCount; ++i) {
                            x += ext.Fields[i].Text;
                        }
                        ext.UserDataLength_Calculated = x.Trim().Length;
                    }
                } else if (field == 0x1906) {
                    // the assumption is that the x9CreditItem comes right before...
                    x9View.ImageFile imageFile = item.File.ImageFile;
                    // Because of the else-if, an edit to a Record68 never reaches this branch; any
                    // other record's 0x1906 edit does. The cash letter bounds the walk: it stops
                    // at the first item of another cash letter, and the nearest credit item found
                    // receives the old-to-new adjustment.
                    x9View.x9CashLetter cashLetter = item.CashLetter;
                    for (int i = imageFile.GetItemIndex(item) - 1; i >= 0; --i) {
                        x9View.x9Item x = imageFile.GetItem(i);
                        if (x.CashLetter != cashLetter) {
                            break;
                        }
                        x9View.x9CreditItem credit = x as x9View.x9CreditItem;
                        if (credit != null) {
                            credit.Amount_Calculated = StaticObjectData.AdjustAmount(credit.Amount_Calculated, oldValue, newValue);
                            break;
                        }
                    }
                }
            }
        };

        /// <summary>
        /// Container description for a check view: it sits under a forward item and holds the 50
        /// and 52 image records. It has no callbacks; the images it holds are counted by the bundle
        /// and cash letter when a Record52 reaches them.
        /// </summary>
        static StaticObjectData x9CheckView = new StaticObjectData 
        { 
            Type = typeof(x9View.x9CheckView), 
            ValidParents = new List<string> { "x9ForwardItem" },
            ValidChildren = new List<string> { "50", "52" }
        };

        /// <summary>
        /// Builds the lookup tables once and then compiles the rules. base.Load runs first, and the
        /// assignments that follow replace whatever Records, UnsupportedRecords and Objects held
        /// after it.
        /// </summary>
        protected override void Load() {

            base.Load ();

            // Records is keyed by the two-digit record codes, the same strings that the
            // ValidChildren lists of the object descriptions use to name records ("01", "10", "20"
            // and so on).
            Records = new Dictionary<string, StaticRecordData>
            {
                { "01", Record01 },
                { "10", Record10 },
                { "20", Record20 },
                { "25", Record25 },
                { "50", Record50 },
                { "52", Record52 },
                { "61", Record61 },
                { "68", Record68 },
                { "70", Record70 },
                { "90", Record90 },
                { "99", Record99 },
            };

            // Gives each shared static layout a back-reference to this instance; the same is done
            // for the object descriptions below.
            foreach (StaticRecordData record in Records.Values) {
                record.Standard = this;
            }

            // Record codes that have no layout in this standard are mapped to another standard.
            // Thirteen codes go to Standard.Normal_937, and 55, 56 and 64 go to
            // Standard.Normal_180.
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
                { "75", Standard.Normal_937 },
                { "85", Standard.Normal_937 }
            };

            // The keys are the same strings used in the ValidParents and ValidChildren lists
            // above, such as "x9Bundle" and "x9CheckView".
            Objects = new Dictionary<string, StaticObjectData>
            {
                { "x9File", x9File },
                { "x9CashLetter", x9CashLetter },
                { "x9Bundle", x9Bundle },
                { "x9CreditItem", x9CreditItem },
                { "x9ForwardItem", x9ForwardItem },
                { "x9CheckView", x9CheckView }
            };
            
            foreach (StaticObjectData obj in Objects.Values) {
                obj.Standard = this;
            }
            
            // Twenty rules, each pairing an expression with the Target field it reports on, an
            // ampCode, and optional Args naming the compared value or limit. Five tie routing
            // numbers in records 10, 20, 50, 52 and 68 to record 01's origin routing number.
            // Limits cap the image reference key at 100, bundle items at 300, cash letter items at
            // 9750 and bundles at 299. Record61.ItemAmount must not exceed 9999999999, which Args
            // shows as $99,999,999.99, so the last two digits are cents.
            Validation_Rules.RuleDescription[] rules = {
                new Validation_Rules.RuleDescription {
                    // The expressions read as conditions that have to hold. CashLetterID.substring
                    // (4) takes the last four of the eight characters, so the default 20000001
                    // gives 0001 and passes, while 20000000 would not. The three ViewSideIndicator
                    // rules expect 0 at index 1 and 1 at index 2, and reject index 3 or more. This
                    // matches Record50.OnGenerate giving the first view 0 and later views 1.
                    Expression = "env.haslengths == false",
                    Target = "Record01.RecordType",
                    Code = ampCode.HasLengths
                },
                new Validation_Rules.RuleDescription {
                    Expression = "Record10.CashLetterID.substring (4) != '0000'",
                    Target = "Record10.CashLetterID",
                    Code = ampCode.CashLetterIDZero
                },
                new Validation_Rules.RuleDescription {
                    Expression = "Record10.ECEInstitutionRoutingNumber == Record01.ImmediateOriginRoutingNumber",
                    Target = "Record10.ECEInstitutionRoutingNumber",
                    Code = ampCode.ValueDoesNotMatchFile,
                    Args = "Record01.ImmediateOriginRoutingNumber"
                },
                new Validation_Rules.RuleDescription {
                    Expression = "Record20.ECEInstitutionRoutingNumber == Record01.ImmediateOriginRoutingNumber",
                    Target = "Record20.ECEInstitutionRoutingNumber",
                    Code = ampCode.ValueDoesNotMatchFile,
                    Args = "Record01.ImmediateOriginRoutingNumber"
                },
                new Validation_Rules.RuleDescription {
                    Expression = "Record50.ImageCreatorRoutingNumber == Record01.ImmediateOriginRoutingNumber",
                    Target = "Record50.ImageCreatorRoutingNumber",
                    Code = ampCode.ValueDoesNotMatchFile,
                    Args = "Record01.ImmediateOriginRoutingNumber"
                },
                new Validation_Rules.RuleDescription {
                    Expression = "Record50.ImageViewDataSize == Record52.ImageDataLength",
                    Target = "Record50.ImageViewDataSize",
                    Code = ampCode.ImageViewSizeMismatch,
                    Args = "Record52.ImageDataLength"
                },
                new Validation_Rules.RuleDescription {
                    Expression = "Record50.ViewSideIndicator.index in item != 1 || Record50.ViewSideIndicator == 0",
                    Target = "Record50.ViewSideIndicator",
                    Code = ampCode.ImageShouldBeFront
                },
                new Validation_Rules.RuleDescription {
                    Expression = "Record50.ViewSideIndicator.index in item != 2 || Record50.ViewSideIndicator == 1",
                    Target = "Record50.ViewSideIndicator",
                    Code = ampCode.ImageShouldBeBack
                },
                new Validation_Rules.RuleDescription {
                    Expression = "Record50.ViewSideIndicator.index in item < 3",
                    Target = "Record50.ViewSideIndicator",
                    Code = ampCode.ItemImages
                },
                new Validation_Rules.RuleDescription {
                    Expression = "Record52.ImageData is conformant",
                    Target = "Record52.ImageData",
                    Code = ampCode.ImageDoesNotConform
                },
                new Validation_Rules.RuleDescription {
                    Expression = "Record52.ECEInstitutionRoutingNumber == Record01.ImmediateOriginRoutingNumber",
                    Target = "Record52.ECEInstitutionRoutingNumber",
                    Code = ampCode.ValueDoesNotMatchFile,
                    Args = "Record01.ImmediateOriginRoutingNumber"
                },
                new Validation_Rules.RuleDescription {
                    Expression = "Record52.BundleBusinessDate == Record20.BundleBusinessDate",
                    Target = "Record52.BundleBusinessDate",
                    Code = ampCode.ValueDoesNotMatchBundle,
                    Args = "Record20.BundleBusinessDate"
                },
                new Validation_Rules.RuleDescription {
                    Expression = "Record52.ECEInstitutionItemSequenceNumber == Record25.ECEItemSequenceNumber",
                    Target = "Record52.ECEInstitutionItemSequenceNumber",
                    Code = ampCode.ItemSequenceNumberMismatch,
                    Args = "Record25.ECEItemSequenceNumber"
                },
                new Validation_Rules.RuleDescription {
                    Expression = "Record52.ImageReferenceKeyLength <= 100",
                    Target = "Record52.ImageReferenceKeyLength",
                    Code = ampCode.OverLimit,
                    Args = "100"
                },
                new Validation_Rules.RuleDescription {
                    Expression = "Record61.ItemAmount <= 9999999999",
                    Target = "Record61.ItemAmount",
                    Code = ampCode.OverLimit,
                    Args = "$99,999,999.99"
                },
                new Validation_Rules.RuleDescription {
                    Expression = "Record68.OwnerIdentifier == Record01.ImmediateOriginRoutingNumber",
                    Target = "Record68.OwnerIdentifier",
                    Code = ampCode.ValueDoesNotMatchFile,
                    Args = "Record01.ImmediateOriginRoutingNumber"
                },
                new Validation_Rules.RuleDescription {
                    Expression = "Record68.OwnerIdentifierModifier == item.SequenceNumber",
                    Target = "Record68.OwnerIdentifierModifier",
                    Code = ampCode.ItemSequenceNumberMismatch,
                    Args = "item.SequenceNumber"
                },
                new Validation_Rules.RuleDescription {
                    Expression = "Record70.ItemsWithinBundleCount <= 300",
                    Target = "Record70.ItemsWithinBundleCount",
                    Code = ampCode.OverLimit,
                    Args = "300"
                },
                new Validation_Rules.RuleDescription {
                    Expression = "Record90.ItemsWithinCashLetterCount <= 9750",
                    Target = "Record90.ItemsWithinCashLetterCount",
                    Code = ampCode.OverLimit,
                    Args = "9750"
                },
                new Validation_Rules.RuleDescription {
                    Expression = "Record90.BundleCount <= 299",
                    Target = "Record90.BundleCount",
                    Code = ampCode.OverLimit,
                    Args = "299"
                }
            };
            
            // Set once every table has been assigned, just before the rules are compiled.
            IsLoaded = true;
            
            // Compile is the last step and receives this instance, whose Records, Objects and
            // UnsupportedRecords tables are all in place by now.
            RuleEngine.Compile (this, rules);
        }

    }
}
