/*
 * Describes one check-image exchange format to the generic viewer: Load fills the inherited
 * Records, UnsupportedRecords and Objects tables, then hands a list of cross-record rule
 * expressions to RuleEngine.Compile. The static Field.Type and Validator instances at the top are
 * shared by reference across many field descriptors, so editing one changes every field that
 * points at it. Each StaticRecordData gives one record's fields keyed by number, its allowed
 * parents and, for several header and item records, an OnGenerate callback that fills values from
 * neighbouring objects. Each StaticObjectData gives allowed nesting and keeps calculated totals on
 * the object as children are added, modified or deleted.
 */
using System;
using System.Collections.Generic;

namespace Specification
{
  using x9View;
  using x9View.Fields;
  using Validation_Rules = x9View.Validation_Rules;

  /// <summary>
  /// Record layouts, field formats and cross-record rules for the Canadian ZALVOLOR file; everything is
  /// built once in Load and then compiled into the rule engine.
  /// </summary>
  internal class Canadian_ZALVOLOR : Standard
  {
    #region definition
    /// <summary>
    /// Letters and blanks, left-justified and blank-filled. Used for the one-character indicators
    /// (test file, resend, truncation, BOFD, record type) and the two-character country code. The
    /// Pattern and the Message beside it describe the same set in two forms, so change them
    /// together; every letter class in these patterns is written in lowercase.
    /// </summary>
    static Field.Type Alpha =
      new Field.Type () {
        Name = "Alpha",
        Pattern = "^[a-z ]+$",
        JustifyType = JustifyType.LeftJustifyBlankFilled,
        Message = "A-Z or blank"
      };
    /// <summary>
    /// Letters, digits and blanks. Used for identifiers such as Cash Letter ID and Bundle ID, for
    /// cycle numbers, and for single-character indicators that may hold either a letter or a digit,
    /// such as conversion indicators, return reasons and endorsing bank identifiers.
    /// </summary>
    static Field.Type AlphaNumeric = new Field.Type () {
      Name = "AlphaNumeric",
      Pattern = @"^[a-z\d ]+$",
      JustifyType = JustifyType.LeftJustifyBlankFilled,
      Message = "A-Z, 0-9 or blank"
    };
    /// <summary>
    /// Adds the printable punctuation set to letters, digits and blank. In the verbatim string a
    /// doubled quote stands for one quote character, and the backslashes escape the closing bracket
    /// and the backslash inside the character class. Used by the free-text fields of records 27 and
    /// 34 and by the variable-length locator and reference key fields.
    /// </summary>
    static Field.Type AlphaNumericSpecial = new Field.Type () {
      Name = "AlphaNumericSpecial",
      Pattern = @"^[a-z\d !""#$%&'()*+,\-./:;<=>?@\[\\\]^_`{|}~]+$",
      JustifyType = JustifyType.LeftJustifyBlankFilled,
      Message = "any printable character"
    };
    /// <summary>
    /// Spaces only, and the only type here with IsBlank set. Many fields of these layouts use it,
    /// not just the Reserved and User areas: names, contact details and even some Number, Amount
    /// and Date fields such as Image View Data Size, MICR Valid Total Amount and Settlement Date,
    /// which therefore hold spaces rather than digits in this format.
    /// </summary>
    static Field.Type Blank = new Field.Type () {
      Name = "Blank",
      IsBlank = true,
      Pattern = "^ +$",
      JustifyType = JustifyType.LeftJustifyBlankFilled,
      Message = "blank"
    };
    /// <summary>
    /// Digits only; the pattern allows no blank anywhere, so a count of 42 in a four-position field
    /// has to appear as 0042 to match. Used by record types, counts, amounts and dates throughout.
    /// </summary>
    static Field.Type Numeric = new Field.Type () {
      Name = "Numeric",
      Pattern = @"^\d+$",
      JustifyType = JustifyType.RightJustifyZeroFilled,
      Message = "0-9 right justified and zero filled"
    };
    /// <summary>
    /// Digits with optional blanks before and after but none between them: " 123  " matches, "1 23"
    /// does not. Used for item sequence numbers, the bundle sequence number, branch numbers and the
    /// length fields in front of record 52's variable parts.
    /// </summary>
    static Field.Type NumericBlank = new Field.Type () {
      Name = "NumericBlank",
      Pattern = @"^ *\d+ *$",
      JustifyType = JustifyType.LeftJustifyBlankFilled,
      Message = "0-9 left justified and filled with blanks"
    };
    /// <summary>
    /// Digits and dashes followed only by trailing blanks; a leading blank makes the value fail the
    /// pattern.
    /// </summary>
    static Field.Type NumericBlankDash = new Field.Type () {
      Name = "NumericBlankDash",
      Pattern = @"^[\d-]+ *$",
      JustifyType = JustifyType.LeftJustifyBlankFilled,
      Message = "0-9, - or blank"
    };
    /// <summary>
    /// Digits and punctuation with blanks allowed only at the end; letters never match. Used by the
    /// External Processing Code fields of records 25 and 31 and by record 32's endorsement business
    /// date.
    /// </summary>
    static Field.Type NumericSpecial = new Field.Type () {
      Name = "NumericSpecial",
      Pattern = @"^[0-9!""#$%&'()*+,\-./:;<=>?@\[\\\]^_`{|}~]+ *$",
      JustifyType = JustifyType.None,
      Message = "any but A-Z and blank"
    };
    /// <summary>
    /// Digits, asterisk, dash and blank in any position, right-justified and blank-filled. Routing
    /// numbers that may take more than one style, deposit account numbers at the BOFD and the
    /// Auxiliary On-Us fields all use it.
    /// </summary>
    static Field.Type NumericBlankSpecialMICR =
      new Field.Type () {
        Name = "NumericBlankSpecialMICR",
        Pattern = @"^[\d*\- ]+$",
        JustifyType = JustifyType.RightJustifyBlankFilled,
        Message = "0-9, *, - or blank"
      };
    /// <summary>
    /// Same pattern, justification and message as NumericBlankSpecialMICR, but a separate instance
    /// with its own Name, so a change to one leaves the other as it is.
    /// </summary>
    static Field.Type NumericBlankSpecialMICRDash =
      new Field.Type () {
        Name = "NumericBlankSpecialMICRDash",
        Pattern = @"^[\d*\- ]+$",
        JustifyType = JustifyType.RightJustifyBlankFilled,
        Message = "0-9, *, - or blank"
      };
    /// <summary>
    /// Extends the MICR character set with the slash; only the On-Us fields of records 25 and 31
    /// use it.
    /// </summary>
    static Field.Type NumericBlankSpecialMICROnUs =
      new Field.Type () {
        Name = "NumericBlankSpecialMICROnUs",
        Pattern = @"^[\d\-*/ ]+$",
        JustifyType = JustifyType.RightJustifyBlankFilled,
        Message = "0-9, *, -, /, or blank"
      };
    /// <summary>
    /// Matches only U (as with every letter pattern here, written in lowercase). Record 25's BOFD
    /// Indicator defaults to U, which this validator accepts.
    /// </summary>
    static Validator IsValid_BOFDIndicator = new Validator () {
      Fail = new Test () {
        Pattern = "^u$",
        Message = "U"
      }
    };
    /// <summary>
    /// Matches exactly 01 or 03. Records 10 and 20 use it, and record 20's OnGenerate only ever
    /// sets 1 or 3; the rule list then allows record 25 only under collection type 1 and record 31
    /// only under 3.
    /// </summary>
    static Validator IsValid_CollectionType = new Validator () {
      Fail = new Test () {
        Pattern = "^0[13]$",
        Message = $"01 or 03"
      }
    };
    /// <summary>
    /// One letter from A through J.
    /// </summary>
    static Validator IsValid_CompanionDocumentVersionIndicator = new Validator () {
      Fail = new Test () {
        Pattern = "^[a-j]$",
        Message = "A - J"
      }
    };
    /// <summary>
    /// Matches only G; record 10's Documentation Type Indicator defaults to G so a generated header
    /// passes.
    /// </summary>
    static Validator IsValid_CashLetterDocumentationType =
      new Validator () {
        Fail = new Test () {
          Pattern = "^g$",
          Message = "G"
        }
      };
    /// <summary>
    /// Matches 00 or 01; used by record 50's compression algorithm identifier.
    /// </summary>
    static Validator IsValid_CompressionAlgorithm = new Validator () {
      Fail = new Test () {
        Pattern = "^0[01]$",
        Message = "00 or 01"
      }
    };
    /// <summary>
    /// Any single digit from 0 through 8, the wider of the two conversion sets. Only record 32's
    /// BOFD Conversion Indicator uses it; records 26, 28 and 35 use the narrower
    /// IsValid_ConversionIndicator.
    /// </summary>
    static Validator IsValid_ConversionIndicator_UCD = new Validator () {
      Fail = new Test () {
        Pattern = "^[0-8]$",
        Message = $"0 - 8"
      }
    };
    /// <summary>
    /// Only 0, 2 or 8; used by the conversion indicators of records 26, 28 and 35.
    /// </summary>
    static Validator IsValid_ConversionIndicator = new Validator () {
      Fail = new Test () {
        Pattern = "^[028]$",
        Message = "0, 2 or 8"
      }
    };
    /// <summary>
    /// Only 4; used by record 25's Correction Indicator, which is RequiredIfPresent.
    /// </summary>
    static Validator IsValid_CorrectionIndicator1 = new Validator () {
      Fail = new Test () {
        Pattern = "^4$",
        Message = "4"
      }
    };
    /// <summary>
    /// 0 or 4; used by the correction indicators of records 26 and 28, while records 32 and 35 use
    /// IsValid_0to4 instead.
    /// </summary>
    static Validator IsValid_CorrectionIndicator2 = new Validator () {
      Fail = new Test () {
        Pattern = "^[04]$",
        Message = "0 or 4"
      }
    };
    /// <summary>
    /// 1, 2 or 3 for record 50's Image Indicator.
    /// </summary>
    static Validator IsValid_ImageIndicator = new Validator () {
      Fail = new Test () {
        Pattern = "^[1-3]$",
        Message = "1, 2 or 3"
      }
    };
    /// <summary>
    /// Used on record 52's five-position Length of Digital Signature. The alternation bar splits
    /// the whole pattern in two, so the first branch is anchored only at the start and the second
    /// only at the end.
    /// </summary>
    static Validator IsValid_LengthOfDigitalSignature =
      new Validator () {
        Fail = new Test () {
          Pattern = @"^0    |00000$",
          Message = "0 or 00000"
        }
      };
    /// <summary>
    /// Only I; record 10's Cash Letter Record Type Indicator defaults to I.
    /// </summary>
    static Validator IsValid_RecordType = new Validator () {
      Fail = new Test () {
        Pattern = "^i$",
        Message = "I"
      }
    };
    /// <summary>
    /// Only 2; used by record 31's Return Notification Indicator.
    /// </summary>
    static Validator IsValid_ReturnNotificationIndicator =
      new Validator () {
        Fail = new Test () {
          Pattern = "^2$",
          Message = "2"
        }
      };
    /// <summary>
    /// One letter or digit; used by record 31's Return Reason, which a rule also compares with the
    /// Return Reason of record 35 on the latest endorsement.
    /// </summary>
    static Validator IsValid_ReturnReason = new Validator () {
      Fail = new Test () {
        Pattern = "^[a-z0-9]$",
        Message = "A-Z or 0-9"
      }
    };
    /// <summary>
    /// P or T; record 01's Test File Indicator defaults to P.
    /// </summary>
    static Validator IsValid_TestFileIndicator = new Validator () {
      Fail = new Test () {
        Pattern = "^[pt]$",
        Message = "P or T"
      }
    };
    /// <summary>
    /// Only 30, the same text returned by Code and set as the Standard Level default in record 01,
    /// so all three move together.
    /// </summary>
    static Validator IsValid_Version = new Validator () {
      Fail = new Test () {
        Pattern = "^30$",
        Message = "30"
      }
    };
    #endregion

    #region Properties

    /// <summary>
    /// Display name of the standard; Description returns the identical text.
    /// </summary>
    public override string Name { get { return "Canadian ZALVOLOR"; } }
    public override string Description {
      get { return "Canadian ZALVOLOR"; }
    }
    /// <summary>
    /// Lowercase short form, distinct from the spaced display Name.
    /// </summary>
    public override string Abbreviation { get { return "zalvolor"; } }
    /// <summary>
    /// Matches the IsValid_Version pattern and record 01's Standard Level default, both 30.
    /// </summary>
    public override string Code { get { return "30"; } }

    /// <summary>
    /// Returns true for this standard, as IsCRD does at the end of the class.
    /// </summary>
    public override bool IsUCD { get { return true; } }

    #endregion

    #region Methods

    /// <summary>
    /// Builds every table in a fixed order: record layouts, then the Records map, then
    /// UnsupportedRecords, then object rules and the Objects map, then the rule descriptions, and
    /// only then sets IsLoaded and compiles. The single local recordData is reassigned for each
    /// record, so each OnGenerate is attached before the layout is copied into its own recordNN
    /// local; a callback attached after that copy would land on the next record's layout instead.
    /// </summary>
    protected override void Load ()
    {
      // Base loading runs before this override assigns Records, UnsupportedRecords and Objects, so
      // the assignments made below are the ones left in place.
      base.Load ();


      // ------------------- Records -------------------


      // ----------- Record 01 -----------“File Header Record”
      var recordData = new StaticRecordData {
        RecordNumber = 1,
        RecordValidation = ValidationCriteria.Required,
        Type = typeof (Record01),
        ValidParents = new List<string> { "x9File" },
        FieldDescriptors = new List<KeyValuePair<int, Field>> {
          new KeyValuePair<int, Field> (256, new Field () {
                  Label="Record Type",
                  ValidationCriteria = ValidationCriteria.Required, 
                  DataType = Numeric, DataLength = 2
          }),
          new KeyValuePair<int, Field> (257, new Number () {
                  Label="Standard Level",
                                Default = "30",
                  ValidationCriteria = ValidationCriteria.Required, 
                  Validator = IsValid_Version, 
                  DataType = Numeric, DataLength = 2
          }),
          new KeyValuePair<int, Field> (258, new Field () {
                  Label="Test File Indicator",
                  ValidationCriteria = ValidationCriteria.Required, 
                  Default = "P",
                  Validator = IsValid_TestFileIndicator,
                  DataType = Alpha, DataLength = 1
          }),
          new KeyValuePair<int, Field> (259, new RoutingNumber () {
                  Label="Immediate Destination Routing Number",
                  ValidationCriteria = ValidationCriteria.Required, 
                  Style = RoutingNumberStyle.CPOORSNNN,
                  DataType = Numeric, DataLength = 9
          }),
          new KeyValuePair<int, Field> (260, new RoutingNumber () {
                  Label="Immediate Origin Routing Number",
                  ValidationCriteria = ValidationCriteria.Required, 
                  Style = RoutingNumberStyle.TTTTAAAAC | RoutingNumberStyle.CPOORSNNN,
                  DataType = NumericBlankSpecialMICR, DataLength = 9
          }),
          new KeyValuePair<int, Field> (261, new Date () {
                  Label="File Creation Date",
                  ValidationCriteria = ValidationCriteria.Required,
                  Minimum = new DateTime(2000,1,1),
                  DataType = Numeric, DataLength = 8
          }),
          new KeyValuePair<int, Field> (262, new Time () {
                  Label="File Creation Time",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Numeric, DataLength = 4
          }),
          new KeyValuePair<int, Field> (263, new Field () {
                  Label="Resend Indicator",
                  ValidationCriteria = ValidationCriteria.Required,
                  Default = "N",
                  Validator = IsValid_N,
                  DataType = Alpha, DataLength = 1
          }),
          new KeyValuePair<int, Field> (264, new Field () {
                  Label="Immediate Destination Name",
                  ValidationCriteria = ValidationCriteria.Required, 
                  IsWarning = true,
                  DataType = Blank, DataLength = 18
          }),
          new KeyValuePair<int, Field> (265, new Field () {
                  Label="Immediate Origin Name",
                  ValidationCriteria = ValidationCriteria.Required,
                  IsWarning = true,
                  DataType = Blank, DataLength = 18
          }),
          new KeyValuePair<int, Field> (266, new Field () {
                  Label="File ID Modifier",
                  ValidationCriteria = ValidationCriteria.Required,
                  IsWarning = true,
                  DataType = Blank, DataLength = 1
          }),
          new KeyValuePair<int, Field> (267, new Field () {
                  Label="Country Code",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  Validator = IsValid_CountryCode,
                  DataType = Alpha, DataLength = 2
          }),
          new KeyValuePair<int, Field> (268, new Field () {
                  Label="User Field",
                  ValidationCriteria = ValidationCriteria.Required,
                  IsWarning = true,
                  DataType = Blank, DataLength = 4
          }),
          new KeyValuePair<int, Field> (269, new Field () {
                  Label="Companion Document Version Indicator",
                  ValidationCriteria = ValidationCriteria.Required,
                  IsWarning = true,
                  DataType = Blank, DataLength = 1
          })
        }
      };
      // Fills a generated file header from the first cash letter in the file whose header was read
      // rather than generated, so the routing numbers come from real data. With no such cash
      // letter both routing numbers stay as they were; creation date and time are stamped in every
      // case.
      recordData.OnGenerate = (rec) => {
        // Direct cast: rec has to be a Record01, the Type given in this layout; any other record
        // type throws InvalidCastException here.
        var r = (Record01)rec;
        // rec.Parent is the file; its Components are walked in order, and besides cash letters
        // they include records such as 01 and 99, which the as-cast below turns into null.
        foreach (var c in rec.Parent.Components) {
          var cashletter = c as x9CashLetter;
          // Skipping cash letters with generated headers avoids copying values that record 10's
          // own OnGenerate produced rather than read.
          if (cashletter != null && !cashletter.Header.IsGenerated) {
            // Destination comes from the cash letter's destination, and origin from its ECE
            // routing number, the same pairings that two rules below check between record 10 and
            // record 01.
            r.ImmediateDestinationRoutingNumber =
              cashletter.DestinationRoutingNumber;
            r.ImmediateOriginRoutingNumber =
              cashletter.ECERoutingNumber;
            // Stops at the first match, so with several read cash letters only the first supplies
            // values.
            break;
          }
        }
                // One DateTime.Now read feeds both fields, so the date and time cannot straddle
                // midnight as two separate reads could.
                var now = DateTime.Now;
                r.CreationDate = now;
                r.CreationTime = now;
      };
      // Record 01 widths sum to 80 (2+2+1+9+9+8+4+1+18+18+1+2+4+1). Each field key is the record
      // number times 256 plus an index: 1 × 256 = 256 through 269 here, 10 × 256 = 2560 for record
      // 10, 25 × 256 = 6400 for record 25. The OnModify handlers below identify item amount fields
      // by these numbers. Every fixed-width layout in this file, except the variable records 27,
      // 34 and 52, totals 80.
      var record01 = recordData;



      // ----------- Record 10 -----------“Cash Letter Header Record”
      recordData = new StaticRecordData {
        RecordNumber = 10,
        RecordValidation = ValidationCriteria.Required,
        Type = typeof (Record10),
        ValidParents = new List<string> { "x9CashLetter" },
        FieldDescriptors = new List<KeyValuePair<int, Field>> {
          new KeyValuePair<int, Field> (2560, new Field () {
                  Label="Record Type",
                  ValidationCriteria = ValidationCriteria.Required, 
                  DataType = Numeric, DataLength = 2
          }),
          new KeyValuePair<int, Field> (2561, new Number () {
                  Label="Collection Type Indicator",
                  ValidationCriteria = ValidationCriteria.Required,
                  Validator = IsValid_CollectionType,
                  DataType = Numeric, DataLength = 2
          }),
          new KeyValuePair<int, Field> (2562, new RoutingNumber () {
                  Label="Destination Routing Number",
                  ValidationCriteria = ValidationCriteria.Required,
                  Style = RoutingNumberStyle.CPOORSNNN,
                  DataType = Numeric, DataLength = 9
          }),
          new KeyValuePair<int, Field> (2563, new RoutingNumber () {
                  Label="ECE Institution Routing Number",
                  ValidationCriteria = ValidationCriteria.Required, 
                  Style = RoutingNumberStyle.TTTTAAAAC | RoutingNumberStyle.CPOORSNNN,
                  DataType = NumericBlankSpecialMICR, DataLength = 9
          }),
          new KeyValuePair<int, Field> (2564, new Date () {
                  Label="Cash Letter Business Date",
                  ValidationCriteria = ValidationCriteria.Required, 
                  Minimum = new DateTime (2000,1,1),
                  DataType = Numeric, DataLength = 8
          }),
          new KeyValuePair<int, Field> (2565, new Date () {
                  Label="Cash Letter Creation Date",
                  ValidationCriteria = ValidationCriteria.Required, 
                  Minimum = new DateTime (2000,1,1),
                  DataType = Numeric, DataLength = 8
          }),
          new KeyValuePair<int, Field> (2566, new Time () {
                  Label="Cash Letter Creation Time",
                  ValidationCriteria = ValidationCriteria.Required, 
                  DataType = Numeric, DataLength = 4
          }),
          new KeyValuePair<int, Field> (2567, new Field () {
                  Label="Cash Letter Record Type Indicator",
                  ValidationCriteria = ValidationCriteria.Required,
                  Default = "I",
                  Validator = IsValid_RecordType, 
                  DataType = Alpha, DataLength = 1
          }),
          new KeyValuePair<int, Field> (2568, new Field () {
                  Label="Cash Letter Documentation Type Indicator",
                  ValidationCriteria = ValidationCriteria.Required, 
                  Default = "G",
                  Validator = IsValid_CashLetterDocumentationType, 
                  DataType = AlphaNumeric, DataLength = 1
          }),
          new KeyValuePair<int, Field> (2569, new Field () {
                  Label="Cash Letter ID",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = AlphaNumeric, DataLength = 8
          }),
          new KeyValuePair<int, Field> (2570, new Field () {
                  Label="Originator Contact Name",
                  ValidationCriteria = ValidationCriteria.Required,
                  IsWarning = true,
                  DataType = Blank, DataLength = 14
          }),
          new KeyValuePair<int, Field> (2571, new Field () {
                  Label="Originator Contact Phone Number",
                  ValidationCriteria = ValidationCriteria.Required,
                  IsWarning = true,
                  DataType = Blank, DataLength = 10
          }),
          new KeyValuePair<int, Field> (2572, new Field () {
                  Label="Fed Work Type",
                  ValidationCriteria = ValidationCriteria.Required,
                  IsWarning = true,
                  DataType = Blank, DataLength = 1
          }),
          new KeyValuePair<int, Field> (2575, new Field () {
                  Label="Returns Indicator",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  DataType = Alpha, DataLength = 1
          }),
          new KeyValuePair<int, Field> (2573, new Field () {
                  Label="User Field",
                  ValidationCriteria = ValidationCriteria.Required,
                  IsWarning = true,
                  DataType = Blank, DataLength = 1
          }),	    		
          new KeyValuePair<int, Field> (2574, new Field () {
                  Label="Reserved",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Blank, DataLength = 1
          })
        }
      };
      // Fills a generated cash letter header from the first bundle in this cash letter whose
      // header was read: business date, collection type and both routing numbers. If every bundle
      // header was generated those four values stay as they were, while creation date and time are
      // still stamped.
      recordData.OnGenerate = (rec) => {
        // Direct cast as in record 01's callback: a non-Record10 here throws InvalidCastException.
        Record10 r = (Record10)rec;
        foreach (var b in rec.Parent.Components) {
          var bundle = b as x9Bundle;
          // Record 20's OnGenerate copies its destination from this cash letter when the cash
          // letter header was read; skipping generated bundle headers keeps the two callbacks from
          // passing generated values back and forth.
          if (bundle != null && !bundle.Header.IsGenerated) {
            r.BusinessDate = bundle.BusinessDate;
            r.CollectionType = bundle.CollectionType;
            // The bundle's destination and ECE routing numbers become the cash letter's, matching
            // the rules below that compare record 10 and record 20 routing numbers with record 01.
            r.DestinationRoutingNumber = bundle.DestinationRoutingNumber;
            r.ECEInstitutionRoutingNumber = bundle.ECERoutingNumber;
            // First read bundle wins; later bundles never overwrite it.
            break;
          }
        }
                // Single clock read shared by both stamps, as in record 01, so date and time stay
                // consistent.
                var now = DateTime.Now;
                r.CreationDate = now;
                r.CreationTime = now;
      };
      // Record 10 widths also sum to 80 (2+2+9+9+8+8+4+1+1+8+14+10+1+1+1+1). The Returns Indicator
      // (2575) only has the Alpha format and RequiredIfPresent; which value it must hold depends
      // on the collection type and is enforced by two rule expressions below: blank when the type
      // is 1, R when it is 3.
      var record10 = recordData;



      // ----------- Record 20 -----------“Bundle Header Record”
      recordData = new StaticRecordData {
        RecordNumber = 20,
        RecordValidation = ValidationCriteria.Required,
        Type = typeof (Record20),
        ValidParents = new List<string> { "x9Bundle" },
        FieldDescriptors = new List<KeyValuePair<int, Field>> {
          new KeyValuePair<int, Field> (5120, new Field () {
                  Label="Record Type",
                  ValidationCriteria = ValidationCriteria.Required, 
                  DataType = Numeric, DataLength = 2
          }),
          new KeyValuePair<int, Field> (5121, new Number () {
                  Label="Collection Type Indicator",
                  ValidationCriteria = ValidationCriteria.Required,
                  Validator = IsValid_CollectionType, 
                  DataType = Numeric, DataLength = 2
          }),
          new KeyValuePair<int, Field> (5122, new RoutingNumber () {
                  Label="Destination Routing Number",
                  ValidationCriteria = ValidationCriteria.Required, 
                  Style = RoutingNumberStyle.CPOORSNNN,
                  DataType = Numeric, DataLength = 9
          }),
          new KeyValuePair<int, Field> (5123, new RoutingNumber () {
                  Label="ECE Institution Routing Number",
                  ValidationCriteria = ValidationCriteria.Required, 
                  Style = RoutingNumberStyle.TTTTAAAAC | RoutingNumberStyle.CPOORSNNN,
                  DataType = NumericBlankSpecialMICR, DataLength = 9
          }),
          new KeyValuePair<int, Field> (5124, new Date () {
                  Label="Bundle Business Date",
                  ValidationCriteria = ValidationCriteria.Required,
                  Minimum = new DateTime (2000,1,1),
                  DataType = Numeric, DataLength = 8
          }),
          new KeyValuePair<int, Field> (5125, new Date () {
                  Label="Bundle Creation Date",
                  ValidationCriteria = ValidationCriteria.Required,
                  Minimum = new DateTime (2000,1,1),
                  DataType = Numeric, DataLength = 8
          }),
          new KeyValuePair<int, Field> (5126, new Field () {
                  Label="Bundle ID",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  DataType = AlphaNumeric, DataLength = 10
          }),
          new KeyValuePair<int, Field> (5127, new Number () {
                  Label="Bundle Sequence Number",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  IsWarning = true,
                  DataType = NumericBlank, DataLength = 4
          }),
          new KeyValuePair<int, Field> (5128, new Field () {
                  Label="Cycle Number",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  DataType = AlphaNumeric, DataLength = 2
          }),	    		
          new KeyValuePair<int, Field> (5129, new RoutingNumber () {
                  Label="Reserved",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Blank, DataLength = 9
          }),
          new KeyValuePair<int, Field> (5131, new Field () {
                  Label="User Field",
                  ValidationCriteria = ValidationCriteria.Required,
                  IsWarning = true,
                  DataType = Blank, DataLength = 5
          }),
          new KeyValuePair<int, Field> (5132, new Field () {
                  Label="Reserved",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Blank, DataLength = 12
          })
        }
      };
      // Builds a generated bundle header from its surroundings: the destination routing number
      // from a read cash letter header, else from a read file header; business date, ECE routing
      // number and cycle number from the first check view found under a forward item; and the
      // collection type from a count of forward items against return items.
      recordData.OnGenerate = (rec) => {
        var r = (Record20)rec;
        // Direct cast: record 20 allows only x9Bundle as parent. bundle.CashLetter and bundle.File
        // are then dereferenced with no null test, so the bundle has to be attached to both before
        // this callback runs.
        var bundle = (x9Bundle)r.Parent;
        var debits = 0;
        var credits = 0;
        var start = true;
        // Read headers take priority over generated ones; when both the cash letter header and the
        // file header were generated, DestinationRoutingNumber is left unchanged.
        if (!bundle.CashLetter.Header.IsGenerated) {
          r.DestinationRoutingNumber =
            bundle.CashLetter.DestinationRoutingNumber;
        }
        else if (!bundle.File.Header.IsGenerated) {
          r.DestinationRoutingNumber = bundle.File.DestinationRoutingNumber;
        }
        // One pass both counts items and picks the check view that supplies header values.
        // Components that are neither forward nor return items, such as the bundle's own 20 and 70
        // records or credit items, count toward neither side.
        foreach (var item in bundle.Components) {
          if (item is x9ForwardItem) {
            // start stays true until a forward item actually contains a check view, so a first
            // forward item without one does not end the search; the next forward item is tried.
            if (start == true) {
              // A forward item's Components hold its records 25 to 28 as well as check views; the
              // as-cast passes over the records.
              foreach (var c in item.Components) {
                var checkinfo = c as x9CheckView;
                if (checkinfo != null) {
                  // These three values match the rule expressions below that require record 52's
                  // bundle business date, ECE routing number and cycle number to equal record
                  // 20's.
                  r.BusinessDate = checkinfo.Data.BundleBusinessDate;
                  r.ECEInstitutionRoutingNumber =
                    checkinfo.Data.ECEInstitutionRoutingNumber;
                  r.CycleNumber = checkinfo.Data.CycleNumber;
                  start = false;
                  break;
                }
              }
            }
            // Counted for every forward item, including the one that supplied the header values.
            debits++;
          }
          else if (item is x9ReturnItem) {
            // Return items are counted as credits; credit items themselves are not counted on
            // either side.
            credits++;
          }
        }
        // Only a date is stamped, since the bundle layout has a creation date but no creation time
        // field.
        r.CreationDate = DateTime.Now;
        // Example: 5 forward and 2 return items give 5 >= 2, so 1; 1 forward and 4 return give 3.
        // A tie, including an empty bundle at 0 and 0, gives 1. Either result passes
        // IsValid_CollectionType, and the rule list then allows only record 25 under 1 and only
        // record 31 under 3.
        r.CollectionType = debits >= credits ? 1 : 3;
      };
      // Record 20 widths sum to 80 (2+2+9+9+8+8+10+4+2+9+5+12). Keys skip 5130, so the User Field
      // is 5131. The Reserved field at 5129 is declared as a RoutingNumber but has the Blank
      // format and no Style, so it holds nine spaces.
      var record20 = recordData;



      // ----------- Record 25 -----------“MICR Data Record”
      recordData = new StaticRecordData {
        RecordNumber = 25,
        RecordValidation = ValidationCriteria.Required,
        Type = typeof (Record25),
        ValidParents = new List<string> {
          "x9ForwardItem",
          "x9CreditItem_25"
        },
        FieldDescriptors = new List<KeyValuePair<int, Field>> {
          new KeyValuePair<int, Field> (6400, new Field () {
                  Label="Record Type",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Numeric, DataLength = 2
          }),
          new KeyValuePair<int, Field> (6401, new Field () {
                  Label="Auxiliary On-Us",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent, 
                  DataType = NumericBlankSpecialMICR, DataLength = 15
          }),
          new KeyValuePair<int, Field> (6402, new Number () {
                  Label="External Processing Code",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  DataType = NumericSpecial, DataLength = 1
          }),
          new KeyValuePair<int, Field> (6403, new RoutingNumber () {
                  Label="Payor Bank Routing Number",
                  ValidationCriteria = ValidationCriteria.Required,
                  Style = RoutingNumberStyle.TTTTAAAAC,
                  CheckDigitField = 6404, BelongsToItem = true,
                  DataType = NumericBlankSpecialMICR, DataLength = 8
          }),
          new KeyValuePair<int, Field> (6404, new Number () {
                  Label="Payor Bank Routing Number Check Digit",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Numeric, DataLength = 1
          }),
          new KeyValuePair<int, Field> (6405, new Field () {
                  Label="On-Us",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  DataType = NumericBlankSpecialMICROnUs, DataLength = 20
          }),
          new KeyValuePair<int, Field> (6406, new Amount () {
                  Label="Item Amount",
                  ValidationCriteria = ValidationCriteria.Required,
                  Code = ampCode.AmountMismatch,
                  DataType = Numeric, DataLength = 10
          }),
          new KeyValuePair<int, Field> (6407, new Field () {
                  Label="ECE Institution Item Sequence Number",
                  JustificationFieldType = JustificationFieldType.ItemSequenceNumber,
                                ValidationCriteria = ValidationCriteria.Required,
                  DataType = NumericBlank, DataLength = 15
          }),
          new KeyValuePair<int, Field> (6408, new Field () {
                  Label="Documentation Type Indicator",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Blank, DataLength = 1
          }),
          new KeyValuePair<int, Field> (6409, new Field () {
                  Label="Return Acceptance Indicator",
                  ValidationCriteria = ValidationCriteria.Required,
                  IsWarning = true,
                  DataType = Blank, DataLength = 1
          }),
          new KeyValuePair<int, Field> (6410, new Number () {
                  Label="MICR Valid Indicator",
                  ValidationCriteria = ValidationCriteria.Required, 
                  IsWarning = true,
                  DataType = Blank, DataLength = 1
          }),
          new KeyValuePair<int, Field> (6411, new Field () {
                  Label="BOFD Indicator",
                  ValidationCriteria = ValidationCriteria.Required,
                  Default = "U", IsWarning = true,
                  Validator = IsValid_BOFDIndicator, 
                  DataType = Alpha, DataLength = 1
          }),
          new KeyValuePair<int, Field> (6412, new Number () {
                  Label="Check Detail Record Addendum Count",
                  ValidationCriteria = ValidationCriteria.Required, 
                  IsWarning = true,
                  Code = ampCode.AddendumCountMismatch,
                  DataType = Numeric, DataLength = 2
          }),
          new KeyValuePair<int, Field> (6413, new Field () {
                  Label="Correction Indicator",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  Validator = IsValid_CorrectionIndicator1, 
                  DataType = Numeric, DataLength = 1
          }),
          new KeyValuePair<int, Field> (6414, new Field () {
                  Label="Archive Type Indicator",
                  ValidationCriteria = ValidationCriteria.Required,
                  IsWarning = true,
                  DataType = Blank, DataLength = 1
          })
        }
      };
      // Copies the ECE item sequence number from the first check view under the same item.
      // rec.Parent is the forward item or credit item, the only parents record 25 allows, and its
      // Components hold that check view alongside the item's records.
      recordData.OnGenerate = (rec) => {
        var r = (Record25)rec;
        foreach (var c in rec.Parent.Components) {
          var checkinfo = c as x9CheckView;
          if (checkinfo != null) {
            // The rule list separately checks record 52's ECE sequence number against
            // item.SequenceNumber, so this copy ties record 25's number to the same check view.
            r.ECEItemSequenceNumber =
              checkinfo.Data.ECEInstitutionItemSequenceNumber;
            // First check view wins; an item with none leaves the sequence number unchanged.
            break;
          }
        }
        // Only under a forward item is the amount set to zero; under a credit item the amount
        // already held is kept.
        if (r.Parent is x9ForwardItem) {
          r.Amount = (x9Amount)0m;
        }
      };
      // Record 25 widths sum to 80 (2+15+1+8+1+20+10+15+1+1+1+1+2+1+1). The payor routing number
      // is an eight-position body (6403) linked through CheckDigitField to a one-digit check digit
      // (6404). Item Amount is 6406, one of the two field numbers the object OnModify handlers
      // watch. Its ten digits reach 9,999,999,999, but a rule below caps non-credit amounts at
      // 2,500,000,000, shown as $25,000,000.00, so amounts are in hundredths.
      var record25 = recordData;



      // ----------- Record 26 -----------“Check Detail Addendum A Record”
      recordData = new StaticRecordData {
        RecordNumber = 26,
        RecordValidation = ValidationCriteria.Required,
        Type = typeof (Record26),
        ValidParents = new List<string> { "x9ForwardItem" },
        FieldDescriptors = new List<KeyValuePair<int, Field>> {
          new KeyValuePair<int, Field> (6656, new Field () {
                  Label="Record Type",
                  ValidationCriteria = ValidationCriteria.Required, 
                  DataType = Numeric, DataLength = 2
          }),
          new KeyValuePair<int, Field> (6657, new Number () {
                  Label="Check Detail Addendum A Record Number",
                  ValidationCriteria = ValidationCriteria.Required, 
                  Validator = IsValid_1,
                  DataType = Numeric, DataLength = 1
          }),
          new KeyValuePair<int, Field> (6658, new RoutingNumber () {
                  Label="Return Location Routing Number",
                  ValidationCriteria = ValidationCriteria.Required, 
                  Style = RoutingNumberStyle.TTTTT_FFF, BelongsToItem = true,
                  DataType = NumericBlankSpecialMICR, DataLength = 9
          }),
          new KeyValuePair<int, Field> (6659, new Date () {
                  Label="BOFD / Endorsement Business Date",
                  ValidationCriteria = ValidationCriteria.Required, 
                  IsWarning = true, 
                  Minimum = new DateTime (2000,1,1),
                  DataType = Numeric, DataLength = 8
          }),
          new KeyValuePair<int, Field> (6660, new Field () {
                  Label="BOFD Item Sequence Number",
                  ValidationCriteria = ValidationCriteria.Required,
                  IsWarning = true,
                  JustificationFieldType = JustificationFieldType.ItemSequenceNumber, 
                  DataType = NumericBlank, DataLength = 15
          }),
          new KeyValuePair<int, Field> (6661, new Field () {
                  Label="Deposit Account Number at BOFD",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                                JustificationFieldType = JustificationFieldType.DepositAccountNumber,
                  DataType = NumericBlankSpecialMICR, DataLength = 18
          }),
          new KeyValuePair<int, Field> (6662, new Field () {
                  Label="BOFD Deposit Branch",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  DataType = NumericBlank, DataLength = 5
          }),
          new KeyValuePair<int, Field> (6663, new Field () {
                  Label="Payee Name",
                  ValidationCriteria = ValidationCriteria.Required,
                  IsWarning = true,
                  DataType = Blank, DataLength = 15
          }),
          new KeyValuePair<int, Field> (6664, new Field () {
                  Label="Truncation Indicator",
                  ValidationCriteria = ValidationCriteria.Required,
                  Default = "N",
                  Validator = IsValid_YN,
                  DataType = Alpha, DataLength = 1
          }),
          new KeyValuePair<int, Field> (6665, new Field () {
                  Label="BOFD Conversion Indicator",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  Validator = IsValid_ConversionIndicator,
                  DataType = AlphaNumeric, DataLength = 1
          }),
          new KeyValuePair<int, Field> (6666, new Field () {
                  Label="BOFD Correction Indicator",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  Validator = IsValid_CorrectionIndicator2, 
                  DataType = Numeric, DataLength = 1
          }),
          new KeyValuePair<int, Field> (6668, new Field () {
                  Label="User Field",
                  ValidationCriteria = ValidationCriteria.Required,
                  IsWarning = true,
                  DataType = Blank, DataLength = 1
          }),
          new KeyValuePair<int, Field> (6669, new Field () {
                  Label="Reserved",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Blank, DataLength = 3
          })
        }
      };
      // Record 26 widths sum to 80 (2+1+9+8+15+18+5+15+1+1+1+1+3); keys skip 6667. The Truncation
      // Indicator defaults to N. Two rules below work on item.TruncatorCount: a Y is flagged when
      // the count is above 1, and a count of 0 is flagged too, so a valid item carries exactly one
      // truncation Y across its records.
      var record26 = recordData;



      // ----------- Record 27 -----------
      recordData = new StaticRecordData {
        RecordNumber = 27,
        RecordValidation = ValidationCriteria.Required,
        Type = typeof (Record27),
        ValidParents = new List<string> { "x9ForwardItem" },
        FieldDescriptors = new List<KeyValuePair<int, Field>> {
          new KeyValuePair<int, Field> (6912, new Field () {
                  Label="Record Type",
                  ValidationCriteria = ValidationCriteria.Required, 
                  DataType = Numeric, DataLength = 2
          }),
          new KeyValuePair<int, Field> (6913, new Number () {
                  Label="Variable Size Record Indicator",
                  Default = "1",
                  ValidationCriteria = ValidationCriteria.None,
                  DataType = Numeric, DataLength = 1
          }),
          new KeyValuePair<int, Field> (6914, new Field () {
                  Label="Microfilm Archive Sequence Number",
                  ValidationCriteria = ValidationCriteria.None,
                  DataType = NumericBlank, DataLength = 15
          }),
          new KeyValuePair<int, Field> (6922, new Number () {
                  Label="Length Of Image Archive Locator",
                  ValidationCriteria = ValidationCriteria.None,
                  DataType = Numeric, DataLength = 4
          }),
          new KeyValuePair<int, Field> (6928, new VariableString () {
                  Label="Image Archive Locator",
                  ValidationCriteria = ValidationCriteria.None, 
                  IndexOfLengthField = 6922,
                  DataType = AlphaNumericSpecial
          }),
          new KeyValuePair<int, Field> (6919, new Field () {
                  Label="Description",
                  ValidationCriteria = ValidationCriteria.None, 
                  DataType = AlphaNumericSpecial, DataLength = 15
          }),
          new KeyValuePair<int, Field> (6917, new Field () {
                  Label="User Field",
                  ValidationCriteria = ValidationCriteria.None, 
                  DataType = AlphaNumericSpecial, DataLength = 4
          }),
          new KeyValuePair<int, Field> (6918, new Field () {
                  Label="Reserved",
                  ValidationCriteria = ValidationCriteria.None, 
                  DataType = Blank, DataLength = 5
          })
        }
      };
      // A variable-size layout: the Image Archive Locator (6928) has no DataLength and takes its
      // length from field 6922 through IndexOfLengthField, so the record is 46 fixed positions
      // (2+1+15+4+15+4+5) plus that length. Every field is ValidationCriteria.None, and keys run
      // out of order (6928 before 6919 and 6917).
      var record27 = recordData;



      // ----------- Record 28 -----------“Check Detail Addendum C Record”
      recordData = new StaticRecordData {
        RecordNumber = 28,
        RecordValidation = ValidationCriteria.Required,
        Type = typeof (Record28),
        ValidParents = new List<string> { "x9ForwardItem" },
        FieldDescriptors = new List<KeyValuePair<int, Field>> {
          new KeyValuePair<int, Field> (7168, new Field () {
                  Label="Record Type",
                  ValidationCriteria = ValidationCriteria.Required, 
                  DataType = Numeric, DataLength = 2
          }),
          new KeyValuePair<int, Field> (7169, new Number () {
                  Label="Check Detail Addendum C Record Number",
                  ValidationCriteria = ValidationCriteria.Required,
                  Code = ampCode.SequenceNumberNotSequential,
                  IsWarning = true,
                  DataType = Numeric, DataLength = 2
          }),
          new KeyValuePair<int, Field> (7170, new RoutingNumber () {
                  Label="Endorsing Bank Routing Number",
                  ValidationCriteria = ValidationCriteria.Required,
                  Style = RoutingNumberStyle.TTTTAAAAC, BelongsToItem = true,
                  DataType = NumericBlankSpecialMICR, DataLength = 9
          }),
          new KeyValuePair<int, Field> (7171, new Date () {
                  Label="BOFD / Endorsing Bank Endorsement Date",
                  ValidationCriteria = ValidationCriteria.Required,
                  Minimum = new DateTime(2000,1,1),
                  DataType = Numeric, DataLength = 8
          }),
          new KeyValuePair<int, Field> (7172, new Field () {
                  Label="Endorsing Bank Item Sequence Number",
                  ValidationCriteria = ValidationCriteria.Required,
                  JustificationFieldType = JustificationFieldType.ItemSequenceNumber,
                  DataType = NumericBlank, DataLength = 15
          }),
          new KeyValuePair<int, Field> (7173, new Field () {
                  Label="Truncation Indicator",
                  ValidationCriteria = ValidationCriteria.Required,
                  Default = "N",
                  Validator = IsValid_YN,
                  DataType = Alpha, DataLength = 1
          }),
          new KeyValuePair<int, Field> (7174, new Field () {
                  Label="Endorsing Bank Conversion Indicator",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  Validator = IsValid_ConversionIndicator,
                  DataType = AlphaNumeric, DataLength = 1
          }),
          new KeyValuePair<int, Field> (7175, new Field () {
                  Label="Endorsing Bank Correction Indicator",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  Validator = IsValid_CorrectionIndicator2, 
                  DataType = Numeric, DataLength = 1
          }),
          new KeyValuePair<int, Field> (7176, new Field () {
                  Label="Return Reason",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  IsWarning = true,
                  DataType = Blank, DataLength = 1
          }),
          new KeyValuePair<int, Field> (7180, new Field () {
                  Label="User Field",
                  ValidationCriteria = ValidationCriteria.Required,
                  IsWarning = true,
                  DataType = Blank, DataLength = 19
          }),
          new KeyValuePair<int, Field> (7178, new Field () {
                  Label="Endorsing Bank Identifier",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  Validator = IsValid_0to1,
                  DataType = AlphaNumeric, DataLength = 1
          }),
          new KeyValuePair<int, Field> (7181, new Field () {
                  Label="Reserved",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Blank, DataLength = 20
          })
        }
      };
      // Record 28 widths sum to 80 (2+2+9+8+15+1+1+1+1+19+1+20); list order puts 7180 before 7178.
      // Its Return Reason is Blank-typed. The record number carries SequenceNumberNotSequential as
      // a warning. Rules below tie the latest endorsement date to record 10's business date and,
      // unless the nine-position routing number's substring(6, 3) is 003, its sequence number to
      // record 25's.
      var record28 = recordData;



      // ----------- Record 31 -----------“Return Record”
      recordData = new StaticRecordData {
        RecordNumber = 31,
        RecordValidation = ValidationCriteria.Required,
        Type = typeof (Record31),
        ValidParents = new List<string> { "x9ReturnItem" },
        FieldDescriptors = new List<KeyValuePair<int, Field>> {
          new KeyValuePair<int, Field> (7936, new Field () {
                  Label="Record Type",
                  ValidationCriteria = ValidationCriteria.Required, 
                  DataType = Numeric, DataLength = 2
          }),
          new KeyValuePair<int, Field> (7937, new RoutingNumber () {
                  Label="Payor Bank Routing Number",
                  ValidationCriteria = ValidationCriteria.Required, 
                  Style = RoutingNumberStyle.TTTTAAAAC,
                  CheckDigitField = 7938, BelongsToItem = true,
                  DataType = NumericBlankSpecialMICR, DataLength = 8
          }),
          new KeyValuePair<int, Field> (7938, new Number () {
                  Label="Payor Bank Routing Number Check Digit",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Numeric, DataLength = 1
          }),
          new KeyValuePair<int, Field> (7939, new Field () {
                  Label="On-Us",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  DataType = NumericBlankSpecialMICROnUs, DataLength = 20
          }),
          new KeyValuePair<int, Field> (7940, new Amount () {
                  Label="Item Amount",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Numeric, DataLength = 10
          }),
          new KeyValuePair<int, Field> (7941, new Field () {
                  Label="Return Reason",
                  ValidationCriteria = ValidationCriteria.Required,
                  Validator = IsValid_ReturnReason,
                  DataType = AlphaNumeric, DataLength = 1
          }),
          new KeyValuePair<int, Field> (7942, new Number () {
                  Label="Return Record Addendum Count",
                  ValidationCriteria = ValidationCriteria.Required, 
                  IsWarning = true,
                  Code = ampCode.AddendumCountMismatch,
                  DataType = Numeric, DataLength = 2
          }),
          new KeyValuePair<int, Field> (7943, new Field () {
                  Label="Return Documentation Type Indicator",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Blank, DataLength = 1
          }),
          new KeyValuePair<int, Field> (7944, new Date () {
                  Label="Forward Bundle Date",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent, 
                  Minimum = new DateTime(2000,1,1),
                  DataType = Numeric, DataLength = 8
          }),
          new KeyValuePair<int, Field> (7945, new Field () {
                  Label="ECE Institution Item Sequence Number",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  JustificationFieldType = JustificationFieldType.ItemSequenceNumber,
                  DataType = NumericBlank, DataLength = 15
          }),
          new KeyValuePair<int, Field> (7946, new Number () {
                  Label="External Processing Code",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  DataType = NumericSpecial, DataLength = 1
          }),
          new KeyValuePair<int, Field> (7947, new Number () {
                  Label="Return Notification Indicator",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  Validator = IsValid_ReturnNotificationIndicator,
                  DataType = Numeric, DataLength = 1
          }),
          new KeyValuePair<int, Field> (7948, new Field () {
                  Label="Return Archive Type Indicator",
                  ValidationCriteria = ValidationCriteria.Required,
                  IsWarning = true,
                  DataType = Blank, DataLength = 1
          }),
          new KeyValuePair<int, Field> (7951, new Number () {
                  Label="Number Of Times Returned",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  IsWarning = true,
                  Validator = IsValid_1,
                  DataType = AlphaNumeric, DataLength = 1
          }),
          new KeyValuePair<int, Field> (7949, new Field () {
                  Label="Reserved",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Blank, DataLength = 8
          })
        }
      };
      // Record 31 widths sum to 80 (2+8+1+20+10+1+2+1+8+15+1+1+1+1+8). As in record 25, the payor
      // routing number is an eight-position body plus a separate check digit (7938). Item Amount
      // is 7940, the second field number the OnModify handlers watch. Number Of Times Returned is
      // a Number with the AlphaNumeric format and the IsValid_1 validator.
      var record31 = recordData;



      // ----------- Record 32 -----------“Return Addendum A Record”
      recordData = new StaticRecordData {
        RecordNumber = 32,
        RecordValidation = ValidationCriteria.Required,
        Type = typeof (Record32),
        ValidParents = new List<string> { "x9ReturnItem" },
        FieldDescriptors = new List<KeyValuePair<int, Field>> {
          new KeyValuePair<int, Field> (8192, new Field () {
                  Label="Record Type",
                  ValidationCriteria = ValidationCriteria.Required, 
                  DataType = Numeric, DataLength = 2
          }),
          new KeyValuePair<int, Field> (8193, new Number () {
                  Label="Return Addendum A Record Number",
                  ValidationCriteria = ValidationCriteria.Required, 
                  Validator = IsValid_1,
                  DataType = Numeric, DataLength = 1
          }),
          new KeyValuePair<int, Field> (8194, new RoutingNumber () {
                  Label="Return Location Routing Number",
                  ValidationCriteria = ValidationCriteria.Required, 
                  Style = RoutingNumberStyle.TTTTT_FFF, BelongsToItem = true,
                  DataType = NumericBlankSpecialMICR, DataLength = 9
          }),
          new KeyValuePair<int, Field> (8195, new Date () {
                  Label="BOFD / Endorsement Business Date",
                  ValidationCriteria = ValidationCriteria.Required,
                  Minimum = new DateTime(2000,1,1),
                  DataType = NumericSpecial, DataLength = 8
          }),
          new KeyValuePair<int, Field> (8196, new Field () {
                  Label="BOFD Item Sequence Number",
                  ValidationCriteria = ValidationCriteria.Required,
                  JustificationFieldType = JustificationFieldType.ItemSequenceNumber,
                  DataType = NumericBlank, DataLength = 15
          }),
          new KeyValuePair<int, Field> (8197, new Field () {
                  Label="Deposit Account Number at BOFD",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                                JustificationFieldType = JustificationFieldType.DepositAccountNumber,
                  DataType = NumericBlankSpecialMICR, DataLength = 18
          }),
          new KeyValuePair<int, Field> (8198, new Field () {
                  Label="BOFD Deposit Branch",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  DataType = NumericBlank, DataLength = 5
          }),
          new KeyValuePair<int, Field> (8199, new Field () {
                  Label="Payee Name",
                  ValidationCriteria = ValidationCriteria.Required,
                  IsWarning = true,
                  DataType = Blank, DataLength = 15
          }),
          new KeyValuePair<int, Field> (8200, new Field () {
                  Label="Truncation Indicator",
                  ValidationCriteria = ValidationCriteria.Required,
                  Default = "N",
                  Validator = IsValid_YN,
                  DataType = Alpha, DataLength = 1
          }),
          new KeyValuePair<int, Field> (8201, new Field () {
                  Label="BOFD Conversion Indicator",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  IsWarning = true,
                  Validator = IsValid_ConversionIndicator_UCD,
                  DataType = AlphaNumeric, DataLength = 1
          }),
          new KeyValuePair<int, Field> (8202, new Field () {
                  Label="BOFD Correction Indicator",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  IsWarning = true,
                  Validator = IsValid_0to4,
                  DataType = Numeric, DataLength = 1
          }),
          new KeyValuePair<int, Field> (8204, new Field () {
                  Label="User Field",
                  ValidationCriteria = ValidationCriteria.Required,
                  IsWarning = true,
                  DataType = Blank, DataLength = 1
          }),
          new KeyValuePair<int, Field> (8205, new Field () {
                  Label="Reserved",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Blank, DataLength = 3
          })
        }
      };
      // Same widths as record 26, summing to 80, but the business date uses NumericSpecial instead
      // of Numeric, and the conversion and correction indicators use the wider
      // IsValid_ConversionIndicator_UCD and IsValid_0to4 sets, both marked IsWarning.
      var record32 = recordData;



      // ----------- Record 33 -----------
      recordData = new StaticRecordData {
        RecordNumber = 33,
        RecordValidation = ValidationCriteria.Required,
        Type = typeof (Record33),
        ValidParents = new List<string> { "x9ReturnItem" },
        FieldDescriptors = new List<KeyValuePair<int, Field>> {
          new KeyValuePair<int, Field> (8448, new Field () {
                  Label="Record Type",
                  ValidationCriteria = ValidationCriteria.Required, 
                  DataType = Numeric, DataLength = 2
          }),
          new KeyValuePair<int, Field> (8449, new Field () {
                  Label="Payor Bank Name",
                  ValidationCriteria = ValidationCriteria.Required, 
                  IsWarning = true,
                  DataType = Blank, DataLength = 18
          }),
          new KeyValuePair<int, Field> (8450, new Field () {
                  Label="Auxiliary On-Us",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  DataType = NumericBlankSpecialMICR, DataLength = 15
          }),
          new KeyValuePair<int, Field> (8451, new Field () {
                  Label="Payor Bank Item Sequence Number",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  JustificationFieldType = JustificationFieldType.ItemSequenceNumber,
                  IsWarning = true,
                  DataType = NumericBlank, DataLength = 15
          }),
          new KeyValuePair<int, Field> (8452, new Date () {
                  Label="Payor Bank Business Date",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent, 
                  Minimum = new DateTime(2000,1,1),
                  DataType = Numeric, DataLength = 8
          }),
          new KeyValuePair<int, Field> (8453, new Field () {
                  Label="Payor Account Name",
                  ValidationCriteria = ValidationCriteria.Required,
                  IsWarning = true,
                  DataType = Blank, DataLength = 22
          })
        }
      };
      // Six fixed fields summing to 80 (2+18+15+15+8+22); both name fields are Blank-typed
      // warnings, and only the business date is a Date field.
      var record33 = recordData;



      // ----------- Record 34 -----------
      recordData = new StaticRecordData {
        RecordNumber = 34,
        RecordValidation = ValidationCriteria.Required,
        Type = typeof (Record34),
        ValidParents = new List<string> { "x9ReturnItem" },
        FieldDescriptors = new List<KeyValuePair<int, Field>> {
          new KeyValuePair<int, Field> (8704, new Field () {
                  Label="Record Type",
                  ValidationCriteria = ValidationCriteria.Required, 
                  DataType = Numeric, DataLength = 2
          }),
          new KeyValuePair<int, Field> (8705, new Number () {
                  Label="Variable Size Record Indicator",
                  Default = "1",
                  ValidationCriteria = ValidationCriteria.None,
                  Validator = IsValid_1,
                  DataType = Numeric, DataLength = 1
          }),
          new KeyValuePair<int, Field> (8706, new Field () {
                  Label="Microfilm Archive Sequence Number",
                  ValidationCriteria = ValidationCriteria.None,
                  DataType = NumericBlank, DataLength = 15
          }),
          new KeyValuePair<int, Field> (8714, new Number () {
                  Label="Length Of Image Archive Locator",
                  Default = "0",
                  ValidationCriteria = ValidationCriteria.None,
                  DataType = Numeric, DataLength = 4
          }),
          new KeyValuePair<int, Field> (8720, new VariableString () {
                  Label="Image Archive Locator",
                  ValidationCriteria = ValidationCriteria.None, 
                  IndexOfLengthField = 8714,
                  DataType = AlphaNumericSpecial
          }),
          new KeyValuePair<int, Field> (8711, new Field () {
                  Label="Description",
                  ValidationCriteria = ValidationCriteria.None, 
                  DataType = AlphaNumericSpecial, DataLength = 15
          }),
          new KeyValuePair<int, Field> (8709, new Field () {
                  Label="User Field",
                  ValidationCriteria = ValidationCriteria.None, 
                  DataType = AlphaNumericSpecial, DataLength = 4
          }),
          new KeyValuePair<int, Field> (8710, new Field () {
                  Label="Reserved",
                  ValidationCriteria = ValidationCriteria.None, 
                  DataType = Blank, DataLength = 5
          })
        }
      };
      // Mirrors record 27 with keys shifted by (34 − 27) × 256 = 1792: 6912 + 1792 = 8704 and 6922
      // + 1792 = 8714. It is 46 fixed positions plus the locator length read from 8714, which
      // defaults to 0 here, a value that would leave the locator empty.
      var record34 = recordData;



      // ----------- Record 35 -----------“Return Addendum D Record”
      recordData = new StaticRecordData {
        RecordNumber = 35,
        RecordValidation = ValidationCriteria.Required,
        Type = typeof (Record35),
        ValidParents = new List<string> { "x9ReturnItem" },
        FieldDescriptors = new List<KeyValuePair<int, Field>> {
          new KeyValuePair<int, Field> (8960, new Field () {
                  Label="Record Type",
                  ValidationCriteria = ValidationCriteria.Required, 
                  DataType = Numeric, DataLength = 2
          }),
          new KeyValuePair<int, Field> (8961, new Number () {
                  Label="Return Addendum D Record Number",
                  ValidationCriteria = ValidationCriteria.Required,
                  Code = ampCode.SequenceNumberNotSequential,
                  IsWarning = true,
                  DataType = Numeric, DataLength = 2
          }),
          new KeyValuePair<int, Field> (8962, new RoutingNumber () {
                  Label="Endorsing Bank Routing Number",
                  ValidationCriteria = ValidationCriteria.Required,
                  Style = RoutingNumberStyle.TTTTT_FFF, BelongsToItem = true,
                  DataType = NumericBlankSpecialMICR, DataLength = 9
          }),
          new KeyValuePair<int, Field> (8963, new Date () {
                  Label="Endorsing Bank Endorsement Date",
                  ValidationCriteria = ValidationCriteria.Required, 
                  Minimum = new DateTime(2000,1,1),
                  DataType = Numeric, DataLength = 8
          }),
          new KeyValuePair<int, Field> (8964, new Field () {
                  Label="Endorsing Bank Sequence Number",
                  ValidationCriteria = ValidationCriteria.Required,
                  JustificationFieldType = JustificationFieldType.ItemSequenceNumber,
                  DataType = NumericBlank, DataLength = 15
          }),
          new KeyValuePair<int, Field> (8965, new Field () {
                  Label="Truncation Indicator",
                  ValidationCriteria = ValidationCriteria.Required,
                  Default = "N",
                  Validator = IsValid_YN,
                  DataType = Alpha, DataLength = 1
          }),
          new KeyValuePair<int, Field> (8966, new Field () {
                  Label="Endorsing Bank Conversion Indicator",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  Validator = IsValid_ConversionIndicator,
                  DataType = AlphaNumeric, DataLength = 1
          }),
          new KeyValuePair<int, Field> (8967, new Field () {
                  Label="Endorsing Bank Correction Indicator",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  IsWarning = true,
                  Validator = IsValid_0to4,
                  DataType = Numeric, DataLength = 1
          }),
          new KeyValuePair<int, Field> (8968, new Field () {
                  Label="Return Reason",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  DataType = AlphaNumeric, DataLength = 1
          }),
          new KeyValuePair<int, Field> (8972, new Field () {
                  Label="User Field",
                  ValidationCriteria = ValidationCriteria.Required,
                  IsWarning = true,
                  DataType = Blank, DataLength = 19
          }),
          new KeyValuePair<int, Field> (8970, new Field () {
                  Label="Endorsing Bank Identifier",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  Validator = IsValid_0to3,
                  DataType = AlphaNumeric, DataLength = 1
          }),
          new KeyValuePair<int, Field> (8973, new Field () {
                  Label="Reserved",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Blank, DataLength = 20
          })
        }
      };
      // Same widths as record 28, summing to 80. The identifier's own validator allows 0 to 3;
      // rules below narrow every endorsement other than the latest to 0–1 or blank, allow 0–3 or
      // blank on the latest, and require the latest one's Return Reason to equal record 31's.
      var record35 = recordData;



      // ----------- Record 50 -----------
      recordData = new StaticRecordData {
        RecordNumber = 50,
        RecordValidation = ValidationCriteria.Required,
        Type = typeof (Record50),
        ValidParents = new List<string> { "x9CheckView" },
        FieldDescriptors = new List<KeyValuePair<int, Field>> {
          new KeyValuePair<int, Field> (12800, new Field () {
                  Label="Record Type",
                  ValidationCriteria = ValidationCriteria.Required, 
                  DataType = Numeric, DataLength = 2
          }),
          new KeyValuePair<int, Field> (12801, new Number () {
                  Label="Image Indicator",
                  ValidationCriteria = ValidationCriteria.Required,
                  Validator = IsValid_ImageIndicator, 
                  DataType = Numeric, DataLength = 1
          }),
          new KeyValuePair<int, Field> (12802, new RoutingNumber () {
                  Label="Image Creator Routing Number",
                  ValidationCriteria = ValidationCriteria.Required, 
                  Style = RoutingNumberStyle.TTTTAAAAC,
                  DataType = NumericBlankSpecialMICR, DataLength = 9
          }),
          new KeyValuePair<int, Field> (12803, new Date () {
                  Label="Image Creator Date",
                  ValidationCriteria = ValidationCriteria.Required, 
                  Minimum = new DateTime(2000,1,1),
                  DataType = Numeric, DataLength = 8
          }),
          new KeyValuePair<int, Field> (12804, new Field () {
                  Label="Image View Format Indicator",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  Validator = IsValid_0, 
                  DataType = Numeric, DataLength = 2
          }),
          new KeyValuePair<int, Field> (12805, new Field () {
                  Label="Image View Compression Algorithm Identifier",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  Validator = IsValid_CompressionAlgorithm, 
                  DataType = Numeric, DataLength = 2
          }),
          new KeyValuePair<int, Field> (12806, new Number () {
                  Label="Image View Data Size",
                  ValidationCriteria = ValidationCriteria.Required,
                  IsWarning = true,
                  DataType = Blank, DataLength = 7
          }),
          new KeyValuePair<int, Field> (12807, new Number () {
                  Label="View Side Indicator",
                  ValidationCriteria = ValidationCriteria.Required,
                  Validator = IsValid_0to1,
                  DataType = Numeric, DataLength = 1
          }),
          new KeyValuePair<int, Field> (12808, new Field () {
                  Label="View Descriptor",
                  ValidationCriteria = ValidationCriteria.Required,
                  Validator = IsValid_0,
                  DataType = Numeric, DataLength = 2
          }),
          new KeyValuePair<int, Field> (12809, new Number () {
                  Label="Digital Signature Indicator",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent, 
                  Validator = IsValid_0,
                  DataType = Numeric, DataLength = 1
          }),
          new KeyValuePair<int, Field> (12816, new Number () {
                  Label="Digital Signature Method",
                  ValidationCriteria = ValidationCriteria.Required,
                  IsWarning = true,
                  DataType = Blank, DataLength = 2
          }),
          new KeyValuePair<int, Field> (12812, new Field () {
                  Label="Security Key Size",
                  ValidationCriteria = ValidationCriteria.Required,
                  IsWarning = true,
                  DataType = Blank, DataLength = 5
          }),
          new KeyValuePair<int, Field> (12817, new Number () {
                  Label="Start Of Protected Data",
                  ValidationCriteria = ValidationCriteria.Required,
                  IsWarning = true,
                  DataType = Blank, DataLength = 7
          }),
          new KeyValuePair<int, Field> (12818, new Number () {
                  Label="Length Of Protected Data",
                  ValidationCriteria = ValidationCriteria.Required,
                  IsWarning = true,
                  DataType = Blank, DataLength = 7
          }),
          new KeyValuePair<int, Field> (12819, new Number () {
                  Label="Image Recreate Indicator",
                  ValidationCriteria = ValidationCriteria.Required,
                  IsWarning = true,
                  DataType = Blank, DataLength = 1
          }),
          new KeyValuePair<int, Field> (12823, new Field () {
                  Label="User Field",
                  ValidationCriteria = ValidationCriteria.Required,
                  IsWarning = true,
                  DataType = Blank, DataLength = 8
          }),
          new KeyValuePair<int, Field> (12825, new Field () {
                  Label="Image TIFF Variance Indicator",
                  ValidationCriteria = ValidationCriteria.Required,
                  IsWarning = true,
                  DataType = Blank, DataLength = 1
          }),
          new KeyValuePair<int, Field> (12826, new Field () {
                  Label="Override Indicator",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  Validator = IsValid_0, 
                  DataType = AlphaNumeric, DataLength = 1
          }),
          new KeyValuePair<int, Field> (12824, new Field () {
                  Label="Reserved",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Blank, DataLength = 13
          })
        }
      };
      // Record 50 widths sum to 80 (2+1+9+8+2+2+7+1+2+1+2+5+7+7+1+8+1+1+13). Keys run out of
      // order, e.g. 12816 before 12812 and 12826 before 12824. Data size, signature method, key
      // size, protected-data and recreate fields are Blank-typed warnings, so they hold spaces in
      // this format.
      var record50 = recordData;



      // ----------- Record 52 -----------
      recordData = new StaticRecordData {
        RecordNumber = 52,
        RecordValidation = ValidationCriteria.Required,
        Type = typeof (Record52),
        ValidParents = new List<string> { "x9CheckView" },
        FieldDescriptors = new List<KeyValuePair<int, Field>> {
          new KeyValuePair<int, Field> (13312, new Field () {
                  Label="Record Type",
                  ValidationCriteria = ValidationCriteria.Required, 
                  DataType = Numeric, DataLength = 2
          }),
          new KeyValuePair<int, Field> (13313, new RoutingNumber () {
                  Label="ECE Institution Routing Number",
                  ValidationCriteria = ValidationCriteria.Required, 
                  Style = RoutingNumberStyle.TTTTAAAAC | RoutingNumberStyle.CPOORSNNN, BelongsToItem = true,
                  DataType = NumericBlankSpecialMICR, DataLength = 9
          }),
          new KeyValuePair<int, Field> (13314, new Date () {
                  Label="Bundle Business Date",
                  ValidationCriteria = ValidationCriteria.Required, 
                  Minimum = new DateTime (2000, 1, 1),
                  DataType = Numeric, DataLength = 8
          }),
          new KeyValuePair<int, Field> (13315, new Field () {
                  Label="Cycle Number",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  DataType = AlphaNumeric, DataLength = 2
          }),
          new KeyValuePair<int, Field> (13316, new Field () {
                  Label="ECE Institution Item Sequence Number",
                  ValidationCriteria = ValidationCriteria.Required,
                  JustificationFieldType = JustificationFieldType.ItemSequenceNumber,
                  DataType = NumericBlank, DataLength = 15
          }),
          new KeyValuePair<int, Field> (13317, new Field () {
                  Label="Security Originator Name",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Blank, DataLength = 16
          }),
          new KeyValuePair<int, Field> (13318, new Field () {
                  Label="Security Authenticator Name",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Blank, DataLength = 16
          }),
          new KeyValuePair<int, Field> (13319, new Field () {
                  Label="Security Key Name",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Blank, DataLength = 16
          }),
          new KeyValuePair<int, Field> (13320, new Number () {
                  Label="Clipping Origin",
                  ValidationCriteria = ValidationCriteria.Required, 
                  Validator = IsValid_0,
                  DataType = NumericBlank, DataLength = 1
          }),
          new KeyValuePair<int, Field> (13321, new Number () {
                  Label="Clipping Coordinate h1",
                  ValidationCriteria = ValidationCriteria.Required,
                  IsWarning = true, 
                  DataType = Blank, DataLength = 4
          }),
          new KeyValuePair<int, Field> (13322, new Number () {
                  Label="Clipping Coordinate h2",
                  ValidationCriteria = ValidationCriteria.Required,
                  IsWarning = true, 
                  DataType = Blank, DataLength = 4
          }),
          new KeyValuePair<int, Field> (13323, new Number () {
                  Label="Clipping Coordinate v1",
                  ValidationCriteria = ValidationCriteria.Required,
                  IsWarning = true, 
                  DataType = Blank, DataLength = 4
          }),
          new KeyValuePair<int, Field> (13324, new Number () {
                  Label="Clipping Coordinate v2",
                  ValidationCriteria = ValidationCriteria.Required,
                  IsWarning = true, 
                  DataType = Blank, DataLength = 4
          }),
          new KeyValuePair<int, Field> (13325, new Number () {
                  Label="Length of Image Reference Key",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  Validator = IsValid_0, 
                  DataType = Numeric, DataLength = 4
          }),
          new KeyValuePair<int, Field> (13326, new VariableString () {
                  Label="Image Reference Key",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  IndexOfLengthField = 13325, 
                  DataType = AlphaNumericSpecial
          }),
          new KeyValuePair<int, Field> (13327, new Number () {
                  Label="Length of Digital Signature",
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  Validator = IsValid_LengthOfDigitalSignature,
                  DataType = NumericBlank, DataLength = 5
          }),
          new KeyValuePair<int, Field> (13328, new VariableBinary () {
                  Label="Digital Signature", IsReadOnly = true,
                  ValidationCriteria = ValidationCriteria.RequiredIfPresent,
                  IndexOfLengthField = 13327, FileExt = ".sig"
          }),
          new KeyValuePair<int, Field> (13329, new Number () {
                  Label="Length of Image Data",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = NumericBlank,
                  Code = ampCode.ActualImageSize,
                  ZeroCode = ampCode.ImageDataSizeZero,
                  DataLength = 7
          }),
          new KeyValuePair<int, Field> (13330, new VariableBinary () {
                  Label="Image Data", IsReadOnly = true,
                  ValidationCriteria = ValidationCriteria.Required,
                  IndexOfLengthField = 13329, FileExt = ".tif"
          })
        }
      };
      // Fixed fields total 117 positions: 101 up to the last clipping coordinate
      // (2+9+8+2+15+16+16+16+1+4+4+4+4), then length fields of 4, 5 and 7. Three variable parts
      // follow their length fields: Image Reference Key after 13325, Digital Signature after
      // 13327, Image Data after 13329. Both binary parts are read-only. Rules below match its
      // date, ECE routing and cycle number to record 20 and its sequence number to the item's.
      var record52 = recordData;



      // ----------- Record 70 -----------“Bundle Totals Record”
      recordData = new StaticRecordData {
        RecordNumber = 70,
        RecordValidation = ValidationCriteria.Required,
        Type = typeof (Record70),
        ValidParents = new List<string> { "x9Bundle" },
        FieldDescriptors = new List<KeyValuePair<int, Field>> {
          new KeyValuePair<int, Field> (17920, new Field () {
                  Label="Record Type",
                  ValidationCriteria = ValidationCriteria.Required, 
                  DataType = Numeric, DataLength = 2
          }),
          new KeyValuePair<int, Field> (17921, new Number () {
                  Label="Items Within Bundle Count",
                  ValidationCriteria = ValidationCriteria.Required,
                  Code = ampCode.CountMismatch,
                  ZeroCode = ampCode.GreaterThanZero,
                  Maximum = 300,
                  DataType = Numeric, DataLength = 4
          }),
          new KeyValuePair<int, Field> (17922, new Amount () {
                  Label="Bundle Total Amount",
                  ValidationCriteria = ValidationCriteria.Required,
                  Code = ampCode.AmountMismatch,
                  DataType = Numeric, DataLength = 12
          }),
          new KeyValuePair<int, Field> (17923, new Amount () {
                  Label="MICR Valid Total Amount",
                  ValidationCriteria = ValidationCriteria.Required,
                  IsWarning = true,
                  DataType = Blank, DataLength = 12
          }),
          new KeyValuePair<int, Field> (17924, new Number () {
                  Label="Images Within Bundle Count",
                  ValidationCriteria = ValidationCriteria.Required,
                                Code = ampCode.CountMismatch,
                  DataType = Numeric, DataLength = 5
          }),
          new KeyValuePair<int, Field> (17925, new Field () {
                  Label="User Field",
                  ValidationCriteria = ValidationCriteria.Required,
                  IsWarning = true,
                  DataType = Blank, DataLength = 20
          }),
          new KeyValuePair<int, Field> (17926, new Field () {
                  Label="Reserved",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Blank, DataLength = 25
          })
        }
      };
      // Record 70 widths sum to 80 (2+4+12+12+5+20+25). The item count carries CountMismatch,
      // GreaterThanZero for zero and a maximum of 300; the bundle object rules below keep
      // calculated item, amount and image figures alongside these fields.
      var record70 = recordData;



      // ----------- Record 90 -----------“Cash Letter Control Record”
      recordData = new StaticRecordData {
        RecordNumber = 90,
        RecordValidation = ValidationCriteria.Required,
        Type = typeof (Record90),
        ValidParents = new List<string> { "x9CashLetter" },
        FieldDescriptors = new List<KeyValuePair<int, Field>> {
          new KeyValuePair<int, Field> (23040, new Field () {
                  Label="Record Type",
                  ValidationCriteria = ValidationCriteria.Required, 
                  DataType = Numeric, DataLength = 2
          }),
          new KeyValuePair<int, Field> (23041, new Number () {
                  Label="Bundle Count",
                  ValidationCriteria = ValidationCriteria.Required,
                  Code = ampCode.BundleCountMismatch,
                  ZeroCode = ampCode.GreaterThanZero,
                  DataType = Numeric, DataLength = 6
          }),
          new KeyValuePair<int, Field> (23042, new Number () {
                  Label="Items Within Cash Letter Count",
                  ValidationCriteria = ValidationCriteria.Required,
                  Code = ampCode.CountMismatch,
                  ZeroCode = ampCode.GreaterThanZero,
                  Maximum = 40000,
                  DataType = Numeric, DataLength = 8
          }),
          new KeyValuePair<int, Field> (23043, new Amount () {
                  Label="Cash Letter Total Amount",
                  ValidationCriteria = ValidationCriteria.Required,
                  Code = ampCode.AmountMismatch,
                  DataType = Numeric, DataLength = 14
          }),
          new KeyValuePair<int, Field> (23044, new Number () {
                  Label="Images Within Cash Letter Count",
                  ValidationCriteria = ValidationCriteria.Required,
                  Code = ampCode.CountMismatch,
                  DataType = Numeric, DataLength = 9
          }),
          new KeyValuePair<int, Field> (23045, new Field () {
                  Label="ECE Institution Name",
                  ValidationCriteria = ValidationCriteria.Required, 
                  IsWarning = true,
                  DataType = Blank, DataLength = 18
          }),
          new KeyValuePair<int, Field> (23046, new Date () {
                  Label="Settlement Date",
                  ValidationCriteria = ValidationCriteria.Required, 
                  IsWarning = true,
                  DataType = Blank, DataLength = 8
          }),
          new KeyValuePair<int, Field> (23047, new Field () {
                  Label="Reserved",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Blank, DataLength = 15
          })
        }
      };
      // Record 90 widths sum to 80 (2+6+8+14+9+18+8+15). The item count has a maximum of 40000,
      // the same cap as record 99's total item count, and Settlement Date is a Date field with the
      // Blank format.
      var record90 = recordData;



      // ----------- Record 99 -----------“File Control Record”
      recordData = new StaticRecordData {
        RecordNumber = 99,
        RecordValidation = ValidationCriteria.Required,
        Type = typeof (Record99),
        ValidParents = new List<string> { "x9File" },
        FieldDescriptors = new List<KeyValuePair<int, Field>> {
          new KeyValuePair<int, Field> (25344, new Field () {
                  Label="Record Type",
                  ValidationCriteria = ValidationCriteria.Required, 
                  DataType = Numeric, DataLength = 2
          }),
          new KeyValuePair<int, Field> (25345, new Number () {
                  Label="Cash Letter Count",
                  ValidationCriteria = ValidationCriteria.Required,
                  Code = ampCode.CountMismatch,
                  ZeroCode = ampCode.GreaterThanZero,
                  DataType = Numeric, DataLength = 6
          }),
          new KeyValuePair<int, Field> (25346, new Number () {
                  Label="Total Record Count",
                  ValidationCriteria = ValidationCriteria.Required,
                  Code = ampCode.CountMismatch,
                  DataType = Numeric, DataLength = 8
          }),
          new KeyValuePair<int, Field> (25347, new Number () {
                  Label="Total Item Count",
                  ValidationCriteria = ValidationCriteria.Required,
                           Code = ampCode.CountMismatch,
                  ZeroCode = ampCode.GreaterThanZero,
                  Maximum = 40000,
                  DataType = Numeric, DataLength = 8
          }),
          new KeyValuePair<int, Field> (25352, new Amount () {
                  Label="File Total Amount",
                  ValidationCriteria = ValidationCriteria.Required,
                  Code = ampCode.AmountMismatch,
                  DataType = Numeric, DataLength = 16
          }),
          new KeyValuePair<int, Field> (25349, new Field () {
                  Label="Immediate Origin Contact Name",
                  ValidationCriteria = ValidationCriteria.Required,
                  IsWarning = true,
                  DataType = Blank, DataLength = 14
          }),
          new KeyValuePair<int, Field> (25350, new Field () {
                  Label="Immediate Origin Contact Phone Number",
                  ValidationCriteria = ValidationCriteria.Required,
                  IsWarning = true,
                  DataType = Blank, DataLength = 10
          }),
          new KeyValuePair<int, Field> (25353, new Field () {
                  Label="Reserved",
                  ValidationCriteria = ValidationCriteria.Required,
                  DataType = Blank, DataLength = 16
          })
        }
      };
      // Record 99 widths sum to 80 (2+6+8+8+16+14+10+16); its keys skip 25348 and 25351, and File
      // Total Amount sits at 25352 after the contact fields in key order but before them in the
      // list.
      var record99 = recordData;

      // Keyed by the two-digit text of each layout's RecordNumber, e.g. "25" for record25 with
      // RecordNumber 25. A record type that appears neither here nor in UnsupportedRecords has no
      // layout in this standard.
      Records = new Dictionary<string, StaticRecordData> {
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
        { "99", record99 }
      };
      // Back-links each layout to this standard; done after the map is built, so every layout in
      // it, and only those, gets the link.
      foreach (var r in Records.Values) {
        r.Standard = this;
      }


      // ------------------- Unsupported Records -------------------


      UnsupportedRecords = new Dictionary<string, Standard> {
        { "40", Normal_937 },
        { "41", Normal_937 },
        { "54", Normal_937 },
        { "55", Normal_180 },
        { "56", Normal_180 },
        { "61", Normal_937 },
        { "64", Normal_180 },
        { "68", Normal_180 },
        { "75", Normal_937 },
        { "85", Normal_937 }
      };


      // ------------------- Objects -------------------

      
      // ----------- Bundle ----------
      var obj = new StaticObjectData {
        Type = typeof (x9Bundle),
        ValidParents = new List<string> { "x9CashLetter" },
        ValidChildren = new List<string> { 
          "x9CreditItem_25",
          "x9ForwardItem",
          "x9ReturnItem",
          "20", "70"
        },
        OnAdd = (target, obj1) => {
          // Keeps running bundle totals as objects are attached: an item adds its Amount and one
          // to the item count, a Record52 adds one image, and anything else, such as a Record20 or
          // Record70, leaves the totals alone. Example: adding items of 12.50 and 7.25 raises
          // Amount_Calculated by 19.75 and ItemCount_Calculated by 2.
          var bundle = (x9Bundle)target;
          // as gives null for anything that is not an x9Item, which sends it on to the Record52
          // check.
          var item = obj1 as x9Item;
          if (item != null) {
            bundle.Amount_Calculated +=
              (decimal)item.Amount;
            bundle.ItemCount_Calculated++;
          }
          else if (obj1 is Record52) {
            bundle.ImageCount_Calculated++;
          }
        },
        OnModify = (target, rec, field, oldValue, newValue) => {
          var bundle = (x9Bundle)target;
          // Only edits to 6406 (record 25 Item Amount) or 7940 (record 31 Item Amount) touch the
          // bundle total; edits to any other field are ignored here.
          if (field == 6406 || field == 7940) {
            // The stored total is replaced by AdjustAmount's result for the current total and the
            // field's old and new values, so the total follows the edit in place rather than being
            // re-summed over every item.
            bundle.Amount_Calculated = StaticObjectData.AdjustAmount( bundle.Amount_Calculated, oldValue, newValue);
                  }
        },
        OnDelete = (target, obj1) => {
          // Mirrors OnAdd with subtraction, so adding and then deleting the same item returns the
          // totals to where they were, as long as any change to its amount in between went through
          // OnModify.
          var bundle = (x9Bundle)target;
          var item = obj1 as x9Item;
          if (item != null) {
            bundle.Amount_Calculated -=
              (decimal)item.Amount;
            bundle.ItemCount_Calculated--;
          }
          else if (obj1 is Record52) {
            bundle.ImageCount_Calculated--;
          }
        }
      };
      var Bundle = obj;



      // ----------- CashLetter ----------
      obj = new StaticObjectData {
        Type = typeof (x9CashLetter),
        ValidParents = new List<string> { "x9File" },
        ValidChildren = new List<string> { 
          "x9Bundle", "10", "90"
        },
        OnAdd = (target, newObj) => {
          // Counts bundles apart from items: adding a bundle raises only the bundle count, while
          // the amount and item count grow only when an item is passed in, and the image count
          // only for a Record52.
          var CL = (x9CashLetter)target;
          if (newObj is x9Bundle) {
            CL.BundleCount_Calculated++;
          }
          else if (newObj is x9Item) {
            var item = (x9Item)newObj;
                  // Same amount bookkeeping as the bundle, so cash letter and bundle totals move
                  // together for each item added.
                  CL.Amount_Calculated += (decimal)item.Amount;
            CL.ItemCount_Calculated++;
          }
          else if (newObj is Record52) {
            CL.ImageCount_Calculated++;
          }
        },
        OnModify = (target, rec, field, oldValue, newValue) => {
          var CL = (x9CashLetter)target;
          // Same two watched field numbers as the bundle rule, so one amount edit adjusts bundle
          // and cash letter totals alike.
          if (field == 6406 || field == 7940) {
            CL.Amount_Calculated =
              StaticObjectData.AdjustAmount( CL.Amount_Calculated, oldValue, newValue);
          }
        },
        OnDelete = (target, obj1) => {
          // Mirrors the cash letter OnAdd branch for branch, with each increment turned into a
          // decrement.
          var CL = (x9CashLetter)target;
          if (obj1 is x9Bundle) {
            CL.BundleCount_Calculated--;
          }
          else if (obj1 is x9Item) {
            var item = (x9Item)obj1;
            CL.Amount_Calculated -= (decimal)item.Amount;
            CL.ItemCount_Calculated--;
          }
          else if (obj1 is Record52) {
            CL.ImageCount_Calculated--;
          }
        }
      };
      var CashLetter = obj;

      
      
      // ----------- CheckView ----------
      obj = new StaticObjectData {
        Type = typeof (x9CheckView),
        ValidParents = new List<string> { 
          "x9CreditItem_25",
          "x9ForwardItem",
          "x9ReturnItem"
        },
        ValidChildren = new List<string>{
          "50", "52"
        }
      };
      // Check views may sit under any of the three item kinds and hold only records 50 and 52.
      // They have no callbacks; image counts are kept instead by the bundle and cash letter rules,
      // which count each Record52.
      var CheckView = obj;



      // ----------- CreditItem ----------
      obj = new StaticObjectData {
        Type = typeof (x9CreditItem_25),
        ValidParents = new List<string> { "x9Bundle" },
        ValidChildren = new List<string> { 
          "x9CheckView", "25", "26", "27", "28"
        }
      };
      // Credit items take the same child records (25 to 28) and check view as forward items but
      // have no callbacks; their Amount_Calculated is changed from the file and forward item rules
      // through x9ForwardItem.CreditItem.
      var CreditItem = obj;



      // ----------- File ----------
      obj = new StaticObjectData {
        Type = typeof (x9File),
        IsCanadian = (x) => ((x9File)x).DestinationRoutingNumber[0] == '0',
        ValidChildren = new List<string> { 
          "x9CashLetter", "01", "99"
        },
        OnAdd = (target, newObj) => {
          // The type tests run in order and the first match wins: a cash letter counts only as a
          // cash letter, any BaseRecord raises RecordCount_Calculated, and only objects that are
          // neither reach the x9Item branch, which updates amount, item count and a linked credit
          // item.
          var file = (x9File)target;
          if (newObj is x9CashLetter) {
            file.CashLetterCount_Calculated++;
          }
          else if (newObj is BaseRecord) {
            file.RecordCount_Calculated++;
          }
          else if (newObj is x9Item) {
            var item = (x9Item)newObj;
            file.Amount_Calculated += (decimal)item.Amount;
            file.ItemCount_Calculated++;
            // A forward item tied to a credit item also feeds that credit item's calculated
            // amount. Example: a credit item at 0 gains 100.00 and then 50.00 as forward items of
            // those amounts are added, ending at 150.00.
            var forwardItem = item as x9ForwardItem;
            if (forwardItem != null && forwardItem.CreditItem != null) {
              // A deleted credit item is restored before its total is raised, so adding a forward
              // item brings its credit item back into the file.
              if (forwardItem.CreditItem.IsDeleted) {
                forwardItem.CreditItem.Restore ();
              }
              var creditItem = forwardItem.CreditItem;
              creditItem.Amount_Calculated += (decimal)item.Amount;
            }
          }
        },
        OnModify = (target, rec, field, oldValue, newValue) => {
          var file = (x9File)target;
          // Same watched field numbers as the bundle and cash letter rules; the file total tracks
          // every item amount edit.
          if (field == 6406 || field == 7940) {
            file.Amount_Calculated =
              StaticObjectData.AdjustAmount( file.Amount_Calculated, oldValue, newValue);
          }
        },
        OnDelete = (target, obj1) => {
          // Mirrors OnAdd by subtraction; unlike OnAdd it neither restores nor deletes the credit
          // item, it only lowers that credit item's calculated amount.
          var file = (x9File)target;
          if (obj1 is x9CashLetter) {
            file.CashLetterCount_Calculated--;
          }
          else if (obj1 is BaseRecord) {
            file.RecordCount_Calculated--;
          }
          else if (obj1 is x9Item) {
            var item = (x9Item)obj1;
            file.Amount_Calculated -= (decimal)item.Amount;
            file.ItemCount_Calculated--;
            var forwardItem = item as x9ForwardItem;
            if (forwardItem != null && forwardItem.CreditItem != null) {
              var creditItem = forwardItem.CreditItem;
              creditItem.Amount_Calculated -= (decimal)item.Amount;
            }
          }
        }
      };
      // The file object lists no ValidParents and is the only one here with an IsCanadian test,
      // which holds when the destination routing number's first character is 0; indexing [0]
      // requires that number to be non-empty whenever the test runs.
      var File = obj;



      // ----------- ForwardItem ----------
      obj = new StaticObjectData {
        Type = typeof (x9ForwardItem),
        ValidParents = new List<string>{ "x9Bundle" },
        ValidChildren = new List<string> { 
          "x9CheckView",
          "25", "26", "27", "28"
        },
        OnModify = (target, rec, field, oldValue, newValue) => {
          // Acts only when the item has a linked credit item and the edited field is 6406; then
          // both the credit item's and this item's calculated amounts move with the edit. A
          // forward item with no credit item keeps its Amount_Calculated unchanged here, and 7940
          // never reaches this rule because record 31 sits under return items.
          var fwdItem = (x9ForwardItem)target;
          if (fwdItem.CreditItem != null && field == 6406) {
            fwdItem.CreditItem.Amount_Calculated =
              StaticObjectData.AdjustAmount( fwdItem.CreditItem.Amount_Calculated, oldValue, newValue);
                  fwdItem.Amount_Calculated =
              StaticObjectData.AdjustAmount( fwdItem.Amount_Calculated, oldValue, newValue);
          }
        }
      };
      var ForwardItem = obj;



      // ----------- ReturnItem ----------
      obj = new StaticObjectData {
        Type = typeof (x9ReturnItem),
        ValidParents = new List<string> { "x9Bundle" },
        ValidChildren = new List<string> { 
          "x9CheckView",
          "31", "32", "33", "34", "35"
        }
      };
      // Return items hold a check view and records 31 to 35 and have no callbacks; their amounts
      // reach bundle, cash letter and file totals through those objects' handlers for field 7940.
      var ReturnItem = obj;

      // Keyed by the runtime type name, the same text used in every ValidParents and ValidChildren
      // list above, e.g. "x9Bundle". Renaming a type changes its key here while those lists keep
      // the old text.
      Objects = new Dictionary<string, StaticObjectData>{
        { typeof (x9Bundle).Name, Bundle },
        { typeof (x9CashLetter).Name, CashLetter },
        { typeof (x9CheckView).Name, CheckView },
        { typeof (x9CreditItem_25).Name, CreditItem },
        { typeof (x9File).Name, File },
        { typeof (x9ForwardItem).Name, ForwardItem },
        { typeof (x9ReturnItem).Name, ReturnItem }
      };
      // Back-links each object rule to this standard after the map is complete, as done for record
      // layouts.
      foreach (var o in Objects.Values) {
        o.Standard = this;
      }

      // Each RuleDescription pairs an expression, written as text for RuleEngine, with the field
      // it reports against, an ampCode, optional Args for the message and, in one case, IsWarning.
      // The expressions are written as conditions that hold for valid data, with A || B serving as
      // "if not A then B": "Record25.AuxOnUs is not first in bundle || ..." only tests the first
      // record 25 in a bundle, requiring an Auxiliary On-Us of 1 to 12 characters in its
      // 15-position field.
      Validation_Rules.RuleDescription[] descs;
      // Collection type links several rules: every record 10 must share one indicator, each record
      // 20 must match its record 10, record 25 is allowed only when record 20 holds 1 and record
      // 31 only when it holds 3, and the Returns Indicator must be blank for 1 and R for 3. A type
      // 1 cash letter therefore carries forward items with a blank Returns Indicator.
      descs = new Validation_Rules.RuleDescription[] {
        new Validation_Rules.RuleDescription() {
          // 1073741824 bytes is 1024 × 1024 × 1024, the 1GB named in Args. This rule and the
          // empty-file rule after it report against record 01's Record Type since they concern the
          // whole file; a file passes the second with at least one return item, or with both
          // credit and debit items.
          Expression = "env.filesize <= 1073741824",
          Target = "Record01.RecordType",
          Code = ampCode.FileTooBig, Args= "1GB"
        },
        new Validation_Rules.RuleDescription() {
          Expression =
            "file.ReturnItems > 0 || (file.CreditItems > 0 && file.DebitItems > 0)",
          Target = "Record01.RecordType",
          Code = ampCode.EmptyFile
        },
        new Validation_Rules.RuleDescription() {
          Expression =
            "Record10.CollectionTypeIndicator is same in file",
          Target = "Record10.CollectionTypeIndicator",
          Code = ampCode.CollectionTypeMustMatch
        },
        new Validation_Rules.RuleDescription() {
          Expression =
            "Record10.DestinationRoutingNumber == Record01.ImmediateDestinationRoutingNumber",
          Target = "Record10.DestinationRoutingNumber",
          Code = ampCode.ValueDoesNotMatchFile, Args = "Record01.ImmediateDestinationRoutingNumber"
        },
        new Validation_Rules.RuleDescription() {
          Expression =
            "Record10.ECEInstitutionRoutingNumber == Record01.ImmediateOriginRoutingNumber",
          Target = "Record10.ECEInstitutionRoutingNumber",
          Code = ampCode.ECEFileMismatch, Args = "Record01.ImmediateOriginRoutingNumber"
        },
        new Validation_Rules.RuleDescription() {
          Expression =
            "Record10.CashLetterID is unique in file",
          Target = "Record10.CashLetterID",
          Code = ampCode.CashLetterNotUniqueWithinFile
        },
        new Validation_Rules.RuleDescription() {
          Expression =
            "Record10.CollectionTypeIndicator != 1 || Record10.ReturnsIndicator == ' '",
          Target = "Record10.ReturnsIndicator",
          Code = ampCode.ValueDoesNotConform, Args = " "
        },
        new Validation_Rules.RuleDescription() {
          Expression =
            "Record10.CollectionTypeIndicator != 3 || Record10.ReturnsIndicator == 'r'",
          Target = "Record10.ReturnsIndicator",
          Code = ampCode.ValueDoesNotConform, Args = "R"
        },
        new Validation_Rules.RuleDescription() {
          Expression =
            "Record20.CollectionTypeIndicator == Record10.CollectionTypeIndicator",
          Target = "Record20.CollectionTypeIndicator",
          Code = ampCode.ValueDoesNotMatchCashLetter, Args = "Record10.CollectionTypeIndicator"
        },
        new Validation_Rules.RuleDescription() {
          Expression =
            "Record20.DestinationRoutingNumber == Record01.ImmediateDestinationRoutingNumber",
          Target = "Record20.DestinationRoutingNumber",
          Code = ampCode.ValueDoesNotMatchFile, Args = "Record01.ImmediateDestinationRoutingNumber"
        },
        new Validation_Rules.RuleDescription() {
          Expression =
            "Record20.ECEInstitutionRoutingNumber == Record01.ImmediateOriginRoutingNumber",
          Target = "Record20.ECEInstitutionRoutingNumber",
          Code = ampCode.ValueDoesNotMatchFile,
          Args = "Record01.ImmediateOriginRoutingNumber"
        },
        new Validation_Rules.RuleDescription() {
          Expression =
            "Record20.BundleBusinessDate == Record10.CashLetterBusinessDate",
          Target = "Record20.BundleBusinessDate",
          Code = ampCode.ValueDoesNotMatchCashLetter, Args = "Record10.CashLetterBusinessDate"
        },
        new Validation_Rules.RuleDescription() {
          Expression =
            "Record20.BundleSequenceNumber is unique in cashletter",
          Target = "Record20.BundleSequenceNumber",
          Code = ampCode.BundleNotUniqueWithinCashLetter
        },
        new Validation_Rules.RuleDescription() {
          Expression =
            "Record20.BundleBusinessDate + Record20.BundleID + Record20.BundleSequenceNumber is unique in file",
          Target = "Record20.RecordType",
          Code = ampCode.BundleNotUniqueWithinFile
        },
        new Validation_Rules.RuleDescription() {
          Expression =
            "Record20.CollectionTypeIndicator == 1",
          Target = "Record25.RecordType",
          Code = ampCode.RecordNotValidForCollectionType, Args = "Record20.CollectionTypeIndicator"
        },
        new Validation_Rules.RuleDescription() {
          Expression =
            "Record25.AuxOnUs is not first in bundle || Record25.AuxOnUs.length > 0 && Record25.AuxOnUs.length < 13",
          Target = "Record25.AuxOnUs",
          Code = ampCode.AuxOnUs
        },
        new Validation_Rules.RuleDescription() {
          Expression =
            "Record25.ItemAmount <= 2500000000 || Record25.ItemAmount is credit",
          Target = "Record25.ItemAmount",
          Code = ampCode.OverLimit, Args = "$25,000,000.00"
        },
        new Validation_Rules.RuleDescription() {
          Expression =
            "item.TruncatorCount in { 0, 1 } || Record26.TruncationIndicator == 'N'",
          Target = "Record26.TruncationIndicator",
          Code = ampCode.TruncationIndicatorOnlyOneY
        },
        new Validation_Rules.RuleDescription() {
          Expression =
            "item.TruncatorCount != 0",
          Target = "Record26.TruncationIndicator",
          Code = ampCode.TruncationIndicatorMissingY
        },
        new Validation_Rules.RuleDescription() {
          Expression =
            "Record28.EndorsingBankEndorsementDate is not latest in item || Record28.EndorsingBankEndorsementDate == Record10.CashLetterBusinessDate",
          Target = "Record28.EndorsingBankEndorsementDate",
          Code = ampCode.ValueDoesNotMatchCashLetter, Args = "Record10.CashLetterBusinessDate"
        },
        new Validation_Rules.RuleDescription() {
          Expression =
            "(Record28.EndorsingBankRoutingNumber is TTTTT-FFF && Record28.EndorsingBankRoutingNumber.substring (6, 3) == '003') || Record28.EndorsingBankItemSequenceNumber == Record25.ECEItemSequenceNumber",
          Target = "Record28.EndorsingBankItemSequenceNumber",
          Code = ampCode.ItemSequenceNumberMismatch, Args = "Record25.ECEItemSequenceNumber"
        },
        new Validation_Rules.RuleDescription() {
          Expression =
            "Record28.TruncationIndicator is credit || item.TruncatorCount in { 0, 1 } || Record28.TruncationIndicator == 'N'",
          Target = "Record28.TruncationIndicator",
          Code = ampCode.TruncationIndicatorOnlyOneY
        },
        new Validation_Rules.RuleDescription() {
          Expression =
            "Record28.TruncationIndicator is credit || item.TruncatorCount != 0",
          Target = "Record28.TruncationIndicator",
          Code = ampCode.TruncationIndicatorMissingY
        },
        new Validation_Rules.RuleDescription() {
          Expression =
            "Record28.EndorsingBankRoutingNumber is not last in item || Record28.EndorsingBankRoutingNumber is credit || Record28.EndorsingBankRoutingNumber is TTTTT-FFF",
          Target = "Record28.EndorsingBankRoutingNumber",
          Code = ampCode.ShouldBeTTTTT_FFF, IsWarning=true
        },
        new Validation_Rules.RuleDescription() {
          Expression =
            "Record20.CollectionTypeIndicator == 3",
          Target = "Record31.RecordType",
          Code = ampCode.RecordNotValidForCollectionType, Args = "Record20.CollectionTypeIndicator"
        },
        new Validation_Rules.RuleDescription() {
          Expression =
            "Record35.EndorsingBankEndorsementDate is not latest in item || Record35.ReturnReason == Record31.ReturnReason",
          Target = "Record35.ReturnReason",
          Code = ampCode.ValueDoesNotMatchItem, Args = "Record31.ReturnReason"
        },
        new Validation_Rules.RuleDescription() {
          Expression =
            "Record35.EndorsingBankEndorsementDate is latest in item || Record35.EndorsingBankIdentifier in { '0-1', ' ' }",
          Target = "Record35.EndorsingBankIdentifier",
          Code = ampCode.ValueDoesNotConform, Args = "0 - 1"
        },
        new Validation_Rules.RuleDescription() {
          Expression =
            "Record35.EndorsingBankEndorsementDate is not latest in item || Record35.EndorsingBankIdentifier in { '0-3', ' ' }",
          Target = "Record35.EndorsingBankIdentifier",
          Code = ampCode.ValueDoesNotConform, Args = "0 - 3"
        },
        new Validation_Rules.RuleDescription() {
          Expression =
            "Record52.ECEInstitutionRoutingNumber == Record20.ECEInstitutionRoutingNumber",
          Target = "Record52.ECEInstitutionRoutingNumber",
          Code = ampCode.ValueDoesNotMatchBundle, Args = "Record20.ECEInstitutionRoutingNumber"
        },
        new Validation_Rules.RuleDescription() {
          Expression =
            "Record52.BundleBusinessDate == Record20.BundleBusinessDate",
          Target = "Record52.BundleBusinessDate",
          Code = ampCode.ValueDoesNotMatchBundle, Args = "Record20.BundleBusinessDate"
        },
        new Validation_Rules.RuleDescription() {
          Expression =
            "Record52.CycleNumber == Record20.CycleNumber",
          Target = "Record52.CycleNumber",
          Code = ampCode.ValueDoesNotMatchBundle, Args = "Record20.CycleNumber"
        },
        new Validation_Rules.RuleDescription() {
          Expression =
            "Record52.ECEInstitutionItemSequenceNumber == item.SequenceNumber",
          Target = "Record52.ECEInstitutionItemSequenceNumber",
          Code = ampCode.ItemSequenceNumberMismatch, Args = "item.SequenceNumber"
        },
        new Validation_Rules.RuleDescription() {
          Expression =
            "Record52.ImageData is conformant",
          Target = "Record52.ImageData",
          Code = ampCode.ImageDoesNotConform
        }
      };

      // Set only after Records, UnsupportedRecords, Objects and the rule descriptions are all in
      // place.
      IsLoaded = true;
      // Targets and expressions name records and fields as text, such as Record25.ItemAmount, so
      // they have no compile-time link to the layouts above and are only resolved when this call
      // compiles them against this standard.
      RuleEngine.Compile (this, descs);
    }

    /// <summary>
    /// Returns a new parser bound to the given image file on each call; the parser class shares
    /// this class's name, so the fully qualified x9View.Parsers name keeps it apart from
    /// Specification.Canadian_ZALVOLOR.
    /// </summary>
    public override x9View.Parsers.Parser GetParser (ImageFile imageFile)
    {
      return new x9View.Parsers.Canadian_ZALVOLOR (imageFile);
    }

    #endregion
    /// <summary>
    /// Returns true, as IsUCD does.
    /// </summary>
    public override bool IsCRD { get { return true; } }
  }
}
