/*
 * Describes one fixed-width check image file layout as data for the x9View engine, not as parsing
 * code. The static field types and single-value validators declared on the class are shared by the
 * field descriptors that Load builds. Load fills Records with per-record field layouts keyed by
 * two-digit record type, and UnsupportedRecords passes other record types to base-class standards.
 * It also fills Objects with the container hierarchy of file, cash letter, bundle, item and check
 * view, whose callbacks keep running counts and amounts as objects are added, changed or removed.
 * The rule expressions are compiled last, once every table they name exists.
 */
using System.Collections.Generic;
using x9View;
using Validation_Rules = x9View.Validation_Rules;

namespace Specification {
   /// <summary>
   /// Subclass of x9View.Standard whose identity properties return constants and whose Load
   /// override supplies every layout, hierarchy and rule. The field types and validators below are
   /// static, so changing one of them changes every descriptor that refers to it, in every record
   /// that uses it.
   /// </summary>
   class BankOfAmerica_2011 : x9View.Standard {
      /// <summary>
      /// Name, Description and Abbreviation are three fixed strings for this standard: a short
      /// label, a longer title, and a lower-case token with no spaces.
      /// </summary>
      public override string Name {
         get { return "BofA-11"; }
      }

      public override string Description {
         get { return "Bank of America Corporate 2011"; }
      }

      public override string Abbreviation {
         get { return "bofa11"; }
      }

      /// <summary>
      /// Returns "03". Record01's Standard Level field also defaults to "03", converts to "03" and
      /// is checked by IsValid_Version against "03", so all four must change together if the level
      /// ever changes.
      /// </summary>
      public override string Code {
         get { return "03"; }
      }

      /// <summary>
      /// Reports true, placing this layout in the 937 family. Of the record types this standard
      /// hands off in UnsupportedRecords, 13 of 16 go to Standard.Normal_937 as well.
      /// </summary>
      public override bool Is937 {
         get { return true; }
      }

      /// <summary>
      /// Letters and spaces, left justified and blank filled. Used for the one-letter indicators of
      /// Record01, Record10 and Record25, the two 18-character names of Record01, Record68's ACH
      /// Opt Out Flag and the 18-character contact name in Record90.
      /// </summary>
      static x9View.Field.Type Alpha = new x9View.Field.Type
      {
         Name = "Alpha",
         Pattern = "^[a-z ]+$",
         JustifyType = JustifyType.LeftJustifyBlankFilled,
         Message = "A-Z or blank"
      };

      /// <summary>
      /// Letters, digits and spaces, left justified and blank filled. Used for identifiers and
      /// codes: File ID Modifier (1), Cash Letter ID (8), Bundle ID (10), Cycle Number (2, in
      /// Record20 and Record52), the documentation type and record usage indicators, and most
      /// Record68 fields, including its 20-character modifier and Biller Trace ID.
      /// </summary>
      static x9View.Field.Type AlphaNumeric = new x9View.Field.Type
      {
         Name = "AlphaNumeric",
         Pattern = @"^[a-z\d ]+$",
         JustifyType = JustifyType.LeftJustifyBlankFilled,
         Message = "A-Z, 0-9 or blank"
      };

      /// <summary>
      /// The bracket class admits space, digits, a to z and each ASCII punctuation mark, with the
      /// hyphen, brackets and backslash escaped so they are read literally. Used for the
      /// 14-character Originator Contact Name of Record10, the one-character External Processing
      /// Code of Record25, and Record52's Image Reference Key, whose width comes from its length
      /// field instead of DataLength.
      /// </summary>
      static x9View.Field.Type AlphaNumericSpecial = new x9View.Field.Type
      {
         Name = "AlphaNumericSpecial",
         Pattern = @"^[a-z\d !""#$%&'()*+,\-./:;<=>?@\[\\\]^_`{|}~]+$",
         JustifyType = JustifyType.LeftJustifyBlankFilled,
         Message = "any printable character",
      };

      /// <summary>
      /// Only spaces, with IsBlank set. Because the pattern is anchored and needs at least one
      /// space, a field of this type matches only when every character is a space. Many fields
      /// whose labels suggest content use it, such as Country Code, Fed Work Type, Return Location
      /// Routing Number, Settlement Date and the Record50 digital signature fields, so this
      /// standard expects them blank.
      /// </summary>
      static x9View.Field.Type Blank = new x9View.Field.Type
      {
         Name = "Blank",
         Pattern = "^ +$",
         JustifyType = JustifyType.LeftJustifyBlankFilled,
         IsBlank = true,
         Message = "blank"
      };

      /// <summary>
      /// Digits only. Its JustifyType asks for right justification with zero fill, so an amount of
      /// 1234 in the 10-character Item Amount of Record25 is written 0000001234. Used for record
      /// types, routing numbers, dates, times, counts and amounts.
      /// </summary>
      static x9View.Field.Type Numeric = new x9View.Field.Type
      {
         Name = "Numeric",
         Pattern = @"^\d+$",
         JustifyType = JustifyType.RightJustifyZeroFilled,
         Message = "0-9 right justified and zero filled"
      };

      /// <summary>
      /// Digits with optional spaces on either side, left justified and blank filled. For example,
      /// 42 in the 4-character Bundle Sequence Number becomes "42" followed by two spaces. At least
      /// one digit is required, so an all-blank value does not match. Used for item sequence
      /// numbers (15), the contact phone number (10) and several Record50 and Record52 indicator
      /// and length fields.
      /// </summary>
      static x9View.Field.Type NumericBlank = new x9View.Field.Type
      {
         Name = "NumericBlank",
         Pattern = @"^ *\d+ *$",
         JustifyType = JustifyType.LeftJustifyBlankFilled,
         Message = "0-9 left justified and filled with blanks"
      };

      /// <summary>
      /// Digits, asterisk, hyphen or space, right justified and blank filled. Used only in
      /// Record61, for the 15-character Auxiliary On-Us and the 9-character Posting Account Routing
      /// Number.
      /// </summary>
      static x9View.Field.Type NBMcd = new x9View.Field.Type
      {
         Name = "NBMcd",
         Pattern = @"^[\d*\- ]+$",
         JustifyType = JustifyType.RightJustifyBlankFilled,
         Message = "0-9, *, - or blank"
      };

      /// <summary>
      /// Same as NBMcd with the slash added. Used for Record61's 20-character Posting Account Bank
      /// (On-Us) field.
      /// </summary>
      static x9View.Field.Type NBMcdo = new x9View.Field.Type
      {
         Name = "NBMcdo",
         Pattern = @"^[\d*\-/ ]+$",
         JustifyType = JustifyType.RightJustifyBlankFilled,
         Message = "0-9, *, -, / or blank"
      };

      /// <summary>
      /// Digits, hyphen or space, right justified and blank filled. Used for Record25's
      /// 15-character Auxiliary On-Us; unlike NBMcd it has no asterisk.
      /// </summary>
      static x9View.Field.Type NBMd = new x9View.Field.Type
      {
         Name = "NBMd",
         Pattern = @"^[\d\- ]+$",
         JustifyType = JustifyType.RightJustifyBlankFilled,
         Message = "0-9, - or blank"
      };

      /// <summary>
      /// Accepts the same characters as NBMcdo, listed in another order. Used for Record25's
      /// 20-character On-Us field. With right justification and blank fill, a 6-character value
      /// such as 12/345 is preceded by 14 spaces.
      /// </summary>
      static x9View.Field.Type NBSMOS = new x9View.Field.Type
      {
         Name = "NBSMOS",
         Pattern = @"^[\d\-*/ ]+$",
         JustifyType = JustifyType.RightJustifyBlankFilled,
         Message = "0-9, *, -, /, or blank"
      };

      /// <summary>
      /// Two-character check on Record61's Source Of Work Code, a two-digit Numeric field, so the
      /// value carries its leading zero.
      /// </summary>
      static x9View.Validator IsValid_02 = new x9View.Validator
      {
         Fail = new x9View.Test { Pattern = "^02$", Message = "02" }
      };
      /// <summary>
      /// Applied to Record50's one-digit Image Indicator, whose default of "1" is one of the two
      /// values named in the message.
      /// </summary>
      static x9View.Validator IsValid_1to2 = new x9View.Validator
      {
         Fail = new x9View.Test { Pattern = "^1|2$", Message = "1 or 2" }
      };
      /// <summary>
      /// Shared by Record10's Collection Type Indicator, which defaults to "12", and Record20's. A
      /// compiled rule also requires each Record20 value to equal its cash letter's Record10 value,
      /// so a bundle cannot differ from its cash letter even when both pass here.
      /// </summary>
      static x9View.Validator IsValid_CollectionType = new x9View.Validator
      {
         Fail = new x9View.Test { Pattern = "^12|90$", Message = "12 or 90" }
      };
      /// <summary>
      /// Record68's User Data Format Type is exactly 3 characters wide, so the anchored pattern
      /// leaves no room for padding around the three letters.
      /// </summary>
      static x9View.Validator IsValid_DataFormatType = new x9View.Validator
      {
         Fail = new x9View.Test { Pattern = "^ACH$", Message = "ACH" }
      };
      /// <summary>
      /// Spaces are allowed on both sides of the name because Record01's Immediate Destination Name
      /// is 18 characters, left justified and blank filled. The expected name has 15 characters, so
      /// it arrives with 3 trailing spaces. The descriptor's ConvertValue holds the same text.
      /// </summary>
      static x9View.Validator IsValid_DestinationName = new x9View.Validator
      {
         Fail = new x9View.Test { Pattern = "^ *Bank of America *$", Message = "Bank of America" }
      };
      /// <summary>
      /// Shared by the documentation type indicators of Record10, Record25 and Record61. All three
      /// are RequiredIfPresent, so this check applies when the field holds a value.
      /// </summary>
      static x9View.Validator IsValid_DocumentationType = new x9View.Validator
      {
         Fail = new x9View.Test { Pattern = "^g$", Message = "G" }
      };
      /// <summary>
      /// Record68's Format Type Version Level is a 3-character AlphaNumeric field, so the full
      /// value including leading zeros must match.
      /// </summary>
      static x9View.Validator IsValid_FormatTypeVersionLevel = new x9View.Validator
      {
         Fail = new x9View.Test { Pattern = "^002$", Message = "002" }
      };
      /// <summary>
      /// Record68's Owner Identifier must equal this fixed nine-digit value. The descriptor also
      /// points FieldTypeField at the Owner Identifier Indicator, which
      /// IsValid_OwnerIdentifierIndicator holds to a single digit.
      /// </summary>
      static x9View.Validator IsValid_OwnerIdentifier = new x9View.Validator
      {
         Fail = new x9View.Test { Pattern = "^182989678$", Message = "182989678" }
      };
      /// <summary>
      /// Applied to Record68's one-digit Owner Identifier Indicator. It has the same pattern and
      /// message as IsValid_RecordUsage but is a separate object.
      /// </summary>
      static x9View.Validator IsValid_OwnerIdentifierIndicator = new x9View.Validator
      {
         Fail = new x9View.Test { Pattern = "^2$", Message = "2" }
      };
      /// <summary>
      /// Surrounding spaces are allowed because Record68's Owner Identifier Modifier is 20
      /// characters and left justified. The expected 11-character text therefore carries 9 trailing
      /// spaces.
      /// </summary>
      static x9View.Validator IsValid_OwnerIdentifierModifier = new x9View.Validator
      {
         Fail = new x9View.Test { Pattern = "^ *MIBETOR INC *$", Message = "MIBETOR INC" }
      };
      /// <summary>
      /// Applied to Record10's Cash Letter Record Type Indicator, whose default is "I".
      /// </summary>
      static x9View.Validator IsValid_RecordType = new x9View.Validator
      {
         Fail = new x9View.Test { Pattern = "^i$", Message = "I" }
      };
      /// <summary>
      /// Applied to Record61's Record Usage Indicator, which is RequiredIfPresent. A blank
      /// indicator is therefore handled by that criterion, not by this pattern.
      /// </summary>
      static x9View.Validator IsValid_RecordUsage = new x9View.Validator
      {
         Fail = new x9View.Test { Pattern = "^2$", Message = "2" }
      };
      /// <summary>
      /// One fixed nine-digit routing number that Record01 (destination and origin), Record10 and
      /// Record20 (destination) and Record50 (image creator) must all carry. The "Client ID"
      /// routing fields of Record10, Record20 and Record52 have no validator, so they are not tied
      /// to this value.
      /// </summary>
      static x9View.Validator IsValid_RoutingNumber = new x9View.Validator
      {
         Fail = new x9View.Test { Pattern = "^111310346$", Message = "111310346" }
      };
      /// <summary>
      /// Applied to Record01's File Indicator, whose Default and ConvertValue are both "P".
      /// </summary>
      static x9View.Validator IsValid_TestFileIndicator = new x9View.Validator
      {
         Fail = new x9View.Test { Pattern = "^p$", Message = "P" }
      };
      /// <summary>
      /// Applied to Record25's BOFD Indicator, whose Default and ConvertValue are both "U".
      /// </summary>
      static x9View.Validator IsValid_U = new x9View.Validator
      {
         Fail = new x9View.Test { Pattern = "^u$", Message = "U" }
      };
      /// <summary>
      /// Applied to Record01's Standard Level, whose Default and ConvertValue are both "03",
      /// matching the Code property.
      /// </summary>
      static x9View.Validator IsValid_Version = new x9View.Validator
      {
         Fail = new x9View.Test { Pattern = "^03$", Message = "03" }
      };

      /// <summary>
      /// Builds every table the standard exposes, in a fixed order. First base.Load runs. Then
      /// Records, UnsupportedRecords and Objects are assigned, and each entry gets a back reference
      /// to this instance. Only then is IsLoaded set and the rules compiled, because the rule
      /// expressions name records, fields and object types defined in these tables.
      /// </summary>
      protected override void Load() {
         // Runs the base class's loading first. Records and Objects are assigned wholesale below,
         // so anything base.Load put in those two properties is replaced, not merged.
         base.Load();
         // Keys are two-digit record types. Each entry names the record class, its allowed
         // container, and (field index, descriptor) pairs giving width, character type, Required
         // or RequiredIfPresent, and optional Default, ConvertValue and Validator. Most fixed
         // records total 80, e.g. Record25: 2+15+1+8+1+20+10+15+1+1+1+1+2+1+1. Record25 splits the
         // payor routing number into 8 digits plus a check-digit field linked by CheckDigitField.
         // Record52 has 105 fixed characters, then three variable parts sized by the fields
         // IndexOfLengthField names; its Digital Signature and Image Data are read-only binaries
         // with file extensions.
         Records = new Dictionary<string, StaticRecordData> {
            { "01", new StaticRecordData {
               RecordNumber = 01,
               RecordValidation = ValidationCriteria.Required,
               Type = typeof(Record01),
               ValidParents = new List<string> { "x9File" },
               FieldDescriptors = new List<KeyValuePair<int, x9View.Field>> {
                  { new KeyValuePair<int, x9View.Field>((int)Record01_Fields.RecordType, new Field {
                     Label = "Record Type",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Numeric,
                     DataLength = 2
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record01_Fields.StandardLevel, new x9View.Fields.Number {
                     Label = "Standard Level",
                     Default = "03",
                     ConvertValue = "03",
                     ValidationCriteria = ValidationCriteria.Required,
                     Validator = IsValid_Version,
                     DataType = Numeric,
                     DataLength = 2
                  })},
                  { new KeyValuePair<int, x9View.Field>((int)Record01_Fields.TestFileIndicator, new Field {
                     Label = "File Indicator",
                     Default = "P",
                     ConvertValue = "P",
                     ValidationCriteria = ValidationCriteria.Required,
                     Validator = IsValid_TestFileIndicator,
                     DataType = Alpha,
                     DataLength = 1
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record01_Fields.ImmediateDestinationRoutingNumber, new x9View.Fields.RoutingNumber {
                     Label = "Immediate Destination Routing Number",
                     ValidationCriteria = ValidationCriteria.Required,
                     Validator = IsValid_RoutingNumber,
                     DataType = Numeric,
                     DataLength = 9
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record01_Fields.ImmediateOriginRoutingNumber, new x9View.Fields.RoutingNumber {
                     Label = "Immediate Origin Routing Number",
                     ValidationCriteria = ValidationCriteria.Required,
                     Validator = IsValid_RoutingNumber,
                     DataType = Numeric,
                     DataLength = 9
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record01_Fields.FileCreationDate, new x9View.Fields.Date {
                     Label = "File Creation Date",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Numeric,
                     DataLength = 8
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record01_Fields.FileCreationTime, new x9View.Fields.Time {
                     Label = "File Creation Time",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Numeric,
                     DataLength = 4
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record01_Fields.ResendIndicator, new Field {
                     Label = "Resend Indicator",
                     Default = "N",
                     ValidationCriteria = ValidationCriteria.Required,
                     Validator = Standard.IsValid_YN,
                     DataType = Alpha,
                     DataLength = 1
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record01_Fields.ImmediateDestinationName, new Field {
                     Label = "Immediate Destination Name",
                     ConvertValue = "Bank of America",
                     ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                     Validator = IsValid_DestinationName,
                     DataType = Alpha,
                     DataLength = 18
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record01_Fields.ImmediateOriginName, new Field {
                     Label = "Immediate Origin Name",
                     ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                     DataType = Alpha,
                     DataLength = 18
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record01_Fields.FileIDModifier, new Field {
                     Label = "File ID Modifier",
                     ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                     DataType = AlphaNumeric,
                     DataLength = 1
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record01_Fields.CountryCode, new Field {
                     Label = "Country Code",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Blank,
                     DataLength = 2
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record01_Fields.UserField, new Field {
                     Label = "User Field",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Blank,
                     DataLength = 4
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record01_Fields.Reserved, new Field {
                     Label = "Reserved",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Blank,
                     DataLength = 1
                  })}
               }
            }},
            { "10", new StaticRecordData {
               RecordNumber = 10,
               RecordValidation = ValidationCriteria.Required,
               Type = typeof(Record10),
               ValidParents = new List<string> { "x9CashLetter" },
               FieldDescriptors = new List<KeyValuePair<int, x9View.Field>> {
                  { new KeyValuePair<int, x9View.Field>((int)Record10_Fields.RecordType, new Field {
                     Label = "Record Type",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Numeric,
                     DataLength = 2
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record10_Fields.CollectionTypeIndicator, new x9View.Fields.Number {
                     Label = "Collection Type Indicator",
                     Default = "12",
                     ValidationCriteria = ValidationCriteria.Required,
                     Validator = IsValid_CollectionType,
                     DataType = Numeric,
                     DataLength = 2
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record10_Fields.DestinationRoutingNumber, new x9View.Fields.RoutingNumber {
                     Label = "Destination Routing Number",
                     ValidationCriteria = ValidationCriteria.Required,
                     Validator = IsValid_RoutingNumber,
                     DataType = Numeric,
                     DataLength = 9
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record10_Fields.ECEInstitutionRoutingNumber, new x9View.Fields.RoutingNumber {
                     Label = "Bank of America Client ID",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Numeric,
                     DataLength = 9
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record10_Fields.CashLetterBusinessDate, new x9View.Fields.Date {
                     Label = "Cash Letter Business Date",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Numeric,
                     DataLength = 8
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record10_Fields.CashLetterCreationDate, new x9View.Fields.Date {
                     Label = "Cash Letter Creation Date",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Numeric,
                     DataLength = 8
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record10_Fields.CashLetterCreationTime, new x9View.Fields.Time {
                     Label = "Cash Letter Creation Time",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Numeric,
                     DataLength = 4
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record10_Fields.CashLetterRecordTypeIndicator, new Field {
                     Label = "Cash Letter Record Type Indicator",
                     Default = "I",
                     ValidationCriteria = ValidationCriteria.Required,
                     Validator = IsValid_RecordType,
                     DataType = Alpha,
                     DataLength = 1
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record10_Fields.CashLetterDocumentationTypeIndicator, new Field {
                     Label = "Cash Letter Documentation Type Indicator",
                     ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                     Validator = IsValid_DocumentationType,
                     DataType = Alpha,
                     DataLength = 1
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record10_Fields.CashLetterID, new Field {
                     Label = "Cash Letter ID",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = AlphaNumeric,
                     DataLength = 8
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record10_Fields.OriginatorContactName, new Field {
                     Label = "Originator Contact Name",
                     ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                     DataType = AlphaNumericSpecial,
                     DataLength = 14
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record10_Fields.OriginatorContactPhoneNumber, new Field {
                     Label = "Originator Contact Phone Number",
                     ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                     DataType = NumericBlank,
                     DataLength = 10
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record10_Fields.FedWorkType, new Field {
                     Label = "Fed Work Type",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Blank,
                     DataLength = 1
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record10_Fields.UserField, new Field {
                     Label = "User Field",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Blank,
                     DataLength = 2
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record10_Fields.Reserved, new Field {
                     Label = "Reserved",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Blank,
                     DataLength = 1
                  })}
               }
            }},
            { "20", new StaticRecordData {
               RecordNumber = 20,
               RecordValidation = ValidationCriteria.Required,
               Type = typeof(Record20),
               ValidParents = new List<string> { "x9Bundle" },
               FieldDescriptors = new List<KeyValuePair<int, x9View.Field>> {
                  { new KeyValuePair<int, x9View.Field>((int)Record20_Fields.RecordType, new Field {
                     Label = "Record Type",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Numeric,
                     DataLength = 2
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record20_Fields.CollectionTypeIndicator, new x9View.Fields.Number {
                     Label = "Collection Type Indicator",
                     ValidationCriteria = ValidationCriteria.Required,
                     Validator = IsValid_CollectionType,
                     DataType = Numeric,
                     DataLength = 2
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record20_Fields.DestinationRoutingNumber, new x9View.Fields.RoutingNumber {
                     Label = "Destination Routing Number",
                     ValidationCriteria = ValidationCriteria.Required,
                     Validator = IsValid_RoutingNumber,
                     DataType = Numeric,
                     DataLength = 9
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record20_Fields.ECEInstitutionRoutingNumber, new x9View.Fields.RoutingNumber {
                     Label = "Bank of America Client ID",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Numeric,
                     DataLength = 9
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record20_Fields.BundleBusinessDate, new x9View.Fields.Date {
                     Label = "Bundle Business Date",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Numeric,
                     DataLength = 8
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record20_Fields.BundleCreationDate, new x9View.Fields.Date {
                     Label = "Bundle Creation Date",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Numeric,
                     DataLength = 8
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record20_Fields.BundleID, new Field {
                     Label = "Bundle ID",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = AlphaNumeric,
                     DataLength = 10
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record20_Fields.BundleSequenceNumber, new x9View.Fields.Number {
                     Label = "Bundle Sequence Number",
                     ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                     DataType = NumericBlank,
                     DataLength = 4
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record20_Fields.CycleNumber, new Field {
                     Label = "Cycle Number",
                     ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                     DataType = AlphaNumeric,
                     DataLength = 2
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record20_Fields.ReturnLocationRoutingNumber, new x9View.Fields.RoutingNumber {
                     Label = "Return Location Routing Number",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Blank,
                     DataLength = 9
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record20_Fields.UserField, new Field {
                     Label = "User Field",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Blank,
                     DataLength = 5
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record20_Fields.Reserved, new Field {
                     Label = "Reserved",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Blank,
                     DataLength = 12
                  })}
               }
            }},
            { "25", new StaticRecordData {
               RecordNumber = 25,
               RecordValidation = ValidationCriteria.Required,
               Type = typeof(Record25),
               ValidParents = new List<string> { "x9ForwardItem" },
               FieldDescriptors = new List<KeyValuePair<int, x9View.Field>> {
                  { new KeyValuePair<int, x9View.Field>((int)Record25_Fields.RecordType, new Field {
                     Label = "Record Type",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Numeric,
                     DataLength = 2
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record25_Fields.AuxOnUs, new Field {
                     Label = "Auxiliary On-Us",
                     ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                     DataType = NBMd,
                     DataLength = 15
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record25_Fields.ExternalProcessingCode, new x9View.Fields.Number {
                     Label = "External Processing Code",
                     ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                     DataType = AlphaNumericSpecial,
                     DataLength = 1
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record25_Fields.PayorBankRoutingNumber, new x9View.Fields.RoutingNumber {
                     Label = "Payor Bank Routing Number",
                     ValidationCriteria = ValidationCriteria.Required,
                     Style = x9View.Fields.RoutingNumberStyle.TTTTAAAAC,
                     CheckDigitField = (int)Record25_Fields.PayorBankRoutingNumberCheckDigit,
                     BelongsToItem = true,
                     DataType = Numeric,
                     DataLength = 8
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record25_Fields.PayorBankRoutingNumberCheckDigit, new x9View.Fields.Number {
                     Label = "Payor Bank Routing Number Check Digit",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Numeric,
                     DataLength = 1
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record25_Fields.OnUs, new Field {
                     Label = "On-Us",
                     ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                     DataType = NBSMOS,
                     DataLength = 20
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record25_Fields.ItemAmount, new x9View.Fields.Amount {
                     Label = "Item Amount",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Numeric,
                     DataLength = 10
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record25_Fields.ECEItemSequenceNumber, new Field {
                     Label = "Item Sequence Number",
                     JustificationFieldType = JustificationFieldType.ItemSequenceNumber,
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = NumericBlank,
                     DataLength = 15
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record25_Fields.DocumentationTypeIndicator, new Field {
                     Label = "Documentation Type Indicator",
                     ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                     Validator = IsValid_DocumentationType,
                     DataType = AlphaNumeric,
                     DataLength = 1
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record25_Fields.ReturnAcceptanceIndicator, new Field {
                     Label = "Return Acceptance Indicator",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Blank,
                     DataLength = 1
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record25_Fields.MICRValidIndicator, new x9View.Fields.Number {
                     Label = "MICR Valid Indicator",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Blank,
                     DataLength = 1
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record25_Fields.BOFDIndicator, new Field {
                     Label = "BOFD Indicator",
                     Default = "U",
                     ConvertValue = "U",
                     ValidationCriteria = ValidationCriteria.Required,  // == "U" for Unregistered
                     Validator = IsValid_U,
                     DataType = Alpha,
                     DataLength = 1
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record25_Fields.CheckDetailAddendumCount, new x9View.Fields.Number {
                     Label = "Check Detail Record Addendum Count",
                     ValidationCriteria = ValidationCriteria.Required,  // no addenda
                     Validator = Standard.IsValid_0,
                     Code = ampCode.AddendumCountMismatch,
                     DataType = Numeric,
                     DataLength = 2
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record25_Fields.CorrectionIndicator, new Field {
                     Label = "Correction Indicator",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Blank,
                     DataLength = 1
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record25_Fields.ArchiveTypeIndicator, new Field {
                     Label = "Archive Type Indicator",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Blank,
                     DataLength = 1
                  })}
               }
            }},
            { "50", new StaticRecordData {
               RecordNumber = 50,
               RecordValidation = ValidationCriteria.Required,
               Type = typeof(Record50),
               ValidParents = new List<string> { "x9CheckView" },
               FieldDescriptors = new List<KeyValuePair<int, x9View.Field>> {
                  { new KeyValuePair<int, x9View.Field>((int)Record50_Fields.RecordType, new Field {
                     Label = "Record Type",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Numeric,
                     DataLength = 2
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record50_Fields.ImageIndicator, new x9View.Fields.Number {
                     Label = "Image Indicator",
                     Default = "1",
                     ValidationCriteria = ValidationCriteria.Required,
                     Validator = IsValid_1to2,
                     DataType = Numeric,
                     DataLength = 1
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record50_Fields.ImageCreatorRoutingNumber, new x9View.Fields.RoutingNumber {
                     Label = "Image Creator Routing Number",
                     ValidationCriteria = ValidationCriteria.Required,
                     Validator = IsValid_RoutingNumber,
                     DataType = Numeric,
                     DataLength = 9
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record50_Fields.ImageCreatorDate, new x9View.Fields.Date {
                     Label = "Image Creator Date",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Numeric,
                     DataLength = 8
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record50_Fields.ImageViewFormatIndicator, new Field {
                     Label = "Image View Format Indicator",
                     Default = "00",
                     ValidationCriteria = ValidationCriteria.Required,  // == "00" for TIFF
                     Validator = Standard.IsValid_0,
                     DataType = NumericBlank,
                     DataLength = 2
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record50_Fields.ImageViewCompressionAlgorithmIdentifier, new Field {
                     Label = "Image View Compression Algorithm Identifier",
                     Default = "00",
                     ValidationCriteria = ValidationCriteria.Required,  // == "00" for CCITTFAX4
                     Validator = Standard.IsValid_0,
                     DataType = NumericBlank,
                     DataLength = 2
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record50_Fields.ImageViewDataSize, new x9View.Fields.Number {
                     Label = "Image View Data Size",
                     ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                     DataType = Numeric,
                     DataLength = 7
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record50_Fields.ViewSideIndicator, new x9View.Fields.Number {
                     Label = "View Side Indicator",
                     ValidationCriteria = ValidationCriteria.Required,
                     Validator = Standard.IsValid_0to1,
                     DataType = Numeric,
                     DataLength = 1
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record50_Fields.ViewDescriptor, new Field {
                     Label = "View Descriptor",
                     ValidationCriteria = ValidationCriteria.Required,
                     Validator = Standard.IsValid_0,
                     DataType = Numeric,
                     DataLength = 2
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record50_Fields.DigitalSignatureIndicator, new x9View.Fields.Number {
                     Label = "Digital Signature Indicator",
                     Default = "0",
                     ValidationCriteria = ValidationCriteria.Required,
                     Validator = Standard.IsValid_0,
                     DataType = NumericBlank,
                     DataLength = 1
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record50_Fields.DigitalSignatureMethod, new x9View.Fields.Number {
                     Label = "Digital Signature Method",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Blank,
                     DataLength = 2
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record50_Fields.KeySize, new Field {
                     Label = "Security Key Size",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Blank,
                     DataLength = 5
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record50_Fields.StartOfProtectedData, new x9View.Fields.Number {
                     Label = "Start Of Protected Data",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Blank,
                     DataLength = 7
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record50_Fields.LengthOfProtectedData, new x9View.Fields.Number {
                     Label = "Length Of Protected Data",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Blank,
                     DataLength = 7
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record50_Fields.ImageRecreateIndicator, new x9View.Fields.Number {
                     Label = "Image Recreate Indicator",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Blank,
                     DataLength = 1
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record50_Fields.UserField, new Field {
                     Label = "User Field",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Blank,
                     DataLength = 8
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record50_Fields.Reserved, new Field {
                     Label = "Reserved",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Blank,
                     DataLength = 15
                  })}
               }
            }},
            { "52", new StaticRecordData {
               RecordNumber = 52,
               RecordValidation = ValidationCriteria.Required,
               Type = typeof(Record52),
               ValidParents = new List<string> { "x9CheckView" },
               FieldDescriptors = new List<KeyValuePair<int, x9View.Field>> {
                  { new KeyValuePair<int, x9View.Field>((int)Record52_Fields.RecordType, new Field {
                     Label = "Record Type",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Numeric,
                     DataLength = 2
                  })},
                  { new KeyValuePair<int,x9View.Field>(13313, new x9View.Fields.RoutingNumber {
                     Label = "Bank of America Client ID",
                     ValidationCriteria = ValidationCriteria.Required,
                     BelongsToItem = true,
                     DataType = Numeric,
                     DataLength = 9
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record52_Fields.BundleBusinessDate, new x9View.Fields.Date {
                     Label = "Bundle Business Date",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Numeric,
                     DataLength = 8
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record52_Fields.CycleNumber, new Field {
                     Label = "Cycle Number",
                     ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                     DataType = AlphaNumeric,
                     DataLength = 2
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record52_Fields.ECEInstitutionItemSequenceNumber, new Field {
                     Label = "Item Sequence Number",
                     ValidationCriteria = ValidationCriteria.Required,
                     JustificationFieldType = JustificationFieldType.ItemSequenceNumber,
                     DataType = NumericBlank,
                     DataLength = 15
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record52_Fields.SecurityOriginatorName, new Field {
                     Label = "Security Originator Name",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Blank,
                     DataLength = 16
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record52_Fields.SecurityAuthenticatorName, new Field {
                     Label = "Security Authenticator Name",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Blank,
                     DataLength = 16
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record52_Fields.SecurityKeyName, new Field {
                     Label = "Security Key Name",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Blank,
                     DataLength = 16
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record52_Fields.ClippingOrigin, new x9View.Fields.Number {
                     Label = "Clipping Origin",
                     ValidationCriteria = ValidationCriteria.Required,
                     Validator = Standard.IsValid_0,
                     DataType = NumericBlank,
                     DataLength = 1
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record52_Fields.ClippingCoordH1, new x9View.Fields.Number {
                     Label = "Clipping Coordinate h1",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Blank,
                     DataLength = 4
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record52_Fields.ClippingCoordH2, new x9View.Fields.Number {
                     Label = "Clipping Coordinate h2",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Blank,
                     DataLength = 4
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record52_Fields.ClippingCoordV1, new x9View.Fields.Number {
                     Label = "Clipping Coordinate v1",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Blank,
                     DataLength = 4
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record52_Fields.ClippingCoordV2, new x9View.Fields.Number {
                     Label = "Clipping Coordinate v2",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Blank,
                     DataLength = 4
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record52_Fields.ImageReferenceKeyLength, new x9View.Fields.Number {
                     Label = "Length of Image Reference Key",
                     ValidationCriteria = ValidationCriteria.Required,
                     Validator = Standard.IsValid_0,
                     DataType = NumericBlank,
                     DataLength = 4
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record52_Fields.ImageReferenceKey, new x9View.Fields.VariableString {
                     Label = "Image Reference Key",
                     ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                     IndexOfLengthField = (int)Record52_Fields.ImageReferenceKeyLength,
                     DataType = AlphaNumericSpecial,
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record52_Fields.DigitalSignatureLength, new x9View.Fields.Number {
                     Label = "Length of Digital Signature",
                     Default = "00000",
                     ValidationCriteria = ValidationCriteria.Required,
                     Validator = Standard.IsValid_0,
                     DataType = NumericBlank,
                     DataLength = 5
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record52_Fields.DigitalSignature, new x9View.Fields.VariableBinary {
                     Label = "Digital Signature",
                     IsReadOnly = true,
                     ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                     IndexOfLengthField = (int)Record52_Fields.DigitalSignatureLength,
                     FileExt = ".sig"
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record52_Fields.ImageDataLength, new x9View.Fields.Number {
                     Label = "Length of Image Data",
                     Default = "0000000",
                     ValidationCriteria = ValidationCriteria.Required,
                     Code = ampCode.ActualImageSize,  // .Length of ImageData does not match field
                     DataType = NumericBlank,
                     DataLength = 7
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record52_Fields.ImageData, new x9View.Fields.VariableBinary {
                     Label = "Image Data",
                     IsReadOnly = true,
                     ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                     IndexOfLengthField = (int)Record52_Fields.ImageDataLength,
                     FileExt = ".tif"
                  })}
               }
            }},
            { "61", new StaticRecordData {
               RecordNumber = 61,
               RecordValidation = ValidationCriteria.Required,
               Type = typeof(Record61),
               ValidParents = new List<string> { "x9CreditItem_61" },
               FieldDescriptors = new List<KeyValuePair<int, x9View.Field>> {
                  { new KeyValuePair<int, x9View.Field>((int)Record61_Fields.RecordType, new Field {
                     Label = "Record Type",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Numeric,
                     DataLength = 2
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record61_Fields.RecordUsageIndicator, new Field {
                     Label = "Record Usage Indicator",
                     ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                     Validator = IsValid_RecordUsage,
                     DataType = AlphaNumeric,
                     DataLength = 1
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record61_Fields.AuxOnUs, new Field {
                     Label = "Auxiliary On-Us",
                     ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                     DataType = NBMcd,
                     DataLength = 15
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record61_Fields.ExternalProcessingCode, new x9View.Fields.Number {
                     Label = "External Processing Code (EPC)",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Blank,
                     DataLength = 1
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record61_Fields.PostingBankRoutingNumber, new x9View.Fields.RoutingNumber {
                     Label = "Posting Account Routing Number",
                     ValidationCriteria = ValidationCriteria.Required,
                     Style = x9View.Fields.RoutingNumberStyle.TTTTAAAAC,
                     DataType = NBMcd,
                     DataLength = 9
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record61_Fields.PostingBankAccountNumber, new Field {
                     Label = "Posting Account Bank (On-Us)",
                     ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                     DataType = NBMcdo,
                     DataLength = 20
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record61_Fields.ItemAmount, new x9View.Fields.Amount {
                     Label = "Item Amount",
                     ValidationCriteria = ValidationCriteria.Required,
                     Code = ampCode.AmountMismatch,
                     DataType = Numeric,
                     DataLength = 10
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record61_Fields.ItemSequenceNumber, new Field {
                     Label = "ECE Institution Sequence Number",
                     ValidationCriteria = ValidationCriteria.Required,
                     JustificationFieldType = JustificationFieldType.ItemSequenceNumber,
                     DataType = NumericBlank,
                     DataLength = 15
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record61_Fields.DocumentationTypeIndicator, new Field {
                     Label = "Documentation Type Indicator",
                     ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                     Validator = IsValid_DocumentationType,
                     DataType = AlphaNumeric,
                     DataLength = 1
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record61_Fields.AccountTypeCode, new Field {
                     Label = "Type Of Account Code",
                     ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                     Validator = Standard.IsValid_0,
                     DataType = Numeric,
                     DataLength = 1
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record61_Fields.SourceOfWorkCode, new Field {
                     Label = "Source Of Work",
                     ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                     Validator = IsValid_02,
                     DataType = Numeric,
                     DataLength = 2
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record61_Fields.Reserved, new Field {
                     Label = "Reserved",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Blank,
                     DataLength = 3
                  })}
               }
            }},
            { "68", new StaticRecordData {
               RecordNumber = 68,
               RecordValidation = ValidationCriteria.Required,
               Type = typeof(Record68),
               ValidParents = new List<string> { "x9ForwardItem" },
               FieldDescriptors = new List<KeyValuePair<int, x9View.Field>> {
                  { new KeyValuePair<int, x9View.Field>((int)Record68_Fields.RecordType, new Field {
                     Label = "Record Type",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Numeric,
                     DataLength = 2
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record68_Fields.OwnerIdentifierIndicator, new x9View.Fields.Number {
                     Label = "Owner Identifier Indicator",
                     ValidationCriteria = ValidationCriteria.Required,
                     Validator = IsValid_OwnerIdentifierIndicator,
                     DataType = Numeric,
                     DataLength = 1
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record68_Fields.OwnerIdentifier, new x9View.Fields.RoutingNumber {
                     Label = "Owner Identifier",
                     ValidationCriteria = ValidationCriteria.Required,
                     FieldTypeField = (int)Record68_Fields.OwnerIdentifierIndicator,
                     Validator = IsValid_OwnerIdentifier,
                     DataType = Numeric,
                     DataLength = 9
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record68_Fields.OwnerIdentifierModifier, new Field {
                     Label = "Owner Identifier Modifier",
                     ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                     Validator = IsValid_OwnerIdentifierModifier,
                     DataType = AlphaNumeric,
                     DataLength = 20
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record68_Fields.UserRecordFormatType, new Field {
                     Label = "User Data Format Type",
                     ValidationCriteria = ValidationCriteria.Required,
                     Validator = IsValid_DataFormatType,
                     DataType = AlphaNumeric,
                     DataLength = 3
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record68_Fields.FormatTypeVersionLevel, new Field {
                     Label = "Format Type Version Level",
                     ValidationCriteria = ValidationCriteria.Required,
                     Validator = IsValid_FormatTypeVersionLevel,
                     DataType = AlphaNumeric,
                     DataLength = 3
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record68_Fields.UserDataLength, new x9View.Fields.Number {
                     Label = "Length Of User Data",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Numeric,
                     DataLength = 7
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record68_Fields.ItemSequenceNumber, new Field {
                     Label = "Item Sequence Number",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = NumericBlank,
                     DataLength = 15
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record68_Fields.ACHOptOutFlag, new x9View.Fields.Number {
                     Label = "ACH Opt Out Flag",
                     ValidationCriteria = ValidationCriteria.Required,
                     Validator = Standard.IsValid_YN,
                     DataType = Alpha,
                     DataLength = 1
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record68_Fields.BillerTraceID, new x9View.Fields.Number {
                     Label = "Biller Trace ID",
                     ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                     DataType = AlphaNumeric,
                     DataLength = 20
                  })}
               }
            }},
            { "70", new StaticRecordData {
               RecordNumber = 70,
               RecordValidation = ValidationCriteria.Required,
               Type = typeof(Record70),
               ValidParents = new List<string> { "x9Bundle" },
               FieldDescriptors = new List<KeyValuePair<int, x9View.Field>> {
                  { new KeyValuePair<int, x9View.Field>((int)Record70_Fields.RecordType, new Field {
                     Label = "Record Type",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Numeric,
                     DataLength = 2
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record70_Fields.ItemsWithinBundleCount, new x9View.Fields.Number {
                     Label = "Items Within Bundle Count",
                     ValidationCriteria = ValidationCriteria.Required,
                     Code = ampCode.CountMismatch,
                     DataType = Numeric,
                     DataLength = 4
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record70_Fields.BundleTotalAmount, new x9View.Fields.Amount {
                     Label = "Bundle Total Amount",
                     ValidationCriteria = ValidationCriteria.Required,
                     Code = ampCode.AmountMismatch,
                     DataType = Numeric,
                     DataLength = 12
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record70_Fields.MICRValidTotalAmount, new x9View.Fields.Amount {
                     Label = "MICR Valid Total Amount",
                     ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                     Code = ampCode.AmountMismatch,
                     DataType = Numeric,
                     DataLength = 12
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record70_Fields.ImagesWithinBundleCount, new x9View.Fields.Number {
                     Label = "Images Within Bundle Count",
                     ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                     Code = ampCode.CountMismatch,
                     DataType = Numeric,
                     DataLength = 5
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record70_Fields.UserField, new Field {
                     Label = "User Field",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Blank,
                     DataLength = 20
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record70_Fields.Reserved, new Field {
                     Label = "Reserved",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Blank,
                     DataLength = 25
                  })}
               }
            }},
            { "90", new StaticRecordData {
               RecordNumber = 90,
               RecordValidation = ValidationCriteria.Required,
               Type = typeof(Record90),
               ValidParents = new List<string> { "x9CashLetter" },
               FieldDescriptors = new List<KeyValuePair<int, x9View.Field>> {
                  { new KeyValuePair<int, x9View.Field>((int)Record90_Fields.RecordType, new Field {
                     Label = "Record Type",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Numeric,
                     DataLength = 2
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record90_Fields.BundleCount, new x9View.Fields.Number {
                     Label = "Bundle Count",
                     ValidationCriteria = ValidationCriteria.Required,
                     Code = ampCode.BundleCountMismatch,
                     DataType = Numeric,
                     DataLength = 6
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record90_Fields.ItemsWithinCashLetterCount, new x9View.Fields.Number {
                     Label = "Items Within Cash Letter Count",
                     ValidationCriteria = ValidationCriteria.Required,
                     Code = ampCode.CountMismatch,
                     DataType = Numeric,
                     DataLength = 8
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record90_Fields.CashLetterTotalAmount, new x9View.Fields.Amount {
                     Label = "Cash Letter Total Amount",
                     ValidationCriteria = ValidationCriteria.Required,
                     Code = ampCode.AmountMismatch,
                     DataType = Numeric,
                     DataLength = 14
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record90_Fields.ImagesWithinCashLetterCount, new x9View.Fields.Number {
                     Label = "Images Within Cash Letter Count",
                     ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                     Code = ampCode.CountMismatch,
                     DataType = Numeric,
                     DataLength = 9
                  })},
                  { new KeyValuePair<int,x9View.Field>(23045, new Field {
                     Label = "Originator Contact Name",
                     ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                     DataType = Alpha,
                     DataLength = 18
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record90_Fields.SettlementDate, new x9View.Fields.Date {
                     Label = "Settlement Date",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Blank,
                     DataLength = 8
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record90_Fields.Reserved, new Field {
                     Label = "Reserved",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Blank,
                     DataLength = 15
                  })}
               }
            }},
            { "99", new StaticRecordData {
               RecordNumber = 99,
               RecordValidation = ValidationCriteria.Required,
               Type = typeof(Record99),
               ValidParents = new List<string> { "x9File" },
               FieldDescriptors = new List<KeyValuePair<int, x9View.Field>> {
                  { new KeyValuePair<int, x9View.Field>((int)Record99_Fields.RecordType, new Field {
                     Label = "Record Type",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Numeric,
                     DataLength = 2
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record99_Fields.CashLetterCount, new x9View.Fields.Number {
                     Label = "Cash Letter Count",
                     ValidationCriteria = ValidationCriteria.Required,
                     Code = ampCode.CountMismatch,
                     DataType = Numeric,
                     DataLength = 6
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record99_Fields.TotalRecordCount, new x9View.Fields.Number {
                     Label = "Total Record Count",
                     ValidationCriteria = ValidationCriteria.Required,
                     Code = ampCode.CountMismatch,
                     DataType = Numeric,
                     DataLength = 8
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record99_Fields.TotalItemCount, new x9View.Fields.Number {
                     Label = "Total Item Count",
                     ValidationCriteria = ValidationCriteria.Required,
                     Code = ampCode.CountMismatch,
                     DataType = Numeric,
                     DataLength = 8
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record99_Fields.FileTotalAmount, new x9View.Fields.Amount {
                     Label = "File Total Amount",
                     ValidationCriteria = ValidationCriteria.Required,
                     Code = ampCode.AmountMismatch,
                     DataType = Numeric,
                     DataLength = 16
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record99_Fields.ImmediateOriginContactName, new Field {
                     Label = "Immediate Origin Contact Name",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Blank,
                     DataLength = 14
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record99_Fields.ImmediateOriginPhoneNumber, new Field {
                     Label = "Immediate Origin Contact Phone Number",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Blank,
                     DataLength = 10
                  })},
                  { new KeyValuePair<int,x9View.Field>((int)Record99_Fields.Reserved, new Field {
                     Label = "Reserved",
                     ValidationCriteria = ValidationCriteria.Required,
                     DataType = Blank,
                     DataLength = 16
                  })}
               }
            }}
         };

         // Gives every record description a reference back to this standard. The descriptions
         // created in the initializer above do not have it until this loop runs, so it must follow
         // the Records assignment.
         foreach (var r in Records.Values) r.Standard = this;

         // Record types not described in Records are paired with a base-class standard. Record
         // types 55, 56 and 64 go to Standard.Normal_180 and the other 13 to Standard.Normal_937.
         // A type listed both here and in Records would be described in two places, so keep the
         // key sets disjoint.
         UnsupportedRecords = new Dictionary<string, Standard> {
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

         // A bundle sits in a cash letter and holds credit items, forward items and its Record20
         // header and Record70 trailer. Its callbacks keep Amount_Calculated, ItemCount_Calculated
         // and ImageCount_Calculated alongside the Record70 count and amount fields that carry the
         // CountMismatch and AmountMismatch codes.
         StaticObjectData bundleData = new StaticObjectData {
            Type = typeof(x9Bundle),
            ValidParents = new List<string> { "x9CashLetter" },
            ValidChildren = new List<string> { "x9CreditItem_61", "x9ForwardItem", "20", "70" },
    
            OnAdd = delegate(x9EnumerableObject target, x9EnumerableObject obj) {
               // This data is registered for x9Bundle, so target is cast directly. Any other
               // target type would raise an InvalidCastException.
               x9Bundle a = (x9Bundle)target;
               // Only forward items change the bundle's amount and item count. Credit items are
               // allowed children but do not add to either total.
               if (obj is x9ForwardItem)
               {
                  x9ForwardItem i = (x9ForwardItem)obj;
                  // For example, a bundle at 1500 with 2 items, given a new forward item of 250,
                  // moves to 1750 and 3 items.
                  a.Amount_Calculated += i.Amount;
                  a.ItemCount_Calculated++;
               }
               else if (obj is Record52)
               {
                  // Images are counted through Record52 records, not Record50. A Record52 counts
                  // only when its owning item is a forward or credit item, so an item whose check
                  // views hold two Record52 records adds 2.
                  if (obj.Item is x9ForwardItem || obj.Item is x9CreditItem)
                     a.ImageCount_Calculated++;
               }
            },
            OnModify = delegate(x9EnumerableObject target, BaseRecord rec, int field, string oldValue, string newValue) {
               // Edits reach this callback for every field of every record; the field index alone
               // decides whether it acts.
               x9Bundle a = (x9Bundle)target;
               // Only a change to Record25's Item Amount matters. The old and new text go to
               // StaticObjectData.AdjustAmount, which works from these two values, so the running
               // total is updated without summing the items again.
               if (field == (int)Record25_Fields.ItemAmount)
                  a.Amount_Calculated = StaticObjectData.AdjustAmount(a.Amount_Calculated, oldValue, newValue);
            },
            OnDelete = delegate(x9EnumerableObject target, x9EnumerableObject obj) {
               // Mirror of OnAdd. Each change here must undo exactly what OnAdd did, or the totals
               // drift after repeated add and delete cycles.
               x9Bundle a = (x9Bundle)target;
               if (obj is x9ForwardItem)
               {
                  x9ForwardItem i = (x9ForwardItem)obj;
                  // Continuing the OnAdd example, deleting the 250 item returns the bundle from
                  // 1750 and 3 items to 1500 and 2.
                  a.Amount_Calculated -= i.Amount;
                  a.ItemCount_Calculated--;
               }
               else if (obj is Record52)
               {
                  // Uses the same test as OnAdd, so only Record52 records that were counted on the
                  // way in are subtracted.
                  if (obj.Item is x9ForwardItem || obj.Item is x9CreditItem)
                     a.ImageCount_Calculated--;
               }
            }
         };

         // A cash letter sits in the file and holds bundles plus its Record10 header and Record90
         // trailer. Its callbacks also test for forward items and Record52 records, though only
         // bundles are listed as children. They keep BundleCount_Calculated, Amount_Calculated,
         // ItemCount_Calculated and ImageCount_Calculated, and they also pass each forward item's
         // amount to the nearest earlier credit item.
         StaticObjectData cashLetterData = new StaticObjectData {
            Type = typeof(x9CashLetter),
            ValidParents = new List<string> { "x9File" },
            ValidChildren = new List<string> { "x9Bundle", "10", "90", },
            OnAdd = delegate(x9EnumerableObject target, x9EnumerableObject obj) {
               x9CashLetter a = (x9CashLetter)target;
               if (obj is x9Bundle)
               {
                  // Kept alongside Record90's Bundle Count, whose descriptor carries
                  // BundleCountMismatch.
                  a.BundleCount_Calculated++;
               }
               else if (obj is x9ForwardItem)
               {
                  x9ForwardItem i = (x9ForwardItem)obj;
                  a.Amount_Calculated += i.Amount;
                  a.ItemCount_Calculated++;

                  // The file's flat item list lets the callback look at items just before the new
                  // one. Those earlier items may sit in other bundles of the same cash letter.
                  ImageFile img = a.File.ImageFile;
                  int index = img.GetItemIndex(i);
                  // Walks backwards from the item before the new one. When the new item is first
                  // in the list, index - 1 is negative and the loop does not run.
                  for (int f = index - 1; f >= 0; f--)
                  {
                     x9Item prevItem = img.GetItem(f);
                     // Stops at the cash letter boundary, so a credit item in an earlier cash
                     // letter never receives this amount.
                     if (prevItem.CashLetter != a)
                        break;

                     // The nearest preceding credit item in the same cash letter takes the forward
                     // item's amount. For a list of credit C, forward A of 100, then new forward B
                     // of 250, the walk visits A and then C, and C's Amount_Calculated grows by
                     // 250.
                     if (prevItem is x9CreditItem)
                     {
                        x9CreditItem c = (x9CreditItem)prevItem;
                        c.Amount_Calculated += i.Amount;
                        // Only one credit item is adjusted; credit items further back keep their
                        // totals.
                        break;
                     }
                  }
               }
               else if (obj is Record52)
               {
                  // Counts images under the same condition the bundle uses, so the bundle and cash
                  // letter image counts grow together.
                  if (obj.Item is x9ForwardItem || obj.Item is x9CreditItem)
                     a.ImageCount_Calculated++;
               }
            },
            OnModify = delegate(x9EnumerableObject target, BaseRecord rec, int field, string oldValue, string newValue) {
               // Cast to the cash letter this data belongs to, as in OnAdd.
               x9CashLetter a = (x9CashLetter)target;
               // Reacts only to Record25's Item Amount, the same field the bundle and file
               // callbacks watch.
               if (field == (int)Record25_Fields.ItemAmount)
               {
                  // Corrects the cash letter total from the old and new text, with the same helper
                  // the bundle uses.
                  a.Amount_Calculated = StaticObjectData.AdjustAmount(a.Amount_Calculated, oldValue, newValue);

                  ImageFile img = a.File.ImageFile;
                  // Record25's only allowed parent is x9ForwardItem, so the changed record's
                  // Parent is cast to that type to find the item's position.
                  x9ForwardItem i = (x9ForwardItem)(rec.Parent);
                  int index = img.GetItemIndex(i);
                  // Same backward walk as in OnAdd. It stops at the cash letter boundary or at the
                  // first credit item found.
                  for (int f = index - 1; f >= 0; f--)
                  {
                     x9Item prevItem = img.GetItem(f);
                     if (prevItem.CashLetter != a)
                        break;

                     if (prevItem is x9CreditItem)
                     {
                        x9CreditItem c = (x9CreditItem)prevItem;
                        // The credit item receives the same old-to-new correction as the cash
                        // letter. It therefore stays equal to the sum of the forward items that
                        // follow it up to the next credit item or the end of the cash letter.
                        c.Amount_Calculated = StaticObjectData.AdjustAmount(c.Amount_Calculated, oldValue, newValue);
                        break;
                     }
                  }
               }
            },
            OnDelete = delegate(x9EnumerableObject target, x9EnumerableObject obj) {
               // Mirror of OnAdd. Each counter and amount changed there is reversed here with the
               // same conditions.
               x9CashLetter a = (x9CashLetter)target;
               if (obj is x9Bundle)
               {
                  a.BundleCount_Calculated--;
               }
               else if (obj is x9ForwardItem)
               {
                  x9ForwardItem i = (x9ForwardItem)obj;
                  // Subtracts the item's current Amount. If its amount was edited, OnModify has
                  // already applied that edit to the cash letter total.
                  a.Amount_Calculated -= i.Amount;
                  a.ItemCount_Calculated--;

                  // Finds the nearest earlier credit item in the same cash letter by the same walk
                  // as OnAdd, so the amount is taken back from the credit item that received it.
                  ImageFile img = a.File.ImageFile;
                  int index = img.GetItemIndex(i);
                  for (int f = index - 1; f >= 0; f--)
                  {
                     x9Item prevItem = img.GetItem(f);
                     if (prevItem.CashLetter != a)
                        break;

                     if (prevItem is x9CreditItem)
                     {
                        x9CreditItem c = (x9CreditItem)prevItem;
                        // Undoes the earlier addition to the credit item and stops, so earlier
                        // credit items are untouched.
                        c.Amount_Calculated -= i.Amount;
                        break;
                     }
                  }
               }
               else if (obj is Record52)
               {
                  // Same image condition as OnAdd, so only counted Record52 records are removed.
                  if (obj.Item is x9ForwardItem || obj.Item is x9CreditItem)
                     a.ImageCount_Calculated--;
               }
            },
         };

         // A check view belongs to a credit item or a forward item and holds Record50 and Record52
         // records. It has no callbacks, so image counts are kept only by the bundle and cash
         // letter through their Record52 tests.
         StaticObjectData checkViewData = new StaticObjectData {
            Type = typeof(x9CheckView),
            ValidParents = new List<string> { "x9CreditItem_61", "x9ForwardItem" },
            ValidChildren = new List<string> { "50", "52" }
         };

         // A credit item sits in a bundle and holds check views and its Record61. It has no
         // callbacks of its own; its Amount_Calculated changes only through the cash letter
         // callbacks above.
         StaticObjectData creditItemData = new StaticObjectData {
            Type = typeof(x9CreditItem_61),
            ValidParents = new List<string> { "x9Bundle" },
            ValidChildren = new List<string> { "x9CheckView", "61" }
         };

         // The file is the top container, so it lists no ValidParents. It holds cash letters and
         // the Record01 header and Record99 trailer, and keeps counts and amounts alongside
         // Record99's count and amount fields.
         StaticObjectData fileData = new StaticObjectData {
            Type = typeof(x9File),
            ValidChildren = new List<string> { "x9CashLetter", "01", "99" },
            OnAdd = delegate(x9EnumerableObject target, x9EnumerableObject obj) {
               x9File a = (x9File)target;
               // The order of tests matters. Any BaseRecord reaching this callback is counted as a
               // record before the forward item test is reached. A cash letter adds to
               // CashLetterCount_Calculated only.
               if (obj is x9CashLetter)
                  a.CashLetterCount_Calculated++;
               else if (obj is BaseRecord)
                  a.RecordCount_Calculated++;
               else if (obj is x9ForwardItem)
               {
                  x9ForwardItem i = (x9ForwardItem)obj;
                  a.Amount_Calculated += i.Amount;
                  a.ItemCount_Calculated++;
                  // Forward items flagged IsRCC are counted separately, with non-conforming ones
                  // as a subset. Three RCC items of which one does not conform give RCC 3 and
                  // NonConformingRCC 1.
                  if (i.IsRCC)
                  {
                     if (!i.Conforms)
                        a.NonConformingRCC++;
                     a.RCC++;
                  }
               }
            },
            OnModify = delegate(x9EnumerableObject target, BaseRecord rec, int field, string oldValue, string newValue) {
               x9File a = (x9File)target;
               // Record25's External Processing Code decides RCC membership here. A change to it
               // moves the item into or out of the RCC counts without re-adding the item.
               if (field == (int)Record25_Fields.ExternalProcessingCode)
               {
                  // Update a.RCC
                  x9Item obj = rec.Parent as x9Item;
                  // Leaving the value "6" removes the item from the counts. The conformance test
                  // uses the item's Conforms value at the time of the edit.
                  if (oldValue == "6")
                  {
                     if (!obj.Conforms)
                        a.NonConformingRCC--;
                     a.RCC--;
                  }

                  // Entering "6" adds the item back. If both the old and new values are "6", the
                  // decrement above and this increment cancel, so the counts are unchanged.
                  if (newValue == "6")
                  {
                     if (!obj.Conforms)
                        a.NonConformingRCC++;
                     a.RCC++;
                  }
               }
               else if (field == (int)Record25_Fields.ItemAmount)
               {
                  // Item Amount edits update the file total with the same helper the bundle and
                  // cash letter use, so all three totals move together.
                  a.Amount_Calculated = StaticObjectData.AdjustAmount(a.Amount_Calculated, oldValue, newValue);
               }
            },
            OnDelete = delegate(x9EnumerableObject target, x9EnumerableObject obj) {
               x9File a = (x9File)target;
               // Mirror of OnAdd in the same test order, so each object is subtracted from the
               // same counter it was added to.
               if (obj is x9CashLetter)
                  a.CashLetterCount_Calculated--;
               else if (obj is BaseRecord)
                  a.RecordCount_Calculated--;
               else if (obj is x9ForwardItem)
               {
                  x9ForwardItem i = (x9ForwardItem)obj;
                  a.Amount_Calculated -= i.Amount;
                  a.ItemCount_Calculated--;
                  // Reads IsRCC and Conforms at deletion time. These must give the same answers as
                  // when the item was counted, or RCC and NonConformingRCC drift.
                  if (i.IsRCC)
                  {
                     if (!i.Conforms)
                        a.NonConformingRCC--;
                     a.RCC--;
                  }
               }
            }
         };

         // A forward item sits in a bundle and holds check views, its Record25 and an optional
         // Record68. It has no callbacks; its amount reaches the totals through the bundle, cash
         // letter and file callbacks.
         StaticObjectData forwardItemData = new StaticObjectData {
            Type = typeof(x9ForwardItem),
            ValidParents = new List<string> { "x9Bundle" },
            ValidChildren = new List<string> { "x9CheckView", "25", "68" }
         };

         // Keys are the type names used in the ValidParents and ValidChildren strings above. A
         // misspelt or missing key here breaks the link those lists rely on.
         Objects = new Dictionary<string, StaticObjectData> {
            { "x9Bundle", bundleData },
            { "x9CashLetter", cashLetterData },
            { "x9CheckView", checkViewData },
            { "x9CreditItem_61", creditItemData },
            { "x9File", fileData },
            { "x9ForwardItem", forwardItemData }
         };

         // Gives each object description the same back reference the record descriptions received,
         // after all six entries exist.
         foreach (var r in Objects.Values) r.Standard = this;

         // Each rule pairs an expression with the field its failure is reported on, an ampCode and
         // optional Args shown with the message. The amount limits use cents: 9999999999 cents is
         // $99,999,999.99, so a bundle total of 10000000000 fails even though the 12-character
         // Record70 field could hold it.
         Validation_Rules.RuleDescription[] rules = {
            // File
            new Validation_Rules.RuleDescription {
               // Expressions name fields as RecordNN.Field and use forms such as "is unique in
               // file", "is unique in cashletter", "count in item" and "item.SequenceNumber".
               // Target can differ from the tested field; the two-image check on Record50 is
               // reported on Record25.DocumentationTypeIndicator.
               Expression = "Record10.CashLetterID is unique in file",
               Target = "Record10.CashLetterID",
               Code = ampCode.IDNotUniqueWithinFile
            },

            // Bundle
            new Validation_Rules.RuleDescription {
               Expression = "Record20.CollectionTypeIndicator == Record10.CollectionTypeIndicator",
               Target = "Record20.CollectionTypeIndicator",
               Code = ampCode.ValueDoesNotMatchCashLetter,
               Args = "Record10.CollectionTypeIndicator"
            },
            new Validation_Rules.RuleDescription {
               Expression = "Record20.BundleID is unique in cashletter",
               Target = "Record20.BundleID",
               Code = ampCode.IDNotUniqueWithinCashLetter
            },

            // X9ForwardItem
            new Validation_Rules.RuleDescription {
               Expression = "Record50.RecordType.count in item == 2",
               Target = "Record25.DocumentationTypeIndicator",
               Code = ampCode.ItemImages
            },
            new Validation_Rules.RuleDescription {
               Expression = "Record25.ItemAmount > 0",
               Target = "Record25.ItemAmount",
               Code = ampCode.GreaterThanZero
            },
            new Validation_Rules.RuleDescription {
               Expression = "Record25.ECEItemSequenceNumber is unique in cashletter",
               Target = "Record25.ECEItemSequenceNumber",
               Code = ampCode.IDNotUniqueWithinCashLetter
            },

            // X9ForwardItem and X9CreditItem - x9CheckView
            new Validation_Rules.RuleDescription {
               Expression = "Record50.ImageViewDataSize == Record52.ImageDataLength",
               Target = "Record50.ImageViewDataSize",
               Code = ampCode.ImageViewSizeMismatch,
               Args = "Record52.ImageDataLength"
            },
            new Validation_Rules.RuleDescription {
               Expression = "Record52.ECEInstitutionItemSequenceNumber == item.SequenceNumber",
               Target = "Record52.ECEInstitutionItemSequenceNumber",
               Code = ampCode.ItemSequenceNumberMismatch,
               Args = "item.SequenceNumber"
            },
            new Validation_Rules.RuleDescription {
               Expression = "Record52.ImageDataLength > 0",
               Target = "Record52.ImageDataLength",
               Code = ampCode.ImageDataSizeZero
            },
            new Validation_Rules.RuleDescription {
               Expression = "Record52.ImageData is conformant",
               Target = "Record52.ImageData",
               Code = ampCode.ImageDoesNotConform
            },

            // x9ForwardItem - 68
            new Validation_Rules.RuleDescription {
               Expression = "Record68.ItemSequenceNumber == item.SequenceNumber",
               Target = "Record68.ItemSequenceNumber",
               Code = ampCode.ItemSequenceNumberMismatch,
               Args = "item.SequenceNumber"
            },

            /* Totals */
            new Validation_Rules.RuleDescription {
               Expression = "Record70.BundleTotalAmount <= 9999999999",
               Target = "Record70.BundleTotalAmount",
               Code = ampCode.OverLimit,
               Args = "$99,999,999.99"
            },
            new Validation_Rules.RuleDescription {
               Expression = "Record70.MICRValidTotalAmount <= 9999999999",
               Target = "Record70.MICRValidTotalAmount",
               Code = ampCode.OverLimit,
               Args = "$99,999,999.99"
            },
            new Validation_Rules.RuleDescription {
               Expression = "Record90.CashLetterTotalAmount <= 9999999999",
               Target = "Record90.CashLetterTotalAmount",
               Code = ampCode.OverLimit,
               Args = "$99,999,999.99"
            },
            new Validation_Rules.RuleDescription {
               Expression = "Record90.ECEInstitutionName == Record10.OriginatorContactName",
               Target = "Record90.ECEInstitutionName",
               Code = ampCode.ContactNameMismatch,
               Args = "Record10.OriginatorContactName"
            }
         };

         // Set only after every table is filled, so an exception anywhere above leaves the
         // standard marked as not loaded.
         IsLoaded = true;
         // Compiling comes last because the rule expressions name record types, fields and object
         // scopes that exist only once Records and Objects are filled.
         RuleEngine.Compile(this, rules);
      }
   }
}
