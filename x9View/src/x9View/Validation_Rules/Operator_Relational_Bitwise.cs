/*
 * Bitwise operators over two child components; the base always reports an integer value and the
 * AND form combines the two sides as 64-bit integers.
 */
namespace x9View.Validation_Rules
{
    internal class Operator_Bitwise : Operator_Binary
    {
        public override bool IsInteger
        {
            get { return true; }
        }
    }

    internal class Operator_BitwiseAnd : Operator_Bitwise
    {
        public override long EvaluateAsInteger(RuleContext context)
        {
            // For example, 6 & 3 gives 2; both sides are evaluated as integers whatever they
            // report.
            return m_l.EvaluateAsInteger(context) & m_r.EvaluateAsInteger(context);
        }
    }
}
