/*
 * Defines a variant of the base Fenrotix standard that adds the type 61 credit record. Load first
 * calls base.Load(), then adds the record 61 field layout, sets Standard on every record and
 * object descriptor to this variant, and registers bundle and credit-item object descriptors. The
 * bundle descriptor's add, modify and delete callbacks keep the bundle's calculated item count,
 * image count and amount in step with its children. Load ends by compiling four cross-record
 * validation rules.
 */
using System;
using System.Collections.Generic;
using x9View.Fields;
using x9View;
using Validation_Rules = x9View.Validation_Rules;

namespace Specification
{
	class Fenrotix_937_with61 : Fenrotix
	{
		/// <summary>
		/// Name, Description and Abbreviation tell this variant apart from the without-61 one,
		/// while Code "03" and Is937 are the same in both.
		/// </summary>
		public override string Name { get { return "Fenrotix_937_with61"; } }
		public override string Description { get { return "Fenrotix DSTU X9.37-2003 With 61"; } }
		public override string Abbreviation { get { return "937w61"; } }
		public override string Code { get { return "03"; } }
		public override bool Is937 { get { return true; } }
		protected override void Load()
		{
			// Runs first, so the loops below that set Standard also reach any descriptors the base
			// added, not only the ones added here.
			base.Load();
			// Record 61 is required and valid only under an x9CreditItem. Its thirteen fields are
			// keyed from 15616 to 15629, and their DataLength values add up to 80 characters
			// (2+15+1+9+20+10+15+1+1+1+1+1+3).
			StaticRecordData rDescr = new StaticRecordData
			{
				RecordNumber = 61,
				RecordValidation = ValidationCriteria.Required,         // required
				Type = typeof(Record61),
				ValidParents = new List<string> { "x9CreditItem" },
				FieldDescriptors = new List<KeyValuePair<int, Field>>()
				{
					new KeyValuePair<int, Field>(15616, new Field()		//record type indicator
					{
						Label = "Record Type",
						ValidationCriteria = ValidationCriteria.Required,
						DataType = Numeric,
						DataLength = 2
					}),
					new KeyValuePair<int, Field>(15618, new Field()
					{
						Label = "Auxiliary On-Us",
						ValidationCriteria = ValidationCriteria.RequiredIfPresent,
						DataType = NumericBlankSpecialMICRDash,
						DataLength = 15
					}),
					new KeyValuePair<int, Field>(15619, new Number()
					{
						Label = "External Processing Code",
						ValidationCriteria = ValidationCriteria.RequiredIfPresent,
						DataType = AlphaNumericSpecial,
						DataLength = 1
					}),
					new KeyValuePair<int, Field>(15620, new RoutingNumber()
					{
						Label = "Posting Bank Routing Number",
						ValidationCriteria = ValidationCriteria.Required,
						Style = RoutingNumberStyle.TTTTAAAAC,
						DataType = Numeric,
						DataLength = 9
					}),
					new KeyValuePair<int, Field>(15621, new Field()
					{
						Label = "Credit (On-Us)",
						ValidationCriteria = ValidationCriteria.Required,
						DataType = NumericBlankSpecialMICROnUs,
						DataLength = 20
					}),
					new KeyValuePair<int, Field>(15622, new Amount()
					{
						Label = "Item Amount",
						ValidationCriteria = ValidationCriteria.Required,
						DataType = Numeric,
						DataLength = 10
					}),
					new KeyValuePair<int, Field>(15623, new Field()
					{
						Label = "Institution Item Sequence Number",
                        JustificationFieldType = JustificationFieldType.ItemSequenceNumber,
						ValidationCriteria = ValidationCriteria.Required,
						DataType = NumericBlank,
						DataLength = 15
					}),
					new KeyValuePair<int, Field>(15624, new Field()
					{
						Label = "Documentation Type Indicator",
						ValidationCriteria = ValidationCriteria.Required,
						Validator = IsValid_DocumentationType,
						DataType = AlphaNumeric,
						DataLength = 1
					}),
					new KeyValuePair<int, Field>(15625, new Field()
					{
						Label = "Type Of Account Code",
						ValidationCriteria = ValidationCriteria.Required,
						DataType = Blank,
						DataLength = 1
					}),
					new KeyValuePair<int, Field>(15626, new Field()
					{
						Label = "Source Of Work Code",
						ValidationCriteria = ValidationCriteria.Required,
						DataType = Blank,
						DataLength = 1
					}),
					new KeyValuePair<int, Field>(15627, new Field()
					{
						Label = "Work Type",
						ValidationCriteria = ValidationCriteria.Required,
						DataType = Blank,
						DataLength = 1
					}),
					new KeyValuePair<int, Field>(15628, new Field()
					{
						Label = "Debit Credit Indicator",
						ValidationCriteria = ValidationCriteria.RequiredIfPresent,
						Validator = IsValid_2,
						DataType = AlphaNumeric,
						DataLength = 1
					}),
					new KeyValuePair<int, Field>(15629, new ReservedField()
					{
						Label = "Reserved",
						ValidationCriteria = ValidationCriteria.Required,
						DataType = Blank,
						DataLength = 3
					})
				}
			};

			// add to collection
			this.Records.Add("61", rDescr);

			// update object descriptors
			foreach (StaticRecordData recordData in this.Records.Values)
				recordData.Standard = this;

			// In this variant a bundle may hold credit items as well as forward items, plus
			// records 20 and 70.
			StaticObjectData sdBundle = new StaticObjectData
			{
				Type = typeof(x9Bundle),
				ValidParents = new List<string> { "x9CashLetter" },
				ValidChildren = new List<string> { "x9CreditItem", "x9ForwardItem", "20", "70" },
				OnAdd = delegate (x9EnumerableObject target, x9EnumerableObject obj)
				{
					// The callback is attached to the bundle descriptor, so target is cast
					// straight to x9Bundle, and any other type would throw InvalidCastException.
					x9Bundle bundle = (x9Bundle)target;
					if (obj is x9Item)
					{
						x9Item item = (x9Item)obj;
						// Only forward items change Amount_Calculated, while every x9Item raises
						// the item count. For example, adding a forward item of 100.00 and a
						// credit item of 40.00 raises the count by 2 but the amount by only
						// 100.00.
						if (obj is x9ForwardItem)
						{
							// The amount is added as a decimal and then cast back to x9Amount for
							// storage.
							bundle.Amount_Calculated = (x9Amount)((decimal)bundle.Amount_Calculated + (decimal)item.Amount);
						}
						bundle.ItemCount_Calculated++;
					}
					else if (obj is Record52)
						bundle.ImageCount_Calculated++;
				},
				OnModify = delegate (x9EnumerableObject target, BaseRecord rec, int field, string oldValue, string newValue)
				{
					x9Bundle bundle = (x9Bundle)target;
					// Only a change to the item amount field touches the bundle. AdjustAmount gets
					// the old and new text and returns the total to store, and item and image
					// counts are left alone.
					if (field == (int)CheckField.CheckDetail_ItemAmount)
						bundle.Amount_Calculated = StaticObjectData.AdjustAmount(bundle.Amount_Calculated, oldValue, newValue);
				},
				OnDelete = delegate (x9EnumerableObject target, x9EnumerableObject obj)
				{
					x9Bundle bundle = (x9Bundle)target;
					if (obj is x9Item)
					{
						x9Item item = (x9Item)obj;
						// This mirrors OnAdd, subtracting exactly what was added, so the add and
						// delete branches must change together or the calculated totals will
						// drift.
						if (obj is x9ForwardItem)
						{
							bundle.Amount_Calculated = (x9Amount)((decimal)bundle.Amount_Calculated - (decimal)item.Amount);
						}
						bundle.ItemCount_Calculated--;
					}
					else if (obj is Record52)
						bundle.ImageCount_Calculated--;
				}
			};
			// A credit item may sit inside a bundle or directly under a cash letter, and its
			// children are check views and record 61.
			StaticObjectData sdCredit = new StaticObjectData
			{
				Type = typeof(x9CreditItem),
				ValidParents = new List<string> { "x9Bundle", "x9CashLetter" },
				ValidChildren = new List<string> { "x9CheckView", "61" }
			};

			// These are added after the record loop but before the object loop below, so both
			// descriptors still get Standard set to this variant.
			this.Objects.Add("x9Bundle", sdBundle);
			this.Objects.Add("x9CreditItem", sdCredit);

			foreach (StaticObjectData sd in this.Objects.Values)
				sd.Standard = this;

			// Limits each bundle's Record70 item count to 300 and the Record99 cash letter count
			// to 36. For example, a bundle reporting 301 items fails the third rule with OverLimit
			// and Args "300".
			Validation_Rules.RuleDescription[] ruleSet = new Validation_Rules.RuleDescription[]
			{
				new Validation_Rules.RuleDescription
				{
					Expression = "Record52.BundleBusinessDate == Record20.BundleBusinessDate",
					Target = "Record52.BundleBusinessDate",
					Code = ampCode.ValueDoesNotMatchBundle,
					Args = "Record20.BundleBusinessDate"
				},
				new Validation_Rules.RuleDescription
				{
					Expression = "Record52.ImageData is conformant",
					Target = "Record52.ImageData",
					Code = ampCode.ImageDoesNotConform
				},
				new Validation_Rules.RuleDescription
				{
					Expression = "Record70.ItemsWithinBundleCount <= 300",
					Target = "Record70.ItemsWithinBundleCount",
					Code = ampCode.OverLimit,
					Args = "300"
				},
				new Validation_Rules.RuleDescription
				{
					Expression = "Record99.CashLetterCount <= 36",
					Target = "Record99.CashLetterCount",
					Code = ampCode.OverLimit,
					Args = "36"
				}
			};

			// IsLoaded is already true while RuleEngine.Compile runs, because it is set before the
			// call.
			IsLoaded = true;
			// compile the rule set
			RuleEngine.Compile(this, ruleSet);
		}
	}
}
