/*
 * Defines a variant of the base Fenrotix standard that leaves out type 61 credit records. After
 * base.Load() it sets Standard on every record descriptor and lists record 61 under
 * UnsupportedRecords, mapped to Standard.Normal_937. It registers a bundle descriptor whose
 * callbacks keep calculated totals, then compiles the same four rules as the with-61 variant.
 */
using System;
using System.Collections.Generic;
using x9View.Fields;
using x9View;
using Validation_Rules = x9View.Validation_Rules;

namespace Specification
{
	class Fenrotix_937_without61 : Fenrotix
	{
		public override string Name { get { return "Fenrotix_937_without61"; } }
		public override string Description { get { return "Fenrotix DSTU X9.37-2003 Without 61"; } }
		/// <summary>
		/// Only Name, Description and Abbreviation differ from the with-61 variant, since Code and
		/// Is937 match.
		/// </summary>
		public override string Abbreviation { get { return "937w"; } }
		public override string Code { get { return "03"; } }
		public override bool Is937 { get { return true; } }
		protected override void Load()
		{
			base.Load();

			// Specify the standard of 61 records as Normal_937 in the collection,
			// because it does not likely to use mixed records for debit/credit
			foreach (StaticRecordData recordData in this.Records.Values)
				recordData.Standard = this;

			// This runs after the loop above, so record 61 gets no entry in Records here and is
			// only mapped to the Normal_937 standard.
			this.UnsupportedRecords.Add("61", Standard.Normal_937);

			// ValidChildren leaves out x9CreditItem, so only forward items and records 20 and 70
			// may sit in a bundle. Apart from that the callbacks match the with-61 variant.
			StaticObjectData sdBundle = new StaticObjectData
			{
				Type = typeof(x9Bundle),
				ValidParents = new List<string> { "x9CashLetter" },
				ValidChildren = new List<string> { "x9ForwardItem", "20", "70" },
				OnAdd = delegate (x9EnumerableObject target, x9EnumerableObject obj)
				{
					x9Bundle bundle = (x9Bundle)target;
					if (obj is x9Item)
					{
						x9Item item = (x9Item)obj;
						// Any x9Item that is not a forward item still raises the item count but
						// leaves Amount_Calculated unchanged.
						if (obj is x9ForwardItem)
						{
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
					if (field == (int)CheckField.CheckDetail_ItemAmount)
						bundle.Amount_Calculated = StaticObjectData.AdjustAmount(bundle.Amount_Calculated, oldValue, newValue);
				},
				OnDelete = delegate (x9EnumerableObject target, x9EnumerableObject obj)
				{
					x9Bundle bundle = (x9Bundle)target;
					// Undoes exactly what OnAdd did for the same object, keeping counts and amount
					// symmetric.
					if (obj is x9Item)
					{
						x9Item item = (x9Item)obj;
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

			// No x9CreditItem descriptor is registered here, unlike in the with-61 variant.
			this.Objects.Add("x9Bundle", sdBundle);

			foreach (StaticObjectData sd in this.Objects.Values)
				sd.Standard = this;

			// Has the same bundle-date match, image conformance, 300-item and 36-cash-letter
			// limits as the with-61 variant.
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

			// Set before RuleEngine.Compile, as in the with-61 variant, so the flag is true during
			// compilation.
			IsLoaded = true;
			// compile the rule set
			RuleEngine.Compile(this, ruleSet);
		}
	}
}
