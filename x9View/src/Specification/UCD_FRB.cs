/*
 * Defines one validation standard for x9 files as data: a fixed-width layout for each supported
 * record type, the tree of container objects that may hold those records, running-total callbacks
 * on those containers, and cross-record rule expressions. Load builds these in a fixed order: base
 * setup, record descriptors, a map of unsupported record types, object descriptors, and finally
 * rule compilation. Every record and object descriptor is linked back to this instance. Field
 * descriptors share the static field types and validators declared at the bottom, and the runtime
 * initializes those before any instance method such as Load can run.
 */
using System;
using System.Collections.Generic;
using x9View;
using x9View.Validation_Rules;
using x9View.Fields;

namespace Specification
{
	/// <summary>
	/// Holds no instance state of its own. Load fills the inherited Records, UnsupportedRecords and
	/// Objects members and sets IsLoaded.
	/// </summary>
	internal class UCD_FRB : Standard
	{
		/// <summary>
		/// Code "03" is the same text as the Standard Level default in record 01 and the only value
		/// IsValid_Version accepts, so a record 01 built from these defaults carries the level this
		/// standard's own validator requires.
		/// </summary>
		public override string Name { get { return "UCD_FRB"; } }
		public override string Description { get { return "UCD 187 FRB"; } }
		public override string Abbreviation { get; } = "frb";
		public override string Code { get { return "03"; } }
		public override bool IsUCD { get { return true; } }

		/// <summary>
		/// Builds every table in one pass. RuleEngine.Compile receives this only after Records and
		/// Objects have been assigned, so keep the compile call last when reordering steps.
		/// </summary>
		protected override void Load()
		{
			// Base setup runs first. The assignments below then replace Records,
			// UnsupportedRecords and Objects outright rather than adding to whatever the base
			// stored in them.
			base.Load();

			#region Files and records

			// Each field key is the record number times 256 plus an offset. Here 1 × 256 = 256, so
			// Record Type is 256 and Companion Document Version Indicator is 256 + 13 = 269.
			// Record 25's Item Amount is 25 × 256 + 6 = 6406, which is the value the object
			// callbacks below switch on. The trailing two-digit comments count list position.
			// Standard Level defaults to "03" and must pass IsValid_Version. File ID Modifier is
			// optional, and when it is present it goes through the case-sensitive
			// IsValid_FileIDModifier.
			var record01 = new StaticRecordData
			{
				RecordNumber = 1,
				RecordValidation = ValidationCriteria.Required,
				Type = typeof(Record01),
				ValidParents = new List<string> { "x9File" },
				FieldDescriptors = new List<KeyValuePair<int, Field>>
				{ //                                                             1234567890123456789012345
					new KeyValuePair<int, Field>(256, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }), //                                   01
					new KeyValuePair<int, Field>(257, new Number { Label = "Standard Level", Default = "03", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_Version, ValidateError = frbCode.FRB010201, DataType = Numeric, DataLength = 2 }), //                  02
					new KeyValuePair<int, Field>(258, new Field { Label = "Test File Indicator", Default = "P", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_TestFileIndicator, ValidateError = frbCode.FRB010301, DataType = Alpha, DataLength = 1 }), //              03
					new KeyValuePair<int, Field>(259, new RoutingNumber { Label = "Immediate Destination Routing Number", ValidationCriteria = ValidationCriteria.Required, Style = RoutingNumberStyle.TTTTAAAAC, SyntaxError = frbCode.FRB010401, CheckDigitCode = frbCode.FRB010402, RangeCode = ampCode.BadRange, DataType = Numeric, DataLength = 9 }), // 04
					new KeyValuePair<int, Field>(260, new RoutingNumber { Label = "Immediate Origin Routing Number", ValidationCriteria = ValidationCriteria.Required, Style = RoutingNumberStyle.TTTTAAAAC, SyntaxError = frbCode.FRB010501, CheckDigitCode = frbCode.FRB010502, RangeCode = ampCode.BadRange, DataType = Numeric, DataLength = 9 }), // 05
					new KeyValuePair<int, Field>(261, new Date { Label = "File Creation Date", ValidationCriteria = ValidationCriteria.Required, SyntaxError = frbCode.FRB010601, ValidateError = frbCode.FRB010602, DataType = Numeric, DataLength = 8 }), //                                        06
					new KeyValuePair<int, Field>(262, new Time { Label = "File Creation Time", ValidationCriteria = ValidationCriteria.Required, SyntaxError = frbCode.FRB010701, ValidateError = frbCode.FRB010702, DataType = Numeric, DataLength = 4 }), //                                        07
					new KeyValuePair<int, Field>(263, new Field { Label = "Resend Indicator", Default = "N", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_N, ValidateError = frbCode.FRB010801, DataType = Alpha, DataLength = 1 }), //                              08
					new KeyValuePair<int, Field>(264, new Field { Label = "Immediate Destination Name", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumeric, DataLength = 18 }), //                09
					new KeyValuePair<int, Field>(265, new Field { Label = "Immediate Origin Name", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumeric, DataLength = 18 }), //                  10
					new KeyValuePair<int, Field>(266, new Field { Label = "File ID Modifier", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_FileIDModifier, ValidateError = frbCode.FRB011101, DataType = AlphaNumeric, DataLength = 1 }), //                     11
					new KeyValuePair<int, Field>(267, new Field { Label = "Country Code", ValidationCriteria = ValidationCriteria.None, DataType = Alpha, DataLength = 2 }), //                             12
					new KeyValuePair<int, Field>(268, new Field { Label = "User Field", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumericSpecial, DataLength = 4 }), //                    13
					new KeyValuePair<int, Field>(269, new Field { Label = "Companion Document Version Indicator", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumeric, DataLength = 1 }), //  14
				},
			};

			// Cash-letter header, valid only under x9CashLetter. Key offsets don't always follow
			// list order: Returns Indicator is 14th in the list but is 2575, while the User Field
			// and Reserved after it are 2573 and 2574. Look a field up by its key, not by its
			// position. Only these two dates carry a 2001-01-01 Minimum. The Record Type
			// Indicator's own validator allows any single character; the rules in Load tie it to
			// Collection Type Indicator (1 needs I, 3 needs E, F or I), and an N forbids bundle
			// headers and forward items.
			var record10 = new StaticRecordData
			{
				RecordNumber = 10,
				RecordValidation = ValidationCriteria.Required,
				Type = typeof(Record10),
				ValidParents = new List<string> { "x9CashLetter" },
				FieldDescriptors = new List<KeyValuePair<int, Field>>
				{ //                                                               123456789012345678901234567
					new KeyValuePair<int, Field>(2560, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }), //                  01
					new KeyValuePair<int, Field>(2561, new Number { Label = "Collection Type Indicator", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_CollectionType, ValidateError = frbCode.FRB100201, DataType = Numeric, DataLength = 2 }), //       02
					new KeyValuePair<int, Field>(2562, new RoutingNumber { Label = "Destination Routing Number", ValidationCriteria = ValidationCriteria.Required, Style = RoutingNumberStyle.TTTTAAAAC, SyntaxError = frbCode.FRB100301, CheckDigitCode = frbCode.FRB100302, RangeCode = ampCode.BadRange, DataType = Numeric, DataLength = 9 }), // 03
					new KeyValuePair<int, Field>(2563, new RoutingNumber { Label = "ECE Institution Routing Number", ValidationCriteria = ValidationCriteria.Required, Style = RoutingNumberStyle.TTTTAAAAC, SyntaxError = frbCode.FRB100401, CheckDigitCode = frbCode.FRB100402, RangeCode = ampCode.BadRange, DataType = Numeric, DataLength = 9 }), // 04
					new KeyValuePair<int, Field>(2564, new Date { Label = "Cash Letter Business Date", ValidationCriteria = ValidationCriteria.Required, Minimum = new DateTime(2001, 1, 1), SyntaxError = frbCode.FRB100501, ValidateError = frbCode.FRB100502, DataType = Numeric, DataLength = 8 }), // 05
					new KeyValuePair<int, Field>(2565, new Date { Label = "Cash Letter Creation Date", ValidationCriteria = ValidationCriteria.Required, Minimum = new DateTime(2001, 1, 1), SyntaxError = frbCode.FRB100601, ValidateError = frbCode.FRB100602, DataType = Numeric, DataLength = 8 }), // 06
					new KeyValuePair<int, Field>(2566, new Time { Label = "Cash Letter Creation Time", ValidationCriteria = ValidationCriteria.Required, SyntaxError = frbCode.FRB100701, ValidateError = frbCode.FRB100702, DataType = Numeric, DataLength = 4 }), // 07
					new KeyValuePair<int, Field>(2567, new Field { Label = "Cash Letter Record Type Indicator", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_CashLetterRecordTypeIndicator, ValidateError = frbCode.FRB100801, DataType = Alpha, DataLength = 1 }), //    08
					new KeyValuePair<int, Field>(2568, new Field { Label = "Cash Letter Documentation Type Indicator", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumeric, DataLength = 1 }), //  09
					new KeyValuePair<int, Field>(2569, new Field { Label = "Cash Letter ID", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumeric, DataLength = 8 }), //                        10
					new KeyValuePair<int, Field>(2570, new Field { Label = "Originator Contact Name", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumericSpecial, DataLength = 14 }), //      11
					new KeyValuePair<int, Field>(2571, new Field { Label = "Originator Contact Phone Number", ValidationCriteria = ValidationCriteria.None, DataType = Numeric, DataLength = 10 }), //   12
					new KeyValuePair<int, Field>(2572, new Field { Label = "Fed Work Type", ValidationCriteria = ValidationCriteria.Required, SyntaxError = frbCode.FRB101302, BlankError = frbCode.FRB101301, DataType = AlphaNumeric, DataLength = 1 }), //                    13
					new KeyValuePair<int, Field>(2575, new Field { Label = "Returns Indicator", ValidationCriteria = ValidationCriteria.None, DataType = Alpha, DataLength = 1 }), //                         14
					new KeyValuePair<int, Field>(2573, new Field { Label = "User Field", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumericSpecial, DataLength = 1 }), //                    15
					new KeyValuePair<int, Field>(2574, new ReservedField { Label = "Reserved", ValidationCriteria = ValidationCriteria.None, DataType = Blank, DataLength = 1 }), //                         16
				},
			};

			// Bundle header under x9Bundle. Collection Type Indicator defaults to "01" and must
			// pass IsValid_CollectionType. Rules also require it, and ECE Institution Routing
			// Number, to equal the values in the cash letter's record 10. The indicator decides
			// what the bundle may hold: forward item records (25) need it to be 1, and return item
			// records (31) need it to be 3. Offset 10 (key 5130) is unused: Reserved at 5129 is
			// followed by User Field at 5131.
			var record20 = new StaticRecordData
			{
				RecordNumber = 20,
				RecordValidation = ValidationCriteria.Required,
				Type = typeof(Record20),
				ValidParents = new List<string> { "x9Bundle" },
				FieldDescriptors = new List<KeyValuePair<int, Field>>
				{ //                                                               123456789012345678901234
					new KeyValuePair<int, Field>(5120, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }), //                 01
					new KeyValuePair<int, Field>(5121, new Number { Label = "Collection Type Indicator", Default = "01", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_CollectionType, ValidateError = frbCode.FRB200201, DataType = Numeric, DataLength = 2 }), //      02
					new KeyValuePair<int, Field>(5122, new RoutingNumber { Label = "Destination Routing Number", ValidationCriteria = ValidationCriteria.Required, Style = RoutingNumberStyle.TTTTAAAAC, SyntaxError = frbCode.FRB200301, CheckDigitCode = frbCode.FRB200302, RangeCode = ampCode.BadRange, DataType = Numeric, DataLength = 9 }), // 03
					new KeyValuePair<int, Field>(5123, new RoutingNumber { Label = "ECE Institution Routing Number", ValidationCriteria = ValidationCriteria.Required, Style = RoutingNumberStyle.TTTTAAAAC, SyntaxError = frbCode.FRB200401, CheckDigitCode = frbCode.FRB200402, RangeCode = ampCode.BadRange, DataType = Numeric, DataLength = 9 }), // 04
					new KeyValuePair<int, Field>(5124, new Date { Label = "Bundle Business Date", ValidationCriteria = ValidationCriteria.Required, SyntaxError = frbCode.FRB200501, ValidateError = frbCode.FRB200502, DataType = Numeric, DataLength = 8 }), // 05
					new KeyValuePair<int, Field>(5125, new Date { Label = "Bundle Creation Date", ValidationCriteria = ValidationCriteria.Required, SyntaxError = frbCode.FRB200601, ValidateError = frbCode.FRB200602, DataType = Numeric, DataLength = 8 }), // 06
					new KeyValuePair<int, Field>(5126, new Field { Label = "Bundle ID", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumeric, DataLength = 10 }), //                    07
					new KeyValuePair<int, Field>(5127, new Number { Label = "Bundle Sequence Number", ValidationCriteria = ValidationCriteria.None, DataType = NumericBlank, DataLength = 4 }), //       08
					new KeyValuePair<int, Field>(5128, new Field { Label = "Cycle Number", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumeric, DataLength = 2 }), //                 09
					new KeyValuePair<int, Field>(5129, new RoutingNumber { Label = "Reserved", ValidationCriteria = ValidationCriteria.None, DataType = Blank, DataLength = 9 }), //                    10
					new KeyValuePair<int, Field>(5131, new Field { Label = "User Field", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumericSpecial, DataLength = 5 }), //                15
					new KeyValuePair<int, Field>(5132, new ReservedField { Label = "Reserved", ValidationCriteria = ValidationCriteria.None, DataType = Blank, DataLength = 12 }), //                      16
				},
			};

			// Forward item detail. The payor routing number is split into two fields: an 8-digit
			// RoutingNumber at 6403 whose CheckDigitField names key 6404, and a separate 1-digit
			// Number holding the check digit, unlike the 9-digit routing fields elsewhere. Item
			// Amount at 6406 drives the bundle, cash-letter and file totals. By rule, External
			// Processing Code may not be 2 or 5. Unless the code is 4, the item needs exactly one
			// truncator: a TruncatorCount of 0 fails FRB259901 and a count of 2 fails FRB259902.
			// Check Detail Record Addendum Count must exceed zero.
			var record25 = new StaticRecordData
			{
				RecordNumber = 25,
				RecordValidation = ValidationCriteria.Required,
				Type = typeof(Record25),
				ValidParents = new List<string> { "x9ForwardItem" },
				FieldDescriptors = new List<KeyValuePair<int, Field>>
				{ //                                                              12345678901234567890123456
					new KeyValuePair<int, Field>(6400, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }), //                   01
					new KeyValuePair<int, Field>(6401, new Field { Label = "Auxiliary On-Us", ValidationCriteria = ValidationCriteria.None, DataType = NumericBlankSpecialMICR, DataLength = 15 }), //      02
					new KeyValuePair<int, Field>(6402, new Number { Label = "External Processing Code", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_ExternalProcessingCode, ValidateError = frbCode.FRB250301, DataType = NumericSpecial, DataLength = 1 }), // 03
					new KeyValuePair<int, Field>(6403, new RoutingNumber { Label = "Payor Bank Routing Number", ValidationCriteria = ValidationCriteria.Required, Style = RoutingNumberStyle.TTTTAAAAC, SyntaxError = frbCode.FRB250401, CheckDigitField = 6404, CheckDigitCode = frbCode.FRB250502, RangeCode = ampCode.BadRange, BelongsToItem = true, DataType = Numeric, DataLength = 8 }), // 04
					new KeyValuePair<int, Field>(6404, new Number { Label = "Payor Bank Routing Number Check Digit", ValidationCriteria = ValidationCriteria.Required, SyntaxError = frbCode.FRB250501, DataType = Numeric, DataLength = 1 }), //               05
					new KeyValuePair<int, Field>(6405, new Field { Label = "On-Us", ValidationCriteria = ValidationCriteria.None, DataType = NumericBlankSpecialMICROnUs, DataLength = 20 }), //                     06
					new KeyValuePair<int, Field>(6406, new Amount { Label = "Item Amount", ValidationCriteria = ValidationCriteria.Required, SyntaxError = frbCode.FRB250701, DataType = Numeric, DataLength = 10 }), //                   07
					new KeyValuePair<int, Field>(6407, new Field { Label = "ECE Institution Item Sequence Number", JustificationFieldType = JustificationFieldType.ItemSequenceNumber, ValidationCriteria = ValidationCriteria.None, DataType = NumericBlank, DataLength = 15 }), //08
					new KeyValuePair<int, Field>(6408, new Field { Label = "Documentation Type Indicator", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumeric, DataLength = 1 }), //     09
					new KeyValuePair<int, Field>(6409, new Field { Label = "Return Acceptance Indicator", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumeric, DataLength = 1 }), //   10
					new KeyValuePair<int, Field>(6410, new Number { Label = "MICR Valid Indicator", ValidationCriteria = ValidationCriteria.None, DataType = Numeric, DataLength = 1 }), //              11
					new KeyValuePair<int, Field>(6411, new Field { Label = "BOFD Indicator", ValidationCriteria = ValidationCriteria.None, DataType = Alpha, DataLength = 1 }), //                      12
					new KeyValuePair<int, Field>(6412, new Number { Label = "Check Detail Record Addendum Count", ValidationCriteria = ValidationCriteria.Required, Code = frbCode.FRB251302, SyntaxError = frbCode.FRB251301, DataType = Numeric, DataLength = 2 }), // 13
					new KeyValuePair<int, Field>(6413, new Field { Label = "Correction Indicator", ValidationCriteria = ValidationCriteria.None, DataType = Numeric, DataLength = 1 }), //              14
					new KeyValuePair<int, Field>(6414, new Field { Label = "Archive Type Indicator", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumeric, DataLength = 1 }), //       15
				},
			};

			// Check detail addendum A, child of a forward item. A rule requires Record Number to
			// be 1 only when this is the first such record in the item; later ones pass that rule
			// whatever their number. BOFD Item Sequence Number is optional, and when present it is
			// justified as an item sequence number with FRB260502 as its JustifyError. Truncation
			// Indicator defaults to N and must pass IsValid_YN. Offset 11 (6667) is unused.
			var record26 = new StaticRecordData
			{
				RecordNumber = 26,
				RecordValidation = ValidationCriteria.Required,
				Type = typeof(Record26),
				ValidParents = new List<string> { "x9ForwardItem" },
				FieldDescriptors = new List<KeyValuePair<int, Field>>
				{ //                                                              1234567890123456789012345678
					new KeyValuePair<int, Field>(6656, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }), //                       01
					new KeyValuePair<int, Field>(6657, new Number { Label = "Check Detail Addendum A Record Number", ValidationCriteria = ValidationCriteria.Required, Code = frbCode.FRB260203, SyntaxError = frbCode.FRB260201, DataType = Numeric, DataLength = 1 }), //       02
					new KeyValuePair<int, Field>(6658, new RoutingNumber { Label = "Return Location Routing Number", ValidationCriteria = ValidationCriteria.Required, Style = RoutingNumberStyle.TTTTAAAAC, SyntaxError = frbCode.FRB260301, CheckDigitCode = frbCode.FRB260302, RangeCode = ampCode.BadRange, BelongsToItem = true, DataType = Numeric, DataLength = 9 }), // 03
					new KeyValuePair<int, Field>(6659, new Date { Label = "BOFD / Endorsement Business Date", ValidationCriteria = ValidationCriteria.Required, SyntaxError = frbCode.FRB260401, ValidateError = frbCode.FRB260402, DataType = Numeric, DataLength = 8 }), //            04
					new KeyValuePair<int, Field>(6660, new Field { Label = "BOFD Item Sequence Number", ValidationCriteria = ValidationCriteria.RequiredIfPresent, JustificationFieldType = JustificationFieldType.ItemSequenceNumber, JustifyError = frbCode.FRB260502, SyntaxError = frbCode.FRB260501, DataType = NumericBlank, DataLength = 15 }), // 05
					new KeyValuePair<int, Field>(6661, new Field { Label = "Deposit Account Number at BOFD", ValidationCriteria = ValidationCriteria.None, JustificationFieldType = JustificationFieldType.DepositAccountNumber, DataType = AlphaNumericSpecial, DataLength = 18 }),//06
					new KeyValuePair<int, Field>(6662, new Field { Label = "BOFD Deposit Branch", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumericSpecial, DataLength = 5 }), //          07
					new KeyValuePair<int, Field>(6663, new Field { Label = "Payee Name", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumericSpecial, DataLength = 15 }), //                   08
					new KeyValuePair<int, Field>(6664, new Field { Label = "Truncation Indicator", Default = "N", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_YN, ValidateError = frbCode.FRB260901, DataType = Alpha, DataLength = 1 }), //                09
					new KeyValuePair<int, Field>(6665, new Field { Label = "BOFD Conversion Indicator", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumeric, DataLength = 1 }), //   10
					new KeyValuePair<int, Field>(6666, new Field { Label = "BOFD Correction Indicator", ValidationCriteria = ValidationCriteria.None, DataType = Numeric, DataLength = 1 }), //       11
					new KeyValuePair<int, Field>(6668, new Field { Label = "User Field", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumericSpecial, DataLength = 1 }), //               12
					new KeyValuePair<int, Field>(6669, new ReservedField { Label = "Reserved", ValidationCriteria = ValidationCriteria.None, DataType = Blank, DataLength = 3 }), //                    13
				},
			};

			// Image view archive addendum with two layouts that share keys 6915 and 6916. UseField
			// picks one per record from Variable Size Record Indicator (default 0, IsValid_0to1).
			// With 0, key 6915 is a length checked by IsValid_0034 and key 6916 is a fixed
			// 34-character sequence number. With a non-zero value, 6915 is the locator length and
			// 6916 is a VariableString whose IndexOfLengthField points back at 6915. The
			// predicates are == 0 and != 0, so exactly one entry of each pair applies. Description
			// (6919) is listed before User Field (6917).
			var record27 = new StaticRecordData
			{
				RecordNumber = 27,
				RecordValidation = ValidationCriteria.Required,
				Type = typeof(Record27),
				ValidParents = new List<string> { "x9ForwardItem" },
				FieldDescriptors = new List<KeyValuePair<int, Field>>
				{ //                                                              123456789012345678901234567890
					new KeyValuePair<int, Field>(6912, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }), //                  01
					new KeyValuePair<int, Field>(6913, new Number { Label = "Variable Size Record Indicator", Default = "0", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0to1, DataType = Numeric, DataLength = 1 }), // 02
					new KeyValuePair<int, Field>(6914, new Field { Label = "Microfilm Archive Sequence Number", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = NumericBlank, DataLength = 15 }), //  03
					new KeyValuePair<int, Field>(6915, new Number { Label = "Length Of Image Archive Sequence Number", Default = "0034", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0034, DataType = Numeric, DataLength = 4, UseField = (x) => ((Record27)x).VariableSizeRecordIndicator == 0 }), //04
					new KeyValuePair<int, Field>(6915, new Number { Label = "Length Of Image Archive Locator", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 4, UseField = (x) => ((Record27)x).VariableSizeRecordIndicator != 0 }), //         05
					new KeyValuePair<int, Field>(6916, new Field { Label = "Image Archive Sequence Number", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = NumericBlank, DataLength = 34, UseField = (x) => ((Record27)x).VariableSizeRecordIndicator == 0 }), //                             06
					new KeyValuePair<int, Field>(6916, new VariableString { Label = "Image Archive Locator", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = AlphaNumericSpecial, IndexOfLengthField = 6915, UseField = (x) => ((Record27)x).VariableSizeRecordIndicator != 0 }), //                              07
					new KeyValuePair<int, Field>(6919, new Field { Label = "Description", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = AlphaNumericSpecial, DataLength = 15 }), //        08
					new KeyValuePair<int, Field>(6917, new Field { Label = "User Field", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = AlphaNumericSpecial, DataLength = 4 }), //           09
					new KeyValuePair<int, Field>(6918, new ReservedField { Label = "Reserved", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 5 }), //                   10
				},
			};

			// Check detail addendum C. It matches record 35 field for field, with every key 7 ×
			// 256 = 1792 lower: Return Reason is 7176 here and 7176 + 1792 = 8968 there. Record
			// Number is two digits and must be 1 when it is the first in the item. Endorsing Bank
			// Item Sequence Number is Required, not optional as the BOFD one in record 26 is. Keys
			// 7177 and 7179 are unused. Unlike record 35, Endorsing Bank Identifier has no
			// validator.
			var record28 = new StaticRecordData
			{
				RecordNumber = 28,
				RecordValidation = ValidationCriteria.Required,
				Type = typeof(Record28),
				ValidParents = new List<string> { "x9ForwardItem" },
				FieldDescriptors = new List<KeyValuePair<int, Field>>
				{ //                                                              12345678901234567890123456789
					new KeyValuePair<int, Field>(7168, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }), //                  01
					new KeyValuePair<int, Field>(7169, new Number { Label = "Check Detail Addendum C Record Number", ValidationCriteria = ValidationCriteria.Required, Code = frbCode.FRB280203, SyntaxError = frbCode.FRB280201, DataType = Numeric, DataLength = 2 }), // 02
					new KeyValuePair<int, Field>(7170, new RoutingNumber { Label = "Endorsing Bank Routing Number", ValidationCriteria = ValidationCriteria.Required, Style = RoutingNumberStyle.TTTTAAAAC, SyntaxError = frbCode.FRB280301, CheckDigitCode = frbCode.FRB280302, RangeCode = ampCode.BadRange, BelongsToItem = true, DataType = Numeric, DataLength = 9 }), // 03
					new KeyValuePair<int, Field>(7171, new Date { Label = "Endorsing Bank Endorsement Date", ValidationCriteria = ValidationCriteria.Required, SyntaxError = frbCode.FRB280401, ValidateError = frbCode.FRB280402, DataType = Numeric, DataLength = 8 }), // 04
					new KeyValuePair<int, Field>(7172, new Field { Label = "Endorsing Bank Item Sequence Number", ValidationCriteria = ValidationCriteria.Required, JustificationFieldType = JustificationFieldType.ItemSequenceNumber, JustifyError = frbCode.FRB280502, SyntaxError = frbCode.FRB280501, DataType = NumericBlank, DataLength = 15 }), // 05
					new KeyValuePair<int, Field>(7173, new Field { Label = "Truncation Indicator", Default = "N", ValidationCriteria = ValidationCriteria.Required, ValidateError = frbCode.FRB280601, Validator = IsValid_YN, DataType = Alpha, DataLength = 1 }), //                06
					new KeyValuePair<int, Field>(7174, new Field { Label = "Endorsing Bank Conversion Indicator", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumeric, DataLength = 1 }), // 07
					new KeyValuePair<int, Field>(7175, new Field { Label = "Endorsing Bank Correction Indicator", ValidationCriteria = ValidationCriteria.None, DataType = Numeric, DataLength = 1 }), //     08
					new KeyValuePair<int, Field>(7176, new Field { Label = "Return Reason", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumeric, DataLength = 1 }), //                 09
					new KeyValuePair<int, Field>(7180, new Field { Label = "User Field", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumericSpecial, DataLength = 19 }), //            10
					new KeyValuePair<int, Field>(7178, new Field { Label = "Endorsing Bank Identifier", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumeric, DataLength = 1 }), //     11
					new KeyValuePair<int, Field>(7181, new ReservedField { Label = "Reserved", ValidationCriteria = ValidationCriteria.None, DataType = Blank, DataLength = 20 }), //                    12
				},
			};

			// Return item detail and the counterpart of record 25. It has the same split routing
			// number (7937 with CheckDigitField 7938). Item Amount is at 7940, which the callbacks
			// watch. External Processing Code is at 7946, and a change to or from "6" moves the
			// file's RCC counters. Rules require the bundle's Collection Type Indicator to be 3,
			// reject code 2 and 5, require exactly one truncator unless the code is 4, and require
			// Return Record Addendum Count above zero. Number Of Times Returned (7951) is listed
			// before Reserved (7949).
			var record31 = new StaticRecordData
			{
				RecordNumber = 31,
				RecordValidation = ValidationCriteria.Required,
				Type = typeof(Record31),
				ValidParents = new List<string> { "x9ReturnItem" },
				FieldDescriptors = new List<KeyValuePair<int, Field>>
				{ //                                                              1234567890123456789012345678901
					new KeyValuePair<int, Field>(7936, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }), //                 01
					new KeyValuePair<int, Field>(7937, new RoutingNumber { Label = "Payor Bank Routing Number", ValidationCriteria = ValidationCriteria.Required, Style = RoutingNumberStyle.TTTTAAAAC, SyntaxError = frbCode.FRB310201, CheckDigitField = 7938, CheckDigitCode = frbCode.FRB310302, RangeCode = ampCode.BadRange, BelongsToItem = true, DataType = Numeric, DataLength = 8 }), // 02
					new KeyValuePair<int, Field>(7938, new Number { Label = "Payor Bank Routing Number Check Digit", ValidationCriteria = ValidationCriteria.Required, SyntaxError = frbCode.FRB310301, DataType = Numeric, DataLength = 1 }), //               03
					new KeyValuePair<int, Field>(7939, new Field { Label = "On-Us", ValidationCriteria = ValidationCriteria.None, DataType = NumericBlankSpecialMICROnUs, DataLength = 20 }), //                    04
					new KeyValuePair<int, Field>(7940, new Amount { Label = "Item Amount", ValidationCriteria = ValidationCriteria.Required, SyntaxError = frbCode.FRB310501, DataType = Numeric, DataLength = 10 }), //                  05
					new KeyValuePair<int, Field>(7941, new Field { Label = "Return Reason", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumeric, DataLength = 1 }), //                06
					new KeyValuePair<int, Field>(7942, new Number { Label = "Return Record Addendum Count", ValidationCriteria = ValidationCriteria.Required, Code = frbCode.FRB310702, SyntaxError = frbCode.FRB310701, DataType = Numeric, DataLength = 2 }), //                     07
					new KeyValuePair<int, Field>(7943, new Field { Label = "Return Documentation Type Indicator", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumeric, DataLength = 1 }), //          08
					new KeyValuePair<int, Field>(7944, new Date { Label = "Forward Bundle Date", ValidationCriteria = ValidationCriteria.None, DataType = Numeric, DataLength = 8 }), //                   09
					new KeyValuePair<int, Field>(7945, new Field { Label = "ECE Institution Item Sequence Number", ValidationCriteria = ValidationCriteria.None, JustificationFieldType = JustificationFieldType.ItemSequenceNumber, DataType = NumericBlank, DataLength = 15 }), //  10
					new KeyValuePair<int, Field>(7946, new Number { Label = "External Processing Code", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_ExternalProcessingCode, ValidateError = frbCode.FRB311101, DataType = NumericSpecial, DataLength = 1 }), // 11
					new KeyValuePair<int, Field>(7947, new Number { Label = "Return Notification Indicator", ValidationCriteria = ValidationCriteria.None, DataType = Numeric, DataLength = 1 }), //              12
					new KeyValuePair<int, Field>(7948, new Field { Label = "Archive Type Indicator", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumeric, DataLength = 1 }), //       13
					new KeyValuePair<int, Field>(7951, new Number { Label = "Number Of Times Returned", ValidationCriteria = ValidationCriteria.None, DataType = NumericBlank, DataLength = 1 }), // 14
					new KeyValuePair<int, Field>(7949, new ReservedField { Label = "Reserved", ValidationCriteria = ValidationCriteria.None, DataType = Blank, DataLength = 8 }), //                        15
				},
			};

			// Return addendum A, parallel to record 26 with keys 1536 (6 × 256) higher, for
			// example 6657 → 8193. It differs from 26 in two places. BOFD Business Date uses
			// NumericSpecial rather than Numeric. BOFD Item Sequence Number is checked by
			// IsValid_ItemSequenceNumber (FRB320501) instead of carrying a justify error. Record
			// Number must be 1 when this is the first such record in the item.
			var record32 = new StaticRecordData
			{
				RecordNumber = 32,
				RecordValidation = ValidationCriteria.Required,
				Type = typeof(Record32),
				ValidParents = new List<string> { "x9ReturnItem" },
				FieldDescriptors = new List<KeyValuePair<int, Field>>
				{ //                                                              12345678901234567890123456789012
					new KeyValuePair<int, Field>(8192, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }), //                01
					new KeyValuePair<int, Field>(8193, new Number { Label = "Return Addendum A Record Number", ValidationCriteria = ValidationCriteria.Required, Code = frbCode.FRB320203, SyntaxError = frbCode.FRB320201, DataType = Numeric, DataLength = 1 }), // 02
					new KeyValuePair<int, Field>(8194, new RoutingNumber { Label = "Return Location Routing Number", ValidationCriteria = ValidationCriteria.Required, Style = RoutingNumberStyle.TTTTAAAAC, SyntaxError = frbCode.FRB320301, CheckDigitCode = frbCode.FRB320302, RangeCode = ampCode.BadRange, BelongsToItem = true, DataType = Numeric, DataLength = 9 }), // 03
					new KeyValuePair<int, Field>(8195, new Date { Label = "BOFD Business (Endorsement) Date", ValidationCriteria = ValidationCriteria.Required, SyntaxError = frbCode.FRB320401, ValidateError = frbCode.FRB320402, DataType = NumericSpecial, DataLength = 8 }), // 04
					new KeyValuePair<int, Field>(8196, new Field { Label = "BOFD Item Sequence Number", ValidationCriteria = ValidationCriteria.RequiredIfPresent, JustificationFieldType = JustificationFieldType.ItemSequenceNumber, Validator = IsValid_ItemSequenceNumber, ValidateError = frbCode.FRB320501, DataType = NumericBlank, DataLength = 15 }), // 05
					new KeyValuePair<int, Field>(8197, new Field { Label = "Deposit Account Number at BOFD", ValidationCriteria = ValidationCriteria.None, JustificationFieldType = JustificationFieldType.DepositAccountNumber, DataType = AlphaNumericSpecial, DataLength = 18 }), // 06
					new KeyValuePair<int, Field>(8198, new Field { Label = "BOFD Deposit Branch", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumericSpecial, DataLength = 5 }), // 07
					new KeyValuePair<int, Field>(8199, new Field { Label = "Payee Name", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumericSpecial, DataLength = 15 }), //                  08
					new KeyValuePair<int, Field>(8200, new Field { Label = "Truncation Indicator", Default = "N", ValidationCriteria = ValidationCriteria.Required, ValidateError = frbCode.FRB320901, Validator = IsValid_YN, DataType = Alpha, DataLength = 1 }), //                09
					new KeyValuePair<int, Field>(8201, new Field { Label = "BOFD Conversion Indicator", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumeric, DataLength = 1 }), // 10
					new KeyValuePair<int, Field>(8202, new Field { Label = "BOFD Correction Indicator", ValidationCriteria = ValidationCriteria.None, DataType = Numeric, DataLength = 1 }), //     11
					new KeyValuePair<int, Field>(8204, new Field { Label = "User Field", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumericSpecial, DataLength = 1 }), //              12
					new KeyValuePair<int, Field>(8205, new ReservedField { Label = "Reserved", ValidationCriteria = ValidationCriteria.None, DataType = Blank, DataLength = 3 }), //                   13
				},
			};

			// Return addendum B. It has six fields, all with ValidationCriteria.None except Record
			// Type, and it has no validators or error codes. None of the rule expressions in Load
			// name it, so only the field types check its content.
			var record33 = new StaticRecordData
			{
				RecordNumber = 33,
				RecordValidation = ValidationCriteria.Required,
				Type = typeof(Record33),
				ValidParents = new List<string> { "x9ReturnItem" },
				FieldDescriptors = new List<KeyValuePair<int, Field>>
				{ //                                                              1234567890123456789012345678901234
					new KeyValuePair<int, Field>(8448, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }), //                 01
					new KeyValuePair<int, Field>(8449, new Field { Label = "Payor Bank Name", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumericSpecial, DataLength = 18 }), //       02
					new KeyValuePair<int, Field>(8450, new Field { Label = "Auxiliary On-Us", ValidationCriteria = ValidationCriteria.None, DataType = NumericBlankSpecialMICR, DataLength = 15 }), //      03
					new KeyValuePair<int, Field>(8451, new Field { Label = "Payor Bank Item Sequence Number", ValidationCriteria = ValidationCriteria.None, JustificationFieldType = JustificationFieldType.ItemSequenceNumber, DataType = NumericBlank, DataLength = 15 }), // 04
					new KeyValuePair<int, Field>(8452, new Date { Label = "Payor Bank Business Date", ValidationCriteria = ValidationCriteria.None, DataType = Numeric, DataLength = 8 }), //                  05
					new KeyValuePair<int, Field>(8453, new Field { Label = "Payor Account Name", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumericSpecial, DataLength = 22 }), //              06
				},
			};

			// Return-side copy of record 27 with every key shifted by 7 × 256 = 1792, so 6915 →
			// 8707 and 6916 → 8708. The same Variable Size Record Indicator switch chooses between
			// the fixed 34-character sequence number and a VariableString sized by key 8707. Here
			// Reserved is RequiredIfPresent, whereas record 27 marks it Required.
			var record34 = new StaticRecordData
			{
				RecordNumber = 34,
				RecordValidation = ValidationCriteria.Required,
				Type = typeof(Record34),
				ValidParents = new List<string> { "x9ReturnItem" },
				FieldDescriptors = new List<KeyValuePair<int, Field>>
				{ //                                                              12345678901234567890123456
					new KeyValuePair<int, Field>(8704, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }), //                  01
					new KeyValuePair<int, Field>(8705, new Number { Label = "Variable Size Record Indicator", Default = "0", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0to1, DataType = Numeric, DataLength = 1 }), // 02
					new KeyValuePair<int, Field>(8706, new Field { Label = "Microfilm Archive Sequence Number", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = NumericBlank, DataLength = 15 }), //  03
					new KeyValuePair<int, Field>(8707, new Number { Label = "Length Of Image Archive Sequence Number", Default = "0034", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0034, DataType = Numeric, DataLength = 4, UseField = (x) => ((Record34)x).VariableSizeRecordIndicator == 0 }), //04
					new KeyValuePair<int, Field>(8707, new Number { Label = "Length Of Image Archive Locator", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 4, UseField = (x) => ((Record34)x).VariableSizeRecordIndicator != 0 }), //         05
					new KeyValuePair<int, Field>(8708, new Field { Label = "Image Archive Sequence Number", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = NumericBlank, DataLength = 34, UseField = (x) => ((Record34)x).VariableSizeRecordIndicator == 0 }), //                             06
					new KeyValuePair<int, Field>(8708, new VariableString { Label = "Image Archive Locator", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = AlphaNumericSpecial, IndexOfLengthField = 8707, UseField = (x) => ((Record34)x).VariableSizeRecordIndicator != 0 }), //                              07
					new KeyValuePair<int, Field>(8711, new Field { Label = "Description", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = AlphaNumericSpecial, DataLength = 15 }), //        08
					new KeyValuePair<int, Field>(8709, new Field { Label = "User Field", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = AlphaNumericSpecial, DataLength = 4 }), //           09
					new KeyValuePair<int, Field>(8710, new ReservedField { Label = "Reserved", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Blank, DataLength = 5 }), //               10
				},
			};

			// Return addendum D, with the record 28 layout at keys 1792 higher (7176 → 8968).
			// Record Number is two digits and must be 1 when it is the first in the item.
			// Endorsing Bank Item Sequence Number is Required and has FRB350502 as its
			// JustifyError. Unlike record 28, Endorsing Bank Identifier carries IsValid_0to3.
			var record35 = new StaticRecordData
			{
				RecordNumber = 35,
				RecordValidation = ValidationCriteria.Required,
				Type = typeof(Record35),
				ValidParents = new List<string> { "x9ReturnItem" },
				FieldDescriptors = new List<KeyValuePair<int, Field>>
				{ //                                                              12345678901234567890123456789012345
					new KeyValuePair<int, Field>(8960, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }), //                   01
					new KeyValuePair<int, Field>(8961, new Number { Label = "Return Addendum D Record Number", ValidationCriteria = ValidationCriteria.Required, Code = frbCode.FRB350203, SyntaxError = frbCode.FRB350201, DataType = Numeric, DataLength = 2 }), //       02
					new KeyValuePair<int, Field>(8962, new RoutingNumber { Label = "Endorsing Bank Routing Number", ValidationCriteria = ValidationCriteria.Required, Style = RoutingNumberStyle.TTTTAAAAC, SyntaxError = frbCode.FRB350301, CheckDigitCode = frbCode.FRB350302, RangeCode = ampCode.BadRange, BelongsToItem = true, DataType = Numeric, DataLength = 9 }), // 03
					new KeyValuePair<int, Field>(8963, new Date { Label = "Endorsing Bank Endorsement Date", ValidationCriteria = ValidationCriteria.Required, SyntaxError = frbCode.FRB350401, ValidateError = frbCode.FRB350402, DataType = Numeric, DataLength = 8 }), // 04
					new KeyValuePair<int, Field>(8964, new Field { Label = "Endorsing Bank Item Sequence Number", ValidationCriteria = ValidationCriteria.Required, JustificationFieldType = JustificationFieldType.ItemSequenceNumber, JustifyError = frbCode.FRB350502, SyntaxError = frbCode.FRB350501, DataType = NumericBlank, DataLength = 15 }), // 05
					new KeyValuePair<int, Field>(8965, new Field { Label = "Truncation Indicator", Default = "N", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_YN, ValidateError = frbCode.FRB350601, DataType = Alpha, DataLength = 1 }), //                06
					new KeyValuePair<int, Field>(8966, new Field { Label = "Endorsing Bank Conversion Indicator", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumeric, DataLength = 1 }), // 07
					new KeyValuePair<int, Field>(8967, new Field { Label = "Endorsing Bank Correction Indicator", ValidationCriteria = ValidationCriteria.None, DataType = Numeric, DataLength = 1 }), //     08
					new KeyValuePair<int, Field>(8968, new Field { Label = "Return Reason", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumeric, DataLength = 1 }), //                 09
					new KeyValuePair<int, Field>(8972, new Field { Label = "User Field", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumericSpecial, DataLength = 19 }), //            10
					new KeyValuePair<int, Field>(8970, new Field { Label = "Endorsing Bank Identifier", ValidationCriteria = ValidationCriteria.None, Validator = IsValid_0to3, DataType = AlphaNumeric, DataLength = 1 }), //     11
					new KeyValuePair<int, Field>(8973, new ReservedField { Label = "Reserved", ValidationCriteria = ValidationCriteria.None, DataType = Blank, DataLength = 20 }), //                    12
				},
			};

			// Image view detail, child of x9CheckView. Format Indicator, Compression Algorithm
			// Identifier and View Descriptor must each pass IsValid_0or00, and a rule requires
			// Image Indicator to be 1. Three rules tie View Side Indicator to its index in the
			// item: index 1 must be side 0, index 2 must be side 1, and the count must be at least
			// 2. Tracing: views at index 1 and 2 with sides 0 and 1 pass; a single side-0 view
			// fails only MissingImage; sides 1 then 0 fail both ImageOrder rules. Digital
			// Signature Method (12816) is listed ahead of Security Key Size (12812).
			var record50 = new StaticRecordData
			{
				RecordNumber = 50,
				RecordValidation = ValidationCriteria.Required,
				Type = typeof(Record50),
				ValidParents = new List<string> { "x9CheckView" },
				FieldDescriptors = new List<KeyValuePair<int, Field>>
				{ //                                                              14161820222426283032343638
					new KeyValuePair<int, Field>(12800, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }), //                         01
					new KeyValuePair<int, Field>(12801, new Number { Label = "Image Indicator", ValidationCriteria = ValidationCriteria.Required, SyntaxError = frbCode.FRB500201, DataType = Numeric, DataLength = 1 }), //                    02
					new KeyValuePair<int, Field>(12802, new RoutingNumber { Label = "Image Creator Routing Number", ValidationCriteria = ValidationCriteria.None, DataType = Numeric, DataLength = 9 }), //         03
					new KeyValuePair<int, Field>(12803, new Date { Label = "Image Creator Date", ValidationCriteria = ValidationCriteria.None, DataType = Numeric, DataLength = 8 }), //                           04
					new KeyValuePair<int, Field>(12804, new Field { Label = "Image View Format Indicator", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0or00, ValidateError = frbCode.FRB500501, DataType = Numeric, DataLength = 2 }), //              05
					new KeyValuePair<int, Field>(12805, new Field { Label = "Image View Compression Algorithm Identifier", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0or00, ValidateError = frbCode.FRB500601, DataType = Numeric, DataLength = 2 }), //   06
					new KeyValuePair<int, Field>(12806, new Number { Label = "Image View Data Size", ValidationCriteria = ValidationCriteria.None, DataType = Numeric, DataLength = 7 }), //                          07
					new KeyValuePair<int, Field>(12807, new Number { Label = "View Side Indicator", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0to1, ValidateError = frbCode.FRB500801, DataType = Numeric, DataLength = 1 }), //                    08
					new KeyValuePair<int, Field>(12808, new Field { Label = "View Descriptor", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0or00, ValidateError = frbCode.FRB500901, DataType = Numeric, DataLength = 2 }), //                          09
					new KeyValuePair<int, Field>(12809, new Number { Label = "Digital Signature Indicator", ValidationCriteria = ValidationCriteria.None, DataType = Numeric, DataLength = 1 }), //                 10
					new KeyValuePair<int, Field>(12816, new Number { Label = "Digital Signature Method", ValidationCriteria = ValidationCriteria.None, DataType = Numeric, DataLength = 2 }), //                13
					new KeyValuePair<int, Field>(12812, new Field { Label = "Security Key Size", ValidationCriteria = ValidationCriteria.None, DataType = Numeric, DataLength = 5 }), //                        11
					new KeyValuePair<int, Field>(12817, new Number { Label = "Start Of Protected Data", ValidationCriteria = ValidationCriteria.None, DataType = Numeric, DataLength = 7 }), //                 14
					new KeyValuePair<int, Field>(12818, new Number { Label = "Length Of Protected Data", ValidationCriteria = ValidationCriteria.None, DataType = Numeric, DataLength = 7 }), //                 15
					new KeyValuePair<int, Field>(12819, new Number { Label = "Image Recreate Indicator", ValidationCriteria = ValidationCriteria.None, DataType = Numeric, DataLength = 1 }), //                 16
					new KeyValuePair<int, Field>(12823, new Field { Label = "User Field", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumericSpecial, DataLength = 8 }), //                        17
					new KeyValuePair<int, Field>(12825, new Field { Label = "Image TIFF Variance Indicator", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumeric, DataLength = 1 }), //       18
					new KeyValuePair<int, Field>(12826, new Field { Label = "Override Indicator", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumeric, DataLength = 1 }), //               19
					new KeyValuePair<int, Field>(12824, new ReservedField { Label = "Reserved", ValidationCriteria = ValidationCriteria.None, DataType = Blank, DataLength = 13 }), //                     20
				},
			};

			// Image view data. Three variable fields take their size from the length field named
			// by IndexOfLengthField: Image Reference Key from 13325, Digital Signature from 13327
			// and Image Data from 13329. Both binary fields are read-only and carry a FileExt
			// (.sig, .tif). Length of Image Data is Required, has ActualImageSize as its Code, and
			// is capped at 350000 by rule. Image Data must also satisfy the conformance rule. ECE
			// routing number and Bundle Business Date must each equal the bundle's record 20
			// values, and both report FRB520203.
			var record52 = new StaticRecordData
			{
				RecordNumber = 52,
				RecordValidation = ValidationCriteria.Required,
				Type = typeof(Record52),
				ValidParents = new List<string> { "x9CheckView" },
				FieldDescriptors = new List<KeyValuePair<int, Field>>
				{ //                                                              12345678901234567890123456789012345678
					new KeyValuePair<int, Field>(13312, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }), //                  01
					new KeyValuePair<int, Field>(13313, new RoutingNumber { Label = "ECE Institution Routing Number", ValidationCriteria = ValidationCriteria.Required, Style = RoutingNumberStyle.TTTTAAAAC, SyntaxError = frbCode.FRB520201, CheckDigitCode = frbCode.FRB520202, RangeCode = ampCode.BadRange, BelongsToItem = true, DataType = Numeric, DataLength = 9 }), // 02
					new KeyValuePair<int, Field>(13314, new Date { Label = "Bundle Business Date", ValidationCriteria = ValidationCriteria.Required, ValidateError = frbCode.FRB520302, SyntaxError = frbCode.FRB520301, DataType = Numeric, DataLength = 8 }), //                      03
					new KeyValuePair<int, Field>(13315, new Field { Label = "Cycle Number", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumeric, DataLength = 2 }), //                         04
					new KeyValuePair<int, Field>(13316, new Field { Label = "ECE Institution Item Sequence Number", ValidationCriteria = ValidationCriteria.None, JustificationFieldType = JustificationFieldType.ItemSequenceNumber, DataType = NumericBlank, DataLength = 15 }), //  05
					new KeyValuePair<int, Field>(13317, new Field { Label = "Security Originator Name", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumericSpecial, DataLength = 16 }), //          06
					new KeyValuePair<int, Field>(13318, new Field { Label = "Security Authenticator Name", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumericSpecial, DataLength = 16 }), //    07
					new KeyValuePair<int, Field>(13319, new Field { Label = "Security Key Name", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumericSpecial, DataLength = 16 }), //              08
					new KeyValuePair<int, Field>(13320, new Number { Label = "Clipping Origin", ValidationCriteria = ValidationCriteria.None, DataType = NumericBlank, DataLength = 1 }), //                09
					new KeyValuePair<int, Field>(13321, new Number { Label = "Clipping Coordinate h1", ValidationCriteria = ValidationCriteria.None, DataType = Numeric, DataLength = 4 }), //         10
					new KeyValuePair<int, Field>(13322, new Number { Label = "Clipping Coordinate h2", ValidationCriteria = ValidationCriteria.None, DataType = Numeric, DataLength = 4 }), //         11
					new KeyValuePair<int, Field>(13323, new Number { Label = "Clipping Coordinate v1", ValidationCriteria = ValidationCriteria.None, DataType = Numeric, DataLength = 4 }), //         12
					new KeyValuePair<int, Field>(13324, new Number { Label = "Clipping Coordinate v2", ValidationCriteria = ValidationCriteria.None, DataType = Numeric, DataLength = 4 }), //         13
					new KeyValuePair<int, Field>(13325, new Number { Label = "Length of Image Reference Key", ValidationCriteria = ValidationCriteria.None, DataType = NumericBlank, DataLength = 4 }), //    14
					new KeyValuePair<int, Field>(13326, new VariableString { Label = "Image Reference Key", ValidationCriteria = ValidationCriteria.None, IndexOfLengthField = 13325, DataType = AlphaNumericSpecial }), //          15
					new KeyValuePair<int, Field>(13327, new Number { Label = "Length of Digital Signature", ValidationCriteria = ValidationCriteria.None, DataType = NumericBlank, DataLength = 5 }), //  16
					new KeyValuePair<int, Field>(13328, new VariableBinary { Label = "Digital Signature", IsReadOnly = true, ValidationCriteria = ValidationCriteria.None, IndexOfLengthField = 13327, FileExt = ".sig" }), //                   17
					new KeyValuePair<int, Field>(13329, new Number { Label = "Length of Image Data", ValidationCriteria = ValidationCriteria.Required, Code = ampCode.ActualImageSize, DataType = NumericBlank, DataLength = 7 }), //                         18
					new KeyValuePair<int, Field>(13330, new VariableBinary { Label = "Image Data", IsReadOnly = true, ValidationCriteria = ValidationCriteria.Required, IndexOfLengthField = 13329, FileExt = ".tif" }), //                                   19
				},
			};

			// Image view analysis. It holds a 2-digit Record Type, 43 one-digit Number fields, a
			// 20-character User Field and a 15-character Reserved. The first three quality flags
			// are Required and the rest RequiredIfPresent. Every named flag must pass
			// IsValid_0to2, while the numbered Reserved fields have no validator. Keys don't
			// follow list order: Reserved 12–24 use 13850–13862, Image Enabled POD at position 25
			// is 13835, User Field at 45 is 13849, and Reserved 46 is 13871. Keys 13863 and 13870
			// are unused.
			var record54 = new StaticRecordData
			{
				RecordNumber = 54,
				RecordValidation = ValidationCriteria.Required,
				Type = typeof(Record54),
				ValidParents = new List<string> { "x9CheckView" },
				FieldDescriptors = new List<KeyValuePair<int, Field>>
				{ //                                                              123456789012345678901234567890123456789
					new KeyValuePair<int, Field>(13824, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }), //                  01
					new KeyValuePair<int, Field>(13825, new Number { Label = "Global Image Quality", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }), //       02
					new KeyValuePair<int, Field>(13826, new Number { Label = "Global Image Usability", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }), //     03
					new KeyValuePair<int, Field>(13827, new Number { Label = "Image Bank Specific Test", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }), //  04
					new KeyValuePair<int, Field>(13828, new Number { Label = "Partial Image", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }), //     05
					new KeyValuePair<int, Field>(13829, new Number { Label = "Excessive Image Slew", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }), // 06
					new KeyValuePair<int, Field>(13830, new Number { Label = "Piggyback Image", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }), //     07
					new KeyValuePair<int, Field>(13831, new Number { Label = "Too Light Or Too Dark", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }), // 08
					new KeyValuePair<int, Field>(13832, new Number { Label = "Streaks Or Bands", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }), //     09
					new KeyValuePair<int, Field>(13833, new Number { Label = "Below Minimum Image Size", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }), // 10
					new KeyValuePair<int, Field>(13834, new Number { Label = "Exceeds Maximum Image Size", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }), // 11
					new KeyValuePair<int, Field>(13850, new Number { Label = "Reserved 12", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 1 }), //                       12
					new KeyValuePair<int, Field>(13851, new Number { Label = "Reserved 13", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 1 }), //                       13
					new KeyValuePair<int, Field>(13852, new Number { Label = "Reserved 14", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 1 }), //                       14
					new KeyValuePair<int, Field>(13853, new Number { Label = "Reserved 15", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 1 }), //                       15
					new KeyValuePair<int, Field>(13854, new Number { Label = "Reserved 16", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 1 }), //                       16
					new KeyValuePair<int, Field>(13855, new Number { Label = "Reserved 17", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 1 }), //                       17
					new KeyValuePair<int, Field>(13856, new Number { Label = "Reserved 18", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 1 }), //                       18
					new KeyValuePair<int, Field>(13857, new Number { Label = "Reserved 19", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 1 }), //                       19
					new KeyValuePair<int, Field>(13858, new Number { Label = "Reserved 20", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 1 }), //                       20
					new KeyValuePair<int, Field>(13859, new Number { Label = "Reserved 21", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 1 }), //                       21
					new KeyValuePair<int, Field>(13860, new Number { Label = "Reserved 22", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 1 }), //                       22
					new KeyValuePair<int, Field>(13861, new Number { Label = "Reserved 23", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 1 }), //                       23
					new KeyValuePair<int, Field>(13862, new Number { Label = "Reserved 24", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 1 }), //                       24
					new KeyValuePair<int, Field>(13835, new Number { Label = "Image Enabled POD", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }), //          25
					new KeyValuePair<int, Field>(13836, new Number { Label = "Source Document Bad", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }), //       26
					new KeyValuePair<int, Field>(13837, new Number { Label = "Date Usability", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }), //             27
					new KeyValuePair<int, Field>(13838, new Number { Label = "Payee Usability", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }), //           28
					new KeyValuePair<int, Field>(13839, new Number { Label = "Convenience Amount Usability", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }), // 29
					new KeyValuePair<int, Field>(13840, new Number { Label = "Amount In Words Usability", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }), // 30
					new KeyValuePair<int, Field>(13841, new Number { Label = "Signature Usability", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }), //      31
					new KeyValuePair<int, Field>(13842, new Number { Label = "Payor Name And Address Usability", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }), // 32
					new KeyValuePair<int, Field>(13843, new Number { Label = "MICR Line Usability", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }), //       33
					new KeyValuePair<int, Field>(13844, new Number { Label = "Memo Line Usability", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }), //        34
					new KeyValuePair<int, Field>(13845, new Number { Label = "Payor Bank Name And Address Usability", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }), // 35
					new KeyValuePair<int, Field>(13846, new Number { Label = "Payee Endorsement Usability", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }), // 36
					new KeyValuePair<int, Field>(13847, new Number { Label = "BOFD Endorsement Usability", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }), // 37
					new KeyValuePair<int, Field>(13848, new Number { Label = "Transit Endorsement Usability", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_0to2, DataType = Numeric, DataLength = 1 }), // 38
					new KeyValuePair<int, Field>(13864, new Number { Label = "Reserved 39", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 1 }), //                       39
					new KeyValuePair<int, Field>(13865, new Number { Label = "Reserved 40", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 1 }), //                       40
					new KeyValuePair<int, Field>(13866, new Number { Label = "Reserved 41", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 1 }), //                       41
					new KeyValuePair<int, Field>(13867, new Number { Label = "Reserved 42", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 1 }), //                       42
					new KeyValuePair<int, Field>(13868, new Number { Label = "Reserved 43", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 1 }), //                       43
					new KeyValuePair<int, Field>(13869, new Number { Label = "Reserved 44", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 1 }), //                       44
					new KeyValuePair<int, Field>(13849, new Field { Label = "User Field", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = AlphaNumericSpecial, DataLength = 20 }), //         45
					new KeyValuePair<int, Field>(13871, new ReservedField { Label = "Reserved 46", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Blank, DataLength = 15 }), //         46
				},
			};

			// Bundle control. Items Within Bundle Count and Bundle Total Amount each carry a Code
			// besides their syntax code, and the count also has a ZeroCode. They are the stored
			// figures for what the bundle callbacks track as ItemCount_Calculated and
			// Amount_Calculated. Amount widths grow up the tree: 10 digits per item, 12 per
			// bundle, 14 per cash letter and 16 per file. MICR Valid Total Amount and Images
			// Within Bundle Count have no checks.
			var record70 = new StaticRecordData
			{
				RecordNumber = 70,
				RecordValidation = ValidationCriteria.Required,
				Type = typeof(Record70),
				ValidParents = new List<string> { "x9Bundle" },
				FieldDescriptors = new List<KeyValuePair<int, Field>>
				{ //                                                              12345678901234567890123456
					new KeyValuePair<int, Field>(17920, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }), //                   01
					new KeyValuePair<int, Field>(17921, new Number { Label = "Items Within Bundle Count", ValidationCriteria = ValidationCriteria.Required, Code = frbCode.FRB700203, SyntaxError = frbCode.FRB700201, ZeroCode = frbCode.FRB700202, DataType = Numeric, DataLength = 4 }), // 02
					new KeyValuePair<int, Field>(17922, new Amount { Label = "Bundle Total Amount", ValidationCriteria = ValidationCriteria.Required, Code = frbCode.FRB700302, SyntaxError = frbCode.FRB700301, DataType = Numeric, DataLength = 12 }), //                        03
					new KeyValuePair<int, Field>(17923, new Amount { Label = "MICR Valid Total Amount", ValidationCriteria = ValidationCriteria.None, DataType = Numeric, DataLength = 12 }), //              04
					new KeyValuePair<int, Field>(17924, new Number { Label = "Images Within Bundle Count", ValidationCriteria = ValidationCriteria.None, DataType = Numeric, DataLength = 5 }), //               05
					new KeyValuePair<int, Field>(17925, new Field { Label = "User Field", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumericSpecial, DataLength = 20 }), //                    06
					new KeyValuePair<int, Field>(17926, new ReservedField { Label = "Reserved", ValidationCriteria = ValidationCriteria.None, DataType = Blank, DataLength = 25 }), //                        07
				},
			};

			// Cash-letter control. Bundle Count, Items count and Total Amount each carry a Code,
			// and the two counts also have a ZeroCode. The cash-letter callbacks keep
			// BundleCount_Calculated, ItemCount_Calculated and Amount_Calculated for the same
			// quantities. A rule caps Bundle Count at 133000. ECE Institution Name uses Alpha, so
			// a digit fails its pattern.
			var record90 = new StaticRecordData
			{
				RecordNumber = 90,
				RecordValidation = ValidationCriteria.Required,
				Type = typeof(Record90),
				ValidParents = new List<string> { "x9CashLetter" },
				FieldDescriptors = new List<KeyValuePair<int, Field>>
				{ //                                                              1234567890123456789012345678901
					new KeyValuePair<int, Field>(23040, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }), //                 01
					new KeyValuePair<int, Field>(23041, new Number { Label = "Bundle Count", ValidationCriteria = ValidationCriteria.Required, Code = frbCode.FRB900203, SyntaxError = frbCode.FRB900201, ZeroCode = frbCode.FRB900202, DataType = Numeric, DataLength = 6 }), //                     02
					new KeyValuePair<int, Field>(23042, new Number { Label = "Items Within Cash Letter Count", ValidationCriteria = ValidationCriteria.Required, Code = frbCode.FRB900303, SyntaxError = frbCode.FRB900301, ZeroCode = frbCode.FRB900302, DataType = Numeric, DataLength = 8 }), // 03
					new KeyValuePair<int, Field>(23043, new Amount { Label = "Cash Letter Total Amount", ValidationCriteria = ValidationCriteria.Required, Code = frbCode.FRB900402, SyntaxError = frbCode.FRB900401, DataType = Numeric, DataLength = 14 }), //                  04
					new KeyValuePair<int, Field>(23044, new Number { Label = "Images Within Cash Letter Count", ValidationCriteria = ValidationCriteria.None, DataType = Numeric, DataLength = 9 }), //         05
					new KeyValuePair<int, Field>(23045, new Field { Label = "ECE Institution Name", ValidationCriteria = ValidationCriteria.None, DataType = Alpha, DataLength = 18 }), //                           06
					new KeyValuePair<int, Field>(23046, new Date { Label = "Settlement Date", ValidationCriteria = ValidationCriteria.None, DataType = Numeric, DataLength = 8 }), //                                 07
					new KeyValuePair<int, Field>(23047, new ReservedField { Label = "Reserved", ValidationCriteria = ValidationCriteria.None, DataType = Blank, DataLength = 15 }), //                        08
				},
			};

			// File control. Cash Letter Count, Total Record Count, Total Item Count and File Total
			// Amount each carry a Code; the file callbacks keep CashLetterCount_Calculated,
			// RecordCount_Calculated, ItemCount_Calculated and Amount_Calculated for them. File
			// Total Amount is key 25352 (offset 8) although it is the fifth field. Offsets 4 and 7
			// (25348, 25351) are unused, and Reserved is 25353.
			var record99 = new StaticRecordData
			{
				RecordNumber = 99,
				RecordValidation = ValidationCriteria.Required,
				Type = typeof(Record99),
				ValidParents = new List<string> { "x9File" },
				FieldDescriptors = new List<KeyValuePair<int, Field>>
				{ //                                                              1234567890123456789012345
					new KeyValuePair<int, Field>(25344, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }), //                   01
					new KeyValuePair<int, Field>(25345, new Number { Label = "Cash Letter Count", ValidationCriteria = ValidationCriteria.Required, Code = frbCode.FRB990202, SyntaxError = frbCode.FRB990201, DataType = Numeric, DataLength = 6 }), //                         02
					new KeyValuePair<int, Field>(25346, new Number { Label = "Total Record Count", ValidationCriteria = ValidationCriteria.Required, Code = frbCode.FRB990302, SyntaxError = frbCode.FRB990301, DataType = Numeric, DataLength = 8 }), // 03
					new KeyValuePair<int, Field>(25347, new Number { Label = "Total Item Count", ValidationCriteria = ValidationCriteria.Required, Code = frbCode.FRB990402, SyntaxError = frbCode.FRB990401, DataType = Numeric, DataLength = 8 }), //                       04
					new KeyValuePair<int, Field>(25352, new Amount { Label = "File Total Amount", ValidationCriteria = ValidationCriteria.Required, Code = frbCode.FRB990502, SyntaxError = frbCode.FRB990501, DataType = Numeric, DataLength = 16 }), //                        05
					new KeyValuePair<int, Field>(25349, new Field { Label = "Immediate Origin Contact Name", ValidationCriteria = ValidationCriteria.None, DataType = AlphaNumericSpecial, DataLength = 14 }), // 06
					new KeyValuePair<int, Field>(25350, new Field { Label = "Immediate Origin Contact Phone Number", ValidationCriteria = ValidationCriteria.None, DataType = Numeric, DataLength = 10 }), //  07
					new KeyValuePair<int, Field>(25353, new ReservedField { Label = "Reserved", ValidationCriteria = ValidationCriteria.None, DataType = Blank, DataLength = 16 }), //                        08
				},
			};
			#endregion Files and records

			// Keyed by the two-digit record type text, which matches each descriptor's
			// RecordNumber ("25" → 25). These 18 entries are the only record types this standard
			// lays out.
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
				{ "54", record54 },
				{ "70", record70 },
				{ "90", record90 },
				{ "99", record99 },
			};	// end records

			// Links every record descriptor back to this standard once the table is complete. A
			// descriptor added to Records after this loop would need the same assignment.
			foreach (var record in Records.Values)
				record.Standard = this;

			#region Unsupported records

			// Record types this standard has no layout for are mapped to another shared Standard
			// instance, Normal_937 or Normal_180. None of these keys appear in Records, and no
			// ValidChildren list below names them.
			UnsupportedRecords = new Dictionary<string, Standard>
			{
				{ "40", Standard.Normal_937 },
				{ "41", Standard.Normal_937 },
				{ "55", Standard.Normal_180 },
				{ "56", Standard.Normal_180 },
				{ "61", Standard.Normal_937 },
				{ "64", Standard.Normal_180 },
				{ "68", Standard.Normal_180 },
				{ "75", Standard.Normal_937 },
				{ "85", Standard.Normal_937 },
			};	// end unsupported records

			#endregion Unsupported records

			#region Files and objects

			// Bundle container. Its parent is a cash letter, and it holds forward and return items
			// plus its 20 header and 70 control records. OnAdd and OnDelete are exact inverses on
			// Amount_Calculated and ItemCount_Calculated. Example: adding items of 100 and 200
			// gives 300 and a count of 2, and deleting the 100 item leaves 200 and 1. Objects that
			// aren't x9Item, such as records, change neither figure.
			var bundle = new StaticObjectData
			{
				Type = typeof(x9Bundle),
				ValidParents = new List<string> { "x9CashLetter" },
				ValidChildren = new List<string> { "x9ForwardItem", "x9ReturnItem", "20", "70" },
				OnAdd = (target, obj) =>
				{
					// The cast throws InvalidCastException if this callback runs with anything but
					// an x9Bundle as target.
					x9Bundle b = (x9Bundle)target;

					if (obj is x9Item item)
					{
						// The item's Amount is read at add time, so later edits to Item Amount
						// have to go through OnModify for the sum to stay right.
						b.Amount_Calculated += item.Amount;
						b.ItemCount_Calculated++;
					}
				},
				OnModify = (target, rec, field, oldValue, newValue) =>
				{
					x9Bundle b = (x9Bundle)target;

					switch (field)
					{
						// 6406 is 25 × 256 + 6 and 7940 is 31 × 256 + 4, the Item Amount keys of
						// records 25 and 31. Edits to any other field leave the bundle totals
						// alone, and renumbering those fields means updating these cases too.
						case 6406:  // Record25.Amount
						case 7940:  // Record31.Amount
							// Passes the current total and the raw old and new field text to
							// StaticObjectData.AdjustAmount, then stores the result. An amount
							// edit leaves the item count unchanged.
							b.Amount_Calculated = StaticObjectData.AdjustAmount(b.Amount_Calculated, oldValue, newValue);
							break;
					}
				},
				OnDelete = (target, obj) =>
				{
					x9Bundle b = (x9Bundle)target;

					if (obj is x9Item item)
					{
						// Subtracts the item's Amount as it reads now, which equals what was added
						// only if every change in between went through OnModify.
						b.Amount_Calculated -= item.Amount;
						b.ItemCount_Calculated--;
					}
				},
			};

			// Cash-letter container. It is a child of the file and holds bundles plus its 10 and
			// 90 records. It handles both bundle and item events: a bundle bumps only
			// BundleCount_Calculated, and an item changes Amount_Calculated and
			// ItemCount_Calculated directly. Cash-letter totals are therefore not rebuilt from
			// bundle totals.
			var cashletter = new StaticObjectData
			{
				Type = typeof(x9CashLetter),
				ValidParents = new List<string> { "x9File" },
				ValidChildren = new List<string> { "x9Bundle", "10", "90" },
				OnAdd = (target, obj) =>
				{
					x9CashLetter cl = (x9CashLetter)target;
					// x9Bundle is tested first, so a bundle falls into the bundle branch and never
					// into the x9Item branch.
					if (obj is x9Bundle)
						cl.BundleCount_Calculated++;
					else if (obj is x9Item item)
					{
						cl.Amount_Calculated += item.Amount;
						cl.ItemCount_Calculated++;
					}
				},
				OnModify = (target, rec, field, oldValue, newValue) =>
				{
					x9CashLetter cl = (x9CashLetter)target;

					// Uses the same two keys and the same AdjustAmount step as the bundle, so when
					// both callbacks run, one amount edit shifts both totals by the same
					// difference.
					switch (field)
					{
						case 6406:  // Record25.Amount
						case 7940:  // Record31.Amount
							cl.Amount_Calculated = StaticObjectData.AdjustAmount(cl.Amount_Calculated, oldValue, newValue);
							break;
					}
				},
				OnDelete = (target, obj) =>
				{
					x9CashLetter cl = (x9CashLetter)target;

					// Deleting a bundle only lowers the bundle count. This branch subtracts none
					// of the bundle's amounts; cash-letter amount and item count change only in
					// the x9Item branch.
					if (obj is x9Bundle)
						cl.BundleCount_Calculated--;
					else if (obj is x9Item item)
					{
						cl.Amount_Calculated -= item.Amount;
						cl.ItemCount_Calculated--;
					}
				},
			};

			// Image view group under a forward or return item, holding records 50, 52 and 54. It
			// defines no callbacks, so image records feed no running totals here.
			var checkview = new StaticObjectData
			{
				Type = typeof(x9CheckView),
				ValidParents = new List<string> { "x9ForwardItem", "x9ReturnItem" },
				ValidChildren = new List<string> { "50", "52", "54" },
			};

			// Root object. It has no ValidParents, and its children are cash letters plus the 01
			// and 99 records. Its callbacks keep six counters: cash letters, records, item amount,
			// item count, RCC items and, among those, non-conforming RCC items.
			var file = new StaticObjectData
			{
				Type = typeof(x9File),
				ValidChildren = new List<string> { "x9CashLetter", "01", "99" },
				OnAdd = (target, obj) =>
				{
					x9File f = (x9File)target;

					// The first matching test wins. A cash letter bumps only its count, any
					// BaseRecord bumps only the record count, and only an x9Item reaches the
					// amount, count and RCC branch.
					if (obj is x9CashLetter)
						f.CashLetterCount_Calculated++;
					else if (obj is BaseRecord)
						f.RecordCount_Calculated++;
					else if (obj is x9Item item)
					{
						f.Amount_Calculated += item.Amount;
						f.ItemCount_Calculated++;

						// RCC counts every item whose IsRCC is set, and NonConformingRCC counts
						// the subset whose Conforms is false at add time. Example: three RCC
						// items, one non-conforming, give RCC 3 and NonConformingRCC 1.
						if (item.IsRCC)
						{
							if (!item.Conforms)
								f.NonConformingRCC++;
							f.RCC++;
						}
					}
				},
				OnModify = (target, rec, field, oldValue, newValue) =>
				{
					x9File f = (x9File)target;

					// Amount edits follow the bundle's path. Edits to External Processing Code
					// (6402 = 25 × 256 + 2, 7946 = 31 × 256 + 10) move an item into or out of the
					// RCC counters.
					switch (field)
					{
						case 6406:  // Record25.Amount
						case 7940:  // Record31.Amount
							f.Amount_Calculated = StaticObjectData.AdjustAmount(f.Amount_Calculated, oldValue, newValue);
							break;

						case 6402:	// Record25.ExternalProcessingCode
						case 7946:	// Record31.ExternalProcessingCode
							// The record's parent is the item whose Conforms flag decides the
							// non-conforming counter.
							x9Item item = rec.Parent as x9Item;

							// The old and new text are each compared with "6" independently. "6" →
							// "4" takes one off RCC, "4" → "6" adds one, and "6" → "6" subtracts
							// then adds, with no net change. Conforms is read at modify time, so
							// the non-conforming counter balances only if it reads as it did when
							// the item was counted.
							if (oldValue == "6")
							{
								if (!item.Conforms)
									f.NonConformingRCC--;
								f.RCC--;
							}
							if (newValue == "6")
							{
								if (!item.Conforms)
									f.NonConformingRCC++;
								f.RCC++;
							}
							break;
					}
				},
				OnDelete = (target, obj) =>
				{
					x9File f = (x9File)target;

					// Mirror of OnAdd with the same first-match order, so an add followed by a
					// delete of the same object returns every counter to its earlier value. The
					// RCC counters use IsRCC and Conforms as they read at delete time.
					if (obj is x9CashLetter)
						f.CashLetterCount_Calculated--;
					else if (obj is BaseRecord)
						f.RecordCount_Calculated--;
					else if (obj is x9Item item)
					{
						f.Amount_Calculated -= item.Amount;
						f.ItemCount_Calculated--;

						if (item.IsRCC)
						{
							if (!item.Conforms)
								f.NonConformingRCC--;
							f.RCC--;
						}
					}
				},
			};

			// Forward item under a bundle. It holds its image view group and records 25 to 28, and
			// defines no callbacks of its own.
			var forward = new StaticObjectData
			{
				Type = typeof(x9ForwardItem),
				ValidParents = new List<string> { "x9Bundle" },
				ValidChildren = new List<string> { "x9CheckView", "25", "26", "27", "28" },
			};

			// Return item, shaped like the forward item but with records 31 to 35 as its record
			// children.
			var returnItem = new StaticObjectData
			{
				Type = typeof(x9ReturnItem),
				ValidParents = new List<string> { "x9Bundle" },
				ValidChildren = new List<string> { "x9CheckView", "31", "32", "33", "34", "35" },
			};

			// The keys come from typeof(...).Name and so are the class names. They must match the
			// literal strings such as "x9Bundle" and "x9CashLetter" used in the ValidParents and
			// ValidChildren lists throughout Load. Renaming a class changes these keys but not
			// those literals.
			Objects = new Dictionary<string, StaticObjectData>
			{
				{ typeof(x9Bundle).Name, bundle },
				{ typeof(x9CashLetter).Name, cashletter },
				{ typeof(x9CheckView).Name, checkview },
				{ typeof(x9File).Name, file },
				{ typeof(x9ForwardItem).Name, forward },
				{ typeof(x9ReturnItem).Name, returnItem },
			};
			#endregion Files and objects

			// Same link back to this standard as for records, applied once the Objects table is
			// complete.
			foreach (StaticObjectData obj in Objects.Values)
				obj.Standard = this;

			#region Rule expressions

			// Each rule pairs an expression with a Target field, where its error is reported, and
			// a Code. Args carries extra text such as a formatted limit ("350,000"). Most rules
			// use A || B to mean B is required only when A is false. For example,
			// "CollectionTypeIndicator != 1 || CashLetterRecordTypeIndicator == 'i'" holds for any
			// type-3 cash letter, but for type 1 only when the indicator is I. Rules about a
			// bundle or cash letter, such as Record20.CollectionTypeIndicator == 1, target the
			// child record's RecordType.
			var rules = new RuleDescription[]
			{
				new RuleDescription { Expression = "Record10.CollectionTypeIndicator is same in file", Target = "Record10.CollectionTypeIndicator", Code = frbCode.FRB100202 },
				new RuleDescription { Expression = "Record10.CollectionTypeIndicator != 1 || Record10.CashLetterRecordTypeIndicator == 'i'", Target = "Record10.CashLetterRecordTypeIndicator", Code = frbCode.FRB100801, Args = "I" },
				new RuleDescription { Expression = "Record10.CollectionTypeIndicator != 3 || Record10.CashLetterRecordTypeIndicator in { 'e', 'f', 'i' }", Target = "Record10.CashLetterRecordTypeIndicator", Code = ampCode.ValueDoesNotConform, Args = "E, F or I" },
				new RuleDescription { Expression = "Record10.CashLetterRecordTypeIndicator != 'n'", Target = "Record20.RecordType", Code = ampCode.RecordNotValidForRecordType },
				new RuleDescription { Expression = "Record20.CollectionTypeIndicator == Record10.CollectionTypeIndicator", Target = "Record20.CollectionTypeIndicator", Code = frbCode.FRB200202 },
				new RuleDescription { Expression = "Record20.ECEInstitutionRoutingNumber == Record10.ECEInstitutionRoutingNumber", Target = "Record20.ECEInstitutionRoutingNumber", Code = frbCode.FRB200403 },
				new RuleDescription { Expression = "Record20.CollectionTypeIndicator == 1", Target = "Record25.RecordType", Code = frbCode.FRB259903, Args = "Record20.CollectionTypeIndicator" },
				new RuleDescription { Expression = "Record10.CashLetterRecordTypeIndicator != 'n'", Target = "Record25.RecordType", Code = ampCode.RecordNotValidForRecordType, Args = "Record10.CashLetterRecordTypeIndicator" },
				new RuleDescription { Expression = "Record25.ExternalProcessingCode == ' ' || Record25.ExternalProcessingCode not in { 2, 5 }", Target = "Record25.ExternalProcessingCode", Code = frbCode.FRB250302 },
				new RuleDescription { Expression = "Record25.ExternalProcessingCode == 4 || item.TruncatorCount > 0", Target = "Record25.RecordType", Code = frbCode.FRB259901 },
				new RuleDescription { Expression = "Record25.ExternalProcessingCode == 4 || item.TruncatorCount <= 1", Target = "Record25.RecordType", Code = frbCode.FRB259902 },
				new RuleDescription { Expression = "Record25.CheckDetailAddendumCount > 0", Target = "Record25.CheckDetailAddendumCount", Code = frbCode.FRB259904 },
				new RuleDescription { Expression = "Record26.CheckDetailAddendumRecordNumber is not first in item || Record26.CheckDetailAddendumRecordNumber == 1", Target = "Record26.CheckDetailAddendumRecordNumber", Code = frbCode.FRB260202 },
				new RuleDescription { Expression = "Record28.CheckDetailAddendumCRecordNumber is not first in item || Record28.CheckDetailAddendumCRecordNumber == 1", Target = "Record28.CheckDetailAddendumCRecordNumber", Code = frbCode.FRB280202 },
				new RuleDescription { Expression = "Record31.ExternalProcessingCode not in { 2, 5 }", Target = "Record31.ExternalProcessingCode", Code = frbCode.FRB311102 },
				new RuleDescription { Expression = "Record31.ExternalProcessingCode == 4 || item.TruncatorCount > 0", Target = "Record31.RecordType", Code = frbCode.FRB319901 },
				new RuleDescription { Expression = "Record31.ExternalProcessingCode == 4 || item.TruncatorCount <= 1", Target = "Record31.RecordType", Code = frbCode.FRB319902 },
				new RuleDescription { Expression = "Record20.CollectionTypeIndicator == 3", Target = "Record31.RecordType", Code = frbCode.FRB319903, Args = "Record20.CollectionTypeIndicator" },
				new RuleDescription { Expression = "Record31.ReturnAddendumCount > 0", Target = "Record31.ReturnAddendumCount", Code = frbCode.FRB319904 },
				new RuleDescription { Expression = "Record32.ReturnAddendumARecordNumber is not first in item || Record32.ReturnAddendumARecordNumber == 1", Target = "Record32.ReturnAddendumARecordNumber", Code = frbCode.FRB320202 },
				new RuleDescription { Expression = "Record35.ReturnAddendumDRecordNumber is not first in item || Record35.ReturnAddendumDRecordNumber == 1", Target = "Record35.ReturnAddendumDRecordNumber", Code = frbCode.FRB350202 },
				new RuleDescription { Expression = "Record50.ImageIndicator == 1", Target = "Record50.ImageIndicator", Code = frbCode.FRB500202 },
				new RuleDescription { Expression = "Record50.ViewSideIndicator.index in item != 1 || Record50.ViewSideIndicator == 0", Target = "Record50.ViewSideIndicator", Code = ampCode.ImageOrder },
				new RuleDescription { Expression = "Record50.ViewSideIndicator.index in item != 2 || Record50.ViewSideIndicator == 1", Target = "Record50.ViewSideIndicator", Code = ampCode.ImageOrder },
				new RuleDescription { Expression = "Record50.ViewSideIndicator.count in item >= 2", Target = "Record50.ViewSideIndicator", Code = ampCode.MissingImage },
				new RuleDescription { Expression = "Record52.ECEInstitutionRoutingNumber == Record20.ECEInstitutionRoutingNumber", Target = "Record52.ECEInstitutionRoutingNumber", Code = frbCode.FRB520203 },
				new RuleDescription { Expression = "Record52.BundleBusinessDate == Record20.BundleBusinessDate", Target = "Record52.BundleBusinessDate", Code = frbCode.FRB520203 },
				new RuleDescription { Expression = "Record52.ImageDataLength <= 350000", Target = "Record52.ImageDataLength", Code = frbCode.FRB520604, Args = "350,000" },
				new RuleDescription { Expression = "Record52.ImageData is conformant", Target = "Record52.ImageData", Code = ampCode.ImageDoesNotConform },
				new RuleDescription { Expression = "Record90.BundleCount <= 133000", Target = "Record90.BundleCount", Code = frbCode.FRB209901, Args = "133,000" },
			};

			#endregion Rule expressions

			// IsLoaded is set before RuleEngine.Compile runs, so the flag is already true while
			// the rules compile and stays true if Compile throws.
			IsLoaded = true;

			// The expressions name record properties such as Record25.ExternalProcessingCode
			// rather than numeric keys, so renaming a record property also means editing these
			// strings.
			RuleEngine.Compile(this, rules);  // compile expressions into rules
		}

		#region Field types

		/// <summary>
		/// Letters and blanks, left-justified and blank-filled. The patterns in this file are
		/// written in lowercase ([a-z ]) while defaults such as "P" and "N" are capitals.
		/// IsValid_FileIDModifier is the only Test here that sets IgnoreCase, so how capitals match
		/// these lowercase patterns is left to Field.Type and Test.
		/// </summary>
		private static Field.Type Alpha = new Field.Type
		{
			Name = nameof(Alpha),
			Pattern = "^[a-z ]+$",
			JustifyType = JustifyType.LeftJustifyBlankFilled,
			Message = "A-Z or blank",
		};

		/// <summary>
		/// Letters, digits and blanks: "A1 " matches and "A-1" fails on the hyphen. The + needs at
		/// least one character, so an empty value fails while an all-blank one passes.
		/// </summary>
		private static Field.Type AlphaNumeric = new Field.Type
		{
			Name = nameof(AlphaNumeric),
			Pattern = "^[a-z\\d ]+$",
			JustifyType = JustifyType.LeftJustifyBlankFilled,
			Message = "A-Z, 0-9 or blank",
		};

		/// <summary>
		/// Letters, digits, blank and each ASCII punctuation mark, listed one by one. Two layers of
		/// escaping apply: the C# text \\\\ becomes the regex \\, which matches one backslash, and
		/// \\[ and \\] become literal brackets inside the class. A tab or any character outside the
		/// list fails.
		/// </summary>
		private static Field.Type AlphaNumericSpecial = new Field.Type
		{
			Name = nameof(AlphaNumericSpecial),
			Pattern = "^[a-z\\d !\"#$%&'()*+,\\-./:;<=>?@\\[\\\\\\]^_`{|}~]+$",
			JustifyType = JustifyType.LeftJustifyBlankFilled,
			Message = "any printable character",
		};

		/// <summary>
		/// One or more spaces and nothing else, flagged IsBlank. The Reserved fields use it, so any
		/// non-space character in them fails the pattern.
		/// </summary>
		private static Field.Type Blank = new Field.Type
		{
			Name = nameof(Blank),
			IsBlank = true,
			Pattern = "^ +$",
			JustifyType = JustifyType.LeftJustifyBlankFilled,
			Message = "blank",
		};

		/// <summary>
		/// Digits only and right-justified, zero-filled. "0042" passes, while " 42", "4 2" and an
		/// empty value fail because every character must be a digit.
		/// </summary>
		private static Field.Type Numeric = new Field.Type
		{
			Name = nameof(Numeric),
			Pattern = "^\\d+$",
			JustifyType = JustifyType.RightJustifyZeroFilled,
			Message = "0-9",
		};

		/// <summary>
		/// Digits with optional blanks before or after but none inside. "  123" and "123  " pass,
		/// "1 23" fails, and an all-blank value fails because \d+ needs at least one digit. It is
		/// left-justified, unlike Numeric.
		/// </summary>
		private static Field.Type NumericBlank = new Field.Type
		{
			Name = nameof(NumericBlank),
			Pattern = "^ *\\d+ *$",
			JustifyType = JustifyType.LeftJustifyBlankFilled,
			Message = "0-9",
		};

		/// <summary>
		/// Digits and punctuation, followed by optional trailing blanks. No letters and no leading
		/// or inner blanks are allowed, so "6" and "12/31" pass while " 6" and an all-blank value
		/// fail, because the first character must come from the class.
		/// </summary>
		private static Field.Type NumericSpecial = new Field.Type
		{
			Name = nameof(NumericSpecial),
			Pattern = "^[0-9!\"#$%&'()*+,\\-./:;<=>?@\\[\\\\\\]^_`{|}~]+ *$",
			JustifyType = JustifyType.None,
			Message = "any but A-Z and blank",
		};

		/// <summary>
		/// Digits, '*', '-' and blanks in any order, including all blanks, right-justified and
		/// blank-filled. Auxiliary On-Us in records 25 and 33 uses it.
		/// </summary>
		private static Field.Type NumericBlankSpecialMICR = new Field.Type
		{
			Name = nameof(NumericBlankSpecialMICR),
			Pattern = "^[\\d*\\- ]+$",
			JustifyType = JustifyType.RightJustifyBlankFilled,
			Message = "0-9, *, - or blank",
		};

		/// <summary>
		/// Same pattern, justification and message as NumericBlankSpecialMICR; only Name differs.
		/// </summary>
		private static Field.Type NumericBlankSpecialMICRDash = new Field.Type
		{
			Name = nameof(NumericBlankSpecialMICRDash),
			Pattern = "^[\\d*\\- ]+$",
			JustifyType = JustifyType.RightJustifyBlankFilled,
			Message = "0-9, *, - or blank",
		};

		/// <summary>
		/// The MICR set with '/' added, used for On-Us in records 25 and 31. The hyphen is escaped
		/// (\\-) so the class treats it as a literal and not as a range.
		/// </summary>
		private static Field.Type NumericBlankSpecialMICROnUs = new Field.Type
		{
			Name = nameof(NumericBlankSpecialMICROnUs),
			Pattern = "^[\\d\\-*/ ]+$",
			JustifyType = JustifyType.RightJustifyBlankFilled,
			Message = "0-9, *, -, /, or blank",
		};
		#endregion Field types

		#region Field validators

		/// <summary>
		/// The pattern matches any single character, so this validator enforces only length. Alpha
		/// limits the field to a letter or blank, and the rule expressions in Load decide which
		/// letters fit each Collection Type Indicator.
		/// </summary>
		private static Validator IsValid_CashLetterRecordTypeIndicator = new Validator
		{
			Fail = new Test { Pattern = "^.$" },
		};

		/// <summary>
		/// Accepts exactly 01 or 03, so 00, 02 and a one-digit 1 fail. Records 10 and 20 both use
		/// it, and a rule also requires their two values to be equal.
		/// </summary>
		private static Validator IsValid_CollectionType = new Validator
		{
			Fail = new Test { Pattern = "^0[13]$", Message = "01 or 03" },
		};

		/// <summary>
		/// A single 0, 1, 2, 4, 5, 6, 8 or 9, so 3 and 7 fail. Rules reject 2 and 5 for records 25
		/// and 31, and "6" is the value the file callbacks treat as entering or leaving the RCC
		/// counters.
		/// </summary>
		private static Validator IsValid_ExternalProcessingCode = new Validator
		{
			Fail = new Test { Pattern = "^[01245689]$", Message = "0 - 2, 4 - 6, 8, or 9" },
		};

		/// <summary>
		/// The only Test here that sets IgnoreCase to false, so the regex rejects lowercase: "A"
		/// passes and "a" fails. Digits and blanks also pass.
		/// </summary>
		private static Validator IsValid_FileIDModifier = new Validator
		{
			Fail = new Test { Pattern = "^[A-Z0-9 ]+$", IgnoreCase = false, Message = "Must be all uppercase" },
		};

		/// <summary>
		/// Digits or '*' first, then optional trailing blanks. "12*45  " passes, "  1245" fails
		/// because a leading blank isn't allowed, and all blanks fail.
		/// </summary>
		private static Validator IsValid_ItemSequenceNumber = new Validator
		{
			Fail = new Test { Pattern = "^[\\d*]+ *$", Message = "numeric, non blank with '*' for questionable data" },
		};

		/// <summary>
		/// A single P or T, written in lowercase in the pattern while the record 01 default is "P".
		/// </summary>
		private static Validator IsValid_TestFileIndicator = new Validator
		{
			Fail = new Test { Pattern = "^[pt]$", Message = "P or T" },
		};

		/// <summary>
		/// Only "03" passes, so "3", " 3" and "3 " fail. It is the same text as Code and the
		/// Standard Level default.
		/// </summary>
		private static Validator IsValid_Version = new Validator
		{
			Fail = new Test { Pattern = "^03$", Message = "03" },
		};
		#endregion Field validators
	}
}
