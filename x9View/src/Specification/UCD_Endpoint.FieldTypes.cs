/*
 * Defines the character classes and value checks for UCD_Endpoint fields, each as a static regular
 * expression paired with a message. Field.Type entries set which characters a field may hold and
 * how it is justified and filled. Validator entries hold a single Test that narrows a field to
 * particular values. The entries share no mutable state and are built once with the class.
 */
using System;
using System.Windows.Forms;
using System.Xml.Xsl;
using x9View;

namespace Specification {
  partial class UCD_Endpoint : Standard {
    static Field.Type Alpha = new Field.Type {
      Name = "Alpha"
    , Pattern = "^[a-z ]+$"
    , JustifyType = JustifyType.LeftJustifyBlankFilled
    , Message = "A-Z or blank"
    };
    static Field.Type AlphaNumeric = new Field.Type {
      Name = "AlphaNumeric"
    , Pattern = @"^[a-z\d ]+$"
    , JustifyType = JustifyType.LeftJustifyBlankFilled
    , Message = "A-Z, 0-9 or blank"
    };
    static Field.Type AlphaNumericSpecial = new Field.Type {
      Name = "AlphaNumericSpecial"
    , Pattern = "^[a-z\\d !\"#$%&'()*+,\\-./:;<=>?@\\[\\\\\\]^_`{|}~]+$"
    , JustifyType = JustifyType.LeftJustifyBlankFilled
    , Message = "any printable character"
    };
    /// <summary>
    /// This is the only type here that sets IsBlank, and its pattern needs at least one space.
    /// </summary>
    static Field.Type Blank = new Field.Type {
      Name = "Blank"
    , IsBlank = true
    , Pattern = "^ +$"
    , JustifyType = JustifyType.LeftJustifyBlankFilled
    , Message = "blank"
    };
    static Field.Type Numeric = new Field.Type {
      Name = "Numeric"
    , Pattern = @"^\d+$"
    , JustifyType = JustifyType.RightJustifyZeroFilled
    , Message = "0-9 right justified and zero filled"
    };
    /// <summary>
    /// Blanks may appear only before and after the digit run, so "  42 " matches and "4 2" does
    /// not.
    /// </summary>
    static Field.Type NumericBlank = new Field.Type {
      Name = "NumericBlank"
    , Pattern = @"^ *\d+ *$"
    , JustifyType = JustifyType.LeftJustifyBlankFilled
    , Message = "0-9 left justified and filled with blanks"
    };
    /// <summary>
    /// Blanks are allowed only at the end, so "12- " matches and " 12" does not. This is the only
    /// type here with JustifyType.None.
    /// </summary>
    static Field.Type NumericSpecial = new Field.Type {
      Name = "NumericSpecial"
    , Pattern = "^[0-9!\"#$%&'()*+,\\-./:;<=>?@\\[\\\\\\]^_`{|}~]+ *$"
    , JustifyType = JustifyType.None
    , Message = "any but A-Z and blank"
    };
    /// <summary>
    /// This type and NumericBlankSpecialMICRDash have the same pattern, justification and message.
    /// The OnUs type below adds '/' to the allowed set.
    /// </summary>
    static Field.Type NumericBlankSpecialMICR = new Field.Type {
      Name = "NumericBlankSpecialMICR"
    , Pattern = @"^[\d*\- ]+$"
    , JustifyType = JustifyType.RightJustifyBlankFilled
    , Message = "0-9, *, - or blank"
    };
    static Field.Type NumericBlankSpecialMICRDash = new Field.Type {
      Name = "NumericBlankSpecialMICRDash"
    , Pattern = @"^[\d*\- ]+$"
    , JustifyType = JustifyType.RightJustifyBlankFilled
    , Message = "0-9, *, - or blank"
    };
    static Field.Type NumericBlankSpecialMICROnUs = new Field.Type {
      Name = "NumericBlankSpecialMICROnUs"
    , Pattern = @"^[\d\-*/ ]+$"
    , JustifyType = JustifyType.RightJustifyBlankFilled
    , Message = "0-9, *, -, /, or blank"
    };
    /// <summary>
    /// ^.$ matches exactly one character other than a newline, whatever it is. The three other ^.$
    /// validators behave the same way.
    /// </summary>
    static Validator IsValid_CashLetterRecordType = new Validator {
      Fail = new Test {
        Pattern = @"^.$"
      }
    };
    static Validator IsValid_CashLetterDocumentationType = new Validator {
      Fail = new Test {
        Pattern = @"^.$"
      }
    };
    /// <summary>
    /// The value must be exactly two characters, so "01" and "03" match while "02" and "1" do not.
    /// </summary>
    static Validator IsValid_CollectionType = new Validator {
      Fail = new Test {
        Pattern = @"^0[13]$"
      , Message = "01 or 03"
      }
    };
    static Validator IsValid_DocumentationType = new Validator {
      Fail = new Test {
        Pattern = @"^[g]$"
      , Message = "G"
      }
    };
    /// <summary>
    /// The class covers 0, 1, 3, 4, 6 through 9 and *, so "7" matches while "2" and "5" do not.
    /// </summary>
    static Validator IsValid_ExternalProcessingCode = new Validator {
      Fail = new Test {
        Pattern = @"^[01346-9\*]$"
      , Message = "0, 1, 3, 4, 6 - 9 or *"
      }
    };
    /// <summary>
    /// This is the only Test here that sets IgnoreCase, which it sets to false. Its class lists
    /// only uppercase letters.
    /// </summary>
    static Validator IsValid_FileIDModifier = new Validator {
      Fail = new Test {
        Pattern = @"^[A-Z0-9 ]+$"
      , IgnoreCase = false
      , Message = "Must be all uppercase"
      }
    };
    static Validator IsValid_ReturnDocumentationType = new Validator {
      Fail = new Test {
        Pattern = @"^.$"
      }
    };
    static Validator IsValid_ReturnReason = new Validator {
      Fail = new Test {
        Pattern = @"^.$"
      }
    };
    /// <summary>
    /// The value must be exactly one character from the class, so "p" matches and "pt" does not.
    /// </summary>
    static Validator IsValid_TestFileIndicator = new Validator {
      Fail = new Test {
        Pattern = @"^[pt]$"
      , Message = "P or T"
      }
    };
    /// <summary>
    /// Only the literal two-character text "03" matches, so "3" and "003" do not.
    /// </summary>
    static Validator IsValid_Version = new Validator {
      Fail = new Test {
        Pattern = @"^03$"
      , Message = "03"
      }
    };
    public UCD_Endpoint() {
    }
  }
}
