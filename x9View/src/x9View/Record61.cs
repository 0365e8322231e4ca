/*
 * Wraps one record as IRecord61, mapping fourteen field ids from 15617 to 15630 to typed accessors
 * and get/set properties. Five field accessors are public, so callers can reach the AuxOnUs,
 * processing code, routing number, account number and amount field objects themselves; the rest
 * are private. On top of the plain properties it adds derived values: field presence through
 * IsValidField, a debit test on the usage indicator, a record type taken from ImageFile, and an
 * override of the spec check that depends on the record's Standard.
 */
using MelsaRia.x9IF;

namespace x9View
{
	/// <summary>
	/// Public, unlike the record classes Record54, Record55 and Record56, and it implements
	/// IRecord61 from the imported namespace.
	/// </summary>
	public class Record61 : BaseRecord, IRecord61
	{
        //------------- Record Fields ------------- 
        private FieldData RecordUsageIndicatorFieldData
        {
            get
            {
                return this.GetFieldData(15617);
            }
        }
        public FieldData AuxOnUsFieldData
        {
            get
            {
                return this.GetFieldData(15618);                                
            }
        }
        public x9View.Fields.NumberData ExternalProcessingCodeFieldData
        {
            get
            {
                // The `as` cast yields null when the stored field is not NumberData, and
                // ExternalProcessingCode then throws when it reads Number.
                return this.GetFieldData(15619) as x9View.Fields.NumberData;                                
            }
        }
        public x9View.Fields.RoutingNumberData PostingBankRoutingNumberFieldData
        {
            get
            {
                return this.GetFieldData(15620) as x9View.Fields.RoutingNumberData;
            }
        }
        public FieldData PostingBankAccountNumberFieldData
        {
            get
            {
                return this.GetFieldData(15621);                                
            }
        }
        public x9View.Fields.AmountData ItemAmountFieldData
        {
            get
            {
                return this.GetFieldData(15622) as x9View.Fields.AmountData;                                
            }
        }
        private FieldData ItemSequenceNumberFieldData
        {
            get
            {
                return this.GetFieldData(15623);                                
            }
        }
        private FieldData DocumentationTypeIndicatorFieldData
        {
            get
            {
                return this.GetFieldData(15624);
            }
        }
        private FieldData AccountTypeCodeFieldData
        {
            get
            {
                return this.GetFieldData(15625);
            }
        }
        private FieldData SourceOfWorkCodeFieldData
        {
            get
            {
                return this.GetFieldData(15626);
            }
        }
        private FieldData WorkTypeFieldData
        {
            get
            {
                return this.GetFieldData(15627);
            }
        }
        private FieldData DebitCreditFieldData
        {
            get
            {
                return this.GetFieldData(15628);
            }
        }
        private FieldData ReservedFieldData
        {
            get
            {
                return this.GetFieldData(15629);
            }
        }
        private FieldData ProcessControlFieldData
        {
            get
            {
                return this.GetFieldData(15630);
            }
        }
        //------------- Property Methods ------------- 
		public string RecordUsageIndicator 
        { 
            get
            { 
                // A null field gives the empty string instead of an exception, which keeps IsDebit
                // false for records that lack this field.
                if( RecordUsageIndicatorFieldData == null ) {
                    return "";
                }
                return RecordUsageIndicatorFieldData.Text;
            }
            set
            { 
                // When the field is absent the assignment is dropped without error, so a value
                // written here can read back as the empty string.
                if( RecordUsageIndicatorFieldData != null ) {
                    RecordUsageIndicatorFieldData.Text = value;
                }
            }
        }
		/// <summary>
		/// Unlike RecordUsageIndicator, these properties do not check for null and throw
		/// NullReferenceException when their field is absent or of another type.
		/// </summary>
		public string AuxOnUs   { get{return AuxOnUsFieldData.Text;}set{AuxOnUsFieldData.Text = value;}}
		public int ExternalProcessingCode   { get{return (int)this.ExternalProcessingCodeFieldData.Number;}set{this.ExternalProcessingCodeFieldData.Number = value;}}
        public string PostingBankRoutingNumber   { get{return PostingBankRoutingNumberFieldData.Text;}set{PostingBankRoutingNumberFieldData.Text = value;}}
		public string PostingBankAccountNumber  { get{return PostingBankAccountNumberFieldData.Text;}set{PostingBankAccountNumberFieldData.Text = value;}}		
        /// <summary>
        /// Amount and Amount_Calculated share one field object: Amount reads and writes its Amount
        /// member and Amount_Calculated its CalculatedAmount member.
        /// </summary>
        public x9View.Fields.x9Amount Amount { get { return ItemAmountFieldData.Amount; } set { ItemAmountFieldData.Amount = value; } }
        public x9View.Fields.x9Amount Amount_Calculated { get { return ItemAmountFieldData.CalculatedAmount; } set { ItemAmountFieldData.CalculatedAmount = value; } }        
		public string ItemSequenceNumber   { get{return ItemSequenceNumberFieldData.Text;}set{ItemSequenceNumberFieldData.Text = value;}}
		public string DocumentationTypeIndicator   { get{return DocumentationTypeIndicatorFieldData.Text;}set{DocumentationTypeIndicatorFieldData.Text = value;}}
		public string AccountTypeCode   { get{return AccountTypeCodeFieldData.Text;}set{AccountTypeCodeFieldData.Text = value;}}
		public string SourceOfWorkCode   { get{return SourceOfWorkCodeFieldData.Text;}set{SourceOfWorkCodeFieldData.Text = value;}}
		public string WorkType   { get{return WorkTypeFieldData.Text;}set{WorkTypeFieldData.Text = value;}}
		public string DebitCredit   { get{return DebitCreditFieldData.Text;}set{DebitCreditFieldData.Text = value;}}
		public string Reserved   { get{return ReservedFieldData.Text;}set{ReservedFieldData.Text = value;}}
		public string ProcessControl   { get{return ProcessControlFieldData.Text;}set{ProcessControlFieldData.Text = value;}} 
        /// <summary>
        /// Asks the inherited IsValidField about 15624, the same id
        /// DocumentationTypeIndicatorFieldData reads, so changing one id without the other makes
        /// the two disagree; HasWorkType pairs with 15627 the same way.
        /// </summary>
        public bool HasDocumentationType { get { return IsValidField(15624); } }
        public bool HasWorkType { get { return IsValidField(15627); } }
        /// <summary>
        /// True only when the indicator text is exactly "9"; C# string equality is ordinal, so " 9"
        /// or "09" count as false, and an absent field gives "" and so false.
        /// </summary>
        public bool IsDebit { get { return RecordUsageIndicator == "9"; } }
        /// <summary>
        /// Returns a static value from ImageFile rather than anything read from this record's
        /// fields, so every instance reports the same type.
        /// </summary>
        public int RecordType { get { return ImageFile.staticRecord61Type; } }
        //--------------------------------------------        
		public Record61(StaticRecordData recData) : base(recData)
		{
		}
        /// <summary>
        /// this is basically an override to the default spec check.
        /// </summary>
        public override bool IsPartOfSpec
        {
            // The && short-circuits: when Standard is that excluded instance, IsUCD is never read.
            // Example: a standard that is not that instance with IsUCD false gives true && true,
            // so the record counts as part of the spec; with IsUCD true the result is false.
            get
            {                
                // Not part of the spec when the standard is the exact Fenrotix_937_without61
                // instance, compared by reference, or when the standard is UCD.
                return ( !object.ReferenceEquals( Standard, x9View.Standard.Fenrotix_937_without61 ) && !Standard.IsUCD );
            }
        }
    }
}
