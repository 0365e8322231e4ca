/*
 * Builds, when Load runs, the static description of one x9 layout. It covers field tables for
 * record types 01, 10, 20, 25 to 28, 50, 52, 70, 90 and 99, and a map that sends other record
 * types to other Standard instances. It also sets up the nesting of file, cash letter, bundle,
 * forward item and check view, and a set of cross-record rules. The container entries carry OnAdd,
 * OnModify and OnDelete callbacks that keep running counts and amounts on their target objects.
 * Load must finish before any table is read. Character classes and value checks shared by the
 * field tables are static fields at the end.
 */
#pragma warning disable 1591

namespace Specification
{
	using System.Collections.Generic;
	using x9View;
	using x9View.Fields;
	using x9View.Validation_Rules;
	using Fields = x9View.Fields;
	using Validation_Rules = x9View.Validation_Rules;

    /// <summary>
    /// This is the Canadian layout: routing numbers follow the CPOORSNNN and TTTTT-FFF styles
    /// rather than the nine-digit check-digit form, except where a record says otherwise. Only the
    /// record types in Records are laid out.
    /// </summary>
    internal class UCD_CRD : x9View.Standard
    {
        /// <summary>
        /// Returns a constant. None of the identity properties here depend on what Load builds, so
        /// they can be read before the standard is loaded.
        /// </summary>
        public override string Name { get { return "UCD_CRD"; } }

        /// <summary>
        /// Constant display text, independent of any table Load fills.
        /// </summary>
        public override string Description { get { return "Canadian CRD"; } }

        /// <summary>
        /// Constant short form of the name, in lowercase.
        /// </summary>
        public override string Abbreviation { get { return "crd"; } }

        /// <summary>
        /// Returns "03", the same text record 01 uses as the Default of its Standard Level field
        /// (257). IsValid_Version also accepts that value.
        /// </summary>
        public override string Code { get { return "03"; } }

        /// <summary>
        /// Always true for this class. Several record types it does not lay out are sent to
        /// Standard.UCD in UnsupportedRecords.
        /// </summary>
        public override bool IsUCD { get { return true; } }

		#region Methods
        /// <summary>
        /// Fills every table in a fixed order: base data, record layouts, the record-type routing
        /// map, the container hierarchy, then the rules. Each dictionary's entries get their
        /// Standard back-reference right after that dictionary is built. Records,
        /// UnsupportedRecords and Objects are assigned fresh dictionaries, so running Load again
        /// replaces earlier entries rather than merging with them.
        /// </summary>
        protected override void Load()
        {
            // Runs the base loading first. Records, UnsupportedRecords and Objects are then
            // assigned new dictionaries, so anything the base stored in those members is replaced
            // by this standard's tables.
            base.Load();
            // Keyed by the two-digit record type as text. Field keys are the record number times
            // 256 plus an index: record 25 starts at 6400, so Item Amount is 6406, and record 99
            // starts at 25344. CheckDigitField = 6404 and IndexOfLengthField = 6915 or 13327 refer
            // to these keys, so renumbering a field means updating them too. The fixed records
            // each sum to 80 characters; record 70 gives 2 + 4 + 12 + 12 + 5 + 20 + 25 = 80.
            // Records 27 and 52 also hold variable parts sized by a length field, with 46 and 117
            // fixed characters around them.
            Records = new Dictionary<string, StaticRecordData>
            {
				#region Record 1
				["01"] = new StaticRecordData
				{
					RecordNumber = 1,
					RecordValidation = ValidationCriteria.Required,
					Type = typeof(Record01),
					ValidParents = new List<string>() { nameof(x9File) },
					FieldDescriptors = new List<KeyValuePair<int, Field>>()
					{
						new KeyValuePair<int, Field>(256, new Field
						{
							Label = "Record Type",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Numeric,
							DataLength = 2,
						}),
						new KeyValuePair<int, Field>(257, new Fields.Number
						{
							Label = "Standard Level",
							Default = "03",
							ValidationCriteria = ValidationCriteria.Required,
							Validator = IsValid_Version,
							DataType = Numeric,
							DataLength = 2,
						}),
						new KeyValuePair<int, Field>(258, new Field
						{
							Label = "Test File Indicator",
							Default = "P",
							ConvertValue = "P",
							ValidationCriteria = ValidationCriteria.Required,
							Validator = IsValid_TestFileIndicator,
							DataType = Alpha,
							DataLength = 1,
						}),
						new KeyValuePair<int, Field>(259, new RoutingNumber
						{
							Label = "Immediate Destination Routing Number",
							ValidationCriteria = ValidationCriteria.Required,
							Style = Fields.RoutingNumberStyle.CPOORSNNN,
							DataType = Numeric,
							DataLength = 9,
						}),
						new KeyValuePair<int, Field>(260, new RoutingNumber
						{
							Label = "Immediate Origin Routing Number",
							ValidationCriteria = ValidationCriteria.Required,
							Style = Fields.RoutingNumberStyle.CPOORSNNN,
							DataType = Numeric,
							DataLength = 9,
						}),
						new KeyValuePair<int, Field>(261, new Fields.Date
						{
							Label = "File Creation Date",
							ValidationCriteria = ValidationCriteria.Required,
							Minimum = new System.DateTime (2000, 1, 1),
							DataType = Numeric,
							DataLength = 8,
						}),
						new KeyValuePair<int, Field>(262, new Fields.Time
						{
							Label = "File Creation Time",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Numeric,
							DataLength = 4,
						}),
						new KeyValuePair<int, Field>(263, new Field
						{
							Label = "Resend Indicator",
							Default = "N",
							ValidationCriteria = ValidationCriteria.Required,
							Validator = IsValid_N,
							DataType = Alpha,
							DataLength = 1,
						}),
						new KeyValuePair<int, Field>(264, new Field
						{
							Label = "Immediate Destination Name",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Blank,
							DataLength = 18,
						}),
						new KeyValuePair<int, Field>(265, new Field
						{
							Label = "Immediate Origin Name",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Blank,
							DataLength = 18,
						}),
						new KeyValuePair<int, Field>(266, new Field
						{
							Label = "File ID Modifier",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Blank,
							DataLength = 1,
						}),
						new KeyValuePair<int, Field>(267, new Field
						{
							Label = "Country Code",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Blank,
							DataLength = 2,
						}),
						new KeyValuePair<int, Field>(268, new Field
						{
							Label = "User Field",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Blank,
							DataLength = 4,
						}),
						new KeyValuePair<int, Field>(269, new Field
						{
							Label = "Companion Document Indicator",
							ValidationCriteria = ValidationCriteria.RequiredIfPresent,
							Validator = IsValid_CompanionDocumentVersionIndicator,
							DataType = AlphaNumeric,
							DataLength = 1,
						}),
					},
                },
				#endregion

				#region Record 10
				["10"] = new StaticRecordData
				{
					RecordNumber = 10,
					RecordValidation = ValidationCriteria.Required,
					Type = typeof(Record10),
					ValidParents = new List<string>() { nameof(x9CashLetter) },
					FieldDescriptors = new List<KeyValuePair<int, Field>>()
					{
						new KeyValuePair<int, Field>(2560, new Field
						{
							Label = "Record Type",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Numeric,
							DataLength = 2,
						}),
						new KeyValuePair<int, Field>(2561, new Fields.Number
						{
							Label= "Collection Type Indicator",
							ValidationCriteria = ValidationCriteria.Required,
							Validator = IsValid_CollectionType,
							DataType = Numeric,
							DataLength = 2,
						}),
						new KeyValuePair<int, Field>(2562, new RoutingNumber
						{
							Label = "Destination Routing Number",
							ValidationCriteria = ValidationCriteria.Required,
							Style = Fields.RoutingNumberStyle.CPOORSNNN,
							DataType = Numeric,
							DataLength = 9,
						}),
						new KeyValuePair<int, Field>(2563, new RoutingNumber
						{
							Label = "ECE Institution Routing Number",
							ValidationCriteria = ValidationCriteria.Required,
							Style = Fields.RoutingNumberStyle.CPOORSNNN,
							DataType = Numeric,
							DataLength = 9,
						}),
						new KeyValuePair<int, Field>(2564, new Fields.Date
						{
							Label = "Cash Letter Business Date",
							ValidationCriteria = ValidationCriteria.Required,
							Minimum = new System.DateTime (2000, 1, 1),
							DataType = Numeric,
							DataLength = 8,
						}),
						new KeyValuePair<int, Field>(2565, new Fields.Date
						{
							Label = "Cash Letter Creation Date",
							ValidationCriteria = ValidationCriteria.Required,
							Minimum = new System.DateTime (2000, 1, 1),
							DataType = Numeric,
							DataLength = 8,
						}),
						new KeyValuePair<int, Field>(2566, new Fields.Time
						{
							Label = "Cash Letter Creation Time",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Numeric,
							DataLength = 4,
						}),
						new KeyValuePair<int, Field>(2567, new Field
						{
							Label = "Cash Letter Record Type Indicator",
							ValidationCriteria = ValidationCriteria.Required,
							Validator = IsValid_RecordType,
							DataType = Alpha,
							DataLength = 1,
						}),
						new KeyValuePair<int, Field>(2568, new Field
						{
							Label = "Cash Letter Documentation Type Indicator",
							ValidationCriteria = ValidationCriteria.RequiredIfPresent,
							Validator = IsValid_CashLetterDocumentationType,
							DataType = AlphaNumeric,
							DataLength = 1,
						}),
						new KeyValuePair<int, Field>(2569, new Field
						{
							Label = "Cash Letter ID",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = AlphaNumeric,
							DataLength = 8,
						}),
						new KeyValuePair<int, Field>(2570, new Field
						{
							Label = "Originator Contact Name",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Blank,
							DataLength = 14,
						}),
						new KeyValuePair<int, Field>(2571, new Field
						{
							Label = "Originator Contact Phone Number",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Blank,
							DataLength = 10,
						}),
						new KeyValuePair<int, Field>(2572, new Field
						{
							Label = "Fed Work Type",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Blank,
							DataLength = 1,
						}),
						new KeyValuePair<int, Field>(2575, new Field
						{
							Label = "Returns Indicator",
							ValidationCriteria = ValidationCriteria.RequiredIfPresent,
							DataType = Alpha,
							DataLength = 1,
						}),
						new KeyValuePair<int, Field>(2573, new Field
						{
							Label = "User Field",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Blank,
							DataLength = 1,
						}),
						new KeyValuePair<int, Field>(2574, new ReservedField
						{
							Label = "Reserved",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Blank,
							DataLength = 1,
						}),
					},
                },
				#endregion

				#region Record 20
				["20"] = new StaticRecordData
				{
					RecordNumber = 20,
					RecordValidation = ValidationCriteria.Required,
					Type = typeof(Record20),
					ValidParents = new List<string>() { nameof(x9Bundle) },
					FieldDescriptors = new List<KeyValuePair<int, Field>>()
					{
						new KeyValuePair<int, Field>(5120, new Field
						{
							Label = "Record Type",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Numeric,
							DataLength = 2,
						}),
						new KeyValuePair<int, Field>(5121, new Fields.Number
						{
							Label = "Collection Type Indicator",
							Default = "01",
							ValidationCriteria = ValidationCriteria.Required,
							Validator = IsValid_CollectionType,
							DataType = Numeric,
							DataLength = 2,
						}),
						new KeyValuePair<int, Field>(5122, new RoutingNumber
						{
							Label = "Destination Routing Number",
							ValidationCriteria = ValidationCriteria.Required,
							Style = Fields.RoutingNumberStyle.CPOORSNNN,
							DataType = Numeric,
							DataLength = 9,
						}),
						new KeyValuePair<int, Field>(5123, new RoutingNumber
						{
							Label = "ECE Institution Routing Number",
							ValidationCriteria = ValidationCriteria.Required,
							Style = Fields.RoutingNumberStyle.CPOORSNNN,
							DataType = Numeric,
							DataLength = 9,
						}),
						new KeyValuePair<int, Field>(5124, new Fields.Date
						{
							Label = "Bundle Business Date",
							ValidationCriteria = ValidationCriteria.Required,
							Minimum = new System.DateTime (2000, 1, 1),
							DataType = Numeric,
							DataLength = 8,
						}),
						new KeyValuePair<int, Field>(5125, new Fields.Date
						{
							Label = "Bundle Creation Date",
							ValidationCriteria = ValidationCriteria.Required,
							Minimum = new System.DateTime (2000, 1, 1),
							DataType = Numeric,
							DataLength = 8,
						}),
						new KeyValuePair<int, Field>(5126, new Field
						{
							Label = "Bundle ID",
							ValidationCriteria = ValidationCriteria.RequiredIfPresent,
							DataType = AlphaNumeric,
							DataLength = 10,
						}),
						new KeyValuePair<int, Field>(5127, new Fields.Number
						{
							Label = "Bundle Sequence Number",
							ValidationCriteria = ValidationCriteria.RequiredIfPresent,
							DataType = NumericBlank,
							DataLength = 4,
						}),
						new KeyValuePair<int, Field>(5128, new Field
						{
							Label = "Cycle Number",
							ValidationCriteria = ValidationCriteria.RequiredIfPresent,
							DataType = AlphaNumeric,
							DataLength = 2,
						}),
						new KeyValuePair<int, Field>(5129, new Fields.RoutingNumber
						{
							Label = "Reserved",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Blank,
							DataLength = 9,
						}),
						new KeyValuePair<int, Field>(5131, new Field
						{
							Label = "User Field",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Blank,
							DataLength = 5,
						}),
						new KeyValuePair<int, Field>(5132, new ReservedField
						{
							Label = "Reserved",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Blank,
							DataLength = 12,
						}),
					},
                },
				#endregion

				#region Record 25
				["25"] = new StaticRecordData
				{
					RecordNumber = 25,
					RecordValidation = ValidationCriteria.Required,
					Type = typeof(Record25),
					ValidParents = new List<string>() { nameof(x9ForwardItem) },
					FieldDescriptors = new List<KeyValuePair<int, Field>>()
					{
						new KeyValuePair<int, Field>(6400, new Field
						{
							Label = "Record Type",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Numeric,
							DataLength = 2,
						}),
						new KeyValuePair<int, Field>(6401, new Field
						{
							Label = "Auxiliary On-Us",
							ValidationCriteria = ValidationCriteria.RequiredIfPresent,
							DataType = NumericBlankSpecialMICR,
							DataLength = 15,
						}),
						new KeyValuePair<int, Field>(6402, new Fields.Number
						{
							Label = "External Processing Code",
							ValidationCriteria = ValidationCriteria.RequiredIfPresent,
							DataType = NumericSpecial,
							DataLength = 1,
						}),
						new KeyValuePair<int, Field>(6403, new RoutingNumber
						{
							Label = "Payor Bank Routing Number",
							ValidationCriteria = ValidationCriteria.Required,
							Style = RoutingNumberStyle.TTTTAAAAC,
							CheckDigitField = 6404,
							BelongsToItem = true,
							DataType = NumericBlankSpecialMICR,
							DataLength = 8,
						}),
						new KeyValuePair<int, Field>(6404, new Fields.Number
						{
							Label = "Payor Bank Routing Number Check Digit",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Numeric,
							DataLength = 1,
						}),
						new KeyValuePair<int, Field>(6405, new Field
						{
							Label = "On-Us",
							ValidationCriteria = ValidationCriteria.RequiredIfPresent,
							DataType = NumericBlankSpecialMICROnUs,
							DataLength = 20,
						}),
						new KeyValuePair<int, Field>(6406, new Fields.Amount
						{
							Label = "Item Amount",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Numeric,
							DataLength = 10,
						}),
						new KeyValuePair<int, Field>(6407, new Field
						{
							Label = "ECE Institution Item Sequence Number",
							JustificationFieldType = JustificationFieldType.ItemSequenceNumber,
							ValidationCriteria = ValidationCriteria.Required,
							DataType = NumericBlank,
							DataLength = 15,
						}),
						new KeyValuePair<int, Field>(6408, new Field
						{
							Label = "Documentation Type Indicator",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Blank,
							DataLength = 1,
						}),
						new KeyValuePair<int, Field>(6409, new Field
						{
							Label = "Return Acceptance Indicator",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Blank,
							DataLength = 1,
						}),
						new KeyValuePair<int, Field>(6410, new Fields.Number
						{
							Label = "MICR Valid Indicator",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Blank,
							DataLength = 1,
						}),
						new KeyValuePair<int, Field>(6411, new Field
						{
							Label = "BOFD Indicator",
							ConvertValue = "U",
							ValidationCriteria = ValidationCriteria.Required,
							Validator = IsValid_BOFDIndicator,
							DataType = Alpha,
							DataLength = 1,
						}),
						new KeyValuePair<int, Field>(6412, new Fields.Number
						{
							Label = "Check Detail Record Addendum Count",
							ValidationCriteria = ValidationCriteria.Required,
							Code = ampCode.AddendumCountMismatch,
							DataType = Numeric,
							DataLength = 2,
						}),
						new KeyValuePair<int, Field>(6413, new Field
						{
							Label = "Correction Indicator",
							ValidationCriteria = ValidationCriteria.RequiredIfPresent,
							Validator = IsValid_CorrectionIndicator,
							DataType = Numeric,
							DataLength = 1,
						}),
						new KeyValuePair<int, Field>(6414, new Field
						{
							Label = "Archive Type Indicator",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Blank,
							DataLength = 1,
						}),
					},
                },
				#endregion

				#region Record 26
				["26"] = new StaticRecordData
				{
					RecordNumber = 26,
					RecordValidation = ValidationCriteria.Required,
					Type = typeof(Record26),
					ValidParents = new List<string>() { nameof(x9ForwardItem) },
					FieldDescriptors = new List<KeyValuePair<int, Field>>()
					{
						new KeyValuePair<int, Field>(6656, new Field
						{
							Label = "Record Type",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Numeric,
							DataLength = 2,
						}),
						new KeyValuePair<int, Field>(6657, new Fields.Number
						{
							Label = "Check Detail Addendum A Record Number",
							ValidationCriteria = ValidationCriteria.Required,
							Code = ampCode.SequenceNumberNotSequential,
							DataType = Numeric,
							DataLength = 1,
						}),
						new KeyValuePair<int, Field>(6658, new RoutingNumber
						{
							Label = "Return Location Routing Number",
							ValidationCriteria = ValidationCriteria.Required,
							Style = RoutingNumberStyle.TTTTT_FFF,
							BelongsToItem = true,
							DataType = NumericBlankDash,
							DataLength = 9,
						}),
						new KeyValuePair<int, Field>(6659, new Fields.Date
						{
							Label = "BOFD Business Date",
							ValidationCriteria = ValidationCriteria.Required,
							Minimum = new System.DateTime (2000, 1, 1),
							DataType = Numeric,
							DataLength = 8,
						}),
						new KeyValuePair<int, Field>(6660, new Field
						{
							Label = "BOFD Item Sequence Number",
							ValidationCriteria = ValidationCriteria.Required,
							JustificationFieldType = JustificationFieldType.ItemSequenceNumber,
							DataType = NumericBlank,
							DataLength = 15,
						}),
						new KeyValuePair<int, Field>(6661, new Field
						{
							Label = "Deposit Account Number at BOFD",
							ValidationCriteria = ValidationCriteria.RequiredIfPresent,
							JustificationFieldType = JustificationFieldType.DepositAccountNumber,
							DataType = NumericBlankSpecialMICR,
							DataLength = 18,
						}),
						new KeyValuePair<int, Field>(6662, new Field
						{
							Label = "BOFD Deposit Branch",
							ValidationCriteria = ValidationCriteria.RequiredIfPresent,
							DataType = NumericBlank,
							DataLength = 5,
						}),
						new KeyValuePair<int, Field>(6663, new Field
						{
							Label = "Payee Name",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Blank,
							DataLength = 15,
						}),
						new KeyValuePair<int, Field>(6664, new Field
						{
							Label = "Truncation Indicator",
							Default = "N",
							ValidationCriteria = ValidationCriteria.Required,
							Validator = IsValid_YN,
							DataType = Alpha,
							DataLength = 1,
						}),
						new KeyValuePair<int, Field>(6665, new Field
						{
							Label = "BOFD Conversion Indicator",
							ValidationCriteria = ValidationCriteria.RequiredIfPresent,
							Validator = IsValid_ConversionIndicator,
							DataType = AlphaNumeric,
							DataLength = 1,
						}),
						new KeyValuePair<int, Field>(6666, new Field
						{
							Label = "BOFD Correction Indicator",
							ValidationCriteria = ValidationCriteria.RequiredIfPresent,
							Validator = IsValid_0to4,
							DataType = Numeric,
							DataLength = 1,
						}),
						new KeyValuePair<int, Field>(6668, new Field
						{
							Label = "User Field",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Blank,
							DataLength = 1,
						}),
						new KeyValuePair<int, Field>(6669, new ReservedField
						{
							Label = "Reserved",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Blank,
							DataLength = 3,
						}),
					},
                },
				#endregion

				#region Record 27
				["27"] = new StaticRecordData
				{
					RecordNumber = 27,
					RecordValidation = ValidationCriteria.Required,
					Type = typeof(Record27),
					ValidParents = new List<string>() { nameof(x9ForwardItem) },
					FieldDescriptors = new List<KeyValuePair<int, Field>>()
					{
						new KeyValuePair<int, Field>(6912, new Field
						{
							Label = "Record Type",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Numeric,
							DataLength = 2,
						}),
						new KeyValuePair<int, Field>(6913, new Fields.Number
						{
							Label = "Variable Size Record Indicator",
							Default = "1",
							ConvertValue = "1",
							ValidationCriteria = ValidationCriteria.Required,
							Validator = IsValid_1,
							DataType = Numeric,
							DataLength = 1,
						}),
						new KeyValuePair<int, Field>(6914, new Field
						{
							Label = "Microfilm Archive Sequence Number",
							ValidationCriteria = ValidationCriteria.RequiredIfPresent,
							DataType = NumericBlank,
							DataLength = 15,
						}),
						new KeyValuePair<int, Field>(6915, new Fields.Number
						{
							Label = "Length Of Image Archive Locator",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Numeric,
							DataLength = 4,
						}),
						new KeyValuePair<int, Field>(6916, new Fields.VariableString
						{
							Label = "Image Archive Locator",
							ValidationCriteria = ValidationCriteria.RequiredIfPresent,
							IndexOfLengthField = 6915,
							DataType = AlphaNumericSpecial,
						}),
						new KeyValuePair<int, Field>(6919, new Field
						{
							Label = "Description",
							ValidationCriteria = ValidationCriteria.RequiredIfPresent,
							DataType = AlphaNumericSpecial,
							DataLength = 15,
						}),
						new KeyValuePair<int, Field>(6917, new Field
						{
							Label = "User Field",
							ValidationCriteria = ValidationCriteria.RequiredIfPresent,
							DataType = AlphaNumericSpecial,
							DataLength = 4,
						}),
						new KeyValuePair<int, Field>(6918, new ReservedField
						{
							Label = "Reserved",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Blank,
							DataLength = 5,
						}),
					},
                },
				#endregion

				#region Record 28
				["28"] = new StaticRecordData
				{
					RecordNumber = 28,
					RecordValidation = ValidationCriteria.Required,
					Type = typeof(Record28),
					ValidParents = new List<string>() { nameof(x9ForwardItem) },
					FieldDescriptors = new List<KeyValuePair<int, Field>>()
					{
						new KeyValuePair<int, Field>(7168, new Field
						{
							Label = "Record Type",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Numeric,
							DataLength = 2,
						}),
						new KeyValuePair<int, Field>(7169, new Fields.Number
						{
							Label = "Check Detail Addendum C Record Number",
							ValidationCriteria = ValidationCriteria.Required,
							Code = ampCode.SequenceNumberNotSequential,
							DataType = Numeric,
							DataLength = 2,
						}),
						new KeyValuePair<int, Field>(7170, new RoutingNumber
						{
							Label = "Endorsing Bank Routing Number",
							ValidationCriteria = ValidationCriteria.Required,
							Style = RoutingNumberStyle.TTTTT_FFF,
							BelongsToItem = true,
							DataType = NumericBlankSpecialMICR,
							DataLength = 9,
						}),
						new KeyValuePair<int, Field>(7171, new Fields.Date
						{
							Label = "BOFD / Endorsement Business Date",
							ValidationCriteria = ValidationCriteria.Required,
							Minimum = new System.DateTime (2000, 1, 1),
							DataType = Numeric,
							DataLength = 8,
						}),
						new KeyValuePair<int, Field>(7172, new Field
						{
							Label = "Endorsing Bank Item Sequence Number",
							ValidationCriteria = ValidationCriteria.Required,
							JustificationFieldType = JustificationFieldType.ItemSequenceNumber,
							DataType = NumericBlank,
							DataLength = 15,
						}),
						new KeyValuePair<int, Field>(7173, new Field
						{
							Label = "Truncation Indicator",
							Default = "N",
							ValidationCriteria = ValidationCriteria.Required,
							Validator = IsValid_YN,
							DataType = Alpha,
							DataLength = 1,
						}),
						new KeyValuePair<int, Field>(7174, new Field
						{
							Label = "Endorsing Bank Conversion Indicator",
							ValidationCriteria = ValidationCriteria.RequiredIfPresent,
							Validator = IsValid_ConversionIndicator,
							DataType = AlphaNumeric,
							DataLength = 1,
						}),
						new KeyValuePair<int, Field>(7175, new Field
						{
							Label = "Endorsing Bank Correction Indicator",
							ValidationCriteria = ValidationCriteria.RequiredIfPresent,
							Validator = IsValid_0to4,
							DataType = Numeric,
							DataLength = 1,
						}),
						new KeyValuePair<int, Field>(7176, new Field
						{
							Label = "Return Reason",
							ValidationCriteria = ValidationCriteria.RequiredIfPresent,
							DataType = AlphaNumeric,
							DataLength = 1,
						}),
						new KeyValuePair<int, Field>(7180, new Field
						{
							Label = "User Field",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Blank,
							DataLength = 19,
						}),
						new KeyValuePair<int, Field>(7178, new Field
						{
							Label = "Endorsing Bank Identifier",
							ValidationCriteria = ValidationCriteria.RequiredIfPresent,
							Validator = IsValid_0to1,
							DataType = AlphaNumeric,
							DataLength = 1,
						}),
						new KeyValuePair<int, Field>(7181, new ReservedField
						{
							Label = "Reserved",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Blank,
							DataLength = 20,
						}),
					},
                },
				#endregion

				#region Record 50
				["50"] = new StaticRecordData
				{
					RecordNumber = 50,
					RecordValidation = ValidationCriteria.Required,
					Type = typeof(Record50),
					ValidParents = new List<string>() { nameof(x9CheckView) },
					FieldDescriptors = new List<KeyValuePair<int, Field>>()
					{
						new KeyValuePair<int, Field>(12800, new Field
						{
							Label = "Record Type",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Numeric,
							DataLength = 2,
						}),
						new KeyValuePair<int, Field>(12801, new Fields.Number
						{
							Label = "Image Indicator",
							ValidationCriteria = ValidationCriteria.Required,
							Validator = IsValid_ImageIndicator,
							DataType = Numeric,
							DataLength = 1,
						}),
						new KeyValuePair<int, Field>(12802, new RoutingNumber
						{
							Label = "Image Creator Routing Number",
							ValidationCriteria = ValidationCriteria.Required,
							Style = RoutingNumberStyle.TTTTT_FFF,
							DataType = NumericBlankSpecialMICR,
							DataLength = 9,
						}),
						new KeyValuePair<int, Field>(12803, new Fields.Date
						{
							Label = "Image Creator Date",
							ValidationCriteria = ValidationCriteria.Required,
							Minimum = new System.DateTime (2000, 1, 1),
							DataType = Numeric,
							DataLength = 8,
						}),
						new KeyValuePair<int, Field>(12804, new Field
						{
							Label = "Image View Format Indicator",
							ValidationCriteria = ValidationCriteria.RequiredIfPresent,
							Validator = IsValid_0,
							DataType = Numeric,
							DataLength = 2,
						}),
						new KeyValuePair<int, Field>(12805, new Field
						{
							Label = "Image View Compression Algorithm Identifier",
							ValidationCriteria = ValidationCriteria.RequiredIfPresent,
							Validator = IsValid_CompressionAlgorithm,
							DataType = Numeric,
							DataLength = 2,
						}),
						new KeyValuePair<int, Field>(12806, new Fields.Number
						{
							Label = "Image View Data Size",
							ValidationCriteria = ValidationCriteria.RequiredIfPresent,
							DataType = Numeric,
							DataLength = 7,
						}),
						new KeyValuePair<int, Field>(12807, new Fields.Number
						{
							Label = "View Side Indicator",
							ValidationCriteria = ValidationCriteria.Required,
							Validator = IsValid_0to1,
							DataType = Numeric,
							DataLength = 1,
						}),
						new KeyValuePair<int, Field>(12808, new Field
						{
							Label = "View Descriptor",
							ValidationCriteria = ValidationCriteria.Required,
							Validator = IsValid_0,
							DataType = Numeric,
							DataLength = 2,
						}),
						new KeyValuePair<int, Field>(12809, new Fields.Number
						{
							Label = "Digital Signature Indicator",
							ValidationCriteria = ValidationCriteria.RequiredIfPresent,
							Validator = IsValid_0,
							DataType = Numeric,
							DataLength = 1,
						}),
						new KeyValuePair<int, Field>(12816, new Fields.Number
						{
							Label = "Digital Signature Method",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Blank,
							DataLength = 2,
						}),
						new KeyValuePair<int, Field>(12812, new Field
						{
							Label = "Security Key Size",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Blank,
							DataLength = 5,
						}),
						new KeyValuePair<int, Field>(12817, new Fields.Number
						{
							Label = "Start Of Protected Data",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Blank,
							DataLength = 7,
						}),
						new KeyValuePair<int, Field>(12818, new Fields.Number
						{
							Label = "Length Of Protected Data",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Blank,
							DataLength = 7,
						}),
						new KeyValuePair<int, Field>(12819, new Fields.Number
						{
							Label = "Image Recreate Indicator",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Blank,
							DataLength = 1,
						}),
						new KeyValuePair<int, Field>(12823, new Field
						{
							Label = "User Field",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Blank,
							DataLength = 8,
						}),
						new KeyValuePair<int, Field>(12825, new Field
						{
							Label = "Image TIFF Variance Indicator",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Blank,
							DataLength = 1,
						}),
						new KeyValuePair<int, Field>(12826, new Field
						{
							Label = "Override Indicator",
							ValidationCriteria = ValidationCriteria.RequiredIfPresent,
							Validator = IsValid_0,
							DataType = AlphaNumeric,
							DataLength = 1,
						}),
						new KeyValuePair<int, Field>(12824, new ReservedField
						{
							Label = "Reserved",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Blank,
							DataLength = 13,
						}),
					},
                },
				#endregion

				#region Record 52
				["52"] = new StaticRecordData
				{
					RecordNumber = 52,
					RecordValidation = ValidationCriteria.Required,
					Type = typeof(Record52),
					ValidParents = new List<string>() { nameof(x9CheckView) },
					FieldDescriptors = new List<KeyValuePair<int, Field>>()
					{
						new KeyValuePair<int, Field>(13312, new Field
						{
							Label = "Record Type",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Numeric,
							DataLength = 2,
						}),
						new KeyValuePair<int, Field>(13313, new RoutingNumber
						{
							Label = "ECE Institution Routing Number",
							ValidationCriteria = ValidationCriteria.Required,
							Style = RoutingNumberStyle.CPOORSNNN,
							BelongsToItem = true,
							DataType = Numeric,
							DataLength = 9,
						}),
						new KeyValuePair<int, Field>(13314, new Fields.Date
						{
							Label = "Bundle Business Date",
							ValidationCriteria = ValidationCriteria.Required,
							Minimum = new System.DateTime (2000, 1, 1),
							DataType = Numeric,
							DataLength = 8,
						}),
						new KeyValuePair<int, Field>(13315, new Field
						{
							Label = "Cycle Number",
							ValidationCriteria = ValidationCriteria.RequiredIfPresent,
							DataType = AlphaNumeric,
							DataLength = 2,
						}),
						new KeyValuePair<int, Field>(13316, new Field
						{
							Label = "ECE Institution Item Sequence Number",
							ValidationCriteria = ValidationCriteria.Required,
							JustificationFieldType = JustificationFieldType.ItemSequenceNumber,
							DataType = NumericBlank,
							DataLength = 15,
						}),
						new KeyValuePair<int, Field>(13317, new Field
						{
							Label = "Security Originator Name",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Blank,
							DataLength = 16,
						}),
						new KeyValuePair<int, Field>(13318, new Field
						{
							Label = "Security Authenticator Name",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Blank,
							DataLength = 16,
						}),
						new KeyValuePair<int, Field>(13319, new Field
						{
							Label = "Security Key Name",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Blank,
							DataLength = 16,
						}),
						new KeyValuePair<int, Field>(13320, new Fields.Number
						{
							Label = "Clipping Origin",
							ValidationCriteria = ValidationCriteria.Required,
							Validator = IsValid_0,
							DataType = NumericBlank,
							DataLength = 1,
						}),
						new KeyValuePair<int, Field>(13321, new Fields.Number
						{
							Label = "Clipping Coordinate h1",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Blank,
							DataLength = 4,
						}),
						new KeyValuePair<int, Field>(13322, new Fields.Number
						{
							Label = "Clipping Coordinate h2",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Blank,
							DataLength = 4,
						}),
						new KeyValuePair<int, Field>(13323, new Fields.Number
						{
							Label = "Clipping Coordinate v1",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Blank,
							DataLength = 4,
						}),
						new KeyValuePair<int, Field>(13324, new Fields.Number
						{
							Label = "Clipping Coordinate v2",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Blank,
							DataLength = 4,
						}),
						new KeyValuePair<int, Field>(13325, new Fields.Number
						{
							Label = "Image Reference Key Length",
							ValidationCriteria = ValidationCriteria.RequiredIfPresent,
							Validator = IsValid_0,
							DataType = Numeric,
							DataLength = 4,
						}),
						new KeyValuePair<int, Field>(13326, new Fields.VariableString
						{
							Label = "Image Reference Key",
							ValidationCriteria = ValidationCriteria.RequiredIfPresent,
							IndexOfLengthField = 13325,
							DataType = AlphaNumericSpecial,
						}),
						new KeyValuePair<int, Field>(13327, new Fields.Number
						{
							Label = "Digital Signature Length",
							ValidationCriteria = ValidationCriteria.Required,
							Validator = IsValid_0,
							DataType = NumericBlank,
							DataLength = 5,
						}),
						new KeyValuePair<int, Field>(13328, new Fields.VariableBinary
						{
							Label = "Digital Signature",
							IsReadOnly = true,
							ValidationCriteria = ValidationCriteria.RequiredIfPresent,
							IndexOfLengthField = 13327,
							FileExt = ".sig",
						}),
						new KeyValuePair<int, Field>(13329, new Fields.Number
						{
							Label = "Length of Image Data",
							ValidationCriteria = ValidationCriteria.Required,
							Code = ampCode.ActualImageSize,
							DataType = NumericBlank,
							DataLength = 7,
						}),
						new KeyValuePair<int, Field>(13330, new Fields.VariableBinary
						{
							Label = "Image Data",
							IsReadOnly = true,
							ValidationCriteria = ValidationCriteria.Required,
							IndexOfLengthField = 13329,
							FileExt = ".tif",
						}),
					},
                },
				#endregion

				#region Record 70
				["70"] = new StaticRecordData
				{
					RecordNumber = 70,
					RecordValidation = ValidationCriteria.Required,
					Type = typeof(Record70),
					ValidParents = new List<string>() { nameof(x9Bundle) },
					FieldDescriptors = new List<KeyValuePair<int, Field>>()
					{
						new KeyValuePair<int, Field>(17920, new Field
						{
							Label = "Record Type",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Numeric,
							DataLength = 2,
						}),
						new KeyValuePair<int, Field>(17921, new Fields.Number
						{
							Label = "Items Within Bundle Count",
							ValidationCriteria = ValidationCriteria.Required,
							Code = ampCode.CountMismatch,
							DataType = Numeric,
							DataLength = 4,
						}),
						new KeyValuePair<int, Field>(17922, new Fields.Amount
						{
							Label = "Bundle Total Amount",
							ValidationCriteria = ValidationCriteria.Required,
							Code = ampCode.AmountMismatch,
							DataType = Numeric,
							DataLength = 12,
						}),
						new KeyValuePair<int, Field>(17923, new Fields.Amount
						{
							Label = "MICR Valid Total Amount",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Blank,
							DataLength = 12,
						}),
						new KeyValuePair<int, Field>(17924, new Fields.Number
						{
							Label = "Images Within Bundle Count",
							ValidationCriteria = ValidationCriteria.Required,
							Code = ampCode.CountMismatch,
							DataType = Numeric,
							DataLength = 5,
						}),
						new KeyValuePair<int, Field>(17925, new Field
						{
							Label = "User Field",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Blank,
							DataLength = 20,
						}),
						new KeyValuePair<int, Field>(17926, new ReservedField
						{
							Label = "Reserved",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Blank,
							DataLength = 25,
						}),
					},
                },
				#endregion

				#region Record 90
				["90"] = new StaticRecordData
				{
					RecordNumber = 90,
					RecordValidation = ValidationCriteria.Required,
					Type = typeof(Record90),
					ValidParents = new List<string>() { nameof(x9CashLetter) },
					FieldDescriptors = new List<KeyValuePair<int, Field>>()
					{
						new KeyValuePair<int, Field>(23040, new Field
						{
							Label = "Record Type",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Numeric,
							DataLength = 2,
						}),
						new KeyValuePair<int, Field>(23041, new Fields.Number
						{
							Label = "Bundle Count",
							ValidationCriteria = ValidationCriteria.Required,
							Code = ampCode.BundleCountMismatch,
							DataType = Numeric,
							DataLength = 6,
						}),
						new KeyValuePair<int, Field>(23042, new Fields.Number
						{
							Label = "Items Within Cash Letter Count",
							ValidationCriteria = ValidationCriteria.Required,
							Code = ampCode.CountMismatch,
							DataType = Numeric,
							DataLength = 8,
						}),
						new KeyValuePair<int, Field>(23043, new Fields.Amount
						{
							Label = "Cash Letter Total Amount",
							ValidationCriteria = ValidationCriteria.Required,
							Code = ampCode.AmountMismatch,
							DataType = Numeric,
							DataLength = 14,
						}),
						new KeyValuePair<int, Field>(23044, new Fields.Number
						{
							Label = "Images Within Cash Letter Count",
							ValidationCriteria = ValidationCriteria.Required,
							Code = ampCode.CountMismatch,
							DataType = Numeric,
							DataLength = 9,
						}),
						new KeyValuePair<int, Field>(23045, new Field
						{
							Label = "ECE Institution Name",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Blank,
							DataLength = 18,
						}),
						new KeyValuePair<int, Field>(23046, new Fields.Date
						{
							Label = "Settlement Date",
							ValidationCriteria = ValidationCriteria.RequiredIfPresent,
							Minimum = new System.DateTime (2000, 1, 1),
							DataType = Numeric,
							DataLength = 8,
						}),
						new KeyValuePair<int, Field>(23047, new ReservedField
						{
							Label = "Reserved",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Blank,
							DataLength = 15,
						}),
					},
                },
				#endregion

				#region Record 99
				["99"] = new StaticRecordData
				{
					RecordNumber = 99,
					RecordValidation = ValidationCriteria.Required,
					Type = typeof(Record99),
					ValidParents = new List<string>() { nameof(x9File) },
					FieldDescriptors = new List<KeyValuePair<int, Field>>()
					{
						new KeyValuePair<int, Field>(25344, new Field
						{
							Label = "Record Type",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Numeric,
							DataLength = 2,
						}),
						new KeyValuePair<int, Field>(25345, new Fields.Number
						{
							Label = "Cash Letter Count",
							ValidationCriteria = ValidationCriteria.Required,
							Code = ampCode.CountMismatch,
							DataType = Numeric,
							DataLength = 6,
						}),
						new KeyValuePair<int, Field>(25346, new Fields.Number
						{
							Label = "Total Record Count",
							ValidationCriteria = ValidationCriteria.Required,
							Code = ampCode.CountMismatch,
							DataType = Numeric,
							DataLength = 8,
						}),
						new KeyValuePair<int, Field>(25347, new Fields.Number
						{
							Label = "Total Item Count",
							ValidationCriteria = ValidationCriteria.Required,
							Code = ampCode.CountMismatch,
							DataType = Numeric,
							DataLength = 8,
						}),
						new KeyValuePair<int, Field>(25352, new Fields.Amount
						{
							Label = "File Total Amount",
							ValidationCriteria = ValidationCriteria.Required,
							Code = ampCode.AmountMismatch,
							DataType = Numeric,
							DataLength = 16,
						}),
						new KeyValuePair<int, Field>(25349, new Field
						{
							Label = "Immediate Origin Contact Name",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Blank,
							DataLength = 14,
						}),
						new KeyValuePair<int, Field>(25350, new Field
						{
							Label = "Immediate Origin Contact Phone Number",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Blank,
							DataLength = 10,
						}),
						new KeyValuePair<int, Field>(25353, new ReservedField
						{
							Label = "Reserved",
							ValidationCriteria = ValidationCriteria.Required,
							DataType = Blank,
							DataLength = 16,
						}),
					},
				},
				#endregion
			};
            // Gives every record description a back-reference to this standard. It runs after the
            // dictionary initializer, so a record type added to the initializer is linked without
            // further changes.
            foreach (StaticRecordData srd in Records.Values)
            {
                // Each StaticRecordData is created new inside this Load, so this assignment is its
                // only owner link.
                srd.Standard = this;
            }
            // Maps record types that this standard does not lay out to another Standard instance.
            // Types 31, 32, 33 and 35 go to Standard.UCD; 34, 40, 41, 54, 61, 75 and 85 go to
            // Standard.Normal_937; 55, 56, 64 and 68 go to Standard.Normal_180. No key here also
            // appears in Records, so a record type is found in at most one of the two maps. Adding
            // a layout to Records for one of these types would put it in both.
            UnsupportedRecords = new Dictionary<string, Standard>
            {
                [ "31" ] = Standard.UCD,
                [ "32" ] = Standard.UCD,
                [ "33" ] = Standard.UCD,
                [ "34" ] = Standard.Normal_937,
                [ "35" ] = Standard.UCD,
                [ "40" ] = Standard.Normal_937,
                [ "41" ] = Standard.Normal_937,
                [ "54" ] = Standard.Normal_937,
                [ "55" ] = Standard.Normal_180,
                [ "56" ] = Standard.Normal_180,
                [ "61" ] = Standard.Normal_937,
                [ "64" ] = Standard.Normal_180,
                [ "68" ] = Standard.Normal_180,
                [ "75" ] = Standard.Normal_937,
                [ "85" ] = Standard.Normal_937,

            };
            // Describes the container objects and how they nest. x9File holds x9CashLetter plus
            // records 01 and 99; x9CashLetter holds x9Bundle plus 10 and 90; x9Bundle holds
            // x9ForwardItem plus 20 and 70; x9ForwardItem holds x9CheckView plus 25 to 28;
            // x9CheckView holds 50 and 52. These ValidChildren lists mirror the ValidParents set
            // in Records, so a new record type belongs on both sides. Only x9File, x9CashLetter
            // and x9Bundle keep running totals through callbacks.
            Objects = new Dictionary<string, StaticObjectData>
            {
                #region x9Bundle
                [nameof(x9Bundle)] = new StaticObjectData
                {
                    Type = typeof(x9Bundle),
                    ValidParents = new List<string>() { nameof(x9CashLetter) },
                    ValidChildren = new List<string>() { nameof(x9ForwardItem), "20", "70" },
                    OnAdd = (x9EnumerableObject target, x9EnumerableObject obj) =>
                    {
                        // The callback is registered for x9Bundle, so the target is cast directly.
                        // A target of any other type would throw InvalidCastException.
                        x9Bundle bundle = (x9Bundle)target;
                        // An item adds its Amount to the bundle total and counts once, and a
                        // Record52 counts as one image. Anything else, such as a Record20 or
                        // Record70, changes nothing. Adding items of 1500 and 250 to an empty
                        // bundle gives Amount_Calculated 1750 and ItemCount_Calculated 2. These
                        // track the same quantities as record 70's count and amount fields, which
                        // carry CountMismatch and AmountMismatch codes.
                        if (obj is x9Item item)
                        {
                            // Uses item.Amount as it stands when added. OnDelete later subtracts
                            // the amount at removal time, so a change in between must pass through
                            // OnModify for the total to return to its earlier value.
                            bundle.Amount_Calculated += item.Amount;
                            // Counted separately from images. An item without a Record52 raises
                            // the item count but not the image count.
                            bundle.ItemCount_Calculated++;
                        }
                        else if (obj is Record52)
                        {
                            // Only Record52 objects raise the image count; Record50 does not, so a
                            // view made of one 50 and one 52 counts as one image.
                            bundle.ImageCount_Calculated++;
                        }
                    },
                    OnModify = (x9EnumerableObject target, BaseRecord rec, int field, string oldValue, string newValue) =>
                    {
                        // Same direct cast as in OnAdd, with the same failure for a target of
                        // another type.
                        x9Bundle bundle = (x9Bundle)target;
                        // Only two field keys touch the total. 6406 is record 25's Item Amount (25
                        // × 256 + 6), and 7940 is 31 × 256 + 4, which falls in the key block of
                        // record type 31. Edits to any other field, counts included, leave the
                        // bundle untouched.
                        if (field == 6406 || field == 7940)
                            bundle.Amount_Calculated = StaticObjectData.AdjustAmount(bundle.Amount_Calculated, oldValue, newValue);
                    },
                    OnDelete = (x9EnumerableObject target, x9EnumerableObject obj) =>
                    {
                        // Reverses OnAdd branch for branch. Adding and then deleting the same
                        // object leaves every counter where it started, as long as any amount
                        // change in between went through OnModify.
                        x9Bundle bundle = (x9Bundle)target;
                        // Subtracts the item's current Amount. That equals what was added only if
                        // every edit since then was reported through OnModify.
                        if (obj is x9Item item)
                        {
                            // Lowers the total by the amount that OnAdd and any OnModify calls
                            // have put into it for this item.
                            bundle.Amount_Calculated -= item.Amount;
                            // Plain decrement with no lower bound, so the count is simply the
                            // number of adds minus the number of deletes.
                            bundle.ItemCount_Calculated--;
                        }
                        else if (obj is Record52)
                        {
                            // Mirrors the Record52 branch of OnAdd.
                            bundle.ImageCount_Calculated--;
                        }
                    },
                },
                #endregion
                #region x9CashLetter
                [nameof(x9CashLetter)] = new StaticObjectData
                {
                    Type = typeof(x9CashLetter),
                    ValidParents = new List<string>() { nameof(x9File) },
                    ValidChildren = new List<string>() { nameof(x9Bundle), "10", "90" },
                    OnAdd = (x9EnumerableObject target, x9EnumerableObject obj) =>
                    {
                        // Registered for x9CashLetter, so the cast fails with InvalidCastException
                        // for any other target.
                        x9CashLetter cashletter = (x9CashLetter)target;
                        // An object takes only the first branch it matches. A bundle raises
                        // BundleCount_Calculated, an item raises the amount and item count, and a
                        // Record52 raises the image count. Records 10 and 90 change nothing.
                        if (obj is x9Bundle)
                        {
                            // A bundle adds one to the bundle count and nothing to the amount.
                            // Amounts reach the cash letter only through the x9Item branch.
                            cashletter.BundleCount_Calculated++;
                        }
                        else if (obj is x9Item item)
                        {
                            // Same amount and item accounting as the bundle callback, so the cash
                            // letter total is the sum of the item amounts reported to it.
                            cashletter.Amount_Calculated += item.Amount;
                            // Raised once per item, matching the decrement in OnDelete.
                            cashletter.ItemCount_Calculated++;
                        }
                        else if (obj is Record52)
                        {
                            // As in the bundle, only Record52 objects count as images.
                            cashletter.ImageCount_Calculated++;
                        }
                    },
                    OnModify = (x9EnumerableObject target, BaseRecord rec, int field, string oldValue, string newValue) =>
                    {
                        // Same direct cast as in OnAdd.
                        x9CashLetter cashletter = (x9CashLetter)target;
                        // Uses the same two field keys as the bundle and file callbacks. An amount
                        // field that should move these totals has to be listed in all three
                        // checks.
                        if (field == 6406 || field == 7940)
                            cashletter.Amount_Calculated = StaticObjectData.AdjustAmount(cashletter.Amount_Calculated, oldValue, newValue);
                    },
                    OnDelete = (x9EnumerableObject target, x9EnumerableObject obj) =>
                    {
                        // Registered for x9CashLetter, so the cast assumes that type.
                        x9CashLetter cashletter = (x9CashLetter)target;
                        // Same branch order as OnAdd, so deleting a bundle lowers only the bundle
                        // count here.
                        if (obj is x9Bundle)
                        {
                            // Reverses the bundle increment from OnAdd.
                            cashletter.BundleCount_Calculated--;
                        }
                        else if (obj is x9Item item)
                        {
                            // Subtracts the item's current Amount, as in the bundle's OnDelete.
                            cashletter.Amount_Calculated -= item.Amount;
                            // Reverses the item increment from OnAdd.
                            cashletter.ItemCount_Calculated--;
                        }
                        else if (obj is Record52)
                        {
                            // Reverses the image increment from OnAdd.
                            cashletter.ImageCount_Calculated--;
                        }
                    },
                },
                #endregion
                #region x9CheckView
                [nameof(x9CheckView)] = new StaticObjectData
                {
                    Type = typeof(x9CheckView),
                    ValidParents = new List<string>() { nameof(x9ForwardItem), nameof(x9ReturnItem) },
                    ValidChildren = new List<string>() { "50", "52" },
                },
                #endregion
                #region x9File
                [nameof(x9File)] = new StaticObjectData
                {
                    Type = typeof(x9File),
                    ValidChildren = new List<string>() { nameof(x9CashLetter), "01", "99" },
                    OnAdd = (x9EnumerableObject target, x9EnumerableObject obj) =>
                    {
                        // Registered for x9File, so the cast assumes that type.
                        x9File file = (x9File)target;
                        // Order matters here: a cash letter is tested first, then any BaseRecord,
                        // then x9Item. Each object takes only the first branch it matches, so an
                        // object counted as a record is not counted again by a later branch.
                        if (obj is x9CashLetter)
                        {
                            // One per cash letter added. It adds nothing to the record count or
                            // the amount.
                            file.CashLetterCount_Calculated++;
                        }
                        else if (obj is BaseRecord)
                        {
                            // Any BaseRecord, whatever its type, adds one to the record count.
                            file.RecordCount_Calculated++;
                        }
                        else if (obj is x9Item item)
                        {
                            // The file total is built from item amounts only; records add no
                            // amount. Record 99 declares a matching File Total Amount field with
                            // AmountMismatch.
                            file.Amount_Calculated += item.Amount;
                            // Counts items as a separate figure from records, in line with record
                            // 99's separate Total Item Count and Total Record Count.
                            file.ItemCount_Calculated++;
                        }
                    },
                    OnModify = (x9EnumerableObject target, BaseRecord rec, int field, string oldValue, string newValue) =>
                    {
                        // Same direct cast as in OnAdd.
                        x9File file = (x9File)target;
                        // Same two amount keys as the bundle and cash letter callbacks. A change
                        // to any other field leaves the file total as it is.
                        if (field == 6406 || field == 7940)
                            file.Amount_Calculated = StaticObjectData.AdjustAmount(file.Amount_Calculated, oldValue, newValue);
                    },
                    OnDelete = (x9EnumerableObject target, x9EnumerableObject obj) =>
                    {
                        // Registered for x9File, so the cast assumes that type.
                        x9File file = (x9File)target;
                        // Same branch order as OnAdd, so each deletion undoes exactly the counter
                        // that the matching addition raised.
                        if (obj is x9CashLetter)
                        {
                            // Reverses the cash letter increment.
                            file.CashLetterCount_Calculated--;
                        }
                        else if (obj is BaseRecord)
                        {
                            // Reverses the record increment for any BaseRecord.
                            file.RecordCount_Calculated--;
                        }
                        else if (obj is x9Item item)
                        {
                            // Subtracts the item's current Amount, which matches what was added
                            // only if every edit in between went through OnModify.
                            file.Amount_Calculated -= item.Amount;
                            // Reverses the item increment.
                            file.ItemCount_Calculated--;
                        }
                    },
                },
                #endregion
                #region x9ForwardItem
                [nameof(x9ForwardItem)] = new StaticObjectData
                {
                    Type = typeof(x9ForwardItem),
                    ValidParents = new List<string>() { nameof(x9Bundle) },
                    ValidChildren = new List<string>() { nameof(x9CheckView), "25", "26", "27", "28", },
                },
                #endregion
            };

            // Same back-reference pass as for Records, here over the five container descriptions.
            foreach (StaticObjectData si in Objects.Values)
            {
                // Set after construction, like srd.Standard above.
                si.Standard = this;
            }


            // Each rule pairs a boolean Expression, in the rule engine's own syntax, with the
            // Target field where a failure is reported, an ampCode, and optional Args naming the
            // value shown with the code. Many rules use the form "A != x || B == y", meaning that
            // when A is x, B must be y. Phrases such as "is same in file", "is unique in
            // cashletter" and "is not latest in item" compare one field across records in that
            // scope. Character literals are lowercase ('e', 'i', 'g', 'r') while Args may show
            // uppercase, for example 'r' paired with Args "R".
            Validation_Rules.RuleDescription[] rules = new Validation_Rules.RuleDescription[]
            {
                new Validation_Rules.RuleDescription
                {
                    // The four Record01 rules compare the two header routing numbers position by
                    // position. Characters 0, 1 and 4 must match, and the last three (from index
                    // 6) must differ. Origin 123456789 against destination 123406001 passes
                    // positions 0 and 1, fails position 4 ('5' against '0', RegionNotEqual), and
                    // passes the last-three check because 789 differs from 001. Args points at the
                    // destination part each check compares with.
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
                    Expression = $"Record10.CollectionTypeIndicator is same in file",
                    Target = "Record10.CollectionTypeIndicator",
                    Code = ampCode.CollectionTypeMustMatch,
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record10.DestinationRoutingNumber == Record01.ImmediateDestinationRoutingNumber",
                    Target = "Record10.DestinationRoutingNumber",
                    Code = ampCode.ValueDoesNotMatchFile,
                    Args = "Record01.ImmediateDestinationRoutingNumber",
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record10.ECEInstitutionRoutingNumber == Record01.ImmediateOriginRoutingNumber",
                    Target = "Record10.ECEInstitutionRoutingNumber",
                    Code = ampCode.ECEFileMismatch,
                    Args = "Record01.ImmediateOriginRoutingNumber",
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = $"Record10.CashLetterBusinessDate is same in file",
                    Target = "Record10.CashLetterBusinessDate",
                    Code = ampCode.BusinessDateMustBeTheSame,
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = $"Record10.CashLetterID is unique in file",
                    Target = "Record10.CashLetterID",
                    Code = ampCode.IDNotUniqueWithinFile,
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record10.CollectionTypeIndicator != 1 || Record10.ReturnsIndicator == ' '",
                    Target = "Record10.ReturnsIndicator",
                    Code = ampCode.ValueDoesNotConform,
                    Args = " ",
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record10.CollectionTypeIndicator != 3 || Record10.ReturnsIndicator == 'r'",
                    Target = "Record10.ReturnsIndicator",
                    Code = ampCode.ValueDoesNotConform,
                    Args = "R",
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
                    Args = "Record10.CollectionTypeIndicator",
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record20.DestinationRoutingNumber == Record01.ImmediateDestinationRoutingNumber",
                    Target = "Record20.DestinationRoutingNumber",
                    Code = ampCode.ValueDoesNotMatchFile,
                    Args = "Record01.ImmediateDestinationRoutingNumber",
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record20.ECEInstitutionRoutingNumber == Record01.ImmediateOriginRoutingNumber",
                    Target = "Record20.ECEInstitutionRoutingNumber",
                    Code = ampCode.ValueDoesNotMatchFile,
                    Args = "Record01.ImmediateOriginRoutingNumber",
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record20.BundleBusinessDate == Record10.CashLetterBusinessDate",
                    Target = "Record20.BundleBusinessDate",
                    Code = ampCode.ValueDoesNotMatchCashLetter,
                    Args = "Record10.CashLetterBusinessDate",
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record20.BundleSequenceNumber is unique in cashletter",
                    Target = "Record20.BundleSequenceNumber",
                    Code = ampCode.BundleNotUniqueWithinCashLetter,
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record20.CollectionTypeIndicator == 1",
                    Target = "Record25.RecordType",
                    Code = ampCode.RecordNotValidForCollectionType,
                    Args = "Record20.CollectionTypeIndicator",
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "item.TruncatorCount == 1",
                    Target = "Record26.TruncationIndicator",
                    Code = ampCode.TruncationIndicatorOnlyOneY,
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record28.EndorsingBankEndorsementDate is not latest in item || Record28.EndorsingBankEndorsementDate == Record10.CashLetterBusinessDate",
                    Target = "Record28.EndorsingBankEndorsementDate",
                    Code = ampCode.ValueDoesNotMatchCashLetter,
                    Args = "Record10.CashLetterBusinessDate",
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record28.EndorsingBankItemSequenceNumber == Record25.ECEItemSequenceNumber",
                    Target = "Record28.EndorsingBankItemSequenceNumber",
                    Code = ampCode.ItemSequenceNumberMismatch,
                    Args = "Record25.ECEItemSequenceNumber",
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "item.TruncatorCount == 1",
                    Target = "Record28.TruncationIndicator",
                    Code = ampCode.TruncationIndicatorOnlyOneY,
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record10.CashLetterRecordTypeIndicator == 'i'",
                    Target = "Record50.RecordType",
                    Code = ampCode.RecordNotValidForRecordType,
                    Args = "Record10.CashLetterRecordTypeIndicator",
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record10.CashLetterDocumentationTypeIndicator == ' ' || Record10.CashLetterDocumentationTypeIndicator == 'g'",
                    Target = "Record50.RecordType",
                    Code = ampCode.RecordNotValidForDocumentationType,
                    Args = "Record10.CashLetterDocumentationTypeIndicator",
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record10.CashLetterRecordTypeIndicator == 'i'",
                    Target = "Record52.RecordType",
                    Code = ampCode.RecordNotValidForRecordType,
                    Args = "Record10.CashLetterRecordTypeIndicator",
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record10.CashLetterDocumentationTypeIndicator == ' ' || Record10.CashLetterDocumentationTypeIndicator == 'g'",
                    Target = "Record52.RecordType",
                    Code = ampCode.RecordNotValidForDocumentationType,
                    Args = "Record10.CashLetterDocumentationTypeIndicator",
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record52.ECEInstitutionRoutingNumber == Record20.ECEInstitutionRoutingNumber",
                    Target = "Record52.ECEInstitutionRoutingNumber",
                    Code = ampCode.ValueDoesNotMatchBundle,
                    Args = "Record20.ECEInstitutionRoutingNumber",
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record52.BundleBusinessDate == Record20.BundleBusinessDate",
                    Target = "Record52.BundleBusinessDate",
                    Code = ampCode.ValueDoesNotMatchBundle,
                    Args = "Record20.BundleBusinessDate",
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record52.ECEInstitutionItemSequenceNumber == Record25.ECEItemSequenceNumber",
                    Target = "Record52.ECEInstitutionItemSequenceNumber",
                    Code = ampCode.ItemSequenceNumberMismatch,
                    Args = "Record25.ECEItemSequenceNumber",
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record52.ImageDataLength > 0",
                    Target = "Record52.ImageDataLength",
                    Code = ampCode.ImageDataSizeZero,
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record70.ItemsWithinBundleCount > 0",
                    Target = "Record70.ItemsWithinBundleCount",
                    Code = ampCode.GreaterThanZero,
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record90.BundleCount > 0",
                    Target = "Record90.BundleCount",
                    Code = ampCode.GreaterThanZero,
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record90.ItemsWithinCashLetterCount > 0",
                    Target = "Record90.ItemsWithinCashLetterCount",
                    Code = ampCode.GreaterThanZero,
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record99.CashLetterCount > 0",
                    Target = "Record99.CashLetterCount",
                    Code = ampCode.GreaterThanZero,
                },
                new Validation_Rules.RuleDescription
                {
                    Expression = "Record99.TotalItemCount > 0",
                    Target = "Record99.TotalItemCount",
                    Code = ampCode.GreaterThanZero,
                },
            };
            // The standard is marked loaded before the rules are compiled. The flag is already
            // true while RuleEngine.Compile receives this standard, and stays true even if Compile
            // throws.
            IsLoaded = true;
			// Compiles the rules above against this standard. Among them: collection type 1 needs
			// a blank Returns Indicator and type 3 needs 'r'. Record 20 is valid only when the
			// cash letter record type is 'e' or 'i'. Records 50 and 52 need 'i' and a
			// documentation type that is blank or 'g'. Record 25 needs bundle collection type 1.
			// The latest Record28 date in an item must equal the cash letter business date. The
			// count fields checked in records 70, 90 and 99 must be above zero.
			RuleEngine.Compile(this, rules);
        }
		#endregion

		#region Validators
		/// <summary>
		/// At least one letter or blank. The class is written as lowercase a-z, like the letters in
		/// the validators below, while Message shows A-Z.
		/// </summary>
		static Field.Type Alpha = new Field.Type { Name = "Alpha", Pattern = "^[a-z ]+$", JustifyType = JustifyType.LeftJustifyBlankFilled, Message = "A-Z or blank" };
		/// <summary>
		/// Adds digits to Alpha. An empty value fails every pattern in this group, because each one
		/// requires at least one character.
		/// </summary>
		static Field.Type AlphaNumeric = new Field.Type { Name = "AlphaNumeric", Pattern = @"^[a-z\d ]+$", JustifyType = JustifyType.LeftJustifyBlankFilled, Message = "A-Z, 0-9 or blank" };
		/// <summary>
		/// Letters, digits, blank and each punctuation character written out in the class.
		/// Characters are escaped once for the regex and once more for the C# string, so "\\\\" in
		/// source becomes one literal backslash in the pattern.
		/// </summary>
		static Field.Type AlphaNumericSpecial = new Field.Type { Name = "AlphaNumericSpecial", Pattern = "^[a-z\\d !\"#$%&'()*+,\\-./:;<=>?@\\[\\\\\\]^_`{|}~]+$", JustifyType = JustifyType.LeftJustifyBlankFilled, Message = "any printable character" };
		/// <summary>
		/// Spaces only, at least one. IsBlank is set, and Name is empty, unlike every other type
		/// here. The user, reserved and many name or contact columns above use it.
		/// </summary>
		static Field.Type Blank = new Field.Type { Name = "", IsBlank = true, Pattern = "^ +$", JustifyType = JustifyType.LeftJustifyBlankFilled, Message = "blank" };
		/// <summary>
		/// Digits only, with no blanks: "0042" passes, " 42" fails. Declared
		/// RightJustifyZeroFilled, the only zero-filled type here.
		/// </summary>
		static Field.Type Numeric = new Field.Type { Name = "Numeric", Pattern = @"^\d+$", JustifyType = JustifyType.RightJustifyZeroFilled, Message = "0-9" };
		/// <summary>
		/// One run of digits with optional blanks on either side: " 123  " passes, while "1 23" and
		/// an all-blank value fail.
		/// </summary>
		static Field.Type NumericBlank = new Field.Type { Name = "NumericBlank", Pattern = @"^ *\d+ *$", JustifyType = JustifyType.LeftJustifyBlankFilled, Message = "0-9" };
		/// <summary>
		/// Digits and dashes followed by optional trailing blanks. "12345-678" and "12345-678 "
		/// pass, but a leading blank fails. Record 26's Return Location Routing Number uses it.
		/// </summary>
		static Field.Type NumericBlankDash = new Field.Type { Name = "NumericBlankDash", Pattern = @"^[\d-]+ *$", JustifyType = JustifyType.LeftJustifyBlankFilled, Message = "0-9, - or blank" };
		/// <summary>
		/// Digits and punctuation with optional trailing blanks, but no letters and no leading
		/// blank. JustifyType.None sets it apart from the other types.
		/// </summary>
		static Field.Type NumericSpecial = new Field.Type { Name = "NumericSpecial", Pattern = "^[0-9!\"#$%&'()*+,\\-./:;<=>?@\\[\\\\\\]^_`{|}~]+ *$", JustifyType = JustifyType.None, Message = "any but A-Z and blank" };
		/// <summary>
		/// Digits, '*', '-' and blanks in any position, so an all-blank value passes here, unlike
		/// NumericBlank.
		/// </summary>
		static Field.Type NumericBlankSpecialMICR = new Field.Type { Name = "NumericBlankSpecialMICR", Pattern = @"^[\d*\- ]+$", JustifyType = JustifyType.RightJustifyBlankFilled, Message = "0-9, *, - or blank" };
		/// <summary>
		/// Same Pattern, JustifyType and Message as NumericBlankSpecialMICR; only Name differs.
		/// </summary>
		static Field.Type NumericBlankSpecialMICRDash = new Field.Type { Name = "NumericBlankSpecialMICRDash", Pattern = @"^[\d*\- ]+$", JustifyType = JustifyType.RightJustifyBlankFilled, Message = "0-9, *, - or blank" };
		/// <summary>
		/// The MICR set with '/' added, used by the 20-character On-Us field of record 25.
		/// </summary>
		static Field.Type NumericBlankSpecialMICROnUs = new Field.Type { Name = "NumericBlankSpecialMICROnUs", Pattern = @"^[\d\-*/ ]+$", JustifyType = JustifyType.RightJustifyBlankFilled, Message = "0-9, *, -, /, or blank" };

		/// <summary>
		/// Each validator holds a Test under Fail whose Pattern lists the accepted values and whose
		/// Message names them. Here only 'u' passes, which fits the ConvertValue "U" on record 25's
		/// BOFD Indicator.
		/// </summary>
		static Validator IsValid_BOFDIndicator = new Validator { Fail = new Test { Pattern = "^u$", Message = "U" } };
		/// <summary>
		/// Only "01" passes, which fits record 20's Default "01". Records 10 and 20 share it.
		/// </summary>
		static Validator IsValid_CollectionType = new Validator { Fail = new Test { Pattern = "^01$", Message = "01" } };
		/// <summary>
		/// Exactly one letter from a to j.
		/// </summary>
		static Validator IsValid_CompanionDocumentVersionIndicator = new Validator { Fail = new Test { Pattern = "^[a-j]$", Message = "A - J" } };
		/// <summary>
		/// One of c, d, g, k or l. The rules above further allow records 50 and 52 only when this
		/// field is blank or 'g'.
		/// </summary>
		static Validator IsValid_CashLetterDocumentationType = new Validator { Fail = new Test { Pattern = "^[cdgkl]$", Message = "C, D, G, K or L" } };
		/// <summary>
		/// Exactly "00" or "01": the first digit is fixed at 0 and the second is 0 or 1.
		/// </summary>
		static Validator IsValid_CompressionAlgorithm = new Validator { Fail = new Test { Pattern = "^0[01]$", Message = "00 or 01" } };
		/// <summary>
		/// A single 0, 2 or 8, so "1" fails. Records 26 and 28 share it.
		/// </summary>
		static Validator IsValid_ConversionIndicator = new Validator { Fail = new Test { Pattern = "^[028]$", Message = "0, 2 or 8" } };
		/// <summary>
		/// Only "4" passes, for record 25's Correction Indicator. Records 26 and 28 use
		/// IsValid_0to4 instead.
		/// </summary>
		static Validator IsValid_CorrectionIndicator = new Validator { Fail = new Test { Pattern = "^4$", Message = "4" } };
		/// <summary>
		/// A single digit 1, 2 or 3, so "0" fails.
		/// </summary>
		static Validator IsValid_ImageIndicator = new Validator { Fail = new Test { Pattern = "^[1-3]$", Message = "1 - 3" } };
		/// <summary>
		/// 'e' or 'i', the same two values the Record20 rule above accepts for the cash letter
		/// record type.
		/// </summary>
		static Validator IsValid_RecordType = new Validator { Fail = new Test { Pattern = "^[ei]$", Message = "E or I" } };
		/// <summary>
		/// Only 'p', which fits the Default and ConvertValue "P" of record 01's Test File
		/// Indicator.
		/// </summary>
		static Validator IsValid_TestFileIndicator = new Validator { Fail = new Test { Pattern = "^p$", Message = "P" } };
		/// <summary>
		/// The alternation splits as "^03" or "30$", so it matches text that starts with 03 or ends
		/// with 30. On the two-digit Standard Level that leaves exactly "03" and "30", and both
		/// Code and the field default are "03".
		/// </summary>
		static Validator IsValid_Version = new Validator { Fail = new Test { Pattern = "^03|30$", Message = "03 or 30" } };
		#endregion
	}
}

#pragma warning restore 1591
