/*
 * Provides the logical and comparison operators of the validation rule language, all of which
 * report a boolean. And and or evaluate the left operand first and the right one only when it can
 * still change the outcome. Both treat a MissingComponentException from either side as leaving the
 * current result in place. The comparisons share one Evaluate that yields a negative, zero or
 * positive result, and each subclass turns that sign into its answer.
 */
namespace x9View.Validation_Rules
{
    class Operator_Logical : Operator_Binary
    {
        public override bool IsBoolean { get { return true; } }
    }

    class Operator_LogicalAnd : Operator_Logical
    {
        public override int Precedence
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// If the left side throws MissingComponentException, the result stays true and the right
        /// side still runs. If the right side throws, the result also stays true, so a missing
        /// component alone never fails the rule.
        /// </summary>
        public override bool EvaluateAsBoolean(RuleContext context)
        {
            bool result = true;

            try
            {
                result = m_l.EvaluateAsBoolean(context);
            }
            catch (MissingComponentException)
            {
            }

            if (result == true)
            {
                try
                {
                    result = result && m_r.EvaluateAsBoolean(context);
                }
                catch (MissingComponentException)
                {
                }
            }

            return result;
        }
    }


    class Operator_LogicalOr : Operator_Logical
    {
        public override int Precedence
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Mirrors and: a missing component on the left leaves false and lets the right side
        /// decide, while one on the right leaves false.
        /// </summary>
        public override bool EvaluateAsBoolean(RuleContext context)
        {
            bool result = false;

            try
            {
                result = m_l.EvaluateAsBoolean(context);
            }
            catch (MissingComponentException)
            {
            }

            if (result == false)
            {
                try
                {
                    result = result || m_r.EvaluateAsBoolean(context);
                }
                catch (MissingComponentException)
                {
                }
            }

            return result;
        }
    }

    class Operator_Comparison : Operator_Binary
    {
        public override int Precedence
        {
            get
            {
                return 6;
            }
        }

        public override bool IsBoolean { get { return true; } }

        /// <summary>
        /// Integers compare numerically when both sides are integers. Booleans yield 0 when equal
        /// and -1 when different, so for booleans GT never holds and LT holds whenever they differ.
        /// Other operands compare as trimmed, lowercased strings with string.CompareTo; for
        /// example, " B" against "a" compares "b" with "a" and gives a positive result.
        /// </summary>
        protected int Evaluate(RuleContext context)
        {
            int cResult = 0;

            if (m_l.IsInteger && m_r.IsInteger)
            {
                long lLeft = m_l.EvaluateAsInteger(context);
                long lRight = m_r.EvaluateAsInteger(context);

                if (lLeft < lRight)
                {
                    cResult = -1;
                }
                else
                    if (lLeft > lRight)
                {
                    cResult = 1;
                }
            }
            else
                if (m_l.IsBoolean && m_r.IsBoolean)
            {
                bool bLeft = m_l.EvaluateAsBoolean(context);
                bool bRight = m_r.EvaluateAsBoolean(context);

                if (bLeft != bRight)
                {
                    cResult = -1;
                }
            }
            else
            {
                string sLeft = m_l.EvaluateAsString(context).Trim().ToLower();
                string sRight = m_r.EvaluateAsString(context).Trim().ToLower();

                cResult = sLeft.CompareTo(sRight);
            }

            return cResult;
        }
    }

    class Operator_ComparisonEQ : Operator_Comparison
    {
        public override bool EvaluateAsBoolean(RuleContext context)
        {
            return (Evaluate(context) == 0) ? true : false;
        }
    }

    class Operator_ComparisonGE : Operator_Comparison
    {
        public override bool EvaluateAsBoolean(RuleContext context)
        {
            return (Evaluate(context) >= 0);
        }
    }

    class Operator_ComparisonGT : Operator_Comparison
    {
        public override bool EvaluateAsBoolean(RuleContext context)
        {
            return (Evaluate(context) > 0) ? true : false; ;
        }
    }

    class Operator_ComparisonLE : Operator_Comparison
    {
        public override bool EvaluateAsBoolean(RuleContext context)
        {
            return (Evaluate(context) <= 0) ? true : false;
        }
    }

    class Operator_ComparisonLT : Operator_Comparison
    {
        public override bool EvaluateAsBoolean(RuleContext context)
        {
            return (Evaluate(context) < 0) ? true : false;
        }
    }

    class Operator_ComparisonNE : Operator_Comparison
    {
        public override bool EvaluateAsBoolean(RuleContext context)
        {
            return (Evaluate(context) != 0) ? true : false;
        }
    }
}
