/*
 * Constant rule components holding a boolean, an integer or a string fixed at construction. Each
 * one ignores the context and returns its stored value, and reports only the one value type it
 * holds.
 */
namespace x9View.Validation_Rules
{
    //  Rule Components - <f.Set.Rule> <Vartype>.<Method>[.<Qualifier>]
    internal class Literal_Boolean : RuleComponent
    {
        bool m_value;
        /// <summary>
        /// The value is fixed for the component's lifetime; no setter exists.
        /// </summary>
        public Literal_Boolean(bool value) { m_value = value; }
        public override bool IsBoolean
        {
            get { return true; }
        }

        public override bool EvaluateAsBoolean(RuleContext context) { return m_value; }
    }
    internal class Literal_Integer : RuleComponent
    {
        long m_value;
        /// <summary>
        /// Holds a 64-bit value, the same type that EvaluateAsInteger returns everywhere.
        /// </summary>
        public Literal_Integer(long value) { m_value = value; }
        public override bool IsInteger
        {
            get
            {
                return true;
            }
        }
        public override long EvaluateAsInteger(RuleContext context)
        {
            return m_value;
        }
    }
    internal class Literal_String : RuleComponent
    {
        string m_value;
        /// <summary>
        /// Returned exactly as given; case handling is left to whoever compares the value.
        /// </summary>
        public Literal_String(string value) { m_value = value; }
        public override bool IsString
        {
            get
            {
                return true;
            }
        }
        public override string EvaluateAsString(RuleContext context)
        {
            return m_value;
        }
    }
}
