/*
 * Implements the operator nodes of a parsed selection tree and how they evaluate. Each operator
 * holds left and right operands L and R, which the parser sets before IsMatch is called. The
 * logical operators combine their operands' IsMatch results with short-circuit && and ||, while
 * the comparison and contains operators read values from their operands. ComparisonOp chooses
 * integer, double or string comparison from the operands' type checks and then applies its Not
 * flag, so each concrete comparison supplies only the raw test.
 */
using System;
using System.Collections.Generic;

namespace x9View.Selection
{
	internal abstract class BinaryOp : Op
	{
		public Construct L { get; set; }
		public Construct R { get; set; }

		public BinaryOp(int position) : base(position)
		{
		}

		/// <summary>
		/// Prints the operator, then both operands indented by two more spaces, giving an indented
		/// tree.
		/// </summary>
		public override void Dump(string prefix)
		{
			Console.WriteLine(prefix + this.Text);
			prefix += "  ";
			L.Dump(prefix);
			R.Dump(prefix);
		}
	}

	internal abstract class ComparisonOp : BinaryOp
	{
		public bool Not { get; set; }
		public ComparisonOp(int position, bool not) : base(position)
		{
			Not = not;
		}
		public ComparisonOp(int position) : base(position)
		{
			Not = false;
		}

		protected virtual bool dblCompare(System.Collections.IList components, Construct l, Construct r)
		{
			throw new RuntimeException();
		}

		protected virtual bool intCompare(System.Collections.IList components, Construct l, Construct r)
		{
			throw new RuntimeException();
		}

		protected virtual bool strCompare(System.Collections.IList components, Construct l, Construct r)
		{
			throw new RuntimeException();
		}

		/// <summary>
		/// Integer comparison is used when one side is an integer and the other can be one; failing
		/// that, double; otherwise string. Example, 2 = 2.0: neither integer test passes because a
		/// double literal cannot be Int64. The right side is a double and an integer can be a
		/// double, however, so 2.0 == 2.0 gives true.
		/// </summary>
		public override bool IsMatch(Standard standard, System.Collections.IList components)
		{
			bool match = false;
			if ((L.IsInt64(components) && R.CanBeInt64(components)) ||
				(R.IsInt64(components) && L.CanBeInt64(components)))
			{
				match = intCompare(components, L, R);
			}
			else if ((L.IsDouble(components) && R.CanBeDouble(components)) ||
				(R.IsDouble(components) && L.CanBeDouble(components)))
			{
				match = dblCompare(components, L, R);
			}
			else
			{
				match = strCompare(components, L, R);
			}

			// Not turns eq into ne, gt into le and lt into ge, matching each Text.
			if (Not)
			{
				match = !match;
			}
			return match;
		}
	}

	internal class ComparisonOp_Equals : ComparisonOp
	{
		public override string Text { get { return Not ? "ne" : "eq"; } }
		public ComparisonOp_Equals(int position, bool not) : base(position, not)
		{
		}
		public ComparisonOp_Equals(int position) : base(position)
		{
		}

		protected override bool dblCompare(System.Collections.IList components, Construct l, Construct r)
		{
			return l.GetDouble(components) == r.GetDouble(components);
		}

		protected override bool intCompare(System.Collections.IList components, Construct l, Construct r)
		{
			return l.GetInt64(components) == r.GetInt64(components);
		}

		/// <summary>
		/// String equality ignores case by lowercasing both sides.
		/// </summary>
		protected override bool strCompare(System.Collections.IList components, Construct l, Construct r)
		{
			return l.GetString(components).ToLower() == r.GetString(components).ToLower();
		}
	}

	/// <summary>
	/// There is no string override, so ordering two non-numeric operands reaches the base
	/// strCompare, which throws RuntimeException.
	/// </summary>
	internal class ComparisonOp_GreaterThan : ComparisonOp
	{
		public override string Text { get { return Not ? "le" : "gt"; } }
		public ComparisonOp_GreaterThan(int position, bool not) : base(position, not)
		{
		}
		public ComparisonOp_GreaterThan(int position) : base(position)
		{
		}

		protected override bool dblCompare(System.Collections.IList components, Construct l, Construct r)
		{
			return l.GetDouble(components) > r.GetDouble(components);
		}

		protected override bool intCompare(System.Collections.IList components, Construct l, Construct r)
		{
			return l.GetInt64(components) > r.GetInt64(components);
		}
	}

	internal class ComparisonOp_LessThan : ComparisonOp
	{
		public override string Text { get { return Not ? "ge" : "lt"; } }
		public ComparisonOp_LessThan(int position, bool not) : base(position, not)
		{
		}
		public ComparisonOp_LessThan(int position) : base(position)
		{
		}

		protected override bool dblCompare(System.Collections.IList components, Construct l, Construct r)
		{
			return l.GetDouble(components) < r.GetDouble(components);
		}

		protected override bool intCompare(System.Collections.IList components, Construct l, Construct r)
		{
			return l.GetInt64(components) < r.GetInt64(components);
		}
	}

	internal class LogicalOp_And : LogicalOp
	{
		public override string Text { get { return "and"; } }
		public LogicalOp_And(int position) : base(position)
		{
		}

		public override bool IsMatch(Standard standard, System.Collections.IList components)
		{
			// && skips R when L fails, so R is evaluated only when it matters.
			return L.IsMatch(standard, components) && R.IsMatch(standard, components);
		}
	}

	internal class LogicalOp_Or : LogicalOp
	{
		public override string Text { get { return "or"; } }
		public LogicalOp_Or(int position) : base(position)
		{
		}

		public override bool IsMatch(Standard standard, System.Collections.IList components)
		{
			return L.IsMatch(standard, components) || R.IsMatch(standard, components);
		}
	}

	internal class Op_Contains : BinaryOp
	{
		public override string Text { get { return m_not ? "does not contain" : "contains"; } }

		bool m_not;

		public Op_Contains(int position, bool not) : base(position)
		{
			m_not = not;
		}
		public Op_Contains(int position) : base(position)
		{
			m_not = false;
		}

		public override bool IsMatch(Standard standard, System.Collections.IList components)
		{
			// A case-insensitive substring test on both operands' string forms. Numeric literals
			// also produce strings, so they can take part.
			bool match = L.GetString(components).ToLower().Contains(R.GetString(components).ToLower());
			if (m_not)
			{
				match = !match;
			}
			return match;
		}
	}
}
