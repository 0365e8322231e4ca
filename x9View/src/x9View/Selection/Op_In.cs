/*
 * Evaluates 'in' and 'not in' by reusing an equals comparison between the left operand and each
 * literal of a right-hand List. For 'in' it stops at the first hit.
 */
using System.Collections.Generic;

namespace x9View.Selection
{
    internal class Op_In : BinaryOp
    {
        private bool m_not;

        public override string Text
        {
            get
            {
                return m_not ? "not in" : "in";
            }
        }

        public Op_In(int position, bool not) : base(position)
        {
            m_not = not;
        }

        public Op_In(int position) : base(position)
        {
            m_not = false;
        }

        public override bool IsMatch(Standard standard, System.Collections.IList components)
        {
            // This is checked on every evaluation, so a wrong right side surfaces as a
            // ParseException at the operator's position even during matching.
            if (R.GetType() != typeof(List))
            {
                throw new ParseException(Position, "'in' operation requires rvalue to be a list");
            }

            List l = (List)R;
            ComparisonOp_Equals c = new ComparisonOp_Equals(Position);
            c.L = L;

            bool result = false;

            foreach (Literal r in l.Items)
            {
                c.R = r;
                if (c.IsMatch(standard, components))
                {
                    result = true;

                    if (!m_not) return true;
                }
            }

            // For 'not in' the loop always runs to the end, and any hit makes this false: a left
            // value of 3 against (1, 3) gives false.
            return m_not ? !result : false;
        }
    }
}
