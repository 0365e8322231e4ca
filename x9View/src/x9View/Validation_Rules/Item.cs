/*
 * Rule components that read values from the item that owns the target field. The documentation
 * type and sequence number components look up a field in the item's detail record, whose number
 * depends on whether that record is a 25, 31 or 61. They throw FieldHasErrorsException when that
 * field is not OK, which CompiledRule.Execute treats as "log nothing". Image and truncation counts
 * walk the item's child components. ComputePropagationPath registers each source field that can
 * change the result, so edits to those fields can trigger this rule again.
 */
using System;

namespace x9View.Validation_Rules
{
    internal class Item : RuleComponent
    {
    }

    internal class Item_DocumentationType : Item
    {
        public override string EvaluateAsString(RuleContext context)
        {
            // Returns an empty string when the target field has no owning item.
            string s = "";
            x9Item parent = context.Target.Parent.Item;
            if (parent != null)
            {
                x9CashLetter cl = parent.CashLetter;
                // The cash letter header's documentation type field must be valid before its value
                // is used.
                if (!cl.Header.GetFieldData((int)x9Std.Fld.DOCUMENTATION_TYPE_INDICATOR).IsOK) throw new FieldHasErrorsException();
                s = cl.DocumentationType.ToLower();
                // A cash letter value of "z" defers to the item's own documentation type, read
                // from the field that matches its detail record type.
                if (s == "z")
                {
                    int fNumber = -1;
                    if (parent.Header is Record25) fNumber = (int)x9Std.Fld.CHECK_DETAIL_DOCUMENTATION_TYPE_INDICATOR;
                    else if (parent.Header is Record61) fNumber = (int)x9Std.Fld.ALTERNATE_CHECK_DETAIL_DOCUMENTATION_TYPE;
                    else if (parent.Header is Record31) fNumber = (int)x9Std.Fld.RETURN_ITEM_DOCUMENTATION_TYPE;
                    if (!parent.Header.GetFieldData(fNumber).IsOK) throw new FieldHasErrorsException();
                    // The result is lower-cased, so rules compare it against lower-case text.
                    s = parent.DocumentationType.ToLower();
                }
            }
            return s;
        }
        public override bool IsString
        {
            get { return true; }
        }
        /// <summary>
        /// Registers the cash letter field and every item-level documentation type field. Return
        /// and alternate-check fields are added only when the standard supports record 31 or 61.
        /// </summary>
        public override void ComputePropagationPath(Standard standard, FieldIndex target, string hint, fnGotPath fn)
        {
            // InitPath for ourselves:
            RuleEngine.ResolvePath(standard, new FieldIndex((int)x9Std.Fld.DOCUMENTATION_TYPE_INDICATOR), target, hint, fn);
            RuleEngine.ResolvePath(standard, new FieldIndex((int)x9Std.Fld.CHECK_DETAIL_DOCUMENTATION_TYPE_INDICATOR), target, hint, fn);
            if (standard.Supports("31"))
            {
                RuleEngine.ResolvePath(standard, new FieldIndex((int)x9Std.Fld.RETURN_ITEM_DOCUMENTATION_TYPE), target, hint, fn);
            }
            if (standard.Supports("61"))
            {
                RuleEngine.ResolvePath(standard, new FieldIndex((int)x9Std.Fld.ALTERNATE_CHECK_DETAIL_DOCUMENTATION_TYPE), target, hint, fn);
            }
        }
    }
    internal class Item_ImageCount : Item
    {
        public override long EvaluateAsInteger(RuleContext context)
        {
            x9Item parent = context.Target.Parent.Item;
            int count = 0;
            if (parent != null)
            {
                // Counts only components that are x9CheckView instances, so addenda and other
                // records are ignored; an item with no views gives 0.
                foreach (Object o in parent.Components) { if (o as x9CheckView != null) ++count; }
            }
            return count;
        }
        public override bool IsInteger
        {
            get { return true; }
        }
    }
    internal class Item_SequenceNumber : Item
    {
        public override string EvaluateAsString(RuleContext context)
        {
            x9Item parent = context.Target.Parent.Item;
            // With no owning item the sequence number is an empty string.
            if (parent == null) return "";
            int fNumber = -1;
            if (parent.Header is Record25) fNumber = (int)x9Std.Fld.CHECK_DETAIL_ECE_ITEM_SEQUENCE_NUMBER;
            else if (parent.Header is Record31) fNumber = (int)x9Std.Fld.RETURN_ITEM_ECE_INSTITUTION_ITEM_SEQUENCE_NUMBER;
            else if (parent.Header is Record61) fNumber = (int)x9Std.Fld.ALTERNATE_CHECK_DETAIL_ECE_ITEM_SEQUENCE_NUMBER;
            // The detail record's sequence number field must be valid before the item's
            // SequenceNumber is returned.
            if (!parent.Header.GetFieldData(fNumber).IsOK) throw new FieldHasErrorsException();
            return parent.SequenceNumber;
        }
        public override bool IsString
        {
            get { return true; }
        }
        public override void ComputePropagationPath(Standard standard, FieldIndex target, string hint, fnGotPath fn)
        {
            // InitPath for ourselves:
            RuleEngine.ResolvePath(standard, new FieldIndex((int)x9Std.Fld.CHECK_DETAIL_ECE_ITEM_SEQUENCE_NUMBER), target, hint, fn);
            if (standard.Supports("31"))
            {
                RuleEngine.ResolvePath(standard, new FieldIndex((int)x9Std.Fld.RETURN_ITEM_ECE_INSTITUTION_ITEM_SEQUENCE_NUMBER), target, hint, fn);
            }
            if (standard.Supports("61"))
            {
                RuleEngine.ResolvePath(standard, new FieldIndex((int)x9Std.Fld.ALTERNATE_CHECK_DETAIL_ECE_ITEM_SEQUENCE_NUMBER), target, hint, fn);
            }
        }
    }
    internal class Item_TruncatorCount : Item
    {
        /// <summary>
        /// Counts the addenda of types 26, 28, 32 and 35 whose truncation indicator is "y" in
        /// either case. For example, a 26 with "Y" and a 28 with "N" give 1.
        /// </summary>
        public override long EvaluateAsInteger(RuleContext context)
        {
            x9Item parent = context.Target.Parent.Item;
            int count = 0;
            if (parent != null)
            {
                foreach (Object o in parent.Components)
                {
                    Record26 r26 = o as Record26;
                    if (r26 != null)
                    {
                        if ((r26.TruncationIndicator.ToLower() == "y")) ++count;
                        // The continue steps skip the later type checks once one cast has matched.
                        continue;
                    }
                    Record28 r28 = o as Record28;
                    if (r28 != null)
                    {
                        if ((r28.TruncationIndicator.ToLower() == "y")) ++count;
                        continue;
                    }
                    Record32 r32 = o as Record32;
                    if (r32 != null)
                    {
                        if ((r32.TruncationIndicator.ToLower() == "y")) ++count;
                        continue;
                    }
                    Record35 r35 = o as Record35;
                    if (r35 != null)
                    {
                        if ((r35.TruncationIndicator.ToLower() == "y")) ++count;
                        continue;
                    }
                }
            }
            return count;
        }
        public override bool IsInteger
        {
            get { return true; }
        }
        public override void ComputePropagationPath(Standard standard, FieldIndex target, string hint, fnGotPath fn)
        {
            // The check-detail addendum fields are always registered; the two return addendum
            // fields are added only when the standard supports record 31.
            RuleEngine.ResolvePath(standard, new FieldIndex((int)x9Std.Fld.TRUNCATION_INDICATOR_CHECK_DETAIL), target, hint, fn);
            RuleEngine.ResolvePath(standard, new FieldIndex((int)x9Std.Fld.TRUNCATION_INDICATOR_CHECK_DETAIL_ADDENDUM_A), target, hint, fn);
            if (standard.Supports("31"))
            {
                RuleEngine.ResolvePath(standard, new FieldIndex((int)x9Std.Fld.TRUNCATION_INDICATOR_RETURN_ADDENDUM_A), target, hint, fn);
                RuleEngine.ResolvePath(standard, new FieldIndex((int)x9Std.Fld.TRUNCATION_INDICATOR_RETURN_ADDENDUM_D), target, hint, fn);
            }
        }
    }
}
