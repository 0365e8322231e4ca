/*
 * Builds the catalog for one check-exchange standard when Load runs: field layouts for each
 * supported record type, a map of record codes handed to other standards, the container hierarchy
 * with its running-total callbacks, and a list of cross-record validation rules. The container
 * entries say which object or record code may sit under which. Their OnAdd, OnDelete and OnModify
 * delegates keep calculated counts and amounts on bundles, cash letters and the file in step as
 * items are added, removed or edited. The integer field keys switched on in OnModify are the same
 * keys declared in the record tables, so the two must stay in agreement. Load fills every table
 * first, then sets IsLoaded and hands the rule list to RuleEngine.Compile.
 */
using System;
using System.Drawing;
using System.IO;
using x9View;
using x9View.Fields;
using Fields = x9View.Fields;
using Validation_Rules = x9View.Validation_Rules;
using FieldEntry = System.Collections.Generic.KeyValuePair<int, x9View.Field>;
using FieldList = System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<int, x9View.Field>>;

namespace Specification
{
    internal partial class UCD_Endpoint : x9View.Standard
    {
        /// <summary>
        /// Runs in a fixed order: base setup, record field tables, unsupported record codes,
        /// container objects, then rule compilation. Every StaticRecordData, StaticObjectData and
        /// RuleDescription is created fresh inside this method. Calling Load a second time
        /// therefore builds a separate set of descriptors, links them to this instance again and
        /// compiles the rules again; nothing from an earlier call is reused.
        /// </summary>
        protected override void Load()
        {
            // The base class runs first. Records, UnsupportedRecords and Objects are then each
            // assigned a brand-new dictionary below, so anything base.Load put in those three
            // properties is replaced wholesale, not merged with these entries.
            base.Load();

            // Maps each two-character record code to its layout. The key and RecordNumber agree in
            // every entry, and each field key's high byte is the record number, so 0x1906 is field
            // 0x06 of record 0x19, which is 25. FieldList is a List rather than a dictionary, so
            // duplicate keys are allowed. Records 27 and 34 use this to declare 0x1b03/0x1b04 and
            // 0x2203/0x2204 twice, with UseField choosing one of each pair by
            // VariableSizeRecordIndicator. List position need not follow key order: record 10
            // lists 0x0a0f before 0x0a0d.
            Records = new System.Collections.Generic.Dictionary<string, StaticRecordData>()
            {
                {
                    "01",
                    new StaticRecordData () {
                        RecordNumber = 1,
                        RecordValidation = ValidationCriteria.Required,
                        Type = typeof(Record01),
                        ValidParents = new System.Collections.Generic.List<string> () { "x9File" },
                        FieldDescriptors = new FieldList ()
                        {
                            new FieldEntry (0x0100, new Field () { Label="Record Type", ValidationCriteria=ValidationCriteria.Required, DataType=Numeric, DataLength=2 }),
                            new FieldEntry (0x0101, new Fields.Number () { Label="Standard Level", Default="03", ValidationCriteria=ValidationCriteria.Required, Validator=IsValid_Version, DataType=Numeric, DataLength=2 }),
                            new FieldEntry (0x0102, new Field () { Label="Test File Indicator", Default="P", ValidationCriteria=ValidationCriteria.Required, Validator=IsValid_TestFileIndicator, DataType=Alpha, DataLength=1 }),
                            new FieldEntry (0x0103, new Fields.RoutingNumber () { Label="Immediate Destination Routing Number", ValidationCriteria=ValidationCriteria.Required, Style=Fields.RoutingNumberStyle.TTTTAAAAC, RangeCode=ampCode.BadRange, DataType=Numeric, DataLength=9 }),
                            new FieldEntry (0x0104, new Fields.RoutingNumber () { Label="Immediate Origin Routing Number", ValidationCriteria=ValidationCriteria.Required, Style=Fields.RoutingNumberStyle.TTTTAAAAC, RangeCode=ampCode.BadRange, DataType=Numeric, DataLength=9 }),
                            new FieldEntry (0x0105, new Fields.Date () { Label="File Creation Date", ValidationCriteria=ValidationCriteria.Required, DataType=Numeric, DataLength=8 }),
                            new FieldEntry (0x0106, new Fields.Time () { Label="File Creation Time", ValidationCriteria=ValidationCriteria.Required, DataType=Numeric, DataLength=4 }),
                            new FieldEntry (0x0107, new Field () { Label="Resend Indicator", Default="N", ValidationCriteria=ValidationCriteria.Required, Validator=Standard.IsValid_N, DataType=Alpha, DataLength=1 }),
                            new FieldEntry (0x0108, new Field () { Label="Immediate Destination Name", ValidationCriteria=ValidationCriteria.None, DataType=AlphaNumeric, DataLength=18 }),
                            new FieldEntry (0x0109, new Field () { Label="Immediate Origin Name", ValidationCriteria=ValidationCriteria.None, DataType=AlphaNumericSpecial, DataLength=18 }),
                            new FieldEntry (0x010a, new Field () { Label="File ID Modifier", ValidationCriteria=ValidationCriteria.RequiredIfPresent, Validator=IsValid_FileIDModifier, DataType=AlphaNumeric, DataLength=1 }),
                            new FieldEntry (0x010b, new Field () { Label="Country Code", ValidationCriteria=ValidationCriteria.None, DataType=Alpha, DataLength=2 }),
                            new FieldEntry (0x010c, new Field () { Label="User Field", ValidationCriteria=ValidationCriteria.None, DataType=AlphaNumericSpecial, DataLength=4 }),
                            new FieldEntry (0x010d, new Field () { Label="Companion Document Version Indicator", ValidationCriteria=ValidationCriteria.None, DataType=AlphaNumeric, DataLength=1 }),
                        }
                    }
                },

                {
                    "10",
                    new StaticRecordData () {
                        RecordNumber = 10,
                        RecordValidation = ValidationCriteria.Required,
                        Type = typeof(Record10),
                        ValidParents = new System.Collections.Generic.List<string> () { "x9CashLetter" },
                        FieldDescriptors = new FieldList ()
                        {
                            new FieldEntry (0x0a00, new Field () { Label="Record Type", ValidationCriteria=ValidationCriteria.Required, DataType=Numeric, DataLength=2 }),
                            new FieldEntry (0x0a01, new Fields.Number () { Label="Collection Type Indicator", ValidationCriteria=ValidationCriteria.Required, Validator=IsValid_CollectionType, DataType=Numeric, DataLength=2 }),
                            new FieldEntry (0x0a02, new Fields.RoutingNumber () { Label="Destination Routing Number", ValidationCriteria=ValidationCriteria.Required, Style=Fields.RoutingNumberStyle.TTTTAAAAC, RangeCode=ampCode.BadRange, DataType=Numeric, DataLength=9 }),
                            new FieldEntry (0x0a03, new Fields.RoutingNumber () { Label="ECE Institution Routing Number", ValidationCriteria=ValidationCriteria.Required, Style=Fields.RoutingNumberStyle.TTTTAAAAC, RangeCode=ampCode.BadRange, DataType=Numeric, DataLength=9 }),
                            new FieldEntry (0x0a04, new Fields.Date () { Label="Cash Letter Business Date", ValidationCriteria=ValidationCriteria.Required, DaysAfter=5, DaysPrior=21, DataType=Numeric, DataLength=8 }),
                            new FieldEntry (0x0a05, new Fields.Date () { Label="Cash Letter Creation Date", ValidationCriteria=ValidationCriteria.Required, DaysAfter=5, DaysPrior=21, DataType=Numeric, DataLength=8 }),
                            new FieldEntry (0x0a06, new Fields.Time () { Label="Cash Letter Creation Time", ValidationCriteria=ValidationCriteria.Required, DataType=Numeric, DataLength=4 }),
                            new FieldEntry (0x0a07, new Field () { Label="Cash Letter Record Type Indicator", ValidationCriteria=ValidationCriteria.Required, Validator=IsValid_CashLetterRecordType, DataType=Alpha, DataLength=1 }),
                            new FieldEntry (0x0a08, new Field () { Label="Cash Letter Documentation Type Indicator", ValidationCriteria=ValidationCriteria.Required, Validator=IsValid_CashLetterDocumentationType, DataType=AlphaNumeric, DataLength=1 }),
                            new FieldEntry (0x0a09, new Field () { Label="Cash Letter ID", ValidationCriteria=ValidationCriteria.Required, DataType=AlphaNumeric, DataLength=8 }),
                            new FieldEntry (0x0a0a, new Field () { Label="Originator Contact Name", ValidationCriteria=ValidationCriteria.None, DataType=AlphaNumericSpecial, DataLength=14 }),
                            new FieldEntry (0x0a0b, new Field () { Label="Originator Contact Phone Number", ValidationCriteria=ValidationCriteria.None, DataType=Numeric, DataLength=10 }),
                            new FieldEntry (0x0a0c, new Field () { Label="Fed Work Type", ValidationCriteria=ValidationCriteria.None, DataType=AlphaNumeric, DataLength=1 }),
                            new FieldEntry (0x0a0f, new Field () { Label="Returns Indicator", ValidationCriteria=ValidationCriteria.RequiredIfPresent, DataType=Alpha, DataLength=1 }),
                            new FieldEntry (0x0a0d, new Field () { Label="User Field", ValidationCriteria=ValidationCriteria.None, DataType=AlphaNumericSpecial, DataLength=1 }),
                            new FieldEntry (0x0a0e, new ReservedField () { Label="Reserved", ValidationCriteria=ValidationCriteria.None, DataType=Blank, DataLength=1 }),
                        }
                    }
                },

                {
                    "20",
                    new StaticRecordData () {
                        RecordNumber = 20,
                        RecordValidation = ValidationCriteria.Required,
                        Type = typeof(Record20),
                        ValidParents = new System.Collections.Generic.List<string> () { "x9Bundle" },
                        FieldDescriptors = new FieldList ()
                        {
                            new FieldEntry (0x1400, new Field () { Label="Record Type", ValidationCriteria=ValidationCriteria.Required, DataType=Numeric, DataLength=2 }),
                            new FieldEntry (0x1401, new Fields.Number () { Label="Collection Type Indicator", Default="01", ValidationCriteria=ValidationCriteria.Required, Validator=IsValid_CollectionType, DataType=Numeric, DataLength=2 }),
                            new FieldEntry (0x1402, new Fields.RoutingNumber () { Label="Destination Routing Number", ValidationCriteria=ValidationCriteria.Required, Style=Fields.RoutingNumberStyle.TTTTAAAAC, RangeCode=ampCode.BadRange, DataType=Numeric, DataLength=9 }),
                            new FieldEntry (0x1403, new Fields.RoutingNumber () { Label="ECE Institution Routing Number", ValidationCriteria=ValidationCriteria.Required, Style=Fields.RoutingNumberStyle.TTTTAAAAC, RangeCode=ampCode.BadRange, DataType=Numeric, DataLength=9 }),
                            new FieldEntry (0x1404, new Fields.Date () { Label="Bundle Business Date", ValidationCriteria=ValidationCriteria.Required, DaysAfter=5, DaysPrior=21, DataType=Numeric, DataLength=8 }),
                            new FieldEntry (0x1405, new Fields.Date () { Label="Bundle Creation Date", ValidationCriteria=ValidationCriteria.Required, DaysAfter=5, DaysPrior=21, DataType=Numeric, DataLength=8 }),
                            new FieldEntry (0x1406, new Field () { Label="Bundle ID", ValidationCriteria=ValidationCriteria.None, DataType=AlphaNumeric, DataLength=10 }),
                            new FieldEntry (0x1407, new Fields.Number () { Label="Bundle Sequence Number", ValidationCriteria=ValidationCriteria.RequiredIfPresent, DataType=NumericBlank, DataLength=4 }),
                            new FieldEntry (0x1408, new Field () { Label="Cycle Number", ValidationCriteria=ValidationCriteria.None, DataType=AlphaNumeric, DataLength=2  }),
                            new FieldEntry (0x1409, new Fields.RoutingNumber () { Label="Reserved", ValidationCriteria=ValidationCriteria.None, DataType=Blank, DataLength=9  }),
                            new FieldEntry (0x140b, new Field () { Label="User Field", ValidationCriteria=ValidationCriteria.None, DataType=AlphaNumericSpecial, DataLength=5 }),
                            new FieldEntry (0x140c, new ReservedField () { Label="Reserved", ValidationCriteria=ValidationCriteria.None, DataType=Blank, DataLength=12 }),
                        }
                    }
                },

                {
                    "25",
                    new StaticRecordData () {
                        RecordNumber = 25,
                        RecordValidation = ValidationCriteria.Required,
                        Type = typeof(Record25),
                        ValidParents = new System.Collections.Generic.List<string> () { "x9ForwardItem" },
                        FieldDescriptors = new FieldList ()
                        {
                            new FieldEntry (0x1900, new Field () { Label="Record Type", ValidationCriteria=ValidationCriteria.Required, DataType=Numeric, DataLength=2 }),
                            new FieldEntry (0x1901, new Field () { Label="Auxiliary On-Us", ValidationCriteria=ValidationCriteria.RequiredIfPresent, DataType=NumericBlankSpecialMICRDash, DataLength=15 }),
                            new FieldEntry (0x1902, new Fields.Number () { Label="External Processing Code", ValidationCriteria=ValidationCriteria.RequiredIfPresent, Validator=IsValid_ExternalProcessingCode, DataType=NumericSpecial, DataLength=1 }),
                            new FieldEntry (0x1903, new Fields.RoutingNumber () { Label="Payor Bank Routing Number", ValidationCriteria=ValidationCriteria.Required, Style=Fields.RoutingNumberStyle.TTTTAAAAC, CheckDigitField=0x1904, RangeCode=ampCode.BadRange, BelongsToItem=true, DataType=Numeric, DataLength=8 }),
                            new FieldEntry (0x1904, new Fields.Number () { Label="Payor Bank Routing Number Check Digit", ValidationCriteria=ValidationCriteria.Required, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x1905, new Field () { Label="On-Us", ValidationCriteria=ValidationCriteria.RequiredIfPresent, DataType=NumericBlankSpecialMICROnUs, DataLength=20 }),
                            new FieldEntry (0x1906, new Fields.Amount () { Label="Item Amount", ValidationCriteria=ValidationCriteria.Required, DataType=Numeric, DataLength=10 }),
                            new FieldEntry (0x1907, new Field () { Label="ECE Institution Item Sequence Number", JustificationFieldType=JustificationFieldType.ItemSequenceNumber, ValidationCriteria=ValidationCriteria.Required, DataType=NumericBlank, DataLength=15 }),
                            new FieldEntry (0x1908, new Field () { Label="Documentation Type Indicator", ValidationCriteria=ValidationCriteria.Required, Validator=IsValid_DocumentationType, DataType=AlphaNumeric, DataLength=1 }),
                            new FieldEntry (0x1909, new Field () { Label="Return Acceptance Indicator", ValidationCriteria=ValidationCriteria.None, DataType=AlphaNumeric, DataLength=1 }),
                            new FieldEntry (0x190A, new Fields.Number () { Label="MICR Valid Indicator", ValidationCriteria=ValidationCriteria.None, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x190B, new Field () { Label="BOFD Indicator", ValidationCriteria=ValidationCriteria.None, DataType=Alpha, DataLength=1 }),
                            new FieldEntry (0x190C, new Fields.Number () { Label="Check Detail Record Addendum Count", ValidationCriteria=ValidationCriteria.Required, Code=ampCode.AddendumCountMismatch, DataType=Numeric, DataLength=2 }),
                            new FieldEntry (0x190D, new Field () { Label="Correction Indicator", ValidationCriteria=ValidationCriteria.None, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x190E, new Field () { Label="Archive Type Indicator", ValidationCriteria=ValidationCriteria.None, DataType=AlphaNumeric, DataLength=1 }),
                        }
                    }
                },

                {
                    "26",
                    new StaticRecordData () {
                        RecordNumber = 26,
                        RecordValidation = ValidationCriteria.Required,
                        Type = typeof(Record26),
                        ValidParents = new System.Collections.Generic.List<string> () { "x9ForwardItem" },
                        FieldDescriptors = new FieldList ()
                        {
                            new FieldEntry (0x1a00, new Field () { Label="Record Type", ValidationCriteria=ValidationCriteria.Required, DataType=Numeric, DataLength=2 }),

                            new FieldEntry (0x1a01, new Fields.Number () { Label="Check Detail Addendum A Record Number", ValidationCriteria=ValidationCriteria.Required, Code=ampCode.SequenceNumberNotSequential, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x1a02, new Fields.RoutingNumber () { Label="Return Location Routing Number", ValidationCriteria=ValidationCriteria.Required, Style=Fields.RoutingNumberStyle.TTTTAAAAC, RangeCode=ampCode.BadRange, BelongsToItem=true, DataType=Numeric, DataLength=9 }),
                            new FieldEntry (0x1a03, new Fields.Date () { Label="BOFD / Endorsement Business Date", ValidationCriteria=ValidationCriteria.Required, DaysAfter=5, DaysPrior=21, DataType=Numeric, DataLength=8 }),
                            new FieldEntry (0x1a04, new Field () { Label="BOFD Item Sequence Number", ValidationCriteria=ValidationCriteria.RequiredIfPresent, JustificationFieldType=JustificationFieldType.ItemSequenceNumber, DataType=NumericBlank, DataLength=15 }),
                            new FieldEntry (0x1a05, new Field () { Label="Deposit Account Number at BOFD", ValidationCriteria=ValidationCriteria.None, JustificationFieldType=JustificationFieldType.DepositAccountNumber, DataType=AlphaNumericSpecial, DataLength=18 }),
                            new FieldEntry (0x1a06, new Field () { Label="BOFD Deposit Branch", ValidationCriteria=ValidationCriteria.None, DataType=AlphaNumericSpecial, DataLength=5 }),
                            new FieldEntry (0x1a07, new Field () { Label="Payee Name", ValidationCriteria=ValidationCriteria.None, DataType=AlphaNumericSpecial, DataLength=15 }),
                            new FieldEntry (0x1a08, new Field () { Label="Truncation Indicator", Default="N", ValidationCriteria=ValidationCriteria.Required, Validator=Standard.IsValid_YN, DataType=Alpha, DataLength=1 }),
                            new FieldEntry (0x1a09, new Field () { Label="BOFD Conversion Indicator", ValidationCriteria=ValidationCriteria.None, DataType=AlphaNumeric, DataLength=1 }),
                            new FieldEntry (0x1a0a, new Field () { Label="BOFD Correction Indicator", ValidationCriteria=ValidationCriteria.None, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x1a0c, new Field () { Label="User Field", ValidationCriteria=ValidationCriteria.None, DataType=AlphaNumericSpecial, DataLength=1 }),
                            new FieldEntry (0x1a0d, new ReservedField () { Label="Reserved", ValidationCriteria=ValidationCriteria.None, DataType=Blank, DataLength=3 }),
                        }
                    }
                },

                {
                    "27",
                    new StaticRecordData () {
                        RecordNumber = 27,
                        RecordValidation = ValidationCriteria.Required,
                        Type = typeof(Record27),
                        ValidParents = new System.Collections.Generic.List<string> () { "x9ForwardItem" },
                        FieldDescriptors = new FieldList ()
                        {
                            new FieldEntry (0x1b00, new Field () { Label="Record Type", ValidationCriteria=ValidationCriteria.Required, DataType=Numeric, DataLength=2 }),
                            new FieldEntry (0x1b01, new Fields.Number () { Label="Variable Size Record Indicator", Default="0", ValidationCriteria=ValidationCriteria.Required, Validator=Standard.IsValid_0to1, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x1b02, new Field () { Label="Microfilm Archive Sequence Number", ValidationCriteria=ValidationCriteria.RequiredIfPresent, DataType=NumericBlank, DataLength=15 }),
                            new FieldEntry (0x1b03, new Fields.Number ()
                                { 
                                    Label="Length Of Image Archive Sequence Number", 
                                    Default="0034", 
                                    ValidationCriteria=ValidationCriteria.Required, 
                                    Validator=Standard.IsValid_0034,
                                    DataType=Numeric, DataLength=4,
                                    UseField = delegate (BaseRecord x) { return ((Record27) x).VariableSizeRecordIndicator == 0; }
                                }
                            ),
                            new FieldEntry (0x1b03, new Fields.Number () 
                                { 
                                    Label="Length Of Image Archive Locator", 
                                    ValidationCriteria=ValidationCriteria.Required, 
                                    DataType=Numeric, DataLength=4,
                                    UseField = delegate (BaseRecord x) { return ((Record27) x).VariableSizeRecordIndicator != 0; }
                                }
                            ),
                            new FieldEntry (0x1b04, new Field ()
                                { 
                                    Label="Image Archive Sequence Number", 
                                    ValidationCriteria=ValidationCriteria.RequiredIfPresent, 
                                    DataType=NumericBlank, DataLength=34,
                                    UseField = delegate (BaseRecord x) { return ((Record27) x).VariableSizeRecordIndicator == 0; }
                                }
                            ),
                            new FieldEntry (0x1b04, new Fields.VariableString ()
                                { 
                                    Label="Image Archive Locator", 
                                    ValidationCriteria=ValidationCriteria.RequiredIfPresent, 
                                    DataType=AlphaNumericSpecial,
                                    IndexOfLengthField=0x1b03,
                                    UseField = delegate (BaseRecord x) { return ((Record27) x).VariableSizeRecordIndicator != 0; }
                                }
                            ),
                            new FieldEntry (0x1b07, new Field () { Label="Description", ValidationCriteria=ValidationCriteria.RequiredIfPresent, DataType=AlphaNumericSpecial, DataLength=15 }),
                            new FieldEntry (0x1b05, new Field () { Label="User Field", ValidationCriteria=ValidationCriteria.RequiredIfPresent, DataType=AlphaNumericSpecial, DataLength=4 }),
                            new FieldEntry (0x1b06, new ReservedField () { Label="Reserved", ValidationCriteria=ValidationCriteria.Required, DataType=Blank, DataLength=5 }),
                        }
                    }
                },

                {
                    "28",
                    new StaticRecordData () {
                        RecordNumber = 28,
                        RecordValidation = ValidationCriteria.Required,
                        Type = typeof(Record28),
                        ValidParents = new System.Collections.Generic.List<string> () { "x9ForwardItem" },
                        FieldDescriptors = new FieldList ()
                        {
                            new FieldEntry (0x1c00, new Field () { Label="Record Type", ValidationCriteria=ValidationCriteria.Required, DataType=Numeric, DataLength=2 }),
                            new FieldEntry (0x1c01, new Fields.Number () { Label="Check Detail Addendum C Record Number", ValidationCriteria=ValidationCriteria.Required, Code=ampCode.SequenceNumberNotSequential, DataType=Numeric, DataLength=2 }),
                            new FieldEntry (0x1c02, new Fields.RoutingNumber () { Label="Endorsing Bank Routing Number", ValidationCriteria=ValidationCriteria.Required, Style=Fields.RoutingNumberStyle.TTTTAAAAC, RangeCode=ampCode.BadRange, BelongsToItem=true, DataType=Numeric, DataLength=9 }),
                            new FieldEntry (0x1c03, new Fields.Date () { Label="Endorsing Bank Endorsement Date", ValidationCriteria=ValidationCriteria.Required, DaysAfter=5, DaysPrior=21, DataType=Numeric, DataLength=8 }),
                            new FieldEntry (0x1c04, new Field () { Label="Endorsing Bank Item Sequence Number", ValidationCriteria=ValidationCriteria.Required, JustificationFieldType=JustificationFieldType.ItemSequenceNumber, DataType=NumericBlank, DataLength=15 }),
                            new FieldEntry (0x1c05, new Field () { Label="Truncation Indicator", Default="N", ValidationCriteria=ValidationCriteria.Required, Validator=Standard.IsValid_YN, DataType=Alpha, DataLength=1 }),
                            new FieldEntry (0x1c06, new Field () { Label="Endorsing Bank Conversion Indicator", ValidationCriteria=ValidationCriteria.None, DataType=AlphaNumeric, DataLength=1 }),
                            new FieldEntry (0x1c07, new Field () { Label="Endorsing Bank Correction Indicator", ValidationCriteria=ValidationCriteria.None, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x1c08, new Field () { Label="Return Reason", ValidationCriteria=ValidationCriteria.RequiredIfPresent, DataType=AlphaNumeric, DataLength=1 }), 
                            new FieldEntry (0x1c0c, new Field () { Label="User Field", ValidationCriteria=ValidationCriteria.None, DataType=AlphaNumericSpecial, DataLength=19 }),
                            new FieldEntry (0x1c0a, new Field () { Label="Endorsing Bank Identifier", ValidationCriteria=ValidationCriteria.None, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x1c0d, new ReservedField () { Label="Reserved", ValidationCriteria=ValidationCriteria.None, DataType=Blank, DataLength=20 }),
                        }
                    }
                },

                {
                    "31",
                    new StaticRecordData () {
                        RecordNumber = 31,
                        RecordValidation = ValidationCriteria.Required,
                        Type = typeof(Record31),
                        ValidParents = new System.Collections.Generic.List<string> () { "x9ReturnItem" },
                        FieldDescriptors = new FieldList ()
                        {
                            new FieldEntry (0x1f00, new Field () { Label="Record Type", ValidationCriteria=ValidationCriteria.Required, DataType=Numeric, DataLength=2 }),
                            new FieldEntry (0x1f01, new Fields.RoutingNumber () { Label="Payor Bank Routing Number", ValidationCriteria=ValidationCriteria.Required, Style=Fields.RoutingNumberStyle.TTTTAAAAC, CheckDigitField=0x1f02, RangeCode=ampCode.BadRange, BelongsToItem=true, DataType=Numeric, DataLength=8 }),
                            new FieldEntry (0x1f02, new Fields.Number () { Label="Payor Bank Routing Number Check Digit", ValidationCriteria=ValidationCriteria.Required, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x1f03, new Field () { Label="On-Us", ValidationCriteria=ValidationCriteria.RequiredIfPresent, DataType=NumericBlankSpecialMICROnUs, DataLength=20 }),
                            new FieldEntry (0x1f04, new Fields.Amount () { Label="Item Amount", ValidationCriteria=ValidationCriteria.Required, DataType=Numeric, DataLength=10 }),
                            new FieldEntry (0x1f05, new Field () { Label="Return Reason", ValidationCriteria=ValidationCriteria.Required, Validator=IsValid_ReturnReason, DataType=AlphaNumeric, DataLength=1 }),
                            new FieldEntry (0x1f06, new Fields.Number () { Label="Return Record Addendum Count", ValidationCriteria=ValidationCriteria.Required, Code=ampCode.AddendumCountMismatch, DataType=Numeric, DataLength=2 }),
                            new FieldEntry (0x1f07, new Field () { Label="Return Documentation Type Indicator", ValidationCriteria=ValidationCriteria.Required, Validator=IsValid_ReturnDocumentationType, DataType=AlphaNumeric, DataLength=1 }),
                            new FieldEntry (0x1f08, new Fields.Date () { Label="Forward Bundle Date", ValidationCriteria=ValidationCriteria.RequiredIfPresent, DataType=Numeric, DataLength=8 }),
                            new FieldEntry (0x1f09, new Field () { Label="ECE Institution Item Sequence Number", ValidationCriteria=ValidationCriteria.RequiredIfPresent, JustificationFieldType=JustificationFieldType.ItemSequenceNumber, DataType=NumericBlank, DataLength=15 }),
                            new FieldEntry (0x1f0a, new Fields.Number () { Label="External Processing Code", ValidationCriteria=ValidationCriteria.RequiredIfPresent, Validator=IsValid_ExternalProcessingCode, DataType=NumericSpecial, DataLength=1 }),
                            new FieldEntry (0x1f0b, new Fields.Number () { Label="Return Notification Indicator", ValidationCriteria=ValidationCriteria.None, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x1f0c, new Field () { Label="Return Archive Type Indicator", ValidationCriteria=ValidationCriteria.None, DataType=AlphaNumeric, DataLength=1 }),
                            new FieldEntry (0x1f0f, new Fields.Number () { Label="Number Of Times Returned", ValidationCriteria=ValidationCriteria.None, DataType=NumericBlank, DataLength=1 }),
                            new FieldEntry (0x1f0d, new ReservedField () { Label="Reserved", ValidationCriteria=ValidationCriteria.None, DataType=Blank, DataLength=8 }),
                        }
                    }
                },

                {
                    "32",
                    new StaticRecordData () {
                        RecordNumber = 32,
                        RecordValidation = ValidationCriteria.Required,
                        Type = typeof(Record32),
                        ValidParents = new System.Collections.Generic.List<string> () { "x9ReturnItem" },
                        FieldDescriptors = new FieldList ()
                        {
                            new FieldEntry (0x2000, new Field () { Label="Record Type", ValidationCriteria=ValidationCriteria.Required, DataType=Numeric, DataLength=2 }),
                            new FieldEntry (0x2001, new Fields.Number () { Label="Return Addendum A Record Number", ValidationCriteria=ValidationCriteria.Required, Code=ampCode.SequenceNumberNotSequential, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x2002, new Fields.RoutingNumber () { Label="Return Location Routing Number", ValidationCriteria=ValidationCriteria.Required, Style=Fields.RoutingNumberStyle.TTTTAAAAC, RangeCode=ampCode.BadRange, BelongsToItem=true, DataType=Numeric, DataLength=9 }),
                            new FieldEntry (0x2003, new Fields.Date () { Label="BOFD Business (Endorsement) Date", ValidationCriteria=ValidationCriteria.Required, DataType=Numeric, DataLength=8 }),
                            new FieldEntry (0x2004, new Field () { Label="BOFD Item Sequence Number", ValidationCriteria=ValidationCriteria.RequiredIfPresent, JustificationFieldType=JustificationFieldType.ItemSequenceNumber, DataType=NumericBlank, DataLength=15 }),
                            new FieldEntry (0x2005, new Field () { Label="Deposit Account Number at BOFD", ValidationCriteria=ValidationCriteria.None, JustificationFieldType=JustificationFieldType.DepositAccountNumber, DataType=AlphaNumericSpecial, DataLength=18 }),
                            new FieldEntry (0x2006, new Field () { Label="BOFD Deposit Branch", ValidationCriteria=ValidationCriteria.None, DataType=AlphaNumericSpecial, DataLength=5 }),
                            new FieldEntry (0x2007, new Field () { Label="Payee Name", ValidationCriteria=ValidationCriteria.None, DataType=AlphaNumericSpecial, DataLength=15 }),
                            new FieldEntry (0x2008, new Field () { Label="Truncation Indicator", Default="N", ValidationCriteria=ValidationCriteria.Required, Validator=Standard.IsValid_YN, DataType=Alpha, DataLength=1 }),
                            new FieldEntry (0x2009, new Field () { Label="BOFD Conversion Indicator", ValidationCriteria=ValidationCriteria.None, DataType=AlphaNumeric, DataLength=1 }),
                            new FieldEntry (0x200a, new Field () { Label="BOFD Correction Indicator", ValidationCriteria=ValidationCriteria.None, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x200c, new Field () { Label="User Field", ValidationCriteria=ValidationCriteria.None, DataType=AlphaNumericSpecial, DataLength=1 }),
                            new FieldEntry (0x200d, new ReservedField () { Label="Reserved", ValidationCriteria=ValidationCriteria.None, DataType=Blank, DataLength=3 }),
                        }
                    }
                },


                {
                    "33",
                    new StaticRecordData () {
                        RecordNumber = 33,
                        RecordValidation = ValidationCriteria.Required,
                        Type = typeof(Record33),
                        ValidParents = new System.Collections.Generic.List<string> () { "x9ReturnItem" },
                        FieldDescriptors = new FieldList ()
                        {
                            new FieldEntry (0x2100, new Field () { Label="Record Type", ValidationCriteria=ValidationCriteria.Required, DataType=Numeric, DataLength=2 }),
                            new FieldEntry (0x2101, new Field () { Label="Payor Bank Name", ValidationCriteria=ValidationCriteria.None, DataType=AlphaNumericSpecial, DataLength=18 }),
                            new FieldEntry (0x2102, new Field () { Label="Auxiliary On-Us", ValidationCriteria=ValidationCriteria.RequiredIfPresent, DataType=NumericBlankSpecialMICR, DataLength=15 }),
                            new FieldEntry (0x2103, new Field () { Label="Payor Bank Item Sequence Number", ValidationCriteria=ValidationCriteria.None, JustificationFieldType=JustificationFieldType.ItemSequenceNumber, DataType=NumericBlank, DataLength=15 }),
                            new FieldEntry (0x2104, new Fields.Date () { Label="Payor Bank Business Date", ValidationCriteria=ValidationCriteria.None, DataType=Numeric, DataLength=8 }),
                            new FieldEntry (0x2105, new Field () { Label="Payor Account Name", ValidationCriteria=ValidationCriteria.None, DataType=AlphaNumericSpecial, DataLength=22 }),
                        }
                    }
                },

                {
                    "34",
                    new StaticRecordData () {
                        RecordNumber = 34,
                        RecordValidation = ValidationCriteria.Required,
                        Type = typeof(Record34),
                        ValidParents = new System.Collections.Generic.List<string> () { "x9ReturnItem" },
                        FieldDescriptors = new FieldList ()
                        {
                            new FieldEntry (0x2200, new Field () { Label="Record Type", ValidationCriteria=ValidationCriteria.Required, DataType=Numeric, DataLength=2 }),
                            new FieldEntry (0x2201, new Fields.Number () { Label="Variable Size Record Indicator", Default="0", ValidationCriteria=ValidationCriteria.Required, Validator=Standard.IsValid_0to1, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x2202, new Field () { Label="Microfilm Archive Sequence Number", ValidationCriteria=ValidationCriteria.RequiredIfPresent, DataType=NumericBlank, DataLength=15 }),
                            new FieldEntry (0x2203, new Fields.Number ()
                                { 
                                  Label="Length Of Image Archive Sequence Number", 
                                  Default="0034", 
                                  ValidationCriteria=ValidationCriteria.Required, 
                                  Validator=Standard.IsValid_0034,
                                  DataType=Numeric, DataLength=4,
                                  UseField = delegate (BaseRecord x) { return ((Record34) x).VariableSizeRecordIndicator == 0; }
                                }
                            ),
                            new FieldEntry (0x2203, new Fields.Number ()
                                { 
                                    Label="Length Of Image Archive Locator", 
                                    ValidationCriteria=ValidationCriteria.Required, 
                                    DataType=Numeric, DataLength=4,
                                    UseField = delegate (BaseRecord x) { return ((Record34) x).VariableSizeRecordIndicator != 0; }
                                }
                            ),
                            new FieldEntry (0x2204, new Field ()
                                { 
                                    Label="Image Archive Sequence Number", 
                                    ValidationCriteria=ValidationCriteria.RequiredIfPresent, 
                                    DataType=NumericBlank, DataLength=34,
                                    UseField = delegate (BaseRecord x) { return ((Record34) x).VariableSizeRecordIndicator == 0; }
                                }
                            ),
                            new FieldEntry (0x2204, new Fields.VariableString ()
                                { 
                                    Label="Image Archive Locator", 
                                    ValidationCriteria=ValidationCriteria.RequiredIfPresent, 
                                    DataType=AlphaNumericSpecial,
                                    IndexOfLengthField=0x2203,
                                    UseField = delegate (BaseRecord x) { return ((Record34) x).VariableSizeRecordIndicator != 0; }
                                }
                            ),
                            new FieldEntry (0x2207, new Field () { Label="Description", ValidationCriteria=ValidationCriteria.RequiredIfPresent, DataType=AlphaNumericSpecial, DataLength=15 }),
                            new FieldEntry (0x2205, new Field () { Label="User Field", ValidationCriteria=ValidationCriteria.RequiredIfPresent, DataType=AlphaNumericSpecial, DataLength=4 }),
                            new FieldEntry (0x2206, new ReservedField () { Label="Reserved", ValidationCriteria=ValidationCriteria.RequiredIfPresent, DataType=Blank, DataLength=5 }),
                        }
                    }
                },

                {
                    "35",
                    new StaticRecordData () {
                        RecordNumber = 35,
                        RecordValidation = ValidationCriteria.Required,
                        Type = typeof(Record35),
                        ValidParents = new System.Collections.Generic.List<string> () { "x9ReturnItem" },
                        FieldDescriptors = new FieldList ()
                        {
                            new FieldEntry (0x2300, new Field () { Label="Record Type", ValidationCriteria=ValidationCriteria.Required, DataType=Numeric, DataLength=2 }),
                            new FieldEntry (0x2301, new Fields.Number () { Label="Return Addendum D Record Number", ValidationCriteria=ValidationCriteria.Required, Code=ampCode.SequenceNumberNotSequential, DataType=Numeric, DataLength=2 }),
                            new FieldEntry (0x2302, new Fields.RoutingNumber () { Label="Endorsing Bank Routing Number", ValidationCriteria=ValidationCriteria.Required, Style=Fields.RoutingNumberStyle.TTTTAAAAC, RangeCode=ampCode.BadRange, BelongsToItem=true, DataType=Numeric, DataLength=9 }),
                            new FieldEntry (0x2303, new Fields.Date () { Label="Endorsing Bank Endorsement Date", ValidationCriteria=ValidationCriteria.Required, DataType=Numeric, DataLength=8 }),
                            new FieldEntry (0x2304, new Field () { Label="Endorsing Bank Item Sequence Number", ValidationCriteria=ValidationCriteria.Required, JustificationFieldType=JustificationFieldType.ItemSequenceNumber, DataType=NumericBlank, DataLength=15 }),
                            new FieldEntry (0x2305, new Field () { Label="Truncation Indicator", Default="N", ValidationCriteria=ValidationCriteria.Required, Validator=Standard.IsValid_YN, DataType=Alpha, DataLength=1 }),
                            new FieldEntry (0x2306, new Field () { Label="Endorsing Bank Conversion Indicator", ValidationCriteria=ValidationCriteria.None, DataType=AlphaNumeric, DataLength=1 }),
                            new FieldEntry (0x2307, new Field () { Label="Endorsing Bank Correction Indicator", ValidationCriteria=ValidationCriteria.None, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x2308, new Field () { Label="Return Reason", ValidationCriteria=ValidationCriteria.RequiredIfPresent, DataType=AlphaNumeric, DataLength=1 }),
                            new FieldEntry (0x230c, new Field () { Label="User Field", ValidationCriteria=ValidationCriteria.None, DataType=AlphaNumericSpecial, DataLength=19 }),
                            new FieldEntry (0x230a, new Field () { Label="Endorsing Bank Identifier", ValidationCriteria=ValidationCriteria.None, DataType=AlphaNumeric, DataLength=1 }),
                            new FieldEntry (0x230d, new ReservedField () { Label="Reserved", ValidationCriteria=ValidationCriteria.None, DataType=Blank, DataLength=20 }),
                        }
                    }
                },

                {
                    "50",
                    new StaticRecordData () {
                        RecordNumber = 50,
                        RecordValidation = ValidationCriteria.Required,
                        Type = typeof(Record50),
                        ValidParents = new System.Collections.Generic.List<string> () { "x9CheckView" },
                        FieldDescriptors = new FieldList ()
                        {
                            new FieldEntry (0x3200, new Field () { Label="Record Type", ValidationCriteria=ValidationCriteria.Required, DataType=Numeric, DataLength=2 }),
                            new FieldEntry (0x3201, new Fields.Number () { Label="Image Indicator", ValidationCriteria=ValidationCriteria.Required, Validator=Standard.IsValid_0to1, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x3202, new Fields.RoutingNumber () { Label="Image Creator Routing Number", ValidationCriteria=ValidationCriteria.None, DataType=Numeric, DataLength=9 }),
                            new FieldEntry (0x3203, new Fields.Date () { Label="Image Creator Date", ValidationCriteria=ValidationCriteria.None, DataType=Numeric, DataLength=8 }),
                            new FieldEntry (0x3204, new Field () { Label="Image View Format Indicator", ValidationCriteria=ValidationCriteria.RequiredIfPresent, Validator=Standard.IsValid_0, DataType=Numeric, DataLength=2 }),
                            new FieldEntry (0x3205, new Field () { Label="Image View Compression Algorithm Identifier", ValidationCriteria=ValidationCriteria.RequiredIfPresent, Validator=Standard.IsValid_0, DataType=Numeric, DataLength=2 }),
                            new FieldEntry (0x3206, new Fields.Number () { Label="Image View Data Size", ValidationCriteria=ValidationCriteria.None, DataType=Numeric, DataLength=7 }),
                            new FieldEntry (0x3207, new Fields.Number () { Label="View Side Indicator", ValidationCriteria=ValidationCriteria.Required, Validator=Standard.IsValid_0to1, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x3208, new Field () { Label="View Descriptor", ValidationCriteria=ValidationCriteria.Required, Validator=Standard.IsValid_0, DataType=Numeric, DataLength=2 }),
                            new FieldEntry (0x3209, new Fields.Number () { Label="Digital Signature Indicator", ValidationCriteria=ValidationCriteria.None, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x3210, new Fields.Number () { Label="Digital Signature Method", ValidationCriteria=ValidationCriteria.None, DataType=Numeric, DataLength=2 }),
                            new FieldEntry (0x320C, new Field () { Label="Security Key Size", ValidationCriteria=ValidationCriteria.None, DataType=Numeric, DataLength=5 }),
                            new FieldEntry (0x3211, new Fields.Number () { Label="Start Of Protected Data", ValidationCriteria=ValidationCriteria.None, DataType=Numeric, DataLength=7 }),
                            new FieldEntry (0x3212, new Fields.Number () { Label="Length Of Protected Data", ValidationCriteria=ValidationCriteria.None, DataType=Numeric, DataLength=7 }),
                            new FieldEntry (0x3213, new Fields.Number () { Label="Image Recreate Indicator", ValidationCriteria=ValidationCriteria.None, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x3217, new Field () { Label="User Field", ValidationCriteria=ValidationCriteria.None, DataType=AlphaNumericSpecial, DataLength=8 }),
                            new FieldEntry (0x3219, new Field () { Label="Image TIFF Variance Indicator", ValidationCriteria=ValidationCriteria.None, DataType=AlphaNumeric, DataLength=1 }),
                            new FieldEntry (0x321A, new Field () { Label="Override Indicator", ValidationCriteria=ValidationCriteria.None, DataType=AlphaNumeric, DataLength=1 }),
                            new FieldEntry (0x3218, new ReservedField () { Label="Reserved", ValidationCriteria=ValidationCriteria.None, DataType=Blank, DataLength=13 }),
                        }
                    }
                },

                {
                    "52",
                    new StaticRecordData () {
                        RecordNumber = 52,
                        RecordValidation = ValidationCriteria.Required,
                        Type = typeof(Record52),
                        ValidParents = new System.Collections.Generic.List<string> () { "x9CheckView" },
                        FieldDescriptors = new FieldList ()
                        {
                            new FieldEntry (0x3400, new Field () { Label="Record Type", ValidationCriteria=ValidationCriteria.Required, DataType=Numeric, DataLength=2 }),
                            new FieldEntry (0x3401, new Fields.RoutingNumber () { Label="ECE Institution Routing Number", ValidationCriteria=ValidationCriteria.Required, Style=Fields.RoutingNumberStyle.TTTTAAAAC, RangeCode=ampCode.BadRange, BelongsToItem=true, DataType=Numeric, DataLength=9 }),
                            new FieldEntry (0x3402, new Fields.Date () { Label="Bundle Business Date", ValidationCriteria=ValidationCriteria.Required, DataType=Numeric, DataLength=8 }),
                            new FieldEntry (0x3403, new Field () { Label="Cycle Number", ValidationCriteria=ValidationCriteria.None, DataType=AlphaNumeric, DataLength=2 }),
                            new FieldEntry (0x3404, new Field () { Label="ECE Institution Item Sequence Number", ValidationCriteria=ValidationCriteria.Required, JustificationFieldType=JustificationFieldType.ItemSequenceNumber, DataType=NumericBlank, DataLength=15 }),
                            new FieldEntry (0x3405, new Field () { Label="Security Originator Name", ValidationCriteria=ValidationCriteria.None, DataType=AlphaNumericSpecial, DataLength=16 }),
                            new FieldEntry (0x3406, new Field () { Label="Security Authenticator Name", ValidationCriteria=ValidationCriteria.None, DataType=AlphaNumericSpecial, DataLength=16 }),
                            new FieldEntry (0x3407, new Field () { Label="Security Key Name", ValidationCriteria=ValidationCriteria.None, DataType=AlphaNumericSpecial, DataLength=16 }),
                            new FieldEntry (0x3408, new Fields.Number () { Label="Clipping Origin", ValidationCriteria=ValidationCriteria.Required, Validator=Standard.IsValid_0,DataType=NumericBlank, DataLength=1 }),
                            new FieldEntry (0x3409, new Fields.Number () { Label="Clipping Coordinate h1", ValidationCriteria=ValidationCriteria.None, DataType=Numeric, DataLength=4 }),
                            new FieldEntry (0x340a, new Fields.Number () { Label="Clipping Coordinate h2", ValidationCriteria=ValidationCriteria.None, DataType=Numeric, DataLength=4 }),
                            new FieldEntry (0x340b, new Fields.Number () { Label="Clipping Coordinate v1", ValidationCriteria=ValidationCriteria.None, DataType=Numeric, DataLength=4 }),
                            new FieldEntry (0x340c, new Fields.Number () { Label="Clipping Coordinate v2", ValidationCriteria=ValidationCriteria.None, DataType=Numeric, DataLength=4 }),
                            new FieldEntry (0x340d, new Fields.Number () { Label="Length of Image Reference Key", ValidationCriteria=ValidationCriteria.None, DataType=NumericBlank, DataLength=4 }),
                            new FieldEntry (0x340e, new Fields.VariableString() { Label="Image Reference Key", ValidationCriteria=ValidationCriteria.None, IndexOfLengthField=0x340d, DataType=AlphaNumericSpecial }),
                            new FieldEntry (0x340f, new Fields.Number () { Label="Length of Digital Signature", ValidationCriteria=ValidationCriteria.None, DataType=NumericBlank, DataLength=5 }),
                            new FieldEntry (0x3410, new Fields.VariableBinary() { Label="Digital Signature", IsReadOnly=true, ValidationCriteria=ValidationCriteria.None, IndexOfLengthField=0x340f, FileExt=".sig" }),
                            new FieldEntry (0x3411, new Fields.Number () { Label="Length of Image Data", ValidationCriteria=ValidationCriteria.Required, Code=ampCode.ActualImageSize, DataType=NumericBlank, DataLength=7 }),
                            new FieldEntry (0x3412, new Fields.VariableBinary() { Label="Image Data", IsReadOnly=true, ValidationCriteria=ValidationCriteria.Required, IndexOfLengthField=0x3411, FileExt=".tif" }),
                        }
                    }
                },

                {
                    "54",
                    new StaticRecordData () {
                        RecordNumber = 54,
                        RecordValidation = ValidationCriteria.Required,
                        Type = typeof(Record54),
                        ValidParents = new System.Collections.Generic.List<string> () { "x9CheckView" },
                        FieldDescriptors = new FieldList ()
                        {
                            new FieldEntry (0x3600, new Field () { Label="Record Type", ValidationCriteria=ValidationCriteria.Required, DataType=Numeric, DataLength=2 }),
                            new FieldEntry (0x3601, new Fields.Number () { Label="Global Image Quality", ValidationCriteria=ValidationCriteria.Required, Validator=Standard.IsValid_0to2, DataType=Numeric, DataLength=1  }),
                            new FieldEntry (0x3602, new Fields.Number () { Label="Global Image Usability", ValidationCriteria=ValidationCriteria.Required, Validator=Standard.IsValid_0to2, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x3603, new Fields.Number () { Label="Image Bank Specific Test", ValidationCriteria=ValidationCriteria.Required, Validator=Standard.IsValid_0to2, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x3604, new Fields.Number () { Label="Partial Image", ValidationCriteria=ValidationCriteria.RequiredIfPresent, Validator=Standard.IsValid_0to2, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x3605, new Fields.Number () { Label="Excessive Image Slew", ValidationCriteria=ValidationCriteria.RequiredIfPresent, Validator=Standard.IsValid_0to2, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x3606, new Fields.Number () { Label="Piggyback Image", ValidationCriteria=ValidationCriteria.RequiredIfPresent, Validator=Standard.IsValid_0to2, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x3607, new Fields.Number () { Label="Too Light Or Too Dark", ValidationCriteria=ValidationCriteria.RequiredIfPresent, Validator=Standard.IsValid_0to2, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x3608, new Fields.Number () { Label="Streaks Or Bands", ValidationCriteria=ValidationCriteria.RequiredIfPresent, Validator=Standard.IsValid_0to2, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x3609, new Fields.Number () { Label="Below Minimum Image Size", ValidationCriteria=ValidationCriteria.RequiredIfPresent, Validator=Standard.IsValid_0to2, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x360A, new Fields.Number () { Label="Exceeds Maximum Image Size", ValidationCriteria=ValidationCriteria.RequiredIfPresent, Validator=Standard.IsValid_0to2, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x361A, new Fields.Number () { Label="Reserved 12", ValidationCriteria=ValidationCriteria.RequiredIfPresent, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x361B, new Fields.Number () { Label="Reserved 13", ValidationCriteria=ValidationCriteria.RequiredIfPresent, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x361C, new Fields.Number () { Label="Reserved 14", ValidationCriteria=ValidationCriteria.RequiredIfPresent, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x361D, new Fields.Number () { Label="Reserved 15", ValidationCriteria=ValidationCriteria.RequiredIfPresent, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x361E, new Fields.Number () { Label="Reserved 16", ValidationCriteria=ValidationCriteria.RequiredIfPresent, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x361F, new Fields.Number () { Label="Reserved 17", ValidationCriteria=ValidationCriteria.RequiredIfPresent, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x3620, new Fields.Number () { Label="Reserved 18", ValidationCriteria=ValidationCriteria.RequiredIfPresent, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x3621, new Fields.Number () { Label="Reserved 19", ValidationCriteria=ValidationCriteria.RequiredIfPresent, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x3622, new Fields.Number () { Label="Reserved 20", ValidationCriteria=ValidationCriteria.RequiredIfPresent, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x3623, new Fields.Number () { Label="Reserved 21", ValidationCriteria=ValidationCriteria.RequiredIfPresent, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x3624, new Fields.Number () { Label="Reserved 22", ValidationCriteria=ValidationCriteria.RequiredIfPresent, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x3625, new Fields.Number () { Label="Reserved 23", ValidationCriteria=ValidationCriteria.RequiredIfPresent, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x3626, new Fields.Number () { Label="Reserved 24", ValidationCriteria=ValidationCriteria.RequiredIfPresent, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x360B, new Fields.Number () { Label="Image Enabled POD", ValidationCriteria=ValidationCriteria.RequiredIfPresent, Validator=Standard.IsValid_0to2, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x360C, new Fields.Number () { Label="Source Document Bad", ValidationCriteria=ValidationCriteria.RequiredIfPresent, Validator=Standard.IsValid_0to2, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x360D, new Fields.Number () { Label="Date Usability", ValidationCriteria=ValidationCriteria.RequiredIfPresent, Validator=Standard.IsValid_0to2, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x360E, new Fields.Number () { Label="Payee Usability", ValidationCriteria=ValidationCriteria.RequiredIfPresent, Validator=Standard.IsValid_0to2, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x360F, new Fields.Number () { Label="Convenience Amount Usability", ValidationCriteria=ValidationCriteria.RequiredIfPresent, Validator=Standard.IsValid_0to2, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x3610, new Fields.Number () { Label="Amount In Words Usability", ValidationCriteria=ValidationCriteria.RequiredIfPresent, Validator=Standard.IsValid_0to2, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x3611, new Fields.Number () { Label="Signature Usability", ValidationCriteria=ValidationCriteria.RequiredIfPresent, Validator=Standard.IsValid_0to2, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x3612, new Fields.Number () { Label="Payor Name And Address Usability", ValidationCriteria=ValidationCriteria.RequiredIfPresent, Validator=Standard.IsValid_0to2, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x3613, new Fields.Number () { Label="MICR Line Usability", ValidationCriteria=ValidationCriteria.RequiredIfPresent, Validator=Standard.IsValid_0to2, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x3614, new Fields.Number () { Label="Memo Line Usability", ValidationCriteria=ValidationCriteria.RequiredIfPresent, Validator=Standard.IsValid_0to2, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x3615, new Fields.Number () { Label="Payor Bank Name And Address Usability", ValidationCriteria=ValidationCriteria.RequiredIfPresent, Validator=Standard.IsValid_0to2, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x3616, new Fields.Number () { Label="Payee Endorsement Usability", ValidationCriteria=ValidationCriteria.RequiredIfPresent, Validator=Standard.IsValid_0to2, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x3617, new Fields.Number () { Label="BOFD Endorsement Usability", ValidationCriteria=ValidationCriteria.RequiredIfPresent, Validator=Standard.IsValid_0to2, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x3618, new Fields.Number () { Label="Transit Endorsement Usability", ValidationCriteria=ValidationCriteria.RequiredIfPresent, Validator=Standard.IsValid_0to2, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x3628, new Fields.Number () { Label="Reserved 39", ValidationCriteria=ValidationCriteria.RequiredIfPresent, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x3629, new Fields.Number () { Label="Reserved 40", ValidationCriteria=ValidationCriteria.RequiredIfPresent, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x362A, new Fields.Number () { Label="Reserved 41", ValidationCriteria=ValidationCriteria.RequiredIfPresent, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x362B, new Fields.Number () { Label="Reserved 42", ValidationCriteria=ValidationCriteria.RequiredIfPresent, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x362C, new Fields.Number () { Label="Reserved 43", ValidationCriteria=ValidationCriteria.RequiredIfPresent, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x362D, new Fields.Number () { Label="Reserved 44", ValidationCriteria=ValidationCriteria.RequiredIfPresent, DataType=Numeric, DataLength=1 }),
                            new FieldEntry (0x3619, new Field () { Label="User Field", ValidationCriteria=ValidationCriteria.RequiredIfPresent, DataType=AlphaNumericSpecial, DataLength=20 }),
                            new FieldEntry (0x362F, new ReservedField () { Label="Reserved 46", ValidationCriteria=ValidationCriteria.RequiredIfPresent, DataType=Blank, DataLength=15 }),
                        }
                    }
                },

                {
                    "70",
                    new StaticRecordData () {
                        RecordNumber = 70,
                        RecordValidation = ValidationCriteria.Required,
                        Type = typeof(Record70),
                        ValidParents = new System.Collections.Generic.List<string> () { "x9Bundle" },
                        FieldDescriptors = new FieldList ()
                        {
                            new FieldEntry (0x4600, new Field () { Label="Record Type", ValidationCriteria=ValidationCriteria.Required, DataType=Numeric, DataLength=2 }),
                            new FieldEntry (0x4601, new Fields.Number () { Label="Items Within Bundle Count", ValidationCriteria=ValidationCriteria.Required, Code=ampCode.CountMismatch, DataType=Numeric, DataLength=4 }),
                            new FieldEntry (0x4602, new Fields.Amount () { Label="Bundle Total Amount", ValidationCriteria=ValidationCriteria.Required, Code=ampCode.AmountMismatch, DataType=Numeric, DataLength=12 }),
                            new FieldEntry (0x4603, new Fields.Amount () { Label="MICR Valid Total Amount", ValidationCriteria=ValidationCriteria.None, DataType=Numeric, DataLength=12 }),
                            new FieldEntry (0x4604, new Fields.Number () { Label="Images Within Bundle Count", ValidationCriteria=ValidationCriteria.Required, Code=ampCode.CountMismatch, DataType=Numeric, DataLength=5 }),
                            new FieldEntry (0x4605, new Field () { Label="User Field", ValidationCriteria=ValidationCriteria.None, DataType=AlphaNumericSpecial, DataLength=20 }),
                            new FieldEntry (0x4606, new ReservedField () { Label="Reserved", ValidationCriteria=ValidationCriteria.None, DataType=Blank, DataLength=25 }),
                        }
                    }
                },

                {
                    "90",
                    new StaticRecordData () {
                        RecordNumber = 90,
                        RecordValidation = ValidationCriteria.Required,
                        Type = typeof(Record90),
                        ValidParents = new System.Collections.Generic.List<string> () { "x9CashLetter" },
                        FieldDescriptors = new FieldList ()
                        {
                            new FieldEntry (0x5a00, new Field () { Label="Record Type", ValidationCriteria=ValidationCriteria.Required, DataType=Numeric, DataLength=2 }),
                            new FieldEntry (0x5a01, new Fields.Number () { Label="Bundle Count", ValidationCriteria=ValidationCriteria.Required, Code=ampCode.BundleCountMismatch, DataType=Numeric, DataLength=6 }),
                            new FieldEntry (0x5a02, new Fields.Number () { Label="Items Within Cash Letter Count", ValidationCriteria=ValidationCriteria.Required, Code=ampCode.CountMismatch, DataType=Numeric, DataLength=8 }),
                            new FieldEntry (0x5a03, new Fields.Amount () { Label="Cash Letter Total Amount", ValidationCriteria=ValidationCriteria.Required, Code=ampCode.AmountMismatch, DataType=Numeric, DataLength=14 }),
                            new FieldEntry (0x5a04, new Fields.Number () { Label="Images Within Cash Letter Count", ValidationCriteria=ValidationCriteria.Required, Code=ampCode.CountMismatch, DataType=Numeric, DataLength=9 }),
                            new FieldEntry (0x5a05, new Field () { Label="ECE Institution Name", ValidationCriteria=ValidationCriteria.None, DataType=Alpha, DataLength=18 }),
                            new FieldEntry (0x5a06, new Fields.Date () { Label="Settlement Date", ValidationCriteria=ValidationCriteria.None, DataType=Numeric, DataLength=8 }),
                            new FieldEntry (0x5a07, new ReservedField () { Label="Reserved", ValidationCriteria=ValidationCriteria.None, DataType=Blank, DataLength=15 }),
                        }
                    }
                },

                {
                    "99",
                    new StaticRecordData () {
                        RecordNumber = 99,
                        RecordValidation = ValidationCriteria.Required,
                        Type = typeof(Record99),
                        ValidParents = new System.Collections.Generic.List<string> () { "x9File" },
                        FieldDescriptors = new FieldList ()
                        {
                            new FieldEntry (0x6300, new Field () { Label="Record Type", ValidationCriteria=ValidationCriteria.Required, DataType=Numeric, DataLength=2 }),
                            new FieldEntry (0x6301, new Fields.Number () { Label="Cash Letter Count", ValidationCriteria=ValidationCriteria.Required, Code=ampCode.CountMismatch, DataType=Numeric, DataLength=6 }),
                            new FieldEntry (0x6302, new Fields.Number () { Label="Total Record Count", ValidationCriteria=ValidationCriteria.Required, Code=ampCode.CountMismatch, DataType=Numeric, DataLength=8 }),
                            new FieldEntry (0x6303, new Fields.Number () { Label="Total Item Count", ValidationCriteria=ValidationCriteria.Required, Code=ampCode.CountMismatch, DataType=Numeric, DataLength=8 }),
                            new FieldEntry (0x6308, new Fields.Amount () { Label="File Total Amount", ValidationCriteria=ValidationCriteria.Required, Code=ampCode.AmountMismatch, DataType=Numeric, DataLength=16 }),
                            new FieldEntry (0x6305, new Field () { Label="Immediate Origin Contact Name", ValidationCriteria=ValidationCriteria.None,  DataType=AlphaNumericSpecial, DataLength=14 }),
                            new FieldEntry (0x6306, new Field () { Label="Immediate Origin Contact Phone Number", ValidationCriteria=ValidationCriteria.None, DataType=Numeric, DataLength=10 }),
                            new FieldEntry (0x6309, new ReservedField () { Label="Reserved", ValidationCriteria=ValidationCriteria.None, DataType=Blank, DataLength=16 }),
                        }
                    }
                }
            };

            // Gives each record descriptor a back-link to this standard. The link is set in a loop
            // after the dictionary exists, because none of the object initializers above sets
            // Standard. A descriptor added to Records later, without passing through this loop,
            // would not get the link.
            foreach (StaticRecordData record in this.Records.Values)
                record.Standard = this;

            // Record codes listed here have no layout in Records above; instead each is paired
            // with another Standard value. There are nine codes: five (40, 41, 61, 75, 85) map to
            // Standard.Normal_937 and four (55, 56, 64, 68) map to Standard.Normal_180. A code
            // moved into Records should be taken out of this map so it is not listed in both
            // places.
            this.UnsupportedRecords = new System.Collections.Generic.Dictionary<string, Standard>()
            {
                { "40", Standard.Normal_937},
                { "41", Standard.Normal_937},
                { "55", Standard.Normal_180},
                { "56", Standard.Normal_180},
                { "61", Standard.Normal_937},
                { "64", Standard.Normal_180},
                { "68", Standard.Normal_180},
                { "75", Standard.Normal_937},
                { "85", Standard.Normal_937}
            };

            // Describes the bundle container. It may sit only under a cash letter and may hold
            // forward items, return items, and records 20 and 70. Object type names and record
            // codes share one ValidChildren list of strings. Its delegates keep three calculated
            // totals: amount, item count and image count. These sit alongside record 70's Items
            // Within Bundle Count, Bundle Total Amount and Images Within Bundle Count fields,
            // which carry the CountMismatch and AmountMismatch codes.
            StaticObjectData Bundle = new StaticObjectData() 
            { 
                Type = typeof(x9Bundle), 
                ValidParents = new System.Collections.Generic.List<string>() {"x9CashLetter"}, 
                ValidChildren= new System.Collections.Generic.List<string>() {"x9ForwardItem", "x9ReturnItem", "20", "70"},
                OnAdd= delegate (x9EnumerableObject target, x9EnumerableObject obj)
                {
                    // target is cast without a type check, so this delegate relies on being
                    // invoked with an x9Bundle. Any other container passed here would throw
                    // InvalidCastException.
                    x9Bundle bundle = (x9Bundle) target;
                    // Only items and image view data records move the totals. Anything else added,
                    // such as a record 20 header or record 70 trailer, fails both tests and leaves
                    // the bundle unchanged. The else-if chain means an object is counted under at
                    // most one branch.
                    if (obj is x9Item)
                    {
                        x9Item item = (x9Item) obj;
                        // The item's Amount is read once, at the moment it is added. Example: a
                        // bundle at Amount_Calculated 1500 with 3 items receives an item of 250
                        // and ends at 1750 with 4 items.
                        bundle.Amount_Calculated += item.Amount;
                        bundle.ItemCount_Calculated++;
                    }
                    else if (obj is Record52)
                        bundle.ImageCount_Calculated++;
                },
                OnModify = delegate (x9EnumerableObject target, BaseRecord rec, int field, string oldValue, string newValue)
                {
                    // Receives the record that was edited, the integer key of the edited field,
                    // and that field's text before and after the edit. The cast has the same
                    // reliance on an x9Bundle target as OnAdd.
                    x9Bundle bundle = (x9Bundle) target;
                    // field is one of the keys declared in the tables above. Only the two
                    // item-amount keys matter to a bundle. Edits to any other field fall out of
                    // the switch and leave all three bundle totals unchanged, including edits to
                    // counts or image data.
                    switch (field)
                    {
                        // Per the tables, 0x1906 is Item Amount of record 25 and 0x1f04 is Item
                        // Amount of record 31. Edits to either a forward or a return item's amount
                        // therefore reach the total. Renumbering either key in its table without
                        // changing these cases would stop the total from following edits.
                        case 0x1906:
                        case 0x1f04:
                            // AdjustAmount is given the current total plus the old and new field
                            // text rather than parsed numbers, so reading the amount text is left
                            // to it. The cash letter and the file make the same call on their own
                            // totals. One amount edit can therefore move all three levels by the
                            // same step.
                            bundle.Amount_Calculated = StaticObjectData.AdjustAmount(bundle.Amount_Calculated, oldValue, newValue);
                            break;
                    }
                },
                OnDelete = delegate (x9EnumerableObject target, x9EnumerableObject obj)
                {
                    // Reverses OnAdd for a removed child, using the same type tests in the same
                    // order with each increment turned into a decrement. Adding and then deleting
                    // the same item, with no edit in between, returns amount and counts to where
                    // they began.
                    x9Bundle bundle = (x9Bundle) target;
                    if (obj is x9Item)
                    {
                        x9Item item = (x9Item) obj;
                        // Subtracts item.Amount as it stands at deletion, not the value it had
                        // when added. The two differ when the amount was edited in between; only
                        // the OnModify cases above move the total for such an edit.
                        bundle.Amount_Calculated -= item.Amount;
                        // Example: a bundle at 1750 holding 4 items drops to 1500 and 3 items when
                        // an item of 250 is deleted.
                        bundle.ItemCount_Calculated--;
                    }
                    else if (obj is Record52)
                        bundle.ImageCount_Calculated--;
                }
            };

            // Describes the cash letter container. It is a child of the file and the parent of
            // bundles and of records 10 and 90. Unlike the bundle, it also counts bundles, which
            // pairs with record 90's Bundle Count field and its BundleCountMismatch code. Its
            // delegates also test for items and record 52, even though neither appears in its own
            // ValidChildren list.
            StaticObjectData CashLetter = new StaticObjectData() 
            { 
                Type = typeof(x9CashLetter), 
                ValidParents = new System.Collections.Generic.List<string>() {"x9File"}, 
                ValidChildren= new System.Collections.Generic.List<string>() {"x9Bundle", "10", "90"},
                OnAdd= delegate (x9EnumerableObject target, x9EnumerableObject obj)
                {
                    // Same unchecked cast as the bundle delegates; this delegate must be invoked
                    // with an x9CashLetter target.
                    x9CashLetter cashLetter = (x9CashLetter) target;
                    // Tests run in order and stop at the first match. A bundle raises only the
                    // bundle count; an item raises the amount and item count; a record 52 raises
                    // the image count. Any other child, such as the record 10 header or record 90
                    // trailer, changes nothing.
                    if (obj is x9Bundle)
                        cashLetter.BundleCount_Calculated++;
                    else if (obj is x9Item)
                    {
                        x9Item item = (x9Item) obj;
                        // Example: a cash letter at 10000 holding 40 items, after an item of 250
                        // is added, holds 10250 and 41 items. The bundle's own OnAdd keeps its
                        // separate total for that same item.
                        cashLetter.Amount_Calculated += item.Amount;
                        cashLetter.ItemCount_Calculated++;
                    }
                    else if (obj is Record52)
                        cashLetter.ImageCount_Calculated++;
                },
                OnModify = delegate (x9EnumerableObject target, BaseRecord rec, int field, string oldValue, string newValue)
                {
                    // Only the amount total reacts to edits here. The bundle count, item count and
                    // image count are changed only by OnAdd and OnDelete, never by a field edit.
                    x9CashLetter cashLetter = (x9CashLetter) target;
                    switch (field)
                    {
                        // The same two item-amount keys as the bundle, so forward and return items
                        // both feed the cash letter total.
                        case 0x1906:
                        case 0x1f04:
                            cashLetter.Amount_Calculated = StaticObjectData.AdjustAmount(cashLetter.Amount_Calculated, oldValue, newValue);
                            break;
                    }
                },
                OnDelete = delegate (x9EnumerableObject target, x9EnumerableObject obj)
                {
                    // Mirror of the cash letter OnAdd: same tests, same order, decrements instead
                    // of increments.
                    x9CashLetter cashLetter = (x9CashLetter) target;
                    // Removing a bundle lowers only the bundle count in this branch. The amounts,
                    // items and images inside that bundle are not subtracted here; only the item
                    // and record 52 branches below change those totals.
                    if (obj is x9Bundle)
                        cashLetter.BundleCount_Calculated--;
                    else if (obj is x9Item)
                    {
                        x9Item item = (x9Item) obj;
                        // Example: a cash letter at 10250 with 41 items falls to 10000 and 40
                        // items when an item of 250 is deleted.
                        cashLetter.Amount_Calculated -= item.Amount;
                        cashLetter.ItemCount_Calculated--;
                    }
                    else if (obj is Record52)
                        cashLetter.ImageCount_Calculated--;
                }
            };

            // Describes the check view container. It may sit under either a forward or a return
            // item and holds records 50, 52 and 54. It sets no OnAdd, OnModify or OnDelete, so no
            // totals are kept at this level; record 52 images are counted only by the bundle and
            // cash letter delegates.
            StaticObjectData CheckView= new StaticObjectData() 
            { 
                Type = typeof(x9CheckView), 
                ValidParents = new System.Collections.Generic.List<string>() {"x9ForwardItem", "x9ReturnItem"}, 
                ValidChildren = new System.Collections.Generic.List<string>() {"50", "52", "54"}
            };

            // Describes the file, the root of the hierarchy: it lists no ValidParents and holds
            // cash letters plus records 01 and 99. Its delegates keep the totals that record 99's
            // fields carry codes for (cash letter count, record count, item count, amount). Two
            // further counters, RCC and NonConformingRCC, follow item flags and edits to the
            // external processing code.
            StaticObjectData File = new StaticObjectData() 
            { 
                Type = typeof(x9File), 
                ValidChildren = new System.Collections.Generic.List<string>() {"x9CashLetter", "01", "99"},
                OnAdd = delegate (x9EnumerableObject target, x9EnumerableObject obj)
                {
                    // Same unchecked cast; this delegate must be invoked with an x9File target.
                    x9File file = (x9File) target;
                    // Order matters: a cash letter is tested before BaseRecord, and an item after
                    // it, so each object is counted under only the first test it passes. Any
                    // BaseRecord that reaches this delegate is counted, whatever its record type.
                    // The bundle and cash letter delegates, by contrast, react only to record 52
                    // among records.
                    if (obj is x9CashLetter)
                        file.CashLetterCount_Calculated++;
                    else if (obj is BaseRecord)
                        file.RecordCount_Calculated++;
                    else if (obj is x9Item)
                    {
                        x9Item item = (x9Item) obj;
                        // Example: a file at 10250 with 41 items receives an item of 400 and ends
                        // at 10650 with 42 items. The RCC counters are handled separately below.
                        file.Amount_Calculated += item.Amount;
                        file.ItemCount_Calculated++;
                        // IsRCC and Conforms are read from the item at the moment it is added. RCC
                        // counts every item with IsRCC true, and NonConformingRCC counts the
                        // subset of those whose Conforms is false. A nonconforming item without
                        // IsRCC touches neither counter.
                        if (item.IsRCC)
                        {
                            if (!item.Conforms) file.NonConformingRCC++;
                            file.RCC++;
                        }
                    }
                },
                OnModify = delegate (x9EnumerableObject target, BaseRecord rec, int field, string oldValue, string newValue)
                {
                    // Same unchecked cast as the file's OnAdd.
                    x9File file = (x9File) target;
                    // Besides the two amount keys, the file also reacts to edits of the external
                    // processing code of records 25 and 31. The RCC counters are moved whenever
                    // that code's old or new text is "6".
                    switch (field)
                    {
                        case 0x1906:
                        // The same amount keys and AdjustAmount call as the bundle and cash
                        // letter, applied to the file total.
                        case 0x1f04:
                            file.Amount_Calculated = StaticObjectData.AdjustAmount(file.Amount_Calculated, oldValue, newValue);
                            break;

                        // Per the tables, 0x1902 is External Processing Code of record 25 and
                        // 0x1f0a is the same field of record 31; both are one character wide.
                        case 0x1902:
                        case 0x1f0a:
                            // The counters belong to items, not records, so the edited record's
                            // parent item supplies the Conforms flag used for the nonconforming
                            // counter.
                            x9Item item = rec.Parent as x9Item;
                            // Old and new values are handled independently. Leaving "6" removes
                            // the item from the counters, entering "6" adds it, and an edit from
                            // "6" to "6" does both and nets to zero. Example: editing "3" to "6"
                            // on a nonconforming item raises RCC and NonConformingRCC by one each;
                            // editing back lowers both.
                            if (oldValue == "6")
                            {
                                if (!item.Conforms) file.NonConformingRCC--;
                                file.RCC--;
                            }
                            // The comparison is on the raw field text, so only the exact
                            // one-character string "6" counts. Any other value, blank included,
                            // leaves the counters alone.
                            if (newValue == "6")
                            {
                                if (!item.Conforms) file.NonConformingRCC++;
                                file.RCC++;
                            }
                            break;
                    }
                },
                OnDelete = delegate (x9EnumerableObject target, x9EnumerableObject obj)
                {
                    // Mirror of the file's OnAdd with decrements. The same type order means each
                    // removed object undoes exactly the branch it would have hit when added.
                    x9File file = (x9File) target;
                    if (obj is x9CashLetter)
                        file.CashLetterCount_Calculated--;
                    else if (obj is BaseRecord)
                        file.RecordCount_Calculated--;
                    else if (obj is x9Item)
                    {
                        x9Item item = (x9Item) obj;
                        // Example: a file at 10650 with 42 items falls to 10250 and 41 items when
                        // an item of 400 is deleted.
                        file.Amount_Calculated -= item.Amount;
                        file.ItemCount_Calculated--;
                        // The RCC counters fall only when IsRCC is true at deletion, the same test
                        // OnAdd applied on arrival. Conforms is likewise read again at this point
                        // to decide whether NonConformingRCC falls.
                        if (item.IsRCC)
                        {
                            if (!item.Conforms) file.NonConformingRCC--;
                            file.RCC--;
                        }
                    }
                }
            };

            // Describes a forward item. It sits in a bundle and holds a check view container plus
            // records 25, 26, 27 and 28. No delegates are set, so an item keeps no totals of its
            // own; the bundle, cash letter and file delegates read its Amount directly.
            StaticObjectData ForwardItem = new StaticObjectData() 
            { 
                Type = typeof(x9ForwardItem), 
                ValidParents = new System.Collections.Generic.List<string>() {"x9Bundle"}, 
                ValidChildren= new System.Collections.Generic.List<string>() {"x9CheckView", "25", "26", "27", "28"}
            };

            // Describes a return item. It also sits only in a bundle and shares the check view
            // container with forward items, which is why CheckView lists both as parents. Its
            // records are 31 to 35, and like the forward item it keeps no totals.
            StaticObjectData ReturnItem = new StaticObjectData() 
            { 
                Type = typeof(x9ReturnItem), 
                ValidParents = new System.Collections.Generic.List<string>() {"x9Bundle"}, 
                ValidChildren= new System.Collections.Generic.List<string>() {"x9CheckView", "31", "32", "33", "34", "35"}
            };

            // Keys are the same type-name strings used in every ValidParents and ValidChildren
            // list above. A name must match exactly in both places for a parent-child link to line
            // up; there are six container kinds.
            this.Objects = new System.Collections.Generic.Dictionary<string,StaticObjectData>()
            {
                {"x9Bundle", Bundle},
                {"x9CashLetter", CashLetter},
                {"x9CheckView", CheckView},
                {"x9File", File},
                {"x9ForwardItem", ForwardItem},
                {"x9ReturnItem", ReturnItem}
            };


            // Same back-link as for the record descriptors, set after the dictionary is built
            // because the initializers above leave Standard unset.
            foreach (StaticObjectData record in this.Objects.Values)
                record.Standard = this;

            // Each rule names a target field as RecordNN.Field, an expression that must hold, the
            // code to report, and optional Args text. Most expressions are implications: "A != v
            // || B" reads as ordinary boolean or, so B only matters when A equals v. Example: with
            // CollectionTypeIndicator 3 and CashLetterRecordTypeIndicator 'x', the third rule is
            // false and carries ValueDoesNotConform with Args "E or I". Letters are compared in
            // lower case, and Args spells them in upper case, with 'a-z' written as "A - Z".
            Validation_Rules.RuleDescription[] rules= {
                new Validation_Rules.RuleDescription()
                {
                    // This rule uses the "is same in file" form instead of a comparison and sets
                    // no Args, unlike the Record10 rules after it. The list is grouped by target
                    // record: 10, 20, 25 to 28, 31 to 35, 50, then 52. Record 28's ReturnReason
                    // sets include a blank ' ', while the matching record 31 and 35 sets do not.
                    Expression= "Record10.CollectionTypeIndicator is same in file",		
                    Target= "Record10.CollectionTypeIndicator",
                    Code= ampCode.CollectionTypeMustMatch
                },
                new Validation_Rules.RuleDescription()
                {
                    Expression= "Record10.CollectionTypeIndicator != 1 || Record10.CashLetterRecordTypeIndicator == 'i'",		
                    Target= "Record10.CashLetterRecordTypeIndicator",
                    Code= ampCode.ValueDoesNotConform,
                    Args = "I"
                },
                new Validation_Rules.RuleDescription()
                {
                    Expression= "Record10.CollectionTypeIndicator != 3 || Record10.CashLetterRecordTypeIndicator in { 'e', 'i' }",		
                    Target= "Record10.CashLetterRecordTypeIndicator",
                    Code= ampCode.ValueDoesNotConform,
                    Args = "E or I"
                },
                new Validation_Rules.RuleDescription()
                {
                    Expression= "Record10.CashLetterRecordTypeIndicator != 'i' || Record10.CashLetterDocumentationTypeIndicator == 'g'",		
                    Target= "Record10.CashLetterDocumentationTypeIndicator",
                    Code= ampCode.ValueDoesNotConform,
                    Args = "G"
                },
                new Validation_Rules.RuleDescription()
                {
                    Expression= "Record10.CollectionTypeIndicator != 3 || Record10.CashLetterRecordTypeIndicator != 'e' || Record10.CashLetterDocumentationTypeIndicator == 'k'",		
                    Target= "Record10.CashLetterDocumentationTypeIndicator",
                    Code= ampCode.ValueDoesNotConform,
                    Args = "K"
                },
                new Validation_Rules.RuleDescription()
                {
                    Expression= "Record10.CollectionTypeIndicator != 3 || Record10.ReturnsIndicator is not blank",		
                    Target= "Record10.ReturnsIndicator",
                    Code= ampCode.ValueMustBePresentWithCollectionType,
                    Args = "Record10.CollectionTypeIndicator"
                },
                new Validation_Rules.RuleDescription()
                {
                    Expression= "Record10.CollectionTypeIndicator != 3 || Record10.ReturnsIndicator in { 'd', 'e', 'r', 'x' }",		
                    Target= "Record10.ReturnsIndicator",
                    Code= ampCode.ValueDoesNotConform,
                    Args = "D, E, R or X"
                },


                new Validation_Rules.RuleDescription()
                {
                    Expression= "Record10.CashLetterRecordTypeIndicator != 'n'",
                    Target= "Record20.RecordType",
                    Code= ampCode.RecordNotValidForRecordType,
                    Args = "Record10.CashLetterRecordTypeIndicator"
                },
                new Validation_Rules.RuleDescription()
                {
                    Expression= "Record20.CollectionTypeIndicator == Record10.CollectionTypeIndicator",
                    Target= "Record20.CollectionTypeIndicator",
                    Code= ampCode.ValueDoesNotMatchCashLetter,
                    Args = "Record10.CollectionTypeIndicator"
                },
                new Validation_Rules.RuleDescription()
                {
                    Expression= "Record20.DestinationRoutingNumber == Record10.DestinationRoutingNumber",
                    Target= "Record20.DestinationRoutingNumber",
                    Code= ampCode.ValueDoesNotMatchCashLetter,
                    Args = "Record10.DestinationRoutingNumber"
                },
                new Validation_Rules.RuleDescription()
                {
                    Expression= "Record20.ECEInstitutionRoutingNumber == Record10.ECEInstitutionRoutingNumber",
                    Target= "Record20.ECEInstitutionRoutingNumber",
                    Code= ampCode.ValueDoesNotMatchCashLetter,
                    Args = "Record10.ECEInstitutionRoutingNumber"
                },


                new Validation_Rules.RuleDescription()
                {
                    Expression= "Record10.CollectionTypeIndicator == 1",
                    Target= "Record25.RecordType",
                    Code= ampCode.RecordNotValidForCollectionType,
                    Args = "Record10.CollectionTypeIndicator"
                },
                new Validation_Rules.RuleDescription()
                {
                    Expression= "Record10.CashLetterRecordTypeIndicator != 'n'",
                    Target= "Record25.RecordType",
                    Code= ampCode.RecordNotValidForRecordType,
                    Args = "Record10.CashLetterRecordTypeIndicator"
                },
                new Validation_Rules.RuleDescription()
                {
                    Expression= "Record25.ExternalProcessingCode != 4 || Record26.TruncationIndicator == 'n'",
                    Target= "Record26.TruncationIndicator",
                    Code= ampCode.TruncationIndicatorNotN
                },
                new Validation_Rules.RuleDescription()
                {
                    Expression= "Record25.ExternalProcessingCode == 4 || item.TruncatorCount <= 1",
                    Target= "Record26.TruncationIndicator",
                    Code= ampCode.TruncationIndicatorOnlyOneY
                },
                new Validation_Rules.RuleDescription()
                {
                    Expression= "Record25.ExternalProcessingCode == 4 || item.TruncatorCount != 0",
                    Target= "Record26.TruncationIndicator",
                    Code= ampCode.TruncationIndicatorMissingY
                },
                new Validation_Rules.RuleDescription()
                {
                    Expression= "Record25.ExternalProcessingCode != 4 || Record28.TruncationIndicator == 'n'",
                    Target= "Record28.TruncationIndicator",
                    Code= ampCode.TruncationIndicatorNotN
                },
                new Validation_Rules.RuleDescription()
                {
                    Expression= "Record25.ExternalProcessingCode == 4 || item.TruncatorCount <= 1",
                    Target= "Record28.TruncationIndicator",
                    Code= ampCode.TruncationIndicatorOnlyOneY
                },
                new Validation_Rules.RuleDescription()
                {
                    Expression= "Record25.ExternalProcessingCode == 4 || item.TruncatorCount != 0",
                    Target= "Record28.TruncationIndicator",
                    Code= ampCode.TruncationIndicatorMissingY
                },
                new Validation_Rules.RuleDescription()
                {
                    Expression= "Record10.ReturnsIndicator != 'd' || Record28.ReturnReason in { 'y', ' ' }",
                    Target= "Record28.ReturnReason",
                    Code= ampCode.ValueDoesNotConform,
                    Args = "Y"
                },
                new Validation_Rules.RuleDescription()
                {
                    Expression= "Record10.ReturnsIndicator != 'e' || Record28.ReturnReason in { 'i', 'q', 'u', 'v', 'y', '1-3', ' ' }",
                    Target= "Record28.ReturnReason",
                    Code= ampCode.ValueDoesNotConform,
                    Args = "I, Q, U, V, Y or 1 - 3"
                },
                new Validation_Rules.RuleDescription()
                {
                    Expression= "Record10.ReturnsIndicator != 'r' || Record28.ReturnReason in { 'a-z', '3', ' ' }",
                    Target= "Record28.ReturnReason",
                    Code= ampCode.ValueDoesNotConform,
                    Args = "A - Z or 3"
                },
                new Validation_Rules.RuleDescription()
                {
                    Expression= "Record10.ReturnsIndicator != 'x' || Record28.ReturnReason in { 'i', 'o', 'q', 'u', '1', '2', ' ' }",
                    Target= "Record28.ReturnReason",
                    Code= ampCode.ValueDoesNotConform,
                    Args = "I, O, Q, U, 1 or 2"
                },


                new Validation_Rules.RuleDescription()
                {
                    Expression= "Record10.CollectionTypeIndicator == 3",
                    Target= "Record31.RecordType",
                    Code= ampCode.RecordNotValidForCollectionType,
                    Args = "Record10.CollectionTypeIndicator"
                },
                new Validation_Rules.RuleDescription()
                {
                    Expression= "Record10.CashLetterRecordTypeIndicator != 'n'",
                    Target= "Record31.RecordType",
                    Code= ampCode.RecordNotValidForRecordType,
                    Args = "Record10.CashLetterRecordTypeIndicator"
                },
                new Validation_Rules.RuleDescription()
                {
                    Expression= "Record10.ReturnsIndicator != 'd' || Record31.ReturnReason == 'y'",
                    Target= "Record31.ReturnReason",
                    Code= ampCode.ValueDoesNotConform,
                    Args = "Y"
                },
                new Validation_Rules.RuleDescription()
                {
                    Expression= "Record10.ReturnsIndicator != 'e' || Record31.ReturnReason in { 'i', 'q', 'u', 'v', 'y', '1-3' }",
                    Target= "Record31.ReturnReason",
                    Code= ampCode.ValueDoesNotConform,
                    Args = "I, Q, U, V, Y or 1 - 3"
                },
                new Validation_Rules.RuleDescription()
                {
                    Expression= "Record10.ReturnsIndicator != 'r' || Record31.ReturnReason in { 'a-z', '3' }",
                    Target= "Record31.ReturnReason",
                    Code= ampCode.ValueDoesNotConform,
                    Args = "A - Z or 3"
                },
                new Validation_Rules.RuleDescription()
                {
                    Expression= "Record10.ReturnsIndicator != 'x' || Record31.ReturnReason in { 'i', 'o', 'q', 'u', '1', '2' }",
                    Target= "Record31.ReturnReason",
                    Code= ampCode.ValueDoesNotConform,
                    Args = "I, O, Q, U, 1 or 2"
                },
                new Validation_Rules.RuleDescription()
                {
                    Expression= "Record10.CashLetterRecordTypeIndicator != 'e' || Record31.DocumentationType == 'k'",
                    Target= "Record31.DocumentationType",
                    Code= ampCode.ValueDoesNotConform,
                    Args = "K"
                },
                new Validation_Rules.RuleDescription()
                {
                    Expression= "Record10.CashLetterRecordTypeIndicator != 'i' || Record31.DocumentationType == 'g'",
                    Target= "Record31.DocumentationType",
                    Code= ampCode.ValueDoesNotConform,
                    Args = "G"
                },
                new Validation_Rules.RuleDescription()
                {
                    Expression= "Record31.ExternalProcessingCode != 4 || Record32.TruncationIndicator == 'n'",
                    Target= "Record32.TruncationIndicator",
                    Code= ampCode.TruncationIndicatorNotN
                },
                new Validation_Rules.RuleDescription()
                {
                    Expression= "Record31.ExternalProcessingCode == 4 || item.TruncatorCount <= 1",
                    Target= "Record32.TruncationIndicator",
                    Code= ampCode.TruncationIndicatorOnlyOneY
                },
                new Validation_Rules.RuleDescription()
                {
                    Expression= "Record31.ExternalProcessingCode == 4 || item.TruncatorCount != 0",
                    Target= "Record32.TruncationIndicator",
                    Code= ampCode.TruncationIndicatorMissingY
                },
                new Validation_Rules.RuleDescription()
                {
                    Expression= "Record31.ExternalProcessingCode != 4 || Record35.TruncationIndicator == 'n'",
                    Target= "Record35.TruncationIndicator",
                    Code= ampCode.TruncationIndicatorNotN
                },
                new Validation_Rules.RuleDescription()
                {
                    Expression= "Record31.ExternalProcessingCode == 4 || item.TruncatorCount <= 1",
                    Target= "Record35.TruncationIndicator",
                    Code= ampCode.TruncationIndicatorOnlyOneY
                },
                new Validation_Rules.RuleDescription()
                {
                    Expression= "Record31.ExternalProcessingCode == 4 || item.TruncatorCount != 0",
                    Target= "Record35.TruncationIndicator",
                    Code= ampCode.TruncationIndicatorMissingY
                },
                new Validation_Rules.RuleDescription()
                {
                    Expression= "Record10.ReturnsIndicator != 'd' || Record35.ReturnReason == 'y'",
                    Target= "Record35.ReturnReason",
                    Code= ampCode.ValueDoesNotConform,
                    Args = "Y"
                },
                new Validation_Rules.RuleDescription()
                {
                    Expression= "Record10.ReturnsIndicator != 'e' || Record35.ReturnReason in { 'i', 'q', 'u', 'v', 'y', '1-3' }",
                    Target= "Record35.ReturnReason",
                    Code= ampCode.ValueDoesNotConform,
                    Args = "I, Q, U, V, Y or 1 - 3"
                },
                new Validation_Rules.RuleDescription()
                {
                    Expression= "Record10.ReturnsIndicator != 'r' || Record35.ReturnReason in { 'a-z', '3' }",
                    Target= "Record35.ReturnReason",
                    Code= ampCode.ValueDoesNotConform,
                    Args = "A - Z or 3"
                },
                new Validation_Rules.RuleDescription()
                {
                    Expression= "Record10.ReturnsIndicator != 'x' || Record35.ReturnReason in { 'i', 'o', 'q', 'u', '1', '2' }",
                    Target= "Record35.ReturnReason",
                    Code= ampCode.ValueDoesNotConform,
                    Args = "I, O, Q, U, 1 or 2"
                },

                new Validation_Rules.RuleDescription()
                {
                    Expression= "item.DocumentationType == 'g'",
                    Target= "Record50.RecordType",
                    Code= ampCode.RecordNotValidForDocumentationType,
                    Args = "item.DocumentationType"
                },
                new Validation_Rules.RuleDescription()
                {
                    Expression= "Record10.CashLetterRecordTypeIndicator in { 'i', 'f'}",
                    Target= "Record50.RecordType",
                    Code= ampCode.RecordNotValidForRecordType,
                    Args = "Record10.CashLetterRecordTypeIndicator"
                },
                new Validation_Rules.RuleDescription()
                {
                    Expression= "Record50.ViewSideIndicator.index in item != 1 || Record50.ViewSideIndicator == 0",
                    Target= "Record50.ViewSideIndicator",
                    Code= ampCode.ImageOrder
                },
                new Validation_Rules.RuleDescription()
                {
                    Expression= "Record50.ViewSideIndicator.index in item != 2 || Record50.ViewSideIndicator == 1",
                    Target= "Record50.ViewSideIndicator",
                    Code= ampCode.ImageOrder
                },
                new Validation_Rules.RuleDescription()
                {
                    Expression= "Record50.ViewSideIndicator.count in item >= 2",
                    Target= "Record50.ViewSideIndicator",
                    Code= ampCode.MissingImage
                },

                new Validation_Rules.RuleDescription()
                {
                    Expression= "item.DocumentationType == 'g'",
                    Target= "Record52.RecordType",
                    Code= ampCode.RecordNotValidForDocumentationType,
                    Args = "item.DocumentationType"
                },
                new Validation_Rules.RuleDescription()
                {
                    Expression= "Record10.CashLetterRecordTypeIndicator in { 'i', 'f'}",
                    Target= "Record52.RecordType",
                    Code= ampCode.RecordNotValidForRecordType,
                    Args = "Record10.CashLetterRecordTypeIndicator"
                },
                new Validation_Rules.RuleDescription()
                {
                    Expression= "Record52.ImageData is conformant",		
                    Target= "Record52.ImageData",
                    Code= ampCode.ImageDoesNotConform
                },
                new Validation_Rules.RuleDescription()
                {
                    Expression= "Record52.ImageDataLength > 0",
                    Target= "Record52.ImageDataLength",
                    Code= ampCode.ImageDataSizeZero,
                    Args = "0"
                },
                new Validation_Rules.RuleDescription()
                {
                    Expression= "Record52.ImageDataLength <= 200000",
                    Target= "Record52.ImageDataLength",
                    Code= ampCode.OverLimit,
                    Args = "200,000"
                },
            };
            // Set before the rules are compiled, so IsLoaded is already true while
            // RuleEngine.Compile runs, and stays true even if Compile throws.
            this.IsLoaded = true;
            // Runs last, after Records, UnsupportedRecords and Objects are assigned. Some rules
            // only make sense together. For each truncation target, code 4 requires 'n', while any
            // other code requires both TruncatorCount <= 1 and != 0, which means exactly one.
            // Example: a count of 2 fails only the OnlyOneY rule. The record 50 rules expect view
            // side 0 first, view side 1 second, and at least two views per item. Record 52 needs
            // an image length from 1 to 200000.
            RuleEngine.Compile(this, rules);
        }
    }
}
