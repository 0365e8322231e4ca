/*
 * Defines the bitwise exclusive-or and inclusive-or rule operators, each evaluating both operands
 * as 64-bit integers, left then right, and combining them bit by bit.
 */
namespace x9View.Validation_Rules
{
    class Operator_BitwiseXor : Operator_Bitwise
    {
        public override long EvaluateAsInteger(RuleContext context)
        {
            return m_l.EvaluateAsInteger(context) ^
                   m_r.EvaluateAsInteger(context);
        }
    }
    class Operator_BitwiseOr : Operator_Bitwise
    {
        public override long EvaluateAsInteger(RuleContext context)
        {
            return m_l.EvaluateAsInteger(context) |
                   m_r.EvaluateAsInteger(context);
        }
    }
}
