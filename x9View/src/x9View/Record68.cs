/*
 * Maps one record's endorsement and user-data fields onto typed public properties, all backed by
 * field objects that BaseRecord builds from the StaticRecordData passed to the constructor. Each
 * private accessor calls GetFieldData with a Record68_Fields value cast to int, and every get or
 * set goes back through that accessor, so nothing is copied into this class. Numeric, date, time,
 * amount and routing-number fields are fetched as their Fields subclass to reach specific members.
 * Plain text fields use the base FieldData and its Text.
 */
using MelsaRia.x9IF;

namespace x9View
{
    class Record68 : BaseRecord, IRecord68
    {
        /// <summary>
        /// Fields holding a number, date, time, amount or routing number are fetched as the
        /// matching Fields subclass. If the stored object is some other type, the as cast gives
        /// null and the property over it throws NullReferenceException on use.
        /// </summary>
        Fields.NumberData OwnerIdentifierIndicatorFieldData { get { return GetFieldData((int)Record68_Fields.OwnerIdentifierIndicator) as Fields.NumberData; } }
        /// <summary>
        /// The owner identifier is held as RoutingNumberData, yet OwnerIdentifier below reads and
        /// writes it only through Text.
        /// </summary>
        Fields.RoutingNumberData OwnerIdentifierFieldData { get { return GetFieldData((int)Record68_Fields.OwnerIdentifier) as Fields.RoutingNumberData; } }
        /// <summary>
        /// Fields fetched as plain FieldData need no cast, because their properties only touch
        /// Text.
        /// </summary>
        FieldData OwnerIdentifierModifierFieldData { get { return GetFieldData((int)Record68_Fields.OwnerIdentifierModifier); } }
        FieldData UserRecordFormatTypeFieldData { get { return GetFieldData((int)Record68_Fields.UserRecordFormatType); } }
        FieldData FormatTypeVersionLevelFieldData { get { return GetFieldData((int)Record68_Fields.FormatTypeVersionLevel); } }
        Fields.NumberData UserDataLengthFieldData { get { return GetFieldData((int)Record68_Fields.UserDataLength) as Fields.NumberData; } }
        FieldData UserDataFieldData { get { return GetFieldData((int)Record68_Fields.UserData); } }
        FieldData PayeeNameFieldData { get { return GetFieldData((int)Record68_Fields.PayeeName); } }
        Fields.DateData EndorsementDateFieldData { get { return GetFieldData((int)Record68_Fields.EndorsementDate) as Fields.DateData; } }
        Fields.RoutingNumberData BankRoutingNumberFieldData { get { return GetFieldData((int)Record68_Fields.BankRoutingNumber) as Fields.RoutingNumberData; } }
        FieldData BankAccountNumberFieldData { get { return GetFieldData((int)Record68_Fields.BankAccountNumber); } }
        FieldData CustomerIdentifierFieldData { get { return GetFieldData((int)Record68_Fields.CustomerIdentifier); } }
        FieldData CustomerContactFieldData { get { return GetFieldData((int)Record68_Fields.CustomerContact); } }
        FieldData StoreNumberFieldData { get { return GetFieldData((int)Record68_Fields.StoreNumber); } }
        FieldData InternalSequenceNumberFieldData { get { return GetFieldData((int)Record68_Fields.InternalSequenceNumber); } }
        /// <summary>
        /// Time is the only TimeData field in this record.
        /// </summary>
        Fields.TimeData TimeFieldData { get { return GetFieldData((int)Record68_Fields.Time) as Fields.TimeData; } }
        FieldData OperatorNameFieldData { get { return GetFieldData((int)Record68_Fields.OperatorName); } }
        FieldData OperatorNumberFieldData { get { return GetFieldData((int)Record68_Fields.OperatorNumber); } }
        FieldData MgrNameFieldData { get { return GetFieldData((int)Record68_Fields.MgrName); } }
        FieldData MgrNumberFieldData { get { return GetFieldData((int)Record68_Fields.MgrNumber); } }
        FieldData EquipmentNumberFieldData { get { return GetFieldData((int)Record68_Fields.EquipmentNumber); } }
        FieldData EndorsementIndicatorFieldData { get { return GetFieldData((int)Record68_Fields.EndorsementIndicator); } }
        FieldData DestinationNameFieldData { get { return GetFieldData((int)Record68_Fields.DestinationName); } }
        FieldData DestinationAddress1FieldData { get { return GetFieldData((int)Record68_Fields.DestinationAddress1); } }
        FieldData DestinationAddress2FieldData { get { return GetFieldData((int)Record68_Fields.DestinationAddress2); } }
        FieldData DestinationAddress3FieldData { get { return GetFieldData((int)Record68_Fields.DestinationAddress3); } }
        FieldData ZipCodeFieldData { get { return GetFieldData((int)Record68_Fields.ZipCode); } }
        FieldData UserFieldFieldData { get { return GetFieldData((int)Record68_Fields.UserField); } }
        Fields.NumberData AddendaSequenceFieldData { get { return GetFieldData((int)Record68_Fields.AddendaSequence) as Fields.NumberData; } }
        FieldData CustomerNumberFieldData { get { return GetFieldData((int)Record68_Fields.CustomerNumber); } }
        FieldData InvoiceNumberFieldData { get { return GetFieldData((int)Record68_Fields.InvoiceNumber); } }
        Fields.DateData CheckDateFieldData { get { return GetFieldData((int)Record68_Fields.CheckDate) as Fields.DateData; } }
        FieldData CustomerNameFieldData { get { return GetFieldData((int)Record68_Fields.CustomerName); } }
        /// <summary>
        /// PaymentAmount and CouponAmount are the two AmountData fields here, each read as a
        /// Fields.x9Amount through its Amount member.
        /// </summary>
        Fields.AmountData PaymentAmountFieldData { get { return GetFieldData((int)Record68_Fields.PaymentAmount) as Fields.AmountData; } }
        FieldData ItemReferenceNumberFieldData { get { return GetFieldData((int)Record68_Fields.ItemReferenceNumber); } }
        FieldData ACH_CompanyNameFieldData { get { return GetFieldData((int)Record68_Fields.ACH_CompanyName); } }
        FieldData ACH_EntryDescriptionFieldData { get { return GetFieldData((int)Record68_Fields.ACH_EntryDescription); } }
        FieldData ACH_IndividualNameFieldData { get { return GetFieldData((int)Record68_Fields.ACH_IndividualName); } }
        FieldData ACH_CompanyIDFieldData { get { return GetFieldData((int)Record68_Fields.ACH_CompanyID); } }
        FieldData DepositBagNumberFieldData { get { return GetFieldData((int)Record68_Fields.DepositBagNumber); } }
        Fields.AmountData CouponAmountFieldData { get { return GetFieldData((int)Record68_Fields.CouponAmount) as Fields.AmountData; } }
        FieldData CouponScanlineFieldData { get { return GetFieldData((int)Record68_Fields.CouponScanline); } }
        FieldData ReservedFieldData { get { return GetFieldData((int)Record68_Fields.Reserved); } }
        FieldData ItemSequenceNumberFieldData { get { return GetFieldData((int)Record68_Fields.ItemSequenceNumber); } }
        /// <summary>
        /// The opt-out flag and biller trace ID are fetched as NumberData so the properties below
        /// can use Number.
        /// </summary>
        Fields.NumberData ACHOptOutFlagFieldData { get { return GetFieldData((int)Record68_Fields.ACHOptOutFlag) as Fields.NumberData; } }
        Fields.NumberData BillerTraceIDFieldData { get { return GetFieldData((int)Record68_Fields.BillerTraceID) as Fields.NumberData; } }

        /// <summary>
        /// Number is narrowed to int by an explicit cast, so only values within int range read back
        /// unchanged.
        /// </summary>
        public int OwnerIdentifierIndicator
        {
            get { return (int)OwnerIdentifierIndicatorFieldData.Number; }
            set { OwnerIdentifierIndicatorFieldData.Number= value; }
        }

        /// <summary>
        /// Since this goes through Text of a RoutingNumberData, that subclass's handling of Text
        /// decides what a set stores and a get returns.
        /// </summary>
        public string OwnerIdentifier
        {
            get { return OwnerIdentifierFieldData.Text; }
            set { OwnerIdentifierFieldData.Text = value; }
        }

        public string OwnerIdentifierModifier
        {
            get { return OwnerIdentifierModifierFieldData.Text; }
            set { OwnerIdentifierModifierFieldData.Text = value; }
        }

        /// <summary>
        /// This property is named FormatType but maps to the UserRecordFormatType field, so
        /// searching by the field's name will not find it.
        /// </summary>
        public string FormatType
        {
            get { return UserRecordFormatTypeFieldData.Text; }
            set { UserRecordFormatTypeFieldData.Text = value; }
        }

        public string FormatTypeVersionLevel
        {
            get { return FormatTypeVersionLevelFieldData.Text; }
            set { FormatTypeVersionLevelFieldData.Text = value; }
        }

        /// <summary>
        /// This is the length as held in the field's Number. UserDataLength_Calculated below reads
        /// CalculatedNumber of the same field object, and setting one leaves the other as it is.
        /// </summary>
        public int UserDataLength
        {
            get { return (int)UserDataLengthFieldData.Number; }
            set { UserDataLengthFieldData.Number = value; }
        }
        /// <summary>
        /// This shares its field object with UserDataLength but works on the separate
        /// CalculatedNumber, so comparing the two compares the stored and calculated figures of one
        /// field.
        /// </summary>
        public int UserDataLength_Calculated
        {
            get { return (int)UserDataLengthFieldData.CalculatedNumber; }
            set { UserDataLengthFieldData.CalculatedNumber = value; }
        }

        /// <summary>
        /// Setting UserData changes only Text, and UserDataLength and UserDataLength_Calculated
        /// stay as they were.
        /// </summary>
        public string UserData
        {
            get { return UserDataFieldData.Text; }
            set { UserDataFieldData.Text = value; }
        }

        public string PayeeName
        {
            get { return PayeeNameFieldData.Text; }
            set { PayeeNameFieldData.Text = value; }
        }

        /// <summary>
        /// Dates pass through as Fields.x9Date values from DateData.Date in both directions, with
        /// no formatting or checking in this class.
        /// </summary>
        public Fields.x9Date EndorsementDate
        {
            get { return EndorsementDateFieldData.Date; }
            set { EndorsementDateFieldData.Date = value; }
        }

        /// <summary>
        /// Like OwnerIdentifier, this is a RoutingNumberData field handled here only as Text.
        /// </summary>
        public string BankRoutingNumber
        {
            get { return BankRoutingNumberFieldData.Text; }
            set { BankRoutingNumberFieldData.Text = value; }
        }

        public string BankAccountNumber
        {
            get { return BankAccountNumberFieldData.Text; }
            set { BankAccountNumberFieldData.Text = value; }
        }

        public string CustomerIdentifier
        {
            get { return CustomerIdentifierFieldData.Text; }
            set { CustomerIdentifierFieldData.Text = value; }
        }

        public string CustomerContact
        {
            get { return CustomerContactFieldData.Text; }
            set { CustomerContactFieldData.Text = value; }
        }

        public string StoreNumber
        {
            get { return StoreNumberFieldData.Text; }
            set { StoreNumberFieldData.Text = value; }
        }

        public string InternalSequenceNumber
        {
            get { return InternalSequenceNumberFieldData.Text; }
            set { InternalSequenceNumberFieldData.Text = value; }
        }

        /// <summary>
        /// The time is taken from TimeData.Time as a Fields.x9Time and passed on unchanged in
        /// either direction.
        /// </summary>
        public Fields.x9Time Time
        {
            get { return TimeFieldData.Time; }
            set { TimeFieldData.Time = value; }
        }

        public string OperatorName
        {
            get { return OperatorNameFieldData.Text; }
            set { OperatorNameFieldData.Text = value; }
        }

        public string OperatorNumber
        {
            get { return OperatorNumberFieldData.Text; }
            set { OperatorNumberFieldData.Text = value; }
        }

        public string MgrName
        {
            get { return MgrNameFieldData.Text; }
            set { MgrNameFieldData.Text = value; }
        }

        public string MgrNumber
        {
            get { return MgrNumberFieldData.Text; }
            set { MgrNumberFieldData.Text = value; }
        }

        public string EquipmentNumber
        {
            get { return EquipmentNumberFieldData.Text; }
            set { EquipmentNumberFieldData.Text = value; }
        }

        /// <summary>
        /// The endorsement indicator is kept as text, not as a number or flag.
        /// </summary>
        public string EndorsementIndicator
        {
            get { return EndorsementIndicatorFieldData.Text; }
            set { EndorsementIndicatorFieldData.Text = value; }
        }

        /// <summary>
        /// The destination name, three address lines and zip code are five independent text fields,
        /// and nothing here joins or checks them as one address.
        /// </summary>
        public string DestinationName
        {
            get { return DestinationNameFieldData.Text; }
            set { DestinationNameFieldData.Text = value; }
        }

        public string DestinationAddress1
        {
            get { return DestinationAddress1FieldData.Text; }
            set { DestinationAddress1FieldData.Text = value; }
        }

        public string DestinationAddress2
        {
            get { return DestinationAddress2FieldData.Text; }
            set { DestinationAddress2FieldData.Text = value; }
        }

        public string DestinationAddress3
        {
            get { return DestinationAddress3FieldData.Text; }
            set { DestinationAddress3FieldData.Text = value; }
        }

        public string ZipCode
        {
            get { return ZipCodeFieldData.Text; }
            set { ZipCodeFieldData.Text = value; }
        }

        public string UserField
        {
            get { return UserFieldFieldData.Text; }
            set { UserFieldFieldData.Text = value; }
        }

        /// <summary>
        /// The addenda sequence is cast to int on read, and a set assigns the int to Number.
        /// </summary>
        public int AddendaSequence
        {
            get { return (int)AddendaSequenceFieldData.Number; }
            set { AddendaSequenceFieldData.Number = value; }
        }

        public string CustomerNumber
        {
            get { return CustomerNumberFieldData.Text; }
            set { CustomerNumberFieldData.Text = value; }
        }

        public string InvoiceNumber
        {
            get { return InvoiceNumberFieldData.Text; }
            set { InvoiceNumberFieldData.Text = value; }
        }

        /// <summary>
        /// CheckDate is a second DateData field, separate from EndorsementDate, and follows the
        /// same x9Date pass-through.
        /// </summary>
        public Fields.x9Date CheckDate
        {
            get { return CheckDateFieldData.Date; }
            set { CheckDateFieldData.Date = value; }
        }

        public string CustomerName
        {
            get { return CustomerNameFieldData.Text; }
            set { CustomerNameFieldData.Text = value; }
        }

        /// <summary>
        /// PaymentAmount has only its stored Amount here. Unlike the totals in Record70, it has no
        /// calculated counterpart.
        /// </summary>
        public Fields.x9Amount PaymentAmount
        {
            get { return PaymentAmountFieldData.Amount; }
            set { PaymentAmountFieldData.Amount = value; }
        }

        public string ItemReferenceNumber
        {
            get { return ItemReferenceNumberFieldData.Text; }
            set { ItemReferenceNumberFieldData.Text = value; }
        }

        /// <summary>
        /// The ACH_ properties are plain text fields named after the Record68_Fields members they
        /// read.
        /// </summary>
        public string ACH_CompanyName
        {
            get { return ACH_CompanyNameFieldData.Text; }
            set { ACH_CompanyNameFieldData.Text = value; }
        }

        public string ACH_EntryDescription
        {
            get { return ACH_EntryDescriptionFieldData.Text; }
            set { ACH_EntryDescriptionFieldData.Text = value; }
        }

        public string ACH_IndividualName
        {
            get { return ACH_IndividualNameFieldData.Text; }
            set { ACH_IndividualNameFieldData.Text = value; }
        }

        public string ACH_CompanyID
        {
            get { return ACH_CompanyIDFieldData.Text; }
            set { ACH_CompanyIDFieldData.Text = value; }
        }

        public string DepositBagNumber
        {
            get { return DepositBagNumberFieldData.Text; }
            set { DepositBagNumberFieldData.Text = value; }
        }

        /// <summary>
        /// CouponAmount is a separate AmountData field, likewise with no calculated counterpart.
        /// </summary>
        public Fields.x9Amount CouponAmount
        {
            get { return CouponAmountFieldData.Amount; }
            set { CouponAmountFieldData.Amount = value; }
        }

        public string CouponScanline
        {
            get { return CouponScanlineFieldData.Text; }
            set { CouponScanlineFieldData.Text = value; }
        }

        /// <summary>
        /// Reserved is read and written like any other text field.
        /// </summary>
        public string Reserved
        {
            get { return ReservedFieldData.Text; }
            set { ReservedFieldData.Text= value; }
        }

        public string ItemSequenceNumber
        {
            get { return ItemSequenceNumberFieldData.Text; }
            set { ItemSequenceNumberFieldData.Text = value; }
        }

        /// <summary>
        /// The opt-out flag is a NumberData field returned as int, so it is reported as a number
        /// rather than a bool.
        /// </summary>
        public int ACHOptOutFlag
        {
            get { return (int)ACHOptOutFlagFieldData.Number; }
            set { ACHOptOutFlagFieldData.Number = value; }
        }

        /// <summary>
        /// The biller trace ID goes through the same explicit int cast as the other numbers, so
        /// only values within int range read back unchanged.
        /// </summary>
        public int BillerTraceID
        {
            get { return (int)BillerTraceIDFieldData.Number; }
            set { BillerTraceIDFieldData.Number = value; }
        }

        /// <summary>
        /// The constructor passes recData to BaseRecord and does nothing else; every field object
        /// the accessors here read comes from there.
        /// </summary>
        public Record68(StaticRecordData recData) : base(recData)
        {

        }    // end of constructor
    }    // end of class
}    // end of namespace
