/*
 * Defines the Canadian 015 layout as a Standard subclass. Its Load method first runs base.Load. It
 * then builds one StaticRecordData for each supported record type, registers each under its
 * two-character record code, and sends other record codes to Normal_937 or Normal_180. It also
 * builds StaticObjectData entries that describe the container tree from x9File down to
 * x9CheckView, with OnAdd, OnModify and OnDelete hooks that keep calculated counts and amounts in
 * step as children change. Load ends by setting IsLoaded and handing a list of cross-record rule
 * expressions to RuleEngine.Compile. Many field descriptors built in Load point at the same static
 * Field.Type and Validator values declared at class level.
 */
using System;
using System.Collections.Generic;

using x9View;
using Fields = x9View.Fields;
using Validation_Rules = x9View.Validation_Rules;

namespace Specification
{
    /// <summary>
    /// The identity properties are fixed values, the static members are the building blocks, and
    /// every table this standard exposes (Records, UnsupportedRecords, Objects and the compiled
    /// rules) is assigned inside Load. Until Load has run, those tables hold whatever the base
    /// class left in them. Field keys used throughout are the record number times 256 plus a field
    /// number. For example, record 25 starts at 6400 and its Item Amount is 6406.
    /// </summary>
    internal class Canadian_015 : Standard
    {
        #region Properties
        /// <summary>
        /// Name and Description return the same text. Abbreviation and Code are shorter identifiers
        /// for the same standard.
        /// </summary>
        public override string Name { get => "Canadian 015"; }
        public override string Description { get => "Canadian 015"; }
        public override string Abbreviation { get => "crd015"; }
        /// <summary>
        /// "30" is also the Default of the Standard Level field (key 257) in record 01, so a newly
        /// built header carries the same code this property reports.
        /// </summary>
        public override string Code { get => "30"; }
        /// <summary>
        /// Is937, IsCRD and IsUCD all return true for this standard, so checks that test any one of
        /// the three flags treat it as a match.
        /// </summary>
        public override bool Is937 => true;
        public override bool IsCRD => true;
        public override bool IsUCD => true;
        #endregion Properties

        #region Values
        #region Field.Type
        /// <summary>
        /// Accepts one or more letters or spaces. An empty value fails because of the + quantifier.
        /// Letters in the pattern are written in lower case while Message names A-Z. The
        /// single-letter validators and the rule expressions in Load follow the same lower-case
        /// convention ('p', 'r', 'i'). JustifyType asks for left justification with blank fill.
        /// Used for one-character indicators such as Test File Indicator, Resend Indicator, Cash
        /// Letter Record Type Indicator and the Truncation Indicators.
        /// </summary>
        static Field.Type Alpha = new Field.Type
        {
            Name = "Alpha",
            Pattern = @"^[a-z ]+$",
            JustifyType = JustifyType.LeftJustifyBlankFilled,
            Message = "A-Z or blank"
        };

        /// <summary>
        /// Letters, digits and spaces only, with at least one character. A Cash Letter ID such as
        /// "AB12    " passes, while "AB-1" fails on the dash. Left justified and blank filled like
        /// Alpha. Also used for the one-character conversion indicators and Return Reason, where a
        /// validator then narrows the accepted set further.
        /// </summary>
        static Field.Type AlphaNumeric = new Field.Type
        {
            Name = "AlphaNumeric",
            Pattern = @"^[a-z\d ]+$",
            JustifyType = JustifyType.LeftJustifyBlankFilled,
            Message = "A-Z, 0-9 or blank"
        };

        /// <summary>
        /// Adds every printable ASCII punctuation mark to AlphaNumeric. Inside the verbatim string,
        /// the doubled quote stands for one quote character, and the hyphen, brackets and backslash
        /// are escaped so the character class stays intact. Used by the variable-length locator and
        /// reference key fields and by the Description and User Field of records 27 and 34, which
        /// may hold free text.
        /// </summary>
        static Field.Type AlphaNumericSpecial = new Field.Type
        {
            Name = "AlphaNumericSpecial",
            Pattern = @"^[a-z\d !""#$%&'()*+,\-./:;<=>?@\[\\\]^_`{|}~]+$",
            JustifyType = JustifyType.LeftJustifyBlankFilled,
            Message = "any printable character"
        };

        /// <summary>
        /// Matches one or more spaces and nothing else, and sets IsBlank. Many descriptors pair
        /// this type with Required, which means the field must be entirely spaces. For example, an
        /// 18-character name field must hold 18 blanks, and "ABC" followed by spaces fails because
        /// the letters break the ^ +$ pattern.
        /// </summary>
        static Field.Type Blank = new Field.Type
        {
            Name = "Blank",
            IsBlank = true,
            Pattern = @"^ +$",
            JustifyType = JustifyType.LeftJustifyBlankFilled,
            Message = "blank"
        };

        /// <summary>
        /// Digits only, at least one. A sign, a blank or a decimal point fails. JustifyType is
        /// right justified and zero filled, so 42 in a four-character field reads "0042". Used for
        /// record types, dates, times, amounts and counts. Amounts therefore carry no decimal point
        /// and are whole numbers of the smallest currency unit as written in the field.
        /// </summary>
        static Field.Type Numeric = new Field.Type
        {
            Name = "Numeric",
            Pattern = @"^\d+$",
            JustifyType = JustifyType.RightJustifyZeroFilled,
            Message = "0-9 right justified and zero filled"
        };

        /// <summary>
        /// A single run of digits with optional spaces before or after it. "  123" and "123  "
        /// pass, "12 3" fails because spaces cannot sit between digits, and an all-blank value
        /// fails because \d+ needs at least one digit. Left justified and blank filled. Used for
        /// item sequence numbers, branch numbers and the lengths in record 52.
        /// </summary>
        static Field.Type NumericBlank = new Field.Type
        {
            Name = "NumericBlank",
            Pattern = @"^ *\d+ *$",
            JustifyType = JustifyType.LeftJustifyBlankFilled,
            Message = "0-9 left justified and filled with blanks"
        };

        /// <summary>
        /// Digits and dashes in any mix, followed only by trailing spaces. "12-34  " passes, while
        /// a leading space fails because the pattern allows spaces only after the digit-and-dash
        /// run. Left justified and blank filled.
        /// </summary>
        static Field.Type NumericBlankDash = new Field.Type
        {
            Name = "NumericBlankDash",
            Pattern = @"^[\d-]+ *$",
            JustifyType = JustifyType.LeftJustifyBlankFilled,
            Message = "0-9, - or blank"
        };

        /// <summary>
        /// Digits or printable punctuation, followed by optional trailing spaces. Letters and
        /// leading blanks fail. JustifyType is None, so no padding rule applies. The External
        /// Processing Code fields (6402, 7946) are one character wide, so only a single digit or
        /// punctuation mark passes there.
        /// </summary>
        static Field.Type NumericSpecial = new Field.Type
        {
            Name = "NumericSpecial",
            Pattern = @"^[0-9!""#$%&'()*+,\-./:;<=>?@\[\\\]^_`{|}~]+ *$",
            JustifyType = JustifyType.None,
            Message = "any but A-Z and blank"
        };

        /// <summary>
        /// Digits, asterisks, dashes and spaces in any order. Unlike NumericBlank, an all-blank
        /// value passes because the space is inside the character class. Right justified and blank
        /// filled. Used for Auxiliary On-Us, the payor and endorsing routing numbers, return
        /// location routing numbers and deposit account numbers.
        /// </summary>
        static Field.Type NumericBlankSpecialMICR = new Field.Type
        {
            Name = "NumericBlankSpecialMICR",
            Pattern = @"^[\d*\- ]+$",
            JustifyType = JustifyType.RightJustifyBlankFilled,
            Message = "0-9, *, - or blank"
        };

        /// <summary>
        /// Same pattern, justification and Message as NumericBlankSpecialMICR; only the Name
        /// differs.
        /// </summary>
        static Field.Type NumericBlankSpecialMICRDash = new Field.Type
        {
            Name = "NumericBlankSpecialMICRDash",
            Pattern = @"^[\d*\- ]+$",
            JustifyType = JustifyType.RightJustifyBlankFilled,
            Message = "0-9, *, - or blank"
        };

        /// <summary>
        /// Extends the MICR character set with the slash, so "12345/678 " passes here but would
        /// fail NumericBlankSpecialMICR. Right justified and blank filled. Used only by the
        /// 20-character On-Us fields of records 25 and 31.
        /// </summary>
        static Field.Type NumericBlankSpecialMICROnUs = new Field.Type
        {
            Name = "NumericBlankSpecialMICROnUs",
            Pattern = @"^[\d\-*/ ]+$",
            JustifyType = JustifyType.RightJustifyBlankFilled,
            Message = "0-9, *, -, /, or blank"
        };
        #endregion Field.Type

        #region Validator
        /// <summary>
        /// Exactly two characters, "00" or "01". Because the pattern is anchored at both ends, "1",
        /// "02" and "001" all fail. Checked on the Image View Compression Algorithm Identifier
        /// (12805) of record 50.
        /// </summary>
        static Validator IsValid_CompressionAlgorithm = new Validator { Fail = new Test { Pattern = @"^0[01]$", Message = "00 or 01" } };
        static Validator IsValid_CompanionDocumentVersionIndicator = new Validator { Fail = new Test { Pattern = @"^[a-j]$", Message = "A - J" } };
        /// <summary>
        /// Checked on Standard Level (key 257) in record 01, whose Default "30" is the same text as
        /// the Code property.
        /// </summary>
        static Validator IsValid_Version = new Validator { Fail = new Test { Pattern = @"^03|30$", Message = "03 or 30" } };
        /// <summary>
        /// One character, 'p' or 't', checked on Test File Indicator (258), whose Default is "P".
        /// </summary>
        static Validator IsValid_TestFileIndicator = new Validator { Fail = new Test { Pattern = @"^[pt]$", Message = "P or T" } };
        /// <summary>
        /// Two digits, "01" or "03", used by records 10 and 20. The rules in Load branch on these
        /// two values: record 25 is allowed only for collection type 1, record 31 only for type 3,
        /// and the Returns Indicator of record 10 must be blank for 1 and 'r' for 3.
        /// </summary>
        static Validator IsValid_CollectionType = new Validator { Fail = new Test { Pattern = @"^0[13]$", Message = "01 or 03" } };
        /// <summary>
        /// One character, 'e' or 'i', for Cash Letter Record Type Indicator (2567). The rules then
        /// allow record 20 for either value, but records 50 and 52 only for 'i'.
        /// </summary>
        static Validator IsValid_RecordType = new Validator { Fail = new Test { Pattern = @"^[ei]$", Message = "E or I" } };
        /// <summary>
        /// One of five letters for Cash Letter Documentation Type Indicator (2568). The rules allow
        /// record 50 when this indicator is blank or 'g', and record 52 only when it is 'g'.
        /// </summary>
        static Validator IsValid_CashLetterDocumentationType = new Validator { Fail = new Test { Pattern = @"^[cdgkl]$", Message = "C, D, G, K or L" } };
        /// <summary>
        /// Only 'u' passes. Used by BOFD Indicator (6411) of record 25, which also sets IsWarning.
        /// </summary>
        static Validator IsValid_BOFDIndicator = new Validator { Fail = new Test { Pattern = @"^u$", Message = "U" } };
        /// <summary>
        /// Only "4" passes. Used by the RequiredIfPresent Correction Indicator (6413) of record 25.
        /// </summary>
        static Validator IsValid_CorrectionIndicator1 = new Validator { Fail = new Test { Pattern = @"^4$", Message = "4" } };
        /// <summary>
        /// "0" or "4". Used by the BOFD and Endorsing Bank Correction Indicators of records 26 and
        /// 28. Records 32 and 35 use IsValid_0to4 for the same kind of field instead.
        /// </summary>
        static Validator IsValid_CorrectionIndicator2 = new Validator { Fail = new Test { Pattern = @"^[04]$", Message = "0 or 4" } };
        /// <summary>
        /// One digit from 0 to 3, checked on Image Indicator (12801) of record 50.
        /// </summary>
        static Validator IsValid_ImageIndicator = new Validator { Fail = new Test { Pattern = @"^[0-3]$", Message = "0 - 3" } };
        /// <summary>
        /// One digit: 0, 2 or 8. Used by the conversion indicators of records 26, 28 and 35.
        /// </summary>
        static Validator IsValid_ConversionIndicator = new Validator { Fail = new Test { Pattern = @"^[028]$", Message = "0, 2 or 8" } };
        /// <summary>
        /// Accepts any digit from 0 to 8, the wider set. Used only by the BOFD Conversion Indicator
        /// (8201) of record 32.
        /// </summary>
        static Validator IsValid_ConversionIndicator_UCD = new Validator { Fail = new Test { Pattern = @"^[0-8]$", Message = "0 - 8" } };
        /// <summary>
        /// Used by Length of Digital Signature (13327) in record 52. That field is also the length
        /// source for the Digital Signature binary at 13328.
        /// </summary>
        static Validator IsValid_LengthOfDigitalSignature = new Validator { Fail = new Test { Pattern = @"^0    |00000$", Message = "0 or 00000" } };
        /// <summary>
        /// A single letter or digit, checked on Return Reason (7941) of record 31. Record 35's
        /// Return Reason has no validator of its own, but a rule in Load requires the latest record
        /// 35 to repeat this value.
        /// </summary>
        static Validator IsValid_ReturnReason = new Validator { Fail = new Test { Pattern = @"^[a-z0-9]$", Message = "A-Z or 0-9" } };
        #endregion Validator
        #endregion Values

        #region Methods
        /// <summary>
        /// Builds every table of this standard in a fixed order: base setup, record descriptors,
        /// the Records and UnsupportedRecords maps, container descriptors and the Objects map, then
        /// IsLoaded and rule compilation. Every StaticRecordData and StaticObjectData is created
        /// anew on each call, and new maps are assigned to Records, UnsupportedRecords and Objects.
        /// The hooks, CheckDigitField and IndexOfLengthField all refer to exact field keys, so
        /// renumbering a key means updating every place that names it.
        /// </summary>
        protected override void Load()
        {
            // Runs before any descriptor is built, so whatever the base class sets up is already
            // in place when the maps below are assigned.
            base.Load();

            #region Records
            // File header, keys from 256 (1 * 256), parent x9File. The DataLength values add up to
            // 80: 2+2+1+9+9+8+4+1+18+18+1+2+4+1. Standard Level defaults to "30", Test File
            // Indicator to "P", and Resend Indicator to "N" with IsValid_YN. Both routing numbers
            // use style CPOORSNNN with Numeric data, and the first four rules in Load compare them
            // slice by slice. Fields 264 to 269 must be all blanks and carry IsWarning.
            StaticRecordData record01 = new StaticRecordData
            {
                RecordNumber = 1,
                RecordValidation = ValidationCriteria.Required,
                ValidParents = new List<string> { "x9File" },
                Type = typeof(Record01),
                FieldDescriptors = new List<KeyValuePair<int, Field>>
                {
                    new KeyValuePair<int, Field>
                    (
                    256, new Field
                    {
                        Label = "Record Type",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 2,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    257, new Fields.Number
                    {
                        Label = "Standard Level",
                        Default = "30",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_Version,
                        DataType = Numeric,
                        DataLength = 2,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    258, new Field
                    {
                        Label = "Test File Indicator",
                        Default = "P",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_TestFileIndicator,
                        DataType = Alpha,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    259, new Fields.RoutingNumber
                    {
                        Label = "Immediate Destination Routing Number",
                        ValidationCriteria = ValidationCriteria.Required,
                        Style = Fields.RoutingNumberStyle.CPOORSNNN,
                        DataType = Numeric,
                        DataLength = 9,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    260, new Fields.RoutingNumber
                    {
                        Label = "Immediate Origin Routing Number",
                        ValidationCriteria = ValidationCriteria.Required,
                        Style = Fields.RoutingNumberStyle.CPOORSNNN,
                        DataType = Numeric,
                        DataLength = 9,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    261, new Fields.Date
                    {
                        Label = "File Creation Date",
                        ValidationCriteria = ValidationCriteria.Required,
                        Minimum = new DateTime(2000,1,1),
                        DataType = Numeric,
                        DataLength = 8,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    262, new Fields.Time
                    {
                        Label = "File Creation Time",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 4,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    263, new Field
                    {
                        Label = "Resend Indicator",
                        Default = "N",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_YN,
                        DataType = Alpha,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    264, new Field
                    {
                        Label = "Immediate Destination Name",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 18,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    265, new Field
                    {
                        Label = "Immediate Origin Name",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 18,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    266, new Field
                    {
                        Label = "File ID Modifier",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    267, new Field
                    {
                        Label = "Country Code",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 2,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    268, new Field
                    {
                        Label = "User Field",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 4,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    269, new Field
                    {
                        Label = "Companion Document Indicator",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 1,
                    })
                },
            };

            // Cash letter header, keys from 2560 (10 * 256), parent x9CashLetter. Returns
            // Indicator (2575) sits between 2572 and 2573 in the list, so list order and key order
            // differ. The sizes in list order still add up to 80. Returns Indicator is
            // RequiredIfPresent Alpha with no validator; rules require it to be blank for
            // collection type 1 and 'r' for type 3. Other rules require Cash Letter ID to be
            // unique in the file, the creation date to equal record 01's, and the business date to
            // be the same across the file.
            StaticRecordData record10 = new StaticRecordData
            {
                RecordNumber = 10,
                RecordValidation = ValidationCriteria.Required,
                ValidParents = new List<string> { "x9CashLetter" },
                Type = typeof(Record10),
                FieldDescriptors = new List<KeyValuePair<int, Field>>
                {
                    new KeyValuePair<int, Field>
                    (
                    2560, new Field
                    {
                        Label = "Record Type",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 2,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    2561, new Fields.Number
                    {
                        Label = "Collection Type Indicator",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_CollectionType,
                        DataType = Numeric,
                        DataLength = 2,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    2562, new Fields.RoutingNumber
                    {
                        Label = "Destination Routing Number",
                        ValidationCriteria = ValidationCriteria.Required,
                        Style = Fields.RoutingNumberStyle.CPOORSNNN,
                        DataType = Numeric,
                        DataLength = 9,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    2563, new Fields.RoutingNumber
                    {
                        Label = "ECE Institution Routing Number",
                        ValidationCriteria = ValidationCriteria.Required,
                        Style = Fields.RoutingNumberStyle.CPOORSNNN,
                        DataType = Numeric,
                        DataLength = 9,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    2564, new Fields.Date
                    {
                        Label = "Cash Letter Business Date",
                        ValidationCriteria = ValidationCriteria.Required,
                        Minimum = new DateTime(2000,1,1),
                        DataType = Numeric,
                        DataLength = 8,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    2565, new Fields.Date
                    {
                        Label = "Cash Letter Creation Date",
                        ValidationCriteria = ValidationCriteria.Required,
                        Minimum = new DateTime(2000,1,1),
                        DataType = Numeric,
                        DataLength = 8,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    2566, new Fields.Time
                    {
                        Label = "Cash Letter Creation Time",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 4,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    2567, new Field
                    {
                        Label = "Cash Letter Record Type Indicator",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_RecordType,
                        DataType = Alpha,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    2568, new Field
                    {
                        Label = "Cash Letter Documentation Type Indicator",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_CashLetterDocumentationType,
                        DataType = AlphaNumeric,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    2569, new Field
                    {
                        Label = "Cash Letter ID",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = AlphaNumeric,
                        DataLength = 8,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    2570, new Field
                    {
                        Label = "Originator Contact Name",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 14,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    2571, new Field
                    {
                        Label = "Originator Contact Phone Number",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 10,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    2572, new Field
                    {
                        Label = "Fed Work Type",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    2575, new Field
                    {
                        Label = "Returns Indicator",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        DataType = Alpha,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    2573, new Field
                    {
                        Label = "User Field",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    2574, new Field
                    {
                        Label = "Reserved",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Blank,
                        DataLength = 1,
                    }
                    ),
                },
            };

            // Bundle header, keys from 5120 (20 * 256), parent x9Bundle, 80 characters in total.
            // Collection Type defaults to "01" and must equal record 10's by rule. Destination and
            // ECE routing numbers must equal record 01's, and the business date must equal record
            // 10's. Bundle Sequence Number (NumericBlank, IsWarning) must be unique in the cash
            // letter. Key 5130 is not used; the list goes from 5129 to 5131.
            StaticRecordData record20 = new StaticRecordData
            {
                RecordNumber = 20,
                RecordValidation = ValidationCriteria.Required,
                ValidParents = new List<string> { "x9Bundle" },
                Type = typeof(Record20),
                FieldDescriptors = new List<KeyValuePair<int, Field>>
                {
                    new KeyValuePair<int, Field>
                    (
                    5120, new Field
                    {
                        Label = "Record Type",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 2,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    5121, new Fields.Number
                    {
                        Label = "Collection Type Indicator",
                        Default = "01",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_CollectionType,
                        DataType = Numeric,
                        DataLength = 2,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    5122, new Fields.RoutingNumber
                    {
                        Label = "Destination Routing Number",
                        ValidationCriteria = ValidationCriteria.Required,
                        Style = Fields.RoutingNumberStyle.CPOORSNNN,
                        DataType = Numeric,
                        DataLength = 9,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    5123, new Fields.RoutingNumber
                    {
                        Label = "ECE Institution Routing Number",
                        ValidationCriteria = ValidationCriteria.Required,
                        Style = Fields.RoutingNumberStyle.CPOORSNNN,
                        DataType = Numeric,
                        DataLength = 9,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    5124, new Fields.Date
                    {
                        Label = "Bundle Business Date",
                        ValidationCriteria = ValidationCriteria.Required,
                        Minimum = new DateTime(2000,1,1),
                        DataType = Numeric,
                        DataLength = 8,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    5125, new Fields.Date
                    {
                        Label = "Bundle Creation Date",
                        ValidationCriteria = ValidationCriteria.Required,
                        Minimum = new DateTime(2000,1,1),
                        DataType = Numeric,
                        DataLength = 8,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    5126, new Field
                    {
                        Label = "Bundle ID",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        DataType = AlphaNumeric,
                        DataLength = 10,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    5127, new Fields.Number
                    {
                        Label = "Bundle Sequence Number",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        IsWarning = true,
                        DataType = NumericBlank,
                        DataLength = 4,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    5128, new Field
                    {
                        Label = "Cycle Number",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        DataType = AlphaNumeric,
                        DataLength = 2,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    5129, new Fields.RoutingNumber
                    {
                        Label = "Reserved",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Blank,
                        DataLength = 9,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    5131, new Field
                    {
                        Label = "User Field",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 5,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    5132, new Field
                    {
                        Label = "Reserved",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Blank,
                        DataLength = 12,
                    }
                    )
                },
            };

            // Forward item detail, parent x9ForwardItem, 80 characters. Payor Bank Routing Number
            // is eight characters and names 6404 as its CheckDigitField, so the check digit is a
            // separate one-digit Numeric field. Item Amount at 6406 is one of the two keys the
            // container OnModify hooks react to. Addendum Count carries
            // ampCode.AddendumCountMismatch with IsWarning. A rule allows this record only when
            // Record20.CollectionTypeIndicator is 1, and the ECE item sequence number uses the
            // ItemSequenceNumber justification type.
            StaticRecordData record25 = new StaticRecordData
            {
                RecordNumber = 25,
                RecordValidation = ValidationCriteria.Required,
                ValidParents = new List<string> { "x9ForwardItem" },
                Type = typeof(Record25),
                FieldDescriptors = new List<KeyValuePair<int, Field>>
                {
                    new KeyValuePair<int, Field>
                    (
                    6400, new Field
                    {
                        Label = "Record Type",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 2,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    6401, new Field
                    {
                        Label = "Auxiliary On-Us",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        DataType = NumericBlankSpecialMICR,
                        DataLength = 15,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    6402, new Fields.Number
                    {
                        Label = "External Processing Code",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        DataType = NumericSpecial,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    6403, new Fields.RoutingNumber
                    {
                        Label = "Payor Bank Routing Number",
                        ValidationCriteria = ValidationCriteria.Required,
                        Style = Fields.RoutingNumberStyle.TTTTAAAAC,
                        CheckDigitField = 6404,
                        BelongsToItem = true,
                        DataType = NumericBlankSpecialMICR,
                        DataLength = 8,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    6404, new Fields.Number
                    {
                        Label = "Payor Bank Routing Number Check Digit",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    6405, new Field
                    {
                        Label = "On-Us",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        DataType = NumericBlankSpecialMICROnUs,
                        DataLength = 20,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    6406, new Fields.Amount
                    {
                        Label = "Item Amount",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 10,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    6407, new Field
                    {
                        Label = "ECE Institution Item Sequence Number",
                        JustificationFieldType = JustificationFieldType.ItemSequenceNumber,
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = NumericBlank,
                        DataLength = 15,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    6408, new Field
                    {
                        Label = "Documentation Type Indicator",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Blank,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    6409, new Field
                    {
                        Label = "Return Acceptance Indicator",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    6410, new Fields.Number
                    {
                        Label = "MICR Valid Indicator",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    6411, new Field
                    {
                        Label = "BOFD Indicator",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        Validator = IsValid_BOFDIndicator,
                        DataType = Alpha,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    6412, new Fields.Number
                    {
                        Label = "Check Detail Record Addendum Count",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        Code = ampCode.AddendumCountMismatch,
                        DataType = Numeric,
                        DataLength = 2,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    6413, new Field
                    {
                        Label = "Correction Indicator",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        IsWarning = true,
                        Validator = IsValid_CorrectionIndicator1,
                        DataType = Numeric,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    6414, new Field
                    {
                        Label = "Archive Type Indicator",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 1,
                    })
                },
            };

            // Forward Addendum A, keys from 6656 (26 * 256), 80 characters. Record Number must
            // pass IsValid_1. Truncation Indicator defaults to "N" and must pass IsValid_YN. A
            // rule adds that when item.TruncatorCount is anything other than 0 or 1, this
            // indicator must be 'N'. Return Location Routing Number uses style TTTTT_FFF. Deposit
            // Account Number uses the DepositAccountNumber justification type with the MICR
            // character set. Key 6667 is not used; the list goes from 6666 to 6668.
            StaticRecordData record26 = new StaticRecordData
            {
                RecordNumber = 26,
                RecordValidation = ValidationCriteria.Required,
                ValidParents = new List<string> { "x9ForwardItem" },
                Type = typeof(Record26),
                FieldDescriptors = new List<KeyValuePair<int, Field>>
                {
                    new KeyValuePair<int, Field>
                    (
                    6656, new Field
                    {
                        Label = "Record Type",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 2,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    6657, new Fields.Number
                    {
                        Label = "Check Detail Addendum A Record Number",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_1,
                        DataType = Numeric,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    6658, new Fields.RoutingNumber
                    {
                        Label = "Return Location Routing Number",
                        ValidationCriteria = ValidationCriteria.Required,
                        Style = Fields.RoutingNumberStyle.TTTTT_FFF,
                        BelongsToItem = true,
                        DataType = NumericBlankSpecialMICR,
                        DataLength = 9,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    6659, new Fields.Date
                    {
                        Label = "BOFD / Endorsement Date",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        Minimum = new DateTime(2000,1,1),
                        DataType = Numeric,
                        DataLength = 8,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    6660, new Field
                    {
                        Label = "BOFD Item Sequence Number",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        JustificationFieldType = JustificationFieldType.ItemSequenceNumber,
                        DataType = NumericBlank,
                        DataLength = 15,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    6661, new Field
                    {
                        Label = "Deposit Account Number at BOFD",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        JustificationFieldType = JustificationFieldType.DepositAccountNumber,
                        DataType = NumericBlankSpecialMICR,
                        DataLength = 18,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    6662, new Field
                    {
                        Label = "BOFD Deposit Branch",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        DataType = NumericBlank,
                        DataLength = 5,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    6663, new Field
                    {
                        Label = "Payee Name",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 15,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    6664, new Field
                    {
                        Label = "Truncation Indicator",
                        Default = "N",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_YN,
                        DataType = Alpha,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    6665, new Field
                    {
                        Label = "BOFD Conversion Indicator",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        Validator = IsValid_ConversionIndicator,
                        DataType = AlphaNumeric,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    6666, new Field
                    {
                        Label = "BOFD Correction Indicator",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        IsWarning = true,
                        Validator = IsValid_CorrectionIndicator2,
                        DataType = Numeric,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    6668, new Field
                    {
                        Label = "User Field",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    6669, new Field
                    {
                        Label = "Reserved",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Blank,
                        DataLength = 3,
                    })
                },
            };

            // Forward Addendum B, keys from 6912 (27 * 256), the variable-length record under a
            // forward item. Image Archive Locator (6928) has no DataLength; it names 6922, the
            // four-digit length field, through IndexOfLengthField. The fixed fields add up to 46
            // characters: 2+1+15+4+15+4+5. Variable Size Record Indicator defaults to "1" and must
            // pass IsValid_1. List order is 6922, 6928, 6919, 6917, 6918, which differs from
            // numeric key order.
            StaticRecordData record27 = new StaticRecordData
            {
                RecordNumber = 27,
                RecordValidation = ValidationCriteria.Required,
                ValidParents = new List<string> { "x9ForwardItem" },
                Type = typeof(Record27),
                FieldDescriptors = new List<KeyValuePair<int, Field>>
                {
                    new KeyValuePair<int, Field>
                    (
                    6912, new Field
                    {
                        Label = "Record Type",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 2,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    6913, new Fields.Number
                    {
                        Label = "Variable Size Record Indicator",
                        Default = "1",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_1,
                        DataType = Numeric,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    6914, new Field
                    {
                        Label = "Microfilm Archive Sequence Number",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        DataType = NumericBlank,
                        DataLength = 15,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    6922, new Fields.Number
                    {
                        Label = "Length Of Image Archive Locator",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 4,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    6928, new Fields.VariableString
                    {
                        Label = "Image Archive Locator",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        IndexOfLengthField = 6922,
                        DataType = AlphaNumericSpecial,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    6919, new Field
                    {
                        Label = "Description",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        DataType = AlphaNumericSpecial,
                        DataLength = 15,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    6917, new Field
                    {
                        Label = "User Field",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        DataType = AlphaNumericSpecial,
                        DataLength = 4,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    6918, new Field
                    {
                        Label = "Reserved",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Blank,
                        DataLength = 5,
                    }
                    )
                },
            };

            // Forward Addendum C, keys from 7168 (28 * 256), 80 characters. Record Number is two
            // digits with ampCode.SequenceNumberNotSequential and IsWarning. Rules tie it to the
            // item: its item sequence number must equal Record25's ECE item sequence number, and
            // when its endorsement date is the latest in the item that date must equal the cash
            // letter business date. Endorsing Bank Identifier (7178) follows User Field (7180) in
            // the list; keys 7177 and 7179 are not used.
            StaticRecordData record28 = new StaticRecordData
            {
                RecordNumber = 28,
                RecordValidation = ValidationCriteria.Required,
                ValidParents = new List<string> { "x9ForwardItem" },
                Type = typeof(Record28),
                FieldDescriptors = new List<KeyValuePair<int, Field>>
                {
                    new KeyValuePair<int, Field>
                    (
                    7168, new Field
                    {
                        Label = "Record Type",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 2,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    7169, new Fields.Number
                    {
                        Label = "Check Detail Addendum C Record Number",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        Code = ampCode.SequenceNumberNotSequential,
                        DataType = Numeric,
                        DataLength = 2,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    7170, new Fields.RoutingNumber
                    {
                        Label = "Endorsing Bank Routing Number",
                        ValidationCriteria = ValidationCriteria.Required,
                        Style = Fields.RoutingNumberStyle.TTTTAAAAC,
                        BelongsToItem = true,
                        DataType = NumericBlankSpecialMICR,
                        DataLength = 9,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    7171, new Fields.Date
                    {
                        Label = "BOFD / Endorsement Business Date",
                        ValidationCriteria = ValidationCriteria.Required,
                        Minimum = new DateTime(2000,1,1),
                        DataType = Numeric,
                        DataLength = 8,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    7172, new Field
                    {
                        Label = "Endorsing Bank Item Sequence Number",
                        ValidationCriteria = ValidationCriteria.Required,
                        JustificationFieldType = JustificationFieldType.ItemSequenceNumber,
                        DataType = NumericBlank,
                        DataLength = 15,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    7173, new Field
                    {
                        Label = "Truncation Indicator",
                        Default = "N",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_YN,
                        DataType = Alpha,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    7174, new Field
                    {
                        Label = "Endorsing Bank Conversion Indicator",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        Validator = IsValid_ConversionIndicator,
                        DataType = AlphaNumeric,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    7175, new Field
                    {
                        Label = "Endorsing Bank Correction Indicator",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        IsWarning = true,
                        Validator = IsValid_CorrectionIndicator2,
                        DataType = Numeric,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    7176, new Field
                    {
                        Label = "Return Reason",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        IsWarning = true,
                        DataType = AlphaNumeric,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    7180, new Field
                    {
                        Label = "User Field",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 19,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    7178, new Field
                    {
                        Label = "Endorsing Bank Identifier",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        Validator = IsValid_0to1,
                        DataType = AlphaNumeric,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    7181, new Field
                    {
                        Label = "Reserved",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Blank,
                        DataLength = 20,
                    })
                },
            };

            // Return detail, keys from 7936 (31 * 256), parent x9ReturnItem, 80 characters. It
            // uses the same eight-plus-one routing split as record 25, with 7938 as the check
            // digit field. Item Amount at 7940 is the second key the OnModify hooks react to.
            // Return Reason is required here and serves as the value the latest record 35 must
            // repeat. A rule allows this record only when Record20.CollectionTypeIndicator is 3.
            // Number Of Times Returned (7951) precedes Reserved (7949) in the list.
            StaticRecordData record31 = new StaticRecordData
            {
                RecordNumber = 31,
                RecordValidation = ValidationCriteria.Required,
                ValidParents = new List<string> { "x9ReturnItem" },
                Type = typeof(Record31),
                FieldDescriptors = new List<KeyValuePair<int, Field>>
                {
                    new KeyValuePair<int, Field>
                    (
                    7936, new Field
                    {
                        Label = "Record Type",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 2,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    7937, new Fields.RoutingNumber
                    {
                        Label = "Payor Bank Routing Number",
                        ValidationCriteria = ValidationCriteria.Required,
                        Style = Fields.RoutingNumberStyle.TTTTAAAAC,
                        CheckDigitField = 7938,
                        BelongsToItem = true,
                        DataType = NumericBlankSpecialMICR,
                        DataLength = 8,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    7938, new Fields.Number
                    {
                        Label = "Payor Bank Routing Number Check Digit",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    7939, new Field
                    {
                        Label = "On-Us",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        DataType = NumericBlankSpecialMICROnUs,
                        DataLength = 20,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    7940, new Fields.Amount
                    {
                        Label = "Item Amount",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 10,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    7941, new Field
                    {
                        Label = "Return Reason",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_ReturnReason,
                        DataType = AlphaNumeric,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    7942, new Fields.Number
                    {
                        Label = "Return Record Addendum Count",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        Code = ampCode.AddendumCountMismatch,
                        DataType = Numeric,
                        DataLength = 2,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    7943, new Field
                    {
                        Label = "Return Documentation Type Indicator",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Blank,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    7944, new Fields.Date
                    {
                        Label = "Forward Bundle Date",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        Minimum = new DateTime(2000,1,1),
                        DataType = Numeric,
                        DataLength = 8,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    7945, new Field
                    {
                        Label = "ECE Institution Item Sequence Number",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        JustificationFieldType = JustificationFieldType.ItemSequenceNumber,
                        DataType = NumericBlank,
                        DataLength = 15,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    7946, new Fields.Number
                    {
                        Label = "External Processing Code",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        DataType = NumericSpecial,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    7947, new Fields.Number
                    {
                        Label = "Return Notification Indicator",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        DataType = Numeric,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    7948, new Field
                    {
                        Label = "Return Archive Type Indicator",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    7951, new Fields.Number
                    {
                        Label = "Number Of Times Returned",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        IsWarning = true,
                        Validator = IsValid_1,
                        DataType = AlphaNumeric,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    7949, new Field
                    {
                        Label = "Reserved",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Blank,
                        DataLength = 8,
                    })
                },
            };

            // Return Addendum A, keys from 8192 (32 * 256). Its field sizes match record 26 and
            // also add up to 80. The validators differ: BOFD Conversion Indicator uses the wider
            // IsValid_ConversionIndicator_UCD with IsWarning, and BOFD Correction Indicator uses
            // IsValid_0to4. Record Number must pass IsValid_1, and Truncation Indicator again
            // defaults to "N" with IsValid_YN. Key 8203 is not used; the list goes from 8202 to
            // 8204.
            StaticRecordData record32 = new StaticRecordData
            {
                RecordNumber = 32,
                RecordValidation = ValidationCriteria.Required,
                ValidParents = new List<string> { "x9ReturnItem" },
                Type = typeof(Record32),
                FieldDescriptors = new List<KeyValuePair<int, Field>>
                {
                    new KeyValuePair<int, Field>
                    (
                    8192, new Field
                    {
                        Label = "Record Type",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 2,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    8193, new Fields.Number
                    {
                        Label = "Return Addendum A Record Number",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_1,
                        DataType = Numeric,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    8194, new Fields.RoutingNumber
                    {
                        Label = "Return Location Routing Number",
                        ValidationCriteria = ValidationCriteria.Required,
                        Style = Fields.RoutingNumberStyle.TTTTT_FFF,
                        BelongsToItem = true,
                        DataType = NumericBlankSpecialMICR,
                        DataLength = 9,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    8195, new Fields.Date
                    {
                        Label = "BOFD / Endorsement Business Date",
                        ValidationCriteria = ValidationCriteria.Required,
                        Minimum = new DateTime(2000,1,1),
                        DataType = Numeric,
                        DataLength = 8,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    8196, new Field
                    {
                        Label = "BOFD Item Sequence Number",
                        ValidationCriteria = ValidationCriteria.Required,
                        JustificationFieldType = JustificationFieldType.ItemSequenceNumber,
                        DataType = NumericBlank,
                        DataLength = 15,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    8197, new Field
                    {
                        Label = "Deposit Account Number at BOFD",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        JustificationFieldType = JustificationFieldType.DepositAccountNumber,
                        DataType = NumericBlankSpecialMICR,
                        DataLength = 18,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    8198, new Field
                    {
                        Label = "BOFD Deposit Branch",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        DataType = NumericBlank,
                        DataLength = 5,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    8199, new Field
                    {
                        Label = "Payee Name",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 15,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    8200, new Field
                    {
                        Label = "Truncation Indicator",
                        Default = "N",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_YN,
                        DataType = Alpha,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    8201, new Field
                    {
                        Label = "BOFD Conversion Indicator",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        IsWarning = true,
                        Validator = IsValid_ConversionIndicator_UCD,
                        DataType = AlphaNumeric,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    8202, new Field
                    {
                        Label = "BOFD Correction Indicator",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        IsWarning = true,
                        Validator = IsValid_0to4,
                        DataType = Numeric,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    8204, new Field
                    {
                        Label = "User Field",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    8205, new Field
                    {
                        Label = "Reserved",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Blank,
                        DataLength = 3,
                    })
                },
            };

            // Return Addendum B, keys from 8448 (33 * 256), 80 characters: 2+18+15+15+8+22. Payor
            // Bank Name and Payor Account Name must be blank and carry IsWarning. Auxiliary On-Us,
            // the payor item sequence number and the payor business date are RequiredIfPresent.
            // The sequence number uses the ItemSequenceNumber justification type, like the other
            // 15-character sequence fields.
            StaticRecordData record33 = new StaticRecordData
            {
                RecordNumber = 33,
                RecordValidation = ValidationCriteria.Required,
                ValidParents = new List<string> { "x9ReturnItem" },
                Type = typeof(Record33),
                FieldDescriptors = new List<KeyValuePair<int, Field>>
                {
                    new KeyValuePair<int, Field>
                    (
                    8448, new Field
                    {
                        Label = "Record Type",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 2,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    8449, new Field
                    {
                        Label = "Payor Bank Name",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 18,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    8450, new Field
                    {
                        Label = "Auxiliary On-Us",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        DataType = NumericBlankSpecialMICR,
                        DataLength = 15,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    8451, new Field
                    {
                        Label = "Payor Bank Item Sequence Number",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        JustificationFieldType = JustificationFieldType.ItemSequenceNumber,
                        IsWarning = true,
                        DataType = NumericBlank,
                        DataLength = 15,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    8452, new Fields.Date
                    {
                        Label = "Payor Bank Business Date",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        Minimum = new DateTime(2000,1,1),
                        DataType = Numeric,
                        DataLength = 8,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    8453, new Field
                    {
                        Label = "Payor Account Name",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 22,
                    })
                },
            };

            // Return Addendum C, keys from 8704 (34 * 256). The layout matches record 27: 46 fixed
            // characters plus the variable locator at 8720, which names 8714 through
            // IndexOfLengthField. Unlike record 27, the length field 8714 has a Default of "0".
            // Variable Size Record Indicator defaults to "1" and must pass IsValid_1. List order
            // is 8714, 8720, 8711, 8709, 8710.
            StaticRecordData record34 = new StaticRecordData
            {
                RecordNumber = 34,
                RecordValidation = ValidationCriteria.Required,
                ValidParents = new List<string> { "x9ReturnItem" },
                Type = typeof(Record34),
                FieldDescriptors = new List<KeyValuePair<int, Field>>
                {
                    new KeyValuePair<int, Field>
                    (
                    8704, new Field
                    {
                        Label = "Record Type",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 2,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    8705, new Fields.Number
                    {
                        Label = "Variable Size Record Indicator",
                        Default = "1",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_1,
                        DataType = Numeric,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    8706, new Field
                    {
                        Label = "Microfilm Archive Sequence Number",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        DataType = NumericBlank,
                        DataLength = 15,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    8714, new Fields.Number
                    {
                        Label = "Length Of Image Archive Locator",
                        Default = "0",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 4,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    8720, new Fields.VariableString
                    {
                        Label = "Image Archive Locator",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        IndexOfLengthField = 8714,
                        DataType = AlphaNumericSpecial,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    8711, new Field
                    {
                        Label = "Description",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        DataType = AlphaNumericSpecial,
                        DataLength = 15,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    8709, new Field
                    {
                        Label = "User Field",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        DataType = AlphaNumericSpecial,
                        DataLength = 4,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    8710, new Field
                    {
                        Label = "Reserved",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Blank,
                        DataLength = 5,
                    }
                    )
                },
            };

            // Return Addendum D, keys from 8960 (35 * 256), 80 characters, mirroring record 28.
            // Endorsing Bank Identifier (8970) uses IsValid_0to3. Two rules then split that range
            // by position: the record whose endorsement date is latest in the item may hold 0 to 3
            // or blank, while any other may hold only 0 to 1 or blank. The latest record must also
            // repeat Record31's Return Reason. Routing style here is TTTTT_FFF, while record 28
            // uses TTTTAAAAC.
            StaticRecordData record35 = new StaticRecordData
            {
                RecordNumber = 35,
                RecordValidation = ValidationCriteria.Required,
                ValidParents = new List<string> { "x9ReturnItem" },
                Type = typeof(Record35),
                FieldDescriptors = new List<KeyValuePair<int, Field>>
                {
                    new KeyValuePair<int, Field>
                    (
                    8960, new Field
                    {
                        Label = "Record Type",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 2,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    8961, new Fields.Number
                    {
                        Label = "Return Addendum D Record Number",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        Code = ampCode.SequenceNumberNotSequential,
                        DataType = Numeric,
                        DataLength = 2,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    8962, new Fields.RoutingNumber
                    {
                        Label = "Endorsing Bank Routing Number",
                        ValidationCriteria = ValidationCriteria.Required,
                        Style = Fields.RoutingNumberStyle.TTTTT_FFF,
                        BelongsToItem = true,
                        DataType = NumericBlankSpecialMICR,
                        DataLength = 9,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    8963, new Fields.Date
                    {
                        Label = "BOFD / Endorsement Business Date",
                        ValidationCriteria = ValidationCriteria.Required,
                        Minimum = new DateTime(2000,1,1),
                        DataType = Numeric,
                        DataLength = 8,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    8964, new Field
                    {
                        Label = "Endorsing Bank Item Sequence Number",
                        ValidationCriteria = ValidationCriteria.Required,
                        JustificationFieldType = JustificationFieldType.ItemSequenceNumber,
                        DataType = NumericBlank,
                        DataLength = 15,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    8965, new Field
                    {
                        Label = "Truncation Indicator",
                        Default = "N",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_YN,
                        DataType = Alpha,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    8966, new Field
                    {
                        Label = "Endorsing Bank Conversion Indicator",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        Validator = IsValid_ConversionIndicator,
                        DataType = AlphaNumeric,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    8967, new Field
                    {
                        Label = "Endorsing Bank Correction Indicator",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        IsWarning = true,
                        Validator = IsValid_0to4,
                        DataType = Numeric,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    8968, new Field
                    {
                        Label = "Return Reason",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        DataType = AlphaNumeric,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    8972, new Field
                    {
                        Label = "User Field",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 19,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    8970, new Field
                    {
                        Label = "Endorsing Bank Identifier",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        Validator = IsValid_0to3,
                        DataType = AlphaNumeric,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    8973, new Field
                    {
                        Label = "Reserved",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Blank,
                        DataLength = 20,
                    })
                },
            };


            // Image view detail, keys from 12800 (50 * 256), parent x9CheckView, 80 characters.
            // Image Indicator, the two-digit view codes, View Side Indicator and Digital Signature
            // Indicator take values. Most fields after them must be blank with IsWarning. Rules
            // allow the record only when the cash letter record type is 'i' and its documentation
            // type is blank or 'g'. List order puts 12816 and 12812 after 12809, and 12823, 12825
            // and 12826 before 12824.
            StaticRecordData record50 = new StaticRecordData
            {
                RecordNumber = 50,
                RecordValidation = ValidationCriteria.Required,
                ValidParents = new List<string> { "x9CheckView" },
                Type = typeof(Record50),
                FieldDescriptors = new List<KeyValuePair<int, Field>>
                {
                    new KeyValuePair<int, Field>
                    (
                    12800, new Field
                    {
                        Label = "Record Type",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 2,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    12801, new Fields.Number
                    {
                        Label = "Image Indicator",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        Validator = IsValid_ImageIndicator,
                        DataType = Numeric,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    12802, new Fields.RoutingNumber
                    {
                        Label = "Image Creator Routing Number",
                        ValidationCriteria = ValidationCriteria.Required,
                        Style = Fields.RoutingNumberStyle.TTTTAAAAC,
                        DataType = NumericBlankSpecialMICR,
                        DataLength = 9,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    12803, new Fields.Date
                    {
                        Label = "Image Creator Date",
                        ValidationCriteria = ValidationCriteria.Required,
                        Minimum = new DateTime(2000,1,1),
                        DataType = Numeric,
                        DataLength = 8,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    12804, new Field
                    {
                        Label = "Image View Format Indicator",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        Validator = IsValid_0,
                        DataType = Numeric,
                        DataLength = 2,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    12805, new Field
                    {
                        Label = "Image View Compression Algorithm Identifier",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        Validator = IsValid_CompressionAlgorithm,
                        DataType = Numeric,
                        DataLength = 2,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    12806, new Fields.Number
                    {
                        Label = "Image View Data Size",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 7,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    12807, new Fields.Number
                    {
                        Label = "View Side Indicator",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_0to1,
                        DataType = Numeric,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    12808, new Field
                    {
                        Label = "View Descriptor",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_0,
                        DataType = Numeric,
                        DataLength = 2,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    12809, new Fields.Number
                    {
                        Label = "Digital Signature Indicator",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        Validator = IsValid_0,
                        DataType = Numeric,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    12816, new Fields.Number
                    {
                        Label = "Digital Signature Method",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 2,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    12812, new Field
                    {
                        Label = "Security Key Size",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 5,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    12817, new Fields.Number
                    {
                        Label = "Start Of Protected Data",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 7,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    12818, new Fields.Number
                    {
                        Label = "Length Of Protected Data",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 7,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    12819, new Fields.Number
                    {
                        Label = "Image Recreate Indicator",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    12823, new Field
                    {
                        Label = "User Field",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 8,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    12825, new Field
                    {
                        Label = "Image TIFF Variance Indicator",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    12826, new Field
                    {
                        Label = "Override Indicator",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        IsWarning = true,
                        Validator = IsValid_0,
                        DataType = AlphaNumeric,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    12824, new Field
                    {
                        Label = "Reserved",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Blank,
                        DataLength = 13,
                    })
                },
            };

            // Image view data, keys from 13312 (52 * 256), parent x9CheckView. The fixed-width
            // fields add up to 117 characters. Three length-and-data pairs follow: 13325/13326 for
            // the image reference key (length held to IsValid_0), 13327/13328 for the digital
            // signature, and 13329/13330 for the image, whose length carries
            // ampCode.ActualImageSize. Both binary fields are read-only, with extensions ".sig"
            // and ".tif". Rules require an image length above zero, a conformant image, and a
            // sequence number equal to item.SequenceNumber.
            StaticRecordData record52 = new StaticRecordData
            {
                RecordNumber = 52,
                RecordValidation = ValidationCriteria.Required,
                ValidParents = new List<string> { "x9CheckView" },
                Type = typeof(Record52),
                FieldDescriptors = new List<KeyValuePair<int, Field>>
                {
                    new KeyValuePair<int, Field>
                    (
                    13312, new Field
                    {
                        Label = "Record Type",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 2,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    13313, new Fields.RoutingNumber
                    {
                        Label = "ECE Institution Routing Number",
                        ValidationCriteria = ValidationCriteria.Required,
                        Style = Fields.RoutingNumberStyle.CPOORSNNN,
                        BelongsToItem = true,
                        DataType = Numeric,
                        DataLength = 9,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    13314, new Fields.Date
                    {
                        Label = "Bundle Business Date",
                        ValidationCriteria = ValidationCriteria.Required,
                        Minimum = new DateTime(2000,1,1),
                        DataType = Numeric,
                        DataLength = 8,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    13315, new Field
                    {
                        Label = "Cycle Number",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        IsWarning = true,
                        DataType = AlphaNumeric,
                        DataLength = 2,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    13316, new Field
                    {
                        Label = "ECE Institution Item Sequence Number",
                        ValidationCriteria = ValidationCriteria.Required,
                        JustificationFieldType = JustificationFieldType.ItemSequenceNumber,
                        DataType = NumericBlank,
                        DataLength = 15,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    13317, new Field
                    {
                        Label = "Security Originator Name",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Blank,
                        DataLength = 16,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    13318, new Field
                    {
                        Label = "Security Authenticator Name",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Blank,
                        DataLength = 16,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    13319, new Field
                    {
                        Label = "Security Key Name",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Blank,
                        DataLength = 16,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    13320, new Fields.Number
                    {
                        Label = "Clipping Origin",
                        ValidationCriteria = ValidationCriteria.Required,
                        Validator = IsValid_0,
                        DataType = NumericBlank,
                        DataLength = 1,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    13321, new Fields.Number
                    {
                        Label = "Clipping Coordinate h1",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 4,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    13322, new Fields.Number
                    {
                        Label = "Clipping Coordinate h2",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 4,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    13323, new Fields.Number
                    {
                        Label = "Clipping Coordinate v1",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 4,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    13324, new Fields.Number
                    {
                        Label = "Clipping Coordinate v2",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 4,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    13325, new Fields.Number
                    {
                        Label = "Length of Image Reference Key",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        Validator = IsValid_0,
                        DataType = Numeric,
                        DataLength = 4,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    13326, new Fields.VariableString
                    {
                        Label = "Image Reference Key",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        IndexOfLengthField = 13325,
                        DataType = AlphaNumericSpecial,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    13327, new Fields.Number
                    {
                        Label = "Length of Digital Signature",
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        Validator = IsValid_LengthOfDigitalSignature,
                        DataType = NumericBlank,
                        DataLength = 5,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    13328, new Fields.VariableBinary
                    {
                        Label = "Digital Signature",
                        IsReadOnly = true,
                        ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                        IndexOfLengthField = 13327,
                        FileExt = ".sig"
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    13329, new Fields.Number
                    {
                        Label = "Length of Image Data",
                        ValidationCriteria = ValidationCriteria.Required,
                        Code = ampCode.ActualImageSize,
                        DataType = NumericBlank,
                        DataLength = 7,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    13330, new Fields.VariableBinary
                    {
                        Label = "Image Data",
                        IsReadOnly = true,
                        ValidationCriteria = ValidationCriteria.Required,
                        IndexOfLengthField = 13329,
                        FileExt = ".tif"
                    })
                },
            };

            // Bundle control, keys from 17920 (70 * 256), parent x9Bundle, 80 characters. The item
            // count is four digits, so it tops out at 9999; the bundle total is twelve digits and
            // the image count five. Those three fields carry CountMismatch or AmountMismatch
            // codes, and the x9Bundle hooks below keep running values of the same three kinds.
            // MICR Valid Total Amount must be blank. A rule requires ItemsWithinBundleCount to be
            // greater than zero.
            StaticRecordData record70 = new StaticRecordData
            {
                RecordNumber = 70,
                RecordValidation = ValidationCriteria.Required,
                ValidParents = new List<string> { "x9Bundle" },
                Type = typeof(Record70),
                FieldDescriptors = new List<KeyValuePair<int, Field>>
                {
                    new KeyValuePair<int, Field>
                    (
                    17920, new Field
                    {
                        Label = "Record Type",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 2,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    17921, new Fields.Number
                    {
                        Label = "Items Within Bundle Count",
                        ValidationCriteria = ValidationCriteria.Required,
                        Code = ampCode.CountMismatch,
                        DataType = Numeric,
                        DataLength = 4,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    17922, new Fields.Amount
                    {
                        Label = "Bundle Total Amount",
                        ValidationCriteria = ValidationCriteria.Required,
                        Code = ampCode.AmountMismatch,
                        DataType = Numeric,
                        DataLength = 12,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    17923, new Fields.Amount
                    {
                        Label = "MICR Valid Total Amount",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 12,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    17924, new Fields.Number
                    {
                        Label = "Images Within Bundle Count",
                        ValidationCriteria = ValidationCriteria.Required,
                        Code = ampCode.CountMismatch,
                        DataType = Numeric,
                        DataLength = 5,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    17925, new Field
                    {
                        Label = "User Field",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 20,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    17926, new Field
                    {
                        Label = "Reserved",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Blank,
                        DataLength = 25,
                    })
                },
            };

            // Cash letter control, keys from 23040 (90 * 256), parent x9CashLetter, 80 characters.
            // Field widths: bundle count 6, item count 8, total amount 14, image count 9. Each
            // carries a mismatch code, and the x9CashLetter hooks keep matching running values.
            // Settlement Date is declared as Fields.Date but with Blank data and IsWarning, so it
            // must be spaces. Rules require both BundleCount and ItemsWithinCashLetterCount to be
            // greater than zero.
            StaticRecordData record90 = new StaticRecordData
            {
                RecordNumber = 90,
                RecordValidation = ValidationCriteria.Required,
                ValidParents = new List<string> { "x9CashLetter" },
                Type = typeof(Record90),
                FieldDescriptors = new List<KeyValuePair<int, Field>>
                {
                    new KeyValuePair<int, Field>
                    (
                    23040, new Field
                    {
                        Label = "Record Type",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 2,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    23041, new Fields.Number
                    {
                        Label = "Bundle Count",
                        ValidationCriteria = ValidationCriteria.Required,
                        Code = ampCode.BundleCountMismatch,
                        DataType = Numeric,
                        DataLength = 6,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    23042, new Fields.Number
                    {
                        Label = "Items Within Cash Letter Count",
                        ValidationCriteria = ValidationCriteria.Required,
                        Code = ampCode.CountMismatch,
                        DataType = Numeric,
                        DataLength = 8,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    23043, new Fields.Amount
                    {
                        Label = "Cash Letter Total Amount",
                        ValidationCriteria = ValidationCriteria.Required,
                        Code = ampCode.AmountMismatch,
                        DataType = Numeric,
                        DataLength = 14,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    23044, new Fields.Number
                    {
                        Label = "Images Within Cash Letter Count",
                        ValidationCriteria = ValidationCriteria.Required,
                        Code = ampCode.CountMismatch,
                        DataType = Numeric,
                        DataLength = 9,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    23045, new Field
                    {
                        Label = "ECE Institution Name",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 18,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    23046, new Fields.Date
                    {
                        Label = "Settlement Date",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 8,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    23047, new Field
                    {
                        Label = "Reserved",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Blank,
                        DataLength = 15,
                    })
                },
            };

            // File control, keys from 25344 (99 * 256), parent x9File, 80 characters. File Total
            // Amount (25352, sixteen digits) follows Total Item Count in the list; keys 25348 and
            // 25351 are not used. The x9File hooks keep a running cash letter count, record count,
            // item count and amount. Rules require CashLetterCount and TotalItemCount to be
            // greater than zero, so a file with no cash letters is reported.
            StaticRecordData record99 = new StaticRecordData
            {
                RecordNumber = 99,
                RecordValidation = ValidationCriteria.Required,
                ValidParents = new List<string> { "x9File" },
                Type = typeof(Record99),
                FieldDescriptors = new List<KeyValuePair<int, Field>>
                {
                    new KeyValuePair<int, Field>
                    (
                    25344, new Field
                    {
                        Label = "Record Type",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Numeric,
                        DataLength = 2,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    25345, new Fields.Number
                    {
                        Label = "Cash Letter Count",
                        ValidationCriteria = ValidationCriteria.Required,
                        Code = ampCode.CountMismatch,
                        DataType = Numeric,
                        DataLength = 6,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    25346, new Fields.Number
                    {
                        Label = "Total Record Count",
                        ValidationCriteria = ValidationCriteria.Required,
                        Code = ampCode.CountMismatch,
                        DataType = Numeric,
                        DataLength = 8,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    25347, new Fields.Number
                    {
                        Label = "Total Item Count",
                        ValidationCriteria = ValidationCriteria.Required,
                        Code = ampCode.CountMismatch,
                        DataType = Numeric,
                        DataLength = 8,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    25352, new Fields.Amount
                    {
                        Label = "File Total Amount",
                        ValidationCriteria = ValidationCriteria.Required,
                        Code = ampCode.AmountMismatch,
                        DataType = Numeric,
                        DataLength = 16,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    25349, new Field
                    {
                        Label = "Immediate Origin Contact Name",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 14,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    25350, new Field
                    {
                        Label = "Immediate Origin Contact Phone Number",
                        ValidationCriteria = ValidationCriteria.Required,
                        IsWarning = true,
                        DataType = Blank,
                        DataLength = 10,
                    }
                    ),
                    new KeyValuePair<int, Field>
                    (
                    25353, new Field
                    {
                        Label = "Reserved",
                        ValidationCriteria = ValidationCriteria.Required,
                        DataType = Blank,
                        DataLength = 16,
                    })
                },
            };
            #endregion Records

            #region Dictionary: Records
            // Maps the two-character record type text to its descriptor, one entry for each of the
            // seventeen descriptors built above. "01" is written with its leading zero so the key
            // matches the two-digit Record Type field. A collection initializer calls Add for each
            // pair, so a repeated key would throw ArgumentException here instead of silently
            // replacing an entry.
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
                { "50", record50 },
                { "52", record52 },
                { "70", record70 },
                { "90", record90 },
                { "99", record99 },
            };

            // Gives each registered record descriptor a back reference to this standard. It runs
            // after the dictionary is built, so it reaches exactly the descriptors placed in
            // Records.
            foreach (StaticRecordData data in Records.Values)
                data.Standard = this;
            #endregion

            #region Dictionary: UnsupportedRecords
            // Record types not described in this standard, each mapped to the Standard that
            // describes them. Types 40, 41, 54, 61, 75 and 85 go to Normal_937; types 55, 56, 64
            // and 68 go to Normal_180. Type 61 is also listed among x9Deposit's children below
            // while having no entry in Records.
            UnsupportedRecords = new Dictionary<string, Standard>
            {
                { "40", Normal_937 },
                { "41", Normal_937 },
                { "54", Normal_937 },
                { "55", Normal_180 },
                { "56", Normal_180 },
                { "61", Normal_937 },
                { "64", Normal_180 },
                { "68", Normal_180 },
                { "75", Normal_937 },
                { "85", Normal_937 },
            };
            #endregion Dictionary: UnsupportedRecords

            #region Objects
            // Bundle container under a cash letter. Its children are deposits, forward items,
            // return items and the 20/70 header and control records. The three hooks keep
            // ItemCount_Calculated, ImageCount_Calculated and Amount_Calculated in step with
            // additions, edits and removals. OnDelete reverses exactly the branches OnAdd takes,
            // so adding and then removing the same object leaves all three values where they
            // started.
            StaticObjectData x9Bundle = new StaticObjectData
            {
                Type = typeof(x9Bundle),
                ValidParents = new List<string> { "x9CashLetter" },
                ValidChildren = new List<string> { "x9Deposit", "x9ForwardItem", "x9ReturnItem", "20", "70" },
                OnAdd = (target, obj) =>
                {
                    // target is the container that owns this hook. The direct cast throws
                    // InvalidCastException if any other object is passed.
                    x9Bundle bundle = (x9Bundle)target;

                    // Items and images are handled in separate branches. Record52 is tested only
                    // when obj is not an x9Item, so one object moves at most one counter.
                    if (obj is x9Item)
                    {
                        // Only forward and return items add to the amount. Any other x9Item skips
                        // this block but is still counted below.
                        if (obj is x9ForwardItem || obj is x9ReturnItem)
                        {
                            // The enclosing tests have already matched x9Item, so this cast
                            // succeeds.
                            x9Item item = (x9Item)obj;
                            // The sum is cast back to Fields.x9Amount before storing. For example,
                            // a running total of 2500 plus an item amount of 1000 stores 3500.
                            bundle.Amount_Calculated = (Fields.x9Amount)(bundle.Amount_Calculated + item.Amount);
                        }

                        // Runs for every x9Item, including those the amount branch skipped, so the
                        // count can move without the total.
                        bundle.ItemCount_Calculated++;
                    }
                    else if (obj is Record52)
                        bundle.ImageCount_Calculated++;
                },
                OnModify = (target, rec, field, oldValue, newValue) =>
                {
                    // OnModify receives the record and field key along with the old and new
                    // values; only the field key is examined here.
                    x9Bundle bundle = (x9Bundle)target;

                    // 6406 is 25 * 256 + 6, the Item Amount of record 25, and 7940 is 31 * 256 +
                    // 4, the Item Amount of record 31. Edits to any other field leave the total
                    // unchanged. AdjustAmount receives the current total together with the old and
                    // new field values.
                    if (field == 6406 || field == 7940)
                        bundle.Amount_Calculated = StaticObjectData.AdjustAmount(bundle.Amount_Calculated, oldValue, newValue);
                },
                OnDelete = (target, obj) =>
                {
                    x9Bundle bundle = (x9Bundle)target;

                    // Mirrors the branches of OnAdd so that every increment there has a matching
                    // decrement here.
                    if (obj is x9Item)
                    {
                        // Only forward and return items added an amount, so only they subtract
                        // one.
                        if (obj is x9ForwardItem || obj is x9ReturnItem)
                        {
                            x9Item item = (x9Item)obj;
                            // Subtracts what OnAdd added: a total of 3500 minus an item of 1000
                            // returns to 2500.
                            bundle.Amount_Calculated = (Fields.x9Amount)(bundle.Amount_Calculated - item.Amount);
                        }

                        // Decremented for every x9Item, matching the increment in OnAdd for the
                        // same object.
                        bundle.ItemCount_Calculated--;
                    }
                    else if (obj is Record52)
                        bundle.ImageCount_Calculated--;
                }
            };

            // Cash letter container under x9File, with bundles and the 10/90 records as children.
            // Its hooks count bundles, items and images, and keep an amount total from forward and
            // return items. They test for x9Item and Record52 as well, even though neither is
            // among the listed ValidChildren.
            StaticObjectData x9CashLetter = new StaticObjectData
            {
                Type = typeof(x9CashLetter),
                ValidParents = new List<string> { "x9File" },
                ValidChildren = new List<string> { "x9Bundle", "10", "90" },
                OnAdd = (target, obj) =>
                {
                    x9CashLetter cashLetter = (x9CashLetter)target;

                    // The bundle test comes first, so an x9Bundle is counted only as a bundle and
                    // never reaches the item or image branches.
                    if (obj is x9Bundle)
                        cashLetter.BundleCount_Calculated++;
                    else if (obj is x9Item)
                    {
                        // As in the bundle hook, other kinds of x9Item change the item count only.
                        if (obj is x9ForwardItem || obj is x9ReturnItem)
                        {
                            x9Item item = (x9Item)obj;
                            // Same arithmetic as the bundle total. A cash letter at 12000
                            // receiving an item of 500 moves to 12500.
                            cashLetter.Amount_Calculated = (Fields.x9Amount)(cashLetter.Amount_Calculated + item.Amount);
                        }

                        // The item count rises for each x9Item the hook receives, whatever its
                        // kind.
                        cashLetter.ItemCount_Calculated++;
                    }
                    else if (obj is Record52)
                        cashLetter.ImageCount_Calculated++;
                },
                OnModify = (target, rec, field, oldValue, newValue) =>
                {
                    x9CashLetter cashLetter = (x9CashLetter)target;

                    // Reacts to the same two amount keys as the bundle hook, so an edit to either
                    // amount field adjusts both totals by the same rule.
                    if (field == 6406 || field == 7940)
                        cashLetter.Amount_Calculated = StaticObjectData.AdjustAmount(cashLetter.Amount_Calculated, oldValue, newValue);
                },
                OnDelete = (target, obj) =>
                {
                    x9CashLetter cashLetter = (x9CashLetter)target;

                    // The branch order matches OnAdd, so each removal undoes the counter that the
                    // matching addition raised.
                    if (obj is x9Bundle)
                        cashLetter.BundleCount_Calculated--;
                    else if (obj is x9Item)
                    {
                        if (obj is x9ForwardItem || obj is x9ReturnItem)
                        {
                            x9Item item = (x9Item)obj;
                            // Reverses the addition: 12500 minus 500 returns to 12000.
                            cashLetter.Amount_Calculated = (Fields.x9Amount)(cashLetter.Amount_Calculated - item.Amount);
                        }

                        // Paired with the unconditional item increment in OnAdd.
                        cashLetter.ItemCount_Calculated--;
                    }
                    else if (obj is Record52)
                        cashLetter.ImageCount_Calculated--;
                }
            };

            // Image container whose only children are records 50 and 52. It can sit under a
            // deposit, a forward item or a return item. No hooks are set on it; image counting
            // happens in the bundle and cash letter hooks through their Record52 branches.
            StaticObjectData x9CheckView = new StaticObjectData
            {
                Type = typeof(x9CheckView),
                ValidParents = new List<string> { "x9Deposit", "x9ForwardItem", "x9ReturnItem" },
                ValidChildren = new List<string> { "50", "52" }
            };

            // Root container. No ValidParents are set, and its children are cash letters plus
            // records 01 and 99. IsCanadian returns true only when the first character of
            // DestinationRoutingNumber is '0'. The hooks count cash letters, records and items and
            // keep an amount total. Unlike the bundle and cash letter hooks, they have no image
            // branch.
            StaticObjectData x9File = new StaticObjectData
            {
                Type = typeof(x9File),
                IsCanadian = (x) => { return ((x9File)x).DestinationRoutingNumber[0] == '0'; },
                ValidChildren = new List<string>
                {
                    "x9CashLetter",
                    "01",
                    "99",
                },
                OnAdd = (target, obj) =>
                {
                    x9File file = (x9File)target;

                    // The order of tests decides which counter moves: x9CashLetter first, then any
                    // BaseRecord, then x9Item. An object that matches an earlier test never
                    // reaches a later one.
                    if (obj is x9CashLetter)
                        file.CashLetterCount_Calculated++;
                    else if (obj is BaseRecord)
                        file.RecordCount_Calculated++;
                    else if (obj is x9Item)
                    {
                        // As in the other containers, only forward and return items feed the file
                        // amount.
                        if (obj is x9ForwardItem || obj is x9ReturnItem)
                        {
                            x9Item item = (x9Item)obj;
                            // A file total of 100000 receiving an item of 2500 stores 102500 after
                            // the cast back to Fields.x9Amount.
                            file.Amount_Calculated = (Fields.x9Amount)(file.Amount_Calculated + item.Amount);
                        }

                        // Reached only by objects that are x9Item and matched neither earlier
                        // test.
                        file.ItemCount_Calculated++;
                    }
                },
                OnModify = (target, rec, field, oldValue, newValue) =>
                {
                    x9File file = (x9File)target;

                    // Uses the same two keys, 6406 and 7940, so an amount edit reaches the bundle,
                    // cash letter and file totals through the same AdjustAmount call shape.
                    if (field == 6406 || field == 7940)
                        file.Amount_Calculated = StaticObjectData.AdjustAmount(file.Amount_Calculated, oldValue, newValue);
                },
                OnDelete = (target, obj) =>
                {
                    x9File file = (x9File)target;

                    // Same test order as OnAdd, so a removal decrements the counter the addition
                    // incremented.
                    if (obj is x9CashLetter)
                        file.CashLetterCount_Calculated--;
                    else if (obj is BaseRecord)
                        file.RecordCount_Calculated--;
                    else if (obj is x9Item)
                    {
                        if (obj is x9ForwardItem || obj is x9ReturnItem)
                        {
                            x9Item item = (x9Item)obj;
                            // Reverses the addition: 102500 minus 2500 returns to 100000.
                            file.Amount_Calculated = (Fields.x9Amount)(file.Amount_Calculated - item.Amount);
                        }

                        // Paired with the item increment in OnAdd.
                        file.ItemCount_Calculated--;
                    }
                }
            };

            // Deposit container under a bundle, with check views, record 61 and records 26, 27 and
            // 28 as children. No hooks are set. When a deposit is passed to the bundle hooks as an
            // x9Item that is neither a forward nor a return item, it changes the count but not the
            // amount.
            StaticObjectData x9Deposit = new StaticObjectData
            {
                Type = typeof(x9Deposit),
                ValidParents = new List<string> { "x9Bundle" },
                ValidChildren = new List<string> { "x9CheckView", "61", "26", "27", "28" }
            };

            // Forward item container under a bundle. Its children are check views and records 25
            // to 28, the same records whose ValidParents name "x9ForwardItem". No hooks are set;
            // its amount reaches the totals through the bundle, cash letter and file hooks.
            StaticObjectData x9ForwardItem = new StaticObjectData
            {
                Type = typeof(x9ForwardItem),
                ValidParents = new List<string> { "x9Bundle" },
                ValidChildren = new List<string> { "x9CheckView", "25", "26", "27", "28" }
            };

            // Return item container under a bundle. Its children are check views and records 31 to
            // 35, each of which names "x9ReturnItem" as its only parent. No hooks are set.
            StaticObjectData x9ReturnItem = new StaticObjectData
            {
                Type = typeof(x9ReturnItem),
                ValidParents = new List<string> { "x9Bundle" },
                ValidChildren = new List<string> { "x9CheckView", "31", "32", "33", "34", "35" }
            };
            #endregion Objects

            #region Dictionary: Objects
            // Maps container type names to their descriptors. The keys are the same strings used
            // in the ValidParents and ValidChildren lists above; record 20, for example, names
            // "x9Bundle" as its parent. As with Records, a repeated key would throw at Add.
            Objects = new Dictionary<string, StaticObjectData>
            {
                { "x9Bundle", x9Bundle },
                { "x9CashLetter", x9CashLetter },
                { "x9CheckView", x9CheckView },
                { "x9Deposit", x9Deposit },
                { "x9File", x9File },
                { "x9ForwardItem", x9ForwardItem},
                { "x9ReturnItem", x9ReturnItem},
            };

            // Gives each container descriptor a back reference to this standard, after the map is
            // built so all seven entries are covered.
            foreach (StaticObjectData data in Objects.Values)
                data.Standard = this;
            #endregion Dictionary: Objects

            #region Rules
            // Cross-record checks compiled after IsLoaded is set. Each entry pairs an Expression
            // with the Target field it is reported against, an ampCode and, where given, Args.
            // Many expressions take the form "A != x || B == y", which means: when A equals x, B
            // must equal y. For example, when CollectionTypeIndicator is 1, ReturnsIndicator must
            // be ' '. Phrases such as "is unique in file" or "is latest in item", and names such
            // as item.TruncatorCount, are part of the text given to RuleEngine.
            Validation_Rules.RuleDescription[] rules =
            {
                new Validation_Rules.RuleDescription
                {
                    // The first four rules compare record 01's routing numbers slice by slice. The
                    // characters taken by substring (0, 1), (1, 1) and (4, 1) must match. The tail
                    // from index 6 must differ; for nine characters that tail is the last three,
                    // so "012345678" yields "678". Each rule targets the origin number and passes
                    // the destination's slice as Args, and each uses its own ampCode so the report
                    // names which slice disagreed.
                    Expression = "Record01.ImmediateOriginRoutingNumber.substring (0, 1) == Record01.ImmediateDestinationRoutingNumber.substring (0, 1)",
                    Target = "Record01.ImmediateOriginRoutingNumber",
                    Code = ampCode.CurrencyIndicatorNotEqual,
                    Args = "Record01.ImmediateDestinationRoutingNumber.substring (0, 1)"
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record01.ImmediateOriginRoutingNumber.substring (1, 1) == Record01.ImmediateDestinationRoutingNumber.substring (1, 1)",
                    Target = "Record01.ImmediateOriginRoutingNumber",
                    Code = ampCode.ItemTypeNotEqual,
                    Args = "Record01.ImmediateDestinationRoutingNumber.substring (1, 1)"
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record01.ImmediateOriginRoutingNumber.substring (4, 1) == Record01.ImmediateDestinationRoutingNumber.substring (4, 1)",
                    Target = "Record01.ImmediateOriginRoutingNumber",
                    Code = ampCode.RegionNotEqual,
                    Args = "Record01.ImmediateDestinationRoutingNumber.substring (4, 1)"
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record01.ImmediateOriginRoutingNumber.substring (6) != Record01.ImmediateDestinationRoutingNumber.substring (6)",
                    Target = "Record01.ImmediateOriginRoutingNumber",
                    Code = ampCode.FinancialInstitutionNumberMustNotMatch,
                    Args = "Record01.ImmediateDestinationRoutingNumber.substring (6)"
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record10.CollectionTypeIndicator is same in file",
                    Target = "Record10.CollectionTypeIndicator",
                    Code = ampCode.CollectionTypeMustMatch
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record10.DestinationRoutingNumber == Record01.ImmediateDestinationRoutingNumber",
                    Target = "Record10.DestinationRoutingNumber",
                    Code = ampCode.ValueDoesNotMatchFile,
                    Args = "Record01.ImmediateDestinationRoutingNumber"
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record10.ECEInstitutionRoutingNumber == Record01.ImmediateOriginRoutingNumber",
                    Target = "Record10.ECEInstitutionRoutingNumber",
                    Code = ampCode.ECEFileMismatch,
                    Args = "Record01.ImmediateOriginRoutingNumber"
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record10.CashLetterBusinessDate is same in file",
                    Target = "Record10.CashLetterBusinessDate",
                    Code = ampCode.BusinessDateMustBeTheSame
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record10.CashLetterCreationDate == Record01.FileCreationDate",
                    Target = "Record10.CashLetterCreationDate",
                    Code = ampCode.ValueDoesNotMatchFile,
                    Args = "Record01.FileCreationDate"
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record10.CashLetterID is unique in file",
                    Target = "Record10.CashLetterID",
                    Code = ampCode.IDNotUniqueWithinFile
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record10.CollectionTypeIndicator != 1 || Record10.ReturnsIndicator == ' '",
                    Target = "Record10.ReturnsIndicator",
                    Code = ampCode.ValueDoesNotConform,
                    Args = " "
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record10.CollectionTypeIndicator != 3 || Record10.ReturnsIndicator == 'r'",
                    Target = "Record10.ReturnsIndicator",
                    Code = ampCode.ValueDoesNotConform,
                    Args = "R"
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record10.CashLetterRecordTypeIndicator in { 'e', 'i' }",
                    Target = "Record20.RecordType",
                    Code = ampCode.RecordNotValidForRecordType,
                    Args = "Record10.CashLetterRecordTypeIndicator",
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record20.CollectionTypeIndicator == Record10.CollectionTypeIndicator",
                    Target = "Record20.CollectionTypeIndicator",
                    Code = ampCode.ValueDoesNotMatchCashLetter,
                    Args = "Record10.CollectionTypeIndicator"
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record20.DestinationRoutingNumber == Record01.ImmediateDestinationRoutingNumber",
                    Target = "Record20.DestinationRoutingNumber",
                    Code = ampCode.ValueDoesNotMatchFile,
                    Args = "Record01.ImmediateDestinationRoutingNumber"
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record20.ECEInstitutionRoutingNumber == Record01.ImmediateOriginRoutingNumber",
                    Target = "Record20.ECEInstitutionRoutingNumber",
                    Code = ampCode.ValueDoesNotMatchFile,
                    Args = "Record01.ImmediateOriginRoutingNumber"
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record20.BundleBusinessDate == Record10.CashLetterBusinessDate",
                    Target = "Record20.BundleBusinessDate",
                    Code = ampCode.ValueDoesNotMatchCashLetter,
                    Args = "Record10.CashLetterBusinessDate"
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record20.BundleSequenceNumber is unique in cashletter",
                    Target = "Record20.BundleSequenceNumber",
                    Code = ampCode.BundleNotUniqueWithinCashLetter
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record20.CollectionTypeIndicator == 1",
                    Target = "Record25.RecordType",
                    Code = ampCode.RecordNotValidForCollectionType,
                    Args = "Record20.CollectionTypeIndicator"
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "item.TruncatorCount in { 0, 1 } || Record26.TruncationIndicator == 'N'",
                    Target = "Record26.TruncationIndicator",
                    Code = ampCode.TruncationIndicatorOnlyOneY
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record28.EndorsingBankEndorsementDate is not latest in item || Record28.EndorsingBankEndorsementDate == Record10.CashLetterBusinessDate",
                    Target = "Record28.EndorsingBankEndorsementDate",
                    Code = ampCode.ValueDoesNotMatchCashLetter,
                    Args = "Record10.CashLetterBusinessDate"
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record28.EndorsingBankItemSequenceNumber == Record25.ECEItemSequenceNumber",
                    Target = "Record28.EndorsingBankItemSequenceNumber",
                    Code = ampCode.ItemSequenceNumberMismatch,
                    Args = "Record25.ECEItemSequenceNumber"
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "item.TruncatorCount in { 0, 1 } || Record28.TruncationIndicator == 'N'",
                    Target = "Record28.TruncationIndicator",
                    Code = ampCode.TruncationIndicatorOnlyOneY
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record20.CollectionTypeIndicator == 3",
                    Target = "Record31.RecordType",
                    Code = ampCode.RecordNotValidForCollectionType,
                    Args = "Record20.CollectionTypeIndicator"
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record35.EndorsingBankEndorsementDate is not latest in item || Record35.ReturnReason == Record31.ReturnReason",
                    Target = "Record35.ReturnReason",
                    Code = ampCode.ValueDoesNotMatchItem,
                    Args = "Record31.ReturnReason"
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record35.EndorsingBankEndorsementDate is latest in item || Record35.EndorsingBankIdentifier in { '0-1', ' ' }",
                    Target = "Record35.EndorsingBankIdentifier",
                    Code = ampCode.ValueDoesNotConform,
                    Args = "0 - 1"
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record35.EndorsingBankEndorsementDate is not latest in item || Record35.EndorsingBankIdentifier in { '0-3', ' ' }",
                    Target = "Record35.EndorsingBankIdentifier",
                    Code = ampCode.ValueDoesNotConform,
                    Args = "0 - 3"
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record10.CashLetterRecordTypeIndicator == 'i'",
                    Target = "Record50.RecordType",
                    Code = ampCode.RecordNotValidForRecordType,
                    Args = "Record10.CashLetterRecordTypeIndicator"
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record10.CashLetterDocumentationTypeIndicator == ' ' || Record10.CashLetterDocumentationTypeIndicator == 'g'",
                    Target = "Record50.RecordType",
                    Code = ampCode.RecordNotValidForDocumentationType,
                    Args = "Record10.CashLetterDocumentationTypeIndicator"
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record10.CashLetterRecordTypeIndicator == 'i'",
                    Target = "Record52.RecordType",
                    Code = ampCode.RecordNotValidForRecordType,
                    Args = "Record10.CashLetterRecordTypeIndicator"
                },
                 new Validation_Rules.RuleDescription
                {
                    Expression = "Record10.CashLetterDocumentationTypeIndicator == 'g'",
                    Target = "Record52.RecordType",
                    Code = ampCode.RecordNotValidForDocumentationType,
                    Args = "Record10.CashLetterDocumentationTypeIndicator"
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record52.ECEInstitutionItemSequenceNumber == item.SequenceNumber",
                    Target = "Record52.ECEInstitutionItemSequenceNumber",
                    Code = ampCode.ItemSequenceNumberMismatch,
                    Args = "item.SequenceNumber"
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record52.ImageData is conformant",
                    Target = "Record52.ImageData",
                    Code = ampCode.ImageDoesNotConform
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record52.ImageDataLength > 0",
                    Target = "Record52.ImageDataLength",
                    Code = ampCode.ImageDataSizeZero
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record70.ItemsWithinBundleCount > 0",
                    Target = "Record70.ItemsWithinBundleCount",
                    Code = ampCode.GreaterThanZero
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record90.BundleCount > 0",
                    Target = "Record90.BundleCount",
                    Code = ampCode.GreaterThanZero
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record90.ItemsWithinCashLetterCount > 0",
                    Target = "Record90.ItemsWithinCashLetterCount",
                    Code = ampCode.GreaterThanZero
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record99.CashLetterCount > 0",
                    Target = "Record99.CashLetterCount",
                    Code = ampCode.GreaterThanZero
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record99.TotalItemCount > 0",
                    Target = "Record99.TotalItemCount",
                    Code = ampCode.GreaterThanZero
                }
            };

            // Set before Compile rather than after. Anything Compile reads through this standard
            // already sees IsLoaded as true, and the flag stays true even if Compile throws.
            IsLoaded = true;
            // Runs last, after Records, UnsupportedRecords and Objects have all been assigned. It
            // compiles the rule descriptions against this standard instance.
            RuleEngine.Compile(this, rules);
            #endregion Rules
        }
        #endregion Methods
    }
}
