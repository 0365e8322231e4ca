/*
 * Addition and subtraction operators over two child components, both with precedence 7. Add
 * reports itself as an integer only when both sides are integers, and as a string when either side
 * is a string, so mixed operands are joined as text. Subtract declares no value type of its own.
 */
namespace x9View.Validation_Rules
{
    internal class Operator_Add : Operator_Binary
    {
        public override int Precedence
        {
            get { return 7; }
        }
        public override bool IsInteger
        {
            // For example, field value + literal 1 is an integer only if the field component also
            // reports IsInteger.
            get { return m_l.IsInteger && m_r.IsInteger; }
        }
        public override bool IsString
        {
            get { return m_l.IsString || m_r.IsString; }
        }

        public override long EvaluateAsInteger(RuleContext context)
        {
            // Each side is evaluated as a long, so an exception thrown by either side propagates
            // to the caller.
            return m_l.EvaluateAsInteger(context) + m_r.EvaluateAsInteger(context);
        }

        /// <summary>
        /// When evaluated as strings, "12" + "3" gives "123", not "15".
        /// </summary>
        public override string EvaluateAsString(RuleContext context)
        {
            // could end up being concatenation or arithmetic addition
            return m_l.EvaluateAsString(context) + m_r.EvaluateAsString(context);
        }
    }

    internal class Operator_Subtract : Operator_Binary
    {
        public override int Precedence
        {
            get { return 7; }
        }

        public override long EvaluateAsInteger(RuleContext context)
        {
            // Left is evaluated before right, so any exception from the left operand comes first.
            return m_l.EvaluateAsInteger(context) - m_r.EvaluateAsInteger(context);
        }

        public override string EvaluateAsString(RuleContext context)
        {
            // only works as arithmetic (should have compiler issue, but just in case, we'll try concatenation)
            return m_l.EvaluateAsString(context) + m_r.EvaluateAsString(context);
        }
    }
}
