/*
 * Compiles textual validation rules into rule objects, indexes them by field, and runs them when
 * fields are checked or change. Parse splits a rule string at separators, Tokenize classifies each
 * piece, and ProcessToken drives a table-driven state machine whose actions build the rule through
 * a RuleParserContext. Compile first registers a routing-number check for each routing-number
 * field of the record definitions it enumerates, then compiles each RuleDescription. A compiled
 * rule is stored under its target field and under the source field of each propagation path added
 * for it. At run time, Check and the StateChanged handler follow those paths through the record
 * hierarchy with LookupFields to find target fields, and run the rules there.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace x9View.Validation_Rules
{
    /// <summary>
    /// Holds the compiled rules for one instance, while the token map and transition table are
    /// static and shared by every instance.
    /// </summary>
    public class RuleEngine
    {
        private delegate RuleComponent fnParse(RuleParserContext context, Match m);
        /// <summary>
        /// Callback that FindUp and FindDn invoke each time the path stack ends at the destination
        /// object.
        /// </summary>
        private delegate void fnFound();

        /// <summary>
        /// Maps a field to the rules that concern it: rules whose target it is, and rules for which
        /// it is the source of a propagation path. One rule can therefore sit in several lists.
        /// </summary>
        private Dictionary<FieldIndex, List<CompiledRule>> m_rules;
        /// <summary>
        /// Keyed by lowercased text, so keywords are case-insensitive. "&gt;=" and "=&gt;" both
        /// give GreaterThanOrEqual, and "&lt;=" and "=&lt;" both give LessThanOrEqual.
        /// </summary>
        private static Dictionary<string, RuleToken> s_tokenMap;
        /// <summary>
        /// Transition table keyed by StateTokenPair. Each value gives the next state and an
        /// optional action run on arrival.
        /// </summary>
        private static Dictionary<ulong, ParseAction> s_stateMachine;

        /// <summary>
        /// Packs the state into the high 32 bits and the token into the low 32 bits, so one ulong
        /// key identifies the pair; with state 3 and token 5 the key is 0x0000000300000005.
        /// </summary>
        private static ulong StateTokenPair(RuleState state, RuleToken token)
        {
            return (((ulong)state) << 32) | ((ulong)token);
        }

        /// <summary>
        /// Builds both tables once, before first use. A transition whose token is RuleToken.None is
        /// a default: ProcessToken takes it when the actual token has no entry, then retries that
        /// token from the new state. Most constructs either return to Begin or, like a bare field
        /// reference or an is-test, close only through that default.
        /// </summary>
        static RuleEngine()
        {
            // Numbers, identifiers and "recordNN" words are not listed here; Tokenize classifies
            // them when this lookup fails.
            s_tokenMap = new Dictionary<string, RuleToken>()
            {
                { "&&", RuleToken.And },
                { "bundle", RuleToken.Bundle },
                { "cashletter", RuleToken.CashLetter },
                { "}", RuleToken.CloseBracket },
                { ")", RuleToken.CloseParenthesis },
                { ",", RuleToken.Comma },
                { "count", RuleToken.Count },
                { ".", RuleToken.Dot },
                { "env", RuleToken.Environment },
                { "==", RuleToken.Equal },
                { "false", RuleToken.False },
                { "file", RuleToken.File },
                { ">", RuleToken.GreaterThan },
                { ">=", RuleToken.GreaterThanOrEqual },
                { "=>", RuleToken.GreaterThanOrEqual },
                { "in", RuleToken.In },
                { "index", RuleToken.Index },
                { "is", RuleToken.Is },
                { "item", RuleToken.Item },
                { "length", RuleToken.Length },
                { "<", RuleToken.LessThan },
                { "<=", RuleToken.LessThanOrEqual },
                { "=<", RuleToken.LessThanOrEqual },
                { "-", RuleToken.Minus },
                { "not", RuleToken.Not },
                { "!=", RuleToken.NotEqual },
                { "{", RuleToken.OpenBracket },
                { "(", RuleToken.OpenParenthesis },
                { "||", RuleToken.Or },
                { "+", RuleToken.Plus },
                { "record", RuleToken.Record }, //Not handled
                { "substring", RuleToken.SubString},
                { "true", RuleToken.True },
            };

            // DFA tables
            s_stateMachine = new Dictionary<ulong, ParseAction>()
            {
                // Transitions for boolean values
                { StateTokenPair(RuleState.Begin, RuleToken.False), new ParseAction(RuleState.Begin, Parse_Boolean) },
                { StateTokenPair(RuleState.Begin, RuleToken.True), new ParseAction(RuleState.Begin, Parse_Boolean) },

                // Transitions for environment Variables
                { StateTokenPair(RuleState.Begin, RuleToken.Environment), new ParseAction(RuleState.Env_01) },
                { StateTokenPair(RuleState.Env_01, RuleToken.Dot), new ParseAction(RuleState.Env_02) },
                { StateTokenPair(RuleState.Env_02, RuleToken.ID), new ParseAction(RuleState.Begin, Parse_Environment) },

                // Transitions for fields
                { StateTokenPair(RuleState.Begin, RuleToken.Record), new ParseAction(RuleState.Field_01, Parse_Record) },
                { StateTokenPair(RuleState.Field_01, RuleToken.Dot), new ParseAction(RuleState.Field_02) },
                { StateTokenPair(RuleState.Field_02, RuleToken.ID), new ParseAction(RuleState.Field_03, Parse_FieldIndex) },
                { StateTokenPair(RuleState.Field_03, RuleToken.Dot), new ParseAction(RuleState.Field_04) },
                { StateTokenPair(RuleState.Field_03, RuleToken.None), new ParseAction(RuleState.Begin, Parse_Field) },
                { StateTokenPair(RuleState.Field_04, RuleToken.SubString), new ParseAction(RuleState.Field_05) },
                { StateTokenPair(RuleState.Field_04, RuleToken.Length), new ParseAction(RuleState.Begin, Parse_Op) },
                { StateTokenPair(RuleState.Field_04, RuleToken.Index), new ParseAction(RuleState.Field_10, Parse_Op) },
                { StateTokenPair(RuleState.Field_04, RuleToken.Count), new ParseAction(RuleState.Field_10, Parse_Op) },

                // Substring operation
                { StateTokenPair(RuleState.Field_05, RuleToken.OpenParenthesis), new ParseAction(RuleState.Field_06) },
                { StateTokenPair(RuleState.Field_06, RuleToken.Number), new ParseAction(RuleState.Field_07, Parse_SubStringStart) },
                { StateTokenPair(RuleState.Field_07, RuleToken.CloseParenthesis), new ParseAction(RuleState.Begin, Parse_SubString) },
                { StateTokenPair(RuleState.Field_07, RuleToken.Comma), new ParseAction(RuleState.Field_08) },
                { StateTokenPair(RuleState.Field_08, RuleToken.Number), new ParseAction(RuleState.Field_09, Parse_SubStringLength) },
                { StateTokenPair(RuleState.Field_09, RuleToken.CloseParenthesis), new ParseAction(RuleState.Begin, Parse_SubString) },

                // Iteration operations
                { StateTokenPair(RuleState.Field_10, RuleToken.In), new ParseAction(RuleState.Field_11) },
                { StateTokenPair(RuleState.Field_11, RuleToken.Bundle), new ParseAction(RuleState.Begin, Parse_OpIn) },
                { StateTokenPair(RuleState.Field_11, RuleToken.CashLetter), new ParseAction(RuleState.Begin, Parse_OpIn) },
                { StateTokenPair(RuleState.Field_11, RuleToken.File), new ParseAction(RuleState.Begin, Parse_OpIn) },
                { StateTokenPair(RuleState.Field_11, RuleToken.Item), new ParseAction(RuleState.Begin, Parse_OpIn) },

                // Transitions for item variables
                { StateTokenPair(RuleState.Begin, RuleToken.Item), new ParseAction(RuleState.Item_01) },
                { StateTokenPair(RuleState.Item_01, RuleToken.Dot), new ParseAction(RuleState.Item_02) },
                { StateTokenPair(RuleState.Item_02, RuleToken.ID), new ParseAction(RuleState.Begin, Parse_Item) },

                // Transitions for file variables
                { StateTokenPair(RuleState.Begin, RuleToken.File), new ParseAction(RuleState.File_01) },
                { StateTokenPair(RuleState.File_01, RuleToken.Dot), new ParseAction(RuleState.File_02) },
                { StateTokenPair(RuleState.File_02, RuleToken.ID), new ParseAction(RuleState.Begin, Parse_File) },

                // Transitions for number literals
                { StateTokenPair(RuleState.Begin, RuleToken.Number), new ParseAction(RuleState.Begin, Parse_Number) },

                // Transitions for string literals
                { StateTokenPair(RuleState.Begin, RuleToken.String), new ParseAction(RuleState.Begin, Parse_String) },

                // Transitions for 'and' logic
                { StateTokenPair(RuleState.Begin, RuleToken.And), new ParseAction(RuleState.Begin, Parse_LogicAnd) },

                // Transitions for comparison operators
                { StateTokenPair(RuleState.Begin, RuleToken.Equal), new ParseAction(RuleState.Begin, Parse_ComparisonEQ) },
                { StateTokenPair(RuleState.Begin, RuleToken.GreaterThan), new ParseAction(RuleState.Begin, Parse_ComparisonGT) },
                { StateTokenPair(RuleState.Begin, RuleToken.GreaterThanOrEqual), new ParseAction(RuleState.Begin, Parse_ComparisonGE) },
                { StateTokenPair(RuleState.Begin, RuleToken.LessThan), new ParseAction(RuleState.Begin, Parse_ComparisonLT) },
                { StateTokenPair(RuleState.Begin, RuleToken.LessThanOrEqual), new ParseAction(RuleState.Begin, Parse_ComparisonLE) },
                { StateTokenPair(RuleState.Begin, RuleToken.Minus), new ParseAction(RuleState.Begin, Parse_Subtract) },
                { StateTokenPair(RuleState.Begin, RuleToken.NotEqual), new ParseAction(RuleState.Begin, Parse_ComparisonNE) },

                // Transitions for 'or' logic
                { StateTokenPair(RuleState.Begin, RuleToken.Or), new ParseAction(RuleState.Begin, Parse_LogicOr) },

                // Transitions for binary operators
                { StateTokenPair(RuleState.Begin, RuleToken.Plus), new ParseAction(RuleState.Begin, Parse_Add) },

                // Transitions for simple type comparison
                { StateTokenPair(RuleState.Begin, RuleToken.Is), new ParseAction(RuleState.Is_01) },
                { StateTokenPair(RuleState.Is_01, RuleToken.Not), new ParseAction(RuleState.Is_02, Parse_Not) },
                { StateTokenPair(RuleState.Is_01, RuleToken.ID), new ParseAction(RuleState.Is_03, Parse_ID) },
                { StateTokenPair(RuleState.Is_02, RuleToken.ID), new ParseAction(RuleState.Is_03, Parse_ID) },
                { StateTokenPair(RuleState.Is_03, RuleToken.None), new ParseAction(RuleState.Begin, Parse_Is) },
                { StateTokenPair(RuleState.Is_03, RuleToken.In), new ParseAction(RuleState.Is_04) },
                { StateTokenPair(RuleState.Is_04, RuleToken.Bundle), new ParseAction(RuleState.Begin, Parse_IsRoot) },
                { StateTokenPair(RuleState.Is_04, RuleToken.CashLetter), new ParseAction(RuleState.Begin, Parse_IsRoot) },
                { StateTokenPair(RuleState.Is_04, RuleToken.File), new ParseAction(RuleState.Begin, Parse_IsRoot) },
                { StateTokenPair(RuleState.Is_04, RuleToken.Item), new ParseAction(RuleState.Begin, Parse_IsRoot) },

                // Transitions for logical grouping
                { StateTokenPair(RuleState.Begin, RuleToken.CloseBracket), new ParseAction(RuleState.Begin, Parse_Group) },
                { StateTokenPair(RuleState.Begin, RuleToken.CloseParenthesis), new ParseAction(RuleState.Begin, Parse_Group) },
                { StateTokenPair(RuleState.Begin, RuleToken.OpenBracket), new ParseAction(RuleState.Begin, Parse_Group) },
                { StateTokenPair(RuleState.Begin, RuleToken.OpenParenthesis), new ParseAction(RuleState.Begin, Parse_Group) },

                // Transitions for membership in sets
                { StateTokenPair(RuleState.Begin, RuleToken.Not), new ParseAction(RuleState.In_01, Parse_Not) },
                { StateTokenPair(RuleState.Begin, RuleToken.In), new ParseAction(RuleState.In_02) },
                { StateTokenPair(RuleState.In_01, RuleToken.In), new ParseAction(RuleState.In_02) },
                { StateTokenPair(RuleState.In_02, RuleToken.OpenBracket), new ParseAction(RuleState.In_03) },
                { StateTokenPair(RuleState.In_03, RuleToken.Number), new ParseAction(RuleState.In_04, Parse_SetNumber) },
                { StateTokenPair(RuleState.In_03, RuleToken.String), new ParseAction(RuleState.In_08, Parse_SetString) },
                { StateTokenPair(RuleState.In_04, RuleToken.CloseBracket), new ParseAction(RuleState.Begin, Parse_InNumericSet) },
                { StateTokenPair(RuleState.In_04, RuleToken.Comma), new ParseAction(RuleState.In_05) },
                { StateTokenPair(RuleState.In_04, RuleToken.Minus), new ParseAction(RuleState.In_06) },
                { StateTokenPair(RuleState.In_05, RuleToken.Number), new ParseAction(RuleState.In_04, Parse_SetNumber) },
                { StateTokenPair(RuleState.In_06, RuleToken.Number), new ParseAction(RuleState.In_07, Parse_SetNumberRange) },
                { StateTokenPair(RuleState.In_07, RuleToken.Comma), new ParseAction(RuleState.In_05) },
                { StateTokenPair(RuleState.In_07, RuleToken.CloseBracket), new ParseAction(RuleState.Begin, Parse_InNumericSet) },
                { StateTokenPair(RuleState.In_08, RuleToken.CloseBracket), new ParseAction(RuleState.Begin, Parse_InStringSet) },
                { StateTokenPair(RuleState.In_08, RuleToken.Comma), new ParseAction(RuleState.In_09) },
                { StateTokenPair(RuleState.In_09, RuleToken.String), new ParseAction(RuleState.In_08, Parse_SetString) },
            };
        }

        /// <summary>
        /// Starts with no rules; Compile fills the index.
        /// </summary>
        public RuleEngine()
        {
            m_rules = new Dictionary<FieldIndex, List<CompiledRule>>();
        }

        /// <summary>
        /// Registers src as a field whose changes must re-run the rule at the end of path. dst only
        /// contributes to the key.
        /// </summary>
        private void AddPropagationPath(CompiledRule rule, Dictionary<string, bool> pathKeys, ParseObject[] path, FieldIndex src, FieldIndex dst)
        {
            // The key encodes source field, record types along the path and destination field, for
            // example "03:A:B:12".
            string key = GetKey(path, src, dst);
            if (!pathKeys.ContainsKey(key))
            {
                // Field records the source so that Check and LookupField can pick the paths that
                // start at a given field.
                rule.Paths.Add(new PropagationPath()
                {
                    Path = path,
                    Field = src
                });

                // Storing under src is what makes a change to the source field find this rule.
                StoreRule(src, rule);
            }
        }

        /// <summary>
        /// Creates an implicit "is routing_number" check for a routing-number field. The check is
        /// evaluated on the field itself, and the related check-digit and field-type fields, where
        /// given, are registered as sources that re-trigger it.
        /// </summary>
        private void Add(Standard standard, Dictionary<string, bool> pathKeys, x9View.Fields.RoutingNumber rn)
        {
            //fieldname == RoutingNumber
            FieldIndex target = (FieldIndex)rn.Index;
            // Not is false and the scope token is None, so this is a plain type test with no
            // container scope.
            Operator_Is isRoutingNumber = Operator_Is.Create(false, "routing_number", RuleToken.None);
            Variable source = new Variable(standard, target); //It is local field
            // Binds the operand: the variable reading the routing-number field itself.
            isRoutingNumber.Set(standard, source);
            CompiledRule compiledRule = new CompiledRule()
            {
                Rule = isRoutingNumber,
                Target = target
            };
            // Stored under its own field, so a Check of that field runs it directly.
            StoreRule(target, compiledRule);

            // A zero field number means the definition has no related check-digit field, so no
            // path is resolved.
            if (rn.CheckDigitField != 0)
            {
                // Each path from the check-digit field to the routing-number field makes the
                // check-digit field a source that re-runs this rule.
                ResolvePath(standard, (FieldIndex)rn.CheckDigitField, target, null, (path, f) => { this.AddPropagationPath(compiledRule, pathKeys, path, f, target); });
            }

            // Same as above for the field that carries the routing-number type.
            if (rn.FieldTypeField != 0)
            {
                ResolvePath(standard, (FieldIndex)rn.FieldTypeField, target, null, (path, f) => { this.AddPropagationPath(compiledRule, pathKeys, path, f, target); });
            }
        }

        /// <summary>
        /// Classifies one piece of text and returns its payload in obj: the original text for
        /// listed keywords, an int record number for "recordNN", a long for numbers and the
        /// original-case text for identifiers.
        /// </summary>
        private RuleToken Tokenize(string s, out object obj)
        {
            obj = null;
            RuleToken result;
            string lower = s.ToLower();
            // Lookup uses the lowercased text, but identifiers keep their case because Enum.Parse
            // in Parse_FieldIndex needs it.
            if (!s_tokenMap.TryGetValue(lower, out result))
            {
                long l;
                // Only an exact eight-character form counts: "Record25" gives Record with obj 25.
                // "record" alone is matched earlier by the map, and "record125" falls through to
                // the ID branch.
                if (lower.Length == 8 && lower.StartsWith("record"))
                {
                    result = RuleToken.Record;
                    // Keeps the two characters after "record". Non-digits there, such as
                    // "recordAB", make TryParse fail and the call throw.
                    s = s.Substring(6);
                    if (!long.TryParse(s, out l))
                    {
                        Console.WriteLine("Unrecognized record number - {0}", s);
                        throw new InvalidOperationException("Unrecognized record number - " + s);
                    }
                    obj = (int)l;
                }
                else
                {
                    // A leading sign is accepted, so "-5" is the number -5. Only a lone "-"
                    // matches Minus, and "1-5" is neither a number nor a keyword, so it becomes an
                    // ID.
                    if (long.TryParse(s, out l))
                    {
                        result = RuleToken.Number;
                        obj = l;
                    }
                    else
                    {
                        result = RuleToken.ID;
                        obj = s;
                    }
                }
            }
            else
            {
                // Keeps the raw symbol so that Parse_Group can pass the actual bracket character
                // on.
                obj = s;
            }
            return result;
        }

        /// <summary>
        /// Advances the state machine by one token. It tries the direct transition first and
        /// otherwise takes the state's default (None) transition, runs that action with None, and
        /// retries the token from the resulting state. For "record25.Amount &gt; 5", the "&gt;"
        /// arrives in Field_03, which has no GreaterThan entry. The default runs Parse_Field, which
        /// adds the field variable and moves to Begin, and the retry there adds the greater-than
        /// operator.
        /// </summary>
        private void ProcessToken(ref RuleState state, RuleToken token, RuleParserContext context, object obj)
        {
            bool processed = false ;
            ParseAction action;
            if (s_stateMachine.TryGetValue(StateTokenPair(state, token), out action))
            {
                state = action.State;
                if (action.Action != null)
                {
                    // The action receives the actual token, which lets shared handlers such as
                    // Parse_Boolean and Parse_OpIn tell their cases apart.
                    action.Action(context, token, obj);
                }
                processed = true;
            }
            else if (s_stateMachine.TryGetValue(StateTokenPair(state, RuleToken.None), out action))
            {
                state = action.State;
                if (action.Action != null)
                {
                    action.Action(context, RuleToken.None, obj);
                }
                // After a default transition the state has already changed. If the retry also
                // fails, the error reports this new state, not the original one.
                if (s_stateMachine.TryGetValue(StateTokenPair(state, token), out action))
                {
                    state = action.State;
                    if (action.Action != null)
                    {
                        action.Action(context, token, obj);
                    }
                    processed = true;
                }
            }
            // EOS has no entry in the table. It only fires default transitions that close a
            // pending construct at end of text; if none exists it is silently accepted.
            if (!processed && token != RuleToken.EOS)
            {
                Console.WriteLine("Unrecognized token ({0}) in current state ({1}).", token, state);
                throw new InvalidOperationException(string.Format("Unrecognized token ({0}) in current state ({1}).", token, state));
            }
            // Runs whenever a transition lands in Begin, including transitions that stay there,
            // such as after each operator or literal.
            if (state == RuleState.Begin)
            {
                context.Begin();
            }
        }

        /// <summary>
        /// Splits the text at spaces, dots, quotes, commas, parentheses and braces, feeds each
        /// piece and each non-space separator to ProcessToken, then sends EOS and returns what the
        /// context built. Operators are not separators, so "a&gt;=5" is one ID piece; operators
        /// need spaces around them.
        /// </summary>
        private RuleComponent Parse(Standard standard, RuleDescription rule, string s)
        {
            int lastPos = 0;
            int pos = 0;
            RuleToken token;
            object obj = null;
            RuleState state = RuleState.Begin;
            RuleParserContext context = new RuleParserContext(standard, rule, null);

            // Each pass handles the text before the next separator and then the separator itself.
            // lastPos then moves past it.
            while ((pos = s.IndexOfAny(new char[] { ' ', '.', '\'', ',', '(', ')', '{', '}' }, lastPos)) != -1)
            {
                token = RuleToken.None;
                // Space before token
                if (pos > lastPos)
                {
                    // Text between the previous separator and this one. Adjacent separators give
                    // no text and no token.
                    string sToken = s.Substring(lastPos, pos - lastPos);
                    token = Tokenize(sToken, out obj);
                    this.ProcessToken(ref state, token, context, obj);
                }

                // Check for separators
                char sep = s[pos];
                if (sep == '\'')
                {
                    // A quoted string runs to the next quote with no escape mechanism, so a
                    // literal cannot contain a quote; '' gives an empty String token.
                    int endToken = s.IndexOf('\'', pos + 1);
                    if (endToken < 0)
                    {
                        Console.WriteLine("String not terminated.");
                        throw new InvalidOperationException("String not terminated.");
                    }
                    token = RuleToken.String;
                    // Passes the text between the quotes directly, bypassing Tokenize, so quoted
                    // keywords or digits stay strings.
                    this.ProcessToken(ref state, token, context, s.Substring(pos + 1, (endToken - (pos + 1))));
                    // Moves the scan to the closing quote, so lastPos resumes just after it.
                    pos = endToken;
                }
                else if (".,(){}".IndexOf(sep) != -1)
                {
                    // Dots, commas, parentheses and braces each become a token through the token
                    // map. Spaces produce no token.
                    string sToken = sep.ToString();
                    token = Tokenize(sToken, out obj);
                    this.ProcessToken(ref state, token, context, obj);
                }

                lastPos = pos + 1;
            }
            // Text after the last separator, such as the "5" in "x > 5", is not followed by any
            // separator and needs this final step.
            if (lastPos < s.Length)
            {
                string sToken = s.Substring(lastPos);
                token = Tokenize(sToken, out obj);
                this.ProcessToken(ref state, token, context, obj);
            }
            // Closes any construct still open, for example a trailing bare field reference or an
            // is-test.
            this.ProcessToken(ref state, RuleToken.EOS, context, null);

            // Done is called after EOS, so every default transition has already added its
            // component.
            return context.Done();
        }

        /// <summary>
        /// Compiles one rule description. The Target text must parse to a Variable, whose field
        /// becomes the target. The Expression becomes the rule body, and each non-empty
        /// ';'-separated argument becomes a parsed expression or a string literal. The rule is
        /// stored under the target and then under each source field reported by
        /// ComputePropagationPath. Any exception is written to the console and the rule is not
        /// added, although a failure after StoreRule leaves the stored entry in place.
        /// </summary>
        private void Add(Standard standard, Dictionary<string, bool> pathKeys, RuleDescription rule)
        {
            CompiledRule compiledRule;
            FieldIndex target;
            try
            {
                RuleComponent rc = this.Parse(standard, rule, rule.Target);
                // For example "record25.Amount" ends in Field_03, and EOS fires Parse_Field, which
                // yields a Variable. Anything else, such as a literal, is rejected here.
                if (rc == null || !(rc is Variable))
                {
                    throw new System.FormatException(rule.Target + " is not a recognized field specification");
                }
                target = ((Variable)rc).Field;

                // Compile
                RuleComponent rule_rc = this.Parse(standard, rule, rule.Expression.Trim());
                // With "record25.Amount;abc;" the pieces are the field reference, "abc" and an
                // empty trailing piece that is skipped.
                string[] args = rule.Args.Split(new char[] { ';' });
                List<RuleComponent> all_args = new List<RuleComponent>();
                for (int a = 0; a < args.Length; a++)
                {
                    if (!string.IsNullOrEmpty(args[a]))
                    {
                        try
                        {
                            string args_a = args[a].ToLower();
                            // Only arguments that start (case-insensitively) with "record" or
                            // "item" are parsed as expressions. A parse that throws falls back to
                            // keeping the raw text as a string literal.
                            if (args_a.StartsWith("record") || args_a.StartsWith("item"))
                            {
                                RuleComponent rc2 = this.Parse(standard, rule, args[a]);
                                if (rc2 != null)
                                {
                                    all_args.Add(rc2);
                                }
                            }
                            else
                            {
                                all_args.Add(new Literal_String(args[a]));
                            }
                        }
                        catch (Exception)
                        {
                            all_args.Add(new Literal_String(args[a]));
                        }
                    }
                }
                compiledRule = new CompiledRule()
                {
                    Args = all_args.ToArray(),
                    Code = rule.Code,
                    Description = rule,
                    IgnoreCase = rule.IgnoreCase,
                    IsWarning = rule.IsWarning,
                    Rule = rule_rc,
                    Target = target
                };

                // Stored before paths are computed, so the target list holds the rule even if no
                // source paths are found.
                StoreRule(target, compiledRule);

                // Each path ComputePropagationPath reports is registered with its source field,
                // and the rule is stored under that field as well.
                compiledRule.ComputePropagationPath(standard, null, (path, f) => { this.AddPropagationPath(compiledRule, pathKeys, path, f, target); });
            }
            catch (Exception ex)
            {
                Console.WriteLine("RULE ERROR");
                Console.WriteLine(ex);
            }
        }

        /// <summary>
        /// A new context per call, so nothing set on one execution's context carries into the next;
        /// only Target is supplied here.
        /// </summary>
        private void Execute(CompiledRule rule, FieldData target)
        {
            RuleContext context = new RuleContext()
            {
                Target = target
            };
            rule.Execute(context);
        }

        /// <summary>
        /// Runs every rule affected by one field: rules that target it, evaluated on this field,
        /// and rules for which it is a source, evaluated on each target reached along the matching
        /// paths. StateChanged is subscribed for the duration, so state changes raised while rules
        /// run also re-run the rules that depend on the changed fields.
        /// </summary>
        public void Check(FieldData fieldData)
        {
            BaseRecord rec = fieldData.Parent;

            // The field's position within its record is translated into the field identifier that
            // the rule index is keyed by.
            int index = rec.FieldIndex(fieldData);

            int tagField = rec.GetFieldFromPosition(index);
            FieldIndex tag = (FieldIndex)tagField;

            // StateChanged is static, so while this handler is attached it sees changes on every
            // FieldData, not only those in this record.
            FieldData.StateChanged += FieldData_StateChanged;
            try
            {
                if (m_rules.ContainsKey(tag))
                {
                    foreach (CompiledRule rule in m_rules[tag])
                    {
                        // The list also holds rules stored because this field is a propagation
                        // source; only the rules targeting it run on the field itself.
                        if (tag == rule.Target)
                        {
                            Execute(rule, fieldData);
                        }
                    }
                    // Second pass: the field is a source, so each path that starts at it is
                    // followed from this record to the target fields.
                    foreach (CompiledRule rule in m_rules[tag])
                    {
                        foreach (PropagationPath path in rule.Paths)
                        {
                            if (path.Field == tag)
                            {
                                // LookupFields can return several targets, one per matching record
                                // reached, and the rule runs on each.
                                foreach (FieldData target in LookupFields(fieldData.Parent, path.Path, rule.Target))
                                {
                                    Execute(rule, target);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            // Detached after the try, so it is removed even when a rule throws an Exception, which
            // is caught above.
            FieldData.StateChanged -= FieldData_StateChanged;
        }

        /// <summary>
        /// Re-runs the rules for which the changed field is a source, by walking from the changed
        /// field's record along each path to the targets. Rules targeting the changed field are not
        /// re-run here. Unlike Check, the field identifier comes from fieldData.Index directly.
        /// </summary>
        private void FieldData_StateChanged(FieldData fieldData, StateChangedEventArgs e)
        {
            FieldIndex fi = (FieldIndex)fieldData.Index;
            if (m_rules.ContainsKey(fi))
            {
                // If source of data change does not occur on noninitial field
                // Any field that is evaluated has to be a target or can propagate
                // If field is a target, evaluate again, path is unnecessary
                // If field is a source, evaluate for any paths
                foreach (CompiledRule rule in m_rules[fi])
                {
                    if (fi != rule.Target)
                    {
                        foreach (PropagationPath path in rule.Paths)
                        {
                            // Confirm that the path matches the data that changed
                            // If parents don't match then ignore it
                            if (path.Path[0].Type == fieldData.Parent.GetType())
                            {
                                foreach (FieldData target in RuleEngine.LookupFields(fieldData.Parent, path.Path, rule.Target))
                                {
                                    Execute(rule, target);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resolves every target field reachable from obj along path, which runs from the source
        /// record type to the destination record type. It first climbs parents while each parent's
        /// type matches the next path element, then descends, replacing the current set of objects
        /// with all their children of the next path type. With path [S, P, T] and P the parent of
        /// S, it climbs from S to P, then collects every T child of P and returns the field from
        /// each T. A one-element path returns the field of obj itself.
        /// </summary>
        public static FieldData[] LookupFields(x9EnumerableObject obj, ParseObject[] path, FieldIndex field)
        {
            int index = 1;

            // Ascend from local target to common parent for relative indexing
            while (index < path.Length)
            {
                // The first mismatch marks where the path turns downward; climbing stops and the
                // remaining elements are matched against children.
                if (obj.Parent == null || obj.Parent.GetType() != path[index].Type)
                {
                    break;
                }
                obj = obj.Parent;
                index++;
            }
            // Keep running map of all records that are reached
            List<x9EnumerableObject> ends = new System.Collections.Generic.List<x9EnumerableObject>();
            ends.Add(obj);

            // Each level can multiply or empty the set. If no object has a child of the required
            // type, the result is an empty array.
            while (index < path.Length)
            {
                System.Type type = path[index].Type;
                List<x9EnumerableObject> newEnds = new System.Collections.Generic.List<x9EnumerableObject>();
                foreach (x9EnumerableObject end in ends)
                {
                    // A non-x9Obj end, or one with no components, is skipped and contributes no
                    // children at this level; the remaining ends are still scanned.
                    if (!(end is x9Obj))
                    {
                        continue;
                    }
                    if (end.Components == null)
                    {
                        continue;
                    }
                    if (end.Components.Count == 0)
                    {
                        continue;
                    }
                    foreach (x9EnumerableObject component in end.Components)
                    {
                        if (component.GetType() == type)
                        {
                            newEnds.Add(component);
                        }
                    }
                }
                ends = newEnds;
                index++;
            }

            List<FieldData> results = new List<FieldData>();
            foreach (x9EnumerableObject end in ends)
            {
                // Every remaining end is a record at the destination type, so the cast to
                // BaseRecord and the field lookup apply to each.
                FieldData fieldData = ((BaseRecord)end).GetFieldData((int)field);
                results.Add(fieldData);
            }
            return results.ToArray();
        }

        /// <summary>
        /// Finds one field by walking path in reverse, from the record obj (the destination end)
        /// back toward the source type, starting at the second-to-last element. Mode 0 climbs while
        /// the parent matches the next element. On the first mismatch, an x9Obj switches to mode 1
        /// without consuming the element, and anything else yields null. Mode 1 takes the first
        /// child of the required type. With path [S, P, T] and obj a T record, it climbs to P, then
        /// picks the first S child of P and returns that field.
        /// </summary>
        public static FieldData LookupField(x9EnumerableObject obj, ParseObject[] path, FieldIndex field)
        {
            int mode = 0;
            // The last path element is obj's own type, so the walk starts one element before it; a
            // one-element path skips the loop and reads obj's own field.
            int index = path.Length - 2;
            while (obj != null && index >= 0 && mode != 2)
            {
                ParseObject parseObj = path[index];
                switch (mode)
                {
                    // Navigate up
                    case 0:
                        if (obj.Parent == null || obj.Parent.GetType() != parseObj.Type)
                        {
                            if (obj is x9Obj)
                            {
                                mode = 1;
                            }
                            else
                            {
                                // Cannot descend from a non-x9Obj, so the lookup fails and the
                                // null result ends the loop.
                                obj = null;
                                mode = 2;
                            }
                        }
                        else
                        {
                            obj = obj.Parent;
                            index--;
                        }
                        break;

                    // Navigate down
                    case 1:
                        x9EnumerableObject selObj = null;
                        // Only the first matching child is used. When several children share the
                        // type, the rest are ignored, unlike LookupFields.
                        foreach (x9EnumerableObject o in obj.Components)
                        {
                            if (o.GetType() == parseObj.Type)
                            {
                                selObj = o;
                                break;
                            }
                        }
                        // selObj stays null when no child matches, which ends the loop and returns
                        // null.
                        obj = selObj;
                        index--;
                        break;
                }
            }
            if (obj == null)
            {
                return null;
            }
            return ((BaseRecord)obj).GetFieldData((int)field);
        }

        /// <summary>
        /// Returns the value of field for the rule being executed. It uses the context's cache
        /// first, then tries each path whose source is field, starting from the target's record,
        /// until one resolves.
        /// </summary>
        public static FieldData LookupField(RuleContext context, FieldIndex field)
        {
            FieldData fd = null ;

            if (context.FieldCache.TryGetValue(field, out fd))
            {
                return (fd);
            }

            foreach (PropagationPath path in context.Paths)
            {
                if (path.Field == field)
                {
                    fd = LookupField(context.Target.Parent, path.Path, field);
                    if (fd != null)
                        break;
                }
            }
            // Only hits are cached, so a field that could not be found is searched again on every
            // call.
            if (fd != null)
            {
                context.FieldCache[field] = fd;
            }
            return (fd);
        }

        /// <summary>
        /// Creates the list on first use of a field; adding the same rule again appends a second
        /// entry.
        /// </summary>
        private void StoreRule(FieldIndex target, CompiledRule rule)
        {
            if (!m_rules.ContainsKey(target))
            {
                m_rules[target] = new System.Collections.Generic.List<CompiledRule>();
            }
            m_rules[target].Add(rule);
        }

        /// <summary>
        /// Resolves a name in this order: supported record data, unsupported record data, then
        /// other object data. Record numbers are passed as two-digit strings such as "25". Returns
        /// null when no definition has that name.
        /// </summary>
        private static ParseObject GetObject(Standard standard, string value)
        {
            StaticRecordData srd;
            if (standard.GetRecordData(value, out srd))
            {
                return srd;
            }
            if (standard.GetUnsupportedRecordData(value, out srd))
            {
                return srd;
            }
            StaticObjectData sod;
            if (standard.GetObjectData(value, out sod))
            {
                return sod;
            }
            return (null);
        }

        /// <summary>
        /// Depth-first search that climbs through parents from the object on top of the stack and,
        /// at each allowed point, descends toward dst through FindDn, calling fn whenever the stack
        /// ends at dst. Without a hint, descent starts from every object climbed through. With a
        /// hint, descent starts only at the hint object, and reaching dst directly counts only when
        /// dst is the hint. Unless allowRetrace is set, an object already on the stack is not
        /// revisited, and only record definitions are taken as first children.
        /// </summary>
        private static void FindUp(Standard standard, ParseObject dst, ParseObject hint, ref Stack<ParseObject> path, bool allowRetrace, fnFound fn)
        {
            ParseObject po = path.Peek();
            // Example: with src S and dst T, both children of P, S is not dst, so the search
            // climbs to P, descends to T, and fn sees the stack holding S, P and T.
            if (po != dst || (hint != null && po != hint))
            {
                // Downward
                if (hint == null || po == hint)
                {
                    foreach (string child in po.ValidChildren)
                    {
                        ParseObject parseObj = GetObject(standard, child);
                        // Under no-retrace, object definitions other than records are not entered
                        // as the first step down, and the path on the stack is kept free of
                        // repeats.
                        if (allowRetrace || ((parseObj is StaticRecordData) && (!path.Contains(parseObj))))
                        {
                            path.Push(parseObj);
                            // Pushing before recursion and popping after keeps the stack equal to
                            // the current path, which the callback copies.
                            FindDn(standard, dst, ref path, allowRetrace, fn);
                            path.Pop();
                        }
                    }
                }
                foreach (string parent in po.ValidParents)
                {
                    ParseObject parseObj = GetObject(standard, parent);
                    if (allowRetrace || !path.Contains(parseObj))
                    {
                        path.Push(parseObj);
                        FindUp(standard, dst, hint, ref path, allowRetrace, fn);
                        path.Pop();
                    }
                }
            }
            else
            {
                // The stack now runs from src to dst; fn must copy it at this point because it
                // changes as the search continues.
                fn();
            }
        }

        /// <summary>
        /// Descends through children toward dst, skipping objects already on the stack unless
        /// allowRetrace is set. It stops descending at dst, so no path continues through it.
        /// </summary>
        private static void FindDn(Standard standard, ParseObject dst, ref Stack<ParseObject> path, bool allowRetrace, fnFound fn)
        {
            ParseObject po = path.Peek();
            if (po != dst)
            {
                foreach (string child in po.ValidChildren)
                {
                    ParseObject parseObj = GetObject(standard, child);
                    if (allowRetrace || !path.Contains(parseObj))
                    {
                        path.Push(parseObj);
                        FindDn(standard, dst, ref path, allowRetrace, fn);
                        path.Pop();
                    }
                }
            }
            else
            {
                fn();
            }
        }

        /// <summary>
        /// Builds a key from the source field number, the short type name of each path element and
        /// the destination field number, each number with at least two digits. With source field 3,
        /// types N.A and N.B, and destination field 12, the key is "03:A:B:12". An empty path gives
        /// "".
        /// </summary>
        public static string GetKey(ParseObject[] path, FieldIndex src, FieldIndex dst)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            if (path.Length > 0)
            {
                sb.AppendFormat("{0:D2}", src.Field);
                for (int p = 0; p < path.Length; p++)
                {
                    // Only the part after the last dot of the full type name is kept, so types
                    // with the same short name in different namespaces give equal keys.
                    string name = path[p].Type.ToString();
                    int ix;
                    if ((ix = name.LastIndexOf(".")) != -1)
                    {
                        name = name.Substring(ix + 1);
                    }
                    sb.AppendFormat(":{0}", name);
                }
                sb.AppendFormat(":{0:D2}", dst.Field);
            }
            return (sb.ToString());
        }

        /// <summary>
        /// Reports to fn every distinct path from the record holding src to the record holding dst,
        /// each as an array that starts at the source record and ends at the destination record.
        /// The first phase climbs and descends from the source through FindUp; the second goes up
        /// exactly one level to each parent of the source and then only down. Both phases share one
        /// key list, so a path found twice is reported once per call.
        /// </summary>
        public static void ResolvePath(Standard standard, FieldIndex src, FieldIndex dst, string hint, fnGotPath fn)
        {
            ParseObject psrc = GetObject(standard, src.RecordNumber.ToString("D2"));
            ParseObject pdst = GetObject(standard, dst.RecordNumber.ToString("D2"));
            // Only a non-empty hint is resolved; retracing is enabled exactly when a hint object
            // was found.
            ParseObject phint = (string.IsNullOrEmpty(hint) ? null : GetObject(standard, hint));
            // Find upwards
            Stack<ParseObject> path = new Stack<ParseObject>();
            path.Push(psrc);
            List<string> keys = new List<string>();

            FindUp(standard, pdst, phint, ref path, (phint != null), delegate ()
            {
                // Stack.ToArray yields the top (dst) first, so reversing puts the source record at
                // index 0, as LookupFields and the StateChanged handler expect.
                ParseObject[] array = path.ToArray();
                Array.Reverse(array);
                string key = RuleEngine.GetKey(array, src, dst);
                if (!keys.Contains(key))
                {
                    fn(array, src);
                    keys.Add(key);
                }
            });

            // Find downwards
            path = new Stack<ParseObject>();
            path.Push(psrc);

            // Each parent is pushed as the second element, and FindDn then searches only downward
            // from it, without retracing.
            foreach (string parent in psrc.ValidParents)
            {
                ParseObject parentObj = GetObject(standard, parent);
                path.Push(parentObj);
                FindDn(standard, pdst, ref path, false, delegate ()
                {
                    ParseObject[] array = path.ToArray();
                    Array.Reverse(array);
                    string key = RuleEngine.GetKey(array, src, dst);
                    if (!keys.Contains(key))
                    {
                        fn(array, src);
                        keys.Add(key);
                    }
                });
                path.Pop();
            }
        }

        /// <summary>
        /// Fills the rule index from the standard's routing-number fields and then from the given
        /// descriptions. One path-key dictionary is shared by all of them. A description that fails
        /// is skipped and the rest are still compiled. The index is not cleared first, so a second
        /// call adds to the rules already present.
        /// </summary>
        public void Compile(Standard standard, RuleDescription[] rules)
        {
            Dictionary<string, bool> pathKeys = new System.Collections.Generic.Dictionary<string, bool>();

            // Routing-number checks are registered before the described rules, so they come first
            // in each field's list.
            standard.EnumerateRecordData((rd) =>
            {
                foreach (Field f in rd.FieldDefinitions)
                {
                    if (f is x9View.Fields.RoutingNumber)
                    {
                        this.Add(standard, pathKeys, (x9View.Fields.RoutingNumber)f);
                    }
                }
            });

            foreach (RuleDescription rd in rules)
            {
                try
                {
                    this.Add(standard, pathKeys, rd);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Notifies every rule indexed under any field of the new record. A rule listed under
        /// several of its fields is notified once per list entry.
        /// </summary>
        public void OnAdd(BaseRecord rec)
        {
            foreach (FieldData fd in rec.Fields)
            {
                FieldIndex field = (FieldIndex)fd.Index;
                List<CompiledRule> list;
                if (m_rules.TryGetValue(field, out list))
                {
                    foreach (CompiledRule rule in list)
                    {
                        rule.OnAdd(rec);
                    }
                }
            }
        }

        /// <summary>
        /// Only rules indexed under the modified field are notified, with both old and new values.
        /// </summary>
        public void OnModify(BaseRecord rec, FieldIndex field, string oldValue, string newValue)
        {
            List<CompiledRule> list;
            if (m_rules.TryGetValue(field, out list))
            {
                foreach (CompiledRule rule in list)
                {
                    rule.OnModify(rec, field, oldValue, newValue);
                }
            }
        }

        /// <summary>
        /// Same fan-out as OnAdd, for a record being removed.
        /// </summary>
        public void OnDelete(BaseRecord rec)
        {
            foreach (FieldData fd in rec.Fields)
            {
                FieldIndex field = (FieldIndex)fd.Index;
                List<CompiledRule> list;
                if (m_rules.TryGetValue(field, out list))
                {
                    foreach (CompiledRule rule in list)
                    {
                        rule.OnDelete(rec);
                    }
                }
            }
        }

        /// <summary>
        /// Same fan-out as OnAdd, for a record brought back.
        /// </summary>
        public void OnRestore(BaseRecord rec)
        {
            foreach (FieldData fd in rec.Fields)
            {
                FieldIndex field = (FieldIndex)fd.Index;
                List<CompiledRule> list;
                if (m_rules.TryGetValue(field, out list))
                {
                    foreach (CompiledRule rule in list)
                    {
                        rule.OnRestore(rec);
                    }
                }
            }
        }

        private static void Parse_Add(RuleParserContext context, RuleToken token, object obj)
        {
            context.Add(new Operator_Add());
        }

        /// <summary>
        /// One handler serves both keywords; the token decides the value, so "true" gives true and
        /// "false" gives false.
        /// </summary>
        private static void Parse_Boolean(RuleParserContext context, RuleToken token, object obj)
        {
            context.Add(new Literal_Boolean(token == RuleToken.True));
        }

        private static void Parse_ComparisonEQ(RuleParserContext context, RuleToken token, object obj)
        {
            context.Add(new Operator_ComparisonEQ());
        }

        private static void Parse_ComparisonNE(RuleParserContext context, RuleToken token, object obj)
        {
            context.Add(new Operator_ComparisonNE());
        }

        private static void Parse_ComparisonGT(RuleParserContext context, RuleToken token, object obj)
        {
            context.Add(new Operator_ComparisonGT());
        }

        private static void Parse_ComparisonGE(RuleParserContext context, RuleToken token, object obj)
        {
            context.Add(new Operator_ComparisonGE());
        }

        private static void Parse_ComparisonLT(RuleParserContext context, RuleToken token, object obj)
        {
            context.Add(new Operator_ComparisonLT());
        }

        private static void Parse_ComparisonLE(RuleParserContext context, RuleToken token, object obj)
        {
            context.Add(new Operator_ComparisonLE());
        }

        /// <summary>
        /// Only "filesize" and "haslengths" are recognised, in any case. Any other name adds
        /// nothing and parsing continues without error.
        /// </summary>
        private static void Parse_Environment(RuleParserContext context, RuleToken token, object obj)
        {
            string value = ((string)obj).ToLower();
            if (value == "filesize")
            {
                context.Add(new EnvironmentVariable_FileSize());
            }
            else if (value == "haslengths")
            {
                context.Add(new EnvironmentVariable_HasLengths());
            }
        }

        /// <summary>
        /// Reached through the default transition from Field_03, when "recordNN.Name" is not
        /// followed by a dot. It adds a Variable only if the record definition has that field
        /// index. A known record without that field adds nothing, and an unknown record throws.
        /// </summary>
        private static void Parse_Field(RuleParserContext context, RuleToken token, object obj)
        {
            StaticRecordData data;
            string sType = context.RecordType.ToString("D2");
            if (context.Standard.GetRecordData(sType, out data) || context.Standard.GetUnsupportedRecordData(sType, out data))
            {
                foreach (Field f in data.FieldDefinitions)
                {
                    if (f.Index == (int)context.FieldIndex)
                    {
                        context.Add(new Variable(context.Standard, context.FieldIndex));
                        return;
                    }
                }
            }
            else
            {
                throw new InvalidOperationException("Invalid field specified.");
            }
        }

        private static void Parse_FieldIndex(RuleParserContext context, RuleToken token, object obj)
        {
            // The enum type name is built from the record number, so record 25 and "Amount"
            // resolve to x9View.Record25_Fields.Amount. Enum.Parse here is case-sensitive and
            // throws for an unknown name.
            Type t = Type.GetType("x9View.Record" + context.RecordType.ToString("D2") + "_Fields");
            context.FieldIndex = (FieldIndex)(int)Enum.Parse(t, (string)obj);
        }

        /// <summary>
        /// Accepts "credititems", "debititems" and "returnitems" in any case; any other name
        /// throws.
        /// </summary>
        private static void Parse_File(RuleParserContext context, RuleToken token, object obj)
        {
            string value = ((string)obj).ToLower();
            if (value == "credititems")
            {
                context.Add(new File_CreditItems());
                return;
            }
            if (value == "debititems")
            {
                context.Add(new File_DebitItems());
                return;
            }
            if (value != "returnitems")
            {
                throw new InvalidOperationException("Unrecognized file operation.");
            }
            context.Add(new File_ReturnItems());
        }

        private static void Parse_Group(RuleParserContext context, RuleToken token, object obj)
        {
            // obj is the bracket character as written, passed on to the context for grouping.
            context.Add((string)obj);
        }

        private static void Parse_ID(RuleParserContext context, RuleToken token, object obj)
        {
            // Holds the type name for Parse_Is, which runs once the is-test closes.
            context.ID = (string)obj;
        }

        /// <summary>
        /// Stack.ToArray lists items in pop order: "{1, 3 - 5}" pushes 1, then 3, replaces 3 with
        /// the range 3..5, and yields [3..5, 1]. Not is true when "not" preceded "in".
        /// </summary>
        private static void Parse_InNumericSet(RuleParserContext context, RuleToken token, object obj)
        {
            context.Add(new Operator_InNumericSet(context.Set.ToArray(), context.Not));
        }

        private static void Parse_InStringSet(RuleParserContext context, RuleToken token, object obj)
        {
            context.Add(new Operator_InStringSet(context.Set.ToArray(), context.Not));
        }

        /// <summary>
        /// Runs through the default transition from Is_03 when no "in" follows. context.Op carries
        /// the scope token when reached through Parse_IsRoot.
        /// </summary>
        private static void Parse_Is(RuleParserContext context, RuleToken token, object obj)
        {
            context.Add(Operator_Is.Create(context.Not, context.ID, context.Op));
        }

        /// <summary>
        /// For "is X in bundle" and similar forms, the scope token is recorded before the test is
        /// built.
        /// </summary>
        private static void Parse_IsRoot(RuleParserContext context, RuleToken token, object obj)
        {
            context.Op = token;
            Parse_Is(context, token, obj);
        }

        /// <summary>
        /// Accepts "documentationtype", "imagecount", "sequencenumber" and "truncatorcount" in any
        /// case; any other name throws.
        /// </summary>
        private static void Parse_Item(RuleParserContext context, RuleToken token, object obj)
        {
            string value = ((string)obj).ToLower();
            if (value != "documentationtype")
            {
                if (value != "imagecount")
                {
                    if (value != "sequencenumber")
                    {
                        if (value != "truncatorcount")
                        {
                            throw new InvalidOperationException("Unrecognized item operation.");
                        }
                        context.Add(new Item_TruncatorCount());
                        return;
                    }
                    else
                    {
                        context.Add(new Item_SequenceNumber());
                        return;
                    }
                }
                else
                {
                    context.Add(new Item_ImageCount());
                    return;
                }
            }
            else
            {
                context.Add(new Item_DocumentationType());
                return;
            }
        }

        private static void Parse_LogicAnd(RuleParserContext context, RuleToken token, object obj)
        {
            context.Add(new Operator_LogicalAnd());
        }

        private static void Parse_LogicOr(RuleParserContext context, RuleToken token, object obj)
        {
            context.Add(new Operator_LogicalOr());
        }

        /// <summary>
        /// A flag read later by Parse_Is and the set operators, for "is not X" and "not in {...}".
        /// </summary>
        private static void Parse_Not(RuleParserContext context, RuleToken token, object obj)
        {
            context.Not = true;
        }

        /// <summary>
        /// obj is the long produced by Tokenize.
        /// </summary>
        private static void Parse_Number(RuleParserContext context, RuleToken token, object obj)
        {
            context.Add(new Literal_Integer((long)obj));
        }

        /// <summary>
        /// ".length" adds its variable at once and returns to Begin. ".index" and ".count" only
        /// record the operation, which completes when "in &lt;scope&gt;" arrives.
        /// </summary>
        private static void Parse_Op(RuleParserContext context, RuleToken token, object obj)
        {
            if (token == RuleToken.Length)
            {
                context.Add(new Variable_Length(context.FieldIndex));
                return;
            }
            context.Op = token;
        }

        /// <summary>
        /// token is the scope keyword after "in". An Op other than Count or Index adds nothing.
        /// </summary>
        private static void Parse_OpIn(RuleParserContext context, RuleToken token, object obj)
        {
            switch (context.Op)
            {
                case RuleToken.Count:
                    context.Add(new Variable_Count(context.FieldIndex, token));
                    return;
                case RuleToken.Index:
                    context.Add(new Variable_Index(context.FieldIndex, token));
                    return;
            }
        }

        /// <summary>
        /// Starts a fresh field reference. Start and Length use -1 to mean "not given", so a
        /// one-argument substring passes a length of -1.
        /// </summary>
        private static void Parse_Record(RuleParserContext context, RuleToken token, object obj)
        {
            context.FieldIndex = null;
            context.Length = (long)-1;
            context.RecordType = (int)obj;
            context.Start = (long)-1;
        }

        private static void Parse_SetNumber(RuleParserContext context, RuleToken token, object obj)
        {
            // A number pushed here may be replaced by a range if "- n" follows.
            context.Set.Push(obj);
        }

        /// <summary>
        /// Replaces the number just pushed with a range, so "5 - 9" yields 5..9. The dash must
        /// stand as its own token, with spaces around it.
        /// </summary>
        private static void Parse_SetNumberRange(RuleParserContext context, RuleToken token, object obj)
        {
            NumericRange nr = new NumericRange()
            {
                Lower = (long)context.Set.Pop(),
                Upper = (long)obj
            };
            context.Set.Push(nr);
        }

        /// <summary>
        /// A three-character string with a dash in the middle becomes a character range, so 'A-Z'
        /// covers A to Z; any other string is kept as an exact member.
        /// </summary>
        private static void Parse_SetString(RuleParserContext context, RuleToken token, object obj)
        {
            string value = (string)obj;
            if (value.Length == 3 && value[1] == '-')
            {
                CharacterRange cr = new CharacterRange()
                {
                    Lower = value[0],
                    Upper = value[2]
                };
                context.Set.Push(cr);
                return;
            }
            context.Set.Push(value);
        }

        private static void Parse_String(RuleParserContext context, RuleToken token, object obj)
        {
            context.Add(new Literal_String((string)obj));
        }

        /// <summary>
        /// For "record25.Name.substring(2, 3)", Start is 2 and Length 3. With "substring(2)",
        /// Length stays -1.
        /// </summary>
        private static void Parse_SubString(RuleParserContext context, RuleToken token, object obj)
        {
            context.Add(new Variable_Substring(context.FieldIndex, (int)context.Start, (int)context.Length));
        }

        private static void Parse_SubStringLength(RuleParserContext context, RuleToken token, object obj)
        {
            context.Length = ((long)obj);
        }

        private static void Parse_SubStringStart(RuleParserContext context, RuleToken token, object obj)
        {
            context.Start = (long)obj;
        }

        private static void Parse_Subtract(RuleParserContext context, RuleToken token, object obj)
        {
            context.Add(new Operator_Subtract());
        }
    }
}
