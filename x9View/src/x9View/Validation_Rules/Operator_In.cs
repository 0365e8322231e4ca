/*
 * Set-membership operators that test one operand against a list of single values and inclusive
 * ranges, with an optional negation. The numeric form compares the operand evaluated as an
 * integer; the string form needs a one-character string and compares its lower-cased character.
 * The file also defines the range structs and the two exceptions that CompiledRule.Execute treats
 * as "no error logged".
 */
using System;
using System.Collections.Generic;

namespace x9View.Validation_Rules
{
    internal class Operator_In : Operator_Unary
    {
        /// <summary>
        /// When true, the membership result is inverted, which gives a "not in" test.
        /// </summary>
        protected bool m_not;

        public override int Precedence
        {
            get { return 6; }
        }
        public override bool IsBoolean { get { return true; } }

        public Operator_In(bool not)
        {
            m_not = not;
        }
    }

    /// <summary>
    /// Both bounds are inclusive: a value v matches when Lower &lt;= v &lt;= Upper.
    /// </summary>
    internal struct NumericRange
    {
        public long Lower { get; set; }
        public long Upper { get; set; }
    }

    internal class Operator_InNumericSet : Operator_In
    {
        /// <summary>
        /// Entries are either NumericRange values or boxed longs; any other type throws on the cast
        /// below.
        /// </summary>
        List<Object> m_set;
        
        public Operator_InNumericSet(Object[] set, bool not)
            : base(not)
        {
            m_set = new List<object>(set);
        }
        /// <summary>
        /// For example, with the set {5, 10..20} and the value 15, the range matches and gives
        /// true; with m_not set the result is false. An empty set gives false, or true when
        /// negated.
        /// </summary>
        public override bool EvaluateAsBoolean(RuleContext context)
        {
            bool found = false;
            long value = m_l.EvaluateAsInteger(context);
            foreach (Object o in m_set)
            {
                if (o is NumericRange)
                {
                    NumericRange r = (NumericRange)o;
                    // An out-of-range value moves on to the next entry rather than ending the
                    // search.
                    if (value < r.Lower || value > r.Upper) continue;
                    found = true;
                    break;
                }
                if (((long)o) == value)
                {
                    found = true;
                    break;
                }
            }
            if (m_not) found = !found;

            return found;
        }
    }

    /// <summary>
    /// Inclusive character bounds; compared against the lower-cased input, so upper-case bounds
    /// never match letters.
    /// </summary>
    internal struct CharacterRange
    {
        public char Lower { get; set; }
        public char Upper { get; set; }
    }

    internal class Operator_InStringSet : Operator_In
    {
        List<Object> m_set;

        public Operator_InStringSet(Object[] set, bool not)
            : base(not)
        {
            m_set = new List<object>(set);
        }
        public override bool EvaluateAsBoolean(RuleContext context)
        {
            bool found = false;
            string value = m_l.EvaluateAsString(context);
            // Empty or multi-character values throw, so this operator applies only to
            // one-character fields.
            if (value.Length != 1) throw new InvalidOperationException("Operator_In only works with strings of a single character");
            // For example, an input of "B" becomes 'b' and matches a string entry "b" or a range
            // from 'a' to 'z'.
            char c = value.ToLower()[0];
            foreach (Object o in m_set)
            {
                if (o is CharacterRange)
                {
                    CharacterRange r = (CharacterRange)o;
                    if (c < r.Lower || c > r.Upper) continue;
                    found = true;
                    break;
                }
                // Only the first character of each string entry is compared, and that character is
                // not lower-cased.
                if (((string)o)[0] == c)
                {
                    found = true;
                    break;
                }
            }
            if (m_not) found = !found;

            return found;
        }
    }

    /// <summary>
    /// Caught by CompiledRule.Execute around the rule evaluation; the rule is then treated as
    /// passed.
    /// </summary>
    internal class MissingComponentException : Exception
    {
        public MissingComponentException() { }
    }
    /// <summary>
    /// Thrown when a source field is itself invalid. CompiledRule.Execute catches it after clearing
    /// the old error, so no new error is logged.
    /// </summary>
    internal class FieldHasErrorsException : Exception
    {
        public FieldHasErrorsException() { }
    }
}
