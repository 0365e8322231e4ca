/*
 * Defines the shared field formats and single-value validators for this record specification, plus
 * small helpers that keep Record75 and Record85 calculated totals in step with item edits. Each
 * field type pairs a regular expression with a justification rule and a message, and each
 * validator wraps one test pattern with its message. AmountChange, ItemTotals and
 * DebitCreditChange each hold an item, and two of them also hold an old/new value pair. They apply
 * that data to a Record75 or Record85 by rewriting its DebitAmount_Calculated or
 * CreditAmount_Calculated. CachedDelegates is a static holder of delegate slots for field-use,
 * add, modify, delete and Record75 update callbacks.
 */
using System;

namespace Specification
{
	internal partial class Normal_180 : x9View.Standard
	{
		public Normal_180()
		{
		}

		/// <summary>
		/// The + in the pattern requires at least one character, so an empty value does not match
		/// any of these field types.
		/// </summary>
		private static x9View.Field.Type Alpha = new x9View.Field.Type()
		{
			Name = "Alpha",
			Pattern = "^[a-z ]+$",
			JustifyType = x9View.JustifyType.LeftJustifyBlankFilled,
			Message = "A-Z or blank"
		};

		/// <summary>
		/// Same rule as Alpha with digits added; AlphaNumericComma below widens it again by the
		/// comma only.
		/// </summary>
		private static x9View.Field.Type AlphaNumeric = new x9View.Field.Type()
		{
			Name = "AlphaNumeric",
			Pattern = "^[a-z\\d ]+$",
			JustifyType = x9View.JustifyType.LeftJustifyBlankFilled,
			Message = "A-Z, 0-9 or blank"
		};

		private static x9View.Field.Type AlphaNumericComma = new x9View.Field.Type()
		{
			Name = "AlphaNumericComma",
			Pattern = "^[a-z\\d, ]+$",
			JustifyType = x9View.JustifyType.LeftJustifyBlankFilled,
			Message = "A-Z, 0-9, comma or blank"
		};

		/// <summary>
		/// Each printable punctuation character is listed individually, and the dash, brackets and
		/// backslash are escaped so they act as literals inside the character class.
		/// </summary>
		private static x9View.Field.Type AlphaNumericSpecial = new x9View.Field.Type()
		{
			Name = "AlphaNumericSpecial",
			Pattern = "^[a-z\\d !\"#$%&'()*+,\\-./:;<=>?@\\[\\\\\\]^_`{|}~]+$",
			JustifyType = x9View.JustifyType.LeftJustifyBlankFilled,
			Message = "any printable character"
		};

		/// <summary>
		/// Blank is the only type here with IsBlank set; its pattern needs one or more spaces and
		/// nothing else.
		/// </summary>
		private static x9View.Field.Type Blank = new x9View.Field.Type()
		{
			Name = "Blank",
			IsBlank = true,
			Pattern = "^ +$",
			JustifyType = x9View.JustifyType.LeftJustifyBlankFilled,
			Message = "blank"
		};

		/// <summary>
		/// Numeric is the only type here that is right justified and zero filled, and its pattern
		/// allows no blanks at all.
		/// </summary>
		private static x9View.Field.Type Numeric = new x9View.Field.Type()
		{
			Name = "Numeric",
			Pattern = "^\\d+$",
			JustifyType = x9View.JustifyType.RightJustifyZeroFilled,
			Message = "0-9"
		};

		/// <summary>
		/// Blanks may only surround one unbroken run of digits, so "  42 " matches, while "4 2" and
		/// an all-blank value do not.
		/// </summary>
		private static x9View.Field.Type NumericBlank = new x9View.Field.Type()
		{
			Name = "NumericBlank",
			Pattern = "^ *\\d+ *$",
			JustifyType = x9View.JustifyType.LeftJustifyBlankFilled,
			Message = "0-9 or blank"
		};

		/// <summary>
		/// Digits and dashes come first and blanks may only trail, so "12-34  " matches but " 1234"
		/// does not; NumericBlankQ follows the same shape with ? in place of the dash.
		/// </summary>
		private static x9View.Field.Type NumericBlankDash = new x9View.Field.Type()
		{
			Name = "NumericBlankDash",
			Pattern = "^[\\d\\-]+ *$",
			JustifyType = x9View.JustifyType.LeftJustifyBlankFilled,
			Message = "0-9, - or blank"
		};

		private static x9View.Field.Type NumericBlankQ = new x9View.Field.Type()
		{
			Name = "NumericBlankQ",
			Pattern = "^[\\d\\?]+ *$",
			JustifyType = x9View.JustifyType.LeftJustifyBlankFilled,
			Message = "0-9, ? or blank"
		};

		/// <summary>
		/// The MICR types allow blanks anywhere and are right justified blank filled. Each later
		/// one widens the set: the next adds -, then /, then $ and #. For example, "4 5*" matches
		/// this type.
		/// </summary>
		private static x9View.Field.Type NumericBlankMICRc = new x9View.Field.Type()
		{
			Name = "NumericBlankMICRc",
			Pattern = "^[\\d\\* ]+$",
			JustifyType = x9View.JustifyType.RightJustifyBlankFilled,
			Message = "0-9, * or blank"
		};

		private static x9View.Field.Type NumericBlankMICRcd = new x9View.Field.Type()
		{
			Name = "NumericBlankMICRcd",
			Pattern = "^[\\d\\-\\* ]+$",
			JustifyType = x9View.JustifyType.RightJustifyBlankFilled,
			Message = "0-9, *, - or blank"
		};

		private static x9View.Field.Type NumericBlankMICRcdo = new x9View.Field.Type()
		{
			Name = "NumericBlankMICRcdo",
			Pattern = "^[\\d\\-\\*/ ]+$",
			JustifyType = x9View.JustifyType.RightJustifyBlankFilled,
			Message = "0-9, *, -, / or blank"
		};

		private static x9View.Field.Type NumericBlankMICRu = new x9View.Field.Type()
		{
			Name = "NumericBlankMICRu",
			Pattern = "^[\\d\\-\\*/\\$# ]+$",
			JustifyType = x9View.JustifyType.RightJustifyBlankFilled,
			Message = "0-9, *, -, /, $, # or blank"
		};

		/// <summary>
		/// Each validator holds one Test on a single field value, with the message text describing
		/// the accepted values; here "3" and "c" match.
		/// </summary>
		private static x9View.Validator IsValid_AccountCode = new x9View.Validator()
		{
			Fail = new x9View.Test()
			{
				Pattern = "^[1-5a-j]$",
				Message = "1 - 5 or A - J"
			}
		};

		private static x9View.Validator IsValid_ArchiveType = new x9View.Validator()
		{
			Fail = new x9View.Test()
			{
				Pattern = "^[a-i]$",
				Message = "A - I"
			}
		};

		/// <summary>
		/// Two-character codes: "05" matches through the first group and "85" through 8[0-9]; the
		/// bundle variant below has no alternatives for 10, 20 or 99.
		/// </summary>
		private static x9View.Validator IsValid_CollectionTypeForCashLetter = new x9View.Validator()
		{
			Fail = new x9View.Test()
			{
				Pattern = "^(0[0135679])|(1[02])|20|(8[0-9])|99$",
				Message = "0, 1, 3, 5 - 7, 9, 10, 12, 20, 80 - 89 or 99"
			}
		};

		private static x9View.Validator IsValid_CollectionTypeForBundle = new x9View.Validator()
		{
			Fail = new x9View.Test()
			{
				Pattern = "^(0[0135679])|12|(8[0-9])$",
				Message = "0, 1, 3, 5 - 7, 9, 12, or 80 - 89"
			}
		};

		private static x9View.Validator IsValid_ConversionIndicator = new x9View.Validator()
		{
			Fail = new x9View.Test()
			{
				Pattern = "^[0-8]$",
				Message = "0 - 8"
			}
		};

		/// <summary>
		/// This is the only test in the file that sets RightToLeft.
		/// </summary>
		private static x9View.Validator IsValid_EndorsementIndicator = new x9View.Validator()
		{
			Fail = new x9View.Test()
			{
				Pattern = "^[0-59]$",
				RightToLeft = true,
				Message = "0 - 5 or 9"
			}
		};

		/// <summary>
		/// "07" matches the first group and "42" the second; "00" matches neither because the first
		/// group needs 1-9 after the zero and the second needs a leading 1-9.
		/// </summary>
		private static x9View.Validator IsValid_FedWorkType = new x9View.Validator()
		{
			Fail = new x9View.Test()
			{
				Pattern = "^(0[1-9])|([1-9][0-9])$",
				Message = "01 - 99"
			}
		};

		private static x9View.Validator IsValid_ImageTestOverrideIndicator = new x9View.Validator()
		{
			Fail = new x9View.Test()
			{
				Pattern = "^[0a-r]$",
				Message = "0 or A - R"
			}
		};

		private static x9View.Validator IsValid_MICRValidIndicator = new x9View.Validator()
		{
			Fail = new x9View.Test()
			{
				Pattern = "^[1-4]$",
				Message = "1 - 4"
			}
		};

		private static x9View.Validator IsValid_NonHitIndicator = new x9View.Validator()
		{
			Fail = new x9View.Test()
			{
				Pattern = "^[oi]$",
				Message = "O or I"
			}
		};

		private static x9View.Validator IsValid_OwnerIdentifierIndicator = new x9View.Validator()
		{
			Fail = new x9View.Test()
			{
				Pattern = "^[0-5]$",
				Message = "0 - 5"
			}
		};

		private static x9View.Validator IsValid_RecordType = new x9View.Validator()
		{
			Fail = new x9View.Test()
			{
				Pattern = "^[neif]$",
				Message = "N, E, I or F"
			}
		};

		private static x9View.Validator IsValid_RecordUsage = new x9View.Validator()
		{
			Fail = new x9View.Test()
			{
				Pattern = "^[1-9]$",
				Message = "1 - 9"
			}
		};

		/// <summary>
		/// Accepts a one-character code padded with a trailing blank, such as "5 ", or
		/// two-character forms such as "10", "28", "9k" or "71".
		/// </summary>
		private static x9View.Validator IsValid_ReturnReason = new x9View.Validator()
		{
			Fail = new x9View.Test()
			{
				Pattern = "^([a-z2-9] )|(9[a-z0-9])|(1[0-69])|(2[0-8])|(3[1-6])|(4[1-3])|50|(7[01])$",
				Message = "A - Z, 2 - 16, 19 - 28, 31 - 36, 41 - 43, 50, 70, 71, or 9x where x is 0 - 9 or A - Z"
			}
		};

		private static x9View.Validator IsValid_TestFileIndicator = new x9View.Validator()
		{
			Fail = new x9View.Test()
			{
				Pattern = "^[ptab]$",
				Message = "P, T, A or B"
			}
		};

		/// <summary>
		/// Only the exact value "20" matches this pattern.
		/// </summary>
		private static x9View.Validator IsValid_Version = new x9View.Validator()
		{
			Fail = new x9View.Test()
			{
				Pattern = "^20$",
				Message = "20"
			}
		};

		/// <summary>
		/// Static delegate slots grouped by role: seventeen field-use callbacks, three
		/// add/modify/delete sets and two Record75 update callbacks. Instance is the single object
		/// created for the class.
		/// </summary>
		[Serializable]
		private sealed class CachedDelegates
		{
			public static readonly Normal_180.CachedDelegates Instance;

			public static x9View.fnUseField UseField1;

			public static x9View.fnUseField UseField2;

			public static x9View.fnUseField UseField3;

			public static x9View.fnUseField UseField4;

			public static x9View.fnUseField UseField5;

			public static x9View.fnUseField UseField6;

			public static x9View.fnUseField UseField7;

			public static x9View.fnUseField UseField8;

			public static x9View.fnUseField UseField9;

			public static x9View.fnUseField UseField10;

			public static x9View.fnUseField UseField11;

			public static x9View.fnUseField UseField12;

			public static x9View.fnUseField UseField13;

			public static x9View.fnUseField UseField14;

			public static x9View.fnUseField UseField15;

			public static x9View.fnUseField UseField16;

			public static x9View.fnUseField UseField17;

			public static x9View.fnOnAdd OnAdd1;

			public static x9View.fnOnModify OnModify1;

			public static x9View.fnOnDelete OnDelete1;

			public static x9View.fnUpdate75 Update75First;

			public static x9View.fnOnAdd OnAdd2;

			public static x9View.fnOnModify OnModify2;

			public static x9View.fnUpdate75 Update75Second;

			public static x9View.fnOnDelete OnDelete2;

			public static x9View.fnOnAdd OnAdd3;

			public static x9View.fnOnModify OnModify3;

			public static x9View.fnOnDelete OnDelete3;

			/// <summary>
			/// Runs once, before the class is first used, so Instance is set before any code can
			/// read it.
			/// </summary>
			static CachedDelegates()
			{
				CachedDelegates.Instance = new Normal_180.CachedDelegates();
			}

			public CachedDelegates()
			{
			}
		}

		/// <summary>
		/// Holds a field's text before and after an edit; AmountChange and DebitCreditChange read
		/// both values to decide how to shift totals.
		/// </summary>
		private sealed class ValueChange
		{
			public string oldValue;

			public string newValue;

			public ValueChange()
			{
			}
		}

		private sealed class AmountChange
		{
			public x9View.x9Item item;

			public Normal_180.ValueChange change;

			public AmountChange()
			{
			}

			/// <summary>
			/// Only one side is touched: debit items adjust the debit calculated total and all
			/// other items adjust the credit total. The old and new amounts are passed to
			/// AdjustAmount together with the current total.
			/// </summary>
			internal void UpdateBundleTotals(x9View.Record75 r75)
			{
				if (this.item.IsDebit)
				{
					r75.DebitAmount_Calculated = x9View.StaticObjectData.AdjustAmount(r75.DebitAmount_Calculated, this.change.oldValue, this.change.newValue);
					return;
				}
				r75.CreditAmount_Calculated = x9View.StaticObjectData.AdjustAmount(r75.CreditAmount_Calculated, this.change.oldValue, this.change.newValue);
			}

			/// <summary>
			/// Same debit/credit choice as UpdateBundleTotals, applied to the Record85 calculated
			/// totals instead.
			/// </summary>
			internal void UpdateCashLetterTotals(x9View.Record85 r85)
			{
				if (this.item.IsDebit)
				{
					r85.DebitAmount_Calculated = x9View.StaticObjectData.AdjustAmount(r85.DebitAmount_Calculated, this.change.oldValue, this.change.newValue);
					return;
				}
				r85.CreditAmount_Calculated = x9View.StaticObjectData.AdjustAmount(r85.CreditAmount_Calculated, this.change.oldValue, this.change.newValue);
			}
		}

		private sealed class ItemTotals
		{
			public x9View.x9Item item;

			public ItemTotals()
			{
			}

			/// <summary>
			/// Passes the item's amount as the old value and zero as the new one.
			/// AddToCashLetterTotals passes the same two values in reverse order, so the two calls
			/// mirror each other.
			/// </summary>
			internal void RemoveFromCashLetterTotals(x9View.Record85 r85)
			{
				if (this.item.IsDebit)
				{
					r85.DebitAmount_Calculated = x9View.StaticObjectData.AdjustAmount(r85.DebitAmount_Calculated, this.item.Amount, (x9View.Fields.x9Amount)decimal.Zero);
					return;
				}
				r85.CreditAmount_Calculated = x9View.StaticObjectData.AdjustAmount(r85.CreditAmount_Calculated, this.item.Amount, (x9View.Fields.x9Amount)decimal.Zero);
			}

			internal void AddToCashLetterTotals(x9View.Record85 r85)
			{
				if (this.item.IsDebit)
				{
					r85.DebitAmount_Calculated = x9View.StaticObjectData.AdjustAmount(r85.DebitAmount_Calculated, (x9View.Fields.x9Amount)decimal.Zero, this.item.Amount);
					return;
				}
				r85.CreditAmount_Calculated = x9View.StaticObjectData.AdjustAmount(r85.CreditAmount_Calculated, (x9View.Fields.x9Amount)decimal.Zero, this.item.Amount);
			}
		}

		private sealed class DebitCreditChange
		{
			public x9View.x9Item item;

			public Normal_180.ValueChange change;

			public DebitCreditChange()
			{
			}

			/// <summary>
			/// The value "9" routes an amount to the debit total and any other value routes it to
			/// credit; the old side is subtracted and then the new side is added. With an amount of
			/// 100, debit 500 and credit 200, changing "9" to "5" gives debit 400 and credit 300.
			/// When both values fall on the same side, the totals end unchanged.
			/// </summary>
			internal void MoveBundleAmount(x9View.Record75 r75)
			{
				if (this.change.oldValue == "9")
				{
					r75.DebitAmount_Calculated = (x9View.Fields.x9Amount)((decimal)r75.DebitAmount_Calculated - (decimal)this.item.Amount);
				}
				else
				{
					r75.CreditAmount_Calculated = (x9View.Fields.x9Amount)((decimal)r75.CreditAmount_Calculated - (decimal)this.item.Amount);
				}
				if (this.change.newValue == "9")
				{
					r75.DebitAmount_Calculated = (x9View.Fields.x9Amount)((decimal)r75.DebitAmount_Calculated + (decimal)this.item.Amount);
					return;
				}
				r75.CreditAmount_Calculated = (x9View.Fields.x9Amount)((decimal)r75.CreditAmount_Calculated + (decimal)this.item.Amount);
			}

			/// <summary>
			/// Applies the same subtract-old, add-new rule to the Record85 calculated totals, using
			/// direct decimal arithmetic rather than AdjustAmount.
			/// </summary>
			internal void MoveCashLetterAmount(x9View.Record85 r85)
			{
				if (this.change.oldValue == "9")
				{
					r85.DebitAmount_Calculated = (x9View.Fields.x9Amount)((decimal)r85.DebitAmount_Calculated - (decimal)this.item.Amount);
				}
				else
				{
					r85.CreditAmount_Calculated = (x9View.Fields.x9Amount)((decimal)r85.CreditAmount_Calculated - (decimal)this.item.Amount);
				}
				if (this.change.newValue == "9")
				{
					r85.DebitAmount_Calculated = (x9View.Fields.x9Amount)((decimal)r85.DebitAmount_Calculated + (decimal)this.item.Amount);
					return;
				}
				r85.CreditAmount_Calculated = (x9View.Fields.x9Amount)((decimal)r85.CreditAmount_Calculated + (decimal)this.item.Amount);
			}
		}
	}
}
