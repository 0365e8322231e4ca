using System;
using System.Collections.Generic;

namespace x9View.Validation_Rules
{
    /// <summary>
    /// Description of a rule as defined by a standard and used for auditing ANSI and
    /// MEC ALI X9 images.
    /// </summary>
    public class RuleDescription
    {
        /// <summary>
        /// Ctor
        /// </summary>
        public RuleDescription()
        {
            this.Args = "";
            // x9Code.None means no audit code has been assigned yet.
            this.Code = x9Code.None;
            this.Debug = false;
            this.Expression = "";
            // Comparisons are case-insensitive unless a rule turns this off.
            this.IgnoreCase = true;
            this.IsWarning = false;
            this.Target = "";
        }

        /// <summary>
        /// [OPTIONAL] The rule arguments as defined by the standard governing
        /// the data.
        /// </summary>
        public string Args { get; set; }

        /// <summary>
        /// The corresponding audit code (e.g. 'x9Code.E20_0270') used to report errors
        /// for a rule that fails to validate.
        /// </summary>
        public x9Code Code { get; set; }

        /// <summary>
        /// When true, debugging information is enabled for the rule.
        /// </summary>
        public bool Debug { get; set; }

        /// <summary>
        /// The rule expression as defined by the standard governing
        /// the data.
        /// </summary>
        public string Expression { get; set; }

        /// <summary>
        /// When true, a case insensitive comparison is used to evaluate rule
        /// expressions.
        /// </summary>
        public bool IgnoreCase { get; set; }

        /// <summary>
        /// When true, indicates rule failure is to be reported as a WARNING rather
        /// than as an ERROR.
        /// </summary>
        public bool IsWarning { get; set; }

        /// <summary>
        /// The property (always a String property) to test. E.g. for the rule
        /// "Item_12 => Len( '9' * 4 ) Or Len( Item_13 )"
        /// The target is 'Item_12' and the test applies to the VALUE of the
        /// target (based on its data type).
        /// </summary>
        public string Target { get; set; }
    }

    /// <summary>
    /// Data structure describing the path from the (useful) to a propagation
    /// field.
    /// </summary>
    public struct PropagationPath
    {
        /// <summary>
        /// An ordered array of records and fields defining the path from the
        /// (usefull) to the propagation field.
        /// </summary>
        public ParseObject[] Path { get; set; }

        /// <summary>
        /// The propagation field
        /// </summary>
        public FieldIndex Field { get; set; }
    }

    /// <summary>
    /// Parsing context for rules. It is not thread-safe: each rule gets its own copy, so it
    /// belongs to the rule rather than to the standard.
    /// </summary>
    class RuleParserContext
    {
        #region Attributes

        /// <summary>
        /// Stack for processing operators and operands in matched parenthesis.
        /// </summary>
        Stack< RuleComponent > m_stack;

        /// <summary>
        /// Stack for processing operators (shunting yard algorithm).
        /// </summary>
        Stack< object > m_shunt;

        /// <summary>
        /// The standard to whom this parse context belongs.
        /// </summary>
        public Standard Standard { get; private set; }

        /// <summary>
        /// The target field that is expected to return a value.
        /// </summary>
        public FieldIndex Target { get; private set; }

        /// <summary>
        /// When true, supplementary debugging information is requested.
        /// </summary>
        public bool Debug { get; set; }

        /// <summary>
        /// Current rule component being decoded.
        /// </summary>
        public FieldIndex FieldIndex { get; set; }

        /// <summary>
        /// Current ID of the current rule component.
        /// </summary>
        public string ID { get; set; }
        
        /// <summary>
        /// Current length of field (supporting interval notation).
        /// </summary>
        public long Length { get; set; }

        /// <summary>
        /// When set, the condition must NOT apply: NOT(x).
        /// </summary>
        public bool Not { get; set; }

        /// <summary>
        /// Operator being held on-deck for processing.
        /// </summary>
        public RuleToken Op { get; set; }

        /// <summary>
        /// Current record type for rule inheritance.
        /// </summary>
        public int RecordType { get; set; }

        /// <summary>
        /// Collections of sets being compared (e.g. '{ "Work", "on", "something!" }'
        /// </summary>
        public Stack< object > Set { get; set; }

        /// <summary>
        /// Current start of field.
        /// </summary>
        public long Start { get; set; } 
        
        #endregion

        #region SetUp

        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="standard">the standard to whom this parse context belongs.</param>
        /// <param name="rule">the rule associated with this parse context.</param>
        /// <param name="target">the target field of the rule.</param>
        public RuleParserContext( Standard standard, RuleDescription rule, FieldIndex target )
        {
            this.Standard = standard;
            this.Target = target;
            this.Debug = rule.Debug;
            // These stacks belong to this context alone, which is why a context must not be shared
            // between rules parsed in parallel.
            this.m_stack = new Stack<RuleComponent>();
            this.m_shunt = new Stack< Object >();

            // Begin resets only the per-component decoding state. The operator and operand stacks
            // are created once and are not cleared by Begin.
            Begin();
        }

        /// <summary>
        /// Begin or restart the context.
        /// </summary>
        public void Begin()
        {
            this.FieldIndex = null;
            // A value of -1 means no length has been decoded yet. Start uses the same convention.
            this.Length = -1;
            this.Not = false;
            // RuleToken.None means no operator is on deck.
            this.Op = RuleToken.None;
            this.RecordType = 0;
            // Each restart creates a new set stack, so sets collected before the restart are not
            // carried forward.
            this.Set = new Stack< Object >();
            this.Start = -1;
        }

        #endregion

        #region Parse Action Helper Methods

        #region Stack Processing

        /// <summary>
        /// Merge the two operands top of stack and apply the operator to those two operands onto
        /// the stack.
        /// </summary>
        /// <param name="component">the operator to apply.</param>
        public void MergeComponent( Object component )
        {
            // A stack holding too few operands makes Pop throw InvalidOperationException, and that
            // exception is thrown again to the caller.
            if (component is Operator_Binary )
            {// Apply binary operator with two operands
                try
                {
                    Operator_Binary op = (Operator_Binary)component;
                    // The right-hand operand is popped first because it was pushed last. Swapping
                    // these two pops would reverse the operands of order-sensitive operators.
                    RuleComponent operand2 = m_stack.Pop();
                    RuleComponent operand1 = m_stack.Pop();
                    op.Set( this.Standard, operand1, operand2 );
                    // The operator now holds its operands and goes back as one component, so each
                    // binary merge shrinks the stack by one and each unary merge leaves its size
                    // unchanged.
                    m_stack.Push( op );
                }
                catch ( Exception ex )
                {
                    throw ex;
                }
            }
            else if ( component is Operator_Unary )
            {// Apply unary operator with one operand
                try
                {
                    Operator_Unary op = (Operator_Unary)component;
                    RuleComponent operand1 = m_stack.Pop();
                    op.Set( this.Standard, operand1 );
                    m_stack.Push( op );
                }
                catch ( Exception ex )
                {
                    throw ex;
                }
            }
            else
                throw new InvalidOperationException("Unrecognized operator type");
        }


        #endregion

        #region Shunting Yard Algorithm [https://en.wikipedia.org/wiki/Shunting-yard_algorithm]

        /// <summary>
        /// Adds an operand, an operator or a grouping parenthesis to the expression
        /// using the shunting yard algorithm.
        /// </summary>
        /// <param name="obj">obj is either 'string' or 'RuleComponent'.  </param>
        public void Add( Object obj )
        {
            if ( obj is RuleComponent )
            {// Apply shunting yard algorithm
                RuleComponent comp = (RuleComponent)obj;
                // A precedence of -1 marks an operand. Operands go straight to the component
                // stack; anything else is treated as an operator.
                if (-1 == comp.Precedence)
                {// Operand
                    m_stack.Push( comp );
                }
                else
                {// Operator
                    // This loop stops at a "(" string as well as on an empty shunt, so an operator
                    // never merges across the start of a parenthesised group.
                    while ( m_shunt.Count > 0
                            && m_shunt.Peek() is RuleComponent
                          )
                    {// Preceded by an operator (e.g. binary 'And' or unary 'Not')
			            // A strictly higher precedence stops the merging, so an equal precedence
			            // pops the waiting operator first. This makes operators left-associative:
			            // "A And B And C" becomes (A And B) And C.
			            if ( comp.Precedence > ((RuleComponent)m_shunt.Peek() ).Precedence )
			            {// Push onto stack
			            	break;
			            }
			            else 
			            {// Apply operator with its operand(s).
			            	Object shuntOp = m_shunt.Pop();

                            this.MergeComponent( shuntOp );
			            }
                    }
                    m_shunt.Push( comp );
                }
            }
            else 
            {// Grouping
                // Any object that is neither a RuleComponent nor a string makes this cast throw
                // InvalidCastException. A string other than "(" or ")" is ignored.
                String str = (String)obj;

                if ( str == "(" )
                {
                    m_shunt.Push( str );   // RuleToken.Matched_Open;
                }
                else if ( str == ")" )
                {
                    // Operators are merged until the matching "(" is found. If no "(" is on the
                    // shunt, the whole shunt is drained.
                    while ( m_shunt.Count > 0 )
                    {
                        obj = m_shunt.Pop();

			            if ( obj is String
                             && (String)obj == "("
                           )
			            {
                            
                            // The "(" is dropped rather than pushed back, so the group closes and
                            // its result stays on the component stack as a single operand.
                            break;
			            }
			            else
                        {// Process the operator and its operand(s)
                            this.MergeComponent( obj );
                        }
                    }

                }
            }
        }

        /// <summary>
        /// This function terminates the expression process with a final merge.
        /// </summary>
        public RuleComponent Done()
        {
            // Any operators still waiting are merged in shunt order. A "(" that was never closed
            // reaches MergeComponent and is rejected there.
            while (m_shunt.Count > 0)
            {
                Object shuntOp = m_shunt.Pop();
                MergeComponent(shuntOp);
            }
            
            // A well-formed rule leaves exactly one component. For example, two operands with no
            // operator between them leave two, and an empty rule leaves zero.
            if (m_stack.Count != 1)
                throw new InvalidOperationException("Unable to parse rule");

            return m_stack.Pop();
        }
        
        #endregion

        #endregion
    }

    /// <summary>
    /// Parsing action
    /// </summary>
    class ParseAction
    {
        public RuleState State { get; private set; }
        public fnAction Action { get; private set; }

        public ParseAction( RuleState state )
        {
            this.State = state;
            // A state built with this constructor has no action attached, so callers must allow
            // for a null Action.
            this.Action = null;
        }
        public ParseAction( RuleState state, fnAction action )
        {
            this.State = state;
            this.Action = action;
        }
    }
}
