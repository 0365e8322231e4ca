/*
 * Evaluates to part of a field's text, taking m_length characters from m_startIndex.
 */
using System;

namespace x9View.Validation_Rules
{
	internal class Variable_Substring : Variable
	{
		private int m_startIndex;
		private int m_length;

		public Variable_Substring(FieldIndex index, int startIndex, int length) : base(index, false, true)
		{
			m_startIndex = startIndex;
			m_length = length;
		}

		public override string EvaluateAsString(RuleContext context)
		{
			FieldData field = GetFieldData(context);
			if (field == null)
			{
				throw new MissingComponentException();
			}
			if (!field.IsOK)
			{
				throw new FieldHasErrorsException();
			}
			string str = field.Text;
			// A start of 0 with a length of -1 returns the whole text. A length above zero takes
			// that many characters; otherwise the rest of the text from the start is taken. For
			// example, start 2 and length 3 on "ABCDEFG" give "CDE". String.Substring throws if
			// the range runs past the end of the text.
			if ((m_startIndex > 0) || (m_length != -1))
			{
				if (m_length > 0)
				{
					str = str.Substring(m_startIndex, m_length);
				}
				else
				{
					str = str.Substring(m_startIndex);
				}
			}
			return str;
		}

		public override void ComputePropagationPath(Standard standard, FieldIndex target, string hint, fnGotPath fn)
		{
			if ((Field != target) || !String.IsNullOrEmpty(hint))
			{
				RuleEngine.ResolvePath(standard, Field, target, hint, fn);
			}
		}
	}
}
