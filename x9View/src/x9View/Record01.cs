/*
 * Exposes the fields of a type 01 record through IRecord01 without keeping any values of its own.
 * Each private ...FieldData property fetches a field object from BaseRecord with GetFieldData and
 * a numeric key, casting to NumberData, RoutingNumberData, DateData or TimeData where the field is
 * typed. Each public property reads or writes that object's Text, Number, Date or Time, so changes
 * go straight into the field data held by the base record. Keys follow type times 0x100 plus field
 * ordinal, here 0x101 through 0x10D, for example 0x10A = 0x100 + 10.
 */
using File_Types;
using Fields = x9View.Fields;

namespace x9View
{
    /// <summary>
    /// Type 01
    /// </summary>
    class Record01 : BaseRecord, MelsaRia.x9IF.IRecord01
    {
        /// <summary>
        /// The as cast gives null when the field under 0x101 is not a NumberData, and StandardLevel
        /// dereferences it without a check, so the key must hold a NumberData.
        /// </summary>
        Fields.NumberData StandardLevelFieldData
        {
            get
            {
                return GetFieldData(0x101) as Fields.NumberData;
            }
        }
        /// <summary>
        /// Untyped fields come back as plain FieldData, and only their Text is used.
        /// </summary>
        FieldData TestFileIndicatorFieldData
        {
            get
            {
                return GetFieldData(0x102);
            }
        }
        Fields.RoutingNumberData ImmediateDestinationRoutingNumberFieldData
        {
            get
            {
                return GetFieldData(0x103)
                    as Fields.RoutingNumberData;
            }
        }
        Fields.RoutingNumberData ImmediateOriginRoutingNumberFieldData
        {
            get
            {
                return GetFieldData(0x104)
                    as Fields.RoutingNumberData;
            }
        }
        Fields.DateData FileCreationDateFieldData
        {
            get
            {
                return GetFieldData(0x105) as Fields.DateData;
            }
        }
        Fields.TimeData FileCreationTimeFieldData
        {
            get
            {
                return GetFieldData(0x106) as Fields.TimeData;
            }
        }

        FieldData ResendIndicatorFieldData
        {
            get
            {
                return GetFieldData(0x107);
            }
        }
        FieldData ImmediateDestinationNameFieldData
        {
            get
            {
                return GetFieldData(0x108);
            }
        }
        FieldData ImmediateOriginNameFieldData
        {
            get
            {
                return GetFieldData(0x109);
            }
        }
        /// <summary>
        /// IDModifier reads and writes this field; its public name drops the File prefix.
        /// </summary>
        FieldData FileIDModifierFieldData
        {
            get
            {
                return GetFieldData(0x10A);
            }
        }
        FieldData CountryCodeFieldData
        {
            get
            {
                return GetFieldData(0x10B);
            }
        }
        FieldData UserFieldFieldData
        {
            get
            {
                return GetFieldData(0x10C);
            }
        }
        FieldData ReservedFieldData
        {
            get
            {
                return GetFieldData(0x10D);
            }
        }
        /// <summary>
        /// Reads go through an explicit int cast of Number, and writes assign the int straight
        /// back.
        /// </summary>
        public int StandardLevel { get { return (int)StandardLevelFieldData.Number; }
            set { StandardLevelFieldData.Number = value; }
        }
        public string TestFileIndicator { get { return TestFileIndicatorFieldData.Text; } 
            set { TestFileIndicatorFieldData.Text = value; } }
        public string ImmediateDestinationRoutingNumber
        {
            get { return ImmediateDestinationRoutingNumberFieldData.Text; }
            set { ImmediateDestinationRoutingNumberFieldData.Text = value; }
        }
        public string ImmediateOriginRoutingNumber
        {
            get { return ImmediateOriginRoutingNumberFieldData.Text; }
            set { ImmediateOriginRoutingNumberFieldData.Text = value; }
        }
        public Fields.x9Date CreationDate
        {
            get { return FileCreationDateFieldData.Date; }
            set { FileCreationDateFieldData.Date = value; }
        }
        public Fields.x9Time CreationTime
        {
            get { return FileCreationTimeFieldData.Time; }
            set { FileCreationTimeFieldData.Time = value; }
        }
        public string ResendIndicator
        {
            get { return ResendIndicatorFieldData.Text; }
            set { ResendIndicatorFieldData.Text = value; }
        }
        public string ImmediateDestinationName
        {
            get { return ImmediateDestinationNameFieldData.Text; }
            set { ImmediateDestinationNameFieldData.Text = value; }
        }
        public string ImmediateOriginName
        {
            get { return ImmediateOriginNameFieldData.Text; }
            set { ImmediateOriginNameFieldData.Text = value; }
        }
        public string IDModifier
        {
            get { return FileIDModifierFieldData.Text; }
            set { FileIDModifierFieldData.Text = value; }
        }
        public string CountryCode
        {
            get { return CountryCodeFieldData.Text; }
            set { CountryCodeFieldData.Text = value; }
        }
        public string UserField
        {
            get { return UserFieldFieldData.Text; }
            set { UserFieldFieldData.Text = value; }
        }
        /// <summary>
        /// Reserved and CompanionDocumentVersionIndicator both use ReservedFieldData at key 0x10D,
        /// so setting one changes what the other returns.
        /// </summary>
        public string Reserved
        {
            get { return ReservedFieldData.Text; }
            set { ReservedFieldData.Text = value; }
        }
        public string CompanionDocumentVersionIndicator
        {
            get { return ReservedFieldData.Text; }
            set { ReservedFieldData.Text = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public Record01(StaticRecordData recData)
            : base(recData) { }
    }
}
