/*
 * Exposes one record's count, amount, date and text fields as typed properties over the field
 * store inherited from BaseRecord. Each field is fetched by a numeric identifier through
 * GetFieldData and cast to its number, amount or date type. Most fields appear twice: once as the
 * value held in the record and once as a separately calculated value on the same field object. The
 * Has properties ask IsValidField whether an identifier is valid for this record, and
 * CopyCalculatedValues relies on them to bring calculated totals over from another instance.
 */
using MelsaRia.x9IF;

namespace x9View
{
	public class Record90 : BaseRecord, IRecord90
	{
		/// <summary>
		/// Each accessor looks up its field again on every call and caches nothing. The as cast
		/// yields null when the stored field is of another type, and the public property that reads
		/// it would then throw a NullReferenceException.
		/// </summary>
		private x9View.Fields.NumberData BundleCountFieldData{get{return GetFieldData(23041) as x9View.Fields.NumberData;}}
		private x9View.Fields.NumberData ItemsWithinCashLetterCountFieldData{get{return GetFieldData(23042) as x9View.Fields.NumberData;}}
		private x9View.Fields.AmountData CashLetterTotalAmountFieldData{get{return GetFieldData(23043) as x9View.Fields.AmountData;}}
		private x9View.Fields.NumberData ImagesWithinCashLetterCountFieldData{get{return GetFieldData(23044) as x9View.Fields.NumberData;}}
		private FieldData ECEInstitutionNameFieldData{get{return GetFieldData(23045);}}
		private x9View.Fields.DateData SettlementDateFieldData{get{return GetFieldData(23046) as x9View.Fields.DateData;}}
		private FieldData ReservedFieldData{get {return GetFieldData(23047);}}
		private x9View.Fields.NumberData CashLetterDebitItemCountFieldData{get{return GetFieldData(23048) as x9View.Fields.NumberData;}}
		private x9View.Fields.AmountData CashLetterDebitTotalAmountFieldData{get{return GetFieldData(23049) as x9View.Fields.AmountData;}}
		private x9View.Fields.NumberData CashLetterCreditItemCountFieldData{get{return GetFieldData(23050) as x9View.Fields.NumberData;}}
		private x9View.Fields.AmountData CashLetterCreditTotalAmountFieldData{get{return GetFieldData(23051) as x9View.Fields.AmountData;}}
		
		/// <summary>
		/// Each pair shares one field object: the plain property goes through Number or Amount, and
		/// the _Calculated one goes through CalculatedNumber or CalculatedAmount. Counts are cast
		/// to int on the way out.
		/// </summary>
		public int BundleCount {get{return (int)BundleCountFieldData.Number;} set{BundleCountFieldData.Number = value;}}
		public int BundleCount_Calculated {get{return (int)BundleCountFieldData.CalculatedNumber;} set{BundleCountFieldData.CalculatedNumber = value;}}
		public int ItemCount {get{return (int)ItemsWithinCashLetterCountFieldData.Number;} set{ItemsWithinCashLetterCountFieldData.Number = value;}}
		public int ItemCount_Calculated {get{return (int)ItemsWithinCashLetterCountFieldData.CalculatedNumber;} set{ItemsWithinCashLetterCountFieldData.CalculatedNumber = value;}}
		public x9View.Fields.x9Amount Amount {get{return CashLetterTotalAmountFieldData.Amount;} set{CashLetterTotalAmountFieldData.Amount = value;}}
		public x9View.Fields.x9Amount Amount_Calculated {get{return CashLetterTotalAmountFieldData.CalculatedAmount;} set{CashLetterTotalAmountFieldData.CalculatedAmount = value;}}
		public int ImageCount {get{return (int)ImagesWithinCashLetterCountFieldData.Number;} set{ImagesWithinCashLetterCountFieldData.Number = value;}}
		public int ImageCount_Calculated {get{return (int)ImagesWithinCashLetterCountFieldData.CalculatedNumber;} set{ImagesWithinCashLetterCountFieldData.CalculatedNumber = value;}}
		/// <summary>
		/// Institution name, settlement date and reserved text have no calculated counterpart, so
		/// CopyCalculatedValues never touches them.
		/// </summary>
		public string ECEInstitution {get{return ECEInstitutionNameFieldData.Text;} set{ECEInstitutionNameFieldData.Text = value;}}
		public x9View.Fields.x9Date SettlementDate {get{return SettlementDateFieldData.Date;} set{SettlementDateFieldData.Date = value;}}
		public string Reserved {get{return ReservedFieldData.Text;} set{ReservedFieldData.Text = value;}}
		public int DebitItemCount {get{return (int)CashLetterDebitItemCountFieldData.Number;} set{CashLetterDebitItemCountFieldData.Number = value;}}
		public int DebitItemCount_Calculated {get{return (int)CashLetterDebitItemCountFieldData.CalculatedNumber;} set{CashLetterDebitItemCountFieldData.CalculatedNumber = value;}}
		public x9View.Fields.x9Amount DebitAmount {get{return CashLetterDebitTotalAmountFieldData.Amount;} set{CashLetterDebitTotalAmountFieldData.Amount = value;}}
		public x9View.Fields.x9Amount DebitAmount_Calculated {get{return CashLetterDebitTotalAmountFieldData.CalculatedAmount;} set{CashLetterDebitTotalAmountFieldData.CalculatedAmount = value;}}
		public int CreditItemCount {get{return (int)CashLetterCreditItemCountFieldData.Number;} set{CashLetterCreditItemCountFieldData.Number = value;}}
		public int CreditItemCount_Calculated {get{return (int)CashLetterCreditItemCountFieldData.CalculatedNumber;} set{CashLetterCreditItemCountFieldData.CalculatedNumber = value;}}
		public x9View.Fields.x9Amount CreditAmount {get{return CashLetterCreditTotalAmountFieldData.Amount;} set{CashLetterCreditTotalAmountFieldData.Amount = value;}}
		public x9View.Fields.x9Amount CreditAmount_Calculated {get{return CashLetterCreditTotalAmountFieldData.CalculatedAmount;} set{CashLetterCreditTotalAmountFieldData.CalculatedAmount = value;}}
		/// <summary>
		/// These flags test the same identifiers as the matching accessors above. Bundle count and
		/// image count have no such flag.
		/// </summary>
		public bool HasCreditItems{get{return IsValidField(23050);}}
		public bool HasCreditAmount{get{return IsValidField(23051);}}
		public bool HasDebitItems{get{return IsValidField(23048);}}
		public bool HasDebitAmount{get{return IsValidField(23049);}}
		public bool HasItems{get{return IsValidField(23042);}}
		public bool HasAmount{get{return IsValidField(23043);}}

		public Record90(StaticRecordData recData):base(recData)
		{
		}
		
		/// <summary>
		/// Copies calculated values from r into this record. The guards test this record's flags,
		/// not r's. For example, if this record's credit item count field is not valid,
		/// CreditItemCount_Calculated keeps its old value even when r holds one.
		/// </summary>
		public void CopyCalculatedValues(Record90 r)
		{
			// Bundle and image counts are copied unconditionally, since this class has no validity
			// flag for them.
			BundleCount_Calculated = r.BundleCount_Calculated;
			if(HasItems)
				ItemCount_Calculated = r.ItemCount_Calculated;
			if(HasAmount)
				Amount_Calculated = r.Amount_Calculated;
			ImageCount_Calculated = r.ImageCount_Calculated;
			if(HasDebitItems)
				DebitItemCount_Calculated = r.DebitItemCount_Calculated;
			if(HasDebitAmount)
				DebitAmount_Calculated = r.DebitAmount_Calculated;
			if(HasCreditItems)
				CreditItemCount_Calculated = r.CreditItemCount_Calculated;
			if(HasCreditAmount)
				CreditAmount_Calculated = r.CreditAmount_Calculated;
		}
	}
}
