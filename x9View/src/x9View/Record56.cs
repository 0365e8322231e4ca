/*
 * Maps the ten fields of one record, ids 14337 to 14346, onto IRecord56 properties: four text
 * identifiers, three numeric lengths and three variable-length strings. Each property re-fetches
 * its field object through the inherited GetFieldData on every access.
 */
namespace x9View
{
	internal class Record56 : BaseRecord, MelsaRia.x9IF.IRecord56
    {        
        //----------------------
        private FieldData ImageTestNumberFieldData   { get { return this.GetFieldData(14337);}}
        private FieldData ImageTestVersionFieldData  { get { return this.GetFieldData(14338);}}
        private FieldData ImageTestMethodFieldData   { get { return this.GetFieldData(14339);}}
        private FieldData ImageTestFlagFieldData     { get { return this.GetFieldData(14340);}}
        /// <summary>
        /// The three lengths come before the three strings they are named after, at 14341 to 14343
        /// against 14344 to 14346, in the same order.
        /// </summary>
        private x9View.Fields.NumberData TestResultsLengthFieldData{ get { return this.GetFieldData(14341) as x9View.Fields.NumberData;}}
        private x9View.Fields.NumberData TestParametersLengthFieldData{ get { return this.GetFieldData(14342) as x9View.Fields.NumberData;}}
        private x9View.Fields.NumberData UserTestDataLengthFieldData{ get { return this.GetFieldData(14343) as x9View.Fields.NumberData;}}
        /// <summary>
        /// Narrowed to VariableStringData, whose Text is what TestResults reads and writes; a field
        /// of any other type makes the cast return null.
        /// </summary>
        private x9View.Fields.VariableStringData TestResultsFieldData{ get { return this.GetFieldData(14344) as x9View.Fields.VariableStringData;}}
        private x9View.Fields.VariableStringData TestParametersFieldData{ get { return this.GetFieldData(14345) as x9View.Fields.VariableStringData;}}
        private x9View.Fields.VariableStringData UserTestDataFieldData{ get { return this.GetFieldData(14346) as x9View.Fields.VariableStringData;}}
        //Property Methods-----------------------------------------------
        public string ImageTestNumber { get{return this.ImageTestNumberFieldData.Text;}set{this.ImageTestNumberFieldData.Text = value;}}
        public string ImageTestVersion { get{return this.ImageTestVersionFieldData.Text;}set{this.ImageTestVersionFieldData.Text = value;}}
        public string ImageTestMethod { get{return this.ImageTestMethodFieldData.Text;}set{this.ImageTestMethodFieldData.Text = value;}}
        public string ImageTestFlag { get{return this.ImageTestFlagFieldData.Text;}set{this.ImageTestFlagFieldData.Text = value;}}
        /// <summary>
        /// The accessors here set each length and each text independently: assigning TestResults
        /// does nothing to TestResultsLength in this class, so a caller changing one has to decide
        /// whether the other needs updating.
        /// </summary>
        public int TestResultsLength { get{return (int)this.TestResultsLengthFieldData.Number;}set{this.TestResultsLengthFieldData.Number = value;}}
        public int TestParametersLength { get{return (int)this.TestParametersLengthFieldData.Number;}set{this.TestParametersLengthFieldData.Number = value;}}
        public int UserTestDataLength { get{return (int)this.UserTestDataLengthFieldData.Number;}set{this.UserTestDataLengthFieldData.Number = value;}}
        /// <summary>
        /// These string properties pass Text through unchanged and throw NullReferenceException if
        /// their field is absent or not a VariableStringData.
        /// </summary>
        public string TestResults { get{return this.TestResultsFieldData.Text;}set{this.TestResultsFieldData.Text = value;}}
        public string TestParameters { get{return this.TestParametersFieldData.Text;}set{this.TestParametersFieldData.Text = value;}}
        public string UserTestData { get{return this.UserTestDataFieldData.Text;}set{this.UserTestDataFieldData.Text = value;}}
        //----------------------------------------------------------------        
        public Record56(StaticRecordData recData) : base(recData)
		{
		}
	}
}
