/*
 * Describes the layout and behaviour of one check-image file standard flagged Is937: the
 * fixed-width fields of each record type it accepts, the object tree those records sit in, running
 * totals kept as items change, and cross-record validation rules. Load first runs the base loader.
 * It then builds one StaticRecordData per record type, keyed by two-digit type in Records, and one
 * StaticObjectData per container in Objects, pointing each back at this standard. Containers nest
 * as file, cash letter, bundle, forward or credit item, then check view. OnAdd, OnModify and
 * OnDelete delegates keep the *_Calculated counters of bundle, cash letter and file in step, and
 * the rule list is compiled last.
 */
using x9View;
using x9View.Fields;
using x9View.Validation_Rules;
using System.Collections.Generic;

namespace Specification { internal class BankOfAmerica_2014 : x9View.Standard
{
    /// <summary>
    /// Constant identity values that do not depend on Load having run.
    /// </summary>
    public override string Name { get { return "BofA-2014"; } }
    public override string Description { get { return "Bank of America Corporate 2014"; } }
    public override string Abbreviation { get { return "bofa14"; } }
    /// <summary>
    /// The same "03" is the Default and ConvertValue of record 01's Standard Level field (257) and
    /// the only value IsValid_Version's pattern describes, so the header record and this Code
    /// agree.
    /// </summary>
    public override string Code { get { return "03"; } }
    public override bool Is937 { get { return true; } }

    /// <summary>
    /// Builds every table this standard exposes. Records, UnsupportedRecords and Objects are
    /// assigned only here, and IsLoaded becomes true only after all three exist, just before the
    /// rules are compiled.
    /// </summary>
    protected override void Load()
    {
      // Runs before any table here is built; all the dictionaries below are assigned after it
      // returns.
      base.Load();

      #region Record01

      // Each field key is the record number times 256 plus an offset that is 0 for Record Type, so
      // record 1 uses 256 to 269 and key 259 is offset 3. Field 257 defaults and converts to "03"
      // and field 258 to "P". Field 260 must start with three zeros, so a 9-digit value looks like
      // 000123456. Field 264's validator allows blanks around the name, because the 18-character
      // field holds a 15-character name plus 3 blanks. Country Code, User Field and Reserved must
      // be all blanks.
      StaticRecordData record01 = new StaticRecordData
      {
        RecordNumber = 1,
        RecordValidation = ValidationCriteria.Required,
        Type = typeof(Record01),
        ValidParents = new List<string> { "x9File" },
        FieldDescriptors = new List<KeyValuePair<int, Field>>
        {
          new KeyValuePair<int, Field>(256, new Field() { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2}),
          new KeyValuePair<int, Field>(257, new Number() { Label = "Standard Level", Default = "03", ConvertValue = "03", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_Version, DataType = Numeric, DataLength = 2}),
          new KeyValuePair<int, Field>(258, new Field() { Label = "File Indicator", Default = "P", ConvertValue = "P", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_TestFileIndicator, DataType = Alpha, DataLength = 1}),
          new KeyValuePair<int, Field>(259, new RoutingNumber() { Label = "Immediate Destination Routing Number", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_RoutingNumber, DataType = Numeric, DataLength = 9}),
          new KeyValuePair<int, Field>(260, new RoutingNumber { Label = "Immediate Origin Routing Number", ValidationCriteria = ValidationCriteria.Required, Style = RoutingNumberStyle.NNNNNNNNN, Validator = IsValid_CustomerID, DataType = Numeric, DataLength = 9}),
          new KeyValuePair<int, Field>(261, new Date() { Label = "File Creation Date", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 8}),
          new KeyValuePair<int, Field>(262, new Time() { Label = "File Creation Time", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 4}),
          new KeyValuePair<int, Field>(263, new Field() { Label = "Resend Indicator", Default = "N", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_YN, DataType = Alpha, DataLength = 1}),
          new KeyValuePair<int, Field>(264, new Field() { Label = "Immediate Destination Name", ConvertValue = "Bank of America", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_DestinationName, DataType = Alpha, DataLength = 18}),
          new KeyValuePair<int, Field>(265, new Field() { Label = "Immediate Origin Name", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Alpha, DataLength = 18}),
          new KeyValuePair<int, Field>(266, new Field() { Label = "File ID Modifier", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = AlphaNumeric, DataLength = 1}),
          new KeyValuePair<int, Field>(267, new Field() { Label = "Country Code", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 2}),
          new KeyValuePair<int, Field>(268, new Field() { Label = "User Field", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 4}),
          new KeyValuePair<int, Field>(269, new Field() { Label = "Reserved", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 1}),
        }
      };

      #endregion Record01

      #region Record10

      // Cash letter header, keys 2560 (10 × 256) to 2574, valid only under x9CashLetter.
      // Collection Type defaults to "01" and is checked against the "01 or 12" validator. A rule
      // below requires every bundle's collection type to equal this one. Destination Routing
      // Number must match the single value in IsValid_RoutingNumber. Record Type Indicator
      // defaults to "I". The 8-character Cash Letter ID must be unique in the file. Contact name
      // and 10-digit phone are checked only if present. Fed Work Type, User Field and Reserved
      // must be blanks.
      StaticRecordData record10 = new StaticRecordData
      {
        RecordNumber = 10,
        RecordValidation = ValidationCriteria.Required,
        Type = typeof(Record10),
        ValidParents = new List<string> { "x9CashLetter" },
        FieldDescriptors = new List<KeyValuePair<int, Field>>
        {
          new KeyValuePair<int, Field>(2560, new Field() { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2}),
          new KeyValuePair<int, Field>(2561, new Number() { Label = "Collection Type Indicator", Default = "01", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_CollectionType, DataType = Numeric, DataLength = 2}),
          new KeyValuePair<int, Field>(2562, new RoutingNumber() { Label = "Destination Routing Number", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_RoutingNumber, DataType = Numeric, DataLength = 9}),
          new KeyValuePair<int, Field>(2563, new RoutingNumber() { Label = "Bank of America Client ID", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 9}),
          new KeyValuePair<int, Field>(2564, new Date() { Label = "Cash Letter Business Date", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 8}),
          new KeyValuePair<int, Field>(2565, new Date() { Label = "Cash Letter Creation Date", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 8}),
          new KeyValuePair<int, Field>(2566, new Time() { Label = "Cash Letter Creation Time", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 4}),
          new KeyValuePair<int, Field>(2567, new Field() { Label = "Cash Letter Record Type Indicator", Default = "I", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_RecordType, DataType = Alpha, DataLength = 1}),
          new KeyValuePair<int, Field>(2568, new Field() { Label = "Cash Letter Documentation Type Indicator", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_DocumentationType, DataType = Alpha, DataLength = 1}),
          new KeyValuePair<int, Field>(2569, new Field() { Label = "Cash Letter ID", ValidationCriteria = ValidationCriteria.Required, DataType = AlphaNumeric, DataLength = 8}),
          new KeyValuePair<int, Field>(2570, new Field() { Label = "Originator Contact Name", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = AlphaNumericSpecial, DataLength = 14}),
          new KeyValuePair<int, Field>(2571, new Field() { Label = "Originator Contact Phone Number", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 10}),
          new KeyValuePair<int, Field>(2572, new Field() { Label = "Fed Work Type", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 1}),
          new KeyValuePair<int, Field>(2573, new Field() { Label = "User Field", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 2}),
          new KeyValuePair<int, Field>(2574, new Field() { Label = "Reserved", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 1}),
        }
      };

      #endregion Record10

      #region Record20

      // Bundle header, keys 5120 (20 × 256) upward, valid only under x9Bundle. Collection Type has
      // no default here, and a rule compares it with record 10's. The 10-character Bundle ID must
      // be unique within its cash letter. Bundle Sequence Number is NumericBlank, so a value such
      // as "12  " passes. Return Location Routing Number is a RoutingNumber field whose DataType
      // is Blank, so its 9 characters must be spaces. User Field (5) and Reserved (12) are blanks.
      StaticRecordData record20 = new StaticRecordData
      {
        RecordNumber = 20,
        RecordValidation = ValidationCriteria.Required,
        Type = typeof(Record20),
        ValidParents = new List<string> { "x9Bundle" },
        FieldDescriptors = new List<KeyValuePair<int, Field>>
        {
          new KeyValuePair<int, Field>(5120, new Field() { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2}),
          new KeyValuePair<int, Field>(5121, new Number() { Label = "Collection Type Indicator", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_CollectionType, DataType = Numeric, DataLength = 2}),
          new KeyValuePair<int, Field>(5122, new RoutingNumber() { Label = "Destination Routing Number", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_RoutingNumber, DataType = Numeric, DataLength = 9}),
          new KeyValuePair<int, Field>(5123, new RoutingNumber() { Label = "Bank of America Client ID", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 9}),
          new KeyValuePair<int, Field>(5124, new Date() { Label = "Bundle Business Date", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 8}),
          new KeyValuePair<int, Field>(5125, new Date() { Label = "Bundle Creation Date", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 8}),
          new KeyValuePair<int, Field>(5126, new Field() { Label = "Bundle ID", ValidationCriteria = ValidationCriteria.Required, DataType = AlphaNumeric, DataLength = 10}),
          new KeyValuePair<int, Field>(5127, new Number() { Label = "Bundle Sequence Number", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = NumericBlank, DataLength = 4}),
          new KeyValuePair<int, Field>(5128, new Field() { Label = "Cycle Number", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = AlphaNumeric, DataLength = 2}),
          new KeyValuePair<int, Field>(5129, new RoutingNumber() { Label = "Return Location Routing Number", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 9}),
          new KeyValuePair<int, Field>(5131, new Field() { Label = "User Field", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 5}),
          new KeyValuePair<int, Field>(5132, new Field() { Label = "Reserved", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 12}),
        }
      };

      #endregion Record20

      #region Record25

      // Check detail, keys 6400 (25 × 256) upward, valid only under x9ForwardItem. The payor
      // routing number is 8 digits in TTTTAAAAC style, with CheckDigitField pointing to the
      // separate 1-digit field 6404, giving 9 digits in all. Key 6406, Item Amount, is the key the
      // bundle, cash letter and file OnModify handlers switch on. Key 6402, External Processing
      // Code, is the key the file watches for "6". BOFD Indicator defaults and converts to "U".
      // The addendum count carries AddendumCountMismatch. Return Acceptance, MICR Valid,
      // Correction and Archive indicators must be blanks.
      StaticRecordData record25 = new StaticRecordData
      {
        RecordNumber = 25,
        RecordValidation = ValidationCriteria.Required,
        Type = typeof(Record25),
        ValidParents = new List<string> { "x9ForwardItem" },
        FieldDescriptors = new List<KeyValuePair<int, Field>>
        {
          new KeyValuePair<int, Field>(6400, new Field() { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2}),
          new KeyValuePair<int, Field>(6401, new Field() { Label = "Auxiliary On-Us", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = NBMd, DataLength = 15}),
          new KeyValuePair<int, Field>(6402, new Number() { Label = "External Processing Code", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = AlphaNumericSpecial, DataLength = 1}),
          new KeyValuePair<int, Field>(6403, new RoutingNumber() { Label = "Payor Bank Routing Number", ValidationCriteria = ValidationCriteria.Required, Style = RoutingNumberStyle.TTTTAAAAC, CheckDigitField = 6404, BelongsToItem = true, DataType = Numeric, DataLength = 8}),
          new KeyValuePair<int, Field>(6404, new Number() { Label = "Payor Bank Routing Number Check Digit", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 1}),
          new KeyValuePair<int, Field>(6405, new Field() { Label = "On-Us", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = NBSMOS, DataLength = 20}),
          new KeyValuePair<int, Field>(6406, new Amount() { Label = "Item Amount", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 10}),
          new KeyValuePair<int, Field>(6407, new Field() { Label = "Item Sequence Number", JustificationFieldType = JustificationFieldType.ItemSequenceNumber, ValidationCriteria = ValidationCriteria.Required, DataType = NumericBlank, DataLength = 15}),
          new KeyValuePair<int, Field>(6408, new Field() { Label = "Documentation Type Indicator", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_DocumentationType, DataType = AlphaNumeric, DataLength = 1}),
          new KeyValuePair<int, Field>(6409, new Field() { Label = "Return Acceptance Indicator", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 1}),
          new KeyValuePair<int, Field>(6410, new Number() { Label = "MICR Valid Indicator", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 1}),
          new KeyValuePair<int, Field>(6411, new Field() { Label = "BOFD Indicator", Default = "U", ConvertValue = "U", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_YNU, DataType = Alpha, DataLength = 1}),
          new KeyValuePair<int, Field>(6412, new Number() { Label = "Check Detail Record Addendum Count", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0, Code = ampCode.AddendumCountMismatch, DataType = Numeric, DataLength = 2}),
          new KeyValuePair<int, Field>(6413, new Field() { Label = "Correction Indicator", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 1}),
          new KeyValuePair<int, Field>(6414, new Field() { Label = "Archive Type Indicator", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 1}),
        }
      };

      #endregion Record25

      #region Record50

      // Image view detail, keys 12800 (50 × 256) upward, valid only under x9CheckView. Image
      // Indicator defaults to "1". Format and compression identifiers default to "00", and Digital
      // Signature Indicator defaults to "0". The 7-digit Image View Data Size is checked only if
      // present, and a rule requires it to equal record 52's image data length. Every signature,
      // protected-data and recreate field, plus User Field (8) and Reserved (15), must be blanks.
      // A rule requires exactly two record 50s per item.
      StaticRecordData record50 = new StaticRecordData
      {
        RecordNumber = 50,
        RecordValidation = ValidationCriteria.Required,
        Type = typeof(Record50),
        ValidParents = new List<string> { "x9CheckView" },
        FieldDescriptors = new List<KeyValuePair<int, Field>>
        {
          new KeyValuePair<int, Field>(12800, new Field() { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2}),
          new KeyValuePair<int, Field>(12801, new Number() { Label = "Image Indicator", Default = "1", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_1to2, DataType = Numeric, DataLength = 1}),
          new KeyValuePair<int, Field>(12802, new RoutingNumber() { Label = "Image Creator Routing Number", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_RoutingNumber, DataType = Numeric, DataLength = 9}),
          new KeyValuePair<int, Field>(12803, new Date() { Label = "Image Creator Date", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 8}),
          new KeyValuePair<int, Field>(12804, new Field() { Label = "Image View Format Indicator", Default = "00", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0, DataType = NumericBlank, DataLength = 2}),
          new KeyValuePair<int, Field>(12805, new Field() { Label = "Image View Compression Algorithm Identifier", Default = "00", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0, DataType = NumericBlank, DataLength = 2}),
          new KeyValuePair<int, Field>(12806, new Number() { Label = "Image View Data Size", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 7}),
          new KeyValuePair<int, Field>(12807, new Number() { Label = "View Side Indicator", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0to1, DataType = Numeric, DataLength = 1}),
          new KeyValuePair<int, Field>(12808, new Field() { Label = "View Descriptor", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0, DataType = Numeric, DataLength = 2}),
          new KeyValuePair<int, Field>(12809, new Number() { Label = "Digital Signature Indicator", Default = "0", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0, DataType = NumericBlank, DataLength = 1}),
          new KeyValuePair<int, Field>(12816, new Number() { Label = "Digital Signature Method", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 2}),
          new KeyValuePair<int, Field>(12812, new Field() { Label = "Security Key Size", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 5}),
          new KeyValuePair<int, Field>(12817, new Number() { Label = "Start Of Protected Data", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 7}),
          new KeyValuePair<int, Field>(12818, new Number() { Label = "Length Of Protected Data", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 7}),
          new KeyValuePair<int, Field>(12819, new Number() { Label = "Image Recreate Indicator", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 1}),
          new KeyValuePair<int, Field>(12823, new Field() { Label = "User Field", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 8}),
          new KeyValuePair<int, Field>(12824, new Field() { Label = "Reserved", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 15}),
        }
      };

      #endregion Record50

      #region Record52

      // Image view data, keys 13312 (52 × 256) upward. Three variable-length fields take their
      // length from the field named by IndexOfLengthField, and each length field is listed before
      // the field that refers to it. Image Reference Key reads 13325 (4 digits, up to 9999),
      // Digital Signature reads 13327 (5 digits, default "00000"), and Image Data reads 13329 (7
      // digits, default "0000000"). So 13329 = "0012345" makes Image Data 12345 long. The two
      // binary fields are read-only and carry FileExt ".sig" and ".tif". Security names and
      // clipping coordinates must be blanks.
      StaticRecordData record52 = new StaticRecordData
      {
        RecordNumber = 52,
        RecordValidation = ValidationCriteria.Required,
        Type = typeof(Record52),
        ValidParents = new List<string> { "x9CheckView" },
        FieldDescriptors = new List<KeyValuePair<int, Field>>
        {
          new KeyValuePair<int, Field>(13312, new Field() { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2}),
          new KeyValuePair<int, Field>(13313, new RoutingNumber() { Label = "Bank of America Client ID", ValidationCriteria = ValidationCriteria.Required, BelongsToItem = true, DataType = Numeric, DataLength = 9}),
          new KeyValuePair<int, Field>(13314, new Date() { Label = "Bundle Business Date", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 8}),
          new KeyValuePair<int, Field>(13315, new Field() { Label = "Cycle Number", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = AlphaNumeric, DataLength = 2}),
          new KeyValuePair<int, Field>(13316, new Field() { Label = "Item Sequence Number", ValidationCriteria = ValidationCriteria.Required, JustificationFieldType = JustificationFieldType.ItemSequenceNumber, DataType = NumericBlank, DataLength = 15}),
          new KeyValuePair<int, Field>(13317, new Field() { Label = "Security Originator Name", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 16}),
          new KeyValuePair<int, Field>(13318, new Field() { Label = "Security Authenticator Name", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 16}),
          new KeyValuePair<int, Field>(13319, new Field() { Label = "Security Key Name", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 16}),
          new KeyValuePair<int, Field>(13320, new Number() { Label = "Clipping Origin", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0, DataType = NumericBlank, DataLength = 1}),
          new KeyValuePair<int, Field>(13321, new Number() { Label = "Clipping Coordinate h1", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 4}),
          new KeyValuePair<int, Field>(13322, new Number() { Label = "Clipping Coordinate h2", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 4}),
          new KeyValuePair<int, Field>(13323, new Number() { Label = "Clipping Coordinate v1", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 4}),
          new KeyValuePair<int, Field>(13324, new Number() { Label = "Clipping Coordinate v2", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 4}),
          new KeyValuePair<int, Field>(13325, new Number() { Label = "Length of Image Reference Key", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0, DataType = NumericBlank, DataLength = 4}),
          new KeyValuePair<int, Field>(13326, new VariableString() { Label = "Image Reference Key", ValidationCriteria = ValidationCriteria.RequiredIfPresent, IndexOfLengthField = 13325, DataType = AlphaNumericSpecial}),
          new KeyValuePair<int, Field>(13327, new Number() { Label = "Length of Digital Signature", Default = "00000", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0, DataType = NumericBlank, DataLength = 5}),
          new KeyValuePair<int, Field>(13328, new VariableBinary() { Label = "Digital Signature", IsReadOnly = true, ValidationCriteria = ValidationCriteria.Required, IndexOfLengthField = 13327, FileExt = ".sig"}),
          new KeyValuePair<int, Field>(13329, new Number() { Label = "Length of Image Data", Default = "0000000", ValidationCriteria = ValidationCriteria.Required, Code = ampCode.ActualImageSize, DataType = NumericBlank, DataLength = 7}),
          new KeyValuePair<int, Field>(13330, new VariableBinary() { Label = "Image Data", IsReadOnly = true, ValidationCriteria = ValidationCriteria.Required, IndexOfLengthField = 13329, FileExt = ".tif"}),
        }
      };

      #endregion Record52

      #region Record61

      // Credit record, keys 15616 (61 × 256) upward, valid only under x9CreditItem_61. Record
      // Usage Indicator must be "2" and Source Of Work "02". Its posting routing number uses the
      // TTTTAAAAC style like record 25. Unlike record 25, it is 9 characters of NBMcd and has no
      // separate check-digit field. Item Amount carries AmountMismatch, and the ECE sequence
      // number is justified as an item sequence number. The EPC (1) and Reserved (3) fields must
      // be blanks.
      StaticRecordData record61 = new StaticRecordData
      {
        RecordNumber = 61,
        RecordValidation = ValidationCriteria.Required,
        Type = typeof(Record61),
        ValidParents = new List<string> { "x9CreditItem_61" },
        FieldDescriptors = new List<KeyValuePair<int, Field>>
        {
          new KeyValuePair<int, Field>(15616, new Field() { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2}),
          new KeyValuePair<int, Field>(15617, new Field() { Label = "Record Usage Indicator", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_RecordUsage, DataType = AlphaNumeric, DataLength = 1}),
          new KeyValuePair<int, Field>(15618, new Field() { Label = "Auxiliary On-Us", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = NBMcd, DataLength = 15}),
          new KeyValuePair<int, Field>(15619, new Number() { Label = "External Processing Code (EPC)", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 1}),
          new KeyValuePair<int, Field>(15620, new RoutingNumber() { Label = "Posting Account Routing Number", ValidationCriteria = ValidationCriteria.Required, Style = RoutingNumberStyle.TTTTAAAAC, DataType = NBMcd, DataLength = 9}),
          new KeyValuePair<int, Field>(15621, new Field() { Label = "Posting Account Bank (On-Us)", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = NBMcdo, DataLength = 20}),
          new KeyValuePair<int, Field>(15622, new Amount() { Label = "Item Amount", ValidationCriteria = ValidationCriteria.Required, Code = ampCode.AmountMismatch, DataType = Numeric, DataLength = 10}),
          new KeyValuePair<int, Field>(15623, new Field() { Label = "ECE Institution Sequence Number", ValidationCriteria = ValidationCriteria.Required, JustificationFieldType = JustificationFieldType.ItemSequenceNumber, DataType = NumericBlank, DataLength = 15}),
          new KeyValuePair<int, Field>(15624, new Field() { Label = "Documentation Type Indicator", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_DocumentationType, DataType = AlphaNumeric, DataLength = 1}),
          new KeyValuePair<int, Field>(15625, new Field() { Label = "Type Of Account Code", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0, DataType = Numeric, DataLength = 1}),
          new KeyValuePair<int, Field>(15626, new Field() { Label = "Source Of Work", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_02, DataType = Numeric, DataLength = 2}),
          new KeyValuePair<int, Field>(15629, new Field() { Label = "Reserved", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 3}),
        }
      };

      #endregion Record61

      #region Record68

      // User record, keys 17408 (68 × 256) upward, valid only under x9ForwardItem. Owner
      // Identifier Indicator must be "2". Owner Identifier is tied to it by FieldTypeField = 17409
      // and must match the single value in IsValid_OwnerIdentifier. The modifier's pattern allows
      // blanks around a six-letter value, so in its 20-character field that is 6 letters plus 14
      // blanks. Format type must be "ACH" and version "002". Item Sequence Number is compared by a
      // rule with the item's own sequence number. ACH Opt Out Flag goes through IsValid_YN.
      StaticRecordData record68 = new StaticRecordData
      {
        RecordNumber = 68,
        RecordValidation = ValidationCriteria.Required,
        Type = typeof(Record68),
        ValidParents = new List<string> { "x9ForwardItem" },
        FieldDescriptors = new List<KeyValuePair<int, Field>>
        {
          new KeyValuePair<int, Field>(17408, new Field() { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2}),
          new KeyValuePair<int, Field>(17409, new Number() { Label = "Owner Identifier Indicator", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_OwnerIdentifierIndicator, DataType = Numeric, DataLength = 1}),
          new KeyValuePair<int, Field>(17410, new RoutingNumber() { Label = "Owner Identifier", ValidationCriteria = ValidationCriteria.Required, FieldTypeField = 17409, Validator = IsValid_OwnerIdentifier, DataType = Numeric, DataLength = 9}),
          new KeyValuePair<int, Field>(17411, new Field() { Label = "Owner Identifier Modifier", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_OwnerIdentifierModifier, DataType = AlphaNumeric, DataLength = 20}),
          new KeyValuePair<int, Field>(17412, new Field() { Label = "User Data Format Type", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_DataFormatType, DataType = AlphaNumeric, DataLength = 3}),
          new KeyValuePair<int, Field>(17413, new Field() { Label = "Format Type Version Level", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_FormatTypeVersionLevel, DataType = AlphaNumeric, DataLength = 3}),
          new KeyValuePair<int, Field>(17414, new Number() { Label = "Length Of User Data", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 7}),
          new KeyValuePair<int, Field>(17453, new Field() { Label = "Item Sequence Number", ValidationCriteria = ValidationCriteria.Required, DataType = NumericBlank, DataLength = 15}),
          new KeyValuePair<int, Field>(17454, new Number() { Label = "ACH Opt Out Flag", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_YN, DataType = Alpha, DataLength = 1}),
          new KeyValuePair<int, Field>(17455, new Number() { Label = "Biller Trace ID", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = AlphaNumeric, DataLength = 20}),
        }
      };

      #endregion Record68

      #region Record70

      // Bundle control, keys 17920 (70 × 256) upward. Item count, total amount, MICR valid total
      // and image count carry mismatch codes. The x9Bundle handlers below keep
      // ItemCount_Calculated, Amount_Calculated and ImageCount_Calculated for the same bundle.
      // Both amount fields are 12 digits, which allows up to 999,999,999,999, but rules cap them
      // at 9999999999. User Field (20) and Reserved (25) must be blanks.
      StaticRecordData record70 = new StaticRecordData
      {
        RecordNumber = 70,
        RecordValidation = ValidationCriteria.Required,
        Type = typeof(Record70),
        ValidParents = new List<string> { "x9Bundle" },
        FieldDescriptors = new List<KeyValuePair<int, Field>>
        {
          new KeyValuePair<int, Field>(17920, new Field() { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2}),
          new KeyValuePair<int, Field>(17921, new Number() { Label = "Items Within Bundle Count", ValidationCriteria = ValidationCriteria.Required, Code = ampCode.CountMismatch, DataType = Numeric, DataLength = 4}),
          new KeyValuePair<int, Field>(17922, new Amount() { Label = "Bundle Total Amount", ValidationCriteria = ValidationCriteria.Required, Code = ampCode.AmountMismatch, DataType = Numeric, DataLength = 12}),
          new KeyValuePair<int, Field>(17923, new Amount() { Label = "MICR Valid Total Amount", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Code = ampCode.AmountMismatch, DataType = Numeric, DataLength = 12}),
          new KeyValuePair<int, Field>(17924, new Number() { Label = "Images Within Bundle Count", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Code = ampCode.CountMismatch, DataType = Numeric, DataLength = 5}),
          new KeyValuePair<int, Field>(17925, new Field() { Label = "User Field", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 20}),
          new KeyValuePair<int, Field>(17926, new Field() { Label = "Reserved", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 25}),
        }
      };

      #endregion Record70

      #region Record90

      // Cash letter control, keys 23040 (90 × 256) upward. Bundle count (6 digits), item count
      // (8), total amount (14) and image count (9) carry mismatch codes. The x9CashLetter handlers
      // maintain the matching *_Calculated values. The 14-digit total is still capped by a rule at
      // 9999999999. A rule compares the contact name with record 10's. Settlement Date is a Date
      // field whose DataType is Blank, so its 8 characters must be spaces. Reserved is 15 blanks.
      StaticRecordData record90 = new StaticRecordData
      {
        RecordNumber = 90,
        RecordValidation = ValidationCriteria.Required,
        Type = typeof(Record90),
        ValidParents = new List<string> { "x9CashLetter" },
        FieldDescriptors = new List<KeyValuePair<int, Field>>
        {
          new KeyValuePair<int, Field>(23040, new Field() { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2}),
          new KeyValuePair<int, Field>(23041, new Number() { Label = "Bundle Count", ValidationCriteria = ValidationCriteria.Required, Code = ampCode.BundleCountMismatch, DataType = Numeric, DataLength = 6}),
          new KeyValuePair<int, Field>(23042, new Number() { Label = "Items Within Cash Letter Count", ValidationCriteria = ValidationCriteria.Required, Code = ampCode.CountMismatch, DataType = Numeric, DataLength = 8}),
          new KeyValuePair<int, Field>(23043, new Amount() { Label = "Cash Letter Total Amount", ValidationCriteria = ValidationCriteria.Required, Code = ampCode.AmountMismatch, DataType = Numeric, DataLength = 14}),
          new KeyValuePair<int, Field>(23044, new Number() { Label = "Images Within Cash Letter Count", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Code = ampCode.CountMismatch, DataType = Numeric, DataLength = 9}),
          new KeyValuePair<int, Field>(23045, new Field() { Label = "Originator Contact Name", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Alpha, DataLength = 18}),
          new KeyValuePair<int, Field>(23046, new Date() { Label = "Settlement Date", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 8}),
          new KeyValuePair<int, Field>(23047, new Field() { Label = "Reserved", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 15}),
        }
      };

      #endregion Record90

      #region Record99

      // File control, keys 25344 (99 × 256) upward, valid only under x9File. Cash letter count (6
      // digits), total record count (8), total item count (8) and file total amount (16) carry
      // mismatch codes. The x9File handlers keep CashLetterCount_Calculated,
      // RecordCount_Calculated, ItemCount_Calculated and Amount_Calculated for the same file.
      // Contact name (14), contact phone (10) and Reserved (16) must all be blanks.
      StaticRecordData record99 = new StaticRecordData
      {
        RecordNumber = 99,
        RecordValidation = ValidationCriteria.Required,
        Type = typeof(Record99),
        ValidParents = new List<string> { "x9File" },
        FieldDescriptors = new List<KeyValuePair<int, Field>>
        {
          new KeyValuePair<int, Field>(25344, new Field() { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2}),
          new KeyValuePair<int, Field>(25345, new Number() { Label = "Cash Letter Count", ValidationCriteria = ValidationCriteria.Required, Code = ampCode.CountMismatch, DataType = Numeric, DataLength = 6}),
          new KeyValuePair<int, Field>(25346, new Number() { Label = "Total Record Count", ValidationCriteria = ValidationCriteria.Required, Code = ampCode.CountMismatch, DataType = Numeric, DataLength = 8}),
          new KeyValuePair<int, Field>(25347, new Number() { Label = "Total Item Count", ValidationCriteria = ValidationCriteria.Required, Code = ampCode.CountMismatch, DataType = Numeric, DataLength = 8}),
          new KeyValuePair<int, Field>(25352, new Amount() { Label = "File Total Amount", ValidationCriteria = ValidationCriteria.Required, Code = ampCode.AmountMismatch, DataType = Numeric, DataLength = 16}),
          new KeyValuePair<int, Field>(25349, new Field() { Label = "Immediate Origin Contact Name", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 14}),
          new KeyValuePair<int, Field>(25350, new Field() { Label = "Immediate Origin Contact Phone Number", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 10}),
          new KeyValuePair<int, Field>(25353, new Field() { Label = "Reserved", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 16}),
        }
      };

      #endregion Record99

      #region Public Properties

      // Keys are two-digit strings, so a lookup for record 1 must use "01", not "1". None of these
      // keys appears in UnsupportedRecords.
      Records = new Dictionary<string, StaticRecordData>
      {
        { "01", record01 },
        { "10", record10 },
        { "20", record20 },
        { "25", record25 },
        { "50", record50 },
        { "52", record52 },
        { "61", record61 },
        { "68", record68 },
        { "70", record70 },
        { "90", record90 },
        { "99", record99 },
      };
      // Gives every record layout a reference back to this standard. It iterates Records, so it
      // has to follow the assignment above.
      foreach (var rec in Records.Values) rec.Standard = this;

      // Record types with no layout in Records, each paired with a predefined Standard. 55, 56 and
      // 64 map to Normal_180, and the other 13 entries map to Normal_937.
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
        { "85", Standard.Normal_937 },
      };

      #endregion Public Properties

      #region Object Definitions

      // Bundle container: it sits under a cash letter and may hold credit items, forward items and
      // records 20 and 70. ValidChildren mixes object names with record-type strings. The handlers
      // keep the bundle's running amount, item count and image count.
      StaticObjectData x9Bundle = new StaticObjectData
      {
        Type = typeof(x9Bundle),
        ValidParents = new List<string> { "x9CashLetter" },
        ValidChildren = new List<string> { "x9CreditItem_61", "x9ForwardItem", "20", "70" },
        OnAdd = delegate(x9EnumerableObject target, x9EnumerableObject obj)
          {
            // The direct cast assumes this delegate is only called with an x9Bundle target; any
            // other type makes the cast throw.
            x9Bundle bundle = (x9Bundle)target;
            // Only forward items change the amount and item count. Any object that is neither a
            // forward item nor a Record52 leaves the bundle untouched.
            if (obj is x9ForwardItem)
            {
              // Adding an item worth 1500 to a bundle whose Amount_Calculated is 2000 gives 3500
              // and raises the item count by one.
              x9ForwardItem item = obj as x9ForwardItem;
              bundle.Amount_Calculated += item.Amount;
              bundle.ItemCount_Calculated++;
            }
            else if (obj is Record52)
            {
              // An image record counts only when the item it belongs to is a forward or credit
              // item. If Item is null, both `is` tests are false and nothing is counted.
              if(obj.Item is x9ForwardItem || obj.Item is x9CreditItem) bundle.ImageCount_Calculated++;
            }
          },
        OnModify = delegate(x9EnumerableObject target, BaseRecord rec, int field, string oldValue, string newValue)
          {
            // Only key 6406 (record 25 Item Amount) is handled. Edits to any other field fall
            // through the switch with no change.
            x9Bundle bundle = (x9Bundle)target;
            switch (field)
            {
              case 6406:
                // The field's old and new text go to StaticObjectData.AdjustAmount, and its result
                // becomes the bundle's running total without re-summing every item.
                bundle.Amount_Calculated = StaticObjectData.AdjustAmount(bundle.Amount_Calculated, oldValue, newValue);
                break;
            }
          },
        OnDelete = delegate(x9EnumerableObject target, x9EnumerableObject obj)
          {
            // Mirrors OnAdd step for step, subtracting where OnAdd adds. Adding then deleting the
            // same item leaves the totals where they were, as long as item.Amount reads the same
            // both times.
            x9Bundle bundle = (x9Bundle)target;
            if (obj is x9ForwardItem)
            {
              x9ForwardItem item = obj as x9ForwardItem;
              bundle.Amount_Calculated -= item.Amount;
              bundle.ItemCount_Calculated--;
            }
            else if (obj is Record52)
            {
              // Uses the same forward-or-credit test as OnAdd, so only records that raised the
              // image count lower it.
              if(obj.Item is x9ForwardItem || obj.Item is x9CreditItem) bundle.ImageCount_Calculated--;
            }
          },
      };

      // Cash letter container: it sits under a file and holds bundles and records 10 and 90.
      // Besides its own totals, its handlers also adjust the Amount_Calculated of the nearest
      // preceding credit item in the same cash letter.
      StaticObjectData x9CashLetter = new StaticObjectData
      {
        Type = typeof(x9CashLetter),
        ValidParents = new List<string> { "x9File" },
        ValidChildren = new List<string> { "x9Bundle", "10", "90" },
        OnAdd = delegate(x9EnumerableObject target, x9EnumerableObject obj)
          {
            // Bundles only change the bundle count; the early return keeps them out of the item
            // branch.
            x9CashLetter cashLetter = (x9CashLetter)target;
            if (obj is x9Bundle)
            {
              cashLetter.BundleCount_Calculated++;
              return;
            }
            // `as` yields null for anything that is not a forward item, which sends the Record52
            // check below.
            x9ForwardItem item = obj as x9ForwardItem;
            if (item != null)
            {
              cashLetter.Amount_Calculated += item.Amount;
              cashLetter.ItemCount_Calculated++;
              // Items are located by their position in the file's ImageFile, so this path needs
              // the cash letter to be attached to a file.
              ImageFile imageFile = cashLetter.File.ImageFile;
              // Scans backward from the slot before the new item. Take items [credit C, F1, F2]
              // all in one cash letter: adding F2 (index 2) visits F1, which is not a credit item,
              // then C, and adds F2's amount to C. An item at index 0 starts at -1, so the loop
              // does not run.
              for (int i = imageFile.GetItemIndex(item) - 1; i >= 0; i--)
              {
                x9Item previousItem = imageFile.GetItem(i);
                // Stops at the first item from a different cash letter, so an amount is never
                // credited across a cash-letter boundary. If no credit item is met first, no
                // credit item changes.
                if (previousItem.CashLetter != cashLetter)
                  break;
                x9CreditItem creditItem = previousItem as x9CreditItem;
                if (creditItem != null)
                {
                  creditItem.Amount_Calculated += item.Amount;
                  // Only the nearest credit item receives the amount; break stops the scan there.
                  break;
                }
              }
            }
            else if (obj is Record52)
            {
              // Same image-count rule as the bundle: only images of forward or credit items count.
              if(obj.Item is x9ForwardItem || obj.Item is x9CreditItem) cashLetter.ImageCount_Calculated++;
            }
          },
        OnModify = delegate(x9EnumerableObject target, BaseRecord rec, int field, string oldValue, string newValue)
          {
            // Handles only key 6406. It updates both the cash letter total and the same nearest
            // preceding credit item that OnAdd credited.
            x9CashLetter cashLetter = (x9CashLetter)target;
            switch (field)
            {
              case 6406:
                cashLetter.Amount_Calculated = StaticObjectData.AdjustAmount(cashLetter.Amount_Calculated, oldValue, newValue);
                ImageFile imageFile = cashLetter.File.ImageFile;
                // The direct cast means the edited record's Parent must be an x9ForwardItem; any
                // other parent type throws here.
                x9ForwardItem item = (x9ForwardItem)rec.Parent;
                // Same backward scan as OnAdd, stopping at a cash-letter boundary or at the first
                // credit item.
                for (int i = imageFile.GetItemIndex(item) - 1; i >= 0; i--)
                {
                  x9Item previousItem = imageFile.GetItem(i);
                  if (previousItem.CashLetter != cashLetter)
                    break;
                  var creditItem = previousItem as x9CreditItem;
                  if (creditItem != null)
                  {
                    // The credit item's total is corrected from the old and new text in the same
                    // way as the cash letter's.
                    creditItem.Amount_Calculated = StaticObjectData.AdjustAmount(creditItem.Amount_Calculated, oldValue, newValue);
                    break;
                  }
                }
                break;
            }
          },
        OnDelete = delegate(x9EnumerableObject target, x9EnumerableObject obj)
          {
            // Reverses OnAdd: bundles lower the bundle count, and forward items lower the totals
            // of the cash letter and of the nearest preceding credit item.
            x9CashLetter cashLetter = (x9CashLetter)target;
            if (obj is x9Bundle)
            {
              cashLetter.BundleCount_Calculated--;
              return;
            }
            // Adding an item of 700 and then deleting it takes both the cash letter and that
            // credit item back to their earlier totals.
            x9ForwardItem item = obj as x9ForwardItem;
            if (item != null)
            {
              cashLetter.Amount_Calculated -= item.Amount;
              cashLetter.ItemCount_Calculated--;
              ImageFile imageFile = cashLetter.File.ImageFile;
              // The item's position is read from the image file during the delete, so the scan
              // finds the same credit item OnAdd used only while the item still keeps that
              // position.
              for (int i = imageFile.GetItemIndex(item) - 1; i >= 0; i--)
              {
                x9Item previousItem = imageFile.GetItem(i);
                if (previousItem.CashLetter != cashLetter)
                  break;
                x9CreditItem creditItem = previousItem as x9CreditItem;
                if (creditItem != null)
                {
                  creditItem.Amount_Calculated -= item.Amount;
                  break;
                }
              }
            }
            else if (obj is Record52)
            {
              // Reverses the image count only for records that OnAdd counted.
              if(obj.Item is x9ForwardItem || obj.Item is x9CreditItem) cashLetter.ImageCount_Calculated--;
            }
          },
      };

      // Check view container under a forward or credit item, holding only records 50 and 52. It
      // has no handlers, so no totals are kept at this level.
      StaticObjectData x9CheckView = new StaticObjectData
      {
        Type = typeof(x9CheckView),
        ValidParents = new List<string> { "x9CreditItem_61", "x9ForwardItem" },
        ValidChildren = new List<string> { "50", "52" },
      };

      // Credit item container under a bundle, holding check views and record 61. It has no
      // handlers of its own.
      StaticObjectData x9CreditItem_61 = new StaticObjectData
      {
        Type = typeof(x9CreditItem_61),
        ValidParents = new List<string> { "x9Bundle" },
        ValidChildren = new List<string> { "x9CheckView", "61" },
      };

      // File container with no ValidParents, which makes it the top of the tree. It holds cash
      // letters and records 01 and 99, and keeps file-wide counts, the amount, and the RCC and
      // non-conforming RCC tallies.
      StaticObjectData x9File = new StaticObjectData
      {
        Type = typeof(x9File),
        ValidChildren = new List<string> { "x9CashLetter", "01", "99" },
        OnAdd = delegate(x9EnumerableObject target, x9EnumerableObject obj)
          {
            // Checks run in order: cash letters first, any BaseRecord next, items last. Each of
            // the first two returns, so a record never reaches the item branch.
            x9File file = (x9File)target;
            if (obj is x9CashLetter)
            {
              file.CashLetterCount_Calculated++;
              return;
            }
            if (obj is BaseRecord)
            {
              // Every BaseRecord that reaches this handler adds one to the record count, whatever
              // its type.
              file.RecordCount_Calculated++;
              return;
            }
            x9ForwardItem item = obj as x9ForwardItem;
            if (item != null)
            {
              file.Amount_Calculated += item.Amount;
              file.ItemCount_Calculated++;

              // RCC counts the file's RCC items, and NonConformingRCC counts the subset whose
              // Conforms is false at the moment the item is added.
              if (item.IsRCC)
              {
                if (!item.Conforms) file.NonConformingRCC++;
                file.RCC++;
              }
            }
          },
        OnModify = delegate(x9EnumerableObject target, BaseRecord rec, int field, string oldValue, string newValue)
          {
            // Handles key 6402 (record 25 External Processing Code) for the RCC tallies and key
            // 6406 for the file amount.
            x9File file = (x9File)target;
            switch (field)
            {
              case 6402:
                x9Item item = rec.Parent as x9Item;
                // The RCC tallies follow the EPC value "6". Changing " " to "6" runs only the
                // block below and raises RCC by one. Changing "6" to " " runs only this block. "6"
                // to "6" runs both and nets zero.
                if (oldValue == "6")
                {
                  // Conforms is read at the time of the edit, so the non-conforming tally uses the
                  // item's current conformance.
                  if (!item.Conforms) file.NonConformingRCC--;
                  file.RCC--;
                }
                if (newValue == "6")
                {
                  if (!item.Conforms) file.NonConformingRCC++;
                  file.RCC++;
                }
                break;
              case 6406:
                // Same AdjustAmount correction as the bundle and cash letter use for key 6406.
                file.Amount_Calculated = StaticObjectData.AdjustAmount(file.Amount_Calculated, oldValue, newValue);
                break;
            }
          },
        OnDelete = delegate(x9EnumerableObject target, x9EnumerableObject obj)
          {
            // Mirrors OnAdd with the same check order, decrementing where OnAdd increments.
            x9File file = (x9File)target;
            if (obj is x9CashLetter)
            {
              file.CashLetterCount_Calculated--;
              return;
            }
            if (obj is BaseRecord)
            {
              file.RecordCount_Calculated--;
              return;
            }
            x9ForwardItem item = obj as x9ForwardItem;
            if (item != null)
            {
              file.Amount_Calculated -= item.Amount;
              file.ItemCount_Calculated--;
              if (item.IsRCC)
              {
                // Uses the item's Conforms value at delete time. It balances the add only if
                // conformance has not changed in between.
                if (item.IsRCC && !item.Conforms) file.NonConformingRCC--;
                file.RCC--;
              }
            }
          },
      };

      // Forward item container under a bundle, holding check views and records 25 and 68. It has
      // no handlers; its amount and counts are tallied by its bundle, cash letter and file.
      StaticObjectData x9ForwardItem = new StaticObjectData
      {
        Type = typeof(x9ForwardItem),
        ValidParents = new List<string> { "x9Bundle" },
        ValidChildren = new List<string> { "x9CheckView", "25", "68" },
      };

      // Keys are the same type-name strings used in every ValidParents and ValidChildren list
      // above, so a name there must match a key here.
      Objects = new Dictionary<string, StaticObjectData>
      {
        { "x9Bundle", x9Bundle },
        { "x9CashLetter", x9CashLetter },
        { "x9CheckView", x9CheckView },
        { "x9CreditItem_61", x9CreditItem_61 },
        { "x9File", x9File },
        { "x9ForwardItem", x9ForwardItem },
      };
      // Back-reference from each object definition to this standard; it must follow the Objects
      // assignment it iterates.
      foreach (var obj in Objects.Values) obj.Standard = this;

      #endregion Object Definitions

      #region Validation Rules

      // Each rule pairs an Expression string with the Target field it reports on, an ampCode, and
      // optional Args for the message. The limit rules compare in hundredths: 9,999,999,999
      // hundredths is $99,999,999.99, which is the Args text. The Record50 count rule reports on
      // record 25's documentation type rather than on record 50 itself.
      RuleDescription[] rules =
      {
        new RuleDescription {
          // Record 10's 8-character Cash Letter ID may not repeat across the cash letters of one
          // file.
          Expression = "Record10.CashLetterID is unique in file",
          Target = "Record10.CashLetterID",
          Code = ampCode.IDNotUniqueWithinFile,
        },

        new RuleDescription {
          Expression = "Record20.CollectionTypeIndicator == Record10.CollectionTypeIndicator",
          Target = "Record20.CollectionTypeIndicator",
          Code = ampCode.ValueDoesNotMatchCashLetter,
          Args = "Record10.CollectionTypeIndicator",
        },

        new RuleDescription {
          Expression = "Record20.BundleID is unique in cashletter",
          Target = "Record20.BundleID",
          Code = ampCode.IDNotUniqueWithinCashLetter,
        },

        new RuleDescription {
          Expression = "Record50.RecordType.count in item == 2",
          Target = "Record25.DocumentationTypeIndicator",
          Code = ampCode.ItemImages,
        },

        new RuleDescription {
          Expression = "Record25.ItemAmount > 0",
          Target = "Record25.ItemAmount",
          Code = ampCode.GreaterThanZero,
        },

        new RuleDescription {
          Expression = "Record25.ECEItemSequenceNumber is unique in cashletter",
          Target = "Record25.ECEItemSequenceNumber",
          Code = ampCode.IDNotUniqueWithinCashLetter,
        },

        new RuleDescription {
          Expression = "Record50.ImageViewDataSize == Record52.ImageDataLength",
          Target = "Record50.ImageViewDataSize",
          Code = ampCode.ImageViewSizeMismatch,
          Args = "Record52.ImageDataLength",
        },

        new RuleDescription {
          Expression = "Record52.ECEInstitutionItemSequenceNumber == item.SequenceNumber",
          Target = "Record52.ECEInstitutionItemSequenceNumber",
          Code = ampCode.ItemSequenceNumberMismatch,
          Args = "item.SequenceNumber",
        },

        new RuleDescription {
          Expression = "Record52.ImageDataLength > 0",
          Target = "Record52.ImageDataLength",
          Code = ampCode.ImageDataSizeZero,
        },

        new RuleDescription {
          Expression = "Record52.ImageData is conformant",
          Target = "Record52.ImageData",
          Code = ampCode.ImageDoesNotConform,
        },

        new RuleDescription {
          Expression = "Record68.ItemSequenceNumber == item.SequenceNumber",
          Target = "Record68.ItemSequenceNumber",
          Code = ampCode.ItemSequenceNumberMismatch,
          Args = "item.SequenceNumber",
        },

        new RuleDescription {
          Expression = "Record70.BundleTotalAmount <= 9999999999",
          Target = "Record70.BundleTotalAmount",
          Code = ampCode.OverLimit,
          Args = "$99,999,999.99",
        },

        new RuleDescription {
          Expression = "Record70.MICRValidTotalAmount <= 9999999999",
          Target = "Record70.MICRValidTotalAmount",
          Code = ampCode.OverLimit,
          Args = "$99,999,999.99",
        },

        new RuleDescription {
          Expression = "Record90.CashLetterTotalAmount <= 9999999999",
          Target = "Record90.CashLetterTotalAmount",
          Code = ampCode.OverLimit,
          Args = "$99,999,999.99",
        },

        new RuleDescription {
          Expression = "Record90.ECEInstitutionName == Record10.OriginatorContactName",
          Target = "Record90.ECEInstitutionName",
          Code = ampCode.ContactNameMismatch,
          Args = "Record10.OriginatorContactName",
        },
      };

      #endregion Validation Rules

      // Set only after Records, UnsupportedRecords and Objects are all assigned, and before the
      // rules are compiled.
      IsLoaded = true;

      // Runs after every table above is in place, and receives this standard together with the
      // whole rule list.
      RuleEngine.Compile(this, rules);
    }

    /// <summary>
    /// Letters and spaces only. Every pattern here ends in "+", so an empty value matches none of
    /// these types. "AB C" passes Alpha; "A1" does not.
    /// </summary>
    static x9View.Field.Type Alpha = new Field.Type { Name = "Alpha", Pattern = @"^[a-z ]+$", JustifyType = JustifyType.LeftJustifyBlankFilled, Message = "A-Z or blank" };
    /// <summary>
    /// Adds digits to Alpha's set; "AB 12" passes, "AB-1" does not.
    /// </summary>
    static x9View.Field.Type AlphaNumeric = new Field.Type { Name = "AlphaNumeric", Pattern = @"^[a-z\d ]+$", JustifyType = JustifyType.LeftJustifyBlankFilled, Message = "A-Z, 0-9 or blank" };
    /// <summary>
    /// Letters, digits, space and the listed punctuation. The backslash, brackets and hyphen are
    /// escaped inside the character class.
    /// </summary>
    static x9View.Field.Type AlphaNumericSpecial = new Field.Type { Name = "AlphaNumericSpecial", Pattern = @"^[a-z\d !""#$%&'()*+,\-./:;<=>?@\[\\\]^_`{|}~]+$", JustifyType = JustifyType.LeftJustifyBlankFilled, Message = "any printable character" };
    /// <summary>
    /// Only spaces match, so a 4-wide User Field passes only as four spaces. This is the type of
    /// every reserved, user and unused field above.
    /// </summary>
    static x9View.Field.Type Blank = new Field.Type { Name = "Blank", IsBlank = true, Pattern = @"^ +$", JustifyType = JustifyType.LeftJustifyBlankFilled, Message = "blank" };

    /// <summary>
    /// Digits only, with no blanks. Its JustifyType right-justifies and zero-fills, so 42 in a
    /// 4-digit count is written as "0042".
    /// </summary>
    static x9View.Field.Type Numeric = new Field.Type { Name = "Numeric", Pattern = @"^\d+$", JustifyType = JustifyType.RightJustifyZeroFilled, Message = "0-9 right justified and zero filled" };
    /// <summary>
    /// Blanks are allowed only around a single run of digits: "  42" and "42  " pass, "4 2" fails.
    /// It left-justifies and blank-fills.
    /// </summary>
    static x9View.Field.Type NumericBlank = new Field.Type { Name = "NumericBlank", Pattern = @"^ *\d+ *$", JustifyType = JustifyType.LeftJustifyBlankFilled, Message = "0-9 left justified and filled with blanks" };
    /// <summary>
    /// Digits, "*", "-" and space, right-justified and blank-filled; used for record 61's auxiliary
    /// on-us and routing fields.
    /// </summary>
    static x9View.Field.Type NBMcd = new Field.Type { Name = "NBMcd", Pattern = @"^[\d*\- ]+$", JustifyType = JustifyType.RightJustifyBlankFilled, Message = "0-9, *, - or blank" };
    /// <summary>
    /// NBMcd's set plus "/"; used for record 61's on-us field.
    /// </summary>
    static x9View.Field.Type NBMcdo = new Field.Type { Name = "NBMcdo", Pattern = @"^[\d*\-/ ]+$", JustifyType = JustifyType.RightJustifyBlankFilled, Message = "0-9, *, -, / or blank" };
    /// <summary>
    /// Digits, "-" and space, without "*"; used for record 25's auxiliary on-us field.
    /// </summary>
    static x9View.Field.Type NBMd = new Field.Type { Name = "NBMd", Pattern = @"^[\d\- ]+$", JustifyType = JustifyType.RightJustifyBlankFilled, Message = "0-9, - or blank" };
    /// <summary>
    /// Same characters as NBMcdo, listed in a different order; used for record 25's on-us field.
    /// </summary>
    static x9View.Field.Type NBSMOS = new Field.Type { Name = "NBSMOS", Pattern = @"^[\d\-*/ ]+$", JustifyType = JustifyType.RightJustifyBlankFilled, Message = "0-9, *, -, /, or blank" };

    /// <summary>
    /// Each validator wraps one Test whose Pattern describes the accepted text and whose Message
    /// names the expected value. This one fits record 61's 2-digit Source Of Work, which must be
    /// "02".
    /// </summary>
    static x9View.Validator IsValid_02 = new x9View.Validator { Fail = new Test { Pattern = @"^02$", Message = "02"}};
    /// <summary>
    /// Used on record 50's Image Indicator, whose Default "1" is one of the two values in Message.
    /// </summary>
    static x9View.Validator IsValid_1to2 = new x9View.Validator { Fail = new Test { Pattern = @"^1|2$", Message = "1 or 2"}};
    /// <summary>
    /// Used by the collection type of records 10 and 20; record 10 defaults to "01".
    /// </summary>
    static x9View.Validator IsValid_CollectionType = new x9View.Validator { Fail = new Test { Pattern = @"^01|12$", Message = "01 or 12"}};
    /// <summary>
    /// Three zeros followed by at least one digit; in the 9-wide origin field that means three
    /// zeros plus six digits, e.g. 000123456.
    /// </summary>
    static x9View.Validator IsValid_CustomerID = new x9View.Validator { Fail = new Test { Pattern = @"^000\d+$", Message = "Unique customer ID, right justified with 3 leading zeros"}};
    /// <summary>
    /// Exactly the three characters of the 3-wide User Data Format Type field (17412).
    /// </summary>
    static x9View.Validator IsValid_DataFormatType = new x9View.Validator { Fail = new Test { Pattern = @"^ACH$", Message = "ACH"}};
    /// <summary>
    /// Allows blanks on either side, so the 18-wide left-justified destination name with trailing
    /// blanks still matches.
    /// </summary>
    static x9View.Validator IsValid_DestinationName = new x9View.Validator { Fail = new Test { Pattern = @"^ *Bank of America *$", Message = "Bank of America"}};
    /// <summary>
    /// A single character, matching the 1-wide documentation type fields 2568, 6408 and 15624.
    /// </summary>
    static x9View.Validator IsValid_DocumentationType = new x9View.Validator { Fail = new Test { Pattern = @"^g$", Message = "G"}};
    /// <summary>
    /// Exactly three characters for the 3-wide Format Type Version Level (17413).
    /// </summary>
    static x9View.Validator IsValid_FormatTypeVersionLevel = new x9View.Validator { Fail = new Test { Pattern = @"^002$", Message = "002"}};
    /// <summary>
    /// One fixed 9-digit value for record 68's Owner Identifier (17410).
    /// </summary>
    static x9View.Validator IsValid_OwnerIdentifier = new x9View.Validator { Fail = new Test { Pattern = @"^182989678$", Message = "182989678"}};
    /// <summary>
    /// Record 68's Owner Identifier Indicator (17409) must be "2".
    /// </summary>
    static x9View.Validator IsValid_OwnerIdentifierIndicator = new x9View.Validator { Fail = new Test { Pattern = @"^2$", Message = "2"}};
    /// <summary>
    /// Blanks allowed around six letters, so the 20-wide modifier holds them plus 14 blanks.
    /// </summary>
    static x9View.Validator IsValid_OwnerIdentifierModifier = new x9View.Validator { Fail = new Test { Pattern = @"^ *BOFAML *$", Message = "BOFAML"}};
    /// <summary>
    /// Record 10's Cash Letter Record Type Indicator (2567), which defaults to "I".
    /// </summary>
    static x9View.Validator IsValid_RecordType = new x9View.Validator { Fail = new Test { Pattern = @"^i$", Message = "I"}};
    /// <summary>
    /// Record 61's Record Usage Indicator (15617) must be "2".
    /// </summary>
    static x9View.Validator IsValid_RecordUsage = new x9View.Validator { Fail = new Test { Pattern = @"^2$", Message = "2"}};
    /// <summary>
    /// One fixed 9-digit value, applied to fields 259, 2562, 5122 and 12802.
    /// </summary>
    static x9View.Validator IsValid_RoutingNumber = new x9View.Validator { Fail = new Test { Pattern = @"^111310346$", Message = "111310346"}};
    /// <summary>
    /// Record 01's File Indicator (258), which also defaults and converts to "P".
    /// </summary>
    static x9View.Validator IsValid_TestFileIndicator = new x9View.Validator { Fail = new Test { Pattern = @"^p$", Message = "P"}};
    /// <summary>
    /// A single-letter check whose Message is "U".
    /// </summary>
    static x9View.Validator IsValid_U = new x9View.Validator { Fail = new Test { Pattern = @"^u$", Message = "U"}};
    /// <summary>
    /// Record 01's Standard Level (257), the same "03" as Code and the field's default.
    /// </summary>
    static x9View.Validator IsValid_Version = new x9View.Validator { Fail = new Test { Pattern = @"^03$", Message = "03"}};

  }
}
