using System;
using System.Linq;

namespace x9View.Validation_Rules
{
    internal enum RuleState : uint
    {
        /// <summary>
        /// Begin and Done mark the two ends of the state sequence. Each group of rule states is
        /// numbered one after another, so adding a state shifts the values of all the states after
        /// it.
        /// </summary>
        Begin,
        /// <summary>
        /// These names appear only in the state list. What each state does is decided elsewhere by
        /// its value.
        /// </summary>
        Env_01, Env_02, // environment rules (File only)
        Field_01, Field_02, Field_03, Field_04, Field_05, Field_06, Field_07, Field_08, Field_09, // field usage rules
        Field_10, Field_11, Field_12, Field_13, Field_14, Field_15, Field_16, Field_17, Field_18, // field usage rules
        File_01, File_02, // file usage rules
        In_01, In_02, In_03, In_04, In_05, In_06, In_07, In_08, In_09,  // containment rules
        Is_01, Is_02, Is_03, Is_04,     // truth tables/NOT operator
        Item_01, Item_02,  // specific to items
        Set_01, Set_02, // field value set (only from the File instance)
        Done
    };

    /// <summary>
    /// The members are in alphabetical order, and each one's value depends on where it sits in the
    /// list, so adding a token renumbers every token after it.
    /// </summary>
    internal enum RuleToken : uint
    {
        And,
        Bundle,
        CashLetter,
        CloseBracket,
        CloseParenthesis,
        Comma,
        Count,
        Dot,
        Environment,
        EOS,
        Equal,
        False,
        File,
        GreaterThan,
        GreaterThanOrEqual,
        ID,
        In,
        Index,
        Is,
        Item,
        Length,
        LessThan,
        LessThanOrEqual,
        Minus,
        None,
        Not,
        NotEqual,
        Number,
        OpenBracket,
        OpenParenthesis,
        Or,
        Plus,
        Record,
        String,
        SubString,
        True,
    }

    /// <summary>
    /// value carries the literal that goes with the token, such as a number or string, when the
    /// token has one.
    /// </summary>
    internal delegate void fnAction(RuleParserContext context, RuleToken token, object value);
}
