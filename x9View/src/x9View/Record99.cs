/*
 * Exposes the fields of a second record type the same way, through identifier lookups cast to
 * number or amount types, each with a stored value and a calculated value. Unlike Record90, its
 * field-data accessors are public, so callers inside the assembly can reach the field objects
 * directly. Validity flags exist only for the three amount fields, and CopyCalculatedValues
 * consults them before copying amounts from another instance.
 */
using MelsaRia.x9IF;

namespace x9View
{
	internal class Record99 : BaseRecord, IRecord99
	{
		/// <summary>
		/// The as cast returns null when the field is not of the expected type, and the typed
		/// properties below would then throw when they dereference it.
		/// </summary>
		public x9View.Fields.NumberData CashLetterCountFieldData {get{return GetFieldData(25345) as x9View.Fields.NumberData;}}
		public x9View.Fields.NumberData TotalRecordCountFieldData {get{return GetFieldData(25346) as x9View.Fields.NumberData;}}
		public x9View.Fields.NumberData TotalItemCountFieldData {get{return GetFieldData(25347) as x9View.Fields.NumberData;}}
		public x9View.Fields.AmountData FileDebitTotalAmountFieldData {get{return GetFieldData(25348) as x9View.Fields.AmountData;}}
		public FieldData ImmediateOriginContactNameFieldData {get{return GetFieldData(25349) as FieldData;}}
		public FieldData ImmediateOriginContactPhoneNumberFieldData {get{return GetFieldData(25350) as FieldData;}}
		public x9View.Fields.AmountData FileCreditTotalAmountFieldData{get{return GetFieldData(25351) as x9View.Fields.AmountData;}}
		public x9View.Fields.AmountData FileTotalAmountFieldData{get{return GetFieldData(25352) as x9View.Fields.AmountData;}}
		public FieldData ReservedFieldData {get {return GetFieldData(25353);}}

		/// <summary>
		/// Each count getter casts the field's number to int, and each setter writes straight back
		/// to the same field object.
		/// </summary>
		public int CashLetterCount {get{return (int)CashLetterCountFieldData.Number;} set{CashLetterCountFieldData.Number = value;}}
		public int CashLetterCount_Calculated {get{return (int)CashLetterCountFieldData.CalculatedNumber;} set{CashLetterCountFieldData.CalculatedNumber = value;}}
		public int RecordCount{get{return (int)TotalRecordCountFieldData.Number;} set{TotalRecordCountFieldData.Number = value;}}
		public int RecordCount_Calculated{get{return (int)TotalRecordCountFieldData.CalculatedNumber;} set{TotalRecordCountFieldData.CalculatedNumber = value;}}
		public int ItemCount {get{return (int)TotalItemCountFieldData.Number;} set{TotalItemCountFieldData.Number = value;}}
		public int ItemCount_Calculated {get{return (int)TotalItemCountFieldData.CalculatedNumber;} set{TotalItemCountFieldData.CalculatedNumber = value;}}
		public x9View.Fields.x9Amount DebitAmount {get{return FileDebitTotalAmountFieldData.Amount;} set{FileDebitTotalAmountFieldData.Amount = value;}}
		public x9View.Fields.x9Amount DebitAmount_Calculated {get{return FileDebitTotalAmountFieldData.CalculatedAmount;} set{FileDebitTotalAmountFieldData.CalculatedAmount = value;}}
		/// <summary>
		/// The contact name and phone number are plain text with no calculated value, so copying
		/// leaves them untouched.
		/// </summary>
		public string ImmediateOriginContactName{get{return ImmediateOriginContactNameFieldData.Text;} set{ImmediateOriginContactNameFieldData.Text = value;}}
		public string ImmediateOriginContactPhoneNumber {get{return ImmediateOriginContactPhoneNumberFieldData.Text;} set{ImmediateOriginContactPhoneNumberFieldData.Text = value;}}
		public x9View.Fields.x9Amount CreditAmount {get{return FileCreditTotalAmountFieldData.Amount;} set{FileCreditTotalAmountFieldData.Amount = value;}}
		public x9View.Fields.x9Amount CreditAmount_Calculated {get{return FileCreditTotalAmountFieldData.CalculatedAmount;} set{FileCreditTotalAmountFieldData.CalculatedAmount = value;}}
		public x9View.Fields.x9Amount Amount {get{return FileTotalAmountFieldData.Amount;} set{FileTotalAmountFieldData.Amount = value;}}
		public x9View.Fields.x9Amount Amount_Calculated {get{return FileTotalAmountFieldData.CalculatedAmount;} set{FileTotalAmountFieldData.CalculatedAmount = value;}}
		public string Reserved {get{return ReservedFieldData.Text;} set{ReservedFieldData.Text = value;}}

		/// <summary>
		/// These checks reuse the identifiers of the debit, credit and total amount fields. The
		/// three counts have no flag and are always treated as present.
		/// </summary>
		public bool HasTotalAmount {get{return IsValidField(25352);}}
		public bool HasCreditAmount {get{return IsValidField(25351);}}
		public bool HasDebitAmount{get{return IsValidField(25348);}}

		public Record99(StaticRecordData recData):base(recData)
		{
		}
		
		/// <summary>
		/// Copies every calculated count from r, and copies calculated amounts only where this
		/// record reports the field valid. For example, when HasCreditAmount is false here,
		/// CreditAmount_Calculated is left as it was, whatever r contains.
		/// </summary>
		public void CopyCalculatedValues(Record99 r)
		{
			CashLetterCount_Calculated = r.CashLetterCount_Calculated;
			RecordCount_Calculated = r.RecordCount_Calculated;
			ItemCount_Calculated = r.ItemCount_Calculated;
			if(HasDebitAmount)
				DebitAmount_Calculated = r.DebitAmount_Calculated;
			if(HasCreditAmount)
				CreditAmount_Calculated = r.CreditAmount_Calculated;
			if(HasTotalAmount)
				Amount_Calculated = r.Amount_Calculated;
		}
	}
}
