/*
 * Exposes the thirteen fields of one record, ids 14081 to 14093, as IRecord55 properties, each
 * getter or setter looking up its field from the base class on every call. The accessors narrow
 * the field object to the type whose member the property uses: NumberData for the two numeric
 * fields, DateData and TimeData for the test date and time, RoutingNumberData for the two ID
 * fields, and plain FieldData for the rest, which are read as Text.
 */
namespace x9View
{
	internal class Record55 : BaseRecord, MelsaRia.x9IF.IRecord55
    {        
        //----------------------
        private x9View.Fields.NumberData NumberofImageTestsFieldData { get { return this.GetFieldData(14081) as x9View.Fields.NumberData;}}
        /// <summary>
        /// TestDate and TestTime hand back the x9Date and x9Time objects from the field data
        /// directly, without converting them to text.
        /// </summary>
        private x9View.Fields.DateData   TestDateFieldData { get { return this.GetFieldData(14082) as x9View.Fields.DateData;}}
        private x9View.Fields.TimeData TestTimeFieldData { get { return this.GetFieldData(14083) as x9View.Fields.TimeData;}}
        private FieldData ImageTestGroupFieldData { get { return this.GetFieldData(14084);}}
        private FieldData TestingOrgIDIndicatorFieldData { get { return this.GetFieldData(14085);}}
        /// <summary>
        /// Typed as RoutingNumberData, but its property below still reads and writes plain Text,
        /// not any routing-number-specific member.
        /// </summary>
        private x9View.Fields.RoutingNumberData TestingOrgIDFieldData { get { return this.GetFieldData(14086) as x9View.Fields.RoutingNumberData;}}
        private FieldData TestingOrdIDModifierFieldData { get { return this.GetFieldData(14087);}}
        private FieldData GlobalImageTestFlagFieldData { get { return this.GetFieldData(14088);}}
        /// <summary>
        /// Unlike TestingOrgIDIndicator, which is handled as text, this indicator is numeric and
        /// surfaces as an int.
        /// </summary>
        private x9View.Fields.NumberData ImageTestSupplierIDIndicatorFieldData { get { return this.GetFieldData(14089) as x9View.Fields.NumberData;}}
        private x9View.Fields.RoutingNumberData ImageTestSupplierIDFieldData { get { return this.GetFieldData(14090) as x9View.Fields.RoutingNumberData;}}
        private FieldData ImageTestSupplierIDModifierFieldData { get { return this.GetFieldData(14091);}}
        private FieldData UserFieldFieldData { get { return this.GetFieldData(14092);}}
        private FieldData ReservedFieldData { get { return this.GetFieldData(14093);}}
        //Property Methods-----------------------------------------------
        public int NumberOfImageTests { get{return (int)this.NumberofImageTestsFieldData.Number;}set{this.NumberofImageTestsFieldData.Number = value;}}
        /// <summary>
        /// A field missing from storage or of another type makes the `as` cast return null, so this
        /// getter and setter then throw NullReferenceException.
        /// </summary>
        public x9View.Fields.x9Date TestDate { get { return this.TestDateFieldData.Date; } set { this.TestDateFieldData.Date = value; } }
        public x9View.Fields.x9Time TestTime { get { return this.TestTimeFieldData.Time; } set { this.TestTimeFieldData.Time = value; } }
        public string ImageTestGroup { get{return this.ImageTestGroupFieldData.Text;}set{this.ImageTestGroupFieldData.Text = value;}}
        public string TestingOrgIDIndicator { get{return this.TestingOrgIDIndicatorFieldData.Text;}set{this.TestingOrgIDIndicatorFieldData.Text = value;}}
        public string TestingOrgID { get{return this.TestingOrgIDFieldData.Text;}set{this.TestingOrgIDFieldData.Text = value;}}
        public string TestingOrdIDModifier { get{return this.TestingOrdIDModifierFieldData.Text;}set{this.TestingOrdIDModifierFieldData.Text = value;}}
        public string GlobalImageTestFlag { get{return this.GlobalImageTestFlagFieldData.Text;}set{this.GlobalImageTestFlagFieldData.Text = value;}}
        public int ImageTestSupplierIDIndicator { get{return (int)this.ImageTestSupplierIDIndicatorFieldData.Number;}set{this.ImageTestSupplierIDIndicatorFieldData.Number = value;}}
        public string ImageTestSupplierID { get{return this.ImageTestSupplierIDFieldData.Text;}set{this.ImageTestSupplierIDFieldData.Text = value;}}
        public string ImageTestSupplierIDModifier { get{return this.ImageTestSupplierIDModifierFieldData.Text;}set{this.ImageTestSupplierIDModifierFieldData.Text = value;}}
        public string UserField { get{return this.UserFieldFieldData.Text;}set{this.UserFieldFieldData.Text = value;}}
        public string Reserved { get{return this.ReservedFieldData.Text;}set{this.ReservedFieldData.Text = value;}}
        //----------------------------------------------------------------        
        public Record55(StaticRecordData recData) : base(recData)
		{
		}
	}
}
