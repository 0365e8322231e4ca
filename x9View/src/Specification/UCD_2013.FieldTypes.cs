/*
 * Declares the shared field content types and per-field validators for the standard whose Name is
 * "2013", as static instances of this partial class. Each Field.Type couples a pattern with a
 * justification rule and a message naming the allowed characters. Each Validator carries one Test
 * under Fail that holds a pattern and a message.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using x9View;

namespace Specification
{
  partial class UCD_2013 : Standard
  {
    /// <summary>
    /// "2013" is what this partial class reports as its Name, overriding the Standard base member.
    /// </summary>
    override public string Name { get { return "2013"; } }

  #region add new fields here

    #region add new types and validators here

    private static Field.Type Alpha = new Field.Type
      {
        Name = "Alpha",
        Pattern = @"^[a-z ]+$",
        JustifyType = JustifyType.LeftJustifyBlankFilled,
        Message = "A-Z or blank"
      };

    private static Field.Type AlphaNumeric = new Field.Type
      {
        Name = "AlphaNumeric",
        Pattern = @"^[a-z\d ]+$",
        JustifyType = JustifyType.LeftJustifyBlankFilled,
        Message = "A-Z, 0-9 or blank"
      };

    private static Field.Type AlphaNumericSpecial = new Field.Type
      {
        Name = "AlphaNumericSpecial",
        Pattern = @"^[a-z\d !""#$%&'()*+,\-./:;<=>?@\[\\\]^_`{|}~]+$",
        JustifyType = JustifyType.LeftJustifyBlankFilled,
        Message = "any printable character"
      };

    /// <summary>
    /// The pattern needs at least one space and nothing else, so an empty value does not match.
    /// IsBlank is set only on this type.
    /// </summary>
    private static Field.Type Blank = new Field.Type
      {
        Name = "Blank",
        IsBlank = true,
        Pattern = @"^ +$",
        JustifyType = JustifyType.LeftJustifyBlankFilled,
        Message = "blank"
      };

    /// <summary>
    /// Digits only, with no blanks, so "0042" matches and "  42" does not, which fits the zero-fill
    /// rule. An empty value fails because of the +.
    /// </summary>
    private static Field.Type Numeric = new Field.Type
      {
        Name = "Numeric",
        Pattern = @"^\d+$",
        JustifyType = JustifyType.RightJustifyZeroFilled,
        Message = "0-9 right justified and zero filled"
      };

    /// <summary>
    /// Blanks may come before and after a single run of digits. "  42  " matches, but "4 2" does
    /// not, because the digits must be contiguous.
    /// </summary>
    private static Field.Type NumericBlank = new Field.Type
      {
        Name = "NumericBlank",
        Pattern = @"^ *\d+ *$",
        JustifyType = JustifyType.LeftJustifyBlankFilled,
        Message = "0-9 left justified and filled with blanks"
      };

    /// <summary>
    /// Trailing blanks are allowed but leading ones are not, so "12-" and "12-  " match while " 12"
    /// does not. JustifyType is None here, unlike every other type in this file.
    /// </summary>
    private static Field.Type NumericSpecial = new Field.Type
      {
        Name = "NumericSpecial",
        Pattern = @"^[0-9!""#$%&'()*+,\-./:;<=>?@\[\\\]^_`{|}~]+ *$",
        JustifyType = JustifyType.None,
        Message = "any but A-Z and blank"
      };

    /// <summary>
    /// This has the same character set and the same right justification as the MICRDash type below,
    /// with blanks allowed anywhere. The two are separate objects, so changing one does not change
    /// the other.
    /// </summary>
    private static Field.Type NumericBlankSpecialMICR = new Field.Type
      {
        Name = "NumericBlankSpecialMICR",
        Pattern = @"^[\d*\- ]+$",
        JustifyType = JustifyType.RightJustifyBlankFilled,
        Message = "0-9, *, - or blank"
      };

    private static Field.Type NumericBlankSpecialMICRDash = new Field.Type
      {
        Name = "NumericBlankSpecialMICRDash",
        Pattern = @"^[\d*\- ]+$",
        JustifyType = JustifyType.RightJustifyBlankFilled,
        Message = "0-9, *, - or blank"
      };

    /// <summary>
    /// Adds / to the character set of the two types above, so "123/45" matches here but not there.
    /// </summary>
    private static Field.Type NumericBlankSpecialMICROnUs = new Field.Type
      {
        Name = "NumericBlankSpecialMICROnUs",
        Pattern = @"^[\d\-*/ ]+$",
        JustifyType = JustifyType.RightJustifyBlankFilled,
        Message = "0-9, *, -, /, or blank"
      };

    private static Validator IsValid_ArchiveTypeIndicator = new Validator
      {
        Fail = new Test
          {
            Pattern = "^[A-I]$",
            Message = "A-I"
          }
      };

    private static Validator IsValid_CollectionType = new Validator
      {
        Fail = new Test
        {
          Pattern = "^(0[0-6])|20|99$",
          Message = "00-06, 20 or 99"
        }
      };

    /// <summary>
    /// Narrower sibling of IsValid_CollectionType: only the two-character codes 00 through 06 fit,
    /// so "20" and "99" do not.
    /// </summary>
    private static Validator IsValid_CollectionType_20 = new Validator
      {
        Fail = new Test
        {
          Pattern = "^(0[0-6])$",
          Message = "00-06"
        }
      };

    /// <summary>
    /// Only one character fits: a digit, or a letter A through J in either case, so "j" is
    /// accepted.
    /// </summary>
    private static Validator IsValid_CompanionDocumentVersionIndicator = new Validator
      {
        Fail = new Test
          {
            Pattern = "^[0-9A-Ja-j]$",
            Message = "0-9, or A-J"
          }
      };

    private static Validator IsValid_CashLetterDocumentationType = new Validator
      {
        Fail = new Test
          {
            Pattern = "^[A-Ma-mZz]$",
            Message = "A-M or Z"
          }
      };

    private static Validator IsValid_CorrectionIndicator = new Validator
      {
        Fail = new Test
          {
            Pattern = "^[0-4]$",
            Message = "0-4"
          }
      };

    private static Validator IsValid_ConversionIndicator = new Validator
      {
        Fail = new Test
          {
            Pattern = "^[0-8]$",
            Message = "0-8"
          }
      };

    private static Validator IsValid_ItemDocumentationType = new Validator
      {
        Fail = new Test
          {
            Pattern = "^[A-Ma-m]$",
            Message = "A-M"
          }
      };

    /// <summary>
    /// Only one character fits, so "7" or "*" passes and "77" does not.
    /// </summary>
    private static Validator IsValid_ExternalProcessingCode = new Validator
      {
        Fail = new Test
          {
            Pattern = @"^[0-9\*]$",
            Message = "0 - 9 or *"
          }
      };

    /// <summary>
    /// The class lists only uppercase letters, digits and space, and this is the one test in the
    /// file that sets IgnoreCase to false. So "A1 " fits and "a1" does not. Unlike the
    /// single-character tests, it accepts values of any length.
    /// </summary>
    private static Validator IsValid_FileIDModifier = new Validator
      {
        Fail = new Test
        {
          Pattern = "^[A-Z0-9 ]+$",
          IgnoreCase = false,
          Message = "Must be all uppercase",
        }
      };

    private static Validator IsValid_MICRValidIndicator = new Validator
      {
        Fail = new Test
        {
          Pattern = "^[0-4]$",
          Message = "0-4"
        }
      };

    private static Validator IsValid_RecordType = new Validator
      {
        Fail = new Test
        {
          Pattern = "^[neifNEIF]$",
          Message = "N, E, I or F"
        }
      };

    private static Validator IsValid_ReturnAcceptanceIndicator = new Validator
      {
        Fail = new Test
          {
            Pattern = "^[0-9A-Fa-f]$",
            Message = "0-9, A-F"
          }
      };

    /// <summary>
    /// The class includes a space, so a single blank fits, as the message says; two blanks do not.
    /// </summary>
    private static Validator IsValid_ReturnsIndicator = new Validator
      {
        Fail = new Test
        {
          Pattern = "^[ERerJj ]$",
          Message = "blank, E, R or J"
        }
      };

    private static Validator IsValid_TestFileIndicator = new Validator
      {
        Fail = new Test
          {
            Pattern = "^[pt]$",
            Message = "P or T"
          }
      };

    private static Validator IsValid_Version = new Validator
      {
        Fail = new Test
          {
            Pattern = "^03|30|35$",
            Message = "03, 30 or 35"
          }
      };
    #endregion

    #endregion
  }
}
