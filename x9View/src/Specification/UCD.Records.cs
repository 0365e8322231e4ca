/*
 * Builds the UCD standard's lookup tables when Load runs: record layouts keyed by two-character
 * record type code, record codes handed to other standards, and the container objects that nest
 * file, cash letter, bundle, item and check view. Field DataType values are read from this UCD
 * class itself through the FieldDataType alias. The file, cash letter and bundle descriptors carry
 * OnAdd, OnModify and OnDelete delegates that keep running counts and amounts as children and item
 * amounts change. Once the tables exist, each descriptor is pointed back at this instance, the
 * standard is flagged loaded, and 48 cross-record rule expressions are compiled.
 */
using x9View;
using x9View.Fields;
using x9View.Validation_Rules;
using FieldDataType = Specification.UCD;

using System;
using System.Collections.Generic;



namespace Specification
{
	partial class UCD : Standard
	{
		/// <summary>
		/// Every fixed-width layout in Records adds up to 80 characters. Record 01 gives
		/// 2+2+1+9+9+8+4+1+18+18+1+2+4+1 = 80 and record 70 gives 2+4+12+12+5+20+25 = 80. Records
		/// 27 and 34 reach 80 only in their fixed branch, and record 52 has no fixed total because
		/// three of its fields take their size from length fields. Changing one DataLength
		/// therefore moves that record off 80 unless another field in it changes by the same
		/// amount.
		/// </summary>
		protected override void Load()
		{
			// The base standard's Load runs before anything here. Whatever it assigns to Records,
			// UnsupportedRecords or Objects is replaced by the whole-dictionary assignments below,
			// so only base state that this method leaves untouched carries through.
			base.Load();


			// Each key is the record type code as two characters, with a leading zero for 01.
			// Field keys follow recordNumber * 256 + position: record 25 starts at 25 * 256 =
			// 6400, so 6406 is its Item Amount, and record 31's Item Amount is 31 * 256 + 4 =
			// 7940; the object delegates below test exactly these numbers. FieldDescriptors is a
			// list of pairs rather than a dictionary, so a key may appear twice, as 6915 and 6916
			// do in record 27. Entries keep their written order, which is not always key order
			// (2575 comes before 2573 in record 10).
			Records = new Dictionary<string, StaticRecordData>
			{
				{ "01", new StaticRecordData {
					 RecordNumber     = 1,
					 RecordValidation = ValidationCriteria.Required,
					 Type             = typeof(Record01),
					 ValidParents     = new List<string>{ "x9File" },
					 FieldDescriptors = new List<KeyValuePair<int, Field>>
					 {
					 { 256, new Field {         Label = "Record Type", ValidationCriteria = ValidationCriteria.Required
					        , DataType = FieldDataType.Numeric, DataLength = 2
					        }
					 },
					 { 257, new Number {        Label = "Standard Level", Default = "03"
					        , ValidationCriteria = ValidationCriteria.Required
					        , Validator = IsValid_Version
					        , DataType = FieldDataType.Numeric, DataLength = 2
					        }
					 },
					 { 258, new Field {         Label = "Test File Indicator", Default = "P"
					        , ValidationCriteria = ValidationCriteria.Required
					        , Validator = IsValid_TestFileIndicator
					        , DataType = FieldDataType.Alpha, DataLength = 1
					        }
					 },
					 { 259, new RoutingNumber { Label = "Immediate Destination Routing Number"
					        , ValidationCriteria = ValidationCriteria.Required
					        , Style = RoutingNumberStyle.TTTTAAAAC
					        , RangeCode = ampCode.BadRange
					        , DataType = FieldDataType.Numeric, DataLength = 9
					        }
					 },
					 { 260, new RoutingNumber { Label = "Immediate Origin Routing Number"
					        , ValidationCriteria = ValidationCriteria.Required
					        , Style = RoutingNumberStyle.TTTTAAAAC
					        , RangeCode = ampCode.BadRange
					        , DataType = FieldDataType.Numeric, DataLength = 9
					        }
					 },
					 { 261, new Date {          Label = "File Creation Date"
					        , ValidationCriteria = ValidationCriteria.Required
					        , DataType = FieldDataType.Numeric, DataLength = 8
					        }
					 },
					 { 262, new Time {          Label = "File Creation Time"
					        , ValidationCriteria = ValidationCriteria.Required
					        , DataType = FieldDataType.Numeric, DataLength = 4
					        }
					 },
					 { 263, new Field {         Label = "Resend Indicator", Default = "N"
					        , ValidationCriteria = ValidationCriteria.Required
					        , Validator = IsValid_N
					        , DataType = FieldDataType.Alpha, DataLength = 1
					        }
					 },
					 { 264, new Field {         Label = "Immediate Destination Name"
					        , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					        , DataType = FieldDataType.AlphaNumeric, DataLength = 18
					        }
					 },
					 { 265, new Field {         Label = "Immediate Origin Name"
					        , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					        , DataType = FieldDataType.AlphaNumeric, DataLength = 18
					        }
					 },
					 { 266, new Field {         Label = "File ID Modifier"
					        , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					        , Validator = IsValid_FileIDModifier
					        , DataType = FieldDataType.AlphaNumeric, DataLength = 1
					        }
					 },
					 { 267, new Field {         Label = "Country Code", Default = "US"
					        , ValidationCriteria = ValidationCriteria.None
					        , DataType = FieldDataType.Alpha, DataLength = 2
					        }
					 },
					 { 268, new Field {         Label = "User Field"
					        , ValidationCriteria = ValidationCriteria.None
					        , DataType = FieldDataType.AlphaNumericSpecial, DataLength = 4
					        }
					 },
					 { 269, new Field {         Label = "Companion Document Version Indicator", Default = "1"
					        , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					        , Validator = IsValid_CompanionDocumentVersionIndicator
					        , DataType = FieldDataType.AlphaNumeric, DataLength = 1
					        }
					 } }
				} },
				{ "10", new StaticRecordData {
					 RecordNumber     = 10,
					 RecordValidation = ValidationCriteria.Required,
					 Type             = typeof(Record10),
					 ValidParents     = new List<string>{ "x9CashLetter" },
					 FieldDescriptors = new List<KeyValuePair<int, Field>>
					 {
					 { 2560, new Field {         Label = "Record Type"
					         , ValidationCriteria = ValidationCriteria.Required
					         , DataType = FieldDataType.Numeric, DataLength = 2
					         }
					 },
					 { 2561, new Number {        Label = "Collection Type Indicator"
					         , ValidationCriteria = ValidationCriteria.Required
					         , Validator = IsValid_CollectionType
					         , DataType = FieldDataType.Numeric, DataLength = 2
					         }
					 },
					 { 2562, new RoutingNumber { Label = "Destination Routing Number"
					         , ValidationCriteria = ValidationCriteria.Required
					         , Style = RoutingNumberStyle.TTTTAAAAC
					         , RangeCode = ampCode.BadRange
					         , DataType = FieldDataType.Numeric, DataLength = 9
					         }
					 },
					 { 2563, new RoutingNumber { Label = "ECE Institution Routing Number"
					         , ValidationCriteria = ValidationCriteria.Required
					         , Style = RoutingNumberStyle.TTTTAAAAC
					         , RangeCode = ampCode.BadRange
					         , DataType = FieldDataType.Numeric, DataLength = 9
					         }
					 },
					 { 2564, new Date {          Label = "Cash Letter Business Date"
					         , ValidationCriteria = ValidationCriteria.Required
					         , DataType = FieldDataType.Numeric, DataLength = 8
					         }
					 },
					 { 2565, new Date {          Label = "Cash Letter Creation Date"
					         , ValidationCriteria = ValidationCriteria.Required
					         , DataType = FieldDataType.Numeric, DataLength = 8
					         }
					 },
					 { 2566, new Time {          Label = "Cash Letter Creation Time"
					         , ValidationCriteria = ValidationCriteria.Required
					         , DataType = FieldDataType.Numeric, DataLength = 4
					         }
					 },
					 { 2567, new Field {         Label = "Cash Letter Record Type Indicator"
					         , ValidationCriteria = ValidationCriteria.Required
					         , Validator = IsValid_RecordType
					         , DataType = FieldDataType.Alpha, DataLength = 1
					         }
					 },
					 { 2568, new Field {         Label = "Cash Letter Documentation Type Indicator"
					         , ValidationCriteria = ValidationCriteria.Required
					         , Validator = IsValid_CashLetterDocumentationType
					         , DataType = FieldDataType.AlphaNumeric, DataLength = 1
					         }
					 },
					 { 2569, new Field {         Label = "Cash Letter ID"
					         , ValidationCriteria = ValidationCriteria.Required
					         , DataType = FieldDataType.AlphaNumeric, DataLength = 8
					         }
					 },
					 { 2570, new Field {         Label = "Originator Contact Name"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.AlphaNumericSpecial, DataLength = 14
					         }
					 },
					 { 2571, new Field {         Label = "Originator Contact Phone Number"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.Numeric, DataLength = 10
					         }
					 },
					 { 2572, new Field {         Label = "Fed Work Type"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.AlphaNumeric, DataLength = 1
					         }
					 },
					 { 2575, new Field {         Label = "Returns Indicator"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , Validator = IsValid_ReturnsIndicator
					         , DataType = FieldDataType.Alpha, DataLength = 1
					         }
					 },
					 { 2573, new Field {         Label = "User Field"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.AlphaNumericSpecial, DataLength = 1
					         }
					 },
					 { 2574, new ReservedField { Label = "Reserved"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.Blank, DataLength = 1
					         }
					 } }
				} },
				{ "20", new StaticRecordData {
					 RecordNumber     = 20,
					 RecordValidation = ValidationCriteria.Required,
					 Type             = typeof(Record20),
					 ValidParents     = new List<string>{ "x9Bundle" },
					 FieldDescriptors = new List<KeyValuePair<int, Field>>
					 {
					 { 5120, new Field {         Label = "Record Type"
					         , ValidationCriteria = ValidationCriteria.Required
					         , DataType = FieldDataType.Numeric, DataLength = 2
					         }
					 },
					 { 5121, new Number {        Label = "Collection Type Indicator", Default = "01"
					         , ValidationCriteria = ValidationCriteria.Required
					         , Validator = IsValid_CollectionType
					         , DataType = FieldDataType.Numeric, DataLength = 2
					         }
					 },
					 { 5122, new RoutingNumber { Label = "Destination Routing Number"
					         , ValidationCriteria = ValidationCriteria.Required
					         , Style = RoutingNumberStyle.TTTTAAAAC
					         , RangeCode = ampCode.BadRange
					         , DataType = FieldDataType.Numeric, DataLength = 9
					         }
					 },
					 { 5123, new RoutingNumber { Label = "ECE Institution Routing Number"
					         , ValidationCriteria = ValidationCriteria.Required
					         , Style = RoutingNumberStyle.TTTTAAAAC
					         , RangeCode = ampCode.BadRange
					         , DataType = FieldDataType.Numeric, DataLength = 9
					         }
					 },
					 { 5124, new Date {          Label = "Bundle Business Date"
					         , ValidationCriteria = ValidationCriteria.Required
					         , DataType = FieldDataType.Numeric, DataLength = 8
					         }
					 },
					 { 5125, new Date {          Label = "Bundle Creation Date"
					         , ValidationCriteria = ValidationCriteria.Required
					         , DataType = FieldDataType.Numeric, DataLength = 8
					         }
					 },
					 { 5126, new Field {         Label = "Bundle ID"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , DataType = FieldDataType.AlphaNumeric, DataLength = 10
					         }
					 },
					 { 5127, new Number {        Label = "Bundle Sequence Number"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , DataType = FieldDataType.NumericBlank, DataLength = 4
					         }
					 },
					 { 5128, new Field {         Label = "Cycle Number"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.AlphaNumeric, DataLength = 2
					         }
					 },
					 { 5129, new RoutingNumber { Label = "Reserved"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.Blank, DataLength = 9
					         }
					 },
					 { 5131, new Field {         Label = "User Field"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.AlphaNumericSpecial, DataLength = 5
					         }
					 },
					 { 5132, new ReservedField { Label = "Reserved"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.Blank, DataLength = 12
					         }
					 } }
				} },
				{ "25", new StaticRecordData {
					 RecordNumber     = 25,
					 RecordValidation = ValidationCriteria.Required,
					 Type             = typeof(Record25),
					 ValidParents     = new List<string>{ "x9ForwardItem" },
					 FieldDescriptors = new List<KeyValuePair<int, Field>>
					 {
					 { 6400, new Field {           Label = "Record Type"
					         , ValidationCriteria = ValidationCriteria.Required
					         , DataType = FieldDataType.Numeric, DataLength = 2
					         }
					 },
					 { 6401, new Field {           Label = "Auxiliary On-Us"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , DataType = FieldDataType.NumericBlankSpecialMICRDash, DataLength = 15
					         }
					 },
					 { 6402, new Number {          Label = "External Processing Code"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , Validator = IsValid_ExternalProcessingCode
					         , DataType = FieldDataType.NumericSpecial, DataLength = 1
					         }
					 },
					 { 6403, new RoutingNumber {   Label = "Payor Bank Routing Number"
					         , ValidationCriteria = ValidationCriteria.Required
					         , Style = RoutingNumberStyle.TTTTAAAAC
					         , CheckDigitField = 6404
					         , RangeCode = ampCode.BadRange
					           , BelongsToItem = true
					           , StyleGetter = delegate(RoutingNumberData rn)
					           {
					             // The start value is the style the routing number normally
					             // allows. When the cash letter's Fed Work Type is "z", the
					             // TTTTAAAAC layout is used instead. ToLower makes "Z" and "z"
					             // behave the same.
					             RoutingNumberStyle style = rn.StylesAllowed;
					             // FedWorkType is compared as lowercase text, so a blank Fed Work
					             // Type, or any value other than a single z in either case, keeps
					             // the StylesAllowed value taken above.
					             if (rn.Parent.CashLetter.FedWorkType.ToLower() == "z")
					             {
					               // TTTTAAAAC is also the Style set on this descriptor and on
					               // every routing number field in this file that sets a Style at
					               // all. Under z, the getter therefore yields that same layout in
					               // place of the routing number data's own StylesAllowed.
					               style = RoutingNumberStyle.TTTTAAAAC;
					             }
					             // The getter reads the cash letter on each call, so a change to
					             // the cash letter's Fed Work Type is seen on the next call. This
					             // field holds eight characters and its data type is
					             // NumericBlankSpecialMICRDash rather than Numeric. The ninth
					             // digit is field 6404, linked through CheckDigitField, giving the
					             // 8 + 1 = 9 positions that most other routing numbers here keep
					             // in one 9-long Numeric field.
					             return style;
					           }
					         , DataType = FieldDataType.NumericBlankSpecialMICRDash, DataLength = 8
					         }
					 },
					 { 6404, new Number {          Label = "Payor Bank Routing Number Check Digit"
					         , ValidationCriteria = ValidationCriteria.Required
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 6405, new Field {           Label = "On-Us"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , DataType = FieldDataType.NumericBlankSpecialMICROnUs, DataLength = 20
					         }
					 },
					 { 6406, new Amount {          Label = "Item Amount"
					         , ValidationCriteria = ValidationCriteria.Required
					         , DataType = FieldDataType.Numeric, DataLength = 10
					         }
					 },
					 { 6407, new Field {           Label = "ECE Institution Item Sequence Number"
					         , JustificationFieldType = JustificationFieldType.ItemSequenceNumber
					         , ValidationCriteria = ValidationCriteria.Required
					         , DataType = FieldDataType.NumericBlank, DataLength = 15
					         }
					 },
					 { 6408, new Field {           Label = "Documentation Type Indicator"
					         , ValidationCriteria = ValidationCriteria.Required
					         , Validator = IsValid_ItemDocumentationType
					         , DataType = FieldDataType.AlphaNumeric, DataLength = 1
					         }
					 },
					 { 6409, new Field {           Label = "Return Acceptance Indicator"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.AlphaNumeric, DataLength = 1
					         }
					 },
					 { 6410, new Number {          Label = "MICR Valid Indicator"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 6411, new Field {           Label = "BOFD Indicator"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.Alpha, DataLength = 1
					         }
					 },
					 { 6412, new Number {          Label = "Check Detail Record Addendum Count"
					         , ValidationCriteria = ValidationCriteria.Required
					         , Code = ampCode.AddendumCountMismatch
					         , DataType = FieldDataType.Numeric, DataLength = 2
					         }
					 },
					 { 6413, new Field {           Label = "Correction Indicator"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 6414, new Field {           Label = "Archive Type Indicator"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.AlphaNumeric, DataLength = 1
					         }
					 } }
				} },
				{ "26", new StaticRecordData {
					 RecordNumber     = 26,
					 RecordValidation = ValidationCriteria.Required,
					 Type             = typeof(Record26),
					 ValidParents     = new List<string>{ "x9ForwardItem" },
					 FieldDescriptors = new List<KeyValuePair<int, Field>>
					 {
					 { 6656, new Field {           Label = "Record Type"
					         , ValidationCriteria = ValidationCriteria.Required
					         , DataType = FieldDataType.Numeric, DataLength = 2
					         }
					 },
					 { 6657, new Number {          Label = "Check Detail Addendum A Record Number"
					         , ValidationCriteria = ValidationCriteria.Required
					         , Code = ampCode.SequenceNumberNotSequential
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 6658, new RoutingNumber {   Label = "Return Location Routing Number"
					         , ValidationCriteria = ValidationCriteria.Required
					         , Style = RoutingNumberStyle.TTTTAAAAC
					         , RangeCode = ampCode.BadRange
					           , BelongsToItem = true
					         , DataType = FieldDataType.Numeric, DataLength = 9
					         }
					 },
					 { 6659, new Date {            Label = "BOFD / Endorsement Business Date"
					         , ValidationCriteria = ValidationCriteria.Required
					         , DataType = FieldDataType.Numeric, DataLength = 8
					         }
					 },
					 { 6660, new Field {           Label = "BOFD Item Sequence Number"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					           , JustificationFieldType = JustificationFieldType.ItemSequenceNumber
					         , DataType = FieldDataType.NumericBlank, DataLength = 15
					         }
					 },
					 { 6661, new Field {           Label = "Deposit Account Number at BOFD"
					         , ValidationCriteria = ValidationCriteria.None
					           , JustificationFieldType = JustificationFieldType.DepositAccountNumber
					         , DataType = FieldDataType.AlphaNumericSpecial, DataLength = 18
					         }
					 },
					 { 6662, new Field {           Label = "BOFD Deposit Branch"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.AlphaNumericSpecial, DataLength = 5
					         }
					 },
					 { 6663, new Field {           Label = "Payee Name"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.AlphaNumericSpecial, DataLength = 15
					         }
					 },
					 { 6664, new Field {           Label = "Truncation Indicator", Default = "N"
					         , ValidationCriteria = ValidationCriteria.Required
					         , Validator = IsValid_YN
					         , DataType = FieldDataType.Alpha, DataLength = 1
					         }
					 },
					 { 6665, new Field {           Label = "BOFD Conversion Indicator"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.AlphaNumeric, DataLength = 1
					         }
					 },
					 { 6666, new Field {           Label = "BOFD Correction Indicator"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 6668, new Field {           Label = "User Field"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.AlphaNumericSpecial, DataLength = 1
					         }
					 },
					 { 6669, new ReservedField {   Label = "Reserved"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.Blank, DataLength = 3
					         }
					 } }
				} },
				{ "27", new StaticRecordData {
					 RecordNumber     = 27,
					 RecordValidation = ValidationCriteria.Required,
					 Type             = typeof(Record27),
					 ValidParents     = new List<string>{ "x9ForwardItem" },
					 FieldDescriptors = new List<KeyValuePair<int, Field>>
					 {
					 { 6912, new Field {           Label = "Record Type"
					         , ValidationCriteria = ValidationCriteria.Required
					         , DataType = FieldDataType.Numeric, DataLength = 2
					         }
					 },
					 { 6913, new Number {          Label = "Variable Size Record Indicator", Default = "0"
					         , ValidationCriteria = ValidationCriteria.Required
					         , Validator = IsValid_0to1
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 6914, new Field {           Label = "Microfilm Archive Sequence Number"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , DataType = FieldDataType.NumericBlank, DataLength = 15
					         }
					 },
					 { 6915, new Number {          Label = "Length Of Image Archive Sequence Number", Default = "0034"
					           , UseField = delegate(BaseRecord x) {
					                         // Indicator 0 selects this fixed branch. The length
					                         // field is expected to read 0034, both as its default
					                         // and through IsValid_0034, which equals the
					                         // 34-character DataLength of the fixed Image Archive
					                         // Sequence Number under key 6916. With it the record
					                         // totals 2+1+15+4+34+15+4+5 = 80. The cast assumes
					                         // UseField is only given Record27 instances; any
					                         // other BaseRecord throws InvalidCastException.
					                         return ((Record27)x).VariableSizeRecordIndicator == 0;
					                       }
					         , ValidationCriteria = ValidationCriteria.Required
					         , Validator = IsValid_0034
					         , DataType = FieldDataType.Numeric, DataLength = 4
					         }
					 },
					 { 6915, new Number {          Label = "Length Of Image Archive Locator"
					           , UseField = delegate(BaseRecord x) {
					                         // The != 0 test is the exact complement of the one
					                         // above, so for any indicator value exactly one of
					                         // the two descriptors sharing key 6915 applies.
					                         // IsValid_0to1 reports values other than 0 or 1, but
					                         // even a value such as 2 lands in this branch. Here
					                         // the four digits are the length read by the Image
					                         // Archive Locator under 6916.
					                         return ((Record27)x).VariableSizeRecordIndicator != 0;
					                       }
					         , ValidationCriteria = ValidationCriteria.Required
					         , DataType = FieldDataType.Numeric, DataLength = 4
					         }
					 },
					 { 6916, new Field {           Label = "Image Archive Sequence Number"
					           , UseField = delegate(BaseRecord x) {
					                         // The condition is the same as the fixed length
					                         // field's, and the two must agree, because the
					                         // default 0034 describes this descriptor's length of
					                         // 34. If one predicate changed without the other, a
					                         // record could pick the fixed length field together
					                         // with the variable locator, or the reverse.
					                         return ((Record27)x).VariableSizeRecordIndicator == 0;
					                       }
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , DataType = FieldDataType.NumericBlank, DataLength = 34
					         }
					 },
					 { 6916, new VariableString {  Label = "Image Archive Locator"
					           , UseField = delegate(BaseRecord x) {
					                         // VariableString gets no DataLength here. Instead,
					                         // IndexOfLengthField names key 6915, which for a
					                         // nonzero indicator is the Length Of Image Archive
					                         // Locator chosen by the matching != 0 test above.
					                         return ((Record27)x).VariableSizeRecordIndicator != 0;
					                       }
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , DataType=FieldDataType.AlphaNumericSpecial
					         , IndexOfLengthField=6915
					         }
					 },
					 { 6919, new Field {           Label = "Description"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , DataType = FieldDataType.AlphaNumericSpecial, DataLength = 15
					         }
					 },
					 { 6917, new Field {           Label = "User Field"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , DataType = FieldDataType.AlphaNumericSpecial, DataLength = 4
					         }
					 },
					 { 6918, new ReservedField {   Label = "Reserved"
					         , ValidationCriteria = ValidationCriteria.Required
					         , DataType = FieldDataType.Blank, DataLength = 5
					         }
					 } }
				} },
				{ "28", new StaticRecordData {
					 RecordNumber     = 28,
					 RecordValidation = ValidationCriteria.Required,
					 Type             = typeof(Record28),
					 ValidParents     = new List<string>{ "x9ForwardItem" },
					 FieldDescriptors = new List<KeyValuePair<int, Field>>
					 {
					 { 7168, new Field {           Label = "Record Type"
					         , ValidationCriteria = ValidationCriteria.Required
					         , DataType = FieldDataType.Numeric, DataLength = 2
					         }
					 },
					 { 7169, new Number {          Label = "Check Detail Addendum C Record Number"
					         , ValidationCriteria = ValidationCriteria.Required
					         , Code = ampCode.SequenceNumberNotSequential
					         , DataType = FieldDataType.Numeric, DataLength = 2
					         }
					 },
					 { 7170, new RoutingNumber {   Label = "Endorsing Bank Routing Number"
					         , ValidationCriteria = ValidationCriteria.Required
					         , Style = RoutingNumberStyle.TTTTAAAAC
					         , RangeCode = ampCode.BadRange
					           , BelongsToItem = true
					         , DataType = FieldDataType.Numeric, DataLength = 9
					         }
					 },
					 { 7171, new Date {            Label = "Endorsing Bank Endorsement Date"
					         , ValidationCriteria = ValidationCriteria.Required
					         , DataType = FieldDataType.Numeric, DataLength = 8
					         }
					 },
					 { 7172, new Field {           Label = "Endorsing Bank Item Sequence Number"
					         , ValidationCriteria = ValidationCriteria.Required
					           , JustificationFieldType = JustificationFieldType.ItemSequenceNumber
					         , DataType = FieldDataType.NumericBlank, DataLength = 15
					         }
					 },
					 { 7173, new Field {           Label = "Truncation Indicator", Default = "N"
					         , ValidationCriteria = ValidationCriteria.Required
					         , Validator = IsValid_YN
					         , DataType = FieldDataType.Alpha, DataLength = 1
					         }
					 },
					 { 7174, new Field {           Label = "Endorsing Bank Conversion Indicator"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.AlphaNumeric, DataLength = 1
					         }
					 },
					 { 7175, new Field {           Label = "Endorsing Bank Correction Indicator"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 7176, new Field {           Label = "Return Reason"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , DataType = FieldDataType.AlphaNumeric, DataLength = 1
					         }
					 },
					 { 7180, new Field {           Label = "User Field"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.AlphaNumericSpecial, DataLength = 19
					         }
					 },
					 { 7178, new Field {           Label = "Endorsing Bank Identifier"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , Validator = IsValid_0to3
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 7181, new ReservedField {   Label = "Reserved"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.Blank, DataLength = 20
					         }
					 } }
				} },
				{ "31", new StaticRecordData {
					 RecordNumber     = 31,
					 RecordValidation = ValidationCriteria.Required,
					 Type             = typeof(Record31),
					 ValidParents     = new List<string>{ "x9ReturnItem" },
					 FieldDescriptors = new List<KeyValuePair<int, Field>>
					 {
					 { 7936, new Field {           Label = "Record Type"
					         , ValidationCriteria = ValidationCriteria.Required
					         , DataType = FieldDataType.Numeric, DataLength = 2
					         }
					 },
					 { 7937, new RoutingNumber {   Label = "Payor Bank Routing Number", CheckDigitField = 7938
					         , ValidationCriteria = ValidationCriteria.Required
					         , Style = RoutingNumberStyle.TTTTAAAAC
					         , RangeCode = ampCode.BadRange
					           , BelongsToItem = true
					         , DataType = FieldDataType.Numeric, DataLength = 8
					         }
					 },
					 { 7938, new Number {          Label = "Payor Bank Routing Number Check Digit"
					         , ValidationCriteria = ValidationCriteria.Required
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 7939, new Field {           Label = "On-Us"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , DataType = FieldDataType.NumericBlankSpecialMICROnUs, DataLength = 20
					         }
					 },
					 { 7940, new Amount {          Label = "Item Amount"
					         , ValidationCriteria = ValidationCriteria.Required
					         , DataType = FieldDataType.Numeric, DataLength = 10
					         }
					 },
					 { 7941, new Field {           Label = "Return Reason"
					         , ValidationCriteria = ValidationCriteria.Required
					         , DataType = FieldDataType.AlphaNumeric, DataLength = 1
					         }
					 },
					 { 7942, new Number {          Label = "Return Record Addendum Count"
					         , ValidationCriteria = ValidationCriteria.Required
					         , Code = ampCode.AddendumCountMismatch
					         , DataType = FieldDataType.Numeric, DataLength = 2
					         }
					 },
					 { 7943, new Field {           Label = "Return Documentation Type Indicator"
					         , ValidationCriteria = ValidationCriteria.Required
					         , Validator = IsValid_ItemDocumentationType
					         , DataType = FieldDataType.AlphaNumeric, DataLength = 1
					         }
					 },
					 { 7944, new Date {            Label = "Forward Bundle Date"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , DataType = FieldDataType.Numeric, DataLength = 8
					         }
					 },
					 { 7945, new Field {           Label = "ECE Institution Item Sequence Number"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					           , JustificationFieldType = JustificationFieldType.ItemSequenceNumber
					         , DataType = FieldDataType.NumericBlank, DataLength = 15
					         }
					 },
					 { 7946, new Number {          Label = "External Processing Code"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , Validator = IsValid_ExternalProcessingCode
					         , DataType = FieldDataType.NumericSpecial, DataLength = 1
					         }
					 },
					 { 7947, new Number {          Label = "Return Notification Indicator"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 7948, new Field {           Label = "Return Archive Type Indicator"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.AlphaNumeric, DataLength = 1
					         }
					 },
					 { 7951, new Number {          Label = "Number Of Times Returned"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , Validator = IsValid_0to3
					         , DataType = FieldDataType.NumericBlank, DataLength = 1
					         }
					 },
					 { 7949, new ReservedField {   Label = "Reserved"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.Blank, DataLength = 8
					         }
					 } }
				} },
				{ "32", new StaticRecordData {
					 RecordNumber     = 32,
					 RecordValidation = ValidationCriteria.Required,
					 Type             = typeof(Record32),
					 ValidParents     = new List<string>{ "x9ReturnItem" },
					 FieldDescriptors = new List<KeyValuePair<int, Field>>
					 {
					 { 8192, new Field {           Label = "Record Type"
					         , ValidationCriteria = ValidationCriteria.Required
					         , DataType = FieldDataType.Numeric, DataLength = 2
					         }
					 },
					 { 8193, new Number {          Label = "Return Addendum A Record Number"
					         , ValidationCriteria = ValidationCriteria.Required
					         , Code = ampCode.SequenceNumberNotSequential
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 8194, new RoutingNumber {   Label = "Return Location Routing Number"
					         , ValidationCriteria = ValidationCriteria.Required
					         , Style = RoutingNumberStyle.TTTTAAAAC
					         , RangeCode = ampCode.BadRange
					           , BelongsToItem = true
					           , StyleGetter = delegate(RoutingNumberData rn)
					           {
					             // Record 32's Return Location Routing Number uses the same getter
					             // logic as record 25's payor bank field. It starts from
					             // rn.StylesAllowed, and only the enclosing cash letter's Fed Work
					             // Type can replace it.
					             RoutingNumberStyle style = rn.StylesAllowed;
					             // Each call walks from the routing number data to its parent's
					             // cash letter. The result therefore depends on the cash letter
					             // that holds the item at the time of the call, not on a value
					             // captured at load.
					             if (rn.Parent.CashLetter.FedWorkType.ToLower() == "z")
					             {
					               // Under z the return location follows the same single layout as
					               // record 25's payor bank routing number and as the Style set
					               // just above on this descriptor.
					               style = RoutingNumberStyle.TTTTAAAAC;
					             }
					             // Unlike record 25's field, this one keeps all nine positions in
					             // one 9-character field with no CheckDigitField, though its data
					             // type is the same NumericBlankSpecialMICRDash.
					             return style;
					           }
					         , DataType = FieldDataType.NumericBlankSpecialMICRDash, DataLength = 9
					         }
					 },
					 { 8195, new Date {            Label = "BOFD Business (Endorsement) Date"
					         , ValidationCriteria = ValidationCriteria.Required
					         , DataType = FieldDataType.Numeric, DataLength = 8
					         }
					 },
					 { 8196, new Field {           Label = "BOFD Item Sequence Number"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					           , JustificationFieldType = JustificationFieldType.ItemSequenceNumber
					         , DataType = FieldDataType.NumericBlank, DataLength = 15
					         }
					 },
					 { 8197, new Field {           Label = "Deposit Account Number at BOFD"
					         , ValidationCriteria = ValidationCriteria.None
					           , JustificationFieldType = JustificationFieldType.DepositAccountNumber
					         , DataType = FieldDataType.AlphaNumericSpecial, DataLength = 18
					         }
					 },
					 { 8198, new Field {           Label = "BOFD Deposit Branch"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.AlphaNumericSpecial, DataLength = 5
					         }
					 },
					 { 8199, new Field {           Label = "Payee Name"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.AlphaNumericSpecial, DataLength = 15
					         }
					 },
					 { 8200, new Field {           Label = "Truncation Indicator", Default = "N"
					         , ValidationCriteria = ValidationCriteria.Required
					         , Validator = IsValid_YN
					         , DataType = FieldDataType.Alpha, DataLength = 1
					         }
					 },
					 { 8201, new Field {           Label = "BOFD Conversion Indicator"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.AlphaNumeric, DataLength = 1
					         }
					 },
					 { 8202, new Field {           Label = "BOFD Correction Indicator"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 8204, new Field {           Label = "User Field"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.AlphaNumericSpecial, DataLength = 1
					         }
					 },
					 { 8205, new ReservedField {   Label = "Reserved"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.Blank, DataLength = 3
					         }
					 } }
				} },
				{ "33", new StaticRecordData {
					 RecordNumber     = 33,
					 RecordValidation = ValidationCriteria.Required,
					 Type             = typeof(Record33),
					 ValidParents     = new List<string>{ "x9ReturnItem" },
					 FieldDescriptors = new List<KeyValuePair<int, Field>>
					 {
					 { 8448, new Field {           Label = "Record Type"
					         , ValidationCriteria = ValidationCriteria.Required
					         , DataType = FieldDataType.Numeric, DataLength = 2
					         }
					 },
					 { 8449, new Field {           Label = "Payor Bank Name"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.AlphaNumericSpecial, DataLength = 18
					         }
					 },
					 { 8450, new Field {           Label = "Auxiliary On-Us"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , DataType = FieldDataType.NumericBlankSpecialMICR, DataLength = 15
					         }
					 },
					 { 8451, new Field {           Label = "Payor Bank Item Sequence Number"
					           , ValidationCriteria = ValidationCriteria.None
					           , JustificationFieldType = JustificationFieldType.ItemSequenceNumber
					         , DataType = FieldDataType.NumericBlank, DataLength = 15
					         }
					 },
					 { 8452, new Date {            Label = "Payor Bank Business Date"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.Numeric, DataLength = 8
					         }
					 },
					 { 8453, new Field {           Label = "Payor Account Name"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.AlphaNumericSpecial, DataLength = 22
					         }
					 } }
				} },
				{ "34", new StaticRecordData {
					 RecordNumber     = 34,
					 RecordValidation = ValidationCriteria.Required,
					 Type             = typeof(Record34),
					 ValidParents     = new List<string>{ "x9ReturnItem" },
					 FieldDescriptors = new List<KeyValuePair<int, Field>>
					 {
					 { 8704, new Field {           Label = "Record Type"
					         , ValidationCriteria = ValidationCriteria.Required
					         , DataType = FieldDataType.Numeric, DataLength = 2
					         }
					 },
					 { 8705, new Number {          Label = "Variable Size Record Indicator", Default = "0"
					         , ValidationCriteria = ValidationCriteria.Required
					         , Validator = IsValid_0to1
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 8706, new Field {           Label = "Microfilm Archive Sequence Number"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , DataType = FieldDataType.NumericBlank, DataLength = 15
					         }
					 },
					 { 8707, new Number {          Label = "Length Of Image Archive Sequence Number", Default = "0034"
					           , UseField = delegate(BaseRecord x) {
					                         // Record 34 repeats record 27's pairing under keys
					                         // 8707 and 8708 (34 * 256 + 3 and + 4). The cast here
					                         // is to Record34, so copying a predicate between the
					                         // two records needs the cast changed too, or the
					                         // other record type throws InvalidCastException.
					                         return ((Record34)x).VariableSizeRecordIndicator == 0;
					                       }
					         , ValidationCriteria = ValidationCriteria.Required
					         , Validator = IsValid_0034
					         , DataType = FieldDataType.Numeric, DataLength = 4
					         }
					 },
					 { 8707, new Number {          Label = "Length Of Image Archive Locator"
					           , UseField = delegate(BaseRecord x) {
					                         // This is the exact complement of the previous test,
					                         // so for any Record34 indicator value exactly one of
					                         // the two descriptors sharing key 8707 is in use.
					                         // IsValid_0to1 reports values other than 0 or 1, yet
					                         // such a value still takes this variable branch.
					                         return ((Record34)x).VariableSizeRecordIndicator != 0;
					                       }
					         , ValidationCriteria = ValidationCriteria.Required
					         , DataType = FieldDataType.Numeric, DataLength = 4
					         }
					 },
					 { 8708, new Field {           Label = "Image Archive Sequence Number"
					           , UseField = delegate(BaseRecord x) {
					                         // The condition matches the 0034 length field's, so
					                         // the two fixed-branch descriptors are always chosen
					                         // together. With them record 34 adds up to
					                         // 2+1+15+4+34+15+4+5 = 80, the same total as record
					                         // 27.
					                         return ((Record34)x).VariableSizeRecordIndicator == 0;
					                       }
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , DataType = FieldDataType.NumericBlank, DataLength = 34
					         }
					 },
					 { 8708, new VariableString {  Label = "Image Archive Locator"
					           , UseField = delegate(BaseRecord x) {
					                         // In the variable branch the Image Archive Locator
					                         // has no DataLength of its own. IndexOfLengthField
					                         // points at 8707, which for a nonzero indicator is
					                         // the Length Of Image Archive Locator picked by the
					                         // complementary test, just as record 27 points at
					                         // 6915.
					                         return ((Record34)x).VariableSizeRecordIndicator != 0;
					                       }
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , DataType=FieldDataType.AlphaNumericSpecial
					         , IndexOfLengthField=8707
					         }
					 },
					 { 8711, new Field {           Label = "Description"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , DataType = FieldDataType.AlphaNumericSpecial, DataLength = 15
					         }
					 },
					 { 8709, new Field {           Label = "User Field"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , DataType = FieldDataType.AlphaNumericSpecial, DataLength = 4
					         }
					 },
					 { 8710, new ReservedField {   Label = "Reserved"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , DataType = FieldDataType.Blank, DataLength = 5
					         }
					 } }
				} },
				{ "35", new StaticRecordData {
					 RecordNumber     = 35,
					 RecordValidation = ValidationCriteria.Required,
					 Type             = typeof(Record35),
					 ValidParents     = new List<string>{ "x9ReturnItem" },
					 FieldDescriptors = new List<KeyValuePair<int, Field>>
					 {
					 { 8960, new Field {           Label = "Record Type"
					         , ValidationCriteria = ValidationCriteria.Required
					         , DataType = FieldDataType.Numeric, DataLength = 2
					         }
					 },
					 { 8961, new Number {          Label = "Return Addendum D Record Number"
					         , ValidationCriteria = ValidationCriteria.Required
					         , Code = ampCode.SequenceNumberNotSequential
					         , DataType = FieldDataType.Numeric, DataLength = 2
					         }
					 },
					 { 8962, new RoutingNumber {   Label = "Endorsing Bank Routing Number"
					         , ValidationCriteria = ValidationCriteria.Required
					         , Style = RoutingNumberStyle.TTTTAAAAC
					         , RangeCode = ampCode.BadRange
					           , BelongsToItem = true
					         , DataType = FieldDataType.Numeric, DataLength = 9
					         }
					 },
					 { 8963, new Date {            Label = "Endorsing Bank Endorsement Date"
					         , ValidationCriteria = ValidationCriteria.Required
					         , DataType = FieldDataType.Numeric, DataLength = 8
					         }
					 },
					 { 8964, new Field {           Label = "Endorsing Bank Item Sequence Number"
					         , ValidationCriteria = ValidationCriteria.Required
					           , JustificationFieldType = JustificationFieldType.ItemSequenceNumber
					         , DataType = FieldDataType.NumericBlank, DataLength = 15
					         }
					 },
					 { 8965, new Field {           Label = "Truncation Indicator", Default = "N"
					         , ValidationCriteria = ValidationCriteria.Required
					         , Validator = IsValid_YN
					         , DataType = FieldDataType.Alpha, DataLength = 1
					         }
					 },
					 { 8966, new Field {           Label = "Endorsing Bank Conversion Indicator"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.AlphaNumeric, DataLength = 1
					         }
					 },
					 { 8967, new Field {           Label = "Endorsing Bank Correction Indicator"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 8968, new Field {           Label = "Return Reason"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , DataType = FieldDataType.AlphaNumeric, DataLength = 1
					         }
					 },
					 { 8972, new Field {           Label = "User Field"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.AlphaNumericSpecial, DataLength = 19
					         }
					 },
					 { 8970, new Field {           Label = "Endorsing Bank Identifier"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , Validator = IsValid_0to3
					         , DataType = FieldDataType.AlphaNumeric, DataLength = 1
					         }
					 },
					 { 8973, new ReservedField {   Label = "Reserved"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.Blank, DataLength = 20
					         }
					 } }
				} },
				{ "50", new StaticRecordData {
					 RecordNumber     = 50,
					 RecordValidation = ValidationCriteria.Required,
					 Type             = typeof(Record50),
					 ValidParents     = new List<string>{ "x9CheckView" },
					 FieldDescriptors = new List<KeyValuePair<int, Field>>
					 {
					 { 12800, new Field {          Label = "Record Type"
					           , ValidationCriteria = ValidationCriteria.Required
					         , DataType = FieldDataType.Numeric, DataLength = 2
					         }
					 },
					 { 12801, new Number {         Label = "Image Indicator"
					           , ValidationCriteria = ValidationCriteria.Required
					         , Validator = IsValid_0to1
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 12802, new RoutingNumber {  Label = "Image Creator Routing Number"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.Numeric, DataLength = 9
					         }
					 },
					 { 12803, new Date {           Label = "Image Creator Date"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.Numeric, DataLength = 8
					         }
					 },
					 { 12804, new Field {          Label = "Image View Format Indicator"
					         , ValidationCriteria = ValidationCriteria.Required
					         , Validator = IsValid_0
					         , DataType = FieldDataType.Numeric, DataLength = 2
					         }
					 },
					 { 12805, new Field {          Label = "Image View Compression Algorithm Identifier"
					         , ValidationCriteria = ValidationCriteria.Required
					         , Validator = IsValid_0
					         , DataType = FieldDataType.Numeric, DataLength = 2
					         }
					 },
					 { 12806, new Number {         Label = "Image View Data Size"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.Numeric, DataLength = 7
					         }
					 },
					 { 12807, new Number {         Label = "View Side Indicator"
					           , ValidationCriteria = ValidationCriteria.Required
					         , Validator = IsValid_0to1
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 12808, new Field {          Label = "View Descriptor"
					           , ValidationCriteria = ValidationCriteria.Required
					         , Validator = IsValid_0
					         , DataType = FieldDataType.Numeric, DataLength = 2
					         }
					 },
					 { 12809, new Number {         Label = "Digital Signature Indicator"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , Validator = IsValid_0to1
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 12816, new Number {         Label = "Digital Signature Method"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.Numeric, DataLength = 2
					         }
					 },
					 { 12812, new Field {          Label = "Security Key Size"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , DataType = FieldDataType.Numeric, DataLength = 5
					         }
					 },
					 { 12817, new Number {         Label = "Start Of Protected Data"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , DataType = FieldDataType.Numeric, DataLength = 7
					         }
					 },
					 { 12818, new Number {         Label = "Length Of Protected Data"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , DataType = FieldDataType.Numeric, DataLength = 7
					         }
					 },
					 { 12819, new Number {         Label = "Image Recreate Indicator"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 12823, new Field {          Label = "User Field"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.AlphaNumericSpecial, DataLength = 8
					         }
					 },
					 { 12825, new Field {          Label = "Image TIFF Variance Indicator"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.AlphaNumeric, DataLength = 1
					         }
					 },
					 { 12826, new Field {          Label = "Override Indicator"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.AlphaNumeric, DataLength = 1
					         }
					 },
					 { 12824, new ReservedField {  Label = "Reserved"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.Blank, DataLength = 13
					         }
					 } }
				} },
				{ "52", new StaticRecordData {
					 RecordNumber     = 52,
					 RecordValidation = ValidationCriteria.Required,
					 Type             = typeof(Record52),
					 ValidParents     = new List<string>{ "x9CheckView" },
					 FieldDescriptors = new List<KeyValuePair<int, Field>>
					 {
					 { 13312, new Field {          Label = "Record Type"
					         , ValidationCriteria = ValidationCriteria.Required
					         , DataType = FieldDataType.Numeric, DataLength = 2
					         }
					 },
					 { 13313, new RoutingNumber {  Label = "ECE Institution Routing Number"
					         , ValidationCriteria = ValidationCriteria.Required
					         , Style = RoutingNumberStyle.TTTTAAAAC
					         , RangeCode = ampCode.BadRange
					           , BelongsToItem = true
					         , DataType = FieldDataType.Numeric, DataLength = 9
					         }
					 },
					 { 13314, new Date {           Label = "Bundle Business Date"
					         , ValidationCriteria = ValidationCriteria.Required
					         , DataType = FieldDataType.Numeric, DataLength = 8
					         }
					 },
					 { 13315, new Field {          Label = "Cycle Number"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.AlphaNumeric, DataLength = 2
					         }
					 },
					 { 13316, new Field {          Label = "ECE Institution Item Sequence Number"
					         , ValidationCriteria = ValidationCriteria.Required
					           , JustificationFieldType = JustificationFieldType.ItemSequenceNumber
					         , DataType = FieldDataType.NumericBlank, DataLength = 15
					         }
					 },
					 { 13317, new Field {          Label = "Security Originator Name"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.AlphaNumericSpecial, DataLength = 16
					         }
					 },
					 { 13318, new Field {          Label = "Security Authenticator Name"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.AlphaNumericSpecial, DataLength = 16
					         }
					 },
					 { 13319, new Field {          Label = "Security Key Name"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.AlphaNumericSpecial, DataLength = 16
					         }
					 },
					 { 13320, new Number {         Label = "Clipping Origin"
					         , ValidationCriteria = ValidationCriteria.Required
					         , Validator = IsValid_0
					         , DataType = FieldDataType.NumericBlank, DataLength = 1
					         }
					 },
					 { 13321, new Number {         Label = "Clipping Coordinate h1"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.Numeric, DataLength = 4
					         }
					 },
					 { 13322, new Number {         Label = "Clipping Coordinate h2"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.Numeric, DataLength = 4
					         }
					 },
					 { 13323, new Number {         Label = "Clipping Coordinate v1"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.Numeric, DataLength = 4
					         }
					 },
					 { 13324, new Number {         Label = "Clipping Coordinate v2"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.Numeric, DataLength = 4
					         }
					 },
					 { 13325, new Number {         Label = "Length of Image Reference Key"
					         , ValidationCriteria = ValidationCriteria.Required
					         , DataType = FieldDataType.NumericBlank, DataLength = 4
					         }
					 },
					 { 13326, new VariableString { Label = "Image Reference Key"
					         , ValidationCriteria = ValidationCriteria.None
					           , IndexOfLengthField = 13325
					         , DataType = FieldDataType.AlphaNumericSpecial
					         }
					 },
					 { 13327, new Number {         Label = "Length of Digital Signature"
					         , ValidationCriteria = ValidationCriteria.Required
					         , DataType = FieldDataType.NumericBlank, DataLength = 5
					         }
					 },
					 { 13328, new VariableBinary { Label = "Digital Signature"
					           , IsReadOnly = true
					         , ValidationCriteria = ValidationCriteria.None
					           , IndexOfLengthField = 13327
					           , FileExt = ".sig"
					         }
					 },
					 { 13329, new Number {         Label = "Length of Image Data"
					         , ValidationCriteria = ValidationCriteria.Required
					           , Code = ampCode.ActualImageSize
					         , DataType = FieldDataType.NumericBlank, DataLength = 7
					         }
					 },
					 { 13330, new VariableBinary { Label = "Image Data"
					           , IsReadOnly = true
					         , ValidationCriteria = ValidationCriteria.Required
					           , IndexOfLengthField = 13329
					           , FileExt = ".tif"
					         }
					 } }
				} },
				{ "54", new StaticRecordData {
					 RecordNumber     = 54,
					 RecordValidation = ValidationCriteria.Required,
					 Type             = typeof(Record54),
					 ValidParents     = new List<string>{ "x9CheckView" },
					 FieldDescriptors = new List<KeyValuePair<int, Field>>
					 {
					 { 13824, new Field {          Label = "Record Type"
					         , ValidationCriteria = ValidationCriteria.Required
					         , DataType = FieldDataType.Numeric, DataLength = 2
					         }
					 },
					 { 13825, new Number {         Label = "Global Image Quality"
					           , ValidationCriteria = ValidationCriteria.Required
					           , Validator = IsValid_0to2
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 13826, new Number {         Label = "Global Image Usability"
					           , ValidationCriteria = ValidationCriteria.Required
					           , Validator = IsValid_0to2
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 13827, new Number {         Label = "Image Bank Specific Test"
					           , ValidationCriteria = ValidationCriteria.Required
					           , Validator = IsValid_0to2
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 13828, new Number {         Label = "Partial Image"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , Validator = IsValid_0to2
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 13829, new Number {         Label = "Excessive Image Slew"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , Validator = IsValid_0to2
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 13830, new Number {         Label = "Piggyback Image"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , Validator = IsValid_0to2
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 13831, new Number {         Label = "Too Light Or Too Dark"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , Validator = IsValid_0to2
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 13832, new Number {         Label = "Streaks Or Bands"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , Validator = IsValid_0to2
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 13833, new Number {         Label = "Below Minimum Image Size"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , Validator = IsValid_0to2
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 13834, new Number {         Label = "Exceeds Maximum Image Size"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , Validator = IsValid_0to2
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 13850, new Number {         Label = "Reserved 12"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 13851, new Number {         Label = "Reserved 13"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 13852, new Number {         Label = "Reserved 14"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 13853, new Number {         Label = "Reserved 15"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 13854, new Number {         Label = "Reserved 16"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 13855, new Number {         Label = "Reserved 17"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 13856, new Number {         Label = "Reserved 18"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 13857, new Number {         Label = "Reserved 19"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 13858, new Number {         Label = "Reserved 20"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 13859, new Number {         Label = "Reserved 21"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 13860, new Number {         Label = "Reserved 22"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 13861, new Number {         Label = "Reserved 23"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 13862, new Number {         Label = "Reserved 24"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 13835, new Number {         Label = "Image Enabled POD"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , Validator = IsValid_0to2
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 13836, new Number {         Label = "Source Document Bad"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , Validator = IsValid_0to2
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 13837, new Number {         Label = "Date Usability"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , Validator = IsValid_0to2
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 13838, new Number {         Label = "Payee Usability"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , Validator = IsValid_0to2
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 13839, new Number {         Label = "Convenience Amount Usability"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , Validator = IsValid_0to2
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 13840, new Number {         Label = "Amount In Words Usability"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , Validator = IsValid_0to2
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 13841, new Number {         Label = "Signature Usability"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , Validator = IsValid_0to2
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 13842, new Number {         Label = "Payor Name And Address Usability"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , Validator = IsValid_0to2
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 13843, new Number {         Label = "MICR Line Usability"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , Validator = IsValid_0to2
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 13844, new Number {         Label = "Memo Line Usability"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , Validator = IsValid_0to2
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 13845, new Number {         Label = "Payor Bank Name And Address Usability"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , Validator = IsValid_0to2
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 13846, new Number {         Label = "Payee Endorsement Usability"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , Validator = IsValid_0to2
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 13847, new Number {         Label = "BOFD Endorsement Usability"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , Validator = IsValid_0to2
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 13848, new Number {         Label = "Transit Endorsement Usability"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , Validator = IsValid_0to2
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 13864, new Number {         Label = "Reserved 39"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 13865, new Number {         Label = "Reserved 40"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 13866, new Number {         Label = "Reserved 41"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 13867, new Number {         Label = "Reserved 42"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 13868, new Number {         Label = "Reserved 43"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 13869, new Number {         Label = "Reserved 44"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , DataType = FieldDataType.Numeric, DataLength = 1
					         }
					 },
					 { 13849, new Field {          Label = "User Field"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , DataType = FieldDataType.AlphaNumericSpecial, DataLength = 20
					         }
					 },
					 { 13871, new ReservedField {  Label = "Reserved 46"
					         , ValidationCriteria = ValidationCriteria.RequiredIfPresent
					         , DataType = FieldDataType.Blank, DataLength = 15
					         }
					 } }
				} },
				{ "70", new StaticRecordData {
					 RecordNumber     = 70,
					 RecordValidation = ValidationCriteria.Required,
					 Type             = typeof(Record70),
					 ValidParents     = new List<string>{ "x9Bundle" },
					 FieldDescriptors = new List<KeyValuePair<int, Field>>
					 {
					 { 17920, new Field {           Label = "Record Type"
					         , ValidationCriteria = ValidationCriteria.Required
					         , DataType = FieldDataType.Numeric, DataLength = 2
					         }
					 },
					 { 17921, new Number {          Label = "Items Within Bundle Count"
					          , ValidationCriteria = ValidationCriteria.Required
					           , Code = ampCode.CountMismatch
					         , DataType = FieldDataType.Numeric, DataLength = 4
					         }
					 },
					 { 17922, new Amount {          Label = "Bundle Total Amount"
					         , ValidationCriteria = ValidationCriteria.Required
					           , Code = ampCode.AmountMismatch
					         , DataType = FieldDataType.Numeric, DataLength = 12
					         }
					 },
					 { 17923, new Amount {          Label = "MICR Valid Total Amount"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.Numeric, DataLength = 12
					         }
					 },
					 { 17924, new Number {          Label = "Images Within Bundle Count"
					         , ValidationCriteria = ValidationCriteria.Required
					           , Code = ampCode.CountMismatch
					         , DataType = FieldDataType.Numeric, DataLength = 5
					         }
					 },
					 { 17925, new Field {           Label = "User Field"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.AlphaNumericSpecial, DataLength = 20
					         }
					 },
					 { 17926, new ReservedField {   Label = "Reserved"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.Blank, DataLength = 25
					         }
					 } }
				} },
				{ "90", new StaticRecordData {
					 RecordNumber     = 90,
					 RecordValidation = ValidationCriteria.Required,
					 Type             = typeof(Record90),
					 ValidParents     = new List<string>{ "x9CashLetter" },
					 FieldDescriptors = new List<KeyValuePair<int, Field>>
					 {
					 { 23040, new Field {           Label = "Record Type"
					         , ValidationCriteria = ValidationCriteria.Required
					         , DataType = FieldDataType.Numeric, DataLength = 2
					         }
					 },
					 { 23041, new Number {          Label = "Bundle Count"
					          , ValidationCriteria = ValidationCriteria.Required
					           , Code = ampCode.BundleCountMismatch
					         , DataType = FieldDataType.Numeric, DataLength = 6
					         }
					 },
					 { 23042, new Number {          Label = "Items Within Cash Letter Count"
					          , ValidationCriteria = ValidationCriteria.Required
					           , Code = ampCode.CountMismatch
					         , DataType = FieldDataType.Numeric, DataLength = 8
					         }
					 },
					 { 23043, new Amount {          Label = "Cash Letter Total Amount"
					         , ValidationCriteria = ValidationCriteria.Required
					           , Code = ampCode.AmountMismatch
					         , DataType = FieldDataType.Numeric, DataLength = 14
					         }
					 },
					 { 23044, new Number {          Label = "Images Within Cash Letter Count"
					          , ValidationCriteria = ValidationCriteria.Required
					           , Code = ampCode.CountMismatch
					         , DataType = FieldDataType.Numeric, DataLength = 9
					         }
					 },
					 { 23045, new Field {           Label = "ECE Institution Name"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.Alpha, DataLength = 18
					         }
					 },
					 { 23046, new Date {            Label = "Settlement Date"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.Numeric, DataLength = 8
					         }
					 },
					 { 23047, new ReservedField {   Label = "Reserved"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.Blank, DataLength = 15
					         }
					 } }
				} },
				{ "99", new StaticRecordData {
					 RecordNumber     = 99,
					 RecordValidation = ValidationCriteria.Required,
					 Type             = typeof(Record99),
					 ValidParents     = new List<string>{ "x9File" },
					 FieldDescriptors = new List<KeyValuePair<int, Field>>
					 {
					 { 25344, new Field {           Label = "Record Type"
					         , ValidationCriteria = ValidationCriteria.Required
					         , DataType = FieldDataType.Numeric, DataLength = 2
					         }
					 },
					 { 25345, new Number {          Label = "Cash Letter Count"
					          , ValidationCriteria = ValidationCriteria.Required
					           , Code = ampCode.CountMismatch
					         , DataType = FieldDataType.Numeric, DataLength = 6
					         }
					 },
					 { 25346, new Number {          Label = "Total Record Count"
					          , ValidationCriteria = ValidationCriteria.Required
					           , Code = ampCode.CountMismatch
					         , DataType = FieldDataType.Numeric, DataLength = 8
					         }
					 },
					 { 25347, new Number {          Label = "Total Item Count"
					          , ValidationCriteria = ValidationCriteria.Required
					           , Code = ampCode.CountMismatch
					         , DataType = FieldDataType.Numeric, DataLength = 8
					         }
					 },
					 { 25352, new Amount {          Label = "File Total Amount"
					         , ValidationCriteria = ValidationCriteria.Required
					           , Code = ampCode.AmountMismatch
					         , DataType = FieldDataType.Numeric, DataLength = 16
					         }
					 },
					 { 25349, new Field {           Label = "Immediate Origin Contact Name"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.AlphaNumericSpecial, DataLength = 14
					         }
					 },
					 { 25350, new Field {           Label = "Immediate Origin Contact Phone Number"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.Numeric, DataLength = 10
					         }
					 },
					 { 25353, new ReservedField {   Label = "Reserved"
					         , ValidationCriteria = ValidationCriteria.None
					         , DataType = FieldDataType.Blank, DataLength = 16
					         }
					 } }
				} }
			};


			// These are record type codes that this standard names but does not lay out, each
			// mapped to another Standard instance. Codes 40, 41, 61, 75 and 85 map to Normal_937,
			// and 55, 56, 64 and 68 map to Normal_180. None of these nine codes is also a key in
			// Records, so a code is found in at most one of the two tables.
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
				{ "85", Standard.Normal_937 }
			};


			// x9File has no ValidParents, so it is the root; it holds cash letters and records 01
			// and 99. A cash letter holds bundles and records 10 and 90, and a bundle holds
			// forward and return items plus records 20 and 70. Items hold a check view plus
			// records 25 to 28 or 31 to 35, and a check view holds 50, 52 and 54. Each record's
			// ValidParents above names the object whose ValidChildren lists its code, so a new
			// record type needs both places edited. Only file, cash letter and bundle carry
			// delegates.
			Objects = new Dictionary<string, StaticObjectData>
			{
				{ "x9Bundle", new StaticObjectData {
				  Type = typeof(x9Bundle),
				  ValidParents = new List<string> { "x9CashLetter" },
				  ValidChildren = new List<string> { "x9ForwardItem", "x9ReturnItem", "20", "70" },
				  OnAdd = delegate(x9EnumerableObject target, x9EnumerableObject obj)
				  {
				    // target is cast straight to x9Bundle, so this delegate relies on being called
				    // with a bundle. A target of another type would throw InvalidCastException
				    // before any total changes.
				    x9Bundle bundle = (x9Bundle)target;
				    // Only x9Item objects and Record52 records change bundle totals; any other
				    // object added under the bundle leaves all three calculated fields as they
				    // were. The x9Item test comes first, so an object matching both would be
				    // counted as an item, not as an image.
				    if (obj as x9Item != null)
				    {
				      x9Item item = (x9Item)obj;
				      // For example, a bundle totalling 1,500 over 3 items that gains an item of
				      // 250 moves to 1,750 and 4 items. OnDelete subtracts the same item.Amount
				      // and decrements the count. Adding and then deleting that item therefore
				      // returns the bundle to 1,500 and 3, as long as item.Amount reads 250 both
				      // times.
				      bundle.Amount_Calculated += item.Amount;
				      // The count rises once per item whatever its amount, so a zero-amount item
				      // still changes ItemCount_Calculated while leaving Amount_Calculated where
				      // it was.
				      bundle.ItemCount_Calculated++;
				    }
				    else if (obj as Record52 != null)
				    {
				      // Each Record52 counts as one image, whichever item it sits under; Record50
				      // and Record54, the other check view records, change no bundle total.
				      // Record52's image bytes are field 13330, whose IndexOfLengthField names
				      // field 13329.
				      bundle.ImageCount_Calculated++;
				    }
				  }
				  ,
				  OnModify = delegate(x9EnumerableObject target, BaseRecord rec, int field, String oldValue, String newValue)
				  {
				    // The target cast is the same as in OnAdd. The bundle's reaction depends only
				    // on the field ID and on the old and new text of that field.
				    x9Bundle bundle = (x9Bundle)target;
				    // 6406 is record 25's Item Amount (25 * 256 + 6) and 7940 is record 31's (31 *
				    // 256 + 4), so edits to forward and return item amounts move the bundle total.
				    // Edits to every other field, including the bundle's own record 70 totals,
				    // leave it alone.
				    if (field == 6406 || field == 7940)
				    {
				      // AdjustAmount is handed the current total with the old and new text of the
				      // amount field, and its result replaces the total. The running amount thus
				      // follows an edit without revisiting every item. Counts are left alone,
				      // because editing an amount adds or removes nothing.
				      bundle.Amount_Calculated = StaticObjectData.AdjustAmount(bundle.Amount_Calculated, oldValue, newValue);
				    }
				  }
				  ,
				  OnDelete = delegate(x9EnumerableObject target, x9EnumerableObject obj)
				  {
				    // This mirrors OnAdd: each increment made there is undone here by the same
				    // type tests in the same order, which keeps the calculated figures in line
				    // with what the bundle still holds.
				    x9Bundle bundle = (x9Bundle)target;
				    // An object that is neither an x9Item nor a Record52 leaves the bundle
				    // unchanged on removal, just as it did when added.
				    if (obj as x9Item != null)
				    {
				      x9Item item = (x9Item)obj;
				      // The subtracted value is the item's Amount at delete time. If the amount
				      // was edited while the item sat in the bundle, OnModify has already moved
				      // the total. The total then returns to its pre-add figure only if that
				      // AdjustAmount call moved it by exactly the change in amount.
				      bundle.Amount_Calculated -= item.Amount;
				      bundle.ItemCount_Calculated--;
				    }
				    else if (obj as Record52 != null)
				    {
				      // This pairs with the image increment in OnAdd. The decrement has no floor,
				      // so the count stays meaningful only while every delete follows a matching
				      // add.
				      bundle.ImageCount_Calculated--;
				    }
				  }
				} },
				{ "x9CashLetter", new StaticObjectData {
				  Type = typeof(x9CashLetter),
				  ValidParents = new List<string> { "x9File" },
				  ValidChildren = new List<string> { "x9Bundle", "10", "90" },
				  OnAdd = delegate(x9EnumerableObject target, x9EnumerableObject obj)
				  {
				    // Cash letter totals follow the bundle pattern and add a bundle count.
				    // Although ValidChildren lists only x9Bundle and records 10 and 90, this
				    // delegate also tests for x9Item and Record52. Items and image records handed
				    // to it therefore change the cash letter's own figures directly.
				    x9CashLetter cashLetter = (x9CashLetter)target;
				    // The first matching test wins. Bundles are counted as bundles only, and only
				    // objects that are not bundles go on to the item and image tests.
				    if (obj as x9Bundle != null)
				    {
				      // The count rises by one per x9Bundle added. No amount is added for a
				      // bundle, so the cash letter amount rises only through the x9Item branch
				      // below.
				      cashLetter.BundleCount_Calculated++;
				    }
				    else if (obj as x9Item != null)
				    {
				      x9Item item = (x9Item)obj;
				      // For example, an item of 250 added to a cash letter at 10,000 over 40 items
				      // leaves it at 10,250 and 41.
				      cashLetter.Amount_Calculated += item.Amount;
				      cashLetter.ItemCount_Calculated++;
				    }
				    else if (obj as Record52 != null)
				    {
				      // A Record52 raises the cash letter's image count by one, the same rule the
				      // bundle applies to its own count.
				      cashLetter.ImageCount_Calculated++;
				    }
				  }
				  ,
				  OnModify = delegate(x9EnumerableObject target, BaseRecord rec, int field, String oldValue, String newValue)
				  {
				    // The cast and the two-field filter are the same as in the bundle's OnModify.
				    x9CashLetter cashLetter = (x9CashLetter)target;
				    // Only the two item amount fields, 6406 and 7940, matter here. A change of
				    // External Processing Code, which the file watches, leaves the cash letter
				    // untouched.
				    if (field == 6406 || field == 7940)
				    {
				      // The cash letter passes its own running total to AdjustAmount with the same
				      // old and new text the bundle receives, so each level updates its own figure
				      // from the same edit.
				      cashLetter.Amount_Calculated = StaticObjectData.AdjustAmount(cashLetter.Amount_Calculated, oldValue, newValue);
				    }
				  }
				  ,
				  OnDelete = delegate(x9EnumerableObject target, x9EnumerableObject obj)
				  {
				    // This undoes OnAdd for the cash letter, using the same order of tests:
				    // bundle, then item, then image record.
				    x9CashLetter cashLetter = (x9CashLetter)target;
				    // Removing a bundle only lowers the bundle count; this branch does not
				    // subtract the amounts or counts of the items in that bundle.
				    if (obj as x9Bundle != null)
				    {
				      cashLetter.BundleCount_Calculated--;
				    }
				    else if (obj as x9Item != null)
				    {
				      x9Item item = (x9Item)obj;
				      // This subtracts the current item.Amount and one item, reversing the x9Item
				      // branch of OnAdd. For example, 10,250 and 41 return to 10,000 and 40 when
				      // the 250 item goes.
				      cashLetter.Amount_Calculated -= item.Amount;
				      cashLetter.ItemCount_Calculated--;
				    }
				    else if (obj as Record52 != null)
				    {
				      // The image count drops by one per Record52 removed, matching the increment
				      // in OnAdd.
				      cashLetter.ImageCount_Calculated--;
				    }
				  }
				} },
				{ "x9CheckView", new StaticObjectData {
				  Type = typeof(x9CheckView),
				  ValidParents = new List<string> { "x9ForwardItem", "x9ReturnItem" },
				  ValidChildren = new List<string> { "50", "52", "54" }
				} },
				{ "x9File", new StaticObjectData {
				  Type = typeof(x9File),
				  ValidChildren = new List<string> { "x9CashLetter", "01", "99" },
				  OnAdd = delegate(x9EnumerableObject target, x9EnumerableObject obj)
				  {
				    // The file level keeps the widest set of figures: cash letters, records, items
				    // and their amount, plus the RCC and NonConformingRCC counters.
				    x9File file = (x9File)target;
				    // Tests run in this order: cash letter, then BaseRecord, then x9Item. The
				    // first match wins, so an object passing more than one test is counted under
				    // the earliest branch only, and the item branch applies only to objects that
				    // are not BaseRecord instances.
				    if (obj as x9CashLetter != null)
				    {
				      // For an x9CashLetter, only the cash letter count moves; its contents are
				      // not walked here.
				      file.CashLetterCount_Calculated++;
				    }
				    else if (obj as BaseRecord != null)
				    {
				      // Every BaseRecord counts as one record, whatever its type code. Unlike at
				      // the bundle, a Record52 gets no separate image count at this level.
				      file.RecordCount_Calculated++;
				    }
				    else if (obj as x9Item != null)
				    {
				      x9Item item = (x9Item)obj;
				      // Item amount and count are kept at file level as well, next to the same
				      // figures at cash letter and bundle level.
				      file.Amount_Calculated += item.Amount;
				      file.ItemCount_Calculated++;

				      // IsRCC items raise RCC by one, and those that also fail Conforms raise
				      // NonConformingRCC by one, so each NonConformingRCC increment comes with an
				      // RCC increment. For example, with RCC 2 and NonConformingRCC 0, adding a
				      // non-conforming RCC item gives 3 and 1, and adding a conforming one gives 3
				      // and 0.
				      if (item.IsRCC)
				      {
				        // Conforms is read at add time, and OnDelete and OnModify read it again
				        // later. The counters balance only while Conforms gives the same answer
				        // for a given item.
				        if (!item.Conforms)
				        {
				          file.NonConformingRCC++;
				        }

				        // RCC counts every RCC item, conforming or not, so RCC minus
				        // NonConformingRCC gives the conforming ones.
				        file.RCC++;
				      }
				    }
				  }
				  ,
				  OnModify = delegate(x9EnumerableObject target, BaseRecord rec, int field, String oldValue, String newValue)
				  {
				    // The file differs from the bundle and cash letter by reaching through
				    // rec.Parent in the RCC case, so rec matters at this level.
				    x9File file = (x9File)target;
				    // The switch picks the action by field ID. 6406 and 7940 are the item amounts,
				    // while 6402 (25 * 256 + 2) and 7946 (31 * 256 + 10) are the External
				    // Processing Code fields of records 25 and 31. Any other field matches no case
				    // and changes nothing.
				    switch (field)
				    {
				      case 6406:
				      case 7940:
				        // The file total follows item amount edits through AdjustAmount, as the
				        // bundle and cash letter totals do, each starting from its own figure.
				        file.Amount_Calculated = StaticObjectData.AdjustAmount(file.Amount_Calculated, oldValue, newValue);
				        break;
				      case 6402:
				      case 7946:
				        // The record's parent is taken as the x9Item whose Conforms decides the
				        // non-conforming count. External Processing Code is a one-character field,
				        // so the comparisons below test its whole text.
				        var item = rec.Parent as x9Item;

				        // Leaving code "6" takes the item out of the RCC counts, and entering "6"
				        // puts it in. Both tests always run, so 6 to 6 gives -1 then +1 with no
				        // net change, 4 to 6 gives +1, and 6 to blank gives -1.
				        if (oldValue == "6")
				        {
				          // Conforms is read now, at edit time, for both the decrement and the
				          // increment, so a change from 6 to 6 cancels out even for a
				          // non-conforming item.
				          if (!item.Conforms)
				          {
				            file.NonConformingRCC--;
				          }

				          file.RCC--;
				        }
				        // OnAdd counts an item through IsRCC, while this case compares the code
				        // text. The counters stay in step with OnAdd and OnDelete only if IsRCC is
				        // true exactly when the item's External Processing Code reads "6".
				        if (newValue == "6")
				        {
				          if (!item.Conforms)
				          {
				            file.NonConformingRCC++;
				          }

				          // RCC rises for every item entering code 6, conforming or not, so
				          // NonConformingRCC stays a subset of it.
				          file.RCC++;
				        }
				        break;
				    }
				  }
				  ,
				  OnDelete = delegate(x9EnumerableObject target, x9EnumerableObject obj)
				  {
				    // This undoes OnAdd at file level with the same three tests in the same order.
				    x9File file = (x9File)target;
				    // Removing a cash letter lowers only the cash letter count; this branch does
				    // not subtract its records and items.
				    if (obj as x9CashLetter != null)
				    {
				      file.CashLetterCount_Calculated--;
				    }
				    else if (obj as BaseRecord != null)
				    {
				      // One record fewer for any BaseRecord removed, matching the increment for
				      // the same object in OnAdd.
				      file.RecordCount_Calculated--;
				    }
				    else if (obj as x9Item != null)
				    {
				      x9Item item = (x9Item)obj;
				      // This subtracts the item's current Amount. If the amount was edited while
				      // the item was in the file, AdjustAmount has already carried that edit into
				      // the total.
				      file.Amount_Calculated -= item.Amount;
				      file.ItemCount_Calculated--;

				      // The same IsRCC and Conforms tests as in OnAdd apply, so the decrement
				      // cancels the earlier increment only when both read as they did then, or as
				      // the last External Processing Code edit left them.
				      if (item.IsRCC)
				      {
				        if (!item.Conforms)
				        {
				          // Only a non-conforming RCC item lowers NonConformingRCC; a conforming
				          // one lowers RCC alone, just below.
				          file.NonConformingRCC--;
				        }

				        file.RCC--;
				      }
				    }
				  }
				} },
				{ "x9ForwardItem", new StaticObjectData {
				  Type = typeof(x9ForwardItem),
				  ValidParents = new List<string> { "x9Bundle" },
				  ValidChildren = new List<string> { "x9CheckView", "25", "26", "27", "28" }
				} },
				{ "x9ReturnItem", new StaticObjectData {
				  Type = typeof(x9ReturnItem),
				  ValidParents = new List<string> { "x9Bundle" },
				  ValidChildren = new List<string> { "x9CheckView", "31", "32", "33", "34", "35" }
				} }
			};


			// Both tables are complete at this point, so every descriptor can be given its owning
			// standard. Each StaticRecordData in Records gets this instance, whatever its record
			// code.
			foreach(StaticRecordData r in Records.Values)
			{
			  r.Standard = this;
			}

			// Object descriptors are stamped the same way, including x9CheckView, x9ForwardItem
			// and x9ReturnItem, which have no delegates. UnsupportedRecords is not walked, because
			// its values are Standard objects rather than descriptors.
			foreach (StaticObjectData o in Objects.Values)
			{
			  o.Standard = this;
			}



			// The array length is fixed at 48, and the initializer lists exactly 48 rules. C#
			// rejects a mismatch at compile time, so adding or removing a rule means changing this
			// number. Each rule gives an Expression and the Target it reports against, most give a
			// Code, and some add Args text. The image length rules accept 1 through 200,000,
			// although the 7-digit length field 13329 could hold up to 9,999,999.
			RuleDescription[] rules = new RuleDescription[48]
			  { new RuleDescription
			  { Expression = "Record10.CollectionTypeIndicator is same in file"
			  , Target     = "Record10.CollectionTypeIndicator"
			  , Code       = ampCode.CollectionTypeMustMatch
			  }
			  , new RuleDescription
			  { Expression = "Record10.CashLetterRecordTypeIndicator != 'n'"
			  , Target     = "Record20.RecordType"
			  , Code       = ampCode.RecordNotValidForRecordType
			  , Args       = "Record10.CashLetterRecordTypeIndicator"
			  }
			  , new RuleDescription
			  { Expression = "Record20.CollectionTypeIndicator == Record10.CollectionTypeIndicator"
			  , Target     = "Record20.CollectionTypeIndicator"
			  , Code       = ampCode.ValueDoesNotMatchCashLetter
			  , Args       = "Record10.CollectionTypeIndicator"
			  }
			  , new RuleDescription
			  { Expression = "Record20.DestinationRoutingNumber == Record10.DestinationRoutingNumber"
			  , Target     = "Record20.DestinationRoutingNumber"
			  , Code       = ampCode.ValueDoesNotMatchCashLetter
			  , Args       = "Record10.DestinationRoutingNumber"
			  }
			  , new RuleDescription
			  { Expression = "Record20.ECEInstitutionRoutingNumber == Record10.ECEInstitutionRoutingNumber"
			  , Target     = "Record20.ECEInstitutionRoutingNumber"
			  , Code       = ampCode.ValueDoesNotMatchCashLetter
			  , Args       = "Record10.ECEInstitutionRoutingNumber"
			  }
			  , new RuleDescription
			  { Expression = "(Record10.FedWorkType != 'z' && Record25.PayorBankRoutingNumber is routing_number) || (Record10.FedWorkType == 'z' && Record25.PayorBankRoutingNumber is routing_number)"
			  , Target     = "Record25.PayorBankRoutingNumber"
			  }
			  , new RuleDescription
			  { Expression = "Record10.CollectionTypeIndicator == 1"
			  , Target     = "Record25.RecordType"
			  , Code       = ampCode.RecordNotValidForCollectionType
			  , Args       = "Record10.CollectionTypeIndicator"
			  }
			  , new RuleDescription
			  { Expression = "Record10.CashLetterRecordTypeIndicator != 'n'"
			  , Target     = "Record25.RecordType"
			  , Code       = ampCode.RecordNotValidForRecordType
			  , Args       = "Record10.CashLetterRecordTypeIndicator"
			  }
			  , new RuleDescription
			  { Expression = "Record10.CashLetterDocumentationTypeIndicator == 'z' || Record25.DocumentationTypeIndicator == Record10.CashLetterDocumentationTypeIndicator"
			  , Target     = "Record25.DocumentationTypeIndicator"
			  , Code       = ampCode.ValueDoesNotMatchCashLetter
			  , Args       = "Record10.CashLetterDocumentationTypeIndicator"
			  }
			  , new RuleDescription
			  { Expression = "Record25.ExternalProcessingCode != 4 || Record26.TruncationIndicator == 'n'"
			  , Target     = "Record26.TruncationIndicator"
			  , Code       = ampCode.TruncationIndicatorNotN
			  }
			  , new RuleDescription
			  { Expression = "Record25.ExternalProcessingCode == 4 || item.TruncatorCount <= 1"
			  , Target     = "Record26.TruncationIndicator"
			  , Code       = ampCode.TruncationIndicatorOnlyOneY
			  }
			  , new RuleDescription
			  { Expression = "Record25.ExternalProcessingCode == 4 || item.TruncatorCount != 0"
			  , Target     = "Record26.TruncationIndicator"
			  , Code       = ampCode.TruncationIndicatorMissingY
			  }
			  , new RuleDescription
			  { Expression = "Record25.ExternalProcessingCode != 4 || Record28.TruncationIndicator == 'n'"
			  , Target     = "Record28.TruncationIndicator"
			  , Code       = ampCode.TruncationIndicatorNotN
			  }
			  , new RuleDescription
			  { Expression = "Record25.ExternalProcessingCode == 4 || item.TruncatorCount <= 1"
			  , Target     = "Record28.TruncationIndicator"
			  , Code       = ampCode.TruncationIndicatorOnlyOneY
			  }
			  , new RuleDescription
			  { Expression = "Record25.ExternalProcessingCode == 4 || item.TruncatorCount != 0"
			  , Target     = "Record28.TruncationIndicator"
			  , Code       = ampCode.TruncationIndicatorMissingY
			  }
			  , new RuleDescription
			  { Expression = "(Record10.ReturnsIndicator != 'r' && Record10.ReturnsIndicator != ' ') || Record28.ReturnReason in { 'a-u', 'w-z', '3-6', ' ' }"
			  , Target     = "Record28.ReturnReason"
			  , Code       = ampCode.ValueDoesNotConform
			  , Args       = "A - U, W - Z, 3 - 6 or blank"
			  }
			  , new RuleDescription
			  { Expression = "Record10.ReturnsIndicator != 'e' || Record28.ReturnReason in { 'i', 'q', 't-v', 'y', '1-6', ' ' }"
			  , Target     = "Record28.ReturnReason"
			  , Code       = ampCode.ValueDoesNotConform
			  , Args       = "I, Q, T - V, Y, 1 - 6 or blank"
			  }
			  , new RuleDescription
			  { Expression = "Record10.CollectionTypeIndicator == 3"
			  , Target     = "Record31.RecordType"
			  , Code       = ampCode.RecordNotValidForCollectionType
			  , Args       = "Record10.CollectionTypeIndicator"
			  }
			  , new RuleDescription
			  { Expression = "Record10.CashLetterRecordTypeIndicator != 'n'"
			  , Target     = "Record31.RecordType"
			  , Code       = ampCode.RecordNotValidForRecordType
			  , Args       = "Record10.CashLetterRecordTypeIndicator"
			  }
			  , new RuleDescription
			  { Expression = "(Record10.ReturnsIndicator != 'r' && Record10.ReturnsIndicator != ' ') || Record31.ReturnReason in { 'a-u', 'w-z', '3-6' }"
			  , Target     = "Record31.ReturnReason"
			  , Code       = ampCode.ValueDoesNotConform
			  , Args       = "A - U, W - Z or 3 - 6"
			  }
			  , new RuleDescription
			  { Expression = "Record10.ReturnsIndicator != 'e' || Record31.ReturnReason in { 'i', 'q', 't-v', 'y', '1-6' }"
			  , Target     = "Record31.ReturnReason"
			  , Code       = ampCode.ValueDoesNotConform
			  , Args       = "I, Q, T - V, Y or 1 - 6"
			  }
			  , new RuleDescription
			  { Expression = "Record10.CashLetterDocumentationTypeIndicator != 'z' || Record31.DocumentationType in { 'c', 'g', 'k', 'l' }"
			  , Target     = "Record31.DocumentationType"
			  , Code       = ampCode.ValueDoesNotConform
			  , Args       = "C, G, K or L"
			  }
			  , new RuleDescription
			  { Expression = "Record10.CashLetterDocumentationTypeIndicator == 'z' || Record31.DocumentationType == Record10.CashLetterDocumentationTypeIndicator"
			  , Target     = "Record31.DocumentationType"
			  , Code       = ampCode.ValueDoesNotMatchCashLetter
			  , Args       = "Record10.CashLetterDocumentationTypeIndicator"
			  }
			  , new RuleDescription
			  { Expression = "(Record10.FedWorkType != 'z' && Record32.RoutingNumber is routing_number) || (Record10.FedWorkType == 'z' && Record32.RoutingNumber is routing_number)"
			  , Target     = "Record32.RoutingNumber"
			  }
			  , new RuleDescription
			  { Expression = "Record31.ExternalProcessingCode != 4 || Record32.TruncationIndicator == 'n'"
			  , Target     = "Record32.TruncationIndicator"
			  , Code       = ampCode.TruncationIndicatorNotN
			  }
			  , new RuleDescription
			  { Expression = "Record31.ExternalProcessingCode == 4 || item.TruncatorCount <= 1"
			  , Target     = "Record32.TruncationIndicator"
			  , Code       = ampCode.TruncationIndicatorOnlyOneY
			  }
			  , new RuleDescription
			  { Expression = "Record31.ExternalProcessingCode == 4 || item.TruncatorCount != 0"
			  , Target     = "Record32.TruncationIndicator"
			  , Code       = ampCode.TruncationIndicatorMissingY
			  }
			  ,  new RuleDescription
			  { Expression = "Record31.ExternalProcessingCode != 4 || Record35.TruncationIndicator == 'n'"
			  , Target     = "Record35.TruncationIndicator"
			  , Code       = ampCode.TruncationIndicatorNotN
			  }
			  , new RuleDescription
			  { Expression = "Record31.ExternalProcessingCode == 4 || item.TruncatorCount <= 1"
			  , Target     = "Record35.TruncationIndicator"
			  , Code       = ampCode.TruncationIndicatorOnlyOneY
			  }
			  , new RuleDescription
			  { Expression = "Record31.ExternalProcessingCode == 4 || item.TruncatorCount != 0"
			  , Target     = "Record35.TruncationIndicator"
			  , Code       = ampCode.TruncationIndicatorMissingY
			  }
			  , new RuleDescription
			  { Expression = "(Record10.ReturnsIndicator != 'r' && Record10.ReturnsIndicator != ' ') || Record35.ReturnReason in { 'a-u', 'w-z', '3-6', ' ' }"
			  , Target     = "Record35.ReturnReason"
			  , Code       = ampCode.ValueDoesNotConform
			  , Args       = "A - U, W - Z, 3 - 6 or blank"
			  }
			  , new RuleDescription
			  { Expression = "Record10.ReturnsIndicator != 'e' || Record35.ReturnReason in { 'i', 'q', 't-v', 'y', '1-6', ' ' }"
			  , Target     = "Record35.ReturnReason"
			  , Code       = ampCode.ValueDoesNotConform
			  , Args       = "I, Q, T - V, Y, 1 - 6 or blank"
			  }
			  , new RuleDescription
			  { Expression = "item.DocumentationType == 'g'"
			  , Target     = "Record50.RecordType"
			  , Code       = ampCode.RecordNotValidForDocumentationType
			  , Args       = "item.DocumentationType"
			  }
			  , new RuleDescription
			  { Expression = "Record10.CashLetterRecordTypeIndicator in { 'i', 'f'}"
			  , Target     = "Record50.RecordType"
			  , Code       = ampCode.RecordNotValidForRecordType
			  , Args       = "Record10.CashLetterRecordTypeIndicator"
			  }
			  , new RuleDescription
			  { Expression = "Record50.ImageIndicator == 0 || Record50.DigitalSignatureIndicator is not blank"
			  , Target     = "Record50.DigitalSignatureIndicator"
			  , Code       = ampCode.ValueMustBePresentWithImageIndicator
			  , Args       = "Record50.ImageIndicator"
			  }
			  , new RuleDescription
			  { Expression = "Record50.DigitalSignatureIndicator != 1 || Record50.KeySize is not blank"
			  , Target     = "Record50.KeySize"
			  , Code       = ampCode.FieldUseDigitalSignatureIndicator
			  }
			  , new RuleDescription
			  { Expression = "Record50.DigitalSignatureIndicator != 1 || Record50.StartOfProtectedData is not blank"
			  , Target     = "Record50.StartOfProtectedData"
			  , Code       = ampCode.FieldUseDigitalSignatureIndicator
			  }
			  , new RuleDescription
			  { Expression = "Record50.StartOfProtectedData < Record52.ImageDataLength"
			  , Target     = "Record50.StartOfProtectedData"
			  , Code       = ampCode.StartOfProtectedDataTooBig
			  , Args       = "Record52.ImageDataLength"
			  }
			  , new RuleDescription
			  { Expression = "Record50.DigitalSignatureIndicator != 1 || Record50.LengthOfProtectedData is not blank"
			  , Target     = "Record50.LengthOfProtectedData"
			  , Code       = ampCode.FieldUseDigitalSignatureIndicator
			  }
			  , new RuleDescription
			  { Expression = "Record50.StartOfProtectedData + Record50.LengthOfProtectedData <= Record52.ImageDataLength"
			  , Target     = "Record50.LengthOfProtectedData"
			  , Code       = ampCode.ProtectedDataOverrun
			  , Args       = "Record52.ImageDataLength"
			  }
			  , new RuleDescription
			  { Expression = "Record50.ViewSideIndicator.index in item != 1 || Record50.ViewSideIndicator == 0"
			  , Target     = "Record50.ViewSideIndicator"
			  , Code       = ampCode.ImageOrder
			  }
			  , new RuleDescription
			  { Expression = "Record50.ViewSideIndicator.index in item != 2 || Record50.ViewSideIndicator == 1"
			  , Target     = "Record50.ViewSideIndicator"
			  , Code       = ampCode.ImageOrder
			  }
			  , new RuleDescription
			  { Expression = "Record50.ViewSideIndicator.count in item >= 2"
			  , Target     = "Record50.ViewSideIndicator"
			  , Code       = ampCode.MissingImage
			  }
			  , new RuleDescription
			  { Expression = "item.DocumentationType == 'g'"
			  , Target     = "Record52.RecordType"
			  , Code       = ampCode.RecordNotValidForDocumentationType
			  , Args       = "item.DocumentationType"
			  }
			  , new RuleDescription
			  { Expression = "Record10.CashLetterRecordTypeIndicator in { 'i', 'f'}"
			  , Target     = "Record52.RecordType"
			  , Code       = ampCode.RecordNotValidForRecordType
			  , Args       = "Record10.CashLetterRecordTypeIndicator"
			  }
			  , new RuleDescription
			  { Expression = "Record52.ImageData is conformant"
			  , Target     = "Record52.ImageData"
			  , Code       = ampCode.ImageDoesNotConform
			  }
			  , new RuleDescription
			  { Expression = "Record52.ImageDataLength > 0"
			  , Target     = "Record52.ImageDataLength"
			  , Code       = ampCode.ImageDataSizeZero
			  }
			  , new RuleDescription
			  { Expression = "Record52.ImageDataLength <= 200000"
			  , Target     = "Record52.ImageDataLength"
			  , Code       = ampCode.OverLimit
			  , Args       = "200,000"
			  }
			  };

			// IsLoaded is already true when Compile runs, so it stays true even if Compile throws.
			// Anything that reads IsLoaded during compilation sees the tables as loaded.
			IsLoaded = true;
			// Compile receives this instance, with Records and Objects filled, and the rule array
			// whose text names record fields such as Record50.StartOfProtectedData. For example, a
			// start of 1,000 and a length of 500 give 1,500, which meets the overrun rule against
			// an image length of 1,500 but not against 1,400. The start alone must also be below
			// the image length.
			RuleEngine.Compile(this, rules);
		}
	}
}
