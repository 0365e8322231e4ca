/*
 * Exposes the fields of a type 10 record through IRecord10, with keys 0xA01 through 0xA11 (0xA00
 * plus the field ordinal). Private ...FieldData properties look up each field object in BaseRecord
 * with GetFieldData, casting typed fields with as. Public properties pass Text, Number, Date or
 * Time straight through to those objects, so no values are cached here. ReturnsIndicator is the
 * one accessor with extra logic: it falls back to another field and trims what it reads.
 */
using File_Types;
using Fields = x9View.Fields;

namespace x9View
{
    /// <summary>
    /// Type 10
    /// </summary>
    class Record10 : BaseRecord, MelsaRia.x9IF.IRecord10
    {
        /// <summary>
        /// The as cast gives null if the field under 0xA01 is not a NumberData; CollectionType
        /// dereferences it unchecked, so the key must hold a NumberData.
        /// </summary>
        Fields.NumberData CollectionTypeFieldData
        {
            get { return GetFieldData(0xA01) as Fields.NumberData; }
        }
        Fields.RoutingNumberData DestinationRoutingNumberFieldData
        {
            get { return GetFieldData(0xA02) as Fields.RoutingNumberData; }
        }
        Fields.RoutingNumberData ECEInstitutionRoutingNumberFieldData
        {
            get { return GetFieldData(0xA03) 
                    as Fields.RoutingNumberData; }
        }
        Fields.DateData CashLetterBusinessDateFieldData
        {
            get { return GetFieldData(0xA04) as Fields.DateData; }
        }
        Fields.DateData CashLetterCreationDateFieldData
        {
            get { return GetFieldData(0xA05) as Fields.DateData; }
        }
        Fields.TimeData CashLetterCreationTimeFieldData
        {
            get { return GetFieldData(0xA06) as Fields.TimeData; }
        }
        FieldData CashLetterRecordTypeIndicatorFieldData
        {
            get { return GetFieldData(0xA07); }
        }
        FieldData CashLetterDocumentationTypeIndicatorFieldData
        {
            get { return GetFieldData(0xA08); }
        }
        FieldData CashLetterIDFieldData
        {
            get { return GetFieldData(0xA09); }
        }
        FieldData OriginatorContactNameFieldData
        {
            get { return GetFieldData(0xA0A); }
        }
        FieldData OriginatorContactPhoneNumberFieldData
        {
            get { return GetFieldData(0xA0B); }
        }
        FieldData FedWorkTypeFieldData
        {
            get { return GetFieldData(0xA0C); }
        }
        FieldData UserFieldFieldData
        {
            get { return GetFieldData(0xA0D); }
        }
        FieldData ReservedFieldData
        {
            get { return GetFieldData(0xA0E); }
        }
        FieldData ReturnsIndicatorFieldData
        {
            get { return GetFieldData(0xA0F); }
        }
        FieldData CreditOnUsFieldData
        {
            get { return GetFieldData(0xA10); }
        }
        FieldData AuxOnUsFieldData
        {
            get { return GetFieldData(0xA11); }
        }

        /// <summary>
        /// The getter casts Number to int, and the setter writes the int back.
        /// </summary>
        public int CollectionType { get { return (int)CollectionTypeFieldData.Number; }
            set { CollectionTypeFieldData.Number = value; }
        }
        public string DestinationRoutingNumber
        {
            get { return DestinationRoutingNumberFieldData.Text; }
            set { DestinationRoutingNumberFieldData.Text = value; }
        }
        public string ECEInstitutionRoutingNumber
        {
            get { return ECEInstitutionRoutingNumberFieldData.Text; }
            set { ECEInstitutionRoutingNumberFieldData.Text = value; }
        }
        public Fields.x9Date BusinessDate
        {
            get { return CashLetterBusinessDateFieldData.Date; }
            set { CashLetterBusinessDateFieldData.Date = value; }
        }
        public Fields.x9Date CreationDate
        {
            get { return CashLetterCreationDateFieldData.Date; }
            set { CashLetterCreationDateFieldData.Date = value; }
        }
        public Fields.x9Time CreationTime
        {
            get { return CashLetterCreationTimeFieldData.Time; }
            set { CashLetterCreationTimeFieldData.Time = value; }
        }
        /// <summary>
        /// RecordType maps to the cash letter record type indicator field at 0xA07, not to the
        /// record's own type number.
        /// </summary>
        public string RecordType
        {
            get { return CashLetterRecordTypeIndicatorFieldData.Text; }
            set { CashLetterRecordTypeIndicatorFieldData.Text = value; }
        }
        public string DocumentationType
        {
            get { return CashLetterDocumentationTypeIndicatorFieldData.Text; }
            set { CashLetterDocumentationTypeIndicatorFieldData.Text = value; }
        }
        public string ID
        {
            get { return CashLetterIDFieldData.Text; }
            set { CashLetterIDFieldData.Text = value; }
        }
        public string OriginatorContactName
        {
            get { return OriginatorContactNameFieldData.Text; }
            set { OriginatorContactNameFieldData.Text = value; }
        }
        public string OriginatorContactPhoneNumber
        {
            get { return OriginatorContactPhoneNumberFieldData.Text; }
            set { OriginatorContactPhoneNumberFieldData.Text = value; }
        }
        public string FedWorkType
        {
            get { return FedWorkTypeFieldData.Text; }
            set { FedWorkTypeFieldData.Text = value; }
        }
        public string UserField
        {
            get { return UserFieldFieldData.Text; }
            set { UserFieldFieldData.Text = value; }
        }
        public string Reserved
        {
            get { return ReservedFieldData.Text; }
            set { ReservedFieldData.Text = value; }
        }
        public string ReturnsIndicator
        {
            get 
            {
                // When the lookup for 0xA0F gives null, the user field at 0xA0D is used instead,
                // so a record without its own returns indicator field reads from its user field.
                FieldData returnsIndicator = ReturnsIndicatorFieldData ?? UserFieldFieldData;
                string v = returnsIndicator.Text;
                // Only the first character is returned: a text of "E12" gives "E", while an empty
                // or one-character text is returned as is.
                return v.Length > 1 ? v.Substring(0, 1) : v;
            }
            // The setter makes the same fallback choice but assigns the whole value to Text, so on
            // a fallback record it replaces the user field's text rather than only its first
            // character.
            set { (ReturnsIndicatorFieldData ?? UserFieldFieldData).Text = value; }
        }
        /// <summary>
        /// CreditOnUs and AuxOnUs read keys 0xA10 and 0xA11 directly, without the fallback
        /// ReturnsIndicator uses.
        /// </summary>
        public string CreditOnUs
        {
            get { return CreditOnUsFieldData.Text; }
            set { CreditOnUsFieldData.Text = value; }
        }
        public string AuxOnUs
        {
            get { return AuxOnUsFieldData.Text; }
            set { AuxOnUsFieldData.Text = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public Record10(StaticRecordData recData)
            : base(recData) { }
    }
}
