/*
 * Evaluates 'is' and 'is not' tests. The left operand is examined first: for a field or the MICR
 * line it sets two flags, empty and valid, and for 'item' it picks the item of the first
 * BaseRecord. The right-hand Word then selects one flag or an item-type test, and Not inverts it.
 * A non-null item marks the item branch, so pairing an item word with a field or MICR operand, or
 * the reverse, raises a RuntimeException.
 */
using System;
using System.Collections.Generic;

namespace x9View.Selection
{
    internal class Op_Is : BinaryOp
    {
        public override string Text
        {
            get
            {
                return Not ? "is not" : "is";
            }
        }

        /// <summary>
        /// Can be set after construction; true selects the 'is not' form.
        /// </summary>
        public bool Not
        {
            get; set;
        }

        public Op_Is(int position) : base(position)
        {
        }

        /// <summary>
        /// Applies to LHS value field, 'item' or 'micr'
        ///     RHS:
        ///         value field
        ///             empty
        ///             valid
        ///         item
        ///             forward
        ///             return
        ///             credit
        ///         micr
        ///             empty
        ///             valid
        /// </summary>
        public override bool IsMatch(Standard standard, System.Collections.IList components)
        {
            bool valid = false;
            bool empty = false;
            x9Item item = null;

            if (L as Value_Field != null)
            {
                bool isOnUs;
                BaseRecord record;
                FieldData fd = ((Value_Field)L).GetFD(components, out record, out isOnUs);

                string s = "";

                // An on-us field holds several parts separated by '/', and Part picks one: text
                // "123/456" with Part 1 gives "456".
                if (isOnUs)
                {
                    string[] sa = fd.Text.Split('/');

                    if ((((Value_Field)L).Part >= 0) && (((Value_Field)L).Part < sa.Length))
                    {
                        s = sa[((Value_Field)L).Part].Trim();
                        // For an on-us field, valid is set only when Part names an existing piece;
                        // an out-of-range Part leaves s blank, so the field reads as empty and not
                        // valid.
                        valid = fd.AnalyzeState == eObjectState.Valid;
                    }
                }
                else
                {
                    s = fd.Text.Trim();
                }

                if (s.Length == 0) empty = true;

                // Fields that are not on-us take their validity straight from the field's analysis
                // state.
                if (!isOnUs && (fd.AnalyzeState == eObjectState.Valid))
                {
                    valid = true;
                }
            }
            else if (L as Value_MICR != null)
            {
                MelsaRia.x9IF.IMICR micr = ((Value_MICR)L).GetMICR(components);
                // The MICR line counts as empty only when all five of its parts are blank after
                // trimming.
                if (micr.Amount.Trim().Length == 0 && micr.AuxilliaryOnUs.Trim().Length == 0 &&
                    micr.Epc.Trim().Length == 0 && micr.OnUs.Trim().Length == 0 &&
                    micr.RouteNumber.Trim().Length == 0)
                {
                    empty = true;
                }

                // Valid here means the MICR object does not report itself as bad.
                if (!micr.IsBad) valid = true;
            }
            else if ((L as Word != null) && (((Word)L).Value.ToLower() == "item"))
            {
                foreach (object o in components)
                {
                    BaseRecord br = o as BaseRecord;
                    if (br != null)
                    {
                        item = br.Item;
                        // Only the first record's item is used.
                        break;
                    }
                }
            }
            else
            {
                throw new RuntimeException("the 'is' operator only applies to field specifiers, 'item' and 'micr'");
            }

            Word w;

            if ((w = R as Word) != null)
            {
                switch (w.Value.ToLower())
                {
                    case "empty" :
                        // A non-null item means the left side was 'item', which has no empty or
                        // valid state.
                        if (item != null) throw new RuntimeException("'empty' only applies to field specifiers");
                        return Not ? !empty : empty;
                    case "valid" :
                        if (item != null) throw new RuntimeException("'valid' only applies to field specifiers");
                        return Not ? !valid : valid;
                    case "forward" :
                        if (item == null) throw new RuntimeException("'forward' only applies to 'item'");
                        return Not ? !(item is x9ForwardItem) : (item is x9ForwardItem);
                    case "return" :
                        if (item == null) throw new RuntimeException("'return' only applies to 'item'");
                        return Not ? !(item is x9ReturnItem) : (item is x9ReturnItem);
                    case "credit" :
                        if (item == null) throw new RuntimeException("'credit' only applies to 'item'");
                        return Not ? !(item is x9CreditItem) : (item is x9CreditItem);
                    default :
                        throw new RuntimeException("the 'is' operator only takes 'valid', 'empty', 'forward', 'return' or 'credit' as arguments");
                }
            }

            // Reached when the right side is not a Word.
            throw new RuntimeException("the 'is' operator only takes 'valid', 'empty', 'forward', 'return' or 'credit' as arguments");
        }
    }
}
