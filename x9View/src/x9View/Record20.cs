/*
 * Exposes the fields of a type 20 record through IRecord20, with keys 0x1401 through 0x140C
 * (0x1400 plus the field ordinal). As in the other record classes, private accessors fetch field
 * objects from BaseRecord and cast the typed ones, and public properties read and write those
 * objects directly. Unlike Record01 and Record10, this class is public.
 */
using File_Types;
using Fields = x9View.Fields;

namespace x9View
{
    /// <summary>
    /// Type 20
    /// </summary>
    public class Record20 : BaseRecord, MelsaRia.x9IF.IRecord20
    {
        /// <summary>
        /// The as cast gives null unless key 0x1401 holds a NumberData, and CollectionType
        /// dereferences it unchecked.
        /// </summary>
        Fields.NumberData CollectionTypeIndicatorFieldData
        {
            get { return GetFieldData(0x1401) as Fields.NumberData; }
        }
        Fields.RoutingNumberData DestinationRoutingNumberFieldData
        {
            get { return GetFieldData(0x1402) as Fields.RoutingNumberData; }
        }
        Fields.RoutingNumberData ECEInstitutionRoutingNumberFieldData
        {
            get { return GetFieldData(0x1403) as Fields.RoutingNumberData; }
        }
        Fields.DateData BundleBusinessDateFieldData
        {
            get { return GetFieldData(0x1404) as Fields.DateData; }
        }
        Fields.DateData BundleCreationDateFieldData
        {
            get { return GetFieldData(0x1405) as Fields.DateData; }
        }
        FieldData BundleIDFieldData
        {
            get { return GetFieldData(0x1406); }
        }
        /// <summary>
        /// SequenceNumber is numeric, with an int cast on read, while the cycle number at 0x1408 is
        /// kept as text.
        /// </summary>
        Fields.NumberData BundleSequenceNumberFieldData
        {
            get { return GetFieldData(0x1407) as Fields.NumberData; }
        }
        FieldData CycleNumberFieldData
        {
            get { return GetFieldData(0x1408); }
        }
        Fields.RoutingNumberData ReturnLocationRoutingNumberFieldData
        {
            get { return GetFieldData(0x1409) as Fields.RoutingNumberData; }
        }
        /// <summary>
        /// The creation time sits at 0x140A, after the return location field, not next to the
        /// creation date at 0x1405.
        /// </summary>
        Fields.TimeData BundleCreationTimeFieldData
        {
            get { return GetFieldData(0x140A) as Fields.TimeData; }
        }
        /// <summary>
        /// UserFieldFieldData is the accessor behind UserField.
        /// </summary>
        FieldData UserFieldFieldData
        {
            get { return GetFieldData(0x140B); }
        }
        FieldData ReservedFieldData
        {
            get { return GetFieldData(0x140C); }
        }

        public int CollectionType
        {
            get { return (int)CollectionTypeIndicatorFieldData.Number; }
            set { CollectionTypeIndicatorFieldData.Number = value; }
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
            get { return BundleBusinessDateFieldData.Date; }
            set { BundleBusinessDateFieldData.Date = value; }
        }
        public Fields.x9Date CreationDate
        {
            get { return BundleCreationDateFieldData.Date; }
            set { BundleCreationDateFieldData.Date = value; }
        }
        public string ID
        {
            get { return BundleIDFieldData.Text; }
            set { BundleIDFieldData.Text = value; }
        }
        /// <summary>
        /// Reads cast Number to int, and writes assign the int directly.
        /// </summary>
        public int SequenceNumber
        {
            get { return (int)BundleSequenceNumberFieldData.Number; }
            set { BundleSequenceNumberFieldData.Number = value; }
        }
        public string CycleNumber
        {
            get { return CycleNumberFieldData.Text; }
            set { CycleNumberFieldData.Text = value; }
        }
        public string ReturnLocationRoutingNumber
        {
            get { return ReturnLocationRoutingNumberFieldData.Text; }
            set { ReturnLocationRoutingNumberFieldData.Text = value; }
        }
        /// <summary>
        /// The time is read and written through TimeData.Time as an x9Time.
        /// </summary>
        public Fields.x9Time CreationTime
        {
            get { return BundleCreationTimeFieldData.Time; }
            set { BundleCreationTimeFieldData.Time = value; }
        }
        public string UserField
        {
            get { return UserFieldFieldData.Text; }
            set { UserFieldFieldData.Text = value; }
        }
        /// <summary>
        /// Reserved uses the last key, 0x140C.
        /// </summary>
        public string Reserved
        {
            get { return ReservedFieldData.Text; }
            set { ReservedFieldData.Text = value; }
        }

        public Record20(StaticRecordData recData)
            : base(recData) { }
    }
}
