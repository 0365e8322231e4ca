/*
 * Sets up the Canadian X9.100-180 variant of Standard. Load fills the tables the rest of the
 * program reads: record layouts keyed by two-digit record type, the six container objects with
 * their allowed parents and children, and thirty-one cross-record rules. Each field descriptor
 * pairs an integer key, the record number times 256 plus a field index, with a Field that carries
 * its length, character type and optional validator. The container objects carry OnAdd, OnModify
 * and OnDelete hooks that keep running debit totals and counts in step as items, bundles, records
 * and images are added, edited or removed. After the tables are built, every record and object
 * descriptor is pointed back at this instance, IsLoaded is set and the rules go to
 * RuleEngine.Compile.
 */
namespace Specification
{
	using System.Collections.Generic;
	using x9View;
	using x9View.Fields;

	/// <summary>
	/// Canadian X9.100-180 variant of Standard. Load produces all of its layout, object and rule
	/// data. The private static Field.Type and Validator members declared after Load are
	/// initialised once for the class and shared by every Canadian_180 instance. The field
	/// descriptors inside Load pick them up by name, so editing one of them changes every field
	/// that refers to it.
	/// </summary>
	internal class Canadian_180 : Standard
	{
		/// <summary>
		/// Fixed identifying text for this standard. None of these getters reads instance state, so
		/// they return the same values before and after Load.
		/// </summary>
		public override string Name			{ get { return "Canadian_180"; } }
		public override string Description	{ get { return "Canadian X9.100-180-2006"; } }
		public override string Abbreviation	{ get { return "cdn"; } }
		/// <summary>
		/// The code "20" also appears in two other places: as the ConvertValue of Record01's
		/// Standard Level field (key 257, which is 1 × 256 + 1) and as the only text
		/// IsValid_Version describes. Changing one of the three without the others makes them
		/// disagree.
		/// </summary>
		public override string Code			{ get { return "20"; } }
		/// <summary>
		/// Constant true for this class; it does not depend on anything Load builds.
		/// </summary>
		public override bool Is180			{ get { return true; } }

		/// <summary>
		/// Builds the Canadian tables in a fixed order: base.Load first, then seventeen record
		/// layouts in Records, ten types in UnsupportedRecords, six container descriptors in
		/// Objects, and finally thirty-one rule descriptions compiled through RuleEngine. Each call
		/// creates new dictionaries and new descriptor objects rather than adding to existing ones,
		/// so a second call replaces everything from the first. Back-references to this instance
		/// are set only after each dictionary has been assigned. IsLoaded becomes true only once
		/// records and objects are in place, just before the rules are compiled.
		/// </summary>
		protected override void Load()
		{
			// Runs before any table here is built. Records, UnsupportedRecords and Objects are
			// assigned fresh dictionaries afterwards, so whatever those three properties held
			// after base.Load is replaced by the Canadian versions.
			base.Load();

			#region X9.100-180 Record/Fields
			// Record01
			var R01 = new StaticRecordData()
				 {
					 RecordNumber = 01,
					 RecordValidation = ValidationCriteria.Required,
					 ValidParents = new List<string>() { "x9File" },
					 Type = typeof(Record01),

					FieldDescriptors = new List<KeyValuePair<int, Field>>()
					{
						new KeyValuePair<int, Field>(256, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }),
						new KeyValuePair<int, Field>(257, new Number { Label = "Standard Level", ConvertValue = "20", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_Version, DataType = Numeric, DataLength = 2 }),
						new KeyValuePair<int, Field>(258, new Field { Label = "Test File Indicator", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_TestFileIndicator, DataType = AlphaNumeric, DataLength = 1 }),
						new KeyValuePair<int, Field>(259, new RoutingNumber { Label = "Immediate Destination Routing Number", ValidationCriteria = ValidationCriteria.Required, Style = RoutingNumberStyle.OOOOOSXXX, DataType = NumericBlankDash, DataLength = 9 }),
						new KeyValuePair<int, Field>(260, new RoutingNumber { Label = "Immediate Origin Routing Number", ValidationCriteria = ValidationCriteria.Required, Style = RoutingNumberStyle.OOOOOSXXX, DataType = NumericBlankDash, DataLength = 9 }),
						new KeyValuePair<int, Field>(261, new Date { Label = "File Creation Date", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 8 }),
						new KeyValuePair<int, Field>(262, new Time { Label = "File Creation Time", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 4 }),
						new KeyValuePair<int, Field>(263, new Field { Label = "Resend Indicator", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_N, DataType = Alpha, DataLength = 1 }),
						new KeyValuePair<int, Field>(264, new Field { Label = "Immediate Destination Name", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 18 }),
						new KeyValuePair<int, Field>(265, new Field { Label = "Immediate Origin Name", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 18 }),
						new KeyValuePair<int, Field>(266, new Field { Label = "File ID Modifier", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 1 }),
						new KeyValuePair<int, Field>(267, new Field { Label = "Country Code", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 2 }),
						new KeyValuePair<int, Field>(268, new Field { Label = "User Field", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = AlphaNumericSpecial, DataLength = 4 }),
						new KeyValuePair<int, Field>(269, new ReservedField { Label = "Reserved", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 1 }),
					} };

			// Record10
			var R10 = new StaticRecordData()
				 {
					 RecordNumber = 10,
					 RecordValidation = ValidationCriteria.Required,
					 ValidParents = new List<string>() { "x9CashLetter" },
					 Type = typeof(Record10),

					FieldDescriptors = new List<KeyValuePair<int, Field>>()
					{
						new KeyValuePair<int, Field>(2560, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }),
						new KeyValuePair<int, Field>(2561, new Number { Label = "Collection Type Indicator", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_CollectionType, DataType = Numeric, DataLength = 2 }),
						new KeyValuePair<int, Field>(2562, new RoutingNumber { Label = "Destination Routing Number", ValidationCriteria = ValidationCriteria.Required, Style = RoutingNumberStyle.OOOOOSXXX, DataType = NumericBlankDash, DataLength = 9 }),
						new KeyValuePair<int, Field>(2563, new RoutingNumber { Label = "ECE Institution Routing Number", ValidationCriteria = ValidationCriteria.Required, Style = RoutingNumberStyle.OOORRSDDD, DataType = NumericBlankDash, DataLength = 9 }),
						new KeyValuePair<int, Field>(2564, new Date { Label = "Cash Letter Business Date", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 8 }),
						new KeyValuePair<int, Field>(2565, new Date { Label = "Cash Letter Creation Date", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 8 }),
						new KeyValuePair<int, Field>(2566, new Time { Label = "Cash Letter Creation Time", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 4 }),
						new KeyValuePair<int, Field>(2567, new Field { Label = "Cash Letter Record Type Indicator", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_RecordType, DataType = AlphaNumeric, DataLength = 1 }),
						new KeyValuePair<int, Field>(2568, new Field { Label = "Cash Letter Documentation Type Indicator", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = AlphaNumeric, DataLength = 1 }),
						new KeyValuePair<int, Field>(2569, new Field { Label = "Cash Letter ID", ValidationCriteria = ValidationCriteria.Required, DataType = AlphaNumeric, DataLength = 8 }),
						new KeyValuePair<int, Field>(2570, new Field { Label = "Originator Contact Name", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 14 }),
						new KeyValuePair<int, Field>(2571, new Field { Label = "Originator Contact Phone Number", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 10 }),
						new KeyValuePair<int, Field>(2572, new Field { Label = "Work Type", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_WorkType, DataType = AlphaNumeric, DataLength = 2 }),
						new KeyValuePair<int, Field>(2573, new Field { Label = "User Field", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = AlphaNumericSpecial, DataLength = 2 }),
					} };

			// Record20
			var R20 = new StaticRecordData()
				 {
					 RecordNumber = 20,
					 RecordValidation = ValidationCriteria.Required,
					 ValidParents = new List<string>() { "x9Bundle" },
					 Type = typeof(Record20),

					FieldDescriptors = new List<KeyValuePair<int, Field>>()
					{
						new KeyValuePair<int, Field>(5120, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }),
						new KeyValuePair<int, Field>(5121, new Number { Label = "Collection Type Indicator", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_CollectionType, DataType = Numeric, DataLength = 2 }),
						new KeyValuePair<int, Field>(5122, new RoutingNumber { Label = "Destination Routing Number", ValidationCriteria = ValidationCriteria.Required, Style = RoutingNumberStyle.OOOOOSXXX, DataType = NumericBlankDash, DataLength = 9 }),
						new KeyValuePair<int, Field>(5123, new RoutingNumber { Label = "ECE Institution Routing Number", ValidationCriteria = ValidationCriteria.Required, Style = RoutingNumberStyle.OOORRSDDD, DataType = NumericBlankDash, DataLength = 9 }),
						new KeyValuePair<int, Field>(5124, new Date { Label = "Bundle Business Date", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 8 }),
						new KeyValuePair<int, Field>(5125, new Date { Label = "Bundle Creation Date", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = Numeric, DataLength = 8 }),
						new KeyValuePair<int, Field>(5126, new Field { Label = "Bundle ID", ValidationCriteria = ValidationCriteria.Required, DataType = AlphaNumeric, DataLength = 10 }),
						new KeyValuePair<int, Field>(5127, new Number { Label = "Bundle Sequence Number", ValidationCriteria = ValidationCriteria.Required, Code = ampCode.SequenceNumberNotSequential, DataType = NumericBlank, DataLength = 4 }),
						new KeyValuePair<int, Field>(5128, new Field { Label = "Cycle Number", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 2 }),
						new KeyValuePair<int, Field>(5129, new RoutingNumber { Label = "Return Location Routing Number", ValidationCriteria = ValidationCriteria.Required, Style = RoutingNumberStyle.TTTTT_FFF, DataType = NumericBlankDash, DataLength = 9 }),
						new KeyValuePair<int, Field>(5130, new Time { Label = "Bundle Creation Time", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 4 }),
						new KeyValuePair<int, Field>(5131, new Field { Label = "User Field", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = AlphaNumericSpecial, DataLength = 6 }),
						new KeyValuePair<int, Field>(5132, new ReservedField { Label = "Reserved", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 7 }),
					} };

			// Record25
			var R25 = new StaticRecordData()
				 {
					 RecordNumber = 25,
					 RecordValidation = ValidationCriteria.Required,
					 ValidParents = new List<string>() { "x9ForwardItem" },
					 Type = typeof(Record25),

					FieldDescriptors = new List<KeyValuePair<int, Field>>()
					{
						new KeyValuePair<int, Field>(6400, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }),
						new KeyValuePair<int, Field>(6401, new Field { Label = "Auxiliary OnUs", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = NumericBlankMICRcd, DataLength = 15 }),
						new KeyValuePair<int, Field>(6402, new Number { Label = "External Processing Code", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 1 }),
						new KeyValuePair<int, Field>(6403, new RoutingNumber { Label = "Payor Bank Routing Number", ValidationCriteria = ValidationCriteria.Required, Style = RoutingNumberStyle.TTTTAAAAC, DataType = NumericBlankMICRcd, DataLength = 9 }),
						new KeyValuePair<int, Field>(6405, new Field { Label = "OnUs", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_OnUs, DataType = NumericBlankMICRcdo, DataLength = 20 }),
						new KeyValuePair<int, Field>(6406, new Amount { Label = "Item Amount", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 10 }),
						new KeyValuePair<int, Field>(6407, new Field { Label = "ECE Institution Item Sequence Number", JustificationFieldType = JustificationFieldType.ItemSequenceNumber, Validator = IsValid_ItemSequenceNumber, ValidationCriteria = ValidationCriteria.Required, DataType = NumericBlank, DataLength = 15 }),
						new KeyValuePair<int, Field>(6408, new Field { Label = "Documentation Type Indicator", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 1 }),
						new KeyValuePair<int, Field>(6409, new Field { Label = "Electronic Return Acceptance Indicator", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 1 }),
						new KeyValuePair<int, Field>(6410, new Number { Label = "MICR Valid Indicator", ValidationCriteria = ValidationCriteria.Required, DataType = NumericBlank, DataLength = 1 }),
						new KeyValuePair<int, Field>(6411, new Field { Label = "BOFD Indicator", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 1 }),
						new KeyValuePair<int, Field>(6412, new Number { Label = "Cheque Detail Record Addendum Count", ValidationCriteria = ValidationCriteria.Required, Code = ampCode.AddendumCountMismatch, DataType = Numeric, DataLength = 2 }),
						new KeyValuePair<int, Field>(6413, new Field { Label = "Correction Indicator", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 1 }),
						new KeyValuePair<int, Field>(6414, new Field { Label = "Archive Type Indicator", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 1 }),
					} };

			// Record26
			var R26 = new StaticRecordData()
				 {
					 RecordNumber = 26,
					 RecordValidation = ValidationCriteria.Required,
					 ValidParents = new List<string>() { "x9ForwardItem" },
					 Type = typeof(Record26),

					FieldDescriptors = new List<KeyValuePair<int, Field>>()
					{
						new KeyValuePair<int, Field>(6656, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }),
						new KeyValuePair<int, Field>(6657, new Number { Label = "Cheque Detail Addendum Record Number", ValidationCriteria = ValidationCriteria.Required, Code = ampCode.SequenceNumberNotSequential, DataType = Numeric, DataLength = 1 }),
						new KeyValuePair<int, Field>(6658, new RoutingNumber { Label = "Return Location Routing Number", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Style = RoutingNumberStyle.TTTTT_FFF, DataType = NumericBlankDash, DataLength = 9 }),
						new KeyValuePair<int, Field>(6659, new Date { Label = "BOFD Business Endorsement Date", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 8 }),
						new KeyValuePair<int, Field>(6660, new Field { Label = "BOFD Item Sequence Number", ValidationCriteria = ValidationCriteria.Required, JustificationFieldType = JustificationFieldType.ItemSequenceNumber, DataType = Blank, DataLength = 15 }),
						new KeyValuePair<int, Field>(6661, new Field { Label = "BOFD Deposit Account Number", ValidationCriteria = ValidationCriteria.RequiredIfPresent, JustificationFieldType = JustificationFieldType.DepositAccountNumber, Validator = IsValid_DepositAccountNumber, DataType = AlphaNumericSpecial, DataLength = 18 }),
						new KeyValuePair<int, Field>(6662, new Field { Label = "BOFD Deposit Branch", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 5 }),
						new KeyValuePair<int, Field>(6663, new Field { Label = "Payee Name", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 50 }),
						new KeyValuePair<int, Field>(6664, new Field { Label = "Truncation Indicator", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 1 }),
						new KeyValuePair<int, Field>(6665, new Field { Label = "BOFD Conversion Indicator", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 1 }),
						new KeyValuePair<int, Field>(6666, new Field { Label = "BOFD Correction Indicator", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 1 }),
						new KeyValuePair<int, Field>(6667, new Field { Label = "BOFD Magnetic Read Indicator", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 1 }),
						new KeyValuePair<int, Field>(6668, new Field { Label = "User Field", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 1 }),
						new KeyValuePair<int, Field>(6669, new ReservedField { Label = "Reserved", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 2 }),
					} };

			// Record27
			var R27 = new StaticRecordData()
				 {
					 RecordNumber = 27,
					 RecordValidation = ValidationCriteria.Required,
					 ValidParents = new List<string>() { "x9ForwardItem" },
					 Type = typeof(Record27),

					FieldDescriptors = new List<KeyValuePair<int, Field>>()
					{
						new KeyValuePair<int, Field>(6912, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }),
						new KeyValuePair<int, Field>(6919, new Field { Label = "Description", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 20 }),
						new KeyValuePair<int, Field>(6920, new Date { Label = "Item Capture Date", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 8 }),
						new KeyValuePair<int, Field>(6921, new Time { Label = "Item Capture Time", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 6 }),
						new KeyValuePair<int, Field>(6914, new Field { Label = "Microfilm Archive Sequence Number", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 15 }),
						new KeyValuePair<int, Field>(6922, new Number { Label = "Length of Image Archive Locator", ConvertValue = "0000", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0, DataType = Numeric, DataLength = 4 }),
						new KeyValuePair<int, Field>(6923, new Number { Label = "Length Of Captured Unparsed MICR Data", ConvertValue = "00", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0, DataType = Numeric, DataLength = 2 }),
						new KeyValuePair<int, Field>(6924, new Number { Label = "Length Of Captured High Unparsed MICR Data", ConvertValue = "00", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0, DataType = Numeric, DataLength = 2 }),
						new KeyValuePair<int, Field>(6925, new Number { Label = "Length Of Corrected Unparsed MICR Data", ConvertValue = "00", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0, DataType = Numeric, DataLength = 2 }),
						new KeyValuePair<int, Field>(6926, new Number { Label = "Length Of Corrected High Unparsed MICR Data", ConvertValue = "00", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0, DataType = Numeric, DataLength = 2 }),
						new KeyValuePair<int, Field>(6927, new Number { Label = "Length Of User Data", ConvertValue = "00080", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_00080, DataType = Numeric, DataLength = 5 }),
						new KeyValuePair<int, Field>(6918, new ReservedField { Label = "Reserved", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 5 }),
						new KeyValuePair<int, Field>(6933, new RoutingNumber { Label = "Suspense Account Transit/FI Number", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Style = RoutingNumberStyle.TTTTT_FFF, DataType = NumericBlankDash, DataLength = 9 }),
						new KeyValuePair<int, Field>(6934, new Field { Label = "Suspense Account OnUs", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_OnUs, DataType = NumericBlankDash, DataLength = 18 }),
						new KeyValuePair<int, Field>(6935, new Field { Label = "Suspense Account Serial Number", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = NumericBlankDash, DataLength = 12 }),
						new KeyValuePair<int, Field>(6936, new Number { Label = "RePresentment Indicator", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_1to6, DataType = NumericBlank, DataLength = 1 }),
						new KeyValuePair<int, Field>(6937, new Date { Label = "First Presentment Date", ValidationCriteria = ValidationCriteria.Required, DataType = NumericBlank, DataLength = 8 }),
						new KeyValuePair<int, Field>(6938, new Field { Label = "First Presentment Item Sequence Number", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_ItemSequenceNumber, DataType = NumericBlank, DataLength = 15 }),
						new KeyValuePair<int, Field>(6939, new Field { Label = "Return Reason", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_EndorsementReturnReason, DataType = AlphaNumeric, DataLength = 2 }),
						new KeyValuePair<int, Field>(6940, new ReservedField { Label = "Reserved", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 15 }),
					} };

			// Record28
			var R28 = new StaticRecordData()
				 {
					 RecordNumber = 28,
					 RecordValidation = ValidationCriteria.Required,
					 ValidParents = new List<string>() { "x9ForwardItem" },
					 Type = typeof(Record28),

					FieldDescriptors = new List<KeyValuePair<int, Field>>()
					{
						new KeyValuePair<int, Field>(7168, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }),
						new KeyValuePair<int, Field>(7169, new Number { Label = "Cheque Detail Addendum C Record Number", ValidationCriteria = ValidationCriteria.Required, Code = ampCode.SequenceNumberNotSequential, DataType = Numeric, DataLength = 2 }),
						new KeyValuePair<int, Field>(7170, new RoutingNumber { Label = "Endorsing Bank Routing Number", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Style = RoutingNumberStyle.TTTTT_FFF, DataType = NumericBlankDash, DataLength = 9 }),
						new KeyValuePair<int, Field>(7171, new Date { Label = "Endorsing Bank Endorsement Date", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = NumericBlank, DataLength = 8 }),
						new KeyValuePair<int, Field>(7172, new Field { Label = "Endorsing Bank Item Sequence Number", ValidationCriteria = ValidationCriteria.RequiredIfPresent, JustificationFieldType = JustificationFieldType.ItemSequenceNumber, Validator = IsValid_ItemSequenceNumber, DataType = NumericBlank, DataLength = 15 }),
						new KeyValuePair<int, Field>(7173, new Field { Label = "Truncation Indicator", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 1 }),
						new KeyValuePair<int, Field>(7174, new Field { Label = "Endorsing Bank Conversion Indicator", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 1 }),
						new KeyValuePair<int, Field>(7175, new Field { Label = "Endorsing Bank Correction Indicator", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 1 }),
						new KeyValuePair<int, Field>(7176, new Field { Label = "Return Reason", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 2 }),
						new KeyValuePair<int, Field>(7177, new Field { Label = "Endorsing Bank Magenetic Read Indicator", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 1 }),
						new KeyValuePair<int, Field>(7178, new Field { Label = "Endorsing Bank Identifier", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 1 }),
						new KeyValuePair<int, Field>(7179, new Field { Label = "Deposit Account Number at BOFD", JustificationFieldType = JustificationFieldType.DepositAccountNumber, ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 18 }),
						new KeyValuePair<int, Field>(7180, new Field { Label = "User Field", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = AlphaNumericSpecial, DataLength = 15 }),
						new KeyValuePair<int, Field>(7181, new ReservedField { Label = "Reserved", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 4 }),
					} };

			// Record31
			var R31 = new StaticRecordData()
				 {
					 RecordNumber = 31,
					 RecordValidation = ValidationCriteria.Required,
					 ValidParents = new List<string>() { "x9ReturnItem" },
					 Type = typeof(Record31),

					FieldDescriptors = new List<KeyValuePair<int, Field>>()
					{
						new KeyValuePair<int, Field>(7936, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }),
						new KeyValuePair<int, Field>(7950, new Field { Label = "Auxiliary OnUs", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = NumericBlankMICRcd, DataLength = 15 }),
						new KeyValuePair<int, Field>(7946, new Number { Label = "External Processing Code", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 1 }),
						new KeyValuePair<int, Field>(7937, new RoutingNumber { Label = "Payor Bank Routing Number", ValidationCriteria = ValidationCriteria.Required, Style = RoutingNumberStyle.TTTTAAAAC, DataType = NumericBlankMICRcd, DataLength = 9 }),
						new KeyValuePair<int, Field>(7939, new Field { Label = "OnUs", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_OnUs, DataType = NumericBlankMICRcdo, DataLength = 20 }),
						new KeyValuePair<int, Field>(7940, new Amount { Label = "Item Amount", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 10 }),
						new KeyValuePair<int, Field>(7945, new Field { Label = "ECE Institution Item Sequence Number", ValidationCriteria = ValidationCriteria.Required, JustificationFieldType = JustificationFieldType.ItemSequenceNumber, Validator = IsValid_ItemSequenceNumber, DataType = NumericBlank, DataLength = 15 }),
						new KeyValuePair<int, Field>(7942, new Number { Label = "Return Record Addendum Count", ValidationCriteria = ValidationCriteria.Required, Code = ampCode.AddendumCountMismatch, DataType = Numeric, DataLength = 2 }),
						new KeyValuePair<int, Field>(7949, new ReservedField { Label = "Reserved", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 6 }),
					} };

			// Record32
			var R32 = new StaticRecordData()
				 {
					 RecordNumber = 32,
					 RecordValidation = ValidationCriteria.Required,
					 ValidParents = new List<string>() { "x9ReturnItem" },
					 Type = typeof(Record32),

					FieldDescriptors = new List<KeyValuePair<int, Field>>()
					{
						new KeyValuePair<int, Field>(8192, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }),
						new KeyValuePair<int, Field>(8193, new Number { Label = "Return Addendum A Record Number", ValidationCriteria = ValidationCriteria.Required, Code = ampCode.SequenceNumberNotSequential, DataType = Numeric, DataLength = 1 }),
						new KeyValuePair<int, Field>(8194, new RoutingNumber { Label = "Return Location Routing Number", ValidationCriteria = ValidationCriteria.Required, Style = RoutingNumberStyle.TTTTT_FFF, DataType = NumericBlankDash, DataLength = 9 }),
						new KeyValuePair<int, Field>(8195, new Date { Label = "BOFD Business Endorsement Date", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 8 }),
						new KeyValuePair<int, Field>(8196, new Field { Label = "BOFD Item Sequence Number", ValidationCriteria = ValidationCriteria.Required, JustificationFieldType = JustificationFieldType.ItemSequenceNumber, DataType = Blank, DataLength = 15 }),
						new KeyValuePair<int, Field>(8197, new Field { Label = "BOFD Deposit Account Number", ValidationCriteria = ValidationCriteria.RequiredIfPresent, JustificationFieldType = JustificationFieldType.DepositAccountNumber, DataType = AlphaNumericSpecial, DataLength = 18 }),
						new KeyValuePair<int, Field>(8198, new Field { Label = "BOFD Deposit Branch", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 5 }),
						new KeyValuePair<int, Field>(8199, new Field { Label = "Payee Name", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 50 }),
						new KeyValuePair<int, Field>(8200, new Field { Label = "Truncation Indicator", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 1 }),
						new KeyValuePair<int, Field>(8201, new Field { Label = "BOFD Conversion Indicator", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 1 }),
						new KeyValuePair<int, Field>(8202, new Field { Label = "BOFD Correction Indicator", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 1 }),
						new KeyValuePair<int, Field>(8203, new Field { Label = "BOFD Magenetic Read Indicator", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 1 }),
						new KeyValuePair<int, Field>(8204, new Field { Label = "User Field", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_MisdirectedReturn, DataType = AlphaNumericSpecial, DataLength = 1 }),
						new KeyValuePair<int, Field>(8205, new ReservedField { Label = "Reserved", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 2 }),
					} };

			// Record33
			var R33 = new StaticRecordData()
				 {
					 RecordNumber = 33,
					 RecordValidation = ValidationCriteria.Required,
					 ValidParents = new List<string>() { "x9ReturnItem" },
					 Type = typeof(Record33),

					FieldDescriptors = new List<KeyValuePair<int, Field>>()
					{
						new KeyValuePair<int, Field>(8448, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }),
						new KeyValuePair<int, Field>(8454, new Field { Label = "Return Reason", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_ReturnReason, DataType = AlphaNumeric, DataLength = 2 }),
						new KeyValuePair<int, Field>(8455, new Date { Label = "Forward Bundle Date", ValidationCriteria = ValidationCriteria.Required, DataType = NumericBlank, DataLength = 8 }),
						new KeyValuePair<int, Field>(8456, new Field { Label = "Additional Return Reason", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_AdditionalReturnReason, DataType = AlphaNumeric, DataLength = 2 }),
						new KeyValuePair<int, Field>(8457, new Number { Label = "Number Of Times Returned", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 1 }),
						new KeyValuePair<int, Field>(8458, new Field { Label = "Return Documentation Type Indicator", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 1 }),
						new KeyValuePair<int, Field>(8459, new Field { Label = "Archive Type Indicator", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 1 }),
						new KeyValuePair<int, Field>(8449, new Field { Label = "Payor Bank Name", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 18 }),
						new KeyValuePair<int, Field>(8451, new Field { Label = "Payor Bank Item Sequence Number", ValidationCriteria = ValidationCriteria.RequiredIfPresent, JustificationFieldType = JustificationFieldType.ItemSequenceNumber, Validator = IsValid_ItemSequenceNumber, DataType = NumericBlank, DataLength = 15 }),
						new KeyValuePair<int, Field>(8452, new Date { Label = "Payor Bank Business Date", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = NumericBlank, DataLength = 8 }),
						new KeyValuePair<int, Field>(8453, new Field { Label = "Payor Account Name", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = AlphaNumericSpecial, DataLength = 22 }),
					} };

			// Record34
			var R34 = new StaticRecordData()
				 {
					 RecordNumber = 34,
					 RecordValidation = ValidationCriteria.Required,
					 ValidParents = new List<string>() { "x9ReturnItem" },
					 Type = typeof(Record34),

					FieldDescriptors = new List<KeyValuePair<int, Field>>()
					{
						new KeyValuePair<int, Field>(8704, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }),
						new KeyValuePair<int, Field>(8711, new Field { Label = "Description", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 20 }),
						new KeyValuePair<int, Field>(8712, new Date { Label = "Item Capture Date", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 8 }),
						new KeyValuePair<int, Field>(8713, new Time { Label = "Item Capture Time", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 6 }),
						new KeyValuePair<int, Field>(8706, new Field { Label = "Microfilm Archive Sequence Number", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 15 }),
						new KeyValuePair<int, Field>(8714, new Number { Label = "Length of Image Archive Locator", ConvertValue = "0000", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0, DataType = Numeric, DataLength = 4 }),
						new KeyValuePair<int, Field>(8715, new Number { Label = "Length Of Captured Unparsed MICR Data", ConvertValue = "00", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0, DataType = Numeric, DataLength = 2 }),
						new KeyValuePair<int, Field>(8716, new Number { Label = "Length Of Captured High Unparsed MICR Data", ConvertValue = "00", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0, DataType = Numeric, DataLength = 2 }),
						new KeyValuePair<int, Field>(8717, new Number { Label = "Length Of Corrected Unparsed MICR Data", ConvertValue = "00", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0, DataType = Numeric, DataLength = 2 }),
						new KeyValuePair<int, Field>(8718, new Number { Label = "Length Of Corrected High Unparsed MICR Data", ConvertValue = "00", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0, DataType = Numeric, DataLength = 2 }),
						new KeyValuePair<int, Field>(8719, new Number { Label = "Length Of User Data", ConvertValue = "00130", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_00130, DataType = Numeric, DataLength = 5 }),
						new KeyValuePair<int, Field>(8710, new ReservedField { Label = "Reserved", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 5 }),
						new KeyValuePair<int, Field>(8725, new RoutingNumber { Label = "Suspense Account Transit/FI Number", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Style = RoutingNumberStyle.TTTTT_FFF, DataType = NumericBlankDash, DataLength = 9 }),
						new KeyValuePair<int, Field>(8726, new Field { Label = "Suspense Account OnUs", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_OnUs, DataType = NumericBlankDash, DataLength = 18 }),
						new KeyValuePair<int, Field>(8727, new Field { Label = "Suspense Account Serial Number", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = NumericBlankDash, DataLength = 12 }),
						new KeyValuePair<int, Field>(8728, new Number { Label = "RePresentment Indicator", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_1to6, DataType = NumericBlank, DataLength = 1 }),
						new KeyValuePair<int, Field>(8729, new Date { Label = "First Presentment Date", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = NumericBlank, DataLength = 8 }),
						new KeyValuePair<int, Field>(8730, new Field { Label = "First Presentment Item Sequence Number", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_ItemSequenceNumber, DataType = NumericBlank, DataLength = 15 }),
						new KeyValuePair<int, Field>(8731, new Field { Label = "Return Reason", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Validator = IsValid_EndorsementReturnReason, DataType = AlphaNumeric, DataLength = 2 }),
						new KeyValuePair<int, Field>(8732, new Field { Label = "Return Reason Other", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = AlphaNumeric, DataLength = 50 }),
						new KeyValuePair<int, Field>(8733, new ReservedField { Label = "Reserved", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 15 }),
					} };

			// Record35
			var R35 = new StaticRecordData()
				 {
					 RecordNumber = 35,
					 RecordValidation = ValidationCriteria.Required,
					 ValidParents = new List<string>() { "x9ReturnItem" },
					 Type = typeof(Record35),

					FieldDescriptors = new List<KeyValuePair<int, Field>>()
					{
						new KeyValuePair<int, Field>(8960, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }),
						new KeyValuePair<int, Field>(8961, new Number { Label = "Return Addendum D Record Number", ValidationCriteria = ValidationCriteria.Required, Code = ampCode.SequenceNumberNotSequential, DataType = NumericBlank, DataLength = 2 }),
						new KeyValuePair<int, Field>(8962, new RoutingNumber { Label = "Endorsing Bank Routing Number", ValidationCriteria = ValidationCriteria.RequiredIfPresent, Style = RoutingNumberStyle.TTTTT_FFF, DataType = NumericBlankDash, DataLength = 9 }),
						new KeyValuePair<int, Field>(8963, new Date { Label = "Endorsing Bank Endorsement Date", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = NumericBlank, DataLength = 8 }),
						new KeyValuePair<int, Field>(8964, new Field { Label = "Endorsing Bank Item Sequence Number", ValidationCriteria = ValidationCriteria.RequiredIfPresent, JustificationFieldType = JustificationFieldType.ItemSequenceNumber, Validator = IsValid_ItemSequenceNumber, DataType = NumericBlank, DataLength = 15 }),
						new KeyValuePair<int, Field>(8965, new Field { Label = "Truncation Indicator", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 1 }),
						new KeyValuePair<int, Field>(8966, new Field { Label = "Endorsing Bank Conversion Indicator", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 1 }),
						new KeyValuePair<int, Field>(8967, new Field { Label = "Endorsing Bank Correction Indicator", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 1 }),
						new KeyValuePair<int, Field>(8968, new Field { Label = "Return Reason", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 2 }),
						new KeyValuePair<int, Field>(8969, new Field { Label = "Endorsing Bank Magnetic Read Indicator", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 1 }),
						new KeyValuePair<int, Field>(8970, new Field { Label = "Endorsing Bank Identifier", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 1 }),
						new KeyValuePair<int, Field>(8971, new Field { Label = "Deposit Account Number at BOFD", ValidationCriteria = ValidationCriteria.Required, JustificationFieldType = JustificationFieldType.DepositAccountNumber, DataType = Blank, DataLength = 18 }),
						new KeyValuePair<int, Field>(8972, new Field { Label = "User Field", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = AlphaNumericSpecial, DataLength = 15 }),
						new KeyValuePair<int, Field>(8973, new ReservedField { Label = "Reserved", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 4 }),
					} };

			// Record50
			var R50 = new StaticRecordData()
				 {
					 RecordNumber = 50,
					 RecordValidation = ValidationCriteria.Required,
					 ValidParents = new List<string>() { "x9CheckView" },
					 Type = typeof(Record50),

					FieldDescriptors = new List<KeyValuePair<int, Field>>()
					{
						new KeyValuePair<int, Field>(12800, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }),
						new KeyValuePair<int, Field>(12801, new Number { Label = "Image Indicator", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_1, DataType = AlphaNumeric, DataLength = 1 }),
						new KeyValuePair<int, Field>(12802, new RoutingNumber { Label = "Image Creator Routing Number", ValidationCriteria = ValidationCriteria.Required, Style = RoutingNumberStyle.OOORRSDDD, DataType = NumericBlankDash, DataLength = 9 }),
						new KeyValuePair<int, Field>(12803, new Date { Label = "Image Creator Date", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 8 }),
						new KeyValuePair<int, Field>(12804, new Field { Label = "Image View Format Indicator", ConvertValue = "00", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0, DataType = AlphaNumeric, DataLength = 2 }),
						new KeyValuePair<int, Field>(12805, new Field { Label = "Image View Compression Algorithm Identifier", ConvertValue = "00", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0, DataType = AlphaNumeric, DataLength = 2 }),
						new KeyValuePair<int, Field>(12822, new Field { Label = "Image View Type", Default = "0", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0to1, DataType = AlphaNumeric, DataLength = 1 }),
						new KeyValuePair<int, Field>(12807, new Number { Label = "View Side Indicator", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0to1, DataType = AlphaNumeric, DataLength = 1 }),
						new KeyValuePair<int, Field>(12808, new Field { Label = "View Descriptor", ConvertValue = "00", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0, DataType = AlphaNumeric, DataLength = 2 }),
						new KeyValuePair<int, Field>(12809, new Number { Label = "Digital Signature Indicator", ConvertValue = "0", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0, DataType = AlphaNumeric, DataLength = 1 }),
						new KeyValuePair<int, Field>(12810, new Field { Label = "Digital Signature Hash Function Method", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 2 }),
						new KeyValuePair<int, Field>(12811, new Field { Label = "Digital Signature Cryptographic Algorithm Method", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 2 }),
						new KeyValuePair<int, Field>(12812, new Field { Label = "DSA/RSA Key Size or ECC Curve Number", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 10 }),
						new KeyValuePair<int, Field>(12813, new Number { Label = "Digital Certificate Indicator", ConvertValue = "0", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0, DataType = AlphaNumeric, DataLength = 1 }),
						new KeyValuePair<int, Field>(12814, new Field { Label = "Digital Certificate Format", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 2 }),
						new KeyValuePair<int, Field>(12815, new Field { Label = "Digital Certificate Conveyance Method", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 2 }),
						new KeyValuePair<int, Field>(12817, new Number { Label = "Start Of Protected Data", ConvertValue = "0000000", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0, DataType = Numeric, DataLength = 7 }),
						new KeyValuePair<int, Field>(12818, new Number { Label = "Length Of Protected Data", ConvertValue = "0000000", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0, DataType = Numeric, DataLength = 7 }),
						new KeyValuePair<int, Field>(12819, new Number { Label = "Image Recreate Indicator", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 1 }),
						new KeyValuePair<int, Field>(12820, new Field { Label = "Image Test Override Indicator", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 1 }),
						new KeyValuePair<int, Field>(12821, new Time { Label = "Image Capture Time", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 6 }),
						new KeyValuePair<int, Field>(12823, new Field { Label = "User Field", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = AlphaNumericSpecial, DataLength = 6 }),
						new KeyValuePair<int, Field>(12824, new ReservedField { Label = "Reserved", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 4 }),
					} };

			// Record52
			var R52 = new StaticRecordData()
				 {
					 RecordNumber = 52,
					 RecordValidation = ValidationCriteria.Required,
					 ValidParents = new List<string>() { "x9CheckView" },
					 Type = typeof(Record52),

					FieldDescriptors = new List<KeyValuePair<int, Field>>()
					{
						new KeyValuePair<int, Field>(13312, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }),
						new KeyValuePair<int, Field>(13313, new RoutingNumber { Label = "ECE Institution Routing Number", ValidationCriteria = ValidationCriteria.Required, Style = RoutingNumberStyle.OOORRSDDD, DataType = Numeric, DataLength = 9 }),
						new KeyValuePair<int, Field>(13314, new Date { Label = "Bundle Business Date", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 8 }),
						new KeyValuePair<int, Field>(13315, new Field { Label = "Cycle Number", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 2 }),
						new KeyValuePair<int, Field>(13316, new Field { Label = "ECE Institution Item Sequence Number", ValidationCriteria = ValidationCriteria.Required, JustificationFieldType = JustificationFieldType.ItemSequenceNumber, Validator = IsValid_ItemSequenceNumber, DataType = NumericBlank, DataLength = 15 }),
						new KeyValuePair<int, Field>(13317, new Field { Label = "Security Originator Name", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 16 }),
						new KeyValuePair<int, Field>(13318, new Field { Label = "Security Authenticator Name", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 16 }),
						new KeyValuePair<int, Field>(13319, new Field { Label = "Security Key Name", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 16 }),
						new KeyValuePair<int, Field>(13320, new Number { Label = "Clipping Origin", ConvertValue = "0", ValidationCriteria = ValidationCriteria.WarnIfNotPresent, Validator = IsValid_0, DataType = AlphaNumeric, DataLength = 1 }),
						new KeyValuePair<int, Field>(13321, new Number { Label = "Clipping Coordinate h1", ConvertValue = "0000", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0, DataType = Numeric, DataLength = 4 }),
						new KeyValuePair<int, Field>(13322, new Number { Label = "Clipping Coordinate h2", ConvertValue = "0000", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0, DataType = Numeric, DataLength = 4 }),
						new KeyValuePair<int, Field>(13323, new Number { Label = "Clipping Coordinate v1", ConvertValue = "0000", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0, DataType = Numeric, DataLength = 4 }),
						new KeyValuePair<int, Field>(13324, new Number { Label = "Clipping Coordinate v2", ConvertValue = "0000", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0, DataType = Numeric, DataLength = 4 }),
						new KeyValuePair<int, Field>(13331, new Number { Label = "Ancillary Data Indicator", ConvertValue = "00", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0, DataType = Numeric, DataLength = 2 }),
						new KeyValuePair<int, Field>(13325, new Number { Label = "Image Reference Key Length", ConvertValue = "0000", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0, DataType = Numeric, DataLength = 4 }),
						new KeyValuePair<int, Field>(13327, new Number { Label = "Digital Signature Length", ConvertValue = "00000", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0, DataType = Numeric, DataLength = 5 }),
						new KeyValuePair<int, Field>(13332, new Number { Label = "Digital Certificate Issuer Distinguished Name Length", ConvertValue = "00000", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0, DataType = Numeric, DataLength = 5 }),
						new KeyValuePair<int, Field>(13333, new Number { Label = "Digital Certificate Serial Number Length", ConvertValue = "00000", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0, DataType = Numeric, DataLength = 5 }),
						new KeyValuePair<int, Field>(13334, new Number { Label = "Digital Certificate Length", ConvertValue = "00000", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0, DataType = Numeric, DataLength = 5 }),
						new KeyValuePair<int, Field>(13329, new Number { Label = "Image Data Length", ValidationCriteria = ValidationCriteria.Required, Code = ampCode.ActualImageSize, DataType = Numeric, DataLength = 7 }),
						new KeyValuePair<int, Field>(13335, new Number { Label = "Ancillary Data Length", ConvertValue = "00000", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0, DataType = Numeric, DataLength = 5 }),
						new KeyValuePair<int, Field>(13326, new VariableString { Label = "Image Reference Key", ValidationCriteria = ValidationCriteria.RequiredIfPresent, IndexOfLengthField = 13325, DataType = AlphaNumericSpecial }),
						new KeyValuePair<int, Field>(13328, new VariableBinary { Label = "Digital Signature", IsReadOnly = true, ValidationCriteria = ValidationCriteria.RequiredIfPresent, IndexOfLengthField = 13327, FileExt = ".sig" }),
						new KeyValuePair<int, Field>(13336, new VariableString { Label = "Digital Certificate Issuer Distinguished Name", ValidationCriteria = ValidationCriteria.RequiredIfPresent, IndexOfLengthField = 13332, DataType = AlphaNumericSpecial }),
						new KeyValuePair<int, Field>(13337, new VariableString { Label = "Digital Certificate Issuer Serial Number", ValidationCriteria = ValidationCriteria.RequiredIfPresent, IndexOfLengthField = 13333, DataType = AlphaNumericSpecial }),
						new KeyValuePair<int, Field>(13338, new VariableBinary { Label = "Digital Certificate", IsReadOnly = true, ValidationCriteria = ValidationCriteria.RequiredIfPresent, IndexOfLengthField = 13334, FileExt = ".crt" }),
						new KeyValuePair<int, Field>(13330, new VariableBinary { Label = "Image Data", IsReadOnly = true, ValidationCriteria = ValidationCriteria.Required, IndexOfLengthField = 13329, FileExt = ".tif" }),
						new KeyValuePair<int, Field>(13339, new VariableBinary { Label = "Image Data", IsReadOnly = true, ValidationCriteria = ValidationCriteria.RequiredIfPresent, IndexOfLengthField = 13335, FileExt = ".anc" }),
					} };

			// Record70
			var R70 = new StaticRecordData()
				 {
					 RecordNumber = 70,
					 RecordValidation = ValidationCriteria.Required,
					 ValidParents = new List<string>() { "x9Bundle" },
					 Type = typeof(Record70),

					FieldDescriptors = new List<KeyValuePair<int, Field>>()
					{
						new KeyValuePair<int, Field>(17920, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }),
						new KeyValuePair<int, Field>(17927, new Number { Label = "Bundle Debit Item Count", ValidationCriteria = ValidationCriteria.Required, Code = ampCode.CountMismatch, DataType = Numeric, DataLength = 4 }),
						new KeyValuePair<int, Field>(17928, new Amount { Label = "Bundle Debit Total Amount", ValidationCriteria = ValidationCriteria.Required, Code = ampCode.AmountMismatch, DataType = Numeric, DataLength = 12 }),
						new KeyValuePair<int, Field>(17923, new Amount { Label = "MICR Valid Total Debit Amount", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 12 }),
						new KeyValuePair<int, Field>(17924, new Number { Label = "Bundle Image View Record Count", ValidationCriteria = ValidationCriteria.Required, Code = ampCode.CountMismatch, DataType = Numeric, DataLength = 5 }),
						new KeyValuePair<int, Field>(17929, new Number { Label = "Bundle Credit Item Count", ConvertValue = "0000", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0, DataType = Numeric, DataLength = 4 }),
						new KeyValuePair<int, Field>(17930, new Amount { Label = "Bundle Credit Total Amount", ConvertValue = "000000000000", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0, DataType = Numeric, DataLength = 12 }),
						new KeyValuePair<int, Field>(17925, new Field { Label = "User Field", ValidationCriteria = ValidationCriteria.RequiredIfPresent, DataType = AlphaNumericSpecial, DataLength = 9 }),
						new KeyValuePair<int, Field>(17926, new ReservedField { Label = "Reserved", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 20 }),
					} };

			// Record90
			var R90 = new StaticRecordData()
				 {
					 RecordNumber = 90,
					 RecordValidation = ValidationCriteria.Required,
					 ValidParents = new List<string>() { "x9CashLetter" },
					 Type = typeof(Record90),

					FieldDescriptors = new List<KeyValuePair<int, Field>>()
					{
						new KeyValuePair<int, Field>(23040, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }),
						new KeyValuePair<int, Field>(23041, new Number { Label = "Bundle Count", ValidationCriteria = ValidationCriteria.Required, Code = ampCode.BundleCountMismatch, DataType = Numeric, DataLength = 6 }),
						new KeyValuePair<int, Field>(23048, new Number { Label = "Cash Letter Debit Item Count", ValidationCriteria = ValidationCriteria.Required, Code = ampCode.CountMismatch, DataType = Numeric, DataLength = 8 }),
						new KeyValuePair<int, Field>(23049, new Amount { Label = "Cash Letter Debit Total Amount", ValidationCriteria = ValidationCriteria.Required, Code = ampCode.AmountMismatch, DataType = Numeric, DataLength = 14 }),
						new KeyValuePair<int, Field>(23044, new Number { Label = "Cash Letter Image View Record Count", ValidationCriteria = ValidationCriteria.Required, Code = ampCode.CountMismatch, DataType = Numeric, DataLength = 9 }),
						new KeyValuePair<int, Field>(23045, new Field { Label = "ECE Institution Name", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 16 }),
						new KeyValuePair<int, Field>(23046, new Date { Label = "Settlement Date", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 8 }),
						new KeyValuePair<int, Field>(23050, new Number { Label = "Cash Letter Credit Item Count", ConvertValue = "00000000", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0, DataType = Numeric, DataLength = 8 }),
						new KeyValuePair<int, Field>(23051, new Amount { Label = "Cash Letter Credit Total Amount", ConvertValue = "00000000000000", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0, DataType = Numeric, DataLength = 14 }),
					} };

			// Record99
			var R99 = new StaticRecordData()
				 {
					 RecordNumber = 99,
					 RecordValidation = ValidationCriteria.Required,
					 ValidParents = new List<string>() { "x9File" },
					 Type = typeof(Record99),

					FieldDescriptors = new List<KeyValuePair<int, Field>>()
					{
						new KeyValuePair<int, Field>(25344, new Field { Label = "Record Type", ValidationCriteria = ValidationCriteria.Required, DataType = Numeric, DataLength = 2 }),
						new KeyValuePair<int, Field>(25345, new Number { Label = "Cash Letter Count", ValidationCriteria = ValidationCriteria.Required, Code = ampCode.CountMismatch, DataType = Numeric, DataLength = 6 }),
						new KeyValuePair<int, Field>(25346, new Number { Label = "Total Record Count", ValidationCriteria = ValidationCriteria.Required, Code = ampCode.CountMismatch, DataType = Numeric, DataLength = 8 }),
						new KeyValuePair<int, Field>(25347, new Number { Label = "Total Item Count", ValidationCriteria = ValidationCriteria.Required, Code = ampCode.CountMismatch, DataType = Numeric, DataLength = 8 }),
						new KeyValuePair<int, Field>(25348, new Amount { Label = "File Debit Total Amount", ValidationCriteria = ValidationCriteria.Required, Code = ampCode.AmountMismatch, DataType = Numeric, DataLength = 16 }),
						new KeyValuePair<int, Field>(25349, new Field { Label = "Immediate Origin Contact Name", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 14 }),
						new KeyValuePair<int, Field>(25350, new Field { Label = "Immediate Origin Contact Phone Number", ValidationCriteria = ValidationCriteria.Required, DataType = Blank, DataLength = 10 }),
						new KeyValuePair<int, Field>(25351, new Amount { Label = "File Credit Total Amount", ConvertValue = "0000000000000000", ValidationCriteria = ValidationCriteria.Required, Validator = IsValid_0, DataType = Numeric, DataLength = 16 }),
					} };

			// Each key is the record type as two-digit text, matching the record codes used in
			// ValidChildren lists such as "20" and "70" for x9Bundle. Inside every layout the
			// field key equals the record number times 256 plus a field index. Record25's Item
			// Amount is 25 × 256 + 6 = 6406, and Record52's Image Data Length is 52 × 256 + 17 =
			// 13329, the key the Image Data field names as its IndexOfLengthField. Keys in a
			// layout are not always ascending (Record27 runs 6912, 6919, 6920, 6921, 6914), and
			// each FieldDescriptors list keeps its written order.
			this.Records = new Dictionary<string, StaticRecordData>{
			 { "01",R01 },
			 { "10",R10 },
			 { "20",R20 },
			 { "25",R25 },
			 { "26",R26 },
			 { "27",R27 },
			 { "28",R28 },
			 { "31",R31 },
			 { "32",R32 },
			 { "33",R33 },
			 { "34",R34 },
			 { "35",R35 },
			 { "50",R50 },
			 { "52",R52 },
			 { "70",R70 },
			 { "90",R90 },
			 { "99",R99 },
			};

			// Walks only the seventeen descriptors just placed in Records. The locals R01 to R99
			// are the same objects, so setting the property through the dictionary reaches them
			// too.
			foreach (var R in this.Records.Values)
			{
				// C# rejects assigning a member of a struct foreach variable, so StaticRecordData
				// is a reference type. This line therefore sets the back-reference on the shared
				// descriptor itself, giving each layout a route to this Canadian_180 instance.
				R.Standard = this;
			}

			// Ten record types with no Canadian layout are listed separately, each paired with the
			// shared Standard.Normal_180 instance. No key here also appears in Records. Every
			// record type named in this file is therefore either laid out by Canadian_180 or
			// paired with Normal_180, never both.
			UnsupportedRecords = new Dictionary<string, Standard>{
			 { "40",Standard.Normal_180 },
			 { "41",Standard.Normal_180 },
			 { "54",Standard.Normal_180 },
			 { "55",Standard.Normal_180 },
			 { "56",Standard.Normal_180 },
			 { "61",Standard.Normal_180 },
			 { "64",Standard.Normal_180 },
			 { "68",Standard.Normal_180 },
			 { "75",Standard.Normal_180 },
			 { "85",Standard.Normal_180 },
		 };
			#endregion

			#region X9.100-180 Objects
			#region x9Bundle
			// Describes a bundle: its only parent is a cash letter, and it may hold forward items,
			// return items and records 20 and 70. Its three hooks keep DebitAmount_Calculated,
			// DebitItemCount_Calculated and ImageCount_Calculated consistent with the contents.
			// That is why each OnAdd branch has a mirror-image OnDelete branch; changing one
			// without the other lets the calculated figures drift from what the bundle holds.
			var bundleData = new StaticObjectData()
			{
				Type = typeof(x9Bundle),
				ValidParents = new List<string>() { "x9CashLetter" },
				ValidChildren = new List<string>() { "x9ForwardItem", "x9ReturnItem", "20", "70" },

				OnAdd = delegate (x9EnumerableObject target, x9EnumerableObject obj)
				{
					// Within these hooks, a target that is not an x9Bundle would make `bundle`
					// null and the first member access would throw.
					var bundle = target as x9Bundle;

					// Classification is by runtime type: any x9Item adds its amount and one to the
					// item count, and a Record52 adds one image. Anything else, such as an added
					// check view or a record 20 or 70, leaves all three bundle figures unchanged.
					if (obj is x9Item item)
					{
						// The running total and the item amount are both converted to decimal,
						// summed, and converted back to x9Amount. For example, a total that
						// converts to 125.50 plus an item that converts to 10.00 becomes 135.50.
						// Decimal arithmetic keeps such fractions exact where binary floating
						// point would not.
						bundle.DebitAmount_Calculated = (x9Amount)((decimal)bundle.DebitAmount_Calculated + (decimal)item.Amount);
						// Counts one per item regardless of amount, so an item of zero amount
						// still raises DebitItemCount_Calculated while leaving the total as it
						// was.
						bundle.DebitItemCount_Calculated++;
					}

					else if (obj is Record52)
						bundle.ImageCount_Calculated++;
				},

				OnModify = delegate (x9EnumerableObject target, BaseRecord rec, int field, string oldValue, string newValue)
				{
					// The record argument is not used by this hook; only the field key and the
					// before and after text decide what happens.
					var bundle = target as x9Bundle;

					// 6406 is Record25 Item Amount (25 × 256 + 6) and 7940 is Record31 Item Amount
					// (31 × 256 + 4), the only two fields whose edits move a bundle figure.
					// AdjustAmount receives the current total plus the old and new field text, and
					// its result becomes the new total. Edits to any other field leave every
					// bundle figure alone. Counts change only through OnAdd and OnDelete, never
					// through an edit.
					if (field == 6406 || field == 7940)	// Item Amount
						bundle.DebitAmount_Calculated = StaticObjectData.AdjustAmount(bundle.DebitAmount_Calculated, oldValue, newValue);
				},

				OnDelete = delegate (x9EnumerableObject target, x9EnumerableObject obj)
				{
					// Mirrors OnAdd branch for branch. Any branch added to one hook needs its
					// opposite in the other, or removing an object leaves part of its effect
					// behind in the calculated figures.
					var bundle = target as x9Bundle;

					// An x9Item takes its current Amount off the total and one off the count; a
					// Record52 takes one off the image count.
					if (obj is x9Item item)
					{
						// Same decimal round trip as in OnAdd, with subtraction: a total of 135.50
						// less an item of 10.00 becomes 125.50. No lower bound is applied, so the
						// total simply follows the arithmetic.
						bundle.DebitAmount_Calculated = (x9Amount)((decimal)bundle.DebitAmount_Calculated - (decimal)item.Amount);
						// Decremented once per removed item, matching the single increment made
						// when it was added.
						bundle.DebitItemCount_Calculated--;
					}

					else if (obj is Record52)
						bundle.ImageCount_Calculated--;
				},
			};
			#endregion
			#region x9CashLetter
			// Describes a cash letter: its only parent is x9File, and it may hold bundles plus
			// records 10 and 90. Its hooks track BundleCount_Calculated, DebitAmount_Calculated,
			// DebitItemCount_Calculated and ImageCount_Calculated. IsCanadian reports true only
			// when the cash letter's WorkType is exactly the text "91". IsValid_WorkType also
			// describes "92", so a letter carrying 92 is reported as not Canadian. The lambda
			// casts with as, so like the hooks it expects an x9CashLetter.
			var cashLetterData = new StaticObjectData()
			{
				Type = typeof(x9CashLetter),
				ValidParents = new List<string>() { "x9File" },
				ValidChildren = new List<string>() { "x9Bundle", "10", "90" },

				IsCanadian = x => (x as x9CashLetter).WorkType == "91",

				OnAdd = delegate (x9EnumerableObject target, x9EnumerableObject obj)
				{
					// Tests are tried in order and the first match wins: bundle, then item, then
					// Record52.
					var cashLetter = target as x9CashLetter;

					// Adding a bundle raises only the bundle count. Nothing in this branch reads
					// the bundle's items or images, so those reach the cash letter's figures only
					// through their own x9Item and Record52 calls to this hook.
					if (obj is x9Bundle)
						cashLetter.BundleCount_Calculated++;

					else if (obj is x9Item item)
					{
						// Same decimal round trip as in the bundle hook: a cash letter total of
						// 1,000.00 plus an item of 250.00 becomes 1,250.00.
						cashLetter.DebitAmount_Calculated = (x9Amount)((decimal)cashLetter.DebitAmount_Calculated + (decimal)item.Amount);
						// One per item, independent of which bundle holds it.
						cashLetter.DebitItemCount_Calculated++;
					}

					else if (obj is Record52)
						cashLetter.ImageCount_Calculated++;
				},

				OnModify = delegate (x9EnumerableObject target, BaseRecord rec, int field, string oldValue, string newValue)
				{
					// As at bundle level, only the field key and the old and new text matter; rec
					// is not read.
					var cashLetter = target as x9CashLetter;

					// Same two keys as the bundle and file hooks, 6406 and 7940. If the key list
					// changes at one level but not the others, an edit moves one total and leaves
					// the others where they were.
					if (field == 6406 || field == 7940)	// Item Amount
						cashLetter.DebitAmount_Calculated = StaticObjectData.AdjustAmount(cashLetter.DebitAmount_Calculated, oldValue, newValue);
				},

				OnDelete = delegate (x9EnumerableObject target, x9EnumerableObject obj)
				{
					// Reverses OnAdd branch for branch in the same order, so a given object type
					// lands in the matching branch on add and on delete.
					var cashLetter = target as x9CashLetter;

					// Removing a bundle lowers only the bundle count. Its items and images leave
					// the cash letter's totals only through their own delete calls.
					if (obj is x9Bundle)
						cashLetter.BundleCount_Calculated--;

					else if (obj is x9Item item)
					{
						// A total of 1,250.00 less an item of 250.00 returns to 1,000.00. The
						// result can go below zero if more is removed than was added.
						cashLetter.DebitAmount_Calculated = (x9Amount)((decimal)cashLetter.DebitAmount_Calculated - (decimal)item.Amount);
						// Decremented once per removed item, the counterpart of the increment in
						// OnAdd.
						cashLetter.DebitItemCount_Calculated--;
					}

					else if (obj is Record52)
						cashLetter.ImageCount_Calculated--;
				},
			};
			#endregion
			#region x9CheckView
			// Describes the image view container under a forward or return item, holding records
			// 50 and 52. It has no hooks, so adding or removing image records changes no figure at
			// this level. Image counts are kept instead by the bundle and cash letter hooks
			// through their Record52 branch.
			var checkViewData = new StaticObjectData()
			{
				Type = typeof(x9CheckView),
				ValidParents = new List<string>() { "x9ForwardItem", "x9ReturnItem" },
				ValidChildren = new List<string>() { "50", "52" },
			};
			#endregion
			#region x9File
			// Describes the file itself: it has no ValidParents and may hold cash letters plus
			// records 01 and 99. IsCanadian walks Components and returns true at the first
			// x9CashLetter whose own IsCanadian is true. A file with no components, or with no
			// Canadian cash letter among them, yields false. The hooks track
			// CashLetterCount_Calculated, RecordCount_Calculated, ItemCount_Calculated and
			// DebitAmount_Calculated.
			var fileData = new StaticObjectData()
			{
				Type = typeof(x9File),
				ValidChildren = new List<string>() { "x9CashLetter", "01", "99" },

				IsCanadian = x => { foreach (var c in (x as x9File).Components) if ((c is x9CashLetter) && (c as x9CashLetter).IsCanadian) return true; return false; },

				OnAdd = delegate (x9EnumerableObject target, x9EnumerableObject obj)
				{
					// Checks run in order and only the first match counts.
					var file = target as x9File;

					// A cash letter raises CashLetterCount_Calculated, any BaseRecord raises
					// RecordCount_Calculated, and an x9Item raises the amount and
					// ItemCount_Calculated. Unlike the bundle and cash letter hooks, there is no
					// Record52 branch, so no image count is kept at file level.
					if (obj is x9CashLetter)
						file.CashLetterCount_Calculated++;

					else if (obj is BaseRecord)
						file.RecordCount_Calculated++;

					else if (obj is x9Item item)
					{
						// A file total of 5,000.00 plus an item of 42.00 becomes 5,042.00, using
						// the same decimal conversion as the lower levels.
						file.DebitAmount_Calculated = (x9Amount)((decimal)file.DebitAmount_Calculated + (decimal)item.Amount);
						// The file counts items in ItemCount_Calculated, where the bundle and cash
						// letter use DebitItemCount_Calculated.
						file.ItemCount_Calculated++;
					}
				},

				OnModify = delegate (x9EnumerableObject target, BaseRecord rec, int field, string oldValue, string newValue)
				{
					// Only the field key and the old and new text are used; rec is ignored.
					var file = target as x9File;

					// 6406 is Record25 Item Amount and 7940 is Record31 Item Amount; edits to any
					// other field leave the file total alone.
					if (field == 6406 || field == 7940)	// Item Amount
						file.DebitAmount_Calculated = StaticObjectData.AdjustAmount(file.DebitAmount_Calculated, oldValue, newValue);
				},

				OnDelete = delegate (x9EnumerableObject target, x9EnumerableObject obj)
				{
					// Undoes OnAdd in the same branch order, so each object type is reversed by
					// the branch that counted it.
					var file = target as x9File;

					// Each removed cash letter or record lowers its count by one; nothing here
					// stops a count from going below zero.
					if (obj is x9CashLetter)
						file.CashLetterCount_Calculated--;

					else if (obj is BaseRecord)
						file.RecordCount_Calculated--;

					else if (obj is x9Item item)
					{
						// A file total of 5,042.00 less an item of 42.00 returns to 5,000.00.
						file.DebitAmount_Calculated = (x9Amount)((decimal)file.DebitAmount_Calculated - (decimal)item.Amount);
						// Lowered once per removed item, the counterpart of the increment in
						// OnAdd.
						file.ItemCount_Calculated--;
					}
				},
			};
			#endregion
			#region x9ForwardItem
			// Describes a forward item: it lives in a bundle and may hold a check view plus
			// records 25, 26, 27 and 28. It has no hooks of its own. Its amount reaches the
			// bundle, cash letter and file totals through their x9Item branches, and edits to its
			// Item Amount (key 6406) reach them through their OnModify hooks.
			var forwardItemData = new StaticObjectData()
			{
				Type = typeof(x9ForwardItem),
				ValidParents = new List<string>() { "x9Bundle" },
				ValidChildren = new List<string>() { "x9CheckView", "25", "26", "27", "28" },
			};
			#endregion
			#region x9ReturnItem
			// Describes a return item: it lives in a bundle and may hold a check view plus records
			// 31 to 35. Like the forward item it has no hooks. Its Record31 Item Amount is key
			// 7940, the second key the container OnModify hooks react to.
			var returnItemData = new StaticObjectData()
			{
				Type = typeof(x9ReturnItem),
				ValidParents = new List<string>() { "x9Bundle" },
				ValidChildren = new List<string>() { "x9CheckView", "31", "32", "33", "34", "35" },
			};
			#endregion

			// Keys are the same type-name strings used in the ValidParents and ValidChildren lists
			// above, such as "x9Bundle" in cashLetterData's children and in forwardItemData's
			// parents. The collection initializer calls Dictionary.Add, which throws on a
			// duplicate key, so listing a name twice stops Load here.
			this.Objects = new Dictionary<string, StaticObjectData> {
				{ "x9Bundle",		bundleData		},
				{ "x9CashLetter",	cashLetterData	},
				{ "x9CheckView",	checkViewData	},
				{ "x9File",			fileData			},
				{ "x9ForwardItem",	forwardItemData	},
				{ "x9ReturnItem",	returnItemData	},
			};

			// Runs after Objects is assigned and reaches all six descriptors, since the loop
			// iterates the dictionary's values.
			foreach (var O in Objects.Values)
			{
				// Sets the back-reference on each shared descriptor, the same step the record loop
				// performs for the layouts.
				O.Standard = this;
			}
			#endregion

			#region Rules
			// Each rule pairs an Expression with the Target field it reports on, an optional Args
			// value and the ampCode it carries. Conditional rules are written as "not A || B", so
			// B is constrained only when A holds. For example, "Record20.CollectionTypeIndicator
			// != 80 || Record25.MICRValidIndicator in { 2, 3, 4 }" is satisfied by any bundle
			// whose type is not 80. For type 80 it needs MICR indicator 2, 3 or 4, so an indicator
			// of 1 fails with Args "2, 3 or 4". Rules targeting RecordType decide whether that
			// record may appear under the given collection type or record type indicator.
			x9View.Validation_Rules.RuleDescription[] r = new x9View.Validation_Rules.RuleDescription[]
			{
				new x9View.Validation_Rules.RuleDescription() { Expression = "Record01.ImmediateOriginRoutingNumber != Record01.ImmediateDestinationRoutingNumber",	Target = "Record01.ImmediateOriginRoutingNumber",                       Code = x9View.ampCode.OriginMatchesDestination },
				new x9View.Validation_Rules.RuleDescription() { Expression = "Record10.CollectionTypeIndicator is unique in file",									Target = "Record10.CollectionTypeIndicator",                            Code = x9View.ampCode.CollectionTypeNotUniqueWithinFile },
				new x9View.Validation_Rules.RuleDescription() { Expression = "Record10.DestinationRoutingNumber == Record01.ImmediateDestinationRoutingNumber",			Target = "Record10.DestinationRoutingNumber",       Args = "Record01.ImmediateDestinationRoutingNumber", Code = x9View.ampCode.ValueDoesNotMatchFile },
				new x9View.Validation_Rules.RuleDescription() { Expression = "Record10.ECEInstitutionRoutingNumber == Record01.ImmediateOriginRoutingNumber",			Target = "Record10.ECEInstitutionRoutingNumber",    Args = "Record01.ImmediateOriginRoutingNumber", Code = x9View.ampCode.ValueDoesNotMatchFile },
				new x9View.Validation_Rules.RuleDescription() { Expression = "Record10.CashLetterRecordTypeIndicator is same in file",								Target = "Record10.CashLetterRecordTypeIndicator",                      Code = x9View.ampCode.RecordTypeNotSame },
				new x9View.Validation_Rules.RuleDescription() { Expression = "Record10.CashLetterRecordTypeIndicator not in { 'e', 'i' } || Record10.CashLetterDocumentationTypeIndicator is not blank",
																																														Target = "Record10.CashLetterDocumentationTypeIndicator", Args = "Record10.CashLetterRecordTypeIndicator", Code = x9View.ampCode.ValueMustBePresentWithRecordType },
				new x9View.Validation_Rules.RuleDescription() { Expression = "Record10.CashLetterRecordTypeIndicator != 'e' || Record10.CashLetterDocumentationTypeIndicator == 'c'",
																																														Target = "Record10.CashLetterDocumentationTypeIndicator",	Args = "C",												Code = x9View.ampCode.ValueDoesNotConform },
				new x9View.Validation_Rules.RuleDescription() { Expression = "Record10.CashLetterRecordTypeIndicator != 'i' || Record10.CashLetterDocumentationTypeIndicator == 'g'",
																																														Target = "Record10.CashLetterDocumentationTypeIndicator",	Args = "G",												Code = x9View.ampCode.ValueDoesNotConform },
				new x9View.Validation_Rules.RuleDescription() { Expression = "Record10.CashLetterID is unique in file",																				Target = "Record10.CashLetterID",                                       Code = x9View.ampCode.IDNotUniqueWithinFile },
				new x9View.Validation_Rules.RuleDescription() { Expression = "Record10.FedWorkType is same in file",																					Target = "Record10.FedWorkType",                                        Code = x9View.ampCode.WorkTypeDoesNotMatchFile },
				new x9View.Validation_Rules.RuleDescription() { Expression = "Record20.CollectionTypeIndicator == Record10.CollectionTypeIndicator",													Target = "Record20.CollectionTypeIndicator",    Args = "Record10.CollectionTypeIndicator",  Code = x9View.ampCode.ValueDoesNotMatchCashLetter },
				new x9View.Validation_Rules.RuleDescription() { Expression = "Record20.DestinationRoutingNumber == Record10.DestinationRoutingNumber",													Target = "Record20.DestinationRoutingNumber",   Args = "Record10.DestinationRoutingNumber", Code = x9View.ampCode.ValueDoesNotMatchCashLetter },
				new x9View.Validation_Rules.RuleDescription() { Expression = "Record20.ECEInstitutionRoutingNumber == Record10.ECEInstitutionRoutingNumber",											Target = "Record20.ECEInstitutionRoutingNumber", Args = "Record10.ECEInstitutionRoutingNumber", Code = x9View.ampCode.ValueDoesNotMatchCashLetter },
				new x9View.Validation_Rules.RuleDescription() { Expression = "Record20.BundleBusinessDate == Record10.CashLetterBusinessDate",															Target = "Record20.BundleBusinessDate",         Args = "Record10.CashLetterBusinessDate",   Code = x9View.ampCode.ValueDoesNotMatchCashLetter },
				new x9View.Validation_Rules.RuleDescription() { Expression = "Record20.BundleID is unique in file",																						Target = "Record20.BundleID",                                           Code = x9View.ampCode.IDNotUniqueWithinFile },

				new x9View.Validation_Rules.RuleDescription() { Expression = "Record20.CollectionTypeIndicator in { 1, 80, 81 }",															Target = "Record25.RecordType",                 Args = "Record20.CollectionTypeIndicator", Code = x9View.ampCode.RecordNotValidForCollectionType },
				new x9View.Validation_Rules.RuleDescription() { Expression = "Record20.CollectionTypeIndicator != 1 || Record25.MICRValidIndicator in { 1, 3, 4 }",									Target = "Record25.MICRValidIndicator",         Args = "1, 3 or 4",                         Code = x9View.ampCode.ValueDoesNotConform },
				new x9View.Validation_Rules.RuleDescription() { Expression = "Record20.CollectionTypeIndicator != 3 || Record25.MICRValidIndicator in { 3, 4 }",										Target = "Record25.MICRValidIndicator",         Args = "3 or 4",                            Code = x9View.ampCode.ValueDoesNotConform },
				new x9View.Validation_Rules.RuleDescription() { Expression = "Record20.CollectionTypeIndicator != 80 || Record25.MICRValidIndicator in { 2, 3, 4 }",									Target = "Record25.MICRValidIndicator",         Args = "2, 3 or 4",                         Code = x9View.ampCode.ValueDoesNotConform },
				new x9View.Validation_Rules.RuleDescription() { Expression = "Record20.CollectionTypeIndicator != 81 || Record25.MICRValidIndicator in { 1, 2, 3, 4 }",									Target = "Record25.MICRValidIndicator",         Args = "1, 2, 3 or 4",						Code = x9View.ampCode.ValueDoesNotConform },
				new x9View.Validation_Rules.RuleDescription() { Expression = "Record20.CollectionTypeIndicator == 3",																						Target = "Record31.RecordType",                 Args = "Record20.CollectionTypeIndicator", Code = x9View.ampCode.RecordNotValidForCollectionType },
				new x9View.Validation_Rules.RuleDescription() { Expression = "Record33.AdditionalReturnReason != Record33.ReturnReason",																Target = "Record33.AdditionalReturnReason",                             Code = x9View.ampCode.ReasonMatch },

				new x9View.Validation_Rules.RuleDescription() { Expression = "Record10.CashLetterRecordTypeIndicator == 'i'",																			Target = "Record50.RecordType",					Args = "Record10.CashLetterRecordTypeIndicator", Code = x9View.ampCode.RecordNotValidForRecordType },
				new x9View.Validation_Rules.RuleDescription() { Expression = "Record50.ImageCreatorRoutingNumber == Record20.ECEInstitutionRoutingNumber",											Target = "Record50.ImageCreatorRoutingNumber",  Args = "Record20.ECEInstitutionRoutingNumber",  Code = x9View.ampCode.ValueDoesNotMatchBundle },
				new x9View.Validation_Rules.RuleDescription() { Expression = "Record50.ImageCreatorDate == Record20.BundleBusinessDate",																	Target = "Record50.ImageCreatorDate",			Args = "Record20.BundleBusinessDate",			Code = x9View.ampCode.ValueDoesNotMatchBundle },
				new x9View.Validation_Rules.RuleDescription() { Expression = "Record10.CashLetterRecordTypeIndicator == 'i'",																			Target = "Record52.RecordType",					Args = "Record10.CashLetterRecordTypeIndicator", Code = x9View.ampCode.RecordNotValidForRecordType },
				new x9View.Validation_Rules.RuleDescription() { Expression = "Record52.ECEInstitutionRoutingNumber == Record20.ECEInstitutionRoutingNumber",											Target = "Record52.ECEInstitutionRoutingNumber", Args = "Record20.ECEInstitutionRoutingNumber",  Code = x9View.ampCode.ValueDoesNotMatchBundle },
				new x9View.Validation_Rules.RuleDescription() { Expression = "Record52.BundleBusinessDate == Record20.BundleBusinessDate",																Target = "Record52.BundleBusinessDate",         Args = "Record20.BundleBusinessDate",           Code = x9View.ampCode.ValueDoesNotMatchBundle },
				new x9View.Validation_Rules.RuleDescription() { Expression = "Record52.ECEInstitutionItemSequenceNumber == item.SequenceNumber",														Target = "Record52.ECEInstitutionItemSequenceNumber", Args = "item.SequenceNumber",             Code = x9View.ampCode.ItemSequenceNumberMismatch },
				new x9View.Validation_Rules.RuleDescription() { Expression = "Record52.ImageDataLength > 0",																							Target = "Record52.ImageDataLength",			Code = x9View.ampCode.ImageDataSizeZero },
				new x9View.Validation_Rules.RuleDescription() { Expression = "Record52.ImageData is conformant",																						Target = "Record52.ImageData",					Code = x9View.ampCode.ImageDoesNotConform },
			};

			// Raised after records and objects are built and before RuleEngine.Compile runs, so
			// the flag is already true while the rules are compiled against this instance.
			IsLoaded = true;

			// The rule array is a local built on every Load, so each call compiles a fresh set of
			// thirty-one descriptions against this instance.
			RuleEngine.Compile(this, r);
			#endregion
		}

		/// <summary>
		/// Letters and spaces only, left justified and blank filled. Record01's one-character
		/// Resend Indicator uses it.
		/// </summary>
		private static Field.Type Alpha = new Field.Type()
		{ Name = "Alpha", Pattern = @"^[a-z ]+$", JustifyType = JustifyType.LeftJustifyBlankFilled, Message = "A-Z or blank" };

		/// <summary>
		/// Letters, digits and spaces, left justified and blank filled. It is used for identifiers
		/// such as Cash Letter ID (8 characters) and Bundle ID (10 characters).
		/// </summary>
		private static Field.Type AlphaNumeric = new Field.Type()
		{ Name = "AlphaNumeric", Pattern = @"^[a-z\d ]+$", JustifyType = JustifyType.LeftJustifyBlankFilled, Message = "A-Z, 0-9 or blank" };

		/// <summary>
		/// Extends the AlphaNumeric pattern with '-', '+' and ','. Its Message text is the same as
		/// AlphaNumeric's.
		/// </summary>
		private static Field.Type AlphaNumericComma = new Field.Type()
		{ Name = "AlphaNumericComma", Pattern = @"^[a-z\d\-+, ]+$", JustifyType = JustifyType.LeftJustifyBlankFilled, Message = "A-Z, 0-9 or blank" };

		/// <summary>
		/// Letters, digits, space and the printable punctuation listed in the character class. It
		/// is the type for the user fields and for the Record52 variable-length text fields such as
		/// Image Reference Key.
		/// </summary>
		private static Field.Type AlphaNumericSpecial = new Field.Type()
		{ Name = "AlphaNumericSpecial", Pattern = @"^[a-z\d !""#$%&'()*+,\-./:;<=>?@\[\\\]^_`{|}~]+$", JustifyType = JustifyType.LeftJustifyBlankFilled, Message = "any printable character" };

		/// <summary>
		/// Matches one or more spaces and nothing else, with IsBlank set. Every field given this
		/// type, such as Immediate Destination Name, Payee Name or the Record25 indicators, is laid
		/// out by this standard as all spaces across its DataLength.
		/// </summary>
		private static Field.Type Blank = new Field.Type()
		{ Name = "Blank", Pattern = @"^ +$", JustifyType = JustifyType.LeftJustifyBlankFilled, Message = "blank", IsBlank = true };

		/// <summary>
		/// Digits only, right justified and zero filled: a value of 42 in a 4-character field reads
		/// 0042. Empty text does not match, since the pattern needs at least one digit.
		/// </summary>
		private static Field.Type Numeric = new Field.Type()
		{ Name = "Numeric", Pattern = @"^\d+$", JustifyType = JustifyType.RightJustifyZeroFilled, Message = "0-9 (right justified, zero filled)" };

		/// <summary>
		/// One or more digits with optional spaces on either side, left justified and blank filled.
		/// A field of only spaces does not match, because at least one digit is required. Item
		/// sequence numbers use it, e.g. 123 followed by twelve spaces in a 15-character field.
		/// </summary>
		private static Field.Type NumericBlank = new Field.Type()
		{ Name = "NumericBlank", Pattern = @"^ *\d+ *$", JustifyType = JustifyType.LeftJustifyBlankFilled, Message = "0-9" };

		/// <summary>
		/// Digits and dashes followed by optional trailing spaces, left justified and blank filled;
		/// a leading space does not match. Routing numbers use it, e.g. 123456789 fills a
		/// 9-character field exactly.
		/// </summary>
		private static Field.Type NumericBlankDash = new Field.Type()
		{ Name = "NumericBlankDash", Pattern = @"^[\d\-]+ *$", JustifyType = JustifyType.LeftJustifyBlankFilled, Message = "0-9 or - (left justified, blank filled)" };

		/// <summary>
		/// Digits and '?' followed by optional trailing spaces, left justified and blank filled.
		/// </summary>
		private static Field.Type NumericBlankQ = new Field.Type()
		{ Name = "NumericBlankQ", Pattern = @"^[\d?]+ *$", JustifyType = JustifyType.LeftJustifyBlankFilled, Message = "0-9 or ? (left justified, blank filled)" };

		/// <summary>
		/// Digits, '*' and spaces anywhere in the value, right justified and blank filled: 42 in a
		/// 5-character field reads three spaces then 42.
		/// </summary>
		private static Field.Type NumericBlankMICRc = new Field.Type()
		{ Name = "NumericBlankMICRc", Pattern = @"^[\d* ]+$", JustifyType = JustifyType.RightJustifyBlankFilled, Message = "0-9, * or blank" };

		/// <summary>
		/// As NumericBlankMICRc with '-' added. Auxiliary OnUs and Payor Bank Routing Number in
		/// Records 25 and 31 use it.
		/// </summary>
		private static Field.Type NumericBlankMICRcd = new Field.Type()
		{ Name = "NumericBlankMICRcd", Pattern = @"^[\d*\- ]+$", JustifyType = JustifyType.RightJustifyBlankFilled, Message = "0-9, *, - or blank" };

		/// <summary>
		/// As NumericBlankMICRcd with '/' added. The OnUs fields of Records 25 and 31 use it
		/// together with IsValid_OnUs, whose pattern ends with a '/' and up to four digits.
		/// </summary>
		private static Field.Type NumericBlankMICRcdo = new Field.Type()
		{ Name = "NumericBlankMICRcdo", Pattern = @"^[\d*\-/ ]+$", JustifyType = JustifyType.RightJustifyBlankFilled, Message = "0-9, *, -, / or blank" };

		/// <summary>
		/// Describes exactly 00080, the ConvertValue for Record27's Length Of User Data. It equals
		/// the combined DataLength of the Record27 fields listed after that length and its Reserved
		/// field: 9 + 18 + 12 + 1 + 8 + 15 + 2 + 15 = 80.
		/// </summary>
		private static Validator IsValid_00080 = new Validator { Fail = new Test { Pattern = @"^00080$", Message = "00080" } };
		/// <summary>
		/// Describes exactly 00130 for Record34's Length Of User Data. The Record34 fields after
		/// its Reserved field sum to 9 + 18 + 12 + 1 + 8 + 15 + 2 + 50 + 15 = 130, the Record27 set
		/// plus the 50-character Return Reason Other.
		/// </summary>
		private static Validator IsValid_00130 = new Validator { Fail = new Test { Pattern = @"^00130$", Message = "00130" } };
		/// <summary>
		/// A single digit from 1 to 6. It validates the RePresentment Indicator in Records 27 and
		/// 34, both marked RequiredIfPresent.
		/// </summary>
		private static Validator IsValid_1to6 = new Validator { Fail = new Test { Pattern = @"^[1-6]$", Message = "1 - 6" } };
		/// <summary>
		/// Message gives the range 01 to 71. It is used for Record33's Additional Return Reason,
		/// which a rule in Load also requires to differ from Return Reason.
		/// </summary>
		private static Validator IsValid_AdditionalReturnReason = new Validator { Fail = new Test { Pattern = @"^0[1-9]|[1-6][0-9]|7[01]", Message = "01 - 71" } };
		/// <summary>
		/// Message lists 01, 03, 80 and 81. It validates Collection Type Indicator in Records 10
		/// and 20, and the MICR rules in Load branch on the values 1, 3, 80 and 81 of that same
		/// field.
		/// </summary>
		private static Validator IsValid_CollectionType = new Validator { Fail = new Test { Pattern = @"^(0[13])|(8[01])$", Message = "01, 03, 80 or 81" } };
		/// <summary>
		/// Printable characters followed by a final space, so the last character of the field is
		/// blank, as the Message states. In Record26's 18-character BOFD Deposit Account Number, a
		/// 17-character account left justified leaves one trailing space and matches. A value of 18
		/// non-blank characters does not.
		/// </summary>
		private static Validator IsValid_DepositAccountNumber = new Validator { Fail = new Test { Pattern = @"^[a-z\d !""#$%&'()*+,\-./:;<=>?@\[\\\]^_`{|}~]+ $", Message = "last character is always blank" } };
		/// <summary>
		/// Message lists 01, 17, 33, 34 and 51. It is used for the Return Reason fields of Records
		/// 27 and 34.
		/// </summary>
		private static Validator IsValid_EndorsementReturnReason = new Validator { Fail = new Test { Pattern = @"^01|17|3[34]|51$", Message = "01, 17, 33, 34 or 51" } };
		/// <summary>
		/// Digits, optional spaces, then three spaces at the end. In a 15-character item sequence
		/// number this leaves room for at most 12 digits. 123456789012 followed by three spaces
		/// matches, while 13 digits followed by two spaces does not.
		/// </summary>
		private static Validator IsValid_ItemSequenceNumber = new Validator { Fail = new Test { Pattern = @"^\d+ *   $", Message = "0 - 9 ending with three blank characters" } };
		/// <summary>
		/// Only 1 or 2; used for Record32's one-character User Field.
		/// </summary>
		private static Validator IsValid_MisdirectedReturn = new Validator { Fail = new Test { Pattern = @"^[12]$", Message = "1 or 2" } };
		/// <summary>
		/// Used for the OnUs and Suspense Account OnUs fields. RightToLeft is set on this Test
		/// alone, and the pattern ends with '/' and up to four digits. Its Message refers the user
		/// to the specification rather than listing values.
		/// </summary>
		private static Validator IsValid_OnUs = new Validator { Fail = new Test { Pattern = @"^ *([0-9-* ]*[0-9-*])|( )/\d{0,4}$", RightToLeft = true, Message = "(see specification)" } };
		private static Validator IsValid_RecordType = new Validator { Fail = new Test { Pattern = @"^[ei]$", Message = "E or I" } };
		/// <summary>
		/// Message lists 01 to 67, 70 and 71. Record33's required Return Reason uses it.
		/// </summary>
		private static Validator IsValid_ReturnReason = new Validator { Fail = new Test { Pattern = @"^0[1-9]|[1-5][0-9]|6[0-7]|7[01]$", Message = "01 - 67, 70 or 71" } };
		/// <summary>
		/// P or T for Record01's Test File Indicator.
		/// </summary>
		private static Validator IsValid_TestFileIndicator = new Validator { Fail = new Test { Pattern = @"^[pt]$", Message = "P or T" } };
		/// <summary>
		/// 91 or 92 for Record10's Work Type; of the two, only 91 makes cashLetterData.IsCanadian
		/// true.
		/// </summary>
		private static Validator IsValid_WorkType = new Validator { Fail = new Test { Pattern = @"^9[12]$", Message = "91 or 92" } };
		/// <summary>
		/// Exactly 20, the same text as this standard's Code and as the ConvertValue of Record01's
		/// Standard Level.
		/// </summary>
		private static Validator IsValid_Version = new Validator { Fail = new Test { Pattern = @"^20$", Message = "20" } };
	}
}
