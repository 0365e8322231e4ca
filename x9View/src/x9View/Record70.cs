/*
 * Gives one bundle-level record typed access to its item, image, debit and credit counts and
 * totals, each backed by a field object from BaseRecord. Every count or amount has two properties
 * on the same field object: one for the stored Number or Amount, and one suffixed _Calculated for
 * its CalculatedNumber or CalculatedAmount. The Has properties report through IsValidField whether
 * a given count or total field is valid in this record. CopyCalculatedValues uses them to copy
 * calculated values from another Record70 only into the fields this record treats as valid.
 */
using MelsaRia.x9IF;
using x9View.Fields;

namespace x9View
{
    public class Record70 : BaseRecord, IRecord70
    {
        /// <summary>
        /// The count and total accessors use as casts. A field stored as some other type comes back
        /// null, and any property over it then throws NullReferenceException.
        /// </summary>
        Fields.NumberData ItemsWithinBundleCountFieldData { get { return GetFieldData((int)Record70_Fields.ItemsWithinBundleCount) as Fields.NumberData; } }

        /// <summary>
        /// BundleTotalAmount and MICRValidTotalAmount are separate AmountData fields, each with its
        /// own stored and calculated amounts.
        /// </summary>
        Fields.AmountData BundleTotalAmountFieldData { get { return GetFieldData((int)Record70_Fields.BundleTotalAmount) as Fields.AmountData; } }
        Fields.AmountData MICRValidTotalAmountFieldData { get { return GetFieldData((int)Record70_Fields.MICRValidTotalAmount) as Fields.AmountData; } }
        Fields.NumberData ImagesWithinBundleCountFieldData { get { return GetFieldData((int)Record70_Fields.ImagesWithinBundleCount) as Fields.NumberData; } }
        FieldData UserFieldFieldData { get { return GetFieldData((int)Record70_Fields.UserField); } }
        FieldData ReservedFieldData { get { return GetFieldData((int)Record70_Fields.Reserved); } }
        Fields.NumberData BundleDebitItemCountFieldData { get { return GetFieldData((int)Record70_Fields.BundleDebitItemCount) as Fields.NumberData; } }

        Fields.AmountData BundleDebitTotalAmountFieldData { get { return GetFieldData((int)Record70_Fields.BundleDebitTotalAmount) as Fields.AmountData; } }
        Fields.NumberData BundleCreditItemCountFieldData { get { return GetFieldData((int)Record70_Fields.BundleCreditItemCount) as Fields.NumberData; } }

        Fields.AmountData BundleCreditTotalAmountFieldData { get { return GetFieldData((int)Record70_Fields.BundleCreditTotalAmount) as Fields.AmountData; } }

        /// <summary>
        /// ItemCount reads the stored figure cast to int, and ItemCount_Calculated reads
        /// CalculatedNumber of the same field; setting either leaves the other unchanged.
        /// </summary>
        public int ItemCount
        {
            get { return (int)ItemsWithinBundleCountFieldData.Number; }
            set { ItemsWithinBundleCountFieldData.Number = value; }
        }

        public int ItemCount_Calculated
        {
            get { return (int)ItemsWithinBundleCountFieldData.CalculatedNumber; }
            set { ItemsWithinBundleCountFieldData.CalculatedNumber = value; }
        }

        /// <summary>
        /// Amount and Amount_Calculated pair the field's Amount with its CalculatedAmount, the same
        /// way as the counts above.
        /// </summary>
        public Fields.x9Amount Amount
        {
            get { return BundleTotalAmountFieldData.Amount; }
            set { BundleTotalAmountFieldData.Amount = value; }
        }

        public Fields.x9Amount Amount_Calculated
        {
            get { return BundleTotalAmountFieldData.CalculatedAmount; }
            set { BundleTotalAmountFieldData.CalculatedAmount = value; }
        }

        public Fields.x9Amount MICRValidAmount
        {
            get { return MICRValidTotalAmountFieldData.Amount; }
            set { MICRValidTotalAmountFieldData.Amount = value; }
        }

        public Fields.x9Amount MICRValidAmount_Calculated
        {
            get { return MICRValidTotalAmountFieldData.CalculatedAmount; }
            set { MICRValidTotalAmountFieldData.CalculatedAmount = value; }
        }

        /// <summary>
        /// ImageCount is a separate count from ItemCount, kept in the ImagesWithinBundleCount
        /// field.
        /// </summary>
        public int ImageCount
        {
            get { return (int)ImagesWithinBundleCountFieldData.Number; }
            set { ImagesWithinBundleCountFieldData.Number = value; }
        }

        public int ImageCount_Calculated
        {
            get { return (int)ImagesWithinBundleCountFieldData.CalculatedNumber; }
            set { ImagesWithinBundleCountFieldData.CalculatedNumber = value; }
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

        /// <summary>
        /// The debit and credit counts and totals follow the same stored and calculated pairing,
        /// each on its own field.
        /// </summary>
        public int DebitItemCount
        {
            get { return (int)BundleDebitItemCountFieldData.Number; }
            set { BundleDebitItemCountFieldData.Number = value; }
        }

        public int DebitItemCount_Calculated
        {
            get { return (int)BundleDebitItemCountFieldData.CalculatedNumber; }
            set { BundleDebitItemCountFieldData.CalculatedNumber = value; }
        }

        public Fields.x9Amount DebitAmount
        {
            get { return BundleDebitTotalAmountFieldData.Amount; }
            set { BundleDebitTotalAmountFieldData.Amount = value; }
        }

        public Fields.x9Amount DebitAmount_Calculated
        {
            get { return BundleDebitTotalAmountFieldData.CalculatedAmount; }
            set { BundleDebitTotalAmountFieldData.CalculatedAmount = value; }
        }

        public int CreditItemCount
        {
            get { return (int)BundleCreditItemCountFieldData.Number; }
            set { BundleCreditItemCountFieldData.Number = value; }
        }

        public int CreditItemCount_Calculated
        {
            get { return (int)BundleCreditItemCountFieldData.CalculatedNumber; }
            set { BundleCreditItemCountFieldData.CalculatedNumber = value; }
        }

        public Fields.x9Amount CreditAmount
        {
            get { return BundleCreditTotalAmountFieldData.Amount; }
            set { BundleCreditTotalAmountFieldData.Amount = value; }
        }

        public Fields.x9Amount CreditAmount_Calculated
        {
            get { return BundleCreditTotalAmountFieldData.CalculatedAmount; }
            set { BundleCreditTotalAmountFieldData.CalculatedAmount = value; }
        }

        /// <summary>
        /// Each Has property passes one Record70_Fields index to IsValidField and reads no value
        /// itself. MICRValidTotalAmount and ImagesWithinBundleCount have no such property.
        /// </summary>
        public bool HasCreditItems
        {
            get { return IsValidField((int)Record70_Fields.BundleCreditItemCount); }
        }

        public bool HasCreditAmount
        {
            get { return IsValidField((int)Record70_Fields.BundleCreditTotalAmount); }
        }

        public bool HasDebitItems
        {
            get { return IsValidField((int)Record70_Fields.BundleDebitItemCount); }
        }

        public bool HasDebitAmount
        {
            get { return IsValidField((int)Record70_Fields.BundleDebitTotalAmount); }
        }

        public bool HasItems
        {
            get { return IsValidField((int)Record70_Fields.ItemsWithinBundleCount); }
        }

        public bool HasAmount
        {
            get { return IsValidField((int)Record70_Fields.BundleTotalAmount); }
        }


        public Record70(StaticRecordData recData) : base(recData)
        {

        }

        /// <summary>
        /// Copies the calculated counts and totals of r into this record and leaves every stored
        /// Number and Amount untouched. The Has checks run against this record, not r: if this
        /// record's BundleDebitItemCount field is not valid, its DebitItemCount_Calculated keeps
        /// its old value even when r has one. r must not be null, or the first access to it throws.
        /// </summary>
        public void CopyCalculatedValues(Record70 r)
        {
            
            if(HasItems)
            {
                ItemCount_Calculated= r.ItemCount_Calculated;
            }

            if (HasAmount)
            {
                Amount_Calculated = r.Amount_Calculated;
            }
            
            // The MICR-valid amount and the image count are copied with no validity check, so they
            // are always overwritten from r.
            MICRValidAmount_Calculated = r.MICRValidAmount_Calculated;
            ImageCount_Calculated = r.ImageCount_Calculated;

            if (HasDebitItems)
            {
                DebitItemCount_Calculated= r.DebitItemCount_Calculated;
            }

            if (HasDebitAmount)
            {
                DebitAmount_Calculated = r.DebitAmount_Calculated;
            }

            if (HasCreditItems)
            {
                CreditItemCount_Calculated = r.CreditItemCount_Calculated;
            }

            if (HasCreditAmount)
            {
                CreditAmount_Calculated = r.CreditAmount_Calculated;
            }
        }    // end of method
    }    // end of class
}    // end of namespace
