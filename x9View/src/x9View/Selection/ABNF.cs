/*
 * Parses a text selection expression into a tree of Construct nodes and evaluates that tree
 * against a list of components. Expression.Parse works in three passes. First, a character-level
 * state machine turns the text into a flat stack of literal, word and operator tokens, and each
 * parenthesised group is handed to a nested Expression or a List. Second, runs of integer, index
 * and comma tokens are folded into one Value_Field. Third, each binary operator is bound to its
 * left and right neighbours in a fixed precedence order until a single root remains. IsMatch on
 * the Expression then delegates to that root, and literals answer the typed value queries that
 * comparison operators use to decide how to compare.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace x9View.Selection
{
	/// <summary>
	/// Base of every parse-tree node. Position is the character offset reported in parse errors.
	/// The value getters throw RuntimeException unless a subclass overrides them, and the Is/CanBe
	/// checks default to false, so a node takes part in numeric comparison only when it opts in.
	/// </summary>
	internal abstract class Construct
	{
		public int Position { get; private set; }

		public Construct(int position)
		{
			Position = position;
		}

		public abstract void Dump(string prefix);

		public abstract bool IsMatch(Standard standard, System.Collections.IList components);

		public virtual double GetDouble(System.Collections.IList components)
		{
			throw new RuntimeException();
		}

		public virtual Int64 GetInt64(System.Collections.IList components)
		{
			throw new RuntimeException();
		}

		public virtual string GetString(System.Collections.IList components)
		{
			throw new RuntimeException();
		}

		public virtual bool IsDouble(System.Collections.IList components) { return false; }
		public virtual bool CanBeDouble(System.Collections.IList components) { return false; }
		public virtual bool IsInt64(System.Collections.IList components) { return false; }
		public virtual bool CanBeInt64(System.Collections.IList components) { return false; }
	}

	/// <summary>
	/// Holds the comma-separated literals inside the parentheses that follow an 'in' operator.
	/// Parse fills Items, and asking the list itself whether it matches is not supported.
	/// </summary>
	internal class List : Construct
	{
		public List<Literal> Items { get; private set; }

		public List(int position) : base(position)
		{
			Items = new List<Selection.Literal>();
		}

		public void Parse(string exp)
		{
			// Add a terminator.
			exp += "\r\n";
			// The trailing CR LF guarantees that a number at the very end meets a non-digit
			// character, which is what flushes it into Items.
			ListState state = ListState.Begin;

			int pa = 0;
			int i = 0;
			while (i < exp.Length)
			{
				char ch = exp[i];
				switch (state)
				{
					case ListState.Begin:
						{
							// Detect and skip whitespace.
							if (char.IsDigit(ch))
							{
								// The digit stays part of the token: pa marks where it starts, and
								// scanning continues in the Number state.
								pa = i++;
								state = ListState.Number;
							}
							else if (ch == '\"')
							{
								// pa skips the opening quote, so the stored text excludes it.
								pa = ++i;
								state = ListState.String;
							}
							else if (!char.IsWhiteSpace(ch))
							{
								// Errors add this.Position so the offset refers to the enclosing
								// expression text rather than to the list substring.
								throw new ParseException(this.Position + i, "unexpected character, '" + ch.ToString() + "'");
							}
							else
							{
								i++;
							}
							break;
						}
					case ListState.Number:
						if (ch == '.')
						{
							state = ListState.Double;
							i++;
						}
						else if (!char.IsDigit(ch))
						{
							// i is not advanced here, so the character that ended the number
							// (comma, space or terminator) is read again in the Comma state. For
							// example, in "12, 3" the comma ends 12 and then moves the state back
							// to Begin.
							int val = int.Parse(exp.Substring(pa, i - pa));
							Items.Add(new Literal_Integer(pa, val));
							state = ListState.Comma;
						}
						else
						{
							i++;
						}
						break;
					case ListState.Double:
						if (!char.IsDigit(ch))
						{
							// Parsed with the invariant culture, so the decimal separator is
							// always '.', the same '.' that switched the scanner into this state.
							double val = double.Parse(exp.Substring(pa, i - pa), CultureInfo.InvariantCulture);
							Items.Add(new Literal_Double(pa, val));
							state = ListState.Comma;
						}
						else
						{
							i++;
						}
						break;
					case ListState.String:
						if (ch == '\"')
						{
							// Position pa - 1 points at the opening quote. The text between the
							// quotes has no escape handling, so a string cannot contain a quote.
							Items.Add(new Literal_String(pa - 1, exp.Substring(pa, i - pa)));
							state = ListState.Comma;
						}
						i++;
						break;
					// Only a comma or whitespace may follow an item. Anything else, including a
					// second literal with no comma before it, throws.
					case ListState.Comma:
						if (ch == ',')
						{
							state = ListState.Begin;
							i++;
						}
						else if (!char.IsWhiteSpace(ch))
						{
							throw new ParseException(this.Position + i, "expected whitespace");
						}
						else
						{
							i++;
						}
						break;
				}
			}
		}

		public override void Dump(string prefix)
		{
		}

		public override bool IsMatch(Standard standard, System.Collections.IList components)
		{
			throw new RuntimeException();
		}

		private enum ListState
		{
			Begin,
			String,
			Number,
			Double,
			Comma,
		}
	}

	/// <summary>
	/// Decimal literal. It reports itself as a double and can serve as one, but it answers false to
	/// the Int64 checks, so comparing it with an integer falls through to the double comparison.
	/// </summary>
	internal class Literal_Double : Literal
	{
		public double Value  { get; private set; }

		public Literal_Double(int position, double value) : base(position)
		{
			this.Value = value;
		}

		public override void Dump(string prefix)
		{
			Console.WriteLine(prefix + this.Value.ToString());
		}

		public override double GetDouble(System.Collections.IList components)
		{
			return this.Value;
		}

		public override bool CanBeDouble(System.Collections.IList components) { return true; }

		public override string GetString(System.Collections.IList components)
		{
			return this.Value.ToString();
		}

		public override bool IsDouble(System.Collections.IList components) { return true; }
	}

	/// <summary>
	/// A top-level or parenthesised selection expression. root stays null until Parse succeeds, and
	/// IsMatch returns false in that case.
	/// </summary>
	internal class Expression : Construct
	{
		private Construct root;

		public Expression(int position) : base(position)
		{
		}

		private enum ParseState
		{
			Begin,
			String,
			Number,
			Double,
			Group,
			Index,
			Word,
		}

		/// <summary>
		/// Each state names how much of a field specifier has been matched so far. Begin waits for
		/// an integer that could start one.
		/// </summary>
		private enum FieldState
		{
			Begin,
			Record,
			RecordIndex,
			WaitForFieldIndex,
			FieldIndex,
			WaitForPart,
			Done,
		}

		/// <summary>
		/// Must run before IsMatch or Dump. root is assigned only at the very end, after every
		/// check has passed; malformed text throws ParseException.
		/// </summary>
		public void Parse(string exp)
		{
			// Tokens are pushed in source order. Keeping them on a stack lets compound words such
			// as 'does not contain' inspect and replace the tokens just before them.
			Stack<Construct> stack = new Stack<Construct>();

			// Add a terminator.
			exp += "\r\n";
			ParseState state = ParseState.Begin;
			int pa = 0;
			int parendepth = 0;
			char ch;
			int i = 0;
			while (i < exp.Length)
			{
				ch = exp[i];
				switch (state)
				{
					case ParseState.Begin:
						if (char.IsDigit(ch))
						{
							pa = i++;
							state = ParseState.Number;
						}
						else if (char.IsLetter(ch))
						{
							pa = i++;
							state = ParseState.Word;
						}
						else
						{
							switch (ch)
							{
								case '\"':
									pa = ++i;
									state = ParseState.String;
									break;
								case '=':
									// Single-character operators are pushed as tokens right away;
									// they are bound to their operands later, in the precedence
									// pass.
									stack.Push(new ComparisonOp_Equals(i));
									i++;
									break;
								case '~':
									stack.Push(new Op_Contains(i));
									i++;
									break;
								case '>':
									// ">=" is represented as a negated less-than (Text "ge") and
									// ">" as a plain greater-than. Because the terminator always
									// follows the last real character, the next character exists.
									if ((i < exp.Length) && (exp[i + 1] == '='))
									{
										stack.Push(new ComparisonOp_LessThan(i, true));
										i += 2;
									}
									else
									{
										stack.Push(new ComparisonOp_GreaterThan(i));
										i += 1;
									}
									break;
								case '<':
									// Likewise "<=" becomes a negated greater-than (Text "le").
									if ((i < exp.Length) && (exp[i + 1] == '='))
									{
										stack.Push(new ComparisonOp_GreaterThan(i, true));
										i += 2;
									}
									else
									{
										stack.Push(new ComparisonOp_LessThan(i));
										i += 1;
									}
									break;
								case '&':
									stack.Push(new LogicalOp_And(i));
									i++;
									break;
								case '|':
									stack.Push(new LogicalOp_Or(i));
									i++;
									break;
								// '!' must be followed by '=' (not equal) or '~' (does not
								// contain). The resulting token takes the position of the second
								// character.
								case '!':
									bool found = false;
									i++;
									if (i < exp.Length)
									{
										ch = exp[i];
										if (ch == '=')
										{
											stack.Push(new ComparisonOp_Equals(i, true));
											i++;
											found = true;
										}
										else if (ch == '~')
										{
											stack.Push(new Op_Contains(i, true));
											i++;
											found = true;
										}
									}
									if (!found)
									{
										throw new ParseException(i, "expected '=' or '~'");
									}
									break;
								// The whole group, nested parentheses included, is skipped here
								// and parsed recursively once its matching ')' is found.
								// parendepth counts the parentheses still open.
								case '(':
									pa = ++i;
									state = ParseState.Group;
									parendepth = 1;
									break;
								// A record index such as [0] or [n] is collected as one Word
								// token.
								case '[':
									pa = ++i;
									state = ParseState.Index;
									break;
								case ',':
									// A comma becomes a Word token so the field-specifier pass can
									// see the separators.
									stack.Push(new Word(i, ","));
									i++;
									break;
								default:
									// Whitespace and any character not listed above are skipped.
									i++;
									break;
							}
						}
						break;
					case ParseState.String:
						if (ch == '\"')
						{
							stack.Push(new Literal_String(pa - 1, exp.Substring(pa, i - pa)));
							state = ParseState.Begin;
						}
						i++;
						break;
					case ParseState.Number:
						if (ch == '.')
						{
							state = ParseState.Double;
							i++;
						}
						else if (!char.IsDigit(ch))
						{
							// i is not advanced, so the character that ended the number is handled
							// again in Begin. For example, in "1=2" the '=' that ends 1 is then
							// pushed as the operator.
							int val = int.Parse(exp.Substring(pa, i - pa));
							stack.Push(new Literal_Integer(pa, val));
							state = ParseState.Begin;
						}
						else
						{
							i++;
						}
						break;
					case ParseState.Double:
						if (!char.IsDigit(ch))
						{
							double val = double.Parse(exp.Substring(pa, i - pa), CultureInfo.InvariantCulture);
							stack.Push(new Literal_Double(pa, val));
							state = ParseState.Begin;
						}
						else
						{
							i++;
						}
						break;
					case ParseState.Group:
						if (ch == '(')
						{
							parendepth++;
						}
						else if (ch == ')')
						{
							parendepth--;
							if (parendepth == 0)
							{
								// A group directly after 'in' or 'not in' is a literal list. Any
								// other group is a sub-expression whose tree becomes a single
								// operand.
								if ((stack.Count > 0) && (stack.Peek() is Op_In))
								{
									Selection.List list = new List(pa);
									// The substring excludes both parentheses. pa is passed as the
									// position so the nested List can offset its own error
									// positions.
									list.Parse(exp.Substring(pa, i - pa));
									stack.Push(list);

									state = ParseState.Begin;
									i++;
								}
								else
								{
									Selection.Expression exp2 = new Expression(pa);
									exp2.Parse(exp.Substring(pa, i - pa));
									stack.Push(exp2);

									state = ParseState.Begin;
									i++;
								}
								// This break leaves the switch, so the i++ below is skipped for
								// the closing parenthesis, which was already consumed.
								break;
							}
						}
						i++;
						break;
					case ParseState.Index:
						if (ch == ']')
						{
							string val = exp.Substring(pa, i - pa);
							// Only 0 and n are accepted, in either case, and they are stored
							// lowercased, so [N] becomes the Word "[n]". Position pa - 1 points at
							// the '['.
							if ((val == "0") || (val.ToLower() == "n"))
							{
								stack.Push(new Word(pa - 1, "[" + val.ToLower() + "]"));
								state = ParseState.Begin;
								i++;
							}
							else
							{
								throw new ParseException(pa, "expected 0 or n");
							}
						}
						else
						{
							i++;
						}
						break;
					case ParseState.Word:
						if (!char.IsLetter(ch))
						{
							// Keywords are case-insensitive. As with numbers, i is not advanced,
							// so the character that ended the word is processed in Begin.
							string val = exp.Substring(pa, i - pa).ToLower();
							switch (val)
							{
								case "and":
									stack.Push(new LogicalOp_And(pa));
									break;
								case "or":
									stack.Push(new LogicalOp_Or(pa));
									break;
								case "empty":
									stack.Push(new Word(pa, val));
									break;
								case "valid":
									stack.Push(new Word(pa, val));
									break;
								case "not":
									// 'is not' marks the preceding Op_Is as negated instead of
									// adding a token. Any other 'not' waits as a Word until a
									// later 'contain', 'have', 'in' or 'equals' absorbs it.
									if ((stack.Count > 0) && (stack.Peek() is Op_Is))
									{
										(stack.Peek() as Op_Is).Not = true;
									}
									else
									{ 
										stack.Push(new Word(pa, val));
									}
									break;
								case "does":
									stack.Push(new Word(pa, val));
									break;
								case "contain":
									// 'does not contain' requires the two previous tokens to be
									// the Words 'not' (on top) and 'does'. They are popped as they
									// are checked and replaced by one negated Op_Contains;
									// otherwise this throws.
									if ((stack.Count > 1) &&
										(stack.Peek() is Word) && (((Word)stack.Pop()).Value == "not") &&
										(stack.Peek() is Word) && (((Word)stack.Pop()).Value == "does"))
									{
										stack.Push(new Op_Contains(pa, true));
									}
									else
									{
										throw new ParseException(pa, "'does not contain' is expected");
									}
									break;
								case "contains":
									stack.Push(new Op_Contains(pa));
									break;
								case "is":
									stack.Push(new Op_Is(pa));
									break;
								case "micr":
									stack.Push(new Value_MICR(pa));
									break;
								case "has":
									stack.Push(new Op_Has(pa));
									break;
								case "have":
									if ((stack.Count > 1) &&
										(stack.Peek() is Word) && (((Word)stack.Pop()).Value == "not") &&
										(stack.Peek() is Word) && (((Word)stack.Pop()).Value == "does"))
									{
										stack.Push(new Op_Has(pa, true));
									}
									else
									{
										throw new ParseException(pa, "'does not have' is expected");
									}
									break;
								case "in":
									// 'not in' replaces the pending 'not' Word, while a bare 'in'
									// needs nothing before it.
									if ((stack.Count > 0) && (stack.Peek() is Word) && (((Word)stack.Peek()).Value == "not"))
									{
										stack.Pop();
										stack.Push(new Op_In(pa, true));
									}
									else
									{
										stack.Push(new Op_In(pa));
									}
									break;
								case "greater":
									stack.Push(new Word(pa, val));
									break;
								case "less":
									stack.Push(new Word(pa, val));
									break;
								case "than":
									// 'than' merges with the preceding 'greater' or 'less' Word to
									// form the comparison operator.
									if (stack.Count > 0 && (stack.Peek() is Word))
									{
									 	switch(((Word)stack.Pop()).Value)
										{
											case "greater":
												stack.Push(new ComparisonOp_GreaterThan(pa));
												break;
											case "less":
												stack.Push(new ComparisonOp_LessThan(pa));
												break;
											default:
												throw new ParseException(pa, "'than' should follow 'greater' or 'less'");
										}
										break;
									}
									throw new ParseException(pa, "'than' should follow 'greater' or 'less'");
								case "equals":
									// 'equals' amends the token before it. 'greater than equals'
									// becomes a negated less-than (ge), 'less than equals' a
									// negated greater-than (le), and 'not equals' a negated
									// equals; otherwise it is plain equality.
									if (stack.Count > 0)
									{
										if (stack.Peek() is ComparisonOp_GreaterThan)
										{
											stack.Pop();
											stack.Push(new ComparisonOp_LessThan(pa, true));
										}
										else if (stack.Peek() is ComparisonOp_LessThan)
										{
											stack.Pop();
											stack.Push(new ComparisonOp_GreaterThan(pa, true));
										}
										else if (stack.Peek() is Word && (((Word)stack.Peek()).Value == "not"))
										{
											stack.Pop();
											stack.Push(new ComparisonOp_Equals(pa, true));
										}
										else
										{
											stack.Push(new ComparisonOp_Equals(pa));
										}
									}
									else
									{
										stack.Push(new ComparisonOp_Equals(pa));
									}
									break;
								case "image":
									// 'image' joins the preceding 'front' or 'back' Word into one
									// Word, so 'has front image' leaves Op_Has followed by the
									// Word "front image".
									if ((stack.Count > 0) && (stack.Peek() is Word))
									{
										if (((Word)stack.Peek()).Value == "front")
										{
											stack.Pop();
											stack.Push(new Word(pa, "front image"));
										}
										else if (((Word)stack.Peek()).Value == "back")
										{
											stack.Pop();
											stack.Push(new Word(pa, "back image"));
										}
										else
										{
											throw new ParseException(pa, "'image' must follow 'has front' or 'has back'");
										}
									}
									else
									{
										throw new ParseException(pa, "'image' must follow 'has front' or 'has back'");
									}
									break;
								case "images":
									stack.Push(new Word(pa, val));
									break;
								case "front":
									stack.Push(new Word(pa, val));
									break;
								case "back":
									stack.Push(new Word(pa, val));
									break;
								case "forward":
									stack.Push(new Word(pa, val));
									break;
								case "return":
									stack.Push(new Word(pa, val));
									break;
								case "credit":
									stack.Push(new Word(pa, val));
									break;
								case "item":
									stack.Push(new Word(pa, val));
									break;
								default:
									throw new ParseException(pa, "unrecognized word");
							}
							state = ParseState.Begin;
						}
						else
						{
							i++;
						}
						break;
				}
			}

			// Now build the parse tree to reflect high-to-low precedence of operators.
			// Precedence high-to-low is:  contains, in, has, is, lt/ge, gt/le, eq/ne, and, or

			System.Type[] opTypes = new System.Type[] { typeof(Op_Contains), typeof(Op_In), typeof(Op_Has), typeof(Op_Is), typeof(ComparisonOp_LessThan), typeof(ComparisonOp_GreaterThan), typeof(ComparisonOp_Equals), typeof(LogicalOp_And), typeof(LogicalOp_Or) };
			// A Stack enumerates from the top, so this copy is in reverse source order; Reverse
			// restores left-to-right order.
			List<Construct> constructs = new List<Construct>(stack);
			constructs.Reverse();

			FieldState fieldState = FieldState.Begin;
			// pa now holds the index in constructs where the current field specifier started.
			pa = 0;
			Value_Field currentFieldSpecifier = null;
			Literal_Integer li = null;
			Word word = null;
			Word comma = null;

			for (i = 0; i < constructs.Count; i++)  // Look for field specifiers.  Consolidate the token sequence "Literal[Word],Literal[,Literal]" into a single token.
			{
				switch (fieldState)
				{
					case FieldState.Begin:  // This state matches Literal.
						{
							Construct tok = constructs[i];
							if (tok.GetType() == typeof(Literal_Integer))
							{
								// Any integer may start a field specifier. If the next token does
								// not continue one, the state falls back to Begin and the integer
								// stays a plain literal.
								currentFieldSpecifier = new Value_Field(tok.Position);
								li = (Literal_Integer)tok;
								currentFieldSpecifier.Record = li.Value;
								fieldState = FieldState.Record;
								pa = i;
							}
						}
						break;
					case FieldState.Record:  // This state matches Word, where Word is "[0]", "[n]" or ",".
						{
							Construct cons = constructs[i];
							if (cons.GetType() == typeof(Word))
							{
								word = (Word)cons;
								string wrd = word.Value;
								if ((wrd == "[0]") || (wrd == "[n]"))
								{
									// RecordIndex stores the character between the brackets, '0'
									// or 'n'.
									currentFieldSpecifier.RecordIndex = wrd[1];
									fieldState = FieldState.RecordIndex;
									break;
								}
								else if (wrd == ",")
								{
									fieldState = FieldState.WaitForFieldIndex;
									break;
								}
							}
							fieldState = FieldState.Begin;
						}
						break;
					case FieldState.RecordIndex:  // This state matches Word, where Word is ','.
						{
							Construct cons = constructs[i];
							if ((cons.GetType() == typeof(Word)) && (((Word)cons).Value == ","))
							{
								comma = (Word)cons;
								fieldState = FieldState.WaitForFieldIndex;
							}
							else
							{
								// Position + 3 points just past the three-character word "[0]" or
								// "[n]".
								throw new ParseException(word.Position + 3, "field specifier requires a comma after the record index");
							}
						}
						break;
					case FieldState.WaitForFieldIndex:  // This state matches Literal, where Literal is an integer.
						{
							Construct cons = constructs[i];
							if (cons.GetType() == typeof(Literal_Integer))
							{
								currentFieldSpecifier.FieldIndex = ((Literal_Integer)cons).Value;
								fieldState = FieldState.FieldIndex;
							}
							else
							{
								throw new ParseException(comma.Position + 1, "field specifier missing a field index");
							}
						}
						break;
					case FieldState.FieldIndex:  // This state matches Word, where Word is "," or anything else.
						{
							Construct cons = constructs[i];
							if ((cons.GetType() == typeof(Word)) && (((Word)cons).Value == ","))
							{
								comma = (Word)cons;
								fieldState = FieldState.WaitForPart;
							}
							else
							{
								// Remove the tokens of the field specifier and replace with a single token for this field spcifier.
								for (int j = i - 1; j >= pa; j--)
								{
									constructs.RemoveAt(j);
								}
								constructs.Insert(pa, currentFieldSpecifier);
								fieldState = FieldState.Begin;
								// Worked example for 1[0],2 = "x": the tokens 1, [0], ',' and 2
								// sit at indexes 0 to 3. When '=' is reached at i = 4, indexes 3
								// down to 0 are removed and the Value_Field is inserted at 0.
								// Setting i = pa then makes the loop continue with '=' at index 1.
								i = pa;
							}
						}
						break;
					case FieldState.WaitForPart:  // This state matches Literal, where Literal is an integer.
						{
							Construct cons = constructs[i];
							if (cons.GetType() == typeof(Literal_Integer))
							{
								currentFieldSpecifier.Part = ((Literal_Integer)cons).Value;
								// Here the current token, the part number, belongs to the
								// specifier, so removal starts at i rather than at i - 1.
								for (int j = i; j >= pa; j--)
								{
									constructs.RemoveAt(j);
								}
								constructs.Insert(pa, currentFieldSpecifier);
								fieldState = FieldState.Begin;
								i = pa;
							}
							else
							{
								throw new ParseException(comma.Position + 1, "field specifier missing a sub-field index");
							}
						}
						break;
				}
			}
			// A field specifier that ends the expression has no following token to fold it.
			if (fieldState == FieldState.FieldIndex)
			{
				for (int j = constructs.Count - 1; j >= pa; j--)
				{
					constructs.RemoveAt(j);
				}
				constructs.Insert(pa, currentFieldSpecifier);
			}

			// Operators are bound one type at a time in opTypes order, so higher-precedence types
			// take their neighbours first; within one type, binding runs left to right. Only the
			// exact runtime type is matched.
			foreach (Type type in opTypes)
			{
				for (i = 0; i < constructs.Count; i++)
				{
					Construct cons = constructs[i];
					if (cons.GetType() == type)
					{
						if (i == 0)
						{
							throw new ParseException(cons.Position, "binary operator requires lvalue");
						}
						BinaryOp op = (BinaryOp)cons;
						// A neighbour may already be a bound operator subtree, which is how
						// lower-precedence operators take whole sub-expressions as operands.
						op.L = constructs[i - 1];
						if (i == constructs.Count - 1)
						{
							throw new ParseException(cons.Position, "binary operator requires rvalue");
						}
						op.R = constructs[i + 1];
						constructs.RemoveAt(i + 1);
						constructs.RemoveAt(i - 1);
						// After both neighbours are removed the operator sits at i - 1, and
						// stepping back lets the loop continue with the token right after it.
						// Example: in 1 = 2 and 3 = 3, both '=' operators are bound first, leaving
						// three constructs that 'and' then joins into the root.
						i--;
					}
				}
			}

			// Leftover operands or unfused Words, such as a lone 'front', leave more than one
			// construct, and an empty expression leaves none; both cases are rejected.
			if (constructs.Count != 1)
			{
				throw new ParseException(0, "selection expression did not parse correctly");
			}
			root = constructs[0];
		}

		public override void Dump(string prefix)
		{
			if (root != null)
			{
				root.Dump(prefix);
			}
		}

		public override bool IsMatch(Standard standard, System.Collections.IList components)
		{
			if (root == null)
			{
				return false;
			}
			return root.IsMatch(standard, components);
		}
	}

	/// <summary>
	/// Whole-number literal. It reports itself as Int64 and can also be read as a double, so it
	/// compares numerically against either an integer or a double operand.
	/// </summary>
	internal class Literal_Integer : Literal
	{
		public int Value { get; private set; }

		public Literal_Integer(int position, int value) : base(position)
		{
			this.Value = value;
		}

		public override void Dump(string prefix)
		{
			Console.WriteLine(prefix + this.Value.ToString());
		}

		public override double GetDouble(System.Collections.IList components)
		{
			return this.Value;
		}

		public override Int64 GetInt64(System.Collections.IList components)
		{
			return this.Value;
		}
		
		public override string GetString(System.Collections.IList components)
		{
			return this.Value.ToString();
		}

		public override bool IsInt64(System.Collections.IList components) { return true; }
		public override bool CanBeDouble(System.Collections.IList components) { return true; }
		public override bool CanBeInt64(System.Collections.IList components) { return true; }
	}

	/// <summary>
	/// Literals supply values only. Asking one whether it matches throws, so a literal must sit
	/// under an operator.
	/// </summary>
	internal abstract class Literal : Construct
	{
		public Literal(int position) : base(position)
		{
		}

		public override bool IsMatch(Standard standard, System.Collections.IList components)
		{
			throw new RuntimeException();
		}
	}

	internal abstract class LogicalOp : BinaryOp
	{
		public LogicalOp(int position) : base(position)
		{
		}
	}

	/// <summary>
	/// Text is the operator's name as printed by Dump.
	/// </summary>
	internal abstract class Op : Construct
	{
		public abstract string Text { get; }

		public Op(int position) : base(position)
		{
		}
	}
}
