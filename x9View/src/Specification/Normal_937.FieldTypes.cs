/*
 * Builds the field formats and value checks for the Normal_937 specification as static objects, so
 * they are set up once for the class rather than per instance. Each Field.Type pairs a regular
 * expression that must cover a field's whole text with a justify-and-fill rule and a message
 * naming the allowed characters. Each Validator wraps a Fail test and, in some cases, a Warn test.
 * Each test has its own pattern and message. The constructor does no work of its own, so all
 * shared state lives in these fields.
 */
using x9View;

namespace Specification
{
    internal partial class Normal_937 : Standard
    {
        public Normal_937()
        {
        }
        /// <summary>
        /// Letter classes here are written in lowercase, while the messages name uppercase letters.
        /// How case is handled depends on how Field.Type applies Pattern.
        /// </summary>
        private static Field.Type Alpha = new Field.Type { Name = "Alpha", Pattern = "^[a-z ]+$", JustifyType = JustifyType.LeftJustifyBlankFilled, Message="A-Z or blank" };
        private static Field.Type AlphaNumeric = new Field.Type { Name = "AlphaNumeric", Pattern = "^[a-z\\d ]+$", JustifyType = JustifyType.LeftJustifyBlankFilled, Message="A-Z, 0-9 or blank" };
        private static Field.Type AlphaNumericComma = new Field.Type { Name = "AlphaNumericComma", Pattern = "^[a-z\\d, ]+$", JustifyType = JustifyType.LeftJustifyBlankFilled, Message="A-Z, 0-9, comma or blank" };
        private static Field.Type AlphaNumericSpecial = new Field.Type { Name = "AlphaNumericSpecial", Pattern = "^[a-z\\d !\"#$%&'()*+,\\-./:;<=>?@\\[\\\\\\]^_`{|}~]+$", JustifyType = JustifyType.LeftJustifyBlankFilled, Message="any printable character" };
        /// <summary>
        /// The only format with IsBlank set. Its pattern accepts one or more spaces and nothing
        /// else, so an empty string does not match.
        /// </summary>
        private static Field.Type Blank = new Field.Type { Name = "Blank", IsBlank = true, Pattern = "^ +$", JustifyType = JustifyType.LeftJustifyBlankFilled, Message="blank" };
        /// <summary>
        /// Only digits may appear, so padding must be zeros rather than blanks. For example, "0042"
        /// matches and " 42" fails.
        /// </summary>
        private static Field.Type Numeric = new Field.Type { Name = "Numeric", Pattern = "^\\d+$", JustifyType = JustifyType.RightJustifyZeroFilled, Message="0-9 right justified and zero filled" };
        /// <summary>
        /// Blanks may surround a single run of digits, but no blank may fall between digits. For
        /// example, " 42 " matches and "4 2" fails.
        /// </summary>
        private static Field.Type NumericBlank = new Field.Type { Name = "NumericBlank", Pattern = "^ *\\d+ *$", JustifyType = JustifyType.LeftJustifyBlankFilled, Message="0-9 left justified and filled with blanks" };
        /// <summary>
        /// Trailing blanks are allowed, but a leading blank is not. For example, "12-3  " matches
        /// and " 123" fails.
        /// </summary>
        private static Field.Type NumericBlankDash = new Field.Type { Name = "NumericBlankDash", Pattern = "^[\\d\\-]+ *$", JustifyType = JustifyType.LeftJustifyBlankFilled, Message="0-9, - or blank" };
        private static Field.Type NumericBlankMICRc = new Field.Type { Name = "NumericBlankMICRc", Pattern = "^[\\d\\* ]+$", JustifyType = JustifyType.RightJustifyBlankFilled, Message="0-9, * or blank" };
        private static Field.Type NumericBlankMICRcd = new Field.Type { Name = "NumericBlankMICRcd", Pattern = "^[\\d\\-\\* ]+$", JustifyType = JustifyType.RightJustifyBlankFilled, Message="0-9, *, - or blank" };
        private static Field.Type NumericBlankMICRcdo = new Field.Type { Name = "NumericBlankMICRcdo", Pattern = "^[\\d\\-\\*/ ]+$", JustifyType = JustifyType.RightJustifyBlankFilled, Message="0-9, *, -, / or blank" };
        /// <summary>
        /// Blanks may only come before the digits, which suits right justification. For example, "
        /// 42" matches and "42 " fails.
        /// </summary>
        private static Field.Type NumericBlank_Right = new Field.Type { Name = "NumericBlank_Right", Pattern = "^ *\\d+$", JustifyType = JustifyType.RightJustifyBlankFilled, Message="0-9 or blank" };
        private static Field.Type NumericBlankSpecialMICR = new Field.Type { Name = "NumericBlankSpecialMICR", Pattern = "^[\\d* ]+$", JustifyType = JustifyType.RightJustifyBlankFilled, Message="0-9, * or blank" };
        private static Field.Type NumericBlankSpecialMICRDash = new Field.Type { Name = "NumericBlankSpecialMICRDash", Pattern = "^[\\d*\\- ]+$", JustifyType = JustifyType.RightJustifyBlankFilled, Message="0-9, *, - or blank" };
        private static Field.Type NumericBlankSpecialMICROnUs = new Field.Type { Name = "NumericBlankSpecialMICROnUs", Pattern = "^[\\d\\-*/ ]+$", JustifyType = JustifyType.RightJustifyBlankFilled, Message="0-9, *, -, /, or blank" };
        /// <summary>
        /// The character class has no letters and no space. Blanks may therefore appear only after
        /// the last digit or symbol.
        /// </summary>
        private static Field.Type NumericSpecial = new Field.Type { Name = "NumericSpecial", Pattern = "^[0-9!\"#$%&'()*+,\\-./:;<=>?@\\[\\\\\\]^_`{|}~]+ *$", JustifyType = JustifyType.LeftJustifyBlankFilled, Message="0-9 and the special characters" };
        /// <summary>
        /// Every pattern in these validators is anchored at both ends. Most of them accept exactly
        /// one character, so "1" passes and "12" fails.
        /// </summary>
        private static Validator IsValid_AccountCode = new Validator { Fail = new Test { Pattern = "^[1-5a-j]$", Message="1 - 5 or A - J" } };
        private static Validator IsValid_ArchiveType_US = new Validator { Fail = new Test { Pattern = "^[a-i]$", Message="A - I" } };
        /// <summary>
        /// Requires two characters: a leading zero and then a digit from 0 to 6. "03" matches,
        /// while "3" and "07" do not.
        /// </summary>
        private static Validator IsValid_BundleCollectionType = new Validator { Fail = new Test { Pattern = "^0[0-6]$", Message="00 - 06" } };
        private static Validator IsValid_CashLetterCollectionType = new Validator { Fail = new Test { Pattern = "^(0[0-6])|([12]0)|99$", Message="00 - 06, 10, 20 or 99" } };
        /// <summary>
        /// The Warn pattern matches one blank, a value that the Fail pattern does not accept.
        /// </summary>
        private static Validator IsValid_ClippingOrigin = new Validator { Fail = new Test { Pattern = "^[0-4]$", Message="0 - 4" }, Warn = new Test { Pattern = "^ $" } };
        private static Validator IsValid_ConversionIndicator_US = new Validator { Fail = new Test { Pattern = "^[0-8]$", Message="0 - 8" } };
        private static Validator IsValid_DebitCreditIndicator = new Validator { Fail = new Test { Pattern = "^2$", Message="2" } };
        private static Validator IsValid_DocumentationType_US2 = new Validator { Fail = new Test { Pattern = "^[a-m]$", Message="A - M" } };
        private static Validator IsValid_DocumentationType_Fenrotix = new Validator { Fail = new Test { Pattern = "^g$", Message="G" } };
        /// <summary>
        /// The class [0-59] means 0 to 5 plus 9. For example, "7" fails.
        /// </summary>
        private static Validator IsValid_EndorsementIndicator = new Validator { Fail = new Test { Pattern = "^[0-59]$", RightToLeft = true, Message="0 - 5 or 9" } };
        private static Validator IsValid_FedWorkType_937 = new Validator { Fail = new Test { Pattern = "^[0-9a-ez]$", Message="0 - 9, A - E, H, I or Z" }, Warn = new Test { Pattern = "^[hi]$", Message="H or I" } };
        private static Validator IsValid_NonHitIndicator = new Validator { Fail = new Test { Pattern = "^[oi]$", Message="O or I" } };
        private static Validator IsValid_MICRValidIndicator = new Validator { Fail = new Test { Pattern = "^[1-4]$", Message="1 - 4" } };
        private static Validator IsValid_OwnerIdentifierIndicator = new Validator { Fail = new Test { Pattern = "^[0-5]$", Message="0 - 5" } };
        private static Validator IsValid_ProcessControl_PrivaVio = new Validator { Fail = new Test { Pattern = "^  6586$", Message="  6586" } };
        private static Validator IsValid_RecordType_US = new Validator { Fail = new Test { Pattern = "^[neif]$", Message="N, E, I or F" } };
        private static Validator IsValid_RecordUsage_180 = new Validator { Fail = new Test { Pattern = "^[1-9]$", Message="1 - 9" } };
        private static Validator IsValid_RecordUsage_937 = new Validator { Fail = new Test { Pattern = "^[1-9a]$", Message="1 - 9 or A" } };
        private static Validator IsValid_ReturnAcceptance = new Validator { Fail = new Test { Pattern = "^[0-9a-f]$", Message="0 - 9 or A - F" } };
        /// <summary>
        /// Both letter cases are listed explicitly, and V is skipped in each. For example, "V" and
        /// "2" fail, and "4" passes.
        /// </summary>
        private static Validator IsValid_ReturnReason_937 = new Validator { Fail = new Test { Pattern = "^[A-Ua-uW-Zw-z3-6]$", Message="A - U, W - Z or 3 - 6" } };
        private static Validator IsValid_RoutingNumber_PrivaVio = new Validator { Fail = new Test { Pattern = "^500000377$", Message="500000377" } };
        private static Validator IsValid_TestFileIndicator = new Validator { Fail = new Test { Pattern = "^[pt]$", Message="P or T" } };
        private static Validator IsValid_Version = new Validator { Fail = new Test { Pattern = "^03$", Message="03 or 13" }, Warn = new Test { Pattern = "^13" } };
        private static Validator IsValid_ViewDescriptor = new Validator { Fail = new Test { Pattern = "^0[0-9]|1[0-4]$", Message="0 - 14" } };
        /// <summary>
        /// Accepts only the single digit 3.
        /// </summary>
        private static Validator IsValid_WorkCode_PrivaVio = new Validator { Fail = new Test { Pattern = "^3$", Message="3" } };
    } // Normal_937
}
