/*
 * Defines the UCD specification's shared field types and per-field validators as static members of
 * a partial class that extends Standard. Each field type pairs a regex with a justification rule
 * and the message that describes the allowed content. Each validator wraps one Test whose pattern
 * lists the allowed codes.
 */
using x9View;
using static x9View.JustifyType;

namespace Specification
{
	partial class UCD : x9View.Standard
	{
		public UCD()
		{
		}
		private static Field.Type Alpha = new Field.Type { Name = "Alpha", Pattern = @"^[a-z ]+$", JustifyType = LeftJustifyBlankFilled, Message = "A-Z or blank" };

		private static Field.Type AlphaNumeric = new Field.Type { Name = "AlphaNumeric", Pattern = @"^[a-z\d ]+$", JustifyType = LeftJustifyBlankFilled, Message = "A-Z, 0-9 or blank" };

		/// <summary>
		/// The doubled quote is the verbatim-string form of one quote character, and the hyphen,
		/// brackets and backslash are escaped so that they are taken literally inside the class.
		/// </summary>
		private static Field.Type AlphaNumericSpecial = new Field.Type { Name = "AlphaNumericSpecial", Pattern = @"^[a-z\d !""#$%&'()*+,\-./:;<=>?@\[\\\]^_`{|}~]+$", JustifyType = LeftJustifyBlankFilled, Message = "any printable character" };

		private static Field.Type Blank = new Field.Type { Name = "Blank", IsBlank = true, Pattern = "^ +$", JustifyType = LeftJustifyBlankFilled, Message = "blank" };

		private static Field.Type Numeric = new Field.Type { Name = "Numeric", Pattern = @"^\d+$", JustifyType = RightJustifyZeroFilled, Message = "0-9 right justified and zero filled" };

		/// <summary>
		/// Blanks may surround a single run of digits, so " 42 " matches but "4 2" does not.
		/// </summary>
		private static Field.Type NumericBlank = new Field.Type { Name = "NumericBlank", Pattern = @"^ *\d+ *$", JustifyType = LeftJustifyBlankFilled, Message = "0-9 left justified and filled with blanks" };

		/// <summary>
		/// Blanks are allowed only after the first non-blank run, so "12 " matches but " 12" fails,
		/// and no justification is applied.
		/// </summary>
		private static Field.Type NumericSpecial = new Field.Type { Name = "NumericSpecial", Pattern = @"^[0-9!""#$%&'()*+,\-./:;<=>?@\[\\\]^_`{|}~]+ *$", JustifyType = JustifyType.None, Message = "any but A-Z and blank" };

		private static Field.Type NumericBlankSpecialMICR = new Field.Type { Name = "NumericBlankSpecialMICR", Pattern = @"^[\d*\- ]+$", JustifyType = RightJustifyBlankFilled, Message = "0-9, *, - or blank" };

		/// <summary>
		/// Same pattern, message and justification as NumericBlankSpecialMICR, so the two differ
		/// only by name.
		/// </summary>
		private static Field.Type NumericBlankSpecialMICRDash = new Field.Type { Name = "NumericBlankSpecialMICRDash", Pattern = @"^[\d*\- ]+$", JustifyType = RightJustifyBlankFilled, Message = "0-9, *, - or blank" };

		/// <summary>
		/// Adds "/" to the MICR character set.
		/// </summary>
		private static Field.Type NumericBlankSpecialMICROnUs = new Field.Type { Name = "NumericBlankSpecialMICROnUs", Pattern = @"^[\d\-*/ ]+$", JustifyType = RightJustifyBlankFilled, Message = "0-9, *, -, /, or blank" };

		/// <summary>
		/// Anchored on both ends, so only "01" and "03" match, while "1" or "02" fail.
		/// </summary>
		private static Validator IsValid_CollectionType = new Validator
		{
			Fail = new Test { Pattern = "^0[13]$", Message = "01 or 03" }
		};

		private static Validator IsValid_CompanionDocumentVersionIndicator = new Validator
		{
			Fail = new Test { Pattern = "^1$", Message = "1" }
		};

		private static Validator IsValid_CashLetterDocumentationType = new Validator
		{
			Fail = new Test { Pattern = "^[cgklz]$", Message = "C, G, K, L or Z" }
		};

		private static Validator IsValid_ItemDocumentationType = new Validator
		{
			Fail = new Test { Pattern = "^[cgkl]$", Message = "C, G, K or L" }
		};

		/// <summary>
		/// The class skips 2 and 5, and the anchors allow exactly one character.
		/// </summary>
		private static Validator IsValid_ExternalProcessingCode = new Validator
		{
			Fail = new Test { Pattern = @"^[01346-9\*]$", Message = "0, 1, 3, 4, 6 - 9 or *" }
		};

		/// <summary>
		/// Letters are written in upper case here and IgnoreCase is false, so "AB" matches while
		/// "ab" fails.
		/// </summary>
		private static Validator IsValid_FileIDModifier = new Validator
		{
			Fail = new Test { Pattern = "^[A-Z0-9 ]+$", IgnoreCase = false, Message = "Must be all uppercase" }
		};

		private static Validator IsValid_RecordType = new Validator
		{
			Fail = new Test { Pattern = "^[neif]$", Message = "N, E, I or F" }
		};

		private static Validator IsValid_ReturnsIndicator = new Validator
		{
			Fail = new Test { Pattern = "^[er]$", Message = "E or R" }
		};

		private static Validator IsValid_TestFileIndicator = new Validator
		{
			Fail = new Test { Pattern = "^[pt]$", Message = "P or T" }
		};

		private static Validator IsValid_Version = new Validator
		{
			Fail = new Test { Pattern = "^03$", Message = "03" }
		};
	}
}
